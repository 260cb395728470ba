// Stand-in for the host GUI framework's view-model bases. Not the simulator's code; see README.md.
// Plain classes: no WPF type in their fields or bases, so that view models run without WPF.
namespace BelneLia.LanroVex.MMControls
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;

    using BelneLia.AspenCxs;
    using BelneLia.AspenCxs.CxsViewModel;
    using BelneLia.AspenCxs.CxsViewModel.ViewData;
    using BelneLia.LanroVex.MMControls.CompositeEvents;

    /// <summary>
    /// A view model: named parameters ("main" is the block's path in the data tree), the data objects of
    /// its declarations, and the data tree they read and write. An item view model of a vector takes
    /// the tree and the parameters it does not hold from the view model that holds the vector.
    /// </summary>
    public class MMViewModel : INotifyPropertyChanged
    {
        private readonly Dictionary<string, object> parameters = new Dictionary<string, object>();
        private readonly Dictionary<CxvPropertyBase, object> data = new Dictionary<CxvPropertyBase, object>();
        private readonly List<MMViewModel> nested = new List<MMViewModel>();
        private CxsProvider provider;
        private IMMFormHost host;
        private MMViewModel parent;
        private bool updated;

        public event PropertyChangedEventHandler PropertyChanged;

        public CxsProvider ResolvedCxsProvider => this.provider ?? this.parent?.ResolvedCxsProvider;

        internal IMMFormHost FormHost => this.host ?? this.parent?.FormHost;

        protected bool IsInitialUpdate { get; private set; }

        /// <summary>
        /// The host hands the form its data: the tree and the parameters, and itself for the form's requests;
        /// the first update follows.
        /// </summary>
        public void Initialize(CxsProvider dataTree, IDictionary<string, object> formParameters, IMMFormHost formHost = null)
        {
            this.provider = dataTree;
            this.host = formHost;
            foreach (var parameter in formParameters)
            {
                this.parameters[parameter.Key] = parameter.Value;
            }

            this.UpdateData();
        }

        /// <summary>Updates the view model from the tree: the first time with IsInitialUpdate true.</summary>
        public void UpdateData()
        {
            this.IsInitialUpdate = !this.updated;
            this.updated = true;
            try
            {
                this.OnUpdateData();
                this.nested.ForEach(viewModel => viewModel.UpdateData());
            }
            finally
            {
                this.IsInitialUpdate = false;
            }
        }

        /// <summary>The data object of a declaration of this view model; null where its selector chose nothing.</summary>
        public object GetValue(CxvPropertyDeclaration declaration)
        {
            var property = declaration.Property.Select(this);
            object value;
            if (property == null)
            {
                return null;
            }

            if (!this.data.TryGetValue(property, out value))
            {
                this.data[property] = value = property.CreateData(this, declaration);
            }

            (value as CxvVectorData)?.Refresh();
            return value;
        }

        /// <summary>The value of a parameter; a parameter is no tree node, so a watch records nothing.</summary>
        public object ResolveParameter(string name, CxvPropertyWatch watch = null)
        {
            object value;
            return this.parameters.TryGetValue(name, out value) ? value : this.parent?.ResolveParameter(name);
        }

        /// <summary>Sets a parameter where it is held, here when no view model holds it.</summary>
        public void ResolveUpdateParameter(string name, object value)
        {
            var holder = this;
            while (holder != null && !holder.parameters.ContainsKey(name))
            {
                holder = holder.parent;
            }

            (holder ?? this).parameters[name] = value;
            this.OnPropertyChanged(string.Empty);
        }

        /// <summary>
        /// Replaces each segment "@name" of a data path by the expanded data path of the declared variable
        /// property of that name or else by the value of the parameter; null where one has no value.
        /// </summary>
        public string ExpandDataPath(string path)
        {
            if (path == null)
            {
                return null;
            }

            var segments = path.Split('.');
            for (var i = 0; i < segments.Length; i++)
            {
                if (segments[i].StartsWith("@", StringComparison.Ordinal))
                {
                    var name = segments[i].Substring(1);
                    var declared = CxvPropertyDeclaration.Find(this.GetType(), name)?.Property as CxvVariableProperty;
                    segments[i] = declared != null ? this.ExpandDataPath(declared.DataPath) : CxsConverter.ValueToString(this.ResolveParameter(name));
                    if (segments[i] == null)
                    {
                        return null;
                    }
                }
            }

            return string.Join(".", segments);
        }

        /// <summary>Reads an attribute of the node at the expanded path; the watch records the node.</summary>
        public object ExpandDataPathAndGet(string path, string attribute, string qualifier = null, CxvPropertyWatch watch = null)
        {
            var fullPath = this.ExpandDataPath(path);
            var tree = this.ResolvedCxsProvider;
            if (fullPath == null || tree == null)
            {
                return null;
            }

            watch?.Watch(tree, fullPath);
            return tree.BatchGet(fullPath, attribute, qualifier);
        }

        /// <summary>
        /// The value at a path of properties from this view model ("MMMenuButton1_var2.Value"); a property is
        /// no tree node, so a watch records nothing.
        /// </summary>
        public object ResolveViewPropertyPath(string path, CxvPropertyWatch watch = null)
        {
            object value = this;
            foreach (var name in path.Split('.'))
            {
                value = value?.GetType().GetProperty(name)?.GetValue(value);
            }

            return value;
        }

        internal void UpdateViewPropertyPath(string path, object value)
        {
            var dot = path.LastIndexOf('.');
            var target = dot < 0 ? this : this.ResolveViewPropertyPath(path.Substring(0, dot));
            target?.GetType().GetProperty(path.Substring(dot + 1))?.SetValue(target, value);
        }

        /// <summary>Writes the node at a data path (its value by default); the declaration's data has then changed.</summary>
        internal void WriteData(CxvPropertyDeclaration declaration, string path, object value, string attribute = "value")
        {
            var fullPath = this.ExpandDataPath(path);
            if (fullPath != null)
            {
                this.ResolvedCxsProvider?.BatchSet(fullPath, attribute, null, value);
            }

            if (declaration != null)
            {
                this.NotifyDataChanged(declaration, "Value");
            }
        }

        internal void NotifyDataChanged(CxvPropertyDeclaration declaration, string subPropertyName)
        {
            this.OnSubPropertyDataChanged(declaration, subPropertyName);
        }

        /// <summary>An item view model of a vector gets its view model and its index parameter.</summary>
        internal void Attach(MMViewModel holder, string name, object value)
        {
            this.parent = holder;
            this.parameters[name] = value;
            this.UpdateData();
        }

        /// <summary>A view model that the form's XAML sets as a DataContext takes the tree, the parameters and the host
        /// from the form's view model, and updates with it.</summary>
        internal void Nest(MMViewModel form)
        {
            this.parent = form;
            form.nested.Add(this);
            this.UpdateData();
        }

        /// <summary>The property whose data a named control shows: X_var1, or else its one X_name property whose data
        /// has a Value; null where it has none or several.</summary>
        internal string DataPropertyOf(string control)
        {
            var named = this.GetType().GetProperties().Where(p => p.Name.StartsWith(control + "_", StringComparison.Ordinal)).ToList();
            var data = named.Where(p => p.Name == control + "_var1").ToList();
            if (data.Count == 0)
            {
                data = named.Where(p => p.GetValue(this)?.GetType().GetProperty("Value") != null).ToList();
            }

            return data.Count == 1 ? data[0].Name : null;
        }

        /// <summary>Asks the host to open a form, by FormProgId or FormType.</summary>
        protected void DisplayForm(DisplayFormEventArgs args)
        {
            this.FormHost?.DisplayForm(this, args);
        }

        protected void ShowMessageBox(ShowMessageBoxEventArgs args)
        {
            this.FormHost?.ShowMessageBox(this, args);
        }

        protected void CloseForm()
        {
            this.FormHost?.CloseForm(this);
        }

        /// <summary>Adds a child to the node at the path (expanded), at the index or, for -1, last.</summary>
        protected void AddChild(string path, int index)
        {
            this.ResolvedCxsProvider.AddChild(this.ExpandDataPath(path), index);
        }

        /// <summary>Removes the children at the indexes from the node at the path (expanded); the stand-in asks
        /// no confirmation, so the titles and the flag are not shown.</summary>
        protected void DeleteChildren(string path, IEnumerable<int> indexes, IEnumerable<string> titles, bool confirm)
        {
            this.ResolvedCxsProvider.DeleteChildren(this.ExpandDataPath(path), indexes);
        }

        /// <summary>The view shows the view model again.</summary>
        protected void UpdateDisplay(object what)
        {
            this.OnPropertyChanged(string.Empty);
        }

        /// <summary>Asks the host to update all its forms from the tree.</summary>
        protected void UpdateAll()
        {
            this.FormHost?.UpdateAll();
        }

        /// <summary>A hook before a command asks for a form; the stand-in does nothing there.</summary>
        protected virtual void Mark_Tier_Cpp_Other_OnCommand_args(DisplayFormEventArgs args)
        {
        }

        /// <summary>A hook after a command asked for a form; the stand-in does nothing there.</summary>
        protected virtual void Mark_Tier_Cpp_Other_OnCommand(DisplayFormEventArgs args)
        {
        }

        protected virtual void OnUpdateData()
        {
            foreach (var items in this.data.Values.OfType<CxvVectorData>().ToList())
            {
                // The rows the refresh adds had their first update when they were made.
                var rows = items.ToList();
                items.Refresh();
                foreach (var item in rows.Intersect(items).ToList())
                {
                    item.UpdateData();
                }
            }

            this.OnPropertyChanged(string.Empty);
        }

        protected virtual void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            this.OnPropertyChanged(string.Empty);
        }

        protected void OnPropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    /// <summary>The view model of a form (a sheet or a folder of tabs).</summary>
    public class MMTabPageViewModel : MMViewModel
    {
        /// <summary>The form's view; an object, so that the view model loads where WPF does not.</summary>
        public object View { get; internal set; }
    }
}
