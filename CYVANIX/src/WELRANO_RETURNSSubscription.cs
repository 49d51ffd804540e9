namespace CYVANIX {

	/// <summary>
	/// <para>Subscription class WELRANO_RETURNSSubscription</para>
	/// <para> For WELRANO RETURNS</para>
	/// <para> Query: RETURNS@XXXXXXXXXXX</para>
	///
	/// <para> Generated at Sat Oct 16 08:25:22 BOT 2021 by CodeGenerator</para>
	/// </summary>
	public class WELRANO_RETURNSSubscription {
		private string __PARTNER_ID;
		/// <summary>
		/// Stays false until the setter runs; assigning null still counts as set and blocks the
		/// default from the query.
		/// </summary>
		private bool _userDefinedForPARTNER_ID;

		/// <summary>
		///	<para> The PARTNER_ID value in the subscription</para>
		///	<para> default query attribute values</para>
		///	<para> description: null</para>
		/// </summary>
		public string PARTNER_ID {
			get {
				// Until a value has been set, the getter returns the default partner id from a
				// newly created pull query object. That object is built again on every read.
				if(!_userDefinedForPARTNER_ID ){
					CYVANIX.intrnl.WELRANO_RETURNS_pull_pq query = new CYVANIX.intrnl.WELRANO_RETURNS_pull_pq();
					return query.PARTNER_IDParam;
				}
				return __PARTNER_ID;}
			// Every assignment marks the value as set by the user, and nothing shown ever clears
			// that mark.
			set {__PARTNER_ID = value;
			_userDefinedForPARTNER_ID = true;}
		}

		public WELRANO_RETURNSSubscription() {
		}
	}
}
