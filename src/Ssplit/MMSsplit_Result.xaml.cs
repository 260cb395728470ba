/*
 * Hosts the result tabs for SSPLIT as an MMTabTemplate, paired with a view model that adds nothing
 * to its base.
 */
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;
using BelneLia.AspenCxs.CxsViewModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Windows.Markup;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Mix_Split.Ssplit
{
    public class MMSsplit_Result_ViewModel : MMTabPageViewModel
    {
    }
    /// <summary>
    /// This control holds the SSPLIT result tabs
    /// </summary>
    [ProgId("MMSsplit.MMSsplit_Result")]
    public partial class MMSsplit_Result : MMTabTemplate
    {
        /// <summary>
        /// Sets the empty view-model type first, then builds the XAML-defined tab template.
        /// </summary>
        public MMSsplit_Result()
        {
            this.ViewModelType = typeof(MMSsplit_Result_ViewModel);
            this.InitializeComponent();
        }
    }
}
