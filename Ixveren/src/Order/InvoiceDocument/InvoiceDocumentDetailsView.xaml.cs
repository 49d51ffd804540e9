/*
 * Shows one invoice document read-only and lets the user export it as a PDF that is then opened or
 * emailed. The caller sets Invoice before the control loads. The Loaded handler binds it as
 * DataContext and enables the observation and transport buttons only when there is something to
 * show. The export button toggles a popup list. Picking an entry calls ExportActions, which builds
 * the report data, renders the PDF into the temp folder and then opens it with the default viewer
 * or attaches it to a new email. Clicking a row in the items grid shows or hides that row's
 * details.
 */
using CALVITOR.BLL;
using CALVITOR.CP.Model;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.IO;
using CALVITOR.Model;
using CALVITOR.CP.Controls.Helpers.Converters;
using static CALVITOR.CP.Controls.Helpers.TemplateHelper;
using CALVITOR.Base.Helpers;

namespace CALVITOR.CP.Windows.Views.Order.InvoiceDocument
{
    /// <summary>
    /// Interaction logic for InvoiceDocumentDetailsView.xaml
    /// </summary>
    public partial class InvoiceDocumentDetailsView : UserControl
    {
        public InvoiceDocumentDetailsView()
        {
            InitializeComponent();
            // The export list is filled at construction so the popup has entries before load;
            // lvExportType_MouseUp casts each selected value to Tuple<TemplateType, string>, so
            // the items must have that shape.
            lvExportType.ItemsSource = BLLReportDictionaries.RetrieveExportInvoiceMethods();
        }

        /// <summary>
        /// This must be set before the Loaded event fires, because UserControl_Loaded reads Invoice
        /// and its Transport collection without null checks.
        /// </summary>
        public CALVITOR.Model.InvoiceDocument Invoice = null;

        #region Base Functions

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // The title joins a fixed label, the order type and the converted id, separated by "
            // |  ".
            txtTitle.Text = string.Format("{0}  |  {1}  |  {2}", "NOTA FISCAL", Invoice.Order_Type_Document, IdConverter.ConvertId(Invoice.Invoice_Document_Id));
            DataContext = Invoice;
            // Each button stays disabled when it has nothing to show: an empty observation, or an
            // empty Transport collection.
            btnObs.IsEnabled = !string.IsNullOrEmpty(Invoice.Observation);
            btnTrans.IsEnabled = Invoice.Transport.Count > 0;
        }

        private void Close()
        {
            Window.GetWindow(this).Close();
        }

        #endregion Base Functions

        #region Bottom Button Event

        private void btnTrans_Click(object sender, RoutedEventArgs e)
        {
            var InvoiceDocumentTransport = new InvoiceDocumentTransport { Invoice = Invoice };
            CALVITORManager.ShowModal(InvoiceDocumentTransport, this);
        }

        private void btnObs_Click(object sender, RoutedEventArgs e)
        {
            CALVITORManager.ShowMessageBox1Button(string.Empty, Invoice.Observation, "FECHAR", this);
        }

        private void btnExport_Click(object sender, RoutedEventArgs e)
        {
            // This toggles the popup; lvExportType_MouseUp closes it again after a valid pick.
            PopUp.IsOpen = !PopUp.IsOpen;
        }

        private void lvExportType_MouseUp(object sender, MouseButtonEventArgs e)
        {
            // A mouse-up with no selected item, such as a click on empty list space, is ignored.
            if ((sender as ListView).SelectedIndex < 0)
            {
                return;
            }

            var selectedItem = ((Tuple<BLLReportDictionaries.TemplateType, string>)(sender as ListView).SelectedValue);

            // The second tuple item is the display label; any label containing "E-MAIL" takes the
            // email path, and every other label opens the file.
            ExportActions(selectedItem.Item1, selectedItem.Item2.Contains("E-MAIL"));

            PopUp.IsOpen = false;
        }

        private void ExportActions(BLLReportDictionaries.TemplateType templateType, bool openEmail)
        {
            CALVITORApplication CALVITORApp = CALVITORManager.Application();
            // The splash shown here is closed by Loader.Complete at the end, on both the success
            // path and the failure path.
            App.Loader.StartSplash("GERANDO PDF ...", this, true);
            Dictionary<string, object> result = BLLReportDictionaries.NFReportDictionary(CALVITORApp, Invoice, CALVITORManager.Application(), App.AppLogosImagesPath);

            ReportOperationsHelper reportOperationsHelper = new ReportOperationsHelper();
            // A null dictionary means the report data could not be built, so no file is written
            // and the user sees a message instead.
            if (result != null)
            {
                string nfTemplatePath = System.IO.Path.Combine(App.AppTemplatesExportationPath, "nfTemplate.html");

                // The emission date is formatted as yyyy.MM.dd; when Date_Emission is null, that
                // part of the name is empty and the invoice id still follows it.
                string filePath = System.IO.Path.Combine(App.AppTempPath, "Espelho da NF - " + Invoice.Date_Emission?.ToString("yyyy.MM.dd") + " - " + Invoice.Invoice_Document_Id + ".pdf");

                reportOperationsHelper.GeneratePDF(result, filePath, nfTemplatePath, false, null, 0, 0, 18, null);


                if (openEmail)
                {
                    // The email goes to the customer's principal address with the PDF attached and
                    // an empty subject and body.
                    EmailHelper.SendMailWithDefaultClient(Invoice.Customer.Email_Principal, "", "", filePath);
                }
                else
                {
                    // UseShellExecute lets the operating system open the PDF in its default
                    // viewer.
                    Process.Start(new ProcessStartInfo(filePath) { UseShellExecute = true });
                }
            }
            else
            {
                CALVITORManager.ShowMessageBox1Button("OPERAÇÃO CANCELADA", "NÃO FOI POSSÍVEL GERAR O PDF DA NOTA", "OK", this);
            }

            App.Loader.Complete(true);
        }
        #endregion Bottom Buttom Event

        #region Itens Grid Events

        private void dgItens_MouseUp(object sender, MouseButtonEventArgs e)
        {
            DependencyObject dep = (DependencyObject)e.OriginalSource;

            // This walks up the visual tree from the clicked element to its DataGridRow; clicks
            // outside any row end with null and change nothing.
            while ((dep != null) && !(dep is DataGridRow))
            {
                dep = VisualTreeHelper.GetParent(dep);
            }

            if (dep != null && dep is DataGridRow)
            {
                DataGridRow row = (DataGridRow)dep;
                if (row.DetailsVisibility == Visibility.Collapsed)
                {
                    row.DetailsVisibility = Visibility.Visible;
                }
                else
                {
                    row.DetailsVisibility = Visibility.Collapsed;
                }
            }
        }
        #endregion Itens Grid Events
    }
}
