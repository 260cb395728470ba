/*
 * Declares the view model and tab page for a mixer's dynamic control options. Three boolean
 * properties map the input entries LEVEL2CONT, PRESCONT and LEVELCONT to true or false through the
 * strings YES and NO, and each is enabled by its own CC Nodes entry. A separate frame value reads
 * LEVEL2CONT directly. The page's constructor only sets its view model type and loads the markup.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Mix_Split.Mixer
{
    using BelneLia.AspenCxs.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    using System.Runtime.InteropServices;

    public class MMMixer_Dynam_Cont_ViewModel : MMTabPageViewModel
    {
        #region DependencyProperty

        #region FraDynCont_level2cont
        /// <summary>
        /// Shares its data path with ChkDynContll_level2cont, so this raw value and that boolean
        /// read the same LEVEL2CONT entry.
        /// </summary>
        public static readonly CxvPropertyDeclaration FraDynCont_level2cont_Property = CxvPropertyDeclaration.Register("FraDynCont_level2cont", typeof(MMMixer_Dynam_Cont_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.LEVEL2CONT"
        });

        public object FraDynCont_level2cont
        {
            get
            {
                return this.GetValue(FraDynCont_level2cont_Property);
            }
        } 
        #endregion

        #region ChkDynContll_level2cont
        /// <summary>
        /// Maps YES to true and NO to false, with DefaultValue true. The property's enabled state
        /// follows the logical test on FREE4.
        /// </summary>
        public static readonly CxvPropertyDeclaration ChkDynContll_level2cont_Property = CxvPropertyDeclaration.Register("ChkDynContll_level2cont", typeof(MMMixer_Dynam_Cont_ViewModel), new CxvBooleanProperty
        {
            DataPath = "@main.Input.LEVEL2CONT",
            TrueValue = "YES",
            FalseValue = "NO",
            DefaultValue = true,
            IsEnabledCondition = new CxvLogicalTest
            {
                DataPath = "@main.CC Nodes.FREE4"
            }
        });

        public object ChkDynContll_level2cont
        {
            get
            {
                return this.GetValue(ChkDynContll_level2cont_Property);
            }
        } 
        #endregion 

        #region ChkDynContp_prescont
        /// <summary>
        /// Same YES/NO mapping and default as the LEVEL2CONT property, but for PRESCONT, with
        /// enablement tested against SHT4F1.
        /// </summary>
        public static readonly CxvPropertyDeclaration ChkDynContp_prescont_Property = CxvPropertyDeclaration.Register("ChkDynContp_prescont", typeof(MMMixer_Dynam_Cont_ViewModel), new CxvBooleanProperty
        {
            DataPath = "@main.Input.PRESCONT",
            TrueValue = "YES",
            FalseValue = "NO",
            DefaultValue = true,
            IsEnabledCondition = new CxvLogicalTest
            {
                DataPath = "@main.CC Nodes.SHT4F1"
            }
        });

        public object ChkDynContp_prescont
        {
            get
            {
                return this.GetValue(ChkDynContp_prescont_Property);
            }
        } 
        #endregion

        #region ChkDynContl_levelcont
        /// <summary>
        /// LEVELCONT uses SHT4F2 for its enablement test, so each of the three booleans has a
        /// distinct enable entry.
        /// </summary>
        public static readonly CxvPropertyDeclaration ChkDynContl_levelcont_Property = CxvPropertyDeclaration.Register("ChkDynContl_levelcont", typeof(MMMixer_Dynam_Cont_ViewModel), new CxvBooleanProperty
        {
            DataPath = "@main.Input.LEVELCONT",
            TrueValue = "YES",
            FalseValue = "NO",
            DefaultValue = true,
            IsEnabledCondition = new CxvLogicalTest
            {
                DataPath = "@main.CC Nodes.SHT4F2"
            }
        });

        public object ChkDynContl_levelcont
        {
            get
            {
                return this.GetValue(ChkDynContl_levelcont_Property);
            }
        } 
        #endregion

        #endregion
    }

    [ProgId("MMMixer.MMMixer_Dynam_Cont")]
    public partial class MMMixer_Dynam_Cont : MMTabPage
    {
        #region Constructor
        public MMMixer_Dynam_Cont()
            : base()
        {
            // Unlike MMMixer_Dynam, this page derives from MMTabPage, but the view model type is
            // still assigned before InitializeComponent.
            this.ViewModelType = typeof(MMMixer_Dynam_Cont_ViewModel);
            this.InitializeComponent();
        }
        #endregion
    }
}
