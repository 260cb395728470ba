/*
 * Backs one tab page of a mixer block's options. Each value the page binds to is declared once as
 * a static CxvPropertyDeclaration that ties it to a data path under @main, and it is read back
 * through GetValue. The commands are built on first access and cached; most of them open another
 * form through DisplayForm. A grid of script methods (grdScMeth) is the one stateful part. The
 * view sets SelectedRowIndexes, each change to that collection re-queries whether Edit is allowed,
 * and Edit turns the selected row's script type and ID into a data path for the local or global
 * script setup form.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;
using System.Windows;
using System.Windows.Input;
using BelneLia.AspenCxs;
using BelneLia.AspenCxs.CxsViewModel;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.WpfControls.Engineering;
using Microsoft.Practices.Composite.Presentation.Commands;
using Microsoft.Win32;
using System.Windows.Controls;


namespace BelneLia.LanroVex.MMForms.Blocks.Mix_Split.Mixer
{
    /// <summary>
    /// Tab-page view model whose static property declarations, command properties and nested grid
    /// row type together describe the page. GetValue and the DisplayForm/ShowMessageBox events come
    /// from the base class.
    /// </summary>
    public class MMMixer_Eoopti_Model_ViewModel : MMTabPageViewModel
    {

        
        
        /// <summary>
        /// Backing fields for the three form-opening commands below. Each stays null until its
        /// property is first read.
        /// </summary>
        private ICommand _cmdAddOpt_Command;

        
        private ICommand _cmdAddVar_Command;

        
        private ICommand _cmdAddInput_Command;

        

        
        /// <summary>
        /// Group box state: only a disabled prompt is set, taken from the localized resources.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame1_state_Property
            = CxvPropertyDeclaration.Register(
                "MMFrame1_state",
                typeof(MMMixer_Eoopti_Model_ViewModel), 
                new CxvGroupBoxProperty()
                {
                    DisabledPrompt = Resources.MMMixer_Eoopti_Model_ViewModel_MMFrame1_state_DisabledPrompt,
                });

        
        public static readonly CxvPropertyDeclaration MMLBUText10_var1_Property
            = CxvPropertyDeclaration.Register(
                "MMLBUText10_var1",
                typeof(MMMixer_Eoopti_Model_ViewModel),
                new CxvVariableProperty()
                {
                    
                    DataPath = "@main.Input.AUTO_COMPS_T",
                });

        
        public static readonly CxvPropertyDeclaration MMComboBox6_MultiMap_Property
            = CxvPropertyDeclaration.Register(
                "MMComboBox6_MultiMap",
                typeof(MMMixer_Eoopti_Model_ViewModel),
                new CxvMultiMapProperty()
                {
                    Variables = 
                    {
                        
                        new CxvMultiMapVariable() 
                        { 
                            // Name that the options' CxvMultiMapValue.Variable entries refer to.
                            // It must match them exactly, or the option has no variable to write.
                            Name = "MMComboBox6_var1", 
                            
                            DataPath = "@main.Input.AUTO_COMPS",
                        },
                    },
                    Options = 
                    {
                        
                        new CxvMultiMapOption() 
                        { 
                            // Display is the fallback text, and DisplayResourceKey picks the
                            // localized text. The prompt keys use the Material prefix as they
                            // stand.
                            Display = "Always",
                            DisplayResourceKey = "MMMixer_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Always",
                            PromptResourceKey = "MMMaterial_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Always_Prompt",
                            Value = "MMComboBox6_MultiMapOption_1",
                            Values = 
                            {
                                new CxvMultiMapValue() 
                                { 
                                    Variable = "MMComboBox6_var1", 
                                    Value = "ALWAYS",
                                },
                            },
                        },
                        
                        new CxvMultiMapOption() 
                        { 
                            Display = "No model comps",
                            DisplayResourceKey = "MMMixer_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_No_model_comps",
                            PromptResourceKey = "MMMaterial_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_No_model_comps_Prompt",
                            Value = "MMComboBox6_MultiMapOption_2",
                            Values = 
                            {
                                new CxvMultiMapValue() 
                                { 
                                    Variable = "MMComboBox6_var1", 
                                    Value = "IF-NO-COMPS",
                                },
                            },
                        },
                        
                        new CxvMultiMapOption() 
                        { 
                            Display = "Never",
                            DisplayResourceKey = "MMMixer_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Never",
                            PromptResourceKey = "MMMaterial_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Never_Prompt",
                            Value = "MMComboBox6_MultiMapOption_3",
                            Values = 
                            {
                                new CxvMultiMapValue() 
                                { 
                                    Variable = "MMComboBox6_var1", 
                                    Value = "NEVER",
                                },
                            },
                        },
                    },
                });

        
        public static readonly CxvPropertyDeclaration MMComboBox1_var1_Property
            = CxvPropertyDeclaration.Register(
                "MMComboBox1_var1",
                typeof(MMMixer_Eoopti_Model_ViewModel),
                new CxvVariableProperty()
                {
                    
                    ExposeAs = CxvVariableTypeCode.StringList,
                    DataPath = "@main.Input.EO_COMPS",
                });

        
        public static readonly CxvPropertyDeclaration cmdAddVar_var1_Property
            = CxvPropertyDeclaration.Register(
                "cmdAddVar_var1",
                typeof(MMMixer_Eoopti_Model_ViewModel), 
                new CxvCmdButtonProperty()
                {
                    
                    IsEnabledCondition = 
                        new CxvLogicalTest() 
                        { 
                            DataPath = "@main.CC Nodes.RTOPT",
                        },
                });

        
        public static readonly CxvPropertyDeclaration grdScMeth_GridData_Property
            = CxvPropertyDeclaration.Register(
                "grdScMeth_GridData",
                typeof(MMMixer_Eoopti_Model_ViewModel), 
                new CxvVectorProperty()
                {
                    ItemType = typeof(grdScMeth_GridData_ItemTemplate),
                    IndexBasis = new CxvChildCountIndexBasis()
                    {
                        Name = "y",
                        DataPath = "@main.Input.SC_METHOD",
                        UseChildId = true,
                    },
                });

        
        /// <summary>
        /// Lazily built command for the file browse button; see cmdBrowse_Command.
        /// </summary>
        private ICommand _cmdBrowse_Command;

        
        /// <summary>
        /// Typed as DelegateCommand rather than ICommand so the selection handler can call
        /// RaiseCanExecuteChanged on it.
        /// </summary>
        private DelegateCommand<object> _cmdEdit_Command;

        
        /// <summary>
        /// Grid row indexes selected in the view, set through SelectedRowIndexes. It stays null
        /// until the view assigns it, and cmdEdit_CommandCanExecute treats null as "nothing
        /// selected".
        /// </summary>
        private ObservableCollection<int> _selectedRowIndexes;

        

        
        /// <summary>
        /// Created on the first get and reused afterwards, so every binding shares one command
        /// instance.
        /// </summary>
        public ICommand cmdAddOpt_Command
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                if (_cmdAddOpt_Command == null) _cmdAddOpt_Command = new CxvDelegateCommand<object>(cmdAddOpt_CommandExecute);
                return _cmdAddOpt_Command;
            }
        }

        
        public ICommand cmdAddVar_Command
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                if (_cmdAddVar_Command == null) _cmdAddVar_Command = new CxvDelegateCommand<object>(cmdAddVar_CommandExecute);
                return _cmdAddVar_Command;
            }
        }

        
        /// <summary>
        /// Same lazy pattern as the two commands above; the command opens the additional input
        /// form.
        /// </summary>
        public ICommand cmdAddInput_Command
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                if (_cmdAddInput_Command == null) _cmdAddInput_Command = new CxvDelegateCommand<object>(cmdAddInput_CommandExecute);
                return _cmdAddInput_Command;
            }
        }

        

        
        /// <summary>
        /// Read-only wrappers over GetValue. The declarations above decide what each one returns,
        /// so a new bound value needs both a declaration and a getter like these.
        /// </summary>
        public object MMFrame1_state
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return GetValue(MMFrame1_state_Property); }
        }

        
        public object MMLBUText10_var1
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return GetValue(MMLBUText10_var1_Property); }
        }

        
        public object MMComboBox6_MultiMap
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return GetValue(MMComboBox6_MultiMap_Property); }
        }

        
        public object MMComboBox1_var1
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return GetValue(MMComboBox1_var1_Property); }
        }

        
        public object cmdAddVar_var1
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return GetValue(cmdAddVar_var1_Property); }
        }

        
        /// <summary>
        /// The grid's row collection. Edit's execute and can-execute code cast it to IList and
        /// index it by the selected row numbers.
        /// </summary>
        public object grdScMeth_GridData
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return GetValue(grdScMeth_GridData_Property); }
        }

        
        
        /// <summary>
        /// Bound to the browse button; the view passes the edit control as the command parameter.
        /// </summary>
        public ICommand cmdBrowse_Command
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                if (_cmdBrowse_Command == null) _cmdBrowse_Command = new CxvDelegateCommand<object>(cmdBrowse_CommandExecute);
                return _cmdBrowse_Command;
            }
        }

        
        
        /// <summary>
        /// Opens a file picker that starts from the control's current value and writes the chosen
        /// path back into that control.
        /// </summary>
        private void cmdBrowse_CommandExecute(object parameter)
        {
            // The parameter is expected to be the AesXamValueEditBrowse control itself, not its
            // value.
            AesXamValueEditBrowse selectedOption = parameter as AesXamValueEditBrowse;

            OpenFileDialog openFileDlg = new OpenFileDialog();
            // RestoreDirectory resets the process's current directory after the dialog closes, so
            // later relative paths are not moved by the user's browsing.
            openFileDlg.RestoreDirectory = true;
            // Pre-fills the dialog only when the control already holds a non-empty value, so the
            // dialog opens on the existing file.
            if (selectedOption.Value != null && !string.IsNullOrEmpty(selectedOption.Value.ToString()))
                openFileDlg.FileName = selectedOption.Value.ToString();

            // ShowDialog returns a nullable bool, and Value is true only when the user confirms.
            // Cancel leaves the control unchanged.
            if (openFileDlg.ShowDialog().Value)
            {
                selectedOption.Value = openFileDlg.FileName;
            }
        }
        
        
        /// <summary>
        /// Exposes whether the block's type is anything other than QTVEC. The type is read fresh on
        /// each get, but the result is latched in _blkType.
        /// </summary>
        public Boolean BlkType
        {
            get
            {
                // Reads the "type" attribute of the @main node. A null or non-string result
                // becomes null and leaves the flag unchanged.
                var btype = this.ExpandDataPathAndGet("@main", "type") as string;
                // The comparison ignores case through ToUpperInvariant, so "qtvec" also matches.
                if (!String.IsNullOrEmpty(btype) && btype.ToUpperInvariant() == "QTVEC")
                {
                    this._blkType = false;
                }
                // Once a get has seen QTVEC the field stays false for the life of this instance,
                // because nothing sets it back to true.
                return _blkType;
            }
        }

        /// <summary>
        /// Starts true, so a block with no type, or any type other than QTVEC, reports true.
        /// </summary>
        Boolean _blkType = true;

        

        

        
        /// <summary>
        /// Opens the additional options form. CompleteDataPaths passes the l2cp2 node so the form
        /// knows which data it is expected to complete.
        /// </summary>
        private void cmdAddOpt_CommandExecute(object parameter)
        {
            DisplayForm(new DisplayFormEventArgs()
            {
                FormProgId = "MMMixer.MMMixer_AddOpt",
                LegacyFlags = 0,
                HelpId = 177,
                HelpFile = "common.hlp",
                ShowPrompts = true,
                CompleteDataPaths = new[] { "@main.CC Nodes.l2cp2" },
                ShortName = Resources.MMHeatx_Eoopti_Model_ViewModel_AdditionalOptions
            });
        }

        
        
        /// <summary>
        /// Chooses the run-time optimization input form from the block's type and opens it. Types
        /// with no case open nothing.
        /// </summary>
        private void cmdAddVar_CommandExecute(object parameter)
        {
            // Types are matched after upper-casing, so stored case does not matter. A missing type
            // returns at once, because there is nothing to switch on.
            var ptype = this.ExpandDataPathAndGet("@main", "type") as string;
            if (String.IsNullOrEmpty(ptype))
            {
                return;
            }

            // LegacyFlags defaults to 0 here and only the RADFRAC case changes it.
            var display = new DisplayFormEventArgs();
            display.LegacyFlags = 0;
            // A worked case: type "Heater" becomes "HEATER" and falls through to the Flash2 form
            // together with FLASH2.
            switch (ptype.ToUpperInvariant())
            {
                case "MIXER":
                    display.FormProgId = "MMMixer.MMMixer_RTOpt_Input";
                    break;
                case "HEATER":
                case "FLASH2":
                    display.FormProgId = "MMFlash2.MMFlash2_RTOpt_Input";
                    break;
                case "FSPLIT":
                    display.FormProgId = "MMFSplit.MMFSplit_RTOpt_Input";
                    break;
                // ANALYZER and FEEDBL share the stream-variable form.
                case "ANALYZER":
                case "FEEDBL":
                    display.FormProgId = "MMStrvar.MMStrvar_RTOpt_Input";
                    break;
                // RADFRAC is the one case that uses a form without the _Input suffix and sets
                // LegacyFlags to 4.
                case "RADFRAC":
                    display.FormProgId = "MMRadfrac.MMRadfrac_RTOpt";
                    display.LegacyFlags = 4;
                    break;
            }
            // An unset FormProgId is how an unmatched type is detected. In that case the shared
            // help and title settings are skipped and no form is shown.
            if (!String.IsNullOrEmpty(display.FormProgId))
            {
                display.HelpId = 186;
                display.HelpFile = "Common.hlp";
                display.ShowPrompts = true;
                display.ShortName = Resources.MMFsplit_Eoopti_Model_ViewModel_AddtionalVariables;
                DisplayForm(display);
            }

        }
        
        /// <summary>
        /// Opens the additional input form with fixed help settings. No data paths or parameters
        /// are passed.
        /// </summary>
        private void cmdAddInput_CommandExecute(object parameter)
        {
            DisplayForm(new DisplayFormEventArgs()
            {
                
                FormProgId = "MMMixer.MMMixer_AddInp",
                LegacyFlags = 0, 
                HelpId = 193,
                HelpFile = "common.hlp",
                ShowPrompts = true,
                ShortName =Resources.MMHeatx_Eoopti_Model_ViewModel_AddInput
            });
        }

        
        /// <summary>
        /// Unlike the other commands, this one has a can-execute predicate, and it is re-queried
        /// whenever the selected rows change.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        public DelegateCommand<object> cmdEdit_Command
        {
            get
            {
                // Both delegates are attached once, at creation. Later can-execute checks only
                // happen through RaiseCanExecuteChanged or the framework re-querying.
                if (_cmdEdit_Command == null)
                    _cmdEdit_Command = new DelegateCommand<object>(cmdEdit_CommandExecute, cmdEdit_CommandCanExecute);
                return _cmdEdit_Command;
            }
        }

        
        /// <summary>
        /// Edit runs only for a single selected row. The row's script type picks the local or
        /// global script form, and its ID is appended to the script path.
        /// </summary>
        private void cmdEdit_CommandExecute(object parameter)
        {
            // Dereferences _selectedRowIndexes without a null check, so it relies on the view
            // having set SelectedRowIndexes first, as can-execute required.
            if (_selectedRowIndexes.Count == 1)
            {
                int selectedIndex = _selectedRowIndexes[0];
                // A negative index, such as a "no selection" marker, does nothing. Upper bounds
                // are left to can-execute, which already excluded the last row.
                if (selectedIndex >= 0)
                {
                    //prepare data path for script
                    grdScMeth_GridData_ItemTemplate data = (grdScMeth_GridData as IList)[selectedIndex] as grdScMeth_GridData_ItemTemplate;
                    // Reads the row's script type as shown by MMComboBox2, whose option Values are
                    // LOCALSCRIPT, GLOBALSCRIPT or FILE.
                    string scriptType = data.ResolveViewPropertyPath("MMComboBox2_var1.Value") as string;
                    // ID resolves to the global or local script list depending on which node tests
                    // true; see ID_Property.
                    string scriptID = data.ResolveViewPropertyPath("ID.Value") as string;
                    // Resolves the "main" parameter to its path string; the code below assumes it
                    // contains "Data".
                    string dataPath = CxsConverter.ValueToString(ResolveParameter("main", null));
                    // Trims the path just after its last "Data". For example, "Top.Data.Blocks.B1"
                    // has "Data" at index 4, so Substring(0, 8) gives "Top.Data".
                    int loc = dataPath.LastIndexOf("Data");
                    // loc > 0 rather than >= 0, so a path that starts with "Data", or has no
                    // "Data" at all, falls back to the fixed root.
                    if (loc > 0)
                        dataPath = dataPath.Substring(0, loc + 4);
                    else
                        dataPath = "Top.appModelV8";
                    // With the example above, the base becomes "Top.Data.EO Configuration." and
                    // the script folders are appended to it next.
                    dataPath += ".EO Configuration.";

                    // OrdinalIgnoreCase lets the stored uppercase LOCALSCRIPT match "Localscript".
                    // A FILE type or null type matches neither branch and does nothing.
                    if (string.Compare(scriptType, "Localscript", StringComparison.OrdinalIgnoreCase) == 0)
                    {
                        if (!string.IsNullOrEmpty(scriptID))
                        {
                            DisplayFormEventArgs args = new DisplayFormEventArgs()
                            {
                                
                                FormProgId = "MMScMethod.MMScMethod_Setup_LocScr",
                                LegacyFlags = 0,
                                HelpId = 166,
                                HelpFile = "eoconf.hlp",
                                ShowPrompts = true,
                                ShortName = Resources.MMACMModel_Blocko_EOOptions_LocalScript
                            };

                            // Local script example: ID "S1" gives "Top.Data.EO Configuration.Local
                            // Scripts.S1.Input".
                            string scriptPath = dataPath + "Local Scripts.";
                            // The form receives the script's Input node under the parameter name
                            // "Input".
                            args.Parameters.Add("Input", scriptPath + scriptID + ".Input");
                            DisplayForm(args);
                        }
                        else
                        {
                            // An empty ID shows a message instead of opening a form with a path
                            // that ends in "..Input".
                            ShowMessageBox(new ShowMessageBoxEventArgs()
                            {
                                Message = Resources.MMACMModel_Blocko_EOOptions_SpecifyGlobalScriptID,
                                Title = Resources.MMACMModel_Blocko_EOOptions_EditVariable,
                            });
                        }
                    }
                    else if (string.Compare(scriptType, "Globalscript", StringComparison.OrdinalIgnoreCase) == 0)
                    {
                        // Same flow as the local branch, but with the global script form and
                        // folder.
                        if (!string.IsNullOrEmpty(scriptID))
                        {
                            DisplayFormEventArgs args = new DisplayFormEventArgs()
                            {
                                
                                FormProgId = "MMScMethod.MMScMethod_Setup_GloScr",
                                LegacyFlags = 0,
                                HelpId = 166,
                                HelpFile = "eoconf.hlp",
                                ShowPrompts = true,
                                ShortName =Resources.MMACMModel_Blocko_EOOptions_GlobalScript
                            };

                            // Global script example: ID "G1" gives "...EO Configuration.Global
                            // Scripts.G1.Input".
                            string scriptPath = dataPath + "Global Scripts.";
                            args.Parameters.Add("Input", scriptPath + scriptID + ".Input");
                            DisplayForm(args);
                        }
                        else
                        {
                            // Same message and title as the local branch for a missing ID.
                            ShowMessageBox(new ShowMessageBoxEventArgs()
                            {
                                Message = Resources.MMACMModel_Blocko_EOOptions_SpecifyGlobalScriptID,
                                Title = Resources.MMACMModel_Blocko_EOOptions_EditVariable,
                            });
                        }
                    }
                    
                }
            }
        }
        
        /// <summary>
        /// Enables Edit only for exactly one selected row whose script type is set and is not File.
        /// </summary>
        private bool cmdEdit_CommandCanExecute(object parameter)
        {
            // A null collection, an empty selection and a multi-row selection all disable the
            // command.
            if (_selectedRowIndexes != null && _selectedRowIndexes.Count == 1)
            {
                int selectedIndex = _selectedRowIndexes[0];
                IList colls = grdScMeth_GridData as IList;
                // The index must be below Count - 1, so selecting the grid's last row never
                // enables Edit.
                if (selectedIndex >= 0 && selectedIndex < colls.Count - 1)
                {
                    //if the method is not File, then can enable edit button
                    grdScMeth_GridData_ItemTemplate data = colls[selectedIndex] as grdScMeth_GridData_ItemTemplate;
                    // Uses the same view path as the execute method, so both judge the script type
                    // the same way.
                    string scriptType = data.ResolveViewPropertyPath("MMComboBox2_var1.Value") as string;
                    // InvariantCultureIgnoreCase treats the stored FILE as "File". An empty or
                    // null type also disables Edit, because neither form would apply.
                    return !string.IsNullOrEmpty(scriptType) && string.Compare(scriptType, "File", StringComparison.InvariantCultureIgnoreCase) != 0;
                }
            }
            return false;
        }

        
        
        /// <summary>
        /// The view supplies its selection collection here. The setter moves the change
        /// subscription from the old collection to the new one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        public ObservableCollection<int> SelectedRowIndexes
        {
            get
            {
                return _selectedRowIndexes;
            }
            set
            {
                // Assigning the same instance again does nothing, which avoids subscribing the
                // handler twice.
                if (!ReferenceEquals(value, _selectedRowIndexes))
                {
                    // Unhooks the old collection so its later changes no longer refresh this
                    // command.
                    if (this._selectedRowIndexes != null)
                    {
                        this._selectedRowIndexes.CollectionChanged -= this._selectedRowIndexes_CollectionChanged;
                    }
                    // Subscribes to the new collection unconditionally, which assumes the value is
                    // not null.
                    this._selectedRowIndexes = value;
                    // register events
                    this._selectedRowIndexes.CollectionChanged += this._selectedRowIndexes_CollectionChanged;
                }
            }
        }

        /// <summary>
        /// Handles any add, remove or reset in the selection.
        /// </summary>
        private void _selectedRowIndexes_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Makes bound buttons call cmdEdit_CommandCanExecute again; otherwise Edit would keep
            // the enabled state it had before the selection changed.
            this.cmdEdit_Command.RaiseCanExecuteChanged();
        }

        
        
        public class grdScMeth_GridData_ItemTemplate : MMViewModel
        {

            
            /// <summary>
            /// Chooses when the row's method runs. The INIT, PRESOLVE and POSTSOLVE options store
            /// the same strings in SC_METHOD for this row.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMComboBox5_MultiMap_Property
                = CxvPropertyDeclaration.Register(
                    "MMComboBox5_MultiMap",
                    typeof(grdScMeth_GridData_ItemTemplate), 
                    new CxvMultiMapProperty()
                    {
                        Variables = 
                        {
                            
                            new CxvMultiMapVariable() 
                            { 
                                // @y picks the row's own element in SC_METHOD, so each row edits
                                // only its own entry.
                                Name = "MMComboBox5_var1", 
                                
                                DataPath = "@main.Input.SC_METHOD.@y",
                            },
                        },
                        Options = 
                        {
                            
                            new CxvMultiMapOption() 
                            { 
                                Display = "INIT",
                                DisplayResourceKey = "MMMixer_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_INIT",
                                Value = "MMComboBox5_MultiMapOption_1",
                                Values = 
                                {
                                    new CxvMultiMapValue() 
                                    { 
                                        Variable = "MMComboBox5_var1", 
                                        Value = "INIT",
                                    },
                                },
                            },
                            new CxvMultiMapOption() 
                            { 
                                Display = "PRESOLVE",
                                DisplayResourceKey = "MMMixer_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_PRESOLVE",
                                Value = "MMComboBox5_MultiMapOption_2",
                                Values = 
                                {
                                    new CxvMultiMapValue() 
                                    { 
                                        Variable = "MMComboBox5_var1", 
                                        Value = "PRESOLVE",
                                    },
                                },
                            },
                            new CxvMultiMapOption() 
                            { 
                                Display = "POSTSOLVE",
                                DisplayResourceKey = "MMMixer_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_POSTSOLVE",
                                Value = "MMComboBox5_MultiMapOption_3",
                                Values = 
                                {
                                    new CxvMultiMapValue() 
                                    { 
                                        Variable = "MMComboBox5_var1", 
                                        Value = "POSTSOLVE",
                                    },
                                },
                            },
                        },
                    });

            
            /// <summary>
            /// The row's user method text at USER_METHOD for this row. DisplayedCase is set to
            /// engineering notation.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property
                = CxvPropertyDeclaration.Register(
                    "MMTextBox3_var1",
                    typeof(grdScMeth_GridData_ItemTemplate),
                    new CxvVariableProperty()
                    {
                        
                        DataPath = "@main.Input.USER_METHOD.@y",
                        DisplayedCase = CxsDisplayedCase.EngineeringNotation,
                    });

            
            /// <summary>
            /// Global script list for the row. It is shown only while GLOBSC for the row tests true
            /// and displays its entries upper-cased.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMComboBox4_var1_Property
                = CxvPropertyDeclaration.Register(
                    "MMComboBox4_var1",
                    typeof(grdScMeth_GridData_ItemTemplate),
                    new CxvVariableProperty()
                    {
                        IsVisibleCondition = 
                            new CxvLogicalTest() 
                            { 
                                DataPath = "@main.CC Nodes.GLOBSC.@y",
                            },
                        
                        ExposeAs = CxvVariableTypeCode.StringList,
                        DataPath = "@main.Input.GLOBALSCRIPT.@y",
                        DisplayedCase = CxsDisplayedCase.Uppercase,
                    });

            
            /// <summary>
            /// Script type for the row. Unlike MMComboBox6, each option's Value equals the string
            /// it stores, and cmdEdit reads this value through "MMComboBox2_var1.Value".
            /// </summary>
            public static readonly CxvPropertyDeclaration MMComboBox2_var1_Property
                = CxvPropertyDeclaration.Register(
                    "MMComboBox2_var1",
                    typeof(grdScMeth_GridData_ItemTemplate), 
                    new CxvMultiMapProperty()
                    {
                        Variables = 
                        {
                            
                            new CxvMultiMapVariable() 
                            { 
                                // Local variable name linking the options' Values to SC_TYPE for
                                // the row.
                                Name = "MultimapOptionScriptType", 
                                
                                DataPath = "@main.Input.SC_TYPE.@y",
                            },
                        },
                        Options = 
                        {
                            
                            new CxvMultiMapOption() 
                            { 
                                // The Display strings "Localscript" and "Globalscript" match,
                                // ignoring case, the strings that cmdEdit compares against.
                                Display = "Localscript",
                                DisplayResourceKey = "MMMixer_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Localscript",
                                Value = "LOCALSCRIPT",
                                Values = 
                                {
                                    new CxvMultiMapValue() 
                                    { 
                                        Variable = "MultimapOptionScriptType", 
                                        Value = "LOCALSCRIPT",
                                    },
                                },
                            },
                            
                            new CxvMultiMapOption() 
                            { 
                                Display = "Globalscript",
                                DisplayResourceKey = "MMMixer_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Globalscript",
                                Value = "GLOBALSCRIPT",
                                Values = 
                                {
                                    new CxvMultiMapValue() 
                                    { 
                                        Variable = "MultimapOptionScriptType", 
                                        Value = "GLOBALSCRIPT",
                                    },
                                },
                            },
                            
                            new CxvMultiMapOption() 
                            { 
                                Display = "File",
                                DisplayResourceKey = "MMMixer_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_File",
                                Value = "FILE",
                                Values = 
                                {
                                    new CxvMultiMapValue() 
                                    { 
                                        Variable = "MultimapOptionScriptType", 
                                        Value = "FILE",
                                    },
                                },
                            },
                        },
                    });

            
            /// <summary>
            /// Local script list for the row, shown only while LOCASC for the row tests true.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMComboBox3_var1_Property
                = CxvPropertyDeclaration.Register(
                    "MMComboBox3_var1",
                    typeof(grdScMeth_GridData_ItemTemplate),
                    new CxvVariableProperty()
                    {
                        IsVisibleCondition = 
                            new CxvLogicalTest() 
                            { 
                                DataPath = "@main.CC Nodes.LOCASC.@y",
                            },
                        
                        ExposeAs = CxvVariableTypeCode.StringList,
                        DataPath = "@main.Input.LOCALSCRIPT.@y",
                    });

            
            /// <summary>
            /// File name for the row. It is editable only while FILESC for the row tests true; the
            /// browse command can fill it.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property
                = CxvPropertyDeclaration.Register(
                    "MMTextBox2_var1",
                    typeof(grdScMeth_GridData_ItemTemplate),
                    new CxvVariableProperty()
                    {
                        IsEnabledCondition = 
                            new CxvLogicalTest() 
                            { 
                                DataPath = "@main.CC Nodes.FILESC.@y",
                            },
                        
                        DataPath = "@main.Input.FILE.@y",
                        DisplayedCase = CxsDisplayedCase.EngineeringNotation,
                    });

            
            /// <summary>
            /// Selects which script list the row's ID reads from. The choice depends on whether
            /// GLOBSC or LOCASC tests true, and cmdEdit uses "ID.Value" as the script ID.
            /// </summary>
            public static readonly CxvPropertyDeclaration ID_Property
                = CxvPropertyDeclaration.Register(
                    "ID",
                    typeof(grdScMeth_GridData_ItemTemplate),
                    new CxvPropertySelector()
                    {
                        
                        Choices = 
                        {
                            new CxvPropertyChoice()
                            {
                                // This choice applies when the global-script node holds, exposing
                                // GLOBALSCRIPT for the row as a string list.
                                Conditions = 
                                {
                                    new CxvLogicalTest() 
                                    { 
                                        DataPath = "@main.CC Nodes.GLOBSC.@y",
                                    },
                                },
                                Property = 
                                    new CxvVariableProperty() 
                                    {
                                        
                                        ExposeAs = CxvVariableTypeCode.StringList,
                                        DataPath = "@main.Input.GLOBALSCRIPT.@y",
                                    },
                            },
                            new CxvPropertyChoice()
                            {
                                Conditions = 
                                {
                                    new CxvLogicalTest() 
                                    { 
                                        DataPath = "@main.CC Nodes.LOCASC.@y",
                                    },
                                },
                                Property = 
                                    new CxvVariableProperty() 
                                    {
                                        
                                        ExposeAs = CxvVariableTypeCode.StringList,
                                        DataPath = "@main.Input.LOCALSCRIPT.@y",
                                    },
                            },
                        },
                    });

            
            /// <summary>
            /// Getters for the row's declared values; each one reads through GetValue with its
            /// declaration.
            /// </summary>
            public object MMComboBox5_MultiMap
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get { return GetValue(MMComboBox5_MultiMap_Property); }
            }

            
            public object MMTextBox3_var1
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get { return GetValue(MMTextBox3_var1_Property); }
            }

            
            public object MMComboBox4_var1
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get { return GetValue(MMComboBox4_var1_Property); }
            }

            
            /// <summary>
            /// Script type getter. cmdEdit reaches its Value through ResolveViewPropertyPath rather
            /// than this property directly.
            /// </summary>
            public object MMComboBox2_var1
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get { return GetValue(MMComboBox2_var1_Property); }
            }

            
            public object MMComboBox3_var1
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get { return GetValue(MMComboBox3_var1_Property); }
            }

            
            public object MMTextBox2_var1
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get { return GetValue(MMTextBox2_var1_Property); }
            }

            
            /// <summary>
            /// Script ID getter. It resolves through the selector above, so its source list changes
            /// with the row's script type nodes.
            /// </summary>
            public object ID
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get { return GetValue(ID_Property); }
            }

        }

    }

    
    
}
