/*
 * Shows a product ranking chart in a hosted page for the value chosen in cbTopToShow. On load it
 * fills the combo from the business layer, selects its first entry and navigates wbChart to the
 * bar-chart template. The first completed navigation builds the chart and clears isLoading, and
 * after that each combo change rebuilds it. Each build runs BuildTop on a fresh background worker
 * and passes the resulting text to the page's showChart function.
 */
using CALVITOR.BLL;
using CALVITOR.BLL.Reports;
using CALVITOR.CP.BLL;
using CALVITOR.CP.CrossCutting.Log;
using CALVITOR.CP.Windows.Views;
using CALVITOR.Model;
using CALVITOR.Model.ViewModels;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;

namespace CALVITOR.CP.Windows.Views.Accompaniment.Ranking {
    /// <summary>
    /// Interaction logic for ProductRankingMonthView.xaml
    /// </summary>
    public partial class ProductRankingMonthView : UserControl {
        private bool isLoaded = false;
        /// <summary>
        /// True until wbChart's first LoadCompleted; while it is true, combo selection changes do
        /// not start a load.
        /// </summary>
        private bool isLoading = true;
        private BackgroundWorker backgroundWorker = new BackgroundWorker();
        private CALVITORApplication CALVITORApp;
        private string workerErrorText;

        public ProductRankingMonthView() {
            InitializeComponent();
            CALVITORApp = CALVITORManager.Application();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e) {
            try
            {
                // Returns once the control has loaded or the first chart load has started, so
                // repeated Loaded events neither refill the combo nor navigate again.
                if (!isLoading || isLoaded)
                    return;
                isLoaded = true;
                cbTopToShow.ItemsSource = new BLLReportProductsRanking(CALVITORApp).BuildTopCombo();
                // This raises SelectionChanged, which returns early because isLoading is still
                // true; the first chart comes from wbChart_LoadCompleted.
                cbTopToShow.SelectedIndex = 0;
                wbChart.Navigate(new BLLReportProductsRanking(CALVITORApp).BarChart(App.AppTemplatesExportationPath));
            }
            catch (Exception ex) {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        private void wbChart_LoadCompleted(object sender, NavigationEventArgs e) {
            LoadChart();
            // Cleared only after LoadChart has started, so the combo handler builds charts only
            // once the page is ready.
            isLoading = false;
        }

        private void cbTopToShow_SelectionChanged(object sender, SelectionChangedEventArgs e) {
            if (isLoading)
                return;

            LoadChart();
        }

        private void LoadChart()
        {
            try
            {
                ucLoader.Visibility = System.Windows.Visibility.Visible;
                var criteria = new Dictionary<string, object>();
                // SelectedValue is converted to text, so the combo must have a selection at this
                // point.
                criteria.Add("Top", cbTopToShow.SelectedValue.ToString());
                backgroundWorker = new BackgroundWorker
                {
                    WorkerReportsProgress = true,
                    WorkerSupportsCancellation = true
                };
                backgroundWorker.DoWork += backgroundWorker_DoWork;
                backgroundWorker.ProgressChanged += backgroundWorker_ProgressChanged;
                backgroundWorker.RunWorkerCompleted += backgroundWorker_RunWorkerCompleted;
                backgroundWorker.RunWorkerAsync(criteria);
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e) {
            try {
                Dictionary<string, object> parameters = e.Argument as Dictionary<string, object>;
                // An absent key passes an empty Top string to BuildTop.
                string Top = parameters.ContainsKey("Top") ? parameters["Top"].ToString() : "";
                // Creates its own CALVITORManager.Application() instead of using the CALVITORApp field.
                string chartData = new BLLReportProductsRanking(CALVITORManager.Application()).BuildTop(Top);
                e.Result = chartData;
            }
            catch (Exception ex)
            {
                Console.WriteLine("backgroundWorker_DoWork ERROR : " + ex.ToString());
                // Keeps the error text so the completed handler can show it when debug
                // mode is on.
                workerErrorText = "backgroundWorker_DoWork ERROR : " + ex.ToString();
                // Setting Cancel makes e.Cancelled true in the completed handler, which then shows
                // workerErrorText in debug mode and leaves the chart unchanged.
                e.Cancel = true;
            }
        }

        void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }

        void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                ucLoader.Visibility = System.Windows.Visibility.Hidden;
                if (e.Cancelled)
                {
                    if (CALVITORManager.IsOnDebugMode())
                        MessageBox.Show(workerErrorText);
                    return;
                }
                // The result text becomes the single argument to showChart in the page. Debug mode
                // logs the full call first, and an empty string skips the call.
                string js = e.Result.ToString();
                if (CALVITORManager.IsOnDebugMode())
                    CALVITORManager.LOG("\n\nshowChart(" + js + ");\n\n");

                if (!string.IsNullOrEmpty(js))
                    this.wbChart.InvokeScript("showChart", new object[] { js });
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }
    }
}
