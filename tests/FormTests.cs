namespace BelneLia.LanroVex.MMForms.Blocks.Mix_Split.Tests
{
    using System.Collections.Generic;
    using System.Linq;

    using BelneLia.AspenCxs;
    using BelneLia.LanroVex.MMControls;

    /// <summary>A block's data in the stand-in tree, and view models opened on it as the form opens them.</summary>
    public abstract class FormTests
    {
        protected const string Block = "Data.Blocks.B1";

        protected readonly CxsProvider Tree = new CxsProvider();

        protected static List<T> Items<T>(object gridData)
        {
            return ((IEnumerable<MMViewModel>)gridData).Cast<T>().ToList();
        }

        protected void Set(string path, object value)
        {
            this.Tree.BatchSet(Block + "." + path, "value", null, value);
        }

        protected string Get(string path)
        {
            return CxsConverter.ValueToString(this.Tree.BatchGet(Block + "." + path, "value", null));
        }

        protected T Open<T>(T viewModel, params (string Name, object Value)[] parameters)
            where T : MMViewModel
        {
            var all = new Dictionary<string, object> { ["main"] = Block };
            foreach (var (name, value) in parameters)
            {
                all[name] = value;
            }

            viewModel.Initialize(this.Tree, all);
            return viewModel;
        }
    }
}
