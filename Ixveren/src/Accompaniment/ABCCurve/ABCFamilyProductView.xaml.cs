/*
 * A WPF control that collects filters for a comparison of two date periods: brand, representative,
 * supervisor, state, city, customer, purchased or billed, and bonus. It builds a family and
 * product report from them on a BackgroundWorker and shows the resulting rows page by page in a
 * DyncMultiLevelTable. UserControl_Loaded fills the combos once, and btnSearch_Click runs
 * LoadData, which reads the filters on the UI thread. On completion the rows go into `list`, the
 * export dictionary goes into `dic` and MaxPage is computed. Writing "1" into txtCurrentPage then
 * starts the debounce timer that renders the page. Excel export goes through the parent view's
 * button, which is subscribed on every load and unsubscribed on unload.
 */
using HockeyApp;
using CALVITOR.Base.CrossCutting.Exceptions;
using CALVITOR.BLL;
using CALVITOR.BLL.Reports;
using CALVITOR.CP.Controls.Resources;
using CALVITOR.CP.Controls.UserControls;
using CALVITOR.CP.Model;
using CALVITOR.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace CALVITOR.CP.Windows.Views.Accompaniment.ABCCurve
{
    using Customer = CALVITOR.Model.Customer;

    /// <summary>
    /// Interaction logic for ABCFamilyProductView.xaml
    /// </summary>
    public partial class ABCFamilyProductView : UserControl
    {
        /// <summary>
        /// Set at the end of the first Loaded run so that later Loaded events do not refill the
        /// combos and discard the user's filter selections.
        /// </summary>
        private bool isLoaded;
        private CALVITORApplication CALVITORApp;

        public AccompanimentView ParentView { get; set; }

        public string Title { get; set; }

        public List<Customer> allCustomers { get; set; }

        /// <summary>
        /// Holds the column layout for the report grid; BuildTableConfig must configure it before
        /// ChangePage can render any rows.
        /// </summary>
        DyncMultiLevelTable dync = new DyncMultiLevelTable();
        /// <summary>
        /// Report dictionary rebuilt each time a search completes; btnExportExcel_Click adds the
        /// row lines to it and passes it to the export.
        /// </summary>
        Dictionary<string, object> dic = new Dictionary<string, object>();
        /// <summary>
        /// All rows of the last search, not only the page on screen; ChangePage slices pages from
        /// it and export is refused while it is empty.
        /// </summary>
        List<DyncMultiLevelRow> list = new List<DyncMultiLevelRow>();
        /// <summary>
        /// Number of pages, the ceiling of the row count divided by PageSize; it is 0 after a
        /// search with no rows.
        /// </summary>
        int MaxPage;

        /// <summary>
        /// A new worker is created for each search in LoadData.
        /// </summary>
        BackgroundWorker backgroundWorker = new BackgroundWorker();
        /// <summary>
        /// Debounce timer: each edit of the page box restarts it, and its tick calls ChangePage.
        /// </summary>
        DispatcherTimer changeTimer;

        /// <summary>
        /// Pairs whose Item1 is matched against the selected state value and whose Item2 is listed
        /// in the city combo; loaded once and then filtered locally.
        /// </summary>
        List<Tuple<string, string>> citys = new List<Tuple<string, string>>();

        /// <summary>
        /// Rows per page, derived by the report layer from the primary screen height.
        /// </summary>
        int PageSize = BLLReportAbcCurve.ABCPageSize(System.Windows.SystemParameters.PrimaryScreenHeight);

        public ABCFamilyProductView()
        {
            this.InitializeComponent();
            CALVITORApp = CALVITORManager.Application();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            if (ParentView != null)
            {
                // Runs before the isLoaded check, so the handler is added on every Loaded event;
                // UserControl_Unloaded removes it again, keeping one subscription per visit.
                this.ParentView.btnExportExcel.Click += new RoutedEventHandler(btnExportExcel_Click);
            }

            if (isLoaded)
            {
                return;
            }

            BLLReportAbcCurve bll = new BLLReportAbcCurve(CALVITORApp);

            this.BuildTableConfig();

            // Period 1 defaults to yesterday and period 2 to today.
            dpSinceP1.SelectedDate = DateTime.Now.AddDays(-1);
            dpUntilP1.SelectedDate = DateTime.Now.AddDays(-1);
            dpSinceP2.SelectedDate = DateTime.Now;
            dpUntilP2.SelectedDate = DateTime.Now;

            Partner user = new BLLPartner(CALVITORApp).FindById(((CALVITORSettings)CALVITORApp.Settings).PartnerId);
            // Width 0 hides the first column of this filter row for representatives and
            // supervisors; supervisors also lose the second column below.
            if (user.IsRepresentative() || user.IsSupervisor())
            {
                gridRow2.ColumnDefinitions[0].Width = new GridLength(0);
            }

            if (user.IsSupervisor())
            {
                gridRow2.ColumnDefinitions[1].Width = new GridLength(0);
            }

            List<Brand> brands = bll.LoadBrands();
            // Every combo gets a placeholder at index 0 with an empty id. The selection handlers
            // turn picking it into no selection, so BuildParam then sends "" for that filter.
            brands.Insert(0, new Brand() { Brand_Id = "", Brand_Desc = "NÃO FILTRAR" });

            cbMarca.IsEnabled = true;
            cbMarca.ItemsSource = brands;
            // Selecting index 0 picks the placeholder; cbMarca_SelectionChanged turns an index-0
            // selection into -1.
            cbMarca.SelectedIndex = 0;

            List<Partner> representatives = bll.LoadRepresentatives();
            representatives.Insert(0, new Partner() { Partner_Id = "", Name = "NÃO FILTRAR" });
            cbRepresentative.ItemsSource = representatives;
            cbRepresentative.SelectedIndex = -1;

            List<Partner> supervisors = new BLLPartner(CALVITORApp).FindSupervisors(CALVITORApp, ((CALVITORSettings)CALVITORApp.Settings).PartnerId, false);
            supervisors.Insert(0, new Partner() { Partner_Id = "", Name = "NÃO FILTRAR" });
            cbSupervisor.ItemsSource = supervisors;
            cbSupervisor.SelectedIndex = -1;

            List<RegionUF> ufs = bll.LoadUFs();
            ufs.Insert(0, new RegionUF() { UF = "", UF_Desc = "NÃO FILTRAR" });
            // No state is selected after this, so the city combo below starts disabled with the
            // "select a state first" watermark.
            cbUF.ItemsSource = ufs;

            // All states' entries are loaded at once; cbUF_SelectionChanged filters them in memory
            // for each chosen state.
            citys = bll.LoadCitys();
            cbCity.ItemsSource = null;
            cbCity.IsEnabled = cbUF.SelectedIndex > 0;
            cbCity.WaterMark = cbCity.IsEnabled ? "CIDADE" : "SELECIONE UM ESTADO PRIMEIRO";

            List<Customer> customers = bll.LoadCustomers();
            customers.Insert(0, new Customer() { Customer_Id = "", Name_Company = "NÃO FILTRAR" });
            cbCustomer.ItemsSource = customers;
            cbCustomer.SelectedIndex = -1;

            isLoaded = true;
        }

        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {
            // Focus passes through other controls before the search, so the control being edited
            // loses focus and commits typed input, such as a date, before LoadData reads it.
            gridReport.Focus();
            cbCustomer.Focus();
            btnSearch.Focus();
            this.LoadData();
        }

        private void cbUF_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // May reset the selection to -1 when the placeholder was picked; that reset raises
            // this handler again and leaves the city combo disabled.
            cb_SelectionChanged(sender, e);
            try
            {
                // The key is the value sent as the filter and the value is the text shown; the ""
                // key is the no-filter placeholder.
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("", "NÃO FILTRAR");

                cbCity.ItemsSource = null;
                cbCity.IsEnabled = cbUF.SelectedIndex > 0;
                cbCity.WaterMark = cbCity.IsEnabled ? "CIDADE" : "SELECIONE UM ESTADO PRIMEIRO";

                if (cbCity.IsEnabled && cbUF.SelectedIndex > 0)
                {
                    // Keeps the entries for the selected state, sorts them by Item2 and keeps one
                    // of each Item2. For example, ("X","b"), ("X","a"), ("X","b") and ("Y","c")
                    // with state X give ["a","b"].
                    List<String> emails = citys.FindAll(x => x.Item1.Equals(cbUF.SelectedValue.ToString())).OrderBy(x => x.Item2).GroupBy(x => x.Item2).Select(x => x.First().Item2).ToList();

                    foreach (string email in emails)
                    {
                        // Dictionary.Add throws on a duplicate key, so skipping empty names also
                        // avoids a clash with the placeholder's "" key.
                        if (!string.IsNullOrEmpty(email))
                        {
                            dic.Add(email, email);
                        }
                    }
                }

                cbCity.ItemsSource = null;
                cbCity.ItemsSource = dic;
            }
            catch (Exception ex)
            {
                // Logs the exception, then rethrows it to the caller.
                CP.CrossCutting.Log.BaseLogger.Instance.Error(ex); throw ex;
            }
        }

        private void cbRepresentative_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            cb_SelectionChanged(sender, e);
            ComboBox cb = (sender as ComboBox);
            // Index 0 is the placeholder, so only a real entry yields a partner id; otherwise it
            // is "".
            string partnerId = cb.SelectedIndex > 0 ? cb.SelectedValue.ToString() : "";
        }

        /// <summary>
        /// Refills the customer combo with the customers whose Partner_Id is the given partner or
        /// one of the partners LoadSupervisors returns for it, with the placeholder first and no
        /// selection.
        /// </summary>
        private void FilterCustomerByPartnerId(string partnerId)
        {

            List<Partner> supervisors = new BLLReportAbcCurve(CALVITORApp).LoadSupervisors(partnerId);
            List<string> partners = new List<string>() { partnerId };
            supervisors.ForEach(x => partners.Add(x.Partner_Id));

            BLLReportAbcCurve bll = new BLLReportAbcCurve(CALVITORApp);
            List<Customer> customers = bll.LoadCustomers();
            customers = customers.FindAll(x => partners.Contains(x.Partner_Id));
            customers.Insert(0, new Customer() { Customer_Id = "", Name_Company = "NÃO FILTRAR" });
            cbCustomer.ItemsSource = customers;
            cbCustomer.SelectedIndex = -1;
        }

        public void LoadData()
        {
            try
            {
                // SelectedDate.Value throws when a picker is empty, so the catch below shows the
                // same invalid-period message as a failed VerifyPeriods check.
                if (!BLLReportAbcCurve.VerifyPeriods(dpSinceP1.SelectedDate.Value.Date, dpUntilP1.SelectedDate.Value.Date, dpSinceP2.SelectedDate.Value.Date, dpUntilP2.SelectedDate.Value.Date))
                {
                    CALVITORManager.ShowTempMessage(false, "PERÍODOS INVÁLIDOS, FAVOR VERIFICAR.", this);
                    return;
                }
            }
            catch
            {
                CALVITORManager.ShowTempMessage(false, "PERÍODOS INVÁLIDOS, FAVOR VERIFICAR.", this);
                return;
            }

            // Clears the previous result and hides paging while the new search runs.
            pagingPanel.Visibility = Visibility.Collapsed;
            ContentPresenter.Content = null;
            list = new List<DyncMultiLevelRow>();
            // Built here on the UI thread because controls cannot be read from the worker thread;
            // the worker receives it only as its argument.
            Dictionary<string, object> param = BuildParam();

            ucLoader.Visibility = Visibility.Visible;
            backgroundWorker = new BackgroundWorker();
            backgroundWorker.WorkerReportsProgress = true;
            backgroundWorker.WorkerSupportsCancellation = true;
            backgroundWorker.DoWork += new DoWorkEventHandler(backgroundWorker_DoWork);
            backgroundWorker.ProgressChanged += new ProgressChangedEventHandler(backgroundWorker_ProgressChanged);
            backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker_RunWorkerCompleted);
            backgroundWorker.RunWorkerAsync(param);
        }


        /// <summary>
        /// Runs on a pool thread, so it uses only e.Argument and touches no control.
        /// </summary>
        public void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                BLLReportAbcCurveFamilyProduct bll = new BLLReportAbcCurveFamilyProduct(CALVITORApp, e.Argument as Dictionary<string, object>);

                // The result is the list of report rows that RunWorkerCompleted reads back as
                // List<DyncMultiLevelRow>.
                e.Result = bll.BuildReport();
            }
            catch (Exception ex)
            {
                Console.WriteLine("backgroundWorker_DoWork ERROR : " + ex.ToString());
                // A failed build is reported as cancelled, so RunWorkerCompleted hides the loader
                // and shows an error.
                e.Cancel = true;
            }
        }

        public void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }

        public void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (e.Cancelled)
                {
                    ucLoader.Visibility = Visibility.Collapsed;
                    CALVITORManager.ShowTempMessage(false, "ERRO AO CARREGAR O RELATÓRIO.", this);
                    return;
                }


                // Runs on the UI thread, so the controls can be updated from here.
                list = e.Result as List<DyncMultiLevelRow>;
                // BuildParam(true) puts display names in place of ids, read from the combos as
                // they stand at completion, for the report dictionary's header data.
                BLLReportAbcCurveFamilyProduct bll = new BLLReportAbcCurveFamilyProduct(CALVITORApp, BuildParam(true));

                dic = bll.BuildReportDictionary(DateTime.Now, list, this.Title);

                pagingPanel.Visibility = list.Count > 0 ? Visibility.Visible : Visibility.Collapsed;
                // For example, 45 rows with a PageSize of 20 give Ceiling(2.25) = 3 pages.
                MaxPage = (int)Math.Ceiling((double)list.Count / (double)PageSize);
                txtMaxPage.Text = MaxPage.ToString();
                // Writing "0" first makes sure the text really changes even if it already read
                // "1". That raises TextChanged and starts the debounce that renders page 1 after
                // 1.5 seconds.
                txtCurrentPage.Text = "0";
                txtCurrentPage.Text = "1";

                ucLoader.Visibility = Visibility.Collapsed;
            }
            catch (Exception ex)
            {
                CP.CrossCutting.Log.BaseLogger.Instance.Error(ex); throw ex;
            }
        }

        private void BuildTableConfig()
        {
            // The ten column definitions and the ten alignments match by index; a column added to
            // one list needs an entry in the other.
            dync = new DyncMultiLevelTable()
            {
                FontSize = 12,
                GridClickStyle = App.ApplicationStyles["GridMouseOver"] as Style,
                TextBlockRowStyle = App.ApplicationStyles["CALVITORDataGridTexBlockCellGrid"] as Style,
                Scroll1 = scroll1,
                Scroll2 = scroll2,
                ColumsDefinitions = new List<ColumnDefinition>() 
                { 
                    new ColumnDefinition() { Width=new GridLength(1, GridUnitType.Star), MinWidth = 200 },
                    new ColumnDefinition() { Width=new GridLength(140), MinWidth = 140 },
                    new ColumnDefinition() { Width=new GridLength(90), MinWidth = 90 },
                    new ColumnDefinition() { Width=new GridLength(80), MinWidth = 80 },
                    new ColumnDefinition() { Width=new GridLength(100), MinWidth = 100 },
                    new ColumnDefinition() { Width=new GridLength(70), MinWidth = 70 },
                    new ColumnDefinition() { Width=new GridLength(100), MinWidth = 100 },
                    new ColumnDefinition() { Width=new GridLength(100), MinWidth = 100 },
                    new ColumnDefinition() { Width=new GridLength(100), MinWidth = 100 },
                    new ColumnDefinition() { Width=new GridLength(100), MinWidth = 100 },
                },
                ColumsTextAlignment = new List<string>() { "Left", "Right", "Center", "Right", "Right", "Center", "Right", "Center", "Center", "Center" }
            };

            // Called after all properties are set and before any RebuildTable call.
            dync.Configure();
        }

        private void cb_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ComboBox cb = (sender as ComboBox);
            // Clears the selection when nothing is selected or the placeholder (empty value at
            // index 0) is picked. The -1 raises SelectionChanged again, but with a null value it
            // sets -1 again, which changes nothing, so the calls stop.
            if (cb.SelectedValue == null || (System.String.IsNullOrEmpty(cb.SelectedValue.ToString()) && cb.SelectedIndex == 0))
            {
                cb.SelectedIndex = -1;
            }
        }

        private void UserControl_Unloaded(object sender, RoutedEventArgs e)
        {
            if (ParentView != null)
            {
                // Removing a new delegate instance works because C# delegates compare equal by
                // target and method.
                this.ParentView.btnExportExcel.Click -= new RoutedEventHandler(btnExportExcel_Click);
            }
        }

        private void btnExportExcel_Click(object sender, RoutedEventArgs e)
        {
            // Refused while a search is running or when the last search returned no rows.
            if (ucLoader.Visibility == Visibility.Visible || list.Count == 0)
                return;

            // Passed by ref, so the call may replace the field's dictionary as well as fill it.
            BLLReportAbcCurve.CreateBuildLines(list, ref dic);

            // The file name ends with a 17-digit timestamp to the millisecond, so repeated exports
            // get distinct names.
            AccompanimentView.Export(BLLReportDictionaries.TemplateType.EXCEL_ABC_period_comp, dic, "report_template_abc_period_comp", string.Format("Curva ABC Comparada - Famílias e Produtos {0}", DateTime.Now.ToString("yyyyMMddHHmmssfff")));
        }

        private Dictionary<string, object> BuildParam(bool export = false)
        {
            // Keys are the control names; an empty combo becomes "". The radio and check values
            // use IsChecked.Value, which throws if a box is in its null state.
            Dictionary<string, object> param = new Dictionary<string, object>() 
                {
                    { "dpSinceP1", dpSinceP1.SelectedDate },
                    { "dpUntilP1", dpUntilP1.SelectedDate },
                    { "dpSinceP2", dpSinceP2.SelectedDate },
                    { "dpUntilP2", dpUntilP2.SelectedDate },
                    { "cbRepresentative", cbRepresentative.SelectedValue == null ? "" : cbRepresentative.SelectedValue },
                    { "cbSupervisor", cbSupervisor.SelectedValue == null ? "" : cbSupervisor.SelectedValue },
                    { "cbCustomer", cbCustomer.SelectedValue == null ? "" : cbCustomer.SelectedValue },
                    { "cbUF", cbUF.SelectedValue == null ? "" : cbUF.SelectedValue },
                    { "cbCity", cbCity.SelectedValue == null ? "" : cbCity.SelectedValue },
                    { "rdbPurchased", rdbPurchased.IsChecked.Value },
                    { "rdbBilled", rdbBilled.IsChecked.Value },
                    { "chkBonif", chkBonif.IsChecked.Value },
                    { "cbMarca", cbMarca.SelectedValue == null ? "" : cbMarca.SelectedValue }
                };

            // For export the representative, supervisor and customer ids are replaced by names;
            // state and city keep their values, and city keys are already the names.
            if (export)
            {
                param["cbRepresentative"] = cbRepresentative.SelectedValue == null ? "" : (cbRepresentative.SelectedItem as Partner).Name_Full;
                param["cbSupervisor"] = cbSupervisor.SelectedValue == null ? "" : (cbSupervisor.SelectedItem as Partner).Name_Full;
                if (cbCustomer.SelectedValue != null)
                {
                    param["cbCustomer"] = (cbCustomer.SelectedItem as Customer).Name_Company;
                }

            }

            return param;
        }

        private void ChangePage_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Convert.ToInt32 throws on non-numeric text, which is logged and rethrown by the
                // catch.
                int nPage = System.Convert.ToInt32(txtCurrentPage.Text.ToString());

                // First and Previous do nothing on page 1, and Next and Last do nothing on the
                // last page.
                if (nPage == 1 && ((sender as Button).Name.Equals(btnPrevious.Name) || (sender as Button).Name.Equals(btnFirst.Name)))
                {
                    return;
                }

                if (nPage == MaxPage && ((sender as Button).Name.Equals(btnNext.Name) || (sender as Button).Name.Equals(btnLast.Name)))
                {
                    return;
                }

                if ((sender as Button).Name.Equals(btnFirst.Name))
                {
                    nPage = 1;
                }
                else if ((sender as Button).Name.Equals(btnPrevious.Name))
                {
                    nPage = nPage - 1;
                }
                else if ((sender as Button).Name.Equals(btnNext.Name))
                {
                    nPage = nPage + 1;
                }
                else if ((sender as Button).Name.Equals(btnLast.Name))
                {
                    nPage = this.MaxPage;
                }

                // Clamps results such as Last with MaxPage 0, which would otherwise give page 0.
                if (nPage < 1)
                {
                    nPage = 1;
                }

                // Changing the text raises TextChanged, which starts a new debounce timer; the
                // Stop below cancels it so the button renders at once, without the 1.5-second
                // delay.
                txtCurrentPage.Text = nPage.ToString();

                if (changeTimer != null)
                {
                    changeTimer.Stop();
                }

                ChangePage();
            }
            catch (Exception ex)
            {
                CP.CrossCutting.Log.BaseLogger.Instance.Error(ex); throw ex;
            }
        }

        /// <summary>
        /// Each change restarts a 1.5-second timer, so typing "12" renders only page 12 and not
        /// page 1 first.
        /// </summary>
        private void txtCurrentPage_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                if (changeTimer != null)
                {
                    changeTimer.Stop();
                }

                changeTimer = new DispatcherTimer();
                changeTimer.Interval = TimeSpan.FromSeconds(1.5);
                changeTimer.Tick += delegate(object s, EventArgs a)
                {
                    ChangePage();
                };

                changeTimer.Start();

            }
            catch (Exception ex)
            {
                CP.CrossCutting.Log.BaseLogger.Instance.Error(ex); throw ex;
            }
        }

        private void ChangePage()
        {
            // Stopping here makes each timer tick render once, and clears a pending debounce when
            // a button renders directly.
            if (changeTimer != null)
            {
                changeTimer.Stop();
            }

            int nPage;
            if (!int.TryParse(txtCurrentPage.Text, out nPage))
                return;

            // Page numbers above MaxPage are ignored and leave the grid showing the previous page,
            // unless the last search returned no rows; an empty or non-numeric entry is ignored.
            if (nPage > this.MaxPage && this.MaxPage > 0)
                return;

            // Page 3 with a PageSize of 20 skips 40 rows and takes rows 41 to 60. A typed 0 or
            // negative page gives a negative Skip, which LINQ treats as 0, so the first page's
            // rows show.
            List<DyncMultiLevelRow> current = list.Skip((nPage - 1) * PageSize).Take(PageSize).ToList();

            // Replaces the grid content with only the current page's rows, using the layout from
            // BuildTableConfig.
            dync.RebuildTable(gridReport, current);
        }

        private void cbMarca_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Index 0 is the "NÃO FILTRAR" brand entry; clearing it makes BuildParam send "" for
            // the brand.
            if (cbMarca.SelectedIndex == 0)
            {
                cbMarca.SelectedIndex = -1;
            }
        }
    }
}
