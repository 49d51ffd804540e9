/*
 * Holds a sales-organization value for a document subscription, falling back to the
 * SALES_ORGANIZATION_IDParam of a newly built intrnl.WELRANO_DOCUMENT_pull_pq until a value is
 * assigned.
 */
using System;
using Sybase.Collections;
using Sybase.Persistence;

namespace CYVANIX
{
    public class WELRANO_DOCUMENTSubscription
    {
        private System.String __SALES_ORGANIZATION_ID;
        private bool _userDefinedForSALES_ORGANIZATION_ID = false;
        public System.String SALES_ORGANIZATION_ID
        {
            get
            {
                // The flag decides here, not a null check, so assigning null counts as set and
                // later reads return null; until any assignment, the default is read from a new
                // object on every get.
                if (!_userDefinedForSALES_ORGANIZATION_ID)
                {
                    intrnl.WELRANO_DOCUMENT_pull_pq tempLoadParamHolder = new intrnl.WELRANO_DOCUMENT_pull_pq();
                    return tempLoadParamHolder.SALES_ORGANIZATION_IDParam;
                }
                else
                    return __SALES_ORGANIZATION_ID;
            }
            set
            {
                __SALES_ORGANIZATION_ID = value;
                _userDefinedForSALES_ORGANIZATION_ID = true;
            }
        }
    }
}
