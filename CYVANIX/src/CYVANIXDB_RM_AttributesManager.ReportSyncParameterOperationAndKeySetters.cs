/*
 * Assigns one attribute of a persistence object from a boxed value, choosing the target property
 * by the integer id that AttributeMetaData.GetId() returns. Overloads are chosen by the
 * compile-time type of the object: synchronization-parameter objects, report pull-query objects,
 * operation objects, key and key-generator objects, personalization objects and local storage.
 * Each overload casts the value to the property's exact type and returns straight after the
 * assignment. Every overload throws NoSuchClassException(33000) for an id it has no case for. The
 * same id can mean different properties on different types, so callers must take ids from the
 * matching type's metadata.
 */
using System;
using Sybase.Reflection;
using Sybase.Persistence;

namespace CYVANIX
{
	using System;

	public partial class CYVANIXDB_RM_AttributesManager
	{
		public void SetValue(WELRANO_REPORT_CUSTOMER_BLOCKEDSynchronizationParameters __theObject, AttributeMetaData attribute, object value)
		{
			// The id is read once per call; a null attribute throws NullReferenceException here,
			// before the object is touched.
			int __attributeId = attribute.GetId();

			// Only id 0 is accepted for a synchronization-parameter object. A null value stores
			// null, and a non-string value makes the cast throw InvalidCastException.
			if (__attributeId == 0)
			{
				__theObject.PARTNER_ID = (string) value;
				return;
			}
			// An unknown id falls through to this throw, so a bad id never leaves the object
			// partly changed.
			throw new NoSuchClassException(33000);
		}

		/// <summary>
		/// Pull-query layout: ids 0 to 3 are Username, RemoteId, PARTNER_IDParam and Id. The
		/// following report pull-query overloads repeat this layout, and any id of 4 or above
		/// throws.
		/// </summary>
		public void SetValue(global::CYVANIX.intrnl.WELRANO_REPORT_CUSTOMER_BLOCKED_pull_pq __theObject, AttributeMetaData attribute, object value)
		{
			int __attributeId = attribute.GetId();

			switch (__attributeId)
			{
			case (int)0 :
				__theObject.Username = (string) value;
				return;

			case (int)1 :
				__theObject.RemoteId = (string) value;
				return;

			case (int)2 :
				__theObject.PARTNER_IDParam = (string) value;
				return;

			case (int)3 :
				// Id is a non-nullable long, so the value is unboxed through long? and then
				// .Value. A boxed long works and null throws InvalidOperationException. A boxed
				// int throws InvalidCastException because unboxing needs the exact type.
				__theObject.Id = ((long?) value).Value;
				return;
			default :
				throw new NoSuchClassException(33000);
			}
		}

		/// <summary>
		/// This is the same single-id layout as the customer-blocked parameters, writing
		/// PARTNER_ID.
		/// </summary>
		public void SetValue(WELRANO_REPORT_CUSTOMER_MONTH_RANKINGSynchronizationParameters __theObject, AttributeMetaData attribute, object value)
		{
			int __attributeId = attribute.GetId();

			if (__attributeId == 0)
			{
				__theObject.PARTNER_ID = (string) value;
				return;
			}
			throw new NoSuchClassException(33000);
		}

		/// <summary>
		/// This has the same four-id layout as the customer-blocked pull query.
		/// </summary>
		public void SetValue(global::CYVANIX.intrnl.WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pq __theObject, AttributeMetaData attribute, object value)
		{
			int __attributeId = attribute.GetId();

			switch (__attributeId)
			{
			case (int)0 :
				__theObject.Username = (string) value;
				return;

			case (int)1 :
				__theObject.RemoteId = (string) value;
				return;

			case (int)2 :
				__theObject.PARTNER_IDParam = (string) value;
				return;

			case (int)3 :
				__theObject.Id = ((long?) value).Value;
				return;
			default :
				throw new NoSuchClassException(33000);
			}
		}

		/// <summary>
		/// Single id 0 writes PARTNER_ID, as in the other report parameter setters.
		/// </summary>
		public void SetValue(WELRANO_REPORT_PRODUCT_MONTH_RANKINGSynchronizationParameters __theObject, AttributeMetaData attribute, object value)
		{
			int __attributeId = attribute.GetId();

			if (__attributeId == 0)
			{
				__theObject.PARTNER_ID = (string) value;
				return;
			}
			throw new NoSuchClassException(33000);
		}

		/// <summary>
		/// The four ids map as in the other report pull queries.
		/// </summary>
		public void SetValue(global::CYVANIX.intrnl.WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq __theObject, AttributeMetaData attribute, object value)
		{
			int __attributeId = attribute.GetId();

			switch (__attributeId)
			{
			case (int)0 :
				__theObject.Username = (string) value;
				return;

			case (int)1 :
				__theObject.RemoteId = (string) value;
				return;

			case (int)2 :
				__theObject.PARTNER_IDParam = (string) value;
				return;

			case (int)3 :
				__theObject.Id = ((long?) value).Value;
				return;
			default :
				throw new NoSuchClassException(33000);
			}
		}

		/// <summary>
		/// Id 0 is the only accepted id here too.
		/// </summary>
		public void SetValue(WELRANO_REPORT_PRODUCT_SALES_SUGGESTIONSynchronizationParameters __theObject, AttributeMetaData attribute, object value)
		{
			int __attributeId = attribute.GetId();

			if (__attributeId == 0)
			{
				__theObject.PARTNER_ID = (string) value;
				return;
			}
			throw new NoSuchClassException(33000);
		}

		/// <summary>
		/// The ids and casts match the other report pull-query overloads.
		/// </summary>
		public void SetValue(global::CYVANIX.intrnl.WELRANO_REPORT_PRODUCT_SALES_SUGGESTION_pull_pq __theObject, AttributeMetaData attribute, object value)
		{
			int __attributeId = attribute.GetId();

			switch (__attributeId)
			{
			case (int)0 :
				__theObject.Username = (string) value;
				return;

			case (int)1 :
				__theObject.RemoteId = (string) value;
				return;

			case (int)2 :
				__theObject.PARTNER_IDParam = (string) value;
				return;

			case (int)3 :
				__theObject.Id = ((long?) value).Value;
				return;
			default :
				throw new NoSuchClassException(33000);
			}
		}

		/// <summary>
		/// Single-id parameter setter for returns, writing PARTNER_ID.
		/// </summary>
		public void SetValue(WELRANO_RETURNSSynchronizationParameters __theObject, AttributeMetaData attribute, object value)
		{
			int __attributeId = attribute.GetId();

			if (__attributeId == 0)
			{
				__theObject.PARTNER_ID = (string) value;
				return;
			}
			throw new NoSuchClassException(33000);
		}

		/// <summary>
		/// Same four-id pull-query layout, with PARTNER_IDParam at id 2.
		/// </summary>
		public void SetValue(global::CYVANIX.intrnl.WELRANO_RETURNS_pull_pq __theObject, AttributeMetaData attribute, object value)
		{
			int __attributeId = attribute.GetId();

			switch (__attributeId)
			{
			case (int)0 :
				__theObject.Username = (string) value;
				return;

			case (int)1 :
				__theObject.RemoteId = (string) value;
				return;

			case (int)2 :
				__theObject.PARTNER_IDParam = (string) value;
				return;

			case (int)3 :
				__theObject.Id = ((long?) value).Value;
				return;
			default :
				throw new NoSuchClassException(33000);
			}
		}

		/// <summary>
		/// Unlike the report setters, id 0 here writes SALES_ORGANIZATION_ID instead of PARTNER_ID.
		/// </summary>
		public void SetValue(WELRANO_SALES_SUGGESTIONSynchronizationParameters __theObject, AttributeMetaData attribute, object value)
		{
			int __attributeId = attribute.GetId();

			if (__attributeId == 0)
			{
				__theObject.SALES_ORGANIZATION_ID = (string) value;
				return;
			}
			throw new NoSuchClassException(33000);
		}

		public void SetValue(global::CYVANIX.intrnl.WELRANO_SALES_SUGGESTION_pull_pq __theObject, AttributeMetaData attribute, object value)
		{
			int __attributeId = attribute.GetId();

			switch (__attributeId)
			{
			case (int)0 :
				__theObject.Username = (string) value;
				return;

			case (int)1 :
				__theObject.RemoteId = (string) value;
				return;

			case (int)2 :
				// Id 2 targets SALES_ORGANIZATION_IDParam on this pull query, matching the
				// parameter object above.
				__theObject.SALES_ORGANIZATION_IDParam = (string) value;
				return;

			case (int)3 :
				__theObject.Id = ((long?) value).Value;
				return;
			default :
				throw new NoSuchClassException(33000);
			}
		}

		/// <summary>
		/// Order operation setter. Ids 0 to 35 assign header fields and child lists, id 38 assigns
		/// Id, and 20001 to 20006 assign pending and replay bookkeeping. Ids 36 and 37 have no case
		/// and throw. A switch matches by value, so the case order has no effect.
		/// </summary>
		public void SetValue(WELRANO_ORDEROtherOperation __theObject, AttributeMetaData attribute, object value)
		{
			int __attributeId = attribute.GetId();

			switch (__attributeId)
			{
			case (int)0 :
				// decimal? accepts null, which leaves the discount empty. A boxed double or int
				// throws InvalidCastException, because unboxing to decimal needs an exact decimal.
				__theObject.DISCOUNT_CUSTOMER = (decimal?) value;
				return;

			case (int)1 :
				__theObject.CENTER_SUPPLIER_ID = (string) value;
				return;

			case (int)2 :
				__theObject.PRICE_LIST_ID = (string) value;
				return;

			case (int)3 :
				__theObject.CUSTOMER_RECEIVER_ID = (string) value;
				return;

			case (int)4 :
				__theObject.CUSTOMER_ID = (string) value;
				return;

			case (int)5 :
				__theObject.TYPE_ORDER = (string) value;
				return;

			case (int)6 :
				__theObject.DISCOUNT_PRICE_LIST = (decimal?) value;
				return;

			case (int)7 :
				__theObject.TYPE_DOCUMENT = (string) value;
				return;

			case (int)8 :
				__theObject.SHIPPING = (string) value;
				return;

			case (int)9 :
				__theObject.DISCOUNT_PAYMENT_CONDITION = (decimal?) value;
				return;

			case (int)10 :
				__theObject.DISTRIBUTION_CHANNEL_ID = (string) value;
				return;

			case (int)11 :
				__theObject.CREATED_BY = (string) value;
				return;

			case (int)12 :
				__theObject.ORDER_INTERNAL_NUMBER = (string) value;
				return;

			case (int)13 :
				__theObject.DISCOUNT_BONUS = (decimal?) value;
				return;

			case (int)14 :
				// This is a reference cast, so null passes through and an object of any other type
				// throws InvalidCastException.
				__theObject.ORDER_HEADER_INX = (WELRANO_ORDER_HEADER_INX) value;
				return;

			case (int)15 :
				__theObject.ORDER_ID_REF = (string) value;
				return;

			case (int)16 :
				__theObject.DISCOUNT_FREE = (decimal?) value;
				return;

			case (int)17 :
				__theObject.BUSINESS_SECTOR_ID = (string) value;
				return;

			case (int)18 :
				__theObject.DISCOUNT_GROUP_PRICE = (decimal?) value;
				return;

			case (int)19 :
				__theObject.REASON = (string) value;
				return;

			case (int)20 :
				__theObject.SHIPPING_VALUE = (decimal?) value;
				return;

			case (int)21 :
				__theObject.I_PACKAGE = (string) value;
				return;

			case (int)22 :
				// DateTime? accepts null as well as a boxed DateTime.
				__theObject.DATE_CREATION = (DateTime?) value;
				return;

			case (int)23 :
				__theObject.PAYMENT_CONDITION_ID = (string) value;
				return;

			case (int)24 :
				__theObject.MOBILE_ID = (string) value;
				return;

			case (int)25 :
				__theObject.SALES_ORGANIZATION_ID = (string) value;
				return;

			case (int)26 :
				__theObject.DATE_ESTIMATE_BILLING = (DateTime?) value;
				return;

			case (int)27 :
				__theObject.ORDER_HEADER_IN = (WELRANO_ORDER_HEADER_IN) value;
				return;

			case (int)28 :
				// Generic lists are invariant, so the value must be exactly GenericList of
				// WELRANO_ORDER_CONDITIONS_IN. A list of another element type throws
				// InvalidCastException.
				__theObject.ORDER_CONDITIONS_IN = (Sybase.Collections.GenericList<global::CYVANIX.WELRANO_ORDER_CONDITIONS_IN>) value;
				return;

			case (int)29 :
				__theObject.ORDER_SCHEDULES_INX = (Sybase.Collections.GenericList<global::CYVANIX.WELRANO_ORDER_SCHEDULES_INX>) value;
				return;

			case (int)30 :
				__theObject.ORDER_SCHEDULES_IN = (Sybase.Collections.GenericList<global::CYVANIX.WELRANO_ORDER_SCHEDULES_IN>) value;
				return;

			case (int)31 :
				__theObject.ORDER_TEXT = (Sybase.Collections.GenericList<global::CYVANIX.WELRANO_ORDER_TEXT_IN>) value;
				return;

			case (int)32 :
				__theObject.ORDER_ITEMS_IN = (Sybase.Collections.GenericList<global::CYVANIX.WELRANO_ORDER_ITEMS_IN>) value;
				return;

			case (int)33 :
				__theObject.ORDER_CONDITIONS_INX = (Sybase.Collections.GenericList<global::CYVANIX.WELRANO_ORDER_CONDITIONS_INX>) value;
				return;

			case (int)34 :
				__theObject.ORDER_PARTNERS = (Sybase.Collections.GenericList<global::CYVANIX.WELRANO_ORDER_PARTNERS>) value;
				return;

			case (int)35 :
				__theObject.ORDER_ITEMS_INX = (Sybase.Collections.GenericList<global::CYVANIX.WELRANO_ORDER_ITEMS_INX>) value;
				return;

			case (int)20001 :
				// Unboxing null to bool throws NullReferenceException, so the flag ids need a real
				// boxed bool.
				__theObject.Pending = (bool) value;
				return;

			case (int)20002 :
				// Only a boxed char is accepted; a one-character string throws
				// InvalidCastException.
				__theObject.PendingChange = (char) value;
				return;

			case (int)20005 :
				// The replay counters use the same long? unboxing as Id, so null throws
				// InvalidOperationException.
				__theObject.ReplayPending = ((long?) value).Value;
				return;

			case (int)20006 :
				__theObject.ReplayFailure = ((long?) value).Value;
				return;

			// The id for Id differs by operation type: 38 here, 20 for customer, 4 for contact and
			// 6 for operation. Callers therefore cannot assume a fixed id for it.
			case (int)38 :
				__theObject.Id = ((long?) value).Value;
				return;

			case (int)20004 :
				__theObject.ReplayCounter = ((long?) value).Value;
				return;

			case (int)20003 :
				__theObject.DisableSubmit = (bool) value;
				return;
			default :
				throw new NoSuchClassException(33000);
			}
		}

		/// <summary>
		/// Customer operation setter. Ids 0 to 17 are string fields, id 20 is Id, and 20001 to
		/// 20006 are bookkeeping. Ids 18 and 19 throw.
		/// </summary>
		public void SetValue(WELRANO_CUSTOMEROtherOperation __theObject, AttributeMetaData attribute, object value)
		{
			int __attributeId = attribute.GetId();

			switch (__attributeId)
			{
			case (int)0 :
				__theObject.PARTNER_ID = (string) value;
				return;

			case (int)1 :
				__theObject.PARTNER_AUX_ID = (string) value;
				return;

			case (int)2 :
				__theObject.CENTER_SUPPLIER_ID = (string) value;
				return;

			case (int)3 :
				__theObject.CONTACT_NAME = (string) value;
				return;

			case (int)4 :
				__theObject.IS_CONTRACT = (string) value;
				return;

			case (int)5 :
				__theObject.NAME_COMPANY = (string) value;
				return;

			case (int)6 :
				__theObject.ADDRESS_REGION_UF = (string) value;
				return;

			case (int)7 :
				__theObject.MOBILE_ID = (string) value;
				return;

			case (int)8 :
				__theObject.SALES_ORGANIZATION_ID = (string) value;
				return;

			case (int)9 :
				__theObject.PHONE = (string) value;
				return;

			case (int)10 :
				__theObject.DISTRIBUTION_CHANNEL_ID = (string) value;
				return;

			case (int)11 :
				__theObject.EMAIL_XML = (string) value;
				return;

			case (int)12 :
				__theObject.CREATED_BY = (string) value;
				return;

			case (int)13 :
				__theObject.EMAIL_PRINCIPAL = (string) value;
				return;

			case (int)14 :
				__theObject.GROUP_PRICE_ID = (string) value;
				return;

			case (int)15 :
				__theObject.NAME_BRAND = (string) value;
				return;

			case (int)16 :
				__theObject.CNPJ = (string) value;
				return;

			case (int)17 :
				__theObject.BUSINESS_SECTOR_ID = (string) value;
				return;

			case (int)20001 :
				__theObject.Pending = (bool) value;
				return;

			case (int)20002 :
				__theObject.PendingChange = (char) value;
				return;

			case (int)20005 :
				__theObject.ReplayPending = ((long?) value).Value;
				return;

			case (int)20006 :
				__theObject.ReplayFailure = ((long?) value).Value;
				return;

			case (int)20 :
				__theObject.Id = ((long?) value).Value;
				return;

			case (int)20004 :
				__theObject.ReplayCounter = ((long?) value).Value;
				return;

			case (int)20003 :
				__theObject.DisableSubmit = (bool) value;
				return;
			default :
				throw new NoSuchClassException(33000);
			}
		}

		/// <summary>
		/// Contact operation setter. Id 0 is P_DELETE, id 1 is the contact list and id 4 is Id. Ids
		/// 2 and 3 throw.
		/// </summary>
		public void SetValue(WELRANO_CUSTOMER_CONTACTOtherOperation __theObject, AttributeMetaData attribute, object value)
		{
			int __attributeId = attribute.GetId();

			switch (__attributeId)
			{
			case (int)0 :
				__theObject.P_DELETE = (string) value;
				return;

			case (int)1 :
				__theObject.GT_CONTATO = (Sybase.Collections.GenericList<global::CYVANIX.WELRANO_CUSTOMER_CONTACT_IN>) value;
				return;

			case (int)20001 :
				__theObject.Pending = (bool) value;
				return;

			case (int)20002 :
				__theObject.PendingChange = (char) value;
				return;

			case (int)20005 :
				__theObject.ReplayPending = ((long?) value).Value;
				return;

			case (int)20006 :
				__theObject.ReplayFailure = ((long?) value).Value;
				return;

			case (int)4 :
				__theObject.Id = ((long?) value).Value;
				return;

			case (int)20004 :
				__theObject.ReplayCounter = ((long?) value).Value;
				return;

			case (int)20003 :
				__theObject.DisableSubmit = (bool) value;
				return;
			default :
				throw new NoSuchClassException(33000);
			}
		}

		/// <summary>
		/// Operation setter. Ids 0 to 3 are the type, mobile id and two lists, and id 6 is Id. Ids
		/// 4 and 5 throw.
		/// </summary>
		public void SetValue(WELRANO_OPERATIONOtherOperation __theObject, AttributeMetaData attribute, object value)
		{
			int __attributeId = attribute.GetId();

			switch (__attributeId)
			{
			case (int)0 :
				__theObject.OPERATION_TYPE = (string) value;
				return;

			case (int)1 :
				__theObject.MOBILE_ID = (string) value;
				return;

			case (int)2 :
				__theObject.OPERATION_PARAM_IN = (Sybase.Collections.GenericList<global::CYVANIX.WELRANO_OPERATION_PARAM_IN>) value;
				return;

			case (int)3 :
				__theObject.OPERATION_TABLE_IN = (Sybase.Collections.GenericList<global::CYVANIX.WELRANO_OPERATION_TABLE_IN>) value;
				return;

			case (int)20001 :
				__theObject.Pending = (bool) value;
				return;

			case (int)20002 :
				__theObject.PendingChange = (char) value;
				return;

			case (int)20005 :
				__theObject.ReplayPending = ((long?) value).Value;
				return;

			case (int)20006 :
				__theObject.ReplayFailure = ((long?) value).Value;
				return;

			case (int)6 :
				__theObject.Id = ((long?) value).Value;
				return;

			case (int)20004 :
				__theObject.ReplayCounter = ((long?) value).Value;
				return;

			case (int)20003 :
				__theObject.DisableSubmit = (bool) value;
				return;
			default :
				throw new NoSuchClassException(33000);
			}
		}

		/// <summary>
		/// All four ids, 0 to 3, hold strings, so null is accepted for each part of the name.
		/// </summary>
		public void SetValue(KeyPackageName __theObject, AttributeMetaData attribute, object value)
		{
			int __attributeId = attribute.GetId();

			switch (__attributeId)
			{
			case (int)0 :
				__theObject.Key_name = (string) value;
				return;

			case (int)1 :
				__theObject.Package_name = (string) value;
				return;

			case (int)2 :
				__theObject.User_name = (string) value;
				return;

			case (int)3 :
				__theObject.Domain_name = (string) value;
				return;
			default :
				throw new NoSuchClassException(33000);
			}
		}

		/// <summary>
		/// Only ids 0, 1 and 3 are handled. Id 2 has no case and throws like any unknown id.
		/// </summary>
		public void SetValue(PersonalizationParameters __theObject, AttributeMetaData attribute, object value)
		{
			int __attributeId = attribute.GetId();

			switch (__attributeId)
			{
			case (int)0 :
				__theObject.ListSessionPK = (Sybase.Collections.GenericList<global::CYVANIX.SessionPersonalization>) value;
				return;

			case (int)1 :
				__theObject.Username = (string) value;
				return;

			case (int)3 :
				__theObject.Password = (string) value;
				return;
			default :
				throw new NoSuchClassException(33000);
			}
		}

		public void SetValue(SessionPersonalization __theObject, AttributeMetaData attribute, object value)
		{
			int __attributeId = attribute.GetId();

			switch (__attributeId)
			{
			case (int)0 :
				__theObject.Key_name = (string) value;
				return;

			case (int)1 :
				__theObject.Value = (string) value;
				return;

			case (int)2 :
				__theObject.User_defined = (bool) value;
				return;

			case (int)3 :
				// This assigns the static ListSessionPK on the SessionPersonalization type, so the
				// list is shared by every instance and __theObject itself is not changed.
				SessionPersonalization.ListSessionPK = (Sybase.Collections.GenericList<global::CYVANIX.SessionPersonalization>) value;
				return;
			default :
				throw new NoSuchClassException(33000);
			}
		}

		/// <summary>
		/// FirstId, LastId, NextId and BatchId unbox through long?, so null throws for them, while
		/// RemoteId (id 3) accepts null.
		/// </summary>
		public void SetValue(KeyGenerator __theObject, AttributeMetaData attribute, object value)
		{
			int __attributeId = attribute.GetId();

			switch (__attributeId)
			{
			case (int)0 :
				__theObject.FirstId = ((long?) value).Value;
				return;

			case (int)1 :
				__theObject.LastId = ((long?) value).Value;
				return;

			case (int)2 :
				__theObject.NextId = ((long?) value).Value;
				return;

			case (int)3 :
				__theObject.RemoteId = (string) value;
				return;

			case (int)4 :
				__theObject.BatchId = ((long?) value).Value;
				return;
			default :
				throw new NoSuchClassException(33000);
			}
		}

		/// <summary>
		/// In this key type RemoteId is id 0 and BatchId is id 1, whereas in KeyGenerator they are
		/// ids 3 and 4.
		/// </summary>
		public void SetValue(KeyGeneratorPK __theObject, AttributeMetaData attribute, object value)
		{
			int __attributeId = attribute.GetId();

			switch (__attributeId)
			{
			case (int)0 :
				__theObject.RemoteId = (string) value;
				return;

			case (int)1 :
				__theObject.BatchId = ((long?) value).Value;
				return;
			default :
				throw new NoSuchClassException(33000);
			}
		}

		/// <summary>
		/// Same five-id layout and casts as KeyGenerator.
		/// </summary>
		public void SetValue(LocalKeyGenerator __theObject, AttributeMetaData attribute, object value)
		{
			int __attributeId = attribute.GetId();

			switch (__attributeId)
			{
			case (int)0 :
				__theObject.FirstId = ((long?) value).Value;
				return;

			case (int)1 :
				__theObject.LastId = ((long?) value).Value;
				return;

			case (int)2 :
				__theObject.NextId = ((long?) value).Value;
				return;

			case (int)3 :
				__theObject.RemoteId = (string) value;
				return;

			case (int)4 :
				__theObject.BatchId = ((long?) value).Value;
				return;
			default :
				throw new NoSuchClassException(33000);
			}
		}

		/// <summary>
		/// Same two-id layout as KeyGeneratorPK: RemoteId is 0 and BatchId is 1.
		/// </summary>
		public void SetValue(LocalKeyGeneratorPK __theObject, AttributeMetaData attribute, object value)
		{
			int __attributeId = attribute.GetId();

			switch (__attributeId)
			{
			case (int)0 :
				__theObject.RemoteId = (string) value;
				return;

			case (int)1 :
				__theObject.BatchId = ((long?) value).Value;
				return;
			default :
				throw new NoSuchClassException(33000);
			}
		}

		/// <summary>
		/// VarValue is id 0 and VarName is id 1. Both are strings, so null is stored as is.
		/// </summary>
		public void SetValue(global::CYVANIX.intrnl.LocalStorage __theObject, AttributeMetaData attribute, object value)
		{
			int __attributeId = attribute.GetId();

			switch (__attributeId)
			{
			case (int)0 :
				__theObject.VarValue = (string) value;
				return;

			case (int)1 :
				__theObject.VarName = (string) value;
				return;
			default :
				throw new NoSuchClassException(33000);
			}
		}
	}

}
