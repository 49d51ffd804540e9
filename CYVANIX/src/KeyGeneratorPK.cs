using System;
using System.Collections;
using System.Collections.Generic;
using com.sybase.afx.json;
using Sybase.Collections;
using Sybase.Persistence;
using Sybase.Reflection;


namespace CYVANIX
{
	/// <summary>
	/// Composite key for a key-generator record: a remote id string plus a batch number. It only
	/// holds values and converts them to and from JSON.
	/// </summary>
	public class KeyGeneratorPK: Sybase.Reflection.IClassWithMetaData
	{
		#region metaData management
		
		/// <summary>
		/// One metadata object shared by all instances. Both accessors return this same reference.
		/// </summary>
		private static CYVANIX.intrnl.KeyGeneratorPKMetaData META_DATA = new CYVANIX.intrnl.KeyGeneratorPKMetaData();
		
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
			get {return META_DATA;}
		}
		
		#endregion 
	
	   /**
		* default constructor.
		*/
		public KeyGeneratorPK()
		{
			// _init is empty but protected, so subclasses can put setup code there.
			_init();
		}
	
		/**
		* class initialization
		*/
		protected void _init()
		{
			
		}
	
		
		
		// ** Property accessor/setter for RemoteId**
		internal string __remoteId;
		// Setter.
		public string RemoteId
		{
			set {
				// The cast is redundant. Null is stored as-is, and the JSON round trip keeps it.
				this.__remoteId = (string) value;
			}
			get {
				return __remoteId;
			}
		}
		
		// ** Property accessor/setter for BatchId**
		internal long __batchId;
		// Setter.
		public long BatchId
		{
			set {
				this.__batchId = (long) value;
			}
			get {
				return __batchId;
			}
		}
		
		
		// ** Static methods **
		/**
		* Build an evaluable graph from an evaluated relationship instance.
		* @param _object The previously evaluated relationship instance. 
		* @return The evaluable graph.
		*/
		public static CYVANIX.KeyGeneratorPK __fromJSON( object _json )
		{
			return FromJSON(_json);
		}
		
		/**
		* Build a KeyGeneratorPK from a JsonObject.
		* @param <code>_json</code> the JSON instance.
		* @return The built instance, or null when <code>_json</code> is null.
		*/
		internal static CYVANIX.KeyGeneratorPK FromJSON(object _json)
		{
			// A null input gives null, not an empty key, so callers must check for null.
			if (_json == null)
			{
				return null;
			}
			CYVANIX.KeyGeneratorPK _object = new CYVANIX.KeyGeneratorPK();
			// The cast throws if _json is not a JsonObject. Input of the wrong type is not turned
			// into null.
			_object._fromJSON((JsonObject)_json);
			return _object;
		}
		
		/**
		* Fill this instance from a JsonObject.
		* @param <code>_json</code> the JSON instance.
		*/
		internal void _fromJSON(com.sybase.afx.json.JsonObject _json)
		{
			// Keys are case-sensitive and must match the names written in _toJSON, "remoteId" and
			// "batchId", or a round trip loses the values.
			__remoteId = _json.GetString("remoteId");
			__batchId = _json.GetLong("batchId");
		}
		
		/**
		* Build an JsonObject from an KeyGeneratorPK.
		* @param <code>_object</code> the instance.
		* @return The <code>JsonObject</code> built on the instance of a business object. 
		*/
		public static com.sybase.afx.json.JsonObject __toJSON(CYVANIX.KeyGeneratorPK _object)
		{
			return ToJSON( _object );
		}
		
		
		
		/**
		* Build an JsonObject from an KeyGeneratorPK.
		* @param <code>_object</code> the instance.
		* @param <code>_includeBigAttribute</code> true to include the big attributes in the <code>JsonObject</code>.
		* @return The <code>JsonObject</code> built on the instance of a business object. 
		*/
		public static com.sybase.afx.json.JsonObject __toJSON(CYVANIX.KeyGeneratorPK _object, bool _includeBigAttribute)
		{
		   	// With false, the call still reaches the same _toJSON. This type has no big
		   	// attributes, so both branches give the same output.
		   	if (_includeBigAttribute)
				return ToJSON(_object);
			return ToJSONWithoutBigAttribute(_object);
		}
		
		/**
		* Build an JsonObject from an KeyGeneratorPK but without user attributes.
		* @param <code>_object</code> the instance.
		* @return the <code>JsonObject</code> built on the instance of a business object. 
		*/
		internal static com.sybase.afx.json.JsonObject ToJSONWithoutUserAttributes(CYVANIX.KeyGeneratorPK _object)
		{
			// The flag order is (buildGraph, includeBig, includeUser). Here everything is false,
			// but the output still holds both fields.
			return ToJSON(_object, false, false, false);
		}
		/**
		* Build an JsonObject from an KeyGeneratorPK but without big attributes.
		* @param <code>_object</code> the instance.
		* @return the <code>JsonObject</code> built on the instance of a business object. 
		*/
		internal static com.sybase.afx.json.JsonObject ToJSONWithoutBigAttribute(CYVANIX.KeyGeneratorPK _object)
		{
			return ToJSON(_object, false, false, true);
		}
		/**
		* Build an JsonObject from an KeyGeneratorPK.
		* @param <code>_object</code> the instance.
		* @return the <code>JsonObject</code> built on the instance of a business object. 
		*/
		internal static com.sybase.afx.json.JsonObject ToJSON(CYVANIX.KeyGeneratorPK _object)
		{
			return ToJSON(_object, false, true, true);
		}
		/**
		* Build an JsonObject from an KeyGeneratorPK.
		* @param <code>_object</code> the instance.
		* @param <code>__buildGraph</code>
		* @return The <code>JsonObject</code> built on the instance of a business object. 
		*/
		internal static com.sybase.afx.json.JsonObject ToJSON(CYVANIX.KeyGeneratorPK _object, bool __buildGraph)
		{
			return ToJSON(_object, __buildGraph, true, true);
		}
		/**
		* Build an JsonObject from an KeyGeneratorPK.
		* @param <code>_object</code> the instance.
		* @param __buildGraph if true, build a graph from this instance of business object.
		* @param _includeBigAttribute true to include big attributes in the <code>JsonObject</code>.
		* @return The <code>JsonObject</code> built on the instance of a business object. 
		*/
		internal static com.sybase.afx.json.JsonObject ToJSON(CYVANIX.KeyGeneratorPK _object, bool __buildGraph, bool _includeBigAttribute)
		{
			return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
		}
		/**
		* {@link #_toJSONAsString(Arguments, boolean, boolean, boolean) toJSONAsString} of object.
		* @param <code>_object</code> the id.
		* @param __buildGraph if true, build a graph from this instance of business object.
		* @param _includeBigAttribute true to include big attributes in the <code>JsonObject</code>.
		* @return The <code>JsonObject</code> built on the instance of a business object. 
		* @see #_toJSONAsString(Arguments, boolean, boolean, boolean)
		*/
		internal static com.sybase.afx.json.JsonObject ToJSON(CYVANIX.KeyGeneratorPK _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
		{
			// A null key becomes null, not an empty JsonObject. FromJSON turns null back into
			// null, so the round trip holds.
			if (_object==null)
			{
				return null;
			}
	
			return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
		}
		
		// ** Instance methods **
	
		/**
		* {@link #_toJSONAsString()}
		* @return The built JSON instance from the business object instance.
		* @see #_toJSON()
		*/
		internal com.sybase.afx.json.JsonObject _toJSON()
		{
			return _toJSON(false, true, true);
		}
			
		/**
		* Call {@link #_toJSONAsString(Arguments, boolean)} with true for the second argument. 
		* @param __buildGraph if true, build a graph from this instance of business object.
		* @return The built JSON instance from the business object instance.
		* @see #_toJSONAsString(Arguments, boolean)
		*/
		internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph)
		{
			return _toJSON(__buildGraph, true, true);
		}
	
		/**
		* {@link #_toJSONAsString(Arguments, boolean, boolean, boolean) toJSONAsString}
		* @param __buildGraph if true, build a graph from this instance of business object.
		* @param _includeBigAttribute true to include big attributes in the <code>JsonObject</code>.
		* @return The built JSON instance from the business object instance.
		* @see #_toJSONAsString(Arguments, boolean, boolean, boolean)
		*/
		internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
		{
			// _isOldJson is fixed at false. The four-argument overload ignores every flag.
			return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
		}
	
		/**
		* Build a <code>JsonObject</code> from this instance of persistent business object.
		* @param __buildGraph if true, build a graph from this instance of business object.
		* @param _includeUserAttributes true to include user attributes in the <code>JsonObject</code>.
		* @param _isOldJson true to use old format for embedded PDT.
		* @return The built JSON instance from the business object instance.
		*/
		internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson)
		{
			// Always writes exactly two fields, whatever the flags say. For example, RemoteId "r1"
			// and BatchId 7 give {"remoteId":"r1","batchId":7}.
			JsonObject _result = new JsonObject();
			_result.Put("remoteId", (object)RemoteId);
			// BatchId is a value type and is boxed here, so it is always written, even when it is
			// 0.
			_result.Put("batchId", (object)BatchId);
			return _result;
	}
		
		
		
		/**
		* Build an evaluable list from an evaluated relationship instance.
		* @param <code>__obj</code> the instance
		* @return the built evaluable list.
		*/
		public static GenericList<CYVANIX.KeyGeneratorPK> __fromJSONList(object __array)
		{
			return FromJSONList(__array);
		}
		
		
		/**
		* Build an evaluated list from a persistent list.
		* @param <code></code> the persistent business object list.
		* @return the built evaluated list.
		*/
		public static com.sybase.afx.json.JsonArray __toJSONList(GenericList<CYVANIX.KeyGeneratorPK> __array)
		{
			return ToJSONList(__array);
		}
	
		/**
		* @exclude
		* @since 4.10
		*/
		internal static GenericList<CYVANIX.KeyGeneratorPK> FromJSONList(object __array)
		{
		   	JsonArray _jSONArray = (JsonArray)__array;
			GenericList<CYVANIX.KeyGeneratorPK> _list;
		   	// A null array gives a null list, not an empty one. An empty array gives an empty
		   	// list.
		   	if (_jSONArray == null)
		   	{
				_list = null;
			}
			else
			{
				// The list is pre-sized to the array count and filled in array order. A null
				// element gives a null entry.
				_list = new GenericList<CYVANIX.KeyGeneratorPK>(_jSONArray.Count);
				// Each element is cast to JsonObject in the loop, so a non-object entry throws
				// partway through the conversion.
				foreach(JsonObject _jSONObject in _jSONArray)
				{ 
					_list.Add(CYVANIX.KeyGeneratorPK.FromJSON(_jSONObject));
				}
			}
	   		return _list;
	   	}
	
	   
   		/**
		* @exclude
		* Different return type from {@link #ToJSONArray(IList)}
		* @since 4.10
		*/
		internal static com.sybase.afx.json.JsonArray ToJSONList( GenericList<CYVANIX.KeyGeneratorPK> _list)
		{
			return ToJSONList(_list, false);
		}
		
		/**
		* @exclude
		* @since 4.10
		*/
		internal static com.sybase.afx.json.JsonArray ToJSONListWithoutBigAttribute(GenericList<CYVANIX.KeyGeneratorPK> _list)
		{
			return ToJSONList(_list, false, false);
		}
		/**
		* @exclude
		* @since 4.10
		*/
		internal static com.sybase.afx.json.JsonArray ToJSONList(GenericList<CYVANIX.KeyGeneratorPK> _list, bool __buildGraph)
		{
			return ToJSONList(_list,  __buildGraph, true);
		}
   		/**
		* @exclude
		* @param _list the list
		* @param __includeBig to include big attribute
		* @since 4.10
		*/
		internal static com.sybase.afx.json.JsonArray ToJSONList(GenericList<CYVANIX.KeyGeneratorPK> _list, bool __buildGraph, bool __includeBig)
	   	{
			// A null list gives a null array, which mirrors FromJSONList.
			JsonArray _arr = null;
			if (_list!=null)
			{
				_arr = new JsonArray(_list.Count);
				foreach(CYVANIX.KeyGeneratorPK _obj in _list)
				{
					// Null entries become null JSON entries, so the array keeps the list's length
					// and order.
					_arr.Add(ToJSON( _obj, __buildGraph, __includeBig));
				}
			}
			return _arr;
		}
	}
}
