/*
 * Partner lookups and changes built on SFABLLPartner: text search, resolving a partner's
 * representative through the sales-organization hierarchy, listing partners or supervisors under a
 * sales organization, attaching sales offices, and creating a partner that is submitted as an
 * operation and linked into the hierarchy. Hierarchy rows from BLLHierarchy drive most of the
 * lookups, and partner ids that begin with "PR" are handled separately in several methods. Almost
 * every method logs failures through BaseLogger and rethrows them.
 */
using CYVANIX;
using Sybase.Persistence;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using CALVITOR.CP.BLL;
using CALVITOR.CP.Model;
using CALVITOR.CP.CrossCutting.Log;
using System.Threading;
using CALVITOR.CP.Controls.Helpers;
using CALVITOROrder = CALVITOR.CP.Model.CALVITOROrder;

namespace CALVITOR.BLL
{
	public class BLLPartner : CALVITOR.CP.BLL.SFABLLPartner
	{
		public BLLPartner(Model.CALVITORApplication app) : base(app) { }

		/// <summary>
		/// A partner matches if its id, its name or its sales office name contains the text as
		/// written, which is an ordinal, case-sensitive test. A null or empty text returns the same
		/// list instance, not a copy.
		/// </summary>
		public List<Model.Partner> Search(List<Model.Partner> partners, string text)
		{
			try
			{
				List<Model.Partner> listReturn = partners;

				if (!string.IsNullOrEmpty(text))
				{
					listReturn = listReturn.Where(x => (x.Partner_Id.Contains(text) && !string.IsNullOrEmpty(x.Partner_Id))
						|| (x.Name.Contains(text) && !string.IsNullOrEmpty(x.Name))
						|| (x.SalesOffice != null && x.SalesOffice.Name.Contains(text))).ToList();
				}

				return listReturn;
			}
			catch (Exception ex)
			{
				BaseLogger.Instance.Error(ex);
				throw ex;
			}
		}

		/// <summary>
		/// This override and FindById only add logging around the base lookup.
		/// </summary>
		public override List<Model.Partner> FindAll()
		{
			try
			{
				return base.FindAll();
			}
			catch (Exception ex)
			{
				BaseLogger.Instance.Error(ex);
				throw ex;
			}
		}

		/// <summary>
		/// The steps are: save locally, submit as an operation, record a return entry, re-key the
		/// partner, link it under the current user in the hierarchy, then synchronize the
		/// SyncPartner group.
		/// </summary>
		public void SaveAndSubmit(Model.Partner partner, Model.Settings settings, string salesOrg)
		{
			try
			{
				var partnerWelrano = base.Save(partner);
				// While the operation is submitted, the row carries the logged-in user's partner
				// id.
				partnerWelrano.PARTNER_ID = settings.PartnerId;

				var op_id = MobileIdHelper.NewIdMobile(settings.PartnerId);
				Thread.Sleep(10);
				List<object> objs = new List<object>() { partnerWelrano };
				List<List<Tuple<string, object>>> pars = new List<List<Tuple<string, object>>>();
				List<Tuple<string, object>> p = new List<Tuple<string, object>>();
				// There is one parameter list per submitted object. The single partner object gets
				// the sales organization.
				p.Add(new Tuple<string, object>("SALES_ORGANIZATION_ID", salesOrg));
				pars.Add(p);

				var op_btp = new BLLSetup().FindKey("OPERAT_NEW_PREP").FirstOrDefault();
				var op_type = new BLLSetup().FindKey("OP_TYPE_NEW_PREP_IN").FirstOrDefault();
				new BLLOperation(CALVITORApp).submitOperationType(op_id, op_btp, op_type, objs, pars);

				new BLLReturns(CALVITORApp).Save(op_id, "OPERAT_NEW_PREP", op_id, partner.Name);

				// After submission the partner is re-keyed to the first nine characters of
				// CPF_CNPJ, so "12345678901" gives "123456789". A shorter value makes Substring
				// throw.
				partnerWelrano.PARTNER_ID = partnerWelrano.CPF_CNPJ.Substring(0, 9);
				partnerWelrano.Save();

				// The new hierarchy row makes the current user the parent and the re-keyed partner
				// the child, within salesOrg.
				new WELRANO_HIERARCHY()
				{
					PARTNER_ID = "",
					SALES_ORGANIZATION_ID = salesOrg,
					PARTNER_PARENT_ID = settings.PartnerId,
					PARTNER_CHILDREN_ID = partnerWelrano.PARTNER_ID
				}.Save();

				new BLLSynchronization(CALVITORApp).SynchronizeGroup("SyncPartner", false);
			}
			catch (Exception ex)
			{
				BaseLogger.Instance.Error(ex);
				throw ex;
			}
		}

		/// <summary>
		/// Returns null if the partner is unknown, or the id itself if the partner is a
		/// representative. Otherwise it returns the first parent in the selected sales organization
		/// whose id, without leading zeros, starts with "5", "6" or "8000004". For example, parent
		/// "0005123" trims to "5123" and matches, and "0005123" is returned.
		/// </summary>
		public string FindRepresentative(string partner_Id)
		{
			try
			{
				var partner = FindById(partner_Id);
				if (partner == null)
				{
					return null;
				}

				if (partner.IsRepresentative())
				{
					return partner_Id;
				}

				var return_hierar = new BLLHierarchy(CALVITORApp).FindBySalesOrganization(CALVITORApp.SelectedSalesOrganization).FindAll(x => x.Partner_Children_Id == partner_Id);
				return_hierar = return_hierar.FindAll(x => x.Partner_Parent_Id.TrimStart('0').StartsWith("5") ||
															x.Partner_Parent_Id.TrimStart('0').StartsWith("6") ||
															x.Partner_Parent_Id.TrimStart('0').StartsWith("8000004"));
				if (return_hierar.Count == 0)
					return null;

				return return_hierar.First().Partner_Parent_Id;

			}
			catch (Exception ex)
			{
				BaseLogger.Instance.Error(ex);
				throw ex;
			}


		}

		/// <summary>
		/// Loads the full partner for whatever id FindRepresentative resolves, which may be null.
		/// </summary>
		public Model.Partner FindRepresentativeClass(string partner_Id)
		{
			try
			{
				string partner_parent_id = FindRepresentative(partner_Id);

				return FindById(partner_parent_id);
			}
			catch (Exception ex)
			{
				BaseLogger.Instance.Error(ex);
				throw ex;
			}
		}

		/// <summary>
		/// Collects the distinct child partners of the sales organization that exist in FindAll. If
		/// partnerId is among them, the list narrows to supervisors for a representative and to
		/// representatives for anyone else. If partnerId is not among them, all are kept. The
		/// result is sorted by name.
		/// </summary>
		public List<Model.Partner> FindPartners(string selectedSalesOrganization, string partnerId)
		{
			try
			{
				var listReturn = new List<Model.Partner>();
				var listPartners = new BLLPartner(CALVITORApp).FindAll();

				// GroupBy with First gives each child id once, in first-seen order.
				var childrenPartnerIdList = new BLLHierarchy(CALVITORApp).FindChieldsBySalesOrganization(selectedSalesOrganization)
					.GroupBy(x => x.Partner_Children_Id).Select(x => x.First().Partner_Children_Id).ToList();

				foreach (var hierarchy in childrenPartnerIdList)
				{
					if (!string.IsNullOrEmpty(hierarchy))
					{
						var partner = listPartners.Find(x => x.Partner_Id == hierarchy);
						if (partner != null)
						{
							listReturn.Add(partner);
						}
					}
				}

				var user = listReturn.Find(x => x.Partner_Id == partnerId);

				if (user != null)
				{
					if (user.IsRepresentative())
					{
						listReturn = listReturn.FindAll(p => p.IsSupervisor());
					}
					else
					{
						listReturn = listReturn.FindAll(p => p.IsRepresentative());
					}
				}

				return listReturn.OrderBy(x => x.Name).ToList();
			}
			catch (Exception ex)
			{
				BaseLogger.Instance.Error(ex);
				throw ex;
			}
		}

		/// <summary>
		/// Sets Representative on each customer in place and returns the same list. A "PR" customer
		/// gets the partner with its own id, and any other customer gets the partner with id "-1".
		/// When no partner matches, Representative is null.
		/// </summary>
		public List<Model.Customer> FindSupervisorForCustomers(List<Model.Customer> customers, List<Model.Partner> partners)
		{
			try
			{
				foreach (var customer in customers)
				{
					if (customer.Partner_Id.StartsWith("PR"))
					{
						customer.Representative = partners.Find(x => x.Partner_Id == customer.Partner_Id);
					}
					else
					{
						customer.Representative = partners.Find(x => x.Partner_Id == "-1");
					}
				}

				return customers;
			}
			catch (Exception ex)
			{
				BaseLogger.Instance.Error(ex);
				throw ex;
			}
		}


		public override Model.Partner FindById(string id)
		{
			try
			{
				return base.FindById(id);
			}
			catch (Exception ex)
			{
				BaseLogger.Instance.Error(ex);
				throw ex;
			}
		}


		public List<Model.Partner> RetrieveDetails(List<Model.Partner> list)
		{
			try
			{
				List<Model.SalesOffice> listSalesOffices = new BLLSalesOffice(CALVITORApp).FindAll();
				foreach (var partner in list)
				{
					string salesOfficeId = "";
					var customerPartner = CALVITORApp.AllCustomers.Find(x => x.Partner_Id.Equals(partner.Partner_Id));
					// The sales office comes from the customer record with the same partner id. If
					// there is none, it is read from WELRANO_CUSTOMER.
					salesOfficeId = customerPartner != null ? customerPartner.Sales_Office_Id : FindSalesOfficeBtPartnerId(partner.Partner_Id);
					// An empty office id gives a blank office rather than null. An id missing from
					// listSalesOffices leaves SalesOffice null.
					if (!string.IsNullOrEmpty(salesOfficeId))
					{
						partner.SalesOffice = listSalesOffices.Find(x => x.Sales_Office_Id == salesOfficeId);
					}
					else
					{
						partner.SalesOffice = new Model.SalesOffice() { Sales_Office_Id = "", Name = "" };
					}

				}

				return list;
			}
			catch (Exception ex)
			{
				BaseLogger.Instance.Error(ex);
				throw ex;
			}
		}

		/// <summary>
		/// Returns the sales office of the first WELRANO_CUSTOMER row for the partner, or "" when no
		/// row exists.
		/// </summary>
		public string FindSalesOfficeBtPartnerId(string partner_id)
		{
			try
			{

				var salesOfficeId = "";

				var q = new Query();
				q.Select("t.SALES_OFFICE_ID");
				q.From("WELRANO_CUSTOMER", "t");

				CompositeTest com = new CompositeTest();
				com.SetOperator(CompositeTest.AND);
				com.Add(new AttributeTest("t.PARTNER_ID", partner_id, AttributeTest.EQUAL));
				// Only one row is fetched, and only its first column is read.
				q.Take = 1;
				q.Where(com);
				var list = CYVANIX.CYVANIXDB.ExecuteQuery(q);
				if (list.Count > 0)
					salesOfficeId = Sybase.Reflection.DataValue.GetString(list[0][0]);

				return salesOfficeId;
			}
			catch (Exception ex)
			{
				BaseLogger.Instance.Error(ex);
				throw ex;
			}
		}

		/// <summary>
		/// Takes the hierarchy children of SFAapp's selected sales organization. Only when
		/// partner_Id is non-empty and forceParent is set are they restricted to that parent. The
		/// list then keeps "PR" children, each loaded once. Rows whose child partner cannot be
		/// found are skipped.
		/// </summary>
		public List<Model.Partner> FindSupervisors(Model.CALVITORApplication SFAapp, string partner_Id = "", bool forceParent = false)
		{
			try
			{
				var list = new List<Model.Partner>();
				var return_hierar = new BLLHierarchy(CALVITORApp).FindChieldsBySalesOrganization(SFAapp.SelectedSalesOrganization);

				if (!string.IsNullOrEmpty(partner_Id) & forceParent)
					return_hierar = return_hierar.FindAll(x => x.Partner_Parent_Id != null && x.Partner_Parent_Id.Equals(partner_Id));

				return_hierar = return_hierar.FindAll(x => x.Partner_Children_Id.StartsWith("PR"));

				if (return_hierar.Count == 0)
				{
					return new List<Model.Partner>();
				}

				foreach (var hierarchy in return_hierar)
				{
					if (!string.IsNullOrEmpty(hierarchy.Partner_Children_Id) && !list.Exists(x => x.Partner_Id == hierarchy.Partner_Children_Id))
					{
						var partner = new BLLPartner(CALVITORApp).FindById(hierarchy.Partner_Children_Id);
						if (partner != null)
						{
							list.Add(partner);
						}
					}
				}

				return list;
			}
			catch (Exception ex)
			{
				BaseLogger.Instance.Error(ex);
				throw ex;
			}
		}

		public bool PartnerUserIsValid()
		{
			try
			{
				// A user name equal to "SUPADMIN", ignoring case, is accepted without a
				// lookup.
				if (CALVITORApp.Settings.UserName.ToUpper().Equals("supAdmin".ToUpper()))
					return true;

				// The lookup key is the upper-cased user name together with the settings partner
				// id.
				var user = CYVANIX.WELRANO_PARTNER_USER.FindByPrimaryKey(CALVITORApp.Settings.UserName.ToUpper(), CALVITORApp.Settings.PartnerId);
				return user != null;
			}
			catch (Exception ex)
			{
				BaseLogger.Instance.Error(ex);
				throw ex;
			}
		}

		/// <summary>
		/// Replaces each "PR" id with its representative, which may be null, and keeps other ids
		/// unchanged. Duplicates are then removed, keeping first occurrences, so ["PR1","X","PR2"],
		/// with both "PR" ids resolving to "R", gives ["R","X"].
		/// </summary>
		public List<string> ConvertToRepresentative(List<string> partnersToShow)
		{
			List<string> listReturn = new List<string>();
			try
			{
				foreach (var item in partnersToShow)
				{
					var newPartnerId = item;
					if (newPartnerId.StartsWith("PR"))
						newPartnerId = FindRepresentative(newPartnerId);

					listReturn.Add(newPartnerId);
				}
			}
			catch (Exception ex)
			{
				BaseLogger.Instance.Error(ex);
				throw ex;
			}

			listReturn =
			 (from x in listReturn
			  group x by x into g
			  select g.First()).ToList();

			return listReturn;
		}

	}
}
