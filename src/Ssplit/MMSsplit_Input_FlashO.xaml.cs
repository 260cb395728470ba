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
    /// <summary>
    /// This class is a XAML form to enter the options of the FLASH specification
    /// </summary>
    [ProgId("MMSsplit.MMSsplit_Input_FlashO")]
    public partial class MMSsplit_Input_FlashO : MMTabPage
    {
        /// <summary>
        /// The view model type is assigned before InitializeComponent runs. Every SSPLIT form here
        /// keeps this order.
        /// </summary>
        public MMSsplit_Input_FlashO()
        {
            this.ViewModelType = typeof(MMSsplit_Input_FlashO_ViewModel);
            this.InitializeComponent();
        }
    }
}
