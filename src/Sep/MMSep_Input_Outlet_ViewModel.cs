/*
 * Declares the data bindings for a tab page, one control value at a time. Each control gets a
 * static declaration, registered against this class, that points at a path in the "@main" data
 * tree. Each also gets a get-only instance property that reads its current value through the base
 * GetValue. Most entries bind plain Input values; some add enable conditions keyed on "CC Nodes"
 * choices. A combo box writes three Input variables together, and a string-named binding plus a
 * shared "choice" parameter tie the stream collection, its target and the flash check box
 * together.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.AspenCxs.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Mix_Split.Sep
{
    /// <summary>
    /// Holds no fields of its own. Every member comes as a pair: a static readonly declaration and
    /// a get-only property that passes that declaration to GetValue. In every pair shown, the name
    /// string given to Register is identical to the property name, so rename both together when
    /// changing one.
    /// </summary>
    public class MMSep_Input_Outlet_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Group box with no value path of its own; only its enabled state is configured, through a
        /// logical test on the KOD choice under "CC Nodes".
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame3_state_Property =
            CxvPropertyDeclaration.Register(
                "MMFrame3_state",
                typeof(MMSep_Input_Outlet_ViewModel),
                new CxvGroupBoxProperty
                {
                    IsEnabledCondition =
                            new CxvLogicalTest { DataPath = "@main.CC Nodes.KOD.@choice" } });

        /// <summary>
        /// Returns whatever GetValue yields for the group box declaration; the result is typed
        /// object, so callers cast or bind it without compile-time checking.
        /// </summary>
        public object MMFrame3_state
        { get { return GetValue(MMFrame3_state_Property); } }

        /// <summary>
        /// Binds directly to the TOL choice under Input, with no enable condition, so it stays
        /// editable regardless of the other settings here.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuTol_display_Property =
            CxvPropertyDeclaration.Register(
                "lbtuTol_display",
                typeof(MMSep_Input_Outlet_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Input.TOL.@choice" });

        public object lbtuTol_display
        { get { return GetValue(lbtuTol_display_Property); } }

        /// <summary>
        /// Same shape as the TOL binding but reads the MAXIT choice; editing this path string is
        /// the only link between the control and its stored value.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnMaxit_display_Property =
            CxvPropertyDeclaration.Register(
                "spnMaxit_display",
                typeof(MMSep_Input_Outlet_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Input.MAXIT.@choice" });

        public object spnMaxit_display
        { get { return GetValue(spnMaxit_display_Property); } }

        /// <summary>
        /// Declared identically to MMFrame3_state and fraFlashSpec_state, all three testing the
        /// same KOD path. Changing the condition on one does not update the others, so edit them
        /// together to keep the frames consistent.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame2_state_Property =
            CxvPropertyDeclaration.Register(
                "MMFrame2_state",
                typeof(MMSep_Input_Outlet_ViewModel),
                new CxvGroupBoxProperty
                {
                    IsEnabledCondition =
                            new CxvLogicalTest { DataPath = "@main.CC Nodes.KOD.@choice" } });

        public object MMFrame2_state
        { get { return GetValue(MMFrame2_state_Property); } }

        /// <summary>
        /// The value and the enable test read different nodes: the value comes from T_EST under
        /// Input, while enablement comes from TEST under "CC Nodes". Both strings must be kept as
        /// written for the binding to resolve.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuTest_var1_Property =
            CxvPropertyDeclaration.Register(
                "lbtuTest_var1",
                typeof(MMSep_Input_Outlet_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.T_EST.@choice",
                    IsEnabledCondition =
                            new CxvLogicalTest { DataPath = "@main.CC Nodes.TEST.@choice" } });

        public object lbtuTest_var1
        { get { return GetValue(lbtuTest_var1_Property); } }

        /// <summary>
        /// Mirrors the temperature estimate above. The value path is P_EST under Input and the
        /// enable test reads PEST under "CC Nodes".
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuPest_var1_Property =
            CxvPropertyDeclaration.Register(
                "lbtuPest_var1",
                typeof(MMSep_Input_Outlet_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.P_EST.@choice",
                    IsEnabledCondition =
                            new CxvLogicalTest { DataPath = "@main.CC Nodes.PEST.@choice" } });

        public object lbtuPest_var1
        { get { return GetValue(lbtuPest_var1_Property); } }

        /// <summary>
        /// Holds no data path, only the "choice" parameter. mnbStreamName_display refers to this
        /// member by the string "mnbStreamName_target.Value", and chkFlashStream_var1 tests the
        /// same parameter, so renaming either the member or the parameter silently breaks those
        /// links.
        /// </summary>
        public static readonly CxvPropertyDeclaration mnbStreamName_target_Property =
            CxvPropertyDeclaration.Register(
                "mnbStreamName_target",
                typeof(MMSep_Input_Outlet_ViewModel),
                new CxvParameterProperty { Parameter = "choice" });

        public object mnbStreamName_target
        { get { return GetValue(mnbStreamName_target_Property); } }

        /// <summary>
        /// Collection property rooted at the NPHASE node under Input. Its selected item is bound by
        /// the text "mnbStreamName_target.Value", which must match the registered name of the
        /// target declaration above exactly. New entries use the "Stream:" prompt, resolved through
        /// the given resource key, and FLSP is listed as the completion path.
        /// </summary>
        public static readonly CxvPropertyDeclaration mnbStreamName_display_Property =
            CxvPropertyDeclaration.Register(
                "mnbStreamName_display",
                typeof(MMSep_Input_Outlet_ViewModel),
                new CxvAdvCollectionProperty
                {
                    DataPath = "@main.Input.NPHASE",
                    SelectedItemBinding = "mnbStreamName_target.Value",
                    CreateNewPrompt = "Stream:",
                    CreateNewPromptResourceKey = "MMSep_Input_Outlet_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stream_",
                    CompletePaths = { "FLSP" }
                });

        /// <summary>
        /// Exposes the collection configuration's current value; the selection itself travels
        /// through mnbStreamName_target rather than through this getter.
        /// </summary>
        public object mnbStreamName_display
        { get { return GetValue(mnbStreamName_display_Property); } }

        /// <summary>
        /// Third group box using the KOD condition; like the other two, it declares no value path.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraFlashSpec_state_Property =
            CxvPropertyDeclaration.Register(
                "fraFlashSpec_state",
                typeof(MMSep_Input_Outlet_ViewModel),
                new CxvGroupBoxProperty
                {
                    IsEnabledCondition =
                            new CxvLogicalTest { DataPath = "@main.CC Nodes.KOD.@choice" } });

        public object fraFlashSpec_state
        { get { return GetValue(fraFlashSpec_state_Property); } }

        /// <summary>
        /// One selection here writes three Input variables at once: NPHASE, PHASE and FREE_WATER.
        /// Each of the nine options supplies a value for all three named variables. For example,
        /// choosing "Vapor-Liquid-FreeWater" sets nphase to "2", gives phase no value and sets
        /// freewater to "YES". No two options share the same triple. The Variable names inside each
        /// option must match the Names declared in Variables exactly.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property =
            CxvPropertyDeclaration.Register(
                "MMComboBox1_MultiMap",
                typeof(MMSep_Input_Outlet_ViewModel),
                new CxvMultiMapProperty
                {
                    Variables =
                            {
                                new CxvMultiMapVariable { Name = "MMComboBox1_nphase", DataPath = "@main.Input.NPHASE.@choice" },
                                new CxvMultiMapVariable { Name = "MMComboBox1_phase", DataPath = "@main.Input.PHASE.@choice" },
                                new CxvMultiMapVariable { Name = "MMComboBox1_freewater", DataPath = "@main.Input.FREE_WATER.@choice" }
                            },
                    Options =
                            {
                                new CxvMultiMapOption
                                {
                                    // Each option pairs literal Display and Prompt text with
                                    // resource keys for localization. The Value strings are
                                    // numbered from 1 to 9 in declaration order. Options 4, 5, 7
                                    // and 9 leave the phase variable without a Value, while the
                                    // others set it to V, L or S.
                                    Display = "Vapor-Only", DisplayResourceKey = "MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Display_Vapor_Only",
                                    Value = "MMComboBox1_MultiMapOption_1", Prompt = "Only a vapor phase exists.", PromptResourceKey = "MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists_",
                                    Values =
                                        {
                                            new CxvMultiMapValue { Variable = "MMComboBox1_nphase", Value = "1" },
                                            new CxvMultiMapValue { Variable = "MMComboBox1_phase", Value = "V" },
                                            new CxvMultiMapValue { Variable = "MMComboBox1_freewater", Value = "NO" } }
                                },
                                new CxvMultiMapOption
                                {
                                    Display = "Liquid-Only", DisplayResourceKey = "MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Display_Liquid_Only",
                                    Value = "MMComboBox1_MultiMapOption_2", Prompt = "Only a single liquid phase exists.", PromptResourceKey = "MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_",
                                    Values =
                                        {
                                            new CxvMultiMapValue { Variable = "MMComboBox1_nphase", Value = "1" },
                                            new CxvMultiMapValue { Variable = "MMComboBox1_phase", Value = "L" },
                                            new CxvMultiMapValue { Variable = "MMComboBox1_freewater", Value = "NO" } }
                                },
                                new CxvMultiMapOption
                                {
                                    Display = "Solid-Only", DisplayResourceKey = "MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Display_Solid_Only",
                                    Value = "MMComboBox1_MultiMapOption_3", Prompt = "Only pure salts (electrolytes) or solids exist.", PromptResourceKey = "MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Prompt_Only_pure_salts__electrolytes__or_solids_exis",
                                    Values =
                                        {
                                            new CxvMultiMapValue { Variable = "MMComboBox1_nphase", Value = "1" },
                                            new CxvMultiMapValue { Variable = "MMComboBox1_phase", Value = "S" },
                                            new CxvMultiMapValue { Variable = "MMComboBox1_freewater", Value = "NO" } }
                                },
                                new CxvMultiMapOption
                                {
                                    Display = "Vapor-Liquid", DisplayResourceKey = "MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid",
                                    Value = "MMComboBox1_MultiMapOption_4", Prompt = "2 phases (vapor and liquid) are considered in phase equilibrium calculations.", PromptResourceKey = "MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered_in",
                                    Values =
                                        {
                                            new CxvMultiMapValue { Variable = "MMComboBox1_nphase", Value = "2" },
                                            new CxvMultiMapValue { Variable = "MMComboBox1_phase" },
                                            new CxvMultiMapValue { Variable = "MMComboBox1_freewater", Value = "NO" } }
                                },
                                new CxvMultiMapOption
                                {
                                    Display = "Vapor-Liquid-Liquid", DisplayResourceKey = "MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid",
                                    Value = "MMComboBox1_MultiMapOption_5", Prompt = "3 phases (vapor and two liquid phases) are considered in phase equilibrium calculations.", PromptResourceKey = "MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__are_co",
                                    Values =
                                        {
                                            new CxvMultiMapValue { Variable = "MMComboBox1_nphase", Value = "3" },
                                            new CxvMultiMapValue { Variable = "MMComboBox1_phase" },
                                            new CxvMultiMapValue { Variable = "MMComboBox1_freewater", Value = "NO" } }
                                },
                                new CxvMultiMapOption
                                {
                                    Display = "Liquid-FreeWater", DisplayResourceKey = "MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Display_Liquid_FreeWater",
                                    Value = "MMComboBox1_MultiMapOption_6", Prompt = "2 liquid phases (organic and pure water) are considered in phase equilibrium calculations.", PromptResourceKey = "MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_pure_water__are_",
                                    Values =
                                        {
                                            new CxvMultiMapValue { Variable = "MMComboBox1_nphase", Value = "1" },
                                            new CxvMultiMapValue { Variable = "MMComboBox1_phase", Value = "L" },
                                            new CxvMultiMapValue { Variable = "MMComboBox1_freewater", Value = "YES" } }
                                },
                                new CxvMultiMapOption
                                {
                                    Display = "Vapor-Liquid-FreeWater", DisplayResourceKey = "MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater",
                                    Value = "MMComboBox1_MultiMapOption_7", Prompt = "3 liquid phases (vapor, organic and pure water) are considered in phase equilibrium calculations.", PromptResourceKey = "MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Prompt_3_liquid_phases__vapor__organic_and_pure_wate",
                                    Values =
                                        {
                                            new CxvMultiMapValue { Variable = "MMComboBox1_nphase", Value = "2" },
                                            new CxvMultiMapValue { Variable = "MMComboBox1_phase" },
                                            new CxvMultiMapValue { Variable = "MMComboBox1_freewater", Value = "YES" } }
                                },
                                new CxvMultiMapOption
                                {
                                    Display = "Liquid-DirtyWater", DisplayResourceKey = "MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Display_Liquid_DirtyWater",
                                    Value = "MMComboBox1_MultiMapOption_8", Prompt = "2 liquid phases (organic and dirty water) are considered in phase equilibrium calculations.", PromptResourceKey = "MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_dirty_water__are",
                                    Values =
                                        {
                                            new CxvMultiMapValue { Variable = "MMComboBox1_nphase", Value = "1" },
                                            new CxvMultiMapValue { Variable = "MMComboBox1_phase", Value = "L" },
                                            new CxvMultiMapValue { Variable = "MMComboBox1_freewater", Value = "DIRTY" } }
                                },
                                new CxvMultiMapOption
                                {
                                    Display = "Vapor-Liquid-DirtyWater", DisplayResourceKey = "MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater",
                                    Value = "MMComboBox1_MultiMapOption_9", Prompt = "3 liquid phases (vapor, organic and dirty water) are considered in phase equilibrium calculations.", PromptResourceKey = "MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Prompt_3_liquid_phases__vapor__organic_and_dirty_wat",
                                    Values =
                                        {
                                            new CxvMultiMapValue { Variable = "MMComboBox1_nphase", Value = "2" },
                                            new CxvMultiMapValue { Variable = "MMComboBox1_phase" },
                                            new CxvMultiMapValue { Variable = "MMComboBox1_freewater", Value = "DIRTY" } }
                                }
                            }
                });

        /// <summary>
        /// Returns the multi-map's current value as an object; the individual NPHASE, PHASE and
        /// FREE_WATER settings are reached only through the mapping, not through separate getters.
        /// </summary>
        public object MMComboBox1_MultiMap
        { get { return GetValue(MMComboBox1_MultiMap_Property); } }

        /// <summary>
        /// Reads the DELT choice under Input and carries no enable condition.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property =
            CxvPropertyDeclaration.Register(
                "MMLBUText1_var1",
                typeof(MMSep_Input_Outlet_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Input.DELT.@choice" });

        public object MMLBUText1_var1
        { get { return GetValue(MMLBUText1_var1_Property); } }

        /// <summary>
        /// Binds the TEMP choice under Input with no enable condition.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuTemp_var1_Property =
            CxvPropertyDeclaration.Register(
                "lbtuTemp_var1",
                typeof(MMSep_Input_Outlet_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Input.TEMP.@choice" });

        public object lbtuTemp_var1
        { get { return GetValue(lbtuTemp_var1_Property); } }

        /// <summary>
        /// Binds the PRES choice under Input with no enable condition.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuPres_var1_Property =
            CxvPropertyDeclaration.Register(
                "lbtuPres_var1",
                typeof(MMSep_Input_Outlet_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Input.PRES.@choice" });

        public object lbtuPres_var1
        { get { return GetValue(lbtuPres_var1_Property); } }

        /// <summary>
        /// Binds the VFRAC choice under Input with no enable condition.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuVfrac_var1_Property =
            CxvPropertyDeclaration.Register(
                "lbtuVfrac_var1",
                typeof(MMSep_Input_Outlet_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Input.VFRAC.@choice" });

        public object lbtuVfrac_var1
        { get { return GetValue(lbtuVfrac_var1_Property); } }

        /// <summary>
        /// Maps a check box onto the KODE choice. The unchecked state corresponds to "NOFLASH", and
        /// no TrueValue is set here. DefaultValue is true. Enablement tests the "choice" parameter
        /// with NotEqual rather than a data path, so this box follows the same parameter that
        /// mnbStreamName_target exposes. When disabled, it shows a prompt taken directly from the
        /// compiled Resources class instead of a key string.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkFlashStream_var1_Property =
            CxvPropertyDeclaration.Register(
                "chkFlashStream_var1",
                typeof(MMSep_Input_Outlet_ViewModel),
                new CxvBooleanProperty
                {
                    DataPath = "@main.Input.KODE.@choice",
                    FalseValue = "NOFLASH",
                    DefaultValue = true,
                    IsEnabledCondition =
                            new CxvLogicalTest { Parameter = "choice", Operator = CxvLogicalOperator.NotEqual },
                    DisabledPrompt = Resources.MMSep_Input_Outlet_ViewModel_chkFlashStream_var1_DisabledPrompt
                });

        /// <summary>
        /// Returns the check box value through GetValue; the mapping to and from "NOFLASH" is
        /// carried by the declaration, not by this getter.
        /// </summary>
        public object chkFlashStream_var1
        { get { return GetValue(chkFlashStream_var1_Property); } }
    }
}
