/*
 * Loads every stored state record and converts the list into RegionUF model objects; an exception
 * from the read or the conversion is logged and rethrown, so callers still see it.
 */
using System;
using System.Collections.Generic;
using CALVITOR.CP.BLL;
using CALVITOR.CP.CrossCutting.Log;
using CALVITOR.Model;
using CYVANIX;

namespace CALVITOR.BLL
{
    /// <summary>
    /// Reads the states (UF) from the local store.
    /// </summary>
    public class BLLRegionUF : BaseBLL
    {
        public BLLRegionUF(CALVITORApplication app) : base(app) { }

        public List<RegionUF> FindAll()
        {
            try
            {
                List<WELRANO_REGION_UF> regions = WELRANO_REGION_UF.FindAll();
                return ConvertClass<List<WELRANO_REGION_UF>, List<RegionUF>>(regions);
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }
    }
}
