/*
 * Shows a report of blocked customers in a grid, with state, city and partner combos as filters.
 * On first load it sets up the combos and starts a search. Each search copies the combo values and
 * the cached report into a dictionary and hands them to a BackgroundWorker. While the cache is
 * empty the worker fetches the report from BLLReportCustomerBlocked, and the completion handler
 * stores the result in list; after that, searches only filter that cached list in memory. Editing
 * a customer from a row rebuilds the cache and then searches again.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.IO;
using System.Collections.Generic;
using System.Windows.Media;
using CALVITOR.CP.Controls.Helpers.Converters;
using CALVITOR.Model;
using CALVITOR.BLL;
using CALVITOR.BLL.Reports;
using CALVITOR.CP.CrossCutting.Log;
using CALVITOR.CP.BLL;
using CALVITOR.CP.Model;
using System.Linq;
using CALVITOR.CP.Windows.Views.Customer;
using System.ComponentModel;

namespace CALVITOR.CP.Windows.Views.Accompaniment.InactiveLocked
{
    using Customer = CALVITOR.Model.Customer;

    public partial class CustomerInactiveLockedView : UserControl
    {
        #region Properties

        /// <summary>
        /// Guards UserControl_Loaded, so the combos are set up and the first search runs only once,
        /// however often Loaded fires.
        /// </summary>
        private bool isLoaded;
        private Partner user;
        private CALVITORApplication CALVITORApp;

        private List<Partner> partners = new List<Partner>();
        /// <summary>
        /// Cache of the full report. While it is empty a search queries the report builder; once
        /// filled, searches filter it in memory and the city combo is built from it.
        /// </summary>
        private List<ReportCustomerBlocked> list = new List<ReportCustomerBlocked>();

        #region New Customer

        public static readonly DependencyProperty newCustomerImageProperty = DependencyProperty.Register("newCustomerImage", typeof(ImageSource), typeof(CustomerInactiveLockedView), new UIPropertyMetadata(null));

        public ImageSource newCustomerImage
        {
            get { return (ImageSource)GetValue(newCustomerImageProperty); }
            set { SetValue(newCustomerImageProperty, value); }
        }

        #endregion

        #endregion

        #region Events Constructor

        public CustomerInactiveLockedView()
        {
            InitializeComponent();
            CALVITORApp = CALVITORManager.Application();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            #region 1º Execution

            if (isLoaded) { return; }

            #endregion

            var iconPath1 = Path.Combine(App.AppImagesPath, "ic_new_customer.png");
            if (File.Exists(iconPath1))
            {
                newCustomerImage = ImageColorConverter.ChangeImageColor(iconPath1, Application.Current.Resources["DefaultColor"].ToString());
            }

            user = new BLLPartner(CALVITORApp).FindById(((CALVITORSettings)CALVITORApp.Settings).PartnerId);

            // Representatives and supervisors get no partner filter; for them
            // cbPartner.SelectedValue stays null and the worker skips the partner step.
            cbPartner.Visibility = user.IsRepresentative() || user.IsSupervisor() ? Visibility.Collapsed : Visibility.Visible;
            if (cbPartner.Visibility == Visibility.Visible)
            {
                cbPartner.WaterMark = user.IsSupervisor() ? "PREPOSTO" : "REPRESENTANTE";
                partners = new BLLPartner(CALVITORApp).FindPartners(CALVITORApp.SelectedSalesOrganization, ((CALVITORSettings)CALVITORApp.Settings).PartnerId);
                // The empty Partner_Id entry at index 0 means no filter: cb_SelectionChanged
                // clears the selection for it, and the worker ignores an empty partner value.
                partners.Insert(0, new Partner() { Partner_Id = "", Name = "NÃO FILTRAR" });
                cbPartner.ItemsSource = partners;
                cbPartner.SelectedIndex = -1;
            }

            cbCity.ItemsSource = null;
            // The state combo has no items on first load, so SelectedIndex is at most 0 and the
            // city combo starts disabled.
            cbCity.IsEnabled = cbUF.SelectedIndex > 0;
            cbCity.WaterMark = cbCity.IsEnabled ? "CIDADE" : "SELECIONE UM ESTADO PRIMEIRO";

            // Set before the search call, so a Loaded event raised during or after it returns at
            // the guard.
            isLoaded = true;

            CALVITORManager.ButtonClick(btnSearch);
        }

        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {
            dgReport.Focus();
            btnSearch.Focus();
            LoadData();
        }

        #endregion

        #region LoadData

        public void LoadData()
        {
            // Combo values are read here on the UI thread, because the worker thread cannot touch
            // WPF controls. The dictionary holds a reference to the current cache, not a copy.
            var parameters = new Dictionary<string, object>
            {
                { "cbUF", cbUF.SelectedValue },
                { "cbCity", cbCity.SelectedValue },
                { "cbPartner", cbPartner.SelectedValue },
                { "list", list }
            };

            ucLoader.Visibility = Visibility.Visible;

            // A new worker is created for every search, so the handlers below are attached to a
            // fresh instance each time.
            backgroundWorker = new BackgroundWorker
            {
                WorkerReportsProgress = true,
                WorkerSupportsCancellation = true
            };

            backgroundWorker.DoWork += backgroundWorker_DoWork;
            backgroundWorker.ProgressChanged += backgroundWorker_ProgressChanged;
            backgroundWorker.RunWorkerCompleted += backgroundWorker_RunWorkerCompleted;

            backgroundWorker.RunWorkerAsync(parameters);
        }

        private BackgroundWorker backgroundWorker = new BackgroundWorker();
        public void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                var parameters = e.Argument as Dictionary<string, object>;
                List<ReportCustomerBlocked> items = (List<ReportCustomerBlocked>)parameters["list"];

                string cbUF = (string)parameters["cbUF"];
                string cbPartner = (string)parameters["cbPartner"];
                string cbCity = (string)parameters["cbCity"];

                // A filled cache means the report was already fetched. The filters narrow it with
                // FindAll, which returns new lists and leaves the cache untouched.
                if (items.Count > 0)
                {
                    if (!string.IsNullOrEmpty(cbPartner))
                    {
                        // The partner filter keeps rows of the selected partner plus those whose
                        // ids FindSupervisors returns. For example, choosing P1 with P2 and P3
                        // returned keeps rows with Partner_Id P1, P2 or P3.
                        List<Partner> partnerList = new BLLPartner(CALVITORApp).FindSupervisors(CALVITORApp, cbPartner, false);
                        List<string> partners = new List<string> { cbPartner };
                        partnerList.ForEach(x => partners.Add(x.Partner_Id));
                        items = items.FindAll(x => partners.Contains(x.Partner_Id));
                    }

                    if (!string.IsNullOrEmpty(cbUF))
                    {
                        items = items.FindAll(x => x.Address_Region_UF.Equals(cbUF));
                    }

                    if (!string.IsNullOrEmpty(cbCity))
                    {
                        items = items.FindAll(x => x.Address_City == cbCity);
                    }

                    e.Result = items;
                }
                else
                {
                    // Only reached when the cache is empty. The builder gets the same dictionary,
                    // including the current combo values and the empty list.
                    BLLReportCustomerBlocked bLLReport = new BLLReportCustomerBlocked(CALVITORApp, parameters);
                    e.Result = bLLReport.BuildReport();
                }
            }
            catch (Exception ex)
            {
                System.Console.WriteLine("backgroundWorker_DoWork ERROR : " + ex.ToString());
                // Setting Cancel makes RunWorkerCompleted see Cancelled, hide the loader and show
                // an error, leaving the grid as it was.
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
                // Cancelled comes from the e.Cancel set in DoWork's catch. The grid and cache stay
                // unchanged.
                if (e.Cancelled)
                {
                    ucLoader.Visibility = Visibility.Hidden;
                    CALVITORManager.ShowTempMessage(false, "ERRO AO CARREGAR O RELATÓRIO.", this);
                    return;
                }

                dgReport.ItemsSource = null;

                List<ReportCustomerBlocked> items = new List<ReportCustomerBlocked>();

                // Only a result produced while the cache was empty becomes the new cache. Later
                // results are filtered subsets and are only displayed. An empty report leaves the
                // cache empty, so the next search queries again.
                if (list.Count == 0)
                {
                    list = e.Result as List<ReportCustomerBlocked>;
                    items = list;
                }
                else
                {
                    items = e.Result as List<ReportCustomerBlocked>;
                }

                items = items.OrderBy(x => x.Customer_Name).ToList();
                dgReport.ItemsSource = items;

                // The state combo is built only once, while it has no items source, from the
                // states present in the rows just loaded.
                if (cbUF.SelectedIndex < 1 && cbUF.ItemsSource == null)
                {
                    // Grouping by state and taking each group's first value yields the distinct
                    // states, sorted.
                    List<string> UF = items.GroupBy(x => x.Address_Region_UF).Select(x => x.First().Address_Region_UF).OrderBy(x => x).ToList();
                    List<RegionUF> comboUF = new List<RegionUF>();
                    comboUF.Add(new RegionUF() { UF = "", UF_Desc = "NÃO FILTRAR" });

                    // Only states that BLLRegionUF also returns are offered, ordered by code, each
                    // shown by its code, after a leading empty "NÃO FILTRAR" entry.
                    foreach (RegionUF region in new BLLRegionUF(CALVITORApp).FindAll().OrderBy(x => x.UF))
                    {
                        if (UF.Contains(region.UF))
                        {
                            comboUF.Add(new RegionUF() { UF = region.UF, UF_Desc = region.UF });
                        }
                    }

                    cbUF.ItemsSource = comboUF;
                }

                ucLoader.Visibility = Visibility.Hidden;
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        #endregion

        #region CallBacks - Partner/City/UF

        private void cbUF_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Runs first, so choosing the "NÃO FILTRAR" entry clears the state selection before
            // the city combo is reset below.
            cb_SelectionChanged(sender, e);
            try
            {
                cbCity.ItemsSource = null;
                // Index 0 is the "NÃO FILTRAR" entry and -1 is no selection, so only a real state
                // enables the city combo.
                cbCity.IsEnabled = cbUF.SelectedIndex > 0;
                cbCity.WaterMark = cbCity.IsEnabled ? "CIDADE" : "SELECIONE UM ESTADO PRIMEIRO";

                if (cbCity.IsEnabled && cbUF.SelectedIndex > 0)
                {
                    Dictionary<string, string> City = new Dictionary<string, string>();
                    City.Add("", "NÃO FILTRAR");

                    // Cities come from the cached rows of the chosen state, sorted and
                    // de-duplicated through GroupBy.
                    List<string> Customer_City = list.FindAll(x => x.Address_Region_UF.Equals(cbUF.SelectedValue)).OrderBy(x => x.Address_City).GroupBy(x => x.Address_City).Select(x => x.First().Address_City).ToList();
                    foreach (string Customer_Cit in Customer_City)
                    {
                        // Skipping empty or null cities avoids a second "" key, which already
                        // holds "NÃO FILTRAR", and a null key; Dictionary.Add throws on either.
                        if (!string.IsNullOrEmpty(Customer_Cit))
                        {
                            City.Add(Customer_Cit, Customer_Cit);
                        }
                    }

                    cbCity.ItemsSource = City;
                }
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        #endregion

        private void btnEditCustomer_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The clicked button's DataContext is the grid row it sits in.
                ReportCustomerBlocked report = ((FrameworkElement)sender).DataContext as ReportCustomerBlocked;
                Customer customer = new Customer();
                BaseBLL.CopyPropertyValues(report, customer);
                // The row carries the customer name as Customer_Name, so it is set on Name_Company
                // explicitly after the property copy.
                customer.Name_Company = report.Customer_Name;
                customer.Is_Contract = "";
                new BLLCustomer(CALVITORApp).LoadPartner(ref customer, null);
                NewCustomerView newCustomer = new NewCustomerView();
                newCustomer.DataContext = customer;
                CALVITORManager.ShowModal(newCustomer, this, "");
                if (newCustomer.Sucess)
                {
                    // After a successful edit the cache is rebuilt on the UI thread with every
                    // filter null, so it holds all rows. LoadData then applies the current combo
                    // values to it in the worker.
                    list = (List<ReportCustomerBlocked>)new BLLReportCustomerBlocked(CALVITORApp, new Dictionary<string, object> { { "cbUF", null }, { "cbCity", null }, { "cbPartner", null } }).BuildReport();
                    LoadData();
                }
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Shared selection handler that turns the empty-value "NÃO FILTRAR" entry back into no
        /// selection, so the combo shows its watermark again.
        /// </summary>
        private void cb_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ComboBox c = sender as ComboBox;
            // Resets when nothing is selected, or when index 0 with an empty value is chosen. For
            // example, picking the partner entry with Partner_Id "" sets the index to -1, while a
            // real value at any index is kept.
            if (c.SelectedValue == null || (string.IsNullOrEmpty(c.SelectedValue.ToString()) && c.SelectedIndex == 0))
            {
                c.SelectedIndex = -1;
            }
        }
    }
}
