// Stand-in for the host GUI's engineering controls. Not the simulator's code; see README.md.
namespace BelneLia.WpfControls.Engineering
{
    using System.Windows.Controls;

    /// <summary>A value editor with a browse button; its Value is what it edits.</summary>
    public class AesXamValueEditBrowse : Control
    {
        public object Value { get; set; }
    }
}
