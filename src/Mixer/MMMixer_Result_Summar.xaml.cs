using System.Runtime.InteropServices;
using BelneLia.AspenCxs.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Mix_Split.Mixer
{
    /// <summary> Mixer results summary View for MMMixer MMTabPage Form. </summary>
	[ProgId("MMMixer.MMMixer_Result_Summar")]
    public partial class MMMixer_Result_Summar : MMTabPage
    {
        #region Constructor
        /// <summary>
        /// Construct the view object and initialize the control and bind with the view model.
        /// </summary>
        public MMMixer_Result_Summar()
        {
            //Sets the View Model
            ViewModelType = typeof(MMMixer_Result_Summar_ViewModel);

            //Initialize the component
            InitializeComponent();
        }

        #endregion
    }
}
