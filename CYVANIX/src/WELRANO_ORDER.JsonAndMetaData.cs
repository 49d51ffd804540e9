using System;
using Sybase.Reflection;
using Sybase.Persistence;
using Sybase.Collections;
using CYVANIX.intrnl;

namespace CYVANIX
{
	/// <summary>
	/// Class to represent a MobileBusinessObject for the WELRANO_ORDER table.
	/// </summary>
	public partial class WELRANO_ORDER : AbstractEntity, IMobileBusinessObject, IBusinessObject, IClassWithMetaData
	{
		/// <summary>
		/// One metadata instance is shared by every WELRANO_ORDER.
		/// </summary>
		private static WELRANO_ORDERMetaData META_DATA = new WELRANO_ORDERMetaData();
        /// <summary>
        /// This static field is shared across all instances and stays null until it is assigned
        /// elsewhere.
        /// </summary>
        internal static WELRANO_ORDERSynchronizationParameters _sp = null;

		/// <summary>
		/// These explicit interface members forward to the AbstractEntity state, so both interfaces
		/// report the same flags as the base.
		/// </summary>
		bool IMobileBusinessObject.IsCreated { get { return base.IsCreated; } }
		bool IMobileBusinessObject.IsPending { get { return base.IsPending; } }
		bool IMobileBusinessObject.IsUpdated { get { return base.IsUpdated; } }
		bool IBusinessObject.IsDirty { get { return base.IsDirty; } }
		bool IBusinessObject.IsNew { get { return base.IsNew; } }

		/*
		 * This method is used to convert a JsonObject back into a WelranoObject.
		 */
		internal void _fromJSON(com.sybase.afx.json.JsonObject _json)
		{
			__CUSTOMER_ID = _json.GetString("CUSTOMER_ID");
			__CUSTOMER_NAME = _json.GetString("CUSTOMER_NAME");
			__ORDER_ID = _json.GetString("ORDER_ID");
			// Dates are read with GetNullableDate. They are written with DateUtil.ToString, so
			// both sides must agree on the text format for a round trip to keep the value.
			__DATE_CREATION = _json.GetNullableDate("DATE_CREATION");
			__TYPE_DOCUMENT = _json.GetString("TYPE_DOCUMENT");
			__SALES_ORGANIZATION_ID = _json.GetString("SALES_ORGANIZATION_ID");
			__DISTRIBUTION_CHANNEL_ID = _json.GetString("DISTRIBUTION_CHANNEL_ID");
			__BUSINESS_SECTOR_ID = _json.GetString("BUSINESS_SECTOR_ID");
			__VALUE_TOTAL = _json.GetDecimal("VALUE_TOTAL");
			__DATE_ESTIMATE_BILLING = _json.GetNullableDate("DATE_ESTIMATE_BILLING");
			__PAYMENT_CONDITION_ID = _json.GetString("PAYMENT_CONDITION_ID");
			__SHIPPING = _json.GetString("SHIPPING");
			__CENTER_SUPPLIER_ID = _json.GetString("CENTER_SUPPLIER_ID");
			__STATUS_SYNC = _json.GetString("STATUS_SYNC");
			__QUANTITY_PURCHASED = _json.GetDecimal("QUANTITY_PURCHASED");
			__ORDER_INTERNAL_NUMBER = _json.GetString("ORDER_INTERNAL_NUMBER");
			__PARTNER_ID = _json.GetString("PARTNER_ID");
			__CUSTOMER_RECEIVER_ID = _json.GetString("CUSTOMER_RECEIVER_ID");
			__MOBILE_ID = _json.GetString("MOBILE_ID");
			__STATUS_ORDER = _json.GetString("STATUS_ORDER");
			__STATUS_ORDER_DESC = _json.GetString("STATUS_ORDER_DESC");
			__STATUS_BILLING = _json.GetString("STATUS_BILLING");
			__STATUS_BILLING_DESC = _json.GetString("STATUS_BILLING_DESC");
			__STATUS_ORDER_COLOR_HEX = _json.GetString("STATUS_ORDER_COLOR_HEX");
			__STATUS_BILLING_COLOR_HEX = _json.GetString("STATUS_BILLING_COLOR_HEX");
			__IPI_ALIQUOT = _json.GetDecimal("IPI_ALIQUOT");
			__IPI_VALUE = _json.GetDecimal("IPI_VALUE");
			__ST_ALIQUOT = _json.GetDecimal("ST_ALIQUOT");
			__ST_BASE = _json.GetDecimal("ST_BASE");
			__ST_VALUE = _json.GetDecimal("ST_VALUE");
			__REDUCTION_VALUE = _json.GetDecimal("REDUCTION_VALUE");
			__ICMS_BASE = _json.GetDecimal("ICMS_BASE");
			__ICMS_VALUE = _json.GetDecimal("ICMS_VALUE");
			__PIS_ALIQUOT = _json.GetDecimal("PIS_ALIQUOT");
			__COFINS_ALIQUOT = _json.GetDecimal("COFINS_ALIQUOT");
			__CREATED_BY = _json.GetString("CREATED_BY");
			__REASON_REFUSAL = _json.GetString("REASON_REFUSAL");
			__CUBAGE = _json.GetDecimal("CUBAGE");
			__VOLUME = _json.GetDecimal("VOLUME");
			__COMISSION = _json.GetDecimal("COMISSION");
			__RECOMPENSE = _json.GetDecimal("RECOMPENSE");
			__PIS_VALUE = _json.GetDecimal("PIS_VALUE");
			__COFINS_VALUE = _json.GetDecimal("COFINS_VALUE");
			__TYPE_ORDER = _json.GetString("TYPE_ORDER");
			__VALUE_NET = _json.GetDecimal("VALUE_NET");
			__DISCOUNT_PRICE_LIST = _json.GetDecimal("DISCOUNT_PRICE_LIST");
			__DISCOUNT_PAY_COND = _json.GetDecimal("DISCOUNT_PAY_COND");
			__DISCOUNT_PRICE_GROUP = _json.GetDecimal("DISCOUNT_PRICE_GROUP");
			__DISCOUNT_FREE = _json.GetDecimal("DISCOUNT_FREE");
			__DISCOUNT_CUSTOMER = _json.GetDecimal("DISCOUNT_CUSTOMER");
			__DISCOUNT_BONUS = _json.GetDecimal("DISCOUNT_BONUS");
			__ICMS_ALIQUOT = _json.GetDecimal("ICMS_ALIQUOT");
			__LATITUDE = _json.GetString("LATITUDE");
			__LONGITUDE = _json.GetString("LONGITUDE");
			__PRICE_LIST_ID = _json.GetString("PRICE_LIST_ID");
			__TYPE_ENTITY = _json.GetString("TYPE_ENTITY");
			__REASON_REFUSAL_ID = _json.GetString("REASON_REFUSAL_ID");
			__SHIPPING_TYPE = _json.GetString("SHIPPING_TYPE");
			__SHIPPING_VALUE = _json.GetDecimal("SHIPPING_VALUE");
			__ADDRESS_BILLING = _json.GetString("ADDRESS_BILLING");
			__ADDRESS_DELIVERY = _json.GetString("ADDRESS_DELIVERY");
			__CENTER_DESCRIPTION = _json.GetString("CENTER_DESCRIPTION");
			__CARRIER_NAME = _json.GetString("CARRIER_NAME");
			__CARRIER_CITY = _json.GetString("CARRIER_CITY");
			__REDISPATCHING_NAME = _json.GetString("REDISPATCHING_NAME");
			__REDISPATCHING_NAME_2 = _json.GetString("REDISPATCHING_NAME_2");
			__ORDER_ID_REF = _json.GetString("ORDER_ID_REF");
			__PARTNER_TYPE = _json.GetString("PARTNER_TYPE");
			__PERIOD = _json.GetNullableDate("PERIOD");
			__FIELD_AUX_1 = _json.GetString("FIELD_AUX_1");
			__FIELD_AUX_2 = _json.GetString("FIELD_AUX_2");
			__HIERARCHY = _json.GetString("HIERARCHY");
			// TYPE_SYNC is the only string field read with GetNullableString. A change to its null
			// handling here affects no other field.
			__TYPE_SYNC = _json.GetNullableString("TYPE_SYNC");
			__VALUE_AUX_1 = _json.GetDecimal("VALUE_AUX_1");
			__VALUE_AUX_2 = _json.GetDecimal("VALUE_AUX_2");
			__VALUE_AUX_3 = _json.GetDecimal("VALUE_AUX_3");
			__PARTNER_CHILDREN_ID = _json.GetString("PARTNER_CHILDREN_ID");
			// These sync bookkeeping fields are restored next to the business data, so one JSON
			// object carries both the order and its pending-replay state.
			__pending = _json.GetBoolean("pending");
			__pendingChange = _json.GetChar("pendingChange");
			__replayPending = _json.GetLong("replayPending");
			__replayFailure = _json.GetLong("replayFailure");
			__surrogateKey = _json.GetLong("surrogateKey");
			// The replay counter is stored under the short key "_rc" in both directions. The key
			// name must match the one written in _toJSON.
			__replayCounter = _json.GetLong("_rc");
			__disableSubmit = _json.GetBoolean("disableSubmit");
			__cvpOperationLength = _json.GetLong("cvpOperationLength");
			__cvpOperationLobsLength = _json.GetLong("cvpOperationLobsLength");
			// The "_op" key written by _toJSON decides the state flags. 'C' means new, 'U' means
			// dirty and 'D' means deleted. Any other character leaves all three false, and at most
			// one of them can be true.
			char pendingOp = _json.GetChar("_op");
			_isNew = pendingOp == 'C';
			_isDirty = pendingOp == 'U';
			_isDeleted = pendingOp == 'D';
		}

        /* 
         * Convenience method for calling the static __toJSON and pass in 'true'
         * for _includeBigAttribute so as to include the big attributes in the JSON.
         */ 
        public static com.sybase.afx.json.JsonObject __toJSON(WELRANO_ORDER _object) {
            // This is the same as passing true for the big attribute flag, since it calls ToJSON
            // with big and user attributes both included.
            return ToJSON(_object); 
        }
        
        /*
         * Convert an instance of an WelranoObject to a JsonObject, choosing the
         * conversion by the _includeBigAttribute flag.
         */
        public static com.sybase.afx.json.JsonObject __toJSON(WELRANO_ORDER _object, bool _includeBigAttribute) {
            if (_includeBigAttribute) {
                return ToJSON(_object);
            } 
            else {
                // When the flag is false, user attributes are still included and only the big
                // attribute flag is cleared.
                return ToJSONWithoutBigAttribute(_object);
            }
        }

        /*
         * Convert an instance of an WelranoObject to a JsonObject with the big attribute
         * and user attribute flags cleared.
         */
        internal static com.sybase.afx.json.JsonObject ToJSONWithoutUserAttributes(WELRANO_ORDER _object) {
            // All three flags are false, unlike ToJSONWithoutBigAttribute, which keeps user
            // attributes.
            return ToJSON(_object, false /* __buildGraph */, false /* _includeBigAttribute */, false /* _includeUserAttributes */);
        }
        
        /*
         * Convert an instance of an WelranoObject to a JsonObject with the big attribute flag cleared.
         */
        internal static com.sybase.afx.json.JsonObject ToJSONWithoutBigAttribute(WELRANO_ORDER _object) {
            return ToJSON(_object, false /* __buildGraph */, false /* _includeBigAttribute */, true /* _includeUserAttributes */);
        }
        /*
         * Convert an instance of an WelranoObject to a JsonObject.
         */
        internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_ORDER _object) {
            // The defaults are no graph, with big attributes and user attributes both included.
            return ToJSON(_object, false /* __buildGraph */, true /* __includeBigAttribute */, true /* _includeUserAttributes */);
        }

        /* 
         * Create a JsonObject representing the given WelranoObject.
         */
        internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_ORDER _object, bool __buildGraph) {
            // Only the graph setting varies here, and both attribute flags stay true.
            return ToJSON(_object, __buildGraph, true /* __includeBigAttribute */, true /* _includeUserAttributes */);
        }
        
        /* 
         * Create a JsonObject representing the given WelranoObject, passing on the big attribute flag.
         */
        internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_ORDER _object, bool __buildGraph, bool _includeBigAttribute) {
            return ToJSON(_object, __buildGraph, _includeBigAttribute, true /* _includeUserAttributes */);
        }

        /**
         * Create a JsonObject representing the given WelranoObject, or null when the object is null.
         */
        internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_ORDER _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
            // A null order yields a null JSON object instead of an exception, so list conversion
            // can place null entries in the array.
            if (_object == null) {
                return null;
            }
            return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
        }

        /*
        * Conversion to a JSON object with the default flags.
        */
        internal com.sybase.afx.json.JsonObject _toJSON() {
            // These defaults match the static ToJSON(WELRANO_ORDER) overload.
            return _toJSON(false /* __buildGraph */, true /* _includeBigAttribute */, true /* _includeUserAttributes */);
        }

		/*
        * Conversion to a JSON object with the given __buildGraph flag.
        */
        internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph) {
            return _toJSON(__buildGraph, true /* _includeBigAttribute */, true /* _includeUserAttributes */);
        }
        
		/*
        * Conversion to a JSON object with the given flags.
        */
        internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
            // This always passes false for _isOldJson.
            return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
        }

        internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson) {
            com.sybase.afx.json.JsonObject _json = new com.sybase.afx.json.JsonObject();
            // A new object is always sent as 'C', whatever PendingChange holds. _fromJSON turns
            // 'C' back into IsNew, so the new state survives a round trip.
            if (IsNew) {
                /*
                 * Override the pending change flag for objects that are not truly
                 * new on the server but have been recreated by the client because
                 * they did not exist.
                 */
                _json.Put("_op", 'C');
            } else {
                // For an object that is not new, the stored pending change code is passed through
                // unchanged as "_op".
                _json.Put("_op", PendingChange);
            }
            _json.Put("CUSTOMER_ID", CUSTOMER_ID);
            _json.Put("CUSTOMER_NAME", CUSTOMER_NAME);
            _json.Put("ORDER_ID", ORDER_ID);
            // Nullable dates go through DateUtil.ToString rather than straight into Put, so their
            // text form matches what GetNullableDate parses on the way back.
            _json.Put("DATE_CREATION", com.sybase.afx.util.DateUtil.ToString(DATE_CREATION));
            _json.Put("TYPE_DOCUMENT", TYPE_DOCUMENT);
            _json.Put("SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
            _json.Put("DISTRIBUTION_CHANNEL_ID", DISTRIBUTION_CHANNEL_ID);
            _json.Put("BUSINESS_SECTOR_ID", BUSINESS_SECTOR_ID);
            _json.Put("VALUE_TOTAL", VALUE_TOTAL);
            _json.Put("DATE_ESTIMATE_BILLING", com.sybase.afx.util.DateUtil.ToString(DATE_ESTIMATE_BILLING));
            _json.Put("PAYMENT_CONDITION_ID", PAYMENT_CONDITION_ID);
            _json.Put("SHIPPING", SHIPPING);
            _json.Put("CENTER_SUPPLIER_ID", CENTER_SUPPLIER_ID);
            _json.Put("STATUS_SYNC", STATUS_SYNC);
            _json.Put("QUANTITY_PURCHASED", QUANTITY_PURCHASED);
            _json.Put("ORDER_INTERNAL_NUMBER", ORDER_INTERNAL_NUMBER);
            _json.Put("PARTNER_ID", PARTNER_ID);
            _json.Put("CUSTOMER_RECEIVER_ID", CUSTOMER_RECEIVER_ID);
            _json.Put("MOBILE_ID", MOBILE_ID);
            _json.Put("STATUS_ORDER", STATUS_ORDER);
            _json.Put("STATUS_ORDER_DESC", STATUS_ORDER_DESC);
            _json.Put("STATUS_BILLING", STATUS_BILLING);
            _json.Put("STATUS_BILLING_DESC", STATUS_BILLING_DESC);
            _json.Put("STATUS_ORDER_COLOR_HEX", STATUS_ORDER_COLOR_HEX);
            _json.Put("STATUS_BILLING_COLOR_HEX", STATUS_BILLING_COLOR_HEX);
            _json.Put("IPI_ALIQUOT", IPI_ALIQUOT);
            _json.Put("IPI_VALUE", IPI_VALUE);
            _json.Put("ST_ALIQUOT", ST_ALIQUOT);
            _json.Put("ST_BASE", ST_BASE);
            _json.Put("ST_VALUE", ST_VALUE);
            _json.Put("REDUCTION_VALUE", REDUCTION_VALUE);
            _json.Put("ICMS_BASE", ICMS_BASE);
            _json.Put("ICMS_VALUE", ICMS_VALUE);
            _json.Put("PIS_ALIQUOT", PIS_ALIQUOT);
            _json.Put("COFINS_ALIQUOT", COFINS_ALIQUOT);
            _json.Put("CREATED_BY", CREATED_BY);
            _json.Put("REASON_REFUSAL", REASON_REFUSAL);
            _json.Put("CUBAGE", CUBAGE);
            _json.Put("VOLUME", VOLUME);
            _json.Put("COMISSION", COMISSION);
            _json.Put("RECOMPENSE", RECOMPENSE);
            _json.Put("PIS_VALUE", PIS_VALUE);
            _json.Put("COFINS_VALUE", COFINS_VALUE);
            _json.Put("TYPE_ORDER", TYPE_ORDER);
            _json.Put("VALUE_NET", VALUE_NET);
            _json.Put("DISCOUNT_PRICE_LIST", DISCOUNT_PRICE_LIST);
            _json.Put("DISCOUNT_PAY_COND", DISCOUNT_PAY_COND);
            _json.Put("DISCOUNT_PRICE_GROUP", DISCOUNT_PRICE_GROUP);
            _json.Put("DISCOUNT_FREE", DISCOUNT_FREE);
            _json.Put("DISCOUNT_CUSTOMER", DISCOUNT_CUSTOMER);
            _json.Put("DISCOUNT_BONUS", DISCOUNT_BONUS);
            _json.Put("ICMS_ALIQUOT", ICMS_ALIQUOT);
            _json.Put("LATITUDE", LATITUDE);
            _json.Put("LONGITUDE", LONGITUDE);
            _json.Put("PRICE_LIST_ID", PRICE_LIST_ID);
            _json.Put("TYPE_ENTITY", TYPE_ENTITY);
            _json.Put("REASON_REFUSAL_ID", REASON_REFUSAL_ID);
            _json.Put("SHIPPING_TYPE", SHIPPING_TYPE);
            _json.Put("SHIPPING_VALUE", SHIPPING_VALUE);
            _json.Put("ADDRESS_BILLING", ADDRESS_BILLING);
            _json.Put("ADDRESS_DELIVERY", ADDRESS_DELIVERY);
            _json.Put("CENTER_DESCRIPTION", CENTER_DESCRIPTION);
            _json.Put("CARRIER_NAME", CARRIER_NAME);
            _json.Put("CARRIER_CITY", CARRIER_CITY);
            _json.Put("REDISPATCHING_NAME", REDISPATCHING_NAME);
            _json.Put("REDISPATCHING_NAME_2", REDISPATCHING_NAME_2);
            _json.Put("ORDER_ID_REF", ORDER_ID_REF);
            _json.Put("PARTNER_TYPE", PARTNER_TYPE);
            _json.Put("PERIOD", com.sybase.afx.util.DateUtil.ToString(PERIOD));
            _json.Put("FIELD_AUX_1", FIELD_AUX_1);
            _json.Put("FIELD_AUX_2", FIELD_AUX_2);
            _json.Put("HIERARCHY", HIERARCHY);
            // TYPE_SYNC may be null here, and it is read back with GetNullableString.
            _json.Put("TYPE_SYNC", TYPE_SYNC);
            _json.Put("VALUE_AUX_1", VALUE_AUX_1);
            _json.Put("VALUE_AUX_2", VALUE_AUX_2);
            _json.Put("VALUE_AUX_3", VALUE_AUX_3);
            _json.Put("PARTNER_CHILDREN_ID", PARTNER_CHILDREN_ID);
            // "pendingChange" is written again under its own key, apart from "_op". For a new
            // object the two can differ.
            _json.Put("pending", Pending);
            _json.Put("pendingChange", PendingChange);
            _json.Put("replayPending", ReplayPending);
            _json.Put("replayFailure", ReplayFailure);
            _json.Put("cvpOperation", CvpOperation);
            _json.Put("cvpOperationLobs", CvpOperationLobs);
            _json.Put("surrogateKey", SurrogateKey);
            // This must stay "_rc" to match the key read in _fromJSON.
            _json.Put("_rc", ReplayCounter);      
            _json.Put("disableSubmit", DisableSubmit);
            _json.Put("cvpOperationLength", CvpOperationLength);
            _json.Put("cvpOperationLobsLength", CvpOperationLobsLength);
            return _json;
        }

        /* 
         * Convert a JsonArray of JsonObjects back into a List of WelranoObjects.
         */
        public static GenericList<WELRANO_ORDER> __fromJSONList(object __array) {
            return FromJSONList(__array);
        }
        
        /*
         * Convert a List of WelranoObjects into a JsonArray of JsonObjects.
         */
        public static com.sybase.afx.json.JsonArray __toJSONList(GenericList<WELRANO_ORDER> __array) {
            return ToJSONList(__array);
        }
        
        /*
         * Convert a JsonArray of JsonObjects back into a List of WelranoObjects.
         */
        internal static GenericList<WELRANO_ORDER> FromJSONList(object __array) {
            // A null argument stays null. A non-null value that is not a JsonArray makes this cast
            // throw InvalidCastException.
            com.sybase.afx.json.JsonArray jsonArray = (com.sybase.afx.json.JsonArray)__array;
            GenericList<WELRANO_ORDER> list = null;
            
            // A null array gives a null list, not an empty one, so callers must check for null.
            if (jsonArray != null) {
                // The capacity is taken from the array count so the list does not grow while it is
                // filled.
                list = new GenericList<WELRANO_ORDER>(jsonArray.Count);
                foreach (com.sybase.afx.json.JsonObject json in jsonArray) {
                    list.Add(FromJSON(json));
                }
            }
            
            return list;
        }
        
        /*
         * Convert a List of WelranoObjects into a JsonArray of WelranoObjects.  
         * This will create a JsonObject for each -- with no relationships populated.
         */
        internal static com.sybase.afx.json.JsonArray ToJSONList(GenericList<WELRANO_ORDER> _list) {
            return ToJSONList(_list, false);
        }
        
        /*
         * Convert a List of WelranoObjects into a JsonArray of WelranoObjects.  
         * This will create a JsonObject for each -- with the big attribute flag cleared.
         */
        internal static com.sybase.afx.json.JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_ORDER> _list) {
            // This passes false for both the graph and big attribute flags, while user attributes
            // remain included through ToJSON.
            return ToJSONList(_list, false, false);
        }

        /*
         * Convert a List of WelranoObjects into a JsonArray of WelranoObjects.
         * This will create a JsonObject for each -- with the specified __buildGraph setting.
         */
        internal static com.sybase.afx.json.JsonArray ToJSONList(GenericList<WELRANO_ORDER> _list, bool __buildGraph) {
            // Big attributes are included by default.
            return ToJSONList(_list, __buildGraph, true);
        }
        
        /*
         * Convert a List of WelranoObjects into a JsonArray of WelranoObjects.
         * This will create a JsonObject for each -- with the specified __buildGraph setting.
         */
        internal static com.sybase.afx.json.JsonArray ToJSONList(GenericList<WELRANO_ORDER> _list, bool __buildGraph, bool __includeBig) {
            com.sybase.afx.json.JsonArray jsonArray = null;
            
            // A null list gives a null array, not an empty one.
            if (_list != null) {
                // The array is sized to the list. A null element in the list becomes a null entry
                // through ToJSON.
                jsonArray = new com.sybase.afx.json.JsonArray(_list.Count);
                foreach (WELRANO_ORDER obj in _list) {
                    jsonArray.Add(ToJSON(obj, __buildGraph, __includeBig));    
                }
            }
            
            return jsonArray;
        }
	}
}
