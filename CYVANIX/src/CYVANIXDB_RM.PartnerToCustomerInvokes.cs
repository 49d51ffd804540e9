/*
 * Runs persistence operations by numeric id for a set of entity classes. Each Invoke overload
 * takes one entity type, an OperationMetaData and an ObjectList of arguments, calls
 * ValidateParameters, then switches on the operation's id. Finder, pending-list, pending-operation
 * and query ids call static members of the entity class and leave the passed instance untouched.
 * State-flag, Refresh, _pk and write ids act on the passed instance. Arguments are read by
 * position and cast to the callee's parameter types, operations with no result answer null, and
 * any id not listed in an overload's switch throws NoSuchOperationException.
 */
using System;
using Sybase.Collections;
using Sybase.Persistence;
using Sybase.Reflection;
using NoSuchOperationException = Sybase.Reflection.NoSuchOperationException;

namespace	CYVANIX
{
	public partial class CYVANIXDB_RM : global::Sybase.Reflection.IObjectManager
		, global::Sybase.Reflection.IReflectionManager
	{
		/// <summary>
		/// Covers finders, Create/Update/Delete, pending-change handling and the query helpers.
		/// Only the instance cases dereference __theObject; static cases such as FindAll never read
		/// it, so they run even when it is null, while instance cases given null throw
		/// NullReferenceException.
		/// </summary>
		public object Invoke(WELRANO_PARTNER __theObject, OperationMetaData operation, ObjectList parameters)
		{
			// Called before the switch, so it runs ahead of every positional cast and entity call
			// below, whatever the id.
			operation.ValidateParameters(parameters);
			// C# requires distinct case labels, so within one overload each id selects exactly one
			// operation; the comment beside each case names the member that id reaches.
			switch (operation.GetId())
			{
				case 4574: //WELRANO_PARTNER.FindAll()
					return global::CYVANIX.WELRANO_PARTNER.FindAll();
				case 4576: //WELRANO_PARTNER.FindByNAME(string name)
					// A null item passes through the string cast as null and reaches the finder. A
					// non-string item throws InvalidCastException here, before the finder runs.
					return global::CYVANIX.WELRANO_PARTNER.FindByNAME((string)parameters.Item(0));
				case 4579: //WELRANO_PARTNER.FindByPARTNER_ID(string partner_id)
					return global::CYVANIX.WELRANO_PARTNER.FindByPARTNER_ID((string)parameters.Item(0));
				case 4582: //WELRANO_PARTNER.FindByPrimaryKey(string partner_id, string type)
					// Arguments are positional: Item(0) is passed as partner_id and Item(1) as
					// type. A list built as {"P1", "T"} searches partner_id "P1" with type "T";
					// reversing the two entries searches the reverse, because both are strings and
					// nothing here tells them apart.
					return global::CYVANIX.WELRANO_PARTNER.FindByPrimaryKey((string)parameters.Item(0), (string)parameters.Item(1));
				case 4587: //WELRANO_PARTNER.Create()
					// These entity methods return nothing, so the dispatcher answers null. A
					// caller can tell success from failure only by whether an exception comes
					// back.
					__theObject.Create();
					return null;
				case 4616: //WELRANO_PARTNER.Update()
					__theObject.Update();
					return null;
				case 4645: //WELRANO_PARTNER.Delete()
					__theObject.Delete();
					return null;
				case 10414: //WELRANO_PARTNER.GetPendingObjects()
					return global::CYVANIX.WELRANO_PARTNER.GetPendingObjects();
				case 10416: //WELRANO_PARTNER.GetPendingObjects(char action)
					// (char) on an object is an unboxing conversion, so Item(0) must hold a boxed
					// char. A one-character string or a boxed int throws InvalidCastException
					// instead of converting, and a null item throws NullReferenceException.
					return global::CYVANIX.WELRANO_PARTNER.GetPendingObjects((char)parameters.Item(0));
				case 10419: //WELRANO_PARTNER.GetReplayPendingObjects()
					return global::CYVANIX.WELRANO_PARTNER.GetReplayPendingObjects();
				case 13809: //WELRANO_PARTNER IsNew
					// The bool flag is boxed into the object result; callers read it back with a
					// (bool) cast.
					return __theObject.IsNew;
				case 13810: //WELRANO_PARTNER IsDirty
					return __theObject.IsDirty;
				case 13811: //WELRANO_PARTNER IsDeleted
					return __theObject.IsDeleted;
				case 13812: //WELRANO_PARTNER Refresh()
					__theObject.Refresh();
					return null;
				case 13813: //WELRANO_PARTNER _pk()
					return __theObject._pk();
				case 13814: //WELRANO_PARTNER.IsPending()
					return __theObject.IsPending;
				case 13815: //WELRANO_PARTNER.IsCreated()
					return __theObject.IsCreated;
				case 13816: //WELRANO_PARTNER.IsUpdated()
					return __theObject.IsUpdated;
				case 13817: //WELRANO_PARTNER.SubmitPending()
					__theObject.SubmitPending();
					return null;
				case 13818: //WELRANO_PARTNER.CancelPending()
					__theObject.CancelPending();
					return null;
				case 13819: //WELRANO_PARTNER.SubmitPendingOperations()
					// SubmitPendingOperations and CancelPendingOperations are static calls on the
					// class, so the result of these two cases does not depend on __theObject.
					global::CYVANIX.WELRANO_PARTNER.SubmitPendingOperations();
					return null;
				case 13820: //WELRANO_PARTNER.CancelPendingOperations()
					global::CYVANIX.WELRANO_PARTNER.CancelPendingOperations();
					return null;
				case 13821: //WELRANO_PARTNER.Save()
					__theObject.Save();
					return null;
				case 13822: //WELRANO_PARTNER.FindWithQuery(Query query)
					// FindWithQuery and GetSize each take a single Query at position 0. The cast
					// is a reference conversion, so a null item reaches the callee as null rather
					// than failing here.
					return global::CYVANIX.WELRANO_PARTNER.FindWithQuery((Query)parameters.Item(0));
				case 13824: //WELRANO_PARTNER.GetSize(Query query)
					return global::CYVANIX.WELRANO_PARTNER.GetSize((Query)parameters.Item(0));
				default:
					// Reached for every id not listed above, including ids that belong to another
					// entity's overload, such as a WELRANO_PRODUCT id sent with a WELRANO_PARTNER
					// instance.
					throw new NoSuchOperationException(34000);
			}
		}

		/// <summary>
		/// Offers finders, state flags, Refresh, _pk and the query helpers only. No Create, Update,
		/// Delete, Save or pending id appears in this switch, so any such request ends in the
		/// default throw.
		/// </summary>
		public object Invoke(WELRANO_PRICE_GROUP __theObject, OperationMetaData operation, ObjectList parameters)
		{
			operation.ValidateParameters(parameters);
			switch (operation.GetId())
			{
				case 4693: //WELRANO_PRICE_GROUP.FindAll()
					return global::CYVANIX.WELRANO_PRICE_GROUP.FindAll();
				case 4695: //WELRANO_PRICE_GROUP.FindByPrimaryKey(string price_group_id)
					// The single key column arrives as a string in Item(0).
					return global::CYVANIX.WELRANO_PRICE_GROUP.FindByPrimaryKey((string)parameters.Item(0));
				case 13829: //WELRANO_PRICE_GROUP IsNew
					return __theObject.IsNew;
				case 13830: //WELRANO_PRICE_GROUP IsDirty
					return __theObject.IsDirty;
				case 13831: //WELRANO_PRICE_GROUP IsDeleted
					return __theObject.IsDeleted;
				case 13832: //WELRANO_PRICE_GROUP Refresh()
					__theObject.Refresh();
					return null;
				case 13833: //WELRANO_PRICE_GROUP _pk()
					return __theObject._pk();
				case 13834: //WELRANO_PRICE_GROUP.FindWithQuery(Query query)
					return global::CYVANIX.WELRANO_PRICE_GROUP.FindWithQuery((Query)parameters.Item(0));
				case 13836: //WELRANO_PRICE_GROUP.GetSize(Query query)
					return global::CYVANIX.WELRANO_PRICE_GROUP.GetSize((Query)parameters.Item(0));
				default:
					throw new NoSuchOperationException(34000);
			}
		}

		/// <summary>
		/// A product row is found by any one of eight key columns or by all eight together. Most
		/// cases are static lookups; only the state-flag, Refresh and _pk cases read __theObject.
		/// </summary>
		public object Invoke(WELRANO_PRODUCT __theObject, OperationMetaData operation, ObjectList parameters)
		{
			operation.ValidateParameters(parameters);
			switch (operation.GetId())
			{
				case 4746: //WELRANO_PRODUCT.FindAll()
					return global::CYVANIX.WELRANO_PRODUCT.FindAll();
				case 4748: //WELRANO_PRODUCT.FindByPRODUCT_ID(string product_id)
					return global::CYVANIX.WELRANO_PRODUCT.FindByPRODUCT_ID((string)parameters.Item(0));
				case 4751: //WELRANO_PRODUCT.FindBySALES_ORGANIZATION_ID(string sales_organization_id)
					return global::CYVANIX.WELRANO_PRODUCT.FindBySALES_ORGANIZATION_ID((string)parameters.Item(0));
				case 4754: //WELRANO_PRODUCT.FindByBUSINESS_SECTOR_ID(string business_sector_id)
					return global::CYVANIX.WELRANO_PRODUCT.FindByBUSINESS_SECTOR_ID((string)parameters.Item(0));
				case 4757: //WELRANO_PRODUCT.FindByDISTRIBUTION_CHANNEL_ID(string distribution_channel_id)
					return global::CYVANIX.WELRANO_PRODUCT.FindByDISTRIBUTION_CHANNEL_ID((string)parameters.Item(0));
				case 4760: //WELRANO_PRODUCT.FindByCENTER_SUPPLIER_ID(string center_supplier_id)
					return global::CYVANIX.WELRANO_PRODUCT.FindByCENTER_SUPPLIER_ID((string)parameters.Item(0));
				case 4763: //WELRANO_PRODUCT.FindByPRICE_LIST_ID(string price_list_id)
					return global::CYVANIX.WELRANO_PRODUCT.FindByPRICE_LIST_ID((string)parameters.Item(0));
				case 4766: //WELRANO_PRODUCT.FindBySALES_OFFICE_ID(string sales_office_id)
					return global::CYVANIX.WELRANO_PRODUCT.FindBySALES_OFFICE_ID((string)parameters.Item(0));
				case 4769: //WELRANO_PRODUCT.FindByBRAND_ID(string brand_id)
					return global::CYVANIX.WELRANO_PRODUCT.FindByBRAND_ID((string)parameters.Item(0));
				case 4772: //WELRANO_PRODUCT.FindByPrimaryKey(string product_id, string sales_organization_id, string business_sector_id, string distribution_channel_id, string center_supplier_id, string price_list_id, string sales_office_id, string brand_id)
					// Item(0) through Item(7) map one-to-one onto product_id,
					// sales_organization_id, business_sector_id, distribution_channel_id,
					// center_supplier_id, price_list_id, sales_office_id and brand_id. All eight
					// are strings, so two swapped entries pass the casts and search the wrong
					// columns without any error here.
					return global::CYVANIX.WELRANO_PRODUCT.FindByPrimaryKey((string)parameters.Item(0), (string)parameters.Item(1), (string)parameters.Item(2), (string)parameters.Item(3), (string)parameters.Item(4), (string)parameters.Item(5), (string)parameters.Item(6), (string)parameters.Item(7));
				case 13839: //WELRANO_PRODUCT IsNew
					return __theObject.IsNew;
				case 13840: //WELRANO_PRODUCT IsDirty
					return __theObject.IsDirty;
				case 13841: //WELRANO_PRODUCT IsDeleted
					return __theObject.IsDeleted;
				case 13842: //WELRANO_PRODUCT Refresh()
					__theObject.Refresh();
					return null;
				case 13843: //WELRANO_PRODUCT _pk()
					return __theObject._pk();
				case 13844: //WELRANO_PRODUCT.FindWithQuery(Query query)
					return global::CYVANIX.WELRANO_PRODUCT.FindWithQuery((Query)parameters.Item(0));
				case 13846: //WELRANO_PRODUCT.GetSize(Query query)
					return global::CYVANIX.WELRANO_PRODUCT.GetSize((Query)parameters.Item(0));
				default:
					// Any id outside this switch, including write or pending ids, ends here.
					throw new NoSuchOperationException(34000);
			}
		}

		/// <summary>
		/// Report rows keyed by order_id, item_index, item_number and product_id. Each key column
		/// has its own finder, and FindByPrimaryKey takes all four.
		/// </summary>
		public object Invoke(WELRANO_REPORT_ABC_CURVE __theObject, OperationMetaData operation, ObjectList parameters)
		{
			operation.ValidateParameters(parameters);
			switch (operation.GetId())
			{
				case 4850: //WELRANO_REPORT_ABC_CURVE.FindAll()
					return global::CYVANIX.WELRANO_REPORT_ABC_CURVE.FindAll();
				case 4852: //WELRANO_REPORT_ABC_CURVE.FindByORDER_ID(string order_id)
					return global::CYVANIX.WELRANO_REPORT_ABC_CURVE.FindByORDER_ID((string)parameters.Item(0));
				case 4855: //WELRANO_REPORT_ABC_CURVE.FindByITEM_INDEX(string item_index)
					return global::CYVANIX.WELRANO_REPORT_ABC_CURVE.FindByITEM_INDEX((string)parameters.Item(0));
				case 4858: //WELRANO_REPORT_ABC_CURVE.FindByITEM_NUMBER(string item_number)
					return global::CYVANIX.WELRANO_REPORT_ABC_CURVE.FindByITEM_NUMBER((string)parameters.Item(0));
				case 4861: //WELRANO_REPORT_ABC_CURVE.FindByPRODUCT_ID(string product_id)
					return global::CYVANIX.WELRANO_REPORT_ABC_CURVE.FindByPRODUCT_ID((string)parameters.Item(0));
				case 4864: //WELRANO_REPORT_ABC_CURVE.FindByPrimaryKey(string order_id, string item_index, string item_number, string product_id)
					// The key is passed in the order order_id, item_index, item_number,
					// product_id. item_index and item_number are cast to string, so a boxed int in
					// the list throws InvalidCastException.
					return global::CYVANIX.WELRANO_REPORT_ABC_CURVE.FindByPrimaryKey((string)parameters.Item(0), (string)parameters.Item(1), (string)parameters.Item(2), (string)parameters.Item(3));
				case 13849: //WELRANO_REPORT_ABC_CURVE IsNew
					return __theObject.IsNew;
				case 13850: //WELRANO_REPORT_ABC_CURVE IsDirty
					return __theObject.IsDirty;
				case 13851: //WELRANO_REPORT_ABC_CURVE IsDeleted
					return __theObject.IsDeleted;
				case 13852: //WELRANO_REPORT_ABC_CURVE Refresh()
					__theObject.Refresh();
					return null;
				case 13853: //WELRANO_REPORT_ABC_CURVE _pk()
					return __theObject._pk();
				case 13854: //WELRANO_REPORT_ABC_CURVE.FindWithQuery(Query query)
					return global::CYVANIX.WELRANO_REPORT_ABC_CURVE.FindWithQuery((Query)parameters.Item(0));
				case 13856: //WELRANO_REPORT_ABC_CURVE.GetSize(Query query)
					return global::CYVANIX.WELRANO_REPORT_ABC_CURVE.GetSize((Query)parameters.Item(0));
				default:
					throw new NoSuchOperationException(34000);
			}
		}

		/// <summary>
		/// Keyed by five strings in the order partner_id, customer_id, sales_organization_id,
		/// distribution_channel_id, business_sector_id. The WELRANO_CUSTOMER overload below takes
		/// the same column names in a different order, with customer_id first and partner_id last,
		/// so a key list cannot be reused between the two.
		/// </summary>
		public object Invoke(WELRANO_REPORT_CUSTOMER_RANKING __theObject, OperationMetaData operation, ObjectList parameters)
		{
			operation.ValidateParameters(parameters);
			switch (operation.GetId())
			{
				case 4897: //WELRANO_REPORT_CUSTOMER_RANKING.FindAll()
					return global::CYVANIX.WELRANO_REPORT_CUSTOMER_RANKING.FindAll();
				case 4899: //WELRANO_REPORT_CUSTOMER_RANKING.FindByPARTNER_ID(string partner_id)
					return global::CYVANIX.WELRANO_REPORT_CUSTOMER_RANKING.FindByPARTNER_ID((string)parameters.Item(0));
				case 4902: //WELRANO_REPORT_CUSTOMER_RANKING.FindByCUSTOMER_ID(string customer_id)
					return global::CYVANIX.WELRANO_REPORT_CUSTOMER_RANKING.FindByCUSTOMER_ID((string)parameters.Item(0));
				case 4905: //WELRANO_REPORT_CUSTOMER_RANKING.FindBySALES_ORGANIZATION_ID(string sales_organization_id)
					return global::CYVANIX.WELRANO_REPORT_CUSTOMER_RANKING.FindBySALES_ORGANIZATION_ID((string)parameters.Item(0));
				case 4908: //WELRANO_REPORT_CUSTOMER_RANKING.FindByDISTRIBUTION_CHANNEL_ID(string distribution_channel_id)
					return global::CYVANIX.WELRANO_REPORT_CUSTOMER_RANKING.FindByDISTRIBUTION_CHANNEL_ID((string)parameters.Item(0));
				case 4911: //WELRANO_REPORT_CUSTOMER_RANKING.FindByBUSINESS_SECTOR_ID(string business_sector_id)
					return global::CYVANIX.WELRANO_REPORT_CUSTOMER_RANKING.FindByBUSINESS_SECTOR_ID((string)parameters.Item(0));
				case 4914: //WELRANO_REPORT_CUSTOMER_RANKING.FindByPrimaryKey(string partner_id, string customer_id, string sales_organization_id, string distribution_channel_id, string business_sector_id)
					// Five positional strings, Item(0) through Item(4), in the key order given for
					// this overload.
					return global::CYVANIX.WELRANO_REPORT_CUSTOMER_RANKING.FindByPrimaryKey((string)parameters.Item(0), (string)parameters.Item(1), (string)parameters.Item(2), (string)parameters.Item(3), (string)parameters.Item(4));
				case 13859: //WELRANO_REPORT_CUSTOMER_RANKING IsNew
					return __theObject.IsNew;
				case 13860: //WELRANO_REPORT_CUSTOMER_RANKING IsDirty
					return __theObject.IsDirty;
				case 13861: //WELRANO_REPORT_CUSTOMER_RANKING IsDeleted
					return __theObject.IsDeleted;
				case 13862: //WELRANO_REPORT_CUSTOMER_RANKING Refresh()
					__theObject.Refresh();
					return null;
				case 13863: //WELRANO_REPORT_CUSTOMER_RANKING _pk()
					return __theObject._pk();
				case 13864: //WELRANO_REPORT_CUSTOMER_RANKING.FindWithQuery(Query query)
					return global::CYVANIX.WELRANO_REPORT_CUSTOMER_RANKING.FindWithQuery((Query)parameters.Item(0));
				case 13866: //WELRANO_REPORT_CUSTOMER_RANKING.GetSize(Query query)
					return global::CYVANIX.WELRANO_REPORT_CUSTOMER_RANKING.GetSize((Query)parameters.Item(0));
				default:
					throw new NoSuchOperationException(34000);
			}
		}

		/// <summary>
		/// Same shape as the customer-ranking overload, with product_id as the second key column.
		/// </summary>
		public object Invoke(WELRANO_REPORT_PRODUCT_RANKING __theObject, OperationMetaData operation, ObjectList parameters)
		{
			operation.ValidateParameters(parameters);
			switch (operation.GetId())
			{
				case 4953: //WELRANO_REPORT_PRODUCT_RANKING.FindAll()
					return global::CYVANIX.WELRANO_REPORT_PRODUCT_RANKING.FindAll();
				case 4955: //WELRANO_REPORT_PRODUCT_RANKING.FindByPARTNER_ID(string partner_id)
					return global::CYVANIX.WELRANO_REPORT_PRODUCT_RANKING.FindByPARTNER_ID((string)parameters.Item(0));
				case 4958: //WELRANO_REPORT_PRODUCT_RANKING.FindByPRODUCT_ID(string product_id)
					return global::CYVANIX.WELRANO_REPORT_PRODUCT_RANKING.FindByPRODUCT_ID((string)parameters.Item(0));
				case 4961: //WELRANO_REPORT_PRODUCT_RANKING.FindBySALES_ORGANIZATION_ID(string sales_organization_id)
					return global::CYVANIX.WELRANO_REPORT_PRODUCT_RANKING.FindBySALES_ORGANIZATION_ID((string)parameters.Item(0));
				case 4964: //WELRANO_REPORT_PRODUCT_RANKING.FindByDISTRIBUTION_CHANNEL_ID(string distribution_channel_id)
					return global::CYVANIX.WELRANO_REPORT_PRODUCT_RANKING.FindByDISTRIBUTION_CHANNEL_ID((string)parameters.Item(0));
				case 4967: //WELRANO_REPORT_PRODUCT_RANKING.FindByBUSINESS_SECTOR_ID(string business_sector_id)
					return global::CYVANIX.WELRANO_REPORT_PRODUCT_RANKING.FindByBUSINESS_SECTOR_ID((string)parameters.Item(0));
				case 4970: //WELRANO_REPORT_PRODUCT_RANKING.FindByPrimaryKey(string partner_id, string product_id, string sales_organization_id, string distribution_channel_id, string business_sector_id)
					// Order is partner_id, product_id, sales_organization_id,
					// distribution_channel_id, business_sector_id. business_sector_id comes last
					// here, although it comes third among WELRANO_PRODUCT's key columns.
					return global::CYVANIX.WELRANO_REPORT_PRODUCT_RANKING.FindByPrimaryKey((string)parameters.Item(0), (string)parameters.Item(1), (string)parameters.Item(2), (string)parameters.Item(3), (string)parameters.Item(4));
				case 13869: //WELRANO_REPORT_PRODUCT_RANKING IsNew
					return __theObject.IsNew;
				case 13870: //WELRANO_REPORT_PRODUCT_RANKING IsDirty
					return __theObject.IsDirty;
				case 13871: //WELRANO_REPORT_PRODUCT_RANKING IsDeleted
					return __theObject.IsDeleted;
				case 13872: //WELRANO_REPORT_PRODUCT_RANKING Refresh()
					__theObject.Refresh();
					return null;
				case 13873: //WELRANO_REPORT_PRODUCT_RANKING _pk()
					return __theObject._pk();
				case 13874: //WELRANO_REPORT_PRODUCT_RANKING.FindWithQuery(Query query)
					return global::CYVANIX.WELRANO_REPORT_PRODUCT_RANKING.FindWithQuery((Query)parameters.Item(0));
				case 13876: //WELRANO_REPORT_PRODUCT_RANKING.GetSize(Query query)
					return global::CYVANIX.WELRANO_REPORT_PRODUCT_RANKING.GetSize((Query)parameters.Item(0));
				default:
					throw new NoSuchOperationException(34000);
			}
		}

		/// <summary>
		/// Like the partner overload, this adds creation, update, deletion and pending-change
		/// handling to the lookups, with a single authorization_id as the key.
		/// </summary>
		public object Invoke(WELRANO_AUTHORIZATION __theObject, OperationMetaData operation, ObjectList parameters)
		{
			operation.ValidateParameters(parameters);
			switch (operation.GetId())
			{
				case 5005: //WELRANO_AUTHORIZATION.FindAll()
					return global::CYVANIX.WELRANO_AUTHORIZATION.FindAll();
				case 5007: //WELRANO_AUTHORIZATION.FindByPrimaryKey(string authorization_id)
					return global::CYVANIX.WELRANO_AUTHORIZATION.FindByPrimaryKey((string)parameters.Item(0));
				case 5011: //WELRANO_AUTHORIZATION.Create()
					__theObject.Create();
					return null;
				case 5026: //WELRANO_AUTHORIZATION.Update()
					__theObject.Update();
					return null;
				case 5041: //WELRANO_AUTHORIZATION.Delete()
					__theObject.Delete();
					return null;
				case 10592: //WELRANO_AUTHORIZATION.GetPendingObjects()
					return global::CYVANIX.WELRANO_AUTHORIZATION.GetPendingObjects();
				case 10594: //WELRANO_AUTHORIZATION.GetPendingObjects(char action)
					// The char argument must arrive as a boxed char, for the same unboxing reason
					// as in the partner overload.
					return global::CYVANIX.WELRANO_AUTHORIZATION.GetPendingObjects((char)parameters.Item(0));
				case 10597: //WELRANO_AUTHORIZATION.GetReplayPendingObjects()
					return global::CYVANIX.WELRANO_AUTHORIZATION.GetReplayPendingObjects();
				case 13881: //WELRANO_AUTHORIZATION IsNew
					return __theObject.IsNew;
				case 13882: //WELRANO_AUTHORIZATION IsDirty
					return __theObject.IsDirty;
				case 13883: //WELRANO_AUTHORIZATION IsDeleted
					return __theObject.IsDeleted;
				case 13884: //WELRANO_AUTHORIZATION Refresh()
					__theObject.Refresh();
					return null;
				case 13885: //WELRANO_AUTHORIZATION _pk()
					return __theObject._pk();
				case 13886: //WELRANO_AUTHORIZATION.IsPending()
					return __theObject.IsPending;
				case 13887: //WELRANO_AUTHORIZATION.IsCreated()
					return __theObject.IsCreated;
				case 13888: //WELRANO_AUTHORIZATION.IsUpdated()
					return __theObject.IsUpdated;
				case 13889: //WELRANO_AUTHORIZATION.SubmitPending()
					__theObject.SubmitPending();
					return null;
				case 13890: //WELRANO_AUTHORIZATION.CancelPending()
					__theObject.CancelPending();
					return null;
				case 13891: //WELRANO_AUTHORIZATION.SubmitPendingOperations()
					// The static pending-operation calls do not depend on the instance passed in,
					// so these two cases behave the same whatever __theObject is.
					global::CYVANIX.WELRANO_AUTHORIZATION.SubmitPendingOperations();
					return null;
				case 13892: //WELRANO_AUTHORIZATION.CancelPendingOperations()
					global::CYVANIX.WELRANO_AUTHORIZATION.CancelPendingOperations();
					return null;
				case 13893: //WELRANO_AUTHORIZATION.Save()
					__theObject.Save();
					return null;
				case 13894: //WELRANO_AUTHORIZATION.FindWithQuery(Query query)
					return global::CYVANIX.WELRANO_AUTHORIZATION.FindWithQuery((Query)parameters.Item(0));
				case 13896: //WELRANO_AUTHORIZATION.GetSize(Query query)
					return global::CYVANIX.WELRANO_AUTHORIZATION.GetSize((Query)parameters.Item(0));
				default:
					throw new NoSuchOperationException(34000);
			}
		}

		/// <summary>
		/// Besides the five key columns, billing documents have filter finders by customer, by
		/// status, by due date and by value limit. Each one casts its arguments to the finder's
		/// declared types, so each item must already be of that type.
		/// </summary>
		public object Invoke(WELRANO_BILLING_DOCUMENT __theObject, OperationMetaData operation, ObjectList parameters)
		{
			operation.ValidateParameters(parameters);
			switch (operation.GetId())
			{
				case 5099: //WELRANO_BILLING_DOCUMENT.FindAll()
					return global::CYVANIX.WELRANO_BILLING_DOCUMENT.FindAll();
				case 5101: //WELRANO_BILLING_DOCUMENT.FindByBILLING_DOCUMENT_ID(string billing_document_id)
					return global::CYVANIX.WELRANO_BILLING_DOCUMENT.FindByBILLING_DOCUMENT_ID((string)parameters.Item(0));
				case 5104: //WELRANO_BILLING_DOCUMENT.FindByPART_NUMBER(string part_number)
					return global::CYVANIX.WELRANO_BILLING_DOCUMENT.FindByPART_NUMBER((string)parameters.Item(0));
				case 5107: //WELRANO_BILLING_DOCUMENT.FindBySALES_ORGANIZATION_ID(string sales_organization_id)
					return global::CYVANIX.WELRANO_BILLING_DOCUMENT.FindBySALES_ORGANIZATION_ID((string)parameters.Item(0));
				case 5110: //WELRANO_BILLING_DOCUMENT.FindByDISTRIBUTION_CHANNEL_ID(string distribution_channel_id)
					return global::CYVANIX.WELRANO_BILLING_DOCUMENT.FindByDISTRIBUTION_CHANNEL_ID((string)parameters.Item(0));
				case 5113: //WELRANO_BILLING_DOCUMENT.FindByPARTNER_ID(string partner_id)
					return global::CYVANIX.WELRANO_BILLING_DOCUMENT.FindByPARTNER_ID((string)parameters.Item(0));
				case 5116: //WELRANO_BILLING_DOCUMENT.FindByPrimaryKey(string billing_document_id, string part_number, string sales_organization_id, string distribution_channel_id, string partner_id)
					// Key order is billing_document_id, part_number, sales_organization_id,
					// distribution_channel_id, partner_id, read from Item(0) through Item(4).
					return global::CYVANIX.WELRANO_BILLING_DOCUMENT.FindByPrimaryKey((string)parameters.Item(0), (string)parameters.Item(1), (string)parameters.Item(2), (string)parameters.Item(3), (string)parameters.Item(4));
				case 5123: //WELRANO_BILLING_DOCUMENT.FindByCustomerID(string partner_id)
					return global::CYVANIX.WELRANO_BILLING_DOCUMENT.FindByCustomerID((string)parameters.Item(0));
				case 5126: //WELRANO_BILLING_DOCUMENT.FindByCustomerIDAndStatus(string partner_id, string status)
					// Item(0) is partner_id and Item(1) is status, so {"C1", "S"} looks up
					// customer "C1" with status "S".
					return global::CYVANIX.WELRANO_BILLING_DOCUMENT.FindByCustomerIDAndStatus((string)parameters.Item(0), (string)parameters.Item(1));
				case 5130: //WELRANO_BILLING_DOCUMENT.FindByStatus(string status)
					return global::CYVANIX.WELRANO_BILLING_DOCUMENT.FindByStatus((string)parameters.Item(0));
				case 5133: //WELRANO_BILLING_DOCUMENT.FindInPeriodOfDateDue(System.DateTime? date_due)
					// Unboxing to DateTime? accepts either null, which gives an empty
					// Nullable<DateTime>, or a boxed DateTime. Any other boxed type, such as a
					// date string, throws InvalidCastException.
					return global::CYVANIX.WELRANO_BILLING_DOCUMENT.FindInPeriodOfDateDue((System.DateTime?)parameters.Item(0));
				case 5136: //WELRANO_BILLING_DOCUMENT.FindByValueTotalLessEqualThan(decimal value_total)
					// Unboxing to decimal needs an exactly boxed decimal. A boxed int 100 or
					// double 100.0 throws InvalidCastException instead of becoming 100m, and a
					// null item throws NullReferenceException.
					return global::CYVANIX.WELRANO_BILLING_DOCUMENT.FindByValueTotalLessEqualThan((decimal)parameters.Item(0));
				case 5139: //WELRANO_BILLING_DOCUMENT.FindByPARTNER_ID_INDEX(string partner_id_index)
					return global::CYVANIX.WELRANO_BILLING_DOCUMENT.FindByPARTNER_ID_INDEX((string)parameters.Item(0));
				case 13901: //WELRANO_BILLING_DOCUMENT IsNew
					return __theObject.IsNew;
				case 13902: //WELRANO_BILLING_DOCUMENT IsDirty
					return __theObject.IsDirty;
				case 13903: //WELRANO_BILLING_DOCUMENT IsDeleted
					return __theObject.IsDeleted;
				case 13904: //WELRANO_BILLING_DOCUMENT Refresh()
					__theObject.Refresh();
					return null;
				case 13905: //WELRANO_BILLING_DOCUMENT _pk()
					return __theObject._pk();
				case 13906: //WELRANO_BILLING_DOCUMENT.FindWithQuery(Query query)
					return global::CYVANIX.WELRANO_BILLING_DOCUMENT.FindWithQuery((Query)parameters.Item(0));
				case 13908: //WELRANO_BILLING_DOCUMENT.GetSize(Query query)
					return global::CYVANIX.WELRANO_BILLING_DOCUMENT.GetSize((Query)parameters.Item(0));
				default:
					throw new NoSuchOperationException(34000);
			}
		}

		/// <summary>
		/// Brands are keyed by brand_id, sales_organization_id and business_sector_id. Only read
		/// operations are listed here.
		/// </summary>
		public object Invoke(WELRANO_BRAND __theObject, OperationMetaData operation, ObjectList parameters)
		{
			operation.ValidateParameters(parameters);
			switch (operation.GetId())
			{
				case 5165: //WELRANO_BRAND.FindAll()
					return global::CYVANIX.WELRANO_BRAND.FindAll();
				case 5167: //WELRANO_BRAND.FindByBRAND_ID(string brand_id)
					return global::CYVANIX.WELRANO_BRAND.FindByBRAND_ID((string)parameters.Item(0));
				case 5170: //WELRANO_BRAND.FindBySALES_ORGANIZATION_ID(string sales_organization_id)
					return global::CYVANIX.WELRANO_BRAND.FindBySALES_ORGANIZATION_ID((string)parameters.Item(0));
				case 5173: //WELRANO_BRAND.FindByBUSINESS_SECTOR_ID(string business_sector_id)
					return global::CYVANIX.WELRANO_BRAND.FindByBUSINESS_SECTOR_ID((string)parameters.Item(0));
				case 5176: //WELRANO_BRAND.FindByPrimaryKey(string brand_id, string sales_organization_id, string business_sector_id)
					return global::CYVANIX.WELRANO_BRAND.FindByPrimaryKey((string)parameters.Item(0), (string)parameters.Item(1), (string)parameters.Item(2));
				case 5181: //WELRANO_BRAND.FindBySALES_BUSINESS(string sales_organization_id, string business_sector_id)
					// Takes the last two key columns in their key order, sales_organization_id at
					// Item(0) and business_sector_id at Item(1).
					return global::CYVANIX.WELRANO_BRAND.FindBySALES_BUSINESS((string)parameters.Item(0), (string)parameters.Item(1));
				case 13911: //WELRANO_BRAND IsNew
					return __theObject.IsNew;
				case 13912: //WELRANO_BRAND IsDirty
					return __theObject.IsDirty;
				case 13913: //WELRANO_BRAND IsDeleted
					return __theObject.IsDeleted;
				case 13914: //WELRANO_BRAND Refresh()
					__theObject.Refresh();
					return null;
				case 13915: //WELRANO_BRAND _pk()
					return __theObject._pk();
				case 13916: //WELRANO_BRAND.FindWithQuery(Query query)
					return global::CYVANIX.WELRANO_BRAND.FindWithQuery((Query)parameters.Item(0));
				case 13918: //WELRANO_BRAND.GetSize(Query query)
					return global::CYVANIX.WELRANO_BRAND.GetSize((Query)parameters.Item(0));
				default:
					throw new NoSuchOperationException(34000);
			}
		}

		/// <summary>
		/// Two-column key, center_supplier_id then sales_organization_id, with a finder for each
		/// column and one for both.
		/// </summary>
		public object Invoke(WELRANO_CENTER_SUPPLIER __theObject, OperationMetaData operation, ObjectList parameters)
		{
			operation.ValidateParameters(parameters);
			switch (operation.GetId())
			{
				case 5207: //WELRANO_CENTER_SUPPLIER.FindAll()
					return global::CYVANIX.WELRANO_CENTER_SUPPLIER.FindAll();
				case 5209: //WELRANO_CENTER_SUPPLIER.FindByCENTER_SUPPLIER_ID(string center_supplier_id)
					return global::CYVANIX.WELRANO_CENTER_SUPPLIER.FindByCENTER_SUPPLIER_ID((string)parameters.Item(0));
				case 5212: //WELRANO_CENTER_SUPPLIER.FindBySALES_ORGANIZATION_ID(string sales_organization_id)
					return global::CYVANIX.WELRANO_CENTER_SUPPLIER.FindBySALES_ORGANIZATION_ID((string)parameters.Item(0));
				case 5215: //WELRANO_CENTER_SUPPLIER.FindByPrimaryKey(string center_supplier_id, string sales_organization_id)
					// Item(0) is the supplier id and Item(1) the sales organization id.
					return global::CYVANIX.WELRANO_CENTER_SUPPLIER.FindByPrimaryKey((string)parameters.Item(0), (string)parameters.Item(1));
				case 13921: //WELRANO_CENTER_SUPPLIER IsNew
					return __theObject.IsNew;
				case 13922: //WELRANO_CENTER_SUPPLIER IsDirty
					return __theObject.IsDirty;
				case 13923: //WELRANO_CENTER_SUPPLIER IsDeleted
					return __theObject.IsDeleted;
				case 13924: //WELRANO_CENTER_SUPPLIER Refresh()
					__theObject.Refresh();
					return null;
				case 13925: //WELRANO_CENTER_SUPPLIER _pk()
					return __theObject._pk();
				case 13926: //WELRANO_CENTER_SUPPLIER.FindWithQuery(Query query)
					return global::CYVANIX.WELRANO_CENTER_SUPPLIER.FindWithQuery((Query)parameters.Item(0));
				case 13928: //WELRANO_CENTER_SUPPLIER.GetSize(Query query)
					return global::CYVANIX.WELRANO_CENTER_SUPPLIER.GetSize((Query)parameters.Item(0));
				default:
					throw new NoSuchOperationException(34000);
			}
		}

		/// <summary>
		/// Keyed by contact_department_id plus name.
		/// </summary>
		public object Invoke(WELRANO_CONTACT_DEPARTMENT __theObject, OperationMetaData operation, ObjectList parameters)
		{
			operation.ValidateParameters(parameters);
			switch (operation.GetId())
			{
				case 5237: //WELRANO_CONTACT_DEPARTMENT.FindAll()
					return global::CYVANIX.WELRANO_CONTACT_DEPARTMENT.FindAll();
				case 5239: //WELRANO_CONTACT_DEPARTMENT.FindByCONTACT_DEPARTMENT_ID(string contact_department_id)
					return global::CYVANIX.WELRANO_CONTACT_DEPARTMENT.FindByCONTACT_DEPARTMENT_ID((string)parameters.Item(0));
				case 5242: //WELRANO_CONTACT_DEPARTMENT.FindByNAME(string name)
					return global::CYVANIX.WELRANO_CONTACT_DEPARTMENT.FindByNAME((string)parameters.Item(0));
				case 5245: //WELRANO_CONTACT_DEPARTMENT.FindByPrimaryKey(string contact_department_id, string name)
					return global::CYVANIX.WELRANO_CONTACT_DEPARTMENT.FindByPrimaryKey((string)parameters.Item(0), (string)parameters.Item(1));
				case 5249: //WELRANO_CONTACT_DEPARTMENT.FindByALL()
					// FindByALL has its own id, separate from FindAll above. Both take no
					// arguments, so parameters is not read in either case.
					return global::CYVANIX.WELRANO_CONTACT_DEPARTMENT.FindByALL();
				case 13931: //WELRANO_CONTACT_DEPARTMENT IsNew
					return __theObject.IsNew;
				case 13932: //WELRANO_CONTACT_DEPARTMENT IsDirty
					return __theObject.IsDirty;
				case 13933: //WELRANO_CONTACT_DEPARTMENT IsDeleted
					return __theObject.IsDeleted;
				case 13934: //WELRANO_CONTACT_DEPARTMENT Refresh()
					__theObject.Refresh();
					return null;
				case 13935: //WELRANO_CONTACT_DEPARTMENT _pk()
					return __theObject._pk();
				case 13936: //WELRANO_CONTACT_DEPARTMENT.FindWithQuery(Query query)
					return global::CYVANIX.WELRANO_CONTACT_DEPARTMENT.FindWithQuery((Query)parameters.Item(0));
				case 13938: //WELRANO_CONTACT_DEPARTMENT.GetSize(Query query)
					return global::CYVANIX.WELRANO_CONTACT_DEPARTMENT.GetSize((Query)parameters.Item(0));
				default:
					throw new NoSuchOperationException(34000);
			}
		}

		/// <summary>
		/// The largest group of finders. Several take two or three strings and put the same column
		/// names at different positions, so the ObjectList has to be built to match each id's
		/// parameter list rather than one shared layout. Write and pending operations work as in
		/// the partner overload.
		/// </summary>
		public object Invoke(WELRANO_CUSTOMER __theObject, OperationMetaData operation, ObjectList parameters)
		{
			operation.ValidateParameters(parameters);
			switch (operation.GetId())
			{
				case 5324: //WELRANO_CUSTOMER.FindByCUSTOMER_ID(string customer_id)
					return global::CYVANIX.WELRANO_CUSTOMER.FindByCUSTOMER_ID((string)parameters.Item(0));
				case 5327: //WELRANO_CUSTOMER.FindBySALES_ORGANIZATION_ID(string sales_organization_id)
					return global::CYVANIX.WELRANO_CUSTOMER.FindBySALES_ORGANIZATION_ID((string)parameters.Item(0));
				case 5330: //WELRANO_CUSTOMER.FindByDISTRIBUTION_CHANNEL_ID(string distribution_channel_id)
					return global::CYVANIX.WELRANO_CUSTOMER.FindByDISTRIBUTION_CHANNEL_ID((string)parameters.Item(0));
				case 5333: //WELRANO_CUSTOMER.FindByBUSINESS_SECTOR_ID(string business_sector_id)
					return global::CYVANIX.WELRANO_CUSTOMER.FindByBUSINESS_SECTOR_ID((string)parameters.Item(0));
				case 5336: //WELRANO_CUSTOMER.FindByPARTNER_ID(string partner_id)
					return global::CYVANIX.WELRANO_CUSTOMER.FindByPARTNER_ID((string)parameters.Item(0));
				case 5339: //WELRANO_CUSTOMER.FindByPrimaryKey(string customer_id, string sales_organization_id, string distribution_channel_id, string business_sector_id, string partner_id)
					// Key order here is customer_id, sales_organization_id,
					// distribution_channel_id, business_sector_id, partner_id, read from Item(0)
					// through Item(4).
					return global::CYVANIX.WELRANO_CUSTOMER.FindByPrimaryKey((string)parameters.Item(0), (string)parameters.Item(1), (string)parameters.Item(2), (string)parameters.Item(3), (string)parameters.Item(4));
				case 5346: //WELRANO_CUSTOMER.FindByMOBILE_ID_INDEX(string mobile_id)
					return global::CYVANIX.WELRANO_CUSTOMER.FindByMOBILE_ID_INDEX((string)parameters.Item(0));
				case 5349: //WELRANO_CUSTOMER.FindByCENTER_SUPPLIER_ID_INDEX(string center_supplier_id)
					return global::CYVANIX.WELRANO_CUSTOMER.FindByCENTER_SUPPLIER_ID_INDEX((string)parameters.Item(0));
				case 5352: //WELRANO_CUSTOMER.FindByCNPJ_INDEX(string cnpj)
					return global::CYVANIX.WELRANO_CUSTOMER.FindByCNPJ_INDEX((string)parameters.Item(0));
				case 5355: //WELRANO_CUSTOMER.FindByCUSTOMER_ID_INDEX(string partner_id)
					return global::CYVANIX.WELRANO_CUSTOMER.FindByCUSTOMER_ID_INDEX((string)parameters.Item(0));
				case 5358: //WELRANO_CUSTOMER.FindBySALES_ORGANIZATION_ID_INDEX(string sales_organization_id)
					return global::CYVANIX.WELRANO_CUSTOMER.FindBySALES_ORGANIZATION_ID_INDEX((string)parameters.Item(0));
				case 5361: //WELRANO_CUSTOMER.FindByDISTRIBUTION_CHANNEL_ID_INDEX(string distribution_channel_id)
					return global::CYVANIX.WELRANO_CUSTOMER.FindByDISTRIBUTION_CHANNEL_ID_INDEX((string)parameters.Item(0));
				case 5364: //WELRANO_CUSTOMER.FindByPARTNER_ID_INDEX(string partner_id)
					return global::CYVANIX.WELRANO_CUSTOMER.FindByPARTNER_ID_INDEX((string)parameters.Item(0));
				case 5367: //WELRANO_CUSTOMER.FindByCUSTOMER_LIST(string distribution_channel_id, string status)
					// distribution_channel_id is Item(0) and status is Item(1). The
					// _with_PARTNER_ID variant keeps these two positions and adds partner_id as
					// Item(2).
					return global::CYVANIX.WELRANO_CUSTOMER.FindByCUSTOMER_LIST((string)parameters.Item(0), (string)parameters.Item(1));
				case 5371: //WELRANO_CUSTOMER.FindByCUSTOMER_LIST_with_PARTNER_ID(string distribution_channel_id, string status, string partner_id)
					return global::CYVANIX.WELRANO_CUSTOMER.FindByCUSTOMER_LIST_with_PARTNER_ID((string)parameters.Item(0), (string)parameters.Item(1), (string)parameters.Item(2));
				case 5376: //WELRANO_CUSTOMER.FindByCUSTOMER_LIST_MAPS(string center_supplier_id, string distribution_channel_id)
					// center_supplier_id is Item(0) and distribution_channel_id is Item(1). The
					// _with_PARTNER_ID variant appends partner_id as Item(2).
					return global::CYVANIX.WELRANO_CUSTOMER.FindByCUSTOMER_LIST_MAPS((string)parameters.Item(0), (string)parameters.Item(1));
				case 5380: //WELRANO_CUSTOMER.FindByCUSTOMER_LIST_MAPS_with_PARTNER_ID(string center_supplier_id, string distribution_channel_id, string partner_id)
					return global::CYVANIX.WELRANO_CUSTOMER.FindByCUSTOMER_LIST_MAPS_with_PARTNER_ID((string)parameters.Item(0), (string)parameters.Item(1), (string)parameters.Item(2));
				case 5385: //WELRANO_CUSTOMER.FindByCUSTOMER_LIST_without_DISTRIBUTION_CHANNEL_ID(string distribution_channel_id, string price_list_id, string partner_id)
					// Positions shift between this finder and the _2 variant below. price_list_id
					// is Item(1) here but Item(0) there, and partner_id moves from Item(2) to
					// Item(1).
					return global::CYVANIX.WELRANO_CUSTOMER.FindByCUSTOMER_LIST_without_DISTRIBUTION_CHANNEL_ID((string)parameters.Item(0), (string)parameters.Item(1), (string)parameters.Item(2));
				case 5390: //WELRANO_CUSTOMER.FindByCUSTOMER_LIST_without_DISTRIBUTION_CHANNEL_ID_2(string price_list_id, string partner_id)
					return global::CYVANIX.WELRANO_CUSTOMER.FindByCUSTOMER_LIST_without_DISTRIBUTION_CHANNEL_ID_2((string)parameters.Item(0), (string)parameters.Item(1));
				case 5394: //WELRANO_CUSTOMER.FindByCUSTOMER_LIST_MAPS_without_DISTRIBUTION_CHANNEL_ID(string center_supplier_id, string distribution_channel_id, string partner_id)
					return global::CYVANIX.WELRANO_CUSTOMER.FindByCUSTOMER_LIST_MAPS_without_DISTRIBUTION_CHANNEL_ID((string)parameters.Item(0), (string)parameters.Item(1), (string)parameters.Item(2));
				case 5399: //WELRANO_CUSTOMER.FindByCUSTOMER_LIST_MAPS_without_DISTRIBUTION_CHANNEL_ID_2(string center_supplier_id, string partner_id)
					// center_supplier_id stays at Item(0) as in the three-argument MAPS variant,
					// while partner_id moves from Item(2) to Item(1).
					return global::CYVANIX.WELRANO_CUSTOMER.FindByCUSTOMER_LIST_MAPS_without_DISTRIBUTION_CHANNEL_ID_2((string)parameters.Item(0), (string)parameters.Item(1));
				case 5449: //WELRANO_CUSTOMER.Create()
					// Create, Update and Delete act on the passed instance and answer null. The
					// entity's own methods decide what each of these does; this dispatcher does
					// not check.
					__theObject.Create();
					return null;
				case 5563: //WELRANO_CUSTOMER.Update()
					__theObject.Update();
					return null;
				case 5677: //WELRANO_CUSTOMER.Delete()
					__theObject.Delete();
					return null;
				case 10745: //WELRANO_CUSTOMER.GetPendingObjects()
					return global::CYVANIX.WELRANO_CUSTOMER.GetPendingObjects();
				case 10747: //WELRANO_CUSTOMER.GetPendingObjects(char action)
					// Item(0) must be a boxed char; any other boxed type throws
					// InvalidCastException during unboxing.
					return global::CYVANIX.WELRANO_CUSTOMER.GetPendingObjects((char)parameters.Item(0));
				case 10750: //WELRANO_CUSTOMER.GetReplayPendingObjects()
					return global::CYVANIX.WELRANO_CUSTOMER.GetReplayPendingObjects();
				case 13943: //WELRANO_CUSTOMER IsNew
					return __theObject.IsNew;
				case 13944: //WELRANO_CUSTOMER IsDirty
					return __theObject.IsDirty;
				case 13945: //WELRANO_CUSTOMER IsDeleted
					return __theObject.IsDeleted;
				case 13946: //WELRANO_CUSTOMER Refresh()
					__theObject.Refresh();
					return null;
				case 13947: //WELRANO_CUSTOMER _pk()
					return __theObject._pk();
				case 13948: //WELRANO_CUSTOMER.IsPending()
					// IsPending, IsCreated and IsUpdated are read as properties and returned boxed
					// as object.
					return __theObject.IsPending;
				case 13949: //WELRANO_CUSTOMER.IsCreated()
					return __theObject.IsCreated;
				case 13950: //WELRANO_CUSTOMER.IsUpdated()
					return __theObject.IsUpdated;
				case 13951: //WELRANO_CUSTOMER.SubmitPending()
					__theObject.SubmitPending();
					return null;
				case 13952: //WELRANO_CUSTOMER.CancelPending()
					__theObject.CancelPending();
					return null;
				case 13953: //WELRANO_CUSTOMER.SubmitPendingOperations()
					// This is a static call on the customer class, so __theObject is not used for
					// this id or for CancelPendingOperations.
					global::CYVANIX.WELRANO_CUSTOMER.SubmitPendingOperations();
					return null;
				case 13954: //WELRANO_CUSTOMER.CancelPendingOperations()
					global::CYVANIX.WELRANO_CUSTOMER.CancelPendingOperations();
					return null;
				case 13955: //WELRANO_CUSTOMER.Save()
					// Save acts on the passed instance and answers null, like the other write
					// cases.
					__theObject.Save();
					return null;
				case 13956: //WELRANO_CUSTOMER.FindWithQuery(Query query)
					return global::CYVANIX.WELRANO_CUSTOMER.FindWithQuery((Query)parameters.Item(0));
				case 13958: //WELRANO_CUSTOMER.GetSize(Query query)
					// GetSize takes the same Query argument position as FindWithQuery, so one
					// ObjectList holding a single Query fits both ids.
					return global::CYVANIX.WELRANO_CUSTOMER.GetSize((Query)parameters.Item(0));
				default:
					// As in every overload, an unlisted id ends here and no entity member runs.
					throw new NoSuchOperationException(34000);
			}
		}
	}
}
