/*
 * Extends the base billing document with a check of whether its optional due date has already
 * passed.
 */
using System;
using CALVITOR.CP.Model;

namespace CALVITOR.Model
{
    [Serializable]
    [System.ComponentModel.Description("WELRANO_BILLING_DOCUMENT")]
    public class BillingDocument : CALVITORBillingDocument
    {
        public Boolean IsBillingDue()
        {
            if (!this.Date_Due.HasValue)
            {
                return false;
            }
            else
            {
                // The check uses the date only and is strictly later, so a document whose due date
                // is today is not yet overdue.
                return DateTime.Now.Date > this.Date_Due.Value;
            }
        }  
    }
}
