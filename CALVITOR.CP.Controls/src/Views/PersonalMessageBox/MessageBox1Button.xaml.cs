using System.Windows;
using System.Windows.Media;

namespace CALVITOR.CP.Controls.Views.PersonalMessageBox
{
    /// <summary>
    /// Interaction logic for MessageBox1Button.xaml
    /// </summary>
    public partial class MessageBox1Button : Window
    {
        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="MessageBox1Button"/> class.
        /// </summary>
        /// <param name="title">The title.</param>
        /// <param name="message">The message.</param>
        /// <param name="btn1Label">The BTN1 label.</param>
        /// <param name="background">The background.</param>
        public MessageBox1Button(string title, string message, string btn1Label, Brush background)
        {
            // Named elements are null until InitializeComponent runs, so it must come first.
            this.InitializeComponent();
            // The title goes into the bold label, not the window caption.
            this.Title1.Content = title;
            this.Message.Text = message;
            this.btn1.Content = btn1Label;
            this.AdornedElement.Background = background;
            // The start position only takes effect if it is set before the window is shown.
            this.WindowStartupLocation = WindowStartupLocation.CenterScreen;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Handles the Click event of the btn1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void btn1_Click(object sender, RoutedEventArgs e)
        {
            // This box reports no result; closing is its only effect.
            this.Close();
        }

        #endregion
    }
}
