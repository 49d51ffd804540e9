/*
 * Drives each report export end to end under the pt-BR culture. A test builds an export
 * dictionary, hands it with a shipped template to TemplateHelper.ReportOperationsHelper, then
 * opens the produced file (an Excel package, a PDF read by iTextSharp, or HTML text) and checks
 * its texts. The Excel test builds its dictionary from the ABC report over the AbcRows data. Both
 * simulator tests share the dictionary that Simulator assembles from a view model. Templates and
 * logos are read from the ReportFiles folders, and every output is written into ReportFiles.Temp.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using CALVITOR.BLL.Reports;
using CALVITOR.CP.Controls.Helpers;
using CALVITOR.CP.Controls.UserControls;
using CALVITOR.Model;
using CALVITOR.Model.Enum;
using CALVITOR.Model.Reports.ViewModels;
using iTextSharp.text.pdf;
using OfficeOpenXml;

namespace CALVITOR.BLL.Tests.Reports
{
    /// <summary>
    /// The exports of AccompanimentView.Export (TemplateHelper.ReportOperationsHelper) with the
    /// templates the program ships, of built reports: the 12-month ABC curve to Excel, the price-list
    /// simulator to PDF, and its filled HTML template (the page the PDF is rendered from).
    /// </summary>
    public class ReportExportTests : IClassFixture<AbcRows>, IDisposable
    {
        private readonly CultureInfo culture = CultureInfo.CurrentCulture;

        public ReportExportTests()
        {
            // xUnit builds a new instance for each test, so every test runs with pt-BR currency,
            // number and month formatting, which expected texts such as "R$ 85,50" and "JANEIRO
            // 2024" depend on.
            CultureInfo.CurrentCulture = new CultureInfo("pt-BR");
        }

        public void Dispose()
        {
            // Puts back the culture saved when the instance was created, so later tests in the
            // process are not left in pt-BR.
            CultureInfo.CurrentCulture = culture;
        }

        // ABC12MonthsView: the report, its dictionary (export parameters: names for ids) and lines,
        // then Export's Excel case. Lines become cells three columns wide, figures as numbers.
        [Fact]
        public void TwelveMonthsCurveExportsToExcel()
        {
            var param = new Dictionary<string, object> { { "dpSinceP1", AbcRows.January }, { "dpUntilP1", AbcRows.February }, { "is12Months", true }, { "rdbShowData", "FIN;QTD;" },
                { "cbLevel1", ABCLevel.CUSTOMER }, { "rdbPurchased", true } };
            var list = (List<DyncMultiLevelRow>)new BLLReportAbcCurve12Months(ReportRows.Rep(), param).BuildReport();
            // The rows are already built, so the level is swapped for its display name only for
            // the dictionary; that name is what reaches the sheet as "NÍVEL 1: CLIENTE".
            param["cbLevel1"] = "CLIENTE";
            // A fixed timestamp keeps the generated header independent of the clock.
            Dictionary<string, object> dic = new BLLReportAbcCurve12Months(ReportRows.Rep(), param).BuildReportDictionary(new DateTime(2024, 3, 5, 9, 30, 0), list, "Curva ABC 12 meses");
            // CreateBuildLines adds the report's lines to the same dictionary through ref, so
            // GenerateExcelReport receives header and lines together.
            BLLReportAbcCurve.CreateBuildLines(list, ref dic);

            // ReportFiles copies only Resources/HTML and the Logos folder, so no file is copied to
            // this Assets/Images path.
            string file = new TemplateHelper.ReportOperationsHelper().GenerateExcelReport(dic, Path.Combine(ReportFiles.Temp, "abc12.xlsx"), Path.Combine(ReportFiles.Templates, "report_template_abc_12_months.xlsx"),
                new EXCEL_TEMPLATE { ItemRowSize = 30, ImageLogoPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Assets", "Images", "launchImage.png"), ImageLogoPixelWidth = 300, ImageLogoPixelHeight = 130 });

            using (var package = new ExcelPackage(new FileInfo(file)))
            {
                ExcelWorksheet sheet = package.Workbook.Worksheets[0];
                // A cell that still starts with "#" would be a template placeholder left
                // unreplaced.
                Assert.DoesNotContain(sheet.Cells, x => x.Text.StartsWith("#"));
                // Each label and its value may sit in separate cells; Row joins the row's
                // non-empty texts, so each one compares as a single string.
                Assert.Equal(new[] { "CURVA ABC 12 MESES", "COMPETÊNCIA: JANEIRO 2024 À FEVEREIRO 2024", "FINANCEIRO: X", "NÍVEL 1: CLIENTE" },
                    new[] { "CURVA", "COMPETÊNCIA:", "FINANCEIRO:", "NÍVEL 1:" }.Select(x => Row(sheet, x)));
                Assert.Contains(sheet.Cells, x => x.Text == "JANEIRO 2024 (R$)\nFINANCEIRO");
                ExcelRangeBase first = sheet.Cells.First(x => x.Text == "C2 - BETA");
                // Figures are three columns apart, so the eight values after the customer cell sit
                // at column offsets 3, 6 and so on up to 24.
                Assert.Equal(new[] { 300.0, 20, 0, 0, 300, 20, 150, 10 }, Enumerable.Range(1, 8).Select(i => sheet.Cells[first.Start.Row, first.Start.Column + 3 * i].GetValue<double>()));
                // The total line sits three rows below the first customer line, in the label
                // column.
                Assert.Equal("TOTAL", sheet.Cells[first.Start.Row + 3, first.Start.Column].Value);
            }
        }

        // PriceListSimulatorView: its rows (the products its search priced, discounts 10% then 5%
        // applied by the view model) in the PDF form of its dictionary, then Export's PDF case.
        [Fact]
        public void PriceListSimulatorExportsToPdf()
        {
            var pdf = new PdfReader(new TemplateHelper.ReportOperationsHelper().GeneratePDF(Simulator(), Path.Combine(ReportFiles.Temp, "simulador.pdf"),
                Path.Combine(ReportFiles.Templates, "report_template_simulator.html"), false, Path.Combine(ReportFiles.Logos, "launchImage.png"), 149, 92, 0, null));

            // Text drawn on the page appears in the content stream as PDF literal strings in
            // parentheses, hence the brackets around each searched text.
            string content = Encoding.ASCII.GetString(pdf.GetPageContent(1));
            // Discounts compound: R$ 85,50 is 100 less 10% (90) less 5%, and R$ 17,10 is 20 to 18
            // to 17,10.
            Assert.All(new[] { "(SIMULADOR DE LISTA)", "(LIXA MASSA 100)", "(R$ 85,50)", "(R$ 17,10)", "(DESCONTO 1:)" }, x => Assert.Contains(x, content));
        }

        [Fact]
        public void PriceListSimulatorExportsToHtml()
        {
            string html = File.ReadAllText(new TemplateHelper.ReportOperationsHelper().GenerateHTML(Simulator(), Path.Combine(ReportFiles.Temp, "simulador.html"),
                Path.Combine(ReportFiles.Templates, "report_template_simulator.html")));

            Assert.Contains("<tr><td " + BLLReportDictionaries.htmlStyleCenter + ">10</td><td " + BLLReportDictionaries.htmlStyleLeft + ">LIXA MASSA 100</td>", html);
            Assert.Contains("<td>DATA:</td><td>05/03/2024 09:30</td>", html);
            // HTML character references begin with "&#", so they are removed first; any "#" still
            // left would be an unfilled placeholder.
            Assert.DoesNotContain("#", html.Replace("&#", ""));
        }

        /// <summary>The texts of the cells from the one starting with label to the end of its row.</summary>
        private static string Row(ExcelWorksheet sheet, string label)
        {
            ExcelRangeBase cell = sheet.Cells.First(x => x.Text.StartsWith(label));
            // sheet.Dimension.End.Column is the last used column, so the range runs from the label
            // to the end of its row.
            return string.Join(" ", sheet.Cells[cell.Start.Row, cell.Start.Column, cell.Start.Row, sheet.Dimension.End.Column].Where(x => x.Text != "").Select(x => x.Text));
        }

        /// <summary>The dictionary PriceListSimulatorReportDictionary builds for the PDF, no filter chosen.</summary>
        private static Dictionary<string, object> Simulator()
        {
            var context = new PriceListSimulatorView_VM();
            foreach (var (id, name, value) in new[] { (AbcRows.P10, "LIXA MASSA 100", 100m), (AbcRows.P20, "SUPORTE", 20m) })
                context.Items.Add(new PriceListSimulatorView_Product_VM { Product = new Product { Product_Id = id, Name = name, Unit_Measurement = "UN", Multiple = 10, Value = value }, IPI = 5 });
            // The discounts are set after the items are added; the asserted 85,50 shows that
            // Calculated_Value, read below, already reflects them.
            context.Discount1 = 10;
            context.Discount2 = 5;

            var rows = new StringBuilder();
            foreach (var i in context.Items)
                rows.Append("<tr><td " + BLLReportDictionaries.htmlStyleCenter + ">" + CP.Controls.Helpers.Converters.IdConverter.ConvertId(i.Product.Product_Id) + "</td><td " + BLLReportDictionaries.htmlStyleLeft + ">" + i.Product.Name
                    + "</td><td " + BLLReportDictionaries.htmlStyleCenter + ">" + i.Product.Unit_Measurement + "</td><td " + BLLReportDictionaries.htmlStyleCenter + ">" + i.Product.Multiple.ToString("N0")
                    + "</td><td " + BLLReportDictionaries.htmlStyleRight + ">" + i.Calculated_Value.ToString("c") + "</td><td " + BLLReportDictionaries.htmlStyleCenter + ">" + i.IPI.ToString("N2")
                    + "%</td><td " + BLLReportDictionaries.htmlStyleCenter + ">" + i.Product.Classification_Desc + "</td></tr>");
            // The keys are the template's placeholders with their "#" delimiters; the logo entry
            // is a file path and the item lines a StringBuilder.
            var dictionary = new Dictionary<string, object> { { "#DalbevoLogoImg#", Path.Combine(ReportFiles.Logos, "launchImage.png") }, { "#TITLE#", "<tr><td colspan=\"2\">SIMULADOR DE LISTA</td></tr>" },
                { "#DATE_TIME#", new DateTime(2024, 3, 5, 9, 30, 0).ToString("dd/MM/yyyy HH:mm") }, { "#ITENS_LINES#", rows } };
            // With no filter chosen, each filter placeholder is replaced by an empty string, so
            // none survives into the output.
            foreach (string key in new[] { "#CENTER_SUPPLIER#", "#PRICE_LIST#", "#CONTRACT#", "#PRICE_GROUP#", "#SALES_GROUP#", "#REGION_UF#", "#CUSTOMER#" })
                dictionary[key] = "";
            dictionary["#DISCOUNT_1#"] = "<tr><td>DESCONTO 1:</td><td> " + context.Discount1.ToString("N2") + " </td></tr>";
            dictionary["#DISCOUNT_2#"] = "<tr><td>DESCONTO 2:</td><td> " + context.Discount2.ToString("N2") + " </td></tr>";
            return dictionary;
        }
    }
}
