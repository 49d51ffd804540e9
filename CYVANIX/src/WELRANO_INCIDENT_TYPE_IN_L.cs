/*
 * Carries two string values, INCIDENT_TYPE_ID and NAME, and converts them to and from JsonObject
 * under keys with the same names. Reading a single object goes from FromJSON into _fromJSON.
 * Writing goes through the ToJSON overload chain into the four-argument _toJSON. The list methods
 * repeat those conversions for each element and keep nulls as nulls. Every metadata request
 * returns one static instance shared by all objects of the type.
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
	/// Both fields start null and stay null until they are set through a property or filled from
	/// JSON.
	/// </summary>
	public class WELRANO_INCIDENT_TYPE_IN_L : Sybase.Reflection.IClassWithMetaData {

		private string __INCIDENT_TYPE_ID;
		private string __NAME;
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
		/// A single shared metadata instance, created when the type is initialized and returned by
		/// all three accessors.
		/// </summary>
		private static CYVANIX.intrnl.WELRANO_INCIDENT_TYPE_IN_LMetaData META_DATA = new CYVANIX.intrnl.WELRANO_INCIDENT_TYPE_IN_LMetaData();

		/// <summary>
		/// Runs _init, whose body is empty, so both fields stay null after construction.
		/// </summary>
		public WELRANO_INCIDENT_TYPE_IN_L() {
			_init();
		}

		protected void _init() {
		}

		// Attributes

		public string INCIDENT_TYPE_ID {
			get {
				return __INCIDENT_TYPE_ID;
			}
			set {
				__INCIDENT_TYPE_ID = value;
			}
		}
		public string NAME {
			get {
				return __NAME;
			}
			set {
				__NAME = value;
			}
		}

		// JSON serialization methods
		public static WELRANO_INCIDENT_TYPE_IN_L __fromJSON(object _json) {
			return FromJSON(_json);
		}
	
		/// <summary>
		/// Null input returns null. A non-null value that is not a JsonObject makes the cast throw
		/// InvalidCastException.
		/// </summary>
		internal static WELRANO_INCIDENT_TYPE_IN_L FromJSON(object _json) {
			if(_json == null) {
				return null;
			}
			WELRANO_INCIDENT_TYPE_IN_L _object = new WELRANO_INCIDENT_TYPE_IN_L();
			_object._fromJSON((JsonObject) _json);
			return _object;
		}
	
		/// <summary>
		/// Replaces both fields from the matching keys, overwriting any values set earlier.
		/// </summary>
		internal void _fromJSON(JsonObject _json) {
			__INCIDENT_TYPE_ID = _json.GetString("INCIDENT_TYPE_ID");
			__NAME = _json.GetString("NAME");
		}


	
		public static JsonObject __toJSON(WELRANO_INCIDENT_TYPE_IN_L _object) {
			return ToJSON(_object);
		}

		/// <summary>
		/// For example, __toJSON(x, false) reaches ToJSON(x, false, false, true), while __toJSON(x,
		/// true) reaches ToJSON(x, false, true, true).
		/// </summary>
		public static JsonObject __toJSON(WELRANO_INCIDENT_TYPE_IN_L _object, bool _includeBigAttribute) {
			if(_includeBigAttribute) return ToJSON(_object);
			return ToJSONWithoutBigAttribute(_object);
		}

		internal static JsonObject ToJSONWithoutUserAttributes(WELRANO_INCIDENT_TYPE_IN_L _object) {
			return ToJSON(_object, false, false, false);
		}

		internal static JsonObject ToJSONWithoutBigAttribute(WELRANO_INCIDENT_TYPE_IN_L _object) {
			return ToJSON(_object, false, false, true);
		}

		/// <summary>
		/// With no flags given, this uses no graph building and includes big and user attributes.
		/// </summary>
		internal static JsonObject ToJSON(WELRANO_INCIDENT_TYPE_IN_L _object) {
			return ToJSON(_object, false, true, true);
		}

		internal static JsonObject ToJSON(WELRANO_INCIDENT_TYPE_IN_L _object, bool __buildGraph) {
			return ToJSON(_object, __buildGraph, true, true);
		}

		internal static JsonObject ToJSON(WELRANO_INCIDENT_TYPE_IN_L _object, bool __buildGraph, bool _includeBigAttribute) {
			return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
		}

		/// <summary>
		/// Every static ToJSON overload ends here and returns null for a null object instead of an
		/// empty JsonObject.
		/// </summary>
		internal static JsonObject ToJSON(WELRANO_INCIDENT_TYPE_IN_L _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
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

		internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
			return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
		}

		/// <summary>
		/// Builds a new JsonObject on each call and stores the string values in it, so changing the
		/// returned object does not change this instance's fields.
		/// </summary>
		internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson) {
			JsonObject _json = new JsonObject();
			_json.Put("INCIDENT_TYPE_ID", INCIDENT_TYPE_ID);
			_json.Put("NAME", NAME);

			return _json;
		}
		public static GenericList<WELRANO_INCIDENT_TYPE_IN_L> __fromJSONList(object __array) {
			return FromJSONList(__array);
		}

		public static JsonArray __toJSONList(GenericList<WELRANO_INCIDENT_TYPE_IN_L> __array) {
			return ToJSONList(__array);
		}

		/// <summary>
		/// A null array gives null, not an empty list. Elements keep their order, and each null
		/// element becomes a null entry because FromJSON returns null for it.
		/// </summary>
		internal static GenericList<WELRANO_INCIDENT_TYPE_IN_L> FromJSONList(object __array) {
			JsonArray _array_ = (JsonArray) __array;

			GenericList<WELRANO_INCIDENT_TYPE_IN_L> _list;
			if(_array_ == null) {
				_list = null;
			} else {
				_list = new GenericList<WELRANO_INCIDENT_TYPE_IN_L>(_array_.Count);
				foreach(object _json in _array_) {
					_list.Add(FromJSON((JsonObject) _json));
				}
			}
			return _list;
		}

		internal static JsonArray ToJSONList(GenericList<WELRANO_INCIDENT_TYPE_IN_L> _list) {
			return ToJSONList(_list, false);
		}

		/// <summary>
		/// Passes __includeBig as false, so each element is written through ToJSON(x, false, false,
		/// true).
		/// </summary>
		internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_INCIDENT_TYPE_IN_L> _list) {
			return ToJSONList(_list, false, false);
		}

		internal static JsonArray ToJSONList(GenericList<WELRANO_INCIDENT_TYPE_IN_L> _list, bool __buildGraph) {
			return ToJSONList(_list, __buildGraph, true);
		}

		/// <summary>
		/// Sizes the array to the list count and appends one entry per element, with null for a
		/// null element. For example, ToJSONList(list) arrives here as (list, false, true).
		/// </summary>
		internal static JsonArray ToJSONList(GenericList<WELRANO_INCIDENT_TYPE_IN_L> _list, bool __buildGraph, bool __includeBig) {
			JsonArray _array_;
			if (_list == null) {
				_array_ = null;
			} else {
				_array_ = new JsonArray(_list.Count);
				foreach (WELRANO_INCIDENT_TYPE_IN_L _object in _list) {
					_array_.Add(ToJSON(_object, __buildGraph, __includeBig));
				}
			}
			return _array_;
		}

	}

}
