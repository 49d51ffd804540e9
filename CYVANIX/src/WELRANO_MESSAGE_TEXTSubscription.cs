/*
 * Holds the PARTNER_ID parameter for a WELRANO_MESSAGE_TEXT subscription. Until a value is set,
 * the getter returns PARTNER_IDParam from a freshly built WELRANO_MESSAGE_TEXT_pull_pq; after any
 * set, even to null, it returns the stored value.
 */
using Sybase.Collections;
using Sybase.Persistence;
using com.sybase.afx.json;
using CYVANIX.intrnl;

namespace CYVANIX {
	public class WELRANO_MESSAGE_TEXTSubscription
	{
		/* Begin subscription parameters definition */
		
    	private string __PARTNER_ID;
    	private bool _userDefinedForPARTNER_ID = false;
    	
    	public string PARTNER_ID
    	{
    		get
    		{
    			if (!_userDefinedForPARTNER_ID)
    			{
    				CYVANIX.intrnl.WELRANO_MESSAGE_TEXT_pull_pq pq = new CYVANIX.intrnl.WELRANO_MESSAGE_TEXT_pull_pq();
    				return pq.PARTNER_IDParam;
    			}
    			return __PARTNER_ID;
    		}
    		
    		set
    		{
    			__PARTNER_ID = value;
    			_userDefinedForPARTNER_ID = true;
    		}
    	}
    	
		/* End subscription parameters definition */
	}
}
