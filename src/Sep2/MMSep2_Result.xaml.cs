/*
 * Pairs the result tab page with a view model that exposes one output value,
 * @main.Output.UTL_USAGE, and a tab item property whose AccessibleDataPaths list refers to that
 * value by its registered name, @utlusage. Getters only return GetValue for their static
 * declaration, and the view model holds no instance state.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Mix_Split.Sep2
{
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;

    using BelneLia.AspenCxs;
    using BelneLia.AspenCxs.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    /// <summary>
    /// Interaction logic for MMSep2_Result.xaml
    /// </summary>
    [ProgId("MMSep2.MMSep2_Result")]
    public partial class MMSep2_Result
    {
        #region Constructors and Destructors

        public MMSep2_Result() : base()
        {
            // Set before InitializeComponent, as on the other pages, so the view model type is
            // assigned before the XAML content is built.
            this.ViewModelType = typeof(MMSep2_Result_ViewModel);

            this.InitializeComponent();          
        }
        #endregion
    }
    
    public class MMSep2_Result_ViewModel : MMTabPageViewModel
    {
        #region Define bindable properties
        
        /// <summary>
        /// @main.Output.UTL_USAGE
        /// </summary>
        public static readonly CxvPropertyDeclaration utlusage_Property = CxvPropertyDeclaration.Register(
            "utlusage",
            typeof(MMSep2_Result_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.Output.UTL_USAGE",
            });

        /// <summary>
        /// Tabitem binding for tab2
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register(
            "tab2_var",
            typeof(MMSep2_Result_ViewModel),
            new CxvTabItemProperty()
            {                
                AccessibleDataPaths = 
                { 
                    "@utlusage",
                },
            });

        /// <summary>
        /// Value of property @main.Output.UTL_USAGE
        /// </summary>
        public object utlusage
        {
            get
            {
                return this.GetValue(utlusage_Property);
            }
        }

        /// <summary>
        /// Value of property tab2_var, for display in UI
        /// </summary>
        public object tab2_var
        {
            // Returns the tab item object; the only data path it lists is the string @utlusage, so
            // renaming the utlusage registration means updating that string too.
            get
            {
                return this.GetValue(tab2_var_Property);
            }
        }
        #endregion
        #region Constructors and Destructors

        public MMSep2_Result_ViewModel()
        {
        }
        #endregion
    }

}
