/*
 * Builds the freight options offered for an order from the setup lists returned by
 * BLLSetup.FindAll, which are keyed by setup name. ORDER_SHIPPING entries come first, then
 * percentage entries, then value entries.
 */
using System.Collections.Generic;
using CALVITOR.Model;

namespace CALVITOR.BLL
{
	public class BLLOrderFreight : CALVITOR.CP.BLL.BaseBLL
	{
		public BLLOrderFreight(Model.CALVITORApplication app) : base(app)
		{
		}

		public List<OrderFreight> FindAll()
		{
			List<OrderFreight> list = new List<OrderFreight>();
			BLLSetup bll = new BLLSetup();
			Dictionary<string, List<string>> orderShipping = bll.FindAll();
			// Each ORDER_SHIPPING value serves as both id and display name and gets an empty Type.
			// A missing key adds nothing.
			if(orderShipping.ContainsKey("ORDER_SHIPPING"))
			{
				foreach (var item in orderShipping["ORDER_SHIPPING"])
				{
					list.Add(new OrderFreight() { Order_Freight_Id = item, Name = item, Type = "", Value = 0 });
				}
			}

			// Percentage and value entries keep their setup key as Type, so callers can tell the
			// three kinds apart. Value starts at 0 for every entry.
			string orderType = "ORDER_SHIPPING_PERC";
			if(orderShipping.ContainsKey(orderType))
			{
				foreach (var item in orderShipping[orderType])
				{
					list.Add(new OrderFreight() { Order_Freight_Id = item, Name = "CIF C/ PERCENTUAL", Type = orderType, Value = 0 });
				}
			}

			string orderType1 = "ORDER_SHIPPING_VAL";
			if(orderShipping.ContainsKey(orderType1))
			{
				foreach (var item in orderShipping[orderType1])
				{
					list.Add(new OrderFreight() { Order_Freight_Id = item, Name = "CIF C/ VALOR", Type = orderType1, Value = 0 });
				}
			}

			return list;
		}
	}
}
