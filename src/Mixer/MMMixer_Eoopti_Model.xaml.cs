/*
 * View for a model tab of the mixer that sets its view-model type and loads its XAML content.
 */
using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices;


using Microsoft.Practices.Composite.Presentation.Commands;
using BelneLia.AspenCxs.CxsViewModel;
using BelneLia.AspenCxs.CxsViewModel.ViewData;

using BelneLia.LanroVex.MMControls;




namespace BelneLia.LanroVex.MMForms.Blocks.Mix_Split.Mixer
{
	[ProgId("MMMixer.MMMixer_Eoopti_Model")]
	public partial class MMMixer_Eoopti_Model : MMTabPage
	{
		public MMMixer_Eoopti_Model() : base()
		{
			// The type is assigned before InitializeComponent, in the same order the other tab
			// views use.
			this.ViewModelType = typeof(MMMixer_Eoopti_Model_ViewModel);

			// Required to initialize variables
			InitializeComponent();

		}


	} //  partial class

} // Namespace
