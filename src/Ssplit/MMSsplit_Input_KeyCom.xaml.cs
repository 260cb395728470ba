/*
 * Declares the view-model properties for the key-component tab page and ties that view model to
 * the page. A collection property over @main.Input.COMPS binds its selected item to
 * MMMenuButton1_var2, a property for the KEY parameter. The group box's enable test and the
 * multipart variable then both work off KEY, and the variable reads @main.Input.COMPS.@KEY. The
 * page constructor only names the view-model type and loads the XAML.
 */
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;
using BelneLia.AspenCxs.CxsViewModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Windows.Markup;
using System.Windows.Input;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Mix_Split.Ssplit
{
    public class MMSsplit_Input_KeyCom_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// This declaration and MMMenuButton1_var2 register the same KEY parameter under two names,
        /// so two separate controls can each bind to it.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraKeyComps_KEY_Property = CxvPropertyDeclaration.Register(
            "fraKeyComps_KEY",
            typeof(MMSsplit_Input_KeyCom_ViewModel),
            new CxvParameterProperty {
                Parameter = "KEY"
            }
        );
        public static readonly CxvPropertyDeclaration MMMenuButton1_var2_Property = CxvPropertyDeclaration.Register(
            "MMMenuButton1_var2",
            typeof(MMSsplit_Input_KeyCom_ViewModel),
            new CxvParameterProperty {
                Parameter = "KEY"
            }
        );
        /// <summary>
        /// The selected item is bound through MMMenuButton1_var2.Value, so picking an entry here
        /// feeds the KEY parameter. New entries prompt for a key component number, with the prompt
        /// text also looked up by its resource key, and DEFK1 is listed as a complete path.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMMenuButton1_var1_Property = CxvPropertyDeclaration.Register(
            "MMMenuButton1_var1",
            typeof(MMSsplit_Input_KeyCom_ViewModel),
            new CxvAdvCollectionProperty {
                DataPath = "@main.Input.COMPS",
                SelectedItemBinding = "MMMenuButton1_var2.Value",
                CreateNewPrompt = "Key component number:",
                CreateNewPromptResourceKey = "MMSsplit_Input_KeyCom_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Key_component_number_",
                CompletePaths = {"DEFK1"}
            }
        );
        /// <summary>
        /// The enable condition is a NotEquals test on KEY, so whether the group box is enabled
        /// follows the current KEY value.
        /// </summary>
        public static readonly CxvPropertyDeclaration lstpComps_state_Property = CxvPropertyDeclaration.Register(
            "lstpComps_state",
            typeof(MMSsplit_Input_KeyCom_ViewModel),
            new CxvGroupBoxProperty {
                IsEnabledCondition = new CxvLogicalTest {
                    Parameter = "KEY",
                    Operator = CxvLogicalOperator.NotEquals
                }
            }
        );
        public static readonly CxvPropertyDeclaration lstpComps_var1_Property = CxvPropertyDeclaration.Register(
            "lstpComps_var1",
            typeof(MMSsplit_Input_KeyCom_ViewModel),
            new CxvVariableProperty {
                ExposeAs = CxvVariableTypeCode.multipart,
                DataPath = "@main.Input.COMPS.@KEY"
            }
        );
        public object fraKeyComps_KEY
        {
            get { return GetValue(fraKeyComps_KEY_Property); }
        }
        public object MMMenuButton1_var2
        {
            get { return GetValue(MMMenuButton1_var2_Property); }
        }
        public object MMMenuButton1_var1
        {
            get { return GetValue(MMMenuButton1_var1_Property); }
        }
        public object lstpComps_state
        {
            get { return GetValue(lstpComps_state_Property); }
        }
        public object lstpComps_var1
        {
            get { return GetValue(lstpComps_var1_Property); }
        }
    }
    /// <summary>
    /// This class is a XAML form to set up the key components
    /// </summary>
    [ProgId("MMSsplit.MMSsplit_Input_KeyCom")]
    public partial class MMSsplit_Input_KeyCom : MMTabPage
    {
        /// <summary>
        /// ViewModelType is assigned before InitializeComponent, so it is already set while the
        /// XAML content is built.
        /// </summary>
        public MMSsplit_Input_KeyCom()
        {
            this.ViewModelType = typeof(MMSsplit_Input_KeyCom_ViewModel);
            this.InitializeComponent();
        }
    }
}
