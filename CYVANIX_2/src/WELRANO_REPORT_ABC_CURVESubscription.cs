/*
 * Holds three string parameters for a subscription, each with its own backing field and its own
 * flag that only the setter raises.
 */
namespace CYVANIX_2
{
	using iAnywhere.Data.UltraLite;
	using Sybase.Collections;
	using Sybase.Persistence;

	/// <summary>
	/// Each parameter reads through to a new WELRANO_REPORT_ABC_CURVE_pull_pq until it is set
	/// explicitly.
	/// </summary>
	public class WELRANO_REPORT_ABC_CURVESubscription
	{
		private string __FIELD_AUX_2;

		private string __TYPE_SYNC;

		private string __PARTNER_ID;

		/// <summary>
		/// None of the three flags is ever cleared here, so once a parameter is set its getter
		/// stops consulting pull_pq for good.
		/// </summary>
		private bool _userDefinedForFIELD_AUX_2;

		private bool _userDefinedForTYPE_SYNC;

		private bool _userDefinedForPARTNER_ID;


		public string FIELD_AUX_2
		{
			get
			{
				if (!_userDefinedForFIELD_AUX_2)
				{
					// Each unset read builds a new pull_pq instance, and nothing from it is cached
					// in this object.
					CYVANIX_2.intrnl.WELRANO_REPORT_ABC_CURVE_pull_pq _tmp_pq = new CYVANIX_2.intrnl.WELRANO_REPORT_ABC_CURVE_pull_pq();
					return _tmp_pq.FIELD_AUX_2Param;
				}
				else
				{
				return __FIELD_AUX_2;
				}
			}
			set
			{
				// Setting null still counts as explicit, so the getter then returns null instead
				// of the pull_pq value.
				__FIELD_AUX_2 = value;
				_userDefinedForFIELD_AUX_2 = true;
			}
		}

		public string TYPE_SYNC
		{
			get
			{
				if (!_userDefinedForTYPE_SYNC)
				{
					CYVANIX_2.intrnl.WELRANO_REPORT_ABC_CURVE_pull_pq _tmp_pq = new CYVANIX_2.intrnl.WELRANO_REPORT_ABC_CURVE_pull_pq();
					return _tmp_pq.TYPE_SYNCParam;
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

		public string PARTNER_ID
		{
			get
			{
				if (!_userDefinedForPARTNER_ID)
				{
					CYVANIX_2.intrnl.WELRANO_REPORT_ABC_CURVE_pull_pq _tmp_pq = new CYVANIX_2.intrnl.WELRANO_REPORT_ABC_CURVE_pull_pq();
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
				_userDefinedForPARTNER_ID = true;
			}
		}
	}
}
