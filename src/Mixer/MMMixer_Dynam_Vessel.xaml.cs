/*
 * Backs a vessel tab with a geometry group box, diameter and length entries, and two drop-downs.
 * Values and enable tests are declared once in the static constructor and read through Object
 * getters over GetValue. Each drop-down is a multi-map: one named variable bound to an @main.Input
 * path, plus a list of options. Each option has display text, a resource key, an option identifier
 * and the string it assigns to that variable. The page class hands this view-model type to its
 * MMTabPage base before building its controls.
 */
using System;
using BelneLia.LanroVex.MMControls;
using BelneLia.AspenCxs.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Mix_Split.Mixer
{

    // --------------------------------------------------------
    // Define dependency properties here
    //
    public class MMMixer_Dynam_Vessel_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration fraDynVesselGeom_state_Property;
        public static readonly CxvPropertyDeclaration lbtuDynVesselGeomD_diameter_Property;
        public static readonly CxvPropertyDeclaration lbtuDynVesselGeomL_length_Property;
        /// <summary>
        /// Each of the two MultiMap fields stands for a whole drop-down rather than a single value.
        /// Their getters return whatever GetValue yields for that drop-down.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboDynVesselGeom_MultiMap_Property;
        public static readonly CxvPropertyDeclaration cboDynVesselType_MultiMap_Property;
        public Object fraDynVesselGeom_state
        {
            get
            {
                return GetValue(fraDynVesselGeom_state_Property);
            }
        }
        /// <summary>
        /// Like every getter here, this one returns Object, so a caller needs a cast to use the
        /// diameter, the length or the map values.
        /// </summary>
        public Object lbtuDynVesselGeomD_diameter
        {
            get
            {
                return GetValue(lbtuDynVesselGeomD_diameter_Property);
            }
        }
        public Object lbtuDynVesselGeomL_length
        {
            get
            {
                return GetValue(lbtuDynVesselGeomL_length_Property);
            }
        }
        public Object cboDynVesselGeom_MultiMap
        {
            get
            {
                return GetValue(cboDynVesselGeom_MultiMap_Property);
            }
        }
        public Object cboDynVesselType_MultiMap
        {
            get
            {
                return GetValue(cboDynVesselType_MultiMap_Property);
            }
        }
        //
        // Initialize dependency properties here
        //

        static MMMixer_Dynam_Vessel_ViewModel()
        {
            // Only the group box has an enable test, on SHT0F1. The diameter and length entries
            // below declare none of their own.
            fraDynVesselGeom_state_Property = CxvPropertyDeclaration.Register(nameof(fraDynVesselGeom_state), typeof(MMMixer_Dynam_Vessel_ViewModel),
                new CxvGroupBoxProperty() {
                    IsEnabledCondition =
                    new CxvLogicalTest() {
                        DataPath = "@main.CC Nodes.SHT0F1",
                    }
                }
            );
            lbtuDynVesselGeomD_diameter_Property = CxvPropertyDeclaration.Register(nameof(lbtuDynVesselGeomD_diameter), typeof(MMMixer_Dynam_Vessel_ViewModel),
                new CxvVariableProperty() {
                    DataPath = "@main.Input.DIAMETER",
                }
            );
            lbtuDynVesselGeomL_length_Property = CxvPropertyDeclaration.Register(nameof(lbtuDynVesselGeomL_length), typeof(MMMixer_Dynam_Vessel_ViewModel),
                new CxvVariableProperty() {
                    DataPath = "@main.Input.LENGTH",
                }
            );
            // The variable Name declared here is the key that each option's Values entry refers
            // to. The two strings match exactly in all three options, and any new option has to
            // reuse the same name.
            cboDynVesselGeom_MultiMap_Property = CxvPropertyDeclaration.Register(nameof(cboDynVesselGeom_MultiMap), typeof(MMMixer_Dynam_Vessel_ViewModel),
                new CxvMultiMapProperty() {
                    Variables = {
                        new CxvMultiMapVariable {
                            Name = "cboDynVesselGeom_htype",
                            DataPath = "@main.Input.HTYPE"
                        }
                    },
                    Options = {
                        new CxvMultiMapOption {
                            // Display gives the shown text alongside a resource key for it. Value
                            // is the option's own identifier, while the nested Values list holds
                            // what reaches the data path.
                            Display = "Elliptical",
                            DisplayResourceKey = "MMMixer_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Elliptical",
                            Value ="cboDynVesselGeom_MultiMapOption_1",
                            Values = {
                                new CxvMultiMapValue {
                                    // Worked case: picking the first option sets
                                    // cboDynVesselGeom_htype, bound to @main.Input.HTYPE, to
                                    // ELLIPTICAL. The second and third options give HEMISPHERICAL
                                    // and FLAT. Each option sets exactly one variable.
                                    Variable = "cboDynVesselGeom_htype",
                                    Value = "ELLIPTICAL"
                                },
                            }
                        },
                        new CxvMultiMapOption {
                            Display = "Hemispherical",
                            DisplayResourceKey = "MMMixer_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Hemispherical",
                            Value ="cboDynVesselGeom_MultiMapOption_2",
                            Values = {
                                new CxvMultiMapValue {
                                    Variable = "cboDynVesselGeom_htype",
                                    Value = "HEMISPHERICAL"
                                },
                            }
                        },
                        new CxvMultiMapOption {
                            Display = "Flat",
                            DisplayResourceKey = "MMMixer_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Flat",
                            Value ="cboDynVesselGeom_MultiMapOption_3",
                            Values = {
                                new CxvMultiMapValue {
                                    Variable = "cboDynVesselGeom_htype",
                                    Value = "FLAT"
                                },
                            }
                        }
                    }
                }
            );
            // Built the same way as the geometry drop-down, with @main.Input.MTYPE as its
            // variable's path. Unlike the geometry drop-down, this one adds an enable test on
            // SHT0C1 at the end.
            cboDynVesselType_MultiMap_Property = CxvPropertyDeclaration.Register(nameof(cboDynVesselType_MultiMap), typeof(MMMixer_Dynam_Vessel_ViewModel),
                new CxvMultiMapProperty() {
                    Variables = {
                        new CxvMultiMapVariable {
                            Name = "cboDynVesselType_mtype",
                            DataPath = "@main.Input.MTYPE"
                        }
                    },
                    Options = {
                        new CxvMultiMapOption {
                            Display = "Instantaneous",
                            DisplayResourceKey = "MMMixer_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Instantaneous",
                            Value ="cboDynVesselType_MultiMapOption_1",
                            Values = {
                                new CxvMultiMapValue {
                                    // Picking Instantaneous assigns INSTANTANEOUS to
                                    // @main.Input.MTYPE through cboDynVesselType_mtype, and
                                    // Horizontal and Vertical map the same way. Option identifiers
                                    // are numbered 1 to 3 in list order.
                                    Variable = "cboDynVesselType_mtype",
                                    Value = "INSTANTANEOUS"
                                },
                            }
                        },
                        new CxvMultiMapOption {
                            Display = "Horizontal",
                            DisplayResourceKey = "MMMixer_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Horizontal",
                            Value ="cboDynVesselType_MultiMapOption_2",
                            Values = {
                                new CxvMultiMapValue {
                                    Variable = "cboDynVesselType_mtype",
                                    Value = "HORIZONTAL"
                                },
                            }
                        },
                        new CxvMultiMapOption {
                            Display = "Vertical",
                            DisplayResourceKey = "MMMixer_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Vertical",
                            Value ="cboDynVesselType_MultiMapOption_3",
                            Values = {
                                new CxvMultiMapValue {
                                    Variable = "cboDynVesselType_mtype",
                                    Value = "VERTICAL"
                                },
                            }
                        }
                    },
                    IsEnabledCondition =
                    new CxvLogicalTest() {
                        DataPath = "@main.CC Nodes.SHT0C1",
                    }
                }
            );
        }
    }

    // --------------------------------------------------------
    // Define gateway class representing the configuration page
    //
    [System.Runtime.InteropServices.ProgId("MMMixer.MMMixer_Dynam_Vessel")]
    public partial class MMMixer_Dynam_Vessel : MMTabPage
    {
        //
        // Default constructor
        //
        public MMMixer_Dynam_Vessel()
            : base()
        {
            // The view-model type is assigned before InitializeComponent, the XAML-generated
            // method of this partial class that builds the page's controls.
            this.ViewModelType = typeof(MMMixer_Dynam_Vessel_ViewModel);

            InitializeComponent();
        }
    }
}
