/*
 * Reads price groups from the WELRANO_PRICE_GROUP store and converts them into PriceGroup models
 * through ConvertClass. Any exception is logged through BaseLogger and rethrown.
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
using System.Linq;

namespace CALVITOR.CP.BLL
{
    public class SFABLLPriceGroup : BaseBLL
    {
        public SFABLLPriceGroup(CALVITORApplication app) : base(app) { }

        public virtual List<PriceGroup> FindAll()
        {
            try
            {
                // The records are sorted by NAME before conversion, so the list reaches callers in
                // name order.
                List<WELRANO_PRICE_GROUP> welranoPriceGroups = WELRANO_PRICE_GROUP.FindAll().OrderBy(x => x.NAME).ToList();
                return ConvertClass<List<WELRANO_PRICE_GROUP>, List<PriceGroup>>(welranoPriceGroups);
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        public virtual PriceGroup FindById(string id)
        {
            try
            {
                // The lookup is by primary key, so at most one record is converted.
                WELRANO_PRICE_GROUP welranoPriceGroup = WELRANO_PRICE_GROUP.FindByPrimaryKey(id);
                return ConvertClass<WELRANO_PRICE_GROUP, PriceGroup>(welranoPriceGroup);
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }
    }
}
