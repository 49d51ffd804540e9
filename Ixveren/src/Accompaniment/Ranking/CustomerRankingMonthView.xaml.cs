/*
 * Shows a customer ranking bar chart in a WebBrowser and refreshes it for the top count chosen in
 * cbTopToShow. On first load the combo is filled and the browser navigates to the chart page built
 * by BLLReportCustomerRanking. Only when that page finishes loading is the first chart data
 * fetched, because the data is handed to the page's showChart script. The data is built on a
 * BackgroundWorker and passed to the page when the worker completes, and isLoading keeps combo
 * changes from requesting data before the page exists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using CALVITOR.BLL;
using CALVITOR.CP.CrossCutting.Log;
using CALVITOR.Model;
using System.Windows.Navigation;

namespace CALVITOR.CP.Windows.Views.Accompaniment.Ranking
{
    /// <summary>
    /// Interaction logic for CustomerRankingMonthView.xaml
    /// </summary>
    public partial class CustomerRankingMonthView :  UserControl
    {
        CALVITORApplication CALVITORApp;
        /// <summary>
        /// Stays true until the chart page has loaded; while it is set, combo changes are ignored.
        /// </summary>
        bool isLoading = true;
        /// <summary>
        /// Lets the setup run once even if Loaded fires again.
        /// </summary>
        bool isLoaded = false;
              
        
        private BackgroundWorker backgroundWorker = new BackgroundWorker();
        private string workerErrorText;
        

        public CustomerRankingMonthView() 
        {
            InitializeComponent();
            CALVITORApp = CALVITORManager.Application();
        }
     
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // Once the page has loaded, isLoading is false, so this also returns on later
                // Loaded events.
                if (!isLoading || isLoaded)
                    return;

                isLoaded = true;

                /* prepara o combobox */
                cbTopToShow.ItemsSource = new BLLReportCustomerRanking(CALVITORApp).BuildTopCombo();
                // This selection change happens while isLoading is true, so it does not start a
                // load.
                cbTopToShow.SelectedIndex = 0;

                /* Carrega primeiramente o grafico do mês atual, todos */
                wbChart.Navigate(new BLLReportCustomerRanking(CALVITORApp).BarChart(App.AppTemplatesExportationPath));
            }
            catch(Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        private void wbChart_LoadCompleted(object sender, NavigationEventArgs e)
        {   
            // The first data load waits for this event because showChart can only be called once
            // the page is in the browser.
            LoadChart();
            isLoading = false;
        }

        private void cbTopToShow_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (isLoading)
                return;

            LoadChart();
        }
              
        private void LoadChart()
        {
            try
            {
                ucLoader.Visibility = Visibility.Visible;

                IDictionary<string, object> argument = new Dictionary<string, object>();
                // Needs a selection: a null SelectedValue throws here, and the exception is logged
                // and rethrown.
                argument.Add("Top", cbTopToShow.SelectedValue.ToString());

                backgroundWorker = new BackgroundWorker
                {
                    WorkerReportsProgress = true,
                    WorkerSupportsCancellation = true
                };

                backgroundWorker.DoWork += new DoWorkEventHandler(backgroundWorker_DoWork);
                backgroundWorker.ProgressChanged += new ProgressChangedEventHandler(backgroundWorker_ProgressChanged);
                backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker_RunWorkerCompleted);
                backgroundWorker.RunWorkerAsync(argument);
            }
            catch(Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            { 
                IDictionary<string, object> parameters = (e.Argument as IDictionary<string, object>);
                // A missing Top key gives an empty string.
                string top = parameters.ContainsKey("Top") ? parameters["Top"].ToString() : "";
              

                string html = new BLLReportCustomerRanking(CALVITORManager.Application()).BuildTop(top);

                e.Result = html;
            }
            catch (Exception ex)
            {
                Console.WriteLine("backgroundWorker_DoWork ERROR : " + ex.ToString());
                // The error text is kept in workerErrorText so debug mode can show it.
                workerErrorText = "backgroundWorker_DoWork ERROR : " + ex.ToString();
                // Flagging cancellation instead of rethrowing sends the failure to the Cancelled
                // branch, so e.Error stays null and users outside debug mode see no message.
                e.Cancel = true;
            }
        }

        private void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }

        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Hidden before branching, so the loader clears after both success and failure.
                ucLoader.Visibility = Visibility.Collapsed;

                if (e.Cancelled)
                {
                    if (CALVITORManager.IsOnDebugMode())
                        MessageBox.Show(workerErrorText);   
                }
                else
                {
                    string chartScript = e.Result.ToString();
                    
                    if(CALVITORManager.IsOnDebugMode())
                        CALVITORManager.LOG("\n\nshowChart(" + chartScript + ");\n\n");

                    // An empty result leaves the chart as it was; otherwise the text is passed as
                    // the single argument to the page's showChart function.
                    if (!string.IsNullOrEmpty(chartScript))
                        wbChart.InvokeScript("showChart", new object[] { chartScript });
                }
            }
            catch(Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }
    }
}
