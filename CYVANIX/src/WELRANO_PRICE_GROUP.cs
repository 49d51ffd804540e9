/*
 * Maps rows of a price group table to WELRANO_PRICE_GROUP objects keyed by a long surrogate key,
 * and converts those objects to and from JSON. Each finder takes a CYVANIXDB read connection, runs
 * SQL, fills one object per row through Bind, and releases the connection in a finally block. The
 * _isNew, _isDirty and _isDeleted flags travel with each object: setters raise _isDirty, Bind
 * clears the flags after loading, and JSON conversion encodes them as a one-letter _op code.
 * Create, Update and Delete each throw NoSuchOperationException.
 */
namespace CYVANIX
{
    using System;
    using System.Data;
    using com.sybase.afx.db;
    using com.sybase.afx.json;
    using CYVANIX.intrnl;
    using Sybase.Collections;
    using Sybase.Mobile.Util.APITrace;
    using Sybase.Persistence;
    using Sybase.Reflection;
    using NoSuchOperationException = Sybase.Persistence.NoSuchOperationException;

    /// <summary>
    /// Equality and hashing go through the surrogate key, not PRICE_GROUP_ID or NAME.
    /// </summary>
    public class WELRANO_PRICE_GROUP : IBusinessObject, IClassWithMetaData
    {
        /// <summary>
        /// One metadata instance is shared by every object, and every query method sets this same
        /// reference on the queries it runs.
        /// </summary>
        private static WELRANO_PRICE_GROUPMetaData META_DATA = new WELRANO_PRICE_GROUPMetaData();

        public ClassMetaData GetClassMetaData()
        {
            return META_DATA;
        }

        public static EntityMetaData GetMetaData()
        {
            return META_DATA;
        }

        public static EntityClass GetMetaClass()
        {
            // Pairs the shared metadata with CYVANIXDB_RM.Instance to get the EntityClass.
            return EntityClass.GetInstance(META_DATA, CYVANIXDB_RM.Instance);
        }

        private string __PRICE_GROUP_ID;

        public string PRICE_GROUP_ID
        {
            get
            {
                return __PRICE_GROUP_ID;
            }
            set
            {
                // Assigning an equal value leaves _isDirty alone, and any change marks the object
                // dirty. This includes changes made while Bind or _fromJSON fill the object, which
                // then overwrite the flags.
                if (__PRICE_GROUP_ID != value)
                {
                    _isDirty = true;
                }
                __PRICE_GROUP_ID = value;
            }
        }

        private string __NAME;

        public string NAME
        {
            get
            {
                return __NAME;
            }
            set
            {
                if (__NAME != value)
                {
                    _isDirty = true;
                }
                __NAME = value;
            }
        }

        /// <summary>
        /// Zero means no key has been assigned yet, and _pk assigns one on first use.
        /// </summary>
        private long __surrogateKey;

        public long SurrogateKey
        {
            get
            {
                return __surrogateKey;
            }
            set
            {
                if (__surrogateKey != value)
                {
                    _isDirty = true;
                }
                __surrogateKey = value;
            }
        }

        /// <summary>
        /// New objects start as new, clean and not deleted, and Bind, Refresh and _fromJSON
        /// overwrite these flags.
        /// </summary>
        protected bool _isNew = true;
        protected bool _isDirty = false;
        protected bool _isDeleted = false;

        public WELRANO_PRICE_GROUP()
        {
            _init();
        }

        protected void _init()
        {
        }

        /// <summary>
        /// Unlike IsNew and IsDeleted, this flag can also be changed from outside.
        /// </summary>
        public bool IsDirty
        {
            get
            {
                return _isDirty;
            }
            set
            {
                this._isDirty = value;
            }
        }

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
        /// The first call on an object whose key is 0 stores KeyGenerator.GenerateId() in the field
        /// without touching _isDirty, and later calls return that same value. As written the result
        /// is never null.
        /// </summary>
        public long? _pk()
        {
            if (__surrogateKey == 0)
            {
                __surrogateKey = KeyGenerator.GenerateId();
            }
            return __surrogateKey ;
        }        

        /// <summary>
        /// Reads the field directly without calling _pk, so an object with no key yet yields "0".
        /// </summary>
        public String KeyToString()
        {
            return System.Convert.ToString(__surrogateKey);
        }

        public override bool Equals(object that)
        {
            WELRANO_PRICE_GROUP anotherObj = that as WELRANO_PRICE_GROUP;
            if (anotherObj == null)
            {
                return false;
            }
            // Both sides go through _pk, so comparing objects that still have key 0 first assigns
            // each of them a generated key.
            return (_pk() != null && anotherObj._pk() != null && _pk().Equals(anotherObj._pk()));
        }

        /// <summary>
        /// Uses the same key as Equals, so this can also assign a key. If _pk throws, the raw
        /// field's hash is used instead.
        /// </summary>
        public override int GetHashCode()
        {
            try
            {
                return _pk().GetHashCode();
            }
            catch (Exception)
            {
                return __surrogateKey.GetHashCode();
            }
        }

        /// <summary>
        /// Copies only the two data fields. The surrogate key and state flags move through
        /// CopyFlags, which is why Refresh and Merge call both.
        /// </summary>
        public void CopyAll(WELRANO_PRICE_GROUP entity)
        {

            this.__PRICE_GROUP_ID = entity.__PRICE_GROUP_ID;

            this.__NAME = entity.__NAME;

        }

        /// <summary>
        /// Also takes the other object's surrogate key, so after CopyAll and CopyFlags the object
        /// has the same identity as entity.
        /// </summary>
        public void CopyFlags(WELRANO_PRICE_GROUP entity)
        {
            _isNew = entity._isNew;
            _isDirty = entity._isDirty;
            _isDeleted = entity._isDeleted;
            __surrogateKey = entity.SurrogateKey;
        }

        /// <summary>
        /// Static, so one handler serves every WELRANO_PRICE_GROUP. GetCallbackHandler installs a
        /// DefaultCallbackHandler the first time none is registered.
        /// </summary>
        private static ICallbackHandler _callbackHandler = null;

        public static void RegisterCallbackHandler(ICallbackHandler handler)
        {
            WELRANO_PRICE_GROUP._callbackHandler = handler;
        }

        public static ICallbackHandler GetCallbackHandler()
        {
            if (WELRANO_PRICE_GROUP._callbackHandler == null)
            {
                WELRANO_PRICE_GROUP.RegisterCallbackHandler(new DefaultCallbackHandler());
            }
            return WELRANO_PRICE_GROUP._callbackHandler;
        }

        /// <summary>
        /// New objects are left as they are. Otherwise Load re-reads the row by key and throws
        /// ObjectNotFoundException if it is gone, and after copying, the object is marked as loaded
        /// and clean.
        /// </summary>
        public void Refresh()
        {
            if (!this._isNew)
            {
                WELRANO_PRICE_GROUP entity = WELRANO_PRICE_GROUP.Load(this._pk());
                this.CopyAll(entity);
                this.CopyFlags(entity);
                this._isNew = false;
                this._isDirty = false;
            }
        }

        /// <summary>
        /// Binds id to the surrogateKey parameter of sql. If several rows match, the last one bound
        /// is returned, and if none match the result is null. DataException is wrapped as
        /// PersistenceException 21012, and the read connection is released in every case.
        /// </summary>
        private static WELRANO_PRICE_GROUP _find(Int64 id, string sql, bool findOs, bool findNonPending)
        {
            ConnectionWrapper conn = CYVANIXDB.AcquireDBReadConnection();
            IDataReader rs = null;
            int count = 0;
            try
            {
                WELRANO_PRICE_GROUP entity = null;
                using (IDbCommand pstmt = CommandUtil.CreateCommand(conn, sql))
                {
                    CommandUtil.SetLong(conn.GetConnectionProfile(), pstmt, "surrogateKey", id);
                    using (rs = pstmt.ExecuteReader())
                    {
                        ConnectionProfile profile = conn.GetConnectionProfile();
                        // Rows are counted so that the total can be passed to ReaderUtil.Close.
                        while (ReaderUtil.Read(profile, rs))
                        {
                            entity = new WELRANO_PRICE_GROUP();
                            entity.Bind(profile, rs);
                            count++;
                        }
                        if (rs != null)
                        {
                            ReaderUtil.Close(profile, rs, count);
                        }
                        if (pstmt != null)
                        {
                            pstmt.Dispose();
                        }
                    }
                }
                return entity;
            }
            catch (DataException ex)
            {
                throw new PersistenceException(21012, ex.ToString(), ex);
            }
            finally
            {
                CYVANIXDB.ReleaseDBConnection();
            }
        }

        /// <summary>
        /// Looks up by surrogate key, logging the call and its result through APITrace when tracing
        /// is on. Returns null rather than throwing when nothing matches.
        /// </summary>
        public static WELRANO_PRICE_GROUP Find(Int64 id)
        {
            if (APITrace.IsEnabled)
            {
                APITrace.Log("Begin WELRANO_PRICE_GROUP CYVANIX.WELRANO_PRICE_GROUP -- find(long id) with parameters [" + id + "]");
            }
            WELRANO_PRICE_GROUP returnValue = _find(id, "select \"a\",\"b\",\"c\" from cyvanix_1_5_0_0_welrano_price_group where \"c\"=?", false, false);
            if (APITrace.IsEnabled)
            {
                APITrace.Log("End WELRANO_PRICE_GROUP CYVANIX.WELRANO_PRICE_GROUP -- find(long id) with parameters [" + id + "] with result [" + returnValue + "]");
            }
            return returnValue;
        }

        /// <summary>
        /// Reads the three fields from the current row at indexes 0, 1 and 2, and each query in
        /// this class selects three columns for them. The setters mark the object dirty, so the
        /// flags are then reset to say loaded and unchanged.
        /// </summary>
        protected void Bind(ConnectionProfile profile, IDataReader rs)
        {
            this.PRICE_GROUP_ID = ReaderUtil.GetString(profile, rs, "PRICE_GROUP_ID", 0);
            this.NAME = ReaderUtil.GetString(profile, rs, "NAME", 1);
            this.SurrogateKey = ReaderUtil.GetLong(profile, rs, "surrogateKey", 2);
            this._isNew = false;
            this._isDirty = false;
        }

        /// <summary>
        /// Same as Find, but throws ObjectNotFoundException 22400 instead of returning null.
        /// </summary>
        public static WELRANO_PRICE_GROUP Load(Int64 id)
        {
            WELRANO_PRICE_GROUP returnValue = WELRANO_PRICE_GROUP.Find(id);
            if (returnValue == null)
            {
                throw new ObjectNotFoundException(22400);
            }
            return returnValue;
        }

        /// <summary>
        /// A null argument makes .Value throw InvalidOperationException before any query runs.
        /// </summary>
        public static WELRANO_PRICE_GROUP Find(Int64? _id)
        {
            Int64 id = _id.Value;
            return Find(id);        
        }

        public static WELRANO_PRICE_GROUP Load(Int64? _id)
        {
            Int64 id = _id.Value;
            return Load(id);        
        }

        public void Save()
        {
            if (!this._isNew)
            {
                if (this._isDirty)
                {
                }
            }
        }

        /// <summary>
        /// Looks up the stored object by the incoming object's key, which _pk assigns first if it
        /// is 0, and starts from a new object when none is found. Data, flags and key are copied
        /// from entity, Save is called, and the copy is returned rather than entity.
        /// </summary>
        public static WELRANO_PRICE_GROUP Merge(WELRANO_PRICE_GROUP entity)
        {
            WELRANO_PRICE_GROUP savedEntity = WELRANO_PRICE_GROUP.Find(entity._pk());
            if (savedEntity == null)
            {
                savedEntity = new WELRANO_PRICE_GROUP();
            }
            savedEntity.CopyAll(entity);
            savedEntity.CopyFlags(entity);
            savedEntity.Save();
            return savedEntity;
        }

        /// <summary>
        /// Every price group belongs to the SyncOrganizationData synchronization group.
        /// </summary>
        public static ISynchronizationGroup GetSynchronizationGroup()
        {
            return CYVANIXDB.GetSynchronizationGroup("SyncOrganizationData");
        }

        /// <summary>
        /// Sets entity and database metadata on the caller's query, which changes that query, then
        /// builds a count command and reads the count column from the first row.
        /// PersistenceException passes through unchanged, and the connection is always released.
        /// </summary>
        public static int GetSize(Query query)
        {
            ConnectionWrapper conn = CYVANIXDB.AcquireDBReadConnection();
            try
            {
                query.SetEntity(WELRANO_PRICE_GROUP.META_DATA);
                query.SetDatabaseMetaData(CYVANIXDB.Metadata);
                int returnValue = 0;
                using (IDbCommand pstmt = new com.sybase.afx.db.DynamicQuery().CreateCommand(conn, query, true))
                {
                    using (IDataReader rs = pstmt.ExecuteReader())
                    {
                        ConnectionProfile profile = conn.GetConnectionProfile();
                        ReaderUtil.Read(profile, rs);
                        returnValue = ReaderUtil.GetInt(profile, rs, "count", 0);
                        if (rs != null)
                        {
                            ReaderUtil.Close(profile, rs, returnValue);
                        }
                        if (pstmt != null)
                        {
                            pstmt.Dispose();
                        }
                    }
                }
                return returnValue;
            }
            catch (PersistenceException)
            {
                throw;
            }
            finally
            {
                CYVANIXDB.ReleaseDBConnection();
            }
        }

        /// <summary>
        /// Returns every matching row as a new object, in reader order. A Take of 0 returns an
        /// empty list without running SQL, though a connection is still acquired and released.
        /// </summary>
        public static GenericList<WELRANO_PRICE_GROUP> FindWithQuery(Query query)
        {
            ConnectionWrapper conn = CYVANIXDB.AcquireDBReadConnection();
            try
            {
                query.SetEntity(WELRANO_PRICE_GROUP.META_DATA);
                query.SetDatabaseMetaData(CYVANIXDB.Metadata);
                int count = 0;
                GenericList<WELRANO_PRICE_GROUP> returnValue = new GenericList<WELRANO_PRICE_GROUP>();
                if (query.Take == 0)
                {
                    return returnValue;
                }
                using (IDbCommand pstmt = new com.sybase.afx.db.DynamicQuery().CreateCommand(conn, query))
                {
                    using (IDataReader rs = pstmt.ExecuteReader())
                    {
                        ConnectionProfile profile = conn.GetConnectionProfile();
                        while (ReaderUtil.Read(profile, rs))
                        {
                            WELRANO_PRICE_GROUP entity = new WELRANO_PRICE_GROUP();
                            entity.Bind(profile, rs);
                            returnValue.Add(entity);
                            count++;
                        }
                        if (rs != null)
                        {
                            ReaderUtil.Close(profile, rs, count);
                        }
                        if (pstmt != null)
                        {
                            pstmt.Dispose();
                        }
                    }
                }
                return returnValue;
            }
            catch (PersistenceException)
            {
                throw;
            }
            finally
            {
                CYVANIXDB.ReleaseDBConnection();
            }
        }

        /// <summary>
        /// Pages through the table using the TOP n START AT m form. DataException is wrapped as
        /// PersistenceException 21012.
        /// </summary>
        public static GenericList<WELRANO_PRICE_GROUP> FindAll(int skip, int take)
        {
            // START AT counts rows from 1, so the zero-based skip is shifted. FindAll(0, 10)
            // builds "select top 10 start at 1", and FindAll(20, 10) starts at row 21.
            ++skip;
            GenericList<WELRANO_PRICE_GROUP> entities = new GenericList<WELRANO_PRICE_GROUP>();

            IDataReader rs = null;
            int count = 0;
            ConnectionWrapper conn = null;
            try
            {
                // Acquired inside the try block, so the finally block releases a connection only
                // when one was actually obtained.
                conn = CYVANIXDB.AcquireDBReadConnection();
                string sql = " x.\"a\",x.\"b\",x.\"c\" FROM \"cyvanix_1_5_0_0_welrano_price_group\" x";
                sql = "select top " + take + " start at " + skip + " " + sql;//TOP x START AT y						
                using (IDbCommand pstmt = CommandUtil.CreateCommand(conn, sql))
                {
                    using (rs = pstmt.ExecuteReader())
                    {
                        ConnectionProfile profile = conn.GetConnectionProfile();
                        while (ReaderUtil.Read(profile, rs))
                        {
                            WELRANO_PRICE_GROUP entity = new WELRANO_PRICE_GROUP();
                            entity.Bind(profile, rs);
                            count++;
                            entities.Add(entity);
                        }
                        if (rs != null)
                        {
                            ReaderUtil.Close(profile, rs, count);
                        }
                        if (pstmt != null)
                        {
                            pstmt.Dispose();
                        }
                    }
                }
                sql = null;
            }
            catch (DataException ex)
            {
                throw new PersistenceException(21012, ex.ToString(), ex);
            }
            finally
            {
                if (conn != null)
                {
                    CYVANIXDB.ReleaseDBConnection();
                }
            }
            return entities;
        }

        /// <summary>
        /// Asks for up to 1000000 rows from the first row, so at most that many objects come back.
        /// </summary>
        public static GenericList<WELRANO_PRICE_GROUP> FindAll()
        {
            return FindAll(0, 1000000);
        }

        /// <summary>
        /// Looks up by PRICE_GROUP_ID instead of the surrogate key. Returns null when no row
        /// matches and the last row read when several do.
        /// </summary>
        public static WELRANO_PRICE_GROUP FindByPrimaryKey(string PRICE_GROUP_ID)
        {
            WELRANO_PRICE_GROUP returnValue = null;

            IDataReader rs = null;
            int count = 0;
            ConnectionWrapper conn = null;
            try
            {
                conn = CYVANIXDB.AcquireDBReadConnection();
                string sql = "SELECT x.\"a\",x.\"b\",x.\"c\" FROM \"cyvanix_1_5_0_0_welrano_price_group\" x WHERE x.\"a\" = ?";
                using (IDbCommand pstmt = CommandUtil.CreateCommand(conn, sql))
                {
                    CommandUtil.SetString(conn.GetConnectionProfile(), pstmt, "PRICE_GROUP_ID", PRICE_GROUP_ID);
                    using (rs = pstmt.ExecuteReader())
                    {
                        ConnectionProfile profile = conn.GetConnectionProfile();
                        while (ReaderUtil.Read(profile, rs))
                        {
                            WELRANO_PRICE_GROUP returnValue1 = new WELRANO_PRICE_GROUP();
                            returnValue1.Bind(profile, rs);
                            count++;
                            returnValue = returnValue1;
                        }
                        if (rs != null)
                        {
                            ReaderUtil.Close(profile, rs, count);
                        }
                        if (pstmt != null)
                        {
                            pstmt.Dispose();
                        }
                    }
                }
                sql = null;
            }
            catch (DataException ex)
            {
                throw new PersistenceException(21012, ex.ToString(), ex);
            }
            finally
            {
                if (conn != null)
                {
                    CYVANIXDB.ReleaseDBConnection();
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Fetches log records filed under this entity's name and KeyToString, so an object still
        /// at key 0 looks up records under "0".
        /// </summary>
        public GenericList<ILogRecord> GetLogRecords()
        {
            return LogRecordImpl.FindByEntity("WELRANO_PRICE_GROUP", KeyToString());
        }

        /// <summary>
        /// Creating, updating and deleting are not offered for this entity, and each of these three
        /// calls throws NoSuchOperationException 22300.
        /// </summary>
        public void Create()
        {
            throw new NoSuchOperationException(22300);
        }

        public void Update()
        {
            throw new NoSuchOperationException(22300);
        }

        public void Delete()
        {
            throw new NoSuchOperationException(22300);
        }

        public static WELRANO_PRICE_GROUP __fromJSON(Object _json)
        {
            return FromJSON(_json);
        }

        /// <summary>
        /// Null input gives null. Any other object must be a JsonObject, or the cast throws
        /// InvalidCastException.
        /// </summary>
        internal static WELRANO_PRICE_GROUP FromJSON(Object _json)
        {
            if (_json == null)
            {
                return null;
            }
            WELRANO_PRICE_GROUP _object = new WELRANO_PRICE_GROUP();
            _object._fromJSON((JsonObject)_json);
            return _object;
        }

        /// <summary>
        /// Fields are assigned through the setters, then all three flags are replaced from the _op
        /// code: C marks new, U dirty and D deleted. Any other letter leaves all three false, and
        /// an _op of U, for example, yields a loaded, dirty, not deleted object.
        /// </summary>
        internal void _fromJSON(JsonObject _json)
        {
            PRICE_GROUP_ID = _json.GetString((String)"PRICE_GROUP_ID");
            NAME = _json.GetString((String)"NAME");
            SurrogateKey = _json.GetLong((String)"surrogateKey");
            char _opChar = _json.GetChar((String)"_op");
            _isNew = _opChar == 'C';
            _isDirty = _opChar == 'U';
            _isDeleted = _opChar == 'D';
        }

        public static JsonObject __toJSON(WELRANO_PRICE_GROUP _object)
        {
            return ToJSON(_object);
        }

        /// <summary>
        /// With _includeBigAttribute true this matches __toJSON(_object); otherwise it goes through
        /// ToJSONWithoutBigAttribute.
        /// </summary>
        public static JsonObject __toJSON(WELRANO_PRICE_GROUP _object, bool _includeBigAttribute)
        {
            if (_includeBigAttribute)
            {
                return ToJSON(_object);
            }
            else
            {
                return ToJSONWithoutBigAttribute(_object);
            }
        }

        /// <summary>
        /// The flags are buildGraph, big attributes and user attributes. Plain ToJSON passes false,
        /// true, true; this overload passes false, false, false; ToJSONWithoutBigAttribute passes
        /// false, false, true.
        /// </summary>
        internal static JsonObject ToJSONWithoutUserAttributes(WELRANO_PRICE_GROUP _object)
        {
            return ToJSON(_object, false, false, false);
        }

        internal static JsonObject ToJSONWithoutBigAttribute(WELRANO_PRICE_GROUP _object)
        {
            return ToJSON(_object, false, false, true);
        }

        internal static JsonObject ToJSON(WELRANO_PRICE_GROUP _object)
        {
            return ToJSON(_object, false, true, true);
        }

        internal static JsonObject ToJSON(WELRANO_PRICE_GROUP _object, bool __buildGraph)
        {
            return ToJSON(_object, __buildGraph, true, true);
        }

        internal static JsonObject ToJSON(WELRANO_PRICE_GROUP _object, bool __buildGraph, bool _includeBigAttribute)
        {
            return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
        }

        internal static JsonObject ToJSON(WELRANO_PRICE_GROUP _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
        {
            // A null object maps to null rather than to an empty JsonObject.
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
            JsonObject __json = new JsonObject();
            // New is checked first, then dirty, then deleted. So an object that is both new and
            // deleted is sent as C, a dirty deleted one as U, and a loaded clean one as N.
            char _opChar = 'N';
            if (IsNew)
            {
                _opChar = 'C';
            }
            else
            {
                if (IsDirty)
                {
                    _opChar = 'U';
                }
                else
                {
                    if (IsDeleted)
                    {
                        _opChar = 'D';
                    }
                }
            }
            // Writes the same four keys that _fromJSON reads, so a round trip keeps the fields and
            // the key, with the state carried by one letter.
            __json.Put("_op", _opChar);
            __json.Put((String)"PRICE_GROUP_ID", (Object)PRICE_GROUP_ID);
            __json.Put((String)"NAME", (Object)NAME);
            __json.Put((String)"surrogateKey", (Object)SurrogateKey);
            return __json;
        }

        public static GenericList<WELRANO_PRICE_GROUP> __fromJSONList(Object __array)
        {
            return FromJSONList(__array);
        }

        public static JsonArray __toJSONList(GenericList<WELRANO_PRICE_GROUP> __array)
        {
            return ToJSONList(__array);
        }

        /// <summary>
        /// A null array gives a null list. Each element must be a JsonObject, and null elements
        /// become null entries because FromJSON returns null for them.
        /// </summary>
        internal static GenericList<WELRANO_PRICE_GROUP> FromJSONList(Object __array)
        {
            JsonArray __jarray = (JsonArray)__array;
            GenericList<WELRANO_PRICE_GROUP> __list;
            if (__jarray == null)
            {
                __list = null;
            }
            else
            {
                __list = new GenericList<WELRANO_PRICE_GROUP>(__jarray.Count);
                foreach (Object __o in __jarray)
                {
                    __list.Add(FromJSON((JsonObject)__o));
                }
            }
            return __list;
        }

        internal static JsonArray ToJSONList(GenericList<WELRANO_PRICE_GROUP> _list)
        {
            return ToJSONList(_list, false);
        }

        internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_PRICE_GROUP> _list)
        {
            return ToJSONList(_list, false, false);
        }

        internal static JsonArray ToJSONList(GenericList<WELRANO_PRICE_GROUP> _list, bool __buildGraph)
        {
            return ToJSONList(_list, __buildGraph, true);
        }

        /// <summary>
        /// A null list gives a null array, and each element goes through ToJSON with user
        /// attributes included. ToJSONList(list) passes no graph and includes big attributes.
        /// </summary>
        internal static JsonArray ToJSONList(GenericList<WELRANO_PRICE_GROUP> _list, bool __buildGraph, bool __includeBig)
        {
            JsonArray __jarray;
            if (_list == null)
            {
                __jarray = null;
            }
            else
            {
                __jarray = new JsonArray(_list.Count);
                foreach (WELRANO_PRICE_GROUP e in _list)
                {
                    __jarray.Add(ToJSON(e, __buildGraph, __includeBig));
                }
            }
            return __jarray;
        }
    }
}
