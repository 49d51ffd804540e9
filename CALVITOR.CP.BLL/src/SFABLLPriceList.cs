/*
 * Reads price lists from the WELRANO_PRICE_LIST store and converts them into PriceList models
 * through ConvertClass. Any exception is logged through BaseLogger and rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CALVITOR.CP.BLL.WELRANO;
using CALVITOR.CP.CrossCutting.Log;
using CALVITOR.CP.Model;
using CALVITOR.Model;
using CYVANIX;
using Sybase.Collections;
using Sybase.Persistence;

namespace CALVITOR.CP.BLL
{
    public class SFABLLPriceList : BaseBLL
    {
        public SFABLLPriceList(CALVITORApplication app) : base(app) { }

        public virtual List<PriceList> FindAll()
        {
            try
            {
                // Records with a null or empty PRICE_LIST_ID are dropped before conversion, so
                // every returned PriceList has an id. No ordering is applied.
                List<WELRANO_PRICE_LIST> welranoPriceLists = WELRANO_PRICE_LIST.FindAll()
                                                                   .Where(x => !String.IsNullOrEmpty(x.PRICE_LIST_ID))
                                                                   .ToList();

                return ConvertClass<List<WELRANO_PRICE_LIST>, List<PriceList>>(welranoPriceLists);
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        public virtual PriceList FindById(string id)
        {
            try
            {
                // The lookup is by primary key, so at most one record is converted. Unlike
                // FindAll, this lookup applies no id filter.
                WELRANO_PRICE_LIST welranoPriceList = WELRANO_PRICE_LIST.FindByPrimaryKey(id);
                return ConvertClass<WELRANO_PRICE_LIST, PriceList>(welranoPriceList);
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }
    }
}
