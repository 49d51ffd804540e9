/*
 * Keeps a local row per sync user that holds a partner filter value, a flag saying whether that
 * value was set explicitly, and a size field, and keeps the server pull subscription in step with
 * that row. Reads go through _find, which binds a matching row, and Find, Load, Refresh and Merge
 * build on it. Save takes the shared _synchronizeLock and stamps the key with the current sync
 * username. It then inserts or updates and calls SubmitPending, which re-subscribes the pull with
 * the stored PARTNER_ID or the EMPTY_PARAMETER placeholder. Delete removes the row and then drops
 * all pull subscriptions. The _isNew, _isDirty and _isDeleted flags decide both the
 * insert-or-update choice and the _op code in the JSON form.
 */
namespace CYVANIX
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
    /// Holds the partner filter for the ABC-curve report, one row per sync user, keyed by user_sp.
    /// Saving or deleting the row also updates the server pull subscription for
    /// WELRANO_REPORT_ABC_CURVE_FILTER.
    /// </summary>
    public class WELRANO_REPORT_ABC_CURVE_FILTERSynchronizationParameters : ILocalBusinessObject, IBusinessObject, IClassWithMetaData
    {
        public ClassMetaData GetClassMetaData()
        {
            return META_DATA;
        }
        /// <summary>
        /// One static metadata instance is shared by every object of this class; GetClassMetaData
        /// and GetMetaData return it, and GetMetaClass wraps it together with the CYVANIXDB_RM
        /// reflection manager.
        /// </summary>
        private static CYVANIX.intrnl.WELRANO_REPORT_ABC_CURVE_FILTERSynchronizationParametersMetaData META_DATA = new CYVANIX.intrnl.WELRANO_REPORT_ABC_CURVE_FILTERSynchronizationParametersMetaData();
        private String __PARTNER_ID;
        protected bool _isDirty;
        /// <summary>
        /// Set by Delete and by _fromJSON (op 'D'), and copied by CopyFlags; it only matters for
        /// the 'D' op code and for Merge.
        /// </summary>
        protected bool _isDeleted;
        private String __user_sp;
        /// <summary>
        /// Starts false, parsed from the literal "false", so a fresh object counts as not
        /// user-defined until the PARTNER_ID setter runs. In that state GetPARTNER_IDForSub3 sends
        /// the placeholder instead of the field.
        /// </summary>
        private bool __PARTNER_IDUserDefined = JsonValue.GetBoolean(("false"));
        /// <summary>
        /// Starts at 1, parsed from the literal "1". Only the internal setter, Bind, CopyAll and
        /// _fromJSON change it.
        /// </summary>
        private int __size_sp = JsonValue.GetInt((new NumberValue("1")));
        
        public static EntityMetaData GetMetaData()
        {
            return META_DATA;
        }
        
        public static EntityClass GetMetaClass()
        {
            return EntityClass.GetInstance(((EntityMetaData)((WELRANO_REPORT_ABC_CURVE_FILTERSynchronizationParameters.META_DATA))), ((IReflectionManager)((CYVANIXDB_RM.Instance))));
        }
        
        /// <summary>
        /// The first assignment always marks the object dirty, even with the same value, because it
        /// flips PARTNER_IDUserDefined from false to true. Later assignments mark it dirty only
        /// when the string differs by value. Example: on a new object, setting "P1" makes it dirty
        /// and user-defined. After Save, setting "P1" again leaves it clean, while setting "P2"
        /// makes it dirty.
        /// </summary>
        public String PARTNER_ID
        {
            get {
                return __PARTNER_ID;
            }
            set {
                if (__PARTNER_ID != value) {
                    _isDirty = true;
                }
                if (__PARTNER_IDUserDefined == false) {
                    __PARTNER_IDUserDefined = true;
                    _isDirty = true;
                }
                __PARTNER_ID = value;
                if (__PARTNER_IDUserDefined == false) {
                    __PARTNER_IDUserDefined = true;
                }
            }
        }
        
        /// <summary>
        /// The setter is internal and marks the object dirty only on a real change. Outside code
        /// can turn the flag on only through the PARTNER_ID setter.
        /// </summary>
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
        /// This is the primary key used by Find, Update and Delete. Save overwrites it through
        /// BeforeSave with the current sync username, so a value set here before Save is replaced.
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
        /// Starts true so that the first Save inserts. Bind, Create, Update and Delete set it to
        /// false.
        /// </summary>
        protected bool _isNew = true;
        
        public WELRANO_REPORT_ABC_CURVE_FILTERSynchronizationParameters()
        {
            _init();
        }
        
        protected void _init()
        {
        }
        
        /// <summary>
        /// The public setter lets callers force or clear the dirty flag, which decides whether Save
        /// runs Update for an existing row.
        /// </summary>
        public bool IsDirty
        {
            get {
                return _isDirty;
            }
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
        
        public String _pk()
        {
            return __user_sp;
        }
        
        public String KeyToString()
        {
            return Convert.ToString(__user_sp);
        }
        
        /// <summary>
        /// Objects are equal only when both user_sp keys are non-null and equal as strings. A null
        /// key on either side gives false, even when an object is compared with itself.
        /// </summary>
        public override bool Equals(Object that)
        {
            WELRANO_REPORT_ABC_CURVE_FILTERSynchronizationParameters _this = that as WELRANO_REPORT_ABC_CURVE_FILTERSynchronizationParameters;
            if (_this == null) {
                return false;
            }
            String key = this.__user_sp;
            String thatKey = _this.__user_sp;
            if (key == null || thatKey == null) {
                return false;
            } else {
                return key.Equals(thatKey);
            }
        }
        
        /// <summary>
        /// With a null key, _pk().GetHashCode() throws NullReferenceException and the fallback
        /// uses the object's own identity hash.
        /// </summary>
        public override int GetHashCode()
        {
            try {
                return _pk().GetHashCode();
            } catch (Exception) {
                return base.GetHashCode();
            }
        }
        
        /// <summary>
        /// Copies only the four column values; the state flags are copied separately by CopyFlags,
        /// so callers that need both must call both.
        /// </summary>
        public void CopyAll(WELRANO_REPORT_ABC_CURVE_FILTERSynchronizationParameters entity)
        {
            this.__PARTNER_ID = entity.__PARTNER_ID;
            this.__PARTNER_IDUserDefined = entity.__PARTNER_IDUserDefined;
            this.__size_sp = entity.__size_sp;
            this.__user_sp = entity.__user_sp;
        }
        
        public void CopyFlags(WELRANO_REPORT_ABC_CURVE_FILTERSynchronizationParameters entity)
        {
            this._isNew = entity._isNew;
            this._isDirty = entity._isDirty;
            this._isDeleted = entity._isDeleted;
        }
        
        /// <summary>
        /// Does nothing for an object that was never stored or bound. Otherwise it reloads by key,
        /// so any unsaved field changes are lost, and it leaves the object marked clean and not
        /// new.
        /// </summary>
        public void Refresh()
        {
            if (!_isNew) {
                // Load throws ObjectNotFoundException (22400) if the row has been deleted since
                // this object was read.
                WELRANO_REPORT_ABC_CURVE_FILTERSynchronizationParameters temp = Load(_pk());
                CopyAll(temp);
                CopyFlags(temp);
                _isNew = false;
                _isDirty = false;
            }
        }
        
        /// <summary>
        /// Opens a read connection, binds id to the user_sp parameter and reads every returned row
        /// into a new object. If several rows match, the last one is returned, and if none match
        /// the result is null. A DataException is wrapped as PersistenceException 21012, and the
        /// connection is released in finally on every path.
        /// </summary>
        private static WELRANO_REPORT_ABC_CURVE_FILTERSynchronizationParameters _find(String id, String sql, bool findOs, bool findNonPending)
        {
            ConnectionWrapper _conn = CYVANIXDB.AcquireDBReadConnection();
            IDataReader rs = null;
            int rowNo = 0;
            try {
                WELRANO_REPORT_ABC_CURVE_FILTERSynchronizationParameters e = null;
                using (IDbCommand cmd = CommandUtil.CreateCommand(_conn, sql)) {
                    CommandUtil.SetString(((ConnectionProfile)_conn.GetConnectionProfile()), cmd, "user_sp", id);
                    using (rs = cmd.ExecuteReader()) {
                        ConnectionProfile _profile = _conn.GetConnectionProfile();
                        while (com.sybase.afx.db.ReaderUtil.Read(_profile, rs)) {
                            e = new WELRANO_REPORT_ABC_CURVE_FILTERSynchronizationParameters();
                            e.Bind(_profile, rs);
                            rowNo +=1;
                        }
                        // The reader is closed through ReaderUtil, which is given the number of
                        // rows read, before the using blocks dispose it.
                        if (rs != null) {
                            com.sybase.afx.db.ReaderUtil.Close(_profile, rs, rowNo);
                        }
                        if (cmd != null) {
                            cmd.Dispose();
                        }
                    }
                }
                return (WELRANO_REPORT_ABC_CURVE_FILTERSynchronizationParameters)e;
            } catch (DataException ex) {
                throw new PersistenceException(21012, ex.ToString(), ex);
            } finally {
                CYVANIXDB.ReleaseDBConnection();
            }
        }
        
        /// <summary>
        /// Returns null when no row has this user_sp; Load is the variant that throws instead.
        /// </summary>
        public static WELRANO_REPORT_ABC_CURVE_FILTERSynchronizationParameters Find(String id)
        {
            return _find(id, "select \"PARTNER_ID\",\"PARTNER_IDUserDefined\",\"size_sp\",\"user_sp\" from co_cyvanix_1_5_0_0_welrano_report_abc_curve_filtersp where \"user_sp\"=?", false, false);
        }
        
        /// <summary>
        /// The column indexes 0 to 3 follow the order of the select list in Find, so the two must
        /// change together. The object now mirrors a stored row, so it is marked neither new nor
        /// dirty.
        /// </summary>
        protected void Bind(ConnectionProfile profile, IDataReader rs)
        {
            this.__PARTNER_ID = ReaderUtil.GetNullableStringUL(profile, rs, "PARTNER_ID", 0);
            this.__PARTNER_IDUserDefined = ReaderUtil.GetBoolean(profile, rs, "PARTNER_IDUserDefined", 1);
            this.__size_sp = ReaderUtil.GetInt(profile, rs, "size_sp", 2);
            this.__user_sp = ReaderUtil.GetString(profile, rs, "user_sp", 3);
            _isNew = false;
            _isDirty = false;
        }
        
        public static WELRANO_REPORT_ABC_CURVE_FILTERSynchronizationParameters Load(String id)
        {
            WELRANO_REPORT_ABC_CURVE_FILTERSynchronizationParameters _obj = Find(id);
            if (_obj == null) {
                throw new ObjectNotFoundException(22400);
            }
            return _obj;
        }
        
        /// <summary>
        /// Holds _synchronizeLock for the whole save. Create and Update enter the same lock again,
        /// which Monitor allows on the owning thread. A clean, existing object skips the write, but
        /// SubmitPending still runs. Example: a loaded object with no changes causes no UPDATE, yet
        /// the pull subscription is still re-sent.
        /// </summary>
        public void Save()
        {
            object __lockSyncLock = CYVANIXDB._synchronizeLock;
            System.Threading.Monitor.Enter(__lockSyncLock);
            try {
                // Must run before Create or Update so that the key written or matched is the
                // current sync username rather than whatever the object held.
                BeforeSave();
                if (_isNew) {
                    Create();
                } else if (_isDirty) {
                    Update();
                }
                // Runs while _synchronizeLock is still held and then also takes the lock on the
                // CYVANIXDB type, so the two locks are always taken in that order here.
                SubmitPending();
            } finally {
                System.Threading.Monitor.Exit(__lockSyncLock);
            }
        }
        
        /// <summary>
        /// The existing row is looked up by the incoming entity's key. The incoming entity's flags
        /// are then copied, but a missing row is inserted (unless the entity is deleted) and a found
        /// one updated. Save also replaces the key with the current sync user.
        /// </summary>
        public static WELRANO_REPORT_ABC_CURVE_FILTERSynchronizationParameters Merge(WELRANO_REPORT_ABC_CURVE_FILTERSynchronizationParameters entity)
        {
            WELRANO_REPORT_ABC_CURVE_FILTERSynchronizationParameters _tmp = Find(entity._pk());
            bool found = _tmp != null;
            if (_tmp == null) {
                _tmp = new WELRANO_REPORT_ABC_CURVE_FILTERSynchronizationParameters();
            }
            _tmp.CopyAll(entity);
            _tmp.CopyFlags(entity);
            // Example: the incoming entity comes from JSON with op 'C' (_isNew true) but a row
            // already exists. The copied flags are overridden to not-new and dirty, so Save issues
            // an UPDATE instead of a duplicate INSERT.
            if (found && _tmp._isNew) { _tmp._isNew = false; _tmp._isDirty = true; }
            // Example: the incoming entity comes from JSON with op 'U' (_isNew false, _isDirty
            // true) and no local row exists. This sets _isNew, so Save inserts rather than running
            // an UPDATE that would match nothing.
            if (!found && !entity._isDeleted) _tmp._isNew = true;
            _tmp.Save();
            return _tmp;
        }
        
        /// <summary>
        /// Parameters are bound in the same order as the column list of the INSERT in Create.
        /// Values are read through the property getters of __theObject, which Create passes as
        /// this.
        /// </summary>
        private void CreateBySQL(ConnectionWrapper _conn, String sql, WELRANO_REPORT_ABC_CURVE_FILTERSynchronizationParameters __theObject)
        {
            using (IDbCommand stmt = CommandUtil.CreateCommand(_conn, sql)) {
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
            object __lockSyncLock = CYVANIXDB._synchronizeLock;
            System.Threading.Monitor.Enter(__lockSyncLock);
            try {
                // The write connection is taken inside the lock and released in finally. A
                // PersistenceException passes through unchanged, while a DataException is wrapped
                // with code 21012. The flags change only after a successful insert, so a failed
                // insert leaves the object still new.
                ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
                try {
                    this.CreateBySQL(_conn, "insert co_cyvanix_1_5_0_0_welrano_report_abc_curve_filtersp (\"PARTNER_ID\",\"PARTNER_IDUserDefined\",\"size_sp\",\"user_sp\") values (?,?,?,?)", this);
                    _isNew = false;
                    _isDeleted = false;
                    _isDirty = false;
                } catch (PersistenceException) {
                    throw;
                } catch (DataException e) {
                    throw new PersistenceException(21012, e.ToString(), e);
                } finally {
                    CYVANIXDB.ReleaseDBConnection();
                }
            } finally {
                System.Threading.Monitor.Exit(__lockSyncLock);
            }
        }
        
        /// <summary>
        ///     Deletes the row of the sync parameters data object.
        /// </summary>
        /// <exception cref="PersistenceException"> Persistence exception </exception>
        public void Delete()
        {
            object __lockSyncLock = CYVANIXDB._synchronizeLock;
            System.Threading.Monitor.Enter(__lockSyncLock);
            try {
                ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
                try {
                    // Deletes by the User_sp the object currently holds. Delete does not call
                    // BeforeSave, so the key must already be set, for example by Find, Load or an
                    // earlier Save.
                    using (IDbCommand statement2 = CommandUtil.CreateCommand(_conn, "delete co_cyvanix_1_5_0_0_welrano_report_abc_curve_filtersp where \"user_sp\"=?")) {
                        CommandUtil.SetString(((ConnectionProfile)_conn.GetConnectionProfile()), statement2, "user_sp", this.User_sp);
                        statement2.ExecuteNonQuery();
                        statement2.Dispose();
                    }
                    // The object stays marked deleted but keeps its field values, so _toJSON will
                    // report it with op 'D'.
                    _isNew = false;
                    _isDeleted = true;
                } catch (DataException e) {
                    throw new PersistenceException(21012, e.ToString(), e);
                } finally {
                    CYVANIXDB.ReleaseDBConnection();
                }
            } finally {
                System.Threading.Monitor.Exit(__lockSyncLock);
            }
            // Runs only when the delete did not throw, and only after both the connection and
            // _synchronizeLock have been released.
            WELRANO_REPORT_ABC_CURVE_FILTER.Unsubscribe_all_pull();
        }
        
        /// <summary>
        ///     Updates the row of the sync parameters data object.
        /// </summary>
        /// <exception cref="PersistenceException"> Persistence exception </exception>
        public void Update()
        {
            object __lockSyncLock = CYVANIXDB._synchronizeLock;
            System.Threading.Monitor.Enter(__lockSyncLock);
            try {
                ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
                try {
                    // user_sp appears only in the WHERE clause, so Update can change the other
                    // three columns but never the key. An UPDATE that matches no row does not
                    // throw here.
                    using (IDbCommand statement3 = CommandUtil.CreateCommand(_conn, "update co_cyvanix_1_5_0_0_welrano_report_abc_curve_filtersp set \"PARTNER_ID\"=?,\"PARTNER_IDUserDefined\"=?,\"size_sp\"=? where \"user_sp\"=?")) {
                        CommandUtil.SetNullableString(((ConnectionProfile)_conn.GetConnectionProfile()), statement3, "PARTNER_ID", this.PARTNER_ID);
                        CommandUtil.SetBoolean(((ConnectionProfile)_conn.GetConnectionProfile()), statement3, "PARTNER_IDUserDefined", this.PARTNER_IDUserDefined);
                        CommandUtil.SetInt(((ConnectionProfile)_conn.GetConnectionProfile()), statement3, "size_sp", this.Size_sp);
                        CommandUtil.SetString(((ConnectionProfile)_conn.GetConnectionProfile()), statement3, "user_sp", this.User_sp);
                        statement3.ExecuteNonQuery();
                        statement3.Dispose();
                    }
                    // Cleared only after the statement succeeds; on a DataException the object
                    // keeps its dirty flag and can be saved again.
                    _isNew = false;
                    _isDirty = false;
                    _isDeleted = false;
                } catch (DataException e) {
                    throw new PersistenceException(21012, e.ToString(), e);
                } finally {
                    CYVANIXDB.ReleaseDBConnection();
                }
            } finally {
                System.Threading.Monitor.Exit(__lockSyncLock);
            }
        }
        
        /// <summary>
        ///     Returns the synchronization group for the sync parameters data object.
        /// </summary>
        /// <returns> The default synchronization group. </returns>
        public static ISynchronizationGroup GetSynchronizationGroup()
        {
            return CYVANIXDB.GetSynchronizationGroup("");
        }
        
        private void BeforeSave()
        {
            // Uses whichever user is the current sync user at save time, which ties each stored
            // row to that user.
            this.User_sp = CYVANIXDB.GetSyncUsername();
        }
        
        /// <summary>
        /// Returns the stored PARTNER_ID only when it was set through the setter, even if that
        /// value is null. Otherwise it returns the value parsed from "EMPTY_PARAMETER". Example: a
        /// new, never-assigned object yields the placeholder, while an object where PARTNER_ID was
        /// set to null yields null.
        /// </summary>
        internal String GetPARTNER_IDForSub3(PersonalizationParameters pp)
        {
            if (this.PARTNER_IDUserDefined) {
                return this.PARTNER_ID;
            } else {
                return JsonValue.GetNullableString(("EMPTY_PARAMETER"));
            }
        }
        
        /// <summary>
        /// Reads the stored row for the current sync user instead of using this instance, so
        /// unsaved changes on this object do not reach the subscription. When no row exists, a
        /// fresh object supplies the placeholder value. The username and that value are then passed
        /// to Subscribe_pull.
        /// </summary>
        internal void BeforeSync(PersonalizationParameters pp)
        {
            WELRANO_REPORT_ABC_CURVE_FILTERSynchronizationParameters myParams = Find(CYVANIXDB.GetSyncUsername());
            if (myParams == null) {
                myParams = new WELRANO_REPORT_ABC_CURVE_FILTERSynchronizationParameters();
            }
            String PARTNER_ID = myParams.GetPARTNER_IDForSub3(pp);
            WELRANO_REPORT_ABC_CURVE_FILTER.Subscribe_pull(CYVANIXDB.GetSyncUsername(), PARTNER_ID);
        }
        
        /// <summary>
        /// Locks on the CYVANIXDB type object, which is separate from _synchronizeLock. A
        /// SynchronizeRequiredException from the subscribe step is ignored, so Save still succeeds.
        /// </summary>
        internal void SubmitPending()
        {
            Type type = typeof(CYVANIXDB);
            System.Threading.Monitor.Enter(type);
            try {
                PersonalizationParameters pparams = CYVANIXDB.GetPersonalizationParameters();
                try {
                    BeforeSync(pparams);
                } catch (SynchronizeRequiredException) {
                }
            } finally {
                System.Threading.Monitor.Exit(type);
            }
        }
        
        public static WELRANO_REPORT_ABC_CURVE_FILTERSynchronizationParameters __fromJSON(object _json)
        {
            return FromJSON(_json);
        }
        
        /// <summary>
        /// A null input returns null. Any other input must be a JsonObject, because the cast throws
        /// for other types.
        /// </summary>
        internal static WELRANO_REPORT_ABC_CURVE_FILTERSynchronizationParameters FromJSON(object _json)
        {
            if (_json == null) {
                return null;
            }
            WELRANO_REPORT_ABC_CURVE_FILTERSynchronizationParameters _object = new WELRANO_REPORT_ABC_CURVE_FILTERSynchronizationParameters();
            _object._fromJSON((JsonObject)_json);
            return (WELRANO_REPORT_ABC_CURVE_FILTERSynchronizationParameters)_object;
        }
        
        /// <summary>
        /// Exactly one flag can come out true from the _op character: 'C' gives new, 'U' gives
        /// dirty and 'D' gives deleted. Any other code, such as the 'N' that _toJSON writes for a
        /// clean object, leaves all three flags false. Example: op 'U' followed by Save on an
        /// existing row runs Update.
        /// </summary>
        internal void _fromJSON(JsonObject _json)
        {
            __PARTNER_ID = _json.GetNullableString(("PARTNER_ID"));
            __PARTNER_IDUserDefined = ((System.Boolean)((JsonObject)_json).GetBoolean(("PARTNER_IDUserDefined")));
            __size_sp = ((System.Int32)((JsonObject)_json).GetInt(("size_sp")));
            __user_sp = _json.GetString(("user_sp"));
            char _op = ((System.Char)((JsonObject)_json).GetChar(("_op")));
            _isNew = (_op == 'C');
            _isDirty = (_op == 'U');
            _isDeleted = (_op == 'D');
        }
        
        /// <summary>
        ///     Returns a JSON object for the object.
        /// </summary>
        /// <param name="_object"> The instance of the object </param>
        /// <returns> The JSON object built from all attributes of the supplied instance, or null if the instance is null. </returns>
        public static JsonObject __toJSON(WELRANO_REPORT_ABC_CURVE_FILTERSynchronizationParameters _object)
        {
            return ToJSON(_object);
        }
        
        /// <summary>
        ///     Returns a JSON object for the object, with an option to exclude big attributes.
        /// </summary>
        /// <param name="_object"> The instance of the object </param>
        /// <param name="_includeBigAttribute"> To include big attributes or not </param>
        /// <returns> The JSON object built from the attributes of the supplied instance, or null if the instance is null. </returns>
        public static JsonObject __toJSON(WELRANO_REPORT_ABC_CURVE_FILTERSynchronizationParameters _object, bool _includeBigAttribute)
        {
            // With true this uses the default ToJSON form; with false it goes through
            // ToJSONWithoutBigAttribute, which still includes user attributes.
            if (_includeBigAttribute) {
                return ToJSON(_object);
            }
            return ToJSONWithoutBigAttribute(_object);
        }
        
        /// <summary>
        /// This is the only overload here that passes false for user attributes as well as for big
        /// attributes.
        /// </summary>
        internal static JsonObject ToJSONWithoutUserAttributes(WELRANO_REPORT_ABC_CURVE_FILTERSynchronizationParameters _object)
        {
            return ToJSON(_object, false, false, false);
        }
        
        internal static JsonObject ToJSONWithoutBigAttribute(WELRANO_REPORT_ABC_CURVE_FILTERSynchronizationParameters _object)
        {
            return ToJSON(_object, false, false, true);
        }
        
        internal static JsonObject ToJSON(WELRANO_REPORT_ABC_CURVE_FILTERSynchronizationParameters _object)
        {
            return ToJSON(_object, false, true, true);
        }
        
        internal static JsonObject ToJSON(WELRANO_REPORT_ABC_CURVE_FILTERSynchronizationParameters _object, bool __buildGraph)
        {
            return ToJSON(_object, __buildGraph, true, true);
        }
        
        internal static JsonObject ToJSON(WELRANO_REPORT_ABC_CURVE_FILTERSynchronizationParameters _object, bool __buildGraph, bool _includeBigAttribute)
        {
            return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
        }
        
        /// <summary>
        /// Every public and internal ToJSON overload ends here; a null object gives a null result
        /// instead of an empty JsonObject.
        /// </summary>
        internal static JsonObject ToJSON(WELRANO_REPORT_ABC_CURVE_FILTERSynchronizationParameters _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
        {
            if (_object == null) {
                return null;
            }
            return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
        }
        
        internal JsonObject _toJSON()
        {
            return _toJSON(false, true, true);
        }
        
        internal JsonObject _toJSON(bool __buildGraph)
        {
            return _toJSON(__buildGraph, true, true);
        }
        
        /// <summary>
        /// Passes false for _isOldJson, so the four-argument _toJSON always receives false from
        /// this overload.
        /// </summary>
        internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
        {
            return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
        }
        
        /// <summary>
        /// Only one op code is written, with new taking priority over deleted and deleted over dirty.
        /// For example, an object that is both dirty and deleted is sent as 'D'.
        /// </summary>
        internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson)
        {
            JsonObject _json = new JsonObject();
            char _op = 'N';
            if (IsNew) {
                _op = 'C';
            } else if (IsDeleted) {
                _op = 'D';
            } else if (IsDirty) {
                _op = 'U';
            }
            (_json).Put(("_op"), _op);
            (_json).Put(("PARTNER_ID"), PARTNER_ID);
            (_json).Put(("PARTNER_IDUserDefined"), PARTNER_IDUserDefined);
            (_json).Put(("size_sp"), Size_sp);
            (_json).Put(("user_sp"), User_sp);
            return (JsonObject)_json;
        }
        
        ////// List serialization/de-serialization ///////
        /// <summary>
        ///     Returns a GenericList object for the JSON array.
        /// </summary>
        /// <param name="__array"> The JSON array; each member is a JSON object for one row. </param>
        /// <returns> A GenericList of WELRANO_REPORT_ABC_CURVE_FILTERSynchronizationParameters, or null if the array passed in is null. </returns>
        public static GenericList<WELRANO_REPORT_ABC_CURVE_FILTERSynchronizationParameters> __fromJSONList(object __array)
        {
            return FromJSONList(__array);
        }
        
        public static JsonArray __toJSONList(GenericList<WELRANO_REPORT_ABC_CURVE_FILTERSynchronizationParameters> __array)
        {
            return ToJSONList(__array);
        }
        
        /// <summary>
        /// A null array gives a null list, not an empty one. The list capacity is preset to the
        /// array count, and each member is cast to JsonObject by the foreach. A null member becomes
        /// a null entry, because FromJSON returns null for it.
        /// </summary>
        internal static GenericList<WELRANO_REPORT_ABC_CURVE_FILTERSynchronizationParameters> FromJSONList(object __array)
        {
            GenericList<WELRANO_REPORT_ABC_CURVE_FILTERSynchronizationParameters> list;
            JsonArray jarray = (JsonArray)__array;
            int count = (jarray != null) ? jarray.Count : 0;
            list = (jarray != null) ? new GenericList<WELRANO_REPORT_ABC_CURVE_FILTERSynchronizationParameters>(count) : null;
            if ((jarray != null)) {
                foreach (JsonObject fv in jarray) {
                    list.Add(FromJSON(fv));
                }
            }
            return list;
        }
        
        /// <summary>
        /// Uses the defaults of no graph building and including big attributes.
        /// </summary>
        internal static JsonArray ToJSONList(GenericList<WELRANO_REPORT_ABC_CURVE_FILTERSynchronizationParameters> _list)
        {
            return ToJSONList(_list, false);
        }
        
        internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_REPORT_ABC_CURVE_FILTERSynchronizationParameters> _list)
        {
            return ToJSONList(_list, false, false);
        }
        
        internal static JsonArray ToJSONList(GenericList<WELRANO_REPORT_ABC_CURVE_FILTERSynchronizationParameters> _list, bool __buildGraph)
        {
            return ToJSONList(_list, __buildGraph, true);
        }
        
        /// <summary>
        /// Mirrors FromJSONList: a null list gives a null array, the capacity is preset to the list
        /// count, and a null element becomes a null entry because ToJSON returns null for it.
        /// </summary>
        internal static JsonArray ToJSONList(GenericList<WELRANO_REPORT_ABC_CURVE_FILTERSynchronizationParameters> _list, bool __buildGraph, bool __includeBig)
        {
            JsonArray jarray;
            int count = (_list != null) ? _list.Count : 0;
            jarray = (_list != null) ? new JsonArray(count) : null;
            if (_list != null) {
                foreach (WELRANO_REPORT_ABC_CURVE_FILTERSynchronizationParameters __object in _list) {
                    jarray.Add(ToJSON(__object, __buildGraph, __includeBig));
                }
            }
            return jarray;
        }
    }
}
