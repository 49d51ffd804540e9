/*
 * Holds a record of nine string fields and one decimal, exposes its Sybase class metadata, and
 * converts to and from com.sybase.afx.json objects and arrays. Reading creates a new instance and
 * fills every field by key from a JsonObject. Writing puts every field, under the same key names,
 * into a fresh JsonObject, so a round trip restores all ten values. The many ToJSON and _toJSON
 * overloads only supply default flags before reaching the four-flag _toJSON, which does not
 * consult any of them. The list helpers map each element through the single-object methods, and a
 * null input gives null back.
 */
using System;
using System.Text;

namespace CYVANIX
{
    public class WELRANO_PARTNER_SUGGESTION_IN_L : Sybase.Reflection.IClassWithMetaData
    {
        private string __PARTNER_ID;
        private string __SALES_ORGANIZATION_ID;
        private string __MONTH;
        private string __YEAR;
        /// <summary>
        /// The only non-string field; it holds 0 until it is set or loaded, and it is read with
        /// GetDecimal rather than GetString.
        /// </summary>
        private decimal __VALUE;
        private string __MOBILE_ID;
        private string __SUGGESTION_ID;
        private string __BRAND_ID;
        private string __BRAND_DESC;
        private string __BUSINESS_SECTOR_ID;

        public Sybase.Reflection.ClassMetaData GetClassMetaData()
        { return META_DATA; }

        public static Sybase.Reflection.ClassMetaData GetMetaData()
        { return META_DATA; }

        public static Sybase.Reflection.ClassMetaData MetaData
        {
            get { return META_DATA; }
        }

        /// <summary>
        /// One static instance shared by every object of this class; GetClassMetaData, GetMetaData
        /// and MetaData all return this same object.
        /// </summary>
        private static CYVANIX.intrnl.WELRANO_PARTNER_SUGGESTION_IN_LMetaData META_DATA = new CYVANIX.intrnl.WELRANO_PARTNER_SUGGESTION_IN_LMetaData();

        public WELRANO_PARTNER_SUGGESTION_IN_L()
        {
            // _init has an empty body, so a new object starts with every string null and VALUE at
            // 0.
            _init();
        }

        /// <summary>
        /// Protected and empty, so a subclass may add setup that runs from the constructor.
        /// </summary>
        protected void _init()
        {
        }

        public string PARTNER_ID
        {
            get { return __PARTNER_ID; }
            set { this.__PARTNER_ID = value; }
        }

        public string SALES_ORGANIZATION_ID
        {
            get { return __SALES_ORGANIZATION_ID; }
            set { this.__SALES_ORGANIZATION_ID = value; }
        }

        public string MONTH
        {
            get { return __MONTH; }
            set { this.__MONTH = value; }
        }

        public string YEAR
        {
            get { return __YEAR; }
            set { this.__YEAR = value; }
        }

        public decimal VALUE
        {
            get { return __VALUE; }
            set { this.__VALUE = value; }
        }

        public string MOBILE_ID
        {
            get { return __MOBILE_ID; }
            set { this.__MOBILE_ID = value; }
        }

        public string SUGGESTION_ID
        {
            get { return __SUGGESTION_ID; }
            set { this.__SUGGESTION_ID = value; }
        }

        public string BRAND_ID
        {
            get { return __BRAND_ID; }
            set { this.__BRAND_ID = value; }
        }

        public string BRAND_DESC
        {
            get { return __BRAND_DESC; }
            set { this.__BRAND_DESC = value; }
        }

        public string BUSINESS_SECTOR_ID
        {
            get { return __BUSINESS_SECTOR_ID; }
            set { this.__BUSINESS_SECTOR_ID = value; }
        }

        // JSON SUPPORT CODE *** DO NOT REMOVE *** 
        public static WELRANO_PARTNER_SUGGESTION_IN_L __fromJSON(System.Object _json)
        {
            return FromJSON(_json);
        }

        internal static WELRANO_PARTNER_SUGGESTION_IN_L FromJSON(System.Object _json)
        {
            // A null argument gives null rather than an empty object; a non-null argument that is
            // not a JsonObject fails at the cast below with InvalidCastException.
            if (_json == null) return null;

            WELRANO_PARTNER_SUGGESTION_IN_L _object = new WELRANO_PARTNER_SUGGESTION_IN_L();
            _object._fromJSON((com.sybase.afx.json.JsonObject)_json);
            return _object;
        }

        internal void _fromJSON(com.sybase.afx.json.JsonObject _json)
        {
            // Writes the backing fields directly instead of going through the setters; each key
            // here matches a key written in the four-flag _toJSON.
            __PARTNER_ID = _json.GetString("PARTNER_ID");
            __SALES_ORGANIZATION_ID = _json.GetString("SALES_ORGANIZATION_ID");
            __MONTH = _json.GetString("MONTH");
            __YEAR = _json.GetString("YEAR");
            __VALUE = _json.GetDecimal("VALUE");
            __MOBILE_ID = _json.GetString("MOBILE_ID");
            __SUGGESTION_ID = _json.GetString("SUGGESTION_ID");
            __BRAND_ID = _json.GetString("BRAND_ID");
            __BRAND_DESC = _json.GetString("BRAND_DESC");
            __BUSINESS_SECTOR_ID = _json.GetString("BUSINESS_SECTOR_ID");
        }

        public static com.sybase.afx.json.JsonObject __toJSON(WELRANO_PARTNER_SUGGESTION_IN_L _object)
        {
            return ToJSON(_object);
        }

        public static com.sybase.afx.json.JsonObject __toJSON(WELRANO_PARTNER_SUGGESTION_IN_L _object, bool _includeBigAttribute)
        {
            // True goes to ToJSON(_object), which uses flags (false, true, true); false uses
            // (false, false, true). Both produce the same keys, because the final _toJSON writes
            // every field whatever the flags are.
            if (_includeBigAttribute)
                return ToJSON(_object);
            else
                return ToJSONWithoutBigAttribute(_object);
        }

        internal static com.sybase.afx.json.JsonObject ToJSONWithoutUserAttributes(WELRANO_PARTNER_SUGGESTION_IN_L _object)
        {
            // This leaves out both big and user attributes, which differs from
            // ToJSONWithoutBigAttribute only in the last flag.
            return ToJSON(_object, false, false, false);
        }

        internal static com.sybase.afx.json.JsonObject ToJSONWithoutBigAttribute(WELRANO_PARTNER_SUGGESTION_IN_L _object)
        {
            return ToJSON(_object, false, false, true);
        }

        internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_PARTNER_SUGGESTION_IN_L _object)
        {
            // The defaults are no graph building, with big and user attributes both included.
            return ToJSON(_object, false, true, true);
        }

        internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_PARTNER_SUGGESTION_IN_L _object, bool __buildGraph)
        {
            return ToJSON(_object, __buildGraph, true, true);
        }

        internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_PARTNER_SUGGESTION_IN_L _object, bool __buildGraph, bool _includeBigAttribute)
        {
            return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
        }

        internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_PARTNER_SUGGESTION_IN_L _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
        {
            // A null object gives a null JsonObject, so callers and the list helpers must allow
            // for null entries.
            if (_object == null) return null;
            return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
        }

        internal com.sybase.afx.json.JsonObject _toJSON()
        {
            return _toJSON(false, true, true);
        }

        internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph)
        {
            return _toJSON(__buildGraph, true, true);
        }

        internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
        {
            // Adds _isOldJson = false as the fourth flag.
            return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
        }

        internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson)
        {
            // None of the four flags affects the output, and each call builds a new JsonObject.
            // Properties are read through their getters, and strings go in as they are, including
            // null.
            com.sybase.afx.json.JsonObject _json = new com.sybase.afx.json.JsonObject();
            _json.Put("PARTNER_ID", (System.Object)PARTNER_ID);
            _json.Put("SALES_ORGANIZATION_ID", (System.Object)SALES_ORGANIZATION_ID);
            _json.Put("MONTH", (System.Object)MONTH);
            _json.Put("YEAR", (System.Object)YEAR);
            // The decimal is boxed, so the stored value is a decimal and not a string or a double.
            _json.Put("VALUE", (System.Object)VALUE);
            _json.Put("MOBILE_ID", (System.Object)MOBILE_ID);
            _json.Put("SUGGESTION_ID", (System.Object)SUGGESTION_ID);
            _json.Put("BRAND_ID", (System.Object)BRAND_ID);
            _json.Put("BRAND_DESC", (System.Object)BRAND_DESC);
            _json.Put("BUSINESS_SECTOR_ID", (System.Object)BUSINESS_SECTOR_ID);
            return _json;
        }

        public static Sybase.Collections.GenericList<WELRANO_PARTNER_SUGGESTION_IN_L> __fromJSONList(System.Object __array)
        {
            return FromJSONList(__array);
        }

        public static com.sybase.afx.json.JsonArray __toJSONList(Sybase.Collections.GenericList<WELRANO_PARTNER_SUGGESTION_IN_L> __array)
        {
            return ToJSONList(__array);
        }

        internal static Sybase.Collections.GenericList<WELRANO_PARTNER_SUGGESTION_IN_L> FromJSONList(System.Object __array)
        {
            // The cast comes before the null check; a null argument casts to null and returns
            // null, but a non-null value of another type throws.
            com.sybase.afx.json.JsonArray _jsonArray = (com.sybase.afx.json.JsonArray)__array;
            if (_jsonArray == null) return null;

            // The capacity is set from the array count, and the elements keep the array's order.
            Sybase.Collections.GenericList<WELRANO_PARTNER_SUGGESTION_IN_L> _list = new Sybase.Collections.GenericList<WELRANO_PARTNER_SUGGESTION_IN_L>(_jsonArray.Count);
            foreach (System.Object _json in _jsonArray)
            {
                // Each element is cast to JsonObject; a null element becomes a null entry in the
                // list, because FromJSON returns null for it.
                _list.Add(WELRANO_PARTNER_SUGGESTION_IN_L.FromJSON((com.sybase.afx.json.JsonObject)_json));
            }
            return _list;
        }

        internal static com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<WELRANO_PARTNER_SUGGESTION_IN_L> _list)
        {
            // Resolves to (false, true), so big attributes are included by default.
            return ToJSONList(_list, false);
        }

        internal static com.sybase.afx.json.JsonArray ToJSONListWithoutBigAttribute(Sybase.Collections.GenericList<WELRANO_PARTNER_SUGGESTION_IN_L> _list)
        {
            // Passes false for both graph building and big attributes; with the current _toJSON
            // the output is the same as ToJSONList.
            return ToJSONList(_list, false, false);
        }

        internal static com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<WELRANO_PARTNER_SUGGESTION_IN_L> _list, bool __buildGraph)
        {
            return ToJSONList(_list, __buildGraph, true);
        }

        internal static com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<WELRANO_PARTNER_SUGGESTION_IN_L> _list, bool __buildGraph, bool __includeBig)
        {
            // A null list gives null, while an empty list gives an empty JsonArray.
            if (_list == null) return null;

            com.sybase.afx.json.JsonArray _jsonArray = new com.sybase.afx.json.JsonArray(_list.Count);
            foreach (WELRANO_PARTNER_SUGGESTION_IN_L _object in _list)
            {
                // A null element in the list becomes a null entry in the array, because ToJSON
                // returns null for a null object.
                _jsonArray.Add((System.Object)ToJSON(_object, __buildGraph, __includeBig));
            }
            return _jsonArray;
        }
    }
}
