/*
 * Maps rows of a local hierarchy table to entity objects and tracks offline changes to them. The
 * finders run SQL whose select lists all share one column order, and Bind reads that order by
 * position. A visibility filter shows the pending row for a key when one exists. It hides the
 * non-pending row once an original-state copy of that key sits in the companion _os table. The
 * public Create, Update and Delete do not rewrite the non-pending row: they record a pending row
 * flagged C, U or D, plus an original-state copy, inside a local transaction. SubmitPending
 * replays the change and marks it submitted, and CancelPending removes the pending and
 * original-state rows.
 */
namespace CYVANIX {
    using System;
    using Sybase.Persistence;
    using System.Data;
    using com.sybase.afx.json;
    using Sybase.Collections;
    using Sybase.Mobile;
    using Sybase.Reflection;
    using System.Runtime.CompilerServices;
    using APITrace = Sybase.Mobile.Util.APITrace;



    /// <summary>
    /// Each instance holds seven business fields plus state inherited from AbstractEntity (_isNew,
    /// _isDirty, _isDeleted, __pending, __pendingChange and the replay values). Those flags decide
    /// whether a write inserts or updates, and whether it targets the pending row or the _os row
    /// for the same surrogate key.
    /// </summary>
    public class WELRANO_HIERARCHY: AbstractEntity, IMobileBusinessObject, IBusinessObject, IClassWithMetaData{ 
    
        /// <summary>
        /// The seven business fields are handled in this same order by CopyAll, Bind, CreateBySQL,
        /// Update, _update_os and the JSON methods. A field added here must be added to each of
        /// them, and to every select list at the matching position.
        /// </summary>
        private string __PARTNER_ID;

        private string __SALES_ORGANIZATION_ID;

        private string __DISTR_CHANNEL;

        private string __DIVISION;

        private string __PARTNER_PARENT_ID;

        private string __PARTNER_CHILDREN_ID;

        private string __SYNC_DESCENDENT;

        /// <summary>
        /// Lazily built handles on the two large text columns of the current row. Null means not
        /// opened yet. Create(true) resets both to null so the next access queries the row that is
        /// visible after the insert.
        /// </summary>
        private BigString __cvpOperation;

        private BigString __cvpOperationLobs;

        /// <summary>
        /// Row identity used by every keyed query. A value of 0 means unassigned; _pk, Create(bool)
        /// and Internal_Create then fill it from KeyGenerator.GenerateId.
        /// </summary>
        private long __surrogateKey;

        /// <summary>
        /// Stored lengths of the two large text columns, filled by Bind, CopyFlags or _fromJSON.
        /// They have getters only, and CreateBySQL writes them back unchanged when a row is
        /// inserted.
        /// </summary>
        private long __cvpOperationLength;

        private long __cvpOperationLobsLength;

        /// <summary>
        /// One handler shared by all instances of this type. It stays null until
        /// RegisterCallbackHandler runs or GetCallbackHandler installs the default.
        /// </summary>
        private static Sybase.Persistence.ICallbackHandler _callbackHandler;

        /// <summary>
        /// Snapshot of the entity before its pending change. It is either an in-memory copy made by
        /// Bind, Refresh or Internal_Create, or the _os row loaded lazily by OriginalState.
        /// Create(true) inserts it into the _os table, and Delete(true) uses its pending flag and
        /// key to remove that row.
        /// </summary>
        protected internal WELRANO_HIERARCHY __originalState;

        /// <summary>
        /// False makes the next OriginalState or GetOriginalState call reload the snapshot.
        /// SetOriginalState sets it to true. Bind and Refresh clear it when the row is pending, and
        /// _update_os clears it after rewriting the _os row.
        /// </summary>
        private bool __originalStateValid;

        /// <summary>
        /// Set only by _find when it reads the _os table. Refresh skips entities with this flag, so
        /// an original-state snapshot is never overwritten with the main table's row.
        /// </summary>
        private bool __isOsEntity;

        public ClassMetaData GetClassMetaData() {
            return META_DATA;
        }

        public static EntityMetaData GetMetaData() {
            return META_DATA;
        }

        public static EntityClass GetMetaClass() {
            // Builds the entity class descriptor from the shared META_DATA instance and the
            // database resource manager singleton.
            return EntityClass.GetInstance(META_DATA, CYVANIXDB_RM.Instance);
        }

        /// <summary>
        /// A single static metadata instance. GetMetaData, GetClassMetaData and GetMetaClass return
        /// it, and GetSize and FindWithQuery attach it to each query through SetEntity.
        /// </summary>
        private static CYVANIX.intrnl.WELRANO_HIERARCHYMetaData META_DATA = new CYVANIX.intrnl.WELRANO_HIERARCHYMetaData();

        /// <summary>
        /// Cached synchronization parameters for the current sync user. They are read and replaced
        /// only inside the lock in GetSynchronizationParameters.
        /// </summary>
        internal static WELRANO_HIERARCHYSynchronizationParameters _sp = null;

        public string PARTNER_ID {
            get {
                return __PARTNER_ID;
            }
            set {
                // Each business setter marks the entity dirty only when the value actually
                // changes. Save relies on this to skip Update for untouched entities. String !=
                // compares by value, so assigning an equal string, or null over null, leaves
                // _isDirty unchanged.
                if (this.__PARTNER_ID != value) {
                    this._isDirty = true;
                }
                this.__PARTNER_ID = value;
            }
        }

        public string SALES_ORGANIZATION_ID {
            get {
                return __SALES_ORGANIZATION_ID;
            }
            set {
                if (this.__SALES_ORGANIZATION_ID != value) {
                    this._isDirty = true;
                }
                this.__SALES_ORGANIZATION_ID = value;
            }
        }

        public string DISTR_CHANNEL {
            get {
                return __DISTR_CHANNEL;
            }
            set {
                if (this.__DISTR_CHANNEL != value) {
                    this._isDirty = true;
                }
                this.__DISTR_CHANNEL = value;
            }
        }

        public string DIVISION {
            get {
                return __DIVISION;
            }
            set {
                if (this.__DIVISION != value) {
                    this._isDirty = true;
                }
                this.__DIVISION = value;
            }
        }

        public string PARTNER_PARENT_ID {
            get {
                return __PARTNER_PARENT_ID;
            }
            set {
                if (this.__PARTNER_PARENT_ID != value) {
                    this._isDirty = true;
                }
                this.__PARTNER_PARENT_ID = value;
            }
        }

        public string PARTNER_CHILDREN_ID {
            get {
                return __PARTNER_CHILDREN_ID;
            }
            set {
                if (this.__PARTNER_CHILDREN_ID != value) {
                    this._isDirty = true;
                }
                this.__PARTNER_CHILDREN_ID = value;
            }
        }

        public string SYNC_DESCENDENT {
            get {
                return __SYNC_DESCENDENT;
            }
            set {
                if (this.__SYNC_DESCENDENT != value) {
                    this._isDirty = true;
                }
                this.__SYNC_DESCENDENT = value;
            }
        }

        /// <summary>
        /// Builds the handle once and caches it. Its query selects the row with this key that is
        /// either pending or has no _os copy, ordered by the pending flag, which is the row the
        /// finders would show. The key is captured into attributeValues when the handle is built,
        /// so later key changes do not reach an existing handle.
        /// </summary>
        public BigString CvpOperation {
            get {
                if (__cvpOperation != null) {
                    return __cvpOperation;
                }
                GenericList<string> attributeNames = new GenericList<string>();
                GenericList<object> attributeValues = new GenericList<object>();
                GenericList<string> attributeTypes = new GenericList<string>();
                attributeNames.Add("surrogateKey");
                attributeTypes.Add("long");
                attributeValues.Add(SurrogateKey);
                // The length column is selected beside the text column so the BigString
                // implementation can report the size without reading the whole value.
                string sql = "select cvp_operation_header, cvpOperation_length from cyvanix_1_5_0_0_welrano_hierarchy c where c.\"h\" =?  and ((c.\"pending\" = 1 or not exists (select c_os.\"h\" from \"cyvanix_1_5_0_0_welrano_hierarchy_os\" c_os where c_os.\"h\" = c.\"h\"))) order by c.\"pending\"";
                #pragma warning disable 618
                __cvpOperation = new com.sybase.afx.db.ULBigStringImpl(CYVANIXDB.GetLockManager(), this, sql, attributeTypes, attributeValues, attributeNames, true);
                #pragma warning restore 618
                return __cvpOperation;
            }
        }

        /// <summary>
        /// Same lazy pattern as CvpOperation, but over the second large text column and its length
        /// column. Both handles are dropped together in Create(true).
        /// </summary>
        public BigString CvpOperationLobs {
            get {
                if (__cvpOperationLobs != null) {
                    return __cvpOperationLobs;
                }
                GenericList<string> attributeNames = new GenericList<string>();
                GenericList<object> attributeValues = new GenericList<object>();
                GenericList<string> attributeTypes = new GenericList<string>();
                attributeNames.Add("surrogateKey");
                attributeTypes.Add("long");
                attributeValues.Add(SurrogateKey);
                string sql = "select cvp_operation_lobs, cvpOperationLobs_length from cyvanix_1_5_0_0_welrano_hierarchy c where c.\"h\" =?  and ((c.\"pending\" = 1 or not exists (select c_os.\"h\" from \"cyvanix_1_5_0_0_welrano_hierarchy_os\" c_os where c_os.\"h\" = c.\"h\"))) order by c.\"pending\"";
                #pragma warning disable 618
                __cvpOperationLobs = new com.sybase.afx.db.ULBigStringImpl(CYVANIXDB.GetLockManager(), this, sql, attributeTypes, attributeValues, attributeNames, true);
                #pragma warning restore 618
                return __cvpOperationLobs;
            }
        }

        /// <summary>
        /// Setting the key through this property marks the entity dirty when it changes. CopyAll,
        /// Bind and _fromJSON write the backing field directly and leave the dirty flag alone.
        /// </summary>
        public long SurrogateKey {
            get {
                return __surrogateKey;
            }
            set {
                if (this.__surrogateKey != value) {
                    this._isDirty = true;
                }
                this.__surrogateKey = value;
            }
        }

        public long CvpOperationLength {
            get {
                return __cvpOperationLength;
            }
        }

        public long CvpOperationLobsLength {
            get {
                return __cvpOperationLobsLength;
            }
        }

        public WELRANO_HIERARCHY() {
            _init();            
        }

        protected void _init() {
        }

        /// <summary>
        /// True when the entity was deleted in memory, or when its row is pending and carries the
        /// pending-change code 'D'. Internal_Update refuses to update in that state, and
        /// _cancelPending2 reads it before undoing the change.
        /// </summary>
        public bool IsDeleted {
            get {
                return _isDeleted || (__pending && GetPendingChange() == 'D');
            }
        }

        /// <summary>
        /// Assigns a key lazily. The first call on an entity whose key is 0 generates one and
        /// stores it. So calling _pk, Equals, GetHashCode, KeyToString via trace logging or
        /// DownloadState on a new entity fixes its identity before it is ever saved.
        /// </summary>
        public Nullable<long> _pk() {
            if (__surrogateKey == 0) __surrogateKey = KeyGenerator.GenerateId();
            return __surrogateKey;
        }

        public String KeyToString() {
            return Convert.ToString(__surrogateKey);
        }

        /// <summary>
        /// Identity is the surrogate key alone; business fields are ignored. Example: two new
        /// entities with identical fields each get a distinct generated key on first comparison, so
        /// they compare unequal. An entity loaded twice from the same row compares equal.
        /// </summary>
        public override bool Equals(Object that) {
            WELRANO_HIERARCHY thatMO = that as WELRANO_HIERARCHY;
    
            if (thatMO == null)
                return false;
            else {
                Nullable<long> this_pk = this._pk();
                Nullable<long> that_pk = thatMO._pk();
                if (!this_pk.HasValue || !that_pk.HasValue) return false;
                return this_pk.Equals(that_pk);
	        }
        }

        /// <summary>
        /// Matches Equals by hashing the same key. If _pk throws, the hash falls back to the raw
        /// field, which may still be 0.
        /// </summary>
        public override int GetHashCode() {
            try {
                Nullable<long> hash = this._pk();
                return hash.GetHashCode();
            } catch(Exception) {
                return __surrogateKey.GetHashCode();
            }
        }

        /// <summary>
        /// Copies only the seven business fields. It writes the backing fields so _isDirty is not
        /// touched. The key and all state flags are copied separately by CopyFlags, and snapshots
        /// always call both.
        /// </summary>
        public void CopyAll(WELRANO_HIERARCHY entity){
            this.__PARTNER_ID = entity.__PARTNER_ID;
            this.__SALES_ORGANIZATION_ID = entity.__SALES_ORGANIZATION_ID;
            this.__DISTR_CHANNEL = entity.__DISTR_CHANNEL;
            this.__DIVISION = entity.__DIVISION;
            this.__PARTNER_PARENT_ID = entity.__PARTNER_PARENT_ID;
            this.__PARTNER_CHILDREN_ID = entity.__PARTNER_CHILDREN_ID;
            this.__SYNC_DESCENDENT = entity.__SYNC_DESCENDENT;

        }

        /// <summary>
        /// Copies the key, state flags, replay bookkeeping and stored lengths. The two cached
        /// BigString handles are copied by reference, so a snapshot and its source share those
        /// handle objects.
        /// </summary>
        public void CopyFlags(WELRANO_HIERARCHY entity){
            this._isNew = entity._isNew;
            this._isDirty = entity._isDirty;
            this._isDeleted = entity._isDeleted;
            this.__pending = entity.__pending;
            this.__pendingChange = entity.__pendingChange;
            this.__replayPending = entity.__replayPending;
            this.__replayFailure = entity.__replayFailure;
            this.__cvpOperation = entity.__cvpOperation;
            this.__cvpOperationLobs = entity.__cvpOperationLobs;
            this.__surrogateKey = entity.SurrogateKey;
            this.__replayCounter = entity.__replayCounter;
            this.__disableSubmit = entity.__disableSubmit;
            this.__cvpOperationLength = entity.__cvpOperationLength;
            this.__cvpOperationLobsLength = entity.__cvpOperationLobsLength;
        }

        public static void RegisterCallbackHandler(ICallbackHandler handler) {
            _callbackHandler = handler;
        }

        /// <summary>
        /// Installs a DefaultCallbackHandler on first use, so callers always receive a handler even
        /// if none was registered.
        /// </summary>
        public static ICallbackHandler GetCallbackHandler() {
            if (_callbackHandler == null) RegisterCallbackHandler(new DefaultCallbackHandler());
            return _callbackHandler;
        }

        /// <summary>
        /// Reloads the visible row for this key into this object, then rebuilds the original-state
        /// snapshot. New entities and _os snapshots are left untouched because neither has a
        /// main-table row to reload from.
        /// </summary>
        public void Refresh() {
            if (!_isNew && !__isOsEntity) {
                // Load throws ObjectNotFoundException when no visible row exists. _cancelPending2
                // and SubmitPending catch it to handle entities whose rows were removed.
                WELRANO_HIERARCHY entity = WELRANO_HIERARCHY.Load(this._pk());
                this.CopyAll(entity);
                this.CopyFlags(entity);
                // For a pending row the snapshot is dropped and marked invalid, so the next
                // OriginalState access loads it from the _os table. For a non-pending row, a fresh
                // copy of the just-loaded state becomes the snapshot.
                if (this.IsPending) {
                    SetOriginalState(null);
                    __originalStateValid = false;
                } else {
                    WELRANO_HIERARCHY origInst = new WELRANO_HIERARCHY();
                    origInst.CopyAll(this);
                    origInst.CopyFlags(this);
                    SetOriginalState(origInst);
                }
                // These flags are reset after CopyFlags, because CopyFlags brought over the loaded
                // entity's _isNew and _isDirty values.
                this._isNew = false;
                this._isDirty = false;
            }
        }

	
        /// <summary>
        /// Runs a keyed select and picks one row from its results. It reads rows in the order the
        /// query returns them, which is by the pending flag ascending. findOs marks each row as a
        /// snapshot that is not pending. findNonPending switches between preferring the pending row
        /// and returning only a non-pending one. The read connection is always released in finally.
        /// </summary>
        private static WELRANO_HIERARCHY _find(long id, String sql, bool findOs, bool findNonPending) {
            ConnectionWrapper conn = CYVANIXDB.AcquireDBReadConnection();
            IDataReader rs = null;
            int cnt = 0;
            try {
                WELRANO_HIERARCHY instance = null;
                
                using (IDbCommand _cmd = com.sybase.afx.db.CommandUtil.CreateCommand(conn, sql)) {
                    // Every caller's SQL has exactly one placeholder, the surrogate key.
                    com.sybase.afx.db.CommandUtil.SetLong(conn.GetConnectionProfile(), _cmd, "surrogateKey", id);
                    using (rs = _cmd.ExecuteReader()) {
				        while (com.sybase.afx.db.ReaderUtil.Read(conn.GetConnectionProfile(), rs)) {		
					        instance = new WELRANO_HIERARCHY();
					        instance.Bind(conn.GetConnectionProfile(), rs);
                            cnt++;
                            // Rows from the _os table are flagged as snapshots and forced to not
                            // pending. Refresh then skips them, and their pending state does not
                            // depend on the stored column.
                            if (findOs) {
                                instance.__isOsEntity = true;
                                instance.__pending = false;
                            }
                            // Trace with rows pending 0 then 1 for one key. When findNonPending is
                            // false, the first row is kept, the second overwrites it, and the loop
                            // breaks on the pending row, which is returned. A key with only a
                            // pending-0 row returns that row. When findNonPending is true, a
                            // non-pending row breaks at once, while a pending row resets instance
                            // to null. So the result is the non-pending row or null.
                            if (!findNonPending) {
                                if (instance.IsPending) {
                                    break;
                                }
                            } else if (!instance.IsPending) {
                                break;
                            } else {
                                instance = null;
                            }
				        }
                        // The reader is closed with the number of rows consumed. A break out of
                        // the loop still reaches this close.
                        if (rs != null) com.sybase.afx.db.ReaderUtil.Close(conn.GetConnectionProfile(), rs, cnt);
                        if (_cmd != null) _cmd.Dispose();
                    }
                }
                return instance;
            } catch (DataException __e) {
                // Data-layer failures surface as PersistenceException 21012 carrying the original
                // exception. The other query and write methods in this class follow the same
                // pattern.
                throw new PersistenceException(21012, __e.ToString(), __e);
            } finally {
                CYVANIXDB.ReleaseDBConnection();
            }
        }
        /// <summary>
        /// Returns the visible state for a key, with the pending row preferred over the non-pending
        /// one, or null when no row exists. Trace logging happens only when APITrace is enabled.
        /// </summary>
        public static WELRANO_HIERARCHY Find(long id) {
            if (APITrace.APITrace.IsEnabled) APITrace.APITrace.Log("Begin WELRANO_HIERARCHY CYVANIX.WELRANO_HIERARCHY -- find(long id) with parameters [" +  id + "]");
            WELRANO_HIERARCHY ret = _find(id, "select \"a\",\"b\",\"c\",\"d\",\"e\",\"f\",\"g\",\"pending\",\"_pc\",\"_rp\",\"_rf\",\"h\",\"_rc\",\"_ds\",\"cvpOperation_length\",\"cvpOperationLobs_length\" from cyvanix_1_5_0_0_welrano_hierarchy where \"h\"=? order by \"pending\"", false, false);
            if (APITrace.APITrace.IsEnabled) APITrace.APITrace.Log("End WELRANO_HIERARCHY CYVANIX.WELRANO_HIERARCHY -- find(long id) with parameters [" +  id + "] with result ["+ ret + "]");
            return ret;
        }
        /// <summary>
        /// Reads the original-state copy of this key from the _os table. The result is marked as a
        /// snapshot that is not pending, or is null when no copy exists.
        /// </summary>
        private static WELRANO_HIERARCHY Find_os(long id) {
            return _find(id, "select \"a\",\"b\",\"c\",\"d\",\"e\",\"f\",\"g\",\"pending\",\"_pc\",\"_rp\",\"_rf\",\"h\",\"_rc\",\"_ds\",\"cvpOperation_length\",\"cvpOperationLobs_length\" from cyvanix_1_5_0_0_welrano_hierarchy_os where \"h\"=? order by \"pending\"", true, false);
        }

        /// <summary>
        /// Returns only the non-pending row for the key, or null when the key has only a pending
        /// row or no row at all.
        /// </summary>
        private static WELRANO_HIERARCHY GetDownloadState(long id) {
            return _find(id, "select \"a\",\"b\",\"c\",\"d\",\"e\",\"f\",\"g\",\"pending\",\"_pc\",\"_rp\",\"_rf\",\"h\",\"_rc\",\"_ds\",\"cvpOperation_length\",\"cvpOperationLobs_length\" from cyvanix_1_5_0_0_welrano_hierarchy where \"h\"=? order by \"pending\"", false, true);
        }
        
        /// <summary>
        /// The cast is an identity. Value throws InvalidOperationException when the argument is
        /// null, so callers must pass a key. The same holds for the other Nullable overloads below.
        /// </summary>
        private static WELRANO_HIERARCHY GetDownloadState(Nullable<long> _id) {
            Nullable<long> id = (Nullable<long>)_id;
            
            return GetDownloadState(id.Value);
        }

        /// <summary>
        /// Each access runs a fresh query. Through _pk, it can also assign a key to an entity that
        /// has none.
        /// </summary>
        public WELRANO_HIERARCHY DownloadState {
            get {
                return GetDownloadState(this._pk());
            }
        }


        /** @hide */
        protected override void Bind(ConnectionProfile profile, IDataReader rs) {
            // Columns are read by position 0 to 15. Every SELECT in this class lists its columns
            // in this exact order, so reordering a select list or inserting a column anywhere but
            // the end breaks binding for all finders.
            __PARTNER_ID = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "PARTNER_ID", 0);
            __SALES_ORGANIZATION_ID = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "SALES_ORGANIZATION_ID", 1);
            __DISTR_CHANNEL = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "DISTR_CHANNEL", 2);
            __DIVISION = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "DIVISION", 3);
            __PARTNER_PARENT_ID = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "PARTNER_PARENT_ID", 4);
            __PARTNER_CHILDREN_ID = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "PARTNER_CHILDREN_ID", 5);
            __SYNC_DESCENDENT = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "SYNC_DESCENDENT", 6);
            __pending = com.sybase.afx.db.ReaderUtil.GetBoolean(profile, rs, "pending", 7);
            __pendingChange = com.sybase.afx.db.ReaderUtil.GetChar(profile, rs, "pendingChange", 8);
            __replayPending = com.sybase.afx.db.ReaderUtil.GetLong(profile, rs, "replayPending", 9);
            __replayFailure = com.sybase.afx.db.ReaderUtil.GetLong(profile, rs, "replayFailure", 10);
            __surrogateKey = com.sybase.afx.db.ReaderUtil.GetLong(profile, rs, "surrogateKey", 11);
            __replayCounter = com.sybase.afx.db.ReaderUtil.GetLong(profile, rs, "replayCounter", 12);
            __disableSubmit = com.sybase.afx.db.ReaderUtil.GetBoolean(profile, rs, "disableSubmit", 13);
            __cvpOperationLength = com.sybase.afx.db.ReaderUtil.GetLong(profile, rs, "cvpOperationLength", 14);
            __cvpOperationLobsLength = com.sybase.afx.db.ReaderUtil.GetLong(profile, rs, "cvpOperationLobsLength", 15);
            // A freshly bound row counts as persisted and unchanged. The next setter call that
            // alters a value makes it dirty again.
            this._isNew = false;
            this._isDirty = false;
            // Same snapshot rule as Refresh. Pending rows defer loading the original state to the
            // _os table, and non-pending rows snapshot themselves immediately.
            if (this.IsPending) {
                SetOriginalState(null);
                __originalStateValid = false;
            } else {
                WELRANO_HIERARCHY origInst = new WELRANO_HIERARCHY();
                origInst.CopyAll(this);
                origInst.CopyFlags(this);
                SetOriginalState(origInst);
            }
        }

      
        /** @hide */
        public static WELRANO_HIERARCHY Load(long id) {
            // Like Find, but a missing row raises ObjectNotFoundException 22400 instead of
            // returning null.
            WELRANO_HIERARCHY instance = Find(id);
            if (instance == null) {
                throw new ObjectNotFoundException(22400);
            }
            return instance;
        }
        
        /** @hide */
        public static WELRANO_HIERARCHY Find(Nullable<long> _id) {
            Nullable<long> id = (Nullable<long>)_id;
            
            return Find(id.Value);
        }

        private static WELRANO_HIERARCHY Find_os(Nullable<long> _id) {
            Nullable<long> id = (Nullable<long>)_id;
            
            return Find_os(id.Value);
        }
        
        /** @hide */
        public static WELRANO_HIERARCHY Load(Nullable<long> _id) {
            Nullable<long> id = (Nullable<long>)_id;
            
            return Load(id.Value);
        }
        
        /// <summary>
        /// A new entity is created. An existing one is written only when a setter changed a value,
        /// and otherwise nothing happens.
        /// </summary>
        public void Save() {
            if (this._isNew) {
                this.Create();
            } else if (this._isDirty) {
                this.Update();
            }
            return;
        }
        
        /// <summary>
        /// Finds a row with the incoming entity's key, which _pk assigns if it was 0, or starts a
        /// new instance. It overwrites the instance's fields and flags from the entity, then saves.
        /// Because CopyFlags also copies _isNew and _isDirty, the incoming entity's flags decide
        /// whether Save creates, updates or does nothing.
        /// </summary>
        public static WELRANO_HIERARCHY Merge(WELRANO_HIERARCHY entity) {
            WELRANO_HIERARCHY instance = Find(entity._pk());
            if (instance == null) {
                instance = new WELRANO_HIERARCHY();
            }
            instance.CopyAll(entity);
            instance.CopyFlags(entity);
            instance.Save();
            return instance;
        }


        /// <summary>
        /// Binds all sixteen insert parameters in the insert column order, taking them from
        /// __theObject rather than this. That lets Create(bool) write both this entity's row and
        /// the original-state snapshot to the _os table.
        /// </summary>
        private void CreateBySQL(ConnectionWrapper _conn, String sql, WELRANO_HIERARCHY __theObject){
            using (IDbCommand _cmd = com.sybase.afx.db.CommandUtil.CreateCommand(_conn, sql)) {
                com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), _cmd, "PARTNER_ID", __theObject.PARTNER_ID);
                com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), _cmd, "SALES_ORGANIZATION_ID", __theObject.SALES_ORGANIZATION_ID);
                com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), _cmd, "DISTR_CHANNEL", __theObject.DISTR_CHANNEL);
                com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), _cmd, "DIVISION", __theObject.DIVISION);
                com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), _cmd, "PARTNER_PARENT_ID", __theObject.PARTNER_PARENT_ID);
                com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), _cmd, "PARTNER_CHILDREN_ID", __theObject.PARTNER_CHILDREN_ID);
                com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), _cmd, "SYNC_DESCENDENT", __theObject.SYNC_DESCENDENT);
                com.sybase.afx.db.CommandUtil.SetBoolean(_conn.GetConnectionProfile(), _cmd, "pending", __theObject.Pending);
                com.sybase.afx.db.CommandUtil.SetChar(_conn.GetConnectionProfile(), _cmd, "pendingChange", __theObject.PendingChange);
                com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), _cmd, "replayPending", __theObject.ReplayPending);
                com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), _cmd, "replayFailure", __theObject.ReplayFailure);
                com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), _cmd, "surrogateKey", __theObject.SurrogateKey);
                com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), _cmd, "replayCounter", __theObject.ReplayCounter);
                com.sybase.afx.db.CommandUtil.SetBoolean(_conn.GetConnectionProfile(), _cmd, "disableSubmit", __theObject.DisableSubmit);
                com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), _cmd, "cvpOperationLength", __theObject.CvpOperationLength);
                com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), _cmd, "cvpOperationLobsLength", __theObject.CvpOperationLobsLength);
                _cmd.ExecuteNonQuery();
                _cmd.Dispose();
            }
        }
            
        /// <summary>
        /// Inserts this entity as a row carrying the given pending flag. For an entity that already
        /// exists, it copies the large text values from the non-pending row to the new pending row.
        /// When pending, it also stores the original-state snapshot in the _os table and drops the
        /// cached text handles. The write connection is released in finally.
        /// </summary>
        internal void Create(bool _pending) {
            __pending = _pending;
            ConnectionWrapper conn = CYVANIXDB.AcquireDBWriteConnection();
            try {
           	    // The key is assigned before the insert so the row is never stored with key 0.
           	    if (__surrogateKey == 0) __surrogateKey = KeyGenerator.GenerateId();
                
                CreateBySQL(conn, "insert cyvanix_1_5_0_0_welrano_hierarchy (\"a\",\"b\",\"c\",\"d\",\"e\",\"f\",\"g\",\"pending\",\"_pc\",\"_rp\",\"_rf\",\"h\",\"_rc\",\"_ds\",\"cvpOperation_length\",\"cvpOperationLobs_length\") values (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)", this);
                
                String fromSql = null;
                String toSql = null;
                // Applies when the entity is neither new nor flagged created. The large text
                // columns are not part of the insert, so they are copied over from the pending-0
                // row to the pending-1 row that was just inserted for the same key.
                if (!this.IsNew && !this.IsCreated) {
                   fromSql = "select cvp_operation_header, cvpOperation_length from cyvanix_1_5_0_0_welrano_hierarchy where pending=0 and \"h\" =? ";
                   toSql = "select cvp_operation_header, cvpOperation_length from cyvanix_1_5_0_0_welrano_hierarchy where pending=1 and \"h\" =? ";
                   CopyBigString(conn, fromSql, toSql);
                   fromSql = "select cvp_operation_lobs, cvpOperationLobs_length from cyvanix_1_5_0_0_welrano_hierarchy where pending=0 and \"h\" =? ";
                   toSql = "select cvp_operation_lobs, cvpOperationLobs_length from cyvanix_1_5_0_0_welrano_hierarchy where pending=1 and \"h\" =? ";
                   CopyBigString(conn, fromSql, toSql);
                }
                
                // The entity now counts as persisted and clean, whichever branch called this
                // method.
                _isNew = false;
                _isDeleted = false;
                _isDirty = false;
                
                // When pending, GetOriginalState may load the snapshot lazily from the _os table
                // before the insert. If no snapshot exists, no _os row is written. The handles are
                // cleared because they may point at the row that is now hidden.
                if(_pending){
		            WELRANO_HIERARCHY __origInst = GetOriginalState();
                    if (__origInst != null) {
		                CreateBySQL(conn, "insert cyvanix_1_5_0_0_welrano_hierarchy_os (\"a\",\"b\",\"c\",\"d\",\"e\",\"f\",\"g\",\"pending\",\"_pc\",\"_rp\",\"_rf\",\"h\",\"_rc\",\"_ds\",\"cvpOperation_length\",\"cvpOperationLobs_length\") values (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)", __origInst);
			        }
                    __cvpOperation = null;
                    __cvpOperationLobs = null;
                }
            } catch (PersistenceException) {
                throw;
            } catch (DataException __e) {
                throw new PersistenceException(21012, __e.ToString(), __e);
            } finally {
                CYVANIXDB.ReleaseDBConnection();
            }
        }
        
        /// <summary>
        /// Streams one large text value from the row selected by fromSql into the row selected by
        /// toSql, both keyed by this entity's surrogate key. A null source makes the target null.
        /// Otherwise the target is opened for the source length and filled chunk by chunk.
        /// </summary>
        protected void CopyBigString(ConnectionWrapper _conn, String fromSql, String toSql) {
                GenericList<string> attributeNames = new GenericList<string>();
                GenericList<object> attributeValues = new GenericList<object>();
                GenericList<string> attributeTypes = new GenericList<string>();

                attributeNames.Add("surrogateKey");
                attributeTypes.Add("long");
                attributeValues.Add(SurrogateKey);

                #pragma warning disable 618
                BigString fromBigString = new com.sybase.afx.db.ULBigStringImpl(CYVANIXDB.GetLockManager(), null, fromSql, attributeTypes, attributeValues, attributeNames, true);
                BigString toBigString = new com.sybase.afx.db.ULBigStringImpl(CYVANIXDB.GetLockManager(), null, toSql, attributeTypes, attributeValues, attributeNames, true);
                #pragma warning restore 618
                fromBigString.OpenForRead();
                // The source is closed before returning, so no handle stays open on the null path.
                if (fromBigString.IsNull) {
                    fromBigString.Close();
                    toBigString.Value = null;
                    return;
                }
                long length = fromBigString.Length;
                toBigString.OpenForWrite(length);

                // Reads 51200 characters at a time until Read returns null or an empty string.
                // Example: a 120000-character value is copied as chunks of 51200, 51200 and 17600,
                // and the following empty read ends the loop.
                for(;;){
                    String data = fromBigString.Read(51200);
                    if (data == null || data.Length == 0)
                        break;
                    toBigString.Write(data);
                }

                fromBigString.Close();
                toBigString.Close();
        }
        /// <summary>
        /// Binary counterpart of CopyBigString. It moves byte arrays of up to 51200 bytes per read
        /// and uses the same null handling.
        /// </summary>
        protected void CopyBigBinary(ConnectionWrapper _conn, String fromSql, String toSql) {         
                GenericList<string> attributeNames = new GenericList<string>();
                GenericList<object> attributeValues = new GenericList<object>();
                GenericList<string> attributeTypes = new GenericList<string>();

                attributeNames.Add("surrogateKey");
                attributeTypes.Add("long");
                attributeValues.Add(SurrogateKey);
                
                #pragma warning disable 618
                BigBinary fromBigString = new com.sybase.afx.db.ULBigBinaryImpl(CYVANIXDB.GetLockManager(), null, fromSql, attributeTypes, attributeValues, attributeNames);
                BigBinary toBigString = new com.sybase.afx.db.ULBigBinaryImpl(CYVANIXDB.GetLockManager(), null, toSql, attributeTypes, attributeValues, attributeNames);
                #pragma warning restore 618
                fromBigString.OpenForRead();
                if (fromBigString.IsNull) {
                    fromBigString.Close();
                    toBigString.Value = null;
                    return;
                }
                long length = fromBigString.Length;
                toBigString.OpenForWrite(length);
                
                for(;;){
                    byte[] data = fromBigString.Read(51200);
                    if (data == null || data.Length == 0)
                        break;
                    toBigString.Write(data);
                }
                
                fromBigString.Close();
                toBigString.Close();
        }

        /// <summary>
        /// Deletes only the main-table row whose pending flag matches _pending, so the other row
        /// for the same key survives. When pending, it also deletes the _os copy identified by the
        /// original state's pending flag and key. Afterwards the entity counts as deleted and not
        /// new.
        /// </summary>
        internal void Delete(bool _pending) {
            // The flag is stored first so that this.Pending, bound below, selects the row with
            // that flag.
            __pending = _pending;
            ConnectionWrapper conn = CYVANIXDB.AcquireDBWriteConnection();
            try {
                using (IDbCommand _cmd = com.sybase.afx.db.CommandUtil.CreateCommand(conn, "delete cyvanix_1_5_0_0_welrano_hierarchy where \"pending\"=? and \"h\"=?")) {
                    com.sybase.afx.db.CommandUtil.SetBoolean(conn.GetConnectionProfile(), _cmd, "pending", this.Pending);
                    com.sybase.afx.db.CommandUtil.SetLong(conn.GetConnectionProfile(), _cmd, "surrogateKey", SurrogateKey);
                    _cmd.ExecuteNonQuery();
                    _cmd.Dispose();
                }
                
                if (_pending){	
		            // Uses the OriginalState property, which can query the _os table itself when
		            // the snapshot is not loaded yet.
		            WELRANO_HIERARCHY __origInst = this.OriginalState;
                    if (__origInst != null) {
                      using (IDbCommand _cmd = com.sybase.afx.db.CommandUtil.CreateCommand(conn, "delete cyvanix_1_5_0_0_welrano_hierarchy_os where \"pending\"=? and \"h\"=?")) {
                        com.sybase.afx.db.CommandUtil.SetBoolean(conn.GetConnectionProfile(), _cmd, "pending", __origInst.Pending);
                        com.sybase.afx.db.CommandUtil.SetLong(conn.GetConnectionProfile(), _cmd, "surrogateKey", __origInst.SurrogateKey);
                        _cmd.ExecuteNonQuery();
                        _cmd.Dispose();
                      }
			        }
                }
                
                _isNew = false;
                _isDeleted = true;
                return;
            } catch (DataException __e) {
                throw new PersistenceException(21012, __e.ToString(), __e);
            } finally {
                CYVANIXDB.ReleaseDBConnection();
            }
        }
        

        /// <summary>
        /// Public entry to the internal Update(bool).
        /// </summary>
        public void __update(bool _pending) {
            Update(_pending);
        }   
        
        /// <summary>
        /// Updates business fields and replay bookkeeping on the main-table row that has the given
        /// pending flag. The key, the pending flag, the stored lengths and the large text columns
        /// are left alone.
        /// </summary>
        internal void Update(bool _pending) {
            // The prior pending flag is kept only to decide below whether a zero row count is an
            // error.
            bool _tempPending = __pending;
            __pending = _pending;
            ConnectionWrapper conn = CYVANIXDB.AcquireDBWriteConnection();
            try {
                int rc = 1;
                using (IDbCommand _cmd = com.sybase.afx.db.CommandUtil.CreateCommand(conn, "update cyvanix_1_5_0_0_welrano_hierarchy set \"a\"=?,\"b\"=?,\"c\"=?,\"d\"=?,\"e\"=?,\"f\"=?,\"g\"=?,\"_pc\"=?,\"_rp\"=?,\"_rf\"=?,\"_rc\"=?,\"_ds\"=? where \"pending\"=? and \"h\"=?") ) {
                    com.sybase.afx.db.CommandUtil.SetString(conn.GetConnectionProfile(), _cmd, "PARTNER_ID", PARTNER_ID);
                    com.sybase.afx.db.CommandUtil.SetString(conn.GetConnectionProfile(), _cmd, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
                    com.sybase.afx.db.CommandUtil.SetString(conn.GetConnectionProfile(), _cmd, "DISTR_CHANNEL", DISTR_CHANNEL);
                    com.sybase.afx.db.CommandUtil.SetString(conn.GetConnectionProfile(), _cmd, "DIVISION", DIVISION);
                    com.sybase.afx.db.CommandUtil.SetString(conn.GetConnectionProfile(), _cmd, "PARTNER_PARENT_ID", PARTNER_PARENT_ID);
                    com.sybase.afx.db.CommandUtil.SetString(conn.GetConnectionProfile(), _cmd, "PARTNER_CHILDREN_ID", PARTNER_CHILDREN_ID);
                    com.sybase.afx.db.CommandUtil.SetString(conn.GetConnectionProfile(), _cmd, "SYNC_DESCENDENT", SYNC_DESCENDENT);
                    com.sybase.afx.db.CommandUtil.SetChar(conn.GetConnectionProfile(), _cmd, "pendingChange", this.PendingChange);
                    com.sybase.afx.db.CommandUtil.SetLong(conn.GetConnectionProfile(), _cmd, "replayPending", this.ReplayPending);
                    com.sybase.afx.db.CommandUtil.SetLong(conn.GetConnectionProfile(), _cmd, "replayFailure", this.ReplayFailure);
                    com.sybase.afx.db.CommandUtil.SetLong(conn.GetConnectionProfile(), _cmd, "replayCounter", this.ReplayCounter);
                    com.sybase.afx.db.CommandUtil.SetBoolean(conn.GetConnectionProfile(), _cmd, "disableSubmit", this.DisableSubmit);
                    com.sybase.afx.db.CommandUtil.SetBoolean(conn.GetConnectionProfile(), _cmd, "pending", this.Pending);
                    com.sybase.afx.db.CommandUtil.SetLong(conn.GetConnectionProfile(), _cmd, "surrogateKey", SurrogateKey);
                    rc = _cmd.ExecuteNonQuery();
                    _cmd.Dispose();
                }
                // Example: if an entity was already pending and Update(true) matches no row, it
                // throws 21020. If the flag switched, say from false to true, a zero count passes
                // without error. Either way the flags are cleared only after the statement
                // succeeds.
                if (rc == 0 && _tempPending == _pending) {
                    throw new PersistenceException(21020, "Update affected no rows.");
                }
                _isNew = false;
                _isDirty = false;
                _isDeleted = false;
            } catch (DataException __e) {
                throw new PersistenceException(21012, __e.ToString(), __e);
            } finally {
                CYVANIXDB.ReleaseDBConnection();
            }
	    }

        /// <summary>
        /// Loads the snapshot on first use after invalidation. A pending entity reads its _os row,
        /// which may be absent and give null, while a non-pending entity gets null. The result is
        /// then cached until invalidated again.
        /// </summary>
        public WELRANO_HIERARCHY OriginalState {
            get {
                if (!__originalStateValid) {
                    SetOriginalState(this.__pending ? Find_os(_pk()) : null);
                }
                return __originalState;
            }
        }
        
        /// <summary>
        /// Method form of OriginalState with the same lazy load.
        /// </summary>
        public WELRANO_HIERARCHY GetOriginalState() {
            if (!__originalStateValid) {
                SetOriginalState(this.__pending ? Find_os(_pk()) : null);
            }
            return __originalState;
        }
        
        /// <summary>
        /// Marks the snapshot as loaded even when orig is null. Passing null therefore means "no
        /// original state" rather than "reload".
        /// </summary>
        public void SetOriginalState(WELRANO_HIERARCHY orig) {
            __originalStateValid = true;
            __originalState = orig;
        }

        
        /// <summary>
        /// Undoes a pending change. It removes the pending row and its _os copy, then reloads
        /// whatever non-pending row remains. If none remains, the entity existed only locally, so
        /// it is simply marked as not pending. The write connection acquired here is paired with
        /// the release in finally.
        /// </summary>
        public void _cancelPending2(Boolean forceDeleteChildren) {
            CYVANIXDB.AcquireDBWriteConnection();
            try {
                if (this.__pending) {
                    // Captured before Delete(true), because Delete sets _isDeleted to true and
                    // would hide the prior state.
                    Boolean isDeleted = this.IsDeleted;
                    this.Delete(true);
                    try {
                        this.Refresh();
                    } catch (ObjectNotFoundException) {
                        this.__pending = false;
                    }
                    // A cancelled delete must leave the entity usable, so the deleted flag that
                    // Delete(true) or the reload set is cleared.
                    if (isDeleted)
                        this._isDeleted = false;
                }
            } finally {
                CYVANIXDB.ReleaseDBConnection();
            }
        }

        /** @hide */
        public void CancelPending() {
            // Both trace calls pass a short and a detailed message, and each evaluates _pk, which
            // can assign a key.
            if (APITrace.APITrace.IsEnabled) APITrace.APITrace.Log("Begin WELRANO_HIERARCHY -- void cancelPending() [surrogateKey=" + _pk().ToString() + "]","Begin WELRANO_HIERARCHY -- void cancelPending() [surrogateKey=" + _pk().ToString() + "|new=" + IsNew + "|pending=" + IsPending + "|updated=" + _isDirty + "|created=" + IsCreated + "|deleted=" + IsDeleted + "]");
            this._cancelPending2(true);

            if (APITrace.APITrace.IsEnabled) APITrace.APITrace.Log("End WELRANO_HIERARCHY -- void cancelPending() [surrogateKey=" + _pk().ToString() + "]","End WELRANO_HIERARCHY -- void cancelPending() [surrogateKey=" + _pk().ToString() + "|new=" + IsNew + "|pending=" + IsPending + "|updated=" + _isDirty + "|created=" + IsCreated + "|deleted=" + IsDeleted + "]");
        }

        /// <summary>
        /// Cancels every pending entity one at a time while holding a write connection across the
        /// loop. GetPendingObjects runs before any cancellation, so the list does not change during
        /// iteration.
        /// </summary>
        public static void CancelPendingOperations() {
            CYVANIXDB.AcquireDBWriteConnection();
            try {
                foreach (WELRANO_HIERARCHY obj in  GetPendingObjects()) {
                    obj.CancelPending();
                }
            } finally {
                CYVANIXDB.ReleaseDBConnection();
            }
        }

        /// <summary>
        /// Collects pending entities through FillAndCheckPendingObjects, then hands them to the
        /// submit routine in reverse order. Example: a filled list A, B, C is submitted as C, B, A.
        /// </summary>
        public static void SubmitPendingOperations() {
            CYVANIXDB.AcquireDBWriteConnection();
            try {
                ObjectList items = new ObjectList();
                ObjectList result = new ObjectList();
                CYVANIXDB.FillAndCheckPendingObjects(result, GetPendingObjects());
                for (int i = result.Count - 1; i >= 0; i--) {
                    items.Add(result[i]);
                }
                com.sybase.afx.DatabaseBase.SubmitPendingOperationsList(items);
            } finally {
                CYVANIXDB.ReleaseDBConnection();
            }

        }

        /// <summary>
        /// Rewrites the _os row for this key with the current field values and replay bookkeeping,
        /// then invalidates the cached snapshot so the next OriginalState read reloads it.
        /// SubmitPending calls this after replaying a change.
        /// </summary>
        public void _update_os() {
            try {
                ConnectionWrapper conn = CYVANIXDB.AcquireDBWriteConnection();
                
                using (IDbCommand _cmd = com.sybase.afx.db.CommandUtil.CreateCommand(conn, "update cyvanix_1_5_0_0_welrano_hierarchy_os set \"a\"=?,\"b\"=?,\"c\"=?,\"d\"=?,\"e\"=?,\"f\"=?,\"g\"=?,\"_pc\"=?,\"_rp\"=?,\"_rf\"=?,\"_rc\"=?,\"_ds\"=? where \"pending\"=? and \"h\"=?") ) {
                    com.sybase.afx.db.CommandUtil.SetString(conn.GetConnectionProfile(), _cmd, "PARTNER_ID", PARTNER_ID);
                    com.sybase.afx.db.CommandUtil.SetString(conn.GetConnectionProfile(), _cmd, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
                    com.sybase.afx.db.CommandUtil.SetString(conn.GetConnectionProfile(), _cmd, "DISTR_CHANNEL", DISTR_CHANNEL);
                    com.sybase.afx.db.CommandUtil.SetString(conn.GetConnectionProfile(), _cmd, "DIVISION", DIVISION);
                    com.sybase.afx.db.CommandUtil.SetString(conn.GetConnectionProfile(), _cmd, "PARTNER_PARENT_ID", PARTNER_PARENT_ID);
                    com.sybase.afx.db.CommandUtil.SetString(conn.GetConnectionProfile(), _cmd, "PARTNER_CHILDREN_ID", PARTNER_CHILDREN_ID);
                    com.sybase.afx.db.CommandUtil.SetString(conn.GetConnectionProfile(), _cmd, "SYNC_DESCENDENT", SYNC_DESCENDENT);
                    com.sybase.afx.db.CommandUtil.SetChar(conn.GetConnectionProfile(), _cmd, "pendingChange", this.PendingChange);
                    com.sybase.afx.db.CommandUtil.SetLong(conn.GetConnectionProfile(), _cmd, "replayPending", this.ReplayPending);
                    com.sybase.afx.db.CommandUtil.SetLong(conn.GetConnectionProfile(), _cmd, "replayFailure", this.ReplayFailure);
                    com.sybase.afx.db.CommandUtil.SetLong(conn.GetConnectionProfile(), _cmd, "replayCounter", this.ReplayCounter);
                    com.sybase.afx.db.CommandUtil.SetBoolean(conn.GetConnectionProfile(), _cmd, "disableSubmit", this.DisableSubmit);
                    // __pending is forced to false only while the pending parameter is bound, so
                    // the where clause matches the _os row stored with the non-pending flag. The
                    // entity's real flag is restored before the statement runs.
                    bool __temp = this.__pending;
		            this.__pending = false;
                    com.sybase.afx.db.CommandUtil.SetBoolean(conn.GetConnectionProfile(), _cmd, "pending", this.Pending);
                    com.sybase.afx.db.CommandUtil.SetLong(conn.GetConnectionProfile(), _cmd, "surrogateKey", SurrogateKey);
		            this.__pending = __temp;
                    _cmd.ExecuteNonQuery();
                    _cmd.Dispose();
                }
                __originalStateValid = false;
                return;
            } catch (DataException __e) {
                throw new PersistenceException(21012, __e.ToString(), __e);
            } finally {
                CYVANIXDB.ReleaseDBConnection();
            }
        }
        
        /** @hide */
        public void Delete() {
            if (APITrace.APITrace.IsEnabled) APITrace.APITrace.Log("Begin WELRANO_HIERARCHY -- void Delete [surrogateKey=" + _pk().ToString() + "]","Begin WELRANO_HIERARCHY -- void Delete [surrogateKey=" + _pk().ToString() + "|new=" + IsNew + "|pending=" + IsPending + "|updated=" + _isDirty + "|created=" + IsCreated + "|deleted=" + IsDeleted + "]");
            // Tracing wraps the work only when enabled. Exceptions from Internal_Delete propagate
            // without the end trace.
            Internal_Delete();

            if (APITrace.APITrace.IsEnabled) APITrace.APITrace.Log("End WELRANO_HIERARCHY -- void Delete [surrogateKey=" + _pk().ToString() + "]","End WELRANO_HIERARCHY -- void Delete [surrogateKey=" + _pk().ToString() + "|new=" + IsNew + "|pending=" + IsPending + "|updated=" + _isDirty + "|created=" + IsCreated + "|deleted=" + IsDeleted + "]");
        }
        
        /** @hide */
        private void Internal_Delete() {
            // Three cases. A never-saved entity is marked deleted and raises
            // ObjectNotSavedException. A created entity whose replay counter differs from its
            // replay-pending value has its pending row cancelled outright. Any other entity gets a
            // pending row flagged 'D'.
            if (this.IsNew) {
                _isNew = false;
                _isDeleted = true;
                throw new ObjectNotSavedException(22600);
            } else if (IsCreated && this.__replayCounter != this.ReplayPending) {
                CancelPending();
            } else {
                bool ok = true;
                LocalTransaction tx = null;
                try {
                    tx = CYVANIXDB.BeginTransaction(); 
                    bool _tempPending = __pending;
                    // The delete is recorded with a fresh replay counter and a cleared failure
                    // value. SubmitPending then sees the counter differ from the replay-pending
                    // value and replays it.
                    this.PendingChange = 'D';
                    this.SetReplayFailure(0);
                    this.SetReplayCounter(KeyGenerator.GenerateId());
                    _isDeleted = true;
                    _isDirty = false;
                    // An entity that is already pending updates its pending row in place.
                    // Otherwise a pending row is inserted and the original state is copied to the
                    // _os table.
                    if (_tempPending) {
                        this.Update(true);
                    } else {
                        this.Create(true);
                    }
                } catch (SystemException) {
                    ok = false;
                    throw;
                } finally{
                    if (tx != null) tx.EndTransaction(ok);
                }
            }
        }

        /** @hide */
        public void Update() {
            if (APITrace.APITrace.IsEnabled) APITrace.APITrace.Log("Begin WELRANO_HIERARCHY -- void Update() [surrogateKey=" + _pk().ToString() + "]","Begin WELRANO_HIERARCHY -- void Update() [surrogateKey=" + _pk().ToString() + "|new=" + IsNew + "|pending=" + IsPending + "|updated=" + _isDirty + "|created=" + IsCreated + "|deleted=" + IsDeleted + "]");
            try {
                // New entities have no row to update and must go through Create or Save.
                if (this.IsNew) {
                    throw new PersistenceException(21020, "Attempt to update non-existent row.");
                }
                Internal_Update();
            } finally {
                if (APITrace.APITrace.IsEnabled) APITrace.APITrace.Log("End WELRANO_HIERARCHY -- void Update() [surrogateKey=" + _pk().ToString() + "]","End WELRANO_HIERARCHY -- void Update() [surrogateKey=" + _pk().ToString() + "|new=" + IsNew + "|pending=" + IsPending + "|updated=" + _isDirty + "|created=" + IsCreated + "|deleted=" + IsDeleted + "]");
            }
        }
        
        /** @hide */
        private void Internal_Update() {
            // Records an update as a pending change within one transaction. The pending-change
            // code is chosen by the rule below, a new replay counter is assigned, and the pending
            // row is either updated or inserted.
            bool _tempPending = __pending;
            // Deleted entities cannot be updated, except when only the disable-submit flag
            // changed.
            if (IsDeleted && !_disableSubmitChanged) {
                throw new PersistenceException(21082, "Could not update WELRANO instance which was deleted.");
            }
		
		    // Example: an entity created locally ('C', replay-pending 0) and then edited keeps
		    // 'C', so the edit folds into the create. A pending delete likewise keeps 'D'. Once
		    // replay-pending is nonzero, or the code is neither C nor D, the row becomes 'U'.
		    if (this.__replayPending != 0 || (this.__replayPending == 0 && (this.__pendingChange != 'C' &&  this.__pendingChange != 'D'))) {
                this.PendingChange = 'U';
		    }

            this.SetReplayFailure(0);
            bool ok = true;
            LocalTransaction tx = null;
            try {
                tx = CYVANIXDB.BeginTransaction();
                // A fresh counter makes the change differ from the replay-pending value, which is
                // what SubmitPending checks.
                this.SetReplayCounter(KeyGenerator.GenerateId());
                if (_tempPending) {
                    this.Update(true);
                } else {
                    this.Create(true);
                }
            } catch (SystemException) {
                ok = false;
                throw;
            } finally{
                if (tx != null) tx.EndTransaction(ok);
            }
        }

        /** @hide */
        public void Create() {
            if (APITrace.APITrace.IsEnabled) APITrace.APITrace.Log("Begin WELRANO_HIERARCHY -- void Create() [surrogateKey=" + _pk().ToString() + "]","Begin WELRANO_HIERARCHY -- void Create() [surrogateKey=" + _pk().ToString() + "|new=" + IsNew + "|pending=" + IsPending + "|updated=" + _isDirty + "|created=" + IsCreated + "|deleted=" + IsDeleted + "]");
            // Only entities still flagged new may be created; use Save or Update for existing
            // ones.
            if (!_isNew) {
                throw new PersistenceException(21078, "Create operation is only allowed on new entity.");
            }
            Internal_Create();

            if (APITrace.APITrace.IsEnabled) APITrace.APITrace.Log("End WELRANO_HIERARCHY -- void Create() [surrogateKey=" + _pk().ToString() + "]","End WELRANO_HIERARCHY -- void Create() [surrogateKey=" + _pk().ToString() + "|new=" + IsNew + "|pending=" + IsPending + "|updated=" + _isDirty + "|created=" + IsCreated + "|deleted=" + IsDeleted + "]");
        }

        /** @hide */
        private void Internal_Create() {
            bool ok = true;
            LocalTransaction tx = null;
            try {
                tx = CYVANIXDB.BeginTransaction();
                // The key is assigned before the snapshot so that the snapshot and the pending row
                // share it.
                if (__surrogateKey == 0) __surrogateKey = KeyGenerator.GenerateId();
                // The pre-create state becomes the original state. Create(true) then writes this
                // snapshot to the _os table beside the pending row.
                WELRANO_HIERARCHY origInst = new WELRANO_HIERARCHY();
                origInst.CopyAll(this);
                origInst.CopyFlags(this);
                SetOriginalState(origInst);
                // A create starts with code 'C', a new replay counter, no failure and
                // replay-pending 0. The 'C' code with replay-pending 0 is what Internal_Update
                // preserves on later edits.
                this.PendingChange = 'C';
                this.SetReplayCounter(KeyGenerator.GenerateId());
                this.SetReplayFailure(0);
                this.ReplayPending = 0;
                // Normally true, since Create checked _isNew; the Update branch covers an entity
                // whose flag changed in between.
                if (_isNew) {
                    this.Create(true);
                } else {
                    this.Update(true);
                }
            } catch (SystemException) {
                ok = false;
                throw;
            } finally {
                if (tx != null) tx.EndTransaction(ok);
            }
        }

        /// <summary>
        /// Replays this entity's pending change and marks it submitted, inside one transaction. The
        /// entity is reloaded first, so the decision uses stored state rather than in-memory edits.
        /// </summary>
        public void SubmitPending() {
            if (APITrace.APITrace.IsEnabled) APITrace.APITrace.Log("Begin WELRANO_HIERARCHY -- void submitPending() [surrogateKey=" + _pk().ToString() + "]","Begin WELRANO_HIERARCHY -- void submitPending() [surrogateKey=" + _pk().ToString() + "|new=" + IsNew + "|pending=" + IsPending + "|updated=" + _isDirty + "|created=" + IsCreated + "|deleted=" + IsDeleted + "]");
            // Submission is skipped without error when disabled for this entity.
            if (__disableSubmit) {
                return;
            }
            if (this.IsNew) {
                throw new ObjectNotSavedException(22600);
            }
            bool ok = true;
            LocalTransaction tx = null;
            try {
                tx = CYVANIXDB.BeginTransaction();
                // A missing row for an entity already deleted in memory ends the method quietly.
                // Returning here still runs the finally block, which ends the transaction with ok
                // still true.
                try {
                    this.Refresh();
                } catch (ObjectNotFoundException) {
                    if (_isDeleted) {
                        return;
                    }
                    throw;
                }
                // Only a pending row whose counter differs from its replay-pending value is
                // unsubmitted. Example: counter 7 and replay-pending 0 replays, then
                // replay-pending becomes 7. A second call with no new change sees 7 equal to 7 and
                // does nothing.
                if (this.IsPending && this.ReplayCounter != this.ReplayPending) {
                    this.ReplayFailure = 0;
                    // After the replay, the counter is copied into replay-pending and the pending
                    // row is written. The entity is then reloaded, the cascade hook runs, and the
                    // _os copy is updated to match.
                    CYVANIX.intrnl.WELRANO_HIERARCHY_rs replayer = new CYVANIX.intrnl.WELRANO_HIERARCHY_rs();
                    replayer.RbsReplayInternal(this);
                    this.SetReplayPending(__replayCounter);
                    this.Update(true);
                    this.Refresh();
                    _cascadeUpdateReplayCounterPending(true);
                    _update_os();
                }
            } catch (SystemException) {
                ok = false;
                throw;
            } finally {
                if (tx != null) tx.EndTransaction(ok);
            }

            if (APITrace.APITrace.IsEnabled) APITrace.APITrace.Log("End WELRANO_HIERARCHY -- void submitPending() [surrogateKey=" + _pk().ToString() + "]","End WELRANO_HIERARCHY -- void submitPending() [surrogateKey=" + _pk().ToString() + "|new=" + IsNew + "|pending=" + IsPending + "|updated=" + _isDirty + "|created=" + IsCreated + "|deleted=" + IsDeleted + "]");
        }

        /// <summary>
        /// Records the current in-memory state as a pending change using the same code rule and
        /// transaction handling as Internal_Update. It does not reject entities that are already
        /// deleted.
        /// </summary>
        public void CreatePending() {
            bool _tempPending = __pending;
		    if (this.__replayPending != 0 || (this.__replayPending == 0 && (this.__pendingChange != 'C' &&  this.__pendingChange != 'D'))) {
                this.PendingChange = 'U';
		    }

            this.SetReplayFailure(0);
            bool ok = true;
            LocalTransaction tx = null;
            try {
                tx = CYVANIXDB.BeginTransaction();
                this.SetReplayCounter(KeyGenerator.GenerateId());
                if (_tempPending) {
                    this.Update(true);
                } else {
                    this.Create(true);
                }
            } catch (SystemException) {
                ok = false;
                throw;
            } finally{
                if (tx != null) tx.EndTransaction(ok);
            }
        }

        /// <summary>
        /// Every entity in the "SyncHierarchy" group shares this group object; Subscribe_pull
        /// synchronizes the same group by name.
        /// </summary>
        public static ISynchronizationGroup GetSynchronizationGroup() {
            return CYVANIXDB.GetSynchronizationGroup("SyncHierarchy");
        }

        /// <summary>
        /// When an operation is stored, this parses its JSON and reads the cvp_name and cvp_params
        /// entries.
        /// </summary>
        private void LoadOperationParameters() {
            if (!CvpOperation.IsNull) {
                JsonObject operation = (JsonObject)JsonReader.Parse(__cvpOperation.Value);
                string operationName = (string)operation.Get("cvp_name");
                JsonObject operationParameters = (JsonObject)operation.Get("cvp_params");
            }
        }

        /// <summary>
        /// Stores a named operation as a JSON object with keys cvp_name and cvp_params, streamed
        /// into the first large text column through a writer. LastOperation reads cvp_name back
        /// from it.
        /// </summary>
        protected void InvokeOperation(String operationName, JsonObject clientParameters) {
            JsonObject operation = new JsonObject();
            operation.Put("cvp_name", operationName);
            operation.Put("cvp_params", clientParameters);
            com.sybase.afx.db.BigStringWriter writer = new com.sybase.afx.db.BigStringWriter(CvpOperation);
            operation.ToWriter(writer);
            writer.Close();
        }

        /// <summary>
        /// The query is bound to this entity's metadata and the database metadata before counting,
        /// so the caller need not set either.
        /// </summary>
        public static int GetSize(Query query) {
            ConnectionWrapper conn = CYVANIXDB.AcquireDBReadConnection();
            try {
                query.SetEntity(META_DATA);
                query.SetDatabaseMetaData(CYVANIXDB.Metadata);
                if (APITrace.APITrace.IsEnabled) APITrace.APITrace.Log("Begin WELRANO_HIERARCHY -- int GetSize(Sybase.Persistence.Query query)", "Begin WELRANO_HIERARCHY -- int GetSize(Sybase.Persistence.Query query) with parameters [" + query.ToString() + "]");
                int count = AbstractEntity.GetRowCount(conn, query);
                if (APITrace.APITrace.IsEnabled) APITrace.APITrace.Log("End WELRANO_HIERARCHY -- int GetSize(Sybase.Persistence.Query query) with result [ " + count + "]", "End WELRANO_HIERARCHY -- int GetSize(Sybase.Persistence.Query query) with parameters [" + query.ToString() + "] with result [ " + count + "]");
                return count;
            } catch (PersistenceException) {
                throw;
            } finally {
                CYVANIXDB.ReleaseDBConnection();
            }
        }

        /// <summary>
        /// Runs a caller-built query against this entity's metadata and binds each matching row
        /// into a new entity.
        /// </summary>
        public static GenericList<WELRANO_HIERARCHY> FindWithQuery(Query query) {
            ConnectionWrapper conn = CYVANIXDB.AcquireDBReadConnection();
            try {
                query.SetEntity(META_DATA);
                query.SetDatabaseMetaData(CYVANIXDB.Metadata);
                if (APITrace.APITrace.IsEnabled) APITrace.APITrace.Log("Begin WELRANO_HIERARCHY -- Sybase.Collections.GenericList<CYVANIX.WELRANO_HIERARCHY> FindWithQuery(Sybase.Persistence.Query query)", "Begin WELRANO_HIERARCHY -- Sybase.Collections.GenericList<CYVANIX.WELRANO_HIERARCHY> FindWithQuery(Sybase.Persistence.Query query) with parameters [" + query.ToString() + "]");
                GenericList<WELRANO_HIERARCHY> result = new GenericList<WELRANO_HIERARCHY>();
                AbstractEntity.FindWithQuery<WELRANO_HIERARCHY>(conn, query, result, typeof(WELRANO_HIERARCHY));
                if (APITrace.APITrace.IsEnabled) APITrace.APITrace.Log("End WELRANO_HIERARCHY -- Sybase.Collections.GenericList<CYVANIX.WELRANO_HIERARCHY> FindWithQuery(Sybase.Persistence.Query query) with result [ " + result.Size() + "]", "End WELRANO_HIERARCHY -- Sybase.Collections.GenericList<CYVANIX.WELRANO_HIERARCHY> FindWithQuery(Sybase.Persistence.Query query) with parameters [" + query.ToString() + "] wth result [ " + result.Size() + "]");
                return result;
            } catch (PersistenceException) {
                throw;
            } finally {
                CYVANIXDB.ReleaseDBConnection();
            }
        }

        public static GenericList<WELRANO_HIERARCHY> FindAll(int skip, int take) {
            ConnectionWrapper conn = null;
            try {
                if (APITrace.APITrace.IsEnabled) APITrace.APITrace.Log("Begin WELRANO_HIERARCHY -- Sybase.Collections.GenericList<CYVANIX.WELRANO_HIERARCHY> findAll(int skip, int take)", "Begin WELRANO_HIERARCHY -- Sybase.Collections.GenericList<CYVANIX.WELRANO_HIERARCHY> findAll(int skip, int take) with parameters [" + skip + "|" + take + "]");
                conn = CYVANIXDB.AcquireDBReadConnection();
                // The visibility filter keeps a row if it is pending, or if no _os copy exists for
                // its key. Example: a key with a pending-0 row, a pending-1 row and an _os row
                // yields only the pending-1 row. A key with a lone pending-0 row and no _os row
                // yields that row.
                String sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"h\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM \"cyvanix_1_5_0_0_welrano_hierarchy\" x where (((x.\"pending\" = 1 or not exists (select x_os.\"h\" from \"cyvanix_1_5_0_0_welrano_hierarchy_os\" x_os where x_os.\"h\" = x.\"h\"))))";
                // TOP ... START AT counts from 1, so a zero-based skip is shifted. Example: skip 0
                // and take 10 gives "select top 10 start at 1", which is rows 1 to 10.
                skip++;
                sql = "select top " + take + " start at " + skip + " " + sql;
                GenericList<WELRANO_HIERARCHY> result = new GenericList<WELRANO_HIERARCHY>();
                AbstractEntity.FindWithoutParameters<WELRANO_HIERARCHY>(conn, skip, take, result, sql, typeof(WELRANO_HIERARCHY));
                if (APITrace.APITrace.IsEnabled) APITrace.APITrace.Log("End WELRANO_HIERARCHY -- Sybase.Collections.GenericList<CYVANIX.WELRANO_HIERARCHY> findAll(int skip, int take) with result count [" + result.Size() + "]", "End WELRANO_HIERARCHY -- Sybase.Collections.GenericList<CYVANIX.WELRANO_HIERARCHY> findAll(int skip, int take) with parameters [" + skip + "|" + take + "] with result count [" + result.Size() + "]");
                return result;
            } catch (PersistenceException) {
                throw;
            } finally {
                CYVANIXDB.ReleaseDBConnection();
            }
        }

        public static GenericList<WELRANO_HIERARCHY> FindAll() {
            // 1000000 serves as the row cap for the unpaged form; this class's other unpaged
            // finders use the same cap.
            return FindAll(0, 1000000);
        }

        /// <summary>
        /// Paged lookup of visible rows by one business field. It uses the same 1-based START AT
        /// shift and the same visibility filter as FindAll, and binds each row into a new entity in
        /// reader order.
        /// </summary>
        public static GenericList<WELRANO_HIERARCHY> FindByPARTNER_ID(string PARTNER_ID, int skip, int take) {
            skip++;
            GenericList<WELRANO_HIERARCHY> result = new GenericList<WELRANO_HIERARCHY>();
            IDataReader rs = null;
            int cnt = 0;
            ConnectionWrapper conn = null;
            try {
                conn = CYVANIXDB.AcquireDBReadConnection();
                // The last predicate compares the column selected at position 0, which Bind reads
                // as PARTNER_ID, against the bound parameter.
                String sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"h\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM \"cyvanix_1_5_0_0_welrano_hierarchy\" x WHERE (((x.\"pending\" = 1 or not exists (select x_os.\"h\" from \"cyvanix_1_5_0_0_welrano_hierarchy_os\" x_os where x_os.\"h\" = x.\"h\")))) and ( x.\"a\" = ?)";
                sql = "select top " + take + " start at " + skip + " " + sql;
                using (IDbCommand _cmd = com.sybase.afx.db.CommandUtil.CreateCommand(conn, sql)) {
                    com.sybase.afx.db.CommandUtil.SetString(conn.GetConnectionProfile(), _cmd, "PARTNER_ID", PARTNER_ID);
                    using (rs = _cmd.ExecuteReader()) {
                        ConnectionProfile profile = conn.GetConnectionProfile();
                        while (com.sybase.afx.db.ReaderUtil.Read(profile, rs)) {
                            WELRANO_HIERARCHY entity = new WELRANO_HIERARCHY();
                            entity.Bind(profile, rs);
                            cnt++;
                            result.Add(entity);
                        }
                        if (rs != null) com.sybase.afx.db.ReaderUtil.Close(profile, rs, cnt);
                        if (_cmd != null) _cmd.Dispose();
                    }
                }
            } catch (DataException __e) {
                throw new PersistenceException(21012, __e.ToString(), __e);
            } finally {
                // The connection is released only if it was acquired, so a failure inside
                // AcquireDBReadConnection does not trigger an unmatched release.
                if (conn != null) CYVANIXDB.ReleaseDBConnection();
            }
            return result;
        }

        public static GenericList<WELRANO_HIERARCHY> FindByPARTNER_ID(string PARTNER_ID) {
            return FindByPARTNER_ID(PARTNER_ID, 0, 1000000);
        }

        /// <summary>
        /// Paged lookup by the column read at position 1 of the select list. It otherwise matches
        /// FindByPARTNER_ID, including the skip shift and the visibility filter.
        /// </summary>
        public static GenericList<WELRANO_HIERARCHY> FindBySALES_ORGANIZATION_ID(string SALES_ORGANIZATION_ID, int skip, int take) {
            skip++;
            GenericList<WELRANO_HIERARCHY> result = new GenericList<WELRANO_HIERARCHY>();
            IDataReader rs = null;
            int cnt = 0;
            ConnectionWrapper conn = null;
            try {
                conn = CYVANIXDB.AcquireDBReadConnection();
                String sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"h\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM \"cyvanix_1_5_0_0_welrano_hierarchy\" x WHERE (((x.\"pending\" = 1 or not exists (select x_os.\"h\" from \"cyvanix_1_5_0_0_welrano_hierarchy_os\" x_os where x_os.\"h\" = x.\"h\")))) and ( x.\"b\" = ?)";
                sql = "select top " + take + " start at " + skip + " " + sql;
                using (IDbCommand _cmd = com.sybase.afx.db.CommandUtil.CreateCommand(conn, sql)) {
                    com.sybase.afx.db.CommandUtil.SetString(conn.GetConnectionProfile(), _cmd, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
                    using (rs = _cmd.ExecuteReader()) {
                        ConnectionProfile profile = conn.GetConnectionProfile();
                        while (com.sybase.afx.db.ReaderUtil.Read(profile, rs)) {
                            WELRANO_HIERARCHY entity = new WELRANO_HIERARCHY();
                            entity.Bind(profile, rs);
                            cnt++;
                            result.Add(entity);
                        }
                        if (rs != null) com.sybase.afx.db.ReaderUtil.Close(profile, rs, cnt);
                        if (_cmd != null) _cmd.Dispose();
                    }
                }
            } catch (DataException __e) {
                throw new PersistenceException(21012, __e.ToString(), __e);
            } finally {
                if (conn != null) CYVANIXDB.ReleaseDBConnection();
            }
            return result;
        }

        public static GenericList<WELRANO_HIERARCHY> FindBySALES_ORGANIZATION_ID(string SALES_ORGANIZATION_ID) {
            return FindBySALES_ORGANIZATION_ID(SALES_ORGANIZATION_ID, 0, 1000000);
        }

        /// <summary>
        /// Paged lookup by the column read at position 2. Skip, take, visibility and binding behave
        /// as in FindByPARTNER_ID.
        /// </summary>
        public static GenericList<WELRANO_HIERARCHY> FindByDISTR_CHANNEL(string DISTR_CHANNEL, int skip, int take) {
            skip++;
            GenericList<WELRANO_HIERARCHY> result = new GenericList<WELRANO_HIERARCHY>();
            IDataReader rs = null;
            int cnt = 0;
            ConnectionWrapper conn = null;
            try {
                conn = CYVANIXDB.AcquireDBReadConnection();
                String sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"h\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM \"cyvanix_1_5_0_0_welrano_hierarchy\" x WHERE (((x.\"pending\" = 1 or not exists (select x_os.\"h\" from \"cyvanix_1_5_0_0_welrano_hierarchy_os\" x_os where x_os.\"h\" = x.\"h\")))) and ( x.\"c\" = ?)";
                sql = "select top " + take + " start at " + skip + " " + sql;
                using (IDbCommand _cmd = com.sybase.afx.db.CommandUtil.CreateCommand(conn, sql)) {
                    com.sybase.afx.db.CommandUtil.SetString(conn.GetConnectionProfile(), _cmd, "DISTR_CHANNEL", DISTR_CHANNEL);
                    using (rs = _cmd.ExecuteReader()) {
                        ConnectionProfile profile = conn.GetConnectionProfile();
                        while (com.sybase.afx.db.ReaderUtil.Read(profile, rs)) {
                            WELRANO_HIERARCHY entity = new WELRANO_HIERARCHY();
                            entity.Bind(profile, rs);
                            cnt++;
                            result.Add(entity);
                        }
                        if (rs != null) com.sybase.afx.db.ReaderUtil.Close(profile, rs, cnt);
                        if (_cmd != null) _cmd.Dispose();
                    }
                }
            } catch (DataException __e) {
                throw new PersistenceException(21012, __e.ToString(), __e);
            } finally {
                if (conn != null) CYVANIXDB.ReleaseDBConnection();
            }
            return result;
        }

        public static GenericList<WELRANO_HIERARCHY> FindByDISTR_CHANNEL(string DISTR_CHANNEL) {
            return FindByDISTR_CHANNEL(DISTR_CHANNEL, 0, 1000000);
        }

        /// <summary>
        /// Paged lookup by the column read at position 3, with the same paging and visibility rules
        /// as the other field finders.
        /// </summary>
        public static GenericList<WELRANO_HIERARCHY> FindByDIVISION(string DIVISION, int skip, int take) {
            skip++;
            GenericList<WELRANO_HIERARCHY> result = new GenericList<WELRANO_HIERARCHY>();
            IDataReader rs = null;
            int cnt = 0;
            ConnectionWrapper conn = null;
            try {
                conn = CYVANIXDB.AcquireDBReadConnection();
                String sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"h\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM \"cyvanix_1_5_0_0_welrano_hierarchy\" x WHERE (((x.\"pending\" = 1 or not exists (select x_os.\"h\" from \"cyvanix_1_5_0_0_welrano_hierarchy_os\" x_os where x_os.\"h\" = x.\"h\")))) and ( x.\"d\" = ?)";
                sql = "select top " + take + " start at " + skip + " " + sql;
                using (IDbCommand _cmd = com.sybase.afx.db.CommandUtil.CreateCommand(conn, sql)) {
                    com.sybase.afx.db.CommandUtil.SetString(conn.GetConnectionProfile(), _cmd, "DIVISION", DIVISION);
                    using (rs = _cmd.ExecuteReader()) {
                        ConnectionProfile profile = conn.GetConnectionProfile();
                        while (com.sybase.afx.db.ReaderUtil.Read(profile, rs)) {
                            WELRANO_HIERARCHY entity = new WELRANO_HIERARCHY();
                            entity.Bind(profile, rs);
                            cnt++;
                            result.Add(entity);
                        }
                        if (rs != null) com.sybase.afx.db.ReaderUtil.Close(profile, rs, cnt);
                        if (_cmd != null) _cmd.Dispose();
                    }
                }
            } catch (DataException __e) {
                throw new PersistenceException(21012, __e.ToString(), __e);
            } finally {
                if (conn != null) CYVANIXDB.ReleaseDBConnection();
            }
            return result;
        }

        public static GenericList<WELRANO_HIERARCHY> FindByDIVISION(string DIVISION) {
            return FindByDIVISION(DIVISION, 0, 1000000);
        }

        /// <summary>
        /// Paged lookup by the column read at position 4, with the same paging and visibility rules
        /// as the other field finders.
        /// </summary>
        public static GenericList<WELRANO_HIERARCHY> FindByPARTNER_PARENT_ID(string PARTNER_PARENT_ID, int skip, int take) {
            skip++;
            GenericList<WELRANO_HIERARCHY> result = new GenericList<WELRANO_HIERARCHY>();
            IDataReader rs = null;
            int cnt = 0;
            ConnectionWrapper conn = null;
            try {
                conn = CYVANIXDB.AcquireDBReadConnection();
                String sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"h\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM \"cyvanix_1_5_0_0_welrano_hierarchy\" x WHERE (((x.\"pending\" = 1 or not exists (select x_os.\"h\" from \"cyvanix_1_5_0_0_welrano_hierarchy_os\" x_os where x_os.\"h\" = x.\"h\")))) and ( x.\"e\" = ?)";
                sql = "select top " + take + " start at " + skip + " " + sql;
                using (IDbCommand _cmd = com.sybase.afx.db.CommandUtil.CreateCommand(conn, sql)) {
                    com.sybase.afx.db.CommandUtil.SetString(conn.GetConnectionProfile(), _cmd, "PARTNER_PARENT_ID", PARTNER_PARENT_ID);
                    using (rs = _cmd.ExecuteReader()) {
                        ConnectionProfile profile = conn.GetConnectionProfile();
                        while (com.sybase.afx.db.ReaderUtil.Read(profile, rs)) {
                            WELRANO_HIERARCHY entity = new WELRANO_HIERARCHY();
                            entity.Bind(profile, rs);
                            cnt++;
                            result.Add(entity);
                        }
                        if (rs != null) com.sybase.afx.db.ReaderUtil.Close(profile, rs, cnt);
                        if (_cmd != null) _cmd.Dispose();
                    }
                }
            } catch (DataException __e) {
                throw new PersistenceException(21012, __e.ToString(), __e);
            } finally {
                if (conn != null) CYVANIXDB.ReleaseDBConnection();
            }
            return result;
        }

        public static GenericList<WELRANO_HIERARCHY> FindByPARTNER_PARENT_ID(string PARTNER_PARENT_ID) {
            return FindByPARTNER_PARENT_ID(PARTNER_PARENT_ID, 0, 1000000);
        }

        /// <summary>
        /// Paged lookup by the column read at position 5, with the same paging and visibility rules
        /// as the other field finders.
        /// </summary>
        public static GenericList<WELRANO_HIERARCHY> FindByPARTNER_CHILDREN_ID(string PARTNER_CHILDREN_ID, int skip, int take) {
            skip++;
            GenericList<WELRANO_HIERARCHY> result = new GenericList<WELRANO_HIERARCHY>();
            IDataReader rs = null;
            int cnt = 0;
            ConnectionWrapper conn = null;
            try {
                conn = CYVANIXDB.AcquireDBReadConnection();
                String sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"h\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM \"cyvanix_1_5_0_0_welrano_hierarchy\" x WHERE (((x.\"pending\" = 1 or not exists (select x_os.\"h\" from \"cyvanix_1_5_0_0_welrano_hierarchy_os\" x_os where x_os.\"h\" = x.\"h\")))) and ( x.\"f\" = ?)";
                sql = "select top " + take + " start at " + skip + " " + sql;
                using (IDbCommand _cmd = com.sybase.afx.db.CommandUtil.CreateCommand(conn, sql)) {
                    com.sybase.afx.db.CommandUtil.SetString(conn.GetConnectionProfile(), _cmd, "PARTNER_CHILDREN_ID", PARTNER_CHILDREN_ID);
                    using (rs = _cmd.ExecuteReader()) {
                        ConnectionProfile profile = conn.GetConnectionProfile();
                        while (com.sybase.afx.db.ReaderUtil.Read(profile, rs)) {
                            WELRANO_HIERARCHY entity = new WELRANO_HIERARCHY();
                            entity.Bind(profile, rs);
                            cnt++;
                            result.Add(entity);
                        }
                        if (rs != null) com.sybase.afx.db.ReaderUtil.Close(profile, rs, cnt);
                        if (_cmd != null) _cmd.Dispose();
                    }
                }
            } catch (DataException __e) {
                throw new PersistenceException(21012, __e.ToString(), __e);
            } finally {
                if (conn != null) CYVANIXDB.ReleaseDBConnection();
            }
            return result;
        }

        public static GenericList<WELRANO_HIERARCHY> FindByPARTNER_CHILDREN_ID(string PARTNER_CHILDREN_ID) {
            return FindByPARTNER_CHILDREN_ID(PARTNER_CHILDREN_ID, 0, 1000000);
        }

        /// <summary>
        /// Looks up the visible row matching all six given fields, which are the columns at
        /// positions 0 to 5. Returns null when none matches.
        /// </summary>
        public static WELRANO_HIERARCHY FindByPrimaryKey(string PARTNER_ID, string SALES_ORGANIZATION_ID, string DISTR_CHANNEL, string DIVISION, string PARTNER_PARENT_ID, string PARTNER_CHILDREN_ID) {
            WELRANO_HIERARCHY result = null;
            IDataReader rs = null;
            int cnt = 0;
            ConnectionWrapper conn = null;
            try {
                conn = CYVANIXDB.AcquireDBReadConnection();
                String sql = "SELECT x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"h\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM \"cyvanix_1_5_0_0_welrano_hierarchy\" x WHERE (((x.\"pending\" = 1 or not exists (select x_os.\"h\" from \"cyvanix_1_5_0_0_welrano_hierarchy_os\" x_os where x_os.\"h\" = x.\"h\")))) and ( x.\"a\" = ? AND x.\"b\" = ? AND x.\"c\" = ? AND x.\"d\" = ? AND x.\"e\" = ? AND x.\"f\" = ?)";
                using (IDbCommand _cmd = com.sybase.afx.db.CommandUtil.CreateCommand(conn, sql)) {
                    com.sybase.afx.db.CommandUtil.SetString(conn.GetConnectionProfile(), _cmd, "PARTNER_ID", PARTNER_ID);
                    com.sybase.afx.db.CommandUtil.SetString(conn.GetConnectionProfile(), _cmd, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
                    com.sybase.afx.db.CommandUtil.SetString(conn.GetConnectionProfile(), _cmd, "DISTR_CHANNEL", DISTR_CHANNEL);
                    com.sybase.afx.db.CommandUtil.SetString(conn.GetConnectionProfile(), _cmd, "DIVISION", DIVISION);
                    com.sybase.afx.db.CommandUtil.SetString(conn.GetConnectionProfile(), _cmd, "PARTNER_PARENT_ID", PARTNER_PARENT_ID);
                    com.sybase.afx.db.CommandUtil.SetString(conn.GetConnectionProfile(), _cmd, "PARTNER_CHILDREN_ID", PARTNER_CHILDREN_ID);
                    using (rs = _cmd.ExecuteReader()) {
                        ConnectionProfile profile = conn.GetConnectionProfile();
                        while (com.sybase.afx.db.ReaderUtil.Read(profile, rs)) {
                            WELRANO_HIERARCHY entity = new WELRANO_HIERARCHY();
                            entity.Bind(profile, rs);
                            cnt++;
                            // If several visible rows match, each one overwrites the previous, so
                            // the last row the reader returns wins.
                            result = entity;
                        }
                        if (rs != null) com.sybase.afx.db.ReaderUtil.Close(profile, rs, cnt);
                        if (_cmd != null) _cmd.Dispose();
                    }
                }
            } catch (DataException __e) {
                throw new PersistenceException(21012, __e.ToString(), __e);
            } finally {
                if (conn != null) CYVANIXDB.ReleaseDBConnection();
            }
            return result;
        }

        /// <summary>
        /// Runs the same query as FindByPARTNER_ID, a paged lookup of visible rows by the
        /// position-0 column, and returns an identical result.
        /// </summary>
        public static GenericList<WELRANO_HIERARCHY> FindByPARTNER_ID_INDEX(string PARTNER_ID, int skip, int take) {
            skip++;
            GenericList<WELRANO_HIERARCHY> result = new GenericList<WELRANO_HIERARCHY>();
            IDataReader rs = null;
            int cnt = 0;
            ConnectionWrapper conn = null;
            try {
                conn = CYVANIXDB.AcquireDBReadConnection();
                String sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"h\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM \"cyvanix_1_5_0_0_welrano_hierarchy\" x WHERE (((x.\"pending\" = 1 or not exists (select x_os.\"h\" from \"cyvanix_1_5_0_0_welrano_hierarchy_os\" x_os where x_os.\"h\" = x.\"h\")))) and ( x.\"a\" = ?)";
                sql = "select top " + take + " start at " + skip + " " + sql;
                using (IDbCommand _cmd = com.sybase.afx.db.CommandUtil.CreateCommand(conn, sql)) {
                    com.sybase.afx.db.CommandUtil.SetString(conn.GetConnectionProfile(), _cmd, "PARTNER_ID", PARTNER_ID);
                    using (rs = _cmd.ExecuteReader()) {
                        ConnectionProfile profile = conn.GetConnectionProfile();
                        while (com.sybase.afx.db.ReaderUtil.Read(profile, rs)) {
                            WELRANO_HIERARCHY entity = new WELRANO_HIERARCHY();
                            entity.Bind(profile, rs);
                            cnt++;
                            result.Add(entity);
                        }
                        if (rs != null) com.sybase.afx.db.ReaderUtil.Close(profile, rs, cnt);
                        if (_cmd != null) _cmd.Dispose();
                    }
                }
            } catch (DataException __e) {
                throw new PersistenceException(21012, __e.ToString(), __e);
            } finally {
                if (conn != null) CYVANIXDB.ReleaseDBConnection();
            }
            return result;
        }

        public static GenericList<WELRANO_HIERARCHY> FindByPARTNER_ID_INDEX(string PARTNER_ID) {
            return FindByPARTNER_ID_INDEX(PARTNER_ID, 0, 1000000);
        }

        internal static void Subscribe_pull(string _username, string PARTNER_ID) {
            // The internal entry never synchronizes, so it also skips the RemoteId check below.
            Subscribe_pull(false, _username, PARTNER_ID);
        }

        /// <summary>
        /// Ensures the given user has a pull subscription for PARTNER_ID, replacing a missing or
        /// deleted one with a new record. It saves only when something changed. With _sync, it
        /// synchronizes "SyncHierarchy", re-reads the record, and requires that the record now has
        /// a RemoteId.
        /// </summary>
        private static void Subscribe_pull(bool _sync, string _username, string PARTNER_ID) {
            CYVANIX.intrnl.WELRANO_HIERARCHY_pull_pq subscription = CYVANIX.intrnl.WELRANO_HIERARCHY_pull_pq.FindSub(_username, PARTNER_ID);
            if (subscription == null || subscription.IsDeleted) {
                subscription = new CYVANIX.intrnl.WELRANO_HIERARCHY_pull_pq();
                subscription.Username = _username;
            }
            subscription.PARTNER_IDParam = PARTNER_ID;
            // A record that already holds the same parameter is neither dirty nor new, so no save
            // or synchronization takes place.
            if (subscription.IsDirty || subscription.IsNew) {
                subscription.Save();
                if (_sync) {
                    CYVANIXDB.Synchronize("SyncHierarchy");
                    subscription = CYVANIX.intrnl.WELRANO_HIERARCHY_pull_pq.FindSub(_username, PARTNER_ID);
                }
            }
            // A record still without RemoteId after synchronizing raises
            // SynchronizeRequiredException 23501.
            if (_sync && subscription.RemoteId == null) {
                throw new SynchronizeRequiredException(23501, "Illegal key generator status: the key generator must be populated first.");
            }
        }

        /// <summary>
        /// Deletes every stored pull subscription, for all users.
        /// </summary>
        internal static void Unsubscribe_all_pull() {
            foreach (CYVANIX.intrnl.WELRANO_HIERARCHY_pull_pq subscription in CYVANIX.intrnl.WELRANO_HIERARCHY_pull_pq.FindAll()) {
                subscription.Delete();
            }
        }

        /// <summary>
        /// Lists rows whose pending-change column is anything but 'N'. The visibility filter is not
        /// applied, so pending and non-pending rows with a change code both appear. It uses the
        /// same 1-based skip shift as the other finders.
        /// </summary>
        public static GenericList<WELRANO_HIERARCHY> GetPendingObjects(int skip, int take) {
            ConnectionWrapper conn = null;
            try {
                if (APITrace.APITrace.IsEnabled) APITrace.APITrace.Log("Begin WELRANO_HIERARCHY -- Sybase.Collections.GenericList<CYVANIX.WELRANO_HIERARCHY> getPendingObjects(int skip, int take)", "Begin WELRANO_HIERARCHY -- Sybase.Collections.GenericList<CYVANIX.WELRANO_HIERARCHY> getPendingObjects(int skip, int take) with parameters [" + skip + "|" + take + "]");
                conn = CYVANIXDB.AcquireDBReadConnection();
                String sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"h\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" from \"cyvanix_1_5_0_0_welrano_hierarchy\" x where x.\"_pc\" <> 'N'";
                skip++;
                sql = "select top " + take + " start at " + skip + " " + sql;
                GenericList<WELRANO_HIERARCHY> result = new GenericList<WELRANO_HIERARCHY>();
                AbstractEntity.FindWithoutParameters<WELRANO_HIERARCHY>(conn, skip, take, result, sql, typeof(WELRANO_HIERARCHY));
                if (APITrace.APITrace.IsEnabled) APITrace.APITrace.Log("End WELRANO_HIERARCHY -- Sybase.Collections.GenericList<CYVANIX.WELRANO_HIERARCHY> getPendingObjects(int skip, int take) with result count [" + result.Size() + "]", "End WELRANO_HIERARCHY -- Sybase.Collections.GenericList<CYVANIX.WELRANO_HIERARCHY> getPendingObjects(int skip, int take) with parameters [" + skip + "|" + take + "] with result count [" + result.Size() + "]");
                return result;
            } catch (PersistenceException) {
                throw;
            } finally {
                CYVANIXDB.ReleaseDBConnection();
            }
        }

        public static GenericList<WELRANO_HIERARCHY> GetPendingObjects() {
            return GetPendingObjects(0, 1000000);
        }

        /// <summary>
        /// Lists rows with exactly the given pending-change code, for example 'D' for recorded
        /// deletes. Like the overload without a code, it does not apply the visibility filter.
        /// </summary>
        public static GenericList<WELRANO_HIERARCHY> GetPendingObjects(char pendingChange, int skip, int take) {
            skip++;
            GenericList<WELRANO_HIERARCHY> result = new GenericList<WELRANO_HIERARCHY>();
            IDataReader rs = null;
            int cnt = 0;
            ConnectionWrapper conn = null;
            try {
                conn = CYVANIXDB.AcquireDBReadConnection();
                String sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"h\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" from \"cyvanix_1_5_0_0_welrano_hierarchy\" x where x.\"_pc\" = ?";
                sql = "select top " + take + " start at " + skip + " " + sql;
                using (IDbCommand _cmd = com.sybase.afx.db.CommandUtil.CreateCommand(conn, sql)) {
                    com.sybase.afx.db.CommandUtil.SetChar(conn.GetConnectionProfile(), _cmd, "pendingChange", pendingChange);
                    using (rs = _cmd.ExecuteReader()) {
                        ConnectionProfile profile = conn.GetConnectionProfile();
                        while (com.sybase.afx.db.ReaderUtil.Read(profile, rs)) {
                            WELRANO_HIERARCHY entity = new WELRANO_HIERARCHY();
                            entity.Bind(profile, rs);
                            cnt++;
                            result.Add(entity);
                        }
                        if (rs != null) com.sybase.afx.db.ReaderUtil.Close(profile, rs, cnt);
                        if (_cmd != null) _cmd.Dispose();
                    }
                }
            } catch (DataException __e) {
                throw new PersistenceException(21012, __e.ToString(), __e);
            } finally {
                if (conn != null) CYVANIXDB.ReleaseDBConnection();
            }
            return result;
        }

        public static GenericList<WELRANO_HIERARCHY> GetPendingObjects(char pendingChange) {
            return GetPendingObjects(pendingChange, 0, 1000000);
        }

        /// <summary>
        /// Lists visible rows whose replay-pending column is nonzero, meaning rows already
        /// submitted through SubmitPending. Paging uses the same 1-based skip shift.
        /// </summary>
        public static GenericList<WELRANO_HIERARCHY> GetReplayPendingObjects(int skip, int take) {
            ConnectionWrapper conn = null;
            try {
                if (APITrace.APITrace.IsEnabled) APITrace.APITrace.Log("Begin WELRANO_HIERARCHY -- Sybase.Collections.GenericList<CYVANIX.WELRANO_HIERARCHY> getReplayPendingObjects(int skip, int take)", "Begin WELRANO_HIERARCHY -- Sybase.Collections.GenericList<CYVANIX.WELRANO_HIERARCHY> getReplayPendingObjects(int skip, int take) with parameters [" + skip + "|" + take + "]");
                conn = CYVANIXDB.AcquireDBReadConnection();
                String sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"h\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" from \"cyvanix_1_5_0_0_welrano_hierarchy\" x where (((x.\"pending\" = 1 or not exists (select x_os.\"h\" from \"cyvanix_1_5_0_0_welrano_hierarchy_os\" x_os where x_os.\"h\" = x.\"h\")))) and ( x.\"_rp\" != 0)";
                skip++;
                sql = "select top " + take + " start at " + skip + " " + sql;
                GenericList<WELRANO_HIERARCHY> result = new GenericList<WELRANO_HIERARCHY>();
                AbstractEntity.FindWithoutParameters<WELRANO_HIERARCHY>(conn, skip, take, result, sql, typeof(WELRANO_HIERARCHY));
                if (APITrace.APITrace.IsEnabled) APITrace.APITrace.Log("End WELRANO_HIERARCHY -- Sybase.Collections.GenericList<CYVANIX.WELRANO_HIERARCHY> getReplayPendingObjects(int skip, int take) with result count [" + result.Size() + "]", "End WELRANO_HIERARCHY -- Sybase.Collections.GenericList<CYVANIX.WELRANO_HIERARCHY> getReplayPendingObjects(int skip, int take) with parameters [" + skip + "|" + take + "] with result count [" + result.Size() + "]");
                return result;
            } catch (PersistenceException) {
                throw;
            } finally {
                CYVANIXDB.ReleaseDBConnection();
            }
        }

        public static GenericList<WELRANO_HIERARCHY> GetReplayPendingObjects() {
            return GetReplayPendingObjects(0, 1000000);
        }

        /// <summary>
        /// Converts each stored pull subscription into a public subscription object carrying only
        /// its PARTNER_ID.
        /// </summary>
        public static GenericList<WELRANO_HIERARCHYSubscription> GetSubscriptions() {
            GenericList<WELRANO_HIERARCHYSubscription> result = new GenericList<WELRANO_HIERARCHYSubscription>();
            foreach (CYVANIX.intrnl.WELRANO_HIERARCHY_pull_pq pullQuery in CYVANIX.intrnl.WELRANO_HIERARCHY_pull_pq.FindAll()) {
                WELRANO_HIERARCHYSubscription subscription = new WELRANO_HIERARCHYSubscription();
                subscription.PARTNER_ID = pullQuery.PARTNER_IDParam;
                result.Add(subscription);
            }
            return result;
        }

        /// <summary>
        /// Adds a pull subscription for the current sync user and the given PARTNER_ID. An existing
        /// one for the same pair is left as it is, so repeated calls create no duplicates.
        /// </summary>
        public static void AddSubscription(WELRANO_HIERARCHYSubscription subscription) {
            string username = CYVANIXDB.GetSyncUsername();
            if (APITrace.APITrace.IsEnabled) APITrace.APITrace.Log("Begin CYVANIX.WELRANO_HIERARCHY -- void AddSubscription(CYVANIX.WELRANO_HIERARCHYSubscription subscription) [subscription=WELRANO_HIERARCHY|username=" + username + "|PARTNER_ID=" + subscription.PARTNER_ID + "]");
            if (CYVANIX.intrnl.WELRANO_HIERARCHY_pull_pq.FindSub(username, subscription.PARTNER_ID) == null) {
                CYVANIX.intrnl.WELRANO_HIERARCHY_pull_pq pullQuery = new CYVANIX.intrnl.WELRANO_HIERARCHY_pull_pq();
                pullQuery.Username = username;
                pullQuery.PARTNER_IDParam = subscription.PARTNER_ID;
                pullQuery.Save();
                if (APITrace.APITrace.IsEnabled) APITrace.APITrace.Log("End CYVANIX.WELRANO_HIERARCHY -- void AddSubscription(CYVANIX.WELRANO_HIERARCHYSubscription subscription) [subscription=WELRANO_HIERARCHY|username=" + username + " result [success]");
            } else {
                if (APITrace.APITrace.IsEnabled) APITrace.APITrace.Log("End CYVANIX.WELRANO_HIERARCHY -- void AddSubscription(CYVANIX.WELRANO_HIERARCHYSubscription subscription) [subscription=WELRANO_HIERARCHY|username=" + username + " result [subscription already exists]");
            }
        }

        /// <summary>
        /// Deletes the current user's pull subscription for the given PARTNER_ID if one exists;
        /// otherwise it only traces that none was found.
        /// </summary>
        public static void RemoveSubscription(WELRANO_HIERARCHYSubscription subscription) {
            string username = CYVANIXDB.GetSyncUsername();
            if (APITrace.APITrace.IsEnabled) APITrace.APITrace.Log("Begin CYVANIX.WELRANO_HIERARCHY -- void RemoveSubscription(CYVANIX.WELRANO_HIERARCHYSubscription subscription) [subscription=WELRANO_HIERARCHY|username=" + username + "|PARTNER_ID=" + subscription.PARTNER_ID + "]");
            CYVANIX.intrnl.WELRANO_HIERARCHY_pull_pq pullQuery = CYVANIX.intrnl.WELRANO_HIERARCHY_pull_pq.FindSub(username, subscription.PARTNER_ID);
            if (pullQuery != null) {
                pullQuery.Delete();
                if (APITrace.APITrace.IsEnabled) APITrace.APITrace.Log("End CYVANIX.WELRANO_HIERARCHY -- void RemoveSubscription(CYVANIX.WELRANO_HIERARCHYSubscription subscription) [subscription=WELRANO_HIERARCHY|username=" + username + " result [success]");
            } else {
                if (APITrace.APITrace.IsEnabled) APITrace.APITrace.Log("End CYVANIX.WELRANO_HIERARCHY -- void RemoveSubscription(CYVANIX.WELRANO_HIERARCHYSubscription subscription) [subscription=WELRANO_HIERARCHY|username=" + username + " result [subscription not found]");
            }
        }

        [Obsolete("The method is obsolete.")]
        internal static WELRANO_HIERARCHYSynchronizationParameters GetSynchronizationParameters() {
            // The lock on the type serializes access to the shared _sp cache.
            lock (typeof(WELRANO_HIERARCHY)) {
                // The cache is reloaded when empty, or when it belongs to a different sync user.
                // Example: after switching users, the stored user no longer equals
                // GetSyncUsername, so the new user's record is fetched.
                if (_sp == null || (_sp.User_sp != null && !CYVANIXDB.GetSyncUsername().Equals(_sp.User_sp))) {
                    _sp = WELRANO_HIERARCHYSynchronizationParameters.Find(CYVANIXDB.GetSyncUsername());
                }
                // If the user has no stored record, or it was deleted, a new unsaved parameters
                // object is cached instead.
                if (_sp == null || _sp.IsDeleted) {
                    _sp = new WELRANO_HIERARCHYSynchronizationParameters();
                }
            }
            return _sp;
        }

        public static WELRANO_HIERARCHYSynchronizationParameters SynchronizationParameters {
            get {
                #pragma warning disable 618
                // Suppresses the obsolete warning so the property can still use the cached lookup.
                return GetSynchronizationParameters();
                #pragma warning restore 618
            }
        }

        public GenericList<ILogRecord> GetLogRecords() {
            // Log records are matched by the entity name and the key in decimal form. KeyToString
            // does not call _pk, so an unsaved entity looks up key "0".
            return LogRecordImpl.FindByEntity("WELRANO_HIERARCHY", KeyToString());
        }

        public string LastOperation {
            get {
                // A stored operation takes precedence, and its cvp_name is returned. Otherwise the
                // pending-change code maps C, D and U to create, delete and update. Any other
                // code, such as 'N', gives null.
                if (!CvpOperation.IsNull) {
                    return (string)((JsonObject)JsonReader.Parse(__cvpOperation.Value)).Get("cvp_name");
                }
                if (this.PendingChange == 'C') {
                    return "create";
                }
                if (this.PendingChange == 'D') {
                    return "delete";
                }
                if (this.PendingChange == 'U') {
                    return "update";
                }
                return null;
            }
        }

        /// <summary>
        /// Called by SubmitPending after the replayed row is written. It has an empty body for this
        /// entity.
        /// </summary>
        internal void _cascadeUpdateReplayCounterPending(bool forSubmitPending) {
        }

        public static WELRANO_HIERARCHY __fromJSON(object _json) {
            return FromJSON(_json);
        }

        /// <summary>
        /// A null input gives null. A non-null input must be a JsonObject, or the cast throws
        /// InvalidCastException.
        /// </summary>
        internal static WELRANO_HIERARCHY FromJSON(object _json) {
            if (_json == null) {
                return null;
            }
            WELRANO_HIERARCHY entity = new WELRANO_HIERARCHY();
            entity._fromJSON((JsonObject)_json);
            return entity;
        }

        /// <summary>
        /// Restores fields and bookkeeping from the keys written by _toJSON. The replay counter
        /// comes from "_rc".
        /// </summary>
        internal void _fromJSON(JsonObject _json) {
            __PARTNER_ID = _json.GetString("PARTNER_ID");
            __SALES_ORGANIZATION_ID = _json.GetString("SALES_ORGANIZATION_ID");
            __DISTR_CHANNEL = _json.GetString("DISTR_CHANNEL");
            __DIVISION = _json.GetString("DIVISION");
            __PARTNER_PARENT_ID = _json.GetString("PARTNER_PARENT_ID");
            __PARTNER_CHILDREN_ID = _json.GetString("PARTNER_CHILDREN_ID");
            __SYNC_DESCENDENT = _json.GetString("SYNC_DESCENDENT");
            __pending = _json.GetBoolean("pending");
            __pendingChange = _json.GetChar("pendingChange");
            __replayPending = _json.GetLong("replayPending");
            __replayFailure = _json.GetLong("replayFailure");
            __surrogateKey = _json.GetLong("surrogateKey");
            __replayCounter = _json.GetLong("_rc");
            __disableSubmit = _json.GetBoolean("disableSubmit");
            __cvpOperationLength = _json.GetLong("cvpOperationLength");
            __cvpOperationLobsLength = _json.GetLong("cvpOperationLobsLength");
            // The "_op" code sets at most one state flag. Example: 'U' makes the entity dirty but
            // not new or deleted, while a code such as 'N' leaves all three false.
            char operation = _json.GetChar("_op");
            _isNew = operation == 'C';
            _isDirty = operation == 'U';
            _isDeleted = operation == 'D';
        }

        public static JsonObject __toJSON(WELRANO_HIERARCHY _object) {
            return ToJSON(_object);
        }

        /// <summary>
        /// Chooses between the full serialization and the one without big attributes.
        /// </summary>
        public static JsonObject __toJSON(WELRANO_HIERARCHY _object, bool _includeBigAttribute) {
            if (_includeBigAttribute) {
                return ToJSON(_object);
            }
            return ToJSONWithoutBigAttribute(_object);
        }

        /// <summary>
        /// Passes false for both the big-attribute and user-attribute flags.
        /// </summary>
        internal static JsonObject ToJSONWithoutUserAttributes(WELRANO_HIERARCHY _object) {
            return ToJSON(_object, false, false, false);
        }

        internal static JsonObject ToJSONWithoutBigAttribute(WELRANO_HIERARCHY _object) {
            return ToJSON(_object, false, false, true);
        }

        internal static JsonObject ToJSON(WELRANO_HIERARCHY _object) {
            return ToJSON(_object, false, true, true);
        }

        internal static JsonObject ToJSON(WELRANO_HIERARCHY _object, bool __buildGraph) {
            return ToJSON(_object, __buildGraph, true, true);
        }

        internal static JsonObject ToJSON(WELRANO_HIERARCHY _object, bool __buildGraph, bool _includeBigAttribute) {
            return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
        }

        /// <summary>
        /// A null entity serializes to null. Otherwise the instance method builds the object.
        /// </summary>
        internal static JsonObject ToJSON(WELRANO_HIERARCHY _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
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
        /// Writes every field, the bookkeeping values and both large text handles into one JSON
        /// object. Keys match those _fromJSON reads back, except for the two handle entries.
        /// </summary>
        internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson) {
            JsonObject json = new JsonObject();
            // New entities always report "_op" as 'C'. Saved ones report their stored
            // pending-change code, which _fromJSON turns back into the matching flag.
            if (this.IsNew) {
                json.Put("_op", 'C');
            } else {
                json.Put("_op", this.PendingChange);
            }
            json.Put("PARTNER_ID", PARTNER_ID);
            json.Put("SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
            json.Put("DISTR_CHANNEL", DISTR_CHANNEL);
            json.Put("DIVISION", DIVISION);
            json.Put("PARTNER_PARENT_ID", PARTNER_PARENT_ID);
            json.Put("PARTNER_CHILDREN_ID", PARTNER_CHILDREN_ID);
            json.Put("SYNC_DESCENDENT", SYNC_DESCENDENT);
            json.Put("pending", this.Pending);
            json.Put("pendingChange", this.PendingChange);
            json.Put("replayPending", this.ReplayPending);
            json.Put("replayFailure", this.ReplayFailure);
            // Reading these properties builds and caches the text handles if they are not open
            // yet.
            json.Put("cvpOperation", CvpOperation);
            json.Put("cvpOperationLobs", CvpOperationLobs);
            json.Put("surrogateKey", SurrogateKey);
            json.Put("_rc", this.ReplayCounter);
            json.Put("disableSubmit", this.DisableSubmit);
            json.Put("cvpOperationLength", CvpOperationLength);
            json.Put("cvpOperationLobsLength", CvpOperationLobsLength);
            return json;
        }

        public static GenericList<WELRANO_HIERARCHY> __fromJSONList(object __array) {
            return FromJSONList(__array);
        }

        public static JsonArray __toJSONList(GenericList<WELRANO_HIERARCHY> __array) {
            return ToJSONList(__array);
        }

        /// <summary>
        /// A null array gives null, and each element goes through FromJSON, so a null element
        /// becomes a null entry.
        /// </summary>
        internal static GenericList<WELRANO_HIERARCHY> FromJSONList(object __array) {
            JsonArray array = (JsonArray)__array;
            GenericList<WELRANO_HIERARCHY> result;
            if (array == null) {
                result = null;
            } else {
                result = new GenericList<WELRANO_HIERARCHY>(array.Count);
                foreach (object item in array) {
                    result.Add(FromJSON((JsonObject)item));
                }
            }
            return result;
        }

        internal static JsonArray ToJSONList(GenericList<WELRANO_HIERARCHY> _list) {
            return ToJSONList(_list, false);
        }

        internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_HIERARCHY> _list) {
            return ToJSONList(_list, false, false);
        }

        internal static JsonArray ToJSONList(GenericList<WELRANO_HIERARCHY> _list, bool __buildGraph) {
            return ToJSONList(_list, __buildGraph, true);
        }

        /// <summary>
        /// A null list gives null. Each element is serialized with the given graph and
        /// big-attribute flags, so a null item becomes a null entry in the array.
        /// </summary>
        internal static JsonArray ToJSONList(GenericList<WELRANO_HIERARCHY> _list, bool __buildGraph, bool __includeBig) {
            JsonArray array;
            if (_list == null) {
                array = null;
            } else {
                array = new JsonArray(_list.Count);
                foreach (WELRANO_HIERARCHY item in _list) {
                    array.Add(ToJSON(item, __buildGraph, __includeBig));
                }
            }
            return array;
        }
    }
}
