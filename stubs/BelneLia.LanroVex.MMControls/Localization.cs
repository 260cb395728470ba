// Stand-in for the host GUI's localization: the attached properties by which a form's XAML names the
// assemblies of its resource strings and help. Not the simulator's code; see README.md.
// The XAML's localization xmlns stands for the controls' namespace, so that it also names their
// properties (localizable:CreateNewPromptResourceKey on a control).
[assembly: System.Windows.Markup.XmlnsCompatibleWith(
    "http://schemas.belnelia.com/client/models/2010/help/xaml-localization",
    "clr-namespace:BelneLia.LanroVex.MMControls;assembly=BelneLia.LanroVex.MMControls")]

namespace BelneLia.LanroVex.MMControls
{
    using System.Windows;

    public static class LocalizationInfo
    {
        public static readonly DependencyProperty ResourcesAssemblyPathProperty =
            DependencyProperty.RegisterAttached("ResourcesAssemblyPath", typeof(string), typeof(LocalizationInfo));

        public static readonly DependencyProperty HelpAssemblyPathProperty =
            DependencyProperty.RegisterAttached("HelpAssemblyPath", typeof(string), typeof(LocalizationInfo));

        public static string GetResourcesAssemblyPath(DependencyObject element) => (string)element.GetValue(ResourcesAssemblyPathProperty);

        public static void SetResourcesAssemblyPath(DependencyObject element, string value) => element.SetValue(ResourcesAssemblyPathProperty, value);

        public static string GetHelpAssemblyPath(DependencyObject element) => (string)element.GetValue(HelpAssemblyPathProperty);

        public static void SetHelpAssemblyPath(DependencyObject element, string value) => element.SetValue(HelpAssemblyPathProperty, value);
    }
}
