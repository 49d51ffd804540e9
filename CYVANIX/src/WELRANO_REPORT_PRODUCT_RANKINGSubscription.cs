/*
 * Carries a PARTNER_ID; until one is assigned, each read builds a new
 * WELRANO_REPORT_PRODUCT_RANKING_pull_pq and returns its PARTNER_IDParam.
 */
using System;
using CYVANIX.intrnl;
            
namespace CYVANIX
{
    public class WELRANO_REPORT_PRODUCT_RANKINGSubscription
{
    private System.String __PARTNER_ID;
    private bool _userDefinedForPARTNER_ID;

    public System.String PARTNER_ID {
        get {
            if (!_userDefinedForPARTNER_ID) {
                // Nothing is cached, so every read made before a value is assigned constructs a
                // fresh object.
                WELRANO_REPORT_PRODUCT_RANKING_pull_pq pq = new WELRANO_REPORT_PRODUCT_RANKING_pull_pq();
                return pq.PARTNER_IDParam;
            }
            return __PARTNER_ID;
        }
        set {
            __PARTNER_ID = value;
            _userDefinedForPARTNER_ID = true;
        }
    }
}	
}
