// Stand-in for the host toolkit's base classes, which can't be had: only the members this project calls.
using System;
using System.ComponentModel;
using System.Windows.Input;

namespace PELVOVANCareToolkit.BaseClasses
{
    /// <summary>
    /// Base of the view models: raises PropertyChanged.
    /// </summary>
    public class BaseViewModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    /// <summary>
    /// A command that runs its action with the command parameter, or default(T) when the parameter is no T.
    /// </summary>
    public class DelegateCommand<T> : ICommand
    {
        private readonly Action<T> _execute;

        public DelegateCommand(Action<T> execute)
        {
            _execute = execute;
        }

        public event EventHandler CanExecuteChanged { add { } remove { } }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            _execute(parameter is T value ? value : default(T));
        }
    }

    /// <summary>
    /// A command that runs its action.
    /// </summary>
    public class DelegateCommand : DelegateCommand<object>
    {
        public DelegateCommand(Action execute) : base(parameter => execute())
        {
        }
    }
}
