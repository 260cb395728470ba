/*
 * Drives an advanced settings tab that edits port inputs under "@main.Input", each addressed by
 * ".@id.@id2". The combo box 6 variable and the combo box 5 mapping are enabled by a logical test
 * on the EOPT2 node at that same address, while the combo box 2 mapping carries no such test. A
 * logical property checks whether EO_PT_VALUE at @id has any children. The two overrides turn that
 * result into the id2 parameter: "#0" when true and null otherwise, once on the initial update and
 * again each time the result changes.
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
	[ProgId("MMMixer.MMMixer_EOPort_Advanc")]
	public partial class MMMixer_EOPort_Advanc : MMTabPage
	{
		public MMMixer_EOPort_Advanc() : base()
		{
			// Assigned before InitializeComponent runs, the same order the other tab views use.
			this.ViewModelType = typeof(MMMixer_EOPort_Advanc_ViewModel);

			// Required to initialize variables
			InitializeComponent();

		}


	} //  partial class


	public class MMMixer_EOPort_Advanc_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Group box declaration whose only setting is a localized disabled prompt, taken from the
		/// shared resources class.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMFrame1_state_Property
			= CxvPropertyDeclaration.Register(
			"MMFrame1_state",
			typeof(MMMixer_EOPort_Advanc_ViewModel),
			  new CxvGroupBoxProperty()
			   {
				            DisabledPrompt = BelneLia.LanroVex.Localization.Properties.Resources.MMMixer_Eoopti_Model_ViewModel_MMFrame1_state_DisabledPrompt
			   }
			);
		public object MMFrame1_state
		{
	     	get { return this.GetValue(MMFrame1_state_Property); }
		}

		public static readonly CxvPropertyDeclaration MMComboBox6_var1_Property
			= CxvPropertyDeclaration.Register(
			"MMComboBox6_var1",
			typeof(MMMixer_EOPort_Advanc_ViewModel),
			  new CxvVariableProperty()
			   {
				            ExposeAs = CxvVariableTypeCode.EditStatusOfValue,
				            DataPath = @"@main.Input.EO_PT_COMP.@id.@id2",
				            IsEnabledCondition = new CxvLogicalTest() 
				            {
				                DataPath = @"@main.CC Nodes.EOPT2.@id.@id2"
				            }
			   }
			);
		public object MMComboBox6_var1
		{
	     	get { return this.GetValue(MMComboBox6_var1_Property); }
		}

		public static readonly CxvPropertyDeclaration MMComboBox5_MultiMap_Property
			= CxvPropertyDeclaration.Register(
			"MMComboBox5_MultiMap",
			typeof(MMMixer_EOPort_Advanc_ViewModel),
			  new CxvMultiMapProperty()
			   {
				            Variables = {
				                new CxvMultiMapVariable()
				                {
					                // This is the single variable that every option below writes.
					                // The options name it by this Name string, so the two must
					                // match exactly.
					                Name = @"MMComboBox5_var1", DataPath = @"@main.Input.EO_PT_PHASE.@id.@id2"
				                }
			                 },
				            Options   = {
				                new CxvMultiMapOption() 
				                {
					                // Each option pairs an English display text with a resource
					                // key for its localized text and with an option value that
					                // identifies the choice.
					                Display = @"Vapor-Only", DisplayResourceKey = @"MMMixer_EOPort_Advanc_ViewModel__CxvMultiMapOption_Display_Vapor_Only", Value = @"MMComboBox5_MultiMapOption_1",
					                Values =   {
					                    new CxvMultiMapValue()
					                    {
					                        Variable = @"MMComboBox5_var1", Value = "V"
					                    }
				                     }
				                },
				                new CxvMultiMapOption() 
				                {
					                Display = @"Liquid-Only", DisplayResourceKey = @"MMMixer_EOPort_Advanc_ViewModel__CxvMultiMapOption_Display_Liquid_Only", Value = @"MMComboBox5_MultiMapOption_2",
					                Values =   {
					                    new CxvMultiMapValue()
					                    {
					                        Variable = @"MMComboBox5_var1", Value = "L"
					                    }
				                     }
				                },
				                new CxvMultiMapOption() 
				                {
					                Display = @"Vapor-Liquid", DisplayResourceKey = @"MMMixer_EOPort_Advanc_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid", Value = @"MMComboBox5_MultiMapOption_3",
					                Values =   {
					                    new CxvMultiMapValue()
					                    {
					                        Variable = @"MMComboBox5_var1", Value = "VL"
					                    }
				                     }
				                },
				                new CxvMultiMapOption() 
				                {
					                Display = @"Vapor-Liquid-FreeWater", DisplayResourceKey = @"MMMixer_EOPort_Advanc_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater", Value = @"MMComboBox5_MultiMapOption_4",
					                Values =   {
					                    new CxvMultiMapValue()
					                    {
					                        Variable = @"MMComboBox5_var1", Value = "VLW"
					                    }
				                     }
				                }
			                 },
				            IsEnabledCondition = new CxvLogicalTest() 
				            {
				                DataPath = @"@main.CC Nodes.EOPT2.@id.@id2"
				            }
			   }
			);
		public object MMComboBox5_MultiMap
		{
	     	get { return this.GetValue(MMComboBox5_MultiMap_Property); }
		}

		/// <summary>
		/// Port type choice with five options, from "MOLE-FLOW" to "GENERIC". Unlike the other two
		/// combo box declarations, it has no enabled condition.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMComboBox2_MultiMap_Property
			= CxvPropertyDeclaration.Register(
			"MMComboBox2_MultiMap",
			typeof(MMMixer_EOPort_Advanc_ViewModel),
			  new CxvMultiMapProperty()
			   {
				            Variables = {
				                new CxvMultiMapVariable()
				                {
					                Name = @"MMComboBox2_var1", DataPath = @"@main.Input.EO_PT_TYPE.@id.@id2"
				                }
			                 },
				            Options   = {
				                new CxvMultiMapOption() 
				                {
					                Display = @"Material stream (flow basis)", DisplayResourceKey = @"MMMixer_EOPort_Advanc_ViewModel__CxvMultiMapOption_Display_Material_stream__flow_basis_", Value = @"MMComboBox2_MultiMapOption_1",
					                Values =   {
					                    new CxvMultiMapValue()
					                    {
					                        Variable = @"MMComboBox2_var1", Value = "MOLE-FLOW"
					                    }
				                     }
				                },
				                new CxvMultiMapOption() 
				                {
					                Display = @"Material stream (fraction basis)", DisplayResourceKey = @"MMMixer_EOPort_Advanc_ViewModel__CxvMultiMapOption_Display_Material_stream__fraction_basis_", Value = @"MMComboBox2_MultiMapOption_2",
					                Values =   {
					                    new CxvMultiMapValue()
					                    {
					                        Variable = @"MMComboBox2_var1", Value = "MOLE-FRAC"
					                    }
				                     }
				                },
				                new CxvMultiMapOption() 
				                {
					                Display = @"Heat stream", DisplayResourceKey = @"MMMixer_EOPort_Advanc_ViewModel__CxvMultiMapOption_Display_Heat_stream", Value = @"MMComboBox2_MultiMapOption_3",
					                Values =   {
					                    new CxvMultiMapValue()
					                    {
					                        Variable = @"MMComboBox2_var1", Value = "HEAT"
					                    }
				                     }
				                },
				                new CxvMultiMapOption() 
				                {
					                Display = @"Work stream", DisplayResourceKey = @"MMMixer_EOPort_Advanc_ViewModel__CxvMultiMapOption_Display_Work_stream", Value = @"MMComboBox2_MultiMapOption_4",
					                Values =   {
					                    new CxvMultiMapValue()
					                    {
					                        Variable = @"MMComboBox2_var1", Value = "WORK"
					                    }
				                     }
				                },
				                new CxvMultiMapOption() 
				                {
					                Display = @"Generic collection", DisplayResourceKey = @"MMMixer_EOPort_Advanc_ViewModel__CxvMultiMapOption_Display_Generic_collection", Value = @"MMComboBox2_MultiMapOption_5",
					                Values =   {
					                    new CxvMultiMapValue()
					                    {
					                        Variable = @"MMComboBox2_var1", Value = "GENERIC"
					                    }
				                     }
				                }
			                 }
			   }
			);
		public object MMComboBox2_MultiMap
		{
	     	get { return this.GetValue(MMComboBox2_MultiMap_Property); }
		}

		public static readonly CxvPropertyDeclaration MMComboBox2_Enabled_Property
			= CxvPropertyDeclaration.Register(
			"MMComboBox2_Enabled",
			typeof(MMMixer_EOPort_Advanc_ViewModel),
			  new CxvLogicalProperty()
			   {
				            DataPath = @"@main.Input.EO_PT_VALUE.@id", DataAttribute = "child_count", Operator = CxvLogicalOperator.NotEqual , Value = 0
			   }
			);
		public object MMComboBox2_Enabled
		{
	     	get { return this.GetValue(MMComboBox2_Enabled_Property); }
		}

		protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
		{
			base.OnSubPropertyDataChanged(pd, subPropertyName);
			if (pd == MMComboBox2_Enabled_Property && subPropertyName == "Value")
			{
				if ((this.MMComboBox2_Enabled as CxvLogicalPropertyData)?.Value == true)
				{
					this.ResolveUpdateParameter("id2", "#0");
				}
				else
				{
					this.ResolveUpdateParameter("id2", null);
				}
			}
		}

		/// <summary>
		/// Makes the same id2 decision as the change handler, but only on the initial update, so
		/// the first update applies it without waiting for a change notification. Later updates add
		/// nothing beyond the base handling.
		/// </summary>
		protected override void OnUpdateData()
		{
			base.OnUpdateData();
			if (this.IsInitialUpdate)
			{
				if ((this.MMComboBox2_Enabled as CxvLogicalPropertyData)?.Value == true)
				{
					this.ResolveUpdateParameter("id2", "#0");
				}
				else
				{
					this.ResolveUpdateParameter("id2", null);
				}
			}

		}

		/// <summary>
		/// Has no setup of its own; all behavior comes from the static declarations and the two
		/// overrides.
		/// </summary>
		public MMMixer_EOPort_Advanc_ViewModel() : base()
		{

		}

	} // class

} // Name space
