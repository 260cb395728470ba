/*
 * Declares the view model and page class for a tab with seven bound settings: two group-box enable
 * states, three input variables and two yes/no check boxes. The view model's static constructor
 * registers each declaration once. A declaration ties a property name either to a data path under
 * @main.Input or, for enable conditions, to a logical test on a path under @main.CC Nodes. Each
 * read-only property then returns GetValue of its declaration. The page class only tells its
 * MMTabPage base which view-model type to use and then builds its XAML-defined controls.
 */
using System;
using BelneLia.LanroVex.MMControls;
using BelneLia.AspenCxs.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Mix_Split.Mixer
{

    // --------------------------------------------------------
    // Define dependency properties here
    //
    public class MMMixer_Dynam_Eqht_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// These static readonly fields are assigned only in the static constructor below. That
        /// constructor runs before any member of the class is first used, so the getters never read
        /// an unassigned declaration.
        /// </summary>
        public static readonly CxvPropertyDeclaration FraDynEqpenv_state_Property;
        public static readonly CxvPropertyDeclaration LbtuDynEqpEnvU_htceqp_Property;
        public static readonly CxvPropertyDeclaration MMFrame1_state_Property;
        public static readonly CxvPropertyDeclaration LbtuDynEqpHCCp_cpeqp_Property;
        public static readonly CxvPropertyDeclaration lbtuDynEqpHCM_masseqp_Property;
        public static readonly CxvPropertyDeclaration ChkDynEqHT2_ht2env_Property;
        public static readonly CxvPropertyDeclaration ChkDynEqHT1_eqphcp_Property;
        /// <summary>
        /// Each getter returns whatever GetValue gives for its declaration, typed as Object, so
        /// callers must cast. The view model declares no setters.
        /// </summary>
        public Object FraDynEqpenv_state
        {
            get
            {
                return GetValue(FraDynEqpenv_state_Property);
            }
        }
        public Object LbtuDynEqpEnvU_htceqp
        {
            get
            {
                return GetValue(LbtuDynEqpEnvU_htceqp_Property);
            }
        }
        public Object MMFrame1_state
        {
            get
            {
                return GetValue(MMFrame1_state_Property);
            }
        }
        public Object LbtuDynEqpHCCp_cpeqp
        {
            get
            {
                return GetValue(LbtuDynEqpHCCp_cpeqp_Property);
            }
        }
        public Object lbtuDynEqpHCM_masseqp
        {
            get
            {
                return GetValue(lbtuDynEqpHCM_masseqp_Property);
            }
        }
        public Object ChkDynEqHT2_ht2env
        {
            get
            {
                return GetValue(ChkDynEqHT2_ht2env_Property);
            }
        }
        public Object ChkDynEqHT1_eqphcp
        {
            get
            {
                return GetValue(ChkDynEqHT1_eqphcp_Property);
            }
        }
        //
        // Initialize dependency properties here
        //

        static MMMixer_Dynam_Eqht_ViewModel()
        {
            // Register is called with nameof, so renaming a property keeps the registered name in
            // step with it. This group box carries only an enable condition, read from @main.CC
            // Nodes.SHT2F3, and binds no value of its own.
            FraDynEqpenv_state_Property = CxvPropertyDeclaration.Register(nameof(FraDynEqpenv_state), typeof(MMMixer_Dynam_Eqht_ViewModel),
                new CxvGroupBoxProperty() {
                    IsEnabledCondition =
                    new CxvLogicalTest() {
                        DataPath = "@main.CC Nodes.SHT2F3",
                    }
                }
            );
            LbtuDynEqpEnvU_htceqp_Property = CxvPropertyDeclaration.Register(nameof(LbtuDynEqpEnvU_htceqp), typeof(MMMixer_Dynam_Eqht_ViewModel),
                new CxvVariableProperty() {
                    DataPath = "@main.Input.HTCEQP",
                }
            );
            MMFrame1_state_Property = CxvPropertyDeclaration.Register(nameof(MMFrame1_state), typeof(MMMixer_Dynam_Eqht_ViewModel),
                new CxvGroupBoxProperty() {
                    IsEnabledCondition =
                    new CxvLogicalTest() {
                        DataPath = "@main.CC Nodes.SHT2F2",
                    }
                }
            );
            LbtuDynEqpHCCp_cpeqp_Property = CxvPropertyDeclaration.Register(nameof(LbtuDynEqpHCCp_cpeqp), typeof(MMMixer_Dynam_Eqht_ViewModel),
                new CxvVariableProperty() {
                    DataPath = "@main.Input.CPEQP",
                }
            );
            lbtuDynEqpHCM_masseqp_Property = CxvPropertyDeclaration.Register(nameof(lbtuDynEqpHCM_masseqp), typeof(MMMixer_Dynam_Eqht_ViewModel),
                new CxvVariableProperty() {
                    DataPath = "@main.Input.MASSEQP",
                }
            );
            // This check box maps checked and unchecked to the strings YES and NO for
            // @main.Input.HT2ENV, starts as false by default, and is gated by the SHT2O2 test. The
            // HT1 check box below uses the same mapping but has no enable condition.
            ChkDynEqHT2_ht2env_Property = CxvPropertyDeclaration.Register(nameof(ChkDynEqHT2_ht2env), typeof(MMMixer_Dynam_Eqht_ViewModel),
                new CxvBooleanProperty() {
                    DataPath = "@main.Input.HT2ENV",
                    TrueValue = "YES",
                    FalseValue = "NO",
                    DefaultValue = false,
                    IsEnabledCondition =
                    new CxvLogicalTest() {
                        DataPath = "@main.CC Nodes.SHT2O2",
                    }
                }
            );
            ChkDynEqHT1_eqphcp_Property = CxvPropertyDeclaration.Register(nameof(ChkDynEqHT1_eqphcp), typeof(MMMixer_Dynam_Eqht_ViewModel),
                new CxvBooleanProperty() {
                    DataPath = "@main.Input.EQPHCP",
                    TrueValue = "YES",
                    FalseValue = "NO",
                    DefaultValue = false
                }
            );
        }
    }

    // --------------------------------------------------------
    // Define gateway class representing the configuration page
    //
    [System.Runtime.InteropServices.ProgId("MMMixer.MMMixer_Dynam_Eqht")]
    public partial class MMMixer_Dynam_Eqht : MMTabPage
    {
        //
        // Default constructor
        //
        public MMMixer_Dynam_Eqht()
            : base()
        {
            // The base receives the view-model type rather than an instance. It is assigned before
            // InitializeComponent, so it is already set when the XAML-built controls are created.
            this.ViewModelType = typeof(MMMixer_Dynam_Eqht_ViewModel);

            InitializeComponent();
        }
    }
}
