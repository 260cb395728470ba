// Stand-in for the host GUI framework's form controls: plain WPF controls that carry, as plain
// properties, what the forms' XAML sets on them. Not the simulator's code; see README.md.
namespace BelneLia.LanroVex.MMControls
{
    using System.Collections.ObjectModel;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    using System.Windows.Markup;

    using BelneLia.AspenCxs.CxsViewModel.ViewData;

    public class MMTabStrip : TabControl
    {
        public string DataPath { get; set; }

        public bool IsDynamic { get; set; }
    }

    public class MMTabItem : TabItem
    {
        public string Title { get; set; }

        public string TabHeader { get; set; }

        public bool IsHeaderVisible { get; set; }

        public string DataPath { get; set; }

        public string BackgroundSource { get; set; }
    }

    /// <summary>A frame of controls; Content is its caption.</summary>
    public class MMGroupBox : HeaderedItemsControl
    {
        public object Content
        {
            get { return this.Header; }
            set { this.Header = value; }
        }

        public string DataPath { get; set; }
    }

    public class MMLabel : Label
    {
    }

    /// <summary>An edit of a variable's value.</summary>
    public class MMVariableEdit : TextBox
    {
        public static readonly DependencyProperty VariableProperty =
            DependencyProperty.Register("Variable", typeof(object), typeof(MMVariableEdit));

        public object Variable
        {
            get { return this.GetValue(VariableProperty); }
            set { this.SetValue(VariableProperty, value); }
        }

        public string DataContextPath { get; set; }

        public string DataPath { get; set; }

        public string SourceValueOverride { get; set; }
    }

    /// <summary>An edit of a whole number, with the values it may show instead.</summary>
    [ContentProperty("ValueOverrides")]
    public class MMSpinBox : MMVariableEdit
    {
        public int MinValue { get; set; }

        public Collection<MMValueOverride> ValueOverrides { get; } = new Collection<MMValueOverride>();
    }

    public class MMValueOverride
    {
        public string Id { get; set; }

        public string DisplayValue { get; set; }

        public string Value { get; set; }
    }

    public class MMComboEdit : ComboBox
    {
        public static readonly DependencyProperty MultiMapProperty =
            DependencyProperty.Register("MultiMap", typeof(object), typeof(MMComboEdit));

        public object MultiMap
        {
            get { return this.GetValue(MultiMapProperty); }
            set { this.SetValue(MultiMapProperty, value); }
        }

        public string DataContextPath { get; set; }

        public string DataPath { get; set; }

        public object DataSource { get; set; }

        public string SelectedItemBinding { get; set; }

        public string TextBinding { get; set; }

        public bool DisplayAsTextBox { get; set; }
    }

    public class MMComboEditItemData
    {
        public string Value { get; set; }

        public string DisplayValue { get; set; }
    }

    public class MMAdvancedComboEdit : ComboBox
    {
        public string DataContextPath { get; set; }

        public string DataPath { get; set; }

        public string SelectedItemBinding { get; set; }

        public string InitialValueProviderLocation { get; set; }

        public string InitialValueProviderColumn { get; set; }

        public string CreateNewPrompt { get; set; }

        public string CreateNewPromptResourceKey { get; set; }

        public string CreateNewPromptStatus { get; set; }

        public int CreateNewPromptMaximumLength { get; set; }

        public string RefreshPolicy { get; set; }
    }

    public class MMCheckBox : CheckBox
    {
        public string DataContextPath { get; set; }

        public string DataPath { get; set; }

        public string CheckedValue { get; set; }

        public string UncheckedValue { get; set; }

        public string CheckValueResourceKey { get; set; }

        public string UncheckValueResourceKey { get; set; }
    }

    /// <summary>The rows of a vector; its view model may hear which are selected.</summary>
    public class MMScrollArea : ListBox
    {
        public string DataContextPath { get; set; }

        public string DataPath { get; set; }

        public bool ShowsHorizontalScrollBar { get; set; }
    }

    /// <summary>A scroll area of which several rows can be selected.</summary>
    public class MMScrollAreaMS : MMScrollArea
    {
        public MMScrollAreaMS()
        {
            this.SelectionMode = SelectionMode.Extended;
        }
    }

    /// <summary>A grid of columns and rows of cells.</summary>
    public class MMGrid : ItemsControl
    {
        public Orientation Orientation { get; set; }

        public string ItemProviderType { get; set; }

        public string DataContextPath { get; set; }

        public string DataPath { get; set; }
    }

    public class MMColumn
    {
        public double Width { get; set; }

        public string SizeMode { get; set; }
    }

    public class MMRow : ItemsControl
    {
    }

    public class MMCell : ContentControl
    {
        public int ColumnNumber { get; set; }
    }

    public class MMTextBlock : TextBlock
    {
        public bool IsDynamic { get; set; }

        public bool IsReadOnly { get; set; }

        public string DataContextPath { get; set; }

        public string DataPath { get; set; }
    }

    public class MMListPicker : ListBox
    {
    }

    public class MMCmdButton : Button
    {
    }

    public class MMFindButton : Button
    {
    }

    public class MMTextEdit : TextBox
    {
    }

    /// <summary>A text of several lines.</summary>
    public class MMDescription : TextBox
    {
        public MMDescription()
        {
            this.AcceptsReturn = true;
            this.TextWrapping = TextWrapping.Wrap;
        }
    }

    public class MMFrame : ContentControl
    {
    }

    /// <summary>A combo box with its label, showing the data object of its DataSource: a multimap's options and
    /// chosen value, or else a value as its text.</summary>
    public class MMComboBox : ComboBox
    {
        public static readonly DependencyProperty DataSourceProperty =
            DependencyProperty.Register("DataSource", typeof(object), typeof(MMComboBox), new PropertyMetadata((d, e) => ((MMComboBox)d).Show(e.NewValue)));

        public string Label { get; set; }

        public object DataSource
        {
            get { return this.GetValue(DataSourceProperty); }
            set { this.SetValue(DataSourceProperty, value); }
        }

        private void Show(object data)
        {
            // Bound along the DataSource's own path where it has one, so that it follows the view model's updates.
            var path = BindingOperations.GetBinding(this, DataSourceProperty)?.Path.Path;
            var value = path == null ? new Binding("Value") { Source = data } : new Binding(path + ".Value");
            var multiMap = data as CxvMultiMapData;
            if (multiMap != null)
            {
                this.DisplayMemberPath = "Display";
                this.SelectedValuePath = "Value";
                this.ItemsSource = multiMap.Options;
                this.SetBinding(SelectedValueProperty, value);
            }
            else
            {
                this.IsEditable = true;
                this.SetBinding(TextProperty, value);
            }
        }
    }

    public class GenericTemplate : ContentControl
    {
    }

    public class MMFlashInfo : Control
    {
    }

    public class MMRadioButton : RadioButton
    {
    }

    public class MMStreamDropdown : ComboBox
    {
    }

    public class MMMenuButton : Button
    {
    }

    public class MMBlockIDEdit : TextBox
    {
    }

    public class MMEquationEdit : TextBox
    {
    }

    public class MMEditableData : ContentControl
    {
    }
}
