/*
 * Base for the form tests. Each instance holds its own tree and recording host; xUnit makes a new
 * instance for every test, so no state is shared between tests. Set and Get address nodes relative
 * to Block, and Open binds "main" to Block before initializing a view model with the tree and
 * host. The static helpers unpack grid rows and multimaps and read the product's declared ProgIds.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Mix_Split.Tests
{
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Reflection.Metadata;
    using System.Reflection.PortableExecutable;

    using BelneLia.AspenCxs;
    using BelneLia.AspenCxs.CxsViewModel.ViewData;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.MMControls.CompositeEvents;

    /// <summary>A block's data in the stand-in tree, and view models opened on it as the form opens them.</summary>
    public abstract class FormTests
    {
        /// <summary>
        /// EoOptionsTests overrides this with a path that starts with "Root.".
        /// </summary>
        protected virtual string Block => "Data.Blocks.B1";

        protected readonly CxsProvider Tree = new CxsProvider();

        /// <summary>The host's side of the forms' requests: it records them.</summary>
        protected readonly RecordingHost Host = new RecordingHost();

        protected static List<T> Items<T>(object gridData)
        {
            // Cast throws if any row is not of type T.
            return ((IEnumerable<MMViewModel>)gridData).Cast<T>().ToList();
        }

        /// <summary>The option a multimap shows.</summary>
        protected static string Shown(object multiMap)
        {
            var data = (CxvMultiMapData)multiMap;
            // Returns null when no option has the current value, as in a grid's empty last row;
            // throws if two options share it.
            return data.Options.SingleOrDefault(o => Equals(o.Value, data.Value))?.Display;
        }

        /// <summary>Chooses an option of a multimap, as the user does.</summary>
        protected static void Choose(object multiMap, string display)
        {
            var data = (CxvMultiMapData)multiMap;
            // Single throws when no option, or more than one, shows this text.
            data.Value = data.Options.Single(o => o.Display == display).Value;
        }

        protected void Set(string path, object value)
        {
            this.Tree.BatchSet(Block + "." + path, "value", null, value);
        }

        protected string Get(string path)
        {
            // Values come back as strings, so tests compare against text such as "YES".
            return CxsConverter.ValueToString(this.Tree.BatchGet(Block + "." + path, "value", null));
        }

        /// <summary>The ProgIds of the product's forms, read from its metadata (its views need WPF to load).</summary>
        protected static List<string> ProgIds()
        {
            // The Sep2 type is only used to find the assembly file; its metadata is read without
            // loading the assembly.
            using var pe = new PEReader(File.OpenRead(typeof(Sep2.MMSep2_Input_ViewModel).Assembly.Location));
            var metadata = pe.GetMetadataReader();
            // Keeps attributes whose constructor is a member reference on a type named
            // ProgIdAttribute; the parent is cast to a type reference.
            return metadata.CustomAttributes.Select(metadata.GetCustomAttribute)
                .Where(a => a.Constructor.Kind == HandleKind.MemberReference
                    && metadata.GetString(metadata.GetTypeReference((TypeReferenceHandle)metadata.GetMemberReference((MemberReferenceHandle)a.Constructor).Parent).Name) == "ProgIdAttribute")
                .Select(a =>
                {
                    // A custom attribute blob starts with a 16-bit prolog, skipped here, followed
                    // by the first constructor argument as a serialized string.
                    var blob = metadata.GetBlobReader(a.Value);
                    blob.ReadUInt16();
                    return blob.ReadSerializedString();
                })
                .ToList();
        }

        protected T Open<T>(T viewModel, params (string Name, object Value)[] parameters)
            where T : MMViewModel
        {
            // "main" is added first, so a parameter passed as "main" replaces it, and a later
            // duplicate name replaces an earlier one.
            var all = new Dictionary<string, object> { ["main"] = Block };
            foreach (var (name, value) in parameters)
            {
                all[name] = value;
            }

            viewModel.Initialize(this.Tree, all, this.Host);
            return viewModel;
        }

        /// <summary>
        /// Every request a form makes reaches this host, which only records it and returns.
        /// </summary>
        protected sealed class RecordingHost : IMMFormHost
        {
            /// <summary>The requests in their order: the arguments, "CloseForm" or "UpdateAll".</summary>
            public List<object> Requests { get; } = new List<object>();

            public void DisplayForm(MMViewModel requester, DisplayFormEventArgs args) => this.Requests.Add(args);

            public void ShowMessageBox(MMViewModel requester, ShowMessageBoxEventArgs args) => this.Requests.Add(args);

            public void CloseForm(MMViewModel requester) => this.Requests.Add("CloseForm");

            public void UpdateAll() => this.Requests.Add("UpdateAll");

            /// <summary>
            /// Only the block path, number and kind are recorded; text1 and text2 are dropped.
            /// </summary>
            public void GxSearchVariable(MMViewModel requester, string blockPath, int number, string text1, string text2, string kind) =>
                this.Requests.Add((blockPath, number, kind));
        }
    }
}
