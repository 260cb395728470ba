/*
 * Declares tab pages for a separator block and the view models behind them. Each page names its
 * view model type in the constructor and then builds its XAML content. Each view model exposes
 * read-only properties whose values come from GetValue on static CxvPropertyDeclaration fields,
 * each registered with a binding descriptor. Parameter properties hold selections such as Stream,
 * Substr and Substr2. Collection properties write their chosen item into those parameters through
 * SelectedItemBinding. Data paths then reuse the same names as @-segments, and vector properties
 * expand one item view model per child node under a path.
 */
using System.Xaml;
using System.Windows;
using BelneLia.AspenCxs.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Mix_Split.Sep
{
    #region root code
    [ProgId("MMSep.MMSep_Input_Outlet")]
    public partial class MMSep_Input_Outlet : MMTabPage
    {
        
        public MMSep_Input_Outlet()
        {
            // ViewModelType is assigned before InitializeComponent, so it is already set when the
            // XAML-defined content is built; swapping the two lines would build the content with
            // no view model type set.
            this.ViewModelType = typeof(MMSep_Input_Outlet_ViewModel);
            this.InitializeComponent();
        }
    }
    #endregion

    #region view model code
    /// <summary>
    /// Drives the specification tab for the outlet fractions. Two menu buttons pick an outlet
    /// stream and then a substream. The grid lists one row per child under that stream/substream
    /// pair, and each row offers a split-fraction or flow specification.
    /// </summary>
    public class MMSep_Input_Specif_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Parameter "Stream" is the same parameter that MMMenuButton1_var2 declares, so this frame
        /// reads whichever outlet stream the first menu button selected.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraSpec_Stream_Property
            = CxvPropertyDeclaration.Register("fraSpec_Stream", typeof(MMSep_Input_Specif_ViewModel),
                new CxvParameterProperty() { Parameter = "Stream" });
        public object fraSpec_Stream
        {
            get { return this.GetValue(fraSpec_Stream_Property); }
        }

        /// <summary>
        /// Shares parameter "Substr" with MMMenuButton2_var2, so the frame follows the substream
        /// chosen by the second menu button.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraSpec_Substr_Property
            = CxvPropertyDeclaration.Register("fraSpec_Substr", typeof(MMSep_Input_Specif_ViewModel),
                new CxvParameterProperty() { Parameter = "Substr" });
        public object fraSpec_Substr
        {
            get { return this.GetValue(fraSpec_Substr_Property); }
        }

        /// <summary>
        /// Also declares parameter "Substr", and it is the target of MMMenuButton2_var1's
        /// SelectedItemBinding. Renaming this property without updating that binding string would
        /// break the selection link.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMMenuButton2_var2_Property
            = CxvPropertyDeclaration.Register("MMMenuButton2_var2", typeof(MMSep_Input_Specif_ViewModel),
                new CxvParameterProperty() { Parameter = "Substr" });
        public object MMMenuButton2_var2
        {
            get { return this.GetValue(MMMenuButton2_var2_Property); }
        }

        public static readonly CxvPropertyDeclaration MMMenuButton2_var1_Property
            = CxvPropertyDeclaration.Register("MMMenuButton2_var1", typeof(MMSep_Input_Specif_ViewModel),
                new CxvAdvCollectionProperty() { DataPath = "@main.Input.FRACS.@Stream", SelectedItemBinding = "MMMenuButton2_var2.Value", CreateNewPrompt = "Substream:", CreateNewPromptResourceKey = "MMSep_Input_Specif_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Substream_" });
        public object MMMenuButton2_var1
        {
            get { return this.GetValue(MMMenuButton2_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration MMMenuButton1_var2_Property
            = CxvPropertyDeclaration.Register("MMMenuButton1_var2", typeof(MMSep_Input_Specif_ViewModel),
                new CxvParameterProperty() { Parameter = "Stream" });
        public object MMMenuButton1_var2
        {
            get { return this.GetValue(MMMenuButton1_var2_Property); }
        }

        public static readonly CxvPropertyDeclaration MMMenuButton1_var1_Property
            = CxvPropertyDeclaration.Register("MMMenuButton1_var1", typeof(MMSep_Input_Specif_ViewModel),
                new CxvAdvCollectionProperty() { DataPath = "@main.Input.FRACS", SelectedItemBinding = "MMMenuButton1_var2.Value", CreateNewPrompt = "Outlet stream:", CreateNewPromptResourceKey = "MMSep_Input_Specif_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Outlet_stream_" });
        public object MMMenuButton1_var1
        {
            get { return this.GetValue(MMMenuButton1_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration grdSpecs_GridData_Property
            = CxvPropertyDeclaration.Register("grdSpecs_GridData", typeof(MMSep_Input_Specif_ViewModel),
                new CxvVectorProperty()
                {
                    ItemType = typeof(grdSpecs_GridData_ItemTemplate),
                    IndexBasis = new CxvChildCountIndexBasis { Name = "y", DataPath = "@main.Input.FRACS.@Stream.@Substr", UseChildId = true }
                });
        public object grdSpecs_GridData
        {
            get { return this.GetValue(grdSpecs_GridData_Property); }
        }
        
        public class grdSpecs_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Same path as the split-fraction option below, but exposed as CommonEngineeringName,
            /// so this text box shows that form of the row's entry rather than the spec editor's
            /// value.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property
                = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(grdSpecs_GridData_ItemTemplate),
                    new CxvVariableProperty()
                    {
                        ExposeAs = CxvVariableTypeCode.CommonEngineeringName,
                        DataPath = "@main.Input.FRACS.@Stream.@Substr.@y"
                    });
            public object MMTextBox1_var1
            {
                get { return this.GetValue(MMTextBox1_var1_Property); }
            }

            /// <summary>
            /// Spec editor with two alternatives per row. "Split fraction" points at the FRACS
            /// entry. "Flow" points at the matching FLOWS entry and carries a BasisPath under
            /// FLOWBASIS, using the same Stream/Substr/y keys. Both options address the same row
            /// keys in parallel input trees.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMSpec1_Property
                = CxvPropertyDeclaration.Register("MMSpec1", typeof(grdSpecs_GridData_ItemTemplate),
                    new CxvSpecProperty()
                    {
                        Options = {
                            new CxvSpecOption() { Display = "Split fraction", DisplayResourceKey = "MMSep_Input_Specif_ViewModel__CxvSpecOption_Display_Split_fraction", DataPath = "@main.Input.FRACS.@Stream.@Substr.@y" },
new CxvSpecOption() { Display = "Flow", DisplayResourceKey = "MMSep_Input_Specif_ViewModel__CxvSpecOption_Display_Flow", DataPath = "@main.Input.FLOWS.@Stream.@Substr.@y", BasisPath = "@main.Input.FLOWBASIS.@Stream.@Substr.@y" },

                        }
                    });
            public object MMSpec1
            {
                get { return this.GetValue(MMSpec1_Property); }
            }
        }

    }
    #endregion

    #region root code
    [ProgId("MMSep.MMSep_Input_Specif")]
    public partial class MMSep_Input_Specif : MMTabPage
    {
        
        /// <summary>
        /// Same ordering as the other pages: the view model type is set before the XAML content is
        /// initialized.
        /// </summary>
        public MMSep_Input_Specif()
        {
            this.ViewModelType = typeof(MMSep_Input_Specif_ViewModel);
            this.InitializeComponent();
        }
    }
    #endregion

    #region view model code
    /// <summary>
    /// View model for the results tab template. It holds the utility-usage variable and a tab item
    /// that declares it as an accessible path.
    /// </summary>
    public class MMSep_Result_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration utlusage_Property
            = CxvPropertyDeclaration.Register("utlusage", typeof(MMSep_Result_ViewModel),
                new CxvVariableProperty() { DataPath = "@main.Output.UTL_USAGE" });
        public object utlusage
        {
            get { return this.GetValue(utlusage_Property); }
        }

        public static readonly CxvPropertyDeclaration tab2_var_Property
            = CxvPropertyDeclaration.Register("tab2_var", typeof(MMSep_Result_ViewModel),
                new CxvTabItemProperty() { AccessibleDataPaths = { "@utlusage" } });
        public object tab2_var
        {
            get { return this.GetValue(tab2_var_Property); }
        }
    }
    #endregion

    #region root code
    [ProgId("MMSep.MMSep_Result")]
    public partial class MMSep_Result : MMTabTemplate
    {
        
        /// <summary>
        /// Derives from MMTabTemplate rather than MMTabPage, yet follows the same
        /// set-type-then-initialize order.
        /// </summary>
        public MMSep_Result()
        {
            this.ViewModelType = typeof(MMSep_Result_ViewModel);
            this.InitializeComponent();
        }
    }
    #endregion

    #region view model code
    public class MMSep_Result_Summar_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration fraFracRes_Substr2_Property
            = CxvPropertyDeclaration.Register("fraFracRes_Substr2", typeof(MMSep_Result_Summar_ViewModel),
                new CxvParameterProperty() { Parameter = "Substr2" });
        public object fraFracRes_Substr2
        {
            get { return this.GetValue(fraFracRes_Substr2_Property); }
        }

        /// <summary>
        /// Target of MMMenuButton1_var1's SelectedItemBinding; shares parameter "Substr2" with
        /// fraFracRes_Substr2.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMMenuButton1_var2_Property
            = CxvPropertyDeclaration.Register("MMMenuButton1_var2", typeof(MMSep_Result_Summar_ViewModel),
                new CxvParameterProperty() { Parameter = "Substr2" });
        public object MMMenuButton1_var2
        {
            get { return this.GetValue(MMMenuButton1_var2_Property); }
        }

        public static readonly CxvPropertyDeclaration MMMenuButton1_var1_Property
            = CxvPropertyDeclaration.Register("MMMenuButton1_var1", typeof(MMSep_Result_Summar_ViewModel),
                new CxvAdvCollectionProperty() { DataPath = "@main.Output.COMPFRAC", SelectedItemBinding = "MMMenuButton1_var2.Value", CreateNewPrompt = "Substream:", CreateNewPromptResourceKey = "MMSep_Result_Summar_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Substream_" });
        public object MMMenuButton1_var1
        {
            get { return this.GetValue(MMMenuButton1_var1_Property); }
        }

        /// <summary>
        /// Outer vector: one row per child of the selected COMPFRAC substream, indexed by "yy".
        /// </summary>
        public static readonly CxvPropertyDeclaration grdSpltFrac_GridData_Property
            = CxvPropertyDeclaration.Register("grdSpltFrac_GridData", typeof(MMSep_Result_Summar_ViewModel),
                new CxvVectorProperty()
                {
                    ItemType = typeof(grdSpltFrac_GridData_ItemTemplate),
                    IndexBasis = new CxvChildCountIndexBasis { Name = "yy", DataPath = "@main.Output.COMPFRAC.@Substr2", UseChildId = true }
                });
        public object grdSpltFrac_GridData
        {
            get { return this.GetValue(grdSpltFrac_GridData_Property); }
        }
        
        /// <summary>
        /// Row view model. It exposes the row's label and a nested vector of cells.
        /// </summary>
        public class grdSpltFrac_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration txtCompId_var1_Property
                = CxvPropertyDeclaration.Register("txtCompId_var1", typeof(grdSpltFrac_GridData_ItemTemplate),
                    new CxvVariableProperty()
                    {
                        ExposeAs = CxvVariableTypeCode.CommonEngineeringName,
                        DataPath = "@main.Output.COMPFRAC.@Substr2.@yy"
                    });
            public object txtCompId_var1
            {
                get { return this.GetValue(txtCompId_var1_Property); }
            }

            public static readonly CxvPropertyDeclaration inner_Property
                = CxvPropertyDeclaration.Register("inner", typeof(grdSpltFrac_GridData_ItemTemplate),
                    new CxvVectorProperty()
                    {
                        ItemType = typeof(grdSpltFrac_GridData_ItemTemplate_inner_ItemTemplate),
                        IndexBasis = new CxvChildCountIndexBasis { Name = "xx", DataPath = "@main.Output.COMPFRAC.@Substr2.#0", UseChildId = true }
                    });
            public object inner
            {
                get { return this.GetValue(inner_Property); }
            }
        }

        /// <summary>
        /// Cell view model within a row; both "yy" from the row and "xx" from this vector are in
        /// scope.
        /// </summary>
        public class grdSpltFrac_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Exposes the parameter "xx" itself, so the cell shows its column key rather than a
            /// stored value.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtStreamId_var1_Property
                = CxvPropertyDeclaration.Register("txtStreamId_var1", typeof(grdSpltFrac_GridData_ItemTemplate_inner_ItemTemplate),
                    new CxvParameterProperty() { Parameter = "xx" });
            public object txtStreamId_var1
            {
                get { return this.GetValue(txtStreamId_var1_Property); }
            }

            public static readonly CxvPropertyDeclaration txtCompfrac_var1_Property
                = CxvPropertyDeclaration.Register("txtCompfrac_var1", typeof(grdSpltFrac_GridData_ItemTemplate_inner_ItemTemplate),
                    new CxvVariableProperty() { DataPath = "@main.Output.COMPFRAC.@Substr2.@yy.@xx" });
            public object txtCompfrac_var1
            {
                get { return this.GetValue(txtCompfrac_var1_Property); }
            }
        }

        /// <summary>
        /// Reads a single output variable with no parameters, so it does not change with the
        /// substream selection.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuDuty_var1_Property
            = CxvPropertyDeclaration.Register("lbtuDuty_var1", typeof(MMSep_Result_Summar_ViewModel),
                new CxvVariableProperty() { DataPath = "@main.Output.QCALC" });
        public object lbtuDuty_var1
        {
            get { return this.GetValue(lbtuDuty_var1_Property); }
        }
    }
    #endregion
}
