/// JSON related imports
using System;

using Sybase.Persistence;
using Sybase.Collections;
using com.sybase.afx.json;
using com.sybase.afx.util;

namespace CYVANIX 
{
using Sybase.Reflection;

/// <summary>
/// Holds ten values, all kept as strings with no checks, and converts them to and from the
/// com.sybase.afx JSON types; it has no database access of its own.
/// </summary>
public class WELRANO_ORDER_CONDITIONS_INX: IClassWithMetaData
{
  

/// <summary>
/// One shared instance; GetClassMetaData, GetMetaData and MetaData all return this same object.
/// </summary>
private static CYVANIX.intrnl.WELRANO_ORDER_CONDITIONS_INXMetaData META_DATA = new CYVANIX.intrnl.WELRANO_ORDER_CONDITIONS_INXMetaData();

  public ClassMetaData GetClassMetaData() { return META_DATA; }

public static ClassMetaData GetMetaData() { return META_DATA; }

  public static ClassMetaData MetaData
  {
    get { return META_DATA; }
  }
  
  /// 
  ///Attribute Context: 'ITM_NUMBER'
  /// 
  /// 
  private string __ITM_NUMBER;

  public string ITM_NUMBER
  {
    get { return __ITM_NUMBER; }
    set { __ITM_NUMBER = value; }
  }
  /// 
  ///Attribute Context: 'COND_ST_NO'
  /// 
  /// 
  private string __COND_ST_NO;

  public string COND_ST_NO
  {
    get { return __COND_ST_NO; }
    set { __COND_ST_NO = value; }
  }
  /// 
  ///Attribute Context: 'COND_COUNT'
  /// 
  /// 
  private string __COND_COUNT;

  public string COND_COUNT
  {
    get { return __COND_COUNT; }
    set { __COND_COUNT = value; }
  }
  /// 
  ///Attribute Context: 'COND_TYPE'
  /// 
  /// 
  private string __COND_TYPE;

  public string COND_TYPE
  {
    get { return __COND_TYPE; }
    set { __COND_TYPE = value; }
  }
  /// 
  ///Attribute Context: 'UPDATEFLAG'
  /// 
  /// 
  private string __UPDATEFLAG;

  public string UPDATEFLAG
  {
    get { return __UPDATEFLAG; }
    set { __UPDATEFLAG = value; }
  }
  /// 
  ///Attribute Context: 'COND_VALUE'
  /// 
  /// 
  private string __COND_VALUE;

  public string COND_VALUE
  {
    get { return __COND_VALUE; }
    set { __COND_VALUE = value; }
  }
  /// 
  ///Attribute Context: 'CURRENCY'
  /// 
  /// 
  private string __CURRENCY;

  public string CURRENCY
  {
    get { return __CURRENCY; }
    set { __CURRENCY = value; }
  }
  /// 
  ///Attribute Context: 'COND_UNIT'
  /// 
  /// 
  private string __COND_UNIT;

  public string COND_UNIT
  {
    get { return __COND_UNIT; }
    set { __COND_UNIT = value; }
  }
  /// 
  ///Attribute Context: 'COND_P_UNT'
  /// 
  /// 
  private string __COND_P_UNT;

  public string COND_P_UNT
  {
    get { return __COND_P_UNT; }
    set { __COND_P_UNT = value; }
  }
  /// 
  ///Attribute Context: 'VARCOND'
  /// 
  /// 
  private string __VARCOND;

  public string VARCOND
  {
    get { return __VARCOND; }
    set { __VARCOND = value; }
  }


  protected void _init()
  {
    
  }

  /// <summary>
  /// A new instance has every field null until the setters or _fromJSON fill it.
  /// </summary>
  public WELRANO_ORDER_CONDITIONS_INX()
  {
    _init();
  }


  // _json is a JsonObject
  public static WELRANO_ORDER_CONDITIONS_INX __fromJSON(Object _json)
  {
      // Forwards to FromJSON; the argument must be null or a JsonObject, since any other type
      // fails the cast with an InvalidCastException.
      return FromJSON(_json);
  }

  // _json is a JsonObject
  internal static WELRANO_ORDER_CONDITIONS_INX FromJSON(Object _json)
  {
    // A null input yields null rather than an empty instance.
    if (_json == null) return null;
    WELRANO_ORDER_CONDITIONS_INX theValue = new WELRANO_ORDER_CONDITIONS_INX();
    theValue._fromJSON((JsonObject)_json);
    return theValue;
  }

  /// <summary>
  /// Overwrites all ten fields, so a reused instance keeps nothing from before; the keys match
  /// those the four-argument _toJSON writes, so a round trip restores every field.
  /// </summary>
  internal void _fromJSON(JsonObject _json)
  {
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

  public static JsonObject __toJSON(WELRANO_ORDER_CONDITIONS_INX _object)
  {
    return ToJSON(_object);
  }

  /// <summary>
  /// With true this gives the same result as the one-argument __toJSON; with false it goes through
  /// ToJSONWithoutBigAttribute, which passes false for both graph building and big attributes.
  /// </summary>
  public static JsonObject __toJSON(WELRANO_ORDER_CONDITIONS_INX _object, bool _includeBigAttribute)
  {
    if (_includeBigAttribute)
    {
      return ToJSON(_object);
    }
    else
    {
      return ToJSONWithoutBigAttribute(_object);
    }
  }
  
  internal static JsonObject ToJSONWithoutUserAttributes(WELRANO_ORDER_CONDITIONS_INX _object)
  {
    return ToJSON(_object, false, false, false);
  }

  
  internal static JsonObject ToJSONWithoutBigAttribute(WELRANO_ORDER_CONDITIONS_INX _object)
  {
    return ToJSON(_object, false, false, true);
  }
  
  internal static JsonObject ToJSON(WELRANO_ORDER_CONDITIONS_INX _object)
  {
    return ToJSON(_object, false, true, true);
  }


  internal static JsonObject ToJSON(WELRANO_ORDER_CONDITIONS_INX _object, bool __buildGraph)
  {
    return ToJSON(_object, __buildGraph, true, true);
  }

  internal static JsonObject ToJSON(WELRANO_ORDER_CONDITIONS_INX _object, bool __buildGraph, bool _includeBigAttribute)
  {
    return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
  }

  internal static JsonObject ToJSON(WELRANO_ORDER_CONDITIONS_INX _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
  {
    // A null object maps to null, so a null entity in a list reaches the array's Add as null.
    if (_object == null) 
    { 
      return null; 
    }
    // Every static ToJSON overload ends here, filling the defaults of no graph, big attributes
    // included and user attributes included, and then calls the four-argument instance _toJSON.
    return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
  }


  internal JsonObject _toJSON()
  {
    return _toJSON(false, true, true);
  }

  internal JsonObject _toJSON(bool __buildGraph)
  {
    return _toJSON(__buildGraph, true, true);
  }

  internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
  {
    return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
  }

  /// <summary>
  /// Builds a new JsonObject on each call and puts the current property values under their
  /// attribute names.
  /// </summary>
  internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson)
  {
    JsonObject __result = new JsonObject();
      __result.Put("ITM_NUMBER", ITM_NUMBER);
      __result.Put("COND_ST_NO", COND_ST_NO);
      __result.Put("COND_COUNT", COND_COUNT);
      __result.Put("COND_TYPE", COND_TYPE);
      __result.Put("UPDATEFLAG", UPDATEFLAG);
      __result.Put("COND_VALUE", COND_VALUE);
      __result.Put("CURRENCY", CURRENCY);
      __result.Put("COND_UNIT", COND_UNIT);
      __result.Put("COND_P_UNT", COND_P_UNT);
      __result.Put("VARCOND", VARCOND);
    return __result;
  }
  public static GenericList<WELRANO_ORDER_CONDITIONS_INX> __fromJSONList(Object __array)
  {
    return FromJSONList(__array);
  }

  public static JsonArray __toJSONList(GenericList<WELRANO_ORDER_CONDITIONS_INX> __array)
  {
    return ToJSONList(__array);
  }
  
  internal static GenericList<WELRANO_ORDER_CONDITIONS_INX> FromJSONList(Object __array)
  {
    // A null argument casts to null and returns null; any argument that is not a JsonArray throws
    // an InvalidCastException here.
    JsonArray _jsonArray = (JsonArray)__array;
    if (_jsonArray == null)
    {
      return null;
    }

    // Presized to the array count; each element goes through FromJSON, so array order is kept and
    // a null element becomes a null entry.
    GenericList<WELRANO_ORDER_CONDITIONS_INX> result = new GenericList<WELRANO_ORDER_CONDITIONS_INX>(_jsonArray.Count);
    foreach (Object o in _jsonArray)
    {
      result.Add(FromJSON((JsonObject)o));
    }
    return result;
  }
  
  internal static JsonArray ToJSONList(GenericList<WELRANO_ORDER_CONDITIONS_INX> _list)
  {
    return ToJSONList(_list, false);
  }
  
  internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_ORDER_CONDITIONS_INX> _list)
  {
    return ToJSONList(_list, false, false);
  }

  internal static JsonArray ToJSONList(GenericList<WELRANO_ORDER_CONDITIONS_INX> _list, bool __buildGraph)
  {
    return ToJSONList(_list, __buildGraph, true);
  }

  /// <summary>
  /// All list overloads end here; a null list returns null and each entity keeps its position in
  /// the resulting array.
  /// </summary>
  internal static JsonArray ToJSONList(GenericList<WELRANO_ORDER_CONDITIONS_INX> _list, bool __buildGraph, bool __includeBig)
  {
    if (_list == null)
      return null;

    JsonArray result = new JsonArray(_list.Count);
    
    foreach (WELRANO_ORDER_CONDITIONS_INX __entity in _list)
    {
      result.Add(ToJSON(__entity, __buildGraph, __includeBig));
    }
    return result;
  }
}
}
