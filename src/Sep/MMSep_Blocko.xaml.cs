namespace BelneLia.LanroVex.MMForms.Blocks.Mix_Split.Sep
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Policy;
    using System.Windows;
    using BelneLia.AspenCxs.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    public class MMSep_Blocko_ViewModel : MMTabPageViewModel
    {
        ///<summary>Identifies the blkops CXV property.</summary>
        public static readonly CxvPropertyDeclaration blkops_Property = CxvPropertyDeclaration.Register(nameof(blkops), typeof(MMSep_Blocko_ViewModel), new CxvVariableProperty() {DataPath = "@main.CC Nodes.BKOP"});

        ///<summary>Identifies the entpro CXV property.</summary>
        public static readonly CxvPropertyDeclaration entpro_Property = CxvPropertyDeclaration.Register(nameof(entpro), typeof(MMSep_Blocko_ViewModel), new CxvVariableProperty() {DataPath = "@main.CC Nodes.ENTBLKPR"});

        ///<summary>Identifies the entsim CXV property.</summary>
        public static readonly CxvPropertyDeclaration entsim_Property = CxvPropertyDeclaration.Register(nameof(entsim), typeof(MMSep_Blocko_ViewModel), new CxvVariableProperty() {DataPath = "@main.CC Nodes.ENTBLKSI"});

        ///<summary>Identifies the entdia CXV property.</summary>
        public static readonly CxvPropertyDeclaration entdia_Property = CxvPropertyDeclaration.Register(nameof(entdia), typeof(MMSep_Blocko_ViewModel), new CxvVariableProperty() {DataPath = "@main.CC Nodes.ENTBLKDG"});

        ///<summary>Identifies the entrep CXV property.</summary>
        public static readonly CxvPropertyDeclaration entrep_Property = CxvPropertyDeclaration.Register(nameof(entrep), typeof(MMSep_Blocko_ViewModel), new CxvVariableProperty() {DataPath = "@main.CC Nodes.ENTBLKRP"});

        ///<summary>Identifies the genblk CXV property.</summary>
        public static readonly CxvPropertyDeclaration genblk_Property = CxvPropertyDeclaration.Register(nameof(genblk), typeof(MMSep_Blocko_ViewModel), new CxvVariableProperty() {DataPath = "@main.CC Nodes.GENBLKOP"});

        ///<summary>Identifies the entitp CXV property.</summary>
        public static readonly CxvPropertyDeclaration entitp_Property = CxvPropertyDeclaration.Register(nameof(entitp), typeof(MMSep_Blocko_ViewModel), new CxvVariableProperty() {DataPath = "@main.CC Nodes.ENTIPT"});

        ///<summary>Identifies the entadd CXV property.</summary>
        public static readonly CxvPropertyDeclaration entadd_Property = CxvPropertyDeclaration.Register(nameof(entadd), typeof(MMSep_Blocko_ViewModel), new CxvVariableProperty() {DataPath = "@main.CC Nodes.ENTADD"});

        ///<summary>Identifies the entmod CXV property.</summary>
        public static readonly CxvPropertyDeclaration entmod_Property = CxvPropertyDeclaration.Register(nameof(entmod), typeof(MMSep_Blocko_ViewModel), new CxvVariableProperty() {DataPath = "@main.CC Nodes.ENTEOMOD"});

        ///<summary>Identifies the entopopt CXV property.</summary>
        public static readonly CxvPropertyDeclaration entopopt_Property = CxvPropertyDeclaration.Register(nameof(entopopt), typeof(MMSep_Blocko_ViewModel), new CxvVariableProperty() {DataPath = "@main.CC Nodes.ENTOPOPT"});

        ///<summary>Identifies the eodef CXV property.</summary>
        public static readonly CxvPropertyDeclaration eodef_Property = CxvPropertyDeclaration.Register(nameof(eodef), typeof(MMSep_Blocko_ViewModel), new CxvVariableProperty() {DataPath = "@main.CC Nodes.EODEF"});

        ///<summary>Identifies the eoent CXV property.</summary>
        public static readonly CxvPropertyDeclaration eoent_Property = CxvPropertyDeclaration.Register(nameof(eoent), typeof(MMSep_Blocko_ViewModel), new CxvVariableProperty() {DataPath = "@main.CC Nodes.EOENT"});

        ///<summary>Identifies the varno CXV property.</summary>
        public static readonly CxvPropertyDeclaration varno_Property = CxvPropertyDeclaration.Register(nameof(varno), typeof(MMSep_Blocko_ViewModel), new CxvParameterProperty() {Parameter = "varno"});

        ///<summary>Identifies the sment CXV property.</summary>
        public static readonly CxvPropertyDeclaration sment_Property = CxvPropertyDeclaration.Register(nameof(sment), typeof(MMSep_Blocko_ViewModel), new CxvVariableProperty() {DataPath = "@main.CC Nodes.SMENT"});

        ///<summary>Identifies the smspec CXV property.</summary>
        public static readonly CxvPropertyDeclaration smspec_Property = CxvPropertyDeclaration.Register(nameof(smspec), typeof(MMSep_Blocko_ViewModel), new CxvVariableProperty() {DataPath = "@main.CC Nodes.SMSPEC"});

        ///<summary>Identifies the l2cp2 CXV property.</summary>
        public static readonly CxvPropertyDeclaration l2cp2_Property = CxvPropertyDeclaration.Register(nameof(l2cp2), typeof(MMSep_Blocko_ViewModel), new CxvVariableProperty() {DataPath = "@main.CC Nodes.L2CP2"});

        ///<summary>Identifies the tab0_var CXV property.</summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register(nameof(tab0_var), typeof(MMSep_Blocko_ViewModel), new CxvTabItemProperty() {CompleteDataPaths = {"@blkops", "@genblk"}, EnteredDataPaths = {"@entpro"}});

        ///<summary>Identifies the tab1_var CXV property.</summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register(nameof(tab1_var), typeof(MMSep_Blocko_ViewModel), new CxvTabItemProperty() {EnteredDataPaths = {"@entsim"}});

        ///<summary>Identifies the tab2_var CXV property.</summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register(nameof(tab2_var), typeof(MMSep_Blocko_ViewModel), new CxvTabItemProperty() {EnteredDataPaths = {"@entdia"}});

        ///<summary>Identifies the tab3_var CXV property.</summary>
        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register(nameof(tab3_var), typeof(MMSep_Blocko_ViewModel), new CxvTabItemProperty() {CompleteDataPaths = {"@l2cp2", "@smspec"}, EnteredDataPaths = {"@entadd", "@entitp", "@entmod", "@entopopt", "@sment"}});

        ///<summary>Identifies the tab4_var CXV property.</summary>
        public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register(nameof(tab4_var), typeof(MMSep_Blocko_ViewModel), new CxvTabItemProperty() {CompleteDataPaths = {"@eodef"}, EnteredDataPaths = {"@eoent"}});

        ///<summary>Identifies the tab5_var CXV property.</summary>
        public static readonly CxvPropertyDeclaration tab5_var_Property = CxvPropertyDeclaration.Register(nameof(tab5_var), typeof(MMSep_Blocko_ViewModel), new CxvTabItemProperty() {EnteredDataPaths = {"@entrep"}});

        ///<summary>Gets the blkops CXV property.</summary>
        public object blkops { get { return this.GetValue(blkops_Property); } }

        ///<summary>Gets the entpro CXV property.</summary>
        public object entpro { get { return this.GetValue(entpro_Property); } }

        ///<summary>Gets the entsim CXV property.</summary>
        public object entsim { get { return this.GetValue(entsim_Property); } }

        ///<summary>Gets the entdia CXV property.</summary>
        public object entdia { get { return this.GetValue(entdia_Property); } }

        ///<summary>Gets the entrep CXV property.</summary>
        public object entrep { get { return this.GetValue(entrep_Property); } }

        ///<summary>Gets the genblk CXV property.</summary>
        public object genblk { get { return this.GetValue(genblk_Property); } }

        ///<summary>Gets the entitp CXV property.</summary>
        public object entitp { get { return this.GetValue(entitp_Property); } }

        ///<summary>Gets the entadd CXV property.</summary>
        public object entadd { get { return this.GetValue(entadd_Property); } }

        ///<summary>Gets the entmod CXV property.</summary>
        public object entmod { get { return this.GetValue(entmod_Property); } }

        ///<summary>Gets the entopopt CXV property.</summary>
        public object entopopt { get { return this.GetValue(entopopt_Property); } }

        ///<summary>Gets the eodef CXV property.</summary>
        public object eodef { get { return this.GetValue(eodef_Property); } }

        ///<summary>Gets the eoent CXV property.</summary>
        public object eoent { get { return this.GetValue(eoent_Property); } }

        ///<summary>Gets the varno CXV property.</summary>
        public object varno { get { return this.GetValue(varno_Property); } }

        ///<summary>Gets the sment CXV property.</summary>
        public object sment { get { return this.GetValue(sment_Property); } }

        ///<summary>Gets the smspec CXV property.</summary>
        public object smspec { get { return this.GetValue(smspec_Property); } }

        ///<summary>Gets the l2cp2 CXV property.</summary>
        public object l2cp2 { get { return this.GetValue(l2cp2_Property); } }

        ///<summary>Gets the tab0_var CXV property.</summary>
        public object tab0_var { get { return this.GetValue(tab0_var_Property); } }

        ///<summary>Gets the tab1_var CXV property.</summary>
        public object tab1_var { get { return this.GetValue(tab1_var_Property); } }

        ///<summary>Gets the tab2_var CXV property.</summary>
        public object tab2_var { get { return this.GetValue(tab2_var_Property); } }

        ///<summary>Gets the tab3_var CXV property.</summary>
        public object tab3_var { get { return this.GetValue(tab3_var_Property); } }

        ///<summary>Gets the tab4_var CXV property.</summary>
        public object tab4_var { get { return this.GetValue(tab4_var_Property); } }

        ///<summary>Gets the tab5_var CXV property.</summary>
        public object tab5_var { get { return this.GetValue(tab5_var_Property); } }
    }

    [ProgId("MMSep.MMSep_BlockO")]
    public partial class MMSep_Blocko : MMTabTemplate
    {
        /// <summary>
        /// Creates the page and ties it to MMSep_Blocko_ViewModel. The class is partial, and
        /// InitializeComponent comes from the markup side of the same type.
        /// </summary>
        public MMSep_Blocko()
        {
            // ViewModelType is assigned before InitializeComponent, so the view model type is
            // already set while the markup loads. Moving this line below InitializeComponent would
            // mean the markup loads while no view model type is assigned.
            this.ViewModelType = typeof(MMSep_Blocko_ViewModel);
            this.InitializeComponent();
        }
    }
}
