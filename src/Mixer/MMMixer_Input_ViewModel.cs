/*
 * Backs the Mixer input tab with four variable properties, each bound to a node under CC Nodes. A
 * tab item property then groups those properties by their registered names into complete, entered
 * and accessible path sets. Every property is read only, through GetValue.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.AspenCxs.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Mix_Split.Mixer
{
	public class MMMixer_Input_ViewModel : MMTabPageViewModel
	{
		#region property
		public static readonly CxvPropertyDeclaration spec_Property = CxvPropertyDeclaration.Register(
			"spec",
			typeof (MMMixer_Input_ViewModel),
			new CxvVariableProperty{DataPath = "@main.CC Nodes.MN2" }
			);
		public object spec { get { return GetValue(spec_Property); } }
		public static readonly CxvPropertyDeclaration phase_Property = CxvPropertyDeclaration.Register(
			"phase",
			typeof (MMMixer_Input_ViewModel),
			new CxvVariableProperty{DataPath = "@main.CC Nodes.FREE2" }
			);
		public object phase { get { return GetValue(phase_Property); } }
		public static readonly CxvPropertyDeclaration entfls_Property = CxvPropertyDeclaration.Register(
			"entfls",
			typeof (MMMixer_Input_ViewModel),
			new CxvVariableProperty{DataPath = "@main.CC Nodes.ENTFLASH" }
			);
		public object entfls { get { return GetValue(entfls_Property); } }
		public static readonly CxvPropertyDeclaration flasho_Property = CxvPropertyDeclaration.Register(
			"flasho",
			typeof (MMMixer_Input_ViewModel),
			new CxvVariableProperty{DataPath = "@main.CC Nodes.HEATWORK1" }
			);
		public object flasho { get { return GetValue(flasho_Property); } }
		/// <summary>
		/// These paths are an @ followed by a property name registered in this class, not node
		/// paths. Renaming "phase", "spec", "entfls" or "flasho" in Register therefore needs the
		/// matching string changed here too.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register(
			"tab0_var",
			typeof (MMMixer_Input_ViewModel),
			new CxvTabItemProperty
			{
				CompleteDataPaths={"@phase","@spec"},
				EnteredDataPaths={"@entfls"},
				AccessibleDataPaths={"@flasho"},
			}
			);
		public object tab0_var { get { return GetValue(tab0_var_Property); } }
		#endregion
		public MMMixer_Input_ViewModel()
		{
		}
	}
}
