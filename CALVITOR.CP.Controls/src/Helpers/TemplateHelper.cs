/*
 * Fills templates with caller values and writes the result as HTML, PDF or Excel. GenerateHTML
 * reads a template file and replaces each placeholder key with its value by plain substring
 * replacement; the nested ReportOperationsHelper writes that text to disk or parses it with
 * iTextSharp's XML worker into an A4 PDF. The Excel methods open an EPPlus workbook, find cells in
 * the first worksheet whose whole value equals a dictionary key, and overwrite them, expanding a
 * List<EXCEL_ITENS_LINES> value into inserted rows of merged cells. EXCEL_TEMPLATE supplies row
 * height and logo placement; the generators save to a separate path, while RemoveLine rewrites the
 * workbook it opened.
 */
using AutoMapper;
using iTextSharp.text;
using iTextSharp.text.pdf;
using iTextSharp.tool.xml;
using Newtonsoft.Json;
using OfficeOpenXml;
using OfficeOpenXml.Drawing;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;

namespace CALVITOR.CP.Controls.Helpers
{
    /// <summary>
    /// Holds no state, so creating a fresh instance per call, as the nested helper does, behaves
    /// the same as sharing one.
    /// </summary>
    public class TemplateHelper
    {
        /// <summary>
        /// Returns an empty string without opening the template when fieldsValue is empty, even if
        /// additional has entries. Keys match as exact, case-sensitive substrings anywhere in the
        /// text: with keys #NAME and #NAME2, if #NAME is replaced first it also rewrites the start
        /// of every #NAME2.
        /// </summary>
        public string GenerateHTML(Dictionary<string, object> fieldsValue, string templatePath, Dictionary<string, string> additional = null)
        {
            var htmlString = "";

            if (fieldsValue.Count > 0)
            {

                //Read template
                StreamReader reader = new StreamReader(templatePath);
                htmlString = reader.ReadToEnd();
                reader.Close();

                //fill-up htmlString
                if (additional != null)
                {
                    foreach (var item in additional)
                    {
                        // Additional replacements run before the field replacements, so text they
                        // insert is itself searched for field keys; a null value here throws
                        // NullReferenceException.
                        htmlString = htmlString.Replace(item.Key, item.Value.ToString());
                    }
                }
                foreach (var fieldValue in fieldsValue)
                {
                    // A null field value removes its placeholder rather than leaving the key in
                    // the output.
                    htmlString = htmlString.Replace(fieldValue.Key, fieldValue.Value != null ? fieldValue.Value.ToString() : "");
                }

            }

            return htmlString;
        }

        /// <summary>
        /// Serializes with Json.NET's default settings, so property names keep their .NET casing
        /// and null members are written.
        /// </summary>
        public string ConvertToJsonStringfy(object objectToConvert)
        {
            return JsonConvert.SerializeObject(objectToConvert);
        }
        /// <summary>
        /// Turns filled templates into output; each method builds its own TemplateHelper and
        /// returns either the text or the path it was given.
        /// </summary>
        public class ReportOperationsHelper
        {
            /// <summary>
            /// Method to generate the html
            /// </summary>
            /// <param name="fieldValues"></param>
            /// <param name="htmlPath"></param>
            /// <returns></returns>
            public string ShowWebBrowser(Dictionary<string, object> fieldValues, string htmlPath)
            {
                TemplateHelper templateHelper = new TemplateHelper();
                // Returns the filled HTML text only; nothing is written to disk and no additional
                // replacements are applied.
                return templateHelper.GenerateHTML(fieldValues, htmlPath);
            }

            /// <summary>
            /// Method to generate the HTML file
            /// </summary>
            /// <param name="fieldValues"></param>
            /// <param name="htmlPath"></param>
            /// <param name="templatePath"></param>
            /// <returns></returns>
            public string GenerateHTML(Dictionary<string, object> fieldValues, string htmlPath, string templatePath)
            {
                // Writes the filled template to htmlPath with a trailing newline and returns
                // htmlPath unchanged.
                TemplateHelper templateHelper = new TemplateHelper();

                //Process static and dynamic content
                StreamWriter sw = new StreamWriter(htmlPath);
                // The StreamWriter above has already created or truncated htmlPath, so if reading
                // the template fails the output file is left empty.
                string text = templateHelper.GenerateHTML(fieldValues, templatePath);

                //write the file on a disk
                sw.WriteLine(text);
                // Close flushes the buffered text; without it the file could stay empty.
                sw.Close();

                return htmlPath;
            }

            /// <summary>
            /// Method to generate the PDF
            /// </summary>
            /// <param name="fieldValues"></param>
            /// <param name="pdfPath"></param>
            /// <param name="templatePath"></param>
            /// <param name="isPortrait"></param>
            /// <param name="headerImgPath"></param>
            /// <param name="imgWidth"></param>
            /// <param name="imgHeight"></param>
            /// <returns></returns>
            public string GeneratePDF(Dictionary<string, object> fieldValues, string pdfPath, string templatePath, bool isPortrait, string headerImgPath = null, float imgWidth = 0, float imgHeight = 0, float margins = 0, Dictionary<string, string> additional = null)
            {
                //Create the PDF Object from iText.
                Document document = new Document(isPortrait ? iTextSharp.text.PageSize.A4 : iTextSharp.text.PageSize.A4.Rotate());

                // Only positive margins replace the Document's default margins, and one value is
                // used for all four sides.
                if (margins > 0)
                {
                    document.SetMargins(margins, margins, margins, margins);
                }

                // The catch only rethrows; the finally closes the document even when parsing
                // fails, which also ends the PdfWriter's output to the file stream.
                try
                {
                    //Create PdfWriter instance from iText framewwork
                    PdfWriter writer = PdfWriter.GetInstance(document, new FileStream(pdfPath, FileMode.Create));

                    // The document must be open before the XML worker can add content to it.
                    document.Open();//Open the document
                    // Unlike the HTML methods, this path passes the additional replacements
                    // through.
                    TemplateHelper templateHelper = new TemplateHelper();
                    //Process static and dynamic content
                    StringReader sr = new StringReader(templateHelper.GenerateHTML(fieldValues, templatePath, additional));

                    //Gets a handle to parse/convert HTML using the instance of the current HTML Worker (iTextSharp).
                    XMLWorkerHelper helper = XMLWorkerHelper.GetInstance();

                    // Values are inserted into the markup unescaped, so a value containing
                    // characters such as < or & becomes part of the XHTML the worker parses.
                    helper.ParseXHtml(writer, document, sr);
                }
                catch (Exception)
                {
                    throw;
                }
                finally
                {
                    // and close the page
                    document.Close();
                }

                return pdfPath;
            }

            /// <summary>
            /// Method to generate a specific excel
            /// </summary>
            /// <param name="fieldValues"></param>
            /// <param name="excelPath"></param>
            /// <param name="templatePath"></param>
            /// <returns></returns>
            public string GenerateExcel(Dictionary<string, object> fieldValues, string excelPath, string templatePath, EXCEL_TEMPLATE template, CultureInfo cultureInfo = null, int spanPl = 2)
            {
                try
                {
                    //Open Excel template
                    ExcelPackage ExcelPkg = new ExcelPackage(new FileInfo(templatePath));

                    //Get active worksheet
                    ExcelWorksheet worksheet = ExcelPkg.Workbook.Worksheets[0];

                    // A cell matches only when its value equals a key exactly; Contains compares
                    // as objects, so numeric cells or keys embedded in longer text never match.
                    // The query is deferred and runs as the loop below enumerates it.
                    var keys = from cell in worksheet.Cells
                               where fieldValues.Keys.Contains(cell.Value)
                               select new { Value = cell.Value, Address = cell.Address };

                    foreach (var key in keys)
                    {
                        // The cast holds because only cells whose value equalled a string key were
                        // selected.
                        string keystr = (string)key.Value;
                        var fieldValue = fieldValues[keystr];

                        if (fieldValue is List<EXCEL_ITENS_LINES>)
                        {
                            List<EXCEL_ITENS_LINES> lines = (List<EXCEL_ITENS_LINES>)fieldValue;

                            // R and C locate the placeholder; InsertRow then pushes it down by
                            // lines.Count rows, and the new rows start at R.
                            var R = worksheet.Cells[key.Address].Start.Row;
                            var C = worksheet.Cells[key.Address].Start.Column;

                            //Insert a row
                            worksheet.InsertRow(R, lines.Count);

                            for (int index = 0; index < lines.Count; index++)
                            {
                                //for each RAISE (2 insert)
                                int Rdst = R + index;

                                //adjust altura da LINHA
                                worksheet.Row(Rdst).Height = template.ItemRowSize;


                                int CdstIni = 0;
                                int Cdst = 0;
                                int CdstEnd = 0;

                                // Each value fills span + 1 columns and the next starts just
                                // after: with C = 2 and spanPl = 2, value 0 covers columns 2 to 4
                                // and value 1 covers 5 to 7.
                                for (int i1 = 0; i1 < lines[index].Values.Count; i1++)
                                {
                                    var span = spanPl;
                                    // CdstIni starts at the placeholder column only for the first
                                    // value of each line; later values continue from the previous
                                    // block.
                                    if (i1 == 0)
                                    {
                                        CdstIni = C;
                                    }

                                    //calc coluna
                                    Cdst = CdstIni;
                                    CdstEnd = Cdst + span;

                                    // Assigning to the range writes the value into every cell of
                                    // the block before the merge joins them.
                                    worksheet.Cells[Rdst, Cdst, Rdst, CdstEnd].Value = lines[index].Values[i1];
                                    worksheet.Cells[Rdst, Cdst, Rdst, CdstEnd].Merge = true;
                                    // Wrapping is set on the first cell of the block, the one the
                                    // merged area displays.
                                    worksheet.Cells[Rdst, Cdst].Style.WrapText = true;

                                    CdstIni = CdstEnd + 1;
                                }
                            }

                            // Clears the placeholder at its shifted position: with the key at row
                            // 5 and three lines, rows 5 to 7 receive the items and the key, now at
                            // row 8, is emptied.
                            worksheet.Cells[R + lines.Count, C].Value = null;
                        }
                        else
                        {
                            // Scalar values replace the placeholder in place; a null value leaves
                            // the cell empty.
                            worksheet.Cells[key.Address].Value = fieldValue;
                        }
                    }


                    //Add an image logo
                    if (!string.IsNullOrEmpty(template.ImageLogoPath) && File.Exists(template.ImageLogoPath))
                    {
                        // The logo is added only when the path is set and the file exists;
                        // otherwise the workbook is saved without it.
                        System.Drawing.Image image = System.Drawing.Image.FromFile(template.ImageLogoPath);

                        ExcelPicture excelImage = worksheet.Drawings.AddPicture("logo", image);
                        excelImage.SetPosition(template.ImageLogoRow, template.ImageLogoColumn, template.ImageLogoRow, template.ImageLogoColumn);

                        // Fit the image
                        excelImage.SetSize(template.ImageLogoPixelWidth, template.ImageLogoPixelHeight);
                    }

                    //Save excel destination file
                    FileStream objFileStrm = File.Create(excelPath);

                    // Saving to excelPath leaves the template file untouched; File.Create
                    // overwrites any existing output.
                    ExcelPkg.SaveAs(objFileStrm);
                    objFileStrm.Close();

                    return excelPath;
                }
                catch (Exception)
                {
                    // Rethrows unchanged, keeping the original stack trace.
                    throw;
                }
            }

            /// <summary>
            /// Remove e esconde uma determinada linha
            /// </summary>
            /// <param name="excelPath"></param>
            /// <param name="lineKey"></param>
            /// <param name="show"></param>
            public void RemoveLine(string excelPath, string lineKey, bool show)
            {
                // Opens excelPath itself and writes the result back to the same path. Every cell
                // whose value equals lineKey is emptied, and when show is false its whole row is
                // deleted.
                try
                {
                    //Open Excel template
                    ExcelPackage ExcelPkg = new ExcelPackage(new FileInfo(excelPath));

                    //Get active worksheet
                    ExcelWorksheet worksheet = ExcelPkg.Workbook.Worksheets[0];

                    //linhas
                    var keys = from cell in worksheet.Cells
                               where lineKey.Equals(cell.Value)
                               orderby cell.Start.Row descending
                               select new { Value = cell.Value, Address = cell.Address };

                    // Matches are ordered by descending row so a deletion never shifts a row still
                    // waiting: rows 9 and 4 are removed in that order, while deleting 4 first
                    // would move row 9 to 8.
                    foreach (var key in keys)
                    {
                        string keystr = (string)key.Value;


                        var R = worksheet.Cells[key.Address].Start.Row;
                        var C = worksheet.Cells[key.Address].Start.Column;

                        //Clear the key cell
                        worksheet.Cells[R, C].Value = "";

                        // The key cell is cleared even when the row is kept, so a shown line loses
                        // only its marker.
                        if (!show)
                        {
                            worksheet.DeleteRow(R);
                        }
                    }

                    //Save excel destination file
                    FileStream objFileStrm = File.Create(excelPath);

                    ExcelPkg.SaveAs(objFileStrm);
                    objFileStrm.Close();
                }
                catch (Exception)
                {
                    throw;
                }

            }


            /// <summary>
            /// Compares case-insensitively by upper-casing both sides, so "right" gives Right; any
            /// unrecognised name, including an empty string, falls back to Center, and a null name
            /// throws.
            /// </summary>
            private static OfficeOpenXml.Style.ExcelHorizontalAlignment ConvertStringToHorizontalAlignments(string horizontalAlignment)
            {
                if (horizontalAlignment.ToUpper().Equals("General".ToUpper()))
                {
                    return OfficeOpenXml.Style.ExcelHorizontalAlignment.General;
                }

                if (horizontalAlignment.ToUpper().Equals("Left".ToUpper()))
                {
                    return OfficeOpenXml.Style.ExcelHorizontalAlignment.Left;
                }

                if (horizontalAlignment.ToUpper().Equals("Center".ToUpper()))
                {
                    return OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                }

                if (horizontalAlignment.ToUpper().Equals("CenterContinuous".ToUpper()))
                {
                    return OfficeOpenXml.Style.ExcelHorizontalAlignment.CenterContinuous;
                }

                if (horizontalAlignment.ToUpper().Equals("Right".ToUpper()))
                {
                    return OfficeOpenXml.Style.ExcelHorizontalAlignment.Right;
                }

                if (horizontalAlignment.ToUpper().Equals("Fill".ToUpper()))
                {
                    return OfficeOpenXml.Style.ExcelHorizontalAlignment.Fill;
                }

                if (horizontalAlignment.ToUpper().Equals("Distributed".ToUpper()))
                {
                    return OfficeOpenXml.Style.ExcelHorizontalAlignment.Distributed;
                }

                if (horizontalAlignment.ToUpper().Equals("Justify".ToUpper()))
                {
                    return OfficeOpenXml.Style.ExcelHorizontalAlignment.Justify;
                }

                return OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
            }


            /// <summary>
            /// Method to generate a specific excel
            /// </summary>
            /// <param name="fieldValues"></param>
            /// <param name="excelPath"></param>
            /// <param name="templatePath"></param>
            /// <returns></returns>
            public string GenerateExcelReport(Dictionary<string, object> fieldValues, string excelPath,
                                              string templatePath, EXCEL_TEMPLATE template, CultureInfo cultureInfo = null)
            {
                try
                {

                    // Requests a one-time large object heap compaction and forces a blocking full
                    // collection, which performs it; the setting returns to Default afterwards.
                    System.Runtime.GCSettings.LargeObjectHeapCompactionMode =
                    System.Runtime.GCLargeObjectHeapCompactionMode.CompactOnce;
                    GC.Collect();

                    // Rows holding empty non-column placeholders are gathered here and deleted
                    // after the loop rather than while cells are still being visited.
                    List<int> removeRowsIndex = new List<int>();

                    //Open Excel template
                    ExcelPackage ExcelPkg = new ExcelPackage(new FileInfo(templatePath));

                    ExcelWorkbook Workbook = ExcelPkg.Workbook;

                    //Get active worksheet
                    ExcelWorksheet worksheet = ExcelPkg.Workbook.Worksheets[0];

                    var keys = from cell in worksheet.Cells
                               where fieldValues.Keys.Contains(cell.Value)
                               select new { Value = cell.Value, Address = cell.Address };

                    foreach (var key in keys)
                    {
                        string keystr = (string)key.Value;
                        var fieldValue = fieldValues[keystr];

                        // The placeholder row and column are read before the type test because
                        // both branches use R.
                        var R = worksheet.Cells[key.Address].Start.Row;
                        var C = worksheet.Cells[key.Address].Start.Column;

                        if (fieldValue is List<EXCEL_ITENS_LINES>)
                        {
                            List<EXCEL_ITENS_LINES> lines = (List<EXCEL_ITENS_LINES>)fieldValue;

                            //Insert a row
                            worksheet.InsertRow(R, lines.Count);

                            //date integration
                            DateTime timeInitKeyAdress = DateTime.Now;

                            DateTime timeEndKeyAdress = DateTime.Now;
                            // numberMask holds the column indexes written as numbers. On the first
                            // line every column is tried and each one that converts joins the
                            // mask; on later lines only masked columns are converted, and a failed
                            // conversion drops the column so its remaining values stay text.
                            List<int> numberMask = null;
                            for (int index = 0; index < lines.Count; index++)
                            {
                                bool firstLine = numberMask == null;
                                if (firstLine)
                                {
                                    numberMask = new List<int>();
                                }

                                //for each RAISE (2 insert)
                                int Rdst = R + index;

                                //adjust altura da LINHA
                                worksheet.Row(Rdst).Height = template.ItemRowSize;

                                //Dst.
                                int CdstIni = C;
                                int Cdst = 0;
                                int CdstEnd = 0;
                                // Each value spans merges + 1 = 3 columns, so the second value of
                                // a line starting at column 2 begins at column 5.
                                var merges = 2;

                                for (int i1 = 0; i1 < lines[index].Values.Count; i1++)
                                {
                                    Cdst = CdstIni;
                                    CdstEnd = Cdst + merges;

                                    var value = lines[index].Values[i1];

                                    // Only the "R$ " prefix with its space and the percent sign
                                    // are removed; Convert.ToDecimal then parses with the current
                                    // culture, so decimal separators follow that culture.
                                    var stringValue = value.ToString().Replace("R$ ", "").Replace("%", "");

                                    try
                                    {
                                        // For a first line "R$ 12", "Item", "5%", stripping gives
                                        // "12", "Item", "5": columns 0 and 2 become decimals 12
                                        // and 5 and the mask is {0, 2}; if a later line has "n/a"
                                        // in column 2, that cell keeps its text and column 2
                                        // leaves the mask.
                                        if (firstLine || numberMask.Contains(i1))
                                        {
                                            value = Convert.ToDecimal(stringValue);
                                        }

                                        if (firstLine)
                                        {
                                            // Reached only when the conversion above succeeded,
                                            // because a failure jumps to the catch first.
                                            numberMask.Add(i1);
                                        }
                                    }
                                    catch
                                    {
                                        if (numberMask.Contains(i1))
                                            numberMask.Remove(i1);
                                    }

                                    // Unlike GenerateExcel, the block is merged first and the
                                    // value goes only into its top-left cell.
                                    worksheet.Cells[Rdst, Cdst, Rdst, CdstEnd].Merge = true;
                                    worksheet.Cells[Rdst, Cdst].Value = value;
                                    // HorizontalAlignments is read at the same index as Values, so
                                    // a line needs at least as many alignments as values, which
                                    // AddItem keeps; a shorter list throws
                                    // ArgumentOutOfRangeException.
                                    worksheet.Cells[Rdst, Cdst, Rdst, CdstEnd].Style.HorizontalAlignment = ConvertStringToHorizontalAlignments(lines[index].HorizontalAlignments[i1]);
                                    worksheet.Cells[Rdst, Cdst].Style.WrapText = true;
                                    CdstIni = CdstEnd + 1;
                                }
                            }

                            // Clears the placeholder, which InsertRow pushed down to row R +
                            // lines.Count.
                            worksheet.Cells[R + lines.Count, C].Value = null;
                        }
                        else
                        {

                            // A null or empty value marks the placeholder's whole row for
                            // deletion, except for keys containing "#COLLUMN_", which stay as
                            // empty cells.
                            if (fieldValue == null || string.IsNullOrEmpty(fieldValue.ToString()))
                            {
                                if (!keystr.Contains("#COLLUMN_"))
                                {
                                    removeRowsIndex.Add(R);
                                }

                            }

                            // A non-empty "#COLLUMN_" value gets a solid gray background.
                            if (keystr.Contains("#COLLUMN_") && fieldValue != null && !string.IsNullOrEmpty(fieldValue.ToString()))
                            {
                                var color = ColorTranslator.FromHtml("#BFBFBF");
                                worksheet.Cells[key.Address].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                                worksheet.Cells[key.Address].Style.Fill.BackgroundColor.SetColor(color);
                            }

                            // The value is written even when its row is already queued for
                            // deletion.
                            worksheet.Cells[key.Address].Value = fieldValue;
                        }
                    }
                    
                    // Duplicates are dropped so no row is deleted twice, and descending order
                    // keeps pending numbers valid: with rows 4 and 9, deleting 9 first leaves row
                    // 4 in place, whereas deleting 4 first would move the other target to row 8.
                    removeRowsIndex = removeRowsIndex.Distinct().OrderByDescending(x => x).ToList();

                    removeRowsIndex.ForEach(x => worksheet.DeleteRow(x));

                    //Add an image logo
                    if (!string.IsNullOrEmpty(template.ImageLogoPath) && File.Exists(template.ImageLogoPath))
                    {
                        // Same logo handling as GenerateExcel, driven by EXCEL_TEMPLATE.
                        System.Drawing.Image image = System.Drawing.Image.FromFile(template.ImageLogoPath);

                        ExcelPicture excelImage = worksheet.Drawings.AddPicture("logo", image);                        

                        excelImage.SetPosition(template.ImageLogoRow, template.ImageLogoColumn, template.ImageLogoRow, template.ImageLogoColumn);

                        // Fit the image
                        excelImage.SetSize(template.ImageLogoPixelWidth, template.ImageLogoPixelHeight);
                    }

                    //Save excel destination file
                    FileStream objFileStrm = File.Create(excelPath);

                    // Saved to excelPath; the template file itself is not changed.
                    ExcelPkg.SaveAs(objFileStrm);

                    objFileStrm.Close();

                    return excelPath;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }

        }
    }

    /// <summary>
    /// One row of items for a list placeholder; Values and HorizontalAlignments are parallel lists
    /// read at the same index by GenerateExcelReport, while GenerateExcel uses only Values.
    /// </summary>
    public class EXCEL_ITENS_LINES
    {
        public List<Object> Values { get; set; }

        public List<string> HorizontalAlignments { get; set; } 

        /// <summary>
        /// Both lists start empty rather than null, so an empty line writes nothing but still gets
        /// its own inserted row.
        /// </summary>
        public EXCEL_ITENS_LINES()
        {
            Values = new List<Object>();
            HorizontalAlignments = new List<string>();
        }

        /// <summary>
        /// Adds a value and its alignment together, keeping the two lists the same length;
        /// alignment names are matched by ConvertStringToHorizontalAlignments.
        /// </summary>
        public void AddItem(string value, string horizontalAlignment = "Center")
        {
            Values.Add(value);
            this.HorizontalAlignments.Add(horizontalAlignment);
        }
    }

    /// <summary>
    /// Layout settings shared by both Excel generators.
    /// </summary>
    public class EXCEL_TEMPLATE
    {
        /// <summary>
        /// Assigned to each inserted row's Height, which EPPlus measures in points.
        /// </summary>
        public double ItemRowSize { get; set; }

        /// <summary>
        /// The logo is skipped when this is empty or names a missing file.
        /// </summary>
        public string ImageLogoPath { get; set; }
        public int ImageLogoRow { get; set; }
        public int ImageLogoColumn { get; set; }

        /// <summary>
        /// Passed to SetSize, so the logo is scaled to these pixel dimensions.
        /// </summary>
        public int ImageLogoPixelWidth { get; set; }
        public int ImageLogoPixelHeight { get; set; }

    }
}
