/*
 * Pairs a tab page with a view model that declares nothing of its own. The page constructor sets
 * ViewModelType before InitializeComponent loads the markup, and all data handling comes from
 * MMTabPage and MMTabPageViewModel.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using BelneLia.AspenCxs.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Mix_Split.Mixer
{
    /// <summary>
    /// MMMixer_Blocko_Diagno.xaml
    /// </summary>
    [ProgId("MMMixer.MMMixer_Blocko_Diagno")]
    [SuppressMessage("Microsoft.Design", "CA1005", Justification = "It's from the legacy code")]
    public partial class MMMixer_Blocko_Diagno : MMTabPage
    {
        public MMMixer_Blocko_Diagno()
        {
            // Assigned ahead of InitializeComponent, the same order every Mixer page in this
            // document uses.
            ViewModelType = typeof(MMMixer_Blocko_Diagno_ViewModel);
            InitializeComponent();
        }
    }

    /// <summary>
    /// Supporting ViewModel.
    /// </summary>
    public partial class MMMixer_Blocko_Diagno_ViewModel : MMTabPageViewModel
    {
        public MMMixer_Blocko_Diagno_ViewModel()
        {
        }
    }
}
