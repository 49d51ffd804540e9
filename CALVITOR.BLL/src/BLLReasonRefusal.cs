using System;
using System.Collections.Generic;
using CALVITOR.CP.BLL;
using CALVITOR.CP.CrossCutting.Log;
using CALVITOR.Model;
using CYVANIX;

namespace CALVITOR.BLL
{
    /// <summary>
    /// Reads the reasons an order item can be refused (cut) from the local store.
    /// </summary>
    public class BLLReasonRefusal : BaseBLL
    {
        public BLLReasonRefusal(CALVITORApplication app) : base(app) { }

        public List<ReasonRefusal> FindAll()
        {
            try
            {
                List<WELRANO_REASON_REFUSAL> reasons = WELRANO_REASON_REFUSAL.FindAll();
                return ConvertClass<List<WELRANO_REASON_REFUSAL>, List<ReasonRefusal>>(reasons);
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }
    }
}
