using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;

namespace CALVITOR.CP.Controls.Helpers.LoaderModal
{
    /// <summary>
    /// Loading window with a message. It runs on a thread of its own, so it keeps turning while the
    /// screen's thread does the work between StartSplash and Complete.
    /// </summary>
    public class LoaderModal : ISplashScreen
    {
        private Window window;
        private TextBlock text;
        private UIElement sender;
        private Window disabledWindow;

        public bool IsVisible { get; private set; }

        /// <summary>
        /// Shows the window with the message; when it is already shown, only the message changes.
        /// With disableSender, the sender's window takes no input until Complete.
        /// </summary>
        public void StartSplash(string message, DependencyObject sender, bool disableSender = false)
        {
            if (IsVisible)
            {
                Message(message);
                return;
            }

            IsVisible = true;
            this.sender = sender as UIElement;

            Window senderWindow = sender == null ? null : Window.GetWindow(sender);
            if (disableSender && senderWindow != null)
            {
                disabledWindow = senderWindow;
                disabledWindow.IsEnabled = false;
            }

            ManualResetEvent shown = new ManualResetEvent(false);
            Thread thread = new Thread(() =>
            {
                text = new TextBlock
                {
                    Text = message,
                    FontWeight = FontWeights.Bold,
                    Margin = new Thickness(20, 10, 20, 20),
                    HorizontalAlignment = HorizontalAlignment.Center
                };
                StackPanel panel = new StackPanel();
                panel.Children.Add(new Resources.Loader { Height = 60, Background = Brushes.Transparent });
                panel.Children.Add(text);

                window = new Window
                {
                    WindowStyle = WindowStyle.None,
                    ResizeMode = ResizeMode.NoResize,
                    SizeToContent = SizeToContent.WidthAndHeight,
                    MinWidth = 300,
                    ShowInTaskbar = false,
                    Topmost = true,
                    WindowStartupLocation = WindowStartupLocation.CenterScreen,
                    Content = panel
                };
                window.Show();
                shown.Set();

                Dispatcher.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            shown.WaitOne();
        }

        public void Message(string message)
        {
            Window current = window;
            if (current != null)
                current.Dispatcher.Invoke(() => text.Text = message);
        }

        /// <summary>
        /// Closes the window and gives the sender's window back its input; focusSender also puts
        /// the focus back on the sender. Does nothing when no window is shown.
        /// </summary>
        public void Complete(bool focusSender = true)
        {
            if (!IsVisible)
                return;

            IsVisible = false;

            Window current = window;
            window = null;
            current.Dispatcher.Invoke(() => current.Close());
            current.Dispatcher.InvokeShutdown();

            Window toEnable = disabledWindow;
            disabledWindow = null;
            if (toEnable != null)
                toEnable.Dispatcher.Invoke(() => toEnable.IsEnabled = true);

            UIElement toFocus = sender;
            sender = null;
            if (focusSender && toFocus != null)
                toFocus.Dispatcher.Invoke(() => toFocus.Focus());
        }
    }
}
