using System;

using com.sybase.afx.db;

using Sybase.Collections;
using Sybase.Persistence;
using Sybase.Reflection;
using Sybase.Mobile.Util;

namespace CYVANIX
{
	/// <summary>
	/// This interface defines convenience methods for accessing the underlying
	/// domain objects in batch.
	/// </summary>

	public class WELRANO_INCIDENT_TEXT_PRODUCTSubscription
	{
		/* Begin User defined Member */
		private  String __PARTNER_ID = null;
		/// <summary>
		/// Records whether PARTNER_ID was set explicitly; until then the getter supplies a default.
		/// </summary>
		[NonSerializedAttribute()]
		private bool _userDefinedForPARTNER_ID = false;
		/*End User defined Member*/

		/**
		* Property access method for PARTNER_ID
		*
		* @return The subscription value for PARTNER_ID
		* @see PARTNER_ID
		*/
		public String PARTNER_ID
		{
			get 
			{
				// Until a value is set, the default comes from a newly built
				// WELRANO_INCIDENT_TEXT_PRODUCT_pull_pq on every read, so nothing is cached.
				if (!_userDefinedForPARTNER_ID)
				{
					CYVANIX.intrnl.WELRANO_INCIDENT_TEXT_PRODUCT_pull_pq pq = new CYVANIX.intrnl.WELRANO_INCIDENT_TEXT_PRODUCT_pull_pq();
					return pq.PARTNER_IDParam;
				}
				return __PARTNER_ID;
			}
			set
			{
				__PARTNER_ID = value;
				// Once set, even to null, the stored value is returned and the default is no
				// longer read.
				_userDefinedForPARTNER_ID = true;
			}
		}
	}
}
