// The host's part, and no more: fills the data tree for one Sep2 block, creates the form whose ProgId
// it is given (as the host does, matching ProgIds without regard to case), hands it the block's path
// as "main" and shows it in a window; it opens the forms that a form asks for the same way.
// WPF shows a window on Windows only.
namespace Example
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Windows;

    using BelneLia.AspenCxs;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.MMControls.CompositeEvents;
    using BelneLia.LanroVex.MMForms.Blocks.Mix_Split.Sep2;

    public class Program : IMMFormHost
    {
        private const string Block = "Data.Blocks.B1";

        private readonly CxsProvider tree = new CxsProvider();

        [STAThread]
        public static int Main(string[] args)
        {
            var progId = args.Length > 0 ? args[0] : "MMSep2.MMSep2_Input_Feedfl";
            var host = new Program();
            host.tree.BatchSet(Block, "type", null, "SEP2");
            foreach (var node in new Dictionary<string, object>
            {
                ["CC Nodes.MAINS"] = 1,
                ["CC Nodes.ENTFEED"] = 1,
                ["Input.PRES1"] = 1.5,
                ["Input.NPHASE1"] = 2,
                ["Input.BLKOPFREWAT"] = "NO",
                ["Input.MAXIT1"] = 30,
                ["Input.TOL1"] = 0.0001,
                ["Input.FRACS.MIXED.S1.WATER"] = 0.5,
                ["Input.FRACS.MIXED.S1.METHANOL"] = 0.9,
                ["Output.QCALC"] = 12.5,
                ["Output.COMPFRAC.MIXED.WATER.S1"] = 0.5,
                ["Output.COMPFRAC.MIXED.WATER.S2"] = 0.5,
            })
            {
                host.tree.BatchSet(Block + "." + node.Key, "value", null, node.Value);
            }

            var window = host.Open(FormType(progId), progId, new Dictionary<string, object> { ["main"] = Block });
            if (window == null)
            {
                Console.Error.WriteLine("No form has the ProgId " + progId);
                return 1;
            }

            new Application().Run(window);
            return 0;
        }

        public void DisplayForm(MMViewModel requester, DisplayFormEventArgs args)
        {
            var parameters = new Dictionary<string, object>(args.Parameters) { ["main"] = requester.ResolveParameter("main") };
            var window = this.Open(args.FormType ?? FormType(args.FormProgId), args.ShortName ?? args.FormProgId, parameters);
            if (window == null)
            {
                MessageBox.Show("This host has no form " + args.FormProgId);
                return;
            }

            window.ResizeMode = args.ResizeMode;
            window.ShowDialog();
        }

        public void ShowMessageBox(MMViewModel requester, ShowMessageBoxEventArgs args)
        {
            MessageBox.Show(args.Message, args.Title);
        }

        public void CloseForm(MMViewModel requester)
        {
            Application.Current.Windows.Cast<Window>().FirstOrDefault(w => ((FrameworkElement)w.Content).DataContext == requester)?.Close();
        }

        public void UpdateAll()
        {
            foreach (Window window in Application.Current.Windows)
            {
                ((MMViewModel)((FrameworkElement)window.Content).DataContext).UpdateData();
            }
        }

        public void GxSearchVariable(MMViewModel requester, string blockPath, int number, string text1, string text2, string kind)
        {
            MessageBox.Show("This host has no variable search (" + kind + " " + number + " of " + blockPath + ").");
        }

        /// <summary>The form class of the ProgId, compared without regard to case.</summary>
        private static Type FormType(string progId)
        {
            return typeof(MMSep2_Input).Assembly.GetTypes().FirstOrDefault(t =>
                t.GetCustomAttributes(typeof(ProgIdAttribute), false).Cast<ProgIdAttribute>()
                    .Any(a => string.Equals(a.Value, progId, StringComparison.OrdinalIgnoreCase)));
        }

        /// <summary>Creates the form, hands it its data and puts it in a window.</summary>
        private Window Open(Type formType, string title, IDictionary<string, object> parameters)
        {
            if (formType == null)
            {
                return null;
            }

            var form = (MMTabPage)Activator.CreateInstance(formType);
            form.Initialize(this.tree, parameters, this);
            return new Window { Title = title, Content = form, SizeToContent = SizeToContent.WidthAndHeight };
        }
    }
}
