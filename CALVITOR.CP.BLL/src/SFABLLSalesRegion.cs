/*
 * Reads sales regions from the WELRANO_SALES_REGION store and converts them into SalesRegion
 * models through ConvertClass. Any exception is logged through BaseLogger and rethrown.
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
    public class SFABLLSalesRegion : BaseBLL
    {
        public SFABLLSalesRegion(CALVITORApplication app) : base(app) { }

        public virtual List<SalesRegion> FindAll()
        {
            try
            {
                // No filtering or ordering is applied, so records keep the store's order.
                GenericList<WELRANO_SALES_REGION> welranoSalesRegions = WELRANO_SALES_REGION.FindAll();
                return ConvertClass<List<WELRANO_SALES_REGION>, List<SalesRegion>>(welranoSalesRegions);
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        public virtual SalesRegion FindById(string id)
        {
            try
            {
                // The lookup is by primary key, so at most one record is converted.
                WELRANO_SALES_REGION welranoSalesRegion = WELRANO_SALES_REGION.FindByPrimaryKey(id);
                return ConvertClass<WELRANO_SALES_REGION, SalesRegion>(welranoSalesRegion);
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }
    }
}
