/*
 * Loads center suppliers as CenterSupplier models sorted by NAME, either all of them or those of
 * one sales organization. It then turns them into id-to-name dictionaries, which can be limited to
 * the centers that a product list uses. Every method logs and rethrows exceptions.
 */
using CALVITOR.CP.CrossCutting.Log;
using CALVITOR.Model;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using CYVANIX;

namespace CALVITOR.CP.BLL
{ 
	public class SFABLLCenterSupplier : BaseBLL
	{
		public SFABLLCenterSupplier(CALVITORApplication app)
            : base(app)
        {
        }
		public virtual List<CenterSupplier> FindAll()
        {
            try
            {
                List<WELRANO_CENTER_SUPPLIER> listWELRANO = WELRANO_CENTER_SUPPLIER.FindAll().OrderBy(x => x.NAME).ToList();
                return ConvertClass<List<WELRANO_CENTER_SUPPLIER>, List<CenterSupplier>>(listWELRANO); 
            }
            catch (Exception ex)
            {
                CALVITOR.CP.CrossCutting.Log.BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        public virtual List<CenterSupplier> FindSalesOrg(string salesOrg)
        {
            try
            {
                List<WELRANO_CENTER_SUPPLIER> listWELRANO = WELRANO_CENTER_SUPPLIER.FindBySALES_ORGANIZATION_ID(salesOrg).OrderBy(x => x.NAME).ToList();
                return ConvertClass<List<WELRANO_CENTER_SUPPLIER>, List<CenterSupplier>>(listWELRANO);
            }
            catch (Exception ex)
            {
                CALVITOR.CP.CrossCutting.Log.BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }
        /// <summary>
        /// Uses the given centers as passed, or loads those of salesOrg when none are given.
        /// ToDictionary throws if a Center_Supplier_Id repeats.
        /// </summary>
        public virtual Dictionary<string, string> BuildDictionary(string salesOrg, List<CenterSupplier> centers = null) 
        {
            try
            {
                if(centers == null)
                    centers = FindSalesOrg(salesOrg);
                return centers.ToDictionary(x => x.Center_Supplier_Id, x => x.Name);
            }
            catch (Exception ex)
            {
                CALVITOR.CP.CrossCutting.Log.BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }
        public virtual Dictionary<string, string> BuildDictionary(string salesOrg, List<Product> products)
        {
            try
            {
                var centers = FindSalesOrg(salesOrg);
                // Collects the distinct center ids the products use, so centers A, A and B give A
                // and B. Only the organization's centers in that set are kept.
                List<string> productsCenter = products.GroupBy(x => x.Center_Supplier_Id).Select(x => x.First().Center_Supplier_Id).ToList();
                return centers.FindAll(x => productsCenter.Contains(x.Center_Supplier_Id)).ToDictionary(x => x.Center_Supplier_Id, x => x.Name);
            }
            catch (Exception ex)
            {
                CALVITOR.CP.CrossCutting.Log.BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }
    }
}
