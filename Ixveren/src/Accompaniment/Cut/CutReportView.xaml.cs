/*
 * Shows a filtered report of canceled order items. On first load it fills the filter combo boxes,
 * most headed by a placeholder entry with an empty id, and starts a search. Each search reads the
 * filters into a dictionary that a BackgroundWorker passes to BLLReportCutting. When the worker
 * finishes, the rows are stored in list, summed into the totals line and bound to the grid. While
 * this control is loaded, the parent view's export button turns list, the filter captions and the
 * totals text into a keyed dictionary for an Excel template.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Animation;
using CALVITOR.BLL;
using CALVITOR.BLL.Reports;
using CALVITOR.CP.CrossCutting.Log;
using CALVITOR.CP.Model;
using CALVITOR.CP.Controls.Helpers;
using CALVITOR.CP.Controls.Helpers.Converters;
using CALVITOR.CP.Controls.UserControls;
using CALVITOR.Model;

namespace CALVITOR.CP.Windows.Views.Accompaniment.Cut
{
    using Customer = CALVITOR.Model.Customer;
    using Product = CALVITOR.Model.Product;

    /// <summary>
    /// Interaction logic for CutReportView.xaml
    /// </summary>
    public partial class CutReportView :  UserControl
    {
        CALVITORApplication CALVITORApp;
        bool isLoaded = false;
        public AccompanimentView ParentView { get; set; }
        public string Title { get; set; }

        /// <summary>
        /// Set from outside before the first Loaded, because it is copied into cbCustomer only
        /// there; reassigning it later does not change the combo.
        /// </summary>
        public List<Customer> allCustomers { get; set; }
        private List<ReasonRefusal> allReasons = new List<ReasonRefusal>();
        private List<Product> allProducts = new List<Product>();
        private List<Partner> partners = new List<Partner>();
        private List<DocumentType> allDocTypes = new List<DocumentType>();

        /// <summary>
        /// The logged-in partner, looked up on first load. Its representative or supervisor role
        /// decides whether cbPartner is shown and which export caption gets the partner name.
        /// </summary>
        Partner user;
        /// <summary>
        /// Time of the last successful search, written to #DATE_TIME#; until a search succeeds it
        /// holds the construction time.
        /// </summary>
        DateTime SearchTime = DateTime.Now;

        /// <summary>
        /// Rows of the last successful search, shared by the grid, the export guard and
        /// BuildReportDictionary. A failed search replaces it with an empty list, so export then
        /// does nothing.
        /// </summary>
        List<OrderItem> list = new List<OrderItem>();
        private BackgroundWorker backgroundWorker = new BackgroundWorker();

        public CutReportView()
        {
            InitializeComponent();

            CALVITORApp = CALVITORManager.Application();
            txtResume.Text = "";
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Subscribed before the isLoaded guard because Unloaded removes it, so each reload
            // re-attaches one handler while the filters keep their values.
            if (ParentView != null) ParentView.btnExportExcel.Click += btnExportExcel_Click;

            if (isLoaded) return;
            // The default range runs from this time yesterday up to now.
            dpSince.SelectedDate = DateTime.Now.AddDays(-1);
            dpUntil.SelectedDate = DateTime.Now;

            user = new BLLPartner(CALVITORApp).FindById(((CALVITORSettings)CALVITORApp.Settings).PartnerId);

            // Representatives and supervisors never see cbPartner, so its SelectedIndex stays -1
            // and the partner filter is sent as an empty string.
            cbPartner.Visibility = user.IsRepresentative() || user.IsSupervisor() ? Visibility.Collapsed : Visibility.Visible;
            if (cbPartner.Visibility == Visibility.Visible)
            {
                partners = new BLLPartner(CALVITORApp).FindPartners(CALVITORApp.SelectedSalesOrganization, ((CALVITORSettings)CALVITORApp.Settings).PartnerId);
                // The placeholder at index 0 with an empty id means no filter; cb_SelectionChanged
                // turns picking it back into no selection.
                partners.Insert(0, new Partner { Partner_Id = "", Name = "NÃO FILTRAR" });
                cbPartner.ItemsSource = partners;
                cbPartner.SelectedIndex = -1;
            }

            // Document types come from a setup key as plain strings, each used as both id and
            // name.
            List<string> doctypeInit = new BLLSetup().FindKey("ORDER_DOC_TYPE");
            List<DocumentType> allDocTypes = new List<DocumentType>();
            doctypeInit.ForEach(x => allDocTypes.Add(new DocumentType { Document_Type_Id = x, Name = x }));
            allDocTypes.Insert(0, new DocumentType { Document_Type_Id = "", Name = "NÃO FILTRAR" });
            cbDocumentType.ItemsSource = allDocTypes;
            cbDocumentType.SelectedIndex = -1;

            cbCustomer.ItemsSource = allCustomers; cbCustomer.SelectedIndex = -1;
            cbItems.ItemsSource = new List<Product> { new Product { Product_Id = "", Name = "NÃO FILTRAR" } }; cbItems.SelectedIndex = -1;

            allReasons = new BLLReasonRefusal(CALVITORApp).FindAll().OrderBy(x => x.Name).ToList();
            allReasons.Insert(0, new ReasonRefusal { Reason_Refusal_Id = "", Name = "NÃO FILTRAR" });
            cbReasonRefusal.ItemsSource = allReasons; cbReasonRefusal.SelectedIndex = -1;

            allProducts = new BLLProduct(CALVITORApp).FindBySalesOrganization(true).OrderBy(x => x.Name).ToList();
            allProducts.Insert(0, new Product { Product_Id = "", Name = "NÃO FILTRAR" });
            cbItems.ItemsSource = allProducts;
            cbItems.SelectedIndex = -1;

            isLoaded = true;

            CALVITORManager.ButtonClick(btnSearch);
        }

        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {
            /* Remove os focos do DataGrid e Combobox */
            dgReport.Focus();
            cbPartner.Focus();
            cbCustomer.Focus();
            btnSearch.Focus();

            LoadData();
        }

        public void LoadData()
        {
            // Selections are read here on the UI thread because the worker cannot touch controls.
            // An unselected combo becomes an empty string, while the dates are passed as nullable
            // values.
            var argument = new Dictionary<string, object>
            {
                { "dpSince", dpSince.SelectedDate },
                { "dpUntil", dpUntil.SelectedDate },
                { "cbCustomer", cbCustomer.SelectedValue == null ? "" : cbCustomer.SelectedValue },
                { "cbPartner", cbPartner.SelectedValue == null ? "" : cbPartner.SelectedValue},
                { "cbReasonRefusal", cbReasonRefusal.SelectedValue == null ? "" : cbReasonRefusal.SelectedValue},
                { "cbDocumentType", cbDocumentType.SelectedValue == null ? "" : cbDocumentType.SelectedValue},
                { "cbItems", cbItems.SelectedValue == null ? "" : cbItems.SelectedValue}
            };

            // Stays visible until the completed handler hides it; export checks it to refuse work
            // during a search.
            ucLoader.Visibility = Visibility.Visible;

            // A new worker is built for each search, so each instance gets its handlers attached
            // once.
            backgroundWorker = new BackgroundWorker
            {
                WorkerReportsProgress = true,
                WorkerSupportsCancellation = true
            };

            backgroundWorker.DoWork += new DoWorkEventHandler(backgroundWorker_DoWork);
            backgroundWorker.ProgressChanged += new ProgressChangedEventHandler(backgroundWorker_ProgressChanged);
            backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker_RunWorkerCompleted);
            backgroundWorker.RunWorkerAsync(argument);
        }

        public void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Runs off the UI thread; the completed handler reads the result as a
                // List<OrderItem>.
                e.Result = new BLLReportCutting(CALVITORApp, e.Argument as Dictionary<string, object>).BuildReport();
            }
            catch (Exception ex)
            {
                Console.WriteLine("backgroundWorker_DoWork ERROR : " + ex.ToString());
                // Rethrown so the completed handler receives it in e.Error, clears the previous
                // grid, totals and export data and tells the user.
                throw;
            }
        }

        public void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }

        public void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // A cancelled run only hides the loader and leaves the previous grid and totals in
                // place.
                if (e.Cancelled)
                {
                    ucLoader.Visibility = Visibility.Collapsed;
                }
                else if (e.Error != null)
                {
                    BaseLogger.Instance.Error(e.Error);
                    list = new List<OrderItem>();
                    txtResume.Text = "";
                    dgReport.ItemsSource = null;
                    ucLoader.Visibility = Visibility.Collapsed;
                    MessageBox.Show("Erro ao gerar o relatório.", Title ?? "", MessageBoxButton.OK, MessageBoxImage.Error);
                }
                else
                {
                    // SearchTime is stamped only on success, so the export header matches the rows
                    // on screen.
                    SearchTime = DateTime.Now;
                    list = e.Result as List<OrderItem>;

                    decimal totalValue = new decimal();
                    decimal qtdCanc = new decimal();

                    // Setting Text to empty clears the earlier inlines before the runs are
                    // rebuilt; the resulting text is reused as #TOTAL# in the export.
                    txtResume.Text = "";
                    txtResume.Inlines.Add(new Run("VALOR CANCELADO: "));
                    // Items with Value_Canceled 10.50 and 4.50 give 15.00, formatted as currency
                    // in the current culture.
                    list.ForEach(x => totalValue += x.Value_Canceled);
                    txtResume.Inlines.Add(new Run(totalValue.ToString("C")) { FontWeight = System.Windows.FontWeights.Bold });

                    txtResume.Inlines.Add(new Run(" | "));

                    txtResume.Inlines.Add(new Run("QUANTIDADE CANCELADA: "));
                    // Quantities 3 and 2 give 5, shown by N0 as a whole number with group
                    // separators.
                    list.ForEach(x => qtdCanc += x.Quantity_Canceled);
                    txtResume.Inlines.Add(new Run(qtdCanc.ToString("N0")) { FontWeight = System.Windows.FontWeights.Bold });


                    var toShow = new List<OrderItem>();
                    list.ForEach(x => toShow.Add(x));

                    // Clearing first makes the grid rebind even when the same list reference is
                    // assigned again.
                    dgReport.ItemsSource = null;
                    dgReport.ItemsSource = list;
                    ucLoader.Visibility = Visibility.Collapsed;
                }
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        private void cb_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ComboBox cb = sender as ComboBox;
            // Picking the placeholder at index 0, whose value is empty, resets the box to -1 so it
            // shows no selection and later sends an empty filter.
            if (cb.SelectedValue == null || (string.IsNullOrEmpty(cb.SelectedValue.ToString()) && cb.SelectedIndex == 0))
                cb.SelectedIndex = -1;
        }

        private void UserControl_Unloaded(object sender, RoutedEventArgs e)
        {
            // Pairs with the subscription in Loaded, so the parent's button stops calling into
            // this view once it is unloaded.
            if (ParentView != null) ParentView.btnExportExcel.Click -= btnExportExcel_Click;
        }

        void btnExportExcel_Click(object sender, RoutedEventArgs e)
        {
            // Skips export while the loader shows a running search, or when the last search
            // returned no rows.
            if (ucLoader.Visibility == Visibility.Visible || list.Count == 0)
                return;

            var dictionary = BuildReportDictionary();
            // The file name ends in a 17-digit timestamp down to milliseconds, so repeated exports
            // get distinct names.
            AccompanimentView.Export(CALVITOR.BLL.BLLReportDictionaries.TemplateType.EXCEL_Cutting, dictionary, "report_template_cutting", "Relatório de Corte " + DateTime.Now.ToString("yyyyMMddHHmmssfff"));
        }

        /// <summary>
        /// Keys in #NAME# form are placeholders of the cutting template; their values are captions,
        /// except #ITENS_LINES#, which holds the row list. Any exception is logged and the method
        /// returns null.
        /// </summary>
        public Dictionary<string, object> BuildReportDictionary()
        {
            try
            {
                var dictionary = new Dictionary<string, object>();

                dictionary.Add("#TITLE#", Title);
                dictionary.Add("#DATE_TIME#", SearchTime.ToString("dd/MM/yyyy HH:mm"));
                // Both dates must be set, since .Value on an empty picker throws and ends in the
                // null return.
                dictionary.Add("#SINCE#", dpSince.SelectedDate.Value.ToShortDateString());
                dictionary.Add("#UNTIL#", dpUntil.SelectedDate.Value.ToShortDateString());

                // Index > 0 skips both no selection (-1) and the placeholder (0), and either one
                // gives an empty caption.
                dictionary.Add("#TYPE_DOCUMENT#", cbDocumentType.SelectedIndex > 0 ? cbDocumentType.SelectedValue as string : "");
                // The chosen partner fills either #REPRESENTATIVE# or #SUPERVISOR#, depending on
                // the user's supervisor role, never both.
                dictionary.Add("#REPRESENTATIVE#", cbPartner.SelectedIndex > 0 && !user.IsSupervisor() ? (cbPartner.SelectedItem as Partner).Name_Full : "");
                dictionary.Add("#SUPERVISOR#", cbPartner.SelectedIndex > 0 && user.IsSupervisor() ? (cbPartner.SelectedItem as Partner).Name_Full : "");
                dictionary.Add("#CUSTOMER#", cbCustomer.SelectedIndex > 0 ? (cbCustomer.SelectedItem as Customer).Name_Company_Full : "");
                dictionary.Add("#REASON#", cbReasonRefusal.SelectedIndex > 0 ? (cbReasonRefusal.SelectedItem as ReasonRefusal).Name : "");
                dictionary.Add("#PRODUCT_ID#", cbItems.SelectedIndex > 0 ? (cbItems.SelectedItem as Product).Name_Full : "");


                List<EXCEL_ITENS_LINES> value = new List<EXCEL_ITENS_LINES>();
                foreach (OrderItem item in list)
                {
                    // Each OrderItem becomes one row of ten cells in template column order, each
                    // cell with its own alignment.
                    EXCEL_ITENS_LINES it = new EXCEL_ITENS_LINES();
                    // An item without a cancel date gets an empty cell instead of a formatted
                    // date.
                    string data = !item.Date_Canceled.HasValue ? "" : item.Date_Canceled.Value.ToShortDateString();
                    it.AddItem(data ?? "", "Center");
                    it.AddItem(item.ReasonRefusal.Name ?? "", "LEFT");
                    it.AddItem(IdConverter.ConvertId(item.Order_Id) ?? "", "Center");
                    it.AddItem(item.Item_First_Time ?? "", "Center");
                    it.AddItem(IdConverter.ConvertId(item.Product_Id) ?? "", "Center");
                    it.AddItem(item.Product_Name ?? "", "LEFT");
                    it.AddItem(IdConverter.ConvertId(item.Customer_Id) ?? "", "Center");
                    it.AddItem(item.Name_Company ?? "", "LEFT");
                    it.AddItem(item.CanceledQtd ?? "", "Center");
                    it.AddItem(item.Value_Canceled.ToString(("C")) ?? "", "RIGHT");
                    value.Add(it);
                }

                dictionary.Add("#ITENS_LINES#", value);
                dictionary.Add("#TOTAL#", txtResume.Text);


                return dictionary;
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error("Erro ao gerar o dicionário", ex);
                return null;
            }
        }
    }
}
