/*
 * Binds the mixer result tabs to one balance value and makes that value reachable from a tab item.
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
    public class MMMixer_Result_ViewModel : MMTabPageViewModel
    {
        #region Static Properties

#line 1 "..\mixer\MMMixer_Result.xaml"
        public static readonly CxvPropertyDeclaration bal1_Property = CxvPropertyDeclaration.Register("bal1", typeof(MMMixer_Result_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.BAL_MOLI_TFL" });
#line 1 "..\mixer\MMMixer_Result.xaml"
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMMixer_Result_ViewModel), new CxvTabItemProperty() { AccessibleDataPaths = { "@bal1" } });

        #endregion // Static Properties

        #region Dynamic Properties
#line 1 "..\mixer\MMMixer_Result.xaml"
        public object bal1
        {
            get
            {
                return GetValue(bal1_Property);
            }
        }
#line 1 "..\mixer\MMMixer_Result.xaml"
        /// <summary>
        /// Like bal1, tab1_var is read-only and is returned as object through GetValue.
        /// </summary>
        public object tab1_var
        {
            get
            {
                return GetValue(tab1_var_Property);
            }
        }

        #endregion // Dynamic Properties
    }

}
