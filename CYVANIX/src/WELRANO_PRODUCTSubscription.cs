/*
 * SALES_ORGANIZATION_ID returns a value once a caller assigns one; until then, every read
 * constructs a fresh WELRANO_PRODUCT_pull_pq and returns its SALES_ORGANIZATION_IDParam.
 */
namespace CYVANIX {

	using System;
	
	public class WELRANO_PRODUCTSubscription
{
	private System.String __SALES_ORGANIZATION_ID;
	private System.Boolean _userDefinedForSALES_ORGANIZATION_ID;
	public System.String SALES_ORGANIZATION_ID
	{
		get
		{
			// The flag decides, not a null check, so an assigned null is returned as is.
			if(!_userDefinedForSALES_ORGANIZATION_ID)
			{
				CYVANIX.intrnl.WELRANO_PRODUCT_pull_pq __intrnlVar = new CYVANIX.intrnl.WELRANO_PRODUCT_pull_pq();
				return __intrnlVar.SALES_ORGANIZATION_IDParam;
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
