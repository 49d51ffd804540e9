/*
 * Builds a multi-level report of sales-suggestion totals per partner for the currently selected
 * sales organization. BuildReport first loads the report rows into the filtred field, then walks
 * the partner graph returned by BLLHierarchy and builds one DyncMultiLevelRow per node, nesting
 * child rows in InnerData. Each node's total covers its own rows plus those of all its
 * descendants. The load has to run before the graph walk, because the walk reads filtred for every
 * node. Each method logs any exception before throwing it again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CALVITOR.CP.CrossCutting.Log;
using Sybase.Persistence;
using CYVANIX;
using CALVITOR.CP.Model;
using CALVITOR.CP.Model.Util;
using CALVITOR.CP.Controls.UserControls;
using CALVITOR.CP.Controls.Helpers.Converters;

namespace CALVITOR.BLL.Reports
{
    public class BLLReportProductSalesSuggestion : CALVITOR.CP.BLL.BaseBLL
    {
        /// <summary>
        /// Filled by FilterData and read by BuildRowFromGraph for every node; if it is still empty
        /// when Build runs, every total comes out as 0.
        /// </summary>
        List<WELRANO_REPORT_PRODUCT_SALES_SUGGESTION> filtred = new List<WELRANO_REPORT_PRODUCT_SALES_SUGGESTION>();

        public BLLReportProductSalesSuggestion(CALVITOR.Model.CALVITORApplication app)
            : base(app)
        { }


        public BLLReportProductSalesSuggestion(CALVITOR.Model.CALVITORApplication _app, Dictionary<string, object> _param)
            : base(_app)
        {
            CALVITORApp = _app;
        }

        private List<WELRANO_REPORT_PRODUCT_SALES_SUGGESTION> MockSuggestions()
        {
            return new List<WELRANO_REPORT_PRODUCT_SALES_SUGGESTION>()
            {
                new WELRANO_REPORT_PRODUCT_SALES_SUGGESTION()
                {
                    PRODUCT_ID = "10/100",
                    PRODUCT_NAME = "LIXA MASSA 100",
                    SALES_SUGGESTION = 1000,
                    SALES_COMPLETED = 500,
                    SALES_PENDING_QUANTITY = 500,
                    BILLING_SUGGESTION = 800,
                    BILLING_COMPLETED = 690,
                    BILLING_PENDING_QUANTITY = 110
                },

                new WELRANO_REPORT_PRODUCT_SALES_SUGGESTION()
                {
                    PRODUCT_ID = "10/100",
                    PRODUCT_NAME = "LIXA MASSA 100",
                    SALES_SUGGESTION = 300,
                    SALES_COMPLETED = 75,
                    SALES_PENDING_QUANTITY = 225,
                    BILLING_SUGGESTION = 150,
                    BILLING_COMPLETED = 125,
                    BILLING_PENDING_QUANTITY = 25
                },

                new WELRANO_REPORT_PRODUCT_SALES_SUGGESTION()
                {
                    PRODUCT_ID = "100/3",
                    PRODUCT_NAME = "SUPORTE PARA LIXA COM CONECTOR",
                    SALES_SUGGESTION = 73,
                    SALES_COMPLETED = 21,
                    SALES_PENDING_QUANTITY = 52,
                    BILLING_SUGGESTION = 70,
                    BILLING_COMPLETED = 69,
                    BILLING_PENDING_QUANTITY = 1
                }
            };
        }

        public List<DyncMultiLevelRow> BuildReport()
        {
            try
            {
                // Must come before Build, since each node's rows are picked out of filtred.
                FilterData(ref filtred);
                return Build();
            }
            catch (Exception ex)
            {
                CP.CrossCutting.Log.BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        private void FilterData(ref List<WELRANO_REPORT_PRODUCT_SALES_SUGGESTION> periodList)
        {
            try
            {
                Query q = new Query();
                q.Select("t.*");
                q.From("WELRANO_REPORT_PRODUCT_SALES_SUGGESTION", "t");

                var composite = new CompositeTest();
                composite.SetOperator(CompositeTest.AND);
                // This is the only condition, so the AND composite keeps just the rows whose
                // SALES_ORGANIZATION_ID equals the selected sales organization.
                composite.Add(new AttributeTest("SALES_ORGANIZATION_ID", CALVITORApp.SelectedSalesOrganization, AttributeTest.EQUAL));


                q.Where(composite);


                // The list passed by ref is replaced rather than appended to, so the field holds
                // only this query's result.
                periodList = WELRANO_REPORT_PRODUCT_SALES_SUGGESTION.FindWithQuery(q);

            }
            catch (Exception ex)
            {
                CP.CrossCutting.Log.BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        private List<DyncMultiLevelRow> Build()
        {
            try
            {
                List<DyncMultiLevelRow> list = new List<DyncMultiLevelRow>();
                // Only the root's row is added to list; every other row sits in its parent's
                // InnerData, so the returned list has one entry.
                BuildRowFromGraph(new BLLHierarchy(CALVITORApp).BuildGraph(null), ref list);
                return list;
            }
            catch (Exception ex)
            {
                CP.CrossCutting.Log.BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Returns the report rows of this node and all its descendants, so a parent's total
        /// includes its children's. For example, a child with rows of 1000 and 300 shows 1300, and
        /// a parent with its own row of 73 shows 1373.
        /// </summary>
        private List<WELRANO_REPORT_PRODUCT_SALES_SUGGESTION> BuildRowFromGraph(Graph graph, ref List<DyncMultiLevelRow> list)
        {
            try
            {
                List<WELRANO_REPORT_PRODUCT_SALES_SUGGESTION> reportList = new List<WELRANO_REPORT_PRODUCT_SALES_SUGGESTION>();
                // With as, data is null when NodeData is not a Partner, and the Partner_Id reads
                // below then throw, which is logged and rethrown.
                var data = graph.Root.NodeData as CALVITOR.Model.Partner;

                var dyncMultiLevelRow = new DyncMultiLevelRow()
                {
                    Level = graph.Root.Level,
                    Columns = new List<string>(),
                    InnerData = new List<DyncMultiLevelRow>(),
                    HasButton = graph.Root.Childs.Count > 0
                };

                foreach (Node child in graph.Root.Childs)
                {
                    // Each child gets a fresh list, so its row, with its own nested rows, ends up
                    // in this row's InnerData rather than in the caller's list.
                    List<DyncMultiLevelRow> tmpList = new List<DyncMultiLevelRow>();
                    reportList.AddRange(BuildRowFromGraph(new Graph() { Root = child }, ref tmpList));
                    dyncMultiLevelRow.InnerData.AddRange(tmpList);
                }

                // The node's own rows are matched by PARTNER_ID and added after the rows gathered
                // from its descendants.
                reportList.AddRange(filtred.FindAll(x => x.PARTNER_ID == data.Partner_Id));

                String column1 = IdConverter.ConvertId(data.Partner_Id) + " - " + data.Name;

                // The prefix is taken from the row whose Level, InnerData and HasButton were set
                // above, and it is placed before the id and name text.
                column1 = DyncMultiLevelTable.AjustMultiLevelRowArrow(dyncMultiLevelRow) + column1;

                dyncMultiLevelRow.Columns = BuildRow(reportList, column1);

                list.Add(dyncMultiLevelRow);

                return reportList;
            }
            catch (Exception ex)
            {
                CP.CrossCutting.Log.BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        private List<String> BuildRow(List<WELRANO_REPORT_PRODUCT_SALES_SUGGESTION> report, String column1)
        {
            try
            {
                List<String> list = new List<string>();

                list.Add(column1);

                // Sum over an empty list is 0, so a partner with no rows anywhere in its subtree
                // shows "0".
                list.Add(report.Sum(x => x.SALES_SUGGESTION).ToString());

                return list;
            }
            catch (Exception ex)
            {
                CP.CrossCutting.Log.BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }


    }
}
