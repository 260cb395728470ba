// Stand-in for the host GUI's localized resource strings: the English text of each string the forms
// name. Not the simulator's code; see README.md.
namespace BelneLia.LanroVex.Localization.Properties
{
    /// <summary>
    /// Each property here returns a fixed English string whatever the current UI culture, and the
    /// class has no ResourceManager or Culture property. A resource class generated from a .resx
    /// file instead looks each string up by name through its ResourceManager for the culture in
    /// force, so it can return translated text.
    /// </summary>
    public static class Resources
    {
        public static string MMSep_Input_Feedfl_ViewModel__CxvMultiMapOption_Display_Vapor_Only => "Vapor-Only";
        public static string MMSep_Input_Feedfl_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists_ => "Only a vapor phase exists.";
        public static string MMSep_Input_Feedfl_ViewModel__CxvMultiMapOption_Display_Liquid_Only => "Liquid-Only";
        public static string MMSep_Input_Feedfl_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_ => "Only a single liquid phase exists.";
        public static string MMSep_Input_Feedfl_ViewModel__CxvMultiMapOption_Display_Solid_Only => "Solid-Only";
        public static string MMSep_Input_Feedfl_ViewModel__CxvMultiMapOption_Prompt_Only_pure_salts__electrolytes__or_solids_exis => "Only pure salts (electrolytes) or solids exist.";
        public static string MMSep_Input_Feedfl_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid => "Vapor-Liquid";
        public static string MMSep_Input_Feedfl_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered_in => "2 phases (vapor and liquid) are considered in phase equilibrium calculations.";
        public static string MMSep_Input_Feedfl_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid => "Vapor-Liquid-Liquid";
        public static string MMSep_Input_Feedfl_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__are_co => "3 phases (vapor and two liquid phases) are considered in phase equilibrium calculations.";
        public static string MMSep_Input_Feedfl_ViewModel__CxvMultiMapOption_Display_Liquid_FreeWater => "Liquid-FreeWater";
        public static string MMSep_Input_Feedfl_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_pure_water__are_ => "2 liquid phases (organic and pure water) are considered in phase equilibrium calculations.";
        public static string MMSep_Input_Feedfl_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater => "Vapor-Liquid-FreeWater";
        public static string MMSep_Input_Feedfl_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_pure_water__are => "3 phases (vapor, organic, and pure water) are considered in phase equilibrium calculations.";
        public static string MMSep_Input_Feedfl_ViewModel__CxvMultiMapOption_Display_Liquid_DirtyWater => "Liquid-DirtyWater";
        public static string MMSep_Input_Feedfl_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_dirty_water__are => "2 liquid phases (organic and dirty water) are considered in phase equilibrium calculations.";
        public static string MMSep_Input_Feedfl_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater => "Vapor-Liquid-DirtyWater";
        public static string MMSep_Input_Feedfl_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_dirty_water__ar => "3 phases (vapor, organic, and dirty water) are considered in phase equilibrium calculations.";
        public static string MMSep_Input_Outlet_ViewModel_chkFlashStream_var1_DisabledPrompt => "Select an outlet stream first.";
        public static string MMACMModel_Blocko_EOOptions_EditVariable => "Edit variable";
        public static string MMACMModel_Blocko_EOOptions_GlobalScript => "Global script";
        public static string MMACMModel_Blocko_EOOptions_LocalScript => "Local script";
        public static string MMACMModel_Blocko_EOOptions_SpecifyGlobalScriptID => "Specify the script ID first.";
        public static string MMFsplit_Eoopti_Model_ViewModel_AddtionalVariables => "Additional variables";
        public static string MMFsplit_Eoopti_Model_ViewModel_MMframe1_0_state_DisabledPrompt => "Not available for this block.";
        public static string MMHeatx_Eoopti_Model_ViewModel_AddInput => "Additional input";
        public static string MMHeatx_Eoopti_Model_ViewModel_AdditionalOptions => "Additional options";
        public static string MMMixer_Eoopti_Model_ViewModel_MMFrame1_state_DisabledPrompt => "Not available for this block.";
        public static string MMSep_Eoopti_Model_ViewModel_EOOptions => "EO options";
        public static string MMSep_Eoopti_Model_ViewModel_EOOptions_Outlet_stream_components => "Outlet stream components";
        public static string MMMixer_Blocko_VarVec_ViewModel_DeleteVariable => "Delete variable";
        public static string MMMixer_Blocko_VarVec_ViewModel_EditVariable => "Edit variable";
        public static string MMMixer_Blocko_VarVec_ViewModel_PropmtLabel_Element => "Element: ";
        public static string MMMixer_Blocko_VarVec_ViewModel_PropmtLabel_ID1 => "ID1: ";
        public static string MMMixer_Blocko_VarVec_ViewModel_PropmtLabel_ID2 => "ID2: ";
        public static string MMMixer_Blocko_VarVec_ViewModel_PropmtLabel_ID3 => "ID3: ";
        public static string MMMixer_Blocko_VarVec_ViewModel_PropmtLabel_Sentence => "Sentence: ";
        public static string MMMixer_Blocko_VarVec_ViewModel_PropmtLabel_Variable => "Variable: ";
        public static string MMMixer_Blocko_VarVec_ViewModel_SelectVariableToDelete => "Select a variable to delete.";
        public static string MMMixer_Blocko_VarVec_ViewModel_SelectVariableToEdit => "Select a variable to edit.";
        public static string MMMixer_Blocko_VarVec_ViewModel_VariableDefinition => "Variable definition";
    }
}
