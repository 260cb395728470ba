/*
 * Backs a tab page that lists the children of @main.Input.FVN_VARTYPE as grid rows and lets the
 * user edit or delete one of them. The static constructor registers the page-level view
 * properties. The grid's vector property creates one item template per child and gives it that
 * row's reference as parameter "y". Each row has a combo box that writes BLOCK-VAR or BLOCK-VEC to
 * its child, plus a read-only text built from six related input values chosen by that type. Edit
 * and delete depend on the selection collection, the child-count test and the grid's row count,
 * and are re-evaluated whenever the selection collection changes.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.InteropServices;
using BelneLia.AspenCxs;
using BelneLia.AspenCxs.CxsViewModel;
using BelneLia.AspenCxs.CxsViewModel.ViewData;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using Microsoft.Practices.Composite.Presentation.Commands;

namespace BelneLia.LanroVex.MMForms.Blocks.Mix_Split.Mixer
{
    /// <summary>
    /// MMMixer_Blocko_VarVec.xaml
    /// </summary>
    [ProgId("MMMixer.MMMixer_Blocko_VarVec")]
    [SuppressMessage("Microsoft.Design", "CA1005", Justification = "It's from the legacy code")]
    public partial class MMMixer_Blocko_VarVec : MMTabPage
    {
        public MMMixer_Blocko_VarVec()
        {
            ViewModelType = typeof(MMMixer_Blocko_VarVec_ViewModel);
            InitializeComponent();
        }
    }

    /// <summary>
    /// Supporting ViewModel.
    /// </summary>
    public class MMMixer_Blocko_VarVec_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Reads the parameter named "choice".
        /// </summary>
        public static readonly CxvPropertyDeclaration fraDefine_choice_Property;
        public static readonly CxvPropertyDeclaration NumCol_Property;
        public static readonly CxvPropertyDeclaration grdDefine_GridData_Property;

        /// <summary>
        /// Each command is created on first access of its public property and kept afterwards, so
        /// RefreshButtonStatus raises CanExecuteChanged on the instances handed out earlier.
        /// </summary>
        private DelegateCommand<object> _cmdEdit_Command;
        private DelegateCommand<object> _cmdDelete_Command;

        public object fraDefine_choice
        {
            get { return GetValue(fraDefine_choice_Property); }
        }

        public object NumCol
        {
            get { return GetValue(NumCol_Property); }
        }

        public object grdDefine_GridData
        {
            get { return GetValue(grdDefine_GridData_Property); }
        }

        public DelegateCommand<object> cmdEdit_Command
        {
            get
            {
                if (_cmdEdit_Command == null)
                {
                    _cmdEdit_Command = new DelegateCommand<object>(cmdEdit_CommandExecute, cmdEdit_CommandCanExecute);
                }
                return _cmdEdit_Command;
            }
        }

        private bool cmdEdit_CommandCanExecute(object parameter)
        {
            return (SelectedRowIndexes != null) && (SelectedRowIndexes.Count == 1) &&
                   ((CxvLogicalPropertyData)cmdEditDeleteCanExecute).Value && (GetRowCount() - SelectedRowIndexes[0] != 1);
        }

        /// <summary>
        /// Counts grid rows through the view path grdDefine_GridData.Count and records that lookup
        /// in _watcher. A null conversion result counts as 0, so with index 0 the last-row test
        /// gives 0 - 0 = 0 and still passes.
        /// </summary>
        private int GetRowCount()
        {
            return CxsConverter.ValueToInt32(ResolveViewPropertyPath("grdDefine_GridData.Count", _watcher)) ?? 0;
        }

        public DelegateCommand<object> cmdDelete_Command
        {
            get
            {
                if (_cmdDelete_Command == null)
                {
                    _cmdDelete_Command = new DelegateCommand<object>(cmdDelete_CommandExecute, cmdDelete_CommandCanExecute);
                }
                return _cmdDelete_Command;
            }
        }

        /// <summary>
        /// Uses the same test as cmdEdit_CommandCanExecute, so both commands are enabled and
        /// disabled together.
        /// </summary>
        private bool cmdDelete_CommandCanExecute(object parameter)
        {
            return (SelectedRowIndexes != null) && (SelectedRowIndexes.Count == 1) &&
                   ((CxvLogicalPropertyData)cmdEditDeleteCanExecute).Value && (GetRowCount() - SelectedRowIndexes[0] != 1);
        }

        public static CxvPropertyDeclaration cmdEditDeleteCanExecuteProperty;
        /// <summary>
        /// Written only through AllSelectedRecordsCount. Both execute handlers check it before
        /// acting, separately from SelectedRowIndexes.
        /// </summary>
        private int _allSelectedRecordsCount;
        private System.Collections.ObjectModel.ObservableCollection<int> _selectedRowIndexes;

        /// <summary>
        /// Opens the MMMixer_Blocko_VarWiz form for the first selected row. If the selected-record
        /// count is zero or below, it shows a prompt instead.
        /// </summary>
        private void cmdEdit_CommandExecute(object parameter)
        {
            if (_allSelectedRecordsCount <= 0)
            {
                var e = new ShowMessageBoxEventArgs
                        {
                            Message = Resources.MMMixer_Blocko_VarVec_ViewModel_SelectVariableToEdit,
                            Title = Resources.MMMixer_Blocko_VarVec_ViewModel_EditVariable
                        };
                ShowMessageBox(e);
                return;
            }

            var parameters = new DisplayFormEventArgs
                             {
                                 FormType = typeof(MMMixer_Blocko_VarWiz),
                                 LegacyFlags = 0,
                                 HelpId = 13,
                                 HelpFile = "common.hlp",
                                 ShowPrompts = true,
                                 ShortName = Resources.MMMixer_Blocko_VarVec_ViewModel_VariableDefinition,
                                 CompleteDataPaths = new[] { "@main.CC Nodes.EODEF" }
                             };
            // Passes the row as a child reference, so selected index 2 becomes varno "#2". The
            // can-execute test enables the command only while _selectedRowIndexes holds exactly
            // one entry.
            parameters.Parameters.Add("varno", "#" + _selectedRowIndexes[0]);
            DisplayForm(parameters);
            // Refreshes all view data once DisplayForm returns.
            UpdateAll();
        }

        /// <summary>
        /// Exposes the registered logical property. Both can-execute tests cast its value to
        /// CxvLogicalPropertyData, so the registration must keep producing that type.
        /// </summary>
        public object cmdEditDeleteCanExecute
        {
            get { return GetValue(cmdEditDeleteCanExecuteProperty); }
        }
        /// <summary>
        /// Collects the dependency of GetRowCount's path lookup and is shared by both can-execute
        /// tests.
        /// </summary>
        CxvPropertyWatch _watcher = new CxvPropertyWatch();
        private void cmdDelete_CommandExecute(object parameter)
        {
            if (_allSelectedRecordsCount == 0)
            {
                var e = new ShowMessageBoxEventArgs
                        {
                            Message = Resources.MMMixer_Blocko_VarVec_ViewModel_SelectVariableToDelete,
                            Title = Resources.MMMixer_Blocko_VarVec_ViewModel_DeleteVariable
                        };
                ShowMessageBox(e);
                return;
            }
            // Both sequences are deferred LINQ queries over the current selection and are
            // evaluated when DeleteChildren enumerates them. Sorting both the same way keeps each
            // index paired with its title: a selection of 4 and 1 yields rows 1, 4 and the values
            // of #1 and #4.
            var selectedRows = _selectedRowIndexes.OrderBy(index => index);
            // Each title is the "value" attribute of @main.Input.FVN_VARTYPE.#index, converted to
            // a string.
            var varTitles = _selectedRowIndexes.OrderBy(index => index).Select(index => CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.FVN_VARTYPE.#" + index, "value")));
            DeleteChildren("@main.Input.FVN_VARTYPE", selectedRows, varTitles, false);
            // Redraws the display and then reloads all data after the children are removed.
            UpdateDisplay(null);
            UpdateAll();
        }

        /// <summary>
        /// The setter stores only a changed value and raises no property change.
        /// </summary>
        public int AllSelectedRecordsCount
        {
            get { return _allSelectedRecordsCount; }
            set
            {
                if (value != _allSelectedRecordsCount)
                {
                    _allSelectedRecordsCount = value;
                }
            }
        }

        /// <summary>
        /// Replacing the collection moves the CollectionChanged subscription from the old
        /// collection to the new one, so only the current collection drives RefreshButtonStatus.
        /// Null is accepted on either side.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<int> SelectedRowIndexes
        {
            get { return _selectedRowIndexes; }
            set
            {
                if (value != _selectedRowIndexes)
                {
                    if (_selectedRowIndexes != null)
                    {
                        _selectedRowIndexes.CollectionChanged -= new System.Collections.Specialized.NotifyCollectionChangedEventHandler(_selectedRowIndexes_CollectionChanged);
                    }
                    _selectedRowIndexes = value;
                    if (_selectedRowIndexes != null)
                    {
                        _selectedRowIndexes.CollectionChanged += new System.Collections.Specialized.NotifyCollectionChangedEventHandler(_selectedRowIndexes_CollectionChanged);
                    }
                    // Only replacing the collection raises this notification. Adds and removes
                    // inside the collection reach the commands through the CollectionChanged
                    // handler instead.
                    OnPropertyChanged("SelectedRowIndexes");
                }
            }
        }

        private void _selectedRowIndexes_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            RefreshButtonStatus();
        }

        /// <summary>
        /// Asks both commands to re-run their can-execute tests. Reading the properties creates the
        /// commands if they do not exist yet.
        /// </summary>
        private void RefreshButtonStatus()
        {
            cmdEdit_Command.RaiseCanExecuteChanged();
            cmdDelete_Command.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Runs once before the type is first used and registers the four page-level properties
        /// against this view model type.
        /// </summary>
        static MMMixer_Blocko_VarVec_ViewModel()
        {
            fraDefine_choice_Property = CxvPropertyDeclaration.Register("fraDefine_choice", typeof(MMMixer_Blocko_VarVec_ViewModel),
            new CxvParameterProperty
            {
                Parameter = "choice"
            });
            NumCol_Property = CxvPropertyDeclaration.Register("NumCol", typeof(MMMixer_Blocko_VarVec_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.FVN_VARTYPE.0"
            });
            // Creates items from the children of @main.Input.FVN_VARTYPE, with UseChildId set, and
            // exposes each item's reference under the name "y". Get_txtVarDefn_VarDefn_Value reads
            // that name through ResolveParameter, and the combo box path uses it as @y.
            grdDefine_GridData_Property = CxvPropertyDeclaration.Register("grdDefine_GridData", typeof(MMMixer_Blocko_VarVec_ViewModel),
            new CxvVectorProperty
            {
                IndexBasis = new CxvChildCountIndexBasis { DataPath = "@main.Input.FVN_VARTYPE", UseChildId = true, Name = "y" },
                ItemType = typeof(grdDefine_GridData_ItemTemplate)
            });
            // True when the child_count attribute of @main.Input.FVN_VARTYPE is greater than 0.
            // With no children, edit and delete stay disabled whatever the selection.
            cmdEditDeleteCanExecuteProperty = CxvPropertyDeclaration.Register("cmdEditDeleteCanExecute", typeof(MMMixer_Blocko_VarVec_ViewModel),
             new CxvLogicalProperty
             {
                 DataPath = "@main.Input.FVN_VARTYPE",
                 DataAttribute = "child_count",
                 Operator = CxvLogicalOperator.GreaterThan,
                 Value = 0
             });
        }

        /// <summary>
        /// View model for one grid row. It finds its row through parameter "y" and exposes the type
        /// combo box and a read-only definition text.
        /// </summary>
        public class grdDefine_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property;

            /// <summary>
            /// Parallel arrays indexed 0 to 5. PromptLabel[i] labels the field whose input name is
            /// PromptVariable[i] for BLOCK-VAR rows and PromptVec[i] for all other rows. All
            /// entries stay null until the initial update fills them.
            /// </summary>
            private string[] PromptLabel = new string[6];
            private string[] PromptVariable = new string[6];
            private string[] PromptVec = new string[6];

            public grdDefine_GridData_ItemTemplate()
            {
            }

            public object MMComboBox1_MultiMap
            {
                get { return GetValue(MMComboBox1_MultiMap_Property); }
            }

            protected override void OnUpdateData()
            {
                base.OnUpdateData();

                // The arrays are filled only once, on the first update. A definition built before
                // then gets no labels and reads an input name of null.
                if (IsInitialUpdate)
                {
                    PromptLabel[0] = Resources.MMMixer_Blocko_VarVec_ViewModel_PropmtLabel_Variable;
                    PromptVariable[0] = "FVN_VARIABLE";

                    PromptLabel[1] = Resources.MMMixer_Blocko_VarVec_ViewModel_PropmtLabel_Sentence;
                    PromptVariable[1] = "FVN_SENTENCE";

                    PromptLabel[2] = Resources.MMMixer_Blocko_VarVec_ViewModel_PropmtLabel_ID1;
                    PromptVariable[2] = "FVN_ID1";

                    PromptLabel[3] = Resources.MMMixer_Blocko_VarVec_ViewModel_PropmtLabel_ID2;
                    PromptVariable[3] = "FVN_ID2";

                    PromptLabel[4] = Resources.MMMixer_Blocko_VarVec_ViewModel_PropmtLabel_ID3;
                    PromptVariable[4] = "FVN_ID3";

                    PromptLabel[5] = Resources.MMMixer_Blocko_VarVec_ViewModel_PropmtLabel_Element;
                    PromptVariable[5] = "FVN_ELEM";

                    PromptVec[0] = "FVC_VARIABLE";
                    PromptVec[1] = "FVC_SENTENCE";
                    PromptVec[2] = "FVC_ID1";
                    PromptVec[3] = "FVC_ID2";
                    PromptVec[4] = "FVC_ID3";
                    PromptVec[5] = "FVC_ELEM";
                }
            }

            /// <summary>
            /// Each read builds a new read-only, disabled, non-calculated data object holding the
            /// current definition text.
            /// </summary>
            public object txtVarDefn_VarDefn
            {
                get
                {
                    var result = new CxvManualVariableData
                                 {
                                     Value = Get_txtVarDefn_VarDefn_Value(),
                                     IsReadOnly = true,
                                     IsCalculated = false,
                                     IsEnabled = false,
                                 };

                    return result;
                }
            }

            CxvPropertyWatch varDefnDependencies;
            /// <summary>
            /// Builds the row's definition text and records every input it reads in
            /// varDefnDependencies, so a later change to any of them raises PropertyChanged for
            /// txtVarDefn_VarDefn.
            /// </summary>
            private string Get_txtVarDefn_VarDefn_Value()
            {
                // The handler is detached before the watch is cleared or created, so it is
                // attached at most once. It is attached again only at the end, when the lookups
                // recorded dependencies.
                if (varDefnDependencies != null)
                {
                    varDefnDependencies.PropertyDependencyChanged -= varDefnDependencies_PropertyDependencyChangedHandler;
                }
                if (varDefnDependencies != null)
                {
                    varDefnDependencies.Clear();
                }
                else
                {
                    varDefnDependencies = new CxvPropertyWatch();
                }
                // The row reference from the grid's index basis. Without it there is no row to
                // describe, and the text is null.
                string y_parameter = CxsConverter.ValueToString(ResolveParameter("y"));
                if (string.IsNullOrEmpty(y_parameter))
                {
                    return null;
                }
                // The child count is read through the watch, so adding or removing children also
                // rebuilds the text. A null count gives a null text.
                int? vartypeChildCount = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Input.FVN_VARTYPE", "child_count", null, varDefnDependencies));
                if (!vartypeChildCount.HasValue)
                {
                    return null;
                }
                // Range check for references of the form "#n": with 3 children, "#3" returns null
                // while "#2" continues. References that do not start with "#", or whose remainder
                // does not parse as an integer, skip the check.
                if (y_parameter.StartsWith("#", System.StringComparison.Ordinal) && (y_parameter.Length > 1))
                {
                    int y_index = 0;
                    if (int.TryParse(y_parameter.Substring(1), out y_index))
                    {
                        if (y_index >= vartypeChildCount.Value)
                        {
                            return null;
                        }
                    }
                }

                // The row's type value decides which set of input names the loops below read.
                string varTypeValue = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.FVN_VARTYPE." + y_parameter, "value", null, varDefnDependencies));

                string[] defn = new string[6];

                // Only "BLOCK-VAR" reads the FVN_ names. Any other value, including the combo
                // box's "BLOCK-VEC" and null, reads the FVC_ names.
                if (varTypeValue == "BLOCK-VAR")
                {
                    for (int ni = 0; ni <= 5; ni++)
                    {
                        string value = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input." + PromptVariable[ni] + "." + y_parameter, "value", null, varDefnDependencies));
                        // An empty field is left out entirely. A filled field adds its label, its
                        // value and a trailing space.
                        if (!string.IsNullOrEmpty(value))
                        {
                            defn[ni] = PromptLabel[ni] + value + " ";
                        }
                    }
                }
                else
                {
                    for (int ni = 0; ni <= 5; ni++)
                    {
                        string value = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input." + PromptVec[ni] + "." + y_parameter, "value", null, varDefnDependencies));
                        if (!string.IsNullOrEmpty(value))
                        {
                            defn[ni] = PromptLabel[ni] + value + " ";
                        }
                    }
                }

                // An empty watch is dropped so the next call creates a fresh one. Otherwise the
                // handler is attached for the dependencies recorded in this call.
                if (!varDefnDependencies.IsEmpty)
                {
                    varDefnDependencies.PropertyDependencyChanged += varDefnDependencies_PropertyDependencyChangedHandler;
                }
                else
                {
                    varDefnDependencies = null;
                }

                // Null entries add nothing to the concatenation. If only the first field holds
                // "A", the text is PromptLabel[0] + "A ". With no filled field, the result is an
                // empty string, not null.
                return defn[0] + defn[1] + defn[2] + defn[3] + defn[4] + defn[5];
            }

            private EventHandler _varDefnDependencies_PropertyDependencyChangedHandler;
            /// <summary>
            /// Created once and cached, so the same delegate instance is removed and added on each
            /// rebuild. When invoked, it raises PropertyChanged for txtVarDefn_VarDefn.
            /// </summary>
            private EventHandler varDefnDependencies_PropertyDependencyChangedHandler
            {
                get
                {
                    if (_varDefnDependencies_PropertyDependencyChangedHandler == null)
                    {
                        _varDefnDependencies_PropertyDependencyChangedHandler = new System.EventHandler((s, e) => OnPropertyChanged("txtVarDefn_VarDefn"));
                    }
                    return _varDefnDependencies_PropertyDependencyChangedHandler;
                }
            }

            static grdDefine_GridData_ItemTemplate()
            {
                // Maps the combo box to the row's own child, @main.Input.FVN_VARTYPE.@y. The first
                // option writes "BLOCK-VAR" and the second writes "BLOCK-VEC", which in turn
                // selects the FVN_ or FVC_ names in the definition text.
                MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox1_MultiMap", typeof(MMMixer_Blocko_VarVec_ViewModel.grdDefine_GridData_ItemTemplate),
                new CxvMultiMapProperty
                {
                    Variables =
                    {
                        new CxvMultiMapVariable
                        {
                            Name = "MMComboBox1_var1",
                            DataPath = "@main.Input.FVN_VARTYPE.@y"
                        }
                    },
                    Options =
                    {
                        new CxvMultiMapOption
                        {
                            // The display text is paired with a resource key, and Value names the
                            // option, separately from the "BLOCK-VAR" it writes.
                            Display = "EO Var",
                            DisplayResourceKey = "MMMixer_Blocko_VarVec_ViewModel__CxvMultiMapOption_Display_EO_Var",
                            Value = "MMComboBox1_MultiMapOption_1",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "MMComboBox1_var1",
                                    Value = "BLOCK-VAR"
                                }
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "EO Vec",
                            DisplayResourceKey = "MMMixer_Blocko_VarVec_ViewModel__CxvMultiMapOption_Display_EO_Vec",
                            Value = "MMComboBox1_MultiMapOption_2",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "MMComboBox1_var1",
                                    Value = "BLOCK-VEC"
                                }
                            }
                        }
                    }
                });
            }
        }
    }
}
