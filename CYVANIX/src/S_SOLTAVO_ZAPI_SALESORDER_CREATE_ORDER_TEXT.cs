/*
 * Holds one order text record as eight string fields and converts it to and from
 * com.sybase.afx.json objects and arrays. Reading goes from FromJSON, which builds a fresh
 * instance, into _fromJSON, which copies each field by key. Writing goes through the chain of
 * ToJSON overloads, which fill in default flags. All of them end in the four-argument _toJSON,
 * which writes every field whatever the flags are. The list helpers apply the same conversions
 * element by element. The metadata is one static object shared by all instances and exposed
 * through three accessors.
 */
using System;
using Sybase.Collections;
using CYVANIX.intrnl;
using Sybase.Reflection;
using iAnywhere.Data.UltraLite;
namespace CYVANIX {
	public class S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_TEXT : IClassWithMetaData{
		/// <summary>
		/// The instance method, the static method and the static property all return the same
		/// shared META_DATA object, so callers with or without an instance see identical metadata.
		/// </summary>
		public ClassMetaData GetClassMetaData() {
			return META_DATA;
		}
		public static ClassMetaData GetMetaData() {
			return META_DATA;
		}		
		public static ClassMetaData MetaData {
			get {
				return META_DATA;
			}
		}
		private String __DOC_NUMBER;
		private String __ITM_NUMBER;
		private String __TEXT_ID;
		private String __LANGU;
		private String __LANGU_ISO;
		private String __FORMAT_COL;
		private String __TEXT_LINE;
		private String __FUNCTION;
		/// <summary>
		/// _init has an empty body, so every field of a new instance starts as null until it is set
		/// or filled from JSON.
		/// </summary>
		public S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_TEXT() {
			this._init();
		}
		protected void _init() {
		}
	
		public String DOC_NUMBER {
			get {
				return __DOC_NUMBER;
			}
			set {
				this.__DOC_NUMBER = value;
			}
		}
		public String ITM_NUMBER {
			get {
				return __ITM_NUMBER;
			}
			set {
				this.__ITM_NUMBER = value;
			}
		}
		public String TEXT_ID {
			get {
				return __TEXT_ID;
			}
			set {
				this.__TEXT_ID = value;
			}
		}
		public String LANGU {
			get {
				return __LANGU;
			}
			set {
				this.__LANGU = value;
			}
		}
		public String LANGU_ISO {
			get {
				return __LANGU_ISO;
			}
			set {
				this.__LANGU_ISO = value;
			}
		}
		public String FORMAT_COL {
			get {
				return __FORMAT_COL;
			}
			set {
				this.__FORMAT_COL = value;
			}
		}
		public String TEXT_LINE {
			get {
				return __TEXT_LINE;
			}
			set {
				this.__TEXT_LINE = value;
			}
		}
		public String FUNCTION {
			get {
				return __FUNCTION;
			}
			set {
				this.__FUNCTION = value;
			}
		}
		/// <summary>
		/// Public entry point that simply forwards to the internal FromJSON.
		/// </summary>
		public static S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_TEXT __fromJSON(System.Object _json) {
				return FromJSON(_json);
		}

		/// <summary>
		/// A null argument yields null rather than an empty record. A non-null argument that is not
		/// a JsonObject makes the cast throw InvalidCastException.
		/// </summary>
		internal static S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_TEXT FromJSON(System.Object _json) {
			if( _json == null ) {
				return null;
			}
			S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_TEXT _object = new S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_TEXT();
			_object._fromJSON((com.sybase.afx.json.JsonObject) _json);
			return _object;
		}
		/// <summary>
		/// Overwrites all eight fields, using the same key strings that _toJSON writes, so a record
		/// written by _toJSON reads back field for field.
		/// </summary>
		internal void _fromJSON(com.sybase.afx.json.JsonObject _json) {
			this.__DOC_NUMBER = _json.GetString("DOC_NUMBER");
			this.__ITM_NUMBER = _json.GetString("ITM_NUMBER");
			this.__TEXT_ID = _json.GetString("TEXT_ID");
			this.__LANGU = _json.GetString("LANGU");
			this.__LANGU_ISO = _json.GetString("LANGU_ISO");
			this.__FORMAT_COL = _json.GetString("FORMAT_COL");
			this.__TEXT_LINE = _json.GetString("TEXT_LINE");
			this.__FUNCTION = _json.GetString("FUNCTION");
		}
		public static com.sybase.afx.json.JsonObject __toJSON(S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_TEXT _object) {
			return ToJSON(_object);
		}
		/// <summary>
		/// Example trace: passing true goes to ToJSON(_object) and ends as ToJSON(_object, false,
		/// true, true). Passing false ends as ToJSON(_object, false, false, true). Both produce the
		/// same eight keys.
		/// </summary>
		public static com.sybase.afx.json.JsonObject __toJSON(S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_TEXT _object, bool _includeBigAttribute) {
			if (_includeBigAttribute) {
				return ToJSON(_object);
			} else {
				return ToJSONWithoutBigAttribute(_object);
			}
		}
		/// <summary>
		/// Passes false for all three flags.
		/// </summary>
		internal static com.sybase.afx.json.JsonObject ToJSONWithoutUserAttributes(S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_TEXT _object) {
			return ToJSON(_object,false, false, false);
		}
		internal static com.sybase.afx.json.JsonObject ToJSONWithoutBigAttribute(S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_TEXT _object) {
			return ToJSON(_object,false, false, true);
		}
		internal static com.sybase.afx.json.JsonObject ToJSON(S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_TEXT _object) {
			return ToJSON(_object, false, true);
		}
		internal static com.sybase.afx.json.JsonObject ToJSON(S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_TEXT _object, bool __buildGraph) {
			return ToJSON(_object,  __buildGraph, true, true);
		}
		internal static com.sybase.afx.json.JsonObject ToJSON(S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_TEXT _object, bool __buildGraph, bool _includeBigAttribute) {
			return ToJSON(_object,  __buildGraph, _includeBigAttribute, true);
		}
		/// <summary>
		/// Every static ToJSON overload funnels here. A null record becomes null, and any other
		/// record is serialized by its own _toJSON.
		/// </summary>
		internal static com.sybase.afx.json.JsonObject ToJSON(S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_TEXT _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
			if( _object == null ) {
				return null;
			}
			return _object._toJSON( __buildGraph, _includeBigAttribute, _includeUserAttributes);
		}
		internal com.sybase.afx.json.JsonObject _toJSON() {
			return _toJSON(false, true, true);
		}
		internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph) {
			return _toJSON(__buildGraph, true, true);
		}
		/// <summary>
		/// Adds _isOldJson = false before delegating to the full overload.
		/// </summary>
		internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
			return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
		}
		/// <summary>
		/// Builds a new JsonObject on each call. The body reads none of the four flags, so every
		/// combination writes the same eight keys from the public properties.
		/// </summary>
		internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson) {
			com.sybase.afx.json.JsonObject _json = new com.sybase.afx.json.JsonObject();
			_json.Put("DOC_NUMBER", DOC_NUMBER);
			_json.Put("ITM_NUMBER", ITM_NUMBER);
			_json.Put("TEXT_ID", TEXT_ID);
			_json.Put("LANGU", LANGU);
			_json.Put("LANGU_ISO", LANGU_ISO);
			_json.Put("FORMAT_COL", FORMAT_COL);
			_json.Put("TEXT_LINE", TEXT_LINE);
			_json.Put("FUNCTION", FUNCTION);
			return _json;
		}
		public static GenericList<S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_TEXT> __fromJSONList(System.Object __array) {
			return FromJSONList(__array);
		}
		public static com.sybase.afx.json.JsonArray __toJSONList(GenericList<S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_TEXT> __array) {
			return ToJSONList(__array);
		}
    
		/// <summary>
		/// The cast to JsonArray happens before the null check, so a non-array argument throws,
		/// while null returns null. The result is sized from the array's Count. Each element is
		/// cast to JsonObject, and null elements become null entries through FromJSON.
		/// </summary>
		static internal GenericList<S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_TEXT> FromJSONList(System.Object __array){
			com.sybase.afx.json.JsonArray _list = (com.sybase.afx.json.JsonArray) __array;
			if (_list == null) {
				return null;
			}
			GenericList<S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_TEXT> __newArray = new GenericList<S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_TEXT>(_list.Count);
			foreach (System.Object o in _list) {
				__newArray.Add(FromJSON((com.sybase.afx.json.JsonObject) o));
			}
			return __newArray;
		}
	
		/// <summary>
		/// Resolves to ToJSONList(_list, false, true).
		/// </summary>
		static internal com.sybase.afx.json.JsonArray ToJSONList(GenericList<S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_TEXT> _list) {
			return ToJSONList(_list, false);
		}
		/// <summary>
		/// Resolves to ToJSONList(_list, false, false). Because _toJSON ignores the big-attribute
		/// flag, the output matches ToJSONList.
		/// </summary>
		static internal com.sybase.afx.json.JsonArray ToJSONListWithoutBigAttribute(GenericList<S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_TEXT> _list) {
			return ToJSONList(_list, false, false);
		}
		static internal com.sybase.afx.json.JsonArray ToJSONList(GenericList<S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_TEXT> _list, bool __buildGraph) {
			return ToJSONList(_list, __buildGraph, true);
		}
		/// <summary>
		/// A null list returns null. Each element goes through the three-argument ToJSON, which
		/// returns null for a null element, and that value is added in list order.
		/// </summary>
		static internal com.sybase.afx.json.JsonArray ToJSONList(GenericList<S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_TEXT> _list, bool __buildGraph, bool __includeBig) {
			if (_list == null) {
				return null;
			}
			com.sybase.afx.json.JsonArray jsonList = new com.sybase.afx.json.JsonArray(_list.Count);
			foreach (S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_TEXT o in _list) {
				jsonList.Add(ToJSON(o, __buildGraph, __includeBig));
			}
			return jsonList;
		}
		/// <summary>
		/// Created once when the class is initialized and shared by every instance and every
		/// accessor above.
		/// </summary>
		private static S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_TEXTMetaData META_DATA = new S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_TEXTMetaData();
	}
}
