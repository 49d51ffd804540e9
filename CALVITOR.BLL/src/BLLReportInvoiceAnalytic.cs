/*
 * Builds the invoice analytic report with one Sybase persistence query over
 * WELRANO_INVOICE_DOCUMENT. The query filters by the selected sales organization and by optional
 * date, customer, document type and partner criteria. The resulting rows are converted to
 * InvoiceDocument, and each one is then given totals summed from its item rows. The where clause
 * is an AND of the fixed filters; when a partner is given, it also holds an OR group of that
 * partner and its supervisors.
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
    public class BLLReportInvoiceAnalytic : BaseBLL
    {
        public BLLReportInvoiceAnalytic(CALVITORApplication app) : base(app) { }

        /// <summary>
        /// customer must not be null, because its fields are read without a check. since and until
        /// are inclusive bounds on DATE_EMISSION.
        /// </summary>
        public List<InvoiceDocument> BuildReport(DateTime? since, DateTime? until, string documentType, Customer customer, string partnerId)
        {
            try
            {
                var retList = new List<InvoiceDocument>();

                var queryOrder = new Query();

                queryOrder.Select("t.*");
                queryOrder.From(typeof(WELRANO_INVOICE_DOCUMENT).Name, "t");

                var compositeOrder = new CompositeTest();
                compositeOrder.SetOperator(CompositeTest.AND);
                compositeOrder.Add(new AttributeTest("SALES_ORGANIZATION_ID", CALVITORApp.SelectedSalesOrganization, AttributeTest.EQUAL));

                // filters
                if (since != null)
                {
                    compositeOrder.Add(new AttributeTest("DATE_EMISSION", (DateTime)since, AttributeTest.GREATER_EQUAL));
                }
                if (until != null)
                {
                    compositeOrder.Add(new AttributeTest("DATE_EMISSION", (DateTime)until, AttributeTest.LESS_EQUAL));
                }
                // Customer_Id takes precedence. With no Customer_Id, the CNPJ is compared against
                // CUSTOMER_ID instead; with neither set, no customer filter is added.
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
                if (!string.IsNullOrEmpty(documentType))
                {
                    compositeOrder.Add(new AttributeTest("ORDER_TYPE_DOCUMENT", documentType, AttributeTest.EQUAL));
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

                // With partnerId "ABC" and two supervisors found, the OR group holds three
                // PARTNER_ID tests, so invoices of any of the three match.
                if (!string.IsNullOrEmpty(partnerId))
                {
                    joinPartners.Add(new AttributeTest("PARTNER_ID", partnerId, AttributeTest.EQUAL));

                    var supervisors = new BLLPartner(CALVITORApp).FindSupervisors(CALVITORApp, partnerId, false);

                    supervisors.ForEach(x => joinPartners.Add(new AttributeTest("PARTNER_ID", x.Partner_Id, AttributeTest.EQUAL)));
                }

                // An empty OR group is left out, so a missing partnerId adds no partner
                // restriction.
                if (joinPartners.Count > 0)
                {
                    compositeTestRoot.Add(joinPartners);
                }

                queryOrder.Where(compositeTestRoot);

                var invoiceList = WELRANO_INVOICE_DOCUMENT.FindWithQuery(queryOrder);

                retList = ConvertClass<List<WELRANO_INVOICE_DOCUMENT>, List<InvoiceDocument>>(invoiceList);

                // ToList copies only the list. The items are the same objects as in retList, so
                // the changes made in the loop show up in the returned list.
                var itens = retList.ToList(); 

                foreach (var item in itens)
                {

                    // Assumes every converted InvoiceDocument is an CALVITORInvoiceDocument; otherwise
                    // the cast throws.
                    GenericList<WELRANO_INVOICE_DOCUMENT_ITEM> invoiceItems = WELRANO_INVOICE_DOCUMENT_ITEM.FindByINVOICE_DOCUMENT_ID(item.Invoice_Document_Id);

                    // Value_Total and Quantity_Volume from the converted header are replaced by
                    // sums over the invoice's items. For example, items with VALUE_TOTAL_NF 100
                    // and 50 give 150.
                    item.Value_Total = invoiceItems.Sum(x => x.VALUE_TOTAL_NF);

                    item.Quantity_Volume = invoiceItems.Sum(x => x.QUANTITY_VOLUME);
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
