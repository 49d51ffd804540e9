/*
 * Holds one record of twenty-one string values and converts it to and from the afx JSON object
 * model, either singly or as a list. Incoming data goes through FromJSON, which creates an
 * instance and lets _fromJSON copy each key into its backing field. Outgoing data goes through the
 * ToJSON overloads, which all end in the four-argument instance _toJSON that writes every property
 * under its own name. The public double-underscore methods are thin entry points over the internal
 * ones. One static metadata object is shared by all instances and returned by both the instance
 * and static metadata accessors.
 */
namespace CYVANIX {
	using System;
	using System.CodeDom.Compiler; 
	using System.Data;
	using System.Resources;
	using Sybase.Collections;
	using Sybase.Reflection;
	using com.sybase.afx.json;

	public class WELRANO_PARTNER_IN : Sybase.Reflection.IClassWithMetaData {
		/// <summary>
		/// Backing fields start as null because the constructor assigns nothing. They change only
		/// through the property setters or _fromJSON.
		/// </summary>
		private string __MANDT;
		private string __BNAME;
		private string __FORNC;
		private string __LAND1;
		private string __NAME1;
		private string __ORT01;
		private string __ORT02;
		private string __PSTL2;
		private string __REGIO;
		private string __STRAS;
		private string __ADRNR;
		private string __STCD1;
		private string __STCD2;
		private string __TELF1;
		private string __SMTP_ADDR;
		private string __ZZROUTE;
		private string __PARVW;
		private string __RECOMPENSE_FACTOR;
		private string __STATUS;
		private string __STATUS_DESC;
		private string __IS_ACTIVE;

		/// <summary>
		/// Satisfies IClassWithMetaData by returning the shared static META_DATA rather than
		/// building per-instance metadata.
		/// </summary>
		public Sybase.Reflection.ClassMetaData GetClassMetaData() {
			return META_DATA;
		}
		public static ClassMetaData GetMetaData() {
			return META_DATA;
		}

		/// <summary>
		/// The MetaData class object that can be used to interrogate this class in a customized manner.
		/// Within the Sybase-provided runtime, this is the same object as WELRANO_PARTNER_IN.META_DATA.
		/// </summary>
		/// <value>A Sybase.Reflection.ClassMetaData object that can be queried for meta data information.</value>
		public static ClassMetaData MetaData {
			get {
				return META_DATA;
			}
		}

		public WELRANO_PARTNER_IN(
		) {
			// _init is empty, so a fresh instance has every field null until it is set or filled
			// from JSON.
			_init();
		}
		protected void _init() {
		}

		///<summary>Value of MANDT</summary>
		public string MANDT { 
			// Like every property below, get and set pass straight through to the backing field
			// with no trimming or validation, so null and empty strings are kept as given.
			get {
				return __MANDT;
			} 
			set {  
				__MANDT = value;  
			} 
		} 

		///<summary>Value of BNAME</summary>
		public string BNAME { 
			get {
				return __BNAME;
			} 
			set {  
				__BNAME = value;  
			} 
		} 

		///<summary>Value of FORNC</summary>
		public string FORNC { 
			get {
				return __FORNC;
			} 
			set {  
				__FORNC = value;  
			} 
		} 

		///<summary>Value of LAND1</summary>
		public string LAND1 { 
			get {
				return __LAND1;
			} 
			set {  
				__LAND1 = value;  
			} 
		} 

		///<summary>Value of NAME1</summary>
		public string NAME1 { 
			get {
				return __NAME1;
			} 
			set {  
				__NAME1 = value;  
			} 
		} 

		///<summary>Value of ORT01</summary>
		public string ORT01 { 
			get {
				return __ORT01;
			} 
			set {  
				__ORT01 = value;  
			} 
		} 

		///<summary>Value of ORT02</summary>
		public string ORT02 { 
			get {
				return __ORT02;
			} 
			set {  
				__ORT02 = value;  
			} 
		} 

		///<summary>Value of PSTL2</summary>
		public string PSTL2 { 
			get {
				return __PSTL2;
			} 
			set {  
				__PSTL2 = value;  
			} 
		} 

		///<summary>Value of REGIO</summary>
		public string REGIO { 
			get {
				return __REGIO;
			} 
			set {  
				__REGIO = value;  
			} 
		} 

		///<summary>Value of STRAS</summary>
		public string STRAS { 
			get {
				return __STRAS;
			} 
			set {  
				__STRAS = value;  
			} 
		} 

		///<summary>Value of ADRNR</summary>
		public string ADRNR { 
			get {
				return __ADRNR;
			} 
			set {  
				__ADRNR = value;  
			} 
		} 

		///<summary>Value of STCD1</summary>
		public string STCD1 { 
			get {
				return __STCD1;
			} 
			set {  
				__STCD1 = value;  
			} 
		} 

		///<summary>Value of STCD2</summary>
		public string STCD2 { 
			get {
				return __STCD2;
			} 
			set {  
				__STCD2 = value;  
			} 
		} 

		///<summary>Value of TELF1</summary>
		public string TELF1 { 
			get {
				return __TELF1;
			} 
			set {  
				__TELF1 = value;  
			} 
		} 

		///<summary>Value of SMTP_ADDR</summary>
		public string SMTP_ADDR { 
			get {
				return __SMTP_ADDR;
			} 
			set {  
				__SMTP_ADDR = value;  
			} 
		} 

		///<summary>Value of ZZROUTE</summary>
		public string ZZROUTE { 
			get {
				return __ZZROUTE;
			} 
			set {  
				__ZZROUTE = value;  
			} 
		} 

		///<summary>Value of PARVW</summary>
		public string PARVW { 
			get {
				return __PARVW;
			} 
			set {  
				__PARVW = value;  
			} 
		} 

		///<summary>Value of RECOMPENSE_FACTOR</summary>
		public string RECOMPENSE_FACTOR { 
			// Held as a string; nothing in this class parses it as a number.
			get {
				return __RECOMPENSE_FACTOR;
			} 
			set {  
				__RECOMPENSE_FACTOR = value;  
			} 
		} 

		///<summary>Value of STATUS</summary>
		public string STATUS { 
			get {
				return __STATUS;
			} 
			set {  
				__STATUS = value;  
			} 
		} 

		///<summary>Value of STATUS_DESC</summary>
		public string STATUS_DESC { 
			get {
				return __STATUS_DESC;
			} 
			set {  
				__STATUS_DESC = value;  
			} 
		} 

		///<summary>Value of IS_ACTIVE</summary>
		public string IS_ACTIVE { 
			// Held as a string; nothing in this class converts it to a boolean.
			get {
				return __IS_ACTIVE;
			} 
			set {  
				__IS_ACTIVE = value;  
			} 
		} 

		public static WELRANO_PARTNER_IN __fromJSON(object _json) { // GEN046
			// Public entry point that takes an untyped object so callers need not cast to
			// JsonObject themselves.
			return FromJSON(_json);
		}

		internal static WELRANO_PARTNER_IN FromJSON(object _json) { // GEN046 GEN131
			// A null input yields a null result. A non-null input must be a JsonObject, or the
			// cast below throws InvalidCastException.
			if (_json == null) { return null; };
			WELRANO_PARTNER_IN _object = new WELRANO_PARTNER_IN();
			_object._fromJSON((com.sybase.afx.json.JsonObject) _json);
			return _object;
		}

		internal void _fromJSON(com.sybase.afx.json.JsonObject _json) { // GEN046 GEN131
			// Keys read here match the keys _toJSON writes, so an instance written out and read
			// back keeps all twenty-one values.
			__MANDT = _json.GetString("MANDT");
			__BNAME = _json.GetString("BNAME");
			__FORNC = _json.GetString("FORNC");
			__LAND1 = _json.GetString("LAND1");
			__NAME1 = _json.GetString("NAME1");
			__ORT01 = _json.GetString("ORT01");
			__ORT02 = _json.GetString("ORT02");
			__PSTL2 = _json.GetString("PSTL2");
			__REGIO = _json.GetString("REGIO");
			__STRAS = _json.GetString("STRAS");
			__ADRNR = _json.GetString("ADRNR");
			__STCD1 = _json.GetString("STCD1");
			__STCD2 = _json.GetString("STCD2");
			__TELF1 = _json.GetString("TELF1");
			__SMTP_ADDR = _json.GetString("SMTP_ADDR");
			__ZZROUTE = _json.GetString("ZZROUTE");
			__PARVW = _json.GetString("PARVW");
			__RECOMPENSE_FACTOR = _json.GetString("RECOMPENSE_FACTOR");
			__STATUS = _json.GetString("STATUS");
			__STATUS_DESC = _json.GetString("STATUS_DESC");
			__IS_ACTIVE = _json.GetString("IS_ACTIVE");
		}

		public static JsonObject __toJSON(WELRANO_PARTNER_IN _object) { // GEN046
			return ToJSON(_object);
		}
		/// <summary>
		/// True routes to ToJSON and false routes to ToJSONWithoutBigAttribute. Both reach _toJSON,
		/// which reads no flags, so the output is the same either way.
		/// </summary>
		public static JsonObject __toJSON(WELRANO_PARTNER_IN _object, bool _includeBigAttribute) {
			if (_includeBigAttribute) return ToJSON(_object);
				return ToJSONWithoutBigAttribute(_object);
		}
		internal static JsonObject ToJSONWithoutUserAttributes(WELRANO_PARTNER_IN _object) { // GEN131
			// Passes buildGraph false, includeBigAttribute false, includeUserAttributes false.
			return ToJSON(_object, false, false, false); // GEN013 GEN131
		}
		internal static JsonObject ToJSONWithoutBigAttribute(WELRANO_PARTNER_IN _object) { // GEN131
			return ToJSON(_object, false, false, true); // GEN013 GEN131
		}
		internal static JsonObject ToJSON(WELRANO_PARTNER_IN _object) { // GEN131
			// This is the default flag set: buildGraph false, includeBigAttribute true,
			// includeUserAttributes true.
			return ToJSON(_object, false, true, true); // GEN013 GEN131
		}
		internal static JsonObject ToJSON(WELRANO_PARTNER_IN _object, bool __buildGraph) { // GEN131
			return ToJSON(_object, __buildGraph, true, true); // GEN013
		}
		internal static JsonObject ToJSON(WELRANO_PARTNER_IN _object, bool __buildGraph, bool _includeBigAttribute) { // GEN131
			return ToJSON(_object, __buildGraph, _includeBigAttribute, true); // GEN013 GEN131
		}
		internal static JsonObject ToJSON(WELRANO_PARTNER_IN _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) { // GEN131
			// Null-guard so the list conversion and the public wrappers can pass null elements
			// without a NullReferenceException.
			if (_object == null) { return null; };
	
			return (JsonObject) _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
		}
		internal JsonObject _toJSON() { // GEN131
			return _toJSON(false, true, true); // GEN013 GEN131
		}
		internal JsonObject _toJSON(bool __buildGraph) { // GEN131
			return _toJSON(__buildGraph, true, true); // GEN013
		}
		internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) { // GEN131
			// Appends _isOldJson as false before reaching the full overload.
			return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false); // GEN013 GEN131 GEN177
		}
		internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson) { // GEN131 GEN177
			// A new JsonObject is built on every call, so callers may modify the result without
			// touching this instance. None of the four flags is read, so every flag combination
			// produces the same twenty-one keys in declaration order.
			JsonObject __json = new JsonObject();
			__json.Put("MANDT", MANDT);
			__json.Put("BNAME", BNAME);
			__json.Put("FORNC", FORNC);
			__json.Put("LAND1", LAND1);
			__json.Put("NAME1", NAME1);
			__json.Put("ORT01", ORT01);
			__json.Put("ORT02", ORT02);
			__json.Put("PSTL2", PSTL2);
			__json.Put("REGIO", REGIO);
			__json.Put("STRAS", STRAS);
			__json.Put("ADRNR", ADRNR);
			__json.Put("STCD1", STCD1);
			__json.Put("STCD2", STCD2);
			__json.Put("TELF1", TELF1);
			__json.Put("SMTP_ADDR", SMTP_ADDR);
			__json.Put("ZZROUTE", ZZROUTE);
			__json.Put("PARVW", PARVW);
			__json.Put("RECOMPENSE_FACTOR", RECOMPENSE_FACTOR);
			__json.Put("STATUS", STATUS);
			__json.Put("STATUS_DESC", STATUS_DESC);
			__json.Put("IS_ACTIVE", IS_ACTIVE);
			return __json;
		}
		public static GenericList<WELRANO_PARTNER_IN> __fromJSONList(object __array) { // GEN046
			return FromJSONList(__array);
		}
		public static JsonArray __toJSONList(GenericList<WELRANO_PARTNER_IN> __array) { // GEN046
			return ToJSONList(__array);
		}
		internal static GenericList<WELRANO_PARTNER_IN> FromJSONList(object __array) { // GEN172 GEN071
			// The cast throws InvalidCastException if the argument is non-null but not a
			// JsonArray.
			JsonArray __json = (JsonArray)__array;	
			// A null array yields a null list, not an empty one. Otherwise the list is presized to
			// the array's count.
			GenericList<WELRANO_PARTNER_IN> __list = __json == null ? null : new GenericList<WELRANO_PARTNER_IN>(__json.Count);
			if (__json != null) {
				foreach (object __json2 in __json) {
					// A null element casts to a null JsonObject, and FromJSON returns null for it.
					// For example, a three-element array with a null middle entry gives a
					// three-item list with a null in the middle.
					__list.Add(FromJSON((JsonObject) __json2));
				}
			}
			return __list;
		}
		internal static JsonArray ToJSONList(GenericList<WELRANO_PARTNER_IN> _list) { // GEN071
			// Default list conversion: buildGraph false and, through the next overload, includeBig
			// true.
			return ToJSONList(_list, false); // GEN013
		}
		internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_PARTNER_IN> _list) { // GEN071
			// Same as ToJSONList except includeBig is false. That flag currently has no effect on
			// the output.
			return ToJSONList(_list, false, false); // GEN013
		}
		internal static JsonArray ToJSONList(GenericList<WELRANO_PARTNER_IN> _list, bool __buildGraph) { // GEN131 GEN071
			return ToJSONList(_list, __buildGraph, true); // GEN013
		}
		internal static JsonArray ToJSONList(GenericList<WELRANO_PARTNER_IN> _list, bool __buildGraph, bool __includeBig) { // GEN071 GEN131
			// Mirrors FromJSONList: a null list gives a null array, and a non-null list gives an
			// array presized to its count.
			JsonArray __json = _list == null ? null : new JsonArray(_list.Count);
			if (_list != null) {
				foreach (WELRANO_PARTNER_IN _object in _list) {
					// A null item becomes a null entry through ToJSON's null check, so the output
					// array keeps the input's length and order.
					__json.Add(ToJSON(_object, __buildGraph, __includeBig));
				}
			}
			return __json;
		}

		/// <summary>
		/// Created once when the type is initialized and returned unchanged by GetClassMetaData,
		/// GetMetaData and the MetaData property.
		/// </summary>
		private static intrnl.WELRANO_PARTNER_INMetaData META_DATA = new intrnl.WELRANO_PARTNER_INMetaData();
	}
}
