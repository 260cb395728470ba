/*
 * Code-behind for the form registered as "MMMixer.MMMixer_AddOpt", which ties the form to
 * MMMixer_AddOpt_ViewModel when constructed.
 */
using System.Runtime.InteropServices;
using System.Windows;
using BelneLia.AspenCxs.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Mix_Split.Mixer
{
    /// <summary>
    /// Interaction logic for MMMixer_AddOpt.xaml
    /// </summary>
    [ProgId("MMMixer.MMMixer_AddOpt")]
    public partial class MMMixer_AddOpt
    {
        public MMMixer_AddOpt()
        {
            // Names the view model type first, then loads the markup.
            ViewModelType = typeof(MMMixer_AddOpt_ViewModel);
            InitializeComponent();
        }
    }
}
