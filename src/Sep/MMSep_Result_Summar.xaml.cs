/*
 * Declares a tab page that names MMSep_Result_Summar_ViewModel as its view model type in its
 * constructor, then loads its XAML-defined content.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Mix_Split.Sep
{
    using System.Windows;
    using System.Windows.Controls;

    using BelneLia.LanroVex.MMControls;


    using System.Runtime.InteropServices;

    //******* Other Imports
    using BelneLia.AspenCxs;

    /// <summary>
    /// Interaction logic for MMSep_Result_Summar.xaml
    /// </summary>
    [ProgId("MMSep.MMSep_Result_Summar")]
    public partial class MMSep_Result_Summar : MMTabPage
    {
        
        public MMSep_Result_Summar()
        {
            // The view model type is assigned before InitializeComponent runs, so it is already
            // set while the XAML content is being built.
            ViewModelType = typeof(MMSep_Result_Summar_ViewModel);
            InitializeComponent();
        }

        
    }
}
