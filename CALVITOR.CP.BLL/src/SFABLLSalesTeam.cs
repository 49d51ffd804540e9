/*
 * Reads sales teams from the WELRANO_SALES_TEAM store and converts them into SalesTeam models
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
    public class SFABLLSalesTeam : BaseBLL
    {
        public SFABLLSalesTeam(CALVITORApplication app) : base(app) { }

        public virtual List<SalesTeam> FindAll()
        {
            try
            {
                // No filtering or ordering is applied, so records keep the store's order.
                GenericList<WELRANO_SALES_TEAM> welranoSalesTeams = WELRANO_SALES_TEAM.FindAll();
                return ConvertClass<List<WELRANO_SALES_TEAM>, List<SalesTeam>>(welranoSalesTeams);
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        public virtual SalesTeam FindById(string id)
        {
            try
            {
                // The lookup is by primary key, so at most one record is converted.
                WELRANO_SALES_TEAM welranoSalesTeam = WELRANO_SALES_TEAM.FindByPrimaryKey(id);
                return ConvertClass<WELRANO_SALES_TEAM, SalesTeam>(welranoSalesTeam);
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }
    }
}
