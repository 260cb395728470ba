/*
 * Code-behind for the Fsplit results tab. Its view model declares no properties, and unlike the
 * other pages the view derives from MMTabTemplate. The constructor records the view-model type and
 * loads the XAML.
 */
using System.Windows;
using System.Windows.Controls;

using BelneLia.LanroVex.MMControls;

using BelneLia.AspenCxs.CxsViewModel;
using BelneLia.AspenCxs.CxsViewModel.ViewData;

namespace BelneLia.LanroVex.MMForms.Blocks.Mix_Split.Fsplit
{
    public class MMFsplit_Result_ViewModel : MMTabPageViewModel
    {
        public MMFsplit_Result_ViewModel() {
        }
    }

    /// <summary>
    /// Interaction logic for MMFsplit_Result.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMFsplit.MMFsplit_Result")] 
    public partial class MMFsplit_Result : MMTabTemplate
    {
       public MMFsplit_Result()
            : base()
        {
            this.ViewModelType = typeof(MMFsplit_Result_ViewModel);

            InitializeComponent();
        }
    }
}
