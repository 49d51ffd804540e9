/*
 * Shows an invoice's transport data by binding the Invoice property as DataContext when the
 * control loads.
 */
using System.Windows;
using System.Windows.Controls;

namespace CALVITOR.CP.Windows.Views.Order.InvoiceDocument
{
    /// <summary>
    /// Interaction logic for InvoiceDocumentTransport.xaml
    /// </summary>
    public partial class InvoiceDocumentTransport : UserControl
    {
        public InvoiceDocumentTransport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The caller sets this before showing the control; it is read only when the control loads.
        /// </summary>
        public CALVITOR.Model.InvoiceDocument Invoice { get; set; }

        #region Base Functions

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            txtTitle.Text = string.Format("{0}", "TRANSPORTADORA");
            DataContext = Invoice;
        }
        #endregion Base Functions
    }
}
