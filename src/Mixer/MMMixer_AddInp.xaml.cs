/*
 * Defines a tab page whose view model shows one description value bound to @main.Input.ADDINPUT
 * and offers a close command. The page's constructor sets the view model type, and the command,
 * built on first read, calls UpdateAll and then CloseForm.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using BelneLia.AspenCxs.CxsViewModel;
using BelneLia.LanroVex.Localization;
using BelneLia.AspenCxs;
using System.Windows.Input;

namespace BelneLia.LanroVex.MMForms.Blocks.Mix_Split.Mixer
{
    public class MMMixer_AddInp_ViewModel: MMTabPageViewModel
    {
        //region property declarations
        public static readonly CxvPropertyDeclaration MMDescription1_var1_Property =
                                CxvPropertyDeclaration.Register("MMDescription1_var1", typeof(MMMixer_AddInp_ViewModel),
                                new CxvDescriptionProperty {
                                    DataPath = "@main.Input.ADDINPUT"
                                });

        //region command handling
        private ICommand _cmdClose_Command;
        /// <summary>
        /// Built on the first read and cached in the field, so every later read returns the same
        /// command instance.
        /// </summary>
        public ICommand cmdClose_Command
        {
            get
            {
                if(_cmdClose_Command == null)
                {
                    _cmdClose_Command = new CxvDelegateCommand<object>(cmdClose_CommandExecute);
                }
                return _cmdClose_Command;
            }
        }

        //region command event handlers
        private void cmdClose_CommandExecute(object parameter)
        {
            // UpdateAll runs first, while the form is still open; swapping the two calls would run
            // it after CloseForm.
            UpdateAll();
            CloseForm();
        }

        //region property accessors
        public object MMDescription1_var1
        {
            get { return GetValue(MMDescription1_var1_Property);}
        }
    }

    [ProgId("MMMixer.MMMixer_AddInp")]
    public partial class MMMixer_AddInp: MMTabPage
    {
        public MMMixer_AddInp()
        {
            // Assigned before InitializeComponent, so the type is already set while the XAML
            // markup is loaded.
            this.ViewModelType = typeof(MMMixer_AddInp_ViewModel);
            InitializeComponent();
        }
    }
}
