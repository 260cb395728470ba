/*
 * Declares the view model for a flash-options tab of the Ssplit input form. One multi-map property
 * ties a single phase choice to three values at once, NPHASE, PHASE and BLKOPFREWAT under
 * @main.Input, through nine options. Three plain variable properties bind PRES, TOL and MAXIT
 * under the same node. Each option carries display text and a prompt, each paired with a resource
 * key, plus the value to write to each mapped variable. The read-only properties at the end return
 * the registered values through GetValue, one per static declaration.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.WpfControls.Engineering;
using BelneLia.AspenCxs.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Mix_Split.Ssplit
{
    /// <summary>
    /// The class holds no state of its own beyond the static declarations, so every value is
    /// reached through the registered properties.
    /// </summary>
    public class MMSsplit_Input_FlashO_ViewModel : MMTabPageViewModel
    {
        #region Fields

        /// <summary>
        /// The multi-map lists its variables first and then the options that refer to them by Name,
        /// so cboPhase_var1 to cboPhase_var3 must match the Variable strings used inside each
        /// option. Across the nine options, the triples for var1, var2 and var3 are all distinct,
        /// so any set of the three values matches at most one option. An added option that repeats
        /// one of these triples could not be told apart from it by these values.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboPhase_MultiMap_Property = CxvPropertyDeclaration.Register("cboPhase_MultiMap", typeof(MMSsplit_Input_FlashO_ViewModel), new CxvMultiMapProperty
        {
            Variables =
            {
                new CxvMultiMapVariable
                {
                    // Variable names are labels local to this map; the DataPath is what ties each
                    // one to a value under @main.Input.
                    Name = "cboPhase_var1",
                    DataPath = "@main.Input.NPHASE",
                },

                new CxvMultiMapVariable
                {
                    Name = "cboPhase_var2",
                    DataPath = "@main.Input.PHASE",
                },

                new CxvMultiMapVariable
                {
                    Name = "cboPhase_var3",
                    DataPath = "@main.Input.BLKOPFREWAT",
                },
            },

            Options =
            {
                {
                    new CxvMultiMapOption
                    {
                        // Option Value strings run from cboPhase_MultiMapOption_1 to _9 in listing
                        // order and are separate from the values written to the variables.
                        Display = "Vapor-Only",
                        DisplayResourceKey = "MMSsplit_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Only",
                        Value = "cboPhase_MultiMapOption_1",
                        Prompt = "Only a vapor phase exists.",
                        PromptResourceKey = "MMSsplit_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists_",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                // The three single-phase options all give var1 "1" and var3 "NO"
                                // and differ only by var2: "V" here, "L" for Liquid-Only and "S"
                                // for Solid-Only.
                                Variable = "cboPhase_var1",
                                Value = "1",
                            },

                            new CxvMultiMapValue
                            {
                                Variable = "cboPhase_var2",
                                Value = "V",
                            },

                            new CxvMultiMapValue
                            {
                                Variable = "cboPhase_var3",
                                Value = "NO",
                            },
                        },
                    }
                },

                {
                    new CxvMultiMapOption
                    {
                        // Liquid-Only shares var1 "1" and var2 "L" with Liquid-FreeWater and
                        // Liquid-DirtyWater; only var3 ("NO", "YES", "DIRTY") separates the three.
                        Display = "Liquid-Only",
                        DisplayResourceKey = "MMSsplit_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Liquid_Only",
                        Value = "cboPhase_MultiMapOption_2",
                        Prompt = "Only a single liquid phase exists.",
                        PromptResourceKey = "MMSsplit_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                Variable = "cboPhase_var1",
                                Value = "1",
                            },

                            new CxvMultiMapValue
                            {
                                Variable = "cboPhase_var2",
                                Value = "L",
                            },

                            new CxvMultiMapValue
                            {
                                Variable = "cboPhase_var3",
                                Value = "NO",
                            },
                        },
                    }
                },

                {
                    new CxvMultiMapOption
                    {
                        // Display and Prompt sit beside DisplayResourceKey and PromptResourceKey,
                        // so changing the wording of an option means keeping the literal and its
                        // key in step.
                        Display = "Solid-Only",
                        DisplayResourceKey = "MMSsplit_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Solid_Only",
                        Value = "cboPhase_MultiMapOption_3",
                        Prompt = "Only pure salts (electrolytes) or solids exist.",
                        PromptResourceKey = "MMSsplit_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_Only_pure_salts__electrolytes__or_solids_e",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                Variable = "cboPhase_var1",
                                Value = "1",
                            },

                            new CxvMultiMapValue
                            {
                                Variable = "cboPhase_var2",
                                Value = "S",
                            },

                            new CxvMultiMapValue
                            {
                                Variable = "cboPhase_var3",
                                Value = "NO",
                            },
                        },
                    }
                },

                {
                    new CxvMultiMapOption
                    {
                        // Vapor-Liquid gives var1 "2" and lists cboPhase_var2 with no Value at
                        // all, as do Vapor-Liquid-Liquid and the two vapor water options below.
                        // For these options, var1 and var3 alone distinguish the choice.
                        Display = "Vapor-Liquid",
                        DisplayResourceKey = "MMSsplit_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid",
                        Value = "cboPhase_MultiMapOption_4",
                        Prompt = "2 phases (vapor and liquid) are considered in phase equilibrium calculations. ",
                        PromptResourceKey = "MMSsplit_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                // Picking Vapor-Liquid traces to var1 "2", no var2 value and var3
                                // "NO". Vapor-Liquid-FreeWater differs only by var3 "YES", and
                                // Vapor-Liquid-DirtyWater only by "DIRTY".
                                Variable = "cboPhase_var1",
                                Value = "2",
                            },

                            new CxvMultiMapValue
                            {
                                Variable = "cboPhase_var2",
                            },

                            new CxvMultiMapValue
                            {
                                Variable = "cboPhase_var3",
                                Value = "NO",
                            },
                        },
                    }
                },

                {
                    new CxvMultiMapOption
                    {
                        // Vapor-Liquid-Liquid keeps var3 "NO", so it does not combine with either
                        // water option.
                        Display = "Vapor-Liquid-Liquid",
                        DisplayResourceKey = "MMSsplit_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid",
                        Value = "cboPhase_MultiMapOption_5",
                        Prompt = "3 phases (vapor and two liquid phases) are considered in phase equilibrium calculations. ",
                        PromptResourceKey = "MMSsplit_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__are",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                // Vapor-Liquid-Liquid is the only option with var1 "3".
                                Variable = "cboPhase_var1",
                                Value = "3",
                            },

                            new CxvMultiMapValue
                            {
                                Variable = "cboPhase_var2",
                            },

                            new CxvMultiMapValue
                            {
                                Variable = "cboPhase_var3",
                                Value = "NO",
                            },
                        },
                    }
                },

                {
                    new CxvMultiMapOption
                    {
                        // Liquid-FreeWater pairs var1 "1" with var2 "L", like Liquid-Only, so
                        // BLKOPFREWAT "YES" is the sole difference between them.
                        Display = "Liquid-FreeWater",
                        DisplayResourceKey = "MMSsplit_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Liquid_FreeWater",
                        Value = "cboPhase_MultiMapOption_6",
                        Prompt = "2 liquid phases (organic and pure water) are considered in phase equilibrium calculations.",
                        PromptResourceKey = "MMSsplit_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_pure_water__a",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                Variable = "cboPhase_var1",
                                Value = "1",
                            },

                            new CxvMultiMapValue
                            {
                                Variable = "cboPhase_var2",
                                Value = "L",
                            },

                            new CxvMultiMapValue
                            {
                                Variable = "cboPhase_var3",
                                Value = "YES",
                            },
                        },
                    }
                },

                {
                    new CxvMultiMapOption
                    {
                        // Vapor-Liquid-FreeWater uses var1 "2" like Vapor-Liquid, not "3" like
                        // Vapor-Liquid-Liquid, although its prompt names three phases; var3 "YES"
                        // sets it apart.
                        Display = "Vapor-Liquid-FreeWater",
                        DisplayResourceKey = "MMSsplit_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater",
                        Value = "cboPhase_MultiMapOption_7",
                        Prompt = "3 phases (vapor, organic, and pure water) are considered in phase equilibrium calculations.",
                        PromptResourceKey = "MMSsplit_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_pure_water__",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                Variable = "cboPhase_var1",
                                Value = "2",
                            },

                            new CxvMultiMapValue
                            {
                                Variable = "cboPhase_var2",
                            },

                            new CxvMultiMapValue
                            {
                                Variable = "cboPhase_var3",
                                Value = "YES",
                            },
                        },
                    }
                },

                {
                    new CxvMultiMapOption
                    {
                        // Liquid-DirtyWater and Vapor-Liquid-DirtyWater are the only options that
                        // write "DIRTY" to var3; otherwise they repeat the var1 and var2 values of
                        // their free-water counterparts.
                        Display = "Liquid-DirtyWater",
                        DisplayResourceKey = "MMSsplit_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Liquid_DirtyWater",
                        Value = "cboPhase_MultiMapOption_8",
                        Prompt = "2 liquid phases (organic and dirty water) are considered in phase equilibrium calculations.",
                        PromptResourceKey = "MMSsplit_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_dirty_water__",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                Variable = "cboPhase_var1",
                                Value = "1",
                            },

                            new CxvMultiMapValue
                            {
                                Variable = "cboPhase_var2",
                                Value = "L",
                            },

                            new CxvMultiMapValue
                            {
                                Variable = "cboPhase_var3",
                                Value = "DIRTY",
                            },
                        },
                    }
                },

                {
                    new CxvMultiMapOption
                    {
                        // Vapor-Liquid-DirtyWater closes the list with var1 "2", no var2 value and
                        // var3 "DIRTY", the last of the nine distinct triples.
                        Display = "Vapor-Liquid-DirtyWater",
                        DisplayResourceKey = "MMSsplit_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater",
                        Value = "cboPhase_MultiMapOption_9",
                        Prompt = "3 phases (vapor, organic, and dirty water) are considered in phase equilibrium calculations.",
                        PromptResourceKey = "MMSsplit_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_dirty_water_",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                Variable = "cboPhase_var1",
                                Value = "2",
                            },

                            new CxvMultiMapValue
                            {
                                Variable = "cboPhase_var2",
                            },

                            new CxvMultiMapValue
                            {
                                Variable = "cboPhase_var3",
                                Value = "DIRTY",
                            },
                        },
                    }
                },
            },
        });

        /// <summary>
        /// The remaining three declarations each bind one variable with no options or mapping.
        /// These paths are regular strings rather than verbatim ones, which makes no difference
        /// here because they hold no escapes.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuPres_var1_Property = CxvPropertyDeclaration.Register("lbtuPres_var1", typeof(MMSsplit_Input_FlashO_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.PRES",
        });

        /// <summary>
        /// TOL and MAXIT each have their own declaration and path, separate from PRES.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuTol_var1_Property = CxvPropertyDeclaration.Register("lbtuTol_var1", typeof(MMSsplit_Input_FlashO_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.TOL",
        });

        public static readonly CxvPropertyDeclaration spnMaxit_var1_Property = CxvPropertyDeclaration.Register("spnMaxit_var1", typeof(MMSsplit_Input_FlashO_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.MAXIT",
        });

        #endregion

        #region Constructor

        /// <summary>
        /// The constructor does nothing; registration happens in the static field initializers,
        /// which run before the first instance exists.
        /// </summary>
        public MMSsplit_Input_FlashO_ViewModel() { }

        #endregion

        #region Properties

        /// <summary>
        /// Returns whatever GetValue yields for the multi-map declaration, typed as object; no
        /// setter is declared.
        /// </summary>
        public object cboPhase_MultiMap { get { return GetValue(cboPhase_MultiMap_Property); } }

        public object lbtuPres_var1 { get { return GetValue(lbtuPres_var1_Property); } }

        public object lbtuTol_var1 { get { return GetValue(lbtuTol_var1_Property); } }

        /// <summary>
        /// Like the other getters, this one is read-only and untyped, and it reads the value
        /// registered for MAXIT.
        /// </summary>
        public object spnMaxit_var1 { get { return GetValue(spnMaxit_var1_Property); } }

        #endregion
    }
}
