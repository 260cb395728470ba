/*
 * Declares the view model and the WPF tab control for an Ssplit input form. The view model
 * registers five properties read from paths under @main.CC Nodes, one taken from the STRMID
 * parameter, and three tab-item properties whose path lists name those registered properties by
 * their @ names. The MMSsplit_Input control sets ViewModelType to the view model type before
 * InitializeComponent. Each property getter on the view model reads through GetValue with its own
 * static declaration.
 */
using BelneLia.WpfControls.Engineering;
using BelneLia.AspenCxs.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Mix_Split.Ssplit
{
    public class MMSsplit_Input_ViewModel : MMTabPageViewModel
    {
        #region Fields

        /// <summary>
        /// Each declaration is static and registered once for the type, and the name passed to
        /// Register matches the getter that reads it. The data path is a verbatim literal, so the
        /// space in "CC Nodes" is part of the path.
        /// </summary>
        public static readonly CxvPropertyDeclaration spec_Property = CxvPropertyDeclaration.Register("spec", typeof(MMSsplit_Input_ViewModel), new CxvVariableProperty
        {
            DataPath = @"@main.CC Nodes.SPEC",
        });

        public static readonly CxvPropertyDeclaration defkey_Property = CxvPropertyDeclaration.Register("defkey", typeof(MMSsplit_Input_ViewModel), new CxvVariableProperty
        {
            DataPath = @"@main.CC Nodes.DEFK",
        });

        public static readonly CxvPropertyDeclaration keyloc_Property = CxvPropertyDeclaration.Register("keyloc", typeof(MMSsplit_Input_ViewModel), new CxvVariableProperty
        {
            DataPath = @"@main.CC Nodes.KEYLOC",
        });

        public static readonly CxvPropertyDeclaration entflsh_Property = CxvPropertyDeclaration.Register("entflsh", typeof(MMSsplit_Input_ViewModel), new CxvVariableProperty
        {
            DataPath = @"@main.CC Nodes.ENTFLSH",
        });

        public static readonly CxvPropertyDeclaration entkey_Property = CxvPropertyDeclaration.Register("entkey", typeof(MMSsplit_Input_ViewModel), new CxvVariableProperty
        {
            DataPath = @"@main.CC Nodes.ENTKEY",
        });

        /// <summary>
        /// Unlike the other declarations, STRMID comes from a parameter named STRMID rather than
        /// from a data path.
        /// </summary>
        public static readonly CxvPropertyDeclaration STRMID_Property = CxvPropertyDeclaration.Register("STRMID", typeof(MMSsplit_Input_ViewModel), new CxvParameterProperty
        {
            Parameter = "STRMID",
        });

        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMSsplit_Input_ViewModel), new CxvTabItemProperty
        {
            CompleteDataPaths =
            {
                "@spec",
            },
        });

        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMSsplit_Input_ViewModel), new CxvTabItemProperty
        {
            EnteredDataPaths =
            {
                "@entflsh",
            },
        });

        /// <summary>
        /// tab2_var is the only tab entry that uses all three lists: defkey in CompleteDataPaths,
        /// keyloc in AccessibleDataPaths and entkey in EnteredDataPaths.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMSsplit_Input_ViewModel), new CxvTabItemProperty
        {
            CompleteDataPaths =
            {
                "@defkey",
            },

            AccessibleDataPaths =
            {
                "@keyloc",
            },

            EnteredDataPaths =
            {
                "@entkey",
            },
        });

        #endregion

        #region Constructor

        public MMSsplit_Input_ViewModel() { }

        #endregion

        #region Properties

        /// <summary>
        /// The getters return object and declare no setter; each value comes from GetValue with the
        /// matching static declaration.
        /// </summary>
        public object spec { get { return GetValue(spec_Property); } }

        public object defkey { get { return GetValue(defkey_Property); } }

        public object keyloc { get { return GetValue(keyloc_Property); } }

        public object entflsh { get { return GetValue(entflsh_Property); } }

        public object entkey { get { return GetValue(entkey_Property); } }

        public object STRMID { get { return GetValue(STRMID_Property); } }

        public object tab0_var { get { return GetValue(tab0_var_Property); } }

        public object tab1_var { get { return GetValue(tab1_var_Property); } }

        public object tab2_var { get { return GetValue(tab2_var_Property); } }

        #endregion
    }

    [ProgId("MMSsplit.MMSsplit_Input")]
    public partial class MMSsplit_Input : MMTabTemplate
    {
        #region Constructor

        public MMSsplit_Input()
        {
            // ViewModelType is assigned ahead of InitializeComponent, so it is already set while
            // the markup is built.
            ViewModelType = typeof(MMSsplit_Input_ViewModel);

            InitializeComponent();
        }

        #endregion
    }
}
