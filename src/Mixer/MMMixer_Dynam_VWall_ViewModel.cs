/*
 * Declares the view model behind the tab page with five properties. Each is registered once as a
 * static declaration that pairs a name with a data path in the main document, and four of them
 * also carry an enabling condition. Each instance property is read-only and returns GetValue for
 * its declaration, so the values come from the base view-model machinery rather than from fields
 * stored here.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Mix_Split.Mixer
{
    using BelneLia.LanroVex.MMControls;
    using BelneLia.AspenCxs.CxsViewModel;

    public class MMMixer_Dynam_VWall_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration frmDynVWHT_state_Property =
            CxvPropertyDeclaration.Register(
                "frmDynVWHT_state",
                typeof(MMMixer_Dynam_VWall_ViewModel),
                new CxvGroupBoxProperty
                {
                    IsEnabledCondition = new CxvLogicalTest
                    {
                        DataPath = "@main.CC Nodes.SHT3F1"
                    }
                });

        /// <summary>
        /// There is no setter, so bindings to this property can only read the value held under its
        /// declaration.
        /// </summary>
        public object frmDynVWHT_state
        {
            get
            {
                return GetValue(frmDynVWHT_state_Property);
            }
        }

        /// <summary>
        /// The three variable properties follow one pattern: each binds to an Input entry and is
        /// enabled by its own node test, here WALLHTCDRY paired with SHT3L3.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuDynVWL3_wallhtcdry_Property =
            CxvPropertyDeclaration.Register(
                "lbtuDynVWL3_wallhtcdry",
                typeof(MMMixer_Dynam_VWall_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.WALLHTCDRY",
                    IsEnabledCondition = new CxvLogicalTest
                    {
                        DataPath = "@main.CC Nodes.SHT3L3"
                    }
                });

        public object lbtuDynVWL3_wallhtcdry
        {
            get
            {
                return GetValue(lbtuDynVWL3_wallhtcdry_Property);
            }
        }

        public static readonly CxvPropertyDeclaration lbtuDynVWL2_wallhtcwet_Property =
            CxvPropertyDeclaration.Register(
                "lbtuDynVWL2_wallhtcwet",
                typeof(MMMixer_Dynam_VWall_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.WALLHTCWET",
                    IsEnabledCondition = new CxvLogicalTest
                    {
                        DataPath = "@main.CC Nodes.SHT3L2"
                    }
                });

        public object lbtuDynVWL2_wallhtcwet
        {
            get
            {
                return GetValue(lbtuDynVWL2_wallhtcwet_Property);
            }
        }

        public static readonly CxvPropertyDeclaration lbtuDynVWL1_wallhtc_Property =
            CxvPropertyDeclaration.Register(
                "lbtuDynVWL1_wallhtc",
                typeof(MMMixer_Dynam_VWall_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.WALLHTC",
                    IsEnabledCondition = new CxvLogicalTest
                    {
                        DataPath = "@main.CC Nodes.SHT3L1"
                    }
                });

        public object lbtuDynVWL1_wallhtc
        {
            get
            {
                return GetValue(lbtuDynVWL1_wallhtc_Property);
            }
        }

        /// <summary>
        /// Boolean property that declares no enabling condition; the stored text "YES" maps to true
        /// and "NO" maps to false.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkDynVWHT_wetht_Property =
            CxvPropertyDeclaration.Register(
                "chkDynVWHT_wetht",
                typeof(MMMixer_Dynam_VWall_ViewModel),
                new CxvBooleanProperty
                {
                    DataPath = "@main.Input.WETHT",
                    TrueValue = "YES",
                    FalseValue = "NO"
                });

        public object chkDynVWHT_wetht
        {
            get
            {
                return GetValue(chkDynVWHT_wetht_Property);
            }
        }
    }
}
