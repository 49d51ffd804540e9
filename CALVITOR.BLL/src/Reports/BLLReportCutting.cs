/*
 * Produces the cut-item report: order items of the selected sales organization whose DATE_CANCELED
 * falls in a date range. Customer, refusal reason, order type, product and partner narrow the
 * results when they are given. BuildReport calls FilterData, which queries WELRANO_ORDER_ITEM,
 * sorts the rows and stores them in filtred. It then calls Build, which loads every refusal reason
 * into allReasons and passes each converted row through BuildRow. BuildRow attaches the reason and
 * rewrites the first-time flag. BuildRow relies on Build having loaded allReasons first. Each step
 * logs any exception and rethrows it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CALVITOR.CP.BLL;
using CALVITOR.Model;
using CYVANIX;
using Sybase.Persistence;
using CALVITOR.CP.CrossCutting.Log;

namespace CALVITOR.BLL.Reports
{
    public class BLLReportCutting : BaseBLL
    {
        private DateTime dpSince;
        private DateTime dpUntil;
        private string cbCustomer, cbPartner, cbReasonRefusal, cbDocumentType, cbItems;
        private List<WELRANO_ORDER_ITEM> filtred = new List<WELRANO_ORDER_ITEM>();
        /// <summary>
        /// Filled by Build and read by BuildRow, so rows can be matched to their reasons without a
        /// query per row.
        /// </summary>
        private List<ReasonRefusal> allReasons = new List<ReasonRefusal>();

        /// <summary>
        /// dpSince and dpUntil must be boxed DateTime values, because unboxing null or another type
        /// throws. The string keys follow the same rule as in the other reports: they must be
        /// present, and null or empty means no filter.
        /// </summary>
        public BLLReportCutting(CALVITORApplication _app, Dictionary<string, object> _param) : base(_app)
        {
            this.CALVITORApp = _app;
            this.dpSince = (DateTime)_param["dpSince"];
            this.dpUntil = (DateTime)_param["dpUntil"];
            this.cbCustomer = (string)_param["cbCustomer"];
            this.cbPartner = (string)_param["cbPartner"];
            this.cbReasonRefusal = (string)_param["cbReasonRefusal"];
            this.cbDocumentType = (string)_param["cbDocumentType"];
            this.cbItems = (string)_param["cbItems"];
        }

        public object BuildReport()
        {
            try
            {
                this.FilterData();
                return this.Build();
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        private void FilterData()
        {
            try
            {
                Query query = new Query();
                query.Select("t.*");
                query.From(typeof(WELRANO_ORDER_ITEM).Name, "t");

                CompositeTest mainClause = new CompositeTest();
                mainClause.SetOperator(CompositeTest.AND);
                // Both date bounds are inclusive.
                mainClause.Add(new AttributeTest("DATE_CANCELED", dpSince, AttributeTest.GREATER_EQUAL));
                mainClause.Add(new AttributeTest("DATE_CANCELED", dpUntil, AttributeTest.LESS_EQUAL));
                mainClause.Add(new AttributeTest("SALES_ORGANIZATION_ID", CALVITORApp.SelectedSalesOrganization, AttributeTest.EQUAL));
                
                if (!string.IsNullOrEmpty(cbCustomer))
                    mainClause.Add(new AttributeTest("CUSTOMER_ID", cbCustomer, AttributeTest.EQUAL));

                if (!string.IsNullOrEmpty(cbReasonRefusal))
                    mainClause.Add(new AttributeTest("REASON_REFUSAL_ID", cbReasonRefusal, AttributeTest.EQUAL));

                if (!string.IsNullOrEmpty(cbDocumentType))
                    mainClause.Add(new AttributeTest("ORDER_TYPE", cbDocumentType, AttributeTest.EQUAL));

                if (!string.IsNullOrEmpty(cbItems))
                    mainClause.Add(new AttributeTest("PRODUCT_ID", cbItems, AttributeTest.EQUAL));



                // The outer AND lets the optional partner OR group be combined with mainClause.
                // The result is mainClause AND (PARTNER_ID = cbPartner OR PARTNER_ID = each
                // returned supervisor id).
                CompositeTest final = new CompositeTest { Operator = CompositeTest.AND };
                final.Add(mainClause);

                if (!string.IsNullOrEmpty(cbPartner))
                {
                    CompositeTest joinPartners = new CompositeTest {Operator = CompositeTest.OR};
                    joinPartners.Add(new AttributeTest("PARTNER_ID", cbPartner, AttributeTest.EQUAL));
                    // The rows returned here widen the partner match. For example, cbPartner "P1"
                    // with returned partners S1 and S2 matches rows whose PARTNER_ID is P1, S1 or
                    // S2.
                    var partners = new BLLPartner(CALVITORApp).FindSupervisors(CALVITORApp, cbPartner, false);
                    partners.ForEach(x => { joinPartners.Add(new AttributeTest("PARTNER_ID", x.Partner_Id, AttributeTest.EQUAL)); });
                    final.Add(joinPartners);
                }

                query.Where(final);

                filtred = WELRANO_ORDER_ITEM.FindWithQuery(query).ToList();

                // Newest cancellation comes first, and rows from the same moment are ordered by
                // descending ORDER_ID.
                filtred = filtred.OrderByDescending(x => x.DATE_CANCELED)
                                 .ThenByDescending(x => x.ORDER_ID).ToList();
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        private List<OrderItem> Build()
        {
            try
            {
                // The reasons are loaded once per build, and each BuildRow call searches this
                // in-memory list.
                allReasons = new BLLReasonRefusal(CALVITORApp).FindAll();
                List<OrderItem> source = ConvertClass<List<WELRANO_ORDER_ITEM>, List<OrderItem>>(filtred);
                List<OrderItem> retorno = new List<OrderItem>();

                foreach (OrderItem item in source)
                {
                    retorno.Add(BuildRow(item));
                }

                return retorno;
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        private OrderItem BuildRow(OrderItem item)
        {
            try
            {
                // Find takes the first reason with a matching id. When none matches, a placeholder
                // is built using the id itself as Name, so ReasonRefusal is never left null. For
                // example, an unknown id "Z9" shows as "Z9".
                ReasonRefusal refusal = allReasons.Find(x => x.Reason_Refusal_Id == item.Reason_Refusal_Id);
                item.ReasonRefusal = refusal ?? new ReasonRefusal {Reason_Refusal_Id = item.Reason_Refusal_Id, Name = item.Reason_Refusal_Id};

                // Only the exact value "X" becomes "SIM"; anything else, including empty, becomes
                // "NÃO". A null value also becomes "NÃO".
                item.Item_First_Time = (string.Equals(item.Item_First_Time, "X") ? "SIM" : "NÃO");

                return item;
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }
    }
}
