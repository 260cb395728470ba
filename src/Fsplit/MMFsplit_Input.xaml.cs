/*
 * Tab template code-behind whose constructor only names MMFsplit_Input_ViewModel as its view-model
 * type and then builds its XAML content.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Mix_Split.Fsplit
{
    /// <summary>
    /// Interaction logic for MMFsplit_Input.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgIdAttribute("MMFsplit.MMFsplit_Input")]
    public partial class MMFsplit_Input :
                BelneLia.LanroVex.MMControls.MMTabTemplate
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public MMFsplit_Input()
        {

            // Set ahead of InitializeComponent, so the type is already in place while the markup
            // loads.
            ViewModelType = typeof(MMFsplit_Input_ViewModel);
            InitializeComponent();
        }
    }
}
