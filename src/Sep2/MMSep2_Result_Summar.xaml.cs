/*
 * Builds a results tab page whose view model binds a duty value at @main.Output.QCALC, a substream
 * menu over @main.Output.COMPFRAC, and a two-level fraction grid. The menu's selected item is
 * bound to MMMenuButton1_var2.Value, which is the Substr2 parameter. Every grid data path carries
 * @Substr2, so changing the substream changes which data the grid reads. Rows come from an index
 * basis named yy and each row's cells from one named xx, and the cell value path joins Substr2, yy
 * and xx.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using BelneLia.AspenCxs.CxsViewModel;
using BelneLia.LanroVex.Localization;
using BelneLia.AspenCxs;

namespace BelneLia.LanroVex.MMForms.Blocks.Mix_Split.Sep2
{
    public class MMSep2_Result_Summar_ViewModel: MMTabPageViewModel
    {
        //region property declarations
        public static readonly CxvPropertyDeclaration lbtuDuty_var1_Property =
                                CxvPropertyDeclaration.Register("lbtuDuty_var1", typeof(MMSep2_Result_Summar_ViewModel),
                                new CxvVariableProperty {
                                    DataPath = "@main.Output.QCALC"
                                });
        /// <summary>
        /// Both this and MMMenuButton1_var2 expose the same Substr2 parameter, so anything bound
        /// here sees the substream chosen through the menu button.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraFracRes_Substr2_Property =
                                CxvPropertyDeclaration.Register("fraFracRes_Substr2", typeof(MMSep2_Result_Summar_ViewModel),
                                new CxvParameterProperty {
                                    Parameter = "Substr2"
                                });
        public static readonly CxvPropertyDeclaration MMMenuButton1_var2_Property =
                                CxvPropertyDeclaration.Register("MMMenuButton1_var2", typeof(MMSep2_Result_Summar_ViewModel),
                                new CxvParameterProperty {
                                    Parameter = "Substr2"
                                });
        public static readonly CxvPropertyDeclaration MMMenuButton1_var1_Property =
                                CxvPropertyDeclaration.Register("MMMenuButton1_var1", typeof(MMSep2_Result_Summar_ViewModel),
                                new CxvAdvCollectionProperty {
                                    DataPath = "@main.Output.COMPFRAC",
                                    SelectedItemBinding = "MMMenuButton1_var2.Value",
                                    CreateNewPrompt = "Substream:",
                                    CreateNewPromptResourceKey = "MMSep2_Result_Summar_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Substream_"
                                });
        /// <summary>
        /// The outer grid vector has an index basis named yy over the children of
        /// COMPFRAC.@Substr2, so the row set depends on the current substream. The row templates
        /// use yy in their own data paths.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdSpltFrac_GridData_Property =
                                CxvPropertyDeclaration.Register("grdSpltFrac_GridData", typeof(MMSep2_Result_Summar_ViewModel),
                                new CxvVectorProperty {
                                    ItemType = typeof(MMSep2_Result_Summar_ViewModel.grdSpltFrac_GridData_ItemTemplate),
                                    IndexBasis = new CxvChildCountIndexBasis {
                                        DataPath = "@main.Output.COMPFRAC.@Substr2",
                                        UseChildId = true,
                                        Name = "yy"
                                    }
                                });

        //region property accessors
        public object lbtuDuty_var1
        {
            get { return GetValue(lbtuDuty_var1_Property);}
        }
        public object fraFracRes_Substr2
        {
            get { return GetValue(fraFracRes_Substr2_Property);}
        }
        public object MMMenuButton1_var2
        {
            get { return GetValue(MMMenuButton1_var2_Property);}
        }
        public object MMMenuButton1_var1
        {
            get { return GetValue(MMMenuButton1_var1_Property);}
        }
        public object grdSpltFrac_GridData
        {
            get { return GetValue(grdSpltFrac_GridData_Property);}
        }

        
        public class grdSpltFrac_GridData_ItemTemplate: MMViewModel
        {
            //region property declarations
            public static readonly CxvPropertyDeclaration txtCompId_var1_Property =
                                    CxvPropertyDeclaration.Register("txtCompId_var1", typeof(MMSep2_Result_Summar_ViewModel.grdSpltFrac_GridData_ItemTemplate),
                                    new CxvVariableProperty {
                                        ExposeAs = CxvVariableTypeCode.CommonEngineeringName,
                                        DataPath = "@main.Output.COMPFRAC.@Substr2.@yy"
                                    });
            public static readonly CxvPropertyDeclaration inner_Property =
                                    CxvPropertyDeclaration.Register("inner", typeof(MMSep2_Result_Summar_ViewModel.grdSpltFrac_GridData_ItemTemplate),
                                    new CxvVectorProperty {
                                        ItemType = typeof(MMSep2_Result_Summar_ViewModel.grdSpltFrac_GridData_ItemTemplate_inner_ItemTemplate),
                                        IndexBasis = new CxvChildCountIndexBasis {
                                            DataPath = "@main.Output.COMPFRAC.@Substr2.#0",
                                            UseChildId = true,
                                            Name = "xx"
                                        }
                                    });

            //region property accessors
            public object txtCompId_var1
            {
                get { return GetValue(txtCompId_var1_Property);}
            }
            public object inner
            {
                get { return GetValue(inner_Property);}
            }
        }
        /// <summary>
        /// One grid cell. Its txtStreamId_var1 takes the xx parameter itself, which is the column's
        /// index value, rather than a data path.
        /// </summary>
        public class grdSpltFrac_GridData_ItemTemplate_inner_ItemTemplate: MMViewModel
        {
            //region property declarations
            public static readonly CxvPropertyDeclaration txtStreamId_var1_Property =
                                    CxvPropertyDeclaration.Register("txtStreamId_var1", typeof(MMSep2_Result_Summar_ViewModel.grdSpltFrac_GridData_ItemTemplate_inner_ItemTemplate),
                                    new CxvParameterProperty {
                                        Parameter = "xx"
                                    });
            public static readonly CxvPropertyDeclaration txtCompfrac_var1_Property =
                                    CxvPropertyDeclaration.Register("txtCompfrac_var1", typeof(MMSep2_Result_Summar_ViewModel.grdSpltFrac_GridData_ItemTemplate_inner_ItemTemplate),
                                    new CxvVariableProperty {
                                        DataPath = "@main.Output.COMPFRAC.@Substr2.@yy.@xx"
                                    });

            //region property accessors
            public object txtStreamId_var1
            {
                get { return GetValue(txtStreamId_var1_Property);}
            }
            public object txtCompfrac_var1
            {
                get { return GetValue(txtCompfrac_var1_Property);}
            }
        }
    }

    [ProgId("MMSep2.MMSep2_Result_Summar")]
    public partial class MMSep2_Result_Summar: MMTabPage
    {
        public MMSep2_Result_Summar()
        {
            // Set before InitializeComponent, so the view model type is already in place while the
            // XAML loads.
            this.ViewModelType = typeof(MMSep2_Result_Summar_ViewModel);
            InitializeComponent();
        }
    }
}
