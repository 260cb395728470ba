using BelneLia.AspenCxs.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Windows.Input;

namespace BelneLia.LanroVex.MMForms.Blocks.Mix_Split.Mixer
{
    /// <summary> Mixer RTOpt Input View Model for MMMixer MMTabPage Form. </summary>
    public class MMMixer_RTOpt_Input_ViewModel : MMTabPageViewModel
    {

        #region Command

        /// <summary>
        /// This field is created on first access to cmdClose_Command and reused after that.
        /// </summary>
        private ICommand _cmdClose_Command;
        /// <summary> close form command </summary>
        public ICommand cmdClose_Command
        {
            // Every read after the first returns the same command instance, so bindings always
            // share one object.
            get
            {
                if (_cmdClose_Command == null)
                {
                    _cmdClose_Command = new CxvDelegateCommand<object>(cmdClose_CommandExecute);
                }
                return _cmdClose_Command;
            }
        }
        /// <summary>
        /// UpdateAll runs before CloseForm so that values edited on the form are applied before it
        /// closes. Reversing the order would close the form before its values were updated.
        /// </summary>
        private void cmdClose_CommandExecute(object parameter)
        {
            //Update
            UpdateAll();
            //close
            CloseForm();
        }


        #endregion

        #region Default Constructor
        /// <summary>
        /// Default constructor.
        /// </summary>
        public MMMixer_RTOpt_Input_ViewModel()
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Variable Yes or No specification for property:Nested optimization 
        /// </summary>
        public static readonly CxvPropertyDeclaration MMCheckBox2_var1_Property = CxvPropertyDeclaration.Register("MMCheckBox2_var1", typeof(MMMixer_RTOpt_Input_ViewModel), new CxvBooleanProperty { DataPath = "@main.Input.SPC_DPI", TrueValue = "YES", FalseValue = "NO", DefaultValue = true });
        /// <summary>
        /// Property: Nested optimization 
        /// </summary>
        public object MMCheckBox2_var1 { get { return GetValue(MMCheckBox2_var1_Property); } }
        /// <summary>
        /// Variable Yes or No specification for property:Outlet to specified pressure 
        /// </summary>
        public static readonly CxvPropertyDeclaration MMCheckBox1_var1_Property = CxvPropertyDeclaration.Register("MMCheckBox1_var1", typeof(MMMixer_RTOpt_Input_ViewModel), new CxvBooleanProperty { DataPath = "@main.Input.SPC_PRES", TrueValue = "YES", FalseValue = "NO", DefaultValue = true });
        /// <summary>
        /// Property: Outlet to specified pressure 
        /// </summary>
        public object MMCheckBox1_var1 { get { return GetValue(MMCheckBox1_var1_Property); } }

        #endregion
    }
}
