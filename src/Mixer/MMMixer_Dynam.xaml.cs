/*
 * Declares the view model for a mixer tab template and the template control that uses it. The view
 * model exposes, through getters only, values bound to CC Nodes entries under @main. It then
 * registers five tab-item properties whose complete, accessible and entered paths name those
 * values by their registered names with an @ prefix. Tab 0 uses sht0 for access while tabs 1
 * through 4 all share sht123, and only tabs 0 to 2 carry a complete path. The control's
 * constructor only points the base class at this view model type and loads its markup.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Mix_Split.Mixer
{
    using BelneLia.AspenCxs.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Each value is declared once as a static CxvPropertyDeclaration and read back through
    /// GetValue; there are no setters here.
    /// </summary>
    public class MMMixer_Dynam_ViewModel : MMTabPageViewModel
    {
        #region DependencyProperty

        #region dyncsh0
        /// <summary>
        /// The first argument to Register is the name the tab-item declarations below use after @.
        /// Renaming this string without updating them leaves those paths pointing at a name that is
        /// no longer registered here.
        /// </summary>
        public static readonly CxvPropertyDeclaration dyncsh0_Property = CxvPropertyDeclaration.Register("dyncsh0", typeof(MMMixer_Dynam_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.DYNCSH0"
        });

        /// <summary>
        /// Returns whatever GetValue currently holds for dyncsh0_Property, typed as object, so
        /// callers cast or compare it themselves.
        /// </summary>
        public object dyncsh0
        {
            get
            {
                return this.GetValue(dyncsh0_Property);
            }
        }
        #endregion

        #region dyncsh1
        /// <summary>
        /// Feeds the complete path of tab1_var.
        /// </summary>
        public static readonly CxvPropertyDeclaration dyncsh1_Property = CxvPropertyDeclaration.Register("dyncsh1", typeof(MMMixer_Dynam_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.DYNCSH1"
        });

        public object dyncsh1
        {
            get
            {
                return this.GetValue(dyncsh1_Property);
            }
        }
        #endregion
        #region ucsh0
        /// <summary>
        /// Read by tab0_var as its entered path.
        /// </summary>
        public static readonly CxvPropertyDeclaration ucsh0_Property = CxvPropertyDeclaration.Register("ucsh0", typeof(MMMixer_Dynam_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.UCSH0"
        });

        public object ucsh0
        {
            get
            {
                return this.GetValue(ucsh0_Property);
            }
        }
        #endregion
        #region ucsh1
        public static readonly CxvPropertyDeclaration ucsh1_Property = CxvPropertyDeclaration.Register("ucsh1", typeof(MMMixer_Dynam_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.UCSH1"
        });

        public object ucsh1
        {
            get
            {
                return this.GetValue(ucsh1_Property);
            }
        }
        #endregion

        #region sht0
        /// <summary>
        /// Used only as the accessible path of tab0_var; every other tab uses sht123 instead.
        /// </summary>
        public static readonly CxvPropertyDeclaration sht0_Property = CxvPropertyDeclaration.Register("sht0", typeof(MMMixer_Dynam_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.SHT0"
        });

        public object sht0
        {
            get
            {
                return this.GetValue(sht0_Property);
            }
        }
        #endregion

        #region dyncsh2
        /// <summary>
        /// Complete path for tab2_var. No dyncsh3 or dyncsh4 is declared, so tabs 3 and 4 have no
        /// complete path.
        /// </summary>
        public static readonly CxvPropertyDeclaration dyncsh2_Property = CxvPropertyDeclaration.Register("dyncsh2", typeof(MMMixer_Dynam_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.DYNCSH2"
        });

        public object dyncsh2
        {
            get
            {
                return this.GetValue(dyncsh2_Property);
            }
        }
        #endregion
        #region ucsh2
        public static readonly CxvPropertyDeclaration ucsh2_Property = CxvPropertyDeclaration.Register("ucsh2", typeof(MMMixer_Dynam_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.UCSH2"
        });

        public object ucsh2
        {
            get
            {
                return this.GetValue(ucsh2_Property);
            }
        }
        #endregion

        #region sht123
        /// <summary>
        /// A single value shared as the accessible path of tab1_var through tab4_var, so these four
        /// tabs read the same SHT123 entry for access.
        /// </summary>
        public static readonly CxvPropertyDeclaration sht123_Property = CxvPropertyDeclaration.Register("sht123", typeof(MMMixer_Dynam_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.SHT123"
        });

        public object sht123
        {
            get
            {
                return this.GetValue(sht123_Property);
            }
        }
        #endregion

        #region ucsh3
        /// <summary>
        /// ucsh3 and ucsh4 are read only as the entered paths of tab3_var and tab4_var.
        /// </summary>
        public static readonly CxvPropertyDeclaration ucsh3_Property = CxvPropertyDeclaration.Register("ucsh3", typeof(MMMixer_Dynam_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.UCSH3"
        });

        public object ucsh3
        {
            get
            {
                return this.GetValue(ucsh3_Property);
            }
        }

        #endregion
        #region ucsh4
        public static readonly CxvPropertyDeclaration ucsh4_Property = CxvPropertyDeclaration.Register("ucsh4", typeof(MMMixer_Dynam_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.UCSH4"
        });

        public object ucsh4
        {
            get
            {
                return this.GetValue(ucsh4_Property);
            }
        }

        #endregion

        #region tab0_var
        /// <summary>
        /// Ties tab 0's complete, accessible and entered states to dyncsh0, sht0 and ucsh0. The
        /// collection initializers add to collections the CxvTabItemProperty already holds, so more
        /// than one path could be listed in each.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMMixer_Dynam_ViewModel), new CxvTabItemProperty
        {
            CompleteDataPaths = { "@dyncsh0" },
            AccessibleDataPaths = { "@sht0" },
            EnteredDataPaths = { "@ucsh0" }
        });

        public object tab0_var
        {
            get
            {
                return this.GetValue(tab0_var_Property);
            }
        }

        #endregion

        #region tab1_var
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMMixer_Dynam_ViewModel), new CxvTabItemProperty
        {
            CompleteDataPaths = { "@dyncsh1" },
            AccessibleDataPaths = { "@sht123" },
            EnteredDataPaths = { "@ucsh1" }
        });

        public object tab1_var
        {
            get
            {
                return this.GetValue(tab1_var_Property);
            }
        }

        #endregion

        #region tab2_var
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMMixer_Dynam_ViewModel), new CxvTabItemProperty
        {
            CompleteDataPaths = { "@dyncsh2" },
            AccessibleDataPaths = { "@sht123" },
            EnteredDataPaths = { "@ucsh2" }
        });

        public object tab2_var
        {
            get
            {
                return this.GetValue(tab2_var_Property);
            }
        }

        #endregion

        #region tab3_var
        /// <summary>
        /// Unlike tabs 0 to 2, this declaration sets no CompleteDataPaths and leaves that
        /// collection as CxvTabItemProperty provides it.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMMixer_Dynam_ViewModel), new CxvTabItemProperty
        {
            AccessibleDataPaths = { "@sht123" },
            EnteredDataPaths = { "@ucsh3" }
        });

        public object tab3_var
        {
            get
            {
                return this.GetValue(tab3_var_Property);
            }
        }

        #endregion

        #region tab4_var
        /// <summary>
        /// Same shape as tab3_var, differing only in the entered path ucsh4.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register("tab4_var", typeof(MMMixer_Dynam_ViewModel), new CxvTabItemProperty
        {
            AccessibleDataPaths = { "@sht123" },
            EnteredDataPaths = { "@ucsh4" }
        });

        public object tab4_var
        {
            get
            {
                return this.GetValue(tab4_var_Property);
            }
        }

        #endregion

        #endregion
    }

    [ProgId("MMMixer.MMMixer_Dynam")]
    public partial class MMMixer_Dynam : MMTabTemplate
    {
        #region Constructor
        public MMMixer_Dynam()
            : base()
        {
            // The type, not an instance, is handed to the MMTabTemplate base, and it is assigned
            // before InitializeComponent loads the markup.
            this.ViewModelType = typeof(MMMixer_Dynam_ViewModel);
            this.InitializeComponent();
        }
        #endregion
    }


}
