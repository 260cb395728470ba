using System.Runtime.InteropServices;
using BelneLia.AspenCxs.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Mix_Split.Fsplit
{
    /// <summary> FSplit Blocko View for MMFsplit MMTabTemplate Form. </summary>
	[ProgId("MMFsplit.MMFsplit_Blocko")]
    public partial class MMFsplit_Blocko : MMTabTemplate
    {
        #region Constructor
        /// <summary>
        /// Construct the view object and initialize the control and bind with the view model.
        /// </summary>
        public MMFsplit_Blocko()
        {
            //Sets the View Model
            ViewModelType = typeof(MMFsplit_Blocko_ViewModel);

            //Initialize the component
            InitializeComponent();
        }

        #endregion
    }
}
