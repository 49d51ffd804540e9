/*
 * Builds an ABC-curve sales report. Filter settings are read from a parameter dictionary, the
 * WELRANO_REPORT_ABC_CURVE table is queried through the Sybase persistence API, and the rows
 * become a tree of DyncMultiLevelRow entries plus a placeholder dictionary for a spreadsheet
 * template. FilterData runs once per date range and leaves per-key summed ABCCurveRow lists.
 * BuildByLevel reads the keyed lists in period1 and period2 and builds one top row per key, with
 * BuildLevel2 adding nested rows; both format their cells through BuildRow. Two modes exist: a
 * comparison of two date ranges, or a month-by-month view of the first range when is12Months is
 * set. The Load methods fill the filter drop-downs from WELRANO_REPORT_ABC_CURVE_FILTER.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using CALVITOR.CP.BLL;
using CALVITOR.CP.CrossCutting.Log;
using CALVITOR.CP.Model;
using CALVITOR.CP.Controls.Helpers;
using CALVITOR.CP.Controls.Helpers.Converters;
using CALVITOR.CP.Controls.UserControls;
using CALVITOR.Model;
using CALVITOR.Model.Enum;
using CALVITOR.Model.Reports;
using CYVANIX;
using Customer = CALVITOR.Model.Customer;
using Partner = CALVITOR.Model.Partner;
using Product = CALVITOR.Model.Product;

namespace CALVITOR.BLL.Reports
{
    /// <summary>
    /// Every filter is a public field, so the query, the row builder and the export all read one
    /// shared set of settings. The instance carries state between calls: FilterData rewrites
    /// cbProduct, and BuildByLevel clears period1 and period2.
    /// </summary>
    public class BLLReportAbcCurve : BaseBLL
    {
        #region Params
        /// <summary>
        /// The dictionary passed to the second constructor; the typed fields below are copied out
        /// of it once and it is not read again afterwards.
        /// </summary>
        public Dictionary<string, object> Params;

        /// <summary>
        /// Bounds of the two ranges. In 12-month mode BuildRow and BuildReportDictionary use only
        /// the period 1 pair, both to count months and to label them; the period 2 pair matters
        /// only in comparison mode.
        /// </summary>
        public DateTime dpSinceP1;
        public DateTime dpUntilP1;
        public DateTime dpSinceP2;
        public DateTime dpUntilP2;

        /// <summary>
        /// rdbBilled picks the billing columns and the curve type in the query, while chkGroupHie
        /// and rdbPurchased only set marks in the export dictionary. isProductHie switches the
        /// query to the product hierarchy columns, and isRAMO picks which price-group placeholder
        /// receives cbPriceGroup.
        /// </summary>
        public bool chkGroupHie;
        public bool isProductHie;
        public bool rdbBilled;
        public bool rdbPurchased;
        public bool chkBonif;
        public bool is12Months;
        public bool isRAMO;

        /// <summary>
        /// Null or empty means "no filter" for every check in FilterData. cbLevel1 and cbLevel2
        /// hold ABCLevel values that choose the grouping columns, and rdbShowData lists which month
        /// columns to show.
        /// </summary>
        public string cbMarca;
        public string cbLevel1;
        public string cbLevel2;
        public string rdbShowData;
        public string cbRepresentative;
        public string cbSupervisor;
        public string cbFamily;
        public string cbUF;
        public string cbCity;
        public string cbPriceGroup;
        public string cbCustomer;
        public string cbDocumentType;
        public string cbProduct;

        /// <summary>
        /// Keyed row lists consumed by BuildByLevel, one list per top-level key; BuildByLevel sets
        /// both to null when it finishes, so they must be filled again before it can run a second
        /// time.
        /// </summary>
        public Dictionary<string, List<ABCCurveRow>> period1 = new Dictionary<string, List<ABCCurveRow>>();
        public Dictionary<string, List<ABCCurveRow>> period2 = new Dictionary<string, List<ABCCurveRow>>();

        #endregion Params

        #region Load Filters
        /// <summary>
        /// Leaves every filter at its type default: strings null, dates DateTime.MinValue, flags
        /// false and Params null.
        /// </summary>
        public BLLReportAbcCurve(CALVITORApplication app)
            : base(app)
        {
            CALVITORApp = app;
        }

        /// <summary>
        /// Copies each known key into its typed field, applying a default when the key is absent;
        /// keys not listed here are kept only in Params.
        /// </summary>
        public BLLReportAbcCurve(CALVITORApplication app, Dictionary<string, object> param)
            : base(app)
        {
            CALVITORApp = app;
            Params = param;

            // A missing date key falls back to 1 January 1900. A present key must hold a boxed
            // DateTime, because the unboxing cast throws InvalidCastException for another type and
            // NullReferenceException for null.
            dpSinceP1 = param.ContainsKey("dpSinceP1") ? (DateTime)param["dpSinceP1"] : new DateTime(1900, 1, 1);
            dpUntilP1 = param.ContainsKey("dpUntilP1") ? (DateTime)param["dpUntilP1"] : new DateTime(1900, 1, 1);
            dpSinceP2 = param.ContainsKey("dpSinceP2") ? (DateTime)param["dpSinceP2"] : new DateTime(1900, 1, 1);
            dpUntilP2 = param.ContainsKey("dpUntilP2") ? (DateTime)param["dpUntilP2"] : new DateTime(1900, 1, 1);

            // Missing flags become false and missing strings become empty, so an absent key reads
            // as "no filter". A present string key holding null also passes the cast and is later
            // treated by IsNullOrEmpty the same way.
            chkBonif = Params.ContainsKey("chkBonif") ? (bool)Params["chkBonif"] : false;
            rdbBilled = Params.ContainsKey("rdbBilled") ? (bool)Params["rdbBilled"] : false;
            rdbPurchased = Params.ContainsKey("rdbPurchased") ? (bool)Params["rdbPurchased"] : false;
            chkGroupHie = Params.ContainsKey("chkGroupHie") ? (bool)Params["chkGroupHie"] : false;
            cbLevel1 = Params.ContainsKey("cbLevel1") ? (string)Params["cbLevel1"] : "";
            cbLevel2 = Params.ContainsKey("cbLevel2") ? (string)Params["cbLevel2"] : "";
            is12Months = Params.ContainsKey("is12Months") ? (bool)Params["is12Months"] : false;
            isProductHie = Params.ContainsKey("isProductHie") ? (bool)Params["isProductHie"] : false;
            rdbShowData = Params.ContainsKey("rdbShowData") ? (string)Params["rdbShowData"] : "";
            isRAMO = Params.ContainsKey("isRAMO") ? (bool)Params["isRAMO"] : false;
            cbRepresentative = Params.ContainsKey("cbRepresentative") ? (string)Params["cbRepresentative"] : "";
            cbSupervisor = Params.ContainsKey("cbSupervisor") ? (string)Params["cbSupervisor"] : "";
            cbFamily = Params.ContainsKey("cbFamily") ? (string)Params["cbFamily"] : "";
            cbUF = Params.ContainsKey("cbUF") ? (string)Params["cbUF"] : "";
            cbCity = Params.ContainsKey("cbCity") ? (string)Params["cbCity"] : "";
            cbPriceGroup = Params.ContainsKey("cbPriceGroup") ? (string)Params["cbPriceGroup"] : "";
            cbMarca = Params.ContainsKey("cbMarca") ? (string)Params["cbMarca"] : "";
            cbCustomer = Params.ContainsKey("cbCustomer") ? (string)Params["cbCustomer"] : "";
            cbDocumentType = Params.ContainsKey("cbDocumentType") ? (string)Params["cbDocumentType"] : "";
            cbProduct = Params.ContainsKey("cbProduct") ? (string)Params["cbProduct"] : "";

        }
        #endregion Load Filters

        #region Methods
        /// <summary>
        /// Queries WELRANO_REPORT_ABC_CURVE for one date range and replaces result with rows summed per
        /// level key. In 12-month mode the key also includes PERIOD, so there is one row per month.
        /// </summary>
        protected virtual void FilterData(DateTime dpSince, DateTime dpUntil, ref List<ABCCurveRow> result)
        {
            try
            {
                // Forces a full collection and waits for finalizers before querying; the same pair
                // runs again after the raw rows are read and after grouping.
                GC.Collect();
                GC.WaitForPendingFinalizers();

                #region Query
                // main gathers every condition joined by AND. Each optional filter below is added
                // only when its field is non-empty, so an unset filter widens the result rather
                // than matching empty values.
                Sybase.Persistence.CompositeTest main = new Sybase.Persistence.CompositeTest();
                main.SetOperator(Sybase.Persistence.CompositeTest.AND);

                #region Main Filters

                // Both bounds are inclusive, so rows dated on dpSince or dpUntil count. The 12-month
                // mode filters on PERIOD and the period comparison filters on DATE_ABC.
                if (is12Months)
                {
                    main.Add(new Sybase.Persistence.AttributeTest("PERIOD", dpSince, Sybase.Persistence.AttributeTest.GREATER_EQUAL));
                    main.Add(new Sybase.Persistence.AttributeTest("PERIOD", dpUntil, Sybase.Persistence.AttributeTest.LESS_EQUAL));
                }
                else
                {
                    main.Add(new Sybase.Persistence.AttributeTest("DATE_ABC", dpSince, Sybase.Persistence.AttributeTest.GREATER_EQUAL));
                    main.Add(new Sybase.Persistence.AttributeTest("DATE_ABC", dpUntil, Sybase.Persistence.AttributeTest.LESS_EQUAL));
                }

                // The selected sales organization is added unconditionally, so a result only ever
                // contains rows of that organization.
                main.Add(new Sybase.Persistence.AttributeTest("SALES_ORGANIZATION_ID", CALVITORApp.SelectedSalesOrganization, Sybase.Persistence.AttributeTest.EQUAL));

                //Família de produto
                if (!string.IsNullOrEmpty(cbFamily))
                {
                    main.Add(new Sybase.Persistence.AttributeTest("PRODUCT_FAMILY_ID", cbFamily, Sybase.Persistence.AttributeTest.EQUAL));
                }

                //UF
                if (!string.IsNullOrEmpty(cbUF))
                {
                    main.Add(new Sybase.Persistence.AttributeTest("ADDRESS_REGION_UF", cbUF, Sybase.Persistence.AttributeTest.EQUAL));
                }

                //Cidade
                if (!string.IsNullOrEmpty(cbCity))
                {
                    main.Add(new Sybase.Persistence.AttributeTest("ADDRESS_CITY", cbCity, Sybase.Persistence.AttributeTest.EQUAL));
                }

                //Grupo de Preço
                if (!string.IsNullOrEmpty(cbPriceGroup))
                {
                    main.Add(new Sybase.Persistence.AttributeTest("GROUP_PRICE_ID", cbPriceGroup, Sybase.Persistence.AttributeTest.EQUAL));
                }

                //Cliente
                if (!string.IsNullOrEmpty(cbCustomer))
                {
                    main.Add(new Sybase.Persistence.AttributeTest("CUSTOMER_ID", cbCustomer, Sybase.Persistence.AttributeTest.EQUAL));
                }

                //Tipo de documento
                if (!string.IsNullOrEmpty(cbDocumentType))
                {
                    main.Add(new Sybase.Persistence.AttributeTest("ORDER_TYPE_DOCUMENT", cbDocumentType, Sybase.Persistence.AttributeTest.EQUAL));
                }

                //Marca
                if (!string.IsNullOrEmpty(cbMarca))
                {
                    main.Add(new Sybase.Persistence.AttributeTest("BRAND_ID", cbMarca, Sybase.Persistence.AttributeTest.EQUAL));
                }

                //SEARCH PRODUCT FILTER
                if (!string.IsNullOrEmpty(cbProduct))
                {
                    // The product id is normalised to 18 digits. For example, "00123" is trimmed
                    // to "123", which parses, so 15 zeros are prefixed to give
                    // "000000000000000123". A value that does not parse as an int, because it has
                    // letters or exceeds the int range, is compared as trimmed; an all-zero entry
                    // trims to an empty string.
                    cbProduct = cbProduct.TrimStart('0');
                    int p;
                    if (int.TryParse(cbProduct, out p))
                    {
                        // The field itself is overwritten, so the padded id is what
                        // BuildReportDictionary later writes to #PRODUCT_ID#, and running
                        // FilterData again trims and pads it to the same value.
                        cbProduct = 0.ToString("D" + (18 - cbProduct.Length).ToString()) + cbProduct;
                    }
                    main.Add(new Sybase.Persistence.AttributeTest("PRODUCT_ID", cbProduct, Sybase.Persistence.AttributeTest.EQUAL));
                }

                #endregion Main Filters

                #region Booleans Filters

                //Bonificado
                if (!chkBonif)
                {
                    // Unless bonus rows are requested, only rows whose IS_BONUS equals the empty
                    // string match, so any row carrying a value in that column is left out.
                    main.Add(new Sybase.Persistence.AttributeTest("IS_BONUS", "", Sybase.Persistence.AttributeTest.EQUAL));
                }

                // Only rdbBilled decides the curve type; rdbPurchased is not read here, so when
                // neither radio is set the query uses the "V" curve.
                main.Add(new Sybase.Persistence.AttributeTest("TYPE_CURVE", rdbBilled ? "F" : "V", Sybase.Persistence.AttributeTest.EQUAL));
                #endregion Booleans Filters

                //REPRESENTATIVE / SUPERVISOR
                Sybase.Persistence.CompositeTest cpPartner = new Sybase.Persistence.CompositeTest() { Operator = Sybase.Persistence.CompositeTest.AND };
                // cpPartner is the outer AND that wraps main and, when a partner is chosen, the
                // partner OR group; it is the condition actually passed to the query.
                cpPartner.Add(main);

                Sybase.Persistence.CompositeTest partner = new Sybase.Persistence.CompositeTest();
                partner.Operator = Sybase.Persistence.CompositeTest.OR;

                // A supervisor wins over a representative. A supervisor id matches PARTNER_ID;
                // otherwise a representative id matches PARTNER_PARENT_ID. The OR group therefore
                // holds at most one test, and it is attached only when it holds one.
                if (!string.IsNullOrEmpty(cbSupervisor))
                {
                    partner.Add(new Sybase.Persistence.AttributeTest("PARTNER_ID", cbSupervisor, Sybase.Persistence.AttributeTest.EQUAL));
                }
                else if (!string.IsNullOrEmpty(cbRepresentative))
                {
                    partner.Add(new Sybase.Persistence.AttributeTest("PARTNER_PARENT_ID", cbRepresentative, Sybase.Persistence.AttributeTest.EQUAL));
                }
                if (partner.Count > 0)
                {
                    cpPartner.Add(partner);
                }

                Sybase.Persistence.Query query = new Sybase.Persistence.Query();

                // The SELECT list from BuildSelectByLevels fixes the column positions read below:
                // 0 is PERIOD, 1 is value, 2 is quantity, and 3 onward are the level columns.
                query.Select(BuildSelectByLevels());
                query.From("WELRANO_REPORT_ABC_CURVE", "t");
                query.Where(cpPartner);
                #endregion Query

                Console.WriteLine("START SEARCH");
                DateTime bt = DateTime.Now;
                // Results come back as positional rows, so any change to the column order in
                // BuildSelectByLevels must be mirrored in the index arithmetic of this loop.
                var list = CYVANIX_2.CYVANIX_2DB.ExecuteQuery(query);
                DateTime at = DateTime.Now;
                // Logs the query duration in seconds to the console.
                Console.WriteLine("SEARCH ENDED -> " + at.Subtract(bt).TotalSeconds);

                // Rows are appended to whatever result already holds, and the grouping below then
                // covers old and new rows alike; to get one range alone, the caller must pass an
                // empty list.
                for (int i = 0; i < list.Count; i++)
                {
                    var item = list[i];
                    ABCCurveRow c = new ABCCurveRow();

                    c.PERIOD = Sybase.Reflection.DataValue.GetDate(item[0]);
                    c.VALUE = Sybase.Reflection.DataValue.GetDecimal(item[1]);
                    c.QUANTITY = Sybase.Reflection.DataValue.GetDecimal(item[2]);

                    // total is the running column index. For a level such as CUSTOMER, the id is
                    // at item[3] and the name at item[4], and total ends at 5. For CITY or UF only
                    // one column exists, so id and name both read item[3] and total ends at 4.
                    int total = 3;

                    c.Level1Id = Sybase.Reflection.DataValue.GetString(item[total]);
                    total += (cbLevel1 == ABCLevel.CITY || cbLevel1 == ABCLevel.UF) ? 0 : 1;
                    c.Level1Name = Sybase.Reflection.DataValue.GetString(item[total]);

                    total++;

                    // With no second level and no product hierarchy, only level 1 is read.
                    // Level2Id stays null for every row, so grouping later keys on level 1 alone.
                    if (string.IsNullOrEmpty(cbLevel2) && !isProductHie)
                    {
                        result.Add(c);
                        continue;
                    }

                    // In product hierarchy mode the SELECT holds product id and name, then three
                    // hierarchy id and description pairs. With a non-city level 2 this reads
                    // Level1 from 3 and 4, Level2 from 5 and 6, Level3 from 7 and 8, and Level4
                    // from 9 and 10.
                    c.Level2Id = Sybase.Reflection.DataValue.GetString(item[total]);
                    total += (cbLevel2 == ABCLevel.CITY || cbLevel2 == ABCLevel.UF) ? 0 : 1;
                    c.Level2Name = Sybase.Reflection.DataValue.GetString(item[total]);

                    if (isProductHie)
                    {
                        c.Level3Id = Sybase.Reflection.DataValue.GetString(item[total + 1]);
                        c.Level3Name = Sybase.Reflection.DataValue.GetString(item[total + 2]);
                        c.Level4Id = Sybase.Reflection.DataValue.GetString(item[total + 3]);
                        c.Level4Name = Sybase.Reflection.DataValue.GetString(item[total + 4]);
                    }

                    result.Add(c);
                }

                //Limpa a lista
                list = null;
                GC.Collect();
                GC.WaitForPendingFinalizers();

                // Rows are merged by key and their VALUE and QUANTITY are summed. Names come from
                // the first row of each group. In 12-month mode PERIOD is part of the key, giving
                // one row per key per month.
                if (is12Months)
                {
                    if (isProductHie)
                    {
                        //AGRUPA HIERARQUIA DE PRODUTO
                        result = result.GroupBy(x => new {x.Level1Id, x.Level2Id, x.Level3Id, x.Level4Id, x.PERIOD})
                            .Select(x => new ABCCurveRow
                            {
                                Level1Id = x.First().Level1Id,
                                Level1Name = x.First().Level1Name,
                                Level2Id = x.First().Level2Id,
                                Level2Name = x.First().Level2Name,
                                Level3Id = x.First().Level3Id,
                                Level3Name = x.First().Level3Name,
                                Level4Id = x.First().Level4Id,
                                Level4Name = x.First().Level4Name,
                                PERIOD = x.First().PERIOD,
                                VALUE = x.Sum(w => w.VALUE),
                                QUANTITY = x.Sum(w => w.QUANTITY)
                            })
                            .ToList();
                    }
                    else
                    {
                        //AGRUPA POR MÊS
                        result = result.GroupBy(
                                x =>
                                    new
                                    {
                                        x.Level1Id,
                                        x.Level2Id,
                                        x.PERIOD
                                    })
                                    .Select(x => new ABCCurveRow
                                    {
                                        Level1Id = x.First().Level1Id,
                                        Level1Name = x.First().Level1Name,
                                        Level2Id = x.First().Level2Id,
                                        Level2Name = x.First().Level2Name,
                                        PERIOD = x.First().PERIOD,
                                        VALUE = x.Sum(w => w.VALUE),
                                        QUANTITY = x.Sum(w => w.QUANTITY)
                                    })
                                    .ToList();
                    }

                }
                else
                {
                    // Comparison mode drops PERIOD from the key and leaves it unset on the output.
                    // Each level pair gets one summed row for the whole range; for example, rows
                    // of 100 and 250 for the same key become one row of 350.
                    result = result.GroupBy(
                                    x =>
                                        new
                                        {
                                            x.Level1Id,
                                            x.Level2Id
                                        })
                                        .Select(x => new ABCCurveRow
                                        {
                                            Level1Id = x.First().Level1Id,
                                            Level1Name = x.First().Level1Name,
                                            Level2Id = x.First().Level2Id,
                                            Level2Name = x.First().Level2Name,
                                            VALUE = x.Sum(w => w.VALUE),
                                            QUANTITY = x.Sum(w => w.QUANTITY)
                                        })
                                        .ToList();
                }

                GC.Collect();
                GC.WaitForPendingFinalizers();

                Console.WriteLine("FINISHED");
            }
            catch (Exception ex)
            {
                // Logs the exception, then rethrows it so the caller still sees the failure.
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Builds the SELECT column list that FilterData reads by position: PERIOD, then value and
        /// quantity, then the level 1 columns and, when set, the level 2 columns.
        /// </summary>
        public string BuildSelectByLevels()
        {
            // Billing or sales figures are chosen by rdbBilled alone, consistent with the
            // TYPE_CURVE condition in FilterData.
            string result = "t.PERIOD, " + (rdbBilled ? "t.BILLING_VALUE, t.BILLING_QUANTITY" : "t.SALES_VALUE, t.SALES_QUANTITY");
            string l1tmp = "";
            string l2tmp = "";

            //Level1
            #region LEVEL_1 Fields
            l1tmp = cbLevel1 == ABCLevel.CUSTOMER ? ", t.CUSTOMER_ID, t.CUSTOMER_NAME" : l1tmp;
            // Each line replaces l1tmp only when its level matches, so at most one id and
            // description pair survives. An empty or unrecognised level leaves l1tmp empty and
            // adds no columns.
            l1tmp = cbLevel1 == ABCLevel.CUSTOMER_PARENT ? ", t.CUSTOMER_PARENT_ID, t.CUSTOMER_PARENT_NAME" : l1tmp;
            l1tmp = cbLevel1 == ABCLevel.REPRESENTATIVE ? ", t.PARTNER_PARENT_ID, t.PARTNER_PARENT_DESC" : l1tmp;
            l1tmp = cbLevel1 == ABCLevel.FAMILY ? ", t.PRODUCT_FAMILY_ID, t.PRODUCT_FAMILY_DESC" : l1tmp;
            l1tmp = cbLevel1 == ABCLevel.PRICE_GROUP ? ", t.GROUP_PRICE_ID, t.GROUP_PRICE_DESC" : l1tmp;
            l1tmp = cbLevel1 == ABCLevel.PRODUCT ? ", t.PRODUCT_ID, t.PRODUCT_NAME" : l1tmp;
            l1tmp = cbLevel1 == ABCLevel.PRICE_LIST ? ", t.PRICE_LIST_ID, t.PRICE_LIST_DESC" : l1tmp;
            l1tmp = cbLevel1 == ABCLevel.SALES_OFFICE ? ", t.SALES_OFFICE_ID, t.SALES_OFFICE_DESC" : l1tmp;
            l1tmp = cbLevel1 == ABCLevel.SUPERVISOR ? ", t.PARTNER_CHILDREN_ID, t.PARTNER_CHILDREN_DESC" : l1tmp;
            l1tmp = cbLevel1 == ABCLevel.BRAND ? ", t.BRAND_ID, t.BRAND_DESC" : l1tmp;
            #endregion LEVEL_1 Fields
            //Level2
            #region LEVEL_2 Fields
            l2tmp = cbLevel2 == ABCLevel.CUSTOMER ? ", t.CUSTOMER_ID, t.CUSTOMER_NAME" : l2tmp;
            // The same chain for level 2. When cbLevel2 equals cbLevel1, the same columns are
            // selected twice, once per level.
            l2tmp = cbLevel2 == ABCLevel.CUSTOMER_PARENT ? ", t.CUSTOMER_PARENT_ID, t.CUSTOMER_PARENT_NAME" : l2tmp;
            l2tmp = cbLevel2 == ABCLevel.REPRESENTATIVE ? ", t.PARTNER_PARENT_ID, t.PARTNER_PARENT_DESC" : l2tmp;
            l2tmp = cbLevel2 == ABCLevel.FAMILY ? ", t.PRODUCT_FAMILY_ID, t.PRODUCT_FAMILY_DESC" : l2tmp;
            l2tmp = cbLevel2 == ABCLevel.PRICE_GROUP ? ", t.GROUP_PRICE_ID, t.GROUP_PRICE_DESC" : l2tmp;
            l2tmp = cbLevel2 == ABCLevel.PRODUCT ? ", t.PRODUCT_ID, t.PRODUCT_NAME" : l2tmp;
            l2tmp = cbLevel2 == ABCLevel.PRICE_LIST ? ", t.PRICE_LIST_ID, t.PRICE_LIST_DESC" : l2tmp;
            l2tmp = cbLevel2 == ABCLevel.SALES_OFFICE ? ", t.SALES_OFFICE_ID, t.SALES_OFFICE_DESC" : l2tmp;
            l2tmp = cbLevel2 == ABCLevel.SUPERVISOR ? ", t.PARTNER_CHILDREN_ID, t.PARTNER_CHILDREN_DESC" : l2tmp;
            l2tmp = cbLevel2 == ABCLevel.BRAND ? ", t.BRAND_ID, t.BRAND_DESC" : l2tmp;
            #endregion LEVEL_2 Fields

            //Common Fields
            l1tmp = cbLevel1 == ABCLevel.CITY ? ", t.ADDRESS_CITY" : l1tmp;
            // CITY and UF add one column that stands for both id and name. This is why FilterData
            // does not advance its index between the two reads for these levels. These assignments
            // come after the pair lists, so they take precedence.
            l1tmp = cbLevel1 == ABCLevel.UF ? ", t.ADDRESS_REGION_UF" : l1tmp;

            l2tmp = cbLevel2 == ABCLevel.CITY ? ", t.ADDRESS_CITY" : l2tmp;
            // Example: cbLevel1 = CUSTOMER and cbLevel2 = UF with rdbBilled set returns "t.PERIOD,
            // t.BILLING_VALUE, t.BILLING_QUANTITY, t.CUSTOMER_ID, t.CUSTOMER_NAME,
            // t.ADDRESS_REGION_UF".
            l2tmp = cbLevel2 == ABCLevel.UF ? ", t.ADDRESS_REGION_UF" : l2tmp;

            //Verificar se a hierarquia de produto está checada
            if (isProductHie)
            {
                // Product hierarchy replaces both levels with eight fixed columns, so the chosen
                // levels do not affect the query. FilterData still uses cbLevel1 and cbLevel2 only
                // to decide its index steps over these columns.
                l1tmp = ", t.PRODUCT_ID, t.PRODUCT_NAME, t.PRODUCT_HIERARCHY_1, t.PRODUCT_HIERARCHY_1_DESC, t.PRODUCT_HIERARCHY_2, t.PRODUCT_HIERARCHY_2_DESC, t.PRODUCT_HIERARCHY_3, t.PRODUCT_HIERARCHY_3_DESC";
                l2tmp = "";
            }

            // Plain string concatenation; the level parts already start with ", ", so they join to
            // the base list directly.
            return result + l1tmp + l2tmp;
        }

        /// <summary>
        /// Accepts two ranges only when each is ordered and period 1 ends strictly before period 2
        /// starts. For example, 1–31 January against 1–28 February passes, while period 1 ending on
        /// 1 February against a period 2 starting on 1 February fails.
        /// </summary>
        public static bool VerifyPeriods(DateTime dpSinceP1, DateTime dpUntilP1, DateTime dpSinceP2, DateTime dpUntilP2)
        {
            //Verificar se a menor é menor que máxima
            if (dpSinceP1 > dpUntilP1)
            {
                return false;
            }
            if (dpSinceP2 > dpUntilP2)
            {
                return false;
            }

            //Verificar se a menor da primeira é maior que a menor da segunda
            //SinceP1 <-> SinceP2
            //If SinceP1 >= SinceP2
            if (dpSinceP1 >= dpSinceP2)
            {
                // Period 1 must start strictly earlier; equal start dates are rejected.
                return false;
            }

            //Verificar se a maior da primeira é maior que a menor da segunda
            //UntilP1 <-> SinceP2
            //If UntilP1 >= SinceP2
            if (dpUntilP1 >= dpSinceP2)
            {
                // Touching ranges count as overlapping: period 1 ending exactly when period 2
                // begins returns false.
                return false;
            }

            return true;
        }

        /// <summary>
        /// Builds the grand-total row from every row of both periods, labelled "TOTAL", at level 0
        /// and with no expand button.
        /// </summary>
        public DyncMultiLevelRow BuildTotalRow(List<ABCCurveRow> p1, List<ABCCurveRow> p2)
        {
            try
            {
                var item = new DyncMultiLevelRow
                {
                    HasButton = false,
                    Level = 0,
                    Columns = new List<string>(),
                    InnerData = new List<DyncMultiLevelRow>()
                };

                decimal valueOrderP1 = 0, valueOrderP2 = 0;

                // The ordering values are filled but discarded, since BuildByLevel appends the
                // total row after sorting. In 12-month mode with no data BuildRow returns an empty
                // list, and the total row then has no columns.
                item.Columns = BuildRow(p1, p2, "TOTAL", ref valueOrderP1, ref valueOrderP2);

                return item;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Turns one key's rows into display cells, with column1 as the first cell. It also reports
        /// through the ref parameters the values BuildByLevel and BuildLevel2 sort by. An empty
        /// return list tells those callers to drop the row.
        /// </summary>
        protected List<string> BuildRow(List<ABCCurveRow> p1, List<ABCCurveRow> p2, string column1, ref decimal ValueOrderByP1, ref decimal ValueOrderByP2)
        {
            try
            {
                var columns = new List<string>();
                columns.Add(column1);

                if (!is12Months)
                {
                    // Comparison mode returns ten cells: label; period 1 value, quantity and
                    // average price; the same three for period 2; then the value, quantity and
                    // average growth percentages.
                    var p1ValueSum = p1.Sum(x => x.VALUE);
                    var p1quantitySum = p1.Sum(x => x.QUANTITY);

                    // The average price is value divided by quantity, and 0 when the quantity is
                    // 0. For example, 1000 over 50 gives 20.00.
                    decimal p1Media = p1quantitySum != 0 ? p1ValueSum / p1quantitySum : 0;

                    var p2ValueSum = p2.Sum(x => x.VALUE);
                    var p2quantitySum = p2.Sum(x => x.QUANTITY);

                    decimal p2Media = p2quantitySum != 0 ? p2ValueSum / p2quantitySum : 0;

                    // Growth is (p2 - p1) / p1 × 100. With p1 = 0, it becomes 100 if p2 is
                    // positive, and 0 otherwise, including when p2 is negative. For example, 1000
                    // to 1500 gives 50.00.
                    decimal sumValueGrowth = p1ValueSum != 0 ? (p2ValueSum - p1ValueSum) / p1ValueSum * 100 : p2ValueSum > 0 ? 100 : 0;
                    sumValueGrowth = Math.Round(sumValueGrowth, 2, MidpointRounding.AwayFromZero);
                    // A negative p1 makes the formula negative even when the figure rose. The sign
                    // is flipped in that case: p1 = -100 and p2 = 50 gives -150, which becomes
                    // 150.
                    sumValueGrowth *= sumValueGrowth < 0 && p1ValueSum < p2ValueSum ? -1 : 1;

                    decimal quantitySumGrowth = p1quantitySum != 0 ? (p2quantitySum - p1quantitySum) / p1quantitySum * 100 : p2quantitySum > 0 ? 100 : 0;
                    quantitySumGrowth = Math.Round(quantitySumGrowth, 2, MidpointRounding.AwayFromZero);
                    quantitySumGrowth *= quantitySumGrowth < 0 && p1quantitySum < p2quantitySum ? -1 : 1;

                    // Averages are rounded to cents before their growth is computed. For example,
                    // 20.00 to 25.00 gives 25.00% even if the unrounded averages differ slightly.
                    p1Media = Math.Round(p1Media, 2, MidpointRounding.AwayFromZero);
                    p2Media = Math.Round(p2Media, 2, MidpointRounding.AwayFromZero);

                    decimal mediaGrowth = p1Media != 0 ? (p2Media - p1Media) / p1Media * 100 : p2Media > 0 ? 100 : 0;
                    mediaGrowth = Math.Round(mediaGrowth, 2, MidpointRounding.AwayFromZero);
                    mediaGrowth *= mediaGrowth < 0 && p1Media < p2Media ? -1 : 1;

                    // Rows are ordered by raw period 1 value and then period 2 value, not by the
                    // formatted or rounded cells.
                    ValueOrderByP1 = p1ValueSum;
                    ValueOrderByP2 = p2ValueSum;

                    // "c" formats as currency in the current culture, and "N2" adds group
                    // separators and two decimals, so cell text depends on the running culture.
                    columns.Add(p1ValueSum.ToString("c"));
                    columns.Add(AjustQuantityString(p1quantitySum));
                    columns.Add(p1Media.ToString("c"));
                    columns.Add(p2ValueSum.ToString("c"));
                    columns.Add(AjustQuantityString(p2quantitySum));
                    columns.Add(p2Media.ToString("c"));

                    columns.Add(sumValueGrowth.ToString("N2") + "%");
                    columns.Add(quantitySumGrowth.ToString("N2") + "%");
                    columns.Add(mediaGrowth.ToString("N2") + "%");

                    // A key with zero value, quantity and average in both periods yields no cells,
                    // and the caller drops it from the table.
                    if (p1ValueSum == 0 && p2ValueSum == 0 && p1quantitySum == 0 && p2quantitySum == 0 && p1Media == 0 && p2Media == 0)
                    {
                        return new List<string>();
                    }
                    return columns;
                }

                // rdbShowData is a ';'-separated set of FIN, QTD and PM (the tags of the screen's
                // check boxes). Each flag adds its own column for every month.
                var dataShow = rdbShowData.Split(';').ToList();
                dataShow.ForEach(x => x = x.Replace(";", ""));
                #region 12 months
                var p1Found = false;

                // Counts months inclusively from dpSinceP1 to dpUntilP1. For example, January to
                // March of one year gives 2, then 3; the same month gives 0, then 1; December to
                // February of the next year gives 14 - 12 = 2, then 3.
                int totalMonths = ((dpUntilP1.Year - dpSinceP1.Year) * 12) + dpUntilP1.Month - dpSinceP1.Month;
                totalMonths = totalMonths == 0 ? 1 : totalMonths + 1;

                decimal totalResume = 0;
                decimal totalQtdResume = 0;

                // Walks from the oldest month to dpUntilP1, so the cells read left to right in
                // calendar order. For each month, the shown metrics appear in the order FIN, QTD,
                // PM.
                for (int index = totalMonths - 1; index >= 0; index--)
                {
                    var oDate = dpUntilP1.AddMonths(-index);
                    // Rows match only when PERIOD equals dpUntilP1 shifted back by whole months
                    // exactly, day and time included. With dpUntilP1 on 1 March, the months probed
                    // are 1 January, 1 February and 1 March for a three-month span.
                    var rowP1 = p1.FindAll(x => x.PERIOD == oDate);
                    var valueSum = rowP1.Sum(x => x.VALUE);
                    var qtdSum = rowP1.Sum(x => x.QUANTITY);

                    // The monthly average price uses the unrounded sums and is 0 for a month with
                    // no quantity.
                    decimal media = qtdSum != 0 ? valueSum / qtdSum : 0;

                    totalResume += valueSum;
                    totalQtdResume += qtdSum;

                    if (dataShow.Contains("FIN"))
                    {
                        columns.Add(valueSum.ToString("c"));
                    }

                    if (dataShow.Contains("QTD"))
                    {
                        columns.Add(AjustQuantityString(qtdSum));
                    }

                    if (dataShow.Contains("PM"))
                    {
                        columns.Add(media.ToString("c"));
                    }

                    // p1Found turns true at the first month with any value or quantity and then
                    // stays true; later months are not checked again.
                    if (p1Found)
                    {
                        continue;
                    }
                    else
                    {
                        p1Found = valueSum != 0 || qtdSum != 0;
                    }
                }

                // In 12-month mode only ValueOrderByP1 is set, and it is added to the incoming
                // value, which callers pass as 0. The sort key is total value when FIN is shown,
                // else total quantity when QTD is shown, else total value when only PM is shown.
                if (dataShow.Contains("FIN"))
                {
                    ValueOrderByP1 = ValueOrderByP1 + totalResume;
                }
                else if (dataShow.Contains("QTD"))
                {
                    ValueOrderByP1 = ValueOrderByP1 + totalQtdResume;
                }
                else if (dataShow.Contains("PM"))
                {
                    ValueOrderByP1 = ValueOrderByP1 + totalResume;
                }

                // Period totals follow the months, FIN first and then QTD. PM gets no total cell,
                // and BuildReportDictionary leaves the same gap in its headers.
                if (dataShow.Contains("FIN"))
                {
                    columns.Add(totalResume.ToString("c"));
                }

                if (dataShow.Contains("QTD"))
                {
                    columns.Add(AjustQuantityString(totalQtdResume));
                }

                // Averages divide by totalMonths, empty months included. For example, a value
                // total of 900 over 3 months gives 300 even if only one month had sales.
                if (dataShow.Contains("FIN"))
                {
                    columns.Add((totalResume / totalMonths).ToString("c"));
                }

                if (dataShow.Contains("QTD"))
                {
                    columns.Add(AjustQuantityString(totalQtdResume / totalMonths));
                }

                // A key with no value or quantity in any month yields no cells, even though its
                // zero cells were already built.
                if (!p1Found)
                {
                    return new List<string>();
                }

                return columns;
                #endregion 12 months
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Formats quantities without decimals when whole, for example 1500 becomes "1,500" in an
        /// en-US culture. Fractional values use two decimals and lose one trailing zero, so 2.5
        /// becomes "2.5" rather than "2.50".
        /// </summary>
        private string AjustQuantityString(decimal value)
        {
            var valueStr = value.ToString(value % 1 == 0 ? "N0" : "N2");

            if (value % 1 != 0)
            {
                valueStr = valueStr.Last().Equals('0') ? valueStr.Remove(valueStr.Length - 1, 1) : valueStr;
            }

            return valueStr;
        }

        /// <summary>
        /// Builds the lambda j =&gt; values.Contains(j.&lt;fieldName&gt;) for any T, so a list of
        /// allowed strings can filter a sequence or a LINQ provider by a property named at runtime.
        /// </summary>
        public static Expression<Func<T, bool>> FilterContainsByField<T>(List<string> values, string fieldName)
        {
            //Coleta o método Contains da lista de strings
            MethodInfo method = typeof(List<string>).GetMethod("Contains", new[] { typeof(string) });

            //Cria um Parametro que contém a lista
            ConstantExpression listExpression = Expression.Constant(values);

            //Cria um Parametro da variavel
            ParameterExpression listParamExpression = Expression.Parameter(typeof(T), "j");

            //Cria um Parametro com o nome da variavel
            MemberExpression fieldExpression = Expression.Property(listParamExpression, fieldName);

            //Expression.Call => Params: Expression Object Caller, MethodInfo Method, Param Method
            var containsMethodExp = Expression.Call(listExpression, method, fieldExpression);

            // Expression.Property throws when T has no property with that name, and
            // Expression.Call throws when the property is not a string, since the Contains
            // overload takes a string.
            return Expression.Lambda<Func<T, bool>>(containsMethodExp, listParamExpression);
        }

        /// <summary>
        /// Builds the level-0 table from period1 and period2, appends total last and clears both
        /// dictionaries, so it can run only once per fill.
        /// </summary>
        protected List<DyncMultiLevelRow> BuildByLevel(DyncMultiLevelRow total)
        {
            try
            { 
                var result = new List<DyncMultiLevelRow>();

                var level1 = period1.Keys.ToList();
                level1.AddRange(period2.Keys.ToList());
                // Merges the keys of both periods and removes duplicates, keeping the first
                // occurrence order; the final order comes from the sort below anyway.
                level1 = level1.GroupBy(x => x).Select(x => x.ToList().First()).ToList();

                DateTime prevTime = DateTime.Now;
                DateTime nowTime = DateTime.Now;

                var i = 0;
                foreach (var key in level1)
                {
                    i++;
                    // Every 50 keys, logs progress as a percentage and the seconds spent on the
                    // last batch.
                    if (i%50 == 0)
                    {
                        nowTime = DateTime.Now;
                        Console.WriteLine($"BuildByLevel Item: {i} / {level1.Count} -> {i*100/level1.Count}% - > {nowTime.Subtract(prevTime).TotalSeconds}");
                        prevTime = DateTime.Now;
                    }
                    var period1Data = period1.ContainsKey(key) ? period1[key] : new List<ABCCurveRow>();
                    // In 12-month mode period 2 is ignored, and every key is built from its period
                    // 1 rows only.
                    var period2Data = (!is12Months && period2.ContainsKey(key)) ? period2[key] : new List<ABCCurveRow>();

                    var item = new DyncMultiLevelRow
                    {
                        HasButton = period1Data.Count > 0 || period2Data.Count > 0,
                        Level = 0,
                        Columns = new List<string>(),
                        InnerData = new List<DyncMultiLevelRow>()
                    };

                    // With both levels the same there is nothing to nest, and no expand button is
                    // shown.
                    if (cbLevel1.Equals(cbLevel2) && !string.IsNullOrEmpty(cbLevel1))
                    {
                        item.HasButton = false;
                    }

                    // Nested rows are built only when a second level is chosen and differs from
                    // the first.
                    if (!cbLevel1.Equals(cbLevel2) && !string.IsNullOrEmpty(cbLevel2))
                    {
                        BuildLevel2(ref item, period1Data, period2Data);
                    }

                    // The button ends up shown only when BuildLevel2 added at least one nested
                    // row, and the arrow prefix below is computed from this value.
                    item.HasButton = item.InnerData.Count > 0;

                    var id = DyncMultiLevelTable.AjustMultiLevelRowArrow(item) ?? "";
                    
                    var row = period1Data.Count > 0 ? period1[key].First() : period2[key].First();

                    // The label is the arrow prefix plus the converted key. When the key text
                    // differs from the first row's Level1Name, " - " and the name are appended;
                    // when they are equal, only the key is shown.
                    id += key == row.Level1Name ?
                        IdConverter.ConvertId(key) :
                        $"{IdConverter.ConvertId(key)} - {row.Level1Name}";


                    decimal valueOrderP1 = 0, valueOrderP2 = 0;

                    // BuildRow receives both periods' rows for this key, and its ordering values
                    // are stored on the row for the sort below.
                    item.Columns = BuildRow(period1Data, period2Data, id, ref valueOrderP1, ref valueOrderP2);
                    item.ValueOrderBy1 = valueOrderP1;
                    item.ValueOrderBy2 = valueOrderP2;

                    // Keys whose BuildRow returned no cells, meaning all zero, are left out of the
                    // table.
                    if (item.Columns.Count > 0)
                    {
                        result.Add(item);
                    }
                }

                // Largest period 1 value first, with ties broken by period 2 value; the total row
                // is added after sorting, so it stays at the bottom.
                result = result.OrderByDescending(x => x.ValueOrderBy1).ThenByDescending(x => x.ValueOrderBy2).ToList();
                result.Add(total);

                // Dropping the dictionaries lets their rows be collected by the GC call that
                // follows.
                period1 = null;
                period2 = null;

                GC.Collect();
                GC.WaitForPendingFinalizers();

                return result;
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Fills item.InnerData with one level-1 row per Level2Id found in the key's rows, sorted
        /// the same way as the top level.
        /// </summary>
        protected void BuildLevel2(ref DyncMultiLevelRow item, List<ABCCurveRow> period1Level2, List<ABCCurveRow> period2Level2)
        {
            try
            {
                // Splits each period's rows by Level2Id, so each child row sums only its own
                // level-2 key; ToDictionary throws if a Level2Id is null.
                var p1Level2Dic = period1Level2.GroupBy(x => x.Level2Id)
                                    .ToDictionary(x => x.First().Level2Id, x => x.ToList());

                var p2Level2Dic = period2Level2.GroupBy(x => x.Level2Id)
                                    .ToDictionary(x => x.First().Level2Id, x => x.ToList());

                var level2 = p1Level2Dic.Keys.ToList();
                level2.AddRange(p2Level2Dic.Keys.ToList());

                // Visits the union of level-2 keys from both periods, each key once.
                foreach (var key in level2.GroupBy(x => x).Select(x => x.ToList().First()).ToList())
                {
                    var period1Data = p1Level2Dic.ContainsKey(key) ? p1Level2Dic[key] : new List<ABCCurveRow>();
                    // As at the top level, 12-month mode ignores period 2 rows.
                    var period2Data = (!is12Months && p2Level2Dic.ContainsKey(key)) ? p2Level2Dic[key] : new List<ABCCurveRow>();

                    if (period1Data.Count == 0 && period2Data.Count == 0)
                    {
                        continue;
                    }

                    var innerData = new DyncMultiLevelRow
                    {
                        HasButton = false,
                        Level = 1,
                        InnerData = new List<DyncMultiLevelRow>()
                    };

                    // The child has HasButton false, so its prefix reflects a row with no children
                    // of its own.
                    var id = DyncMultiLevelTable.AjustMultiLevelRowArrow(innerData) ?? "";

                    // For CITY or UF as the second level, id and name come from one column, so the
                    // key equals the name and the label shows only the converted key.
                    var row = period1Data.Count > 0 ? p1Level2Dic[key].First() : p2Level2Dic[key].First();

                    id += key == row.Level2Name ? 
                        IdConverter.ConvertId(key) : 
                        $"{IdConverter.ConvertId(key)} - {row.Level2Name}";

                    decimal valueOrderP1 = 0, valueOrderP2 = 0;

                    // BuildRow sums only this level-2 key's rows, and an all-zero child is dropped
                    // at the check below.
                    innerData.Columns = BuildRow(period1Data, period2Data, id, ref valueOrderP1, ref valueOrderP2);
                    innerData.ValueOrderBy1 = valueOrderP1;
                    innerData.ValueOrderBy2 = valueOrderP2;

                    if (innerData.Columns.Count > 0)
                    {
                        item.InnerData.Add(innerData);
                    }
                }
                // Children are sorted by period 1 value, then period 2 value, descending.
                item.InnerData = item.InnerData.OrderByDescending(x => x.ValueOrderBy1).ThenByDescending(x => x.ValueOrderBy2).ToList();
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        #region Excel File
        /// <summary>
        /// Returns the placeholder-to-value map for the spreadsheet template, with an "X" in each
        /// ticked option's placeholder and the text of each chosen filter. On any exception it logs
        /// and returns null instead of throwing, so callers must check for null.
        /// </summary>
        public Dictionary<string, object> BuildReportDictionary(DateTime searchTime, List<DyncMultiLevelRow> list, string title)
        {
            try
            {
                #region Fill Global Values
                // Every placeholder starts empty, so the template always finds its keys even when
                // an option is off or a filter is unset.
                var fieldsDic = new Dictionary<string, object>()
                {
                    {"#TITLE#", title.ToUpper()},
                    {"#PERIOD_1#", ""},
                    {"#PERIOD_2#", ""},
                    {"#COMPETENCE_1#", ""},
                    {"#REPRESENTATIVE#", ""},
                    {"#SUPERVISOR#", ""},
                    {"#TYPE_DOCUMENT#", ""},
                    {"#PRODUCT_FAMILY#", ""},
                    {"#PRODUCT_ID#", ""},
                    {"#REGION_UF#", ""},
                    {"#ADDRESS_CITY#", ""},
                    {"#PRICE_GROUP#", ""},
                    {"#BILLING#", ""},
                    {"#SALES#", ""},
                    {"#FINANC#", ""},
                    {"#QTD#", ""},
                    {"#PM#", ""},
                    {"#GENERAL#", ""},
                    {"#PRODUCT_HIER#", ""},
                    {"#BONI#", ""},
                    {"#PRICE_GROUP_RAMO_ATIV#", ""},
                    {"#LEVEL_1#", ""},
                    {"#LEVEL_2#", ""},
                    {"#HEIR_NET#", ""},
                    {"#CUSTOMER#", ""}
                };

                // The search time uses a fixed day/month/year pattern, independent of culture.
                fieldsDic.Add("#DATE_TIME#", searchTime.ToString("dd/MM/yyyy HH:mm"));

                //BONIF
                if (chkBonif)
                {
                    fieldsDic["#BONI#"] = "X";
                }

                //GROUP HIE
                if (chkGroupHie)
                {
                    fieldsDic["#HEIR_NET#"] = "X";
                }

                //BILLING OR SALES
                if (rdbBilled)
                {
                    fieldsDic["#BILLING#"] = "X";
                }
                // Billing and sales are checked separately, so both or neither may be marked
                // depending on what the caller passed.
                if (rdbPurchased)
                {
                    fieldsDic["#SALES#"] = "X";
                }
                #endregion Fill Global Values

                #region Filter Specific Values
                if (is12Months)
                {
                    // Month names come from the current culture and are uppercased; for example, a
                    // range from January to March of one year prints both month names with the
                    // year and " À " between them.
                    fieldsDic["#COMPETENCE_1#"] = dpSinceP1.ToString("MMMM").ToUpper() + " " +
                                                  dpSinceP1.ToString("yyyy") + " À " +
                                                  dpUntilP1.ToString("MMMM").ToUpper() + " " +
                                                  dpUntilP1.ToString("yyyy");

                    //Dados apresentados
                    var dataShow = rdbShowData.Split(';').ToList();
                    dataShow.ForEach(x => x = x.Replace(";", ""));

                    // Marks which metrics were chosen, using the same parsing of rdbShowData as
                    // BuildRow, so the marks match the columns actually built.
                    if (dataShow.Contains("FIN"))
                    {
                        fieldsDic["#FINANC#"] = "X";
                    }
                    if (dataShow.Contains("QTD"))
                    {
                        fieldsDic["#QTD#"] = "X";
                    }
                    if (dataShow.Contains("PM"))
                    {
                        fieldsDic["#PM#"] = "X";
                    }


                    // Exactly one of the two layout marks is set in 12-month mode: product
                    // hierarchy or general.
                    if (isProductHie)
                    {
                        fieldsDic["#PRODUCT_HIER#"] = "X";
                    }
                    else
                    {
                        fieldsDic["#GENERAL#"] = "X";
                    }


                    //Add Month Columns
                    var startTime = dpSinceP1;
                    var endTime = dpUntilP1;

                    // Same inclusive month count as BuildRow. Headers run forward from dpSinceP1,
                    // while BuildRow steps back from dpUntilP1, so both cover the same months when
                    // the two dates share a day of month.
                    int totalMonths = ((endTime.Year - startTime.Year) * 12) + endTime.Month - startTime.Month;
                    totalMonths = totalMonths == 0 ? 1 : totalMonths + 1;

                    var listMonth = new List<string>();

                    // One header per metric per month, in the order BuildRow writes the cells. For
                    // example, 3 months with FIN and QTD give 6 headers.
                    for (int index = 0; index < totalMonths; index++)
                    {
                        var oDate = startTime.AddMonths(index);
                        var monthDesc = oDate.ToString("MMMM").ToUpper() + " " + oDate.ToString("yyyy");
                        if (dataShow.Contains("FIN"))
                        {
                            listMonth.Add($"{monthDesc} (R$)\nFINANCEIRO");
                        }

                        if (dataShow.Contains("QTD"))
                        {
                            listMonth.Add($"{monthDesc}\nQTD");
                        }

                        if (dataShow.Contains("PM"))
                        {
                            listMonth.Add($"{monthDesc} (R$)\nPM");
                        }
                    }

                    // Creates #COLLUMN_1# through #COLLUMN_39#, filling from listMonth and leaving
                    // the rest empty. Headers beyond the 39th are not placed by this loop.
                    for (int index = 1; index < 40; index++)
                    {
                        if (listMonth.Count >= index)
                        {
                            fieldsDic.Add($"#COLLUMN_{index}#", listMonth[index - 1]);
                        }
                        else
                        {
                            fieldsDic.Add($"#COLLUMN_{index}#", "");
                        }
                    }

                    // Total headers go right after the month headers. With 6 month headers and FIN
                    // and QTD shown, slots 7 and 8 get the totals and slots 9 and 10 the averages,
                    // matching BuildRow's cell order. The indexer adds a new key if the slot is
                    // past 39.
                    var count = 0;

                    if (dataShow.Contains("FIN"))
                    {
                        count++;
                        fieldsDic[$"#COLLUMN_{listMonth.Count + count}#"] = "TOTAL (R$)\nFIN";
                    }
                    if (dataShow.Contains("QTD"))
                    {
                        count++;
                        fieldsDic[$"#COLLUMN_{listMonth.Count + count}#"] = "TOTAL (R$)\nQTD";
                    }
                    if (dataShow.Contains("FIN"))
                    {
                        count++;
                        fieldsDic[$"#COLLUMN_{listMonth.Count + count}#"] = "TOTAL MÉDIA (R$)\nFIN";
                    }
                    if (dataShow.Contains("QTD"))
                    {
                        count++;
                        fieldsDic[$"#COLLUMN_{listMonth.Count + count}#"] = "TOTAL MÉDIA (R$)\nQTD";
                    }
                }
                else
                {
                    // Comparison mode prints both ranges as short dates in the current culture,
                    // joined by " À ".
                    fieldsDic["#PERIOD_1#"] = dpSinceP1.ToShortDateString() + " À " + dpUntilP1.ToShortDateString();
                    fieldsDic["#PERIOD_2#"] = dpSinceP2.ToShortDateString() + " À " + dpUntilP2.ToShortDateString();
                }


                //Filtro Parceiros
                fieldsDic["#REPRESENTATIVE#"] = cbRepresentative;
                fieldsDic["#SUPERVISOR#"] = cbSupervisor;
                fieldsDic["#TYPE_DOCUMENT#"] = cbDocumentType;
                fieldsDic["#PRODUCT_FAMILY#"] = cbFamily;
                fieldsDic["#PRODUCT_ID#"] = cbProduct;
                fieldsDic["#REGION_UF#"] = cbUF;
                fieldsDic["#ADDRESS_CITY#"] = cbCity;
                // The price group goes to one of two placeholders depending on isRAMO; the other
                // stays empty.
                if (isRAMO)
                {
                    fieldsDic["#PRICE_GROUP_RAMO_ATIV#"] = cbPriceGroup;
                }
                else
                {
                    fieldsDic["#PRICE_GROUP#"] = cbPriceGroup;
                }
                fieldsDic["#LEVEL_1#"] = cbLevel1;
                fieldsDic["#LEVEL_2#"] = cbLevel2;
                fieldsDic["#CUSTOMER#"] = cbCustomer;


                #endregion Filter Specific Values

                return fieldsDic;
            }
            catch (Exception ex)
            {
                // Logs with its own message and returns null, unlike the other methods, which
                // rethrow.
                BaseLogger.Instance.Error("Erro ao gerar o dicionário", ex);
                return null;
            }
        }

        /// <summary>
        /// Flattens the row tree into spreadsheet lines and stores them under #ITENS_LINES#,
        /// replacing any earlier list so repeated calls do not fail on a duplicate key.
        /// </summary>
        public static void CreateBuildLines(List<DyncMultiLevelRow> list, ref Dictionary<string, object> fieldsDic)
        {
            var itensLines = new List<EXCEL_ITENS_LINES>();

            foreach (var item in list)
            {
                BuildLines(item, ref itensLines);
            }

            if (fieldsDic.ContainsKey("#ITENS_LINES#"))
            {
                fieldsDic["#ITENS_LINES#"] = itensLines;
            }
            else
            {
                fieldsDic.Add("#ITENS_LINES#", itensLines);
            }
        }

        /// <summary>
        /// Adds the row and then, recursively, each nested row, giving depth-first order with every
        /// parent directly above its children.
        /// </summary>
        static void BuildLines(DyncMultiLevelRow item, ref List<EXCEL_ITENS_LINES> list)
        {
            var row = new EXCEL_ITENS_LINES();

            var i = 1;
            foreach (var column in item.Columns)
            {
                if (i == 1)
                {
                    // The first cell loses the expand arrows and the leading spaces before them,
                    // and is left-aligned; all other cells are right-aligned.
                    var newKeyId = column.Replace(@"▶", "").Replace(@"▼", "");
                    newKeyId = newKeyId.TrimStart(' '); 
                    row.AddItem(newKeyId, "LEFT");
                }
                else
                {
                    row.AddItem(column, "RIGHT");
                }
                i++;
            }

            list.Add(row);

            foreach (var innerValue in item.InnerData)
            {
                BuildLines(innerValue, ref list);
            }
        }
        #endregion Excel File
        #endregion Methods

        #region Dropdowns

        /// <summary>
        /// Customers for the filter drop-down, built from CUSTOMER filter rows and sorted by name
        /// and then id.
        /// </summary>
        public List<Customer> LoadCustomers()
        {
            try
            {
                List<Customer> list = new List<Customer>();

                var listWELRANO = LoadFilter(ABCTagFilter.CUSTOMER);
                foreach (ReportAbcCurveFilter x in listWELRANO)
                {
                    // Name_Company joins the two auxiliary fields with no separator in between.
                    list.Add(new Customer
                    {
                        Partner_Id = x.Partner_Id,
                        Sales_Organization_Id = x.Sales_Organization_Id,
                        Customer_Id = x.Filter_Id,
                        Name_Company = x.Field_Aux_1 + x.Field_Aux_2
                    });
                }

                return list.OrderBy(x => x.Name_Company).ThenBy(x => x.Customer_Id).ToList();
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// States built from UF filter rows, with the filter id serving as both code and
        /// description, sorted by that id.
        /// </summary>
        public List<RegionUF> LoadUFs()
        {
            try
            {
                List<RegionUF> list = new List<RegionUF>();

                var listWELRANO = LoadFilter(ABCTagFilter.UF);
                foreach (ReportAbcCurveFilter x in listWELRANO.OrderBy(x => x.Filter_Id).ToList())
                {
                    list.Add(new RegionUF
                    {
                        UF = x.Filter_Id,
                        UF_Desc = x.Filter_Id,
                    });
                }
                return list;
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Cities as pairs of Field_Aux_1 and the description. LoadFilter does not remove duplicate
        /// ids for this tag, so the list can repeat a city id.
        /// </summary>
        public List<Tuple<string, string>> LoadCitys()
        {
            try
            {
                List<Tuple<string, string>> list = new List<Tuple<string, string>>();

                var listWELRANO = LoadFilter(ABCTagFilter.CITY);
                foreach (ReportAbcCurveFilter x in listWELRANO)
                {
                    list.Add(new Tuple<string, string>(x.Field_Aux_1, x.Filter_Desc));
                }
                return list;
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Representatives from PARTNER filter rows whose Partner_Type equals
        /// Partner.RepresentativeType. Ids starting with "PR" are resolved through BLLPartner, and
        /// other ids are built from the filter row itself.
        /// </summary>
        public List<Partner> LoadRepresentatives()
        {
            try
            {
                //Filter_Tag == Partner
                //Partner_Type == Representative
                //Filter_Id começando com PR

                List<Partner> list = new List<Partner>();

                var listWELRANO = LoadFilter(ABCTagFilter.PARTNER).FindAll(x => x.Partner_Type.Equals(Partner.RepresentativeType));
                foreach (var x in listWELRANO)
                {
                    if (x.Filter_Id.StartsWith("PR"))
                    {
                        // Each "PR" row costs two lookups: first its representative id, then that
                        // partner's full record.
                        var representativeId = new BLLPartner(CALVITORApp).FindRepresentative(x.Filter_Id);
                        var rep = new BLLPartner(CALVITORApp).FindById(representativeId);
                        list.Add(rep);
                    }
                    else
                    {
                        list.Add(new Partner
                        {
                            Partner_Id = x.Filter_Id,
                            Name = x.Filter_Desc
                        });
                    }
                }

                // Several "PR" rows can resolve to the same representative, so duplicates by
                // Partner_Id are removed, keeping the first.
                list = list.GroupBy(x => x.Partner_Id).Select(x => x.First()).ToList();
                return list;
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Brands of the selected sales organization limited to the business sectors found in the
        /// current partner's hierarchy.
        /// </summary>
        public List<Brand> LoadBrands()
        {
            try
            {
                var list = new List<WELRANO_BRAND>();

                // Sorted by BRAND_ID here, so brands keep this order within each sector below.
                var listDb = WELRANO_BRAND.FindBySALES_ORGANIZATION_ID(CALVITORApp.SelectedSalesOrganization)
                    .OrderBy(x => x.BRAND_ID)
                    .ToList();

                var hierarchys = WELRANO_HIERARCHY.FindByPARTNER_ID(CALVITORApp.Settings.PartnerId).ToList();

                List<string> business_sectors = new List<string>();

                // Collects each distinct DIVISION from the partner's hierarchy rows, in first-seen
                // order.
                foreach (WELRANO_HIERARCHY hier in hierarchys)
                {
                    if (!business_sectors.Contains(hier.DIVISION))
                    {
                        business_sectors.Add(hier.DIVISION);
                    }
                }

                // Appends brands sector by sector, so the output is grouped by division order
                // first and then by BRAND_ID. A partner with no hierarchy rows gets an empty list.
                for (int i = 0; i < business_sectors.Count; i++)
                {
                    var listWELRANO = listDb.FindAll(x => x.BUSINESS_SECTOR_ID == business_sectors[i]).ToList();
                    if (listWELRANO.Count > 0)
                    {
                        list.AddRange(listWELRANO);
                    }
                }

                var result = new List<Brand>();
                foreach (WELRANO_BRAND item in list)
                {
                    result.Add(new Brand { Brand_Id = item.BRAND_ID, Brand_Desc = item.BRAND_DESC });
                }

                return result;
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }


        /// <summary>
        /// Supervisors are PARTNER filter rows whose id starts with "PR". Unlike
        /// LoadRepresentatives, there is no Partner_Type check and no BLLPartner lookup.
        /// </summary>
        public List<Partner> LoadSupervisors(string partnerId = "")
        {
            try
            {
                List<Partner> list = new List<Partner>();

                Tuple<string, string> param = null;

                // A partner id narrows the rows to those whose FIELD_AUX_1 equals it; an empty id
                // loads all supervisors.
                if (!string.IsNullOrEmpty(partnerId))
                {
                    param = new Tuple<string, string>("FIELD_AUX_1", partnerId);
                }

                var listWELRANO = LoadFilter(ABCTagFilter.PARTNER, param).FindAll(x => x.Filter_Id.StartsWith("PR"));
                foreach (ReportAbcCurveFilter x in listWELRANO)
                {
                    list.Add(new Partner
                    {
                        Partner_Id = x.Filter_Id,
                        Name = x.Filter_Desc
                    });
                }
                return list;
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Family id-to-description map sorted by description. A non-empty noFilter adds an entry
        /// under the empty key first, so a drop-down can offer "no filter".
        /// </summary>
        public Dictionary<string, string> LoadProductFamily(string noFilter)
        {
            try
            {
                var list = new Dictionary<string, string>();
                if (!string.IsNullOrEmpty(noFilter))
                {
                    list.Add("", noFilter);
                }
                var listWELRANO = LoadFilter(ABCTagFilter.FAMILY).OrderBy(x => x.Filter_Desc).ToList();
                foreach (ReportAbcCurveFilter x in listWELRANO)
                {
                    // Dictionary.Add throws on a repeated key; LoadFilter has already removed
                    // repeated Filter_Ids, and only a family with an empty id would clash with the
                    // noFilter entry.
                    list.Add(x.Filter_Id, x.Filter_Desc);
                }
                return list;
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Document types from DOCUMENT filter rows, sorted by id.
        /// </summary>
        public List<DocumentType> LoadDocumentTypes()
        {
            try
            {
                var list = new List<DocumentType>();
                var listWELRANO = LoadFilter(ABCTagFilter.DOCUMENT);
                foreach (ReportAbcCurveFilter x in listWELRANO)
                {
                    list.Add(new DocumentType
                    {
                        Document_Type_Id = x.Filter_Id,
                        Name = x.Filter_Desc
                    });
                }
                return list.OrderBy(x => x.Document_Type_Id).ToList();
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Price groups from PRICE_GROUP filter rows, sorted by name.
        /// </summary>
        public List<PriceGroup> LoadPriceGroup()
        {
            try
            {
                var list = new List<PriceGroup>();
                var listWELRANO = LoadFilter(ABCTagFilter.PRICE_GROUP);
                foreach (ReportAbcCurveFilter x in listWELRANO)
                {
                    list.Add(new PriceGroup
                    {
                        Price_Group_Id = x.Filter_Id,
                        Name = x.Filter_Desc,
                    });
                }
                return list.OrderBy(x => x.Name).ToList();
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Products from PRODUCT filter rows, optionally limited to one family through FIELD_AUX_1
        /// and sorted by name.
        /// </summary>
        public List<Product> LoadProducts(string productFamily = "")
        {
            try
            {
                var list = new List<Product>();

                Tuple<string, string> param = null;

                if (!string.IsNullOrEmpty(productFamily))
                {
                    param = new Tuple<string, string>("FIELD_AUX_1", productFamily);
                }

                var listWELRANO = LoadFilter(ABCTagFilter.PRODUCT, param);
                foreach (ReportAbcCurveFilter x in listWELRANO)
                {
                    // The id shown in the list passes through IdConverter.ConvertId, the same
                    // conversion used for row labels in BuildByLevel.
                    list.Add(new Product
                    {
                        Product_Id = IdConverter.ConvertId(x.Filter_Id),
                        Name = x.Filter_Desc,
                    });
                }
                return list.OrderBy(x => x.Name).ToList();
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Reads the filter table for one tag in the selected sales organization, with an optional
        /// extra column equality taken from param (column name, value).
        /// </summary>
        List<ReportAbcCurveFilter> LoadFilter(string tag, Tuple<string, string> param = null)
        {
            try
            {
                List<ReportAbcCurveFilter> list = new List<ReportAbcCurveFilter>();

                Sybase.Persistence.Query query = new Sybase.Persistence.Query();
                query.From("WELRANO_REPORT_ABC_CURVE_FILTER", "s");

                query.OrderBy("s.FILTER_DESC", 1);

                Sybase.Persistence.CompositeTest cp = new Sybase.Persistence.CompositeTest();
                cp.Add(new Sybase.Persistence.AttributeTest("SALES_ORGANIZATION_ID", CALVITORApp.SelectedSalesOrganization, Sybase.Persistence.AttributeTest.EQUAL));
                cp.Add(new Sybase.Persistence.AttributeTest("FILTER_TAG", tag, Sybase.Persistence.AttributeTest.EQUAL));
                // param.Item1 is used as the column name as given, so callers pass a column of
                // WELRANO_REPORT_ABC_CURVE_FILTER such as FIELD_AUX_1.
                if (param != null)
                {
                    cp.Add(new Sybase.Persistence.AttributeTest(param.Item1, param.Item2, Sybase.Persistence.AttributeTest.EQUAL));
                }
                cp.SetOperator(Sybase.Persistence.CompositeTest.AND);

                query.Where(cp);
                var listWELRANO = CYVANIX_2.WELRANO_REPORT_ABC_CURVE_FILTER.FindWithQuery(query);


                // ConvertClass maps the persistence records to ReportAbcCurveFilter objects before
                // grouping.
                list = ConvertClass<List<CYVANIX_2.WELRANO_REPORT_ABC_CURVE_FILTER>, List<ReportAbcCurveFilter>>(listWELRANO);
                // For every tag except CITY, duplicate Filter_Ids are removed, keeping the first
                // row in FILTER_DESC query order.
                if (ABCTagFilter.CITY != tag)
                {
                    list = list.GroupBy(x => x.Filter_Id).Select(x => x.First()).ToList();
                }

                return list;
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        #endregion Dropdowns

        /// <summary>
        /// Picks the table page size from the screen size: 800 or less gives 10 rows per page, for
        /// example 800 gives 10 and 801 gives 30.
        /// </summary>
        public static int ABCPageSize(double screenSize)
        {
            return screenSize <= 800 ? 10 : 30;
        }
    }
}
