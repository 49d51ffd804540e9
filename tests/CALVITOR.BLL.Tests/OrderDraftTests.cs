/*
 * Runs BLLOrder.SaveTemp, BLLOrderObs.SaveObsById and BLLOrderItems.AjustPosition against a
 * CYVANIX database and reads the written rows back through the generated finders.
 * OrderDatabaseFixture, made once for the test class, recreates the database, registers the Order
 * and OrderItem maps, gives the key generator its id range and writes the status texts that drafts
 * take. NewOrder gives each order its own mobile id from a static counter, because rows from every
 * case stay in the one database and are found again by that id.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using AutoMapper;
using CALVITOR.CP.Controls.Helpers;
using CALVITOR.BLL.Tests.DataLayer;
using CALVITOR.Model;
using com.sybase.afx.db;
using CYVANIX;
using Sybase.Persistence;

namespace CALVITOR.BLL.Tests
{
    /// <summary>
    /// Creates the CYVANIX database in the test folder, with the key range and the setup rows a
    /// sync brings for the order status texts, and the order maps the program registers.
    /// </summary>
    public class OrderDatabaseFixture
    {
        public OrderDatabaseFixture()
        {
            // An existing database is deleted first, so rows from an earlier run cannot be found
            // by the queries below.
            if (CYVANIXDB.DatabaseExists())
                CYVANIXDB.DeleteDatabase();
            CYVANIXDB.CreateDatabase();
            Mapper.Reset();
            Mapper.Initialize(cfg =>
            {
                // Only model-to-row maps are registered, replacing AutoMapper's static
                // configuration as OrderRows also does.
                cfg.CreateMap<Order, WELRANO_ORDER>().IgnoreAllNonExisting();
                cfg.CreateMap<OrderItem, WELRANO_ORDER_ITEM>().IgnoreAllNonExisting();
            });
            // The id range a first sync hands to the device's key generator.
            new KeyGenerator { RemoteId = "TEST", BatchId = 1, FirstId = 1, NextId = 1, LastId = 1000000 }.Create();
            // Read as TYPE, VALUE pairs; the theory's expected descriptions EDITADA, AGUARDANDO
            // and AGUARDANDO CLIENTE are these values, while NÃO ENVIADA is none of them.
            foreach (string[] setup in new[] { "SYNC_EDIT_DESC", "EDITADA", "SYNC_WAIT", "97", "SYNC_WAIT_DESC", "AGUARDANDO", "SYNC_WAITCUST_DESC", "AGUARDANDO CLIENTE",
                "SYNC_WAITCUST_COLOR", "#FF0" }.Chunk(2))
                DataLayerFixture.Write<WELRANO_SETUP>(new { TYPE = setup[0], VALUE = setup[1] });
        }
    }

    public class OrderDraftTests : IClassFixture<OrderDatabaseFixture>
    {
        /// <summary>
        /// The counter is static because xUnit makes a new class instance for each case; it counts
        /// up across cases, giving M1, M2 and so on.
        /// </summary>
        private static int next;

        // (stored status, items, isEdit, send, customer id) -> status, description and sync status of the saved row.
        [Theory]
        [InlineData("", 1, false, false, "C1", "98", "EDITADA", "0")]
        [InlineData("", 0, false, false, "C1", "0", "NÃO ENVIADA", "0")]
        [InlineData("", 2, true, false, "C1", "98", "EDITADA", "0")]
        [InlineData("08", 0, false, false, "C1", "0", "EDITADA", "0")]
        [InlineData("06", 1, false, false, "C1", "06", "", "0")]
        [InlineData("", 1, false, true, "C1", "97", "AGUARDANDO", "02")]
        [InlineData("", 1, false, true, "", "99", "AGUARDANDO CLIENTE", "02")]
        public void SaveTempMovesTheDraftThroughItsStatuses(string status, int items, bool isEdit, bool send, string customerId, string expectedStatus, string expectedDesc, string expectedSync)
        {
            // Each item has cubage 0.5 and 24 units in packs of 6.
            Order order = NewOrder(status, customerId, Enumerable.Range(0, items).Select(i => new OrderItem { Cubage = 0.5m, Quantity_Purchased = 24, Product_Multiple = 6 }).ToArray());

            // SaveTemp takes send before isEdit, the reverse of the theory's parameter order.
            Order saved = new BLLOrder(OrderArithmeticTests.App()).SaveTemp(order, send, isEdit);

            // Every draft has an empty Order_Id, so the mobile id is what picks out this case's
            // row.
            WELRANO_ORDER row = WELRANO_ORDER.FindByORDER_ID_INDEX("").Find(x => x.MOBILE_ID == order.Mobile_Id);
            Assert.Equal(new[] { expectedStatus, expectedDesc, expectedSync }, new[] { row.STATUS_ORDER, row.STATUS_ORDER_DESC, row.STATUS_SYNC });
            // Totals: cubage adds up, volume counts packs (24 units in packs of 6 make 4).
            Assert.Equal(new[] { 0.5m * items, 4m * items }, new[] { saved.Cubage, saved.Volume });
        }

        // 1100 characters are kept as chunks 0, 1 and 2 of 528, 528 and 44 characters.
        [Fact]
        public void ObservationsAreStoredIn528CharacterChunks()
        {
            Order order = NewOrder("", "C1");
            // The letters cycle from a to z, so any lost, doubled or shifted character changes the
            // joined text.
            string text = string.Concat(Enumerable.Range(0, 1100).Select(i => (char)('a' + i % 26)));

            new BLLOrderObs(OrderArithmeticTests.App()).SaveObsById("0001", order, text);

            // SEQUENCE_OBS is text and is ordered as text, which keeps 0, 1 and 2 in place but
            // would put 10 before 2.
            List<WELRANO_ORDER_OBS> chunks = new BLLOrderObs(OrderArithmeticTests.App()).FindAll(order).OrderBy(x => x.SEQUENCE_OBS).ToList();
            Assert.Equal(new[] { "0", "1", "2" }, chunks.Select(x => x.SEQUENCE_OBS));
            Assert.Equal(new[] { 528, 528, 44 }, chunks.Select(x => x.OBSERVATION.Length));
            Assert.Equal(text, string.Concat(chunks.Select(x => x.OBSERVATION)));
        }

        // Items without a position get the next tens after LastPOSNR; stored cubage is at least 0.001.
        [Fact]
        public void AjustPositionNumbersNewItemsAfterTheLastPosition()
        {
            // P1 has an empty position, P2 keeps 000020 and P3 leaves Position unset.
            Order order = NewOrder("", "C1",
                new OrderItem { Product_Id = "P1", Bonus = "", Position = "", Quantity_Purchased = 1, Product = new Product { Cubage = 500 } },
                new OrderItem { Product_Id = "P2", Bonus = "", Position = "000020", Quantity_Purchased = 10, Product = new Product { Cubage = 500 } },
                new OrderItem { Product_Id = "P3", Bonus = "", Quantity_Purchased = 4, Product = new Product { Cubage = 500000 } });
            order.Value_Aux_1 = 20; // LastPOSNR
            // Items get the order's mobile id so their rows can be found by MOBILE_ID_INDEX after
            // saving.
            foreach (OrderItem item in order.OrderItems)
                item.Mobile_Id = order.Mobile_Id;

            new BLLOrderItems(OrderArithmeticTests.App()).AjustPosition(new Customer { ActiveOrder = order });

            // Rows are sorted by product id, so the expected values read P1, P2, P3.
            List<WELRANO_ORDER_ITEM> rows = WELRANO_ORDER_ITEM.FindByMOBILE_ID_INDEX(order.Mobile_Id).OrderBy(x => x.PRODUCT_ID).ToList();
            // From LastPOSNR 20, the items without a position take 30 and 40 in collection order:
            // P1 gets 000030 and P3 gets 000040, while P2 keeps 000020.
            Assert.Equal(new[] { "000030", "000020", "000040" }, rows.Select(x => x.POSITION));
            // Stored cubage matches product cubage × quantity / 1,000,000 here: P2 is 500 × 10 →
            // 0.005, P3 is 500000 × 4 → 2, and P1's 0.0005 is raised to 0.001.
            Assert.Equal(new[] { 0.001m, 0.005m, 2m }, rows.Select(x => x.CUBAGE));
        }

        private static Order NewOrder(string status, string customerId, params OrderItem[] items)
        {
            next++;
            // Order_Id is empty and the customer id comes from the caller, so an empty id gives
            // the theory's case without a customer.
            return new Order
            {
                Mobile_Id = "M" + next, Order_Id = "", Status_Order = status, Field_Aux_2 = "X", Sales_Organization_Id = "1000",
                Customer = new Customer { Customer_Id = customerId, CNPJ = "12345678000199", Name_Company = "CLIENTE" },
                OrderItems = new ObservableCollection<OrderItem>(items),
            };
        }
    }
}
