/*
 * Runs a comparative ABC curve report over two date periods, filtered by partner, location,
 * document type, customer, price group, family, product and brand, and grouped by up to two
 * levels. Loading fills every filter combo, and a search packs the filters into a dictionary on
 * the UI thread and hands it to a BackgroundWorker, which builds the rows off-thread. The
 * completed handler stores all rows in list, builds the export dictionary and sets up paging. Each
 * page is then cut from list and drawn into gridReport by the shared table builder. The parent
 * view's export button writes list and the dictionary to an Excel template.
 */
using CALVITOR.BLL;
using CALVITOR.BLL.Reports;
using CALVITOR.CP.BLL;
using CALVITOR.CP.Controls;
using CALVITOR.CP.Controls.UserControls;
using CALVITOR.CP.Controls.Validations;
using CALVITOR.CP.CrossCutting.Log;
using CALVITOR.CP.Model;
using CALVITOR.Model;
using CALVITOR.Model.Enum;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.ComponentModel;
using System.Windows.Threading;

namespace CALVITOR.CP.Windows.Views.Accompaniment.ABCCurve
{
    using Customer = CALVITOR.Model.Customer;
    using Product = CALVITOR.Model.Product;

    public partial class ABCGeneralView : UserControl
    {
        /// <summary>
        /// Owner view whose export button is wired in Loaded and unwired in Unloaded; when null,
        /// export is never hooked.
        /// </summary>
        public AccompanimentView ParentView { get; set; }

        /// <summary>
        /// Passed to the report dictionary builder after each search.
        /// </summary>
        public string Title { get; set; }

        public List<Customer> allCustomers { get; set; }

        /// <summary>
        /// Table builder that draws rows into gridReport; replaced and configured in
        /// BuildTableConfig before any rows are drawn.
        /// </summary>
        CALVITOR.CP.Controls.UserControls.DyncMultiLevelTable dync = new CALVITOR.CP.Controls.UserControls.DyncMultiLevelTable();
        /// <summary>
        /// Report dictionary built after each search and filled with rows only at export time.
        /// </summary>
        Dictionary<string, object> dic = new Dictionary<string, object>();
        /// <summary>
        /// Every row of the last search, unpaged; emptied when a search starts and used for both
        /// paging and export.
        /// </summary>
        List<CALVITOR.CP.Controls.UserControls.DyncMultiLevelRow> list = new List<CALVITOR.CP.Controls.UserControls.DyncMultiLevelRow>();
        BackgroundWorker backgroundWorker = new BackgroundWorker();
        /// <summary>
        /// Rows per page, derived once from the primary screen height.
        /// </summary>
        int PageSize = BLLReportAbcCurve.ABCPageSize(SystemParameters.PrimaryScreenHeight);
        /// <summary>
        /// Page count from the last completed search, used to cap navigation.
        /// </summary>
        int MaxPage;
        /// <summary>
        /// Debounce timer for typed page numbers; recreated on each text change.
        /// </summary>
        DispatcherTimer changeTimer;

        /// <summary>
        /// Set at the end of the first Loaded so later Loaded events don't reload lists or reset
        /// the user's filters.
        /// </summary>
        private bool isLoaded;

        CALVITORApplication CALVITORApp;

        public ABCGeneralView()
        {
            InitializeComponent();
            CALVITORApp = CALVITORManager.Application();
        }

        /// <summary>
        /// Hooks the export button on every load, then fills the filters and defaults only once.
        /// </summary>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // The subscription sits before the isLoaded guard so it pairs with the removal in
            // Unloaded each time the control is shown again.
            if (ParentView != null)
            {
                this.ParentView.btnExportExcel.Click += new RoutedEventHandler(btnExportExcel_Click);
            }
            if (isLoaded) return;
            // The hierarchy-group checkbox starts hidden and only appears once a level is set to
            // customer.
            chkGroupHie.Visibility = Visibility.Hidden;

            #region ReportWeekly

            BLLReportAbcCurve BLL = new BLLReportAbcCurve(CALVITORApp);

            #region Configure Table

            this.BuildTableConfig();

            #endregion

            #region Period
            // Period 1 defaults to yesterday and period 2 to today, giving a day-over-day
            // comparison.
            this.dpSinceP1.SelectedDate = DateTime.Now.AddDays(-1);
            this.dpUntilP1.SelectedDate = DateTime.Now.AddDays(-1);

            this.dpSinceP2.SelectedDate = DateTime.Now;
            this.dpUntilP2.SelectedDate = DateTime.Now;
            #endregion

            #region Partner
            Partner p = new CALVITOR.BLL.BLLPartner(CALVITORApp).FindById(CALVITORApp.Settings.PartnerId);
            // A representative loses column 0 of gridRow2, and a supervisor loses columns 0 and 1,
            // by setting their width to zero.
            if (p.IsRepresentative() || p.IsSupervisor())
                this.gridRow2.ColumnDefinitions[0].Width = new GridLength(0);
            if (p.IsSupervisor())
                this.gridRow2.ColumnDefinitions[1].Width = new GridLength(0);

            List<Partner> lPartner = BLL.LoadRepresentatives();
            // Each list gets a first entry with an empty id; choosing it is turned back into no
            // selection by the selection handlers, so BuildParam sends an empty filter.
            lPartner.Insert(0, new Partner() { Partner_Id = "", Name = "NÃO FILTRAR" });
            cbRepresentative.ItemsSource = lPartner;
            cbRepresentative.SelectedIndex = -1;
            #endregion

            #region Supervisor

            List<Partner> lsupervisor = new CALVITOR.BLL.BLLPartner(CALVITORApp).FindSupervisors(CALVITORApp, CALVITORApp.Settings.PartnerId, false);

            lsupervisor.Insert(0, new Partner() { Partner_Id = "", Name = "NÃO FILTRAR" });
            
            cbSupervisor.ItemsSource = lsupervisor;
            cbSupervisor.SelectedIndex = -1;
            cbSupervisor.IsEnabled = true;
            #endregion

            #region UF
            List<RegionUF> lUF = BLL.LoadUFs();
            lUF.Insert(0, new RegionUF() { UF = "", UF_Desc = "NÃO FILTRAR" });
            cbUF.ItemsSource = lUF;
            cbUF.SelectedIndex = -1;
            #endregion

            #region DocumentType
            List<DocumentType> documentType = BLL.LoadDocumentTypes();
            documentType.Insert(0, new DocumentType() { Document_Type_Id = "", Name = "NÃO FILTRAR" });
            cbDocumentType.ItemsSource = documentType;
            cbDocumentType.SelectedIndex = -1;
            #endregion

            #region Customers
            List<Customer> allCustomers = BLL.LoadCustomers();
            allCustomers.Insert(0, new Customer() { Customer_Id = "", Name_Company = "NÃO FILTRAR" });
            cbCustomer.ItemsSource = allCustomers;
            cbCustomer.SelectedIndex = -1;
            #endregion

            #region Price_Group
            List<PriceGroup> listPriceGroup = BLL.LoadPriceGroup();
            listPriceGroup.Insert(0, new PriceGroup() { Price_Group_Id = "", Name = "NÃO FILTRAR" });
            this.cbPriceGroup.ItemsSource = listPriceGroup;
            this.cbPriceGroup.SelectedIndex = -1;
            #endregion

            #region Family
            // The family list takes its placeholder text as an argument; it is bound as key/value
            // pairs, which BuildParam reads back for export.
            this.cbFamily.ItemsSource = BLL.LoadProductFamily("NÃO FILTRAR");
            this.cbFamily.SelectedIndex = -1;
            #endregion

            #region Product
            List<Product> listProducts = BLL.LoadProducts("");
            listProducts.Insert(0, new Product() { Product_Id = "", Name = "NÃO FILTRAR" });
            this.cbProduct.ItemsSource = listProducts;
            this.cbProduct.SelectedIndex = -1;
            #endregion

            #region Brand_Id
            List<Brand> listBrands = BLL.LoadBrands();
            listBrands.Insert(0, new Brand() { Brand_Id = "", Brand_Desc = "NÃO FILTRAR" });
            cbMarca.IsEnabled = true;
            cbMarca.ItemsSource = listBrands;
            // Brand starts at the placeholder entry, while the other combos start with nothing
            // selected.
            cbMarca.SelectedIndex = 0;
            #endregion

            #region "Remove Parent/Children"

            /*
             * Remove ITEMS of the LIST
             */

            if (CALVITORApp.Settings.PartnerId.StartsWith("PR"))
            {
                // When the partner id starts with "PR", the partner parent and partner children
                // grouping options are removed from both level combos. Each combo entry is cast to
                // ComboBoxItem and matched by its Tag.
                object itemToRemove = null;
                object itemToRemove2 = null;

                /*  Parent  */
                foreach (object item in cbLevel1.Items)
                {
                    if ((item as ComboBoxItem).Tag.Equals("PARTNER_PARENT_ID"))
                    {
                        itemToRemove = item;
                        break;
                    }
                }
                /*  Parent  */
                foreach (object item in cbLevel2.Items)
                {
                    if ((item as ComboBoxItem).Tag.Equals("PARTNER_PARENT_ID"))
                    {
                        itemToRemove2 = item;
                        break;
                    }
                }

                cbLevel1.Items.Remove(itemToRemove);
                cbLevel2.Items.Remove(itemToRemove2);
            }

            /*
             * Remove ITEMS of the LIST
             */
            if (CALVITORApp.Settings.PartnerId.StartsWith("PR"))
            {
                // Same removal as above for the children option; the two searches run one after
                // the other on the same combos.
                object itemToRemove = null;
                object itemToRemove2 = null;

                /*  Children  */

                foreach (object item in cbLevel1.Items)
                {
                    if ((item as ComboBoxItem).Tag.Equals("PARTNER_CHILDREN_ID"))
                    {
                        itemToRemove = item;
                        break;
                    }
                }
                /*  Children  */
                foreach (object item in cbLevel2.Items)
                {
                    if ((item as ComboBoxItem).Tag.Equals("PARTNER_CHILDREN_ID"))
                    {
                        itemToRemove2 = item;
                        break;
                    }
                }

                cbLevel1.Items.Remove(itemToRemove);
                cbLevel2.Items.Remove(itemToRemove2);
            }
            #endregion


            #endregion
            isLoaded = true;
        }

        /// <summary>
        /// Validates first, then runs the search.
        /// </summary>
        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {
            if (!ValidateFields()) return;
            this.gridReport.Focus();
            this.cbCustomer.Focus(); // Useful to close the Customers combobox
            this.btnSearch.Focus();
            LoadData();
        }

        /// <summary>
        /// Runs the shared required-field validation over this control and shows the resource
        /// message when any field fails.
        /// </summary>
        private bool ValidateFields()
        {
            bool isValid = CALVITOR.CP.Controls.Validations.ValidateFields.ValidateAllFields(this);

            if (!isValid)
            {
                CALVITORManager.ShowTempMessage(false, CALVITORManager.Resource("required_fields"), this);
            }

            return isValid;
        }


        /// <summary>
        /// Applies the shared placeholder reset before anything else.
        /// </summary>
        private void cbFamilys_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            cb_SelectionChanged(sender, e);
            string pFamilyId = cbFamily.SelectedIndex > 0 ? cbFamily.SelectedValue.ToString() : "";
        }

        /// <summary>
        /// Shows the hierarchy-group checkbox when either level is customer. Otherwise it unchecks
        /// the box, so a hidden box can't turn customer grouping into parent grouping in DoWork.
        /// </summary>
        private void cbLevel_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            cb_SelectionChanged(sender, e);

            chkGroupHie.Visibility = Visibility.Hidden;

            // SelectedValue is null when nothing is chosen, so it is checked before ToString.
            if (cbLevel1.SelectedValue != null && cbLevel1.SelectedValue.ToString().Equals(ABCLevel.CUSTOMER))
            {
                chkGroupHie.Visibility = Visibility.Visible;
            }
            if (cbLevel2.SelectedValue != null && cbLevel2.SelectedValue.ToString().Equals(ABCLevel.CUSTOMER))
            {
                chkGroupHie.Visibility = Visibility.Visible;
            }
            if (chkGroupHie.Visibility != Visibility.Visible)
                chkGroupHie.IsChecked = false;
        }

        /// <summary>
        /// Starts one report run. It validates the periods, clears the current rows and grid, reads
        /// the filters on the UI thread and passes them to a new worker.
        /// </summary>
        public void LoadData()
        {
            #region Validacao

            try
            {
                // An empty date picker makes .Value throw, which the catch reports with the same
                // invalid-period message.
                if (!BLLReportAbcCurve.VerifyPeriods(dpSinceP1.SelectedDate.Value.Date, dpUntilP1.SelectedDate.Value.Date, dpSinceP2.SelectedDate.Value.Date, dpUntilP2.SelectedDate.Value.Date))
                {
                    CALVITORManager.ShowTempMessage(false, "PERÍODOS INVÁLIDOS, FAVOR VERIFICAR.", this);
                    return;
                }
            }
            catch (Exception)
            {
                CALVITORManager.ShowTempMessage(false, "PERÍODOS INVÁLIDOS, FAVOR VERIFICAR.", this);
                return;
            }

            #endregion

            // Paging stays hidden until the completed handler knows the row count.
            pagingPanel.Visibility = Visibility.Hidden;

            ContentPresenter.Content = null;
            // A fresh empty list means a failed run redraws an empty grid and export is blocked
            // until a run succeeds.
            list = new List<CALVITOR.CP.Controls.UserControls.DyncMultiLevelRow>();

            #region ThreadWorker


            // Controls can only be read on the UI thread, so the filters are copied into a
            // dictionary here and the worker only sees that dictionary.
            Dictionary<string, object> param = BuildParam();
            ucLoader.Visibility = Visibility.Visible;

            // A new worker is created for each search, so handlers are attached once per run and
            // never stack on one instance.
            backgroundWorker = new BackgroundWorker();
            backgroundWorker.WorkerReportsProgress = true;
            backgroundWorker.WorkerSupportsCancellation = true;

            backgroundWorker.DoWork += backgroundWorker_DoWork;
            backgroundWorker.ProgressChanged += backgroundWorker_ProgressChanged;
            backgroundWorker.RunWorkerCompleted += backgroundWorker_RunWorkerCompleted;

            backgroundWorker.RunWorkerAsync(param);
            #endregion
        }

        /// <summary>
        /// Runs on a worker thread. It applies the grouping rules to the filter dictionary and
        /// returns the rows from the general ABC report builder as e.Result.
        /// </summary>
        public void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                Dictionary<string, object> param = e.Argument as Dictionary<string, object>;

                #region Rules
                // The hierarchy flag is read with a default so a dictionary without it means no
                // grouping.
                bool groupAllCusts = param.ContainsKey("chkGroupHie") ? (bool)param["chkGroupHie"] : false;

                string cbLevel1 = param.ContainsKey("cbLevel1") ? param["cbLevel1"].ToString() : "";
                string cbLevel2 = param.ContainsKey("cbLevel2") ? param["cbLevel2"].ToString() : "";

                // With the hierarchy box checked, a customer level becomes a customer-parent
                // level. If both levels were customer, both become customer-parent, and the next
                // line then clears level 2.
                param["cbLevel1"] = groupAllCusts && param["cbLevel1"].ToString().Equals(ABCLevel.CUSTOMER) ? ABCLevel.CUSTOMER_PARENT : param["cbLevel1"];
                param["cbLevel2"] = groupAllCusts && param["cbLevel2"].ToString().Equals(ABCLevel.CUSTOMER) ? ABCLevel.CUSTOMER_PARENT : param["cbLevel2"];
                // A second level equal to the first adds nothing, so it is blanked and the report
                // groups by one level.
                param["cbLevel2"] = param["cbLevel2"].ToString().Equals(param["cbLevel1"].ToString()) ? "" : param["cbLevel2"];
                #endregion

                e.Result = new BLLReportAbcCurveGeneral(CALVITORApp, param).BuildReport();
            }
            catch (Exception ex)
            {
                Console.WriteLine("backgroundWorker_DoWork ERROR : " + ex.ToString());
                // Any failure is reported to the completed handler through Cancelled instead of an
                // error, so the user sees a message rather than an exception.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Attached but empty; progress updates change nothing on screen.
        /// </summary>
        public void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }

        /// <summary>
        /// Runs on the UI thread after DoWork. It stores the rows, builds the export dictionary
        /// from the same filters with display names, and sizes the paging.
        /// </summary>
        public void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // DoWork sets Cancel on any exception, so a failed query hides the loader, shows a
                // message and clears the grid, since list has already been emptied by LoadData.
                if (e.Cancelled)
                {
                    ucLoader.Visibility = Visibility.Hidden;
                    dync.RebuildTable(gridReport, list);
                    CALVITORManager.ShowTempMessage(false, "ERRO AO GERAR O RELATÓRIO.", this);
                    return;
                }

                // The rows are stored whole; pages are cut from this list later.
                list = e.Result as List<CALVITOR.CP.Controls.UserControls.DyncMultiLevelRow>;

                // BuildParam(true) swaps ids for readable names, so the dictionary holds what the
                // user saw in each filter.
                BLLReportAbcCurveGeneral b = new BLLReportAbcCurveGeneral(CALVITORApp, BuildParam(true));
                dic = b.BuildReportDictionary(DateTime.Now, list, Title);

                // Paging collapses when the search returned no rows.
                pagingPanel.Visibility = list.Count > 0 ? Visibility.Visible : Visibility.Collapsed;
                // Pages round up: 45 rows with a page size of 20 give ceil(2.25) = 3 pages, the
                // last holding 5 rows.
                MaxPage = (int)Math.Ceiling((double)list.Count / PageSize);
                txtMaxPage.Text = MaxPage.ToString();
                // Setting "0" then "1" changes the text even when it already read "1". The
                // text-changed debounce then always fires and draws page 1 about 1.5 seconds
                // later.
                txtCurrentPage.Text = "0";
                txtCurrentPage.Text = "1";
                ucLoader.Visibility = Visibility.Hidden;
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Builds the table layout: ten columns whose widths and text alignments are matched by
        /// position, with the first column stretching and the rest fixed with equal minimums.
        /// </summary>
        private void BuildTableConfig()
        {
            dync = new CALVITOR.CP.Controls.UserControls.DyncMultiLevelTable()
            {
                FontSize = 12,
                GridClickStyle = App.ApplicationStyles["GridMouseOver"] as Style,
                TextBlockRowStyle = App.ApplicationStyles["CALVITORDataGridTexBlockCellGrid"] as Style,
                Scroll1 = this.scroll1,
                Scroll2 = this.scroll2,
                ColumsDefinitions = new List<ColumnDefinition>()
                {
                    new ColumnDefinition(){Width=new GridLength(1, GridUnitType.Star), MinWidth=200},
                    new ColumnDefinition(){Width=new GridLength(140), MinWidth=140},
                    new ColumnDefinition(){Width=new GridLength(90), MinWidth=90},
                    new ColumnDefinition(){Width=new GridLength(80), MinWidth=80},
                    new ColumnDefinition(){Width=new GridLength(100), MinWidth=100},
                    new ColumnDefinition(){Width=new GridLength(70), MinWidth=70},
                    new ColumnDefinition(){Width=new GridLength(100), MinWidth=100},
                    new ColumnDefinition(){Width=new GridLength(100), MinWidth=100},
                    new ColumnDefinition(){Width=new GridLength(100), MinWidth=100},
                    new ColumnDefinition(){Width=new GridLength(100), MinWidth=100},
                },

                ColumsTextAlignment = new List<string>()
                        {"Left","Right","Center","Right","Right","Center","Right","Center","Center","Center"}
            };

            // Configure runs after all properties are set, since the layout is built from them.
            this.dync.Configure();
        }

        #region ComboBox


        /// <summary>
        /// Turns a choice of the placeholder entry (index 0, empty value) into no selection. Since
        /// &amp;&amp; binds tighter than ||, a null value also resets the index.
        /// </summary>
        private void cb_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var combo = sender as ComboBox;
            if (combo.SelectedValue == null || string.IsNullOrEmpty(combo.SelectedValue.ToString()) && combo.SelectedIndex == 0)
                combo.SelectedIndex = -1;
        }

        #endregion

        /// <summary>
        /// Removes the export handler added in Loaded, so a hidden view does not react to the
        /// parent's export button.
        /// </summary>
        private void UserControl_Unloaded(object sender, RoutedEventArgs e)
        {
            if (ParentView != null)
            {
                this.ParentView.btnExportExcel.Click -= new RoutedEventHandler(btnExportExcel_Click);
            }
        }

        #region EXPORT EXCEL
        /// <summary>
        /// Exports the whole result, not just the visible page.
        /// </summary>
        void btnExportExcel_Click(object sender, RoutedEventArgs e)
        {
            // Does nothing while a search is running or when there are no rows.
            if (ucLoader.Visibility == Visibility.Visible || list.Count == 0)
                return;
            // Adds the rows to the report dictionary built after the last search.
            BLLReportAbcCurve.CreateBuildLines(list, ref dic);
            // The file name ends in a timestamp down to milliseconds, so repeated exports get
            // different names.
            AccompanimentView.Export(CALVITOR.BLL.BLLReportDictionaries.TemplateType.EXCEL_ABC_period_comp, dic, "report_template_abc_period_comp", "Curva ABC Comparada - Geral " + DateTime.Now.ToString("yyyyMMddHHmmssfff"));
        }
        #endregion

        /// <summary>
        /// Collects every filter into one dictionary keyed by control name, with empty strings for
        /// empty combos. With export set, ids are replaced by display text for the report header.
        /// </summary>
        private Dictionary<string, object> BuildParam(bool export = false)
        {
            // Combo values are ids, or "" when nothing is selected; the checkboxes and radio
            // buttons are read with .Value, so each must hold true or false.
            Dictionary<string, object> param = new Dictionary<string, object>()
                        {
                            {"dpSinceP1", dpSinceP1.SelectedDate },
                            {"dpUntilP1", dpUntilP1.SelectedDate },
                            {"dpSinceP2", dpSinceP2.SelectedDate },
                            {"dpUntilP2", dpUntilP2.SelectedDate },
                            {"cbRepresentative", cbRepresentative.SelectedValue == null ? "" : cbRepresentative.SelectedValue },
                            {"cbSupervisor", cbSupervisor.SelectedValue == null ? "" : cbSupervisor.SelectedValue },
                            {"cbCustomer", cbCustomer.SelectedValue == null ? "" : cbCustomer.SelectedValue},
                            {"cbLevel1", cbLevel1.SelectedValue == null || cbLevel1.SelectedIndex==-1? "" : cbLevel1.SelectedValue},
                            {"cbLevel2", cbLevel2.SelectedValue == null || cbLevel2.SelectedIndex==-1? "" : cbLevel2.SelectedValue},
                            {"cbDocumentType", cbDocumentType.SelectedValue == null ? "" : cbDocumentType.SelectedValue},
                            {"cbUF", cbUF.SelectedValue == null ? "" : cbUF.SelectedValue},
                            {"cbPriceGroup", cbPriceGroup.SelectedValue == null ? "" : cbPriceGroup.SelectedValue},
                            {"cbFamily", cbFamily.SelectedValue == null ? "" : cbFamily.SelectedValue},
                            {"cbProduct", cbProduct.SelectedValue == null ? "" : cbProduct.SelectedValue},
                            {"cbMarca", cbMarca.SelectedValue == null ? "" : cbMarca.SelectedValue},
                            {"chkBonif", chkBonif.IsChecked.Value},
                            {"chkGroupHie", chkGroupHie.IsChecked.Value},
                            {"rdbBilled", rdbBilled.IsChecked.Value},
                            {"rdbPurchased", rdbPurchased.IsChecked.Value}
                        };

            if (export)
            {
                // Each display-name replacement is guarded by the same null check as the id it
                // replaces.
                param["cbRepresentative"] = cbRepresentative.SelectedValue == null ? "" : (cbRepresentative.SelectedItem as Partner).Name_Full;
                param["cbSupervisor"] = cbSupervisor.SelectedValue == null ? "" : (cbSupervisor.SelectedItem as Partner).Name_Full;

                if (cbFamily.SelectedValue != null)
                {
                    // The family combo holds key/value pairs, so key "10" with value "X" becomes
                    // "10 - X".
                    KeyValuePair<string, string> f = (KeyValuePair<string, string>)cbFamily.SelectedItem;
                    param["cbFamily"] = f.Key + " - " + f.Value;
                }
                if (cbProduct.SelectedValue != null)
                {
                    param["cbProduct"] = (cbProduct.SelectedItem as Product).Name_Full;
                }


                if (cbCustomer.SelectedValue != null) param["cbCustomer"] = (cbCustomer.SelectedItem as Customer).Name_Company;
                if (cbPriceGroup.SelectedValue != null) param["cbPriceGroup"] = (cbPriceGroup.SelectedItem as PriceGroup).Name;
                // Levels are shown by their combo item text instead of their value.
                param["cbLevel1"] = (cbLevel1.SelectedItem as ComboBoxItem).Content.ToString();
                param["cbLevel2"] = cbLevel2.SelectedItem == null ? "" : (cbLevel2.SelectedItem as ComboBoxItem).Content.ToString();

                // Matches the DoWork rule that drops a second level equal to the first, so the
                // export header agrees with the report.
                if (cbLevel1.SelectedValue.Equals(cbLevel2.SelectedValue))
                {
                    param["cbLevel2"] = "";
                }
            }
            return param;
        }

        #region PAGINATION
        /// <summary>
        /// Handles the first, previous, next and last buttons, told apart by control name. It
        /// computes the new page number, writes it and draws the page at once.
        /// </summary>
        private void ChangePage_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                int value = Convert.ToInt32(txtCurrentPage.Text.ToString());
                // On page 1, previous and first are ignored. On the last page, next and last are
                // ignored.
                if (value == 1)
                {
                    if ((sender as Button).Name.Equals(btnPrevious.Name) || (sender as Button).Name.Equals(btnFirst.Name))
                    {
                        return;
                    }
                }
                if (value == MaxPage)
                {
                    if ((sender as Button).Name.Equals(btnNext.Name) || (sender as Button).Name.Equals(btnLast.Name))
                    {
                        return;
                    }
                }
                if ((sender as Button).Name.Equals(btnFirst.Name))
                {
                    value = 1;
                }
                else if ((sender as Button).Name.Equals(btnPrevious.Name))
                {
                    value--;
                }
                else if ((sender as Button).Name.Equals(btnNext.Name))
                {
                    value++;
                }
                else if ((sender as Button).Name.Equals(btnLast.Name))
                {
                    value = MaxPage;
                }

                // Keeps the page at 1 or more, for example when MaxPage is 0 and last was pressed.
                if (value < 1)
                {
                    value = 1;
                }
                txtCurrentPage.Text = value.ToString();
                // Writing the text has just started the debounce timer. Stopping it here and
                // drawing at once avoids a second redraw 1.5 seconds later.
                if (changeTimer != null)
                {
                    changeTimer.Stop();
                }

                ChangePage();
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Restarts a 1.5 second timer on every change to the page box, so typing a number draws
        /// one page after the user stops typing.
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
                changeTimer.Tick += (s, w) =>
                {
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

        /// <summary>
        /// Draws the page named in the page box from the stored rows.
        /// </summary>
        private void ChangePage()
        {
            // Stops any pending debounce tick so the same page isn't drawn twice.
            if (changeTimer != null)
            {
                changeTimer.Stop();
            }

            // A non-numeric or empty text is ignored. A value at or below zero
            // gives a negative Skip, which Skip treats as zero, so the first page is shown.
            int i;
            if (!int.TryParse(txtCurrentPage.Text, out i))
            {
                return;
            }
            // A page past the last one is ignored and the current grid stays, unless the last
            // search returned no rows. The range check runs against MaxPage from the last completed search.
            if (i > MaxPage && MaxPage > 0)
            {
                return;
            }
            // Pages start at 1: with a page size of 20, page 3 skips 40 rows and takes up to the
            // next 20.
            List<CALVITOR.CP.Controls.UserControls.DyncMultiLevelRow> pageList = (list.Skip((i - 1) * PageSize).Take(PageSize)).ToList();
            dync.RebuildTable(gridReport, pageList);
        }
        #endregion

        /// <summary>
        /// Clears the brand combo when its placeholder entry is chosen, so no brand filter is sent.
        /// </summary>
        private void cbMarca_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (cbMarca.SelectedIndex == 0)
                cbMarca.SelectedIndex = -1;
        }

        /// <summary>
        /// Acts on the supervisor combo whatever the sender; choosing its placeholder entry clears
        /// the selection.
        /// </summary>
        private void cbPreposterous_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (cbSupervisor.SelectedIndex == 0)
                cbSupervisor.SelectedIndex = -1;
        }

        /// <summary>
        /// Uses the same placeholder reset rule as cb_SelectionChanged, applied to the sending
        /// combo.
        /// </summary>
        private void CbRepresentative_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var combo = sender as ComboBox;

            if (combo.SelectedValue == null || string.IsNullOrEmpty(combo.SelectedValue.ToString()) && combo.SelectedIndex == 0)
                combo.SelectedIndex = -1;
        }

    }
}
