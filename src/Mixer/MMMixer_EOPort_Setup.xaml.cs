/*
 * A Mixer form page that a host can find by its ProgId and create; its constructor names the view
 * model type before loading its XAML content.
 */
using System.Runtime.InteropServices;

using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Mix_Split.Mixer
{
	[ProgId("MMMixer.MMMixer_EOPort_Setup")]
	public partial class MMMixer_EOPort_Setup : MMTabPage
	{
		public MMMixer_EOPort_Setup() : base()
		{
			this.ViewModelType = typeof(MMMixer_EOPort_Setup_ViewModel);

			// Required to initialize variables
			InitializeComponent();
		}
	} //  partial class
} // Name space
