namespace CYVANIX
{
	using iAnywhere.Data.UltraLite;
	using Sybase.Collections;
	using Sybase.Persistence;

	public class WELRANO_REPORT_ABC_CURVE_FILTERSubscription
	{
		private string __PARTNER_ID;

		private bool _userDefinedForPARTNER_ID;


		public string PARTNER_ID
		{
			get
			{
				// Until the setter is called, the getter returns the current value from a fresh
				// WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq.
				if (!_userDefinedForPARTNER_ID)
				{
					CYVANIX.intrnl.WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq _tmp_pq = new CYVANIX.intrnl.WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq();
					return _tmp_pq.PARTNER_IDParam;
				}
				else
				{
				return __PARTNER_ID;
				}
			}
			set
			{
				__PARTNER_ID = value;
				// After any set, even to null, the stored value wins for good.
				_userDefinedForPARTNER_ID = true;
			}
		}
	}
}
