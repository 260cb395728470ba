/*
 * Registers the view model properties of an input tab page. Three plain variables are bound to
 * MAXIT1, TOL1 and PRES1 under "@main.Input". A multi-map property ties a single combo selection
 * to three input variables at once. Choosing one of nine options writes a fixed set of values to
 * NPHASE1, PHASE1 and BLKOPFREWAT, so these three change together rather than one by one. Each
 * option also carries display text and a prompt sentence, both paired with resource keys. Every
 * registration is made once in a static field, and read-only getters at the end read the current
 * values through GetValue.
 */
using BelneLia.AspenCxs;
using BelneLia.AspenCxs.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Serialization;

namespace BelneLia.LanroVex.MMForms.Blocks.Mix_Split.Sep2
{
    public partial class MMSep2_Input_Feedfl_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Each plain variable property binds one registered name to one data path. No default,
        /// range or unit is declared here, so nothing in this class limits what MAXIT1 may hold.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnMaxit_var1_Property = CxvPropertyDeclaration.Register("spnMaxit_var1", typeof(MMSep2_Input_Feedfl_ViewModel),
            new CxvVariableProperty { DataPath = "@main.Input.MAXIT1" });

        /// <summary>
        /// The registered name does not echo its path: MMLBUText4_var1 binds to TOL1. When tracing
        /// this value, search by data path rather than by control name.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property = CxvPropertyDeclaration.Register("MMLBUText4_var1", typeof(MMSep2_Input_Feedfl_ViewModel),
            new CxvVariableProperty { DataPath = "@main.Input.TOL1" });

        /// <summary>
        /// Bound to PRES1. Like the two properties before it, this is a CxvVariableProperty that
        /// reads a single path rather than a mapped set of variables.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuPres_var1_Property = CxvPropertyDeclaration.Register("lbtuPres_var1", typeof(MMSep2_Input_Feedfl_ViewModel),
            new CxvVariableProperty { DataPath = "@main.Input.PRES1" });

        /// <summary>
        /// Each option gives a value for all three variables: var1 (NPHASE1) gets 1, 2 or 3; var2
        /// (PHASE1) gets V, L, S or no value; var3 (BLKOPFREWAT) gets NO, YES or DIRTY. For
        /// example, Liquid-FreeWater writes 1, L and YES, while Liquid-Only writes 1, L and NO, so
        /// they differ only in var3. The four options whose var1 is 2 or 3 leave var2 without a
        /// Value. No two options share the same triple, so a stored triple matches at most one
        /// option; keep this true when adding options.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboPhase_MultiMap_Property = CxvPropertyDeclaration.Register("cboPhase_MultiMap", typeof(MMSep2_Input_Feedfl_ViewModel),
            new CxvMultiMapProperty
            {
                Variables =
                {
                    new CxvMultiMapVariable { Name = "cboPhase_var1", DataPath = "@main.Input.NPHASE1" },
                    new CxvMultiMapVariable { Name = "cboPhase_var2", DataPath = "@main.Input.PHASE1" },
                    new CxvMultiMapVariable { Name = "cboPhase_var3", DataPath = "@main.Input.BLKOPFREWAT" }
                },
                Options =
                {
                    new CxvMultiMapOption { Display = "Vapor-Only", DisplayResourceKey = "MMSep2_Input_Feedfl_ViewModel__CxvMultiMapOption_Display_Vapor_Only", Value = "cboPhase_MultiMapOption_1", 
                        Prompt = "Only a vapor phase exists.", PromptResourceKey = "MMSep2_Input_Feedfl_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists_",
                        Values =
                        {
                            new CxvMultiMapValue { Variable = "cboPhase_var1", Value = "1" },
                            new CxvMultiMapValue { Variable = "cboPhase_var2", Value = "V" },
                            new CxvMultiMapValue { Variable = "cboPhase_var3", Value = "NO" }
                        }
                    },
                    new CxvMultiMapOption { Display = "Liquid-Only", DisplayResourceKey = "MMSep2_Input_Feedfl_ViewModel__CxvMultiMapOption_Display_Liquid_Only", Value = "cboPhase_MultiMapOption_2", 
                        Prompt = "Only a single liquid phase exists.", PromptResourceKey = "MMSep2_Input_Feedfl_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_",
                        Values =
                        {
                            new CxvMultiMapValue { Variable = "cboPhase_var1", Value = "1" },
                            new CxvMultiMapValue { Variable = "cboPhase_var2", Value = "L" },
                            new CxvMultiMapValue { Variable = "cboPhase_var3", Value = "NO" }
                        }
                    },
                    new CxvMultiMapOption { Display = "Solid-Only", DisplayResourceKey = "MMSep2_Input_Feedfl_ViewModel__CxvMultiMapOption_Display_Solid_Only", Value = "cboPhase_MultiMapOption_3", 
                        Prompt = "Only pure salts (electrolytes) or solids exist.", PromptResourceKey = "MMSep2_Input_Feedfl_ViewModel__CxvMultiMapOption_Prompt_Only_pure_salts__electrolytes__or_solids_exi",
                        Values =
                        {
                            new CxvMultiMapValue { Variable = "cboPhase_var1", Value = "1" },
                            new CxvMultiMapValue { Variable = "cboPhase_var2", Value = "S" },
                            new CxvMultiMapValue { Variable = "cboPhase_var3", Value = "NO" }
                        }
                    },
                    new CxvMultiMapOption { Display = "Vapor-Liquid", DisplayResourceKey = "MMSep2_Input_Feedfl_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid", Value = "cboPhase_MultiMapOption_4", 
                        Prompt = "2 phases (vapor and liquid) are considered in phase equilibrium calculations.", PromptResourceKey = "MMSep2_Input_Feedfl_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered_i",
                        Values =
                        {
                            new CxvMultiMapValue { Variable = "cboPhase_var1", Value = "2" },
                            new CxvMultiMapValue { Variable = "cboPhase_var2" },
                            new CxvMultiMapValue { Variable = "cboPhase_var3", Value = "NO" }
                        }
                    },
                    new CxvMultiMapOption { Display = "Vapor-Liquid-Liquid", DisplayResourceKey = "MMSep2_Input_Feedfl_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid", Value = "cboPhase_MultiMapOption_5", 
                        Prompt = "3 phases (vapor and two liquid phases) are considered in phase equilibrium calculations.", PromptResourceKey = "MMSep2_Input_Feedfl_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__are_c",
                        Values =
                        {
                            new CxvMultiMapValue { Variable = "cboPhase_var1", Value = "3" },
                            new CxvMultiMapValue { Variable = "cboPhase_var2" },
                            new CxvMultiMapValue { Variable = "cboPhase_var3", Value = "NO" }
                        }
                    },
                    new CxvMultiMapOption { Display = "Liquid-FreeWater", DisplayResourceKey = "MMSep2_Input_Feedfl_ViewModel__CxvMultiMapOption_Display_Liquid_FreeWater", Value = "cboPhase_MultiMapOption_6", 
                        Prompt = "2 liquid phases (organic and pure water) are considered in phase equilibrium calculations.", PromptResourceKey = "MMSep2_Input_Feedfl_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_pure_water__are",
                        Values =
                        {
                            new CxvMultiMapValue { Variable = "cboPhase_var1", Value = "1" },
                            new CxvMultiMapValue { Variable = "cboPhase_var2", Value = "L" },
                            new CxvMultiMapValue { Variable = "cboPhase_var3", Value = "YES" }
                        }
                    },
                    new CxvMultiMapOption { Display = "Vapor-Liquid-FreeWater", DisplayResourceKey = "MMSep2_Input_Feedfl_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater", Value = "cboPhase_MultiMapOption_7", 
                        Prompt = "3 phases (vapor, organic, and pure water) are considered in phase equilibrium calculations.", PromptResourceKey = "MMSep2_Input_Feedfl_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_pure_water__ar",
                        Values =
                        {
                            new CxvMultiMapValue { Variable = "cboPhase_var1", Value = "2" },
                            new CxvMultiMapValue { Variable = "cboPhase_var2" },
                            new CxvMultiMapValue { Variable = "cboPhase_var3", Value = "YES" }
                        }
                    },
                    new CxvMultiMapOption { Display = "Liquid-DirtyWater", DisplayResourceKey = "MMSep2_Input_Feedfl_ViewModel__CxvMultiMapOption_Display_Liquid_DirtyWater", Value = "cboPhase_MultiMapOption_8", 
                        Prompt = "2 liquid phases (organic and dirty water) are considered in phase equilibrium calculations.", PromptResourceKey = "MMSep2_Input_Feedfl_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_dirty_water__ar",
                        Values =
                        {
                            new CxvMultiMapValue { Variable = "cboPhase_var1", Value = "1" },
                            new CxvMultiMapValue { Variable = "cboPhase_var2", Value = "L" },
                            new CxvMultiMapValue { Variable = "cboPhase_var3", Value = "DIRTY" }
                        }
                    },
                    new CxvMultiMapOption { Display = "Vapor-Liquid-DirtyWater", DisplayResourceKey = "MMSep2_Input_Feedfl_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater", Value = "cboPhase_MultiMapOption_9", 
                        Prompt = "3 phases (vapor, organic, and dirty water) are considered in phase equilibrium calculations.", PromptResourceKey = "MMSep2_Input_Feedfl_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_dirty_water__a",
                        Values =
                        {
                            new CxvMultiMapValue { Variable = "cboPhase_var1", Value = "2" },
                            new CxvMultiMapValue { Variable = "cboPhase_var2" },
                            new CxvMultiMapValue { Variable = "cboPhase_var3", Value = "DIRTY" }
                        }
                    }
                }
            });

        /// <summary>
        /// Read-only access to the MAXIT1 binding registered as spnMaxit_var1, returned as an
        /// untyped object.
        /// </summary>
        public object spnMaxit_var1 { get => GetValue(spnMaxit_var1_Property); }
        /// <summary>
        /// Read-only access to the TOL1 binding under the registered name MMLBUText4_var1, returned
        /// as object like its neighbours.
        /// </summary>
        public object MMLBUText4_var1 { get => GetValue(MMLBUText4_var1_Property); }
        /// <summary>
        /// Read-only access to the PRES1 binding registered as lbtuPres_var1.
        /// </summary>
        public object lbtuPres_var1 { get => GetValue(lbtuPres_var1_Property); }
        /// <summary>
        /// Exposes the combo's mapped property. Its options are identified by the Value strings
        /// cboPhase_MultiMapOption_1 to cboPhase_MultiMapOption_9, which are separate from both the
        /// Display text and the resource keys.
        /// </summary>
        public object cboPhase_MultiMap { get => GetValue(cboPhase_MultiMap_Property); }
    }
}
