/*
 * Object-manager tab of the port view. Its view model binds the whole @main node and the EOENT1
 * node and reports tab status from them. The tab counts as complete from "@SubobjectNode" and as
 * entered from "@eoent1".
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
	[ComVisible(true)]
	[ProgId("MMMixer.MMMixer_EOPort_ObjMan")]
	public partial class MMMixer_EOPort_ObjMan : MMTabPage
	{
		public MMMixer_EOPort_ObjMan() : base()
		{
			this.ViewModelType = typeof(MMMixer_EOPort_ObjMan_ViewModel);

			// Required to initialize variables
			InitializeComponent();

		}


	} //  partial class


	public class MMMixer_EOPort_ObjMan_ViewModel : MMTabPageViewModel
	{
		public static readonly CxvPropertyDeclaration SubobjectNode_Property
			= CxvPropertyDeclaration.Register(
			"SubobjectNode",
			typeof(MMMixer_EOPort_ObjMan_ViewModel),
			  new CxvVariableProperty()
			   {
				            DataPath = @"@main"
			   }
			);
		public object SubobjectNode
		{
	     	get { return this.GetValue(SubobjectNode_Property); }
		}

		/// <summary>
		/// Unlike eoent1 in the EOPort view model, this path stops at the node with no ".@id"
		/// segment.
		/// </summary>
		public static readonly CxvPropertyDeclaration eoent1_Property
			= CxvPropertyDeclaration.Register(
			"eoent1",
			typeof(MMMixer_EOPort_ObjMan_ViewModel),
			  new CxvVariableProperty()
			   {
				            DataPath = @"@main.CC Nodes.EOENT1"
			   }
			);
		public object eoent1
		{
	     	get { return this.GetValue(eoent1_Property); }
		}

		public static readonly CxvPropertyDeclaration tab0_var_Property
			= CxvPropertyDeclaration.Register(
			"tab0_var",
			typeof(MMMixer_EOPort_ObjMan_ViewModel),
			  new CxvTabItemProperty()
			   {
				            CompleteDataPaths   = {
				                "@SubobjectNode"
			                },
				            EnteredDataPaths   = {
				                "@eoent1"
			                }
			   }
			);
		public object tab0_var
		{
	     	get { return this.GetValue(tab0_var_Property); }
		}


		public MMMixer_EOPort_ObjMan_ViewModel() : base()
		{

		}

	} // class

} // Name space
