/*
 * Input specification tab page for a Sep block and the view model behind it. Six properties bind
 * to nodes under @main.CC Nodes, and one reads the choice parameter. Four tab-item properties then
 * refer to those properties by name, as @spec, @outfl, @entfd and so on, listing for each tab
 * which ones count as complete and which as entered. The form class only names the view-model type
 * and loads its XAML.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using BelneLia.AspenCxs.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Blocks.Mix_Split.Sep
{
	// Input Specifications Sep block main Tab page context
	public class MMSep_Input_ViewModel : MMTabPageViewModel
	{
		public static readonly CxvPropertyDeclaration spec_Property = CxvPropertyDeclaration.Register("spec",
			typeof(MMSep_Input_ViewModel),
			new CxvVariableProperty()
			{
				DataPath = "@main.CC Nodes.MAINS",
			});
		public object spec
		{
			get { return GetValue(spec_Property); }
		}

		public static readonly CxvPropertyDeclaration outfl_Property = CxvPropertyDeclaration.Register("outfl",
			typeof(MMSep_Input_ViewModel),
			new CxvVariableProperty()
			{
                DataPath = "@main.CC Nodes.FLMAIN",
			});
		public object outfl
		{
			get { return GetValue(outfl_Property); }
		}

		public static readonly CxvPropertyDeclaration entfd_Property = CxvPropertyDeclaration.Register("entfd",
			typeof(MMSep_Input_ViewModel),
			new CxvVariableProperty()
			{
                DataPath = "@main.CC Nodes.ENTFEED",
			});
		public object entfd
		{
			get { return GetValue(entfd_Property); }
		}

		public static readonly CxvPropertyDeclaration entfls_Property = CxvPropertyDeclaration.Register("entfls",
			typeof(MMSep_Input_ViewModel),
			new CxvVariableProperty()
			{
                DataPath = "@main.CC Nodes.ENTFLASH",
			});
		public object entfls
		{
			get { return GetValue(entfls_Property); }
		}

		public static readonly CxvPropertyDeclaration choice_Property = CxvPropertyDeclaration.Register("choice",
			typeof(MMSep_Input_ViewModel),
			new CxvParameterProperty()
			{
				Parameter = "choice",
			});
		public object choice
		{
			get { return GetValue(choice_Property); }
		}

		public static readonly CxvPropertyDeclaration entutl_Property = CxvPropertyDeclaration.Register("entutl",
			typeof(MMSep_Input_ViewModel),
			new CxvVariableProperty()
			{
                DataPath = "@main.CC Nodes.ENTUTL",
			});
		public object entutl
		{
			get { return GetValue(entutl_Property); }
		}

		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var",
			typeof(MMSep_Input_ViewModel),
			new CxvTabItemProperty()
			{
				CompleteDataPaths = { "@spec"},
			});
		public object tab0_var
		{
			get { return GetValue(tab0_var_Property); }
		}

		/// <summary>
		/// Only an entered path is given for this tab, taken from entfd; no complete path is
		/// listed.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var",
			typeof(MMSep_Input_ViewModel),
			new CxvTabItemProperty()
			{
				EnteredDataPaths = { "@entfd"},
			});
		public object tab1_var
		{
			get { return GetValue(tab1_var_Property); }
		}

		/// <summary>
		/// This tab lists both kinds: outfl as its complete path and entfls as its entered path.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var",
			typeof(MMSep_Input_ViewModel),
			new CxvTabItemProperty()
			{
				CompleteDataPaths = { "@outfl"},
				EnteredDataPaths = { "@entfls"},
			});
		public object tab2_var
		{
			get { return GetValue(tab2_var_Property); }
		}

		public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var",
			typeof(MMSep_Input_ViewModel),
			new CxvTabItemProperty()
			{
				CompleteDataPaths = { "@utlred"},
				EnteredDataPaths = { "@entutl"},
			});
		public object tab3_var
		{
			get { return GetValue(tab3_var_Property); }
		}

		public static readonly CxvPropertyDeclaration utlred_Property = CxvPropertyDeclaration.Register("utlred",
			typeof(MMSep_Input_ViewModel),
			new CxvVariableProperty()
			{
                DataPath = "@main.CC Nodes.UTLRED",
			});
		public object utlred
		{
			get { return GetValue(utlred_Property); }
		}
	}

	// Input Specifications Sep block main Tab page form.
	[ProgId("MMSep.MMSep_Input")]
	public partial class MMSep_Input : MMTabTemplate
	{
		/// <summary>
		/// Sets ViewModelType before InitializeComponent, in the same order as the other Sep forms.
		/// </summary>
		public MMSep_Input()
		{
			ViewModelType = typeof(MMSep_Input_ViewModel);

			InitializeComponent();
		}
	}
}
