/*
 * Holds one row of a locally stored table with username, remoteId, a sales organization parameter
 * and a long id key, and moves that row between the object, the local database and JSON. Property
 * setters mark the object dirty on change. The flags _isNew, _isDirty and _isDeleted decide what
 * Save, Merge and the JSON _op code do: Save inserts a new object and updates a dirty one. Reads
 * go through _find, FindAll and FindSub, which all build objects with Bind, so those objects start
 * clean and not new. Each database method acquires a connection from CYVANIXDB and releases it in
 * finally, wrapping System.Data.DataException in PersistenceException.
 */
using com.sybase.afx.json;
using com.sybase.afx.db;
namespace CYVANIX.intrnl {
    public class WELRANO_SALES_SUGGESTION_pull_pq : Sybase.Reflection.IClassWithMetaData {
        /// <summary>
        /// One metadata instance is shared by every object of the class and returned by both the
        /// instance accessor and the static accessor.
        /// </summary>
        static private WELRANO_SALES_SUGGESTION_pull_pqMetaData META_DATA = new WELRANO_SALES_SUGGESTION_pull_pqMetaData();
        public Sybase.Reflection.ClassMetaData GetClassMetaData() {
            return META_DATA;
        }
        public static Sybase.Reflection.EntityMetaData GetMetaData() {
            return META_DATA;
        }
        public static Sybase.Persistence.EntityClass GetMetaClass() {
            // Pairs the shared metadata with the CYVANIXDB_RM instance to obtain the entity class
            // handle.
            return Sybase.Persistence.EntityClass.GetInstance(
                WELRANO_SALES_SUGGESTION_pull_pq.META_DATA,
                CYVANIX.CYVANIXDB_RM.Instance
                );
        }
        private string __username;
        /// <summary>
        /// Like every property setter here, it sets the dirty flag only when the new value differs
        /// and never clears it. Bind, Create, Update, Refresh and _fromJSON are what reset the
        /// flag.
        /// </summary>
        public string Username {
            get { return this.__username; }
            set {
                if (__username != value) {
                    this._isDirty = true;
                }
                this.__username = value;
            }
        }
        private string __remoteId;
        public string RemoteId {
            get { return this.__remoteId; }
            set {
                if (__remoteId != value) {
                    this._isDirty = true;
                }
                this.__remoteId = value;
            }
        }
        private string __SALES_ORGANIZATION_IDParam = JsonValue.GetNullableString("");
        public string SALES_ORGANIZATION_IDParam {
            get { return this.__SALES_ORGANIZATION_IDParam; }
            set {
                if (__SALES_ORGANIZATION_IDParam != value) {
                    this._isDirty = true;
                }
                this.__SALES_ORGANIZATION_IDParam = value;
            }
        }
        private long __id;
        /// <summary>
        /// Changing Id also marks the object dirty. Update and Delete locate the row by the current
        /// Id, so a changed key points them at a different row.
        /// </summary>
        public long Id {
            get { return this.__id; }
            set {
                if (__id != value) {
                    this._isDirty = true;
                }
                this.__id = value;
            }
        }
        /// <summary>
        /// A freshly constructed object counts as new until Bind, Create, Delete or Update clears
        /// the flag, so Save on it performs an insert.
        /// </summary>
        protected bool _isNew = true;
        protected bool _isDirty;
        protected bool _isDeleted;
        /// <summary>
        /// The field is static, so one handler is shared by every instance of this class.
        /// </summary>
        private static Sybase.Persistence.ICallbackHandler _callbackHandler;
        public WELRANO_SALES_SUGGESTION_pull_pq() {
            this._init();
        }
        protected void _init() {
        }
        public bool IsDirty {
            get { return this._isDirty; }
            set { this._isDirty = value; }
        }
        public bool IsNew {
            get { return this._isNew; }
        }
        public bool IsDeleted {
            get { return this._isDeleted; }
        }
        /// <summary>
        /// Assigns a generated key when Id is 0 and returns the key. Equals and GetHashCode call
        /// this, so comparing or hashing an unsaved object gives it a key as a side effect.
        /// Example: a new object with Id 0 gets a generated id here, and a later Create keeps that
        /// id because Id is no longer 0.
        /// </summary>
        public System.Nullable<long> _pk() {
            if (this.__id == 0) {
                this.__id = LocalKeyGenerator.GenerateId();
            }
            return this.__id;
        }
        public string KeyToString() {
            return System.Convert.ToString(this.__id);
        }
        /// <summary>
        /// Returns true only when the other object is of this type and both keys match. Null or an
        /// object of another type gives false.
        /// </summary>
        public override bool Equals(object that) {
            WELRANO_SALES_SUGGESTION_pull_pq temp = that as WELRANO_SALES_SUGGESTION_pull_pq;
            if(temp == null)
            {
                return false;
            }
            System.Nullable<long> thisPK = this._pk();
            System.Nullable<long> thatPK = temp._pk();
            if(!thisPK.HasValue || !thatPK.HasValue)
            {
                return false;
            }
            return thisPK.Equals(thatPK);
        }
        /// <summary>
        /// Hashes the key from _pk, which makes the hash agree with Equals. If _pk throws, it falls
        /// back to hashing the raw id.
        /// </summary>
        public override int GetHashCode() {
            try
            {
                System.Nullable<long> thisPK = this._pk();
                return thisPK.GetHashCode();
            }
            catch (System.Exception)
            {
                return this.__id.GetHashCode();
            }
        }
        /// <summary>
        /// Copies only the three string fields. The key and the flags are copied by CopyFlags, and
        /// Merge and Refresh call both methods.
        /// </summary>
        public void CopyAll(WELRANO_SALES_SUGGESTION_pull_pq entity) {
            this.__username = entity.__username;
            this.__remoteId = entity.__remoteId;
            this.__SALES_ORGANIZATION_IDParam = entity.__SALES_ORGANIZATION_IDParam;
        }
        /// <summary>
        /// Copies the three flags together with the key. Callers that want a clean result, as
        /// Refresh does, reset the flags afterwards.
        /// </summary>
        public void CopyFlags(WELRANO_SALES_SUGGESTION_pull_pq entity) {
            this._isNew = entity._isNew;
            this._isDirty = entity._isDirty;
            this._isDeleted = entity._isDeleted;
            this.__id = entity.Id;
        }
        public static void RegisterCallbackHandler( Sybase.Persistence.ICallbackHandler handler ) {
            _callbackHandler = handler;
        }
        /// <summary>
        /// Installs a DefaultCallbackHandler on first use if none was registered, so the returned
        /// handler is not null.
        /// </summary>
        public static Sybase.Persistence.ICallbackHandler GetCallbackHandler() {
            if(_callbackHandler == null) {
                RegisterCallbackHandler( new Sybase.Persistence.DefaultCallbackHandler() );
            }
            return _callbackHandler;
        }
        /// <summary>
        /// Does nothing for an object that is still new. Otherwise it reloads the row by key, and
        /// Load throws ObjectNotFoundException when the row no longer exists. Afterwards the object
        /// is marked clean and not new.
        /// </summary>
        public void Refresh() {
            if(!this._isNew)
            {
                WELRANO_SALES_SUGGESTION_pull_pq obj = Load(this._pk());
                CopyAll(obj);CopyFlags(obj);
                this._isNew = false;this._isDirty = false;
            }
        }
        /// <summary>
        /// Runs the given SQL with its single id parameter on a read connection. Every returned row
        /// is bound in turn, so with several matches the last row wins, and with no match the
        /// result is null.
        /// </summary>
        private static WELRANO_SALES_SUGGESTION_pull_pq _find(long id, string sql, bool findOs, bool findNonPending) {
            Sybase.Persistence.ConnectionWrapper conn = CYVANIXDB.AcquireDBReadConnection();
            System.Data.IDataReader rs = null;
            int itemsRead = 0;
            try {
                WELRANO_SALES_SUGGESTION_pull_pq temp = null;
                using (System.Data.IDbCommand cmd = CommandUtil.CreateCommand(conn, sql)) {
                    CommandUtil.SetLong(conn.GetConnectionProfile(), cmd, "id", id);
                    using (rs = cmd.ExecuteReader()) {
                        Sybase.Persistence.ConnectionProfile profile = conn.GetConnectionProfile();
                        while (ReaderUtil.Read(profile, rs)) {
                            temp = new WELRANO_SALES_SUGGESTION_pull_pq();
                            temp.Bind(profile, rs);
                            itemsRead++;
                        }
                        if (rs != null) {
                            // Passes the number of rows read to the close call.
                            ReaderUtil.Close(profile, rs, itemsRead);
                        }
                        if (cmd != null) {
                            cmd.Dispose();
                        }
                    }
                }
                return temp;
            }
            catch (System.Data.DataException ex) {
                // Database errors are rethrown as PersistenceException with code 21012, carrying
                // the original text and the original exception.
                throw new Sybase.Persistence.PersistenceException(
                    21012, ex.ToString(), (System.Exception) ex);
            }
            finally {
                 // Runs on success and on exception, so every acquired read connection is
                 // released.
                 CYVANIXDB.ReleaseDBConnection();
            }
        }
        public static WELRANO_SALES_SUGGESTION_pull_pq Find(long id) {
            // The columns are listed in the order Bind reads them, positions 0 to 3.
            return _find(id, @"select ""username"",""remoteId"",""SALES_ORGANIZATION_IDParam"",""id"" from cyvanix_1_5_0_0_welrano_sales_suggestion_pull_pq where ""id""=?", false, false);
        }
        /// <summary>
        /// Fills the fields from the current reader row by positions 0 to 3, which match the column
        /// order of every select in this class. A bound object is treated as already stored and
        /// unchanged.
        /// </summary>
        protected void Bind(Sybase.Persistence.ConnectionProfile profile, System.Data.IDataReader rs) {
            __username = ReaderUtil.GetNullableStringUL(profile, rs, "username", 0);
            __remoteId = ReaderUtil.GetNullableStringUL(profile, rs, "remoteId", 1);
            __SALES_ORGANIZATION_IDParam = ReaderUtil.GetNullableStringUL(profile, rs, "SALES_ORGANIZATION_IDParam", 2);
            __id = ReaderUtil.GetLong(profile, rs, "id", 3);
            _isNew = false;
            _isDirty = false;
        }
        /// <summary>
        /// Works like Find but throws ObjectNotFoundException instead of returning null when no row
        /// has the key.
        /// </summary>
        public static WELRANO_SALES_SUGGESTION_pull_pq Load(long id)
        {
            WELRANO_SALES_SUGGESTION_pull_pq entity = Find(id);
            if(entity == null)
            {
                throw new Sybase.Persistence.ObjectNotFoundException( 
                    22400 );
            }
            return entity;
        }
        /// <summary>
        /// Unwraps the id with Value, so a null id throws InvalidOperationException before any
        /// query runs.
        /// </summary>
        public static WELRANO_SALES_SUGGESTION_pull_pq Find(System.Nullable<long> _id)
        {
            System.Nullable<long> temp = _id;
            return Find((long) temp.Value);
        }
        /// <summary>
        /// Uses the same unwrapping, so a null id throws before Load runs.
        /// </summary>
        public static WELRANO_SALES_SUGGESTION_pull_pq Load(System.Nullable<long> _id)
        {
            System.Nullable<long> temp = _id;
            return Load((long) temp.Value);
        }
        /// <summary>
        /// In every other case no statement is issued, and Save never issues a delete.
        /// </summary>
        public void Save()
        {
            if(_isNew)
            {
                Create();
            } else if(_isDirty) {
                Update();
            }
        }
        /// <summary>
        /// Looks up the stored row by the incoming entity's key, which also generates a key for the
        /// entity when its Id is 0. Whether a row with that key exists then decides insert or update;
        /// a deleted entity with no row is not recreated.
        /// </summary>
        public static WELRANO_SALES_SUGGESTION_pull_pq Merge(WELRANO_SALES_SUGGESTION_pull_pq entity)
        {
            WELRANO_SALES_SUGGESTION_pull_pq savedObj = Find(entity._pk());
            bool found = savedObj != null;
            if(savedObj == null) {
                savedObj = new WELRANO_SALES_SUGGESTION_pull_pq();
            }
            savedObj.CopyAll(entity);
            savedObj.CopyFlags(entity);
            // Example: when the row was found, _isNew becomes false and the next line forces
            // dirty, so Save updates the row even if the incoming object was clean. When no row
            // exists and the entity is not deleted, _isNew becomes true and Save inserts.
            savedObj._isNew = !found && !entity._isDeleted;
            if (found) savedObj._isDirty = true;
            savedObj.Save();
            return savedObj;
        }
        /// <summary>
        /// Binds the four values in the order of the insert statement's column list. The
        /// placeholders are positional question marks, so this binding order must match that list.
        /// </summary>
        private void CreateBySQL(Sybase.Persistence.ConnectionWrapper _conn, string sql, WELRANO_SALES_SUGGESTION_pull_pq __theObject) {
            using (System.Data.IDbCommand cmd = CommandUtil.CreateCommand(_conn, sql)) {
                CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "username", __theObject.Username);
                CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "remoteId", __theObject.RemoteId);
                CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "SALES_ORGANIZATION_IDParam", __theObject.SALES_ORGANIZATION_IDParam);
                CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd, "id", __theObject.Id);
                cmd.ExecuteNonQuery();
                cmd.Dispose();
            }
        }
        /// <summary>
        /// A key of 0 is replaced by a generated one before the insert, so the stored row carries
        /// the id the object then holds.
        /// </summary>
        public void Create() {
            Sybase.Persistence.ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
            try {
                if (this.__id == 0)
                {
                    this.__id = LocalKeyGenerator.GenerateId();
                }
                CreateBySQL(_conn, "insert cyvanix_1_5_0_0_welrano_sales_suggestion_pull_pq (\"username\",\"remoteId\",\"SALES_ORGANIZATION_IDParam\",\"id\") values (?,?,?,?)", this);
                // The flags are cleared only after the insert returns, so an insert that fails
                // leaves the object marked new.
                this._isNew = false;
                this._isDeleted = false;
                this._isDirty = false;
            } catch ( Sybase.Persistence.PersistenceException )
            {
                // PersistenceException is rethrown as is. Only System.Data.DataException is
                // wrapped with code 21012.
                throw ;
            }
            catch (System.Data.DataException ex) {
                throw new Sybase.Persistence.PersistenceException(
                    21012, ex.ToString(), (System.Exception) ex);
            }
            finally {
                CYVANIXDB.ReleaseDBConnection();
            }
        }
        /// <summary>
        /// Removes the row with the current Id, then marks the object deleted and not new. _isDirty
        /// keeps its value, so a later Save on a dirty, deleted object issues an Update.
        /// </summary>
        public void Delete() {
            Sybase.Persistence.ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
            try {
                using (System.Data.IDbCommand cmd = CommandUtil.CreateCommand(_conn, @"delete cyvanix_1_5_0_0_welrano_sales_suggestion_pull_pq where ""id""=?")) {
                    CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd, "id", this.Id);
                    cmd.ExecuteNonQuery();
                    cmd.Dispose();
                }
                this._isNew = false;
                this._isDeleted = true;
            } catch (System.Data.DataException ex) {
                throw new Sybase.Persistence.PersistenceException(
                    21012, ex.ToString(), (System.Exception) ex);
            }
            finally {
                CYVANIXDB.ReleaseDBConnection();
            }
        }
        /// <summary>
        /// Writes the three string columns for the row with the current Id. Parameters are bound in
        /// placeholder order: the three set values first and the key last. Afterwards all three
        /// flags are cleared.
        /// </summary>
        public void Update() {
            Sybase.Persistence.ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
            try {
                using (System.Data.IDbCommand cmd = CommandUtil.CreateCommand(_conn, @"update cyvanix_1_5_0_0_welrano_sales_suggestion_pull_pq set ""username""=?,""remoteId""=?,""SALES_ORGANIZATION_IDParam""=? where ""id""=?")) {
                    CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "username", this.Username);
                    CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "remoteId", this.RemoteId);
                    CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "SALES_ORGANIZATION_IDParam", this.SALES_ORGANIZATION_IDParam);
                    CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd, "id", this.Id);
                    cmd.ExecuteNonQuery();
                    cmd.Dispose();
                }
                this._isNew = false;
                this._isDirty = false;
                this._isDeleted = false;
            } catch (System.Data.DataException ex) {
                throw new Sybase.Persistence.PersistenceException(
                    21012, ex.ToString(), (System.Exception) ex);
            }
            finally {
                CYVANIXDB.ReleaseDBConnection();
            }
        }
        /// <summary>
        /// Returns the group that CYVANIXDB holds under the name unsubscribe.
        /// </summary>
        public static Sybase.Persistence.ISynchronizationGroup GetSynchronizationGroup() {
            return CYVANIXDB.GetSynchronizationGroup(@"unsubscribe");
        }
        public static Sybase.Collections.GenericList<WELRANO_SALES_SUGGESTION_pull_pq> FindAll(int skip, int take) {
            // The start at clause counts rows from 1, so the zero-based skip is shifted by one.
            // Example: skip 10 and take 5 produce select top 5 start at 11, which returns rows 11
            // to 15.
            skip+=1;
            Sybase.Collections.GenericList<WELRANO_SALES_SUGGESTION_pull_pq> objList = new Sybase.Collections.GenericList<WELRANO_SALES_SUGGESTION_pull_pq>();
            System.Data.IDataReader rs = null;
            int itemsRead = 0;
            Sybase.Persistence.ConnectionWrapper conn = null;
            try {
                conn = CYVANIXDB.AcquireDBReadConnection();
                string sql = @" s.""username"",s.""remoteId"",s.""SALES_ORGANIZATION_IDParam"",s.""id"" from ""cyvanix_1_5_0_0_welrano_sales_suggestion_pull_pq"" s";
                // The select keyword is placed here in front of the column list, together with the
                // paging clause built from take and skip.
                sql = "select top "+take.ToString()+" start at "+skip.ToString()+" "+sql;
                using ( System.Data.IDbCommand cmd = CommandUtil.CreateCommand(conn, sql))
                {
                    using ( rs = cmd.ExecuteReader()) {
                        Sybase.Persistence.ConnectionProfile profile = conn.GetConnectionProfile();
                        while (ReaderUtil.Read(profile, rs))
                        {
                            WELRANO_SALES_SUGGESTION_pull_pq obj = new WELRANO_SALES_SUGGESTION_pull_pq();
                            obj.Bind(profile, rs);
                            itemsRead++;
                            // Unlike _find and FindSub, this loop keeps every bound row, in reader
                            // order.
                            objList.Add(obj);
                        }
                        if (rs != null) {
                            ReaderUtil.Close(profile, rs, itemsRead);
                        }
                        if (cmd != null) {
                            cmd.Dispose();
                        }
                    }
                }
                sql = null;
            } catch (System.Data.DataException ex) {
                throw new Sybase.Persistence.PersistenceException(
                    21012, ex.ToString(), (System.Exception) ex);
            } finally {
                // conn stays null if acquiring the connection failed, and then no release is
                // attempted.
                if (conn != null) {
                    CYVANIXDB.ReleaseDBConnection();
                }
            }
            return objList;
        }
        public static Sybase.Collections.GenericList<WELRANO_SALES_SUGGESTION_pull_pq> FindAll() {
            // Reads at most 1000000 rows, starting with the first.
            return FindAll(0, 1000000);
        }
        /// <summary>
        /// Matches on username and on the sales organization parameter, and a null argument matches
        /// rows whose column is null. The reader loop overwrites obj for each row, so with several
        /// matches the last row read is returned, and with no match the result is null.
        /// </summary>
        public static WELRANO_SALES_SUGGESTION_pull_pq FindSub(string _username, string SALES_ORGANIZATION_ID) {
            WELRANO_SALES_SUGGESTION_pull_pq obj = null;
            System.Data.IDataReader rs = null;
            int itemsRead = 0;
            Sybase.Persistence.ConnectionWrapper conn = null;
            try {
                conn = CYVANIXDB.AcquireDBReadConnection();
                string sql =  @"select s.""username"",s.""remoteId"",s.""SALES_ORGANIZATION_IDParam"",s.""id"" from ""cyvanix_1_5_0_0_welrano_sales_suggestion_pull_pq"" s where s.""username"" =? and ( s.""SALES_ORGANIZATION_IDParam""=? or (s.""SALES_ORGANIZATION_IDParam"" IS NULL AND CAST(? AS varchar(100)) IS NULL))";
                using ( System.Data.IDbCommand cmd = CommandUtil.CreateCommand(conn, sql))
                {
                    // The three bindings fill the three placeholders in order. The first is
                    // username, the second is the organization value for the equality test, and
                    // the third is the same value again for the IS NULL test inside the CAST
                    // clause.
                    CommandUtil.SetNullableString(conn.GetConnectionProfile(), cmd, "_username", _username);
                    CommandUtil.SetNullableString(conn.GetConnectionProfile(), cmd, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
                    CommandUtil.SetNullableString(conn.GetConnectionProfile(), cmd, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
                    using ( rs = cmd.ExecuteReader()) {
                        Sybase.Persistence.ConnectionProfile profile = conn.GetConnectionProfile();
                        while (ReaderUtil.Read(profile, rs))
                        {
                            WELRANO_SALES_SUGGESTION_pull_pq temp = new WELRANO_SALES_SUGGESTION_pull_pq();
                            temp.Bind(profile, rs);
                            itemsRead++;
                            obj=temp;
                        }
                        if (rs != null) {
                            ReaderUtil.Close(profile, rs, itemsRead);
                        }
                        if (cmd != null) {
                            cmd.Dispose();
                        }
                    }
                }
                sql = null;
            } catch (System.Data.DataException ex) {
                throw new Sybase.Persistence.PersistenceException(
                    21012, ex.ToString(), (System.Exception) ex);
            } finally {
                if (conn != null) {
                    CYVANIXDB.ReleaseDBConnection();
                }
            }
            return obj;
        }
        /// <summary>
        /// Looks up log records under the class name and the key as decimal text from KeyToString.
        /// </summary>
        public Sybase.Collections.GenericList<Sybase.Persistence.ILogRecord> GetLogRecords() {
            return LogRecordImpl.FindByEntity(@"WELRANO_SALES_SUGGESTION_pull_pq", KeyToString());
        }
        public static WELRANO_SALES_SUGGESTION_pull_pq __fromJSON(object _json) {
            return FromJSON(_json);
        }
        /// <summary>
        /// A null input gives null. Any other input must be a JsonObject, or the cast throws
        /// InvalidCastException.
        /// </summary>
        internal static WELRANO_SALES_SUGGESTION_pull_pq FromJSON(object _json) {
            if(_json == null)
            {
                return null;
            }
            WELRANO_SALES_SUGGESTION_pull_pq _object = new WELRANO_SALES_SUGGESTION_pull_pq();
            _object._fromJSON((JsonObject) _json);
            return _object;
        }
        /// <summary>
        /// Reads the four fields, then sets each flag from the _op code: C sets new, U sets dirty
        /// and D sets deleted. Any other code, such as N, leaves all three flags false.
        /// </summary>
        internal void _fromJSON(JsonObject _json) {
            this.__username = _json.GetNullableString("username");
            this.__remoteId = _json.GetNullableString("remoteId");
            this.__SALES_ORGANIZATION_IDParam = _json.GetNullableString("SALES_ORGANIZATION_IDParam");
            this.__id = _json.GetLong("id");
            char _op = _json.GetChar("_op");
            this._isNew = _op == 'C';
            this._isDirty = _op == 'U';
            this._isDeleted = _op == 'D';
        }
        public static JsonObject __toJSON(WELRANO_SALES_SUGGESTION_pull_pq _object) {
            return ToJSON(_object);
        }
        /// <summary>
        /// True selects the full form, and false goes through ToJSONWithoutBigAttribute.
        /// </summary>
        public static JsonObject __toJSON(WELRANO_SALES_SUGGESTION_pull_pq _object, bool _includeBigAttribute) {
            if (_includeBigAttribute) {
                return ToJSON(_object);
            }
            return ToJSONWithoutBigAttribute(_object);
        }
        internal static JsonObject ToJSONWithoutUserAttributes(WELRANO_SALES_SUGGESTION_pull_pq _object) {
            return ToJSON(_object, false, false, false);
        }
        internal static JsonObject ToJSONWithoutBigAttribute(WELRANO_SALES_SUGGESTION_pull_pq _object) {
            return ToJSON(_object, false, false, true);
        }
        internal static JsonObject ToJSON(WELRANO_SALES_SUGGESTION_pull_pq _object) {
            return ToJSON(_object, false, true, true);
        }
        internal static JsonObject ToJSON(WELRANO_SALES_SUGGESTION_pull_pq _object, bool __buildGraph) {
            return ToJSON(_object, __buildGraph, true, true);
        }
        internal static JsonObject ToJSON(WELRANO_SALES_SUGGESTION_pull_pq _object, bool __buildGraph, bool _includeBigAttribute) {
            return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
        }
        /// <summary>
        /// A null object gives null. Otherwise the three flags are passed on to the instance
        /// _toJSON.
        /// </summary>
        internal static JsonObject ToJSON(WELRANO_SALES_SUGGESTION_pull_pq _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
            if(_object == null)
            {
                return null;
            }
            return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
        }
        internal JsonObject _toJSON() {
            return this._toJSON(false, true, true);
        }
        internal JsonObject _toJSON(bool __buildGraph) {
            return this._toJSON(__buildGraph, true, true);
        }
        internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
            return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
        }
        /// <summary>
        /// Builds a new JsonObject on each call, holding the _op code and the four fields under the
        /// names that _fromJSON reads, so the output reads back into an object with the same
        /// values. Example: a dirty, deleted object is written with D and reads back as deleted but
        /// not dirty.
        /// </summary>
        internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson) {
            JsonObject _json = new JsonObject();
            // The precedence is new, then deleted, then dirty. An object that is both dirty and
            // deleted is sent as 'D', and one with no flag set is sent as 'N'.
            char _op = 'N';
            if(IsNew) {
                _op = 'C';
            } else if (IsDeleted) {
                _op = 'D';
            } else if (IsDirty) {
                _op = 'U';
            }
            _json.Put("_op", _op);
            _json.Put("username", Username);
            _json.Put("remoteId", RemoteId);
            _json.Put("SALES_ORGANIZATION_IDParam", SALES_ORGANIZATION_IDParam);
            _json.Put("id", Id);
            return _json;
        }
        public static Sybase.Collections.GenericList<WELRANO_SALES_SUGGESTION_pull_pq> __fromJSONList(object __array) {
            return FromJSONList(__array);
        }
        public static JsonArray __toJSONList(Sybase.Collections.GenericList<WELRANO_SALES_SUGGESTION_pull_pq> __array) {
            return ToJSONList(__array);
        }
        /// <summary>
        /// The cast comes before the null check, so a null array gives null, while an object that
        /// is not an array throws InvalidCastException. Each element is cast to JsonObject and
        /// converted by FromJSON.
        /// </summary>
        internal static Sybase.Collections.GenericList<WELRANO_SALES_SUGGESTION_pull_pq> FromJSONList(object __array) {
            JsonArray _array = (JsonArray) __array;
            if(_array == null)
            {
                return null;
            }
            Sybase.Collections.GenericList<WELRANO_SALES_SUGGESTION_pull_pq> _rslt = new Sybase.Collections.GenericList<WELRANO_SALES_SUGGESTION_pull_pq>(_array.Count);
            foreach (object temp in _array)
            {
                _rslt.Add(FromJSON((JsonObject) temp));
            }
            return _rslt;
        }
        internal static JsonArray ToJSONList(Sybase.Collections.GenericList<WELRANO_SALES_SUGGESTION_pull_pq> _list) {
            return ToJSONList(_list, false);
        }
        internal static JsonArray ToJSONListWithoutBigAttribute(
            Sybase.Collections.GenericList<WELRANO_SALES_SUGGESTION_pull_pq> _list
        ) {
            return ToJSONList(_list, false, false);
        }
        internal static JsonArray ToJSONList(Sybase.Collections.GenericList<WELRANO_SALES_SUGGESTION_pull_pq> _list, bool __buildGraph) {
            return ToJSONList(_list, __buildGraph, true);
        }
        /// <summary>
        /// A null list gives null. Each element is converted with ToJSON, which turns a null
        /// element into a null entry.
        /// </summary>
        internal static JsonArray ToJSONList(Sybase.Collections.GenericList<WELRANO_SALES_SUGGESTION_pull_pq> _list, bool __buildGraph, bool __includeBig) {
            if(_list == null)
            {
                return null;
            }
            JsonArray _rslt = new JsonArray(_list.Count);
            foreach (WELRANO_SALES_SUGGESTION_pull_pq temp in _list)
            {
                _rslt.Add(ToJSON(temp, __buildGraph, __includeBig));
            }
            return _rslt;
        }
    }
}
