/*
 * Persists rows of the local table cyvanix_1_5_0_0_welrano_report_abc_curve_pull_pq, each holding
 * a username, a remote id, two nullable string parameters and a long key. Reads (_find, FindAll,
 * FindSub) borrow a read connection, bind each row through Bind and clear the new and dirty flags.
 * Writes (Create, Update, Delete) borrow a write connection and reset the flags once the SQL
 * succeeds, and Save picks insert or update from those flags. An id of 0 means no key yet, which
 * _pk and Create fill from LocalKeyGenerator. The JSON methods turn fields and flags into a
 * JsonObject carrying an _op code, and back.
 */
namespace CYVANIX.intrnl
{
    using CYVANIX.intrnl;
    using CYVANIX;
    using Sybase.Reflection;
    public class WELRANO_REPORT_ABC_CURVE_pull_pq : Sybase.Reflection.IClassWithMetaData
    {
        
        // attributes:
        private string __username;
        private string __remoteId;
        private string __TYPE_SYNCParam = com.sybase.afx.json.JsonValue.GetNullableString("");
        private string __PARTNER_IDParam = com.sybase.afx.json.JsonValue.GetNullableString("");
        /// <summary>
        /// 0 means the entity has no key yet: _pk and Create replace it with a generated id, while
        /// Find, Update and Delete use it as is.
        /// </summary>
        private long __id;
        
        // flags:
        protected bool _isDirty;
        protected bool _isDeleted;
        /// <summary>
        /// A freshly constructed entity counts as new, so Save inserts it. Bind, Create, Update,
        /// Delete and Refresh turn the flag off. Otherwise it changes only through CopyFlags, Merge
        /// or _fromJSON, since no public setter exists.
        /// </summary>
        protected bool _isNew = true;
        
        // metadata:
        private static WELRANO_REPORT_ABC_CURVE_pull_pqMetaData META_DATA = new WELRANO_REPORT_ABC_CURVE_pull_pqMetaData();
        
        // callback handler:
        private static Sybase.Persistence.ICallbackHandler _callbackHandler;
        
        public WELRANO_REPORT_ABC_CURVE_pull_pq()
        {
            this._init();
        }
        
        // get class meta data corresponding to this instance
        public Sybase.Reflection.ClassMetaData GetClassMetaData()
        {
            return META_DATA;
        }
        
        // get entity meta data for this entity
        public static Sybase.Reflection.EntityMetaData GetMetaData()
        {
            return META_DATA;
        }
        
        // get entity class for this entity
        public static Sybase.Persistence.EntityClass GetMetaClass()
        {
            // Pairs the static META_DATA, built once for the type, with the CYVANIXDB_RM instance.
            return Sybase.Persistence.EntityClass.GetInstance(META_DATA, CYVANIXDB_RM.Instance);
        }
        
        protected void _init()
        {
        }
        // getters and setters:
        public string Username
        {
            get
            {
                return __username;
            }
            // Marks the entity dirty only when the new value differs; string != compares contents,
            // so assigning an equal string leaves the flag alone. The other setters, Id included,
            // follow the same rule, and none clears the flag.
            set
            {
                if (__username != value)
                {
                    _isDirty = true;
                }
                __username = value;
            }
        }
        
        public string RemoteId
        {
            get
            {
                return __remoteId;
            }
            set
            {
                if (__remoteId != value)
                {
                    _isDirty = true;
                }
                __remoteId = value;
            }
        }
        
        public string TYPE_SYNCParam
        {
            get
            {
                return __TYPE_SYNCParam;
            }
            set
            {
                if (__TYPE_SYNCParam != value)
                {
                    _isDirty = true;
                }
                __TYPE_SYNCParam = value;
            }
        }
        
        public string PARTNER_IDParam
        {
            get
            {
                return __PARTNER_IDParam;
            }
            set
            {
                if (__PARTNER_IDParam != value)
                {
                    _isDirty = true;
                }
                __PARTNER_IDParam = value;
            }
        }
        
        public long Id
        {
            get
            {
                return __id;
            }
            set
            {
                if (__id != value)
                {
                    _isDirty = true;
                }
                __id = value;
            }
        }
        
        // flag accessors:
        public bool IsDirty
        {
            get
            {
                return this._isDirty;
            }
            // The only flag with a public setter; clearing it makes a later Save skip Update for
            // an entity that is not new.
            set
            {
                this._isDirty = value;
            }
        }
        
        public bool IsNew
        {
            get
            {
                return this._isNew;
            }
        }
        
        public bool IsDeleted
        {
            get
            {
                return this._isDeleted;
            }
        }
        
        /// <summary>
        /// Assigns a key lazily: with __id at 0 it stores a new LocalKeyGenerator id before
        /// returning, so even a read-like call changes the entity. The long? it returns always
        /// holds a value.
        /// </summary>
        public long? _pk()
        {
            if ((this.__id == 0))
            {
                this.__id = LocalKeyGenerator.GenerateId();
            }
            return this.__id;
        }
        
        public string KeyToString()
        {
            // Serves as the entity key for GetLogRecords; an id of 0 gives "0", because no key is
            // generated here.
            return System.Convert.ToString(this.__id);
        }
        
        public override bool Equals(object that)
        {
            // Compares keys only, and a null or non-entity argument gives false. Both sides go
            // through _pk, so two unsaved entities with id 0 each get a generated id stored first
            // and are then compared by those ids.
            CYVANIX.intrnl.WELRANO_REPORT_ABC_CURVE_pull_pq thatEntity = (that as CYVANIX.intrnl.WELRANO_REPORT_ABC_CURVE_pull_pq);
            if ((thatEntity == null))
            {
                return false;
            }
            long? thisPk = this._pk();
            long? thatPk = thatEntity._pk();
            if (((thisPk == null) 
                        || (thatPk == null)))
            {
                return false;
            }
            return (thisPk.Equals(thatPk));
        }
        
        public override int GetHashCode()
        {
            try
            {
                // Hashes the same key Equals compares, so equal entities hash alike; if _pk
                // throws, it falls back to the current __id.
                long? thisPk = this._pk();
                return thisPk.GetHashCode();
            }
            catch (System.Exception)
            {
            }
            return __id.GetHashCode();
        }
        
        public void CopyAll(CYVANIX.intrnl.WELRANO_REPORT_ABC_CURVE_pull_pq entity)
        {
            // Copies the four data fields but not the key or the flags; callers pair it with
            // CopyFlags, which carries __id and the three flags.
            this.__username = entity.__username;
            this.__remoteId = entity.__remoteId;
            this.__TYPE_SYNCParam = entity.__TYPE_SYNCParam;
            this.__PARTNER_IDParam = entity.__PARTNER_IDParam;
        }
        
        public void CopyFlags(CYVANIX.intrnl.WELRANO_REPORT_ABC_CURVE_pull_pq entity)
        {
            this._isNew = entity._isNew;
            this._isDirty = entity._isDirty;
            this._isDeleted = entity._isDeleted;
            // Takes the key from the source's Id property as is, so a source id of 0 stays 0 here.
            this.__id = entity.Id;
        }
        
        public static void RegisterCallbackHandler(Sybase.Persistence.ICallbackHandler handler)
        {
            // Kept in a static field, so one handler serves every instance of this type and a
            // later registration replaces it.
            _callbackHandler = handler;
        }
        
        public static Sybase.Persistence.ICallbackHandler GetCallbackHandler()
        {
            if ((_callbackHandler == null))
            {
                // With nothing registered, a DefaultCallbackHandler is created on the first
                // request and kept for later calls.
                CYVANIX.intrnl.WELRANO_REPORT_ABC_CURVE_pull_pq.RegisterCallbackHandler(new Sybase.Persistence.DefaultCallbackHandler());
            }
            return _callbackHandler;
        }
        
        public void Refresh()
        {
            // Only an entity that is not new is reloaded; a new one is left untouched. Load throws
            // ObjectNotFoundException if the row is gone. After copying, the new and dirty flags
            // are forced off, so unsaved edits are discarded.
            if ((this._isNew == false))
            {
                CYVANIX.intrnl.WELRANO_REPORT_ABC_CURVE_pull_pq readdedEntity = Load(this._pk());
                this.CopyAll(readdedEntity);
                this.CopyFlags(readdedEntity);
                this._isNew = false;
                this._isDirty = false;
            }
        }
        
        // private find:
        private static CYVANIX.intrnl.WELRANO_REPORT_ABC_CURVE_pull_pq _find(long id, string sql, bool findOs, bool findNonPending)
        {
            // The read connection is taken before the try, so the release in finally runs only
            // once the connection is held.
            Sybase.Persistence.ConnectionWrapper _conn = CYVANIXDB.AcquireDBReadConnection();
            System.Data.IDataReader _reader = null;
            int resultCount = 0;
            try
            {
                CYVANIX.intrnl.WELRANO_REPORT_ABC_CURVE_pull_pq theObject = null;
                using (System.Data.IDbCommand _cmd = com.sybase.afx.db.CommandUtil.CreateCommand(_conn, sql))
                {
                    com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), _cmd, "id", id);
                    using (_reader = _cmd.ExecuteReader())
                    {
                        Sybase.Persistence.ConnectionProfile profile = _conn.GetConnectionProfile();
                        // Each matching row is bound into a new object that replaces the previous
                        // one. With several matches the last row read is returned, and with none
                        // the result stays null.
                        while (com.sybase.afx.db.ReaderUtil.Read(profile, _reader))
                        {
                            theObject = new CYVANIX.intrnl.WELRANO_REPORT_ABC_CURVE_pull_pq();
                            theObject.Bind(profile, _reader);
                            resultCount++;
                        }
                        if ((_reader != null))
                        {
                            com.sybase.afx.db.ReaderUtil.Close(profile, _reader, resultCount);
                        }
                        if ((_cmd != null))
                        {
                            _cmd.Dispose();
                        }
                    }
                }
                return theObject;
            }
            catch (System.Data.DataException sqle)
            {
                // A System.Data.DataException is rethrown as PersistenceException with code 21012,
                // with the original kept as the inner exception; other exceptions pass through
                // unchanged.
                throw new Sybase.Persistence.PersistenceException(21012, sqle.ToString(), sqle);
            }
            finally
            {
                CYVANIXDB.ReleaseDBConnection();
            }
        }
        
        // find by 'id'
        public static CYVANIX.intrnl.WELRANO_REPORT_ABC_CURVE_pull_pq Find(long id)
        {
            // The select list order username, remoteId, TYPE_SYNCParam, PARTNER_IDParam, id
            // matches the ordinals 0 to 4 that Bind passes.
            return _find(id, "select \"username\",\"remoteId\",\"TYPE_SYNCParam\",\"PARTNER_IDParam\",\"id\" from " +
                    "cyvanix_1_5_0_0_welrano_report_abc_curve_pull_pq where \"id\"=?", false, false);
        }
        
        // bind instance variables from the data reader
        protected void Bind(Sybase.Persistence.ConnectionProfile profile, System.Data.IDataReader rs)
        {
            // Each field is read from the reader's current row, which the caller has already
            // advanced, passing both the column name and its ordinal.
            this.__username = com.sybase.afx.db.ReaderUtil.GetNullableStringUL(profile, rs, "username", 0);
            this.__remoteId = com.sybase.afx.db.ReaderUtil.GetNullableStringUL(profile, rs, "remoteId", 1);
            this.__TYPE_SYNCParam = com.sybase.afx.db.ReaderUtil.GetNullableStringUL(profile, rs, "TYPE_SYNCParam", 2);
            this.__PARTNER_IDParam = com.sybase.afx.db.ReaderUtil.GetNullableStringUL(profile, rs, "PARTNER_IDParam", 3);
            this.__id = com.sybase.afx.db.ReaderUtil.GetLong(profile, rs, "id", 4);
            // A bound row already exists in the table, so the entity is neither new nor dirty; the
            // deleted flag is not touched.
            this._isNew = false;
            this._isDirty = false;
        }
        
        public static CYVANIX.intrnl.WELRANO_REPORT_ABC_CURVE_pull_pq Load(long id)
        {
            // Unlike Find, a missing row is an error: it throws ObjectNotFoundException with code
            // 22400 instead of returning null.
            CYVANIX.intrnl.WELRANO_REPORT_ABC_CURVE_pull_pq theEntity = Find(id);
            if ((theEntity == null))
            {
                throw new Sybase.Persistence.ObjectNotFoundException(22400);
            }
            return theEntity;
        }
        
        // find by primary key(s) over loaded forms
        public static CYVANIX.intrnl.WELRANO_REPORT_ABC_CURVE_pull_pq Find(long? _id)
        {
            // _id.Value throws InvalidOperationException when _id is null, so these overloads need
            // a key; _pk always supplies one.
            long _localid = _id.Value;
            return Find(_localid);
        }
        
        // load by primary key(s) over loaded forms
        public static CYVANIX.intrnl.WELRANO_REPORT_ABC_CURVE_pull_pq Load(long? _id)
        {
            long _localid = _id.Value;
            return Load(_localid);
        }
        
        // public save - invokes create or update based on flags
        public void Save()
        {
            // New entities are inserted; others are updated only when dirty, so a clean loaded
            // entity causes no SQL at all. The deleted flag is not consulted.
            if ((this._isNew == true))
            {
                this.Create();
            }
            else
            {
                if ((this._isDirty == true))
                {
                    this.Update();
                }
            }
        }
        
        // merge with an entity
        public static CYVANIX.intrnl.WELRANO_REPORT_ABC_CURVE_pull_pq Merge(CYVANIX.intrnl.WELRANO_REPORT_ABC_CURVE_pull_pq entity)
        {
            // Looks up the row by the incoming entity's key, which _pk generates and stores on
            // that entity when its id is 0.
            CYVANIX.intrnl.WELRANO_REPORT_ABC_CURVE_pull_pq tmpEntity = Find(entity._pk());
            bool found = tmpEntity != null;
            if ((tmpEntity == null))
            {
                tmpEntity = new WELRANO_REPORT_ABC_CURVE_pull_pq();
            }
            tmpEntity.CopyAll(entity);
            tmpEntity.CopyFlags(entity);
            // Worked cases: if the row is absent and the entity not deleted, _isNew is true and
            // Save inserts. If the row is present, dirty is set and Save updates it with the
            // entity's values. If the row is absent and the entity deleted, _isNew is false and
            // Save updates only if the copied dirty flag is set.
            tmpEntity._isNew = !found && !entity._isDeleted;
            if (found) tmpEntity._isDirty = true;
            tmpEntity.Save();
            return tmpEntity;
        }
        
        private void CreateBySQL(Sybase.Persistence.ConnectionWrapper _conn, string sql, CYVANIX.intrnl.WELRANO_REPORT_ABC_CURVE_pull_pq __theObject)
        {
            // The insert uses positional ? placeholders, so these five Set calls must follow the
            // column order of the statement Create passes in.
            using (System.Data.IDbCommand _cmd = com.sybase.afx.db.CommandUtil.CreateCommand(_conn, sql))
            {
                com.sybase.afx.db.CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _cmd, "username", __theObject.Username);
                com.sybase.afx.db.CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _cmd, "remoteId", __theObject.RemoteId);
                com.sybase.afx.db.CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _cmd, "TYPE_SYNCParam", __theObject.TYPE_SYNCParam);
                com.sybase.afx.db.CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _cmd, "PARTNER_IDParam", __theObject.PARTNER_IDParam);
                com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), _cmd, "id", __theObject.Id);
                _cmd.ExecuteNonQuery();
                _cmd.Dispose();
            }
        }
        
        public void Create()
        {
            Sybase.Persistence.ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
            try
            {
                // Gives an unsaved entity its key just before the insert, as _pk does, so a key
                // already produced by _pk is kept.
                if ((this.__id == 0))
                {
                    this.__id = LocalKeyGenerator.GenerateId();
                }
                this.CreateBySQL(_conn, "insert cyvanix_1_5_0_0_welrano_report_abc_curve_pull_pq (\"username\",\"remoteId\",\"TYPE_SYNCParam\"," +
                        "\"PARTNER_IDParam\",\"id\") values (?,?,?,?,?)", this);
                // Flags are cleared only after the insert succeeds; on an exception the entity
                // stays new, and a later Save tries the insert again.
                this._isNew = false;
                this._isDeleted = false;
                this._isDirty = false;
            }
            catch (Sybase.Persistence.PersistenceException)
            {
                // PersistenceException is rethrown as is, so only DataException gets wrapped.
                throw;
            }
            catch (System.Data.DataException sqle)
            {
                throw new Sybase.Persistence.PersistenceException(21012, sqle.ToString(), sqle);
            }
            finally
            {
                CYVANIXDB.ReleaseDBConnection();
            }
        }
        
        /// <summary>
        /// Removes the row by the current Id. The dirty flag is left as it was, and IsDeleted
        /// becomes true, which the JSON "_op" reports as 'D' whether or not the entity is also
        /// dirty.
        /// </summary>
        public void Delete()
        {
            Sybase.Persistence.ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
            try
            {
                // Deletes by the Id property without generating a key, so an entity with id 0
                // matches only a row whose key is 0.
                using (System.Data.IDbCommand _cmd = com.sybase.afx.db.CommandUtil.CreateCommand(_conn, "delete cyvanix_1_5_0_0_welrano_report_abc_curve_pull_pq where \"id\"=?"))
                {
                    com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), _cmd, "id", Id);
                    _cmd.ExecuteNonQuery();
                    _cmd.Dispose();
                }
                // Clearing _isNew keeps a later Save from inserting the removed row again.
                this._isNew = false;
                this._isDeleted = true;
            }
            catch (System.Data.DataException sqle)
            {
                throw new Sybase.Persistence.PersistenceException(21012, sqle.ToString(), sqle);
            }
            finally
            {
                CYVANIXDB.ReleaseDBConnection();
            }
        }
        
        // persistent update using native update SQL
        public void Update()
        {
            Sybase.Persistence.ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
            try
            {
                // Writes all four data columns whatever changed and matches the row by id, which
                // is never updated. The Set calls follow placeholder order, with id last for the
                // where clause.
                using (System.Data.IDbCommand _cmd = com.sybase.afx.db.CommandUtil.CreateCommand(_conn, "update cyvanix_1_5_0_0_welrano_report_abc_curve_pull_pq set \"username\"=?,\"remoteId\"=?,\"TYPE_SYNCParam\"=?,\"PARTNER_IDParam\"=? wh" +
                                "ere \"id\"=?"))
                {
                    com.sybase.afx.db.CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _cmd, "username", Username);
                    com.sybase.afx.db.CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _cmd, "remoteId", RemoteId);
                    com.sybase.afx.db.CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _cmd, "TYPE_SYNCParam", TYPE_SYNCParam);
                    com.sybase.afx.db.CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _cmd, "PARTNER_IDParam", PARTNER_IDParam);
                    com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), _cmd, "id", Id);
                    _cmd.ExecuteNonQuery();
                    _cmd.Dispose();
                }
                // Success clears all three flags, including a deleted flag set earlier.
                this._isNew = false;
                this._isDirty = false;
                this._isDeleted = false;
            }
            catch (System.Data.DataException sqle)
            {
                throw new Sybase.Persistence.PersistenceException(21012, sqle.ToString(), sqle);
            }
            finally
            {
                CYVANIXDB.ReleaseDBConnection();
            }
        }
        
        public static Sybase.Persistence.ISynchronizationGroup GetSynchronizationGroup()
        {
            // The group is looked up by the name "unsubscribe" through CYVANIXDB on each call.
            return CYVANIXDB.GetSynchronizationGroup("unsubscribe");
        }
        
        public static Sybase.Collections.GenericList<CYVANIX.intrnl.WELRANO_REPORT_ABC_CURVE_pull_pq> FindAll(int skip, int take)
        {
            // The SQL start at clause counts rows from 1, so the zero-based skip is shifted by
            // one: skip 0 starts at row 1.
            skip = (skip + 1);
            Sybase.Collections.GenericList<CYVANIX.intrnl.WELRANO_REPORT_ABC_CURVE_pull_pq> ___InstanceArray = new Sybase.Collections.GenericList<CYVANIX.intrnl.WELRANO_REPORT_ABC_CURVE_pull_pq>();
            System.Data.IDataReader _reader = null;
            int resultCount = 0;
            Sybase.Persistence.ConnectionWrapper _conn = null;
            try
            {
                _conn = CYVANIXDB.AcquireDBReadConnection();
                string sql = " s.\"username\",s.\"remoteId\",s.\"TYPE_SYNCParam\",s.\"PARTNER_IDParam\",s.\"id\" from \"cyvanix_1_5_0_0_welrano_report_abc_curve" +
                        "_pull_pq\" s";
                // Example: skip 20 becomes 21, and take 10 gives "select top 10 start at 21
                // s."username",... s". That is the ten rows after the first twenty, in whatever
                // order the query yields, since it has no order by.
                sql = ("select top " 
                            + (take + (" start at " + (skip + (" " + sql)))));
                {
                    System.Data.IDbCommand _cmd = com.sybase.afx.db.CommandUtil.CreateCommand(_conn, sql);
                    using (_cmd)
                    {
                        using (_reader = _cmd.ExecuteReader())
                        {
                            Sybase.Persistence.ConnectionProfile profile = _conn.GetConnectionProfile();
                            while (com.sybase.afx.db.ReaderUtil.Read(profile, _reader))
                            {
                                CYVANIX.intrnl.WELRANO_REPORT_ABC_CURVE_pull_pq theObject = new CYVANIX.intrnl.WELRANO_REPORT_ABC_CURVE_pull_pq();
                                theObject.Bind(profile, _reader);
                                resultCount++;
                                // Rows are appended in reader order, and an empty table gives an
                                // empty list, not null.
                                ___InstanceArray.Add(theObject);
                            }
                            if ((_reader != null))
                            {
                                com.sybase.afx.db.ReaderUtil.Close(profile, _reader, resultCount);
                            }
                            if ((_cmd != null))
                            {
                                _cmd.Dispose();
                            }
                        }
                    }
                }
                sql = null;
                return ___InstanceArray;
            }
            catch (System.Data.DataException sqle)
            {
                throw new Sybase.Persistence.PersistenceException(21012, sqle.ToString(), sqle);
            }
            finally
            {
                // The connection is released only if acquiring it succeeded, since _conn is
                // assigned inside the try.
                if ((_conn != null))
                {
                    CYVANIXDB.ReleaseDBConnection();
                }
            }
        }
        
        public static Sybase.Collections.GenericList<CYVANIX.intrnl.WELRANO_REPORT_ABC_CURVE_pull_pq> FindAll()
        {
            // Returns at most 1000000 rows from the start; rows past that are not included.
            return FindAll(0, 1000000);
        }
        
        public static CYVANIX.intrnl.WELRANO_REPORT_ABC_CURVE_pull_pq FindSub(string _username, string TYPE_SYNC, string PARTNER_ID)
        {
            CYVANIX.intrnl.WELRANO_REPORT_ABC_CURVE_pull_pq ___InstanceArray = null;
            System.Data.IDataReader _reader = null;
            int resultCount = 0;
            Sybase.Persistence.ConnectionWrapper _conn = null;
            try
            {
                _conn = CYVANIXDB.AcquireDBReadConnection();
                // username is matched with plain equality, so a null _username matches no row.
                // Each parameter column uses a null-safe test instead: col=? or (col IS NULL and
                // CAST(? AS varchar(100)) IS NULL).
                string sql = "select s.\"username\",s.\"remoteId\",s.\"TYPE_SYNCParam\",s.\"PARTNER_IDParam\",s.\"id\" from \"cyvanix_1_5_0_0" +
                        "_welrano_report_abc_curve_pull_pq\" s where s.\"username\" =? and ( s.\"TYPE_SYNCParam\"=? or (s.\"TYPE_SYNCParam\" " +
                        "IS NULL AND CAST(? AS varchar(100)) IS NULL)) and ( s.\"PARTNER_IDParam\"=? or (s.\"PARTNER_IDParam\" IS NULL " +
                        "AND CAST(? AS varchar(100)) IS NULL))";
                {
                    System.Data.IDbCommand _cmd = com.sybase.afx.db.CommandUtil.CreateCommand(_conn, sql);
                    com.sybase.afx.db.CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _cmd, "_username", _username);
                    // Each nullable argument is bound twice because its test has two placeholders,
                    // taken in order. Example: a null TYPE_SYNC makes col=NULL unknown but the
                    // second branch true for rows whose TYPE_SYNCParam IS NULL, so null finds null
                    // columns. A TYPE_SYNC of "X" matches only rows equal to "X".
                    com.sybase.afx.db.CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _cmd, "TYPE_SYNC", TYPE_SYNC);
                    com.sybase.afx.db.CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _cmd, "TYPE_SYNC", TYPE_SYNC);
                    com.sybase.afx.db.CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _cmd, "PARTNER_ID", PARTNER_ID);
                    com.sybase.afx.db.CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _cmd, "PARTNER_ID", PARTNER_ID);
                    using (_cmd)
                    {
                        using (_reader = _cmd.ExecuteReader())
                        {
                            Sybase.Persistence.ConnectionProfile profile = _conn.GetConnectionProfile();
                            while (com.sybase.afx.db.ReaderUtil.Read(profile, _reader))
                            {
                                CYVANIX.intrnl.WELRANO_REPORT_ABC_CURVE_pull_pq theObject = new CYVANIX.intrnl.WELRANO_REPORT_ABC_CURVE_pull_pq();
                                theObject.Bind(profile, _reader);
                                resultCount++;
                                // Unlike FindAll, only one entity is kept: each row replaces the
                                // last, so several matches return the last row read and none
                                // returns null.
                                ___InstanceArray = theObject;
                            }
                            if ((_reader != null))
                            {
                                com.sybase.afx.db.ReaderUtil.Close(profile, _reader, resultCount);
                            }
                            if ((_cmd != null))
                            {
                                _cmd.Dispose();
                            }
                        }
                    }
                }
                sql = null;
                return ___InstanceArray;
            }
            catch (System.Data.DataException sqle)
            {
                throw new Sybase.Persistence.PersistenceException(21012, sqle.ToString(), sqle);
            }
            finally
            {
                if ((_conn != null))
                {
                    CYVANIXDB.ReleaseDBConnection();
                }
            }
        }
        
        public Sybase.Collections.GenericList<Sybase.Persistence.ILogRecord> GetLogRecords()
        {
            // Log records are found by the entity name and the key as text, so an entity that
            // never got a key looks up "0".
            return LogRecordImpl.FindByEntity("WELRANO_REPORT_ABC_CURVE_pull_pq", this.KeyToString());
        }
        
        public static CYVANIX.intrnl.WELRANO_REPORT_ABC_CURVE_pull_pq __fromJSON(object _json)
        {
            return FromJSON(_json);
        }
        
        internal static CYVANIX.intrnl.WELRANO_REPORT_ABC_CURVE_pull_pq FromJSON(object _json)
        {
            // A null input yields null; anything that is not a JsonObject fails the cast below.
            if ((_json == null))
            {
                return null;
            }
            CYVANIX.intrnl.WELRANO_REPORT_ABC_CURVE_pull_pq result = new CYVANIX.intrnl.WELRANO_REPORT_ABC_CURVE_pull_pq();
            result._fromJSON(((com.sybase.afx.json.JsonObject)(_json)));
            return result;
        }
        
        internal void _fromJSON(com.sybase.afx.json.JsonObject _json)
        {
            __username = _json.GetNullableString("username");
            __remoteId = _json.GetNullableString("remoteId");
            __TYPE_SYNCParam = _json.GetNullableString("TYPE_SYNCParam");
            __PARTNER_IDParam = _json.GetNullableString("PARTNER_IDParam");
            __id = _json.GetLong("id");
            // The _op code read here sets at most one flag: C sets new, U dirty, D deleted, and
            // any other code leaves all three false. Since _toJSON sends only one code, an entity
            // that is both deleted and dirty comes back deleted and clean.
            char _op = _json.GetChar("_op");
            this._isNew = (_op == 'C');
            this._isDirty = (_op == 'U');
            this._isDeleted = (_op == 'D');
        }
        
        public static com.sybase.afx.json.JsonObject __toJSON(CYVANIX.intrnl.WELRANO_REPORT_ABC_CURVE_pull_pq _object)
        {
            return ToJSON(_object);
        }
        
        public static com.sybase.afx.json.JsonObject __toJSON(CYVANIX.intrnl.WELRANO_REPORT_ABC_CURVE_pull_pq _object, bool _includeBigAttribute)
        {
            // True delegates to ToJSON with big attributes included; false goes through
            // ToJSONWithoutBigAttribute, which still keeps user attributes.
            if (_includeBigAttribute)
            {
                return ToJSON(_object);
            }
            else
            {
                return ToJSONWithoutBigAttribute(_object);
            }
        }
        
        internal static com.sybase.afx.json.JsonObject ToJSONWithoutUserAttributes(CYVANIX.intrnl.WELRANO_REPORT_ABC_CURVE_pull_pq _object)
        {
            // The ToJSON overloads differ only in the flags they supply. The one-argument form
            // uses buildGraph false with both includes true; WithoutBigAttribute clears
            // includeBig; WithoutUserAttributes clears both includes.
            return ToJSON(_object, false, false, false);
        }
        
        internal static com.sybase.afx.json.JsonObject ToJSONWithoutBigAttribute(CYVANIX.intrnl.WELRANO_REPORT_ABC_CURVE_pull_pq _object)
        {
            return ToJSON(_object, false, false, true);
        }
        
        internal static com.sybase.afx.json.JsonObject ToJSON(CYVANIX.intrnl.WELRANO_REPORT_ABC_CURVE_pull_pq _object)
        {
            return ToJSON(_object, false, true, true);
        }
        
        internal static com.sybase.afx.json.JsonObject ToJSON(CYVANIX.intrnl.WELRANO_REPORT_ABC_CURVE_pull_pq _object, bool __buildGraph)
        {
            return ToJSON(_object, __buildGraph, true, true);
        }
        
        internal static com.sybase.afx.json.JsonObject ToJSON(CYVANIX.intrnl.WELRANO_REPORT_ABC_CURVE_pull_pq _object, bool __buildGraph, bool _includeBigAttribute)
        {
            return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
        }
        
        internal static com.sybase.afx.json.JsonObject ToJSON(CYVANIX.intrnl.WELRANO_REPORT_ABC_CURVE_pull_pq _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
        {
            // A null entity serializes to null rather than to an empty object.
            if ((_object == null))
            {
                return null;
            }
            return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
        }
        
        internal com.sybase.afx.json.JsonObject _toJSON()
        {
            return this._toJSON(false, true, true);
        }
        
        internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph)
        {
            return this._toJSON(__buildGraph, true, true);
        }
        
        internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
        {
            // The three-flag form always passes _isOldJson as false.
            return this._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
        }
        
        internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson)
        {
            com.sybase.afx.json.JsonObject _ret_value = new com.sybase.afx.json.JsonObject();
            // Only one code is sent, checked in the order new, deleted, dirty. A new entity
            // reports 'C' even if it was later edited or deleted. 'N' means none of the flags is
            // set. _fromJSON reverses this mapping.
            char _op = 'N';
            if (IsNew)
            {
                _op = 'C';
            }
            else
            {
                if (IsDeleted)
                {
                    _op = 'D';
                }
                else
                {
                    if (IsDirty)
                    {
                        _op = 'U';
                    }
                }
            }
            // Keys are written as _op, the four data fields, then id; _fromJSON reads by key name,
            // so this order does not matter to it.
            _ret_value.Put("_op", _op);
            _ret_value.Put("username", Username);
            _ret_value.Put("remoteId", RemoteId);
            _ret_value.Put("TYPE_SYNCParam", TYPE_SYNCParam);
            _ret_value.Put("PARTNER_IDParam", PARTNER_IDParam);
            _ret_value.Put("id", Id);
            return _ret_value;
        }
        
        public static Sybase.Collections.GenericList<CYVANIX.intrnl.WELRANO_REPORT_ABC_CURVE_pull_pq> __fromJSONList(object __array)
        {
            return FromJSONList(__array);
        }
        
        public static com.sybase.afx.json.JsonArray __toJSONList(Sybase.Collections.GenericList<CYVANIX.intrnl.WELRANO_REPORT_ABC_CURVE_pull_pq> __array)
        {
            return ToJSONList(__array);
        }
        
        internal static Sybase.Collections.GenericList<CYVANIX.intrnl.WELRANO_REPORT_ABC_CURVE_pull_pq> FromJSONList(object __array)
        {
            // A null array gives a null list, not an empty one; an argument that is not a
            // JsonArray fails this cast.
            com.sybase.afx.json.JsonArray _jsonArray = ((com.sybase.afx.json.JsonArray)(__array));
            Sybase.Collections.GenericList<CYVANIX.intrnl.WELRANO_REPORT_ABC_CURVE_pull_pq> result;
            if ((_jsonArray == null))
            {
                result = null;
            }
            else
            {
                result = new Sybase.Collections.GenericList<CYVANIX.intrnl.WELRANO_REPORT_ABC_CURVE_pull_pq>(_jsonArray.Count);
                foreach (object _item in _jsonArray)
                {
                    // Each element is cast to JsonObject and rebuilt with FromJSON, so a null
                    // element becomes a null entry and list order follows the array.
                    result.Add(CYVANIX.intrnl.WELRANO_REPORT_ABC_CURVE_pull_pq.FromJSON(((com.sybase.afx.json.JsonObject)(_item))));
                }
            }
            return result;
        }
        
        internal static com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<CYVANIX.intrnl.WELRANO_REPORT_ABC_CURVE_pull_pq> _list)
        {
            // Defaults to no graph building and, through the two-flag overload, to including big
            // attributes.
            return ToJSONList(_list, false);
        }
        
        internal static com.sybase.afx.json.JsonArray ToJSONListWithoutBigAttribute(Sybase.Collections.GenericList<CYVANIX.intrnl.WELRANO_REPORT_ABC_CURVE_pull_pq> _list)
        {
            return ToJSONList(_list, false, false);
        }
        
        internal static com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<CYVANIX.intrnl.WELRANO_REPORT_ABC_CURVE_pull_pq> _list, bool __buildGraph)
        {
            return ToJSONList(_list, __buildGraph, true);
        }
        
        internal static com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<CYVANIX.intrnl.WELRANO_REPORT_ABC_CURVE_pull_pq> _list, bool __buildGraph, bool __includeBig)
        {
            com.sybase.afx.json.JsonArray _jsonArray;
            if ((_list == null))
            {
                _jsonArray = null;
            }
            else
            {
                _jsonArray = new com.sybase.afx.json.JsonArray(_list.Count);
                foreach (CYVANIX.intrnl.WELRANO_REPORT_ABC_CURVE_pull_pq _item in _list)
                {
                    // Each entity goes through the three-argument ToJSON with user attributes
                    // included; a null list gives null and a null item gives a null element.
                    _jsonArray.Add(ToJSON(_item, __buildGraph, __includeBig));
                }
            }
            return _jsonArray;
        }
    }
}
