/*
 * Represents one row of a local database table as an entity with five string fields and a long
 * surrogate key, and provides read access to that table. Static finders acquire a read connection
 * from CYVANIXDB, run fixed, paged or Query-built SQL, fill one new entity per row through Bind,
 * and release the connection in a finally block. The _isNew, _isDirty and _isDeleted flags start
 * as new and clean, are cleared by Bind, raised by property setters on change, and travel through
 * JSON as a one-letter _op code. No method here writes to the table: Create, Update and Delete
 * always throw, and Merge and Refresh only copy field values and flags between instances.
 */
using System;
using System.Text;
using System.Collections;
using Sybase.Collections;
using Sybase.Persistence;
using Sybase.Reflection;
using NoSuchOperationException = Sybase.Persistence.NoSuchOperationException;

namespace CYVANIX
{
  public class WELRANO_DATA_PARAMETER_KEY :  global::Sybase.Persistence.IBusinessObject, global::Sybase.Reflection.IClassWithMetaData
  {
    /// <summary>
    /// Instance form of the metadata accessor; it returns the same static META_DATA object as
    /// GetMetaData, so every instance reports one shared metadata object.
    /// </summary>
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
      // Builds the EntityClass from the shared static metadata paired with the CYVANIXDB_RM
      // instance.
      return global::Sybase.Persistence.EntityClass.GetInstance(META_DATA, CYVANIX.CYVANIXDB_RM.Instance);
    }
    
    private string  __CONDITION_TYPE;
    
    /// <summary>
    /// Each setter in this class marks the entity dirty only when the new value differs from the
    /// old one; strings compare by value with !=, so assigning an equal string leaves _isDirty as
    /// it was, and no setter ever clears the flag.
    /// </summary>
    public string CONDITION_TYPE
    {
      get { return __CONDITION_TYPE; }
      set { if(__CONDITION_TYPE != value) _isDirty = true; __CONDITION_TYPE = value; }
    }
    
    private string  __CONDITION_PRIORITY;
    
    public string CONDITION_PRIORITY
    {
      get { return __CONDITION_PRIORITY; }
      set { if(__CONDITION_PRIORITY != value) _isDirty = true; __CONDITION_PRIORITY = value; }
    }
    
    private string  __KEY_PRIORITY;
    
    public string KEY_PRIORITY
    {
      get { return __KEY_PRIORITY; }
      set { if(__KEY_PRIORITY != value) _isDirty = true; __KEY_PRIORITY = value; }
    }
    
    private string  __KEY_TABLE;
    
    public string KEY_TABLE
    {
      get { return __KEY_TABLE; }
      set { if(__KEY_TABLE != value) _isDirty = true; __KEY_TABLE = value; }
    }
    
    private string  __KEY_FIELD;
    
    public string KEY_FIELD
    {
      get { return __KEY_FIELD; }
      set { if(__KEY_FIELD != value) _isDirty = true; __KEY_FIELD = value; }
    }
    
    private long  __surrogateKey;
    
    /// <summary>
    /// Zero means no key has been assigned yet; _pk replaces zero with a generated id on first use,
    /// while setting a different value here marks the entity dirty like the other fields.
    /// </summary>
    public long SurrogateKey
    {
      get { return __surrogateKey; }
      set { if(__surrogateKey != value) _isDirty = true; __surrogateKey = value; }
    }
     
    // Support the IBusinessObject interface
    protected bool _isNew = true;
    
    /// <summary>
    /// _isDirty is raised by setters, cleared by Bind and Refresh, and settable either way through
    /// IsDirty; together with _isNew, which starts true, and _isDeleted it decides the _op letter
    /// that _toJSON writes.
    /// </summary>
    protected bool _isDirty = false;
    
    protected bool _isDeleted = false;
    
		// Callback Members
		private static ICallbackHandler _callbackHandler;

    /// <summary>
    /// Single static metadata instance shared by both metadata accessors and attached to every
    /// Query passed to GetSize and FindWithQuery.
    /// </summary>
    private static CYVANIX.intrnl.WELRANO_DATA_PARAMETER_KEYMetaData META_DATA = new CYVANIX.intrnl.WELRANO_DATA_PARAMETER_KEYMetaData();

    /// <summary>
    /// A new instance has null strings, a surrogate key of zero, and flags set to new and clean.
    /// </summary>
    public WELRANO_DATA_PARAMETER_KEY()
    {
			_init();
    }

		protected void _init()
		{
		}

    /// <summary>
    /// The setter lets callers raise or clear the flag directly, which changes the _op letter
    /// written by _toJSON without touching any field.
    /// </summary>
    public bool IsDirty
    {
      get { return _isDirty; }
      set { _isDirty = value; }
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
    /// Returns the surrogate key, first generating one through KeyGenerator and storing it in the
    /// field when it is still zero; the field is written directly, so Equals, GetHashCode and Merge
    /// can give a new entity a key without marking it dirty. The returned value always has a value
    /// here.
    /// </summary>
    public Nullable<long> _pk()
    {
      if (__surrogateKey == 0)
        __surrogateKey = KeyGenerator.GenerateId();
      return __surrogateKey;
    }

    /// <summary>
    /// Reads the field directly without generating a key, so an entity on which _pk has never run
    /// returns "0".
    /// </summary>
    public string KeyToString()
    {
        return Convert.ToString(__surrogateKey);
    }

    /// <summary>
    /// Equality rests on the surrogate key alone, so two instances loaded from the same row are
    /// equal even after one has changed field values; comparing an entity whose key is still zero
    /// generates and stores a key for it first.
    /// </summary>
    public override bool Equals(Object that)
    {
      WELRANO_DATA_PARAMETER_KEY thatEntity = that as WELRANO_DATA_PARAMETER_KEY;
      if (thatEntity == null)
        return false;

      Nullable<long> thisId = this._pk();
      Nullable<long> thatId = thatEntity._pk();

      if (thisId == null || thatId == null)
        return false;
      
      return thisId.Equals(thatId);
    }

    /// <summary>
    /// Hashes the same key Equals compares, keeping the two consistent; if _pk throws, for example
    /// when key generation fails, it falls back to hashing the stored field, which is zero for an
    /// unkeyed entity.
    /// </summary>
    public override int GetHashCode()
    {
      try
      {
        Nullable<long> _pk = this._pk();
        return _pk.GetHashCode();
      }
      catch (Exception)
      {
        return __surrogateKey.GetHashCode();
      }
    }

    /// <summary>
    /// Copies the five string fields straight into the backing fields, bypassing the setters so the
    /// dirty flag is untouched; the surrogate key is copied by CopyFlags instead, so taking over
    /// another entity's full state needs both calls.
    /// </summary>
    public void CopyAll(WELRANO_DATA_PARAMETER_KEY entity)
    {
      __CONDITION_TYPE = entity.__CONDITION_TYPE;
      __CONDITION_PRIORITY = entity.__CONDITION_PRIORITY;
      __KEY_PRIORITY = entity.__KEY_PRIORITY;
      __KEY_TABLE = entity.__KEY_TABLE;
      __KEY_FIELD = entity.__KEY_FIELD;
    }

    /// <summary>
    /// Copies the three state flags and the surrogate key; used after CopyAll by Refresh and Merge.
    /// </summary>
    public void CopyFlags(WELRANO_DATA_PARAMETER_KEY entity)
    {
      _isNew = entity._isNew;
      _isDirty = entity._isDirty;
      _isDeleted = entity._isDeleted;
      __surrogateKey = entity.SurrogateKey;
    }

		/// <summary>
		/// Optionally registers a callback handler to be invoked during the various persistence events for instances of
		/// WELRANO_DATA_PARAMETER_KEY.
		/// </summary>
		/// <param name="handler">Instance of ICallbackHandler to be registered</param>
		public static void RegisterCallbackHandler(ICallbackHandler handler)
		{
			// Replaces any earlier handler; the field is static, so one handler serves every
			// instance of this type.
			_callbackHandler = handler;
		}

		/// <summary>
		/// Returns the previously registered callback handler registered via RegisterCallbackHandler. 
		/// If no handler has been previously registered, creates and registers the default callback handler and 
		/// returns it.
		/// </summary>
		/// <returns>
		/// Returns the instance of the registered callback handler.
		/// </returns>
		public static ICallbackHandler GetCallbackHandler()
		{
			if (_callbackHandler == null)
			{
				RegisterCallbackHandler(new DefaultCallbackHandler());
			}

			return _callbackHandler;
		}

		
    public void Refresh()
    {
      // An entity still marked new has no stored row, so nothing happens; otherwise Load fetches
      // the row by key and throws ObjectNotFoundException if it no longer exists.
      if (!_isNew)
      {
        WELRANO_DATA_PARAMETER_KEY entity = Load(_pk());
        this.CopyAll(entity);
        this.CopyFlags(entity);
        // Set after CopyFlags so the entity ends persisted and clean whatever flags the copied
        // instance carried.
        _isNew = false;
        _isDirty = false;
      }
    }

    /// <summary>
    /// Runs the given SQL with id bound to the surrogateKey parameter and returns the entity built
    /// from the row read, or null when no row matches. A DataException is wrapped in
    /// PersistenceException with code 21012, and the read connection is released on every path
    /// through finally.
    /// </summary>
    private static WELRANO_DATA_PARAMETER_KEY _find(long id, string sql, bool findOs, bool findNonPending)
    {
      ConnectionWrapper dbcw = CYVANIXDB.AcquireDBReadConnection();
      System.Data.IDataReader rs = null;
      int resultCount = 0;
      
      try
      {
        WELRANO_DATA_PARAMETER_KEY entity = null;
        using(System.Data.IDbCommand cmd = com.sybase.afx.db.CommandUtil.CreateCommand(dbcw, sql))
        {
          com.sybase.afx.db.CommandUtil.SetLong(dbcw.GetConnectionProfile(),cmd, "surrogateKey", id);
          using(rs = cmd.ExecuteReader())
          {
            global::Sybase.Persistence.ConnectionProfile profile = dbcw.GetConnectionProfile();
            // Each row read replaces entity, so if several rows matched, the last one read is
            // returned.
            while(com.sybase.afx.db.ReaderUtil.Read(profile, rs))
            {
              entity = new WELRANO_DATA_PARAMETER_KEY();
              entity.Bind(profile, rs);
              ++resultCount;
            }
            // The reader is closed through ReaderUtil with the number of rows read.
            if( rs != null ) com.sybase.afx.db.ReaderUtil.Close(profile, rs, resultCount);
            if( cmd != null ) cmd.Dispose();
          }
        }
        return entity;
      }
      catch(System.Data.DataException e)
      {
        throw new PersistenceException(21012, e.ToString(), e);
      }
      finally
      {
        CYVANIXDB.ReleaseDBConnection();
      }
    }

    public static  WELRANO_DATA_PARAMETER_KEY Find(long id)
    {
			// The log string is built only while API tracing is enabled, so disabled tracing costs
			// one flag check before and after the lookup.
			if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
			{
				Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_DATA_PARAMETER_KEY CYVANIX.WELRANO_DATA_PARAMETER_KEY -- find(long id)" +
				" with parameters [" + id + "]");
			}
        // The select list order must match the ordinals 0 to 5 read by Bind, with the id bound to
        // the single placeholder.
        WELRANO_DATA_PARAMETER_KEY result = WELRANO_DATA_PARAMETER_KEY._find(id, "select \"a\",\"b\",\"c\",\"d\",\"e\",\"f\" from cyvanix_1_5_0_0_welrano_data_parameter_key where \"f\"=?", false, false);
			if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
			{
				Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_DATA_PARAMETER_KEY CYVANIX.WELRANO_DATA_PARAMETER_KEY -- find(long id)" +
				" with parameters [" + id + "]" +
				" with result [" + result + "]");
			}
      return result;
    }

    /// <summary>
    /// Reads the six columns by name and ordinal in order 0 to 5, so every select list in this
    /// class must keep that column order; the entity is then marked persisted and clean, while
    /// _isDeleted keeps whatever value it had.
    /// </summary>
    protected void Bind(global::Sybase.Persistence.ConnectionProfile profile, System.Data.IDataReader rs)
    {
      __CONDITION_TYPE = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "CONDITION_TYPE", 0);
      __CONDITION_PRIORITY = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "CONDITION_PRIORITY", 1);
      __KEY_PRIORITY = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "KEY_PRIORITY", 2);
      __KEY_TABLE = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "KEY_TABLE", 3);
      __KEY_FIELD = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "KEY_FIELD", 4);
      __surrogateKey = com.sybase.afx.db.ReaderUtil.GetLong(profile, rs, "surrogateKey", 5);
      this._isNew = false;
      this._isDirty = false;
    }

    /// <summary>
    /// Same lookup as Find, but a missing row raises ObjectNotFoundException with code 22400
    /// instead of returning null.
    /// </summary>
    public static  WELRANO_DATA_PARAMETER_KEY Load(long id)
    {
        WELRANO_DATA_PARAMETER_KEY entity = WELRANO_DATA_PARAMETER_KEY.Find(id);
        if (entity == null)
        {
            throw new ObjectNotFoundException(22400);
        }

        return entity;
    }

    /// <summary>
    /// Reading .Value throws InvalidOperationException when _id has no value, before any connection
    /// is acquired; Load(Nullable) below behaves the same way.
    /// </summary>
    public static WELRANO_DATA_PARAMETER_KEY Find(Nullable<long> _id)
    {
      Nullable<long> _temp = _id;
      return WELRANO_DATA_PARAMETER_KEY.Find(_temp.Value);
    }

    public static WELRANO_DATA_PARAMETER_KEY Load(Nullable<long> _id)
    {
      Nullable<long> _temp = _id;
      return WELRANO_DATA_PARAMETER_KEY.Load(_temp.Value);
    }




    /// <summary>
    /// Returns the synchronization group named "SyncDynamicData" from CYVANIXDB.
    /// </summary>
    public static Sybase.Persistence.ISynchronizationGroup GetSynchronizationGroup()
    {
      return CYVANIX.CYVANIXDB.GetSynchronizationGroup("SyncDynamicData");
    }



    /// <summary>
    /// Binds the caller's Query to this entity and the database metadata, builds a count command by
    /// passing true to CreateCommand, reads the first row and returns its "count" column as the
    /// result.
    /// </summary>
    public static int GetSize(Sybase.Persistence.Query query)
    {
      ConnectionWrapper dbcw = CYVANIXDB.AcquireDBReadConnection();
      try
      {
        query.SetEntity(META_DATA);
        query.SetDatabaseMetaData(CYVANIX.CYVANIXDB.Metadata);

        int resultCount = 0;
        System.Data.IDataReader rs = null;
        using(System.Data.IDbCommand cmd = (new com.sybase.afx.db.DynamicQuery()).CreateCommand(dbcw, query, true))
        {
          using(rs = cmd.ExecuteReader())
          {
            global::Sybase.Persistence.ConnectionProfile profile = dbcw.GetConnectionProfile();
            com.sybase.afx.db.ReaderUtil.Read(profile, rs);
            resultCount = com.sybase.afx.db.ReaderUtil.GetInt(profile, rs, "count", 0);
            if( rs != null ) com.sybase.afx.db.ReaderUtil.Close(profile, rs, resultCount);
            if( cmd != null ) cmd.Dispose();
          }
        }
        return resultCount;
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

    /// <summary>
    /// SetEntity and SetDatabaseMetaData change the caller's Query object, so after the call it
    /// stays bound to this entity's metadata.
    /// </summary>
    public static GenericList<WELRANO_DATA_PARAMETER_KEY> FindWithQuery(Sybase.Persistence.Query query)
    {
      ConnectionWrapper dbcw = CYVANIXDB.AcquireDBReadConnection();
      try
      {
        query.SetEntity(META_DATA);
        query.SetDatabaseMetaData(CYVANIX.CYVANIXDB.Metadata);

        int resultCount = 0;
        GenericList<WELRANO_DATA_PARAMETER_KEY> results = new GenericList<WELRANO_DATA_PARAMETER_KEY>();
        // A Take of zero returns an empty list without running any SQL; the connection acquired
        // above is still released by finally.
        if (query.Take == 0)
        {
          return results;
        }
        System.Data.IDataReader rs = null;
        using(System.Data.IDbCommand cmd = (new com.sybase.afx.db.DynamicQuery()).CreateCommand(dbcw, query))
        {
          using(rs = cmd.ExecuteReader())
          {
            global::Sybase.Persistence.ConnectionProfile profile = dbcw.GetConnectionProfile();
            while(com.sybase.afx.db.ReaderUtil.Read(profile, rs))
            {
              WELRANO_DATA_PARAMETER_KEY entity = new WELRANO_DATA_PARAMETER_KEY();
              entity.Bind(profile, rs);
              results.Add(entity);
              ++resultCount;
            }
            if( rs != null ) com.sybase.afx.db.ReaderUtil.Close(profile, rs, resultCount);
            if( cmd != null ) cmd.Dispose();
          }
        }
        return results;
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

    /// <summary>
    /// skip is zero-based and take is the row limit; both are placed into the SQL text as integers.
    /// skip is incremented because START AT counts from 1: skip 0 with take 10 gives "select top 10
    /// start at 1" and the first ten rows, and skip 20 gives rows 21 to 30.
    /// </summary>
    public static GenericList<WELRANO_DATA_PARAMETER_KEY> FindAll(int skip, int take)
    {
      skip++;
      GenericList<WELRANO_DATA_PARAMETER_KEY> entities = new GenericList<WELRANO_DATA_PARAMETER_KEY>();
      System.Data.IDataReader rs = null;
      int selectCount = 0;
      ConnectionWrapper dbcw = null;
      
      try
      {
        // Acquired inside try so that finally releases a connection only when dbcw was actually
        // obtained.
        dbcw = CYVANIXDB.AcquireDBReadConnection();
        // The fragment starts after SELECT; the TOP and START AT prefix is prepended on the next
        // step.
        string sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\" FROM \"cyvanix_1_5_0_0_welrano_data_parameter_key\" x";

        sql = "select top " + take + " start at " + skip + " " + sql;

        using(System.Data.IDbCommand command = com.sybase.afx.db.CommandUtil.CreateCommand(dbcw, sql))
        {
          using(rs = command.ExecuteReader())
          {
            global::Sybase.Persistence.ConnectionProfile profile = dbcw.GetConnectionProfile();
            while(com.sybase.afx.db.ReaderUtil.Read(profile, rs))
            {
              WELRANO_DATA_PARAMETER_KEY entity = new WELRANO_DATA_PARAMETER_KEY();
              entity.Bind(profile, rs);
              ++selectCount;
              entities.Add(entity);
            }
            if( rs != null ) com.sybase.afx.db.ReaderUtil.Close(profile, rs, selectCount);
            if( command != null ) command.Dispose();
          }
          sql = null;
        }
      }
      catch(System.Data.DataException e)
      {
        throw new PersistenceException(21012, e.ToString(), e);
      }
      finally
      {
        // A DataException is wrapped in PersistenceException with code 21012 before the connection
        // is released here.
        if (dbcw != null) CYVANIXDB.ReleaseDBConnection();
      }
      return entities;
    }

    public static GenericList<WELRANO_DATA_PARAMETER_KEY> FindAll()
    {
      // A take of 1000000 acts as the cap, so rows beyond that count are not returned.
      return FindAll(0, 1000000);
    }

    /// <summary>
    /// Same paging rule as FindAll, with skip shifted to a 1-based START AT; the CONDITION_TYPE
    /// value is bound as a parameter, not concatenated, and only exact matches are returned.
    /// </summary>
    public static GenericList<WELRANO_DATA_PARAMETER_KEY> FindByCONDITION_TYPE(string CONDITION_TYPE, int skip, int take)
    {
      skip++;
      GenericList<WELRANO_DATA_PARAMETER_KEY> entities = new GenericList<WELRANO_DATA_PARAMETER_KEY>();
      System.Data.IDataReader rs = null;
      int selectCount = 0;
      ConnectionWrapper dbcw = null;
      
      try
      {
        dbcw = CYVANIXDB.AcquireDBReadConnection();
        string sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\" FROM \"cyvanix_1_5_0_0_welrano_data_parameter_key\" x WHERE x.\"a\" = ?";

        sql = "select top " + take + " start at " + skip + " " + sql;

        using(System.Data.IDbCommand command = com.sybase.afx.db.CommandUtil.CreateCommand(dbcw, sql))
        {
          com.sybase.afx.db.CommandUtil.SetString(dbcw.GetConnectionProfile(),command, "CONDITION_TYPE", CONDITION_TYPE);
          using(rs = command.ExecuteReader())
          {
            global::Sybase.Persistence.ConnectionProfile profile = dbcw.GetConnectionProfile();
            while(com.sybase.afx.db.ReaderUtil.Read(profile, rs))
            {
              WELRANO_DATA_PARAMETER_KEY entity = new WELRANO_DATA_PARAMETER_KEY();
              entity.Bind(profile, rs);
              ++selectCount;
              entities.Add(entity);
            }
            if( rs != null ) com.sybase.afx.db.ReaderUtil.Close(profile, rs, selectCount);
            if( command != null ) command.Dispose();
          }
          sql = null;
        }
      }
      catch(System.Data.DataException e)
      {
        throw new PersistenceException(21012, e.ToString(), e);
      }
      finally
      {
        if (dbcw != null) CYVANIXDB.ReleaseDBConnection();
      }
      return entities;
    }

    public static GenericList<WELRANO_DATA_PARAMETER_KEY> FindByCONDITION_TYPE(string CONDITION_TYPE)
    {
      return FindByCONDITION_TYPE(CONDITION_TYPE, 0, 1000000);
    }

    /// <summary>
    /// Same shape as FindByCONDITION_TYPE, but the bound parameter filters on CONDITION_PRIORITY.
    /// </summary>
    public static GenericList<WELRANO_DATA_PARAMETER_KEY> FindByCONDITION_PRIORITY(string CONDITION_PRIORITY, int skip, int take)
    {
      skip++;
      GenericList<WELRANO_DATA_PARAMETER_KEY> entities = new GenericList<WELRANO_DATA_PARAMETER_KEY>();
      System.Data.IDataReader rs = null;
      int selectCount = 0;
      ConnectionWrapper dbcw = null;
      
      try
      {
        dbcw = CYVANIXDB.AcquireDBReadConnection();
        string sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\" FROM \"cyvanix_1_5_0_0_welrano_data_parameter_key\" x WHERE x.\"b\" = ?";

        sql = "select top " + take + " start at " + skip + " " + sql;

        using(System.Data.IDbCommand command = com.sybase.afx.db.CommandUtil.CreateCommand(dbcw, sql))
        {
          com.sybase.afx.db.CommandUtil.SetString(dbcw.GetConnectionProfile(),command, "CONDITION_PRIORITY", CONDITION_PRIORITY);
          using(rs = command.ExecuteReader())
          {
            global::Sybase.Persistence.ConnectionProfile profile = dbcw.GetConnectionProfile();
            while(com.sybase.afx.db.ReaderUtil.Read(profile, rs))
            {
              WELRANO_DATA_PARAMETER_KEY entity = new WELRANO_DATA_PARAMETER_KEY();
              entity.Bind(profile, rs);
              ++selectCount;
              entities.Add(entity);
            }
            if( rs != null ) com.sybase.afx.db.ReaderUtil.Close(profile, rs, selectCount);
            if( command != null ) command.Dispose();
          }
          sql = null;
        }
      }
      catch(System.Data.DataException e)
      {
        throw new PersistenceException(21012, e.ToString(), e);
      }
      finally
      {
        if (dbcw != null) CYVANIXDB.ReleaseDBConnection();
      }
      return entities;
    }

    public static GenericList<WELRANO_DATA_PARAMETER_KEY> FindByCONDITION_PRIORITY(string CONDITION_PRIORITY)
    {
      return FindByCONDITION_PRIORITY(CONDITION_PRIORITY, 0, 1000000);
    }

    /// <summary>
    /// Same shape again, with the bound parameter filtering on KEY_PRIORITY.
    /// </summary>
    public static GenericList<WELRANO_DATA_PARAMETER_KEY> FindByKEY_PRIORITY(string KEY_PRIORITY, int skip, int take)
    {
      skip++;
      GenericList<WELRANO_DATA_PARAMETER_KEY> entities = new GenericList<WELRANO_DATA_PARAMETER_KEY>();
      System.Data.IDataReader rs = null;
      int selectCount = 0;
      ConnectionWrapper dbcw = null;
      
      try
      {
        dbcw = CYVANIXDB.AcquireDBReadConnection();
        string sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\" FROM \"cyvanix_1_5_0_0_welrano_data_parameter_key\" x WHERE x.\"c\" = ?";

        sql = "select top " + take + " start at " + skip + " " + sql;

        using(System.Data.IDbCommand command = com.sybase.afx.db.CommandUtil.CreateCommand(dbcw, sql))
        {
          com.sybase.afx.db.CommandUtil.SetString(dbcw.GetConnectionProfile(),command, "KEY_PRIORITY", KEY_PRIORITY);
          using(rs = command.ExecuteReader())
          {
            global::Sybase.Persistence.ConnectionProfile profile = dbcw.GetConnectionProfile();
            while(com.sybase.afx.db.ReaderUtil.Read(profile, rs))
            {
              WELRANO_DATA_PARAMETER_KEY entity = new WELRANO_DATA_PARAMETER_KEY();
              entity.Bind(profile, rs);
              ++selectCount;
              entities.Add(entity);
            }
            if( rs != null ) com.sybase.afx.db.ReaderUtil.Close(profile, rs, selectCount);
            if( command != null ) command.Dispose();
          }
          sql = null;
        }
      }
      catch(System.Data.DataException e)
      {
        throw new PersistenceException(21012, e.ToString(), e);
      }
      finally
      {
        if (dbcw != null) CYVANIXDB.ReleaseDBConnection();
      }
      return entities;
    }

    public static GenericList<WELRANO_DATA_PARAMETER_KEY> FindByKEY_PRIORITY(string KEY_PRIORITY)
    {
      return FindByKEY_PRIORITY(KEY_PRIORITY, 0, 1000000);
    }
		
    /// <summary>
    /// Matches all three strings at once, without paging or the surrogate key; it returns the last
    /// matching row read, or null when none match.
    /// </summary>
    public static WELRANO_DATA_PARAMETER_KEY FindByPrimaryKey(string CONDITION_TYPE, string CONDITION_PRIORITY, string KEY_PRIORITY)
    {
      WELRANO_DATA_PARAMETER_KEY entity = null;
      System.Data.IDataReader rs = null;
      int resultCount = 0;
      ConnectionWrapper dbcw = null;
      
      try
      {
        dbcw = CYVANIXDB.AcquireDBReadConnection();
        string sql = "SELECT x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\" FROM \"cyvanix_1_5_0_0_welrano_data_parameter_key\" x WHERE x.\"a\" = ? AND x.\"b\" = ? AND x.\"c\" = ?";

        using(System.Data.IDbCommand command = com.sybase.afx.db.CommandUtil.CreateCommand(dbcw, sql))
        {
          com.sybase.afx.db.CommandUtil.SetString(dbcw.GetConnectionProfile(),command, "CONDITION_TYPE", CONDITION_TYPE);
          com.sybase.afx.db.CommandUtil.SetString(dbcw.GetConnectionProfile(),command, "CONDITION_PRIORITY", CONDITION_PRIORITY);
          com.sybase.afx.db.CommandUtil.SetString(dbcw.GetConnectionProfile(),command, "KEY_PRIORITY", KEY_PRIORITY);
          using(rs = command.ExecuteReader())
          {
            global::Sybase.Persistence.ConnectionProfile profile = dbcw.GetConnectionProfile();
            // As in _find, each matching row replaces entity, so duplicates resolve to the last
            // row read.
            while(com.sybase.afx.db.ReaderUtil.Read(profile, rs))
            {
              entity = new WELRANO_DATA_PARAMETER_KEY();
              entity.Bind(profile, rs);
              resultCount++;
            }
            if( rs != null ) com.sybase.afx.db.ReaderUtil.Close(profile, rs, resultCount);
            if( command != null ) command.Dispose();
          }

          sql = null;
        }
      }
      catch(System.Data.DataException e)
      {
        throw new PersistenceException(21012, e.ToString(), e);
      }
      finally
      {
        if (dbcw != null) CYVANIXDB.ReleaseDBConnection();
      }
      return entity;
    }

    /// <summary>
    /// Looks up log records under the entity name and the key text from KeyToString; for an entity
    /// whose key is still zero the lookup uses "0".
    /// </summary>
    public GenericList<ILogRecord> GetLogRecords()
    {
      return LogRecordImpl.FindByEntity("WELRANO_DATA_PARAMETER_KEY", KeyToString());
    }





    public void Save()
    {
    }

    /// <summary>
    /// Looks up the stored row by the argument's key, which _pk generates on the argument if it is
    /// zero, or starts a fresh instance when no row exists. Fields and flags, key included, are
    /// then copied from the argument before Save runs, and the returned object is never the
    /// argument itself.
    /// </summary>
    public static WELRANO_DATA_PARAMETER_KEY Merge(WELRANO_DATA_PARAMETER_KEY entity)
    {
        WELRANO_DATA_PARAMETER_KEY targetEntity = WELRANO_DATA_PARAMETER_KEY.Find(entity._pk());
        if (targetEntity == null)
            targetEntity = new WELRANO_DATA_PARAMETER_KEY();

        targetEntity.CopyAll(entity);
        targetEntity.CopyFlags(entity);
        targetEntity.Save();
        return targetEntity;
    }

    /// <summary>
    /// Create, Update and Delete always throw NoSuchOperationException with code 22300, so rows of
    /// this type cannot be changed through these methods.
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


    public static WELRANO_DATA_PARAMETER_KEY __fromJSON(object _json)
    {
      return FromJSON(_json);
    }
    /// <summary>
    /// Null input gives null output; any other object must be a JsonObject, or the cast throws
    /// InvalidCastException.
    /// </summary>
    internal static WELRANO_DATA_PARAMETER_KEY FromJSON(object _json)
    {
      if (_json == null) return null;
      WELRANO_DATA_PARAMETER_KEY _object = new WELRANO_DATA_PARAMETER_KEY();
      _object._fromJSON((com.sybase.afx.json.JsonObject)_json);
      return _object;
    }
    /// <summary>
    /// Reads all five strings and the key, then maps _op: 'C' sets new, 'U' sets dirty, 'D' sets
    /// deleted, and any other letter, such as 'N', leaves all three false, meaning persisted and
    /// clean.
    /// </summary>
    internal void _fromJSON(com.sybase.afx.json.JsonObject _json)
    {
      __CONDITION_TYPE = _json.GetString("CONDITION_TYPE");
      __CONDITION_PRIORITY = _json.GetString("CONDITION_PRIORITY");
      __KEY_PRIORITY = _json.GetString("KEY_PRIORITY");
      __KEY_TABLE = _json.GetString("KEY_TABLE");
      __KEY_FIELD = _json.GetString("KEY_FIELD");
      __surrogateKey = _json.GetLong("surrogateKey");
      char _op = _json.GetChar("_op");
      _isNew = (_op == 'C');
      _isDirty = (_op == 'U');
      _isDeleted = (_op == 'D');
    }
    /// <summary>
    /// Delegates to the full ToJSON form, the same choice as passing true for _includeBigAttribute
    /// in the overload below.
    /// </summary>
    public static com.sybase.afx.json.JsonObject __toJSON(WELRANO_DATA_PARAMETER_KEY _object)
    {
      return ToJSON(_object);
    }
    public static com.sybase.afx.json.JsonObject __toJSON(WELRANO_DATA_PARAMETER_KEY _object, bool _includeBigAttribute)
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
    /// These overloads differ only in the flag values passed down to the four-argument ToJSON; for
    /// example ToJSON(object) passes no graph, big attributes included, user attributes included.
    /// </summary>
    internal static com.sybase.afx.json.JsonObject ToJSONWithoutUserAttributes(WELRANO_DATA_PARAMETER_KEY _object)
    {
      return ToJSON(_object, false, false, false);
    }

    internal static com.sybase.afx.json.JsonObject ToJSONWithoutBigAttribute(WELRANO_DATA_PARAMETER_KEY _object)
    {
      return ToJSON(_object, false, false, true);
    }

    internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_DATA_PARAMETER_KEY _object)
    {
      return ToJSON(_object, false, true, true);
    }

    internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_DATA_PARAMETER_KEY _object, bool __buildGraph)
    {
      return ToJSON(_object, __buildGraph, true, true);
    }
    internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_DATA_PARAMETER_KEY _object, bool __buildGraph, bool _includeBigAttribute)
    {
      return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
    }
    internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_DATA_PARAMETER_KEY _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
    {
      // A null entity gives a null JsonObject rather than an exception.
      if (_object == null) return null;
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

    /// <summary>
    /// The _op letter follows a fixed precedence, new over dirty over deleted, so an entity both
    /// new and dirty writes 'C', and one with no flag set writes 'N'. Example: a loaded entity
    /// changed through a setter writes 'U', and reading that back with _fromJSON yields a dirty,
    /// non-new, non-deleted entity.
    /// </summary>
    internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson)
    {
      com.sybase.afx.json.JsonObject _object = new com.sybase.afx.json.JsonObject();
      char _op = 'N';
      if (IsNew) _op = 'C';
      else if (IsDirty) _op = 'U';
      else if (IsDeleted) _op = 'D';
      _object.Put("_op", _op);
      _object.Put("CONDITION_TYPE", CONDITION_TYPE);
      _object.Put("CONDITION_PRIORITY", CONDITION_PRIORITY);
      _object.Put("KEY_PRIORITY", KEY_PRIORITY);
      _object.Put("KEY_TABLE", KEY_TABLE);
      _object.Put("KEY_FIELD", KEY_FIELD);
      _object.Put("surrogateKey", SurrogateKey);
      return _object;
    }

    public static GenericList<WELRANO_DATA_PARAMETER_KEY> __fromJSONList(object __array)
    {
      return FromJSONList(__array);
    }

    public static com.sybase.afx.json.JsonArray __toJSONList(GenericList<WELRANO_DATA_PARAMETER_KEY> __array)
    {
      return ToJSONList(__array);
    }

    internal static GenericList<WELRANO_DATA_PARAMETER_KEY> FromJSONList(object __array)
    {
      // The cast throws InvalidCastException for anything but a JsonArray; a null argument gives a
      // null list rather than an empty one.
      com.sybase.afx.json.JsonArray _array = (com.sybase.afx.json.JsonArray)__array;
      GenericList<WELRANO_DATA_PARAMETER_KEY> _list = null;
      if (_array != null)
      {
        _list = new GenericList<WELRANO_DATA_PARAMETER_KEY>(_array.Count);
        for (System.Collections.IEnumerator _iter = _array.GetEnumerator(); _iter.MoveNext(); )
        {
          // Each element is cast to JsonObject and converted by FromJSON, so a JSON null element
          // becomes a null entry in the list.
          _list.Add(WELRANO_DATA_PARAMETER_KEY.FromJSON((com.sybase.afx.json.JsonObject)_iter.Current));
        }
      }
      return _list;
    }

    internal static com.sybase.afx.json.JsonArray ToJSONList(GenericList<WELRANO_DATA_PARAMETER_KEY> _list)
    {
      return ToJSONList(_list, false);
    }
    /// <summary>
    /// Passes false for both graph building and big attributes; ToJSONList(list) differs only in
    /// including big attributes.
    /// </summary>
    internal static com.sybase.afx.json.JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_DATA_PARAMETER_KEY> _list)
    {
      return ToJSONList(_list, false, false);
    }

    internal static com.sybase.afx.json.JsonArray ToJSONList(GenericList<WELRANO_DATA_PARAMETER_KEY> _list, bool __buildGraph)
    {
      return ToJSONList(_list, __buildGraph, true);
    }
    /// <summary>
    /// A null list gives a null array; each element goes through ToJSON, which turns a null entry
    /// into a null array entry instead of failing.
    /// </summary>
    internal static com.sybase.afx.json.JsonArray ToJSONList(GenericList<WELRANO_DATA_PARAMETER_KEY> _list, bool __buildGraph, bool __includeBig)
    {
      com.sybase.afx.json.JsonArray _array = null;
      if (_list != null)
      {
        _array = new com.sybase.afx.json.JsonArray(_list.Count);
        foreach (WELRANO_DATA_PARAMETER_KEY _object in _list)
        {
          _array.Add(ToJSON(_object, __buildGraph, __includeBig));
        }
      }
      return _array;
    }
  }

}
