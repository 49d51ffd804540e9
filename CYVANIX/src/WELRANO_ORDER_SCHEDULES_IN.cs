/*
 * Holds one order schedule line (strings, nullable dates and times, and a decimal quantity) and
 * converts it to and from the com.sybase.afx JsonObject form. FromJSON creates a new instance and
 * fills every field from same-named keys. All static ToJSON overloads and the public __toJSON
 * wrappers funnel into one instance _toJSON that writes every property back under the same keys,
 * formatting dates with DateUtil and times with TimeUtil. The list helpers apply that per-element
 * conversion between GenericList and JsonArray, and a null input gives null. Metadata comes from
 * one static object shared by all instances.
 */
using System;
using System.Text;
using Sybase.Reflection;
using System.Data;
using Sybase.Collections;


namespace CYVANIX{
    /// <summary>
    /// Implementing IClassWithMetaData lets code that holds only the interface reach the same
    /// metadata that the static GetMetaData and MetaData return.
    /// </summary>
    public class WELRANO_ORDER_SCHEDULES_IN: IClassWithMetaData {

        /// <summary>
        /// The instance accessor and both static accessors return the same static META_DATA
        /// reference, so every instance reports identical metadata.
        /// </summary>
        public ClassMetaData GetClassMetaData() { return META_DATA; }
        public static ClassMetaData GetMetaData() { return META_DATA; }
        
        public static ClassMetaData MetaData
        {
            get { return META_DATA; }
        }

    
        /// <summary>
        /// The constructor calls _init, which has an empty body, so a new instance starts with null
        /// strings, null dates and times, and REQ_QTY at zero.
        /// </summary>
        public WELRANO_ORDER_SCHEDULES_IN() {
            _init();
        }

        protected void _init() {

        }
    
        
        
        private string __ITM_NUMBER;
        public string ITM_NUMBER {
            get{ return this.__ITM_NUMBER; }
            set{ this.__ITM_NUMBER=value; }
        }
        
        
        private string __SCHED_LINE;
        public string SCHED_LINE {
            get{ return this.__SCHED_LINE; }
            set{ this.__SCHED_LINE=value; }
        }
        
        
        /// <summary>
        /// Null means the date was absent. It is read with GetNullableDate and written through
        /// DateUtil.ToString.
        /// </summary>
        private Nullable<System.DateTime> __REQ_DATE;
        public Nullable<System.DateTime> REQ_DATE {
            get{ return this.__REQ_DATE; }
            set{ this.__REQ_DATE=value; }
        }
        
        
        private string __DATE_TYPE;
        public string DATE_TYPE {
            get{ return this.__DATE_TYPE; }
            set{ this.__DATE_TYPE=value; }
        }
        
        
        /// <summary>
        /// This time is stored as a DateTime, separate from REQ_DATE. It is read with
        /// GetNullableTime and written through TimeUtil.ToString, not the date helpers.
        /// </summary>
        private Nullable<System.DateTime> __REQ_TIME;
        public Nullable<System.DateTime> REQ_TIME {
            get{ return this.__REQ_TIME; }
            set{ this.__REQ_TIME=value; }
        }
        
        
        /// <summary>
        /// REQ_QTY is a plain decimal rather than nullable, so a default instance holds zero and
        /// cannot signal an absent quantity the way the date fields can.
        /// </summary>
        private decimal __REQ_QTY;
        public decimal REQ_QTY {
            get{ return this.__REQ_QTY; }
            set{ this.__REQ_QTY=value; }
        }
        
        
        private string __REQ_DLV_BL;
        public string REQ_DLV_BL {
            get{ return this.__REQ_DLV_BL; }
            set{ this.__REQ_DLV_BL=value; }
        }
        
        
        private string __SCHED_TYPE;
        public string SCHED_TYPE {
            get{ return this.__SCHED_TYPE; }
            set{ this.__SCHED_TYPE=value; }
        }
        
        
        private Nullable<System.DateTime> __TP_DATE;
        public Nullable<System.DateTime> TP_DATE {
            get{ return this.__TP_DATE; }
            set{ this.__TP_DATE=value; }
        }
        
        
        private Nullable<System.DateTime> __MS_DATE;
        public Nullable<System.DateTime> MS_DATE {
            get{ return this.__MS_DATE; }
            set{ this.__MS_DATE=value; }
        }
        
        
        private Nullable<System.DateTime> __LOAD_DATE;
        public Nullable<System.DateTime> LOAD_DATE {
            get{ return this.__LOAD_DATE; }
            set{ this.__LOAD_DATE=value; }
        }
        
        
        private Nullable<System.DateTime> __GI_DATE;
        public Nullable<System.DateTime> GI_DATE {
            get{ return this.__GI_DATE; }
            set{ this.__GI_DATE=value; }
        }
        
        
        private Nullable<System.DateTime> __TP_TIME;
        public Nullable<System.DateTime> TP_TIME {
            get{ return this.__TP_TIME; }
            set{ this.__TP_TIME=value; }
        }
        
        
        private Nullable<System.DateTime> __MS_TIME;
        public Nullable<System.DateTime> MS_TIME {
            get{ return this.__MS_TIME; }
            set{ this.__MS_TIME=value; }
        }
        
        
        private Nullable<System.DateTime> __LOAD_TIME;
        public Nullable<System.DateTime> LOAD_TIME {
            get{ return this.__LOAD_TIME; }
            set{ this.__LOAD_TIME=value; }
        }
        
        
        private Nullable<System.DateTime> __GI_TIME;
        public Nullable<System.DateTime> GI_TIME {
            get{ return this.__GI_TIME; }
            set{ this.__GI_TIME=value; }
        }
        
        
        private string __REFOBJTYPE;
        public string REFOBJTYPE {
            get{ return this.__REFOBJTYPE; }
            set{ this.__REFOBJTYPE=value; }
        }
        
        
        private string __REFOBJKEY;
        public string REFOBJKEY {
            get{ return this.__REFOBJKEY; }
            set{ this.__REFOBJKEY=value; }
        }
        
        
        private string __REFLOGSYS;
        public string REFLOGSYS {
            get{ return this.__REFLOGSYS; }
            set{ this.__REFLOGSYS=value; }
        }
        
        
        private Nullable<System.DateTime> __DLV_DATE;
        public Nullable<System.DateTime> DLV_DATE {
            get{ return this.__DLV_DATE; }
            set{ this.__DLV_DATE=value; }
        }
        
        
        private Nullable<System.DateTime> __DLV_TIME;
        public Nullable<System.DateTime> DLV_TIME {
            get{ return this.__DLV_TIME; }
            set{ this.__DLV_TIME=value; }
        }
        
        
        private string __REL_TYPE;
        public string REL_TYPE {
            get{ return this.__REL_TYPE; }
            set{ this.__REL_TYPE=value; }
        }
        
        
        private string __PLAN_SCHED_TYPE;
        public string PLAN_SCHED_TYPE {
            get{ return this.__PLAN_SCHED_TYPE; }
            set{ this.__PLAN_SCHED_TYPE=value; }
        }
        
        /// <summary>
        /// This is created once when the type is initialized, and all the metadata accessors above
        /// return it.
        /// </summary>
        private static CYVANIX.intrnl.WELRANO_ORDER_SCHEDULES_INMetaData META_DATA= new CYVANIX.intrnl.WELRANO_ORDER_SCHEDULES_INMetaData();

	// from json
        // __ means special to community (meaning generated code and can change)
        public static WELRANO_ORDER_SCHEDULES_IN __fromJSON(object _json) {
	    // Public wrapper that only forwards to FromJSON, so it keeps the same null and cast
	    // behaviour.
	    return FromJSON(_json);
	}

        internal static WELRANO_ORDER_SCHEDULES_IN FromJSON(object _json) { 
	    // A null argument gives back null, not an empty instance.
	    if (_json==null) {
	    	return null;
	    }
	    WELRANO_ORDER_SCHEDULES_IN _object= new WELRANO_ORDER_SCHEDULES_IN();
	    // The argument must be a JsonObject: any other type throws InvalidCastException at this
	    // cast before any field is set.
	    _object._fromJSON((com.sybase.afx.json.JsonObject)_json);
	    return _object;
	}

        /// <summary>
        /// Overwrites every field with the value under its own key. Date fields use
        /// GetNullableDate, time fields GetNullableTime, REQ_QTY GetDecimal, and the rest
        /// GetString, so each key's reader must match the writer used in _toJSON for a round trip
        /// to hold.
        /// </summary>
        internal void _fromJSON(com.sybase.afx.json.JsonObject _json) { 
                    
            this.__ITM_NUMBER= _json.GetString("ITM_NUMBER");   
        
                    
            this.__SCHED_LINE= _json.GetString("SCHED_LINE");   
        
                    
            this.__REQ_DATE= _json.GetNullableDate("REQ_DATE");   
        
                    
            this.__DATE_TYPE= _json.GetString("DATE_TYPE");   
        
                    
            this.__REQ_TIME= _json.GetNullableTime("REQ_TIME");   
        
                    
            // REQ_QTY is the only field read as a non-nullable decimal, matching its declared
            // type.
            this.__REQ_QTY= _json.GetDecimal("REQ_QTY");   
        
                    
            this.__REQ_DLV_BL= _json.GetString("REQ_DLV_BL");   
        
                    
            this.__SCHED_TYPE= _json.GetString("SCHED_TYPE");   
        
                    
            this.__TP_DATE= _json.GetNullableDate("TP_DATE");   
        
                    
            this.__MS_DATE= _json.GetNullableDate("MS_DATE");   
        
                    
            this.__LOAD_DATE= _json.GetNullableDate("LOAD_DATE");   
        
                    
            this.__GI_DATE= _json.GetNullableDate("GI_DATE");   
        
                    
            this.__TP_TIME= _json.GetNullableTime("TP_TIME");   
        
                    
            this.__MS_TIME= _json.GetNullableTime("MS_TIME");   
        
                    
            this.__LOAD_TIME= _json.GetNullableTime("LOAD_TIME");   
        
                    
            this.__GI_TIME= _json.GetNullableTime("GI_TIME");   
        
                    
            this.__REFOBJTYPE= _json.GetString("REFOBJTYPE");   
        
                    
            this.__REFOBJKEY= _json.GetString("REFOBJKEY");   
        
                    
            this.__REFLOGSYS= _json.GetString("REFLOGSYS");   
        
                    
            this.__DLV_DATE= _json.GetNullableDate("DLV_DATE");   
        
                    
            this.__DLV_TIME= _json.GetNullableTime("DLV_TIME");   
        
                    
            this.__REL_TYPE= _json.GetString("REL_TYPE");   
        
                    
            this.__PLAN_SCHED_TYPE= _json.GetString("PLAN_SCHED_TYPE");   
        

        }

        // toJSON()
        // __ means special to community (meaning generated code and can change)
        public static com.sybase.afx.json.JsonObject __toJSON(WELRANO_ORDER_SCHEDULES_IN _object) {
            return ToJSON(_object);
        }
        
        // allow skipping big and user stuffs
        // __ means special to community (meaning generated code and can change)
        public static com.sybase.afx.json.JsonObject __toJSON(WELRANO_ORDER_SCHEDULES_IN _object, bool _includeBigAttribute) {
            // True takes the full ToJSON path with big and user attributes. False goes through
            // ToJSONWithoutBigAttribute, which still includes user attributes.
            if (_includeBigAttribute) {
                return ToJSON(_object);
            } else {
                return ToJSONWithoutBigAttribute(_object);
            }
        }
        /// <summary>
        /// Unlike ToJSONWithoutBigAttribute, this passes false for both big and user attributes;
        /// both also pass false for graph building.
        /// </summary>
        internal static com.sybase.afx.json.JsonObject ToJSONWithoutUserAttributes(WELRANO_ORDER_SCHEDULES_IN _object) {
            return ToJSON(_object, false, false, false);
        }
    	// skip the big
        internal static com.sybase.afx.json.JsonObject ToJSONWithoutBigAttribute(WELRANO_ORDER_SCHEDULES_IN _object) {
            return ToJSON(_object, false, false, true);
        }
        /// <summary>
        /// Default form: no graph, with big and user attributes. __toJSON with one argument and
        /// ToJSONList both end up here or in the overload below with these same defaults.
        /// </summary>
        internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_ORDER_SCHEDULES_IN _object) { 
            return ToJSON(_object, false, true, true);	
        }

        internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_ORDER_SCHEDULES_IN _object, bool __buildGraph) { 
            return ToJSON(_object, __buildGraph, true, true);	
        }

        internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_ORDER_SCHEDULES_IN _object, bool __buildGraph, bool _includeBigAttribute) { 
            return ToJSON(_object, __buildGraph, _includeBigAttribute, true);	
        }

        /// <summary>
        /// Every static overload ends here. A null object gives null; otherwise the flags are
        /// passed unchanged to the instance method.
        /// </summary>
        internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_ORDER_SCHEDULES_IN _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) { 
	    if (_object==null) {
	    	return null;
	    }
	    // For example, ToJSONWithoutBigAttribute(x) arrives here as (false, false, true) and calls
	    // x._toJSON(false, false, true).
	    return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
        }

        internal com.sybase.afx.json.JsonObject _toJSON() {
            return _toJSON(false, true, true);
        }

        internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph) {
            return _toJSON(__buildGraph, true, true);
        }

        /// <summary>
        /// Adds _isOldJson as false, so every shown path reaches the four-flag method with that
        /// value.
        /// </summary>
        internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
            return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
        }

        /// <summary>
        /// Builds a new JsonObject with one key per property, in declaration order. The shown body
        /// writes the same keys for any combination of the four flags.
        /// </summary>
        internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson) {
	    com.sybase.afx.json.JsonObject _json= new com.sybase.afx.json.JsonObject ();

            _json.Put("ITM_NUMBER", ITM_NUMBER);
            _json.Put("SCHED_LINE", SCHED_LINE);
            // Dates and times are stored as strings produced by DateUtil or TimeUtil. Strings and
            // the decimal are stored directly, so null strings are passed to Put as null.
            _json.Put("REQ_DATE", com.sybase.afx.util.DateUtil.ToString(REQ_DATE));
            _json.Put("DATE_TYPE", DATE_TYPE);
            _json.Put("REQ_TIME", com.sybase.afx.util.TimeUtil.ToString(REQ_TIME));
            // The decimal goes in unformatted, and GetDecimal reads it back on the FromJSON side.
            _json.Put("REQ_QTY", REQ_QTY);
            _json.Put("REQ_DLV_BL", REQ_DLV_BL);
            _json.Put("SCHED_TYPE", SCHED_TYPE);
            _json.Put("TP_DATE", com.sybase.afx.util.DateUtil.ToString(TP_DATE));
            _json.Put("MS_DATE", com.sybase.afx.util.DateUtil.ToString(MS_DATE));
            _json.Put("LOAD_DATE", com.sybase.afx.util.DateUtil.ToString(LOAD_DATE));
            _json.Put("GI_DATE", com.sybase.afx.util.DateUtil.ToString(GI_DATE));
            _json.Put("TP_TIME", com.sybase.afx.util.TimeUtil.ToString(TP_TIME));
            _json.Put("MS_TIME", com.sybase.afx.util.TimeUtil.ToString(MS_TIME));
            _json.Put("LOAD_TIME", com.sybase.afx.util.TimeUtil.ToString(LOAD_TIME));
            _json.Put("GI_TIME", com.sybase.afx.util.TimeUtil.ToString(GI_TIME));
            _json.Put("REFOBJTYPE", REFOBJTYPE);
            _json.Put("REFOBJKEY", REFOBJKEY);
            _json.Put("REFLOGSYS", REFLOGSYS);
            _json.Put("DLV_DATE", com.sybase.afx.util.DateUtil.ToString(DLV_DATE));
            _json.Put("DLV_TIME", com.sybase.afx.util.TimeUtil.ToString(DLV_TIME));
            _json.Put("REL_TYPE", REL_TYPE);
            // Last key written; the object is returned without further checks or wrapping.
            _json.Put("PLAN_SCHED_TYPE", PLAN_SCHED_TYPE);
	    return _json;
        }

        /* list */
        
        public static GenericList<WELRANO_ORDER_SCHEDULES_IN> __fromJSONList(object __array) {
            // Public wrapper over FromJSONList with identical behaviour.
            return FromJSONList(__array);
        }

        public static com.sybase.afx.json.JsonArray __toJSONList(GenericList<WELRANO_ORDER_SCHEDULES_IN> __array) {
            // Public wrapper over ToJSONList, which uses no graph and includes big and user
            // attributes.
            return ToJSONList(__array);
        }

        internal static GenericList<WELRANO_ORDER_SCHEDULES_IN> FromJSONList(object __array) {
            // The cast comes before the null check, and casting null succeeds, so a null argument
            // reaches the check below. A value of any other type throws InvalidCastException here.
            com.sybase.afx.json.JsonArray _jarray= (com.sybase.afx.json.JsonArray)__array;
            if (_jarray == null)
                return null;
            // The list is created with room for the array's element count before filling.
            GenericList<WELRANO_ORDER_SCHEDULES_IN> _list = new GenericList<WELRANO_ORDER_SCHEDULES_IN>(_jarray.Count);
    	    foreach(object _element in _jarray) {
                // Each element is cast to JsonObject and converted. A null element becomes a null
                // entry, so an array of one object and one null gives a list of two items, the
                // second null.
                _list.Add(FromJSON((com.sybase.afx.json.JsonObject)_element));
            }       
    	    return _list;
        }

        internal static com.sybase.afx.json.JsonArray ToJSONList(GenericList<WELRANO_ORDER_SCHEDULES_IN> _list) {
            // Passes on to the three-argument overload with graph false and big true; ToJSON then
            // adds user true.
            return ToJSONList(_list, false);
        }

        internal static com.sybase.afx.json.JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_ORDER_SCHEDULES_IN> _list) {
            // Only the big flag differs from ToJSONList: each element is converted as
            // ToJSON(element, false, false), which still includes user attributes.
            return ToJSONList(_list, false, false);
        }

        internal static com.sybase.afx.json.JsonArray ToJSONList(GenericList<WELRANO_ORDER_SCHEDULES_IN> _list, bool __buildGraph) {
            return ToJSONList(_list, __buildGraph, true);
        }

        /// <summary>
        /// Shared worker for all list conversions. A null list gives null, not an empty array.
        /// </summary>
        internal static com.sybase.afx.json.JsonArray ToJSONList(GenericList<WELRANO_ORDER_SCHEDULES_IN> _list, bool __buildGraph, bool __includeBig) {
            if (_list == null) {
                return null;
            }
            // The array is sized to the list count and keeps the list's order.
            com.sybase.afx.json.JsonArray _array= new com.sybase.afx.json.JsonArray(_list.Count);
    	    foreach(WELRANO_ORDER_SCHEDULES_IN _element in _list) {
                // Each element goes through the three-flag ToJSON, so a null entry in the list
                // becomes a null entry in the array.
                _array.Add(ToJSON(_element, __buildGraph, __includeBig));
            }
            return _array;
        }
    }
}
