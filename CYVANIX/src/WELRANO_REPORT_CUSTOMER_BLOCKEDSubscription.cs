/*
 * Holds a PARTNER_ID value that, until set, is read from a new
 * WELRANO_REPORT_CUSTOMER_BLOCKED_pull_pq on each get; setting it, even to null, ends that.
 */
using Sybase.Reflection;
using Sybase.Persistence;
using Sybase.Collections;
using CYVANIX.intrnl;
using com.sybase.afx.json;

namespace CYVANIX
{
public class WELRANO_REPORT_CUSTOMER_BLOCKEDSubscription
{
private string __PARTNER_ID;
private bool _userDefinedForPARTNER_ID;
public string PARTNER_ID
{
get{if(!_userDefinedForPARTNER_ID){
WELRANO_REPORT_CUSTOMER_BLOCKED_pull_pq pq = new WELRANO_REPORT_CUSTOMER_BLOCKED_pull_pq();
return pq.PARTNER_IDParam;
}
  return this.__PARTNER_ID;
}
set
{
  this.__PARTNER_ID=value;
_userDefinedForPARTNER_ID = true;
}
}
}
}
