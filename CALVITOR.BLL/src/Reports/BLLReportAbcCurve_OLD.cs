/*
 * Loads sales rows for an ABC curve report, groups them into one- or two-level rows or a
 * customer-parent tree, and prepares the placeholder dictionary and line list for export. The
 * constructor copies report options from a dictionary into public fields. FilterData then queries
 * the WELRANO_REPORT_ABC_CURVE table with those options and appends the results to a list, and
 * period1 and period2 hold the lists the row builders read. BuildByLevel, BuildLevel2 and
 * BuildRowFromGraph group those rows by a level code or a tree node, turn each group into string
 * columns through BuildRow, and sort sibling rows by value. In the two-period mode each row
 * compares period 1 with period 2; when is12Months is set, each row instead lists the months of
 * period 1 with totals and averages. BuildReportDictionary and CreateBuildLines turn the options
 * and the finished rows into export fields, and the Load methods fill filter choices from the
 * WELRANO_REPORT_ABC_CURVE_FILTER table for the selected sales organization.
 */
#region Usings List

using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Linq.Expressions;
using Sybase.Persistence;
using CALVITOR.Model;
using CALVITOR.Model.Enum;
using CALVITOR.CP.BLL;
using CALVITOR.CP.CrossCutting;
using CALVITOR.CP.CrossCutting.Log;
using CALVITOR.CP.Model.Util;
using CALVITOR.CP.Controls.UserControls;
using CALVITOR.CP.Controls.Helpers.Converters;
using CALVITOR.CP.Controls.Helpers;
using CYVANIX_2;

#endregion

namespace CALVITOR.BLL.Reports
{
    /// <summary>
    /// Keeps every report option as a public field, so the row builders read shared state instead
    /// of parameters. BuildByLevel, BuildLevel2 and BuildRowFromGraph read period1 and period2
    /// directly, so those lists must be filled before any of them runs.
    /// </summary>
    public class BLLReportAbcCurve_OLD:BaseBLL
    {
        /// <summary>
        /// Codes passed to AttributeTest and CompositeTest; the code relies on each one meaning the
        /// comparison or combinator its name gives.
        /// </summary>
        private const int OperatorEqual = 3;
        private const int OperatorLess = 10;
        private const int OperatorGreaterEqual = 12;
        private const int LogicalAnd = 20;
        private const int LogicalOr = 21;
        private const int OrderAscending = 1;

        /// <summary>
        /// The raw option dictionary given to the second constructor; this class reads it only in
        /// that constructor, where the fields below are copied out of it.
        /// </summary>
        public Dictionary<string, object> Params;
        /// <summary>
        /// Rows for the first period and, in the monthly mode, the only source of data. In that
        /// mode BuildByLevel removes rows from this list as it processes each level-1 key.
        /// </summary>
        public List<WELRANO_REPORT_ABC_CURVE> period1 = new List<WELRANO_REPORT_ABC_CURVE>();
        public List<WELRANO_REPORT_ABC_CURVE> period2 = new List<WELRANO_REPORT_ABC_CURVE>();

        /// <summary>
        /// FilterData uses the since value as an inclusive limit and the until value as an
        /// exclusive one. The monthly mode counts its columns from the month and year of dpSinceP1
        /// and dpUntilP1.
        /// </summary>
        public DateTime dpSinceP1;
        public DateTime dpUntilP1;

        public DateTime dpSinceP2;
        public DateTime dpUntilP2;
        public bool chkGroupHie;
        public bool isProductHie;
        public bool rdbBilled;
        public bool rdbPurchased;
        public bool chkBonif;

        /// <summary>
        /// Switches every builder from the two-period comparison to the month-by-month layout of
        /// period 1, and switches FilterData from the DATE_ABC column to PERIOD.
        /// </summary>
        public bool is12Months;
        public bool isRAMO;

        /// <summary>
        /// Level codes are compared against the ABCLevel constants and are also passed to
        /// FilterContainsByField as property names of WELRANO_REPORT_ABC_CURVE. An empty cbLevel2,
        /// or one equal to cbLevel1, gives single-level rows.
        /// </summary>
        public string cbLevel1;
        public string cbLevel2;
        /// <summary>
        /// Holds semicolon-separated tokens; the monthly mode looks for FINANCEIRO, QTD and PM to
        /// choose which value, quantity and average-price columns appear.
        /// </summary>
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

        #region Init

        /// <summary>
        /// Leaves every option field at its type default, so the string options are null here
        /// rather than the empty strings the dictionary constructor uses.
        /// </summary>
        public BLLReportAbcCurve_OLD(CALVITORApplication app)
            :base(app)
        {
            CALVITORApp = app;
        }

        /// <summary>
        /// Copies each known key out of the dictionary with an explicit cast, so a key holding a
        /// value of another type throws InvalidCastException. A missing key falls back to a default
        /// instead.
        /// </summary>
        public BLLReportAbcCurve_OLD(CALVITORApplication app, Dictionary<string,object> param)
            : base(app)
        {
            CALVITORApp = app;
            Params    = param;
            // A missing date falls back to the fixed default built here. With both starts missing,
            // VerifyPeriods rejects the pair because the two starts are equal.
            dpSinceP1 = param.ContainsKey("dpSinceP1") ? (DateTime)param["dpSinceP1"] : new DateTime(1900, 1, 1);
            dpUntilP1 = param.ContainsKey("dpUntilP1") ? (DateTime)param["dpUntilP1"] : new DateTime(1900, 1, 1);
            dpSinceP2 = param.ContainsKey("dpSinceP2") ? (DateTime)param["dpSinceP2"] : new DateTime(1900, 1, 1);
            dpUntilP2 = param.ContainsKey("dpUntilP2") ? (DateTime)param["dpUntilP2"] : new DateTime(1900, 1, 1);

            chkBonif = Params.ContainsKey("chkBonif") ? (bool)Params["chkBonif"] : false;
            rdbBilled = Params.ContainsKey("rdbBilled") ? (bool)Params["rdbBilled"] : false;
            rdbPurchased = Params.ContainsKey("rdbPurchased") ? (bool)Params["rdbPurchased"] : false;
            chkGroupHie = Params.ContainsKey("chkGroupHie") ? (bool)Params["chkGroupHie"] : false;

            cbLevel1   = Params.ContainsKey("cbLevel1")  ? (string)Params["cbLevel1" ] : "";
            cbLevel2   = Params.ContainsKey("cbLevel2")  ? (string)Params["cbLevel2" ] : "";
            is12Months = Params.ContainsKey("is12Months")? (bool)Params["is12Months"] : false;
            isProductHie = Params.ContainsKey("isProductHie") ? (bool)Params["isProductHie"] : false;
            rdbShowData = Params.ContainsKey("rdbShowData") ? (string)Params["rdbShowData"] : "";
            isRAMO = Params.ContainsKey("isRAMO") ? (bool)Params["isRAMO"] : false;


            cbRepresentative =  Params.ContainsKey("cbRepresentative") ? (string)Params["cbRepresentative"] : "";
            cbSupervisor     =  Params.ContainsKey("cbSupervisor")     ? (string)Params["cbSupervisor"]     : "";   
            cbFamily         =  Params.ContainsKey("cbFamily")         ? (string)Params["cbFamily"]         : "";
            cbUF             =  Params.ContainsKey("cbUF")             ? (string)Params["cbUF"]             : "";
            cbCity           =  Params.ContainsKey("cbCity")           ? (string)Params["cbCity"]           : "";
            cbPriceGroup     =  Params.ContainsKey("cbPriceGroup")     ? (string)Params["cbPriceGroup"]     : "";
            cbCustomer       =  Params.ContainsKey("cbCustomer")       ? (string)Params["cbCustomer"]       : "";
            cbDocumentType   =  Params.ContainsKey("cbDocumentType")   ? (string)Params["cbDocumentType"]   : "";
            cbProduct        =  Params.ContainsKey("cbProduct")        ? (string)Params["cbProduct"]        : "";
        }



        #endregion

        #region Filters and Query

        /// <summary>
        /// Builds an AND group from the options, adds an OR group for the supervisor or the
        /// representative when one is set, runs one query and appends the rows to periodList. The
        /// list is not cleared first, so calling this twice on the same list duplicates the rows.
        /// Any exception is logged and rethrown.
        /// </summary>
        protected virtual void FilterData(DateTime dpSince, DateTime dpUntil, ref List<WELRANO_REPORT_ABC_CURVE> periodList)
        {
            try
            {
                CompositeTest criteria = new CompositeTest();
                criteria.SetOperator(LogicalAnd);

                // Monthly runs filter on the PERIOD column, which BuildRow later matches month by
                // month; the two-period mode filters on DATE_ABC.
                if (is12Months)
                {
                    criteria.Add(new AttributeTest("PERIOD", dpSince, OperatorGreaterEqual));
                    // The upper bound uses OperatorLess, so a row dated exactly at dpUntil is left
                    // out.
                    criteria.Add(new AttributeTest("PERIOD", dpUntil, OperatorLess));
                }
                else
                {
                    criteria.Add(new AttributeTest("DATE_ABC", dpSince, OperatorGreaterEqual));
                    criteria.Add(new AttributeTest("DATE_ABC", dpUntil, OperatorLess));
                }

                // Every query is limited to the sales organization currently selected in the
                // application.
                criteria.Add(new AttributeTest("SALES_ORGANIZATION_ID", CALVITORApp.SelectedSalesOrganization, OperatorEqual));
                
                // Each optional filter is added only when its option is non-empty; null and empty
                // both mean no restriction.
                if (!string.IsNullOrEmpty(cbFamily))
                {
                    criteria.Add(new AttributeTest("PRODUCT_FAMILY_ID", cbFamily, OperatorEqual));
                }

                if (!string.IsNullOrEmpty(cbUF))
                {
                    criteria.Add(new AttributeTest("ADDRESS_REGION_UF", cbUF, OperatorEqual));
                }

                if (!string.IsNullOrEmpty(cbCity))
                {
                    criteria.Add(new AttributeTest("ADDRESS_CITY", cbCity, OperatorEqual));
                }

                if (!string.IsNullOrEmpty(cbPriceGroup))
                {
                    criteria.Add(new AttributeTest("GROUP_PRICE_ID", cbPriceGroup, OperatorEqual));
                }

                if (!string.IsNullOrEmpty(cbCustomer))
                {
                    criteria.Add(new AttributeTest("CUSTOMER_ID", cbCustomer, OperatorEqual));
                }

                if (!string.IsNullOrEmpty(cbDocumentType))
                {
                    criteria.Add(new AttributeTest("ORDER_TYPE_DOCUMENT", cbDocumentType, OperatorEqual));
                }


                // Product ids are compared in a normalized form: leading zeros are stripped, and
                // an id that parses as int is left-padded with zeros to 18 characters. The result
                // is written back to cbProduct, so BuildReportDictionary later shows it, and
                // running this again trims and pads to the same value.
                if (!string.IsNullOrEmpty(cbProduct))
                {
                    // For "000123", trimming gives "123", which parses, so 0 is formatted with
                    // "D15" and prefixed, giving fifteen zeros and then "123". An id made only of
                    // zeros trims to "" and fails to parse, so it is matched as an empty string. A
                    // numeric id beyond the int range also fails to parse and stays unpadded.
                    cbProduct = cbProduct.TrimStart(new char[] { '0' });
                    int cbpint = 0;
                    if(int.TryParse(cbProduct, out cbpint)){
                        cbProduct = ((int)0).ToString("D" + (18- cbProduct.Length)) + cbProduct;
                    }
                    criteria.Add(new AttributeTest("PRODUCT_ID", cbProduct, OperatorEqual));
                }

                // Without the bonus option, only rows whose IS_BONUS equals the empty string are
                // kept.
                if (!chkBonif)
                {                    
                    criteria.Add(new AttributeTest("IS_BONUS", "", OperatorEqual));
                }

                // "F" is chosen when rdbBilled is set and "V" otherwise; rdbPurchased is not
                // consulted here.
                criteria.Add(new AttributeTest("TYPE_CURVE",rdbBilled ? "F" : "V", OperatorEqual));

                // The base criteria are wrapped in a second AND group so that the optional OR
                // group can be joined to them as one extra term.
                CompositeTest finalComposite = new CompositeTest() { Operator = LogicalAnd };
                finalComposite.Add(criteria);

                CompositeTest inner = new CompositeTest() { Operator = LogicalOr };
                // A supervisor id takes precedence and is matched on PARTNER_ID. A representative
                // id is used only when no supervisor is given, and it is matched on
                // PARTNER_PARENT_ID. The OR group therefore holds at most one test, and it is
                // added only when it holds one.
                if (!string.IsNullOrEmpty(cbSupervisor))
                {
                    inner.Add(new AttributeTest("PARTNER_ID", cbSupervisor, OperatorEqual));
                }
                else if (!string.IsNullOrEmpty(cbRepresentative))
                {
                    inner.Add(new AttributeTest("PARTNER_PARENT_ID", cbRepresentative, OperatorEqual));
                }
                if (inner.Count > 0)
                    finalComposite.Add(inner);              

                var q = new Query();
                q.Select("t.*");
                q.From("WELRANO_REPORT_ABC_CURVE", "t");

                q.Where(finalComposite);
                // The found rows are appended, so any rows already in periodList stay in front of
                // them.
                periodList.AddRange(WELRANO_REPORT_ABC_CURVE.FindWithQuery(q));

                // Forces a full collection and waits for pending finalizers before returning; both
                // calls block the calling thread until they finish.
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }


        /// <summary>
        /// Returns false at the first broken rule, so a valid pair needs each period in order and a
        /// second period that starts strictly after the first one ends.
        /// </summary>
        public static bool VerifyPeriods(DateTime dpSinceP1, DateTime dpUntilP1, DateTime dpSinceP2, DateTime dpUntilP2)
        {
            //Período 1: Mes/Ano inicial deve ser menor ou igual a Mês/ Ano final
            //Período 2: Mes/Ano inicial deve ser menor ou igual a Mês/ Ano final
            //Período Inicial inferior ao Período Final
            if(dpSinceP1 > dpUntilP1) return false;

            if (dpSinceP2 > dpUntilP2) return false;

            // Both of these checks use >=, so touching periods fail. A first period that ends on
            // the day the second starts returns false, and so do two periods with the same start.
            if (dpSinceP1 >= dpSinceP2) return false;

            if (dpUntilP1 >= dpSinceP2) return false;

            return true;
            
        }
        #endregion

        #region Nodes

        /// <summary>
        /// Builds a two-level tree. Under a root with empty data it places one node for each
        /// customer parent id, and under each of those a hidden node built from the rows attached
        /// to that parent. It reads only the lists passed in, not the period fields, and its result
        /// feeds BuildRowFromGraph.
        /// </summary>
        public CALVITOR.CP.Model.Util.Graph BuildCustomerGraph(List<WELRANO_REPORT_ABC_CURVE> period1, List<WELRANO_REPORT_ABC_CURVE> period2)
        {
            try
            {
                List<WELRANO_REPORT_ABC_CURVE> all = new List<WELRANO_REPORT_ABC_CURVE>();
                all.AddRange(period1);
                all.AddRange(period2);
                // Keeps the first row met for each CUSTOMER_ID. Period 1 rows come ahead of period
                // 2 rows, so names come from period 1 when a customer appears in both.
                all = all.GroupBy(x => x.CUSTOMER_ID).Select(x => x.First()).ToList();

                Node root = new Node();
                root.Parent = null;
                // Level -1 makes the first-level nodes level 0 and their children level 1.
                root.Level = -1;         
                root.NodeData = "";
                root.NodeDataName = "";

                // Produces one (id, name) pair for each distinct non-empty parent id, with the
                // name taken from the first row of each group.
                var allParents = all.FindAll(x => !string.IsNullOrEmpty(x.CUSTOMER_PARENT_ID))
                                    .GroupBy(x => x.CUSTOMER_PARENT_ID)
                                    .Select(x => new Tuple<string,string>(x.First().CUSTOMER_PARENT_ID, x.First().CUSTOMER_PARENT_NAME))
                                    .ToList();

                // Customers with no parent become top-level nodes themselves, keyed by their own
                // customer id. Only the first such customer in each PARTNER_ID group is kept.
                if (all.Exists(x => string.IsNullOrEmpty(x.CUSTOMER_PARENT_ID)))
                {                    
                    all.FindAll(x => string.IsNullOrEmpty(x.CUSTOMER_PARENT_ID))
                    .GroupBy(x => x.PARTNER_ID)
                    .Select(x => x.First())
                    .ToList().ForEach(x => { allParents.Add(new Tuple<string, string>(x.CUSTOMER_ID, x.CUSTOMER_NAME)); });
                }

                foreach (var parent in allParents)
                {
                    Node child = new Node();
                    child.Parent   = root;
                    child.Level    =  root.Level + 1;
                    child.NodeData = parent.Item1;
                    child.NodeDataName = parent.Item2;
                    // Pairs are built from the rows whose parent id equals this node's id, with
                    // the customer id and name taken from the first row of each group.
                    var parentNodesId = all.FindAll(x => x.CUSTOMER_PARENT_ID == parent.Item1)
                                           .GroupBy(x => x.CUSTOMER_PARENT_ID)
                                           .Select(x => new Tuple<string, string>(x.First().CUSTOMER_ID, x.First().CUSTOMER_NAME))
                                           .ToList();

                    foreach (var parentNode in parentNodesId)
                    {
                        // A customer whose id equals its parent's id is not repeated under itself.
                        if (!parentNode.Item1.Equals(child.NodeData))
                        {
                            Node subChild = new Node();
                            subChild.Parent = child;
                            subChild.Level  = child.Level + 1;
                            subChild.NodeData = parentNode.Item1;
                            subChild.NodeDataName = parentNode.Item2;
                            // Hidden nodes are still processed by BuildRowFromGraph, but their
                            // rows are not placed into the parent's inner rows.
                            subChild.Is_Visible = false;
                            child.Childs.Add(subChild);
                        }
                    }
                    root.Childs.Add(child);
                }

                CALVITOR.CP.Model.Util.Graph list = new CALVITOR.CP.Model.Util.Graph();
                list.Root = root;

                return list;

            }
            catch (Exception e)
            {
                BaseLogger.Instance.Error(e);
                throw e;
            }
        }
        #endregion

        #region Rows
        /// <summary>
        /// Turns two row lists into one row of strings whose first column is column1, and returns
        /// the sort values through the ref parameters. The two-period mode reads both lists; the
        /// monthly mode reads only p1. An empty list is returned when every figure would be zero,
        /// and BuildByLevel, BuildLevel2 and BuildRowFromGraph drop rows that have no columns.
        /// </summary>
        protected List<string> BuildRow(List<WELRANO_REPORT_ABC_CURVE> p1, List<WELRANO_REPORT_ABC_CURVE> p2, string column1, ref decimal ValueOrderByP1, ref decimal ValueOrderByP2)
        {
            try
            {
                List<string> row = new List<string>();
                row.Add(column1);

                // Billing columns are summed when rdbBilled is set and sales columns otherwise, in
                // both modes.
                if (!is12Months)
                {
                    #region vs Period

                    #region P1
                    decimal P1_Vlr = rdbBilled ? p1.Sum(x => x.BILLING_VALUE) : p1.Sum(x => x.SALES_VALUE);
                    decimal P1_Qtd = rdbBilled ? p1.Sum(x => x.BILLING_QUANTITY) : p1.Sum(x => x.SALES_QUANTITY);
                    // The average price is value divided by quantity, or zero when the quantity is
                    // zero, which avoids dividing by zero.
                    decimal P1_PM  = P1_Qtd != decimal.Zero ? P1_Vlr / P1_Qtd : decimal.Zero;
                    #endregion

                    #region P2
                    decimal P2_Vlr = rdbBilled ? p2.Sum(x => x.BILLING_VALUE) : p2.Sum(x => x.SALES_VALUE);
                    decimal P2_Qtd = rdbBilled ? p2.Sum(x => x.BILLING_QUANTITY) : p2.Sum(x => x.SALES_QUANTITY);
                    decimal P2_PM = P2_Qtd != decimal.Zero ? P2_Vlr / P2_Qtd : decimal.Zero;
                    #endregion

                    #region AH
                    // Gives the percent change from period 1 to period 2: with 200 in period 1 and
                    // 250 in period 2 it is (50 / 200) * 100 = 25.00. A zero base gives 100 when
                    // period 2 is positive and 0 otherwise.
                    decimal Vlr_AH = P1_Vlr != decimal.Zero ? ((P2_Vlr - P1_Vlr) / P1_Vlr) * (new decimal(100)) : (decimal)(P2_Vlr > 0 ? 100 : 0);
                    Vlr_AH = Math.Round(Vlr_AH, 2, MidpointRounding.AwayFromZero);
                    // Flips the sign when the change came out negative although the value grew,
                    // which happens with a negative base. Going from -100 to 50 gives (150 / -100)
                    // * 100 = -150, which becomes 150.
                    Vlr_AH *= (Vlr_AH < decimal.Zero && P1_Vlr < P2_Vlr) ? (decimal)(-1) : (decimal)(1);

                    decimal Qtd_AH = P1_Qtd != decimal.Zero ? ((P2_Qtd - P1_Qtd) / P1_Qtd) * (new decimal(100)) : (decimal)(P2_Qtd > 0 ? 100 : 0);
                    Qtd_AH = Math.Round(Qtd_AH, 2, MidpointRounding.AwayFromZero);
                    Qtd_AH *= (Qtd_AH < decimal.Zero && P1_Qtd < P2_Qtd) ? (decimal)(-1) : (decimal)(1);

                    // Average prices are rounded to two places before their change is computed, so
                    // the percentage matches the prices shown rather than the unrounded ones.
                    P1_PM = Math.Round(P1_PM, 2, MidpointRounding.AwayFromZero);
                    P2_PM = Math.Round(P2_PM, 2, MidpointRounding.AwayFromZero);

                    decimal PM_AH = P1_PM != decimal.Zero ? ((P2_PM - P1_PM) / P1_PM) * (new decimal(100)) : (decimal)(P2_PM > 0 ? 100 : 0);
                    PM_AH = Math.Round(PM_AH, 2, MidpointRounding.AwayFromZero);
                    PM_AH *= (PM_AH < decimal.Zero && P1_PM < P2_PM) ? (decimal)(-1) : (decimal)(1);

                    #endregion

                    // The unrounded period values become the sort keys, with period 1 sorted first
                    // and period 2 breaking ties.
                    ValueOrderByP1 = P1_Vlr;
                    ValueOrderByP2 = P2_Vlr;

                    #region Add Data
                    // Nine columns follow the label: value, quantity and average price for period
                    // 1, the same three for period 2, then the three percent changes. Money uses
                    // the "c" format of the current culture.
                    row.Add(P1_Vlr.ToString("c"));
                    row.Add(AjustQuantityString(P1_Qtd));
                    row.Add(P1_PM.ToString("c"));
                    row.Add(P2_Vlr.ToString("c"));
                    row.Add(AjustQuantityString(P2_Qtd));
                    row.Add(P2_PM.ToString("c"));
                    row.Add(Vlr_AH.ToString("N2") + "%");
                    row.Add(Qtd_AH.ToString("N2") + "%");
                    row.Add(PM_AH.ToString("N2") + "%");
                    #endregion

                    // When all six figures are zero the group had no activity, and the empty list
                    // returned here tells the caller to skip the row.
                    if (P1_Vlr == decimal.Zero && P2_Vlr == decimal.Zero && P1_Qtd == decimal.Zero && P2_Qtd == decimal.Zero && P1_PM == decimal.Zero && P2_PM == decimal.Zero)
                        return new List<string>();
                    
                    #endregion
                }
                else
                {
                    #region 12 Months

                    Boolean hasValue = false;
                    // The options string is split on ';' and tested by whole token, so
                    // "FINANCEIRO;QTD" turns on the value and quantity columns but not PM.
                    List<string> showDataOption = rdbShowData.Split(';').ToList();
                    showDataOption.ForEach(x => { x = x.Replace(";", ""); });
                    // The month count includes both ends: from January to March of one year it
                    // gives (0 * 12 + 3 - 1) + 1 = 3. The zero case also ends at 1, the same as 0
                    // + 1.
                    int months = ((dpUntilP1.Year - dpSinceP1.Year) * 12 + dpUntilP1.Month - dpSinceP1.Month);
                    months = months == 0 ? 1 : months + 1;
                    decimal ordVlr = 0;
                    decimal ordQtd = 0;
                    // Counting i down makes currentDate run from the oldest month up to dpUntilP1.
                    // This is the same order as the header columns BuildReportDictionary builds
                    // upward from dpSinceP1.
                    for (int i = months - 1; i >= 0; i--)
                    {
                        var currentDate = dpUntilP1.AddMonths(-i);
                        // Rows are matched by exact equality with dpUntilP1 moved back i months,
                        // so PERIOD values must carry the same day and time of day as dpUntilP1.
                        var localData = p1.FindAll(x => x.PERIOD == currentDate);

                        decimal Vlr = rdbBilled ? localData.Sum(x => x.BILLING_VALUE) : localData.Sum(x => x.SALES_VALUE);
                        decimal Qtd = rdbBilled ? localData.Sum(x => x.BILLING_QUANTITY) : localData.Sum(x => x.SALES_QUANTITY);
                        decimal PM = Qtd != decimal.Zero ? Vlr / Qtd : decimal.Zero;

                        ordVlr += Vlr;
                        ordQtd += Qtd;

                        if (showDataOption.Contains("FINANCEIRO"))
                        {
                            row.Add(Vlr.ToString("c"));
                        }
                        if (showDataOption.Contains("QTD"))
                        {
                            row.Add(AjustQuantityString(Qtd));
                        }
                        if (showDataOption.Contains("PM"))
                        {
                            row.Add(PM.ToString("c"));
                        }
                        // Once any month has a non-zero value or quantity, the flag stays set.
                        if (!hasValue)
                        {
                            hasValue = Vlr != decimal.Zero || Qtd != decimal.Zero;
                        }
                    }

                    // The sort key is the total value when FINANCEIRO is shown, the total quantity
                    // when only QTD is shown, and the total value again when only PM is shown. It
                    // is added to the incoming ref value, which callers pass as zero, and
                    // ValueOrderByP2 is left as passed.
                    if (showDataOption.Contains("FINANCEIRO"))
                    {
                        ValueOrderByP1 = ValueOrderByP1 + ordVlr;
                    }
                    else if (showDataOption.Contains("QTD"))
                    {
                        ValueOrderByP1 = ValueOrderByP1 + ordQtd;
                    }
                    else if (showDataOption.Contains("PM"))
                    {
                        ValueOrderByP1 = ValueOrderByP1 + ordVlr;
                    }

                    //Total Column
                    if (showDataOption.Contains("FINANCEIRO"))
                    {
                        // Total and average columns cover value and quantity only, and PM gets
                        // none. This matches the headers BuildReportDictionary places after the
                        // months.
                        row.Add(ordVlr.ToString("c"));
                    }
                    if (showDataOption.Contains("QTD"))
                    {
                        row.Add(AjustQuantityString(ordQtd));
                    }

                    //Media Column
                    if (showDataOption.Contains("FINANCEIRO"))
                    {
                        // Averages divide the totals by the month count, so 900 over 3 months
                        // shows 300.
                        row.Add((ordVlr / months).ToString("c"));
                    }
                    if (showDataOption.Contains("QTD"))
                    {
                        row.Add(AjustQuantityString(ordQtd / months));
                    }


                    // A row whose months are all zero is dropped by returning an empty list, even
                    // though its columns were already built.
                    if (!hasValue) return new List<string>();

                    #endregion
                }
                return row;
            }
            catch (Exception e)
            {
                BaseLogger.Instance.Error(e);
                throw e;
            }
        }

        /// <summary>
        /// Shows whole quantities with no decimals and fractional ones with two decimals minus a
        /// trailing zero, using the current culture's separators.
        /// </summary>
        private string AjustQuantityString(decimal value)
        {
            string returnValue = value.ToString((value % (decimal)1) == decimal.Zero ? "N0" : "N2");
            //Remove a ultima casa decimal
            if ((value % (decimal)1) != decimal.Zero)
            {
                // For 2.5 the "N2" text ends in "0" and becomes "2.5", while 2.25 stays as it is.
                // "N2" rounds first, so 2.999 gives "3.00" and then "3.0".
                returnValue = (returnValue.Last().Equals('0')) ? returnValue.Remove(returnValue.Length - 1, 1) : returnValue;
            }
            return returnValue;
        }

        /// <summary>
        /// Walks a node tree depth-first and appends one row per node to list. Each node's row
        /// aggregates rows from the period1 and period2 fields whose CUSTOMER_PARENT_ID equals the
        /// node's own id or one of its children's ids. The root, whose data is empty, gets no row
        /// of its own; its child rows are appended directly.
        /// </summary>
        protected void BuildRowFromGraph(CALVITOR.CP.Model.Util.Graph graph, ref List<DyncMultiLevelRow> list)
        {
            try
            {
                List<WELRANO_REPORT_ABC_CURVE> period1_level = new List<WELRANO_REPORT_ABC_CURVE>();
                List<WELRANO_REPORT_ABC_CURVE> period2_level = new List<WELRANO_REPORT_ABC_CURVE>();

                #region Get Nodes with datas
                string converter_value = graph.Root.NodeData.ToString();
                string converter_value2 = graph.Root.NodeDataName.ToString();

                // HasButton here only reflects whether the node has children; it is recomputed
                // below from the rows actually kept.
                DyncMultiLevelRow item = new DyncMultiLevelRow() { Level = graph.Root.Level, 
                                                                   Columns = new List<string>(), 
                                                                   InnerData = new List<DyncMultiLevelRow>(), 
                                                                   HasButton = graph.Root.Childs.Count > 0 };
                foreach (CALVITOR.CP.Model.Util.Node child in graph.Root.Childs)
                {
                    List<DyncMultiLevelRow> itens = new List<DyncMultiLevelRow>();
                    // Each child is processed as the root of its own graph. Its rows come back in
                    // itens, sorted by the two order values with the largest first.
                    BuildRowFromGraph(new CALVITOR.CP.Model.Util.Graph() { Root = child }, ref itens);
                    itens = itens.OrderByDescending(x => x.ValueOrderBy1).ThenByDescending(x => x.ValueOrderBy2).ToList();

                    // Rows of hidden children are dropped here, although their ids still count
                    // toward this node's data below.
                    if (child.Is_Visible)
                    {
                        item.InnerData.AddRange(itens);
                    }

                    string childPartner = child.NodeData.ToString();


                    // Data comes from the period1 and period2 fields, not from the lists passed to
                    // BuildCustomerGraph, so those fields must be filled before this runs.
                    period1_level.AddRange(period1.FindAll(x => x.CUSTOMER_PARENT_ID == childPartner));
                    period2_level.AddRange(period2.FindAll(x => x.CUSTOMER_PARENT_ID == childPartner));
                }


                // The expand button is shown only when at least one visible child produced a row.
                item.HasButton = item.InnerData.Count > 0;

              
                period1_level.AddRange(period1.FindAll(x => x.CUSTOMER_PARENT_ID == converter_value));
                period2_level.AddRange(period2.FindAll(x => x.CUSTOMER_PARENT_ID == converter_value));

                // The root row is skipped, and its children's rows go to the caller's list in the
                // order of the root's children.
                if (string.IsNullOrEmpty(converter_value))
                {
                    list.AddRange(item.InnerData);
                }
                else
                {
                    // The label joins the arrow text from AjustMultiLevelRowArrow, the converted
                    // id, " - " and the node name.
                    string label_value = DyncMultiLevelTable.AjustMultiLevelRowArrow(item) + IdConverter.ConvertId(converter_value) + " - " + converter_value2;
                    #endregion

                    #region Get Order and Build Row
                    decimal ValueOrderBy1 = default(decimal), ValueOrderBy2 = default(decimal);
                    item.Columns = BuildRow(period1_level, period2_level, label_value, ref ValueOrderBy1, ref ValueOrderBy2);
                    item.ValueOrderBy1 = ValueOrderBy1;
                    item.ValueOrderBy2 = ValueOrderBy2;
                    #endregion

                    // BuildRow returns an empty list when all figures are zero; such nodes are
                    // left out together with their inner rows.
                    if (item.Columns.Count > 0)
                    {
                        list.Add(item);
                    }
                }
             
            }
            catch (Exception e)
            {
                BaseLogger.Instance.Error(e);
                throw e;
            }
        }


        /// <summary>
        /// Builds the predicate j =&gt; values.Contains(j.&lt;fieldName&gt;). fieldName must be the
        /// exact name of a string property on T, or Expression.Property throws. The level codes in
        /// cbLevel1 and cbLevel2 are passed straight in here, so they must match property names of
        /// WELRANO_REPORT_ABC_CURVE.
        /// </summary>
        public static Expression<Func<T, bool>> FilterContainsByField<T>(List<string> values, string fieldName)
        {
            // Resolves List<string>.Contains(string) so that the lambda calls it on the values
            // list, which is embedded as a constant; the compiled delegate keeps that list object.
            MethodInfo methodInfo = typeof(List<string>).GetMethod("Contains", new[] { typeof(string) });

            ConstantExpression argumentsExpression = Expression.Constant(values);

            ParameterExpression parameterExpression = Expression.Parameter(typeof(T), "j");

            //Get j.UF
            MemberExpression memberExpression = Expression.Property(parameterExpression, fieldName);
            // For values ["A1"] and fieldName "ADDRESS_CITY", the result is j =>
            // ["A1"].Contains(j.ADDRESS_CITY).
            return Expression.Lambda<Func<T, bool>>(Expression.Call(argumentsExpression, methodInfo, memberExpression), parameterExpression);

        }


        /// <summary>
        /// Builds the single- or two-level report. It makes one level-0 row for each distinct key
        /// of cbLevel1, with level-1 rows from BuildLevel2 when a different second level is chosen,
        /// sorts them by value and puts the TOTAL row last.
        /// </summary>
        protected List<DyncMultiLevelRow> BuildByLevel()
        {
            try
            {
                // The total is built before any removal below, from the full period1 and period2
                // fields.
                DyncMultiLevelRow Total = BuildTotalRow(period1, period2);

                List<DyncMultiLevelRow> allLines = new List<DyncMultiLevelRow>();

                List<WELRANO_REPORT_ABC_CURVE> all1 = new List<WELRANO_REPORT_ABC_CURVE>();
                List<WELRANO_REPORT_ABC_CURVE> all2 = new List<WELRANO_REPORT_ABC_CURVE>();

                all1.AddRange(period1);
                all2.AddRange(period2);

                // For most levels, FilterByLevel aggregates the copies in place, so all1 and all2
                // now hold one summed row per key instead of the raw rows. period1 and period2
                // themselves are untouched.
                List<Tuple<string, string>> allParents = FilterByLevel(cbLevel1, ref all1);
                allParents.AddRange(FilterByLevel(cbLevel1, ref all2));
                // Keys from both periods are merged into one pair per id, keeping the first name
                // met, and ordered by name.
                allParents = allParents.GroupBy(x => x.Item1).Select(x => x.First()).OrderBy(x => x.Item2).ToList();
                int bla = 0;
                foreach (Tuple<string, string> item in allParents)
                {
                    bla++;
                    // Writes a progress line to the console for each key.
                    Console.WriteLine(string.Format("BuildByLevel Item: {0} / {1}",bla,allParents.Count));

                    // Builds and compiles a predicate that matches this single key on the cbLevel1
                    // property.
                    var queryCondition = FilterContainsByField<WELRANO_REPORT_ABC_CURVE>(new List<string>() { item.Item1 }, cbLevel1).Compile();

                    //Get Rows Datas
                    var localData1 = new List<WELRANO_REPORT_ABC_CURVE>();
                    var localData2 = new List<WELRANO_REPORT_ABC_CURVE>();
                    // The two-period mode reads the aggregated copies. The monthly mode reads the
                    // raw period1 rows, because aggregated rows carry no PERIOD and BuildRow
                    // matches months on it; localData2 stays empty in that mode.
                    if (!is12Months)
                    {
                        localData1 = all1.Where(queryCondition).ToList();
                        localData2 = all2.Where(queryCondition).ToList();
                    }
                    else
                    {
                        localData1 = period1.Where(queryCondition).ToList();
                    }
                  
                    DyncMultiLevelRow it = new DyncMultiLevelRow()
                    {
                        HasButton = localData1.Count > 0 || localData2.Count > 0,
                        Level = 0,
                        Columns = new List<string>(),
                        InnerData = new List<DyncMultiLevelRow>()
                    };

                    // Choosing the same level twice gives the row no expand button.
                    if (cbLevel1.Equals(cbLevel2) && !string.IsNullOrEmpty(cbLevel1))
                    {
                        it.HasButton = false;
                    }

                    // A second level runs only when it is set and differs from the first.
                    if (!cbLevel1.Equals(cbLevel2) && !string.IsNullOrEmpty(cbLevel2))
                    {
                        BuildLevel2(ref it, queryCondition);
                    }
                    // Overrides the earlier flags: the button shows only when BuildLevel2 added
                    // child rows.
                    it.HasButton = it.InnerData.Count > 0;

                    var colVal = DyncMultiLevelTable.AjustMultiLevelRowArrow(it) ?? "";
                    // For CITY and UF the id and the name are the same, so the label shows the
                    // converted id alone instead of "id - name".
                    colVal += item.Item1 == item.Item2 ? IdConverter.ConvertId(item.Item1) : IdConverter.ConvertId(item.Item1) + " - " + item.Item2;

                    #region Get Order and Build Row
                    decimal ValueOrderBy1 = default(decimal), ValueOrderBy2 = default(decimal);
                    it.Columns = BuildRow(localData1, localData2, colVal, ref ValueOrderBy1, ref ValueOrderBy2);
                    it.ValueOrderBy1 = ValueOrderBy1;
                    it.ValueOrderBy2 = ValueOrderBy2;
                    #endregion

                    if (it.Columns.Count > 0)
                    {
                        allLines.Add(it);
                    }
                    // Rows of the processed key are dropped, so the rest of the loop runs on
                    // smaller lists.
                    if (!is12Months)
                    {
                        //Remove From List
                        RemoveLevel(cbLevel1, item.Item1, ref all1);
                        RemoveLevel(cbLevel1, item.Item1, ref all2);
                    }
                    else
                    {
                        // In the monthly mode the removal acts on the shared period1 field itself,
                        // so later BuildLevel2 calls and callers of this method see the reduced
                        // list.
                        RemoveLevel(cbLevel1, item.Item1, ref period1);
                    }
                }

                // Level-0 rows are ordered by the period 1 value with the largest first, and
                // period 2 breaks ties. The total stays last because it is added after sorting.
                allLines = allLines.OrderByDescending(x => x.ValueOrderBy1).ThenByDescending(x => x.ValueOrderBy2).ToList();
                allLines.Add(Total);

                GC.Collect();
                GC.WaitForPendingFinalizers();

                return allLines;
            }
            catch (Exception e)
            {
                BaseLogger.Instance.Error(e);
                throw e;
            }
        }


        /// <summary>
        /// Removes every row whose column for the given level equals levelData, and an unknown
        /// level removes nothing. CUSTOMER_PARENT compares CUSTOMER_PARENT_ID, which is the key
        /// FilterByLevel returns for rows that have a parent.
        /// </summary>
        protected void RemoveLevel(string level, string levelData, ref List<WELRANO_REPORT_ABC_CURVE> period)
        {
            try
            {
                if (level == ABCLevel.CUSTOMER)
                {
                    period.RemoveAll(x => x.CUSTOMER_ID.Equals(levelData));
                }
                else if (level == ABCLevel.CUSTOMER_PARENT)
                {
                    period.RemoveAll(x => x.CUSTOMER_PARENT_ID.Equals(levelData));
                }
                else if (level == ABCLevel.REPRESENTATIVE)
                {
                    period.RemoveAll(x => x.PARTNER_PARENT_ID.Equals(levelData));
                }
                else if (level == ABCLevel.FAMILY)
                {
                    period.RemoveAll(x => x.PRODUCT_FAMILY_ID.Equals(levelData));
                }
                else if (level == ABCLevel.PRICE_GROUP)
                {
                    period.RemoveAll(x => x.GROUP_PRICE_ID.Equals(levelData));
                }
                else if (level == ABCLevel.PRODUCT)
                {
                    period.RemoveAll(x => x.PRODUCT_ID.Equals(levelData));
                }
                else if (level == ABCLevel.CITY)
                {
                    period.RemoveAll(x => x.ADDRESS_CITY.Equals(levelData));
                }
                else if (level == ABCLevel.UF)
                {
                    period.RemoveAll(x => x.ADDRESS_REGION_UF.Equals(levelData));
                }
                else if (level == ABCLevel.PRICE_LIST)
                {
                    period.RemoveAll(x => x.PRICE_LIST_ID.Equals(levelData));
                }
                else if (level == ABCLevel.SALES_OFFICE)
                {
                    period.RemoveAll(x => x.SALES_OFFICE_ID.Equals(levelData));
                }


            }
            catch (Exception e)
            {
                BaseLogger.Instance.Error(e);
                throw e;
            }
        }

        /// <summary>
        /// Adds one level-1 row to item for each distinct cbLevel2 key found inside the level-1
        /// group, then sorts those rows. It reads the period1 and period2 fields again, filtered by
        /// the level-1 predicate, instead of the caller's local lists.
        /// </summary>
        protected void BuildLevel2(ref DyncMultiLevelRow item, Func<WELRANO_REPORT_ABC_CURVE, bool> conditionLevel1)
        {
            try
            {
                List<WELRANO_REPORT_ABC_CURVE> all1 = new List<WELRANO_REPORT_ABC_CURVE>();
                List<WELRANO_REPORT_ABC_CURVE> all2 = new List<WELRANO_REPORT_ABC_CURVE>();

                all1.AddRange(period1);
                all2.AddRange(period2);

                // Restricts both copies to the current level-1 key before the second-level keys
                // are gathered.
                all1 = all1.Where(conditionLevel1).ToList();
                all2 = all2.Where(conditionLevel1).ToList();

                // FilterByLevel replaces these copies with aggregated rows, which are used here
                // only for their keys. Duplicate keys across the two periods are then merged by id
                // and ordered by name.
                List<Tuple<string, string>> allParents = FilterByLevel(cbLevel2, ref all1);
                allParents.AddRange(FilterByLevel(cbLevel2, ref all2));

                allParents = allParents.GroupBy(x => x.Item1).Select(x => x.First()).OrderBy(x => x.Item2).ToList();

                // Fresh raw copies are made because the aggregated ones lack PERIOD and most other
                // columns, and the monthly path of BuildRow needs the raw rows.
                all1 = new List<WELRANO_REPORT_ABC_CURVE>();
                all2 = new List<WELRANO_REPORT_ABC_CURVE>();

                all1.AddRange(period1);
                all2.AddRange(period2);

                all1 = all1.Where(conditionLevel1).ToList();
                all2 = all2.Where(conditionLevel1).ToList();


                foreach (Tuple<string, string> child in allParents)
                {

                    var queryCondition = FilterContainsByField<WELRANO_REPORT_ABC_CURVE>(new List<string>() { child.Item1 }, cbLevel2).Compile();

                    //Get Rows Datas
                    var localDataChild1 = new List<WELRANO_REPORT_ABC_CURVE>();
                    var localDataChild2 = new List<WELRANO_REPORT_ABC_CURVE>();
                    if (!is12Months)
                    {
                        localDataChild1 = all1.Where(queryCondition).ToList();
                        localDataChild2 = all2.Where(queryCondition).ToList();
                    }
                    else
                    {
                        localDataChild1 = all1.Where(queryCondition).ToList();
                    }


                    // Keys with no rows in either period produce no child row.
                    if (localDataChild1.Count != 0 || localDataChild2.Count != 0)
                    {

                        // Level-1 rows have no button, since nothing sits below them.
                        DyncMultiLevelRow innerItem = new DyncMultiLevelRow()
                        {
                            HasButton = false,
                            Level = 1,
                            InnerData = new List<DyncMultiLevelRow>()
                        };

                        var columnData = DyncMultiLevelTable.AjustMultiLevelRowArrow(innerItem) ?? "";
                        columnData += child.Item1 == child.Item2 ? IdConverter.ConvertId(child.Item1) : IdConverter.ConvertId(child.Item1) + " - " + child.Item2;

                        #region Get Order and Build Row
                        decimal ValueOrderBy1 = default(decimal), ValueOrderBy2 = default(decimal);
                        innerItem.Columns = BuildRow(localDataChild1, localDataChild2, columnData, ref ValueOrderBy1, ref ValueOrderBy2);
                        innerItem.ValueOrderBy1 = ValueOrderBy1;
                        innerItem.ValueOrderBy2 = ValueOrderBy2;
                        #endregion

                        if (innerItem.Columns.Count > 0)
                        {
                            item.InnerData.Add(innerItem);
                        }
                    }
                }
                // Children are ordered the same way as level-0 rows: by period 1 value descending,
                // then by period 2.
                item.InnerData = item.InnerData.OrderByDescending(x => x.ValueOrderBy1).ThenByDescending(x => x.ValueOrderBy2).ToList();

            }
            catch (Exception e)
            {
                BaseLogger.Instance.Error(e);
                throw e;
            }
        }

        /// <summary>
        /// Returns the (id, name) pairs of the given level found in period. For every level except
        /// CUSTOMER_PARENT it also replaces period with one row per key, holding only that key, its
        /// description and the five summed amounts. An unknown level returns an empty list and
        /// leaves period as it was.
        /// </summary>
        protected List<Tuple<string, string>> FilterByLevel(string level, ref List<WELRANO_REPORT_ABC_CURVE> period)
        {
            try
            {
                List<Tuple<string, string>> levelData = new List<Tuple<string, string>>();

                if (level == ABCLevel.CUSTOMER)
                {
                    // Each aggregated row copies the key and the name from the first row of its
                    // group and sums sales, billing and bonus across the group.
                    period = period
                                .GroupBy(x => x.CUSTOMER_ID)
                                .Select(x => new WELRANO_REPORT_ABC_CURVE
                                {
                                    CUSTOMER_ID = x.First().CUSTOMER_ID,
                                    CUSTOMER_NAME= x.First().CUSTOMER_NAME,
                                    SALES_VALUE = x.Sum(w => w.SALES_VALUE),
                                    SALES_QUANTITY = x.Sum(w => w.SALES_QUANTITY),
                                    BILLING_VALUE = x.Sum(w => w.BILLING_VALUE),
                                    BILLING_QUANTITY = x.Sum(w => w.BILLING_QUANTITY),
                                    BONUS = x.Sum(w => w.BONUS)
                                }).ToList();

                    period.ForEach(x => { levelData.Add(new Tuple<string, string>(x.CUSTOMER_ID, x.CUSTOMER_NAME)); });
                }
                else if (level == ABCLevel.CUSTOMER_PARENT)
                {
                    // This branch does not replace period, so callers keep the raw rows.
                    List<Tuple<string, string>> allParents =  period
                                                                    .FindAll(x => !string.IsNullOrEmpty(x.CUSTOMER_PARENT_ID))
                                                                    .GroupBy(x => x.CUSTOMER_PARENT_ID)
                                                                    .Select(x => new Tuple<string, string>(x.First().CUSTOMER_PARENT_ID, x.First().CUSTOMER_PARENT_NAME))
                                                                    .ToList();

                    // Rows without a parent contribute their own customer id and name, taken from
                    // the first row of each PARTNER_ID group; BuildCustomerGraph uses the same
                    // rule.
                    if (period.Exists(x => string.IsNullOrEmpty(x.CUSTOMER_PARENT_ID)))
                    {
                        period.FindAll(x => string.IsNullOrEmpty(x.CUSTOMER_PARENT_ID))
                        .GroupBy(x => x.PARTNER_ID)
                        .Select(x => x.First())
                        .ToList().ForEach(x => { allParents.Add(new Tuple<string, string>(x.CUSTOMER_ID, x.CUSTOMER_NAME)); });
                    }

                    return allParents;
                }
                else if (level == ABCLevel.REPRESENTATIVE)
                {

                    period = period
                                .GroupBy(x => x.PARTNER_PARENT_ID)
                                .Select(x => new WELRANO_REPORT_ABC_CURVE
                                {
                                    PARTNER_PARENT_ID = x.First().PARTNER_PARENT_ID,
                                    PARTNER_PARENT_DESC = x.First().PARTNER_PARENT_DESC,
                                    SALES_VALUE = x.Sum(w => w.SALES_VALUE),
                                    SALES_QUANTITY = x.Sum(w => w.SALES_QUANTITY),
                                    BILLING_VALUE = x.Sum(w => w.BILLING_VALUE),
                                    BILLING_QUANTITY = x.Sum(w => w.BILLING_QUANTITY),
                                    BONUS = x.Sum(w => w.BONUS)
                                }).ToList();

                    period.ForEach(x => { levelData.Add(new Tuple<string, string>(x.PARTNER_PARENT_ID, x.PARTNER_PARENT_DESC)); });
                }
                else if (level == ABCLevel.FAMILY)
                {
                    period = period
                                .GroupBy(x => x.PRODUCT_FAMILY_ID)
                                .Select(x => new WELRANO_REPORT_ABC_CURVE
                                {
                                    PRODUCT_FAMILY_ID = x.First().PRODUCT_FAMILY_ID,
                                    PRODUCT_FAMILY_DESC = x.First().PRODUCT_FAMILY_DESC,
                                    SALES_VALUE = x.Sum(w => w.SALES_VALUE),
                                    SALES_QUANTITY = x.Sum(w => w.SALES_QUANTITY),
                                    BILLING_VALUE = x.Sum(w => w.BILLING_VALUE),
                                    BILLING_QUANTITY = x.Sum(w => w.BILLING_QUANTITY),
                                    BONUS = x.Sum(w => w.BONUS)
                                }).ToList();

                    period.ForEach(x => { levelData.Add(new Tuple<string, string>(x.PRODUCT_FAMILY_ID, x.PRODUCT_FAMILY_DESC)); });
                }
                else if (level == ABCLevel.PRICE_GROUP)
                {
                    period = period
                                .GroupBy(x => x.GROUP_PRICE_ID)
                                .Select(x => new WELRANO_REPORT_ABC_CURVE
                                {
                                    GROUP_PRICE_ID = x.First().GROUP_PRICE_ID,
                                    GROUP_PRICE_DESC = x.First().GROUP_PRICE_DESC,
                                    SALES_VALUE = x.Sum(w => w.SALES_VALUE),
                                    SALES_QUANTITY = x.Sum(w => w.SALES_QUANTITY),
                                    BILLING_VALUE = x.Sum(w => w.BILLING_VALUE),
                                    BILLING_QUANTITY = x.Sum(w => w.BILLING_QUANTITY),
                                    BONUS = x.Sum(w => w.BONUS)
                                }).ToList();

                    period.ForEach(x => { levelData.Add(new Tuple<string, string>(x.GROUP_PRICE_ID, x.GROUP_PRICE_DESC)); });

                }
                else if (level == ABCLevel.PRODUCT)
                {
                    period = period
                                .GroupBy(x => x.PRODUCT_ID)
                                .Select(x => new WELRANO_REPORT_ABC_CURVE
                                {
                                    PRODUCT_ID = x.First().PRODUCT_ID,
                                    PRODUCT_NAME = x.First().PRODUCT_NAME,
                                    SALES_VALUE = x.Sum(w => w.SALES_VALUE),
                                    SALES_QUANTITY = x.Sum(w => w.SALES_QUANTITY),
                                    BILLING_VALUE = x.Sum(w => w.BILLING_VALUE),
                                    BILLING_QUANTITY = x.Sum(w => w.BILLING_QUANTITY),
                                    BONUS = x.Sum(w => w.BONUS)
                                }).ToList();

                    period.ForEach(x => { levelData.Add(new Tuple<string, string>(x.PRODUCT_ID, x.PRODUCT_NAME)); });
                }
                else if (level == ABCLevel.CITY)
                {
                    // Cities and UFs have no description column, so the key serves as both id and
                    // name in the returned pairs.
                    period = period
                               .GroupBy(x => x.ADDRESS_CITY)
                               .Select(x => new WELRANO_REPORT_ABC_CURVE
                               {
                                   ADDRESS_CITY = x.First().ADDRESS_CITY,
                                   SALES_VALUE = x.Sum(w => w.SALES_VALUE),
                                   SALES_QUANTITY = x.Sum(w => w.SALES_QUANTITY),
                                   BILLING_VALUE = x.Sum(w => w.BILLING_VALUE),
                                   BILLING_QUANTITY = x.Sum(w => w.BILLING_QUANTITY),
                                   BONUS = x.Sum(w => w.BONUS)
                               }).ToList();

                    period.ForEach(x => { levelData.Add(new Tuple<string, string>(x.ADDRESS_CITY, x.ADDRESS_CITY)); });
                }
                else if (level == ABCLevel.UF)
                {
                    period = period
                               .GroupBy(x => x.ADDRESS_REGION_UF)
                               .Select(x => new WELRANO_REPORT_ABC_CURVE
                               {
                                   ADDRESS_REGION_UF = x.First().ADDRESS_REGION_UF,
                                   SALES_VALUE = x.Sum(w => w.SALES_VALUE),
                                   SALES_QUANTITY = x.Sum(w => w.SALES_QUANTITY),
                                   BILLING_VALUE = x.Sum(w => w.BILLING_VALUE),
                                   BILLING_QUANTITY = x.Sum(w => w.BILLING_QUANTITY),
                                   BONUS = x.Sum(w => w.BONUS)
                               }).ToList();

                    period.ForEach(x => { levelData.Add(new Tuple<string, string>(x.ADDRESS_REGION_UF, x.ADDRESS_REGION_UF)); });
                }
                else if (level == ABCLevel.PRICE_LIST)
                {
                    period = period
                                   .GroupBy(x => x.PRICE_LIST_ID)
                                   .Select(x => new WELRANO_REPORT_ABC_CURVE
                                   {
                                       PRICE_LIST_ID = x.First().PRICE_LIST_ID,
                                       PRICE_LIST_DESC = x.First().PRICE_LIST_DESC,
                                       SALES_VALUE = x.Sum(w => w.SALES_VALUE),
                                       SALES_QUANTITY = x.Sum(w => w.SALES_QUANTITY),
                                       BILLING_VALUE = x.Sum(w => w.BILLING_VALUE),
                                       BILLING_QUANTITY = x.Sum(w => w.BILLING_QUANTITY),
                                       BONUS = x.Sum(w => w.BONUS)
                                   }).ToList();

                    period.ForEach(x => { levelData.Add(new Tuple<string, string>(x.PRICE_LIST_ID, x.PRICE_LIST_DESC)); });
                }
                else if (level == ABCLevel.SALES_OFFICE)
                {
                    period = period
                                   .GroupBy(x => x.SALES_OFFICE_ID)
                                   .Select(x => new WELRANO_REPORT_ABC_CURVE
                                   {
                                       SALES_OFFICE_ID = x.First().SALES_OFFICE_ID,
                                       SALES_OFFICE_DESC = x.First().SALES_OFFICE_DESC,
                                       SALES_VALUE = x.Sum(w => w.SALES_VALUE),
                                       SALES_QUANTITY = x.Sum(w => w.SALES_QUANTITY),
                                       BILLING_VALUE = x.Sum(w => w.BILLING_VALUE),
                                       BILLING_QUANTITY = x.Sum(w => w.BILLING_QUANTITY),
                                       BONUS = x.Sum(w => w.BONUS)
                                   }).ToList();

                    period.ForEach(x => { levelData.Add(new Tuple<string, string>(x.SALES_OFFICE_ID, x.SALES_OFFICE_DESC)); });
                }
                

                return levelData;
            }
            catch (Exception e)
            {
                BaseLogger.Instance.Error(e);
                throw e;
            }
        }

        #endregion

        #region Filters
        /// <summary>
        /// Turns CUSTOMER filter entries into Customer objects whose company name joins the two
        /// auxiliary fields with no separator, sorted by that name and then by id.
        /// </summary>
        public List<Customer> LoadCustomers()
        {
            try
            {
                List<Customer> allCustomers = new List<Customer>();
                foreach (ReportAbcCurveFilter filter in LoadFilter(CALVITOR.Model.Enum.ABCTagFilter.CUSTOMER))
                {
                    allCustomers.Add(new Customer() { 
                                            Partner_Id = filter.Partner_Id, 
                                            Sales_Organization_Id = filter.Sales_Organization_Id, 
                                            Customer_Id = filter.Filter_Id, 
                                            Name_Company = filter.Field_Aux_1 + filter.Field_Aux_2 
                                     });
                }
                allCustomers =  allCustomers.OrderBy(x => x.Name_Company).ThenBy(x => x.Customer_Id).ToList();
                return allCustomers;
            }
            catch (Exception e)
            {
                BaseLogger.Instance.Error(e);
                throw e;
            }
        }

        /// <summary>
        /// Lists UFs from the UF filter entries, sorted again by id, and uses the id as the
        /// description too.
        /// </summary>
        public List<RegionUF> LoadUFs()
        {
            try
            {
                List<RegionUF> allUFs = new List<RegionUF>();
                foreach (ReportAbcCurveFilter filter in LoadFilter(CALVITOR.Model.Enum.ABCTagFilter.UF).OrderBy(x => x.Filter_Id).ToList())
                {
                    allUFs.Add(new RegionUF() { UF = filter.Filter_Id, UF_Desc = filter.Filter_Id});
                }
                return allUFs;
            }
            catch (Exception e)
            {
                BaseLogger.Instance.Error(e);
                throw e;
            }
        }

        /// <summary>
        /// Returns (Field_Aux_1, description) pairs for cities. CITY is the one tag that LoadFilter
        /// does not deduplicate by id, so entries sharing an id can all appear.
        /// </summary>
        public List<Tuple<string,string>> LoadCitys()
        {
            try
            {
                List<Tuple<string,string>> allCitys = new List<Tuple<string,string>>();
                foreach (ReportAbcCurveFilter filter in LoadFilter(CALVITOR.Model.Enum.ABCTagFilter.CITY))
                {
                    allCitys.Add(new Tuple<string,string>(filter.Field_Aux_1, filter.Filter_Desc));
                }
                return allCitys;
            }
            catch (Exception e)
            {
                BaseLogger.Instance.Error(e);
                throw e;
            }
        }

        /// <summary>
        /// Builds the representative list from PARTNER entries whose partner type is
        /// Partner.RepresentativeType.
        /// </summary>
        public List<Partner> LoadRepresentatives()
        {
            try
            {
                List<Partner> reps = new List<Partner>();
                foreach (ReportAbcCurveFilter filter in LoadFilter(CALVITOR.Model.Enum.ABCTagFilter.PARTNER).FindAll(x => x.Partner_Type.Equals(Partner.RepresentativeType)))
                {
                    // Ids starting with "PR" are looked up through BLLPartner: FindRepresentative
                    // maps the id to another partner id, and FindById then loads that partner,
                    // with a new BLLPartner for each call. Other ids are built directly from the
                    // filter entry.
                    if (filter.Filter_Id.StartsWith("PR"))
                    {
                        string p_Id = new BLLPartner(CALVITORApp).FindRepresentative(filter.Filter_Id);
                        Partner p = new BLLPartner(CALVITORApp).FindById(p_Id);
                        reps.Add(p);
                    }
                    else
                    {
                        reps.Add(new Partner() { Partner_Id = filter.Filter_Id, 
                                                 Name = filter.Filter_Desc });                        
                    }
                }
                // Keeps the first partner of each Partner_Id, since several entries can lead to
                // the same partner.
                reps = reps.GroupBy(x => x.Partner_Id).Select(x => x.First()).ToList();
                return reps;
            }
            catch (Exception e)
            {
                BaseLogger.Instance.Error(e);
                throw e;
            }
        }

        /// <summary>
        /// Lists PARTNER entries whose id starts with "PR", optionally restricted to those whose
        /// FIELD_AUX_1 equals partnerId. There is no deduplication beyond the one LoadFilter does
        /// by id.
        /// </summary>
        public List<Partner> LoadSupervisors(string partnerId = "")
        {
            try
            {
                List<Partner> reps = new List<Partner>();

                Tuple<string, string> param = null;
                if(!string.IsNullOrEmpty(partnerId))
                {
                    param = new Tuple<string, string>("FIELD_AUX_1" , partnerId);
                }

                foreach (ReportAbcCurveFilter filter in LoadFilter(CALVITOR.Model.Enum.ABCTagFilter.PARTNER, param).FindAll(x => x.Filter_Id.StartsWith("PR")))
                {
                    reps.Add(new Partner()
                    {
                        Partner_Id = filter.Filter_Id,
                        Name = filter.Filter_Desc
                    });
                }
                
                return reps;
            }
            catch (Exception e)
            {
                BaseLogger.Instance.Error(e);
                throw e;
            }
        }

        /// <summary>
        /// Maps family id to description, ordered by description. A non-empty noFilter adds a first
        /// entry with an empty key as the "no filter" choice.
        /// </summary>
        public Dictionary<string,string> LoadProductFamily(string noFilter)
        {
            try
            {
                Dictionary<string, string> productFamily = new Dictionary<string,string>();
                if(!string.IsNullOrEmpty(noFilter)){
                    productFamily.Add("", noFilter);
                }
                foreach (ReportAbcCurveFilter filter in LoadFilter(CALVITOR.Model.Enum.ABCTagFilter.FAMILY).OrderBy(x => x.Filter_Desc))
                {
                    // Add throws ArgumentException on a repeated key. Ids are unique after
                    // LoadFilter for this tag, so only an entry with an empty id could collide,
                    // and only with the noFilter entry.
                    productFamily.Add(filter.Filter_Id , filter.Filter_Desc);
                }
                return productFamily;
            }
            catch (Exception e)
            {
                BaseLogger.Instance.Error(e);
                throw e;
            }
        }

        /// <summary>
        /// Builds document types from DOCUMENT entries, ordered by id.
        /// </summary>
        public List<DocumentType> LoadDocumentTypes()
        {
            try
            {
                List<DocumentType> docList = new List<DocumentType>();
                foreach (ReportAbcCurveFilter filter in LoadFilter(CALVITOR.Model.Enum.ABCTagFilter.DOCUMENT))
                {
                    docList.Add(new DocumentType()
                    {
                        Document_Type_Id = filter.Filter_Id,
                        Name = filter.Filter_Desc
                    });
                }
                return docList.OrderBy(x => x.Document_Type_Id).ToList();
            }
            catch (Exception e)
            {
                BaseLogger.Instance.Error(e);
                throw e;
            }
        }

        /// <summary>
        /// Builds price groups from PRICE_GROUP entries, ordered by name.
        /// </summary>
        public List<PriceGroup> LoadPriceGroup()
        {
            try
            {
                List<PriceGroup> pGroup = new List<PriceGroup>();
                foreach (ReportAbcCurveFilter filter in LoadFilter(CALVITOR.Model.Enum.ABCTagFilter.PRICE_GROUP))
                {
                    pGroup.Add(new PriceGroup()
                    {
                        Price_Group_Id = filter.Filter_Id,
                        Name = filter.Filter_Desc
                    });
                }
                return pGroup.OrderBy(x => x.Name).ToList();
            }
            catch (Exception e)
            {
                BaseLogger.Instance.Error(e);
                throw e;
            }
        }

        /// <summary>
        /// Builds products from PRODUCT entries, optionally restricted to a family through
        /// FIELD_AUX_1, and orders them by name. Ids go through IdConverter.ConvertId; FilterData
        /// later strips leading zeros from a chosen id and pads numeric ones to 18 characters.
        /// </summary>
        public List<Product> LoadProducts(string productFamily = "")
        {
            try
            {
                List<Product> products = new List<Product>();

                Tuple<string, string> param = null;
                if (!string.IsNullOrEmpty(productFamily))
                {
                    param = new Tuple<string, string>("FIELD_AUX_1", productFamily);
                }

                foreach (ReportAbcCurveFilter filter in LoadFilter(CALVITOR.Model.Enum.ABCTagFilter.PRODUCT, param))
                {
                    products.Add(new Product()
                    {
                        Product_Id = IdConverter.ConvertId(filter.Filter_Id),
                        Name = filter.Filter_Desc
                    });
                }
                return products.OrderBy(x => x.Name).ToList();
            }
            catch (Exception e)
            {
                BaseLogger.Instance.Error(e);
                throw e;
            }
        }

        /// <summary>
        /// Queries the filter entries of one tag for the selected sales organization, ordered by
        /// FILTER_DESC ascending, with an optional extra equality on the column named in
        /// param.Item1. That column name goes into the query exactly as given.
        /// </summary>
        private List<ReportAbcCurveFilter> LoadFilter(string tag, Tuple<string,string> param = null)
        {
            try
            {
                List<ReportAbcCurveFilter> filters = new List<ReportAbcCurveFilter>();
                    Query query = new Query();
                    query.From("WELRANO_REPORT_ABC_CURVE_FILTER", "s");
                    query.OrderBy("s.FILTER_DESC" , OrderAscending);
                    CompositeTest criteria = new CompositeTest();
                    criteria.Add(new AttributeTest("SALES_ORGANIZATION_ID", CALVITORApp.SelectedSalesOrganization, OperatorEqual));
                    criteria.Add(new AttributeTest("FILTER_TAG", tag, OperatorEqual));
                    if (param != null)
                    {
                        criteria.Add(new AttributeTest(param.Item1, param.Item2, OperatorEqual));
                    }
                    criteria.SetOperator(LogicalAnd);

                    query.Where(criteria);

                    List<WELRANO_REPORT_ABC_CURVE_FILTER> res =  WELRANO_REPORT_ABC_CURVE_FILTER.FindWithQuery(query);
                    // ConvertClass, inherited from the base class, maps the persistence rows to
                    // ReportAbcCurveFilter objects.
                    filters = ConvertClass<List<WELRANO_REPORT_ABC_CURVE_FILTER>, List<ReportAbcCurveFilter>>(res);

                // Every tag except CITY keeps only the first entry of each Filter_Id.
                if(ABCTagFilter.CITY != tag)
                    filters = filters.GroupBy(x => x.Filter_Id).Select(x => x.First()).ToList();
                
                return filters;
            }
            catch (Exception e)
            {
                BaseLogger.Instance.Error(e);
                throw e;
            }
        }

        #endregion
         
        #region Utils
        /// <summary>
        /// Builds the level-0 TOTAL row from the full lists through BuildRow. Its order values are
        /// discarded, so it never takes part in sorting, and exceptions are rethrown without
        /// logging. If BuildRow finds everything zero, the row has no columns but is still
        /// returned.
        /// </summary>
        public DyncMultiLevelRow BuildTotalRow(List<WELRANO_REPORT_ABC_CURVE> p1, List<WELRANO_REPORT_ABC_CURVE> p2)
        {

                  
            try
            {
                DyncMultiLevelRow item = new DyncMultiLevelRow()
                {
                    HasButton = false,
                    Level = 0,
                    Columns = new List<string>(),
                    InnerData = new List<DyncMultiLevelRow>()
                };

                decimal ValueOrderBy1 = default(decimal), ValueOrderBy2 = default(decimal);
                // In the monthly mode only p1 is read, so the total covers period 1 alone.
                item.Columns = BuildRow(p1, p2, "TOTAL", ref ValueOrderBy1, ref ValueOrderBy2);

                return item;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Fills the export placeholders from the option fields, and flag placeholders get "X" when
        /// their option is set. On any exception it logs the error and returns null instead of
        /// throwing.
        /// </summary>
        public Dictionary<string, object> BuildReportDictionary(DateTime searchTime, List<DyncMultiLevelRow> list, string title)
        {
            try
            {
                // Every key starts empty, so each placeholder exists even when its option is off;
                // later steps only overwrite values.
                Dictionary<string, object> param = new Dictionary<string, object>() { 
                        {"#TITLE#",title.ToUpper()},                                    {"#PERIOD_1#",""},
                        {"#PERIOD_2#",""},                                              {"#COMPETENCE_1#",""},
                        {"#REPRESENTATIVE#",""},                                        {"#SUPERVISOR#",""},
                        {"#TYPE_DOCUMENT#",""},                                         {"#PRODUCT_FAMILY#",""},
                        {"#PRODUCT_ID#",""},                                            {"#REGION_UF#",""},
                        {"#ADDRESS_CITY#",""},                                          {"#PRICE_GROUP#",""},
                        {"#BILLING#",""},                                               {"#SALES#",""},
                        {"#FINANC#",""},                                                {"#QTD#",""},
                        {"#PM#",""},                                                    {"#GENERAL#",""},
                        {"#PRODUCT_HIER#",""},                                          {"#BONI#",""},
                        {"#PRICE_GROUP_RAMO_ATIV#",""},                                {"#LEVEL_1#",""},
                        {"#LEVEL_2#" , ""},                                            {"#HEIR_NET#" , ""},
                        {"#CUSTOMER#",""},
                    };

                // The timestamp uses a fixed day/month/year hour:minute pattern.
                param.Add("#DATE_TIME#", searchTime.ToString("dd/MM/yyyy HH:mm"));

                if (chkBonif)
                {
                    param["#BONI#"] = "X";
                }
                if (chkGroupHie)
                {
                    param["#HEIR_NET#"] = "X";
                }

                if (rdbBilled)
                {
                    param["#BILLING#"] = "X";
                }
                if (rdbPurchased)
                {
                    param["#SALES#"] = "X";
                }

                if (is12Months)
                {                    
                    // Month names come from the current culture's "MMMM" format and are
                    // upper-cased.
                    param["#COMPETENCE_1#"] = dpSinceP1.ToString("MMMM").ToUpper() + " " + dpSinceP1.ToString("yyyy") + " À " + dpUntilP1.ToString("MMMM").ToUpper() + " " + dpUntilP1.ToString("yyyy");

                    List<string> showDataOption = rdbShowData.Split(';').ToList();
                    showDataOption.ForEach(x => { x = x.Replace(";", ""); });
                    if (showDataOption.Contains("FINANCEIRO")){
                        param["#FINANC#"] = "X";
                    }
                    if (showDataOption.Contains("QTD"))
                    {
                        param["#QTD#"] = "X";
                    }
                    if (showDataOption.Contains("PM"))
                    {
                        param["#PM#"] = "X";
                    }
                    if (isProductHie)
                    {
                        param["#PRODUCT_HIER#"] = "X";
                    }
                    else
                    {
                        param["#GENERAL#"] = "X";
                    }


                    DateTime since = dpSinceP1;
                    DateTime until = dpUntilP1;
                    // Uses the same month count as BuildRow, so there is one header group for each
                    // group of month columns.
                    int months = ((until.Year - since.Year) * 12 + until.Month - since.Month);
                    months = months == 0 ? 1 : months + 1;
                    List<string> columns = new List<string>();
                    // Headers run forward from dpSinceP1, matching BuildRow's oldest-first month
                    // columns, with the same FINANCEIRO, QTD, PM order inside each month.
                    for (int i = 0; i < months; i++)
                    {
                        var currentDate = since.AddMonths(i);
                        string dtName = currentDate.ToString("MMMM").ToUpper() +" "+ currentDate.ToString("yyyy");
                        if (showDataOption.Contains("FINANCEIRO"))
                        {
                            columns.Add(dtName + " (R$)\nFINANCEIRO");
                        }
                        if (showDataOption.Contains("QTD"))
                        {
                            columns.Add(dtName + "\nQTD");
                        }
                        if (showDataOption.Contains("PM"))
                        {
                            columns.Add(dtName + " (R$)\nPM");
                        }
                    }
              

                    // Placeholders #COLLUMN_1# to #COLLUMN_39# are always created, filled with
                    // headers in order and left empty beyond them.
                    for (int i = 1; i<40; i++)
                    {
                        if(columns.Count >= i)
                        {
                            param.Add(string.Format("#COLLUMN_{0}#",i), columns[i-1]);
                        }
                        else
                        {
                            param.Add(string.Format("#COLLUMN_{0}#", i), "");
                        }
                    }

                    // Total and average headers go into the slots right after the month headers,
                    // in BuildRow's order: total value, total quantity, average value, average
                    // quantity. With three months of value and quantity, the months fill slots 1
                    // to 6, the totals 7 and 8, and the averages 9 and 10. A slot past 39 is added
                    // as a new key by the indexer.
                    int endPosition = 0;

                    if (showDataOption.Contains("FINANCEIRO"))
                    {
                        endPosition++;
                        param[string.Format("#COLLUMN_{0}#", columns.Count + endPosition)] = "TOTAL (R$)\nFIN";
                    }
                    if (showDataOption.Contains("QTD"))
                    {
                        endPosition++;
                        param[string.Format("#COLLUMN_{0}#", columns.Count + endPosition)] = "TOTAL (R$)\nQTD";
                    }

                    if (showDataOption.Contains("FINANCEIRO"))
                    {
                        endPosition++;
                        param[string.Format("#COLLUMN_{0}#", columns.Count + endPosition)] = "TOTAL MÉDIA (R$)\nFIN";
                    }
                    if (showDataOption.Contains("QTD"))
                    {
                        endPosition++;
                        param[string.Format("#COLLUMN_{0}#", columns.Count + endPosition)] = "TOTAL MÉDIA (R$)\nQTD";
                    }

                  
                }
                else
                {
                    // The two-period mode shows each period as two short dates joined by " À ".
                    param["#PERIOD_1#"] = dpSinceP1.ToShortDateString() + " À " + dpUntilP1.ToShortDateString();
                    param["#PERIOD_2#"] = dpSinceP2.ToShortDateString() + " À " + dpUntilP2.ToShortDateString();

                }
                
                param["#REPRESENTATIVE#"] = cbRepresentative ;
                param["#SUPERVISOR#"] = cbSupervisor;
                param["#TYPE_DOCUMENT#"] = cbDocumentType ;
                param["#PRODUCT_FAMILY#"] = cbFamily ;
                param["#PRODUCT_ID#"] = cbProduct ;
                param["#REGION_UF#"] = cbUF      ;
                param["#ADDRESS_CITY#"] = cbCity  ;

                // isRAMO only decides which of the two price-group placeholders receives
                // cbPriceGroup.
                if (isRAMO)
                {
                    param["#PRICE_GROUP_RAMO_ATIV#"] = cbPriceGroup ;
                }
                else
                {
                    param["#PRICE_GROUP#"] = cbPriceGroup;
                }


           
                param["#LEVEL_1#"] =  cbLevel1;
                param["#LEVEL_2#"] = cbLevel2;
                param["#CUSTOMER#"] = cbCustomer;

                return param;
            }
            catch (Exception e)
            {
                CALVITOR.CP.CrossCutting.Log.BaseLogger.Instance.Error("Erro ao gerar o dicionário",e);
                return null;
            }
        }


        
        /// <summary>
        /// Flattens the row tree into EXCEL_ITENS_LINES, each row followed by its inner rows, and
        /// stores the list under #ITENS_LINES#, replacing any earlier value.
        /// </summary>
        public static void CreateBuildLines(List<DyncMultiLevelRow> list, ref Dictionary<string, object> fieldsDic)
        {
            List<EXCEL_ITENS_LINES> Itens = new List<EXCEL_ITENS_LINES>();
            foreach (DyncMultiLevelRow row in list)
            {
                BuildLines(row, ref Itens);
            }

            if (fieldsDic.ContainsKey("#ITENS_LINES#"))
            {
                fieldsDic["#ITENS_LINES#"] = Itens;
            }
            else
            {
                fieldsDic.Add("#ITENS_LINES#", Itens);
            }
        }

        /// <summary>
        /// Writes one line per row with the first column left-aligned and the rest right-aligned,
        /// then recurses into every inner row whether or not it would be shown expanded.
        /// </summary>
        private static void BuildLines(DyncMultiLevelRow item, ref List<EXCEL_ITENS_LINES> list)
        {
            EXCEL_ITENS_LINES result = new EXCEL_ITENS_LINES();
            int col = 1;
            foreach (var value in item.Columns)
            {
                if (col == 1)
                {
                    // Arrow characters and leading spaces are removed from the label, so only the
                    // id and the name remain in the export.
                    string newValue = value.Replace('▶'.ToString(), "").Replace('▼'.ToString(), "");
                    newValue = newValue.TrimStart(' ');
                    result.AddItem(newValue, "LEFT");
                }
                else
                {
                    result.AddItem(value, "RIGHT");
                }
                col++;
            }
            list.Add(result);

            foreach (var innerRow in item.InnerData)
            {
                BuildLines(innerRow, ref list);
            }
        }
        #endregion
    }
}
