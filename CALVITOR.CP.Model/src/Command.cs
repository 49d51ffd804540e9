using System;
using System.Linq;
using System.Windows.Input;

namespace CALVITOR.CP.Model
{
    /// <summary>
    /// Screen command that has no parameter; the parameter passed in by the UI is ignored for both
    /// Execute and CanExecute.
    /// </summary>
    public class Command: ICommand
    {
        public event EventHandler CanExecuteChanged;

        public Action Action { get; set; } // the method to be invoked when the command is executed.
        public string DisplayName { get; set; } // a display name associated with the command.

        #region Public Methods
        public void Execute(object parameter)
        {
            // A null Action makes Execute do nothing instead of throwing.
            if (Action != null)
                Action();
        } //raised by Commands for execution.

        public bool CanExecute(object parameter)
        {
            // Enablement comes only from IsEnabled; the parameter plays no part.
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
                // The event is raised on every assignment, including when the value does not
                // change.
                CanExecuteChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        #endregion
        #region Constructors

        public Command(Action action)
        {
            Action = action;
        }

        #endregion

    }
}
