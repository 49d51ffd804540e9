using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using CALVITOR.BLL.Reports;
using CALVITOR.BLL.Tests.DataLayer;
using CALVITOR.CP.Controls.UserControls;
using CALVITOR.Model.Enum;
using CYVANIX_2;

namespace CALVITOR.BLL.Tests.Reports
{
    /// <summary>
    /// The ABC rows a sync brings into the second package (CYVANIX_2) for January and February 2024,
    /// sales curve ("V") without bonus, and the filter rows of the ABC screens' combos.
    /// </summary>
    public class AbcRows : ReportRows
    {
        public static readonly DateTime January = new DateTime(2024, 1, 1), February = new DateTime(2024, 2, 1);
        public const string P10 = "000000000000000010", P20 = "000000000000000020", P30 = "000000000000000030";

        public AbcRows()
        {
            // Sales on the first day of January and the last of February fall inside their periods.
            foreach (var (day, customer, parent, product, family, group, rep, uf, value, qty, hierarchy) in new[] {
                (January, "C1", "G1", P10, "F1", "GP1", Partner, "SP", 100m, 10m, "H1"), (January.AddDays(14), "C2", "G1", P20, "F1", "GP2", Child, "SP", 300m, 20m, "H1"),
                (February.AddDays(9), "C1", "G1", P10, "F1", "GP1", Partner, "SP", 150m, 10m, "H1"), (February.AddDays(28), "C3", "G2", P30, "F2", "GP1", Child, "RJ", 50m, 5m, "") })
                Abc(day, customer, parent, product, family, group, rep, uf, value, qty, hierarchy, "", "V", SalesOrg);
            // Left out of a sales curve without bonus: a bonus item, the billing curve, another organization.
            Abc(January.AddDays(3), "C1", "G1", P10, "F1", "GP1", Partner, "SP", 1000m, 1m, "H1", "X", "V", SalesOrg);
            Abc(January.AddDays(3), "C1", "G1", P10, "F1", "GP1", Partner, "SP", 2000m, 1m, "H1", "", "F", SalesOrg);
            Abc(January.AddDays(3), "C1", "G1", P10, "F1", "GP1", Partner, "SP", 4000m, 1m, "H1", "", "V", "2000");

            foreach (var (tag, id, desc, type, aux) in new[] { ("PARTNER", Partner, "REPRESENTANTE", "ZR", ""), ("PARTNER", Child, "OUTRO REPRESENTANTE", "ZR", ""), ("PARTNER", Supervisor, "PREPOSTO", "ZS", Partner),
("UF", "SP", "SP", "", ""), ("UF", "RJ", "RJ", "", ""), ("CITY", "SANTOS", "SANTOS", "", "SP"), ("CITY", "NITEROI", "NITEROI", "", "RJ"),
                ("FAMILY", "F2", "FAMILIA 2", "", ""), ("FAMILY", "F1", "FAMILIA 1", "", ""), ("PRODUCT", P10, "PRODUTO 10", "", "F1"), ("PRODUCT", P30, "PRODUTO 30", "", "F2"), ("PRICE_GROUP", "GP1", "VAREJO", "", "") })
                Write<WELRANO_REPORT_ABC_CURVE_FILTER>(new { FILTER_TAG = tag, FILTER_ID = id, FILTER_DESC = desc, PARTNER_TYPE = type, FIELD_AUX_1 = aux, SALES_ORGANIZATION_ID = SalesOrg });
            // A customer's name comes in two parts.
            foreach (var (id, name) in new[] { ("C2", "BETA"), ("C1", "ALFA") })
                Write<WELRANO_REPORT_ABC_CURVE_FILTER>(new { FILTER_TAG = "CUSTOMER", FILTER_ID = id, FIELD_AUX_1 = name.Substring(0, 2), FIELD_AUX_2 = name.Substring(2), SALES_ORGANIZATION_ID = SalesOrg });
            Write<WELRANO_REPORT_ABC_CURVE_FILTER>(new { FILTER_TAG = "UF", FILTER_ID = "MG", FILTER_DESC = "MG", SALES_ORGANIZATION_ID = "2000" });
        }

        private static void Abc(DateTime day, string customer, string parent, string product, string family, string group, string rep, string uf, decimal value, decimal qty, string hierarchy, string bonus, string curve, string org)
        {
            Write<WELRANO_REPORT_ABC_CURVE>(new { DATE_ABC = (DateTime?)day, PERIOD = (DateTime?)new DateTime(day.Year, day.Month, 1), SALES_ORGANIZATION_ID = org, IS_BONUS = bonus, TYPE_CURVE = curve,
                CUSTOMER_ID = customer, CUSTOMER_NAME = customer == "C1" ? "ALFA" : customer == "C2" ? "BETA" : "GAMA", CUSTOMER_PARENT_ID = parent, CUSTOMER_PARENT_NAME = "GRUPO " + parent,
                PRODUCT_ID = product, PRODUCT_NAME = "PRODUTO " + product.TrimStart('0'), PRODUCT_FAMILY_ID = family, PRODUCT_FAMILY_DESC = "FAMILIA " + family.Substring(1),
                GROUP_PRICE_ID = group, GROUP_PRICE_DESC = group == "GP1" ? "VAREJO" : "ATACADO", PARTNER_PARENT_ID = rep, PARTNER_PARENT_DESC = "REP " + rep.TrimStart('0'), PARTNER_CHILDREN_ID = Supervisor,
                ADDRESS_REGION_UF = uf, ADDRESS_CITY = uf == "SP" ? "SANTOS" : "NITEROI", PRODUCT_HIERARCHY_1 = hierarchy, PRODUCT_HIERARCHY_1_DESC = "LIXAS", PRODUCT_HIERARCHY_2 = hierarchy == "" ? "" : "H2",
                PRODUCT_HIERARCHY_2_DESC = "MASSA", SALES_VALUE = value, SALES_QUANTITY = qty, BILLING_VALUE = value * 2, BILLING_QUANTITY = qty });
        }
    }

    /// <summary>
    /// The six ABC screens (ABCCustomerView, ABCFamilyProductView, abcpricegroupview,
    /// ABCRepresentativeView, ABCGeneralView, ABC12MonthsView): their combos, and each report built
    /// with the parameters its BuildParam sends, as lines "level|columns" (figures in pt-BR, as the
    /// representative's machine shows them). Period 1 is January, period 2 February; per line: P1
    /// value, quantity, average price, the same for P2, then the growth of each.
    /// </summary>
    public class AbcCurveReportTests : IClassFixture<AbcRows>, IDisposable
    {
        private readonly CultureInfo culture = CultureInfo.CurrentCulture;
        private const string Total = "0|TOTAL|R$ 400,00|30|R$ 13,33|R$ 200,00|15|R$ 13,33|-50,00%|-50,00%|0,00%";

        public AbcCurveReportTests()
        {
            CultureInfo.CurrentCulture = new CultureInfo("pt-BR");
        }

        public void Dispose()
        {
            CultureInfo.CurrentCulture = culture;
        }

        private static Dictionary<string, object> Param(params (string, object)[] values)
        {
            var param = new Dictionary<string, object> { { "dpSinceP1", AbcRows.January }, { "dpUntilP1", AbcRows.February.AddDays(-1) }, { "dpSinceP2", AbcRows.February },
                { "dpUntilP2", AbcRows.February.AddMonths(1).AddDays(-1) }, { "chkBonif", false }, { "rdbBilled", false }, { "rdbPurchased", true } };
            foreach (var (key, value) in values)
                param[key] = value;
            return param;
        }

        private static string[] Lines(object rows)
        {
            return ReportRows.Lines((List<DyncMultiLevelRow>)rows).ToArray();
        }

        // The combos of the screens come from the filter rows of the organization.
        [Fact]
        public void TheCombosListTheOrganizationsFilterRows()
        {
            var bll = new BLLReportAbcCurve(ReportRows.Rep());

            Assert.Equal(new[] { "C1 ALFA", "C2 BETA" }, bll.LoadCustomers().Select(x => x.Customer_Id + " " + x.Name_Company));
            Assert.Equal(new[] { "RJ", "SP" }, bll.LoadUFs().Select(x => x.UF));
            Assert.Equal(new[] { "RJ NITEROI", "SP SANTOS" }, bll.LoadCitys().Select(x => x.Item1 + " " + x.Item2).OrderBy(x => x));
            Assert.Equal(new[] { "", "F1", "F2" }, bll.LoadProductFamily("NÃO FILTRAR").Keys);
            Assert.Equal(new[] { "10 PRODUTO 10" }, bll.LoadProducts("F1").Select(x => x.Product_Id + " " + x.Name));
            Assert.Equal(new[] { DataLayerFixture.Partner, DataLayerFixture.Child }, bll.LoadRepresentatives().Select(x => x.Partner_Id).OrderBy(x => x));
            Assert.Equal(new[] { ReportRows.Supervisor }, bll.LoadSupervisors(DataLayerFixture.Partner).Select(x => x.Partner_Id));
        }

        // Customers, or (grouping by hierarchy) their parent groups with their customers below, by P1 value.
        [Theory]
        [InlineData(false, "0|C2 - BETA|R$ 300,00|20|R$ 15,00|R$ 0,00|0|R$ 0,00|-100,00%|-100,00%|-100,00%", "0|C1 - ALFA|R$ 100,00|10|R$ 10,00|R$ 150,00|10|R$ 15,00|50,00%|0,00%|50,00%",
            "0|C3 - GAMA|R$ 0,00|0|R$ 0,00|R$ 50,00|5|R$ 10,00|100,00%|100,00%|100,00%", Total)]
        [InlineData(true, "0|G1 - GRUPO G1|R$ 400,00|30|R$ 13,33|R$ 150,00|10|R$ 15,00|-62,50%|-66,67%|12,53%", "1|C2 - BETA|R$ 300,00|20|R$ 15,00|R$ 0,00|0|R$ 0,00|-100,00%|-100,00%|-100,00%",
            "1|C1 - ALFA|R$ 100,00|10|R$ 10,00|R$ 150,00|10|R$ 15,00|50,00%|0,00%|50,00%", "0|G2 - GRUPO G2|R$ 0,00|0|R$ 0,00|R$ 50,00|5|R$ 10,00|100,00%|100,00%|100,00%",
            "1|C3 - GAMA|R$ 0,00|0|R$ 0,00|R$ 50,00|5|R$ 10,00|100,00%|100,00%|100,00%", Total)]
        public void CustomerCurveComparesThePeriodsPerCustomer(bool groupHierarchy, params string[] expected)
        {
            Assert.Equal(expected, Lines(new BLLReportAbcCurveCustomer(ReportRows.Rep(), Param(("chkGroupHie", groupHierarchy))).BuildReportABCCustomer()));
        }

        // Families with their products below.
        [Fact]
        public void FamilyProductCurveNestsTheProductsInTheirFamily()
        {
            Assert.Equal(new[] { "0|F1 - FAMILIA 1|R$ 400,00|30|R$ 13,33|R$ 150,00|10|R$ 15,00|-62,50%|-66,67%|12,53%", "1|20 - PRODUTO 20|R$ 300,00|20|R$ 15,00|R$ 0,00|0|R$ 0,00|-100,00%|-100,00%|-100,00%",
                "1|10 - PRODUTO 10|R$ 100,00|10|R$ 10,00|R$ 150,00|10|R$ 15,00|50,00%|0,00%|50,00%", "0|F2 - FAMILIA 2|R$ 0,00|0|R$ 0,00|R$ 50,00|5|R$ 10,00|100,00%|100,00%|100,00%",
                "1|30 - PRODUTO 30|R$ 0,00|0|R$ 0,00|R$ 50,00|5|R$ 10,00|100,00%|100,00%|100,00%", Total },
                Lines(new BLLReportAbcCurveFamilyProduct(ReportRows.Rep(), Param()).BuildReport()));
        }

        [Fact]
        public void PriceGroupCurveComparesThePeriodsPerGroup()
        {
            Assert.Equal(new[] { "0|GP2 - ATACADO|R$ 300,00|20|R$ 15,00|R$ 0,00|0|R$ 0,00|-100,00%|-100,00%|-100,00%", "0|GP1 - VAREJO|R$ 100,00|10|R$ 10,00|R$ 200,00|15|R$ 13,33|100,00%|50,00%|33,30%", Total },
                Lines(new BLLReportAbcCurvePriceGroup(ReportRows.Rep(), Param()).BuildReport()));
        }

        // The representatives of the filter rows, named from there; ABCRepresentativeView sends its
        // price group (ramo de atividade) filter.
        [Fact]
        public void RepresentativeCurveListsTheRepresentativesOfThePriceGroup()
        {
            Assert.Equal(new[] { "0|12345 - REPRESENTANTE|R$ 100,00|10|R$ 10,00|R$ 150,00|10|R$ 15,00|50,00%|0,00%|50,00%", "0|67890 - OUTRO REPRESENTANTE|R$ 0,00|0|R$ 0,00|R$ 50,00|5|R$ 10,00|100,00%|100,00%|100,00%",
                "0|TOTAL|R$ 100,00|10|R$ 10,00|R$ 200,00|15|R$ 13,33|100,00%|50,00%|33,30%" },
                Lines(new BLLReportAbcCurveRepresentative(ReportRows.Rep(), Param(("cbPriceGroup", "GP1"), ("isRAMO", true))).BuildReport()));
        }

        // The levels the user picks: a one-column level (state) shows its id once, with customers
        // below; a product typed without its zeros is found; the billing curve reads billed values.
        [Theory]
        [InlineData("ADDRESS_REGION_UF", "CUSTOMER_ID", "", false, "0|SP|R$ 400,00|30|R$ 13,33|R$ 150,00|10|R$ 15,00|-62,50%|-66,67%|12,53%", "1|C2 - BETA|R$ 300,00|20|R$ 15,00|R$ 0,00|0|R$ 0,00|-100,00%|-100,00%|-100,00%",
            "1|C1 - ALFA|R$ 100,00|10|R$ 10,00|R$ 150,00|10|R$ 15,00|50,00%|0,00%|50,00%", "0|RJ|R$ 0,00|0|R$ 0,00|R$ 50,00|5|R$ 10,00|100,00%|100,00%|100,00%",
            "1|C3 - GAMA|R$ 0,00|0|R$ 0,00|R$ 50,00|5|R$ 10,00|100,00%|100,00%|100,00%", Total)]
        [InlineData("PRODUCT_ID", "", "0010", false, "0|10 - PRODUTO 10|R$ 100,00|10|R$ 10,00|R$ 150,00|10|R$ 15,00|50,00%|0,00%|50,00%", "0|TOTAL|R$ 100,00|10|R$ 10,00|R$ 150,00|10|R$ 15,00|50,00%|0,00%|50,00%")]
        [InlineData("PRODUCT_ID", "", "", true, "0|10 - PRODUTO 10|R$ 4.000,00|1|R$ 4.000,00|R$ 0,00|0|R$ 0,00|-100,00%|-100,00%|-100,00%", "0|TOTAL|R$ 4.000,00|1|R$ 4.000,00|R$ 0,00|0|R$ 0,00|-100,00%|-100,00%|-100,00%")]
        public void GeneralCurveBuildsTheChosenLevels(string level1, string level2, string product, bool billed, params string[] expected)
        {
            var param = Param(("cbLevel1", level1), ("cbLevel2", level2), ("cbProduct", product), ("rdbBilled", billed), ("rdbPurchased", !billed));

            Assert.Equal(expected, Lines(new BLLReportAbcCurveGeneral(ReportRows.Rep(), param).BuildReport()));
        }

        // Twelve months (here January and February, the competences of the two combos): a column per
        // month for each figure the user ticks (tags FIN, QTD, PM), then the totals and the monthly
        // averages; by material, products nest under their product hierarchy.
        [Theory]
        [InlineData(false, "0|C2 - BETA|R$ 300,00|20|R$ 0,00|0|R$ 300,00|20|R$ 150,00|10", "0|C1 - ALFA|R$ 100,00|10|R$ 150,00|10|R$ 250,00|20|R$ 125,00|10",
            "0|C3 - GAMA|R$ 0,00|0|R$ 50,00|5|R$ 50,00|5|R$ 25,00|2,5", "0|TOTAL|R$ 400,00|30|R$ 200,00|15|R$ 600,00|45|R$ 300,00|22,5")]
        [InlineData(true, "0|H1 - LIXAS|R$ 400,00|30|R$ 150,00|10|R$ 550,00|40|R$ 275,00|20", "1|H2 - MASSA|R$ 400,00|30|R$ 150,00|10|R$ 550,00|40|R$ 275,00|20",
            "2|20 - PRODUTO 20|R$ 300,00|20|R$ 0,00|0|R$ 300,00|20|R$ 150,00|10", "2|10 - PRODUTO 10|R$ 100,00|10|R$ 150,00|10|R$ 250,00|20|R$ 125,00|10",
            "0|30 - PRODUTO 30|R$ 0,00|0|R$ 50,00|5|R$ 50,00|5|R$ 25,00|2,5", "0|TOTAL|R$ 400,00|30|R$ 200,00|15|R$ 600,00|45|R$ 300,00|22,5")]
        public void TwelveMonthsCurveShowsEachMonth(bool material, params string[] expected)
        {
            var param = Param(("dpUntilP1", AbcRows.February), ("is12Months", true), ("rdbShowData", "FIN;QTD;"));
            param.Remove("dpSinceP2");
            param.Remove("dpUntilP2");
            param[material ? "isProductHie" : "cbLevel1"] = material ? true : ABCLevel.CUSTOMER;

            Assert.Equal(expected, Lines(new BLLReportAbcCurve12Months(ReportRows.Rep(), param).BuildReport()));
        }
    }
}
