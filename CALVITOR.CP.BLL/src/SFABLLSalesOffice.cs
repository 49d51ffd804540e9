/*
 * Reads sales offices from the WELRANO_SALES_OFFICE store and converts them into SalesOffice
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
    public class SFABLLSalesOffice : BaseBLL
    {
        public SFABLLSalesOffice(CALVITORApplication app) : base(app) { }

        public virtual List<SalesOffice> FindAll()
        {
            try
            {
                // No filtering or ordering is applied, so records keep the store's order.
                GenericList<WELRANO_SALES_OFFICE> welranoSalesOffices = WELRANO_SALES_OFFICE.FindAll();
                return ConvertClass<List<WELRANO_SALES_OFFICE>, List<SalesOffice>>(welranoSalesOffices);
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        public virtual SalesOffice FindById(string id)
        {
            try
            {
                // The lookup is by primary key, so at most one record is converted.
                WELRANO_SALES_OFFICE welranoSalesOffice = WELRANO_SALES_OFFICE.FindByPrimaryKey(id);
                return ConvertClass<WELRANO_SALES_OFFICE, SalesOffice>(welranoSalesOffice);
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }
    }
}
