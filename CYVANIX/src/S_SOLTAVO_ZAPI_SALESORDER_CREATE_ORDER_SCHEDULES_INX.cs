/*
 * Holds one schedule-line record as 23 string properties and converts it to and from the JSON
 * objects and arrays of the Sybase afx JSON library. Reading goes through FromJSON, which creates
 * an empty instance and has _fromJSON copy each key into the matching field. Writing goes through
 * a chain of ToJSON and _toJSON overloads that each fill in default flags and end in the four-flag
 * _toJSON, which emits every property whatever flags it gets. The list helpers map each element
 * through these single-object methods in order. Metadata calls all return one shared static
 * instance, and a null input gives a null output throughout.
 */
using Sybase.Persistence;
using System;
using System.Data;
using System.Text;
using System.Xml.Schema;
using com.sybase.afx.json;

namespace CYVANIX
{
	#region Definitions: S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_SCHEDULES_INX

	/// <summary>
	/// Implements IClassWithMetaData by handing back the static META_DATA object, so type
	/// information comes from that separate metadata class rather than from anything stored on an
	/// instance.
	/// </summary>
	public class S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_SCHEDULES_INX : Sybase.Reflection.IClassWithMetaData
	{
		
		#region Sybase.Reflection.IClassWithMetaData Members
		/// <summary>
		/// The instance accessor returns the same shared static object as GetMetaData and MetaData,
		/// so every instance reports identical metadata.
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
			get
			{
				return META_DATA;
			}
		}
		#endregion

		#region Constructor
		/// <summary>
		/// After construction every property is null until set directly or filled from JSON,
		/// because the _init it calls sets no fields.
		/// </summary>
		public S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_SCHEDULES_INX()
		{
			_init();
		}

		/// <summary>
		/// Empty protected hook run by the constructor; any defaults added here would apply to
		/// objects created by FromJSON too, since FromJSON uses this constructor.
		/// </summary>
		protected void _init()
		{
		}
		#endregion

		#region Attributes
		
		/// <summary>
		/// Every property, including quantities, dates and times, is stored as plain text exactly
		/// as given; the setters neither parse, trim nor validate, so format checks are up to the
		/// code that consumes these values.
		/// </summary>
		private string __ITM_NUMBER;
		public string ITM_NUMBER
		{
			get
			{
				return __ITM_NUMBER;
			}
			set
			{
				__ITM_NUMBER = value;
			}
		}
		
		private string __SCHED_LINE;
		public string SCHED_LINE
		{
			get
			{
				return __SCHED_LINE;
			}
			set
			{
				__SCHED_LINE = value;
			}
		}
		
		private string __UPDATEFLAG;
		public string UPDATEFLAG
		{
			get
			{
				return __UPDATEFLAG;
			}
			set
			{
				__UPDATEFLAG = value;
			}
		}
		
		private string __REQ_DATE;
		public string REQ_DATE
		{
			get
			{
				return __REQ_DATE;
			}
			set
			{
				__REQ_DATE = value;
			}
		}
		
		private string __DATE_TYPE;
		public string DATE_TYPE
		{
			get
			{
				return __DATE_TYPE;
			}
			set
			{
				__DATE_TYPE = value;
			}
		}
		
		private string __REQ_TIME;
		public string REQ_TIME
		{
			get
			{
				return __REQ_TIME;
			}
			set
			{
				__REQ_TIME = value;
			}
		}
		
		private string __REQ_QTY;
		public string REQ_QTY
		{
			get
			{
				return __REQ_QTY;
			}
			set
			{
				__REQ_QTY = value;
			}
		}
		
		private string __REQ_DLV_BL;
		public string REQ_DLV_BL
		{
			get
			{
				return __REQ_DLV_BL;
			}
			set
			{
				__REQ_DLV_BL = value;
			}
		}
		
		private string __SCHED_TYPE;
		public string SCHED_TYPE
		{
			get
			{
				return __SCHED_TYPE;
			}
			set
			{
				__SCHED_TYPE = value;
			}
		}
		
		private string __TP_DATE;
		public string TP_DATE
		{
			get
			{
				return __TP_DATE;
			}
			set
			{
				__TP_DATE = value;
			}
		}
		
		private string __MS_DATE;
		public string MS_DATE
		{
			get
			{
				return __MS_DATE;
			}
			set
			{
				__MS_DATE = value;
			}
		}
		
		private string __LOAD_DATE;
		public string LOAD_DATE
		{
			get
			{
				return __LOAD_DATE;
			}
			set
			{
				__LOAD_DATE = value;
			}
		}
		
		private string __GI_DATE;
		public string GI_DATE
		{
			get
			{
				return __GI_DATE;
			}
			set
			{
				__GI_DATE = value;
			}
		}
		
		private string __TP_TIME;
		public string TP_TIME
		{
			get
			{
				return __TP_TIME;
			}
			set
			{
				__TP_TIME = value;
			}
		}
		
		private string __MS_TIME;
		public string MS_TIME
		{
			get
			{
				return __MS_TIME;
			}
			set
			{
				__MS_TIME = value;
			}
		}
		
		private string __LOAD_TIME;
		public string LOAD_TIME
		{
			get
			{
				return __LOAD_TIME;
			}
			set
			{
				__LOAD_TIME = value;
			}
		}
		
		private string __GI_TIME;
		public string GI_TIME
		{
			get
			{
				return __GI_TIME;
			}
			set
			{
				__GI_TIME = value;
			}
		}
		
		private string __REFOBJTYPE;
		public string REFOBJTYPE
		{
			get
			{
				return __REFOBJTYPE;
			}
			set
			{
				__REFOBJTYPE = value;
			}
		}
		
		private string __REFOBJKEY;
		public string REFOBJKEY
		{
			get
			{
				return __REFOBJKEY;
			}
			set
			{
				__REFOBJKEY = value;
			}
		}
		
		private string __DLV_DATE;
		public string DLV_DATE
		{
			get
			{
				return __DLV_DATE;
			}
			set
			{
				__DLV_DATE = value;
			}
		}
		
		private string __DLV_TIME;
		public string DLV_TIME
		{
			get
			{
				return __DLV_TIME;
			}
			set
			{
				__DLV_TIME = value;
			}
		}
		
		private string __REL_TYPE;
		public string REL_TYPE
		{
			get
			{
				return __REL_TYPE;
			}
			set
			{
				__REL_TYPE = value;
			}
		}
		
		private string __PLAN_SCHED_TYPE;
		public string PLAN_SCHED_TYPE
		{
			get
			{
				return __PLAN_SCHED_TYPE;
			}
			set
			{
				__PLAN_SCHED_TYPE = value;
			}
		}
		#endregion

		#region JSON
		public static S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_SCHEDULES_INX __fromJSON(Object _json)
		{
			return FromJSON(_json);
		}

		/// <summary>
		/// A null argument returns null, while a non-null argument that is not a JsonObject fails
		/// at the cast with an InvalidCastException.
		/// </summary>
		internal static S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_SCHEDULES_INX FromJSON(Object _json)
		{
			if (_json == null)
			{
				return null;
			}
			S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_SCHEDULES_INX _object = new CYVANIX.S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_SCHEDULES_INX();
			_object._fromJSON((JsonObject) _json);
			return _object;
		}

		internal void _fromJSON(JsonObject _json)
		{
			// Each field is filled by GetString under a key spelled the same as its property, and
			// written straight to the backing field; renaming a key here without renaming it in
			// _toJSON would break round-tripping.
			__ITM_NUMBER = _json.GetString("ITM_NUMBER");
			__SCHED_LINE = _json.GetString("SCHED_LINE");
			__UPDATEFLAG = _json.GetString("UPDATEFLAG");
			__REQ_DATE = _json.GetString("REQ_DATE");
			__DATE_TYPE = _json.GetString("DATE_TYPE");
			__REQ_TIME = _json.GetString("REQ_TIME");
			__REQ_QTY = _json.GetString("REQ_QTY");
			__REQ_DLV_BL = _json.GetString("REQ_DLV_BL");
			__SCHED_TYPE = _json.GetString("SCHED_TYPE");
			__TP_DATE = _json.GetString("TP_DATE");
			__MS_DATE = _json.GetString("MS_DATE");
			__LOAD_DATE = _json.GetString("LOAD_DATE");
			__GI_DATE = _json.GetString("GI_DATE");
			__TP_TIME = _json.GetString("TP_TIME");
			__MS_TIME = _json.GetString("MS_TIME");
			__LOAD_TIME = _json.GetString("LOAD_TIME");
			__GI_TIME = _json.GetString("GI_TIME");
			__REFOBJTYPE = _json.GetString("REFOBJTYPE");
			__REFOBJKEY = _json.GetString("REFOBJKEY");
			__DLV_DATE = _json.GetString("DLV_DATE");
			__DLV_TIME = _json.GetString("DLV_TIME");
			__REL_TYPE = _json.GetString("REL_TYPE");
			__PLAN_SCHED_TYPE = _json.GetString("PLAN_SCHED_TYPE");
		}

		// Convert attributes to json
		public static JsonObject __toJSON(S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_SCHEDULES_INX _object)
		{
			return ToJSON(_object);
		}

		/// <summary>
		/// The flag only picks the route: true calls ToJSON(obj), which becomes flags (false, true,
		/// true), while false becomes (false, false, true). Both reach _toJSON, which ignores the
		/// flags, so the JSON produced is the same either way.
		/// </summary>
		public static JsonObject __toJSON(S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_SCHEDULES_INX _object, bool _includeBigAttribute)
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
		/// Passes false for all three flags, for example ToJSONWithoutUserAttributes(x) calls
		/// ToJSON(x, false, false, false) and then x._toJSON(false, false, false).
		/// </summary>
		internal static JsonObject ToJSONWithoutUserAttributes(S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_SCHEDULES_INX _object)
		{
			return ToJSON(_object, false, false, false);
		}

		internal static JsonObject ToJSONWithoutBigAttribute(S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_SCHEDULES_INX _object)
		{
			return ToJSON(_object, false, false, true);
		}

		internal static JsonObject ToJSON(S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_SCHEDULES_INX _object)
		{
			return ToJSON(_object, false, true, true);
		}

		internal static JsonObject ToJSON(S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_SCHEDULES_INX _object, bool __buildGraph)
		{
			return ToJSON(_object, __buildGraph, true, true);
		}

		internal static JsonObject ToJSON(S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_SCHEDULES_INX _object, bool __buildGraph, bool _includeBigAttribute)
		{
			return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
		}

		/// <summary>
		/// The only null check in the write path; the shorter ToJSON overloads depend on it because
		/// they pass the object through without checking.
		/// </summary>
		internal static JsonObject ToJSON(S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_SCHEDULES_INX _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
		{
			if (_object == null)
			{
				return null;
			}
			return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
		}

		/// <summary>
		/// Instance-side defaults are no graph, big attributes on, user attributes on; the
		/// three-flag form adds _isOldJson = false before the final call.
		/// </summary>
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
		/// Builds a new JsonObject with all 23 keys in a fixed order on every call. None of the
		/// four flags is read, so a null property is still written under its key rather than left
		/// out.
		/// </summary>
		internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson)
		{
			JsonObject __jsonOBJECT = new JsonObject();
			__jsonOBJECT.Put("ITM_NUMBER", ITM_NUMBER);
			__jsonOBJECT.Put("SCHED_LINE", SCHED_LINE);
			__jsonOBJECT.Put("UPDATEFLAG", UPDATEFLAG);
			__jsonOBJECT.Put("REQ_DATE", REQ_DATE);
			__jsonOBJECT.Put("DATE_TYPE", DATE_TYPE);
			__jsonOBJECT.Put("REQ_TIME", REQ_TIME);
			__jsonOBJECT.Put("REQ_QTY", REQ_QTY);
			__jsonOBJECT.Put("REQ_DLV_BL", REQ_DLV_BL);
			__jsonOBJECT.Put("SCHED_TYPE", SCHED_TYPE);
			__jsonOBJECT.Put("TP_DATE", TP_DATE);
			__jsonOBJECT.Put("MS_DATE", MS_DATE);
			__jsonOBJECT.Put("LOAD_DATE", LOAD_DATE);
			__jsonOBJECT.Put("GI_DATE", GI_DATE);
			__jsonOBJECT.Put("TP_TIME", TP_TIME);
			__jsonOBJECT.Put("MS_TIME", MS_TIME);
			__jsonOBJECT.Put("LOAD_TIME", LOAD_TIME);
			__jsonOBJECT.Put("GI_TIME", GI_TIME);
			__jsonOBJECT.Put("REFOBJTYPE", REFOBJTYPE);
			__jsonOBJECT.Put("REFOBJKEY", REFOBJKEY);
			__jsonOBJECT.Put("DLV_DATE", DLV_DATE);
			__jsonOBJECT.Put("DLV_TIME", DLV_TIME);
			__jsonOBJECT.Put("REL_TYPE", REL_TYPE);
			__jsonOBJECT.Put("PLAN_SCHED_TYPE", PLAN_SCHED_TYPE);
				
			return __jsonOBJECT;
		}
		#endregion

		#region JSON List
		/// <summary>
		/// Public entry point that forwards to FromJSONList without adding any checks.
		/// </summary>
		public static Sybase.Collections.GenericList<S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_SCHEDULES_INX> __fromJSONList(Object __array)
		{
			return FromJSONList(__array);
		}

		/// <summary>
		/// Public entry point that forwards to ToJSONList, which serializes with no graph and big
		/// attributes on.
		/// </summary>
		public static JsonArray __toJSONList(Sybase.Collections.GenericList<S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_SCHEDULES_INX> __array)
		{
			return ToJSONList(__array);
		}

		internal static Sybase.Collections.GenericList<S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_SCHEDULES_INX> FromJSONList(Object __array)
		{
			// A null argument gives a null list rather than an empty one, and the list's capacity
			// is set from the array count. A null element in the array casts to a null JsonObject,
			// and FromJSON then adds a null entry at that position, so element positions are
			// preserved.
			JsonArray __jsonArray = (JsonArray) __array;
			Sybase.Collections.GenericList<S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_SCHEDULES_INX> __list = (__jsonArray != null) ? new Sybase.Collections.GenericList<S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_SCHEDULES_INX>(__jsonArray.Count) : null;
			if (__jsonArray != null)
			{
				foreach (Object __item in __jsonArray)
				{
					__list.Add(S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_SCHEDULES_INX.FromJSON((JsonObject)__item));
				}
			}
			return __list;

		}

		internal static JsonArray ToJSONList(Sybase.Collections.GenericList<S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_SCHEDULES_INX> _list)
		{
			// Calls the two-flag form with __buildGraph false, which then defaults __includeBig to
			// true.
			return ToJSONList(_list, false);
		}

		/// <summary>
		/// Passes __includeBig = false, which reaches ToJSON's _includeBigAttribute parameter;
		/// _toJSON does not read it, so the elements come out the same as with ToJSONList.
		/// </summary>
		internal static JsonArray ToJSONListWithoutBigAttribute(Sybase.Collections.GenericList<S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_SCHEDULES_INX> _list)
		{
			return ToJSONList(_list, false, false);
		}

		internal static JsonArray ToJSONList(Sybase.Collections.GenericList<S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_SCHEDULES_INX> _list, bool __buildGraph)
		{
			return ToJSONList(_list, __buildGraph, true);
		}

		internal static JsonArray ToJSONList(Sybase.Collections.GenericList<S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_SCHEDULES_INX> _list, bool __buildGraph, bool __includeBig)
		{
			// A null list gives a null array. Each element goes through the null-checking ToJSON,
			// so a null item becomes a null array entry, and the output keeps the input order.
			JsonArray __jsonArray = (_list != null) ? new JsonArray(_list.Count) : null;
			if (_list != null)
			{
				foreach (S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_SCHEDULES_INX __item in _list)
				{
					__jsonArray.Add(ToJSON(__item, __buildGraph, __includeBig));
				}
			}
			return __jsonArray;
		}
		#endregion

		/// <summary>
		/// One metadata object is created during type initialization and shared by every instance
		/// and every static accessor above.
		/// </summary>
		private static CYVANIX.intrnl.S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_SCHEDULES_INXMetaData META_DATA = new CYVANIX.intrnl.S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_SCHEDULES_INXMetaData();
	}
	#endregion
}
