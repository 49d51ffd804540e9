/*
 * Checks the order price arithmetic of BLLOrderItems on orders and items built in memory, without
 * a database. NewOrder sets only the three order percentages (price list, payment condition,
 * bonus), and Bll wraps a bare application from App, which OrderDraftTests reuses. The cases fix
 * the order of the discounts, rounding at cents and at six places, the recompense share of the
 * commission and the division for some document types.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using CALVITOR.Model;

namespace CALVITOR.BLL.Tests
{
    public class OrderArithmeticTests
    {
        // 100, price list 10 % -> 90, payment condition 5 % -> 85.5; item discount 10 % and surcharge 5 %.
        // Without bonus: 76.95 + 3.8475 = 80.7975 -> 80.80. Bonus 10 %: 76.95, item discount -> 69.255 -> 69.26,
        // surcharge -> 72.723 -> 72.72; the price without bonus stays 80.80.
        [Theory]
        [InlineData(0, 161.60, 80.80, 85.50)]
        [InlineData(10, 145.44, 80.80, 76.95)]
        public void ApplyDiscountsCompoundsOrderThenItemDiscountsAndMultipliesTheRoundedUnitPrice(double bonus, double total, double withoutBonus, double initial)
        {
            // Quantity 2 at price 100 and multiple 1; the result is the rounded unit price times
            // 2, e.g. 80.80 × 2 = 161.60 and 72.72 × 2 = 145.44.
            var item = new OrderItem { Quantity_Purchased = 2, Discount = 10, Additional = 5, Product = new Product { Value = 100, Multiple = 1 } };
            var customer = new Customer { ActiveOrder = NewOrder(10, 5, bonus) };
            decimal initialValue = 0;

            // Besides the total, ApplyDiscounts fills item.Value_Without_Bonus and, through ref,
            // initialValue, the price after the order discounts: 85.50, or 76.95 when the 10 %
            // bonus is also taken.
            decimal result = Bll().ApplyDiscounts(ref item, customer, ref initialValue);

            // InlineData cannot hold decimal constants, so the values come as double and are cast;
            // decimal equality ignores scale, so 161.6m equals 161.60m.
            Assert.Equal(new[] { (decimal)total, (decimal)withoutBonus, (decimal)initial }, new[] { result, item.Value_Without_Bonus, initialValue });
        }

        // 10.01 less 50 % is 5.005: the price chains round it to cents away from zero, getDiscountValues keeps 6 places.
        [Fact]
        public void PriceChainsRoundHalfCentsUpWhileDiscountValuesKeepSixPlaces()
        {
            var order = NewOrder(50, 0, 0);
            var item = new OrderItem { Quantity_Purchased = 1, Value_Gross = 10.01m, Product = new Product { Value = 10.01m, Multiple = 1 } };
            decimal initialValue = 0;

            Assert.Equal(5.01m, Bll().ApplyDiscounts(ref item, new Customer { ActiveOrder = order }, ref initialValue));
            Assert.Equal(5.01m, BLLOrderItems.CalculateNegotiatedValue(order, item));
            Assert.Equal(5.005m, BLLOrderItems.getDiscountValues(order, 10.01m, false));
        }

        // 1.000001 less 50 %: the discount 0.5000005 rounds half to even (0.500000) at the sixth place.
        [Theory]
        [InlineData(100, 10, 5, 10, true, 76.95)]
        [InlineData(100, 10, 5, 10, false, 85.5)]
        [InlineData(1.000001, 50, 0, 0, false, 0.500001)]
        public void DiscountValuesApplyTheBonusOnlyWhenAsked(double price, double priceList, double payCond, double bonus, bool calculateBonus, double expected)
        {
            // With the bonus, 100 × 0.9 × 0.95 × 0.9 = 76.95; without it the 10 % bonus is skipped
            // and 85.5 remains.
            Assert.Equal((decimal)expected, BLLOrderItems.getDiscountValues(NewOrder(priceList, payCond, bonus), (decimal)price, calculateBonus));
        }

        [Fact]
        public void NegotiatedValueIsAUnitPriceWithoutTheBonusDiscount()
        {
            var item = new OrderItem { Quantity_Purchased = 2, Value_Gross = 100, Discount = 10, Additional = 5 };
            // This is the first theory's item: the unit price 80.80 comes back even though the
            // order carries a 10 % bonus.
            Assert.Equal(80.80m, BLLOrderItems.CalculateNegotiatedValue(NewOrder(10, 5, 10), item));
        }

        // Factor f keeps c / (f + 1) of the commission c: c 5, f 4 -> 1 %. The total less reduction is
        // rounded half to even: 150.125 - 0.1 = 150.025 -> 150.02.
        [Theory]
        [InlineData("4", 5, 200, 0, 2)]
        [InlineData("3", 4, 150.125, 0.1, 1.5002)]
        [InlineData("0", 5, 200, 0, 0)]
        [InlineData("x", 5, 200, 0, 0)]
        public void RecompenseIsThePartnerShareOfTheCommission(string factor, double commission, double total, double reduction, double expected)
        {
            var item = new OrderItem { Comission_Recompense = (decimal)commission, Value_Total = (decimal)total, Reduction_Value = (decimal)reduction };
            // Factor 4 with commission 5 keeps 1 % of 200 = 2, and factor 3 with commission 4
            // keeps 1 % of 150.02 = 1.5002; factor 0 and the non-numeric x both give 0.
            Assert.Equal((decimal)expected, Bll().GetRecompense(factor, item));
        }

        [Theory]
        [InlineData("ZNOR", 1)]
        [InlineData("ZREE", 0.1)]
        [InlineData("ZMOS", 0.1)]
        public void OrderValueIsDividedByTenForListedDocumentTypes(string typeDocument, double expected)
        {
            var item = new OrderItem { Quantity_Purchased = 2, Value_Total = 50 };
            // The same item gives 1 for ZNOR and a tenth of that for ZREE and ZMOS.
            Assert.Equal((decimal)expected, BLLOrderItems.roundOrderValue(new Order { Type_Document = typeDocument }, item));
        }

        internal static CALVITORApplication App()
        {
            // GetUninitializedObject runs no constructor, so every field stays null or zero except
            // DebugMessage, which is set here; code under test that reads other application
            // members meets those defaults.
            var app = (CALVITORApplication)RuntimeHelpers.GetUninitializedObject(typeof(CALVITORApplication));
            app.DebugMessage = new List<string>();
            return app;
        }

        private static BLLOrderItems Bll()
        {
            return new BLLOrderItems(App());
        }

        private static Order NewOrder(double priceList, double payCond, double bonus)
        {
            return new Order { Discount_Price_List = (decimal)priceList, Discount_Pay_Cond = (decimal)payCond, Discount_Bonus = (decimal)bonus };
        }
    }
}
