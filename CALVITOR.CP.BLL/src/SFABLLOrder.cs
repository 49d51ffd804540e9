/*
 * Looks up WELRANO_ORDER rows and converts them to Order objects, mostly limited to the sales
 * organization selected in the application. Two methods instead return raw rows whose ORDER_ID is
 * empty, matched by customer or by MOBILE_ID. FindByMobileId queries through a Sybase.Persistence
 * Query instead of an index finder. Every method logs an exception and rethrows it.
 */
using CYVANIX;
using CALVITOR.CP.CrossCutting.Log;
using System;
using System.Collections.Generic;
using System.Linq;
using CALVITOR.Model;
using CALVITOR.CP.Model;
using Sybase.Persistence;

namespace CALVITOR.CP.BLL
{
    public class SFABLLOrder : BaseBLL
    {
        public SFABLLOrder(CALVITORApplication app)
            : base(app)
        {
        }

        public virtual List<CALVITOR.Model.Order> FindAll(CALVITOR.Model.Customer customer = null)
        {
            try
            {
                var welranoList = new List<WELRANO_ORDER>();

                if (customer == null)
                {
                    welranoList = WELRANO_ORDER.FindBySALES_ORGANIZATION_ID_INDEX(CALVITORApp.SelectedSalesOrganization);
                }
                else
                {
                    welranoList = WELRANO_ORDER.FindByCUSTOMER_ID_INDEX(customer.Customer_Id);
                }
                // Applied in both branches, so a customer's orders from other sales organizations
                // are dropped.
                welranoList = welranoList.FindAll(x => x.SALES_ORGANIZATION_ID == CALVITORApp.SelectedSalesOrganization);
                // Rows without ORDER_ID are left out. The rest are sorted by DATE_CREATION
                // descending, then by ORDER_ID descending on equal dates.
                welranoList = welranoList.FindAll(x => !string.IsNullOrEmpty(x.ORDER_ID)).OrderByDescending(x => x.DATE_CREATION).ThenByDescending(x => x.ORDER_ID).ToList();

                return ConvertClass<List<WELRANO_ORDER>, List<CALVITOR.Model.Order>>(welranoList);
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        public virtual CALVITOR.Model.Order FindById(string id)
        {
            try
            {
                // Takes the first row of the index lookup; when nothing matches, null is passed to
                // ConvertClass.
                var welrano = WELRANO_ORDER.FindByORDER_ID_INDEX(id).FirstOrDefault();
                
                return ConvertClass<WELRANO_ORDER, CALVITOR.Model.Order>(welrano);
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        public virtual CALVITOR.Model.Order FindByMobileId(string id)
        {
            try
            {
                // Builds a select of all columns of WELRANO_ORDER with a single AND group holding
                // one equality test on MOBILE_ID. When nothing matches, null is returned before
                // conversion.
                Query q = new Query();
                q.Select("t.*");
                q.From("WELRANO_ORDER", "t");

                CompositeTest cpt = new CompositeTest();
                cpt.SetOperator(CompositeTest.AND);
                cpt.Add(
                   new AttributeTest("MOBILE_ID", id, AttributeTest.EQUAL)
                   );
                q.Where(cpt);
                var pedido = WELRANO_ORDER.FindWithQuery(q).FirstOrDefault();
                if (pedido == null)
                    return null;

                return ConvertClass<WELRANO_ORDER, CALVITOR.Model.Order>(pedido);
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        public virtual List<CALVITOR.Model.Order> FindByCustomerId(string id)
        {
            try
            {
                List<WELRANO_ORDER> welranoList = WELRANO_ORDER.FindByCUSTOMER_ID_INDEX(id);
                // Uses the same sales organization filter as FindAll, but with no ORDER_ID filter
                // and no sorting.
                welranoList = welranoList.FindAll(x => x.SALES_ORGANIZATION_ID == CALVITORApp.SelectedSalesOrganization);
                return ConvertClass<List<WELRANO_ORDER>, List<CALVITOR.Model.Order>>(welranoList);
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        public virtual List<CALVITOR.Model.Order> FindByBusinessSectorID(string id)
        {
            try
            {
                List<WELRANO_ORDER> welranoList = WELRANO_ORDER.FindByBUSINESS_SECTOR_ID(id);
                // Same as FindByCustomerId, but looked up by BUSINESS_SECTOR_ID.
                welranoList = welranoList.FindAll(x => x.SALES_ORGANIZATION_ID == CALVITORApp.SelectedSalesOrganization);
                return ConvertClass<List<WELRANO_ORDER>, List<CALVITOR.Model.Order>>(welranoList);
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        public virtual List<CALVITOR.Model.Order> FindBySalesOrganizationId(string id)
        {
            try
            {
                // No further filter is applied: the passed id is used, not the selected sales
                // organization.
                var welranoList = WELRANO_ORDER.FindBySALES_ORGANIZATION_ID_INDEX(id);
                return ConvertClass<List<WELRANO_ORDER>, List<CALVITOR.Model.Order>>(welranoList);
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }
      
        public WELRANO_ORDER FindWELRANOTempByCustomer(CALVITOR.Model.Customer customer)
        {
            try
            {
                var welrano = new List<WELRANO_ORDER>();

                // With no Customer_Id, rows with an empty ORDER_ID are first matched on
                // CUSTOMER_ID against the customer's CNPJ. The Customer_Id match below runs when
                // that pass finds nothing or when Customer_Id is set.
                if (String.IsNullOrEmpty(customer.Customer_Id))
                {
                    welrano = WELRANO_ORDER.FindByORDER_ID_INDEX("").FindAll(
                    x => !x.IsDeleted &&
                    x.CUSTOMER_ID == customer.CNPJ &&
                    x.SALES_ORGANIZATION_ID == customer.Sales_Organization_Id &&
                    x.STATUS_SYNC != CALVITOR.Model.Enum.OrderStatus.Released &&
                    !x.IsDeleted
                    );
                }

                if (welrano.Count == 0)
                {
                    // This pass also drops rows whose trimmed STATUS_ORDER_DESC is "ERRO". Both
                    // passes exclude deleted and Released rows and require the customer's sales
                    // organization.
                    welrano = WELRANO_ORDER.FindByORDER_ID_INDEX("").FindAll(
                    x => !x.IsDeleted &&
                    x.CUSTOMER_ID == customer.Customer_Id &&
                    x.SALES_ORGANIZATION_ID == customer.Sales_Organization_Id &&
                    x.STATUS_SYNC != CALVITOR.Model.Enum.OrderStatus.Released && x.STATUS_ORDER_DESC.Trim() != "ERRO"
                    );
                }

                // Sorting descending and taking the last element yields the row with the lowest
                // MOBILE_ID: values 3, 1 and 2 sort to 3, 2, 1 and give 1. The result is null when
                // nothing matched.
                return welrano.OrderByDescending(x => x.MOBILE_ID).LastOrDefault();
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        public WELRANO_ORDER FindWELRANOTempByMobileId(string mobileId)
        {
            try
            {
                // Returns the first row with an empty ORDER_ID and this MOBILE_ID, or null when
                // none exists.
                return WELRANO_ORDER.FindByORDER_ID_INDEX("").Find(x => x.MOBILE_ID == mobileId);
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }
    }
}
