// Stand-in for the host GUI framework's form views and controls: plain WPF controls that carry the
// properties the forms' XAML sets. Not the simulator's code; see README.md.
namespace BelneLia.LanroVex.MMControls
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Data;

    using BelneLia.AspenCxs;
    using BelneLia.AspenCxs.CxsViewModel.ViewData;

    /// <summary>
    /// A form: one sheet or dialog. The host creates it, then hands it its data: the form creates the view
    /// model named by ViewModelType, gives it the data, sets it as DataContext and binds each named control
    /// to the view model's properties by their names (X shows X_var1, X_MultiMap...; tabN shows tabN_var).
    /// </summary>
    public class MMTabPage : UserControl
    {
        public Type ViewModelType { get; set; }

        public void Initialize(CxsProvider dataTree, IDictionary<string, object> parameters, IMMFormHost host = null)
        {
            var viewModel = (MMViewModel)Activator.CreateInstance(this.ViewModelType);
            var page = viewModel as MMTabPageViewModel;
            if (page != null)
            {
                page.View = this;
            }

            viewModel.Initialize(dataTree, parameters, host);
            this.DataContext = viewModel;
            BindNamedControls(this, viewModel);
        }

        /// <summary>Binds the named controls; a view model that the XAML sets as a DataContext takes its data from the
        /// form's view model, and the controls within it bind to it.</summary>
        private static void BindNamedControls(DependencyObject element, MMViewModel viewModel)
        {
            foreach (var control in LogicalTreeHelper.GetChildren(element).OfType<FrameworkElement>())
            {
                var nested = control.ReadLocalValue(DataContextProperty) as MMViewModel;
                nested?.Nest(viewModel);
                if (control.Name.Length > 0)
                {
                    Bind(control, nested ?? viewModel);
                }

                BindNamedControls(control, nested ?? viewModel);
            }
        }

        private static void Bind(FrameworkElement control, MMViewModel viewModel)
        {
            Func<string, bool> has = suffix => viewModel.GetType().GetProperty(control.Name + suffix) != null;
            var list = control as ItemsControl;
            Action<DependencyProperty, string> bind = (property, path) =>
            {
                if (property == ItemsControl.ItemsSourceProperty)
                {
                    // The view model's items replace those that the XAML gives the list.
                    list.Items.Clear();
                }

                control.SetBinding(property, new Binding(control.Name + path) { Source = viewModel });
            };

            // The data the control shows: X_var1, or else, for an edit, a check box or a combo box, its one X_name data.
            var var1 = has("_var1") || control is TextBox || control is CheckBox || control is ComboBox
                ? viewModel.DataPropertyOf(control.Name)?.Substring(control.Name.Length) : null;
            if (var1 != null)
            {
                bind(IsEnabledProperty, var1 + ".IsEnabled");
            }

            if (has("_state"))
            {
                bind(IsEnabledProperty, "_state.IsEnabled");
            }

            if (has("_Enabled"))
            {
                bind(IsEnabledProperty, viewModel.GetType().GetProperty(control.Name + "_Enabled").PropertyType == typeof(bool) ? "_Enabled" : "_Enabled.Value");
            }

            if (has("_Visibility"))
            {
                bind(VisibilityProperty, "_Visibility");
            }

            if (has("_var"))
            {
                bind(TagProperty, "_var");
            }

            if (control is CheckBox && var1 != null)
            {
                bind(ToggleButton.IsCheckedProperty, var1 + ".Value");
            }
            else if (control is ButtonBase && has("_Command"))
            {
                bind(ButtonBase.CommandProperty, "_Command");
            }
            else if (control is ComboBox && has("_MultiMap"))
            {
                list.DisplayMemberPath = "Display";
                ((ComboBox)control).SelectedValuePath = "Value";
                bind(ItemsControl.ItemsSourceProperty, "_MultiMap.Options");
                bind(Selector.SelectedValueProperty, "_MultiMap.Value");
            }
            else if (control is ComboBox && has(string.Empty))
            {
                list.DisplayMemberPath = "Display";
                bind(ItemsControl.ItemsSourceProperty, ".Options");
                bind(Selector.SelectedItemProperty, ".SelectedOption");
            }
            else if (control is ComboBox && viewModel.GetType().GetProperty(control.Name + var1)?.GetValue(viewModel) is CxvAdvCollectionData)
            {
                bind(ItemsControl.ItemsSourceProperty, var1 + ".Items");
                bind(Selector.SelectedItemProperty, var1 + ".SelectedItem");
            }
            else if (control is ComboBox && var1 != null)
            {
                // An editable combo shows and writes a variable's value as its text.
                ((ComboBox)control).IsEditable = true;
                bind(ComboBox.TextProperty, var1 + ".Value");
            }
            else if (control is TextBox && var1 != null)
            {
                bind(TextBox.TextProperty, var1 + ".Value");
            }
            else if (list != null && has("_GridData"))
            {
                bind(ItemsControl.ItemsSourceProperty, "_GridData");
                SelectRows(list as ListBox, viewModel);
            }
            else if (list != null && has("_var1"))
            {
                bind(ItemsControl.ItemsSourceProperty, "_var1.Value");
            }
        }

        /// <summary>The grid tells the view model which rows are selected, where it asks (SelectedRowIndexes).</summary>
        private static void SelectRows(ListBox grid, MMViewModel viewModel)
        {
            var selection = viewModel.GetType().GetProperty("SelectedRowIndexes");
            if (grid == null || selection == null)
            {
                return;
            }

            var rows = new ObservableCollection<int>();
            selection.SetValue(viewModel, rows);
            grid.SelectionChanged += (sender, e) =>
            {
                viewModel.GetType().GetProperty("AllSelectedRecordsCount")?.SetValue(viewModel, grid.SelectedItems.Count);
                rows.Clear();
                foreach (var item in grid.SelectedItems)
                {
                    rows.Add(grid.Items.IndexOf(item));
                }
            };
        }
    }

    /// <summary>A form that is a folder of tabs.</summary>
    public class MMTabTemplate : MMTabPage
    {
    }
}
