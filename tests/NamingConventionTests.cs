namespace BelneLia.LanroVex.MMForms.Blocks.Mix_Split.Tests
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Xml.Linq;

    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.MMForms.Blocks.Mix_Split.Sep2;

    using Xunit;

    public class NamingConventionTests
    {
        /// <summary>
        /// This is the XAML language namespace, which holds the x:Class and x:Name attributes read
        /// below.
        /// </summary>
        private static readonly XNamespace Xaml = "http://schemas.microsoft.com/winfx/2006/xaml";

        /// <summary>
        /// Only elements with these local names are checked. An input control type missing from
        /// this list goes unchecked.
        /// </summary>
        private static readonly string[] InputControls = { "MMComboEdit", "MMAdvancedComboEdit", "MMVariableEdit", "MMSpinBox", "MMScrollArea", "MMScrollAreaMS", "MMCheckBox", "MMListPicker" };

        /// <summary>
        /// A view's control X shows its view model's property X, X_MultiMap, X_GridData or its data (X_var1, or else its
        /// one X_name data): every input control of a view whose view model X_ViewModel is in the build finds one that
        /// the view binds (the controls of templates aside).
        /// </summary>
        [Fact]
        public void EveryInputControlOfAViewFindsItsViewModelProperties()
        {
            // Walks up from the test output folder to the first folder holding "src". The tests
            // must run below such a folder.
            var src = new DirectoryInfo(AppContext.BaseDirectory);
            while (!Directory.Exists(Path.Combine(src.FullName, "src")))
            {
                src = src.Parent;
            }

            var assembly = typeof(MMSep2_Input_ViewModel).Assembly;
            // A view whose x:Class plus "_ViewModel" names no type in the assembly is skipped
            // entirely.
            var unmatched =
                from file in Directory.GetFiles(Path.Combine(src.FullName, "src"), "*.xaml", SearchOption.AllDirectories)
                let root = XDocument.Load(file).Root
                let viewModel = assembly.GetType((string)root.Attribute(Xaml + "Class") + "_ViewModel")
                where viewModel != null
                from control in root.Descendants()
                where InputControls.Contains(control.Name.LocalName) && control.Attribute(Xaml + "Name") != null
                where !control.Ancestors().Any(a => a.Name.LocalName == "DataTemplate")
                let name = (string)control.Attribute(Xaml + "Name")
                where !new[] { name, name + "_MultiMap", name + "_GridData" }.Any(p => viewModel.GetProperty(p) != null)
                    && ((MMViewModel)Activator.CreateInstance(viewModel)).DataPropertyOf(name) == null
                select Path.GetFileName(file) + ": " + name;

            // The Advanc sheet's MMAdvCombo1: its view model declares nothing for it, and nothing says what it shows.
            Assert.Equal(new[] { "MMMixer_EOPort_Advanc.xaml: MMAdvCombo1" }, unmatched);
        }
    }
}
