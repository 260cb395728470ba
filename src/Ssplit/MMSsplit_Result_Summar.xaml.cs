/*
 * Lays out the split-fraction results as a two-level grid. The outer vector has a row for each
 * child of @main.Output.STREAMFRAC, indexed y, and each row holds an inner vector indexed x. Each
 * inner cell shows x itself together with the value at STREAMFRAC.@y.@x, so the page forms a table
 * of fractions by row and column. The page type only names this view model and loads its XAML.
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
    public class MMSsplit_Result_Summar_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// UseChildId is set, and the row count follows the children of STREAMFRAC; four children
        /// give four rows, each binding its own y.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register(
            "MMScrollArea1_GridData",
            typeof(MMSsplit_Result_Summar_ViewModel),
            new CxvVectorProperty {
                ItemType = typeof(MMScrollArea1_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis {
                    Name = "y",
                    DataPath = "@main.Output.STREAMFRAC",
                    UseChildId = true
                }
            }
        );
        public object MMScrollArea1_GridData
        {
            get { return GetValue(MMScrollArea1_GridData_Property); }
        }
        public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Row header: shows the STREAMFRAC.@y entry as refstr with its case unchanged.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox1_0_var1_Property = CxvPropertyDeclaration.Register(
                "MMTextBox1_0_var1",
                typeof(MMScrollArea1_GridData_ItemTemplate),
                new CxvVariableProperty {
                    ExposeAs = CxvVariableTypeCode.refstr,
                    DataPath = "@main.Output.STREAMFRAC.@y",
                    DisplayedCase = CxsDisplayedCase.Unchanged
                }
            );
            /// <summary>
            /// The inner basis counts the children of STREAMFRAC.#0, a path with no y in it, so
            /// every row gets the same set of x columns. For example, three rows and two x children
            /// give six value cells.
            /// </summary>
            public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register(
                "inner",
                typeof(MMScrollArea1_GridData_ItemTemplate),
                new CxvVectorProperty {
                    ItemType = typeof(MMScrollArea1_GridData_ItemTemplate_inner_ItemTemplate),
                    IndexBasis = new CxvChildCountIndexBasis {
                        Name = "x",
                        DataPath = "@main.Output.STREAMFRAC.#0",
                        UseChildId = true
                    }
                }
            );
            public object MMTextBox1_0_var1
            {
                get { return GetValue(MMTextBox1_0_var1_Property); }
            }
            public object inner
            {
                get { return GetValue(inner_Property); }
            }
        }
        /// <summary>
        /// Declared beside, not inside, the outer item template and reached only through the inner
        /// vector's ItemType. Its value path uses y, named by the outer row's basis, together with
        /// its own x.
        /// </summary>
        public class MMScrollArea1_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Exposes the x parameter itself, giving each cell a label alongside its value.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox1_1_var1_Property = CxvPropertyDeclaration.Register(
                "MMTextBox1_1_var1",
                typeof(MMScrollArea1_GridData_ItemTemplate_inner_ItemTemplate),
                new CxvParameterProperty {
                    Parameter = "x"
                }
            );
            public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property = CxvPropertyDeclaration.Register(
                "MMTextBox3_var1",
                typeof(MMScrollArea1_GridData_ItemTemplate_inner_ItemTemplate),
                new CxvVariableProperty {
                    DataPath = "@main.Output.STREAMFRAC.@y.@x"
                }
            );
            public object MMTextBox1_1_var1
            {
                get { return GetValue(MMTextBox1_1_var1_Property); }
            }
            public object MMTextBox3_var1
            {
                get { return GetValue(MMTextBox3_var1_Property); }
            }
        }
    }
    /// <summary>
    /// This control set up the split fraction result
    /// </summary>
    [ProgId("MMSsplit.MMSsplit_Result_Summar")]
    public partial class MMSsplit_Result_Summar : MMTabPage
    {
        /// <summary>
        /// The view-model type is assigned before InitializeComponent runs.
        /// </summary>
        public MMSsplit_Result_Summar()
        {
            this.ViewModelType = typeof(MMSsplit_Result_Summar_ViewModel);
            this.InitializeComponent();
        }
    }
}
