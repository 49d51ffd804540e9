// Do not modify: This is a generated file. 
// Any changes will be replaced at next generation.

  

using System;
using Sybase.Reflection;
using Sybase.Persistence;
using Sybase.Collections;
using com.sybase.afx.json;
using com.sybase.afx.db;

namespace CYVANIX.intrnl
{
    /// <summary>
    /// Holds one row of a local table as an object with three nullable strings and a long id,
    /// tracking new, dirty and deleted flags that decide how it is written and serialised. Setters
    /// raise the dirty flag on change. Save then calls Create to insert a new object or Update for
    /// a dirty one, and Bind, Refresh and the write methods reset the flags. Each database method
    /// takes a connection from CYVANIXDB, releases the one it acquired in finally, and wraps
    /// DataException as PersistenceException 21012. The id is generated on first need by _pk or
    /// Create, and the flags travel through JSON as a one-character _op code.
    /// </summary>
    public class WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq : IClassWithMetaData
    {
        public ClassMetaData GetClassMetaData()
        {
            return META_DATA;
        }

        /// <summary>
        /// One static instance, created when the type initialises, is returned by both
        /// GetClassMetaData and GetMetaData.
        /// </summary>
        private static WELRANO_REPORT_ABC_CURVE_FILTER_pull_pqMetaData META_DATA
                   = new WELRANO_REPORT_ABC_CURVE_FILTER_pull_pqMetaData();

        public static EntityMetaData GetMetaData()
        {
            return META_DATA;
        }

        /**
          * @deprecated Use EntityClass.getInstance().
          */
        public static EntityClass GetMetaClass()
        {
            return EntityClass.GetInstance(META_DATA, CYVANIXDB_RM.Instance);
        }


        // ==== user attributes =======================================

        private string __username;

        private string __remoteId;

        /// <summary>
        /// Like every setter here, this marks the object dirty only when the new value differs;
        /// assigning an equal string leaves the flag as it was and never clears it.
        /// </summary>
        public string Username
        {
            get
            {

                return __username;
            }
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

        // param-only 'PARTNER_IDParam(string)'

        private string __PARTNER_IDParam = JsonValue.GetNullableString("");

        /// <summary>
        /// Stored in its own column like the user attributes, and matched by FindSub together with
        /// the username.
        /// </summary>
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


        /// <summary>
        /// Zero means no key has been assigned yet. _pk and Create replace it with a generated id,
        /// while Bind, CopyFlags and _fromJSON overwrite it directly.
        /// </summary>
        private long __id = 0;

        /// <summary>
        /// Client-side unique ID for WELRANO instance, after creation this should always be
        /// non-null.
        /// </summary>
        public long Id
        {
            get
            {

                return __id;
            }
            // Update and Delete use Id in their where clause, so changing it changes which row
            // they touch.
            set
            {
                if (__id != value)
                {
                    _isDirty = true;
                }
                __id = value;
            }
        }


        // ============================================================

        protected bool _isNew = true;

        /// <summary>
        /// These two flags and _isNew, which starts true, choose Save's branch and the _op code
        /// written by _toJSON.
        /// </summary>
        protected bool _isDirty;

        protected bool _isDeleted;

        public WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq()
        {
            _init();
        }

        protected void _init()
        {
        }

        public bool IsDirty
        {
            get
            {
                return _isDirty;
            }
            set
            {
                _isDirty = value;
            }
        }
        

        /// <summary>
        /// IsNew and IsDeleted have no setters. The flags change only in Bind, Refresh, CopyFlags,
        /// Merge, Create, Delete, Update and _fromJSON.
        /// </summary>
        public bool IsNew
        {
            get
            {
                return _isNew;
            }
        }

        public bool IsDeleted
        {
            get
            {
                return _isDeleted;
            }
        }

        /// <summary>
        /// Updates the in memory object with values from the database
        /// </summary>
        public void Refresh()
        {
            // A new object has no row, so nothing is reloaded. For a saved object, Load throws
            // ObjectNotFoundException if its row is gone. Otherwise the loaded copy supplies the
            // attributes, flags and id, and the object ends not new and not dirty.
            if (!_isNew)
            {
                WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq other = Load(_pk());
                CopyAll(other);
                CopyFlags(other);
                this._isNew = false;
                this._isDirty = false;
            }
        }

        /// <summary>
        /// Returns the key of this welrano as a long
        /// </summary>
        public Nullable<long> _pk()
        {
            // This has a side effect: an object whose id is still 0 gets a generated key here.
            // Equals, GetHashCode, Merge and Refresh all call it, so they can fix the key of an
            // unsaved object.
            if (__id == 0)
            {
                __id = LocalKeyGenerator.GenerateId();
            }
            return __id;
        }

        /// <summary>
        /// returns the key of this welrano as a string
        /// </summary>
        public string KeyToString()
        {
            return Convert.ToString(__id);
        }

        public override bool Equals(object that)
        {

            // Equality depends only on the key. Two objects with the same id are equal whatever
            // their attributes, and comparing two objects that both hold id 0 first gives each of
            // them a generated id.
            WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq thatWELRANO = that as WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq;

            if (thatWELRANO == null)
            {
                return false;
            }
            Nullable<long> a = this._pk();
            Nullable<long> b = thatWELRANO._pk();
            if (a == null || b == null)
            {
                return false;
            }
            return a.Equals(b);
        }

        public override int GetHashCode()
        {
            // The hash comes from the same key that Equals compares, so equal objects hash alike.
            // If _pk throws, the raw field is hashed instead.
            try
            {
                Nullable<long> key = this._pk();
                return key.GetHashCode();
            }
            catch (Exception )
            {
                return this.__id.GetHashCode();
            }
        }

        /// <summary>
        /// Copies all field values, including flags, from another WELRANO
        /// The primary key is not copied, and the children are not copied
        /// </summary>
        public void CopyAll(WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq entity)
        {
            // Only the three user attributes are copied here; the id and the flags come across
            // only through CopyFlags.
            __username = entity.__username;
            
            __remoteId = entity.__remoteId;
            
            __PARTNER_IDParam = entity.__PARTNER_IDParam;
        }
        
        /// <summary>
        /// Copies flags from another welrano, including _isNew, _isDeleted, and _isDirty
        /// This method also copies the welrano id
        /// </summary>
        public void CopyFlags(WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq entity)
        {
            _isNew = entity._isNew;
            _isDirty = entity._isDirty;
            _isDeleted = entity._isDeleted;
            __id = entity.Id;
        }

        /// <summary>
        /// Static, so one handler serves every instance, and each registration replaces the
        /// previous one.
        /// </summary>
        private static ICallbackHandler _callbackHandler;

        public static void RegisterCallbackHandler(ICallbackHandler handler)
        {
            WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq._callbackHandler = handler;
        }

        public static ICallbackHandler GetCallbackHandler()
        {
            // If nothing was registered, a DefaultCallbackHandler is created and registered on the
            // first call, and later calls return that same handler.
            if (WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq._callbackHandler == null)
            {
                RegisterCallbackHandler(new DefaultCallbackHandler());
            }
            return WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq._callbackHandler;
        }

        /// <summary>
        /// Runs the given select with one id parameter. Each row read is bound into a new object
        /// that replaces result, so the last row wins and no row leaves null. The read connection
        /// is released even when the query throws.
        /// </summary>
        private static WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq _find(long id, string sql, bool findOs, bool findNonPending)
        {
            ConnectionWrapper _conn = CYVANIXDB.AcquireDBReadConnection();
            System.Data.IDataReader rs = null;
            int proccessedRecords = 0;
            try
            {
                WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq result = null;
                using (System.Data.IDbCommand cmd = CommandUtil.CreateCommand(_conn, sql))
                {
                    CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd, "id", id);
                    using (rs = cmd.ExecuteReader())
                    {
                        ConnectionProfile __pro = _conn.GetConnectionProfile();
                        // The count of rows read is passed to ReaderUtil.Close along with the
                        // reader.
                        while (ReaderUtil.Read(__pro, rs))
                        {
                            result = new WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq();
                            result.Bind(__pro, rs);
                            proccessedRecords++;
                        }
                        if (rs != null)
                        {
                            ReaderUtil.Close(__pro, rs, proccessedRecords);
                        }
                    }
                }
                return result;
            }
            catch (System.Data.DataException e)
            {
                throw new PersistenceException(21012, e.ToString(), e);
            }
            finally
            {
                CYVANIXDB.ReleaseDBConnection();
            }
        }

        // for internal use only! don't tell anyone!
        public static WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq Find(long id)
        {
            // Returns null when no row has this id; Load is the variant that throws instead.
            return _find(id,
                         "select \"username\",\"remoteId\",\"PARTNER_IDParam\",\"id\" from cyvanix_1_5_0_0_welrano_report_abc_curve_filter_pull_pq where \"id\"=?",
                         false,
                         false);
        }
        // for internal use only! don't tell anyone!
        protected void Bind(ConnectionProfile profile, System.Data.IDataReader rs)
        {
            __username = ReaderUtil.GetNullableStringUL(profile, rs, "username", 0);
            __remoteId = ReaderUtil.GetNullableStringUL(profile, rs, "remoteId", 1);
            __PARTNER_IDParam = ReaderUtil.GetNullableStringUL(profile, rs, "PARTNER_IDParam", 2);
            __id = ReaderUtil.GetLong(profile, rs, "id", 3);
            _isNew = false;
            _isDirty = false;
        }

        /// <summary>
        /// Retrieves an instance of WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq from the underlying database
        /// using Id.
        /// </summary>
        /// <param name="id">Id of the object to be retrieved.</param>
        /// <returns>Retrieved WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq instance, or null if the instance is not found in the
        /// database.</returns>
        public static WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq Load(long id)
        {
            // Unlike Find, a missing row becomes ObjectNotFoundException 22400 rather than a null
            // result.
            WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq result = Find(id);
            if (result == null)
            {
                throw new ObjectNotFoundException(22400);
            }
            return result;
        }

        /// <summary>
        /// Retrieves an instance of WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq from the underlying database
        /// </summary>
        public static WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq Find(Nullable<long> _id)
        {
            // Casting a null Nullable<long> throws InvalidOperationException before any query
            // runs; the same holds for the Load overload below.
            return Find((long) _id);
        }

        /// <summary>
        /// Retrieves an instance of WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq from the underlying database
        /// </summary>
        public static WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq Load(Nullable<long> _id)
        {
            return Load((long)_id);
        }
        /// <summary>
        /// Saves the WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq instance to the database
        /// </summary>
        public void Save()
        {
            // When the object is neither new nor dirty, nothing is written. _isDeleted is not
            // consulted here.
            if (_isNew)
            {
                Create();
            }
            else if (_isDirty)
            {
                Update();
            }
        }

        /**
        * Saves the WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq to the database.
        * return the merged WELRANO (the new one after the OP is applied).
        */
        public static WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq Merge(WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq entity)
        {
            // Find goes through entity._pk(), so an entity with id 0 gets a generated key before
            // the lookup. For example, if a row with id 42 exists, that row's object takes the
            // entity's attributes and flags, is forced dirty and not new, and Save runs Update.
            // The returned object is the stored one, not the argument.
            WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq theObject = Find(entity._pk());
            bool found = theObject != null;

            if (theObject == null)
            {
                theObject = new WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq();
            }
            theObject.CopyAll(entity);
            // Flags come from the incoming entity, but Save inserts or updates according to whether
            // a row was found, not the entity's own state. A deleted entity with no row is not
            // recreated.
            theObject.CopyFlags(entity);
            theObject._isNew = !found && !entity._isDeleted;
            if (found) theObject._isDirty = true;
            theObject.Save();
            return theObject;
        }

        /// <summary>
        /// Each Set call binds one ? placeholder, in the order the insert lists its columns:
        /// username, remoteId, PARTNER_IDParam, id.
        /// </summary>
        private void CreateBySQL(ConnectionWrapper _conn, string sql, WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq __theObject)
        {
            using (System.Data.IDbCommand cmd = CommandUtil.CreateCommand(_conn, sql))
            {

                CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "username", __theObject.Username);
                CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "remoteId", __theObject.RemoteId);
                CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "PARTNER_IDParam", __theObject.PARTNER_IDParam);
                CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd, "id", __theObject.Id);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Creates a new record for the WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq instance in the database
        /// </summary>
        public void Create()
        {
            ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
            try
            {
                // An object that never went through _pk gets its key here, so the inserted row
                // always has a non-zero generated id when none was set. The flags are reset only
                // after the insert succeeds; if it throws, they stay as they were.
                if (__id == 0)
                {
                    __id = LocalKeyGenerator.GenerateId();
                }
                CreateBySQL(_conn,
                            "insert cyvanix_1_5_0_0_welrano_report_abc_curve_filter_pull_pq (\"username\",\"remoteId\",\"PARTNER_IDParam\",\"id\") values (?,?,?,?)",
                            this);
                this._isNew = false;
                this._isDeleted = false;
                this._isDirty = false;
            }
            catch (PersistenceException)
            {
                // rethrow
                throw;
            }
            catch (System.Data.DataException e)
            {
                throw new PersistenceException(21012, e.ToString(), e);
            }
            finally
            {
                CYVANIXDB.ReleaseDBConnection();
            }
        }

        /// <summary>
        /// Delete the specific WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq instance from the database
        /// </summary>
        public void Delete()
        {
            ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
            try
            {
                // Only the row is removed; the object stays in memory with _isDeleted true and
                // _isNew false, and _isDirty is left as it was. Because of the precedence in
                // _toJSON, the object is then sent with _op 'D'.
                using (System.Data.IDbCommand cmd = CommandUtil.CreateCommand(_conn, "delete cyvanix_1_5_0_0_welrano_report_abc_curve_filter_pull_pq where \"id\"=?"))
                {
                    CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd, "id", Id);
                    cmd.ExecuteNonQuery();
                }
                this._isNew = false;
                this._isDeleted = true;
            }
            catch (System.Data.DataException e)
            {
                throw new PersistenceException(21012, e.ToString(), e);
            }
            finally
            {
                CYVANIXDB.ReleaseDBConnection();
            }
        }

        /// <summary>
        /// Updates the database with the in-memory copy
        /// </summary>
        public void Update()
        {

            ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
            try
            {
                // The id is used only in the where clause, so the three attribute columns are the
                // only values written. Afterwards the flags mark the object as saved and not
                // deleted.
                using (System.Data.IDbCommand cmd = CommandUtil.CreateCommand(_conn, "update cyvanix_1_5_0_0_welrano_report_abc_curve_filter_pull_pq set \"username\"=?,\"remoteId\"=?,\"PARTNER_IDParam\"=? where \"id\"=?"))
                {

                    CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "username", Username);
                    CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "remoteId", RemoteId);
                    CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "PARTNER_IDParam", PARTNER_IDParam);
                    CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd, "id", Id);
                    cmd.ExecuteNonQuery();
                }
                this._isNew = false;
                this._isDirty = false;
                _isDeleted = false;
            }
            catch (System.Data.DataException e)
            {
                throw new PersistenceException(21012, e.ToString(), e);
            }
            finally
            {
                CYVANIXDB.ReleaseDBConnection();
            }
        }

        // This method is for internal use only. Used by SUP to figure out the synchronization group
        public static ISynchronizationGroup GetSynchronizationGroup()
        {
            // The group is looked up by a fixed name from CYVANIXDB.
            return CYVANIXDB.GetSynchronizationGroup("unsubscribe");
        }

        public static GenericList<WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq> FindAll(int skip, int take)
        {
            // The database's start at is 1-based, so the 0-based skip is raised by one. For
            // example, FindAll(10, 5) builds "select top 5 start at 11 ..." and returns at most
            // rows 11 to 15. There is no order by, so which rows make up a page follows the
            // database's row order.
            skip++;

            GenericList<WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq> result = new GenericList<WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq>();
            System.Data.IDataReader rs = null;
            int proccessedRecords = 0;
            ConnectionWrapper _conn = null;
            try
            {
                _conn = CYVANIXDB.AcquireDBReadConnection();

                string sql = " s.\"username\",s.\"remoteId\",s.\"PARTNER_IDParam\",s.\"id\" from \"cyvanix_1_5_0_0_welrano_report_abc_curve_filter_pull_pq\" s";
                // take and skip are ints, so concatenating them puts only digits into the SQL
                // text.
                sql = "select top " + take + " start at " + skip + " " + sql;
                using (System.Data.IDbCommand cmd = CommandUtil.CreateCommand(_conn, sql))
                {
                    using (rs = cmd.ExecuteReader())
                    {
                        ConnectionProfile __pro = _conn.GetConnectionProfile();
                        while (ReaderUtil.Read(__pro, rs))
                        {
                            WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq welrano = new WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq();
                            welrano.Bind(__pro, rs);
                            proccessedRecords++;
                            result.Add(welrano);
                        }
                        if (rs != null)
                        {
                            ReaderUtil.Close(__pro, rs, proccessedRecords);
                        }
                    }
                }

                sql = null; // for GC

                return result;
            }
            catch (System.Data.DataException e)
            {
                throw new PersistenceException(21012, e.ToString(), e);
            }
            finally
            {
                // _conn is still null if acquiring the connection threw, and then there is nothing
                // to release.
                if (_conn != null)
                {
                    CYVANIXDB.ReleaseDBConnection();
                }
            }
        }


        public static GenericList<WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq> FindAll()
        {
            // Starts at the first row and caps the result at 1,000,000 rows.
            return WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq.FindAll(0, 1000000);
        }

        public static WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq FindSub(string _username, string PARTNER_ID)
        {
            WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq result = null;
            System.Data.IDataReader rs = null;
            int proccessedRecords = 0;
            ConnectionWrapper _conn = null;
            try
            {
                _conn = CYVANIXDB.AcquireDBReadConnection();

                // The row must match the username. PARTNER_IDParam matches either by equality or,
                // when the argument is null, by both sides being NULL, since = with NULL is never
                // true in SQL. The value appears in two placeholders, so it is bound twice, the
                // second time cast to varchar(100) for the IS NULL test. For example,
                // FindSub("u1", null) finds u1's row with a NULL PARTNER_IDParam. If several rows
                // match, the last one read is returned; with none, the result is null.
                string sql = "select s.\"username\",s.\"remoteId\",s.\"PARTNER_IDParam\",s.\"id\" from \"cyvanix_1_5_0_0_welrano_report_abc_curve_filter_pull_pq\" s where s.\"username\" =? and ( s.\"PARTNER_IDParam\"=? or (s.\"PARTNER_IDParam\" IS NULL AND CAST(? AS varchar(100)) IS NULL))";
                using (System.Data.IDbCommand cmd = CommandUtil.CreateCommand(_conn, sql))
                {
                    CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "_username", _username);
                    CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "PARTNER_ID", PARTNER_ID);
                    CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "PARTNER_ID", PARTNER_ID);
                    using (rs = cmd.ExecuteReader())
                    {
                        ConnectionProfile __pro = _conn.GetConnectionProfile();
                        while (ReaderUtil.Read(__pro, rs))
                        {
                            WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq welrano = new WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq();
                            welrano.Bind(__pro, rs);
                            proccessedRecords++;
                            result =  welrano;
                        }
                        if (rs != null)
                        {
                            ReaderUtil.Close(__pro, rs, proccessedRecords);
                        }
                    }
                }
                sql = null; // for GC

                return result;
            }
            catch (System.Data.DataException e)
            {
                throw new PersistenceException(21012, e.ToString(), e);
            }
            finally
            {
                if (_conn != null)
                {
                    CYVANIXDB.ReleaseDBConnection();
                }
            }
        }



        public GenericList<ILogRecord> GetLogRecords()
        {
            // Log records are looked up by this entity's name and the string form of its current
            // id; the id is not generated here, so an unkeyed object uses "0".
            return LogRecordImpl.FindByEntity("WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq", KeyToString());
        }


        public static WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq __fromJSON(object _json)
        {
            return FromJSON(_json);
        }

        internal static WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq FromJSON(object _json)
        {
            // A null input gives null. Any other value must be a JsonObject, or the cast throws
            // InvalidCastException.
            if (_json == null)
            {
                return null;
            }
            WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq welrano = new WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq();

            welrano._fromJSON((JsonObject)_json);
            return welrano;
        }

        internal void _fromJSON(JsonObject _json)
        {

            __username = _json.GetNullableString("username");

            __remoteId = _json.GetNullableString("remoteId");

            __PARTNER_IDParam = _json.GetNullableString("PARTNER_IDParam");

            // The id is taken as sent and not regenerated.
            this.__id = _json.GetLong("id");


            // Exactly one flag is set for 'C', 'U' or 'D'. For example, 'U' gives dirty only, so
            // Save would run Update. 'N' or any other code leaves all three false, and Save then
            // does nothing.
            char op = _json.GetChar("_op");
            this._isNew = (op == 'C');
            this._isDirty = (op == 'U');
            this._isDeleted = (op == 'D');
        }

        public static JsonObject __toJSON(WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq _object)
        {
            return WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq.ToJSON(_object);
        }

        public static JsonObject __toJSON(WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq _object, bool _includeBigAttribute)
        {
           // Every overload ends in the four-flag ToJSON, which returns null for a null object and
           // otherwise calls the instance _toJSON with the flags it was given.
           if (_includeBigAttribute)
           {
              return WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq.ToJSON(_object);
           }
           return WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq.ToJSONWithoutBigAttribute(_object);
        }

        internal static JsonObject ToJSONWithoutUserAttributes(WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq _object)
        {
            return WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq.ToJSON(_object, false, false, false);
        }

        internal static JsonObject ToJSONWithoutBigAttribute(WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq _object)
        {
            return WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq.ToJSON(_object, false, false, true);
        }

        internal static JsonObject ToJSON(WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq _object)
        {
           return WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq.ToJSON(_object, false, true, true);
        }

        internal static JsonObject ToJSON(WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq _object, bool __buildGraph)
        {
            return WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq.ToJSON(_object, __buildGraph, true, true);
        }

        internal static JsonObject ToJSON(WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq _object, bool __buildGraph, bool _includeBigAttribute)
        {
            return WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq.ToJSON(_object, __buildGraph, _includeBigAttribute, true);
        }

        internal static JsonObject ToJSON(WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
        {
            if (_object == null)
            {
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

        internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
        {
            return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
        }

        internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson)
        {
            JsonObject result = new JsonObject();
            // Precedence is new, then deleted, then dirty, so a new object that is also dirty is
            // sent as 'C'; 'N' means none apply.
            char op = 'N';
            if (IsNew)
            {
                op = 'C';
            }
            else if (IsDeleted)
            {
                op = 'D';
            }
            else if (IsDirty)
            {
                op = 'U';
            }
            // _op is written first and then read back by _fromJSON to restore exactly one flag, or
            // none for 'N'.
            result.Put("_op", op);

            result.Put("username", Username);

            result.Put("remoteId", RemoteId);

            result.Put("PARTNER_IDParam", PARTNER_IDParam);

            // Id is read without calling _pk, so an object that has no key yet is sent with id 0.
            result.Put("id", Id);
            return result;
        }

        public static GenericList<WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq> __fromJSONList(object __array)
        {
            return FromJSONList(__array);
        }
        
        public static JsonArray __toJSONList(GenericList<WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq> __array)
        {
            return ToJSONList(__array);
        }
        
        internal static GenericList<WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq> FromJSONList(object __array)
        {
            // A null array gives a null list, not an empty one. Each element is cast to
            // JsonObject, so a null element becomes a null entry, and any other type throws
            // InvalidCastException.
            JsonArray _array = (JsonArray)__array;
            GenericList<WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq> _list = null;

            if (_array != null)
            {
                _list = new GenericList<WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq>(_array.Count);

                foreach (Object _elem in _array)
                {
                    _list.Add(FromJSON((JsonObject)_elem));
                }
            }
            return _list;
        }

        internal static JsonArray ToJSONList(GenericList<WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq> _list)
        {
            return ToJSONList(_list, false);
        }
        
        internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq> _list)
        {
           return ToJSONList(_list, false, false);
        }
        
        internal static JsonArray ToJSONList(GenericList<WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq> _list, bool __buildGraph)
        {
           return ToJSONList(_list, __buildGraph, true);
        }
        
        internal static JsonArray ToJSONList(GenericList<WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq> _list, bool __buildGraph, bool __includeBig)
        {
            JsonArray _array = null;
            // A null list gives a null array. Each element is converted through ToJSON, which
            // turns a null entry into a null element.
            if (_list != null)
            {
                _array = new JsonArray(_list.Count);

                foreach (WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq _elem in _list)
                {
                    _array.Add(ToJSON(_elem, __buildGraph, __includeBig));
                }
            }
            return _array;
        }
    }
}
