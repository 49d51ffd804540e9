namespace CYVANIX
{
	using Sybase.Collections;

	/// <summary>
	/// <p/>
	///	Use a <code>WELRANO_INCIDENT_TEXT_DESCRIPTIONSubscription</code> to specify configuration for a <code>WELRANO_INCIDENT_TEXT_DESCRIPTION</code>.
	///	<p/>
	///	Specifies which attributes/relationships will be set, any predicates that filter incoming data, and a sort specification.
	/// 
	/// </summary>
	public class WELRANO_INCIDENT_TEXT_DESCRIPTIONSubscription
	{
		/// <summary>
		/// The value given through the setter, used only once _userDefinedForPARTNER_ID is true.
		/// </summary>
		private string __PARTNER_ID;
		private bool _userDefinedForPARTNER_ID = false;
		

		/// <summary>
		///Specifies the default value for the parameter when pulling this object.
		///
		/// </summary>
		public string PARTNER_ID
		{
			// Until the setter runs, the getter creates a new pull query on each read and returns
			// its PARTNER_IDParam default. Once set, the stored value wins, even if it is null.
			get
			{
				if (!_userDefinedForPARTNER_ID)
				{
					global::CYVANIX.intrnl.WELRANO_INCIDENT_TEXT_DESCRIPTION_pull_pq defaultPullProcedure =  new global::CYVANIX.intrnl.WELRANO_INCIDENT_TEXT_DESCRIPTION_pull_pq();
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
				// The flag is never cleared, so there is no way to fall back to the default after
				// an assignment.
				_userDefinedForPARTNER_ID = true;
			}
		}
		

	}

}
