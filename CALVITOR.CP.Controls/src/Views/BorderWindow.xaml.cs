using System;
using System.Windows;
using System.Windows.Controls;

namespace CALVITOR.CP.Controls.Views
{
    /// <summary>
    ///     Description of BorderWindow
    /// </summary>
    public partial class BorderWindow
    {
        #region Constructors and Destructors

        /// <summary>
        ///     Initializes a new instance of the BorderWindow class.
        /// </summary>
        public BorderWindow()
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception)
            {
            }
        }

        public BorderWindow(ContentControl content, bool showCloseButton, string txtBackButton, double fontSize)
        {
            try
            {
                InitializeComponent();
                BorderWindowContent.Content = content;
                // The plain close button shows only when requested and no label text is given.
                // Hidden, unlike Collapsed, keeps its space in the button row.
                btnClose.Visibility = (showCloseButton && string.IsNullOrEmpty(txtBackButton)) ? Visibility.Visible : Visibility.Hidden;
                // Only a visible plain button carries the "btnClose" tag; a hidden one gets an
                // empty tag.
                btnClose.Tag = btnClose.Visibility == Visibility.Visible ? "btnClose" : "";
                if (!string.IsNullOrEmpty(txtBackButton))
                {
                    txtBtnClose.Text = txtBackButton;
                }
                // The labelled button shows whenever label text is given, even if showCloseButton
                // is false.
                btnCloseTxt.Visibility = !string.IsNullOrEmpty(txtBackButton) ? Visibility.Visible : Visibility.Hidden;
                btnCloseTxt.Tag = txtBtnClose.Visibility == Visibility.Visible ? "btnClose" : "";
                // The font size is applied even when the labelled button stays hidden.
                txtBtnClose.FontSize = fontSize;
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Handles the Click event of the btnClose control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs" /> instance containing the event data.</param>
        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Handles the Closing event of the Window control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.ComponentModel.CancelEventArgs" /> instance containing the event data.</param>
        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        #endregion
    }
}
