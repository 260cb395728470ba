/*
 * View model for a separator block's EO options tab. It exposes commands that open dialog forms,
 * registered properties for the component settings, and a grid of script methods whose rows use
 * grdScMeth_GridData_ItemTemplate. Each command is created on first read of its property and then
 * cached, so bindings reuse one instance. The view assigns SelectedRowIndexes; changes to that
 * collection re-run the edit command's can-execute check. When the edit command runs, it reads the
 * selected row's script type and ID, builds the path to that script's Input node and opens the
 * local or global script form.
 */
using System;
using System.Collections;
using System.Collections.ObjectModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.AspenCxs.CxsViewModel;
using System.Windows.Input;
using Microsoft.Practices.Composite.Presentation.Commands;
using BelneLia.AspenCxs;
using System.Windows;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.LanroVex.Localization.Utility;
using BelneLia.LanroVex.Localization.Properties;

namespace BelneLia.LanroVex.MMForms.Blocks.Mix_Split.Sep
{
	public partial class MMSep_Eoopti_Model_ViewModel: MMTabPageViewModel
	{

			#region Commands

		/// <summary>
		/// Null until cmdAddOpt_Command is first read.
		/// </summary>
		ICommand _cmdAddOpt_Command = null;
		public ICommand cmdAddOpt_Command
		{
			get
			{
                        // Lazy creation: every read after the first returns the same command
                        // object.
                        if ( _cmdAddOpt_Command == null)
                        {
                            _cmdAddOpt_Command = new CxvDelegateCommand<object>(cmdAddOpt_CommandExecute);
                        }
				return _cmdAddOpt_Command;
					}
		}

        private void cmdAddOpt_CommandExecute( object parameter)
		{
			var args = new DisplayFormEventArgs();
			// The Mark_Tier_Cpp_Other_OnCommand_args call comes before the fields are filled, and
			// Mark_Tier_Cpp_Other_OnCommand comes after DisplayForm. The add-input and
			// outlet-stream commands use the same bracketing, so keep this order when editing.
			Mark_Tier_Cpp_Other_OnCommand_args(args);
			args.FormProgId = "MMMixer.MMMixer_AddOpt";
			args.LegacyFlags = 0;
			args.HelpId = "HID_MODELFORMS_SEPARATOR_EOOPTION_EDIT_PAGE_ADDITIONAL_OPT_BUTTON".GetHelpIdFromAliasName();
			args.HelpFile = "common.hlp";
			args.ShowPrompts = true;
			// Only this form receives CompleteDataPaths.
			args.CompleteDataPaths = new string[] { "@main.CC Nodes.l2cp2"};
			args.ShortName = Resources.MMHeatx_Eoopti_Model_ViewModel_AdditionalOptions;
			DisplayForm(args);
			Mark_Tier_Cpp_Other_OnCommand(args);
		}
		ICommand _cmdAddVar_Command = null;
		public ICommand cmdAddVar_Command
		{
			get
			{
                        if ( _cmdAddVar_Command == null)
                        {
                            _cmdAddVar_Command = new CxvDelegateCommand<object>(cmdAddVar_CommandExecute);
                        }
				return _cmdAddVar_Command;
					}
		}

        private void cmdAddVar_CommandExecute( object parameter)
		{
			// We don't display anything unless we have valid model type
			var type_string = ExpandDataPathAndGet("@main", "type") as string;
			if (string.IsNullOrEmpty(type_string))
				return;
			var args = new DisplayFormEventArgs();
			args.LegacyFlags = 0;
			// The block type is upper-cased first, so "Heater" matches "HEATER" and opens the
			// MMFlash2 form. Types that have no case, such as "PUMP", leave FormProgId unset.
			switch(type_string.ToUpperInvariant())
			{
			case "MIXER":
				args.FormProgId = "MMMixer.MMMixer_RTOpt_Input"; break;
			case "FLASH2":
			case "HEATER":
				args.FormProgId = "MMFlash2.MMFlash2_RTOpt_Input"; break;
			case "FSPLIT":
				args.FormProgId = "MMFSplit.MMFSplit_RTOpt_Input"; break;
			case "FEEDBL":
			case "STRVAR":
				args.FormProgId = "MMStrvar.MMStrvar_RTOpt_Input"; break;
			case "RADFRAC":
				// RADFRAC opens a different form name pattern. It is the only case that ORs bit 4
				// into LegacyFlags, which gives 4 because the flags start at 0.
				args.FormProgId = "MMRadfrac.MMRadfrac_RTOpt"; args.LegacyFlags |= 4; break;
			default: break;
			}
			// Relies on FormProgId being empty when no case set it, so unknown block types open
			// nothing.
			if (string.IsNullOrEmpty(args.FormProgId)) return;
			args.HelpId = 186;
			args.HelpFile = "Common.hlp";
			args.ShowPrompts = true;
			args.ShortName = Resources.MMSep_Eoopti_Model_ViewModel_EOOptions;
			DisplayForm(args);
		}
		ICommand _cmdAddInput_Command = null;
		public ICommand cmdAddInput_Command
		{
			get
			{
                        if ( _cmdAddInput_Command == null)
                        {
                            _cmdAddInput_Command = new CxvDelegateCommand<object>(cmdAddInput_CommandExecute);
                        }
				return _cmdAddInput_Command;
					}
		}

        private void cmdAddInput_CommandExecute( object parameter)
		{
			var args = new DisplayFormEventArgs();
			Mark_Tier_Cpp_Other_OnCommand_args(args);
			args.FormProgId = "MMMixer.MMMixer_AddInp";
			args.LegacyFlags = 0;
			args.HelpId = "HID_MODELFORMS_SEPARATOR_EOOPTION_EDIT_PAGE_ADD_WITH_MENU_USER_INPUT_ITEM".GetHelpIdFromAliasName();
			args.HelpFile = "common.hlp";
			args.ShowPrompts = true;
			args.ShortName = Resources.MMHeatx_Eoopti_Model_ViewModel_AddInput;
			DisplayForm(args);
			Mark_Tier_Cpp_Other_OnCommand(args);
		}
		ICommand _cmdOutStr_Command = null;
		public ICommand cmdOutStr_Command
		{
			get
			{
                        if ( _cmdOutStr_Command == null)
                        {
                            _cmdOutStr_Command = new CxvDelegateCommand<object>(cmdOutStr_CommandExecute);
                        }
				return _cmdOutStr_Command;
					}
		}

        private void cmdOutStr_CommandExecute( object parameter)
		{
			var args = new DisplayFormEventArgs();
			Mark_Tier_Cpp_Other_OnCommand_args(args);
			args.FormProgId = "MMSep.MMSep_Eoopti_OutStr";
			args.LegacyFlags = 0;
			args.HelpId = "Set_Up_5_See_Output_32".GetHelpIdFromAliasName();
			args.HelpFile = "Common.hlp";
			args.ShowPrompts = true;
			args.ShortName = Resources.MMSep_Eoopti_Model_ViewModel_EOOptions_Outlet_stream_components;
			// Only this form is opened with CanResize.
			args.ResizeMode = ResizeMode.CanResize;
			DisplayForm(args);
			Mark_Tier_Cpp_Other_OnCommand(args);
		}

			#endregion

		/// <summary>
		///  MMFrame1: state (CxvGroupBoxProperty)
		/// </summary>
		public static readonly CxvPropertyDeclaration MMFrame1_state_Property =
			CxvPropertyDeclaration.Register("MMFrame1_state",
			typeof(MMSep_Eoopti_Model_ViewModel), new CxvGroupBoxProperty
			{
				DisabledPrompt = Resources.MMMixer_Eoopti_Model_ViewModel_MMFrame1_state_DisabledPrompt,
			});

		public object MMFrame1_state
		{
			get { return GetValue(MMFrame1_state_Property); }
		}

		/// <summary>
		///  MMComboBox6: MultiMap (CxvMultiMapProperty)
		/// </summary>
		public static readonly CxvPropertyDeclaration MMComboBox6_MultiMap_Property =
			CxvPropertyDeclaration.Register("MMComboBox6_MultiMap",
			typeof(MMSep_Eoopti_Model_ViewModel), new CxvMultiMapProperty
			{
				Variables =
				{
					new CxvMultiMapVariable
					{
						// This path has no "@y", so the combo is page-level rather than per row.
						// Its three options store "ALWAYS", "IF-NO-COMPS" or "NEVER" in
						// AUTO_COMPS.
						Name = "MMComboBox6_var1",
						DataPath = "@main.Input.AUTO_COMPS",
					},
				},
				Options =
				{
					new CxvMultiMapOption
					{
						Display = "Always",
						DisplayResourceKey = "MMSep_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Always",
						Value = "MMComboBox6_MultiMapOption_1",
						Values =
						{
							new CxvMultiMapValue
							{
								Variable = "MMComboBox6_var1",
								Value = "ALWAYS",
							},
						},
					},
					new CxvMultiMapOption
					{
						Display = "No model comps",
						DisplayResourceKey = "MMSep_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_No_model_comps",
						Value = "MMComboBox6_MultiMapOption_2",
						Values =
						{
							new CxvMultiMapValue
							{
								Variable = "MMComboBox6_var1",
								Value = "IF-NO-COMPS",
							},
						},
					},
					new CxvMultiMapOption
					{
						Display = "Never",
						DisplayResourceKey = "MMSep_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Never",
						Value = "MMComboBox6_MultiMapOption_3",
						Values =
						{
							new CxvMultiMapValue
							{
								Variable = "MMComboBox6_var1",
								Value = "NEVER",
							},
						},
					},
				},
			});

		public object MMComboBox6_MultiMap
		{
			get { return GetValue(MMComboBox6_MultiMap_Property); }
		}

		/// <summary>
		///  MMLBUText10: var1 (CxvVariableProperty)
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText10_var1_Property =
			CxvPropertyDeclaration.Register("MMLBUText10_var1",
			typeof(MMSep_Eoopti_Model_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.AUTO_COMPS_T",
			});

		public object MMLBUText10_var1
		{
			get { return GetValue(MMLBUText10_var1_Property); }
		}

		/// <summary>
		///  MMComboBox1: var1 (CxvVariableProperty)
		/// </summary>
		public static readonly CxvPropertyDeclaration MMComboBox1_var1_Property =
			CxvPropertyDeclaration.Register("MMComboBox1_var1",
			typeof(MMSep_Eoopti_Model_ViewModel), new CxvVariableProperty
			{
				ExposeAs = CxvVariableTypeCode.SingleString,
				DataPath = "@main.Input.EO_COMPS",
			});

		public object MMComboBox1_var1
		{
			get { return GetValue(MMComboBox1_var1_Property); }
		}

		/// <summary>
		///  cmdAddVar: var1 (CxvCmdButtonProperty)
		/// </summary>
		public static readonly CxvPropertyDeclaration cmdAddVar_var1_Property =
			CxvPropertyDeclaration.Register("cmdAddVar_var1",
			typeof(MMSep_Eoopti_Model_ViewModel), new CxvCmdButtonProperty
			{
				IsEnabledCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.RTOPT",
				},
			});

		/// <summary>
		/// The add-variable button is enabled only while the RTOPT test under CC Nodes holds.
		/// </summary>
		public object cmdAddVar_var1
		{
			get { return GetValue(cmdAddVar_var1_Property); }
		}

		/// <summary>
		///  grdScMeth: GridData (CxvVectorProperty)
		/// </summary>
		public static readonly CxvPropertyDeclaration grdScMeth_GridData_Property =
			CxvPropertyDeclaration.Register("grdScMeth_GridData",
			typeof(MMSep_Eoopti_Model_ViewModel), new CxvVectorProperty
			{
				ItemType = typeof(MMSep_Eoopti_Model_ViewModel.grdScMeth_GridData_ItemTemplate),
					IndexBasis = new CxvChildCountIndexBasis
					{
						Name = "y",
						DataPath = "@main.Input.SC_METHOD",
						UseChildId = true,
					},
			});

		public object grdScMeth_GridData
		{
			get { return GetValue(grdScMeth_GridData_Property); }
		}

		/// <summary>
		/// Unlike the other commands, this one is a DelegateCommand with a can-execute delegate.
		/// That gives it RaiseCanExecuteChanged, which the selection handler calls.
		/// </summary>
		private DelegateCommand<object> _cmdEdit_Command = null;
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

		private void cmdEdit_CommandExecute(object parameter)
		{
			// Does nothing unless exactly one row is selected.
			if (_selectedRowIndexes.Count != 1) return;
			int idx = _selectedRowIndexes[0];
			if (idx >= 0)
			{
				var row = ((IList)grdScMeth_GridData)[idx] as MMSep_Eoopti_Model_ViewModel.grdScMeth_GridData_ItemTemplate;
				// Both values come from the row template: the script type stored in SC_TYPE, and
				// the script name chosen by the ID selector.
				var scrType = row.ResolveViewPropertyPath("MMComboBox2_var1.Value") as string;
				var scrId = row.ResolveViewPropertyPath("ID.Value") as string;
				// Trims the "main" path just after its last "Data". Example: "Top.Data.Blocks.B1"
				// has lastIdx 4, the substring becomes "Top.Data", and the prefix becomes
				// "Top.Data.EO Configuration.". A path with no "Data", or one that starts with it
				// at index 0, falls back to "Top.appModelV8".
				var path = CxsConverter.ValueToString(ResolveParameter("main", null));
				int lastIdx = path.LastIndexOf("Data");
				if(lastIdx > 0)
				{
					path = path.Substring(0, lastIdx + 4);
				} else path = "Top.appModelV8";
				path += ".EO Configuration.";
				if(string.Compare(scrType, "LOCALSCRIPT", StringComparison.OrdinalIgnoreCase) == 0)
				{
					if(!string.IsNullOrEmpty(scrId))
					{
						var dlgArgs = new DisplayFormEventArgs
						{
							FormProgId = "MMScMethod.MMScMethod_Setup_LocScr",
							LegacyFlags = 0,
							HelpId = "HID_MODELFORMS_SEPARATOR_MULTISECTION_DIALOG1_EO_CONFIG_RIGHT_CLICK_FOR_HELP_LAYOUT_TAB_SCRIPT_TYPE_LOCAL_LAYOUT_EDIT_BUTTON".GetHelpIdFromAliasName(),
							HelpFile = "eoconf.hlp",
							ShowPrompts = true,
							ShortName = Resources.MMACMModel_Blocko_EOOptions_LocalScript
						};
						// Example: local script ID "S1" with the prefix above gives "Top.Data.EO
						// Configuration.Local Scripts.S1.Input". It is passed as the form's
						// "Input" parameter.
						var scriptPath = path + "Local Scripts.";
						dlgArgs.Parameters.Add("Input", scriptPath + scrId + ".Input");
						DisplayForm(dlgArgs);
					}
					else
					{
						// An empty ID shows a message box instead of opening the form.
						ShowMessageBox(new ShowMessageBoxEventArgs
						{
							Message = Resources.MMACMModel_Blocko_EOOptions_SpecifyGlobalScriptID, 
							Title = Resources.MMACMModel_Blocko_EOOptions_EditVariable
						});
					}
				} else if (string.Compare(scrType, "GLOBALSCRIPT", StringComparison.OrdinalIgnoreCase) == 0)
				{
					if(!string.IsNullOrEmpty(scrId))
					{
						var dlgArgs = new DisplayFormEventArgs
						{
							FormProgId = "MMScMethod.MMScMethod_Setup_GloScr",
							LegacyFlags = 0,
							HelpId = "HID_MODELFORMS_SEPARATOR_MULTISECTION_DIALOG1_EO_CONFIG_RIGHT_CLICK_FOR_HELP_LAYOUT_TAB_SCRIPT_TYPE_GLOBAL_LAYOUT_EDIT_BUTTON".GetHelpIdFromAliasName(),
							HelpFile = "eoconf.hlp",
							ShowPrompts = true,
							ShortName = Resources.MMACMModel_Blocko_EOOptions_GlobalScript
						};
						// Same path building as the local branch, but under "Global Scripts.".
						var scriptPath = path + "Global Scripts.";
						dlgArgs.Parameters.Add("Input", scriptPath + scrId + ".Input");
						DisplayForm(dlgArgs);
					}
					else
					{
						ShowMessageBox(new ShowMessageBoxEventArgs
						{
							Message = Resources.MMACMModel_Blocko_EOOptions_SpecifyGlobalScriptID, 
							Title = Resources.MMACMModel_Blocko_EOOptions_EditVariable
						});
					}
				}
			}
		}

		/// <summary>
		/// True only for a single selected row that is inside the grid and is not the last row.
		/// With 3 rows, only indexes 0 and 1 can qualify. Rows whose type is "File", in any case,
		/// are excluded. A row with no type returns true, although the execute method then matches
		/// neither branch and does nothing.
		/// </summary>
		private bool cmdEdit_CommandCanExecute(object parameter)
		{
			if(_selectedRowIndexes != null && _selectedRowIndexes.Count == 1)
			{
				var rowIdx = _selectedRowIndexes[0];
				var col = grdScMeth_GridData as System.Collections.IList;
				if(rowIdx >= 0 && rowIdx < col.Count - 1)
				{
					var scrType = (col[rowIdx] as MMSep_Eoopti_Model_ViewModel.grdScMeth_GridData_ItemTemplate).ResolveViewPropertyPath("MMComboBox2_var1.Value") as string;
					return (string.Compare(scrType, "File", StringComparison.InvariantCultureIgnoreCase) != 0);
				}
			}
			return false;
		}

		/// <summary>
		/// Null until the view assigns it; the can-execute check guards against that.
		/// </summary>
		ObservableCollection<int> _selectedRowIndexes;
		public ObservableCollection<int> SelectedRowIndexes
		{
			get
			{
				return _selectedRowIndexes;
			}
			set
			{
				if(value != _selectedRowIndexes)
				{
					// Detaches from the previous collection so that it stops re-evaluating this
					// command.
					if(_selectedRowIndexes != null)
					{
						_selectedRowIndexes.CollectionChanged -= _selectedRowIndexes_CollectionChanged;
					}
					_selectedRowIndexes = value;
					_selectedRowIndexes.CollectionChanged += _selectedRowIndexes_CollectionChanged;
				}
			}
		}

		/// <summary>
		/// Any add, remove or replace in the selection re-runs cmdEdit_CommandCanExecute through
		/// RaiseCanExecuteChanged.
		/// </summary>
		private void _selectedRowIndexes_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
		{
			cmdEdit_Command.RaiseCanExecuteChanged();
		}
	}
}
