using System;
using System.Data;

using com.sybase.afx;
using com.sybase.afx.db;
using com.sybase.afx.json;
using com.sybase.afx.util;


using Sybase.Collections;


using Sybase.Mobile;
using Sybase.Mobile.Util;
using Sybase.Mobile.Util.APITrace;

using Sybase.Persistence;
using Sybase.Reflection;
using NoSuchOperationException = Sybase.Persistence.NoSuchOperationException;



namespace CYVANIX
{
/// <summary>
/// WELRANO_CENTER_SUPPLIER entity
/// </summary>
public class WELRANO_CENTER_SUPPLIER : IBusinessObject, IClassWithMetaData
{

	/// <summary>
	/// field for  CENTER_SUPPLIER_ID
	/// </summary>
	private String __CENTER_SUPPLIER_ID;

	/// <summary>
	/// getter for CENTER_SUPPLIER_ID 
	/// </summary>
	public String CENTER_SUPPLIER_ID
	{
		get { return __CENTER_SUPPLIER_ID; }
		set
		{
			// Assigning an equal value leaves the dirty flag untouched; the flag is only ever
			// raised here, never cleared.
			if(this.__CENTER_SUPPLIER_ID != value)
				_isDirty = true;
			this.__CENTER_SUPPLIER_ID = value;
		}
	}

	/// <summary>
	/// field for  SALES_ORGANIZATION_ID
	/// </summary>
	private String __SALES_ORGANIZATION_ID;

	/// <summary>
	/// getter for SALES_ORGANIZATION_ID 
	/// </summary>
	public String SALES_ORGANIZATION_ID
	{
		get { return __SALES_ORGANIZATION_ID; }
		set
		{
			if(this.__SALES_ORGANIZATION_ID != value)
				_isDirty = true;
			this.__SALES_ORGANIZATION_ID = value;
		}
	}

	/// <summary>
	/// field for  NAME
	/// </summary>
	private String __NAME;

	/// <summary>
	/// getter for NAME 
	/// </summary>
	public String NAME
	{
		get { return __NAME; }
		set
		{
			if(this.__NAME != value)
				_isDirty = true;
			this.__NAME = value;
		}
	}

	/// <summary>
	/// field for  REGION_UF
	/// </summary>
	private String __REGION_UF;

	/// <summary>
	/// getter for REGION_UF 
	/// </summary>
	public String REGION_UF
	{
		get { return __REGION_UF; }
		set
		{
			if(this.__REGION_UF != value)
				_isDirty = true;
			this.__REGION_UF = value;
		}
	}

	/// <summary>
	/// field for  DOMICILE_TAX
	/// </summary>
	private String __DOMICILE_TAX;

	/// <summary>
	/// getter for DOMICILE_TAX 
	/// </summary>
	public String DOMICILE_TAX
	{
		get { return __DOMICILE_TAX; }
		set
		{
			if(this.__DOMICILE_TAX != value)
				_isDirty = true;
			this.__DOMICILE_TAX = value;
		}
	}

	/// <summary>
	/// field for  SurrogateKey
	/// </summary>
	private long __surrogateKey;

	/// <summary>
	/// getter for SurrogateKey 
	/// </summary>
	public long SurrogateKey
	{
		get { return __surrogateKey; }
		set
		{
			if(this.__surrogateKey != value)
				_isDirty = true;
			this.__surrogateKey = value;
		}
	}

	protected bool _isNew = true;
	protected bool _isDirty;
	protected bool _isDeleted;

	private static ICallbackHandler _callbackHandler;


    /// <summary>
    /// The meta data for this WELRANO - this is used for Reflection
    /// </summary>
    /// <returns>ClassMetaData - the metadata for this WELRANO</returns>
    public ClassMetaData GetClassMetaData()
    {
        return META_DATA;
    }

	/// <summary>
	/// Return the metadata for the WELRANO_CENTER_SUPPLIER entity
	/// </summary>
	public static EntityMetaData GetMetaData()
	{
		return META_DATA;
	}

	/// <summary>
	/// Get the metadata (EntityClass) for this entity.
	/// </summary>
	/// <returns> EntityClass the entity class </returns>
	public static EntityClass GetMetaClass()
	{
		return EntityClass.GetInstance(META_DATA, CYVANIXDB_RM.Instance);
	}

	/// <summary>
	/// Constructor. Do not remove or change this as it is used internally by Persistence.
	/// </summary>
	public WELRANO_CENTER_SUPPLIER()
	{
		_init();
	}

	/// <summary>
	/// Initializes the business object
	/// </summary>
	protected void _init()
	{
	}


	/// <summary>
	/// Indicates whether or not this object has unsaved changes
	/// </summary>
	public bool IsDirty
	{
		get { return _isDirty; }
		set { _isDirty = value; }
	}

	/// <summary>
	/// Indicates whether or not this object has been saved to the database yet
	/// </summary>
	public bool IsNew
	{
		get { return _isNew; }
	}

	/// <summary>
	/// Indicates whether or not this object has been deleted 
	/// </summary>
	public bool IsDeleted
	{
		get { return _isDeleted; }
	}	
		
	public Nullable<long> _pk()
	{
		// A zero key counts as unassigned; the first call to _pk generates and stores an id, so
		// Equals and GetHashCode can give a new object a key as a side effect.
		if(__surrogateKey == 0)
    		__surrogateKey = CYVANIX.KeyGenerator.GenerateId();
		return __surrogateKey;
	}

    public String KeyToString()
    {
		return Convert.ToString(__surrogateKey);
	}	

	public override bool Equals(object that)
	{
		WELRANO_CENTER_SUPPLIER that_ = that as WELRANO_CENTER_SUPPLIER;
		if (that_ == null) return false;
		// Both sides may receive a generated key here, so two unsaved objects compare unequal
		// rather than equal on zero.
		Nullable<long> _this_pk = _pk();
		Nullable<long> _that_pk = that_._pk();
		if (_this_pk == null || _that_pk == null) return false;
		return _this_pk.Equals(_that_pk);
	}

	public override int GetHashCode()
	{
		// A failure while producing the key falls back to the hash of the stored key, which may
		// still be zero.
		try 
		{
			Nullable<long> pk = _pk();
			return pk.GetHashCode();
		} catch(Exception) {}
		return __surrogateKey.GetHashCode();
	}

	/// <summary>
	/// Copies the contents of another entity into this one.
	/// </summary>
	/// <param name="entity">the entity to copy</param>
	public void CopyAll(WELRANO_CENTER_SUPPLIER entity)
	{
		// Only the data fields are copied; the surrogate key and the state flags travel through
		// CopyFlags.
		this.__CENTER_SUPPLIER_ID = entity.__CENTER_SUPPLIER_ID;
		this.__SALES_ORGANIZATION_ID = entity.__SALES_ORGANIZATION_ID;
		this.__NAME = entity.__NAME;
		this.__REGION_UF = entity.__REGION_UF;
		this.__DOMICILE_TAX = entity.__DOMICILE_TAX;

	}

	/// <summary>
	/// Copies the flags of another entity into this one.
	/// </summary>
	/// <param name="entity">the entity to copy the flags from</param>
	public void CopyFlags(WELRANO_CENTER_SUPPLIER entity)
	{
		this._isNew = entity._isNew;
		this._isDirty = entity._isDirty;
		this._isDeleted = entity._isDeleted;
		// The key is taken through the public property but assigned to the field, so the dirty
		// flag is not raised by this copy.
		this.__surrogateKey = entity.SurrogateKey;
	}
	/// <summary>
	/// Register an instance of ICallbackHandler.
	/// If this method is never called then the DefaultCallbackHandler will be used.
	/// @deprecated As of I2.1, ICallbackHandler is no longer in use.
	///             You should not call this method.
	/// </summary>
	/// <param name="handler"> the callback handler </param>
	public static void RegisterCallbackHandler(ICallbackHandler handler)
	{		
		_callbackHandler = handler;
	}

	/// <summary>
	/// @deprecated As of I2.1, ICallbackHandler is no longer in use.
	/// </summary>
	public static ICallbackHandler GetCallbackHandler()
	{
		if(_callbackHandler == null)
		{
			RegisterCallbackHandler(new DefaultCallbackHandler());
		}
		return _callbackHandler;
	}

	/// <summary>
	/// Refresh the attributes on this WELRANO
	/// </summary>
	public void Refresh()
	{
		if(!_isNew) // refresh for new objects does not do anything
		{
			// Load throws ObjectNotFoundException when the row is gone, so a stale non-new object
			// fails here instead of being cleared.
			WELRANO_CENTER_SUPPLIER entity  = Load(_pk());
			
			CopyAll(entity);
			CopyFlags(entity);
			// Flags are forced to a saved, clean state after copying, whatever the loaded entity
			// carried.
			_isNew = false;
			_isDirty = false;
		}
	}

	///<summary>query by key</summary>
	/// <returns>WELRANO_CENTER_SUPPLIER</returns>
	private static WELRANO_CENTER_SUPPLIER _find(long id, string sql, bool findOs, bool findNonPending)
	{
		ConnectionWrapper conn = CYVANIXDB.AcquireDBReadConnection();
		IDataReader rs = null;
		int cntr = 0;
		try 
		{
			WELRANO_CENTER_SUPPLIER entity = null;
			using (IDbCommand cmd = CommandUtil.CreateCommand(conn, sql))
			{
				// The key is bound by name to the single placeholder in the caller's SQL, so any
				// statement passed in must take exactly one key parameter.
				CommandUtil.SetLong(conn.GetConnectionProfile(), cmd, "surrogateKey", id);
				using(rs = cmd.ExecuteReader())
				{
					ConnectionProfile cp = conn.GetConnectionProfile();			
					// If several rows share the key, the last one read wins; zero rows leaves the
					// result null.
					while (ReaderUtil.Read(cp, rs))
					{
						entity = new WELRANO_CENTER_SUPPLIER();
						entity.Bind(cp, rs);
						cntr++;
					}
					if (rs != null) ReaderUtil.Close(cp, rs, cntr);
					if (cmd != null) { cmd.Dispose(); }
				}
			}
			return entity;
		}
		catch (DataException sqle)
		{
			throw new PersistenceException(
			21012, sqle.ToString(), sqle);
		}
		finally
		{		
			CYVANIXDB.ReleaseDBConnection();
		}
	}
	/// <summary>
	/// Retrieve a(n) WELRANO_CENTER_SUPPLIER instance using the id
	/// </summary>
	/// <param name="id">the id for the entity to be loaded</param>
	public static WELRANO_CENTER_SUPPLIER Find(long id)
	{
		if (APITrace.IsEnabled)
		{
			APITrace.Log("Begin WELRANO_CENTER_SUPPLIER CYVANIX.WELRANO_CENTER_SUPPLIER -- find(long id) with parameters [" + id + "]");
		}
		WELRANO_CENTER_SUPPLIER _retValue = _find(id, 
		@"select ""a"",""b"",""c"",""d"",""e"",""f"" from cyvanix_1_5_0_0_welrano_center_supplier where ""f""=?", false, false);
		if (APITrace.IsEnabled)
		{
			APITrace.Log("End WELRANO_CENTER_SUPPLIER CYVANIX.WELRANO_CENTER_SUPPLIER -- find(long id) with parameters [" + id + "] with result [" + _retValue + "]");
		}
		return _retValue;
	}

	/// <summary>
	/// Bind a resultset to this entity. This method is for internal use only.
	/// It is not meant for public use and is no guaranteed to remain the same across releases.
	/// Use the entity's Find methods to get an instance of the entity. 
	/// </summary>
	/// <param name="profile">the connection profile</param>
	/// <param name="rs">the result set</param>
	/// <returns></returns>
	protected void Bind(ConnectionProfile profile, IDataReader rs)
	{
		__CENTER_SUPPLIER_ID = ReaderUtil.GetString(profile, rs, "CENTER_SUPPLIER_ID", 0);
		__SALES_ORGANIZATION_ID = ReaderUtil.GetString(profile, rs, "SALES_ORGANIZATION_ID", 1);
		__NAME = ReaderUtil.GetString(profile, rs, "NAME", 2);
		__REGION_UF = ReaderUtil.GetString(profile, rs, "REGION_UF", 3);
		__DOMICILE_TAX = ReaderUtil.GetString(profile, rs, "DOMICILE_TAX", 4);
		// Column positions 0 to 5 must match the select order used by every query in this class.
		__surrogateKey = ReaderUtil.GetLong(profile, rs, "surrogateKey", 5);

		// A row read from the database is treated as saved and unchanged.
		_isNew = false;
		_isDirty = false;
	}

	/// <summary>
	/// Retrieve a(n) WELRANO_CENTER_SUPPLIER instance using the id
	/// </summary>
	/// <param name="id">the id for the entity to be loaded</param>
	public static WELRANO_CENTER_SUPPLIER Load(long id)
	{
		WELRANO_CENTER_SUPPLIER retValue = Find(id);
		// Unlike Find, a missing row is an error here rather than a null result.
		if (retValue == null) throw new ObjectNotFoundException(22400);
		return retValue;
	}

	/// <summary>
	/// Retrieve a(n) WELRANO_CENTER_SUPPLIER instance using the id
	/// </summary>
	/// <param name="_id">the id of WELRANO_CENTER_SUPPLIER to retrieve</param>
	/// <returns>WELRANO_CENTER_SUPPLIER</returns>
	public static WELRANO_CENTER_SUPPLIER Find(Nullable<long> _id)
	{
		// Casting a null id throws InvalidOperationException before any query runs.
		return Find((long) _id);
	}
	/// <summary>
	/// Retrieve a(n) WELRANO_CENTER_SUPPLIER instance using the id
	/// </summary>
	/// <param name="_id">the id of WELRANO_CENTER_SUPPLIER to retrieve</param>
	/// <returns>WELRANO_CENTER_SUPPLIER</returns>
	public static WELRANO_CENTER_SUPPLIER Load(Nullable<long> _id)
	{
		return Load((long) _id);
	}

	/// <summary>
	/// Save the WELRANO_CENTER_SUPPLIER instance
	/// </summary>
	public void Save()
	{
		// Both branches are empty, so Save writes nothing for any state.
		if (_isNew)
		{
		}
		else if (_isDirty)
		{
		}
	}

	/// <summary>
	/// Save the WELRANO_CENTER_SUPPLIER instance
	/// </summary>
	public static WELRANO_CENTER_SUPPLIER Merge(WELRANO_CENTER_SUPPLIER entity)
	{
		// The incoming entity's key is used for the lookup; a zero key gets a fresh generated id
		// first, so the lookup then finds nothing and a new object is used.
		WELRANO_CENTER_SUPPLIER entity1 = WELRANO_CENTER_SUPPLIER.Find(entity._pk());
		if (entity1 == null)
		{
			entity1 = new WELRANO_CENTER_SUPPLIER();
		}
		entity1.CopyAll(entity);
		// Flags and key are copied after the data so the target ends with the source's state, not
		// the one set by Find.
		entity1.CopyFlags(entity);
		entity1.Save();
		return entity1;
	}

	/// <summary>
	/// Get the synchronization group to which this entity belongs
	/// </summary>
	public static ISynchronizationGroup GetSynchronizationGroup()
	{
		return CYVANIXDB.GetSynchronizationGroup("SyncGenericOption");
	}

	public static int GetSize(Query query)
	{
		ConnectionWrapper conn = CYVANIXDB.AcquireDBReadConnection();
		try
		{
			query.SetEntity(META_DATA);
			query.SetDatabaseMetaData(CYVANIXDB.Metadata);
			int size = 0;
			using (IDbCommand cmd = new DynamicQuery().CreateCommand(conn, query, true))
			{
				using(IDataReader rs = cmd.ExecuteReader())
				{
					ConnectionProfile cp = conn.GetConnectionProfile();
					// The count query is expected to return exactly one row; its first column is
					// the result.
					ReaderUtil.Read(cp, rs);
					size = ReaderUtil.GetInt(cp, rs, "count", 0);
					if (rs != null) ReaderUtil.Close(cp, rs, size);
					if (cmd != null) { cmd.Dispose(); }
				}
			}
			return size;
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
	/// Query for a list of WELRANO_CENTER_SUPPLIER instances using a Query object
	/// </summary>
	/// <param name="query">the query to execute</param>
	/// <returns>GenericList of WELRANO_CENTER_SUPPLIER</returns>
	public static GenericList<WELRANO_CENTER_SUPPLIER> FindWithQuery(Query query)
	{
		ConnectionWrapper conn = CYVANIXDB.AcquireDBReadConnection();
		try 
		{
			query.SetEntity(META_DATA);
			query.SetDatabaseMetaData(CYVANIXDB.Metadata);
			int cntr = 0;
			GenericList<WELRANO_CENTER_SUPPLIER>  list = new GenericList<WELRANO_CENTER_SUPPLIER>(); 
			// A take of zero returns an empty list without touching the database.
			if (query.Take == 0) {
				return list;
			}
		    using (IDbCommand cmd = new DynamicQuery().CreateCommand(conn, query))
		    {
				using(IDataReader rs = cmd.ExecuteReader())
				{
					ConnectionProfile cp = conn.GetConnectionProfile();										
				  	while(ReaderUtil.Read(cp, rs))
				  	{
						WELRANO_CENTER_SUPPLIER entity = new WELRANO_CENTER_SUPPLIER();	
						entity.Bind(cp, rs);
				  		list.Add(entity);
					  	cntr++;
				  	}
					if (rs != null) ReaderUtil.Close(cp, rs, cntr);
				  	if (cmd != null) { cmd.Dispose(); }
			  	}
			}
		  	return list;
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
	/// Query for all instances of WELRANO_CENTER_SUPPLIER
	/// </summary>
	/// <returns>GenericList of WELRANO_CENTER_SUPPLIER</returns>
	public static GenericList<WELRANO_CENTER_SUPPLIER> FindAll(int skip, int take)
	{
		// The database's start-at position is one-based, so skip 0 becomes start at 1; for example
		// skip 10, take 5 reads rows 11 to 15.
		skip++;		

		GenericList<WELRANO_CENTER_SUPPLIER> myList = new GenericList<WELRANO_CENTER_SUPPLIER>(); 		
		IDataReader rs = null;
		int cntr = 0;
		ConnectionWrapper conn = null;
		try
		{
			conn = CYVANIXDB.AcquireDBReadConnection();
			
			string query = @" x.""a"",x.""b"",x.""c"",x.""d"",x.""e"",x.""f"" FROM ""cyvanix_1_5_0_0_welrano_center_supplier"" x";				
			// Take and skip are integers concatenated into the statement, so only the key values
			// go through parameters.
			query = "select top " + take + " start at " + skip + " " + query;
			
			using (IDbCommand cmd = CommandUtil.CreateCommand(conn, query))
			{
				using(rs = cmd.ExecuteReader())
				{
					ConnectionProfile cp = conn.GetConnectionProfile();										
					while(ReaderUtil.Read(cp, rs))
					{		
						WELRANO_CENTER_SUPPLIER instance = new WELRANO_CENTER_SUPPLIER();						
						instance.Bind(cp, rs);												
						cntr++;
						myList.Add(instance);
					}
					
					if (rs != null) ReaderUtil.Close(cp, rs, cntr);
					if (cmd != null) { cmd.Dispose(); }
				}
			}	
			return myList;
		}
		catch (DataException sqle)
		{
			throw new PersistenceException(
			21012, sqle.ToString(), sqle);
		}
		finally
		{		
			if(conn != null)
				CYVANIXDB.ReleaseDBConnection();
		}
	}

	/// <summary>
	/// Query for all instances of WELRANO_CENTER_SUPPLIER
	/// </summary>
	/// <returns>GenericList of WELRANO_CENTER_SUPPLIER</returns>
	public static GenericList<WELRANO_CENTER_SUPPLIER> FindAll()
	{
		// One million rows acts as the upper bound for the unpaged form.
		return FindAll(0, 1000000);
	}

	/// <summary>
	/// Query for a list of WELRANO_CENTER_SUPPLIER instances using a foreign key
	/// </summary>
	/// <param name="CENTER_SUPPLIER_ID">CENTER_SUPPLIER_ID value</param>
	/// <param name="skip">the number of records to skip</param>
	/// <param name="take">the max number of records to return</param>
	/// <returns>GenericList of WELRANO_CENTER_SUPPLIER</returns>
	public static GenericList<WELRANO_CENTER_SUPPLIER> FindByCENTER_SUPPLIER_ID(String CENTER_SUPPLIER_ID, int skip, int take)
	{
		// Converts the zero-based skip to the one-based start-at position, as in FindAll.
		skip++;		

		GenericList<WELRANO_CENTER_SUPPLIER> myList = new GenericList<WELRANO_CENTER_SUPPLIER>(); 		
		IDataReader rs = null;
		int cntr = 0;
		ConnectionWrapper conn = null;
		try
		{
			conn = CYVANIXDB.AcquireDBReadConnection();
			
			string query = @" x.""a"",x.""b"",x.""c"",x.""d"",x.""e"",x.""f"" FROM ""cyvanix_1_5_0_0_welrano_center_supplier"" x WHERE x.""a"" = ?";				
			query = "select top " + take + " start at " + skip + " " + query;
			
			using (IDbCommand cmd = CommandUtil.CreateCommand(conn, query))
			{
				CommandUtil.SetString(conn.GetConnectionProfile(), cmd, "CENTER_SUPPLIER_ID", CENTER_SUPPLIER_ID);
				using(rs = cmd.ExecuteReader())
				{
					ConnectionProfile cp = conn.GetConnectionProfile();										
					while(ReaderUtil.Read(cp, rs))
					{		
						WELRANO_CENTER_SUPPLIER instance = new WELRANO_CENTER_SUPPLIER();						
						instance.Bind(cp, rs);												
						cntr++;
						myList.Add(instance);
					}
					
					if (rs != null) ReaderUtil.Close(cp, rs, cntr);
					if (cmd != null) { cmd.Dispose(); }
				}
			}	
			return myList;
		}
		catch (DataException sqle)
		{
			throw new PersistenceException(
			21012, sqle.ToString(), sqle);
		}
		finally
		{		
			if(conn != null)
				CYVANIXDB.ReleaseDBConnection();
		}
	}

	/// <summary>
	/// Query for a list of WELRANO_CENTER_SUPPLIER instances using a foreign key
	/// </summary>
	/// <param name="CENTER_SUPPLIER_ID">CENTER_SUPPLIER_ID value</param>
	/// <returns>GenericList of WELRANO_CENTER_SUPPLIER</returns>
	public static GenericList<WELRANO_CENTER_SUPPLIER> FindByCENTER_SUPPLIER_ID(String CENTER_SUPPLIER_ID)
	{
		return FindByCENTER_SUPPLIER_ID(CENTER_SUPPLIER_ID, 0, 1000000);
	}

	/// <summary>
	/// Query for a list of WELRANO_CENTER_SUPPLIER instances using a foreign key
	/// </summary>
	/// <param name="SALES_ORGANIZATION_ID">SALES_ORGANIZATION_ID value</param>
	/// <param name="skip">the number of records to skip</param>
	/// <param name="take">the max number of records to return</param>
	/// <returns>GenericList of WELRANO_CENTER_SUPPLIER</returns>
	public static GenericList<WELRANO_CENTER_SUPPLIER> FindBySALES_ORGANIZATION_ID(String SALES_ORGANIZATION_ID, int skip, int take)
	{
		// Converts the zero-based skip to the one-based start-at position, as in FindAll.
		skip++;		

		GenericList<WELRANO_CENTER_SUPPLIER> myList = new GenericList<WELRANO_CENTER_SUPPLIER>(); 		
		IDataReader rs = null;
		int cntr = 0;
		ConnectionWrapper conn = null;
		try
		{
			conn = CYVANIXDB.AcquireDBReadConnection();
			
			string query = @" x.""a"",x.""b"",x.""c"",x.""d"",x.""e"",x.""f"" FROM ""cyvanix_1_5_0_0_welrano_center_supplier"" x WHERE x.""b"" = ?";				
			query = "select top " + take + " start at " + skip + " " + query;
			
			using (IDbCommand cmd = CommandUtil.CreateCommand(conn, query))
			{
				CommandUtil.SetString(conn.GetConnectionProfile(), cmd, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
				using(rs = cmd.ExecuteReader())
				{
					ConnectionProfile cp = conn.GetConnectionProfile();										
					while(ReaderUtil.Read(cp, rs))
					{		
						WELRANO_CENTER_SUPPLIER instance = new WELRANO_CENTER_SUPPLIER();						
						instance.Bind(cp, rs);												
						cntr++;
						myList.Add(instance);
					}
					
					if (rs != null) ReaderUtil.Close(cp, rs, cntr);
					if (cmd != null) { cmd.Dispose(); }
				}
			}	
			return myList;
		}
		catch (DataException sqle)
		{
			throw new PersistenceException(
			21012, sqle.ToString(), sqle);
		}
		finally
		{		
			if(conn != null)
				CYVANIXDB.ReleaseDBConnection();
		}
	}

	/// <summary>
	/// Query for a list of WELRANO_CENTER_SUPPLIER instances using a foreign key
	/// </summary>
	/// <param name="SALES_ORGANIZATION_ID">SALES_ORGANIZATION_ID value</param>
	/// <returns>GenericList of WELRANO_CENTER_SUPPLIER</returns>
	public static GenericList<WELRANO_CENTER_SUPPLIER> FindBySALES_ORGANIZATION_ID(String SALES_ORGANIZATION_ID)
	{
		return FindBySALES_ORGANIZATION_ID(SALES_ORGANIZATION_ID, 0, 1000000);
	}


	/// <summary>
	/// Query for an instance of WELRANO_CENTER_SUPPLIER using its primary key
	/// </summary>
	/// <param name="CENTER_SUPPLIER_ID">CENTER_SUPPLIER_ID attribute</param>
	/// <param name="SALES_ORGANIZATION_ID">SALES_ORGANIZATION_ID attribute</param>
	/// <returns>GenericList of WELRANO_CENTER_SUPPLIER</returns>
	public static WELRANO_CENTER_SUPPLIER FindByPrimaryKey(String CENTER_SUPPLIER_ID, String SALES_ORGANIZATION_ID)
	{
		WELRANO_CENTER_SUPPLIER theInstance = null;		
		IDataReader rs = null;
		int cntr = 0;
		ConnectionWrapper conn = null;
		try
		{
			conn = CYVANIXDB.AcquireDBReadConnection();	

			string query = @"SELECT x.""a"",x.""b"",x.""c"",x.""d"",x.""e"",x.""f"" FROM ""cyvanix_1_5_0_0_welrano_center_supplier"" x WHERE x.""a"" = ? AND x.""b"" = ?";				
			
			using (IDbCommand cmd = CommandUtil.CreateCommand(conn, query))
			{
				CommandUtil.SetString(conn.GetConnectionProfile(), cmd, "CENTER_SUPPLIER_ID", CENTER_SUPPLIER_ID);
				CommandUtil.SetString(conn.GetConnectionProfile(), cmd, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
				using(rs = cmd.ExecuteReader())
				{
					ConnectionProfile cp = conn.GetConnectionProfile();										
					// If more than one row matches both keys, the last one read is returned.
					while(ReaderUtil.Read(cp, rs))
					{		
						WELRANO_CENTER_SUPPLIER instance = new WELRANO_CENTER_SUPPLIER();
						instance.Bind(cp, rs);													
						cntr++;
						theInstance = instance;
					}
					
					if (rs != null) ReaderUtil.Close(cp, rs, cntr);
					if (cmd != null) { cmd.Dispose(); }
				}
			}	
			return theInstance;
		}
		catch (DataException sqle)
		{
			throw new PersistenceException(
			21012, sqle.ToString(), sqle);
		}
		finally
		{		
			if(conn != null)
				CYVANIXDB.ReleaseDBConnection();
		}
	}

	/// <summary>
	/// Get all the log records for this instance that are in the local log table
 	/// Note that the log table is emptied when there is a sync or resync
	/// </summary>
	public GenericList<ILogRecord> GetLogRecords()
	{
		// Log records are keyed by the surrogate key as text, so this object's key must match the
		// one used when the records were written.
		return LogRecordImpl.FindByEntity("WELRANO_CENTER_SUPPLIER", KeyToString());
	}

	/// <summary>
	/// This throws a NoSuchOperationException; it is not supported for this entity type
	/// </summary>
	public void Create()
	{
		// This entity is read-only on the client; every write operation throws.
		throw new NoSuchOperationException(22300);
	}

	/// <summary>
	/// This throws a NoSuchOperationException; it is not supported for this entity type
	/// </summary>
	public void Update()
	{
		throw new NoSuchOperationException(22300);
	}

	/// <summary>
	/// This throws a NoSuchOperationException; it is not supported for this entity type
	/// </summary>
	public void Delete()
	{
		throw new NoSuchOperationException(22300);
	}


	/// <summary>
	/// Do not use, this method is for internal use only. Use the GetJSONForChanges()
	/// method in the ISynchronizationGroup interface to retrieve changes for an WELRANO.
	/// </summary>
	/// <param name="_json"> the json object for the WELRANO </param>
	/// <returns> this WELRANO_CENTER_SUPPLIER object </returns>
	public static WELRANO_CENTER_SUPPLIER __fromJSON(object _json)
	{
		return FromJSON(_json);
	}

	/// <summary>
	/// Do not use
	/// </summary>
	/// <param name="_json"> the json object for the WELRANO </param>
	/// <returns> this WELRANO_CENTER_SUPPLIER object </returns>
	internal static WELRANO_CENTER_SUPPLIER FromJSON(object _json)
	{
		if(_json == null) return null;
		WELRANO_CENTER_SUPPLIER __this = new WELRANO_CENTER_SUPPLIER();
		// The cast throws InvalidCastException when the value is not a JsonObject.
		__this._fromJSON((JsonObject)_json);
		return __this;
	}

	/// <summary>
	/// Do not use
	/// </summary>
	/// <param name="_json"> the json object for the WELRANO </param>
	internal void _fromJSON(JsonObject _json)
	{
		__CENTER_SUPPLIER_ID = _json.GetString("CENTER_SUPPLIER_ID");
		__SALES_ORGANIZATION_ID = _json.GetString("SALES_ORGANIZATION_ID");
		__NAME = _json.GetString("NAME");
		__REGION_UF = _json.GetString("REGION_UF");
		__DOMICILE_TAX = _json.GetString("DOMICILE_TAX");
		__surrogateKey = _json.GetLong("surrogateKey");
		// The operation code drives all three flags; any code other than C, U or D leaves the
		// object neither new, dirty nor deleted.
		char _op = _json.GetChar("_op");
		_isNew = _op == 'C';
		_isDirty = _op == 'U';
		_isDeleted = _op == 'D';
	}

	/// <summary>
	/// Do not use this method. It is for internal use only.
	/// </summary>
	/// <param name="_object"> the WELRANO_CENTER_SUPPLIER object to convert </param>
	/// <returns> the json object for the WELRANO_CENTER_SUPPLIER </returns>
	public static JsonObject __toJSON(WELRANO_CENTER_SUPPLIER _object)
	{
		return ToJSON(_object);
	}

	/// <summary>
	/// Do not use this method. It is for internal use only.
	/// </summary>
	/// <param name="_object"> the WELRANO_CENTER_SUPPLIER object to convert </param>
	/// <param name="_includeBigAttribute"> specify whether the BIG attributes are 
	/// included in the JSON object
	/// </param>
	/// <returns> the json object for the WELRANO_CENTER_SUPPLIER </returns>
	public static JsonObject __toJSON(WELRANO_CENTER_SUPPLIER _object, bool _includeBigAttribute)
	{
		if (_includeBigAttribute)
			return ToJSON(_object);
		else
			return ToJSONWithoutBigAttribute(_object);
	}

	internal static JsonObject ToJSONWithoutUserAttributes(WELRANO_CENTER_SUPPLIER _object)
	{
		return ToJSON(_object, false, false, false);
	}

	internal static JsonObject ToJSONWithoutBigAttribute(WELRANO_CENTER_SUPPLIER _object)
	{
		return ToJSON(_object, false, false, true);
	}

	internal static JsonObject ToJSON(WELRANO_CENTER_SUPPLIER _object)
	{
		return ToJSON(_object, false, true, true);
	}

	internal static JsonObject ToJSON(WELRANO_CENTER_SUPPLIER _object, bool __buildGraph)
	{
		return ToJSON(_object, __buildGraph, true, true);
	}

	internal static JsonObject ToJSON(WELRANO_CENTER_SUPPLIER _object, bool __buildGraph, bool _includeBigAttribute)
	{
		return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
	}

	internal static JsonObject ToJSON(WELRANO_CENTER_SUPPLIER _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
	{
		if(_object == null) return null;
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
		// These overloads fix the old-JSON flag to false; the build-graph, big-attribute and
		// user-attribute flags are passed along but do not change the output.
		return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
	}
	
	internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson)
	{
		JsonObject _m = new JsonObject();
		// The checks run in this order, so an object that is both new and dirty is sent as a
		// create, and a deleted flag is only reported when the object is neither new nor dirty.
		char _op = 'N';
		if(IsNew)
		{
			_op = 'C';
		}
		else if(IsDirty)
		{
			_op = 'U';
		}
		else if(IsDeleted)
		{
			_op = 'D';
		}
		_m.Put("_op", _op);
		_m.Put("CENTER_SUPPLIER_ID", CENTER_SUPPLIER_ID);
		_m.Put("SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
		_m.Put("NAME", NAME);
		_m.Put("REGION_UF", REGION_UF);
		_m.Put("DOMICILE_TAX", DOMICILE_TAX);
		_m.Put("surrogateKey", SurrogateKey);
		return _m;
	}

	/// <summary>
	/// Do not use this method. It is for internal use only.
	/// </summary>
	/// <param name="__array"> </param>
	/// <returns> </returns>
	public static GenericList<WELRANO_CENTER_SUPPLIER> __fromJSONList(object __array)
	{
		return FromJSONList(__array);
	}

	/// <summary>
	/// Do not use this method. It is for internal use only.
	/// </summary>
	/// <param name="__array"> </param>
	/// <returns> </returns>
	public static JsonArray __toJSONList(GenericList<WELRANO_CENTER_SUPPLIER> __array)
	{
		return ToJSONList(__array);
	}

	/// <summary>
	/// Do not use
	/// </summary>
	/// <param name="__array"> </param>
	/// <returns> </returns>
	internal static GenericList<WELRANO_CENTER_SUPPLIER> FromJSONList(object __array)
	{
		JsonArray _array = (JsonArray)__array;
		// The cast above already succeeded for null, so a null array returns null rather than an
		// empty list.
		if (_array == null) return null;
		GenericList<WELRANO_CENTER_SUPPLIER> _list = new GenericList<WELRANO_CENTER_SUPPLIER>(_array.Count);
		foreach(object _item in _array)
		{
			// Items that are null become null entries, because FromJSON returns null for them.
			_list.Add(FromJSON((JsonObject)_item));
		}
		return _list;
	}

	/// <summary>
	/// Do not use
	/// </summary>
	/// <param name="_list"> </param>
	/// <returns> </returns>
	internal static JsonArray ToJSONList(GenericList<WELRANO_CENTER_SUPPLIER> _list)
	{
		return ToJSONList(_list, false);
	}

	internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_CENTER_SUPPLIER> _list)
	{
		return ToJSONList(_list, false, false);
	}

	internal static JsonArray ToJSONList(GenericList<WELRANO_CENTER_SUPPLIER> _list, bool __buildGraph)
	{
		return ToJSONList(_list, __buildGraph, true);
	}

	internal static JsonArray ToJSONList(GenericList<WELRANO_CENTER_SUPPLIER> _list, bool __buildGraph, bool __includeBig)
	{
		if (_list == null) return null;
		JsonArray _array = new JsonArray(_list.Count);
		foreach(WELRANO_CENTER_SUPPLIER _object in _list)
		{
			_array.Add(ToJSON(_object, __buildGraph, __includeBig));
		}
		return _array;
	}


	/// <summary>
	/// meta data for this entity
	/// </summary>
	private static CYVANIX.intrnl.WELRANO_CENTER_SUPPLIERMetaData META_DATA = new CYVANIX.intrnl.WELRANO_CENTER_SUPPLIERMetaData();
	}
}
