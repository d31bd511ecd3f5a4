/*
 * Wraps delegates as a WPF command: Execute forwards its parameter to the action, and CanExecute
 * asks the optional predicate.
 */
using System;
using System.Windows.Input;

namespace TabControlTest
{
    internal class DelegateCommand : ICommand
    {
        private Action<object> _execute;
        private Func<object, bool> _canExecute;

        public DelegateCommand(Action<object> execute) : this(execute, null)
        {

        }

        public DelegateCommand(Action<object> execute, Func<object, bool> canExecute)
        {
            _execute = execute;
            _canExecute = canExecute;
        }

        /// <summary>
        /// With no predicate, the command is always enabled.
        /// </summary>
        public bool CanExecute(object parameter) => (_canExecute != null) ? _canExecute(parameter) : true;

        /// <summary>
        /// Subscribers go straight to CommandManager.RequerySuggested, so WPF re-checks CanExecute
        /// on its own schedule; nothing in this class raises the event.
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            add
            {
                CommandManager.RequerySuggested += value;
            }
            remove
            {
                CommandManager.RequerySuggested -= value;
            }
        }

        public void Execute(object parameter)
        {
            _execute?.Invoke(parameter);
        }
    }

}
