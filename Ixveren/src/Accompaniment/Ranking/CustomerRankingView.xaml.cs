/*
 * Shows a customer ranking list beside a chart page hosted in wbChart. On load it reads the user's
 * authorized reports and navigates the browser to the bar-chart template. The ranking is fetched
 * on a background worker only after that page has finished loading. The result is bound to
 * lvCustomers and the application's selected customer is preselected. When the per-customer report
 * is authorized, selecting a row builds a spline chart on a second worker and passes the result to
 * the page's showChart script. Sort buttons and the purchased/billed radio buttons reorder the
 * same list and move the arrow indicator.
 */
using CALVITOR.BLL;
using CALVITOR.CP.BLL;
using CALVITOR.CP.Controls.Helpers;
using CALVITOR.CP.CrossCutting.Log;
using CALVITOR.CP.Windows.Views;
using CALVITOR.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Imaging;
using System.Windows.Navigation;

namespace CALVITOR.CP.Windows.Views.Accompaniment.Ranking {
    /// <summary>
    /// Interaction logic for CustomerRankingView.xaml
    /// </summary>
    public partial class CustomerRankingView : UserControl {
        /// <summary>
        /// WPF can raise Loaded more than once; once set, later runs return before repeating
        /// authorization and chart navigation.
        /// </summary>
        private bool isLoaded = false;
        /// <summary>
        /// Filled in UserControl_Loaded; decides whether the first GridReport column stays visible.
        /// </summary>
        private bool REPORT_RANK_GERAL_CUSTOMER;
        /// <summary>
        /// Filled in UserControl_Loaded; without it, selecting a customer never loads a line chart.
        /// </summary>
        private bool REPORT_RANK_SINGULAR_CUSTOMER;
        /// <summary>
        /// Read from rdbPurchased in Sort: Purchased sorts by Value_Purchased or
        /// Quantity_Purchased, Billed by Value_Billed or Quantity_Billed.
        /// </summary>
        private enum ShowQtdValue {
            Purchased,
            Billed
        };
        /// <summary>
        /// Name of the button whose sort was applied last; empty until UserControl_Loaded sets it,
        /// and rdb_Checked uses it to repeat that sort.
        /// </summary>
        private string LastSortBtn = "";
        /// <summary>
        /// Put on the sorted column's image when SortBy reports ascending; downArrowImg is used
        /// otherwise.
        /// </summary>
        private BitmapImage upArrowImg = new BitmapImage(new Uri(App.AppImagesPath + "\\ic_arrow_down@2x.png"));
        private BitmapImage downArrowImg = new BitmapImage(new Uri(App.AppImagesPath + "\\ic_arrow_up@2x.png"));
        /// <summary>
        /// Rows currently bound to lvCustomers; replaced by the worker result and by each sort.
        /// </summary>
        private List<CALVITOR.Model.ViewModels.VM_ReportCustomerRanking> list = new List<CALVITOR.Model.ViewModels.VM_ReportCustomerRanking>();
        private BackgroundWorker backgroundWorker = new BackgroundWorker();
        /// <summary>
        /// Replaced on every row selection; its completed handler compares the sender with this
        /// field so results from older workers are dropped.
        /// </summary>
        private BackgroundWorker individualBackgroundWorker = new BackgroundWorker();
        private string individualWorkerError;
        private CALVITORApplication CALVITORApp;

        public CustomerRankingView() {
            InitializeComponent();
            CALVITORApp = CALVITORManager.Application();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e) {
            try {
                if (isLoaded)
                    return;
                // Each flag below is true only when the authorized list contains that exact report
                // code, because Find returns null when nothing matches.
                var authorizedReports = new CALVITOR.BLL.BLLAuthorization(this.CALVITORApp).RetrieveReportAuthorized();
                this.REPORT_RANK_GERAL_CUSTOMER = authorizedReports.Find(x => x.Equals("REPORT_RANK_GERAL_CUSTOMER")) != null;
                this.REPORT_RANK_SINGULAR_CUSTOMER = authorizedReports.Find(x => x.Equals("REPORT_RANK_SINGULAR_CUSTOMER")) != null;
                if (!REPORT_RANK_GERAL_CUSTOMER)
                {
                    // The column is kept but given zero width, so the rest of the grid layout does
                    // not shift.
                    GridReport.ColumnDefinitions[0].Width = new GridLength(0);
                }
                // Starts with Valor as the current sort so rdb_Checked has a button to repeat;
                // imgSrcValue is left as it is while the other two arrows are hidden below.
                LastSortBtn = Valor.Name;
                isLoaded = true;
                this.imgSrcName.Visibility = this.imgSrcQuantity.Visibility = System.Windows.Visibility.Hidden;

                // The list is not fetched here; wbChart_LoadCompleted starts LoadList once the
                // page is in place, so later showChart calls have a loaded page to run in.
                wbChart.Navigate(new BLLReportCustomerRanking(CALVITORApp).BarChart(App.AppTemplatesExportationPath));
            }
            catch (Exception ex) {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        private void wbChart_LoadCompleted(object sender, NavigationEventArgs e) {
            // Runs after each completed navigation of wbChart, and each one starts a fresh ranking
            // load.
            LoadList();
        }

        private void CustomersListView_SelectionChanged(object sender, SelectionChangedEventArgs e) {
            try {
                // A cleared selection (null) is ignored, and so is any selection when the
                // per-customer report is not authorized.
                if (lvCustomers.SelectedItem == null || !REPORT_RANK_SINGULAR_CUSTOMER)
                    return;
                LoadLineChart(lvCustomers.SelectedItem as CALVITOR.Model.ViewModels.VM_ReportCustomerRanking);
            }
            catch (Exception ex) {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        private void Sort_Click(object sender, RoutedEventArgs e) {
            Sort(sender);
        }

        /// <summary>
        /// Hides all three arrows, then picks the sort key from the sender's name and the checked
        /// radio button. It hands SortBy both the list and the current ItemsSource, and the
        /// direction SortBy returns in IsAsc picks the arrow image. The sender must be the Nome,
        /// Valor or Quantidade element, since only those names set imgSrc.
        /// </summary>
        public void Sort(object sender) {
            try {
                this.imgSrcName.Visibility = this.imgSrcQuantity.Visibility = this.imgSrcValue.Visibility = System.Windows.Visibility.Hidden;
                var control = (sender as FrameworkElement).Name;
                // IsChecked is a nullable bool, so this needs rdbPurchased in a definite state;
                // false selects Billed.
                var showQtdValue = this.rdbPurchased.IsChecked.Value ? ShowQtdValue.Purchased : ShowQtdValue.Billed;
                Image imgSrc = null;
                var IsAsc = false;

               switch (control) {
                    case "Nome":
                        list = list.SortBy(w => w.Customer_Name, (List<CALVITOR.Model.ViewModels.VM_ReportCustomerRanking>)lvCustomers.ItemsSource, out IsAsc);
                        imgSrc = imgSrcName;
                        break;

                    case "Valor":
                        if (showQtdValue == ShowQtdValue.Purchased)
                            list = list.SortBy(w => w.Value_Purchased, (List<CALVITOR.Model.ViewModels.VM_ReportCustomerRanking>)lvCustomers.ItemsSource, out IsAsc);
                        else if (showQtdValue == ShowQtdValue.Billed)
                            list = list.SortBy(w => w.Value_Billed, (List<CALVITOR.Model.ViewModels.VM_ReportCustomerRanking>)lvCustomers.ItemsSource, out IsAsc);
                        imgSrc = imgSrcValue;
                        break;

                    case "Quantidade":
                        if (showQtdValue == ShowQtdValue.Purchased)
                            list = list.SortBy(w => w.Quantity_Purchased, (List<CALVITOR.Model.ViewModels.VM_ReportCustomerRanking>)lvCustomers.ItemsSource, out IsAsc);
                        else if (showQtdValue == ShowQtdValue.Billed)
                            list = list.SortBy(w => w.Quantity_Billed, (List<CALVITOR.Model.ViewModels.VM_ReportCustomerRanking>)lvCustomers.ItemsSource, out IsAsc);
                        imgSrc = imgSrcQuantity;
                        break;
                    default:
                        break;
                }

                // Rebinding ItemsSource to the sorted list is what makes the new order visible.
                lvCustomers.ItemsSource = list;
                imgSrc.Source = IsAsc ? upArrowImg : downArrowImg;
                imgSrc.Visibility = System.Windows.Visibility.Visible;
                // Remembered so that a later radio-button change can repeat this sort.
                LastSortBtn = control;
            }
            catch (Exception ex) {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        private void rdb_Checked(object sender, RoutedEventArgs e) {
            // The radio can become checked while the XAML is still loading, before
            // UserControl_Loaded sets LastSortBtn; the empty check skips that case.
            if (string.IsNullOrEmpty(LastSortBtn))
                return;
            Button btn = null;
            if (LastSortBtn.Equals(Nome.Name))
                btn = Nome;
            if (LastSortBtn.Equals(Valor.Name))
                btn = Valor;
            if (LastSortBtn.Equals(Quantidade.Name))
                btn = Quantidade;

            // Sort is called twice with the same button. Each call passes the current ItemsSource
            // to SortBy, and the second call's result sets the final order and arrow.
            Sort(btn);
            Sort(btn);
        }

        #region BackgroundWorker
        /// <summary>
        /// A fresh worker is created on each call, so the handlers are attached only to that
        /// instance; ucLoader stays visible until the completed handler hides it.
        /// </summary>
        private void LoadList() {
            try {
                ucLoader.Visibility = System.Windows.Visibility.Visible;
                backgroundWorker = new BackgroundWorker {
                    WorkerReportsProgress = true,
                    WorkerSupportsCancellation = true
                };
                backgroundWorker.DoWork += backgroundWorker_DoWork;
                backgroundWorker.ProgressChanged += backgroundWorker_ProgressChanged;
                backgroundWorker.RunWorkerCompleted += backgroundWorker_RunWorkerCompleted;
                backgroundWorker.RunWorkerAsync();
            }
            catch (Exception ex) {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Runs off the UI thread and only calls the business layer. On failure it sets e.Cancel,
        /// so the completed handler returns early and keeps the current list.
        /// </summary>
        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e) {
            try {
                e.Result = new BLLReportCustomerRanking(CALVITORApp).BuildReport();
            }
            catch (Exception ex) {
                Console.WriteLine("backgroundWorker_DoWork ERROR : " + ex.ToString());
                e.Cancel = true;
            }
        }

        void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e) {
        }

        /// <summary>
        /// Runs once BuildReport ends; ucLoader is hidden whether or not the run succeeded.
        /// </summary>
        void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            try {
                ucLoader.Visibility = System.Windows.Visibility.Hidden;
                if (e.Cancelled) {
                    return;
                }
                // Cast with as, so the worker result must be a List of VM_ReportCustomerRanking.
                list = e.Result as List<CALVITOR.Model.ViewModels.VM_ReportCustomerRanking>;
                lvCustomers.ItemsSource = list;
                this.lvCustomers.SelectedIndex = -1;
                // Counts positions while scanning; if the selected customer is the third row, the
                // index reaches 2 and that row is selected. Setting SelectedIndex raises
                // SelectionChanged, which loads that customer's line chart when authorized.
                var selectedIndex = -1;
                if (CALVITORApp.SelectedCustomer != null) {
                    foreach (var item in list) {
                        selectedIndex++;
                        // SelectedCustomer must be a CP.Model.CALVITORCustomer for this cast.
                        if (item.Customer_Id == ((CP.Model.CALVITORCustomer)CALVITORApp.SelectedCustomer).Customer_Id) {
                            this.lvCustomers.SelectedIndex = selectedIndex;
                            this.lvCustomers.Items.MoveCurrentToFirst();
                            break;
                        }
                    }
                }
            }
            catch (Exception ex) {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }
        #endregion


        /// <summary>
        /// The id goes into a dictionary because RunWorkerAsync takes a single argument. The worker
        /// field is replaced on each call so that only the latest selection's result is applied.
        /// </summary>
        private void LoadLineChart(CALVITOR.Model.ViewModels.VM_ReportCustomerRanking customer) {
            try {
                ucLoaderPage.Visibility = System.Windows.Visibility.Visible;
                var criteria = new Dictionary<string, object>();
                criteria.Add("customerId", customer.Customer_Id);
                individualBackgroundWorker = new BackgroundWorker {
                    WorkerReportsProgress = true,
                    WorkerSupportsCancellation = true
                };
                individualBackgroundWorker.DoWork += individualBackgroundWorker_DoWork;
                individualBackgroundWorker.ProgressChanged += individualBackgroundWorker_ProgressChanged;
                individualBackgroundWorker.RunWorkerCompleted += individualBackgroundWorker_RunWorkerCompleted;
                individualBackgroundWorker.RunWorkerAsync(criteria);
            }
            catch (Exception ex) {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        private void individualBackgroundWorker_DoWork(object sender, DoWorkEventArgs e) {
            try {
                Dictionary<string, object> parameters = e.Argument as Dictionary<string, object>;
                // A missing key gives an empty id string instead of failing.
                string customerId = parameters.ContainsKey("customerId") ? parameters["customerId"].ToString() : "";
                e.Result = new BLLReportCustomerRanking(CALVITORApp).BuildSplineChart(customerId);
            }
            catch (Exception ex) {
                Console.WriteLine("individualBackgroundWorker_DoWork ERROR : " + ex.ToString());
                // Keeps the error text in individualWorkerError so the completed handler can show
                // it in debug mode.
                individualWorkerError = "individualBackgroundWorker_DoWork ERROR : " + ex.ToString();
                e.Cancel = true;
            }
        }

        void individualBackgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e) {
        }

        void individualBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            try {
                // Results from a worker replaced by a newer selection are dropped before the
                // loader is hidden, so the newest worker's run is the one that hides it.
                if (sender != individualBackgroundWorker)
                    return;
                ucLoaderPage.Visibility = System.Windows.Visibility.Hidden;
                if (e.Cancelled) {
                    if (CALVITORManager.IsOnDebugMode())
                        MessageBox.Show(individualWorkerError);
                    return;
                }
                // The result text becomes the single argument to showChart in the hosted page; an
                // empty string skips the call.
                string js = e.Result.ToString();
                if (CALVITORManager.IsOnDebugMode())
                    CALVITORManager.LOG("\n\nshowChart(" + js + ");\n\n");

                if (!string.IsNullOrEmpty(js))
                    this.wbChart.InvokeScript("showChart", new object[] { js });
            }
            catch (Exception ex) {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }
    }
}
