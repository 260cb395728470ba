/*
 * Pairs a XAML tab page with a view model whose static CxvPropertyDeclaration registrations tie
 * each bound name to a parameter, a collection, a spec choice or a path under @main.Input.
 * Selection runs as a chain. MMMenuButton1_var1 lists the entries under FRACS and binds its
 * selection to the Substr parameter. MMMenuButton2_var1 lists the entries under FRACS.@Substr and
 * binds its selection to the Stream parameter, so the stream list follows the chosen substream.
 * Later paths embed @Substr.@Stream, and the grid adds a per-row index y over the children of
 * FRACS.@Substr.@Stream. Getters only return GetValue for their declaration.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Mix_Split.Sep2
{
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;

    using BelneLia.AspenCxs;
    using BelneLia.AspenCxs.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    /// <summary>
    /// Interaction logic for MMSep2_Input_Specif.xaml
    /// </summary>
    [ProgId("MMSep2.MMSep2_Input_Specif")]
    public partial class MMSep2_Input_Specif
    {
        #region Constructors and Destructors

        /// <summary>
        /// ViewModelType is assigned before InitializeComponent, so the view model type is already
        /// set when the XAML content is built.
        /// </summary>
        public MMSep2_Input_Specif() : base()
        {
            this.ViewModelType = typeof(MMSep2_Input_Specif_ViewModel);

            this.InitializeComponent();          
        }

        #endregion
    }
    
    /// <summary>
    /// Carries no instance fields: each value comes from GetValue keyed by a static declaration
    /// registered under the same name as its getter. fraInput_Substr and MMMenuButton1_var2 are
    /// declared on the same Substr parameter, as fraInput_Stream and MMMenuButton2_var2 are on
    /// Stream.
    /// </summary>
    public class MMSep2_Input_Specif_ViewModel : MMTabPageViewModel
    {
        #region Define bindable properties
        
        /// <summary>
        /// @Substr (object)
        /// </summary>
        public static readonly CxvPropertyDeclaration fraInput_Substr_Property = CxvPropertyDeclaration.Register(
            "fraInput_Substr",
            typeof(MMSep2_Input_Specif_ViewModel),
            new CxvParameterProperty
            {
                Parameter = "Substr"
            });

        /// <summary>
        /// @Stream (object)
        /// </summary>
        public static readonly CxvPropertyDeclaration fraInput_Stream_Property = CxvPropertyDeclaration.Register(
            "fraInput_Stream",
            typeof(MMSep2_Input_Specif_ViewModel),
            new CxvParameterProperty
            {
                Parameter = "Stream"
            });

        /// <summary>
        /// @Stream (object)
        /// </summary>
        public static readonly CxvPropertyDeclaration MMMenuButton2_var2_Property = CxvPropertyDeclaration.Register(
            "MMMenuButton2_var2",
            typeof(MMSep2_Input_Specif_ViewModel),
            new CxvParameterProperty
            {
                Parameter = "Stream"
            });

        public static readonly CxvPropertyDeclaration MMMenuButton2_var1_Property = CxvPropertyDeclaration.Register(
            "MMMenuButton2_var1",
            typeof(MMSep2_Input_Specif_ViewModel),
            new CxvAdvCollectionProperty()
            {
                DataPath = "@main.Input.FRACS.@Substr",
                SelectedItemBinding = "MMMenuButton2_var2.Value",
                CreateNewPrompt = "Outlet stream:",
                CreateNewPromptResourceKey = "MMSep2_Input_Specif_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Outlet_stream_"
            });

        /// <summary>
        /// @Substr (object)
        /// </summary>
        public static readonly CxvPropertyDeclaration MMMenuButton1_var2_Property = CxvPropertyDeclaration.Register(
            "MMMenuButton1_var2",
            typeof(MMSep2_Input_Specif_ViewModel),
            new CxvParameterProperty
            {
                Parameter = "Substr"
            });

        public static readonly CxvPropertyDeclaration MMMenuButton1_var1_Property = CxvPropertyDeclaration.Register(
            "MMMenuButton1_var1",
            typeof(MMSep2_Input_Specif_ViewModel),
            new CxvAdvCollectionProperty()
            {
                DataPath = "@main.Input.FRACS",
                SelectedItemBinding = "MMMenuButton1_var2.Value",
                CreateNewPrompt = "Substream:",
                CreateNewPromptResourceKey = "MMSep2_Input_Specif_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Substream_"
            });

        /// <summary>
        /// @Stream (object)
        /// </summary>
        public static readonly CxvPropertyDeclaration spcStream_Property = CxvPropertyDeclaration.Register(
            "spcStream",
            typeof(MMSep2_Input_Specif_ViewModel),
            new CxvSpecProperty
            {
                Options = 
                { 
                    new CxvSpecOption()
                    {
                        // Offers two options for the selected substream and stream: Split fraction
                        // points at the singular FRAC node, and Flow points at FLOW with its basis
                        // at FLOW_BASIS. spcStream_var1, _var2 and _var3, registered next, read
                        // these same three paths as plain variables, and none of them is the
                        // FRACS, FLOWS or FLOWBASIS node the grid rows use.
                        Display = "Split fraction",
                        DisplayResourceKey = "MMSep2_Input_Specif_ViewModel__CxvSpecOption_Display_Split_fraction",
                        DataPath = "@main.Input.FRAC.@Substr.@Stream",
                    },
                    new CxvSpecOption()
                    {
                        Display = "Flow",
                        DisplayResourceKey = "MMSep2_Input_Specif_ViewModel__CxvSpecOption_Display_Flow",
                        DataPath = "@main.Input.FLOW.@Substr.@Stream",
                        BasisPath = "@main.Input.FLOW_BASIS.@Substr.@Stream",
                    },
                }
            });

        /// <summary>
        /// @Stream (object)
        /// </summary>
        public static readonly CxvPropertyDeclaration spcStream_var1_Property = CxvPropertyDeclaration.Register(
            "spcStream_var1",
            typeof(MMSep2_Input_Specif_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.FRAC.@Substr.@Stream"
            });

        /// <summary>
        /// @Stream (object)
        /// </summary>
        public static readonly CxvPropertyDeclaration spcStream_var2_Property = CxvPropertyDeclaration.Register(
            "spcStream_var2",
            typeof(MMSep2_Input_Specif_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.FLOW.@Substr.@Stream"
            });

        /// <summary>
        /// @Stream (object)
        /// </summary>
        public static readonly CxvPropertyDeclaration spcStream_var3_Property = CxvPropertyDeclaration.Register(
            "spcStream_var3",
            typeof(MMSep2_Input_Specif_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.FLOW_BASIS.@Substr.@Stream"
            });

        /// <summary>
        /// @Stream (object)
        /// </summary>
        public static readonly CxvPropertyDeclaration grdSpecs_GridData_Property = CxvPropertyDeclaration.Register(
            "grdSpecs_GridData",
            typeof(MMSep2_Input_Specif_ViewModel),
            new CxvVectorProperty()
            {
                ItemType = typeof(grdSpecs_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis()
                {
                    DataPath = "@main.Input.FRACS.@Substr.@Stream",
                    UseChildId = true,
                    
                    Name = "y", // Just defines an index variable name
                },
            });

        /// <summary>
        /// Value of property fraInput_Substr
        /// </summary>
        public object fraInput_Substr
        {
            // Reads the Substr parameter, the same one MMMenuButton1_var1 writes its selection
            // into through MMMenuButton1_var2.
            get
            {
                return this.GetValue(fraInput_Substr_Property);
            }
        }

        /// <summary>
        /// Value of property fraInput_Stream
        /// </summary>
        public object fraInput_Stream
        {
            // Reads the Stream parameter, the same one MMMenuButton2_var1 writes its selection
            // into through MMMenuButton2_var2.
            get
            {
                return this.GetValue(fraInput_Stream_Property);
            }
        }

        /// <summary>
        /// Value of property MMMenuButton2_var2
        /// </summary>
        public object MMMenuButton2_var2
        {
            get
            {
                return this.GetValue(MMMenuButton2_var2_Property);
            }
        }

        /// <summary>
        /// Value of property  MMMenuButton2_var1
        /// </summary>
        public object MMMenuButton2_var1
        {
            // Returns the collection object itself; the chosen stream is read through
            // MMMenuButton2_var2.
            get
            {
                return this.GetValue(MMMenuButton2_var1_Property);
            }
        }

        /// <summary>
        /// Value of property @Substr
        /// </summary>
        public object MMMenuButton1_var2
        {
            get
            {
                return this.GetValue(MMMenuButton1_var2_Property);
            }
        }

        /// <summary>
        /// Value of property  MMMenuButton1_var1
        /// </summary>
        public object MMMenuButton1_var1
        {
            // Returns the collection object itself; the chosen substream is read through
            // MMMenuButton1_var2.
            get
            {
                return this.GetValue(MMMenuButton1_var1_Property);
            }
        }

        /// <summary>
        /// Value of property @Stream
        /// </summary>
        public object spcStream
        {
            // Returns the spec object for the Split fraction or Flow choice; the values behind
            // each option are also exposed directly by spcStream_var1 to spcStream_var3.
            get
            {
                return this.GetValue(spcStream_Property);
            }
        }

        /// <summary>
        /// Value of property @Stream
        /// </summary>
        public object spcStream_var1
        {
            // Same FRAC path as the Split fraction option of spcStream.
            get
            {
                return this.GetValue(spcStream_var1_Property);
            }
        }

        /// <summary>
        /// Value of property @Stream
        /// </summary>
        public object spcStream_var2
        {
            // Same FLOW path as the Flow option of spcStream; its basis is read separately through
            // spcStream_var3.
            get
            {
                return this.GetValue(spcStream_var2_Property);
            }
        }

        /// <summary>
        /// Value of property @Stream
        /// </summary>
        public object spcStream_var3
        {
            // Basis path of the Flow option of spcStream, FLOW_BASIS, keyed by the same substream
            // and stream as the value it qualifies.
            get
            {
                return this.GetValue(spcStream_var3_Property);
            }
        }

        /// <summary>
        /// Value of property @Stream
        /// </summary>
        public object grdSpecs_GridData
        {
            // Returns the vector registered by grdSpecs_GridData_Property: items of type
            // grdSpecs_GridData_ItemTemplate, indexed over the children of
            // @main.Input.FRACS.@Substr.@Stream with UseChildId set and the index named y, the
            // name each row's paths end in as @y.
            get
            {
                return this.GetValue(grdSpecs_GridData_Property);
            }
        }
        #endregion
        #region Constructors and Destructors

        /// <summary>
        /// Empty; the class declares no instance fields to set up.
        /// </summary>
        public MMSep2_Input_Specif_ViewModel()
        {
        }
        #endregion

        #region Nested class for parameterized nested viewmodel "grdSpecs_GridData"
        public class grdSpecs_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Reads the row's FRACS entry as value and units; this is the same path as the Split
            /// fraction option of spcSpec1, and the parent's variables set no ExposeAs at all.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register(
                "MMTextBox1_var1",
                typeof(grdSpecs_GridData_ItemTemplate),
                new CxvVariableProperty()
                {
                    ExposeAs = CxvVariableTypeCode.ValueAndUnits,

                    DataPath = "@main.Input.FRACS.@Substr.@Stream.@y"
                });

            /// <summary>
            /// Options: "Split fraction"=FRACS, "Flow"=FLOWS.
            /// </summary>
            public static readonly CxvPropertyDeclaration spcSpec1_Property = CxvPropertyDeclaration.Register(
                "spcSpec1",
                typeof(grdSpecs_GridData_ItemTemplate),
                new CxvSpecProperty
                {
                    Options = 
                    { 
                        new CxvSpecOption()
                        {
                            // Row-level counterpart of spcStream, but on the FRACS, FLOWS and
                            // FLOWBASIS nodes indexed by @y; its resource keys end in _1 so they
                            // stay distinct from the parent's keys that share the same display
                            // text.
                            Display = "Split fraction",
                            DisplayResourceKey = "MMSep2_Input_Specif_ViewModel__CxvSpecOption_Display_Split_fraction_1",
                            DataPath = "@main.Input.FRACS.@Substr.@Stream.@y",
                        },
                        new CxvSpecOption()
                        {
                            Display = "Flow",
                            DisplayResourceKey = "MMSep2_Input_Specif_ViewModel__CxvSpecOption_Display_Flow_1",
                            DataPath = "@main.Input.FLOWS.@Substr.@Stream.@y",
                            BasisPath = "@main.Input.FLOWBASIS.@Substr.@Stream.@y",
                        },
                    }
                });

            /// <summary>
            /// Composition spec: MFFRAC (mole frac) or MAFRAC (mass frac).
            /// </summary>
            public static readonly CxvPropertyDeclaration spcSpec2_Property = CxvPropertyDeclaration.Register(
                "spcSpec2",
                typeof(grdSpecs_GridData_ItemTemplate),
                new CxvSpecProperty
                {
                    Options = 
                    { 
                        new CxvSpecOption()
                        {
                            // A second choice per row, between mole and mass fraction; neither
                            // option sets a BasisPath, unlike the Flow options above.
                            Display = "Mole frac",
                            DisplayResourceKey = "MMSep2_Input_Specif_ViewModel__CxvSpecOption_Display_Mole_frac",
                            DataPath = "@main.Input.MFFRAC.@Substr.@Stream.@y",
                        },
                        new CxvSpecOption()
                        {
                            Display = "Mass frac",
                            DisplayResourceKey = "MMSep2_Input_Specif_ViewModel__CxvSpecOption_Display_Mass_frac",
                            DataPath = "@main.Input.MAFRAC.@Substr.@Stream.@y",
                        },
                    }
                });

            /// <summary>
            /// @Stream (object)
            /// </summary>
            public object MMTextBox1_var1
            {
                // Returns the row's FRACS.@y value together with its units, as ExposeAs requests.
                get { return this.GetValue(MMTextBox1_var1_Property); }
            }

            /// <summary>
            /// Value of property spcSpec1
            /// </summary>
            public object spcSpec1
            {
                // Returns the spec object for the row's split-fraction or flow choice.
                get { return this.GetValue(spcSpec1_Property); }
            }

            /// <summary>
            /// Composition spec: MFFRAC (mole frac) or MAFRAC (mass frac).
            /// </summary>
            public object spcSpec2
            {
                // Returns the spec object for the row's mole or mass fraction choice, declared
                // separately from spcSpec1.
                get { return this.GetValue(spcSpec2_Property); }
            }

            #region Constructors and Destructors

            /// <summary>
            /// Empty; each row's y comes from the parent's index basis, not from this constructor.
            /// </summary>
            public grdSpecs_GridData_ItemTemplate()
            {
            }
            #endregion
        }
        #endregion
    }

}
