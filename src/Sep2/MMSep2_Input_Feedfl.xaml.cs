/*
 * Pairs this XAML tab page with an empty view model derived from MMTabPageViewModel, which
 * declares no bindable properties of its own.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Mix_Split.Sep2
{
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;

    using BelneLia.AspenCxs;
    using BelneLia.LanroVex.MMControls;

    /// <summary>
    /// Interaction logic for MMSep2_Input_Feedfl.xaml
    /// </summary>
    [ProgId("MMSep2.MMSep2_Input_Feedfl")]
    public partial class MMSep2_Input_Feedfl
    {
        #region Constructors and Destructors

        public MMSep2_Input_Feedfl() : base()
        {
            // Assigned before InitializeComponent, so the view model type is already set when the
            // XAML content is built.
            this.ViewModelType = typeof(MMSep2_Input_Feedfl_ViewModel);

            this.InitializeComponent();          
        }

        #endregion
    }
    
    public partial class MMSep2_Input_Feedfl_ViewModel : MMTabPageViewModel
    {
    }

}
