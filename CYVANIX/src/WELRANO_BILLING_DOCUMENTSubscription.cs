namespace CYVANIX
{
	using Sybase.Collections;

	/// <summary>
	/// <p/>
	///	Use a <code>WELRANO_BILLING_DOCUMENTSubscription</code> to specify configuration for a <code>WELRANO_BILLING_DOCUMENT</code>.
	///	<p/>
	///	Specifies which attributes/relationships will be set, any predicates that filter incoming data, and a sort specification.
	/// 
	/// </summary>
	public class WELRANO_BILLING_DOCUMENTSubscription
	{
		/// <summary>
		/// Holds the value from the setter; it is read only after _userDefinedForPARTNER_ID becomes
		/// true.
		/// </summary>
		private string __PARTNER_ID;
		private bool _userDefinedForPARTNER_ID = false;
		

		/// <summary>
		///Specifies the default value for the parameter when pulling this object.
		///
		/// </summary>
		public string PARTNER_ID
		{
			get
			{
				// With no value set, a new pull query is built on each read and its
				// PARTNER_IDParam is returned as the default; an explicit null still overrides it.
				if (!_userDefinedForPARTNER_ID)
				{
					global::CYVANIX.intrnl.WELRANO_BILLING_DOCUMENT_pull_pq defaultPullProcedure =  new global::CYVANIX.intrnl.WELRANO_BILLING_DOCUMENT_pull_pq();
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
