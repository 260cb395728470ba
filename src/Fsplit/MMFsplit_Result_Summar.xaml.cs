/*
 * Builds the view model and code-behind for the Fsplit results summary page. The view model
 * exposes one vector, MMScrollArea1_GridData, with one MMScrollArea1_GridData_ItemTemplate row per
 * child of @main.Output.STREAMFRAC. Each row reads that stream's STREAM_ORDER entry and reads its
 * STREAMFRAC value twice, once as a Quantity and once as a plain variable. The page class only
 * records the view-model type and loads its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

using BelneLia.LanroVex.MMControls;

using BelneLia.AspenCxs.CxsViewModel;
using BelneLia.AspenCxs.CxsViewModel.ViewData;

namespace BelneLia.LanroVex.MMForms.Blocks.Mix_Split.Fsplit
{
    public class MMFsplit_Result_Summar_ViewModel : MMTabPageViewModel
    {

/// <summary>
/// Read-only summary row. Its declarations are static readonly, and its getters return object with
/// no setters.
/// </summary>
public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
{
public static readonly CxvPropertyDeclaration MMTextBox2_1_var1_Property = 
        CxvPropertyDeclaration.Register( 
       "MMTextBox2_1_var1", typeof(MMScrollArea1_GridData_ItemTemplate ), 
        new CxvVariableProperty {
            DataPath = "@main.Output.STREAM_ORDER.@y"
            }) ;
public  object MMTextBox2_1_var1
    {
        get
        {
            return this.GetValue(MMTextBox2_1_var1_Property);
        }
    }
/// <summary>
/// Same STREAMFRAC.@y entry as MMTextBox2_0_var1, but exposed as a Quantity; that setting is the
/// only difference between the two cells.
/// </summary>
public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = 
        CxvPropertyDeclaration.Register( 
       "MMTextBox1_var1", typeof(MMScrollArea1_GridData_ItemTemplate ), 
        new CxvVariableProperty {
            ExposeAs = CxvVariableTypeCode.Quantity ,
            DataPath = "@main.Output.STREAMFRAC.@y"
            }) ;
public  object MMTextBox1_var1
    {
        get
        {
            return this.GetValue(MMTextBox1_var1_Property);
        }
    }
public static readonly CxvPropertyDeclaration MMTextBox2_0_var1_Property = 
        CxvPropertyDeclaration.Register( 
       "MMTextBox2_0_var1", typeof(MMScrollArea1_GridData_ItemTemplate ), 
        new CxvVariableProperty {
            DataPath = "@main.Output.STREAMFRAC.@y"
            }) ;
public  object MMTextBox2_0_var1
    {
        get
        {
            return this.GetValue(MMTextBox2_0_var1_Property);
        }
    }
    }//end of ItemTemplate


        /// <summary>
        /// Row count follows the children of Output.STREAMFRAC, not STREAM_ORDER. A stream with a
        /// STREAM_ORDER entry but no STREAMFRAC child therefore gets no row.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = 
        CxvPropertyDeclaration.Register( 
       "MMScrollArea1_GridData", typeof(MMFsplit_Result_Summar_ViewModel ), 
        new CxvVectorProperty {
            ItemType = typeof( MMScrollArea1_GridData_ItemTemplate ),
            IndexBasis = new CxvChildCountIndexBasis {
                   Name="y"
                   ,
                   DataPath="@main.Output.STREAMFRAC",
                 UseChildId=true }
            }) ;
        public  object MMScrollArea1_GridData
        {
        get
        {
        return this.GetValue(MMScrollArea1_GridData_Property);
        }
        }  //Binding table is binding to this specific prop.

        public MMFsplit_Result_Summar_ViewModel() {
        }
    }

    /// <summary>
    /// Interaction logic for MMFsplit_Result_Summar.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMFsplit.MMFsplit_Result_Summar")] 
    public partial class MMFsplit_Result_Summar : MMTabPage
    {
       /// <summary>
       /// Records the view-model type on the MMTabPage base, then loads the XAML.
       /// </summary>
       public MMFsplit_Result_Summar()
            : base()
        {
            this.ViewModelType = typeof(MMFsplit_Result_Summar_ViewModel);

            InitializeComponent();
        }
    }
}
