/*
 * Hosts the report area, listing the reports the current user may open and showing the chosen one.
 * When loaded, it syncs, fills the customer list from the application cache (fetching it behind a
 * splash screen if the cache is empty) and builds the authorised report menu. Choosing a report
 * creates the report view by its type, passes it the customers, this view and the title through
 * reflection, and shows or hides the Excel and PDF buttons to match that report's export options.
 * The static Export method lets report views write their data to an Excel or PDF template and open
 * the result.
 */
using log4net;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using CALVITOR.Model;
using CALVITOR.BLL;
using CALVITOR.CP.Windows.Views.Accompaniment.Returns;
using CALVITOR.CP.Windows.Views.Accompaniment.OrderAnalytic;
using CALVITOR.CP.Windows.Views.Accompaniment.Position;
using CALVITOR.CP.Windows.Views.Accompaniment.Cut;
using CALVITOR.CP.Windows.Views.Accompaniment.SalesSuggestion;
using CALVITOR.CP.Windows.Views.Accompaniment.InactiveLocked;
using CALVITOR.CP.Windows.Views.Accompaniment.Ranking;
using CALVITOR.CP.Windows.Views.Accompaniment.ABCCurve;
using CALVITOR.CP.Windows.Views.Accompaniment.Simulator;
using CALVITOR.CP.Controls.Helpers;
using static CALVITOR.CP.Controls.Helpers.TemplateHelper;
using CALVITOR.Model.ViewModels;
using CALVITOR.CP.CrossCutting.Log;
using CALVITOR.CP.Model;
using CALVITOR.CP.Windows.Views.Accompaniment.InvoiceAnalytic;

namespace CALVITOR.CP.Windows.Views.Accompaniment
{
    using Customer = CALVITOR.Model.Customer;

    /// <summary>
    /// Lógica interna para AccompanimentView.xaml
    /// </summary>
    public partial class AccompanimentView : UserControl
    {
        #region ATRIBUTES

        /// <summary>
        /// Application session taken once in the constructor and reused for the BLL calls.
        /// </summary>
        private CALVITORApplication CALVITORApp;
        /// <summary>
        /// Customers handed to every report view; index 0 is always the "NÃO FILTRAR" entry with an
        /// empty Customer_Id, added on load.
        /// </summary>
        private List<Customer> allCustomers = new List<Customer>();
        /// <summary>
        /// Set at the end of the first successful load so that the default selection and the hidden
        /// export buttons are applied only once.
        /// </summary>
        private bool isLoaded;

        #endregion

        #region CONSTRUCTORS

        public AccompanimentView()
        {
            // INITIALIZE A NEW SESSION
            this.InitializeComponent();
            CALVITORApp = CALVITORManager.Application();

            // ONLY ONCE
            if (!isLoaded)
            {
                txtReportTitle.Text = "";
            }
        }

        #endregion

        #region PUBLIC OPERATIONS

        /// <summary>
        /// Rebuilds the customer list and report menu each time the control is loaded; the splash
        /// is started only when customers must be fetched, but Complete is called in every case.
        /// </summary>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // VERIFY SYNCRO
                MainWindow.VerifySyncs();

                // SEARCH AND REFRESH THE CUSTOMER LIST
                allCustomers = new List<CALVITOR.Model.Customer>(CALVITORManager.Application().AllCustomers);
                // An empty cache means customers were never fetched, so they are loaded once and
                // stored back on the application for later views.
                if (allCustomers == null || allCustomers.Count == 0)
                {
                    App.Loader.StartSplash("CARREGANDO CLIENTES ...", this);
                    CALVITORManager.Application().AllCustomers = new BLLCustomer(CALVITORApp).FindAllOnlyNecessary();
                    allCustomers = new List<CALVITOR.Model.Customer>(CALVITORManager.Application().AllCustomers);
                }
                // The list is rebuilt from the cache before this insert, so repeated loads still
                // give exactly one "NÃO FILTRAR" entry at index 0.
                allCustomers.Insert(0, new CALVITOR.Model.Customer() { Customer_Id = "", Name_Company = "NÃO FILTRAR" });
                lvReport.ItemsSource = BuildComercialReportsList();


                // ONLY ONCE
                if (!isLoaded)
                {
                    // Selecting index 0 fires ReportsListBox_SelectionChanged, so the first
                    // authorised entry (the sync report) opens straight away.
                    if (this.lvReport.SelectedIndex < 0)
                    {
                        this.lvReport.SelectedIndex = 0;
                    }
                    // Export buttons stay hidden until a report with export options is chosen.
                    btnExportExcel.Visibility = Visibility.Collapsed;
                    btnExportPDF.Visibility = Visibility.Collapsed;
                    isLoaded = true;
                }
            }
            catch (Exception error)
            {
                BaseLogger.Instance.Error(error);
                // The error is logged before being rethrown, and the finally block still closes
                // the loader.
                throw error;
            }
            finally
            {
                App.Loader.Complete();
            }
        }

        /// <summary>
        /// Toggles the report menu popup open or closed.
        /// </summary>
        private void btnRelMenu_Click(object sender, RoutedEventArgs e)
        {
            if (PopUp.IsOpen)
            {
                PopUp.IsOpen = false;
            }
            else
            {
                PopUp.IsOpen = true;
            }
        }

        #endregion

        #region EXCEL METHODS

        /// <summary>
        /// Handles selection from lvReport or another list box; a negative index means a selection
        /// was cleared, which this method itself causes below, so it returns without changing the
        /// view.
        /// </summary>
        private void ReportsListBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if ((sender as ListBox).SelectedIndex < 0)
            {
                return;
            }
            PopUp.IsOpen = false;
            // When the pick came from another list, clearing lvReport keeps only one list showing
            // a selection; that clear re-enters this handler and stops at the index check.
            if (sender != this.lvReport)
            {
                this.lvReport.SelectedIndex = -1;
            }
            // report.Id holds the view Type, so Activator builds a new view instance on every
            // selection and needs a parameterless constructor.
            var report = (sender as ListBox).SelectedItem as VM_Report;
            ReportContentControl.Content = null;

            // CREATE A AN INSTANCE OF THE REPORT
            var objReport = Activator.CreateInstance(report.Id);

            // "EXCEL;PDF;" splits into "EXCEL", "PDF" and an empty tail that is dropped, so both
            // buttons show; "" leaves the list empty and hides both.
            var __itens = report.ExportOption.Split(';').Where(x => !string.IsNullOrEmpty(x)).ToList();

            btnExportExcel.Visibility = __itens.Contains("EXCEL") ? Visibility.Visible : Visibility.Collapsed;
            btnExportPDF.Visibility = __itens.Contains("PDF") ? Visibility.Visible : Visibility.Collapsed;

            // SET INPUT ARGUMENT OF THE REPORT CLASS
            objReport = ReflectionHelper.SetPropertyValue(objReport, "allCustomers", this.allCustomers);
            // Properties are set by name, so a report view that lacks one of these names does not
            // get that value; the value returned by each call replaces objReport.
            objReport = ReflectionHelper.SetPropertyValue(objReport, "ParentView", this);
            objReport = ReflectionHelper.SetPropertyValue(objReport, "Title", report.Title.ToUpper());
            ReportContentControl.Content = objReport;
            txtReportTitle.Text = report.Title.ToUpper();
        }

        /// <summary>
        /// Builds the menu in a fixed order: the sync report always comes first, and each other
        /// entry is added only if its authorisation code is in the list for the current user.
        /// </summary>
        public List<VM_Report> BuildComercialReportsList()
        {
            var result = new List<VM_Report>();

            // GET ALLOWED REPORTS FOR THE CURRENT PARTNER FUNCTION
            List<string> authorized = new BLLAuthorization(CALVITORApp).RetrieveReportAuthorized();

            // BUILD THE LIST
            result.Add(new VM_Report(typeof(ReturnsView), "SINCRONIZAÇÃO", "SINCRONIZAÇÃO", ""));
            if (authorized.Contains("REPORT_ORDER_ANALYTICS")) { result.Add(new VM_Report(typeof(OrderAnalyticView), "PEDIDOS ANALÍTICOS", "PEDIDOS ANALÍTICOS", "EXCEL;")); }
            if (authorized.Contains("REPORT_INVOICE_ANALYTICS")) { result.Add(new VM_Report(typeof(InvoiceAnalyticView), "NOTAS FISCAIS ANALÍTICAS", "NOTAS FISCAIS ANALÍTICAS", "EXCEL;")); }
            if (authorized.Contains("REPORT_POSITION_ORDER")) { result.Add(new VM_Report(typeof(SalesPositionView), "POSIÇÃO DE VENDAS", "POSIÇÃO DE VENDAS", "EXCEL;")); }
            if (authorized.Contains("REPORT_POSITION_BILLING")) { result.Add(new VM_Report(typeof(BillingPositionView), "POSIÇÃO DE FATURAMENTO", "POSIÇÃO DE FATURAMENTO", "EXCEL;")); }
            if (authorized.Contains("REPORT_POSITION_ORDER_FULL")) { result.Add(new VM_Report(typeof(CompleteSalesPositionView), "POSIÇÃO DE VENDAS COMPLETO", "POSIÇÃO DE VENDAS COMPLETO", "EXCEL;")); }
            if (authorized.Contains("REPORT_CUTTING")) { result.Add(new VM_Report(typeof(CutReportView), "RELATÓRIO DE CORTE", "RELATÓRIO DE CORTE", "EXCEL;")); }
            if (authorized.Contains("REPORT_SALES_SUGGESTION_BY_MAT")) { result.Add(new VM_Report(typeof(SuggestionByMaterialView), "SUGESTÃO DE VENDA POR MATERIAL", "SUGESTÃO DE VENDA POR MATERIAL", "")); }
            if (authorized.Contains("REPORT_CUSTOMER_LOCKED_INACTIV")) { result.Add(new VM_Report(typeof(CustomerInactiveLockedView), "CLIENTES INATIVOS E BLOQUEADOS", "CLIENTES INATIVOS E BLOQUEADOS", "")); }
            if (authorized.Contains("REPORT_CUSTOMER_COMP_MONTH")) { result.Add(new VM_Report(typeof(CustomerRankingMonthView), "CLIENTES: COMPARATIVO MENSAL", "CLIENTES: COMPARATIVO MENSAL", "")); }
            // Either the general or the single ranking code opens the same customer ranking view;
            // the product ranking below follows the same rule.
            if (authorized.Contains("REPORT_RANK_GERAL_CUSTOMER") || authorized.Contains("REPORT_RANK_SINGULAR_CUSTOMER")) { result.Add(new VM_Report(typeof(CustomerRankingView), "CLIENTES: RANKING GERAL", "CLIENTES: RANKING GERAL", "")); }
            if (authorized.Contains("REPORT_PRODUCT_COMP_MONTH")) { result.Add(new VM_Report(typeof(ProductRankingMonthView), "PRODUTOS: COMPARATIVO MENSAL", "PRODUTOS: COMPARATIVO MENSAL", "")); }
            if (authorized.Contains("REPORT_RANK_GERAL_PRODUCT") || authorized.Contains("REPORT_RANK_SINGULAR_PRODUCT")) { result.Add(new VM_Report(typeof(ProductRankingView), "PRODUTOS: RANKING GERAL", "PRODUTOS: RANKING GERAL", "")); }
            if (authorized.Contains("REPORT_ABC_COMP_CUSTOMER")) { result.Add(new VM_Report(typeof(ABCCustomerView), "CURVA ABC COMPARADA: CLIENTE", "CURVA ABC COMPARADA: CLIENTE", "EXCEL;")); }
            if (authorized.Contains("REPORT_ABC_COMP_PRODUCT_FAMILY")) { result.Add(new VM_Report(typeof(ABCFamilyProductView), "CURVA ABC COMPARADA: FAMÍLIAS E PRODUTOS", "CURVA ABC COMPARADA: FAMÍLIAS E PRODUTOS", "EXCEL;")); }
            if (authorized.Contains("REPORT_ABC_COMP_PRICE_GROUP")) { result.Add(new VM_Report(typeof(ABCPriceGroupView), "CURVA ABC COMPARADA: RAMO DE ATIVIDADE", "CURVA ABC COMPARADA: RAMO DE ATIVIDADE", "EXCEL;")); }
            if (authorized.Contains("REPORT_ABC_COMP_PARTNER")) { result.Add(new VM_Report(typeof(ABCRepresentativeView), "CURVA ABC COMPARADA: REPRESENTANTE", "CURVA ABC COMPARADA: REPRESENTANTE", "EXCEL;")); }
            if (authorized.Contains("REPORT_ABC_COMP_GERAL")) { result.Add(new VM_Report(typeof(ABCGeneralView), "CURVA ABC COMPARADA: GERAL", "CURVA ABC COMPARADA: GERAL", "EXCEL;")); }
            if (authorized.Contains("REPORT_ABC_12_MONTH")) { result.Add(new VM_Report(typeof(ABC12MonthsView), "CURVA ABC 12 MESES", "CURVA ABC 12 MESES", "EXCEL;")); }
            if (authorized.Contains("REPORT_PRICE_SIMULATOR")) { result.Add(new VM_Report(typeof(PriceListSimulatorView), "SIMULADOR DE LISTA DE PREÇO", "SIMULADOR DE LISTA DE PREÇO", "EXCEL;PDF;")); }
            return result;
        }

        /// <summary>
        /// Writes fieldsDic into a named template and opens the produced file; nothing happens when
        /// fieldsDic is null.
        /// </summary>
        public static void Export(CALVITOR.BLL.BLLReportDictionaries.TemplateType templateType, Dictionary<string, object> fieldsDic, string templateName, string fileName)
        {
            string logoPath = System.IO.Path.Combine(App.AppImagesPath, "launchImage.png");
            CALVITORApplication CALVITORApp = CALVITORManager.Application();

            // Extensions are added per format below, e.g. templateName "abc" and fileName "out"
            // give template abc.xlsx and output out.xlsx in the temp folder for Excel types.
            var templatePath = System.IO.Path.Combine(App.AppTemplatesExportationPath, templateName);
            var newFilePath = System.IO.Path.Combine(App.AppTempPath, fileName);

            // VERIFICATIONS
            if (fieldsDic != null)
            {
                ReportOperationsHelper HELPER = new ReportOperationsHelper();
                // Logo settings for the Excel path: placed at row 0, column 0 and drawn 300 by 130
                // pixels, with item rows sized 30.
                EXCEL_TEMPLATE et = new EXCEL_TEMPLATE()
                {
                    ItemRowSize = 30,
                    ImageLogoPath = logoPath,
                    ImageLogoRow = 0,
                    ImageLogoColumn = 0,
                    ImageLogoPixelWidth = 300,
                    ImageLogoPixelHeight = 130
                };

                switch (templateType)
                {
                    // All Excel variants share one generation path and differ only in the template
                    // the caller names.
                    case CALVITOR.BLL.BLLReportDictionaries.TemplateType.Excel:
                    case CALVITOR.BLL.BLLReportDictionaries.TemplateType.EXCEL_Simulator:
                    case CALVITOR.BLL.BLLReportDictionaries.TemplateType.EXCEL_Invoice_Analytc:
                    case CALVITOR.BLL.BLLReportDictionaries.TemplateType.EXCEL_Order_Analytc:
                    case CALVITOR.BLL.BLLReportDictionaries.TemplateType.EXCEL_Cutting:
                    case CALVITOR.BLL.BLLReportDictionaries.TemplateType.EXCEL_Sales_Billing_Position:
                    case CALVITOR.BLL.BLLReportDictionaries.TemplateType.EXCEL_Complete_Position:
                    case CALVITOR.BLL.BLLReportDictionaries.TemplateType.EXCEL_ABC_period_comp:
                    case CALVITOR.BLL.BLLReportDictionaries.TemplateType.EXCEL_ABC_12_months:
                        newFilePath = HELPER.GenerateExcelReport(fieldsDic, newFilePath + ".xlsx", templatePath + ".xlsx", et);
                        break;
                    case CALVITOR.BLL.BLLReportDictionaries.TemplateType.PDF:
                        // PDF output is built from an HTML template with the same base name rather
                        // than an .xlsx file.
                        newFilePath = HELPER.GeneratePDF(fieldsDic, newFilePath + ".pdf", templatePath + ".html", false, logoPath, 149, 92, 0, null);
                        break;
                    default:
                        break;
                }
                // Opens the path returned by the helper with the shell's default program for its
                // extension.
                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(newFilePath) { UseShellExecute = true });
            }
        }

        #endregion
    }
}
