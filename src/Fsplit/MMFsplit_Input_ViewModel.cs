/*
 * Declares a tab view model whose properties have getters only, each reading GetValue with a
 * static declaration registered under the property's own name. Each declaration is one of three
 * kinds: a variable property bound to a data path under "@main.CC Nodes", a parameter property
 * bound to a named parameter, or a tab-item property. The tab-item declarations refer to the other
 * properties of this class by their registered names with an "@" prefix, sorting them into
 * complete, accessible and entered lists. Nothing here sets a value.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Mix_Split.Fsplit
{
    /// <summary>
    /// The class keeps no instance state; each getter calls GetValue on every read.
    /// </summary>
    public class MMFsplit_Input_ViewModel :
        BelneLia.LanroVex.MMControls.MMTabPageViewModel
    {
        public object spec
        {
            get { return GetValue(spec_Property); }
        }
        public static readonly BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration spec_Property =
            BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration.Register("spec",
                typeof(MMFsplit_Input_ViewModel),
                new BelneLia.AspenCxs.CxsViewModel.CxvVariableProperty()
                {
                    DataPath = "@main.CC Nodes.MAIN"
                    ,
                });

        public object keycomp
        {
            get { return GetValue(keycomp_Property); }
        }
        /// <summary>
        /// Bound to the DEFK node, not a node named after the property.
        /// </summary>
        public static readonly BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration keycomp_Property =
            BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration.Register("keycomp",
                typeof(MMFsplit_Input_ViewModel),
                new BelneLia.AspenCxs.CxsViewModel.CxvVariableProperty()
                {
                    DataPath = "@main.CC Nodes.DEFK"
                    ,
                });

        public object keylck1
        {
            get { return GetValue(keylck1_Property); }
        }
        /// <summary>
        /// Bound to the KEY node.
        /// </summary>
        public static readonly BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration keylck1_Property =
            BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration.Register("keylck1",
                typeof(MMFsplit_Input_ViewModel),
                new BelneLia.AspenCxs.CxsViewModel.CxvVariableProperty()
                {
                    DataPath = "@main.CC Nodes.KEY"
                    ,
                });

        public object entfls
        {
            get { return GetValue(entfls_Property); }
        }
        /// <summary>
        /// Bound to the ENTFLASH node.
        /// </summary>
        public static readonly BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration entfls_Property =
            BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration.Register("entfls",
                typeof(MMFsplit_Input_ViewModel),
                new BelneLia.AspenCxs.CxsViewModel.CxvVariableProperty()
                {
                    DataPath = "@main.CC Nodes.ENTFLASH"
                    ,
                });

        public object entkey
        {
            get { return GetValue(entkey_Property); }
        }
        /// <summary>
        /// Bound to the ENTKEY node.
        /// </summary>
        public static readonly BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration entkey_Property =
            BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration.Register("entkey",
                typeof(MMFsplit_Input_ViewModel),
                new BelneLia.AspenCxs.CxsViewModel.CxvVariableProperty()
                {
                    DataPath = "@main.CC Nodes.ENTKEY"
                    ,
                });

        /// <summary>
        /// Unlike the variable properties, key and stid come from CxvParameterProperty declarations
        /// that name a parameter instead of a data path, and no tab item here lists either of them.
        /// </summary>
        public object key
        {
            get { return GetValue(key_Property); }
        }
        /// <summary>
        /// The parameter name is the same string as the registered property name.
        /// </summary>
        public static readonly BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration key_Property =
            BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration.Register("key",
                typeof(MMFsplit_Input_ViewModel),
                new BelneLia.AspenCxs.CxsViewModel.CxvParameterProperty()
                {
                    Parameter = "key"
                    ,
                });

        /// <summary>
        /// Like key, read from a parameter whose name matches the registered name.
        /// </summary>
        public object stid
        {
            get { return GetValue(stid_Property); }
        }
        public static readonly BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration stid_Property =
            BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration.Register("stid",
                typeof(MMFsplit_Input_ViewModel),
                new BelneLia.AspenCxs.CxsViewModel.CxvParameterProperty()
                {
                    Parameter = "stid"
                    ,
                });

        public object flasho
        {
            get { return GetValue(flasho_Property); }
        }
        public static readonly BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration flasho_Property =
            BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration.Register("flasho",
                typeof(MMFsplit_Input_ViewModel),
                new BelneLia.AspenCxs.CxsViewModel.CxvVariableProperty()
                {
                    DataPath = "@main.CC Nodes.HEATWORK"
                    ,
                });

        /// <summary>
        /// Tab-item properties come after every property they name.
        /// </summary>
        public object tab0_var
        {
            get { return GetValue(tab0_var_Property); }
        }
        /// <summary>
        /// Tab 0 has only a complete path, spec, and no accessible or entered paths.
        /// </summary>
        public static readonly BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration tab0_var_Property =
            BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration.Register("tab0_var",
                typeof(MMFsplit_Input_ViewModel),
                new BelneLia.AspenCxs.CxsViewModel.CxvTabItemProperty()
                {
                    CompleteDataPaths =
                    {
                        "@spec",
                    }
                    ,
                });

        /// <summary>
        /// Tab 1 pairs one accessible path, flasho, with one entered path, entfls, and has no
        /// complete path.
        /// </summary>
        public object tab1_var
        {
            get { return GetValue(tab1_var_Property); }
        }
        public static readonly BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration tab1_var_Property =
            BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration.Register("tab1_var",
                typeof(MMFsplit_Input_ViewModel),
                new BelneLia.AspenCxs.CxsViewModel.CxvTabItemProperty()
                {
                    AccessibleDataPaths =
                    {
                        "@flasho",
                    },
                    EnteredDataPaths =
                    {
                        "@entfls",
                    }
                    ,
                });

        /// <summary>
        /// Tab 2 is the only tab item that fills all three lists.
        /// </summary>
        public object tab2_var
        {
            get { return GetValue(tab2_var_Property); }
        }
        /// <summary>
        /// keycomp is the complete path, keylck1 the accessible path and entkey the entered path.
        /// </summary>
        public static readonly BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration tab2_var_Property =
            BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration.Register("tab2_var",
                typeof(MMFsplit_Input_ViewModel),
                new BelneLia.AspenCxs.CxsViewModel.CxvTabItemProperty()
                {
                    CompleteDataPaths =
                    {
                        "@keycomp",
                    },
                    AccessibleDataPaths =
                    {
                        "@keylck1",
                    },
                    EnteredDataPaths =
                    {
                        "@entkey",
                    }
                    ,
                });
    }
}
