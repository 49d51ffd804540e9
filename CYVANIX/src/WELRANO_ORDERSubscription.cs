using System.Diagnostics.CodeAnalysis;
using Sybase.Collections;
using Sybase.Persistence;
using Sybase.Reflection;
using CYVANIX.intrnl;

namespace CYVANIX
{
  /// <summary>
  ///      This class defines the subscription information for the WELRANO.
  ///      Note that this class is code generated.  Any user modification
  ///      to this file will be overwritten by the code generator.
  ///   </summary>
public class WELRANO_ORDERSubscription
{
	private string __TYPE_SYNC;
	private string __PARTNER_ID;
	/// <summary>
	/// Once set, the flag stays true for the life of the object, so the server default is never
	/// read again.
	/// </summary>
	private bool _userDefinedForTYPE_SYNC = false;
	private bool _userDefinedForPARTNER_ID = false;
    /// <summary>
	///          Get the value of the TYPE_SYNC property.
	///   </summary>
  ///  <value>
  /// Contains value of the TYPE_SYNC property
  ///  </value>
public string TYPE_SYNC
{
    get
    {
        // Until a value is assigned, each read builds a fresh WELRANO_ORDER_pull_pq and returns its
        // TYPE_SYNCParam, so the default is not cached here.
        if (!_userDefinedForTYPE_SYNC)
        {
    		 WELRANO_ORDER_pull_pq sop = new WELRANO_ORDER_pull_pq();
	    	 return sop.TYPE_SYNCParam;
        }
        else
        {
	    	 return __TYPE_SYNC;
        }
    }
    set 
    {
    	this.__TYPE_SYNC = value;
        // Assigning null still counts as user defined, so the getter then returns null rather than
        // the default.
        _userDefinedForTYPE_SYNC = true;
    }

}

    /// <summary>
	///          Get the value of the PARTNER_ID property.
	///   </summary>
  ///  <value>
  /// Contains value of the PARTNER_ID property
  ///  </value>
public string PARTNER_ID
{
    get
    {
        // Same fallback as TYPE_SYNC; each flag is independent, so setting one property leaves the
        // other on its default.
        if (!_userDefinedForPARTNER_ID)
        {
    		 WELRANO_ORDER_pull_pq sop = new WELRANO_ORDER_pull_pq();
	    	 return sop.PARTNER_IDParam;
        }
        else
        {
	    	 return __PARTNER_ID;
        }
    }
    set 
    {
    	this.__PARTNER_ID = value;
        _userDefinedForPARTNER_ID = true;
    }

}

}
}
