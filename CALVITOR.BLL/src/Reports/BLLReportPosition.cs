using CALVITOR.CP.Model.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using CALVITOR.CP.BLL;
using CALVITOR.CP.Controls.UserControls;
using CALVITOR.Model;
using CYVANIX;
using CALVITOR.CP.Controls.Helpers;
using CALVITOR.CP.Controls.Helpers.Converters;
using Sybase.Collections;
using Sybase.Persistence;
using Sybase.Reflection;
using CALVITOR.CP.CrossCutting.Log;
using CALVITOR.CP.Model;
using CALVITOR.Model.Enum;
using CALVITOR.Model.ViewModels;

namespace CALVITOR.BLL.Reports
{
    /// <summary>
    /// Holds one set of report filters plus the data derived from them. Callers pick BuildReport
    /// for the partner tree or BuildReportSum for the per-sector summary, and may pass the
    /// resulting rows to BuildReportDictionary.
    /// </summary>
    public class BLLReportPosition : BaseBLL
    {
        /// <summary>
        /// All partners, loaded only by BuildReport. Build and BuildStruct look up root partners
        /// and node names here, so without that load every node name resolves to empty text and a
        /// "not found" message goes to the console.
        /// </summary>
        private List<Partner> Partners = new List<Partner>();
        /// <summary>
        /// Report rows: one per order or invoice item from Search, plus one per hierarchy path from
        /// BuildCurrentHierarchy. Nothing in this class clears it, so each build adds to what an
        /// earlier build on the same instance left.
        /// </summary>
        private List<ReportPosition_VM> reportList = new List<ReportPosition_VM>();
        /// <summary>
        /// Suggestions of the selected sales organization, newest period first. BuildReport also
        /// restricts them to the months in periods before building rows.
        /// </summary>
        private List<WELRANO_SALES_SUGGESTION> suggestions = new List<WELRANO_SALES_SUGGESTION>();
        /// <summary>
        /// First-of-month dates covered by the filter, filled by BuildReport or BuildReportSum.
        /// Every suggestion lookup tests membership here, so suggestions read before it is filled
        /// never match.
        /// </summary>
        private List<DateTime> periods = new List<DateTime>();
        /// <summary>
        /// Distinct DIVISION values of the organization's hierarchy, set by BuildReport.
        /// BuildRowFromGraph and getOrderIds use it to keep only suggestions of these sectors, and
        /// the brand step uses it to choose brands.
        /// </summary>
        private List<String> business_sectors = new List<String>();
        /// <summary>
        /// Inclusive date range for Search; both hold the year-1900 sentinel when competence
        /// filtering is on.
        /// </summary>
        private DateTime dpSince;
        private DateTime dpUntil;
        /// <summary>
        /// Single competence month. It holds the year-1900 sentinel when chkCompetence is off, and
        /// Search moves it to the first day of its month.
        /// </summary>
        private DateTime dpCompetence;
        /// <summary>
        /// Selected BRAND_ID; empty means no single brand is chosen, even when chkMarca is on.
        /// </summary>
        private String cbMarca;
        /// <summary>
        /// Selected partner id, compared against PARTNER_ID of items and suggestions and against
        /// Aux_2 of rows; empty means no partner is chosen.
        /// </summary>
        private String cbPreposterous;
        /// <summary>
        /// Report modes. BuildReportSum tests IsSales first, then IsBilling, then IsComplete, so
        /// the first flag that is true decides the columns.
        /// </summary>
        private Boolean IsComplete;
        private Boolean IsSales;
        private Boolean IsBilling;
        /// <summary>
        /// When true, the report covers only the month in dpCompetence; otherwise dpSince to
        /// dpUntil apply.
        /// </summary>
        private Boolean chkCompetence;
        /// <summary>
        /// These flags switch the brand and partner filters on; the chosen values in cbMarca and
        /// cbPreposterous only take effect together with them.
        /// </summary>
        private Boolean chkMarca;
        private Boolean chkPreposto;
        /// <summary>
        /// Returns a dictionary that holds only the year-1900 sentinel, mapped to the no-filter
        /// label. That is the same sentinel the constructor stores when no competence month is
        /// chosen. Exceptions are logged and rethrown.
        /// </summary>
        public static Dictionary<DateTime, String> BuildCompetenceDictionary(CALVITORApplication app)
        {
            try
            {
                Dictionary<DateTime, String> retorno = new Dictionary<DateTime, String>();

                retorno.Add(new DateTime(1900, 1, 1), "NÃO FILTRAR");

                return retorno;
            }
            catch (Exception e)
            {
                BaseLogger.Instance.Error(e);
                throw e;
            }
        }
        /// <summary>
        /// Every key read here must be present in _param, or the indexer throws
        /// KeyNotFoundException; the Boolean and DateTime casts also throw on a null value.
        /// dpCompetence is read only when chkCompetence is true, and dpSince and dpUntil only when
        /// it is false, so the unread date keys may be absent. The fields that are skipped get the
        /// year-1900 sentinel, which BuildCurrentHierarchy tests to choose a period.
        /// </summary>
        public BLLReportPosition(CALVITORApplication _app, Dictionary<string, object> _param) : base(_app)
        {
            this.CALVITORApp = _app;
            this.chkCompetence = (Boolean)_param["chkCompetence"];
            this.chkMarca = (Boolean)_param["chkMarca"];
            this.chkPreposto = (Boolean)_param["chkPreposto"];
            this.IsComplete = (Boolean)_param["IsComplete"];
            this.IsSales = (Boolean)_param["IsSales"];
            this.IsBilling = (Boolean)_param["IsBilling"];
            this.dpCompetence = this.chkCompetence ? (DateTime)_param["dpCompetence"] : new DateTime(1900, 1, 1);
            // A null combo value becomes an empty string, which every filter below treats as
            // nothing selected.
            this.cbMarca = (String)_param["cbMarca"] == null ? "" : (String)_param["cbMarca"];
            this.cbPreposterous = (String)_param["cbPreposterous"] == null ? "" : (String)_param["cbPreposterous"];
            this.dpSince = this.chkCompetence ? new DateTime(1900, 1, 1) : (DateTime)_param["dpSince"];
            this.dpUntil = this.chkCompetence ? new DateTime(1900, 1, 1) : (DateTime)_param["dpUntil"];
        }
        /// <summary>
        /// Sums the item values of one business sector over a list of order or invoice document
        /// ids. entity picks the table: order items add VALUE_TOTAL minus REDUCTION_VALUE, invoice
        /// items add VALUE_TOTAL_NF, and any other entity adds nothing. Brand and partner filters
        /// apply only when their flag is set and a value is chosen. An id listed twice is summed
        /// twice, so callers pass distinct ids. Example: two matching order items of 100 and 50
        /// with reductions 10 and 0 give 140.
        /// </summary>
        public decimal BuildReportSumFromOrders(String businessSector, List<String> orders, String entity, String field)
        {
            decimal retorno = 0;

            foreach (var order in orders)
            {
                if (entity == "WELRANO_ORDER_ITEM")
                {
                    var orderS = WELRANO_ORDER_ITEM.FindByORDER_ID(order).ToList().FindAll(x => x.BUSINESS_SECTOR_ID == businessSector);

                    // The brand test narrows the sector's items further; with chkMarca on and no
                    // brand chosen, every brand counts.
                    if (chkMarca && cbMarca != "")
                        orderS = orderS.FindAll(x => x.BRAND_ID == cbMarca);
                    if (chkPreposto && cbPreposterous != "")
                        orderS = orderS.FindAll(x => (x.PARTNER_ID == cbPreposterous));

                    retorno += orderS.Sum(x => (x.VALUE_TOTAL - x.REDUCTION_VALUE));
                }
                else if (entity == "WELRANO_INVOICE_DOCUMENT_ITEM")
                {
                    var invDoc = WELRANO_INVOICE_DOCUMENT_ITEM.FindByINVOICE_DOCUMENT_ID(order).ToList().FindAll(x => x.BUSINESS_SECTOR_ID == businessSector);

                    if (chkMarca && cbMarca != "")
                        invDoc = invDoc.FindAll(x => x.BRAND_ID == cbMarca);
                    if (chkPreposto && cbPreposterous != "")
                        invDoc = invDoc.FindAll(x => (x.PARTNER_ID == cbPreposterous));

                    retorno += invDoc.Sum(x => (x.VALUE_TOTAL_NF));
                }
            }

            return retorno;
        }
        /// <summary>
        /// Builds the per-business-sector summary: a blank first row, then one row per sector with
        /// suggestion, achieved value, difference and percentage columns. It fills reportList
        /// through FilterData and BuildCurrentHierarchy, builds a Node tree under the logged-in
        /// partner for suggestion lookups, totals item values per sector, and finally fetches
        /// suggestions per sector. It returns an empty list when neither the search nor the
        /// hierarchy yields a row.
        /// </summary>
        public List<DyncMultiLevelRow> BuildReportSum()
        {
            FilterData();

            // Sectors come from the organization's hierarchy entries rather than from the items,
            // so a sector with no sales still gets a row, with a zero total.
            var business_sectors_list = WELRANO_HIERARCHY.FindAll().Where(x => x.SALES_ORGANIZATION_ID == CALVITORApp.SelectedSalesOrganization).Select(x => x.DIVISION).Distinct().ToList();
            //Monta lista exibida
            BuildCurrentHierarchy(null, ref reportList, "");
            if (reportList.Count == 0)
            {
                return new List<DyncMultiLevelRow>();
            }
            // Sorting by the path text keeps rows of one branch together before the tree is built.
            reportList = reportList.OrderBy(x => x.HIERARCHY).ToList();

            //Monta mapa de pedidos do usuario logado
            Partner rootPartner = (new BLLPartner(CALVITORApp)).FindById(CALVITORApp.Settings.PartnerId);
            // The tree is rooted at the partner in settings. BuildStruct fills node names from
            // Partners, which only BuildReport loads.
            Node root = new Node();
            root.Node_Id = rootPartner.Partner_Id;
            root.Node_Name = rootPartner.Name;
            root.Level = 0;
            root.NodeData = new List<ReportPosition_VM>();

            List<ReportPosition_VM> rootList = reportList.FindAll(x => x.HIERARCHY.Contains(rootPartner.Partner_Id));

            // After leading zeros are stripped, a partner id that begins with G, C or D also takes
            // every row outside its own branch. Those rows then count in the sector totals below
            // as well.
            if (CALVITORApp.Settings.PartnerId.TrimStart('0').StartsWith("G") || CALVITORApp.Settings.PartnerId.TrimStart('0').StartsWith("C") || CALVITORApp.Settings.PartnerId.TrimStart('0').StartsWith("D"))
                rootList.AddRange(reportList.FindAll(x => !x.HIERARCHY.Contains(rootPartner.Partner_Id)));

            foreach (var report in rootList)
            {
                //Analisa o mapa quebrando pela hierarquia
                List<Tuple<String, String>> hieq = report.HIERARCHY.Split(';')
                        .Select(x => new Tuple<String, String>(x.Split(':')[0], x.Split(':')[1])).ToList();
                // Each path entry is Type:Id, so A:10;B:20;B:30 splits into three (type, id)
                // pairs, and an entry without a colon makes the [1] index throw. The loop below
                // runs indexEx + 1 times and drops the root and every entry above it: with root
                // 20, index 1 removes two pairs and leaves (B,30). When the root id is not among
                // the pairs, indexEx is -1 and nothing is removed.
                var indexEx = hieq.FindIndex(x => x.Item2 == root.Node_Id);
                for (int y = 0; y <= indexEx; indexEx--)
                {
                    hieq.RemoveAt(0);
                }
                // A path that ends at the root leaves no pairs. That row belongs to the root
                // itself, and BuildStruct returns at once for it.
                if (hieq.Count == 0)
                {
                    List<ReportPosition_VM> data = root.NodeData as List<ReportPosition_VM>;
                    data.Add(report);
                    root.NodeData = data;
                }

                BuildStruct(ref root, hieq, report);
            }
            //Monta a estrutura da tela

            Dictionary<String, decimal> dicSales = new Dictionary<String, decimal>();
            // Keyed by business sector. dicEntire drives the rows that are built; dicSales and
            // dicBilling are filled only in complete mode.
            Dictionary<String, decimal> dicBilling = new Dictionary<String, decimal>();
            Dictionary<String, decimal> dicEntire = new Dictionary<String, decimal>();

            List<DyncMultiLevelRow> returnMultiList = new List<DyncMultiLevelRow>();

            foreach (String businessSector in business_sectors_list)
            {
                // ORDER_ID holds order ids for order rows, invoice document ids for invoice rows
                // and null for hierarchy rows. Distinct keeps an id with several items from being
                // summed more than once. The list does not depend on the sector, so every pass
                // produces the same list.
                var idsOrder = rootList.Select(x => x.ORDER_ID).Distinct().ToList();

                // In sales or billing mode dicEntire receives the sector total directly. In
                // complete mode the totals go to their own dictionaries and dicEntire only gets a
                // zero per sector. That zero fixes which sector rows exist, but it leaves their
                // ValueOrderBy1 at zero.
                if (IsSales)
                {
                    dicEntire.Add(businessSector, BuildReportSumFromOrders(businessSector, idsOrder, "WELRANO_ORDER_ITEM", "ORDER_ID"));
                }
                else if (IsBilling)
                {
                    dicEntire.Add(businessSector, BuildReportSumFromOrders(businessSector, idsOrder, "WELRANO_INVOICE_DOCUMENT_ITEM", "INVOICE_DOCUMENT_ID"));
                }
                else if (IsComplete)
                {
                    dicSales.Add(businessSector, BuildReportSumFromOrders(businessSector, idsOrder, "WELRANO_ORDER_ITEM", "ORDER_ID"));
                    dicBilling.Add(businessSector, BuildReportSumFromOrders(businessSector, idsOrder, "WELRANO_INVOICE_DOCUMENT_ITEM", "INVOICE_DOCUMENT_ID"));

                    // Keys of both dictionaries, without duplicates. The Any check keeps Add from
                    // throwing on a key that an earlier sector pass already inserted.
                    foreach (var dicInComplete in dicSales.Union(dicBilling).Select(x => x.Key).Distinct())
                    {
                        if (!dicEntire.Any(x => x.Key == dicInComplete))
                        {
                            dicEntire.Add(dicInComplete, 0);
                        }
                    }
                }
            }

            // Blank header row at the top of the result: five empty cells, or nine in complete
            // mode.
            DyncMultiLevelRow totalhierarchy = new DyncMultiLevelRow();
            totalhierarchy.Aux_1 = "";
            totalhierarchy.Aux_2 = "";
            totalhierarchy.InnerData = new List<DyncMultiLevelRow>();
            totalhierarchy.HasButton = false;
            totalhierarchy.Columns.Add("");
            totalhierarchy.Columns.Add("");
            totalhierarchy.Columns.Add("");
            totalhierarchy.Columns.Add("");
            totalhierarchy.Columns.Add("");
            if (IsComplete)
            {
                totalhierarchy.Columns.Add("");
                totalhierarchy.Columns.Add("");
                totalhierarchy.Columns.Add("");
                totalhierarchy.Columns.Add("");
            }
            totalhierarchy.ValueOrderBy1 = 0;
            returnMultiList.Add(totalhierarchy);

            // With a competence month, only that month is used. Otherwise every first-of-month
            // from dpSince's month up to dpUntil is added: since on the 15th of month 3 and until
            // on the 10th of month 5 give the firsts of months 3, 4 and 5, because the first of
            // month 5 is still not after dpUntil. periods is only appended to, so a second call on
            // the same instance adds the months again, which does not change the Contains checks.
            if (chkCompetence)
            {
                periods.Add(this.dpCompetence);
            }
            else
            {
                DateTime competence = this.dpSince.Date;
                // AddDays(-(Day - 1)) moves the date back to day 1 of its month; the 15th, for
                // instance, moves back 14 days.
                competence = competence.AddDays(-1 * (competence.Day - 1));
                while (competence <= this.dpUntil)
                {
                    periods.Add(competence);
                    competence = competence.AddMonths(1);
                }
            }
            
            // Newest period first.
            suggestions = WELRANO_SALES_SUGGESTION.FindBySALES_ORGANIZATION_ID(CALVITORApp.SelectedSalesOrganization).OrderByDescending(x => x.PERIOD).ToList();

            // Reused across sectors. Each path below assigns it, and a null from FirstOrDefault
            // means the sector has no matching suggestion, which the columns show as zero and
            // 100%.
            WELRANO_SALES_SUGGESTION sugestion = new WELRANO_SALES_SUGGESTION();

            List<WELRANO_SALES_SUGGESTION> sgts = new List<WELRANO_SALES_SUGGESTION>();

            foreach (var item in dicEntire)
            {
                // Suggestions are matched to the sector by BUSINESS_SECTOR_ID, then narrowed to
                // the chosen partner when the partner filter is on.
                var tempSuggestions = suggestions.FindAll(x => x.BUSINESS_SECTOR_ID == item.Key);

                if (chkPreposto && cbPreposterous != "")
                    tempSuggestions = tempSuggestions.FindAll(x => x.PARTNER_ID == cbPreposterous);

                // Partner ids that start with 5 after zero stripping, or with PR, read only their
                // own suggestion rows for the report months. Grouping by PARTNER_ID over a single
                // partner yields at most one summed record.
                if (CALVITORApp.Settings.PartnerId.TrimStart('0').StartsWith("5") || CALVITORApp.Settings.PartnerId.StartsWith("PR"))
                {
                    // Brand rule shared by every suggestion lookup in this class. With the brand
                    // filter on and no brand chosen, only branded suggestions count; with a chosen
                    // brand, only that brand's rows count; with the filter off, only rows with an
                    // empty BRAND_ID count.
                    if (chkMarca && cbMarca == "")
                        sugestion = (from sugg in
                                     tempSuggestions.FindAll(x => x.PARTNER_ID == CALVITORApp.Settings.PartnerId && x.BRAND_ID != "" && 
                                     periods.Contains(x.PERIOD))
                                     group sugg by sugg.PARTNER_ID into y
                                     select new WELRANO_SALES_SUGGESTION
                                     {
                                         PARTNER_ID = y.First().PARTNER_ID,
                                         SALES_SUGGESTION = y.Sum(z => z.SALES_SUGGESTION),
                                         BILLING_SUGGESTION = y.Sum(z => z.BILLING_SUGGESTION)
                                     }).FirstOrDefault();
                    else if (chkMarca && cbMarca != "")
                        sugestion = (from sugg in
                                     tempSuggestions.FindAll(x => x.PARTNER_ID == CALVITORApp.Settings.PartnerId && x.BRAND_ID == cbMarca && periods.Contains(x.PERIOD))
                                     group sugg by sugg.PARTNER_ID into y
                                     select new WELRANO_SALES_SUGGESTION
                                     {
                                         PARTNER_ID = y.First().PARTNER_ID,
                                         SALES_SUGGESTION = y.Sum(z => z.SALES_SUGGESTION),
                                         BILLING_SUGGESTION = y.Sum(z => z.BILLING_SUGGESTION)
                                     }).FirstOrDefault();
                    else if (!chkMarca)
                        sugestion = (from sugg in
                                     tempSuggestions.FindAll(x => x.PARTNER_ID == CALVITORApp.Settings.PartnerId && x.BRAND_ID == "" && periods.Contains(x.PERIOD))
                                     group sugg by sugg.PARTNER_ID into y
                                     select new WELRANO_SALES_SUGGESTION
                                     {
                                         PARTNER_ID = y.First().PARTNER_ID,
                                         SALES_SUGGESTION = y.Sum(z => z.SALES_SUGGESTION),
                                         BILLING_SUGGESTION = y.Sum(z => z.BILLING_SUGGESTION)
                                     }).FirstOrDefault();
                }
                else
                {
                    // Other partners add up the suggestions of every node below them in the tree
                    // built above, after the same period and brand narrowing.
                    tempSuggestions = tempSuggestions.FindAll(x => periods.Contains(x.PERIOD));

                    if (chkMarca && cbMarca == "")
                    {
                        tempSuggestions = tempSuggestions.FindAll(x => x.BRAND_ID != "");

                    }
                    else if (chkMarca && cbMarca != "")
                    {
                        tempSuggestions = tempSuggestions.FindAll(x => x.BRAND_ID == cbMarca);
                    }
                    else if (!chkMarca)
                    {
                        tempSuggestions = tempSuggestions.FindAll(x => x.BRAND_ID == "");
                    }

                    sgts = new List<WELRANO_SALES_SUGGESTION>();
                    // FindSuggestions appends one aggregate per descendant node, or null when a
                    // node has none; the nulls are dropped before summing.
                    FindSuggestions(ref sgts, ref root, ref tempSuggestions);
                    sgts = sgts.FindAll(x => x != null);

                    // Only the field the mode shows is filled; the other keeps its default of
                    // zero.
                    if (IsSales)    
                    {
                        // Valido apenas campo SugestaoVenda
                        var sales_suggestion = sgts.Sum(x => x.SALES_SUGGESTION);

                        sugestion = new WELRANO_SALES_SUGGESTION { SALES_SUGGESTION = sales_suggestion };
                    }
                    else if (IsBilling) 
                    {
                        // Valido apenas campo SugestaoFaturamento
                        var billing_suggestion = sgts.Sum(x => x.BILLING_SUGGESTION);

                        sugestion = new WELRANO_SALES_SUGGESTION { BILLING_SUGGESTION = billing_suggestion };
                    }
                    else if (IsComplete)     
                    {
                        // Valido ambos os campos SugestaoVenda e SugestaoFaturamento
                        var billing_suggestion = sgts.Sum(x => x.BILLING_SUGGESTION);
                        var sales_suggestion = sgts.Sum(x => x.SALES_SUGGESTION);

                        sugestion = new WELRANO_SALES_SUGGESTION { SALES_SUGGESTION = sales_suggestion, BILLING_SUGGESTION = billing_suggestion };
                    }

                    sgts.Clear();
                }

                DyncMultiLevelRow rowTest = new DyncMultiLevelRow();

                rowTest.Aux_1 = "";
                // Aux_2 carries the sector key, which the first column also shows.
                rowTest.Aux_2 = item.Key;
                rowTest.InnerData = new List<DyncMultiLevelRow>();
                rowTest.HasButton = false;
                rowTest.Columns.Add(item.Key);

                // Columns: suggestion, achieved value, achieved minus suggestion, and achieved as
                // a percentage of the suggestion. A zero suggestion shows 100, and a missing one
                // shows a zero suggestion, the whole value as the difference and 100%. Example:
                // 1500 against a suggestion of 1000 gives 500 and 150.00%.
                if (IsSales)
                {
                    rowTest.Columns.Add(sugestion != null ? sugestion.SALES_SUGGESTION.ToString("c") : 0.ToString("c"));
                    rowTest.Columns.Add(item.Value.ToString("c"));
                    rowTest.Columns.Add(sugestion != null ? (item.Value - sugestion.SALES_SUGGESTION).ToString("c") : item.Value.ToString("c"));
                    rowTest.Columns.Add(sugestion != null ? (sugestion.SALES_SUGGESTION == 0 ? 100 : ((item.Value * 100) / sugestion.SALES_SUGGESTION)).ToString("N2") + "%" :
                        "100%");
                }
                else if (IsBilling)
                {
                    rowTest.Columns.Add(sugestion != null ? sugestion.BILLING_SUGGESTION.ToString("c") : 0.ToString("c"));
                    rowTest.Columns.Add(item.Value.ToString("c"));
                    rowTest.Columns.Add(sugestion != null ? (item.Value - sugestion.BILLING_SUGGESTION).ToString("c") : item.Value.ToString("c"));
                    rowTest.Columns.Add(sugestion != null ? (sugestion.BILLING_SUGGESTION == 0 ? 100 : ((item.Value * 100) / sugestion.BILLING_SUGGESTION)).ToString("N2") + "%" : 
                        "100%");
                }
                else if (IsComplete)    
                {
                    // In complete mode the values come from the sales and billing dictionaries. A
                    // missing key yields the default pair, whose value is zero.
                    KeyValuePair<string,decimal> ValToSales = dicSales.Where(x => x.Key == item.Key).FirstOrDefault();
                    KeyValuePair<string, decimal> ValToBilling = dicBilling.Where(x => x.Key == item.Key).FirstOrDefault();

                    rowTest.Columns.Add(sugestion != null ? sugestion.SALES_SUGGESTION.ToString("c") : 0.ToString("c"));
                    rowTest.Columns.Add(ValToSales.Value.ToString("c"));
                    rowTest.Columns.Add(sugestion != null ? (ValToSales.Value - sugestion.SALES_SUGGESTION).ToString("c") : ValToSales.Value.ToString("c"));
                    rowTest.Columns.Add(sugestion != null ? (sugestion.SALES_SUGGESTION == 0 ? 100 : ((ValToSales.Value * 100) 
                        / sugestion.SALES_SUGGESTION)).ToString("N2") + "%" : "100%");

                    rowTest.Columns.Add(ValToBilling.Value.ToString("c"));
                    rowTest.Columns.Add(sugestion != null ? (ValToBilling.Value - sugestion.SALES_SUGGESTION).ToString("c") : ValToBilling.Value.ToString("c"));
                    rowTest.Columns.Add(sugestion != null ? (sugestion.SALES_SUGGESTION == 0 ? 100 : ((ValToBilling.Value * 100) 
                        / sugestion.SALES_SUGGESTION)).ToString("N2") + "%" : "100%");

                }
                // The sector total is used for sorting; in complete mode dicEntire holds zero
                // here.
                rowTest.ValueOrderBy1 = item.Value;
                returnMultiList.Add(rowTest);
            }
            return returnMultiList;
        }
        /// <summary>
        /// Walks the tree depth first below root. For each descendant node it appends that
        /// partner's suggestions in the report periods, summed into one record, or null when there
        /// are none. A node with children is added after its subtree. The root itself is never
        /// added, and sug is expected to hold one sector's suggestions, already narrowed by partner
        /// and brand.
        /// </summary>
        public void FindSuggestions(ref List<WELRANO_SALES_SUGGESTION> sgts, ref Node root, ref List<WELRANO_SALES_SUGGESTION> sug)
        {
            foreach (Node chield in root.Childs)
            {
                if (chield.Childs.Count > 0)
                {
                    // A local copy is needed because a foreach variable cannot be passed by ref.
                    Node over_Chield = chield;
                    FindSuggestions(ref sgts, ref over_Chield, ref sug);

                    sgts.Add((from sugg in sug.FindAll(x => x.PARTNER_ID == chield.Node_Id && periods.Contains(x.PERIOD))
                              group sugg by sugg.PARTNER_ID into y
                              select new WELRANO_SALES_SUGGESTION
                              {
                                  PARTNER_ID = y.First().PARTNER_ID,
                                  SALES_SUGGESTION = y.Sum(z => z.SALES_SUGGESTION),
                                  BILLING_SUGGESTION = y.Sum(z => z.BILLING_SUGGESTION)
                              }).FirstOrDefault());
                }
                else
                {
                    sgts.Add((from sugg in sug.FindAll(x => x.PARTNER_ID == chield.Node_Id && periods.Contains(x.PERIOD))
                              group sugg by sugg.PARTNER_ID into y
                              select new WELRANO_SALES_SUGGESTION
                              {
                                  PARTNER_ID = y.First().PARTNER_ID,
                                  SALES_SUGGESTION = y.Sum(z => z.SALES_SUGGESTION),
                                  BILLING_SUGGESTION = y.Sum(z => z.BILLING_SUGGESTION)
                              }).FirstOrDefault());
                }
            }
        }
        /// <summary>
        /// Builds the partner-tree report. It loads partners, report rows, periods, sectors and
        /// period-limited suggestions, then lets Build produce one row per tree node. This order
        /// must hold, because Build reads Partners, periods, suggestions and business_sectors.
        /// Afterwards, rows with a supervisor child can lose their children, and with the brand
        /// filter on, per-brand rows are attached to the deepest rows. Exceptions are logged and
        /// rethrown.
        /// </summary>
        public List<DyncMultiLevelRow> BuildReport()
        {
            try
            {
                this.Partners = new BLLPartner(this.CALVITORApp).FindAll();

                // FilterData must run before Build, because Build adds the hierarchy rows to
                // reportList after the item rows.
                FilterData();

                if (chkCompetence)
                {
                    periods.Add(this.dpCompetence);
                }
                else
                {
                    DateTime competence = this.dpSince.Date;
                    competence = competence.AddDays(-1 * (competence.Day - 1));
                    while (competence <= this.dpUntil)
                    {
                        periods.Add(competence);
                        competence = competence.AddMonths(1);
                    }
                }
                
                business_sectors = WELRANO_HIERARCHY.FindAll().Where(x => x.SALES_ORGANIZATION_ID == CALVITORApp.SelectedSalesOrganization).Select(x => x.DIVISION).Distinct().ToList();

                suggestions = WELRANO_SALES_SUGGESTION.FindBySALES_ORGANIZATION_ID(CALVITORApp.SelectedSalesOrganization).OrderByDescending(x => x.PERIOD).ToList();
                // Keeping only the report months here means later lookups never see suggestions of
                // other months.
                suggestions = suggestions.FindAll(x => periods.Contains(x.PERIOD));

                List<DyncMultiLevelRow> toret = this.Build();
                // With the partner filter off, each top row goes through RemovePreposterus, which
                // empties the children of any row that has a supervisor partner as a direct child.
                if (!this.chkPreposto)
                {
                    foreach (var x in toret)
                    {
                        this.RemovePreposterus(x);
                    }
                }
                // Without the brand filter the tree is final; everything below only handles
                // brands.
                if (!chkMarca)
                    return toret;

                // Brands of the organization, kept only for sectors in business_sectors and
                // grouped in that sector order; each entry later becomes one brand row.
                List<WELRANO_BRAND> brands = WELRANO_BRAND.FindBySALES_ORGANIZATION_ID(CALVITORApp.SelectedSalesOrganization);
                List<WELRANO_BRAND> lastBrands = new List<WELRANO_BRAND>();

                for (int i = 0; i < business_sectors.Count; i++)
                {
                    var brandss = brands.FindAll(x => x.BUSINESS_SECTOR_ID == business_sectors[i]);
                    if (brandss.Count > 0)
                        lastBrands.AddRange(brandss);
                }

                // Combinations of brand and partner choice. A chosen brand without the partner
                // filter keeps only that brand and collapses each top row, so brand rows attach to
                // it directly. A chosen partner keeps only the top rows' children whose Aux_2 is
                // that partner, and turns off the expander when none remain. With a chosen brand
                // as well, the brand list is narrowed too.
                if (cbMarca != "" || chkPreposto)
                {
                    if (chkMarca && cbMarca != "" && !chkPreposto)
                    {
                        lastBrands = lastBrands.FindAll(x => x.BRAND_ID == cbMarca);
                        foreach (var row in toret)
                        {
                            row.InnerData.Clear();
                            row.HasButton = false;
                        }
                    }
                    else if (!chkMarca && chkPreposto && cbPreposterous == "")
                    {
                        return toret;
                    }
                    else if (chkMarca && cbMarca != "" && chkPreposto && cbPreposterous == "")
                    {
                        lastBrands = lastBrands.FindAll(x => x.BRAND_ID == cbMarca);
                    }
                    else if (!chkMarca && chkPreposto && cbPreposterous != "")
                    {
                        foreach (var row in toret)
                        {

                            if (row.InnerData.Count > 0)
                            {
                                row.InnerData.RemoveAll(x => x.Aux_2 != cbPreposterous);
                            }
                            if (row.InnerData.Count == 0)
                            {
                                row.HasButton = false;
                            }
                        }
                        return toret;
                    }
                    else if (chkMarca && cbMarca == "" && cbPreposterous != "")
                    {
                        foreach (var row in toret)
                        {

                            if (row.InnerData.Count > 0)
                            {
                                row.InnerData.RemoveAll(x => x.Aux_2 != cbPreposterous);
                            }
                            if (row.InnerData.Count == 0)
                            {
                                row.HasButton = false;
                            }
                        }
                    }
                    else if (cbMarca != "" && cbPreposterous != "")
                    {
                        lastBrands = lastBrands.FindAll(x => x.BRAND_ID == cbMarca);
                        foreach (var row in toret)
                        {

                            if (row.InnerData.Count > 0)
                            {
                                row.InnerData.RemoveAll(x => x.Aux_2 != cbPreposterous);
                            }
                            if (row.InnerData.Count == 0)
                            {
                                row.HasButton = false;
                            }
                        }
                    }
                }


                foreach (var row in toret)
                {
                    // Collects the distinct ids of report rows whose path contains the top row's
                    // partner id. Every brand row in that top row's subtree is summed over these
                    // ids and further limited by partner inside the item queries.
                    var filtByOrder = reportList.FindAll(x => x.HIERARCHY.Contains(row.Aux_2)).Select(x => x.ORDER_ID).Distinct().ToList();
                    // The three mode blocks follow the same shape: sales and complete call
                    // getOrderIds, billing calls getInvoiceIdsBill. Each block descends at most
                    // four levels below the top row. A row without children, or any row at the
                    // fourth level, gets one brand row per entry of lastBrands, has its expander
                    // turned on and gets the arrow marker prefixed to its first column.
                    if (IsSales)
                    {
                        #region
                        if (row.InnerData.Count > 0)
                        {
                            foreach (var firstLevel in row.InnerData)
                            {
                                if (firstLevel.InnerData.Count > 0)
                                {


                                    foreach (var secondLevel in firstLevel.InnerData)
                                    {
                                        if (secondLevel.InnerData.Count > 0)
                                        {
                                            foreach (var thirdLevel in secondLevel.InnerData)
                                            {
                                                if (thirdLevel.InnerData.Count > 0)
                                                {
                                                    foreach (var fourthLevel in thirdLevel.InnerData)
                                                    {
                                                        List<DyncMultiLevelRow> inner = new List<DyncMultiLevelRow>();
                                                        foreach (var lb in lastBrands)
                                                        {
                                                            // At the fourth level no Aux_3 is passed, so the
                                                            // item queries filter on this row's partner alone.
                                                            inner.Add(this.getOrderIds(lb, filtByOrder, fourthLevel.Aux_2, fourthLevel.Level));
                                                        }
                                                        // inner is empty only when lastBrands is empty, and
                                                        // then the row is left as it was.
                                                        if (inner.Count > 0)
                                                        {
                                                            fourthLevel.HasButton = true;
                                                            fourthLevel.InnerData = inner;
                                                            fourthLevel.Columns[0] = DyncMultiLevelTable.AjustMultiLevelRowArrow(fourthLevel) + fourthLevel.Columns[0];
                                                        }

                                                    }
                                                }
                                                else
                                                {
                                                    List<DyncMultiLevelRow> inner = new List<DyncMultiLevelRow>();
                                                    foreach (var lb in lastBrands)
                                                    {
                                                        // Aux_3 lists the ids of the node's direct children.
                                                        // A row whose children were cleared above therefore
                                                        // still counts the items booked to them.
                                                        inner.Add(this.getOrderIds(lb, filtByOrder, thirdLevel.Aux_2, thirdLevel.Level, thirdLevel.Aux_3));
                                                    }
                                                    if (inner.Count > 0)
                                                    {
                                                        thirdLevel.HasButton = true;
                                                        thirdLevel.InnerData = inner;
                                                        thirdLevel.Columns[0] = DyncMultiLevelTable.AjustMultiLevelRowArrow(thirdLevel) + thirdLevel.Columns[0];
                                                    }
                                                }

                                            }
                                        }
                                        else
                                        {
                                            List<DyncMultiLevelRow> inner = new List<DyncMultiLevelRow>();
                                            foreach (var lb in lastBrands)
                                            {
                                                inner.Add(this.getOrderIds(lb, filtByOrder, secondLevel.Aux_2, secondLevel.Level, secondLevel.Aux_3));
                                            }
                                            if (inner.Count > 0)
                                            {
                                                secondLevel.HasButton = true;
                                                secondLevel.InnerData = inner;
                                                secondLevel.Columns[0] = DyncMultiLevelTable.AjustMultiLevelRowArrow(secondLevel) + secondLevel.Columns[0];
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    List<DyncMultiLevelRow> inner = new List<DyncMultiLevelRow>();
                                    foreach (var lb in lastBrands)
                                    {
                                        inner.Add(this.getOrderIds(lb, filtByOrder, firstLevel.Aux_2, firstLevel.Level, firstLevel.Aux_3));
                                    }
                                    if (inner.Count > 0)
                                    {
                                        firstLevel.HasButton = true;
                                        firstLevel.InnerData = inner;
                                        firstLevel.Columns[0] = DyncMultiLevelTable.AjustMultiLevelRowArrow(firstLevel) + firstLevel.Columns[0];
                                    }

                                }
                            }
                        }
                        else
                        {
                            // A top row without children receives brand rows directly. After the
                            // chosen-brand branch above cleared every top row, all rows end up
                            // here.
                            List<DyncMultiLevelRow> inner = new List<DyncMultiLevelRow>();
                            foreach (var lb in lastBrands)
                            {
                                inner.Add(this.getOrderIds(lb, filtByOrder, row.Aux_2, row.Level, row.Aux_3));
                            }
                            if (inner.Count > 0)
                            {
                                row.HasButton = true;
                                row.InnerData = inner;
                                row.Columns[0] = DyncMultiLevelTable.AjustMultiLevelRowArrow(row) + row.Columns[0];
                            }
                        }
                        #endregion
                    }
                    // Billing mode sums invoice items through getInvoiceIdsBill and compares them
                    // with the billing suggestion.
                    if (this.IsBilling)
                    {
                        #region
                        if (row.InnerData.Count > 0)
                        {
                            foreach (var firstLevel in row.InnerData)
                            {
                                if (firstLevel.InnerData.Count > 0)
                                {


                                    foreach (var secondLevel in firstLevel.InnerData)
                                    {
                                        if (secondLevel.InnerData.Count > 0)
                                        {
                                            foreach (var thirdLevel in secondLevel.InnerData)
                                            {
                                                if (thirdLevel.InnerData.Count() > 0)
                                                {
                                                    foreach (var fourthLevel in thirdLevel.InnerData)
                                                    {
                                                        List<DyncMultiLevelRow> inner = new List<DyncMultiLevelRow>();
                                                        foreach (var lb in lastBrands)
                                                        {
                                                            inner.Add(this.getInvoiceIdsBill(lb, filtByOrder, fourthLevel.Aux_2, thirdLevel.Level, fourthLevel.Aux_3));
                                                        }
                                                        if (inner.Count > 0)
                                                        {
                                                            fourthLevel.HasButton = true;
                                                            fourthLevel.InnerData = inner;
                                                            fourthLevel.Columns[0] = DyncMultiLevelTable.AjustMultiLevelRowArrow(fourthLevel) + fourthLevel.Columns[0];
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    List<DyncMultiLevelRow> inner = new List<DyncMultiLevelRow>();
                                                    foreach (var lb in lastBrands)
                                                    {
                                                        inner.Add(this.getInvoiceIdsBill(lb, filtByOrder, thirdLevel.Aux_2, thirdLevel.Level, thirdLevel.Aux_3));
                                                    }
                                                    if (inner.Count > 0)
                                                    {
                                                        thirdLevel.HasButton = true;
                                                        thirdLevel.InnerData = inner;
                                                        thirdLevel.Columns[0] = DyncMultiLevelTable.AjustMultiLevelRowArrow(thirdLevel) + thirdLevel.Columns[0];
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            List<DyncMultiLevelRow> inner = new List<DyncMultiLevelRow>();
                                            foreach (var lb in lastBrands)
                                            {
                                                inner.Add(this.getInvoiceIdsBill(lb, filtByOrder, secondLevel.Aux_2, secondLevel.Level, secondLevel.Aux_3));
                                            }
                                            if (inner.Count > 0)
                                            {
                                                secondLevel.HasButton = true;
                                                secondLevel.InnerData = inner;
                                                secondLevel.Columns[0] = DyncMultiLevelTable.AjustMultiLevelRowArrow(secondLevel) + secondLevel.Columns[0];
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    List<DyncMultiLevelRow> inner = new List<DyncMultiLevelRow>();
                                    foreach (var lb in lastBrands)
                                    {
                                        inner.Add(this.getInvoiceIdsBill(lb, filtByOrder, firstLevel.Aux_2, firstLevel.Level, firstLevel.Aux_3));
                                    }
                                    if (inner.Count > 0)
                                    {
                                        firstLevel.HasButton = true;
                                        firstLevel.InnerData = inner;
                                        firstLevel.Columns[0] = DyncMultiLevelTable.AjustMultiLevelRowArrow(firstLevel) + firstLevel.Columns[0];
                                    }
                                }
                            }
                        }
                        else
                        {
                            List<DyncMultiLevelRow> inner = new List<DyncMultiLevelRow>();
                            foreach (var lb in lastBrands)
                            {
                                inner.Add(this.getInvoiceIdsBill(lb, filtByOrder, row.Aux_2, row.Level, row.Aux_3));
                            }
                            if (inner.Count > 0)
                            {
                                row.HasButton = true;
                                row.InnerData = inner;
                                row.Columns[0] = DyncMultiLevelTable.AjustMultiLevelRowArrow(row) + row.Columns[0];
                            }
                        }
                        #endregion
                    }
                    // Complete mode reuses getOrderIds, which adds the billing columns itself when
                    // IsComplete is set.
                    if (this.IsComplete)
                    {
                        #region
                        if (row.InnerData.Count > 0)
                        {
                            foreach (var firstLevel in row.InnerData)
                            {
                                if (firstLevel.InnerData.Count > 0)
                                {


                                    foreach (var secondLevel in firstLevel.InnerData)
                                    {
                                        if (secondLevel.InnerData.Count > 0)
                                        {
                                            foreach (var thirdLevel in secondLevel.InnerData)
                                            {
                                                if (thirdLevel.InnerData.Count > 0)
                                                {
                                                    foreach (var fourthLevel in thirdLevel.InnerData)
                                                    {
                                                        List<DyncMultiLevelRow> inner = new List<DyncMultiLevelRow>();
                                                        foreach (var lb in lastBrands)
                                                        {
                                                            inner.Add(this.getOrderIds(lb, filtByOrder, fourthLevel.Aux_2, fourthLevel.Level));
                                                        }
                                                        if (inner.Count > 0)
                                                        {
                                                            fourthLevel.HasButton = true;
                                                            fourthLevel.InnerData = inner;
                                                            fourthLevel.Columns[0] = DyncMultiLevelTable.AjustMultiLevelRowArrow(fourthLevel) + fourthLevel.Columns[0];
                                                        }

                                                    }
                                                }
                                                else
                                                {
                                                    List<DyncMultiLevelRow> inner = new List<DyncMultiLevelRow>();
                                                    foreach (var lb in lastBrands)
                                                    {
                                                        inner.Add(this.getOrderIds(lb, filtByOrder, thirdLevel.Aux_2, thirdLevel.Level, thirdLevel.Aux_3));
                                                    }
                                                    if (inner.Count > 0)
                                                    {
                                                        thirdLevel.HasButton = true;
                                                        thirdLevel.InnerData = inner;
                                                        thirdLevel.Columns[0] = DyncMultiLevelTable.AjustMultiLevelRowArrow(thirdLevel) + thirdLevel.Columns[0];
                                                    }
                                                }

                                            }
                                        }
                                        else
                                        {
                                            List<DyncMultiLevelRow> inner = new List<DyncMultiLevelRow>();
                                            foreach (var lb in lastBrands)
                                            {
                                                inner.Add(this.getOrderIds(lb, filtByOrder, secondLevel.Aux_2, secondLevel.Level, secondLevel.Aux_3));
                                            }
                                            if (inner.Count > 0)
                                            {
                                                secondLevel.HasButton = true;
                                                secondLevel.InnerData = inner;
                                                secondLevel.Columns[0] = DyncMultiLevelTable.AjustMultiLevelRowArrow(secondLevel) + secondLevel.Columns[0];
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    List<DyncMultiLevelRow> inner = new List<DyncMultiLevelRow>();
                                    foreach (var lb in lastBrands)
                                    {
                                        inner.Add(this.getOrderIds(lb, filtByOrder, firstLevel.Aux_2, firstLevel.Level, firstLevel.Aux_3));
                                    }
                                    if (inner.Count > 0)
                                    {
                                        firstLevel.HasButton = true;
                                        firstLevel.InnerData = inner;
                                        firstLevel.Columns[0] = DyncMultiLevelTable.AjustMultiLevelRowArrow(firstLevel) + firstLevel.Columns[0];
                                    }

                                }
                            }
                        }
                        else
                        {
                            List<DyncMultiLevelRow> inner = new List<DyncMultiLevelRow>();
                            foreach (var lb in lastBrands)
                            {
                                inner.Add(this.getOrderIds(lb, filtByOrder, row.Aux_2, row.Level, row.Aux_3));
                            }
                            if (inner.Count > 0)
                            {
                                row.HasButton = true;
                                row.InnerData = inner;
                                row.Columns[0] = DyncMultiLevelTable.AjustMultiLevelRowArrow(row) + row.Columns[0];
                            }
                        }
                        #endregion
                    }
                }

                return toret;
            }
            catch (Exception e)
            {
                BaseLogger.Instance.Error(e);
                throw e;
            }
        }

        /// <summary>
        /// Returns false when the row's Aux_2 is a supervisor partner, and true otherwise. For a
        /// row that is not a supervisor, it checks each child in turn and clears all of the row's
        /// children as soon as one child is a supervisor; a supervisor row itself keeps its
        /// children. A partner that FindById does not return is treated as a non-supervisor.
        /// </summary>
        private bool RemovePreposterus(DyncMultiLevelRow row)
        {
            try
            {

                var partner = new BLLPartner(this.CALVITORApp).FindById(row.Aux_2);
                if (partner != null && partner.IsSupervisor())
                    return false;
                if (row.InnerData != null)

                    if (row.InnerData.Count > 0)
                    {
                        // Iterating a copy lets InnerData be cleared inside the loop; the
                        // remaining children in the copy are still visited.
                        foreach (var x in row.InnerData.ToList())
                        {
                            if (!this.RemovePreposterus(x))
                            {
                                row.InnerData.Clear();
                            }
                        }
                    }
                return true;
            }
            catch (Exception e)
            {
                BaseLogger.Instance.Error(e);
                throw e;
            }
        }


        /// <summary>
        /// Appends order rows for sales or complete mode and invoice rows for billing or complete
        /// mode, so complete mode holds both kinds. Each HIERARCHY read from FIELD_AUX_1 then loses
        /// its last character. Search excludes null and empty values, so the removal never runs on
        /// an empty string. This has to happen before BuildCurrentHierarchy adds its rows, which
        /// would otherwise be cut as well.
        /// </summary>
        private void FilterData()
        {
            try
            {
                if (this.IsSales || this.IsComplete)
                {
                    reportList.AddRange(Search("WELRANO_ORDER_ITEM", "DATE_CREATION", "FIELD_AUX_1", "VALUE_TOTAL"));
                }
                if (this.IsBilling || this.IsComplete)
                {
                    reportList.AddRange(Search("WELRANO_INVOICE_DOCUMENT_ITEM", "DATE_EMISSION", "FIELD_AUX_1", "VALUE_TOTAL_NF"));
                }
                reportList.ForEach(x => x.HIERARCHY = x.HIERARCHY.Remove(x.HIERARCHY.Length - 1, 1));
            }
            catch (Exception e)
            {
                BaseLogger.Instance.Error(e);
                throw e;
            }
        }

        /// <summary>
        /// Builds one brand child row, one level below level, for a partner node. Billing is the
        /// sum of getTotalInvoiceItem over every id in invoice, limited to the partner and to the
        /// ids in partner_chields. The suggestion is the BILLING_SUGGESTION of that partner and
        /// brand over all report periods. Columns: brand description, suggestion, billing,
        /// difference and percentage, with 100% when the suggestion is zero.
        /// </summary>
        private DyncMultiLevelRow getInvoiceIdsBill(WELRANO_BRAND brand, List<String> invoice, String partner, int level, String partner_chields = "")
        {
            DyncMultiLevelRow row_filho = new DyncMultiLevelRow();
            row_filho.Level = level + 1;
            row_filho.HasButton = false;
            row_filho.Aux_1 = "BRAND";
            row_filho.Aux_2 = brand.BRAND_ID;

            Decimal sales = 0;

            // The children and the partner are joined with ';' so the item query can use an IN
            // test: children 20;30 for partner 10 give 20;30;10, while no children give just 10
            // and an EQUAL test.
            if (partner_chields.Length == 0)
                partner_chields = partner;
            else
                partner_chields = partner_chields + ";" + partner;

            foreach (var item in invoice)
            {
                sales += this.getTotalInvoiceItem(brand, item, partner_chields);
            }

            List<WELRANO_SALES_SUGGESTION> sugestions_Compiled = new List<WELRANO_SALES_SUGGESTION>();
            foreach (var item in this.periods)
            {
                // One lookup per period, so the same partner and brand in different months add up.
                sugestions_Compiled.AddRange(WELRANO_SALES_SUGGESTION.FindByPARTNER_SALES_PERIOD_BRAND(partner, CALVITORApp.SelectedSalesOrganization,
                    item, brand.BRAND_ID));
            }
            var suggestion = sugestions_Compiled.Sum(x => x.BILLING_SUGGESTION);
            Decimal disparity = sales - suggestion;
            // Example: billing of 800 against a suggestion of 1000 gives a difference of -200 and
            // 80.00%.
            Decimal behavior = suggestion == 0 ? 100 : (sales * 100) / suggestion;

            List<String> columns = new List<string>();
            columns.Add(brand.BRAND_DESC);
            columns.Add(suggestion.ToString("c"));
            columns.Add(sales.ToString("c"));
            columns.Add(disparity.ToString("c"));
            columns.Add((behavior.ToString("N2") + "%"));

            row_filho.Columns = columns;

            return row_filho;
        }
        /// <summary>
        /// Sales counterpart of getInvoiceIdsBill. It sums order items and uses SALES_SUGGESTION,
        /// after keeping only suggestions whose sector is in business_sectors. In complete mode,
        /// three more columns follow: invoice items summed over the same id list, compared with the
        /// sales suggestion. This matches the complete column layout that BuildRow produces for
        /// tree rows.
        /// </summary>
        private DyncMultiLevelRow getOrderIds(WELRANO_BRAND brand, List<String> orderId, String partner, int level, String partner_chields = "")
        {
            DyncMultiLevelRow row_filho = new DyncMultiLevelRow();
            row_filho.Level = level + 1;
            row_filho.HasButton = false;
            row_filho.Aux_1 = "BRAND";
            row_filho.Aux_2 = brand.BRAND_ID;

            if (partner_chields.Length == 0)
                partner_chields = partner;
            else
                partner_chields = partner_chields + ";" + partner;

            Decimal sales = 0;
            foreach (var item in orderId)
            {
                sales += this.getTotalOrderItem(brand, item, partner_chields);
            }

            List<WELRANO_SALES_SUGGESTION> sugestions_Compiled = new List<WELRANO_SALES_SUGGESTION>();

            foreach (var item in this.periods)
            {
                sugestions_Compiled.AddRange(WELRANO_SALES_SUGGESTION.FindByPARTNER_SALES_PERIOD_BRAND(partner, CALVITORApp.SelectedSalesOrganization, item, brand.BRAND_ID));
            }

            // business_sectors must already be filled, which BuildReport does before any brand row
            // is built.
            sugestions_Compiled = sugestions_Compiled.FindAll(x => business_sectors.Any(y => y == x.BUSINESS_SECTOR_ID));

            var suggestion = sugestions_Compiled.Sum(x => x.SALES_SUGGESTION);
            Decimal disparity = sales - suggestion;
            Decimal behavior = suggestion == 0 ? 100 : (sales * 100) / suggestion;

            List<String> columns = new List<string>();
            columns.Add(brand.BRAND_DESC);
            columns.Add(suggestion.ToString("c"));
            columns.Add(sales.ToString("c"));
            columns.Add(disparity.ToString("c"));
            columns.Add((behavior.ToString("N2") + "%"));

            // The same id list is queried against invoice items, and the difference and percentage
            // use the sales suggestion as their base.
            if (this.IsComplete)
            {
                Decimal sales_bill = 0;
                foreach (var item in orderId)
                {
                    sales_bill += this.getTotalInvoiceItem(brand, item, partner_chields);
                }

                Decimal disparity_bill = sales_bill - suggestion;
                Decimal behavior_bill = suggestion == 0 ? 100 : (sales_bill * 100) / suggestion;
                columns.Add(sales_bill.ToString("c"));
                columns.Add(disparity_bill.ToString("c"));
                columns.Add((behavior_bill.ToString("N2") + "%"));
            }
            row_filho.Columns = columns;

            return row_filho;
        }
        /// <summary>
        /// Queries the invoice document items of one brand and one document id, optionally limited
        /// to one partner or to a ';'-separated list of partners. It returns the sum of VALUE_TOTAL
        /// minus REDUCTION_VALUE over the result rows, so no rows give zero. An empty partner
        /// string adds no partner test.
        /// </summary>
        private decimal getTotalInvoiceItem(WELRANO_BRAND brand, String invoice, String partner)
        {
            CompositeTest criteria = new CompositeTest();
            criteria.SetOperator(CompositeTest.AND);
            criteria.Add(new AttributeTest("BRAND_ID", brand.BRAND_ID, AttributeTest.EQUAL));
            criteria.Add(new AttributeTest("INVOICE_DOCUMENT_ID", invoice, AttributeTest.EQUAL));

            if (partner.Length > 0)
            {
                if (partner.Contains(";"))
                {
                    // A list of ids becomes one IN test rather than several EQUAL tests.
                    ObjectList list_partner = new ObjectList();
                    foreach (String a in partner.Split(';'))
                    {
                        list_partner.Add(a);
                    }
                    criteria.Add(new AttributeTest("PARTNER_ID", list_partner, AttributeTest.IN));
                }
                else
                {
                    criteria.Add(new AttributeTest("PARTNER_ID", partner, AttributeTest.EQUAL));
                }
            }
            Query query = new Query();
            string columns = "t.VALUE_TOTAL, t.REDUCTION_VALUE";

            query.Select(columns);
            query.From("WELRANO_INVOICE_DOCUMENT_ITEM", "t");
            query.Where(criteria);
            QueryResultSet set = CYVANIXDB.ExecuteQuery(query);
            decimal salesValue = 0;
            // item[0] and item[1] follow the order of the selected columns: total first, reduction
            // second.
            foreach (DataValueList item in set)
            {
                salesValue += DataValue.GetDecimal(item[0]) - DataValue.GetDecimal(item[1]);
            }
            return salesValue;
        }
        /// <summary>
        /// Same as getTotalInvoiceItem, but over WELRANO_ORDER_ITEM and ORDER_ID.
        /// </summary>
        private decimal getTotalOrderItem(WELRANO_BRAND brand, String orderId, String partner)
        {
            CompositeTest criteria = new CompositeTest();
            criteria.SetOperator(CompositeTest.AND);

            criteria.Add(new AttributeTest("BRAND_ID", brand.BRAND_ID, AttributeTest.EQUAL));
            criteria.Add(new AttributeTest("ORDER_ID", orderId, AttributeTest.EQUAL));

            // partner follows the ';' convention built by getOrderIds, and an empty string skips
            // the partner test.
            if (partner.Length > 0)
            {
                if (partner.Contains(";"))
                {
                    ObjectList list_partner = new ObjectList();
                    foreach (String a in partner.Split(';'))
                    {
                        list_partner.Add(a);
                    }
                    criteria.Add(new AttributeTest("PARTNER_ID", list_partner, AttributeTest.IN));
                }
                else
                {
                    criteria.Add(new AttributeTest("PARTNER_ID", partner, AttributeTest.EQUAL));
                }
            }

            Query query = new Query();
            string columns = "t.VALUE_TOTAL, t.REDUCTION_VALUE";

            query.Select(columns);
            query.From("WELRANO_ORDER_ITEM", "t");
            query.Where(criteria);

            QueryResultSet set = CYVANIXDB.ExecuteQuery(query);
            decimal salesValue = 0;
            foreach (DataValueList item in set)
            {
                salesValue += DataValue.GetDecimal(item[0]) - DataValue.GetDecimal(item[1]);
            }
            return salesValue;
        }
        /// <summary>
        /// Sums VALUE_TOTAL minus REDUCTION_VALUE over all items of each order id, ignoring brand
        /// and partner. Null ids, which the hierarchy rows from BuildCurrentHierarchy carry, are
        /// skipped, and an empty list returns zero at once.
        /// </summary>
        private decimal getTotalOrderItemHeader(List<String> orderIds)
        {
            decimal toret = 0;
            if (!orderIds.Any())
            {
                return toret;
            }
            foreach (var x in orderIds)
            {
                if (x != null)
                    toret += WELRANO_ORDER_ITEM.FindByORDER_ID(x).Sum(y => y.VALUE_TOTAL - y.REDUCTION_VALUE);
            }
            return toret;
        }
        /// <summary>
        /// Invoice counterpart of getTotalOrderItemHeader: it sums VALUE_TOTAL minus
        /// REDUCTION_VALUE over the invoice items of each id, and an empty list gives zero.
        /// </summary>
        private decimal getTotalInvoiceItemHeader(List<String> invoiceIds)
        {
            decimal toret = 0;
            if (!invoiceIds.Any())
            {
                return toret;
            }
            foreach (var x in invoiceIds)
            {
                toret += WELRANO_INVOICE_DOCUMENT_ITEM
                    .FindByINVOICE_DOCUMENT_ID(x).Sum(y => y.VALUE_TOTAL - y.REDUCTION_VALUE);
            }
            return toret;
        }

        /// <summary>
        /// Runs one query against entity and returns one ReportPosition_VM per result row. All
        /// criteria are AND-ed: the selected sales organization, a non-null and non-empty hierarchy
        /// field, then either PERIOD equal to the competence month or dateField inside dpSince to
        /// dpUntil inclusive. Order items must also have one of three statuses, and both kinds must
        /// match a document type listed in setup. The columns are hierarchy, value, PERIOD,
        /// REDUCTION_VALUE, entity key and document type, and the indexes below depend on that
        /// order.
        /// </summary>
        private List<ReportPosition_VM> Search(String entity, String dateField, String hierarchyField, String valueField)
        {

            List<ReportPosition_VM> retorno = new List<ReportPosition_VM>();
            try
            {
                CompositeTest testes = new CompositeTest();
                testes.SetOperator(CompositeTest.AND);
                testes.Add(new AttributeTest("SALES_ORGANIZATION_ID", CALVITORApp.SelectedSalesOrganization, AttributeTest.EQUAL));
                testes.Add(new AttributeTest(hierarchyField, null, AttributeTest.NOT_NULL));
                testes.Add(new AttributeTest(hierarchyField, "", AttributeTest.NOT_EQUAL));
                if (chkCompetence)
                {
                    // Moves the competence month to its first day. The field itself changes, and
                    // since day 1 stays day 1, repeated calls leave it as it is.
                    dpCompetence = dpCompetence.AddDays(-1 * (dpCompetence.Day - 1));
                    testes.Add(new AttributeTest("PERIOD", dpCompetence, AttributeTest.EQUAL));
                }
                else
                {
                    testes.Add(new AttributeTest(dateField, dpSince, AttributeTest.GREATER_EQUAL));
                    testes.Add(new AttributeTest(dateField, dpUntil, AttributeTest.LESS_EQUAL));
                }

                // Order items keep the document type in TYPE_DOCUMENT, invoice items in
                // ORDER_TYPE_DOCUMENT.
                string attrTpDocument = (entity.Equals("WELRANO_ORDER_ITEM")) ? "TYPE_DOCUMENT" : "ORDER_TYPE_DOCUMENT";
                if (entity.Equals("WELRANO_ORDER_ITEM"))
                {
                    // Any one of the three statuses is enough, so they are OR-ed inside their own
                    // group.
                    CompositeTest testsStOrder = new CompositeTest() { Operator = CompositeTest.OR };
                    testsStOrder.Add(new AttributeTest("STATUS_ORDER", OrderStatus.Released, AttributeTest.EQUAL));
                    testsStOrder.Add(new AttributeTest("STATUS_ORDER", OrderStatus.Financial, AttributeTest.EQUAL));
                    testsStOrder.Add(new AttributeTest("STATUS_ORDER", OrderStatus.Commercial, AttributeTest.EQUAL));

                    testes.Add(testsStOrder);
                }
                // The setup key differs per entity. Each value found becomes an EQUAL test, and
                // these are OR-ed; when setup returns no values, the document type is not filtered
                // at all.
                var doEntity = (entity.Equals("WELRANO_ORDER_ITEM")) ? "POSITION_AUART" : "POSITION_FKART";
                CompositeTest joinTpDocument = new CompositeTest() { Operator = CompositeTest.OR };
                var keys = new BLLSetup().FindKey(doEntity);
                keys.ForEach(x => joinTpDocument.Add(new AttributeTest(attrTpDocument, x, AttributeTest.EQUAL)));

                if (keys.Count > 0)
                    testes.Add(joinTpDocument);

                var keyEntity = (entity.Equals("WELRANO_ORDER_ITEM")) ? "ORDER_ID" : "INVOICE_DOCUMENT_ID";

                Query query = new Query();
                // The hierarchy and value columns are chosen by the caller, and the key column by
                // the entity.
                string columns = "t." + hierarchyField + ", t." + valueField + ", t.PERIOD, t.REDUCTION_VALUE, t."+keyEntity+", t."+attrTpDocument;
                query.Select(columns);
                query.From(entity, "t");
                query.Where(testes);
                retorno = new List<ReportPosition_VM>();
                QueryResultSet qrs = CYVANIXDB.ExecuteQuery(query);
                for (int i = 0; i < qrs.Count; i++)
                {
                    DataValueList item = qrs[i];
                    ReportPosition_VM reportRow = new ReportPosition_VM();
                    reportRow.HIERARCHY = DataValue.GetString(item[0]);
                    reportRow.PERIOD = DataValue.GetDate(item[2]);
                    reportRow.SALES_REDUCTION = DataValue.GetDecimal(item[3]);
                    // ORDER_ID receives the order id or the invoice document id depending on
                    // entity, and the later totals look items up by it.
                    reportRow.IDENTIFIER = entity + " - " + DataValue.GetString(item[4]);
                    reportRow.ORDER_ID = DataValue.GetString(item[4]);
                    // The reduction is made non-negative, so a stored -10 and a stored 10 both
                    // reduce a value of 100 to 90.
                    reportRow.SALES_REDUCTION *= reportRow.SALES_REDUCTION < 0 ? -1 : 1;
                    if (entity.Equals("WELRANO_ORDER_ITEM"))
                    {
                        reportRow.SALES = DataValue.GetDecimal(item[1]);
                        reportRow.SALES -= reportRow.SALES_REDUCTION;
                    }
                    else if (entity.Equals("WELRANO_INVOICE_DOCUMENT"))
                    {
                        reportRow.BILLING = DataValue.GetDecimal(item[1]);
                        reportRow.BILLING -= reportRow.SALES_REDUCTION;
                    }
                    retorno.Add(reportRow);
                }

            }
            catch (Exception e)
            {
                BaseLogger.Instance.Error(e);
                throw e;
            }
            return retorno;
        }
        /// <summary>
        /// With a null node, this fetches the partner graph from BLLHierarchy and restarts at its
        /// root. Walking down, it appends Type:Id; for each node, and at each leaf it adds a row
        /// whose HIERARCHY is the whole path without the trailing ';'. Example: a root of type A
        /// with id 10 and a leaf of type B with id 20 give A:10;B:20. Strings are immutable, so
        /// each child extends its parent's prefix without seeing its siblings' parts.
        /// </summary>
        private void BuildCurrentHierarchy(Node node, ref List<ReportPosition_VM> list, String HIERARCHY)
        {
            try
            {
                if (node == null)
                {
                    Graph graph = new BLLHierarchy(CALVITORApp).BuildGraph(null);
                    this.BuildCurrentHierarchy(graph.Root, ref list, "");
                    return;
                }
                // A node without data ends its branch, and no row is added for any path through
                // it.
                if (node.NodeData == null)
                {
                    return;
                }
                // NodeData must be a Partner here; anything else leaves part null.
                var part = node.NodeData as Partner;
                HIERARCHY = HIERARCHY + part.Type + ":" + part.Partner_Id + ";";
                if (node.Childs.Count == 0)
                {
                    if (HIERARCHY.Length > 0)
                        HIERARCHY = HIERARCHY.Substring(0, HIERARCHY.Length - 1);
                    // These rows carry no ORDER_ID and no values, so they only make partners
                    // without sales appear in the tree. Their PERIOD is dpUntil unless a
                    // competence month was set.
                    list.Add(new ReportPosition_VM
                    {
                        HIERARCHY = HIERARCHY,
                        IDENTIFIER = "CURRENT_HIERARCHY",
                        PERIOD = dpCompetence == new DateTime(1900,1,1) ? this.dpUntil : this.dpCompetence
                    });
                }
                else
                {
                    foreach (var child in node.Childs)
                    {
                        this.BuildCurrentHierarchy(child, ref list, HIERARCHY);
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
        /// Builds the partner tree from reportList and turns it into rows. The logged-in partner
        /// must be present in Partners, because its id and name seed the root. Rows whose path
        /// contains the root id are folded under it with BuildStruct. For partner ids that start
        /// with G, C or D after zero stripping, rows outside the branch are grouped by their first
        /// path entry, and each group becomes another top-level tree appended after the sorted main
        /// rows.
        /// </summary>
        private List<DyncMultiLevelRow> Build()
        {
            try
            {
                this.BuildCurrentHierarchy(null, ref this.reportList, "");
                if (this.reportList.Count == 0)
                {
                    return new List<DyncMultiLevelRow>();
                }
                this.reportList = this.reportList.OrderBy(x => x.HIERARCHY).ToList();

                Partner rootPartner = this.Partners.Find(x => x.Partner_Id == this.CALVITORApp.Settings.PartnerId);
                Node root = new Node();
                root.Node_Id = rootPartner.Partner_Id;
                root.Node_Name = rootPartner.Name;
                root.Level = 0;
                root.NodeData = new List<ReportPosition_VM>();

                List<ReportPosition_VM> rootList = this.reportList.FindAll(x => x.HIERARCHY.Contains(rootPartner.Partner_Id));
                foreach (ReportPosition_VM report in rootList)
                {
                    List<Tuple<String, String>> hieq = report.HIERARCHY.Split(';')
                        .Select(x => new Tuple<String, String>(x.Split(':')[0], x.Split(':')[1])).ToList();
                    // Same trimming as in BuildReportSum: the root and every entry above it are
                    // removed, leaving the path below the root.
                    var indexEx = hieq.FindIndex(x => x.Item2 == root.Node_Id);
                    for (int j = 0; j <= indexEx; indexEx--)
                    {
                        hieq.RemoveAt(0);
                    }
                    if (hieq.Count == 0)
                    {
                        List<ReportPosition_VM> data = root.NodeData as List<ReportPosition_VM>;
                        data.Add(report);
                        root.NodeData = data;
                    }

                    BuildStruct(ref root, hieq, report);
                }

                // Replaces the list of rows that end at the root with every root row, so that
                // BuildRow on the root sums the whole branch.
                root.NodeData = rootList;

                Graph graph = new Graph();
                graph.Root = root;

                List<DyncMultiLevelRow> retorno = new List<DyncMultiLevelRow>();
                this.BuildRowFromGraph(graph.Root, ref retorno);

                // Only the main tree's rows are sorted, by type and then id; the foreign trees
                // below are appended afterwards in their own order.
                retorno = retorno.OrderBy(x => x.Aux_1).ThenBy(x => x.Aux_2).ToList();

                if (this.CALVITORApp.Settings.PartnerId.TrimStart('0').StartsWith("G") || this.CALVITORApp.Settings.PartnerId.TrimStart('0').StartsWith("C") || this.CALVITORApp.Settings.PartnerId.TrimStart('0').StartsWith("D"))
                {

                    List<ReportPosition_VM> otherNodes = this.reportList.FindAll(x => !x.HIERARCHY.Contains(rootPartner.Partner_Id));
                    List<String> listSubNodes = new List<string>();
                    foreach (ReportPosition_VM item in otherNodes)
                    {
                        List<Tuple<String, String>> hieq = item.HIERARCHY.Split(';')
                            .Select(x => new Tuple<String, String>(x.Split(':')[0], x.Split(':')[1])).ToList();
                        // The first pair, rebuilt as Type:Id text, names the top of a foreign
                        // branch; each distinct one becomes its own root.
                        String rootItem = hieq[0].Item1 + ":" + hieq[0].Item2;
                        if (!listSubNodes.Contains(rootItem))
                            listSubNodes.Add(rootItem);
                    }
                    listSubNodes = listSubNodes.OrderBy(x => x).ToList();
                    foreach (var rootItem in listSubNodes)
                    {
                        // StartsWith on the Type:Id text selects this root's rows among those
                        // outside the main branch.
                        var data = this.reportList.FindAll(x => !x.HIERARCHY.Contains(rootPartner.Partner_Id) && x.HIERARCHY.StartsWith(rootItem));

                        Partner rootIp = this.Partners
                            .Find(x => x.Partner_Id.Equals(rootItem.Split(':')[1]));

                        Node NodeRootItem = new Node();
                        // When the partner is not loaded, the id, the name and the type fall back
                        // to the pieces of the Type:Id text.
                        NodeRootItem.Node_Id = rootIp?.Partner_Id ?? rootItem.Split(':')[1];
                        NodeRootItem.Node_Name = rootIp?.Name ?? rootItem.Split(':')[1];
                        NodeRootItem.Aux_1 = rootIp?.Type ?? rootItem.Split(':')[0];
                        NodeRootItem.Level = 0;

                        NodeRootItem.NodeData = data;
                        foreach (ReportPosition_VM report in data)
                        {
                            List<Tuple<String, String>> hieq = report.HIERARCHY.Split(';')
                            .Select(x => new Tuple<String, String>(x.Split(':')[0], x.Split(':')[1])).ToList();

                            var repor = Partners.Find(x => x.Partner_Id.Equals(hieq[0].Item2));

                            if (repor == null)
                                Console.WriteLine("Partner " + hieq[0].Item2 + " not found ");

                            // The foreign root is normally the first pair, so index 0 removes one
                            // pair and the rest of the path goes to BuildStruct.
                            var indexEx = hieq.FindIndex(x => x.Item2 == NodeRootItem.Node_Id);
                            for (int j = 0; j <= indexEx; indexEx--)
                            {
                                hieq.RemoveAt(0);
                            }
                            if (hieq.Count == 0)
                            {
                                List<ReportPosition_VM> rootData = root.NodeData as List<ReportPosition_VM>;
                                rootData.Add(report);
                                root.NodeData = rootData;
                            }
                            BuildStruct(ref NodeRootItem, hieq, report);
                        }
                        Graph OtherNodes = new Graph();
                        OtherNodes.Root = NodeRootItem;
                        // Each foreign tree adds its rows to the same result list as the main
                        // tree.
                        BuildRowFromGraph(OtherNodes.Root, ref retorno);
                    }
                }

                return retorno;
            }
            catch (Exception e)
            {
                BaseLogger.Instance.Error(e);
                throw e;
            }
        }
        /// <summary>
        /// Inserts one report row along a path of (type, id) pairs below node. The first pair
        /// selects or creates the child with that id, the row is appended to that child's NodeData,
        /// and the rest of the path is handled recursively, so every node holds all rows of its
        /// subtree. Pairs are removed from hieq as they are used, leaving the caller's list empty.
        /// Example: the path (B,20),(B,30) adds the row to node 20 and to its child 30.
        /// </summary>
        public void BuildStruct(ref Node node, List<Tuple<String, String>> hieq, object data)
        {
            try
            {
                if (hieq.Count == 0)
                {
                    return;
                }
                Tuple<String, String> next = hieq.First();
                hieq.RemoveAt(0);

                Node currentNode = node.Childs.Find(x => x.Node_Id == next.Item2);
                bool isNew = currentNode == null;
                if (currentNode == null)
                {
                    // A partner missing from Partners gives an empty name and a console message;
                    // the node is still created.
                    Partner partner = this.Partners.Find(x => x.Partner_Id.Equals(next.Item2));
                    string name = partner == null ? "" : partner.Name;

                    if (partner == null)
                        Console.WriteLine("Partner " + next.Item2 + " not found ");

                    currentNode = new Node
                    {
                        Aux_1 = next.Item1,
                        Node_Id = next.Item2,
                        Node_Name = name,
                        NodeData = new List<ReportPosition_VM>(),
                        Level = node.Level + 1
                    };
                }
                var ahie = currentNode.NodeData as List<ReportPosition_VM>;
                ahie.Add(data as ReportPosition_VM);
                currentNode.NodeData = ahie;

                // A new child is attached to its parent only after its own subtree has been built.
                this.BuildStruct(ref currentNode, hieq, data);

                if (isNew)
                    node.Childs.Add(currentNode);
            }
            catch (Exception e)
            {
                BaseLogger.Instance.Error(e);
                throw e;
            }
        }

        /// <summary>
        /// Turns a node and its subtree into rows, in post-order. Child rows are built first into
        /// their own lists and become this row's InnerData, and the suggestions returned by the
        /// children are merged with this node's own. BuildRow then computes the columns from the
        /// node's report rows and the merged suggestions. A row with nothing to show is not added,
        /// but its suggestions still go up to the parent.
        /// </summary>
        private List<WELRANO_SALES_SUGGESTION> BuildRowFromGraph(Node node, ref List<DyncMultiLevelRow> list)
        {
            try
            {
                List<WELRANO_SALES_SUGGESTION> list_suggestions = new List<WELRANO_SALES_SUGGESTION>();
                // Aux_3 joins the direct child ids with ';'; the brand step in BuildReport passes
                // it on as the extra partner filter.
                DyncMultiLevelRow row = new DyncMultiLevelRow
                {
                    Level = node.Level,
                    HasButton = node.Childs.Count > 0,
                    Aux_1 = node.Aux_1,
                    Aux_2 = node.Node_Id,
                    Aux_3 = node.Childs == null ? "" : String.Join(";", node.Childs.Select(x => x.Node_Id))
                };

                foreach (var child in node.Childs)
                {
                    List<DyncMultiLevelRow> aux = new List<DyncMultiLevelRow>();
                    list_suggestions.AddRange(this.BuildRowFromGraph(child, ref aux));
                    row.InnerData.AddRange(aux);
                }

                // The first column reads as the converted id, a dash and the partner name, with
                // the arrow marker in front.
                String column1 = IdConverter.ConvertId(node.Node_Id) + " - " + node.Node_Name;
                // The expander stays only if at least one child produced a row, and the arrow is
                // chosen after that.
                row.HasButton = row.HasButton && row.InnerData.Count > 0;


                column1 = DyncMultiLevelTable.AjustMultiLevelRowArrow(row)  + column1;

                List<ReportPosition_VM> nodeData = node.NodeData as List<ReportPosition_VM>;


                WELRANO_SALES_SUGGESTION sugestion = new WELRANO_SALES_SUGGESTION();

                // This node's own suggestion: its partner's rows in the report periods and
                // sectors, summed under the brand rule described in BuildReportSum.
                if (CALVITORApp.Settings.PartnerId.TrimStart('0').StartsWith("5") || CALVITORApp.Settings.PartnerId.StartsWith("PR"))
                {
                    if (chkMarca && cbMarca == "")
                        sugestion = (from sugg in suggestions.FindAll(x => x.PARTNER_ID == node.Node_Id && x.BRAND_ID != "" && periods.Contains(x.PERIOD) 
                                     && business_sectors.Any(y => y == x.BUSINESS_SECTOR_ID))
                                     group sugg by sugg.PARTNER_ID into y
                                     select new WELRANO_SALES_SUGGESTION
                                     {
                                         PARTNER_ID = y.First().PARTNER_ID,
                                         SALES_SUGGESTION = y.Sum(z => z.SALES_SUGGESTION),
                                         BILLING_SUGGESTION = y.Sum(z => z.BILLING_SUGGESTION)
                                     }).FirstOrDefault();
                    else if (chkMarca && cbMarca != "")
                        sugestion = (from sugg in suggestions.FindAll(x => x.PARTNER_ID == node.Node_Id && x.BRAND_ID == cbMarca && periods.Contains(x.PERIOD)
                                     && business_sectors.Any(y => y == x.BUSINESS_SECTOR_ID))
                                     group sugg by sugg.PARTNER_ID into y
                                     select new WELRANO_SALES_SUGGESTION
                                     {
                                         PARTNER_ID = y.First().PARTNER_ID,
                                         SALES_SUGGESTION = y.Sum(z => z.SALES_SUGGESTION),
                                         BILLING_SUGGESTION = y.Sum(z => z.BILLING_SUGGESTION)
                                     }).FirstOrDefault();
                    else if (!chkMarca)
                        sugestion = (from sugg in suggestions.FindAll(x => x.PARTNER_ID == node.Node_Id && x.BRAND_ID == "" && periods.Contains(x.PERIOD) 
                                     && business_sectors.Any(y => y == x.BUSINESS_SECTOR_ID))
                                     group sugg by sugg.PARTNER_ID into y
                                     select new WELRANO_SALES_SUGGESTION
                                     {
                                         PARTNER_ID = y.First().PARTNER_ID,
                                         SALES_SUGGESTION = y.Sum(z => z.SALES_SUGGESTION),
                                         BILLING_SUGGESTION = y.Sum(z => z.BILLING_SUGGESTION)
                                     }).FirstOrDefault();
                }
                else
                {
                    if (chkMarca && cbMarca == "")
                        sugestion = (from sugg in suggestions.FindAll(x => x.PARTNER_ID == node.Node_Id && x.BRAND_ID != "" && periods.Contains(x.PERIOD)
                                     && business_sectors.Any(y => y == x.BUSINESS_SECTOR_ID))
                                     group sugg by sugg.PARTNER_ID into y
                                     select new WELRANO_SALES_SUGGESTION
                                     {
                                         PARTNER_ID = y.First().PARTNER_ID,
                                         SALES_SUGGESTION = y.Sum(z => z.SALES_SUGGESTION),
                                         BILLING_SUGGESTION = y.Sum(z => z.BILLING_SUGGESTION)
                                     }).FirstOrDefault();
                    else if (chkMarca && cbMarca != "")
                        sugestion = (from sugg in suggestions.FindAll(x => x.PARTNER_ID == node.Node_Id && x.BRAND_ID == cbMarca && periods.Contains(x.PERIOD) 
                                     && business_sectors.Any(y => y == x.BUSINESS_SECTOR_ID))
                                     group sugg by sugg.PARTNER_ID into y
                                     select new WELRANO_SALES_SUGGESTION
                                     {
                                         PARTNER_ID = y.First().PARTNER_ID,
                                         SALES_SUGGESTION = y.Sum(z => z.SALES_SUGGESTION),
                                         BILLING_SUGGESTION = y.Sum(z => z.BILLING_SUGGESTION)
                                     }).FirstOrDefault();
                    else if (!chkMarca)
                        sugestion = (from sugg in suggestions.FindAll(x => x.PARTNER_ID == node.Node_Id && x.BRAND_ID == "" && periods.Contains(x.PERIOD) 
                                     && business_sectors.Any(y => y == x.BUSINESS_SECTOR_ID))
                                     group sugg by sugg.PARTNER_ID into y
                                     select new WELRANO_SALES_SUGGESTION
                                     {
                                         PARTNER_ID = y.First().PARTNER_ID,
                                         SALES_SUGGESTION = y.Sum(z => z.SALES_SUGGESTION),
                                         BILLING_SUGGESTION = y.Sum(z => z.BILLING_SUGGESTION)
                                     }).FirstOrDefault();
                }

                // A null means the node has no matching suggestion, and nothing is added for it.
                if (sugestion != null)
                    list_suggestions.Add(sugestion);


                // Child rows are ordered by type and then by id.
                row.InnerData = row.InnerData
                    .OrderBy(x => x.Aux_1)
                    .ThenBy(x => x.Aux_2)
                    .ToList();

                Decimal ValueOrderBy = 0;

                row.Columns = this.BuildRow(nodeData, column1, list_suggestions, out ValueOrderBy);
                row.ValueOrderBy1 = ValueOrderBy;

                // A row whose figures are all zero is dropped, while its suggestions still reach
                // the parent.
                if (row.Columns == null)
                {
                    return list_suggestions;
                }
                // For a node whose id starts with PR, the row is kept but its suggestions are not
                // passed up, so ancestors do not count them.
                if (node.Node_Id.StartsWith("PR"))
                {
                    list_suggestions = new List<WELRANO_SALES_SUGGESTION>();
                }
                list.Add(row);

                return list_suggestions;
            }
            catch (Exception e)
            {
                BaseLogger.Instance.Error(e);
                throw e;
            }
        }
        /// <summary>
        /// Computes one row's columns from the node's report rows and the suggestions collected for
        /// its subtree. Sales are the item totals of the distinct ORDER_ID values, and billing the
        /// invoice item totals of the same ids; ValueOrderBy receives their sum. Returns null when
        /// every figure the mode shows is zero, which drops the row. Complete mode shows
        /// suggestion, sales, sales difference and percentage, then billing, billing minus the
        /// sales suggestion, and billing as a percentage of it.
        /// </summary>
        private List<String> BuildRow(List<ReportPosition_VM> report, String column1, List<WELRANO_SALES_SUGGESTION> sugestions, out decimal ValueOrderBy)
        {
            try
            {
                List<String> toret = new List<String>();

                Decimal suggestion = sugestions.Sum(x => x.SALES_SUGGESTION);
                var saleOrdr = getTotalOrderItemHeader(report.Select(x => x.ORDER_ID).Distinct().ToList());
                Decimal disparity = (saleOrdr) - suggestion;

                // Example: a suggestion of 200 and sales of 150 give -50 and 75.00%; a zero
                // suggestion shows 100.
                Decimal behavior = suggestion == 0 ? 100 : ((saleOrdr) * 100) / suggestion;

                Decimal suggestionBill = sugestions.Sum(x => x.BILLING_SUGGESTION);
                Decimal saleBill = this.getTotalInvoiceItemHeader(report.Select(x => x.ORDER_ID).Distinct().ToList());
                Decimal disparityBill = saleBill - suggestionBill;

                Decimal behaviorBill = suggestionBill == 0 ? 100 : (saleBill * 100) / suggestionBill;

                // Used as the row's sort value, covering both sales and billing.
                ValueOrderBy = saleOrdr + saleBill;

                toret.Add(column1);

                if (this.IsSales)
                {
                    if (suggestion == 0 && saleOrdr == 0)
                        return null;

                    toret.Add(suggestion.ToString("c"));
                    toret.Add((saleOrdr).ToString("c"));
                    toret.Add(disparity.ToString("c"));

                    toret.Add((behavior.ToString("N2") + "%"));
                }
                else if (this.IsBilling)
                {
                    if (suggestionBill == 0 && saleBill == 0)
                        return null;

                    toret.Add(suggestionBill.ToString("c"));
                    toret.Add(saleBill.ToString("c"));
                    toret.Add(disparityBill.ToString("c"));

                    toret.Add((behaviorBill.ToString("N2") + "%"));
                }
                else
                {
                    // In complete mode the row survives if any of suggestion, sales or billing is
                    // non-zero.
                    if (suggestion == 0 && saleOrdr == 0 && saleBill == 0)
                        return null;

                    Decimal disparityBillSales = saleBill - suggestion;

                    Decimal behaviorBillSales = suggestion == 0 ? 100 : (saleBill * 100) / suggestion;

                    toret.Add(suggestion.ToString("c"));
                    toret.Add((saleOrdr).ToString("c"));
                    toret.Add(disparity.ToString("c"));
                    toret.Add((behavior.ToString("N2") + "%"));

                    toret.Add(saleBill.ToString("c"));
                    toret.Add(disparityBillSales.ToString("c"));
                    toret.Add((behaviorBillSales.ToString("N2") + "%"));
                }

                return toret;
            }
            catch (Exception e)
            {
                BaseLogger.Instance.Error(e);
                throw e;
            }
        }

        /// <summary>
        /// Fills the placeholders of a report template: the title, the search time as dd/MM/yyyy
        /// HH:mm, either the date range or the competence month as MM/yyyy with the other left
        /// empty, column headings in sales or billing mode, and under #ITENS_LINES# every row
        /// flattened depth first. Unlike the other builders, it logs the error and returns null
        /// instead of rethrowing.
        /// </summary>
        public Dictionary<string, object> BuildReportDictionary(DateTime searchTime, List<DyncMultiLevelRow> list, string title)
        {
            try
            {
                Dictionary<string, object> content = new Dictionary<string, object>();

                content.Add("#TITLE#", title);
                content.Add("#DATE_TIME#", searchTime.ToString("dd/MM/yyyy HH:mm"));
                // ToShortDateString follows the current culture, unlike the fixed formats used for
                // the other dates.
                content.Add("#SINCE#", (chkCompetence ? "" : dpSince.ToShortDateString()));
                content.Add("#UNTIL#", (chkCompetence ? "" : dpUntil.ToShortDateString()));
                content.Add("#COMPETENCE#", (!chkCompetence ? "" : dpCompetence.ToString("MM/yyyy")));
                // Complete mode adds no heading placeholders; only the other two modes have a
                // single suggestion and value pair to name.
                if (!this.IsComplete)
                {
                    content.Add("#SUGESTION#", (this.IsSales ? "SUGESTÃO DE VENDA (R$)" : "SUGESTÃO DE FATURAMENTO (R$)"));
                    content.Add("#SALES_BILLING#", (this.IsSales ? "VENDA (R$)" : "FATURAMENTO (R$)"));
                }

                List<EXCEL_ITENS_LINES> lines = new List<EXCEL_ITENS_LINES>();

                foreach (DyncMultiLevelRow row in list)
                {
                    this.BuildLines(row, ref lines);
                }

                content.Add("#ITENS_LINES#", lines);

                return content;
            }
            catch (Exception e)
            {
                BaseLogger.Instance.Error("Erro ao gerar o dicionário", e);
                return null;
            }
        }
        /// <summary>
        /// Appends one line for item and then, recursively, lines for its children, so the output
        /// order matches the tree read from top to bottom. The first column loses its ▶ and ▼
        /// markers and leading spaces and is left aligned; the other columns are right aligned.
        /// </summary>
        private void BuildLines(DyncMultiLevelRow item, ref List<EXCEL_ITENS_LINES> list)
        {

            EXCEL_ITENS_LINES line = new EXCEL_ITENS_LINES();
            int count = 1;
            foreach (var col in item.Columns)
            {
                if (count == 1)
                {
                    String coluView = col.Replace('▶'.ToString(), "")
                        .Replace('▼'.ToString(), "");
                    coluView = coluView.TrimStart(' ');
                    line.AddItem(coluView, "LEFT");
                }
                else
                {
                    line.AddItem(col, "RIGHT");
                }
                count++;
            }
            list.Add(line);

            foreach (DyncMultiLevelRow item1 in item.InnerData)
            {
                this.BuildLines(item1, ref list);
            }
        }


        /// <summary>
        /// One report row: either an order or invoice item found by Search, or a hierarchy path
        /// from BuildCurrentHierarchy, whose IDENTIFIER is CURRENT_HIERARCHY.
        /// </summary>
        public class ReportPosition_VM
        {
            #region
            public String IDENTIFIER { get; set; }
            /// <summary>
            /// Path of Type:Id pairs from the top of the hierarchy down, separated by ';'.
            /// </summary>
            public String HIERARCHY { get; set; }
            public DateTime PERIOD { get; set; }
            /// <summary>
            /// Order id for order rows, invoice document id for invoice rows, and null for
            /// hierarchy rows.
            /// </summary>
            public String ORDER_ID { get; set; }
            public Decimal SALES_SUGGESTION { get; set; }
            public Decimal SALES { get; set; }
            public Decimal SALES_SUGGESTION_DIFF { get; set; }
            public Decimal SALES_SUGGESTION_COMPLETED { get; set; }
            /// <summary>
            /// Search always stores this as a non-negative amount.
            /// </summary>
            public Decimal SALES_REDUCTION { get; set; }

            public Decimal BILLING_SUGGESTION { get; set; }
            public Decimal BILLING { get; set; }
            public Decimal BILLING_SUGGESTION_DIFF { get; set; }
            public Decimal BILLING_SUGGESTION_COMPLETED { get; set; }

            public Decimal BILLING_SALES_SUGG_DIFF { get; set; }
            public Decimal BILLING_SALES_SUGG_COMPLETED { get; set; }
            #endregion
        }

        /// <summary>
        /// Lists first-of-month dates, newest first, from next month back to the current month two
        /// years earlier, after a leading year-1900 sentinel. Example: in month 5 of year Y the
        /// list holds the sentinel, then months 6 to 1 of Y, 12 to 1 of Y-1 and 12 to 5 of Y-2, 27
        /// entries in all. In December, next month falls in the following year, and the outer loop
        /// starts there.
        /// </summary>
        public static List<VM_DateTime> Available24Months()
        {
            List<VM_DateTime> options = new List<VM_DateTime>();

            // AddDays(1 - Day) gives the first day of the current month; moving back two years
            // keeps that month.
            DateTime iniYear = DateTime.Today.Date.AddDays(1 - DateTime.Today.Day).AddYears(-2);
            DateTime actualMonth = DateTime.Today.Date.AddDays(1 - DateTime.Today.Day).AddYears(0).AddMonths(1);
            for (int year = actualMonth.Year; year >= iniYear.Year; year--)
            {
                int firstMonth = (year == actualMonth.Year) ? actualMonth.Month : 12;
                int lastMonth = (year == iniYear.Year) ? iniYear.Month : 1;
                for (int month = firstMonth; month >= lastMonth; month--)
                {
                    options.Add(new VM_DateTime { Date = new DateTime(year, month, 1) });
                }
            }
            // The sentinel goes first, so it is the option at index 0.
            options.Insert(0, new VM_DateTime() { Date = new DateTime(1900, 1, 1) });

            return options;
        }

        /// <summary>
        /// Returns the position of the current month's first day in the list. The counter is raised
        /// before each comparison, so a match at the third entry returns 2; with the list from
        /// Available24Months that is exactly where the current month sits. When nothing matches,
        /// the last index comes back, and an empty list gives -1. An argument that is not a
        /// List&lt;VM_DateTime&gt;, null included, ends in the catch and yields -1.
        /// </summary>
        public static int FindCurrentCompetenceIndex(System.Collections.IEnumerable competenceList)
        {
            try
            {
                DateTime todayCompetence = DateTime.Today.AddDays(1 - DateTime.Today.Day);
                int count = -1;
                foreach (VM_DateTime item in competenceList as List<VM_DateTime>)
                {
                    count++;
                    if (item.Date == todayCompetence)
                    {
                        break;
                    }
                }
                return count;
            }
            catch
            {
                return -1;
            }

        }
    }
}
