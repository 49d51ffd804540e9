/*
 * Holds an int entity type and a long surrogate key, and converts them to and from the afx
 * JsonObject form under the keys "entityType" and "surrogateKey". The many ToJSON overloads fill
 * in default flags and all end in the four-argument instance _toJSON, which ignores every flag and
 * writes both fields. The list helpers pass each element through the single-object methods and
 * return null for a null list.
 */
#pragma warning disable 1591



namespace CYVANIX {
  using global::System;
  using global::System.Collections;
  using global::System.Collections.Generic;
  using global::Sybase.Collections;
  using global::Sybase.Persistence;
  using global::Sybase.Reflection;  
    
  /// <summary>
  /// This entity is not based on a table in an EAServer database.
  /// </summary>
	public class ChangeLogKey : IClassWithMetaData {

		/// <summary>
		/// Both fields stay 0 until a setter or _fromJSON assigns them.
		/// </summary>
		private int __entityType;
		private long __surrogateKey;
		
	  //
	  // Generic Metadata access methods
	  //
	  
		public ClassMetaData GetClassMetaData() {
			// This accessor and both static ones return the same shared META_DATA instance.
			return META_DATA;
		}
	
		public static ClassMetaData GetMetaData() {
			return META_DATA;
		}

		public static ClassMetaData MetaData {
			get { return META_DATA; }
		}

	   //
	   // constructor
	   //

	   public ChangeLogKey() {
	      // _init is empty, so a new key starts with EntityType 0 and SurrogateKey 0.
	      _init();
	   }
    
	   protected void _init() { }

    
		public int EntityType
		{
			get { return __entityType; }
			set
			{
				__entityType = value;
			}
		}
		public long SurrogateKey
		{
			get { return __surrogateKey; }
			set
			{
				__surrogateKey = value;
			}
		}

		//
		// JSON support methods
		//
	  public static ChangeLogKey __fromJSON(object _json) {
	    return FromJSON(_json);
	  }

	  /// <summary>
	  /// A null input gives null. A non-null input that is not a JsonObject fails at the cast below
	  /// with InvalidCastException.
	  /// </summary>
	  internal static ChangeLogKey FromJSON(object _json) {
	    if (_json == null)
	      return null;
	    ChangeLogKey _object = new ChangeLogKey();
	    _object._fromJSON((global::com.sybase.afx.json.JsonObject) _json);
	    return _object;
	  }

	  internal void _fromJSON(global::com.sybase.afx.json.JsonObject _json) {

		// These key names must match the ones _toJSON writes, or a round trip loses the value.
		__entityType = _json.GetInt("entityType");
		__surrogateKey = _json.GetLong("surrogateKey");
		
	  }
	
		public static global::com.sybase.afx.json.JsonObject __toJSON(ChangeLogKey _object) { 
			return ToJSON(_object);
		}
	
		public static global::com.sybase.afx.json.JsonObject __toJSON(ChangeLogKey _object, bool _includeBigAttribute) {

			// Both branches reach the same _toJSON body, which ignores the big-attribute flag, so
			// the output is identical either way.
			if (_includeBigAttribute)
				return ToJSON(_object);
			return ToJSONWithoutBigAttribute(_object);
		}
	
		internal static global::com.sybase.afx.json.JsonObject ToJSONWithoutUserAttributes(ChangeLogKey _object) {
			// The flags are passed in the order buildGraph, includeBigAttribute,
			// includeUserAttributes; here all three are false.
			return ToJSON(_object, false, false, false);
		}
	
		internal static global::com.sybase.afx.json.JsonObject ToJSONWithoutBigAttribute(ChangeLogKey _object) {
			return ToJSON(_object, false, false, true);
		}
	
		internal static global::com.sybase.afx.json.JsonObject ToJSON(ChangeLogKey _object) {
			return ToJSON(_object, false, true, true);
		}
	
		internal static global::com.sybase.afx.json.JsonObject ToJSON(ChangeLogKey _object, bool __buildGraph) {
			return ToJSON(_object, __buildGraph, true, true);
		}
	
		internal static global::com.sybase.afx.json.JsonObject ToJSON(ChangeLogKey _object, bool __buildGraph, bool _includeBigAttribute) {
			return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
		}
	
		internal static global::com.sybase.afx.json.JsonObject ToJSON(ChangeLogKey _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
			// A null object maps to null, not to an empty JsonObject.
			if (_object == null)
			return null;
			return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
		}
	
		internal global::com.sybase.afx.json.JsonObject _toJSON() {
			return _toJSON(false, true, true);
		}	
	
		internal global::com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph) {
			return _toJSON(__buildGraph, true, true);
		}
	
		internal global::com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
			return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
		}
	
		/// <summary>
		/// None of the four flags is read, so every call yields an object with exactly the two
		/// keys.
		/// </summary>
		internal global::com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson) {

			global::com.sybase.afx.json.JsonObject _json = new global::com.sybase.afx.json.JsonObject();
			_json.Put("entityType", this.EntityType);
			_json.Put("surrogateKey", this.SurrogateKey);

			return _json;
		}
		public static GenericList<ChangeLogKey> __fromJSONList(object __array) {
			return FromJSONList(__array);
		}
	
		public static global::com.sybase.afx.json.JsonArray __toJSONList(GenericList<ChangeLogKey> __array) {
			return ToJSONList(__array);
		}
	
		internal static GenericList<ChangeLogKey> FromJSONList(object __array) {
			// The cast runs before the null check; a null input casts to null and returns null,
			// while a non-array input throws.
			global::com.sybase.afx.json.JsonArray _array = (global::com.sybase.afx.json.JsonArray) __array;
			if (_array == null)
				return null;
				// Capacity is preset to the element count so adding does not grow the list.
				GenericList<ChangeLogKey> _list = new GenericList<ChangeLogKey>(_array.Count);
				foreach (object _jsonObject in _array)
				_list.Add(FromJSON((global::com.sybase.afx.json.JsonObject) _jsonObject));
			return _list;
		}
	
		internal static global::com.sybase.afx.json.JsonArray ToJSONList(GenericList<ChangeLogKey> _list) {
			return ToJSONList(_list, false);
		}
	
		internal static global::com.sybase.afx.json.JsonArray ToJSONListWithoutBigAttribute(GenericList<ChangeLogKey> _list) {
			return ToJSONList(_list, false, false);
		}
	
		internal static global::com.sybase.afx.json.JsonArray ToJSONList(GenericList<ChangeLogKey> _list, bool __buildGraph) {
			return ToJSONList(_list, __buildGraph, true);
		}
	
		/// <summary>
		/// __includeBig is forwarded, and the three-argument ToJSON sets includeUserAttributes to
		/// true.
		/// </summary>
		internal static global::com.sybase.afx.json.JsonArray ToJSONList(GenericList<ChangeLogKey> _list, bool __buildGraph, bool __includeBig) {
			if (_list == null)
				return null;
			global::com.sybase.afx.json.JsonArray _array = new global::com.sybase.afx.json.JsonArray(_list.Count);
			foreach (ChangeLogKey _object in _list)
				_array.Add(ToJSON(_object, __buildGraph, __includeBig));
			return _array;
		}

		/// <summary>
		/// This is created once when the type initializes and is shared by every ChangeLogKey.
		/// </summary>
		private static global::CYVANIX.intrnl.ChangeLogKeyMetaData META_DATA = new global::CYVANIX.intrnl.ChangeLogKeyMetaData();

	}
}
#pragma warning restore 1591
