/*
 * Wraps an Action as a WPF ICommand whose enabled state is a plain settable flag. Execute raises
 * Executing, which may cancel the call, then runs the action and raises Executed.
 */
using System;
using System.Windows.Input;

namespace ZennoRen
{
    /// <summary>
    /// A command bound from the views. Executing may cancel the call; Executed follows it.
    /// </summary>
    public class Command : ICommand
    {
        private Action _action;
        private bool _canExecute;

        public event CancelCommandEventHandler Executing;
        public event CommandEventHandler Executed;
        public event EventHandler CanExecuteChanged;

        public Command(Action action, bool canExecute)
        {
            _action = action;
            _canExecute = canExecute;
        }

        public bool CanExecute
        {
            get { return _canExecute; }
            set
            {
                // CanExecuteChanged is raised only when the flag really changes, so bound controls
                // requery their enabled state just then.
                if (_canExecute != value)
                {
                    _canExecute = value;
                    if (CanExecuteChanged != null)
                        CanExecuteChanged(this, EventArgs.Empty);
                }
            }
        }

        bool ICommand.CanExecute(object parameter)
        {
            return _canExecute;
        }

        public void Execute(object parameter)
        {
            CancelCommandEventArgs args = new CancelCommandEventArgs() { Parameter = parameter };
            if (Executing != null)
                Executing(this, args);
            // A handler that sets Cancel on these shared args stops both the action and Executed;
            // Executed gets fresh args carrying the same parameter.
            if (args.Cancel)
                return;

            _action();

            if (Executed != null)
                Executed(this, new CommandEventArgs() { Parameter = parameter });
        }
    }
}
