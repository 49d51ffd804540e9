/*
 * Adds overdue relabelling to the base billing-document queries. Each Find override runs the
 * matching base query and passes the returned list to AjustBillingDue. For every document whose
 * IsBillingDue() is true, AjustBillingDue sets Status_Desc to the fixed text "Vencida" and
 * Status_Color_Hex to a color read from setup when the instance was built. That color is the only
 * state shared between calls. Any exception is logged through BaseLogger and rethrown.
 */
using CALVITOR.CP.BLL;
using CALVITOR.CP.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using model = CALVITOR.Model;

namespace CALVITOR.BLL
{
    public class BLLBillingDocument : SFABLLBillingDocument
    {
        /// <summary>
        /// Color applied to overdue documents. The constructor always replaces the empty
        /// initializer. If the setup key has no values, FirstOrDefault returns null and overdue
        /// documents get a null color.
        /// </summary>
        private string Status_Billing_Color_Hex_Due = "";

        public BLLBillingDocument(model.CALVITORApplication app)
            : base(app)
        {
            // The setting is read once per instance and never reloaded, so a later change reaches
            // only instances built after it.
            Status_Billing_Color_Hex_Due = new BLLSetup().FindKey("ORDER_STATUS_CLR_VEN").FirstOrDefault();
        }

        /// <summary>
        /// Every Find override below follows this shape: run the base query, relabel overdue
        /// entries in the returned list, and return that same list.
        /// </summary>
        public override List<model.BillingDocument> FindAll(model.Customer customer = null)
        {
            try
            {
                List<model.BillingDocument> documents = base.FindAll(customer);

                // Documents are changed in place and the list reference is not reassigned. If the
                // base returns a null list, the foreach throws, and the catch logs and rethrows
                // that error.
                this.AjustBillingDue(ref documents);

                return documents;
            }
            catch (Exception exception)
            {
                // Errors from the base query or from the relabelling are logged here and then
                // rethrown, so callers still see the failure.
                CALVITOR.CP.CrossCutting.Log.BaseLogger.Instance.Error(exception);
                throw exception;
            }
        }

        public override List<model.BillingDocument> FindByCustomerId(string id)
        {
            try
            {
                List<model.BillingDocument> documents = base.FindByCustomerId(id);

                this.AjustBillingDue(ref documents);

                return documents;
            }
            catch (Exception exception)
            {
                CALVITOR.CP.CrossCutting.Log.BaseLogger.Instance.Error(exception);
                throw exception;
            }
        }

        public override List<model.BillingDocument> FindByCustomerIdAndStatus(string customerId, string status)
        {
            try
            {
                List<model.BillingDocument> documents = base.FindByCustomerIdAndStatus(customerId, status);

                this.AjustBillingDue(ref documents);

                return documents;
            }
            catch (Exception exception)
            {
                CALVITOR.CP.CrossCutting.Log.BaseLogger.Instance.Error(exception);
                throw exception;
            }
        }

        public override List<model.BillingDocument> FindById(string id)
        {
            try
            {
                List<model.BillingDocument> documents = base.FindById(id);

                this.AjustBillingDue(ref documents);

                return documents;
            }
            catch (Exception exception)
            {
                CALVITOR.CP.CrossCutting.Log.BaseLogger.Instance.Error(exception);
                throw exception;
            }
        }

        public override List<model.BillingDocument> FindByPartnerId(string id)
        {
            try
            {
                List<model.BillingDocument> documents = base.FindByPartnerId(id);

                this.AjustBillingDue(ref documents);

                return documents;
            }
            catch (Exception exception)
            {
                CALVITOR.CP.CrossCutting.Log.BaseLogger.Instance.Error(exception);
                throw exception;
            }
        }

        public override List<model.BillingDocument> FindByPartNumber(string part_Number)
        {
            try
            {
                List<model.BillingDocument> documents = base.FindByPartNumber(part_Number);

                this.AjustBillingDue(ref documents);

                return documents;
            }
            catch (Exception exception)
            {
                CALVITOR.CP.CrossCutting.Log.BaseLogger.Instance.Error(exception);
                throw exception;
            }
        }

        public override List<model.BillingDocument> FindByStatus(string status)
        {
            try
            {
                List<model.BillingDocument> documents = base.FindByStatus(status);

                this.AjustBillingDue(ref documents);

                return documents;
            }
            catch (Exception exception)
            {
                CALVITOR.CP.CrossCutting.Log.BaseLogger.Instance.Error(exception);
                throw exception;
            }
        }

        public override List<model.BillingDocument> FindByValueTotalLessEqualThan(decimal totalValue)
        {
            try
            {
                List<model.BillingDocument> documents = base.FindByValueTotalLessEqualThan(totalValue);

                this.AjustBillingDue(ref documents);

                return documents;
            }
            catch (Exception exception)
            {
                CALVITOR.CP.CrossCutting.Log.BaseLogger.Instance.Error(exception);
                throw exception;
            }
        }

        /// <summary>
        /// The date argument only reaches the base query. Whether a returned document is marked
        /// depends on its own IsBillingDue() alone.
        /// </summary>
        public override List<model.BillingDocument> FindInPeriodOfDateDue(DateTime date)
        {
            try
            {
                List<model.BillingDocument> documents = base.FindInPeriodOfDateDue(date);

                this.AjustBillingDue(ref documents);

                return documents;
            }
            catch (Exception exception)
            {
                CALVITOR.CP.CrossCutting.Log.BaseLogger.Instance.Error(exception);
                throw exception;
            }
        }

        /// <summary>
        /// Single-document form of the relabelling. A document that is not due keeps its current
        /// Status_Desc and Status_Color_Hex.
        /// </summary>
        public void AjustBillingDue(ref model.BillingDocument document)
        {
            if (document.IsBillingDue())
            {
                document.Status_Desc = "Vencida";
                document.Status_Color_Hex = Status_Billing_Color_Hex_Due;
            }
        }

        /// <summary>
        /// Applies the same rule to each element. An empty list comes back untouched, and entries
        /// that are already marked are overwritten with the same values.
        /// </summary>
        public void AjustBillingDue(ref List<model.BillingDocument> documents)
        {
            foreach (model.BillingDocument document in documents)
            {
                if (document.IsBillingDue())
                {
                    document.Status_Desc = "Vencida";
                    document.Status_Color_Hex = Status_Billing_Color_Hex_Due;
                }
            }
        }
    }
}
