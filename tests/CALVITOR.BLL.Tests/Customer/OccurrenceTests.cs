/*
 * Seeds one customer's order, billing and incident history into the class's databases, then runs
 * one test through it. The test reads the history lists, sends a new occurrence and an approval
 * through BLLOccurrence, and checks the operations each send queues for the server. Every test of
 * the class shares one set of HistoryRows, so the second send finds the first one's operation
 * still pending. CustomerRows.Settle follows each SaveAndSubmit before the queued rows are read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CALVITOR.CP.Controls.Helpers;
using CALVITOR.Model;
using CALVITOR.Model.ViewModels;
using CYVANIX;

namespace CALVITOR.BLL.Tests.CustomerJobs
{
    /// <summary>
    /// MERCADO ALFA's history as SyncOrder, SyncBillingDocument and SyncIncident bring it: orders
    /// (one without items, one whose change waits for approval), billing documents, incidents of
    /// two types with a described one, and incidents of another customer and organization.
    /// </summary>
    public class HistoryRows : CustomerRows
    {
        public HistoryRows()
        {
            // Three orders on 1 to 3 March; 4500000002 gets no items below, so the history drops
            // it.
            foreach (var (id, day) in new[] { ("4500000001", 1), ("4500000002", 2), ("4500000003", 3) })
                Write<WELRANO_ORDER>(new { ORDER_ID = id, CUSTOMER_ID = Alfa, SALES_ORGANIZATION_ID = SalesOrg, PARTNER_ID = Rep, DATE_CREATION = new DateTime(2024, 3, day), STATUS_ORDER_DESC = "FATURADA" });
            // The change of 4500000003 the back end holds for approval: no id yet, the original referenced.
            Write<WELRANO_ORDER>(new { ORDER_ID = "", ORDER_ID_REF = "4500000003", CUSTOMER_ID = Alfa, SALES_ORGANIZATION_ID = SalesOrg, PARTNER_ID = Rep, DATE_CREATION = new DateTime(2024, 3, 4) });
            // Order 4500000001 gets two items (100 and 50) and 4500000003 one (70). IPI is a tenth
            // of the value, so 4500000001's IPI is 10 + 5 = 15, and its ST and reduction are 2 ×
            // 2.5 = 5 and 2 × 1.5 = 3.
            foreach (var (order, position, value) in new[] { ("4500000001", "10", 100m), ("4500000001", "20", 50m), ("4500000003", "10", 70m) })
                Write<WELRANO_ORDER_ITEM>(new { ORDER_ID = order, POSITION = position, PARTNER_ID = Rep, VALUE_TOTAL = value, IPI_VALUE = value / 10, ST_VALUE = 2.5m, REDUCTION_VALUE = 1.5m });
            // The test upper-cases the status before comparing, so "Pago" counts as paid and only
            // 9000000002 stays open.
            foreach (var (id, status) in new[] { ("9000000001", "PAGO"), ("9000000002", "EM ABERTO"), ("9000000003", "Pago") })
                Write<WELRANO_BILLING_DOCUMENT>(new { BILLING_DOCUMENT_ID = id, CUSTOMER_ID = Alfa, SALES_ORGANIZATION_ID = SalesOrg, STATUS_DESC = status, VALUE_TOTAL = 10m, DATE_DUE = new DateTime(2099, 1, 1) });

            foreach (var (id, name) in new[] { ("01", "RECLAMACAO"), ("02", "SUGESTAO") })
                Write<WELRANO_INCIDENT_TYPE>(new { INCIDENT_TYPE_ID = id, NAME = name });
            // Subtypes exist only under type 01, so incident 0000000002's subtype Z has no name.
            foreach (var (id, name) in new[] { ("A", "ATRASO"), ("B", "AVARIA") })
                Write<WELRANO_INCIDENT_SUBTYPE>(new { INCIDENT_TYPE_ID = "01", INCIDENT_SUBTYPE_ID = id, NAME = name });
            // 0000000003 belongs to organization 2000 and 0000000004 to Beta, so neither is
            // listed. 0000000002 was updated on the 2nd but inserted on the 5th, so its update
            // date is not shown, and its BLOQREP status is the one approved at the end.
            foreach (var (id, customer, org, day, updated, type, subtype, status) in new[] {
                ("0000000001", Alfa, SalesOrg, 1, 4, "01", "A", "ABERTA"), ("0000000002", Alfa, SalesOrg, 5, 2, "02", "Z", "BLOQREP"),
                ("0000000003", Alfa, "2000", 6, 6, "01", "A", "ABERTA"), ("0000000004", Beta, SalesOrg, 6, 6, "01", "B", "ABERTA") })
                Write<WELRANO_INCIDENT>(new { INCIDENT_ID = id, PARTNER_ID = Partner, CUSTOMER_ID = customer, SALES_ORGANIZATION_ID = org, DATE_INSERT = new DateTime(2024, 3, day), DATE_UPDATE = new DateTime(2024, 3, updated), TYPE = type, SUBTYPE = subtype, STATUS = status, MOBILE_ID = "" });
            // Written out of sequence order and with an empty sequence 2, which the expected
            // description leaves out.
            foreach (var (sequence, text) in new[] { (3, "COM ATRASO"), (1, "CHEGOU"), (2, "") })
                Write<WELRANO_INCIDENT_TEXT_DESCRIPTION>(new { INCIDENT_ID = "0000000001", PARTNER_ID = Partner, SEQUENCE = sequence, TEXT = text, MOBILE_ID = "" });
        }
    }

    /// <summary>CustomerHistoryView, NewOccurrenceView and OccurrencesDetailsView.</summary>
    public class OccurrenceTests : IClassFixture<HistoryRows>
    {
        [Fact]
        public void HistoryIsListedAndOccurrencesSentInPieces()
        {
            CALVITORApplication app = CustomerRows.LoggedIn();
            // The customer is also set on the application.
            Customer customer = app.SelectedCustomer = new BLLCustomer(app).FindById(CustomerRows.Alfa);

            // Orders: those without items left out, those waiting for approval too; totals from the items.
            List<Order> orders = new BLLOrder(app).FindAll(customer);
            // Done before Last is taken: the expected sums (150, 15, 5, 3) are only 4500000001's,
            // so that order is last once the orders without items are gone.
            orders.RemoveAll(o => new BLLOrderItems(app).FindByOrder(o).Count == 0);
            List<OrderItem> items = new BLLOrderItems(app).FindByOrder(orders.Last());
            List<string> waiting = new BLLOrder(app).FindAllWaittingAprovalTemp(customer);
            // The assertion below shows this removes 4500000003, the order the pending change
            // references.
            orders.RemoveAll(o => waiting.Contains(o.Order_Id));
            Assert.Equal(new[] { "4500000001" }, orders.Select(o => o.Order_Id));
            Assert.Equal(new[] { 150m, 15m, 5m, 3m }, new[] { items.Sum(x => x.Value_Total), items.Sum(x => x.IPI_Value), items.Sum(x => x.ST_Value), items.Sum(x => x.Reduction_Value) });
            // Billing documents not paid.
            Assert.Equal(new[] { "9000000002" }, new BLLBillingDocument(app).FindAll(customer).FindAll(x => !x.Status_Desc.ToUpper().Equals("PAGO")).Select(b => b.Billing_Document_Id));

            // Occurrences of the customer in the organization, newest first, with their type names;
            // an update older than the insert is not shown.
            var bll = new BLLOccurrence(app);
            List<VM_Incident> occurrences = bll.FindAll(customer);
            // Empty subtype name and null update date give the two trailing spaces of the first
            // entry.
            Assert.Equal(new[] { "0000000002 SUGESTAO  ", "0000000001 RECLAMACAO ATRASO 04/03/2024" },
                occurrences.Select(o => o.Incident_Id + " " + o.Type_Description + " " + o.Subtype_Description + " " + o.Date_Update?.ToString("dd/MM/yyyy")));
            Assert.Equal("CHEGOU \nCOM ATRASO ", bll.LoadDetails(occurrences[1]).Description);

            // A new occurrence, as NewOccurrenceView fills it, with a long text and an image.
            Assert.Equal(new Dictionary<string, string> { { "01", "RECLAMACAO" }, { "02", "SUGESTAO" } }, bll.FindAllIncidentTypes());
            var occurrence = new VM_Incident { Customer = customer, Customer_Id = customer.Customer_Id, Partner_Id = app.Settings.PartnerId, Type = "01", Subtype = "B" };
            // 650 letters cycling A to Z, which must be sent as pieces of 300, 300 and 50.
            occurrence.Description = string.Concat(Enumerable.Range(0, 650).Select(i => (char)('A' + i % 26)));
            // Five characters, sent as a single piece under item 7.
            occurrence.Product_Qtd = "10 CX";
            occurrence.Sales_Organization_Id = app.SelectedSalesOrganization;
            occurrence.Date_Insert = DateTime.Now.Date;
            occurrence.Mobile_Id = MobileIdHelper.NewIdMobile(app.Settings.PartnerId);
            // A 350-character image string, sent as pieces of 300 and 50 under items 15 and 16.
            bll.SaveAndSubmit(occurrence, new List<string> { new string('i', 350) });
            CustomerRows.Settle();

            // One operation for the server: the incident's fields, the customer's partner, then
            // each text in pieces of 300 under its own item and sequence, and the reason.
            WELRANO_OPERATIONOtherOperation operation = WELRANO_OPERATIONOtherOperation.GetReplayPendingObjects().Single();
            var rows = operation.OPERATION_TABLE_IN.ToList();
            Assert.Equal(new object[] { "ZOCC", occurrence.Mobile_Id }, new object[] { operation.OPERATION_TYPE, operation.MOBILE_ID });
            Assert.Equal(new[] { "0 OP_OCC_IN CREATED_BY " + CustomerRows.Partner, "0 OP_OCC_IN TYPE 01", "0 OP_OCC_IN SUBTYPE B", "0 OP_OCC_IN PARTNER_ID " + CustomerRows.Rep },
                rows.Where(r => r.OP_TYPE_ITEM == "0" && new[] { "CREATED_BY", "TYPE", "SUBTYPE", "PARTNER_ID" }.Contains(r.PARAM)).Select(r => r.OP_TYPE_ITEM + " " + r.OP_TYPE_TAB + " " + r.PARAM + " " + r.VALUE));
            // Each item's SEQUENCE row is paired with the other row of the same item and tab; the
            // number shown is the length of that row's value.
            Assert.Equal(new[] { "1 OP_OCC_DESC_TXT 1 300", "2 OP_OCC_DESC_TXT 2 300", "3 OP_OCC_DESC_TXT 3 50", "7 OP_OCC_PROD_TXT 1 5", "15 OP_OCC_BINARY_1 1 300", "16 OP_OCC_BINARY_1 2 50" },
                rows.Where(r => r.PARAM == "SEQUENCE").Select(r => r.OP_TYPE_ITEM + " " + r.OP_TYPE_TAB + " " + r.VALUE + " " + rows.Single(t => t.OP_TYPE_ITEM == r.OP_TYPE_ITEM && t.OP_TYPE_TAB == r.OP_TYPE_TAB && t.PARAM != "SEQUENCE").VALUE.Length));
            // The TEXT pieces, taken in row order, rebuild the description exactly.
            Assert.Equal(occurrence.Description, string.Concat(rows.Where(r => r.OP_TYPE_TAB == "OP_OCC_DESC_TXT" && r.PARAM == "TEXT").Select(r => r.VALUE)));
            // A new occurrence carries an empty reason.
            Assert.Equal("0 OP_TYPE_REASON REASON ", rows.Where(r => r.PARAM == "REASON").Select(r => r.OP_TYPE_ITEM + " " + r.OP_TYPE_TAB + " " + r.PARAM + " " + r.VALUE).Single());

            // Listed and opened before the server answers: waiting, its text read back by its mobile id.
            VM_Incident sent = bll.FindAll(customer).Single(o => o.Mobile_Id == occurrence.Mobile_Id);
            Assert.Equal(new object[] { "AGUARDANDO SINCRONIZAÇÃO", "RECLAMACAO", "AVARIA" }, new object[] { sent.Status, sent.Type_Description, sent.Subtype_Description });
            // Read back locally as the same 300-character pieces, each followed by a space.
            Assert.Equal(string.Concat(occurrence.Description.Chunk(300).Select(c => new string(c) + " ")), bll.LoadDetails(sent).Description);
            Assert.True(new BLLReturns(app).HasReturn(occurrence.Mobile_Id));

            // OccurrencesDetailsView: the representative approves the occurrence blocked for him.
            VM_Incident blocked = bll.LoadDetails(occurrences[0]);
            // The partner type ZR comes from the first download and the status from the seeded
            // incident.
            Assert.Equal(new object[] { "ZR", "BLOQREP" }, new object[] { new BLLPartner(app).FindById(app.Settings.PartnerId).Type, blocked.Status });
            bll.SaveAndSubmit(blocked, new List<string>(), "AP");
            CustomerRows.Settle();
            // Two operations are now pending, the new occurrence's with an empty reason and the
            // approval's with "AP".
            Assert.Equal(new[] { "", "AP" }, WELRANO_OPERATIONOtherOperation.GetReplayPendingObjects().Select(o => o.OPERATION_TABLE_IN.Single(r => r.PARAM == "REASON").VALUE));
            // Once queued, the approved occurrence shows as waiting for synchronization.
            Assert.Equal("AGUARDANDO SINCRONIZAÇÃO", bll.LoadDetails(blocked).Status);
        }
    }
}
