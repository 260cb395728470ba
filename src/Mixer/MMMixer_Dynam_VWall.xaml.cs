/*
 * Code-behind for a tab page whose constructor first records which view-model class backs the
 * page, and then loads the layout defined in the XAML markup.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Mix_Split.Mixer
{
    using System.Runtime.InteropServices;
    using BelneLia.LanroVex.MMControls;

    /// <summary>
    /// Interaction logic for MMMixer_Dynam_VWall.xaml
    /// </summary>
    [ProgId("MMMixer.MMMixer_Dynam_VWall")]
    public partial class MMMixer_Dynam_VWall : MMTabPage
    {
        public MMMixer_Dynam_VWall()
        {
            ViewModelType = typeof(MMMixer_Dynam_VWall_ViewModel);

            InitializeComponent();
        }
    }
}
