/*
 * Sets one attribute value on an entity object, with one SetValue overload per entity type; the
 * compiler picks the overload from the static type of the first argument. Each overload switches
 * on the numeric id from the attribute's GetId(), casts the boxed value to the exact property type
 * and assigns it. The caller must therefore pair each id with a value boxed as that property's
 * type. Ids with no case reach the default branch, which throws NoSuchClassException with code
 * 33000. Entities that carry Pending, PendingChange, Replay and DisableSubmit fields use ids 20001
 * to 20006 for them, while the SurrogateKey id differs per entity.
 */
using System;
using Sybase.Persistence;
using Sybase.Reflection;



namespace CYVANIX
{
	public partial class CYVANIXDB_RM_AttributesManager
	{
		/// <summary>
		/// Changes the given order item in place and returns nothing. Only the attribute id picks
		/// the property; nothing else on the attribute is read. Ids 0 to 70 map to the business
		/// columns, 73 to SurrogateKey and 20001 to 20006 to the pending and replay fields. Ids 71,
		/// 72 and any other id have no case and throw.
		/// </summary>
		public void SetValue(WELRANO_ORDER_ITEM __theObject, AttributeMetaData attribute, Object value) 
		{
			// GetId() is read before any cast. An unknown id therefore throws NoSuchClassException
			// even when value is null or of the wrong type, and a null attribute fails here before
			// the object is touched.
			switch (attribute.GetId()) 
			{
			// A cast to string accepts null, so any string property can be cleared. A value boxed
			// as any other type throws InvalidCastException.
			case 0: __theObject.ORDER_ID = (string)value; break;
			case 1: __theObject.POSITION = (string)value; break;
			case 2: __theObject.PARTNER_ID = (string)value; break;
			case 3: __theObject.MOBILE_ID = (string)value; break;
			case 4: __theObject.BILLING_DOCUMENT_ID = (string)value; break;
			// The nullable DateTime cast lets null through, leaving the date empty. A boxed
			// DateTime also unboxes to DateTime?, so both forms are accepted.
			case 5: __theObject.BILLING_DOCUMENT_DATE = (System.DateTime?)value; break;
			case 6: __theObject.INVOICE_DOCUMENT_ID = (string)value; break;
			case 7: __theObject.PRODUCT_ID = (string)value; break;
			case 8: __theObject.PRODUCT_NAME = (string)value; break;
			// Unboxing to decimal needs an exactly boxed decimal. For example, id 9 with 12.5m
			// sets VALUE to 12.5, but 12.5 boxed as a double or 12 boxed as an int throws
			// InvalidCastException, and null throws NullReferenceException.
			case 9: __theObject.VALUE = (decimal)value; break;
			case 10: __theObject.VALUE_GROSS = (decimal)value; break;
			case 11: __theObject.VALUE_TOTAL = (decimal)value; break;
			case 12: __theObject.QUANTITY_BILLED = (decimal)value; break;
			case 13: __theObject.QUANTITY_PURCHASED = (decimal)value; break;
			case 14: __theObject.STATUS_BILLING = (string)value; break;
			case 15: __theObject.STATUS_BILLING_DESC = (string)value; break;
			case 16: __theObject.STATUS_BILLING_COLOR_HEX = (string)value; break;
			case 17: __theObject.REASON_REFUSAL_ID = (string)value; break;
			case 18: __theObject.UNIT_MEASUREMENT = (string)value; break;
			case 19: __theObject.CUBAGE = (decimal)value; break;
			case 20: __theObject.VOLUME = (decimal)value; break;
			case 21: __theObject.DISCOUNT = (decimal)value; break;
			case 22: __theObject.COMISSION = (decimal)value; break;
			case 23: __theObject.RECOMPENSE = (decimal)value; break;
			case 24: __theObject.DATE_ESTIMATE_BILLING = (System.DateTime?)value; break;
			case 25: __theObject.COMISSION_RECOMPENSE = (decimal)value; break;
			case 26: __theObject.PRODUCT_MULTIPLE = (decimal)value; break;
			case 27: __theObject.QUANTITY_VOLUME = (decimal)value; break;
			case 28: __theObject.PRODUCT_WEIGHT_GROSS = (decimal)value; break;
			case 29: __theObject.ICMS_BASE = (decimal)value; break;
			case 30: __theObject.ICMS_ALIQUOT = (decimal)value; break;
			case 31: __theObject.ICMS_ALIQUOT_PRECISION = (decimal)value; break;
			case 32: __theObject.ICMS_VALUE = (decimal)value; break;
			case 33: __theObject.ST_BASE = (decimal)value; break;
			case 34: __theObject.ST_ALIQUOT = (decimal)value; break;
			case 35: __theObject.ST_VALUE = (decimal)value; break;
			case 36: __theObject.IPI_ALIQUOT = (decimal)value; break;
			case 37: __theObject.IPI_VALUE = (decimal)value; break;
			case 38: __theObject.REDUCTION_VALUE = (decimal)value; break;
			case 39: __theObject.ADDITIONAL = (decimal)value; break;
			case 40: __theObject.BONUS = (string)value; break;
			case 41: __theObject.PIS_ALIQUOT = (decimal)value; break;
			case 42: __theObject.PIS_ALIQUOT_PRECISION = (decimal)value; break;
			case 43: __theObject.PIS_VALUE = (decimal)value; break;
			case 44: __theObject.COFINS_ALIQUOT = (decimal)value; break;
			case 45: __theObject.COFINS_ALIQUOT_PRECISION = (decimal)value; break;
			case 46: __theObject.COFINS_VALUE = (decimal)value; break;
			case 47: __theObject.VALUE_NEGOTIATED = (decimal)value; break;
			case 48: __theObject.FIELD_AUX_1 = (string)value; break;
			case 49: __theObject.FIELD_AUX_2 = (string)value; break;
			case 50: __theObject.ITEM_FIRST_TIME = (string)value; break;
			case 51: __theObject.DATE_CANCELED = (System.DateTime?)value; break;
			case 52: __theObject.VALUE_CANCELED = (decimal)value; break;
			case 53: __theObject.QUANTITY_CANCELED = (decimal)value; break;
			case 54: __theObject.CUSTOMER_ID = (string)value; break;
			case 55: __theObject.SALES_ORGANIZATION_ID = (string)value; break;
			case 56: __theObject.NAME_COMPANY = (string)value; break;
			case 57: __theObject.ORDER_TYPE = (string)value; break;
			case 58: __theObject.REASON_REFUSAL_DESC = (string)value; break;
			case 59: __theObject.TYPE_SYNC = (string)value; break;
			case 60: __theObject.VALUE_WITHOUT_BONUS = (decimal)value; break;
			case 61: __theObject.VALUE_AUX_1 = (decimal)value; break;
			case 62: __theObject.VALUE_AUX_2 = (decimal)value; break;
			case 63: __theObject.VALUE_AUX_3 = (decimal)value; break;
			case 64: __theObject.SHIPPING_VALUE = (decimal)value; break;
			case 65: __theObject.BRAND_ID = (string)value; break;
			case 66: __theObject.BUSINESS_SECTOR_ID = (string)value; break;
			case 67: __theObject.DATE_CREATION = (System.DateTime?)value; break;
			case 68: __theObject.PERIOD = (System.DateTime?)value; break;
			case 69: __theObject.STATUS_ORDER = (string)value; break;
			case 70: __theObject.TYPE_DOCUMENT = (string)value; break;
			// bool is a non-nullable unboxing target, so a null or non-bool value throws here.
			case 20001: __theObject.Pending = (bool)value; break;
			// PendingChange unboxes as char, so the caller must pass a boxed char; a one-character
			// string still throws InvalidCastException.
			case 20002: __theObject.PendingChange = (char)value; break;
			// Unboxing to long? first lets a boxed long or null through. The explicit conversion
			// to long then turns null into InvalidOperationException. A boxed int still fails the
			// first cast.
			case 20005: __theObject.ReplayPending = (long)((long?)value); break;
			case 20006: __theObject.ReplayFailure = (long)((long?)value); break;
			// The case labels are not in numeric order, and a switch matches by value, so the
			// position of this line has no effect. What matters is that 73 equals the id the
			// metadata gives SurrogateKey for this entity.
			case 73: __theObject.SurrogateKey = (long)((long?)value); break;
			case 20004: __theObject.ReplayCounter = (long)((long?)value); break;
			case 20003: __theObject.DisableSubmit = (bool)value; break;
			// Reached for every id without a case, including the unused ids between the last
			// column and the surrogate key.
			default:
				throw new NoSuchClassException(33000);
			}
		}
		
		/// <summary>
		/// Follows the same scheme as the order item overload. Ids 0 to 7 are the observation
		/// columns, 10 is SurrogateKey, 8 and 9 have no case, and 20001 to 20006 set the pending
		/// and replay fields. All columns are strings, so only the flag and key ids can reject
		/// null.
		/// </summary>
		public void SetValue(WELRANO_ORDER_OBS __theObject, AttributeMetaData attribute, Object value) 
		{
			switch (attribute.GetId()) 
			{
			case 0: __theObject.ORDER_ID = (string)value; break;
			case 1: __theObject.ORDER_OBS_ID = (string)value; break;
			case 2: __theObject.SEQUENCE_OBS = (string)value; break;
			case 3: __theObject.PARTNER_ID = (string)value; break;
			case 4: __theObject.OBSERVATION = (string)value; break;
			case 5: __theObject.MOBILE_ID = (string)value; break;
			case 6: __theObject.SALES_ORGANIZATION_ID = (string)value; break;
			case 7: __theObject.TYPE_SYNC = (string)value; break;
			case 20001: __theObject.Pending = (bool)value; break;
			case 20002: __theObject.PendingChange = (char)value; break;
			case 20005: __theObject.ReplayPending = (long)((long?)value); break;
			case 20006: __theObject.ReplayFailure = (long)((long?)value); break;
			case 10: __theObject.SurrogateKey = (long)((long?)value); break;
			case 20004: __theObject.ReplayCounter = (long)((long?)value); break;
			case 20003: __theObject.DisableSubmit = (bool)value; break;
			default:
				throw new NoSuchClassException(33000);
			}
		}
		
		/// <summary>
		/// Ids 0 to 9 map to columns, 12 to SurrogateKey, and 20001 to 20006 to the pending and
		/// replay fields. MONTH and YEAR are strings here, so a boxed int year throws
		/// InvalidCastException.
		/// </summary>
		public void SetValue(WELRANO_PARTNER_SUGGESTION __theObject, AttributeMetaData attribute, Object value) 
		{
			switch (attribute.GetId()) 
			{
			case 0: __theObject.PARTNER_ID = (string)value; break;
			case 1: __theObject.SALES_ORGANIZATION_ID = (string)value; break;
			case 2: __theObject.MONTH = (string)value; break;
			case 3: __theObject.YEAR = (string)value; break;
			// VALUE unboxes to non-nullable decimal, so null throws NullReferenceException and a
			// boxed double throws InvalidCastException.
			case 4: __theObject.VALUE = (decimal)value; break;
			case 5: __theObject.MOBILE_ID = (string)value; break;
			case 6: __theObject.SUGGESTION_ID = (string)value; break;
			case 7: __theObject.BRAND_ID = (string)value; break;
			case 8: __theObject.BRAND_DESC = (string)value; break;
			case 9: __theObject.BUSINESS_SECTOR_ID = (string)value; break;
			case 20001: __theObject.Pending = (bool)value; break;
			case 20002: __theObject.PendingChange = (char)value; break;
			case 20005: __theObject.ReplayPending = (long)((long?)value); break;
			case 20006: __theObject.ReplayFailure = (long)((long?)value); break;
			case 12: __theObject.SurrogateKey = (long)((long?)value); break;
			case 20004: __theObject.ReplayCounter = (long)((long?)value); break;
			case 20003: __theObject.DisableSubmit = (bool)value; break;
			default:
				throw new NoSuchClassException(33000);
			}
		}
		
		/// <summary>
		/// Handles only ids 0 to 2, so this entity accepts no pending, replay or DisableSubmit ids.
		/// Passing 20001 throws NoSuchClassException; it is not ignored. The surrogate key directly
		/// follows the last column id.
		/// </summary>
		public void SetValue(WELRANO_PARTNER_USER __theObject, AttributeMetaData attribute, Object value) 
		{
			switch (attribute.GetId()) 
			{
			case 0: __theObject.USER_LOGIN = (string)value; break;
			case 1: __theObject.PARTNER_ID = (string)value; break;
			// The same long? then long conversion as elsewhere: a boxed long such as 42L sets
			// SurrogateKey to 42, and null throws InvalidOperationException.
			case 2: __theObject.SurrogateKey = (long)((long?)value); break;
			default:
				throw new NoSuchClassException(33000);
			}
		}
		
		/// <summary>
		/// Like the partner user overload: three string columns plus SurrogateKey at id 3, with no
		/// pending or replay ids.
		/// </summary>
		public void SetValue(WELRANO_PAYMENT_CONDITION __theObject, AttributeMetaData attribute, Object value) 
		{
			switch (attribute.GetId()) 
			{
			case 0: __theObject.PAYMENT_CONDITION_ID = (string)value; break;
			case 1: __theObject.NAME = (string)value; break;
			case 2: __theObject.MEDIUM_TERM = (string)value; break;
			case 3: __theObject.SurrogateKey = (long)((long?)value); break;
			default:
				throw new NoSuchClassException(33000);
			}
		}
		
		/// <summary>
		/// Ids 0 to 11 are columns, 14 is SurrogateKey, 12 and 13 have no case, and 20001 to 20006
		/// set the pending and replay fields.
		/// </summary>
		public void SetValue(WELRANO_PERFORMANCE_ITEM_TEST __theObject, AttributeMetaData attribute, Object value) 
		{
			switch (attribute.GetId()) 
			{
			case 0: __theObject.PERFORMANCE_TEST_ID = (string)value; break;
			case 1: __theObject.PERFORMANCE_ITEM_TEST_ID = (string)value; break;
			case 2: __theObject.OPERATION = (string)value; break;
			// Unlike the decimal columns of the order item, QUANTITY unboxes to decimal?, so null
			// clears it. A boxed decimal such as 3.5m also unboxes to decimal? and sets 3.5.
			case 3: __theObject.QUANTITY = (decimal?)value; break;
			case 4: __theObject.TIME_START = (System.DateTime?)value; break;
			case 5: __theObject.TIME_END = (System.DateTime?)value; break;
			// TIME_DIFFERENCE is also decimal?, so it accepts null the same way. A boxed double or
			// int difference still throws InvalidCastException.
			case 6: __theObject.TIME_DIFFERENCE = (decimal?)value; break;
			case 7: __theObject.RESULT_FLAG = (string)value; break;
			case 8: __theObject.MESSAGE_ERROR = (string)value; break;
			case 9: __theObject.MOBILE_ID = (string)value; break;
			case 10: __theObject.FIELD_AUX_1 = (string)value; break;
			case 11: __theObject.FIELD_AUX_2 = (string)value; break;
			case 20001: __theObject.Pending = (bool)value; break;
			case 20002: __theObject.PendingChange = (char)value; break;
			case 20005: __theObject.ReplayPending = (long)((long?)value); break;
			case 20006: __theObject.ReplayFailure = (long)((long?)value); break;
			case 14: __theObject.SurrogateKey = (long)((long?)value); break;
			case 20004: __theObject.ReplayCounter = (long)((long?)value); break;
			case 20003: __theObject.DisableSubmit = (bool)value; break;
			default:
				throw new NoSuchClassException(33000);
			}
		}
		
		/// <summary>
		/// Ids 0 to 9 are columns and 12 is SurrogateKey, so 10 and 11 reach the default throw.
		/// DATE_TEST accepts null through its nullable DateTime cast.
		/// </summary>
		public void SetValue(WELRANO_PERFORMANCE_TEST __theObject, AttributeMetaData attribute, Object value) 
		{
			switch (attribute.GetId()) 
			{
			case 0: __theObject.PERFORMANCE_TEST_ID = (string)value; break;
			case 1: __theObject.USER_LOGIN = (string)value; break;
			case 2: __theObject.PARTNER_ID = (string)value; break;
			case 3: __theObject.DEVICE = (string)value; break;
			case 4: __theObject.DEVICE_REGISTER = (string)value; break;
			case 5: __theObject.ENVIRONMENT = (string)value; break;
			case 6: __theObject.DATE_TEST = (System.DateTime?)value; break;
			case 7: __theObject.MOBILE_ID = (string)value; break;
			case 8: __theObject.FIELD_AUX_1 = (string)value; break;
			case 9: __theObject.FIELD_AUX_2 = (string)value; break;
			case 20001: __theObject.Pending = (bool)value; break;
			case 20002: __theObject.PendingChange = (char)value; break;
			case 20005: __theObject.ReplayPending = (long)((long?)value); break;
			case 20006: __theObject.ReplayFailure = (long)((long?)value); break;
			case 12: __theObject.SurrogateKey = (long)((long?)value); break;
			case 20004: __theObject.ReplayCounter = (long)((long?)value); break;
			case 20003: __theObject.DisableSubmit = (bool)value; break;
			default:
				throw new NoSuchClassException(33000);
			}
		}
		
		/// <summary>
		/// Two string columns and SurrogateKey at id 2; there are no pending or replay ids.
		/// </summary>
		public void SetValue(WELRANO_PRICE_LIST __theObject, AttributeMetaData attribute, Object value) 
		{
			switch (attribute.GetId()) 
			{
			case 0: __theObject.PRICE_LIST_ID = (string)value; break;
			case 1: __theObject.NAME = (string)value; break;
			case 2: __theObject.SurrogateKey = (long)((long?)value); break;
			default:
				throw new NoSuchClassException(33000);
			}
		}
		
		/// <summary>
		/// Three columns, with SurrogateKey at id 3; any higher id throws.
		/// </summary>
		public void SetValue(WELRANO_PRODUCT_FAMILY __theObject, AttributeMetaData attribute, Object value) 
		{
			switch (attribute.GetId()) 
			{
			case 0: __theObject.PRODUCT_FAMILY_ID = (string)value; break;
			case 1: __theObject.SALES_ORGANIZATION_ID = (string)value; break;
			case 2: __theObject.NAME = (string)value; break;
			case 3: __theObject.SurrogateKey = (long)((long?)value); break;
			default:
				throw new NoSuchClassException(33000);
			}
		}
		
		/// <summary>
		/// Two string columns and SurrogateKey at id 2.
		/// </summary>
		public void SetValue(WELRANO_REASON_REFUSAL __theObject, AttributeMetaData attribute, Object value) 
		{
			switch (attribute.GetId()) 
			{
			case 0: __theObject.REASON_REFUSAL_ID = (string)value; break;
			case 1: __theObject.NAME = (string)value; break;
			case 2: __theObject.SurrogateKey = (long)((long?)value); break;
			default:
				throw new NoSuchClassException(33000);
			}
		}
		
		/// <summary>
		/// Two string columns and SurrogateKey at id 2; ids 20001 and above are not handled for
		/// this entity.
		/// </summary>
		public void SetValue(WELRANO_REGION_UF __theObject, AttributeMetaData attribute, Object value) 
		{
			switch (attribute.GetId()) 
			{
			case 0: __theObject.UF = (string)value; break;
			case 1: __theObject.UF_DESC = (string)value; break;
			case 2: __theObject.SurrogateKey = (long)((long?)value); break;
			default:
				throw new NoSuchClassException(33000);
			}
		}
		
		/// <summary>
		/// Eight string columns and SurrogateKey at id 8. Every column is a string, so only
		/// SurrogateKey can reject a null value.
		/// </summary>
		public void SetValue(WELRANO_REPORT_ABC_CURVE_FILTER __theObject, AttributeMetaData attribute, Object value) 
		{
			switch (attribute.GetId()) 
			{
			case 0: __theObject.PARTNER_ID = (string)value; break;
			case 1: __theObject.SALES_ORGANIZATION_ID = (string)value; break;
			case 2: __theObject.FILTER_TAG = (string)value; break;
			case 3: __theObject.FILTER_ID = (string)value; break;
			case 4: __theObject.FILTER_DESC = (string)value; break;
			case 5: __theObject.PARTNER_TYPE = (string)value; break;
			case 6: __theObject.FIELD_AUX_1 = (string)value; break;
			case 7: __theObject.FIELD_AUX_2 = (string)value; break;
			case 8: __theObject.SurrogateKey = (long)((long?)value); break;
			default:
				throw new NoSuchClassException(33000);
			}
		}
		
		/// <summary>
		/// Ids 0 to 23 are all string columns and id 24 is SurrogateKey. A non-string value for any
		/// column id throws InvalidCastException, while null is accepted for all of them.
		/// </summary>
		public void SetValue(WELRANO_REPORT_CUSTOMER_BLOCKED __theObject, AttributeMetaData attribute, Object value) 
		{
			switch (attribute.GetId()) 
			{
			case 0: __theObject.PARTNER_ID = (string)value; break;
			case 1: __theObject.CUSTOMER_ID = (string)value; break;
			case 2: __theObject.SALES_ORGANIZATION_ID = (string)value; break;
			case 3: __theObject.DISTRIBUTION_CHANNEL_ID = (string)value; break;
			case 4: __theObject.BUSINESS_SECTOR_ID = (string)value; break;
			case 5: __theObject.PARTNER_TYPE = (string)value; break;
			case 6: __theObject.CUSTOMER_NAME = (string)value; break;
			case 7: __theObject.ADDRESS_STREET = (string)value; break;
			case 8: __theObject.ADDRESS_NUMBER = (string)value; break;
			case 9: __theObject.ADDRESS_STREET_NUMBER = (string)value; break;
			case 10: __theObject.ADDRESS_CITY = (string)value; break;
			case 11: __theObject.ADDRESS_REGION_UF = (string)value; break;
			case 12: __theObject.PHONE = (string)value; break;
			case 13: __theObject.FIELD_AUX_1 = (string)value; break;
			case 14: __theObject.FIELD_AUX_2 = (string)value; break;
			case 15: __theObject.CNPJ = (string)value; break;
			case 16: __theObject.CENTER_SUPPLIER_ID = (string)value; break;
			case 17: __theObject.NAME_BRAND = (string)value; break;
			case 18: __theObject.EMAIL_PRINCIPAL = (string)value; break;
			case 19: __theObject.EMAIL_XML = (string)value; break;
			case 20: __theObject.CONTACT_NAME = (string)value; break;
			case 21: __theObject.CONTRACT = (string)value; break;
			case 22: __theObject.CONTRACT_LEVEL = (string)value; break;
			case 23: __theObject.GROUP_PRICE_ID = (string)value; break;
			case 24: __theObject.SurrogateKey = (long)((long?)value); break;
			default:
				throw new NoSuchClassException(33000);
			}
		}
		
		/// <summary>
		/// MONTH_INDEX, MONTH and YEAR are strings, so a boxed int month such as 3 throws
		/// InvalidCastException. The four quantity and value ids unbox to non-nullable decimal and
		/// reject null.
		/// </summary>
		public void SetValue(WELRANO_REPORT_CUSTOMER_MONTH_RANKING __theObject, AttributeMetaData attribute, Object value) 
		{
			switch (attribute.GetId()) 
			{
			case 0: __theObject.PARTNER_ID = (string)value; break;
			case 1: __theObject.CUSTOMER_ID = (string)value; break;
			case 2: __theObject.SALES_ORGANIZATION_ID = (string)value; break;
			case 3: __theObject.DISTRIBUTION_CHANNEL_ID = (string)value; break;
			case 4: __theObject.BUSINESS_SECTOR_ID = (string)value; break;
			case 5: __theObject.MONTH_INDEX = (string)value; break;
			case 6: __theObject.MONTH = (string)value; break;
			case 7: __theObject.YEAR = (string)value; break;
			case 8: __theObject.QUANTITY_PURCHASED = (decimal)value; break;
			case 9: __theObject.QUANTITY_BILLED = (decimal)value; break;
			case 10: __theObject.VALUE_PURCHASED = (decimal)value; break;
			case 11: __theObject.VALUE_BILLED = (decimal)value; break;
			case 12: __theObject.CUSTOMER_NAME = (string)value; break;
			case 13: __theObject.FIELD_AUX_1 = (string)value; break;
			case 14: __theObject.FIELD_AUX_2 = (string)value; break;
			case 15: __theObject.SurrogateKey = (long)((long?)value); break;
			default:
				throw new NoSuchClassException(33000);
			}
		}
		
		/// <summary>
		/// Uses the same layout as the customer ranking for ids 0 to 11, but here id 12 is
		/// FIELD_AUX_1 and 14 is PRODUCT_NAME. Ids are positions within each entity's own metadata,
		/// so one id can mean different fields in different overloads.
		/// </summary>
		public void SetValue(WELRANO_REPORT_PRODUCT_MONTH_RANKING __theObject, AttributeMetaData attribute, Object value) 
		{
			switch (attribute.GetId()) 
			{
			case 0: __theObject.PARTNER_ID = (string)value; break;
			case 1: __theObject.PRODUCT_ID = (string)value; break;
			case 2: __theObject.SALES_ORGANIZATION_ID = (string)value; break;
			case 3: __theObject.DISTRIBUTION_CHANNEL_ID = (string)value; break;
			case 4: __theObject.BUSINESS_SECTOR_ID = (string)value; break;
			case 5: __theObject.MONTH_INDEX = (string)value; break;
			case 6: __theObject.MONTH = (string)value; break;
			case 7: __theObject.YEAR = (string)value; break;
			case 8: __theObject.QUANTITY_PURCHASED = (decimal)value; break;
			case 9: __theObject.QUANTITY_BILLED = (decimal)value; break;
			case 10: __theObject.VALUE_PURCHASED = (decimal)value; break;
			case 11: __theObject.VALUE_BILLED = (decimal)value; break;
			case 12: __theObject.FIELD_AUX_1 = (string)value; break;
			case 13: __theObject.FIELD_AUX_2 = (string)value; break;
			case 14: __theObject.PRODUCT_NAME = (string)value; break;
			case 15: __theObject.SurrogateKey = (long)((long?)value); break;
			default:
				throw new NoSuchClassException(33000);
			}
		}
		
		/// <summary>
		/// Ids 0 to 21 are columns and 22 is SurrogateKey. The eight suggestion, completed, pending
		/// and percent ids unbox to non-nullable decimal.
		/// </summary>
		public void SetValue(WELRANO_REPORT_PRODUCT_SALES_SUGGESTION __theObject, AttributeMetaData attribute, Object value) 
		{
			switch (attribute.GetId()) 
			{
			case 0: __theObject.PARTNER_ID = (string)value; break;
			case 1: __theObject.SALES_ORGANIZATION_ID = (string)value; break;
			case 2: __theObject.PRODUCT_ID = (string)value; break;
			// Converts through DateTime? to a non-nullable DateTime. A boxed DateTime is assigned,
			// while null throws InvalidOperationException, unlike the nullable PERIOD on the order
			// item.
			case 3: __theObject.PERIOD = (System.DateTime)((System.DateTime?)value); break;
			case 4: __theObject.MONTH = (string)value; break;
			case 5: __theObject.PARTNER_TYPE = (string)value; break;
			case 6: __theObject.PRODUCT_NAME = (string)value; break;
			case 7: __theObject.PRODUCT_GROUP_ID = (string)value; break;
			case 8: __theObject.BILLING_SUGGESTION = (decimal)value; break;
			case 9: __theObject.BILLING_COMPLETED = (decimal)value; break;
			case 10: __theObject.BILLING_PENDING_QUANTITY = (decimal)value; break;
			case 11: __theObject.BILLING_PERCENT_COMPLETED = (decimal)value; break;
			case 12: __theObject.SALES_SUGGESTION = (decimal)value; break;
			case 13: __theObject.SALES_COMPLETED = (decimal)value; break;
			case 14: __theObject.SALES_PENDING_QUANTITY = (decimal)value; break;
			case 15: __theObject.SALES_PERCENT_COMPLETED = (decimal)value; break;
			case 16: __theObject.PRODUCT_GROUP_DESC = (string)value; break;
			case 17: __theObject.FIELD_AUX_1 = (string)value; break;
			case 18: __theObject.FIELD_AUX_2 = (string)value; break;
			case 19: __theObject.BRAND_ID = (string)value; break;
			case 20: __theObject.BRAND_DESC = (string)value; break;
			case 21: __theObject.BUSINESS_SECTOR_ID = (string)value; break;
			case 22: __theObject.SurrogateKey = (long)((long?)value); break;
			default:
				throw new NoSuchClassException(33000);
			}
		}
		
		/// <summary>
		/// Ids 0 to 9 are columns, 12 is SurrogateKey, 10 and 11 have no case, and 20001 to 20006
		/// set the pending and replay fields.
		/// </summary>
		public void SetValue(WELRANO_RETURNS __theObject, AttributeMetaData attribute, Object value) 
		{
			switch (attribute.GetId()) 
			{
			case 0: __theObject.MOBILE_ID = (string)value; break;
			case 1: __theObject.PARTNER_ID = (string)value; break;
			// DATE_RETURN is non-nullable, so null fails in the conversion from DateTime? with
			// InvalidOperationException.
			case 2: __theObject.DATE_RETURN = (System.DateTime)((System.DateTime?)value); break;
			case 3: __theObject.ENTITY = (string)value; break;
			case 4: __theObject.SALES_ORGANIZATION_ID = (string)value; break;
			// RETURN_SEQUENCE needs a boxed decimal; a sequence boxed as an int, such as 1, throws
			// InvalidCastException.
			case 5: __theObject.RETURN_SEQUENCE = (decimal)value; break;
			case 6: __theObject.ENTITY_VALUE = (string)value; break;
			case 7: __theObject.MESSAGE_TEXT = (string)value; break;
			// MESSAGE_CODE unboxes to int?, so it accepts null or a boxed int such as 7. A boxed
			// long or decimal throws InvalidCastException.
			case 8: __theObject.MESSAGE_CODE = (int?)value; break;
			case 9: __theObject.ENTITY_TITLE = (string)value; break;
			case 20001: __theObject.Pending = (bool)value; break;
			case 20002: __theObject.PendingChange = (char)value; break;
			case 20005: __theObject.ReplayPending = (long)((long?)value); break;
			case 20006: __theObject.ReplayFailure = (long)((long?)value); break;
			case 12: __theObject.SurrogateKey = (long)((long?)value); break;
			case 20004: __theObject.ReplayCounter = (long)((long?)value); break;
			case 20003: __theObject.DisableSubmit = (bool)value; break;
			default:
				throw new NoSuchClassException(33000);
			}
		}
		
		/// <summary>
		/// Two string columns and SurrogateKey at id 2.
		/// </summary>
		public void SetValue(WELRANO_SALES_GROUP __theObject, AttributeMetaData attribute, Object value) 
		{
			switch (attribute.GetId()) 
			{
			case 0: __theObject.SALES_GROUP_ID = (string)value; break;
			case 1: __theObject.NAME = (string)value; break;
			case 2: __theObject.SurrogateKey = (long)((long?)value); break;
			default:
				throw new NoSuchClassException(33000);
			}
		}
		
		/// <summary>
		/// Two string columns and SurrogateKey at id 2; no pending or replay ids.
		/// </summary>
		public void SetValue(WELRANO_SALES_OFFICE __theObject, AttributeMetaData attribute, Object value) 
		{
			switch (attribute.GetId()) 
			{
			case 0: __theObject.SALES_OFFICE_ID = (string)value; break;
			case 1: __theObject.NAME = (string)value; break;
			case 2: __theObject.SurrogateKey = (long)((long?)value); break;
			default:
				throw new NoSuchClassException(33000);
			}
		}
		
		/// <summary>
		/// Two string columns and SurrogateKey at id 2.
		/// </summary>
		public void SetValue(WELRANO_SALES_ORGANIZATION __theObject, AttributeMetaData attribute, Object value) 
		{
			switch (attribute.GetId()) 
			{
			case 0: __theObject.SALES_ORGANIZATION_ID = (string)value; break;
			case 1: __theObject.NAME = (string)value; break;
			case 2: __theObject.SurrogateKey = (long)((long?)value); break;
			default:
				throw new NoSuchClassException(33000);
			}
		}
		
		/// <summary>
		/// Two string columns and SurrogateKey at id 2; other ids throw NoSuchClassException.
		/// </summary>
		public void SetValue(WELRANO_SALES_REGION __theObject, AttributeMetaData attribute, Object value) 
		{
			switch (attribute.GetId()) 
			{
			case 0: __theObject.SALES_REGION_ID = (string)value; break;
			case 1: __theObject.NAME = (string)value; break;
			case 2: __theObject.SurrogateKey = (long)((long?)value); break;
			default:
				throw new NoSuchClassException(33000);
			}
		}
		
		/// <summary>
		/// Ids 0 to 7 are columns and 8 is SurrogateKey. PERIOD is non-nullable, so a null period
		/// throws InvalidOperationException.
		/// </summary>
		public void SetValue(WELRANO_SALES_SUGGESTION __theObject, AttributeMetaData attribute, Object value) 
		{
			switch (attribute.GetId()) 
			{
			case 0: __theObject.PARTNER_ID = (string)value; break;
			case 1: __theObject.SALES_ORGANIZATION_ID = (string)value; break;
			case 2: __theObject.PERIOD = (System.DateTime)((System.DateTime?)value); break;
			// SALES_SUGGESTION and BILLING_SUGGESTION need boxed decimals; null throws
			// NullReferenceException.
			case 3: __theObject.SALES_SUGGESTION = (decimal)value; break;
			case 4: __theObject.BILLING_SUGGESTION = (decimal)value; break;
			case 5: __theObject.BRAND_ID = (string)value; break;
			case 6: __theObject.BRAND_DESC = (string)value; break;
			case 7: __theObject.BUSINESS_SECTOR_ID = (string)value; break;
			case 8: __theObject.SurrogateKey = (long)((long?)value); break;
			default:
				throw new NoSuchClassException(33000);
			}
		}
		
		/// <summary>
		/// Two string columns and SurrogateKey at id 2.
		/// </summary>
		public void SetValue(WELRANO_SALES_TEAM __theObject, AttributeMetaData attribute, Object value) 
		{
			switch (attribute.GetId()) 
			{
			case 0: __theObject.SALES_TEAM_ID = (string)value; break;
			case 1: __theObject.NAME = (string)value; break;
			case 2: __theObject.SurrogateKey = (long)((long?)value); break;
			default:
				throw new NoSuchClassException(33000);
			}
		}
		
		/// <summary>
		/// VALUE is a string here, unlike the decimal VALUE of other entities. The caller must box
		/// the same column name differently depending on which overload runs: a decimal passed for
		/// id 1 throws InvalidCastException.
		/// </summary>
		public void SetValue(WELRANO_SETUP __theObject, AttributeMetaData attribute, Object value) 
		{
			switch (attribute.GetId()) 
			{
			case 0: __theObject.TYPE = (string)value; break;
			case 1: __theObject.VALUE = (string)value; break;
			case 2: __theObject.SurrogateKey = (long)((long?)value); break;
			default:
				throw new NoSuchClassException(33000);
			}
		}
	}
}
