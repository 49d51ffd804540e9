/*
 * Shows a complete sales position report in a multi-level table, filtered by a date range or a
 * month, a brand and a supervisor list. On first load it sets the filter defaults, configures the
 * table and starts a search. Each search reads the filters into a dictionary on the UI thread and
 * runs BLLReportPosition on a BackgroundWorker, which returns detail rows followed by sum rows.
 * The completed handler stores those rows in list, stamps SearchTime and rebuilds the table; the
 * loader overlay stays visible until then. The parent view's Excel button is wired on Loaded,
 * unwired on Unloaded, and exports the stored rows.
 */
using CALVITOR.BLL;
using CALVITOR.BLL.Reports;
using CALVITOR.CP.BLL;
using CALVITOR.CP.Controls.UserControls;
using CALVITOR.CP.CrossCutting.Log;
using CALVITOR.CP.Model;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using CALVITOR.Model;
using static CALVITOR.BLL.BLLReportDictionaries;

namespace CALVITOR.CP.Windows.Views.Accompaniment.Position {
    using Customer = CALVITOR.Model.Customer;

    public partial class CompleteSalesPositionView : UserControl {
        /// <summary>
        /// Guards the one-time setup in UserControl_Loaded, since Loaded can fire again when the
        /// control is re-shown.
        /// </summary>
        private bool isLoaded = false;

        /// <summary>
        /// Replaced by BuildTableCOnfig on first load; RebuildTable is then called on that
        /// configured instance.
        /// </summary>
        DyncMultiLevelTable dync = new DyncMultiLevelTable();
        /// <summary>
        /// Rows of the last successful search. It starts empty, so export does nothing until a
        /// search completes.
        /// </summary>
        List<DyncMultiLevelRow> list = new List<DyncMultiLevelRow>();

        public AccompanimentView ParentView { get; set; }
        public string Title { get; set; }

        private BackgroundWorker backgroundWorker = new BackgroundWorker();

        /// <summary>
        /// Time of the last successful load, passed to the export. Until then it holds the
        /// construction time.
        /// </summary>
        private DateTime SearchTime = DateTime.Now;
        private CALVITORApplication CALVITORApp;

        public List<Customer> allCustomers { get; set; }

        public CompleteSalesPositionView() {
            InitializeComponent();

            CALVITORApp = CALVITORManager.Application();
        }

        /// <summary>
        /// The Click subscription runs on every Loaded and is paired with the removal in
        /// UserControl_Unloaded, so each load/unload cycle adds and removes exactly one handler.
        /// </summary>
        private void UserControl_Loaded(object sender, RoutedEventArgs e) {
            if (ParentView != null) {
                ParentView.btnExportExcel.Click += btnExportExcel_Click;
            }

            if (!isLoaded) {

                var reportPosition = new BLLReportAbcCurve(CALVITORApp);

                // Supervisors get no supervisor filter: the combo box is collapsed for them.
                if((new BLLPartner(CALVITORApp).FindById(((CALVITORSettings)CALVITORApp.Settings).PartnerId)).IsSupervisor()) {
                    cbPreposterous.Visibility = Visibility.Collapsed;
                }

                dpSince.SelectedDate = null;
                dpUntil.SelectedDate = null;

                BuildTableCOnfig();

                // Both filter combo boxes start empty and disabled; their check boxes fill and
                // enable them.
                cbMarca.SelectedIndex = -1;
                cbMarca.IsEnabled = false;

                cbPreposterous.SelectedIndex = -1;
                cbPreposterous.IsEnabled = false;

                cbCompetence.ItemsSource = null;
                // The month list is filled and the current month selected, so the first search
                // runs by month with no date range.
                cbCompetence.ItemsSource = BLLReportPosition.Available24Months();
                cbCompetence.SelectedIndex = BLLReportPosition.FindCurrentCompetenceIndex(cbCompetence.ItemsSource);

                // isLoaded is set before handing btnSearch to CALVITORManager.ButtonClick, so a
                // later Loaded event skips this setup.
                isLoaded = true;

                CALVITORManager.ButtonClick(btnSearch);
            }
        }

        private void BuildTableCOnfig() {

            // The eight column definitions and the eight alignments are matched by position, so a
            // column added to one list needs an entry in the other. Only the first column
            // stretches, and it never goes below 180 pixels.
            dync = new DyncMultiLevelTable() {
                FontSize = 12,
                GridClickStyle = App.ApplicationStyles["GridMouseOver"] as Style,
                TextBlockRowStyle = App.ApplicationStyles["CALVITORDataGridTexBlockCellGrid"] as Style,
                Scroll1 = scroll1,
                Scroll2 = scroll2,

                ColumsDefinitions = new List<ColumnDefinition> {
                    new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star), MinWidth = 180 },
                    new ColumnDefinition { Width = new GridLength(160) },
                    new ColumnDefinition { Width = new GridLength(140) },
                    new ColumnDefinition { Width = new GridLength(140) },
                    new ColumnDefinition { Width = new GridLength(130) },
                    new ColumnDefinition { Width = new GridLength(140) },
                    new ColumnDefinition { Width = new GridLength(140) },
                    new ColumnDefinition { Width = new GridLength(130) },
                },

                ColumsTextAlignment = new List<string> { "Left", "Right", "Right", "Right", "Right", "Right", "Right", "Right" }
            };

            // Configure is called after every property is set, because it works from these values.
            dync.Configure();
        }

        private void btnSearch_Click(object sender, RoutedEventArgs e) {
            // Focus passes through other controls before the filters are read, so a control that
            // commits its value when it loses focus does so before BuildParam runs.
            this.gridReport.Focus();
            this.chkPeriod.Focus();
            this.btnSearch.Focus();
            LoadData();
        }

        public void LoadData() {
            // The filters are read here on the UI thread, because the worker thread cannot touch
            // the controls; the worker only sees this dictionary.
            var param = BuildParam();

            ucLoader.Visibility = System.Windows.Visibility.Visible;

            // A fresh worker is created for each search, so the handlers below are attached once
            // to each instance.
            backgroundWorker = new BackgroundWorker() {
                WorkerReportsProgress = true,
                WorkerSupportsCancellation = true,
            };

            backgroundWorker.DoWork += new DoWorkEventHandler(backgroundWorker_DoWork);
            backgroundWorker.ProgressChanged += new ProgressChangedEventHandler(backgroundWorker_ProgressChanged);
            backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker_RunWorkerCompleted);

            backgroundWorker.RunWorkerAsync(param);
        }
        
        public void backgroundWorker_DoWork(object sender, DoWorkEventArgs e) {
            try {
                // Detail rows come first; the sum rows from a second BLLReportPosition with the
                // same parameters are appended after them.
                var rows = new BLLReportPosition(CALVITORApp, (e.Argument as Dictionary<string, object>)).BuildReport();
                rows.AddRange(new BLLReportPosition(CALVITORApp, (e.Argument as Dictionary<string, object>)).BuildReportSum());
                e.Result = rows;
            } catch (Exception ex) {
                Console.WriteLine("backgroundWorker_DoWork ERROR : " + ex.ToString());
                // Any failure is passed on to the completed handler through e.Error, which hides
                // the loader and shows the error while the previous table and list stay as they were.
                throw;
            }
        }

        public void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e) {
        }
        
        public void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            try {
                if (e.Error != null) {
                    ucLoader.Visibility = System.Windows.Visibility.Collapsed;
                    BaseLogger.Instance.Error(e.Error);
                    MessageBox.Show("Erro ao carregar o relatório: " + e.Error.Message);
                } else if (e.Cancelled) {
                    // 中断されたとき
                    ucLoader.Visibility = System.Windows.Visibility.Collapsed;
                } else {
                    // List, SearchTime and the table are updated only on success, so the export
                    // always matches what is shown.
                    SearchTime = DateTime.Now;
                    list = e.Result as List<DyncMultiLevelRow>;
                    dync.RebuildTable(gridReport, list);
                    ucLoader.Visibility = System.Windows.Visibility.Collapsed;
                }
            } catch (Exception ex) {
                BaseLogger.Instance.Error(ex);
                // The error is logged first, then raised again to the caller.
                throw ex;
            }
        }

        private void chkPeriod_Checked(object sender, RoutedEventArgs e) {
            // AddDays(-1) keeps the time of day, so the range covers the last 24 hours up to now.
            // Clearing the month makes BuildParam send 1900-01-01 for dpCompetence.
            dpSince.SelectedDate = DateTime.Now.AddDays(-1);
            dpUntil.SelectedDate = DateTime.Now;
            cbCompetence.SelectedIndex = -1;
        }

        private void chkPeriod_Unchecked(object sender, RoutedEventArgs e) {
            dpSince.SelectedDate = null;
            dpUntil.SelectedDate = null;
            cbCompetence.ItemsSource = null;
            // This restores the month list and current month, as on first load.
            cbCompetence.ItemsSource = BLLReportPosition.Available24Months();
            cbCompetence.SelectedIndex = BLLReportPosition.FindCurrentCompetenceIndex(cbCompetence.ItemsSource);
        }

        private void chkMarca_Checked(object sender, RoutedEventArgs e) {

            var reportWeeklyBilling = new BLLReportAbcCurve(CALVITORApp);

            List<Brand> brands = reportWeeklyBilling.LoadBrands();
            // A placeholder is put at index 0. Selecting it here raises cbMarca_SelectionChanged,
            // which resets the index to -1, so the box ends with nothing selected.
            brands.Insert(0, new Brand { Brand_Id = "", Brand_Desc = "NÃO FILTRAR" });

            cbMarca.IsEnabled = true;
            cbMarca.ItemsSource = brands;
            cbMarca.SelectedIndex = 0;
        }

        private void chkPreposto_Checked(object sender, RoutedEventArgs e) {

            // The list is reloaded from the current partner each time the box is checked.
            var supervisors = (new BLLPartner(CALVITORApp)).FindSupervisors(CALVITORApp, ((CALVITORSettings)CALVITORApp.Settings).PartnerId, false);

            supervisors.Insert(0, new Partner { Partner_Id = "", Name = "NÃO FILTRAR" });
            cbPreposterous.ItemsSource = supervisors;
            cbPreposterous.SelectedIndex = -1;
            cbPreposterous.IsEnabled = true;
        }

        private void chkPreposto_Unchecked(object sender, RoutedEventArgs e) {
            cbPreposterous.IsEnabled = false;
            cbPreposterous.ItemsSource = null;
            cbPreposterous.SelectedIndex = -1;
        }

        private void chkMarca_Unchecked(object sender, RoutedEventArgs e) {
            cbMarca.IsEnabled = false;
            cbMarca.ItemsSource = null;
            cbMarca.SelectedIndex = -1;
        }

        private void cbPreposterous_SelectionChanged(object sender, SelectionChangedEventArgs e) {
            // Picking the placeholder at index 0 clears the selection, so BuildParam sends "" for
            // cbPreposterous.
            if (cbPreposterous.SelectedIndex == 0) {
                cbPreposterous.SelectedIndex = -1;
            }
        }

        private Dictionary<string, object> BuildParam() {

            var _param = new Dictionary<string, object>();

            _param.Add("dpSince", dpSince.SelectedDate);
            _param.Add("dpUntil", dpUntil.SelectedDate);
            // With no month selected, for example after chkPeriod_Checked, 1900-01-01 is sent in
            // its place.
            _param.Add("dpCompetence", cbCompetence.SelectedValue == null ? new DateTime(1900, 1, 1) : (DateTime)cbCompetence.SelectedValue);
            // Sent inverted: period checked gives false, unchecked gives true, and an
            // indeterminate box gives null.
            _param.Add("chkCompetence", chkPeriod.IsChecked == null ? null : (bool?)!((bool)chkPeriod.IsChecked));
            _param.Add("chkMarca", chkMarca.IsChecked);
            _param.Add("chkPreposto", chkPreposto.IsChecked);
            // These three flags are fixed for this view.
            _param.Add("IsComplete", true);
            _param.Add("IsSales", false);
            _param.Add("IsBilling", false);
            _param.Add("cbMarca", cbMarca.SelectedValue == null ? "" : cbMarca.SelectedValue);
            _param.Add("cbPreposterous", cbPreposterous.SelectedValue == null ? "" : cbPreposterous.SelectedValue);

            return _param;
        }

        private void UserControl_Unloaded(object sender, RoutedEventArgs e) {
            if (this.ParentView != null) {
                this.ParentView.btnExportExcel.Click -= btnExportExcel_Click;
            }
        }

        private void btnExportExcel_Click(object sender, RoutedEventArgs e) {

            // No export runs while a search is running or when the last search returned no rows.
            if ((ucLoader.Visibility == Visibility.Visible) || (list.Count == 0)) return;

            var reportData = new BLLReportPosition(CALVITORApp, BuildParam()).BuildReportDictionary(SearchTime, list, Title);
            // The millisecond timestamp in the file name gives 17 digits, so two exports in the
            // same second still get different names.
            AccompanimentView.Export(TemplateType.EXCEL_Complete_Position, reportData, "report_template_complete_position", "Posição de Vendas Completo " + DateTime.Now.ToString("yyyyMMddHHmmssfff"));

        }

        private void cbMarca_SelectionChanged(object sender, SelectionChangedEventArgs e) {
            // Same reset as for the supervisor box: choosing the placeholder leaves nothing
            // selected.
            if (cbMarca.SelectedIndex == 0) {
                cbMarca.SelectedIndex = -1;
            }
        }
    }
}
