using System;
using System.IO;
using System.Linq;
using CALVITOR.BLL.Reports;
using CYVANIX;
using Newtonsoft.Json.Linq;

namespace CALVITOR.BLL.Tests.Reports
{
    /// <summary>
    /// The ranking rows a sync brings: totals per customer and product, and their month rows for the
    /// month the rankings compare (this month, or last month on the 1st) and the same month a year
    /// before.
    /// </summary>
    public class RankingRows : ReportRows
    {
        public static readonly DateTime Today = DateTime.Today.Day == 1 ? DateTime.Today.AddDays(-1) : DateTime.Today;
        public static readonly string Current = Today.ToString("yyyyMM"), LastYear = Today.AddYears(-1).ToString("yyyyMM");
        public const string P1 = "000000000000000010", P2 = "000000000000000020", P3 = "000000000000000030";

        public RankingRows()
        {
            // C4 sells through channel 60, C5 in another organization: no ranking shows them.
            foreach (var (customer, name, channel, org, billed) in new[] { ("C1", "ALFA", "10", SalesOrg, 300m), ("C2", "BETA", "10", SalesOrg, 500m), ("C4", "DELTA", "60", SalesOrg, 900m), ("C5", "EPSILON", "10", "2000", 900m) })
                Write<WELRANO_REPORT_CUSTOMER_RANKING>(new { CUSTOMER_ID = customer, CUSTOMER_NAME = name, DISTRIBUTION_CHANNEL_ID = channel, SALES_ORGANIZATION_ID = org, VALUE_BILLED = billed, VALUE_PURCHASED = billed + 1 });
            foreach (var (customer, name, channel, org, month, billed) in new[] { ("C1", "ALFA", "10", SalesOrg, Current, 300m), ("C1", "ALFA", "10", SalesOrg, LastYear, 100m), ("C1", "ALFA", "10", SalesOrg, "202001", 7m),
                ("C2", "BETA", "10", SalesOrg, Current, 500m), ("C6", "ZETA", "10", SalesOrg, Current, 200m), ("C3", "GAMA", "10", SalesOrg, Current, 0m), ("C3", "GAMA", "10", SalesOrg, LastYear, 900m),
                ("C4", "DELTA", "60", SalesOrg, Current, 900m), ("C5", "EPSILON", "10", "2000", Current, 900m) })
                Write<WELRANO_REPORT_CUSTOMER_MONTH_RANKING>(new { CUSTOMER_ID = customer, CUSTOMER_NAME = name, DISTRIBUTION_CHANNEL_ID = channel, SALES_ORGANIZATION_ID = org,
                    MONTH_INDEX = month, YEAR = month.Substring(0, 4), MONTH = month.Substring(4), VALUE_BILLED = billed, QUANTITY_BILLED = 2m, VALUE_PURCHASED = billed + 1, QUANTITY_PURCHASED = 3m });

            // Product totals come in one row per partner/channel and are summed per product.
            foreach (var (product, partner, org, billed) in new[] { (P1, Partner, SalesOrg, 100m), (P1, Child, SalesOrg, 50m), (P2, Partner, SalesOrg, 400m), (P3, Partner, "2000", 900m) })
                Write<WELRANO_REPORT_PRODUCT_RANKING>(new { PRODUCT_ID = product, PRODUCT_NAME = "PRODUTO " + product.TrimStart('0'), PARTNER_ID = partner, SALES_ORGANIZATION_ID = org, VALUE_BILLED = billed, QUANTITY_BILLED = 1m });
            foreach (var (product, partner, org, month, billed) in new[] { (P1, Partner, SalesOrg, Current, 100m), (P1, Child, SalesOrg, Current, 20m), (P1, Partner, SalesOrg, LastYear, 80m),
                (P2, Partner, SalesOrg, Current, 300m), (P3, Partner, SalesOrg, Current, 50m), (P3, Partner, "2000", Current, 999m) })
                Write<WELRANO_REPORT_PRODUCT_MONTH_RANKING>(new { PRODUCT_ID = product, PRODUCT_NAME = "PRODUTO " + product.TrimStart('0'), PARTNER_ID = partner, SALES_ORGANIZATION_ID = org,
                    MONTH_INDEX = month, YEAR = month.Substring(0, 4), MONTH = month.Substring(4), VALUE_BILLED = billed, QUANTITY_BILLED = 1m });
        }
    }

    /// <summary>
    /// CustomerRankingView, CustomerRankingMonthView, ProductRankingView and ProductRankingMonthView:
    /// the lists, and the chart data (JSON for the chart page's showChart) the screens pass to the
    /// chart template. The month views' combo (BuildTopCombo, a list of WPF ComboBoxItems) is
    /// followed through the code only: its tags read "rank-rankingMonth-otherMonth", built here.
    /// </summary>
    public class RankingReportTests : IClassFixture<RankingRows>
    {
        private static readonly string Current = RankingRows.Current, LastYear = RankingRows.LastYear;
        private static readonly string CurrentLabel = Current.Substring(4) + "/" + Current.Substring(0, 4), LastLabel = LastYear.Substring(4) + "/" + LastYear.Substring(0, 4);

        // The general ranking by billed value; a customer picked in the list gets his monthly history.
        [Fact]
        public void CustomerRankingListsByBilledValueAndChartsOneCustomersMonths()
        {
            var bll = new BLLReportCustomerRanking(ReportRows.Rep());

            Assert.Equal(new[] { "C2", "C1" }, bll.BuildReport().Select(x => x.Customer_Id));
            JObject chart = JObject.Parse(bll.BuildSplineChart("C1"));
            Assert.Equal(new object[] { "spline", "C1 - ALFA", "01/2020", LastLabel, CurrentLabel }, new object[] { (string)chart["type"], (string)chart["subtitle"] }.Concat(chart["labels"].Values<string>()));
            Assert.Equal(new[] { "7", "100", "300" }, chart["valores"][0].Values<string>());
        }

        // The month comparison: the top N by billed value in the ranking month (positive values only),
        // paired with their row of the other month (none gives empty values).
        [Fact]
        public void CustomerMonthComparesTheTopCustomersOfTheMonth()
        {
            var bll = new BLLReportCustomerRanking(ReportRows.Rep());

            JObject chart = JObject.Parse(bll.BuildTop("2-" + Current + "-" + LastYear));

            Assert.Equal(new[] { "C2 - BETA", "C1 - ALFA" }, chart["labels"].Values<string>());
            Assert.Equal(new[] { "Faturado " + LastLabel + " R$", "Faturado " + CurrentLabel + " R$" }, chart["legendas"].Values<string>().Take(2));
            Assert.Equal(new[] { new[] { "", "100" }, new[] { "500", "300" } }, chart["valores"].Take(2).Select(x => x.Values<string>().ToArray()));
            Assert.True(File.Exists(bll.BarChart(ReportFiles.Templates).LocalPath));
        }

        // Products: totals summed over the organization's rows, by billed value; one product's months.
        [Fact]
        public void ProductRankingSumsTheRowsOfEachProductAndChartsOneProductsMonths()
        {
            var bll = new BLLReportProductsRanking(ReportRows.Rep());

            Assert.Equal(new[] { (RankingRows.P2, 400m), (RankingRows.P1, 150m) }, bll.BuildReport().Select(x => (x.Product_Id, x.Value_Billed)));
            JObject chart = JObject.Parse(bll.BuildSplineChart(RankingRows.P1));
            Assert.Equal(new object[] { "10 - PRODUTO 10", LastLabel, CurrentLabel }, new object[] { (string)chart["subtitle"] }.Concat(chart["labels"].Values<string>()));
            Assert.Equal(new[] { "80", "120" }, chart["valores"][0].Values<string>());
        }

        [Fact]
        public void ProductMonthComparesTheTopProductsOfTheMonth()
        {
            var bll = new BLLReportProductsRanking(ReportRows.Rep());

            JObject chart = JObject.Parse(bll.BuildTop("2-" + Current + "-" + LastYear));

            Assert.Equal(new[] { "20 - PRODUTO 20", "10 - PRODUTO 10" }, chart["labels"].Values<string>());
            Assert.Equal(new[] { new[] { "", "80" }, new[] { "300", "120" } }, chart["valores"].Take(2).Select(x => x.Values<string>().ToArray()));
            Assert.True(File.Exists(bll.BarChart(ReportFiles.Templates).LocalPath));
        }
    }
}
