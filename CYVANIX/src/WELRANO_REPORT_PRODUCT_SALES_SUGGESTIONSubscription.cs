using System;
using Sybase.Reflection;
using Sybase.Persistence;
using Sybase.Collections;
using CYVANIX.intrnl;

namespace CYVANIX
{
	/*
	 * Subscription parameters for WELRANO_REPORT_PRODUCT_SALES_SUGGESTION.
	 * A parameter that has not been set takes its value from the pull query.
	 */
	public class WELRANO_REPORT_PRODUCT_SALES_SUGGESTIONSubscription
	{	
		private string __PARTNER_ID;
		private bool _userDefinedForPARTNER_ID;
		
		/*
		 * Partner identifier. Until it is set, the pull query's PARTNER_IDParam is returned.
		 */
		public System.String PARTNER_ID
		{
			get { 
				// Until the setter runs, each get builds a fresh pull query and returns its
				// default.
				if (!_userDefinedForPARTNER_ID) {
					WELRANO_REPORT_PRODUCT_SALES_SUGGESTION_pull_pq pq = new WELRANO_REPORT_PRODUCT_SALES_SUGGESTION_pull_pq();
					return pq.PARTNER_IDParam; 
				}
				else {
					return __PARTNER_ID;
				}
			}

			set { 
				this.__PARTNER_ID = value; 
				// Assigning null still counts as set, so the getter then returns null instead of
				// the query default.
				_userDefinedForPARTNER_ID = true;
			}
		}
	}
}
