/*
 * Holds one record of fifteen string fields and one nullable date, and converts it to and from the
 * JsonObject and JsonArray types of com.sybase.afx.json. Reading goes through FromJSON, which
 * creates an instance and lets _fromJSON copy each key into its backing field. Writing goes
 * through a ladder of ToJSON and _toJSON overloads that fill in default flags and all end in the
 * four-argument _toJSON, which builds a new object key by key. The list helpers apply the same
 * single-object conversions element by element. Class metadata comes from one static instance
 * shared by every object of the class.
 */
using System;
using System.Text;
using Sybase.Persistence;
using Sybase.Reflection;
using Sybase.Collections;
using CYVANIX;

namespace CYVANIX
{
    public class WELRANO_CUSTOMER_CONTACT_IN : IClassWithMetaData
    {
        /// <summary>
        /// Created once when the class is initialized; GetClassMetaData, GetMetaData and MetaData
        /// all return this same object, so the instance and static routes always agree.
        /// </summary>
        private static CYVANIX.intrnl.WELRANO_CUSTOMER_CONTACT_INMetaData META_DATA = new CYVANIX.intrnl.WELRANO_CUSTOMER_CONTACT_INMetaData();

        public Sybase.Reflection.ClassMetaData GetClassMetaData()
        {
            return META_DATA;
        }

        public static Sybase.Reflection.ClassMetaData GetMetaData()
        {
            return META_DATA;
        }

        public static Sybase.Reflection.ClassMetaData MetaData { get { return META_DATA; } }

        /// <summary>
        /// Every property starts at null and _init has an empty body, so a new instance stays empty
        /// until a setter or _fromJSON fills it.
        /// </summary>
        public WELRANO_CUSTOMER_CONTACT_IN() {
            _init();
        }

        protected void _init() {
        }

        private string __KUNNR;
        public string KUNNR {
            get { return __KUNNR; }
            set { this.__KUNNR = value; }
        }

        private string __ABTNR;
        public string ABTNR {
            get { return __ABTNR; }
            set { this.__ABTNR = value; }
        }

        private string __PAFKT;
        public string PAFKT {
            get { return __PAFKT; }
            set { this.__PAFKT = value; }
        }

        /// <summary>
        /// The only non-string field. It is read with GetNullableDate and written as the value
        /// DateUtil.ToString returns for it, so a missing date is represented as null rather than a
        /// default DateTime.
        /// </summary>
        private System.Nullable<System.DateTime> __GBDAT;
        public System.Nullable<System.DateTime> GBDAT {
            get { return __GBDAT; }
            set { this.__GBDAT = value; }
        }

        private string __TITLE_MEDI;
        public string TITLE_MEDI {
            get { return __TITLE_MEDI; }
            set { this.__TITLE_MEDI = value; }
        }

        private string __NAME_FIRST;
        public string NAME_FIRST {
            get { return __NAME_FIRST; }
            set { this.__NAME_FIRST = value; }
        }

        private string __NAME_LAST;
        public string NAME_LAST {
            get { return __NAME_LAST; }
            set { this.__NAME_LAST = value; }
        }

        private string __TEL_NUMBER;
        public string TEL_NUMBER {
            get { return __TEL_NUMBER; }
            set { this.__TEL_NUMBER = value; }
        }

        private string __MOB_NUMBER;
        public string MOB_NUMBER {
            get { return __MOB_NUMBER; }
            set { this.__MOB_NUMBER = value; }
        }

        private string __SMTP_ADDR;
        public string SMTP_ADDR {
            get { return __SMTP_ADDR; }
            set { this.__SMTP_ADDR = value; }
        }

        private string __PARNR;
        public string PARNR {
            get { return __PARNR; }
            set { this.__PARNR = value; }
        }

        private string __VKORG;
        public string VKORG {
            get { return __VKORG; }
            set { this.__VKORG = value; }
        }

        private string __VTWEG;
        public string VTWEG {
            get { return __VTWEG; }
            set { this.__VTWEG = value; }
        }

        private string __SPART;
        public string SPART {
            get { return __SPART; }
            set { this.__SPART = value; }
        }

        private string __IDMOBILE;
        public string IDMOBILE {
            get { return __IDMOBILE; }
            set { this.__IDMOBILE = value; }
        }

        private string __CREATED_BY;
        public string CREATED_BY {
            get { return __CREATED_BY; }
            set { this.__CREATED_BY = value; }
        }

    /// <summary>
    /// Public entry point for reading; it adds nothing to FromJSON.
    /// </summary>
    public static CYVANIX.WELRANO_CUSTOMER_CONTACT_IN __fromJSON(object _json)
    {
        return FromJSON(_json);
    }

    /// <summary>
    /// A null argument gives null instead of an empty instance. Any other argument must be a
    /// JsonObject, because the explicit cast throws InvalidCastException for other types.
    /// </summary>
    internal static CYVANIX.WELRANO_CUSTOMER_CONTACT_IN FromJSON(object _json)
        {
  if (_json == null){
    return null;
  }
  CYVANIX.WELRANO_CUSTOMER_CONTACT_IN result = new CYVANIX.WELRANO_CUSTOMER_CONTACT_IN();
  result._fromJSON((com.sybase.afx.json.JsonObject)_json);
  return result;
}

      /// <summary>
      /// Overwrites all sixteen backing fields directly, bypassing the setters. The key strings
      /// here must match those written in the four-argument _toJSON, or a value written under one
      /// key would not be read back.
      /// </summary>
      internal void _fromJSON(com.sybase.afx.json.JsonObject _json) {
          __KUNNR = _json.GetString("KUNNR");
          __ABTNR = _json.GetString("ABTNR");
          __PAFKT = _json.GetString("PAFKT");
          __GBDAT = _json.GetNullableDate("GBDAT");
          __TITLE_MEDI = _json.GetString("TITLE_MEDI");
          __NAME_FIRST = _json.GetString("NAME_FIRST");
          __NAME_LAST = _json.GetString("NAME_LAST");
          __TEL_NUMBER = _json.GetString("TEL_NUMBER");
          __MOB_NUMBER = _json.GetString("MOB_NUMBER");
          __SMTP_ADDR = _json.GetString("SMTP_ADDR");
          __PARNR = _json.GetString("PARNR");
          __VKORG = _json.GetString("VKORG");
          __VTWEG = _json.GetString("VTWEG");
          __SPART = _json.GetString("SPART");
          __IDMOBILE = _json.GetString("IDMOBILE");
          __CREATED_BY = _json.GetString("CREATED_BY");
        }
    public static com.sybase.afx.json.JsonObject __toJSON(CYVANIX.WELRANO_CUSTOMER_CONTACT_IN _object)
        {
            return ToJSON(_object);
        }

    /// <summary>
    /// Example: __toJSON(c, false) goes to ToJSONWithoutBigAttribute, then ToJSON(c, false, false,
    /// true), then c._toJSON(false, false, true), and finally _toJSON(false, false, true, false).
    /// With true it takes ToJSON(c) and ends in _toJSON(false, true, true, false).
    /// </summary>
    public static com.sybase.afx.json.JsonObject __toJSON(CYVANIX.WELRANO_CUSTOMER_CONTACT_IN _object, bool _includeBigAttribute)
    {
        if(_includeBigAttribute)
        {
            return ToJSON(_object);
        }
        return ToJSONWithoutBigAttribute(_object);
    }

    /// <summary>
    /// Turns all three flags off; it is the only overload in this class that passes false for user
    /// attributes.
    /// </summary>
    internal static com.sybase.afx.json.JsonObject ToJSONWithoutUserAttributes(CYVANIX.WELRANO_CUSTOMER_CONTACT_IN _object)
    {
        return ToJSON(_object, false, false, false);
    }

    internal static com.sybase.afx.json.JsonObject ToJSONWithoutBigAttribute(CYVANIX.WELRANO_CUSTOMER_CONTACT_IN _object)
    {
        return ToJSON(_object, false, false, true);
    }

    /// <summary>
    /// The default combination used by most overloads: no graph building, with big and user
    /// attributes included.
    /// </summary>
    internal static com.sybase.afx.json.JsonObject ToJSON(CYVANIX.WELRANO_CUSTOMER_CONTACT_IN _object)
    {
        return ToJSON(_object, false, true, true);
    }

    internal static com.sybase.afx.json.JsonObject ToJSON(CYVANIX.WELRANO_CUSTOMER_CONTACT_IN _object, bool __buildGraph)
    {
        return ToJSON(_object, __buildGraph, true, true);
    }

    internal static com.sybase.afx.json.JsonObject ToJSON(CYVANIX.WELRANO_CUSTOMER_CONTACT_IN _object, bool __buildGraph, bool _includeBigAttribute)
    {
        return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
    }

    /// <summary>
    /// Every static ToJSON overload ends here. A null object yields null rather than an empty
    /// JsonObject, and a non-null object is serialized by its own instance method.
    /// </summary>
    internal static com.sybase.afx.json.JsonObject ToJSON(CYVANIX.WELRANO_CUSTOMER_CONTACT_IN _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
    {
                    if (_object == null)
                    {
                        return null;
                    }
                    return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
                }

    internal com.sybase.afx.json.JsonObject _toJSON()
    {
        return _toJSON(false, true, true);
    }

    internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph)
    {
        return _toJSON(__buildGraph, true, true);
    }

    /// <summary>
    /// Appends false as the last flag. Every call path in this class reaches the four-argument
    /// version through here, so _isOldJson is always false.
    /// </summary>
    internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
    {
      return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
    }

    internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson)
    {
                     // A new JsonObject is built on each call, so two callers never receive the
                     // same result object.
                     com.sybase.afx.json.JsonObject _json = new com.sybase.afx.json.JsonObject();
          _json.Put("KUNNR", this.KUNNR);
          _json.Put("ABTNR", this.ABTNR);
          _json.Put("PAFKT", this.PAFKT);
          // The only key that is not put as the raw property value; _fromJSON reads it back with
          // GetNullableDate.
          _json.Put("GBDAT", com.sybase.afx.util.DateUtil.ToString(this.GBDAT));
          _json.Put("TITLE_MEDI", this.TITLE_MEDI);
          _json.Put("NAME_FIRST", this.NAME_FIRST);
          _json.Put("NAME_LAST", this.NAME_LAST);
          _json.Put("TEL_NUMBER", this.TEL_NUMBER);
          _json.Put("MOB_NUMBER", this.MOB_NUMBER);
          _json.Put("SMTP_ADDR", this.SMTP_ADDR);
          _json.Put("PARNR", this.PARNR);
          _json.Put("VKORG", this.VKORG);
          _json.Put("VTWEG", this.VTWEG);
          _json.Put("SPART", this.SPART);
          _json.Put("IDMOBILE", this.IDMOBILE);
          _json.Put("CREATED_BY", this.CREATED_BY);
      
        return _json;
    }

        /// <summary>
        /// Public wrapper over FromJSONList with the same null handling.
        /// </summary>
        public static Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMER_CONTACT_IN> __fromJSONList(object __array)
        {
            return FromJSONList(__array);
        }

        public static com.sybase.afx.json.JsonArray __toJSONList(Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMER_CONTACT_IN> __array)
        {
            return ToJSONList(__array);
        }

        internal static Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMER_CONTACT_IN> FromJSONList(object __array)
        {
            // The cast runs before the null check. A null argument casts to null and returns null,
            // while an argument of any other type throws InvalidCastException.
            com.sybase.afx.json.JsonArray _array = (com.sybase.afx.json.JsonArray)__array;
            if (_array == null)
            {
                return null;
            }
            // Pre-sized to the array count and filled in array order. A null element casts to null
            // and FromJSON turns it into a null entry, so positions stay aligned with the source
            // array.
            Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMER_CONTACT_IN> _list = new Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMER_CONTACT_IN>(_array.Count);
            foreach( object _json in _array)
            {
                // Each non-null element must be a JsonObject, or the cast throws and no list is
                // returned.
                _list.Add(FromJSON((com.sybase.afx.json.JsonObject)_json));
            }
            return _list;
        }

        internal static com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMER_CONTACT_IN> _list)
        {
            // Defaults to no graph building, and through the next overloads to including big and
            // user attributes.
            return ToJSONList(_list, false);
        }

        internal static com.sybase.afx.json.JsonArray ToJSONListWithoutBigAttribute(Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMER_CONTACT_IN> _list)
        {
            // Passes false for both graph and big attributes. User attributes stay included,
            // because the three-argument ToJSON fixes that flag to true.
            return ToJSONList(_list, false, false);
        }

        internal static com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMER_CONTACT_IN> _list, bool __buildGraph)
        {
            return ToJSONList(_list, __buildGraph, true);
        }

        internal static com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMER_CONTACT_IN> _list, bool __buildGraph, bool __includeBig)
        {
            // A null list gives null rather than an empty array.
            if (_list == null)
            {
                return null;
            }
            // Sized from the list count and filled in list order. A null element makes ToJSON
            // return null, and that null is passed to Add at the same position.
            com.sybase.afx.json.JsonArray _array = new com.sybase.afx.json.JsonArray(_list.Count);
            foreach (CYVANIX.WELRANO_CUSTOMER_CONTACT_IN __element in _list)
            {
                _array.Add(ToJSON(__element, __buildGraph, __includeBig));
            }
            return _array;
        }
    }

}
