/*
 * Holds one incident text entry as a plain in-memory object, with no database access and no new,
 * dirty or deleted state. It converts single objects to and from JsonObject and lists to and from
 * JsonArray. The many ToJSON and ToJSONList overloads all funnel into the four-argument _toJSON,
 * which writes each field under its property name. _fromJSON reads those same keys back, so the
 * two directions round-trip.
 */
using System;
using System.Collections;
using System.Text;
using System.Data;

using iAnywhere.Data.UltraLite;
using global::Sybase.Collections;
using global::Sybase.Persistence;
using global::Sybase.Reflection;

using com.sybase.afx;
using com.sybase.afx.db;
using com.sybase.afx.json;

using StringBuilder = System.Text.StringBuilder;



namespace CYVANIX 
{
	public class WELRANO_INCIDENT_TEXT_PRODUCT_IN_L : IClassWithMetaData
	{
		private string __INCIDENT_ID;
		private string __PARTNER_ID;
		/// <summary>
		/// Defaults to 0 when never set; _fromJSON overwrites it from the SEQUENCE key.
		/// </summary>
		private int __SEQUENCE;
		private string __TEXT;
		private string __MOBILE_ID;
	  		
		public ClassMetaData GetClassMetaData()
		{
			return META_DATA;
		}

	  	public static Sybase.Reflection.ClassMetaData GetMetaData() 
	  	{
			return META_DATA;
		}

	  	public static Sybase.Reflection.ClassMetaData MetaData 
	  	{
			get{ return META_DATA; }
		}
		

	  	public WELRANO_INCIDENT_TEXT_PRODUCT_IN_L () 
	  	{
			this._init();
		}
		
		protected void _init() 
		{
		}
		
	/// <summary>
	/// These accessors store values as given, with no validation or change tracking.
	/// </summary>
	public string INCIDENT_ID {get { return __INCIDENT_ID; } set { __INCIDENT_ID = value; }}
	
	public string PARTNER_ID {get { return __PARTNER_ID; } set { __PARTNER_ID = value; }}
	
	public int SEQUENCE {get { return __SEQUENCE; } set { __SEQUENCE = value; }}
	
	public string TEXT {get { return __TEXT; } set { __TEXT = value; }}
	
	public string MOBILE_ID {get { return __MOBILE_ID; } set { __MOBILE_ID = value; }}
	
	public static WELRANO_INCIDENT_TEXT_PRODUCT_IN_L __fromJSON(Object _json)
	{
		return FromJSON(_json);
	}

	internal static WELRANO_INCIDENT_TEXT_PRODUCT_IN_L FromJSON(Object _json)
	{
		if (_json == null) return null;
		WELRANO_INCIDENT_TEXT_PRODUCT_IN_L __theObject = new WELRANO_INCIDENT_TEXT_PRODUCT_IN_L();
		__theObject._fromJSON((JsonObject)_json);
		return __theObject;
	}
	
	/// <summary>
	/// Unlike entity types, this reads no _op key, because the object keeps no persistence flags.
	/// </summary>
	internal void _fromJSON(JsonObject _json)
	{
		__INCIDENT_ID = _json.GetString("INCIDENT_ID");
		__PARTNER_ID = _json.GetString("PARTNER_ID");
		__SEQUENCE = _json.GetInt("SEQUENCE");
		__TEXT = _json.GetString("TEXT");
		__MOBILE_ID = _json.GetString("MOBILE_ID");
		
	}
	
	public static JsonObject __toJSON(WELRANO_INCIDENT_TEXT_PRODUCT_IN_L _object)
	{
		return ToJSON(_object);
	}
	
	/// <summary>
	/// Both branches produce the same output, because _toJSON ignores the big-attribute flag.
	/// </summary>
	public static JsonObject __toJSON(WELRANO_INCIDENT_TEXT_PRODUCT_IN_L _object, bool _includeBigAttribute)
	{
		return (_includeBigAttribute) ? ToJSON(_object) : ToJSONWithoutBigAttribute(_object);
	}
	
	internal static JsonObject ToJSONWithoutUserAttributes(WELRANO_INCIDENT_TEXT_PRODUCT_IN_L _object)	
	{
		return ToJSON(_object, false, false, false);
	}
	
	internal static JsonObject ToJSONWithoutBigAttribute(WELRANO_INCIDENT_TEXT_PRODUCT_IN_L _object)	
	{
		return ToJSON(_object, false, false, true);
	}
	
	internal static JsonObject ToJSON(WELRANO_INCIDENT_TEXT_PRODUCT_IN_L _object)
	{
		return ToJSON(_object, false, true, true);
	}
	
	internal static JsonObject ToJSON(WELRANO_INCIDENT_TEXT_PRODUCT_IN_L _object, bool __buildGraph)
	{
		return ToJSON(_object, __buildGraph, true, true);
	}
	
	internal static JsonObject ToJSON(WELRANO_INCIDENT_TEXT_PRODUCT_IN_L _object, bool __buildGraph, bool _includeBigAttribute)
	{
		return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
	}

	internal static JsonObject ToJSON(WELRANO_INCIDENT_TEXT_PRODUCT_IN_L _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
	{
		if (_object == null) return null;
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
	/// None of the four flags is read. Every call writes all five keys, and TEXT is written in full
	/// whatever the big-attribute flag says.
	/// </summary>
	internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson)
	{
		JsonObject _json = new JsonObject();
		
	     	_json.Put("INCIDENT_ID", INCIDENT_ID);
		
	     	_json.Put("PARTNER_ID", PARTNER_ID);
		
		_json.Put("SEQUENCE", SEQUENCE); 
	     	_json.Put("TEXT", TEXT);
		
	     	_json.Put("MOBILE_ID", MOBILE_ID);
		return _json;
	}
	
	public static GenericList<WELRANO_INCIDENT_TEXT_PRODUCT_IN_L> __fromJSONList(Object __array)
	{
		return FromJSONList(__array);
	}
	
	public static JsonArray __toJSONList(GenericList<WELRANO_INCIDENT_TEXT_PRODUCT_IN_L> __array)
	{
		return ToJSONList(__array);
	}
	
	/// <summary>
	/// A null array returns null, and a null item becomes a null list element. An argument that is
	/// not a JsonArray throws InvalidCastException.
	/// </summary>
	internal static GenericList<WELRANO_INCIDENT_TEXT_PRODUCT_IN_L> FromJSONList(Object __array)
	{
		JsonArray _arrayObject = (JsonArray)__array;
		if (_arrayObject == null) return null;
		GenericList<WELRANO_INCIDENT_TEXT_PRODUCT_IN_L> theList = new GenericList<WELRANO_INCIDENT_TEXT_PRODUCT_IN_L>(_arrayObject.Count); 
		foreach (Object _item in _arrayObject)
		{
			theList.Add(FromJSON((JsonObject)_item));
		}		
		return theList;
	}
	
	internal static JsonArray ToJSONList(GenericList<WELRANO_INCIDENT_TEXT_PRODUCT_IN_L> _list)
	{
		return (JsonArray)ToJSONList(_list, false);
	}	

	internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_INCIDENT_TEXT_PRODUCT_IN_L> _list)
	{
		return (JsonArray)ToJSONList(_list, false, false);
	}
	
	internal static JsonArray ToJSONList(GenericList<WELRANO_INCIDENT_TEXT_PRODUCT_IN_L> _list, bool __buildGraph)
	{
		return (JsonArray)ToJSONList(_list, __buildGraph, true);
	}
	
	/// <summary>
	/// Sizes the array to the list count up front and converts the elements in order, so each
	/// output index matches its input index.
	/// </summary>
	internal static JsonArray ToJSONList(GenericList<WELRANO_INCIDENT_TEXT_PRODUCT_IN_L> _list, bool __buildGraph, bool __includeBig)
	{
		if (_list == null) return null;
		JsonArray _array = new JsonArray(_list.Count);
		foreach(WELRANO_INCIDENT_TEXT_PRODUCT_IN_L e in _list)
		{
			((ArrayList)_array).Add(ToJSON((WELRANO_INCIDENT_TEXT_PRODUCT_IN_L)e, __buildGraph, __includeBig));
		}
		return _array;
	}
	

		/// <summary>
		/// One shared metadata instance is returned by all three metadata accessors.
		/// </summary>
		private static CYVANIX.intrnl.WELRANO_INCIDENT_TEXT_PRODUCT_IN_LMetaData META_DATA = new CYVANIX.intrnl.WELRANO_INCIDENT_TEXT_PRODUCT_IN_LMetaData(); 
	}

}
