using System;
using System.Text;
using com.sybase.afx.json;
using com.sybase.afx.util;
using Sybase.Collections;
using Sybase.Reflection;

namespace CYVANIX
{
    /// <summary>
    /// Partner record of an order with address and contact strings; every field is a nullable
    /// string copied straight to and from JSON under its own name.
    /// </summary>
    public class WELRANO_ORDER_PARTNERS : IClassWithMetaData
    {
        #region Properties

        private string __PARTN_ROLE;
        private string __PARTN_NUMB;
        private string __ITM_NUMBER;
        private string __TITLE;
        private string __NAME;
        private string __NAME_2;
        private string __NAME_3;
        private string __NAME_4;
        private string __STREET;
        private string __COUNTRY;
        private string __COUNTR_ISO;
        private string __POSTL_CODE;
        private string __POBX_PCD;
        private string __POBX_CTY;
        private string __CITY;
        private string __DISTRICT;
        private string __REGION;
        private string __PO_BOX;
        private string __TELEPHONE;
        private string __TELEPHONE2;
        private string __TELEBOX;
        private string __FAX_NUMBER;
        private string __TELETEX_NO;
        private string __TELEX_NO;
        private string __LANGU;
        private string __LANGU_ISO;
        private string __UNLOAD_PT;
        private string __TRANSPZONE;
        private string __TAXJURCODE;
        private string __ADDRESS;
        private string __PRIV_ADDR;
        private string __ADDR_TYPE;
        private string __ADDR_ORIG;
        private string __ADDR_LINK;
        private string __REFOBJTYPE;
        private string __REFOBJKEY;
        private string __REFLOGSYS;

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
        /// One shared metadata instance serves every WELRANO_ORDER_PARTNERS object and is returned by
        /// all three metadata accessors.
        /// </summary>
        static CYVANIX.intrnl.WELRANO_ORDER_PARTNERSMetaData META_DATA = new CYVANIX.intrnl.WELRANO_ORDER_PARTNERSMetaData();

        public WELRANO_ORDER_PARTNERS()
        {
            // The _init hook is empty, so all 37 fields start null.
            _init();
        }
        protected void _init()
        {
        }
        /// <summary>
        /// This is the getter/setter for property <code>PARTN_ROLE</code>.
        /// </summary>
        /// <returns>Returns the value of property PARTN_ROLE.</returns>
        public string PARTN_ROLE
        {
            get
            {
                return __PARTN_ROLE;
            }
            set
            {
                __PARTN_ROLE = value;
            }
        }
        /// <summary>
        /// This is the getter/setter for property <code>PARTN_NUMB</code>.
        /// </summary>
        /// <returns>Returns the value of property PARTN_NUMB.</returns>
        public string PARTN_NUMB
        {
            get
            {
                return __PARTN_NUMB;
            }
            set
            {
                __PARTN_NUMB = value;
            }
        }
        /// <summary>
        /// This is the getter/setter for property <code>ITM_NUMBER</code>.
        /// </summary>
        /// <returns>Returns the value of property ITM_NUMBER.</returns>
        public string ITM_NUMBER
        {
            get
            {
                return __ITM_NUMBER;
            }
            set
            {
                __ITM_NUMBER = value;
            }
        }
        /// <summary>
        /// This is the getter/setter for property <code>TITLE</code>.
        /// </summary>
        /// <returns>Returns the value of property TITLE.</returns>
        public string TITLE
        {
            get
            {
                return __TITLE;
            }
            set
            {
                __TITLE = value;
            }
        }
        /// <summary>
        /// This is the getter/setter for property <code>NAME</code>.
        /// </summary>
        /// <returns>Returns the value of property NAME.</returns>
        public string NAME
        {
            get
            {
                return __NAME;
            }
            set
            {
                __NAME = value;
            }
        }
        /// <summary>
        /// This is the getter/setter for property <code>NAME_2</code>.
        /// </summary>
        /// <returns>Returns the value of property NAME_2.</returns>
        public string NAME_2
        {
            get
            {
                return __NAME_2;
            }
            set
            {
                __NAME_2 = value;
            }
        }
        /// <summary>
        /// This is the getter/setter for property <code>NAME_3</code>.
        /// </summary>
        /// <returns>Returns the value of property NAME_3.</returns>
        public string NAME_3
        {
            get
            {
                return __NAME_3;
            }
            set
            {
                __NAME_3 = value;
            }
        }
        /// <summary>
        /// This is the getter/setter for property <code>NAME_4</code>.
        /// </summary>
        /// <returns>Returns the value of property NAME_4.</returns>
        public string NAME_4
        {
            get
            {
                return __NAME_4;
            }
            set
            {
                __NAME_4 = value;
            }
        }
        /// <summary>
        /// This is the getter/setter for property <code>STREET</code>.
        /// </summary>
        /// <returns>Returns the value of property STREET.</returns>
        public string STREET
        {
            get
            {
                return __STREET;
            }
            set
            {
                __STREET = value;
            }
        }
        /// <summary>
        /// This is the getter/setter for property <code>COUNTRY</code>.
        /// </summary>
        /// <returns>Returns the value of property COUNTRY.</returns>
        public string COUNTRY
        {
            get
            {
                return __COUNTRY;
            }
            set
            {
                __COUNTRY = value;
            }
        }
        /// <summary>
        /// This is the getter/setter for property <code>COUNTR_ISO</code>.
        /// </summary>
        /// <returns>Returns the value of property COUNTR_ISO.</returns>
        public string COUNTR_ISO
        {
            get
            {
                return __COUNTR_ISO;
            }
            set
            {
                __COUNTR_ISO = value;
            }
        }
        /// <summary>
        /// This is the getter/setter for property <code>POSTL_CODE</code>.
        /// </summary>
        /// <returns>Returns the value of property POSTL_CODE.</returns>
        public string POSTL_CODE
        {
            get
            {
                return __POSTL_CODE;
            }
            set
            {
                __POSTL_CODE = value;
            }
        }
        /// <summary>
        /// This is the getter/setter for property <code>POBX_PCD</code>.
        /// </summary>
        /// <returns>Returns the value of property POBX_PCD.</returns>
        public string POBX_PCD
        {
            get
            {
                return __POBX_PCD;
            }
            set
            {
                __POBX_PCD = value;
            }
        }
        /// <summary>
        /// This is the getter/setter for property <code>POBX_CTY</code>.
        /// </summary>
        /// <returns>Returns the value of property POBX_CTY.</returns>
        public string POBX_CTY
        {
            get
            {
                return __POBX_CTY;
            }
            set
            {
                __POBX_CTY = value;
            }
        }
        /// <summary>
        /// This is the getter/setter for property <code>CITY</code>.
        /// </summary>
        /// <returns>Returns the value of property CITY.</returns>
        public string CITY
        {
            get
            {
                return __CITY;
            }
            set
            {
                __CITY = value;
            }
        }
        /// <summary>
        /// This is the getter/setter for property <code>DISTRICT</code>.
        /// </summary>
        /// <returns>Returns the value of property DISTRICT.</returns>
        public string DISTRICT
        {
            get
            {
                return __DISTRICT;
            }
            set
            {
                __DISTRICT = value;
            }
        }
        /// <summary>
        /// This is the getter/setter for property <code>REGION</code>.
        /// </summary>
        /// <returns>Returns the value of property REGION.</returns>
        public string REGION
        {
            get
            {
                return __REGION;
            }
            set
            {
                __REGION = value;
            }
        }
        /// <summary>
        /// This is the getter/setter for property <code>PO_BOX</code>.
        /// </summary>
        /// <returns>Returns the value of property PO_BOX.</returns>
        public string PO_BOX
        {
            get
            {
                return __PO_BOX;
            }
            set
            {
                __PO_BOX = value;
            }
        }
        /// <summary>
        /// This is the getter/setter for property <code>TELEPHONE</code>.
        /// </summary>
        /// <returns>Returns the value of property TELEPHONE.</returns>
        public string TELEPHONE
        {
            get
            {
                return __TELEPHONE;
            }
            set
            {
                __TELEPHONE = value;
            }
        }
        /// <summary>
        /// This is the getter/setter for property <code>TELEPHONE2</code>.
        /// </summary>
        /// <returns>Returns the value of property TELEPHONE2.</returns>
        public string TELEPHONE2
        {
            get
            {
                return __TELEPHONE2;
            }
            set
            {
                __TELEPHONE2 = value;
            }
        }
        /// <summary>
        /// This is the getter/setter for property <code>TELEBOX</code>.
        /// </summary>
        /// <returns>Returns the value of property TELEBOX.</returns>
        public string TELEBOX
        {
            get
            {
                return __TELEBOX;
            }
            set
            {
                __TELEBOX = value;
            }
        }
        /// <summary>
        /// This is the getter/setter for property <code>FAX_NUMBER</code>.
        /// </summary>
        /// <returns>Returns the value of property FAX_NUMBER.</returns>
        public string FAX_NUMBER
        {
            get
            {
                return __FAX_NUMBER;
            }
            set
            {
                __FAX_NUMBER = value;
            }
        }
        /// <summary>
        /// This is the getter/setter for property <code>TELETEX_NO</code>.
        /// </summary>
        /// <returns>Returns the value of property TELETEX_NO.</returns>
        public string TELETEX_NO
        {
            get
            {
                return __TELETEX_NO;
            }
            set
            {
                __TELETEX_NO = value;
            }
        }
        /// <summary>
        /// This is the getter/setter for property <code>TELEX_NO</code>.
        /// </summary>
        /// <returns>Returns the value of property TELEX_NO.</returns>
        public string TELEX_NO
        {
            get
            {
                return __TELEX_NO;
            }
            set
            {
                __TELEX_NO = value;
            }
        }
        /// <summary>
        /// This is the getter/setter for property <code>LANGU</code>.
        /// </summary>
        /// <returns>Returns the value of property LANGU.</returns>
        public string LANGU
        {
            get
            {
                return __LANGU;
            }
            set
            {
                __LANGU = value;
            }
        }
        /// <summary>
        /// This is the getter/setter for property <code>LANGU_ISO</code>.
        /// </summary>
        /// <returns>Returns the value of property LANGU_ISO.</returns>
        public string LANGU_ISO
        {
            get
            {
                return __LANGU_ISO;
            }
            set
            {
                __LANGU_ISO = value;
            }
        }
        /// <summary>
        /// This is the getter/setter for property <code>UNLOAD_PT</code>.
        /// </summary>
        /// <returns>Returns the value of property UNLOAD_PT.</returns>
        public string UNLOAD_PT
        {
            get
            {
                return __UNLOAD_PT;
            }
            set
            {
                __UNLOAD_PT = value;
            }
        }
        /// <summary>
        /// This is the getter/setter for property <code>TRANSPZONE</code>.
        /// </summary>
        /// <returns>Returns the value of property TRANSPZONE.</returns>
        public string TRANSPZONE
        {
            get
            {
                return __TRANSPZONE;
            }
            set
            {
                __TRANSPZONE = value;
            }
        }
        /// <summary>
        /// This is the getter/setter for property <code>TAXJURCODE</code>.
        /// </summary>
        /// <returns>Returns the value of property TAXJURCODE.</returns>
        public string TAXJURCODE
        {
            get
            {
                return __TAXJURCODE;
            }
            set
            {
                __TAXJURCODE = value;
            }
        }
        /// <summary>
        /// This is the getter/setter for property <code>ADDRESS</code>.
        /// </summary>
        /// <returns>Returns the value of property ADDRESS.</returns>
        public string ADDRESS
        {
            get
            {
                return __ADDRESS;
            }
            set
            {
                __ADDRESS = value;
            }
        }
        /// <summary>
        /// This is the getter/setter for property <code>PRIV_ADDR</code>.
        /// </summary>
        /// <returns>Returns the value of property PRIV_ADDR.</returns>
        public string PRIV_ADDR
        {
            get
            {
                return __PRIV_ADDR;
            }
            set
            {
                __PRIV_ADDR = value;
            }
        }
        /// <summary>
        /// This is the getter/setter for property <code>ADDR_TYPE</code>.
        /// </summary>
        /// <returns>Returns the value of property ADDR_TYPE.</returns>
        public string ADDR_TYPE
        {
            get
            {
                return __ADDR_TYPE;
            }
            set
            {
                __ADDR_TYPE = value;
            }
        }
        /// <summary>
        /// This is the getter/setter for property <code>ADDR_ORIG</code>.
        /// </summary>
        /// <returns>Returns the value of property ADDR_ORIG.</returns>
        public string ADDR_ORIG
        {
            get
            {
                return __ADDR_ORIG;
            }
            set
            {
                __ADDR_ORIG = value;
            }
        }
        /// <summary>
        /// This is the getter/setter for property <code>ADDR_LINK</code>.
        /// </summary>
        /// <returns>Returns the value of property ADDR_LINK.</returns>
        public string ADDR_LINK
        {
            get
            {
                return __ADDR_LINK;
            }
            set
            {
                __ADDR_LINK = value;
            }
        }
        /// <summary>
        /// This is the getter/setter for property <code>REFOBJTYPE</code>.
        /// </summary>
        /// <returns>Returns the value of property REFOBJTYPE.</returns>
        public string REFOBJTYPE
        {
            get
            {
                return __REFOBJTYPE;
            }
            set
            {
                __REFOBJTYPE = value;
            }
        }
        /// <summary>
        /// This is the getter/setter for property <code>REFOBJKEY</code>.
        /// </summary>
        /// <returns>Returns the value of property REFOBJKEY.</returns>
        public string REFOBJKEY
        {
            get
            {
                return __REFOBJKEY;
            }
            set
            {
                __REFOBJKEY = value;
            }
        }
        /// <summary>
        /// This is the getter/setter for property <code>REFLOGSYS</code>.
        /// </summary>
        /// <returns>Returns the value of property REFLOGSYS.</returns>
        public string REFLOGSYS
        {
            get
            {
                return __REFLOGSYS;
            }
            set
            {
                __REFLOGSYS = value;
            }
        }
        /// <summary>
        /// Creates an instance of WELRANO_ORDER_PARTNERS from a JsonObject.
        /// 
        /// <param name="_json">The JsonObject.</param>
        /// <returns>An instance of WELRANO_ORDER_PARTNERS.</returns>
        /// </summary>
        public static WELRANO_ORDER_PARTNERS __fromJSON(object _json)
        {
            return FromJSON(_json);
        }

        internal static WELRANO_ORDER_PARTNERS FromJSON(object _json) {
            // A null input gives a null partner, so list entries may be null.
            if(_json == null) {
                return null;
            }
            WELRANO_ORDER_PARTNERS _object = new WELRANO_ORDER_PARTNERS();
            // A non-null input that is not a JsonObject makes this cast throw.
            _object._fromJSON((JsonObject)_json);
            return _object;
        }

        /// <summary>
        /// Every key here must match the key written in _toJSON for the same field; renaming one
        /// side alone drops that value on a round trip.
        /// </summary>
        internal void _fromJSON(JsonObject _json) {

            // Fields are assigned in declaration order from same-named keys, with no defaults and
            // no checks.
            __PARTN_ROLE = ((System.String)_json.GetString("PARTN_ROLE"));

            __PARTN_NUMB = ((System.String)_json.GetString("PARTN_NUMB"));

            __ITM_NUMBER = ((System.String)_json.GetString("ITM_NUMBER"));

            __TITLE = ((System.String)_json.GetString("TITLE"));

            __NAME = ((System.String)_json.GetString("NAME"));

            __NAME_2 = ((System.String)_json.GetString("NAME_2"));

            __NAME_3 = ((System.String)_json.GetString("NAME_3"));

            __NAME_4 = ((System.String)_json.GetString("NAME_4"));

            __STREET = ((System.String)_json.GetString("STREET"));

            __COUNTRY = ((System.String)_json.GetString("COUNTRY"));

            __COUNTR_ISO = ((System.String)_json.GetString("COUNTR_ISO"));

            __POSTL_CODE = ((System.String)_json.GetString("POSTL_CODE"));

            __POBX_PCD = ((System.String)_json.GetString("POBX_PCD"));

            __POBX_CTY = ((System.String)_json.GetString("POBX_CTY"));

            __CITY = ((System.String)_json.GetString("CITY"));

            __DISTRICT = ((System.String)_json.GetString("DISTRICT"));

            __REGION = ((System.String)_json.GetString("REGION"));

            __PO_BOX = ((System.String)_json.GetString("PO_BOX"));

            __TELEPHONE = ((System.String)_json.GetString("TELEPHONE"));

            __TELEPHONE2 = ((System.String)_json.GetString("TELEPHONE2"));

            __TELEBOX = ((System.String)_json.GetString("TELEBOX"));

            __FAX_NUMBER = ((System.String)_json.GetString("FAX_NUMBER"));

            __TELETEX_NO = ((System.String)_json.GetString("TELETEX_NO"));

            __TELEX_NO = ((System.String)_json.GetString("TELEX_NO"));

            __LANGU = ((System.String)_json.GetString("LANGU"));

            __LANGU_ISO = ((System.String)_json.GetString("LANGU_ISO"));

            __UNLOAD_PT = ((System.String)_json.GetString("UNLOAD_PT"));

            __TRANSPZONE = ((System.String)_json.GetString("TRANSPZONE"));

            __TAXJURCODE = ((System.String)_json.GetString("TAXJURCODE"));

            __ADDRESS = ((System.String)_json.GetString("ADDRESS"));

            __PRIV_ADDR = ((System.String)_json.GetString("PRIV_ADDR"));

            __ADDR_TYPE = ((System.String)_json.GetString("ADDR_TYPE"));

            __ADDR_ORIG = ((System.String)_json.GetString("ADDR_ORIG"));

            __ADDR_LINK = ((System.String)_json.GetString("ADDR_LINK"));

            __REFOBJTYPE = ((System.String)_json.GetString("REFOBJTYPE"));

            __REFOBJKEY = ((System.String)_json.GetString("REFOBJKEY"));

            __REFLOGSYS = ((System.String)_json.GetString("REFLOGSYS"));
        }
        /// <summary>
        /// Converts an instance of WELRANO_ORDER_PARTNERS to a JsonObject.
        /// 
        /// <param name="_object">An instance of WELRANO_ORDER_PARTNERS.</param>
        /// <returns>A JsonObject.</returns>
        /// </summary>
        public static JsonObject __toJSON(WELRANO_ORDER_PARTNERS _object)
        {
            return ToJSON(_object);
        }

        public static JsonObject __toJSON(WELRANO_ORDER_PARTNERS _object, bool _includeBigAttribute)
        {
            // True gives the full conversion; false drops big attributes but keeps user
            // attributes.
            if(_includeBigAttribute) return ToJSON(_object);
            return ToJSONWithoutBigAttribute(_object);
        }

        internal static JsonObject ToJSONWithoutUserAttributes(WELRANO_ORDER_PARTNERS _object) {
            // Both attribute groups are turned off, but _toJSON below still writes every field.
            return ToJSON(_object, false, false, false);
        }

        internal static JsonObject ToJSONWithoutBigAttribute(WELRANO_ORDER_PARTNERS _object) {
            return ToJSON(_object, false, false, true);
        }

        internal static JsonObject ToJSON(WELRANO_ORDER_PARTNERS _object) {
            return ToJSON(_object, false, true, true);
        }

        internal static JsonObject ToJSON(WELRANO_ORDER_PARTNERS _object, bool __buildGraph) {
            return ToJSON(_object, __buildGraph, true, true);
        }

        internal static JsonObject ToJSON(WELRANO_ORDER_PARTNERS _object, bool __buildGraph, bool _includeBigAttribute) {
            return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
        }

        /// <summary>
        /// A null partner gives null JSON rather than an empty object.
        /// </summary>
        internal static JsonObject ToJSON(WELRANO_ORDER_PARTNERS _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
            if(_object == null) {
                return null;
            }
            // The flags are passed on, but the four-argument _toJSON writes the same keys whatever
            // they are.
            return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
        }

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
        /// All 37 fields are always written, whatever the flags; _isOldJson is ignored here.
        /// </summary>
        internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson) {
            JsonObject _json = new JsonObject();

            // Null values are written under their key rather than left out.
            _json.Put("PARTN_ROLE", (object)PARTN_ROLE);

            _json.Put("PARTN_NUMB", (object)PARTN_NUMB);

            _json.Put("ITM_NUMBER", (object)ITM_NUMBER);

            _json.Put("TITLE", (object)TITLE);

            _json.Put("NAME", (object)NAME);

            _json.Put("NAME_2", (object)NAME_2);

            _json.Put("NAME_3", (object)NAME_3);

            _json.Put("NAME_4", (object)NAME_4);

            _json.Put("STREET", (object)STREET);

            _json.Put("COUNTRY", (object)COUNTRY);

            _json.Put("COUNTR_ISO", (object)COUNTR_ISO);

            _json.Put("POSTL_CODE", (object)POSTL_CODE);

            _json.Put("POBX_PCD", (object)POBX_PCD);

            _json.Put("POBX_CTY", (object)POBX_CTY);

            _json.Put("CITY", (object)CITY);

            _json.Put("DISTRICT", (object)DISTRICT);

            _json.Put("REGION", (object)REGION);

            _json.Put("PO_BOX", (object)PO_BOX);

            _json.Put("TELEPHONE", (object)TELEPHONE);

            _json.Put("TELEPHONE2", (object)TELEPHONE2);

            _json.Put("TELEBOX", (object)TELEBOX);

            _json.Put("FAX_NUMBER", (object)FAX_NUMBER);

            _json.Put("TELETEX_NO", (object)TELETEX_NO);

            _json.Put("TELEX_NO", (object)TELEX_NO);

            _json.Put("LANGU", (object)LANGU);

            _json.Put("LANGU_ISO", (object)LANGU_ISO);

            _json.Put("UNLOAD_PT", (object)UNLOAD_PT);

            _json.Put("TRANSPZONE", (object)TRANSPZONE);

            _json.Put("TAXJURCODE", (object)TAXJURCODE);

            _json.Put("ADDRESS", (object)ADDRESS);

            _json.Put("PRIV_ADDR", (object)PRIV_ADDR);

            _json.Put("ADDR_TYPE", (object)ADDR_TYPE);

            _json.Put("ADDR_ORIG", (object)ADDR_ORIG);

            _json.Put("ADDR_LINK", (object)ADDR_LINK);

            _json.Put("REFOBJTYPE", (object)REFOBJTYPE);

            _json.Put("REFOBJKEY", (object)REFOBJKEY);

            _json.Put("REFLOGSYS", (object)REFLOGSYS);

            // A new object is built on each call, so editing it does not change this partner.
            return _json;
        }
        /// <summary>
        /// Creates a GenericList&lt;WELRANO_ORDER_PARTNERS&gt; from a JsonArray.
        /// 
        /// <param name="__array">The JsonArray.</param>
        /// <returns>A GenericList&lt;WELRANO_ORDER_PARTNERS&gt;.</returns>
        /// </summary>
        public static GenericList<WELRANO_ORDER_PARTNERS> __fromJSONList(object __array)
        {
            return FromJSONList(__array);
        }
        /// <summary>
        /// Converts the given GenericList&lt;WELRANO_ORDER_PARTNERS&gt; to a JsonArray.
        /// 
        /// <param name="__array">The GenericList&lt;WELRANO_ORDER_PARTNERS&gt;.</param>
        /// <returns>The threated as a JsonArray.</returns>
        /// </summary>
        public static JsonArray __toJSONList(GenericList<WELRANO_ORDER_PARTNERS> __array)
        {
            return ToJSONList(__array);
        }

        internal static GenericList<WELRANO_ORDER_PARTNERS> FromJSONList(object __array) {
            // A null array gives a null list; any element that is not a JsonObject makes the
            // foreach cast throw.
            JsonArray arr = (JsonArray)__array;
            GenericList<WELRANO_ORDER_PARTNERS> l;
            if(arr == null) {
                l = null;
            } else {
                // The list is sized to the array count and keeps the array order.
                l = new GenericList<WELRANO_ORDER_PARTNERS>(arr.Count);
                foreach(JsonObject obj in arr) {
                    l.Add(FromJSON(obj));
                }
            }
            return l;
        }

        internal static JsonArray ToJSONList(GenericList<WELRANO_ORDER_PARTNERS> _list) {
            // The defaults are no graph and big attributes included.
            return ToJSONList(_list, false);
        }

        internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_ORDER_PARTNERS> _list) {
            return ToJSONList(_list, false, false);
        }

        internal static JsonArray ToJSONList(GenericList<WELRANO_ORDER_PARTNERS> _list, bool __buildGraph) {
            return ToJSONList(_list, __buildGraph, true);
        }

        /// <summary>
        /// The same flags apply to every element; a null list returns null, and null elements stay
        /// null.
        /// </summary>
        internal static JsonArray ToJSONList(GenericList<WELRANO_ORDER_PARTNERS> _list, bool __buildGraph, bool __includeBig) {
            JsonArray arr;
            if(_list == null) {
                arr = null;
            } else {
                arr = new JsonArray(_list.Count);
                foreach(WELRANO_ORDER_PARTNERS o in _list) {
                    arr.Add(ToJSON(o, __buildGraph, __includeBig));
                }
            }
            return arr;
        }
    }
}
