/*
 * Keeps the ABC-curve report's pull filters for the current sync user as one row in a local table,
 * and pushes them to the server subscription each time they are saved. FIELD_AUX_2, TYPE_SYNC and
 * PARTNER_ID each have a flag that records whether the user has set the value. Setting a filter
 * also sets its flag and marks the object dirty. Save first stamps the row with the sync username.
 * It then inserts the row if new, or updates it if dirty, all under CYVANIX_2DB._synchronizeLock.
 * SubmitPending then reads the stored row again and passes its filters to
 * WELRANO_REPORT_ABC_CURVE.Subscribe_pull. Find and Load read a row back through Bind, and Refresh
 * reloads the current one.
 */
namespace CYVANIX_2
{
    using System;
    using System.Data;
    using System.Text;
    using com.sybase.afx.db;
    using com.sybase.afx.json;
    using Sybase.Collections;
    using Sybase.Persistence;
    using Sybase.Reflection;

    /// <summary>
    /// Holds the FIELD_AUX_2, TYPE_SYNC and PARTNER_ID filters of the ABC-curve report, one row per
    /// sync user, keyed by user_sp. Saving or deleting the row also updates the server pull
    /// subscription for WELRANO_REPORT_ABC_CURVE.
    /// </summary>
    public class WELRANO_REPORT_ABC_CURVESynchronizationParameters : ILocalBusinessObject, IBusinessObject, IClassWithMetaData
    {
        /// <summary>
        /// Returns the one metadata object that every instance of this class shares.
        /// </summary>
        public ClassMetaData GetClassMetaData()
        {
            return META_DATA;
        }
        /// <summary>
        /// Created once when the class is first used, and shared by all instances.
        /// </summary>
        private static CYVANIX_2.intrnl.WELRANO_REPORT_ABC_CURVESynchronizationParametersMetaData META_DATA = new CYVANIX_2.intrnl.WELRANO_REPORT_ABC_CURVESynchronizationParametersMetaData();
        private String __FIELD_AUX_2;
        private String __TYPE_SYNC;
        private String __PARTNER_ID;
        /// <summary>
        /// Set by any setter that changes a value. Cleared by Bind, Create, Update and Refresh.
        /// Save runs Update on an existing row only while this is true.
        /// </summary>
        protected bool _isDirty;
        protected bool _isDeleted;
        /// <summary>
        /// Primary key of the row. BeforeSave overwrites it with the sync username, so any value
        /// set earlier is replaced on Save.
        /// </summary>
        private String __user_sp;
        /// <summary>
        /// The UserDefined flags start false, from JsonValue.GetBoolean of "false". The ForSub3
        /// getters send a placeholder for a filter until its setter has run once.
        /// </summary>
        private bool __FIELD_AUX_2UserDefined = JsonValue.GetBoolean(("false"));
        private bool __TYPE_SYNCUserDefined = JsonValue.GetBoolean(("false"));
        private bool __PARTNER_IDUserDefined = JsonValue.GetBoolean(("false"));
        /// <summary>
        /// Starts at 1 and is stored and loaded with the row. Nothing else in this class reads it.
        /// </summary>
        private int __size_sp = JsonValue.GetInt((new NumberValue("1")));
        
        public String FIELD_AUX_2
        {
            get {
                return __FIELD_AUX_2;
            }
            // The first assignment always sets the UserDefined flag and marks the object dirty,
            // even if the value does not change. For example, setting FIELD_AUX_2 to null on a new
            // object still sends null to the subscription instead of the placeholder. Later
            // assignments mark the object dirty only when the value differs.
            set {
                if (__FIELD_AUX_2 != value) {
                    _isDirty = true;
                }
                if (__FIELD_AUX_2UserDefined == false) {
                    __FIELD_AUX_2UserDefined = true;
                    _isDirty = true;
                }
                __FIELD_AUX_2 = value;
            }
        }
        
        /// <summary>
        /// The setter is internal, so only code in this assembly can clear the flag again. Changing
        /// the flag marks the row dirty, so Save writes it.
        /// </summary>
        public bool FIELD_AUX_2UserDefined
        {
            get {
                return __FIELD_AUX_2UserDefined;
            }
            internal set {
                if (__FIELD_AUX_2UserDefined != value) {
                    _isDirty = true;
                }
                __FIELD_AUX_2UserDefined = value;
            }
        }
        
        public String TYPE_SYNC
        {
            get {
                return __TYPE_SYNC;
            }
            // Follows the same rules as FIELD_AUX_2: the first set marks TYPE_SYNC as
            // user-defined, even when the value is the same.
            set {
                if (__TYPE_SYNC != value) {
                    _isDirty = true;
                }
                if (__TYPE_SYNCUserDefined == false) {
                    __TYPE_SYNCUserDefined = true;
                    _isDirty = true;
                }
                __TYPE_SYNC = value;
            }
        }
        
        public bool TYPE_SYNCUserDefined
        {
            get {
                return __TYPE_SYNCUserDefined;
            }
            internal set {
                if (__TYPE_SYNCUserDefined != value) {
                    _isDirty = true;
                }
                __TYPE_SYNCUserDefined = value;
            }
        }
        
        public String PARTNER_ID
        {
            get {
                return __PARTNER_ID;
            }
            // Follows the same rules as FIELD_AUX_2: the first set marks PARTNER_ID as
            // user-defined and the row as dirty.
            set {
                if (__PARTNER_ID != value) {
                    _isDirty = true;
                }
                if (__PARTNER_IDUserDefined == false) {
                    __PARTNER_IDUserDefined = true;
                    _isDirty = true;
                }
                __PARTNER_ID = value;
            }
        }
        
        public bool PARTNER_IDUserDefined
        {
            get {
                return __PARTNER_IDUserDefined;
            }
            internal set {
                if (__PARTNER_IDUserDefined != value) {
                    _isDirty = true;
                }
                __PARTNER_IDUserDefined = value;
            }
        }
        
        public int Size_sp
        {
            get {
                return __size_sp;
            }
            internal set {
                if (__size_sp != value) {
                    _isDirty = true;
                }
                __size_sp = value;
            }
        }
        
        /// <summary>
        /// Internal key accessor, set by BeforeSave and read by CreateBySQL and Update to bind the
        /// user_sp parameter.
        /// </summary>
        internal String User_sp
        {
            get {
                return __user_sp;
            }
            set {
                if (__user_sp != value) {
                    _isDirty = true;
                }
                __user_sp = value;
            }
        }
        /// <summary>
        /// True until Bind or Create succeeds. Save uses it to choose between an insert and an
        /// update.
        /// </summary>
        protected bool _isNew = true;
        
        public WELRANO_REPORT_ABC_CURVESynchronizationParameters()
        {
            _init();
        }
        
        protected void _init()
        {
        }
        
        public bool IsDirty
        {
            get {
                return _isDirty;
            }
            // The public setter lets callers force or skip the Update step of Save, whatever the
            // setters recorded.
            set {
                _isDirty = value;
            }
        }
        
        public bool IsNew
        {
            get {
                return _isNew;
            }
        }
        
        public bool IsDeleted
        {
            get {
                return _isDeleted;
            }
        }
        
        /// <summary>
        /// Returns the row key, user_sp. Refresh uses it to reload the row.
        /// </summary>
        public String _pk()
        {
            return __user_sp;
        }
        
        public String KeyToString()
        {
            return Convert.ToString(__user_sp);
        }
        
        /// <summary>
        /// Writes the backing fields directly, so the copy neither sets dirty nor touches the
        /// UserDefined logic. The new, dirty and deleted state is copied separately by CopyFlags.
        /// </summary>
        public void CopyAll(WELRANO_REPORT_ABC_CURVESynchronizationParameters entity)
        {
            this.__FIELD_AUX_2 = entity.__FIELD_AUX_2;
            this.__FIELD_AUX_2UserDefined = entity.__FIELD_AUX_2UserDefined;
            this.__TYPE_SYNC = entity.__TYPE_SYNC;
            this.__TYPE_SYNCUserDefined = entity.__TYPE_SYNCUserDefined;
            this.__PARTNER_ID = entity.__PARTNER_ID;
            this.__PARTNER_IDUserDefined = entity.__PARTNER_IDUserDefined;
            this.__size_sp = entity.__size_sp;
            this.__user_sp = entity.__user_sp;
        }
        
        public void CopyFlags(WELRANO_REPORT_ABC_CURVESynchronizationParameters entity)
        {
            this._isNew = entity._isNew;
            this._isDirty = entity._isDirty;
            this._isDeleted = entity._isDeleted;
        }
        
        /// <summary>
        /// Does nothing for an object that was never loaded or created. Otherwise Load throws
        /// ObjectNotFoundException if the row is gone. On success every value is replaced and
        /// unsaved edits are lost, because _isDirty is reset.
        /// </summary>
        public void Refresh()
        {
            if (!_isNew) {
                WELRANO_REPORT_ABC_CURVESynchronizationParameters temp = Load(_pk());
                CopyAll(temp);
                CopyFlags(temp);
                _isNew = false;
                _isDirty = false;
            }
        }
        
        /// <summary>
        /// Runs the query on a read connection and binds each returned row into a fresh object. If
        /// several rows match, the last one read is returned; if none match, the result is null.
        /// DataException is wrapped in PersistenceException 21012. The connection is released in
        /// every case.
        /// </summary>
        private static WELRANO_REPORT_ABC_CURVESynchronizationParameters _find(String id, String sql, bool findOs, bool findNonPending)
        {
            ConnectionWrapper _conn = CYVANIX_2DB.AcquireDBReadConnection();
            IDataReader rs = null;
            int rowNo = 0;
            try {
                WELRANO_REPORT_ABC_CURVESynchronizationParameters e = null;
                using (IDbCommand cmd = CommandUtil.CreateCommand(_conn, sql)) {
                    // Binds the key to the only ? placeholder in the query.
                    CommandUtil.SetString(((ConnectionProfile)_conn.GetConnectionProfile()), cmd, "user_sp", id);
                    using (rs = cmd.ExecuteReader()) {
                        ConnectionProfile _profile = _conn.GetConnectionProfile();
                        while (com.sybase.afx.db.ReaderUtil.Read(_profile, rs)) {
                            e = new WELRANO_REPORT_ABC_CURVESynchronizationParameters();
                            e.Bind(_profile, rs);
                            rowNo +=1;
                        }
                        if (rs != null) {
                            // ReaderUtil.Close receives the number of rows read, which is counted
                            // in the loop above.
                            com.sybase.afx.db.ReaderUtil.Close(_profile, rs, rowNo);
                        }
                        if (cmd != null) {
                            cmd.Dispose();
                        }
                    }
                }
                return (WELRANO_REPORT_ABC_CURVESynchronizationParameters)e;
            } catch (DataException ex) {
                throw new PersistenceException(21012, ex.ToString(), ex);
            } finally {
                CYVANIX_2DB.ReleaseDBConnection();
            }
        }
        
        /// <summary>
        /// Looks up the row by user_sp and returns null when there is none. Load is the variant
        /// that throws instead.
        /// </summary>
        public static WELRANO_REPORT_ABC_CURVESynchronizationParameters Find(String id)
        {
            return _find(id, "select \"FIELD_AUX_2\",\"FIELD_AUX_2UserDefined\",\"TYPE_SYNC\",\"TYPE_SYNCUserDefined\",\"PARTNER_ID\",\"PARTNER_IDUserDefined\",\"size_sp\",\"user_sp\" from co_cyvanix_2_1_5_0_0_welrano_report_abc_curvesp where \"user_sp\"=?", false, false);
        }
        
        /// <summary>
        /// Reads by column name and by ordinal. Ordinals 0 to 7 must stay in the column order of
        /// Find's select list. The loaded object is marked as existing and clean.
        /// </summary>
        protected void Bind(ConnectionProfile profile, IDataReader rs)
        {
            this.__FIELD_AUX_2 = ReaderUtil.GetNullableStringUL(profile, rs, "FIELD_AUX_2", 0);
            this.__FIELD_AUX_2UserDefined = ReaderUtil.GetBoolean(profile, rs, "FIELD_AUX_2UserDefined", 1);
            this.__TYPE_SYNC = ReaderUtil.GetNullableStringUL(profile, rs, "TYPE_SYNC", 2);
            this.__TYPE_SYNCUserDefined = ReaderUtil.GetBoolean(profile, rs, "TYPE_SYNCUserDefined", 3);
            this.__PARTNER_ID = ReaderUtil.GetNullableStringUL(profile, rs, "PARTNER_ID", 4);
            this.__PARTNER_IDUserDefined = ReaderUtil.GetBoolean(profile, rs, "PARTNER_IDUserDefined", 5);
            this.__size_sp = ReaderUtil.GetInt(profile, rs, "size_sp", 6);
            this.__user_sp = ReaderUtil.GetString(profile, rs, "user_sp", 7);
            _isNew = false;
            _isDirty = false;
        }
        
        /// <summary>
        /// Turns a missing row into ObjectNotFoundException 22400 instead of returning null.
        /// </summary>
        public static WELRANO_REPORT_ABC_CURVESynchronizationParameters Load(String id)
        {
            WELRANO_REPORT_ABC_CURVESynchronizationParameters _obj = Find(id);
            if (_obj == null) {
                throw new ObjectNotFoundException(22400);
            }
            return _obj;
        }
        
        /// <summary>
        /// Holds _synchronizeLock for the whole sequence; Create and Update take the same lock
        /// again on this thread. Example: a new object with TYPE_SYNC set to "X" is keyed to the
        /// sync user and inserted. Then Subscribe_pull gets "X" for TYPE_SYNC and placeholders for
        /// the other two filters.
        /// </summary>
        public void Save()
        {
            object __lockSyncLock = CYVANIX_2DB._synchronizeLock;
            System.Threading.Monitor.Enter(__lockSyncLock);
            try {
                BeforeSave();
                if (_isNew) {
                    Create();
                } else if (_isDirty) {
                    Update();
                }
                // Runs while _synchronizeLock is still held, and then locks typeof(CYVANIX_2DB).
                // Here the two locks are taken in that order.
                SubmitPending();
            } finally {
                System.Threading.Monitor.Exit(__lockSyncLock);
            }
        }
        
        /// <summary>
        /// Binds all eight parameters through the properties, so current values are written. The
        /// parameter order matches the column list in Create's insert statement.
        /// </summary>
        private void CreateBySQL(ConnectionWrapper _conn, String sql, WELRANO_REPORT_ABC_CURVESynchronizationParameters __theObject)
        {
            using (IDbCommand stmt = CommandUtil.CreateCommand(_conn, sql)) {
                CommandUtil.SetNullableString(((ConnectionProfile)_conn.GetConnectionProfile()), stmt, "FIELD_AUX_2", __theObject.FIELD_AUX_2);
                CommandUtil.SetBoolean(((ConnectionProfile)_conn.GetConnectionProfile()), stmt, "FIELD_AUX_2UserDefined", __theObject.FIELD_AUX_2UserDefined);
                CommandUtil.SetNullableString(((ConnectionProfile)_conn.GetConnectionProfile()), stmt, "TYPE_SYNC", __theObject.TYPE_SYNC);
                CommandUtil.SetBoolean(((ConnectionProfile)_conn.GetConnectionProfile()), stmt, "TYPE_SYNCUserDefined", __theObject.TYPE_SYNCUserDefined);
                CommandUtil.SetNullableString(((ConnectionProfile)_conn.GetConnectionProfile()), stmt, "PARTNER_ID", __theObject.PARTNER_ID);
                CommandUtil.SetBoolean(((ConnectionProfile)_conn.GetConnectionProfile()), stmt, "PARTNER_IDUserDefined", __theObject.PARTNER_IDUserDefined);
                CommandUtil.SetInt(((ConnectionProfile)_conn.GetConnectionProfile()), stmt, "size_sp", __theObject.Size_sp);
                CommandUtil.SetString(((ConnectionProfile)_conn.GetConnectionProfile()), stmt, "user_sp", __theObject.User_sp);
                stmt.ExecuteNonQuery();
                stmt.Dispose();
            }
        }
        
        /// <summary>
        ///     Creates the row of the sync parameters data object.
        /// </summary>
        /// <exception cref="PersistenceException"> Persistence exception </exception>
        public void Create()
        {
            // Reentrant when called from Save, which already holds this lock.
            object __lockSyncLock = CYVANIX_2DB._synchronizeLock;
            System.Threading.Monitor.Enter(__lockSyncLock);
            try {
                ConnectionWrapper _conn = CYVANIX_2DB.AcquireDBWriteConnection();
                try {
                    this.CreateBySQL(_conn, "insert co_cyvanix_2_1_5_0_0_welrano_report_abc_curvesp (\"FIELD_AUX_2\",\"FIELD_AUX_2UserDefined\",\"TYPE_SYNC\",\"TYPE_SYNCUserDefined\",\"PARTNER_ID\",\"PARTNER_IDUserDefined\",\"size_sp\",\"user_sp\") values (?,?,?,?,?,?,?,?)", this);
                    // The flags are cleared only after the insert succeeds. If it throws, _isNew
                    // stays true and the next Save tries the insert again.
                    _isNew = false;
                    _isDeleted = false;
                    _isDirty = false;
                } catch (PersistenceException) {
                    throw;
                } catch (DataException e) {
                    throw new PersistenceException(21012, e.ToString(), e);
                } finally {
                    CYVANIX_2DB.ReleaseDBConnection();
                }
            } finally {
                System.Threading.Monitor.Exit(__lockSyncLock);
            }
        }
        
        /// <summary>
        ///     Updates the row of the sync parameters data object.
        /// </summary>
        /// <exception cref="PersistenceException"> Persistence exception </exception>
        public void Update()
        {
            object __lockSyncLock = CYVANIX_2DB._synchronizeLock;
            System.Threading.Monitor.Enter(__lockSyncLock);
            try {
                ConnectionWrapper _conn = CYVANIX_2DB.AcquireDBWriteConnection();
                try {
                    // The WHERE clause matches on user_sp, and the other seven columns are set
                    // from the properties.
                    using (IDbCommand statement3 = CommandUtil.CreateCommand(_conn, "update co_cyvanix_2_1_5_0_0_welrano_report_abc_curvesp set \"FIELD_AUX_2\"=?,\"FIELD_AUX_2UserDefined\"=?,\"TYPE_SYNC\"=?,\"TYPE_SYNCUserDefined\"=?,\"PARTNER_ID\"=?,\"PARTNER_IDUserDefined\"=?,\"size_sp\"=? where \"user_sp\"=?")) {
                        CommandUtil.SetNullableString(((ConnectionProfile)_conn.GetConnectionProfile()), statement3, "FIELD_AUX_2", this.FIELD_AUX_2);
                        CommandUtil.SetBoolean(((ConnectionProfile)_conn.GetConnectionProfile()), statement3, "FIELD_AUX_2UserDefined", this.FIELD_AUX_2UserDefined);
                        CommandUtil.SetNullableString(((ConnectionProfile)_conn.GetConnectionProfile()), statement3, "TYPE_SYNC", this.TYPE_SYNC);
                        CommandUtil.SetBoolean(((ConnectionProfile)_conn.GetConnectionProfile()), statement3, "TYPE_SYNCUserDefined", this.TYPE_SYNCUserDefined);
                        CommandUtil.SetNullableString(((ConnectionProfile)_conn.GetConnectionProfile()), statement3, "PARTNER_ID", this.PARTNER_ID);
                        CommandUtil.SetBoolean(((ConnectionProfile)_conn.GetConnectionProfile()), statement3, "PARTNER_IDUserDefined", this.PARTNER_IDUserDefined);
                        CommandUtil.SetInt(((ConnectionProfile)_conn.GetConnectionProfile()), statement3, "size_sp", this.Size_sp);
                        CommandUtil.SetString(((ConnectionProfile)_conn.GetConnectionProfile()), statement3, "user_sp", this.User_sp);
                        statement3.ExecuteNonQuery();
                        statement3.Dispose();
                    }
                    // The affected-row count is not checked, so an update that matches no row
                    // still clears the flags.
                    _isNew = false;
                    _isDirty = false;
                    _isDeleted = false;
                } catch (DataException e) {
                    throw new PersistenceException(21012, e.ToString(), e);
                } finally {
                    CYVANIX_2DB.ReleaseDBConnection();
                }
            } finally {
                System.Threading.Monitor.Exit(__lockSyncLock);
            }
        }
        
        private void BeforeSave()
        {
            // Keys the row to the current sync user, so each user has at most one row.
            this.User_sp = CYVANIX_2DB.GetSyncUsername();
        }
        
        /// <summary>
        /// Returns the stored value whenever the user has set it, including null. Otherwise it
        /// returns what JsonValue.GetNullableString gives for "EMPTY_PARAMETER".
        /// </summary>
        internal String GetFIELD_AUX_2ForSub3(PersonalizationParameters pp)
        {
            if (this.FIELD_AUX_2UserDefined) {
                return this.FIELD_AUX_2;
            } else {
                return JsonValue.GetNullableString(("EMPTY_PARAMETER"));
            }
        }
        
        internal String GetTYPE_SYNCForSub3(PersonalizationParameters pp)
        {
            if (this.TYPE_SYNCUserDefined) {
                return this.TYPE_SYNC;
            } else {
                return JsonValue.GetNullableString(("EMPTY_PARAMETER"));
            }
        }
        
        internal String GetPARTNER_IDForSub3(PersonalizationParameters pp)
        {
            if (this.PARTNER_IDUserDefined) {
                return this.PARTNER_ID;
            } else {
                return JsonValue.GetNullableString(("EMPTY_PARAMETER"));
            }
        }
        
        /// <summary>
        /// Uses the row stored for the current sync user, not this instance's fields. If no row
        /// exists, a fresh object with all flags false is used, so all three filters go out as the
        /// placeholder value.
        /// </summary>
        internal void BeforeSync(PersonalizationParameters pp)
        {
            WELRANO_REPORT_ABC_CURVESynchronizationParameters myParams = Find(CYVANIX_2DB.GetSyncUsername());
            if (myParams == null) {
                myParams = new WELRANO_REPORT_ABC_CURVESynchronizationParameters();
            }
            String FIELD_AUX_2 = myParams.GetFIELD_AUX_2ForSub3(pp);
            String TYPE_SYNC = myParams.GetTYPE_SYNCForSub3(pp);
            String PARTNER_ID = myParams.GetPARTNER_IDForSub3(pp);
            WELRANO_REPORT_ABC_CURVE.Subscribe_pull(CYVANIX_2DB.GetSyncUsername(), FIELD_AUX_2, TYPE_SYNC, PARTNER_ID);
        }
        
        /// <summary>
        /// A SynchronizeRequiredException from BeforeSync is swallowed, so Save still completes.
        /// Any other exception escapes from Save after the row has already been written.
        /// </summary>
        internal void SubmitPending()
        {
            Type type = typeof(CYVANIX_2DB);
            System.Threading.Monitor.Enter(type);
            try {
                PersonalizationParameters pparams = CYVANIX_2DB.GetPersonalizationParameters();
                try {
                    BeforeSync(pparams);
                } catch (SynchronizeRequiredException) {
                }
            } finally {
                System.Threading.Monitor.Exit(type);
            }
        }
    }
}
