using System;

using Sybase.Collections;
using Sybase.Reflection;
using Sybase.Persistence;

using CYVANIX.intrnl;


#pragma warning disable 1591

namespace CYVANIX
{

    /// <summary>
    /// Plain data holder with one string property for each partner field. It also gives the
    /// metadata for the class and static helpers that change single records and lists to and from
    /// JSON.
    /// </summary>
    public class S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_PARTNERS : IClassWithMetaData
    {
    
        private static CYVANIX.intrnl.S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_PARTNERSMetaData META_DATA = new CYVANIX.intrnl.S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_PARTNERSMetaData();
    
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
            get { return META_DATA; }
        }
            
        /// <summary>
        /// _init is empty, so a new instance starts with every property set to null.
        /// </summary>
        public S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_PARTNERS() 

        {
            _init();
        }

        protected void _init()
        {
    
        }
        

        #region Property FieldAccessors

    
        private System.String         __PARTN_ROLE;
        ///<summary>The metadata of the returned value can be found at {@link #META_DATA.PARTN_ROLE}.</summary>
        public System.String PARTN_ROLE
        {
            get { return __PARTN_ROLE; }
            set { __PARTN_ROLE = value; }
        }
        
    
        private System.String         __PARTN_NUMB;
        ///<summary>The metadata of the returned value can be found at {@link #META_DATA.PARTN_NUMB}.</summary>
        public System.String PARTN_NUMB
        {
            get { return __PARTN_NUMB; }
            set { __PARTN_NUMB = value; }
        }
        
    
        private System.String         __ITM_NUMBER;
        ///<summary>The metadata of the returned value can be found at {@link #META_DATA.ITM_NUMBER}.</summary>
        public System.String ITM_NUMBER
        {
            get { return __ITM_NUMBER; }
            set { __ITM_NUMBER = value; }
        }
        
    
        private System.String         __TITLE;
        ///<summary>The metadata of the returned value can be found at {@link #META_DATA.TITLE}.</summary>
        public System.String TITLE
        {
            get { return __TITLE; }
            set { __TITLE = value; }
        }
        
    
        private System.String         __NAME;
        ///<summary>The metadata of the returned value can be found at {@link #META_DATA.NAME}.</summary>
        public System.String NAME
        {
            get { return __NAME; }
            set { __NAME = value; }
        }
        
    
        private System.String         __NAME_2;
        ///<summary>The metadata of the returned value can be found at {@link #META_DATA.NAME_2}.</summary>
        public System.String NAME_2
        {
            get { return __NAME_2; }
            set { __NAME_2 = value; }
        }
        
    
        private System.String         __NAME_3;
        ///<summary>The metadata of the returned value can be found at {@link #META_DATA.NAME_3}.</summary>
        public System.String NAME_3
        {
            get { return __NAME_3; }
            set { __NAME_3 = value; }
        }
        
    
        private System.String         __NAME_4;
        ///<summary>The metadata of the returned value can be found at {@link #META_DATA.NAME_4}.</summary>
        public System.String NAME_4
        {
            get { return __NAME_4; }
            set { __NAME_4 = value; }
        }
        
    
        private System.String         __STREET;
        ///<summary>The metadata of the returned value can be found at {@link #META_DATA.STREET}.</summary>
        public System.String STREET
        {
            get { return __STREET; }
            set { __STREET = value; }
        }
        
    
        private System.String         __COUNTRY;
        ///<summary>The metadata of the returned value can be found at {@link #META_DATA.COUNTRY}.</summary>
        public System.String COUNTRY
        {
            get { return __COUNTRY; }
            set { __COUNTRY = value; }
        }
        
    
        private System.String         __COUNTR_ISO;
        ///<summary>The metadata of the returned value can be found at {@link #META_DATA.COUNTR_ISO}.</summary>
        public System.String COUNTR_ISO
        {
            get { return __COUNTR_ISO; }
            set { __COUNTR_ISO = value; }
        }
        
    
        private System.String         __POSTL_CODE;
        ///<summary>The metadata of the returned value can be found at {@link #META_DATA.POSTL_CODE}.</summary>
        public System.String POSTL_CODE
        {
            get { return __POSTL_CODE; }
            set { __POSTL_CODE = value; }
        }
        
    
        private System.String         __POBX_PCD;
        ///<summary>The metadata of the returned value can be found at {@link #META_DATA.POBX_PCD}.</summary>
        public System.String POBX_PCD
        {
            get { return __POBX_PCD; }
            set { __POBX_PCD = value; }
        }
        
    
        private System.String         __POBX_CTY;
        ///<summary>The metadata of the returned value can be found at {@link #META_DATA.POBX_CTY}.</summary>
        public System.String POBX_CTY
        {
            get { return __POBX_CTY; }
            set { __POBX_CTY = value; }
        }
        
    
        private System.String         __CITY;
        ///<summary>The metadata of the returned value can be found at {@link #META_DATA.CITY}.</summary>
        public System.String CITY
        {
            get { return __CITY; }
            set { __CITY = value; }
        }
        
    
        private System.String         __DISTRICT;
        ///<summary>The metadata of the returned value can be found at {@link #META_DATA.DISTRICT}.</summary>
        public System.String DISTRICT
        {
            get { return __DISTRICT; }
            set { __DISTRICT = value; }
        }
        
    
        private System.String         __REGION;
        ///<summary>The metadata of the returned value can be found at {@link #META_DATA.REGION}.</summary>
        public System.String REGION
        {
            get { return __REGION; }
            set { __REGION = value; }
        }
        
    
        private System.String         __PO_BOX;
        ///<summary>The metadata of the returned value can be found at {@link #META_DATA.PO_BOX}.</summary>
        public System.String PO_BOX
        {
            get { return __PO_BOX; }
            set { __PO_BOX = value; }
        }
        
    
        private System.String         __TELEPHONE;
        ///<summary>The metadata of the returned value can be found at {@link #META_DATA.TELEPHONE}.</summary>
        public System.String TELEPHONE
        {
            get { return __TELEPHONE; }
            set { __TELEPHONE = value; }
        }
        
    
        private System.String         __TELEPHONE2;
        ///<summary>The metadata of the returned value can be found at {@link #META_DATA.TELEPHONE2}.</summary>
        public System.String TELEPHONE2
        {
            get { return __TELEPHONE2; }
            set { __TELEPHONE2 = value; }
        }
        
    
        private System.String         __TELEBOX;
        ///<summary>The metadata of the returned value can be found at {@link #META_DATA.TELEBOX}.</summary>
        public System.String TELEBOX
        {
            get { return __TELEBOX; }
            set { __TELEBOX = value; }
        }
        
    
        private System.String         __FAX_NUMBER;
        ///<summary>The metadata of the returned value can be found at {@link #META_DATA.FAX_NUMBER}.</summary>
        public System.String FAX_NUMBER
        {
            get { return __FAX_NUMBER; }
            set { __FAX_NUMBER = value; }
        }
        
    
        private System.String         __TELETEX_NO;
        ///<summary>The metadata of the returned value can be found at {@link #META_DATA.TELETEX_NO}.</summary>
        public System.String TELETEX_NO
        {
            get { return __TELETEX_NO; }
            set { __TELETEX_NO = value; }
        }
        
    
        private System.String         __TELEX_NO;
        ///<summary>The metadata of the returned value can be found at {@link #META_DATA.TELEX_NO}.</summary>
        public System.String TELEX_NO
        {
            get { return __TELEX_NO; }
            set { __TELEX_NO = value; }
        }
        
    
        private System.String         __LANGU;
        ///<summary>The metadata of the returned value can be found at {@link #META_DATA.LANGU}.</summary>
        public System.String LANGU
        {
            get { return __LANGU; }
            set { __LANGU = value; }
        }
        
    
        private System.String         __LANGU_ISO;
        ///<summary>The metadata of the returned value can be found at {@link #META_DATA.LANGU_ISO}.</summary>
        public System.String LANGU_ISO
        {
            get { return __LANGU_ISO; }
            set { __LANGU_ISO = value; }
        }
        
    
        private System.String         __UNLOAD_PT;
        ///<summary>The metadata of the returned value can be found at {@link #META_DATA.UNLOAD_PT}.</summary>
        public System.String UNLOAD_PT
        {
            get { return __UNLOAD_PT; }
            set { __UNLOAD_PT = value; }
        }
        
    
        private System.String         __TRANSPZONE;
        ///<summary>The metadata of the returned value can be found at {@link #META_DATA.TRANSPZONE}.</summary>
        public System.String TRANSPZONE
        {
            get { return __TRANSPZONE; }
            set { __TRANSPZONE = value; }
        }
        
    
        private System.String         __TAXJURCODE;
        ///<summary>The metadata of the returned value can be found at {@link #META_DATA.TAXJURCODE}.</summary>
        public System.String TAXJURCODE
        {
            get { return __TAXJURCODE; }
            set { __TAXJURCODE = value; }
        }
        
    
        private System.String         __ADDRESS;
        ///<summary>The metadata of the returned value can be found at {@link #META_DATA.ADDRESS}.</summary>
        public System.String ADDRESS
        {
            get { return __ADDRESS; }
            set { __ADDRESS = value; }
        }
        
    
        private System.String         __PRIV_ADDR;
        ///<summary>The metadata of the returned value can be found at {@link #META_DATA.PRIV_ADDR}.</summary>
        public System.String PRIV_ADDR
        {
            get { return __PRIV_ADDR; }
            set { __PRIV_ADDR = value; }
        }
        
    
        private System.String         __ADDR_TYPE;
        ///<summary>The metadata of the returned value can be found at {@link #META_DATA.ADDR_TYPE}.</summary>
        public System.String ADDR_TYPE
        {
            get { return __ADDR_TYPE; }
            set { __ADDR_TYPE = value; }
        }
        
    
        private System.String         __ADDR_ORIG;
        ///<summary>The metadata of the returned value can be found at {@link #META_DATA.ADDR_ORIG}.</summary>
        public System.String ADDR_ORIG
        {
            get { return __ADDR_ORIG; }
            set { __ADDR_ORIG = value; }
        }
        
    
        private System.String         __ADDR_LINK;
        ///<summary>The metadata of the returned value can be found at {@link #META_DATA.ADDR_LINK}.</summary>
        public System.String ADDR_LINK
        {
            get { return __ADDR_LINK; }
            set { __ADDR_LINK = value; }
        }
        
    
        private System.String         __REFOBJTYPE;
        ///<summary>The metadata of the returned value can be found at {@link #META_DATA.REFOBJTYPE}.</summary>
        public System.String REFOBJTYPE
        {
            get { return __REFOBJTYPE; }
            set { __REFOBJTYPE = value; }
        }
        
    
        private System.String         __REFOBJKEY;
        ///<summary>The metadata of the returned value can be found at {@link #META_DATA.REFOBJKEY}.</summary>
        public System.String REFOBJKEY
        {
            get { return __REFOBJKEY; }
            set { __REFOBJKEY = value; }
        }
        
    
        private System.String         __REFLOGSYS;
        ///<summary>The metadata of the returned value can be found at {@link #META_DATA.REFLOGSYS}.</summary>
        public System.String REFLOGSYS
        {
            get { return __REFLOGSYS; }
            set { __REFLOGSYS = value; }
        }
        
        #endregion
        

    
        /// <summary>
        /// Public entry that forwards to FromJSON and keeps the same null rule.
        /// </summary>
        public static S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_PARTNERS __fromJSON(Object _json)
        {
            return FromJSON(_json);
        }

        /// <summary>
        /// Null input gives a null record rather than an empty one, so callers must check for null
        /// before reading properties.
        /// </summary>
        internal static S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_PARTNERS FromJSON(Object _json)
        {
            if( _json == null )
                return null;
               
            S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_PARTNERS _item = new S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_PARTNERS();
            // The cast throws InvalidCastException when the input is not null but also not a
            // JsonObject; only null is let through, and it gives null.
            _item._fromJSON( (com.sybase.afx.json.JsonObject)_json );
            return _item;
        }
    
        internal void _fromJSON( com.sybase.afx.json.JsonObject _json)
        {
            // Each field is taken straight from GetString without checking it, so whatever that
            // call gives for a missing key is stored as it comes.
            __PARTN_ROLE = (System.String)_json.GetString("PARTN_ROLE");
            __PARTN_NUMB = (System.String)_json.GetString("PARTN_NUMB");
            __ITM_NUMBER = (System.String)_json.GetString("ITM_NUMBER");
            __TITLE = (System.String)_json.GetString("TITLE");
            __NAME = (System.String)_json.GetString("NAME");
            __NAME_2 = (System.String)_json.GetString("NAME_2");
            __NAME_3 = (System.String)_json.GetString("NAME_3");
            __NAME_4 = (System.String)_json.GetString("NAME_4");
            __STREET = (System.String)_json.GetString("STREET");
            __COUNTRY = (System.String)_json.GetString("COUNTRY");
            __COUNTR_ISO = (System.String)_json.GetString("COUNTR_ISO");
            __POSTL_CODE = (System.String)_json.GetString("POSTL_CODE");
            __POBX_PCD = (System.String)_json.GetString("POBX_PCD");
            __POBX_CTY = (System.String)_json.GetString("POBX_CTY");
            __CITY = (System.String)_json.GetString("CITY");
            __DISTRICT = (System.String)_json.GetString("DISTRICT");
            __REGION = (System.String)_json.GetString("REGION");
            __PO_BOX = (System.String)_json.GetString("PO_BOX");
            __TELEPHONE = (System.String)_json.GetString("TELEPHONE");
            __TELEPHONE2 = (System.String)_json.GetString("TELEPHONE2");
            __TELEBOX = (System.String)_json.GetString("TELEBOX");
            __FAX_NUMBER = (System.String)_json.GetString("FAX_NUMBER");
            __TELETEX_NO = (System.String)_json.GetString("TELETEX_NO");
            __TELEX_NO = (System.String)_json.GetString("TELEX_NO");
            __LANGU = (System.String)_json.GetString("LANGU");
            __LANGU_ISO = (System.String)_json.GetString("LANGU_ISO");
            __UNLOAD_PT = (System.String)_json.GetString("UNLOAD_PT");
            __TRANSPZONE = (System.String)_json.GetString("TRANSPZONE");
            __TAXJURCODE = (System.String)_json.GetString("TAXJURCODE");
            __ADDRESS = (System.String)_json.GetString("ADDRESS");
            __PRIV_ADDR = (System.String)_json.GetString("PRIV_ADDR");
            __ADDR_TYPE = (System.String)_json.GetString("ADDR_TYPE");
            __ADDR_ORIG = (System.String)_json.GetString("ADDR_ORIG");
            __ADDR_LINK = (System.String)_json.GetString("ADDR_LINK");
            __REFOBJTYPE = (System.String)_json.GetString("REFOBJTYPE");
            __REFOBJKEY = (System.String)_json.GetString("REFOBJKEY");
            __REFLOGSYS = (System.String)_json.GetString("REFLOGSYS");
        }
        
                
        public static com.sybase.afx.json.JsonObject __toJSON(S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_PARTNERS _object)
        {
            return ToJSON(_object);
        }

        public static com.sybase.afx.json.JsonObject __toJSON(S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_PARTNERS _object, Boolean _includeBigAttribute)
        {
            // Only the literal value true takes the full path; false sends the record through
            // ToJSONWithoutBigAttribute, which also passes includeUserAttributes as true, so user
            // attributes are kept either way.
            if (_includeBigAttribute == true)
                return ToJSON(_object);
            return ToJSONWithoutBigAttribute(_object);
        }
    
         
        /// <summary>
        /// Turns off both big and user attributes, but the record output is the same as with the
        /// defaults, because _toJSON does not look at either flag.
        /// </summary>
        internal static com.sybase.afx.json.JsonObject ToJSONWithoutUserAttributes(S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_PARTNERS _object)
        {
            return ToJSON(_object, false, false, false); 
        }
        

        

        internal static com.sybase.afx.json.JsonObject ToJSONWithoutBigAttribute(S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_PARTNERS _object)
        {
            return ToJSON(_object, false, false, true); 
        }
        

    
        /// <summary>
        /// The defaults are no graph, big attributes included and user attributes included. The
        /// four-argument ToJSON is the single place that checks for a null record.
        /// </summary>
        internal static com.sybase.afx.json.JsonObject ToJSON(S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_PARTNERS _object)
        {
            return ToJSON(_object, false, true, true);
        }    
    
        
        internal static com.sybase.afx.json.JsonObject ToJSON(S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_PARTNERS _object, Boolean __buildGraph)
        {
            return ToJSON(_object, __buildGraph, true, true);
        }    
        
         
        internal static com.sybase.afx.json.JsonObject ToJSON(S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_PARTNERS _object, Boolean __buildGraph, Boolean _includeBigAttribute)
        {
            return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
        }
        
    
        /// <summary>
        /// A null record gives null, and this holds for every overload above, since each of them
        /// ends up here.
        /// </summary>
        internal static com.sybase.afx.json.JsonObject ToJSON( S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_PARTNERS _object, Boolean __buildGraph, Boolean _includeBigAttribute, Boolean _includeUserAttributes)
        {
            if( _object == null )
                return null;
    
            return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
        }

    
        internal com.sybase.afx.json.JsonObject _toJSON()
        {
            return _toJSON(false, true, true);
        }
    
        internal com.sybase.afx.json.JsonObject _toJSON(Boolean __buildGraph)
        {
            return _toJSON(__buildGraph, true, true);
        }

        /// <summary>
        /// isOldJson is always passed as false from here; it goes to the worker, which does not use
        /// it.
        /// </summary>
        internal com.sybase.afx.json.JsonObject _toJSON(Boolean __buildGraph, Boolean _includeBigAttribute, Boolean _includeUserAttributes)
        {
            return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
        }

        /// <summary>
        /// None of the four flags changes the output here; every call writes all thirty-seven
        /// string fields under the same names _fromJSON reads, so a record read from JSON and
        /// written back keeps the same key set.
        /// </summary>
        internal com.sybase.afx.json.JsonObject _toJSON(Boolean __buildGraph, Boolean _includeBigAttribute, Boolean _includeUserAttributes, Boolean _isOldJson)
            
        {
            // Each call builds a new JsonObject, so changing the result does not touch this
            // record, and two calls give two separate objects.
            com.sybase.afx.json.JsonObject returnValue = new com.sybase.afx.json.JsonObject();
     
            // The keys must match the ones read in _fromJSON character for character, since
            // renaming one side only would make that field drop out on a round trip. Null
            // properties are passed to Put as they stand.
            returnValue.Put("PARTN_ROLE", PARTN_ROLE);
            returnValue.Put("PARTN_NUMB", PARTN_NUMB);
            returnValue.Put("ITM_NUMBER", ITM_NUMBER);
            returnValue.Put("TITLE", TITLE);
            returnValue.Put("NAME", NAME);
            returnValue.Put("NAME_2", NAME_2);
            returnValue.Put("NAME_3", NAME_3);
            returnValue.Put("NAME_4", NAME_4);
            returnValue.Put("STREET", STREET);
            returnValue.Put("COUNTRY", COUNTRY);
            returnValue.Put("COUNTR_ISO", COUNTR_ISO);
            returnValue.Put("POSTL_CODE", POSTL_CODE);
            returnValue.Put("POBX_PCD", POBX_PCD);
            returnValue.Put("POBX_CTY", POBX_CTY);
            returnValue.Put("CITY", CITY);
            returnValue.Put("DISTRICT", DISTRICT);
            returnValue.Put("REGION", REGION);
            returnValue.Put("PO_BOX", PO_BOX);
            returnValue.Put("TELEPHONE", TELEPHONE);
            returnValue.Put("TELEPHONE2", TELEPHONE2);
            returnValue.Put("TELEBOX", TELEBOX);
            returnValue.Put("FAX_NUMBER", FAX_NUMBER);
            returnValue.Put("TELETEX_NO", TELETEX_NO);
            returnValue.Put("TELEX_NO", TELEX_NO);
            returnValue.Put("LANGU", LANGU);
            returnValue.Put("LANGU_ISO", LANGU_ISO);
            returnValue.Put("UNLOAD_PT", UNLOAD_PT);
            returnValue.Put("TRANSPZONE", TRANSPZONE);
            returnValue.Put("TAXJURCODE", TAXJURCODE);
            returnValue.Put("ADDRESS", ADDRESS);
            returnValue.Put("PRIV_ADDR", PRIV_ADDR);
            returnValue.Put("ADDR_TYPE", ADDR_TYPE);
            returnValue.Put("ADDR_ORIG", ADDR_ORIG);
            returnValue.Put("ADDR_LINK", ADDR_LINK);
            returnValue.Put("REFOBJTYPE", REFOBJTYPE);
            returnValue.Put("REFOBJKEY", REFOBJKEY);
            returnValue.Put("REFLOGSYS", REFLOGSYS);

            return returnValue;
        }
        

    
        public static GenericList<S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_PARTNERS> __fromJSONList(Object __array)
        {
            return FromJSONList(__array);
        }
                
        /// <summary>
        /// Public entry for list output; it forwards to ToJSONList and keeps its null rules.
        /// </summary>
        public static com.sybase.afx.json.JsonArray __toJSONList(GenericList<S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_PARTNERS> __array)
        {
            return ToJSONList(__array);
        }
                              

        /// <summary>
        /// A null array gives a null list, not an empty one, while an empty array gives an empty
        /// list, so callers can tell the two cases apart. The capacity is set from the array count
        /// so the list does not have to grow while it fills.
        /// </summary>
        internal static GenericList<S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_PARTNERS> FromJSONList(Object __array)
        {            
            com.sybase.afx.json.JsonArray _list = (com.sybase.afx.json.JsonArray)__array;
            GenericList<S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_PARTNERS> _toReturn = 
                (_list == null) ? null : new GenericList<S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_PARTNERS>(_list.Count);
            
            if (_list != null)
            {
                foreach (Object _item in _list)
                {
                    // Each element is cast to JsonObject, so any other element type throws and
                    // stops the whole list. A null element is passed on to FromJSON and ends up in
                    // the list as a null entry, which keeps positions lined up with the input
                    // array.
                    _toReturn.Add(FromJSON( (com.sybase.afx.json.JsonObject)_item));
                }
            }
            return _toReturn;
        }
        
    
        internal static com.sybase.afx.json.JsonArray ToJSONList(GenericList<S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_PARTNERS> _list)
        {
            return ToJSONList(_list, false);
        }
         
        /// <summary>
        /// Passes buildGraph as false and includeBig as false. Serialising a record gives the same
        /// fields either way, so the output matches that of ToJSONList.
        /// </summary>
        internal static com.sybase.afx.json.JsonArray ToJSONListWithoutBigAttribute(GenericList<S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_PARTNERS> _list)
        {
            return ToJSONList(_list, false, false);
        }
        
    
        internal static com.sybase.afx.json.JsonArray ToJSONList(GenericList<S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_PARTNERS> _list, Boolean __buildGraph)
        {
            return ToJSONList(_list, __buildGraph, true);
        }
        
         
        /// <summary>
        /// The output array has one entry per input item and keeps their order. A null item gives a
        /// null entry, because ToJSON passes null straight through.
        /// </summary>
        internal static com.sybase.afx.json.JsonArray ToJSONList(GenericList<S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_PARTNERS> _list, Boolean __buildGraph, Boolean __includeBig)
        {
            // As in FromJSONList, a null list gives null and an empty list gives an empty array.
            com.sybase.afx.json.JsonArray returnValue =
                (_list == null) ? null : new com.sybase.afx.json.JsonArray(_list.Count);
                
            if (_list != null)
            {
                foreach (S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_PARTNERS _item in _list)
                {
                    returnValue.Add(ToJSON(_item, __buildGraph, __includeBig));
                }
            }
            
            return returnValue;
        }
        
    }
}
#pragma warning restore 1591
