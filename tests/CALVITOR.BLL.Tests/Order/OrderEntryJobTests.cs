using System.Collections.Generic;
using System.Linq;
using CALVITOR.Model;
using CYVANIX;
using static System.FormattableString;

namespace CALVITOR.BLL.Tests.OrderJobs
{
    /// <summary>
    /// Order entry: OrderView with ProductInformationView, OrderQuickProduct, OrderInformationsView,
    /// OrderBonificationView and OrderSuggestionView, up to sending the order.
    /// </summary>
    public class OrderEntryJobTests : IClassFixture<OrderRows>
    {
        private readonly OrderRows rows;

        public OrderEntryJobTests(OrderRows rows)
        {
            this.rows = rows;
        }

        [Fact]
        public void AnOrderIsBuiltPricedTaxedBonifiedAndQueuedForUpload()
        {
            CALVITORApplication app = rows.Application;
            Customer customer = rows.NewOrder();
            Order order = customer.ActiveOrder;
            var items = new BLLOrderItems(app);

            // LoadOrderView's choices, and the six discounts OrderClear took (value: limits).
            Assert.Equal(new[] { "ZBON", "ZVMI" }, new BLLDocumentType(app).FindByParams(order, app.Settings).Select(x => x.Document_Type_Id));
            Assert.Equal(new[] { "01" }, new BLLPriceList(app).FindByParams(order).Select(x => x.Price_List_Id));
            Assert.Equal(new[] { "Z030", "Z060" }, new BLLPaymentCondition(app).FindByParams(order).Select(x => x.Payment_Condition_Id));
            Assert.Equal(new[] { "10:5-15", "5:0-5", "0:0-99.99", "0:0-18", "2:0-99.99", "0:0-99.99" }, Discounts(order));

            // ProductInformationView adds 12 of 10001 and 6 of 10003. 10 less 10 %, 5 %, 2 % and
            // the item's 3 % is 8.13; taxes on the total: ICMS 18 %, IPI 5 % (F1 only), PIS, COFINS;
            // 18.7 % below the price earns the 2 % commission, of which the factor 4 leaves 0.4 %.
            OrderItem first = AddItem(customer, "10001", 12);
            OrderItem second = AddItem(customer, "10003", 6);
            Assert.Equal(new[] { "8.13 97.56 17.5608 4.878 1.60974 7.41456 1.9512 0.39024", "6.7 40.2 7.236 0 0.6633 3.0552 0.804 0.1608" },
                new[] { first, second }.Select(i => Invariant($"{i.Value:0.####} {i.Value_Total:0.####} {i.ICMS_Value:0.#####} {i.IPI_Value:0.#####} {i.PIS_Value:0.#####} {i.COFINS_Value:0.#####} {i.Comission:0.#####} {i.Recompense:0.#####}")));

            // OrderQuickProduct: 4 % typed in 10001's discount cell, carried to the item, the row recalculated.
            first.DiscountItem.Value = 4;
            decimal current = first.Value;
            new BLLOrder(app).UpdateDiscountsInItems(ref customer, false);
            items.CalculateValues(order, customer, ref first, ref current, 0);
            Assert.Equal("4 8.04 96.48", Invariant($"{first.Discount} {first.Value} {first.Value_Total}"));

            // OrderView: payment condition 30/60, which has no discount; the discounts are read
            // again, the taxes dropped, the items recalculated.
            order.Payment_Condition_Id = "Z060";
            rows.FillDiscounts(customer);
            order.OrderItems.ToList().ForEach(x => x.Tax = null);
            Recalculate(customer);
            Assert.Equal(new[] { "10:5-15", "0:0-99.99", "0:0-99.99", "0:0-18", "2:0-99.99", "0:0-99.99" }, Discounts(order));
            Assert.Equal(new[] { "8.47 101.64 18.2952", "7.06 42.36 7.6248" }, order.OrderItems.Select(i => Invariant($"{i.Value} {i.Value_Total} {i.ICMS_Value}")));

            // OrderInformationsView: freight of 5 % and a note for the invoice; each item carries
            // its freight, which the taxes include.
            order.OrderFreight = new BLLOrderFreight(app).FindAll().Find(x => x.Order_Freight_Id == "ZFRP");
            order.Shipping = order.OrderFreight.Order_Freight_Id;
            order.Shipping_Type = order.OrderFreight.Type;
            order.Shipping_Value = order.OrderFreight.Value = 5;
            order.InvoiceObs = "ENTREGAR PELA MANHA";
            new BLLOrder(app).SaveTemp(order, false, false);
            Recalculate(customer);
            Assert.Equal(new[] { "5.08 19.2096", "2.12 8.0064" }, order.OrderItems.Select(i => Invariant($"{i.Shipping_Value} {i.ICMS_Value}")));

            // OrderBonificationView: the bonus catalogue (10003 is not given), 6 of 10001 given,
            // applied. 50.82 of bonus beside 144.00 of sale is 26.086 % off the sale items.
            Assert.True(new BLLOrder(app).HasOrderBonus(customer));
            Assert.Equal(new[] { "10001", "10002" }, new BLLProduct(app).FindProductsByCustomer(customer, true, true).Select(x => x.Product_Id));
            var bonus = new List<OrderItem>();
            bonus.Add(AddItem(customer, "10001", 6, true, bonus));
            var toRemove = new List<string>();
            items.ApplyBonification(ref customer, ref toRemove, ref bonus, true);
            order = customer.ActiveOrder = new BLLOrder(app).LoadOrderDetails(customer.ActiveOrder);
            Assert.Equal(26.086m, order.Discount_Bonus);
            Assert.Equal(new[] { "10001: 6.26 75.12 8.47", "10003: 5.22 31.32 7.06", "10001:X 6.26 37.56 8.47" }, Lines(order));

            // OrderSuggestionView: the history suggests 10001 (in the order) and 10002; its last
            // quantity of 10002 is added, the bonus share falls to 12.92 %.
            order.SuggestionDocTypes = new BLLDocumentType(app).FindByParamsforSuggestion(order, app.Settings);
            List<Product> products = new BLLProduct(app).FindProductsByCustomer(customer, true, false, false).FindAll(x => x.Value > 0);
            List<Suggestion> suggestions = new BLLOrder(app).SuggestionsByCustomer(customer, products);
            Assert.Equal(new[] { "10001 6 8.55 6/6/6 10 True", "10002 18 10.69 15/15/15 10 False" },
                suggestions.Select(x => Invariant($"{x.Product.Product_Id} {x.LastOrderQuantity} {x.LastOrderPrice} {x.Average6}/{x.Average12}/{x.Average24} {x.DefaultProjection} {x.IsInOrder}")));
            // The view's binding reads DefaultAverage12 again when its change is raised: one event, no loop.
            int raised = 0;
            suggestions[1].PropertyChanged += (s, e) => { if (e.PropertyName == nameof(Suggestion.DefaultAverage12) && ++raised < 5) _ = suggestions[1].DefaultAverage12; };
            Assert.Equal(18m, suggestions[1].DefaultAverage12);
            Assert.Equal(1, raised);
            suggestions.ForEach(x => x.Projection = x.LastOrderQuantity);
            items.AddSuggestions(ref customer, ref suggestions);
            Recalculate(customer);
            order = customer.ActiveOrder = new BLLOrder(app).LoadOrderDetails(customer.ActiveOrder);
            Assert.Equal(12.92m, order.Discount_Bonus);
            Assert.Equal(new[] { "10001: 7.37 88.44 8.47", "10003: 6.14 36.84 7.06", "10001:X 7.37 44.22 8.47", "10002: 9.6 172.8 11.03" }, Lines(order));

            // The autosave, then ENVIAR: the order released and its create queued for the upload.
            new BLLOrder(app).SaveTemp(order, false);
            Assert.Equal("98 EDITADA 0 0.021 7", Row(order, r => Invariant($"{r.STATUS_ORDER} {r.STATUS_ORDER_DESC} {r.STATUS_SYNC} {r.CUBAGE} {r.VOLUME}")));
            new BLLOrder(app).SaveAndSubmit(app.Settings, customer, "");
            Assert.Equal("97 AGUARDANDO 02", Row(order, r => $"{r.STATUS_ORDER} {r.STATUS_ORDER_DESC} {r.STATUS_SYNC}"));
            WELRANO_ORDEROtherOperation op = WELRANO_ORDEROtherOperation.GetPendingObjects().Single();
            WELRANO_ORDER_HEADER_IN h = op.ORDER_HEADER_IN;
            Assert.Equal($"{order.Mobile_Id} VENDA ZVMI 1000 10 01 01 Z060 CIF {DataLayer.DataLayerFixture.Partner}",
                $"{op.MOBILE_ID} {op.TYPE_ORDER} {h.DOC_TYPE} {h.SALES_ORG} {h.DISTR_CHAN} {h.DIVISION} {h.PRICE_LIST} {h.PMNTTRMS} {h.INCOTERMS1} {h.CREATED_BY}");
            Assert.Equal(new[] { "000010 10001 12 ", "000020 10003 6 ", "000030 10001 6 30", "000040 10002 18 " },
                op.ORDER_ITEMS_IN.Select(x => Invariant($"{x.ITM_NUMBER} {x.MATERIAL} {x.TARGET_QTY} {x.CSTCNDGRP3}")));
            Assert.Equal(new[] { "000010 12", "000020 6", "000030 6", "000040 18" }, op.ORDER_SCHEDULES_IN.Select(x => Invariant($"{x.ITM_NUMBER} {x.REQ_QTY}")));
            // Per item the discounts and the commission (percent × 10); for the order the free and
            // bonus discounts and the freight.
            Assert.Equal(4 * 7 + 3, op.ORDER_CONDITIONS_IN.Count);
            Assert.Equal(new[] { "000010 ZD01 100", "000010 ZD02 0", "000010 ZD03 0", "000010 ZDCL 20", "000010 ZD05 40", "000010 ZA01 0", "000010 ZCOM 20", " ZD04 0", " ZD06 129.2", " ZFRP 5" },
                op.ORDER_CONDITIONS_IN.Where(x => x.ITM_NUMBER == "000010" || string.IsNullOrEmpty(x.ITM_NUMBER)).Select(x => Invariant($"{x.ITM_NUMBER} {x.COND_TYPE} {x.COND_VALUE:0.##}")));
            Assert.Equal(new[] { "AG " + OrderRows.Cust, "ZR " + DataLayer.DataLayerFixture.Partner }, op.ORDER_PARTNERS.Select(x => $"{x.PARTN_ROLE} {x.PARTN_NUMB}"));
            Assert.Equal(new[] { "M001", "Z002 ENTREGAR PELA MANHA" }, op.ORDER_TEXT.Select(x => x.TEXT_ID == "M001" ? x.TEXT_ID : $"{x.TEXT_ID} {x.TEXT_LINE}"));
            // Then the order group synchronized, and the entry its answer will come back to.
            Assert.True(new BLLSynchronization(app).SynchronizeGroup("SyncOrder", true));
            new BLLReturns(app).Save(order.Mobile_Id, "ORDER", order.Mobile_Id, order.Customer.Name_Company);
            Assert.True(new BLLReturns(app).HasReturnTemp("ORDER"));
        }

        // OrderView's ENVIAR for a pre-customer (id = the CNPJ's first ten digits) when the sync
        // brought no SYNC_WAITCUST_* entries: the view gets its error, no order row is saved.
        [Fact]
        public void SendingAPreCustomerOrderWithoutItsWaitStatusFails()
        {
            Customer customer = rows.NewOrder();
            customer.Customer_Id = customer.ActiveOrder.Customer_Id = customer.CNPJ.Substring(0, 10);

            Assert.Equal("order_wait_customer", Assert.Throws<System.Exception>(() => new BLLOrder(rows.Application).SaveTemp(customer.ActiveOrder, true)).Message);
            Assert.DoesNotContain(WELRANO_ORDER.FindByORDER_ID_INDEX(""), x => x.MOBILE_ID == customer.ActiveOrder.Mobile_Id);
        }

        // Freight per item (ZFRP, a percentage of the item, is the job's): none for CIF; for ZFRV
        // the order's value shared by the items' totals (97.56 and 40.20: 70.82 % and 29.18 %).
        [Theory]
        [InlineData("CIF", 0, 0, 0)]
        [InlineData("ZFRV", 80, 56.66, 23.34)]
        public void FreightIsChargedOnTheItems(string freight, double value, double first, double second)
        {
            Customer customer = rows.NewOrder();
            AddItem(customer, "10001", 12);
            AddItem(customer, "10003", 6);
            Order order = customer.ActiveOrder;
            order.OrderFreight = new BLLOrderFreight(rows.Application).FindAll().Find(x => x.Order_Freight_Id == freight);
            (order.Shipping, order.Shipping_Type, order.Shipping_Value) = (freight, order.OrderFreight.Type, (decimal)value);

            Recalculate(customer);

            Assert.Equal(new[] { (decimal)first, (decimal)second }, order.OrderItems.Select(x => x.Shipping_Value));
        }

        // The commission rows: 5 % up to 30 days and 10 % below the price (both limits included),
        // else 2 % at any term up to 99 %, else none.
        [Theory]
        [InlineData("Z030", 10, 5)]
        [InlineData("Z030", 10.5, 2)]
        [InlineData("Z060", 0, 2)]
        [InlineData("Z030", 99.5, 0)]
        public void CommissionDependsOnTheTermAndTheDiscountBelowThePrice(string condition, double discount, double expected)
        {
            Customer customer = rows.NewOrder();
            customer.ActiveOrder.PaymentCondition = new BLLPaymentCondition(rows.Application).FindById(condition);
            var item = new OrderItem { Product = new BLLProduct(rows.Application).FindById(DataLayer.DataLayerFixture.SalesOrg, "10001").Single() };

            Assert.Equal((decimal)expected, new BLLGenericDataPricing(rows.Application).GetCommission(customer, item, (decimal)discount));
        }

        private static IEnumerable<string> Discounts(Order o) =>
            new[] { o.Discount01, o.Discount02, o.Discount03, o.Discount04, o.Discount05, o.Discount06 }.Select(d => Invariant($"{d.Value:0.##}:{d.LimitMin:0.##}-{d.LimitMax:0.##}"));

        private static IEnumerable<string> Lines(Order o) => o.OrderItems.Select(i => Invariant($"{i.Product_Id}:{i.Bonus} {i.Value} {i.Value_Total} {i.Value_Without_Bonus}"));

        private static string Row(Order o, System.Func<WELRANO_ORDER, string> show) => show(WELRANO_ORDER.FindByORDER_ID_INDEX("").Single(x => x.MOBILE_ID == o.Mobile_Id));

        /// <summary>OrderView.RecalculateOrderItems.</summary>
        private void Recalculate(Customer customer)
        {
            new BLLOrderItems(rows.Application).RecalculateItems(ref customer);
            new BLLOrderItems(rows.Application).SaveTempItems(customer, customer.ActiveOrder.OrderItems.ToList());
        }

        /// <summary>
        /// ProductInformationView: the item built, its quantity typed (CalculateValues, a bonus item
        /// priced without the bonus discount), ADICIONAR (a bonus item is kept by the bonus view).
        /// </summary>
        private OrderItem AddItem(Customer customer, string productId, decimal quantity, bool bonus = false, List<OrderItem> bonusItems = null)
        {
            CALVITORApplication app = rows.Application;
            var item = new OrderItem { Product_Id = productId };
            var blocked = new List<string>();
            decimal initial = 0, bonusDiscount = customer.ActiveOrder.Discount_Bonus;
            new BLLOrderItems(app).CreateNewOrderItem(customer, ref item, ref blocked, false, bonus, false, bonusItems);
            item.Quantity_Purchased = quantity;
            if (bonus)
                customer.ActiveOrder.Discount_Bonus = 0;
            new BLLOrderItems(app).CalculateValues(customer.ActiveOrder, customer, ref item, ref initial, 0);
            customer.ActiveOrder.Discount_Bonus = bonusDiscount;
            new BLLProduct(app).VerifyMaxQuantityAllowedInCart(customer.ActiveOrder, 1);
            item.Partner_Id = customer.ActiveOrder.Partner_Id;
            item.Product_Multiple = item.Product.Multiple;
            item.Cubage = item.Product.Cubage / 1000000 * item.Quantity_Purchased;
            item.Volume = item.Quantity_Purchased / item.Product_Multiple;
            item.Additional = item.DiscountAdditional.Value;
            item.Discount = item.DiscountItem.Value;
            if (bonus)
                item.Bonus = "X";
            else
                new BLLOrderItems(app).SaveTemp(customer, item);
            return item;
        }
    }
}
