using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using CALVITOR.BLL.Reports;
using CALVITOR.CP.Controls.UserControls;
using CYVANIX;

namespace CALVITOR.BLL.Tests.Reports
{
    /// <summary>
    /// The position rows a sync brings for March 2024: order items and invoice items carrying their
    /// hierarchy path (FIELD_AUX_1), the month's targets per partner and brand, the brands and the
    /// document types the positions count.
    /// </summary>
    public class PositionRows : ReportRows
    {
        public static readonly DateTime March = new DateTime(2024, 3, 1);
        public const string ToChild = "ZR:" + Partner + ";ZR:" + Child + ";", ToSupervisor = "ZR:" + Partner + ";ZS:" + Supervisor + ";";

        public PositionRows()
        {
            foreach (var setup in new[] { "POSITION_AUART", "ZCMI", "POSITION_FKART", "ZCMI" }.Chunk(2))
                Write<WELRANO_SETUP>(new { TYPE = setup[0], VALUE = setup[1] });
            foreach (var (brand, name) in new[] { ("B1", "MARCA UM"), ("B2", "MARCA DOIS") })
                Write<WELRANO_BRAND>(new { BRAND_ID = brand, BRAND_DESC = name, SALES_ORGANIZATION_ID = SalesOrg, BUSINESS_SECTOR_ID = "01" });

            // Orders 500 (the other representative's) and 501 (the supervisor's) count; 502 is
            // cancelled, 503 of February, 504 of a document type the position leaves out.
            foreach (var (order, partner, path, brand, value, reduction, status, day, type) in new[] {
                ("500", Child, ToChild, "B1", 1000m, 100m, "02", 10, "ZCMI"), ("500", Child, ToChild, "B2", 100m, 0m, "02", 10, "ZCMI"), ("501", Supervisor, ToSupervisor, "B1", 300m, 0m, "03", 20, "ZCMI"),
                ("502", Child, ToChild, "B1", 70m, 0m, "05", 10, "ZCMI"), ("503", Child, ToChild, "B1", 80m, 0m, "02", -10, "ZCMI"), ("504", Child, ToChild, "B1", 90m, 0m, "02", 10, "ZBON") })
                Write<WELRANO_ORDER_ITEM>(new { ORDER_ID = order, POSITION = brand, PARTNER_ID = partner, FIELD_AUX_1 = path, BRAND_ID = brand, VALUE_TOTAL = value, REDUCTION_VALUE = reduction,
                    STATUS_ORDER = status, DATE_CREATION = (DateTime?)March.AddDays(day), PERIOD = (DateTime?)March.AddDays(day < 0 ? -29 : 0), TYPE_DOCUMENT = type, SALES_ORGANIZATION_ID = SalesOrg, BUSINESS_SECTOR_ID = "01" });
            Write<WELRANO_INVOICE_DOCUMENT_ITEM>(new { INVOICE_DOCUMENT_ID = "NF500", ITEM_POSITION = "1", PARTNER_ID = Child, FIELD_AUX_1 = ToChild, BRAND_ID = "B1", VALUE_TOTAL = 950m, VALUE_TOTAL_NF = 950m,
                DATE_EMISSION = (DateTime?)March.AddDays(12), PERIOD = (DateTime?)March, ORDER_TYPE_DOCUMENT = "ZCMI", SALES_ORGANIZATION_ID = SalesOrg, BUSINESS_SECTOR_ID = "01" });

            foreach (var (partner, brand, sales, billing, period) in new[] { (Partner, "", 500m, 400m, March), (Child, "", 1000m, 800m, March), (Supervisor, "", 200m, 100m, March),
                (Child, "", 9000m, 9000m, March.AddMonths(-1)), (Partner, "B1", 250m, 150m, March) })
                Write<WELRANO_SALES_SUGGESTION>(new { PARTNER_ID = partner, BRAND_ID = brand, SALES_SUGGESTION = sales, BILLING_SUGGESTION = billing, PERIOD = period, SALES_ORGANIZATION_ID = SalesOrg, BUSINESS_SECTOR_ID = "01" });
        }
    }

    /// <summary>
    /// SalesPositionView, BillingPositionView and CompleteSalesPositionView: BuildReport (the
    /// hierarchy below the representative with target, value, gap and achievement) followed by
    /// BuildReportSum (one line per sector after an empty header line), as the screens append them.
    /// Figures as the representative's machine (pt-BR) shows them.
    /// </summary>
    public class PositionReportTests : IClassFixture<PositionRows>, IDisposable
    {
        private readonly CultureInfo culture = CultureInfo.CurrentCulture;

        public PositionReportTests()
        {
            CultureInfo.CurrentCulture = new CultureInfo("pt-BR");
        }

        public void Dispose()
        {
            CultureInfo.CurrentCulture = culture;
        }

        /// <summary>The screen's search: the report's lines, then the sum's, each as "level|columns".</summary>
        public static List<string> Search(bool sales, bool billing, bool competence, bool preposto, string brand)
        {
            var param = new Dictionary<string, object> { { "dpSince", PositionRows.March }, { "dpUntil", PositionRows.March.AddMonths(1).AddDays(-1) }, { "dpCompetence", PositionRows.March.AddDays(16) },
                { "chkCompetence", competence }, { "chkMarca", brand != null }, { "chkPreposto", preposto }, { "IsComplete", !sales && !billing }, { "IsSales", sales }, { "IsBilling", billing },
                { "cbMarca", brand ?? "" }, { "cbPreposterous", "" } };
            List<DyncMultiLevelRow> rows = new BLLReportPosition(ReportRows.Rep(), param).BuildReport();
            rows.AddRange(new BLLReportPosition(ReportRows.Rep(), param).BuildReportSum());
            return ReportRows.Lines(rows).ToList();
        }

        // Sales: the representative's line sums his and the other representative's targets (a
        // supervisor's "PR" subtree passes none up) against the orders below him; without the
        // preposto filter a line with a supervisor below loses its children. The brand filter counts
        // that brand's targets and adds a line per brand (items of the partner and his children).
        [Theory]
        [InlineData(null, "0|12345 - REPRESENTANTE|R$ 1.500,00|R$ 1.300,00|-R$ 200,00|86,67%", "0|||||", "0|01|R$ 1.200,00|R$ 1.300,00|R$ 100,00|108,33%")]
        [InlineData("B1", "0|12345 - REPRESENTANTE|R$ 250,00|R$ 1.300,00|R$ 1.050,00|520,00%", "1|MARCA UM|R$ 250,00|R$ 1.200,00|R$ 950,00|480,00%", "0|||||", "0|01|R$ 0,00|R$ 1.200,00|R$ 1.200,00|100,00%")]
        public void SalesPositionComparesTheOrdersWithTheTargets(string brand, params string[] expected)
        {
            Assert.Equal(expected, Search(true, false, false, false, brand));
        }

        // Billing: the invoices below each partner against the billing targets; with the preposto
        // filter the children stay (the supervisor with a target and no invoice).
        [Fact]
        public void BillingPositionComparesTheInvoicesWithTheTargets()
        {
            Assert.Equal(new[] { "0|12345 - REPRESENTANTE|R$ 1.200,00|R$ 950,00|-R$ 250,00|79,17%", "1|67890 - OUTRO REPRESENTANTE|R$ 800,00|R$ 950,00|R$ 150,00|118,75%",
                "1|PR00000001 - PREPOSTO|R$ 100,00|R$ 0,00|-R$ 100,00|0,00%", "0|||||", "0|01|R$ 900,00|R$ 950,00|R$ 50,00|105,56%" }, Search(false, true, false, true, null));
        }

        // Complete, by competence (any day of the month picks the month): orders and invoices, both
        // against the sales target.
        [Fact]
        public void CompletePositionComparesOrdersAndInvoicesWithTheSalesTarget()
        {
            Assert.Equal(new[] { "0|12345 - REPRESENTANTE|R$ 1.500,00|R$ 1.300,00|-R$ 200,00|86,67%|R$ 950,00|-R$ 550,00|63,33%", "0|||||||||",
                "0|01|R$ 1.200,00|R$ 1.300,00|R$ 100,00|108,33%|R$ 950,00|-R$ 250,00|79,17%" }, Search(false, false, true, false, null));
        }
    }
}
