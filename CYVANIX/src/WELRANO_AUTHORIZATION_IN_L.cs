using System;
using Sybase.Reflection;
using Sybase.Collections;
using Sybase.Persistence;

namespace CYVANIX
{
#region Rule Based Entity: AUTHORIZATION_IN_L

/// <summary>
/// There are no comments for CYVANIX.CYVANIXDB.AUTHORIZATION_IN_L in the schema.
/// </summary>
public class WELRANO_AUTHORIZATION_IN_L :  IClassWithMetaData
{
    /// <summary>
    /// Overrides IClassWithMetaData
    /// </summary>
    public ClassMetaData GetClassMetaData()
    {
        return META_DATA;
    }

    /// <summary>
    /// Provides access to the schema definition of this type.
    /// </summary>
    public static ClassMetaData GetMetaData()
    {
        return META_DATA;
    }

    /// <summary>
    /// There are no comments for CYVANIX.CYVANIXDB.AUTHORIZATION_IN_L.class_meta_data in the schema.
    /// </summary>
    public static ClassMetaData MetaData
    {
        get { return META_DATA; }
    }

    /// <summary>
    /// One shared metadata instance serves every call to GetClassMetaData, GetMetaData and
    /// MetaData, so all three always return the same object.
    /// </summary>
    private static CYVANIX.intrnl.WELRANO_AUTHORIZATION_IN_LMetaData META_DATA = new CYVANIX.intrnl.WELRANO_AUTHORIZATION_IN_LMetaData();

    /// <summary>
    /// Default constructor.
    /// </summary>
    public WELRANO_AUTHORIZATION_IN_L()
    {
        // _init is empty, so a new instance starts with every attribute null.
        _init();
    }


    /// <summary>
    /// Initializes the attributes.
    /// </summary>
    protected void _init()
    {
    }

    /// <summary>
    /// There are no comments for CYVANIX.CYVANIXDB.AUTHORIZATION_IN_L.AUTHORIZATION_ID in the schema.
    /// </summary>
    private String __AUTHORIZATION_ID;

    /// <summary>
    /// There are no comments for CYVANIX.CYVANIXDB.AUTHORIZATION_IN_L.AUTH_PROFILE_CODE in the schema.
    /// </summary>
    private String __AUTH_PROFILE_CODE;

    /// <summary>
    /// There are no comments for CYVANIX.CYVANIXDB.AUTHORIZATION_IN_L.PARTNER in the schema.
    /// </summary>
    private String __PARTNER;

    /// <summary>
    /// There are no comments for CYVANIX.CYVANIXDB.AUTHORIZATION_IN_L.AUTH_OBJECT_CODE in the schema.
    /// </summary>
    private String __AUTH_OBJECT_CODE;

    /// <summary>
    /// There are no comments for CYVANIX.CYVANIXDB.AUTHORIZATION_IN_L.AUTH_ACTION_CODE in the schema.
    /// </summary>
    private String __AUTH_ACTION_CODE;

    /// <summary>
    /// There are no comments for CYVANIX.CYVANIXDB.AUTHORIZATION_IN_L.SALES_ORGANIZATION_ID in the schema.
    /// </summary>
    private String __SALES_ORGANIZATION_ID;

    /// <summary>
    /// There are no comments for CYVANIX.CYVANIXDB.AUTHORIZATION_IN_L.MOBILE_ID in the schema.
    /// </summary>
    private String __MOBILE_ID;

/// <summary>
/// There are no comments for CYVANIX.CYVANIXDB.AUTHORIZATION_IN_L.AUTHORIZATION_ID in the schema.
/// </summary>
    public String AUTHORIZATION_ID
    {
        get 
        { 
          return __AUTHORIZATION_ID;
        }

        set
        {
            __AUTHORIZATION_ID = value;

        }
    }

/// <summary>
/// There are no comments for CYVANIX.CYVANIXDB.AUTHORIZATION_IN_L.AUTH_PROFILE_CODE in the schema.
/// </summary>
    public String AUTH_PROFILE_CODE
    {
        get 
        { 
          return __AUTH_PROFILE_CODE;
        }

        set
        {
            __AUTH_PROFILE_CODE = value;

        }
    }

/// <summary>
/// There are no comments for CYVANIX.CYVANIXDB.AUTHORIZATION_IN_L.PARTNER in the schema.
/// </summary>
    public String PARTNER
    {
        get 
        { 
          return __PARTNER;
        }

        set
        {
            __PARTNER = value;

        }
    }

/// <summary>
/// There are no comments for CYVANIX.CYVANIXDB.AUTHORIZATION_IN_L.AUTH_OBJECT_CODE in the schema.
/// </summary>
    public String AUTH_OBJECT_CODE
    {
        get 
        { 
          return __AUTH_OBJECT_CODE;
        }

        set
        {
            __AUTH_OBJECT_CODE = value;

        }
    }

/// <summary>
/// There are no comments for CYVANIX.CYVANIXDB.AUTHORIZATION_IN_L.AUTH_ACTION_CODE in the schema.
/// </summary>
    public String AUTH_ACTION_CODE
    {
        get 
        { 
          return __AUTH_ACTION_CODE;
        }

        set
        {
            __AUTH_ACTION_CODE = value;

        }
    }

/// <summary>
/// There are no comments for CYVANIX.CYVANIXDB.AUTHORIZATION_IN_L.SALES_ORGANIZATION_ID in the schema.
/// </summary>
    public String SALES_ORGANIZATION_ID
    {
        get 
        { 
          return __SALES_ORGANIZATION_ID;
        }

        set
        {
            __SALES_ORGANIZATION_ID = value;

        }
    }

/// <summary>
/// There are no comments for CYVANIX.CYVANIXDB.AUTHORIZATION_IN_L.MOBILE_ID in the schema.
/// </summary>
    public String MOBILE_ID
    {
        get 
        { 
          return __MOBILE_ID;
        }

        set
        {
            __MOBILE_ID = value;

        }
    }

    /// <summary>
    /// Parses a WELRANO_AUTHORIZATION_IN_L from a JsonObject. No special knowledge of the object structure is required.
    /// </summary>
    public static WELRANO_AUTHORIZATION_IN_L __fromJSON(object _json)
    {
        return WELRANO_AUTHORIZATION_IN_L.FromJSON(_json);
    }

    /// <summary>
    /// Parses a WELRANO_AUTHORIZATION_IN_L from a JsonObject. No special knowledge of the object structure is required.
    /// </summary>
    internal static WELRANO_AUTHORIZATION_IN_L FromJSON(object _json)
    {
        if (_json == null)
        {
            return null;
        }
        else
        {
            WELRANO_AUTHORIZATION_IN_L __item = new WELRANO_AUTHORIZATION_IN_L();
            // The cast throws InvalidCastException when _json is neither null nor a JsonObject;
            // only null is turned into a null result.
            __item._fromJSON((com.sybase.afx.json.JsonObject)_json);
            return __item;
        }
    }


    /// <summary>
    /// Parses a WELRANO_AUTHORIZATION_IN_L from a JsonObject. No special knowledge of the object structure is required.
    /// </summary>
    internal void _fromJSON(com.sybase.afx.json.JsonObject _json)
    {
                // GetString is called once for each of the seven keys that _toJSON writes, so a
                // JsonObject produced by _toJSON reads back into an equal set of attributes.
                this.AUTHORIZATION_ID = _json.GetString("AUTHORIZATION_ID");
        this.AUTH_PROFILE_CODE = _json.GetString("AUTH_PROFILE_CODE");
        this.PARTNER = _json.GetString("PARTNER");
        this.AUTH_OBJECT_CODE = _json.GetString("AUTH_OBJECT_CODE");
        this.AUTH_ACTION_CODE = _json.GetString("AUTH_ACTION_CODE");
        this.SALES_ORGANIZATION_ID = _json.GetString("SALES_ORGANIZATION_ID");
        this.MOBILE_ID = _json.GetString("MOBILE_ID");
    }


    /// <summary>
    /// Converts a WELRANO_AUTHORIZATION_IN_L to a JsonObject.
    /// Assumes the default semantics for includeBigAttribute (true)
    /// </summary>
    public static com.sybase.afx.json.JsonObject __toJSON(WELRANO_AUTHORIZATION_IN_L _object)
    {
        return WELRANO_AUTHORIZATION_IN_L.ToJSON(_object);
    }


    /// <summary>
    /// Converts a WELRANO_AUTHORIZATION_IN_L to a JsonObject.
    /// The semantics of the first param is defined by the array type:
    /// true - include the big attribute resulting object will include all attributes.
    /// false - do not include the big attribute. Resulting object will not include the big attribute.
    /// The default semantics is true
    /// </summary>
    public static com.sybase.afx.json.JsonObject __toJSON(WELRANO_AUTHORIZATION_IN_L _object, bool _includeBigAttribute)
    {
        // This class has no big attribute, so both branches produce the same seven keys; the flag
        // is only passed along.
        if (_includeBigAttribute)
            return WELRANO_AUTHORIZATION_IN_L.ToJSON(_object);
        else
            return WELRANO_AUTHORIZATION_IN_L.ToJSONWithoutBigAttribute(_object);
    }

    
    /// <summary>
    /// Converts a WELRANO_AUTHORIZATION_IN_L to a JsonObject. Exclude user attributes.
    /// </summary>
    internal static com.sybase.afx.json.JsonObject ToJSONWithoutUserAttributes(WELRANO_AUTHORIZATION_IN_L _object)
    {
        // Every overload ends in the four-argument _toJSON, which ignores all of its flags, so
        // user and big attributes are not actually left out here.
        return WELRANO_AUTHORIZATION_IN_L.ToJSON(_object, false, false, false);
    } 

    /// <summary>
    /// Converts a WELRANO_AUTHORIZATION_IN_L to a JsonObject with big attribute exclude.
    /// </summary>
    internal static com.sybase.afx.json.JsonObject ToJSONWithoutBigAttribute(WELRANO_AUTHORIZATION_IN_L _object)
    {
        return WELRANO_AUTHORIZATION_IN_L.ToJSON(_object, false, false, true);
    }
    
    /// <summary>
    /// Converts a WELRANO_AUTHORIZATION_IN_L to a JsonObject.
    /// </summary>
    internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_AUTHORIZATION_IN_L _object)
    {
        return WELRANO_AUTHORIZATION_IN_L.ToJSON(_object, false, true, true);
    }


    internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_AUTHORIZATION_IN_L _object, bool __buildGraph)
    {
        return WELRANO_AUTHORIZATION_IN_L.ToJSON(_object, __buildGraph, true, true);
    }
    
    internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_AUTHORIZATION_IN_L _object, bool __buildGraph, bool _includeBigAttribute)
    {
        return WELRANO_AUTHORIZATION_IN_L.ToJSON(_object, __buildGraph, _includeBigAttribute, true);
    }

    internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_AUTHORIZATION_IN_L _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
    {
        if (_object == null)
        {
            return null;
        }
        else
        {
            return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
        }
    }

    internal com.sybase.afx.json.JsonObject _toJSON()
    {
        return this._toJSON(false, true, true);
    }

    internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph)
    {
        return _toJSON(__buildGraph, true, true);
    }

    internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
    {
        return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
    }

    /// <summary>
    /// __buildGraph, _includeBigAttribute, _includeUserAttributes and _isOldJson are all unused;
    /// the output is always the same seven keys, and null attributes are still put.
    /// </summary>
    internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson)
    {
        // locally bound
        com.sybase.afx.json.JsonObject _json = new com.sybase.afx.json.JsonObject();
            _json.Put("AUTHORIZATION_ID", AUTHORIZATION_ID);
            _json.Put("AUTH_PROFILE_CODE", AUTH_PROFILE_CODE);
            _json.Put("PARTNER", PARTNER);
            _json.Put("AUTH_OBJECT_CODE", AUTH_OBJECT_CODE);
            _json.Put("AUTH_ACTION_CODE", AUTH_ACTION_CODE);
            _json.Put("SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
            _json.Put("MOBILE_ID", MOBILE_ID);
            return _json;
    }


    /// <summary>
    /// Parses a GenericList<WELRANO_AUTHORIZATION_IN_L> from a JsonObject. No special knowledge of the object structure is required.
    /// </summary>
    public static GenericList<WELRANO_AUTHORIZATION_IN_L> __fromJSONList(object __array)
    {
        return WELRANO_AUTHORIZATION_IN_L.FromJSONList(__array);
    }

    /// <summary>
    /// Converts a GenericList<WELRANO_AUTHORIZATION_IN_L> to a JsonArray.
    /// </summary>
    public static com.sybase.afx.json.JsonArray __toJSONList(GenericList<WELRANO_AUTHORIZATION_IN_L> __array)
    {
        return WELRANO_AUTHORIZATION_IN_L.ToJSONList(__array);
    }

    /// <summary>
    /// Parses a GenericList<WELRANO_AUTHORIZATION_IN_L> from a JsonObject. No special knowledge of the object structure is required.
    /// </summary>
    internal static GenericList<WELRANO_AUTHORIZATION_IN_L> FromJSONList(Object __array)
    {
        // The cast comes before the null check, so a null argument yields null, while any other
        // type throws InvalidCastException.
        com.sybase.afx.json.JsonArray __jsonArray = (com.sybase.afx.json.JsonArray)__array;
        if (__jsonArray == null)
        {
            return null;
        }
        else
        {
            GenericList<WELRANO_AUTHORIZATION_IN_L> __list = new GenericList<WELRANO_AUTHORIZATION_IN_L>(__jsonArray.Count);
            foreach (object __object in __jsonArray)
            {
                // A null element in the array gives a null entry in the list rather than being
                // skipped, so the list keeps the array's count and order.
                __list.Add(WELRANO_AUTHORIZATION_IN_L.FromJSON((com.sybase.afx.json.JsonObject)__object));
            }
            return __list;
        }
    }

    internal static com.sybase.afx.json.JsonArray ToJSONList(GenericList<WELRANO_AUTHORIZATION_IN_L> _list)
    {
        return ToJSONList(_list, false);
    }

    internal static com.sybase.afx.json.JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_AUTHORIZATION_IN_L> _list)
    {
        return ToJSONList(_list, false, false);
    }

    internal static com.sybase.afx.json.JsonArray ToJSONList(GenericList<WELRANO_AUTHORIZATION_IN_L> _list, bool __buildGraph)
    {
        return ToJSONList(_list, __buildGraph, true);
    }

    /// <summary>
    /// A null list yields null, not an empty array; null items pass through ToJSON and become null
    /// entries.
    /// </summary>
    internal static com.sybase.afx.json.JsonArray ToJSONList(GenericList<WELRANO_AUTHORIZATION_IN_L> _list, bool __buildGraph, bool __includeBig)
    {
        if (_list == null)
        {
            return null;
        }
        else
        {
            com.sybase.afx.json.JsonArray __jsonArray = new com.sybase.afx.json.JsonArray(_list.Count);
            foreach (WELRANO_AUTHORIZATION_IN_L item in _list)
            {
                // Any __includeBig value gives the same output, because the four-argument _toJSON
                // never reads it.
                __jsonArray.Add(WELRANO_AUTHORIZATION_IN_L.ToJSON(item, __buildGraph, __includeBig));
            }
            return __jsonArray;
        }
    }

}

#endregion
}
