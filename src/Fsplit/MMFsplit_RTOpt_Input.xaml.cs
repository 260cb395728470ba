/*
 * Code-behind for a tab page that is exposed under a COM ProgId; its constructor names the
 * view-model type before loading the XAML.
 */
using System.Windows;
using System.Windows.Controls;

using BelneLia.AspenCxs.CxsViewModel;
using BelneLia.WpfControls.Engineering;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;
using System.Windows.Controls.Primitives;

namespace BelneLia.LanroVex.MMForms.Blocks.Mix_Split.Fsplit
{
    /// <summary>
    /// Interaction logic for MMFsplit_RTOpt_Input.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMFsplit.MMFsplit_RTOpt_Input")]
    public partial class MMFsplit_RTOpt_Input : MMTabPage
    {
        public MMFsplit_RTOpt_Input()
        {
            // The view-model type is assigned before InitializeComponent runs, so it is already
            // set while the markup loads.
            base.ViewModelType = typeof(MMFsplit_RTOpt_Input_ViewModel);
            this.InitializeComponent();
        }
    }
}
