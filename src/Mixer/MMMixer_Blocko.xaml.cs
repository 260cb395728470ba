/*
 * Defines the view model and the form for a tabbed mixer block page, binding each exposed value to
 * an entry in the main data tree. Static declarations register every property on
 * MMMixer_Blocko_ViewModel: most map to a node under "@main.CC Nodes", one reads a parameter, and
 * six tab properties are built from the others by name. Each instance getter only reads through
 * GetValue with its matching declaration, so the form's values come from these registrations. The
 * form's constructor names this view model type before loading its markup.
 */
using System.Runtime.InteropServices;
using System.Windows;
using BelneLia.AspenCxs.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Mix_Split.Mixer
{
    /// <summary>
    /// Interaction logic for MMMixer_Blocko.xaml
    /// </summary>
    public partial class MMMixer_Blocko_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// These are read-only accessors; each one passes GetValue the declaration whose registered
        /// name matches the getter, so keep the getter, the field and the Register string in step
        /// when adding or renaming one.
        /// </summary>
        public object blkops { get { return GetValue(blkops_Property); } }
        public object entpro { get { return GetValue(entpro_Property); } }
        public object entsim { get { return GetValue(entsim_Property); } }
        public object entdia { get { return GetValue(entdia_Property); } }
        public object entrep { get { return GetValue(entrep_Property); } }
        public object genblk { get { return GetValue(genblk_Property); } }
        public object entitp { get { return GetValue(entitp_Property); } }
        public object entadd { get { return GetValue(entadd_Property); } }
        public object entmod { get { return GetValue(entmod_Property); } }
        public object smspec { get { return GetValue(smspec_Property); } }
        public object sment { get { return GetValue(sment_Property); } }
        public object varno { get { return GetValue(varno_Property); } }
        public object eodef { get { return GetValue(eodef_Property); } }
        public object eoent { get { return GetValue(eoent_Property); } }
        public object l2cp2 { get { return GetValue(l2cp2_Property); } }
        /// <summary>
        /// The six tab accessors expose the tab properties declared at the end of the class, one
        /// for each tab from 0 to 5.
        /// </summary>
        public object tab0_var { get { return GetValue(tab0_var_Property); } }
        public object tab1_var { get { return GetValue(tab1_var_Property); } }
        public object tab2_var { get { return GetValue(tab2_var_Property); } }
        public object tab3_var { get { return GetValue(tab3_var_Property); } }
        public object tab4_var { get { return GetValue(tab4_var_Property); } }
        public object tab5_var { get { return GetValue(tab5_var_Property); } }

        public static readonly CxvPropertyDeclaration blkops_Property = CxvPropertyDeclaration.Register("blkops", typeof(MMMixer_Blocko_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.BKOP"});
        public static readonly CxvPropertyDeclaration entpro_Property = CxvPropertyDeclaration.Register("entpro", typeof(MMMixer_Blocko_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTBLKPR"});
        public static readonly CxvPropertyDeclaration entsim_Property = CxvPropertyDeclaration.Register("entsim", typeof(MMMixer_Blocko_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTBLKSI"});
        public static readonly CxvPropertyDeclaration entdia_Property = CxvPropertyDeclaration.Register("entdia", typeof(MMMixer_Blocko_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTBLKDG"});
        public static readonly CxvPropertyDeclaration entrep_Property = CxvPropertyDeclaration.Register("entrep", typeof(MMMixer_Blocko_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTBLKRP"});
        public static readonly CxvPropertyDeclaration genblk_Property = CxvPropertyDeclaration.Register("genblk", typeof(MMMixer_Blocko_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.GENBLKOP"});
        public static readonly CxvPropertyDeclaration entitp_Property = CxvPropertyDeclaration.Register("entitp", typeof(MMMixer_Blocko_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTIPT"});
        public static readonly CxvPropertyDeclaration entadd_Property = CxvPropertyDeclaration.Register("entadd", typeof(MMMixer_Blocko_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTADD"});
        public static readonly CxvPropertyDeclaration entmod_Property = CxvPropertyDeclaration.Register("entmod", typeof(MMMixer_Blocko_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTEOMOD"});
        public static readonly CxvPropertyDeclaration smspec_Property = CxvPropertyDeclaration.Register("smspec", typeof(MMMixer_Blocko_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.SMSPEC"});
        public static readonly CxvPropertyDeclaration sment_Property = CxvPropertyDeclaration.Register("sment", typeof(MMMixer_Blocko_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.SMENT"});
        /// <summary>
        /// Unlike its neighbours, varno is backed by a CxvParameterProperty named "varno" rather
        /// than a data path, and none of the tab declarations below list it.
        /// </summary>
        public static readonly CxvPropertyDeclaration varno_Property = CxvPropertyDeclaration.Register("varno", typeof(MMMixer_Blocko_ViewModel), new CxvParameterProperty { Parameter = "varno"});
        public static readonly CxvPropertyDeclaration eodef_Property = CxvPropertyDeclaration.Register("eodef", typeof(MMMixer_Blocko_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.EODEF"});
        public static readonly CxvPropertyDeclaration eoent_Property = CxvPropertyDeclaration.Register("eoent", typeof(MMMixer_Blocko_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.EOENT"});
        public static readonly CxvPropertyDeclaration l2cp2_Property = CxvPropertyDeclaration.Register("l2cp2", typeof(MMMixer_Blocko_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.L2CP2"});
        /// <summary>
        /// Tab properties refer to other properties of this class by registered name with an "@"
        /// prefix; tab 0 lists blkops and genblk as complete paths and entpro as its entered path,
        /// so renaming any of those means editing these strings too.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMMixer_Blocko_ViewModel), new CxvTabItemProperty
        {
            CompleteDataPaths = { "@blkops", "@genblk" },
            EnteredDataPaths = { "@entpro" }
        });
        /// <summary>
        /// Tabs 1 and 2 each list one entered path and no complete paths.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMMixer_Blocko_ViewModel), new CxvTabItemProperty
        {
            EnteredDataPaths = { "@entsim" }
        });
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMMixer_Blocko_ViewModel), new CxvTabItemProperty
        {
            EnteredDataPaths = { "@entdia" }
        });
        /// <summary>
        /// Tab 3 pairs two complete paths with four entered ones, the largest set of any tab in
        /// this class.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMMixer_Blocko_ViewModel), new CxvTabItemProperty
        {
        	CompleteDataPaths = { "@l2cp2", "@smspec" },
            EnteredDataPaths = { "@entadd", "@entitp", "@entmod", "@sment" }
        });
        /// <summary>
        /// eodef and eoent are listed by this tab only.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register("tab4_var", typeof(MMMixer_Blocko_ViewModel), new CxvTabItemProperty
        {
            CompleteDataPaths = { "@eodef" },
            EnteredDataPaths = { "@eoent" }
        });
        /// <summary>
        /// Tab 5 lists only entrep, as an entered path.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab5_var_Property = CxvPropertyDeclaration.Register("tab5_var", typeof(MMMixer_Blocko_ViewModel), new CxvTabItemProperty
        {
            EnteredDataPaths = { "@entrep" }
        });
    }
    
    [ProgId("MMMixer.MMMixer_Blocko")]
    public partial class MMMixer_Blocko
    {
    	/// <summary>
    	/// Assigns the view model type before InitializeComponent, the same order the add-options
    	/// form uses.
    	/// </summary>
    	public MMMixer_Blocko()
        {
            ViewModelType = typeof(MMMixer_Blocko_ViewModel);
            InitializeComponent();
        }
    }

    public partial class MMMixer_Blocko_Diagno_ViewModel : MMTabPageViewModel {

    }
}
