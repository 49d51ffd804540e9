/*
 * Holds four string values, converts them to and from the JSON object and array types of
 * com.sybase.afx.json, and exposes one shared metadata object through the class-metadata
 * interface. Reading goes through FromJSON, which creates an instance and lets _fromJSON fill the
 * fields by key. Writing goes through a chain of ToJSON overloads that fill in default flags and
 * end in the four-argument _toJSON, which builds a new object with the same four keys. The list
 * methods apply these per-element conversions across a GenericList or JsonArray, keep the order,
 * and turn a null container into null.
 */
using System;
using System.Text;
using com.sybase.afx.json;
using com.sybase.afx.util;
using Sybase.Collections;
using Sybase.Reflection;

namespace CYVANIX
{
    public class WELRANO_OPERATION_TABLE_IN : IClassWithMetaData
    {
        #region Properties

        /// <summary>
        /// Backing fields for the four public properties; they start as null and are written only
        /// by the setters and by _fromJSON.
        /// </summary>
        private string __OP_TYPE_ITEM;
        private string __OP_TYPE_TAB;
        private string __PARAM;
        private string __VALUE;

        #endregion

        #region IClassWithMetaData Members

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

        #endregion

        /// <summary>
        /// Created once when the class is first used and shared by every instance; all three
        /// metadata accessors return this one object, so metadata is never per instance.
        /// </summary>
        static CYVANIX.intrnl.WELRANO_OPERATION_TABLE_INMetaData META_DATA = new CYVANIX.intrnl.WELRANO_OPERATION_TABLE_INMetaData();

        public WELRANO_OPERATION_TABLE_IN()
        {
            // Runs on every construction, so any setup added to _init also applies to objects
            // built by FromJSON.
            _init();
        }
        protected void _init()
        {
        }
        /// <summary>
        /// This is the getter/setter for property <code>OP_TYPE_ITEM</code>.
        /// </summary>
        /// <returns>Returns the value of property OP_TYPE_ITEM.</returns>
        public string OP_TYPE_ITEM
        {
            get
            {
                return __OP_TYPE_ITEM;
            }
            set
            {
                __OP_TYPE_ITEM = value;
            }
        }
        /// <summary>
        /// This is the getter/setter for property <code>OP_TYPE_TAB</code>.
        /// </summary>
        /// <returns>Returns the value of property OP_TYPE_TAB.</returns>
        public string OP_TYPE_TAB
        {
            get
            {
                return __OP_TYPE_TAB;
            }
            set
            {
                __OP_TYPE_TAB = value;
            }
        }
        /// <summary>
        /// This is the getter/setter for property <code>PARAM</code>.
        /// </summary>
        /// <returns>Returns the value of property PARAM.</returns>
        public string PARAM
        {
            get
            {
                return __PARAM;
            }
            set
            {
                __PARAM = value;
            }
        }
        /// <summary>
        /// This is the getter/setter for property <code>VALUE</code>.
        /// </summary>
        /// <returns>Returns the value of property VALUE.</returns>
        public string VALUE
        {
            get
            {
                return __VALUE;
            }
            set
            {
                __VALUE = value;
            }
        }
        /// <summary>
        /// Creates an instance of WELRANO_OPERATION_TABLE_IN from a JsonObject.
        /// 
        /// <param name="_json">The JsonObject.</param>
        /// <returns>An instance of WELRANO_OPERATION_TABLE_IN.</returns>
        /// </summary>
        public static WELRANO_OPERATION_TABLE_IN __fromJSON(object _json)
        {
            return FromJSON(_json);
        }

        /// <summary>
        /// A null argument yields null instead of an object; any other value must be a JsonObject,
        /// because the cast throws InvalidCastException otherwise.
        /// </summary>
        internal static WELRANO_OPERATION_TABLE_IN FromJSON(object _json) {
            if(_json == null) {
                return null;
            }
            WELRANO_OPERATION_TABLE_IN _object = new WELRANO_OPERATION_TABLE_IN();
            _object._fromJSON((JsonObject)_json);
            return _object;
        }

        /// <summary>
        /// Reads the same four key names that _toJSON writes, so renaming a key on one side breaks
        /// the round trip unless the other side changes too; every field is overwritten.
        /// </summary>
        internal void _fromJSON(JsonObject _json) {

            __OP_TYPE_ITEM = ((System.String)_json.GetString("OP_TYPE_ITEM"));

            __OP_TYPE_TAB = ((System.String)_json.GetString("OP_TYPE_TAB"));

            __PARAM = ((System.String)_json.GetString("PARAM"));

            __VALUE = ((System.String)_json.GetString("VALUE"));
        }
        /// <summary>
        /// Converts an instance of WELRANO_OPERATION_TABLE_IN to a JsonObject.
        /// 
        /// <param name="_object">An instance of WELRANO_OPERATION_TABLE_IN.</param>
        /// <returns>A JsonObject.</returns>
        /// </summary>
        public static JsonObject __toJSON(WELRANO_OPERATION_TABLE_IN _object)
        {
            return ToJSON(_object);
        }

        /// <summary>
        /// True gives ToJSON(obj), which means flags (false, true, true); false gives
        /// ToJSONWithoutBigAttribute, which means (false, false, true); graph building is off
        /// either way.
        /// </summary>
        public static JsonObject __toJSON(WELRANO_OPERATION_TABLE_IN _object, bool _includeBigAttribute)
        {
            if(_includeBigAttribute) return ToJSON(_object);
            return ToJSONWithoutBigAttribute(_object);
        }

        /// <summary>
        /// Each overload from here down fills in defaults for the flags it omits and forwards to
        /// the four-argument ToJSON; for example ToJSON(o, true) becomes ToJSON(o, true, true,
        /// true).
        /// </summary>
        internal static JsonObject ToJSONWithoutUserAttributes(WELRANO_OPERATION_TABLE_IN _object) {
            return ToJSON(_object, false, false, false);
        }

        internal static JsonObject ToJSONWithoutBigAttribute(WELRANO_OPERATION_TABLE_IN _object) {
            return ToJSON(_object, false, false, true);
        }

        internal static JsonObject ToJSON(WELRANO_OPERATION_TABLE_IN _object) {
            return ToJSON(_object, false, true, true);
        }

        internal static JsonObject ToJSON(WELRANO_OPERATION_TABLE_IN _object, bool __buildGraph) {
            return ToJSON(_object, __buildGraph, true, true);
        }

        internal static JsonObject ToJSON(WELRANO_OPERATION_TABLE_IN _object, bool __buildGraph, bool _includeBigAttribute) {
            return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
        }

        /// <summary>
        /// Only this overload checks for null: a null object gives a null JsonObject rather than an
        /// exception, which lets ToJSONList pass null elements through.
        /// </summary>
        internal static JsonObject ToJSON(WELRANO_OPERATION_TABLE_IN _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
            if(_object == null) {
                return null;
            }
            return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
        }

        /// <summary>
        /// The _toJSON overloads fill in flags the same way, and _isOldJson defaults to false.
        /// </summary>
        internal JsonObject _toJSON() {
            return _toJSON(false, true, true);
        }

        internal JsonObject _toJSON(bool __buildGraph) {
            return _toJSON(__buildGraph, true, true);
        }

        internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
            return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
        }

        /// <summary>
        /// Builds a fresh JsonObject on every call and reads values through the properties, so
        /// changing the returned object does not touch this instance's fields.
        /// </summary>
        internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson) {
            JsonObject _json = new JsonObject();

            _json.Put("OP_TYPE_ITEM", (object)OP_TYPE_ITEM);

            _json.Put("OP_TYPE_TAB", (object)OP_TYPE_TAB);

            _json.Put("PARAM", (object)PARAM);

            _json.Put("VALUE", (object)VALUE);

            return _json;
        }
        /// <summary>
        /// Creates a GenericList&lt;WELRANO_OPERATION_TABLE_IN&gt; from a JsonArray.
        /// 
        /// <param name="__array">The JsonArray.</param>
        /// <returns>A GenericList&lt;WELRANO_OPERATION_TABLE_IN&gt;.</returns>
        /// </summary>
        public static GenericList<WELRANO_OPERATION_TABLE_IN> __fromJSONList(object __array)
        {
            return FromJSONList(__array);
        }
        /// <summary>
        /// Converts the given GenericList&lt;WELRANO_OPERATION_TABLE_IN&gt; to a JsonArray.
        /// 
        /// <param name="__array">The GenericList&lt;WELRANO_OPERATION_TABLE_IN&gt;.</param>
        /// <returns>The threated as a JsonArray.</returns>
        /// </summary>
        public static JsonArray __toJSONList(GenericList<WELRANO_OPERATION_TABLE_IN> __array)
        {
            return ToJSONList(__array);
        }

        /// <summary>
        /// A null argument returns a null list rather than an empty one, and the list is presized
        /// to the array's count; the foreach casts each element to JsonObject, so a non-object
        /// element throws, while a null element becomes a null entry through FromJSON.
        /// </summary>
        internal static GenericList<WELRANO_OPERATION_TABLE_IN> FromJSONList(object __array) {
            JsonArray arr = (JsonArray)__array;
            GenericList<WELRANO_OPERATION_TABLE_IN> l;
            if(arr == null) {
                l = null;
            } else {
                l = new GenericList<WELRANO_OPERATION_TABLE_IN>(arr.Count);
                foreach(JsonObject obj in arr) {
                    l.Add(FromJSON(obj));
                }
            }
            return l;
        }

        /// <summary>
        /// Defaults to graph off and big attributes on, so ToJSONList(list) equals ToJSONList(list,
        /// false, true).
        /// </summary>
        internal static JsonArray ToJSONList(GenericList<WELRANO_OPERATION_TABLE_IN> _list) {
            return ToJSONList(_list, false);
        }

        internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_OPERATION_TABLE_IN> _list) {
            return ToJSONList(_list, false, false);
        }

        internal static JsonArray ToJSONList(GenericList<WELRANO_OPERATION_TABLE_IN> _list, bool __buildGraph) {
            return ToJSONList(_list, __buildGraph, true);
        }

        /// <summary>
        /// A null list gives a null array; otherwise each element is converted in order, so a list
        /// [a, null] yields a two-entry array [json of a, null].
        /// </summary>
        internal static JsonArray ToJSONList(GenericList<WELRANO_OPERATION_TABLE_IN> _list, bool __buildGraph, bool __includeBig) {
            JsonArray arr;
            if(_list == null) {
                arr = null;
            } else {
                arr = new JsonArray(_list.Count);
                foreach(WELRANO_OPERATION_TABLE_IN o in _list) {
                    arr.Add(ToJSON(o, __buildGraph, __includeBig));
                }
            }
            return arr;
        }
    }
}
