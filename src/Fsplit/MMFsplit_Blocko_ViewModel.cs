using BelneLia.AspenCxs.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Mix_Split.Fsplit
{
    /// <summary> FSplit Blocko View Model for MMFsplit MMTabTemplate Form. </summary>
    public class MMFsplit_Blocko_ViewModel : MMTabPageViewModel
    {

        #region Default Constructor
        /// <summary>
        /// Default constructor.
        /// </summary>
        public MMFsplit_Blocko_ViewModel()
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Bind To variable '@main.CC Nodes.BKOP'
        /// </summary>
        public static readonly CxvPropertyDeclaration blkops_Property = CxvPropertyDeclaration.Register("blkops", typeof(MMFsplit_Blocko_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.BKOP" });
        /// <summary>
        /// Every property in this view model has only a getter and reads its value through
        /// GetValue. The name string passed to Register matches the property name. The '@'
        /// references in the tab declarations below use those names, so renaming a registration
        /// means changing those strings too.
        /// </summary>
        public object blkops { get { return GetValue(blkops_Property); } }
        /// <summary>
        /// Bind To variable '@main.CC Nodes.ENTBLKPR'
        /// </summary>
        public static readonly CxvPropertyDeclaration entpro_Property = CxvPropertyDeclaration.Register("entpro", typeof(MMFsplit_Blocko_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTBLKPR" });
        /// <summary>
        /// This value is the entered path of tab 0 below. Tab 0 also completes on the BKOP and
        /// GENBLKOP values registered around it.
        /// </summary>
        public object entpro { get { return GetValue(entpro_Property); } }
        /// <summary>
        /// Bind To variable '@main.CC Nodes.ENTBLKSI'
        /// </summary>
        public static readonly CxvPropertyDeclaration entsim_Property = CxvPropertyDeclaration.Register("entsim", typeof(MMFsplit_Blocko_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTBLKSI" });
        public object entsim { get { return GetValue(entsim_Property); } }
        /// <summary>
        /// Bind To variable '@main.CC Nodes.ENTBLKDG'
        /// </summary>
        public static readonly CxvPropertyDeclaration entdia_Property = CxvPropertyDeclaration.Register("entdia", typeof(MMFsplit_Blocko_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTBLKDG" });
        public object entdia { get { return GetValue(entdia_Property); } }
        /// <summary>
        /// Bind To variable '@main.CC Nodes.ENTBLKRP'
        /// </summary>
        public static readonly CxvPropertyDeclaration entrep_Property = CxvPropertyDeclaration.Register("entrep", typeof(MMFsplit_Blocko_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTBLKRP" });
        public object entrep { get { return GetValue(entrep_Property); } }
        /// <summary>
        /// Bind To variable '@main.CC Nodes.GENBLKOP'
        /// </summary>
        public static readonly CxvPropertyDeclaration genblk_Property = CxvPropertyDeclaration.Register("genblk", typeof(MMFsplit_Blocko_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.GENBLKOP" });
        public object genblk { get { return GetValue(genblk_Property); } }
        /// <summary>
        /// Bind To variable '@main.CC Nodes.ENTIPT'
        /// </summary>
        public static readonly CxvPropertyDeclaration entitp_Property = CxvPropertyDeclaration.Register("entitp", typeof(MMFsplit_Blocko_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTIPT" });
        public object entitp { get { return GetValue(entitp_Property); } }
        /// <summary>
        /// Bind To variable '@main.CC Nodes.ENTADD'
        /// </summary>
        public static readonly CxvPropertyDeclaration entadd_Property = CxvPropertyDeclaration.Register("entadd", typeof(MMFsplit_Blocko_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTADD" });
        public object entadd { get { return GetValue(entadd_Property); } }
        /// <summary>
        /// Bind To variable '@main.CC Nodes.ENTEOMOD'
        /// </summary>
        public static readonly CxvPropertyDeclaration entmod_Property = CxvPropertyDeclaration.Register("entmod", typeof(MMFsplit_Blocko_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTEOMOD" });
        public object entmod { get { return GetValue(entmod_Property); } }
        /// <summary>
        /// Bind To variable '@main.CC Nodes.SMSPEC'
        /// </summary>
        public static readonly CxvPropertyDeclaration smspec_Property = CxvPropertyDeclaration.Register("smspec", typeof(MMFsplit_Blocko_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.SMSPEC" });
        public object smspec { get { return GetValue(smspec_Property); } }
        /// <summary>
        /// Bind To variable '@main.CC Nodes.SMENT'
        /// </summary>
        public static readonly CxvPropertyDeclaration sment_Property = CxvPropertyDeclaration.Register("sment", typeof(MMFsplit_Blocko_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.SMENT" });
        public object sment { get { return GetValue(sment_Property); } }
        /// <summary>
        /// Bind To variable '@main.CC Nodes.EODEF'
        /// </summary>
        public static readonly CxvPropertyDeclaration eodef_Property = CxvPropertyDeclaration.Register("eodef", typeof(MMFsplit_Blocko_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.EODEF" });
        public object eodef { get { return GetValue(eodef_Property); } }
        /// <summary>
        /// Bind To variable '@main.CC Nodes.EOENT'
        /// </summary>
        public static readonly CxvPropertyDeclaration eoent_Property = CxvPropertyDeclaration.Register("eoent", typeof(MMFsplit_Blocko_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.EOENT" });
        public object eoent { get { return GetValue(eoent_Property); } }
        /// <summary>
        /// Bind To parameter 'varno'
        /// </summary>
        public static readonly CxvPropertyDeclaration varno_Property = CxvPropertyDeclaration.Register("varno", typeof(MMFsplit_Blocko_ViewModel), new CxvParameterProperty { Parameter = "varno" });
        public object varno { get { return GetValue(varno_Property); } }
        /// <summary>
        /// Bind To variable '@main.CC Nodes.L2CP2'
        /// </summary>
        public static readonly CxvPropertyDeclaration l2cp2_Property = CxvPropertyDeclaration.Register("l2cp2", typeof(MMFsplit_Blocko_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.L2CP2" });
        public object l2cp2 { get { return GetValue(l2cp2_Property); } }
        /// <summary>
        /// Bind To variable '@main.CC Nodes.ENTBLKPR' and completes on variable '@blkops' '@genblk' 
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMFsplit_Blocko_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@blkops", "@genblk" }, EnteredDataPaths = { "@entpro" } });
        public object tab0_var { get { return GetValue(tab0_var_Property); } }
        /// <summary>
        /// Bind To variable '@main.CC Nodes.ENTBLKSI' 
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMFsplit_Blocko_ViewModel), new CxvTabItemProperty { EnteredDataPaths = { "@entsim" } });
        /// <summary>
        /// Tabs 1, 2 and 5 list one entered path and no complete paths. Tabs 0, 3 and 4 each also
        /// name complete paths.
        /// </summary>
        public object tab1_var { get { return GetValue(tab1_var_Property); } }
        /// <summary>
        /// Bind To variable '@main.CC Nodes.ENTBLKDG' 
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMFsplit_Blocko_ViewModel), new CxvTabItemProperty { EnteredDataPaths = { "@entdia" } });
        public object tab2_var { get { return GetValue(tab2_var_Property); } }
        /// <summary>
        /// Bind To variables '@entadd' '@entitp' '@entmod' '@sment' and completes on variable '@l2cp2' '@smspec' 
        /// </summary>
        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMFsplit_Blocko_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@l2cp2", "@smspec" }, EnteredDataPaths = { "@entadd", "@entitp", "@entmod", "@sment" } });
        /// <summary>
        /// Tab 3 is the only tab with several entered paths: entadd, entitp, entmod and sment. Its
        /// complete paths l2cp2 and smspec are also property names registered in this class.
        /// </summary>
        public object tab3_var { get { return GetValue(tab3_var_Property); } }
        /// <summary>
        /// Bind To variable '@main.CC Nodes.EOENT' and completes on variable '@eodef' 
        /// </summary>
        public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register("tab4_var", typeof(MMFsplit_Blocko_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@eodef" }, EnteredDataPaths = { "@eoent" } });
        public object tab4_var { get { return GetValue(tab4_var_Property); } }
        /// <summary>
        /// Bind To variable '@main.CC Nodes.ENTBLKRP' 
        /// </summary>
        public static readonly CxvPropertyDeclaration tab5_var_Property = CxvPropertyDeclaration.Register("tab5_var", typeof(MMFsplit_Blocko_ViewModel), new CxvTabItemProperty { EnteredDataPaths = { "@entrep" } });
        public object tab5_var { get { return GetValue(tab5_var_Property); } }

        #endregion
    }
}
