/*
 * Shows a window whose text box, once loaded, lists the current application's DebugMessage
 * entries, one per line.
 */
using CALVITOR.CP.Controls.UserControls;
using System.Windows;

namespace CALVITOR.CP.Windows
{
    /// <summary>
    /// Lógica interna para DebugLogWindow.xaml
    /// </summary>
    public partial class DebugLogWindow : Window
    {
        public DebugLogWindow()
        {
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            string message = "";
            // Every entry gets a trailing newline, so entries "a" and "b" give "a\nb\n"; an empty
            // list leaves the box empty.
            CALVITORManager.Application().DebugMessage.ForEach(x => message = message + x + "\n");
            this.txtLog.Text = message;
        }
    }
}
