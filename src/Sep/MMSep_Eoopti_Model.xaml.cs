/*
 * Tab page form for the model settings of a Sep block; its constructor records which view-model
 * type backs the page and then loads the XAML-defined layout.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using BelneLia.AspenCxs.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Blocks.Mix_Split.Sep
{
    // EO Optimization Sep Block model form.
    [ProgId("MMSep.MMSep_EOOpti_Model")]
    public partial class MMSep_Eoopti_Model : MMTabPage
    {
        public MMSep_Eoopti_Model()
        {
            ViewModelType = typeof(MMSep_Eoopti_Model_ViewModel);

            InitializeComponent();
        }
    }
}
