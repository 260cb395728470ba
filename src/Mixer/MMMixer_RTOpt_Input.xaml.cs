using System.Runtime.InteropServices;
using BelneLia.AspenCxs.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Mix_Split.Mixer
{
    /// <summary> Mixer RTOpt Input View for MMMixer MMTabPage Form. </summary>
	[ProgId("MMMixer.MMMixer_RTOpt_Input")]
    public partial class MMMixer_RTOpt_Input : MMTabPage
    {
        #region Constructor
        /// <summary>
        /// Construct the view object and initialize the control and bind with the view model.
        /// </summary>
        public MMMixer_RTOpt_Input()
        {
            //Sets the View Model
            ViewModelType = typeof(MMMixer_RTOpt_Input_ViewModel);

            //Initialize the component
            InitializeComponent();
        }

        #endregion
    }
}
