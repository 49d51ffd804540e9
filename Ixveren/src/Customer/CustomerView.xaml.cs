/*
 * Lists customers and partners and works in one of two modes chosen by IsMap: list mode opens the
 * selected customer's details in a content area, and map mode draws selected customers as pins in
 * a hosted web page through script calls. On load it hooks changes to the customer list's source,
 * then loads data on a BackgroundWorker that fills the shared application lists only when they are
 * empty or reloadAll is set. The completion handler binds those lists and restores the selected
 * customer. Typing starts a debounced search that filters by text, by selected partner and, when
 * the filter box is checked, by the status colors picked in the filter list. Pinned customers are
 * tracked by id in customersAdded, so their selection can be restored each time the list source is
 * replaced.
 */
using CALVITOR.BLL;
using CALVITOR.CP.BLL;
using CALVITOR.CP.Controls.Helpers;
using CALVITOR.CP.CrossCutting.Log;
using CALVITOR.CP.Model;
using CALVITOR.CP.Windows.Views.Dashboard;
using CALVITOR.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Threading;
using CALVITOR.CP.Controls.Helpers.Converters;

namespace CALVITOR.CP.Windows.Views.Customer
{
    using Customer = CALVITOR.Model.Customer;

    /// <summary>
    /// Lógica interna para CustomerView.xaml
    /// </summary>
    public partial class CustomerView : UserControl
    {
        #region Properties
        /// <summary>
        /// Cached application object. It is null until Loaded runs. It is refreshed in Loaded and
        /// ReloadCustomers, and filled by the load completion handler when still null.
        /// LoadPartnerDetails and the partner searches read it, so they assume Loaded has already
        /// run.
        /// </summary>
        private CALVITORApplication CALVITORApp;

        /// <summary>
        /// Selects map mode. It is read during Loaded, by LoadMap and by the status filter setup,
        /// so it must be set before the control loads. OpenSelectedCustomerDetails does nothing
        /// while it is true.
        /// </summary>
        public bool IsMap
        {
            get { return (bool)GetValue(IsMapProperty); }
            set { SetValue(IsMapProperty, value); }
        }

        private static DependencyProperty IsMapProperty =
            DependencyProperty.Register("IsMap", typeof(bool), typeof(CustomerView));

        /// <summary>
        /// Forces the background load to refetch partners and customers even when the shared lists
        /// are not empty. ReloadCustomers sets it, and it is cleared only at the end of a DoWork
        /// that did not throw, so a failed load refetches on the next attempt.
        /// </summary>
        private bool reloadAll = false;
        /// <summary>
        /// Full unfiltered copy of the loaded customers. Search, the partner filters and
        /// BuildContentString all start from this list rather than from the list view's current
        /// source.
        /// </summary>
        public List<Customer> customers = new List<Customer>();
        public List<Partner> partners = new List<Partner>();

        /// <summary>
        /// Folder of the map HTML pages, resolved from the application's base directory.
        /// </summary>
        private string htmlPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources", "HTML");
        /// <summary>
        /// Status color entries. They are filled only in map mode, so in list mode HexToColor finds
        /// nothing and returns an empty string.
        /// </summary>
        private List<FilterStatus> statusStars = new List<FilterStatus>();
        /// <summary>
        /// Id of the partner whose customers are shown. An empty string means no partner filter is
        /// applied.
        /// </summary>
        private string SelectedPartner = "";

        /// <summary>
        /// Set by ItemSourceChanged while it re-selects pinned customers, so the selection handler
        /// does not send addMarker again for pins that already exist.
        /// </summary>
        private bool ignoreChanges;
        /// <summary>
        /// Start time set in Loaded and end time set when loading completes. The completion handler
        /// writes their difference, in seconds, to the console.
        /// </summary>
        private DateTime start;
        private DateTime end;
        #endregion
        #region Constructor
        public CustomerView()
        {
            InitializeComponent();

            // The dashboard fills the details area until a customer is opened.
            CustomerDetails.Content = new DashboardView();

        }
        #endregion
        #region - Control Methods
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Every reassignment of the customer list's ItemsSource, including to null, calls
            // ItemSourceChanged. It runs on each of the many source swaps below.
            DependencyPropertyDescriptor.FromProperty(ItemsControl.ItemsSourceProperty, typeof(ListView)).AddValueChanged(lvCustomers, (s, ev) => { ItemSourceChanged(); });

            CALVITORApp = CALVITORManager.Application();

            // Pre-selects the application's current customer when the list already holds items. A
            // customer with an empty Customer_Id is matched by CNPJ, and any other customer is
            // matched by Customer_Id.
            if (!IsMap && lvCustomers.ItemsSource != null && CALVITORApp.SelectedCustomer != null)
            {
                var collection = lvCustomers.ItemsSource as List<Customer>;
                if (String.IsNullOrEmpty(((CALVITORCustomer)CALVITORApp.SelectedCustomer).Customer_Id))
                {
                    lvCustomers.SelectedItem = collection.Find(x => ((CALVITORCustomer)x).CNPJ == ((CALVITORCustomer)CALVITORApp.SelectedCustomer).CNPJ);
                }
                else
                {
                    lvCustomers.SelectedItem = collection.Find(x => ((CALVITORCustomer)x).Customer_Id == ((CALVITORCustomer)CALVITORApp.SelectedCustomer).Customer_Id);
                }
                OpenSelectedCustomerDetails();
            }

            // The load started here runs in the background. LoadMap and the status filter setup
            // therefore run before the customer data is bound.
            MainWindow.VerifySyncs();
            start = DateTime.Now;
            LoadPartnersAndCustomers();
            LoadMap();

            if (IsMap)
            {

                // Search compares each entry's Hex with a customer's Status_Color_Hex. HexToColor
                // sends the entry's ImagePath to the page as the pin color.
                statusStars.Add(new FilterStatus() { Status = "GREEN", StatusImage = "/Assets/Images/ic_pin_green.png", Hex = "#00FF00", ImagePath = "/ic_pin_green.png" });
                statusStars.Add(new FilterStatus() { Status = "YELLOW", StatusImage = "/Assets/Images/ic_pin_yellow.png", Hex = "#FFFF00", ImagePath = "/ic_pin_yellow.png" });
                statusStars.Add(new FilterStatus() { Status = "GRAY", StatusImage = "/Assets/Images/ic_pin_gray.png", Hex = "#808080", ImagePath = "/ic_pin_gray.png" });
                statusStars.Add(new FilterStatus() { Status = "RED", StatusImage = "/Assets/Images/ic_pin_red.png", Hex = "#FF0000", ImagePath = "/ic_pin_red.png" });

                lvFilter.ItemsSource = statusStars;
                // Selecting all entries raises lvFilter_SelectionChanged, which runs Search once
                // at startup.
                lvFilter.SelectAll();
            }
        }

        /// <summary>
        /// Forces a full refetch. It clears the search text and the selected customer, sets
        /// reloadAll, empties the list and starts the background load. Clearing non-empty text also
        /// raises TextChanged and so restarts the search timer.
        /// </summary>
        public void ReloadCustomers()
        {
            txtSearch.Text = "";

            CALVITORApp = CALVITORManager.Application();
            CALVITORApp.SelectedCustomer = null;

            this.reloadAll = true;
            lvCustomers.ItemsSource = null;
            lvCustomers.SelectedItem = null;

            LoadPartnersAndCustomers();
        }

        /// <summary>
        /// Runs on a double-click in the partner list. It hides that list, marks the partner tab
        /// active through opacity, and shows only the customers of the partner and of its "PR"
        /// children.
        /// </summary>
        private void SelectPartner()
        {

            var partner = lvPartners.SelectedItem as Partner;
            if (partner == null)
            {
                return;
            }

            lvPartners.Visibility = System.Windows.Visibility.Hidden;
            SelectedPartner = ((CALVITORPartner)partner).Partner_Id;
            btnCustomers.Opacity = 0.5;
            btnPartners.Opacity = 1;

            List<string> allChields = PartnerAndPRChildren(SelectedPartner);

            lvCustomers.ItemsSource = null;

            lvCustomers.ItemsSource = customers.Where(x => allChields.Contains(((CALVITORCustomer)x).Partner_Id)).ToList();
            lvCustomers.Visibility = System.Windows.Visibility.Visible;
        }

        /// <summary>
        /// This collects the distinct child partner ids that start with "PR" under the partner,
        /// then adds the partner itself. Its customers plus those of its "PR" descendants are
        /// shown. Empty ids are dropped before grouping.
        /// </summary>
        private static List<string> PartnerAndPRChildren(string partnerId)
        {
            // Example: if the partner "P9" has children "PR01", "PR01", "C02" and "", the result
            // is ["PR01", "P9"].
            List<string> allChields = new BLLHierarchy(CALVITORManager.Application())
             .FindAllChieldsByPartner(partnerId).Where(x => !((CALVITORHierarchy)x)
                  .Partner_Children_Id.Equals("") && ((CALVITORHierarchy)x)
                         .Partner_Children_Id.StartsWith("PR"))
                              .GroupBy(x => ((CALVITORHierarchy)x).Partner_Children_Id)
                                       .Select(x => ((CALVITORHierarchy)x.First()).Partner_Children_Id).ToList();
            allChields.Add(partnerId);
            return allChields;
        }

        /// <summary>
        /// Starts a new background load on each call. Partners and customers are re-read from the
        /// application object, and the loader overlay stays visible until the completion handler
        /// hides it.
        /// </summary>
        public void LoadPartnersAndCustomers()
        {
            lvPartners.ItemsSource = null;
            lvCustomers.ItemsSource = null;
            lvPartners.Visibility = System.Windows.Visibility.Hidden;

            ucLoaderCustomers.Visibility = System.Windows.Visibility.Visible;
            // A fresh worker is created per call, so the instance created by the field initializer
            // is replaced. Earlier workers are not cancelled.
            backgroundWorker = new BackgroundWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
            backgroundWorker.DoWork += backgroundWorker_DoWork;
            backgroundWorker.ProgressChanged += backgroundWorker_ProgressChanged;
            backgroundWorker.RunWorkerCompleted += backgroundWorker_RunWorkerCompleted;
            backgroundWorker.RunWorkerAsync();
        }

        private BackgroundWorker backgroundWorker = new BackgroundWorker();

        /// <summary>
        /// Runs off the UI thread and touches only the application object, never the controls. The
        /// completion handler binds the results afterwards.
        /// </summary>
        public void backgroundWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {

                var app = CALVITORManager.Application();

                // Partners are fetched at the lines below only if the list is still empty after
                // this step.
                if (app.AllPartners.Count == 0 || this.reloadAll)
                {
                    new BLLSynchronization(CALVITORApp, false).VerifyNewPartners();
                }

                if (app.AllCustomers.Count == 0 || this.reloadAll)
                {
                    app.AllCustomers = new BLLCustomer(app).FindAllOnlyNecessary();
                }

                // Re-resolves the selected customer to the matching instance in the freshly loaded
                // list, matched on both Mobile_Id and Customer_Id. The completion handler can then
                // select it by reference. If no match is found, Find returns null and the
                // selection is dropped.
                if (app.SelectedCustomer != null)
                {
                    app.SelectedCustomer = app.AllCustomers.Find(x => ((CALVITORCustomer)x).Mobile_Id.Equals(((CALVITORCustomer)app.SelectedCustomer).Mobile_Id) && ((CALVITORCustomer)x).Customer_Id.Equals(((CALVITORCustomer)app.SelectedCustomer).Customer_Id));
                }

                if (app.AllPartners.Count == 0)
                {
                    app.AllPartners = new BLLPartner(app).FindPartners(app.SelectedSalesOrganization, ((CALVITORSettings)app.Settings).PartnerId);
                }

                this.reloadAll = false;

            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                // Marks the run as cancelled. The completion handler does not check Cancelled or
                // Error, so it still binds whatever lists the application holds.
                e.Cancel = true;
            }

        }

        public void backgroundWorker_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {

        }

        /// <summary>
        /// Runs on the UI thread after DoWork. It binds partners and customers, applies any partner
        /// filter still set, and restores the selected customer in list mode.
        /// </summary>
        public void backgroundWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {

            try
            {
                this.partners = CALVITORManager.Application().AllPartners;

                lvPartners.ItemsSource = null;
                lvPartners.ItemsSource = this.partners;

                // The partners tab is hidden when there are no partners.
                btnPartners.Visibility = this.partners.Count == 0 ? Visibility.Collapsed : Visibility.Visible;
                lvCustomers.ItemsSource = null;

                // A copy is taken, so later filtering never changes the application's list. The
                // copied list still holds the same customer objects.
                customers = new List<Customer>(CALVITORManager.Application().AllCustomers);

                if (string.IsNullOrEmpty(SelectedPartner))
                {
                    lvCustomers.ItemsSource = customers;
                    this.btnCustomers.Opacity = 1;
                    this.btnPartners.Opacity = 0.5;
                }
                else
                {
                    // A partner chosen earlier stays in effect across reloads. Its customers and
                    // its "PR" children's customers are shown again.
                    List<string> allChields = PartnerAndPRChildren(SelectedPartner);
                    lvCustomers.ItemsSource = customers.FindAll(x => allChields.Contains(((CALVITORCustomer)x).Partner_Id));
                    txtSearch.Text = "";
                }

                if (CALVITORApp == null)
                {
                    CALVITORApp = CALVITORManager.Application();
                }

                // Setting SelectedItem to the instance re-resolved in DoWork lets the list find it
                // by reference.
                if (CALVITORApp.SelectedCustomer != null && !IsMap)
                {
                    lvCustomers.SelectedItem = CALVITORApp.SelectedCustomer;
                    OpenSelectedCustomerDetails();
                }

            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
            finally
            {
                // Runs even when the catch rethrows, so the loader overlay is always hidden and
                // the list always shown.
                lvCustomers.Visibility = System.Windows.Visibility.Visible;
                ucLoaderCustomers.Visibility = System.Windows.Visibility.Collapsed;
                end = DateTime.Now;
                Console.WriteLine("Tempo:  " + (end.Subtract(start).TotalSeconds).ToString());
            }

        }

        /// <summary>
        /// Fetches partner details only when at least one partner has a null SalesOffice. The whole
        /// list is still sent. For example, with 10 partners of which 3 lack SalesOffice, all 10 go
        /// to RetrieveDetails. If none lack it, nothing runs.
        /// </summary>
        private void LoadPartnerDetails()
        {

            if (CALVITORApp.AllPartners.FindAll(x => x.SalesOffice == null).Count == 0)
            {
                return;
            }

            ucLoaderCustomers.Visibility = System.Windows.Visibility.Visible;
            backgroundWorkerPartnerDetails = new BackgroundWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
            backgroundWorkerPartnerDetails.DoWork += backgroundWorkerPartnerDetails_DoWork;
            backgroundWorkerPartnerDetails.ProgressChanged += backgroundWorkerPartnerDetails_ProgressChanged;
            backgroundWorkerPartnerDetails.RunWorkerCompleted += backgroundWorkerPartnerDetails_RunWorkerCompleted;
            backgroundWorkerPartnerDetails.RunWorkerAsync();
        }

        private BackgroundWorker backgroundWorkerPartnerDetails = new BackgroundWorker();

        public void backgroundWorkerPartnerDetails_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                var app = CALVITORManager.Application();
                // The application's partner list is replaced by the returned list.
                app.AllPartners = new BLLPartner(CALVITORApp).RetrieveDetails(CALVITORApp.AllPartners);
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                e.Cancel = true;
            }

        }

        public void backgroundWorkerPartnerDetails_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {

        }

        /// <summary>
        /// Rebinds the partner list to the detailed partners and hides the loader.
        /// </summary>
        public void backgroundWorkerPartnerDetails_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                this.partners = CALVITORManager.Application().AllPartners;

                lvPartners.ItemsSource = null;
                lvPartners.ItemsSource = this.partners;

                ucLoaderCustomers.Visibility = System.Windows.Visibility.Collapsed;
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }

        }

        /// <summary>
        /// Opens the new-customer form as a modal and reads its Sucess flag once ShowModal returns.
        /// On success it shows a temporary message built from the form's title and reloads the
        /// lists.
        /// </summary>
        private void btnCustomerNew_Click(object sender, RoutedEventArgs e)
        {
            var view = new NewCustomerView();
            view.DataContext = new Customer();

            CALVITORManager.ShowModal(view, this);
            if (view.Sucess == true)
            {
                string message = string.Format(CALVITORManager.Resource("saved_successfully"), view.txtTitle.Text);
                CALVITORManager.ShowTempMessage(true, message, this);

                LoadPartnersAndCustomers();
            }
        }

        private void btnMap_Click(object sender, RoutedEventArgs e)
        {
            MapView map = new MapView();

            CALVITORManager.ShowModal(map, this);
            // After the modal map closes, this control's own browser is disposed.
            webBrowser.Dispose();
        }

        private void lvCustomers_MouseUp(object sender, MouseButtonEventArgs e)
        {
            OpenSelectedCustomerDetails();
        }

        /// <summary>
        /// Handles selection in the customer list. In map mode without a network, it only shows a
        /// message. Otherwise it opens the details and, while the browser is visible, adds or
        /// removes a pin for each changed customer.
        /// </summary>
        private void CustomersListView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (ignoreChanges)
            {
                return;
            }

            if (!CALVITOR.CP.Controls.Helpers.NetworkHelper.IsNetworkAvailable() && this.IsMap)
            {
                CALVITOR.CP.Windows.CALVITORManager.ShowMessageBox1Button("", "CONEXÃO COM A INTERNET NÃO ENCONTRADA. PARA UTILIZAR O MAPA FAVOR CONECTAR A INTERNET.", "OK", this);
                e.Handled = true;
                return;
            }
            OpenSelectedCustomerDetails();
            if (webBrowser.IsVisible && lvCustomers.ItemsSource != null)
            {
                Customer c = null;
                // When one change both adds and removes items, only the added items are sent to
                // the page.
                if (e.AddedItems.Count > 0)
                {
                    foreach (Customer s in e.AddedItems)
                    {
                        c = s;
                        webBrowser.InvokeScript("addMarker",
                            BuildCustomerObject(c)
                         );
                        // The id is recorded so that ItemSourceChanged can re-select this customer
                        // after the list source changes.
                        this.customersAdded.Add(((CALVITORCustomer)s).Customer_Id);
                    }

                }
                else
                {
                    if (e.RemovedItems.Count > 0)
                    {
                        foreach (Customer s in e.RemovedItems)
                        {
                            c = s;
                            webBrowser.InvokeScript("removeMarker",
                                ((CALVITORCustomer)c).Customer_Id
                             );
                            this.customersAdded.Remove(((CALVITORCustomer)s).Customer_Id);

                        }
                    }
                }
                // c is still null when the change neither added nor removed a customer, so the
                // remove-all button is left as it is.
                if (c == null)
                {
                    return;
                }

                if (!btnRemoveAllPins.IsVisible)
                {
                    btnRemoveAllPins.Visibility = Visibility.Visible;
                }


            }
        }

        /// <summary>
        /// List mode only. It fetches the selected customer's full details and shows them in a new
        /// details view.
        /// </summary>
        public void OpenSelectedCustomerDetails()
        {

            try
            {

                if (lvCustomers.SelectedItem == null || IsMap)
                {
                    return;
                }

                // The old details view is dropped before the fetch, so the area is empty while
                // RetrieveCustomerDetails runs.
                CustomerDetails.Content = null;
                var s = (lvCustomers.SelectedItem as Customer);
                s = new BLLCustomer(CALVITORManager.Application()).RetrieveCustomerDetails(s);
                // The details view is built without arguments, so the customer reaches it only
                // through SelectedCustomer, which must be set first.
                CALVITORManager.Application().SelectedCustomer = s;
                CustomerDetails.Content = new CustomerDetailsView();

            }
            catch (Exception e)
            {
                BaseLogger.Instance.Error(e);
                throw e;
            }
        }

        /// <summary>
        /// Clears the partner filter and reloads. The shared lists are refetched only if they are
        /// empty, because reloadAll is not set.
        /// </summary>
        private void btnCustomers_Click(object sender, RoutedEventArgs e)
        {
            this.btnCustomers.Opacity = 1;
            this.btnPartners.Opacity = 0.5;
            this.SelectedPartner = "";
            this.LoadPartnersAndCustomers();
        }

        /// <summary>
        /// Shows the partner list in place of the customers and starts the detail fetch for any
        /// partners that still lack details.
        /// </summary>
        private void btnPartners_Click(object sender, RoutedEventArgs e)
        {
            this.SelectedPartner = "";
            this.btnCustomers.Opacity = 0.5;
            this.btnPartners.Opacity = 1;
            
            lvPartners.ItemsSource = partners;
            lvCustomers.Visibility = System.Windows.Visibility.Hidden;
            lvPartners.Visibility = System.Windows.Visibility.Visible;
            LoadPartnerDetails();
        }

        protected void lvPartners_HandleDoubleClick(object sender, MouseButtonEventArgs e)
        {
            this.SelectPartner();
        }

        /// <summary>
        /// Debounces typing. Each call stops the previous timer and starts a new 1.5 second one,
        /// and Search stops the timer, so a burst of keystrokes runs one search. For example,
        /// typing "abc" quickly restarts the timer three times, and the search runs 1.5 seconds
        /// after the "c".
        /// </summary>
        private DispatcherTimer searchTimer;
        public void SearchController()
        {
            if (searchTimer != null) searchTimer.Stop();
            searchTimer = new DispatcherTimer();
            searchTimer.Interval = TimeSpan.FromSeconds(1.5);
            searchTimer.Tick += (s, w) =>
            {
                Search();
            };
            searchTimer.Start();
        }
        /// <summary>
        /// Searches whichever list is visible. Customers are searched from the full copy and then
        /// narrowed by partner and status color. Partners are searched from the loaded partner
        /// list.
        /// </summary>
        public void Search()
        {
            if (searchTimer != null) searchTimer.Stop();

            App.Loader.StartSplash("Pesquisando ...", this, true);
            if (lvCustomers.Visibility == Visibility.Visible)
            {
                List<Customer> customerSearch = new BLLCustomer(CALVITORManager.Application()).Search(customers, txtSearch.Text);

                // This partner filter keeps the partner plus the partners FindSupervisors returns
                // for it, which is a different set from the "PR" children used by SelectPartner.
                if (!String.IsNullOrEmpty(SelectedPartner))
                {
                    var partners = new List<string>();
                    partners.Add(SelectedPartner);
                    var supervisors = new BLLPartner(CALVITORApp).FindSupervisors(CALVITORApp, SelectedPartner, false);
                    supervisors.ForEach(x => partners.Add(((CALVITORPartner)x).Partner_Id));
                    customerSearch = customerSearch.FindAll(x => partners.Contains(((CALVITORCustomer)x).Partner_Id));
                }

                if (cbFilter.IsChecked.Value)
                {
                    // Selected colors are joined with spaces, for example "#00FF00 #FF0000 ". A
                    // customer is kept when its hex is a substring of that text, so "#FF0000" is
                    // kept and "#808080" is dropped. An empty hex is always kept.
                    string filter = "";
                    foreach (var status in this.lvFilter.SelectedItems)
                    {
                        filter += (status as FilterStatus).Hex + " ";
                    }

                    customerSearch = customerSearch.Where(c => filter.Contains(((CALVITORCustomer)c).Status_Color_Hex)).ToList();
                }

                lvCustomers.ItemsSource = null;
                lvCustomers.ItemsSource = customerSearch;

            }
            else
            {

                lvPartners.ItemsSource = new BLLPartner(CALVITORApp).Search(this.partners, txtSearch.Text);

            }
            App.Loader.Complete(true);
        }

        /// <summary>
        /// Re-applies selection after the customer list's source changes. In list mode it
        /// re-selects the application's customer and scrolls to it. In map mode it re-selects every
        /// pinned customer.
        /// </summary>
        private void ItemSourceChanged()
        {
            if (lvCustomers.ItemsSource == null)
            {
                return;
            }
            if (!IsMap)
            {
                var customer = CALVITORManager.Application().SelectedCustomer;
                if (CALVITORManager.Application().SelectedCustomer != null)
                {
                    // The cast holds because every source assigned to this list is a
                    // List<Customer>. If no match is found, c is null and the selection is
                    // cleared.
                    var c = ((List<Customer>)lvCustomers.Items.SourceCollection).Find(x => ((CALVITORCustomer)customer).Customer_Id.Equals(((CALVITORCustomer)x).Customer_Id) && ((CALVITORCustomer)customer).Mobile_Id.Equals(((CALVITORCustomer)x).Mobile_Id));
                    lvCustomers.SelectedItem = c;
                }

                if (lvCustomers.SelectedItem != null)
                {
                    lvCustomers.Items.MoveCurrentToLast();
                    lvCustomers.ScrollIntoView(lvCustomers.SelectedItem);
                }
            }

            if (customersAdded.Count == 0)
            {
                return;
            }

            // The flag stops CustomersListView_SelectionChanged from sending addMarker again for
            // customers that are already pinned.
            ignoreChanges = true;

            var c2 = ((List<Customer>)lvCustomers.Items.SourceCollection).Where(x => customersAdded.Contains(((CALVITORCustomer)x).Customer_Id)).ToList();

            foreach (var c in lvCustomers.ItemsSource)
            {
                if (customersAdded.Contains(((CALVITORCustomer)c).Customer_Id))
                {
                    lvCustomers.SelectedItems.Add(c);
                }
            }

            ignoreChanges = false;
        }

        private void btnSearchCustomer_Click(object sender, RoutedEventArgs e)
        {
            Search();
        }

        /// <summary>
        /// Each keystroke restarts the debounce timer instead of searching at once.
        /// </summary>
        private void txtSearch_TextChanged(object sender, TextChangedEventArgs e)
        {
            SearchController();
        }

        /// <summary>
        /// A change in the color filter searches at once. This includes the SelectAll call made
        /// during Loaded.
        /// </summary>
        private void lvFilter_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            Search();
        }
        #endregion

        #region - Map
        /// <summary>
        /// Ids of customers that currently have pins. They survive source swaps, and the add-all
        /// and remove-all buttons rebuild or reset them.
        /// </summary>
        private List<string> customersAdded = new List<string>();

        /// <summary>
        /// Map mode only. It navigates the browser to the map page, or to the offline page when no
        /// network is found. Both lists stay disabled until webBrowser_LoadCompleted enables them
        /// again.
        /// </summary>
        private void LoadMap(bool clearMap = false)
        {
            if (!IsMap) return;

            try
            { 
                lvCustomers.IsEnabled = false;
                lvPartners.IsEnabled = false;
                string file = htmlPath + @"\NetworkNotAvailable.html";
                string htmlPathPersonalized = htmlPath + @"\LocalizacaoMapTemplate.html";
                if (!CALVITOR.CP.Controls.Helpers.NetworkHelper.IsNetworkAvailable())
                {
                    htmlPathPersonalized = file;
                }
                Uri u = new Uri(htmlPathPersonalized);
                webBrowser.Navigate(u);
            }
            catch { } 
        }

        private void webBrowser_Loaded(object sender, RoutedEventArgs e)
        {
            WebBrowser browser = sender as WebBrowser;
            // Gives the page's script an object built around this control.
            browser.ObjectForScripting = new HtmlInteropInternalClass(this);
        }

        private void webBrowser_LoadCompleted(object sender, System.Windows.Navigation.NavigationEventArgs e)
        {
            // Re-enables the lists that LoadMap disabled. If the navigation never completes, they
            // stay disabled.
            lvCustomers.IsEnabled = true;
            lvPartners.IsEnabled = true;
        }

        private void webBrowser_Unloaded(object sender, RoutedEventArgs e)
        {
            // Stops the pin batching timer when the browser leaves the tree, so ticks do not call
            // into an unloaded page.
            if (MapDispatcherTime != null && MapDispatcherTime.IsEnabled)
            {
                MapDispatcherTime.Stop();
            }
        }

        /// <summary>
        /// Builds the JSON for the addMarker call: id, latitude, longitude and pin image path. If
        /// building the object fails, the error is logged and the empty object is serialized
        /// instead.
        /// </summary>
        private string BuildCustomerObject(Customer selectedCustomer)
        {
            dynamic customerObject = new object();
            try
            {
                customerObject = new
                {
                    customer_id = ((CALVITORCustomer)selectedCustomer).Customer_Id,
                    lat = selectedCustomer.Address_Latitude,
                    lng = selectedCustomer.Address_Longitude,
                    color = HexToColor(((CALVITORCustomer)selectedCustomer).Status_Color_Hex),
                };
            }
            catch (Exception e)
            {
                BaseLogger.Instance.Error(e);
            }

            return new TemplateHelper().ConvertToJsonStringfy(customerObject);
        }

        /// <summary>
        /// Builds the JSON array for PopulateMap. It uses the same fields as BuildCustomerObject
        /// and keeps only customers that have coordinates.
        /// </summary>
        private string BuildCustomerArr(List<Customer> selectedCustomers)
        {
            dynamic customerObject = new List<object>();
            try
            {
                customerObject = selectedCustomers.Where(c => c.HasLatLong).Select(c => new
                {
                    customer_id = ((CALVITORCustomer)c).Customer_Id,
                    lat = c.Address_Latitude,
                    lng = c.Address_Longitude,
                    color = HexToColor(((CALVITORCustomer)c).Status_Color_Hex),
                });
            }
            catch (Exception e)
            {
                BaseLogger.Instance.Error(e);
            }

            return new TemplateHelper().ConvertToJsonStringfy(customerObject);
        }


        /// <summary>
        /// Maps a status hex to a pin image path through the first entry whose Hex contains it. For
        /// example, "#FFFF00" gives "/ic_pin_yellow.png" and an unknown hex gives "". An empty hex
        /// matches the first entry, giving "/ic_pin_green.png".
        /// </summary>
        private string HexToColor(string hex)
        {

            var status = this.statusStars.Find(x => x.Hex.Contains(hex));
            if (status != null)
            {
                return status.ImagePath;
            }

            return "";
        }
        #endregion

        #region Map View helpers

        /// <summary>
        /// Builds the popup data for one customer id. It looks the customer up in the full list,
        /// loads the customer's contacts and uses the last one. Phones are masked as "(99)
        /// 99999-9999", and the last order is shown as a short date and a currency value, or a
        /// fixed text when there is none.
        /// </summary>
        private object BuildContentString(string id)
        {
            var c = this.customers.FirstOrDefault(x => ((CALVITORCustomer)x).Customer_Id == id);
            c.CustomerContacts = new BLLContact(CALVITORApp).FindByCustomerId(((CALVITORCustomer)c).Customer_Id);
            var contact = c.CustomerContacts == null ? null : c.CustomerContacts.LastOrDefault();

            string number = "";
            if (!string.IsNullOrEmpty(((CALVITORCustomer)c).Address_Street_Number))
            {
                // An all-digit street number is shown with group separators, so "1500" becomes
                // "1,500" or "1.500" depending on culture. Any other value is shown as is.
                long streetNumber;
                number = long.TryParse(((CALVITORCustomer)c).Address_Street_Number, out streetNumber) ? streetNumber.ToString("N0") : ((CALVITORCustomer)c).Address_Street_Number;
            }
            // A single space stays as the phone text when the customer has no contact.
            string phone = " ";
            if (contact != null)
            {
                phone = NumberFormatter.RebuildMask(((CALVITORCustomerContact)contact).Phone, "(99) 99999-9999") ?? "";
                // " | " is added only when both the phone and the mobile are non-blank. For
                // example, a phone with an empty mobile gives the masked phone alone.
                phone += string.IsNullOrEmpty(((CALVITORCustomerContact)contact).Phone.Trim()) || string.IsNullOrEmpty(((CALVITORCustomerContact)contact).Phone_Mobile.Trim()) ? "" : " | ";
                if (!string.IsNullOrEmpty(((CALVITORCustomerContact)contact).Phone_Mobile.Trim()))
                {
                    phone += NumberFormatter.RebuildMask(((CALVITORCustomerContact)contact).Phone_Mobile, "(99) 99999-9999");
                }
            }

            var customer = new
            {
                empresa = ((CALVITORCustomer)c).Name_Company,
                endereco = ((CALVITORCustomer)c).Address_Street + ", " + number,
                contatoNome = contact == null ? "SEM CONTATO" : contact.Name,
                contatoPhones = phone,
                ultimaOV = string.IsNullOrEmpty(((CALVITORCustomer)c).Last_Order_Id) ? "SEM ÚLTIMA ORDEM DE VENDA" : ((CALVITORCustomer)c).Last_Order_Date.Value.ToShortDateString() + " - " + ((CALVITORCustomer)c).Last_Order_Value.ToString("C")
            };

            return customer;
        }

        /// <summary>
        /// Index in MapRegisterList of the next batch to send. It also drives the loading
        /// percentage shown in the title.
        /// </summary>
        private int selectedListCount = 0;
        /// <summary>
        /// Selects every listed customer that has coordinates and sends them to the map in timed
        /// batches, instead of one addMarker call per selection.
        /// </summary>
        private void btnAddAllPins_Click(object sender, RoutedEventArgs e)
        {

            if (!CALVITOR.CP.Controls.Helpers.NetworkHelper.IsNetworkAvailable() && this.IsMap)
            {
                CALVITOR.CP.Windows.CALVITORManager.ShowMessageBox1Button("", "CONEXÃO COM A INTERNET NÃO ENCONTRADA. PARA UTILIZAR O MAPA FAVOR CONECTAR A INTERNET.", "OK", this);
                e.Handled = true;
                return;
            }

            // The selection handler is detached during the bulk change, so no per-item addMarker
            // calls are made.
            lvCustomers.SelectionChanged -= CustomersListView_SelectionChanged;
            var customerWithLatLong = ((List<Customer>)lvCustomers.Items.SourceCollection).Where(w => w.HasLatLong).ToList();
            var customerWithOutLatLong = ((List<Customer>)lvCustomers.Items.SourceCollection).Where(w => !w.HasLatLong).ToList();

            // Picks the shorter route. With 80 customers with coordinates and 20 without, it
            // selects all and removes 20. With 10 with and 90 without, it adds the 10.
            if (customerWithLatLong.Count > customerWithOutLatLong.Count)
            {
                lvCustomers.SelectAll();
                foreach (var s in customerWithOutLatLong)
                {
                    lvCustomers.SelectedItems.Remove(s);
                }
            }
            else
            {
                foreach (var s in customerWithLatLong)
                {
                    lvCustomers.SelectedItems.Add(s);
                }

            }

            lvCustomers.SelectionChanged += CustomersListView_SelectionChanged;
            // The pin list is ordered by latitude and then longitude. customersAdded is then
            // rebuilt from it.
            MapRegisterList = lvCustomers.SelectedItems.Cast<Customer>().OrderBy(o => o.Address_Latitude).ThenBy(o => o.Address_Longitude).ToList();
            this.customersAdded = new List<string>();

            MapRegisterList.ForEach(x => this.customersAdded.Add(((CALVITORCustomer)x).Customer_Id));

            if (lvCustomers.SelectedItems.Count > 0)
            {
                btnRemoveAllPins.Visibility = Visibility.Visible;
                var perc = selectedListCount * 100 / lvCustomers.SelectedItems.Count;
                txtTitle.Text = string.Format("MAPA  (Carregando... {0}%)", perc);
            }

            selectedListCount = 0;
            // The first batch is sent 500 ms after the timer starts.
            MapDispatcherTime = new DispatcherTimer();
            MapDispatcherTime.Tick += PopulateMap_Tick;
            MapDispatcherTime.Interval = new TimeSpan(0, 0, 0, 0, 500);
            MapDispatcherTime.Start();

        }

        private DispatcherTimer MapDispatcherTime;
        private List<Customer> MapRegisterList = new List<Customer>();

        /// <summary>
        /// Sends the next batch of pins to the page and updates the percentage. It stops the timer
        /// and resets the title once the index reaches the selection count.
        /// </summary>
        private void PopulateMap_Tick(object sender, EventArgs e)
        {

            try
            {
                // Batch size. For example, with 250 selected customers the first tick shows 0%,
                // sends all 250, moves the index to 999999999, and then stops and resets the
                // title.
                var register = 999999999;
                if (lvCustomers.SelectedItems.Count > 0)
                {
                    var perc = selectedListCount * 100 / lvCustomers.SelectedItems.Count;
                    txtTitle.Text = string.Format("MAPA  (Carregando... {0}%)", perc);
                }

                var customers = MapRegisterList.Skip(selectedListCount).Take(register).ToList();
                selectedListCount = selectedListCount + register; ;
                webBrowser.InvokeScript("PopulateMap", new object[] {
                        BuildCustomerArr(customers)
                         });

                if (selectedListCount >= lvCustomers.SelectedItems.Count)
                {
                    MapDispatcherTime.Stop();
                    txtTitle.Text = "MAPA";
                }
            }
            catch (Exception ent)
            {
                CALVITOR.CP.CrossCutting.Log.BaseLogger.Instance.Error("CustomerView::PopulateMap_Tick", ent);
            }

        }

        /// <summary>
        /// Clears every pin. It resets the tracked ids and the batch index, stops any running
        /// batching, unselects silently and then clears the page with one script call.
        /// </summary>
        private void btnRemoveAllPins_Click(object sender, RoutedEventArgs e)
        {

            if (!CALVITOR.CP.Controls.Helpers.NetworkHelper.IsNetworkAvailable() && this.IsMap)
            {
                CALVITOR.CP.Windows.CALVITORManager.ShowMessageBox1Button("", "CONEXÃO COM A INTERNET NÃO ENCONTRADA. PARA UTILIZAR O MAPA FAVOR CONECTAR A INTERNET.", "OK", this);
                e.Handled = true;
                return;
            }

            this.customersAdded = new List<string>();
            selectedListCount = 0;
            txtTitle.Text = "MAPA";

            btnRemoveAllPins.Visibility = Visibility.Hidden;
            if (MapDispatcherTime != null && MapDispatcherTime.IsEnabled)
            {
                MapDispatcherTime.Stop();
            }

            // Detaching the handler avoids one removeMarker call per customer. The clearClusters
            // call below clears them all at once.
            lvCustomers.SelectionChanged -= CustomersListView_SelectionChanged;
            lvCustomers.UnselectAll();
            lvCustomers.SelectionChanged += CustomersListView_SelectionChanged;
            webBrowser.InvokeScript("clearClusters");
        }
        #endregion

        /// <summary>
        /// Enter runs the search button's action and marks the key handled. Other keys are left
        /// alone.
        /// </summary>
        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key != Key.Return) return;
            CALVITORManager.ButtonClick(btnSearchCustomer);

            e.Handled = true;
        }
        /// <summary>
        /// Public entry that returns the popup data for a customer id as a JSON string.
        /// </summary>
        public string GetMarkerInfo(string id)
        {
            var TempHelper = new TemplateHelper();
            return TempHelper.ConvertToJsonStringfy(this.BuildContentString(id));
        }
    }
}
