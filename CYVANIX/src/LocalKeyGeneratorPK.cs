/*
 * Holds a two-part key of a remote id string and a batch id, and converts it to and from
 * JsonObject using the keys "remoteId" and "batchId". Every ToJSON and _toJSON overload funnels
 * into the four-argument _toJSON, which writes both fields whatever flags are passed. List helpers
 * map each element through the single-object converters. All metadata accessors return one static
 * instance.
 */
using System;
using Sybase.Reflection;
using Sybase.Collections;
using com.sybase.afx.json;
using Sybase.Persistence;

namespace CYVANIX
{
	using System;
	using System.Collections.Generic;
	using System.Collections;
	using global::CYVANIX;

	public class LocalKeyGeneratorPK : global::Sybase.Reflection.IClassWithMetaData
	{
		/// <summary>
		/// These fields are internal so that _fromJSON can write them directly, without going
		/// through the property setters.
		/// </summary>
		internal System.String __remoteId;
		internal System.Int64 __batchId;

		public global::Sybase.Reflection.ClassMetaData GetClassMetaData()
		{
			return META_DATA;
		}
		
		public static ClassMetaData GetMetaData()
		{
			return META_DATA;
		}
		
		public static ClassMetaData MetaData
		{
			get{ return META_DATA;}
		}
		

		/// <summary>
		/// _init does nothing, so a new key starts with a null remote id and a batch id of 0.
		/// </summary>
		public LocalKeyGeneratorPK()
		{
			_init();
		}

		protected void _init()
		{
		}

		public string RemoteId
		{
			get
			{
				return __remoteId;
			}
			set
			{
				__remoteId = value;
			}
		}
		
		public long BatchId
		{
			get
			{
				return __batchId;
			}
			set
			{
				__batchId = value;
			}
		}
		public static LocalKeyGeneratorPK __fromJSON(object _json)
		{
			return FromJSON(_json);
		}
		
		internal static LocalKeyGeneratorPK FromJSON(object _json)
		{
			// Null JSON gives a null key rather than an empty one.
			if(_json == null)
				return null;
			LocalKeyGeneratorPK __localKeyGeneratorPK;
			__localKeyGeneratorPK = new LocalKeyGeneratorPK();
			// A value that is not a JsonObject throws InvalidCastException here.
			__localKeyGeneratorPK._fromJSON((JsonObject) _json);
			return __localKeyGeneratorPK;		
		}
		
		internal void _fromJSON(JsonObject _json)
		{
			this.__remoteId = ((JsonObject) _json).GetString("remoteId");
			this.__batchId = ((JsonObject) _json).GetLong("batchId");
		}

		public static JsonObject __toJSON(LocalKeyGeneratorPK _object)
		{
			return ToJSON(_object);
		}
		
		/// <summary>
		/// Both branches end in _toJSON, which writes the same two fields, so the flag does not
		/// change the output.
		/// </summary>
		public static JsonObject __toJSON(LocalKeyGeneratorPK _object, bool _includeBigAttribute)
		{
			if(_includeBigAttribute)
				return ToJSON(_object);
			else
				return ToJSONWithoutBigAttribute(_object);
		}
		
		internal static JsonObject ToJSONWithoutUserAttributes(LocalKeyGeneratorPK _object)
		{
			return ToJSON(_object, false, false, false);
		}
		
		internal static JsonObject ToJSONWithoutBigAttribute(LocalKeyGeneratorPK _object)
		{
			return ToJSON(_object, false, false, true);
		}
		
		internal static JsonObject ToJSON(LocalKeyGeneratorPK _object)
		{
			return ToJSON(_object, false, true, true);
		}
		
		internal static JsonObject ToJSON(LocalKeyGeneratorPK _object, bool __buildGraph)
		{
			return ToJSON(_object, __buildGraph, true, true);
		}
		
		internal static JsonObject ToJSON(LocalKeyGeneratorPK _object, bool __buildGraph,  bool _includeBigAttribute)
		{
			return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
		}
		
		internal static JsonObject ToJSON(LocalKeyGeneratorPK _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
		{
			// A null key serializes to null. The flags are passed on unchanged.
			if(_object == null)
				return null;
			return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
		}
		
		internal JsonObject _toJSON()
		{
			return this._toJSON(false, true, true);
		}

		internal JsonObject _toJSON(bool __buildGraph)
		{
			return this._toJSON(__buildGraph, true, true);
		}
		
		internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
		{
			return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
		}
		
		/// <summary>
		/// All four flags are ignored, and a fresh JsonObject is built on each call.
		/// </summary>
		internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson)
		{
			JsonObject __jsonObject = new JsonObject();
			__jsonObject.Put("remoteId", RemoteId);
			__jsonObject.Put("batchId", BatchId);
			return __jsonObject;
		}
		
		public static GenericList<LocalKeyGeneratorPK> __fromJSONList(object __array)
		{
			return FromJSONList(__array);
		}
		
		public static JsonArray __toJSONList(GenericList<LocalKeyGeneratorPK> __array)
		{
			return ToJSONList(__array);
		}

		internal static GenericList<LocalKeyGeneratorPK> FromJSONList(object __array)
		{
			// Casting null succeeds, so a null array returns null. A value of another type throws
			// InvalidCastException.
			JsonArray __jsonArray = (JsonArray) __array;
			if(__jsonArray == null)
				return null;
			GenericList<LocalKeyGeneratorPK> __list = new GenericList<LocalKeyGeneratorPK>(__jsonArray.Count);
			IEnumerator __enumerator = ((ArrayList) __jsonArray).GetEnumerator();
			while(__enumerator.MoveNext())
			{
				// A null element casts to null and FromJSON(null) returns null, so the list gets a
				// null entry in that position.
				JsonObject __jsonObject = (JsonObject) __enumerator.Current;
				__list.Add(LocalKeyGeneratorPK.FromJSON(__jsonObject));
			}

			return __list;
		}
		
		internal static JsonArray ToJSONList(GenericList<LocalKeyGeneratorPK> _list)
		{
			return ToJSONList(_list, false);
		}
		
		internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<LocalKeyGeneratorPK> _list)
		{
			return ToJSONList(_list, false, false);
		}
		
		internal static JsonArray ToJSONList(GenericList<LocalKeyGeneratorPK> _list, bool __buildGraph)
		{
			return ToJSONList(_list, __buildGraph, true);
		}

		internal static JsonArray ToJSONList(GenericList<LocalKeyGeneratorPK> _list, bool __buildGraph, bool __includeBig)
		{
			if(_list == null)
				return null;
			// The array is sized to the list's count. Null elements become null entries through
			// ToJSON.
			JsonArray __jsonArray = new JsonArray(_list.Count);
			for(int i = 0; i < _list.Count; i++)
			{
				LocalKeyGeneratorPK __object = _list[i];
				((ArrayList) __jsonArray).Add(ToJSON(__object, __buildGraph, __includeBig));
			}

			return __jsonArray;
		}
		
		/// <summary>
		/// A single metadata instance is created when the type initializes, and it is returned by
		/// all three metadata accessors.
		/// </summary>
		private static global::CYVANIX.intrnl.LocalKeyGeneratorPKMetaData META_DATA = new global::CYVANIX.intrnl.LocalKeyGeneratorPKMetaData();
	}
}
