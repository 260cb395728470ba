/*
 * Defines a tab page that uses MMMixer_Blocko_VarWiz_ViewModel as its view model and builds its
 * layout from its markup.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Mix_Split.Mixer
{
    using BelneLia.AspenCxs.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    using System.Runtime.InteropServices;

    [ProgId("MMMixer.MMMixer_Blocko_VarWiz")]
    public partial class MMMixer_Blocko_VarWiz : MMTabPage
    {
        public MMMixer_Blocko_VarWiz()
            : base()
        {
            // Only the type is assigned, not an instance, and it is set before InitializeComponent
            // runs.
            this.ViewModelType = typeof(MMMixer_Blocko_VarWiz_ViewModel);
            this.InitializeComponent();
        }
    }
}
