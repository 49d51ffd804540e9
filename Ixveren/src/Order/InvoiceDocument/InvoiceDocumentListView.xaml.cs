/*
 * Lists the invoice documents of one order. The caller sets order before load. The Loaded handler
 * fetches that order's invoices into the grid and keeps the application object for later calls.
 * Double-clicking a row enriches that invoice through BLLInvoiceDocumentItem.LoadInfo and opens it
 * in InvoiceDocumentDetailsView as a modal.
 */
using CALVITOR.BLL;
using CALVITOR.CP.Model;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using CALVITOR.Model;

namespace CALVITOR.CP.Windows.Views.Order.InvoiceDocument
{
    /// <summary>
    /// Interaction logic for InvoiceDocumentListView.xaml
    /// </summary>
    public partial class InvoiceDocumentListView : UserControl
    {
        public InvoiceDocumentListView()
        {
            InitializeComponent();
        }

        private CALVITORApplication CALVITORApp;

        /// <summary>
        /// This must be set before load, because UserControl_Loaded reads order.Order_Id without a
        /// null check.
        /// </summary>
        public CALVITOR.Model.Order order = null;

        #region Base Functions

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            CALVITORApp = CALVITORManager.Application();
            txtTitle.Text = string.Format("{0} {1}", "NOTAS FISCAIS DA ORDEM", CP.Controls.Helpers.Converters.IdConverter.ConvertId(order.Order_Id));
            dgNFs.ItemsSource = new BLLInvoiceDocument(CALVITORApp).FindByOrder_ID(order.Order_Id);
        }

        private void Close()
        {
            Window.GetWindow(this).Close();
        }

        #endregion Base Functions

        private void MouseDoubleClick_Event(object sender, MouseButtonEventArgs e)
        {
            var invoice = (sender as DataGridRow).DataContext as CALVITOR.Model.InvoiceDocument;

            // The object returned by LoadInfo replaces the row's invoice and is the one handed to
            // the details view.
            invoice = new BLLInvoiceDocumentItem(CALVITORApp).LoadInfo(invoice, this.order);

            var InvoiceDocumentDetailsView = new InvoiceDocumentDetailsView
            {
                Invoice = invoice
            };
            CALVITORManager.ShowModal(InvoiceDocumentDetailsView, this);
        }
    }
}
