namespace CYVANIX
{
	/// <summary>
	///	Use a <code>WELRANO_INVOICE_DOCUMENT_OBSSubscription</code> to specify configuration for a <code>WELRANO_INVOICE_DOCUMENT_OBS</code>.
	/// </summary>
	public class WELRANO_INVOICE_DOCUMENT_OBSSubscription
	{
		private string __TYPE_SYNC;
		private bool _userDefinedForTYPE_SYNC = false;

		/// <summary>
		///Specifies the default value for the parameter when pulling this object.
		/// </summary>
		public string TYPE_SYNC
		{
			get
			{
				if (!_userDefinedForTYPE_SYNC)
				{
					global::CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_OBS_pull_pq defaultPullProcedure = new global::CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_OBS_pull_pq();
					return defaultPullProcedure.TYPE_SYNCParam;
				}
				else
				{
					return __TYPE_SYNC;
				}
			}
			set
			{
				__TYPE_SYNC = value;
				_userDefinedForTYPE_SYNC = true;
			}
		}

		private string __PARTNER_ID;
		private bool _userDefinedForPARTNER_ID = false;

		/// <summary>
		///Specifies the default value for the parameter when pulling this object.
		/// </summary>
		public string PARTNER_ID
		{
			get
			{
				if (!_userDefinedForPARTNER_ID)
				{
					global::CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_OBS_pull_pq defaultPullProcedure = new global::CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_OBS_pull_pq();
					return defaultPullProcedure.PARTNER_IDParam;
				}
				else
				{
					return __PARTNER_ID;
				}
			}
			set
			{
				__PARTNER_ID = value;
				_userDefinedForPARTNER_ID = true;
			}
		}

	}

}
