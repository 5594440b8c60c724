/*
 * Wraps a delegate as an ICommand whose CanExecute is always true; Execute passes the parameter to
 * Action, and the parameterless constructor wraps its action so that the parameter is ignored.
 */
using System;
using System.Windows.Input;

namespace XtenderMultiTools.Core.Models
{
    public class Command : ICommand
    {
        public Action<object> Action;

        public event EventHandler CanExecuteChanged;

        public Command(Action action)
        {
            Action = (o) => action();
        }

        public Command(Action<object> action)
        {
            Action = action;
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            Action?.Invoke(parameter);
        }
    }
}
