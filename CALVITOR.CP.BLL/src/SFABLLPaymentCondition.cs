/*
 * Reads payment conditions from the WELRANO_PAYMENT_CONDITION store and converts them into
 * PaymentCondition models through ConvertClass. Any exception is logged through BaseLogger and
 * rethrown.
 */
using CALVITOR.CP.BLL.WELRANO;
using CALVITOR.CP.CrossCutting.Log;
using CALVITOR.CP.Model;
using CALVITOR.Model;
using CYVANIX;
using Sybase.Collections;
using Sybase.Persistence;
using System;
using System.Collections.Generic;

namespace CALVITOR.CP.BLL
{
    public class SFABLLPaymentCondition : BaseBLL
    {
        public SFABLLPaymentCondition(CALVITORApplication app) : base(app) { }

        public virtual List<PaymentCondition> FindAll()
        {
            try
            {
                 // No filtering or ordering is applied, so records come back in the order the
                 // store returns them.
                 GenericList<WELRANO_PAYMENT_CONDITION> welranoPaymentConditions = WELRANO_PAYMENT_CONDITION.FindAll();
                return ConvertClass<List<WELRANO_PAYMENT_CONDITION>, List<PaymentCondition>>(welranoPaymentConditions);
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        public virtual PaymentCondition FindById(string id)
        {
            try
            {
                // The lookup is by primary key rather than by a search, so at most one record is
                // converted.
                WELRANO_PAYMENT_CONDITION welranoPaymentCondition = WELRANO_PAYMENT_CONDITION.FindByPrimaryKey(id);
                return ConvertClass<WELRANO_PAYMENT_CONDITION, PaymentCondition>(welranoPaymentCondition);
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }
    }
}
