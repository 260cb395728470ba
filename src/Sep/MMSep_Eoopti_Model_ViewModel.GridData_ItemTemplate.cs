/*
 * Declares the per-row view model for the script-method grid. Each property is registered once as
 * a static declaration that pairs a data path with display rules, and each instance getter reads
 * that declaration back through GetValue. The "@y" segment in every path is filled per row from
 * the grid's index basis "y", which the owning view model declares over the children of
 * "@main.Input.SC_METHOD". MMComboBox2 stores the script type in SC_TYPE. The script, file and
 * method inputs each read their own Input node, and ID picks the global or local script name
 * depending on which CC Nodes test holds. The owning view model's edit command reads
 * "MMComboBox2_var1.Value" and "ID.Value" from a row, so those two property names are part of its
 * contract.
 */
using BelneLia.AspenCxs.CxsViewModel;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Mix_Split.Sep
{
	public partial class MMSep_Eoopti_Model_ViewModel
	{
		public partial class grdScMeth_GridData_ItemTemplate: MMViewModel
		{
		#region Variables
		/// <summary>
		///  MMTextBox2: var1 (CxvVariableProperty)
		/// </summary>
		public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property =
			CxvPropertyDeclaration.Register("MMTextBox2_var1",
			typeof(MMSep_Eoopti_Model_ViewModel.grdScMeth_GridData_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@main.Input.FILE.@y",
				DisplayedCase = CxsDisplayedCase.HasOneItem,
				IsEnabledCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.FILESC.@y",
				},
			});

		/// <summary>
		/// Row's FILE entry. It is enabled only while the FILESC test under CC Nodes holds for the
		/// same row. It is declared with DisplayedCase HasOneItem, unlike MMComboBox4, which uses
		/// HasNoItems.
		/// </summary>
		public object MMTextBox2_var1
		{
			get { return GetValue(MMTextBox2_var1_Property); }
		}

		/// <summary>
		///  MMComboBox3: var1 (CxvVariableProperty)
		/// </summary>
		public static readonly CxvPropertyDeclaration MMComboBox3_var1_Property =
			CxvPropertyDeclaration.Register("MMComboBox3_var1",
			typeof(MMSep_Eoopti_Model_ViewModel.grdScMeth_GridData_ItemTemplate), new CxvVariableProperty
			{
				ExposeAs = CxvVariableTypeCode.SingleString,
				DataPath = "@main.Input.LOCALSCRIPT.@y",
				IsVisibleCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.LOCASC.@y",
				},
			});

		/// <summary>
		/// Row's LOCALSCRIPT entry, exposed as a single string. It is visible only while the row's
		/// LOCASC test holds, so this combo and MMComboBox4 follow separate CC Nodes flags.
		/// </summary>
		public object MMComboBox3_var1
		{
			get { return GetValue(MMComboBox3_var1_Property); }
		}

		/// <summary>
		///  MMComboBox2: var1 (CxvMultiMapProperty)
		/// </summary>
		public static readonly CxvPropertyDeclaration MMComboBox2_var1_Property =
			CxvPropertyDeclaration.Register("MMComboBox2_var1",
			typeof(MMSep_Eoopti_Model_ViewModel.grdScMeth_GridData_ItemTemplate), new CxvMultiMapProperty
			{
				Variables =
				{
					new CxvMultiMapVariable
					{
						// This variable name must match the Variable field of every option value
						// below; renaming it in one place alone leaves those options writing to no
						// variable.
						Name = "MultimapOptionScriptType",
						DataPath = "@main.Input.SC_TYPE.@y",
					},
				},
				Options =
				{
					new CxvMultiMapOption
					{
						// Each option's Value equals the string it stores in SC_TYPE, so
						// "LOCALSCRIPT", "GLOBALSCRIPT" and "FILE" can be compared directly. The
						// edit command compares against the first two, and its can-execute check
						// compares "File" case-insensitively, so changing these strings changes
						// which rows can be edited.
						Display = "Localscript",
						DisplayResourceKey = "MMMixer_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Localscript",
						Value = "LOCALSCRIPT",
						Values =
						{
							new CxvMultiMapValue
							{
								Variable = "MultimapOptionScriptType",
								Value = "LOCALSCRIPT",
							},
						},
					},
					new CxvMultiMapOption
					{
						Display = "Globalscript",
						DisplayResourceKey = "MMMixer_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Globalscript",
						Value = "GLOBALSCRIPT",
						Values =
						{
							new CxvMultiMapValue
							{
								Variable = "MultimapOptionScriptType",
								Value = "GLOBALSCRIPT",
							},
						},
					},
					new CxvMultiMapOption
					{
						Display = "File",
						DisplayResourceKey = "MMMixer_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_File",
						Value = "FILE",
						Values =
						{
							new CxvMultiMapValue
							{
								// Picking "File" writes "FILE" to SC_TYPE for this row. The edit
								// command's can-execute check then returns false for the row.
								Variable = "MultimapOptionScriptType",
								Value = "FILE",
							},
						},
					},
				},
			});

		public object MMComboBox2_var1
		{
			get { return GetValue(MMComboBox2_var1_Property); }
		}

		/// <summary>
		///  MMComboBox4: var1 (CxvVariableProperty)
		/// </summary>
		public static readonly CxvPropertyDeclaration MMComboBox4_var1_Property =
			CxvPropertyDeclaration.Register("MMComboBox4_var1",
			typeof(MMSep_Eoopti_Model_ViewModel.grdScMeth_GridData_ItemTemplate), new CxvVariableProperty
			{
				ExposeAs = CxvVariableTypeCode.SingleString,
				DataPath = "@main.Input.GLOBALSCRIPT.@y",
				DisplayedCase = CxsDisplayedCase.HasNoItems,
				IsVisibleCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.GLOBSC.@y",
				},
			});

		/// <summary>
		/// Row's GLOBALSCRIPT entry, visible only while the GLOBSC test holds. It is exposed as a
		/// single string, like the LOCALSCRIPT combo.
		/// </summary>
		public object MMComboBox4_var1
		{
			get { return GetValue(MMComboBox4_var1_Property); }
		}

		/// <summary>
		///  MMTextBox3: var1 (CxvVariableProperty)
		/// </summary>
		public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property =
			CxvPropertyDeclaration.Register("MMTextBox3_var1",
			typeof(MMSep_Eoopti_Model_ViewModel.grdScMeth_GridData_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@main.Input.USER_METHOD.@y",
				DisplayedCase = CxsDisplayedCase.HasOneItem,
			});

		/// <summary>
		/// Row's USER_METHOD text, declared with no enabled or visible condition.
		/// </summary>
		public object MMTextBox3_var1
		{
			get { return GetValue(MMTextBox3_var1_Property); }
		}

		/// <summary>
		///  MMComboBox5: MultiMap (CxvMultiMapProperty)
		/// </summary>
		public static readonly CxvPropertyDeclaration MMComboBox5_MultiMap_Property =
			CxvPropertyDeclaration.Register("MMComboBox5_MultiMap",
			typeof(MMSep_Eoopti_Model_ViewModel.grdScMeth_GridData_ItemTemplate), new CxvMultiMapProperty
			{
				Variables =
				{
					new CxvMultiMapVariable
					{
						// Unlike MMComboBox2, the option Values here are generated names, not the
						// stored strings. The combo's own value and the data differ: for example,
						// choosing the second option writes "PRESOLVE" to SC_METHOD, while the
						// option's Value stays "MMComboBox5_MultiMapOption_2".
						Name = "MMComboBox5_var1",
						DataPath = "@main.Input.SC_METHOD.@y",
					},
				},
				Options =
				{
					new CxvMultiMapOption
					{
						Display = "INIT",
						DisplayResourceKey = "MMSep_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_INIT",
						Value = "MMComboBox5_MultiMapOption_1",
						Values =
						{
							new CxvMultiMapValue
							{
								Variable = "MMComboBox5_var1",
								Value = "INIT",
							},
						},
					},
					new CxvMultiMapOption
					{
						Display = "PRESOLVE",
						DisplayResourceKey = "MMSep_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_PRESOLVE",
						Value = "MMComboBox5_MultiMapOption_2",
						Values =
						{
							new CxvMultiMapValue
							{
								Variable = "MMComboBox5_var1",
								Value = "PRESOLVE",
							},
						},
					},
					new CxvMultiMapOption
					{
						Display = "POSTSOLVE",
						DisplayResourceKey = "MMSep_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_POSTSOLVE",
						Value = "MMComboBox5_MultiMapOption_3",
						Values =
						{
							new CxvMultiMapValue
							{
								Variable = "MMComboBox5_var1",
								Value = "POSTSOLVE",
							},
						},
					},
				},
			});

		public object MMComboBox5_MultiMap
		{
			get { return GetValue(MMComboBox5_MultiMap_Property); }
		}

		/// <summary>
		///  ID (CxvPropertySelector)
		/// </summary>
		public static readonly CxvPropertyDeclaration ID_Property =
			CxvPropertyDeclaration.Register("ID",
			typeof(MMSep_Eoopti_Model_ViewModel.grdScMeth_GridData_ItemTemplate), new CxvPropertySelector
			{
				Choices =
				{
					new CxvPropertyChoice
					{
						// The first choice reads GLOBALSCRIPT when the row's GLOBSC test holds,
						// and the second reads LOCALSCRIPT when LOCASC holds. The edit command
						// appends ID.Value to the script path, so this selector decides which
						// script name it opens.
						Conditions =
						{
							new CxvLogicalTest
							{
								DataPath = "@main.CC Nodes.GLOBSC.@y",
							},
						},
						Property = new CxvVariableProperty
						{
							ExposeAs = CxvVariableTypeCode.SingleString,
							DataPath = "@main.Input.GLOBALSCRIPT.@y",
						},
					},
					new CxvPropertyChoice
					{
						Conditions =
						{
							new CxvLogicalTest
							{
								DataPath = "@main.CC Nodes.LOCASC.@y",
							},
						},
						Property = new CxvVariableProperty
						{
							ExposeAs = CxvVariableTypeCode.SingleString,
							DataPath = "@main.Input.LOCALSCRIPT.@y",
						},
					},
				},
			});

		public object ID
		{
			get { return GetValue(ID_Property); }
		}
		#endregion
		}
	}
}
