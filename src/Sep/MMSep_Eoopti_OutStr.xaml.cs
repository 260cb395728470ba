/*
 * Outlet-stream tab page and its view model: the form names the view-model type and loads its
 * XAML, while the view model supplies a grid with one row per child of @main.Input.STR_COMPS and a
 * close command. Each row binds the same child node twice, once exposed as a stream and once as an
 * ordinary value. Closing updates all values first and then closes the form.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using BelneLia.AspenCxs.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Blocks.Mix_Split.Sep
{
	// EO Optimization Sep Block outlet streams page
	[ProgId("MMSep.MMSep_EOOpti_OutStr")]
	public partial class MMSep_Eoopti_OutStr : MMTabPage
	{
		public MMSep_Eoopti_OutStr()
		{
			ViewModelType = typeof(MMSep_Eoopti_OutStr_ViewModel);

			InitializeComponent();
		}
	}

	// EO Optimization Sep Block outlet streams page Context
	public class MMSep_Eoopti_OutStr_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Backing field for cmdClose_Command; it stays null until the property is first read, and
		/// after that the same command instance is returned on every read.
		/// </summary>
		private System.Windows.Input.ICommand _cmdClose_Command;

		public System.Windows.Input.ICommand cmdClose_Command
		{
			get
			{
				if (_cmdClose_Command == null)
				{
					_cmdClose_Command = new CxvDelegateCommand<object>(cmdClose_CommandExecute);
				}
				return _cmdClose_Command;
			}
		}

		public static readonly CxvPropertyDeclaration scaStreamCGI_GridData_Property = CxvPropertyDeclaration.Register("scaStreamCGI_GridData", typeof(MMSep_Eoopti_OutStr_ViewModel), new CxvVectorProperty()
		{
			ItemType = typeof(scaStreamCGI_GridData_ItemTemplate),
			IndexBasis = new CxvChildCountIndexBasis()
			{
				Name = "y",
				DataPath = "@main.Input.STR_COMPS",
				UseChildId = true,
			}

		});
		public object scaStreamCGI_GridData
		{
			get { return GetValue(scaStreamCGI_GridData_Property); }
		}


		public class scaStreamCGI_GridData_ItemTemplate : MMViewModel
		{
			public static readonly CxvPropertyDeclaration txtStream_stream_Property = CxvPropertyDeclaration.Register("txtStream_stream", typeof(scaStreamCGI_GridData_ItemTemplate), new CxvVariableProperty()
			{
				ExposeAs = CxvVariableTypeCode.Stream,
				DataPath = "@main.Input.STR_COMPS.@y",
			});
			public object txtStream_stream
			{
				get { return GetValue(txtStream_stream_Property); }
			}

			/// <summary>
			/// Same data path as txtStream_stream, but exposed as an ordinary variable instead of a
			/// stream.
			/// </summary>
			public static readonly CxvPropertyDeclaration cboCGID_str_comps_Property = CxvPropertyDeclaration.Register("cboCGID_str_comps", typeof(scaStreamCGI_GridData_ItemTemplate), new CxvVariableProperty()
			{
				ExposeAs = CxvVariableTypeCode.Ordinary,
				DataPath = "@main.Input.STR_COMPS.@y",
			});
			public object cboCGID_str_comps
			{
				get { return GetValue(cboCGID_str_comps_Property); }
			}

			public scaStreamCGI_GridData_ItemTemplate()
			{

			}
		}

		/// <summary>
		/// UpdateAll runs before CloseForm, so the update happens while the form is still open.
		/// </summary>
		void cmdClose_CommandExecute(object parameter)
		{
			UpdateAll();
			CloseForm();
		}
	}
}
