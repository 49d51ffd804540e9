/*
 * Shows a borderless, topmost toast with white bold text on a coloured background, and closes it
 * after a fixed time or on a left click. Show builds the window and attaches it to the sender's
 * window when that window is visible. It then starts a dispatcher timer. A closed flag shared by
 * the Closed, Tick and click handlers keeps the window from being closed twice.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;

namespace CALVITOR.CP.Controls.Helpers.TempMessage
{
    /// <summary>
    /// A message shown for a few seconds over the window that holds the sender, green for a success
    /// and red for an error; a click closes it earlier.
    /// </summary>
    public class TempMessage
    {
        /// <summary>
        /// Each message stays up four seconds unless it is clicked away first.
        /// </summary>
        private static readonly TimeSpan duration = TimeSpan.FromSeconds(4);

        public void ShowSucess(string message, DependencyObject sender)
        {
            Show(message, Brushes.SeaGreen, sender);
        }

        public void ShowError(string message, DependencyObject sender)
        {
            Show(message, Brushes.Firebrick, sender);
        }

        private void Show(string message, Brush background, DependencyObject sender)
        {
            Window window = new Window
            {
                WindowStyle = WindowStyle.None,
                ResizeMode = ResizeMode.NoResize,
                SizeToContent = SizeToContent.WidthAndHeight,
                ShowInTaskbar = false,
                Topmost = true,
                Background = background,
                WindowStartupLocation = WindowStartupLocation.CenterScreen,
                Content = new TextBlock
                {
                    Text = message,
                    Foreground = Brushes.White,
                    FontWeight = FontWeights.Bold,
                    TextWrapping = TextWrapping.Wrap,
                    MaxWidth = 500,
                    Margin = new Thickness(20)
                }
            };

            // A null sender, or one whose window is not visible, leaves the toast without an owner
            // and centred on the screen.
            Window owner = sender == null ? null : Window.GetWindow(sender);
            if (owner != null && owner.IsVisible)
            {
                window.Owner = owner;
                window.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            }

            DispatcherTimer timer = new DispatcherTimer { Interval = duration };
            bool closed = false;
            // Closing by a click stops the timer here, so no later tick reaches a window that is
            // already closed.
            window.Closed += (s, e) => { closed = true; timer.Stop(); };
            timer.Tick += (s, e) => { if (!closed) window.Close(); };
            window.MouseLeftButtonDown += (s, e) => { if (!closed) window.Close(); };

            window.Show();
            // Show returns at once. The timer belongs to the calling thread's dispatcher, so the
            // toast closes by itself only while that dispatcher keeps running.
            timer.Start();
        }
    }
}
