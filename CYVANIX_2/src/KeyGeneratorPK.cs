/*
 * Carries a string remote id and a long batch id, and converts them to and from JsonObject and
 * JsonArray values. Serialization overloads with fewer flags fill in defaults and pass down to the
 * four-flag static ToJSON. That method turns a null object into null and otherwise calls the
 * instance _toJSON chain, which writes both fields whatever flags it receives. List methods reuse
 * the single-object conversions element by element, keeping order and null entries.
 */
using System;
using System.Data;
using Sybase.Collections;
using Sybase.Reflection;
using iAnywhere.Data.UltraLite;
using com.sybase.afx.json;
using com.sybase.afx.util;
namespace CYVANIX_2 {
  public class KeyGeneratorPK : IClassWithMetaData {
    public ClassMetaData GetClassMetaData() { return META_DATA; }
    public static ClassMetaData GetMetaData() { return META_DATA; }
    public static ClassMetaData MetaData { get {return META_DATA;} }

    /// <summary>
    /// _init has an empty body, so a new instance has a null RemoteId and a BatchId of 0 until
    /// something assigns them.
    /// </summary>
    public KeyGeneratorPK() {
        this._init();
    }
    protected void _init() {
    }

    /// <summary>
    /// These backing fields are internal rather than private, so other code in the assembly can
    /// assign them directly without going through RemoteId and BatchId.
    /// </summary>
    internal string __remoteId;
    internal long __batchId;

    public string RemoteId {
      set {   __remoteId = value; }
      get { return __remoteId;  }
    }

    public long BatchId {
      set {   __batchId = value; }
      get { return __batchId;  }
    }
    public static KeyGeneratorPK __fromJSON(Object _json) {
        return FromJSON(_json);
    }
    /// <summary>
    /// A null argument gives null. A non-null argument must be a JsonObject, or the cast throws
    /// InvalidCastException and no instance is returned.
    /// </summary>
    internal static KeyGeneratorPK FromJSON(Object _json) {
        if (_json == null) {
            return null;
        }
        KeyGeneratorPK _object = new KeyGeneratorPK();
        _object._fromJSON((JsonObject)_json);
        return _object;
    }
    /// <summary>
    /// Uses GetString for remoteId and GetLong for batchId. These key names match those written by
    /// _toJSON, so a JSON round trip keeps both values.
    /// </summary>
    internal void _fromJSON(JsonObject _json) {
        this.__remoteId = _json.GetString("remoteId");
        this.__batchId = _json.GetLong("batchId");
    }
    public static JsonObject __toJSON(KeyGeneratorPK _object) {
        return ToJSON(_object);
    }
    /// <summary>
    /// The flag only picks the path: true uses flags (false, true, true) and false uses (false,
    /// false, true). Since _toJSON ignores them, both produce the same object.
    /// </summary>
    public static JsonObject __toJSON(KeyGeneratorPK _object, bool _includeBigAttribute) {
        if (_includeBigAttribute) {
            return ToJSON(_object);
        }
        else {
            return ToJSONWithoutBigAttribute(_object);
        }
    }
    internal static JsonObject ToJSONWithoutUserAttributes(KeyGeneratorPK _object) {
        return ToJSON(_object, false, false, false);
    }
    internal static JsonObject ToJSONWithoutBigAttribute(KeyGeneratorPK _object) {
        return ToJSON(_object, false, false, true);
    }
    internal static JsonObject ToJSON(KeyGeneratorPK _object) {
        return ToJSON(_object, false, true, true);
    }
    internal static JsonObject ToJSON(KeyGeneratorPK _object, bool __buildGraph) {
        return ToJSON(_object, __buildGraph, true, true);
    }
    internal static JsonObject ToJSON(KeyGeneratorPK _object, bool __buildGraph, bool _includeBigAttribute) {
        return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
    }
    /// <summary>
    /// All static ToJSON overloads and both wrapper methods end up here, and this is where a null
    /// object is turned into a null result instead of a call on null.
    /// </summary>
    internal static JsonObject ToJSON(KeyGeneratorPK _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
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
    /// None of the four flags is read, so the output always has exactly remoteId and batchId. For
    /// example, RemoteId "r1" and BatchId 7 give remoteId "r1" and batchId 7.
    /// </summary>
    internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson) {
        JsonObject _json = new JsonObject();
        _json.Put("remoteId", this.RemoteId);
        _json.Put("batchId", this.BatchId);
        return _json;
    }
    public static GenericList<KeyGeneratorPK> __fromJSONList(Object __array) {
        return FromJSONList(__array);
    }
    public static JsonArray __toJSONList(GenericList<KeyGeneratorPK> __array) {
        return ToJSONList(__array);
    }
    /// <summary>
    /// The cast to JsonArray runs before the null check, so only null or a real JsonArray gets past
    /// it. Each element is cast to JsonObject, and a null element becomes a null entry in the list.
    /// </summary>
    internal static GenericList<KeyGeneratorPK> FromJSONList(Object __array) {
        JsonArray _array = (JsonArray)__array;
        if (_array == null) {
            return null;
        }
        GenericList<KeyGeneratorPK> __list = new GenericList<KeyGeneratorPK>(_array.Count);
        foreach (Object __object in _array) {
            __list.Add(KeyGeneratorPK.FromJSON((JsonObject)__object));
        }
        return __list;
    }
    internal static JsonArray ToJSONList(GenericList<KeyGeneratorPK> _list) {
        return ToJSONList(_list, false);
    }
    internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<KeyGeneratorPK> _list) {
        return ToJSONList(_list, false, false);
    }
    internal static JsonArray ToJSONList(GenericList<KeyGeneratorPK> _list, bool __buildGraph) {
        return ToJSONList(_list, __buildGraph, true);
    }
    /// <summary>
    /// The array is presized to the list count and filled in list order through the three-flag
    /// ToJSON. A null element yields a null entry, and an empty list gives an empty array.
    /// </summary>
    internal static JsonArray ToJSONList(GenericList<KeyGeneratorPK> _list, bool __buildGraph, bool __includeBig) {
        if (_list == null) {
            return null;
        }
        JsonArray _array = new JsonArray(_list.Count);
        foreach (KeyGeneratorPK _object in _list) {
            _array.Add(ToJSON(_object, __buildGraph, __includeBig));
        }
        return _array;
    }
  /// <summary>
  /// Built once when the type is initialized. GetClassMetaData, GetMetaData and MetaData all return
  /// this same object.
  /// </summary>
  private static CYVANIX_2.intrnl.KeyGeneratorPKMetaData META_DATA = new CYVANIX_2.intrnl.KeyGeneratorPKMetaData();
  }
}
