using System.Windows;

namespace CALVITOR.CP.Controls.Helpers.ModalWindow
{
    /// <summary>
    /// Opens a window as a dialog over the window that holds the sender.
    /// </summary>
    public class WindowModal
    {
        /// <summary>
        /// Returns when the window closes, so the caller reads the window's results after it.
        /// </summary>
        public void Show(Window window, DependencyObject sender)
        {
            Window owner = sender == null ? null : Window.GetWindow(sender);

            if (owner != null && owner != window && owner.IsVisible)
                window.Owner = owner;

            window.ShowDialog();
        }
    }
}
