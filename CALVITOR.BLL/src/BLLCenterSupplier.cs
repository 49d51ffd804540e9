/*
 * Returns the supply centers of an order's sales organization that also appear among the values of
 * the DATA_CENTER_SUPP generic parameter resolved for that order.
 */
using System;
using CALVITOR.CP.BLL;
using System.Collections.Generic;
using CALVITOR.CP.CrossCutting.Log;
using model = CALVITOR.Model;
using CALVITOR.CP.Model;
using System.Linq;

namespace CALVITOR.BLL
{
    public class BLLCenterSupplier : SFABLLCenterSupplier
    {
        public BLLCenterSupplier(model.CALVITORApplication app)
            : base(app)
        {

        }

        public List<model.CenterSupplier> FindByParams(model.Order order)
        {
            try
            {
                List<model.CenterSupplier> suppliers = new List<model.CenterSupplier>();

                suppliers = FindSalesOrg(order.Sales_Organization_Id);

                List<string> param = new BLLGenericParameter(this.CALVITORApp).Find("DATA_CENTER_SUPP", order);

                // List.Contains compares exact strings, so an id that differs only in case or
                // spacing is dropped. An empty parameter list yields an empty result.
                return suppliers.FindAll(x => param.Contains(x.Center_Supplier_Id));
            }
            catch (Exception exception)
            {
                BaseLogger.Instance.Error(exception);
                throw exception;
            }
        }
    }
}
