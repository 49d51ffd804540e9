/*
 * Compares ABC curve results for two date periods, with filters for representative, supervisor,
 * brand and a few flags. On the first load it fills the filter combos and default dates, and on
 * every load it hooks the parent view's export button. A search checks the periods, copies the
 * filter values into a dictionary and hands it to a BackgroundWorker, which builds the rows off
 * the UI thread. When that finishes, the rows are kept in list, an export dictionary is built into
 * dic, and paging is reset. Page changes come from the buttons or from typed text, which a
 * DispatcherTimer delays, and each page shows PageSize rows in gridReport.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Linq;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Threading;
using CALVITOR.CP.Controls.UserControls;
using CALVITOR.CP.Model;
using CALVITOR.Model;
using CALVITOR.BLL;
using CALVITOR.CP.CrossCutting.Log;
using CALVITOR.BLL.Reports;

namespace CALVITOR.CP.Windows.Views.Accompaniment.ABCCurve
{
    using Customer = CALVITOR.Model.Customer;

    /// <summary>
    /// Interaction logic for ABCPriceGroupView.xaml
    /// </summary>
    public partial class ABCPriceGroupView : UserControl
    {
        #region Fields
        /// <summary>
        /// WPF raises Loaded each time the control enters the visual tree, so this flag makes the
        /// combos and dates be filled only once.
        /// </summary>
        private bool isLoaded = false;
        public AccompanimentView ParentView { get; set; }
        public string Title { get; set; }
        private CALVITORApplication CALVITORApp;
        /// <summary>
        /// Draws the paged rows; BuildTableConfig replaces this instance with a configured one.
        /// </summary>
        private DyncMultiLevelTable dync = new DyncMultiLevelTable();
        /// <summary>
        /// Number of pages for the last result, set when the worker completes; it is 0 when the
        /// search returned no rows.
        /// </summary>
        private int MaxPage;
        /// <summary>
        /// Export dictionary built from the last result; btnExportExcel_Click passes it by ref to
        /// CreateBuildLines before exporting.
        /// </summary>
        private Dictionary<string, object> dic = new Dictionary<string, object>();
        /// <summary>
        /// Full result of the last search, sliced into pages by ChangePage and read again on
        /// export.
        /// </summary>
        private List<DyncMultiLevelRow> list = new List<DyncMultiLevelRow>();
        /// <summary>
        /// Delay timer for typed page numbers; it is replaced on each text change.
        /// </summary>
        private DispatcherTimer changeTimer;
        /// <summary>
        /// A new worker is created for every search in LoadData.
        /// </summary>
        private BackgroundWorker backgroundWorker = new BackgroundWorker();
        public List<Customer> allCustomers { get; set; }
        /// <summary>
        /// Rows per page, derived by ABCPageSize from the primary screen height.
        /// </summary>
        private int PageSize = BLLReportAbcCurve.ABCPageSize(System.Windows.SystemParameters.PrimaryScreenHeight);//Pagamento da tela
        #endregion Fields
        #region Contructors
        public ABCPriceGroupView()
        {
            InitializeComponent();
            // Every BLL object in this view is built from this application instance.
            CALVITORApp = CALVITORManager.Application();
        }
        #endregion Contructors

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // This runs before the isLoaded check because Unloaded detaches the handler, so each
            // reload attaches it again exactly once.
            if (ParentView != null)
                ParentView.btnExportExcel.Click += btnExportExcel_Click;

            if (isLoaded)
                return;

            var bll = new BLLReportAbcCurve(CALVITORApp);

            BuildTableConfig();

            // Defaults to period 1 being yesterday and period 2 being today.
            dpSinceP1.SelectedDate = DateTime.Now.AddDays(-1);
            dpUntilP1.SelectedDate = DateTime.Now.AddDays(-1);
            dpSinceP2.SelectedDate = DateTime.Now;
            dpUntilP2.SelectedDate = DateTime.Now;

            BLLPartner bllPartner = new BLLPartner(CALVITORApp);
            // The current partner, found by the id in the settings, decides which filter columns
            // stay visible.
            var me = bllPartner.FindById(CALVITORApp.Settings.PartnerId);

            //REPRESENTANTE
            if (me.IsRepresentative() || me.IsSupervisor())
                gridRow2.ColumnDefinitions[0].Width = new GridLength(0);

            // A representative or supervisor loses column 0 above; a supervisor who is not also a
            // representative loses column 1 as well.
            if (!me.IsRepresentative() && me.IsSupervisor())
                gridRow2.ColumnDefinitions[1].Width = new GridLength(0);

            var representatives = bll.LoadRepresentatives();
            // Index 0 holds a "no filter" entry with an empty id, and the combo starts with
            // nothing selected.
            representatives.Insert(0, new Partner { Partner_Id = "", Name = "NÃO FILTRAR" });
            cbRepresentative.ItemsSource = representatives;
            cbRepresentative.SelectedIndex = -1;

            //SUPERVISOR
            var supervisors = bllPartner.FindSupervisors(CALVITORApp, CALVITORApp.Settings.PartnerId, false);
            supervisors.Insert(0, new Partner { Partner_Id = "", Name = "NÃO FILTRAR" });
            cbSupervisor.ItemsSource = supervisors;
            cbSupervisor.SelectedIndex = -1;

            //MARCA
            var brands = bll.LoadBrands();
            brands.Insert(0, new Brand { Brand_Id = "", Brand_Desc = "NÃO FILTRAR" });
            cbMarca.IsEnabled = true;
            cbMarca.ItemsSource = brands;
            cbMarca.SelectedIndex = 0;

            // Set last, so a load that throws before this point will run the setup again on the
            // next Loaded.
            isLoaded = true;
        }

        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {
            // Moving focus through these controls makes each lose focus in turn, so edits that
            // commit on lost focus are applied before LoadData reads the values.
            cbRepresentative.Focus();
            cbSupervisor.Focus();
            gridReport.Focus();
            btnSearch.Focus();

            LoadData();
        }

        private void cbRepresentative_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Runs the shared reset that turns the "no filter" entry or an empty selection into
            // index -1.
            cb_SelectionChanged(sender, e);

            var i = cbRepresentative.SelectedIndex > 0 ? cbRepresentative.SelectedValue.ToString() : "";
        }

        public void LoadData()
        {
            // SelectedDate.Value throws when a date picker is empty; the catch turns that into the
            // same invalid-periods message.
            try
            {
                //VALIDAR AQUI AS DATAS DOS PERÍODOS
                if (!BLLReportAbcCurve.VerifyPeriods(dpSinceP1.SelectedDate.Value.Date, dpUntilP1.SelectedDate.Value.Date, dpSinceP2.SelectedDate.Value.Date, dpUntilP2.SelectedDate.Value.Date))
                {
                    CALVITORManager.ShowTempMessage(false, "PERÍODOS INVÁLIDOS, FAVOR VERIFICAR.", this);
                    return;
                }
            }
            catch
            {
                CALVITORManager.ShowTempMessage(false, "PERÍODOS INVÁLIDOS, FAVOR VERIFICAR.", this);
                return;
            }

            // The previous preview, paging and rows are cleared before the new search starts.
            pagingPanel.Visibility = Visibility.Hidden;
            ContentPresenter.Content = null;
            list = new List<DyncMultiLevelRow>();

            // Filter values are read here on the UI thread, because the worker thread cannot touch
            // the controls.
            var dicBackGround = BuildParam();
            ucLoader.Visibility = Visibility.Visible;

            //Iniciando o background worker que irá montar os dados do relatório para o preview
            backgroundWorker = new BackgroundWorker()
            {
                WorkerReportsProgress = true,
                WorkerSupportsCancellation = true
            };
            backgroundWorker.DoWork += backgroundWorker_DoWork;
            backgroundWorker.ProgressChanged += backgroundWorker_ProgressChanged;
            backgroundWorker.RunWorkerCompleted += backgroundWorker_RunWorkerCompleted;
            // The dictionary arrives in DoWork as e.Argument.
            backgroundWorker.RunWorkerAsync(dicBackGround);
        }

        #region BackGround Methods
        public void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Runs on the worker thread; the list of rows it returns becomes e.Result in
                // RunWorkerCompleted.
                e.Result = new BLLReportAbcCurvePriceGroup(CALVITORApp, e.Argument as Dictionary<string, object>).BuildReport();
            }
            catch (Exception Ex)
            {
                // Only console output is possible here; e.Cancel makes the completed handler take
                // its error branch.
                Console.WriteLine("backgroundWorker_DoWork ERROR : " + Ex.ToString());
                //Aqui eu não posso disparar o MessageBox porque estou em uma thread paralela da aplicação
                e.Cancel = true;
            }
        }

        public void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            //Aqui seria para atualizar progresso, mas como temos uma barra relativa colocaremos uma animação natural até o fim do processo
        }

        public void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            //Esse evento ocorre no fim, seja por termino com êxito ou cancelado/erro
            try
            {
                // DoWork sets Cancel when the report build throws. In that case the loader is
                // hidden and an error shown; the previous list and dic remain, although list was
                // already cleared in LoadData.
                if (!e.Cancelled)
                {
                    //No fim o valor retornado so é pego na variável e
                    list = e.Result as List<DyncMultiLevelRow>;
           
                    // The export variant swaps representative and supervisor ids for their full
                    // names, for use in the report dictionary.
                    var dicAux = BuildParam(true);
                    BLLReportAbcCurvePriceGroup bllAux = new BLLReportAbcCurvePriceGroup(CALVITORApp, dicAux);
                    dic = bllAux.BuildReportDictionary(DateTime.Now, list, Title);

                    pagingPanel.Visibility = list.Count > 0 ? Visibility.Visible : Visibility.Collapsed;
                    // Rounds up: 45 rows with PageSize 20 gives Ceiling(2.25) = 3 pages, and 0
                    // rows gives 0.
                    MaxPage = (int)Math.Ceiling((double)list.Count / (double)PageSize);
                    txtMaxPage.Text = MaxPage.ToString();
                    // Setting "0" and then "1" makes TextChanged fire even when the text was
                    // already "1". The delay timer then renders page 1 after 1.5 seconds.
                    txtCurrentPage.Text = "0";
                    txtCurrentPage.Text = "1";
                    ucLoader.Visibility = Visibility.Collapsed;
                }
                else
                {
                    ucLoader.Visibility = Visibility.Collapsed;
                    CALVITORManager.ShowTempMessage(false, "ERRO AO CARREGAR O RELATÓRIO.", this);
                }
            }
            catch (Exception ex)
            {//Dynamic Error on Runtime
                // The error is logged before it is thrown again on the UI thread.
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }
        #endregion BackGround Methods

        #region Private Methods

        #region Screen

        /// <summary>
        /// Contrução do objeto que desenha a tabela dinâmica
        /// Cada instância da classe DyncGridTable terá uma configuração distinta de cores e/ou tamanho
        /// </summary>
        private void BuildTableConfig()
        {
            //Objeto
            this.dync = new DyncMultiLevelTable()
            {
                FontSize = 12,
                GridClickStyle = (App.ApplicationStyles["GridMouseOver"] as Style),
                TextBlockRowStyle = (App.ApplicationStyles["CALVITORDataGridTexBlockCellGrid"] as Style),
                Scroll1 = scroll1,
                Scroll2 = scroll2,
                ColumsDefinitions = new List<ColumnDefinition>
                    {
                        new ColumnDefinition(){ Width = new GridLength(1, GridUnitType.Star), MinWidth=200},
                        new ColumnDefinition(){ Width = new GridLength(140), MinWidth=140},
                        new ColumnDefinition(){ Width = new GridLength(90), MinWidth=90},
                        new ColumnDefinition(){ Width = new GridLength(80), MinWidth=80},
                        new ColumnDefinition(){ Width = new GridLength(100), MinWidth=100},
                        new ColumnDefinition(){ Width = new GridLength(70), MinWidth=70},
                        new ColumnDefinition(){ Width = new GridLength(100), MinWidth=100},
                        new ColumnDefinition(){ Width = new GridLength(100), MinWidth=100},
                        new ColumnDefinition(){ Width = new GridLength(100), MinWidth=100},
                        new ColumnDefinition(){ Width = new GridLength(100), MinWidth=100}
                    },
                ColumsTextAlignment = new List<string>
                    {
                        "Left", "Right", "Center", "Right", "Right", "Center", "Right", "Center","Center","Center"
                    }
            };
            // The ten widths and ten alignments above pair by index; only the first column
            // stretches. Configure runs on the first load, before any search can rebuild the
            // table.
            dync.Configure();
        }

        /// <summary>
        /// Verifica problema de seleção vazia dos combos
        /// Ao usar o campo de pesquisa por texto, quando a resposta não é encontrada, o combo fica ""
        /// Com ele vazio e sem nada selecionado nenhum evento de seleção é invocado
        /// Para resolver isso basta setar o índice novamente para vazio e deixar o comportamento da seleção padrão
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cb_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var combo = sender as ComboBox;
            // Example: choosing the "no filter" entry gives an empty SelectedValue at index 0, so
            // the index goes to -1. BuildParam then sends "" just as it does when nothing is
            // chosen.
            if ((combo.SelectedValue == null) || (String.IsNullOrEmpty(combo.SelectedValue.ToString()) && (combo.SelectedIndex == 0)))
            {
                combo.SelectedIndex = -1;
            }
        }
         
        #endregion Screen

        private void UserControl_Unloaded(object sender, RoutedEventArgs e)
        {
            // Detaching stops the parent's export button from calling into this view while it is
            // out of the tree.
            if (ParentView != null)
                ParentView.btnExportExcel.Click -= btnExportExcel_Click;
        }

        private void btnExportExcel_Click(object sender, RoutedEventArgs e)
        {
            // Export does nothing while a search is running or when the last search returned no
            // rows.
            if (ucLoader.Visibility == Visibility.Visible || list.Count == 0)
                return;

            BLLReportAbcCurve.CreateBuildLines(list, ref dic);
            // The file name ends with a timestamp down to milliseconds, so repeated exports get
            // distinct names.
            AccompanimentView.Export(BLLReportDictionaries.TemplateType.EXCEL_ABC_period_comp, dic, "report_template_abc_period_comp", "Curva ABC Comparada - Ramo de Atividade " + DateTime.Now.ToString("yyyyMMddHHmmssfff"));
        }

        private Dictionary<string, object> BuildParam(bool export = false)
        {
            // Keys are named after the controls; a combo with nothing selected sends "" as its
            // value.
            var parans = new Dictionary<string, object>
            {
                {"dpSinceP1", dpSinceP1.SelectedDate},
                {"dpUntilP1", dpUntilP1.SelectedDate},
                {"dpSinceP2", dpSinceP2.SelectedDate},
                {"dpUntilP2", dpUntilP2.SelectedDate},
                {"cbRepresentative",  cbRepresentative.SelectedValue == null ? "" : cbRepresentative.SelectedValue},
                {"cbSupervisor",  cbSupervisor.SelectedValue == null ? "" : cbSupervisor.SelectedValue},
                {"chkBonif",  chkBonif.IsChecked.Value},
                {"rdbBilled",  rdbBilled.IsChecked.Value},
                {"rdbPurchased",  rdbPurchased.IsChecked.Value},
                {"cbMarca",  cbMarca.SelectedValue == null ? "" : cbMarca.SelectedValue},
            };

            if (export)
            {
                // Only for export: the ids are replaced by the partners' full names for display.
                parans["cbRepresentative"] = cbRepresentative.SelectedValue == null ? "" : (cbRepresentative.SelectedItem as Partner).Name_Full;
                parans["cbSupervisor"] = cbSupervisor.SelectedValue == null ? "" : (cbSupervisor.SelectedItem as Partner).Name_Full;
            }

            return parans;
        }

        private void ChangePage_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Example: on page 3 of 3, Next and Last return at once, as do First and Previous
                // on page 1.
                var page = Convert.ToInt32(txtCurrentPage.Text.ToString());
                if (page == 1 && ((sender as Button).Name.Equals(btnPrevious.Name) || (sender as Button).Name.Equals(btnFirst.Name))) return;
                if (page == this.MaxPage && ((sender as Button).Name.Equals(btnNext.Name) || (sender as Button).Name.Equals(btnLast.Name))) return;
                if ((sender as Button).Name.Equals(btnFirst.Name)) page = 1;
                else if ((sender as Button).Name.Equals(btnPrevious.Name)) page--;
                else if ((sender as Button).Name.Equals(btnNext.Name)) page++;
                else if ((sender as Button).Name.Equals(btnLast.Name)) page = this.MaxPage;
                // Keeps Previous from going below page 1 when the typed text was 0 or negative.
                if (page < 1) page = 1;
                txtCurrentPage.Text = page.ToString();
                // Setting the text just above starts the delay timer through TextChanged; stopping
                // it here means only the immediate ChangePage renders the page.
                if (changeTimer != null) changeTimer.Stop();
                ChangePage();
            }
            catch (Exception ex)
            {//Dynamic Error on Runtime
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        private void txtCurrentPage_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                // Each keystroke restarts the 1.5-second wait, so typing "12" renders once, not
                // first page 1 and then page 12.
                if (changeTimer != null) changeTimer.Stop();
                changeTimer = new DispatcherTimer();
                changeTimer.Interval = TimeSpan.FromSeconds(1.5);
                changeTimer.Tick += (s, w) => { ChangePage(); };
                changeTimer.Start();
            }
            catch (Exception ex)
            {//Dynamic Error on Runtime
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Pages are 1-based: page 3 with PageSize 20 skips 40 rows and takes rows 41 to 60. A page
        /// above MaxPage is ignored, unless the last search returned no rows. Text that is not a
        /// number is ignored as well.
        /// </summary>
        private void ChangePage()
        {
            // Stops the timer so that a single tick renders the page only once.
            if (changeTimer != null) changeTimer.Stop();
            int page;
            if (!int.TryParse(txtCurrentPage.Text, out page)) return;
            // When MaxPage is 0 (an empty result), any page number passes and renders an empty
            // table.
            if (page > this.MaxPage && this.MaxPage > 0) return;
            
            // Skip with a count of zero or less skips nothing, so page 0 shows the same rows as
            // page 1.
            var rows = list.Skip((page - 1) * PageSize).Take(PageSize).ToList();
            dync.RebuildTable(gridReport, rows);
        }

        private void cbMarca_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Index 0 is the "no filter" entry, so it is turned back to no selection, and
            // BuildParam then sends "" for the brand.
            if (cbMarca.SelectedIndex == 0)
                cbMarca.SelectedIndex = -1;
        }

        #endregion Private Methods
    }//End Class

}//End Namespace
