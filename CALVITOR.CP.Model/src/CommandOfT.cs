using System;
using System.Linq;
using System.Windows.Input;

namespace CALVITOR.CP.Model
{
    /// <summary>
    /// Command that passes a typed parameter to its action.
    /// </summary>
    public class Command<T> : ICommand
    {
        public event EventHandler CanExecuteChanged;

        public Action<T> Action { get; set; } // the method to be invoked when the command is executed.

        #region Public Methods
        public void Execute(object parameter)
        {
            // A parameter that is not a T, including null, is skipped without any error, so a
            // binding that sends the wrong type fails without a sign.
            if (Action != null && parameter is T)
                Action((T)parameter);
        } //raised by Commands for execution.

        public bool CanExecute(object parameter)
        {
            // CanExecute does not check the parameter type, so the command can report enabled and
            // still do nothing in Execute.
            return IsEnabled;
        } // invoked from various events in UI to determine whether or not a command can be executed
        #endregion

        #region Public MemberObjects

        // a property that controls whether the command should allow execution or not.
        private bool _isEnabled = true;
        public bool IsEnabled
        {
            get { return _isEnabled; }
            set
            {
                _isEnabled = value;
                // Raised on every set, so bound controls query CanExecute again even when the
                // value is unchanged.
                CanExecuteChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        #endregion
        #region Constructors

        public Command(Action<T> action)
        {
            Action = action;
        }

        #endregion

    }
}
