using System.Windows;
using System.Windows.Media;

namespace CALVITOR.CP.Controls.Views.PersonalMessageBox
{
    /// <summary>
    /// Interaction logic for MessageBox2Buttons.xaml
    /// </summary>
    public partial class MessageBox2Buttons : Window
    {
        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="MessageBox2Buttons"/> class.
        /// </summary>
        /// <param name="title">The title.</param>
        /// <param name="message">The message.</param>
        /// <param name="btn1Label">The BTN1 label.</param>
        /// <param name="btn2Label">The BTN2 label.</param>
        /// <param name="background">The background.</param>
        public MessageBox2Buttons(string title, string message, string btn1Label, string btn2Label, Brush background)
        {
            // Named elements are null until InitializeComponent runs.
            this.InitializeComponent();
            this.Title1.Content = title;
            this.Message.Text = message;
            this.btn1.Content = btn1Label;
            this.btn2.Content = btn2Label;
            // Both results start false. A box closed without either button, for example from its
            // title bar, reports neither.
            this.btn1Result = false;
            this.btn2Result = false;
            this.AdornedElement.Background = background;
            this.WindowStartupLocation = WindowStartupLocation.CenterScreen;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets a value indicating whether [BTN1 result].
        /// </summary>
        public bool btn1Result { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [BTN2 result].
        /// </summary>
        public bool btn2Result { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Handles the Click event of the btn1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void btn1_Click(object sender, RoutedEventArgs e)
        {
            // The flag is set before Close, so Closing handlers and the caller after ShowDialog
            // already see it. Each handler sets only its own flag.
            this.btn1Result = true;
            this.Close();
        }

        /// <summary>
        /// Handles the Click event of the btn2 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void btn2_Click(object sender, RoutedEventArgs e)
        {
            // This follows the same order as btn1: set the flag, then close.
            this.btn2Result = true;
            this.Close();
        }

        #endregion
    }
}
