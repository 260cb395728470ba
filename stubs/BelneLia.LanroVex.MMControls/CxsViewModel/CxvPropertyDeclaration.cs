// Stand-in for the host GUI framework's view-model declarations: what a form's view model declares
// with CxvPropertyDeclaration.Register and what each kind of declaration gives the view model.
// Not the simulator's code; see README.md.
namespace BelneLia.AspenCxs.CxsViewModel
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.Linq;
    using System.Runtime.CompilerServices;

    using BelneLia.AspenCxs.CxsViewModel.ViewData;
    using BelneLia.LanroVex.MMControls;

    public enum CxvVariableTypeCode
    {
        None,
        ValueAndUnits,
        Quantity,
        String,
        StringList,
        SingleString,
        Text,
        Ordinary,
        Choice,
        RealNumber,
        EditStatusOfValue,
        GetValuesUsingNodeIdVarIndexChoices,

        /// <summary>A list: the node's children.</summary>
        List,

        /// <summary>The value is made of parts: the node's children.</summary>
        multipart,

        /// <summary>The reference string: the node's id.</summary>
        refstr,

        /// <summary>The name of what the node stands for: its id.</summary>
        CommonEngineeringName,

        /// <summary>The stream the node stands for: its id.</summary>
        Stream,
    }

    /// <summary>How a variable's text is cased for display.</summary>
    public enum CxsDisplayedCase
    {
        Unchanged,
        Upper,
        Uppercase,
        Lower,
        Lowercase,
        Capitalize,
        EngineeringNotation,
        HasOneItem,
        HasNoItems,
    }

    public enum CxvLogicalOperator
    {
        NotEqual,
        NotEquals,
        GreaterThan,
    }

    /// <summary>A named property of a view-model type, declared once by the type.</summary>
    public sealed class CxvPropertyDeclaration
    {
        private static readonly List<CxvPropertyDeclaration> Declarations = new List<CxvPropertyDeclaration>();

        private CxvPropertyDeclaration(string name, Type ownerType, CxvPropertyBase property)
        {
            this.Name = name;
            this.OwnerType = ownerType;
            this.Property = property;
        }

        public string Name { get; }

        public Type OwnerType { get; }

        public CxvPropertyBase Property { get; }

        public static CxvPropertyDeclaration Register(string name, Type ownerType, CxvPropertyBase property)
        {
            var declaration = new CxvPropertyDeclaration(name, ownerType, property);
            lock (Declarations)
            {
                Declarations.Add(declaration);
            }

            return declaration;
        }

        /// <summary>The declaration of that name made by the type or one of its bases.</summary>
        internal static CxvPropertyDeclaration Find(Type type, string name)
        {
            for (var owner = type; owner != null; owner = owner.BaseType)
            {
                RuntimeHelpers.RunClassConstructor(owner.TypeHandle);
                lock (Declarations)
                {
                    var declaration = Declarations.FirstOrDefault(d => d.OwnerType == owner && d.Name == name);
                    if (declaration != null)
                    {
                        return declaration;
                    }
                }
            }

            return null;
        }
    }

    /// <summary>A kind of declaration; it makes the data object that the view model gives for it.</summary>
    public abstract class CxvPropertyBase
    {
        /// <summary>The test that enables what shows the property; none enables it.</summary>
        public CxvLogicalTest IsEnabledCondition { get; set; }

        /// <summary>The prompt shown while the condition does not hold.</summary>
        public string DisabledPrompt { get; set; }

        /// <summary>The property that gives the data: this one, but for a selector.</summary>
        internal virtual CxvPropertyBase Select(MMViewModel owner)
        {
            return this;
        }

        internal virtual object CreateData(MMViewModel owner, CxvPropertyDeclaration declaration)
        {
            return new CxvPropertyData(owner, declaration, this);
        }
    }

    /// <summary>A node of the data tree.</summary>
    public class CxvVariableProperty : CxvPropertyBase
    {
        public string DataPath { get; set; }

        public CxvVariableTypeCode ExposeAs { get; set; }

        public CxsDisplayedCase DisplayedCase { get; set; }

        public bool AllowSort { get; set; }

        public bool Sorted { get; set; }

        /// <summary>The test that shows what shows the variable; none shows it.</summary>
        public CxvLogicalTest IsVisibleCondition { get; set; }

        internal override object CreateData(MMViewModel owner, CxvPropertyDeclaration declaration)
        {
            return new CxvVariableData(owner, declaration, this);
        }
    }

    /// <summary>A flag kept in a node as one of two values.</summary>
    public class CxvBooleanProperty : CxvPropertyBase
    {
        public string DataPath { get; set; }

        public string TrueValue { get; set; }

        public string FalseValue { get; set; }

        /// <summary>The flag while the node holds nothing.</summary>
        public bool DefaultValue { get; set; }

        internal override object CreateData(MMViewModel owner, CxvPropertyDeclaration declaration)
        {
            return new CxvBooleanData(owner, declaration, this);
        }
    }

    /// <summary>A parameter of the view model.</summary>
    public class CxvParameterProperty : CxvPropertyBase
    {
        public string Parameter { get; set; }

        internal override object CreateData(MMViewModel owner, CxvPropertyDeclaration declaration)
        {
            return new CxvParameterData(owner, declaration, this);
        }
    }

    /// <summary>The children of a node to choose from; the choice goes to SelectedItemBinding.</summary>
    public class CxvAdvCollectionProperty : CxvPropertyBase
    {
        public string DataPath { get; set; }

        public string SelectedItemBinding { get; set; }

        public string CreateNewPrompt { get; set; }

        public string CreateNewPromptResourceKey { get; set; }

        public int CreateNewInputMask { get; set; }

        public Collection<string> CompletePaths { get; } = new Collection<string>();

        internal override object CreateData(MMViewModel owner, CxvPropertyDeclaration declaration)
        {
            return new CxvAdvCollectionData(owner, declaration, this);
        }
    }

    /// <summary>The ways to specify one thing, each kept in its own node.</summary>
    public class CxvSpecProperty : CxvPropertyBase
    {
        public Collection<CxvSpecOption> Options { get; } = new Collection<CxvSpecOption>();

        internal override object CreateData(MMViewModel owner, CxvPropertyDeclaration declaration)
        {
            return new CxvSpecPropertyData(owner, declaration, this);
        }
    }

    public class CxvSpecOption
    {
        public string Display { get; set; }

        public string DisplayResourceKey { get; set; }

        public string DataPath { get; set; }

        public string BasisPath { get; set; }
    }

    /// <summary>A frame of controls; it holds its declaration and its enabled state.</summary>
    public class CxvGroupBoxProperty : CxvPropertyBase
    {
    }

    /// <summary>A command button; it holds its declaration and its enabled state.</summary>
    public class CxvCmdButtonProperty : CxvPropertyBase
    {
    }

    /// <summary>The description kept at a node: a text, read and written as a variable's value.</summary>
    public class CxvDescriptionProperty : CxvVariableProperty
    {
    }

    /// <summary>The property of the first of its choices that holds; none where none holds.</summary>
    public class CxvPropertySelector : CxvPropertyBase
    {
        public Collection<CxvPropertyChoice> Choices { get; } = new Collection<CxvPropertyChoice>();

        internal override CxvPropertyBase Select(MMViewModel owner)
        {
            return this.Choices.FirstOrDefault(choice => choice.Holds(owner))?.Property.Select(owner);
        }
    }

    /// <summary>A choice holds where the flag at its data path, if it has one, and all its conditions hold.</summary>
    public class CxvPropertyChoice
    {
        public string DataPath { get; set; }

        public Collection<CxvLogicalTest> Conditions { get; } = new Collection<CxvLogicalTest>();

        public CxvPropertyBase Property { get; set; }

        internal bool Holds(MMViewModel owner)
        {
            return (this.DataPath == null || new CxvLogicalTest { DataPath = this.DataPath }.IsTrue(owner))
                && this.Conditions.All(condition => condition.IsTrue(owner));
        }
    }

    /// <summary>
    /// A flag: the attribute (value by default) of the node at its data path compared by its operator with
    /// Value; or, without a data path, whether all its tests hold compared with Value.
    /// </summary>
    public class CxvLogicalProperty : CxvPropertyBase
    {
        public string DataPath { get; set; }

        public string DataAttribute { get; set; }

        public CxvLogicalOperator? Operator { get; set; }

        public object Value { get; set; }

        public Collection<CxvLogicalTest> Tests { get; } = new Collection<CxvLogicalTest>();

        internal override object CreateData(MMViewModel owner, CxvPropertyDeclaration declaration)
        {
            return new CxvLogicalPropertyData(owner, declaration, this);
        }

        internal bool IsTrue(MMViewModel owner, CxvPropertyWatch watch = null)
        {
            return this.DataPath != null
                ? CxvLogicalTest.Compare(owner.ExpandDataPathAndGet(this.DataPath, this.DataAttribute ?? "value", null, watch), this.Operator, this.Value)
                : this.Tests.All(test => test.IsTrue(owner, watch)) == Equals(this.Value, true);
        }
    }

    /// <summary>
    /// A test of the value of a parameter or else of the node at a data path: with no operator, whether it
    /// holds true; with NotEqual or NotEquals, whether it holds a value.
    /// </summary>
    public class CxvLogicalTest
    {
        public string DataPath { get; set; }

        public string Parameter { get; set; }

        public CxvLogicalOperator? Operator { get; set; }

        internal bool IsTrue(MMViewModel owner, CxvPropertyWatch watch = null)
        {
            var value = this.Parameter != null ? owner.ResolveParameter(this.Parameter) : owner.ExpandDataPathAndGet(this.DataPath, "value", null, watch);
            return Compare(value, this.Operator, null);
        }

        /// <summary>With no operator, whether the value holds true; else the value compared with the other:
        /// as texts for (not) equal, as numbers for greater than.</summary>
        internal static bool Compare(object value, CxvLogicalOperator? op, object other)
        {
            double number, otherNumber;
            switch (op)
            {
                case null:
                    return CxsConverter.ValueToBoolean(value) == true;
                case CxvLogicalOperator.GreaterThan:
                    return double.TryParse(CxsConverter.ValueToString(value), NumberStyles.Float, CultureInfo.InvariantCulture, out number)
                        && double.TryParse(CxsConverter.ValueToString(other), NumberStyles.Float, CultureInfo.InvariantCulture, out otherNumber)
                        && number > otherNumber;
                default:
                    return (CxsConverter.ValueToString(value) ?? string.Empty) != (CxsConverter.ValueToString(other) ?? string.Empty);
            }
        }
    }

    /// <summary>One item view model of type ItemType per index of IndexBasis.</summary>
    public class CxvVectorProperty : CxvPropertyBase
    {
        public Type ItemType { get; set; }

        public CxvChildCountIndexBasis IndexBasis { get; set; }

        internal override object CreateData(MMViewModel owner, CxvPropertyDeclaration declaration)
        {
            return new CxvVectorData(owner, declaration, this);
        }
    }

    /// <summary>The indexes are the children of DataPath; each item gets its index as parameter Name.</summary>
    public class CxvChildCountIndexBasis
    {
        public string DataPath { get; set; }

        public bool UseChildId { get; set; }

        public string Name { get; set; }
    }

    /// <summary>The state of a tab from the flags at its data paths.</summary>
    public class CxvTabItemProperty : CxvPropertyBase
    {
        public Collection<string> CompleteDataPaths { get; } = new Collection<string>();

        public Collection<string> EnteredDataPaths { get; } = new Collection<string>();

        public Collection<string> AccessibleDataPaths { get; } = new Collection<string>();

        internal override object CreateData(MMViewModel owner, CxvPropertyDeclaration declaration)
        {
            return new CxvTabItemData(owner, declaration, this);
        }
    }

    /// <summary>Options, each of which stands for a set of values of several variables.</summary>
    public class CxvMultiMapProperty : CxvPropertyBase
    {
        public Collection<CxvMultiMapVariable> Variables { get; } = new Collection<CxvMultiMapVariable>();

        public Collection<CxvMultiMapOption> Options { get; } = new Collection<CxvMultiMapOption>();

        internal override object CreateData(MMViewModel owner, CxvPropertyDeclaration declaration)
        {
            return new CxvMultiMapData(owner, declaration, this);
        }
    }

    public class CxvMultiMapVariable
    {
        public string Name { get; set; }

        public string DataPath { get; set; }
    }

    public class CxvMultiMapOption
    {
        public string Display { get; set; }

        public string DisplayResourceKey { get; set; }

        public object Value { get; set; }

        public string Prompt { get; set; }

        public string PromptResourceKey { get; set; }

        public Collection<CxvMultiMapValue> Values { get; } = new Collection<CxvMultiMapValue>();
    }

    /// <summary>The value of one variable for an option; no Value stands for an empty node.</summary>
    public class CxvMultiMapValue
    {
        public string Variable { get; set; }

        public object Value { get; set; }
    }
}
