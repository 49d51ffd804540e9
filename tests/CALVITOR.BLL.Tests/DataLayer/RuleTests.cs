using System;
using System.Collections.Generic;
using System.Linq;
using CALVITOR.CP.BLL;
using CALVITOR.Model;
using CYVANIX;

namespace CALVITOR.BLL.Tests.DataLayer
{
    /// <summary>
    /// Rule rows as SyncGenericOption / SyncOrganizationData bring them: for each engine, priority 01
    /// keys on the customer's sales organization and state, priority 02 on the organization alone.
    /// </summary>
    public class RuleRows : DataLayerFixture
    {
        public RuleRows()
        {
            Write<WELRANO_SETUP>(new { TYPE = "DATA_TEST", VALUE = "ZPAR" });
            Write<WELRANO_SETUP>(new { TYPE = "MULTI", VALUE = "A" });
            Write<WELRANO_SETUP>(new { TYPE = "MULTI", VALUE = "B" });
            Write<WELRANO_HIERARCHY>(new { PARTNER_ID = Partner, SALES_ORGANIZATION_ID = "2000", PARTNER_PARENT_ID = Partner, PARTNER_CHILDREN_ID = "", SYNC_DESCENDENT = "X" });
            foreach (string type in new[] { "ZPAR", "ZPRC", "ZTAX" })
            {
                Action<object> keyRow = type == "ZPAR" ? Write<WELRANO_DATA_PARAMETER_KEY> : type == "ZPRC" ? Write<WELRANO_DATA_PRICING_KEY> : Write<WELRANO_DATA_TAX_KEY>;
                keyRow(new { CONDITION_TYPE = type, CONDITION_PRIORITY = "01", KEY_PRIORITY = "01", KEY_TABLE = "WELRANO_CUSTOMER", KEY_FIELD = "SALES_ORGANIZATION_ID" });
                keyRow(new { CONDITION_TYPE = type, CONDITION_PRIORITY = "01", KEY_PRIORITY = "02", KEY_TABLE = "WELRANO_CUSTOMER", KEY_FIELD = "ADDRESS_REGION_UF" });
                keyRow(new { CONDITION_TYPE = type, CONDITION_PRIORITY = "02", KEY_PRIORITY = "01", KEY_TABLE = "WELRANO_CUSTOMER", KEY_FIELD = "SALES_ORGANIZATION_ID" });
                foreach (var (priority, key, value) in new[] { ("01", "1000;SP", 1m), ("02", "1000", 2m), ("01", "2000;*", 3m) })
                {
                    if (type == "ZPAR")
                        Write<WELRANO_DATA_PARAMETER>(new { CONDITION_TYPE = type, CONDITION_PRIORITY = priority, KEY_VALUE = key, PARAMETER_VALUE = "P" + value });
                    else if (type == "ZPRC")
                        Write<WELRANO_DATA_PRICING>(new { CONDITION_TYPE = type, CONDITION_PRIORITY = priority, KEY_VALUE = key, PRICING_VALUE = value });
                    else
                        Write<WELRANO_DATA_TAX>(new { CONDITION_TYPE = type, CONDITION_PRIORITY = priority, KEY_VALUE = key, ST_VALUE = "", TAX = value, BASE = 100m });
                }
            }
        }
    }

    /// <summary>The rule engine the order, product and customer jobs rest on, and the setup values.</summary>
    public class RuleTests : IClassFixture<RuleRows>
    {
        // Keys are joined with MOB_SEPARATOR, an empty field is MOB_EMPTY; the first priority with a
        // matching row wins (1000/SP matches both). DATA_TEST is named through WELRANO_SETUP.
        [Theory]
        [InlineData("1000", "SP", 1)]
        [InlineData("1000", "RJ", 2)]
        [InlineData("2000", "", 3)]
        [InlineData("3000", "SP", null)]
        public void RulesTakeTheFirstPriorityThatMatches(string salesOrg, string state, int? expected)
        {
            CALVITORApplication app = DataLayerFixture.App();
            var customer = new Customer { Sales_Organization_Id = salesOrg, Address_Region_UF = state };

            Assert.Equal(expected == null ? null : "P" + expected, new BLLGenericParameter(app).Find("DATA_TEST", customer).SingleOrDefault());
            Assert.Equal((decimal?)expected, new BLLGenericDataPricing(app).FindDataPricingValue("ZPRC", customer).Cast<decimal?>().SingleOrDefault());
            Assert.Equal((decimal?)expected, new BLLTax(app).Find("ZTAX", customer).Select(t => (decimal?)t.TAX).SingleOrDefault());
        }

        [Fact]
        public void SetupValuesAreReadByType()
        {
            var setup = new SFABLLSetup();

            Assert.Equal(new[] { "A", "B" }, setup.FindKey("MULTI"));
            Assert.Equal(new object[] { "A", "", 0 }, new object[] { setup.FindFirstKey("MULTI"), setup.FindFirstKey("NONE"), setup.FindKey("NONE").Count });
        }

        // Each organization of the hierarchy once, by id; one missing from WELRANO_SALES_ORGANIZATION has no name.
        [Fact]
        public void UserSalesOrganizationsComeFromTheHierarchy()
        {
            Assert.Equal(new Dictionary<string, string> { { "1000", "CALVITOR BRASIL" }, { "2000", "" } }, new BLLSetup().RetrieveUserSalesOrganizations());
        }
    }
}
