/*
 * Holds the SALES_ORGANIZATION_ID subscription parameter. Until a caller assigns a value, the
 * getter returns SALES_ORGANIZATION_IDParam from a new WELRANO_DOCUMENT_CONTENT_pull_pq object.
 */
namespace CYVANIX
{
    using com.sybase.afx.db;
    using com.sybase.afx.json;
    using CYVANIX.intrnl;
    using Sybase.Collections;
    using Sybase.Mobile.Util.APITrace;
    using Sybase.Persistence;
    using Sybase.Reflection;

    public class WELRANO_DOCUMENT_CONTENTSubscription
    {
        private string __SALES_ORGANIZATION_ID;
        // true if the user has overridden the subscribable parameter
        private bool _userDefinedForSALES_ORGANIZATION_ID = false;
        public string SALES_ORGANIZATION_ID
        {
            get
            {
                // Once the setter has run, even with null, the stored value is returned, and
                // nothing here switches back to the default.
                if (!_userDefinedForSALES_ORGANIZATION_ID)
                {
                    WELRANO_DOCUMENT_CONTENT_pull_pq pq = new WELRANO_DOCUMENT_CONTENT_pull_pq();
                    return pq.SALES_ORGANIZATION_IDParam;
                }
                else
                {
                    return __SALES_ORGANIZATION_ID;
                }
            }
            set
            {
                this.__SALES_ORGANIZATION_ID = value;
                this._userDefinedForSALES_ORGANIZATION_ID = true;
            }
        }
    }
}
