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
public class WELRANO_SALES_SUGGESTIONSubscription
{
	private string __SALES_ORGANIZATION_ID;
	/// <summary>
	/// Stays true after the first assignment; there is no way back to the default on this object.
	/// </summary>
	private bool _userDefinedForSALES_ORGANIZATION_ID = false;
    /// <summary>
	///          Get the value of the SALES_ORGANIZATION_ID property.
	///   </summary>
  ///  <value>
  /// Contains value of the SALES_ORGANIZATION_ID property
  ///  </value>
public string SALES_ORGANIZATION_ID
{
    get
    {
        // Each unset read builds a new WELRANO_SALES_SUGGESTION_pull_pq and returns its
        // SALES_ORGANIZATION_IDParam.
        if (!_userDefinedForSALES_ORGANIZATION_ID)
        {
    		 WELRANO_SALES_SUGGESTION_pull_pq sop = new WELRANO_SALES_SUGGESTION_pull_pq();
	    	 return sop.SALES_ORGANIZATION_IDParam;
        }
        else
        {
	    	 return __SALES_ORGANIZATION_ID;
        }
    }
    set 
    {
    	this.__SALES_ORGANIZATION_ID = value;
        // Null is stored as a user choice too, so the getter returns null instead of the default.
        _userDefinedForSALES_ORGANIZATION_ID = true;
    }

}

}
}
