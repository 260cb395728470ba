/*
 * Backs a tab page of an EO options form for the block bound as @main, exposing bindable
 * properties whose values and visibility come from data paths under @main. Commands open further
 * forms: additional options, additional variables (the form depends on the block type read from
 * @main), additional inputs, and a script setup form for the selected script-method row. A nested
 * item template describes each grid row, and the grid property builds one row per child of
 * SC_METHOD. The view pushes the selected row indexes through SelectedRowIndexes; the edit command
 * reads them to find its target row and is re-queried whenever that collection changes.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Mix_Split.Fsplit
{
  using Microsoft.Win32;
  using Microsoft.Practices.Composite.Presentation.Commands;
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.Collections.ObjectModel;
  using System.IO;
  using System.Windows.Input;
  using BelneLia.AspenCxs;
  using BelneLia.AspenCxs.CxsViewModel;
  using BelneLia.LanroVex.MMControls;
  using BelneLia.LanroVex.MMControls.CompositeEvents;
  using BelneLia.WpfControls.Engineering;
  using BelneLia.LanroVex.Localization.Properties;


  public class MMFsplit_Eoopti_Model_ViewModel : MMTabPageViewModel
  {
    /// <summary>
    /// Cached command instance, created on first read of the property below so every binding gets
    /// the same object.
    /// </summary>
    private ICommand _cmdAddOpt_Command;
    public ICommand cmdAddOpt_Command
    {
      get
      {
        // Lazily builds the command on first access; later reads return the stored instance.
        if (_cmdAddOpt_Command == null)
          _cmdAddOpt_Command = new CxvDelegateCommand<object>(cmdAddOpt_CommandExecute);
        return _cmdAddOpt_Command;
      }
    }

    /// <summary>
    /// Ignores its parameter and opens the additional-options form with fixed settings, passing one
    /// complete data path.
    /// </summary>
    private void cmdAddOpt_CommandExecute(object parameter)
    {
      DisplayFormEventArgs displayFormEventArgs = new DisplayFormEventArgs();
      displayFormEventArgs.FormProgId = "MMMixer.MMMixer_AddOpt";
      displayFormEventArgs.LegacyFlags = 0;
      displayFormEventArgs.HelpId = 177;
      displayFormEventArgs.HelpFile = "Common.hlp";
      displayFormEventArgs.ShowPrompts = true;
      displayFormEventArgs.CompleteDataPaths = new string[] { "@main.CC Nodes.l2cp2" };
      displayFormEventArgs.ShortName = Resources.MMHeatx_Eoopti_Model_ViewModel_AdditionalOptions;
      DisplayForm(displayFormEventArgs);
    }

    private ICommand _cmdAddVar_Command;
    public ICommand cmdAddVar_Command
    {
      get
      {
        if (_cmdAddVar_Command == null)
          _cmdAddVar_Command = new CxvDelegateCommand<object>(cmdAddVar_CommandExecute);
        return _cmdAddVar_Command;
      }
    }

    private void cmdAddVar_CommandExecute(object parameter)
    {
      // The block type comes from the "type" attribute of @main; a null or empty value ends the
      // command without showing anything.
      string blockType = ExpandDataPathAndGet(@"@main", "type") as string;
      if (string.IsNullOrEmpty(blockType)) return;

      DisplayFormEventArgs e = new DisplayFormEventArgs();
      e.LegacyFlags = 0;
      // The type is upper-cased with the invariant culture, so "Flash2" and "FLASH2" both match.
      // HEATER shares the FLASH2 form, and FEEDBL shares the STRVAR form; a type with no case
      // leaves FormProgId as constructed.
      switch (blockType.ToUpperInvariant())
      {
        case "MIXER":
          e.FormProgId = "MMMixer.MMMixer_RTOpt_Input";
          break;
        case "HEATER":
        case "FLASH2":
          e.FormProgId = "MMFlash2.MMFlash2_RTOpt_Input";
          break;
        case "FSPLIT":
          e.FormProgId = "MMFSplit.MMFSplit_RTOpt_Input";
          break;
        case "STRVAR":
        case "FEEDBL":
          e.FormProgId = "MMStrvar.MMStrvar_RTOpt_Input";
          break;
        case "RADFRAC":
          e.FormProgId = "MMRadfrac.MMRadfrac_RTOpt";
          // RADFRAC is the only case that changes LegacyFlags from the 0 set above.
          e.LegacyFlags = 4;
          break;
      }

      // Help settings and the title are filled and the form shown only when a case assigned a form
      // id.
      if (!string.IsNullOrEmpty(e.FormProgId))
      {
        e.HelpId = 186;
        e.HelpFile = "Common.hlp";
        e.ShowPrompts = true;
        e.ShortName = Resources.MMFsplit_Eoopti_Model_ViewModel_AddtionalVariables;
        DisplayForm(e);
      }
    }

    /// <summary>
    /// Row indexes selected in the script-method grid, set through SelectedRowIndexes and read by
    /// both the edit command's execute and can-execute methods.
    /// </summary>
    private ObservableCollection<int> _selectedRowIndexes;

    private ICommand _cmdAddInput_Command;
    public ICommand cmdAddInput_Command
    {
      get
      {
        if (_cmdAddInput_Command == null)
          _cmdAddInput_Command = new CxvDelegateCommand<object>(cmdAddInput_CommandExecute);
        return _cmdAddInput_Command;
      }
    }

    /// <summary>
    /// Ignores its parameter and opens the add-input form with fixed settings.
    /// </summary>
    private void cmdAddInput_CommandExecute(object parameter)
    {
      DisplayFormEventArgs e = new DisplayFormEventArgs();
      e.FormProgId = "MMMixer.MMMixer_AddInp";
      e.LegacyFlags = 0;
      e.HelpId = 193;
      e.HelpFile = "Common.hlp";
      e.ShowPrompts = true;
      e.ShortName = Resources.MMHeatx_Eoopti_Model_ViewModel_AddInput;

      DisplayForm(e);
    }

    private ICommand _cmdBrowse_Command;
    public ICommand cmdBrowse_Command
    {
      get
      {
        if (_cmdBrowse_Command == null)
          _cmdBrowse_Command = new CxvDelegateCommand<object>(cmdBrowse_CommandExecute);
        return _cmdBrowse_Command;
      }
    }

    private void cmdBrowse_CommandExecute(object parameter)
    {
      // The command parameter is expected to be the browse editor whose value holds a file name.
      AesXamValueEditBrowse editGrid = parameter as AesXamValueEditBrowse;
      OpenFileDialog oFile = new OpenFileDialog();
      oFile.RestoreDirectory = true;
      // The editor's current text seeds the dialog's file name only when it is non-empty.
      if (editGrid.Value != null && !string.IsNullOrEmpty(editGrid.Value.ToString()))
      {
        oFile.FileName = editGrid.Value.ToString();
      }
      // ShowDialog returns a nullable bool; only a true result writes the chosen file back to the
      // editor, so cancelling leaves the value unchanged.
      if (oFile.ShowDialog().Value)
      {
        editGrid.Value = oFile.FileName;
      }
    }

    /// <summary>
    /// Unlike the other commands, this one carries a can-execute predicate, and the
    /// selection-change handler calls RaiseCanExecuteChanged on it so the edit button tracks the
    /// grid selection.
    /// </summary>
    private DelegateCommand<object> _cmdEdit_Command;
    public DelegateCommand<object> cmdEdit_Command
    {
      get
      {
        if (_cmdEdit_Command == null)
          _cmdEdit_Command = new DelegateCommand<object>(cmdEdit_CommandExecute, cmdEdit_CommandCanExecute);
        return _cmdEdit_Command;
      }
    }

    /// <summary>
    /// Acts only when exactly one row is selected; any other selection count does nothing.
    /// </summary>
    private void cmdEdit_CommandExecute(object parameter)
    {
      if (_selectedRowIndexes.Count == 1)
      {
        int iCurrRow = _selectedRowIndexes[0];
        if (iCurrRow >= 0)
        {
          // The grid property is read as an IList and indexed by the selected row to get that
          // row's view model.
          grdScMeth_GridData_ItemTemplate currItem = (this.grdScMeth_GridData as IList)[iCurrRow] as grdScMeth_GridData_ItemTemplate;
          // Script type and ID are read through the row's view property paths, the same properties
          // MMComboBox2_var1 and ID declare in the row template.
          string sSCType = currItem.ResolveViewPropertyPath("MMComboBox2_var1.Value") as string;
          string sCurrID = currItem.ResolveViewPropertyPath("ID.Value") as string;
          // The base path is cut just after the last "Data" in the resolved main path. For
          // "A.Data.B", LastIndexOf gives 2, Substring(0, 6) yields "A.Data", and the suffix below
          // makes "A.Data.EO Configuration.".
          string parentPath = CxsConverter.ValueToString(ResolveParameter("main"));
          int iDataIndex = parentPath.LastIndexOf("Data");
          // An index of 0 or no match (-1) falls back to the fixed top-level path instead.
          if (iDataIndex > 0) parentPath = parentPath.Substring(0, iDataIndex + 4);
          else parentPath = @"Top.appModelV8";
          parentPath += @".EO Configuration.";

          // Compared ordinally ignoring case against the stored option values; a FILE row or any
          // other type matches neither branch and the command does nothing.
          if (String.Compare(sSCType, "LOCALSCRIPT", StringComparison.OrdinalIgnoreCase) == 0)
          {
            if (!string.IsNullOrEmpty(sCurrID))
            {
              DisplayFormEventArgs args = new DisplayFormEventArgs();
              args.FormProgId = "MMScMethod.MMScMethod_Setup_LocScr";
              args.LegacyFlags = 0;
              args.HelpId = 166;
              args.HelpFile = "eoconf.hlp";
              args.ShowPrompts = true;
              args.ShortName = Resources.MMACMModel_Blocko_EOOptions_LocalScript;
              String idpath = parentPath + "Local Scripts.";
              // With the example base path and ID "S1", the Input parameter becomes "A.Data.EO
              // Configuration.Local Scripts.S1.Input".
              args.Parameters.Add("Input", idpath + sCurrID + ".Input");
              this.DisplayForm(args);
            }
            else
            {
              // An empty script ID shows a message box instead of opening the form.
              this.ShowMessageBox(new ShowMessageBoxEventArgs()
              {
                Message = Resources.MMACMModel_Blocko_EOOptions_SpecifyGlobalScriptID,
                Title = Resources.MMACMModel_Blocko_EOOptions_EditVariable
              });
            }
          }
          else if (String.Compare(sSCType, "GLOBALSCRIPT", StringComparison.OrdinalIgnoreCase) == 0)
          {
            // Same flow as the local-script branch, but using the global-script form and the
            // "Global Scripts." path segment.
            if (!string.IsNullOrEmpty(sCurrID))
            {
              DisplayFormEventArgs args = new DisplayFormEventArgs();
              args.FormProgId = "MMScMethod.MMScMethod_Setup_GloScr";
              args.LegacyFlags = 0;
              args.HelpId = 166;
              args.HelpFile = "eoconf.hlp";
              args.ShowPrompts = true;
              args.ShortName = Resources.MMACMModel_Blocko_EOOptions_GlobalScript;
              String idpath = parentPath + "Global Scripts.";
              args.Parameters.Add("Input", idpath + sCurrID + ".Input");
              this.DisplayForm(args);
            }
            else
            {
              this.ShowMessageBox(new ShowMessageBoxEventArgs()
              {
                Message = Resources.MMACMModel_Blocko_EOOptions_SpecifyGlobalScriptID,
                Title = Resources.MMACMModel_Blocko_EOOptions_EditVariable
              });
            }
          }
        }
      }
    }

    /// <summary>
    /// Allows editing only with exactly one selected row whose script type is not File; a null
    /// collection returns false.
    /// </summary>
    private bool cmdEdit_CommandCanExecute(object parameter)
    {
      if (_selectedRowIndexes != null && _selectedRowIndexes.Count == 1)
      {
        int iCurrRow = _selectedRowIndexes[0];
        IList grid = grdScMeth_GridData as IList;
        // Count - 1 leaves out the last row: with 3 rows only indexes 0 and 1 pass, and with no
        // rows the bound is -1 so nothing passes.
        if (iCurrRow >= 0 && iCurrRow < grid.Count - 1)
        {
          grdScMeth_GridData_ItemTemplate currItem = grid[iCurrRow] as grdScMeth_GridData_ItemTemplate;
          string sScriptType = currItem.ResolveViewPropertyPath("MMComboBox2_var1.Value") as string;
          // String.Compare treats null as less than any string, so a row with no script type still
          // counts as editable here.
          return (String.Compare(sScriptType, "File", StringComparison.InvariantCultureIgnoreCase) != 0);
        }
      }
      return false;
    }

    /// <summary>
    /// Assigning a new collection moves the CollectionChanged subscription from the old collection
    /// to the new one.
    /// </summary>
    public ObservableCollection<int> SelectedRowIndexes
    {
      get
      {
        return _selectedRowIndexes;
      }
      set
      {
        // Assigning the same instance again is skipped, which keeps the handler from being
        // attached twice.
        if (value != _selectedRowIndexes)
        {
          // Detaching first means changes to a replaced collection no longer re-query the edit
          // command.
          if (_selectedRowIndexes != null)
            _selectedRowIndexes.CollectionChanged -= _selectedRowIndexes_CollectionChanged;
          _selectedRowIndexes = value;
          _selectedRowIndexes.CollectionChanged += _selectedRowIndexes_CollectionChanged;
        }
      }
    }

    /// <summary>
    /// Any add, remove or replace in the selection makes the view ask cmdEdit_CommandCanExecute
    /// again.
    /// </summary>
    private void _selectedRowIndexes_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
    {
      cmdEdit_Command.RaiseCanExecuteChanged();
    }

    /// <summary>
    /// Per-row view model for the script-method grid; each declared path ends in .@y, matching the
    /// index name "y" given by the grid's vector property.
    /// </summary>
    public class grdScMeth_GridData_ItemTemplate : MMViewModel
    {
      /// <summary>
      /// Local-script name as a string, visible only while the LOCASC node test holds.
      /// </summary>
      public static readonly CxvPropertyDeclaration MMComboBox3_var1_Property = CxvPropertyDeclaration.Register("MMComboBox3_var1", typeof(MMFsplit_Eoopti_Model_ViewModel.grdScMeth_GridData_ItemTemplate), new CxvVariableProperty
      {
        ExposeAs = CxvVariableTypeCode.String,
        DataPath = "@main.Input.LOCALSCRIPT.@y",
        IsVisibleCondition = new CxvLogicalTest
        {
          DataPath = "@main.CC Nodes.LOCASC.@y"
        }
      });
      public object MMComboBox3_var1
      {
        get
        {
          return GetValue(MMComboBox3_var1_Property);
        }
      }
      /// <summary>
      /// Script-type selector: each option writes its value to SC_TYPE through the
      /// MultimapOptionScriptType variable, and its option Value is the same string that the edit
      /// command and can-execute test compare against.
      /// </summary>
      public static readonly CxvPropertyDeclaration MMComboBox2_var1_Property = CxvPropertyDeclaration.Register("MMComboBox2_var1", typeof(MMFsplit_Eoopti_Model_ViewModel.grdScMeth_GridData_ItemTemplate), new CxvMultiMapProperty
      {
        Variables = 
        {
          new CxvMultiMapVariable
          {
            Name = "MultimapOptionScriptType",
            DataPath = "@main.Input.SC_TYPE.@y"
          }
        },
        Options = 
        {
          new CxvMultiMapOption
          {
            Display = "Localscript",
            DisplayResourceKey = "MMMixer_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Localscript",
            Value = "LOCALSCRIPT",
            Values = 
            {
              new CxvMultiMapValue
              {
                Variable = "MultimapOptionScriptType",
                Value = "LOCALSCRIPT"
              }
            }
          },
          new CxvMultiMapOption
          {
            Display = "Globalscript",
            DisplayResourceKey = "MMMixer_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Globalscript",
            Value = "GLOBALSCRIPT",
            Values = 
            {
              new CxvMultiMapValue
              {
                Variable = "MultimapOptionScriptType",
                Value = "GLOBALSCRIPT"
              }
            }
          },
          new CxvMultiMapOption
          {
            Display = "File",
            DisplayResourceKey = "MMMixer_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_File",
            Value = "FILE",
            Values = 
            {
              new CxvMultiMapValue
              {
                Variable = "MultimapOptionScriptType",
                Value = "FILE"
              }
            }
          }
        }
      });
      public object MMComboBox2_var1
      {
        get
        {
          return GetValue(MMComboBox2_var1_Property);
        }
      }
      /// <summary>
      /// Global-script name, shown in lower case and visible only while the GLOBSC node test holds.
      /// </summary>
      public static readonly CxvPropertyDeclaration MMComboBox4_var1_Property = CxvPropertyDeclaration.Register("MMComboBox4_var1", typeof(MMFsplit_Eoopti_Model_ViewModel.grdScMeth_GridData_ItemTemplate), new CxvVariableProperty
      {
        ExposeAs = CxvVariableTypeCode.String,
        DataPath = "@main.Input.GLOBALSCRIPT.@y",
        DisplayedCase = CxsDisplayedCase.Lower,
        IsVisibleCondition = new CxvLogicalTest
        {
          DataPath = "@main.CC Nodes.GLOBSC.@y"
        }
      });
      public object MMComboBox4_var1
      {
        get
        {
          return GetValue(MMComboBox4_var1_Property);
        }
      }
      /// <summary>
      /// User method value from USER_METHOD, shown in upper case.
      /// </summary>
      public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property = CxvPropertyDeclaration.Register("MMTextBox3_var1", typeof(MMFsplit_Eoopti_Model_ViewModel.grdScMeth_GridData_ItemTemplate), new CxvVariableProperty
      {
        DataPath = "@main.Input.USER_METHOD.@y",
        DisplayedCase = CxsDisplayedCase.Upper
      });
      public object MMTextBox3_var1
      {
        get
        {
          return GetValue(MMTextBox3_var1_Property);
        }
      }
      /// <summary>
      /// Script method timing selector; the option Values are internal identifiers, while INIT,
      /// PRESOLVE or POSTSOLVE is what gets written to SC_METHOD.
      /// </summary>
      public static readonly CxvPropertyDeclaration MMComboBox5_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox5_MultiMap", typeof(MMFsplit_Eoopti_Model_ViewModel.grdScMeth_GridData_ItemTemplate), new CxvMultiMapProperty
      {
        Variables = 
        {
          new CxvMultiMapVariable
          {
            Name = "MMComboBox5_var1",
            DataPath = "@main.Input.SC_METHOD.@y"
          }
        },
        Options = 
        {
          new CxvMultiMapOption
          {
            Display = "INIT",
            DisplayResourceKey = "MMFsplit_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_INIT",
            Value = "MMComboBox5_MultiMapOption_1",
            Values = 
            {
              new CxvMultiMapValue
              {
                Variable = "MMComboBox5_var1",
                Value = "INIT"
              }
            }
          },
          new CxvMultiMapOption
          {
            Display = "PRESOLVE",
            DisplayResourceKey = "MMFsplit_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_PRESOLVE",
            Value = "MMComboBox5_MultiMapOption_2",
            Values = 
            {
              new CxvMultiMapValue
              {
                Variable = "MMComboBox5_var1",
                Value = "PRESOLVE"
              }
            }
          },
          new CxvMultiMapOption
          {
            Display = "POSTSOLVE",
            DisplayResourceKey = "MMFsplit_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_POSTSOLVE",
            Value = "MMComboBox5_MultiMapOption_3",
            Values = 
            {
              new CxvMultiMapValue
              {
                Variable = "MMComboBox5_var1",
                Value = "POSTSOLVE"
              }
            }
          }
        }
      });
      public object MMComboBox5_MultiMap
      {
        get
        {
          return GetValue(MMComboBox5_MultiMap_Property);
        }
      }
      /// <summary>
      /// Row ID read by the edit command: a selector whose choices are guarded by node tests, with
      /// the GLOBSC choice listed before the LOCASC one, reading GLOBALSCRIPT or LOCALSCRIPT
      /// respectively.
      /// </summary>
      public static readonly CxvPropertyDeclaration ID_Property = CxvPropertyDeclaration.Register("ID", typeof(MMFsplit_Eoopti_Model_ViewModel.grdScMeth_GridData_ItemTemplate), new CxvPropertySelector
      {
        Choices = 
        {
          new CxvPropertyChoice
          {
            Conditions = 
            {
              new CxvLogicalTest
              {
                DataPath = "@main.CC Nodes.GLOBSC.@y"
              }
            },
            Property = new CxvVariableProperty
            {
              ExposeAs = CxvVariableTypeCode.String,
              DataPath = "@main.Input.GLOBALSCRIPT.@y"
            }
          },
          new CxvPropertyChoice
          {
            Conditions = 
            {
              new CxvLogicalTest
              {
                DataPath = "@main.CC Nodes.LOCASC.@y"
              }
            },
            Property = new CxvVariableProperty
            {
              ExposeAs = CxvVariableTypeCode.String,
              DataPath = "@main.Input.LOCALSCRIPT.@y"
            }
          }
        }
      });
      public object ID
      {
        get
        {
          return GetValue(ID_Property);
        }
      }
      /// <summary>
      /// Script file name from FILE, upper case, editable only while the FILESC node test holds.
      /// </summary>
      public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(MMFsplit_Eoopti_Model_ViewModel.grdScMeth_GridData_ItemTemplate), new CxvVariableProperty
      {
        DataPath = "@main.Input.FILE.@y",
        DisplayedCase = CxsDisplayedCase.Upper,
        IsEnabledCondition = new CxvLogicalTest
        {
          DataPath = "@main.CC Nodes.FILESC.@y"
        }
      });
      public object MMTextBox2_var1
      {
        get
        {
          return GetValue(MMTextBox2_var1_Property);
        }
      }
    }
    /// <summary>
    /// Group box state that carries a localized prompt for when the frame is disabled.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMFrame1_0_state_Property = CxvPropertyDeclaration.Register("MMFrame1_0_state", typeof(MMFsplit_Eoopti_Model_ViewModel), new CxvGroupBoxProperty
    {
      DisabledPrompt = Resources.MMFsplit_Eoopti_Model_ViewModel_MMframe1_0_state_DisabledPrompt
    });
    public object MMFrame1_0_state
    {
      get
      {
        return GetValue(MMFrame1_0_state_Property);
      }
    }
    /// <summary>
    /// Automatic components selector: the displayed options Always, No model comps and Never write
    /// ALWAYS, IF-NO-COMPS and NEVER to AUTO_COMPS.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMComboBox6_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox6_MultiMap", typeof(MMFsplit_Eoopti_Model_ViewModel), new CxvMultiMapProperty
    {
      Variables = 
        {
          new CxvMultiMapVariable
          {
            Name = "MMComboBox6_var1",
            DataPath = "@main.Input.AUTO_COMPS"
          }
        },
      Options = 
        {
          new CxvMultiMapOption
          {
            Display = "Always",
            DisplayResourceKey = "MMFsplit_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Always",
            Value = "MMComboBox6_MultiMapOption_1",
            Values = 
            {
              new CxvMultiMapValue
              {
                Variable = "MMComboBox6_var1",
                Value = "ALWAYS"
              }
            }
          },
          new CxvMultiMapOption
          {
            Display = "No model comps",
            DisplayResourceKey = "MMFsplit_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_No_model_comps",
            Value = "MMComboBox6_MultiMapOption_2",
            Values = 
            {
              new CxvMultiMapValue
              {
                Variable = "MMComboBox6_var1",
                Value = "IF-NO-COMPS"
              }
            }
          },
          new CxvMultiMapOption
          {
            Display = "Never",
            DisplayResourceKey = "MMFsplit_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Never",
            Value = "MMComboBox6_MultiMapOption_3",
            Values = 
            {
              new CxvMultiMapValue
              {
                Variable = "MMComboBox6_var1",
                Value = "NEVER"
              }
            }
          }
        }
    });
    public object MMComboBox6_MultiMap
    {
      get
      {
        return GetValue(MMComboBox6_MultiMap_Property);
      }
    }
    /// <summary>
    /// Value of AUTO_COMPS_T, the companion input next to the AUTO_COMPS selector.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMLBUText10_var1_Property = CxvPropertyDeclaration.Register("MMLBUText10_var1", typeof(MMFsplit_Eoopti_Model_ViewModel), new CxvVariableProperty
    {
      DataPath = "@main.Input.AUTO_COMPS_T"
    });
    public object MMLBUText10_var1
    {
      get
      {
        return GetValue(MMLBUText10_var1_Property);
      }
    }
    /// <summary>
    /// Yes/No selector writing YES or NO to SPLIT_RATIO; option Values are internal identifiers
    /// distinct from the stored strings.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMComboBox8_1_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox8_1_MultiMap", typeof(MMFsplit_Eoopti_Model_ViewModel), new CxvMultiMapProperty
    {
      Variables = 
        {
          new CxvMultiMapVariable
          {
            Name = "MMComboBox8_1_var1",
            DataPath = "@main.Input.SPLIT_RATIO"
          }
        },
      Options = 
        {
          new CxvMultiMapOption
          {
            Display = "Yes",
            DisplayResourceKey = "MMFsplit_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Yes",
            Value = "MMComboBox8_1_MultiMapOption_1",
            Values = 
            {
              new CxvMultiMapValue
              {
                Variable = "MMComboBox8_1_var1",
                Value = "YES"
              }
            }
          },
          new CxvMultiMapOption
          {
            Display = "No",
            DisplayResourceKey = "MMFsplit_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_No",
            Value = "MMComboBox8_1_MultiMapOption_2",
            Values = 
            {
              new CxvMultiMapValue
              {
                Variable = "MMComboBox8_1_var1",
                Value = "NO"
              }
            }
          }
        }
    });
    public object MMComboBox8_1_MultiMap
    {
      get
      {
        return GetValue(MMComboBox8_1_MultiMap_Property);
      }
    }
    /// <summary>
    /// EO_COMPS exposed as a string.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMComboBox1_var1_Property = CxvPropertyDeclaration.Register("MMComboBox1_var1", typeof(MMFsplit_Eoopti_Model_ViewModel), new CxvVariableProperty
    {
      ExposeAs = CxvVariableTypeCode.String,
      DataPath = "@main.Input.EO_COMPS"
    });
    public object MMComboBox1_var1
    {
      get
      {
        return GetValue(MMComboBox1_var1_Property);
      }
    }
    /// <summary>
    /// State for the add-variables button, enabled only while the RTOPT node test under CC Nodes
    /// holds.
    /// </summary>
    public static readonly CxvPropertyDeclaration cmdAddVar_var1_Property = CxvPropertyDeclaration.Register("cmdAddVar_var1", typeof(MMFsplit_Eoopti_Model_ViewModel), new CxvCmdButtonProperty
    {
      IsEnabledCondition = new CxvLogicalTest
      {
        DataPath = "@main.CC Nodes.RTOPT"
      }
    });
    public object cmdAddVar_var1
    {
      get
      {
        return GetValue(cmdAddVar_var1_Property);
      }
    }
    /// <summary>
    /// Builds one grdScMeth_GridData_ItemTemplate row per child of SC_METHOD, using child ids as
    /// indexes; the edit command indexes this collection by selected row number.
    /// </summary>
    public static readonly CxvPropertyDeclaration grdScMeth_GridData_Property = CxvPropertyDeclaration.Register("grdScMeth_GridData", typeof(MMFsplit_Eoopti_Model_ViewModel), new CxvVectorProperty
    {
      ItemType = typeof(MMFsplit_Eoopti_Model_ViewModel.grdScMeth_GridData_ItemTemplate),
      IndexBasis = new CxvChildCountIndexBasis
      {
        DataPath = "@main.Input.SC_METHOD",
        UseChildId = true,
        Name = "y"
      }
    });
    public object grdScMeth_GridData
    {
      get
      {
        return GetValue(grdScMeth_GridData_Property);
      }
    }
  }
}
