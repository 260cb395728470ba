/*
 * Connects a tab page to a view model that presets two update parameters. The page sets
 * ViewModelType before loading its markup. On the first data update, after the base update runs,
 * TBal_ChkBox and CBal_ChkBox are each resolved with "1".
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using BelneLia.AspenCxs.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Mix_Split.Mixer
{
    /// <summary>
    /// MMMixer_Blocko_Report.xaml
    /// </summary>
    [ProgId("MMMixer.MMMixer_Blocko_Report")]
    [SuppressMessage("Microsoft.Design", "CA1005", Justification = "It's from the legacy code")]
    public partial class MMMixer_Blocko_Report : MMTabPage
    {
        public MMMixer_Blocko_Report()
        {
            ViewModelType = typeof(MMMixer_Blocko_Report_ViewModel);
            InitializeComponent();
        }
    }

    /// <summary>
    /// Supporting ViewModel.
    /// </summary>
    public class MMMixer_Blocko_Report_ViewModel : MMTabPageViewModel
    {
        protected override void OnUpdateData()
        {
            base.OnUpdateData();
            // The check runs only on the initial update, so later updates leave both parameters as
            // they are.
            if (IsInitialUpdate)
            {
                ResolveUpdateParameter("TBal_ChkBox", "1");
                ResolveUpdateParameter("CBal_ChkBox", "1");
            }
        }

        public MMMixer_Blocko_Report_ViewModel()
        {
        }
    }
}
