namespace CYVANIX.intrnl
{
	using System;
	using System.Data;
	using Sybase.Reflection;
	using Sybase.Persistence;
	using Sybase.Collections;
	using Sybase.Mobile;
	using iAnywhere.Data.UltraLite;
	using com.sybase.afx.json;
	/// <summary>
	///Subscription identifier. Used to subscribe to sync service
	///</summary>
	public class SISSubscriptionKey : IClassWithMetaData
	{

		/// <summary>
		///Returns information about the metadata of this instance.
		///</summary>
		public ClassMetaData GetClassMetaData()
		{
			// The instance and static accessors all return the same shared metadata object.
			return META_DATA;
		}

		/// <summary>
		///Returns metadata information about SISSubscriptionKeyMetaData.
		///</summary>
		public static ClassMetaData GetMetaData()
		{
			return META_DATA;
		}

		/// <summary>
		///Returns metadata information about SISSubscriptionKeyMetaData.
		///</summary>
		public static ClassMetaData MetaData
		{
			get
			{
				return META_DATA;
			}
		}

		/// <summary>
		/// A single metadata instance is shared by all keys and created when the type is first
		/// used.
		/// </summary>
		private static SISSubscriptionKeyMetaData META_DATA = new SISSubscriptionKeyMetaData();

		private string __domain;

		/// <summary>
		///Constructs a new instance of SISSubscriptionKey.
		///</summary>
		public SISSubscriptionKey()
		{
			_init();
		}

		/// <summary>
		///Relationship initialization method.
		///</summary>
		protected void _init()
		{
		}

		///<summary>
		///Gets or sets the local cached value of Domain.
		///<para>
		///Attribute's property name is SISSubscriptionKey.Domain.
		///</para>
		///</summary>
		public string Domain
		{
			get
			{
				return __domain;
			}

			set
			{
				__domain = value;
			}
		}

		private string __package;

		///<summary>
		///Gets or sets the local cached value of Package.
		///<para>
		///Attribute's property name is SISSubscriptionKey.Package.
		///</para>
		///</summary>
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

		///<summary>
		///Gets or sets the local cached value of SyncGroup.
		///<para>
		///Attribute's property name is SISSubscriptionKey.SyncGroup.
		///</para>
		///</summary>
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

		///<summary>
		///Gets or sets the local cached value of ClientId.
		///<para>
		///Attribute's property name is SISSubscriptionKey.ClientId.
		///</para>
		///</summary>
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

		/// <summary>
		///Returns an instance from a JSON object.
		///</summary>
		/// <param name="_json">An object of type JsonObject containing the property name as key and its value.</param>
		/// <returns>An instance of the SISSubscriptionKey.</returns>
		public static SISSubscriptionKey __fromJSON(object _json)
		{
			return FromJSON(_json);
		}

		/// <summary>
		///Returns an instance from a JSON object.
		///</summary>
		/// <param name="_json">An object of type JsonObject containing the property name as key and its value.</param>
		/// <returns>An instance of the SISSubscriptionKey.</returns>
		internal static SISSubscriptionKey FromJSON(object _json)
		{
			// A null input gives null rather than an empty key.
			if (_json == null)
			{
				return null;
			}
			else
			{
				// This builds a fresh key each time. The input must be a JsonObject, otherwise the
				// cast throws.
				SISSubscriptionKey _result = new SISSubscriptionKey();
				_result._fromJSON((JsonObject) _json);
				return _result;
			}
		}

		/// <summary>
		///Updates an instance according to a JSON object.
		///</summary>
		/// <param name="_json">An object of type JsonObject containing the property name as key and its value.</param>
		internal void _fromJSON(JsonObject _json)
		{
			// The JSON keys must match those written by _toJSON, or a round trip loses fields. A
			// missing key is left to GetString.
			this.__domain = _json.GetString("domain");
			// "package" is read back into Package with the same key that _toJSON writes.
			this.__package = _json.GetString("package");
			// The key name is camel case, "syncGroup", exactly as written.
			this.__syncGroup = _json.GetString("syncGroup");
			// All four fields are overwritten on every call, so nothing is merged from earlier
			// values.
			this.__clientId = _json.GetString("clientId");
		}

		/// <summary>
		///Creates a new JSON object for the specified value.
		///</summary>
		/// <returns>An instance of type JsonObject that represents the value.</returns>
		public static JsonObject __toJSON(SISSubscriptionKey _object)
		{
			return ToJSON(_object);
		}

		/// <summary>
		///Creates a new JSON object for the specified value.
		///</summary>
		/// <param name="_object">The instance of SISSubscriptionKey to convert to JSON.</param>
		/// <param name="_includeBigAttribute">Pass true to parse BigAttribute when performing this call; false otherwise.</param>
		/// <returns>An instance of type JsonObject that represents the value.</returns>
		public static JsonObject __toJSON(SISSubscriptionKey _object, bool _includeBigAttribute)
		{
			// There is no big attribute here, so both branches give the same four fields.
			if (_includeBigAttribute)
				return ToJSON(_object);
			else
				return ToJSONWithoutBigAttribute(_object);
		}

		/// <summary>
		///Creates a new JSON object out of the specified instance without user attributes.
		///</summary>
		/// <param name='_object'>An object of type SISSubscriptionKey mobile bussiness object to convert to its JSON representation.</param>
		/// <returns>A JsonObject value that represents this mobile bussiness object .</returns>
		internal static JsonObject ToJSONWithoutUserAttributes(SISSubscriptionKey _object)
		{
			// The flags are ignored by _toJSON, so this output equals the full output.
			return ToJSON(_object, false, false, false);
		}

		/// <summary>
		///Creates a new JSON object out of the specified instance without the big attribute.
		///</summary>
		/// <param name='_object'>An object of type SISSubscriptionKey mobile bussiness object to convert to its JSON representation.</param>
		/// <returns>A JsonObject value that represents this mobile bussiness object .</returns>
		internal static JsonObject ToJSONWithoutBigAttribute(SISSubscriptionKey _object)
		{
			return ToJSON(_object, false, false, true);
		}

		/// <summary>
		///Creates a new JSON object out of the specified instance.
		///</summary>
		/// <param name='_object'>An object of type SISSubscriptionKey mobile bussiness object to convert to its JSON representation.</param>
		/// <returns>A JsonObject value that represents this mobile bussiness object .</returns>
		internal static JsonObject ToJSON(SISSubscriptionKey _object)
		{
			// This is the default: no graph, with big and user attributes, though the flags have
			// no effect for this type.
			return ToJSON(_object, false, true, true);
		}

		/// <summary>
		///Creates a new JSON object out of the specified instance.
		///</summary>
		/// <param name='_object'>An object of type SISSubscriptionKey mobile bussiness object to convert to its JSON representation.</param>
		/// <param name='__buildGraph'>A boolean value indicating whether to include relationship attributes or not.</param>
		/// <returns>A JsonObject value that represents this mobile bussiness object .</returns>

		internal static JsonObject ToJSON(SISSubscriptionKey _object, bool __buildGraph)
		{
			return ToJSON(_object, __buildGraph, true, true);
		}

		/// <summary>
		///Creates a new JSON object out of the specified instance.
		///</summary>
		/// <param name='_object'>An object of type SISSubscriptionKey mobile bussiness object to convert to its JSON representation.</param>
		/// <param name='__buildGraph'>A boolean value indicating whether to include relationship attributes or not.</param>
		/// <param name='_includeBigAttribute'>A boolean value indicating whether to include big attribute or not.</param>
		/// <returns>A JsonObject value that represents this mobile bussiness object .</returns>
		internal static JsonObject ToJSON(SISSubscriptionKey _object, bool __buildGraph, bool _includeBigAttribute)
		{
			return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
		}

		/// <summary>
		///Creates a new JSON object out of the specified instance.
		///</summary>
		/// <param name='_object'>An object of type SISSubscriptionKey mobile bussiness object to convert to its JSON representation.</param>
		/// <param name='__buildGraph'>A boolean value indicating whether to include relationship attributes or not.</param>
		/// <param name='_includeBigAttribute'>A boolean value indicating whether to include big attribute or not.</param>
		/// <param name='_includeUserAttributes'>A boolean value indicating whether to include user attributes or not.</param>
		/// <returns>A JsonObject value that represents this mobile bussiness object .</returns>
		internal static JsonObject ToJSON(SISSubscriptionKey _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
		{
			// A null key maps to a JSON null entry in lists.
			if (_object == null)
				return null;
			return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
		}

		/// <summary>
		///Creates a new JSON object out of the instance with big attribute.
		///</summary>
		/// <returns>A JsonObject value that represents this mobile bussiness object .</returns>
		internal JsonObject _toJSON()
		{
			return _toJSON(false, true, true);
		}

		/// <summary>
		///Creates a new JSON object out of the instance with big attribute.
		///</summary>
		///<param name='__buildGraph'>A boolean value indicating whether to include relationship attributes or not.</param>
		/// <returns>A JsonObject value that represents this mobile bussiness object .</returns>
		internal JsonObject _toJSON(bool __buildGraph)
		{
			return _toJSON(__buildGraph, true, true);
		}

		/// <summary>
		///Creates a new JSON object out of the instance with big attribute and user attributes.
		///</summary>
		/// <param name='__buildGraph'>A boolean value indicating whether to include relationship attributes or not.</param>
		/// <param name='_includeBigAttribute'>A boolean value indicating whether to include big attribute or not.</param>
		/// <param name='_includeUserAttributes'>A boolean value indicating whether to include user attributes or not.</param>
		/// <returns>A JsonObject value that represents this mobile bussiness object .</returns>
		internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
		{
			return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
		}

		/// <summary>
		///Creates a new JSON object out of the instance with big attribute and user attributes.
		///</summary>
		/// <param name='__buildGraph'>A boolean value indicating whether to include relationship attributes or not.</param>
		/// <param name='_includeBigAttribute'>A boolean value indicating whether to include big attribute or not.</param>
		/// <param name='_includeUserAttributes'>A boolean value indicating whether to include user attributes or not.</param>
		/// <param name='_isOldJson'>A boolean value indicating whether to use the previous implementation according to the metadata version or not.</param>
		/// <returns>A JsonObject value that represents this mobile bussiness object .</returns>
		internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson)
		{
			// The four properties are written under the same keys that _fromJSON reads. Null
			// property values are passed to Put unchanged.
			JsonObject _result;
			_result = new JsonObject();
			// The key names must stay in step with _fromJSON to keep the round trip exact.
			_result.Put("domain", Domain);
			_result.Put("package", Package);
			_result.Put("syncGroup", SyncGroup);
			_result.Put("clientId", ClientId);

			return _result;
		}

		/// <summary>
		///Converts a JSON object encoding an array to an instance of the specified type.
		///</summary>
		/// <param name="__array">An object of type JsonArray encoding an array of values in JSON.</param>
		/// <returns>A GenericList value of type SISSubscriptionKey.</returns>
		public static GenericList<SISSubscriptionKey> __fromJSONList(object __array)
		{
			return FromJSONList(__array);
		}

		/// <summary>
		///Converts an array of values to its JSON representation.
		///</summary>
		/// <param name="__array">An object of type GenericList containing the values to be converted to JSON.</param>
		/// <returns>An instance of type JsonArray that represents the specified value.</returns>
		public static JsonArray __toJSONList(GenericList<SISSubscriptionKey> __array)
		{
			return ToJSONList(__array);
		}

		/// <summary>
		///Converts a JSON object encoding an array to an instance of the specified type.
		///</summary>
		/// <param name="__array">An object of type JsonArray encoding an array of values in JSON.</param>
		/// <returns>A GenericList value of type SISSubscriptionKey.</returns>
		internal static GenericList<SISSubscriptionKey> FromJSONList(object __array)
		{
			JsonArray _jsonArray = (JsonArray) __array;
			GenericList<SISSubscriptionKey> _list;
			// A null array gives a null list, while an empty array gives an empty list.
			if (_jsonArray == null)
			{
				_list = null;
			}
			else
			{
				// The list is presized to the array count.
				_list = new GenericList<SISSubscriptionKey>(_jsonArray.Count);
				
				foreach (object _tmp1 in _jsonArray)
				{
					// Elements must be JsonObjects. A JSON null element becomes a null entry.
					_list.Add(FromJSON((JsonObject)_tmp1));
				}
			}
			return _list;
		}

		/// <summary>
		///Converts a list of user objects to its JSON representation.
		///</summary>
		/// <param name="_list">A GenericList containing user objects to serialize to a JSON array.</param>
		/// <returns>An instance of type JsonArray that represents the array.</returns>
		internal static JsonArray ToJSONList(GenericList<SISSubscriptionKey> _list)
		{
			return ToJSONList(_list, false);
		}

		/// <summary>
		///Converts a list of user objects to its JSON representation without BigAttribute.
		///</summary>
		/// <param name="_list">A GenericList containing user objects to serialize to a JSON array.</param>
		/// <returns>An instance of type JsonArray that represents the array.</returns>
		internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<SISSubscriptionKey> _list)
		{
			return ToJSONList(_list, false, false);
		}

		/// <summary>
		///Converts a list of objects to its JSON representation.
		///</summary>
		/// <param name="_list">A GenericList containing the values to serialize to a JSON array.</param>
		/// <param name="__buildGraph">True to indicate that the relationship attributes will be serialized; false otherwise.</param>
		/// <returns>An instance of type JsonArray that represents the array.</returns>
		internal static JsonArray ToJSONList(GenericList<SISSubscriptionKey> _list, bool __buildGraph)
		{
			return ToJSONList(_list, __buildGraph, true);
		}

		/// <summary>
		///Converts a list of objects to its JSON representation.
		///</summary>
		/// <param name="_list">A GenericList containing the values to serialize to a JSON array.</param>
		/// <param name="__buildGraph">True to indicate that the relationship attributes will be serialized; false otherwise.</param>
		/// <param name="__includeBig">True to indicate that the Big attribute will be serialized; false otherwise.</param>
		/// <returns>An instance of type JsonArray that represents the array.</returns>
		internal static JsonArray ToJSONList(GenericList<SISSubscriptionKey> _list, bool __buildGraph, bool __includeBig)
		{
			JsonArray _result;
			// A null list gives a null array, not an empty one.
			if (_list == null)
			{
				_result = null;
			}
			else
			{
				_result = new JsonArray(_list.Count);
				foreach (SISSubscriptionKey _tmp1 in _list)
				{
					// Each key is serialized with the same four fields, whatever the flags are.
					_result.Add(ToJSON(_tmp1, __buildGraph, __includeBig));
				}
			}
			return _result;
		}
	}
}
