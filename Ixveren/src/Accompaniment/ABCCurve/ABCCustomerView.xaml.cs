/*
 * Collects filter choices for a customer ABC-curve report that compares two date periods, builds
 * the report rows on a BackgroundWorker, and shows them one page at a time in a grid. The Loaded
 * handler fills each filter combo box once and puts a "NÃO FILTRAR" entry at index 0. Choosing
 * that entry clears the combo's selection back to -1. LoadData checks the periods, builds the
 * parameters with BuildParam and starts the worker. On completion the rows are stored in list, the
 * export dictionary is built, MaxPage is computed, and the page text is set, which starts the
 * delayed paging that slices list into dync.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using CALVITOR.BLL;
using CALVITOR.BLL.Reports;
using CALVITOR.CP.Controls.UserControls;
using CALVITOR.CP.CrossCutting.Log;
using CALVITOR.CP.Model;
using CALVITOR.Model;

#endregion

namespace CALVITOR.CP.Windows.Views.Accompaniment.ABCCurve
{
    using Product = CALVITOR.Model.Product;

    /// <summary>
    ///     Interaction logic for ABCCustomerView.xaml
    /// </summary>
    public partial class ABCCustomerView : UserControl
    {
        /// <summary>
        /// Makes the filter setup in UserControl_Loaded run only once, even when Loaded fires again
        /// after the control re-enters the visual tree.
        /// </summary>
        private bool isLoaded;

        /// <summary>
        /// Export dictionary, rebuilt after each search from display-name parameters. The export
        /// button adds the row lines to it by ref through CreateBuildLines.
        /// </summary>
        private Dictionary<string, object> dic = new Dictionary<string, object>();
        /// <summary>
        /// All rows of the last search. ChangePage pages from it, and export reads it. LoadData
        /// empties it at the start of each search, so export does nothing until new rows arrive.
        /// </summary>
        private List<DyncMultiLevelRow> list = new List<DyncMultiLevelRow>();
        /// <summary>
        /// Pairs of (UF, city name) loaded once. cbUF_SelectionChanged filters them by Item1 to
        /// fill the city combo.
        /// </summary>
        private List<Tuple<string, string>> citys = new List<Tuple<string, string>>();
        private BackgroundWorker backgroundWorker = new BackgroundWorker();

        private DyncMultiLevelTable dync = new DyncMultiLevelTable();
        private readonly CALVITORApplication CALVITORApp;

        /// <summary>
        /// Number of pages in list, rounded up. It is 0 when the last search returned no rows.
        /// </summary>
        private int MaxPage;
        /// <summary>
        /// Delay timer that TextChanged on the page box restarts. Its tick calls ChangePage.
        /// </summary>
        private DispatcherTimer changeTimer;
        /// <summary>
        /// Rows per page, derived from the primary screen height and fixed when the control is
        /// constructed.
        /// </summary>
        private int PageSize = BLLReportAbcCurve.ABCPageSize(SystemParameters.PrimaryScreenHeight);

        public ABCCustomerView()
        {
            InitializeComponent();
            this.CALVITORApp = CALVITORManager.Application();
        }

        public AccompanimentView ParentView { get; set; }

        public string Title { get; set; }

        #region EVENTS

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Subscribing before the isLoaded check lets a later Loaded re-attach the export
            // handler that UserControl_Unloaded detaches.
            if (this.ParentView != null)
                this.ParentView.btnExportExcel.Click += this.btnExportExcel_Click;

            if (this.isLoaded)
                return;

            var bll = new BLLReportAbcCurve(this.CALVITORApp);

            this.BuildTableConfig();

            // Default periods are yesterday for the first period and today for the second.
            this.dpSinceP1.SelectedDate = DateTime.Now.AddDays(-1);
            this.dpUntilP1.SelectedDate = DateTime.Now.AddDays(-1);
            this.dpSinceP2.SelectedDate = DateTime.Now;
            this.dpUntilP2.SelectedDate = DateTime.Now;
            var partner = new BLLPartner(this.CALVITORApp).FindById(CALVITORApp.Settings.PartnerId);
            // Hides the first filter column for representatives and supervisors. For supervisors
            // it hides the second column as well.
            if(partner.IsRepresentative() || partner.IsSupervisor())
                this.gridFilter.ColumnDefinitions[0].Width = new GridLength(0);
            if (partner.IsSupervisor())
                this.gridFilter.ColumnDefinitions[1].Width = new GridLength(0);

            #region Representative

            var representatives = bll.LoadRepresentatives();
            // The no-filter entry has an empty id, so if it stays selected BuildParam still sends
            // "". Index -1 starts the combo with nothing selected.
            representatives.Insert(0, new Partner {Partner_Id = "", Name = "NÃO FILTRAR"});
            this.cbRepresentative.ItemsSource = representatives;
            this.cbRepresentative.SelectedIndex = -1;

            #endregion Representative

            #region Supervisor

            var supervisors = new BLLPartner(this.CALVITORApp).FindSupervisors(this.CALVITORApp, this.CALVITORApp.Settings.PartnerId, false);
            supervisors.Insert(0, new Partner {Partner_Id = "", Name = "NÃO FILTRAR"});
            this.cbSupervisor.ItemsSource = supervisors;
            this.cbSupervisor.SelectedIndex = -1;

            #endregion Supervisor

            #region UF

            var ufs = bll.LoadUFs();
            ufs.Insert(0, new RegionUF {UF = "", UF_Desc = "NÃO FILTRAR"});
            this.cbUF.ItemsSource = ufs;
            this.cbUF.SelectedIndex = -1;

            #endregion UF

            #region City

            // Cities stay in memory, and the city combo stays disabled because no UF is selected
            // yet.
            citys = bll.LoadCitys();
            this.cbCity.ItemsSource = null;
            this.cbCity.IsEnabled = this.cbUF.SelectedIndex > 0;
            this.cbCity.WaterMark = this.cbCity.IsEnabled ? "CIDADE" : "SELECIONE UM ESTADO PRIMEIRO";

            #endregion City

            #region Product Family

            // The family list comes from the BLL with its own no-filter label. BuildParam casts
            // its items to KeyValuePair<string, string>.
            this.cbFamily.ItemsSource = bll.LoadProductFamily("NÃO FILTRAR");

            #endregion Product Family

            #region Product

            var prods = bll.LoadProducts("");
            prods.Insert(0, new Product {Product_Id = "", Name = "NÃO FILTRAR"});
            this.cbProduct.ItemsSource = prods;
            this.cbProduct.SelectedIndex = -1;

            #endregion Product

            #region Brand

            var brands = bll.LoadBrands();
            brands.Insert(0, new Brand(){Brand_Id = "", Brand_Desc = "NÃO FILTRAR"});
            this.cbMarca.IsEnabled = true;
            this.cbMarca.ItemsSource = brands;
            // Index 0 is the brand no-filter entry. cbMarca_SelectionChanged maps that selection
            // to -1.
            this.cbMarca.SelectedIndex = 0;

            #endregion Brand

            this.isLoaded = true;
        }

        private void cbUF_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // When the no-filter UF is picked, this first sets cbUF back to -1, so the checks
            // below see index -1 and disable the city combo.
            this.cb_SelectionChanged(sender, e);

            try
            {
                // The city dictionary starts with the no-filter entry under an empty key.
                // Dictionary.Add throws on a repeated key, so city names are made distinct first.
                var cities = new Dictionary<string, string> {{"", "NÃO FILTRAR"}};
                this.cbCity.ItemsSource = null;
                this.cbCity.IsEnabled = this.cbUF.SelectedIndex > 0;
                this.cbCity.WaterMark = this.cbCity.IsEnabled ? "CIDADE" : "SELECIONE UM ESTADO PRIMEIRO";

                if (this.cbCity.IsEnabled && this.cbUF.SelectedIndex > 0)
                {
                    // For example, pairs (X,"B"), (X,"A"), (X,"A"), (Y,"C") with X selected give
                    // ["A","B"]. The pairs are filtered by UF, sorted, grouped by name and reduced
                    // to one name each.
                    var cities2 =
                        this.citys.FindAll(x => x.Item1.Equals(this.cbUF.SelectedValue.ToString()))
                            .OrderBy(x => x.Item2)
                            .GroupBy(x => x.Item2)
                            .Select(x => x.First().Item2)
                            .ToList();

                    // Empty city names are skipped because the empty key is already taken by the
                    // no-filter entry.
                    foreach (var city in cities2)
                        if (!string.IsNullOrEmpty(city))
                            cities.Add(city, city);
                }

                this.cbCity.ItemsSource = null;
                this.cbCity.ItemsSource = cities;
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        #endregion EVENTS

        #region AUXILIAR

        public void LoadData()
        {
            try
            {
                // SelectedDate.Value throws when a date picker is empty. The catch below turns
                // that into the same invalid-periods message.
                if(!BLLReportAbcCurve.VerifyPeriods(this.dpSinceP1.SelectedDate.Value.Date, this.dpUntilP1.SelectedDate.Value.Date, this.dpSinceP2.SelectedDate.Value.Date, this.dpUntilP2.SelectedDate.Value.Date))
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
            // Hides the paging and the old table and clears the rows before the worker starts, so
            // export and paging see no stale data while loading.
            this.pagingPanel.Visibility = Visibility.Collapsed;
            ContentPresenter.Content = null;
            this.list = new List<DyncMultiLevelRow>();
            // Parameters are read here on the UI thread, because the worker thread cannot read the
            // controls. They are passed as the worker argument.
            var param = this.BuildParam();
            ucLoader.Visibility = Visibility.Visible;
            // A new worker is created for each search, with the three handlers wired before
            // RunWorkerAsync.
            backgroundWorker = new BackgroundWorker();
            backgroundWorker.WorkerReportsProgress = true;
            backgroundWorker.WorkerSupportsCancellation = true;
            backgroundWorker.DoWork += new DoWorkEventHandler(backgroundWorker_DoWork);
            backgroundWorker.ProgressChanged += new ProgressChangedEventHandler(backgroundWorker_ProgressChanged);
            backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker_RunWorkerCompleted);
            backgroundWorker.RunWorkerAsync(param);
         }

        public void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Runs on a worker thread. It only builds the row list from the argument
                // dictionary and hands it back through e.Result.
                e.Result = new BLLReportAbcCurveCustomer(this.CALVITORApp, e.Argument as Dictionary<string, object>).BuildReportABCCustomer();
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                // Marking the work cancelled makes RunWorkerCompleted see Cancelled, hide the
                // loader and show an error, without reading e.Result.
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
                    this.ucLoader.Visibility = Visibility.Collapsed;
                    CALVITORManager.ShowTempMessage(false, "ERRO AO CARREGAR O RELATÓRIO.", this);
                    return;
                }

                // This runs back on the UI thread, so the controls below can be updated.
                this.list = e.Result as List<DyncMultiLevelRow>;

                // BuildParam(true) replaces ids with display names, so the report dictionary
                // carries readable filter labels.
                var bll = new BLLReportAbcCurveCustomer(this.CALVITORApp, this.BuildParam(true));
                
                this.dic = bll.BuildReportDictionary(DateTime.Now, this.list, this.Title);
                this.pagingPanel.Visibility = this.list.Count > 0 ? Visibility.Visible : Visibility.Collapsed;
                // For example, 45 rows with PageSize 20 give ceiling(2.25) = 3 pages. 0 rows give
                // 0 pages.
                MaxPage = (int)Math.Ceiling((double)this.list.Count / (double)PageSize);
                this.txtMaxPage.Text = MaxPage.ToString();
                // Setting "0" and then "1" makes TextChanged fire even when the box already showed
                // "1". That starts the timer that renders page 1 about 1.5 seconds later.
                this.txtCurrentPage.Text = "0";
                this.txtCurrentPage.Text = "1";
                this.ucLoader.Visibility = Visibility.Collapsed;
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw (ex);
            }
        }

        /// <summary>
        /// Ten column definitions and ten alignments, matched by index. The first column is
        /// star-sized with a 200 minimum, and the rest are fixed.
        /// </summary>
        private void BuildTableConfig()
        {
            this.dync = new DyncMultiLevelTable
            {
                FontSize = 12,
                GridClickStyle = App.ApplicationStyles["GridMouseOver"] as Style,
                TextBlockRowStyle = App.ApplicationStyles["CALVITORDataGridTexBlockCellGrid"] as Style,
                Scroll1 = scroll1,
                Scroll2 = scroll2,
                ColumsDefinitions = new List<ColumnDefinition>
                {
                    new ColumnDefinition {Width = new GridLength(1, GridUnitType.Star), MinWidth = 200},
                    new ColumnDefinition {Width = new GridLength(140), MinWidth = 140},
                    new ColumnDefinition {Width = new GridLength(90), MinWidth = 90},
                    new ColumnDefinition {Width = new GridLength(80), MinWidth = 80},
                    new ColumnDefinition {Width = new GridLength(100), MinWidth = 100},
                    new ColumnDefinition {Width = new GridLength(70), MinWidth = 70},
                    new ColumnDefinition {Width = new GridLength(100), MinWidth = 100},
                    new ColumnDefinition {Width = new GridLength(100), MinWidth = 100},
                    new ColumnDefinition {Width = new GridLength(100), MinWidth = 100},
                    new ColumnDefinition {Width = new GridLength(100), MinWidth = 100},
                },
                ColumsTextAlignment = new List<string>
                {
                    "Left",
                    "Right", "Center", "Right", "Right", "Center",
                    "Right", "Center", "Center", "Center"
                }
            };

            // Configure runs after all properties are assigned, so it sees the final column setup.
            this.dync.Configure();
        }

        #endregion AUXILIAR

        #region CONTROL METHODS

        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {
            this.cbRepresentative.Focus();
            this.cbSupervisor.Focus();
            this.gridReport.Focus();
            this.btnSearch.Focus();

            this.LoadData();
        }

        private void cbFamily_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            cb_SelectionChanged(sender, e);
        }

        private void cb_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var cb = sender as ComboBox;

            // && binds tighter than ||. The selection is cleared when SelectedValue is null, or
            // when it is empty and the no-filter entry at index 0 is chosen.
            if (cb.SelectedValue == null || string.IsNullOrEmpty(cb.SelectedValue.ToString()) && cb.SelectedIndex == 0)
                cb.SelectedIndex = -1;
        }

        private void cbMarca_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Picking the brand no-filter entry leaves the combo empty, so BuildParam sends "" for
            // the brand.
            if(this.cbMarca.SelectedIndex == 0)
                this.cbMarca.SelectedIndex = -1;
        }

        private void UserControl_Unloaded(object sender, RoutedEventArgs e)
        {
            if (this.ParentView != null)
                this.ParentView.btnExportExcel.Click -= this.btnExportExcel_Click;
        }

        private void btnExportExcel_Click(object sender, RoutedEventArgs e)
        {
            // Does nothing while a search is running or when the last search returned no rows.
            if (this.ucLoader.Visibility == Visibility.Visible || this.list.Count == 0)
                return;

            // The row lines are added to dic on each export call, after the report dictionary
            // built at completion.
            BLLReportAbcCurve.CreateBuildLines(this.list, ref this.dic);

            // The file name ends with a timestamp to the millisecond, for example "…Cliente
            // 20240101093015123".
            AccompanimentView.Export(
                CALVITOR.BLL.BLLReportDictionaries.TemplateType.EXCEL_ABC_period_comp, this.dic,
                "report_template_abc_period_comp", string.Format("Curva ABC Comparada - Cliente {0}", DateTime.Now.ToString("yyyyMMddHHmmssfff")));
        }

        /// <summary>
        /// Keys are named after the controls. Null selections become "". With export set, the
        /// representative, supervisor, family and product entries hold display names instead of
        /// ids.
        /// </summary>
        private Dictionary<string, object> BuildParam(bool export = false)
        {
            var param = new Dictionary<string, object>
            {
                {"dpSinceP1", this.dpSinceP1.SelectedDate},
                {"dpUntilP1", this.dpUntilP1.SelectedDate},
                {"dpSinceP2", this.dpSinceP2.SelectedDate},
                {"dpUntilP2", this.dpUntilP2.SelectedDate},
                {"cbRepresentative", this.cbRepresentative.SelectedValue == null ? "" : this.cbRepresentative.SelectedValue},
                {"cbSupervisor", this.cbSupervisor.SelectedValue == null ? "" : this.cbSupervisor.SelectedValue},
                {"cbFamily", this.cbFamily.SelectedValue == null ? "" : this.cbFamily.SelectedValue},
                {"cbUF", this.cbUF.SelectedValue == null ? "" : this.cbUF.SelectedValue},
                {"cbCity", this.cbCity.SelectedValue == null ? "" : this.cbCity.SelectedValue},
                {"cbProduct", this.cbProduct.SelectedValue == null ? "" : this.cbProduct.SelectedValue},
                {"chkBonif", chkBonif.IsChecked.Value},
                {"chkGroupHie", chkGroupHie.IsChecked.Value},
                {"rdbBilled", rdbBilled.IsChecked.Value},
                {"rdbPurchased", rdbPurchased.IsChecked.Value},
                {"cbMarca", this.cbMarca.SelectedValue == null ? "" : this.cbMarca.SelectedValue},
            };

            if (export)
            {
                param["cbRepresentative"] = this.cbRepresentative.SelectedValue == null ? "" : (this.cbRepresentative.SelectedItem as Partner).Name_Full;
                param["cbSupervisor"] = this.cbSupervisor.SelectedValue == null ? "" : (this.cbSupervisor.SelectedItem as Partner).Name_Full;

                if (this.cbFamily.SelectedValue != null)
                {
                    // Family items are key/value pairs, so the label reads "key - value".
                    var family = ((KeyValuePair<string, string>)this.cbFamily.SelectedItem);

                    param["cbFamily"] = family.Key + " - " + family.Value;
                }

                if (this.cbProduct.SelectedValue != null)
                    param["cbProduct"] = (this.cbProduct.SelectedItem as Product).Name_Full;
            }

            return param;
        }

        private void ChangePage_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Uses the page number currently in the box. Convert.ToInt32 throws on non-numeric
                // text, which is logged and rethrown below.
                var page = Convert.ToInt32(this.txtCurrentPage.Text.ToString());

                // First and Previous do nothing on page 1, and Next and Last do nothing on the
                // last page.
                if (page == 1 && (((Button)sender).Name.Equals(btnPrevious.Name) || ((Button)sender).Name.Equals(btnFirst.Name)))
                    return;

                if (page == MaxPage && (((Button)sender).Name.Equals(btnNext.Name) || ((Button)sender).Name.Equals(btnLast.Name)))
                    return;

                if (((Button)sender).Name.Equals(btnFirst.Name))
                    page = 1;
                else if (((Button)sender).Name.Equals(btnPrevious.Name))
                    page--;
                else if (((Button)sender).Name.Equals(btnNext.Name))
                    page++;
                else if (((Button)sender).Name.Equals(btnLast.Name))
                    page = MaxPage;

                // Keeps page at least 1. For example, Previous from a typed "0" gives -1, which
                // becomes 1.
                if (page < 1)
                    page = 1;

                this.txtCurrentPage.Text = page.ToString();
                // Setting the text above fires TextChanged, which starts a new timer. Stopping it
                // here and calling ChangePage directly shows the page at once instead of after 1.5
                // seconds.
                if (this.changeTimer != null)
                    this.changeTimer.Stop();

                ChangePage();
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        private void txtCurrentPage_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                // Each change stops the previous timer and starts a new one, so typing "1" then
                // "2" quickly renders page 12 only once, 1.5 seconds after the last key.
                if (this.changeTimer != null)
                    this.changeTimer.Stop();

                this.changeTimer = new DispatcherTimer();
                this.changeTimer.Interval = TimeSpan.FromSeconds(1.5);
                this.changeTimer.Tick += (s, w) =>
                {
                    ChangePage();
                };

                this.changeTimer.Start();
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        private void ChangePage()
        {
            // Stops the timer, so a tick or a button click renders a page only once.
            if (this.changeTimer != null)
                this.changeTimer.Stop();

            int page;
            if (!int.TryParse(this.txtCurrentPage.Text.ToString(), out page))
                return;

            // Numbers above MaxPage are ignored and the current table is kept, unless the last
            // search returned no rows. Text that is not a number is ignored the same way.
            if (page > MaxPage && MaxPage > 0)
                return;

            // For page 3 and PageSize 20 this skips 40 rows and takes rows 40 to 59. A page of 0
            // or below skips nothing and shows the first rows.
            var curList = this.list.Skip((page - 1) * PageSize).Take(PageSize).ToList();

            // dync replaces the grid's content with only the rows of the current page.
            this.dync.RebuildTable(this.gridReport, curList);
        }
        
        #endregion CONTROL METHODS
    }
}
