/*
 * Shows an invoice analytics report with filters for a date range, document type, partner and
 * customer, and exports it to Excel. When the control loads, it fills the filter lists once and
 * starts a first search. LoadOrders copies the filter values on the UI thread and passes them to a
 * BackgroundWorker, which builds and sorts the report off the UI thread. The completion handler
 * drops invoices that have no items, writes the summary line and binds the grid. The export and
 * the detail window both read the shared list field, along with SearchTime and the filter
 * controls.
 */
namespace CALVITOR.CP.Windows.Views.Accompaniment.InvoiceAnalytic
{
    using CALVITOR.BLL;
    using CALVITOR.CP.BLL;
    using CALVITOR.CP.Controls.Helpers;
    using CALVITOR.CP.Controls.Helpers.Converters;
    using CALVITOR.CP.CrossCutting.Log;
    using CALVITOR.CP.Model;
    using CALVITOR.Model;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Documents;
    using System.Windows.Input;

    public partial class InvoiceAnalyticView : UserControl
    {
        /// <summary>
        /// Host view that owns the Export Excel button. The handler is attached on Loaded and
        /// detached on Unloaded.
        /// </summary>
        public AccompanimentView ParentView { get; set; }
        public string Title { get; set; }
        /// <summary>
        /// Source for the customer filter, assigned by the host before Loaded runs.
        /// </summary>
        public List<Customer> allCustomers { get; set; }

        private CALVITORApplication CALVITORApp;
        /// <summary>
        /// Makes the filter setup in UserControl_Loaded run only once, even though Loaded fires
        /// each time the control is shown again.
        /// </summary>
        private bool isLoaded = false;
        private Partner user = new Partner();
        /// <summary>
        /// Time the last search finished. It is written to the export as #DATE_TIME#.
        /// </summary>
        private DateTime SearchTime = DateTime.Now;
        private List<Partner> partners = new List<Partner>();
        /// <summary>
        /// Invoices from the last completed search. The grid, the summary line, the export and the
        /// double-click detail all use this list.
        /// </summary>
        private List<InvoiceDocument> list = new List<InvoiceDocument>();
        private BackgroundWorker backgroundWorker = new BackgroundWorker();

        public InvoiceAnalyticView()
        {
            InitializeComponent();

            this.CALVITORApp = CALVITORManager.Application();
            this.txtResume.Text = "";
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Loaded and Unloaded attach and remove the handler in pairs, so showing the view
            // again does not stack several export handlers.
            if (this.ParentView != null)
            {
                this.ParentView.btnExportExcel.Click += new RoutedEventHandler(btnExportExcel_Click);
            }

            if (this.isLoaded)
                return;

            this.dpSince.SelectedDate = DateTime.Now.AddDays(-1);
            this.dpUntil.SelectedDate = DateTime.Now;

            user = new BLLPartner(CALVITORApp).FindById(CALVITORApp.Settings.PartnerId);
            // The partner filter is shown only when the current user is neither a representative
            // nor a supervisor.
            cbPartner.Visibility = (user.IsRepresentative() || user.IsSupervisor()) ? Visibility.Collapsed : Visibility.Visible;
            if (cbPartner.Visibility == Visibility.Visible)
            {
                cbPartner.WaterMark = user.IsSupervisor() ? "PREPOSTO" : "REPRESENTANTE";
                partners = new BLLPartner(CALVITORApp).FindPartners(this.CALVITORApp.SelectedSalesOrganization, CALVITORApp.Settings.PartnerId);
                // Placeholder at index 0 with an empty id. DoWork reads it as no partner filter,
                // and the export skips it because of its SelectedIndex > 0 checks.
                partners.Insert(0, new Partner() { Partner_Id = "", Name = "NÃO FILTRAR" });
                this.cbPartner.ItemsSource = partners;
                // With no selection, SelectedValue is null, which DoWork turns into an empty
                // filter string.
                this.cbPartner.SelectedIndex = -1;
            }

            // Document types come from the setup key as plain strings, so each string is used as
            // both the id and the display name.
            List<string> listDoc = new BLLSetup().FindKey("INVOICE_DOC_TYPE");
            List<DocumentType> allDocTypes = new List<DocumentType>();
            listDoc.ForEach(x => allDocTypes.Add(new DocumentType { Document_Type_Id = x, Name = x }));
            allDocTypes.Insert(0, new DocumentType { Document_Type_Id = "", Name = "NÃO FILTRAR" });

            this.cbDocumentType.ItemsSource = allDocTypes;
            this.cbDocumentType.SelectedIndex = -1;

            this.cbCustomer.ItemsSource = allCustomers;
            this.cbCustomer.SelectedIndex = -1;

            this.isLoaded = true;

            // Runs only on the first load, after every filter source is set.
            CALVITORManager.ButtonClick(this.btnSearch);
        }

        public void LoadOrders()
        {
            // WPF controls can only be read on the UI thread, so the filter values are copied here
            // before the worker thread uses them.
            var arguments = new Dictionary<string, object>()
            {
                { "dpSince", dpSince.SelectedDate },
                { "dpUntil", dpUntil.SelectedDate },
                { "cbDocumentType", cbDocumentType.SelectedValue},
                { "cbPartner", cbPartner.SelectedValue},
                { "cbCustomer", cbCustomer.SelectedItem as Customer},
            };

            ucLoader.Visibility = Visibility.Visible;
            // A new worker is created and wired for every search. The field always points to the
            // latest one.
            this.backgroundWorker = new BackgroundWorker()
            {
                WorkerReportsProgress = true,
                WorkerSupportsCancellation = true
            };
            this.backgroundWorker.DoWork += backgroundWorker_DoWork;
            this.backgroundWorker.ProgressChanged += backgroundWorker_ProgressChanged;
            this.backgroundWorker.RunWorkerCompleted += backgroundWorker_RunWorkerCompleted;

            this.backgroundWorker.RunWorkerAsync(arguments);
        }

        public void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Uses a local application instance from CALVITORManager instead of the field.
                CALVITORApplication CALVITORApp = CALVITORManager.Application();

                Dictionary<string, object> arguments = e.Argument as Dictionary<string, object>;

                DateTime? dpSince = arguments.ContainsKey("dpSince") ? (DateTime?)arguments["dpSince"] : null;
                DateTime? dpUntil = arguments.ContainsKey("dpUntil") ? (DateTime?)arguments["dpUntil"] : null;
                // A null selection becomes an empty string, meaning no document-type filter.
                // Partner works the same way.
                var docType = arguments.ContainsKey("cbDocumentType") ? (arguments["cbDocumentType"]?.ToString() ?? "") : "";
                var repr = arguments.ContainsKey("cbPartner") ? (arguments["cbPartner"]?.ToString() ?? "") : "";
                // With no customer selected, an empty Customer is passed to BuildReport in place
                // of null.
                var cust = new Customer();
                if (arguments["cbCustomer"] != null)
                {
                    cust = arguments["cbCustomer"] as Customer;
                }

                // Order temporaries are cleared before the report is built.
                new BLLRemoveTemps(CALVITORApp).ClearOrderTemps();

                var data = new BLLReportInvoiceAnalytic(CALVITORApp).BuildReport(dpSince, dpUntil, docType, cust, repr);
                // Sorts newest dispatch first. For example, two invoices dispatched on the same
                // day with ids 10 and 12 come out as 12, then 10. Null dispatch dates sort last,
                // because null compares lower than any date.
                data = data.OrderByDescending(x => x.Date_Dispatched).ThenByDescending(x => x.Invoice_Document_Id).ToList();
                e.Result = data;
            }
            catch (Exception ex)
            {
                Console.WriteLine($"backgroundWorker_DoWork ERROR : {ex.ToString()}");
                // Setting Cancel makes RunWorkerCompleted see Cancelled. It then hides the loader
                // and shows an error, leaving the previous list and summary on screen.
                e.Cancel = true;
            }

            return;
        }

        public void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }

        public void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Cancelled is set only by DoWork's catch block. Returning here leaves the grid
                // and summary unchanged.
                if (e.Cancelled)
                {
                    ucLoader.Visibility = Visibility.Collapsed;
                    CALVITORManager.ShowTempMessage(false, "ERRO AO CARREGAR O RELATÓRIO.", this);
                    return;
                }

                // Records when the data arrived, for use in the export header.
                SearchTime = DateTime.Now;
                var totalCustomers = new Dictionary<string, int>();

                list = e.Result as List<InvoiceDocument>;

                // Loops over a copy so that removing an invoice from list does not break the loop.
                // This runs one item query per invoice on the UI thread.
                foreach (var l in list.ToList())
                {
                    if (new BLLInvoiceDocumentItem(CALVITORApp).FindById(
                        l.Invoice_Document_Id, l.Order_Type_Document, l.Sales_Organization_Id).Count() == 0)
                    {
                        list.Remove(l);
                        continue;
                    }
                }

                // Clearing Text also removes the old inlines before the new summary runs are
                // added.
                txtResume.Text = "";
                txtResume.Inlines.Add(new Run($"TOTAL: "));
                // Sum of Value_Total for the invoices that were kept, formatted with the current
                // culture's currency format.
                txtResume.Inlines.Add(new Run(list.Sum(x => x.Value_Total).ToString("C"))
                {
                    FontWeight = FontWeights.Bold
                });
                txtResume.Inlines.Add(new Run($" | "));
                txtResume.Inlines.Add(new Run($"NOTAS FISCAIS: "));
                txtResume.Inlines.Add(new Run(list.Count.ToString())
                {
                    FontWeight = FontWeights.Bold
                });
                txtResume.Inlines.Add(new Run($" | "));
                txtResume.Inlines.Add(new Run($"CLIENTES: "));
                // Counts distinct Customer_Id values. For example, invoices for customers A, A and
                // B give 2.
                txtResume.Inlines.Add(new Run(list.GroupBy(x => x.Customer_Id).Select(x => x.First()).Count().ToString())
                {
                    FontWeight = FontWeights.Bold
                });
                foreach (var l in totalCustomers.OrderBy(x => x.Key))
                {
                    txtResume.Inlines.Add(new Run($" | "));
                    txtResume.Inlines.Add(new Run(l.Key + ": "));
                    txtResume.Inlines.Add(new Run(l.Value.ToString())
                    {
                        FontWeight = FontWeights.Bold
                    });
                }

                // The loader is hidden only after the grid is bound. The export checks it to
                // refuse exporting while a search is running.
                dgReport.ItemsSource = list;
                ucLoader.Visibility = Visibility.Collapsed;
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }

            return;
        }

        private void MouseDoubleClick_Event(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // Does nothing if the double-click did not land on a selected invoice row.
                var item = (dgReport.SelectedItem as InvoiceDocument);
                if (item == null)
                    return;
                var order = new BLLOrder(CALVITORApp).FindById(item.Order_Id);
                // Combines the invoice row with its order to build the object shown in the modal
                // detail view.
                var invoice = new BLLInvoiceDocumentItem(CALVITORApp).LoadInfo(item, order);

                var detail = new CALVITOR.CP.Windows.Views.Order.InvoiceDocument.InvoiceDocumentDetailsView();
                detail.Invoice = invoice;

                CALVITORManager.ShowModal(detail, this);
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {
            cbDocumentType.Focus();
            cbCustomer.Focus();
            btnSearch.Focus();

            // Focus moves through the filters to the button before LoadOrders reads their values.
            LoadOrders();
        }

        private void cb_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ComboBox cb = sender as ComboBox;
            // Choosing the placeholder, or having a null value, resets the box to no selection.
            // The box then looks the same as one never touched.
            if (cb.SelectedValue == null || (string.IsNullOrEmpty(cb.SelectedValue.ToString()) && cb.SelectedIndex == 0))
            {
                cb.SelectedIndex = -1;
            }
        }

        private void UserControl_Unloaded(object sender, RoutedEventArgs e)
        {
            if (this.ParentView != null)
            {
                this.ParentView.btnExportExcel.Click -= new RoutedEventHandler(btnExportExcel_Click);
            }
        }

        private void btnExportExcel_Click(object sender, RoutedEventArgs e)
        {
            // Export is skipped while a search is running or when the last search left no
            // invoices.
            if (ucLoader.Visibility == Visibility.Visible || list.Count == 0)
                return;

            Dictionary<string, object> dtt = BuildReportDictionary();
            // The file name ends with a timestamp down to the millisecond, so repeated exports get
            // different names.
            AccompanimentView.Export(CALVITOR.BLL.BLLReportDictionaries.TemplateType.EXCEL_Invoice_Analytc, dtt,
                "report_template_invoice_analytic", $"Notas Fiscais Analíticas {DateTime.Now.ToString("yyyyMMddHHmmssfff")}");
        }

        public Dictionary<string, object> BuildReportDictionary()
        {
            try
            {
                Dictionary<string, object> data = new Dictionary<string, object>();
                data.Add("#TITLE#", this.Title);
                data.Add("#DATE_TIME#", SearchTime.ToString("dd/MM/yyyy HH:mm"));
                // SelectedDate.Value throws if a date picker was cleared. The catch then logs the
                // error and returns null.
                data.Add("#SINCE#", dpSince.SelectedDate.Value.ToShortDateString());
                data.Add("#UNTIL#", dpUntil.SelectedDate.Value.ToShortDateString());
                data.Add("#TYPE_DOCUMENT#", (cbDocumentType.SelectedIndex > 0 ? cbDocumentType.SelectedValue as string : ""));
                // The selected partner's name goes into #REPRESENTATIVE# or #SUPERVISOR# depending
                // on the current user's role. Index 0, the placeholder, is exported as empty.
                data.Add("#REPRESENTATIVE#", (cbPartner.SelectedIndex > 0 && !user.IsSupervisor() ? (cbPartner.SelectedItem as Partner).Name_Full : ""));
                data.Add("#SUPERVISOR#", (cbPartner.SelectedIndex > 0 && user.IsSupervisor() ? (cbPartner.SelectedItem as Partner).Name_Full : ""));
                data.Add("#CUSTOMER#", (cbCustomer.SelectedIndex > 0 ? (cbCustomer.SelectedItem as Customer).Name_Company_Full : ""));

                List<EXCEL_ITENS_LINES> excel_items = new List<EXCEL_ITENS_LINES>();
                // One Excel row per invoice, in the grid's order. It has ten cells, each with an
                // alignment, and missing dates become empty cells.
                foreach (var order in list)
                {
                    EXCEL_ITENS_LINES line = new EXCEL_ITENS_LINES();
                    var emission = !order.Date_Emission.HasValue ? "" : order.Date_Emission.Value.ToShortDateString();
                    var dispatch = !order.Date_Dispatched.HasValue ? "" : order.Date_Dispatched.Value.ToShortDateString();
                    var delivery = !order.Date_Delivery.HasValue ? "" : order.Date_Delivery.Value.ToShortDateString();
                    line.AddItem(emission ?? "", "Center");
                    line.AddItem(IdConverter.ConvertId(order.Invoice_Document_Id) ?? "", "Center");
                    line.AddItem(IdConverter.ConvertId(order.Customer_Id) ?? "", "Center");
                    line.AddItem(order.Customer_Name ?? "", "LEFT");
                    line.AddItem(order.Order_Type_Document ?? "", "Center");
                    line.AddItem(IdConverter.ConvertId(order.Order_Id) ?? "", "Center");
                    line.AddItem(order.Order_Internal_Number ?? "", "Center");
                    line.AddItem(dispatch ?? "", "Center");
                    line.AddItem(delivery ?? "", "Center");
                    line.AddItem(order.Value_Total.ToString("C") ?? "", "RIGHT");
                    excel_items.Add(line);
                }
                data.Add("#ITENS_LINES#", excel_items);
                // Text of the TextBlock is the joined summary runs, such as the TOTAL, NOTAS
                // FISCAIS and CLIENTES parts.
                data.Add("#TOTAL#", txtResume.Text);

                return data;
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error("Erro ao gerar o dicionário", ex);
                return null;
            }

        }
    }
}
