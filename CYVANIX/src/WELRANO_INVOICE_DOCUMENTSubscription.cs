using System;

using com.sybase.afx;
using com.sybase.afx.json;
using com.sybase.afx.util;


using Sybase.Collections;


using Sybase.Mobile;
using Sybase.Mobile.Util;

using Sybase.Persistence;


namespace CYVANIX
{
	/// <summary>
	/// WELRANO_INVOICE_DOCUMENT subscription
	/// </summary>
	public class WELRANO_INVOICE_DOCUMENTSubscription
	{
		/// <summary>
		/// parameter TYPE_SYNC
		/// </summary>
		private String __TYPE_SYNC;
		private bool _userDefinedForTYPE_SYNC = false;
		/// <summary>
		/// getter for parameter TYPE_SYNC
		/// </summary>
		public String TYPE_SYNC
		{
			get 
			{
				// Until the setter runs, the value comes from a fresh WELRANO_INVOICE_DOCUMENT_pull_pq
				// on every read, so the getter reflects that object's current default rather than
				// a cached copy.
				if(!_userDefinedForTYPE_SYNC)
				{
		 			CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_pull_pq pq = new CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_pull_pq();
					return pq.TYPE_SYNCParam;
				}
		 		return __TYPE_SYNC; 
		 	}
			set
		 	{
		 		__TYPE_SYNC = value;
		 		// Marking the value as user-defined makes later reads return it even when it was
		 		// set to null.
		 		_userDefinedForTYPE_SYNC = true;
		 	}
		}

		/// <summary>
		/// parameter PARTNER_ID
		/// </summary>
		private String __PARTNER_ID;
		private bool _userDefinedForPARTNER_ID = false;
		/// <summary>
		/// getter for parameter PARTNER_ID
		/// </summary>
		public String PARTNER_ID
		{
			get 
			{
				// Same rule as TYPE_SYNC: an explicit assignment, including null, overrides the
				// default for the life of this object.
				if(!_userDefinedForPARTNER_ID)
				{
		 			CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_pull_pq pq = new CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_pull_pq();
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

	}
}
