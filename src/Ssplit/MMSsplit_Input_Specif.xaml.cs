/*
 * Describes the split-specification tab page. A menu button picks the STRMID parameter from the
 * @main.Input.FRAC collection, and a grid then shows one row per child of
 * @main.Input.FRAC.@STRMID. The grid's index basis names each row y, and every row template fills
 * @STRMID and @y into its paths. With those paths each row reads the stream entry, its key number
 * from BASIS_KEYNO, and its specification. The page class only links itself to this view model.
 */
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;
using BelneLia.AspenCxs.CxsViewModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Windows.Markup;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Mix_Split.Ssplit
{
    public class MMSsplit_Input_Specif_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration MMMenuButton1_var2_Property = CxvPropertyDeclaration.Register(
            "MMMenuButton1_var2",
            typeof(MMSsplit_Input_Specif_ViewModel),
            new CxvParameterProperty {
                Parameter = "STRMID"
            }
        );
        /// <summary>
        /// Its selected item goes to MMMenuButton1_var2, the STRMID parameter. Entries created from
        /// this menu prompt for stream names, with the prompt text localized through its resource
        /// key. No complete paths are listed.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMMenuButton1_var1_Property = CxvPropertyDeclaration.Register(
            "MMMenuButton1_var1",
            typeof(MMSsplit_Input_Specif_ViewModel),
            new CxvAdvCollectionProperty {
                DataPath = "@main.Input.FRAC",
                SelectedItemBinding = "MMMenuButton1_var2.Value",
                CreateNewPrompt = "Stream names:",
                CreateNewPromptResourceKey = "MMSsplit_Input_Specif_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stream_names_"
            }
        );
        /// <summary>
        /// Rows are counted from the children of FRAC.@STRMID, and UseChildId is set on this basis.
        /// For example, three children under the selected STRMID give three rows, each with its own
        /// y substituted into the template paths.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdSplit_GridData_Property = CxvPropertyDeclaration.Register(
            "grdSplit_GridData",
            typeof(MMSsplit_Input_Specif_ViewModel),
            new CxvVectorProperty {
                ItemType = typeof(grdSplit_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis {
                    Name = "y",
                    DataPath = "@main.Input.FRAC.@STRMID",
                    UseChildId = true
                }
            }
        );
        public object MMMenuButton1_var2
        {
            get { return GetValue(MMMenuButton1_var2_Property); }
        }
        public object MMMenuButton1_var1
        {
            get { return GetValue(MMMenuButton1_var1_Property); }
        }
        public object grdSplit_GridData
        {
            get { return GetValue(grdSplit_GridData_Property); }
        }
        public class grdSplit_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// The stream cell is exposed as refstr with its case left unchanged. It reads the same
            /// FRAC.@STRMID.@y path as the split-fraction option of spcSpec.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtStream_var1_Property = CxvPropertyDeclaration.Register(
                "txtStream_var1",
                typeof(grdSplit_GridData_ItemTemplate),
                new CxvVariableProperty {
                    ExposeAs = CxvVariableTypeCode.refstr,
                    DataPath = "@main.Input.FRAC.@STRMID.@y",
                    DisplayedCase = CxsDisplayedCase.Unchanged
                }
            );
            /// <summary>
            /// No ExposeAs is given here, unlike the stream cell; the key number comes from a
            /// separate BASIS_KEYNO tree keyed the same way.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtKey_var1_Property = CxvPropertyDeclaration.Register(
                "txtKey_var1",
                typeof(grdSplit_GridData_ItemTemplate),
                new CxvVariableProperty {
                    DataPath = "@main.Input.BASIS_KEYNO.@STRMID.@y"
                }
            );
            /// <summary>
            /// Two options: Split fraction points at FRAC.@STRMID.@y, while Flow points at
            /// BASIS_FLOW.@STRMID.@y and also carries a basis path under FLOW_BASIS, which the
            /// fraction option lacks.
            /// </summary>
            public static readonly CxvPropertyDeclaration spcSpec_Property = CxvPropertyDeclaration.Register(
                "spcSpec",
                typeof(grdSplit_GridData_ItemTemplate),
                new CxvSpecProperty {
                    Options = { new CxvSpecOption {
                            Display = "Split fraction",
                            DisplayResourceKey = "MMSsplit_Input_Specif_ViewModel__CxvSpecOption_Display_Split_fraction",
                            DataPath = "@main.Input.FRAC.@STRMID.@y"
                        }, new CxvSpecOption {
                            Display = "Flow",
                            DisplayResourceKey = "MMSsplit_Input_Specif_ViewModel__CxvSpecOption_Display_Flow",
                            DataPath = "@main.Input.BASIS_FLOW.@STRMID.@y",
                            BasisPath = "@main.Input.FLOW_BASIS.@STRMID.@y"
                         }
                    }
                }
            );
            public object txtStream_var1
            {
                get { return GetValue(txtStream_var1_Property); }
            }
            public object txtKey_var1
            {
                get { return GetValue(txtKey_var1_Property); }
            }
            public object spcSpec
            {
                get { return GetValue(spcSpec_Property); }
            }
        }
    }
    /// <summary>
    /// The form to specify the split fractions of selected components in selected streams
    /// </summary>
    [ProgId("MMSsplit.MMSsplit_Input_Specif")]
    public partial class MMSsplit_Input_Specif : MMTabPage
    {
        /// <summary>
        /// As on the other pages, the view-model type is set before the XAML is loaded.
        /// </summary>
        public MMSsplit_Input_Specif()
        {
            this.ViewModelType = typeof(MMSsplit_Input_Specif_ViewModel);
            this.InitializeComponent();
        }
    }
}
