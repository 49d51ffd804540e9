/*
 * Holds one record of 23 string values and converts it to and from Sybase JSON objects and arrays.
 * Nothing is parsed, so dates, times and quantities stay as the text they were given. Reading goes
 * through FromJSON, which creates a new instance, and then _fromJSON, which fills every field from
 * the key of the same name. Writing goes through a chain of ToJSON overloads that fill in default
 * flags and end in _toJSON, which puts every property under its name. The list helpers apply the
 * same conversions element by element, and all metadata accessors return one static instance.
 */
namespace CYVANIX {

    using Sybase.Reflection;

    /// <summary>
    /// Implements IClassWithMetaData so callers can reach the shared META_DATA descriptor through
    /// an instance as well as statically.
    /// </summary>
    public class WELRANO_ORDER_SCHEDULES_INX : IClassWithMetaData {
        /// <summary>
        /// Backing fields, one per property; each starts null because the constructor assigns none,
        /// and _fromJSON overwrites all of them.
        /// </summary>
        private string __ITM_NUMBER;
        private string __SCHED_LINE;
        private string __UPDATEFLAG;
        private string __REQ_DATE;
        private string __DATE_TYPE;
        private string __REQ_TIME;
        private string __REQ_QTY;
        private string __REQ_DLV_BL;
        private string __SCHED_TYPE;
        private string __TP_DATE;
        private string __MS_DATE;
        private string __LOAD_DATE;
        private string __GI_DATE;
        private string __TP_TIME;
        private string __MS_TIME;
        private string __LOAD_TIME;
        private string __GI_TIME;
        private string __REFOBJTYPE;
        private string __REFOBJKEY;
        private string __DLV_DATE;
        private string __DLV_TIME;
        private string __REL_TYPE;
        private string __PLAN_SCHED_TYPE;

        #region Getters and Setters
        /// <summary>
        /// Instance route to the metadata required by IClassWithMetaData; it returns the same
        /// static object as GetMetaData and MetaData, so all three compare equal by reference.
        /// </summary>
        public ClassMetaData GetClassMetaData()
        {
            return META_DATA;
        }

        public static ClassMetaData GetMetaData()
        {
            return META_DATA;
        }

        /// <summary>
        /// Property form of the same shared metadata, for callers that read it without a method
        /// call.
        /// </summary>
        public static ClassMetaData MetaData
        {
            get
            {
                return META_DATA;
            }
        }
        #endregion
        /// <summary>
        /// Runs _init, whose body is empty, so a new instance has all 23 fields null until
        /// properties are set or _fromJSON runs.
        /// </summary>
        public WELRANO_ORDER_SCHEDULES_INX() {
            _init();
        }

        protected void _init() {
        }
        /// <summary>
        /// Every property here is a plain pass-through with no validation, trimming or parsing, so
        /// date, time and quantity values keep exactly the text that the caller or _fromJSON
        /// supplied, and null is stored as null.
        /// </summary>
        public string ITM_NUMBER {
            get {
                return this.__ITM_NUMBER;
            }
            set {
                this.__ITM_NUMBER = value;
            }
        }
        public string SCHED_LINE {
            get {
                return this.__SCHED_LINE;
            }
            set {
                this.__SCHED_LINE = value;
            }
        }
        public string UPDATEFLAG {
            get {
                return this.__UPDATEFLAG;
            }
            set {
                this.__UPDATEFLAG = value;
            }
        }
        public string REQ_DATE {
            get {
                return this.__REQ_DATE;
            }
            set {
                this.__REQ_DATE = value;
            }
        }
        public string DATE_TYPE {
            get {
                return this.__DATE_TYPE;
            }
            set {
                this.__DATE_TYPE = value;
            }
        }
        public string REQ_TIME {
            get {
                return this.__REQ_TIME;
            }
            set {
                this.__REQ_TIME = value;
            }
        }
        public string REQ_QTY {
            get {
                return this.__REQ_QTY;
            }
            set {
                this.__REQ_QTY = value;
            }
        }
        public string REQ_DLV_BL {
            get {
                return this.__REQ_DLV_BL;
            }
            set {
                this.__REQ_DLV_BL = value;
            }
        }
        public string SCHED_TYPE {
            get {
                return this.__SCHED_TYPE;
            }
            set {
                this.__SCHED_TYPE = value;
            }
        }
        public string TP_DATE {
            get {
                return this.__TP_DATE;
            }
            set {
                this.__TP_DATE = value;
            }
        }
        public string MS_DATE {
            get {
                return this.__MS_DATE;
            }
            set {
                this.__MS_DATE = value;
            }
        }
        public string LOAD_DATE {
            get {
                return this.__LOAD_DATE;
            }
            set {
                this.__LOAD_DATE = value;
            }
        }
        public string GI_DATE {
            get {
                return this.__GI_DATE;
            }
            set {
                this.__GI_DATE = value;
            }
        }
        public string TP_TIME {
            get {
                return this.__TP_TIME;
            }
            set {
                this.__TP_TIME = value;
            }
        }
        public string MS_TIME {
            get {
                return this.__MS_TIME;
            }
            set {
                this.__MS_TIME = value;
            }
        }
        public string LOAD_TIME {
            get {
                return this.__LOAD_TIME;
            }
            set {
                this.__LOAD_TIME = value;
            }
        }
        public string GI_TIME {
            get {
                return this.__GI_TIME;
            }
            set {
                this.__GI_TIME = value;
            }
        }
        public string REFOBJTYPE {
            get {
                return this.__REFOBJTYPE;
            }
            set {
                this.__REFOBJTYPE = value;
            }
        }
        public string REFOBJKEY {
            get {
                return this.__REFOBJKEY;
            }
            set {
                this.__REFOBJKEY = value;
            }
        }
        public string DLV_DATE {
            get {
                return this.__DLV_DATE;
            }
            set {
                this.__DLV_DATE = value;
            }
        }
        public string DLV_TIME {
            get {
                return this.__DLV_TIME;
            }
            set {
                this.__DLV_TIME = value;
            }
        }
        public string REL_TYPE {
            get {
                return this.__REL_TYPE;
            }
            set {
                this.__REL_TYPE = value;
            }
        }
        public string PLAN_SCHED_TYPE {
            get {
                return this.__PLAN_SCHED_TYPE;
            }
            set {
                this.__PLAN_SCHED_TYPE = value;
            }
        }
        /// <summary>
        /// Public entry point that only forwards to the internal FromJSON, so both share the null
        /// rule and the cast below.
        /// </summary>
        public static WELRANO_ORDER_SCHEDULES_INX __fromJSON(object _json) {
            return FromJSON(_json);
        }

        /// <summary>
        /// Returns null for a null argument instead of an empty instance; any other value is cast
        /// to JsonObject, which throws InvalidCastException when it is some other type, for example
        /// a JsonArray passed by mistake.
        /// </summary>
        internal static WELRANO_ORDER_SCHEDULES_INX FromJSON(object _json) {
            if (_json == null) {
                return null;
            }
            WELRANO_ORDER_SCHEDULES_INX __instance = new WELRANO_ORDER_SCHEDULES_INX();
            __instance._fromJSON((com.sybase.afx.json.JsonObject)_json);
            return __instance;
        }

        /// <summary>
        /// Overwrites every field from the key of the same name; these key strings must stay
        /// identical to the ones written in _toJSON, or a round trip through _toJSON and _fromJSON
        /// will not carry that value across.
        /// </summary>
        internal void _fromJSON(com.sybase.afx.json.JsonObject _json) {
            __ITM_NUMBER = ((string)(_json.GetString("ITM_NUMBER")));
            __SCHED_LINE = ((string)(_json.GetString("SCHED_LINE")));
            __UPDATEFLAG = ((string)(_json.GetString("UPDATEFLAG")));
            __REQ_DATE = ((string)(_json.GetString("REQ_DATE")));
            __DATE_TYPE = ((string)(_json.GetString("DATE_TYPE")));
            __REQ_TIME = ((string)(_json.GetString("REQ_TIME")));
            __REQ_QTY = ((string)(_json.GetString("REQ_QTY")));
            __REQ_DLV_BL = ((string)(_json.GetString("REQ_DLV_BL")));
            __SCHED_TYPE = ((string)(_json.GetString("SCHED_TYPE")));
            __TP_DATE = ((string)(_json.GetString("TP_DATE")));
            __MS_DATE = ((string)(_json.GetString("MS_DATE")));
            __LOAD_DATE = ((string)(_json.GetString("LOAD_DATE")));
            __GI_DATE = ((string)(_json.GetString("GI_DATE")));
            __TP_TIME = ((string)(_json.GetString("TP_TIME")));
            __MS_TIME = ((string)(_json.GetString("MS_TIME")));
            __LOAD_TIME = ((string)(_json.GetString("LOAD_TIME")));
            __GI_TIME = ((string)(_json.GetString("GI_TIME")));
            __REFOBJTYPE = ((string)(_json.GetString("REFOBJTYPE")));
            __REFOBJKEY = ((string)(_json.GetString("REFOBJKEY")));
            __DLV_DATE = ((string)(_json.GetString("DLV_DATE")));
            __DLV_TIME = ((string)(_json.GetString("DLV_TIME")));
            __REL_TYPE = ((string)(_json.GetString("REL_TYPE")));
            __PLAN_SCHED_TYPE = ((string)(_json.GetString("PLAN_SCHED_TYPE")));
        }

        public static com.sybase.afx.json.JsonObject __toJSON(WELRANO_ORDER_SCHEDULES_INX _object) {
            return ToJSON(_object);
        }

        /// <summary>
        /// Chooses by the flag: true gives ToJSON(obj), that is flags (false, true, true), and
        /// false gives ToJSONWithoutBigAttribute, that is flags (false, false, true).
        /// </summary>
        public static com.sybase.afx.json.JsonObject __toJSON(WELRANO_ORDER_SCHEDULES_INX _object, bool _includeBigAttribute) {
            if (_includeBigAttribute) {
                return ToJSON(_object);
            }
            return ToJSONWithoutBigAttribute(_object);
        }

        /// <summary>
        /// Sets all three flags to false: no graph, no big attributes and no user attributes.
        /// </summary>
        internal static com.sybase.afx.json.JsonObject ToJSONWithoutUserAttributes(WELRANO_ORDER_SCHEDULES_INX _object) {
            return ToJSON(_object, false, false, false);
        }

        internal static com.sybase.afx.json.JsonObject ToJSONWithoutBigAttribute(WELRANO_ORDER_SCHEDULES_INX _object) {
            return ToJSON(_object, false, false, true);
        }

        /// <summary>
        /// Default flags for the single-argument form are __buildGraph false, _includeBigAttribute
        /// true and _includeUserAttributes true; the shorter overloads below fill any missing flag
        /// with true in the same way.
        /// </summary>
        internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_ORDER_SCHEDULES_INX _object) {
            return ToJSON(_object, false, true, true);
        }

        internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_ORDER_SCHEDULES_INX _object, bool __buildGraph) {
            return ToJSON(_object, __buildGraph, true, true);
        }

        internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_ORDER_SCHEDULES_INX _object, bool __buildGraph, bool _includeBigAttribute) {
            return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
        }

        /// <summary>
        /// Casting to object makes the null test a plain reference comparison that no == operator
        /// defined for the type can change; a null object gives null rather than an empty
        /// JsonObject.
        /// </summary>
        internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_ORDER_SCHEDULES_INX _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
            if (((object)_object) == null) {
                return null;
            }
            return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
        }

        /// <summary>
        /// Instance defaults match the static ToJSON: no graph, with big and user attributes
        /// included.
        /// </summary>
        internal com.sybase.afx.json.JsonObject _toJSON() {
            return this._toJSON(false, true, true);
        }

        internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph) {
            return this._toJSON(__buildGraph, true, true);
        }

        /// <summary>
        /// Adds the fourth flag, _isOldJson, which this path always passes as false.
        /// </summary>
        internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
            return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
        }

        /// <summary>
        /// Builds a new JsonObject on each call and puts every property under its own name, in
        /// field order. It reads through the getters rather than the backing fields and passes null
        /// values to Put as they are. The key strings must match the ones read in _fromJSON.
        /// </summary>
        internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson) {
            com.sybase.afx.json.JsonObject __json = new com.sybase.afx.json.JsonObject();

            __json.Put("ITM_NUMBER", ITM_NUMBER);

            __json.Put("SCHED_LINE", SCHED_LINE);

            __json.Put("UPDATEFLAG", UPDATEFLAG);

            __json.Put("REQ_DATE", REQ_DATE);

            __json.Put("DATE_TYPE", DATE_TYPE);

            __json.Put("REQ_TIME", REQ_TIME);

            __json.Put("REQ_QTY", REQ_QTY);

            __json.Put("REQ_DLV_BL", REQ_DLV_BL);

            __json.Put("SCHED_TYPE", SCHED_TYPE);

            __json.Put("TP_DATE", TP_DATE);

            __json.Put("MS_DATE", MS_DATE);

            __json.Put("LOAD_DATE", LOAD_DATE);

            __json.Put("GI_DATE", GI_DATE);

            __json.Put("TP_TIME", TP_TIME);

            __json.Put("MS_TIME", MS_TIME);

            __json.Put("LOAD_TIME", LOAD_TIME);

            __json.Put("GI_TIME", GI_TIME);

            __json.Put("REFOBJTYPE", REFOBJTYPE);

            __json.Put("REFOBJKEY", REFOBJKEY);

            __json.Put("DLV_DATE", DLV_DATE);

            __json.Put("DLV_TIME", DLV_TIME);

            __json.Put("REL_TYPE", REL_TYPE);

            __json.Put("PLAN_SCHED_TYPE", PLAN_SCHED_TYPE);
            return __json;
        }

        /// <summary>
        /// Public wrappers for the list conversions below; they add no checks of their own.
        /// </summary>
        public static Sybase.Collections.GenericList<WELRANO_ORDER_SCHEDULES_INX> __fromJSONList(object __array) {
            return FromJSONList(__array);
        }

        public static com.sybase.afx.json.JsonArray __toJSONList(Sybase.Collections.GenericList<WELRANO_ORDER_SCHEDULES_INX> __array) {
            return ToJSONList(__array);
        }

        /// <summary>
        /// The cast comes before the null check, which works because casting a null reference
        /// yields null; a non-null argument of another type throws InvalidCastException, and the
        /// list is pre-sized to the array's Count.
        /// </summary>
        internal static Sybase.Collections.GenericList<WELRANO_ORDER_SCHEDULES_INX> FromJSONList(object __array) {
            com.sybase.afx.json.JsonArray __jsonArray = ((com.sybase.afx.json.JsonArray)(__array));
            if (__jsonArray == null) {
                return null;
            }
            Sybase.Collections.GenericList<WELRANO_ORDER_SCHEDULES_INX> __list = new Sybase.Collections.GenericList<WELRANO_ORDER_SCHEDULES_INX>(__jsonArray.Count);
            // Each element is handled as a JsonObject and converted by FromJSON, so a null element
            // becomes a null entry and both order and count are kept; a three-element array with a
            // null in the middle gives instance, null, instance.
            foreach (com.sybase.afx.json.JsonObject __element in __jsonArray) {
                __list.Add(FromJSON(__element));
            }
            return __list;
        }

        /// <summary>
        /// Default list serialization uses no graph and includes big attributes;
        /// ToJSONListWithoutBigAttribute differs only by passing false for the second flag.
        /// </summary>
        internal static com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<WELRANO_ORDER_SCHEDULES_INX> _list) {
            return ToJSONList(_list, false);
        }

        internal static com.sybase.afx.json.JsonArray ToJSONListWithoutBigAttribute(Sybase.Collections.GenericList<WELRANO_ORDER_SCHEDULES_INX> _list) {
            return ToJSONList(_list, false, false);
        }

        internal static com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<WELRANO_ORDER_SCHEDULES_INX> _list, bool __buildGraph) {
            return ToJSONList(_list, __buildGraph, true);
        }

        /// <summary>
        /// A null list gives null. Otherwise the array is pre-sized to the list's Count and each
        /// element goes through the three-flag ToJSON, which always passes true for user
        /// attributes. A null element yields a null entry at the same position.
        /// </summary>
        internal static com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<WELRANO_ORDER_SCHEDULES_INX> _list, bool __buildGraph, bool __includeBig) {
            if (((object)_list) == null) {
                return null;
            }
            com.sybase.afx.json.JsonArray __array = new com.sybase.afx.json.JsonArray(_list.Count);
            foreach (WELRANO_ORDER_SCHEDULES_INX __listElement in _list) {
                __array.Add(ToJSON(__listElement, __buildGraph, __includeBig));
            }
            return __array;
        }

        /// <summary>
        /// Created once when the type is initialized and returned by every metadata accessor above,
        /// so all instances share one descriptor.
        /// </summary>
        private static intrnl.WELRANO_ORDER_SCHEDULES_INXMetaData META_DATA = new intrnl.WELRANO_ORDER_SCHEDULES_INXMetaData();
    }
}
