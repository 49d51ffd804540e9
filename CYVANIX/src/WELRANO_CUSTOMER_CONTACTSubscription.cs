/*
 * PARTNER_ID returns a value once a caller assigns one; before that, each read builds a new
 * WELRANO_CUSTOMER_CONTACT_pull_pq and returns its PARTNER_IDParam.
 */
namespace CYVANIX {

	using System;
	
	public class WELRANO_CUSTOMER_CONTACTSubscription
{
	private System.String __PARTNER_ID;
	private System.Boolean _userDefinedForPARTNER_ID;
	public System.String PARTNER_ID
	{
		get
		{
			if(!_userDefinedForPARTNER_ID)
			{
				CYVANIX.intrnl.WELRANO_CUSTOMER_CONTACT_pull_pq __intrnlVar = new CYVANIX.intrnl.WELRANO_CUSTOMER_CONTACT_pull_pq();
				return __intrnlVar.PARTNER_IDParam;
			}
			else
			return __PARTNER_ID;
		}
		set
		{
			__PARTNER_ID = value;
			// Assigning null still counts as set, so the fallback stops.
			_userDefinedForPARTNER_ID = true;
		}
	}
}
}
