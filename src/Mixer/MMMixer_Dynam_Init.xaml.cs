/*
 * Backs a tab with one group box and two liquid-fraction entries, following the same pattern as
 * the other pages here. Declarations are registered once in the static constructor, read-only
 * getters wrap GetValue, and a page class names this view model to its MMTabPage base.
 */
using System;
using BelneLia.LanroVex.MMControls;
using BelneLia.AspenCxs.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Mix_Split.Mixer
{

    // --------------------------------------------------------
    // Define dependency properties here
    //
    public class MMMixer_Dynam_Init_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration fraDynInitSpec_state_Property;
        public static readonly CxvPropertyDeclaration lbtuDynInitLiq1frac_liq1frac_Property;
        public static readonly CxvPropertyDeclaration lbtuDynInitLiqfrac_liqfrac_Property;
        /// <summary>
        /// The getter returns Object from GetValue. The lowercase name is kept as declared, and
        /// nameof passes it to Register unchanged.
        /// </summary>
        public Object fraDynInitSpec_state
        {
            get
            {
                return GetValue(fraDynInitSpec_state_Property);
            }
        }
        public Object lbtuDynInitLiq1frac_liq1frac
        {
            get
            {
                return GetValue(lbtuDynInitLiq1frac_liq1frac_Property);
            }
        }
        public Object lbtuDynInitLiqfrac_liqfrac
        {
            get
            {
                return GetValue(lbtuDynInitLiqfrac_liqfrac_Property);
            }
        }
        //
        // Initialize dependency properties here
        //

        static MMMixer_Dynam_Init_ViewModel()
        {
            // The group box is gated by the SHT1F1 test. The LIQ1FRAC entry below carries a
            // second, separate test on FREE3, while LIQFRAC declares no condition of its own.
            fraDynInitSpec_state_Property = CxvPropertyDeclaration.Register(nameof(fraDynInitSpec_state), typeof(MMMixer_Dynam_Init_ViewModel),
                new CxvGroupBoxProperty() {
                    IsEnabledCondition =
                    new CxvLogicalTest() {
                        DataPath = "@main.CC Nodes.SHT1F1",
                    }
                }
            );
            lbtuDynInitLiq1frac_liq1frac_Property = CxvPropertyDeclaration.Register(nameof(lbtuDynInitLiq1frac_liq1frac), typeof(MMMixer_Dynam_Init_ViewModel),
                new CxvVariableProperty() {
                    DataPath = "@main.Input.LIQ1FRAC",
                    IsEnabledCondition =
                    new CxvLogicalTest() {
                        DataPath = "@main.CC Nodes.FREE3",
                    }
                }
            );
            lbtuDynInitLiqfrac_liqfrac_Property = CxvPropertyDeclaration.Register(nameof(lbtuDynInitLiqfrac_liqfrac), typeof(MMMixer_Dynam_Init_ViewModel),
                new CxvVariableProperty() {
                    DataPath = "@main.Input.LIQFRAC",
                }
            );
        }
    }

    // --------------------------------------------------------
    // Define gateway class representing the configuration page
    //
    [System.Runtime.InteropServices.ProgId("MMMixer.MMMixer_Dynam_Init")]
    public partial class MMMixer_Dynam_Init : MMTabPage
    {
        //
        // Default constructor
        //
        public MMMixer_Dynam_Init()
            : base()
        {
            // As in the other pages, the view-model type is set before InitializeComponent builds
            // the controls.
            this.ViewModelType = typeof(MMMixer_Dynam_Init_ViewModel);

            InitializeComponent();
        }
    }
}
