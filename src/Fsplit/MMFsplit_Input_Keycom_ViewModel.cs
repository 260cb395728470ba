/*
 * Registers properties for a key components tab as a two-level selection with a list beneath it.
 * One collection over @main.Input.COMPS selects a KEY, and a second collection under
 * @main.Input.COMPS.@KEY selects an STID. The list path @main.Input.COMPS.@KEY.@STID resolves
 * through both of these parameters. The second collection is enabled by a logical test on KEY, and
 * the list's group box by a test on STID.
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
    /// ViewModel for Specify Key Components Tab
    /// The ViewModel for this form is auto-generated, do not hand edit it!
    /// </summary>
    public class MMFsplit_Input_Keycom_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Two pairs of declarations read the same parameter: fraKeyComps_KEY and
        /// MMMenuButton1_var2 both read KEY, while fraKeyComps_STID and MMMenuButton2_var2 both
        /// read STID.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraKeyComps_KEY_Property;
        public static readonly CxvPropertyDeclaration fraKeyComps_STID_Property;
        public static readonly CxvPropertyDeclaration MMMenuButton2_var2_Property;
        public static readonly CxvPropertyDeclaration MMMenuButton2_var1_Property;
        public static readonly CxvPropertyDeclaration MMMenuButton1_var2_Property;
        public static readonly CxvPropertyDeclaration MMListPicker1_state_Property;
        public static readonly CxvPropertyDeclaration MMListPicker1_var1_Property;
        public static readonly CxvPropertyDeclaration MMMenuButton1_var1_Property;

        public object fraKeyComps_KEY => GetValue(fraKeyComps_KEY_Property);
        public object fraKeyComps_STID => GetValue(fraKeyComps_STID_Property);
        public object MMMenuButton2_var2 => GetValue(MMMenuButton2_var2_Property);
        public object MMMenuButton2_var1 => GetValue(MMMenuButton2_var1_Property);
        public object MMMenuButton1_var2 => GetValue(MMMenuButton1_var2_Property);
        public object MMListPicker1_state => GetValue(MMListPicker1_state_Property);
        public object MMListPicker1_var1 => GetValue(MMListPicker1_var1_Property);
        public object MMMenuButton1_var1 => GetValue(MMMenuButton1_var1_Property);


        public MMFsplit_Input_Keycom_ViewModel()
        {
        }

        static MMFsplit_Input_Keycom_ViewModel()
        {
            // A parameter property exposes the named parameter itself, not a data path.
            fraKeyComps_KEY_Property = CxvPropertyDeclaration.Register(nameof(fraKeyComps_KEY), typeof(MMFsplit_Input_Keycom_ViewModel), new CxvParameterProperty
            {
                Parameter = "KEY"
            });
            fraKeyComps_STID_Property = CxvPropertyDeclaration.Register(nameof(fraKeyComps_STID), typeof(MMFsplit_Input_Keycom_ViewModel), new CxvParameterProperty
            {
                Parameter = "STID"
            });
            // This declaration is registered before MMMenuButton2_var1, which refers to it by name
            // in its SelectedItemBinding.
            MMMenuButton2_var2_Property = CxvPropertyDeclaration.Register(nameof(MMMenuButton2_var2), typeof(MMFsplit_Input_Keycom_ViewModel), new CxvParameterProperty
            {
                Parameter = "STID"
            });
            // The collection path contains @KEY, so its items depend on the key already chosen.
            // Picking an item feeds MMMenuButton2_var2.Value, which is the STID parameter. The
            // enable test compares KEY with NotEqual and sets no comparison value here. New
            // entries are created with the Substream: prompt and an input mask of 2.
            MMMenuButton2_var1_Property = CxvPropertyDeclaration.Register(nameof(MMMenuButton2_var1), typeof(MMFsplit_Input_Keycom_ViewModel), new CxvAdvCollectionProperty
            {
                DataPath = "@main.Input.COMPS.@KEY",
                SelectedItemBinding = "MMMenuButton2_var2.Value",
                IsEnabledCondition = new CxvLogicalTest { Parameter = "KEY", Operator = CxvLogicalOperator.NotEqual, },
                CreateNewPrompt = "Substream:",CreateNewPromptResourceKey = "MMFsplit_Input_Keycom_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Substream_",
                CreateNewInputMask = 2
            });
            MMMenuButton1_var2_Property = CxvPropertyDeclaration.Register(nameof(MMMenuButton1_var2), typeof(MMFsplit_Input_Keycom_ViewModel), new CxvParameterProperty
            {
                Parameter = "KEY"
            });
            // Only enablement is configured for the list's group box, gated by a NotEqual test on
            // STID.
            MMListPicker1_state_Property = CxvPropertyDeclaration.Register(nameof(MMListPicker1_state), typeof(MMFsplit_Input_Keycom_ViewModel), new CxvGroupBoxProperty
            {
                IsEnabledCondition = new CxvLogicalTest { Parameter = "STID", Operator = CxvLogicalOperator.NotEqual, },
            });
            // The list is exposed with ExposeAs set to List, and AllowSort is false, so users
            // cannot reorder it by sorting. Its path needs both KEY and STID to resolve.
            MMListPicker1_var1_Property = CxvPropertyDeclaration.Register(nameof(MMListPicker1_var1), typeof(MMFsplit_Input_Keycom_ViewModel), new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.List,
                DataPath = "@main.Input.COMPS.@KEY.@STID",
                AllowSort = false
            });
            // This is the top-level collection. Picking an item feeds MMMenuButton1_var2.Value,
            // which is the KEY parameter that the deeper paths use. New entries use the Key
            // component number: prompt with an input mask of 0, and DEFK1 is listed in
            // CompletePaths.
            MMMenuButton1_var1_Property = CxvPropertyDeclaration.Register(nameof(MMMenuButton1_var1), typeof(MMFsplit_Input_Keycom_ViewModel), new CxvAdvCollectionProperty
            {
                DataPath = "@main.Input.COMPS",
                SelectedItemBinding = "MMMenuButton1_var2.Value",
                CreateNewInputMask = 0,CreateNewPrompt = "Key component number:",CreateNewPromptResourceKey = "MMFsplit_Input_Keycom_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Key_component_number_",
                CompletePaths = { "DEFK1" }
            });
        }
    }
}
