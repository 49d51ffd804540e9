/*
 * Test screen that runs the sales position report for a date range and shows the result in a
 * multi-level table. On load it sets the range to yesterday through now, configures the table and
 * triggers a search. Each search builds an argument dictionary and runs the report on a new
 * BackgroundWorker; the completion handler, back on the UI thread, rebuilds the grid or just hides
 * the loader if the work failed.
 */
using log4net;
using CALVITOR.BLL;
using CALVITOR.BLL.Reports;
using CALVITOR.CP.CrossCutting.Log;
using CALVITOR.CP.Model;
using CALVITOR.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using CALVITOR.CP.Controls.UserControls;

namespace CALVITOR.CP.Windows.Views.Accompaniment.Test
{
    using Customer = CALVITOR.Model.Customer;

    /// <summary>
    /// Lógica interna para ReportTest.xaml
    /// </summary>
    public partial class ReportTest : UserControl
    {
        #region ATTRIBUTES

        private CALVITORApplication CALVITORApp;
        /// <summary>
        /// Table builder that is replaced and configured in BuildTableCOnfig; it must be set up
        /// before RebuildTable is called on completion.
        /// </summary>
        private DyncMultiLevelTable dync = new DyncMultiLevelTable();
        private List<DyncMultiLevelRow> list = new List<DyncMultiLevelRow>();
        public List<Customer> allCustomers { get; set; }
        BackgroundWorker backgroundWorker = new BackgroundWorker();

        #endregion

        #region CONSTRUCTOR

        public ReportTest()
        {
            // INITIALIZE A NEW SESSION
            this.InitializeComponent();
            CALVITORApp = CALVITORManager.Application();
        }

        #endregion

        #region UC OPERATIONS

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            dpSince.SelectedDate = DateTime.Now.AddDays(-1);
            dpUntil.SelectedDate = DateTime.Now;
            BuildTableCOnfig();
            // The search is started only after BuildTableCOnfig so the table exists when the
            // results arrive.
            CALVITORManager.ButtonClick(btnSearch);
        }

        private void BuildTableCOnfig()
        {
            // Five columns: a star-sized name column with a 180 minimum and four fixed numeric
            // columns; ColumsTextAlignment matches them by index, so both lists must keep the same
            // count.
            dync = new DyncMultiLevelTable()
            {
                GridClickStyle = App.ApplicationStyles["GridMouseOver"] as Style,
                TextBlockRowStyle = App.ApplicationStyles["CALVITORDataGridTexBlockCellGrid"] as Style,
                Scroll1 = scroll1,
                Scroll2 = scroll2,
                ColumsDefinitions = new List<ColumnDefinition>
                {
                    new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Star) , MinWidth = 180},
                    new ColumnDefinition() { Width = new GridLength(160)},
                    new ColumnDefinition() { Width = new GridLength(140)},
                    new ColumnDefinition() { Width = new GridLength(140)},
                    new ColumnDefinition() { Width = new GridLength(130)},
                },
                ColumsTextAlignment = new List<string> { "Left", "Right", "Right", "Right", "Right" }
            };
            dync.Configure();
        }

        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {
            gridReport.Focus();
            btnSearch.Focus();
            this.LoadData();
        }

        #endregion

        #region LOAD DATA METHODS

        public void LoadData()
        {
            // Keys are read by BLLReportPosition; these flags ask for the sales position only,
            // with no competence filter.
            var argument = new Dictionary<string, object> {
                {"dpSince", dpSince.SelectedDate },
                {"dpUntil", dpUntil.SelectedDate },
                {"cbCompetence",null},
                {"IsComplete",false },
                {"IsSales",true },
                {"IsBilling",false },
            };
            ucLoader.Visibility = Visibility.Visible;
            // A new worker on each search, so handlers attach to the new instance only and an
            // earlier run still completes on its own worker.
            this.backgroundWorker = new BackgroundWorker()
            {
                WorkerReportsProgress = true,
                WorkerSupportsCancellation = true
            };
            this.backgroundWorker.DoWork += new DoWorkEventHandler(backgroundWorker_DoWork);
            this.backgroundWorker.ProgressChanged += new ProgressChangedEventHandler(backgroundWorker_ProgressChanged);
            this.backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker_RunWorkerCompleted);
            this.backgroundWorker.RunWorkerAsync(argument);
        }

        /// <summary>
        /// Runs off the UI thread, so it only uses the argument dictionary and the application
        /// session, never controls.
        /// </summary>
        public void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                BLLReportPosition BLL;
                BLL = new BLLReportPosition(CALVITORApp, e.Argument as Dictionary<string, object>);
                e.Result = BLL.BuildReport();
            }
            catch (Exception error)
            {
                Console.WriteLine("backgroundWorker_DoWork ERROR : " + error.ToString());
                // Marking the work cancelled makes the completion handler hide the loader without
                // reading a result.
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
                    ucLoader.Visibility = Visibility.Collapsed;
                    return;
                }

                // The result is cast to the row list that RebuildTable draws into gridReport.
                list = e.Result as List<DyncMultiLevelRow>;
                dync.RebuildTable(gridReport, list);
                ucLoader.Visibility = Visibility.Collapsed;
            }
            catch (Exception error)
            {
                BaseLogger.Instance.Error(error);
                throw error;
            }
        }

        #endregion
    }
}
