namespace CYVANIX
{
	/// <summary>
	///	Use a <code>WELRANO_MESSAGESubscription</code> to specify configuration for a <code>WELRANO_MESSAGE</code>.
	/// </summary>
	public class WELRANO_MESSAGESubscription
	{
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
					global::CYVANIX.intrnl.WELRANO_MESSAGE_pull_pq defaultPullProcedure = new global::CYVANIX.intrnl.WELRANO_MESSAGE_pull_pq();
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
