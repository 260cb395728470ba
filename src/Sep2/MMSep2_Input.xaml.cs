/*
 * Pairs a tab-template form with a view model that registers its bindable properties once, in
 * static fields, through CxvPropertyDeclaration.Register. Six properties map to data paths under
 * "@main.CC Nodes", and one maps to a form parameter. Four tab-item properties refer to other
 * registered properties by "@name" as the data their tab tracks. Each property is exposed through
 * a read-only getter that reads it with GetValue. The form's constructor sets ViewModelType to
 * this view model before InitializeComponent, which ties the two types together.
 */
using BelneLia.AspenCxs;
using BelneLia.AspenCxs.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Serialization;

namespace BelneLia.LanroVex.MMForms.Blocks.Mix_Split.Sep2
{
    /// <summary>
    /// Holds only static registrations and getters and keeps no instance fields of its own, so
    /// every value it exposes comes from GetValue.
    /// </summary>
    public class MMSep2_Input_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration spec_Property = CxvPropertyDeclaration.Register("spec", typeof(MMSep2_Input_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.MAINS" });

        public static readonly CxvPropertyDeclaration flash_Property = CxvPropertyDeclaration.Register("flash", typeof(MMSep2_Input_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.FLMAIN" });

        public static readonly CxvPropertyDeclaration entfd_Property = CxvPropertyDeclaration.Register("entfd", typeof(MMSep2_Input_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTFEED" });

        public static readonly CxvPropertyDeclaration entfls_Property = CxvPropertyDeclaration.Register("entfls", typeof(MMSep2_Input_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTFLASH" });

        /// <summary>
        /// Unlike the other plain properties, this one is read from a parameter named "choice"
        /// rather than from a data path.
        /// </summary>
        public static readonly CxvPropertyDeclaration choice_Property = CxvPropertyDeclaration.Register("choice", typeof(MMSep2_Input_ViewModel),
            new CxvParameterProperty { Parameter = "choice" });

        public static readonly CxvPropertyDeclaration entutl_Property = CxvPropertyDeclaration.Register("entutl", typeof(MMSep2_Input_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTUTL" });

        /// <summary>
        /// A tab item can list complete data paths, entered data paths or both; tab0 lists only a
        /// complete path, and tab1 below lists only an entered one.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMSep2_Input_ViewModel),
            new CxvTabItemProperty
            {
                CompleteDataPaths = { "@spec" }
            });

        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMSep2_Input_ViewModel),
            new CxvTabItemProperty
            {
                EnteredDataPaths = { "@entfd" }
            });

        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMSep2_Input_ViewModel),
            new CxvTabItemProperty
            {
                CompleteDataPaths = { "@flash" },
                EnteredDataPaths = { "@entfls" }
            });

        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMSep2_Input_ViewModel),
            new CxvTabItemProperty
            {
                CompleteDataPaths = { "@utlred" },
                EnteredDataPaths = { "@entutl" }
            });

        public static readonly CxvPropertyDeclaration utlred_Property = CxvPropertyDeclaration.Register("utlred", typeof(MMSep2_Input_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.UTLRED" });

        /// <summary>
        /// Each getter returns an untyped object and has no setter, so values cannot be written
        /// through this type.
        /// </summary>
        public object spec { get { return GetValue(spec_Property); } }

        public object flash { get { return GetValue(flash_Property); } }

        public object entfd { get { return GetValue(entfd_Property); } }

        public object entfls { get { return GetValue(entfls_Property); } }

        public object choice { get { return GetValue(choice_Property); } }

        public object entutl { get { return GetValue(entutl_Property); } }

        public object tab0_var { get { return GetValue(tab0_var_Property); } }

        public object tab1_var { get { return GetValue(tab1_var_Property); } }

        public object tab2_var { get { return GetValue(tab2_var_Property); } }

        public object tab3_var { get { return GetValue(tab3_var_Property); } }

        public object utlred { get { return GetValue(utlred_Property); } }
    }

    /// <summary>
    /// Interaction logic for MMSep2_Input.xaml
    /// </summary>
    [ProgId("MMSep2.MMSep2_Input")]
    public partial class MMSep2_Input : MMTabTemplate
    {
        public MMSep2_Input()
        {
            // Same order as the result summary page: the view model type is set first, then the
            // XAML content is loaded.
            ViewModelType = typeof(MMSep2_Input_ViewModel);
            InitializeComponent();
        }

        
    }
}
