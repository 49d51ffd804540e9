/*
 * Maps one stored record type to an object and keeps local pending edits beside the committed
 * data. Each key can have a committed row (pending false) and a pending row (pending true) in the
 * main table, plus a snapshot row in the _os table that holds the state from before local edits.
 * Setters only mark the object dirty. Save, Create, Update and Delete go through Internal_*
 * methods that stamp a change letter and a fresh replay counter inside a local transaction, then
 * write the pending row through Create(bool) or Update(bool). Reads go through _find, the Find*
 * methods and Bind, which also rebuild the original-state snapshot. SubmitPending replays a
 * pending change and records it as sent, CancelPending drops it, and the JSON helpers convert the
 * same fields to and from JsonObject.
 */
using System;
using System.Data;

using Sybase.Persistence;

using Sybase.Reflection;
using Sybase.Collections;

using Sybase.Mobile.Util.APITrace;


namespace CYVANIX {
    /// <summary>
    /// Derives from AbstractEntity; the flags _isNew, _isDirty and _isDeleted and the replay fields
    /// used below are inherited from it, and every method here reads and writes those shared flags.
    /// </summary>
    public class WELRANO_PERFORMANCE_ITEM_TEST : AbstractEntity,IMobileBusinessObject,IBusinessObject,IClassWithMetaData
    {
           /// <summary>
           /// Backing fields for the twelve data attributes. Bind, CopyAll, CreateBySQL,
           /// Update(bool), _update_os and the JSON methods all list them in the same order, so a
           /// new attribute needs an entry in each of those places.
           /// </summary>
           private String __PERFORMANCE_TEST_ID;
           private String __PERFORMANCE_ITEM_TEST_ID;
           private String __OPERATION;
           private Nullable<decimal> __QUANTITY;
           private Nullable<DateTime> __TIME_START;
           private Nullable<DateTime> __TIME_END;
           private Nullable<decimal> __TIME_DIFFERENCE;
           private String __RESULT_FLAG;
           private String __MESSAGE_ERROR;
           private String __MOBILE_ID;
           private String __FIELD_AUX_1;
           private String __FIELD_AUX_2;
           /// <summary>
           /// Big-string handles that are created lazily, where null means not opened yet.
           /// Create(bool) resets both to null after it writes a pending row, so the next read
           /// builds a handle against the current row.
           /// </summary>
           private BigString __cvpOperation;
           private BigString __cvpOperationLobs;
           /// <summary>
           /// Zero means no key has been assigned yet; _pk, Create(bool) and Internal_Create
           /// generate one when they find zero.
           /// </summary>
           private Int64 __surrogateKey;
           /// <summary>
           /// Stored lengths of the two big strings, filled by Bind and _fromJSON from the length
           /// columns. Nothing here recomputes them from the handles; they are only read back and
           /// written out again through CreateBySQL.
           /// </summary>
           private Int64 __cvpOperationLength;
           private Int64 __cvpOperationLobsLength;
           /// <summary>
           /// One metadata instance shared by all objects. GetClassMetaData and GetMetaData both
           /// return it, and GetSize and FindWithQuery attach it to queries.
           /// </summary>
           private static CYVANIX.intrnl.WELRANO_PERFORMANCE_ITEM_TESTMetaData META_DATA = new CYVANIX.intrnl.WELRANO_PERFORMANCE_ITEM_TESTMetaData();

        public Sybase.Reflection.ClassMetaData GetClassMetaData()
        {
            return WELRANO_PERFORMANCE_ITEM_TEST.META_DATA;
        }
        public static Sybase.Reflection.EntityMetaData GetMetaData()
        {
            return WELRANO_PERFORMANCE_ITEM_TEST.META_DATA;
        }
        public static EntityClass GetMetaClass()
        {
           // Builds the entity class descriptor from the shared metadata and the CYVANIXDB_RM
           // instance.
           return EntityClass.GetInstance(META_DATA, CYVANIXDB_RM.Instance);
        }
        public String PERFORMANCE_TEST_ID
        {
            get { return __PERFORMANCE_TEST_ID; }
            // Marks the object dirty only when the value differs, comparing strings by value.
            // Assigning the same text leaves _isDirty as it was, so Save then skips the update.
            // The same pattern is used by every setter below.
            set {
                if(__PERFORMANCE_TEST_ID!=value) {
                    _isDirty = true;
                }
                __PERFORMANCE_TEST_ID = value;
            }
        }
        public String PERFORMANCE_ITEM_TEST_ID
        {
            get { return __PERFORMANCE_ITEM_TEST_ID; }
            set {
                if(__PERFORMANCE_ITEM_TEST_ID!=value) {
                    _isDirty = true;
                }
                __PERFORMANCE_ITEM_TEST_ID = value;
            }
        }
        public String OPERATION
        {
            get { return __OPERATION; }
            set {
                if(__OPERATION!=value) {
                    _isDirty = true;
                }
                __OPERATION = value;
            }
        }
        public Nullable<decimal> QUANTITY
        {
            get { return __QUANTITY; }
            set {
                // Lifted comparison: null against null counts as equal and null against 5 as
                // different, so clearing a set QUANTITY marks the object dirty.
                if(__QUANTITY!=value) {
                    _isDirty = true;
                }
                __QUANTITY = value;
            }
        }
        public Nullable<DateTime> TIME_START
        {
            get { return __TIME_START; }
            set {
                if(__TIME_START!=value) {
                    _isDirty = true;
                }
                __TIME_START = value;
            }
        }
        public Nullable<DateTime> TIME_END
        {
            get { return __TIME_END; }
            set {
                if(__TIME_END!=value) {
                    _isDirty = true;
                }
                __TIME_END = value;
            }
        }
        public Nullable<decimal> TIME_DIFFERENCE
        {
            get { return __TIME_DIFFERENCE; }
            set {
                if(__TIME_DIFFERENCE!=value) {
                    _isDirty = true;
                }
                __TIME_DIFFERENCE = value;
            }
        }
        public String RESULT_FLAG
        {
            get { return __RESULT_FLAG; }
            set {
                if(__RESULT_FLAG!=value) {
                    _isDirty = true;
                }
                __RESULT_FLAG = value;
            }
        }
        public String MESSAGE_ERROR
        {
            get { return __MESSAGE_ERROR; }
            set {
                if(__MESSAGE_ERROR!=value) {
                    _isDirty = true;
                }
                __MESSAGE_ERROR = value;
            }
        }
        public String MOBILE_ID
        {
            get { return __MOBILE_ID; }
            set {
                if(__MOBILE_ID!=value) {
                    _isDirty = true;
                }
                __MOBILE_ID = value;
            }
        }
        public String FIELD_AUX_1
        {
            get { return __FIELD_AUX_1; }
            set {
                if(__FIELD_AUX_1!=value) {
                    _isDirty = true;
                }
                __FIELD_AUX_1 = value;
            }
        }
        public String FIELD_AUX_2
        {
            get { return __FIELD_AUX_2; }
            set {
                if(__FIELD_AUX_2!=value) {
                    _isDirty = true;
                }
                __FIELD_AUX_2 = value;
            }
        }
        /// <summary>
        /// Opens a handle on the cvp_operation_header column on first access and caches it. The
        /// handle captures the SQL and the SurrogateKey value at that moment, so it keeps using
        /// that key until the cache is cleared.
        /// </summary>
        public BigString CvpOperation
        {
                    get {
                            if(__cvpOperation != null)
                                return __cvpOperation;
                            GenericList<String> bigStringParamNames = new GenericList<String>();
                            GenericList<Object> bigStringParamValues =new GenericList<Object>();
                            GenericList<String> bigStringParamTypes =new GenericList<String>();
                            bigStringParamNames.Add("surrogateKey");
                             bigStringParamTypes.Add("long");bigStringParamValues.Add(SurrogateKey);
                            // Row filter used by most reads here: take the pending row of the key,
                            // or take the committed row only when the _os table holds no row for
                            // that key. Ordering by pending puts the committed row first. Example:
                            // key 7 with rows pending 0 and pending 1 plus an _os row yields only
                            // the pending row, and key 8 with a single committed row and no _os
                            // row yields that row.
                            String SQL = "select cvp_operation_header, cvpOperation_length from" +
                                    " cyvanix_1_5_0_0_welrano_performance_item_test c where c.\"n\" =? " 
                                    + " and ((c.\"pending\" = 1 or not exists (select c_os.\"n\" from" +
                                    " \"cyvanix_1_5_0_0_welrano_performance_item_test_os\" c_os where c_os.\"n\" = c.\"n\"))) order by c.\"pending\"";
                            __cvpOperation = new com.sybase.afx.db.ULBigStringImpl(CYVANIXDB.GetLockManager(), this, SQL, bigStringParamTypes,
                                bigStringParamValues, bigStringParamNames,true);
                            return __cvpOperation;
                    }
        }

        /// <summary>
        /// Same lazy, cached handle as CvpOperation, but over the cvp_operation_lobs column and its
        /// length column.
        /// </summary>
        public BigString CvpOperationLobs
        {
                    get {
                            if(__cvpOperationLobs != null)
                                return __cvpOperationLobs;
                            GenericList<String> bigStringParamNames = new GenericList<String>();
                            GenericList<Object> bigStringParamValues =new GenericList<Object>();
                            GenericList<String> bigStringParamTypes =new GenericList<String>();
                            bigStringParamNames.Add("surrogateKey");
                             bigStringParamTypes.Add("long");bigStringParamValues.Add(SurrogateKey);
                            String SQL = "select cvp_operation_lobs, cvpOperationLobs_length from" +
                                    " cyvanix_1_5_0_0_welrano_performance_item_test c where c.\"n\" =? " 
                                    + " and ((c.\"pending\" = 1 or not exists (select c_os.\"n\" from" +
                                    " \"cyvanix_1_5_0_0_welrano_performance_item_test_os\" c_os where c_os.\"n\" = c.\"n\"))) order by c.\"pending\"";
                            __cvpOperationLobs = new com.sybase.afx.db.ULBigStringImpl(CYVANIXDB.GetLockManager(), this, SQL, bigStringParamTypes,
                                bigStringParamValues, bigStringParamNames,true);
                            return __cvpOperationLobs;
                    }
        }

        /// <summary>
        /// Changing the key marks the object dirty, but the cached big-string handles keep the key
        /// they were built with.
        /// </summary>
        public Int64 SurrogateKey
        {
            get { return __surrogateKey; }
            set {
                if(__surrogateKey!=value) {
                    _isDirty = true;
                }
                __surrogateKey = value;
            }
        }

        /// <summary>
        /// Read-only views of the lengths loaded by Bind. Writing through the big-string handles
        /// does not change them here.
        /// </summary>
        public Int64 CvpOperationLength{
            get { return __cvpOperationLength;}
        }
        public Int64 CvpOperationLobsLength{
            get { return __cvpOperationLobsLength;}
        }
                                    /// <summary>
                                    /// Runs the empty _init hook. A new object keeps key zero until
                                    /// something calls _pk or a create path.
                                    /// </summary>
                                    public WELRANO_PERFORMANCE_ITEM_TEST() {
                        _init();
                    }
                    protected void _init() {
        }
        /// <summary>
        /// Counts as deleted when deleted locally or when a pending row carries change letter 'D'.
        /// For example, an object loaded with pending true and PendingChange 'D' reports deleted
        /// even while _isDeleted is false.
        /// </summary>
        public bool IsDeleted{
             get{
                 return _isDeleted || (__pending && this.PendingChange =='D');
             }
        }

        /// <summary>
        /// Returns the key, first assigning a generated one when it is zero. Any call therefore
        /// fixes the key of a new object, and that includes the calls made by Equals, GetHashCode,
        /// Merge and the trace messages.
        /// </summary>
        new public Nullable<Int64> _pk()
        {
            if(__surrogateKey==0) {
                    __surrogateKey = KeyGenerator.GenerateId();
            }
            return __surrogateKey;
        }

        /// <summary>
        /// Converts the raw field without generating a key, so an object with no key yields "0".
        /// </summary>
        new public String KeyToString()
        {
            return Convert.ToString(__surrogateKey);
        }

        /// <summary>
        /// Two instances are equal when both are of this type and their keys match after _pk.
        /// Comparing objects that have no key gives each of them a generated key as a side effect.
        /// </summary>
        public override bool Equals(object that) {
           WELRANO_PERFORMANCE_ITEM_TEST impl = that as WELRANO_PERFORMANCE_ITEM_TEST;
           if(impl == null) {
               return false;
           }
           Nullable<Int64> key = this._pk();
           Nullable<Int64> thatKey = impl._pk();
           if(!key.HasValue || !thatKey.HasValue) {
               return false;
           }
           return key.Equals(thatKey);
        }

        /// <summary>
        /// Hashes the same key that Equals compares. If key generation throws, it falls back to the
        /// raw field, which may still be zero.
        /// </summary>
        public override int GetHashCode() {
            try {
                Nullable<Int64> key = this._pk();
                return key.GetHashCode();
            }
            catch(Exception) {
                return __surrogateKey.GetHashCode();
            }
        }
        /// <summary>
        /// Copies only the twelve data fields and leaves flags, key and handles alone. Callers pair
        /// it with CopyFlags when they need a full copy.
        /// </summary>
        public void CopyAll(WELRANO_PERFORMANCE_ITEM_TEST entity){
            __PERFORMANCE_TEST_ID = entity.__PERFORMANCE_TEST_ID;
            __PERFORMANCE_ITEM_TEST_ID = entity.__PERFORMANCE_ITEM_TEST_ID;
            __OPERATION = entity.__OPERATION;
            __QUANTITY = entity.__QUANTITY;
            __TIME_START = entity.__TIME_START;
            __TIME_END = entity.__TIME_END;
            __TIME_DIFFERENCE = entity.__TIME_DIFFERENCE;
            __RESULT_FLAG = entity.__RESULT_FLAG;
            __MESSAGE_ERROR = entity.__MESSAGE_ERROR;
            __MOBILE_ID = entity.__MOBILE_ID;
            __FIELD_AUX_1 = entity.__FIELD_AUX_1;
            __FIELD_AUX_2 = entity.__FIELD_AUX_2;
        }

         /// <summary>
         /// Copies the state flags, replay fields, key, big-string handles and lengths. The handles
         /// are reference types, so after the copy both objects read and write through the same
         /// handle instances.
         /// </summary>
         public void CopyFlags(WELRANO_PERFORMANCE_ITEM_TEST entity){
            _isNew = entity._isNew;		
            _isDirty = entity._isDirty;		
            _isDeleted = entity._isDeleted;
            __pending=entity.__pending;
            __pendingChange = entity.__pendingChange;
            __replayPending = entity.__replayPending;
            __replayFailure = entity.__replayFailure;
            __cvpOperation = entity.__cvpOperation;
            __cvpOperationLobs = entity.__cvpOperationLobs;
            __surrogateKey = entity.SurrogateKey;
            __replayCounter = entity.__replayCounter;
            __disableSubmit = entity.__disableSubmit;
            __cvpOperationLength = entity.__cvpOperationLength;
            __cvpOperationLobsLength = entity.__cvpOperationLobsLength;
         }
        #region Callback
        /// <summary>
        /// One handler shared by all instances of this type, replaced by RegisterCallbackHandler.
        /// </summary>
        static ICallbackHandler _callbackHandler;

        public static void RegisterCallbackHandler(ICallbackHandler handler)
        {
            _callbackHandler = handler;
        }
        /// <summary>
        /// Installs a DefaultCallbackHandler on the first call when none was registered, so this
        /// method does not return null.
        /// </summary>
        public static ICallbackHandler GetCallbackHandler()
        {
            if (_callbackHandler == null)
            {
                RegisterCallbackHandler(new DefaultCallbackHandler());
            }
            return _callbackHandler;
        }

        #endregion
        /// <summary>
        /// Reloads the object from storage unless it is new or represents an _os snapshot. Load
        /// throws ObjectNotFoundException when the key has no visible row; SubmitPending and
        /// _cancelPending2 catch that exception.
        /// </summary>
        public void Refresh()
        {
            if(!_isNew && !__isOsEntity)
            {

                // Load goes through Find, so when both rows exist the pending row's values replace
                // the current ones.
                WELRANO_PERFORMANCE_ITEM_TEST newState = Load(this._pk());
                this.CopyAll(newState);
                this.CopyFlags(newState);
                // A pending object's snapshot lives in the _os table, so here it is only marked
                // invalid and OriginalState loads it when needed. A committed object instead
                // snapshots the values it just loaded.
                if(IsPending) {
                    SetOriginalState(null);
                    __originalStateValid = false;
                }
                else {
                    WELRANO_PERFORMANCE_ITEM_TEST values = new WELRANO_PERFORMANCE_ITEM_TEST();
                    values.CopyAll(this);
                    values.CopyFlags(this);
                    SetOriginalState(values);
                }
                // Sets the clean, not-new state again after CopyFlags has copied the loaded
                // object's flags.
                _isNew = false;
                _isDirty = false;
            }
        }
        /// <summary>
        /// Runs a single-key query and picks one row; the query orders by pending, so the committed
        /// row comes first. With findNonPending false it stops at the first pending row and
        /// otherwise keeps the last row read: rows [0, 1] give the pending row and [0] gives the
        /// committed one. With findNonPending true it returns the first committed row and discards
        /// pending ones, so [1] gives null.
        /// </summary>
        private static WELRANO_PERFORMANCE_ITEM_TEST _find(Int64 id,
               String sql,bool findOs, bool findNonPending) {
            // The read connection is released in finally, whether the query succeeds or throws.
            ConnectionWrapper conn=CYVANIXDB.AcquireDBReadConnection();
            IDataReader rs = null;
            int rowCount = 0;
            try {
                WELRANO_PERFORMANCE_ITEM_TEST impl =  null;
                using(IDbCommand stmt = com.sybase.afx.db.CommandUtil.CreateCommand(conn,
                       sql)) {
                    ConnectionProfile profile = conn.GetConnectionProfile();
                     com.sybase.afx.db.CommandUtil.SetLong(profile, stmt, "surrogateKey",id);
                    using(rs=stmt.ExecuteReader()){
                        ConnectionProfile profile1 = conn.GetConnectionProfile();
                        while(com.sybase.afx.db.ReaderUtil.Read(profile1,rs)){
                            impl=new WELRANO_PERFORMANCE_ITEM_TEST();
                            impl.Bind(profile1, rs);
                            rowCount++;
                            // Rows read from the _os table are flagged as snapshots, which makes
                            // Refresh skip them. Their pending flag is cleared before the
                            // row-choice test below.
                            if(findOs) {
                                impl.__isOsEntity = true;
                                impl.__pending = false;
                            }
                            if(!findNonPending) {
                                if(impl.IsPending) {
                                    break;
                                }
                            }
                            else {
                                if(!impl.IsPending) {
                                    break;
                                }
                                // Discards the pending row, so a read that finds only pending rows
                                // ends with null.
                                impl = null;
                            }
                        }
                        if(rs!=null) {
                            com.sybase.afx.db.ReaderUtil.Close(profile1,rs, rowCount);
                        }
                        if(stmt!=null) {
                            stmt.Dispose();
                        }

                    }
                }
                return impl;
            }catch (DataException ex) {
                throw new PersistenceException(21012,ex.ToString(),ex);
            }finally {
                CYVANIXDB.ReleaseDBConnection();
            }
        }

        /// <summary>
        /// Returns the row visible for the key, preferring the pending row, or null when there is
        /// none. The trace messages are built only when tracing is on.
        /// </summary>
        public static WELRANO_PERFORMANCE_ITEM_TEST Find(Int64 id) {
            if (APITrace.IsEnabled) {
                APITrace.Log("Begin WELRANO_PERFORMANCE_ITEM_TEST CYVANIX.WELRANO_PERFORMANCE_ITEM_TEST -- find(long id) with parameters [" + id + "]");
            }
            WELRANO_PERFORMANCE_ITEM_TEST impl = _find(id,
                "select \"a\",\"b\",\"c\",\"d\",\"e\",\"f\",\"g\",\"h\",\"i\",\"j\",\"l\",\"m\",\"pending\",\"_pc\",\"_rp\",\"_rf\",\"n\",\"_rc\"" +
                ",\"_ds\",\"cvpOperation_length\",\"cvpOperationLobs_length\" from cyvanix_1_5_0_0_welrano_performance_item_test where" +
                " \"n\"=? order by \"pending\"",false,false);

            if (APITrace.IsEnabled) {
                APITrace.Log("End WELRANO_PERFORMANCE_ITEM_TEST CYVANIX.WELRANO_PERFORMANCE_ITEM_TEST -- find(long id) with parameters [" + id + "] with result [" + impl + "]");
            }
            return impl;
        }

        /// <summary>
        /// Reads the snapshot row from the _os table. OriginalState uses it when the object is
        /// pending.
        /// </summary>
        private static WELRANO_PERFORMANCE_ITEM_TEST Find_os(Int64 id) {
            return _find(id,
                "select \"a\",\"b\",\"c\",\"d\",\"e\",\"f\",\"g\",\"h\",\"i\",\"j\",\"l\",\"m\",\"pending\",\"_pc\",\"_rp\",\"_rf\",\"n\",\"_rc\"" +
                ",\"_ds\",\"cvpOperation_length\",\"cvpOperationLobs_length\" from cyvanix_1_5_0_0_welrano_performance_item_test_os where" + 
                " \"n\"=? order by \"pending\"",true, false);
        }
        /// <summary>
        /// Returns only the committed row for the key and ignores local pending edits. It returns
        /// null when the key has only a pending row.
        /// </summary>
        private static WELRANO_PERFORMANCE_ITEM_TEST GetDownloadState(Int64 id) {
            return _find(id,
                "select \"a\",\"b\",\"c\",\"d\",\"e\",\"f\",\"g\",\"h\",\"i\",\"j\",\"l\",\"m\",\"pending\",\"_pc\",\"_rp\",\"_rf\",\"n\",\"_rc\"" +
                ",\"_ds\",\"cvpOperation_length\",\"cvpOperationLobs_length\" from cyvanix_1_5_0_0_welrano_performance_item_test where" +
                " \"n\"=? order by \"pending\"",false,true);
        }

        /// <summary>
        /// Unwraps the nullable key; passing null throws InvalidOperationException from
        /// Nullable.Value.
        /// </summary>
        private static WELRANO_PERFORMANCE_ITEM_TEST GetDownloadState(Nullable<Int64> _id) {
            return GetDownloadState(_id.Value);
        }
        /// <summary>
        /// Each read runs a new query; the result is not cached.
        /// </summary>
        public WELRANO_PERFORMANCE_ITEM_TEST DownloadState {
           get {
                return GetDownloadState(this._pk());
           }
        }

        /// <summary>
        /// Reads columns by position 0 to 20, matching the select list that every query here uses.
        /// Index 0 fills PERFORMANCE_TEST_ID from column a, index 13 fills pendingChange from
        /// column _pc, and index 16 fills the key from column n. If a select list changes and these
        /// indexes do not, the fields receive the wrong columns.
        /// </summary>
        protected override void Bind(ConnectionProfile profile,IDataReader rs) {
            __PERFORMANCE_TEST_ID = com.sybase.afx.db.ReaderUtil.GetString(profile,rs,"PERFORMANCE_TEST_ID",0);
            __PERFORMANCE_ITEM_TEST_ID = com.sybase.afx.db.ReaderUtil.GetString(profile,rs,"PERFORMANCE_ITEM_TEST_ID",1);
            __OPERATION = com.sybase.afx.db.ReaderUtil.GetNullableStringUL(profile,rs,"OPERATION",2);
            __QUANTITY = com.sybase.afx.db.ReaderUtil.GetNullableDecimal(profile,rs,"QUANTITY",3);
            __TIME_START = com.sybase.afx.db.ReaderUtil.GetNullableTime(profile,rs,"TIME_START",4);
            __TIME_END = com.sybase.afx.db.ReaderUtil.GetNullableTime(profile,rs,"TIME_END",5);
            __TIME_DIFFERENCE = com.sybase.afx.db.ReaderUtil.GetNullableDecimal(profile,rs,"TIME_DIFFERENCE",6);
            __RESULT_FLAG = com.sybase.afx.db.ReaderUtil.GetNullableStringUL(profile,rs,"RESULT_FLAG",7);
            __MESSAGE_ERROR = com.sybase.afx.db.ReaderUtil.GetNullableStringUL(profile,rs,"MESSAGE_ERROR",8);
            __MOBILE_ID = com.sybase.afx.db.ReaderUtil.GetNullableStringUL(profile,rs,"MOBILE_ID",9);
            __FIELD_AUX_1 = com.sybase.afx.db.ReaderUtil.GetNullableStringUL(profile,rs,"FIELD_AUX_1",10);
            __FIELD_AUX_2 = com.sybase.afx.db.ReaderUtil.GetNullableStringUL(profile,rs,"FIELD_AUX_2",11);
            __pending = com.sybase.afx.db.ReaderUtil.GetBoolean(profile,rs,"pending",12);
            __pendingChange = com.sybase.afx.db.ReaderUtil.GetChar(profile, rs,"pendingChange",13);
            __replayPending = com.sybase.afx.db.ReaderUtil.GetLong(profile, rs,"replayPending",14);
            __replayFailure = com.sybase.afx.db.ReaderUtil.GetLong(profile, rs,"replayFailure",15);
            __surrogateKey = com.sybase.afx.db.ReaderUtil.GetLong(profile,rs,"surrogateKey",16);
            __replayCounter = com.sybase.afx.db.ReaderUtil.GetLong(profile,rs,"replayCounter",17);
            __disableSubmit = com.sybase.afx.db.ReaderUtil.GetBoolean(profile,rs,"disableSubmit",18);
            __cvpOperationLength = com.sybase.afx.db.ReaderUtil.GetLong(profile,rs,"cvpOperationLength",19);
            __cvpOperationLobsLength = com.sybase.afx.db.ReaderUtil.GetLong(profile,rs,"cvpOperationLobsLength",20);


            // A freshly read object is clean and not new. Its snapshot is taken now for committed
            // rows and left to OriginalState for pending rows.
            _isNew = false;
            _isDirty = false;
            if(IsPending) {
                SetOriginalState(null);
                __originalStateValid = false;
            }
            else {
                WELRANO_PERFORMANCE_ITEM_TEST values = new WELRANO_PERFORMANCE_ITEM_TEST();
                values.CopyAll(this);
                values.CopyFlags(this);
                SetOriginalState(values);
            }

        }

        /// <summary>
        /// Same lookup as Find, but a missing row throws ObjectNotFoundException instead of
        /// returning null.
        /// </summary>
        public static WELRANO_PERFORMANCE_ITEM_TEST Load(Int64 id){
               WELRANO_PERFORMANCE_ITEM_TEST impl = Find(id);
               if(impl==null) {
                  throw new ObjectNotFoundException(22400);
               }
               return impl;
           }
        /// <summary>
        /// The nullable overloads hide base members with new and forward to the Int64 versions; a
        /// null key throws from .Value.
        /// </summary>
        new public static WELRANO_PERFORMANCE_ITEM_TEST Find(Nullable<Int64> _id) {
            return Find(_id.Value);
        }

        private static WELRANO_PERFORMANCE_ITEM_TEST Find_os(Nullable<Int64> _id) {
            return Find_os(_id.Value);
        }

        new public static WELRANO_PERFORMANCE_ITEM_TEST Load(Nullable<Int64> _id){
            return Load(_id.Value);
        }
		/// <summary>
		/// Chooses the work from the flags: a new object is created, an existing dirty one is
		/// updated, and an existing clean one is left alone without any query.
		/// </summary>
		public void Save() {
			if(_isNew) {
				Create();
			} else {
				if(_isDirty) {
					Update();
				}
			}
		}

		/// <summary>
		/// Finds the stored object for the entity's key, or starts from a blank one, then copies
		/// the entity's data and flags into it and saves. CopyFlags also copies _isNew, so the
		/// entity's own flags decide between Create and Update, not whether a stored row was found.
		/// </summary>
		public static WELRANO_PERFORMANCE_ITEM_TEST Merge(WELRANO_PERFORMANCE_ITEM_TEST entity) {
		    WELRANO_PERFORMANCE_ITEM_TEST obj = Find(entity._pk());
            if(obj == null) {
			    obj = new WELRANO_PERFORMANCE_ITEM_TEST();
		    }
		    obj.CopyAll(entity);
		    obj.CopyFlags(entity);
		    obj.Save();
		    return obj;
		}
  	/// <summary>
  	/// Binds all twenty-one insert parameters from __theObject rather than from this. That lets
  	/// Create(bool) insert either the current object or its original-state snapshot with the same
  	/// code. The bind calls follow the column list one for one, so keep both in the same order.
  	/// </summary>
  	private void CreateBySQL(ConnectionWrapper _conn, String sql,WELRANO_PERFORMANCE_ITEM_TEST __theObject){
			using(IDbCommand stmt= com.sybase.afx.db.CommandUtil.CreateCommand(_conn,sql)) {
				com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(),stmt,"PERFORMANCE_TEST_ID",__theObject.PERFORMANCE_TEST_ID);
				com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(),stmt,"PERFORMANCE_ITEM_TEST_ID",__theObject.PERFORMANCE_ITEM_TEST_ID);
				com.sybase.afx.db.CommandUtil.SetNullableString(_conn.GetConnectionProfile(),stmt,"OPERATION",__theObject.OPERATION);
				com.sybase.afx.db.CommandUtil.SetNullableDecimal(_conn.GetConnectionProfile(),stmt,"QUANTITY",__theObject.QUANTITY);
				com.sybase.afx.db.CommandUtil.SetNullableTime(_conn.GetConnectionProfile(),stmt,"TIME_START",__theObject.TIME_START);
				com.sybase.afx.db.CommandUtil.SetNullableTime(_conn.GetConnectionProfile(),stmt,"TIME_END",__theObject.TIME_END);
				com.sybase.afx.db.CommandUtil.SetNullableDecimal(_conn.GetConnectionProfile(),stmt,"TIME_DIFFERENCE",__theObject.TIME_DIFFERENCE);
				com.sybase.afx.db.CommandUtil.SetNullableString(_conn.GetConnectionProfile(),stmt,"RESULT_FLAG",__theObject.RESULT_FLAG);
				com.sybase.afx.db.CommandUtil.SetNullableString(_conn.GetConnectionProfile(),stmt,"MESSAGE_ERROR",__theObject.MESSAGE_ERROR);
				com.sybase.afx.db.CommandUtil.SetNullableString(_conn.GetConnectionProfile(),stmt,"MOBILE_ID",__theObject.MOBILE_ID);
				com.sybase.afx.db.CommandUtil.SetNullableString(_conn.GetConnectionProfile(),stmt,"FIELD_AUX_1",__theObject.FIELD_AUX_1);
				com.sybase.afx.db.CommandUtil.SetNullableString(_conn.GetConnectionProfile(),stmt,"FIELD_AUX_2",__theObject.FIELD_AUX_2);
				com.sybase.afx.db.CommandUtil.SetBoolean(_conn.GetConnectionProfile(),stmt,"pending",__theObject.Pending);
				com.sybase.afx.db.CommandUtil.SetChar(_conn.GetConnectionProfile(),stmt,"pendingChange",__theObject.PendingChange);
				com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(),stmt,"replayPending",__theObject.ReplayPending);
				com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(),stmt,"replayFailure",__theObject.ReplayFailure);
				com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(),stmt,"surrogateKey",__theObject.SurrogateKey);
				com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(),stmt,"replayCounter",__theObject.ReplayCounter);
				com.sybase.afx.db.CommandUtil.SetBoolean(_conn.GetConnectionProfile(),stmt,"disableSubmit",__theObject.DisableSubmit);
				com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(),stmt,"cvpOperationLength",__theObject.CvpOperationLength);
				com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(),stmt,"cvpOperationLobsLength",__theObject.CvpOperationLobsLength);
				stmt.ExecuteNonQuery();
			}
		}
		/// <summary>
		/// Inserts a row whose pending column takes the given flag, generating a key first if it is
		/// still zero. The Internal_* callers wrap this in their transaction. The write connection
		/// is released in finally.
		/// </summary>
		internal void Create(bool _pending) {
			__pending = _pending;
			ConnectionWrapper conn = CYVANIXDB.AcquireDBWriteConnection();
			try {
				if(__surrogateKey==0) {
					__surrogateKey = KeyGenerator.GenerateId();
					
				}
				CreateBySQL(conn,"insert cyvanix_1_5_0_0_welrano_performance_item_test (" + 
					"\"a\",\"b\",\"c\",\"d\",\"e\",\"f\",\"g\",\"h\",\"i\",\"j\",\"l\",\"m\",\"pending\",\"_pc\"," + 
					"\"_rp\",\"_rf\",\"n\",\"_rc\",\"_ds\",\"cvpOperation_length\",\"cvpOperationLobs_length\") values (" + 
					"?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)",this);

   				String copySqlFrom=null;
   				String copySqlTo=null;
   				// An object that already had a committed row gets both big strings copied from the
   				// committed row into the new pending row, so a pending edit starts from the
   				// committed text. New and created objects skip the copy.
   				if(!IsNew && !IsCreated) {
      				copySqlFrom = "select cvp_operation_header, cvpOperation_length from" + 
	 					" cyvanix_1_5_0_0_welrano_performance_item_test where pending=0 and \"n\" =? ";
   					copySqlTo = "select cvp_operation_header, cvpOperation_length from" +
	 					" cyvanix_1_5_0_0_welrano_performance_item_test where pending=1 and \"n\" =? ";				
   					CopyBigString(conn, copySqlFrom, copySqlTo);
   					copySqlFrom = "select cvp_operation_lobs, cvpOperationLobs_length from" + 
	 					" cyvanix_1_5_0_0_welrano_performance_item_test where pending=0 and \"n\" =? ";
   					copySqlTo = "select cvp_operation_lobs, cvpOperationLobs_length from" +
	 					" cyvanix_1_5_0_0_welrano_performance_item_test where pending=1 and \"n\" =? ";				
   					CopyBigString(conn, copySqlFrom, copySqlTo);
   				}

				// The flags are cleared after the main row is written and before the snapshot
				// insert.
				_isNew = false;
				_isDeleted = false;				
				_isDirty = false;
				// For a pending write, the original-state snapshot is inserted into the _os table
				// so the pre-edit values are kept. GetOriginalState may itself query _os first
				// when the cached state is invalid.
				if(_pending) {
					WELRANO_PERFORMANCE_ITEM_TEST originalState = this.GetOriginalState();
					if(originalState != null) {
					CreateBySQL(conn, "insert cyvanix_1_5_0_0_welrano_performance_item_test_os (" + 
						"\"a\",\"b\",\"c\",\"d\",\"e\",\"f\",\"g\",\"h\",\"i\",\"j\",\"l\",\"m\",\"pending\",\"_pc\"," + 
						"\"_rp\",\"_rf\",\"n\",\"_rc\",\"_ds\",\"cvpOperation_length\",\"cvpOperationLobs_length\") values (" + 
						"?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)",originalState);
					}
					// Drops the cached handles so the next access runs its query again and finds
					// the new pending row.
					__cvpOperation = null;
					__cvpOperationLobs = null;

				}
			} catch (PersistenceException) {
				// A PersistenceException passes through unchanged; only data-layer exceptions are
				// wrapped.
				throw;
			} catch (DataException ex) {
				throw new PersistenceException(21012,ex.ToString(),ex);
			} finally {
			
				CYVANIXDB.ReleaseDBConnection();
			}
		}

		/// <summary>
		/// Streams one big string between two single-row queries on this key: seByTo is opened on
		/// fromSql and read, and seByFrom is opened on toSql and written. A null source sets the
		/// target to null. Otherwise the target is opened for the source length and filled in
		/// chunks of 50*1024 = 51200 characters until Read returns null or an empty string.
		/// </summary>
		protected void CopyBigString(ConnectionWrapper _conn, String fromSql, String  toSql) {
			GenericList<String> queryParamNames = new GenericList<String>();
			GenericList<Object>  queryParamValues =new GenericList<Object>();
			GenericList<String>  queryParamTypes =new GenericList<String>();			
			queryParamNames.Add("surrogateKey");
			queryParamTypes.Add("long");queryParamValues.Add(SurrogateKey);
			BigString seByTo = new com.sybase.afx.db.ULBigStringImpl(CYVANIXDB.GetLockManager(), null, fromSql, queryParamTypes, 
			    queryParamValues, queryParamNames,true);
			BigString seByFrom = new com.sybase.afx.db.ULBigStringImpl(CYVANIXDB.GetLockManager(), null, 
			    toSql, queryParamTypes, 
			    queryParamValues, queryParamNames,true);
			seByTo.OpenForRead();
			if(seByTo.IsNull) {
				seByTo.Close();					
				seByFrom.Value = null;
				return ;
			}
			    
			long dataSize = seByTo.Length;
			seByFrom.OpenForWrite(dataSize);
			String seBuffer;
			while (true) {
				seBuffer = seByTo.Read(50*1024);										  		
				if (seBuffer == null || seBuffer.Length == 0){
					break;
				} 									
				seByFrom.Write(seBuffer);								
			}
			seByTo.Close();
			seByFrom.Close();
		}
		/// <summary>
		/// Same copy loop for binary columns, using chunks of 51200 bytes and the binary handle
		/// type.
		/// </summary>
		protected void CopyBigBinary(ConnectionWrapper _conn, String fromSql, String  toSql) {
			GenericList<String> queryParamNames = new GenericList<String>();
			GenericList<Object>  queryParamValues =new GenericList<Object>();
			GenericList<String>  queryParamTypes =new GenericList<String>();			
			queryParamNames.Add("surrogateKey");
			queryParamTypes.Add("long");queryParamValues.Add(SurrogateKey);
			BigBinary seByTo = new com.sybase.afx.db.ULBigBinaryImpl(CYVANIXDB.GetLockManager(), null, fromSql, queryParamTypes, 
			    queryParamValues, queryParamNames);
			BigBinary seByFrom = new com.sybase.afx.db.ULBigBinaryImpl(CYVANIXDB.GetLockManager(), null, 
			    toSql, queryParamTypes, 
			    queryParamValues, queryParamNames);
			seByTo.OpenForRead();
			if(seByTo.IsNull) {
				seByTo.Close();					
				seByFrom.Value = null;
				return ;
			}
			    
			long dataSize = seByTo.Length;
			seByFrom.OpenForWrite(dataSize);
			byte[] seBuffer;
			while (true) {
				seBuffer = seByTo.Read(50*1024);										  		
				if (seBuffer == null || seBuffer.Length == 0){
					break;
				} 									
				seByFrom.Write(seBuffer);								
			}
			seByTo.Close();
			seByFrom.Close();
		}

		/// <summary>
		/// Removes the main-table row whose pending column matches the given flag. For a pending
		/// delete it also removes the matching _os snapshot. It then marks the object deleted and
		/// not new; _cancelPending2 calls it with true to drop local edits.
		/// </summary>
		internal void Delete(bool _pending) {
			__pending = _pending;
			ConnectionWrapper conn = CYVANIXDB.AcquireDBWriteConnection();
			try {
				using(IDbCommand stmt= com.sybase.afx.db.CommandUtil.CreateCommand(conn,
					"delete cyvanix_1_5_0_0_welrano_performance_item_test where \"pending\"=? and \"n\"=?")) {
					com.sybase.afx.db.CommandUtil.SetBoolean(conn.GetConnectionProfile(),stmt,"pending",Pending);
					com.sybase.afx.db.CommandUtil.SetLong(conn.GetConnectionProfile(), stmt, "surrogateKey", SurrogateKey);
					stmt.ExecuteNonQuery();
				}
				if(_pending) {
					// Reading OriginalState can load the snapshot from _os before it is deleted.
					// The delete is then keyed by the snapshot's own pending flag and key.
					WELRANO_PERFORMANCE_ITEM_TEST originalState = this.OriginalState;
					if(originalState != null) {
						using(IDbCommand stmt= com.sybase.afx.db.CommandUtil.CreateCommand(conn,
						"delete cyvanix_1_5_0_0_welrano_performance_item_test_os where \"pending\"=? and \"n\"=?")) {
						com.sybase.afx.db.CommandUtil.SetBoolean(conn.GetConnectionProfile(),stmt,"pending",originalState.Pending);
						com.sybase.afx.db.CommandUtil.SetLong(conn.GetConnectionProfile(), stmt, "surrogateKey", originalState.SurrogateKey);
						stmt.ExecuteNonQuery();
						}
					}
				}
				_isNew = false;
				_isDeleted = true;
			} catch (DataException ex) {
				throw new PersistenceException(21012,ex.ToString(),ex);
			} finally {
				CYVANIXDB.ReleaseDBConnection();
			}
		}

		/// <summary>
		/// Public entry point that forwards to the internal Update(bool).
		/// </summary>
		public void __update(bool _pending)
		{
			Update(_pending);
		}
		/// <summary>
		/// Rewrites all data and state columns of the row chosen by pending flag and key. The
		/// pending and key columns themselves are left unchanged.
		/// </summary>
		internal void Update(bool _pending)
		{
			// Keeps the flag from before the switch, so the zero-row check below can tell a plain
			// rewrite apart from a write to the other pending flag.
			bool wasPending = __pending;
			__pending = _pending;
			Sybase.Persistence.ConnectionWrapper conn = CYVANIXDB.AcquireDBWriteConnection();
			try {
				int rowCount = 1;
				using(IDbCommand stmt= com.sybase.afx.db.CommandUtil.CreateCommand(conn,
						"update cyvanix_1_5_0_0_welrano_performance_item_test set \"a\"=?,\"b\"=?,\"c\"=?,\"d\"=?,\"e\"=?,\"f\"=?,\"g\"=?,\"h\"=?,\"i\"=?,\"j\"=?,\"l\"=?,\"m\"=?,\"_pc\"=?,\"_rp\"=?,\"_rf\"=?,\"_rc\"=?,\"_ds\"=?" + 
						" where \"pending\"=? and \"n\"=?")){
					com.sybase.afx.db.CommandUtil.SetString(conn.GetConnectionProfile(),stmt,"PERFORMANCE_TEST_ID",PERFORMANCE_TEST_ID);
					com.sybase.afx.db.CommandUtil.SetString(conn.GetConnectionProfile(),stmt,"PERFORMANCE_ITEM_TEST_ID",PERFORMANCE_ITEM_TEST_ID);
					com.sybase.afx.db.CommandUtil.SetNullableString(conn.GetConnectionProfile(),stmt,"OPERATION",OPERATION);
					com.sybase.afx.db.CommandUtil.SetNullableDecimal(conn.GetConnectionProfile(),stmt,"QUANTITY",QUANTITY);
					com.sybase.afx.db.CommandUtil.SetNullableTime(conn.GetConnectionProfile(),stmt,"TIME_START",TIME_START);
					com.sybase.afx.db.CommandUtil.SetNullableTime(conn.GetConnectionProfile(),stmt,"TIME_END",TIME_END);
					com.sybase.afx.db.CommandUtil.SetNullableDecimal(conn.GetConnectionProfile(),stmt,"TIME_DIFFERENCE",TIME_DIFFERENCE);
					com.sybase.afx.db.CommandUtil.SetNullableString(conn.GetConnectionProfile(),stmt,"RESULT_FLAG",RESULT_FLAG);
					com.sybase.afx.db.CommandUtil.SetNullableString(conn.GetConnectionProfile(),stmt,"MESSAGE_ERROR",MESSAGE_ERROR);
					com.sybase.afx.db.CommandUtil.SetNullableString(conn.GetConnectionProfile(),stmt,"MOBILE_ID",MOBILE_ID);
					com.sybase.afx.db.CommandUtil.SetNullableString(conn.GetConnectionProfile(),stmt,"FIELD_AUX_1",FIELD_AUX_1);
					com.sybase.afx.db.CommandUtil.SetNullableString(conn.GetConnectionProfile(),stmt,"FIELD_AUX_2",FIELD_AUX_2);
					com.sybase.afx.db.CommandUtil.SetChar(conn.GetConnectionProfile(),stmt,"pendingChange",PendingChange);
					com.sybase.afx.db.CommandUtil.SetLong(conn.GetConnectionProfile(),stmt,"replayPending",ReplayPending);
					com.sybase.afx.db.CommandUtil.SetLong(conn.GetConnectionProfile(),stmt,"replayFailure",ReplayFailure);
					com.sybase.afx.db.CommandUtil.SetLong(conn.GetConnectionProfile(),stmt,"replayCounter",ReplayCounter);
					com.sybase.afx.db.CommandUtil.SetBoolean(conn.GetConnectionProfile(),stmt,"disableSubmit",DisableSubmit);
					// The last two bind calls fill the where clause; the seventeen before them
					// follow the set list in order.
					com.sybase.afx.db.CommandUtil.SetBoolean(conn.GetConnectionProfile(),stmt,"pending",Pending);
					com.sybase.afx.db.CommandUtil.SetLong(conn.GetConnectionProfile(),stmt,"surrogateKey",SurrogateKey);
					rowCount = stmt.ExecuteNonQuery();
					
				}
				// A write that changes no row is an error only when the pending flag did not
				// change. Example: wasPending true and _pending true with no matching row throws,
				// while false to true with no pending row yet returns without error.
				if(rowCount==0 && wasPending == _pending)
					throw new PersistenceException(21020,"Update affected no rows.");
				_isNew = false;
				_isDirty = false;
            	_isDeleted = false;
			} catch (DataException ex) {
				throw new PersistenceException(21012,ex.ToString(),ex);
			} finally {
				
				CYVANIXDB.ReleaseDBConnection();
			}
		}
        /// <summary>
        /// False means __originalState has to be loaded before use. Bind and Refresh clear it for
        /// pending objects, and _update_os clears it every time.
        /// </summary>
        private bool __originalStateValid;
        /// <summary>
        /// Loads the snapshot on first use, from the _os table when pending and as null otherwise.
        /// Later reads return the cached value until it is invalidated.
        /// </summary>
        public WELRANO_PERFORMANCE_ITEM_TEST OriginalState{
            get {
                if(!__originalStateValid) {
                    SetOriginalState(__pending ? Find_os(this._pk()) : null);
                }
                return __originalState;
            }
        }
        /// <summary>
        /// Method form of OriginalState with the same lazy load.
        /// </summary>
        public WELRANO_PERFORMANCE_ITEM_TEST GetOriginalState() {
            if(!__originalStateValid) {
                SetOriginalState(__pending ? Find_os(this._pk()) : null);
            }
            return __originalState;
        }
        /// <summary>
        /// Marks the cache valid even when the snapshot is null, so a committed object's null
        /// snapshot is not looked up again.
        /// </summary>
        public void SetOriginalState(WELRANO_PERFORMANCE_ITEM_TEST orig) {
            __originalStateValid = true;
            __originalState = orig;
        }
                protected internal WELRANO_PERFORMANCE_ITEM_TEST __originalState;
        /// <summary>
        /// Set by _find for rows read from the _os table; Refresh does nothing on such objects.
        /// </summary>
        private bool __isOsEntity;
        /// <summary>
        /// Drops the local edits of a pending object by deleting its pending row and snapshot, then
        /// reloading the committed row. If no row remains, as after cancelling a local create,
        /// Refresh throws ObjectNotFoundException and the object is just marked non-pending.
        /// Delete(true) marks the object deleted; that mark is cleared only when the object already
        /// counted as deleted before the cancel.
        /// </summary>
        public void _cancelPending2(bool forceDeleteChildren) {
                // Held across the delete and the reload, which acquire connections of their own.
                ConnectionWrapper conn = CYVANIXDB.AcquireDBWriteConnection();
                try {
                    if(__pending) {
                        bool isDeleted = this.IsDeleted;
                        this.Delete(true);
                         try{
                            this.Refresh();
                        }catch(ObjectNotFoundException) {
                            __pending = false;
                        }
                        if(isDeleted) {
                            _isDeleted = false;
                        }
                    }
                } finally {
                    CYVANIXDB.ReleaseDBConnection();
                }
        }
        /// <summary>
        /// Traced wrapper around _cancelPending2. The trace text calls _pk, which can assign a key
        /// to an object that has none.
        /// </summary>
        public void CancelPending() {
            if (APITrace.IsEnabled) {
                APITrace.Log("Begin WELRANO_PERFORMANCE_ITEM_TEST -- void cancelPending() [surrogateKey=" + _pk() + "]",
                    "Begin WELRANO_PERFORMANCE_ITEM_TEST -- void cancelPending() [surrogateKey=" + _pk() + "|new=" + IsNew + "|pending=" + IsPending + "|updated=" + _isDirty + "|created=" + IsCreated + "|deleted=" + IsDeleted + "]");
            }
            _cancelPending2(true);
            if (APITrace.IsEnabled) {
                APITrace.Log("End WELRANO_PERFORMANCE_ITEM_TEST -- void cancelPending() [surrogateKey=" + _pk() + "]",
                    "End WELRANO_PERFORMANCE_ITEM_TEST -- void cancelPending() [surrogateKey=" + _pk() + "|new=" + IsNew + "|pending=" + IsPending + "|updated=" + _isDirty + "|created=" + IsCreated + "|deleted=" + IsDeleted + "]");
            }
        }


        /// <summary>
        /// Cancels each object whose _pc column is not 'N', up to the 1000000-row cap of
        /// GetPendingObjects, one at a time through CancelPending.
        /// </summary>
        public static void CancelPendingOperations()
        {
            ConnectionWrapper conn = CYVANIXDB.AcquireDBWriteConnection();
            try {
                foreach(WELRANO_PERFORMANCE_ITEM_TEST impl in GetPendingObjects()) {
                    impl.CancelPending();
                }
            } finally {
                CYVANIXDB.ReleaseDBConnection();
            }
        }
        /// <summary>
        /// Collects pending objects through FillAndCheckPendingObjects, then passes them on in
        /// reverse order, so entities [A, B, C] are submitted as [C, B, A].
        /// </summary>
        public static void SubmitPendingOperations()
        {
            ConnectionWrapper conn = CYVANIXDB.AcquireDBWriteConnection();
            try {
                ObjectList all = new ObjectList();
                ObjectList entities = new ObjectList();
                CYVANIXDB.FillAndCheckPendingObjects(entities,
                    GetPendingObjects());
                for(int i = entities.Count-1;i>=0;i--) {
                    all.Add(entities[i]);
                }
                com.sybase.afx.DatabaseBase.SubmitPendingOperationsList(all);
            } finally {
                CYVANIXDB.ReleaseDBConnection();
            }
        }

        /// <summary>
        /// Writes the current data and state into the _os snapshot row for this key, then
        /// invalidates the cached original state so the next OriginalState read reloads it.
        /// SubmitPending calls it last, so the snapshot matches what was just replayed.
        /// </summary>
        public void _update_os() {
            try {
                ConnectionWrapper conn=CYVANIXDB.AcquireDBWriteConnection();
                using(IDbCommand stmt= com.sybase.afx.db.CommandUtil.CreateCommand(conn,
                        "update cyvanix_1_5_0_0_welrano_performance_item_test_os set \"a\"=?,\"b\"=?,\"c\"=?,\"d\"=?,\"e\"=?,\"f\"=?,\"g\"=?,\"h\"=?,\"i\"=?,\"j\"=?,\"l\"=?,\"m\"=?,\"_pc\"=?,\"_rp\"=?,\"_rf\"=?,\"_rc\"=?,\"_ds\"=?" +
                        " where \"pending\"=? and \"n\"=?")){
                     com.sybase.afx.db.CommandUtil.SetString(conn.GetConnectionProfile(),stmt,"PERFORMANCE_TEST_ID",PERFORMANCE_TEST_ID);
                    com.sybase.afx.db.CommandUtil.SetString(conn.GetConnectionProfile(),stmt,"PERFORMANCE_ITEM_TEST_ID",PERFORMANCE_ITEM_TEST_ID);
                    com.sybase.afx.db.CommandUtil.SetNullableString(conn.GetConnectionProfile(),stmt,"OPERATION",OPERATION);
                    com.sybase.afx.db.CommandUtil.SetNullableDecimal(conn.GetConnectionProfile(),stmt,"QUANTITY",QUANTITY);
                    com.sybase.afx.db.CommandUtil.SetNullableTime(conn.GetConnectionProfile(),stmt,"TIME_START",TIME_START);
                    com.sybase.afx.db.CommandUtil.SetNullableTime(conn.GetConnectionProfile(),stmt,"TIME_END",TIME_END);
                    com.sybase.afx.db.CommandUtil.SetNullableDecimal(conn.GetConnectionProfile(),stmt,"TIME_DIFFERENCE",TIME_DIFFERENCE);
                    com.sybase.afx.db.CommandUtil.SetNullableString(conn.GetConnectionProfile(),stmt,"RESULT_FLAG",RESULT_FLAG);
                    com.sybase.afx.db.CommandUtil.SetNullableString(conn.GetConnectionProfile(),stmt,"MESSAGE_ERROR",MESSAGE_ERROR);
                    com.sybase.afx.db.CommandUtil.SetNullableString(conn.GetConnectionProfile(),stmt,"MOBILE_ID",MOBILE_ID);
                    com.sybase.afx.db.CommandUtil.SetNullableString(conn.GetConnectionProfile(),stmt,"FIELD_AUX_1",FIELD_AUX_1);
                    com.sybase.afx.db.CommandUtil.SetNullableString(conn.GetConnectionProfile(),stmt,"FIELD_AUX_2",FIELD_AUX_2);
                    com.sybase.afx.db.CommandUtil.SetChar(conn.GetConnectionProfile(),stmt,"pendingChange",PendingChange);
                    com.sybase.afx.db.CommandUtil.SetLong(conn.GetConnectionProfile(),stmt,"replayPending",ReplayPending);
                    com.sybase.afx.db.CommandUtil.SetLong(conn.GetConnectionProfile(),stmt,"replayFailure",ReplayFailure);
                    com.sybase.afx.db.CommandUtil.SetLong(conn.GetConnectionProfile(),stmt,"replayCounter",ReplayCounter);
                    com.sybase.afx.db.CommandUtil.SetBoolean(conn.GetConnectionProfile(),stmt,"disableSubmit",DisableSubmit);
                    // __pending is cleared only while the Pending value is bound and is restored
                    // before execution. The where clause therefore matches a pending value of
                    // false, while the object keeps its own flag.
                    bool __tmp_1 = __pending;
                    __pending = false;
                    com.sybase.afx.db.CommandUtil.SetBoolean(conn.GetConnectionProfile(),stmt,"pending",Pending);
                    com.sybase.afx.db.CommandUtil.SetLong(conn.GetConnectionProfile(),stmt,"surrogateKey",SurrogateKey);
                    __pending = __tmp_1;
                    stmt.ExecuteNonQuery();
                }
                __originalStateValid = false;
            }catch (DataException ex) {
                throw new PersistenceException(21012,ex.ToString(),ex);
            } finally {
                CYVANIXDB.ReleaseDBConnection();
            }
        }

            /// <summary>
            /// Traced public delete; the work is done in Internal_Delete.
            /// </summary>
            public void Delete() {
				if (APITrace.IsEnabled) {
					APITrace.Log("Begin WELRANO_PERFORMANCE_ITEM_TEST -- void Delete [surrogateKey=" + _pk() + "]",
						"Begin WELRANO_PERFORMANCE_ITEM_TEST -- void Delete [surrogateKey=" + _pk() + "|new=" + IsNew + "|pending=" + IsPending + "|updated=" + _isDirty + "|created=" + IsCreated + "|deleted=" + IsDeleted + "]");
				}
                Internal_Delete();
				if (APITrace.IsEnabled) {
					APITrace.Log("End WELRANO_PERFORMANCE_ITEM_TEST -- void Delete [surrogateKey=" + _pk() + "]",
						"End WELRANO_PERFORMANCE_ITEM_TEST -- void Delete [surrogateKey=" + _pk() + "|new=" + IsNew + "|pending=" + IsPending + "|updated=" + _isDirty + "|created=" + IsCreated + "|deleted=" + IsDeleted + "]");
				}
			}
            /// <summary>
            /// Deleting an object that was never saved marks it deleted and then throws
            /// ObjectNotSavedException, and no row is written.
            /// </summary>
            private void Internal_Delete() {
            if(this.IsNew) {
                _isNew = false;
                _isDeleted = true;
                throw new ObjectNotSavedException(22600);
            }
            // A created object whose latest change has not been submitted yet (replay counter
            // differs from replayPending) is removed by cancelling its pending create instead of
            // recording a delete.
            if(this.IsCreated && __replayCounter != __replayPending) {
                this.CancelPending();
                return ;
            }
            bool ok = true;
            LocalTransaction __tran = null;
            // Records the delete as a pending change: change letter 'D', replay failure reset, a
            // fresh replay counter, and the object marked deleted and clean.
            try
            {
                __tran = CYVANIXDB.BeginTransaction();
                bool wasPending = this.__pending;
                this.PendingChange = 'D';
                this.SetReplayFailure(0);
                this.SetReplayCounter(KeyGenerator.GenerateId());
                _isDeleted = true;
                _isDirty = false;
                // An object that is already pending has its pending row rewritten; a committed one
                // gets a new pending row inserted. A SystemException ends the transaction with ok
                // set to false.
                if(wasPending) {
                    Update(true);
                }else {
                    Create(true); 
                }
           }catch (SystemException) {
                ok = false;
                throw;
           }
            finally
            {
                if(__tran != null) {
                    __tran.EndTransaction(ok);		
                }
        }
            }
 
            /// <summary>
            /// Traced public update. A new object is refused because there is no row to change, and
            /// the end trace runs in finally even when the update throws.
            /// </summary>
            public void Update()
            {
				if (APITrace.IsEnabled) {
					APITrace.Log("Begin WELRANO_PERFORMANCE_ITEM_TEST -- void Update() [surrogateKey=" + _pk() + "]",
						"Begin WELRANO_PERFORMANCE_ITEM_TEST -- void Update() [surrogateKey=" + _pk() + "|new=" + IsNew + "|pending=" + IsPending + "|updated=" + _isDirty + "|created=" + IsCreated + "|deleted=" + IsDeleted + "]");
				}
                try {
                    if(this.IsNew) {
                        throw new PersistenceException(21020, "Attempt to update non-existent row.");
                    }
                    Internal_Update();
                } finally {
					if (APITrace.IsEnabled) {
						APITrace.Log("End WELRANO_PERFORMANCE_ITEM_TEST -- void Update() [surrogateKey=" + _pk() + "]",
							"End WELRANO_PERFORMANCE_ITEM_TEST -- void Update() [surrogateKey=" + _pk() + "|new=" + IsNew + "|pending=" + IsPending + "|updated=" + _isDirty + "|created=" + IsCreated + "|deleted=" + IsDeleted + "]");
					}
				}
 			}
            /// <summary>
            /// Stamps an update as a pending change and writes it inside a local transaction.
            /// </summary>
            private void Internal_Update()
            {
                bool wasPending = this.__pending;
                // A deleted object can be updated only while _disableSubmitChanged is set.
                if((this.IsDeleted) && !this._disableSubmitChanged)
                {
                    throw new PersistenceException(21082, "Could not update WELRANO instance which was deleted.");
                }
                else
                {
                    // The change letter becomes 'U' unless the object holds an unsubmitted create
                    // or delete. replayPending 0 with 'C' keeps 'C', so a create edited before
                    // submit is still sent as a create, while a nonzero replayPending gives 'U'
                    // whatever the letter was.
                    if (this.__replayPending != 0 || (this.__replayPending ==0 && this.__pendingChange != 'C' && this.__pendingChange != 'D'))
                    {
                        this.PendingChange = 'U';
                    }
                }
                this.SetReplayFailure(0);
                   bool ok = true;
                LocalTransaction __tran = null;
                try {
                    __tran = CYVANIXDB.BeginTransaction();
                    // A fresh replay counter marks the row as changed since the last submit;
                    // SubmitPending compares it with replayPending.
                    this.SetReplayCounter(KeyGenerator.GenerateId());
                    // A pending object rewrites its pending row; a committed one gets a pending
                    // row inserted next to the committed row.
                    if(wasPending) {
                        this.Update(true);
                    }else {
                        this.Create(true);
                    }
                }catch (SystemException) {
                    ok = false;
                    throw;
                }
                finally
                {
                    if(__tran != null) {
                        __tran.EndTransaction(ok);		
                    }
                }
            }

            /// <summary>
            /// Traced public create, allowed only while _isNew is true.
            /// </summary>
            public void Create()
            {
				if (APITrace.IsEnabled) {
					APITrace.Log("Begin WELRANO_PERFORMANCE_ITEM_TEST -- void Create() [surrogateKey=" + _pk() + "]",
						"Begin WELRANO_PERFORMANCE_ITEM_TEST -- void Create() [surrogateKey=" + _pk() + "|new=" + IsNew + "|pending=" + IsPending + "|updated=" + _isDirty + "|created=" + IsCreated + "|deleted=" + IsDeleted + "]");
				}
				if (!this._isNew)
				{
					throw new PersistenceException(21078, "Create operation is only allowed on new entity.");
				}
                Internal_Create();
				if (APITrace.IsEnabled) {
					APITrace.Log("End WELRANO_PERFORMANCE_ITEM_TEST -- void Create() [surrogateKey=" + _pk() + "]",
						"End WELRANO_PERFORMANCE_ITEM_TEST -- void Create() [surrogateKey=" + _pk() + "|new=" + IsNew + "|pending=" + IsPending + "|updated=" + _isDirty + "|created=" + IsCreated + "|deleted=" + IsDeleted + "]");
				}
			}
            /// <summary>
            /// Inside a transaction, assigns a key if needed and snapshots the current values as
            /// the original state. It then stamps change letter 'C', a fresh replay counter, a
            /// reset replay failure and replayPending 0, which marks the create as not yet
            /// submitted.
            /// </summary>
            private void Internal_Create()
            {
                bool ok = true;
				LocalTransaction __tran = null;
				try
                {
                    __tran = CYVANIXDB.BeginTransaction();
                    if(__surrogateKey == 0)
                    {
                        __surrogateKey = KeyGenerator.GenerateId();
                    }
                    WELRANO_PERFORMANCE_ITEM_TEST orig = new WELRANO_PERFORMANCE_ITEM_TEST();
                    orig.CopyAll(this);
                    orig.CopyFlags(this);
                    SetOriginalState(orig);
                    this.PendingChange = 'C';
                    this.SetReplayCounter(KeyGenerator.GenerateId());
                    this.SetReplayFailure(0);
                    this.ReplayPending = 0;
                    // Create() reaches this method only while _isNew is true, so on that path the
                    // insert branch is taken.
                    if(_isNew) {
                        Create(true);
                    }else {
                        Update(true); 
                    }
				}catch (SystemException) {
					ok = false;
					throw;
				}
				finally
				{
					if(__tran != null) {
						__tran.EndTransaction(ok);		
					}
				}
            }

    /// <summary>
    /// Sends this object's pending change through the replay object and records it as submitted.
    /// Objects with submit disabled return without doing anything, and objects that were never
    /// saved throw.
    /// </summary>
    public void SubmitPending()
    {
		if (APITrace.IsEnabled) {
			APITrace.Log("Begin WELRANO_PERFORMANCE_ITEM_TEST -- void submitPending() [surrogateKey=" + _pk() + "]",
				"Begin WELRANO_PERFORMANCE_ITEM_TEST -- void submitPending() [surrogateKey=" + _pk() + "|new=" + IsNew + "|pending=" + IsPending + "|updated=" + _isDirty + "|created=" + IsCreated + "|deleted=" + IsDeleted + "]");
		}
            if(this.__disableSubmit) {
                 return;
            }
            if(this.IsNew) {
                throw new ObjectNotSavedException(22600);
            }
            bool ok = true;
            LocalTransaction __tran = null;
            try {
                __tran = CYVANIXDB.BeginTransaction();
                try {
                    // Reloads first so the decision below uses stored state. If the row is gone
                    // and the object was deleted, there is nothing to submit: the return still
                    // ends the transaction with ok true through finally, but the end trace is
                    // skipped.
                    this.Refresh();
                } catch (ObjectNotFoundException) {
                    if(this._isDeleted) {
                        return ;
                    }
                    throw ;
                }
                // Only a pending object whose replay counter differs from replayPending has an
                // unsent change. Example: counter 5 and replayPending 0 submits; replayPending is
                // then set to 5, so a second call finds them equal and does nothing.
                if(this.IsPending && this.ReplayCounter != this.ReplayPending)
                {
                    ReplayFailure = 0;
                    CYVANIX.intrnl.WELRANO_PERFORMANCE_ITEM_TEST_rs __rb_obj__ = new CYVANIX.intrnl.WELRANO_PERFORMANCE_ITEM_TEST_rs();
                    __rb_obj__.RbsReplayInternal(this);
                    // Copies the counter into replayPending and writes it to the pending row, then
                    // reloads and copies the same values into the _os snapshot.
                    SetReplayPending(__replayCounter);
                    Update(true);
                    Refresh();
                    _cascadeUpdateReplayCounterPending(true);
                    this._update_os();
                }
            } catch (SystemException) {
                ok = false;
                throw;
            }
            finally
            {
                if(__tran != null) {
                    __tran.EndTransaction(ok);		
                }
            }		
		if (APITrace.IsEnabled) {
			APITrace.Log("End WELRANO_PERFORMANCE_ITEM_TEST -- void submitPending() [surrogateKey=" + _pk() + "]",
				"End WELRANO_PERFORMANCE_ITEM_TEST -- void submitPending() [surrogateKey=" + _pk() + "|new=" + IsNew + "|pending=" + IsPending + "|updated=" + _isDirty + "|created=" + IsCreated + "|deleted=" + IsDeleted + "]");
		}
    }

    /// <summary>
    /// Writes the current state as a pending change without the deleted check of Internal_Update.
    /// The change-letter rule and the choice of row are the same.
    /// </summary>
    public void CreatePending()
    {
            bool wasPending = this.__pending;
            if (this.__replayPending != 0 || (this.__replayPending == 0 && this.__pendingChange != 'C' && this.__pendingChange != 'D'))
            {
                this.PendingChange = 'U';
            }
            this.SetReplayFailure(0);
            bool ok = true;
            LocalTransaction __tran = null;
            try {
                __tran = CYVANIXDB.BeginTransaction();
                this.SetReplayCounter(KeyGenerator.GenerateId());
                if(wasPending) {
                    Update(true);
                }else {
                    Create(true);
                }
            }catch (SystemException) {
                ok = false;
                throw;
            }
            finally
            {
                if(__tran != null) {
                    __tran.EndTransaction(ok);		
                }
            }
            
    }
    /// <summary>
    /// Returns the synchronization group named SyncPerformanceTest from CYVANIXDB.
    /// </summary>
    public static Sybase.Persistence.ISynchronizationGroup GetSynchronizationGroup() {
        return CYVANIXDB.GetSynchronizationGroup("SyncPerformanceTest");
    }
                /// <summary>
                /// Parses the JSON that InvokeOperation stores in the operation big string, reading
                /// its cvp_name and cvp_params entries.
                /// </summary>
                private void LoadOperationParameters()
            {
                if (!CvpOperation.IsNull)
                {
                    // The CvpOperation read above fills __cvpOperation, so the field is not null
                    // at this point.
                    com.sybase.afx.json.JsonObject obj = (com.sybase.afx.json.JsonObject)com.sybase.afx.json.JsonReader.Parse(__cvpOperation.Value);
                    String cvpName = (String)obj.Get ("cvp_name");
                    com.sybase.afx.json.JsonObject cvpParams =  (com.sybase.afx.json.JsonObject)obj.Get("cvp_params");
                    
                }
            }
            /// <summary>
            /// Builds a JSON object holding the operation name under cvp_name and the caller's
            /// parameters under cvp_params. It serializes that object into this row's operation big
            /// string through a writer that is closed when serialization ends; LastOperation later
            /// reports the stored name.
            /// </summary>
            protected void InvokeOperation(String operationName,com.sybase.afx.json.JsonObject clientParameters) {
			
                com.sybase.afx.json.JsonObject cvpOperation  = new com.sybase.afx.json.JsonObject();
                com.sybase.afx.json.JsonObject cvpParams = clientParameters;
                cvpOperation.Put("cvp_name", operationName);
                cvpOperation.Put("cvp_params", cvpParams);
                com.sybase.afx.db.BigStringWriter w = new com.sybase.afx.db.BigStringWriter(this.CvpOperation);
                cvpOperation.ToWriter(w);
                w.Close();
            
            }

    /// <summary>
    /// Counts the rows matching the query after binding it to this entity's metadata and the
    /// database metadata. The read connection is released in finally.
    /// </summary>
    public static int GetSize(Query query)
    {
        ConnectionWrapper _conn = CYVANIXDB.AcquireDBReadConnection();
        try {
            query.SetEntity(META_DATA);
            query.SetDatabaseMetaData(CYVANIXDB.Metadata);
		    if (APITrace.IsEnabled) {
		        APITrace.Log("Begin WELRANO_PERFORMANCE_ITEM_TEST -- int GetSize(Sybase.Persistence.Query query)",
		            "Begin WELRANO_PERFORMANCE_ITEM_TEST -- int GetSize(Sybase.Persistence.Query query) with parameters [" + query + "]");
		    }
            int rows = AbstractEntity.GetRowCount(_conn, query);
		    if (APITrace.IsEnabled) {
		        APITrace.Log("End WELRANO_PERFORMANCE_ITEM_TEST -- int GetSize(Sybase.Persistence.Query query) with result [ " + rows + "]",
		            "End WELRANO_PERFORMANCE_ITEM_TEST -- int GetSize(Sybase.Persistence.Query query) with parameters [" + query + "] with result [ " + rows + "]");
		    }
            return rows;
        } catch (PersistenceException) {
            throw;
        } finally {
            CYVANIXDB.ReleaseDBConnection();
        }
    }

    /// <summary>
    /// Returns the log records filed under this entity name and the key string; an object with no
    /// key looks up key "0".
    /// </summary>
    public Sybase.Collections.GenericList<Sybase.Persistence.ILogRecord> GetLogRecords() {
        return LogRecordImpl.FindByEntity("WELRANO_PERFORMANCE_ITEM_TEST", this.KeyToString());
    }

    /// <summary>
    /// Prefers the operation name stored by InvokeOperation. Without one it maps change letters C,
    /// D and U to create, delete and update, and returns null for any other letter.
    /// </summary>
    public String LastOperation {
        get {
            if(!this.CvpOperation.IsNull) {
                return (String) ((com.sybase.afx.json.JsonObject)com.sybase.afx.json.JsonReader.Parse(__cvpOperation.Value)).Get("cvp_name");
            }
            if(this.PendingChange == 'C') {
                    return "create";
            } else if(this.PendingChange == 'D') {
                return "delete";
            } else if(this.PendingChange == 'U') {
                return "update";
            }
            return null;
        }
    }
    /// <summary>
    /// Empty hook that SubmitPending calls after the replay.
    /// </summary>
    internal void _cascadeUpdateReplayCounterPending(bool forSubmitPending)
    {
    }

    //fromJSON and toJSON support methods
    public static WELRANO_PERFORMANCE_ITEM_TEST __fromJSON(Object _json) {
	    return FromJSON(_json);
    }
    /// <summary>
    /// Null input yields null; anything that is not a JsonObject fails at the cast.
    /// </summary>
    internal static WELRANO_PERFORMANCE_ITEM_TEST FromJSON(Object _json) {
        if(_json == null) return null;
        WELRANO_PERFORMANCE_ITEM_TEST impl = new WELRANO_PERFORMANCE_ITEM_TEST();
        impl._fromJSON((com.sybase.afx.json.JsonObject)_json);
        return impl;
    }        
    /// <summary>
    /// Restores fields and state from JSON. The replay counter is read from key _rc, matching
    /// _toJSON, and the single _op letter sets at most one of the new, dirty and deleted flags (C,
    /// U or D); any other letter leaves all three false.
    /// </summary>
    internal void _fromJSON(com.sybase.afx.json.JsonObject _json) {
      __PERFORMANCE_TEST_ID = _json.GetString("PERFORMANCE_TEST_ID");
      __PERFORMANCE_ITEM_TEST_ID = _json.GetString("PERFORMANCE_ITEM_TEST_ID");
      __OPERATION = _json.GetNullableString("OPERATION");
      __QUANTITY = _json.GetNullableDecimal("QUANTITY");
      __TIME_START = _json.GetNullableTime("TIME_START");
      __TIME_END = _json.GetNullableTime("TIME_END");
      __TIME_DIFFERENCE = _json.GetNullableDecimal("TIME_DIFFERENCE");
      __RESULT_FLAG = _json.GetNullableString("RESULT_FLAG");
      __MESSAGE_ERROR = _json.GetNullableString("MESSAGE_ERROR");
      __MOBILE_ID = _json.GetNullableString("MOBILE_ID");
      __FIELD_AUX_1 = _json.GetNullableString("FIELD_AUX_1");
      __FIELD_AUX_2 = _json.GetNullableString("FIELD_AUX_2");
      __pending = _json.GetBoolean("pending");
      __pendingChange = _json.GetChar("pendingChange");
      __replayPending = _json.GetLong("replayPending");
      __replayFailure = _json.GetLong("replayFailure");
      __surrogateKey = _json.GetLong("surrogateKey");
      __replayCounter = _json.GetLong("_rc");
      __disableSubmit = _json.GetBoolean("disableSubmit");
      __cvpOperationLength = _json.GetLong("cvpOperationLength");
      __cvpOperationLobsLength = _json.GetLong("cvpOperationLobsLength");
      char wasNewWasUpdatedWasDeleted = _json.GetChar("_op");
        _isNew = (wasNewWasUpdatedWasDeleted=='C');
        _isDirty = (wasNewWasUpdatedWasDeleted=='U');
        _isDeleted = (wasNewWasUpdatedWasDeleted=='D');
    }

    public static com.sybase.afx.json.JsonObject __toJSON(WELRANO_PERFORMANCE_ITEM_TEST _object) {
	    return ToJSON(_object);
    }
    /// <summary>
    /// Chooses between the full form and ToJSONWithoutBigAttribute according to the flag.
    /// </summary>
    public static com.sybase.afx.json.JsonObject __toJSON(WELRANO_PERFORMANCE_ITEM_TEST _object, bool _includeBigAttribute) {
        if(_includeBigAttribute) {
            return ToJSON(_object);
        } else {
            return ToJSONWithoutBigAttribute(_object);
        }
    }
    internal static com.sybase.afx.json.JsonObject ToJSONWithoutUserAttributes(WELRANO_PERFORMANCE_ITEM_TEST _object) {
        return ToJSON(_object, false, false, false);
    }
    internal static com.sybase.afx.json.JsonObject ToJSONWithoutBigAttribute(WELRANO_PERFORMANCE_ITEM_TEST _object) {
        return ToJSON(_object, false, false, true);
    }
    internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_PERFORMANCE_ITEM_TEST _object) {
        return ToJSON(_object, false, true, true);
    }
    internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_PERFORMANCE_ITEM_TEST _object, bool __buildGraph) {
        return ToJSON(_object, __buildGraph, true, true);
    }
      internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_PERFORMANCE_ITEM_TEST _object, bool __buildGraph, bool _includeBigAttribute) {
          return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
      }
      /// <summary>
      /// A null object maps to null; otherwise the instance method does the work.
      /// </summary>
      internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_PERFORMANCE_ITEM_TEST _object, 
            bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
        if(_object == null) return null;
        return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
    } 
    
    internal com.sybase.afx.json.JsonObject _toJSON() {
        return this._toJSON(false, true, true);
    }
    internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph) {
        return this._toJSON(__buildGraph, true, true);
    }
    
    internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, 
                bool _includeUserAttributes)
    {
        return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
    }
    /// <summary>
    /// A new object is written with _op 'C' whatever its PendingChange; other objects carry their
    /// change letter. A pending object with a snapshot embeds it under old, serialized with
    /// _isOldJson true. Reading OriginalState may query the _os table, and reading CvpOperation and
    /// CvpOperationLobs creates their handles if they are not cached yet.
    /// </summary>
    internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute,
                    bool _includeUserAttributes, bool _isOldJson) 
    {
                com.sybase.afx.json.JsonObject jsonObj = new com.sybase.afx.json.JsonObject();
        if(this.IsNew) {
            jsonObj.Put("_op", 'C');
        } else {
            jsonObj.Put("_op", this.PendingChange);
        }
        WELRANO_PERFORMANCE_ITEM_TEST orig = null;
        orig = this.OriginalState;
        if(orig != null && this.IsPending)
        {
            jsonObj.Put("old", orig._toJSON(false, false, true, true));
        }
                jsonObj.Put("PERFORMANCE_TEST_ID", PERFORMANCE_TEST_ID);
        jsonObj.Put("PERFORMANCE_ITEM_TEST_ID", PERFORMANCE_ITEM_TEST_ID);
        jsonObj.Put("OPERATION", OPERATION);
        jsonObj.Put("QUANTITY", QUANTITY);
        // Times are written as strings through TimeUtil, and _fromJSON reads them back with
        // GetNullableTime.
        jsonObj.Put("TIME_START", com.sybase.afx.util.TimeUtil.ToString(TIME_START));
        jsonObj.Put("TIME_END", com.sybase.afx.util.TimeUtil.ToString(TIME_END));
        jsonObj.Put("TIME_DIFFERENCE", TIME_DIFFERENCE);
        jsonObj.Put("RESULT_FLAG", RESULT_FLAG);
        jsonObj.Put("MESSAGE_ERROR", MESSAGE_ERROR);
        jsonObj.Put("MOBILE_ID", MOBILE_ID);
        jsonObj.Put("FIELD_AUX_1", FIELD_AUX_1);
        jsonObj.Put("FIELD_AUX_2", FIELD_AUX_2);
        jsonObj.Put("pending", Pending);
        jsonObj.Put("pendingChange", PendingChange);
        jsonObj.Put("replayPending", ReplayPending);
        jsonObj.Put("replayFailure", ReplayFailure);
        jsonObj.Put("cvpOperation", CvpOperation);
        jsonObj.Put("cvpOperationLobs", CvpOperationLobs);
        jsonObj.Put("surrogateKey", SurrogateKey);
        jsonObj.Put("_rc", ReplayCounter);
        jsonObj.Put("disableSubmit", DisableSubmit);
        jsonObj.Put("cvpOperationLength", CvpOperationLength);
        jsonObj.Put("cvpOperationLobsLength", CvpOperationLobsLength);
               return jsonObj;
    }
    public static GenericList<WELRANO_PERFORMANCE_ITEM_TEST> __fromJSONList(Object __array){
        return FromJSONList(__array);
    }
    public static com.sybase.afx.json.JsonArray __toJSONList(GenericList<WELRANO_PERFORMANCE_ITEM_TEST> __array) {
        return ToJSONList(__array);
    }
    
    /// <summary>
    /// Null yields null. Each element is cast to JsonObject and converted by FromJSON, keeping the
    /// array order.
    /// </summary>
    internal static GenericList<WELRANO_PERFORMANCE_ITEM_TEST> FromJSONList(Object __array) {
        if(__array == null) return null;
        com.sybase.afx.json.JsonArray jsonArray = (com.sybase.afx.json.JsonArray) __array;
        GenericList<WELRANO_PERFORMANCE_ITEM_TEST> retObj = new GenericList<WELRANO_PERFORMANCE_ITEM_TEST>(jsonArray.Count);
        foreach(Object __obj in jsonArray) {
            retObj.Add(FromJSON((com.sybase.afx.json.JsonObject) __obj));
        }
        return retObj;
    }
    internal static com.sybase.afx.json.JsonArray ToJSONList(GenericList<WELRANO_PERFORMANCE_ITEM_TEST> _list) {
        return ToJSONList(_list, false);
    }
    internal static com.sybase.afx.json.JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_PERFORMANCE_ITEM_TEST> _list) {
        return ToJSONList(_list, false, false);
    }
    internal static com.sybase.afx.json.JsonArray ToJSONList(GenericList<WELRANO_PERFORMANCE_ITEM_TEST> _list, bool __buildGraph) {
        return ToJSONList(_list, __buildGraph, true);
    }
    /// <summary>
    /// Null yields null. Each element goes through ToJSON with the given flags, in list order.
    /// </summary>
    internal static com.sybase.afx.json.JsonArray ToJSONList(GenericList<WELRANO_PERFORMANCE_ITEM_TEST> _list, bool __buildGraph,
                bool __includeBig) {
        if(_list == null) return null;
        com.sybase.afx.json.JsonArray retObj = new com.sybase.afx.json.JsonArray(_list.Count);
        foreach(WELRANO_PERFORMANCE_ITEM_TEST _obj in _list) {
            retObj.Add(ToJSON(_obj, __buildGraph, __includeBig));
        }
        return retObj;
    }

		/// <summary>
		/// Binds the query to this entity's metadata, then fills the list through
		/// AbstractEntity.FindWithQuery on a read connection that is released in finally.
		/// </summary>
		public static GenericList<WELRANO_PERFORMANCE_ITEM_TEST> FindWithQuery(Query query){
            ConnectionWrapper _conn = CYVANIXDB.AcquireDBReadConnection();
            try {
                query.SetEntity(META_DATA);
                query.SetDatabaseMetaData(CYVANIXDB.Metadata);
    		    if (APITrace.IsEnabled) {
    		        APITrace.Log("Begin WELRANO_PERFORMANCE_ITEM_TEST -- Sybase.Collections.GenericList<CYVANIX.WELRANO_PERFORMANCE_ITEM_TEST> FindWithQuery(Sybase.Persistence.Query query)",
    		            "Begin WELRANO_PERFORMANCE_ITEM_TEST -- Sybase.Collections.GenericList<CYVANIX.WELRANO_PERFORMANCE_ITEM_TEST> FindWithQuery(Sybase.Persistence.Query query) with parameters [" + query + "]");
    		    }
                GenericList<WELRANO_PERFORMANCE_ITEM_TEST> retObj = new GenericList<WELRANO_PERFORMANCE_ITEM_TEST>();
    
                AbstractEntity.FindWithQuery(_conn, query, retObj, typeof(WELRANO_PERFORMANCE_ITEM_TEST));
    		    if (APITrace.IsEnabled) {
    		        APITrace.Log("End WELRANO_PERFORMANCE_ITEM_TEST -- Sybase.Collections.GenericList<CYVANIX.WELRANO_PERFORMANCE_ITEM_TEST> FindWithQuery(Sybase.Persistence.Query query) with result [ " + retObj.Size() + "]",
    		            "End WELRANO_PERFORMANCE_ITEM_TEST -- Sybase.Collections.GenericList<CYVANIX.WELRANO_PERFORMANCE_ITEM_TEST> FindWithQuery(Sybase.Persistence.Query query) with parameters [" + query + "] wth result [ " + retObj.Size() + "]");
    		    }
                return retObj;
            } catch(PersistenceException) {
                throw;
            } finally {
                CYVANIXDB.ReleaseDBConnection();  
            }  
         }

		/// <summary>
		/// Returns one page of visible rows, using the same pending and _os row filter as
		/// CvpOperation.
		/// </summary>
		public static GenericList<WELRANO_PERFORMANCE_ITEM_TEST> FindAll(int skip, int take) {
        ConnectionWrapper _conn = null;
          	try {
        	    if (APITrace.IsEnabled) {
        	        APITrace.Log("Begin WELRANO_PERFORMANCE_ITEM_TEST -- Sybase.Collections.GenericList<CYVANIX.WELRANO_PERFORMANCE_ITEM_TEST> findAll(int skip, int take)",
        	            "Begin WELRANO_PERFORMANCE_ITEM_TEST -- Sybase.Collections.GenericList<CYVANIX.WELRANO_PERFORMANCE_ITEM_TEST> findAll(int skip, int take) with parameters [" + skip + "|" + take + "]");
        	    }
                _conn = CYVANIXDB.AcquireDBReadConnection();
                String sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"n\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\""+
                  " FROM \"cyvanix_1_5_0_0_welrano_performance_item_test\" x where"+
                  " (((x.\"pending\" = 1 or not exists (select x_os.\"n\" from \"cyvanix_1_5_0_0_welrano_performance_item_test_os\" x_os where x_os.\"n\" = x.\"n\"))))";
                // START AT counts from 1, so skip is shifted by one. Example: skip 0 and take 10
                // build "select top 10 start at 1", the first ten rows. The shifted skip is also
                // what the end trace prints.
                skip+=1;
                sql = "select top "+take+ " start at "+skip + " "+ sql;
                GenericList<WELRANO_PERFORMANCE_ITEM_TEST> retObj = new GenericList<WELRANO_PERFORMANCE_ITEM_TEST>();
                AbstractEntity.FindWithoutParameters(_conn,skip,take,retObj,sql, typeof(WELRANO_PERFORMANCE_ITEM_TEST));
        	    if (APITrace.IsEnabled) {
        	        APITrace.Log("End WELRANO_PERFORMANCE_ITEM_TEST -- Sybase.Collections.GenericList<CYVANIX.WELRANO_PERFORMANCE_ITEM_TEST> findAll(int skip, int take) with result count [" + retObj.Size() + "]",
        	            "End WELRANO_PERFORMANCE_ITEM_TEST -- Sybase.Collections.GenericList<CYVANIX.WELRANO_PERFORMANCE_ITEM_TEST> findAll(int skip, int take) with parameters [" + skip + "|" + take + "] with result count [" + retObj.Size() + "]");
        	    }
                return retObj;
			 }catch(PersistenceException) {
                throw;
            } finally {
                CYVANIXDB.ReleaseDBConnection();
            }
        }

        /// <summary>
        /// Pages from the start with a take of 1000000, which caps the result size.
        /// </summary>
        public static GenericList<WELRANO_PERFORMANCE_ITEM_TEST> FindAll() {
            return FindAll(0,1000000);
        }
	                /// <summary>
	                /// Lists the visible rows whose column a equals the argument. Bind fills
	                /// PERFORMANCE_TEST_ID from column a, so this filters on that attribute, with
	                /// the same paging as FindAll.
	                /// </summary>
	                public static GenericList<WELRANO_PERFORMANCE_ITEM_TEST> FindByPERFORMANCE_TEST_ID(String PERFORMANCE_TEST_ID,int skip, int take) {
            // Shifted for the 1-based START AT, as in FindAll.
            skip+=1;
            IDataReader rs = null;
            int rowCount = 0;
            ConnectionWrapper conn = null;
            GenericList<WELRANO_PERFORMANCE_ITEM_TEST> retObj = new GenericList<WELRANO_PERFORMANCE_ITEM_TEST>();
            String sql;
			try {
				conn = CYVANIXDB.AcquireDBReadConnection();
				sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"n\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\""+
 				  	" FROM \"cyvanix_1_5_0_0_welrano_performance_item_test\" x WHERE (((x.\"pending\" = 1 or not exists (select x_os.\"n\" from"+
 				  	" \"cyvanix_1_5_0_0_welrano_performance_item_test_os\" x_os where x_os.\"n\" = x.\"n\")))) and ("+
                    " x.\"a\" = ?)";           
                 sql = "select top "+take+ " start at "+skip + " "+ sql;
				using(IDbCommand stmt = com.sybase.afx.db.CommandUtil.CreateCommand(conn, sql)) {
				    com.sybase.afx.db.CommandUtil.SetString(conn.GetConnectionProfile(),stmt,"PERFORMANCE_TEST_ID",PERFORMANCE_TEST_ID);
					using(rs=stmt.ExecuteReader()){
					    ConnectionProfile p = conn.GetConnectionProfile();
                        while(com.sybase.afx.db.ReaderUtil.Read(p,rs)){
                            WELRANO_PERFORMANCE_ITEM_TEST impl = new WELRANO_PERFORMANCE_ITEM_TEST();
                            impl.Bind(p,rs);
                            rowCount++;
                            retObj.Add(impl);
                        }
                        if(rs!=null) {
                            com.sybase.afx.db.ReaderUtil.Close(p,rs, rowCount);
                        }
                        if(stmt!=null) {
                            stmt.Dispose();
                        }
					}
				}
                sql = null;
		    }catch (DataException ex) {
					throw new PersistenceException(21012,ex.ToString(),ex);
		    }finally {
                // conn stays null when acquiring it failed, and then nothing is released.
                if(conn!=null)
        			CYVANIXDB.ReleaseDBConnection();
            }
            return retObj;
		 }
        public static GenericList<WELRANO_PERFORMANCE_ITEM_TEST> FindByPERFORMANCE_TEST_ID(String PERFORMANCE_TEST_ID) {
            return FindByPERFORMANCE_TEST_ID(PERFORMANCE_TEST_ID,0,1000000);
        }
	                /// <summary>
	                /// Lists the visible rows whose column b, bound into PERFORMANCE_ITEM_TEST_ID,
	                /// equals the argument, with the same paging as FindAll.
	                /// </summary>
	                public static GenericList<WELRANO_PERFORMANCE_ITEM_TEST> FindByPERFORMANCE_ITEM_TEST_ID(String PERFORMANCE_ITEM_TEST_ID,int skip, int take) {
            skip+=1;
            IDataReader rs = null;
            int rowCount = 0;
            ConnectionWrapper conn = null;
            GenericList<WELRANO_PERFORMANCE_ITEM_TEST> retObj = new GenericList<WELRANO_PERFORMANCE_ITEM_TEST>();
            String sql;
			try {
				conn = CYVANIXDB.AcquireDBReadConnection();
				sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"n\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\""+
 				  	" FROM \"cyvanix_1_5_0_0_welrano_performance_item_test\" x WHERE (((x.\"pending\" = 1 or not exists (select x_os.\"n\" from"+
 				  	" \"cyvanix_1_5_0_0_welrano_performance_item_test_os\" x_os where x_os.\"n\" = x.\"n\")))) and ("+
                    " x.\"b\" = ?)";           
                 sql = "select top "+take+ " start at "+skip + " "+ sql;
				using(IDbCommand stmt = com.sybase.afx.db.CommandUtil.CreateCommand(conn, sql)) {
				    com.sybase.afx.db.CommandUtil.SetString(conn.GetConnectionProfile(),stmt,"PERFORMANCE_ITEM_TEST_ID",PERFORMANCE_ITEM_TEST_ID);
					using(rs=stmt.ExecuteReader()){
					    ConnectionProfile p = conn.GetConnectionProfile();
                        while(com.sybase.afx.db.ReaderUtil.Read(p,rs)){
                            WELRANO_PERFORMANCE_ITEM_TEST impl = new WELRANO_PERFORMANCE_ITEM_TEST();
                            impl.Bind(p,rs);
                            rowCount++;
                            retObj.Add(impl);
                        }
                        if(rs!=null) {
                            com.sybase.afx.db.ReaderUtil.Close(p,rs, rowCount);
                        }
                        if(stmt!=null) {
                            stmt.Dispose();
                        }
					}
				}
                sql = null;
		    }catch (DataException ex) {
					throw new PersistenceException(21012,ex.ToString(),ex);
			}finally {
                if(conn!=null)
        			CYVANIXDB.ReleaseDBConnection();
            }
            return retObj;
		 }
        public static GenericList<WELRANO_PERFORMANCE_ITEM_TEST> FindByPERFORMANCE_ITEM_TEST_ID(String PERFORMANCE_ITEM_TEST_ID) {
            return FindByPERFORMANCE_ITEM_TEST_ID(PERFORMANCE_ITEM_TEST_ID,0,1000000);
        }
	                /// <summary>
	                /// Matches both attributes against the visible rows and returns the last
	                /// matching row read, or null when none match. No paging is applied.
	                /// </summary>
	                public static WELRANO_PERFORMANCE_ITEM_TEST FindByPrimaryKey(String PERFORMANCE_TEST_ID,
	                String PERFORMANCE_ITEM_TEST_ID){
            WELRANO_PERFORMANCE_ITEM_TEST retObj  = null;
            IDataReader rs = null;
            int rowCount = 0;
            ConnectionWrapper conn = null;
            String sql;
			try {
				conn = CYVANIXDB.AcquireDBReadConnection();
				sql = "SELECT x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"n\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM \"cyvanix_1_5_0_0_welrano_performance_item_test\" x WHERE (((x.\"pending\" = 1 or not exists (select x_os.\"n\" from \"cyvanix_1_5_0_0_welrano_performance_item_test_os\" x_os where x_os.\"n\" = x.\"n\")))) and ( x.\"a\" = ? AND x.\"b\" = ?)";
				using(IDbCommand stmt = com.sybase.afx.db.CommandUtil.CreateCommand(conn, sql)) {
                    com.sybase.afx.db.CommandUtil.SetString(conn.GetConnectionProfile(),stmt,"PERFORMANCE_TEST_ID",PERFORMANCE_TEST_ID);
                    com.sybase.afx.db.CommandUtil.SetString(conn.GetConnectionProfile(),stmt,"PERFORMANCE_ITEM_TEST_ID",PERFORMANCE_ITEM_TEST_ID);
                    using(rs=stmt.ExecuteReader()){
                        ConnectionProfile p = conn.GetConnectionProfile();
                        while(com.sybase.afx.db.ReaderUtil.Read(p,rs)){
                            WELRANO_PERFORMANCE_ITEM_TEST impl = new WELRANO_PERFORMANCE_ITEM_TEST();
                            impl.Bind(p,rs);
                            rowCount++;
                            retObj = impl;
                        }
                        if(rs!=null) {
                            com.sybase.afx.db.ReaderUtil.Close(p,rs, rowCount);
                        }
                        if(stmt!=null) {
                            stmt.Dispose();
                        }
                    }
                }
                sql=null;
            }catch (DataException ex) {
                throw new PersistenceException(21012,ex.ToString(),ex);
            }finally {
                if(conn!=null)
                    CYVANIXDB.ReleaseDBConnection();
            }
            return retObj;
        }

	    /// <summary>
	    /// Lists the rows whose _pc column, bound into pendingChange, is anything but 'N'. No
	    /// pending or _os filter is applied, so committed and pending rows can both appear.
	    /// </summary>
	    public static GenericList<WELRANO_PERFORMANCE_ITEM_TEST> GetPendingObjects(int skip, int take) {
			   	ConnectionWrapper _conn = null;
          		try {
					if (APITrace.IsEnabled) {
						APITrace.Log("Begin WELRANO_PERFORMANCE_ITEM_TEST -- Sybase.Collections.GenericList<CYVANIX.WELRANO_PERFORMANCE_ITEM_TEST> getPendingObjects(int skip, int take)",
							"Begin WELRANO_PERFORMANCE_ITEM_TEST -- Sybase.Collections.GenericList<CYVANIX.WELRANO_PERFORMANCE_ITEM_TEST> getPendingObjects(int skip, int take) with parameters [" + skip + "|" + take + "]");
					}
					_conn = CYVANIXDB.AcquireDBReadConnection();
					String sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"n\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\""+
					  	" from \"cyvanix_1_5_0_0_welrano_performance_item_test\" x where x.\"_pc\" <> 'N'";
					skip+=1;
					sql = "select top "+take+ " start at "+skip + " "+ sql;
					GenericList<WELRANO_PERFORMANCE_ITEM_TEST> retObj = new GenericList<WELRANO_PERFORMANCE_ITEM_TEST>();
					AbstractEntity.FindWithoutParameters(_conn,skip,take,retObj,sql, typeof(WELRANO_PERFORMANCE_ITEM_TEST));
					if (APITrace.IsEnabled) {
						APITrace.Log("End WELRANO_PERFORMANCE_ITEM_TEST -- Sybase.Collections.GenericList<CYVANIX.WELRANO_PERFORMANCE_ITEM_TEST> getPendingObjects(int skip, int take) with result count [" + retObj.Size() + "]",
							"End WELRANO_PERFORMANCE_ITEM_TEST -- Sybase.Collections.GenericList<CYVANIX.WELRANO_PERFORMANCE_ITEM_TEST> getPendingObjects(int skip, int take) with parameters [" + skip + "|" + take + "] with result count [" + retObj.Size() + "]");
					}
                return retObj;
			 }catch(PersistenceException) {
                throw;
            } finally {
                CYVANIXDB.ReleaseDBConnection();
            }
        }

        public static GenericList<WELRANO_PERFORMANCE_ITEM_TEST> GetPendingObjects() {
            return GetPendingObjects(0,1000000);
        }			
			/// <summary>
			/// Lists the rows whose _pc column equals the given letter, for example 'D' for rows
			/// that Internal_Delete stamped as deleted. Paging works as in FindAll.
			/// </summary>
			public static GenericList<WELRANO_PERFORMANCE_ITEM_TEST> GetPendingObjects(char pendingChange, int skip, int take) {
							skip+=1;
							IDataReader rs = null;
							int rowCount = 0;
							ConnectionWrapper conn = null;
							GenericList<WELRANO_PERFORMANCE_ITEM_TEST> retObj = new GenericList<WELRANO_PERFORMANCE_ITEM_TEST>();
							String sql;
							try {
								conn = CYVANIXDB.AcquireDBReadConnection();
								sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"n\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\"" +
									" from \"cyvanix_1_5_0_0_welrano_performance_item_test\" x where x.\"_pc\" = ?";
					 
							 sql = "select top "+take+ " start at "+skip + " "+ sql;
								using(IDbCommand stmt = com.sybase.afx.db.CommandUtil.CreateCommand(conn, sql)) {
								    com.sybase.afx.db.CommandUtil.SetChar(conn.GetConnectionProfile(),stmt,"pendingChange",pendingChange);
									using(rs=stmt.ExecuteReader()){
									    ConnectionProfile p = conn.GetConnectionProfile();
										while(com.sybase.afx.db.ReaderUtil.Read(p,rs)){
											WELRANO_PERFORMANCE_ITEM_TEST impl = new WELRANO_PERFORMANCE_ITEM_TEST();
											impl.Bind(p,rs);
											rowCount++;
											retObj.Add(impl);
										}
										if(rs!=null) {
											com.sybase.afx.db.ReaderUtil.Close(p,rs, rowCount);
										}
										if(stmt!=null) {
											stmt.Dispose();
										}
									}
								}
								sql = null;
							}catch (DataException ex) {
								throw new PersistenceException(21012,ex.ToString(),ex);
							}finally {
								if(conn!=null)
									CYVANIXDB.ReleaseDBConnection();
							}
							return retObj;
					 }

        public static GenericList<WELRANO_PERFORMANCE_ITEM_TEST> GetPendingObjects(char pendingChange) {
            return GetPendingObjects(pendingChange, 0, 1000000);
        }

	    /// <summary>
	    /// Lists the visible rows whose _rp column, bound into replayPending, is nonzero.
	    /// SubmitPending sets that field from the replay counter, and Internal_Create resets it to
	    /// 0.
	    /// </summary>
	    public static GenericList<WELRANO_PERFORMANCE_ITEM_TEST> GetReplayPendingObjects(int skip, int take) {
			   	ConnectionWrapper _conn = null;
          		try {
					if (APITrace.IsEnabled) {
						APITrace.Log("Begin WELRANO_PERFORMANCE_ITEM_TEST -- Sybase.Collections.GenericList<CYVANIX.WELRANO_PERFORMANCE_ITEM_TEST> getReplayPendingObjects(int skip, int take)",
							"Begin WELRANO_PERFORMANCE_ITEM_TEST -- Sybase.Collections.GenericList<CYVANIX.WELRANO_PERFORMANCE_ITEM_TEST> getReplayPendingObjects(int skip, int take) with parameters [" + skip + "|" + take + "]");
					}
					_conn = CYVANIXDB.AcquireDBReadConnection();
					String sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"n\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\""+
					  	" from \"cyvanix_1_5_0_0_welrano_performance_item_test\" x where (((x.\"pending\" = 1 or not exists (select x_os.\"n\" from \"cyvanix_1_5_0_0_welrano_performance_item_test_os\" x_os where x_os.\"n\" = x.\"n\")))) and ( x.\"_rp\" != 0)";
					skip+=1;
					sql = "select top "+take+ " start at "+skip + " "+ sql;
					GenericList<WELRANO_PERFORMANCE_ITEM_TEST> retObj = new GenericList<WELRANO_PERFORMANCE_ITEM_TEST>();
					AbstractEntity.FindWithoutParameters(_conn,skip,take,retObj,sql, typeof(WELRANO_PERFORMANCE_ITEM_TEST));
					if (APITrace.IsEnabled) {
						APITrace.Log("End WELRANO_PERFORMANCE_ITEM_TEST -- Sybase.Collections.GenericList<CYVANIX.WELRANO_PERFORMANCE_ITEM_TEST> getReplayPendingObjects(int skip, int take) with result count [" + retObj.Size() + "]",
							"End WELRANO_PERFORMANCE_ITEM_TEST -- Sybase.Collections.GenericList<CYVANIX.WELRANO_PERFORMANCE_ITEM_TEST> getReplayPendingObjects(int skip, int take) with parameters [" + skip + "|" + take + "] with result count [" + retObj.Size() + "]");
					}
                return retObj;
			 }catch(PersistenceException) {
                throw;
            } finally {
                CYVANIXDB.ReleaseDBConnection();
            }
        }

        public static GenericList<WELRANO_PERFORMANCE_ITEM_TEST> GetReplayPendingObjects() {
            return GetReplayPendingObjects(0,1000000);
        }
    }
}
