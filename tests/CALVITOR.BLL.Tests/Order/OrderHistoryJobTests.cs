/*
 * Drives the business-layer order calls in the sequence the history and invoice screens make them,
 * against rows from the shared OrderRows fixture. The first test takes the customer's newest order
 * through listing, detail loading, Excel export, invoice lookup and editing into a draft. It then
 * rebuilds the older order as the customer's draft and checks the repriced items. Its steps share
 * one application object and the stored drafts, so their order matters. The second test writes one
 * more order and checks that the per-product history adds up the quantities of each order.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using CALVITOR.BLL.Tests.DataLayer;
using CALVITOR.BLL.Tests.Reports;
using CALVITOR.CP.Controls.Helpers;
using CALVITOR.Model;
using CYVANIX;
using OfficeOpenXml;
using static System.FormattableString;

namespace CALVITOR.BLL.Tests.OrderJobs
{
    /// <summary>
    /// Order history and invoices: CustomerHistoryView, OrderDetailsView, InvoiceDocumentListView and
    /// InvoiceDocumentDetailsView; and OrderCopyView, which copies an order of the history.
    /// </summary>
    public class OrderHistoryJobTests : IClassFixture<OrderRows>
    {
        /// <summary>
        /// One fixture instance, created by xUnit and shared by both tests in this class.
        /// </summary>
        private readonly OrderRows rows;

        public OrderHistoryJobTests(OrderRows rows)
        {
            this.rows = rows;
        }

        [Fact]
        public void AnOrderOfTheHistoryIsShownExportedInvoicedEditedAndCopied()
        {
            CALVITORApplication app = rows.Application;
            Customer customer = app.SelectedCustomer = new BLLCustomer(app).RetrieveCustomerDetails(new Customer { Customer_Id = OrderRows.Cust });
            var bll = new BLLOrder(app);

            // CustomerHistoryView lists the orders, newest first; the one opened (OrderAnalyticView.OrderWaitingForApproval).
            List<Order> orders = bll.FindAll(customer);
            // So orders[0] is 0000000502, the order edited below, and orders[1] is 0000000501, the
            // order copied later.
            Assert.Equal(new[] { "0000000502", "0000000501" }, orders.Select(x => x.Order_Id));
            Order order = bll.LoadOrderDetails(orders[0]);
            // order.Customer is re-read by id with its details, because FindTempByCustomer and
            // CreateTempOrderEdit below take order.Customer.
            order.Customer = new BLLCustomer(app).RetrieveCustomerDetails(new BLLCustomer(app).FindById(order.Customer_Id));

            // OrderDetailsView: who may send it, then the details with the products.
            Assert.Equal(new[] { "SEND" }, new BLLAuthorization(app).FindByAuthCode("AUTH_OBCO_ORDER").Select(x => x.AUTH_ACTION_CODE));
            Assert.Equal(new[] { "ZVMI" }, new BLLSetup().FindKey("ORDER_DOC_TYPE_EDIT"));
            // Products are loaded on top of a fresh detail load; the next asserts read both header
            // names and each item's Product.
            order = bll.LoadProductDetails(bll.LoadOrderDetails(order));
            Assert.Equal("30 DIAS TABELA PADRAO FABRICA SP VENDA CIF REPRESENTANTE", $"{order.PaymentCondition.Name} {order.PriceList.Name} {order.CenterSupplier.Name} {order.OrderType.Name} {order.OrderFreight.Order_Freight_Id} {order.Partner.Name}");
            Assert.Equal(new[] { "10002 BISCOITO MAISENA True", "10001 BISCOITO AGUA True" }, order.OrderItems.Select(x => $"{x.Product_Id} {x.Product.Name} {x.IsAvailable}"));

            // Its export to Excel, with the discounts, from the template shipped beside the program
            // (the logo, drawn with GDI+, is not shipped here).
            string file = Path.Combine(ReportFiles.Temp, "order.xlsx");
            Dictionary<string, object> dict = BLLReportDictionaries.OrderReportDictionary(app, order, BLLReportDictionaries.TemplateType.Excel, true, ReportFiles.Logos, false);
            var report = new TemplateHelper.ReportOperationsHelper();
            report.GenerateExcel(dict, file, Path.Combine(ReportFiles.Templates, "order_template.xlsx"), new EXCEL_TEMPLATE { ItemRowSize = 30, ImageLogoPath = Path.Combine(ProgramFolder.Path, "Assets", "Images", "launchImage.png") }, null, 2);
            // RemoveLine works on the file GenerateExcel has just written, dropping rows marked
            // #RM_1#, so it must come after generation.
            report.RemoveLine(file, "#RM_1#", true);
            using (var excel = new ExcelPackage(new FileInfo(file)))
            {
                // Each row's texts, a merged range's once.
                ExcelWorksheet sheet = excel.Workbook.Worksheets[0];
                // Only the top-left cell of a merged range is kept: a cell B5 inside merge A5:D5
                // gets "A5:D5", which does not start with "B5:", while A5 does. Kept cells are
                // grouped by row and joined with spaces.
                List<string> lines = sheet.Cells.Where(c => c.Text != "" && (!c.Merge || sheet.MergedCells[c.Start.Row, c.Start.Column].StartsWith(c.Address + ":")))
                    .GroupBy(c => c.Start.Row).Select(r => string.Join(" ", r.Select(c => c.Text))).ToList();
                // Subset lets other sheet lines exist. The :c and :N2 values follow the current
                // culture. TOTAL BRUTO is list price times quantity, 12.50 × 18 + 10.00 × 6 = 285,
                // and each item total is net unit times quantity: 10.69 × 18 = 192.42 and 8.55 × 6
                // = 51.30.
                Assert.Subset(new HashSet<string>(lines), new HashSet<string> { "RAZÃO SOCIAL: MERCADO BOM PRECO", "REPRESENTANTE: 12345 - REPRESENTANTE", $"DESC. LISTA: {10m:N2}%", $"TOTAL BRUTO: {285m:c}",
                    $"000010 10002 BISCOITO MAISENA CX 6 0/18 {12.5m:c} {0m:N2} {0m:N2} {10.69m:c} {10.69m:c} {0m:N2} {0m:N2} {0m:N2} {192.42m:c}",
                    $"000020 10001 BISCOITO AGUA CX 6 0/6 {10m:c} {0m:N2} {0m:N2} {8.55m:c} {8.55m:c} {0m:N2} {0m:N2} {0m:N2} {51.3m:c}" });
            }

            // InvoiceDocumentListView: the invoices of the order, one opened (its items by position);
            // InvoiceDocumentDetailsView's export values.
            InvoiceDocument invoice = new BLLInvoiceDocument(app).FindByOrder_ID(order.Order_Id).Single();
            Assert.Equal(255.906m, invoice.Value_Total);
            invoice = new BLLInvoiceDocumentItem(app).LoadInfo(invoice, order);
            Assert.Equal("30 DIAS MERCADO BOM PRECO PEDIDO 502 TRANSPORTES RAPIDO", $"{invoice.PaymentCondition.Name} {invoice.Customer.Name_Company} {invoice.Observation} {invoice.Transport.Single().Transport_Desc}");
            // Invariant keeps the decimal quantities culture-free; the billed 18 and 6 equal the
            // ordered quantities.
            Assert.Equal(new[] { "000010 10002 18", "000020 10001 6" }, invoice.InvoiceItems.Select(x => Invariant($"{x.Item_Position} {x.Product_Id} {x.Quantity_Billed}")));
            Dictionary<string, object> nf = BLLReportDictionaries.NFReportDictionary(app, invoice, app, ReportFiles.Logos);
            // #ORDER_SAP# carries the id unpadded, and 243.72 is the two item totals, 192.42 +
            // 51.30.
            Assert.Equal(new object[] { "90000002", "502", "CIF", "TRANSPORTES RAPIDO", $"{243.72m:c}" }, new[] { "#NFE_NUMBER#", "#ORDER_SAP#", "#SHIPPING_TYPE#", "#CARRIER_NAME#", "#VALUE_TOTAL_PRODUCTS#" }.Select(k => nf[k]));

            // EDITAR: the customer has no draft, so the order becomes his draft in edit, priced anew.
            Assert.Null(bll.FindTempByCustomer(order.Customer, true));
            // Runs only after the null check above has shown that no draft exists.
            bll.CreateTempOrderEdit(order);
            Order draft = bll.FindTempByCustomer(order.Customer, true);
            // The draft points back to 502 through Order_Id_Ref, with status 98, and gets a
            // Mobile_Id other than the source's M0000000502.
            Assert.Equal("0000000502 98 EDITADA False", $"{draft.Order_Id_Ref} {draft.Status_Order} {draft.Status_Order_Desc} {draft.Mobile_Id == "M0000000502"}");
            // Each ICMS value is 18% of its item total: 192.42 × 0.18 = 34.6356 and 51.30 × 0.18 =
            // 9.234.
            Assert.Equal(new[] { "10002 18 192.42 34.6356", "10001 6 51.30 9.234" }, draft.OrderItems.Select(x => Invariant($"{x.Product_Id} {x.Quantity_Purchased:0} {x.Value_Total:0.00} {x.ICMS_Value}")));

            // CustomerHistoryView's COPIAR of the older order, OrderCopyView: its choices, its
            // discounts kept, the draft replaced (SUBSTITUIR), the items priced anew with today's
            // item discounts (ADEQUAR).
            Order copy = bll.LoadOrderDetails(orders[1]);
            copy.Customer = new BLLCustomer(app).RetrieveCustomerDetails(copy.Customer);
            copy.Customer.ActiveOrder = copy;
            Assert.Equal("1001 ZBON,ZVMI 01 Z030,Z060", string.Join(" ", new BLLCenterSupplier(app).FindByParams(copy).Single().Center_Supplier_Id, string.Join(",", new BLLDocumentType(app).FindByParams(copy, app.Settings).Select(x => x.Document_Type_Id)),
                new BLLPriceList(app).FindByParams(copy).Single().Price_List_Id, string.Join(",", new BLLPaymentCondition(app).FindByParams(copy).Select(x => x.Payment_Condition_Id))));
            Assert.True(bll.HasOrderBonus(copy.Customer));
            // The draft made by the edit above is still there, which is why it is cleared next.
            Assert.Equal("0000000502", bll.FindTempByCustomer(copy.Customer, true).Order_Id_Ref);
            new BLLProduct(app).VerifyMaxQuantityAllowedInCart(copy, 0);
            // The existing draft is removed before the copy is saved as the new one.
            bll.ForceClearAllTemps(copy.Customer.Customer_Id);
            // The same Customer object whose ActiveOrder was set to copy, so the item
            // recalculations below work on the copy.
            Customer context = copy.Customer;
            (string source, copy.Mobile_Id, copy.Order_Id) = (copy.Order_Id, MobileIdHelper.NewIdMobile(copy.Partner_Id), "");
            bll.SaveTemp(copy, false, false);
            // Items are read from the stored source by its old id, because copy.Order_Id is now
            // empty.
            copy.OrderItems = new ObservableCollection<OrderItem>(new BLLOrderItems(app).FindByOrder(new Order { Order_Id = source, Partner_Id = copy.Partner_Id }));
            var items = new BLLOrderItems(app);
            for (int i = 0; i < copy.OrderItems.Count; i++)
            {
                OrderItem item = copy.OrderItems[i];
                (item.Surrogatekey, item.Order_Id, item.Mobile_Id) = (0, "", copy.Mobile_Id);
                item.Product = new BLLProduct(app).FindById(copy.Sales_Organization_Id, item.Product_Id, true, copy.Center_Supplier_Id).First();
                (item.Discount, item.DiscountItem, item.Additional, item.DiscountAdditional) = (0, null, 0, null);
                // Passed by ref and reset to zero for each item.
                decimal initial = 0;
                items.CalculateValues(copy, ref item, context, ref initial, 0);
                var blocked = new List<string>();
                items.CreateNewOrderItem(context, ref item, ref blocked, false, false, true);
                // The by-ref calls may replace item, so it is written back into the collection.
                copy.OrderItems[i] = item;
            }
            items.RecalculateItems(ref context);
            items.SaveTempItems(context, copy);
            bll.SaveTemp(copy, false, false);
            // The active order is reloaded after the header and items are saved; the recalculation
            // and save that follow use the reloaded items.
            context.ActiveOrder = bll.LoadOrderDetails(context.ActiveOrder);
            items.RecalculateItems(ref context);
            items.SaveTempItems(context, context.ActiveOrder.OrderItems.ToList());
            draft = bll.FindTempByCustomer(copy.Customer, true);
            // The header line comes first through Prepend. The single item is 10.69 × 12 = 128.28,
            // with ICMS 128.28 × 0.18 = 23.0904.
            Assert.Equal(new[] { "True 98 10 5 0", "10002 12 10.69 128.28 23.0904" }, draft.OrderItems.Select(x => Invariant($"{x.Product_Id} {x.Quantity_Purchased:0} {x.Value} {x.Value_Total} {x.ICMS_Value}"))
                .Prepend(Invariant($"{draft.Mobile_Id == copy.Mobile_Id} {draft.Status_Order} {draft.Discount_Price_List} {draft.Discount_Pay_Cond} {draft.Discount_Customer}")));
        }

        // ProductInformationView's history of a product: one line per order (its id unpadded), the
        // quantities of the order's rows of the product added up.
        [Fact]
        public void TheProductHistorySumsTheRowsOfEachOrder()
        {
            // A customer without fixture orders, so its history holds only the order written here.
            const string other = "0000100002";
            OrderRows.Write<WELRANO_ORDER>(new { ORDER_ID = "0000000503", MOBILE_ID = "M0000000503", CUSTOMER_ID = other, PARTNER_ID = DataLayerFixture.Partner,
                SALES_ORGANIZATION_ID = DataLayerFixture.SalesOrg, TYPE_DOCUMENT = "ZVMI", PAYMENT_CONDITION_ID = "Z030", DATE_CREATION = DateTime.Today.AddDays(-90) });
            // Two rows of the same product in one order, 6 and 12 units, which the history must
            // report as one line of 18.
            foreach (var (pos, qty) in new[] { ("000010", 6m), ("000020", 12m) })
                OrderRows.Write<WELRANO_ORDER_ITEM>(new { ORDER_ID = "0000000503", MOBILE_ID = "M0000000503", POSITION = pos, PARTNER_ID = DataLayerFixture.Partner, PRODUCT_ID = "10003", QUANTITY_PURCHASED = qty });

            List<Order> history = new BLLOrder(rows.Application).RetrieveOrdersByProduct(new Customer { Customer_Id = other }, "10003");
            // 0000000503 comes back as 503, with the two rows merged into one item.
            Assert.Equal(new[] { "503 18" }, history.Select(x => Invariant($"{x.Order_Id} {x.OrderItems.Single().Quantity_Purchased:0}")));
        }
    }
}
