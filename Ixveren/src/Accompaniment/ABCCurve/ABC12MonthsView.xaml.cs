/*
 * Runs an ABC-curve report over up to twelve consecutive months. The Loaded handler fills the
 * filter combo boxes, each led by a "NÃO FILTRAR" placeholder, and the search button checks the
 * period and view options before LoadData runs. LoadData clears the old result, rebuilds the
 * header and a fresh DyncMultiLevelTable, then hands the parameter dictionary from BuildParam to a
 * BackgroundWorker that asks BLLReportAbcCurve12Months for the rows. On completion the rows are
 * kept in list, an export dictionary is built and paging is set up. ChangePage draws slices of
 * list, either after a short delay when the page box changes or at once from the paging buttons.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using CALVITOR.BLL.Reports;
using CALVITOR.CP.Controls.Resources;
using CALVITOR.CP.Controls.Helpers;
using CALVITOR.CP.Controls.UserControls;
using CALVITOR.CP.CrossCutting.Log;
using CALVITOR.CP.Controls.Validations;
using System.ComponentModel;
using CALVITOR.Model;
using CALVITOR.Model.Enum;
using System.Windows.Controls.Primitives;
using CALVITOR.BLL;
using System.Windows.Markup;
using CALVITOR.CP.Controls;
using S = CALVITOR.CP.Model;
using System.Windows.Threading;
namespace CALVITOR.CP.Windows.Views.Accompaniment.ABCCurve
{
    using Customer = CALVITOR.Model.Customer;
    using Product = CALVITOR.Model.Product;

    public partial class ABC12MonthsView : UserControl
    {
        /// <summary>
        /// Guards the one-time filling of the combo boxes, so a control that is unloaded and loaded
        /// again keeps its filter choices. It is separate from the framework's IsLoaded property
        /// tested in rdb_Checked.
        /// </summary>
        private bool isLoaded = false;
        private CALVITORApplication CALVITORApp;

        public AccompanimentView ParentView { get; set; }

        public string Title { get; set; }

        /// <summary>
        /// Renderer for the report grid. BuildTableConfig replaces it on each search with only the
        /// label column, and BuildHeader then appends one column definition and alignment per data
        /// column. RebuildTable draws rows against those definitions, which keeps header and row
        /// columns in step.
        /// </summary>
        DyncMultiLevelTable dync = new DyncMultiLevelTable();

        /// <summary>
        /// Report dictionary built when a search completes. The export handler adds the row lines
        /// to it and hands it to the Excel template.
        /// </summary>
        Dictionary<string, object> dic = new Dictionary<string, object>();

        /// <summary>
        /// Every row of the last search. Paging only slices this list, so changing page never
        /// re-queries. LoadData resets it to empty at the start of each search.
        /// </summary>
        List<DyncMultiLevelRow> list = new List<DyncMultiLevelRow>();

        BackgroundWorker backgroundWorker = new BackgroundWorker();

        /// <summary>
        /// Rows per page, derived by the business layer from the primary screen height when the
        /// control is created.
        /// </summary>
        private int PageSize = BLLReportAbcCurve.ABCPageSize(SystemParameters.PrimaryScreenHeight);

        /// <summary>
        /// Number of pages in list, set on completion as rows divided by PageSize, rounded up; it
        /// is 0 when the search returned nothing.
        /// </summary>
        private int MaxPage;

        /// <summary>
        /// Delay timer for page-box edits. Each edit replaces it, so only the last edit within 1.5
        /// seconds redraws the table.
        /// </summary>
        private DispatcherTimer changeTimer;

        public List<CALVITOR.Model.Customer> allCustomers { get; set; }

        public ABC12MonthsView()
        {
            InitializeComponent();
            // The application object is fetched once here and used by every business-layer call in
            // this control.
            CALVITORApp = CALVITORManager.Application();
        }

        #region " General Behaviors"
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // This runs before the isLoaded check because UserControl_Unloaded removes the
            // handler. A reload that skips refilling the filters still needs the export button
            // hooked again.
            if (ParentView != null)
                ParentView.btnExportExcel.Click += btnExportExcel_Click;

            if (isLoaded)
                return;

            chkGroupHie.Visibility = Visibility.Hidden;

            BLLReportAbcCurve bLLReportAbcCurve = new BLLReportAbcCurve(CALVITORApp);

            CALVITOR.Model.Partner partner = new BLLPartner(CALVITORApp).FindById(CALVITORApp.Settings.PartnerId);

            // Representatives and supervisors get the third column definition of gridRow1
            // collapsed to zero width. Supervisors also lose the fourth.
            if (partner.IsRepresentative() || partner.IsSupervisor())
            {
                gridRow1.ColumnDefinitions[2].Width = new GridLength(0);
            }
            if (partner.IsSupervisor()) gridRow1.ColumnDefinitions[3].Width = new GridLength(0);

            //Load Brands
            List<Brand> brands = bLLReportAbcCurve.LoadBrands();
            // Each filter list gets a placeholder with an empty id at index 0. Choosing it resets
            // the selection to -1 in the selection handlers, and BuildParam then sends an empty
            // string, meaning no filter for that field.
            brands.Insert(0, new Brand() { Brand_Id = "", Brand_Desc = "NÃO FILTRAR" });
            cbMarca.IsEnabled = true;
            cbMarca.ItemsSource = brands;
            cbMarca.SelectedIndex = 0;

            //Load Representatives
            List<Partner> representatives = bLLReportAbcCurve.LoadRepresentatives();
            representatives.Insert(0, new Partner() { Partner_Id = "", Name = "NÃO FILTRAR" });
            cbRepresentative.ItemsSource = representatives;
            // Unlike the brand box, these start with nothing selected (-1), so BuildParam sends an
            // empty string for them until the user picks a value.
            cbRepresentative.SelectedIndex = -1;

            //Load Supervisors
            List<Partner> preposterous = (new BLLPartner(CALVITORApp)).FindSupervisors(CALVITORApp, CALVITORApp.Settings.PartnerId, false);
            preposterous.Insert(0, new Partner() { Partner_Id = "", Name = "NÃO FILTRAR" });
            cbSupervisor.ItemsSource = preposterous;
            cbSupervisor.SelectedIndex = -1;
            cbSupervisor.IsEnabled = true;

            //Load UFs
            List<RegionUF> Ufs = bLLReportAbcCurve.LoadUFs();
            Ufs.Insert(0, new RegionUF() { UF = "", UF_Desc = "NÃO FILTRAR" });
            cbUF.ItemsSource = Ufs;
            cbUF.SelectedIndex = -1;

            //Load DocumentTypes
            List<DocumentType> DocumentTypes = bLLReportAbcCurve.LoadDocumentTypes();
            DocumentTypes.Insert(0, new DocumentType() { Document_Type_Id = "", Name = "NÃO FILTRAR" });
            cbDocumentType.ItemsSource = DocumentTypes;
            cbDocumentType.SelectedIndex = -1;


            //Load Customers
            List<Customer> Customers = bLLReportAbcCurve.LoadCustomers();
            Customers.Insert(0, new CALVITOR.Model.Customer() { Customer_Id = "", Name_Company = "NÃO FILTRAR" });

            cbCustomer.ItemsSource = Customers;
            cbCustomer.SelectedIndex = -1;

            //Load Price Group
            List<PriceGroup> priceGroup = bLLReportAbcCurve.LoadPriceGroup();
            priceGroup.Insert(0, new PriceGroup() { Price_Group_Id = "", Name = "NÃO FILTRAR" });
            cbPriceGroup.ItemsSource = priceGroup;
            cbPriceGroup.SelectedIndex = -1;

            //Load Product Family
            var productFamilySource = bLLReportAbcCurve.LoadProductFamily("NÃO FILTRAR");
            cbFamily.ItemsSource = productFamilySource;
            cbFamily.SelectedIndex = -1;

            //Load Products
            List<Product> allProductsData = bLLReportAbcCurve.LoadProducts("");
            allProductsData.Insert(0, new Product() { Product_Id = "", Name = "NÃO FILTRAR" });
            cbProduct.ItemsSource = allProductsData;
            cbProduct.SelectedIndex = -1;

            //Set Dates
            cbPeriod1.ItemsSource = null;
            // Both period boxes get the same 24-month list and start on the index
            // FindCurrentCompetenceIndex returns for it.
            cbPeriod1.ItemsSource = BLLReportPosition.Available24Months();
            cbPeriod1.SelectedIndex = BLLReportPosition.FindCurrentCompetenceIndex(cbPeriod1.ItemsSource);

            cbPeriod2.ItemsSource = null;
            cbPeriod2.ItemsSource = BLLReportPosition.Available24Months();
            cbPeriod2.SelectedIndex = BLLReportPosition.FindCurrentCompetenceIndex(cbPeriod1.ItemsSource);


            // Partner ids starting with "PR" lose the level options tagged PARTNER_PARENT_ID (this
            // block) and PARTNER_CHILDREN_ID (the next block) from both level boxes. Each loop
            // stops at the first match. Removal happens after the loop because an ItemCollection
            // cannot be changed while it is being enumerated.
            if (CALVITORApp.Settings.PartnerId.StartsWith("PR"))
            {
                object level1Item = null, level2Item = null;
                foreach (var item in cbLevel1.Items)
                {
                    if ((item as ComboBoxItem).Tag.Equals("PARTNER_PARENT_ID"))
                    {
                        level1Item = item;
                        break;
                    }
                }

                foreach (var item in cbLevel2.Items)
                {
                    if ((item as ComboBoxItem).Tag.Equals("PARTNER_PARENT_ID"))
                    {
                        level2Item = item;
                        break;
                    }
                }

                cbLevel1.Items.Remove(level1Item);
                cbLevel2.Items.Remove(level2Item);
            }

            if (CALVITORApp.Settings.PartnerId.StartsWith("PR"))
            {
                object level1Item = null, level2Item = null;
                foreach (var item in cbLevel1.Items)
                {
                    if ((item as ComboBoxItem).Tag.Equals("PARTNER_CHILDREN_ID"))
                    {
                        level1Item = item;
                        break;
                    }
                }

                foreach (var item in cbLevel2.Items)
                {
                    if ((item as ComboBoxItem).Tag.Equals("PARTNER_CHILDREN_ID"))
                    {
                        level2Item = item;
                        break;
                    }
                }

                cbLevel1.Items.Remove(level1Item);
                cbLevel2.Items.Remove(level2Item);
            }
            // Set only after every list is filled, so an exception above leaves the next Loaded to
            // fill them again.
            isLoaded = true;
        }

        /// <summary>
        /// Shared handler for both level boxes. The customer-group box (chkGroupHie) is shown only
        /// while either level is CUSTOMER. It is unchecked whenever it is hidden, so a leftover
        /// check cannot reach BuildParam after the user moves away from CUSTOMER.
        /// </summary>
        private void cbLevel_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            cb_SelectionChanged(sender, e);

            chkGroupHie.Visibility = Visibility.Hidden;

            if (cbLevel1.SelectedValue != null && cbLevel1.SelectedValue.ToString().Equals(ABCLevel.CUSTOMER))
            {
                chkGroupHie.Visibility = Visibility.Visible;
            }

            if (cbLevel2.SelectedValue != null && cbLevel2.SelectedValue.ToString().Equals(ABCLevel.CUSTOMER))
            {
                chkGroupHie.Visibility = Visibility.Visible;
            }

            if (chkGroupHie.Visibility != Visibility.Visible)
            {
                chkGroupHie.IsChecked = false;
            }

        }

        private void cbFamily_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            cb_SelectionChanged(sender, e);
            string value = (cbFamily.SelectedIndex > 0 ? cbFamily.SelectedValue.ToString() : "");
        }

        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {
            // Focus passes through these controls before validation, so any focus-loss handling on
            // them runs before ValidateFields reads their values.
            cbPeriod1.Focus();
            cbPeriod2.Focus();
            gridReport.Focus();
            cbCustomer.Focus();
            btnSearch.Focus();
            if (!ValidateFields()) return;
            LoadData();
        }
        private bool ValidateFields()
        {
            // Checks every field marked as required on this control. The level-1 box counts only
            // when rdb_Checked has made it required.
            bool isValid = CALVITOR.CP.Controls.Validations.ValidateFields.ValidateAllFields(this);
            if (!isValid)
            {
                CALVITORManager.ShowTempMessage(false, CALVITORManager.Resource("required_fields"), this);
                return false;
            }

            // At least one value type is needed; without one, BuildHeader would produce only the
            // label column.
            if (!(rdbFinancial.IsChecked.Value || rdbQtd.IsChecked.Value || rdbPrice.IsChecked.Value))
            {
                var message = "FAVOR SELECIONAR AO MENOS UMA OPÇÃO DE VISUALIZAÇÃO: FINANCEIRO, QUANTIDADE E/OU PREÇO MÉDIO.";
                CALVITORManager.ShowMessageBox1Button("", message, "OK", this);
                return false;
            }

            DateTime fromAB = (DateTime)cbPeriod1.SelectedValue;
            DateTime toAB = (DateTime)cbPeriod2.SelectedValue;

            // Month difference that ignores days. Example: March 2023 to February 2024 gives 12*1
            // + 2 - 3 = 11 and is accepted, which shows 12 months. March 2023 to March 2024 gives
            // 12 and is rejected. A same-month range becomes 1 and passes, and a start after the
            // end fails the second test.
            int DifMonths = (((toAB.Year - fromAB.Year) * 12) + toAB.Month - fromAB.Month);
            DifMonths = DifMonths == 0 ? 1 : DifMonths;

            if (DifMonths >= 12 || fromAB > toAB)
            {
                CALVITORManager.ShowTempMessage(false, "PERÍODOS INVÁLIDOS, FAVOR VERIFICAR.", this);
                return false;
            }

            return isValid;
        }

        public void LoadData()
        {
            // Old results are hidden and list is replaced before the worker starts, so a page
            // change during the run finds no rows.
            pagingPanel.Visibility = Visibility.Hidden;
            ContentPresenter.Content = null;

            list = new List<DyncMultiLevelRow>();

            // BuildHeader must run before the worker starts. It recreates dync and its column
            // definitions, which RebuildTable later uses for the rows.
            BuildHeader();

            Dictionary<string, object> param = BuildParam();

            ucLoader.Visibility = Visibility.Visible;

            // A fresh worker is created for each search, and the parameter dictionary is its
            // argument.
            backgroundWorker = new BackgroundWorker()
            {
                WorkerReportsProgress = true,
                WorkerSupportsCancellation = true
            };

            backgroundWorker.DoWork += backgroundWorker_DoWork;
            backgroundWorker.ProgressChanged += backgroundWorker_ProgressChanged;
            backgroundWorker.RunWorkerCompleted += backgroundWorker_RunWorkerCompleted;

            // Call the background worker passsing the argument
            backgroundWorker.RunWorkerAsync(param);

        }

        /// <summary>
        /// On do work, we build the report rows.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // param is the same dictionary object as e.Argument, so the level rewrites below
                // are what BuildReport receives.
                Dictionary<string, object> param = e.Argument as Dictionary<string, object>;

                //adjust parameters for UI mapping
                bool isGroupHie = param.ContainsKey("chkGroupHie") ? (bool)param["chkGroupHie"] : false;
                bool isProductHie = param.ContainsKey("isProductHie") ? (bool)param["isProductHie"] : false;

                // Outside the material view, a level of CUSTOMER becomes CUSTOMER_PARENT when
                // customer-group grouping is checked. Example: level 1 CUSTOMER with chkGroupHie
                // true is sent as CUSTOMER_PARENT, and level 2 stays as chosen unless it is also
                // CUSTOMER.
                if (!isProductHie)
                {
                    param["cbLevel1"] = isGroupHie && param["cbLevel1"].ToString().Equals(ABCLevel.CUSTOMER) ? ABCLevel.CUSTOMER_PARENT : param["cbLevel1"];
                    param["cbLevel2"] = isGroupHie && param["cbLevel2"].ToString().Equals(ABCLevel.CUSTOMER) ? ABCLevel.CUSTOMER_PARENT : param["cbLevel2"];
                }
               
                // Runs on the worker thread and works only from the parameter dictionary. The
                // resulting row list comes back through e.Result.
                e.Result = new BLLReportAbcCurve12Months(this.CALVITORApp, e.Argument as Dictionary<string, object>).BuildReport();
            }
            catch (Exception ex)
            {
                Console.WriteLine("backgroundWorker_DoWork ERROR : " + ex.ToString());
                // On any failure the run is flagged as cancelled. RunWorkerCompleted then hides
                // the loader, clears the table and shows an error message.
                e.Cancel = true;
            }
        }

        public void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e) { }

        public void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // After a failed run, list is still the empty list made in LoadData, so
                // RebuildTable clears the grid under the newly built header.
                if (e.Cancelled)
                {
                    ucLoader.Visibility = Visibility.Hidden;
                    dync.RebuildTable(this.gridReport, list);
                    CALVITORManager.ShowTempMessage(false, "ERRO AO CARREGAR O RELATÓRIO.", this);
                }
                else
                {
                    list = e.Result as List<DyncMultiLevelRow>;

                    // A second parameter set in export form, with display names in place of
                    // several ids, labels the report dictionary used by the Excel export.
                    BLLReportAbcCurve12Months BLLReportAbcCurve = new BLLReportAbcCurve12Months(CALVITORApp, BuildParam(true));

                    dic = BLLReportAbcCurve.BuildReportDictionary(DateTime.Now, list, Title);

                    // Collapsed rather than hidden when there are no rows, so the pager takes no
                    // space.
                    pagingPanel.Visibility = list.Count > 0 ? Visibility.Visible : Visibility.Collapsed;

                    // Example: 45 rows with PageSize 20 gives 2.25, rounded up to 3 pages; 0 rows
                    // gives 0.
                    MaxPage = (int)Math.Ceiling((decimal)list.Count / PageSize);

                    this.txtMaxPage.Text = MaxPage.ToString();

                    // Writing "0" and then "1" makes the text change even when the box already
                    // shows 1. txtCurrentPage_TextChanged then starts its timer, and page 1 is
                    // drawn about 1.5 seconds later.
                    this.txtCurrentPage.Text = "0";

                    this.txtCurrentPage.Text = "1";

                    ucLoader.Visibility = Visibility.Hidden;
                }
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Build Header
        /// </summary>
        public void BuildHeader()
        {

            // Both scroll viewers go back to the top-left, so the new header and first page do not
            // open at the old offset.
            scroll1.ScrollToVerticalOffset(0);
            scroll1.ScrollToHorizontalOffset(0);

            scroll2.ScrollToVerticalOffset(0);
            scroll2.ScrollToHorizontalOffset(0);

            // Must come before the columns below are appended, because it replaces dync with a
            // table that holds only the label column.
            BuildTableConfig();
            scroll1.Visibility = Visibility.Visible;

            gridHeader.ColumnDefinitions.Clear();
            gridHeader.Children.Clear();

            DateTime fromAB = (DateTime)cbPeriod1.SelectedValue;
            DateTime toAB = (DateTime)cbPeriod2.SelectedValue;

            int DifMonths = (((toAB.Year - fromAB.Year) * 12) + toAB.Month - fromAB.Month);


            // Unlike ValidateFields, this counts months inclusively. January to March gives 2 + 1
            // = 3 month columns, and a same-month range gives 1.
            DifMonths = DifMonths == 0 ? 1 : DifMonths + 1;

            // headers[i] is paired with dync.ColumsDefinitions[i] in the loop further down, so
            // each header must be added in the same order as its column definition. The first
            // entry labels the column made by BuildTableConfig.
            var headers = new List<string>();
            headers.Add(rdbGeneral.IsChecked.Value ? "GERAL" : "HIERARQUIA");

            for (int i = 0; i < DifMonths; i++)
            {
                DateTime dtColumn = fromAB.AddMonths(i);
                string dateName = dtColumn.ToString("MMMM").ToUpper() + " " + dtColumn.ToString("yyyy");

                // Within each month the chosen values appear in a fixed order: financial,
                // quantity, average price. Example: two months with financial and price checked
                // give January FINANCEIRO, January PM, February FINANCEIRO, February PM.
                if (rdbFinancial.IsChecked.Value)
                {
                    headers.Add(dateName + "\nFINANCEIRO");
                    dync.ColumsDefinitions.Add(new ColumnDefinition { Width = new GridLength(120) });
                    dync.ColumsTextAlignment.Add("Right");
                }

                if (rdbQtd.IsChecked.Value)
                {
                    headers.Add(dateName + "\nQTD");
                    dync.ColumsDefinitions.Add(new ColumnDefinition { Width = new GridLength(120) });
                    dync.ColumsTextAlignment.Add("Center");
                }

                if (rdbPrice.IsChecked.Value)
                {
                    headers.Add(dateName + "\nPM");
                    dync.ColumsDefinitions.Add(new ColumnDefinition { Width = new GridLength(120) });
                    dync.ColumsTextAlignment.Add("Right");
                }
            }

            // Totals and averages come after the months, for financial and quantity only; average
            // price gets no total column.
            if (rdbFinancial.IsChecked.Value)
            {
                headers.Add("TOTAL FIN");
                dync.ColumsDefinitions.Add(new ColumnDefinition { Width = new GridLength(100) });
                dync.ColumsTextAlignment.Add("Right");
            }
            if (rdbQtd.IsChecked.Value)
            {
                headers.Add("TOTAL QTD");
                dync.ColumsDefinitions.Add(new ColumnDefinition { Width = new GridLength(100) });
                dync.ColumsTextAlignment.Add("Center");
            }

            if (rdbFinancial.IsChecked.Value)
            {
                headers.Add("TOTAL MÉDIA FIN");
                dync.ColumsDefinitions.Add(new ColumnDefinition { Width = new GridLength(100) });
                dync.ColumsTextAlignment.Add("Right");
            }
            if (rdbQtd.IsChecked.Value)
            {
                headers.Add("TOTAL MÉDIA QTD");
                dync.ColumsDefinitions.Add(new ColumnDefinition { Width = new GridLength(100) });
                dync.ColumsTextAlignment.Add("Center");
            }

            // The header grid gets copies of the table's definitions, because a ColumnDefinition
            // object can belong to only one Grid.
            foreach (ColumnDefinition cd in dync.ColumsDefinitions)
            {
                gridHeader.ColumnDefinitions.Add(new ColumnDefinition { Width = cd.Width, MinWidth = cd.MinWidth, MaxWidth = cd.MaxWidth });
            }

            for (int i = 0; i < gridHeader.ColumnDefinitions.Count; i++)
            {
                HorizontalAlignment alignment = UtilHelper.ToHorizontalAlignment(dync.ColumsTextAlignment[i]);
                TextAlignment textAlignment = UtilHelper.ToTextAlignment(dync.ColumsTextAlignment[i]);
                StackPanel sp = new StackPanel() { HorizontalAlignment = alignment, VerticalAlignment = VerticalAlignment.Center };
                sp.Children.Add(new TextBlock() { Text = headers[i], TextAlignment = textAlignment, FontSize = dync.FontSize });
                sp.SetValue(Grid.ColumnProperty, i);
                gridHeader.Children.Add(sp);
            }
        }

        private void BuildTableConfig()
        {
            // Base layout: one star-sized label column at least 400 wide, left aligned. Styles
            // come from the application resources, and both scroll viewers are handed to the
            // table.
            dync = new DyncMultiLevelTable()
            {
                FontSize = 12F,
                GridClickStyle = App.ApplicationStyles["GridMouseOver"] as Style,
                TextBlockRowStyle = App.ApplicationStyles["CALVITORDataGridTexBlockCellGrid"] as Style,
                Scroll1 = scroll1,
                Scroll2 = scroll2,
                ColumsDefinitions = new List<ColumnDefinition>() {
                   new ColumnDefinition { Width=new GridLength(1,GridUnitType.Star),MinWidth=400 },
                 },
                ColumsTextAlignment = new List<string>() { "Left" }
            };
            dync.Configure();
        }


        #endregion

        #region " Events & delegates "
        private void rdb_Checked(object sender, RoutedEventArgs e)
        {
            // Ignores checks raised before the control has finished loading.
            if (!this.IsLoaded) return;
            RadioButton rdb = sender as RadioButton;
            // Level 1 becomes required only for the general view, and level 2 is never required.
            cbLevel1.Required = rdb.Name == rdbGeneral.Name;
            cbLevel2.Required = false;
        }

        private void cb_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ComboBox cb = sender as ComboBox;
            // An empty value at index 0 is the placeholder, and a null value is treated the same.
            // Resetting to -1 makes the box look unselected and makes BuildParam send an empty
            // string.
            if (cb.SelectedValue == null || ((string.IsNullOrEmpty(cb.SelectedValue.ToString()) && cb.SelectedIndex == 0)))
            {
                cb.SelectedIndex = -1;
            }
        }

        #endregion

        #region " Export events "
        private void UserControl_Unloaded(object sender, RoutedEventArgs e)
        {
            // Pairs with the subscription in UserControl_Loaded, so the parent's export button
            // stops calling into this view once it is unloaded.
            if (ParentView != null)
                ParentView.btnExportExcel.Click -= btnExportExcel_Click;
        }

        private void btnExportExcel_Click(object sender, RoutedEventArgs e)
        {

            // Export is skipped while a search is running or when the last search produced no
            // rows.
            if (ucLoader.Visibility == Visibility.Visible
                || list.Count == 0)
                return;

            // dic is passed by reference, so the row lines are added to the dictionary built at
            // search completion before it is exported.
            BLLReportAbcCurve.CreateBuildLines(list, ref dic);
            // The file name is the report's resource title followed by a timestamp.
            AccompanimentView.Export(CALVITOR.BLL.BLLReportDictionaries.TemplateType.EXCEL_ABC_12_months, dic,
                CALVITORManager.Resource("TPL_RPT_ABC_12_MONTHS"), $"{CALVITORManager.Resource("RPT_ABC_12_MONTHS")} {DateTime.Now.ToString("yyyymmddHHmmssfff") }");
        }
        #endregion

        #region " Business rules "
        /// <summary>
        /// Builds the query criteria. With export true it builds a variant for the report header in
        /// which several filters carry display names instead of ids. Unselected boxes become empty
        /// strings, and the level keys appear only in the general view unless exporting.
        /// </summary>
        private Dictionary<string, object> BuildParam(bool export = false)
        {
            //base parameters
            Dictionary<string, object> param = new Dictionary<string, object>
            {
                { "dpSinceP1", (DateTime)cbPeriod1.SelectedValue },
                { "dpUntilP1", (DateTime)cbPeriod2.SelectedValue},
            };
            param.Add("cbRepresentative", cbRepresentative.SelectedValue == null ? "" : cbRepresentative.SelectedValue);
            param.Add("cbSupervisor", cbSupervisor.SelectedValue == null ? "" : cbSupervisor.SelectedValue);
            param.Add("cbCustomer", cbCustomer.SelectedValue == null ? "" : cbCustomer.SelectedValue);
            param.Add("cbDocumentType", cbDocumentType.SelectedValue == null ? "" : cbDocumentType.SelectedValue);
            param.Add("cbUF", cbUF.SelectedValue == null ? "" : cbUF.SelectedValue);
            param.Add("cbPriceGroup", cbPriceGroup.SelectedValue == null ? "" : cbPriceGroup.SelectedValue);
            param.Add("cbFamily", cbFamily.SelectedValue == null ? "" : cbFamily.SelectedValue);
            param.Add("cbProduct", cbProduct.SelectedValue == null ? "" : cbProduct.SelectedValue);
            param.Add("cbMarca", cbMarca.SelectedValue == null ? "" : cbMarca.SelectedValue);
            param.Add("chkBonif", chkBonif.IsChecked.Value);
            param.Add("chkGroupHie", chkGroupHie.IsChecked.Value);
            param.Add("rdbBilled", rdbBilled.IsChecked.Value);
            param.Add("rdbPurchased", rdbPurchased.IsChecked.Value);
            param.Add("is12Months", true);

            //ui parameters
            if (rdbGeneral.IsChecked.Value)
            {
                param.Add("cbLevel1", cbLevel1.SelectedValue == null || cbLevel1.SelectedIndex == -1 ? "" : cbLevel1.SelectedValue);
                param.Add("cbLevel2", cbLevel2.SelectedValue == null || cbLevel2.SelectedIndex == -1 ? "" : cbLevel2.SelectedValue);
            }

            if (rdbMaterial.IsChecked.Value)
            {
                param.Add("isProductHie", true);
            }

            // The chosen value types are joined as each radio button's Tag followed by a
            // semicolon. With financial and quantity checked, the result is the financial tag,
            // ";", the quantity tag, ";".
            param.Add("rdbShowData", "");

            if (rdbFinancial.IsChecked.Value)
            {
                param["rdbShowData"] = param["rdbShowData"]?.ToString() + rdbFinancial.Tag?.ToString() + ";";
            }

            if (rdbQtd.IsChecked.Value)
            {
                param["rdbShowData"] = param["rdbShowData"]?.ToString() + rdbQtd.Tag?.ToString() + ";";
            }

            if (rdbPrice.IsChecked.Value)
            {
                param["rdbShowData"] = param["rdbShowData"]?.ToString() + rdbPrice.Tag?.ToString() + ";";
            }

            if (export)
            {
                // Display names replace ids. The casts rely on each box holding the item types put
                // there in UserControl_Loaded.
                param["cbRepresentative"] = cbRepresentative.SelectedValue == null ? "" : (cbRepresentative.SelectedItem as Partner).Name_Full;
                param["cbSupervisor"] = cbSupervisor.SelectedValue == null ? "" : (cbSupervisor.SelectedItem as Partner).Name_Full;
                if (cbFamily.SelectedValue != null)
                {
                    // Family items are key/value pairs, shown as "key - value".
                    KeyValuePair<string, string> pair = (KeyValuePair<string, string>)cbFamily.SelectedItem;
                    param["cbFamily"] = pair.Key + " - " + pair.Value;
                }
                if (cbProduct.SelectedValue != null)
                {
                    param["cbProduct"] = (cbProduct.SelectedItem as Product).Name_Full;
                }
                if (cbCustomer.SelectedValue != null)
                {
                    param["cbCustomer"] = (cbCustomer.SelectedItem as Customer).Name_Company;
                }
                if (cbPriceGroup.SelectedValue != null)
                {
                    param["cbPriceGroup"] = (cbPriceGroup.SelectedItem as PriceGroup).Name;
                }

                param["cbLevel1"] = cbLevel1.SelectedItem != null ? (cbLevel1.SelectedItem as ComboBoxItem).Content.ToString() : "";
                param["cbLevel2"] = cbLevel2.SelectedItem != null ? (cbLevel2.SelectedItem == null ? "" : (cbLevel2.SelectedItem as ComboBoxItem).Content.ToString()) : "";
                // When level 2 holds the same value as level 1, level 2 is blanked in the export
                // labels.
                if (cbLevel1.SelectedItem != null && cbLevel1.SelectedItem != null && cbLevel1.SelectedValue.Equals(cbLevel2.SelectedValue))
                {
                    param["cbLevel2"] = "";
                }

                // Customer-group grouping is reported as off in the material view.
                if (rdbMaterial.IsChecked.Value)
                {
                    param["chkGroupHie"] = false;
                }
            }

            return param;
        }

        private void ChangePage_Click(object sender, RoutedEventArgs e)
        {
            try
            {

                // The page number comes from the text box, so a typed number that has not yet been
                // applied is the base for the button. Non-numeric text throws, and the exception
                // is logged and rethrown.
                int page = Convert.ToInt32(txtCurrentPage.Text.ToString());

                //First page
                if (page == 1)
                {
                    // At the edges, buttons that would leave the range do nothing. Example: on
                    // page 3 with MaxPage 3, Next returns without redrawing.
                    if ((sender as Button).Name.Equals(btnPrevious.Name) || (sender as Button).Name.Equals(btnFirst.Name))
                    {
                        return;
                    }
                }
                //Last Page
                if (page == MaxPage)
                {
                    if ((sender as Button).Name.Equals(btnNext.Name) || (sender as Button).Name.Equals(btnLast.Name))
                    {
                        return;
                    }
                }
                if ((sender as Button).Name.Equals(btnFirst.Name))
                {
                    page = 1;
                }
                else if ((sender as Button).Name.Equals(btnPrevious.Name))
                {
                    page--;
                }
                else if ((sender as Button).Name.Equals(btnNext.Name))
                {
                    page++;
                }
                else if ((sender as Button).Name.Equals(btnLast.Name))
                {
                    page = MaxPage;
                }

                // Keeps the page at 1 or above. Example: Previous from a typed 0 gives -1, which
                // becomes 1.
                if (page < 1) page = 1;

                // Setting the text starts the delay timer through TextChanged. That timer is
                // stopped at once and the page is drawn immediately instead.
                this.txtCurrentPage.Text = page.ToString();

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
        /// Each edit discards the previous timer and starts a new 1.5-second one whose tick draws
        /// the page.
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
        private void ChangePage()
        {
            // Stopping the timer here makes each one fire at most once.
            if (changeTimer != null)
            {
                changeTimer.Stop();
            }

            int page;
            if (!int.TryParse(txtCurrentPage.Text, out page))
            {
                return;
            }

            // A page beyond MaxPage leaves the table as it is, unless the last search returned no
            // rows. A page below 1 is not rejected here, so the clamp in ChangePage_Click is what
            // keeps the button path at page 1 or above.
            if (page > MaxPage && MaxPage > 0)
            {
                return;
            }

            // Example: page 2 with PageSize 20 skips 20 rows and takes rows 20 to 39. A short last
            // page takes whatever remains.
            var newList = list.Skip((page - 1) * PageSize).Take(PageSize).ToList();

            dync.RebuildTable(this.gridReport, newList);
        }

        private void cbMarca_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Choosing the brand placeholder clears the selection, as cb_SelectionChanged does for
            // the other boxes.
            if (cbMarca.SelectedIndex == 0) cbMarca.SelectedIndex = -1;
        }

        private void cbPreposterous_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (cbSupervisor.SelectedIndex == 0) cbSupervisor.SelectedIndex = -1;
        }

        private void CbRepresentative_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Same placeholder reset as cb_SelectionChanged: a null value, or an empty value at
            // index 0, clears the selection.
            ComboBox cb = sender as ComboBox;
            if (cb.SelectedValue == null || ((string.IsNullOrEmpty(cb.SelectedValue.ToString()) && cb.SelectedIndex == 0)))
            {
                cb.SelectedIndex = -1;
            }
        }

        #endregion
    }
}
