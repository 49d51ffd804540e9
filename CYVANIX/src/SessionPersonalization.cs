/*
 * Holds one key/value personalization entry per object, and keeps a process-wide list of them that
 * FindAll seeds with "username" and "password" entries when they are missing. Each entry converts
 * to and from a JsonObject with the keys "key_name", "value" and "user_defined". The list helpers
 * map a JsonArray element by element through those same single-object methods. The static
 * ListSessionPK is shared state: FindAll creates it lazily, adds to it and returns that same
 * instance, so all callers see and change one list. All three metadata accessors return one static
 * metadata instance.
 */
namespace CYVANIX
{
    using System;
    using System.Data;
    using System.Text;
    using com.sybase.afx.db;
    using com.sybase.afx.json;
    using com.sybase.afx.util;
    using Sybase.Collections;
    using Sybase.Persistence;
    using Sybase.Reflection;

    public class SessionPersonalization : IClassWithMetaData
    {
        internal String __key_name;
        internal String __value;
        /// <summary>
        /// Starts as whatever JsonValue.GetBoolean yields for the string "true". FindAll's seeded
        /// entries set it to false, and _fromJSON overwrites it from the "user_defined" key.
        /// </summary>
        internal bool __user_defined = JsonValue.GetBoolean(("true"));
        
        public ClassMetaData GetClassMetaData()
        {
            return META_DATA;
        }
        /// <summary>
        /// One static instance serves every object; GetClassMetaData, GetMetaData and MetaData all
        /// return it.
        /// </summary>
        private static CYVANIX.intrnl.SessionPersonalizationMetaData META_DATA = new CYVANIX.intrnl.SessionPersonalizationMetaData();
        
        public static ClassMetaData GetMetaData()
        {
            return META_DATA;
        }
        
        public static ClassMetaData MetaData
        {
            get {
                return META_DATA;
            }
        }
        
        public SessionPersonalization()
        {
            // _init has an empty body, so a new entry keeps only the field initializers: null key
            // and value, and the user_defined default.
            _init();
        }
        
        protected void _init()
        {
        }
        
        public String Key_name
        {
            get {
                return __key_name;
            }
            set {
                __key_name = value;
            }
        }
        
        public String Value
        {
            get {
                return __value;
            }
            set {
                __value = value;
            }
        }
        
        public bool User_defined
        {
            get {
                return __user_defined;
            }
            set {
                __user_defined = value;
            }
        }
        /// <summary>
        /// Static, so one list serves the whole process; it stays null until FindAll runs or a
        /// caller assigns ListSessionPK.
        /// </summary>
        internal static GenericList<SessionPersonalization> __listSessionPK;
        
        public static GenericList<SessionPersonalization> ListSessionPK
        {
            get {
                return __listSessionPK;
            }
            // Replacing the list here changes what later FindAll calls inspect and extend;
            // assigning null makes the next FindAll start a fresh list.
            set {
                __listSessionPK = value;
            }
        }
        
        /// <summary>
        /// Returns the shared list itself, not a copy, after making sure it holds a "username" and
        /// a "password" entry. Example: a list holding only "username" gets one new "password"
        /// entry with a null Value and User_defined false. A second call adds nothing, because both
        /// keys are then found. Entries already present are left untouched, duplicates included.
        /// </summary>
        public static GenericList<SessionPersonalization> FindAll()
        {
            if (ListSessionPK == null) {
                ListSessionPK = new GenericList<SessionPersonalization>();
            }
            // The two flags are kept apart because the keys are checked independently and either
            // one, both or neither may be missing.
            bool username = false;
            bool password = false;
            foreach (SessionPersonalization entity in ListSessionPK) {
                if (com.sybase.afx.util.StringUtil.Equal(entity.Key_name, "username"))
                    username = true;
                if (com.sybase.afx.util.StringUtil.Equal(entity.Key_name, "password"))
                    password = true;
            }
            // Seeded entries are appended at the end, so their position depends on what the list
            // already held.
            if (!username) {
                SessionPersonalization sp1 = new SessionPersonalization();
                sp1.Key_name = "username";
                sp1.Value = null;
                sp1.User_defined = false;
                ListSessionPK.Add(sp1);
            }
            if (!password) {
                SessionPersonalization sp2 = new SessionPersonalization();
                sp2.Key_name = "password";
                sp2.Value = null;
                sp2.User_defined = false;
                ListSessionPK.Add(sp2);
            }
            return ListSessionPK;
        }
        
        public static SessionPersonalization __fromJSON(object _json)
        {
            return FromJSON(_json);
        }
        
        /// <summary>
        /// Null input gives null. A non-null argument that is not a JsonObject fails at the cast
        /// before any field is read.
        /// </summary>
        internal static SessionPersonalization FromJSON(object _json)
        {
            if (_json == null) {
                return null;
            }
            SessionPersonalization _object = new SessionPersonalization();
            _object._fromJSON((JsonObject)_json);
            return (SessionPersonalization)_object;
        }
        
        internal void _fromJSON(JsonObject _json)
        {
            __key_name = _json.GetString(("key_name"));
            // "value" is read with GetNullableString so an entry can carry a null Value, as the
            // seeded entries do. The other two keys use the plain getters.
            __value = _json.GetNullableString(("value"));
            __user_defined = ((System.Boolean)((JsonObject)_json).GetBoolean(("user_defined")));
        }
        
        /// <summary>
        ///     Returns a JSON object for the object.
        /// </summary>
        /// <param name="_object"> The instance of the object </param>
        /// <returns> The JSON object built from all attributes of the supplied instance, or null if the instance is null. </returns>
        public static JsonObject __toJSON(SessionPersonalization _object)
        {
            return ToJSON(_object);
        }
        
        /// <summary>
        ///     Returns a JSON object for the object, with an option to exclude big attributes.
        /// </summary>
        /// <param name="_object"> The instance of the object </param>
        /// <param name="_includeBigAttribute"> To include big attributes or not </param>
        /// <returns> The JSON object built from the attributes of the supplied instance, or null if the instance is null. </returns>
        public static JsonObject __toJSON(SessionPersonalization _object, bool _includeBigAttribute)
        {
            // Both branches end in the same four-flag ToJSON, and the serializer at the end of
            // that chain writes the same three keys whatever the flags are.
            if (_includeBigAttribute) {
                return ToJSON(_object);
            }
            return ToJSONWithoutBigAttribute(_object);
        }
        
        internal static JsonObject ToJSONWithoutUserAttributes(SessionPersonalization _object)
        {
            return ToJSON(_object, false, false, false);
        }
        
        internal static JsonObject ToJSONWithoutBigAttribute(SessionPersonalization _object)
        {
            return ToJSON(_object, false, false, true);
        }
        
        internal static JsonObject ToJSON(SessionPersonalization _object)
        {
            return ToJSON(_object, false, true, true);
        }
        
        internal static JsonObject ToJSON(SessionPersonalization _object, bool __buildGraph)
        {
            return ToJSON(_object, __buildGraph, true, true);
        }
        
        internal static JsonObject ToJSON(SessionPersonalization _object, bool __buildGraph, bool _includeBigAttribute)
        {
            return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
        }
        
        /// <summary>
        /// Every ToJSON and ToJSONWithout overload funnels into this one, which only adds the null
        /// check before delegating to the instance method.
        /// </summary>
        internal static JsonObject ToJSON(SessionPersonalization _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
        {
            if (_object == null) {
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
        /// None of the flag parameters, _isOldJson included, is read here, so every overload
        /// produces the same three-key object; Value may be written as null.
        /// </summary>
        internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson)
        {
            JsonObject _json = new JsonObject();
            _json.Put(("key_name"), Key_name);
            _json.Put(("value"), Value);
            _json.Put(("user_defined"), User_defined);
            return (JsonObject)_json;
        }
        
        ////// List serialization/de-serialization ///////
        /// <summary>
        ///     Returns a GenericList object for the JSON array.
        /// </summary>
        /// <param name="__array"> The JSON array; each member is a JSON object for one row. </param>
        /// <returns> A GenericList of SessionPersonalization, or null if the array passed in is null. </returns>
        public static GenericList<SessionPersonalization> __fromJSONList(object __array)
        {
            return FromJSONList(__array);
        }
        
        public static JsonArray __toJSONList(GenericList<SessionPersonalization> __array)
        {
            return ToJSONList(__array);
        }
        
        /// <summary>
        /// A null array gives null rather than an empty list. Otherwise the list is sized to the
        /// array count, and each element is cast to JsonObject and passed to FromJSON. Example: an
        /// array of two objects yields a list of two entries in the same order.
        /// </summary>
        internal static GenericList<SessionPersonalization> FromJSONList(object __array)
        {
            GenericList<SessionPersonalization> list;
            JsonArray jarray = (JsonArray)__array;
            int count = (jarray != null) ? jarray.Count : 0;
            list = (jarray != null) ? new GenericList<SessionPersonalization>(count) : null;
            if ((jarray != null)) {
                foreach (JsonObject fv in jarray) {
                    list.Add(FromJSON(fv));
                }
            }
            return list;
        }
        
        internal static JsonArray ToJSONList(GenericList<SessionPersonalization> _list)
        {
            return ToJSONList(_list, false);
        }
        
        internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<SessionPersonalization> _list)
        {
            return ToJSONList(_list, false, false);
        }
        
        internal static JsonArray ToJSONList(GenericList<SessionPersonalization> _list, bool __buildGraph)
        {
            return ToJSONList(_list, __buildGraph, true);
        }
        
        /// <summary>
        /// Mirrors FromJSONList. A null list gives null, an empty list gives an empty array, and a
        /// null element becomes a null entry because ToJSON returns null for it.
        /// </summary>
        internal static JsonArray ToJSONList(GenericList<SessionPersonalization> _list, bool __buildGraph, bool __includeBig)
        {
            JsonArray jarray;
            int count = (_list != null) ? _list.Count : 0;
            jarray = (_list != null) ? new JsonArray(count) : null;
            if (_list != null) {
                foreach (SessionPersonalization __object in _list) {
                    jarray.Add(ToJSON(__object, __buildGraph, __includeBig));
                }
            }
            return jarray;
        }
    }
}
