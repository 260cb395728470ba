/*
 * Code-behind for an Fsplit input tab page. The constructor records
 * MMFsplit_Input_Keycom_ViewModel as the page's view-model type on the MMTabPage base and then
 * loads the XAML content.
 */
using System.Windows;
using System.Windows.Controls;

using BelneLia.LanroVex.MMControls;

using BelneLia.AspenCxs.CxsViewModel;
using BelneLia.AspenCxs.CxsViewModel.ViewData;

namespace BelneLia.LanroVex.MMForms.Blocks.Mix_Split.Fsplit
{
    /// <summary>
    /// Interaction logic for MMFsplit_Input_Keycom.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMFsplit.MMFsplit_Input_Keycom")] 
    public partial class MMFsplit_Input_Keycom : MMTabPage
    {
       public MMFsplit_Input_Keycom()
            : base()
        {
            this.ViewModelType = typeof(MMFsplit_Input_Keycom_ViewModel);

            InitializeComponent();
        }
    }
}
