/*
 * Code-behind for the Mixer input tab template, which assigns its view model type before
 * InitializeComponent loads the markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices;
using System.Windows.Markup;
using System.ComponentModel.Design;
using System.Reflection.Emit;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Mix_Split.Mixer
{
	#region template
	[ProgId("MMMixer.MMMixer_Input")]
	public partial class MMMixer_Input : MMTabTemplate
	{
		public MMMixer_Input()
		{
			ViewModelType=typeof(MMMixer_Input_ViewModel);
			InitializeComponent();
		}
	}
	#endregion
}
