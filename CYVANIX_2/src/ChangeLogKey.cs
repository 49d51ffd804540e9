/*
 * Holds an integer entity type and a long surrogate key, and converts them to and from JsonObject
 * and JsonArray values. Every static serialization overload narrows to the four-flag ToJSON, which
 * handles null and then enters the instance _toJSON chain. The last _toJSON in that chain writes
 * both fields no matter which flags it is given. List conversion applies the single-object methods
 * to each element in order.
 */
using System;
using Sybase.Collections;
using Sybase.Reflection;
using iAnywhere.Data.UltraLite;
using com.sybase.afx.json;
using com.sybase.afx.util;
namespace CYVANIX_2 {
  public class ChangeLogKey : IClassWithMetaData {
    public ClassMetaData GetClassMetaData() { return META_DATA; }
    public static ClassMetaData GetMetaData() { return META_DATA; }
    public static ClassMetaData MetaData { get {return META_DATA;} }

    /// <summary>
    /// The constructor runs _init, which has an empty body, so a new key starts with EntityType 0
    /// and SurrogateKey 0.
    /// </summary>
    public ChangeLogKey() {
        this._init();
    }
    protected void _init() {
    }

    private int __entityType;
    private long __surrogateKey;

    public int EntityType {
      set {   __entityType = value; }
      get { return __entityType;  }
    }

    public long SurrogateKey {
      set {   __surrogateKey = value; }
      get { return __surrogateKey;  }
    }
    public static ChangeLogKey __fromJSON(Object _json) {
        return FromJSON(_json);
    }
    /// <summary>
    /// A null input gives null. A non-null value that is not a JsonObject fails the cast with
    /// InvalidCastException before any field is read.
    /// </summary>
    internal static ChangeLogKey FromJSON(Object _json) {
        if (_json == null) {
            return null;
        }
        ChangeLogKey _object = new ChangeLogKey();
        _object._fromJSON((JsonObject)_json);
        return _object;
    }
    /// <summary>
    /// Reads the keys entityType and surrogateKey, the same names _toJSON writes, so converting to
    /// JSON and back restores both values.
    /// </summary>
    internal void _fromJSON(JsonObject _json) {
        this.__entityType = _json.GetInt("entityType");
        this.__surrogateKey = _json.GetLong("surrogateKey");
    }
    public static JsonObject __toJSON(ChangeLogKey _object) {
        return ToJSON(_object);
    }
    /// <summary>
    /// Both branches give the same JSON. True goes through ToJSON with flags (false, true, true)
    /// and false through ToJSONWithoutBigAttribute with (false, false, true), and _toJSON ignores
    /// these flags.
    /// </summary>
    public static JsonObject __toJSON(ChangeLogKey _object, bool _includeBigAttribute) {
        if (_includeBigAttribute) {
            return ToJSON(_object);
        }
        else {
            return ToJSONWithoutBigAttribute(_object);
        }
    }
    internal static JsonObject ToJSONWithoutUserAttributes(ChangeLogKey _object) {
        return ToJSON(_object, false, false, false);
    }
    internal static JsonObject ToJSONWithoutBigAttribute(ChangeLogKey _object) {
        return ToJSON(_object, false, false, true);
    }
    internal static JsonObject ToJSON(ChangeLogKey _object) {
        return ToJSON(_object, false, true, true);
    }
    internal static JsonObject ToJSON(ChangeLogKey _object, bool __buildGraph) {
        return ToJSON(_object, __buildGraph, true, true);
    }
    internal static JsonObject ToJSON(ChangeLogKey _object, bool __buildGraph, bool _includeBigAttribute) {
        return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
    }
    /// <summary>
    /// Every static overload above ends here. This is the only null check on the way out, so the
    /// instance _toJSON methods are never reached with a null object.
    /// </summary>
    internal static JsonObject ToJSON(ChangeLogKey _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
        if (_object == null) {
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
    /// The graph, big-attribute, user-attribute and old-JSON flags are accepted but not read, so
    /// the result always has exactly two keys. For example, EntityType 3 and SurrogateKey 42 give
    /// entityType 3 and surrogateKey 42.
    /// </summary>
    internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson) {
        JsonObject _json = new JsonObject();
        _json.Put("entityType", this.EntityType);
        _json.Put("surrogateKey", this.SurrogateKey);
        return _json;
    }
    public static GenericList<ChangeLogKey> __fromJSONList(Object __array) {
        return FromJSONList(__array);
    }
    public static JsonArray __toJSONList(GenericList<ChangeLogKey> __array) {
        return ToJSONList(__array);
    }
    /// <summary>
    /// The cast comes before the null check, so null returns null but a value that is not a
    /// JsonArray throws. A null element becomes a null entry, and an element that is not a
    /// JsonObject throws, so no partial list is returned.
    /// </summary>
    internal static GenericList<ChangeLogKey> FromJSONList(Object __array) {
        JsonArray _array = (JsonArray)__array;
        if (_array == null) {
            return null;
        }
        GenericList<ChangeLogKey> __list = new GenericList<ChangeLogKey>(_array.Count);
        foreach (Object __object in _array) {
            __list.Add(ChangeLogKey.FromJSON((JsonObject)__object));
        }
        return __list;
    }
    internal static JsonArray ToJSONList(GenericList<ChangeLogKey> _list) {
        return ToJSONList(_list, false);
    }
    internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<ChangeLogKey> _list) {
        return ToJSONList(_list, false, false);
    }
    internal static JsonArray ToJSONList(GenericList<ChangeLogKey> _list, bool __buildGraph) {
        return ToJSONList(_list, __buildGraph, true);
    }
    /// <summary>
    /// Each element goes through the three-flag ToJSON, which sets user attributes to true. A null
    /// element becomes a null entry, and an empty list gives an empty array, not null.
    /// </summary>
    internal static JsonArray ToJSONList(GenericList<ChangeLogKey> _list, bool __buildGraph, bool __includeBig) {
        if (_list == null) {
            return null;
        }
        JsonArray _array = new JsonArray(_list.Count);
        foreach (ChangeLogKey _object in _list) {
            _array.Add(ToJSON(_object, __buildGraph, __includeBig));
        }
        return _array;
    }
  /// <summary>
  /// One shared instance, created during static initialization and returned by GetClassMetaData,
  /// GetMetaData and MetaData alike.
  /// </summary>
  private static CYVANIX_2.intrnl.ChangeLogKeyMetaData META_DATA = new CYVANIX_2.intrnl.ChangeLogKeyMetaData();
  }
}
