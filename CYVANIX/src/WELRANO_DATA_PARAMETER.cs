/*
 * Maps rows of the cyvanix_1_5_0_0_welrano_data_parameter table to objects that hold four string
 * values and a long surrogate key, and offers static finders that read those rows through a read
 * connection from CYVANIXDB. The finders share one path: acquire the connection, build a command,
 * bind any parameters, turn each row into a new instance through Bind, close the reader with a row
 * count, and release the connection in finally. Most of them also rethrow DataException as
 * PersistenceException 21012. Each instance tracks its state in three flags (new, dirty, deleted).
 * Bind, the setters, CopyFlags, Refresh and the JSON reader set these flags, and the JSON writer
 * turns them back into a one-character operation code. Create, Update and Delete always throw
 * NoSuchOperationException 22300.
 */
using System;
using Sybase.Persistence;
using Sybase.Collections;
using Sybase.Reflection;
using NoSuchOperationException = Sybase.Persistence.NoSuchOperationException;
using com.sybase.afx.json;
using System.Data;
using com.sybase.afx.db;
using Object = System.Object;

namespace CYVANIX
{
//This business object represents the base class for Mobile Business Object, WELRANO_DATA_PARAMETER,
//serving as an abstraction to an entity. The current version of this business object was generated based on version 2.x
//of the Data Modeler.
//The collation of all underlying columns of the table or view is the primary key in this WELRANO.
    public class WELRANO_DATA_PARAMETER : IBusinessObject, IClassWithMetaData
    {
        public ClassMetaData GetClassMetaData()
        {
            // Returns the same static metadata object as GetMetaData, so every instance reports
            // identical metadata.
            return META_DATA;
        }

        /// <summary>
        /// One metadata object is shared by all instances. GetClassMetaData, GetMetaData and
        /// GetMetaClass return or wrap it, and GetSize and FindWithQuery hand it to the Query so
        /// the query knows which entity it targets.
        /// </summary>
        private static intrnl.WELRANO_DATA_PARAMETERMetaData META_DATA = new CYVANIX.intrnl.WELRANO_DATA_PARAMETERMetaData();

        public static EntityMetaData GetMetaData()
        {
            return META_DATA;
        }

        public static EntityClass GetMetaClass()
        { 
            // Pairs the shared metadata with CYVANIXDB_RM.Instance to obtain the EntityClass for
            // this type.
            return EntityClass.GetInstance(META_DATA, CYVANIXDB_RM.Instance);
        }

        /// <summary>
        /// Each setter marks the object dirty only when the new value differs. String != compares
        /// contents, so assigning "A" over "A" leaves IsDirty as it was, while assigning null or
        /// "B" over "A" sets it.
        /// </summary>
        public String CONDITION_TYPE 
        {
            get{return __CONDITION_TYPE;}
            set{if (__CONDITION_TYPE != value) _isDirty = true; __CONDITION_TYPE = value;}
        }

        public String CONDITION_PRIORITY 
        {
            get{return __CONDITION_PRIORITY;}
            set{if (__CONDITION_PRIORITY != value) _isDirty = true; __CONDITION_PRIORITY = value;}
        }

        public String KEY_VALUE 
        {
            get{return __KEY_VALUE;}
            set{if (__KEY_VALUE != value) _isDirty = true; __KEY_VALUE = value;}
        }

        public String PARAMETER_VALUE 
        {
            get{return __PARAMETER_VALUE;}
            set{if (__PARAMETER_VALUE != value) _isDirty = true; __PARAMETER_VALUE = value;}
        }

        /// <summary>
        /// Changing the key also marks the object dirty. This is the value that _pk, Equals,
        /// GetHashCode, KeyToString and the single-row Find work from.
        /// </summary>
        public long SurrogateKey 
        {
            get{return __surrogateKey;}
            set{if (__surrogateKey != value) _isDirty = true; __surrogateKey = value;}
        }

        /// <summary>
        /// These backing fields are written directly by Bind, CopyAll, CopyFlags and _fromJSON,
        /// bypassing the setters, so those paths set the dirty flag only where they assign it
        /// explicitly.
        /// </summary>
        private String __CONDITION_TYPE;
        private String __CONDITION_PRIORITY;
        private String __KEY_VALUE;
        private String __PARAMETER_VALUE;
        private long __surrogateKey;

        /// <summary>
        /// Starts true, so a freshly constructed object counts as new until Bind, _fromJSON or
        /// CopyFlags sets the flag from a row or another object.
        /// </summary>
        protected bool _isNew = true;
        //@exclude-api
        protected bool _isDirty;
        //@exclude-api
        protected bool _isDeleted;

        //@exclude-api
        private static ICallbackHandler _callbackHandler = null;

        public WELRANO_DATA_PARAMETER()
        {
            _init();
        }
        //@exclude-api
        protected void _init()
        {
        }


        /// <summary>
        /// Only IsDirty can be set from outside. IsNew and IsDeleted change only through Bind,
        /// CopyFlags, Refresh and _fromJSON.
        /// </summary>
        public bool IsDirty 
        {
            get{return _isDirty;} 
            set{_isDirty = value;}
        }
        public bool IsNew 
        { 
            get{return _isNew;} 
        }
        public bool IsDeleted 
        { 
            get{return _isDeleted;} 
        }
        //@exclude-api
        public long? _pk()
        {
           // A key of 0 is treated as unassigned. The first call replaces it with
           // KeyGenerator.GenerateId() and stores it, so later calls return that same number.
           // Because of this side effect, Equals, GetHashCode, Refresh and Merge give a key to any
           // object that had none.
           if (__surrogateKey == 0)
           {
              __surrogateKey = KeyGenerator.GenerateId();
           }
           return __surrogateKey;
        }

        //@exclude-api
        public string KeyToString()
        {
            // Converts the raw field without calling _pk, so an object whose key is still 0 yields
            // "0". GetLogRecords looks records up with this text.
            return System.Convert.ToString(__surrogateKey);
        }

        //@exclude-api
        public override bool Equals(Object that)
        {
            // Two objects are equal when both are this type and their surrogate keys match, once
            // _pk has assigned a key to either one still at 0. The four text values play no part
            // in the comparison.
            WELRANO_DATA_PARAMETER thatObj = that as WELRANO_DATA_PARAMETER;
            if (thatObj == null)
            {
                return false;
            }
            long? thisKey = _pk(), thatKey = thatObj._pk();
            if (!thisKey.HasValue || !thatKey.HasValue) {
                return false;
            }
            return thisKey.Equals(thatKey);
        }

        //@exclude-api
        public override int GetHashCode()
        {
            // The hash comes from the same key Equals compares, so equal objects hash alike.
            try
            {
                long? key = _pk();
                return key.GetHashCode();
            }catch(System.Exception)
            { 
                // If _pk throws, the hash falls back to the stored field as it currently stands.
                return __surrogateKey.GetHashCode();
            }
        }


        //@exclude-api
        // copy attributes of entity to this instance, used in Save, in case there is external array of MBOs 
        public void CopyAll(WELRANO_DATA_PARAMETER entity)
        {
            // Copies only the four values. The key and flags are left to CopyFlags, so a full copy
            // needs both calls, as Refresh and Merge make.
            __CONDITION_TYPE = entity.__CONDITION_TYPE;
            __CONDITION_PRIORITY = entity.__CONDITION_PRIORITY;
            __KEY_VALUE = entity.__KEY_VALUE;
            __PARAMETER_VALUE = entity.__PARAMETER_VALUE;
        }

        //@exclude-api
        public void CopyFlags(WELRANO_DATA_PARAMETER entity)
        {
            _isNew = entity._isNew;
            _isDirty = entity._isDirty;
            _isDeleted = entity._isDeleted;
            // The key travels with the flags rather than with CopyAll, and is read through the
            // SurrogateKey getter.
            __surrogateKey = entity.SurrogateKey;
        }
        public static void RegisterCallbackHandler(ICallbackHandler handler)
        {
            _callbackHandler = handler;
        }

        public static ICallbackHandler GetCallbackHandler()
        {
            // Lazily installs a DefaultCallbackHandler the first time one is requested, so the
            // caller always receives a handler.
            if(_callbackHandler == null)
                RegisterCallbackHandler(new DefaultCallbackHandler());
            return _callbackHandler;
        }

        public void Refresh()
        {
           // A new object has no stored row to reload, so it is left as it is.
           if (_isNew)
             return;
            // Load throws ObjectNotFoundException 22400 when the row is gone, and this object is
            // then left untouched. Otherwise the loaded values, key and flags replace the current
            // ones.
            WELRANO_DATA_PARAMETER newEntity = Load(_pk());
            CopyAll(newEntity);
            CopyFlags(newEntity);
            // The flags are forced to the clean, loaded state after CopyFlags, which would
            // otherwise keep whatever the loaded object held.
            _isNew = false;
            _isDirty = false;
        }


        //@exclude-api
        private static WELRANO_DATA_PARAMETER _find(long id, string sql, bool findOs, bool findNonPending)
        {
            // The connection is acquired before the try, so the finally releases it only after
            // acquisition has succeeded.
            ConnectionWrapper conn = CYVANIXDB.AcquireDBReadConnection();
            IDataReader resultSet = null;
            int count = 0;
            
            try
            {
                WELRANO_DATA_PARAMETER entity = null;
                using(IDbCommand stmt = CommandUtil.CreateCommand(conn, sql)) 
                {  CommandUtil.SetLong(conn.GetConnectionProfile(), stmt, "surrogateKey", id);  
                using (resultSet = stmt.ExecuteReader())
                {
				   ConnectionProfile profile = conn.GetConnectionProfile();
				   // Each row creates a fresh object, so if several rows matched, the last one
				   // read is returned. With no rows, entity stays null and null is returned.
				   while (ReaderUtil.Read(profile, resultSet))
				   {
				       entity = new WELRANO_DATA_PARAMETER();
				       entity.Bind(profile, resultSet);
				       count++;
				   }
				   if (resultSet != null)
				       ReaderUtil.Close(profile, resultSet, count);
				    if (stmt != null) stmt.Dispose();
			    } }
			    return entity;
            }catch (DataException ex) 
            { 
                // Database errors surface as PersistenceException code 21012, with the original
                // exception's text and the exception itself passed along as inner exception.
                throw new PersistenceException(21012, ex.ToString(), ex);
            }finally{CYVANIXDB.ReleaseDBConnection();}
        }


        //@exclude-api
        //This finder will instantiate an object of type WELRANO_DATA_PARAMETER and set data in the object from the database.
        //If no object with PRIMARY KEY is found in the database, the function returns NULL.
        public static WELRANO_DATA_PARAMETER Find(System.Int64 id)
        {
            // The log text is only built when tracing is on, so a disabled trace costs a single
            // flag check.
            if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
            {
                Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_DATA_PARAMETER CYVANIX.WELRANO_DATA_PARAMETER -- find(long id) with parameters [" + id + "]");
            }
            // Filters on column "e", the fifth selected column, which Bind reads as the surrogate
            // key.
            var result = _find(id, "select \"a\",\"b\",\"c\",\"d\",\"e\" from cyvanix_1_5_0_0_welrano_data_parameter where \"e\"=?", false, false);
            if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
            {
                Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_DATA_PARAMETER CYVANIX.WELRANO_DATA_PARAMETER -- find(long id) with parameters [" + id + "] with result [" + result + "]");

            }
            return result;
        }

        //@exclude-api
        protected void Bind(ConnectionProfile profile, IDataReader rs)
        {
            // Values are read by both name and position. Positions 0 to 4 follow the order of the
            // five columns in every SELECT in this class, so reordering those columns means
            // changing Bind as well.
            __CONDITION_TYPE = ReaderUtil.GetString(profile, rs, "CONDITION_TYPE", 0);
            __CONDITION_PRIORITY = ReaderUtil.GetString(profile, rs, "CONDITION_PRIORITY", 1);
            __KEY_VALUE = ReaderUtil.GetString(profile, rs, "KEY_VALUE", 2);
            __PARAMETER_VALUE = ReaderUtil.GetString(profile, rs, "PARAMETER_VALUE", 3);
            __surrogateKey = ReaderUtil.GetLong(profile, rs, "surrogateKey", 4);
            // An object filled from a stored row is neither new nor changed, so both flags are
            // cleared.
            _isNew = false;
            _isDirty = false;
        }

        public static WELRANO_DATA_PARAMETER Load(System.Int64 id)
        {
            // Differs from Find only in turning a missing row into ObjectNotFoundException 22400
            // instead of null.
            WELRANO_DATA_PARAMETER obj = Find(id);
            if (obj == null)
                throw new ObjectNotFoundException(22400);
            return obj;
        }

        public static WELRANO_DATA_PARAMETER Find(Nullable<System.Int64> _id)
        {
            // Casting a null Nullable<long> to long throws InvalidOperationException, so this
            // overload and the matching Load need a value. _pk always returns one.
            return Find((System.Int64)_id);
        }

        public static WELRANO_DATA_PARAMETER Load(Nullable<System.Int64> _id)
        {
            return Load((System.Int64)_id);
        }

        public void Save()
        {
            if (_isNew)
                return;
             if (_isDirty) 
            { 
                return; 
            }
        }
        
        public static WELRANO_DATA_PARAMETER Merge(WELRANO_DATA_PARAMETER entity)
        {
            // entity._pk() first gives the incoming entity a key if its key is 0, then looks for a
            // stored row with that key. With no match a new object is made. Either way, the
            // incoming values, key and flags are copied on top, Save is called, and the copy is
            // returned rather than the argument.
            WELRANO_DATA_PARAMETER welrano = Find(entity._pk());
            if (null == welrano)
                welrano = new WELRANO_DATA_PARAMETER();
            welrano.CopyAll(entity);
            welrano.CopyFlags(entity);
            welrano.Save();
            return welrano;
        }
        //@exclude-api
        public static ISynchronizationGroup GetSynchronizationGroup()
        {
            // Returns the group CYVANIXDB knows as SyncDynamicData for this entity.
            return CYVANIXDB.GetSynchronizationGroup("SyncDynamicData");
        }

         public static int GetSize(Query query)
        {
            ConnectionWrapper conn = CYVANIXDB.AcquireDBReadConnection();
            try
            {
                // Tells the query which entity and which database metadata it runs against before
                // DynamicQuery builds SQL from it.
                query.SetEntity(META_DATA);
                query.SetDatabaseMetaData(CYVANIXDB.Metadata);
                int count = 0;
                // The extra true argument, together with reading a column named count from the
                // first row, makes this method return a number of rows rather than entities.
                using(IDbCommand stmt = new DynamicQuery().CreateCommand(conn, query, true))
                {
                using (IDataReader resultSet = stmt.ExecuteReader())
                {
                ConnectionProfile profile = conn.GetConnectionProfile();
                ReaderUtil.Read(profile, resultSet);
                // Only the first row is read, and the value at position 0 named count becomes the
                // result.
                count = ReaderUtil.GetInt(profile, resultSet, "count", 0);
                if (resultSet != null)
                    ReaderUtil.Close(profile, resultSet, count);
                if (stmt != null) stmt.Dispose();
            }}
            return count;
            }catch(PersistenceException){throw;}
            finally
            {
                CYVANIXDB.ReleaseDBConnection();
            }
        }

        public static GenericList<WELRANO_DATA_PARAMETER> FindWithQuery(Query query)
        {
            ConnectionWrapper conn = CYVANIXDB.AcquireDBReadConnection();
            try
            {
                query.SetEntity(META_DATA);
                query.SetDatabaseMetaData(CYVANIXDB.Metadata);
                int count = 0;
                var list = new GenericList<WELRANO_DATA_PARAMETER>();
                // A Take of 0 returns an empty list without running any SQL. The connection
                // acquired above is still released by the finally.
                if (query.Take == 0)
                    return list;
                using(IDbCommand stmt = new DynamicQuery().CreateCommand(conn, query))
                {
                using (IDataReader resultSet = stmt.ExecuteReader())
                {
                ConnectionProfile profile = conn.GetConnectionProfile();
                // Every row becomes a new bound object appended in reader order, and the count
                // goes to Close.
                while (ReaderUtil.Read(profile, resultSet))
                {
                    var entity = new WELRANO_DATA_PARAMETER();
                    entity.Bind(profile, resultSet);
                    list.Add(entity);
                    count++;
                }
                if (resultSet != null)
                    ReaderUtil.Close(profile, resultSet, count);
                if (stmt != null) stmt.Dispose();
            }}
            return list;
            }catch(PersistenceException){throw;}
            finally
            {
                CYVANIXDB.ReleaseDBConnection();
            }
        }

        /// <summary>
        /// Builds SQL Anywhere paging by string concatenation. START AT counts rows from 1, so skip
        /// is raised by one first. Skip 0 with take 5 gives "select top 5 start at 1 ...", rows 1
        /// to 5. Skip 10 with take 5 gives "start at 11", rows 11 to 15. No ORDER BY is given, so
        /// which rows fall on a page follows the database's row order.
        /// </summary>
        public static GenericList<WELRANO_DATA_PARAMETER> FindAll(int skip, int take)
        {
            //customized skip
            skip ++;

            var list = new GenericList<WELRANO_DATA_PARAMETER>();
            IDataReader resultSet = null;
            int count = 0;
            // conn starts null and is acquired inside the try, so the finally checks it before
            // releasing. If acquisition throws, no release is attempted.
            ConnectionWrapper conn = null;
            try
            {
                conn = CYVANIXDB.AcquireDBReadConnection();
                // The select list is kept without its SELECT keyword so that the "select top ...
                // start at ..." prefix can be placed in front of it.
                string sqlText = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\" FROM \"cyvanix_1_5_0_0_welrano_data_parameter\" x";
                
                sqlText = "select top " + take +" start at "+ skip +" " + sqlText;
                using (IDbCommand stmt = CommandUtil.CreateCommand(conn, sqlText))
                {
                using (resultSet = stmt.ExecuteReader())
                {
                ConnectionProfile profile = conn.GetConnectionProfile();
                while (ReaderUtil.Read(profile, resultSet))
                {
                    WELRANO_DATA_PARAMETER entity = new WELRANO_DATA_PARAMETER();
                    entity.Bind(profile, resultSet);
                    count++;
                    list.Add(entity);
                }
                if (resultSet != null)
                    ReaderUtil.Close(profile, resultSet, count);
                if (stmt != null) stmt.Dispose();
            }}
            }catch (DataException ex) 
            { 
                // Same wrapping as in _find: DataException becomes PersistenceException 21012.
                throw new PersistenceException(21012, ex.ToString(), ex);
            }
            finally
            {
                if(conn != null)
                    CYVANIXDB.ReleaseDBConnection();
            }
            // Returns the filled list, or an empty list when no rows exist or the page starts past
            // the last row.
            return list;
        }

        public static GenericList<WELRANO_DATA_PARAMETER> FindAll()
        {
            // Passes skip 0 and take 1000000, so this returns at most one million rows, starting
            // from the first.
            return FindAll(0, 1000000);
        }

        /// <summary>
        /// Same paging as FindAll, filtered on column "a", which Bind reads as CONDITION_TYPE. The
        /// value is bound as a parameter, not concatenated into the text.
        /// </summary>
        public static GenericList<WELRANO_DATA_PARAMETER> FindByCONDITION_TYPE(String CONDITION_TYPE, int skip, int take)
        {
            //customized skip
            skip ++;

            var list = new GenericList<WELRANO_DATA_PARAMETER>();
            IDataReader resultSet = null;
            int count = 0;
            ConnectionWrapper conn = null;
            try
            {
                conn = CYVANIXDB.AcquireDBReadConnection();
                string sqlText = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\" FROM \"cyvanix_1_5_0_0_welrano_data_parameter\" x WHERE x.\"a\" = ?";
                
                sqlText = "select top " + take +" start at "+ skip +" " + sqlText;
                using (IDbCommand stmt = CommandUtil.CreateCommand(conn, sqlText))
                {
                   CommandUtil.SetString(conn.GetConnectionProfile(), stmt, "CONDITION_TYPE", CONDITION_TYPE);
                using (resultSet = stmt.ExecuteReader())
                {
                ConnectionProfile profile = conn.GetConnectionProfile();
                while (ReaderUtil.Read(profile, resultSet))
                {
                    WELRANO_DATA_PARAMETER entity = new WELRANO_DATA_PARAMETER();
                    entity.Bind(profile, resultSet);
                    count++;
                    list.Add(entity);
                }
                if (resultSet != null)
                    ReaderUtil.Close(profile, resultSet, count);
                if (stmt != null) stmt.Dispose();
            }}
            }catch (DataException ex) 
            { 
                throw new PersistenceException(21012, ex.ToString(), ex);
            }
            finally
            {
                if(conn != null)
                    CYVANIXDB.ReleaseDBConnection();
            }
            return list;
        }

        public static GenericList<WELRANO_DATA_PARAMETER> FindByCONDITION_TYPE(String CONDITION_TYPE)
        {
            // Skip 0, take 1000000: up to one million matching rows from the first.
            return FindByCONDITION_TYPE(CONDITION_TYPE, 0, 1000000);
        }

        /// <summary>
        /// Same as FindByCONDITION_TYPE but filtered on column "b", which Bind reads as
        /// CONDITION_PRIORITY.
        /// </summary>
        public static GenericList<WELRANO_DATA_PARAMETER> FindByCONDITION_PRIORITY(String CONDITION_PRIORITY, int skip, int take)
        {
            //customized skip
            skip ++;

            var list = new GenericList<WELRANO_DATA_PARAMETER>();
            IDataReader resultSet = null;
            int count = 0;
            ConnectionWrapper conn = null;
            try
            {
                conn = CYVANIXDB.AcquireDBReadConnection();
                string sqlText = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\" FROM \"cyvanix_1_5_0_0_welrano_data_parameter\" x WHERE x.\"b\" = ?";
                
                sqlText = "select top " + take +" start at "+ skip +" " + sqlText;
                using (IDbCommand stmt = CommandUtil.CreateCommand(conn, sqlText))
                {
                   CommandUtil.SetString(conn.GetConnectionProfile(), stmt, "CONDITION_PRIORITY", CONDITION_PRIORITY);
                using (resultSet = stmt.ExecuteReader())
                {
                ConnectionProfile profile = conn.GetConnectionProfile();
                while (ReaderUtil.Read(profile, resultSet))
                {
                    WELRANO_DATA_PARAMETER entity = new WELRANO_DATA_PARAMETER();
                    entity.Bind(profile, resultSet);
                    count++;
                    list.Add(entity);
                }
                if (resultSet != null)
                    ReaderUtil.Close(profile, resultSet, count);
                if (stmt != null) stmt.Dispose();
            }}
            }catch (DataException ex) 
            { 
                throw new PersistenceException(21012, ex.ToString(), ex);
            }
            finally
            {
                if(conn != null)
                    CYVANIXDB.ReleaseDBConnection();
            }
            return list;
        }

        public static GenericList<WELRANO_DATA_PARAMETER> FindByCONDITION_PRIORITY(String CONDITION_PRIORITY)
        {
            // Skip 0, take 1000000: up to one million matching rows from the first.
            return FindByCONDITION_PRIORITY(CONDITION_PRIORITY, 0, 1000000);
        }

        /// <summary>
        /// Same paging pattern, filtered on column "c", which Bind reads as KEY_VALUE.
        /// </summary>
        public static GenericList<WELRANO_DATA_PARAMETER> FindByKEY_VALUE(String KEY_VALUE, int skip, int take)
        {
            //customized skip
            skip ++;

            var list = new GenericList<WELRANO_DATA_PARAMETER>();
            IDataReader resultSet = null;
            int count = 0;
            ConnectionWrapper conn = null;
            try
            {
                conn = CYVANIXDB.AcquireDBReadConnection();
                string sqlText = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\" FROM \"cyvanix_1_5_0_0_welrano_data_parameter\" x WHERE x.\"c\" = ?";
                
                sqlText = "select top " + take +" start at "+ skip +" " + sqlText;
                using (IDbCommand stmt = CommandUtil.CreateCommand(conn, sqlText))
                {
                   CommandUtil.SetString(conn.GetConnectionProfile(), stmt, "KEY_VALUE", KEY_VALUE);
                using (resultSet = stmt.ExecuteReader())
                {
                ConnectionProfile profile = conn.GetConnectionProfile();
                while (ReaderUtil.Read(profile, resultSet))
                {
                    WELRANO_DATA_PARAMETER entity = new WELRANO_DATA_PARAMETER();
                    entity.Bind(profile, resultSet);
                    count++;
                    list.Add(entity);
                }
                if (resultSet != null)
                    ReaderUtil.Close(profile, resultSet, count);
                if (stmt != null) stmt.Dispose();
            }}
            }catch (DataException ex) 
            { 
                throw new PersistenceException(21012, ex.ToString(), ex);
            }
            finally
            {
                if(conn != null)
                    CYVANIXDB.ReleaseDBConnection();
            }
            return list;
        }

        public static GenericList<WELRANO_DATA_PARAMETER> FindByKEY_VALUE(String KEY_VALUE)
        {
            // Skip 0, take 1000000: up to one million matching rows from the first.
            return FindByKEY_VALUE(KEY_VALUE, 0, 1000000);
        }

        /// <summary>
        /// Same paging pattern, filtered on column "d", which Bind reads as PARAMETER_VALUE.
        /// </summary>
        public static GenericList<WELRANO_DATA_PARAMETER> FindByPARAMETER_VALUE(String PARAMETER_VALUE, int skip, int take)
        {
            //customized skip
            skip ++;

            var list = new GenericList<WELRANO_DATA_PARAMETER>();
            IDataReader resultSet = null;
            int count = 0;
            ConnectionWrapper conn = null;
            try
            {
                conn = CYVANIXDB.AcquireDBReadConnection();
                string sqlText = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\" FROM \"cyvanix_1_5_0_0_welrano_data_parameter\" x WHERE x.\"d\" = ?";
                
                sqlText = "select top " + take +" start at "+ skip +" " + sqlText;
                using (IDbCommand stmt = CommandUtil.CreateCommand(conn, sqlText))
                {
                   CommandUtil.SetString(conn.GetConnectionProfile(), stmt, "PARAMETER_VALUE", PARAMETER_VALUE);
                using (resultSet = stmt.ExecuteReader())
                {
                ConnectionProfile profile = conn.GetConnectionProfile();
                while (ReaderUtil.Read(profile, resultSet))
                {
                    WELRANO_DATA_PARAMETER entity = new WELRANO_DATA_PARAMETER();
                    entity.Bind(profile, resultSet);
                    count++;
                    list.Add(entity);
                }
                if (resultSet != null)
                    ReaderUtil.Close(profile, resultSet, count);
                if (stmt != null) stmt.Dispose();
            }}
            }catch (DataException ex) 
            { 
                throw new PersistenceException(21012, ex.ToString(), ex);
            }
            finally
            {
                if(conn != null)
                    CYVANIXDB.ReleaseDBConnection();
            }
            return list;
        }

        public static GenericList<WELRANO_DATA_PARAMETER> FindByPARAMETER_VALUE(String PARAMETER_VALUE)
        {
            // Skip 0, take 1000000: up to one million matching rows from the first.
            return FindByPARAMETER_VALUE(PARAMETER_VALUE, 0, 1000000);
        }

        /// <summary>
        /// This looks up a record by all four value fields together, which form the primary key of
        /// this WELRANO. It returns null when no row matches. If several rows match, the last one read
        /// wins, because the loop overwrites entity on each row.
        /// </summary>
        public static WELRANO_DATA_PARAMETER FindByPrimaryKey(String CONDITION_TYPE, String CONDITION_PRIORITY, String KEY_VALUE, String PARAMETER_VALUE)
        {
            WELRANO_DATA_PARAMETER entity = null;
            IDataReader resultSet = null;
            int count = 0;
            ConnectionWrapper conn = null;
            try
            {
               conn = CYVANIXDB.AcquireDBReadConnection();
               // All four column comparisons must hold at once, and unlike the single-column
               // finders no paging prefix is added.
               string sqlText = "SELECT x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\" FROM \"cyvanix_1_5_0_0_welrano_data_parameter\" x WHERE x.\"a\" = ? AND x.\"b\" = ? AND x.\"c\" = ? AND x.\"d\" = ?";
                
               using (IDbCommand stmt = CommandUtil.CreateCommand(conn, sqlText))
               {
                // Parameters are bound in the order of the ? markers: a, b, c, then d.
                CommandUtil.SetString(conn.GetConnectionProfile(), stmt, "CONDITION_TYPE", CONDITION_TYPE);
                CommandUtil.SetString(conn.GetConnectionProfile(), stmt, "CONDITION_PRIORITY", CONDITION_PRIORITY);
                CommandUtil.SetString(conn.GetConnectionProfile(), stmt, "KEY_VALUE", KEY_VALUE);
                CommandUtil.SetString(conn.GetConnectionProfile(), stmt, "PARAMETER_VALUE", PARAMETER_VALUE);
                using (resultSet = stmt.ExecuteReader())
                {
                ConnectionProfile profile = conn.GetConnectionProfile();
                while (ReaderUtil.Read(profile, resultSet))
                {
                    entity = new WELRANO_DATA_PARAMETER();
                    entity.Bind(profile, resultSet);
                    count++;
                }
                if (resultSet != null)
                    ReaderUtil.Close(profile, resultSet, count);
                if (stmt != null) stmt.Dispose();
            }}
            }catch (DataException ex) 
            { 
                throw new PersistenceException(21012, ex.ToString(), ex);
            }
            finally
            {
                if(conn != null)
                    CYVANIXDB.ReleaseDBConnection();
            }
            return entity;
        }

        public GenericList<ILogRecord> GetLogRecords()
        {
           // Log records are looked up by the entity name and the key text from KeyToString, so an
           // object whose key is still 0 looks up "0".
           return LogRecordImpl.FindByEntity("WELRANO_DATA_PARAMETER", KeyToString());
        }

        public void Create()
        {
            // All three write operations throw NoSuchOperationException 22300, so this entity
            // cannot be created, changed or removed through these methods.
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

        //Convert a JSON Object to an instance of type CYVANIX.WELRANO_DATA_PARAMETER
        public static WELRANO_DATA_PARAMETER __fromJSON(Object _json)
        {
          // Public entry point that delegates to the internal FromJSON.
          return FromJSON(_json);
        }

        //@exclude-api
        //Convert a JSON Object to an instance of type CYVANIX.WELRANO_DATA_PARAMETER
        internal static WELRANO_DATA_PARAMETER FromJSON(Object _json)
        {
            // A null input gives null. A non-null input that is not a JsonObject fails the cast
            // with InvalidCastException.
            if (null == _json) return null;
            var _object = new WELRANO_DATA_PARAMETER();
            _object._fromJSON((JsonObject)_json);
            return _object;
        }
        //@exclude-api
        internal void _fromJSON(JsonObject _json) 
        {
          __CONDITION_TYPE = (System.String) _json.GetString("CONDITION_TYPE");
          __CONDITION_PRIORITY = (System.String) _json.GetString("CONDITION_PRIORITY");
          __KEY_VALUE = (System.String) _json.GetString("KEY_VALUE");
          __PARAMETER_VALUE = (System.String) _json.GetString("PARAMETER_VALUE");
          // The key is taken as given. If it is nonzero, _pk keeps it; if it is 0, _pk generates
          // one later.
          __surrogateKey = (long) _json.GetLong("surrogateKey");
            // The one-character _op code sets the flags: 'C' makes the object new, 'U' dirty and
            // 'D' deleted. Any other value, such as 'N', leaves all three false, which marks a
            // stored, unchanged object.
            char _op = (char) _json.GetChar("_op");
            _isNew = (_op == 'C');
            _isDirty = (_op == 'U');
            _isDeleted = (_op == 'D');
        }

        //Convert an object of type CYVANIX.WELRANO_DATA_PARAMETER to a JSON object. 
        //The returned JSON object will include all attributes, including attributes with big value and user attributes. 
        public static JsonObject __toJSON(WELRANO_DATA_PARAMETER _object)
        {
           return ToJSON(_object);
        }

        //Convert an object of type CYVANIX.WELRANO_DATA_PARAMETER to a JSON object. 
        //If the _includeBigAttribute arg is false, the returned JSON object will not include attributes with big value.
        public static JsonObject __toJSON(WELRANO_DATA_PARAMETER _object, Boolean _includeBigAttribute)
        {
            // True gives the full ToJSON. False gives the variant without big attributes, which
            // still includes user attributes.
            if (_includeBigAttribute)
                return ToJSON(_object);
            else
                return ToJSONWithoutBigAttribute(_object);
        }

        //@exclude-api
        //Convert an object of type CYVANIX.WELRANO_DATA_PARAMETER to a JSON object. 
        //The returned JSON object will not include user attributes or attributes with big value.
        internal static JsonObject ToJSONWithoutUserAttributes(WELRANO_DATA_PARAMETER _object)
        {
            // Graph, big attributes and user attributes are all turned off.
            return ToJSON(_object, false, false, false);
        }

        //@exclude-api
        //Convert an object of type CYVANIX.WELRANO_DATA_PARAMETER to a JSON object. 
        //The returned JSON object will not includeattributes with big value.
        internal static JsonObject ToJSONWithoutBigAttribute(WELRANO_DATA_PARAMETER _object)
        {
            // Keeps user attributes and drops big ones, with no graph.
            return ToJSON(_object, false, false, true);
        }

        //@exclude-api
        //Convert an object of type CYVANIX.WELRANO_DATA_PARAMETER to a JSON object. 
        //The returned JSON object will include all attributes, including attributes with big value and user attributes. 
        internal static JsonObject ToJSON(WELRANO_DATA_PARAMETER _object)
        {
            // The default chain is graph false, big attributes true, user attributes true.
            return ToJSON(_object, false);
        }

        //@exclude-api
        internal static JsonObject ToJSON(WELRANO_DATA_PARAMETER _object, Boolean __buildGraph)
        {
            return ToJSON(_object, __buildGraph, true);
        }

        //@exclude-api
        //Convert an object of type CYVANIX.WELRANO_DATA_PARAMETER to a JSON object. 
        //If the __buildGraph arg is false, the returned JSON object will not include subclass attributes and inverse attributes.
        //If the _includeBigAttribute arg is false, the returned JSON object will not include attributes with big value.
        internal static JsonObject ToJSON(WELRANO_DATA_PARAMETER _object, Boolean __buildGraph, Boolean _includeBigAttribute)
        {
            return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
        }

        //@exclude-api
        //Convert an object of type CYVANIX.WELRANO_DATA_PARAMETER to a JSON object. 
        //If the __buildGraph arg is false, the returned JSON object will not include subclass attributes and inverse attributes.
        //If the _includeBigAttribute arg is false, the returned JSON object will not include attributes with big value.
        //If the _includeUserAttributes arg is false, the returned JSON object will not include user attributes.
        internal static JsonObject ToJSON(WELRANO_DATA_PARAMETER _object, Boolean __buildGraph, Boolean _includeBigAttribute, Boolean _includeUserAttributes)
        {
          // A null object gives null rather than an empty JSON object.
          if (null == _object) return null;
          return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
        }

        //@exclude-api
        internal JsonObject _toJSON() 
        {
          return _toJSON(false);
        }

        //@exclude-api
        internal JsonObject _toJSON(Boolean __buildGraph) 
        {
          return _toJSON(__buildGraph, true, true);
        }

        //@exclude-api
        //Convert an object of type CYVANIX.WELRANO_DATA_PARAMETER to a JSON object. 
        //If the __buildGraph arg is false, the returned JSON object will not include subclass attributes and inverse attributes.
        //If the _includeBigAttribute arg is false, the returned JSON object will not include attributes with big value.
        internal JsonObject _toJSON(Boolean __buildGraph, Boolean _includeBigAttribute, Boolean _includeUserAttributes)
        {
            return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
        }

        //@exclude-api
        internal JsonObject _toJSON(Boolean __buildGraph, Boolean _includeBigAttribute, Boolean _includeUserAttributes, Boolean _isOldJson)
        {
            JsonObject jsonObject =  new JsonObject();
            // The op code is chosen in the order new, dirty, deleted, and the first true flag
            // wins. An object that is both new and dirty is written as 'C', and reading that back
            // through _fromJSON restores only the new flag. With no flag set, the code is 'N'.
            char op = 'N'; // None
            if (IsNew) op = 'C'; // Create
            else if (IsDirty) op = 'U'; //Update
            else if (IsDeleted) op = 'D'; //Delete

            jsonObject.Put("_op", op);
            // Values go through the getters under the same names _fromJSON reads, so a round trip
            // keeps the four values and the key.
            jsonObject.Put("CONDITION_TYPE", CONDITION_TYPE);
            jsonObject.Put("CONDITION_PRIORITY", CONDITION_PRIORITY);
            jsonObject.Put("KEY_VALUE", KEY_VALUE);
            jsonObject.Put("PARAMETER_VALUE", PARAMETER_VALUE);
            jsonObject.Put("surrogateKey", SurrogateKey);

            return jsonObject;
        }

        //Convert a JSON Array to a list of instances of type CYVANIX.WELRANO_DATA_PARAMETER
        public static GenericList<WELRANO_DATA_PARAMETER> __fromJSONList(Object __array)
        {
            return FromJSONList(__array);
        }

        //Convert a list of instances of type CYVANIX.WELRANO_DATA_PARAMETER to a JSON Array. 
        //The returned JSON Array will not include subclass attributes.
        public static JsonArray __toJSONList(GenericList<WELRANO_DATA_PARAMETER> __array)
        {
            return ToJSONList(__array);
        }
            
        //@exclude-api
        internal static GenericList<WELRANO_DATA_PARAMETER> FromJSONList(Object __array)
        {
          // Casting a null argument yields null, which the next check returns. A non-null argument
          // that is not a JsonArray fails the cast.
          var _array = (JsonArray)__array;
          if (null == _array) return null;

          // The list is sized to the array. Each element goes through FromJSON, so a null element
          // becomes a null entry and the order and length are kept.
          var _list = new GenericList<WELRANO_DATA_PARAMETER>(_array.Count);
          foreach (Object _json in (System.Collections.ArrayList)_array) 
          {
            _list.Add(FromJSON(_json));
          }
          return _list;
        }

        //@exclude-api
        internal static JsonArray ToJSONList(GenericList<WELRANO_DATA_PARAMETER> _list) 
        {
            // A list defaults to no graph and includes big attributes.
            return ToJSONList(_list, false);
        }

        //@exclude-api
        internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_DATA_PARAMETER> _list)
        {
            // Drops big attributes for every element, with no graph.
            return ToJSONList(_list, false, false);
        }
        
        //@exclude-api
        internal static JsonArray ToJSONList(GenericList<WELRANO_DATA_PARAMETER> _list, Boolean __buildGraph)
        {
            return ToJSONList(_list, __buildGraph, true);
        }

        //@exclude-api
        //Convert a list of instances of type CYVANIX.WELRANO_DATA_PARAMETER to a JSON Array. 
        //If the __buildGraph arg is false, the returned JSON Array will not include subclass attributes and inverse attributes.
        internal static JsonArray ToJSONList(GenericList<WELRANO_DATA_PARAMETER> _list, Boolean __buildGraph, Boolean __includeBig)
        {
          // A null list gives null. Otherwise each object is converted with the same flags, and a
          // null element becomes a null entry, keeping the array's length and order.
          if (null == _list) return null;

          var _array = new JsonArray(_list.Count);
          foreach (WELRANO_DATA_PARAMETER _object in _list) 
          {
            _array.Add(ToJSON(_object, __buildGraph, __includeBig));
          }
          return _array;
        }
    }
}
