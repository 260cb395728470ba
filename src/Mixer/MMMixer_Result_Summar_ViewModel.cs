/*
 * Exposes the mixer's summary results as five read-only bound values. Each static declaration
 * registers a name against an output path under @main: Output.LIQ_RATIO, Output.B_VFRAC,
 * Output.B_PRES, Output.B_TEMP and Output.PDROP. The instance property of the same name returns
 * that declaration's value through GetValue. Nothing here writes data or overrides the update
 * cycle.
 */
using System.Runtime.CompilerServices;
using System.Windows;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMForms.Blocks.Mix_Split;
using BelneLia.AspenCxs;
using BelneLia.AspenCxs.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Mix_Split.Mixer
{
    /// <summary>
    /// There are no fields and no update override. Loading and refreshing these values rests
    /// entirely on MMTabPageViewModel.
    /// </summary>
    public class MMMixer_Result_Summar_ViewModel : MMTabPageViewModel
    {
        #region Static Properties

#line 1 "..\mixer\MMMixer_Result_Summar.xaml"
        public static readonly CxvPropertyDeclaration lbtu1stLiq_var1_Property = CxvPropertyDeclaration.Register("lbtu1stLiq_var1", typeof(MMMixer_Result_Summar_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.LIQ_RATIO" });
#line 1 "..\mixer\MMMixer_Result_Summar.xaml"
        public static readonly CxvPropertyDeclaration lbtuVaporFrac_var1_Property = CxvPropertyDeclaration.Register("lbtuVaporFrac_var1", typeof(MMMixer_Result_Summar_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.B_VFRAC" });
#line 1 "..\mixer\MMMixer_Result_Summar.xaml"
        public static readonly CxvPropertyDeclaration lbtuOutPres_var1_Property = CxvPropertyDeclaration.Register("lbtuOutPres_var1", typeof(MMMixer_Result_Summar_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.B_PRES" });
#line 1 "..\mixer\MMMixer_Result_Summar.xaml"
        public static readonly CxvPropertyDeclaration lbtuOutTemp_var1_Property = CxvPropertyDeclaration.Register("lbtuOutTemp_var1", typeof(MMMixer_Result_Summar_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.B_TEMP" });
#line 1 "..\mixer\MMMixer_Result_Summar.xaml"
        public static readonly CxvPropertyDeclaration lbtuPdrop_var1_Property = CxvPropertyDeclaration.Register("lbtuPdrop_var1", typeof(MMMixer_Result_Summar_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.PDROP" });

        #endregion // Static Properties
        #region Dynamic Properties
#line 1 "..\mixer\MMMixer_Result_Summar.xaml"
        /// <summary>
        /// The getters return object and have no setters, so this page only reads its values.
        /// </summary>
        public object lbtu1stLiq_var1
        {
            get
            {
                return GetValue(lbtu1stLiq_var1_Property);
            }
        }
#line 1 "..\mixer\MMMixer_Result_Summar.xaml"
        public object lbtuVaporFrac_var1
        {
            get
            {
                return GetValue(lbtuVaporFrac_var1_Property);
            }
        }
#line 1 "..\mixer\MMMixer_Result_Summar.xaml"
        public object lbtuOutPres_var1
        {
            get
            {
                return GetValue(lbtuOutPres_var1_Property);
            }
        }
#line 1 "..\mixer\MMMixer_Result_Summar.xaml"
        public object lbtuOutTemp_var1
        {
            get
            {
                return GetValue(lbtuOutTemp_var1_Property);
            }
        }
#line 1 "..\mixer\MMMixer_Result_Summar.xaml"
        public object lbtuPdrop_var1
        {
            get
            {
                return GetValue(lbtuPdrop_var1_Property);
            }
        }

        #endregion // Dynamic Properties
    }

}
