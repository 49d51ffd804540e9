using System;
using System.Collections.Generic;
using System.Linq;
using CALVITOR.BLL.Reports;
using CALVITOR.BLL.Tests.DataLayer;
using CALVITOR.Model;
using CALVITOR.Model.ViewModels;
using CYVANIX;

namespace CALVITOR.BLL.Tests.Reports
{
    /// <summary>
    /// The rows a sync brings for the document reports: authorizations, returns, orders with their
    /// items, invoices, cut items and their reasons, blocked customers and the suggestion report.
    /// </summary>
    public class DocumentRows : ReportRows
    {
        public static readonly DateTime Day = new DateTime(2024, 3, 10);

        public DocumentRows()
        {
            foreach (var (partner, org, obj, action) in new[] { (Partner, SalesOrg, "REPORT_ORDER_ANALYTICS", "VIEW"), (Partner, SalesOrg, "REPORT_ABC_12_MONTH", "VIEW"),
                (Partner, SalesOrg, "REPORT_CUTTING", "EDIT"), (Partner, "2000", "REPORT_CUTTING", "VIEW"), (Child, SalesOrg, "REPORT_RANK_GERAL_PRODUCT", "VIEW") })
                Write<WELRANO_AUTHORIZATION>(new { PARTNER = partner, SALES_ORGANIZATION_ID = org, AUTH_OBJECT_CODE = obj, AUTH_ACTION_CODE = action });

            // Returns: W1 an order refused in two messages, W2 a customer sent, W3 waiting (the
            // representative's own, cleared before reading), W4 waiting for the other representative,
            // W7 the representative's waiting in its second step only (kept).
            foreach (var (mobile, partner, seq, entity, code, text, day) in new[] {
                ("W1", Partner, 2, "ORDER", 0, "SEM ESTOQUE", 0), ("W1", Partner, 1, "ORDER", 0, "ERRO", 0), ("W2", Partner, 1, "CUSTOMER", 2, "OK", -1),
                ("W3", Partner, 1, "INCIDENT", -1, "", 0), ("W4", Child, 1, "INCIDENT", -1, "", -2), ("W5", Partner, 1, "CUSTOMER", 2, "ANTIGO", -9), ("W7", Partner, 2, "INCIDENT", -1, "", -3) })
                Write<WELRANO_RETURNS>(new { MOBILE_ID = mobile, PARTNER_ID = partner, RETURN_SEQUENCE = (decimal)seq, ENTITY = entity, MESSAGE_CODE = (int?)code,
                    MESSAGE_TEXT = text, ENTITY_VALUE = "V" + mobile, SALES_ORGANIZATION_ID = SalesOrg, DATE_RETURN = Day.AddDays(day) });
            Write<WELRANO_RETURNS>(new { MOBILE_ID = "W6", PARTNER_ID = Partner, RETURN_SEQUENCE = 1m, ENTITY = "ORDER", MESSAGE_CODE = (int?)2, SALES_ORGANIZATION_ID = "2000", DATE_RETURN = Day });

            // Orders: 100 and 101 of the representative, 102 of his supervisor, 103 of the other
            // representative, 104 of another organization, 105 a draft (status 0).
            foreach (var (id, partner, customer, type, status, day, org) in new[] { ("100", Partner, "C1", "ZCMI", "02", 0, SalesOrg), ("101", Partner, "C2", "ZBON", "02", -1, SalesOrg),
                ("102", Supervisor, "C1", "ZCMI", "03", 0, SalesOrg), ("103", Child, "C1", "ZCMI", "02", 0, SalesOrg), ("104", Partner, "C1", "ZCMI", "02", 0, "2000"), ("105", Partner, "C1", "ZCMI", "0", 0, SalesOrg) })
                Write<WELRANO_ORDER>(new { ORDER_ID = id, PARTNER_ID = partner, CUSTOMER_ID = customer, TYPE_DOCUMENT = type, STATUS_ORDER = status, DATE_CREATION = (DateTime?)Day.AddDays(day),
                    SALES_ORGANIZATION_ID = org, VALUE_NET = 1m, VALUE_TOTAL = 1m });
            foreach (var (order, position, value, ipi, st, reduction) in new[] { ("100", "10", 100m, 10m, 5m, 2m), ("100", "20", 50m, 0m, 0m, 0m), ("101", "10", 30m, 3m, 0m, 0m), ("102", "10", 20m, 0m, 0m, 0m) })
                Write<WELRANO_ORDER_ITEM>(new { ORDER_ID = order, POSITION = position, VALUE_TOTAL = value, IPI_VALUE = ipi, ST_VALUE = st, REDUCTION_VALUE = reduction });

            // Invoices of the representative (items 70 + 30, volume 3) and of another organization.
            Write<WELRANO_INVOICE_DOCUMENT>(new { INVOICE_DOCUMENT_ID = "NF1", ORDER_ID = "100", PARTNER_ID = Partner, CUSTOMER_ID = "C1", SALES_ORGANIZATION_ID = SalesOrg, ORDER_TYPE_DOCUMENT = "ZCMI", DATE_EMISSION = (DateTime?)Day, VALUE_TOTAL = 1m });
            Write<WELRANO_INVOICE_DOCUMENT>(new { INVOICE_DOCUMENT_ID = "NF2", ORDER_ID = "101", PARTNER_ID = Child, CUSTOMER_ID = "C2", SALES_ORGANIZATION_ID = SalesOrg, ORDER_TYPE_DOCUMENT = "ZBON", DATE_EMISSION = (DateTime?)Day.AddDays(-5) });
            Write<WELRANO_INVOICE_DOCUMENT>(new { INVOICE_DOCUMENT_ID = "NF3", ORDER_ID = "104", PARTNER_ID = Partner, CUSTOMER_ID = "C1", SALES_ORGANIZATION_ID = "2000", ORDER_TYPE_DOCUMENT = "ZCMI", DATE_EMISSION = (DateTime?)Day });
            foreach (var (invoice, position, value, volume) in new[] { ("NF1", "1", 70m, 2m), ("NF1", "2", 30m, 1m), ("NF2", "1", 9m, 1m) })
                Write<WELRANO_INVOICE_DOCUMENT_ITEM>(new { INVOICE_DOCUMENT_ID = invoice, ITEM_POSITION = position, VALUE_TOTAL_NF = value, QUANTITY_VOLUME = volume });

            // Cut items: reasons Z1 (known) and Z9 (unknown to WELRANO_REASON_REFUSAL).
            Write<WELRANO_REASON_REFUSAL>(new { REASON_REFUSAL_ID = "Z1", NAME = "FALTA DE ESTOQUE" });
            foreach (var (order, partner, customer, reason, product, first, day, org) in new[] { ("200", Partner, "C1", "Z1", "P1", "X", 0, SalesOrg), ("201", Supervisor, "C2", "Z9", "P2", "", -1, SalesOrg),
                ("202", Child, "C1", "Z1", "P1", "X", 0, SalesOrg), ("203", Partner, "C1", "Z1", "P1", "X", -20, SalesOrg), ("204", Partner, "C1", "Z1", "P1", "X", 0, "2000") })
                Write<WELRANO_ORDER_ITEM>(new { ORDER_ID = order, POSITION = "10", PARTNER_ID = partner, CUSTOMER_ID = customer, REASON_REFUSAL_ID = reason, PRODUCT_ID = product, ITEM_FIRST_TIME = first,
                    ORDER_TYPE = "ZCMI", SALES_ORGANIZATION_ID = org, DATE_CANCELED = (DateTime?)Day.AddDays(day), VALUE_CANCELED = 12.5m, QUANTITY_CANCELED = 1m });

            // Blocked customers, and the states the sync brings.
            foreach (var (customer, name, partner, uf, city, org) in new[] { ("C7", "ZETA", Partner, "SP", "SANTOS", SalesOrg), ("C8", "ALFA", Partner, "SP", "CAMPINAS", SalesOrg),
                ("C9", "BETA", Child, "RJ", "NITEROI", SalesOrg), ("C6", "GAMA", Partner, "SP", "SANTOS", "2000") })
                Write<WELRANO_REPORT_CUSTOMER_BLOCKED>(new { CUSTOMER_ID = customer, CUSTOMER_NAME = name, PARTNER_ID = partner, ADDRESS_REGION_UF = uf, ADDRESS_CITY = city, SALES_ORGANIZATION_ID = org });
            foreach (var (uf, name) in new[] { ("SP", "SAO PAULO"), ("RJ", "RIO DE JANEIRO") })
                Write<WELRANO_REGION_UF>(new { UF = uf, UF_DESC = name });

            Write<WELRANO_REPORT_PRODUCT_SALES_SUGGESTION>(new { PARTNER_ID = Partner, SALES_ORGANIZATION_ID = SalesOrg, PRODUCT_ID = "P1", PERIOD = Day, SALES_SUGGESTION = 10m, SALES_COMPLETED = 4m });
            Write<WELRANO_REPORT_PRODUCT_SALES_SUGGESTION>(new { PARTNER_ID = Child, SALES_ORGANIZATION_ID = SalesOrg, PRODUCT_ID = "P2", PERIOD = Day, SALES_SUGGESTION = 7m });
        }
    }

    /// <summary>
    /// The menu of AccompanimentView and the document reports it opens: ReturnsView, OrderAnalyticView,
    /// InvoiceAnalyticView, CutReportView, SuggestionByMaterialView and CustomerInactiveLockedView, each
    /// through the calls its screen makes on a search.
    /// </summary>
    public class DocumentReportTests : IClassFixture<DocumentRows>
    {
        private static readonly DateTime Day = DocumentRows.Day;

        // BuildComercialReportsList shows a report for each object the partner may VIEW in the
        // selected organization: other actions, organizations and partners don't count.
        [Fact]
        public void TheMenuListsTheReportsThePartnerMayViewInTheOrganization()
        {
            Assert.Equal(new[] { "REPORT_ABC_12_MONTH", "REPORT_ORDER_ANALYTICS" }, new BLLAuthorization(ReportRows.Rep()).RetrieveReportAuthorized().OrderBy(x => x));
        }

        // ReturnsView: the organization's returns, one row per record (messages joined in sequence),
        // newest first, with the status icon and entity name. The representative's own waiting
        // records of a first step are deleted first: pending deletes until the next sync, the
        // finders still read them. Each filter narrows the same list.
        [Theory]
        [InlineData(null, null, "", "", "W3 W1 W2 W4 W7 W5")]
        [InlineData(-1, 0, "", "", "W3 W1 W2")]
        [InlineData(null, null, "ORDER", "", "W1")]
        [InlineData(null, null, "", "-1", "W3 W4 W7")]
        public void ReturnsListTheOrganizationsRecordsMerged(int? since, int? until, string operationType, string status, string expected)
        {
            var param = new Dictionary<string, object> { { "cbOperationType", operationType }, { "cbStatus", status } };
            if (since != null)
            {
                param["dpSinceP1"] = Day.AddDays(since.Value);
                param["dpUntilP1"] = Day.AddDays(until.Value);
            }

            List<Returns> list = new BLLReportReturns(ReportRows.Rep()).BuildReport(param);

            Assert.Equal(expected, string.Join(" ", list.Select(x => x.Mobile_Id)));
            Assert.Equal(new[] { true, false, false }, new[] { "W3", "W4", "W7" }.Select(x => WELRANO_RETURNS.FindByMOBILE_ID(x)[0].IsDeleted));
            Returns order = list.Find(x => x.Mobile_Id == "W1");
            if (order != null)
                Assert.Equal(new object[] { "ERRO\nSEM ESTOQUE", "ORDENS", "/Ixveren;component/Assets/Images/ic_triangle_sync_vermelho.png" }, new object[] { order.Message_Text, order.Entity_Name, order.ImageSrc });
        }

        // OrderAnalyticView clears the temporary orders, then reads the organization's orders of the
        // range with values from their items (net = items, total = items + IPI + ST - reduction);
        // drafts never show; a partner brings his supervisors' orders.
        [Theory]
        [InlineData("", "", "", "100 101 102 103")]
        [InlineData("ZCMI", "C1", "", "100 102 103")]
        [InlineData("", "", DataLayerFixture.Partner, "100 101 102")]
        public void OrderAnalyticTotalsTheItemsOfTheOrders(string documentType, string customer, string partner, string expected)
        {
            CALVITORApplication app = ReportRows.Rep();
            new BLLRemoveTemps(app).ClearOrderTemps();

            List<VM_OrderAnalyticReport> orders = new BLLReportOrderAnalytic(app).BuildReport(Day.AddDays(-1), Day.AddDays(1), documentType, new Customer { Customer_Id = customer }, partner);

            Assert.Equal(expected, string.Join(" ", orders.Select(x => x.Order_Id).OrderBy(x => x)));
            VM_OrderAnalyticReport first = orders.Find(x => x.Order_Id == "100");
            Assert.Equal(new[] { 150m, 163m, 10m, 5m, 2m }, new[] { first.Value_Net, first.Value_Total, first.IPI_Value, first.ST_Value, first.Reduction_Value });
        }

        // InvoiceAnalyticView: the organization's invoices of the range, with total and volume summed
        // from their items; a partner brings his own and his supervisors' invoices.
        [Theory]
        [InlineData("", "", "NF1 NF2")]
        [InlineData("ZBON", "", "NF2")]
        [InlineData("", DataLayerFixture.Child, "NF2")]
        public void InvoiceAnalyticTotalsTheItemsOfTheInvoices(string documentType, string partner, string expected)
        {
            List<InvoiceDocument> invoices = new BLLReportInvoiceAnalytic(ReportRows.Rep()).BuildReport(Day.AddDays(-10), Day.AddDays(1), documentType, new Customer(), partner);

            Assert.Equal(expected, string.Join(" ", invoices.Select(x => x.Invoice_Document_Id).OrderBy(x => x)));
            Assert.All(invoices, x => Assert.Equal(x.Invoice_Document_Id == "NF1" ? new[] { 100m, 3m } : new[] { 9m, 1m }, new[] { x.Value_Total, x.Quantity_Volume }));
        }

        // CutReportView: the organization's items cut in the range, newest first, with their refusal
        // reason (an unknown reason shows its id) and "first time" as SIM/NÃO; the representative's
        // filter takes his supervisors' items too.
        [Theory]
        [InlineData("", "", "", "202 200 201")]
        [InlineData(DataLayerFixture.Partner, "", "", "200 201")]
        [InlineData("", "C1", "Z1", "202 200")]
        [InlineData("", "", "P2", "201")]
        public void CutReportListsTheCutItemsWithTheirReasons(string partner, string customer, string reasonOrProduct, string expected)
        {
            var param = new Dictionary<string, object> { { "dpSince", Day.AddDays(-1) }, { "dpUntil", Day }, { "cbCustomer", customer }, { "cbPartner", partner },
                { "cbReasonRefusal", reasonOrProduct.StartsWith("Z") ? reasonOrProduct : "" }, { "cbDocumentType", "ZCMI" }, { "cbItems", reasonOrProduct.StartsWith("P") ? reasonOrProduct : "" } };

            var items = (List<OrderItem>)new BLLReportCutting(ReportRows.Rep(), param).BuildReport();

            Assert.Equal(expected, string.Join(" ", items.Select(x => x.Order_Id)));
            Assert.All(items, x => Assert.Equal(x.Order_Id == "201" ? new[] { "Z9", "NÃO" } : new[] { "FALTA DE ESTOQUE", "SIM" }, new[] { x.ReasonRefusal.Name, x.Item_First_Time }));
            Assert.Equal(new[] { "FALTA DE ESTOQUE" }, new BLLReasonRefusal(ReportRows.Rep()).FindAll().Select(x => x.Name));
        }

        // SuggestionByMaterialView: a row per partner of the representative's hierarchy, each with the
        // sum of its own and its children's suggestions.
        [Fact]
        public void SuggestionByMaterialSumsEachPartnersSuggestions()
        {
            var param = new Dictionary<string, object> { { "dpSince", Day.AddDays(-1) }, { "dpUntil", Day } };

            Assert.Equal(new[] { "0|12345 - REPRESENTANTE|17", "1|67890 - OUTRO REPRESENTANTE|7", "1|PR00000001 - PREPOSTO|0" },
                ReportRows.Lines(new BLLReportProductSalesSuggestion(ReportRows.Rep(), param).BuildReport()));
        }

        // CustomerInactiveLockedView: the organization's blocked customers by name, narrowed by
        // partner, state and city; the state combo lists the states the sync brought.
        [Theory]
        [InlineData("", "", "", "ALFA BETA ZETA")]
        [InlineData(DataLayerFixture.Partner, "", "", "ALFA ZETA")]
        [InlineData("", "SP", "SANTOS", "ZETA")]
        public void InactiveAndLockedCustomersAreFiltered(string partner, string uf, string city, string expected)
        {
            var param = new Dictionary<string, object> { { "list", new List<ReportCustomerBlocked>() }, { "cbUF", uf }, { "cbPartner", partner }, { "cbCity", city } };

            var items = (List<ReportCustomerBlocked>)new BLLReportCustomerBlocked(ReportRows.Rep(), param).BuildReport();

            Assert.Equal(expected, string.Join(" ", items.Select(x => x.Customer_Name)));
            Assert.Equal(new[] { "RJ", "SP" }, new BLLRegionUF(ReportRows.Rep()).FindAll().Select(x => x.UF).OrderBy(x => x));
        }
    }
}
