/*
 * Maps rows of a product family table to in-memory entities and back to JSON, with reads only and
 * no writes. Each static finder takes the shared read connection from CYVANIXDB, runs SQL, fills
 * one entity per row with Bind by column ordinal, and releases the connection in a finally block.
 * Each instance tracks new, dirty and deleted flags. Bind, Refresh, CopyFlags, the property
 * setters and _fromJSON change them, and _toJSON encodes them as a one-character _op. Create,
 * Update and Delete throw, Save does nothing, and the surrogate key is generated lazily by _pk the
 * first time it is needed.
 */
using System;
using com.sybase.afx.json;
using Sybase.Collections;
using Sybase.Mobile.Util.APITrace;
using Sybase.Persistence;
using Sybase.Reflection;
using NoSuchOperationException = Sybase.Persistence.NoSuchOperationException;
using com.sybase.afx.db;
using CYVANIX.intrnl;
using System.Data;

namespace CYVANIX
{
	/// <summary>
	/// The stored identity is the Int64 surrogate key, which drives Equals, Find and Load, while
	/// PRODUCT_FAMILY_ID together with SALES_ORGANIZATION_ID forms the lookup used by
	/// FindByPrimaryKey.
	/// </summary>
	public class WELRANO_PRODUCT_FAMILY: IBusinessObject, IClassWithMetaData 
   	{
		
		/// <summary>
        /// Implementation of IClassWithMetaData.GetClassMetaData()
        /// </summary>
        /// <returns>The class' meta-data</returns>
        public ClassMetaData GetClassMetaData()
        {
           // Returns the same static instance as GetMetaData, so instance and static callers share
           // one metadata object.
           return META_DATA;
        }
        
        /// <summary>
        /// Returns the meta data associated with WELRANO_PRODUCT_FAMILY
        /// </summary>
        /// <returns>The entity's meta-data</returns>
        public static EntityMetaData GetMetaData()
        {
            return META_DATA;	
        }

        /// <summary>
        /// Returns the EntityClass that represents the WELRANO_PRODUCT_FAMILY
        /// </summary>
        /// <returns>The WELRANO_PRODUCT_FAMILY's metadata</returns>
        public static EntityClass GetMetaClass()
        {
          // Pairs the shared metadata with the resource-manager singleton; the EntityClass is
          // obtained from GetInstance on each call rather than cached here.
          return EntityClass.GetInstance(META_DATA, CYVANIXDB_RM.Instance);
        }
		/// <summary>
		/// Created once for the type and shared by the metadata accessors and by GetSize and
		/// FindWithQuery, which attach it to the caller's query.
		/// </summary>
		private static WELRANO_PRODUCT_FAMILYMetaData META_DATA = new WELRANO_PRODUCT_FAMILYMetaData();
		
		private String __PRODUCT_FAMILY_ID;

		public String PRODUCT_FAMILY_ID
		{
			get { return __PRODUCT_FAMILY_ID; }
			
			set 
			{
				// String != compares by value, so the dirty flag is raised only when the text
				// really changes; reassigning the same value keeps a clean entity clean, though
				// the field is written either way.
				if((__PRODUCT_FAMILY_ID != value))
				{
					_isDirty = true;
				}
				__PRODUCT_FAMILY_ID= value; 
			}
		}
		
		private String __SALES_ORGANIZATION_ID;

		public String SALES_ORGANIZATION_ID
		{
			get { return __SALES_ORGANIZATION_ID; }
			
			set 
			{
				if((__SALES_ORGANIZATION_ID != value))
				{
					_isDirty = true;
				}
				__SALES_ORGANIZATION_ID= value; 
			}
		}
		
		private String __NAME;

		public String NAME
		{
			get { return __NAME; }
			
			set 
			{
				if((__NAME != value))
				{
					_isDirty = true;
				}
				__NAME= value; 
			}
		}
		
		private Int64 __surrogateKey;

		/// <summary>
		/// Zero means no key has been assigned yet; _pk replaces it with a generated id on demand,
		/// and a manual change here marks the entity dirty.
		/// </summary>
		public Int64 SurrogateKey
		{
			get { return __surrogateKey; }
			
			set 
			{
				if((__surrogateKey != value))
				{
					_isDirty = true;
				}
				__surrogateKey= value; 
			}
		}
		
		
		/// <summary>
		/// Starts true, so a constructed entity counts as new until Bind, Refresh, CopyFlags or
		/// _fromJSON changes it.
		/// </summary>
		protected Boolean _isNew = true;
		protected Boolean _isDirty = false;
		protected Boolean _isDeleted = false; 
		
		//
		// Constructors
		//
		public WELRANO_PRODUCT_FAMILY()
		{
			_init();
		}
		 

          
        /// <summary>
        /// Initializes relationship attributes and derived attribute objects 
        /// </summary>
        protected void _init()
        {
        }

		 

		public Boolean IsDirty
		{
			get { return _isDirty; }
			// The public setter lets callers raise or clear the flag directly, bypassing the
			// change check in the property setters.
			set { _isDirty = value;}
		}
		
		public Boolean IsNew
		{
			get { return _isNew; }
		}
		
		public Boolean IsDeleted
		{
			get { return _isDeleted; }
		}

		/// <summary>
		/// When the key is still 0 a generated id is stored into the entity before being returned,
		/// so every caller of _pk, including Equals, GetHashCode, Refresh and Merge, can change the
		/// entity's state; the result always has a value.
		/// </summary>
		public Nullable<Int64> _pk()
        { 
           if (__surrogateKey == 0)
           {
 				__surrogateKey = KeyGenerator.GenerateId();
           }
           return __surrogateKey; 
        }
        
        public String KeyToString()
        {
          // Reads the field without calling _pk, so an entity with no key yet yields "0" and is
          // not given one.
          return Convert.ToString(__surrogateKey);
        }

        /// <summary>
        /// Equality depends on the surrogate key alone and ignores the data fields; because both
        /// sides go through _pk, comparing two unkeyed entities first gives each a generated key.
        /// </summary>
        public override Boolean Equals(Object that)
        {
       		WELRANO_PRODUCT_FAMILY thatObject = that as WELRANO_PRODUCT_FAMILY;
          
			if (thatObject == null) {
              return false;
            }

			Nullable<Int64> pk = _pk();
            Nullable<Int64> thatPk = thatObject._pk();

          	if(pk == null || thatPk == null) {
          		return false;
          	}
            return pk.Equals(thatPk);
            
            
        }
        
        /// <summary>
        /// Implementation of the system.object override.
        /// </summary>
        public override int GetHashCode()
        {
            // If _pk throws, for example while generating a key, the hash falls back to whatever
            // key is stored, so that failure does not escape GetHashCode.
            try
            {
                Nullable<Int64> pk = _pk();
                return pk.GetHashCode();
            }
            catch (Exception)
            {
                 return __surrogateKey.GetHashCode();
            }
        }

		/// <summary>
		/// Copies only the three data fields; the key and the flags travel through CopyFlags, so a
		/// full copy needs both calls, as in Refresh and Merge.
		/// </summary>
		public void CopyAll(WELRANO_PRODUCT_FAMILY entity)
		{
				__PRODUCT_FAMILY_ID = entity.__PRODUCT_FAMILY_ID;
				__SALES_ORGANIZATION_ID = entity.__SALES_ORGANIZATION_ID;
				__NAME = entity.__NAME;
		}

		public void CopyFlags(WELRANO_PRODUCT_FAMILY entity)
		{
			_isNew = entity._isNew;
			 _isDirty = entity._isDirty;
			 _isDeleted = entity._isDeleted;
			// Assigns the backing field directly, so copying the key does not pass through the
			// setter's dirty check.
			__surrogateKey = entity.SurrogateKey;
		}

		// support for user-defined callback handlers
		private static ICallbackHandler _callbackHandler = null;

		public static void RegisterCallbackHandler(ICallbackHandler handler)
		{
			// The handler is static, so registering one replaces it for every instance of this
			// entity.
			_callbackHandler = handler;
		}

		public static ICallbackHandler GetCallbackHandler()
		{
			// Lazily installs a DefaultCallbackHandler the first time one is requested and none
			// has been registered.
			if (_callbackHandler == null) {
				RegisterCallbackHandler(new DefaultCallbackHandler());
			}
			return _callbackHandler;
		}

		/// <summary>
		/// Refreshes this entity with data from database.
		/// </summary>
		public void Refresh()
		{
			// A new entity has no stored row to reload, so it is returned unchanged.
			if (_isNew) return;

			// Load throws ObjectNotFoundException when the row is gone, and in that case this
			// entity is left untouched.
			WELRANO_PRODUCT_FAMILY that = WELRANO_PRODUCT_FAMILY.Load(this._pk());

			this.CopyAll(that);
			this.CopyFlags(that);

			// Set after CopyFlags so the refreshed entity reads as stored and clean whatever flags
			// the loaded copy carried.
			this._isNew = false;
			this._isDirty = false;
		}

        

		 /// <summary>
		 /// Single-row lookup behind Find: binds id to the named key parameter, builds an entity
		 /// for each returned row and returns the last one, or null when no row matches.
		 /// </summary>
		 private static WELRANO_PRODUCT_FAMILY _find(Int64 id
			, String sql
   		    ,Boolean findOs
			, Boolean findNonPending)
		{

			 // Acquired before the try block; the finally block releases it on every exit,
			 // including the wrapped DataException path.
			 ConnectionWrapper readConnection = CYVANIXDB.AcquireDBReadConnection();
			          
          	 IDataReader dataReader = null;
          	 int loopCnt = 0;
          	 
        	
			try
			{
			
				WELRANO_PRODUCT_FAMILY thisInstance = null;
				
				using(IDbCommand command = CommandUtil.CreateCommand(readConnection, sql))
				{
				 CommandUtil.SetLong(readConnection.GetConnectionProfile(), command, "surrogateKey",  id);
				 
                 using(dataReader = command.ExecuteReader())
                 {
				
				 ConnectionProfile __profile = readConnection.GetConnectionProfile();
				
                     while(ReaderUtil.Read(__profile, dataReader))
                     {
                         // Each row replaces the previous instance, so when several rows share the
                         // key the last one read wins.
                         thisInstance = new WELRANO_PRODUCT_FAMILY();
						 thisInstance.Bind(__profile, dataReader);
                         loopCnt++;
                      }
					  
					  if(dataReader != null)
					 {
					 	 // The reader is closed together with the number of rows consumed from it.
					 	 ReaderUtil.Close(__profile,dataReader, loopCnt);
					 }
					 
				  if(command != null)
                  {
                  	command.Dispose();
                  }
                 }
                }
                return thisInstance;
                
			}
			catch (DataException de)
			{
                 // Data-layer failures are rethrown as PersistenceException carrying the original
                 // exception; other exception types pass through unchanged.
                 throw new PersistenceException(21012, de.ToString(), de);
			}
			finally
			{
				CYVANIXDB.ReleaseDBConnection();
			}
		}

		/// <summary>
		///  Finds by primary key.
		/// </summary>
		/// <param name="id"> Surrogate key property of this entity.</param>
		/// <returns> The entity that matches the surrogate key. Null if not found.</returns>
		public static WELRANO_PRODUCT_FAMILY Find(Int64 id)
		{
		
			// The trace text is built only while tracing is enabled, so the string concatenation
			// costs nothing otherwise.
			if(APITrace.IsEnabled){
				APITrace.Log("Begin WELRANO_PRODUCT_FAMILY CYVANIX.WELRANO_PRODUCT_FAMILY -- find(long id) with parameters [" + id.ToString() +"]");
			}
			// The four columns are listed in the order Bind reads them by ordinal 0 to 3, and the
			// last one is compared with the key parameter.
			WELRANO_PRODUCT_FAMILY __rt = _find(id, "select \"a\",\"b\",\"c\",\"d\" from cyvanix_1_5_0_0_welrano_product_family where \"d\"=?", false, false);
			if(APITrace.IsEnabled){
				APITrace.Log("End WELRANO_PRODUCT_FAMILY CYVANIX.WELRANO_PRODUCT_FAMILY -- find(long id) with parameters [" + id.ToString() +"] with result [" + ((__rt==null)?null:__rt.ToString()) + "]");
			}
	
			return __rt;
		}
		
		/// <summary>
		///  Fills this entity with data from database.
		/// </summary>
		/// <param name="profile"> Database profile.</param>
		/// <param name="rs"> Data reader from database execution.</param>
		protected  void Bind(ConnectionProfile profile, IDataReader rs) 
		{
          			// Reads by both column name and ordinal, so every query that feeds Bind must
          			// select its columns in this same order.
          			__PRODUCT_FAMILY_ID = ReaderUtil.GetString(profile, rs, "PRODUCT_FAMILY_ID", 0); 
					__SALES_ORGANIZATION_ID = ReaderUtil.GetString(profile, rs, "SALES_ORGANIZATION_ID", 1); 
					__NAME = ReaderUtil.GetString(profile, rs, "NAME", 2); 
					__surrogateKey = ReaderUtil.GetLong(profile, rs, "surrogateKey", 3);  
	
          
            // Entities built from rows count as stored and clean; _isDeleted keeps the false it
            // got from the constructor.
            _isNew = false;
            _isDirty = false;
  	}
		
		/// <summary>
		///  Finds entity by its primary key.
		/// </summary>
		/// <param name="id"> Surrogate key property of this entity.</param>
		/// <returns> The entity that matches the surrogate key. Exception if not found.</returns>
		public static WELRANO_PRODUCT_FAMILY Load(Int64 id)
		{
			// Load is Find with a not-found exception in place of a null result.
			WELRANO_PRODUCT_FAMILY __finding_rel = Find(id);
            if(__finding_rel == null) {
               throw new ObjectNotFoundException(22400); 
            }
            return __finding_rel;
		}

        public static WELRANO_PRODUCT_FAMILY Find(Nullable<Int64> _id)
        {
            // Casting a null Nullable<Int64> to Int64 throws InvalidOperationException, so these
            // overloads need an id that has a value.
            return Find((Int64)_id);
        }
        
        public static WELRANO_PRODUCT_FAMILY Load(Nullable<Int64> _id)
        {
            return Load((Int64)_id);
        }
		
		/// <summary>
		/// Saving has no effect; this entity is read-only.
		/// </summary>
		public void Save()
		{
		}

		
		/// <summary>
		/// Merges data of the given entity into an existing entity 
		/// and save the result. Comparison is based on primary key. 
		/// </summary>
		public static WELRANO_PRODUCT_FAMILY Merge(WELRANO_PRODUCT_FAMILY entity)
		{
			// _pk may assign a generated key to the incoming entity before the lookup runs.
			WELRANO_PRODUCT_FAMILY found = Find( entity._pk());
			if (found == null) {
				// not found, just store it
				found = new WELRANO_PRODUCT_FAMILY();
			}
			// CopyAll followed by CopyFlags gives found the incoming data, key and flags; a
			// freshly created found therefore carries the incoming key.
			found.CopyAll(entity);
			found.CopyFlags(entity);
			// Save has an empty body, so the merged entity is returned without being written.
			found.Save();  
			return found;
		}

		public static ISynchronizationGroup GetSynchronizationGroup()
		{
			// Every entity of this class belongs to the synchronization group named here.
			return CYVANIXDB.GetSynchronizationGroup("SyncProduct");
		}

		public static Int32 GetSize(Query query)
		{
			ConnectionWrapper readConnection = CYVANIXDB.AcquireDBReadConnection();
			try {
				// Mutates the caller's query by attaching this entity's metadata and the database
				// metadata before the command is built.
				query.SetEntity(META_DATA);
				query.SetDatabaseMetaData(CYVANIXDB.Metadata);
				Int32 iResult = 0;
				using (IDbCommand command =
				new DynamicQuery().CreateCommand(readConnection, query, true)) {
				using (IDataReader dataReader = command.ExecuteReader()) {
					ConnectionProfile __profile = readConnection.GetConnectionProfile();
					// Only the first row is read, and the count comes from its column at ordinal
					// 0.
					ReaderUtil.Read(__profile,dataReader);
					iResult = ReaderUtil.GetInt(__profile,dataReader, "count", 0);
					if (dataReader != null) {
						// The count itself is passed to Close as the row figure.
						ReaderUtil.Close(__profile, dataReader, iResult);
					}
					if (command != null) {
						command.Dispose();
					}
				}
				}
				return iResult;
			} catch (PersistenceException) {
				// Rethrowing with a bare throw keeps the original stack trace; the finally block
				// still releases the connection.
				throw;
			} finally {
				CYVANIXDB.ReleaseDBConnection();
			}
		}

		public static GenericList<WELRANO_PRODUCT_FAMILY> FindWithQuery(Query query)
		{
			ConnectionWrapper readConnection = CYVANIXDB.AcquireDBReadConnection();
			try {
				query.SetEntity(META_DATA);
				query.SetDatabaseMetaData(CYVANIXDB.Metadata);
				int loopCnt = 0;
				WELRANO_PRODUCT_FAMILY theInstance;
				GenericList<WELRANO_PRODUCT_FAMILY> thisInstances = new GenericList<WELRANO_PRODUCT_FAMILY>();
				// A Take of 0 returns the empty list without running SQL, though the connection is
				// still acquired and then released.
				if(query.Take == 0) {
					return thisInstances;
				}
				using (IDbCommand command =
					new DynamicQuery().CreateCommand(readConnection, query)) {
				using (IDataReader dataReader = command.ExecuteReader()) {
					ConnectionProfile __profile = readConnection.GetConnectionProfile();
					while (ReaderUtil.Read(__profile, dataReader)) {
						theInstance = new WELRANO_PRODUCT_FAMILY();
						theInstance.Bind(__profile, dataReader);
						thisInstances.Add(theInstance);
						loopCnt++;
					}
					if (dataReader != null) {
						ReaderUtil.Close(__profile, dataReader, loopCnt);
					}
					if (command != null) {
						command.Dispose();
					}
				}
				}
				return thisInstances;
			} catch (PersistenceException) {
				throw;
			} finally {
				CYVANIXDB.ReleaseDBConnection();
			}
		}

		public static GenericList<WELRANO_PRODUCT_FAMILY> FindAll(int skip, int take)
		{
			// START AT counts rows from 1, so skip is shifted up by one; with skip 20 and take 10
			// the text becomes "select top 10 start at 21", which returns rows 21 through 30.
			skip = skip + 1;
			GenericList<WELRANO_PRODUCT_FAMILY> __thisInstances = new GenericList<WELRANO_PRODUCT_FAMILY>();
            
            IDataReader dataReader = null;
            int __loopCnt = 0;
            ConnectionWrapper readConnection = null;
            


			try
			{
				readConnection = CYVANIXDB.AcquireDBReadConnection();
				String sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\" FROM \"cyvanix_1_5_0_0_welrano_product_family\" x";
				// Both numbers are formatted into the SQL text rather than bound as parameters.
				sql = "select top " + take.ToString() + " start at " + skip.ToString() + " " + sql;
				
				using(IDbCommand command = CommandUtil.CreateCommand(readConnection, sql))
				{
					using (dataReader = command.ExecuteReader())
                	{
				
						ConnectionProfile __profile = readConnection.GetConnectionProfile();
				
						while(ReaderUtil.Read(__profile, dataReader))
						{
							WELRANO_PRODUCT_FAMILY theInstance = new WELRANO_PRODUCT_FAMILY();
							theInstance.Bind(__profile, dataReader);
							__loopCnt++;
							__thisInstances.Add(theInstance);
						}
                      if(dataReader != null)
					 {
					 	 ReaderUtil.Close(__profile,dataReader, __loopCnt);
					 }
						 
	                  if(command != null)
                      {
                  	    command.Dispose();
                      }
			
                    }
				}
			sql = null;
			
  			}
			catch (DataException de)
			{
				throw new PersistenceException(21012, de.ToString(), de);
			}
			finally
			{
				if (readConnection != null) { 
 					CYVANIXDB.ReleaseDBConnection();
 				}
			}
			// Returned after the finally block; the result is an empty list, never null, when no
			// rows come back.
			return __thisInstances;
		}

		public static GenericList<WELRANO_PRODUCT_FAMILY> FindAll()
		{
			// Starts at the first row and caps the result at 1000000 rows.
			return FindAll(0, 1000000);
		}

		/// <summary>
        /// Finds WELRANO_PRODUCT_FAMILYs entities by PRODUCT_FAMILY_ID 
        /// </summary>
		public static GenericList<WELRANO_PRODUCT_FAMILY> FindByPRODUCT_FAMILY_ID(String PRODUCT_FAMILY_ID, int skip, int take)
		{
			// Same one-based shift as FindAll, so skip 0 starts at row 1.
			skip = skip + 1;
			GenericList<WELRANO_PRODUCT_FAMILY> __thisInstances = new GenericList<WELRANO_PRODUCT_FAMILY>();
            
            IDataReader dataReader = null;
            int __loopCnt = 0;
            ConnectionWrapper readConnection = null;
            

			
			try
			{
				readConnection = CYVANIXDB.AcquireDBReadConnection();
				// The filter value is bound as a parameter; column "a" is the one Bind reads at
				// ordinal 0 into PRODUCT_FAMILY_ID.
				String sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\" FROM \"cyvanix_1_5_0_0_welrano_product_family\" x WHERE x.\"a\" = ?";
				sql = "select top " + take.ToString() + " start at " + skip.ToString() + " " + sql;
				
				using(IDbCommand command = CommandUtil.CreateCommand(readConnection, sql))
				{
					
				CommandUtil.SetString(readConnection.GetConnectionProfile(),command, "PRODUCT_FAMILY_ID", PRODUCT_FAMILY_ID); 
				
					using (dataReader = command.ExecuteReader())
                	{
				
						ConnectionProfile __profile = readConnection.GetConnectionProfile();
				
						while(ReaderUtil.Read(__profile, dataReader))
						{
							WELRANO_PRODUCT_FAMILY theInstance = new WELRANO_PRODUCT_FAMILY();
							theInstance.Bind(__profile, dataReader);
							__loopCnt++;
							__thisInstances.Add(theInstance);
						}
                      if(dataReader != null)
					 {
					 	 ReaderUtil.Close(__profile,dataReader, __loopCnt);
					 }
						 
	                  if(command != null)
                      {
                  	    command.Dispose();
                      }
			
                    }
				}
			sql = null;
			
  			}
			catch (DataException de)
			{
				throw new PersistenceException(21012, de.ToString(), de);
			}
			finally
			{
				if (readConnection != null) { 
 					CYVANIXDB.ReleaseDBConnection();
 				}
			}
			return __thisInstances;
		}
		
		public static GenericList<WELRANO_PRODUCT_FAMILY> FindByPRODUCT_FAMILY_ID(String PRODUCT_FAMILY_ID)
		{
			// Starts at the first row and caps the result at 1000000 rows.
			return FindByPRODUCT_FAMILY_ID(PRODUCT_FAMILY_ID, 0, 1000000);
		} 
		/// <summary>
        /// Finds WELRANO_PRODUCT_FAMILYs entities by SALES_ORGANIZATION_ID 
        /// </summary>
		public static GenericList<WELRANO_PRODUCT_FAMILY> FindBySALES_ORGANIZATION_ID(String SALES_ORGANIZATION_ID, int skip, int take)
		{
			skip = skip + 1;
			GenericList<WELRANO_PRODUCT_FAMILY> __thisInstances = new GenericList<WELRANO_PRODUCT_FAMILY>();
            
            IDataReader dataReader = null;
            int __loopCnt = 0;
            ConnectionWrapper readConnection = null;
            

			
			try
			{
				readConnection = CYVANIXDB.AcquireDBReadConnection();
				// Column "b" is the one Bind reads at ordinal 1 into SALES_ORGANIZATION_ID.
				String sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\" FROM \"cyvanix_1_5_0_0_welrano_product_family\" x WHERE x.\"b\" = ?";
				sql = "select top " + take.ToString() + " start at " + skip.ToString() + " " + sql;
				
				using(IDbCommand command = CommandUtil.CreateCommand(readConnection, sql))
				{
					
				CommandUtil.SetString(readConnection.GetConnectionProfile(),command, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID); 
				
					using (dataReader = command.ExecuteReader())
                	{
				
						ConnectionProfile __profile = readConnection.GetConnectionProfile();
				
						while(ReaderUtil.Read(__profile, dataReader))
						{
							WELRANO_PRODUCT_FAMILY theInstance = new WELRANO_PRODUCT_FAMILY();
							theInstance.Bind(__profile, dataReader);
							__loopCnt++;
							__thisInstances.Add(theInstance);
						}
                      if(dataReader != null)
					 {
					 	 ReaderUtil.Close(__profile,dataReader, __loopCnt);
					 }
						 
	                  if(command != null)
                      {
                  	    command.Dispose();
                      }
			
                    }
				}
			sql = null;
			
  			}
			catch (DataException de)
			{
				throw new PersistenceException(21012, de.ToString(), de);
			}
			finally
			{
				if (readConnection != null) { 
 					CYVANIXDB.ReleaseDBConnection();
 				}
			}
			return __thisInstances;
		}
		
		public static GenericList<WELRANO_PRODUCT_FAMILY> FindBySALES_ORGANIZATION_ID(String SALES_ORGANIZATION_ID)
		{
			// Starts at the first row and caps the result at 1000000 rows.
			return FindBySALES_ORGANIZATION_ID(SALES_ORGANIZATION_ID, 0, 1000000);
		} 
        
		
		/// <summary>
		/// Find by primary key. Returns null if not found.
		/// </summary>
		public static WELRANO_PRODUCT_FAMILY FindByPrimaryKey(String PRODUCT_FAMILY_ID, String SALES_ORGANIZATION_ID)
		{
			WELRANO_PRODUCT_FAMILY instance = null;

            System.Data.IDataReader dataReader = null;
            int loopCnt = 0;
            ConnectionWrapper readConnection = null;

			
			try
			{
				readConnection = CYVANIXDB.AcquireDBReadConnection();

				// No TOP or START AT is used here; both parts of the key must match.
				String sql = "SELECT x.\"a\",x.\"b\",x.\"c\",x.\"d\" FROM \"cyvanix_1_5_0_0_welrano_product_family\" x WHERE x.\"a\" = ? AND x.\"b\" = ?";
				
				using(IDbCommand command = CommandUtil.CreateCommand(readConnection, sql))
				{
					
				// Parameters are set in the order of the two placeholders, PRODUCT_FAMILY_ID first
				// and then SALES_ORGANIZATION_ID.
				CommandUtil.SetString(readConnection.GetConnectionProfile(),command, "PRODUCT_FAMILY_ID", PRODUCT_FAMILY_ID); 
				CommandUtil.SetString(readConnection.GetConnectionProfile(),command, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID); 
				
					using (dataReader = command.ExecuteReader())
                	{
				
						ConnectionProfile __profile = readConnection.GetConnectionProfile();
				
						while(ReaderUtil.Read(__profile, dataReader))
						{
							WELRANO_PRODUCT_FAMILY theInstance = new WELRANO_PRODUCT_FAMILY();
							theInstance.Bind(__profile, dataReader);
							loopCnt++;
							// The last matching row wins; instance stays null when nothing
							// matches.
							instance = theInstance;
						}
                      if(dataReader != null)
					 {
					 	 ReaderUtil.Close(__profile,dataReader, loopCnt);
					 }
						 
	                  if(command != null)
                      {
                  	    command.Dispose();
                      }
			
                    }
				}
			sql = null;

			}
			catch (DataException de)
			{
				throw new PersistenceException(21012, de.ToString(), de);
			}
			finally
			{
				if (readConnection != null) { 
 					CYVANIXDB.ReleaseDBConnection();
 				}
			}
			return instance;
		}
        
        public GenericList<ILogRecord>GetLogRecords()
        {
         	// Looks records up by entity name and KeyToString, so an entity without a key searches
         	// with "0".
         	return LogRecordImpl.FindByEntity("WELRANO_PRODUCT_FAMILY", this.KeyToString());
        }
        
        public void Create()
        {
           // Creating, updating and deleting are all refused with NoSuchOperationException.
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


#pragma warning disable 1591
/// <summary>
/// Public entry point that delegates to FromJSON.
/// </summary>
public static WELRANO_PRODUCT_FAMILY __fromJSON (object _json)
{
      return FromJSON(_json);
}

internal static WELRANO_PRODUCT_FAMILY FromJSON (object _json)
{
	// Null in gives null out; any other value must be a JsonObject, or the cast throws
	// InvalidCastException.
	if (_json == null)
	{
		return null;
	}
	WELRANO_PRODUCT_FAMILY _object = new WELRANO_PRODUCT_FAMILY();
	_object._fromJSON((JsonObject) _json);
	return _object;
}
    
#pragma warning disable 1591

internal void _fromJSON (JsonObject _json)
{
	// Fields are assigned directly instead of through the setters, so reading JSON raises no dirty
	// flag by itself.
	__PRODUCT_FAMILY_ID = _json.GetString("PRODUCT_FAMILY_ID");
	__SALES_ORGANIZATION_ID = _json.GetString("SALES_ORGANIZATION_ID");
	__NAME = _json.GetString("NAME");
	__surrogateKey= _json.GetLong("surrogateKey");
// The _op character sets the flags: 'C' means new, 'U' dirty and 'D' deleted, while any other
// character, such as 'N', leaves all three false.
char _op = _json.GetChar("_op");
_isNew = _op == 'C';
_isDirty = _op == 'U';
_isDeleted = _op == 'D';
}
#pragma warning restore 1591

#pragma warning disable 1591
public static JsonObject __toJSON (WELRANO_PRODUCT_FAMILY _object)
{
      return ToJSON(_object);
}

/// <summary>
/// When false, the call goes through ToJSONWithoutBigAttribute; because _toJSON ignores its flags,
/// both paths build the same object.
/// </summary>
public static JsonObject __toJSON (WELRANO_PRODUCT_FAMILY _object, bool _includeBigAttribute)
{
	if (_includeBigAttribute)
	{
		return ToJSON(_object);
	}
	return ToJSONWithoutBigAttribute(_object);
}

internal static JsonObject ToJSONWithoutUserAttributes (WELRANO_PRODUCT_FAMILY _object)
{
	// The arguments are graph off, big attributes off and user attributes off.
	return ToJSON(_object, false, false, false);
}

internal static JsonObject ToJSONWithoutBigAttribute (WELRANO_PRODUCT_FAMILY _object)
{
	return ToJSON(_object, false, false, true);
}

internal static JsonObject ToJSON (WELRANO_PRODUCT_FAMILY _object)
{
	return ToJSON(_object, false, true, true);
}

internal static JsonObject ToJSON (WELRANO_PRODUCT_FAMILY _object, bool __buildGraph)
{
	return ToJSON(_object, __buildGraph, true, true);
}

internal static JsonObject ToJSON (WELRANO_PRODUCT_FAMILY _object, bool __buildGraph, bool _includeBigAttribute)
{
	return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
}

internal static JsonObject ToJSON (WELRANO_PRODUCT_FAMILY _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
{
	// A null entity yields a null object rather than an empty one.
	if (_object == null)
	{
		return null;
	}
	return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
}
#pragma warning restore 1591

internal JsonObject _toJSON ()
{
	return _toJSON(false, true, true);
}

internal JsonObject _toJSON (bool __buildGraph)
{
	return _toJSON(__buildGraph, true, true);
}

internal JsonObject _toJSON (bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
{
	return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
}

/// <summary>
/// Writes the four data fields plus _op; the graph, big-attribute, user-attribute and old-JSON
/// flags are not read here.
/// </summary>
internal JsonObject _toJSON (bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson)
{
	JsonObject _json = new JsonObject();
	char _op = 'N';
	// Flags are checked in the order new, dirty, deleted, and the first true one wins. An entity
	// that is both new and dirty gives 'C', so reading it back yields new but not dirty, and an
	// entity with no flags gives 'N'.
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
	_json.Put("_op",_op);
	_json.Put("PRODUCT_FAMILY_ID", (object)this.PRODUCT_FAMILY_ID );
	_json.Put("SALES_ORGANIZATION_ID", (object)this.SALES_ORGANIZATION_ID );
	_json.Put("NAME", (object)this.NAME );
	// Writes the stored key without calling _pk, so an unkeyed entity emits 0.
	_json.Put("surrogateKey", (object)this.SurrogateKey );
	return _json;
}

#pragma warning disable 1591
public static GenericList<WELRANO_PRODUCT_FAMILY> __fromJSONList (object __array)
{
      return FromJSONList(__array);
}

public static JsonArray __toJSONList (GenericList<WELRANO_PRODUCT_FAMILY> __array)
{
      return ToJSONList(__array);
}
#pragma warning restore 1591

internal static GenericList<WELRANO_PRODUCT_FAMILY> FromJSONList (object __array)
{
	// The cast runs before the null check; null passes through it, while a value that is not a
	// JsonArray throws.
	JsonArray _json = (JsonArray) __array;
	GenericList<WELRANO_PRODUCT_FAMILY> _list;
	if (_json == null)
	{
		_list = null;
	}
	else
	{
		// Preallocated to the element count; each element must be a JsonObject, and a null element
		// becomes a null entry.
		_list = new GenericList<WELRANO_PRODUCT_FAMILY>(_json.Count);
		foreach (Object _object in _json)
		{
			_list.Add(FromJSON((JsonObject) _object));
		}
	}
	return _list;
}

internal static JsonArray ToJSONList (GenericList<WELRANO_PRODUCT_FAMILY> _list)
{
	return ToJSONList(_list, false);
}

internal static JsonArray ToJSONListWithoutBigAttribute (GenericList<WELRANO_PRODUCT_FAMILY> _list)
{
	// Builds without the graph and without big attributes.
	return ToJSONList(_list, false, false);
}

internal static JsonArray ToJSONList (GenericList<WELRANO_PRODUCT_FAMILY> _list, bool __buildGraph)
{
	return ToJSONList(_list, __buildGraph, true);
}

internal static JsonArray ToJSONList (GenericList<WELRANO_PRODUCT_FAMILY> _list, bool __buildGraph, bool __includeBig)
{
	JsonArray _json;
	// A null list gives a null array rather than an empty one.
	if (_list == null)
	{
		_json = null;
	}
	else
	{
		_json = new JsonArray(_list.Count);
		foreach (WELRANO_PRODUCT_FAMILY _object in _list)
		{
			// A null element passes through ToJSON and is stored as a null entry.
			_json.Add(ToJSON(_object, __buildGraph, __includeBig));
		}
	}
	return _json;
}
	}
}
