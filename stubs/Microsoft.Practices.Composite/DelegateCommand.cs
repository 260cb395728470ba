// Stand-in for DelegateCommand<T> of Prism v2 (the Composite Application Library), which no registry
// serves: a command that calls back the view model. Not Prism's code; see README.md.
namespace Microsoft.Practices.Composite.Presentation.Commands
{
    using System;
    using System.Windows.Input;

    public class DelegateCommand<T> : ICommand
    {
        private readonly Action<T> execute;
        private readonly Func<T, bool> canExecute;

        public DelegateCommand(Action<T> executeMethod, Func<T, bool> canExecuteMethod)
        {
            this.execute = executeMethod;
            this.canExecute = canExecuteMethod;
        }

        public event EventHandler CanExecuteChanged;

        /// <summary>Whether the command can run: always, where no can-execute method is given.</summary>
        public bool CanExecute(T parameter)
        {
            return this.canExecute == null || this.canExecute(parameter);
        }

        public void Execute(T parameter)
        {
            this.execute(parameter);
        }

        /// <summary>Tells the view to ask CanExecute again.</summary>
        public void RaiseCanExecuteChanged()
        {
            this.CanExecuteChanged?.Invoke(this, EventArgs.Empty);
        }

        bool ICommand.CanExecute(object parameter)
        {
            return this.CanExecute((T)parameter);
        }

        void ICommand.Execute(object parameter)
        {
            this.Execute((T)parameter);
        }
    }
}
