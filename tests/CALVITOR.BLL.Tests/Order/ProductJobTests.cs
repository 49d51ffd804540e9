using System;
using System.Collections.Generic;
using System.Linq;
using CALVITOR.Model;
using static System.FormattableString;

namespace CALVITOR.BLL.Tests.OrderJobs
{
    /// <summary>The catalogue: ProductView and ProductInformationView.</summary>
    public class ProductJobTests : IClassFixture<OrderRows>
    {
        private readonly OrderRows rows;

        public ProductJobTests(OrderRows rows)
        {
            this.rows = rows;
        }

        [Fact]
        public void CatalogueListsTheCustomersProductsWithPricesAndAddsThemToTheCartUpToTheLimit()
        {
            CALVITORApplication app = rows.Application;
            Customer customer = rows.NewOrder("PRODUCT");
            var bll = new BLLProduct(app);

            Assert.Equal(new[] { "01" }, new BLLPriceList(app).FindByParams(customer.ActiveOrder).Select(x => x.Price_List_Id));
            Assert.Equal(new[] { "1001" }, new BLLCenterSupplier(app).FindByParams(customer.ActiveOrder).Select(x => x.Center_Supplier_Id));
            List<Product> products = bll.FindProductsByCustomer(customer, true, false);
            Assert.Equal(new[] { "10001:10.00:BISCOITOS", "10002:12.50:BISCOITOS", "10003:8.00:SUCOS" }, products.Select(x => Invariant($"{x.Product_Id}:{x.Value:F2}:{x.ProductFamily.Name}")));
            Assert.Equal(new Dictionary<string, string> { { "F1", "BISCOITOS" }, { "F2", "SUCOS" } }, bll.BuildFamilyDictionary(products));
            Assert.Equal(new[] { "10002" }, bll.Search(products, "F1", "MAISENA", false, false, false, false).Select(x => x.Product_Id));

            // ADICIONAR: room checked, the item built and saved; the cart holds up to 4, so a fourth
            // item still fits, two more (ProductInformationView adding beside a new bonus item) do not.
            foreach (Product product in products)
            {
                bll.VerifyMaxQuantityAllowedInCart(customer.ActiveOrder, 1);
                var messages = new List<string>();
                var item = new OrderItem { Product = product, Product_Id = product.Product_Id };
                new BLLOrderItems(app).CreateNewOrderItem(customer, ref item, ref messages, false, false, false);
                item.Value_Total = 0;
                new BLLOrderItems(app).SaveTemp(customer, item);
            }
            // Without a quantity yet, priced per unit with the order's suggested discounts (10 %, 5 %,
            // 2 %) and 10001's item discount (3 %).
            Assert.Equal(new[] { "10001:8.13", "10002:10.47", "10003:6.70" }, new BLLOrderItems(app).FindByOrder(customer.ActiveOrder).Select(x => Invariant($"{x.Product_Id}:{x.Value:F2}")));
            bll.VerifyMaxQuantityAllowedInCart(customer.ActiveOrder, 1);
            Assert.Equal("order_max_items", Assert.Throws<Exception>(() => bll.VerifyMaxQuantityAllowedInCart(customer.ActiveOrder, 2)).Message);

            // ProductInformationView: available products, and the materials suggested beside 10001 (10004 is blocked).
            List<string> available = new BLLOrder(app).VerifyOrderProductAvailability(customer, false, true);
            Assert.Equal(new[] { "10001", "10002", "10003" }, available);
            Assert.Equal(new[] { "10003", "10002" }, bll.RetrieveSuggestionProducts(customer.ActiveOrder, products[0], available).Select(x => x.Product_Id));
        }
    }
}
