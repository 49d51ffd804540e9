/*
 * Shows a billing position report as a multi-level table whose rows are built on a background
 * worker from filters chosen in date pickers, a competence combo and optional brand and preposto
 * combos. The first Loaded event sets up the filters and the table layout and then triggers a
 * search. Each search reads the filter state into a dictionary on the UI thread and hands it to a
 * new BackgroundWorker, whose DoWork builds detail rows followed by sum rows. The completed
 * handler then redraws the grid. The rows last drawn and the time of that load are kept in fields,
 * so the parent view's Excel export button, hooked on Loaded and unhooked on Unloaded, exports the
 * rows shown on screen.
 */
using CALVITOR.BLL;
using CALVITOR.BLL.Reports;
using CALVITOR.CP.BLL;
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using CALVITOR.Model;
using CALVITOR.CP.Controls.Resources;

using System.ComponentModel;
using CALVITOR.CP.Model;
using System.Windows;
using CALVITOR.CP.CrossCutting.Log;
using CALVITOR.CP.Controls.UserControls;

namespace CALVITOR.CP.Windows.Views.Accompaniment.Position
{
    using Customer = CALVITOR.Model.Customer;

    /// <summary>
    /// Interação lógica para BillingPositionView.xam
    /// </summary>
    public partial class BillingPositionView : UserControl
    {
        /// <summary>
        /// Variável para verificar se a primeira visualização do relatório foi carregada.
        /// </summary>
        private bool isLoaded;
        private CALVITORApplication CALVITORApp;
        /// <summary>
        /// Time of the last successful load, stamped into the export; until a search succeeds it
        /// holds the construction time.
        /// </summary>
        private DateTime SearchTime = DateTime.Now;

        /// <summary>
        /// Propriedade da View pai.
        /// </summary>
        public AccompanimentView ParentView { get; set; }
        /// <summary>
        /// Passed through to the export dictionary together with the loaded rows.
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// Replaced by BuildTableCOnfig on first load; it draws every later result into gridReport.
        /// </summary>
        DyncMultiLevelTable dync = new DyncMultiLevelTable();
        /// <summary>
        /// Rows currently drawn in the grid; the export reads them, so they are replaced only when
        /// a search completes.
        /// </summary>
        List<DyncMultiLevelRow> list = new List<DyncMultiLevelRow>();

        /// <summary>
        /// A fresh worker is created for every search in LoadData, so this holds only the most
        /// recent one.
        /// </summary>
        BackgroundWorker backgroundWorker = new BackgroundWorker();
        public List<Customer> allCustomers { get; set; }

        public BillingPositionView()
        {
            InitializeComponent();
            CALVITORApp = CALVITORManager.Application();
        }

        /// <summary>
        /// WPF can raise Loaded more than once, for example when the control is re-added to the
        /// tree, so only the export hook runs every time and the rest runs once.
        /// </summary>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            if (ParentView != null)
            {
                // Subscribed on every Loaded and removed on every Unloaded, so the parent's button
                // never calls this view twice.
                ParentView.btnExportExcel.Click += btnExportExcel_Click;
            }

            if (isLoaded)
            {
                return;
            }

            var list = new BLLReportAbcCurve(CALVITORApp);

            // The partner for the configured PartnerId; for a supervisor the preposto filter is
            // hidden.
            Partner _me = new BLLPartner(CALVITORApp).FindById(((CALVITORSettings)CALVITORApp.Settings).PartnerId);

            if (_me.IsSupervisor())
            {
                cbPreposterous.Visibility = System.Windows.Visibility.Collapsed;
            }

            dpSince.SelectedDate = null;
            dpUntil.SelectedDate = null;

            
            // Must run before the search at the end of this method, because the completed handler
            // draws through dync.
            BuildTableCOnfig();

            // Brand and preposto filters start disabled with nothing selected, so BuildParam sends
            // "" for both until their checkboxes are ticked.
            cbMarca.SelectedIndex = -1;
            cbMarca.IsEnabled = false;
            cbPreposterous.SelectedIndex = -1;
            cbPreposterous.IsEnabled = false;


            cbCompetence.ItemsSource = null;
            cbCompetence.ItemsSource = BLLReportPosition.Available24Months();
            // Pre-selects the entry that the report helper finds for the current competence among
            // the 24 offered months.
            cbCompetence.SelectedIndex = BLLReportPosition.FindCurrentCompetenceIndex(cbCompetence.ItemsSource);

            // Set before the automatic search so that a later Loaded skips this setup and that
            // search.
            isLoaded = true;
            
            CALVITORManager.ButtonClick(btnSearch);

        }

        private void BuildTableCOnfig()
        {
            dync = new DyncMultiLevelTable()
            {
                FontSize = 12f,
                GridClickStyle = App.ApplicationStyles["GridMouseOver"] as Style,
                TextBlockRowStyle = App.ApplicationStyles["CALVITORDataGridTexBlockCellGrid"] as Style,
                Scroll1 = scroll1,
                Scroll2 = scroll2,
                ColumsDefinitions = new List<ColumnDefinition>() 
                {
                    new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Star),  MinWidth = 180},
                    new ColumnDefinition() { Width = new GridLength(220),},
                    new ColumnDefinition() { Width = new GridLength(140),},
                    new ColumnDefinition() { Width = new GridLength(140) ,},
                    new ColumnDefinition() { Width = new GridLength(130) ,}
                },
                ColumsTextAlignment = new List<string>() { "Left", "Right", "Right", "Right", "Right" }

            };

            dync.Configure();
        }

        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {

            // Focus passes through other controls before loading, which lets an editor that
            // commits on lost focus, such as a date picker being typed into, update its value
            // before BuildParam reads it.
            gridReport.Focus();
            chkPeriod.Focus();
            btnSearch.Focus();

            LoadData();
        }

        public void LoadData()
        {
            // Filter values are read here on the UI thread because DoWork runs on a pool thread
            // and must not touch the controls.
            var dictionary = BuildParam();

            this.ucLoader.Visibility = Visibility.Visible;

            backgroundWorker = new BackgroundWorker
            {
                WorkerReportsProgress = true,
                WorkerSupportsCancellation = true
            };
            backgroundWorker.DoWork += new DoWorkEventHandler(backgroundWorker_DoWork);
            backgroundWorker.ProgressChanged += new ProgressChangedEventHandler(backgroundWorker_ProgressChanged);
            backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker_RunWorkerCompleted);
            backgroundWorker.RunWorkerAsync(dictionary);

        }

        /// <summary>
        /// Runs off the UI thread. The Dictionary&lt;string, object&gt; from BuildParam casts to
        /// Dictionary&lt;string, dynamic&gt; because both are the same runtime type. Detail rows
        /// come first and the sum rows are appended after them.
        /// </summary>
        public void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
             
                var newSum = new BLLReportPosition(CALVITORApp, e.Argument as Dictionary<string, dynamic>).BuildReport();
                newSum.AddRange(new BLLReportPosition(CALVITORApp, e.Argument as Dictionary<string, dynamic>).BuildReportSum());
                e.Result = newSum;
            }
            catch (Exception exc)
            {
                Console.WriteLine("backgroundWorker_DoWork ERROR : " + exc.ToString());
                // Any failure is passed on to the completed handler, which clears the table and
                // list and tells the user.
                throw;
            }
        }

        public void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }

        /// <summary>
        /// Runs back on the UI thread. A cancelled run only hides the loader. A failed run empties
        /// the grid and the stored rows, so export then does nothing. A successful run stores the
        /// rows and the load time.
        /// </summary>
        public void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (e.Cancelled)
                {
                    this.ucLoader.Visibility = Visibility.Collapsed;
                    return;
                }

                if (e.Error != null)
                {
                    BaseLogger.Instance.Error(e.Error);
                    list = new List<DyncMultiLevelRow>();
                    dync.RebuildTable(gridReport, list);
                    this.ucLoader.Visibility = Visibility.Collapsed;
                    MessageBox.Show("Erro ao carregar o relatório.");
                    return;
                }

                SearchTime = DateTime.Now;

                list = e.Result as List<DyncMultiLevelRow>;
                dync.RebuildTable(gridReport, list);

                this.ucLoader.Visibility = Visibility.Collapsed;
            }
            catch (Exception exc)
            {
                BaseLogger.Instance.Error(exc);
                throw exc;
            }

        }

        /// <summary>
        /// Period mode defaults to the last day (yesterday at this moment until now) and clears the
        /// competence, so BuildParam sends 1900-01-01 for it.
        /// </summary>
        private void chkPeriod_Checked(object sender, RoutedEventArgs e)
        {
            dpSince.SelectedDate = DateTime.Now.AddDays(-1);
            dpUntil.SelectedDate = DateTime.Now;
            cbCompetence.SelectedIndex = -1;
        }

        /// <summary>
        /// Back in competence mode the dates are cleared and the month list is rebuilt, selecting
        /// the current competence again.
        /// </summary>
        private void chkPeriod_Unchecked(object sender, RoutedEventArgs e)
        {
            dpSince.SelectedDate = null;
            dpUntil.SelectedDate = null;

            cbCompetence.ItemsSource = null;
            cbCompetence.ItemsSource = BLLReportPosition.Available24Months();
            cbCompetence.SelectedIndex = BLLReportPosition.FindCurrentCompetenceIndex(cbCompetence.ItemsSource);
        }

        private void chkMarca_Checked(object sender, RoutedEventArgs e)
        {
            var list = new BLLReportAbcCurve(CALVITORApp);
            var brandsList = list.LoadBrands();
            // A placeholder with an empty id sits at index 0 to mean no brand filter.
            brandsList.Insert(0, new Brand() { Brand_Id = "", Brand_Desc = "NÃO FILTRAR" });
            cbMarca.IsEnabled = true;
            cbMarca.ItemsSource = brandsList;
            cbMarca.SelectedIndex = 0;
        }

        private void chkMarca_Unchecked(object sender, RoutedEventArgs e)
        {
            cbMarca.IsEnabled = false;
            cbMarca.ItemsSource = null;
            cbMarca.SelectedIndex = -1;
        }

        private void cbPreposterous_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Choosing the placeholder at index 0 resets the selection to -1, so BuildParam sends
            // "" for no filter.
            if (cbPreposterous.SelectedIndex == 0)
            {
                cbPreposterous.SelectedIndex = -1;
            }
        }

        private void chkPreposto_Checked(object sender, RoutedEventArgs e)
        {
            // The list comes from FindSupervisors for the configured partner, with a placeholder
            // for no filter inserted at index 0; nothing is selected at first.
            var preposterous = new BLLPartner(CALVITORApp).FindSupervisors(CALVITORApp, ((CALVITORSettings)CALVITORApp.Settings).PartnerId, false);
            preposterous.Insert(0, new Partner() { Partner_Id = "", Name = "NÃO FILTRAR" });
            cbPreposterous.ItemsSource = preposterous;
            cbPreposterous.SelectedIndex = -1;
            cbPreposterous.IsEnabled = true;
        }

        private void chkPreposto_Unchecked(object sender, RoutedEventArgs e)
        {
            cbPreposterous.IsEnabled = false;
            cbPreposterous.ItemsSource = null;
            cbPreposterous.SelectedIndex = -1;
        }

        /// <summary>
        /// Flattens the filter controls into the keys the report helper reads. "chkCompetence" is
        /// the inverse of chkPeriod: with the box unchecked it is true, meaning competence mode. It
        /// is null only when the checkbox state is null. A missing competence becomes 1900-01-01,
        /// and missing brand or preposto selections become "". This view always asks for billing,
        /// neither complete nor sales.
        /// </summary>
        private Dictionary<string, object> BuildParam()
        {
            var dictionary = new Dictionary<string, object>() 
                { 
                    { "dpSince", dpSince.SelectedDate }, 
                    { "dpUntil", dpUntil.SelectedDate }, 
                    { "dpCompetence", cbCompetence.SelectedValue == null ? new DateTime(1900, 1, 1) : (DateTime)cbCompetence.SelectedValue}, 
                    { "chkCompetence", chkPeriod.IsChecked == null ? null : new bool?(!(bool)chkPeriod.IsChecked)}, 
                    { "chkMarca", chkMarca.IsChecked },
                    { "chkPreposto", chkPreposto.IsChecked },
                    { "IsComplete", false}, 
                    { "IsSales", false}, 
                    { "IsBilling", true}, 
                    { "cbMarca", cbMarca.SelectedValue == null ? "" : cbMarca.SelectedValue}, 
                    { "cbPreposterous", cbPreposterous.SelectedValue == null ? "" : cbPreposterous.SelectedValue}
                };
            return dictionary;
        }

        private void UserControl_Unloaded(object sender, RoutedEventArgs e)
        {   
            if (ParentView != null)
            {
                ParentView.btnExportExcel.Click -= btnExportExcel_Click;
            }
        }

        void btnExportExcel_Click(object sender, RoutedEventArgs e)
        {
            // Nothing is exported while a load is running or when the last load gave no rows.
            if (ucLoader.Visibility == System.Windows.Visibility.Visible || list.Count == 0)
                return;

            var dictionary = new BLLReportPosition(CALVITORApp, BuildParam()).BuildReportDictionary(SearchTime, list, Title);

            // The file name gets a timestamp down to milliseconds, for example 20240102030405678,
            // so repeated exports get different names.
            AccompanimentView.Export(CALVITOR.BLL.BLLReportDictionaries.TemplateType.EXCEL_Sales_Billing_Position, dictionary, "report_template_billing_sales_position", "Posição de Faturamento " + DateTime.Now.ToString("yyyyMMddHHmmssfff"));
        }

        private void cbMarca_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Same placeholder reset as for preposto. Because chkMarca_Checked selects index 0, a
            // freshly enabled brand filter ends up with no selection.
            if (cbMarca.SelectedIndex == 0)
            {
                cbMarca.SelectedIndex = -1;
            }
        }

     
    }
}
