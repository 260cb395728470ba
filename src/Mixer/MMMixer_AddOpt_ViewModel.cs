/*
 * Defines a view model for an options tab page that binds combo boxes and text fields to input
 * variables under the @main.Input data path, and changes which of them are shown according to the
 * block's type. Each bound value is a static CxvPropertyDeclaration registered for this class,
 * paired with an instance getter that reads it through GetValue. Multi-map declarations translate
 * a chosen display option into the string written to their variable. On the first data update,
 * OnUpdateData reads the type of @main and sets Visibility and enabled properties that raise
 * change notifications. A close command, created lazily, runs UpdateAll and then CloseForm.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Microsoft.Practices.Composite.Presentation.Commands;
using BelneLia.AspenCxs;
using BelneLia.AspenCxs.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Blocks.Mix_Split.Mixer
{ 
  public class MMMixer_AddOpt_ViewModel : MMTabPageViewModel
  {
    #region Command

    /// <summary>
    /// Backing field for the close command; it stays null until the getter first runs.
    /// </summary>
    private System.Windows.Input.ICommand _cmdClose_Command; 
         /// <summary>
         /// Returns the same command object on every read after the first.
         /// </summary>
         public System.Windows.Input.ICommand cmdClose_Command
        {
        get 
			{
			    // Lazy creation builds the command on first access and caches it, so every later
			    // read shares one instance whose execute handler is cmdClose_CommandExecute.
			    if (_cmdClose_Command == null)
			    {
			        // The command parameter is typed as object, and the handler does not use it.
			        _cmdClose_Command = new CxvDelegateCommand<object>(cmdClose_CommandExecute);
			    }
			    return _cmdClose_Command;
			}
		}
    #endregion
 
    #region Properties
              /// <summary>
        /// [CxvPropertyDeclaration(  Name="lbtuTempTol_var1" )]
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuTempTol_var1_Property = CxvPropertyDeclaration.Register("lbtuTempTol_var1", typeof(MMMixer_AddOpt_ViewModel), 
                            new CxvVariableProperty() 
                                { DataPath = "@main.Input.EO_TEMP_TOL" });       
        public object lbtuTempTol_var1
        {
            get
            {
                return GetValue(lbtuTempTol_var1_Property);
            }
        }
                      /// <summary>
        /// [CxvPropertyDeclaration(  Name="lbtuFlowTol1_var1" )]
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuFlowTol1_var1_Property = CxvPropertyDeclaration.Register("lbtuFlowTol1_var1", typeof(MMMixer_AddOpt_ViewModel), 
                            new CxvVariableProperty() 
                                { DataPath = "@main.Input.FLOW_TOL" });       
        public object lbtuFlowTol1_var1
        {
            get
            {
                return GetValue(lbtuFlowTol1_var1_Property);
            }
        }
                      /// <summary>
        /// [CxvPropertyDeclaration(  Name="lbtuFlowTol2_var1" )]
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuFlowTol2_var1_Property = CxvPropertyDeclaration.Register("lbtuFlowTol2_var1", typeof(MMMixer_AddOpt_ViewModel), 
                            new CxvVariableProperty() 
                                { DataPath = "@main.Input.FLOW_TOL",
 IsEnabledCondition = new CxvLogicalTest(){ DataPath = "@main.CC Nodes.VFRAC"  } } );       
        public object lbtuFlowTol2_var1
        {
            get
            {
                return GetValue(lbtuFlowTol2_var1_Property);
            }
        }
                      /// <summary>
        /// [CxvPropertyDeclaration(  Name="MMLBUText3_var1" )]
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(MMMixer_AddOpt_ViewModel), 
                            new CxvVariableProperty() 
                                { DataPath = "@main.Input.VFRAC_TOL",
 IsEnabledCondition = new CxvLogicalTest(){ DataPath = "@main.CC Nodes.VFRAC"  } } );       
        public object MMLBUText3_var1
        {
            get
            {
                return GetValue(MMLBUText3_var1_Property);
            }
        }
                      /// <summary>
        /// [CxvPropertyDeclaration(  Name="MMLBUText4_var1" )]
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property = CxvPropertyDeclaration.Register("MMLBUText4_var1", typeof(MMMixer_AddOpt_ViewModel), 
                            new CxvVariableProperty() 
                                { DataPath = "@main.Input.VFRACX_TOL",
 IsEnabledCondition = new CxvLogicalTest(){ DataPath = "@main.CC Nodes.VFRAC"  } } );       
        public object MMLBUText4_var1
        {
            get
            {
                return GetValue(MMLBUText4_var1_Property);
            }
        }
                      /// <summary>
        /// [CxvPropertyDeclaration(  Name="MMComboBox15_MultiMap" )]
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox15_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox15_MultiMap", typeof(MMMixer_AddOpt_ViewModel), 
              new CxvMultiMapProperty()
{
            Variables = { new CxvMultiMapVariable() { Name="MMComboBox15_var1", DataPath="@main.Input.MIN_PRES" } },
            Options =
            {
                 new CxvMultiMapOption() {Display="Block pressure", DisplayResourceKey="MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_Yes", Value = "MMComboBox15_MultiMapOption_1", 
                Values = { new CxvMultiMapValue() {Variable="MMComboBox15_var1", Value="YES"} } },
                 new CxvMultiMapOption() {Display="Minimum pressure", DisplayResourceKey="MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_No", Value = "MMComboBox15_MultiMapOption_2", 
                Values = { new CxvMultiMapValue() {Variable="MMComboBox15_var1", Value="NO"} } },
                 new CxvMultiMapOption() {Display="First pressure", DisplayResourceKey="MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_First", Value = "MMComboBox15_MultiMapOption_3", 
                Values = { new CxvMultiMapValue() {Variable="MMComboBox15_var1", Value="FIRST"} } }

            }
           });
  
        public object MMComboBox15_MultiMap
        {
            get { return GetValue(MMComboBox15_MultiMap_Property); }
        }        
              /// <summary>
        /// [CxvPropertyDeclaration(  Name="MMLBUText6_var1" )]
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText6_var1_Property = CxvPropertyDeclaration.Register("MMLBUText6_var1", typeof(MMMixer_AddOpt_ViewModel), 
                            new CxvVariableProperty() 
                                { DataPath = "@main.Input.PRES_TOL" });       
        public object MMLBUText6_var1
        {
            get
            {
                return GetValue(MMLBUText6_var1_Property);
            }
        }
                      /// <summary>
        /// [CxvPropertyDeclaration(  Name="MMLBUText8_var1" )]
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText8_var1_Property = CxvPropertyDeclaration.Register("MMLBUText8_var1", typeof(MMMixer_AddOpt_ViewModel), 
                            new CxvVariableProperty() 
                                { DataPath = "@main.Input.EO_COMP_TOL" });       
        public object MMLBUText8_var1
        {
            get
            {
                return GetValue(MMLBUText8_var1_Property);
            }
        }
                      /// <summary>
        /// [CxvPropertyDeclaration(  Name="MMLBUText7_var1" )]
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText7_var1_Property = CxvPropertyDeclaration.Register("MMLBUText7_var1", typeof(MMMixer_AddOpt_ViewModel), 
                            new CxvVariableProperty() 
                                { DataPath = "@main.Input.SFRAC_TOL",
 IsEnabledCondition = new CxvLogicalTest(){ DataPath = "@main.CC Nodes.SFRC"  } } );       
        public object MMLBUText7_var1
        {
            get
            {
                return GetValue(MMLBUText7_var1_Property);
            }
        }
                      /// <summary>
        /// [CxvPropertyDeclaration(  Name="MMLBUText9_var1" )]
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText9_var1_Property = CxvPropertyDeclaration.Register("MMLBUText9_var1", typeof(MMMixer_AddOpt_ViewModel), 
                            new CxvVariableProperty() 
                                { DataPath = "@main.Input.DUTY_TOL" });       
        public object MMLBUText9_var1
        {
            get
            {
                return GetValue(MMLBUText9_var1_Property);
            }
        }
                      /// <summary>
        /// [CxvPropertyDeclaration(  Name="cboEOFormu3_MultiMap" )]
        /// </summary>
        public static readonly CxvPropertyDeclaration cboEOFormu3_MultiMap_Property = CxvPropertyDeclaration.Register("cboEOFormu3_MultiMap", typeof(MMMixer_AddOpt_ViewModel), 
              new CxvMultiMapProperty()
{
            Variables = { new CxvMultiMapVariable() { Name="cboEOFormu3_var1", DataPath="@main.Input.EO_FORM" } },
            Options =
            {
                 new CxvMultiMapOption() {Display="Standard", DisplayResourceKey="MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_Standard", Value = "cboEOFormu3_MultiMapOption_1", 
                Values = { new CxvMultiMapValue() {Variable="cboEOFormu3_var1", Value="STANDARD"} } },
                 new CxvMultiMapOption() {Display="EO-PML", DisplayResourceKey="MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_EO_PML", Value = "cboEOFormu3_MultiMapOption_2", 
                Values = { new CxvMultiMapValue() {Variable="cboEOFormu3_var1", Value="EOPML"} } }

            }
           });
  
        public object cboEOFormu3_MultiMap
        {
            get { return GetValue(cboEOFormu3_MultiMap_Property); }
        }        
                      /// <summary>
        /// [CxvPropertyDeclaration(  Name="cboSoluMeth2_MultiMap" )]
        /// </summary>
        public static readonly CxvPropertyDeclaration cboSoluMeth2_MultiMap_Property = CxvPropertyDeclaration.Register("cboSoluMeth2_MultiMap", typeof(MMMixer_AddOpt_ViewModel), 
              new CxvMultiMapProperty()
{
            Variables = { new CxvMultiMapVariable() { Name="cboSoluMeth2_var1", DataPath="@main.Input.SOLVE_METHOD" } },
            Options =
            {
                 new CxvMultiMapOption() {Display="Closed; use Perturbation layer around closed model", DisplayResourceKey="MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_Closed__use_Perturbation_layer_around_closed_mod", Value = "cboSoluMeth2_MultiMapOption_1", 
                Values = { new CxvMultiMapValue() {Variable="cboSoluMeth2_var1", Value="PERTURBATION"} } },
                 new CxvMultiMapOption() {Display="Ignore; ignore block during EO solution", DisplayResourceKey="MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_Ignore__ignore_block_during_EO_solution", Value = "cboSoluMeth2_MultiMapOption_2", 
                Values = { new CxvMultiMapValue() {Variable="cboSoluMeth2_var1", Value="DO-NOT-CREAT"} } }

            }
           });
  
        /// <summary>
        /// Two-option SOLVE_METHOD combo, made visible only for USER and USER2 blocks, where
        /// cboSoluMeth1 is collapsed. Its choices write PERTURBATION and DO-NOT-CREAT, the same
        /// strings that the five-option combo writes for its last two options.
        /// </summary>
        public object cboSoluMeth2_MultiMap
        {
            get { return GetValue(cboSoluMeth2_MultiMap_Property); }
        }        
                      /// <summary>
        /// [CxvPropertyDeclaration(  Name="cboEOFormu2_MultiMap" )]
        /// </summary>
        public static readonly CxvPropertyDeclaration cboEOFormu2_MultiMap_Property = CxvPropertyDeclaration.Register("cboEOFormu2_MultiMap", typeof(MMMixer_AddOpt_ViewModel), 
              new CxvMultiMapProperty()
{
            Variables = { new CxvMultiMapVariable() { Name="cboEOFormu2_var1", DataPath="@main.Input.EO_FORM" } },
            Options =
            {
                 new CxvMultiMapOption() {Display="Standard", DisplayResourceKey="MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_Standard_1", Value = "cboEOFormu2_MultiMapOption_1", 
                Values = { new CxvMultiMapValue() {Variable="cboEOFormu2_var1", Value="STANDARD"} } },
                 new CxvMultiMapOption() {Display="EO-PML", DisplayResourceKey="MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_EO_PML_1", Value = "cboEOFormu2_MultiMapOption_2", 
                Values = { new CxvMultiMapValue() {Variable="cboEOFormu2_var1", Value="EOPML"} } },
                 new CxvMultiMapOption() {Display="RT-Opt 10.0", DisplayResourceKey="MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_RT_Opt_10_0", Value = "cboEOFormu2_MultiMapOption_3", 
                Values = { new CxvMultiMapValue() {Variable="cboEOFormu2_var1", Value="MOLEFRAC"} } },
                 new CxvMultiMapOption() {Display="RT-Opt 3.0", DisplayResourceKey="MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_RT_Opt_3_0", Value = "cboEOFormu2_MultiMapOption_4", 
                Values = { new CxvMultiMapValue() {Variable="cboEOFormu2_var1", Value="MOLEFLOW"} } }

            }
           });
  
        /// <summary>
        /// Four-option EO_FORM combo, the widest of the three. Besides STANDARD and EOPML, it
        /// offers RT-Opt 10.0, which writes MOLEFRAC, and RT-Opt 3.0, which writes MOLEFLOW. It is
        /// the EO_FORM editor left visible for the MIXER group and for unlisted types other than
        /// MHEATX.
        /// </summary>
        public object cboEOFormu2_MultiMap
        {
            get { return GetValue(cboEOFormu2_MultiMap_Property); }
        }        
                      /// <summary>
        /// [CxvPropertyDeclaration(  Name="MMComboBox7_MultiMap" )]
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox7_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox7_MultiMap", typeof(MMMixer_AddOpt_ViewModel), 
              new CxvMultiMapProperty()
{
            Variables = { new CxvMultiMapVariable() { Name="MMComboBox7_var1", DataPath="@main.Input.ON_SMEO_DIFF" } },
            Options =
            {
                 new CxvMultiMapOption() {Display="Use-closed", DisplayResourceKey="MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_Use_closed", Value = "MMComboBox7_MultiMapOption_1", 
                Values = { new CxvMultiMapValue() {Variable="MMComboBox7_var1", Value="USE-CLOSED"} } },
                 new CxvMultiMapOption() {Display="Use-open", DisplayResourceKey="MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_Use_open", Value = "MMComboBox7_MultiMapOption_2", 
                Values = { new CxvMultiMapValue() {Variable="MMComboBox7_var1", Value="USE-OPEN"} } }

            }
           });
  
        public object MMComboBox7_MultiMap
        {
            get { return GetValue(MMComboBox7_MultiMap_Property); }
        }        
                      /// <summary>
        /// [CxvPropertyDeclaration(  Name="MMComboBox11_MultiMap" )]
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox11_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox11_MultiMap", typeof(MMMixer_AddOpt_ViewModel), 
              new CxvMultiMapProperty()
{
            Variables = { new CxvMultiMapVariable() { Name="MMComboBox11_var1", DataPath="@main.Input.ALWAYS_INST" } },
            Options =
            {
                 new CxvMultiMapOption() {Display="Yes", DisplayResourceKey="MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_Yes_1", Value = "MMComboBox11_MultiMapOption_1", 
                Values = { new CxvMultiMapValue() {Variable="MMComboBox11_var1", Value="YES"} } },
                 new CxvMultiMapOption() {Display="No", DisplayResourceKey="MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_No_1", Value = "MMComboBox11_MultiMapOption_2", 
                Values = { new CxvMultiMapValue() {Variable="MMComboBox11_var1", Value="NO"} } }

            }
           });
  
        public object MMComboBox11_MultiMap
        {
            get { return GetValue(MMComboBox11_MultiMap_Property); }
        }        
              /// <summary>
        /// [CxvPropertyDeclaration(  Name="MMLBUText1_var1" )]
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMMixer_AddOpt_ViewModel), 
                            new CxvVariableProperty() 
                                { DataPath = "@main.Input.NEG_COMP_CHK" });       
        public object MMLBUText1_var1
        {
            get
            {
                return GetValue(MMLBUText1_var1_Property);
            }
        }
                      /// <summary>
        /// [CxvPropertyDeclaration(  Name="MMLBUText2_var1" )]
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMMixer_AddOpt_ViewModel), 
                            new CxvVariableProperty() 
                                { DataPath = "@main.Input.NEG_FLOW_CHK" });       
        public object MMLBUText2_var1
        {
            get
            {
                return GetValue(MMLBUText2_var1_Property);
            }
        }
                      /// <summary>
        /// [CxvPropertyDeclaration(  Name="cboEOFormu1_MultiMap" )]
        /// </summary>
        public static readonly CxvPropertyDeclaration cboEOFormu1_MultiMap_Property = CxvPropertyDeclaration.Register("cboEOFormu1_MultiMap", typeof(MMMixer_AddOpt_ViewModel), 
              new CxvMultiMapProperty()
{
            Variables = { new CxvMultiMapVariable() { Name="cboEOFormu1_var1", DataPath="@main.Input.EO_FORM" } },
            Options =
            {
                 new CxvMultiMapOption() {Display="Standard", DisplayResourceKey="MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_Standard_2", Value = "cboEOFormu1_MultiMapOption_1", 
                Values = { new CxvMultiMapValue() {Variable="cboEOFormu1_var1", Value="STANDARD"} } },
                 new CxvMultiMapOption() {Display="EO-PML", DisplayResourceKey="MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_EO_PML_2", Value = "cboEOFormu1_MultiMapOption_2", 
                Values = { new CxvMultiMapValue() {Variable="cboEOFormu1_var1", Value="EOPML"} } },
                 new CxvMultiMapOption() {Display="RT-Opt 10.0", DisplayResourceKey="MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_RT_Opt_10_0_1", Value = "cboEOFormu1_MultiMapOption_3", 
                Values = { new CxvMultiMapValue() {Variable="cboEOFormu1_var1", Value="MOLEFRAC"} } }

            }
           });
  
        /// <summary>
        /// Three-option EO_FORM combo writing STANDARD, EOPML or MOLEFRAC, without the MOLEFLOW
        /// choice of cboEOFormu2. OnUpdateData selects it for HXFLUX, PETROFRAC, FLASH3 and HEATX
        /// blocks and collapses the other two EO_FORM combos there.
        /// </summary>
        public object cboEOFormu1_MultiMap
        {
            get { return GetValue(cboEOFormu1_MultiMap_Property); }
        }        
                      /// <summary>
        /// [CxvPropertyDeclaration(  Name="MMComboBox1_MultiMap" )]
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox1_MultiMap", typeof(MMMixer_AddOpt_ViewModel), 
              new CxvMultiMapProperty()
{
            Variables = { new CxvMultiMapVariable() { Name="MMComboBox1_var1", DataPath="@main.Input.DERIV_METHOD" } },
            Options =
            {
                 new CxvMultiMapOption() {Display="Analytical", DisplayResourceKey="MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_Analytical", Value = "MMComboBox1_MultiMapOption_1", 
                Values = { new CxvMultiMapValue() {Variable="MMComboBox1_var1", Value="ANALYTICAL"} } },
                 new CxvMultiMapOption() {Display="Numerical", DisplayResourceKey="MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_Numerical", Value = "MMComboBox1_MultiMapOption_2", 
                Values = { new CxvMultiMapValue() {Variable="MMComboBox1_var1", Value="NUMERICAL"} } },
                 new CxvMultiMapOption() {Display="Update (Analytical)", DisplayResourceKey="MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_Update__Analytical_", Value = "MMComboBox1_MultiMapOption_3", 
                Values = { new CxvMultiMapValue() {Variable="MMComboBox1_var1", Value="UPDATE-ANALY"} } },
                 new CxvMultiMapOption() {Display="Update (Numerical)", DisplayResourceKey="MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_Update__Numerical_", Value = "MMComboBox1_MultiMapOption_4", 
                Values = { new CxvMultiMapValue() {Variable="MMComboBox1_var1", Value="UPDATE-NUMER"} } }

            }
           });
  
        public object MMComboBox1_MultiMap
        {
            get { return GetValue(MMComboBox1_MultiMap_Property); }
        }        
                      /// <summary>
        /// [CxvPropertyDeclaration(  Name="cboSoluMeth1_MultiMap" )]
        /// </summary>
        public static readonly CxvPropertyDeclaration cboSoluMeth1_MultiMap_Property = CxvPropertyDeclaration.Register("cboSoluMeth1_MultiMap", typeof(MMMixer_AddOpt_ViewModel), 
              new CxvMultiMapProperty()
{
            Variables = { new CxvMultiMapVariable() { Name="cboSoluMeth1_var1", DataPath="@main.Input.SOLVE_METHOD" } },
            Options =
            {
                 new CxvMultiMapOption() {Display="Open; on failure use Perturbation with information messages", DisplayResourceKey="MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_Open__on_failure_use_Perturbation_with_informati", Value = "cboSoluMeth1_MultiMapOption_1", 
                Values = { new CxvMultiMapValue() {Variable="cboSoluMeth1_var1", Value="OPEN-PERT-IN"} } },
                 new CxvMultiMapOption() {Display="Open; on failure use Perturbation with warning messages", DisplayResourceKey="MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_Open__on_failure_use_Perturbation_with_warning_m", Value = "cboSoluMeth1_MultiMapOption_2", 
                Values = { new CxvMultiMapValue() {Variable="cboSoluMeth1_var1", Value="OPEN-PERT-WA"} } },
                 new CxvMultiMapOption() {Display="Open; on failure stop with error messages", DisplayResourceKey="MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_Open__on_failure_stop_with_error_messages", Value = "cboSoluMeth1_MultiMapOption_3", 
                Values = { new CxvMultiMapValue() {Variable="cboSoluMeth1_var1", Value="OPEN-NOPERT"} } },
                 new CxvMultiMapOption() {Display="Closed; use Perturbation layer around closed model", DisplayResourceKey="MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_Closed__use_Perturbation_layer_around_closed_mod_1", Value = "cboSoluMeth1_MultiMapOption_4", 
                Values = { new CxvMultiMapValue() {Variable="cboSoluMeth1_var1", Value="PERTURBATION"} } },
                 new CxvMultiMapOption() {Display="Neither; ignore block during EO solution", DisplayResourceKey="MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_Neither__ignore_block_during_EO_solution", Value = "cboSoluMeth1_MultiMapOption_5", 
                Values = { new CxvMultiMapValue() {Variable="cboSoluMeth1_var1", Value="DO-NOT-CREAT"} } }

            }
           });
  
        /// <summary>
        /// Five-option SOLVE_METHOD combo. It is made visible in every branch of OnUpdateData
        /// except the one for USER and USER2. Its three open choices write OPEN-PERT-IN,
        /// OPEN-PERT-WA and OPEN-NOPERT; the closed and neither choices write PERTURBATION and
        /// DO-NOT-CREAT.
        /// </summary>
        public object cboSoluMeth1_MultiMap
        {
            get { return GetValue(cboSoluMeth1_MultiMap_Property); }
        }        
                      /// <summary>
        /// [CxvPropertyDeclaration(  Name="MMComboBox17_MultiMap" )]
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox17_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox17_MultiMap", typeof(MMMixer_AddOpt_ViewModel), 
              new CxvMultiMapProperty()
{
            Variables = { new CxvMultiMapVariable() { Name="MMComboBox17_var1", DataPath="@main.Input.AUTO_PHASE" } },
            Options =
            {
                 new CxvMultiMapOption() {Display="Yes", DisplayResourceKey="MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_Yes_2", Value = "MMComboBox17_MultiMapOption_1", 
                Values = { new CxvMultiMapValue() {Variable="MMComboBox17_var1", Value="YES"} } },
                 new CxvMultiMapOption() {Display="No", DisplayResourceKey="MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_No_2", Value = "MMComboBox17_MultiMapOption_2", 
                Values = { new CxvMultiMapValue() {Variable="MMComboBox17_var1", Value="NO"} } }

            }
           });
  
        public object MMComboBox17_MultiMap
        {
            get { return GetValue(MMComboBox17_MultiMap_Property); }
        }        
              /// <summary>
        /// [CxvPropertyDeclaration(  Name="MMLBUText10_var1" )]
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText10_var1_Property = CxvPropertyDeclaration.Register("MMLBUText10_var1", typeof(MMMixer_AddOpt_ViewModel), 
                            new CxvVariableProperty() 
                                { DataPath = "@main.Input.AUTO_PHASE_T" });       
        public object MMLBUText10_var1
        {
            get
            {
                return GetValue(MMLBUText10_var1_Property);
            }
        }
                      /// <summary>
        /// [CxvPropertyDeclaration(  Name="MMComboBox9_MultiMap" )]
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox9_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox9_MultiMap", typeof(MMMixer_AddOpt_ViewModel), 
              new CxvMultiMapProperty()
{
            Variables = { new CxvMultiMapVariable() { Name="MMComboBox9_var1", DataPath="@main.Input.INLET_PHASE" } },
            Options =
            {
                 new CxvMultiMapOption() {Display="Vapor-Only", DisplayResourceKey="MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_Vapor_Only", Value = "MMComboBox9_MultiMapOption_1", 
                Values = { new CxvMultiMapValue() {Variable="MMComboBox9_var1", Value="V"} } },
                 new CxvMultiMapOption() {Display="Liquid-Only", DisplayResourceKey="MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_Liquid_Only", Value = "MMComboBox9_MultiMapOption_2", 
                Values = { new CxvMultiMapValue() {Variable="MMComboBox9_var1", Value="L"} } },
                 new CxvMultiMapOption() {Display="Mixed", DisplayResourceKey="MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_Mixed", Value = "MMComboBox9_MultiMapOption_3", 
                Values = { new CxvMultiMapValue() {Variable="MMComboBox9_var1", Value="MIXED"} } }

            }
           });
  
        public object MMComboBox9_MultiMap
        {
            get { return GetValue(MMComboBox9_MultiMap_Property); }
        }        
                      /// <summary>
        /// [CxvPropertyDeclaration(  Name="MMComboBox10_MultiMap" )]
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox10_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox10_MultiMap", typeof(MMMixer_AddOpt_ViewModel), 
              new CxvMultiMapProperty()
{
            Variables = { new CxvMultiMapVariable() { Name="MMComboBox10_var1", DataPath="@main.Input.FLASH_FORM" } },
            Options =
            {
                 new CxvMultiMapOption() {Display="PML", DisplayResourceKey="MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_PML", Value = "MMComboBox10_MultiMapOption_1", 
                Values = { new CxvMultiMapValue() {Variable="MMComboBox10_var1", Value="PML"} } },
                 new CxvMultiMapOption() {Display="Smoothing", DisplayResourceKey="MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_Smoothing", Value = "MMComboBox10_MultiMapOption_2", 
                Values = { new CxvMultiMapValue() {Variable="MMComboBox10_var1", Value="SMOOTHING"} } }

            }
           });
  
        public object MMComboBox10_MultiMap
        {
            get { return GetValue(MMComboBox10_MultiMap_Property); }
        }        
                      /// <summary>
        /// [CxvPropertyDeclaration(  Name="MMComboBox12_MultiMap" )]
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox12_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox12_MultiMap", typeof(MMMixer_AddOpt_ViewModel), 
              new CxvMultiMapProperty()
{
            Variables = { new CxvMultiMapVariable() { Name="MMComboBox12_var1", DataPath="@main.Input.L2_COMP_MODE" } },
            Options =
            {
                 new CxvMultiMapOption() {Display="Auto", DisplayResourceKey="MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_Auto", Value = "MMComboBox12_MultiMapOption_1", 
                Values = { new CxvMultiMapValue() {Variable="MMComboBox12_var1", Value="AUTO"} } },
                 new CxvMultiMapOption() {Display="None", DisplayResourceKey="MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_None", Value = "MMComboBox12_MultiMapOption_2", 
                Values = { new CxvMultiMapValue() {Variable="MMComboBox12_var1", Value="NONE"} } },
                 new CxvMultiMapOption() {Display="CompID", DisplayResourceKey="MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_CompID", Value = "MMComboBox12_MultiMapOption_3", 
                Values = { new CxvMultiMapValue() {Variable="MMComboBox12_var1", Value="COMPID"} } }

            },
 IsEnabledCondition = new CxvLogicalTest(){ DataPath = "@main.CC Nodes.L2CP1"  } } );
  
        public object MMComboBox12_MultiMap
        {
            get { return GetValue(MMComboBox12_MultiMap_Property); }
        }        
                      /// <summary>
        /// [CxvPropertyDeclaration(  Name="MMComboBox13_var1" )]
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox13_var1_Property = CxvPropertyDeclaration.Register("MMComboBox13_var1", typeof(MMMixer_AddOpt_ViewModel), 
                            new CxvVariableProperty() 
                                {  ExposeAs = CxvVariableTypeCode.Text , DataPath = "@main.Input.EO_L2_COMP",
 IsEnabledCondition = new CxvLogicalTest(){ DataPath = "@main.CC Nodes.L2CP1"  } } );       
        public object MMComboBox13_var1
        {
            get
            {
                return GetValue(MMComboBox13_var1_Property);
            }
        }
                      /// <summary>
        /// [CxvPropertyDeclaration(  Name="MMComboBox8_MultiMap" )]
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox8_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox8_MultiMap", typeof(MMMixer_AddOpt_ViewModel), 
              new CxvMultiMapProperty()
{
            Variables = { new CxvMultiMapVariable() { Name="MMComboBox8_var1", DataPath="@main.Input.CHECK_FREE_W" } },
            Options =
            {
                 new CxvMultiMapOption() {Display="Yes", DisplayResourceKey="MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_Yes_3", Value = "MMComboBox8_MultiMapOption_1", 
                Values = { new CxvMultiMapValue() {Variable="MMComboBox8_var1", Value="YES"} } },
                 new CxvMultiMapOption() {Display="No", DisplayResourceKey="MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_No_3", Value = "MMComboBox8_MultiMapOption_2", 
                Values = { new CxvMultiMapValue() {Variable="MMComboBox8_var1", Value="NO"} } }

            }
           });
  
        public object MMComboBox8_MultiMap
        {
            get { return GetValue(MMComboBox8_MultiMap_Property); }
        }        
                      /// <summary>
        /// [CxvPropertyDeclaration(  Name="MMComboBox6_var1" )]
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox6_var1_Property = CxvPropertyDeclaration.Register("MMComboBox6_var1", typeof(MMMixer_AddOpt_ViewModel), 
                            new CxvVariableProperty() 
                                {  ExposeAs = CxvVariableTypeCode.Text , DataPath = "@main.Input.EO_HEAVY_KEY" } );       
        public object MMComboBox6_var1
        {
            get
            {
                return GetValue(MMComboBox6_var1_Property);
            }
        }
                      /// <summary>
        /// [CxvPropertyDeclaration(  Name="MMComboBox5_var1" )]
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox5_var1_Property = CxvPropertyDeclaration.Register("MMComboBox5_var1", typeof(MMMixer_AddOpt_ViewModel), 
                            new CxvVariableProperty() 
                                {  ExposeAs = CxvVariableTypeCode.Text , DataPath = "@main.Input.EO_LIGHT_KEY" } );       
        public object MMComboBox5_var1
        {
            get
            {
                return GetValue(MMComboBox5_var1_Property);
            }
        }
                      /// <summary>
        /// [CxvPropertyDeclaration(  Name="MMComboBox3_var1" )]
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox3_var1_Property = CxvPropertyDeclaration.Register("MMComboBox3_var1", typeof(MMMixer_AddOpt_ViewModel), 
                            new CxvVariableProperty() 
                                {  ExposeAs = CxvVariableTypeCode.Text , DataPath = "@main.Input.EO_DEP_COMPS" } );       
        public object MMComboBox3_var1
        {
            get
            {
                return GetValue(MMComboBox3_var1_Property);
            }
        }
                      /// <summary>
        /// [CxvPropertyDeclaration(  Name="MMComboBox14_MultiMap" )]
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox14_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox14_MultiMap", typeof(MMMixer_AddOpt_ViewModel), 
              new CxvMultiMapProperty()
{
            Variables = { new CxvMultiMapVariable() { Name="MMComboBox14_var1", DataPath="@main.Input.SPARSITY" } },
            Options =
            {
                 new CxvMultiMapOption() {Display="Temperature & pressure", DisplayResourceKey="MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_Temperature___pressure", Value = "MMComboBox14_MultiMapOption_1", 
                Values = { new CxvMultiMapValue() {Variable="MMComboBox14_var1", Value="COMP-INDEP"} } },
                 new CxvMultiMapOption() {Display="Temperature, pressure & composition", DisplayResourceKey="MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_Temperature__pressure___composition", Value = "MMComboBox14_MultiMapOption_2", 
                Values = { new CxvMultiMapValue() {Variable="MMComboBox14_var1", Value="FULL"} } },
                 new CxvMultiMapOption() {Display="Temperature, pressure & composition for water", DisplayResourceKey="MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_Temperature__pressure___composition_for_water", Value = "MMComboBox14_MultiMapOption_3", 
                Values = { new CxvMultiMapValue() {Variable="MMComboBox14_var1", Value="WATER-SOLU"} } }

            },
 IsEnabledCondition = new CxvLogicalTest(){ DataPath = "@main.CC Nodes.SPAR"  } } );
  
        public object MMComboBox14_MultiMap
        {
            get { return GetValue(MMComboBox14_MultiMap_Property); }
        }        
        #endregion
    #region Close
        /// <summary>
        /// Execute handler of cmdClose_Command. UpdateAll is called before CloseForm, so its work
        /// runs while the form is still open; swapping the two calls would close the form first.
        /// </summary>
        private void cmdClose_CommandExecute(object parameter)
        {
            UpdateAll();
            CloseForm();
        }
    #endregion    

    #region Initialization

    /// <summary>
    /// Runs the base update, then sets visibility and enabled flags from the block type, but only
    /// on the initial update. Later updates leave these flags unchanged, so a type change after the
    /// page opens does not change the layout.
    /// </summary>
    protected override void OnUpdateData()
    {
      // The base update runs on every call, not only the first, and before the type check below.
      base.OnUpdateData();

      if (IsInitialUpdate)
      {
        // Reads the type attribute of @main as a string. An empty or null result matches none of
        // the listed names and falls through to the final else branch.
        var sType = CxsConverter.ValueToString(ExpandDataPathAndGet("@main", "type"));
        // Upper-casing with the invariant culture makes the checks ignore case: a type of mixer
        // becomes MIXER and enters the MIXER branch. The guard keeps ToUpperInvariant from being
        // called on null.
        if (!string.IsNullOrEmpty(sType)) sType = sType.ToUpperInvariant();
		// First group: these types get the five-option solve combo, the two-option EO_FORM combo
		// cboEOFormu3 and the plain flow tolerance field. The branches are tested in order, so a
		// type listed here is never compared with the later lists.
		if( sType == "ANALYZER" ||
			sType == "DECANTER" ||
			sType == "COMPR" ||
			sType == "PUMP" ||
			sType == "RYIELD" ||
			sType == "RSTOIC" ||
			sType == "EXTRACT" ||
			sType == "RCSTR" ||
			sType == "VALVE" ||
			sType == "SEP" ||
			sType == "SEP2" ||
			sType == "RSTOIC" ||
			sType == "RYIELD" ||
			sType == "REQUIL"   ||
			sType == "RADFRAC" ) 
        {
          // One of the two SOLVE_METHOD combos and one of the three EO_FORM combos end up visible.
          cboSoluMeth1_Visibility = Visibility.Visible;
          cboSoluMeth2_Visibility = Visibility.Collapsed;
          cboEOFormu1_Visibility = Visibility.Collapsed;
          cboEOFormu2_Visibility = Visibility.Collapsed;
          cboEOFormu3_Visibility = Visibility.Visible;


          // Of the two FLOW_TOL fields, the one without the VFRAC enable test is shown.
          lbtuFlowTol1_Visibility = Visibility.Visible;
          lbtuFlowTol2_Visibility = Visibility.Collapsed;
        }
        else if (sType == "USER" || sType == "USER2")
        {
          // USER and USER2 switch only the solve method pair. The EO_FORM combos and flow
          // tolerance fields are not assigned, so on a new instance they keep their initial
          // Visible value.
          cboSoluMeth1_Visibility = Visibility.Collapsed;
          cboSoluMeth2_Visibility = Visibility.Visible;
        }
        else if (sType == "HXFLUX" || sType == "PETROFRAC" || sType == "FLASH3" || sType == "HEATX" )
        {
          // HXFLUX, PETROFRAC, FLASH3 and HEATX pair the three-option EO_FORM combo cboEOFormu1
          // with the five-option solve combo.
          cboSoluMeth1_Visibility = Visibility.Visible;
          cboSoluMeth2_Visibility = Visibility.Collapsed;
          cboEOFormu1_Visibility = Visibility.Visible;
          cboEOFormu2_Visibility = Visibility.Collapsed;
          cboEOFormu3_Visibility = Visibility.Collapsed;


          lbtuFlowTol1_Visibility = Visibility.Visible;
          lbtuFlowTol2_Visibility = Visibility.Collapsed;
        }
        else if (sType == "MIXER" || sType == "FSPLIT" || sType == "FLASH2" || sType == "HEATER" || sType == "RADFRAC" || sType == "USER3"
          || sType == "ACMUSER3")
        {
          // This group uses the four-option cboEOFormu2. The flow tolerance choice depends on
          // whether the type is HEATER.
          cboSoluMeth1_Visibility = Visibility.Visible;
          cboSoluMeth2_Visibility = Visibility.Collapsed;
          cboEOFormu1_Visibility = Visibility.Collapsed;
          cboEOFormu2_Visibility = Visibility.Visible;
          cboEOFormu3_Visibility = Visibility.Collapsed;

          // For HEATER, the FLOW_TOL field bound to the VFRAC enable test replaces the plain one,
          // so whether it can be edited follows @main.CC Nodes.VFRAC.
          if (sType == "HEATER")
          {
            lbtuFlowTol1_Visibility = Visibility.Collapsed;
            lbtuFlowTol2_Visibility = Visibility.Visible;
          }
          else
          {
            // Every other type in this group keeps the plain FLOW_TOL field.
            lbtuFlowTol1_Visibility = Visibility.Visible;
            lbtuFlowTol2_Visibility = Visibility.Collapsed;
          }
        }
        else 
        {
          // Any type not named above, including an empty type, gets the same combos as the MIXER
          // group. The flow tolerance fields are not assigned here and keep their previous values,
          // which are Visible on a new instance.
          cboSoluMeth1_Visibility = Visibility.Visible;
          cboSoluMeth2_Visibility = Visibility.Collapsed;
          cboEOFormu1_Visibility = Visibility.Collapsed;
          cboEOFormu2_Visibility = Visibility.Visible;
          cboEOFormu3_Visibility = Visibility.Collapsed;

          // MHEATX overrides the settings just made: it enables the temperature tolerance flag and
          // swaps cboEOFormu2 for cboEOFormu3. On a new instance cboEOFormu2_Visibility starts
          // Visible, so the assignment above raises no notification and the Collapsed assignment
          // here raises one.
          if (sType == "MHEATX")
          {
            lbtuTempTol_Enabled = true;
            cboEOFormu2_Visibility = Visibility.Collapsed;
            cboEOFormu3_Visibility = Visibility.Visible;
          }
        }
      }
    }

    #endregion



    #region LOCAL VARIABLES
    /// <summary>
    /// Fields backing the flags set in OnUpdateData. The enabled flag starts false and is set true
    /// only for MHEATX. Every Visibility field starts Visible, so a control that no branch assigns
    /// stays shown.
    /// </summary>
    private bool _lbtuTempTol_Enabled = false;
    private Visibility _cboSoluMeth1_Visibility = Visibility.Visible;
    private Visibility _cboSoluMeth2_Visibility = Visibility.Visible;
    private Visibility _cboEOFormu1_Visibility = Visibility.Visible;
    private Visibility _cboEOFormu2_Visibility = Visibility.Visible;
    private Visibility _cboEOFormu3_Visibility = Visibility.Visible;
    private Visibility _lbtuFlowTol1_Visibility = Visibility.Visible;
    private Visibility _lbtuFlowTol2_Visibility = Visibility.Visible;

    /// <summary>
    /// Enabled flag for the temperature tolerance field. The setter ignores a write of the current
    /// value; otherwise it stores the value and raises OnPropertyChanged with the property's name.
    /// Every Visibility property below follows the same pattern.
    /// </summary>
    public bool lbtuTempTol_Enabled
    {
      get { return _lbtuTempTol_Enabled; }
      set
      {
        // Equal values are skipped, so repeated assignments from OnUpdateData raise no redundant
        // change notifications.
        if (value != _lbtuTempTol_Enabled)
        {
          _lbtuTempTol_Enabled = value;
          // The name is passed as a string and is not checked by the compiler, so it must be kept
          // in step with the property name if either is renamed.
          OnPropertyChanged("lbtuTempTol_Enabled");
        }
      }
    }

    /// <summary>
    /// Visibility of the five-option SOLVE_METHOD combo; it is assigned Collapsed only for USER and
    /// USER2.
    /// </summary>
    public Visibility cboSoluMeth1_Visibility
    {
      get { return _cboSoluMeth1_Visibility; }
      set
      {
        if (value != _cboSoluMeth1_Visibility)
        {
          _cboSoluMeth1_Visibility = value;
          OnPropertyChanged("cboSoluMeth1_Visibility");
        }
      }
    }
    
    /// <summary>
    /// Visibility of the two-option SOLVE_METHOD combo; on the initial update it becomes Visible
    /// for USER and USER2 and Collapsed in every other branch.
    /// </summary>
    public Visibility cboSoluMeth2_Visibility
    {
      get { return _cboSoluMeth2_Visibility; }
      set
      {
        if (value != _cboSoluMeth2_Visibility)
        {
          _cboSoluMeth2_Visibility = value;
          OnPropertyChanged("cboSoluMeth2_Visibility");
        }
      }
    }
    
    /// <summary>
    /// Visibility of the three-option EO_FORM combo. It is made Visible for HXFLUX, PETROFRAC,
    /// FLASH3 and HEATX and collapsed by every other branch except the USER one, which leaves it
    /// unassigned.
    /// </summary>
    public Visibility cboEOFormu1_Visibility
    {
      get { return _cboEOFormu1_Visibility; }
      set
      {
        if (value != _cboEOFormu1_Visibility)
        {
          _cboEOFormu1_Visibility = value;
          OnPropertyChanged("cboEOFormu1_Visibility");
        }
      }
    }

    /// <summary>
    /// Visibility of the four-option EO_FORM combo. It is Visible for the MIXER group and the
    /// fallback branch, except MHEATX, which collapses it.
    /// </summary>
    public Visibility cboEOFormu2_Visibility
    {
      get { return _cboEOFormu2_Visibility; }
      set
      {
        if (value != _cboEOFormu2_Visibility)
        {
          _cboEOFormu2_Visibility = value;
          OnPropertyChanged("cboEOFormu2_Visibility");
        }
      }
    }
    
    /// <summary>
    /// Visibility of the two-option EO_FORM combo; it is made Visible for the first type group and
    /// for MHEATX.
    /// </summary>
    public Visibility cboEOFormu3_Visibility
    {
      get { return _cboEOFormu3_Visibility; }
      set
      {
        if (value != _cboEOFormu3_Visibility)
        {
          _cboEOFormu3_Visibility = value;
          OnPropertyChanged("cboEOFormu3_Visibility");
        }
      }
    }

    /// <summary>
    /// Visibility of the FLOW_TOL field without an enable condition; it is assigned Collapsed only
    /// in the HEATER case.
    /// </summary>
    public Visibility lbtuFlowTol1_Visibility
    {
      get { return _lbtuFlowTol1_Visibility; }
      set
      {
        if (value != _lbtuFlowTol1_Visibility)
        {
          _lbtuFlowTol1_Visibility = value;
          OnPropertyChanged("lbtuFlowTol1_Visibility");
        }
      }
    }

    /// <summary>
    /// Visibility of the FLOW_TOL field with the VFRAC enable condition. It is assigned Visible
    /// only for HEATER; the USER and fallback branches leave its initial value in place.
    /// </summary>
    public Visibility lbtuFlowTol2_Visibility
    {
      get { return _lbtuFlowTol2_Visibility; }
      set
      {
        if (value != _lbtuFlowTol2_Visibility)
        {
          _lbtuFlowTol2_Visibility = value;
          OnPropertyChanged("lbtuFlowTol2_Visibility");
        }
      }
    }

    #endregion
  }
}
