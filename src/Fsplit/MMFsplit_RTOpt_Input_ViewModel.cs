/*
 * Backs a tab page with seven boolean check-box values and a command that closes the form. Each
 * value is tied to a data path under @main.Input whose stored text "YES" or "NO" maps to true or
 * false. Each declaration is registered once as a static field, and the matching instance property
 * reads its current value by passing that declaration to GetValue. The close command is built on
 * first access and reused afterwards.
 */
using System.Windows;
using BelneLia.AspenCxs.CxsViewModel;
using System.Windows.Input;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Mix_Split.Fsplit
{
    public class MMFsplit_RTOpt_Input_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Each registration pairs a property name and this view-model type with a
        /// CxvBooleanProperty. DefaultValue is false for this one and for MMCheckBox1, and true for
        /// the five in between.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMCheckBox7_var1_Property = CxvPropertyDeclaration.Register("MMCheckBox7_var1", typeof(MMFsplit_RTOpt_Input_ViewModel), new CxvBooleanProperty() { DataPath = "@main.Input.SPC_RESI_FRA", TrueValue = "YES", FalseValue = "NO", DefaultValue = false });
        public static readonly CxvPropertyDeclaration MMCheckBox4_var1_Property = CxvPropertyDeclaration.Register("MMCheckBox4_var1", typeof(MMFsplit_RTOpt_Input_ViewModel), new CxvBooleanProperty() { DataPath = "@main.Input.SPC_SPLT_FRA", TrueValue = "YES", FalseValue = "NO", DefaultValue = true });
        public static readonly CxvPropertyDeclaration MMCheckBox3_var1_Property = CxvPropertyDeclaration.Register("MMCheckBox3_var1", typeof(MMFsplit_RTOpt_Input_ViewModel), new CxvBooleanProperty() { DataPath = "@main.Input.SPC_PRES", TrueValue = "YES", FalseValue = "NO", DefaultValue = true });
        public static readonly CxvPropertyDeclaration MMCheckBox2_var1_Property = CxvPropertyDeclaration.Register("MMCheckBox2_var1", typeof(MMFsplit_RTOpt_Input_ViewModel), new CxvBooleanProperty() { DataPath = "@main.Input.SPC_DPI", TrueValue = "YES", FalseValue = "NO", DefaultValue = true });
        public static readonly CxvPropertyDeclaration MMCheckBox6_var1_Property = CxvPropertyDeclaration.Register("MMCheckBox6_var1", typeof(MMFsplit_RTOpt_Input_ViewModel), new CxvBooleanProperty() { DataPath = "@main.Input.SPC_STDV_FLO", TrueValue = "YES", FalseValue = "NO", DefaultValue = true });
        public static readonly CxvPropertyDeclaration MMCheckBox5_var1_Property = CxvPropertyDeclaration.Register("MMCheckBox5_var1", typeof(MMFsplit_RTOpt_Input_ViewModel), new CxvBooleanProperty() { DataPath = "@main.Input.SPC_MASS_FLO", TrueValue = "YES", FalseValue = "NO", DefaultValue = true });
        public static readonly CxvPropertyDeclaration MMCheckBox1_var1_Property = CxvPropertyDeclaration.Register("MMCheckBox1_var1", typeof(MMFsplit_RTOpt_Input_ViewModel), new CxvBooleanProperty() { DataPath = "@main.Input.SPC_MOLE_FLO", TrueValue = "YES", FalseValue = "NO", DefaultValue = false });

        /// <summary>
        /// Stays null until cmdClose_Command is first read.
        /// </summary>
        private ICommand _cmdClose_Command;

        public ICommand cmdClose_Command
        {
            get 
            {
                // The first read builds the command, and later reads return that same instance.
                if (_cmdClose_Command == null) 
                {
                    // Executing the command calls cmdClose_CommandExecute, which ignores its
                    // object parameter.
                    _cmdClose_Command = new CxvDelegateCommand<object>(cmdClose_CommandExecute);
                }

                return _cmdClose_Command;
            }
        }

        /// <summary>
        /// This property and the six after it are read-only and return the stored value as object
        /// rather than bool.
        /// </summary>
        public object MMCheckBox7_var1
        {
            get { return GetValue(MMCheckBox7_var1_Property); }
        }

        public object MMCheckBox4_var1
        {
            get { return GetValue(MMCheckBox4_var1_Property); }
        }

        public object MMCheckBox3_var1
        {
            get { return GetValue(MMCheckBox3_var1_Property); }
        }

        public object MMCheckBox2_var1
        {
            get { return GetValue(MMCheckBox2_var1_Property); }
        }

        public object MMCheckBox6_var1
        {
            get { return GetValue(MMCheckBox6_var1_Property); }
        }

        public object MMCheckBox5_var1
        {
            get { return GetValue(MMCheckBox5_var1_Property); }
        }

        public object MMCheckBox1_var1
        {
            get { return GetValue(MMCheckBox1_var1_Property); }
        }

        /// <summary>
        /// The parameter is unused, and the close itself is handed to CloseForm on the base class.
        /// </summary>
        private void cmdClose_CommandExecute(object parameter)
        {
            base.CloseForm();
        }

    }
}
