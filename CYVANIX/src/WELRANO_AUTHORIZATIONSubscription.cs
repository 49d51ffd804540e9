/*
 * Holds a PARTNER value that, until a caller assigns one, is read from a newly created
 * WELRANO_AUTHORIZATION_pull_pq's PARTNERParam; assigning null still counts as assigned.
 */
using Sybase.Reflection;
using Sybase.Persistence;
using System.Diagnostics.CodeAnalysis;
using CYVANIX.intrnl;

namespace CYVANIX{
#region end-user code
        
public class WELRANO_AUTHORIZATIONSubscription {

	private string __PARTNER;
	private bool _userDefinedForPARTNER;




	public string PARTNER {
		get {
			if (!_userDefinedForPARTNER) {
				WELRANO_AUTHORIZATION_pull_pq query = new WELRANO_AUTHORIZATION_pull_pq();
				return query.PARTNERParam;
			}
			return __PARTNER;
		}
		set {__PARTNER = value;
			_userDefinedForPARTNER = true;
		}
	}

}
#endregion
}
