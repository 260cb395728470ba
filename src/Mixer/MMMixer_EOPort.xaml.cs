/*
 * Backs a tab of the mixer port form with a view model whose values all come from declarations
 * registered once per type and read back through GetValue. The view sets its view-model type. The
 * view model binds a parameter named id2, four node variables found under "@main.CC Nodes" at the
 * ".@id" segment, and two tab-item properties. The tab-item properties refer to those variables by
 * their registered names with an "@" prefix, so renaming a variable declaration means updating
 * every path that points at it.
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
	[ProgId("MMMixer.MMMixer_EOPort")]
	public partial class MMMixer_EOPort : MMTabTemplate
	{
		public MMMixer_EOPort() : base()
		{
			// The view-model type is assigned before InitializeComponent builds the XAML content;
			// the constructor keeps that order.
			this.ViewModelType = typeof(MMMixer_EOPort_ViewModel);

			// Required to initialize variables
			InitializeComponent();

		}


	} //  partial class


	public class MMMixer_EOPort_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Draws its value from the page parameter named "id2" rather than from a data path, unlike
		/// the other declarations in this class.
		/// </summary>
		public static readonly CxvPropertyDeclaration id2_Property
			= CxvPropertyDeclaration.Register(
			"id2",
			typeof(MMMixer_EOPort_ViewModel),
			  new CxvParameterProperty()
			   {
				            Parameter = "id2"
			   }
			);
		public object id2
		{
	     	get { return this.GetValue(id2_Property); }
		}

		/// <summary>
		/// Each of the four node variables uses the same path form, ending in ".@id" after the node
		/// name, and they differ only in that node name.
		/// </summary>
		public static readonly CxvPropertyDeclaration eopt1_Property
			= CxvPropertyDeclaration.Register(
			"eopt1",
			typeof(MMMixer_EOPort_ViewModel),
			  new CxvVariableProperty()
			   {
				            DataPath = @"@main.CC Nodes.EOPT1.@id"
			   }
			);
		public object eopt1
		{
	     	get { return this.GetValue(eopt1_Property); }
		}

		public static readonly CxvPropertyDeclaration eoent1_Property
			= CxvPropertyDeclaration.Register(
			"eoent1",
			typeof(MMMixer_EOPort_ViewModel),
			  new CxvVariableProperty()
			   {
				            DataPath = @"@main.CC Nodes.EOENT1.@id"
			   }
			);
		public object eoent1
		{
	     	get { return this.GetValue(eoent1_Property); }
		}

		public static readonly CxvPropertyDeclaration eoent2_Property
			= CxvPropertyDeclaration.Register(
			"eoent2",
			typeof(MMMixer_EOPort_ViewModel),
			  new CxvVariableProperty()
			   {
				            DataPath = @"@main.CC Nodes.EOENT2.@id"
			   }
			);
		public object eoent2
		{
	     	get { return this.GetValue(eoent2_Property); }
		}

		public static readonly CxvPropertyDeclaration eopt4_Property
			= CxvPropertyDeclaration.Register(
			"eopt4",
			typeof(MMMixer_EOPort_ViewModel),
			  new CxvVariableProperty()
			   {
				            DataPath = @"@main.CC Nodes.EOPT4.@id"
			   }
			);
		public object eopt4
		{
	     	get { return this.GetValue(eopt4_Property); }
		}

		public static readonly CxvPropertyDeclaration tab0_var_Property
			= CxvPropertyDeclaration.Register(
			"tab0_var",
			typeof(MMMixer_EOPort_ViewModel),
			  new CxvTabItemProperty()
			   {
				            CompleteDataPaths   = {
				                "@eopt1",   "@eopt4"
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

		public static readonly CxvPropertyDeclaration tab1_var_Property
			= CxvPropertyDeclaration.Register(
			"tab1_var",
			typeof(MMMixer_EOPort_ViewModel),
			  new CxvTabItemProperty()
			   {
				            EnteredDataPaths   = {
				                "@eoent2"
			                }
			   }
			);
		public object tab1_var
		{
	     	get { return this.GetValue(tab1_var_Property); }
		}


		public MMMixer_EOPort_ViewModel() : base()
		{

		}

	} // class

} // Name space
