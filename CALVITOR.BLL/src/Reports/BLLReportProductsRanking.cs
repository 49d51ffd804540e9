/*
 * Builds product-ranking report data for the selected sales organization: a list of top-N choices,
 * a ranking table, a column chart comparing a month with the same month one year earlier, and a
 * monthly spline chart for one product. The constructor fixes two yyyyMM keys, one for the current
 * month and one for the same month a year earlier, and the comparison methods rely on both.
 * BuildTopCombo packs a count and the two keys into each item's Tag. BuildTop parses that Tag,
 * ranks products through FindMonthCompare and hands the rows to BuildString, which lays them out
 * as eight series for ChartHelper's JSON. BuildReport and BuildSplineChart query the database
 * themselves, and the two chart methods return the URI of the shared HTML template.
 */
using CALVITOR.CP.BLL;
using CYVANIX;
using Sybase.Persistence;
using Sybase.Reflection;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CALVITOR.BLL.Reports
{
    /// <summary>
    /// Relies on the base class for ConvertClass and LOG, which are called through base below.
    /// </summary>
    public class BLLReportProductsRanking : BaseBLL
    {
        /// <summary>
        /// Read once when the object is created, so a long-lived instance keeps the same month keys
        /// after midnight or a month change.
        /// </summary>
        private DateTime today = DateTime.Today;
        /// <summary>
        /// yyyyMM key of the reporting month, set by the constructor. Despite the name it holds
        /// year and month.
        /// </summary>
        private string sCurrentYear = "";
        /// <summary>
        /// yyyyMM key of the same month one year before sCurrentYear.
        /// </summary>
        private string sLastYear = "";

        public BLLReportProductsRanking(Model.CALVITORApplication app)
            : base(app)
        {
            // On the first day of a month the reporting date moves back one day. A run on day 1 of
            // month 03 therefore reports month 02, and a run on day 1 of January reports December
            // of the prior year.
            if (today.Day == 1)
            {
                today = today.AddDays(-1);
            }
            // Concatenates four-digit year and two-digit month, so year YYYY and month 07 give
            // "YYYY07". FindMonthCompare and BuildString slice this fixed layout by position.
            sCurrentYear = today.ToString("yyyy") + today.ToString("MM");
            // AddYears(-1) keeps the month. A leap day becomes the 28th, which still yields the
            // same month number.
            sLastYear = today.AddYears(-1).ToString("yyyy") + today.AddYears(-1).ToString("MM");
        }

        public List<System.Windows.Controls.ComboBoxItem> BuildTopCombo()
        {
            try
            {
                // Despite the names, these are just the year of today and the year before it,
                // shown in the labels.
                int futureDate = today.Year;
                int pastDate = today.Year - 1;
                // The month name comes from the current culture and is upper-cased. All six labels
                // show the same month and differ only in year and count.
                string month = today.ToString("MMMM").ToUpper();
                List<System.Windows.Controls.ComboBoxItem> cbList = new List<System.Windows.Controls.ComboBoxItem>();
                // Tag format is "count-firstKey-secondKey", for example "5-YYYY07-ZZZZ07".
                // BuildTop ranks by the first key, and the label's year always matches that first
                // key's year.
                cbList.Add(new System.Windows.Controls.ComboBoxItem() { Content = string.Format("TOP 5 - {0}/{1}", month, pastDate), Tag = "5" + "-" + sLastYear + "-" + sCurrentYear });
                cbList.Add(new System.Windows.Controls.ComboBoxItem() { Content = string.Format("TOP 5 - {0}/{1}", month, futureDate), Tag = "5" + "-" + sCurrentYear + "-" + sLastYear });
                cbList.Add(new System.Windows.Controls.ComboBoxItem() { Content = string.Format("TOP 10 - {0}/{1}", month, pastDate), Tag = "10" + "-" + sLastYear + "-" + sCurrentYear });
                cbList.Add(new System.Windows.Controls.ComboBoxItem() { Content = string.Format("TOP 10 - {0}/{1}", month, futureDate), Tag = "10" + "-" + sCurrentYear + "-" + sLastYear });
                cbList.Add(new System.Windows.Controls.ComboBoxItem() { Content = string.Format("TOP 20 - {0}/{1}", month, pastDate), Tag = "20" + "-" + sLastYear + "-" + sCurrentYear });
                cbList.Add(new System.Windows.Controls.ComboBoxItem() { Content = string.Format("TOP 20 - {0}/{1}", month, futureDate), Tag = "20" + "-" + sCurrentYear + "-" + sLastYear });
                return cbList;
            }
            catch (Exception e)
            {
                // Logs the exception and rethrows it to the caller. The same pattern is used in
                // the other public builders.
                CP.CrossCutting.Log.BaseLogger.Instance.Error(e);
                throw e;
            }
        }

        /// <summary>
        /// Loads one month's per-product totals for the selected sales organization and appends
        /// them to the caller's list. orderBy must be a yyyyMM key of at least six characters, or
        /// Substring throws ArgumentOutOfRangeException.
        /// </summary>
        private void FindMonthCompare(string orderBy, ref List<WELRANO_REPORT_PRODUCT_MONTH_RANKING> list)
        {
            Query query = new Query();
            query.Select("p.PRODUCT_ID, p.PRODUCT_NAME, p.MONTH, p.YEAR, p.MONTH_INDEX, sum(p.VALUE_BILLED) as VALUE_BILLED, sum(p.VALUE_PURCHASED) as VALUE_PURCHASED, sum(p.QUANTITY_BILLED) as QUANTITY_BILLED, sum(p.QUANTITY_PURCHASED) as QUANTITY_PURCHASED");
            query.From("WELRANO_REPORT_PRODUCT_MONTH_RANKING", "p");

            CompositeTest ct = new CompositeTest();
            ct.SetOperator(CompositeTest.AND);
            ct.Add(new AttributeTest("p.SALES_ORGANIZATION_ID", CALVITORApp.SelectedSalesOrganization, AttributeTest.EQUAL));
            // Characters 4–5 of the key are the month and characters 0–3 are the year. Each is
            // compared as text with the MONTH and YEAR columns.
            ct.Add(new AttributeTest("p.MONTH", orderBy.Substring(4, 2), AttributeTest.EQUAL));
            ct.Add(new AttributeTest("p.YEAR", orderBy.Substring(0, 4), AttributeTest.EQUAL));

            query.TestCriteria = ct;
            // Grouping by product and period makes the sums collapse all matching rows into one
            // total per product for that month.
            query.GroupBy("p.PRODUCT_ID, p.PRODUCT_NAME, p.MONTH, p.YEAR, p.MONTH_INDEX");

            var qresult = CYVANIXDB.ExecuteQuery(query);
            for (int i = 0; i < qresult.Count; i++)
            {
                var line = qresult[i];
                WELRANO_REPORT_PRODUCT_MONTH_RANKING obj = new WELRANO_REPORT_PRODUCT_MONTH_RANKING()
                {
                    PRODUCT_ID = line[0].GetString(),
                    PRODUCT_NAME = line[1].GetString(),
                    MONTH = line[2].GetString(),
                    YEAR = line[3].GetString(),
                    MONTH_INDEX = line[4].GetString(),
                    VALUE_BILLED = line[5].GetDecimal(),
                    VALUE_PURCHASED = line[6].GetDecimal(),
                    QUANTITY_BILLED = line[7].GetDecimal(),
                    QUANTITY_PURCHASED = line[8].GetDecimal()
                };
                list.Add(obj);
            }
            // Sorts the whole list, including any rows it held before the call, by billed value
            // from highest to lowest. It then replaces the caller's variable through ref.
            list = list.OrderByDescending(x => x.VALUE_BILLED).ToList();
        }

        public string BuildTop(string topString)
        {
            try
            {
                // Splits the Tag built by BuildTopCombo. A non-numeric count makes Convert.ToInt32
                // throw, and a key containing '-' would shift the parts.
                int itop = Convert.ToInt32(topString.Split('-')[0]);
                string firstDate = topString.Split('-')[1];
                string lastDate = topString.Split('-')[2];

                List<string> productIds = new List<string>();
                List<WELRANO_REPORT_PRODUCT_MONTH_RANKING> welrano_pr = new List<WELRANO_REPORT_PRODUCT_MONTH_RANKING>();
                //pegar todos os produtos por vlr faturado
                FindMonthCompare(firstDate, ref welrano_pr);
                // Keeps the itop highest-billed products of the first month. If fewer rows exist,
                // Take returns all of them.
                welrano_pr = welrano_pr.Take(itop).ToList();
                // productIds keeps ranking order, and that order becomes the category order of the
                // chart.
                welrano_pr.ForEach(x => productIds.Add(x.PRODUCT_ID));

                List<WELRANO_REPORT_PRODUCT_MONTH_RANKING> welrano_cmr = new List<WELRANO_REPORT_PRODUCT_MONTH_RANKING>();
                //pegar todos os produtos por vlr faturado
                FindMonthCompare(lastDate, ref welrano_cmr);
                // Only products already in the top list are taken from the second month. The
                // combined list then holds both months' rows for those products.
                welrano_pr.AddRange(welrano_cmr.FindAll(x => productIds.Contains(x.PRODUCT_ID)));
                string title = "COMPARATIVO MENSAL";
                // The title and every series label are fixed Portuguese strings consumed by the
                // chart.
                return BuildString(productIds, welrano_pr, title);
            }
            catch (Exception e)
            {
                CP.CrossCutting.Log.BaseLogger.Instance.Error(e);
                throw e;
            }
        }

        /// <summary>
        /// Returns every product's totals for the selected sales organization, summed over all rows
        /// of the ranking table and sorted by billed value, highest first.
        /// </summary>
        public List<Model.ViewModels.VM_ReportProductsRanking> BuildReport()
        {
            try
            {
                List<Model.ViewModels.VM_ReportProductsRanking> result = new List<Model.ViewModels.VM_ReportProductsRanking>();
                List<WELRANO_REPORT_PRODUCT_RANKING> welrano_pr = new List<WELRANO_REPORT_PRODUCT_RANKING>();

                #region Query

                Query query = new Query();
                query.Select("p.PRODUCT_ID, p.PRODUCT_NAME, sum(p.VALUE_BILLED) as VALUE_BILLED, sum(p.VALUE_PURCHASED) as VALUE_PURCHASED, sum(p.QUANTITY_BILLED) as QUANTITY_BILLED, sum(p.QUANTITY_PURCHASED) as QUANTITY_PURCHASED");
                query.From("WELRANO_REPORT_PRODUCT_RANKING", "p");

                CompositeTest ct = new CompositeTest();
                ct.SetOperator(CompositeTest.AND);
                ct.Add(new AttributeTest("p.SALES_ORGANIZATION_ID", CALVITORApp.SelectedSalesOrganization, AttributeTest.EQUAL));

                query.TestCriteria = ct;
                // The database order by product id is replaced by the billed-value sort after
                // conversion.
                query.OrderBy("p.PRODUCT_ID", 1);
                query.GroupBy("p.PRODUCT_ID, p.PRODUCT_NAME");

                var qresult = CYVANIXDB.ExecuteQuery(query);
                for (int i = 0; i < qresult.Count; i++)
                {
                    var line = qresult[i];
                    WELRANO_REPORT_PRODUCT_RANKING obj = new WELRANO_REPORT_PRODUCT_RANKING()
                    {
                        PRODUCT_ID = line[0].GetString(),
                        PRODUCT_NAME = line[1].GetString(),
                        VALUE_BILLED = line[2].GetDecimal(),
                        VALUE_PURCHASED = line[3].GetDecimal(),
                        QUANTITY_BILLED = line[4].GetDecimal(),
                        QUANTITY_PURCHASED = line[5].GetDecimal()
                    };
                    welrano_pr.Add(obj);
                }

                #endregion Query

                // ConvertClass maps the entity list to view models. A null result is returned as
                // is, without sorting.
                result = base.ConvertClass<List<WELRANO_REPORT_PRODUCT_RANKING>, List<Model.ViewModels.VM_ReportProductsRanking>>(welrano_pr);
                if (result != null)
                    result = result.OrderByDescending(g => g.Value_Billed).ToList();
                return result;
            }
            catch (Exception e)
            {
                CP.CrossCutting.Log.BaseLogger.Instance.Error(e);
                throw e;
            }
        }

        /// <summary>
        /// Combines the folder and the template file name into a URI. A relative htmlPath makes the
        /// Uri constructor throw UriFormatException.
        /// </summary>
        public Uri BarChart(string htmlPath)
        {
            return new Uri(System.IO.Path.Combine(htmlPath, "ChartTemplate.html"));
        }

        /// <summary>
        /// Returns the same template URI as BarChart.
        /// </summary>
        public Uri SplineChart(string htmlPath)
        {
            return new Uri(System.IO.Path.Combine(htmlPath, "ChartTemplate.html"));
        }

        /// <summary>
        /// Turns the combined two-month rows into eight parallel string series, with one entry per
        /// product in productIds order, plus matching series names.
        /// </summary>
        private string BuildString(List<string> productIds, List<WELRANO_REPORT_PRODUCT_MONTH_RANKING> welrano_cmr, string title)
        {
            string firstLegend = "ano anterior";
            string lastLegend = "ano atual";
            List<List<string>> listsColumn = new List<List<string>>();
            #region declaração de listas de descrição
            List<string> products = new List<string>();
            List<string> quantityPurchasedAtual = new List<string>();
            List<string> quantityPurchasedPassado = new List<string>();
            List<string> quantityBilledAtual = new List<string>();
            List<string> quantityBilledPassado = new List<string>();
            List<string> vlrPurchasedAtual = new List<string>();
            List<string> vlrPurchasedPassado = new List<string>();
            List<string> vlrBillingAtual = new List<string>();
            List<string> vlrBillingPassado = new List<string>();
            #endregion
            foreach (string productId in productIds)
            {
                // Rows are matched on the constructor's keys, not on the dates parsed in BuildTop.
                // The "passado" series always holds sLastYear and the "atual" series sCurrentYear,
                // whichever order the Tag used. A missing row becomes a placeholder whose decimal
                // totals default to zero.
                var pr_cmr = welrano_cmr.Find(x => x.PRODUCT_ID == productId && x.MONTH_INDEX == sLastYear) ?? new WELRANO_REPORT_PRODUCT_MONTH_RANKING() { YEAR = sLastYear.Substring(0, 4), MONTH = sLastYear.Substring(4, 2) };
                var pr_pr = welrano_cmr.Find(x => x.PRODUCT_ID == productId && x.MONTH_INDEX == sCurrentYear) ?? new WELRANO_REPORT_PRODUCT_MONTH_RANKING() { YEAR = sCurrentYear.Substring(0, 4), MONTH = sCurrentYear.Substring(4, 2) };

                // The starting words are not seven characters long, so the first product replaces
                // them with "MM/yyyy", which is seven characters when MONTH has two digits and
                // YEAR four. Later products leave them unchanged. With no products, the words
                // stay.
                if (lastLegend.Length != 7)
                    lastLegend = pr_pr.MONTH + "/" + pr_pr.YEAR;
                if (firstLegend.Length != 7)
                    firstLegend = pr_cmr.MONTH + "/" + pr_cmr.YEAR;

                // The formatted text depends on the current culture's separators. Any comma in the
                // result is then replaced with a dot.
                quantityPurchasedAtual.Add(pr_pr.QUANTITY_PURCHASED.ToString("###.###,##").Replace(",", "."));
                quantityBilledAtual.Add(pr_pr.QUANTITY_BILLED.ToString("###.###,##").Replace(",", "."));
                vlrPurchasedAtual.Add(pr_pr.VALUE_PURCHASED.ToString("###.###,##").Replace(",", "."));
                vlrBillingAtual.Add(pr_pr.VALUE_BILLED.ToString("###.###,##").Replace(",", "."));

                quantityPurchasedPassado.Add(pr_cmr.QUANTITY_PURCHASED.ToString("###.###,##").Replace(",", "."));
                quantityBilledPassado.Add(pr_cmr.QUANTITY_BILLED.ToString("###.###,##").Replace(",", "."));
                vlrPurchasedPassado.Add(pr_cmr.VALUE_PURCHASED.ToString("###.###,##").Replace(",", "."));
                vlrBillingPassado.Add(pr_cmr.VALUE_BILLED.ToString("###.###,##").Replace(",", "."));

                // The id and name come from the current-month row, or from the previous-year row
                // when the current month had no data for this product.
                string ProductId     = string.IsNullOrEmpty(pr_pr.PRODUCT_ID) ? pr_cmr.PRODUCT_ID : pr_pr.PRODUCT_ID;
                string ProductName   = string.IsNullOrEmpty(pr_pr.PRODUCT_NAME) ? pr_cmr.PRODUCT_NAME : pr_pr.PRODUCT_NAME;
                products.Add(CP.Controls.Helpers.Converters.IdConverter.ConvertId(ProductId) + " - " + ProductName);
            }

            // Series order must match the names list below index by index: billed value, billed
            // quantity, purchased value and purchased quantity, each with the previous year before
            // the current one.
            listsColumn.Add(vlrBillingPassado);     //vendido passado
            listsColumn.Add(vlrBillingAtual);       //vendido atual
            listsColumn.Add(quantityBilledPassado); //qnt vendida passado
            listsColumn.Add(quantityBilledAtual);   //qnt vendida atual
            listsColumn.Add(vlrPurchasedPassado);   //valor comprado passado
            listsColumn.Add(vlrPurchasedAtual);     //vlr comprado atual
            listsColumn.Add(quantityPurchasedPassado);
            listsColumn.Add(quantityPurchasedAtual);

            List<string> names = new List<string>() {
                "Faturado " + firstLegend + " R$",
                "Faturado " + lastLegend + " R$",
                "Quantidade Faturada " + firstLegend,
                "Quantidade Faturada " + lastLegend,
                "Vendido " + firstLegend + " R$\t",
                "Vendido " + lastLegend + " R$\t",
                "Quantidade Vendido " + firstLegend + "\t",
                "Quantidade Vendido " + lastLegend + "\t"
            };
            // Produces the column-chart JSON with products as categories. The subtitle argument is
            // passed empty.
            return CP.Controls.Helpers.ChartHelper.GenerateJsonForChart(listsColumn, products, names, title, "column", "");
        }

        /// <summary>
        /// Builds a spline chart of every month on record for one product in the selected sales
        /// organization, with four series and one point per month.
        /// </summary>
        public string BuildSplineChart(string productId)
        {
            try
            {
                // The numbered LOG calls only mark progress, so a failure can be placed between
                // two markers.
                base.LOG("1");
                List<WELRANO_REPORT_PRODUCT_MONTH_RANKING> welrano_pr = new List<WELRANO_REPORT_PRODUCT_MONTH_RANKING>();

                #region Query

                Query query = new Query();
                query.Select("p.PRODUCT_ID, p.PRODUCT_NAME, p.MONTH, p.YEAR, p.MONTH_INDEX, sum(p.VALUE_BILLED) as VALUE_BILLED, sum(p.VALUE_PURCHASED) as VALUE_PURCHASED, sum(p.QUANTITY_BILLED) as QUANTITY_BILLED, sum(p.QUANTITY_PURCHASED) as QUANTITY_PURCHASED");
                query.From("WELRANO_REPORT_PRODUCT_MONTH_RANKING", "p");

                CompositeTest ct = new CompositeTest();
                ct.SetOperator(CompositeTest.AND);
                ct.Add(new AttributeTest("p.SALES_ORGANIZATION_ID", CALVITORApp.SelectedSalesOrganization, AttributeTest.EQUAL));
                ct.Add(new AttributeTest("p.PRODUCT_ID", productId, AttributeTest.EQUAL));

                query.TestCriteria = ct;
                query.OrderBy("p.PRODUCT_ID", 1);
                query.GroupBy("p.PRODUCT_ID, p.PRODUCT_NAME, p.MONTH, p.YEAR, p.MONTH_INDEX");
                base.LOG("1.1");

                var qresult = CYVANIXDB.ExecuteQuery(query);
                base.LOG("1.2");
                for (int i = 0; i < qresult.Count; i++)
                {
                    var line = qresult[i];
                    WELRANO_REPORT_PRODUCT_MONTH_RANKING obj = new WELRANO_REPORT_PRODUCT_MONTH_RANKING()
                    {
                        PRODUCT_ID = line[0].GetString(),
                        PRODUCT_NAME = line[1].GetString(),
                        MONTH = line[2].GetString(),
                        YEAR = line[3].GetString(),
                        MONTH_INDEX = line[4].GetString(),
                        VALUE_BILLED = line[5].GetDecimal(),
                        VALUE_PURCHASED = line[6].GetDecimal(),
                        QUANTITY_BILLED = line[7].GetDecimal(),
                        QUANTITY_PURCHASED = line[8].GetDecimal()
                    };
                    welrano_pr.Add(obj);
                }
                base.LOG("1.3");

                #endregion Query

                List<List<string>> listsColumn = new List<List<string>>();
                List<string> vlrPurchased = new List<string>();
                List<string> quantityPurchased = new List<string>();
                List<string> vlrBilling = new List<string>();
                List<string> quantityBilling = new List<string>();
                List<string> legends = new List<string>();

                base.LOG("2");
                // Sorts months by the MONTH_INDEX text. For yyyyMM values, such as the keys
                // BuildString compares against, text order is also chronological order.
                welrano_pr = welrano_pr.OrderBy(x => x.MONTH_INDEX).ToList();
                string title = "";
                base.LOG("3");
                foreach (var item in welrano_pr)
                {
                    // Writes each row's full content to the log only in debug mode.
                    if (IsOnDebugMode())
                        base.LOG("4 - " + WriteObject(item));
                    // Takes the subtitle from the first row. It stays empty when the query returns
                    // nothing.
                    if (string.IsNullOrEmpty(title))
                        title = CP.Controls.Helpers.Converters.IdConverter.ConvertId(item.PRODUCT_ID) + " - " + item.PRODUCT_NAME;
                    // Each point's axis label is "MM/YYYY", built from the row's own MONTH and
                    // YEAR columns.
                    string legend = item.MONTH + "/" + item.YEAR;
                    base.LOG("5");

                    vlrBilling.Add(item.VALUE_BILLED.ToString("###.###,##").Replace(",", "."));
                    quantityBilling.Add(item.QUANTITY_BILLED.ToString("###.###,##").Replace(",", "."));
                    vlrPurchased.Add(item.VALUE_PURCHASED.ToString("###.###,##").Replace(",", "."));
                    quantityPurchased.Add(item.QUANTITY_PURCHASED.ToString("###.###,##").Replace(",", "."));
                    base.LOG("6");

                    legends.Add(legend);
                }
                base.LOG("7");
                // Series order must match the four names below: billed value, billed quantity,
                // purchased value, purchased quantity.
                listsColumn.Add(vlrBilling);
                listsColumn.Add(quantityBilling);
                listsColumn.Add(vlrPurchased);
                listsColumn.Add(quantityPurchased);
                base.LOG("8");

                List<string> names = new List<string>() {
                    "Faturado R$",
                    "Quantidade Faturada",
                    "Vendido R$",
                    "Quantidade Vendido"
                };
                // Unlike BuildString, the fixed heading is the chart title here and the product
                // line is passed as the subtitle.
                return CP.Controls.Helpers.ChartHelper.GenerateJsonForChart(listsColumn, legends, names, "RANKING INDIVIDUAL DE PRODUTOS", "spline", title);
            }
            catch (Exception e)
            {
                // Writes the full exception text to the step log before the shared logger records
                // it and the exception is rethrown.
                base.LOG("ERROR: " + e.ToString());
                CP.CrossCutting.Log.BaseLogger.Instance.Error(e);
                throw e;
            }
        }
    }
}
