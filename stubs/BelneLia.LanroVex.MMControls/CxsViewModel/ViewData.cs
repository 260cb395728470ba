// Stand-in for the host GUI framework's data objects: what a view model gives for each of its
// declarations (MMViewModel.GetValue) and what its view binds to. Not the simulator's code;
// see README.md.
namespace BelneLia.AspenCxs.CxsViewModel.ViewData
{
    using System;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Linq;

    using BelneLia.LanroVex.MMControls;

    /// <summary>The data of a declaration: it holds the declaration and the view model that gives it.</summary>
    public class CxvPropertyData
    {
        internal CxvPropertyData(MMViewModel owner, CxvPropertyDeclaration declaration, CxvPropertyBase definition)
        {
            this.Owner = owner;
            this.Declaration = declaration;
            this.Definition = definition;
        }

        public CxvPropertyDeclaration Declaration { get; }

        /// <summary>Whether what shows the property is enabled: its IsEnabledCondition holds.</summary>
        public bool IsEnabled => this.Definition.IsEnabledCondition?.IsTrue(this.Owner) ?? true;

        internal MMViewModel Owner { get; }

        /// <summary>The declared property, or the property a selector chose for the declaration.</summary>
        internal CxvPropertyBase Definition { get; }
    }

    /// <summary>The value of the node at the declaration's data path.</summary>
    public class CxvVariableData : CxvPropertyData
    {
        internal CxvVariableData(MMViewModel owner, CxvPropertyDeclaration declaration, CxvPropertyBase definition)
            : base(owner, declaration, definition)
        {
        }

        /// <summary>The node's value; its children's ids for a List or a multipart (set, they become its children),
        /// its id for a refstr, a name or a stream.</summary>
        public object Value
        {
            get
            {
                switch (this.Property.ExposeAs)
                {
                    case CxvVariableTypeCode.List:
                    case CxvVariableTypeCode.multipart:
                        return this.Owner.ExpandDataPathAndGet(this.Property.DataPath, "child_ids");
                    case CxvVariableTypeCode.refstr:
                    case CxvVariableTypeCode.CommonEngineeringName:
                    case CxvVariableTypeCode.Stream:
                        return this.Owner.ExpandDataPath(this.Property.DataPath)?.Split('.').Last();
                    default:
                        return this.Owner.ExpandDataPathAndGet(this.Property.DataPath, "value");
                }
            }

            set
            {
                var list = this.Property.ExposeAs == CxvVariableTypeCode.List || this.Property.ExposeAs == CxvVariableTypeCode.multipart;
                this.Owner.WriteData(this.Declaration, this.Property.DataPath, value, list ? "child_ids" : "value");
            }
        }

        public bool IsVisible => this.Property.IsVisibleCondition?.IsTrue(this.Owner) ?? true;

        private CxvVariableProperty Property => (CxvVariableProperty)this.Definition;
    }

    /// <summary>True where the node holds TrueValue, DefaultValue where it holds nothing; set, it writes
    /// TrueValue or FalseValue.</summary>
    public class CxvBooleanData : CxvPropertyData
    {
        internal CxvBooleanData(MMViewModel owner, CxvPropertyDeclaration declaration, CxvPropertyBase definition)
            : base(owner, declaration, definition)
        {
        }

        public bool Value
        {
            get
            {
                var value = CxsConverter.ValueToString(this.Owner.ExpandDataPathAndGet(this.Property.DataPath, "value"));
                return string.IsNullOrEmpty(value) ? this.Property.DefaultValue : value == this.Property.TrueValue;
            }

            set
            {
                this.Owner.WriteData(this.Declaration, this.Property.DataPath, value ? this.Property.TrueValue : this.Property.FalseValue);
            }
        }

        private CxvBooleanProperty Property => (CxvBooleanProperty)this.Definition;
    }

    /// <summary>A spec: its options, and the one chosen: the first whose node holds a value, or else the one the
    /// user picked; its value and its basis are at that option's paths.</summary>
    public class CxvSpecPropertyData : CxvPropertyData, INotifyPropertyChanged
    {
        private CxvSpecOption picked;

        internal CxvSpecPropertyData(MMViewModel owner, CxvPropertyDeclaration declaration, CxvPropertyBase definition)
            : base(owner, declaration, definition)
        {
        }

        public Collection<CxvSpecOption> Options => ((CxvSpecProperty)this.Definition).Options;

        /// <summary>Picking an option clears the nodes of the others.</summary>
        public CxvSpecOption SelectedOption
        {
            get
            {
                return this.Options.FirstOrDefault(option => this.ValueOf(option) != null) ?? this.picked;
            }

            set
            {
                this.picked = value;
                foreach (var option in this.Options.Where(option => option != value && this.ValueOf(option) != null).ToList())
                {
                    this.Owner.WriteData(null, option.DataPath, null);
                }

                this.Owner.NotifyDataChanged(this.Declaration, "SelectedOption");
            }
        }

        public object Value
        {
            get { return this.Owner.ExpandDataPathAndGet(this.SelectedOption?.DataPath, "value"); }
            set { this.Owner.WriteData(this.Declaration, this.SelectedOption?.DataPath, value); }
        }

        /// <summary>The basis of the value; null where the chosen option has none.</summary>
        public object Basis
        {
            get { return this.Owner.ExpandDataPathAndGet(this.SelectedOption?.BasisPath, "value"); }
            set { this.Owner.WriteData(this.Declaration, this.SelectedOption?.BasisPath, value); }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>Tells the view to read the options again.</summary>
        public void RefreshOptions()
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(this.Options)));
        }

        private object ValueOf(CxvSpecOption option)
        {
            return this.Owner.ExpandDataPathAndGet(option.DataPath, "value");
        }
    }

    /// <summary>The value of a parameter of the view model.</summary>
    public class CxvParameterData : CxvPropertyData
    {
        internal CxvParameterData(MMViewModel owner, CxvPropertyDeclaration declaration, CxvPropertyBase definition)
            : base(owner, declaration, definition)
        {
        }

        public object Value
        {
            get
            {
                return this.Owner.ResolveParameter(this.Parameter);
            }

            set
            {
                this.Owner.ResolveUpdateParameter(this.Parameter, value);
                this.Owner.NotifyDataChanged(this.Declaration, "Value");
            }
        }

        private string Parameter => ((CxvParameterProperty)this.Definition).Parameter;
    }

    /// <summary>The value of a logical property; when a node it reads changes it, the view model hears of it.</summary>
    public class CxvLogicalPropertyData : CxvPropertyData
    {
        private readonly CxvPropertyWatch watch = new CxvPropertyWatch();
        private bool last;

        internal CxvLogicalPropertyData(MMViewModel owner, CxvPropertyDeclaration declaration, CxvPropertyBase definition)
            : base(owner, declaration, definition)
        {
            this.last = this.Watch();
            this.watch.PropertyDependencyChanged += (sender, e) =>
            {
                var now = this.Watch();
                if (now != this.last)
                {
                    this.last = now;
                    this.Owner.NotifyDataChanged(this.Declaration, "Value");
                }
            };
        }

        public bool Value => ((CxvLogicalProperty)this.Definition).IsTrue(this.Owner);

        private bool Watch()
        {
            this.watch.Clear();
            return ((CxvLogicalProperty)this.Definition).IsTrue(this.Owner, this.watch);
        }
    }

    /// <summary>Variable data that a view model makes itself.</summary>
    public class CxvManualVariableData
    {
        public object Value { get; set; }

        public bool IsReadOnly { get; set; }

        public bool IsCalculated { get; set; }

        public bool IsEnabled { get; set; }
    }

    /// <summary>The child ids of the node at the data path, and the one chosen.</summary>
    public class CxvAdvCollectionData : CxvPropertyData
    {
        internal CxvAdvCollectionData(MMViewModel owner, CxvPropertyDeclaration declaration, CxvPropertyBase definition)
            : base(owner, declaration, definition)
        {
        }

        public Collection<string> Items =>
            this.Owner.ExpandDataPathAndGet(this.Property.DataPath, "child_ids") as Collection<string> ?? new Collection<string>();

        /// <summary>The value at SelectedItemBinding, a path of the view model's properties.</summary>
        public object SelectedItem
        {
            get { return this.Owner.ResolveViewPropertyPath(this.Property.SelectedItemBinding); }
            set { this.Owner.UpdateViewPropertyPath(this.Property.SelectedItemBinding, value); }
        }

        private CxvAdvCollectionProperty Property => (CxvAdvCollectionProperty)this.Definition;
    }

    /// <summary>One item view model per child of the index basis' node, in the children's order, and a new-entry
    /// row where the node can be entered.</summary>
    public class CxvVectorData : ObservableCollection<MMViewModel>
    {
        private readonly CxvPropertyData data;

        internal CxvVectorData(MMViewModel owner, CxvPropertyDeclaration declaration, CxvPropertyBase definition)
        {
            this.data = new CxvPropertyData(owner, declaration, definition);
        }

        public CxvPropertyDeclaration Declaration => this.data.Declaration;

        internal void Refresh()
        {
            var property = (CxvVectorProperty)this.data.Definition;
            var basis = property.IndexBasis;
            var ids = this.data.Owner.ExpandDataPathAndGet(basis.DataPath, "child_ids") as Collection<string> ?? new Collection<string>();
            if (CxsConverter.ValueToBoolean(this.data.Owner.ExpandDataPathAndGet(basis.DataPath, "can_enter")) == true)
            {
                // A list the user adds to: one more, last row, for a new entry.
                ids.Add("#" + ids.Count);
            }

            for (var index = 0; index < ids.Count; index++)
            {
                var id = basis.UseChildId ? ids[index] : "#" + index;
                var item = this.Skip(index).FirstOrDefault(i => Equals(i.ResolveParameter(basis.Name), id));
                if (item == null)
                {
                    item = (MMViewModel)Activator.CreateInstance(property.ItemType);
                    item.Attach(this.data.Owner, basis.Name, id);
                    this.Insert(index, item);
                }
                else if (this.IndexOf(item) != index)
                {
                    this.Move(this.IndexOf(item), index);
                }
            }

            while (this.Count > ids.Count)
            {
                this.RemoveAt(this.Count - 1);
            }
        }
    }

    /// <summary>The state of a tab from the flags at its paths: complete when all its complete paths hold
    /// true, entered when one of its entered paths does, accessible when all its accessible paths do.</summary>
    public class CxvTabItemData : CxvPropertyData
    {
        internal CxvTabItemData(MMViewModel owner, CxvPropertyDeclaration declaration, CxvPropertyBase definition)
            : base(owner, declaration, definition)
        {
        }

        public bool IsComplete => this.Property.CompleteDataPaths.All(this.IsTrue);

        public bool IsEntered => this.Property.EnteredDataPaths.Any(this.IsTrue);

        public bool IsAccessible => this.Property.AccessibleDataPaths.All(this.IsTrue);

        private CxvTabItemProperty Property => (CxvTabItemProperty)this.Definition;

        private bool IsTrue(string path)
        {
            return CxsConverter.ValueToBoolean(this.Owner.ExpandDataPathAndGet(path, "value")) == true;
        }
    }

    /// <summary>The value of the option whose values all match the variables' nodes; setting the value of
    /// an option writes that option's values.</summary>
    public class CxvMultiMapData : CxvPropertyData
    {
        internal CxvMultiMapData(MMViewModel owner, CxvPropertyDeclaration declaration, CxvPropertyBase definition)
            : base(owner, declaration, definition)
        {
        }

        public Collection<CxvMultiMapOption> Options => this.Property.Options;

        public object Value
        {
            get
            {
                return this.Options.FirstOrDefault(option => option.Values.All(v =>
                    (CxsConverter.ValueToString(this.Owner.ExpandDataPathAndGet(this.PathOf(v), "value")) ?? string.Empty)
                    == (CxsConverter.ValueToString(v.Value) ?? string.Empty)))?.Value;
            }

            set
            {
                var option = this.Options.First(o => Equals(o.Value, value));
                foreach (var v in option.Values)
                {
                    this.Owner.WriteData(null, this.PathOf(v), v.Value);
                }

                this.Owner.NotifyDataChanged(this.Declaration, "Value");
            }
        }

        private CxvMultiMapProperty Property => (CxvMultiMapProperty)this.Definition;

        private string PathOf(CxvMultiMapValue value)
        {
            return this.Property.Variables.First(variable => variable.Name == value.Variable).DataPath;
        }
    }
}
