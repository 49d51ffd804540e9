/*
 * Maps an incident record of sixteen fields (fourteen strings and two nullable dates) to and from
 * the JsonObject and JsonArray types of com.sybase.afx.json, and exposes one shared metadata
 * object. Reading goes from FromJSON to _fromJSON, which pulls each field by its key. Writing
 * passes through a chain of ToJSON overloads that fill in default flags and end in the
 * four-argument _toJSON, which builds a new object key by key. The list methods apply the
 * single-object methods to each element in order. Instances hold no state beyond their fields.
 */
using System;
using Sybase.Collections;
using Sybase.Reflection;
using System.Text;
using System.Data.Common;
using Sybase.Persistence;
using com.sybase.afx.json;

namespace CYVANIX
{
using CYVANIX.intrnl;
    public class WELRANO_INCIDENT_IN_L : IClassWithMetaData
    {
        /// <summary>
        /// One metadata instance is created when the class is first used and is shared by every
        /// instance; GetClassMetaData, GetMetaData and MetaData all return this same object.
        /// </summary>
        private static WELRANO_INCIDENT_IN_LMetaData META_DATA = new WELRANO_INCIDENT_IN_LMetaData();

        /// <summary>
        /// Instance form of the metadata accessor required by IClassWithMetaData; it returns the
        /// static object, so the result is the same for every instance.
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
        /// Runs _init, which is empty here, so a new instance starts with every string field null
        /// and both dates without a value.
        /// </summary>
        public WELRANO_INCIDENT_IN_L() 
        {
            _init();
        }

        protected void _init() 
        {
        }

#region INCIDENT_ID Property
    /// <summary>
    /// Each property below is a plain backing field with no validation. The JSON key used for it in
    /// _fromJSON and _toJSON is spelled exactly like the property name, for example "INCIDENT_ID".
    /// </summary>
    private string __INCIDENT_ID;

        public string INCIDENT_ID
        {
            get
            {
                return __INCIDENT_ID;
            }
            
            set
            {
                __INCIDENT_ID = value;
            }
        }
#endregion

#region PARTNER_ID Property
    private string __PARTNER_ID;

        public string PARTNER_ID
        {
            get
            {
                return __PARTNER_ID;
            }
            
            set
            {
                __PARTNER_ID = value;
            }
        }
#endregion

#region CUSTOMER_ID Property
    private string __CUSTOMER_ID;

        public string CUSTOMER_ID
        {
            get
            {
                return __CUSTOMER_ID;
            }
            
            set
            {
                __CUSTOMER_ID = value;
            }
        }
#endregion

#region SALES_ORGANIZATION_ID Property
    private string __SALES_ORGANIZATION_ID;

        public string SALES_ORGANIZATION_ID
        {
            get
            {
                return __SALES_ORGANIZATION_ID;
            }
            
            set
            {
                __SALES_ORGANIZATION_ID = value;
            }
        }
#endregion

#region SALES_OFFICE_ID Property
    private string __SALES_OFFICE_ID;

        public string SALES_OFFICE_ID
        {
            get
            {
                return __SALES_OFFICE_ID;
            }
            
            set
            {
                __SALES_OFFICE_ID = value;
            }
        }
#endregion

#region SALES_TEAM_ID Property
    private string __SALES_TEAM_ID;

        public string SALES_TEAM_ID
        {
            get
            {
                return __SALES_TEAM_ID;
            }
            
            set
            {
                __SALES_TEAM_ID = value;
            }
        }
#endregion

#region DATE_INSERT Property
    /// <summary>
    /// Nullable, matching the GetNullableDate read in _fromJSON; on output it is turned into a
    /// string by DateUtil.ToString.
    /// </summary>
    private Nullable<DateTime> __DATE_INSERT;

        public Nullable<DateTime> DATE_INSERT
        {
            get
            {
                return __DATE_INSERT;
            }
            
            set
            {
                __DATE_INSERT = value;
            }
        }
#endregion

#region DATE_UPDATE Property
    private Nullable<DateTime> __DATE_UPDATE;

        public Nullable<DateTime> DATE_UPDATE
        {
            get
            {
                return __DATE_UPDATE;
            }
            
            set
            {
                __DATE_UPDATE = value;
            }
        }
#endregion

#region TYPE Property
    private string __TYPE;

        public string TYPE
        {
            get
            {
                return __TYPE;
            }
            
            set
            {
                __TYPE = value;
            }
        }
#endregion

#region SUBTYPE Property
    private string __SUBTYPE;

        public string SUBTYPE
        {
            get
            {
                return __SUBTYPE;
            }
            
            set
            {
                __SUBTYPE = value;
            }
        }
#endregion

#region INVOICE_DOCUMENT Property
    private string __INVOICE_DOCUMENT;

        public string INVOICE_DOCUMENT
        {
            get
            {
                return __INVOICE_DOCUMENT;
            }
            
            set
            {
                __INVOICE_DOCUMENT = value;
            }
        }
#endregion

#region INVOICE_RETURN Property
    private string __INVOICE_RETURN;

        public string INVOICE_RETURN
        {
            get
            {
                return __INVOICE_RETURN;
            }
            
            set
            {
                __INVOICE_RETURN = value;
            }
        }
#endregion

#region SOLUTION Property
    private string __SOLUTION;

        public string SOLUTION
        {
            get
            {
                return __SOLUTION;
            }
            
            set
            {
                __SOLUTION = value;
            }
        }
#endregion

#region MOBILE_ID Property
    private string __MOBILE_ID;

        public string MOBILE_ID
        {
            get
            {
                return __MOBILE_ID;
            }
            
            set
            {
                __MOBILE_ID = value;
            }
        }
#endregion

#region STATUS Property
    private string __STATUS;

        public string STATUS
        {
            get
            {
                return __STATUS;
            }
            
            set
            {
                __STATUS = value;
            }
        }
#endregion

#region SUBJECT Property
    private string __SUBJECT;

        public string SUBJECT
        {
            get
            {
                return __SUBJECT;
            }
            
            set
            {
                __SUBJECT = value;
            }
        }
#endregion

        
        /// <summary>
        /// Public entry point that forwards to FromJSON; a null argument yields null rather than an
        /// empty incident.
        /// </summary>
        public static WELRANO_INCIDENT_IN_L __fromJSON(object _json)
        {
            return FromJSON(_json);
        }

        /// <summary>
        /// Takes object rather than JsonObject; a non-null value that is not a JsonObject makes the
        /// cast throw InvalidCastException.
        /// </summary>
        internal static WELRANO_INCIDENT_IN_L FromJSON(object _json)
        {
            if (_json == null)
            {
                return null;
            }
            
            WELRANO_INCIDENT_IN_L result = new WELRANO_INCIDENT_IN_L();
            
            // Filling happens after construction, so all sixteen fields end up with values read
            // from the JSON, overwriting whatever the constructor left.
            result._fromJSON((com.sybase.afx.json.JsonObject)_json);
            return result;
        }
        
        /// <summary>
        /// Assigns the backing fields directly, bypassing the property setters, with one key per
        /// field. The keys read here must stay in step with those written in _toJSON, or a round
        /// trip drops the field.
        /// </summary>
        internal void _fromJSON (com.sybase.afx.json.JsonObject _json) 
        {
            __INCIDENT_ID = _json.GetString("INCIDENT_ID");
            __PARTNER_ID = _json.GetString("PARTNER_ID");
            __CUSTOMER_ID = _json.GetString("CUSTOMER_ID");
            __SALES_ORGANIZATION_ID = _json.GetString("SALES_ORGANIZATION_ID");
            __SALES_OFFICE_ID = _json.GetString("SALES_OFFICE_ID");
            __SALES_TEAM_ID = _json.GetString("SALES_TEAM_ID");
            // Dates are read through GetNullableDate into Nullable<DateTime>, unlike the other
            // fields, which use GetString.
            __DATE_INSERT = _json.GetNullableDate("DATE_INSERT");
            __DATE_UPDATE = _json.GetNullableDate("DATE_UPDATE");
            __TYPE = _json.GetString("TYPE");
            __SUBTYPE = _json.GetString("SUBTYPE");
            __INVOICE_DOCUMENT = _json.GetString("INVOICE_DOCUMENT");
            __INVOICE_RETURN = _json.GetString("INVOICE_RETURN");
            __SOLUTION = _json.GetString("SOLUTION");
            __MOBILE_ID = _json.GetString("MOBILE_ID");
            __STATUS = _json.GetString("STATUS");
            __SUBJECT = _json.GetString("SUBJECT");
            
        }

        /// <summary>
        /// The single-argument form equals ToJSON(_object), which fills the defaults buildGraph
        /// false, big attributes true and user attributes true.
        /// </summary>
        public static com.sybase.afx.json.JsonObject __toJSON (CYVANIX.WELRANO_INCIDENT_IN_L _object) 
        {
            return ToJSON(_object);
        }

        /// <summary>
        /// Chooses between two internal paths. True gives ToJSON(_object), that is flags (false,
        /// true, true); false gives ToJSONWithoutBigAttribute, that is (false, false, true).
        /// </summary>
        public static com.sybase.afx.json.JsonObject __toJSON(CYVANIX.WELRANO_INCIDENT_IN_L _object, bool _includeBigAttribute)
        {
            if ( _includeBigAttribute)
            {
                return ToJSON(_object);
            }
            return ToJSONWithoutBigAttribute(_object);
        }

        /// <summary>
        /// Passes false for all three flags: no graph, no big attributes, no user attributes.
        /// </summary>
        internal static com.sybase.afx.json.JsonObject ToJSONWithoutUserAttributes (CYVANIX.WELRANO_INCIDENT_IN_L _object) 
        {
            return ToJSON(_object, false, false, false);
        }

        internal static com.sybase.afx.json.JsonObject ToJSONWithoutBigAttribute(CYVANIX.WELRANO_INCIDENT_IN_L _object)
        {
            return ToJSON(_object, false, false, true);
        }
        /// <summary>
        /// Each shorter ToJSON supplies its missing flags and calls the next overload, ending at
        /// the four-flag version below.
        /// </summary>
        internal static com.sybase.afx.json.JsonObject ToJSON (CYVANIX.WELRANO_INCIDENT_IN_L _object) 
        {
            return ToJSON(_object, false, true, true);
        }
        
        internal static com.sybase.afx.json.JsonObject ToJSON (CYVANIX.WELRANO_INCIDENT_IN_L _object, bool __buildGraph) 
        {
            return ToJSON(_object, __buildGraph, true, true);
        }

        internal static com.sybase.afx.json.JsonObject ToJSON (CYVANIX.WELRANO_INCIDENT_IN_L _object, bool __buildGraph, bool _includeBigAttribute) 
        {
            return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
        }

        /// <summary>
        /// Only this static overload checks for null. A null incident gives a null JsonObject; any
        /// other is converted by the instance method _toJSON with the flags passed on unchanged.
        /// </summary>
        internal static com.sybase.afx.json.JsonObject ToJSON (CYVANIX.WELRANO_INCIDENT_IN_L _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) 
        {
            if (_object == null) 
            {
                return null;
            }
            
            return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
        }
        
        /// <summary>
        /// The instance overloads mirror the static ones. _toJSON() means (false, true, true), and
        /// the three-flag version adds _isOldJson false before calling the final one.
        /// </summary>
        internal com.sybase.afx.json.JsonObject _toJSON() 
        {
            return _toJSON(false, true, true);
        }

        internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph)
        {
            return _toJSON(__buildGraph, true, true);

        }

        internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
        {
            return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
        }

        /// <summary>
        /// Builds a new JsonObject on each call, putting the sixteen fields in declaration order
        /// under keys spelled like the properties. String fields are passed to Put unchanged, even
        /// when null.
        /// </summary>
        internal com.sybase.afx.json.JsonObject _toJSON (bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson) 
        {
            com.sybase.afx.json.JsonObject __json = new com.sybase.afx.json.JsonObject();
            __json.Put("INCIDENT_ID", __INCIDENT_ID);
            __json.Put("PARTNER_ID", __PARTNER_ID);
            __json.Put("CUSTOMER_ID", __CUSTOMER_ID);
            __json.Put("SALES_ORGANIZATION_ID", __SALES_ORGANIZATION_ID);
            __json.Put("SALES_OFFICE_ID", __SALES_OFFICE_ID);
            __json.Put("SALES_TEAM_ID", __SALES_TEAM_ID);
            // Dates are converted to strings by DateUtil.ToString before being stored; _fromJSON
            // reads them back with GetNullableDate.
            __json.Put("DATE_INSERT", com.sybase.afx.util.DateUtil.ToString(__DATE_INSERT));
            __json.Put("DATE_UPDATE", com.sybase.afx.util.DateUtil.ToString(__DATE_UPDATE));
            __json.Put("TYPE", __TYPE);
            __json.Put("SUBTYPE", __SUBTYPE);
            __json.Put("INVOICE_DOCUMENT", __INVOICE_DOCUMENT);
            __json.Put("INVOICE_RETURN", __INVOICE_RETURN);
            __json.Put("SOLUTION", __SOLUTION);
            __json.Put("MOBILE_ID", __MOBILE_ID);
            __json.Put("STATUS", __STATUS);
            __json.Put("SUBJECT", __SUBJECT);
            return __json;
        }

        /// <summary>
        /// Public wrapper for FromJSONList; __toJSONList below likewise forwards to ToJSONList with
        /// its default flags.
        /// </summary>
        public static Sybase.Collections.GenericList<CYVANIX.WELRANO_INCIDENT_IN_L> __fromJSONList(object __array)
        {
            return FromJSONList(__array);
        }

        public static com.sybase.afx.json.JsonArray __toJSONList(Sybase.Collections.GenericList<CYVANIX.WELRANO_INCIDENT_IN_L> __array)
        {
            return ToJSONList(__array);
        }
       
        /// <summary>
        /// A null argument gives a null list, not an empty one. An argument of any type other than
        /// JsonArray makes the cast throw.
        /// </summary>
        internal static Sybase.Collections.GenericList<CYVANIX.WELRANO_INCIDENT_IN_L> FromJSONList(object __array)
        {
            com.sybase.afx.json.JsonArray jsonarray = (com.sybase.afx.json.JsonArray) __array;    
            Sybase.Collections.GenericList<CYVANIX.WELRANO_INCIDENT_IN_L> list;
            if (jsonarray == null)
            {
                list = null;
            }
            else
            {
                // Capacity is set from the array's count, so the list does not need to grow while
                // it is filled.
                list = new Sybase.Collections.GenericList<CYVANIX.WELRANO_INCIDENT_IN_L>(jsonarray.Count);
                foreach (Object obj in jsonarray)
                {
                  // Each element is cast to JsonObject and passed to FromJSON. A null element
                  // survives the cast, comes back as null and is added as a null entry, so on
                  // success the list has as many entries as the array.
                  list.Add(FromJSON((com.sybase.afx.json.JsonObject ) obj));
                }
            }
            return list;
        }

        /// <summary>
        /// The overloads fill defaults as (buildGraph false, big true) for ToJSONList and as
        /// (false, false) for ToJSONListWithoutBigAttribute.
        /// </summary>
        internal static com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<CYVANIX.WELRANO_INCIDENT_IN_L> _list)
        {
            return ToJSONList(_list, false);
        }

        internal static com.sybase.afx.json.JsonArray ToJSONListWithoutBigAttribute(Sybase.Collections.GenericList<CYVANIX.WELRANO_INCIDENT_IN_L> _list)
        {
            return ToJSONList(_list, false, false);
        }

        internal static com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<CYVANIX.WELRANO_INCIDENT_IN_L> _list, bool __buildGraph)
        {
            return ToJSONList(_list, __buildGraph, true);
        }

        /// <summary>
        /// A null list gives a null array. For example, ToJSONList(list) goes to ToJSONList(list,
        /// false, true), and each element then goes through ToJSON(val, false, true), which becomes
        /// ToJSON(val, false, true, true) and finally _toJSON(false, true, true, false).
        /// </summary>
        internal static com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<CYVANIX.WELRANO_INCIDENT_IN_L> _list, bool __buildGraph, bool __includeBig)
        {
            com.sybase.afx.json.JsonArray jsonarray;
            if (_list == null) 
            {
                jsonarray = null;
            }
            else 
            {
                // The array is created with the list's count as its starting size, matching the
                // number of entries about to be added.
                jsonarray = new com.sybase.afx.json.JsonArray(_list.Count);
                foreach (CYVANIX.WELRANO_INCIDENT_IN_L val in _list) 
                {
                    // Elements are converted in list order. A null element produces a null from
                    // ToJSON that is still added, keeping positions aligned with the list.
                    jsonarray.Add(ToJSON(val, __buildGraph,__includeBig));
                }
            }
            return jsonarray;
        }
    }
}
