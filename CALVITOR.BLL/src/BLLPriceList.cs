/*
 * Narrows all price lists to those whose ids appear among the generic parameter values found under
 * "DATA_PRICE_LIST" for an order. Failures are logged and rethrown.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using CALVITOR.CP.BLL;
using CALVITOR.CP.CrossCutting.Log;
using CALVITOR.CP.Model;
using CALVITOR.Model;

namespace CALVITOR.BLL
{
    public class BLLPriceList : SFABLLPriceList
    {
        public BLLPriceList(CALVITORApplication app) : base(app) { }

        public List<PriceList> FindByParams(Order order)
        {
            try
            {
                List<PriceList> ps = FindAll();
                var genPars = new BLLGenericParameter(this.CALVITORApp).Find("DATA_PRICE_LIST", order, null, null);
                // No sorting is applied here, so matches keep the order FindAll returned them in.
                return ps.FindAll(x => genPars.Contains(x.Price_List_Id));
            }
            catch (Exception e)
            {
                BaseLogger.Instance.Error(e);
                throw e;
            }
        }
    }
}
