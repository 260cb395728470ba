/*
 * Tab page code-behind whose constructor only names MMFsplit_Eoopti_Model_ViewModel as its
 * view-model type and then builds its XAML content.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Mix_Split.Fsplit
{
    /// <summary>
    /// Interaction logic for MMFsplit_Eoopti_Model.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgIdAttribute("MMFsplit.MMFsplit_Eoopti_Model")]
    public partial class MMFsplit_Eoopti_Model :
                BelneLia.LanroVex.MMControls.MMTabPage
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public MMFsplit_Eoopti_Model()
        {

            // Assigned before InitializeComponent, so the type is already in place while the
            // markup loads.
            ViewModelType = typeof(MMFsplit_Eoopti_Model_ViewModel);
            InitializeComponent();
        }
    }
}
