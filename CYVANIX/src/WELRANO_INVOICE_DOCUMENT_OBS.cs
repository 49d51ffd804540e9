/*
 * Maps rows of the cyvanix_1_5_0_0_welrano_invoice_document_obs table onto objects and lets
 * callers read them, but not write them. Rows arrive through Bind, either from the fixed SQL in
 * the Find methods or from a dynamic Query, and also through _fromJSON. Both paths set the fields
 * directly and reset the new and dirty flags, while the public setters only ever raise the dirty
 * flag. Every method that runs SQL here acquires a read connection from CYVANIXDB and releases it
 * in a finally block. Create, Update and Delete always throw. The remaining static methods manage
 * pull subscriptions keyed by sync username, TYPE_SYNC and PARTNER_ID, and a cached per-user
 * synchronization parameter object.
 */
using System;
using System.Text;
using System.Data;

using com.sybase.afx.json;
using com.sybase.afx.db;
using com.sybase.afx.util;

using Sybase.Collections;
using Sybase.Mobile.Util.APITrace;
using Sybase.Persistence;
using Sybase.Reflection;
using NoSuchOperationException = Sybase.Persistence.NoSuchOperationException;

namespace CYVANIX
{
    /// <summary>
    /// Identity rests on the surrogate key alone: Equals and GetHashCode compare keys, not the nine
    /// string columns, and _pk generates the key lazily while it is still zero. The three flags
    /// _isNew, _isDirty and _isDeleted are what _toJSON turns into its single _op character.
    /// </summary>
    public class WELRANO_INVOICE_DOCUMENT_OBS : IBusinessObject, IClassWithMetaData
    {
        /// <summary>
        /// Shared by every instance and by the static finders; FindWithQuery and GetSize hand it to
        /// the Query so that the dynamic SQL targets this entity.
        /// </summary>
        private static CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_OBSMetaData META_DATA = new CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_OBSMetaData();

        /// <summary>
        /// GetClassMetaData and the static GetMetaData both return this same shared metadata
        /// instance.
        /// </summary>
        public ClassMetaData GetClassMetaData() {return META_DATA;}
        public static EntityMetaData GetMetaData() {return META_DATA;}
        public static EntityClass GetMetaClass()
        {
            // The meta class binds this entity's metadata to the CYVANIXDB_RM instance.
            return EntityClass.GetInstance(META_DATA, CYVANIXDB_RM.Instance);
        }

        /// <summary>
        /// Every persistent property below follows one pattern: the setter raises _isDirty only
        /// when the new value differs, and string comparison with != is by value. It never clears
        /// the flag, so setting a value back to its original leaves the object dirty. Bind, CopyAll
        /// and _fromJSON write the backing fields directly and so skip this check.
        /// </summary>
        private string __ORDER_ID;
        /* TYPE: Persistent, COLUMN: ORDER_ID */
        public string ORDER_ID
        {
            get { return __ORDER_ID; }
            set
            {
                if (__ORDER_ID != value)
                {
                    _isDirty = true;
                }
                __ORDER_ID = value;
            }
        }

        private string __INVOICE_DOCUMENT_ID;
        /* TYPE: Persistent, COLUMN: INVOICE_DOCUMENT_ID */
        public string INVOICE_DOCUMENT_ID
        {
            get { return __INVOICE_DOCUMENT_ID; }
            set
            {
                if (__INVOICE_DOCUMENT_ID != value)
                {
                    _isDirty = true;
                }
                __INVOICE_DOCUMENT_ID = value;
            }
        }

        private string __PARTNER_ID;
        /* TYPE: Persistent, COLUMN: PARTNER_ID */
        public string PARTNER_ID
        {
            get { return __PARTNER_ID; }
            set
            {
                if (__PARTNER_ID != value)
                {
                    _isDirty = true;
                }
                __PARTNER_ID = value;
            }
        }

        private string __OBSERVATION;
        /* TYPE: Persistent, COLUMN: OBSERVATION */
        public string OBSERVATION
        {
            get { return __OBSERVATION; }
            set
            {
                if (__OBSERVATION != value)
                {
                    _isDirty = true;
                }
                __OBSERVATION = value;
            }
        }

        private string __ORDER_TYPE_DOCUMENT;
        /* TYPE: Persistent, COLUMN: ORDER_TYPE_DOCUMENT */
        public string ORDER_TYPE_DOCUMENT
        {
            get { return __ORDER_TYPE_DOCUMENT; }
            set
            {
                if (__ORDER_TYPE_DOCUMENT != value)
                {
                    _isDirty = true;
                }
                __ORDER_TYPE_DOCUMENT = value;
            }
        }

        private string __TYPE_SYNC;
        /* TYPE: Persistent, COLUMN: TYPE_SYNC */
        public string TYPE_SYNC
        {
            get { return __TYPE_SYNC; }
            set
            {
                if (__TYPE_SYNC != value)
                {
                    _isDirty = true;
                }
                __TYPE_SYNC = value;
            }
        }

        private string __SALES_ORGANIZATION_ID;
        /* TYPE: Persistent, COLUMN: SALES_ORGANIZATION_ID */
        public string SALES_ORGANIZATION_ID
        {
            get { return __SALES_ORGANIZATION_ID; }
            set
            {
                if (__SALES_ORGANIZATION_ID != value)
                {
                    _isDirty = true;
                }
                __SALES_ORGANIZATION_ID = value;
            }
        }

        private string __DISTRIBUTION_CHANNEL_ID;
        /* TYPE: Persistent, COLUMN: DISTRIBUTION_CHANNEL_ID */
        public string DISTRIBUTION_CHANNEL_ID
        {
            get { return __DISTRIBUTION_CHANNEL_ID; }
            set
            {
                if (__DISTRIBUTION_CHANNEL_ID != value)
                {
                    _isDirty = true;
                }
                __DISTRIBUTION_CHANNEL_ID = value;
            }
        }

        private string __BUSINESS_SECTOR_ID;
        /* TYPE: Persistent, COLUMN: BUSINESS_SECTOR_ID */
        public string BUSINESS_SECTOR_ID
        {
            get { return __BUSINESS_SECTOR_ID; }
            set
            {
                if (__BUSINESS_SECTOR_ID != value)
                {
                    _isDirty = true;
                }
                __BUSINESS_SECTOR_ID = value;
            }
        }

        /// <summary>
        /// Zero means no key yet; the first call to _pk replaces zero with a generated id. Changing
        /// the key through this setter counts as a change and marks the object dirty, like any
        /// column.
        /// </summary>
        private long __surrogateKey;
        /* TYPE: Persistent, COLUMN: surrogateKey */
        public long SurrogateKey
        {
            get { return __surrogateKey; }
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
        /// _init is empty, so a new object has every string null, the key at zero, and the flags
        /// set to new, not dirty and not deleted.
        /// </summary>
        public WELRANO_INVOICE_DOCUMENT_OBS() 
        {
            _init();
        }

        protected void _init()
        {
        }

        /// <summary>
        /// Raised by the property setters and cleared by Bind and Refresh, or by callers through
        /// the public setter; CopyFlags and _fromJSON overwrite it from another source.
        /// </summary>
        protected bool _isDirty = false;

        /*
        Mark object as dirty.
        */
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
        /// A fresh object starts as new; Bind clears this when a row is read, and CopyFlags or
        /// _fromJSON replace it with another value.
        /// </summary>
        protected bool _isNew = true;
        public bool IsNew {get {return _isNew;}}

        protected bool _isDeleted = false;
        public bool IsDeleted {get {return _isDeleted;}}

        /// <summary>
        /// This has a side effect: on an object whose key is still zero it stores a newly generated
        /// id, so Equals, GetHashCode and Merge can give an unsaved object a key. The result is
        /// never null.
        /// </summary>
        public Nullable<long> _pk()
        {
            if (__surrogateKey == 0)
                __surrogateKey = KeyGenerator.GenerateId();
                
             return new Nullable<long>(__surrogateKey);
        }
        
        
        /// <summary>
        /// Reads the field without calling _pk, so an object whose key was never generated yields
        /// "0"; GetLogRecords uses this string to find log entries.
        /// </summary>
        public String KeyToString()
        {
            return Convert.ToString(__surrogateKey);
        }
        
        
        /// <summary>
        /// Two objects are equal when both are this type and their surrogate keys match; all other
        /// columns are ignored. Two fresh objects each receive a key from KeyGenerator during the
        /// comparison, keep it afterwards, and compare equal only if those keys match.
        /// </summary>
        public override bool Equals(Object that)
        {
            if (that is WELRANO_INVOICE_DOCUMENT_OBS)
            {
                Nullable<long> thisPK = this._pk();
                Nullable<long> thatPK = ((WELRANO_INVOICE_DOCUMENT_OBS)that)._pk();
                
                if (thisPK == null || thatPK == null)
                    return false;

                return thisPK.Equals(thatPK);
            }
            return false;
        }

        /// <summary>
        /// Hashes the same key that Equals compares, so the two stay consistent. The catch falls
        /// back to the raw field if _pk throws, which can only come from KeyGenerator.GenerateId.
        /// </summary>
        public override int GetHashCode()
        {
            try
            {
                Nullable<long> _hash = this._pk();
                return _hash.GetHashCode();
            }
            catch (Exception) 
            {
                return __surrogateKey.GetHashCode();
            }
        }
        
        /// <summary>
        /// Copies the nine column values but neither the surrogate key nor any flag. Refresh and
        /// Merge pair it with CopyFlags, which copies those, to take over another object's full
        /// state.
        /// </summary>
        public void CopyAll(WELRANO_INVOICE_DOCUMENT_OBS entity)
        {
            __ORDER_ID = entity.__ORDER_ID;
            __INVOICE_DOCUMENT_ID = entity.__INVOICE_DOCUMENT_ID;
            __PARTNER_ID = entity.__PARTNER_ID;
            __OBSERVATION = entity.__OBSERVATION;
            __ORDER_TYPE_DOCUMENT = entity.__ORDER_TYPE_DOCUMENT;
            __TYPE_SYNC = entity.__TYPE_SYNC;
            __SALES_ORGANIZATION_ID = entity.__SALES_ORGANIZATION_ID;
            __DISTRIBUTION_CHANNEL_ID = entity.__DISTRIBUTION_CHANNEL_ID;
            __BUSINESS_SECTOR_ID = entity.__BUSINESS_SECTOR_ID;
            
        }
        
        /*
        Utility function to copy all the flags from another entity.
        This method is used by the BO framework internally.
        */    
        
        public void CopyFlags(WELRANO_INVOICE_DOCUMENT_OBS entity)
        {
            _isNew = entity._isNew;
            _isDirty = entity._isDirty;
            _isDeleted = entity._isDeleted;
            // The key travels with the flags, so after CopyFlags this object has the same identity
            // under Equals as the source.
            __surrogateKey = entity.SurrogateKey;
        }
        
        /// <summary>
        /// Static and shared by all instances; it stays null until a handler is registered or
        /// GetCallbackHandler first runs.
        /// </summary>
        static ICallbackHandler _callbackHandler = null;
        public static void RegisterCallbackHandler(ICallbackHandler handler)
        {
            _callbackHandler = handler;
        }

        /// <summary>
        /// Installs a DefaultCallbackHandler on first use if none was registered. Registering null
        /// later makes the next call install a fresh default again.
        /// </summary>
        public static ICallbackHandler GetCallbackHandler()
        {
            if (_callbackHandler == null)
            {
                RegisterCallbackHandler(new DefaultCallbackHandler());
            }
            return _callbackHandler;
        }
        
        /// <summary>
        /// Re-reads this object's row by its surrogate key, overwrites the fields and flags from
        /// it, then forces the state to loaded and clean. A new object is left untouched. If the
        /// row is gone, Load throws ObjectNotFoundException before any field is copied.
        /// </summary>
        public void Refresh() 
        {
            if (!_isNew) 
            {
                WELRANO_INVOICE_DOCUMENT_OBS entity = Load(_pk());
                CopyAll(entity);
                CopyFlags(entity);
                _isNew = false;
                _isDirty = false;
            }
        }
        
       
        /// <summary>
        /// Runs one parameterised query with the id bound as the surrogateKey parameter and binds
        /// every returned row. If several rows match, the last one wins; if none match, the result
        /// is null. A DataException is rethrown as PersistenceException 21012 with the original as
        /// inner exception, and the read connection is released in finally whether the query
        /// succeeds or fails.
        /// </summary>
        private static WELRANO_INVOICE_DOCUMENT_OBS _find(long id, string sql, bool findOs, bool findNonPending)
        {
            ConnectionWrapper db = CYVANIXDB.AcquireDBReadConnection();
            IDataReader rs = null;
            int rows = 0;
            
            try
            {
                WELRANO_INVOICE_DOCUMENT_OBS me = null;
                
                using (IDbCommand stmt = CommandUtil.CreateCommand(db, sql))
                {
                    CommandUtil.SetLong(db.GetConnectionProfile(), stmt, "surrogateKey", id);
                    
                    using (rs = stmt.ExecuteReader()) 
                    {
                        ConnectionProfile profile = db.GetConnectionProfile();
                        // Rows are advanced through the connection profile, and rows counts them
                        // so that the count can be handed to ReaderUtil.Close.
                        while (ReaderUtil.Read(profile, rs)) 
                        {
                            me = new WELRANO_INVOICE_DOCUMENT_OBS();
                            me.Bind(profile, rs);
                            rows++;
                        }
                         
                        if (rs != null)
                        {
                            ReaderUtil.Close(profile, rs, rows);
                        }
                        if (stmt != null)
                        {
                            stmt.Dispose();
                        }
                    }   
                }

                return me;
                
            }
            catch(DataException e) 
            {
                throw new PersistenceException(21012, e.ToString(), e);
            } 
            finally
            {
                CYVANIXDB.ReleaseDBConnection();
            }
        }
        
        /// <summary>
        /// The SQL selects ten columns in the order Bind reads them, by index 0 to 9, and filters
        /// on the last one, which Bind stores as the surrogate key. Trace strings are built only
        /// when APITrace is enabled, so the concatenation costs nothing otherwise.
        /// </summary>
        public static WELRANO_INVOICE_DOCUMENT_OBS Find(long id)
        {
            if (APITrace.IsEnabled) APITrace.Log("Begin WELRANO_INVOICE_DOCUMENT_OBS CYVANIX.WELRANO_INVOICE_DOCUMENT_OBS -- find(long id) with parameters [" + id + "]");

            WELRANO_INVOICE_DOCUMENT_OBS result = _find(id, "select \"a\",\"b\",\"c\",\"d\",\"e\",\"f\",\"g\",\"h\",\"i\",\"j\" from cyvanix_1_5_0_0_welrano_invoice_document_obs where \"j\"=?", false, false);

            if (APITrace.IsEnabled) APITrace.Log("End WELRANO_INVOICE_DOCUMENT_OBS CYVANIX.WELRANO_INVOICE_DOCUMENT_OBS -- find(long id) with parameters [" + id + "] with result [" + result + "]");

            return result;
        }
        
        /// <summary>
        /// Reads one row by column position 0 to 9, so every select in this class must list its
        /// columns in this order. It then marks the object as loaded and clean, because its values
        /// now match the stored row.
        /// </summary>
        protected void Bind(ConnectionProfile profile, IDataReader rs)
        {
            __ORDER_ID = ReaderUtil.GetString(profile, rs, "ORDER_ID", 0);
            __INVOICE_DOCUMENT_ID = ReaderUtil.GetString(profile, rs, "INVOICE_DOCUMENT_ID", 1);
            __PARTNER_ID = ReaderUtil.GetString(profile, rs, "PARTNER_ID", 2);
            __OBSERVATION = ReaderUtil.GetString(profile, rs, "OBSERVATION", 3);
            __ORDER_TYPE_DOCUMENT = ReaderUtil.GetString(profile, rs, "ORDER_TYPE_DOCUMENT", 4);
            __TYPE_SYNC = ReaderUtil.GetString(profile, rs, "TYPE_SYNC", 5);
            __SALES_ORGANIZATION_ID = ReaderUtil.GetString(profile, rs, "SALES_ORGANIZATION_ID", 6);
            __DISTRIBUTION_CHANNEL_ID = ReaderUtil.GetString(profile, rs, "DISTRIBUTION_CHANNEL_ID", 7);
            __BUSINESS_SECTOR_ID = ReaderUtil.GetString(profile, rs, "BUSINESS_SECTOR_ID", 8);
            __surrogateKey  = ReaderUtil.GetLong(profile, rs, "surrogateKey", 9);
            _isNew = false;
            _isDirty = false;
        }
        
        /* find the entity with the primary key */
        public static WELRANO_INVOICE_DOCUMENT_OBS Load(long id)
        {
            // Load differs from Find only on a missing row: Find returns null, while Load throws
            // ObjectNotFoundException 22400.
            WELRANO_INVOICE_DOCUMENT_OBS me = Find(id);
            if (me == null) 
            {
                throw new ObjectNotFoundException(22400);
            }
            return me;
        }
        
        
        /// <summary>
        /// Unwraps the nullable with Value, so a null id throws InvalidOperationException before
        /// any query runs.
        /// </summary>
        public static WELRANO_INVOICE_DOCUMENT_OBS Find(Nullable<long> _id)
        {
            return Find(_id.Value);
        }

        
        /// <summary>
        /// Uses the same unwrapping as the Find overload: a null id throws before any lookup, and a
        /// missing row throws from Load(long).
        /// </summary>
        public static WELRANO_INVOICE_DOCUMENT_OBS Load(Nullable<long> _id)
        {
            return Load(_id.Value);
        }
        
        
        public void Save()
        {
            if (!_isNew) 
            {
                if (_isDirty) 
                {
                
                }
            } 
            else 
            {
                
            }
            
           
        }

        /// <summary>
        /// Looks up the stored object with the same key as entity, which gives entity a generated
        /// key if it had none, or starts a fresh object when no row is found. It then copies
        /// entity's values, flags and key onto that object and calls Save. The returned object is
        /// that stored or fresh instance, never the argument itself.
        /// </summary>
        public static WELRANO_INVOICE_DOCUMENT_OBS Merge(WELRANO_INVOICE_DOCUMENT_OBS entity)
        {
            WELRANO_INVOICE_DOCUMENT_OBS me = Find(entity._pk());
            if (me == null)
            {
                me = new WELRANO_INVOICE_DOCUMENT_OBS();
            }

            me.CopyAll(entity);
            me.CopyFlags(entity);
            me.Save();

            return me;
        }

        /// <summary>
        /// Every pull subscription below synchronizes through this same named group,
        /// SyncInvoiceDocument.
        /// </summary>
        public static ISynchronizationGroup GetSynchronizationGroup()
        {
            return CYVANIXDB.GetSynchronizationGroup("SyncInvoiceDocument");
        }
        
        /// <summary>
        /// Lets DynamicQuery build the command from the query and this entity's metadata, then
        /// reads one integer column named count from the first row. SetEntity and
        /// SetDatabaseMetaData change the query object in place, so a caller reusing it will find
        /// this entity already set on it.
        /// </summary>
        public static int GetSize(Query query)
        {
            ConnectionWrapper db = CYVANIXDB.AcquireDBReadConnection();
            try 
            {
                query.SetEntity(META_DATA);
                query.SetDatabaseMetaData(CYVANIXDB.Metadata);
                int size = 0;
                

                using (IDbCommand stmt = new DynamicQuery().CreateCommand(db, query, true))         
                {
                    

                    using (IDataReader rs = stmt.ExecuteReader()) 
                    {
                        ConnectionProfile profile = db.GetConnectionProfile();
                        ReaderUtil.Read(profile, rs);
                        size = ReaderUtil.GetInt(profile, rs, "count", 0);

                        if (rs != null)
                        {
                            ReaderUtil.Close(profile, rs, size);
                        }
                        if (stmt != null)
                        {
                            stmt.Dispose();
                        }
                    }           
                }
                return size;
            }
            catch(PersistenceException) 
            {
                // Rethrown unchanged. Unlike the Find methods, this method does not wrap a
                // DataException; it passes straight to the caller.
                throw;
            } 
            finally
            {
                CYVANIXDB.ReleaseDBConnection();
            }
        
        }
        
        /// <summary>
        /// Binds each row the dynamic query returns into a new object and adds it to the list in
        /// reader order.
        /// </summary>
        public static GenericList<WELRANO_INVOICE_DOCUMENT_OBS> FindWithQuery(Query query)
        {
            ConnectionWrapper db = CYVANIXDB.AcquireDBReadConnection();
            
            try
            {
                query.SetEntity(META_DATA);
                query.SetDatabaseMetaData(CYVANIXDB.Metadata);
                int rows = 0;
                GenericList<WELRANO_INVOICE_DOCUMENT_OBS> entities = new GenericList<WELRANO_INVOICE_DOCUMENT_OBS>();

                // A Take of zero returns an empty list without running SQL; the read connection
                // has already been acquired at this point and is still released by the finally
                // block.
                if (query.Take == 0)
                    return entities;

                
                using (IDbCommand stmt = new DynamicQuery().CreateCommand(db, query))         
                {

                    using (IDataReader rs = stmt.ExecuteReader()) 
                    {
                        ConnectionProfile profile = db.GetConnectionProfile();
                        while (ReaderUtil.Read(profile, rs)) 
                        {
                            WELRANO_INVOICE_DOCUMENT_OBS entity = new WELRANO_INVOICE_DOCUMENT_OBS();
                            entity.Bind(profile, rs);
                            entities.Add(entity);
                            rows++;
                        }
                        if (rs != null)
                        {
                            ReaderUtil.Close(profile, rs, rows);
                        }
                        if (stmt != null)
                        {
                            stmt.Dispose();
                        }
                    }   
                }

                return entities;

            }
            catch(PersistenceException) 
            {
                throw;
            } 
            finally
            {
                CYVANIXDB.ReleaseDBConnection();
            }
        
        }
        
        public static GenericList<WELRANO_INVOICE_DOCUMENT_OBS> FindAll(int skip, int take)
        {
            // api change from earlier beta release
            skip++;

            // Pages through every row with the top/start at clause. No ORDER BY is added, so which
            // rows fall on which page is left to the database.
            GenericList<WELRANO_INVOICE_DOCUMENT_OBS> entities = new GenericList<WELRANO_INVOICE_DOCUMENT_OBS>();
            IDataReader rs = null;
            int rows = 0;
            string sql = "";
            ConnectionWrapper db = null;

            try
            {
                db = CYVANIXDB.AcquireDBReadConnection();
                // The select list starts with a space and no SELECT keyword; the prefix built on
                // the next line supplies both the keyword and the paging clause.
                sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\" FROM \"cyvanix_1_5_0_0_welrano_invoice_document_obs\" x";

                // Because skip was just incremented, start at is 1-based: FindAll(0, 20) runs
                // "select top 20 start at 1 ..." and returns the first twenty rows, while
                // FindAll(20, 20) starts at row 21. Both numbers are concatenated into the SQL
                // text exactly as passed.
                sql = "select top " + take + " start at " + skip + " " + sql;
                
                using (IDbCommand stmt = CommandUtil.CreateCommand(db, sql))
                {

                    using (rs = stmt.ExecuteReader()) 
                    {
                        ConnectionProfile profile = db.GetConnectionProfile();
                        while (ReaderUtil.Read(profile, rs)) 
                        {
                            WELRANO_INVOICE_DOCUMENT_OBS entity = new WELRANO_INVOICE_DOCUMENT_OBS();
                            entity.Bind(profile, rs);
                            rows++;
                            entities.Add(entity);
                        }

                        if (rs != null)
                        {
                            ReaderUtil.Close(profile, rs, rows);
                        }
                        if (stmt != null)
                        {
                            stmt.Dispose();
                        }
                    }   
                }

                sql = null;
                return(entities);
            }
            catch(DataException e) 
            {
                throw new PersistenceException(21012, e.ToString(), e);
            } 
            finally
            {
                // db stays null if AcquireDBReadConnection itself throws, and then no release is
                // attempted.
                if (db != null)
                {
                    CYVANIXDB.ReleaseDBConnection();
                }
            }
        }

        /*
        * Find all WELRANO_INVOICE_DOCUMENT_OBS filtering by the indexable attributes
        */
        public static GenericList<WELRANO_INVOICE_DOCUMENT_OBS> FindAll()
        {
            // Take is capped at 1,000,000 rows and skip 0 becomes start at 1, so this returns
            // every row unless the table holds more than that cap.
            return FindAll(0, 1000000);
        }
        /* index ORDER_ID*/
        public static GenericList<WELRANO_INVOICE_DOCUMENT_OBS> FindByORDER_ID(string ORDER_ID, int skip, int take)
        {
            // api change from earlier beta release
            skip++;

            // Uses the same paging and error handling as FindAll(skip, take), with one string
            // bound to the WHERE placeholder. The column tested is the first in the select list,
            // the one Bind stores as ORDER_ID.
            GenericList<WELRANO_INVOICE_DOCUMENT_OBS> entities = new GenericList<WELRANO_INVOICE_DOCUMENT_OBS>();
            IDataReader rs = null;
            int rows = 0;
            string sql = "";
            ConnectionWrapper db = null;

            try
            {
                db = CYVANIXDB.AcquireDBReadConnection();
                sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\" FROM \"cyvanix_1_5_0_0_welrano_invoice_document_obs\" x WHERE x.\"a\" = ?";

                sql = "select top " + take + " start at " + skip + " " + sql;
                
                using (IDbCommand stmt = CommandUtil.CreateCommand(db, sql))
                {
                    // The ORDER_ID value goes in as a bound parameter rather than as text; only
                    // take and skip are written into the SQL string.
                    CommandUtil.SetString(db.GetConnectionProfile(), stmt, "ORDER_ID", ORDER_ID);
                    
                    using (rs = stmt.ExecuteReader()) 
                    {
                        ConnectionProfile profile = db.GetConnectionProfile();
                        while (ReaderUtil.Read(profile, rs)) 
                        {
                            WELRANO_INVOICE_DOCUMENT_OBS entity = new WELRANO_INVOICE_DOCUMENT_OBS();
                            entity.Bind(profile, rs);
                            rows++;
                            entities.Add(entity);
                        }

                        if (rs != null)
                        {
                            ReaderUtil.Close(profile, rs, rows);
                        }
                        if (stmt != null)
                        {
                            stmt.Dispose();
                        }
                    }   
                }

                sql = null;
                return(entities);
            }
            catch(DataException e) 
            {
                throw new PersistenceException(21012, e.ToString(), e);
            } 
            finally
            {
                if (db != null)
                {
                    CYVANIXDB.ReleaseDBConnection();
                }
            }
        }
        
        public static GenericList<WELRANO_INVOICE_DOCUMENT_OBS> FindByORDER_ID(string ORDER_ID)
        {
            // Returns every row with the given ORDER_ID, up to the 1,000,000-row cap.
            return FindByORDER_ID(ORDER_ID, 0, 1000000);
        }
        
        /*
        * Find all WELRANO_INVOICE_DOCUMENT_OBS filtering by the indexable attributes
        */
        /* index INVOICE_DOCUMENT_ID*/
        public static GenericList<WELRANO_INVOICE_DOCUMENT_OBS> FindByINVOICE_DOCUMENT_ID(string INVOICE_DOCUMENT_ID, int skip, int take)
        {
            // api change from earlier beta release
            skip++;

            // Filters on the second select column, which Bind reads as INVOICE_DOCUMENT_ID. Paging
            // uses the same 1-based scheme, so skip 5 and take 10 become "top 10 start at 6".
            GenericList<WELRANO_INVOICE_DOCUMENT_OBS> entities = new GenericList<WELRANO_INVOICE_DOCUMENT_OBS>();
            IDataReader rs = null;
            int rows = 0;
            string sql = "";
            ConnectionWrapper db = null;

            try
            {
                db = CYVANIXDB.AcquireDBReadConnection();
                sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\" FROM \"cyvanix_1_5_0_0_welrano_invoice_document_obs\" x WHERE x.\"b\" = ?";

                sql = "select top " + take + " start at " + skip + " " + sql;
                
                using (IDbCommand stmt = CommandUtil.CreateCommand(db, sql))
                {
                    CommandUtil.SetString(db.GetConnectionProfile(), stmt, "INVOICE_DOCUMENT_ID", INVOICE_DOCUMENT_ID);
                    
                    using (rs = stmt.ExecuteReader()) 
                    {
                        ConnectionProfile profile = db.GetConnectionProfile();
                        while (ReaderUtil.Read(profile, rs)) 
                        {
                            WELRANO_INVOICE_DOCUMENT_OBS entity = new WELRANO_INVOICE_DOCUMENT_OBS();
                            entity.Bind(profile, rs);
                            rows++;
                            entities.Add(entity);
                        }

                        if (rs != null)
                        {
                            ReaderUtil.Close(profile, rs, rows);
                        }
                        if (stmt != null)
                        {
                            stmt.Dispose();
                        }
                    }   
                }

                sql = null;
                return(entities);
            }
            catch(DataException e) 
            {
                throw new PersistenceException(21012, e.ToString(), e);
            } 
            finally
            {
                if (db != null)
                {
                    CYVANIXDB.ReleaseDBConnection();
                }
            }
        }
        
        public static GenericList<WELRANO_INVOICE_DOCUMENT_OBS> FindByINVOICE_DOCUMENT_ID(string INVOICE_DOCUMENT_ID)
        {
            // Returns every matching row, up to the 1,000,000-row cap.
            return FindByINVOICE_DOCUMENT_ID(INVOICE_DOCUMENT_ID, 0, 1000000);
        }
        
        /*
        * Find all WELRANO_INVOICE_DOCUMENT_OBS filtering by the indexable attributes
        */
        /* index PARTNER_ID*/
        public static GenericList<WELRANO_INVOICE_DOCUMENT_OBS> FindByPARTNER_ID(string PARTNER_ID, int skip, int take)
        {
            // api change from earlier beta release
            skip++;

            // Filters on the third select column, Bind's PARTNER_ID. FindByPARTNER_ID_INDEX
            // further down builds the identical query, so the two return the same rows for the
            // same arguments.
            GenericList<WELRANO_INVOICE_DOCUMENT_OBS> entities = new GenericList<WELRANO_INVOICE_DOCUMENT_OBS>();
            IDataReader rs = null;
            int rows = 0;
            string sql = "";
            ConnectionWrapper db = null;

            try
            {
                db = CYVANIXDB.AcquireDBReadConnection();
                sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\" FROM \"cyvanix_1_5_0_0_welrano_invoice_document_obs\" x WHERE x.\"c\" = ?";

                sql = "select top " + take + " start at " + skip + " " + sql;
                
                using (IDbCommand stmt = CommandUtil.CreateCommand(db, sql))
                {
                    CommandUtil.SetString(db.GetConnectionProfile(), stmt, "PARTNER_ID", PARTNER_ID);
                    
                    using (rs = stmt.ExecuteReader()) 
                    {
                        ConnectionProfile profile = db.GetConnectionProfile();
                        while (ReaderUtil.Read(profile, rs)) 
                        {
                            WELRANO_INVOICE_DOCUMENT_OBS entity = new WELRANO_INVOICE_DOCUMENT_OBS();
                            entity.Bind(profile, rs);
                            rows++;
                            entities.Add(entity);
                        }

                        if (rs != null)
                        {
                            ReaderUtil.Close(profile, rs, rows);
                        }
                        if (stmt != null)
                        {
                            stmt.Dispose();
                        }
                    }   
                }

                sql = null;
                return(entities);
            }
            catch(DataException e) 
            {
                throw new PersistenceException(21012, e.ToString(), e);
            } 
            finally
            {
                if (db != null)
                {
                    CYVANIXDB.ReleaseDBConnection();
                }
            }
        }
        
        public static GenericList<WELRANO_INVOICE_DOCUMENT_OBS> FindByPARTNER_ID(string PARTNER_ID)
        {
            // Returns every matching row, up to the 1,000,000-row cap.
            return FindByPARTNER_ID(PARTNER_ID, 0, 1000000);
        }
        
        /*
        * Find all WELRANO_INVOICE_DOCUMENT_OBS filtering by the indexable attributes
        */
        /* index ORDER_TYPE_DOCUMENT*/
        public static GenericList<WELRANO_INVOICE_DOCUMENT_OBS> FindByORDER_TYPE_DOCUMENT(string ORDER_TYPE_DOCUMENT, int skip, int take)
        {
            // api change from earlier beta release
            skip++;

            // Filters on the fifth select column, index 4 in Bind. The fourth column, OBSERVATION,
            // has no finder in this class.
            GenericList<WELRANO_INVOICE_DOCUMENT_OBS> entities = new GenericList<WELRANO_INVOICE_DOCUMENT_OBS>();
            IDataReader rs = null;
            int rows = 0;
            string sql = "";
            ConnectionWrapper db = null;

            try
            {
                db = CYVANIXDB.AcquireDBReadConnection();
                sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\" FROM \"cyvanix_1_5_0_0_welrano_invoice_document_obs\" x WHERE x.\"e\" = ?";

                sql = "select top " + take + " start at " + skip + " " + sql;
                
                using (IDbCommand stmt = CommandUtil.CreateCommand(db, sql))
                {
                    CommandUtil.SetString(db.GetConnectionProfile(), stmt, "ORDER_TYPE_DOCUMENT", ORDER_TYPE_DOCUMENT);
                    
                    using (rs = stmt.ExecuteReader()) 
                    {
                        ConnectionProfile profile = db.GetConnectionProfile();
                        while (ReaderUtil.Read(profile, rs)) 
                        {
                            WELRANO_INVOICE_DOCUMENT_OBS entity = new WELRANO_INVOICE_DOCUMENT_OBS();
                            entity.Bind(profile, rs);
                            rows++;
                            entities.Add(entity);
                        }

                        if (rs != null)
                        {
                            ReaderUtil.Close(profile, rs, rows);
                        }
                        if (stmt != null)
                        {
                            stmt.Dispose();
                        }
                    }   
                }

                sql = null;
                return(entities);
            }
            catch(DataException e) 
            {
                throw new PersistenceException(21012, e.ToString(), e);
            } 
            finally
            {
                if (db != null)
                {
                    CYVANIXDB.ReleaseDBConnection();
                }
            }
        }
        
        public static GenericList<WELRANO_INVOICE_DOCUMENT_OBS> FindByORDER_TYPE_DOCUMENT(string ORDER_TYPE_DOCUMENT)
        {
            // Returns every matching row, up to the 1,000,000-row cap.
            return FindByORDER_TYPE_DOCUMENT(ORDER_TYPE_DOCUMENT, 0, 1000000);
        }
        
        /*
        * Find all WELRANO_INVOICE_DOCUMENT_OBS filtering by the indexable attributes
        */
        /* index SALES_ORGANIZATION_ID*/
        public static GenericList<WELRANO_INVOICE_DOCUMENT_OBS> FindBySALES_ORGANIZATION_ID(string SALES_ORGANIZATION_ID, int skip, int take)
        {
            // api change from earlier beta release
            skip++;

            // Filters on the seventh select column, index 6 in Bind. TYPE_SYNC, at index 5, has no
            // finder of its own.
            GenericList<WELRANO_INVOICE_DOCUMENT_OBS> entities = new GenericList<WELRANO_INVOICE_DOCUMENT_OBS>();
            IDataReader rs = null;
            int rows = 0;
            string sql = "";
            ConnectionWrapper db = null;

            try
            {
                db = CYVANIXDB.AcquireDBReadConnection();
                sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\" FROM \"cyvanix_1_5_0_0_welrano_invoice_document_obs\" x WHERE x.\"g\" = ?";

                sql = "select top " + take + " start at " + skip + " " + sql;
                
                using (IDbCommand stmt = CommandUtil.CreateCommand(db, sql))
                {
                    CommandUtil.SetString(db.GetConnectionProfile(), stmt, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
                    
                    using (rs = stmt.ExecuteReader()) 
                    {
                        ConnectionProfile profile = db.GetConnectionProfile();
                        while (ReaderUtil.Read(profile, rs)) 
                        {
                            WELRANO_INVOICE_DOCUMENT_OBS entity = new WELRANO_INVOICE_DOCUMENT_OBS();
                            entity.Bind(profile, rs);
                            rows++;
                            entities.Add(entity);
                        }

                        if (rs != null)
                        {
                            ReaderUtil.Close(profile, rs, rows);
                        }
                        if (stmt != null)
                        {
                            stmt.Dispose();
                        }
                    }   
                }

                sql = null;
                return(entities);
            }
            catch(DataException e) 
            {
                throw new PersistenceException(21012, e.ToString(), e);
            } 
            finally
            {
                if (db != null)
                {
                    CYVANIXDB.ReleaseDBConnection();
                }
            }
        }
        
        public static GenericList<WELRANO_INVOICE_DOCUMENT_OBS> FindBySALES_ORGANIZATION_ID(string SALES_ORGANIZATION_ID)
        {
            // Returns every matching row, up to the 1,000,000-row cap.
            return FindBySALES_ORGANIZATION_ID(SALES_ORGANIZATION_ID, 0, 1000000);
        }
        
        /*
        * Find all WELRANO_INVOICE_DOCUMENT_OBS filtering by the indexable attributes
        */
        /* index DISTRIBUTION_CHANNEL_ID*/
        public static GenericList<WELRANO_INVOICE_DOCUMENT_OBS> FindByDISTRIBUTION_CHANNEL_ID(string DISTRIBUTION_CHANNEL_ID, int skip, int take)
        {
            // api change from earlier beta release
            skip++;

            // Filters on the eighth select column, index 7 in Bind, with the same 1-based
            // top/start at paging.
            GenericList<WELRANO_INVOICE_DOCUMENT_OBS> entities = new GenericList<WELRANO_INVOICE_DOCUMENT_OBS>();
            IDataReader rs = null;
            int rows = 0;
            string sql = "";
            ConnectionWrapper db = null;

            try
            {
                db = CYVANIXDB.AcquireDBReadConnection();
                sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\" FROM \"cyvanix_1_5_0_0_welrano_invoice_document_obs\" x WHERE x.\"h\" = ?";

                sql = "select top " + take + " start at " + skip + " " + sql;
                
                using (IDbCommand stmt = CommandUtil.CreateCommand(db, sql))
                {
                    CommandUtil.SetString(db.GetConnectionProfile(), stmt, "DISTRIBUTION_CHANNEL_ID", DISTRIBUTION_CHANNEL_ID);
                    
                    using (rs = stmt.ExecuteReader()) 
                    {
                        ConnectionProfile profile = db.GetConnectionProfile();
                        while (ReaderUtil.Read(profile, rs)) 
                        {
                            WELRANO_INVOICE_DOCUMENT_OBS entity = new WELRANO_INVOICE_DOCUMENT_OBS();
                            entity.Bind(profile, rs);
                            rows++;
                            entities.Add(entity);
                        }

                        if (rs != null)
                        {
                            ReaderUtil.Close(profile, rs, rows);
                        }
                        if (stmt != null)
                        {
                            stmt.Dispose();
                        }
                    }   
                }

                sql = null;
                return(entities);
            }
            catch(DataException e) 
            {
                throw new PersistenceException(21012, e.ToString(), e);
            } 
            finally
            {
                if (db != null)
                {
                    CYVANIXDB.ReleaseDBConnection();
                }
            }
        }
        
        public static GenericList<WELRANO_INVOICE_DOCUMENT_OBS> FindByDISTRIBUTION_CHANNEL_ID(string DISTRIBUTION_CHANNEL_ID)
        {
            return FindByDISTRIBUTION_CHANNEL_ID(DISTRIBUTION_CHANNEL_ID, 0, 1000000);
        }
        
        /*
        * Find all WELRANO_INVOICE_DOCUMENT_OBS filtering by the indexable attributes
        */
        /* index BUSINESS_SECTOR_ID*/
        public static GenericList<WELRANO_INVOICE_DOCUMENT_OBS> FindByBUSINESS_SECTOR_ID(string BUSINESS_SECTOR_ID, int skip, int take)
        {
            // api change from earlier beta release
            skip++;

            // Filters on the ninth select column, index 8 in Bind, with the same 1-based top/start
            // at paging.
            GenericList<WELRANO_INVOICE_DOCUMENT_OBS> entities = new GenericList<WELRANO_INVOICE_DOCUMENT_OBS>();
            IDataReader rs = null;
            int rows = 0;
            string sql = "";
            ConnectionWrapper db = null;

            try
            {
                db = CYVANIXDB.AcquireDBReadConnection();
                sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\" FROM \"cyvanix_1_5_0_0_welrano_invoice_document_obs\" x WHERE x.\"i\" = ?";

                sql = "select top " + take + " start at " + skip + " " + sql;
                
                using (IDbCommand stmt = CommandUtil.CreateCommand(db, sql))
                {
                    CommandUtil.SetString(db.GetConnectionProfile(), stmt, "BUSINESS_SECTOR_ID", BUSINESS_SECTOR_ID);
                    
                    using (rs = stmt.ExecuteReader()) 
                    {
                        ConnectionProfile profile = db.GetConnectionProfile();
                        while (ReaderUtil.Read(profile, rs)) 
                        {
                            WELRANO_INVOICE_DOCUMENT_OBS entity = new WELRANO_INVOICE_DOCUMENT_OBS();
                            entity.Bind(profile, rs);
                            rows++;
                            entities.Add(entity);
                        }

                        if (rs != null)
                        {
                            ReaderUtil.Close(profile, rs, rows);
                        }
                        if (stmt != null)
                        {
                            stmt.Dispose();
                        }
                    }   
                }

                sql = null;
                return(entities);
            }
            catch(DataException e) 
            {
                throw new PersistenceException(21012, e.ToString(), e);
            } 
            finally
            {
                if (db != null)
                {
                    CYVANIXDB.ReleaseDBConnection();
                }
            }
        }
        
        public static GenericList<WELRANO_INVOICE_DOCUMENT_OBS> FindByBUSINESS_SECTOR_ID(string BUSINESS_SECTOR_ID)
        {
            return FindByBUSINESS_SECTOR_ID(BUSINESS_SECTOR_ID, 0, 1000000);
        }
        
        /* index "scans" "primaryKeyIndex" */
        public static WELRANO_INVOICE_DOCUMENT_OBS FindByPrimaryKey(string ORDER_ID, string INVOICE_DOCUMENT_ID, string PARTNER_ID, string ORDER_TYPE_DOCUMENT, string SALES_ORGANIZATION_ID, string DISTRIBUTION_CHANNEL_ID, string BUSINESS_SECTOR_ID)
        {
            // Looks up rows matching all seven key columns at once, with no paging; this select
            // carries its own SELECT keyword. Only the OBSERVATION, TYPE_SYNC and surrogate key
            // columns are left out of the WHERE clause. If more than one row matches, the last one
            // read replaces the earlier ones, and no match returns null.
            WELRANO_INVOICE_DOCUMENT_OBS me = null;
            IDataReader rs = null;
            int rows = 0;
            string sql = "";
            ConnectionWrapper db = null;

            try
            {
                db = CYVANIXDB.AcquireDBReadConnection();
                sql = "SELECT x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\" FROM \"cyvanix_1_5_0_0_welrano_invoice_document_obs\" x WHERE x.\"a\" = ? AND x.\"b\" = ? AND x.\"c\" = ? AND x.\"e\" = ? AND x.\"g\" = ? AND x.\"h\" = ? AND x.\"i\" = ?";
                
                using (IDbCommand stmt = CommandUtil.CreateCommand(db, sql))
                {
                    // The seven SetString calls are added in the same order as the placeholders in
                    // the WHERE clause; keep the two in step when changing either.
                    CommandUtil.SetString(db.GetConnectionProfile(), stmt, "ORDER_ID", ORDER_ID);

                    CommandUtil.SetString(db.GetConnectionProfile(), stmt, "INVOICE_DOCUMENT_ID", INVOICE_DOCUMENT_ID);

                    CommandUtil.SetString(db.GetConnectionProfile(), stmt, "PARTNER_ID", PARTNER_ID);

                    CommandUtil.SetString(db.GetConnectionProfile(), stmt, "ORDER_TYPE_DOCUMENT", ORDER_TYPE_DOCUMENT);

                    CommandUtil.SetString(db.GetConnectionProfile(), stmt, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);

                    CommandUtil.SetString(db.GetConnectionProfile(), stmt, "DISTRIBUTION_CHANNEL_ID", DISTRIBUTION_CHANNEL_ID);

                    CommandUtil.SetString(db.GetConnectionProfile(), stmt, "BUSINESS_SECTOR_ID", BUSINESS_SECTOR_ID);

                    
                    using (rs = stmt.ExecuteReader()) 
                    {
                        ConnectionProfile profile = db.GetConnectionProfile();
                        while (ReaderUtil.Read(profile, rs)) 
                        {
                            WELRANO_INVOICE_DOCUMENT_OBS entity = new WELRANO_INVOICE_DOCUMENT_OBS();
                            entity.Bind(profile, rs);
                            rows++;
                            me = entity;
                        }
                         
                        if (rs != null)
                        {
                            ReaderUtil.Close(profile, rs, rows);
                        }
                        if (stmt != null)
                        {
                            stmt.Dispose();
                        }
                    }   
                }

                sql = null;
                return (me);
            }
            catch(DataException e) 
            {
                throw new PersistenceException(21012, e.ToString(), e);
            } 
            finally
            {
                if (db != null)
                {
                    CYVANIXDB.ReleaseDBConnection();
                }
            }
        }

        // navigate from a foreign key
        /*
        * Find all WELRANO_INVOICE_DOCUMENT_OBS filtering by the indexable attributes
        */
        /* index PARTNER_ID_INDEX*/
        public static GenericList<WELRANO_INVOICE_DOCUMENT_OBS> FindByPARTNER_ID_INDEX(string PARTNER_ID, int skip, int take)
        {
            // api change from earlier beta release
            skip++;

            // Same query and paging as FindByPARTNER_ID(PARTNER_ID, skip, take), filtering on the
            // third select column.
            GenericList<WELRANO_INVOICE_DOCUMENT_OBS> entities = new GenericList<WELRANO_INVOICE_DOCUMENT_OBS>();
            IDataReader rs = null;
            int rows = 0;
            string sql = "";
            ConnectionWrapper db = null;

            try
            {
                db = CYVANIXDB.AcquireDBReadConnection();
                sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\" FROM \"cyvanix_1_5_0_0_welrano_invoice_document_obs\" x WHERE x.\"c\" = ?";

                sql = "select top " + take + " start at " + skip + " " + sql;
                
                using (IDbCommand stmt = CommandUtil.CreateCommand(db, sql))
                {
                    CommandUtil.SetString(db.GetConnectionProfile(), stmt, "PARTNER_ID", PARTNER_ID);
                    
                    using (rs = stmt.ExecuteReader()) 
                    {
                        ConnectionProfile profile = db.GetConnectionProfile();
                        while (ReaderUtil.Read(profile, rs)) 
                        {
                            WELRANO_INVOICE_DOCUMENT_OBS entity = new WELRANO_INVOICE_DOCUMENT_OBS();
                            entity.Bind(profile, rs);
                            rows++;
                            entities.Add(entity);
                        }

                        if (rs != null)
                        {
                            ReaderUtil.Close(profile, rs, rows);
                        }
                        if (stmt != null)
                        {
                            stmt.Dispose();
                        }
                    }   
                }

                sql = null;
                return(entities);
            }
            catch(DataException e) 
            {
                throw new PersistenceException(21012, e.ToString(), e);
            } 
            finally
            {
                if (db != null)
                {
                    CYVANIXDB.ReleaseDBConnection();
                }
            }
        }
        
        public static GenericList<WELRANO_INVOICE_DOCUMENT_OBS> FindByPARTNER_ID_INDEX(string PARTNER_ID)
        {
            return FindByPARTNER_ID_INDEX(PARTNER_ID, 0, 1000000);
        }
        /// <summary>
        /// Passes _sync as false, so it only creates or updates the stored subscription and never
        /// triggers synchronization or the RemoteId check.
        /// </summary>
        internal static void Subscribe_pull(string _username, string TYPE_SYNC, string PARTNER_ID)
        {
            Subscribe_pull(false, _username, TYPE_SYNC, PARTNER_ID);
        }

        /// <summary>
        /// Finds the caller's subscription for this TYPE_SYNC and PARTNER_ID pair, writes the two
        /// parameters onto it, and saves only if it is now dirty or new. With _sync true, a save is
        /// followed by synchronizing the SyncInvoiceDocument group and a fresh lookup, and the
        /// method then requires a RemoteId.
        /// </summary>
        private static void Subscribe_pull(bool _sync, string _username, string TYPE_SYNC, string PARTNER_ID)
        {
            CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_OBS_pull_pq sub =
                CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_OBS_pull_pq.FindSub(_username, TYPE_SYNC, PARTNER_ID);
            // A subscription that is missing or already marked deleted is replaced by a new,
            // unsaved one. The new subscription gets _username set here.
            if (sub == null || sub.IsDeleted)
            {
                //CREATE SUBSCRIPTION
                sub = new CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_OBS_pull_pq();
                sub.Username = _username;
            }

            //Set the parameters
            sub.TYPE_SYNCParam = TYPE_SYNC;
            // Whether these assignments make an existing subscription dirty depends on that
            // class's own setters, and the save below depends on that.
            sub.PARTNER_IDParam = PARTNER_ID;

            //Save if needed
            if (sub.IsDirty || sub.IsNew)
            {
                sub.Save();

                //Sync if needed
                if (_sync)
                {
                    CYVANIXDB.Synchronize("SyncInvoiceDocument");

                    //Must get the new candidate key from table
                    sub = CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_OBS_pull_pq.FindSub(_username, TYPE_SYNC, PARTNER_ID);

                }
            }
            //If synchronizing then check RemoteId
            if (_sync && sub.RemoteId == null)
            {
                // Also reached when _sync is true but nothing needed saving, so an existing
                // subscription without a RemoteId fails here as well.
                throw new SynchronizeRequiredException(23501, "Illegal key generator status: the key generator must be populated first.");
            }
        }

        /// <summary>
        /// Deletes, one by one, each subscription record that FindAll returns; no username filter
        /// is applied here.
        /// </summary>
        internal static void Unsubscribe_all_pull()
        {
            GenericList<CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_OBS_pull_pq> subs =
                CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_OBS_pull_pq.FindAll();
            foreach (CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_OBS_pull_pq s in subs)
            {
                s.Delete();
            }
        }
        /*
        * Subscription management methods
        */

        public static GenericList<WELRANO_INVOICE_DOCUMENT_OBSSubscription> GetSubscriptions()
        {
            // Builds separate public Subscription objects from the stored records, copying only
            // TYPE_SYNC and PARTNER_ID. The username is not copied, and changing the returned
            // objects alters no stored record.
            GenericList<WELRANO_INVOICE_DOCUMENT_OBSSubscription> subscriptions = new GenericList<WELRANO_INVOICE_DOCUMENT_OBSSubscription>();
            
            GenericList<CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_OBS_pull_pq>  subs =
                CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_OBS_pull_pq.FindAll();
            foreach (CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_OBS_pull_pq s in subs)
            {
                WELRANO_INVOICE_DOCUMENT_OBSSubscription sub = new WELRANO_INVOICE_DOCUMENT_OBSSubscription();
                sub.TYPE_SYNC = s.TYPE_SYNCParam;
                sub.PARTNER_ID = s.PARTNER_IDParam;
                subscriptions.Add(sub);
            }

            return subscriptions; 
        }
        /// <summary>
        /// Uses the current sync username rather than anything carried by the argument, so each
        /// user gets at most one record per TYPE_SYNC and PARTNER_ID pair. A duplicate is not an
        /// error: an existing match is left untouched, whatever its state, and only the trace line
        /// records it.
        /// </summary>
        public static void AddSubscription(WELRANO_INVOICE_DOCUMENT_OBSSubscription subscription)
        {
            String username = CYVANIXDB.GetSyncUsername();

            if (APITrace.IsEnabled) APITrace.Log("Begin CYVANIX.WELRANO_INVOICE_DOCUMENT_OBS -- void AddSubscription(CYVANIX.WELRANO_INVOICE_DOCUMENT_OBSSubscription subscription) [subscription=WELRANO_INVOICE_DOCUMENT_OBS|username=" + username + "|TYPE_SYNC=" + subscription.TYPE_SYNC + "|PARTNER_ID=" +subscription.PARTNER_ID + "]");

            CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_OBS_pull_pq existing = CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_OBS_pull_pq.FindSub(username, subscription.TYPE_SYNC, subscription.PARTNER_ID);

            if (existing == null)
            {
                CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_OBS_pull_pq sub = new CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_OBS_pull_pq();
                sub.Username = username;
                sub.TYPE_SYNCParam = subscription.TYPE_SYNC;
                sub.PARTNER_IDParam = subscription.PARTNER_ID;
                sub.Save();

                if (APITrace.IsEnabled) APITrace.Log("End CYVANIX.WELRANO_INVOICE_DOCUMENT_OBS -- void AddSubscription(CYVANIX.WELRANO_INVOICE_DOCUMENT_OBSSubscription subscription) [subscription=WELRANO_INVOICE_DOCUMENT_OBS|username=" + username + " result [success]");
            }
            else
            {
                if (APITrace.IsEnabled) APITrace.Log("End CYVANIX.WELRANO_INVOICE_DOCUMENT_OBS -- void AddSubscription(CYVANIX.WELRANO_INVOICE_DOCUMENT_OBSSubscription subscription) [subscription=WELRANO_INVOICE_DOCUMENT_OBS|username=" + username + " result [subscription already exists]");
            }
        }
    
        /// <summary>
        /// Matches on the same three values as AddSubscription. A missing match is not an error and
        /// shows only in the trace, and no synchronization is started here.
        /// </summary>
        public static void RemoveSubscription(WELRANO_INVOICE_DOCUMENT_OBSSubscription subscription)
        {
            String username = CYVANIXDB.GetSyncUsername();

            if (APITrace.IsEnabled) APITrace.Log("Begin CYVANIX.WELRANO_INVOICE_DOCUMENT_OBS -- void RemoveSubscription(CYVANIX.WELRANO_INVOICE_DOCUMENT_OBSSubscription subscription) [subscription=WELRANO_INVOICE_DOCUMENT_OBS|username=" + username + "|TYPE_SYNC=" + subscription.TYPE_SYNC + "|PARTNER_ID=" + subscription.PARTNER_ID + "]");

            CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_OBS_pull_pq existing = CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_OBS_pull_pq.FindSub(username, subscription.TYPE_SYNC, subscription.PARTNER_ID);

            if (existing != null)
            {
                existing.Delete();
                if (APITrace.IsEnabled) APITrace.Log("End CYVANIX.WELRANO_INVOICE_DOCUMENT_OBS -- void RemoveSubscription(CYVANIX.WELRANO_INVOICE_DOCUMENT_OBSSubscription subscription) [subscription=WELRANO_INVOICE_DOCUMENT_OBS|username=" + username + " result [success]");

            }
            else
            {
                if (APITrace.IsEnabled) APITrace.Log("End CYVANIX.WELRANO_INVOICE_DOCUMENT_OBS -- void RemoveSubscription(CYVANIX.WELRANO_INVOICE_DOCUMENT_OBSSubscription subscription) [subscription=WELRANO_INVOICE_DOCUMENT_OBS|username=" + username + " result [subscription not found]");
            }
        } // removeSubscription

        /*
        * Begin Synchronization Parameters Methods
        */
        
        internal static WELRANO_INVOICE_DOCUMENT_OBSSynchronizationParameters _sp = null;

        /// <summary>
        /// Inside a lock on this type, the shared _sp cache is reloaded when it is empty, or when
        /// its User_sp is set and differs from the current sync username. A cache whose User_sp is
        /// null is kept whoever the current user is. A missing or deleted result is replaced by a
        /// new unsaved object. Example: after switching from user A to user B, the next call finds
        /// B's stored parameters, or creates new ones if B has none.
        /// </summary>
        [Obsolete("The method is obsolete.")] 
        internal static WELRANO_INVOICE_DOCUMENT_OBSSynchronizationParameters GetSynchronizationParameters()
        {
            lock(typeof(WELRANO_INVOICE_DOCUMENT_OBS)) 
            {
                if (_sp == null || (_sp.User_sp != null && !CYVANIXDB.GetSyncUsername().Equals(_sp.User_sp)))
                {
                    _sp = WELRANO_INVOICE_DOCUMENT_OBSSynchronizationParameters.Find(CYVANIXDB.GetSyncUsername());
                }
                if (_sp == null || _sp.IsDeleted) 
                {
                    _sp = new WELRANO_INVOICE_DOCUMENT_OBSSynchronizationParameters();
                }
            }
            return _sp;
        }
        
        
        /// <summary>
        /// Every read of this property goes through the same lock and cache check in
        /// GetSynchronizationParameters.
        /// </summary>
        public static WELRANO_INVOICE_DOCUMENT_OBSSynchronizationParameters SynchronizationParameters 
        {
            get
            {
                return GetSynchronizationParameters();
            }
        }

        /* BeginLogRecords */

        public GenericList<ILogRecord> GetLogRecords() 
        {
            // Looks up log entries by entity name and by the key as text; an object whose key is
            // still zero searches under "0".
            return LogRecordImpl.FindByEntity("WELRANO_INVOICE_DOCUMENT_OBS", KeyToString());
        } 

        /* EndLogRecords */
        
        /*
        * Based on information extracted from the model this
        * object is considered to be a <READ-ONLY> business object
        */
        public void Create()
        {
            // Always throws NoSuchOperationException 22300. Update and Delete below do the same,
            // so none of the three can change a row through this class.
            throw new NoSuchOperationException(22300);
        }
        /*
        * Based on information extracted from the model this
        * object is considered to be a <READ-ONLY> business object
        */
        public void Update()
        {
            throw new NoSuchOperationException(22300);
        }
        /*
        * Based on information extracted from the model this
        * object is considered to be a <READ-ONLY> business object
        */
        public void Delete()
        {
            throw new NoSuchOperationException(22300);
        }



        public static WELRANO_INVOICE_DOCUMENT_OBS __fromJSON(object _json)
        {
            return FromJSON(_json);
        }

        /// <summary>
        /// A null input gives null; any object that is not a JsonObject fails the cast with
        /// InvalidCastException.
        /// </summary>
        internal static WELRANO_INVOICE_DOCUMENT_OBS FromJSON(object _json)
        {
            if ( _json == null )
                return null;

            WELRANO_INVOICE_DOCUMENT_OBS ret = new WELRANO_INVOICE_DOCUMENT_OBS();
            ret._fromJSON((JsonObject)_json);
            return ret;

        }

        /// <summary>
        /// Writes the fields directly, so no dirty tracking applies, then derives the flags from
        /// the _op character. The three checks are exclusive: 'C' makes the object new, 'U' dirty
        /// and 'D' deleted. Any other value, such as the 'N' that _toJSON writes for an unchanged
        /// object, leaves all three flags false.
        /// </summary>
        internal void _fromJSON(JsonObject _json)
        {
            __ORDER_ID = _json.GetString("ORDER_ID");
            __INVOICE_DOCUMENT_ID = _json.GetString("INVOICE_DOCUMENT_ID");
            __PARTNER_ID = _json.GetString("PARTNER_ID");
            __OBSERVATION = _json.GetString("OBSERVATION");
            __ORDER_TYPE_DOCUMENT = _json.GetString("ORDER_TYPE_DOCUMENT");
            __TYPE_SYNC = _json.GetString("TYPE_SYNC");
            __SALES_ORGANIZATION_ID = _json.GetString("SALES_ORGANIZATION_ID");
            __DISTRIBUTION_CHANNEL_ID = _json.GetString("DISTRIBUTION_CHANNEL_ID");
            __BUSINESS_SECTOR_ID = _json.GetString("BUSINESS_SECTOR_ID");
            __surrogateKey = _json.GetLong("surrogateKey");
            char _op = _json.GetChar("_op");
            _isNew = (_op == 'C');
            _isDirty = (_op == 'U');
            _isDeleted = (_op == 'D');
        }

        public static JsonObject __toJSON(WELRANO_INVOICE_DOCUMENT_OBS _object) 
        {
            return ToJSON(_object);
        }

        /// <summary>
        /// Passing false routes to ToJSONWithoutBigAttribute, which also passes false for the graph
        /// flag. Passing true routes to ToJSON with both the big-attribute and user-attribute flags
        /// set to true.
        /// </summary>
        public static JsonObject __toJSON(WELRANO_INVOICE_DOCUMENT_OBS _object, bool _includeBigAttribute) 
        {
            if (_includeBigAttribute)
                return ToJSON(_object);
            else
                return ToJSONWithoutBigAttribute(_object);
        }

        /// <summary>
        /// The overloads from here on differ only in the flag values they forward; each ends in the
        /// four-argument ToJSON, which returns null for a null object.
        /// </summary>
        internal static JsonObject ToJSONWithoutUserAttributes(WELRANO_INVOICE_DOCUMENT_OBS _object) 
        {
            return ToJSON(_object, false, false, false);
        }

        internal static JsonObject ToJSONWithoutBigAttribute(WELRANO_INVOICE_DOCUMENT_OBS _object) 
        {
            return ToJSON(_object, false, false, true);
        }

        internal static JsonObject ToJSON(WELRANO_INVOICE_DOCUMENT_OBS _object) 
        {
            return ToJSON(_object, false, true, true);
        }

        internal static JsonObject ToJSON(WELRANO_INVOICE_DOCUMENT_OBS _object, bool __buildGraph) 
        {
            return ToJSON(_object, __buildGraph, true, true);
        }

        internal static JsonObject ToJSON(WELRANO_INVOICE_DOCUMENT_OBS _object, bool __buildGraph, bool _includeBigAttribute) 
        {
            return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
        }

        internal static JsonObject ToJSON(WELRANO_INVOICE_DOCUMENT_OBS _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) 
        {
            if (_object == null)
                return null;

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

        /// <summary>
        /// The _op character takes the first match in the order new, dirty, deleted. An object that
        /// is both new and dirty is sent as 'C', one both dirty and deleted as 'U', and one with no
        /// flag set as 'N'. Values are read through the public getters, and the surrogate key is
        /// written as stored, which is zero for an object that never had _pk called.
        /// </summary>
        internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson) 
        {
            JsonObject _json = new JsonObject();
            
            char _op = 'N';

            if (IsNew)
            {
                _op = 'C';
            }
            else if (IsDirty)
            {
                _op = 'U';
            }
            else if (IsDeleted)
            {
                 _op = 'D';
            }

            _json.Put("_op", _op);
            _json.Put("ORDER_ID", ORDER_ID);
            _json.Put("INVOICE_DOCUMENT_ID", INVOICE_DOCUMENT_ID);
            _json.Put("PARTNER_ID", PARTNER_ID);
            _json.Put("OBSERVATION", OBSERVATION);
            _json.Put("ORDER_TYPE_DOCUMENT", ORDER_TYPE_DOCUMENT);
            _json.Put("TYPE_SYNC", TYPE_SYNC);
            _json.Put("SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
            _json.Put("DISTRIBUTION_CHANNEL_ID", DISTRIBUTION_CHANNEL_ID);
            _json.Put("BUSINESS_SECTOR_ID", BUSINESS_SECTOR_ID);
            _json.Put("surrogateKey", SurrogateKey);
            return _json;
        }

        public static GenericList<WELRANO_INVOICE_DOCUMENT_OBS> __fromJSONList(object __array) 
        {
            return FromJSONList(__array);
        }

        public static JsonArray __toJSONList(GenericList<WELRANO_INVOICE_DOCUMENT_OBS> __array) 
        {
            return ToJSONList(__array);
        }

        /// <summary>
        /// A null array yields a null list rather than an empty one. Each element is cast to
        /// JsonObject, and a null element becomes a null entry through FromJSON.
        /// </summary>
        internal static GenericList<WELRANO_INVOICE_DOCUMENT_OBS> FromJSONList(object __array) 
        {
            JsonArray _array = (JsonArray)__array;
            GenericList<WELRANO_INVOICE_DOCUMENT_OBS> l = null;
            if (_array != null) 
            {
                l = new GenericList<WELRANO_INVOICE_DOCUMENT_OBS>(_array.Count);
                foreach (object _json in _array) 
                {
                    l.Add(FromJSON((JsonObject)_json));
                }
            }
            return l;
        }

        internal static JsonArray ToJSONList(GenericList<WELRANO_INVOICE_DOCUMENT_OBS> _list)
        {
            return ToJSONList(_list, false);
        }

        /// <summary>
        /// Forwards false for both the graph flag and the big-attribute flag.
        /// </summary>
        internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_INVOICE_DOCUMENT_OBS> _list)
        {
            return ToJSONList(_list, false, false);
        }

        
        internal static JsonArray ToJSONList(GenericList<WELRANO_INVOICE_DOCUMENT_OBS> _list, bool __buildGraph) 
        {
            return ToJSONList(_list, __buildGraph, true);
        }

        /// <summary>
        /// Mirror of FromJSONList: a null list gives a null array, and a null entry becomes a null
        /// element because ToJSON returns null for it. User attributes are always included on this
        /// path.
        /// </summary>
        internal static JsonArray ToJSONList(GenericList<WELRANO_INVOICE_DOCUMENT_OBS> _list, bool __buildGraph, bool __includeBig) 
        {
            JsonArray ja = null;
            if (_list != null) 
            {
                ja = new JsonArray(_list.Count);
                foreach (WELRANO_INVOICE_DOCUMENT_OBS _object in _list) 
                {
                    ja.Add(ToJSON(_object, __buildGraph, __includeBig));
                }
            }
            return ja;
        }
    }
}
