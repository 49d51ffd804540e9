/*
 * Narrows the full payment-condition list to those whose ids appear among the generic parameter
 * values found under "DATA_PAYM_COND" for an order. Failures are logged and rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using CALVITOR.CP.BLL;
using CALVITOR.CP.CrossCutting.Log;
using CALVITOR.CP.Model;
using CALVITOR.Model;

namespace CALVITOR.BLL
{
    public class BLLPaymentCondition : SFABLLPaymentCondition
    {
        public BLLPaymentCondition(CALVITORApplication app) : base(app) { }

        public List<PaymentCondition> FindByParams(Order order)
        {
            try
            {
                List<PaymentCondition> ps = FindAll();
                var genPars = new BLLGenericParameter(this.CALVITORApp).Find("DATA_PAYM_COND", order, null, null);
                // Conditions whose ids the parameter does not list are dropped, and the rest are
                // sorted by id ascending, so matches with ids 3 and 1 come back as 1, 3.
                return ps.FindAll(x => genPars.Contains(x.Payment_Condition_Id)).OrderBy(x => x.Payment_Condition_Id).ToList();
            }
            catch (Exception e)
            {
                BaseLogger.Instance.Error(e);
                throw e;
            }
        }
    }
}
