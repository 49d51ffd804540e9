/*
 * Runs a comparative ABC curve report by representative over two date periods, fetches the rows on
 * a background worker and shows them page by page in a multi-level table. Loading fills the filter
 * combos and the default dates once. A search checks the periods, packs the filters with
 * BuildParam and hands them to the worker, whose completion handler stores the rows, builds the
 * export dictionary and sets the page count. The paging buttons and the page box both end in
 * ChangePage, with typed input delayed by changeTimer. While the view is loaded, the parent's
 * Excel button exports list and dic.
 */
namespace CALVITOR.CP.Windows.Views.Accompaniment.ABCCurve
{
    using CALVITOR.BLL;
    using CALVITOR.BLL.Reports;
    using CALVITOR.CP.BLL;
    using CALVITOR.CP.Controls.UserControls;
    using CALVITOR.CP.CrossCutting.Log;
    using CALVITOR.CP.Model;
    using CALVITOR.Model;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Threading;

    /// <summary>
    /// Interaction logic for ABCRepresentativeView.xaml
    /// </summary>
    public partial class ABCRepresentativeView
    {
        /// <summary>
        /// Set at the end of the first Loaded, so later Loaded events skip the combo and date
        /// setup.
        /// </summary>
        bool isLoaded = false;
        private CALVITORApplication CALVITORApp;
        /// <summary>
        /// Page count from the last search; 0 when it returned no rows.
        /// </summary>
        private int MaxPage;

        public System.Collections.Generic.List<Customer> allCustomers { get; set; }
        /// <summary>
        /// One table instance, configured in BuildTableConfig and reused by every ChangePage to
        /// redraw gridReport.
        /// </summary>
        private DyncMultiLevelTable dync = new DyncMultiLevelTable();
        /// <summary>
        /// All rows of the last search, of which ChangePage shows one page at a time; replaced on
        /// each search, empty until a search completes.
        /// </summary>
        private List<DyncMultiLevelRow> list = new List<DyncMultiLevelRow>();
        /// <summary>
        /// Timer for the page box: each edit replaces it, so ChangePage runs only 1.5 seconds after
        /// the last edit.
        /// </summary>
        private DispatcherTimer changeTimer;
        /// <summary>
        /// Export data built when a search completes; the Excel export adds the row lines to it.
        /// </summary>
        private Dictionary<string, object> dic = new Dictionary<string, object>();

        public AccompanimentView ParentView { get; set; }
        public string Title { get; set; }
        private BackgroundWorker backgroundWorker = new BackgroundWorker();
        /// <summary>
        /// Rows per page, worked out from the primary screen height when the view is created.
        /// </summary>
        private int PageSize = BLLReportAbcCurve.ABCPageSize(SystemParameters.PrimaryScreenHeight);

        public ABCRepresentativeView()
        {
            InitializeComponent();
            this.CALVITORApp = CALVITORManager.Application();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Subscribed on every Loaded, before the isLoaded guard, so a view that was unloaded
            // and loaded again gets the handler back; Unloaded removes it.
            if (this.ParentView != null)
            {
                this.ParentView.btnExportExcel.Click += btnExportExcel_Click;
            }

            // Everything below runs only on the first load.
            if (this.isLoaded) { return; }

            BuildTableConfig();
            // Period 1 defaults to yesterday and period 2 to today.
            this.dpSinceP1.SelectedDate = DateTime.Now.AddDays(-1);
            this.dpUntilP1.SelectedDate = DateTime.Now.AddDays(-1);
            this.dpSinceP2.SelectedDate = DateTime.Now;
            this.dpUntilP2.SelectedDate = DateTime.Now;
            Partner p = new BLLPartner(this.CALVITORApp).FindById(((CALVITORSettings)CALVITORApp.Settings).PartnerId);
            BLLReportAbcCurve l = new BLLReportAbcCurve(this.CALVITORApp);

            // For a supervisor the second column of gridRow1 is collapsed to zero width.
            if (p.IsSupervisor())
            {
                gridRow1.ColumnDefinitions[1].Width = new GridLength(0);
            }

            List<PriceGroup> groups = l.LoadPriceGroup();
            // An empty-id "NÃO FILTRAR" entry at index 0 stands for no filter; the selection
            // handlers clear it, so BuildParam sends "" for that filter.
            groups.Insert(0, new PriceGroup() { Price_Group_Id = "", Name = "NÃO FILTRAR" });
            this.cbPriceGroup.ItemsSource = groups;

            List<Partner> Supervisors = new BLLPartner(this.CALVITORApp).FindSupervisors(CALVITORApp, ((CALVITORSettings)CALVITORApp.Settings).PartnerId, false);

            Supervisors.Insert(0, new Partner() { Partner_Id = "", Name = "NÃO FILTRAR" });

            this.cbSupervisor.ItemsSource = Supervisors;
            // Starts with nothing selected, which BuildParam also sends as "".
            this.cbSupervisor.SelectedIndex = -1;

            List<Brand> marca = l.LoadBrands();
            marca.Insert(0, new Brand() { Brand_Id = "", Brand_Desc = "NÃO FILTRAR" });
            this.cbMarca.IsEnabled = true;
            this.cbMarca.ItemsSource = marca;
            this.cbMarca.SelectedIndex = 0;

            this.isLoaded = true;
        }

        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {
            // Moving focus across these controls ends any edit in progress, so the values are
            // current when LoadData reads them.
            this.cbPriceGroup.Focus();
            this.chkBonif.Focus();
            this.gridReport.Focus();
            this.btnSearch.Focus();

            LoadData();
        }

        public void LoadData()
        {
            // A date picker with no date throws on .Value, and the catch turns that into the same
            // invalid-periods message as a failed check.
            try {
                if (!BLLReportAbcCurve.VerifyPeriods(this.dpSinceP1.SelectedDate.Value.Date
                    , this.dpUntilP1.SelectedDate.Value.Date
                    , this.dpSinceP2.SelectedDate.Value.Date
                    , this.dpUntilP2.SelectedDate.Value.Date))
                {
                    CALVITORManager.ShowTempMessage(false, "PERÍODOS INVÁLIDOS, FAVOR VERIFICAR.", this);
                    return;
                }
            }
            catch {
                CALVITORManager.ShowTempMessage(false, "PERÍODOS INVÁLIDOS, FAVOR VERIFICAR.", this);
                return;
            }

            // Clears the old page, table and rows so nothing stale shows while the new search
            // runs.
            this.pagingPanel.Visibility = Visibility.Hidden;
            this.ContentPresenter.Content = null;
            this.list = new List<DyncMultiLevelRow>();

            // Built here on the UI thread, since the worker thread cannot read WPF controls.
            Dictionary<string, object> param = BuildParam();
            this.ucLoader.Visibility = Visibility.Visible;
            // A new worker for each search, so each search's handlers are attached to a fresh
            // instance.
            this.backgroundWorker = new BackgroundWorker
            {
                WorkerReportsProgress = true,
                WorkerSupportsCancellation = true
            };
            this.backgroundWorker.DoWork += new DoWorkEventHandler(backgroundWorker_DoWork);
            this.backgroundWorker.ProgressChanged += new ProgressChangedEventHandler(backgroundWorker_ProgressChanged);
            this.backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker_RunWorkerCompleted);

            this.backgroundWorker.RunWorkerAsync(param);
        }

        public void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                e.Result = new BLLReportAbcCurveRepresentative(CALVITORApp, e.Argument as Dictionary<string, object>).BuildReport();
            }
            catch (Exception ex)
            {
                Console.WriteLine("backgroundWorker_DoWork ERROR : " + ex.ToString());
                // Marking the result cancelled hides the loader and shows an error; the error
                // details only go to the console.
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
                    this.ucLoader.Visibility = Visibility.Hidden;
                    CALVITORManager.ShowTempMessage(false, "ERRO AO CARREGAR O RELATÓRIO.", this);
                    return;
                }

                // RunWorkerCompleted runs on the UI thread, so the rows can be stored and controls
                // updated directly.
                this.list = (e.Result as List<DyncMultiLevelRow>);

                // BuildParam(true) puts the price group name instead of its id into the export
                // header data.
                BLLReportAbcCurveRepresentative bll = new BLLReportAbcCurveRepresentative(this.CALVITORApp, BuildParam(true));
                this.dic = bll.BuildReportDictionary(DateTime.Now
                    , this.list
                    , this.Title);

                this.pagingPanel.Visibility = this.list.Count > 0 ? Visibility.Visible : Visibility.Collapsed;
                // Rounds up, so a partial last page counts: 45 rows with PageSize 20 gives
                // Ceiling(2.25) = 3 pages.
                this.MaxPage = (int)Math.Ceiling((this.list.Count / (double)this.PageSize));
                this.txtMaxPage.Text = MaxPage.ToString();
                // Setting "0" and then "1" makes sure TextChanged fires even when the box already
                // reads "1", so the debounce timer shows page 1.
                this.txtCurrentPage.Text = "0";
                this.txtCurrentPage.Text = "1";

                this.ucLoader.Visibility = Visibility.Hidden;
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        private void BuildTableConfig()
        {
            // The ten column definitions and the ten alignments match by index. The first column
            // takes the remaining width, but never less than 200.
            this.dync = new DyncMultiLevelTable()
            {
                FontSize = 12,
                GridClickStyle = App.ApplicationStyles["GridMouseOver"] as Style,
                TextBlockRowStyle = App.ApplicationStyles["CALVITORDataGridTexBlockCellGrid"] as Style,
                Scroll1 = this.scroll1,
                Scroll2 = this.scroll2,
                ColumsDefinitions = new List<ColumnDefinition>
                {
                    new ColumnDefinition { Width = new GridLength(1,GridUnitType.Star), MinWidth = 200 }

                    ,new ColumnDefinition{ Width = new GridLength(140),MinWidth=140 }
                    ,new ColumnDefinition{ Width = new GridLength(90),MinWidth=90 }
                    ,new ColumnDefinition{ Width = new GridLength(80),MinWidth=80 }
                    ,new ColumnDefinition{ Width = new GridLength(100),MinWidth=100 }

                    ,new ColumnDefinition{ Width = new GridLength(70),MinWidth=70 }
                    ,new ColumnDefinition{ Width = new GridLength(100),MinWidth=100 }
                    ,new ColumnDefinition{ Width = new GridLength(100),MinWidth=100 }
                    ,new ColumnDefinition{ Width = new GridLength(100),MinWidth=100 }
                    ,new ColumnDefinition { Width = new GridLength(100),MinWidth = 100 }
                },
                ColumsTextAlignment = new List<string> { "Left", "Right", "Center", "Right", "Right", "Center", "Right", "Center", "Center", "Center" }
            };

            // Called once the table is fully set up; ChangePage later calls RebuildTable on this
            // same instance.
            this.dync.Configure();
        }

        private void cb_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            var combo = sender as System.Windows.Controls.ComboBox;
            // Reads as null, or (empty value and index 0). Selecting the "NÃO FILTRAR" placeholder
            // clears the selection, so the filter goes out as "".
            if (combo.SelectedValue == null || string.IsNullOrEmpty(combo.SelectedValue.ToString()) && combo.SelectedIndex == 0)
            {
                combo.SelectedIndex = -1;
            }
        }

        private void UserControl_Unloaded(object sender, RoutedEventArgs e)
        {
            // Detaches the parent's Excel handler so a hidden view does not export.
            if (this.ParentView != null)
            {
                this.ParentView.btnExportExcel.Click -= btnExportExcel_Click;
            }
        }

        private void btnExportExcel_Click(object sender, RoutedEventArgs e)
        {
            // No export while a search is running or when there are no rows.
            if (this.ucLoader.Visibility == Visibility.Visible || this.list.Count == 0)
            {
                return;
            }

            // Passed by ref, so dic may be replaced with the dictionary that has the lines added.
            BLLReportAbcCurve.CreateBuildLines(this.list, ref this.dic);
            // The yyyyMMddHHmmssfff stamp adds the time down to the millisecond to the file name.
            AccompanimentView.Export(BLLReportDictionaries.TemplateType.EXCEL_ABC_period_comp, this.dic, "report_template_abc_period_comp", "Curva ABC Comparada - Representante " + DateTime.Now.ToString("yyyyMMddHHmmssfff"));
        }

        private Dictionary<string, object> BuildParam(bool export = false)
        {
            // Keys are read by the report classes. Combos with no selection give "". isRAMO is
            // always true, and the checkbox values use .Value on their nullable IsChecked.
            Dictionary<string, object> param = new Dictionary<string, object>
            {
                { "dpSinceP1", this.dpSinceP1.SelectedDate },
                { "dpUntilP1", this.dpUntilP1.SelectedDate },
                { "dpSinceP2", this.dpSinceP2.SelectedDate },
                { "dpUntilP2", this.dpUntilP2.SelectedDate },
                { "cbSupervisor", this.cbSupervisor.SelectedValue == null ? "" : this.cbSupervisor.SelectedValue },
                { "cbPriceGroup", this.cbPriceGroup.SelectedValue == null ? "" : this.cbPriceGroup.SelectedValue },
                { "isRAMO", true },
                { "chkBonif",this.chkBonif.IsChecked.Value },
				{ "rdbBilled", this.rdbBilled.IsChecked.Value},
                { "rdbPurchased", this.rdbPurchased.IsChecked.Value},
                { "cbMarca", this.cbMarca.SelectedValue == null ? "" : this.cbMarca.SelectedValue }
            };

            // Only for export: the price group id is replaced with the selected group's name.
            if (export && this.cbPriceGroup.SelectedValue != null)
            {
                param["cbPriceGroup"] = (this.cbPriceGroup.SelectedItem as PriceGroup).Name;
            }

            return param;
        }

        private void ChangePage_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Text that is not a number throws here; the catch logs the error and throws it
                // again.
                int CurrentPage = Convert.ToInt32(this.txtCurrentPage.Text.ToString());

                // At the edges the button click does nothing: First and Previous on page 1, and
                // Next and Last on MaxPage.
                if (CurrentPage == 1)
                {
                    if ((sender as Button).Name.Equals(btnPrevious.Name) || (sender as Button).Name.Equals(btnFirst.Name))
                    {
                        return;
                    }
                }
                if (CurrentPage == MaxPage)
                {
                    if ((sender as Button).Name.Equals(btnNext.Name) || (sender as Button).Name.Equals(btnLast.Name))
                    {
                        return;
                    }
                }

                if ((sender as Button).Name.Equals(btnFirst.Name))
                {
                    CurrentPage = 1;
                }
                else if ((sender as Button).Name.Equals(btnPrevious.Name))
                {
                    CurrentPage--;
                }
                else if ((sender as Button).Name.Equals(btnNext.Name))
                {
                    CurrentPage++;
                }
                else if ((sender as Button).Name.Equals(btnLast.Name))
                {
                    CurrentPage = MaxPage;
                }

                // Keeps the page at 1 or above, for example after Previous from a page box that
                // held 0.
                if (CurrentPage < 1)
                {
                    CurrentPage = 1;
                }

                this.txtCurrentPage.Text = CurrentPage.ToString();

                // Setting the text above fired TextChanged and started a timer. Stopping it and
                // calling ChangePage now shows the page at once instead of after 1.5 seconds.
                if (this.changeTimer != null)
                {
                    this.changeTimer.Stop();
                }

                ChangePage();
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        private void txtCurrentPage_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            try
            {
                if (this.changeTimer != null)
                {
                    this.changeTimer.Stop();
                }

                // Each edit stops the earlier timer and starts a new one. Typing "1", "12" within
                // 1.5 seconds loads only page 12.
                changeTimer = new DispatcherTimer
                {
                    Interval = TimeSpan.FromSeconds(1.5),
                };

                changeTimer.Tick += (s, w) => {
                    ChangePage();
                };
                changeTimer.Start();
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        private void ChangePage()
        {
            // DispatcherTimer keeps ticking each interval, so it is stopped here to render the
            // page once.
            if (this.changeTimer != null)
            {
                this.changeTimer.Stop();
            }

            int CurrentPage;
            // Text that is not a number, such as an empty box while typing, leaves the table as it
            // is.
            if (!int.TryParse(this.txtCurrentPage.Text, out CurrentPage))
            {
                return;
            }

            // Pages past the end are ignored and the current table stays, unless the last search
            // returned no rows; page 0 or below gives a negative Skip, which LINQ treats as zero,
            // so the first page is shown.
            if (CurrentPage > MaxPage && MaxPage > 0)
            {
                return;
            }

            // Page 3 with PageSize 20 skips 40 rows and takes rows 41 to 60; the last page may be
            // shorter.
            var NewList = this.list.Skip((CurrentPage - 1) * this.PageSize).Take(this.PageSize).ToList();

            this.dync.RebuildTable(this.gridReport, NewList);
        }

        private void cbMarca_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            //caso seja a linha de nao filtrar ele não aceita selecionar, ele desmarca selecao.
            if (this.cbMarca.SelectedIndex == 0)
            {
                // SelectedValue then becomes null, and BuildParam sends "" as the brand filter.
                this.cbMarca.SelectedIndex = -1;
            }
        }

        private void cbPreposterous_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            //caso seja a linha de nao filtrar ele não aceita selecionar, ele desmarca selecao.
            if (this.cbSupervisor.SelectedIndex == 0)
            {
                // SelectedValue then becomes null, and BuildParam sends "" as the supervisor
                // filter.
                this.cbSupervisor.SelectedIndex = -1;
            }
        }
    }
}
