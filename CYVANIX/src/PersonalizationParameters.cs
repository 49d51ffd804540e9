/*
 * Holds a username and a password, each with a flag telling whether a caller has set it, and keeps
 * them in step with SessionPersonalization records keyed by the names "username" and "password".
 * Construction runs Load, which reads all records through FindAll and copies the matching values
 * and flags in. Save and SaveUserNamePassword walk the records again and write the current values
 * and flags back into them. The JSON helpers convert instances and lists to and from JsonObject
 * and JsonArray under five keys, and every ToJSON overload funnels into one instance method.
 */
namespace CYVANIX
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using Sybase.Collections;
    using Sybase.Mobile;
    using Sybase.Persistence;
    using Sybase.Reflection;
    using Sybase.Mobile.Util.APITrace;
    using my = CYVANIX;
    using com.sybase.afx.json;
    using com.sybase.afx.util;

    public partial class PersonalizationParameters : IClassWithMetaData
    {
        /// <summary>
        /// These instance and static accessors all return the one shared META_DATA object, so every
        /// instance reports the same metadata.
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
		/// Holds the records last read by Load or by the refresh at the end of Save, or the records
		/// taken from JSON. Load casts this value to List&lt;SessionPersonalization&gt; before
		/// iterating over it.
		/// </summary>
		internal Sybase.Collections.GenericList<SessionPersonalization> __listSessionPK;

		/// <summary>
		/// The Username setter turns this on for any assignment. Load and _fromJSON then overwrite
		/// it with the stored flag.
		/// </summary>
		internal bool __usernameUserDefined = JsonValue.GetBoolean("false");
		internal string __username;

		internal bool __passwordUserDefined = JsonValue.GetBoolean("false");
		internal string __password;


        /// <summary>
        /// Every new instance loads from storage at once through _init. FromJSON also goes through
        /// this constructor, so it queries SessionPersonalization before its JSON fields overwrite
        /// the loaded ones.
        /// </summary>
        internal PersonalizationParameters()
        {
            _init();
        }
        
        protected void _init()
        {
             Load(); 
        }
		public Sybase.Collections.GenericList<SessionPersonalization> ListSessionPK
		{
			get
			{
				return __listSessionPK;
			}
	    	set
	    	{
	    		__listSessionPK = value;
	    	}
    	}	

		public string Username
		{
			get
			{
				return __username;
			}
	    	set
	    	{
	    		if (APITrace.IsEnabled)
	    		{
	    			// The username value goes into the trace text as it is, while the Password
	    			// setter masks its value.
	    			APITrace.Log("Begin Set the value of PersonalizationParameters [username=" + value + "]");
	    		}
	    		
				__username = value;
				
				// Assigning any value, null included, marks the username as user-defined. Only
				// SetUsernameUserDefined or the internal setter can clear the flag.
				if (!__usernameUserDefined)
				{
					__usernameUserDefined = true;
				}
				
	    		if (APITrace.IsEnabled)
	    		{
	    			APITrace.Log("End Set the value of PersonalizationParameters [username=" + value + "]");
	    		}
	    	}
    	}

		private void SetUsernameUserDefined(bool value)
		{
			__usernameUserDefined = value;
		}
	    	
		public bool UsernameUserDefined
		{
			get
			{
				return __usernameUserDefined;
			}
	    	internal set
	    	{
	    		__usernameUserDefined = value;
	    	}
    	}	

		public string Password
		{
			get
			{
				return __password;
			}
	    	set
	    	{
	    		if (APITrace.IsEnabled)
	    		{
	    			// Logs *** in place of the value, so the password never appears in trace
	    			// output.
	    			APITrace.Log("Begin Set the value of PersonalizationParameters [password=***]");
	    		}
	    		
				__password = value;
				
				if (!__passwordUserDefined)
				{
					__passwordUserDefined = true;
				}
				
	    		if (APITrace.IsEnabled)
	    		{
	    			APITrace.Log("End Set the value of PersonalizationParameters [password=***]");
	    		}
	    	}
    	}

		private void SetPasswordUserDefined(bool value)
		{
			__passwordUserDefined = value;
		}
	    	
		public bool PasswordUserDefined
		{
			get
			{
				return __passwordUserDefined;
			}
	    	internal set
	    	{
	    		__passwordUserDefined = value;
	    	}
    	}	

		
		

		/// <summary>
		/// Matches records by key name. A record whose key is neither "username" nor "password" is
		/// skipped, and if a key repeats, the later record wins.
		/// </summary>
		public void Load()
		{
			ListSessionPK = SessionPersonalization.FindAll();
			List<SessionPersonalization> found = (List<SessionPersonalization>)ListSessionPK;
			foreach (SessionPersonalization personalization in found)
			{
				if (StringUtil.Equal(personalization.Key_name, "username"))
				{
					if (personalization.Value != null)
					{
						// The setter forces the flag to true, so the stored flag is applied right
						// after it. For example, a username record with value "u1" and
						// User_defined false leaves Username as "u1" and UsernameUserDefined as
						// false.
						Username = (String)StringUtil.ToString(personalization.Value);
					}
					// This runs even when Value is null, so the stored flag is copied while the
					// previous username stays.
					SetUsernameUserDefined(personalization.User_defined);
				}
				if (StringUtil.Equal(personalization.Key_name, "password"))
				{
					if (personalization.Value != null)
					{
						Password = (String)StringUtil.ToString(personalization.Value);
					}
					SetPasswordUserDefined(personalization.User_defined);
				}
			}
		}
		
		/// <summary>
		/// Writes the current username, the password and their flags into the matching records as
		/// strings. Records with other keys are left as they are.
		/// </summary>
		public void Save()
		{
			IEnumerable found = SessionPersonalization.FindAll();
			foreach (SessionPersonalization personalization in found)
			{
				if (StringUtil.Equal(personalization.Key_name, "username"))
				{
					personalization.Value = (String)StringUtil.ToString(Username);
					personalization.User_defined = UsernameUserDefined;
				}
				if (StringUtil.Equal(personalization.Key_name, "password"))
				{
					personalization.Value = (String)StringUtil.ToString(Password);
					personalization.User_defined = PasswordUserDefined;
				}
			}
			// Re-reads the records so that ListSessionPK reflects them after the writes.
			// SaveUserNamePassword does the same writes without this refresh.
			ListSessionPK = SessionPersonalization.FindAll();
		}

		public void SaveUserNamePassword()
		{
			IEnumerable found = SessionPersonalization.FindAll();
			foreach (SessionPersonalization personalization in found)
			{
				if (StringUtil.Equal(personalization.Key_name, "username"))
				{
					personalization.Value = (String)StringUtil.ToString(Username);
					personalization.User_defined = UsernameUserDefined;
				}
				if (StringUtil.Equal(personalization.Key_name, "password"))
				{
					personalization.Value = (String)StringUtil.ToString(Password);
					personalization.User_defined = PasswordUserDefined;
				}
			}
		}


		public static PersonalizationParameters __fromJSON(object _json)
		{
            return FromJSON(_json);
		}
		
        /// <summary>
        /// Null input gives null. A non-null value must be a JsonObject, or the cast throws.
        /// </summary>
        internal static PersonalizationParameters FromJSON(object _json)
        {
            if (_json == null)
            {
                return null;
            }
            PersonalizationParameters _object = new PersonalizationParameters();
            _object._fromJSON((JsonObject)_json);
            return _object;
        }

        /// <summary>
        /// Assigns the fields directly rather than through the setters, so the stored flags are
        /// kept as given and nothing is traced.
        /// </summary>
        internal void _fromJSON(JsonObject _json)
        {
            __listSessionPK = SessionPersonalization.FromJSONList(_json.Get("listSessionPK"));
            __username = _json.GetString("username");
            __usernameUserDefined = _json.GetBoolean("usernameUserDefined");
            __password = _json.GetString("password");
            __passwordUserDefined = _json.GetBoolean("passwordUserDefined");
        }

		public static JsonObject __toJSON(PersonalizationParameters _object)
		{
            return ToJSON(_object);
		}

		/// <summary>
		/// true gives the full form, while false goes through ToJSONWithoutBigAttribute.
		/// </summary>
		public static JsonObject __toJSON(PersonalizationParameters _object, bool _includeBigAttribute)
		{
			if(_includeBigAttribute)
			{
      	    	return ToJSON(_object);
      	    }
      	    return ToJSONWithoutBigAttribute(_object);
		}

        internal static JsonObject ToJSONWithoutUserAttributes(PersonalizationParameters _object)
        {
            return ToJSON(_object, false, false, false );
        }
        internal static JsonObject ToJSONWithoutBigAttribute(PersonalizationParameters _object)
        {
            return ToJSON(_object, false, false, true );
        }
        internal static JsonObject ToJSON(PersonalizationParameters _object)
        {
            return ToJSON(_object, false, true, true);
        }

        internal static JsonObject ToJSON(PersonalizationParameters _object, bool __buildGraph)
        {
            return ToJSON(_object, __buildGraph, true, true);
        }
        internal static JsonObject ToJSON(PersonalizationParameters _object, bool __buildGraph, bool _includeBigAttribute)
        {
            return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
        }

        /// <summary>
        /// All the static ToJSON variants end here. A null object gives null rather than an empty
        /// JsonObject.
        /// </summary>
        internal static JsonObject ToJSON(PersonalizationParameters _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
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
        /// Writes the same five keys that _fromJSON reads, so an object's list, values and flags
        /// come back intact after a round trip. The password is written as the value held, without
        /// masking.
        /// </summary>
        internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson)
        {
            JsonObject _json = new JsonObject();
            {
				_json.Put("listSessionPK", SessionPersonalization.ToJSONList(ListSessionPK));
			}
            {
				_json.Put("username", Username);
				_json.Put("usernameUserDefined", UsernameUserDefined);
			}
            {
				_json.Put("password", Password);
				_json.Put("passwordUserDefined", PasswordUserDefined);
			}
            return _json;
        }


        public static GenericList<PersonalizationParameters> __fromJSONList(object __array)
        {
            return FromJSONList(__array);
        }

        public static JsonArray __toJSONList(GenericList<PersonalizationParameters> __array)
        {
            return ToJSONList(__array);
        }

        /// <summary>
        /// A null array gives null. Each element is cast to JsonObject and converted, so a null
        /// element becomes a null entry in the list.
        /// </summary>
        internal static GenericList<PersonalizationParameters> FromJSONList(object __array)
        {
            JsonArray _jsonArray = (JsonArray)__array;
            if (_jsonArray == null)
            {
                return null;
            }
            GenericList<PersonalizationParameters> _array = new GenericList<PersonalizationParameters>(_jsonArray.Count);
            foreach (Object _json in _jsonArray)
            {
                _array.Add(PersonalizationParameters.FromJSON((JsonObject)_json));
            }
            return _array;
        }

        internal static JsonArray ToJSONList(GenericList<PersonalizationParameters> _list)
        {
            return ToJSONList(_list, false);
        }
        internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<PersonalizationParameters> _list)
        {
            return ToJSONList(_list, false, false);
        }
        internal static JsonArray ToJSONList(GenericList<PersonalizationParameters> _list, bool __buildGraph)
        {
            return ToJSONList(_list, __buildGraph, true);
        }
        /// <summary>
        /// Keeps the list's order and count. ToJSON returns null for a null entry, and that null is
        /// what gets added to the array.
        /// </summary>
        internal static JsonArray ToJSONList(GenericList<PersonalizationParameters> _list, bool __buildGraph, bool __includeBig)
        {
            if (_list == null)
            {
                return null;
            }
            JsonArray _json = new JsonArray(_list.Count);
            foreach (PersonalizationParameters _object in _list)
            {
                _json.Add(ToJSON(_object, __buildGraph, __includeBig));
            }
            return _json;
        }

    }
} 
