/*
 * Reads, rewrites and deletes the text notes attached to an order, which are stored as
 * WELRANO_ORDER_OBS rows. Each kind of note (commercial, invoice, shipping) has an ORDER_OBS_ID
 * taken from the first value of a setup key. Text is split into numbered chunks on save and joined
 * again in sequence order on load. Rows are matched to the order by ORDER_ID when it has one,
 * otherwise by MOBILE_ID. Saving first deletes every existing row of the order, then writes each
 * kind again, and every method logs failures through BaseLogger before rethrowing.
 */
using CYVANIX;
using Sybase.Persistence;
using System;
using System.Collections.Generic;
using System.Linq;
using CALVITOR.CP.BLL;
using CALVITOR.CP.Model;
using CALVITOR.CP.CrossCutting.Log;
using CALVITOR.CP.Controls.Helpers;
using CALVITOROrder = CALVITOR.CP.Model.CALVITOROrder;

namespace CALVITOR.BLL
{
	public class BLLOrderObs : CALVITOR.CP.BLL.BaseBLL
	{
		public BLLOrderObs(Model.CALVITORApplication app) : base(app)
		{
		}

		/// <summary>
		/// Returns the non-deleted rows of every note kind for the order. DeleteAll uses it to
		/// clear the order before a save.
		/// </summary>
		public List<WELRANO_ORDER_OBS> FindAll(CALVITOR.Model.Order order)
		{
			try
			{
				// An order whose Order_Id is null or empty is matched by its MOBILE_ID instead.
				SupQueryParam orderId = order.Order_Id != null && order.Order_Id.Length > 0
									? new SupQueryParam("ORDER_ID", order.Order_Id, AttributeTest.EQUAL)
									: new SupQueryParam("MOBILE_ID", order.Mobile_Id, AttributeTest.EQUAL);

				return WELRANO_ORDER_OBS.FindWithQuery(SuppQuery<WELRANO_ORDER_OBS>(CompositeTest.AND, EntityFilter.NOT_DELETED, orderId));
			}
			catch (Exception ex)
			{
				BaseLogger.Instance.Error(ex);
				throw ex;
			}
		}

		/// <summary>
		/// Returns only the rows of one note kind, where setupKey names the setup entry whose first
		/// value is that kind's ORDER_OBS_ID.
		/// </summary>
		public List<WELRANO_ORDER_OBS> FindObsByKey(CALVITOR.Model.Order order, string setupKey)
		{
			try
			{
				SupQueryParam orderId = order.Order_Id != null && order.Order_Id.Length > 0
									? new SupQueryParam("ORDER_ID", order.Order_Id, AttributeTest.EQUAL)
									: new SupQueryParam("MOBILE_ID", order.Mobile_Id, AttributeTest.EQUAL);

				var obSetup = new BLLSetup().FindKey(setupKey);
				string obsId = obSetup.FirstOrDefault();
					
				SupQueryParam queryOrderObs_Id = new SupQueryParam("ORDER_OBS_ID", obsId, AttributeTest.EQUAL);

				List<WELRANO_ORDER_OBS> listObs = WELRANO_ORDER_OBS.FindWithQuery(SuppQuery<WELRANO_ORDER_OBS>(CompositeTest.AND, EntityFilter.NOT_DELETED, orderId, queryOrderObs_Id));

				// SEQUENCE_OBS is stored as text, so it is parsed to sort numerically; as strings,
				// "10" would sort before "2". A non-numeric value makes int.Parse throw.
				listObs = listObs.OrderBy(x=> int.Parse(x.SEQUENCE_OBS)).ToList();
				
				return listObs;
			}
			catch (Exception ex)
			{
				BaseLogger.Instance.Error(ex);
				throw ex;
			}
		}
		/// <summary>
		/// The three note fields are cleared before being filled, so calling this again does not
		/// append the text twice.
		/// </summary>
		public void FindOrderObs(ref CALVITOR.Model.Order order)
		{
			try
			{
				// A ref parameter cannot be captured by the lambdas below, so a local alias is
				// filled and then assigned back.
				CALVITOR.Model.Order orderLocal = order;

				orderLocal.ComercialObs = "";
				orderLocal.ShippingObs = "";
				orderLocal.InvoiceObs = "";

				FindObsByKey(order, "ORDER_TEXT_OBSCOM").ForEach(x => orderLocal.ComercialObs += x.OBSERVATION);
				FindObsByKey(order, "ORDER_TEXT_OBSINV").ForEach(x => orderLocal.InvoiceObs += x.OBSERVATION);
				FindObsByKey(order, "ORDER_TEXT_OBSTRA").ForEach(x => orderLocal.ShippingObs += x.OBSERVATION);

				order = orderLocal;
			}
			catch (Exception ex)
			{
				BaseLogger.Instance.Error(ex);
				throw ex;
			}
		}

		/// <summary>
		/// The text is stored in chunks of 528 characters, numbered from 0. For example, 1100
		/// characters make chunks 0, 1 and 2. A chunk is linked to its order by ORDER_ID, PARTNER_ID
		/// and MOBILE_ID.
		/// </summary>
		public void SaveObsById(string obsId, CALVITOR.Model.Order order, string text)
		{
			try
			{
				int sequence = 0;
				foreach (var item in UtilHelper.SplitInParts(text, 528))
				{
					var newObs = new WELRANO_ORDER_OBS()
						{
							ORDER_OBS_ID = obsId,
							ORDER_ID = order.Order_Id ?? "",
							PARTNER_ID = order.Partner_Id,
							MOBILE_ID = order.Mobile_Id,
							SEQUENCE_OBS = sequence.ToString(),
							OBSERVATION = item
						};
					
						newObs.Save();
						// The counter gives chunks 0, 1, 2 and so on, which FindObsByKey sorts on
						// when it rebuilds the text.
						sequence++;
				}
			}
			catch (Exception ex)
			{
				BaseLogger.Instance.Error(ex);
				throw ex;
			}
		}

		public void SaveOrderObservations(CALVITOR.Model.Order order)
		{
			try
			{
				// Deleting all rows first makes the save a replacement. Without it, a shorter new
				// text would leave old trailing chunks that would be read back with it.
				DeleteAll(order);
				
				var comercialObsSetup = new BLLSetup().FindKey("ORDER_TEXT_OBSCOM");
				var comercialObsId = comercialObsSetup.FirstOrDefault();

				var invoiceObsSetup = new BLLSetup().FindKey("ORDER_TEXT_OBSINV");
				var invoiceObsId = invoiceObsSetup.FirstOrDefault();

				var shippingObsSetup = new BLLSetup().FindKey("ORDER_TEXT_OBSTRA");
				var shippingObsId = shippingObsSetup.FirstOrDefault();

				// Each kind is written under the id from its own setup key. Only the first value
				// of each key is used.
				SaveObsById(comercialObsId, order, order.ComercialObs);
				SaveObsById(shippingObsId, order, order.ShippingObs);
				SaveObsById(invoiceObsId, order, order.InvoiceObs);

			}
			catch (Exception ex)
			{
				BaseLogger.Instance.Error(ex);
				throw ex;
			}
		}

		public void DeleteAll(CALVITOR.Model.Order order)
		{
			try
			{
				var obsList = FindAll(order);
				foreach (var item in obsList)
				{
					item.Delete();
				}
			}
			catch (Exception ex)
			{
				BaseLogger.Instance.Error(ex);
				throw ex;
			}
		}

	}
}
