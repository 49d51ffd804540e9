/*
 * Keeps one row of per-user synchronization parameters in a local table keyed by user name: a type
 * value and a partner id, each with a flag saying whether it was set, plus a size and the owning
 * user name. The class also converts that row to and from JSON. Find and Load read the row through
 * _find and Bind. Save first stamps the key with the current sync user, then inserts or updates
 * according to _isNew and _isDirty, and finally calls SubmitPending, which renews the pull
 * subscription from the stored values. The flags _isNew, _isDirty and _isDeleted are shared state
 * read and written by the setters, the database methods and the JSON methods, and JSON carries
 * them as a one-letter _op code.
 */
using System;
using System.Data;
using com.sybase.afx.db;
using com.sybase.afx.json;
using com.sybase.afx.util;
using Sybase.Collections;
using Sybase.Persistence;
using Sybase.Reflection;

namespace CYVANIX {
    /// <summary>
    /// Each instance mirrors one row of the co_cyvanix_1_5_0_0_welrano_report_abc_curvesp table,
    /// and _pk is the user name in __user_sp, so the table holds at most one row per user name that
    /// Save writes.
    /// </summary>
    public class WELRANO_REPORT_ABC_CURVESynchronizationParameters: ILocalBusinessObject {

        /// <summary>
        /// A single static metadata object shared by all instances; GetClassMetaData and
        /// GetMetaData both return it.
        /// </summary>
        private static CYVANIX.intrnl.WELRANO_REPORT_ABC_CURVESynchronizationParametersMetaData META_DATA = new CYVANIX.intrnl.WELRANO_REPORT_ABC_CURVESynchronizationParametersMetaData();

        public ClassMetaData GetClassMetaData() {
            return META_DATA;
        }

        public static EntityMetaData GetMetaData()              {
            return META_DATA;
        }
        
        /// <summary>
        /// Builds the entity class by pairing the shared metadata with CYVANIXDB_RM.Instance
        /// through EntityClass.GetInstance.
        /// </summary>
        public static EntityClass GetMetaClass()                        {
            return EntityClass.GetInstance(META_DATA, CYVANIXDB_RM.Instance);
        }
        

        /// <summary>
        /// Passed as the second subscription argument, but only while __TYPE_SYNCUserDefined is
        /// true.
        /// </summary>
        private string __TYPE_SYNC            ;
        /// <summary>
        /// Starts false and becomes true on the first use of the TYPE_SYNC setter; only the
        /// internal setter, Bind, CopyAll or _fromJSON can turn it back to false.
        /// </summary>
        private bool __TYPE_SYNCUserDefined = false;
        private string __PARTNER_ID            ;
        private bool __PARTNER_IDUserDefined = false;
        /// <summary>
        /// Unlike the other fields it does not start at the type default; it is initialised through
        /// JsonValue from a literal, and it is written by both the insert and the update.
        /// </summary>
        private int __size_sp = JsonValue.GetInt(new NumberValue("2"));
        /// <summary>
        /// The primary key. BeforeSave overwrites it with the sync user name on every Save, so a
        /// value set earlier never reaches the table through Save.
        /// </summary>
        private string __user_sp            ;

        /// <summary>
        /// Decides whether Save runs Update for an object that is not new, and whether _toJSON
        /// writes 'U'.
        /// </summary>
        protected bool _isDirty                 ;
        protected bool _isDeleted               ;

        /// <summary>
        /// The setter marks the object dirty when the value changes and also on the first
        /// assignment even if the value is equal. For example, on a new object whose field is null,
        /// setting null still turns the flag true and sets _isDirty.
        /// </summary>
        public string TYPE_SYNC {
            get {
                return __TYPE_SYNC;
            }
            set {
                if (__TYPE_SYNC!=value) {
                    _isDirty = true;
                }
                if (!__TYPE_SYNCUserDefined) {
                    __TYPE_SYNCUserDefined = true;
                    _isDirty = true;
                }
                __TYPE_SYNC = value;
                if (!__TYPE_SYNCUserDefined) {
                    __TYPE_SYNCUserDefined = true;
                }
            }
        }

        /// <summary>
        /// The internal setter marks the object dirty only when the flag actually changes.
        /// </summary>
        public bool TYPE_SYNCUserDefined {
            get {
                return __TYPE_SYNCUserDefined;
            }
             internal  set {
                if (__TYPE_SYNCUserDefined!=value) {
                    _isDirty = true;
                }
                __TYPE_SYNCUserDefined = value;
            }
        }

        /// <summary>
        /// Same rules as TYPE_SYNC: dirty on a changed value, and dirty on the first assignment,
        /// which also sets PARTNER_IDUserDefined.
        /// </summary>
        public string PARTNER_ID {
            get {
                return __PARTNER_ID;
            }
            set {
                if (__PARTNER_ID!=value) {
                    _isDirty = true;
                }
                if (!__PARTNER_IDUserDefined) {
                    __PARTNER_IDUserDefined = true;
                    _isDirty = true;
                }
                __PARTNER_ID = value;
                if (!__PARTNER_IDUserDefined) {
                    __PARTNER_IDUserDefined = true;
                }
            }
        }

        public bool PARTNER_IDUserDefined {
            get {
                return __PARTNER_IDUserDefined;
            }
             internal  set {
                if (__PARTNER_IDUserDefined!=value) {
                    _isDirty = true;
                }
                __PARTNER_IDUserDefined = value;
            }
        }

        /// <summary>
        /// Public reads but internal writes; the value is stored by both Create and Update.
        /// </summary>
        public int Size_sp {
            get {
                return __size_sp;
            }
             internal  set {
                if (__size_sp!=value) {
                    _isDirty = true;
                }
                __size_sp = value;
            }
        }

         /// <summary>
         /// Internal because BeforeSave owns it; assigning the same user name again leaves _isDirty
         /// untouched.
         /// </summary>
         internal  string User_sp {
            get {
                return __user_sp;
            }
            set {
                if (__user_sp!=value) {
                    _isDirty = true;
                }
                __user_sp = value;
            }
        }

        

        /// <summary>
        /// True from construction until Bind, Create, Delete, Refresh or an _op other than 'C' in
        /// _fromJSON clears it. While it is true, Save always inserts.
        /// </summary>
        protected bool _isNew = true;

        

        /// <summary>
        /// _init is empty, so a new instance has null strings, both UserDefined flags false, and is
        /// new and clean.
        /// </summary>
        public WELRANO_REPORT_ABC_CURVESynchronizationParameters()        {
            _init();
        }


        
        protected void _init() {
        }


        

        /// <summary>
        /// The public setter lets callers force or suppress the Update that the next Save would run
        /// for an object that is not new.
        /// </summary>
        public bool IsDirty {
            get {
                return _isDirty;
            }
            set {
                _isDirty = value;
            }
        }

        public bool IsNew {
            get {
                return _isNew;
            }
        }

        public bool IsDeleted {
            get {
                return _isDeleted;
            }
        }

        /// <summary>
        /// Null until BeforeSave, Bind, CopyAll or _fromJSON has supplied a user name.
        /// </summary>
        public string _pk() {
            return __user_sp;
        }

        public string KeyToString() {
            return Convert.ToString(__user_sp);
        }

        

        /// <summary>
        /// Equality rests only on the key, and a null key on either side gives false. An object
        /// with no key yet is therefore unequal even to itself.
        /// </summary>
        public override bool Equals(object that)              {
            WELRANO_REPORT_ABC_CURVESynchronizationParameters other = that as WELRANO_REPORT_ABC_CURVESynchronizationParameters;
            if (other == null) {
                return false;
            }
            String _thisId = this._pk();
            String _thatId = other._pk();
            if (_thisId == null || _thatId == null) {
                return false;
            }
            return _thisId.Equals(_thatId);
        }

        public override int GetHashCode() {
            try {
                 // Throws NullReferenceException on a null key. The fallback then uses the
                 // instance hash, so hashing before the key is set still works.
                 return _pk().GetHashCode();
            }
            catch(Exception) {
                return base.GetHashCode();
            }
        }

        

        /// <summary>
        /// Copies the six data fields directly, bypassing the setters, so neither the flags nor
        /// _isDirty change; CopyFlags is the separate step for those.
        /// </summary>
        public void CopyAll(WELRANO_REPORT_ABC_CURVESynchronizationParameters entity)                {
            __TYPE_SYNC = entity.__TYPE_SYNC;
            __TYPE_SYNCUserDefined = entity.__TYPE_SYNCUserDefined;
            __PARTNER_ID = entity.__PARTNER_ID;
            __PARTNER_IDUserDefined = entity.__PARTNER_IDUserDefined;
            __size_sp = entity.__size_sp;
            __user_sp = entity.__user_sp;
        }

        public void CopyFlags(WELRANO_REPORT_ABC_CURVESynchronizationParameters entity) {
            _isNew = entity._isNew;
            _isDirty = entity._isDirty;
            _isDeleted = entity._isDeleted;
        }

        /// <summary>
        /// Does nothing for a new object. Otherwise it reloads by key and throws
        /// ObjectNotFoundException if the row is gone. The loaded copy has _isDeleted false because
        /// Bind never sets it, so a refreshed object ends up clean, not new and not deleted.
        /// </summary>
        public void Refresh() {
            if (!_isNew) {
                WELRANO_REPORT_ABC_CURVESynchronizationParameters newObject = Load(this._pk());
                CopyAll(newObject);
                CopyFlags(newObject);
                _isNew = false;
                _isDirty = false;
            }
        }

        

        /// <summary>
        /// Binds the id to the single placeholder and reads every matching row, with each row
        /// replacing the previous one: none gives null, several give the last one read.
        /// DataException is wrapped in PersistenceException with code 21012, and the read
        /// connection is released in finally on both success and failure.
        /// </summary>
        private static WELRANO_REPORT_ABC_CURVESynchronizationParameters _find(String id, String sql, bool findOs, bool findNonPending)             {
            ConnectionWrapper _conn= CYVANIXDB.AcquireDBReadConnection();
            IDataReader _rs = null;
            int _rsCount = 0;
            try {
                
                WELRANO_REPORT_ABC_CURVESynchronizationParameters _ret_SynchParam_WELRANO_REPORT_ABC_CURVE = null;
                using (IDbCommand _command = CommandUtil.CreateCommand(_conn, sql)) {
                    CommandUtil.SetString(_conn.GetConnectionProfile(), _command, "user_sp", id);
                    using(_rs = _command.ExecuteReader()) {
                        ConnectionProfile profile = _conn.GetConnectionProfile();
                        while (ReaderUtil.Read(profile, _rs)) {
                            _ret_SynchParam_WELRANO_REPORT_ABC_CURVE = new WELRANO_REPORT_ABC_CURVESynchronizationParameters();
                            _ret_SynchParam_WELRANO_REPORT_ABC_CURVE.Bind(profile, _rs);
                            _rsCount++;
                        }
                        // The count of rows read is passed along when the reader is closed.
                        if (_rs != null) { ReaderUtil.Close(profile, _rs, _rsCount); }
                        if (_command != null) { _command.Dispose(); }
                    }
                }
                return _ret_SynchParam_WELRANO_REPORT_ABC_CURVE;
            }
            catch(DataException e) {
                throw new PersistenceException(21012,e.ToString(), e);
            }
            finally {
                CYVANIXDB.ReleaseDBConnection();
            }
        }

        /// <summary>
        /// The select list order must match the column indexes 0 to 5 that Bind reads.
        /// </summary>
        public static WELRANO_REPORT_ABC_CURVESynchronizationParameters Find(String id)    {
            return _find(id, "select \"TYPE_SYNC\",\"TYPE_SYNCUserDefined\",\"PARTNER_ID\",\"PARTNER_IDUserDefined\",\"size_sp\",\"user_sp\" from co_cyvanix_1_5_0_0_welrano_report_abc_curvesp where \"user_sp\"=?",false,false);
        }

        /// <summary>
        /// Reads each column by name and index in the Find select order, then marks the object as
        /// stored and clean; _isDeleted is left as it was.
        /// </summary>
        protected void Bind(ConnectionProfile profile, IDataReader rs) {
            __TYPE_SYNC = ReaderUtil.GetNullableStringUL(profile, rs, "TYPE_SYNC", 0);
            __TYPE_SYNCUserDefined = ReaderUtil.GetBoolean(profile, rs, "TYPE_SYNCUserDefined", 1);
            __PARTNER_ID = ReaderUtil.GetNullableStringUL(profile, rs, "PARTNER_ID", 2);
            __PARTNER_IDUserDefined = ReaderUtil.GetBoolean(profile, rs, "PARTNER_IDUserDefined", 3);
            __size_sp = ReaderUtil.GetInt(profile, rs, "size_sp", 4);
            __user_sp = ReaderUtil.GetString(profile, rs, "user_sp", 5);
            _isNew = false;
            _isDirty = false;
        }


        /// <summary>
        /// Same lookup as Find, but a missing row raises ObjectNotFoundException(22400) instead of
        /// returning null.
        /// </summary>
        public static WELRANO_REPORT_ABC_CURVESynchronizationParameters Load(String id)    {
            WELRANO_REPORT_ABC_CURVESynchronizationParameters _load_ret = Find(id);
            if (_load_ret == null) {
               throw new ObjectNotFoundException(22400);
            }
            return _load_ret;
        }

        /// <summary>
        /// BeforeSave runs first so the key exists before Create or Update bind it. A new object is
        /// inserted, a dirty one is updated, and a clean stored one writes nothing, but
        /// SubmitPending runs in all three cases. Create and Update take the same lock again, which
        /// a Monitor allows on the same thread.
        /// </summary>
        public void Save() {
            Object _mutex = CYVANIXDB._synchronizeLock;
            System.Threading.Monitor.Enter(_mutex); // syncstart

            try {
                this.BeforeSave();
                if(_isNew) {
                    Create();
                }
                else if(_isDirty) {
                    Update();
                }
                this.SubmitPending();
            }
            finally {
                System.Threading.Monitor.Exit(_mutex); // syncend
            }
            
        }

        /// <summary>
        /// Looks up the row by the incoming entity's key, but Save later replaces user_sp with the
        /// current sync user, so the row written is that user's row. Merge only inserts or updates
        /// through Save and never calls Delete, so a 'D' flag alone does not remove an existing
        /// row.
        /// </summary>
        public static WELRANO_REPORT_ABC_CURVESynchronizationParameters Merge(WELRANO_REPORT_ABC_CURVESynchronizationParameters entity) {
            WELRANO_REPORT_ABC_CURVESynchronizationParameters returnObject = Find(entity._pk());
            bool found = returnObject != null;
            if(returnObject == null) {
                returnObject = new WELRANO_REPORT_ABC_CURVESynchronizationParameters();
            }
            returnObject.CopyAll(entity);
            // Whether a row exists, not the incoming flags, decides whether Save inserts or updates;
            // a deleted entity with no row is not recreated.
            returnObject.CopyFlags(entity);
            // Example: a row exists and the entity arrives flagged new; it is turned into a dirty,
            // non-new object so Save updates instead of inserting a duplicate key.
            if (found && returnObject._isNew) { returnObject._isNew = false; returnObject._isDirty = true; }
            if (!found && !entity._isDeleted) returnObject._isNew = true;
            returnObject.Save();
            return returnObject;
        }

        /// <summary>
        /// Binds the six values through the properties in the same order as the insert column list
        /// in Create.
        /// </summary>
        void CreateBySQL(ConnectionWrapper _conn, String sql, WELRANO_REPORT_ABC_CURVESynchronizationParameters __theObject) {
                using (IDbCommand _command = CommandUtil.CreateCommand(_conn, sql)) {
                    CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _command,"TYPE_SYNC",__theObject.TYPE_SYNC);
                    CommandUtil.SetBoolean(_conn.GetConnectionProfile(), _command,"TYPE_SYNCUserDefined",__theObject.TYPE_SYNCUserDefined);
                    CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _command,"PARTNER_ID",__theObject.PARTNER_ID);
                    CommandUtil.SetBoolean(_conn.GetConnectionProfile(), _command,"PARTNER_IDUserDefined",__theObject.PARTNER_IDUserDefined);
                    CommandUtil.SetInt(_conn.GetConnectionProfile(), _command,"size_sp",__theObject.Size_sp);
                    CommandUtil.SetString(_conn.GetConnectionProfile(), _command,"user_sp",__theObject.User_sp);
                    _command.ExecuteNonQuery();
                    _command.Dispose();
                }
        }

        /// <summary>
        /// Inserts under _synchronizeLock with a write connection. The flags are cleared only after
        /// the insert succeeds, so a failed insert leaves _isNew true and the next Save tries
        /// again. PersistenceException passes through unchanged, while DataException is wrapped
        /// with code 21012.
        /// </summary>
        public void Create() {
            Object _mutex = CYVANIXDB._synchronizeLock;
            System.Threading.Monitor.Enter(_mutex); // syncstart

            try {
                ConnectionWrapper _conn= CYVANIXDB.AcquireDBWriteConnection();
                try {
                    CreateBySQL(_conn, "insert co_cyvanix_1_5_0_0_welrano_report_abc_curvesp (\"TYPE_SYNC\",\"TYPE_SYNCUserDefined\",\"PARTNER_ID\",\"PARTNER_IDUserDefined\",\"size_sp\",\"user_sp\") values (?,?,?,?,?,?)",this);
                    _isNew = false;
                    _isDeleted = false;
                    _isDirty = false;
                }
                catch (PersistenceException) {
                    throw;
                }
                catch(DataException e) {
                    throw new PersistenceException(21012,e.ToString(), e);
                }
                finally {
                    CYVANIXDB.ReleaseDBConnection();
                }
            }
            finally {
                System.Threading.Monitor.Exit(_mutex); // syncend
            }
        }

        /// <summary>
        /// Deletes by the current User_sp, which BeforeSave does not refresh here, so the key is
        /// whatever was loaded or last saved. It marks the object deleted and not new and leaves
        /// _isDirty unchanged. The pull subscriptions are removed only after both the connection
        /// and the lock are released, and only if the delete did not throw.
        /// </summary>
        public void Delete() {
            Object _mutex = CYVANIXDB._synchronizeLock;
            System.Threading.Monitor.Enter(_mutex); // syncstart
            try {
                ConnectionWrapper _conn= CYVANIXDB.AcquireDBWriteConnection();
                try {
                    using (IDbCommand _command = CommandUtil.CreateCommand(_conn, "delete co_cyvanix_1_5_0_0_welrano_report_abc_curvesp where \"user_sp\"=?")) {
                    CommandUtil.SetString(_conn.GetConnectionProfile(), _command,"user_sp",User_sp);
                    _command.ExecuteNonQuery();
                    _command.Dispose();
                    }
                    _isNew = false;
                    _isDeleted = true;
                }
                catch(DataException e) {
                    throw new PersistenceException(21012,e.ToString(), e);
                }
                finally {
                    CYVANIXDB.ReleaseDBConnection();
            }
            }
            finally {
                System.Threading.Monitor.Exit(_mutex); // syncend
            }
            WELRANO_REPORT_ABC_CURVE.Unsubscribe_all_pull();                
        }

        /// <summary>
        /// Sets the five value columns and matches the row by user_sp. The affected-row count is
        /// not read, and the flags are reset after the statement completes without an exception.
        /// </summary>
        public void Update() {
            Object _mutex = CYVANIXDB._synchronizeLock;
            System.Threading.Monitor.Enter(_mutex); // syncstart

            try {
                ConnectionWrapper _conn= CYVANIXDB.AcquireDBWriteConnection();
                try {
                    using (IDbCommand _command = CommandUtil.CreateCommand(_conn, "update co_cyvanix_1_5_0_0_welrano_report_abc_curvesp set \"TYPE_SYNC\"=?,\"TYPE_SYNCUserDefined\"=?,\"PARTNER_ID\"=?,\"PARTNER_IDUserDefined\"=?,\"size_sp\"=? where \"user_sp\"=?")) {
                        CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _command,"TYPE_SYNC",TYPE_SYNC);
                        CommandUtil.SetBoolean(_conn.GetConnectionProfile(), _command,"TYPE_SYNCUserDefined",TYPE_SYNCUserDefined);
                        CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _command,"PARTNER_ID",PARTNER_ID);
                        CommandUtil.SetBoolean(_conn.GetConnectionProfile(), _command,"PARTNER_IDUserDefined",PARTNER_IDUserDefined);
                        CommandUtil.SetInt(_conn.GetConnectionProfile(), _command,"size_sp",Size_sp);
                        CommandUtil.SetString(_conn.GetConnectionProfile(), _command,"user_sp",User_sp);
                        _command.ExecuteNonQuery();
                        _command.Dispose();
                    }
                    _isNew = false;
                    _isDirty = false;
                    _isDeleted = false;
                }
                catch(DataException e) {
                    throw new PersistenceException(21012,e.ToString(), e);
                }
                finally {
                    CYVANIXDB.ReleaseDBConnection();
                }
            }
            finally {
                System.Threading.Monitor.Exit(_mutex); // syncend
            }
        }

        public static ISynchronizationGroup GetSynchronizationGroup()           {
            return CYVANIXDB.GetSynchronizationGroup("");
        }

        /// <summary>
        /// Assigning through the property marks the object dirty only when the sync user name
        /// differs from the stored key.
        /// </summary>
        void BeforeSave() {
            User_sp = CYVANIXDB.GetSyncUsername();
        }

        /// <summary>
        /// Returns the stored TYPE_SYNC only when the user set it; otherwise it returns the value
        /// JsonValue.GetNullableString builds.
        /// </summary>
        internal string GetTYPE_SYNCForSub8(PersonalizationParameters pp) {
            if (TYPE_SYNCUserDefined) {
                return TYPE_SYNC;
            }
            return JsonValue.GetNullableString("");
        }

        /// <summary>
        /// Same choice as GetTYPE_SYNCForSub8, applied to PARTNER_ID.
        /// </summary>
        internal string GetPARTNER_IDForSub9(PersonalizationParameters pp) {
            if (PARTNER_IDUserDefined) {
                return PARTNER_ID;
            }
            return JsonValue.GetNullableString("");
        }

        /// <summary>
        /// Reads the values from the stored row of the current sync user, not from this instance's
        /// fields; within Save that row has just been written. With no row, a fresh instance has
        /// both flags false, so both arguments fall back to the JsonValue defaults before
        /// Subscribe_pull is called.
        /// </summary>
        internal void BeforeSync(PersonalizationParameters pp) {
            WELRANO_REPORT_ABC_CURVESynchronizationParameters sp_WELRANO_REPORT_ABC_CURVE = Find(CYVANIXDB.GetSyncUsername());
            if(sp_WELRANO_REPORT_ABC_CURVE == null) {
                sp_WELRANO_REPORT_ABC_CURVE = new WELRANO_REPORT_ABC_CURVESynchronizationParameters();
            }
            String arg2 = sp_WELRANO_REPORT_ABC_CURVE.GetTYPE_SYNCForSub8(pp);
            String arg3 = sp_WELRANO_REPORT_ABC_CURVE.GetPARTNER_IDForSub9(pp);
            WELRANO_REPORT_ABC_CURVE.Subscribe_pull(CYVANIXDB.GetSyncUsername(), arg2, arg3);
        }

        /// <summary>
        /// Runs BeforeSync with the current personalization parameters. A
        /// SynchronizeRequiredException is swallowed, so Save still returns normally; other
        /// exceptions propagate after the type lock is released.
        /// </summary>
        internal void SubmitPending() {
            Type typeLock = typeof(CYVANIXDB);
            // Locks on the CYVANIXDB type, which differs from the _synchronizeLock taken by Save.
            // Both are held during a save.
            System.Threading.Monitor.Enter(typeLock);
            try {
                PersonalizationParameters pp = CYVANIXDB.GetPersonalizationParameters();
                try {
                    BeforeSync(pp);
                }
                catch(SynchronizeRequiredException){
                    //It is a sync parameter save blocking
                }
            }
            finally {
                System.Threading.Monitor.Exit(typeLock);
            }
        }

        
        /// <summary>
        /// Public entry point that forwards to FromJSON.
        /// </summary>
        public static WELRANO_REPORT_ABC_CURVESynchronizationParameters __fromJSON(object _json) {
            return FromJSON(_json);
        }

        /// <summary>
        /// A null input gives null. Any other input is cast to JsonObject, so a different type
        /// fails with an InvalidCastException.
        /// </summary>
        internal static WELRANO_REPORT_ABC_CURVESynchronizationParameters FromJSON(object _json) {
            if(_json == null) {
                return null;
            }
            WELRANO_REPORT_ABC_CURVESynchronizationParameters __WELRANO_REPORT_ABC_CURVE_2 = new WELRANO_REPORT_ABC_CURVESynchronizationParameters();
            __WELRANO_REPORT_ABC_CURVE_2._fromJSON((JsonObject)_json);
            return __WELRANO_REPORT_ABC_CURVE_2;
        }

         /// <summary>
         /// Assigns the fields directly without marking the object dirty, then derives the flags
         /// from _op: 'C' means new, 'U' means dirty, 'D' means deleted, and any other code, such
         /// as 'N', leaves all three false.
         /// </summary>
         internal void _fromJSON(JsonObject _json) {
            __TYPE_SYNC = _json.GetNullableString("TYPE_SYNC");
            __TYPE_SYNCUserDefined = _json.GetBoolean("TYPE_SYNCUserDefined");
            __PARTNER_ID = _json.GetNullableString("PARTNER_ID");
            __PARTNER_IDUserDefined = _json.GetBoolean("PARTNER_IDUserDefined");
            __size_sp = _json.GetInt("size_sp");
            __user_sp = _json.GetString("user_sp");
            char op = _json.GetChar("_op");
            _isNew = op == 'C';
            _isDirty = op == 'U';
            _isDeleted = op == 'D';
        }

        /// <summary>
        /// Public wrapper that serialises with big attributes and user attributes included and no
        /// graph.
        /// </summary>
        public static JsonObject __toJSON(WELRANO_REPORT_ABC_CURVESynchronizationParameters _object) {
            return ToJSON(_object);
        }

        /// <summary>
        /// Chooses between the full form and ToJSONWithoutBigAttribute according to
        /// _includeBigAttribute.
        /// </summary>
        public static JsonObject __toJSON(WELRANO_REPORT_ABC_CURVESynchronizationParameters _object, bool _includeBigAttribute) {
            if(_includeBigAttribute) {
                return ToJSON(_object);
            } else {
                return ToJSONWithoutBigAttribute(_object);
            }
        }

        /// <summary>
        /// Calls ToJSON with graph, big and user attributes all false.
        /// </summary>
        internal static JsonObject ToJSONWithoutUserAttributes(WELRANO_REPORT_ABC_CURVESynchronizationParameters _object) {
            return ToJSON(_object, false, false, false);
        }

        /// <summary>
        /// Calls ToJSON with graph and big attributes false and user attributes true.
        /// </summary>
        internal static JsonObject ToJSONWithoutBigAttribute(WELRANO_REPORT_ABC_CURVESynchronizationParameters _object) {
            return ToJSON(_object, false, false, true);
        }

        internal static JsonObject ToJSON(WELRANO_REPORT_ABC_CURVESynchronizationParameters _object) {
            return ToJSON(_object, false, true, true);
        }

        internal static JsonObject ToJSON(WELRANO_REPORT_ABC_CURVESynchronizationParameters _object, bool __buildGraph) {
            return ToJSON(_object, __buildGraph, true, true);
        }

        internal static JsonObject ToJSON(WELRANO_REPORT_ABC_CURVESynchronizationParameters _object, bool __buildGraph, bool _includeBigAttribute) {
            return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
        }

        /// <summary>
        /// A null object gives null instead of a JsonObject; otherwise the object's own _toJSON
        /// builds the result.
        /// </summary>
        internal static JsonObject ToJSON(WELRANO_REPORT_ABC_CURVESynchronizationParameters _object,
                              bool  __buildGraph, 
                              bool  _includeBigAttribute, 
                              bool  _includeUserAttributes) {
            if (_object == null) {
                return null;
            }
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
        /// The _op code is the only place the flags reach JSON, and _fromJSON reads it back.
        /// Example: a loaded object after a PARTNER_ID change is not new and not deleted but dirty,
        /// so it is written as 'U'; a clean stored object gets 'N', which reads back with all flags
        /// false.
        /// </summary>
        internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson) {
            JsonObject _json = new JsonObject();
            // New takes priority over deleted, and deleted over dirty. A deleted object edited
            // before is therefore written out as 'D'.
            char op = 'N';
            if (IsNew) {
                op = 'C';
            } else if (IsDeleted) {
                op = 'D';
            } else if (IsDirty) {
                op = 'U';
            }
            _json.Put("_op", op);
            _json.Put("TYPE_SYNC", TYPE_SYNC);
            _json.Put("TYPE_SYNCUserDefined", TYPE_SYNCUserDefined);
            _json.Put("PARTNER_ID", PARTNER_ID);
            _json.Put("PARTNER_IDUserDefined", PARTNER_IDUserDefined);
            _json.Put("size_sp", Size_sp);
            _json.Put("user_sp", User_sp);

            return _json;
        }

        /// <summary>
        /// Public wrapper over FromJSONList.
        /// </summary>
        public static GenericList<WELRANO_REPORT_ABC_CURVESynchronizationParameters> __fromJSONList(object __array) {
            return FromJSONList(__array);
        }

        public static JsonArray __toJSONList(GenericList<WELRANO_REPORT_ABC_CURVESynchronizationParameters> __array) {
            return ToJSONList(__array);
        }

        /// <summary>
        /// A null array gives a null list, not an empty one. Each element is cast to JsonObject and
        /// converted by FromJSON, and the list capacity comes from the array count.
        /// </summary>
        internal static GenericList<WELRANO_REPORT_ABC_CURVESynchronizationParameters> FromJSONList(object __array) {
            JsonArray jsonarr = (JsonArray)__array;
            GenericList<WELRANO_REPORT_ABC_CURVESynchronizationParameters> list = null;
            if (jsonarr != null) {
                list = new GenericList<WELRANO_REPORT_ABC_CURVESynchronizationParameters>(jsonarr.Count);
                foreach (JsonObject json in jsonarr) {
                    list.Add(FromJSON(json));
                }
            }
            return list;
        }

        /// <summary>
        /// Serialises with no graph and with big attributes.
        /// </summary>
        internal static JsonArray ToJSONList(GenericList<WELRANO_REPORT_ABC_CURVESynchronizationParameters> _list) {
            return ToJSONList(_list, false);
        }

        /// <summary>
        /// Serialises with no graph and without big attributes.
        /// </summary>
        internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_REPORT_ABC_CURVESynchronizationParameters> _list) {
            return ToJSONList(_list, false, false);
        }

        internal static JsonArray ToJSONList(GenericList<WELRANO_REPORT_ABC_CURVESynchronizationParameters> _list, bool __buildGraph) {
            return ToJSONList(_list, __buildGraph, true);
        }

        /// <summary>
        /// A null list gives a null array. Each element goes through ToJSON, so a null element
        /// becomes a null entry and the element order is kept.
        /// </summary>
        internal static JsonArray ToJSONList(GenericList<WELRANO_REPORT_ABC_CURVESynchronizationParameters> _list,
                                    bool __buildGraph, bool __includeBig) {
            JsonArray jsonarr;
            if (_list == null) {
                jsonarr = null;
            } else {
                jsonarr = new JsonArray(_list.Count);
                foreach (WELRANO_REPORT_ABC_CURVESynchronizationParameters _object in _list) {
                    jsonarr.Add(ToJSON(_object, __buildGraph, __includeBig));
                }
            }
            return jsonarr;
        }
    }

}
