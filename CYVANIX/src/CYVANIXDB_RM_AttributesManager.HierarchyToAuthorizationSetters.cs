/*
 * Writes one value into one field of a data object, picking the field by a numeric attribute id,
 * for twelve object types through SetValue overloads that all follow one pattern. The caller
 * passes the object, an AttributeMetaData whose GetId() selects the field, and the value boxed as
 * object. The object's compile-time type picks the overload, and each overload reads the id
 * against that type's own numbering. The value is cast straight to the field's exact type with no
 * conversion. Ids 20001–20006 set the same bookkeeping fields on the five types that have them,
 * and any id a switch does not list throws NoSuchClassException with code 33000.
 */
using System;
using System.Security.Permissions;

using Sybase.Collections;
using Sybase.Reflection;

namespace CYVANIX
{
	public partial class CYVANIXDB_RM_AttributesManager
	{
		#region SETVALUE_METHODS
		/// <summary>
		/// Sets one field of a WELRANO_HIERARCHY. Ids 0–6 map to its string fields, 9 to
		/// SurrogateKey, and 20001–20006 to the bookkeeping fields. Ids 7 and 8, like any other
		/// unlisted id, reach default and throw. A null value is accepted for the string fields
		/// because a reference cast passes null through, but it is rejected for the bool, char and
		/// long fields.
		/// </summary>
		public void SetValue(WELRANO_HIERARCHY __theObject, AttributeMetaData attribute, System.Object value)
		{
			// GetId() is evaluated once. The case labels can appear in any order, but each id may
			// appear only once in a switch, so a new field needs an id that this method does not
			// already use.
			switch(attribute.GetId())
			{		
				case 0 :	
					// (string)value is a reference cast: null stores null, while a boxed
					// non-string such as the int 5 throws InvalidCastException before anything is
					// assigned, so the object keeps its old value.
					__theObject.PARTNER_ID = (string)value;
					break;	
				case 1 :	
					__theObject.SALES_ORGANIZATION_ID = (string)value;
					break;	
				case 2 :	
					__theObject.DISTR_CHANNEL = (string)value;
					break;	
				case 3 :	
					__theObject.DIVISION = (string)value;
					break;	
				case 4 :	
					__theObject.PARTNER_PARENT_ID = (string)value;
					break;	
				case 5 :	
					__theObject.PARTNER_CHILDREN_ID = (string)value;
					break;	
				case 6 :	
					__theObject.SYNC_DESCENDENT = (string)value;
					break;	
				case 20001 :	
					// Unboxing to bool needs a boxed bool exactly: null throws
					// NullReferenceException, and a boxed int 1 throws InvalidCastException
					// instead of becoming true.
					__theObject.Pending = (bool)value;
					break;	
				case 20002 :	
					// PendingChange takes a single boxed char, so a string of length one is not
					// accepted and throws InvalidCastException.
					__theObject.PendingChange = (char)value;
					break;	
				case 20005 :	
					// The two-step cast first unboxes into long?, which lets null through, and
					// then converts to long, which throws InvalidOperationException when no value
					// is held. So null fails at the second step, not at the unboxing. A boxed int
					// such as 5 still throws InvalidCastException, because only a boxed long
					// unboxes into long?.
					__theObject.ReplayPending = (long)((long?)value);
					break;	
				case 20006 :	
					__theObject.ReplayFailure = (long)((long?)value);
					break;	
				case 9 :	
					// SurrogateKey is at id 9 here, but its id differs by type: 18 for incidents,
					// 79 for orders and 2 for price groups. An id taken from one type's metadata
					// therefore cannot be reused with another overload.
					__theObject.SurrogateKey = (long)((long?)value);
					break;	
				case 20004 :	
					// ReplayCounter at 20004 uses the same long? route as ReplayPending and
					// ReplayFailure, so all three reject null with InvalidOperationException.
					__theObject.ReplayCounter = (long)((long?)value);
					break;	
				case 20003 :	
					__theObject.DisableSubmit = (bool)value;
					break;	
				default :
					// Every unlisted id ends here, including the gaps 7 and 8. No assignment has
					// run at this point, so the object is left unchanged when the exception is
					// thrown.
					throw new NoSuchClassException(33000);
			}
		}
		#endregion

		#region SETVALUE_METHODS
		/// <summary>
		/// Sets one field of a WELRANO_INCIDENT. Ids 0–15 cover its own fields, 18 is SurrogateKey,
		/// and 20001–20006 are the shared bookkeeping fields; ids 16 and 17 are unlisted and throw.
		/// An id can name a different field than in the hierarchy overload: for example, 0 is
		/// INCIDENT_ID here but PARTNER_ID there.
		/// </summary>
		public void SetValue(WELRANO_INCIDENT __theObject, AttributeMetaData attribute, System.Object value)
		{
			switch(attribute.GetId())
			{		
				case 0 :	
					__theObject.INCIDENT_ID = (string)value;
					break;	
				case 1 :	
					__theObject.PARTNER_ID = (string)value;
					break;	
				case 2 :	
					__theObject.CUSTOMER_ID = (string)value;
					break;	
				case 3 :	
					__theObject.SALES_ORGANIZATION_ID = (string)value;
					break;	
				case 4 :	
					__theObject.SALES_OFFICE_ID = (string)value;
					break;	
				case 5 :	
					__theObject.SALES_TEAM_ID = (string)value;
					break;	
				case 6 :	
					// DATE_INSERT is nullable, so a null value clears it. A boxed DateTime unboxes
					// into DateTime? directly, while a date held as a string throws
					// InvalidCastException.
					__theObject.DATE_INSERT = (DateTime?)value;
					break;	
				case 7 :	
					__theObject.DATE_UPDATE = (DateTime?)value;
					break;	
				case 8 :	
					__theObject.TYPE = (string)value;
					break;	
				case 9 :	
					__theObject.SUBTYPE = (string)value;
					break;	
				case 10 :	
					__theObject.INVOICE_DOCUMENT = (string)value;
					break;	
				case 11 :	
					__theObject.INVOICE_RETURN = (string)value;
					break;	
				case 12 :	
					__theObject.SOLUTION = (string)value;
					break;	
				case 13 :	
					__theObject.MOBILE_ID = (string)value;
					break;	
				case 14 :	
					__theObject.STATUS = (string)value;
					break;	
				case 15 :	
					__theObject.SUBJECT = (string)value;
					break;	
				case 20001 :	
					__theObject.Pending = (bool)value;
					break;	
				case 20002 :	
					__theObject.PendingChange = (char)value;
					break;	
				case 20005 :	
					__theObject.ReplayPending = (long)((long?)value);
					break;	
				case 20006 :	
					__theObject.ReplayFailure = (long)((long?)value);
					break;	
				// SurrogateKey is at 18 here, after the gap at 16 and 17, and it rejects null the
				// same way as the replay fields.
				case 18 :	
					__theObject.SurrogateKey = (long)((long?)value);
					break;	
				case 20004 :	
					__theObject.ReplayCounter = (long)((long?)value);
					break;	
				case 20003 :	
					__theObject.DisableSubmit = (bool)value;
					break;	
				default :
					throw new NoSuchClassException(33000);
			}
		}
		#endregion

		#region SETVALUE_METHODS
		/// <summary>
		/// Sets one field of a WELRANO_INVOICE_DOCUMENT, using ids 0–57 with no gaps and
		/// SurrogateKey last at 57. This type has no 20001–20006 cases, so asking it for Pending or
		/// ReplayCounter ends in the default throw.
		/// </summary>
		public void SetValue(WELRANO_INVOICE_DOCUMENT __theObject, AttributeMetaData attribute, System.Object value)
		{
			switch(attribute.GetId())
			{		
				case 0 :	
					__theObject.INVOICE_DOCUMENT_ID = (string)value;
					break;	
				case 1 :	
					__theObject.ORDER_ID = (string)value;
					break;	
				case 2 :	
					__theObject.PARTNER_ID = (string)value;
					break;	
				case 3 :	
					__theObject.DATE_EMISSION = (DateTime?)value;
					break;	
				case 4 :	
					// Decimal fields unbox, so only a boxed decimal works. For example, 1234.5m is
					// stored as is, while the double 1234.5 or the int 1234 throws
					// InvalidCastException. Null throws NullReferenceException because VALUE_TOTAL
					// is not nullable.
					__theObject.VALUE_TOTAL = (decimal)value;
					break;	
				case 5 :	
					__theObject.DATE_DELIVERY = (DateTime?)value;
					break;	
				case 6 :	
					__theObject.HOUR_DELIVERY = (string)value;
					break;	
				case 7 :	
					__theObject.DATE_DISPATCHED = (DateTime?)value;
					break;	
				case 8 :	
					__theObject.CUSTOMER_ID = (string)value;
					break;	
				case 9 :	
					__theObject.SALES_ORGANIZATION_ID = (string)value;
					break;	
				case 10 :	
					__theObject.DISTRIBUTION_CHANNEL_ID = (string)value;
					break;	
				case 11 :	
					__theObject.BUSINESS_SECTOR_ID = (string)value;
					break;	
				case 12 :	
					__theObject.OBSERVATION = (string)value;
					break;	
				case 13 :	
					__theObject.CFOP_CODE = (string)value;
					break;	
				case 14 :	
					__theObject.CFOP_NAME = (string)value;
					break;	
				case 15 :	
					__theObject.ORDER_TYPE_DOCUMENT = (string)value;
					break;	
				case 16 :	
					__theObject.SUPPLIER_CNPJ = (string)value;
					break;	
				case 17 :	
					__theObject.SUPPLIER_STATE_REGISTRATION = (string)value;
					break;	
				case 18 :	
					__theObject.SUPPLIER_UF = (string)value;
					break;	
				case 19 :	
					__theObject.DELIVERY_ADDRESS = (string)value;
					break;	
				case 20 :	
					__theObject.DELIVERY_NEIGHBORHOOD = (string)value;
					break;	
				case 21 :	
					__theObject.DELIVERY_ZIPCODE = (string)value;
					break;	
				case 22 :	
					__theObject.DELIVERY_CITY = (string)value;
					break;	
				case 23 :	
					__theObject.DELIVERY_UF = (string)value;
					break;	
				case 24 :	
					__theObject.ORDER_TYPE_DOCUMENT_DESC = (string)value;
					break;	
				case 25 :	
					__theObject.BILLING_ADDRESS = (string)value;
					break;	
				case 26 :	
					// DISCOUNT, OTHER_EXPENSES and the tax and value fields below follow the same
					// rule, so a caller holding a double or int must convert it to decimal before
					// boxing it.
					__theObject.DISCOUNT = (decimal)value;
					break;	
				case 27 :	
					__theObject.OTHER_EXPENSES = (decimal)value;
					break;	
				case 28 :	
					__theObject.FIELD_AUX_1 = (string)value;
					break;	
				case 29 :	
					__theObject.FIELD_AUX_2 = (string)value;
					break;	
				case 30 :	
					__theObject.FIELD_AUX_3 = (string)value;
					break;	
				case 31 :	
					__theObject.CUBAGE = (decimal)value;
					break;	
				case 32 :	
					__theObject.ICMS_BASE = (decimal)value;
					break;	
				case 33 :	
					__theObject.ICMS_VALUE = (decimal)value;
					break;	
				case 34 :	
					__theObject.ICMS_ALIQUOT = (decimal)value;
					break;	
				case 35 :	
					__theObject.IPI_ALIQUOT = (decimal)value;
					break;	
				case 36 :	
					__theObject.IPI_VALUE = (decimal)value;
					break;	
				case 37 :	
					__theObject.QUANTITY_BILLED = (decimal)value;
					break;	
				case 38 :	
					__theObject.SHIPPING_AUX = (string)value;
					break;	
				case 39 :	
					__theObject.SHIPPING_VALUE = (decimal)value;
					break;	
				case 40 :	
					__theObject.ST_ALIQUOT = (decimal)value;
					break;	
				case 41 :	
					__theObject.ST_BASE = (decimal)value;
					break;	
				case 42 :	
					__theObject.ST_VALUE = (decimal)value;
					break;	
				case 43 :	
					__theObject.VALUE_TOTAL_2 = (decimal)value;
					break;	
				case 44 :	
					__theObject.PARTNER_TYPE = (string)value;
					break;	
				case 45 :	
					__theObject.CUSTOMER_NAME = (string)value;
					break;	
				case 46 :	
					__theObject.ORDER_INTERNAL_NUMBER = (string)value;
					break;	
				case 47 :	
					__theObject.QUANTITY_VOLUME = (decimal)value;
					break;	
				case 48 :	
					// PERIOD is a nullable DateTime like the other dates in this method, so null
					// clears it instead of throwing.
					__theObject.PERIOD = (DateTime?)value;
					break;	
				case 49 :	
					__theObject.HIERARCHY = (string)value;
					break;	
				case 50 :	
					__theObject.PAYMENT_CONDITION_ID = (string)value;
					break;	
				case 51 :	
					__theObject.REDUCTION_VALUE = (decimal)value;
					break;	
				case 52 :	
					__theObject.VALUE_AUX_1 = (decimal)value;
					break;	
				case 53 :	
					__theObject.VALUE_AUX_2 = (decimal)value;
					break;	
				case 54 :	
					__theObject.VALUE_AUX_3 = (decimal)value;
					break;	
				case 55 :	
					__theObject.TYPE_SYNC = (string)value;
					break;	
				case 56 :	
					__theObject.PARTNER_CHILDREN_ID = (string)value;
					break;	
				case 57 :	
					// SurrogateKey at 57 is the highest id this method handles, so any larger id,
					// including the bookkeeping ids, falls to the default throw below.
					__theObject.SurrogateKey = (long)((long?)value);
					break;	
				default :
					throw new NoSuchClassException(33000);
			}
		}
		#endregion

		#region SETVALUE_METHODS
		/// <summary>
		/// Sets one field of a WELRANO_MESSAGE, using ids 0–11 with SurrogateKey at 11 and no
		/// bookkeeping ids.
		/// </summary>
		public void SetValue(WELRANO_MESSAGE __theObject, AttributeMetaData attribute, System.Object value)
		{
			switch(attribute.GetId())
			{		
				case 0 :	
					__theObject.MESSAGE_ID = (string)value;
					break;	
				case 1 :	
					__theObject.SALES_ORGANIZATION_ID = (string)value;
					break;	
				case 2 :	
					__theObject.PARTNER_ID = (string)value;
					break;	
				case 3 :	
					// MESSAGE_DATE is a non-nullable DateTime, so the value goes through DateTime?
					// first. A boxed DateTime is stored, and null throws InvalidOperationException
					// at the conversion rather than NullReferenceException at the unboxing.
					__theObject.MESSAGE_DATE = (DateTime)((DateTime?)value);
					break;	
				case 4 :	
					// MESSAGE_HOUR is set the same way and also holds a full DateTime, so an hour
					// given as a TimeSpan or a string throws InvalidCastException.
					__theObject.MESSAGE_HOUR = (DateTime)((DateTime?)value);
					break;	
                case 5:
					__theObject.TYPE = (string)value;
					break;	
                case 6:
					__theObject.TITLE = (string)value;
					break;	
				case 7 :	
					__theObject.DOCUMENT_ZMV_ID = (string)value;
					break;	
				case 8 :	
					__theObject.DOCUMENT_ZMI_ID = (string)value;
					break;	
				case 9 :	
					__theObject.DOCUMENT_ZMV_VERSION = (string)value;
					break;	
				case 10 :	
					__theObject.DOCUMENT_ZMI_VERSION = (string)value;
					break;	
				case 11 :	
					// SurrogateKey at 11 closes this switch; ids 12 and above all throw.
					__theObject.SurrogateKey = (long)((long?)value);
					break;	
				default :
					throw new NoSuchClassException(33000);
			}
		}
		#endregion

		#region SETVALUE_METHODS
		/// <summary>
		/// Sets one field of a WELRANO_ORDER, the largest switch here. Ids 0–76 cover its own
		/// fields, 79 is SurrogateKey, and 20001–20006 are the bookkeeping fields; 77 and 78 are
		/// unlisted and throw. Most numeric fields are non-nullable decimals and must arrive as
		/// boxed decimals, while DATE_CREATION, DATE_ESTIMATE_BILLING and PERIOD are nullable
		/// dates.
		/// </summary>
		public void SetValue(WELRANO_ORDER __theObject, AttributeMetaData attribute, System.Object value)
		{
			switch(attribute.GetId())
			{		
				case 0 :	
					__theObject.CUSTOMER_ID = (string)value;
					break;	
				case 1 :	
					__theObject.CUSTOMER_NAME = (string)value;
					break;	
				case 2 :	
					__theObject.ORDER_ID = (string)value;
					break;	
				case 3 :	
					__theObject.DATE_CREATION = (DateTime?)value;
					break;	
				case 4 :	
					__theObject.TYPE_DOCUMENT = (string)value;
					break;	
				case 5 :	
					__theObject.SALES_ORGANIZATION_ID = (string)value;
					break;	
				case 6 :	
					__theObject.DISTRIBUTION_CHANNEL_ID = (string)value;
					break;	
				case 7 :	
					__theObject.BUSINESS_SECTOR_ID = (string)value;
					break;	
				case 8 :	
					// VALUE_TOTAL rejects a boxed double such as 99.9 with InvalidCastException;
					// only a boxed 99.9m is accepted.
					__theObject.VALUE_TOTAL = (decimal)value;
					break;	
				case 9 :	
					__theObject.DATE_ESTIMATE_BILLING = (DateTime?)value;
					break;	
				case 10 :	
					__theObject.PAYMENT_CONDITION_ID = (string)value;
					break;	
				case 11 :	
					__theObject.SHIPPING = (string)value;
					break;	
				case 12 :	
					__theObject.CENTER_SUPPLIER_ID = (string)value;
					break;	
				case 13 :	
					__theObject.STATUS_SYNC = (string)value;
					break;	
				case 14 :	
					__theObject.QUANTITY_PURCHASED = (decimal)value;
					break;	
				case 15 :	
					__theObject.ORDER_INTERNAL_NUMBER = (string)value;
					break;	
				case 16 :	
					__theObject.PARTNER_ID = (string)value;
					break;	
				case 17 :	
					__theObject.CUSTOMER_RECEIVER_ID = (string)value;
					break;	
				case 18 :	
					__theObject.MOBILE_ID = (string)value;
					break;	
				case 19 :	
					__theObject.STATUS_ORDER = (string)value;
					break;	
				case 20 :	
					__theObject.STATUS_ORDER_DESC = (string)value;
					break;	
				case 21 :	
					__theObject.STATUS_BILLING = (string)value;
					break;	
				case 22 :	
					__theObject.STATUS_BILLING_DESC = (string)value;
					break;	
				case 23 :	
					__theObject.STATUS_ORDER_COLOR_HEX = (string)value;
					break;	
				case 24 :	
					__theObject.STATUS_BILLING_COLOR_HEX = (string)value;
					break;	
				case 25 :	
					__theObject.IPI_ALIQUOT = (decimal)value;
					break;	
				case 26 :	
					__theObject.IPI_VALUE = (decimal)value;
					break;	
				case 27 :	
					__theObject.ST_ALIQUOT = (decimal)value;
					break;	
				case 28 :	
					__theObject.ST_BASE = (decimal)value;
					break;	
				case 29 :	
					__theObject.ST_VALUE = (decimal)value;
					break;	
				case 30 :	
					__theObject.REDUCTION_VALUE = (decimal)value;
					break;	
				case 31 :	
					__theObject.ICMS_BASE = (decimal)value;
					break;	
				case 32 :	
					__theObject.ICMS_VALUE = (decimal)value;
					break;	
				case 33 :	
					__theObject.PIS_ALIQUOT = (decimal)value;
					break;	
				case 34 :	
					__theObject.COFINS_ALIQUOT = (decimal)value;
					break;	
				case 35 :	
					__theObject.CREATED_BY = (string)value;
					break;	
				case 36 :	
					__theObject.REASON_REFUSAL = (string)value;
					break;	
				case 37 :	
					__theObject.CUBAGE = (decimal)value;
					break;	
				case 38 :	
					__theObject.VOLUME = (decimal)value;
					break;	
				case 39 :	
					__theObject.COMISSION = (decimal)value;
					break;	
				case 40 :	
					__theObject.RECOMPENSE = (decimal)value;
					break;	
				case 41 :	
					__theObject.PIS_VALUE = (decimal)value;
					break;	
				case 42 :	
					__theObject.COFINS_VALUE = (decimal)value;
					break;	
				case 43 :	
					__theObject.TYPE_ORDER = (string)value;
					break;	
				case 44 :	
					__theObject.VALUE_NET = (decimal)value;
					break;	
				case 45 :	
					__theObject.DISCOUNT_PRICE_LIST = (decimal)value;
					break;	
				case 46 :	
					__theObject.DISCOUNT_PAY_COND = (decimal)value;
					break;	
				case 47 :	
					__theObject.DISCOUNT_PRICE_GROUP = (decimal)value;
					break;	
				case 48 :	
					__theObject.DISCOUNT_FREE = (decimal)value;
					break;	
				case 49 :	
					__theObject.DISCOUNT_CUSTOMER = (decimal)value;
					break;	
				case 50 :	
					__theObject.DISCOUNT_BONUS = (decimal)value;
					break;	
				case 51 :	
					__theObject.ICMS_ALIQUOT = (decimal)value;
					break;	
				case 52 :	
					// LATITUDE and LONGITUDE are strings, so a coordinate passed as a boxed double
					// such as -23.5 throws InvalidCastException and has to be turned into text
					// first.
					__theObject.LATITUDE = (string)value;
					break;	
				case 53 :	
					__theObject.LONGITUDE = (string)value;
					break;	
				case 54 :	
					__theObject.PRICE_LIST_ID = (string)value;
					break;	
				case 55 :	
					__theObject.TYPE_ENTITY = (string)value;
					break;	
				case 56 :	
					__theObject.REASON_REFUSAL_ID = (string)value;
					break;	
				case 57 :	
					__theObject.SHIPPING_TYPE = (string)value;
					break;	
				case 58 :	
					__theObject.SHIPPING_VALUE = (decimal)value;
					break;	
				case 59 :	
					__theObject.ADDRESS_BILLING = (string)value;
					break;	
				case 60 :	
					__theObject.ADDRESS_DELIVERY = (string)value;
					break;	
				case 61 :	
					__theObject.CENTER_DESCRIPTION = (string)value;
					break;	
				case 62 :	
					__theObject.CARRIER_NAME = (string)value;
					break;	
				case 63 :	
					__theObject.CARRIER_CITY = (string)value;
					break;	
				case 64 :	
					__theObject.REDISPATCHING_NAME = (string)value;
					break;	
				case 65 :	
					__theObject.REDISPATCHING_NAME_2 = (string)value;
					break;	
				case 66 :	
					__theObject.ORDER_ID_REF = (string)value;
					break;	
				case 67 :	
					__theObject.PARTNER_TYPE = (string)value;
					break;	
				case 68 :	
					__theObject.PERIOD = (DateTime?)value;
					break;	
				case 69 :	
					__theObject.FIELD_AUX_1 = (string)value;
					break;	
				case 70 :	
					__theObject.FIELD_AUX_2 = (string)value;
					break;	
				case 71 :	
					__theObject.HIERARCHY = (string)value;
					break;	
				case 72 :	
					__theObject.TYPE_SYNC = (string)value;
					break;	
				case 73 :	
					__theObject.VALUE_AUX_1 = (decimal)value;
					break;	
				case 74 :	
					__theObject.VALUE_AUX_2 = (decimal)value;
					break;	
				case 75 :	
					__theObject.VALUE_AUX_3 = (decimal)value;
					break;	
				case 76 :	
					__theObject.PARTNER_CHILDREN_ID = (string)value;
					break;	
				// These bookkeeping ids map to the same field in all five overloads that list
				// them: 20001 Pending, 20002 PendingChange, 20003 DisableSubmit, 20004
				// ReplayCounter, 20005 ReplayPending and 20006 ReplayFailure.
				case 20001 :	
					__theObject.Pending = (bool)value;
					break;	
				case 20002 :	
					__theObject.PendingChange = (char)value;
					break;	
				case 20005 :	
					__theObject.ReplayPending = (long)((long?)value);
					break;	
				case 20006 :	
					__theObject.ReplayFailure = (long)((long?)value);
					break;	
				case 79 :	
					// SurrogateKey is at 79, the only id above 76 this method accepts outside the
					// 20001–20006 range.
					__theObject.SurrogateKey = (long)((long?)value);
					break;	
				case 20004 :	
					__theObject.ReplayCounter = (long)((long?)value);
					break;	
				case 20003 :	
					__theObject.DisableSubmit = (bool)value;
					break;	
				default :
					throw new NoSuchClassException(33000);
			}
		}
		#endregion

		#region SETVALUE_METHODS
		/// <summary>
		/// Sets one field of a WELRANO_PARTNER. Ids 0–9 cover its fields, 12 is SurrogateKey, and
		/// 20001–20006 are the bookkeeping fields; 10 and 11 throw.
		/// </summary>
		public void SetValue(WELRANO_PARTNER __theObject, AttributeMetaData attribute, System.Object value)
		{
			switch(attribute.GetId())
			{		
				case 0 :	
					__theObject.NAME = (string)value;
					break;	
				case 1 :	
					__theObject.PARTNER_ID = (string)value;
					break;	
				case 2 :	
					__theObject.CPF_CNPJ = (string)value;
					break;	
				case 3 :	
					__theObject.PHONE = (string)value;
					break;	
				case 4 :	
					__theObject.EMAIL = (string)value;
					break;	
				case 5 :	
					__theObject.TYPE = (string)value;
					break;	
				case 6 :	
					// RECOMPENSE_FACTOR is typed string here, unlike the decimal RECOMPENSE on
					// orders, so a boxed decimal factor throws InvalidCastException.
					__theObject.RECOMPENSE_FACTOR = (string)value;
					break;	
				case 7 :	
					__theObject.STATUS = (string)value;
					break;	
				case 8 :	
					__theObject.STATUS_DESC = (string)value;
					break;	
				case 9 :	
					// IS_ACTIVE is also a string, so a boxed bool true throws
					// InvalidCastException; the flag must be passed in text form.
					__theObject.IS_ACTIVE = (string)value;
					break;	
				case 20001 :	
					__theObject.Pending = (bool)value;
					break;	
				case 20002 :	
					__theObject.PendingChange = (char)value;
					break;	
				case 20005 :	
					__theObject.ReplayPending = (long)((long?)value);
					break;	
				case 20006 :	
					__theObject.ReplayFailure = (long)((long?)value);
					break;	
				case 12 :	
					__theObject.SurrogateKey = (long)((long?)value);
					break;	
				case 20004 :	
					__theObject.ReplayCounter = (long)((long?)value);
					break;	
				case 20003 :	
					__theObject.DisableSubmit = (bool)value;
					break;	
				default :
					throw new NoSuchClassException(33000);
			}
		}
		#endregion

		#region SETVALUE_METHODS
		/// <summary>
		/// Sets one of the three fields of a WELRANO_PRICE_GROUP; any id outside 0–2 throws.
		/// </summary>
		public void SetValue(WELRANO_PRICE_GROUP __theObject, AttributeMetaData attribute, System.Object value)
		{
			switch(attribute.GetId())
			{		
				case 0 :	
					__theObject.PRICE_GROUP_ID = (string)value;
					break;	
				case 1 :	
					__theObject.NAME = (string)value;
					break;	
				case 2 :	
					// SurrogateKey is at 2 here, so an id of 9 or 12 that works on other types
					// fails on this one.
					__theObject.SurrogateKey = (long)((long?)value);
					break;	
				default :
					throw new NoSuchClassException(33000);
			}
		}
		#endregion

		#region SETVALUE_METHODS
		/// <summary>
		/// Sets one field of a WELRANO_PRODUCT, using ids 0–31 with SurrogateKey at 31 and no
		/// bookkeeping ids. Its ids start with the decimal measures, so id 0 here expects a boxed
		/// decimal, while in most other overloads it expects a string.
		/// </summary>
		public void SetValue(WELRANO_PRODUCT __theObject, AttributeMetaData attribute, System.Object value)
		{
			switch(attribute.GetId())
			{		
				case 0 :	
					// VOLUME and the other measures up to id 5 are non-nullable decimals. A null
					// value throws NullReferenceException, and fields set by earlier calls stay as
					// they were.
					__theObject.VOLUME = (decimal)value;
					break;	
				case 1 :	
					__theObject.HEIGHT = (decimal)value;
					break;	
				case 2 :	
					__theObject.WIDTH = (decimal)value;
					break;	
				case 3 :	
					__theObject.LENGTH = (decimal)value;
					break;	
				case 4 :	
					__theObject.WEIGHT_NET = (decimal)value;
					break;	
				case 5 :	
					__theObject.WEIGHT_GROSS = (decimal)value;
					break;	
				case 6 :	
					__theObject.PRODUCT_ID = (string)value;
					break;	
				case 7 :	
					__theObject.NAME = (string)value;
					break;	
				case 8 :	
					__theObject.SALES_ORGANIZATION_ID = (string)value;
					break;	
				case 9 :	
					__theObject.HIERARCHY = (string)value;
					break;	
				case 10 :	
					__theObject.BUSINESS_SECTOR_ID = (string)value;
					break;	
				case 11 :	
					__theObject.CATEGORY_GROUP = (string)value;
					break;	
				case 12 :	
					__theObject.PRODUCT_FAMILY_ID = (string)value;
					break;	
				case 13 :	
					__theObject.UNIT_MEASUREMENT = (string)value;
					break;	
				case 14 :	
					__theObject.DISTRIBUTION_CHANNEL_ID = (string)value;
					break;	
				case 15 :	
					__theObject.CENTER_SUPPLIER_ID = (string)value;
					break;	
				case 16 :	
					__theObject.ORIGIN = (string)value;
					break;	
				case 17 :	
					__theObject.CLASSIFICATION_ID = (string)value;
					break;	
				case 18 :	
					__theObject.PRICE_LIST_ID = (string)value;
					break;	
				case 19 :	
					__theObject.SALES_OFFICE_ID = (string)value;
					break;	
				case 20 :	
					__theObject.TEXT_COMPLEMENTAR = (string)value;
					break;	
				case 21 :	
					__theObject.TAX_CLASSIFICATION = (string)value;
					break;	
				case 22 :	
					__theObject.BAR_CODE_DUN14 = (string)value;
					break;	
				case 23 :	
					__theObject.BAR_CODE_EAN = (string)value;
					break;	
				case 24 :	
					// MULTIPLE and CUBAGE are decimals placed among string ids, so ids 24 and 25
					// need boxed decimals while 23 and 26 need strings.
					__theObject.MULTIPLE = (decimal)value;
					break;	
				case 25 :	
					__theObject.CUBAGE = (decimal)value;
					break;	
				case 26 :	
					__theObject.DOCUMENT_ID = (string)value;
					break;	
				case 27 :	
					__theObject.CONTROL_CODE_TAX = (string)value;
					break;	
				case 28 :	
					__theObject.CLASSIFICATION_DESC = (string)value;
					break;	
				case 29 :	
					__theObject.DOCUMENT_VERSION = (string)value;
					break;	
				case 30 :	
					__theObject.BRAND_ID = (string)value;
					break;	
				case 31 :	
					__theObject.SurrogateKey = (long)((long?)value);
					break;	
				default :
					throw new NoSuchClassException(33000);
			}
		}
		#endregion

		#region SETVALUE_METHODS
		/// <summary>
		/// Sets one field of a WELRANO_REPORT_ABC_CURVE, using ids 0–48 with SurrogateKey at 48 and
		/// no bookkeeping ids.
		/// </summary>
		public void SetValue(WELRANO_REPORT_ABC_CURVE __theObject, AttributeMetaData attribute, System.Object value)
		{
			switch(attribute.GetId())
			{		
				case 0 :	
					__theObject.PARTNER_ID = (string)value;
					break;	
				case 1 :	
					__theObject.ORDER_ID = (string)value;
					break;	
				case 2 :	
					__theObject.ITEM_INDEX = (string)value;
					break;	
				case 3 :	
					__theObject.ITEM_NUMBER = (string)value;
					break;	
				case 4 :	
					__theObject.PRODUCT_ID = (string)value;
					break;	
				case 5 :	
					__theObject.PARTNER_TYPE = (string)value;
					break;	
				case 6 :	
					__theObject.PARTNER_NAME = (string)value;
					break;	
				case 7 :	
					// DATE_ABC and PERIOD at 33 are nullable, so null clears them.
					__theObject.DATE_ABC = (DateTime?)value;
					break;	
				case 8 :	
					__theObject.SALES_ORGANIZATION_ID = (string)value;
					break;	
				case 9 :	
					__theObject.CUSTOMER_ID = (string)value;
					break;	
				case 10 :	
					__theObject.CUSTOMER_NAME = (string)value;
					break;	
				case 11 :	
					__theObject.ADDRESS_REGION_UF = (string)value;
					break;	
				case 12 :	
					__theObject.ADDRESS_CITY = (string)value;
					break;	
				case 13 :	
					__theObject.GROUP_PRICE_ID = (string)value;
					break;	
				case 14 :	
					__theObject.GROUP_PRICE_DESC = (string)value;
					break;	
				case 15 :	
					__theObject.PRICE_LIST_ID = (string)value;
					break;	
				case 16 :	
					__theObject.PRICE_LIST_DESC = (string)value;
					break;	
				case 17 :	
					__theObject.PRODUCT_NAME = (string)value;
					break;	
				case 18 :	
					__theObject.PRODUCT_FAMILY_ID = (string)value;
					break;	
				case 19 :	
					__theObject.PRODUCT_FAMILY_DESC = (string)value;
					break;	
				case 20 :	
					__theObject.ORDER_TYPE_DOCUMENT = (string)value;
					break;	
				case 21 :	
					__theObject.SALES_OFFICE_ID = (string)value;
					break;	
				case 22 :	
					__theObject.SALES_OFFICE_DESC = (string)value;
					break;	
				case 23 :	
					// SALES_VALUE through BILLING_QUANTITY at ids 23–26 are decimals. MEDIUM_TERM
					// at 27 sits next to them but is a string, so a numeric term must be passed as
					// text.
					__theObject.SALES_VALUE = (decimal)value;
					break;	
				case 24 :	
					__theObject.SALES_QUANTITY = (decimal)value;
					break;	
				case 25 :	
					__theObject.BILLING_VALUE = (decimal)value;
					break;	
				case 26 :	
					__theObject.BILLING_QUANTITY = (decimal)value;
					break;	
				case 27 :	
					__theObject.MEDIUM_TERM = (string)value;
					break;	
				case 28 :	
					__theObject.BONUS = (decimal)value;
					break;	
				case 29 :	
					__theObject.CUSTOMER_PARENT_ID = (string)value;
					break;	
				case 30 :	
					__theObject.CUSTOMER_PARENT_NAME = (string)value;
					break;	
				case 31 :	
					__theObject.FIELD_AUX_1 = (string)value;
					break;	
				case 32 :	
					__theObject.FIELD_AUX_2 = (string)value;
					break;	
				case 33 :	
					__theObject.PERIOD = (DateTime?)value;
					break;	
				case 34 :	
					__theObject.PRODUCT_HIERARCHY_1 = (string)value;
					break;	
				case 35 :	
					__theObject.PRODUCT_HIERARCHY_2 = (string)value;
					break;	
				case 36 :	
					__theObject.PRODUCT_HIERARCHY_3 = (string)value;
					break;	
				case 37 :	
					__theObject.ADDRESS_NEIGHBORHOOD = (string)value;
					break;	
				case 38 :	
					__theObject.CUSTOMER_STATUS = (string)value;
					break;	
				case 39 :	
					__theObject.DISTRIBUTION_CHANNEL_ID = (string)value;
					break;	
				case 40 :	
					// IS_BONUS is a string, while BONUS at id 28 is a decimal, so the two ids need
					// differently boxed values.
					__theObject.IS_BONUS = (string)value;
					break;	
				case 41 :	
					__theObject.TYPE_CURVE = (string)value;
					break;	
				case 42 :	
					__theObject.TYPE_SYNC = (string)value;
					break;	
				case 43 :	
					__theObject.PARTNER_PARENT_ID = (string)value;
					break;	
				case 44 :	
					__theObject.PARTNER_PARENT_DESC = (string)value;
					break;	
				case 45 :	
					__theObject.PRODUCT_HIERARCHY_1_DESC = (string)value;
					break;	
				case 46 :	
					__theObject.PRODUCT_HIERARCHY_2_DESC = (string)value;
					break;	
				case 47 :	
					__theObject.PRODUCT_HIERARCHY_3_DESC = (string)value;
					break;	
				case 48 :	
					__theObject.SurrogateKey = (long)((long?)value);
					break;	
				default :
					throw new NoSuchClassException(33000);
			}
		}
		#endregion

		#region SETVALUE_METHODS
		/// <summary>
		/// Sets one field of a WELRANO_REPORT_CUSTOMER_RANKING, using ids 0–12 with SurrogateKey at
		/// 12. Ids 5–8 take boxed decimals and the rest take strings.
		/// </summary>
		public void SetValue(WELRANO_REPORT_CUSTOMER_RANKING __theObject, AttributeMetaData attribute, System.Object value)
		{
			switch(attribute.GetId())
			{		
				case 0 :	
					__theObject.PARTNER_ID = (string)value;
					break;	
				case 1 :	
					__theObject.CUSTOMER_ID = (string)value;
					break;	
				case 2 :	
					__theObject.SALES_ORGANIZATION_ID = (string)value;
					break;	
				case 3 :	
					__theObject.DISTRIBUTION_CHANNEL_ID = (string)value;
					break;	
				case 4 :	
					__theObject.BUSINESS_SECTOR_ID = (string)value;
					break;	
				case 5 :	
					// A null quantity or value throws NullReferenceException, since these decimals
					// are not nullable.
					__theObject.QUANTITY_PURCHASED = (decimal)value;
					break;	
				case 6 :	
					__theObject.QUANTITY_BILLED = (decimal)value;
					break;	
				case 7 :	
					__theObject.VALUE_PURCHASED = (decimal)value;
					break;	
				case 8 :	
					__theObject.VALUE_BILLED = (decimal)value;
					break;	
				case 9 :	
					__theObject.CUSTOMER_NAME = (string)value;
					break;	
				case 10 :	
					__theObject.FIELD_AUX_1 = (string)value;
					break;	
				case 11 :	
					__theObject.FIELD_AUX_2 = (string)value;
					break;	
				case 12 :	
					__theObject.SurrogateKey = (long)((long?)value);
					break;	
				default :
					throw new NoSuchClassException(33000);
			}
		}
		#endregion

		#region SETVALUE_METHODS
		/// <summary>
		/// Sets one field of a WELRANO_REPORT_PRODUCT_RANKING. Its numbering matches the customer
		/// ranking overload at ids 0, 2–4 and 10–12. Id 1 is PRODUCT_ID instead of CUSTOMER_ID, and
		/// the decimal block is 6–9 instead of 5–8, so id 5 takes a string here but a decimal
		/// there.
		/// </summary>
		public void SetValue(WELRANO_REPORT_PRODUCT_RANKING __theObject, AttributeMetaData attribute, System.Object value)
		{
			switch(attribute.GetId())
			{		
				case 0 :	
					__theObject.PARTNER_ID = (string)value;
					break;	
				case 1 :	
					__theObject.PRODUCT_ID = (string)value;
					break;	
				case 2 :	
					__theObject.SALES_ORGANIZATION_ID = (string)value;
					break;	
				case 3 :	
					__theObject.DISTRIBUTION_CHANNEL_ID = (string)value;
					break;	
				case 4 :	
					__theObject.BUSINESS_SECTOR_ID = (string)value;
					break;	
				case 5 :	
					__theObject.PRODUCT_NAME = (string)value;
					break;	
				case 6 :	
					__theObject.QUANTITY_PURCHASED = (decimal)value;
					break;	
				case 7 :	
					__theObject.QUANTITY_BILLED = (decimal)value;
					break;	
				case 8 :	
					__theObject.VALUE_PURCHASED = (decimal)value;
					break;	
				case 9 :	
					__theObject.VALUE_BILLED = (decimal)value;
					break;	
				case 10 :	
					__theObject.FIELD_AUX_1 = (string)value;
					break;	
				case 11 :	
					__theObject.FIELD_AUX_2 = (string)value;
					break;	
				case 12 :	
					// SurrogateKey is at 12, the same id as in the customer ranking overload.
					__theObject.SurrogateKey = (long)((long?)value);
					break;	
				default :
					throw new NoSuchClassException(33000);
			}
		}
		#endregion

		#region SETVALUE_METHODS
		/// <summary>
		/// Sets one field of a WELRANO_AUTHORIZATION. Ids 0–6 cover its string fields, 9 is
		/// SurrogateKey, and 20001–20006 are the bookkeeping fields; 7 and 8 throw. The
		/// SurrogateKey id and the gap match the hierarchy overload, though ids 0–6 name different
		/// fields.
		/// </summary>
		public void SetValue(WELRANO_AUTHORIZATION __theObject, AttributeMetaData attribute, System.Object value)
		{
			switch(attribute.GetId())
			{		
				case 0 :	
					__theObject.AUTHORIZATION_ID = (string)value;
					break;	
				case 1 :	
					__theObject.AUTH_PROFILE_CODE = (string)value;
					break;	
				case 2 :	
					__theObject.PARTNER = (string)value;
					break;	
				case 3 :	
					__theObject.AUTH_OBJECT_CODE = (string)value;
					break;	
				case 4 :	
					__theObject.AUTH_ACTION_CODE = (string)value;
					break;	
				case 5 :	
					__theObject.SALES_ORGANIZATION_ID = (string)value;
					break;	
				case 6 :	
					__theObject.MOBILE_ID = (string)value;
					break;	
				case 20001 :	
					__theObject.Pending = (bool)value;
					break;	
				case 20002 :	
					__theObject.PendingChange = (char)value;
					break;	
				case 20005 :	
					__theObject.ReplayPending = (long)((long?)value);
					break;	
				case 20006 :	
					__theObject.ReplayFailure = (long)((long?)value);
					break;	
				case 9 :	
					__theObject.SurrogateKey = (long)((long?)value);
					break;	
				case 20004 :	
					__theObject.ReplayCounter = (long)((long?)value);
					break;	
				case 20003 :	
					// DisableSubmit, like Pending, needs a boxed bool exactly; null or a boxed int
					// throws.
					__theObject.DisableSubmit = (bool)value;
					break;	
				default :
					// As in every overload, an unlisted id throws the same NoSuchClassException
					// code 33000, so the code alone does not tell which object type rejected the
					// id.
					throw new NoSuchClassException(33000);
			}
		}
		#endregion
	}
}
