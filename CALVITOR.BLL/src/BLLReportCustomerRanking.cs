/*
 * Builds the data behind a customer ranking report and its charts, which compare one reference
 * month this year with the same month a year earlier. The constructor fixes that month once and
 * stores both months as year-then-month keys that match MONTH_INDEX. BuildTopCombo packs those
 * keys into combo item tags, and BuildTop later splits a tag to choose the ranked customers and
 * their comparison rows, which BuildString turns into eight column series of chart JSON.
 * BuildSplineChart charts one customer's monthly history, and BuildReport returns the flat ranking
 * list. Every query drops rows whose distribution channel is "60".
 */
using System;
using System.Collections.Generic;
using CALVITOR.CP.BLL;
using CALVITOR.Model;

using System.Linq;
using CALVITOR.Model.ViewModels;
using System.IO;
using CYVANIX;
using System.Windows.Controls;
using CALVITOR.CP.Controls.Helpers;
using CALVITOR.CP.Controls.Helpers.Converters;

namespace CALVITOR.BLL
{
    public class BLLReportCustomerRanking : BaseBLL
    {
        /// <summary>
        /// Read once when the instance is created, so every month key below reflects that day even
        /// if the instance lives on into a later month.
        /// </summary>
        DateTime today = DateTime.Today;
        string sCurrentYear = "";
        string sLastYear = "";

        public BLLReportCustomerRanking(CALVITORApplication app) : base(app)
        {
            // On the first of a month the reference date steps back to the last day of the
            // previous month, so the report compares that finished month instead of the one just
            // begun.
            if (today.Day == 1)
            {
                today = today.AddDays(-1);
            }

            // Four-digit year followed by two-digit month, e.g. month 7 of year Y gives Y then
            // "07"; this string is compared directly with MONTH_INDEX.
            sCurrentYear = today.ToString("yyyy") + today.ToString("MM");
            // Same month one year earlier; AddYears only moves the year, so the month part is
            // always the same as in sCurrentYear.
            sLastYear = today.AddYears(-1).ToString("yyyy") + today.AddYears(-1).ToString("MM");
        }

        /// <summary>
        /// BarChart and SplineChart both return the same template file; the chart type comes from
        /// the JSON built by BuildTop ("column") or BuildSplineChart ("spline").
        /// </summary>
        public Uri BarChart(string htmlPath)
        {
            return new Uri(Path.Combine(htmlPath, "ChartTemplate.html"));
        }
        public Uri SplineChart(string htmlPath)
        {
            return new Uri(Path.Combine(htmlPath, "ChartTemplate.html"));
        }

        /// <summary>
        /// Six items, ranks 5, 10 and 20, each ranked once by last year's month and once by this
        /// year's. Each Tag has the form "rank-rankingMonthKey-otherMonthKey", which BuildTop
        /// splits on '-'.
        /// </summary>
        public List<ComboBoxItem> BuildTopCombo()
        {
            try
            {
                int thisYear = today.Year;
                int lastYear = today.Year - 1;
                // Month name comes from the current culture and is upper-cased for display.
                string thisMonth = today.ToString("MMMM").ToUpper();

                return new List<ComboBoxItem>() {
                    new ComboBoxItem(){ Content = string.Format("TOP 5 - {0}/{1}", thisMonth, lastYear), Tag = "5-" + sLastYear + "-" + sCurrentYear},
                    new ComboBoxItem(){ Content = string.Format("TOP 5 - {0}/{1}", thisMonth, thisYear), Tag = "5-" + sCurrentYear + "-" + sLastYear},
                    new ComboBoxItem(){ Content = string.Format("TOP 10 - {0}/{1}", thisMonth, lastYear), Tag = "10-" + sLastYear + "-" + sCurrentYear},
                    new ComboBoxItem(){ Content = string.Format("TOP 10 - {0}/{1}", thisMonth, thisYear), Tag = "10-" + sCurrentYear + "-" + sLastYear},
                    new ComboBoxItem(){ Content = string.Format("TOP 20 - {0}/{1}", thisMonth, lastYear), Tag = "20-" + sLastYear + "-" + sCurrentYear},
                    new ComboBoxItem(){ Content = string.Format("TOP 20 - {0}/{1}", thisMonth, thisYear), Tag = "20-" + sCurrentYear + "-" + sLastYear},
                };
            }
            catch (Exception ex)
            {
                CALVITOR.CP.CrossCutting.Log.BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Takes a tag from BuildTopCombo and returns column chart JSON for the top customers of
        /// one month beside their figures for the other month.
        /// </summary>
        public string BuildTop(string topString)
        {
            try
            {
                // A tag "10-A-B" gives rank 10, ranking month A and comparison month B; the keys
                // contain only digits, so the split always yields three parts.
                int rank = Convert.ToInt32(topString.Split('-')[0]);
                string orderBy = topString.Split('-')[1];
                string otherMonth = topString.Split('-')[2];
                List<string> customerIds = new List<string>();

                List<WELRANO_REPORT_CUSTOMER_MONTH_RANKING> welrano_cmr = new List<WELRANO_REPORT_CUSTOMER_MONTH_RANKING>();
                // Loads every ranking row of the selected sales organization, then keeps only the
                // two compared months.
                List<WELRANO_REPORT_CUSTOMER_MONTH_RANKING> welrano_cmr_all = WELRANO_REPORT_CUSTOMER_MONTH_RANKING.FindBySALES_ORGANIZATION_ID(CALVITORApp.SelectedSalesOrganization)
                    .FindAll(x => x.DISTRIBUTION_CHANNEL_ID != "60" && (x.MONTH_INDEX == sLastYear || x.MONTH_INDEX == sCurrentYear));

                // Only rows of the ranking month with a positive billed value can rank. Take
                // returns fewer than rank rows when fewer qualify.
                List<WELRANO_REPORT_CUSTOMER_MONTH_RANKING> welrano_cmr_top = welrano_cmr_all.Where(x => x.MONTH_INDEX == orderBy && x.VALUE_BILLED > 0).OrderByDescending(x => x.VALUE_BILLED).Take(rank).ToList();
                customerIds = welrano_cmr_top.Select(x => x.CUSTOMER_ID).ToList();
                // Comparison rows are fetched only for the ranked customers; a customer with no
                // row in that month is filled with zero placeholders in BuildString.
                List<WELRANO_REPORT_CUSTOMER_MONTH_RANKING> welrano_cmr_month = welrano_cmr_all.Where(x => x.MONTH_INDEX == otherMonth && customerIds.Contains(x.CUSTOMER_ID)).ToList();


                welrano_cmr.AddRange(welrano_cmr_top);
                welrano_cmr.AddRange(welrano_cmr_month);

                // customerIds is in descending billed order, and that order becomes the order of
                // the chart categories.
                return BuildString(customerIds, welrano_cmr, "COMPARATIVO MENSAL");
            }
            catch (Exception ex)
            {
                CALVITOR.CP.CrossCutting.Log.BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        public List<VM_ReportCustomerRanking> BuildReport()
        {
            try
            {
                List<VM_ReportCustomerRanking> result = new List<VM_ReportCustomerRanking>();

                List<WELRANO_REPORT_CUSTOMER_RANKING> welrano_cr = WELRANO_REPORT_CUSTOMER_RANKING.FindBySALES_ORGANIZATION_ID(CALVITORApp.SelectedSalesOrganization).FindAll(x => x.DISTRIBUTION_CHANNEL_ID != "60");

                // ConvertClass maps the entities to view models; a null result skips sorting and
                // is returned unchanged.
                result = this.ConvertClass<List<WELRANO_REPORT_CUSTOMER_RANKING>, List<VM_ReportCustomerRanking>>(welrano_cr);

                if (result != null)
                {
                    result = result.OrderByDescending(g => g.Value_Billed).ToList();
                }

                return result;
            }
            catch (Exception ex)
            {
                CALVITOR.CP.CrossCutting.Log.BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Builds eight series, each with one entry per customer, and passes them with the customer
        /// labels to ChartHelper.
        /// </summary>
        private string BuildString(List<string> customersIds, List<WELRANO_REPORT_CUSTOMER_MONTH_RANKING> welrano_cmr, string title)
        {
            // Placeholder labels. The first loop pass replaces each with "MM/yyyy", which is seven
            // characters, so the Length checks below set them only once. With no customers, the
            // placeholders end up in the series names.
            string lastYear = "ano anterior";
            string elapsedYear = "ano atual";
            List<List<string>> data = new List<List<string>>();

            List<string> customersNames = new List<string>();
            List<string> elapsedNetValue = new List<string>();
            List<string> elapsedQuantityPurchased = new List<string>();

            List<string> elapsedNetValueBilled = new List<string>();
            List<string> elapsedQuantityBilled = new List<string>();

            List<string> lastYearNetValue = new List<string>();
            List<string> lastYearQuantityPurchased = new List<string>();

            List<string> lastYearNetValueBilled = new List<string>();
            List<string> lastYearQuantityBilled = new List<string>();

            foreach (string customerId in customersIds)
            {
                // Rows are looked up by the fixed sLastYear and sCurrentYear keys, whichever month
                // was ranked. A missing row becomes an empty entity carrying only YEAR and MONTH,
                // so its label still forms and its amounts are the type's default values.
                WELRANO_REPORT_CUSTOMER_MONTH_RANKING mcmr_last = welrano_cmr.Find(x => x.CUSTOMER_ID == customerId && x.MONTH_INDEX == sLastYear);
                if (mcmr_last == null)
                {
                    mcmr_last = new WELRANO_REPORT_CUSTOMER_MONTH_RANKING();
                    mcmr_last.YEAR = sLastYear.Substring(0, 4);
                    mcmr_last.MONTH = sLastYear.Substring(4, 2);
                }


                WELRANO_REPORT_CUSTOMER_MONTH_RANKING mcmr_elapsed = welrano_cmr.Find(x => x.CUSTOMER_ID == customerId && x.MONTH_INDEX == sCurrentYear);
                if (mcmr_elapsed == null)
                {
                    mcmr_elapsed = new WELRANO_REPORT_CUSTOMER_MONTH_RANKING();
                    mcmr_elapsed.YEAR = sCurrentYear.Substring(0, 4);
                    mcmr_elapsed.MONTH = sCurrentYear.Substring(4, 2);
                }

                if (elapsedYear.Length != 7)
                {
                    elapsedYear = mcmr_elapsed.MONTH + "/" + mcmr_elapsed.YEAR;
                }

                if (lastYear.Length != 7)
                {
                    lastYear = mcmr_last.MONTH + "/" + mcmr_last.YEAR;
                }


                // Every series list gets exactly one value per customer, which keeps all eight
                // lists aligned by index with customersNames.
                elapsedNetValue.Add(mcmr_elapsed.VALUE_PURCHASED.ToString("###.###,##").Replace(",", "."));
                elapsedQuantityPurchased.Add(mcmr_elapsed.QUANTITY_PURCHASED.ToString("###.###,##").Replace(",", "."));


                elapsedNetValueBilled.Add(mcmr_elapsed.VALUE_BILLED.ToString("###.###,##").Replace(",", "."));
                elapsedQuantityBilled.Add(mcmr_elapsed.QUANTITY_BILLED.ToString("###.###,##").Replace(",", "."));

                if (mcmr_last != null)
                {
                    lastYearNetValue.Add(mcmr_last.VALUE_PURCHASED.ToString("###.###,##").Replace(",", "."));
                    lastYearQuantityPurchased.Add(mcmr_last.QUANTITY_PURCHASED.ToString("###.###,##").Replace(",", "."));

                    lastYearNetValueBilled.Add(mcmr_last.VALUE_BILLED.ToString("###.###,##").Replace(",", "."));
                    lastYearQuantityBilled.Add(mcmr_last.QUANTITY_BILLED.ToString("###.###,##").Replace(",", "."));
                }
                else
                {
                    lastYearNetValue.Add("0");
                    lastYearQuantityPurchased.Add("0");

                    lastYearNetValueBilled.Add("0");
                    lastYearQuantityBilled.Add("0");
                }

                // A placeholder row has no CUSTOMER_ID, so the name comes from the current-year
                // row when it is real and otherwise from the last-year row.
                if (!string.IsNullOrEmpty(mcmr_elapsed.CUSTOMER_ID))
                {
                    customersNames.Add(IdConverter.ConvertId(mcmr_elapsed.CUSTOMER_ID) + " - " + mcmr_elapsed.CUSTOMER_NAME);
                }
                else
                {
                    customersNames.Add(IdConverter.ConvertId(mcmr_last.CUSTOMER_ID) + " - " + mcmr_last.CUSTOMER_NAME);
                }
            }

            // The order of these lists must match seriesNames below: billed value, billed
            // quantity, sold value, sold quantity, each as last year then current year.
            data.Add(lastYearNetValueBilled);
            data.Add(elapsedNetValueBilled);

            data.Add(lastYearQuantityBilled);
            data.Add(elapsedQuantityBilled);

            data.Add(lastYearNetValue);
            data.Add(elapsedNetValue);

            data.Add(lastYearQuantityPurchased);
            data.Add(elapsedQuantityPurchased);

            List<string> seriesNames = new List<string>()
            {
                "Faturado " + lastYear + " R$",
                "Faturado " + elapsedYear + " R$",
                "Quantidade Faturada " + lastYear,
                "Quantidade Faturada " + elapsedYear,
                "Vendido " + lastYear + " R$\t",
                "Vendido " + elapsedYear + " R$\t",
                "Quantidade Vendido " + lastYear + "\t",
                "Quantidade Vendido " + elapsedYear + "\t",
            };

            return ChartHelper.GenerateJsonForChart(data, customersNames, seriesNames, title, "column", "");
        }

        /// <summary>
        /// Returns spline chart JSON for one customer, with one point per stored month row in the
        /// selected sales organization.
        /// </summary>
        public string BuildSplineChart(string customerId)
        {
            try
            {
                // Numbered LOG checkpoints mark how far the method got; full row dumps are written
                // only in debug mode.
                LOG("1");
                List<WELRANO_REPORT_CUSTOMER_MONTH_RANKING> welrano_cmr = WELRANO_REPORT_CUSTOMER_MONTH_RANKING.FindByCUSTOMER_ID(customerId)
                    .FindAll(x => x.SALES_ORGANIZATION_ID == CALVITORApp.SelectedSalesOrganization && x.DISTRIBUTION_CHANNEL_ID != "60");
                List<List<string>> data = new List<List<string>>();

                List<string> elapsedLabels = new List<string>();
                List<string> elapsedNetValue = new List<string>();
                List<string> elapsedQuantityPurchased = new List<string>();

                List<string> elapsedNetValueBilled = new List<string>();
                List<string> elapsedQuantityBilled = new List<string>();
                LOG("2");
                // MONTH_INDEX is a fixed-width year-then-month string, so ordinal ordering is
                // chronological.
                List<WELRANO_REPORT_CUSTOMER_MONTH_RANKING> welrano_cmr_ordered = welrano_cmr.OrderBy(x => x.MONTH_INDEX).ToList();

                string customerName = "";
                LOG("3");
                foreach (WELRANO_REPORT_CUSTOMER_MONTH_RANKING row in welrano_cmr_ordered)
                {
                    if (IsOnDebugMode())
                    {
                        LOG("4 - " + BaseBLL.WriteObject(row));
                    }

                    // The customer label is taken from the earliest row; it stays empty when the
                    // customer has no rows.
                    if (string.IsNullOrEmpty(customerName))
                    {
                        customerName = IdConverter.ConvertId(row.CUSTOMER_ID) + " - " + row.CUSTOMER_NAME;
                    }

                    string label = row.MONTH + "/" + row.YEAR;

                    LOG("5");

                    elapsedNetValueBilled.Add(row.VALUE_BILLED.ToString("###.###,##")
                        .Replace(",", "."));

                    elapsedQuantityBilled.Add(row.QUANTITY_BILLED.ToString("###.###,##")
                        .Replace(",", "."));

                    elapsedNetValue.Add(row.VALUE_PURCHASED.ToString("###.###,##")
                        .Replace(",", "."));

                    elapsedQuantityPurchased.Add(row.QUANTITY_PURCHASED.ToString("###.###,##")
                        .Replace(",", "."));
                    LOG("6");
                    elapsedLabels.Add(label);
                }

                LOG("7");
                // Same order as seriesNames below.
                data.Add(elapsedNetValueBilled);
                data.Add(elapsedQuantityBilled);
                data.Add(elapsedNetValue);
                data.Add(elapsedQuantityPurchased);
                LOG("8");
                List<string> seriesNames = new List<string>()
                {
                    "Faturado R$",
                    "Quantidade Faturada",
                    "Vendido R$",
                    "Quantidade Vendido",
                };

                return ChartHelper.GenerateJsonForChart(data, elapsedLabels, seriesNames, "RANKING INDIVIDUAL DE CLIENTES", "spline", customerName);
            }
            catch (Exception ex)
            {
                // Writes the full exception text to the step log before the base logger records it
                // and it is rethrown.
                LOG("ERROR: " + ex.ToString());
                CALVITOR.CP.CrossCutting.Log.BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }
    }
}
