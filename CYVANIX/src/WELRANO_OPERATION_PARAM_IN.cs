/*
 * WELRANO_OPERATION_PARAM_IN holds one PARAM and VALUE string pair and converts it to and from
 * com.sybase.afx JsonObject and JsonArray form. Metadata comes from one static instance shared by
 * every object of the class. The public __fromJSON and __toJSON entry points forward through a
 * chain of overloads that only fill in default flags, ending in the four-flag _toJSON, which
 * writes both fields whatever the flags say. The list methods map each element through the
 * single-object methods, so the null handling of lists and of items follows from them.
 */
using System;
using System.Collections;

using com.sybase.afx.db;
using com.sybase.afx.util;

using Sybase.Collections;
using Sybase.Persistence;
using Sybase.Reflection;
using Sybase.Mobile.Util.APITrace;

namespace CYVANIX
{
	/// <summary>
	/// This interface defines some convenience methods for accessing the underlying
	/// domain objects in batch.
	/// </summary>

	public class WELRANO_OPERATION_PARAM_IN:IClassWithMetaData
	{
		/*--Begin Attribute Member Variables --*/
		private  String __PARAM;
		private  String __VALUE;
		//--End Attribute Member Variables----*/

		static  CYVANIX.intrnl.WELRANO_OPERATION_PARAM_INMetaData META_DATA = new CYVANIX.intrnl.WELRANO_OPERATION_PARAM_INMetaData();
		/// <summary>
		/// GetClassMetaData, GetMetaData and MetaData all return the same static META_DATA
		/// instance, so a change made through one is seen through the others.
		/// </summary>
		public ClassMetaData GetClassMetaData()
		{
			return (ClassMetaData) META_DATA;
		}

		/// <summary>
		/// Accessor for the static MetaData object,  WELRANO_OPERATION_PARAM_IN.META_DATA
		/// </summary>
		/// <seealso cref="Sybase.Reflection.ClassWithMetaData">
		/// Sybase Mobility Platform Developer Guide</seealso>
		/// 
		public static ClassMetaData GetMetaData()
		{
			return  META_DATA;
		}

		/**
		* @see #WELRANO_OPERATION_PARAM_IN
		*/
		public static ClassMetaData MetaData 
		{
			get
			{
				return  META_DATA;
			}

		}
		/// <summary> Default Constructor </summary>.
		public WELRANO_OPERATION_PARAM_IN()
		{
			// _init has an empty body, so a new object keeps PARAM and VALUE null until they are
			// set or filled from JSON.
			_init();
		}


		/// <summary>Initialize this domain object.</summary>
		protected void  _init()
		{
		}

		/// <summary>Setter method for  PARAM</summary>
		public String PARAM
		{
			get {return  this.__PARAM;}
			set {this.__PARAM = value;}
		}
		/// <summary>Setter method for  VALUE</summary>
		public String VALUE
		{
			get {return  this.__VALUE;}
			set {this.__VALUE = value;}
		}
// **************************************************************************************
		// BUILD FROM AND TO JSON
		// **************************************************************************************
		/*Build a domain object from a JSON object format. For Objectify.*/
		public static WELRANO_OPERATION_PARAM_IN __fromJSON(System.Object _json)
		{
			return FromJSON(_json);
		}

		/**
		* Build a domain object from a JSON object format.
		*/
		internal static WELRANO_OPERATION_PARAM_IN FromJSON(System.Object _json)
		{
			// A null input gives null, not an empty object. A non-null input that is not a
			// JsonObject throws InvalidCastException at the cast below.
			if (null == _json )
			{
				return null;
			}

			WELRANO_OPERATION_PARAM_IN _operation_param_in = new WELRANO_OPERATION_PARAM_IN();
			_operation_param_in._fromJSON((com.sybase.afx.json.JsonObject) _json);
			return _operation_param_in;
		}


		/**
		* Build a domain object from a JSON object format.
		*/
		internal void  _fromJSON(com.sybase.afx.json.JsonObject _json)
		{
			// Both fields are overwritten on every call, so any values set before are replaced.
			__PARAM = _json.GetString("PARAM");
			__VALUE = _json.GetString("VALUE");
		}


		public static com.sybase.afx.json.JsonObject __toJSON(WELRANO_OPERATION_PARAM_IN _object)
		{
			return ToJSON(_object);
		}


		public static com.sybase.afx.json.JsonObject __toJSON(WELRANO_OPERATION_PARAM_IN _object, bool _includeBigAttribute)
		{
			// true leads to the flags (false, true, true) and false to (false, false, true). The
			// final _toJSON does not read these flags, so both branches give the same keys and
			// values.
			return _includeBigAttribute ? ToJSON(_object) : ToJSONWithoutBigAttribute(_object);
		}


		internal static com.sybase.afx.json.JsonObject ToJSONWithoutUserAttributes(WELRANO_OPERATION_PARAM_IN _object)
		{
			return WELRANO_OPERATION_PARAM_IN.ToJSON(_object, false, false, false);
		}


		internal static com.sybase.afx.json.JsonObject ToJSONWithoutBigAttribute(WELRANO_OPERATION_PARAM_IN _object)
		{
			return WELRANO_OPERATION_PARAM_IN.ToJSON(_object, false, false, true);
		}


		internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_OPERATION_PARAM_IN _object)
		{
			return WELRANO_OPERATION_PARAM_IN.ToJSON(_object, false, true, true);
		}


		internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_OPERATION_PARAM_IN _object, bool __buildGraph)
		{
			return WELRANO_OPERATION_PARAM_IN.ToJSON(_object, __buildGraph, true, true);
		}


		internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_OPERATION_PARAM_IN _object, bool __buildGraph, bool _includeBigAttribute)
		{
			return WELRANO_OPERATION_PARAM_IN.ToJSON(_object, __buildGraph, _includeBigAttribute, true);
		}


		internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_OPERATION_PARAM_IN _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
		{
			// Every ToJSON overload ends here, so passing a null object gives a null JsonObject
			// instead of an exception.
			return _object == null ? null : _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
		}


		internal com.sybase.afx.json.JsonObject _toJSON()
		{
			return this._toJSON(false, true, true);
		}


		internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph)
		{
			return this._toJSON(__buildGraph, true, true);
		}


		internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
		{
			return this._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
		}


		internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson)
		{
			// None of the four flags, _isOldJson included, is read. The result always holds
			// exactly the keys PARAM and VALUE, and a null property is handed to Put unchanged.
			com.sybase.afx.json.JsonObject _result = new com.sybase.afx.json.JsonObject();

			_result.Put("PARAM", this.PARAM);
			_result.Put("VALUE", this.VALUE);
			return _result;
		}


		public static GenericList<WELRANO_OPERATION_PARAM_IN> __fromJSONList(System.Object __array)
		{
			return WELRANO_OPERATION_PARAM_IN.FromJSONList(__array);
		}


		public static com.sybase.afx.json.JsonArray __toJSONList(GenericList<WELRANO_OPERATION_PARAM_IN> __array)
		{
			return ToJSONList(__array);
		}


		internal static GenericList<WELRANO_OPERATION_PARAM_IN> FromJSONList(System.Object __array)
		{
			com.sybase.afx.json.JsonArray array = (com.sybase.afx.json.JsonArray) __array;
			// A null array gives a null list, not an empty one. The list capacity is preset to
			// array.Count, and an input that is not a JsonArray fails at the cast above.
			GenericList<WELRANO_OPERATION_PARAM_IN> list = (array == null) ? null : new GenericList<WELRANO_OPERATION_PARAM_IN>(array.Count);
			if (array != null)
			{
				// Each entry passes through FromJSON, so a null entry becomes a null item and
				// positions are kept. For example, a two-entry array of one JsonObject and one
				// null gives a list of two items whose second item is null.
				foreach (var _json in array)
				{
					((System.Collections.Generic.List<WELRANO_OPERATION_PARAM_IN>)list).Add(WELRANO_OPERATION_PARAM_IN.FromJSON(_json));
				}
			}
			return list;
		}


		internal static com.sybase.afx.json.JsonArray ToJSONList(GenericList<WELRANO_OPERATION_PARAM_IN> _list)
		{
			// This overload forwards to (list, false), which then adds includeBig = true, so the
			// full call is (list, false, true).
			return WELRANO_OPERATION_PARAM_IN.ToJSONList(_list, false);
		}


		internal static com.sybase.afx.json.JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_OPERATION_PARAM_IN> _list)
		{
			return WELRANO_OPERATION_PARAM_IN.ToJSONList(_list, false, false);
		}


		internal static com.sybase.afx.json.JsonArray ToJSONList(GenericList<WELRANO_OPERATION_PARAM_IN> _list, bool __buildGraph)
		{
			return WELRANO_OPERATION_PARAM_IN.ToJSONList(_list, __buildGraph, true);
		}


		internal static com.sybase.afx.json.JsonArray ToJSONList(GenericList<WELRANO_OPERATION_PARAM_IN> _list, bool __buildGraph, bool __includeBig)
		{
			// This mirrors FromJSONList: a null list gives a null array, and each null item
			// becomes a null entry through ToJSON. The casts require the list to be a List of this
			// type and the array to be an ArrayList.
			com.sybase.afx.json.JsonArray array = (_list == null) ? null : new com.sybase.afx.json.JsonArray(((System.Collections.Generic.List<WELRANO_OPERATION_PARAM_IN>)_list).Count);
			if (_list != null)
			{
				foreach (WELRANO_OPERATION_PARAM_IN _ele in (System.Collections.Generic.List<WELRANO_OPERATION_PARAM_IN>)_list)
				{
					((System.Collections.ArrayList)array).Add(WELRANO_OPERATION_PARAM_IN.ToJSON(_ele, __buildGraph, __includeBig));
				}
			}
			return array;
		}
	}
}
