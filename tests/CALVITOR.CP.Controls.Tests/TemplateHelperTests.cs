using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using CALVITOR.CP.Controls.Helpers;
using iTextSharp.text.pdf;
using OfficeOpenXml;

namespace CALVITOR.CP.Controls.Tests
{
    /// <summary>
    /// xUnit makes a new instance for each test, so each test gets its own temp folder, and Dispose
    /// removes it.
    /// </summary>
    public class TemplateHelperTests : IDisposable
    {
        private readonly string dir = Directory.CreateTempSubdirectory("controls").FullName;

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        [Fact]
        public void GenerateExcelReport_FillsFieldsAndLinesAndDropsEmptyRows()
        {
            string template = Path.Combine(dir, "t.xlsx"), output = Path.Combine(dir, "o.xlsx");
            using (var package = new ExcelPackage())
            {
                var sheet = package.Workbook.Worksheets.Add("R");
                string[] cells = { "#TITLE#", "#EMPTY#", "#COLLUMN_1#", "#ITEMS#", "end" };
                for (int i = 0; i < cells.Length; i++) sheet.Cells[i + 1, 1].Value = cells[i];
                // Row 2 holds only placeholders that map to "", so the report is expected to drop
                // that row.
                sheet.Cells[2, 2].Value = "#EMPTY#";
                package.SaveAs(new FileInfo(template));
            }
            var line1 = new EXCEL_ITENS_LINES(); line1.AddItem("1"); line1.AddItem("abc", "Left");
            var line2 = new EXCEL_ITENS_LINES(); line2.AddItem("2"); line2.AddItem("def", "Left");
            var fields = new Dictionary<string, object>
            {
                { "#TITLE#", "Sales" }, { "#COLLUMN_1#", "Code" }, { "#EMPTY#", "" },
                { "#ITEMS#", new List<EXCEL_ITENS_LINES> { line1, line2 } }
            };

            new TemplateHelper.ReportOperationsHelper().GenerateExcelReport(fields, output, template, new EXCEL_TEMPLATE { ItemRowSize = 20 });

            using (var package = new ExcelPackage(new FileInfo(output)))
            {
                var sheet = package.Workbook.Worksheets[0];
                // Row 2 was dropped, so #COLLUMN_1# moves up to row 2 and the item lines start at
                // row 3.
                Assert.Equal("Sales", sheet.Cells[1, 1].Value);
                Assert.Equal("Code", sheet.Cells[2, 1].Value);
                // The item text "1" is read back as a number, so the value is compared through
                // GetValue.
                Assert.Equal(1m, sheet.Cells[3, 1].GetValue<decimal>());
                // The item added with "Left" lands in column 4.
                Assert.Equal("abc", sheet.Cells[3, 4].Value);
                Assert.Equal(2m, sheet.Cells[4, 1].GetValue<decimal>());
                Assert.Equal("def", sheet.Cells[4, 4].Value);
                // After the two item lines, row 5 is empty and "end" follows at row 6.
                Assert.Null(sheet.Cells[5, 1].Value);
                Assert.Equal("end", sheet.Cells[6, 1].Value);
            }
        }

        [Fact]
        public void GeneratePDF_WritesTheFilledTemplate()
        {
            string template = Path.Combine(dir, "t.html"), output = Path.Combine(dir, "o.pdf");
            File.WriteAllText(template, "<html><body><p>#TITLE#</p><table><tr><td>#VALUE#</td></tr></table></body></html>");
            var fields = new Dictionary<string, object> { { "#TITLE#", "Sales" }, { "#VALUE#", "42" } };

            new TemplateHelper.ReportOperationsHelper().GeneratePDF(fields, output, template, false);

            var reader = new PdfReader(output);
            // Page text appears in the content stream as PDF string literals, which is why the
            // checks look for the values in parentheses.
            string content = Encoding.ASCII.GetString(reader.GetPageContent(1));
            Assert.Equal(1, reader.NumberOfPages);
            Assert.Contains("(Sales)", content);
            Assert.Contains("(42)", content);
        }
    }
}
