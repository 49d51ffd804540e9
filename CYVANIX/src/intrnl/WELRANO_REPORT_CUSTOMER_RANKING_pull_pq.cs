namespace CYVANIX.intrnl
{
    using System;
    using Sybase.Collections;
    using System.Data;
    using Sybase.Persistence;
    using Sybase.Reflection;
    using com.sybase.afx.db;

    /// <summary>
    /// Class implementation for the WELRANO_REPORT_CUSTOMER_RANKING_pull_pq
    /// business object.
    /// </summary>
    public class WELRANO_REPORT_CUSTOMER_RANKING_pull_pq : Sybase.Reflection.IClassWithMetaData
    {
        /// <summary>
        /// {@inheritDoc}
        /// </summary>
        public Sybase.Reflection.ClassMetaData GetClassMetaData()
        {
            return WELRANO_REPORT_CUSTOMER_RANKING_pull_pq.META_DATA;
        }

        /// <summary>
        /// Returns the associated with this object class meta data.
        /// </summary>
        /// <returns>The instance of the entity meta data.</returns>
        public static Sybase.Reflection.EntityMetaData GetMetaData()
        {
            return WELRANO_REPORT_CUSTOMER_RANKING_pull_pq.META_DATA;
        }

        /// <summary>
        /// Returns the associated with this object entity class.
        /// </summary>
        /// <returns>The instance of the entity class.</returns>
        public static Sybase.Persistence.EntityClass GetMetaClass()
        {
            return EntityClass.GetInstance(WELRANO_REPORT_CUSTOMER_RANKING_pull_pq.META_DATA, CYVANIXDB_RM.Instance);
        }

        /// <summary>
        /// Holds the local primary key; zero means no key has been assigned yet.
        /// </summary>
        private string __username;

        private string __remoteId;

        private long __id;

        /// <summary>
        /// Getter and setter for the Username field.
        /// </summary>
        public string Username
        {
            get
            {
                return this.__username;
            }

            set
            {
                // A setter marks the object dirty only when the value actually changes, so
                // assigning the same value leaves IsDirty as it was.
                if (this.__username != value)
                {
                    this._isDirty = true;
                }

                this.__username = value;
            }
        }

        /// <summary>
        /// Getter and setter for the RemoteId field.
        /// </summary>
        public string RemoteId
        {
            get
            {
                return this.__remoteId;
            }

            set
            {
                if (this.__remoteId != value)
                {
                    this._isDirty = true;
                }

                this.__remoteId = value;
            }
        }

        /// <summary>
        /// The field starts with whatever the JSON helper returns for an empty string rather than
        /// being left unset.
        /// </summary>
        private string __PARTNER_IDParam = com.sybase.afx.json.JsonValue.GetNullableString("");

        /// <summary>
        /// Getter and setter for the PARTNER_IDParam field.
        /// </summary>
        public string PARTNER_IDParam
        {
            get
            {
                return this.__PARTNER_IDParam;
            }

            set
            {
                if (this.__PARTNER_IDParam != value)
                {
                    this._isDirty = true;
                }

                this.__PARTNER_IDParam = value;
            }
        }

        /// <summary>
        /// Getter and setter for the Id field.
        /// </summary>
        public long Id
        {
            get
            {
                return this.__id;
            }

            set
            {
                if (this.__id != value)
                {
                    this._isDirty = true;
                }

                this.__id = value;
            }
        }

        /// <summary>
        /// Save uses this flag to decide whether an object that already exists needs an update.
        /// </summary>
        protected bool _isDirty;

        /// <summary>
        /// {@inheritDoc}
        /// </summary>
        public bool IsDirty
        {
            get
            {
                return this._isDirty;
            }

            set
            {
                this._isDirty = value;
            }
        }

        /// <summary>
        /// True until the object has been bound from a row or stored by Create, Update or Delete.
        /// While it is true, Save inserts.
        /// </summary>
        protected bool _isNew = true;

        /// <summary>
        /// {@inheritDoc}
        /// </summary>
        public bool IsNew
        {
            get
            {
                return this._isNew;
            }
        }

        protected bool _isDeleted;

        /// <summary>
        /// {@inheritDoc}
        /// </summary>
        public bool IsDeleted
        {
            get
            {
                return this._isDeleted;
            }
        }

        /// <summary>
        /// Reading the key has a side effect: a zero id is replaced with a newly generated local
        /// id. Equals, GetHashCode, Refresh and Merge can therefore all assign an id to an unsaved
        /// object.
        /// </summary>
        public long? _pk()
        {
            // Zero is the "no key yet" marker, so a record can never be stored with an id of 0.
            if (this.__id == 0)
            {
                this.__id = LocalKeyGenerator.GenerateId();
            }

            return this.__id;
        }

        /// <summary>
        /// {@inheritDoc}
        /// </summary>
        public string KeyToString()
        {
            return Convert.ToString(this.__id);
        }

        public WELRANO_REPORT_CUSTOMER_RANKING_pull_pq()
        {
            this._init();
        }

        protected void _init()
        {
        }

        /// <summary>
        /// Checks whether this object is equal to another object. Another object is considered to be
        /// equal to this object if it has the same type as this object and both objects have a non
        /// null primary key and their primary keys are equal.
        /// </summary>
        /// <param name="that">The object to compare with.</param>
        /// <returns>True if this object is equal to another object, false othewise.</returns>
        public override bool Equals(object that)
        {
            WELRANO_REPORT_CUSTOMER_RANKING_pull_pq other = that as WELRANO_REPORT_CUSTOMER_RANKING_pull_pq;
            if (other == null)
            {
                return false;
            }

            // Both sides get a key from _pk first, so two unsaved objects with zero ids receive
            // different generated ids and do not compare equal.
            long? pk = this._pk();
            long? opk = other._pk();
            if (!pk.HasValue || !opk.HasValue)
            {
                return false;
            }

            return pk.Equals(opk);
        }

        /// <summary>
        /// {@inheritDoc}
        /// </summary>
        public override int GetHashCode()
        {
            // The hash comes from the key that _pk may have just assigned. If id generation
            // throws, the raw id field is used, which may still be 0.
            try
            {
                long? pk = this._pk();
                return pk.GetHashCode();
            }
            catch (System.Exception)
            {
                return this.__id.GetHashCode();
            }
        }

        /// <summary>
        /// Copies all values from another object into this object.
        /// </summary>
        /// <param name="entity">The object to copy values from.</param>
        public void CopyAll(WELRANO_REPORT_CUSTOMER_RANKING_pull_pq entity)
        {
            // Only data fields are copied here. The id and the state flags are copied by
            // CopyFlags, so callers need both methods to get a full copy.
            this.__username = entity.__username;
            this.__remoteId = entity.__remoteId;
            this.__PARTNER_IDParam = entity.__PARTNER_IDParam;
        }

        /// <summary>
        /// Copies flag values from another object into this object.
        /// </summary>
        /// <param name="entity">The object to copy flag values from.</param>
        public void CopyFlags(WELRANO_REPORT_CUSTOMER_RANKING_pull_pq entity)
        {
            _isNew = entity._isNew;
            _isDirty = entity._isDirty;
            _isDeleted = entity._isDeleted;
            // The id is copied together with the flags, which gives the target the source's
            // identity.
            this.__id = entity.Id;
        }

        private static Sybase.Persistence.ICallbackHandler _callbackHandler;

        /// <summary>
        /// Register a default callback handler to use for loading BLOB fields on demand. If a custom
        /// handler was not registered then calling a getter for a field with a BLOB data type without
        /// calling the 'refresh' method first would result in a null return value. In order for BLOB
        /// data to be lazy loaded a handler must be registered and the 'refresh' method must be called
        /// first or the object must be loaded from the database by using the 'findByPrimaryKey' method.
        /// </summary>
        /// <param name="handler">
        /// An instance of a <see cref="Sybase.Persistence.ICallbackHandler"/> to be used as the
        /// default callback handler.
        /// </param>
        public static void RegisterCallbackHandler(Sybase.Persistence.ICallbackHandler handler)
        {
            _callbackHandler = handler;
        }

        /// <summary>
        /// Returns the registered callback handler.
        /// </summary>
        public static Sybase.Persistence.ICallbackHandler GetCallbackHandler()
        {
            // A default handler is created lazily on first use, so this method never returns null.
            if (_callbackHandler == null)
            {
                RegisterCallbackHandler(new DefaultCallbackHandler());
            }

            return _callbackHandler;
        }

        /// <summary>
        /// Finds this object instance in the database and reloads it.
        /// </summary>
        public void Refresh()
        {
            // A new object has no stored row, so refreshing it does nothing. Otherwise Load throws
            // ObjectNotFoundException if the row has since been deleted.
            if (!_isNew)
            {
                WELRANO_REPORT_CUSTOMER_RANKING_pull_pq tmp_ = Load(_pk());
                this.CopyAll(tmp_);
                this.CopyFlags(tmp_);
                // The flags are reset after CopyFlags, because the reloaded copy reflects the
                // stored row.
                this._isNew = false;
                this._isDirty = false;
            }
        }

        /// <summary>
        /// The findOs and findNonPending arguments are accepted but never read. The read connection
        /// is released in finally on every path.
        /// </summary>
        private static WELRANO_REPORT_CUSTOMER_RANKING_pull_pq _find(long id, string sql, bool findOs, bool findNonPending)
        {
            ConnectionWrapper conn = CYVANIXDB.AcquireDBReadConnection();
            IDataReader rs = null;
            int recordCount = 0;
            try
            {
                WELRANO_REPORT_CUSTOMER_RANKING_pull_pq object_ = null;
                using (IDbCommand ps = CommandUtil.CreateCommand(conn, sql))
                {
                    CommandUtil.SetLong(conn.GetConnectionProfile(), ps, "id", id);
                    using (rs = ps.ExecuteReader())
                    {
                        ConnectionProfile profile = conn.GetConnectionProfile();
                        // If several rows match, the last row read is the one returned. If none
                        // match, the result is null.
                        while (ReaderUtil.Read(profile, rs))
                        {
                            object_ = new WELRANO_REPORT_CUSTOMER_RANKING_pull_pq();
                            object_.Bind(profile, rs);
                            recordCount++;
                        }

                        if (rs != null)
                        {
                            ReaderUtil.Close(profile, rs, recordCount);
                        }

                        if (ps != null)
                        {
                            ps.Dispose();
                        }
                    }
                }

                return object_;
            }
            catch (DataException de1)
            {
                // Data-layer errors are wrapped in a PersistenceException with code 21012. The
                // same wrapping is used in every database method here.
                throw new PersistenceException(21012, de1.ToString(), de1);
            }
            finally
            {
                CYVANIXDB.ReleaseDBConnection();
            }
        }

        /// <summary>
        /// Finds an instance of this class in the database with the specified primary key.
        /// Returns null if the object was not found.
        /// </summary>
        /// <param name="id">The identifier for the primary key.</param>
        /// <returns>
        /// Returns either the found object of this type or null if the object was not found.
        /// </returns>
        public static WELRANO_REPORT_CUSTOMER_RANKING_pull_pq Find(long id)
        {
            return _find(id, "select \"username\",\"remoteId\",\"PARTNER_IDParam\",\"id\" from cyvanix_1_5_0_0_welrano_report_customer_ranking_pull_pq where \"id\"=?", false, false);
        }

        protected void Bind(ConnectionProfile profile, IDataReader rs)
        {
            // The ordinals 0 to 3 must match the column order in every select that calls Bind.
            __username = ReaderUtil.GetNullableStringUL(profile, rs, "username", 0);
            __remoteId = ReaderUtil.GetNullableStringUL(profile, rs, "remoteId", 1);
            __PARTNER_IDParam = ReaderUtil.GetNullableStringUL(profile, rs, "PARTNER_IDParam", 2);
            __id = ReaderUtil.GetLong(profile, rs, "id", 3);
            // A row that has just been read counts as stored and unchanged.
            _isNew = false;
            _isDirty = false;
        }

        /// <summary>
        /// Finds an instance of this class in the database with the specified primary key.
        /// If the object was not found an ObjectNotFoundException is thrown.
        /// </summary>
        /// <param name="id">The primary key.</param>
        /// <returns>The found object of this type.</returns>
        /// <exception cref="ObjectNotFoundException">
        /// This object was not found using the provided primary key.
        /// </exception>
        public static WELRANO_REPORT_CUSTOMER_RANKING_pull_pq Load(long id)
        {
            WELRANO_REPORT_CUSTOMER_RANKING_pull_pq object_ = Find(id);
            if (object_ == null)
            {
                throw new ObjectNotFoundException(22400);
            }

            return object_;
        }

        public static WELRANO_REPORT_CUSTOMER_RANKING_pull_pq Find(long? _id)
        {
            long? tmp_ = _id;
            // A null argument throws InvalidOperationException from .Value instead of returning
            // null.
            return Find(tmp_.Value);
        }

        public static WELRANO_REPORT_CUSTOMER_RANKING_pull_pq Load(long? _id)
        {
            long? tmp_ = _id;
            return Load(tmp_.Value);
        }

        /// <summary>
        /// Saves the object into the database. If the object wasn't previously saved then the create
        /// operation is called, otherwise the update operation is called.
        /// </summary>
        public void Save()
        {
            // A new object is always inserted, whatever IsDirty says. An existing object that is
            // not dirty causes no database write.
            if (_isNew)
            {
                Create();
            }
            else
            {
                if (_isDirty)
                {
                    Update();
                }
            }
        }

        public static WELRANO_REPORT_CUSTOMER_RANKING_pull_pq Merge(WELRANO_REPORT_CUSTOMER_RANKING_pull_pq entity)
        {
            // Calling _pk here gives the entity an id first if it had none, so Find looks up that
            // new id and falls back to a fresh instance.
            WELRANO_REPORT_CUSTOMER_RANKING_pull_pq toReturn = Find(entity._pk());
            bool found = toReturn != null;
            if (toReturn == null)
            {
                toReturn = new WELRANO_REPORT_CUSTOMER_RANKING_pull_pq();
            }

            toReturn.CopyAll(entity);
            // The entity's flags overwrite the ones from the stored row, but whether the row exists
            // decides whether Save inserts or updates; a deleted entity with no row is not recreated.
            toReturn.CopyFlags(entity);
            toReturn._isNew = !found && !entity._isDeleted;
            if (found) toReturn._isDirty = true;
            toReturn.Save();
            return toReturn;
        }

        private void CreateBySQL(ConnectionWrapper _conn, string sql, WELRANO_REPORT_CUSTOMER_RANKING_pull_pq __theObject)
        {
            using (IDbCommand ps = CommandUtil.CreateCommand(_conn, sql))
            {
                CommandUtil.SetNullableString(_conn.GetConnectionProfile(), ps, "username", __theObject.Username);
                CommandUtil.SetNullableString(_conn.GetConnectionProfile(), ps, "remoteId", __theObject.RemoteId);
                CommandUtil.SetNullableString(_conn.GetConnectionProfile(), ps, "PARTNER_IDParam", __theObject.PARTNER_IDParam);
                CommandUtil.SetLong(_conn.GetConnectionProfile(), ps, "id", __theObject.Id);
                ps.ExecuteNonQuery();
                ps.Dispose();
            }
        }

        /// <summary>
        /// Adds this object to the database.
        /// </summary>
        public void Create()
        {
            ConnectionWrapper conn = CYVANIXDB.AcquireDBWriteConnection();
            try
            {
                // An id is generated just before the insert, so a key set earlier by the caller
                // (nonzero) is kept.
                if (this.__id == 0)
                {
                    this.__id = LocalKeyGenerator.GenerateId();
                }

                CreateBySQL(conn, "insert cyvanix_1_5_0_0_welrano_report_customer_ranking_pull_pq (\"username\",\"remoteId\",\"PARTNER_IDParam\",\"id\") values (?,?,?,?)", this);
                // The flags change only after the insert succeeds. If the insert throws, the
                // object stays new and calling Save again retries the insert.
                this._isNew = false;
                this._isDeleted = false;
                this._isDirty = false;
            }
            catch (PersistenceException)
            {
                throw;
            }
            catch (DataException de1)
            {
                throw new PersistenceException(21012, de1.ToString(), de1);
            }
            finally
            {
                CYVANIXDB.ReleaseDBConnection();
            }
        }

        /// <summary>
        /// Deletes this object from the database.
        /// </summary>
        public void Delete()
        {
            ConnectionWrapper conn = CYVANIXDB.AcquireDBWriteConnection();
            try
            {
                // Deleting an id that has no row is not reported as an error.
                using (IDbCommand ps = CommandUtil.CreateCommand(conn, "delete cyvanix_1_5_0_0_welrano_report_customer_ranking_pull_pq where \"id\"=?"))
                {
                    CommandUtil.SetLong(conn.GetConnectionProfile(), ps, "id", Id);
                    ps.ExecuteNonQuery();
                    ps.Dispose();
                }

                // After Delete, IsNew is false, so a later Save on this object runs Update against
                // the removed row, if the object is dirty, instead of re-inserting it.
                this._isNew = false;
                this._isDeleted = true;
            }
            catch (DataException de1)
            {
                throw new PersistenceException(21012, de1.ToString(), de1);
            }
            finally
            {
                CYVANIXDB.ReleaseDBConnection();
            }
        }

        /// <summary>
        /// Updates this object in the database.
        /// </summary>
        public void Update()
        {
            ConnectionWrapper conn = CYVANIXDB.AcquireDBWriteConnection();
            try
            {
                using (IDbCommand ps = CommandUtil.CreateCommand(conn, "update cyvanix_1_5_0_0_welrano_report_customer_ranking_pull_pq set \"username\"=?,\"remoteId\"=?,\"PARTNER_IDParam\"=? where \"id\"=?"))
                {
                    CommandUtil.SetNullableString(conn.GetConnectionProfile(), ps, "username", Username);
                    CommandUtil.SetNullableString(conn.GetConnectionProfile(), ps, "remoteId", RemoteId);
                    CommandUtil.SetNullableString(conn.GetConnectionProfile(), ps, "PARTNER_IDParam", PARTNER_IDParam);
                    CommandUtil.SetLong(conn.GetConnectionProfile(), ps, "id", Id);
                    ps.ExecuteNonQuery();
                    ps.Dispose();
                }

                this._isNew = false;
                this._isDirty = false;
                this._isDeleted = false;
            }
            catch (DataException de1)
            {
                throw new PersistenceException(21012, de1.ToString(), de1);
            }
            finally
            {
                CYVANIXDB.ReleaseDBConnection();
            }
        }

        /// <summary>
        /// Returns the SynchronizationGroup with the given name in the CYVANIX database.
        /// </summary>
        /// <returns>The Synchronization Group.</returns>
        /// <exception cref="SynchronizationGroupNotFoundException">
        /// This object model does not have the synchronization group with the provided name.
        /// </exception>
        public static Sybase.Persistence.ISynchronizationGroup GetSynchronizationGroup()
        {
            // Every object of this type belongs to the "unsubscribe" synchronization group.
            return CYVANIXDB.GetSynchronizationGroup("unsubscribe");
        }

        /// <summary>
        /// Returns all objects of this type in the database.
        /// </summary>
        /// <param name="skip">The number of objects to skip.</param>
        /// <param name="take">The number of objects to return.</param>
        /// <returns>
        /// An array of all found objects in the database or an empty array if none were found.
        /// </returns>
        /// <requires>skip >= 0 && take >=1</requires>
        /// <ensures>Result != null</ensures>
        public static Sybase.Collections.GenericList<WELRANO_REPORT_CUSTOMER_RANKING_pull_pq> FindAll(int skip, int take)
        {
            // skip is zero-based for callers, but "start at" is one-based. For example, skip 0 and
            // take 10 produce "top 10 start at 1".
            skip++;
            Sybase.Collections.GenericList<WELRANO_REPORT_CUSTOMER_RANKING_pull_pq> result = new Sybase.Collections.GenericList<WELRANO_REPORT_CUSTOMER_RANKING_pull_pq>();
            IDataReader rs = null;
            int recordCount = 0;
            ConnectionWrapper conn = null;
            try
            {
                conn = CYVANIXDB.AcquireDBReadConnection();
                string sql = " s.\"username\",s.\"remoteId\",s.\"PARTNER_IDParam\",s.\"id\" from \"cyvanix_1_5_0_0_welrano_report_customer_ranking_pull_pq\" s";
                // Both values are ints, so concatenating them into the SQL text cannot inject
                // anything else. A take below 1 is outside the documented contract.
                sql = "select top " + take.ToString() + " start at " + skip.ToString() + " " + sql;
                using (IDbCommand ps =
                        CommandUtil.CreateCommand(conn, sql))
                {
                    using (rs = ps.ExecuteReader())
                    {
                        ConnectionProfile profile = conn.GetConnectionProfile();
                        while (ReaderUtil.Read(profile, rs))
                        {
                            WELRANO_REPORT_CUSTOMER_RANKING_pull_pq object_ = new WELRANO_REPORT_CUSTOMER_RANKING_pull_pq();
                            object_.Bind(profile, rs);
                            recordCount++;
                            result.Add(object_);
                        }

                        if (rs != null)
                        {
                            ReaderUtil.Close(profile, rs, recordCount);
                        }

                        if (ps != null)
                        {
                            ps.Dispose();
                        }
                    }
                }

                sql = null;
            }
            catch (DataException de1)
            {
                throw new PersistenceException(21012, de1.ToString(), de1);
            }
            finally
            {
                // conn stays null if acquiring it threw, and in that case there is nothing to
                // release.
                if (conn != null)
                {
                    CYVANIXDB.ReleaseDBConnection();
                }
            }

            return result;
        }

        /// <summary>
        /// Returns all objects of this type in the database.
        /// </summary>
        /// <returns>
        /// An array of all found objects in the database or an empty array if none were found.
        /// </returns>
        /// <see cref="FindAll(int, int)" />
        /// <ensures>Result != null</ensures>
        public static Sybase.Collections.GenericList<WELRANO_REPORT_CUSTOMER_RANKING_pull_pq> FindAll()
        {
            // One million rows acts as the "unbounded" upper limit for this listing.
            return FindAll(0, 1000000);
        }
        
        public static WELRANO_REPORT_CUSTOMER_RANKING_pull_pq FindSub(string _username, string PARTNER_ID)
        {
            WELRANO_REPORT_CUSTOMER_RANKING_pull_pq result = null;
            IDataReader rs = null;
            int recordCount = 0;
            ConnectionWrapper conn = null;
            try
            {
                conn = CYVANIXDB.AcquireDBReadConnection();
                // The extra clause lets a null PARTNER_ID match rows where PARTNER_IDParam is
                // null, since "= NULL" never matches in SQL. The same value therefore has to be
                // bound twice.
                string sql = "select s.\"username\",s.\"remoteId\",s.\"PARTNER_IDParam\",s.\"id\" from \"cyvanix_1_5_0_0_welrano_report_customer_ranking_pull_pq\" s where s.\"username\" =? and ( s.\"PARTNER_IDParam\"=? or (s.\"PARTNER_IDParam\" IS NULL AND CAST(? AS varchar(100)) IS NULL))";
                using (IDbCommand ps =
                        CommandUtil.CreateCommand(conn, sql))
                {
                    CommandUtil.SetNullableString(conn.GetConnectionProfile(), ps, "_username", _username);
                    CommandUtil.SetNullableString(conn.GetConnectionProfile(), ps, "PARTNER_ID", PARTNER_ID);
                    // This binds the third placeholder, which is the CAST null test. Parameters
                    // are positional, so the repeated name is intended.
                    CommandUtil.SetNullableString(conn.GetConnectionProfile(), ps, "PARTNER_ID", PARTNER_ID);
                    using (rs = ps.ExecuteReader())
                    {
                        ConnectionProfile profile = conn.GetConnectionProfile();
                        while (ReaderUtil.Read(profile, rs))
                        {
                            WELRANO_REPORT_CUSTOMER_RANKING_pull_pq object_ = new WELRANO_REPORT_CUSTOMER_RANKING_pull_pq();
                            object_.Bind(profile, rs);
                            recordCount++;
                            // If more than one row matches, the last one read is kept. If none
                            // match, the result is null.
                            result = object_;
                        }

                        if (rs != null)
                        {
                            ReaderUtil.Close(profile, rs, recordCount);
                        }

                        if (ps != null)
                        {
                            ps.Dispose();
                        }
                    }
                }

                sql = null;
            }
            catch (DataException de1)
            {
                throw new PersistenceException(21012, de1.ToString(), de1);
            }
            finally
            {
                if (conn != null)
                {
                    CYVANIXDB.ReleaseDBConnection();
                }
            }

            return result;
        }

        public Sybase.Collections.GenericList<Sybase.Persistence.ILogRecord> GetLogRecords()
        {
            // Log records are looked up by the entity name and the id as text, so both must match
            // what was written when the record was logged.
            return LogRecordImpl.FindByEntity("WELRANO_REPORT_CUSTOMER_RANKING_pull_pq", KeyToString());
        }

        public static WELRANO_REPORT_CUSTOMER_RANKING_pull_pq __fromJSON(object _json)
        {
            return FromJSON(_json);
        }

        internal static WELRANO_REPORT_CUSTOMER_RANKING_pull_pq FromJSON(object _json)
        {
            if (_json == null)
            {
                return null;
            }

            WELRANO_REPORT_CUSTOMER_RANKING_pull_pq object_ = new WELRANO_REPORT_CUSTOMER_RANKING_pull_pq();
            // The argument must be a JsonObject, or the cast throws InvalidCastException.
            object_._fromJSON((com.sybase.afx.json.JsonObject)_json);
            return object_;
        }

        internal void _fromJSON(com.sybase.afx.json.JsonObject _json)
        {
            this.__username = _json.GetNullableString("username");
            this.__remoteId = _json.GetNullableString("remoteId");
            this.__PARTNER_IDParam = _json.GetNullableString("PARTNER_IDParam");
            // The id is taken from JSON as given. An id of 0 is replaced on the next _pk or Create
            // call.
            this.__id = _json.GetLong("id");
            var _операция = _json.GetChar("_op");
            // The "_op" character sets at most one flag. Any other value, such as 'N', leaves the
            // object marked as not new, not dirty and not deleted.
            this._isNew = _операция == 'C';
            this._isDirty = _операция == 'U';
            this._isDeleted = _операция == 'D';
        }

        /// <summary>
        /// Converts a model object into a JSON model object.
        /// </summary>
        /// <param name="_object">The object to convert.</param>
        /// <returns>A JSON model object or null if the input was null.</returns>
        public static com.sybase.afx.json.JsonObject __toJSON(WELRANO_REPORT_CUSTOMER_RANKING_pull_pq _object)
        {
            return ToJSON(_object);
        }

        /// <summary>
        /// This type has no big attributes, so both branches end up writing the same fields.
        /// </summary>
        public static com.sybase.afx.json.JsonObject __toJSON(WELRANO_REPORT_CUSTOMER_RANKING_pull_pq _object, bool _includeBigAttribute)
        {
            if (_includeBigAttribute)
            {
                return ToJSON(_object);
            }

            return ToJSONWithoutBigAttribute(_object);
        }

        internal static com.sybase.afx.json.JsonObject ToJSONWithoutUserAttributes(WELRANO_REPORT_CUSTOMER_RANKING_pull_pq _object)
        {
            return ToJSON(_object, false, false, false);
        }

        internal static com.sybase.afx.json.JsonObject ToJSONWithoutBigAttribute(WELRANO_REPORT_CUSTOMER_RANKING_pull_pq _object)
        {
            return ToJSON(_object, false, false, true);
        }

        internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_REPORT_CUSTOMER_RANKING_pull_pq _object)
        {
            return ToJSON(_object, false, true, true);
        }

        internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_REPORT_CUSTOMER_RANKING_pull_pq _object, bool __buildGraph)
        {
            return ToJSON(_object, __buildGraph, true, true);
        }

        internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_REPORT_CUSTOMER_RANKING_pull_pq _object, bool __buildGraph, bool _includeBigAttribute)
        {
            return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
        }

        /// <summary>
        /// The graph, big-attribute and user-attribute switches are passed on, but the fields
        /// written in _toJSON do not depend on them.
        /// </summary>
        internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_REPORT_CUSTOMER_RANKING_pull_pq _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
        {
            if (_object == null)
            {
                return null;
            }

            return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
        }

        internal com.sybase.afx.json.JsonObject _toJSON()
        {
            return _toJSON(false, true, true);
        }

        internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph)
        {
            return _toJSON(__buildGraph, true, true);
        }

        internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
        {
            return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
        }

        internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson)
        {
            com.sybase.afx.json.JsonObject j1 = new com.sybase.afx.json.JsonObject();
            // The operation code follows a priority order: new, then deleted, then dirty, and 'N'
            // when none apply. So an object that is both new and dirty is sent as 'C'.
            char _операция = 'N';
            if (IsNew)
            {
                _операция = 'C';
            }
            else if (IsDeleted)
            {
                _операция = 'D';
            }
            else if (IsDirty)
            {
                _операция = 'U';
            }

            j1.Put("_op", _операция);
            j1.Put("username", Username);
            j1.Put("remoteId", RemoteId);
            j1.Put("PARTNER_IDParam", PARTNER_IDParam);
            j1.Put("id", Id);
            return j1;
        }

        public static Sybase.Collections.GenericList<WELRANO_REPORT_CUSTOMER_RANKING_pull_pq> __fromJSONList(object __array)
        {
            return FromJSONList(__array);
        }

        public static com.sybase.afx.json.JsonArray __toJSONList(Sybase.Collections.GenericList<WELRANO_REPORT_CUSTOMER_RANKING_pull_pq> __array)
        {
            return ToJSONList(__array);
        }

        internal static Sybase.Collections.GenericList<WELRANO_REPORT_CUSTOMER_RANKING_pull_pq> FromJSONList(object __array)
        {
            // A null input gives a null list rather than an empty one. Each element must be a
            // JsonObject, or the cast throws.
            com.sybase.afx.json.JsonArray __jsonArray = (com.sybase.afx.json.JsonArray)__array;
            Sybase.Collections.GenericList<WELRANO_REPORT_CUSTOMER_RANKING_pull_pq> __list;
            if (__jsonArray == null)
            {
                __list = null;
            }
            else
            {
                __list = new Sybase.Collections.GenericList<WELRANO_REPORT_CUSTOMER_RANKING_pull_pq>(__jsonArray.Count);
                foreach (object j1 in __jsonArray)
                {
                    __list.Add(FromJSON((com.sybase.afx.json.JsonObject)j1));
                }
            }

            return __list;
        }

        internal static com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<WELRANO_REPORT_CUSTOMER_RANKING_pull_pq> _list)
        {
            return ToJSONList(_list, false);
        }

        internal static com.sybase.afx.json.JsonArray ToJSONListWithoutBigAttribute(Sybase.Collections.GenericList<WELRANO_REPORT_CUSTOMER_RANKING_pull_pq> _list)
        {
            return ToJSONList(_list, false, false);
        }

        internal static com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<WELRANO_REPORT_CUSTOMER_RANKING_pull_pq> _list, bool __buildGraph)
        {
            return ToJSONList(_list, __buildGraph, true);
        }

        internal static com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<WELRANO_REPORT_CUSTOMER_RANKING_pull_pq> _list, bool __buildGraph, bool __includeBig)
        {
            com.sybase.afx.json.JsonArray __jsonArray;
            // A null list becomes a null array rather than an empty one.
            if (_list == null)
            {
                __jsonArray = null;
            }
            else
            {
                __jsonArray = new com.sybase.afx.json.JsonArray(_list.Count);
                foreach (WELRANO_REPORT_CUSTOMER_RANKING_pull_pq object_ in _list)
                {
                    __jsonArray.Add(ToJSON(object_, __buildGraph, __includeBig));
                }
            }

            return __jsonArray;
        }

        private static WELRANO_REPORT_CUSTOMER_RANKING_pull_pqMetaData META_DATA = new WELRANO_REPORT_CUSTOMER_RANKING_pull_pqMetaData();
    }
}
