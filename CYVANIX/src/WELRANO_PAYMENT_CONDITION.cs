/*
 * Maps rows of a payment-condition table to entity objects and reads them through the CYVANIXDB
 * connection helpers. Each read method acquires a read connection, runs a select whose four
 * columns come back in the order Bind expects, builds one entity per row with Bind, and releases
 * the connection in a finally block. The entity tracks new, dirty and deleted flags. Setters raise
 * the dirty flag on change, Bind clears new and dirty, and Refresh and Merge copy fields and then
 * flags from a freshly read instance. Create, Update and Delete throw NoSuchOperationException, so
 * this class reads the table rather than writing it.
 */
using System;
using System.Data;
using Sybase.Mobile.Util.APITrace;
using Sybase.Persistence;
using Sybase.Reflection;
using NoSuchOperationException = Sybase.Persistence.NoSuchOperationException;
using com.sybase.afx.db;
using Sybase.Collections;
using com.sybase.afx.json;

namespace CYVANIX
{
    public partial class WELRANO_PAYMENT_CONDITION : IBusinessObject, global::Sybase.Reflection.IClassWithMetaData
    {
        /// <summary>
        /// Returns the metadata for this entity class.
        /// </summary>
        public ClassMetaData GetClassMetaData()
        {
            return META_DATA;
        }
        
        /// <summary>
        /// Returns the metadata for this entity class.
        /// </summary>
        static public EntityMetaData GetMetaData()
        {
            return META_DATA;
        }

        /// <summary>
        /// Returns the metaclass for this entity class.
        /// </summary>
        static public EntityClass GetMetaClass()
        {
            return EntityClass.GetInstance(GetMetaData(), CYVANIXDB_RM.Instance);
        }

        #region Fields

        /// <summary>
        /// One shared metadata instance, returned by both GetClassMetaData and GetMetaData and set
        /// on every Query passed to GetSize and FindWithQuery.
        /// </summary>
        private static CYVANIX.intrnl.WELRANO_PAYMENT_CONDITIONMetaData META_DATA = new CYVANIX.intrnl.WELRANO_PAYMENT_CONDITIONMetaData();

        private string __PAYMENT_CONDITION_ID;

        public string PAYMENT_CONDITION_ID
        {
          get { return __PAYMENT_CONDITION_ID; }
          set 
			{ 
				// String != compares by value in C#, so assigning an equal string leaves the flag
				// as it was; the setters only ever set the flag and never clear it.
				if (__PAYMENT_CONDITION_ID != value) 
					_isDirty = true; 
				__PAYMENT_CONDITION_ID = value; 
			}
        }


        private string __NAME;

        public string NAME
        {
          get { return __NAME; }
          set 
			{ 
				if (__NAME != value) 
					_isDirty = true; 
				__NAME = value; 
			}
        }


        private string __MEDIUM_TERM;

        public string MEDIUM_TERM
        {
          get { return __MEDIUM_TERM; }
          set 
			{ 
				if (__MEDIUM_TERM != value) 
					_isDirty = true; 
				__MEDIUM_TERM = value; 
			}
        }

        /// <summary>
        /// Artificial surrogate key which only has meaning to the persistence
        /// solution.
        /// </summary>
        private long __surrogateKey;
        public long SurrogateKey
        {
            get { return __surrogateKey; }
            set
            {
                // Zero means no key has been assigned yet; _pk generates one lazily when it finds
                // zero.
                if( __surrogateKey!=value ) _isDirty=true;
                __surrogateKey=value;
            }
        }

        #endregion Fields

        #region Constructor

        /// <summary>
        /// Constructor. Creates a new instance and initializes it 
        /// with default values.
        /// </summary>
        public WELRANO_PAYMENT_CONDITION() : base()
        {
            // _init does nothing, so a new instance starts with null fields, key zero, IsNew true
            // and IsDirty false.
            _init();
        }

        /// <summary>
        /// Additional initialization code goes here. This 
        /// method will be invoked after all constructors. 
        /// </summary>
        protected void _init()
        {
			
			
        }

        #endregion Constructor

        #region Data members


        /// <summary>
        /// These defaults describe a never-stored, unchanged entity; Bind, CopyFlags and the JSON
        /// reader overwrite them.
        /// </summary>
        protected bool _isNew=true;
    
        protected bool _isDirty=false;
        
        protected bool _isDeleted=false;
        

        public bool IsDirty
        {
            get { return _isDirty; }
            // Callers may set or clear the dirty flag directly, while IsNew and IsDeleted change
            // only through Bind, CopyFlags, Refresh or the JSON reader.
            set { _isDirty=value; }
        }

        public bool IsNew
        {
            get { return _isNew; }
        }

        public bool IsDeleted
        {
            get { return _isDeleted; }
        }

        /// <summary>
        /// Reading the key can change the entity: a zero key is replaced by a generated one and
        /// stored, so later calls return that same value.
        /// </summary>
        public long? _pk() { if( __surrogateKey==0 ) { __surrogateKey=KeyGenerator.GenerateId(); } return __surrogateKey; } 

        #endregion Data members

        #region Common methods

        public string KeyToString()
        {
            // Reads the field directly instead of calling _pk, so an entity without a key yields
            // "0" and no key is generated.
            return "" + __surrogateKey;
        }

        /// <summary>
        /// Returns true if that object identifies the same record as this.
        /// </summary>
        public override bool Equals(Object that)
        {
            var otherEntity = that as WELRANO_PAYMENT_CONDITION;
            if (otherEntity == null) return false;
            // Both calls may generate and store keys for entities still at zero, so each side has
            // a key before the comparison.
            long? thisKey = this._pk();
            long? thatKey = otherEntity._pk();
            if (thisKey == null || thatKey == null) return false;
            return thisKey.Equals(thatKey);
         }

        /// <summary>
        ///  Returns a hash of the primary key.
        /// </summary>
        public override int GetHashCode()
        {
            try
            {
                long? key = this._pk();
                return key.GetHashCode();
            }
            catch (Exception)
            {
                // If _pk throws, for example while generating a key, the hash falls back to the
                // current field value, which is zero for an unkeyed entity.
                return __surrogateKey.GetHashCode();
            }
        } // end GetHashCode


        /// <summary>
        /// Copies all attributes from entity. No type checking is performed.
        /// </summary>
        public void CopyAll(WELRANO_PAYMENT_CONDITION entity)
        {
        
            // The surrogate key is not copied here. CopyFlags carries it, which is why Refresh and
            // Merge call both methods, fields first.
            __PAYMENT_CONDITION_ID = entity.__PAYMENT_CONDITION_ID;
        
            __NAME = entity.__NAME;
        
            __MEDIUM_TERM = entity.__MEDIUM_TERM;
        
        }

        /// <summary>
        /// Copies all flags from entity. No type checking is performed.
        /// </summary>
        public void CopyFlags(WELRANO_PAYMENT_CONDITION entity)
        {   
            _isNew=entity._isNew;
            _isDirty=entity._isDirty;
            _isDeleted=entity._isDeleted;
            __surrogateKey=entity.SurrogateKey;
        }
        
        
        private static ICallbackHandler _callbackHandler;
        
        /// <summary>
        /// Register a callback handler to receive notifications before the entity persistent
        /// events are triggered.
        /// <para>
        /// If no callback handler is registered a default handler is used. The default handler
        /// does nothing.
        /// </para>
        /// <para>
        /// If a callback handler was already registered it is replaced by the new handler. 
        /// </para>
        /// </summary>
        /// <param name="handler">The callback handler to register.</param>
        public static void RegisterCallbackHandler(ICallbackHandler handler)
        {
            // Replaces any earlier handler; passing null makes the next GetCallbackHandler call
            // install a fresh default.
            _callbackHandler = handler;
        }
        
        
        /// <summary>
        /// Returns the callback handler.
        /// <para>
        /// If no callback handler was yet registered a default callback handler is lazily instantiated 
        /// and returned.
        /// </para>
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
        /// Reloads the entity from the database unless it is new. If no entity with this primary key
        /// exists anymore, ObjectNotFoundException is thrown and the entity object still exists.
        /// </summary> 
        public void Refresh()
        {    
          
            if(!_isNew)
            {
                // Load throws ObjectNotFoundException when the row is gone, and because nothing
                // has been copied yet, this entity keeps its current state.
                WELRANO_PAYMENT_CONDITION entity = Load(_pk());
                CopyAll(entity);
                // CopyFlags also brings over the loaded key, and the two assignments after it
                // leave the refreshed entity stored and unchanged.
                CopyFlags(entity);
                _isNew = false;
                _isDirty = false;            
            }            
        }

		private static WELRANO_PAYMENT_CONDITION _find(long id, string sql, bool findOs, bool findNonPending)
        {
            // The connection is released in the finally block on every path, including when the
            // command or reader throws.
            ConnectionWrapper conn = CYVANIXDB.AcquireDBReadConnection();
            IDataReader rs = null;
            int cnt = 0;
            try
            {                
                WELRANO_PAYMENT_CONDITION entity = null;
                using (IDbCommand cmd = CommandUtil.CreateCommand(conn, sql))
                {
                    // Binds the id to the single placeholder in the caller's SQL; Find passes a
                    // query that filters on the column Bind reads as surrogateKey.
                    CommandUtil.SetLong(conn.GetConnectionProfile(), cmd, "surrogateKey", id);               
                    using(rs = cmd.ExecuteReader())
                    {
                        ConnectionProfile profile = conn.GetConnectionProfile();            
                        // Each row replaces entity, so when several rows match, the last one wins;
                        // when none match, entity stays null and null is returned.
                        while (ReaderUtil.Read(profile, rs))
                        {
                            entity = new WELRANO_PAYMENT_CONDITION();
                            entity.Bind(profile, rs);
                            cnt++;                            
                        }
                        if(rs!=null)ReaderUtil.Close(profile, rs, cnt);
                        if(cmd!=null)cmd.Dispose();
                    }//end Using
                }                
                return entity;                
            }
            catch (DataException e)
            {
                // Data-layer failures are rethrown as PersistenceException with code 21012 and the
                // original exception as the inner one.
                throw new PersistenceException(21012, e.ToString(), e); 
            }    
            finally
            {
         		CYVANIXDB.ReleaseDBConnection();
            } // end finally 
        } // end _find

		
        static public WELRANO_PAYMENT_CONDITION Find(long id)
        {    

            if (APITrace.IsEnabled) 
            { 
                APITrace.Log("Begin WELRANO_PAYMENT_CONDITION CYVANIX.WELRANO_PAYMENT_CONDITION -- find(long id) with parameters [" + id + "]"); 
            }
            WELRANO_PAYMENT_CONDITION result;
            // The select lists four columns in the ordinal order Bind reads them, and the where
            // clause matches the fourth column, the one bound to surrogateKey.
            result = _find(id, "select \"a\",\"b\",\"c\",\"d\" from cyvanix_1_5_0_0_welrano_payment_condition where \"d\"=?", false, false); 
            if (APITrace.IsEnabled) { APITrace.Log("End WELRANO_PAYMENT_CONDITION CYVANIX.WELRANO_PAYMENT_CONDITION -- find(long id) with parameters [" + id + "] with result [" + result + "]"); }
            return result;
        }
        
        protected void Bind(ConnectionProfile profile, IDataReader rs)
        {
            // Values are read by ordinal as well as name, and every select in this class lists its
            // columns in this order: condition id, name, medium term, then key.
            __PAYMENT_CONDITION_ID = ReaderUtil.GetString(profile, rs, "PAYMENT_CONDITION_ID", 0);
            __NAME = ReaderUtil.GetString(profile, rs, "NAME", 1);
            __MEDIUM_TERM = ReaderUtil.GetString(profile, rs, "MEDIUM_TERM", 2);
			__surrogateKey = ReaderUtil.GetLong(profile, rs, "surrogateKey", 3);
            // A row that came from the database counts as stored and unchanged.
            this._isNew=false; this._isDirty=false;
        } 

        static public WELRANO_PAYMENT_CONDITION Load(long id)
        {
            WELRANO_PAYMENT_CONDITION result = Find(id);
            if(result==null)
            {
                // Turns a missing row into ObjectNotFoundException 22400, where Find would return
                // null.
                throw new ObjectNotFoundException(22400);
            }
            return result;
        } // end Load


        static public WELRANO_PAYMENT_CONDITION Find(long? _id)
        {
            long? id_ = _id;
            // Casting a null id to long throws InvalidOperationException before any query runs.
            return Find((long)id_);
        }


        static public WELRANO_PAYMENT_CONDITION Load(long? _id)
        {
            long? id_ = _id;
            return Load((long)id_);
        }
    
        public void Save()
        {
        }

        
        static public WELRANO_PAYMENT_CONDITION Merge(WELRANO_PAYMENT_CONDITION entity)
        {
            // For an unkeyed entity, _pk first assigns a new key, so the lookup finds nothing and
            // a fresh instance is filled instead.
            WELRANO_PAYMENT_CONDITION result = Find(entity._pk()); 
            if(result==null)
            {
                result = new WELRANO_PAYMENT_CONDITION();
            }
            result.CopyAll(entity);
            // Copying the flags after the fields also carries over the source key and its new,
            // dirty and deleted state, and only then is Save called on the result.
            result.CopyFlags(entity);
            result.Save();
            return result;
        } // end Merge


        static public ISynchronizationGroup GetSynchronizationGroup()
        {
            return CYVANIXDB.GetSynchronizationGroup("SyncGenericOption");
        } // end GetSynchronizationGroup


        #endregion Common methods
        
        #region Persistence methods
        
        /// <summary>
        /// Returns size of entire result set for given query.
        /// </summary>
        static public int GetSize(Query query)
        {
            ConnectionWrapper conn = CYVANIXDB.AcquireDBReadConnection();
            try
            {
                // The Query is changed in place: its entity and database metadata are set before
                // the command is built.
                query.SetEntity(META_DATA);
                query.SetDatabaseMetaData(CYVANIXDB.Metadata);
                int cnt=0;
                // The third argument asks DynamicQuery for a count query, which returns one row
                // with the total in column 0.
                using (IDbCommand cmd = (new DynamicQuery()).CreateCommand(conn, query, true)) //with count
                {
                    using (IDataReader rs = cmd.ExecuteReader())
                    {
                        ConnectionProfile profile = conn.GetConnectionProfile();
                        // Only the first row is read, and its count becomes the result.
                        ReaderUtil.Read(profile, rs);
                        cnt=ReaderUtil.GetInt(profile, rs, "count", 0);
                        if(rs!=null)ReaderUtil.Close(profile, rs, cnt);
                        if(cmd!=null)cmd.Dispose();
                    }//end Using
                }
                return cnt;
            }
            catch (PersistenceException)
            {
                throw;
            }
            finally
            {
                CYVANIXDB.ReleaseDBConnection();
            } // end finally 
        } // end GetSize        

        /// <summary>
        /// Returns all entities which satisfy the constraint within the query parameter.
        /// </summary> 
        static public GenericList<WELRANO_PAYMENT_CONDITION> FindWithQuery(Query query)
        {
            ConnectionWrapper conn = CYVANIXDB.AcquireDBReadConnection();
            try
            {
                query.SetEntity(META_DATA);
                query.SetDatabaseMetaData(CYVANIXDB.Metadata);
                int cnt=0;
                GenericList<WELRANO_PAYMENT_CONDITION> result = new GenericList<WELRANO_PAYMENT_CONDITION>();
                // A Take of zero returns an empty list without running any command, and the
                // connection acquired above is still released in the finally block.
                if (query.Take == 0)
                {
                  return result;
                } 
                using (IDbCommand cmd = (new DynamicQuery()).CreateCommand(conn, query))
                {
                    using (IDataReader rs=cmd.ExecuteReader())
                    {
                        ConnectionProfile profile = conn.GetConnectionProfile();
                        while (ReaderUtil.Read(profile, rs))
                        {
                            WELRANO_PAYMENT_CONDITION entity = new WELRANO_PAYMENT_CONDITION();
                            entity.Bind(profile, rs);
                            result.Add(entity);
                            cnt++;
                        }
                        if(rs!=null)ReaderUtil.Close(profile, rs, cnt);
                        if(cmd!=null)cmd.Dispose();
                    }//end Using
                }
                return result;
            }
            catch (PersistenceException)
            {
                throw;
            }
            finally
            {
                CYVANIXDB.ReleaseDBConnection();
            } // end finally 
        } // end FindWithQuery
        
        static public GenericList<WELRANO_PAYMENT_CONDITION> FindAll(int skip, int take)
        {
          // SQL Anywhere's START AT counts rows from 1, so the zero-based skip is shifted: skip 0
          // with take 10 becomes "select top 10 start at 1", the first ten rows.
          skip++;
          GenericList<WELRANO_PAYMENT_CONDITION> result = new GenericList<WELRANO_PAYMENT_CONDITION>();
          IDataReader rs = null;
          int cnt=0;
          ConnectionWrapper conn = null;
          try
          {
            conn = CYVANIXDB.AcquireDBReadConnection();
            string sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\" FROM \"cyvanix_1_5_0_0_welrano_payment_condition\" x";
            // take and skip are ints written into the SQL text rather than bound as parameters.
            sql = "select top "+take+" start at "+skip+" "+sql;
            using (IDbCommand cmd = CommandUtil.CreateCommand(conn, sql))
            {
              using (rs=cmd.ExecuteReader())
              {
                ConnectionProfile profile = conn.GetConnectionProfile();
                while (ReaderUtil.Read(profile, rs))
                {
                  WELRANO_PAYMENT_CONDITION entity = new WELRANO_PAYMENT_CONDITION();
                  entity.Bind(profile, rs);
                  cnt++;
                  result.Add(entity);
                }
                if(rs!=null)ReaderUtil.Close(profile, rs, cnt);
                if(cmd!=null)cmd.Dispose();
              }//end Using
            }
            sql=null;
            return result;
          }
          catch (DataException e)
          {
            throw new PersistenceException(21012, e.ToString(), e); 
          }
          finally
          {
            if(conn!=null)CYVANIXDB.ReleaseDBConnection();
          } // end finally 
        } // end FindAll
        
        static public GenericList<WELRANO_PAYMENT_CONDITION> FindAll()
        {
          // Passes 1000000 as take, so at most that many rows come back.
          return FindAll(0, 1000000);
        } // end FindAll

        static public WELRANO_PAYMENT_CONDITION FindByPrimaryKey(String PAYMENT_CONDITION_ID)
        {
          IDataReader rs = null;
          int cnt=0;
          WELRANO_PAYMENT_CONDITION result = null;
          ConnectionWrapper conn=null;
          try
          {
            conn = CYVANIXDB.AcquireDBReadConnection();
            string sql = "SELECT x.\"a\",x.\"b\",x.\"c\",x.\"d\" FROM \"cyvanix_1_5_0_0_welrano_payment_condition\" x WHERE x.\"a\" = ?";
            using (IDbCommand cmd = CommandUtil.CreateCommand(conn, sql))
            {
              // Filters on the column that Bind reads as PAYMENT_CONDITION_ID. If several rows
              // share the id, the last one read is returned, and if none match, the result is
              // null.
              CommandUtil.SetString(conn.GetConnectionProfile(), cmd, "PAYMENT_CONDITION_ID", PAYMENT_CONDITION_ID);
              using (rs=cmd.ExecuteReader())
              {
                ConnectionProfile profile = conn.GetConnectionProfile();
                while (ReaderUtil.Read(profile, rs))
                {
                  WELRANO_PAYMENT_CONDITION entity = new WELRANO_PAYMENT_CONDITION();
                  entity.Bind(profile, rs);
                  cnt++;
                  result = entity;
                }
                if(rs!=null)ReaderUtil.Close(profile, rs, cnt);
                if(cmd!=null)cmd.Dispose();
              }//end Using
            }
            sql=null;
            return result;
          }
          catch (DataException e)
          {
            throw new PersistenceException(21012, e.ToString(), e); 
          }
          finally
          {
            if(conn!=null)CYVANIXDB.ReleaseDBConnection();
          } // end finally 
        } // end FindByPrimaryKey
        
        
        /// <summary>
        /// Returns the log records of this entity.
        /// </summary>
        public GenericList<ILogRecord> GetLogRecords()
        {
          // Log records are looked up by entity name and KeyToString, so an entity whose key is
          // still zero is queried with "0".
          return LogRecordImpl.FindByEntity("WELRANO_PAYMENT_CONDITION", KeyToString());
        }
        
        public void Create()
        {
            // Create, Update and Delete each throw NoSuchOperationException with code 22300.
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

        #endregion Persistence methods
        
    } // End of Class WELRANO_PAYMENT_CONDITION
    
} // End of Namespace CYVANIX
