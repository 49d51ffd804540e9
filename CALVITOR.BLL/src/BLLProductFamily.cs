/*
 * Loads the product families stored for the currently selected sales organisation and converts the
 * store records into model objects; any failure is logged and then rethrown to the caller.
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
    /// Reads the product families of the selected sales organisation from the local store.
    /// </summary>
    public class BLLProductFamily : BaseBLL
    {
        public BLLProductFamily(CALVITORApplication app) : base(app) { }

        public List<ProductFamily> FindBySalesOrganization()
        {
            try
            {
                // The filter reads CALVITORApp.SelectedSalesOrganization at call time, so the
                // result follows the current selection.
                List<WELRANO_PRODUCT_FAMILY> families = WELRANO_PRODUCT_FAMILY.FindBySALES_ORGANIZATION_ID(CALVITORApp.SelectedSalesOrganization);
                return ConvertClass<List<WELRANO_PRODUCT_FAMILY>, List<ProductFamily>>(families);
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }
    }
}
