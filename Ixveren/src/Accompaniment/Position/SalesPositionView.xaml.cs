/*
 * Builds a sales position report from filter controls, runs it on a background worker, shows the
 * rows in a multi-level table and exports them to Excel through the parent view's button. The
 * first Loaded sets filter defaults, configures the table and starts a search. Later Loaded events
 * only reattach the export handler. A search validates the fields, turns the control values into a
 * parameter dictionary and builds the report off the UI thread. Completion stores the rows in list
 * and the time in SearchTime. Export pairs those stored rows with a parameter dictionary rebuilt
 * from the current controls.
 */
using CALVITOR.BLL;
using CALVITOR.BLL.Reports;
using CALVITOR.CP.BLL;
using CALVITOR.CP.Controls.UserControls;
using CALVITOR.CP.CrossCutting.Log;
using CALVITOR.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace CALVITOR.CP.Windows.Views.Accompaniment.Position
{
    using Customer = CALVITOR.Model.Customer;

    public partial class SalesPositionView : UserControl
    {
        /// <summary>
        /// When set, its btnExportExcel click is bound to btnExportExcel_Click on each Loaded and
        /// unbound on each Unloaded.
        /// </summary>
        public AccompanimentView ParentView { get; set; }
        /// <summary>
        /// Passed to BuildReportDictionary as the report title on export.
        /// </summary>
        public string Title { get; set; }
        public List<Customer> allCustomers { get; set; }
        /// <summary>
        /// Starts at construction time and is later set by each search that is not cancelled.
        /// Export stamps the report with it.
        /// </summary>
        DateTime SearchTime = DateTime.Now;
        /// <summary>
        /// Replaced by the instance BuildTableCOnfig builds on first load. RebuildTable draws rows
        /// into gridReport through it.
        /// </summary>
        DyncMultiLevelTable dync = new DyncMultiLevelTable();
        /// <summary>
        /// Rows last drawn in the table. An empty list makes export do nothing.
        /// </summary>
        List<DyncMultiLevelRow> list = new List<DyncMultiLevelRow>();
        /// <summary>
        /// Loaded can fire again when WPF re-adds the control to the visual tree. This flag limits
        /// setup and the automatic search to the first time.
        /// </summary>
        bool isLoaded = false;
        BackgroundWorker backgroundWorker = new BackgroundWorker();
       
        CALVITORApplication CALVITORApp;

        public SalesPositionView()
        {
            InitializeComponent();
            CALVITORApp = CALVITORManager.Application();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {


            // This runs before the isLoaded check, so every Loaded pairs with the unsubscribe in
            // UserControl_Unloaded and the handler is never attached twice.
            if (ParentView != null)
            {
                ParentView.btnExportExcel.Click += btnExportExcel_Click;
            }
            if (isLoaded) { return; }
           
            BLLReportAbcCurve bll = new BLLReportAbcCurve(CALVITORApp);
            SFABLLPartner partnerBll = new BLLPartner(CALVITORApp);
            Partner partner = partnerBll.FindById(CALVITORApp.Settings.PartnerId);
            // Supervisors do not see the cbPreposterous filter.
            if (partner.IsSupervisor())
                cbPreposterous.Visibility = Visibility.Collapsed;

            dpSince.SelectedDate = null;
            dpUntil.SelectedDate = null;

            // The table must be configured before the first search, because completion calls
            // RebuildTable on dync.
            BuildTableCOnfig();

            cbMarca.SelectedIndex = -1;
            cbMarca.IsEnabled = false;

            cbPreposterous.SelectedIndex = -1;
            cbPreposterous.IsEnabled = false;

            cbCompetence.ItemsSource = null;
            cbCompetence.ItemsSource = BLLReportPosition.Available24Months();
            // Preselects the current competence among the 24 listed months, so the first search
            // has a month without user input.
            cbCompetence.SelectedIndex = BLLReportPosition.FindCurrentCompetenceIndex(cbCompetence.ItemsSource);            

            // Setup is marked done before the search button is triggered, so the automatic search
            // starts from the finished defaults.
            isLoaded = true;
            CALVITORManager.ButtonClick(btnSearch);
        }
       
        private void BuildTableCOnfig()
        {
            // There are five columns: a star-sized first column with a 180 minimum and four fixed
            // widths. ColumsTextAlignment matches them by position, so column one is left-aligned
            // and the rest are right-aligned.
            dync = new DyncMultiLevelTable()
            {
                FontSize = 12,
                GridClickStyle = App.ApplicationStyles["GridMouseOver"] as Style,
                TextBlockRowStyle = App.ApplicationStyles["CALVITORDataGridTexBlockCellGrid"] as Style,
                Scroll1 = scroll1,
                Scroll2 = scroll2,
                ColumsDefinitions = new List<ColumnDefinition>
                {
                    new ColumnDefinition{ Width = new GridLength(1,GridUnitType.Star), MinWidth = 180 },
                    new ColumnDefinition{ Width = new GridLength(160) },
                    new ColumnDefinition{ Width = new GridLength(140) },
                    new ColumnDefinition{ Width = new GridLength(140) },
                    new ColumnDefinition{ Width = new GridLength(130)},
                },
                ColumsTextAlignment = new List<string>
                {
                    "Left","Right","Right","Right","Right",
                }
            };
            // Configure runs after every property is set, so the table is built from the finished
            // column setup.
            dync.Configure();
        }

        private bool ValidateFields()
        {
            // Checks the required fields inside this control. On failure it shows the
            // required_fields message and returns false, which stops the search.
            bool r = CP.Controls.Validations.ValidateFields.ValidateAllFields(this);
            if (!r)
            {
                CALVITORManager.ShowTempMessage(false, CALVITORManager.Resource("required_fields"), this);
            }
            return r;
        }

        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {
            if (!ValidateFields()) { return; }
            gridReport.Focus();
            chkPeriod.Focus();
            btnSearch.Focus();
            LoadData();
        }

        public void LoadData()
        {
            // The parameters are read here on the UI thread, because the worker thread must not
            // touch the controls.
            var param = BuildParam();

            ucLoader.Visibility = Visibility.Visible;
            // Each search gets a new worker. All three handlers are attached before RunWorkerAsync
            // starts it.
            backgroundWorker = new BackgroundWorker()
            {
                WorkerReportsProgress = true,
                WorkerSupportsCancellation = true
            };
            backgroundWorker.DoWork += backgroundWorker_DoWork;
            backgroundWorker.ProgressChanged += backgroundWorker_ProgressChanged;
            backgroundWorker.RunWorkerCompleted += backgroundWorker_RunWorkerCompleted;
            backgroundWorker.RunWorkerAsync(param);
        }

        public void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Two BLLReportPosition instances read the same parameter dictionary. The detail
                // rows come first and BuildReportSum's rows are appended, so the totals end up
                // last in the table.
                var list = new BLLReportPosition(CALVITORApp, e.Argument as Dictionary<string, object>).BuildReport();
                var bll = new BLLReportPosition(CALVITORApp, e.Argument as Dictionary<string, object>);
                list.AddRange(bll.BuildReportSum());
                e.Result = list;
            }
            catch(Exception ex)
            {
                Console.WriteLine("backgroundWorker_DoWork ERROR : " + ex.ToString());
                // The exception is only written to the console. Setting Cancel makes
                // RunWorkerCompleted see Cancelled, which takes the failure branch.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Empty. Nothing in this class calls ReportProgress, so progress is never reported.
        /// </summary>
        public void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }

        public void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

            try
            {
                // DoWork sets Cancel when building the report throws. This hides the loader, clears
                // the previous rows and table, and tells the user the search failed.
                if (e.Cancelled)
                {
                    list = new List<DyncMultiLevelRow>();
                    dync.RebuildTable(gridReport, list);
                    ucLoader.Visibility = Visibility.Collapsed;
                    CALVITORManager.ShowTempMessage(false, "Não foi possível gerar o relatório.", this);
                    return;
                }
                
                // SearchTime changes only after a search that was not cancelled, and a failed search
                // leaves list empty, so export always pairs rows with the time they were loaded.
                SearchTime = DateTime.Now;
                // The rows replace the previous list and are drawn before the loader is hidden.
                list = e.Result as List<DyncMultiLevelRow>;
                dync.RebuildTable(gridReport, list);
                ucLoader.Visibility = Visibility.Collapsed;
            }
            catch (Exception exp)
            {
                // The error is logged before being rethrown on the UI thread.
                BaseLogger.Instance.Error(exp);
                throw exp;
            }
        }
        
        private void chkPeriod_Checked(object sender, RoutedEventArgs e)
        {
            // A custom period replaces the competence month. The default range runs from one day
            // ago to now, and the competence selection is cleared. BuildParam sends chkCompetence
            // as the opposite of this box.
            dpSince.SelectedDate = DateTime.Now.AddDays(-1);
            dpUntil.SelectedDate = DateTime.Now;
            cbCompetence.SelectedIndex = -1;
        }

        private void chkPeriod_Unchecked(object sender, RoutedEventArgs e)
        {
            // Unchecking clears the dates and reloads the month list at the current competence,
            // the same state as on first load.
            dpSince.SelectedDate = null;
            dpUntil.SelectedDate = null;
            cbCompetence.ItemsSource = null;
            cbCompetence.ItemsSource = BLLReportPosition.Available24Months();
            cbCompetence.SelectedIndex = BLLReportPosition.FindCurrentCompetenceIndex(cbCompetence.ItemsSource);
        }

        private void chkMarca_Checked(object sender, RoutedEventArgs e)
        {
            BLLReportAbcCurve bll = new BLLReportAbcCurve(CALVITORApp);
            var brands = bll.LoadBrands();
            // The NÃO FILTRAR entry has an empty Brand_Id at index 0. cbMarca_SelectionChanged
            // turns index 0 into -1, so choosing it leaves no selection, and BuildParam sends an
            // empty string.
            brands.Insert(0, new Brand() { Brand_Id = "", Brand_Desc = "NÃO FILTRAR" });
            cbMarca.IsEnabled = true;
            cbMarca.ItemsSource = brands;
            cbMarca.SelectedIndex = 0;
        }

        private void chkMarca_Unchecked(object sender, RoutedEventArgs e)
        {
            cbMarca.IsEnabled = false;
            cbMarca.ItemsSource = null;
            cbMarca.SelectedIndex = -1;
        }

        private void chkPreposto_Checked(object sender, RoutedEventArgs e)
        {
            // The last argument passed to FindSupervisors is false.
            var sups =  new BLLPartner(CALVITORApp).FindSupervisors(CALVITORApp, CALVITORApp.Settings.PartnerId,false);

            // This adds a no-filter entry at index 0, the same way as the brand list.
            sups.Insert(0, new Partner() { Partner_Id = "", Name = "NÃO FILTRAR" });
            cbPreposterous.ItemsSource = sups;
            // Unlike brands, no entry starts selected.
            cbPreposterous.SelectedIndex = -1;
            cbPreposterous.IsEnabled = true;
        }

        private void chkPreposto_Unchecked(object sender, RoutedEventArgs e)
        {
            cbPreposterous.IsEnabled = false;
            cbPreposterous.ItemsSource = null;
            cbPreposterous.SelectedIndex = -1;
        }

        private void cbPreposterous_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Choosing the NÃO FILTRAR entry clears the selection, so BuildParam sends an empty
            // string.
            if (cbPreposterous.SelectedIndex == 0) { cbPreposterous.SelectedIndex = -1; }
        }

        private void cb_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var c = sender as ComboBox;
            // A null value, or an empty value at index 0, is treated as no selection and cleared.
            if (c.SelectedValue == null || (String.IsNullOrEmpty(c.SelectedValue.ToString()) && c.SelectedIndex == 0))
            {
                c.SelectedIndex = -1;
            }
        }

        private void cbMarca_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            cb_SelectionChanged(sender, e);
            // After the shared check, index 0 is cleared even when its value is not empty.
            if (cbMarca.SelectedIndex == 0) { cbMarca.SelectedIndex = -1; }
        }

        private Dictionary<string, object> BuildParam()
        {
            var param = new Dictionary<string, object>()
            { 
                 {"dpSince",dpSince.SelectedDate },
                 {"dpUntil",dpUntil.SelectedDate }
            };            

            // With no competence selected, for example while a period is checked, the date
            // 1900-01-01 is sent. Otherwise SelectedValue must be a DateTime.
            param.Add("dpCompetence",cbCompetence.SelectedValue == null? new DateTime(1900,1,1):(DateTime)cbCompetence.SelectedValue);
            // IsChecked is a nullable bool, so these values are bool? values. A checked period
            // sends chkCompetence false.
            param.Add("chkCompetence", !chkPeriod.IsChecked);
            param.Add("chkMarca",chkMarca.IsChecked);
            param.Add("chkPreposto", chkPreposto.IsChecked);
            // These fixed flags ask BLLReportPosition for the sales version of the report, not
            // billing or complete.
            param.Add("IsComplete", false);

            param.Add("IsSales", true);
            param.Add("IsBilling", false);

            // An empty selection is sent as an empty string, not null.
            param.Add("cbMarca", cbMarca.SelectedValue == null ?"" : cbMarca.SelectedValue );
            param.Add("cbPreposterous", cbPreposterous.SelectedValue == null ? "" : cbPreposterous.SelectedValue);
            
            return param;
        }

        private void UserControl_Unloaded(object sender, RoutedEventArgs e)
        {
            if (ParentView != null)
            {
                ParentView.btnExportExcel.Click -= btnExportExcel_Click;
            }
        }

        void btnExportExcel_Click(object sender, RoutedEventArgs e)
        {
            // Export is skipped while a search is running or when the last search returned no
            // rows.
            if (ucLoader.Visibility == Visibility.Visible || list.Count == 0)
                return;

            // The parameters are rebuilt from the current controls, but the rows and SearchTime
            // come from the last completed search.
            var param = new BLLReportPosition(CALVITORApp, BuildParam())
                            .BuildReportDictionary(SearchTime,list,Title);

            // The file name ends with a 17-digit timestamp: year, month, day, hour, minute, second
            // and milliseconds.
            AccompanimentView.Export(BLLReportDictionaries.TemplateType.EXCEL_Sales_Billing_Position, param,
               "report_template_billing_sales_position", "Posição de Vendas " + DateTime.Now.ToString("yyyyMMddHHmmssfff"));
        }      


    }
}
