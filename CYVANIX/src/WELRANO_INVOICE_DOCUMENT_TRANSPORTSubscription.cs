/*
 * Holds two string query parameters for a pull subscription. Until a value is assigned, each
 * getter falls back to the matching parameter of a new WELRANO_INVOICE_DOCUMENT_TRANSPORT_pull_pq.
 */
using System;

namespace CYVANIX
{
public class WELRANO_INVOICE_DOCUMENT_TRANSPORTSubscription
{
    /// <summary>
    /// These flags separate never set from set to null. Each setter raises its flag and nothing
    /// lowers it, so assigning null still overrides the default.
    /// </summary>
    private bool __userDefinedForTYPE_SYNC = false;
    private bool __userDefinedForPARTNER_ID = false;

    private String __TYPE_SYNC;

    /**
	* Setter/Getter for pull subscription property TYPE_SYNC
    * @return  String value representing the query parameter
    */	
	public String TYPE_SYNC
    {
        get 
        {
            if (!this.__userDefinedForTYPE_SYNC)
            {
                // A new query object is built on every read while unset, so the default is not
                // cached here.
                CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_TRANSPORT_pull_pq query = new CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_TRANSPORT_pull_pq();
                return query.TYPE_SYNCParam; 
            }
            return __TYPE_SYNC; 
        }
        set { this.__TYPE_SYNC = value; __userDefinedForTYPE_SYNC = true;}
    }

    private String __PARTNER_ID;

    /**
	* Setter/Getter for pull subscription property PARTNER_ID
    * @return  String value representing the query parameter
    */	
	public String PARTNER_ID
    {
        get 
        {
            if (!this.__userDefinedForPARTNER_ID)
            {
                // Same fallback as TYPE_SYNC.
                CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_TRANSPORT_pull_pq query = new CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_TRANSPORT_pull_pq();
                return query.PARTNER_IDParam; 
            }
            return __PARTNER_ID; 
        }
        set { this.__PARTNER_ID = value; __userDefinedForPARTNER_ID = true;}
    }

}
}
