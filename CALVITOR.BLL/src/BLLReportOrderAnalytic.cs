/*
 * Builds the order analytic report with a Sybase persistence query over WELRANO_ORDER. The query
 * filters by the selected sales organization and by optional creation dates, document type,
 * customer and partner. Temporary orders are then dropped, the rest are converted to
 * VM_OrderAnalyticReport, and each order's money fields are recomputed from its item rows. Partner
 * filtering is an OR group of the partner and the supervisors returned by BLLPartner, nested in
 * the AND of the other filters.
 */
using CALVITOR.CP.BLL;
using CALVITOR.CP.CrossCutting.Log;
using CALVITOR.CP.Model;
using CALVITOR.Model;
using CALVITOR.Model.Enum;
using CALVITOR.Model.ViewModels;
using CYVANIX;
using System;
using System.Collections.Generic;
using System.Linq;
using Sybase.Collections;
using Sybase.Persistence;

namespace CALVITOR.BLL
{
    public class BLLReportOrderAnalytic : BaseBLL
    {
        public BLLReportOrderAnalytic(CALVITORApplication app) : base(app) { }

        /// <summary>
        /// customer must not be null. since and until are inclusive bounds on DATE_CREATION.
        /// </summary>
        public List<VM_OrderAnalyticReport> BuildReport(DateTime? since, DateTime? until, string documentType, Customer customer, string partnerId)
        {
            try
            {
                List<VM_OrderAnalyticReport> retList = new List<VM_OrderAnalyticReport>();

                var queryOrder = new Query();

                queryOrder.Select("t.*");
                queryOrder.From(typeof(WELRANO_ORDER).Name, "t");
                queryOrder.EntityFilter = EntityFilter.ALL;                                              

                var compositeOrder = new CompositeTest();
                compositeOrder.SetOperator(CompositeTest.AND);
                compositeOrder.Add(new AttributeTest("SALES_ORGANIZATION_ID", CALVITORApp.SelectedSalesOrganization, AttributeTest.EQUAL));

                // filters
                if (since != null)
                {
                    compositeOrder.Add(new AttributeTest("DATE_CREATION", (DateTime)since, AttributeTest.GREATER_EQUAL));
                }
                if (until != null)
                {
                    compositeOrder.Add(new AttributeTest("DATE_CREATION", (DateTime)until, AttributeTest.LESS_EQUAL));
                }

                if (!string.IsNullOrEmpty(documentType))
                {
                    compositeOrder.Add(new AttributeTest("TYPE_DOCUMENT", documentType, AttributeTest.EQUAL));
                }
                // Same precedence as in the invoice report: Customer_Id comes first, otherwise the
                // CNPJ is matched against CUSTOMER_ID, and with neither set there is no customer
                // test.
                if (string.IsNullOrEmpty(customer.Customer_Id))
                {
                    if (!string.IsNullOrEmpty(customer.CNPJ))
                    {
                        compositeOrder.Add(new AttributeTest("CUSTOMER_ID", customer.CNPJ, AttributeTest.EQUAL));
                    }
                }
                else
                {
                    compositeOrder.Add(new AttributeTest("CUSTOMER_ID", customer.Customer_Id, AttributeTest.EQUAL));
                }

                var compositeTestRoot = new CompositeTest
                {
                    Operator = CompositeTest.AND
                };
                compositeTestRoot.Add(compositeOrder);

                //supevisors and partners
                var joinPartners = new CompositeTest
                {
                    Operator = CompositeTest.OR
                };

                if (!string.IsNullOrEmpty(partnerId))
                {
                    joinPartners.Add(new AttributeTest("PARTNER_ID", partnerId, AttributeTest.EQUAL));

                    // Unlike the invoice report, true is passed as the third argument here.
                    var supervisors = new BLLPartner(CALVITORApp).FindSupervisors(CALVITORApp, partnerId, true);

                    supervisors.ForEach(x => joinPartners.Add(new AttributeTest("PARTNER_ID", x.Partner_Id, AttributeTest.EQUAL)));
                }

                // The OR group is added only when it has tests, so an empty partnerId leaves
                // orders of all partners.
                if (joinPartners.Count > 0)
                {
                    compositeTestRoot.Add(joinPartners);
                }

                queryOrder.Where(compositeTestRoot);

                List<WELRANO_ORDER> orders = WELRANO_ORDER.FindWithQuery(queryOrder);

                // Orders with STATUS_ORDER Temp are removed in memory after the query, not in the
                // where clause.
                orders = orders.FindAll(x => x.STATUS_ORDER != OrderStatus.Temp);

                retList = ConvertClass<List<WELRANO_ORDER>, List<VM_OrderAnalyticReport>>(orders);

                retList.ForEach(x => x.Value_Net = x.Value_Net - x.Reduction_Value);

                // The loop changes the objects held in retList, so updates made through the ToList
                // snapshot still reach the returned list.
                foreach (var item in retList.ToList())
                {
                    // Orders with a non-empty Order_Id load their items by ORDER_ID. An order
                    // whose Order_Id is "" loads them through its Mobile_Id index instead.
                    GenericList<WELRANO_ORDER_ITEM> items = item.Order_Id != ""
                                                   ? WELRANO_ORDER_ITEM.FindByORDER_ID(item.Order_Id)
                                                   : WELRANO_ORDER_ITEM.FindByMOBILE_ID_INDEX(item.Mobile_Id);

                    decimal ipi_value = items.Sum(x => x.IPI_VALUE);
                    decimal value_total = items.Sum(x => x.VALUE_TOTAL);
                    decimal ss_value = items.Sum(x => x.ST_VALUE);
                    decimal reduction_value = items.Sum(x => x.REDUCTION_VALUE);

                    // Example: items summing to VALUE_TOTAL 1000, IPI_VALUE 50, ST_VALUE 30 and
                    // REDUCTION_VALUE 80 give Value_Net 1000 and Value_Total 1000 + 50 + 30 - 80 =
                    // 1000.
                    item.Value_Net = value_total;
                    item.Value_Total = value_total + ipi_value + ss_value - reduction_value;
                    item.IPI_Value = ipi_value;
                    item.ST_Value = ss_value;
                    item.Reduction_Value = reduction_value;
                }

                return retList;
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }
    }
}
