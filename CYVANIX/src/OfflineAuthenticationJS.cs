
/*
 * Converts the offline authentication entity to and from the JSON objects of the
 * com.sybase.afx.json library. Each single-object converter leads to _fromJSON or to the
 * four-argument _toJSON, and the list converters apply those to every element. The entity's new,
 * dirty and deleted flags travel as a one-character "_op" entry, so a round trip keeps at most one
 * of them.
 */
namespace CYVANIX {
	public partial class OfflineAuthentication {
		public static OfflineAuthentication __fromJSON(object _json) {
			return FromJSON(_json);
		}

		internal static OfflineAuthentication FromJSON(object _json) {
			// A null input yields null. Any other object must be a JsonObject, or the cast throws.
			if (_json == null) return null;

			OfflineAuthentication _object = new OfflineAuthentication();
			_object._fromJSON((com.sybase.afx.json.JsonObject) _json);
			return _object;
		}

		internal void _fromJSON(com.sybase.afx.json.JsonObject _json) {
			__passwordHash = _json.GetInt("passwordHash");
			__user = _json.GetString("user");
			
			char _operation = _json.GetChar("_op");
			// Only the letters C, U and D set a flag. Any other "_op" value, such as the 'N'
			// written for an unchanged instance, leaves the instance neither new, dirty nor
			// deleted.
			_isNew = _operation == 'C';
			_isDirty = _operation == 'U';
			_isDeleted = _operation == 'D';
		}

		public static com.sybase.afx.json.JsonObject __toJSON(OfflineAuthentication _object) {
			return ToJSON(_object);
		}

		public static com.sybase.afx.json.JsonObject __toJSON(OfflineAuthentication _object, bool _includeBigAttribute) {
			if (_includeBigAttribute) {
				return ToJSON(_object);
			} else {
				return ToJSONWithoutBigAttribute(_object);
			}
		}

		internal static com.sybase.afx.json.JsonObject ToJSONWithoutUserAttributes(OfflineAuthentication _object) {
			return ToJSON(_object, false, false, false);
		}

		internal static com.sybase.afx.json.JsonObject ToJSONWithoutBigAttribute(OfflineAuthentication _object) {
			return ToJSON(_object, false, false, true);
		}

		internal static com.sybase.afx.json.JsonObject ToJSON(OfflineAuthentication _object) {
			return ToJSON(_object, false,true, true);
		}

		internal static com.sybase.afx.json.JsonObject ToJSON(OfflineAuthentication _object, bool __buildGraph) {
			return ToJSON(_object, __buildGraph, true, true);
		}

		internal static com.sybase.afx.json.JsonObject ToJSON(OfflineAuthentication _object, bool __buildGraph, bool _includeBigAttribute) {
			return ToJSON(_object, __buildGraph, _includeBigAttribute,true);
		}

		internal static com.sybase.afx.json.JsonObject ToJSON(OfflineAuthentication _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
			// A null entity gives a null JSON object rather than an exception.
			if (_object == null) return null;

			return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
		}

		internal com.sybase.afx.json.JsonObject _toJSON() {
			return _toJSON(false, true, true);
		}

		internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph) {
			return _toJSON(__buildGraph, true, true);
		}

		internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
			return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
		}

		internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson) {
			// Whatever flags are passed, the object carries the same three entries: "_op",
			// "passwordHash" and "user".
			com.sybase.afx.json.JsonObject _json = new com.sybase.afx.json.JsonObject();
			
			char _operation = 'N';
			// The flags are checked in the order new, dirty, deleted, and only the first that
			// holds is recorded. For example, an instance that is both dirty and deleted is
			// written as 'U' and is read back by _fromJSON as dirty but not deleted.
			if (IsNew) {
				_operation = 'C';
			} else if (IsDirty) {
				_operation = 'U';
			} else if (IsDeleted) {
				_operation = 'D';
			}
			_json.Put("_op", _operation);
			
			_json.Put("passwordHash", PasswordHash);
			_json.Put("user", User);
			
			return _json;
		}

		public static Sybase.Collections.GenericList<OfflineAuthentication> __fromJSONList(object __array) {
			return FromJSONList(__array);
		}

		public static com.sybase.afx.json.JsonArray __toJSONList(Sybase.Collections.GenericList<OfflineAuthentication> __array) {
			return ToJSONList(__array);
		}

		internal static Sybase.Collections.GenericList<OfflineAuthentication> FromJSONList(object __array) {
			// The cast throws if the argument is neither null nor a JsonArray. A null array gives
			// null, and each element goes through FromJSON, so a null element becomes a null
			// entry.
			com.sybase.afx.json.JsonArray _json = (com.sybase.afx.json.JsonArray) __array;

			if (_json == null) return null;

			Sybase.Collections.GenericList<OfflineAuthentication> _list = 
				new Sybase.Collections.GenericList<OfflineAuthentication>(_json.Count);

			foreach (object _object in _json) {
				_list.Add(FromJSON((com.sybase.afx.json.JsonObject) _object ));
			}
			return _list;
		}

		internal static com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<OfflineAuthentication> _list) {
			return ToJSONList(_list, false);
		}

		internal static com.sybase.afx.json.JsonArray ToJSONListWithoutBigAttribute(Sybase.Collections.GenericList<OfflineAuthentication> _list) {
			return ToJSONList(_list, false, false);
		}

		internal static com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<OfflineAuthentication> _list, bool __buildGraph) {
			return ToJSONList(_list, __buildGraph, true);
		}

		internal static com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<OfflineAuthentication> _list, bool __buildGraph, bool __includeBig) {
			// A null list gives null, and null entries become null JSON entries through ToJSON.
			if (_list == null) return null;

			com.sybase.afx.json.JsonArray _json = new com.sybase.afx.json.JsonArray(_list.Count);
			
			foreach (OfflineAuthentication _object in _list) {
				_json.Add(ToJSON(_object, __buildGraph, __includeBig));
			}
			return _json;
		}
	}
}
