/*
 * Holds one schedule-line record of twenty-three fields and converts it to and from the afx JSON
 * object model. Reading goes through FromJSON, which creates an instance and lets _fromJSON fill
 * every backing field from keys of the same name. Every ToJSON and __toJSON overload passes its
 * flags down to the four-argument instance _toJSON, so the key set is decided in one place. The
 * list helpers apply the single-item conversions to each element in order. All instances share one
 * static metadata object.
 */
using System;
using System.Text;
using Sybase.Collections;
using Sybase.Reflection;

using Sybase.Persistence;
namespace CYVANIX {
/// <summary>
/// Plain data holder whose property names match the JSON keys used in both directions, so renaming
/// a property without changing its key string breaks the round trip.
/// </summary>
public class S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_SCHEDULES_IN : Sybase.Reflection.IClassWithMetaData
 { 
	/// <summary>
	/// Returns the same shared META_DATA object as the static GetMetaData and MetaData, so every
	/// instance reports identical metadata.
	/// </summary>
	public Sybase.Reflection.ClassMetaData GetClassMetaData()
	{
		return META_DATA;
	}
	
	public static Sybase.Reflection.ClassMetaData GetMetaData()
	{
		return META_DATA;
	}
	public static Sybase.Reflection.ClassMetaData MetaData
	{
		get { return META_DATA; }
	}
	/// <summary>
	/// _init has an empty body, so a new object starts with null strings, null dates and times, and
	/// REQ_QTY at 0.
	/// </summary>
	public S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_SCHEDULES_IN() 
	{
		_init();
	}


	protected void _init()
	{
	}

	#pragma warning restore 109

	private System.String __ITM_NUMBER;

	public System.String ITM_NUMBER
	{
		get { return __ITM_NUMBER; }
		set {
		__ITM_NUMBER = value;
		}
	} 

	private System.String __SCHED_LINE;

	public System.String SCHED_LINE
	{
		get { return __SCHED_LINE; }
		set {
		__SCHED_LINE = value;
		}
	} 

	/// <summary>
	/// Dates and times are kept in separate nullable DateTime fields. A date field is read with
	/// GetNullableDate and written with DateUtil, while its time partner uses GetNullableTime and
	/// TimeUtil.
	/// </summary>
	private Nullable<System.DateTime> __REQ_DATE;

	public Nullable<System.DateTime> REQ_DATE
	{
		get { return __REQ_DATE; }
		set {
		__REQ_DATE = value;
		}
	} 

	private System.String __DATE_TYPE;

	public System.String DATE_TYPE
	{
		get { return __DATE_TYPE; }
		set {
		__DATE_TYPE = value;
		}
	} 

	private Nullable<System.DateTime> __REQ_TIME;

	public Nullable<System.DateTime> REQ_TIME
	{
		get { return __REQ_TIME; }
		set {
		__REQ_TIME = value;
		}
	} 

	/// <summary>
	/// Unlike the date and time fields, the quantity is a non-nullable decimal, so it cannot record
	/// an absent value. A fresh object holds 0.
	/// </summary>
	private System.Decimal __REQ_QTY;

	public System.Decimal REQ_QTY
	{
		get { return __REQ_QTY; }
		set {
		__REQ_QTY = value;
		}
	} 

	private System.String __REQ_DLV_BL;

	public System.String REQ_DLV_BL
	{
		get { return __REQ_DLV_BL; }
		set {
		__REQ_DLV_BL = value;
		}
	} 

	private System.String __SCHED_TYPE;

	public System.String SCHED_TYPE
	{
		get { return __SCHED_TYPE; }
		set {
		__SCHED_TYPE = value;
		}
	} 

	private Nullable<System.DateTime> __TP_DATE;

	public Nullable<System.DateTime> TP_DATE
	{
		get { return __TP_DATE; }
		set {
		__TP_DATE = value;
		}
	} 

	private Nullable<System.DateTime> __MS_DATE;

	public Nullable<System.DateTime> MS_DATE
	{
		get { return __MS_DATE; }
		set {
		__MS_DATE = value;
		}
	} 

	private Nullable<System.DateTime> __LOAD_DATE;

	public Nullable<System.DateTime> LOAD_DATE
	{
		get { return __LOAD_DATE; }
		set {
		__LOAD_DATE = value;
		}
	} 

	private Nullable<System.DateTime> __GI_DATE;

	public Nullable<System.DateTime> GI_DATE
	{
		get { return __GI_DATE; }
		set {
		__GI_DATE = value;
		}
	} 

	private Nullable<System.DateTime> __TP_TIME;

	public Nullable<System.DateTime> TP_TIME
	{
		get { return __TP_TIME; }
		set {
		__TP_TIME = value;
		}
	} 

	private Nullable<System.DateTime> __MS_TIME;

	public Nullable<System.DateTime> MS_TIME
	{
		get { return __MS_TIME; }
		set {
		__MS_TIME = value;
		}
	} 

	private Nullable<System.DateTime> __LOAD_TIME;

	public Nullable<System.DateTime> LOAD_TIME
	{
		get { return __LOAD_TIME; }
		set {
		__LOAD_TIME = value;
		}
	} 

	private Nullable<System.DateTime> __GI_TIME;

	public Nullable<System.DateTime> GI_TIME
	{
		get { return __GI_TIME; }
		set {
		__GI_TIME = value;
		}
	} 

	private System.String __REFOBJTYPE;

	public System.String REFOBJTYPE
	{
		get { return __REFOBJTYPE; }
		set {
		__REFOBJTYPE = value;
		}
	} 

	private System.String __REFOBJKEY;

	public System.String REFOBJKEY
	{
		get { return __REFOBJKEY; }
		set {
		__REFOBJKEY = value;
		}
	} 

	private System.String __REFLOGSYS;

	public System.String REFLOGSYS
	{
		get { return __REFLOGSYS; }
		set {
		__REFLOGSYS = value;
		}
	} 

	private Nullable<System.DateTime> __DLV_DATE;

	public Nullable<System.DateTime> DLV_DATE
	{
		get { return __DLV_DATE; }
		set {
		__DLV_DATE = value;
		}
	} 

	private Nullable<System.DateTime> __DLV_TIME;

	public Nullable<System.DateTime> DLV_TIME
	{
		get { return __DLV_TIME; }
		set {
		__DLV_TIME = value;
		}
	} 

	private System.String __REL_TYPE;

	public System.String REL_TYPE
	{
		get { return __REL_TYPE; }
		set {
		__REL_TYPE = value;
		}
	} 

	private System.String __PLAN_SCHED_TYPE;

	public System.String PLAN_SCHED_TYPE
	{
		get { return __PLAN_SCHED_TYPE; }
		set {
		__PLAN_SCHED_TYPE = value;
		}
	}

	/// <summary>
	/// Public entry point that only forwards to FromJSON.
	/// </summary>
	public static S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_SCHEDULES_IN __fromJSON(object _json)
	{
		return FromJSON(_json);
	}

	/// <summary>
	/// A null input yields null rather than an empty record. Any non-null input that is not a
	/// JsonObject makes the cast throw InvalidCastException.
	/// </summary>
	internal static S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_SCHEDULES_IN FromJSON(object _json)
	{
		if (_json == null) {
				return null;
		}
		S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_SCHEDULES_IN _object = new S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_SCHEDULES_IN();
		_object._fromJSON((com.sybase.afx.json.JsonObject)_json);
		return _object;
	}

	/// <summary>
	/// Assigns every backing field directly, bypassing the property setters. A reused instance
	/// therefore has all of its values replaced, not merged.
	/// </summary>
	internal void _fromJSON(com.sybase.afx.json.JsonObject _json)
	{
		__ITM_NUMBER = _json.GetString("ITM_NUMBER");
		__SCHED_LINE = _json.GetString("SCHED_LINE");
		__REQ_DATE = _json.GetNullableDate("REQ_DATE");
		__DATE_TYPE = _json.GetString("DATE_TYPE");
		__REQ_TIME = _json.GetNullableTime("REQ_TIME");
		__REQ_QTY = _json.GetDecimal("REQ_QTY");
		__REQ_DLV_BL = _json.GetString("REQ_DLV_BL");
		__SCHED_TYPE = _json.GetString("SCHED_TYPE");
		__TP_DATE = _json.GetNullableDate("TP_DATE");
		__MS_DATE = _json.GetNullableDate("MS_DATE");
		__LOAD_DATE = _json.GetNullableDate("LOAD_DATE");
		__GI_DATE = _json.GetNullableDate("GI_DATE");
		__TP_TIME = _json.GetNullableTime("TP_TIME");
		__MS_TIME = _json.GetNullableTime("MS_TIME");
		__LOAD_TIME = _json.GetNullableTime("LOAD_TIME");
		__GI_TIME = _json.GetNullableTime("GI_TIME");
		__REFOBJTYPE = _json.GetString("REFOBJTYPE");
		__REFOBJKEY = _json.GetString("REFOBJKEY");
		__REFLOGSYS = _json.GetString("REFLOGSYS");
		__DLV_DATE = _json.GetNullableDate("DLV_DATE");
		__DLV_TIME = _json.GetNullableTime("DLV_TIME");
		__REL_TYPE = _json.GetString("REL_TYPE");
		__PLAN_SCHED_TYPE = _json.GetString("PLAN_SCHED_TYPE");
	}

	/// <summary>
	/// Same result as ToJSON(_object), which calls _toJSON with the flags false, true, true.
	/// </summary>
	public static com.sybase.afx.json.JsonObject __toJSON(S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_SCHEDULES_IN _object)
	{
		 return ToJSON(_object);
	}

	/// <summary>
	/// true leads to flags (false, true, true) and false to (false, false, true). _toJSON does not
	/// read these flags, so both branches produce the same keys and values.
	/// </summary>
	public static com.sybase.afx.json.JsonObject __toJSON(S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_SCHEDULES_IN _object, bool _includeBigAttribute)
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

	/// <summary>
	/// Passes false for both the big-attribute and user-attribute flags. The output still matches
	/// the other overloads because the flags go unread.
	/// </summary>
	internal static com.sybase.afx.json.JsonObject ToJSONWithoutUserAttributes(S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_SCHEDULES_IN _object)
	{
		return ToJSON(_object, false, false, false);
	}

	internal static com.sybase.afx.json.JsonObject ToJSONWithoutBigAttribute(S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_SCHEDULES_IN _object)
	{
		return ToJSON(_object, false, false, true);
	}

	internal static com.sybase.afx.json.JsonObject ToJSON(S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_SCHEDULES_IN _object)
	{
		return ToJSON(_object, false, true, true);
	}

	internal static com.sybase.afx.json.JsonObject ToJSON(S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_SCHEDULES_IN _object, bool __buildGraph)
	{
		return ToJSON(_object, __buildGraph, true, true);
	}

	internal static com.sybase.afx.json.JsonObject ToJSON(S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_SCHEDULES_IN _object, bool __buildGraph, bool _includeBigAttribute)
	{
		return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
	}

	/// <summary>
	/// Every static single-item overload ends here. A null record gives a null JSON object, which
	/// ToJSONList then stores as a null element.
	/// </summary>
	internal static com.sybase.afx.json.JsonObject ToJSON(S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_SCHEDULES_IN _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
	{
		if (_object == null) {
				return null;
		}
		return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes); 
	}

	/// <summary>
	/// The shorter instance overloads fill in defaults: graph false, big true, user true, old
	/// format false.
	/// </summary>
	internal com.sybase.afx.json.JsonObject _toJSON()
	{
		return _toJSON(false, true, true);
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
	/// Builds a new JsonObject holding all twenty-three keys whatever flags are passed. Strings and
	/// the decimal are put as they are, dates are formatted by DateUtil.ToString and times by
	/// TimeUtil.ToString. A change here needs a matching change in _fromJSON to keep the round
	/// trip.
	/// </summary>
	internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson)
	{
		com.sybase.afx.json.JsonObject _json = new com.sybase.afx.json.JsonObject();
		_json.Put("ITM_NUMBER", ITM_NUMBER);
		_json.Put("SCHED_LINE", SCHED_LINE);
		_json.Put("REQ_DATE", com.sybase.afx.util.DateUtil.ToString(REQ_DATE));
		_json.Put("DATE_TYPE", DATE_TYPE);
		_json.Put("REQ_TIME", com.sybase.afx.util.TimeUtil.ToString(REQ_TIME));
		// Written as a decimal, and _fromJSON reads it back with GetDecimal.
		_json.Put("REQ_QTY", REQ_QTY);
		_json.Put("REQ_DLV_BL", REQ_DLV_BL);
		_json.Put("SCHED_TYPE", SCHED_TYPE);
		_json.Put("TP_DATE", com.sybase.afx.util.DateUtil.ToString(TP_DATE));
		_json.Put("MS_DATE", com.sybase.afx.util.DateUtil.ToString(MS_DATE));
		_json.Put("LOAD_DATE", com.sybase.afx.util.DateUtil.ToString(LOAD_DATE));
		_json.Put("GI_DATE", com.sybase.afx.util.DateUtil.ToString(GI_DATE));
		_json.Put("TP_TIME", com.sybase.afx.util.TimeUtil.ToString(TP_TIME));
		_json.Put("MS_TIME", com.sybase.afx.util.TimeUtil.ToString(MS_TIME));
		_json.Put("LOAD_TIME", com.sybase.afx.util.TimeUtil.ToString(LOAD_TIME));
		_json.Put("GI_TIME", com.sybase.afx.util.TimeUtil.ToString(GI_TIME));
		_json.Put("REFOBJTYPE", REFOBJTYPE);
		_json.Put("REFOBJKEY", REFOBJKEY);
		_json.Put("REFLOGSYS", REFLOGSYS);
		_json.Put("DLV_DATE", com.sybase.afx.util.DateUtil.ToString(DLV_DATE));
		_json.Put("DLV_TIME", com.sybase.afx.util.TimeUtil.ToString(DLV_TIME));
		_json.Put("REL_TYPE", REL_TYPE);
		_json.Put("PLAN_SCHED_TYPE", PLAN_SCHED_TYPE);

		return _json;
	}
	
	 
	/// <summary>
	/// Public wrapper that forwards to FromJSONList.
	/// </summary>
	public static GenericList<S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_SCHEDULES_IN> __fromJSONList(object __array)
	{
		return FromJSONList(__array);
	}
	
	public static com.sybase.afx.json.JsonArray __toJSONList(GenericList<S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_SCHEDULES_IN> __array)
	{
		return ToJSONList(__array);
	}

	/// <summary>
	/// A null array gives a null list. Otherwise each element is cast to JsonObject and converted,
	/// keeping order and count, and a null element becomes a null entry through FromJSON. An
	/// element of another type throws on the cast.
	/// </summary>
	internal static GenericList<S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_SCHEDULES_IN> FromJSONList(object __array)
	{
		com.sybase.afx.json.JsonArray __jsonArray = (com.sybase.afx.json.JsonArray)__array;
		GenericList<S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_SCHEDULES_IN> _list;
			if (__jsonArray == null)
				{
					_list = null;
				}
			else
			{
				// Sizing the list to the array count avoids regrowth while adding.
				_list = new GenericList<S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_SCHEDULES_IN>(__jsonArray.Count);
				foreach (object _json in __jsonArray)
				{
					_list.Add(FromJSON((com.sybase.afx.json.JsonObject)_json));
				}
			}
		return _list;
	}

	/// <summary>
	/// Uses graph false and big true, which gives element flags (false, true, true).
	/// </summary>
	internal static com.sybase.afx.json.JsonArray ToJSONList(GenericList<S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_SCHEDULES_IN> _list)
	{
		return ToJSONList(_list, false);
	}
	
	/// <summary>
	/// Passes big false down, so each element goes through ToJSON(_item, false, false), giving
	/// flags (false, false, true).
	/// </summary>
	internal static com.sybase.afx.json.JsonArray ToJSONListWithoutBigAttribute(GenericList<S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_SCHEDULES_IN> _list)
	{
		return ToJSONList(_list, false, false);
	}
	
	internal static com.sybase.afx.json.JsonArray ToJSONList(GenericList<S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_SCHEDULES_IN> _list, bool __buildGraph)
	{
		return ToJSONList(_list, __buildGraph, true);
	}
	
	
	/// <summary>
	/// Mirror of FromJSONList: a null list gives a null array, and each item, including a null one,
	/// is converted in order through the three-argument ToJSON.
	/// </summary>
	internal static com.sybase.afx.json.JsonArray ToJSONList(GenericList<S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_SCHEDULES_IN> _list, bool __buildGraph, bool __includeBig)
	{
		com.sybase.afx.json.JsonArray __jsonArray;
		if (_list == null)
		{
			__jsonArray = null;
		}
		else
		{
			__jsonArray = new com.sybase.afx.json.JsonArray(_list.Count);
			foreach (S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_SCHEDULES_IN _item in _list)
			{
				__jsonArray.Add(ToJSON(_item, __buildGraph, __includeBig));
			}
		}
		return __jsonArray;
	}
	
	/// <summary>
	/// Created once by the static field initializer and returned by every metadata accessor above.
	/// </summary>
	private static CYVANIX.intrnl.S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_SCHEDULES_INMetaData META_DATA = new CYVANIX.intrnl.S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_SCHEDULES_INMetaData();

} // S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_SCHEDULES_IN 
} // CYVANIX
