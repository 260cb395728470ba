/*
 * Declares the bindings for a scrolling grid of per-row port settings. The view model registers
 * one vector property whose rows are indexed by y over the child ids under EO_PT_VALUE, and each
 * row is an instance of the nested item template. Every item data path ends in @id.@y, so the
 * index name declared on the grid is what ties each row's combo boxes, check box and text boxes to
 * that row's entries. All values are read through GetValue getters, and no property has a setter.
 */
using System.ComponentModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.AspenCxs.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Mix_Split.Mixer
{
	public class MMMixer_EOPort_Setup_ViewModel : MMTabPageViewModel
	{
		#region property
		public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register(
			"MMScrollArea1_GridData",
			typeof (MMMixer_EOPort_Setup_ViewModel),
			new CxvVectorProperty
			{
				ItemType = typeof (MMMixer_EOPort_Setup_ViewModel.MMScrollArea1_GridData_ItemTemplate),
				IndexBasis = new CxvChildCountIndexBasis
				{
				Name = "y",
				DataPath = "@main.Input.EO_PT_VALUE.@id",
				UseChildId = true
				}
			});
		public object MMScrollArea1_GridData
		{
			get { return GetValue(MMScrollArea1_GridData_Property); }
		}
		#endregion
		public MMMixer_EOPort_Setup_ViewModel()
		{
		}
		#region list view model
		public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
		{
		#region indexed
		/// <summary>
		/// The row's EO_PT_PHYSQT entry is offered as a sorted choice list and displayed in
		/// uppercase.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMComboBox3_var1_Property = CxvPropertyDeclaration.Register(
			"MMComboBox3_var1",
			typeof (MMMixer_EOPort_Setup_ViewModel.MMScrollArea1_GridData_ItemTemplate),
			new CxvVariableProperty
			{
				DataPath = "@main.Input.EO_PT_PHYSQT.@id.@y",
				ExposeAs = CxvVariableTypeCode.Choice,
				Sorted = true,
				DisplayedCase = CxsDisplayedCase.Uppercase
			}
			);
		public object MMComboBox3_var1 { get { return GetValue(MMComboBox3_var1_Property); } }
		/// <summary>
		/// The value is kept as the strings YES and NO rather than as a boolean, and DefaultValue
		/// supplies false when no value applies.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMCheckBox1_var1_Property = CxvPropertyDeclaration.Register(
			"MMCheckBox1_var1",
			typeof (MMMixer_EOPort_Setup_ViewModel.MMScrollArea1_GridData_ItemTemplate),
			new CxvBooleanProperty
			{DataPath = "@main.Input.THRU.@id.@y",
			DefaultValue = false,
			TrueValue = "YES",
			FalseValue = "NO"}
			);
		public object MMCheckBox1_var1 { get { return GetValue(MMCheckBox1_var1_Property); } }
		/// <summary>
		/// This binds the same EO_PT_VALUE node as MMTextBox1_var1 but sets no exposure type or
		/// displayed case, so the two properties differ only in how that value is presented.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register(
			"MMTextBox2_var1",
			typeof(MMMixer_EOPort_Setup_ViewModel.MMScrollArea1_GridData_ItemTemplate),
			new CxvVariableProperty
			{
				DataPath = "@main.Input.EO_PT_VALUE.@id.@y"
}
			);
		public object MMTextBox2_var1 { get { return GetValue(MMTextBox2_var1_Property); } }
		public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register(
			"MMTextBox1_var1",
			typeof (MMMixer_EOPort_Setup_ViewModel.MMScrollArea1_GridData_ItemTemplate),
			new CxvVariableProperty
			{
				DataPath = "@main.Input.EO_PT_VALUE.@id.@y",
				ExposeAs = CxvVariableTypeCode.RealNumber,
				DisplayedCase = CxsDisplayedCase.Lowercase
}
			);
		public object MMTextBox1_var1 { get { return GetValue(MMTextBox1_var1_Property); } }
		public static readonly CxvPropertyDeclaration MMComboBox1_var1_Property = CxvPropertyDeclaration.Register(
			"MMComboBox1_var1",
			typeof(MMMixer_EOPort_Setup_ViewModel.MMScrollArea1_GridData_ItemTemplate),
			new CxvVariableProperty
			{
				DataPath = "@main.Input.EO_PT_UOM.@id.@y",
				ExposeAs = CxvVariableTypeCode.Choice,
				Sorted = true,
				IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.EOPT3.@id.@y" }
}
			);
		public object MMComboBox1_var1 { get { return GetValue(MMComboBox1_var1_Property); } }
		#endregion
		public MMScrollArea1_GridData_ItemTemplate()
		{
		}
		}
		#endregion
	}
}
