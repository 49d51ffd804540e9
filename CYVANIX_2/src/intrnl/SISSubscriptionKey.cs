/*
 * Holds four strings, a domain, a package, a synchronization group and a client id, and converts
 * them to and from JSON objects and arrays. Unlike the stored classes it has no database access
 * and no state flags, so its setters just assign. Every ToJSON and _toJSON overload ends in the
 * four-argument _toJSON. That method writes the same four keys that _fromJSON reads, so a round
 * trip keeps every field. Lists are converted element by element in both directions, and a null
 * list or array gives null.
 */
namespace CYVANIX_2.intrnl
{
	using System;
	using System.Data;
	using System.Text;
	using iAnywhere.Data.UltraLite;
	using Sybase.Collections;
	using Sybase.Persistence;
	using Sybase.Reflection;
	using com.sybase.afx.db;
	using com.sybase.afx.util;
	using com.sybase.afx.json;
	
	public class SISSubscriptionKey : IClassWithMetaData
	{
		public ClassMetaData GetClassMetaData()
		{
			return META_DATA;
		}
		/// <summary>
		/// One shared metadata object, returned alike by GetClassMetaData, GetMetaData and the
		/// MetaData property.
		/// </summary>
		private static SISSubscriptionKeyMetaData META_DATA = new SISSubscriptionKeyMetaData();
		public static ClassMetaData GetMetaData()
		{
			return META_DATA;
		}
		public static ClassMetaData MetaData
		{
			get
			{
				return META_DATA;
			}
		}
		private string __domain;
		[com.sybase.afx.objects.AttributeAttribute(17003, 17004, 17008, 100,  0, false, false, true, "", 1)]
		public string Domain
		{
			get
			{
				return __domain;
			}
			// Plain assignment with no change tracking, since this class keeps no dirty flag.
			set
			{
				__domain = value;
			}
		}
		private string __package;
		[com.sybase.afx.objects.AttributeAttribute(17003, 17004, 17008, 100,  0, false, false, true, "", 2)]
		public string Package
		{
			get
			{
				return __package;
			}
			set
			{
				__package = value;
			}
		}
		private string __syncGroup;
		[com.sybase.afx.objects.AttributeAttribute(17003, 17004, 17008, 255,  0, false, false, true, "", 3)]
		public string SyncGroup
		{
			get
			{
				return __syncGroup;
			}
			set
			{
				__syncGroup = value;
			}
		}
		private string __clientId;
		[com.sybase.afx.objects.AttributeAttribute(17003, 17004, 17008, 300,  0, false, false, true, "", 4)]
		public string ClientId
		{
			get
			{
				return __clientId;
			}
			set
			{
				__clientId = value;
			}
		}
		protected void _init()
		{
		}
		public SISSubscriptionKey()
		{
			_init();
		}
		public static SISSubscriptionKey __fromJSON(object _json)
		{
			return FromJSON(_json);
		}
		/// <summary>
		/// A null input gives null. Anything else is cast to JsonObject, so an object of another
		/// type throws.
		/// </summary>
		internal static SISSubscriptionKey FromJSON(object _json)
		{
			if (_json == null) return null;
			SISSubscriptionKey _object = new SISSubscriptionKey();
			_object._fromJSON((JsonObject) _json);
			
			return _object;
		}
		internal void _fromJSON(JsonObject _json)
		{
			// Reads the keys domain, package, syncGroup and clientId, the same ones _toJSON
			// writes.
			this.__domain = (string) _json.GetString("domain");
			this.__package = (string) _json.GetString("package");
			this.__syncGroup = (string) _json.GetString("syncGroup");
			this.__clientId = (string) _json.GetString("clientId");
		}
		public static JsonObject __toJSON(SISSubscriptionKey _object)
		{
			return ToJSON(_object);
		}
		/// <summary>
		/// With _includeBigAttribute false this goes through ToJSONWithoutBigAttribute. The output
		/// is the same either way, because _toJSON ignores the flags.
		/// </summary>
		public static JsonObject __toJSON(SISSubscriptionKey _object, bool _includeBigAttribute)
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
		internal static JsonObject ToJSONWithoutUserAttributes(SISSubscriptionKey _object)
		{
			return (ToJSON(_object, false, false, false));
		}
		internal static JsonObject ToJSONWithoutBigAttribute(SISSubscriptionKey _object)
		{
			return (ToJSON(_object, false, false, true));
		}
		internal static JsonObject ToJSON(SISSubscriptionKey _object)
		{
			return ToJSON(_object, false, true, true);
		}
		internal static JsonObject ToJSON(SISSubscriptionKey _object, bool __buildGraph)
		{
			return ToJSON(_object, __buildGraph, true, true);
		}
		internal static JsonObject ToJSON(SISSubscriptionKey _object, bool __buildGraph, bool _includeBigAttribute)
		{
			return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
		}
		/// <summary>
		/// A null object yields null rather than an empty JSON object.
		/// </summary>
		internal static JsonObject ToJSON(SISSubscriptionKey _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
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
		/// The flags have no effect here; every call emits all four fields, including null ones.
		/// </summary>
		internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson)
		{
			JsonObject _json = new JsonObject();
			_json.Put("domain", Domain);
			_json.Put("package", Package);
			_json.Put("syncGroup", SyncGroup);
			_json.Put("clientId", ClientId);
			
			return _json;
		}
		public static GenericList<SISSubscriptionKey> __fromJSONList(object __array)
		{
			return FromJSONList(__array);
		}
		
		public static JsonArray __toJSONList(GenericList<SISSubscriptionKey> __array)
		{
			return ToJSONList(__array);
		}
		
		/// <summary>
		/// Returns null, not an empty list, for a null array. Each element must be a JsonObject or
		/// null, and null elements stay null.
		/// </summary>
		internal static GenericList<SISSubscriptionKey> FromJSONList(object __array)
		{
			GenericList<SISSubscriptionKey> __list = null;
			JsonArray array = (JsonArray) __array;
			if (array != null)
			{
				__list = new GenericList<SISSubscriptionKey>(array.Count);
				for (int __i = 0; __i < array.Count; __i++)
				{
					__list.Add(SISSubscriptionKey.FromJSON((JsonObject) array[__i]));
				}
			}
			return __list;
		}
		
		internal static JsonArray ToJSONList(GenericList<SISSubscriptionKey> _list)
		{
			return ToJSONList(_list, false);
		}
		internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<SISSubscriptionKey> _list)
		{
			return ToJSONList(_list, false, false);
		}
		internal static JsonArray ToJSONList(GenericList<SISSubscriptionKey> _list, bool __buildGraph)
		{
			return ToJSONList(_list, __buildGraph, true);
		}
		
		/// <summary>
		/// A null list yields null. Otherwise the result is an array of the same length, with each
		/// item converted by ToJSON, so null items become null entries.
		/// </summary>
		internal static JsonArray ToJSONList(GenericList<SISSubscriptionKey> _list, bool __buildGraph, bool __includeBig)
		{
			JsonArray __array = null;
			if (_list != null)
			{
				__array = new JsonArray(_list.Count);
				for (int __i = 0; __i < _list.Count; __i++)
				{
					__array.Add(SISSubscriptionKey.ToJSON(_list[__i], __buildGraph, __includeBig));
				}
			}
			return __array;
		}
	}
}
