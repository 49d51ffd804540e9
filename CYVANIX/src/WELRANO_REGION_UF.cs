using System;
using System.Data;
using Sybase.Persistence;
using Sybase.Collections;


namespace CYVANIX
{
	public class WELRANO_REGION_UF : IBusinessObject, Sybase.Reflection.IClassWithMetaData
	{

		private string __UF;
		private string __UF_DESC;
		private long __surrogateKey;
		

		

		#region Default Constructor

		protected bool _isNew = true;
		protected bool _isDirty;
		protected bool _isDeleted;

		public Sybase.Reflection.ClassMetaData GetClassMetaData() {
			return META_DATA;
		}
		public static Sybase.Reflection.EntityMetaData GetMetaData() {
			return META_DATA;
		}
		public static Sybase.Persistence.EntityClass GetMetaClass() {
			return Sybase.Persistence.EntityClass.GetInstance(META_DATA, CYVANIXDB_RM.Instance);
		}

		public String UF { 
			get { 	return __UF;}	
		set { 
				if (__UF != value)
					_isDirty = true;
				__UF = value;
			} 
		} 

		public String UF_DESC { 
			get { 	return __UF_DESC;}	
		set { 
				if (__UF_DESC != value)
					_isDirty = true;
				__UF_DESC = value;
			} 
		} 

		public long SurrogateKey { 
			get { 	return __surrogateKey;}	
		set { 
				if (__surrogateKey != value)
					_isDirty = true;
				__surrogateKey = value;
			} 
		} 

		public WELRANO_REGION_UF() : base()
		{
			_init();
		}

		protected void _init()
		{
		}

		// Methods implemented by IBusinessObject

		public bool IsDirty
		{
			set { _isDirty = value; }
			get { return _isDirty; }
		}

		public bool IsNew
		{
			get { return _isNew; }
		}

		public bool IsDeleted
		{
			get { return _isDeleted; }
		}
		#endregion

		#region Generated Methods

		/// <summary>
		/// Return internal instance identifier.
		/// If there is not an identifier already allocated, it initializes a new one.
		/// </summary>
		/// <returns>internal identifier</returns>
		public long? _pk() {
			// Zero means no key yet: the first call allocates one from KeyGenerator and stores it,
			// so even Equals or GetHashCode on a fresh instance can give it a permanent surrogate
			// key.
			if (__surrogateKey == 0) {
				__surrogateKey = KeyGenerator.GenerateId();
			}
			return __surrogateKey;
		}	

		public string KeyToString()
		{
			return Convert.ToString(__surrogateKey);
		}

		/// <summary>
		/// Compare object based upon identifier, which is database independent.
		/// </summary>
		/// <param name="that">object to be compared</param>
		public override bool Equals(object that)
		{
			WELRANO_REGION_UF e = that as WELRANO_REGION_UF;
			if (e == null)
				return false;

			// Both sides are passed through _pk, so comparing two unsaved instances gives each its
			// own generated key and they compare unequal unless they already share a key.
			long? id1 = _pk();
			long? id2 = e._pk();

			// The declared type is long? but _pk never returns null, so this branch is not reached
			// by the code shown.
			if (id1 == null || id2 == null)
				return false;

			return (id1 == id2);
		}

		/// <summary>
		/// Calculates a hash based upon the internal key used to identify this
		/// persistent object. This method is consistent with equals. Refer to
		/// _pk method for more details.
		/// </summary>
		/// <return>internal identifier hash</return>
		public override int GetHashCode() {
			try
			{
				long? id = _pk();
				// The hash comes from the same key as Equals, so two equal instances hash alike;
				// if key generation throws, the current field value is used instead.
				return id.GetHashCode();
			}
			catch(Exception) {
				return __surrogateKey.GetHashCode();
			}
		}

		public void CopyAll(WELRANO_REGION_UF entity)
		{
			__UF = entity.__UF;
			__UF_DESC = entity.__UF_DESC;
		}

		public void CopyFlags(WELRANO_REGION_UF entity)
		{
			_isNew = entity._isNew;		
			_isDirty = entity._isDirty;
			// The surrogate key is copied along with the flags because CopyAll copies only UF and
			// UF_DESC; both calls are needed for a full copy.
			_isDeleted= entity._isDeleted;

			
			__surrogateKey = entity.SurrogateKey;
		}

		private static ICallbackHandler _callbackHandler;

		public static void RegisterCallbackHandler(ICallbackHandler handler)
		{
			_callbackHandler = handler;
		}

		/// <summary>
		/// Retrieves callback handler. If a callback handler
		/// is not registered, it registers a default callback
		/// handler, which does nothing.
		/// </summary>
		/// <returns>callback handler associated with this persistent
		/// object
		/// </returns>
		public static ICallbackHandler GetCallbackHandler()
		{
			if (_callbackHandler == null)
				RegisterCallbackHandler(new DefaultCallbackHandler());
			return _callbackHandler;
		}

		/// <summary>
		/// Updates instance with data from database.
		/// </summary>
		/// <exception cref="PersistenceException">in case of error</exception>
		public void Refresh()
		{
			// A new instance has no stored row to reload, so Refresh leaves it untouched.
			if (!_isNew)
			{
				// Load throws ObjectNotFoundException if the row is gone, so a refresh of a
				// removed row fails rather than clearing the fields.
				WELRANO_REGION_UF entity = Load((long?) _pk());
				CopyAll(entity);
				CopyFlags(entity);

				// CopyFlags has just taken the loaded row's flags; these lines force the clean,
				// stored state again after the copy.
				_isNew = false;
				_isDirty = false;
			}
		}

		
		
		/// <summary>
		/// findOs and findNonPending are not read in the body; the lookup is driven only by sql and
		/// the bound surrogateKey.
		/// </summary>
		private static WELRANO_REGION_UF _find(long id, String sql, bool findOs,  bool findNonPending)
		{
			ConnectionWrapper connWrap = CYVANIXDB.AcquireDBReadConnection();

			IDataReader rs = null;
			int count = 0;
			try
			{
				WELRANO_REGION_UF instance = null;
				
				using (IDbCommand cmd = com.sybase.afx.db.CommandUtil.CreateCommand(connWrap, sql))
				{
														
					com.sybase.afx.db.CommandUtil.SetLong(connWrap.GetConnectionProfile(), cmd, "surrogateKey", id);
										
					using(rs = cmd.ExecuteReader())
					{
						ConnectionProfile profile = connWrap.GetConnectionProfile();
						
						// If several rows match, the last one read wins; with no rows the result
						// stays null.
						while (com.sybase.afx.db.ReaderUtil.Read(profile, rs)) {
							instance = new WELRANO_REGION_UF();
							instance.Bind(profile, rs);
							count++;
						}
						
						if (rs != null)
							com.sybase.afx.db.ReaderUtil.Close(profile, rs, count);
						if (cmd != null)
							cmd.Dispose();
					}
				}
				
				return instance;
			}
			catch (DataException e)
			{
				throw new PersistenceException(21012, e.ToString(), e);
			}
			finally
			{
				// Every Acquire must be paired with a Release, so the release sits in finally and
				// runs even when the query throws.
				CYVANIXDB.ReleaseDBConnection();
			}
		}
		

		/// <summary>
		/// Lookups WELRANO_REGION_UF object by id.
		/// </summary>
		/// <param name="id">identifier</param>
		/// <returns>
		/// WELRANO_REGION_UF instance or <code>null</code>
		/// if there is none with such identifier.
		/// </returns>
		/// <exception cref="PersistenceException">in case of error</exception>
		public static WELRANO_REGION_UF Find(long id)
		{
			if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) 
			{
				Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_REGION_UF CYVANIX.WELRANO_REGION_UF -- find(long id) with parameters [" + id + "]");
			}	
			// The columns are selected in the order that Bind reads them by position: UF at 0,
			// UF_DESC at 1, surrogateKey at 2.
			WELRANO_REGION_UF result = _find(id, "select \"a\",\"b\",\"c\" from cyvanix_1_5_0_0_welrano_region_uf where \"c\"=?", false, false);
			if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) 
			{
				Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_REGION_UF CYVANIX.WELRANO_REGION_UF -- find(long id) with parameters [" + id + "] with result [" + (result == null ? null : result.ToString()) + "]");
			}
			return result;
		}
		
		/// <summary>
		/// Initializes instance with database state.
		/// </summary>
		/// <exception cref="PersistenceException">in case of error</exception>
		protected void Bind(ConnectionProfile profile, IDataReader rs)
		{
			
						
				__UF = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "UF", 0);
			
				
						
				__UF_DESC = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "UF_DESC", 1);
			
				
						
				__surrogateKey = com.sybase.afx.db.ReaderUtil.GetLong(profile, rs, "surrogateKey", 2);
			
		
			
			// A bound row came from the database, so it is marked as stored and unchanged no
			// matter what was set on it before.
			_isNew = false;
			_isDirty = false;
			
		}

		/// <summary>
		/// Lookups WELRANO_REGION_UF object by id.
		/// </summary>
		/// <param name="id">identifier</param>
		/// <returns>
		/// WELRANO_REGION_UF instance
		/// </returns>
		/// <exception cref="ObjectNotFoundException">if there is no instance with such identifier</exception>
		/// <exception cref="PersistenceException">in case of error</exception>
		public static WELRANO_REGION_UF Load(long id)
		{
			WELRANO_REGION_UF result = Find(id);
			if (result == null)
				throw new ObjectNotFoundException(22400);
			return result;
		}		


		private static CYVANIX.intrnl.WELRANO_REGION_UFMetaData META_DATA = new CYVANIX.intrnl.WELRANO_REGION_UFMetaData() ;

		public static WELRANO_REGION_UF Find(System.Nullable<long> _id)
		{
			// The cast throws InvalidOperationException when _id has no value, before any database
			// work is done.
			long id = (long) _id;
			return Find(id);
		}

		public static WELRANO_REGION_UF Load(System.Nullable<long> _id)
		{
			long id = (long) _id;
			return Load(id);
		}

		/// <summary>
		/// Saves this instance. The entity is read-only, so nothing is written.
		/// </summary>
		public void Save()
		{
		}  

		/// <summary>
		/// Merges instance.
		/// </summary>
		/// <returns>managed merged instance</returns>
		public static WELRANO_REGION_UF Merge(WELRANO_REGION_UF entity)
		{
			// _pk may assign a fresh key to an entity that has none, in which case Find returns
			// null and a new instance is used.
			WELRANO_REGION_UF instance = Find(entity._pk());
			if (instance == null)
				instance = new WELRANO_REGION_UF();
				
			instance.CopyAll(entity);
			instance.CopyFlags(entity);
			
			// Save writes nothing, so Merge only returns a copy of the entity together with its
			// flags and key.
			instance.Save();

			return instance;
		}

		/// <summary>
		/// Returns the SynchronizationGroup Instance that corrsesponds to the given name/alias
		/// from syncdef.xml
		/// </summary>
		/// <returns>synchronization group instance</returns>
		public static ISynchronizationGroup GetSynchronizationGroup()
		{
			return CYVANIX.CYVANIXDB.GetSynchronizationGroup("SyncOrganizationData");
		}

        public static int GetSize(Query query)
        {
            ConnectionWrapper connWrap = CYVANIXDB.AcquireDBReadConnection();
            try 
            {
                // The entity and database metadata are set on the caller's Query object, so the
                // same query is changed for later use as well.
                query.SetEntity(META_DATA);
                query.SetDatabaseMetaData(CYVANIXDB.Metadata);
                int count = 0;
                // The third argument to CreateCommand makes the command produce a count rather
                // than rows; the value is read from column 0.
                using (IDbCommand cmd = new com.sybase.afx.db.DynamicQuery().CreateCommand(connWrap, query, true))
                {
                    using (IDataReader rs = cmd.ExecuteReader())
                    {
                        ConnectionProfile profile = connWrap.GetConnectionProfile();
                        // The result of Read is not checked, because a count query returns one
                        // row.
                        com.sybase.afx.db.ReaderUtil.Read(profile, rs);
                        count = com.sybase.afx.db.ReaderUtil.GetInt(profile, rs, "count", 0);
                        if (rs != null)
                            com.sybase.afx.db.ReaderUtil.Close(profile, rs, count);
                        if (cmd != null)
                            cmd.Dispose();
                    }
                }  

                return count;
            }
            catch (PersistenceException)
            {
                // Only PersistenceException is caught and rethrown; the catch exists so that
                // finally still releases the connection.
                throw;
            }
            finally
            {
                CYVANIXDB.ReleaseDBConnection();
            }
        }

        /// <summary>
        /// Returns a GenericList of WELRANO_REGION_UF based on the supplied Query
        /// </summary>
        /// <returns>GenericList of WELRANO_REGION_UF</returns>
        /// <exception cref="PersistenceException">in case of error</exception>
        public static GenericList<WELRANO_REGION_UF> FindWithQuery(Query query)
        {
            ConnectionWrapper connWrap = CYVANIXDB.AcquireDBReadConnection();

            try 
            {
                query.SetEntity(META_DATA);
                query.SetDatabaseMetaData(CYVANIXDB.Metadata);
                int count = 0;
                GenericList<WELRANO_REGION_UF> result = new GenericList<WELRANO_REGION_UF>();
                // A Take of 0 returns an empty list without running a query, but the connection
                // acquired above is still released in finally.
                if (query.Take == 0) {
                    return result;
                }

                using (IDbCommand cmd = new com.sybase.afx.db.DynamicQuery().CreateCommand(connWrap, query))
                {
                    using (IDataReader rs = cmd.ExecuteReader())
                    {
                        ConnectionProfile profile = connWrap.GetConnectionProfile();
                        while (com.sybase.afx.db.ReaderUtil.Read(profile, rs)) {
                            WELRANO_REGION_UF instance = new WELRANO_REGION_UF();
                            instance.Bind(profile, rs);
                            result.Add(instance);
                            count++;
                        }
                        
                        if (rs != null)
                            com.sybase.afx.db.ReaderUtil.Close(profile, rs, count);
                        if (cmd != null)
                            cmd.Dispose();
                    }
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
            }
        }
	
		/// <summary>
		/// Lookups all persistent instances.
		/// </summary>
		/// <returns>
		/// A list of all current WELRANO_REGION_UF instances
		/// </returns>
		/// <exception cref="PersistenceException">in case of error</exception> 
		public static GenericList<WELRANO_REGION_UF> FindAll(int skip, int take)
		{
            // The SQL START AT clause counts from 1, so a skip of 0 becomes START AT 1; a skip of
            // 10 with a take of 5 returns rows 11 through 15.
            skip = skip + 1;

            GenericList<WELRANO_REGION_UF> __resultset = new GenericList<WELRANO_REGION_UF>();
			
			IDataReader rs = null;
			int count = 0;
			ConnectionWrapper connWrapper = null;
			
			try
			{
				connWrapper = CYVANIXDB.AcquireDBReadConnection();

				string __sqlSelectQuery = " x.\"a\",x.\"b\",x.\"c\" FROM \"cyvanix_1_5_0_0_welrano_region_uf\" x";
				// take and skip are placed in the SQL text as integers and not bound as
				// parameters; only int values can reach this line.
				__sqlSelectQuery = "select top " + take + " start at " + skip + " " + __sqlSelectQuery;
				
				using (IDbCommand cmd = com.sybase.afx.db.CommandUtil.CreateCommand(connWrapper, __sqlSelectQuery))
				{
					using(rs = cmd.ExecuteReader())
					{
						ConnectionProfile profile = connWrapper.GetConnectionProfile();

						while (com.sybase.afx.db.ReaderUtil.Read(profile, rs)) {
							WELRANO_REGION_UF instance = new WELRANO_REGION_UF();

							instance.Bind(profile, rs);
							count++;
		
							__resultset.Add(instance);
						}//while
						
						if (rs != null)
							com.sybase.afx.db.ReaderUtil.Close(profile, rs, count);
						if (cmd != null)
							cmd.Dispose();
					}
				}

				__sqlSelectQuery = null;

			}
			catch (DataException e)
			{
				throw new PersistenceException(21012, e.ToString(), e);
			}
			finally
			{
				// The connection is released only if it was acquired; if AcquireDBReadConnection
				// throws, connWrapper is still null.
				if (connWrapper != null)
					CYVANIXDB.ReleaseDBConnection();
			}

			return __resultset;
		}
        
		/// <summary>
		/// Lookups all persistent instances.
		/// </summary>
		/// <returns>
		/// A list of all current WELRANO_REGION_UF instances
		/// </returns>
		/// <exception cref="PersistenceException">in case of error</exception> 
		public static GenericList<WELRANO_REGION_UF> FindAll()
		{
            // A take of 1000000 serves as the upper limit, so "all" means at most that many rows.
            return FindAll(0, 1000000); 
		}
        
		/// <summary>
		/// Lookups the persistent instance with the given primary key.
		/// </summary>
		/// <returns>
		/// A WELRANO_REGION_UF instance or NULL
		/// </returns>
		/// <exception cref="PersistenceException">in case of error</exception> 
		 
		// Begin User Code Region For Methodblock "Region_findByPrimaryKey"
		 
		public static WELRANO_REGION_UF FindByPrimaryKey(string UF)
		{
			WELRANO_REGION_UF _ret = null;
			
			IDataReader rs = null;
			int count = 0;
			ConnectionWrapper connWrapper = null;
				
			try
			{
				connWrapper = CYVANIXDB.AcquireDBReadConnection();			
				
				string __sqlSelectQuery = "SELECT x.\"a\",x.\"b\",x.\"c\" FROM \"cyvanix_1_5_0_0_welrano_region_uf\" x WHERE x.\"a\" = ?";
				using (IDbCommand cmd = com.sybase.afx.db.CommandUtil.CreateCommand(connWrapper, __sqlSelectQuery))
				{		
					// The code is bound as a parameter and not joined into the SQL, so a UF value
					// that contains quotes cannot change the statement.
					com.sybase.afx.db.CommandUtil.SetString(connWrapper.GetConnectionProfile(), cmd, "UF", UF);
                               				
					using(rs = cmd.ExecuteReader())
					{
						ConnectionProfile profile = connWrapper.GetConnectionProfile();

						// If more than one row has the same UF, the last one read is returned; if
						// none match, the result is null.
						while (com.sybase.afx.db.ReaderUtil.Read(profile, rs)) {
							WELRANO_REGION_UF instance = new WELRANO_REGION_UF();
							instance.Bind(profile, rs);
							count++;
		
							_ret = instance;
						}//while
						
						if (rs != null)
							com.sybase.afx.db.ReaderUtil.Close(profile, rs, count);
						if (cmd != null)
							cmd.Dispose();
					}
				}

				__sqlSelectQuery = null;
			}
			catch (DataException e)
			{
				throw new PersistenceException(21012, e.ToString(), e);
			}
			finally
			{
				if(connWrapper != null)
					CYVANIXDB.ReleaseDBConnection();				
			}

			return _ret;	
		}
		// End User Code Region For Methodblock "Region_findByPrimaryKey"

		

		/// <summary>
		/// Returns the log records for this entity instance
		/// </summary>
		/// <returns>
		/// The list of associated log records 
		/// </returns> 
		public Sybase.Collections.GenericList<ILogRecord> GetLogRecords() 
		{
			// Log records are found by entity name and the key as text; KeyToString reads the
			// field directly and never generates a key, so an unkeyed instance is looked up as
			// "0".
			return CYVANIX.LogRecordImpl.FindByEntity("WELRANO_REGION_UF", KeyToString()); 
		}

		/// <exception cref="PersistenceException">in case of error</exception>
		/// <exception cref="NoSuchOperationException">in case the operation is read-only</exception>
		public void Create()
		{
			// Create, Update and Delete always throw, because this data comes only from server
			// sync and cannot be changed on the device.
			throw new NoSuchOperationException(22300);
		}

		/// <exception cref="PersistenceException">in case of error</exception>
		/// <exception cref="NoSuchOperationException">in case the operation is read-only</exception>
		public void Update()
		{
			throw new NoSuchOperationException(22300);
		}

		/// <exception cref="PersistenceException">in case of error</exception>
		/// <exception cref="NoSuchOperationException">in case the operation is read-only</exception>
		public void Delete()
		{
			throw new NoSuchOperationException(22300);
		}

		#endregion
		
		#region Json methods

                // Begin Json Proxy Methods
                // equivalent to public static WELRANO_REGION_UF __fromJSON(object _json) which is required by value-object-proxy
                public static WELRANO_REGION_UF __fromJSON(object _json)			
                { 
				return FromJSON(_json);
		}
				// End Json Proxy Methods
		
		// Begin Json Instance Methods
		internal static WELRANO_REGION_UF FromJSON(object _json) 
		{ 
			if (_json == null) 
				return null; 
		  	WELRANO_REGION_UF _object = new WELRANO_REGION_UF(); 
		  	_object._fromJSON((com.sybase.afx.json.JsonObject) _json); 
		  	return _object; 
		} 

		// Begin Json Proxy Methods
		// equivalent to public static com.sybase.afx.json.JsonObject __toJSON(WELRANO_REGION_UF _object) which is required by value-object-proxy
		public static com.sybase.afx.json.JsonObject __toJSON(WELRANO_REGION_UF _object)			
		{ 
			return ToJSON(_object); 
		}
		// equivalent to public static com.sybase.afx.json.JsonObject __toJSON(WELRANO_REGION_UF _object, bool _includeBigAttribute) which is required by the runtime
		public static com.sybase.afx.json.JsonObject __toJSON(WELRANO_REGION_UF _object, bool _includeBigAttribute)			
		{ 
			// The big-attribute flag chooses only the overload; this class has no big attributes,
			// so both paths produce the same fields.
			return _includeBigAttribute ? ToJSON(_object) : ToJSONWithoutBigAttribute(_object);
		}
		// End Json Proxy Methods

		internal static com.sybase.afx.json.JsonObject ToJSONWithoutUserAttributes(WELRANO_REGION_UF _object) 
		{
			return ToJSON(_object, false, false, false);
		}
		
		internal static com.sybase.afx.json.JsonObject ToJSONWithoutBigAttribute(WELRANO_REGION_UF _object) 
		{
			return ToJSON(_object, false, false);
		}
				
		internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_REGION_UF _object) 
		{ 
			return ToJSON(_object, false);		
		}
	
		internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_REGION_UF _object, bool __buildGraph) 
		{ 
			return ToJSON(_object, __buildGraph, true);		
		}
		internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_REGION_UF _object, bool __buildGraph, bool _includeBigAttribute) 
		{ 
			return ToJSON(_object, __buildGraph, _includeBigAttribute, true);		
		}

		internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_REGION_UF _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
		{ 
			if (_object == null) 
				return null; 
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
			com.sybase.afx.json.JsonObject _json = new com.sybase.afx.json.JsonObject(); 
			char _op = 'N';
			// The checks run in order and only the first true flag sets the op, so an instance
			// that is both new and dirty is sent as 'C', and 'N' means no change.
			if (IsNew) { 
				_op = 'C';
			}
			else if (IsDirty) {  
				_op = 'U';
			}
			else if (IsDeleted) { 
				_op = 'D';
			}
			_json.Put("_op", _op); 

				_json.Put("UF", UF);
			
				_json.Put("UF_DESC", UF_DESC);
			
				_json.Put("surrogateKey", SurrogateKey);
			
			return _json; 
		}

		// Begin Json Proxy Methods
		// equivalent to public static Sybase.Collections.GenericList<WELRANO_REGION_UF> __fromJSONList(object __array) which is required by value-object-proxy
		public static Sybase.Collections.GenericList<WELRANO_REGION_UF> __fromJSONList(object __array) 
		{ 
			return FromJSONList(__array); 
		} 
		
		// equivalent to public static com.sybase.afx.json.JsonArray __toJSONList(Sybase.Collections.GenericList<WELRANO_REGION_UF> __array) which is required by value-object-proxy
		public static com.sybase.afx.json.JsonArray __toJSONList(Sybase.Collections.GenericList<WELRANO_REGION_UF> __array)
		{
			return ToJSONList(__array);
		}
		// End Json Proxy Methods
		
		// Begin Json Instance Methods
		internal static Sybase.Collections.GenericList<WELRANO_REGION_UF> FromJSONList(object __array) 
		{ 
			// A value that is not a JsonArray throws InvalidCastException here rather than
			// returning null; only a null input gives a null list.
			com.sybase.afx.json.JsonArray _array = (com.sybase.afx.json.JsonArray)__array; 
			if (_array == null)
				return null;
			Sybase.Collections.GenericList<WELRANO_REGION_UF> _list = new Sybase.Collections.GenericList<WELRANO_REGION_UF>(_array.Count); 
			foreach (object _item in _array)
			{
				// Each item must be a JsonObject; a null item is passed to FromJSON, which adds a
				// null entry to the list.
				_list.Add(FromJSON((com.sybase.afx.json.JsonObject) _item));
			}
			return _list;
		} 

		internal static com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<WELRANO_REGION_UF> _list) 
		{ 
			return ToJSONList(_list, false);
		}
				
		internal static com.sybase.afx.json.JsonArray ToJSONListWithoutBigAttribute(Sybase.Collections.GenericList<WELRANO_REGION_UF> _list) 
		{ 
			return ToJSONList(_list, false, false);
		}
		
		internal static com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<WELRANO_REGION_UF> _list, bool __buildGraph)
		{ 
			return ToJSONList(_list, __buildGraph, true);
		}

		internal static com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<WELRANO_REGION_UF> _list, bool __buildGraph, bool __includeBig) 
		{ 
			if (_list == null) 
				return null; 
		  	com.sybase.afx.json.JsonArray _array = new com.sybase.afx.json.JsonArray(_list.Count); 
		  	foreach (WELRANO_REGION_UF _object in _list) 
		  	{ 
				// A null element in the list becomes a null entry in the array, because ToJSON
				// returns null for a null object.
				_array.Add(ToJSON(_object, __buildGraph, __includeBig)); 
		  	} 
		  	
		  	return _array; 
		}
		// End Json Instance Methods

		internal void _fromJSON(com.sybase.afx.json.JsonObject _json) 
		{ 
			__UF = _json.GetString("UF");
			__UF_DESC = _json.GetString("UF_DESC");
			__surrogateKey = _json.GetLong("surrogateKey");
			// Any op other than C, U or D, including 'N', leaves all three flags false, so the
			// object reads back as stored and unchanged.
			char _op = _json.GetChar("_op");
			_isNew = (_op == 'C');
			_isDirty = (_op == 'U');
			_isDeleted = (_op == 'D');
		}
		
		#endregion

	}

	

	
}
