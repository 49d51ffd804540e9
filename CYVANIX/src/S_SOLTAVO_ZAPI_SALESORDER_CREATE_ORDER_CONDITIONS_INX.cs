/*
 * Holds ten string values as a plain data object and converts it to and from JsonObject, using one
 * key per property under the same upper-case name. FromJSON creates a new instance and fills it
 * through _fromJSON. The ToJSON overloads supply default flags and all end in the four-argument
 * _toJSON, which writes every property. The list helpers apply the same single-object conversions
 * to each element in turn. Metadata requests, whether made on an instance or on the type, return
 * one shared static object.
 */
#pragma warning disable 1591

namespace CYVANIX {
	using System;
	using System.Text;
	using System.Data;
	using Sybase.Collections;
	using Sybase.Reflection;
	using com.sybase.afx.json;

	/// <summary>
	/// Every field is a string with no initializer, so a new instance has all ten values null until
	/// they are set or read from JSON.
	/// </summary>
	public class S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_CONDITIONS_INX : Sybase.Reflection.IClassWithMetaData {

		private string __ITM_NUMBER;
		private string __COND_ST_NO;
		private string __COND_COUNT;
		private string __COND_TYPE;
		private string __UPDATEFLAG;
		private string __COND_VALUE;
		private string __CURRENCY;
		private string __COND_UNIT;
		private string __COND_P_UNT;
		private string __VARCOND;
		/// <summary>
		/// Instance access to the same static META_DATA that GetMetaData and MetaData return, so
		/// all instances share one metadata object.
		/// </summary>
		public Sybase.Reflection.ClassMetaData GetClassMetaData() {
			return META_DATA;
		}

		public static Sybase.Reflection.ClassMetaData GetMetaData() {
			return META_DATA;
		}

		public static Sybase.Reflection.ClassMetaData MetaData {
			get {
				return META_DATA;
			}
		}

		/// <summary>
		/// Created once when the type is initialized, and every accessor above returns this same
		/// instance.
		/// </summary>
		private static CYVANIX.intrnl.S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_CONDITIONS_INXMetaData META_DATA = new CYVANIX.intrnl.S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_CONDITIONS_INXMetaData();

		/// <summary>
		/// Runs _init, whose body is empty, so construction leaves every field null.
		/// </summary>
		public S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_CONDITIONS_INX() {
			_init();
		}

		protected void _init() {
		}

		// Attributes

		public string ITM_NUMBER {
			get {
				return __ITM_NUMBER;
			}
			set {
				__ITM_NUMBER = value;
			}
		}
		public string COND_ST_NO {
			get {
				return __COND_ST_NO;
			}
			set {
				__COND_ST_NO = value;
			}
		}
		public string COND_COUNT {
			get {
				return __COND_COUNT;
			}
			set {
				__COND_COUNT = value;
			}
		}
		public string COND_TYPE {
			get {
				return __COND_TYPE;
			}
			set {
				__COND_TYPE = value;
			}
		}
		public string UPDATEFLAG {
			get {
				return __UPDATEFLAG;
			}
			set {
				__UPDATEFLAG = value;
			}
		}
		public string COND_VALUE {
			get {
				return __COND_VALUE;
			}
			set {
				__COND_VALUE = value;
			}
		}
		public string CURRENCY {
			get {
				return __CURRENCY;
			}
			set {
				__CURRENCY = value;
			}
		}
		public string COND_UNIT {
			get {
				return __COND_UNIT;
			}
			set {
				__COND_UNIT = value;
			}
		}
		public string COND_P_UNT {
			get {
				return __COND_P_UNT;
			}
			set {
				__COND_P_UNT = value;
			}
		}
		public string VARCOND {
			get {
				return __VARCOND;
			}
			set {
				__VARCOND = value;
			}
		}

		// JSON serialization methods
		public static S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_CONDITIONS_INX __fromJSON(object _json) {
			return FromJSON(_json);
		}
	
		/// <summary>
		/// Returns null for null input. A non-null value that is not a JsonObject makes the cast
		/// throw InvalidCastException.
		/// </summary>
		internal static S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_CONDITIONS_INX FromJSON(object _json) {
			if(_json == null) {
				return null;
			}
			S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_CONDITIONS_INX _object = new S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_CONDITIONS_INX();
			_object._fromJSON((JsonObject) _json);
			return _object;
		}
	
		/// <summary>
		/// Overwrites all ten fields, including any already set, from the keys with matching names.
		/// </summary>
		internal void _fromJSON(JsonObject _json) {
			__ITM_NUMBER = _json.GetString("ITM_NUMBER");
			__COND_ST_NO = _json.GetString("COND_ST_NO");
			__COND_COUNT = _json.GetString("COND_COUNT");
			__COND_TYPE = _json.GetString("COND_TYPE");
			__UPDATEFLAG = _json.GetString("UPDATEFLAG");
			__COND_VALUE = _json.GetString("COND_VALUE");
			__CURRENCY = _json.GetString("CURRENCY");
			__COND_UNIT = _json.GetString("COND_UNIT");
			__COND_P_UNT = _json.GetString("COND_P_UNT");
			__VARCOND = _json.GetString("VARCOND");
		}


	
		public static JsonObject __toJSON(S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_CONDITIONS_INX _object) {
			return ToJSON(_object);
		}

		/// <summary>
		/// True goes through ToJSON(x), which is ToJSON(x, false, true, true). False goes through
		/// ToJSONWithoutBigAttribute, which is ToJSON(x, false, false, true). Both keep user
		/// attributes and pass false for graph building.
		/// </summary>
		public static JsonObject __toJSON(S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_CONDITIONS_INX _object, bool _includeBigAttribute) {
			if(_includeBigAttribute) return ToJSON(_object);
			return ToJSONWithoutBigAttribute(_object);
		}

		internal static JsonObject ToJSONWithoutUserAttributes(S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_CONDITIONS_INX _object) {
			return ToJSON(_object, false, false, false);
		}

		internal static JsonObject ToJSONWithoutBigAttribute(S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_CONDITIONS_INX _object) {
			return ToJSON(_object, false, false, true);
		}

		/// <summary>
		/// Defaults are no graph building and big and user attributes included, so ToJSON(x) calls
		/// ToJSON(x, false, true, true).
		/// </summary>
		internal static JsonObject ToJSON(S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_CONDITIONS_INX _object) {
			return ToJSON(_object, false, true, true);
		}

		internal static JsonObject ToJSON(S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_CONDITIONS_INX _object, bool __buildGraph) {
			return ToJSON(_object, __buildGraph, true, true);
		}

		internal static JsonObject ToJSON(S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_CONDITIONS_INX _object, bool __buildGraph, bool _includeBigAttribute) {
			return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
		}

		/// <summary>
		/// Every static ToJSON overload ends here, and a null object yields null rather than an
		/// empty JsonObject.
		/// </summary>
		internal static JsonObject ToJSON(S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_CONDITIONS_INX _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
			if(_object == null) {
				return null;
			}
			return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
		}

		internal JsonObject _toJSON() {
			return _toJSON(false, true, true);
		}

		internal JsonObject _toJSON(bool __buildGraph) {
			return _toJSON(__buildGraph, true, true);
		}

		/// <summary>
		/// Adds _isOldJson as false and forwards to the four-argument form, which builds the
		/// object.
		/// </summary>
		internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
			return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
		}

		/// <summary>
		/// Reads each value through its property getter, so a field that was never set is passed to
		/// Put as null under its key.
		/// </summary>
		internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson) {
			JsonObject _json = new JsonObject();
			_json.Put("ITM_NUMBER", ITM_NUMBER);
			_json.Put("COND_ST_NO", COND_ST_NO);
			_json.Put("COND_COUNT", COND_COUNT);
			_json.Put("COND_TYPE", COND_TYPE);
			_json.Put("UPDATEFLAG", UPDATEFLAG);
			_json.Put("COND_VALUE", COND_VALUE);
			_json.Put("CURRENCY", CURRENCY);
			_json.Put("COND_UNIT", COND_UNIT);
			_json.Put("COND_P_UNT", COND_P_UNT);
			_json.Put("VARCOND", VARCOND);

			return _json;
		}
		public static GenericList<S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_CONDITIONS_INX> __fromJSONList(object __array) {
			return FromJSONList(__array);
		}

		public static JsonArray __toJSONList(GenericList<S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_CONDITIONS_INX> __array) {
			return ToJSONList(__array);
		}

		/// <summary>
		/// A null array gives a null list, not an empty one. Each element is cast to JsonObject and
		/// converted by FromJSON, so a null element becomes a null entry, and the list keeps the
		/// array's order.
		/// </summary>
		internal static GenericList<S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_CONDITIONS_INX> FromJSONList(object __array) {
			JsonArray _array_ = (JsonArray) __array;

			GenericList<S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_CONDITIONS_INX> _list;
			if(_array_ == null) {
				_list = null;
			} else {
				_list = new GenericList<S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_CONDITIONS_INX>(_array_.Count);
				foreach(object _json in _array_) {
					_list.Add(FromJSON((JsonObject) _json));
				}
			}
			return _list;
		}

		internal static JsonArray ToJSONList(GenericList<S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_CONDITIONS_INX> _list) {
			return ToJSONList(_list, false);
		}

		/// <summary>
		/// Passes __includeBig as false, so each element is written through ToJSON(x, false, false,
		/// true).
		/// </summary>
		internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_CONDITIONS_INX> _list) {
			return ToJSONList(_list, false, false);
		}

		internal static JsonArray ToJSONList(GenericList<S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_CONDITIONS_INX> _list, bool __buildGraph) {
			return ToJSONList(_list, __buildGraph, true);
		}

		/// <summary>
		/// Each element goes through ToJSON with _includeUserAttributes true, and a null element
		/// adds a null entry. For example, ToJSONList(list) reaches here as (list, false, true).
		/// </summary>
		internal static JsonArray ToJSONList(GenericList<S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_CONDITIONS_INX> _list, bool __buildGraph, bool __includeBig) {
			JsonArray _array_;
			if (_list == null) {
				_array_ = null;
			} else {
				_array_ = new JsonArray(_list.Count);
				foreach (S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_CONDITIONS_INX _object in _list) {
					_array_.Add(ToJSON(_object, __buildGraph, __includeBig));
				}
			}
			return _array_;
		}

	}

}
