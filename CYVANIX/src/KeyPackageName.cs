/*
 * Plain data holder for four strings (key, package, user and domain names) that converts itself to
 * and from JSON objects and arrays. Reading goes FromJSON to _fromJSON, which copies four string
 * keys into the backing fields. Writing goes ToJSON to _toJSON, which emits the same four keys
 * from the properties, so a round trip restores every field. The many ToJSON and list overloads
 * only fill in default flags and end in the four-argument _toJSON. Each static conversion method
 * returns null for a null input.
 */
namespace CYVANIX
{
    using System;
    using Sybase.Collections;
    using Sybase.Mobile;
    using Sybase.Persistence;
    using Sybase.Reflection;
    using Sybase.Mobile.Util.APITrace;
    using my = CYVANIX;
    using com.sybase.afx.json;
    using com.sybase.afx.util;

    public partial class KeyPackageName : IClassWithMetaData
    {
        /// <summary>
        /// All three accessors (this one, GetMetaData and MetaData) return the same static instance
        /// declared in the companion partial file.
        /// </summary>
        public ClassMetaData GetClassMetaData()
        {
            return META_DATA;
        }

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


		/// <summary>
		/// _fromJSON writes these backing fields directly and _toJSON reads them back through the
		/// properties; the properties add no validation, so null is allowed.
		/// </summary>
		private String __key_name;


		private String __package_name;


		private String __user_name;


		private String __domain_name;


        public KeyPackageName()
        {
            _init();
        }
        
        protected void _init()
        {
        }
		public String Key_name
		{
			get
			{
				return __key_name;
			}
	    	set
	    	{
				__key_name = value;
	    	}
    	}

		public String Package_name
		{
			get
			{
				return __package_name;
			}
	    	set
	    	{
				__package_name = value;
	    	}
    	}

		public String User_name
		{
			get
			{
				return __user_name;
			}
	    	set
	    	{
				__user_name = value;
	    	}
    	}

		public String Domain_name
		{
			get
			{
				return __domain_name;
			}
	    	set
	    	{
				__domain_name = value;
	    	}
    	}

		
		

		public static KeyPackageName __fromJSON(object _json)
		{
            return FromJSON(_json);
		}
		
        internal static KeyPackageName FromJSON(object _json)
        {
            // A null input yields null rather than an empty object; any other value must be a
            // JsonObject or the cast below throws InvalidCastException.
            if (_json == null)
            {
                return null;
            }
            KeyPackageName _object = new KeyPackageName();
            _object._fromJSON((JsonObject)_json);
            return _object;
        }

        internal void _fromJSON(JsonObject _json)
        {
            // Keys are snake_case and match those written by _toJSON; each key is read
            // independently, so the order of these lines does not matter.
            __key_name = _json.GetString("key_name");
            __package_name = _json.GetString("package_name");
            __user_name = _json.GetString("user_name");
            __domain_name = _json.GetString("domain_name");
        }

		public static JsonObject __toJSON(KeyPackageName _object)
		{
            return ToJSON(_object);
		}

		public static JsonObject __toJSON(KeyPackageName _object, bool _includeBigAttribute)
		{
			// Either branch ends in the same _toJSON, which ignores the flags, so both produce the
			// same four keys.
			if(_includeBigAttribute)
			{
      	    	return ToJSON(_object);
      	    }
      	    return ToJSONWithoutBigAttribute(_object);
		}

        internal static JsonObject ToJSONWithoutUserAttributes(KeyPackageName _object)
        {
            // These overloads only choose defaults for (buildGraph, includeBig,
            // includeUserAttributes): (false, false, false) here, (false, false, true) for
            // WithoutBigAttribute and (false, true, true) for plain ToJSON.
            return ToJSON(_object, false, false, false );
        }
        internal static JsonObject ToJSONWithoutBigAttribute(KeyPackageName _object)
        {
            return ToJSON(_object, false, false, true );
        }
        internal static JsonObject ToJSON(KeyPackageName _object)
        {
            return ToJSON(_object, false, true, true);
        }

        internal static JsonObject ToJSON(KeyPackageName _object, bool __buildGraph)
        {
            return ToJSON(_object, __buildGraph, true, true);
        }
        internal static JsonObject ToJSON(KeyPackageName _object, bool __buildGraph, bool _includeBigAttribute)
        {
            return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
        }

        internal static JsonObject ToJSON(KeyPackageName _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
        {
            if (_object == null)
            {
                return null;
            }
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
        /// None of the four flags is read here; each call builds a fresh JsonObject with all four
        /// keys, passing null property values to Put as they are.
        /// </summary>
        internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson)
        {
            JsonObject _json = new JsonObject();
            {
				_json.Put("key_name", Key_name);
			}
            {
				_json.Put("package_name", Package_name);
			}
            {
				_json.Put("user_name", User_name);
			}
            {
				_json.Put("domain_name", Domain_name);
			}
            return _json;
        }


        public static GenericList<KeyPackageName> __fromJSONList(object __array)
        {
            return FromJSONList(__array);
        }

        public static JsonArray __toJSONList(GenericList<KeyPackageName> __array)
        {
            return ToJSONList(__array);
        }

        internal static GenericList<KeyPackageName> FromJSONList(object __array)
        {
            // Casting null to JsonArray gives null, so a null input reaches the check below
            // instead of throwing; a non-array value throws InvalidCastException.
            JsonArray _jsonArray = (JsonArray)__array;
            if (_jsonArray == null)
            {
                return null;
            }
            GenericList<KeyPackageName> _array = new GenericList<KeyPackageName>(_jsonArray.Count);
            foreach (Object _json in _jsonArray)
            {
                // A null element casts to a null JsonObject and FromJSON turns it into a null
                // entry, so the list keeps the array's length and positions; e.g. [obj, null]
                // gives two entries, the second null.
                _array.Add(KeyPackageName.FromJSON((JsonObject)_json));
            }
            return _array;
        }

        internal static JsonArray ToJSONList(GenericList<KeyPackageName> _list)
        {
            // Defaults are no graph building with big attributes included; user attributes are
            // always included on the list path.
            return ToJSONList(_list, false);
        }
        internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<KeyPackageName> _list)
        {
            return ToJSONList(_list, false, false);
        }
        internal static JsonArray ToJSONList(GenericList<KeyPackageName> _list, bool __buildGraph)
        {
            return ToJSONList(_list, __buildGraph, true);
        }
        internal static JsonArray ToJSONList(GenericList<KeyPackageName> _list, bool __buildGraph, bool __includeBig)
        {
            if (_list == null)
            {
                return null;
            }
            JsonArray _json = new JsonArray(_list.Count);
            foreach (KeyPackageName _object in _list)
            {
                // Null list entries become null array entries because ToJSON returns null for
                // them.
                _json.Add(ToJSON(_object, __buildGraph, __includeBig));
            }
            return _json;
        }
    }
} 
