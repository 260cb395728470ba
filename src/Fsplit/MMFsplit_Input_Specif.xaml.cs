/*
 * Builds the view model and code-behind for the Fsplit split-specification input page. The view
 * model exposes a single vector, grdSplit_GridData, which yields one
 * grdSplit_GridData_ItemTemplate row per child of @main.Input.FRAC. Each row binds its cells to
 * Input entries through data paths ending in @y, which is the name of the vector's index basis. A
 * row's spec selector offers different option lists through three CC Nodes choices. The row also
 * watches its key-number cell, so clearing that cell refreshes the selector's options.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

using BelneLia.LanroVex.MMControls;

using BelneLia.AspenCxs.CxsViewModel;
using BelneLia.AspenCxs.CxsViewModel.ViewData;

namespace BelneLia.LanroVex.MMForms.Blocks.Mix_Split.Fsplit
{
    public class MMFsplit_Input_Specif_ViewModel : MMTabPageViewModel
    {

/// <summary>
/// One grid row. Its declarations are static and registered once per type, and each getter only
/// reads the row's current data through GetValue, with no setter.
/// </summary>
public class grdSplit_GridData_ItemTemplate : MMViewModel
{
/// <summary>
/// Stream split-fraction cell, exposed as a Quantity. It points at the same FRAC.@y entry as the
/// Split fraction option in every splitSpec choice.
/// </summary>
public static CxvPropertyDeclaration txtStream_var1_Property = 
        CxvPropertyDeclaration.Register( 
       "txtStream_var1", typeof(grdSplit_GridData_ItemTemplate ), 
        new CxvVariableProperty {
            ExposeAs = CxvVariableTypeCode.Quantity ,
            DataPath = "@main.Input.FRAC.@y"
            }) ;
/// <summary>
/// Spec selector for the row. Each of its three choices pairs a CC Nodes path with its own option
/// list, and each option names the Input path it edits. The HASWORK1 choice offers only Split
/// fraction and Power, and Power's BasisPath is its own data path. The HASHEAT1 choice offers Split
/// fraction and Heat Duty, and Heat Duty reuses FLOW_BASIS as its basis.
/// </summary>
public static CxvPropertyDeclaration splitSpec_Property = 
        CxvPropertyDeclaration.Register( 
       "splitSpec", typeof(grdSplit_GridData_ItemTemplate ), 
        new CxvPropertySelector {
            Choices = {
                new  CxvPropertyChoice (){
                        // The HEATWORK choice carries eight flow and fraction specs. Flow, Limit
                        // flow and Cum limit flow each name a separate basis entry (FLOW_BASIS,
                        // LIMIT_BASIS, C_LIM_BASIS), while the volume and fraction options have
                        // none.
                        DataPath = "@main.CC Nodes.HEATWORK"
                        ,
                        Property = new  CxvSpecProperty (){
                            Options = {
                                new CxvSpecOption
                                        { Display = "Split fraction" , DisplayResourceKey="MMFsplit_Input_Specif_ViewModel__CxvSpecOption_Display_Split_fraction_2" ,
                                        DataPath = "@main.Input.FRAC.@y"
                                         },
                                        new CxvSpecOption
                                        { Display = "Flow" , DisplayResourceKey="MMFsplit_Input_Specif_ViewModel__CxvSpecOption_Display_Flow" ,
                                        DataPath = "@main.Input.BASIS_FLOW.@y"
                                        ,
                                         BasisPath = "@main.Input.FLOW_BASIS.@y" 
                                         },
                                         new CxvSpecOption
                                        { Display = "Actual volume flow" , DisplayResourceKey="MMFsplit_Input_Specif_ViewModel__CxvSpecOption_Display_Actual_volume_flow" ,
                                        DataPath = "@main.Input.VOL_FLOW.@y"
                                         },
                                         new CxvSpecOption
                                        { Display = "Limit flow" , DisplayResourceKey="MMFsplit_Input_Specif_ViewModel__CxvSpecOption_Display_Limit_flow" ,
                                        DataPath = "@main.Input.BASIS_LIMIT.@y"
                                         ,
                                         BasisPath = "@main.Input.LIMIT_BASIS.@y" 
                                         },
                                         new CxvSpecOption
                                        { Display = "Volume limit flow" , DisplayResourceKey="MMFsplit_Input_Specif_ViewModel__CxvSpecOption_Display_Volume_limit_flow" ,
                                        DataPath = "@main.Input.VOL_LIMIT.@y"
                                         },
                                         new CxvSpecOption
                                        { Display = "Cum limit flow" , DisplayResourceKey="MMFsplit_Input_Specif_ViewModel__CxvSpecOption_Display_Cum_limit_flow" ,
                                        DataPath = "@main.Input.BASIS_C_LIM.@y"
                                         ,
                                         BasisPath = "@main.Input.C_LIM_BASIS.@y" 
                                         },
                                         new CxvSpecOption
                                        { Display = "Cum volume limit flow" , DisplayResourceKey="MMFsplit_Input_Specif_ViewModel__CxvSpecOption_Display_Cum_volume_limit_flow" ,
                                        DataPath = "@main.Input.VOL_C_LIM.@y"
                                         },
                                         new CxvSpecOption
                                        { Display = "Residual fraction" , DisplayResourceKey="MMFsplit_Input_Specif_ViewModel__CxvSpecOption_Display_Residual_fraction" ,
                                        DataPath = "@main.Input.R_FRAC.@y"
                                         }
                                }//end of OptionList 
                        }
                },
 
                new  CxvPropertyChoice (){
                        DataPath = "@main.CC Nodes.HASWORK1"
                        ,
                        Property = new  CxvSpecProperty (){
                            Options = {
                                new CxvSpecOption
                                        { Display = "Split fraction" , DisplayResourceKey="MMFsplit_Input_Specif_ViewModel__CxvSpecOption_Display_Split_fraction" ,
                                        DataPath = "@main.Input.FRAC.@y"
                                         },
                                        new CxvSpecOption
                                        { Display = "Power" , DisplayResourceKey="MMFsplit_Input_Specif_ViewModel__CxvSpecOption_Display_Power" ,
                                        DataPath = "@main.Input.POWER.@y",BasisPath = "@main.Input.POWER.@y"
                                         }
                                }//end of OptionList 
                        }
                },
 
                new  CxvPropertyChoice (){
                        DataPath = "@main.CC Nodes.HASHEAT1"
                        ,
                        Property = new  CxvSpecProperty (){
                            Options = {
                                new CxvSpecOption
                                        { Display = "Split fraction" , DisplayResourceKey="MMFsplit_Input_Specif_ViewModel__CxvSpecOption_Display_Split_fraction_1" ,
                                        DataPath = "@main.Input.FRAC.@y"
                                         },
                                        new CxvSpecOption
                                        { Display = "Heat Duty" , DisplayResourceKey="MMFsplit_Input_Specif_ViewModel__CxvSpecOption_Display_Heat_duty" ,
                                        DataPath = "@main.Input.DUTY.@y"
                                        ,
                                         BasisPath = "@main.Input.FLOW_BASIS.@y" 
                                         }
                                }//end of OptionList 
                        }
                }
 
        }//end of choice list
       }) ;
/// <summary>
/// The key cell's enabled state comes from this single test against the HEATWORK2 node. The row's
/// splitSpec choice does not enter into it.
/// </summary>
public static CxvPropertyDeclaration txtKey_Enable_Property = 
        CxvPropertyDeclaration.Register( 
       "txtKey_Enable", typeof(grdSplit_GridData_ItemTemplate ), 
        new CxvLogicalProperty {
            Value=true ,
            Tests = {
                new CxvLogicalTest { DataPath = "@main.CC Nodes.HEATWORK2" }
            }
            }) ;
/// <summary>
/// Key-number cell bound to BASIS_KEYNO.@y. Its registered name is compared as a literal in
/// OnSubPropertyDataChanged, so renaming the string here silently breaks that check.
/// </summary>
public static CxvPropertyDeclaration txtKey_var1_Property = 
        CxvPropertyDeclaration.Register( 
       "txtKey_var1", typeof(grdSplit_GridData_ItemTemplate ), 
        new CxvVariableProperty {
            DataPath = "@main.Input.BASIS_KEYNO.@y"
            }) ;
/// <summary>
/// Each getter is typed as object, so callers cast the result, as OnSubPropertyDataChanged does for
/// txtKey_var1.
/// </summary>
public  object txtStream_var1
    {
        get
        {
            return this.GetValue(txtStream_var1_Property);
        }
    }
public  object splitSpec
    {
        get
        {
            return this.GetValue(splitSpec_Property);
        }
    }
public  object txtKey_Enable
    {
        get
        {
            return this.GetValue(txtKey_Enable_Property);
        }
    }
public  object txtKey_var1
    {
        get
        {
            return this.GetValue(txtKey_var1_Property);
        }
    }
public static CxvPropertyDeclaration MMTextBox1_var1_Property = 
        CxvPropertyDeclaration.Register( 
       "MMTextBox1_var1", typeof(grdSplit_GridData_ItemTemplate ), 
        new CxvVariableProperty {
            DataPath = "@main.Input.ORDER.@y"
            }) ;
public  object MMTextBox1_var1
    {
        get
        {
            return this.GetValue(MMTextBox1_var1_Property);
        }
    }


/// <summary>
/// The base handler runs first, so the row's normal update still happens before the extra check
/// below.
/// </summary>
protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
      {
          base.OnSubPropertyDataChanged(pd, subPropertyName);

          // Only the Value sub-property of the key-number cell is handled here. Other
          // sub-properties and other cells get just the base handling.
          if (pd.Name == "txtKey_var1" && subPropertyName == "Value")
          {
              // Skipped while the row is first being filled, so loading an empty key number does
              // not trigger a refresh.
              if (!this.IsInitialUpdate)
              {
                  CxvVariableData item = txtKey_var1 as CxvVariableData;
                  if (item != null)
                  {
                      // A cleared key number (null Value) makes this row's spec selector rebuild
                      // its option list; a non-null value leaves the options as they are.
                      if (item.Value == null)
                      {
                       (this.splitSpec as CxvSpecPropertyData).RefreshOptions();
                      }
                  }
              }
          }
       }
    }//end of ItemTemplate


        public static readonly CxvPropertyDeclaration grdSplit_GridData_Property = 
        CxvPropertyDeclaration.Register( 
       "grdSplit_GridData", typeof(MMFsplit_Input_Specif_ViewModel ), 
        new CxvVectorProperty {
            ItemType = typeof( grdSplit_GridData_ItemTemplate ),
            IndexBasis = new CxvChildCountIndexBasis {
                   Name="y"
                   ,
                   DataPath="@main.Input.FRAC",
                 UseChildId=true }
            }) ;
        public  object grdSplit_GridData
        {
        get
        {
        return this.GetValue(grdSplit_GridData_Property);
        }
        }  //Binding table is binding to this specific prop.

        public MMFsplit_Input_Specif_ViewModel() {
        }
    }

    /// <summary>
    /// Interaction logic for MMFsplit_Input_Specif.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMFsplit.MMFsplit_Input_Specif")] 
    public partial class MMFsplit_Input_Specif : MMTabPage
    {
       /// <summary>
       /// Records the view-model type on the MMTabPage base before loading the XAML; this
       /// constructor creates no view model itself.
       /// </summary>
       public MMFsplit_Input_Specif()
            : base()
        {
            this.ViewModelType = typeof(MMFsplit_Input_Specif_ViewModel);

            InitializeComponent();
        }
    }
}
