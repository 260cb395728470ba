// The host's part, and no more: fills the data tree for one Sep2 block, creates the form whose ProgId
// it is given (as the host does, matching ProgIds without regard to case), hands it the block's path
// as "main" and shows it in a window. WPF shows a window on Windows only.
namespace Example
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Windows;

    using BelneLia.AspenCxs;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.MMForms.Blocks.Mix_Split.Sep2;

    public static class Program
    {
        private const string Block = "Data.Blocks.B1";

        [STAThread]
        public static int Main(string[] args)
        {
            var progId = args.Length > 0 ? args[0] : "MMSep2.MMSep2_Input_Feedfl";
            var tree = new CxsProvider();
            tree.BatchSet(Block, "type", null, "SEP2");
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
                tree.BatchSet(Block + "." + node.Key, "value", null, node.Value);
            }

            var form = Open(tree, progId, new Dictionary<string, object> { ["main"] = Block });
            if (form == null)
            {
                Console.Error.WriteLine("No form has the ProgId " + progId);
                return 1;
            }

            new Application().Run(new Window { Title = progId, Content = form });
            return 0;
        }

        /// <summary>Creates the form of the ProgId, compared without regard to case, and hands it its data.</summary>
        public static MMTabPage Open(CxsProvider tree, string progId, IDictionary<string, object> parameters)
        {
            var type = typeof(MMSep2_Input).Assembly.GetTypes().FirstOrDefault(t =>
                t.GetCustomAttributes(typeof(ProgIdAttribute), false).Cast<ProgIdAttribute>()
                    .Any(a => string.Equals(a.Value, progId, StringComparison.OrdinalIgnoreCase)));
            if (type == null)
            {
                return null;
            }

            var form = (MMTabPage)Activator.CreateInstance(type);
            form.Initialize(tree, parameters);
            return form;
        }
    }
}
