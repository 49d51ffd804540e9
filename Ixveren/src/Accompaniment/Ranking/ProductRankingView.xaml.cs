/*
 * Shows a product ranking in a WPF control, made of an embedded web page (wbChart) and a sortable
 * product list (lvProducts). On its first load it reads the user's report authorizations, then
 * navigates wbChart to the page returned by BarChart. When that page finishes loading, a
 * background worker builds the ranking rows and binds them to the list. Selecting a row, if
 * single-product reports are allowed, starts a second worker whose JSON result is passed to the
 * page's showChart script. Sorting and the purchased/billed radio buttons share list and
 * LastSortBtn, so switching the radio re-sorts by the last column used.
 */
using CALVITOR.BLL;
using CALVITOR.BLL.Reports;
using CALVITOR.CP.BLL;
using CALVITOR.CP.CrossCutting.Log;
using CALVITOR.CP.Model;
using CALVITOR.CP.Controls.Helpers;
using CALVITOR.Model;
using CALVITOR.Model.ViewModels;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System.Windows.Navigation;

namespace CALVITOR.CP.Windows.Views.Accompaniment.Ranking
{
    /// <summary>
    /// Interaction logic for ProductRankingView.xaml
    /// </summary>
    public partial class ProductRankingView : UserControl
    {
        /// <summary>
        /// Guards UserControl_Loaded, since WPF raises Loaded each time the control is added to the
        /// visual tree again, and the setup must run only once.
        /// </summary>
        private bool isLoaded;
        /// <summary>
        /// Rows currently shown; replaced by each completed load and by every sort.
        /// </summary>
        List<VM_ReportProductsRanking> list = new List<VM_ReportProductsRanking>();
        private enum ShowQtdValue { Purchased, Billed }
        /// <summary>
        /// Set in UserControl_Loaded from the authorization list; false hides the first grid
        /// column.
        /// </summary>
        private bool REPORT_RANK_GERAL_PRODUCT;
        /// <summary>
        /// Set in UserControl_Loaded; false stops a selected row from loading its line chart.
        /// </summary>
        private bool REPORT_RANK_SINGULAR_PRODUCT;
        /// <summary>
        /// Name of the last sort button used, read by rdb_Checked; empty until the control has
        /// loaded, then Valor by default.
        /// </summary>
        private string LastSortBtn = "";

        private BackgroundWorker backgroundWorker = new BackgroundWorker();
        private BackgroundWorker individualBackgroundWorker = new BackgroundWorker();
        /// <summary>
        /// Written by individualBackgroundWorker_DoWork on the worker thread and read by the
        /// completed handler on the UI thread.
        /// </summary>
        private string individualWorkerError;

        private CALVITOR.Model.CALVITORApplication CALVITORApp;
        BitmapImage upArrowImg = new BitmapImage(new Uri(App.AppImagesPath + @"\ic_arrow_down@2x.png"));
        BitmapImage downArrowImg = new BitmapImage(new Uri(App.AppImagesPath + @"\ic_arrow_up@2x.png"));

        public ProductRankingView()
        {
            InitializeComponent();
            // Obtained before any handler runs, because authorization and every report call below
            // are built from it.
            this.CALVITORApp = CALVITORManager.Application();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                if (isLoaded)
                    return;
                // Authorization items are matched by exact, case-sensitive string equality; Find
                // returns null for a missing string, which turns into false.
                List<string> authItems = new BLLAuthorization(this.CALVITORApp).RetrieveReportAuthorized();
                this.REPORT_RANK_GERAL_PRODUCT = authItems.Find(x => x.Equals("REPORT_RANK_GERAL_PRODUCT")) != null;
                this.REPORT_RANK_SINGULAR_PRODUCT = authItems.Find(x => x.Equals("REPORT_RANK_SINGULAR_PRODUCT")) != null;

                // colapse rank geral if not authorized

                if (!this.REPORT_RANK_GERAL_PRODUCT)
                {
                    // The first column is hidden by giving it zero width rather than by removing
                    // it.
                    GridReport.ColumnDefinitions[0].Width = new GridLength(0);
                }

                LastSortBtn = Valor.Name;
                isLoaded = true;
                // Only the name and quantity arrows are hidden here, leaving the value arrow as
                // the XAML sets it, in line with LastSortBtn defaulting to Valor.
                imgSrcQuantity.Visibility = imgSrcName.Visibility = System.Windows.Visibility.Hidden;
                // The list is not loaded here: wbChart_LoadCompleted starts LoadList once this
                // page has loaded, so rows arrive only after the chart page is ready.
                wbChart.Navigate(new BLLReportProductsRanking(this.CALVITORApp).BarChart(App.AppTemplatesExportationPath));
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        private void wbChart_LoadCompleted(object sender, NavigationEventArgs e)
        {
            LoadList();
        }


        private void ProductsListView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                // SelectedItem is null after a reload, because the completed handler resets
                // SelectedIndex to -1, so no chart is requested then.
                if (lvProducts.SelectedItem != null && this.REPORT_RANK_SINGULAR_PRODUCT)
                    LoadLineChart(lvProducts.SelectedItem as VM_ReportProductsRanking);
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        private void Sort_Click(object sender, RoutedEventArgs e)
        {
            Sort(sender);
        }

        /// <summary>
        /// The sender must be one of the buttons named Nome, Valor or Quantidade, since img is
        /// assigned only in those three cases.
        /// </summary>
        public void Sort(object sender)
        {
            try
            {
                imgSrcName.Visibility = imgSrcQuantity.Visibility = imgSrcValue.Visibility = System.Windows.Visibility.Hidden;

                string name = (sender as FrameworkElement).Name;
                // Billed is chosen whenever rdbPurchased is not checked.
                ShowQtdValue qtdValue = rdbPurchased.IsChecked.Value ? ShowQtdValue.Purchased : ShowQtdValue.Billed;
                Image img = null;
                bool isDescending = false;

                switch (name)
                {
                    case "Nome":
                        // SortBy receives both the stored list and the list currently bound to
                        // lvProducts, and returns the sorted rows together with the direction it
                        // used.
                        list = ChartHelper.SortBy(list, w => w.Product_Name, (List<VM_ReportProductsRanking>)lvProducts.ItemsSource, out isDescending);
                        img = imgSrcName;
                        break;

                    case "Valor":
                        if (qtdValue == ShowQtdValue.Purchased)
                        {
                            list = ChartHelper.SortBy(list, w => w.Value_Purchased, (List<VM_ReportProductsRanking>)lvProducts.ItemsSource, out isDescending);
                        }
                        else if (qtdValue == ShowQtdValue.Billed)
                        {
                            list = ChartHelper.SortBy(list, w => w.Value_Billed, (List<VM_ReportProductsRanking>)lvProducts.ItemsSource, out isDescending);
                        }
                        img = imgSrcValue;
                        break;

                    case "Quantidade":
                        if (qtdValue == ShowQtdValue.Purchased)
                        {
                            list = ChartHelper.SortBy(list, w => w.Quantity_Purchased, (List<VM_ReportProductsRanking>)lvProducts.ItemsSource, out isDescending);
                        }
                        else if (qtdValue == ShowQtdValue.Billed)
                        {
                            list = ChartHelper.SortBy(list, w => w.Quantity_Billed, (List<VM_ReportProductsRanking>)lvProducts.ItemsSource, out isDescending);
                        }
                        img = imgSrcQuantity;
                        break;
                }

                // The sorted list is bound again and kept in the list field, so later sorts and
                // radio switches start from this order.
                lvProducts.ItemsSource = list;
                // A descending result shows upArrowImg and an ascending one downArrowImg, on the
                // column's arrow only; the other two arrows stay hidden from the first step.
                img.Source = isDescending ? upArrowImg : downArrowImg;
                img.Visibility = System.Windows.Visibility.Visible;

                LastSortBtn = name;
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        private void rdb_Checked(object sender, RoutedEventArgs e)
        {
            // Returns before the control has loaded, when no sort column has been set yet.
            if (string.IsNullOrEmpty(LastSortBtn)) return;
            var btn = (Button)null;
            if (LastSortBtn.Equals(Nome.Name)) btn = Nome;
            if (LastSortBtn.Equals(Valor.Name)) btn = Valor;
            if (LastSortBtn.Equals(Quantidade.Name)) btn = Quantidade;
            // Sort is called twice on the same button; each call hands SortBy the list bound by
            // the previous call, so the second call sorts the result of the first.
            this.Sort(btn); this.Sort(btn);
        }

        #region Chamadas Assincronas

        #region Grafico Geral  (Barras)

        private void LoadList()
        {
            try
            {
                ucLoader.Visibility = System.Windows.Visibility.Visible;

                // A new worker is created on each call with fresh handlers; the field only points
                // to the latest one.
                backgroundWorker = new BackgroundWorker();
                backgroundWorker.WorkerReportsProgress = true;
                backgroundWorker.WorkerSupportsCancellation = true;
                backgroundWorker.DoWork += new DoWorkEventHandler(backgroundWorker_DoWork);
                backgroundWorker.ProgressChanged += new ProgressChangedEventHandler(backgroundWorker_ProgressChanged);
                backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker_RunWorkerCompleted);
                backgroundWorker.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Runs on a worker thread, so it touches no UI elements and only stores the built rows in
        /// e.Result.
        /// </summary>
        void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                e.Result = new BLLReportProductsRanking(this.CALVITORApp).BuildReport();
            }
            catch (Exception ex)
            {
                // Errors are written to the console, not to BaseLogger; setting e.Cancel makes the
                // completed handler see Cancelled and skip binding.
                System.Console.WriteLine("backgroundWorker_DoWork ERROR : " + ex.ToString());
                e.Cancel = true;
            }
        }

        /// <summary>
        /// DoWork never calls ReportProgress, so this handler is never given anything to do.
        /// </summary>
        void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }

        void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // A cancelled run leaves the previous rows bound; reading e.Result here would
                // throw.
                if (e.Cancelled == true)
                {
                    return;
                }
                list = e.Result as List<VM_ReportProductsRanking>;
                lvProducts.ItemsSource = list;
                // Clears any selection carried over from before the reload, so no line chart is
                // requested for a stale row.
                lvProducts.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
            finally
            {
                // The loader is hidden in every case, including cancellation and errors.
                ucLoader.Visibility = System.Windows.Visibility.Hidden;
            }
        }
        #endregion

        #region Grafico Singular (Linhas)
        private void LoadLineChart(VM_ReportProductsRanking product)
        {
            try
            {
                ucLoaderPage.Visibility = System.Windows.Visibility.Visible;

                var args = new Dictionary<string, object>();
                // The product id goes through the worker argument because DoWork runs off the UI
                // thread and reads it from e.Argument.
                args.Add("productId", product.Product_Id);

                individualBackgroundWorker = new BackgroundWorker();
                individualBackgroundWorker.WorkerReportsProgress = true;
                individualBackgroundWorker.WorkerSupportsCancellation = true;
                individualBackgroundWorker.DoWork += new DoWorkEventHandler(individualBackgroundWorker_DoWork);
                individualBackgroundWorker.ProgressChanged += new ProgressChangedEventHandler(individualBackgroundWorker_ProgressChanged);
                individualBackgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(individualBackgroundWorker_RunWorkerCompleted);
                individualBackgroundWorker.RunWorkerAsync(args);
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        void individualBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                var args = e.Argument as Dictionary<string, object>;

                // Falls back to an empty id when the key is absent; LoadLineChart always adds it.
                var productId = args.ContainsKey("productId") ? args["productId"].ToString() : "";

                e.Result = new BLLReportProductsRanking(this.CALVITORApp).BuildSplineChart(productId);
            }
            catch (Exception ex)
            {
                System.Console.WriteLine("individualBackgroundWorker_DoWork ERROR : " + ex.ToString());
                // Keeps the error text in individualWorkerError so the completed handler can show
                // it in debug mode.
                individualWorkerError = "individualBackgroundWorker_DoWork ERROR : " + ex.ToString();
                e.Cancel = true;
            }
        }

        void individualBackgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }

        void individualBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Each new selection replaces individualBackgroundWorker, so results from earlier
                // workers are dropped and only the latest selection is drawn; the loader also
                // stays visible until that worker finishes.
                if (sender != individualBackgroundWorker)
                    return;
                ucLoaderPage.Visibility = System.Windows.Visibility.Hidden;

                if (e.Cancelled == true)
                {
                    // In debug mode the text stored by DoWork is shown, since a cancelled run
                    // carries no exception of its own.
                    if (CALVITORManager.IsOnDebugMode())
                        MessageBox.Show(individualWorkerError);

                    return;
                }

                string historicJSONData = e.Result.ToString();

                // In debug mode the exact script call is logged, for example showChart(...)
                // wrapped in blank lines.
                if (CALVITORManager.IsOnDebugMode())
                    CALVITORManager.LOG("\n\nshowChart(" + historicJSONData.ToString() + ");\n\n");

                // An empty result leaves the current chart in the page unchanged; otherwise the
                // page's showChart function receives the JSON as its only argument.
                if (!string.IsNullOrEmpty(historicJSONData))
                    wbChart.InvokeScript("showChart", new object[] { historicJSONData.ToString() });

            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;

            }
        }
        #endregion
        #endregion
    }
}
