/*
 * Reads billing documents for the rest of the application. Each method calls one finder on
 * WELRANO_BILLING_DOCUMENT, converts the whole resulting list to BillingDocument models through
 * the inherited ConvertClass, and logs and rethrows any exception. Only FindAll filters or sorts
 * in memory. The other methods return rows in the order their finder yields them. Every method is
 * virtual, so a subclass can replace single lookups without touching the rest.
 */
using CALVITOR.CP.CrossCutting.Log;
using CALVITOR.Model;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using CYVANIX;
using System.Data;

namespace CALVITOR.CP.BLL
{
    public class SFABLLBillingDocument : BaseBLL
    {
        public SFABLLBillingDocument(CALVITORApplication app)
            : base(app)
        {
        }

        /// <summary>
        /// Without a customer it returns every document. With one, it loads that customer's
        /// documents and keeps only those whose SALES_ORGANIZATION_ID equals the customer's
        /// Sales_Organization_Id, so a customer with documents in two organizations gets only one
        /// organization's documents.
        /// </summary>
        public virtual List<BillingDocument> FindAll(Customer customer = null)
        {
            try
            {
                List<WELRANO_BILLING_DOCUMENT> listWELRANO = new List<WELRANO_BILLING_DOCUMENT>();
                if (customer == null)
                    listWELRANO = WELRANO_BILLING_DOCUMENT.FindAll();
                else
                {
                    listWELRANO = WELRANO_BILLING_DOCUMENT.FindByCustomerID(customer.Customer_Id);
                    listWELRANO = listWELRANO.FindAll(x => x.SALES_ORGANIZATION_ID == customer.Sales_Organization_Id);
                }

                // The second OrderByDescending re-sorts the whole list, making DATE_DUE descending
                // the main order. LINQ ordering is stable, so documents with equal DATE_DUE keep
                // the descending DATE_EMISSION order from the first sort.
                listWELRANO = listWELRANO.OrderByDescending(x => x.DATE_EMISSION).OrderByDescending(x => x.DATE_DUE).ToList();
                return ConvertClass<List<WELRANO_BILLING_DOCUMENT>, List<BillingDocument>>(listWELRANO);
            }
            catch (Exception ex)
            {
                CALVITOR.CP.CrossCutting.Log.BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Unlike FindAll given a customer, this applies no sales-organization filter, so documents
        /// from every organization recorded for that customer id come back, unsorted.
        /// </summary>
        public virtual List<BillingDocument> FindByCustomerId(string id)
        {
            try
            {
                List<WELRANO_BILLING_DOCUMENT> listWELRANO = WELRANO_BILLING_DOCUMENT.FindByCustomerID(id);
                return ConvertClass<List<WELRANO_BILLING_DOCUMENT>, List<BillingDocument>>(listWELRANO);
            }
            catch (Exception ex)
            {
                CALVITOR.CP.CrossCutting.Log.BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Customer and status filtering happen entirely in the finder, with no ordering applied
        /// here.
        /// </summary>
        public virtual List<BillingDocument> FindByCustomerIdAndStatus(string customerId, string status)
        {
            try
            {
                List<WELRANO_BILLING_DOCUMENT> listWELRANO = WELRANO_BILLING_DOCUMENT.FindByCustomerIDAndStatus(customerId, status);
                return ConvertClass<List<WELRANO_BILLING_DOCUMENT>, List<BillingDocument>>(listWELRANO);
            }
            catch (Exception ex)
            {
                CALVITOR.CP.CrossCutting.Log.BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }
        /// <summary>
        /// Returns a list although it looks up by id, so callers take the document from the list
        /// rather than receiving a single object or null.
        /// </summary>
        public virtual List<BillingDocument> FindById(string id)
        {
            try
            {
                List<WELRANO_BILLING_DOCUMENT> listWELRANO = WELRANO_BILLING_DOCUMENT.FindByBILLING_DOCUMENT_ID(id);
                return ConvertClass<List<WELRANO_BILLING_DOCUMENT>, List<BillingDocument>>(listWELRANO);
            }
            catch (Exception ex)
            {
                CALVITOR.CP.CrossCutting.Log.BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Looks up documents through the finder on the PARTNER_ID index.
        /// </summary>
        public virtual List<BillingDocument> FindByPartnerId(string id)
        {
            try
            {
                List<WELRANO_BILLING_DOCUMENT> listWELRANO = WELRANO_BILLING_DOCUMENT.FindByPARTNER_ID_INDEX(id);
                return ConvertClass<List<WELRANO_BILLING_DOCUMENT>, List<BillingDocument>>(listWELRANO);
            }
            catch (Exception ex)
            {
                CALVITOR.CP.CrossCutting.Log.BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        public virtual List<BillingDocument> FindByPartNumber(string part_Number)
        {
            try
            {
                List<WELRANO_BILLING_DOCUMENT> listWELRANO = WELRANO_BILLING_DOCUMENT.FindByPART_NUMBER(part_Number);
                return ConvertClass<List<WELRANO_BILLING_DOCUMENT>, List<BillingDocument>>(listWELRANO);
            }
            catch (Exception ex)
            {
                CALVITOR.CP.CrossCutting.Log.BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        public virtual List<BillingDocument> FindByStatus(string status)
        {
            try
            {
                List<WELRANO_BILLING_DOCUMENT> listWELRANO = WELRANO_BILLING_DOCUMENT.FindByStatus(status);
                return ConvertClass<List<WELRANO_BILLING_DOCUMENT>, List<BillingDocument>>(listWELRANO);
            }
            catch (Exception ex)
            {
                CALVITOR.CP.CrossCutting.Log.BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// The threshold is passed as given, and the comparison itself happens in the finder.
        /// </summary>
        public virtual List<BillingDocument> FindByValueTotalLessEqualThan(decimal totalValue)
        {
            try
            {
                List<WELRANO_BILLING_DOCUMENT> listWELRANO = WELRANO_BILLING_DOCUMENT.FindByValueTotalLessEqualThan(totalValue);
                return ConvertClass<List<WELRANO_BILLING_DOCUMENT>, List<BillingDocument>>(listWELRANO);
            }
            catch (Exception ex)
            {
                CALVITOR.CP.CrossCutting.Log.BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Only the date is passed on, and the finder decides which due dates fall in the period.
        /// </summary>
        public virtual List<BillingDocument> FindInPeriodOfDateDue(DateTime date)
        {
            try
            {
                List<WELRANO_BILLING_DOCUMENT> listWELRANO = WELRANO_BILLING_DOCUMENT.FindInPeriodOfDateDue(date);
                return ConvertClass<List<WELRANO_BILLING_DOCUMENT>, List<BillingDocument>>(listWELRANO);
            }
            catch (Exception ex)
            {
                CALVITOR.CP.CrossCutting.Log.BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }
    }
}
