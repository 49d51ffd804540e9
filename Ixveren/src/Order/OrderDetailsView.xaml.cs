/*
 * Shows one order inside a user control and drives the actions available on it. On load it works
 * out whether the commission column is shown, enables editing only when supervisor authorization,
 * document type and order status all allow it, and sets the title. It then replaces the order
 * field with the version that has its details and products loaded, and binds that as the
 * DataContext. Later button handlers read this loaded order to open the observations and
 * billing-document windows, to export an Excel or PDF copy that is opened or emailed, or to start
 * an edit. Starting an edit swaps the customer's temporary order, marks the order InEdit, switches
 * the main window to its orders screen and closes the hosting window.
 */
using Microsoft.Win32;
using CALVITOR.BLL;
using CALVITOR.CP.BLL;
using CALVITOR.CP.Model;
using CALVITOR.CP.Windows;
using CALVITOR.CP.Controls.Helpers;
using CALVITOR.CP.Controls.Helpers.Converters;
using static CALVITOR.CP.Controls.Helpers.TemplateHelper;
using CALVITOR.CP.CrossCutting;
using CALVITOR.Model;
using CALVITOR.Model.Enum;
using CYVANIX;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using CALVITOR.Base.Helpers;

namespace CALVITOR.CP.Windows.Views.Order
{
    /// <summary>
    /// Interaction logic for OrderDetailsView.xaml
    /// </summary>
    public partial class OrderDetailsView : UserControl
    {
        /// <summary>
        /// Taken from CALVITORManager in the constructor and used for settings, the selected sales
        /// organization and the BLL constructors.
        /// </summary>
        CALVITORApplication CALVITORApp = null;
        /// <summary>
        /// UserControl_Loaded replaces this with the result of LoadOrderDetails and
        /// LoadProductDetails, so every click handler works on the loaded version.
        /// </summary>
        CALVITOR.Model.Order order = null;

        public OrderDetailsView(CALVITOR.Model.Order order)
        {
            InitializeComponent();
            this.order = order;
            // Each item is a Tuple of TemplateType and label, which lvExportType_MouseUp casts
            // SelectedValue back to.
            lvExportType.ItemsSource = BLLReportDictionaries.RetrieveExportMethods();

            this.CALVITORApp = CALVITORManager.Application();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Only the first entry's ShowCommission flag is read below.
            List<RepSalesConfig> rep = BaseBLL.ReadTemp<RepSalesConfig>();

            bool canCalculateCommission = BLLOrder.CanCalculateCommission(((CALVITOROrder)order).Type_Document);

            // Collapsed when the document type cannot compute commission or the order exports as
            // PDF; otherwise Visible only if the config flag and the supervisor authorization both
            // hold, else Hidden, which keeps its layout space.
            if (canCalculateCommission == false || order.EnablePDFExport == true)
            {
                txtCommission.Visibility = System.Windows.Visibility.Collapsed;
            }
            else
            {
                txtCommission.Visibility = rep[0].ShowCommission == true &&
                                           new BLLSupervisor(CALVITORApp).AuthorizedShowComissionForPreposto(((CALVITORSettings)CALVITORApp.Settings).PartnerId, CALVITORApp.SelectedSalesOrganization)
                                           ? System.Windows.Visibility.Visible : Visibility.Hidden;
            }

            // Column index 8 is tied to the commission text's visibility, so reordering the grid
            // columns in the XAML requires changing this index.
            dgOrderItens.Columns[8].Visibility = txtCommission.Visibility;

            string userCodePartner = ((CALVITORSettings)CALVITORManager.Application().Settings).PartnerId;
            Partner partner = ((SFABLLPartner)new BLLPartner(CALVITORApp)).FindById(((CALVITORSettings)CALVITORApp.Settings).PartnerId);
            // Only the first authorization record's action code is checked below.
            List<CYVANIX.WELRANO_AUTHORIZATION> listAuth = new BLLAuthorization(CALVITORApp).FindByAuthCode("AUTH_OBCO_ORDER");
            List<string> Setup_ORDER_DOC_TYPE_EDIT = ((SFABLLSetup)new BLLSetup()).FindKey("ORDER_DOC_TYPE_EDIT");
            bool PermissionOrder = false;

            // A supervisor may edit only when that first record's action is "SEND"; a
            // non-supervisor is always permitted.
            if (partner.IsSupervisor() && listAuth != null && listAuth.Any() && listAuth.First().AUTH_ACTION_CODE == "SEND")
            {
                PermissionOrder = true;
            }
            else if (!partner.IsSupervisor())
            {
                PermissionOrder = true;
            }
            else
            {
                PermissionOrder = false;
            }

            bool AllowTypeDocument = false;
            // Every value of the setup key is compared, so an order whose document type appears
            // anywhere in that list can be edited.
            if (Setup_ORDER_DOC_TYPE_EDIT != null && Setup_ORDER_DOC_TYPE_EDIT.Contains(((CALVITOROrder)order).Type_Document))
            {
                AllowTypeDocument = true;
            }
            else
            {
                AllowTypeDocument = false;
            }

            bool AllowEditStatus = false;

            // Editing is possible only in these five statuses, and only while the order is not
            // due.
            if (((CALVITOROrder)order).Status_Order == OrderStatus.Released
                || ((CALVITOROrder)order).Status_Order == OrderStatus.Financial
                || ((CALVITOROrder)order).Status_Order == OrderStatus.Commercial
                || ((CALVITOROrder)order).Status_Order == OrderStatus.Canceled
                || ((CALVITOROrder)order).Status_Order == OrderStatus.Refused
                )
            {
                if (!order.IsOrderDue())
                {
                    AllowEditStatus = true;
                }
                else
                {
                    AllowEditStatus = false;
                }
            }
            else
            {
                AllowEditStatus = false;
            }

            // Enabled only when all three checks pass.
            btnEditar.IsEnabled = PermissionOrder && AllowTypeDocument && AllowEditStatus;

            txtRepresentative.Visibility = Visibility.Collapsed;

            // Built from the order as passed in, before its details are loaded; with no Order_Id
            // the title ends after the document type.
            txtTitle.Content = string.IsNullOrEmpty(((CALVITOROrder)order).Order_Id) ? string.Format("ORDEM DE VENDA  |  " + ((CALVITOROrder)order).Type_Document + " ") :
                                                             string.Format("ORDEM DE VENDA  |  " + ((CALVITOROrder)order).Type_Document + "  |  " + IdConverter.ConvertId(((CALVITOROrder)order).Order_Id));

            // These reassign the field, so the permission checks above used the order as first
            // received.
            order = new BLLOrder(CALVITORApp).LoadOrderDetails(order);
            order = new BLLOrder(CALVITORApp).LoadProductDetails(order);

            // Partner codes starting with G or C reveal the representative field collapsed
            // earlier.
            if (userCodePartner.StartsWith("G") || userCodePartner.StartsWith("C"))
            {
                txtRepresentative.Visibility = Visibility.Visible;
            }

            // Set last so the bindings see the loaded details and products.
            this.DataContext = order;
        }

        private void txtTitle_Click(object sender, RoutedEventArgs e)
        {
            // Copies the same converted id that the title shows.
            Clipboard.SetText(IdConverter.ConvertId(((CALVITOROrder)order).Order_Id), TextDataFormat.Text);
        }

        private void btnObservation_Click(object sender, RoutedEventArgs e)
        {
            OrderInformationResume informationOrder = new OrderInformationResume();
            informationOrder.order = order;
            CALVITORManager.ShowModal(informationOrder, this);
        }

        private void btnShowBillingDocs_Click(object sender, RoutedEventArgs e)
        {
            CALVITOR.CP.Windows.Views.Order.InvoiceDocument.InvoiceDocumentListView billingDocs = new CALVITOR.CP.Windows.Views.Order.InvoiceDocument.InvoiceDocumentListView();
            billingDocs.order = this.order;
            CALVITORManager.ShowModal(billingDocs, this);
        }

        private void Close()
        {
            // Closes the window that hosts this control.
            Window.GetWindow(this).Close();
        }

        private void dgOrderItensMouseDoubleClick_Event(object sender, System.Windows.Input.MouseButtonEventArgs e)
        { }

        private void btnExport_Click(object sender, RoutedEventArgs e)
        {
            PopUp.IsOpen = !PopUp.IsOpen;
        }

        private void lvExportType_MouseUp(object sender, MouseButtonEventArgs e)
        {
            // A click that leaves nothing selected does nothing.
            if ((sender as ListView).SelectedIndex < 0)
                return;

            Tuple<BLLReportDictionaries.TemplateType, string> id = (Tuple<BLLReportDictionaries.TemplateType, string>)(sender as ListView).SelectedValue;

            // The label decides the route: an "E-MAIL" entry sends the file, any other opens it.
            ExportActions(id.Item1, id.Item2.Contains("E-MAIL"));

            PopUp.IsOpen = false;
        }

        /// <summary>
        /// Asks about discounts, picks a template base name, builds the file name and report
        /// dictionary, then adds the extensions for the chosen format.
        /// </summary>
        private void ExportActions(BLLReportDictionaries.TemplateType templateType, bool openEmail)
        {
            string dlgExtensionFilter = "";
            bool hasDiscAndAdd = false;

            string templatePath = "";
            string fileName = "";
            string tempFileNameFullPath = "";
            CALVITORApplication app = CALVITORManager.Application();

            // btn1Result is true for "SIM", which selects the templates that include discounts and
            // additions.
            hasDiscAndAdd = CALVITORManager.ShowMessageBox2Buttons("", "DESEJA ADICIONAR OS DESCONTOS / ACRÉSCIMOS?", "SIM", "NÃO", this).btn1Result;

            if (order.EnablePDFExport == true)
            {
                // Orders with EnablePDFExport use the "_os" template variants.
                templatePath = System.IO.Path.Combine(App.AppTemplatesExportationPath, hasDiscAndAdd ? "order_template_os" : "order_wo_disc_add_template_os");
            }
            else
            {
                templatePath = System.IO.Path.Combine(App.AppTemplatesExportationPath, hasDiscAndAdd ? "order_template" : "order_wo_disc_add_template");
            }

            // Gives "Espelho da Ordem - " plus the creation date as yyyy.MM.dd, " - " and
            // Order_Id; with no creation date the null adds nothing, leaving two spaces between
            // the dashes.
            fileName = "Espelho da Ordem - " + (((CALVITOROrder)order).Date_Creation.HasValue ? ((CALVITOROrder)order).Date_Creation.Value.ToString("yyyy.MM.dd") : null) + " - " + ((CALVITOROrder)order).Order_Id;
            tempFileNameFullPath = System.IO.Path.Combine(App.AppTempPath, fileName);
            
            var dict = BLLReportDictionaries.OrderReportDictionary(app, order, templateType, hasDiscAndAdd, App.AppLogosImagesPath, order.EnablePDFExport);           
            
            // A null dictionary ends the export with the cancellation message instead.
            if (dict != null)
            {
                ReportOperationsHelper rptHelper = new ReportOperationsHelper();

                switch (templateType)
                {
                    case BLLReportDictionaries.TemplateType.Excel:
                        // Output and file name get ".xlsx", and so does the template.
                        tempFileNameFullPath += ".xlsx";
                        fileName += ".xlsx";
                        templatePath += ".xlsx";
                        dlgExtensionFilter = "Excel (*.xlsx)|*.xlsx|All files (*.*)|*.*";

                        EXCEL_TEMPLATE xlTemplate = new EXCEL_TEMPLATE
                        {
                            ItemRowSize = 30,
                            ImageLogoPath = System.IO.Path.Combine(App.AppImagesPath, "launchImage.png"),
                            ImageLogoRow = 0,
                            ImageLogoColumn = 0,
                            ImageLogoPixelWidth = 300,
                            ImageLogoPixelHeight = 130
                        };

                        // The written workbook is then processed again by RemoveLine for the
                        // "#RM_1#" marker, using the discount answer.
                        rptHelper.GenerateExcel(dict, tempFileNameFullPath, templatePath, xlTemplate, null, 2);
                        rptHelper.RemoveLine(tempFileNameFullPath, "#RM_1#", hasDiscAndAdd);

                        break;
                    case BLLReportDictionaries.TemplateType.PDF:
                        tempFileNameFullPath += ".pdf";
                        fileName += ".pdf";
                        // The PDF is produced from an ".html" template, while the output keeps
                        // ".pdf".
                        templatePath += ".html";
                        dlgExtensionFilter = "PDF (*.pdf)|*.pdf|All files (*.*)|*.*";

                        string logoPath = System.IO.Path.Combine(App.AppImagesPath, "launchImage.png");
                        rptHelper.GeneratePDF(dict, tempFileNameFullPath, templatePath, false, logoPath);

                        break;
                }

                if (openEmail == true)
                {
                    // Attaches the generated file to a message addressed to the customer's
                    // principal email.
                    EmailHelper.SendMailWithDefaultClient(((CALVITORCustomer)order.Customer).Email_Principal, "", "", tempFileNameFullPath);
                }
                else
                {
                    // UseShellExecute opens the file with the application the system associates
                    // with its extension.
                    Process.Start(new ProcessStartInfo(tempFileNameFullPath) { UseShellExecute = true });
                }

            }
            else
            {
                CALVITORManager.ShowMessageBox1Button("Operação Cancelada", string.Format("Não foi possível gerar o {0} da Ordem de Venda", templateType), "OK", this);
            }
        }

        /// <summary>
        /// Starts editing this order in place of any other temporary order held for the same
        /// customer.
        /// </summary>
        private void btnEditar_Click(object sender, RoutedEventArgs e)
        {

            var app = CALVITORManager.Application();

            // Looks up the customer's temporary order in progress, if any.
            var _order = new BLLOrder(app).FindTempByCustomer(order.Customer, true);


            // Acts only when a temporary order exists and is a different one (its Mobile_Id
            // differs).
            if (_order != null && ((CALVITOROrder)order).Mobile_Id != ((CALVITOROrder)_order).Mobile_Id
                               && _order != null)
            {
                // If that order has items and the user answers "NÃO", the edit stops and nothing
                // is changed.
                if (_order.OrderItems.Count > 0 && CALVITORManager.ShowMessageBox2Buttons("", "VOCÊ DESEJA SUBSTITUIR O PEDIDO EM ANDAMENTO PARA ESTE CLIENTE?", "SIM", "NÃO", this).btn2Result)
                {
                    return;
                }

                // Clears all temporary orders for that customer before the edit copy is created.
                new BLLOrder(app).ForceClearAllTemps(((CALVITOROrder)_order).Customer_Id);
            }

            // The edit copy is created before the status changes to InEdit below.
            new BLLOrder(app).CreateTempOrderEdit(order);

            ((CALVITOROrder)order).Status_Order_Desc = OrderStatus.OrderStatusDesc(OrderStatus.InEdit);
            ((CALVITOROrder)order).Status_Order = OrderStatus.InEdit;

            order.Customer = new BLLCustomer(app).RetrieveCustomerDetails(order.Customer);


            // The refreshed customer becomes the application's selected customer before the orders
            // screen opens.
            CALVITORManager.Application().SelectedCustomer = order.Customer;

            MainWindow parent = System.Windows.Application.Current.MainWindow as MainWindow;
            MainView _main = parent.MainContentControl.Content as MainView;

            // Assumes the main window's content is a MainView, then presses its orders button.
            CALVITORManager.ButtonClick(_main.btnOrders);

            System.Windows.Window.GetWindow(this).Close();
        }
    }
}
