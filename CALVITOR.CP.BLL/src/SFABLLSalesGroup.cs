/*
 * Reads sales groups from the WELRANO_SALES_GROUP store and converts them into SalesGroup models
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

namespace CALVITOR.CP.BLL
{
    public class SFABLLSalesGroup : BaseBLL
    {
        public SFABLLSalesGroup(CALVITORApplication app) : base(app) { }

        public virtual List<SalesGroup> FindAll()
        {
            try
            {
                // No filtering or ordering is applied, so records keep the store's order.
                GenericList<WELRANO_SALES_GROUP> welranoSalesGroups = WELRANO_SALES_GROUP.FindAll();
                return ConvertClass<List<WELRANO_SALES_GROUP>, List<SalesGroup>>(welranoSalesGroups);
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        public virtual SalesGroup FindById(string id)
        {
            try
            {
                // The lookup is by primary key, so at most one record is converted.
                WELRANO_SALES_GROUP welranoSalesGroup = WELRANO_SALES_GROUP.FindByPrimaryKey(id);
                return ConvertClass<WELRANO_SALES_GROUP, SalesGroup>(welranoSalesGroup);
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }
    }
}
