/*
 * Serves a mixer block dialog in which the user picks one variable under @main.Input.FVN and edits
 * its fields in up to six row slots. Each slot's combo box and text box bind to a data path built
 * from the parameters vwrowN and varno. Display2 reads the selected variable and its type
 * (BLOCK-VAR or BLOCK-VEC), picks the input folders that apply to it, packs them into the slots in
 * order and writes each folder name into vwrowN. OnUpdateData builds the folder and caption tables
 * once and lays out the rows. OnSubPropertyDataChanged lays them out again after value changes and
 * creates a numbered variable when "<New>" is chosen. The Find and Close commands call UpdateAll
 * before they search or close.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using BelneLia.AspenCxs.CxsViewModel;
using BelneLia.LanroVex.MMControls.ViewModelExtensions;
using System.Windows.Input;
using BelneLia.WpfControls.Engineering;
using BelneLia.AspenCxs;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization.Properties;

namespace BelneLia.LanroVex.MMForms.Blocks.Mix_Split.Mixer
{
    public class MMMixer_Blocko_VarWiz_ViewModel : MMTabPageViewModel
    {
        # region Private Commands
        /// <summary>
        /// Backing fields for the two commands. Each is built the first time its property is read
        /// and then reused, so every binding gets the same command instance.
        /// </summary>
        private ICommand _cmdFind_Command;
        private ICommand _cmdClose_Command;

        /// <summary>
        /// Bound to the Find button. It wraps cmdFind_CommandExecute in a CxvDelegateCommand that
        /// takes an object parameter.
        /// </summary>
        public ICommand cmdFind_Command
        {
            get
            {
                if (_cmdFind_Command == null)
                {
                    _cmdFind_Command = new CxvDelegateCommand<object>(cmdFind_CommandExecute);
                    
                }
                return _cmdFind_Command;
            }
        }

        /// <summary>
        /// Bound to the Close button. It is built lazily and cached, in the same way as
        /// cmdFind_Command.
        /// </summary>
        public ICommand cmdClose_Command
        {
            get
            {
                if (_cmdClose_Command == null)
                {
                    _cmdClose_Command = new CxvDelegateCommand<object>(cmdClose_CommandExecute);
                }
                return _cmdClose_Command;
            }
        }
        # endregion

        #region Declare properties
        public static readonly CxvPropertyDeclaration frmVarDef_vwrow0_Property = CxvPropertyDeclaration.Register("frmVarDef_vwrow0", typeof(MMMixer_Blocko_VarWiz_ViewModel), new CxvParameterProperty{Parameter="vwrow0"});
        public static readonly CxvPropertyDeclaration frmVarDef_vwrow1_Property = CxvPropertyDeclaration.Register("frmVarDef_vwrow1", typeof(MMMixer_Blocko_VarWiz_ViewModel), new CxvParameterProperty{Parameter="vwrow1"});
        public static readonly CxvPropertyDeclaration frmVarDef_vwrow2_Property = CxvPropertyDeclaration.Register("frmVarDef_vwrow2", typeof(MMMixer_Blocko_VarWiz_ViewModel), new CxvParameterProperty{Parameter="vwrow2"});
        public static readonly CxvPropertyDeclaration frmVarDef_vwrow3_Property = CxvPropertyDeclaration.Register("frmVarDef_vwrow3", typeof(MMMixer_Blocko_VarWiz_ViewModel), new CxvParameterProperty{Parameter="vwrow3"});
        /// <summary>
        /// Binds the Input node itself, the parent of every folder that the slot paths reach.
        /// </summary>
        public static readonly CxvPropertyDeclaration frmVarDef_inputnode_Property = CxvPropertyDeclaration.Register("frmVarDef_inputnode", typeof(MMMixer_Blocko_VarWiz_ViewModel), new CxvVariableProperty {DataPath="@main.Input"});
        public static readonly CxvPropertyDeclaration frmVarDef_vwrow4_Property = CxvPropertyDeclaration.Register("frmVarDef_vwrow4", typeof(MMMixer_Blocko_VarWiz_ViewModel), new CxvParameterProperty{Parameter="vwrow4"});
        public static readonly CxvPropertyDeclaration frmVarDef_vwrow5_Property = CxvPropertyDeclaration.Register("frmVarDef_vwrow5", typeof(MMMixer_Blocko_VarWiz_ViewModel), new CxvParameterProperty{Parameter="vwrow5"});
        public static readonly CxvPropertyDeclaration cboRowsvw_1_var1_Property = CxvPropertyDeclaration.Register("cboRowsvw_1_var1", typeof(MMMixer_Blocko_VarWiz_ViewModel), new CxvVariableProperty {ExposeAs=CxvVariableTypeCode.GetValuesUsingNodeIdVarIndexChoices,DataPath="@main.Input.@vwrow1.@varno"});
        public static readonly CxvPropertyDeclaration txtRowsvw_5_var5_Property = CxvPropertyDeclaration.Register("txtRowsvw_5_var5", typeof(MMMixer_Blocko_VarWiz_ViewModel), new CxvVariableProperty {DataPath="@main.Input.@vwrow5.@varno",DisplayedCase = CxsDisplayedCase.Capitalize});
        public static readonly CxvPropertyDeclaration txtRowsvw_4_var4_Property = CxvPropertyDeclaration.Register("txtRowsvw_4_var4", typeof(MMMixer_Blocko_VarWiz_ViewModel), new CxvVariableProperty {DataPath="@main.Input.@vwrow4.@varno",DisplayedCase = CxsDisplayedCase.Capitalize});
        public static readonly CxvPropertyDeclaration cboRowsvw_2_var2_Property = CxvPropertyDeclaration.Register("cboRowsvw_2_var2", typeof(MMMixer_Blocko_VarWiz_ViewModel), new CxvVariableProperty {ExposeAs=CxvVariableTypeCode.GetValuesUsingNodeIdVarIndexChoices,DataPath="@main.Input.@vwrow2.@varno"});
        public static readonly CxvPropertyDeclaration cboRowsvw_0_var0_Property = CxvPropertyDeclaration.Register("cboRowsvw_0_var0", typeof(MMMixer_Blocko_VarWiz_ViewModel), new CxvVariableProperty {ExposeAs=CxvVariableTypeCode.GetValuesUsingNodeIdVarIndexChoices,DataPath="@main.Input.@vwrow0.@varno"});
        /// <summary>
        /// Type selector. Option 1 writes BLOCK-VAR and option 2 writes BLOCK-VEC into FVN_VARTYPE
        /// for the current variable. cmdFind_CommandExecute and Display2 compare against these same
        /// strings, so all three places must stay in step.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboType_MultiMap_Property = CxvPropertyDeclaration.Register("cboType_MultiMap", typeof(MMMixer_Blocko_VarWiz_ViewModel), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable{Name="cboType_eotype", DataPath = "@main.Input.FVN_VARTYPE.@varno"}}, Options = { new CxvMultiMapOption { Display = "EO Var", DisplayResourceKey = "MMMixer_Blocko_VarWiz_ViewModel__CxvMultiMapOption_Display_EO_Var", Value = "cboType_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "cboType_eotype", Value = "BLOCK-VAR"}}},new CxvMultiMapOption { Display = "EO Vec", DisplayResourceKey = "MMMixer_Blocko_VarWiz_ViewModel__CxvMultiMapOption_Display_EO_Vec", Value = "cboType_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "cboType_eotype", Value = "BLOCK-VEC"}}}}});
        public static readonly CxvPropertyDeclaration cboRowsvw_5_var5_Property = CxvPropertyDeclaration.Register("cboRowsvw_5_var5", typeof(MMMixer_Blocko_VarWiz_ViewModel), new CxvVariableProperty {ExposeAs=CxvVariableTypeCode.GetValuesUsingNodeIdVarIndexChoices,DataPath="@main.Input.@vwrow5.@varno"});
        public static readonly CxvPropertyDeclaration cboRowsvw_4_var4_Property = CxvPropertyDeclaration.Register("cboRowsvw_4_var4", typeof(MMMixer_Blocko_VarWiz_ViewModel), new CxvVariableProperty {ExposeAs=CxvVariableTypeCode.GetValuesUsingNodeIdVarIndexChoices,DataPath="@main.Input.@vwrow4.@varno"});
        public static readonly CxvPropertyDeclaration cboRowsvw_3_var3_Property = CxvPropertyDeclaration.Register("cboRowsvw_3_var3", typeof(MMMixer_Blocko_VarWiz_ViewModel), new CxvVariableProperty {ExposeAs=CxvVariableTypeCode.GetValuesUsingNodeIdVarIndexChoices,DataPath="@main.Input.@vwrow3.@varno"});
        /// <summary>
        /// The text-box form of slot 0. It shows the same value as cboRowsvw_0_var0 with
        /// DisplayedCase set to Capitalize.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtRowsvw_0_var0_Property = CxvPropertyDeclaration.Register("txtRowsvw_0_var0", typeof(MMMixer_Blocko_VarWiz_ViewModel), new CxvVariableProperty {DataPath="@main.Input.@vwrow0.@varno",DisplayedCase = CxsDisplayedCase.Capitalize});
        public static readonly CxvPropertyDeclaration txtRowsvw_1_var1_Property = CxvPropertyDeclaration.Register("txtRowsvw_1_var1", typeof(MMMixer_Blocko_VarWiz_ViewModel), new CxvVariableProperty {DataPath="@main.Input.@vwrow1.@varno",DisplayedCase = CxsDisplayedCase.Capitalize});
        public static readonly CxvPropertyDeclaration txtRowsvw_2_var2_Property = CxvPropertyDeclaration.Register("txtRowsvw_2_var2", typeof(MMMixer_Blocko_VarWiz_ViewModel), new CxvVariableProperty {DataPath="@main.Input.@vwrow2.@varno",DisplayedCase = CxsDisplayedCase.Capitalize});
        public static readonly CxvPropertyDeclaration txtRowsvw_3_var3_Property = CxvPropertyDeclaration.Register("txtRowsvw_3_var3", typeof(MMMixer_Blocko_VarWiz_ViewModel), new CxvVariableProperty {DataPath="@main.Input.@vwrow3.@varno",DisplayedCase = CxsDisplayedCase.Capitalize});
        public static readonly CxvPropertyDeclaration mbvnum_var2_Property = CxvPropertyDeclaration.Register("mbvnum_var2", typeof(MMMixer_Blocko_VarWiz_ViewModel), new CxvParameterProperty{Parameter="varno"});
        public static readonly CxvPropertyDeclaration mbvnum_eodef_Property = CxvPropertyDeclaration.Register("mbvnum_eodef", typeof(MMMixer_Blocko_VarWiz_ViewModel), new CxvVariableProperty {DataPath="@main.CC Nodes.EODEF"});
        /// <summary>
        /// Variable selector over the children of FVN. Its selected item is bound to
        /// mbvnum_var2.Value, so picking an entry changes varno and reaches
        /// OnSubPropertyDataChanged with subPropertyName "Value". CompletePaths names the same
        /// EODEF path that mbvnum_eodef binds.
        /// </summary>
        public static readonly CxvPropertyDeclaration mbvnum_var1_Property = CxvPropertyDeclaration.Register("mbvnum_var1", typeof(MMMixer_Blocko_VarWiz_ViewModel), new CxvAdvCollectionProperty{DataPath="@main.Input.FVN",SelectedItemBinding="mbvnum_var2.Value",CreateNewPromptResourceKey="MMMixer_Blocko_VarWiz_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Variable_number_", CreateNewPrompt="Variable number:",CompletePaths={"@main.CC Nodes.EODEF"}});

        #endregion

        #region Declare properties accessors

        /// <summary>
        /// Read-only accessors for view binding. Each returns the current value through GetValue
        /// for its declaration and has no setter.
        /// </summary>
        public object frmVarDef_vwrow0
        {
            get { return GetValue(frmVarDef_vwrow0_Property); }
        }

        public object frmVarDef_vwrow1
        {
            get { return GetValue(frmVarDef_vwrow1_Property); }
        }

        public object frmVarDef_vwrow2
        {
            get { return GetValue(frmVarDef_vwrow2_Property); }
        }

        public object frmVarDef_vwrow3
        {
            get { return GetValue(frmVarDef_vwrow3_Property); }
        }

        public object frmVarDef_inputnode
        {
            get { return GetValue(frmVarDef_inputnode_Property); }
        }

        public object frmVarDef_vwrow4
        {
            get { return GetValue(frmVarDef_vwrow4_Property); }
        }

        public object frmVarDef_vwrow5
        {
            get { return GetValue(frmVarDef_vwrow5_Property); }
        }

        public object cboRowsvw_1_var1
        {
            get { return GetValue(cboRowsvw_1_var1_Property); }
        }

        public object txtRowsvw_5_var5
        {
            get { return GetValue(txtRowsvw_5_var5_Property); }
        }

        public object txtRowsvw_4_var4
        {
            get { return GetValue(txtRowsvw_4_var4_Property); }
        }

        public object cboRowsvw_2_var2
        {
            get { return GetValue(cboRowsvw_2_var2_Property); }
        }

        public object cboRowsvw_0_var0
        {
            get { return GetValue(cboRowsvw_0_var0_Property); }
        }

        public object cboType_MultiMap
        {
            get { return GetValue(cboType_MultiMap_Property); }
        }

        public object cboRowsvw_5_var5
        {
            get { return GetValue(cboRowsvw_5_var5_Property); }
        }

        public object cboRowsvw_4_var4
        {
            get { return GetValue(cboRowsvw_4_var4_Property); }
        }

        public object cboRowsvw_3_var3
        {
            get { return GetValue(cboRowsvw_3_var3_Property); }
        }

        public object txtRowsvw_0_var0
        {
            get { return GetValue(txtRowsvw_0_var0_Property); }
        }

        public object txtRowsvw_1_var1
        {
            get { return GetValue(txtRowsvw_1_var1_Property); }
        }

        public object txtRowsvw_2_var2
        {
            get { return GetValue(txtRowsvw_2_var2_Property); }
        }

        public object txtRowsvw_3_var3
        {
            get { return GetValue(txtRowsvw_3_var3_Property); }
        }

        public object mbvnum_var2
        {
            get { return GetValue(mbvnum_var2_Property); }
        }

        public object mbvnum_eodef
        {
            get { return GetValue(mbvnum_eodef_Property); }
        }

        public object mbvnum_var1
        {
            get { return GetValue(mbvnum_var1_Property); }
        }

        #endregion

        /// <summary>
        /// Searches for the currently selected variable, refreshes the form, then puts keyboard
        /// focus into slot 0.
        /// </summary>
        private void cmdFind_CommandExecute(object parameter)
        {
            string vtype;
            string eoname;
            System.Collections.ObjectModel.Collection<string> vidcol;
            eoname = CxsConverter.ValueToString(ResolveParameter("varno"));
            vtype = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.FVN_VARTYPE." + eoname, "value"));
            // Child ids of FVN in their stored order. Their positions give the index that is
            // passed to the search.
            vidcol  = CxsConverter.ValueToStringCollection(ExpandDataPathAndGet("@main.Input.FVN", "child_ids"));
            // Only the two known types start a search. Any other or empty type skips it but still
            // refreshes and refocuses.
            if (vtype=="BLOCK-VAR")
            {
                 // The index is 1-based. For children A, B and C with eoname B, IndexOf gives 1
                 // and 2 is passed. A name that is not found gives -1, so 0 is passed.
                 this.GxSearchVariable(ExpandDataPath("@main"), vidcol.IndexOf(eoname) + 1, "", "", "BLOCK-VAR");
            }
            else
            if (vtype=="BLOCK-VEC")
            {
                 this.GxSearchVariable(ExpandDataPath("@main"), vidcol.IndexOf(eoname) + 1, "", "", "BLOCK-VEC");
            }
            // UpdateAll and then UpdateDisplay(null) run after the search, so the slots show
            // whatever it changed.
            UpdateAll();
            UpdateDisplay(null);
            MMMixer_Blocko_VarWiz view = View as MMMixer_Blocko_VarWiz;
            if (view != null)
            {
                // Focus goes to the part named PART_editControl inside slot 0's combo template,
                // not to the combo itself. If the template has no such part, the as-cast yields
                // null.
                Keyboard.Focus((view.cboRowsvw_0.Template.FindName("PART_editControl", view.cboRowsvw_0) as FrameworkElement));
            }                       
        }

        private void cmdClose_CommandExecute(object parameter)
        {
            // UpdateAll runs before CloseForm, so the update happens while the form and its
            // bindings still exist.
            UpdateAll();
            //form的close
            CloseForm();
        }

        /// <summary>
        /// The base handler runs first, then three branches are tried in order. The last one
        /// catches a Value change on any other property, so editing any slot field also lays out
        /// the rows again.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            base.OnSubPropertyDataChanged(pd, subPropertyName);

			// Switching between BLOCK-VAR and BLOCK-VEC selects the other folder table in
			// Display2, so the set of visible rows can change.
			if (pd.Name == "cboType_MultiMap" && subPropertyName == "Value")
            {
                Display2();
            }
            else
            if (pd.Name == "mbvnum_var2"&& subPropertyName == "Value")
            {
                // The selector reports the "<New>" entry as the varno value. It is replaced below
                // by the name of a child created for it.
                if ((string)ResolveParameter("varno") == "<New>") 
                {
                    // The count is read before AddChild, so it equals the position of the new
                    // child. With three existing children the new varno is "#3". If the count
                    // cannot be converted, comcount has no value and reading .Value throws
                    // InvalidOperationException.
                    int? comcount = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Input.FVN", "child_count"));
                    AddChild("@main.Input.FVN", -1);
                    ResolveUpdateParameter("varno", "#" + comcount.Value);
                }
                Display2();
            }
            else
            if (subPropertyName == "Value")
            {
                Display2();
            }
        }

        /// <summary>
        /// Lays out the six slots for the selected variable. For example, suppose the type is
        /// BLOCK-VAR and only FVN_VARIABLE, FVN_ID1 and FVN_ELEM contain the variable with
        /// can_enter true. Then slots 0 to 2 get the Variable, ID1 and Element captions, vwrow0 to
        /// vwrow2 get those folder names, and slots 3 to 5 are hidden.
        /// </summary>
        private void Display2()
        {
            string eoname, vtype;
            int j;
            j = 0;
            eoname = CxsConverter.ValueToString(ResolveParameter("varno"));
            vtype = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.FVN_VARTYPE." + eoname, "value"));
            // With no variable selected, nothing is touched, and the slots keep whatever layout
            // they had before.
            if (!string.IsNullOrEmpty(eoname))
            {
                //vartype的值有兩種，一種為blockvar一種為blockvec
                int min = 0;
                // Row 0 of initialvary holds the FVN folders for BLOCK-VAR and row 1 the FVC
                // folders for BLOCK-VEC. Any type other than BLOCK-VEC uses row 0.
                if(vtype=="BLOCK-VEC")
                {
                    min = 1;
                }
                // i walks the six candidate folders and j is the next free slot. j advances only
                // for folders that apply, so the used slots have no gaps and keep the table order.
                for (int i = 0; i <= 5; i++)
                {
                    string var = initialvary[min, i];
                    System.Collections.ObjectModel.Collection<string> elements = CxsConverter.ValueToStringCollection(ExpandDataPathAndGet("@main.Input." + var, "child_ids"));
                    if (elements != null)
                    {                        
                        // A folder applies only if it has a child named after the variable and
                        // that child's can_enter is true. A null can_enter is skipped, the same as
                        // false.
                        if (elements != null && elements.Contains(eoname))
                        {
                            bool? v1 = CxsConverter.ValueToBoolean(ExpandDataPathAndGet("@main.Input." + var + "." + eoname, "can_enter"));
                            if (v1 != null)
                            {
                                if ((bool)v1)
                                {
                                    //設定label的visibility跟captions,讓row1只有四rows而不是六rows
                                    lblrowsvw_Visibilities[j] = Visibility.Visible;
                                    // The caption comes from the folder index i, but it is stored
                                    // at the slot index j.
                                    lblrowsvw_Captions[j] = initialtext[i];

                                    //sentence頁面的時候無效
                                    if (i == 1)
                                    {
                                        // The Sentence folder (i == 1) gets a disabled combo.
                                        // Every other folder's combo is enabled.
                                        cboRowsvw_Enabled[j] = false;
                                    }
                                    else
                                    {
                                        cboRowsvw_Enabled[j] = true;
                                    }

                                    //從option list判斷要畫cbo還是畫txt
                                    if (ExpandDataPathAndGet("@main.Input." + var + "." + eoname, "option_list") == DBNull.Value)
                                    {
                                        // With no option_list, the field is shown as a text box
                                        // and the combo is hidden. Otherwise the combo is shown
                                        // instead.
                                        cboRowsvw_Visibilities[j] = Visibility.Hidden;
                                        txtRowsvw_Visibilities[j] = Visibility.Visible;
                                    }
                                    else
                                    {
                                        cboRowsvw_Visibilities[j] = Visibility.Visible;
                                        txtRowsvw_Visibilities[j] = Visibility.Hidden;
                                    }
                                    //設定find這個button的visibility，因為variable為row0
                                    if (j == 0)
                                    {
                                        // The Find button follows slot 0's combo visibility. It
                                        // appears only when the first applicable field has an
                                        // option list.
                                        cmdFind_Visibility = cboRowsvw_Visibilities[0];
                                    }                        
                                    MMMixer_Blocko_VarWiz view = View as MMMixer_Blocko_VarWiz;
                                    if(view != null)
                                    {
                                        view.FindName("txtRowsvw_" + j.ToString());
                                        // The combo is looked up by name in the view for slot j.
                                        // It is switched to text-box display when the slot's
                                        // caption equals the Sentence label.
                                        MMComboEdit cbo = view.FindName("cboRowsvw_" + j.ToString()) as MMComboEdit;
                                        if(cbo != null)
                                        {
                                            if (initialtext[i] == Resources.MMMixer_Blocko_VarVec_ViewModel_PropmtLabel_Sentence)
                                            {                                    
                                                cbo.DisplayAsTextBox = true;                                    
                                            }
                                            else
                                            {
                                                cbo.DisplayAsTextBox = false;
                                            }
                                        }
                                    }                            
                                    // Stores the folder name in vwrowj, which repoints every
                                    // property path that uses @vwrowj to this folder.
                                    ResolveUpdateParameter("vwrow" + j, var);
                                    j++;
                                }
                            }
                        }
                    }
                }
                //如果沒有不符合上述兩個條件的話，把訊息藏到label的後面，讓訊息看不見
                for (int i = j; i <= 5; i++)
                {
                    lblrowsvw_Visibilities[i] = System.Windows.Visibility.Hidden;
                    cboRowsvw_Visibilities[i] = Visibility.Hidden;
                    txtRowsvw_Visibilities[i] = Visibility.Hidden;
                }
                //設定顯示的結果
                OnPropertyChanged("lblrowsvw_Visibilities");
                OnPropertyChanged("lblrowsvw_Captions");
                OnPropertyChanged("cboRowsvw_Enabled");
                OnPropertyChanged("cboRowsvw_Visibilities");
                OnPropertyChanged("txtRowsvw_Visibilities");
                OnPropertyChanged("cmdFind_Visibility");
            }
        }
        #region auto
        /// <summary>
        /// The folder tables and captions are filled only on the initial update, and the first
        /// layout happens right after that. Later updates run only the base handler.
        /// </summary>
        protected override void OnUpdateData()
        {
            base.OnUpdateData();

            if (IsInitialUpdate == true)
            {
                // Folder names for BLOCK-VAR, indexed by the same i used in Display2. Index 1 must
                // stay the Sentence folder, because Display2 disables the combo for i == 1.
                initialvary[0, 0] = "FVN_VARIABLE";
                initialvary[0, 1] = "FVN_SENTENCE";
                initialvary[0, 2] = "FVN_ID1";
                initialvary[0, 3] = "FVN_ID2";
                initialvary[0, 4] = "FVN_ID3";
                initialvary[0, 5] = "FVN_ELEM";
                initialvary[1, 0] = "FVC_VARIABLE";
                initialvary[1, 1] = "FVC_SENTENCE";
                initialvary[1, 2] = "FVC_ID1";
                initialvary[1, 3] = "FVC_ID2";
                // The BLOCK-VEC table has only four named folders. Its last two entries are empty
                // strings.
                initialvary[1, 4] = "";
                initialvary[1, 5] = "";
                // One caption list serves both tables, so folder i of either type gets caption i.
                initialtext[0] = Resources.MMMixer_Blocko_VarVec_ViewModel_PropmtLabel_Variable;
                initialtext[1] = Resources.MMMixer_Blocko_VarVec_ViewModel_PropmtLabel_Sentence;
                initialtext[2] = Resources.MMMixer_Blocko_VarVec_ViewModel_PropmtLabel_ID1;
                initialtext[3] = Resources.MMMixer_Blocko_VarVec_ViewModel_PropmtLabel_ID2;
                initialtext[4] = Resources.MMMixer_Blocko_VarVec_ViewModel_PropmtLabel_ID3;
                initialtext[5] = Resources.MMMixer_Blocko_VarVec_ViewModel_PropmtLabel_Element;
                #region //cmdFind_Visibility cboRowsvw_Visibilities中的visibility皆與此處相關
                Display2();
                #endregion
            }
        }
        /// <summary>
        /// Captions per slot. The six items are indexed by slot j, and the setter swaps the
        /// collection without raising any change notification.
        /// </summary>
        public ObservableCollection<string> lblrowsvw_Captions
        {
            get
            {
                return _lblrowsvw_Captions;
            }

            set
            {
                _lblrowsvw_Captions = value;
            }
        }
        /// <summary>
        /// Combo visibility per slot, indexed by slot j. It is shown opposite to
        /// txtRowsvw_Visibilities for every slot that is in use.
        /// </summary>
        public ObservableCollection<Visibility> cboRowsvw_Visibilities
        {
            get
            {
                return _cboRowsvw_Visibilities;
            }

            set
            {
                _cboRowsvw_Visibilities = value;
            }
        }
        public ObservableCollection<Visibility> txtRowsvw_Visibilities
        {
            get
            {
                return _txtRowsvw_Visibilities;
            }

            set
            {
                _txtRowsvw_Visibilities = value;
            }
        }
        public ObservableCollection<Visibility> lblrowsvw_Visibilities
        {
            get
            {
                return _lblrowsvw_Visibilities;
            }

            set
            {
                _lblrowsvw_Visibilities = value;
            }
        }

        /// <summary>
        /// Combo enabled flag per slot. Display2 sets it to false only for a slot holding the
        /// Sentence folder.
        /// </summary>
        public ObservableCollection<bool> cboRowsvw_Enabled
        {
            get
            {
                return _cboRowsvw_Enabled;
            }

            set
            {
                _cboRowsvw_Enabled = value;
            }
        }
        /// <summary>
        /// Unlike the collection properties, this setter raises cmdFind_Visibility, but only when
        /// the value actually changes.
        /// </summary>
        public Visibility cmdFind_Visibility
        {
            get
            {
                return _cmdFind_Visibility;
            }

            set
            {
                if (value != _cmdFind_Visibility)
                {
                    _cmdFind_Visibility = value;
                    OnPropertyChanged("cmdFind_Visibility");
                }
            }
        }

        /// <summary>
        /// Sized 2 by 14 and 14, but only indexes 0 to 5 are ever written or read.
        /// </summary>
        private string[,] initialvary = new string[2, 14];
        private string[] initialtext = new string[14];
        /// <summary>
        /// Placeholder captions until Display2 overwrites the slots that are in use. Slots left
        /// hidden keep their last caption.
        /// </summary>
        private ObservableCollection<string> _lblrowsvw_Captions = new ObservableCollection<string>(new string[] { "row0", "row1", "row2", "row3", "row4", "row5" });
        /// <summary>
        /// A new Visibility array holds the default value 0, which is Visibility.Visible, so every
        /// slot starts out visible until Display2 runs.
        /// </summary>
        private ObservableCollection<Visibility> _cboRowsvw_Visibilities = new ObservableCollection<Visibility>(new Visibility[6]);
        private ObservableCollection<Visibility> _txtRowsvw_Visibilities = new ObservableCollection<Visibility>(new Visibility[6]);
        private ObservableCollection<Visibility> _lblrowsvw_Visibilities = new ObservableCollection<Visibility>(new Visibility[6]);
        /// <summary>
        /// Every combo starts enabled. Display2 disables only the slot that holds the Sentence
        /// folder.
        /// </summary>
        private ObservableCollection<bool> _cboRowsvw_Enabled = new ObservableCollection<bool>(new[] { true, true, true, true, true, true });
        /// <summary>
        /// Defaults to Visibility.Visible, the enum's zero value, until Display2 copies in slot 0's
        /// combo visibility.
        /// </summary>
        private Visibility _cmdFind_Visibility;
        #endregion
    }
}
