// Stand-in for the host GUI framework's requests from a form to the host, and the host's side of them.
// Not the simulator's code; see README.md.
namespace BelneLia.LanroVex.MMControls.CompositeEvents
{
    using System;
    using System.Collections.Generic;
    using System.Windows;

    /// <summary>A form asked for: by FormProgId (matched without regard to case) or by FormType.</summary>
    public class DisplayFormEventArgs : EventArgs
    {
        // Kept as an object, so that the arguments load where WPF does not.
        private object resizeMode;

        public string FormProgId { get; set; }

        public Type FormType { get; set; }

        public int LegacyFlags { get; set; }

        public int HelpId { get; set; }

        public string HelpFile { get; set; }

        public bool ShowPrompts { get; set; }

        public string[] CompleteDataPaths { get; set; }

        public string ShortName { get; set; }

        /// <summary>The parameters of the form, beside "main".</summary>
        public Dictionary<string, object> Parameters { get; } = new Dictionary<string, object>();

        public ResizeMode ResizeMode
        {
            get { return (ResizeMode)(this.resizeMode ?? ResizeMode.CanResize); }
            set { this.resizeMode = value; }
        }
    }

    public class ShowMessageBoxEventArgs : EventArgs
    {
        public string Message { get; set; }

        public string Title { get; set; }
    }
}

namespace BelneLia.LanroVex.MMControls
{
    using BelneLia.LanroVex.MMControls.CompositeEvents;

    /// <summary>The host's side of a form's requests; the host hands it to the form with its data.</summary>
    public interface IMMFormHost
    {
        void DisplayForm(MMViewModel requester, DisplayFormEventArgs args);

        void ShowMessageBox(MMViewModel requester, ShowMessageBoxEventArgs args);

        void CloseForm(MMViewModel requester);

        void UpdateAll();

        /// <summary>Searches the block's variable of that number and kind (BLOCK-VAR, BLOCK-VEC).</summary>
        void GxSearchVariable(MMViewModel requester, string blockPath, int number, string text1, string text2, string kind);
    }

    /// <summary>A command that calls back the view model.</summary>
    public class CxvDelegateCommand<T> : Microsoft.Practices.Composite.Presentation.Commands.DelegateCommand<T>
    {
        public CxvDelegateCommand(System.Action<T> executeMethod)
            : base(executeMethod, null)
        {
        }
    }
}
