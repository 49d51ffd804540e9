/*
 * Holds a subscription's PARTNER_ID value and falls back to the default read from a new pull-query
 * object until a caller assigns a value.
 */
namespace CYVANIX {
    using System;

    /// <summary>
    /// Container for parameter values and Subscription information for message based synchronizations.
    /// </summary>
    public class WELRANO_REPORT_PRODUCT_MONTH_RANKINGSubscription {
        private string __PARTNER_ID;

        private System.Boolean _userDefinedForPARTNER_ID;

        #region Properties
        public string PARTNER_ID {
            get {
                // The setter raises the flag even when it assigns null, so after any assignment
                // the getter returns the stored value, null included.
                if (!this._userDefinedForPARTNER_ID) {
                    CYVANIX.intrnl.WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq fullpq = new CYVANIX.intrnl.WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq();
                    return fullpq.PARTNER_IDParam;
                }
                return this.__PARTNER_ID;
            }
            set {
                this.__PARTNER_ID = value;
                this._userDefinedForPARTNER_ID = true;
            }
        }
        #endregion
    }
}
