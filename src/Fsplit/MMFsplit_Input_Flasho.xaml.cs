/*
 * Declares a view model for a flash option tab and the tab page that uses it. A static constructor
 * registers four property declarations once for the type. Each instance property reads its current
 * value by passing the matching declaration to GetValue. Three of the properties each bind to one
 * input data path. The phase property maps a single combo box choice onto three input paths at
 * once. The page names this view model type in ViewModelType and then calls InitializeComponent.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using BelneLia.AspenCxs.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Mix_Split.Fsplit
{
    /// <summary>
    /// ViewModel for Flash Option Tab
    /// The ViewModel for this form is auto-generated, do not hand edit it!
    /// </summary>
    public class MMFsplit_Input_Flasho_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// These fields are assigned only in the static constructor. Each one is registered under
        /// the nameof its same-named getter below, so renaming a getter changes the registered
        /// name, and a field and its getter must stay paired.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuPres_var1_Property;
        public static readonly CxvPropertyDeclaration cboPhase_MultiMap_Property;
        public static readonly CxvPropertyDeclaration spnMaxit_var1_Property;
        public static readonly CxvPropertyDeclaration lbtuTol_var1_Property;

        /// <summary>
        /// The getters are read-only and typed object. They hold no state of their own: every read
        /// goes through GetValue with the declaration, so the value comes from whatever the base
        /// class stores for that declaration.
        /// </summary>
        public object lbtuPres_var1 => GetValue(lbtuPres_var1_Property);
        public object cboPhase_MultiMap => GetValue(cboPhase_MultiMap_Property);
        public object spnMaxit_var1 => GetValue(spnMaxit_var1_Property);
        public object lbtuTol_var1 => GetValue(lbtuTol_var1_Property);


        /// <summary>
        /// The instance constructor adds nothing. All per-property setup lives in the static
        /// registrations, which the runtime completes before the first instance is built.
        /// </summary>
        public MMFsplit_Input_Flasho_ViewModel()
        {
        }

        /// <summary>
        /// The runtime runs this static constructor once, before the type is first used. The
        /// registrations follow the same order as the field declarations.
        /// </summary>
        static MMFsplit_Input_Flasho_ViewModel()
        {
            // Binds lbtuPres_var1 to the single input path @main.Input.PRES1, with no option
            // mapping.
            lbtuPres_var1_Property = CxvPropertyDeclaration.Register(nameof(lbtuPres_var1), typeof(MMFsplit_Input_Flasho_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Input.PRES1"
            });
            // cboPhase_var1, cboPhase_var2 and cboPhase_var3 name the three paths NPHASE1, PHASE1
            // and BLKOPFREWAT. Each of the nine options lists one value per variable, and no two
            // options share the same triple. For example, Liquid-Only gives (1, L, NO), while
            // Liquid-FreeWater gives (1, L, YES) and Liquid-DirtyWater gives (1, L, DIRTY), so
            // these three differ only in the third variable. The options whose first value is 2 or
            // 3 (Vapor-Liquid, Vapor-Liquid-Liquid, Vapor-Liquid-FreeWater and
            // Vapor-Liquid-DirtyWater) give cboPhase_var2 no Value at all.
            cboPhase_MultiMap_Property = CxvPropertyDeclaration.Register(nameof(cboPhase_MultiMap), typeof(MMFsplit_Input_Flasho_ViewModel), new CxvMultiMapProperty
            {
                Variables =
                {
                    new CxvMultiMapVariable {Name = "cboPhase_var1",DataPath="@main.Input.NPHASE1"},
                    new CxvMultiMapVariable {Name = "cboPhase_var2",DataPath="@main.Input.PHASE1"},
                    new CxvMultiMapVariable {Name = "cboPhase_var3",DataPath="@main.Input.BLKOPFREWAT"}
                },
                Options =
                {
                    new CxvMultiMapOption
                    {
                        // Each option carries literal Display and Prompt text alongside a resource
                        // key for each. Value is the option's own identifier, numbered 1 to 9 in
                        // list order, and is separate from the values it writes to the three
                        // variables.
                        Display = "Vapor-Only", DisplayResourceKey = "MMFsplit_Input_Flasho_ViewModel__CxvMultiMapOption_Display_Vapor_Only",
                        Value = "cboPhase_MultiMapOption_1", Prompt = "Only a vapor phase exists.", PromptResourceKey = "MMFsplit_Input_Flasho_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists_",
                        Values =
                        {
                            new CxvMultiMapValue{Variable="cboPhase_var1",Value="1"},
                            new CxvMultiMapValue{Variable="cboPhase_var2",Value="V"},
                            new CxvMultiMapValue{Variable="cboPhase_var3",Value="NO"}
                        },
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Liquid-Only", DisplayResourceKey = "MMFsplit_Input_Flasho_ViewModel__CxvMultiMapOption_Display_Liquid_Only",
                        Value = "cboPhase_MultiMapOption_2", Prompt = "Only a single liquid phase exists.", PromptResourceKey = "MMFsplit_Input_Flasho_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_",
                        Values =
                        {
                            new CxvMultiMapValue{Variable="cboPhase_var1",Value="1"},
                            new CxvMultiMapValue{Variable="cboPhase_var2",Value="L"},
                            new CxvMultiMapValue{Variable="cboPhase_var3",Value="NO"}
                        },
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Solid-Only", DisplayResourceKey = "MMFsplit_Input_Flasho_ViewModel__CxvMultiMapOption_Display_Solid_Only",
                        Value = "cboPhase_MultiMapOption_3", Prompt = "Only pure salts (electrolytes) or solids exist.", PromptResourceKey = "MMFsplit_Input_Flasho_ViewModel__CxvMultiMapOption_Prompt_Only_pure_salts__electrolytes__or_solids_e",
                        Values =
                        {
                            new CxvMultiMapValue{Variable="cboPhase_var1",Value="1"},
                            new CxvMultiMapValue{Variable="cboPhase_var2",Value="S"},
                            new CxvMultiMapValue{Variable="cboPhase_var3",Value="NO"}
                        },
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Vapor-Liquid", DisplayResourceKey = "MMFsplit_Input_Flasho_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid",
                        Value = "cboPhase_MultiMapOption_4", Prompt = "2 phases (vapor and liquid) are considered in phase equilibrium calculations.", PromptResourceKey = "MMFsplit_Input_Flasho_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered",
                        Values =
                        {
                            new CxvMultiMapValue{Variable="cboPhase_var1",Value="2"},
                            new CxvMultiMapValue{Variable="cboPhase_var2"},
                            new CxvMultiMapValue{Variable="cboPhase_var3",Value="NO"}
                        },
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Vapor-Liquid-Liquid", DisplayResourceKey = "MMFsplit_Input_Flasho_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid",
                        Value = "cboPhase_MultiMapOption_5", Prompt = "3 phases (vapor and two liquid phases) are considered in phase equilibrium calculations.", PromptResourceKey = "MMFsplit_Input_Flasho_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__are",
                        Values =
                        {
                            new CxvMultiMapValue{Variable="cboPhase_var1",Value="3"},
                            new CxvMultiMapValue{Variable="cboPhase_var2"},
                            new CxvMultiMapValue{Variable="cboPhase_var3",Value="NO"}
                        },
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Liquid-FreeWater", DisplayResourceKey = "MMFsplit_Input_Flasho_ViewModel__CxvMultiMapOption_Display_Liquid_FreeWater",
                        Value = "cboPhase_MultiMapOption_6", Prompt = "2 liquid phases (organic and pure water) are considered in phase equilibrium calculations.", PromptResourceKey = "MMFsplit_Input_Flasho_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_pure_water__a",
                        Values =
                        {
                            new CxvMultiMapValue{Variable="cboPhase_var1",Value="1"},
                            new CxvMultiMapValue{Variable="cboPhase_var2",Value="L"},
                            new CxvMultiMapValue{Variable="cboPhase_var3",Value="YES"}
                        },
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Vapor-Liquid-FreeWater", DisplayResourceKey = "MMFsplit_Input_Flasho_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater",
                        Value = "cboPhase_MultiMapOption_7", Prompt = "3 phases (vapor, organic, and pure water) are considered in phase equilibrium calculations.", PromptResourceKey = "MMFsplit_Input_Flasho_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_pure_water__",
                        Values =
                        {
                            new CxvMultiMapValue{Variable="cboPhase_var1",Value="2"},
                            new CxvMultiMapValue{Variable="cboPhase_var2"},
                            new CxvMultiMapValue{Variable="cboPhase_var3",Value="YES"}
                        },
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Liquid-DirtyWater", DisplayResourceKey = "MMFsplit_Input_Flasho_ViewModel__CxvMultiMapOption_Display_Liquid_DirtyWater",
                        Value = "cboPhase_MultiMapOption_8", Prompt = "2 liquid phases (organic and dirty water) are considered in phase equilibrium calculations.", PromptResourceKey = "MMFsplit_Input_Flasho_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_dirty_water__",
                        Values =
                        {
                            new CxvMultiMapValue{Variable="cboPhase_var1",Value="1"},
                            new CxvMultiMapValue{Variable="cboPhase_var2",Value="L"},
                            new CxvMultiMapValue{Variable="cboPhase_var3",Value="DIRTY"}
                        },
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Vapor-Liquid-DirtyWater", DisplayResourceKey = "MMFsplit_Input_Flasho_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater",
                        Value = "cboPhase_MultiMapOption_9", Prompt = "3 phases (vapor, organic, and dirty water) are considered in phase equilibrium calculations.", PromptResourceKey = "MMFsplit_Input_Flasho_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_dirty_water_",
                        Values =
                        {
                            new CxvMultiMapValue{Variable="cboPhase_var1",Value="2"},
                            new CxvMultiMapValue{Variable="cboPhase_var2"},
                            new CxvMultiMapValue{Variable="cboPhase_var3",Value="DIRTY"}
                        },
                    }
                }
            });
            // Binds spnMaxit_var1 directly to @main.Input.MAXIT1.
            spnMaxit_var1_Property = CxvPropertyDeclaration.Register(nameof(spnMaxit_var1), typeof(MMFsplit_Input_Flasho_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Input.MAXIT1"
            });
            // Binds lbtuTol_var1 directly to @main.Input.TOL1. This is the last registration, so
            // every declaration field is set once the static constructor returns.
            lbtuTol_var1_Property = CxvPropertyDeclaration.Register(nameof(lbtuTol_var1), typeof(MMFsplit_Input_Flasho_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Input.TOL1"
            });
        }
    }
}

namespace BelneLia.LanroVex.MMForms.Blocks.Mix_Split.Fsplit
{
    /// <summary>
    /// Interaction logic for Flash Option Tab
    /// </summary>
    [ProgId("MMFsplit.MMFsplit_Input_Flasho")]
    public partial class MMFsplit_Input_Flasho : MMTabPage
    {
        /// <summary>
        /// The page links itself to its view model by type only; it creates no view model instance
        /// here.
        /// </summary>
        public MMFsplit_Input_Flasho()
        {
            // ViewModelType is assigned before InitializeComponent runs, so the type is already
            // set when the markup's components are loaded.
            ViewModelType = typeof(MMFsplit_Input_Flasho_ViewModel);
            InitializeComponent();
        }
    }
}
