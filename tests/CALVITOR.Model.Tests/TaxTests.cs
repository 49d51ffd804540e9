/*
 * Runs Tax.CalculateTaxes on one order line and checks the figures it writes back onto the item.
 * Helpers build the order, a line of a given total and a tax record whose flags are parsed from
 * text and whose bases and rates come from Rates. Run passes the sector through the customer's
 * Industry_Sector.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;

namespace CALVITOR.Model.Tests
{
    public class TaxTests
    {
        [Theory]
        [InlineData("1;X;;x;;X", "1", true, false, true, false, true)]
        [InlineData("2;;X;;X;", "2", false, true, false, true, false)]
        [InlineData("3;S;N;X ;-;", "3", false, false, false, false, false)]
        public void ParserReadsUsageAndXFlagsByPosition(string text, string usage, bool icms, bool ipi, bool st, bool pis, bool cofins)
        {
            // Fields are usage;ICMS;IPI;ST;PIS;COFINS. A flag is set by "X" in either case, while
            // "X " with a space, "S", "N" or "-" leave it clear.
            var tax = new Tax(text);
            // Comparing as two object arrays reports every field in one failure.
            Assert.Equal(new object[] { usage, icms, ipi, st, pis, cofins }, new object[] { tax.USAGE, tax.ICMS, tax.IPI, tax.ST, tax.PIS, tax.COFINS });
        }

        // Stored line P1 was 100 and is now 250; P2 is 300: 250 of 550 is 45.45 %, of freight 80 gives 36.36.
        [Theory]
        [InlineData("ZFRV", 80, 36.36)]
        [InlineData("ZFRP", 5, 12.5)]
        [InlineData("CIF", 80, 0)]
        public void FreightIsSharedByValueOrTakenAsPercentage(string shipping, double orderShipping, double expected)
        {
            // P1 appears both as the stored line and as the edited item, so the share uses the new
            // 250. ZFRP 5 is 5 % of 250, and CIF adds no freight.
            var order = NewOrder(shipping, orderShipping, "ZREE", "REVENDA", Item("P1", 100), Item("P2", 300));
            var item = Item("P1", 250);
            Run(order, item, "0001");
            Assert.Equal((decimal)expected, item.Shipping_Value);
        }

        // Line 200, ICMS 18 %, PIS 1.65 %, COFINS 7.6 %.
        [Theory]
        [InlineData("ZVMI", "0004", "0", 54.5, 27.25)]
        [InlineData("ZVMI", "0004", "1", 18.5, 9.25)]
        [InlineData("ZVMI", "0021", "0", 18.5, 9.25)]
        [InlineData("ZVMI", "0015", "0", 36, 18)]
        [InlineData("ZVMI", "0015", "2", 0, 0)]
        [InlineData("ZVMI", "0001", "0", 0, 0)]
        [InlineData("ZBRI", "0004", "0", 0, 0)]
        public void ReductionFollowsDocumentTypeSectorAndOrigin(string typeDocument, string sector, string origin, double value, double percentage)
        {
            var item = Item("P1", 200, origin);
            // All flags are clear, so the reductions below come from the rates alone.
            item.Tax = Rates(new Tax("1;;;;;"));
            // The reduction percentage for ZVMI sector 0004 with origin 0 is 18 + 1.65 + 7.6 =
            // 27.25, and 27.25 % of 200 is 54.5. Origin 1 or sector 0021 drop ICMS, leaving 9.25.
            // Sector 0015 keeps ICMS only, 36, unless origin is 2. Sector 0001 and ZBRI give none.
            Run(NewOrder("CIF", 0, typeDocument, "REVENDA"), item, sector);
            Assert.Equal((decimal)value, item.Reduction_Value);
            Assert.Equal((decimal)percentage, item.Reduction_Percentage);
        }

        // Line 200 plus ZFRP freight 10 % = 220; IPI 10 %; ICMS 18 %; ST 40 % with ST reduction 10 %,
        // ICMS reduced base 20 % and ISIC 12 %; PIS 1.65 %; COFINS 7.6 %.
        [Theory]
        [InlineData("1;X;X;X;X;X", "REVENDA", "0001", 22, 39.6, 4.30848, 2.155)]
        [InlineData("1;X;X;X;X;X", "CONSUMO", "0001", 22, 43.56, 0.34848, 0.175)]
        [InlineData("1;X;X;X;X;X", "REVENDA", "0020", 22, 39.6, 43.90848, 21.955)]
        [InlineData("1;;;;;", "CONSUMO", "0001", 0, 0, 0, 0)]
        public void IpiIcmsStPisCofinsFollowFlagsOrderTypeAndSector(string flags, string typeOrder, string sector, double ipi, double icms, double st, double stPercentage)
        {
            var item = Item("P1", 200);
            item.Tax = Rates(new Tax(flags));
            // IPI is 10 % of 220. CONSUMO adds the IPI into the ICMS base: 18 % of 242 is 43.56.
            // ST is 43.90848 less ICMS, except that sector 0020 keeps the whole 43.90848. The ST
            // percentage is ST rounded to cents over the 200 line, so 4.31 / 200 gives 2.155.
            Run(NewOrder("ZFRP", 10, "ZREE", typeOrder), item, sector);
            // PIS 3.63 and COFINS 16.72 are 1.65 % and 7.6 % of 220 in every row, even with all
            // flags clear.
            Assert.Equal(new[] { (decimal)ipi, (decimal)icms, (decimal)st, (decimal)stPercentage, 3.63m, 16.72m },
                new[] { item.IPI_Value, item.ICMS_Value, item.ST_Value, item.ST_Percentage, item.PIS_Value, item.COFINS_Value });
            Assert.Equal(new[] { 10m, 18m, 1.65m, 7.6m }, new[] { item.IPI_Percentage, item.ICMS_Percentage, item.PIS_Percentage, item.COFINS_Percentage });
        }

        /// <summary>
        /// Every base is 100, so each tax applies to the full amount before its own reduction.
        /// </summary>
        private static Tax Rates(Tax tax)
        {
            tax.IPI_BASE = 100; tax.IPI_TAX = 10;
            tax.ICMS_BASE = 100; tax.ICMS_TAX = 18; tax.ICMS_REDUCED_BASE = 20;
            tax.ST_BASE = 100; tax.ST_TAX = 40; tax.ST_REDUCED_BASE = 10;
            tax.ISIC_BASE = 100; tax.ISIC_TAX = 12;
            tax.PIS_BASE = 100; tax.PIS_TAX = 1.65m;
            tax.COFINS_BASE = 100; tax.COFINS_TAX = 7.6m;
            return tax;
        }

        private static OrderItem Item(string productId, decimal total, string origin = "0")
        {
            // Bonus is empty and Tax is blank. Cases that need rates replace Tax afterwards.
            return new OrderItem { Product_Id = productId, Bonus = "", Value_Total = total, Product = new Product { Origin = origin }, Tax = new Tax() };
        }

        private static Order NewOrder(string shipping, double shippingValue, string typeDocument, string typeOrder, params OrderItem[] items)
        {
            return new Order { Shipping = shipping, Shipping_Value = (decimal)shippingValue, Type_Document = typeDocument, Type_Order = typeOrder, OrderItems = new ObservableCollection<OrderItem>(items) };
        }

        private static void Run(Order order, OrderItem item, string sector)
        {
            // Creates the application without running its constructor. Only DebugMessage is filled
            // in, which is all CalculateTaxes needs here.
            var app = (CALVITORApplication)RuntimeHelpers.GetUninitializedObject(typeof(CALVITORApplication));
            app.DebugMessage = new List<string>();
            // The sector reaches the calculation only through the customer, which also carries the
            // order as ActiveOrder.
            var customer = new Customer { Industry_Sector = sector, ActiveOrder = order };
            Tax.CalculateTaxes(ref app, order, ref item, customer);
        }
    }
}
