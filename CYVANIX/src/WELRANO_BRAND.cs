/*
 * Maps rows of one local database table to in-memory entities, and entities to and from JSON
 * objects for the framework. Static finders take a read connection from CYVANIXDB, run a fixed or
 * query-built SELECT, and pass each row to Bind. Bind fills the fields by column position and
 * marks the entity as stored and clean; a finally block then releases the connection. Property
 * setters raise the dirty flag on change, and the new, dirty and deleted flags travel through
 * CopyFlags, Merge and the JSON "_op" character. Identity rests on a long surrogate key that _pk
 * generates lazily, so Equals and GetHashCode can assign a key to an unkeyed entity.
 */
using System;
using System.Data;

using Sybase.Persistence;
using Sybase.Collections;
using Sybase.Reflection;
using NoSuchOperationException = Sybase.Persistence.NoSuchOperationException;

namespace CYVANIX
{
    /// <summary>
    /// Each instance holds one row's four string values, its surrogate key and three state flags,
    /// and it reports its metadata through IClassWithMetaData.
    /// </summary>
    public class WELRANO_BRAND : IBusinessObject, IClassWithMetaData
    {
        /*
         * property declaration
         */

        private string __BRAND_ID;
        private string __BRAND_DESC;
        private string __SALES_ORGANIZATION_ID;
        private string __BUSINESS_SECTOR_ID;
        /// <summary>
        /// Zero means no key has been assigned yet. _pk replaces zero with a generated id, and
        /// Bind, CopyFlags and _fromJSON overwrite the field with a stored or copied value.
        /// </summary>
        private long __surrogateKey;

        /// <summary>
        /// Set by any property setter that changes a value and cleared by Bind and Refresh. Setters
        /// never clear it, so assigning the old value back leaves it set.
        /// </summary>
        protected bool _isDirty;
        /// <summary>
        /// Set only through CopyFlags and through _fromJSON with op 'D'; _toJSON reads it only when
        /// the entity is neither new nor dirty.
        /// </summary>
        protected bool _isDeleted;

        /*
         * meta-class
         */
        private static intrnl.WELRANO_BRANDMetaData META_DATA = new intrnl.WELRANO_BRANDMetaData();
        /// <summary>
        /// The instance accessor and the static accessor return the same shared metadata object, so
        /// every entity of this type reports identical metadata.
        /// </summary>
        public ClassMetaData GetClassMetaData()
        {
            return META_DATA;
        }

        public static EntityMetaData GetMetaData()
        {
            return META_DATA;
        }

        /// <summary>
        /// Pairs the shared metadata with the package's reflection manager singleton to obtain the
        /// entity class descriptor.
        /// </summary>
        public static EntityClass GetMetaClass()
        {
            return EntityClass.GetInstance((EntityMetaData)META_DATA,
                (IReflectionManager)CYVANIXDB_RM.Instance);
        }

        /*
         * property access method
         */

        public string BRAND_ID
        {
            get { return __BRAND_ID; }
            set
            {
                // String != compares by value, so assigning an equal string leaves the flag alone,
                // while replacing a non-null value with null counts as a change.
                if (__BRAND_ID != value) _isDirty = true; //dirty
                __BRAND_ID = value;}
        }

        public string BRAND_DESC
        {
            get { return __BRAND_DESC; }
            set
            {
                // Same rule as BRAND_ID: the flag rises only when the new value differs by string
                // comparison.
                if (__BRAND_DESC != value) _isDirty = true; //dirty
                __BRAND_DESC = value;}
        }

        public string SALES_ORGANIZATION_ID
        {
            get { return __SALES_ORGANIZATION_ID; }
            set
            {
                if (__SALES_ORGANIZATION_ID != value) _isDirty = true; //dirty
                __SALES_ORGANIZATION_ID = value;}
        }

        public string BUSINESS_SECTOR_ID
        {
            get { return __BUSINESS_SECTOR_ID; }
            set
            {
                if (__BUSINESS_SECTOR_ID != value) _isDirty = true; //dirty
                __BUSINESS_SECTOR_ID = value;}
        }

        /**
         * Surrogate key to a PDB table row, to be used by WHERE query.
         * User should never explicitly get or set it.
         *    
         */
        public long SurrogateKey
        {
            get { return __surrogateKey; }
            set
            {
                // Assigning through this property also marks the entity dirty. Bind, CopyFlags,
                // _pk and _fromJSON write the backing field directly, so only outside assignments
                // raise the flag.
                if (__surrogateKey != value) _isDirty = true; //dirty
                __surrogateKey = value;
            }
        }


        /**
         * this is a new object in memory. 
         * It has not been inserted into PDB yet.
         */
        protected bool _isNew = true;

        /**
         * Constructor
         */
        public WELRANO_BRAND()
        {
            // initialize variables and buffers
            _init();
        }

        /**
         * default initializer
         */
        protected void _init()
        {
        }

        /**
         * is the entity's in-memory copy changed
         * relative to PDB copy?
         * 
         */
        public bool IsDirty
        {
            // The public setter lets callers raise or clear the flag without touching any value,
            // and _toJSON reads this getter when it picks the op code.
            get { return _isDirty; }
            set { _isDirty = value; }
        }

        public bool IsNew
        {
            // True from construction until Bind runs, or until CopyFlags or _fromJSON copies a
            // false value in.
            get { return _isNew; }
        }

        public bool IsDeleted
        {
            get { return _isDeleted; }
        }

        /// <summary>
        /// Generate the surrogate key to uniqely identify the entity.
        /// This function can be used to lazy-generate the surrogate key
        /// </summary>
        /// <returns>the primary key</returns>
        public long? _pk()
        {
            // On the first call for an unkeyed entity, an id is drawn from KeyGenerator and
            // stored, so later calls, Equals and GetHashCode all see that same key. The field is
            // written directly, so the dirty flag does not change.
            if (__surrogateKey == 0)
            {
              __surrogateKey = KeyGenerator.GenerateId();
            }
            return __surrogateKey;
        }

        /**
         * Helper function to convert key to a string,
         * e.g., for debugging purpose 
         */
        public string KeyToString()
        {
            // Reads the field without calling _pk, so an entity that was never keyed yields "0"
            // instead of a newly generated id.
            return System.Convert.ToString(__surrogateKey);
        }


        /// 
        /// methods implementing =()
        /// This should return true if
        /// the two entity objects represent
        /// 1) the same row in the PDB, or 
        /// 2) if both are new, the same in memory object.
        /// Override object's equals function.
        ///
        public override bool Equals(Object that)
        {
            // Any argument that is not a WELRANO_BRAND, including null, compares unequal.
            WELRANO_BRAND other = that as WELRANO_BRAND;
            if (other == null)
                return false;
            // Both sides go through _pk, so comparing unkeyed entities gives each one a generated
            // key first. Equality then depends on the key alone: two entities with key 42 but
            // different BRAND_DESC values are equal.
            long? key1 = _pk();
            long? key2 = other._pk();
            if (key1 == null || key2 == null) return false;
            return key1.Equals(key2);
        }

        /// <summary>
        /// Helper method
        /// </summary>
        /// <returns>primary key</returns>
        public override int GetHashCode()
        {
            // Hashes the same key that Equals compares. If key generation throws, the raw field,
            // which may still be zero, is hashed instead.
            try
            {
                long? pk = _pk();
                return pk.GetHashCode();
            }
            catch (Exception)
            {
                return __surrogateKey.GetHashCode();
            }
        }

        /// <summary>
        /// Copies only the four column values and leaves the key and flags to CopyFlags, so a full
        /// copy needs both calls, as in Refresh and Merge.
        /// </summary>
        public void CopyAll(WELRANO_BRAND entity)
        {
            __BRAND_ID = entity.__BRAND_ID;
            __BRAND_DESC = entity.__BRAND_DESC;
            __SALES_ORGANIZATION_ID = entity.__SALES_ORGANIZATION_ID;
            __BUSINESS_SECTOR_ID = entity.__BUSINESS_SECTOR_ID;
        }

        /// <summary>
        /// Copies the three state flags and the surrogate key. The key is read through its getter,
        /// which never generates a key.
        /// </summary>
        public void CopyFlags(WELRANO_BRAND entity)
        {
            _isNew = entity._isNew;
            _isDirty = entity._isDirty;
            _isDeleted = entity._isDeleted;
            __surrogateKey = entity.SurrogateKey;
        }

        /// <summary>
        /// Static, so one handler serves the whole entity type, not each instance.
        /// </summary>
        static ICallbackHandler _callbackHandler = null;

        public static void RegisterCallbackHandler(ICallbackHandler handler)
        {
            _callbackHandler = handler;
        }

        public static ICallbackHandler GetCallbackHandler()
        {
            // A null handler, whether never set or registered as null, is replaced here by a new
            // DefaultCallbackHandler, so the result is never null.
            if (_callbackHandler == null)
                RegisterCallbackHandler(new DefaultCallbackHandler());
            return _callbackHandler;
        }

        public void Refresh()
        {
            // An entity that has not been stored has no row to reread, so the call does nothing
            // for it.
            if (!_isNew)
            {
                // Load throws ObjectNotFoundException when no row with this key exists any more,
                // and this entity is then left unchanged.
                var self = WELRANO_BRAND.Load(_pk());
                CopyAll(self);
                CopyFlags(self);
                // Forces the stored, clean state whatever flags CopyFlags brought over from the
                // loaded copy.
                _isNew = false;
                _isDirty = false;
            }
        }

        public static WELRANO_BRAND Find(long id)
        {
            // Tracing is checked before the message is built, so no string concatenation happens
            // while tracing is off.
            if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
            {
                Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_BRAND CYVANIX.WELRANO_BRAND -- find(long id) with parameters [" + id + "]");
            }
            // Selects five columns in the order Bind reads them, positions 0 to 4, and filters on
            // the last one, which receives the surrogate key parameter.
            var v = _find(id, "select \"a\",\"b\",\"c\",\"d\",\"e\" from cyvanix_1_5_0_0_welrano_brand where \"e\"=?",
                false, false);
            if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
            {
                // When no row matches, the log shows an empty result, because concatenating null
                // adds nothing.
                Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_BRAND CYVANIX.WELRANO_BRAND -- find(long id) with parameters [" + id + "] with result [" + v + "]");
            }
            return v;
        }

        /// <summary>
        /// Runs the given SQL with the key bound as parameter "surrogateKey". It returns the entity
        /// built from the last row read, or null when no row matches.
        /// </summary>
        private static WELRANO_BRAND _find(long id, String sql,
            bool findOs, bool findNonPending)
        {
            // The read connection must be released on every path; the finally block below does
            // this even when binding or reading throws.
            ConnectionWrapper connection= CYVANIXDB.AcquireDBReadConnection();
            IDataReader rs = null;
            // The row count is handed to ReaderUtil.Close along with the reader.
            int recordCount=0;
            try
            {
                WELRANO_BRAND entity = null;
                using (IDbCommand stmt = com.sybase.afx.db.CommandUtil.CreateCommand(connection, sql))
                {
                    com.sybase.afx.db.CommandUtil.SetLong(connection.GetConnectionProfile(), stmt, "surrogateKey", id);
                    using (rs = stmt.ExecuteReader())
                    {
					    ConnectionProfile profile = connection.GetConnectionProfile();
                        // If several rows share the key, each new entity replaces the previous
                        // one, so the last row read is the one returned.
                        while (com.sybase.afx.db.ReaderUtil.Read(profile, rs))
                        {
                            entity = new WELRANO_BRAND();
                            entity.Bind(profile, rs);
                            recordCount++;
                        }
                        if (rs != null) com.sybase.afx.db.ReaderUtil.Close(profile, rs, recordCount);
                        if (stmt != null) stmt.Dispose();
                    }
                }
                return entity;
            }
            catch (System.Data.DataException e)
            {
                // A DataException is rethrown as PersistenceException 21012 with the original as
                // inner exception. Other exception types pass through unchanged.
                throw new PersistenceException(21012, e.ToString(), e);
            }
            finally
            {
                CYVANIXDB.ReleaseDBConnection();
            }
        }

        /// <summary>
        /// Reads columns by position 0 to 4, with the names passed alongside, so any SELECT that
        /// feeds this method must list its columns in exactly this order. Afterwards the entity
        /// mirrors a stored row, so it is marked as neither new nor dirty.
        /// </summary>
        protected void Bind(ConnectionProfile profile, IDataReader rs)
        {
            __BRAND_ID = com.sybase.afx.db.ReaderUtil.GetString(profile, rs,"BRAND_ID",0);
            __BRAND_DESC = com.sybase.afx.db.ReaderUtil.GetString(profile, rs,"BRAND_DESC",1);
            __SALES_ORGANIZATION_ID = com.sybase.afx.db.ReaderUtil.GetString(profile, rs,"SALES_ORGANIZATION_ID",2);
            __BUSINESS_SECTOR_ID = com.sybase.afx.db.ReaderUtil.GetString(profile, rs,"BUSINESS_SECTOR_ID",3);
            __surrogateKey = com.sybase.afx.db.ReaderUtil.GetLong(profile, rs, "surrogateKey",4);
            _isNew = false;
            _isDirty = false;
        }

        /// <summary>
        /// Turns a null result from Find into ObjectNotFoundException 22400, so Load never returns
        /// null.
        /// </summary>
        public static WELRANO_BRAND Load(long id)
        {
            WELRANO_BRAND entity = Find(id);
            if (entity == null)
                throw new ObjectNotFoundException(22400);

            return entity;
        }

        /// <summary>
        /// A null id makes .Value throw InvalidOperationException before the database is touched;
        /// the same holds for the nullable Load below.
        /// </summary>
        public static WELRANO_BRAND Find(long? _id)
        {
            long? _key = _id;

            return Find(_key.Value);
        }

        public static WELRANO_BRAND Load(long? _id)
        {
            long? _key = _id;

            return Load(_key.Value);
        }

        public void Save()
        {
        }

        /// <summary>
        /// Upserts by key. It looks up the row with the argument's key, which _pk generates on the
        /// argument if it had none, and falls back to a fresh instance. It then copies the values,
        /// flags and key onto that object and calls Save. The object returned is never the argument
        /// itself.
        /// </summary>
        public static WELRANO_BRAND Merge(WELRANO_BRAND entity)
        {
            WELRANO_BRAND e2 = WELRANO_BRAND.Find(entity._pk());
            if (e2 == null)
            {
                // A fresh instance starts with _isNew true, but CopyFlags below overwrites that
                // with the argument's flags.
                e2 = new WELRANO_BRAND();
            }
            e2.CopyAll(entity);
            e2.CopyFlags(entity);
            e2.Save();
            return e2;
        }

        public static ISynchronizationGroup GetSynchronizationGroup()
        {
            // Names the synchronization group this entity belongs to; CYVANIXDB resolves the name
            // to the group.
            return CYVANIXDB.GetSynchronizationGroup("SyncGenericOption");
        }

        /// <summary>
        /// Counts matching rows without building entities: the command is created with the extra
        /// flag true, and one int named "count" is read from position 0 of the first row.
        /// </summary>
        public static int GetSize(Query query)
        {
            ConnectionWrapper connection= CYVANIXDB.AcquireDBReadConnection();

            try
            {
                // The query must be bound to this entity's metadata and to the database metadata
                // before a command can be built from it. These calls change the caller's Query
                // object.
                query.SetEntity(META_DATA);
                query.SetDatabaseMetaData(CYVANIXDB.Metadata);
                int recordCount = 0;
                using (IDbCommand sm = new com.sybase.afx.db.DynamicQuery().CreateCommand(connection, query, true))
                using (IDataReader rs = sm.ExecuteReader())
                {
                    ConnectionProfile profile = connection.GetConnectionProfile();
                    com.sybase.afx.db.ReaderUtil.Read(profile, rs);
                    recordCount = com.sybase.afx.db.ReaderUtil.GetInt(profile, rs, "count", 0);
                    if (rs != null) com.sybase.afx.db.ReaderUtil.Close(profile, rs, recordCount);
                    if (sm != null) sm.Dispose();
                }
                return recordCount;
            }
            catch (PersistenceException)
            {
                // PersistenceException is rethrown as is, and the finally block still releases the
                // connection.
                throw;
            }
            finally
            {
                CYVANIXDB.ReleaseDBConnection();
            }
        }

        public static GenericList<WELRANO_BRAND> FindWithQuery(Query query)
        {
            //always pass read connection to query in framework
            ConnectionWrapper connection= CYVANIXDB.AcquireDBReadConnection();

            try
            {
                query.SetEntity(META_DATA);
                // As in GetSize, these calls must come before CreateCommand; this path passes no
                // extra flag, so full rows are read.
                query.SetDatabaseMetaData(CYVANIXDB.Metadata);
                int recordCount = 0;

                GenericList<WELRANO_BRAND> _list = new GenericList<WELRANO_BRAND>();
                // A Take of zero returns an empty list without running any SQL. The connection
                // acquired above is still released by the finally block.
                if (query.Take == 0)
                    return _list;

                using (IDbCommand sm = new com.sybase.afx.db.DynamicQuery().CreateCommand(connection, query))
                using (IDataReader rs= sm.ExecuteReader())
                {
                    ConnectionProfile profile = connection.GetConnectionProfile();
                    // Each row becomes a new entity that is bound and appended in reader order, so
                    // the list keeps whatever order the query's SQL produces.
                    while (com.sybase.afx.db.ReaderUtil.Read(profile, rs))
                    {
                        WELRANO_BRAND entity = new WELRANO_BRAND();

                        entity.Bind(profile, rs);
                        _list.Add(entity);
                        recordCount++;
                    }
                    if (rs != null)com.sybase.afx.db.ReaderUtil.Close(profile, rs, recordCount);
                    if (sm != null) sm.Dispose();
                }
                return _list;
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
        /// Paging is done in SQL with TOP take START AT skip. START AT counts rows from 1, hence
        /// the increment. Example: skip 10 and take 5 produce "select top 5 start at 11 ...", which
        /// returns rows 11 to 15.
        /// </summary>
        public static GenericList<WELRANO_BRAND> FindAll(int skip, int take)
        {
            skip=skip+1;
            GenericList<WELRANO_BRAND> _list = new GenericList<WELRANO_BRAND>();
            IDataReader rs = null;

            int recordCount = 0;
	        ConnectionWrapper connection = null;
            try
            {
                // The connection is acquired inside the try block, so the finally block releases
                // it only if acquisition succeeded; that is what the null check there guards.
                connection= CYVANIXDB.AcquireDBReadConnection();

                String sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\" FROM \"cyvanix_1_5_0_0_welrano_brand\" x";
                // Only the two ints are spliced into the SQL text. Filter values in the FindBy
                // methods below go in as bound parameters.
                sql = "select top " + take + " start at " + skip + " " + sql;


                using (IDbCommand stmt = com.sybase.afx.db.CommandUtil.CreateCommand(connection, sql))
                {
                    using (rs = stmt.ExecuteReader())
                    {
					    ConnectionProfile profile = connection.GetConnectionProfile();
                        while (com.sybase.afx.db.ReaderUtil.Read(profile, rs))
                        {
                            WELRANO_BRAND entity = new WELRANO_BRAND();

                            entity.Bind(profile, rs);
                            recordCount++;
                            _list.Add(entity);
                        }
                        if (rs != null) com.sybase.afx.db.ReaderUtil.Close(profile, rs, recordCount);
                        if (stmt != null) stmt.Dispose();
                    }
                }
            }
            catch (System.Data.DataException e)
            {
                throw new PersistenceException(21012, e.ToString(), e);
            }
            finally
            {
                if (connection != null)
                    CYVANIXDB.ReleaseDBConnection();
            }

            // The list may be empty. On a DataException nothing is returned; the wrapped exception
            // propagates instead.
            return _list;
        }

        public static GenericList<WELRANO_BRAND> FindAll()
        {
            // Fetches up to one million rows starting at the first; the other no-paging overloads
            // below use the same bound.
            return FindAll(0, 1000000);
        }


        /// <summary>
        /// Same paging as FindAll, with the one argument bound to the single placeholder in the
        /// WHERE clause. An empty list means that no row matched.
        /// </summary>
        public static GenericList<WELRANO_BRAND> FindByBRAND_ID(string BRAND_ID, int skip, int take)
        {
            skip=skip+1;
            GenericList<WELRANO_BRAND> _list = new GenericList<WELRANO_BRAND>();
            IDataReader rs = null;

            int recordCount = 0;
	        ConnectionWrapper connection = null;
            try
            {
                connection= CYVANIXDB.AcquireDBReadConnection();

                String sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\" FROM \"cyvanix_1_5_0_0_welrano_brand\" x WHERE x.\"a\" = ?";
                sql = "select top " + take + " start at " + skip + " " + sql;


                using (IDbCommand stmt = com.sybase.afx.db.CommandUtil.CreateCommand(connection, sql))
                {
                    com.sybase.afx.db.CommandUtil.SetString(connection.GetConnectionProfile(), stmt, "BRAND_ID", BRAND_ID);
                    using (rs = stmt.ExecuteReader())
                    {
					    ConnectionProfile profile = connection.GetConnectionProfile();
                        while (com.sybase.afx.db.ReaderUtil.Read(profile, rs))
                        {
                            WELRANO_BRAND entity = new WELRANO_BRAND();

                            entity.Bind(profile, rs);
                            recordCount++;
                            _list.Add(entity);
                        }
                        if (rs != null) com.sybase.afx.db.ReaderUtil.Close(profile, rs, recordCount);
                        if (stmt != null) stmt.Dispose();
                    }
                }
            }
            catch (System.Data.DataException e)
            {
                throw new PersistenceException(21012, e.ToString(), e);
            }
            finally
            {
                if (connection != null)
                    CYVANIXDB.ReleaseDBConnection();
            }

            return _list;
        }

        public static GenericList<WELRANO_BRAND> FindByBRAND_ID(string BRAND_ID)
        {
            return FindByBRAND_ID(BRAND_ID, 0, 1000000);
        }


        /// <summary>
        /// Same shape as FindByBRAND_ID but filtering on the sales organization column.
        /// </summary>
        public static GenericList<WELRANO_BRAND> FindBySALES_ORGANIZATION_ID(string SALES_ORGANIZATION_ID, int skip, int take)
        {
            skip=skip+1;
            GenericList<WELRANO_BRAND> _list = new GenericList<WELRANO_BRAND>();
            IDataReader rs = null;

            int recordCount = 0;
	        ConnectionWrapper connection = null;
            try
            {
                connection= CYVANIXDB.AcquireDBReadConnection();

                String sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\" FROM \"cyvanix_1_5_0_0_welrano_brand\" x WHERE x.\"c\" = ?";
                sql = "select top " + take + " start at " + skip + " " + sql;


                using (IDbCommand stmt = com.sybase.afx.db.CommandUtil.CreateCommand(connection, sql))
                {
                    com.sybase.afx.db.CommandUtil.SetString(connection.GetConnectionProfile(), stmt, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
                    using (rs = stmt.ExecuteReader())
                    {
					    ConnectionProfile profile = connection.GetConnectionProfile();
                        while (com.sybase.afx.db.ReaderUtil.Read(profile, rs))
                        {
                            WELRANO_BRAND entity = new WELRANO_BRAND();

                            entity.Bind(profile, rs);
                            recordCount++;
                            _list.Add(entity);
                        }
                        if (rs != null) com.sybase.afx.db.ReaderUtil.Close(profile, rs, recordCount);
                        if (stmt != null) stmt.Dispose();
                    }
                }
            }
            catch (System.Data.DataException e)
            {
                throw new PersistenceException(21012, e.ToString(), e);
            }
            finally
            {
                if (connection != null)
                    CYVANIXDB.ReleaseDBConnection();
            }

            return _list;
        }

        public static GenericList<WELRANO_BRAND> FindBySALES_ORGANIZATION_ID(string SALES_ORGANIZATION_ID)
        {
            return FindBySALES_ORGANIZATION_ID(SALES_ORGANIZATION_ID, 0, 1000000);
        }


        /// <summary>
        /// Same shape as FindByBRAND_ID but filtering on the business sector column.
        /// </summary>
        public static GenericList<WELRANO_BRAND> FindByBUSINESS_SECTOR_ID(string BUSINESS_SECTOR_ID, int skip, int take)
        {
            skip=skip+1;
            GenericList<WELRANO_BRAND> _list = new GenericList<WELRANO_BRAND>();
            IDataReader rs = null;

            int recordCount = 0;
	        ConnectionWrapper connection = null;
            try
            {
                connection= CYVANIXDB.AcquireDBReadConnection();

                String sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\" FROM \"cyvanix_1_5_0_0_welrano_brand\" x WHERE x.\"d\" = ?";
                sql = "select top " + take + " start at " + skip + " " + sql;


                using (IDbCommand stmt = com.sybase.afx.db.CommandUtil.CreateCommand(connection, sql))
                {
                    com.sybase.afx.db.CommandUtil.SetString(connection.GetConnectionProfile(), stmt, "BUSINESS_SECTOR_ID", BUSINESS_SECTOR_ID);
                    using (rs = stmt.ExecuteReader())
                    {
					    ConnectionProfile profile = connection.GetConnectionProfile();
                        while (com.sybase.afx.db.ReaderUtil.Read(profile, rs))
                        {
                            WELRANO_BRAND entity = new WELRANO_BRAND();

                            entity.Bind(profile, rs);
                            recordCount++;
                            _list.Add(entity);
                        }
                        if (rs != null) com.sybase.afx.db.ReaderUtil.Close(profile, rs, recordCount);
                        if (stmt != null) stmt.Dispose();
                    }
                }
            }
            catch (System.Data.DataException e)
            {
                throw new PersistenceException(21012, e.ToString(), e);
            }
            finally
            {
                if (connection != null)
                    CYVANIXDB.ReleaseDBConnection();
            }

            return _list;
        }

        public static GenericList<WELRANO_BRAND> FindByBUSINESS_SECTOR_ID(string BUSINESS_SECTOR_ID)
        {
            return FindByBUSINESS_SECTOR_ID(BUSINESS_SECTOR_ID, 0, 1000000);
        }


        /// <summary>
        /// Looks up by all three identifying values without paging. It returns null when no row
        /// matches and, when several match, the last row read.
        /// </summary>
        public static WELRANO_BRAND FindByPrimaryKey(string BRAND_ID, string SALES_ORGANIZATION_ID, string BUSINESS_SECTOR_ID)
        {
            WELRANO_BRAND result = null;
            IDataReader rs = null;

            int recordCount = 0;
	        ConnectionWrapper connection = null;
            try
            {
                connection= CYVANIXDB.AcquireDBReadConnection();

                String sql =
                "SELECT x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\" FROM \"cyvanix_1_5_0_0_welrano_brand\" x WHERE x.\"a\" = ? AND x.\"c\" = ? AND x.\"d\" = ?";

                using (IDbCommand stmt = com.sybase.afx.db.CommandUtil.CreateCommand(connection, sql))
                {
                    // The three values are bound in the same order as the three ? placeholders in
                    // the WHERE clause.
                    com.sybase.afx.db.CommandUtil.SetString(connection.GetConnectionProfile(), stmt, "BRAND_ID", BRAND_ID);
                    com.sybase.afx.db.CommandUtil.SetString(connection.GetConnectionProfile(), stmt, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
                    com.sybase.afx.db.CommandUtil.SetString(connection.GetConnectionProfile(), stmt, "BUSINESS_SECTOR_ID", BUSINESS_SECTOR_ID);
                    using (rs = stmt.ExecuteReader())
                    {
					    ConnectionProfile profile = connection.GetConnectionProfile();
                        while (com.sybase.afx.db.ReaderUtil.Read(profile, rs))
                        {
                            WELRANO_BRAND entity = new WELRANO_BRAND();

                            entity.Bind(profile, rs);
                            recordCount++;
                            result = entity;
                        }
                        if (rs != null) com.sybase.afx.db.ReaderUtil.Close(profile, rs, recordCount);
                        if (stmt != null) stmt.Dispose();
                    }
                }
            }
            catch (System.Data.DataException e)
            {
                throw new PersistenceException(21012, e.ToString(), e);
            }
            finally
            {
                if (connection != null)
                    CYVANIXDB.ReleaseDBConnection();
            }

            return result;
        }

        /// <summary>
        /// Combines the two filters of FindBySALES_ORGANIZATION_ID and FindByBUSINESS_SECTOR_ID
        /// with AND and uses the same paging from 1.
        /// </summary>
        public static GenericList<WELRANO_BRAND> FindBySALES_BUSINESS(string SALES_ORGANIZATION_ID, string BUSINESS_SECTOR_ID, int skip, int take)
        {
            skip=skip+1;
            GenericList<WELRANO_BRAND> _list = new GenericList<WELRANO_BRAND>();
            IDataReader rs = null;

            int recordCount = 0;
	        ConnectionWrapper connection = null;
            try
            {
                connection= CYVANIXDB.AcquireDBReadConnection();

                String sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\" FROM \"cyvanix_1_5_0_0_welrano_brand\" x WHERE x.\"c\" = ? AND x.\"d\" = ?";
                sql = "select top " + take + " start at " + skip + " " + sql;


                using (IDbCommand stmt = com.sybase.afx.db.CommandUtil.CreateCommand(connection, sql))
                {
                    // The binding order matches the placeholder order: sales organization first,
                    // then business sector.
                    com.sybase.afx.db.CommandUtil.SetString(connection.GetConnectionProfile(), stmt, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
                    com.sybase.afx.db.CommandUtil.SetString(connection.GetConnectionProfile(), stmt, "BUSINESS_SECTOR_ID", BUSINESS_SECTOR_ID);
                    using (rs = stmt.ExecuteReader())
                    {
					    ConnectionProfile profile = connection.GetConnectionProfile();
                        while (com.sybase.afx.db.ReaderUtil.Read(profile, rs))
                        {
                            WELRANO_BRAND entity = new WELRANO_BRAND();

                            entity.Bind(profile, rs);
                            recordCount++;
                            _list.Add(entity);
                        }
                        if (rs != null) com.sybase.afx.db.ReaderUtil.Close(profile, rs, recordCount);
                        if (stmt != null) stmt.Dispose();
                    }
                }
            }
            catch (System.Data.DataException e)
            {
                throw new PersistenceException(21012, e.ToString(), e);
            }
            finally
            {
                if (connection != null)
                    CYVANIXDB.ReleaseDBConnection();
            }

            return _list;
        }

        public static GenericList<WELRANO_BRAND> FindBySALES_BUSINESS(string SALES_ORGANIZATION_ID, string BUSINESS_SECTOR_ID)
        {
            return FindBySALES_BUSINESS(SALES_ORGANIZATION_ID, BUSINESS_SECTOR_ID, 0, 1000000);
        }


        /// <summary>
        /// Log records are matched by the entity's type name and its key as decimal text, so an
        /// unkeyed entity asks for key "0".
        /// </summary>
        public GenericList<ILogRecord> GetLogRecords()
        {
            return LogRecordImpl.FindByEntity("WELRANO_BRAND", KeyToString());
        }

        //No CUD server persistence operation types for this entity.
        public void Create()
        {
		    // Create, Update and Delete each throw NoSuchOperationException 22300 before changing
		    // any state, so callers must expect that exception from all three.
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

        		public static WELRANO_BRAND __fromJSON(Object _json)
		{
			// Forwards to FromJSON, where an argument that is not a JsonObject throws
			// InvalidCastException.
			return FromJSON((object) _json);
		}
		/*
		 * Internal api - should be invoced by framework only
		 */
		internal static WELRANO_BRAND FromJSON(Object _json)
		{
			// A null input yields null, not an empty entity.
			if(null == _json) return null;
			WELRANO_BRAND _object = new WELRANO_BRAND();
			_object._fromJSON((com.sybase.afx.json.JsonObject ) _json);
			return _object;
		}

		internal void _fromJSON(com.sybase.afx.json.JsonObject _json)
		{
			__BRAND_ID = _json.GetString("BRAND_ID");
			__BRAND_DESC = _json.GetString("BRAND_DESC");
			__SALES_ORGANIZATION_ID = _json.GetString("SALES_ORGANIZATION_ID");
			__BUSINESS_SECTOR_ID = _json.GetString("BUSINESS_SECTOR_ID");
			// The surrogate key is taken from the JSON, so the result equals, by Equals, any
			// loaded entity with the same key.
			__surrogateKey = _json.GetLong("surrogateKey");
			char _op = _json.GetChar("_op");
			// Each flag is set from the op code on its own: 'C' gives new, 'U' gives dirty and 'D'
			// gives deleted. Any other code, such as the 'N' that _toJSON writes for clean
			// entities, leaves all three false.
			_isNew = _op == 'C';
			_isDirty = _op == 'U';
			_isDeleted = _op == 'D';
		}
		
		public static com.sybase.afx.json.JsonObject __toJSON(WELRANO_BRAND _object)
		{
			return ToJSON(_object);
		}

		public static com.sybase.afx.json.JsonObject __toJSON(WELRANO_BRAND _object,bool _includeBigAttribute)
		{
			// True leads to ToJSON(_object) and false to ToJSONWithoutBigAttribute; both paths end
			// in _toJSON.
			if(_includeBigAttribute)
			{
				return ToJSON(_object);
			}
			else
			{
				return ToJSONWithoutBigAttribute(_object);
			}
		}

		/// <summary>
		/// These overloads only supply default flag values and a null check; all serialization
		/// happens in the instance _toJSON.
		/// </summary>
		internal static com.sybase.afx.json.JsonObject ToJSONWithoutUserAttributes(WELRANO_BRAND _object)
		{
			return ToJSON(_object,false,false,false);
		}
		internal static com.sybase.afx.json.JsonObject ToJSONWithoutBigAttribute(WELRANO_BRAND _object)
		{
			return ToJSON(_object,false,false,true);
		}
    
		internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_BRAND _object)
		{
			return ToJSON(_object,false,true,true);
		}
    
		internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_BRAND _object,bool __buildGraph)
		{
			return ToJSON(_object,__buildGraph,true,true);
		}

		internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_BRAND _object,bool __buildGraph, bool _includeBigAttribute)
		{
			return ToJSON(_object,__buildGraph,_includeBigAttribute,true);
		}
    
		internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_BRAND _object,bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
		{
			// A null entity maps to null JSON.
			if(null == _object) return null;
			return _object._toJSON(__buildGraph,_includeBigAttribute,_includeUserAttributes);
		}

		internal com.sybase.afx.json.JsonObject _toJSON()
		{
			return _toJSON(false,true,true);
		}
    
		internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph)
		{
			return _toJSON(__buildGraph,true,true);
		}
    
		internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph,bool _includeBigAttribute,bool _includeUserAttributes)
		{
			return _toJSON(__buildGraph,_includeBigAttribute,_includeUserAttributes,false);
		}
    
		internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph,bool _includeBigAttribute,bool _includeUserAttributes, bool _isOldJson)
		{
			com.sybase.afx.json.JsonObject _json = new com.sybase.afx.json.JsonObject();
			// The op code is chosen by priority: new first, then dirty, then deleted, else 'N'.
			// Example: an entity that is both dirty and deleted is written as 'U', and _fromJSON
			// then rebuilds it as dirty only.
			char _op = 'N';
			if(IsNew) _op = 'C';
			else if(IsDirty) _op = 'U';
			else if(IsDeleted) _op = 'D';
			_json.Put("_op",_op);
			// Writes _op and the five values under the same keys that _fromJSON reads back.
			_json.Put("BRAND_ID",BRAND_ID);
			_json.Put("BRAND_DESC",BRAND_DESC);
			_json.Put("SALES_ORGANIZATION_ID",SALES_ORGANIZATION_ID);
			_json.Put("BUSINESS_SECTOR_ID",BUSINESS_SECTOR_ID);
			// Written through the getter, which does not call _pk, so an unkeyed entity is
			// serialized with key 0.
			_json.Put("surrogateKey",SurrogateKey);
			return _json;
		}
				
		public static GenericList<WELRANO_BRAND> __fromJSONList(Object __array)
		{
			return FromJSONList(__array);
		}
		
		public static com.sybase.afx.json.JsonArray __toJSONList(GenericList<WELRANO_BRAND> __array)
		{
			return ToJSONList(__array);
		}

		internal static GenericList<WELRANO_BRAND> FromJSONList(Object __array)
		{
			// The argument is cast to JsonArray first: a non-array throws InvalidCastException,
			// while null returns null. Each element must be a JsonObject.
			com.sybase.afx.json.JsonArray _jarray = (com.sybase.afx.json.JsonArray) __array;
			if (null == _jarray) return(null);
			// Capacity is preallocated from the array's count, and the element order is preserved.
			GenericList<WELRANO_BRAND> _list = new GenericList<WELRANO_BRAND>(_jarray.Count);
			foreach (Object _obj in _jarray)
			{
				_list.Add(FromJSON((com.sybase.afx.json.JsonObject) _obj));
			}
			return _list;
		}

		internal static com.sybase.afx.json.JsonArray ToJSONList(GenericList<WELRANO_BRAND> _list)
		{
			return ToJSONList(_list,false);
		}

		internal static com.sybase.afx.json.JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_BRAND> _list)
		{
			// Passes false for __includeBig, which reaches ToJSON for each element.
			return ToJSONList(_list,false, false);
		}
    
		internal static com.sybase.afx.json.JsonArray ToJSONList(GenericList<WELRANO_BRAND> _list,bool __buildGraph)
		{
			return ToJSONList(_list,__buildGraph,true);
		}
    
		internal static com.sybase.afx.json.JsonArray ToJSONList(GenericList<WELRANO_BRAND> _list,bool __buildGraph, bool __includeBig)
		{
			// A null list maps to null, and a null element becomes a null entry. User attributes
			// are always included, because this path calls the three-argument ToJSON.
			if (null == _list) return(null);
			com.sybase.afx.json.JsonArray _jarray = new com.sybase.afx.json.JsonArray(_list.Count);
			foreach (WELRANO_BRAND _obj in _list)
			{
				_jarray.Add(ToJSON(_obj,__buildGraph,__includeBig));
			}
			return _jarray;
		}
    }
}
