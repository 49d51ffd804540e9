/*
 * Maps rows of one local table into price-list objects holding two strings and a surrogate key,
 * and converts those objects to and from JSON. The static finders acquire a read connection from
 * CYVANIXDB, run SQL, fill a new object per row through Bind, and release the connection in a
 * finally block. Load and Refresh build on Find, and Merge builds on Find and CopyAll/CopyFlags.
 * Each instance tracks new, dirty and deleted flags: Bind clears them, property setters raise
 * dirty, and the JSON methods encode them as one _op character. Create, Update and Delete always
 * throw, so the class itself writes no rows.
 */
namespace CYVANIX
{
  using System;
  using System.Data;


  using Sybase.Persistence;
  using Sybase.Reflection;
  using NoSuchOperationException = Sybase.Persistence.NoSuchOperationException;
  using Sybase.Collections;
  using com.sybase.afx.json;
  using com.sybase.afx.db;
  
  /// <summary>
  /// Entity for one price list, exposed to the persistence layer through IBusinessObject and to
  /// reflection through its shared metadata object.
  /// </summary>
  public class WELRANO_PRICE_LIST : Sybase.Persistence.IBusinessObject, Sybase.Reflection.IClassWithMetaData
  {
    /// <summary>
    /// One metadata instance is shared by every object and is also handed to each Query before it
    /// runs, so the query knows which entity it targets.
    /// </summary>
    private static CYVANIX.intrnl.WELRANO_PRICE_LISTMetaData META_DATA = new CYVANIX.intrnl.WELRANO_PRICE_LISTMetaData();
    private string __PRICE_LIST_ID;
    private string __NAME;
    /// <summary>
    /// Zero means no key has been assigned yet; _pk replaces zero with a generated id the first
    /// time it is asked.
    /// </summary>
    private long __surrogateKey;
    protected bool _isDirty;
    protected bool _isDeleted;
    /// <summary>
    /// Static, so one handler serves all price-list objects in the process.
    /// </summary>
    private static ICallbackHandler _callbackHandler;
    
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
      // Pairs this entity's metadata with the CYVANIXDB resource manager instance.
      return EntityClass.GetInstance(META_DATA, CYVANIXDB_RM.Instance);
    }
    
    public string PRICE_LIST_ID
    {
      get
      {
        return __PRICE_LIST_ID;
      }
      set
      {
        // The dirty flag is raised only on a real change; assigning the same value leaves it as it
        // was, and no setter ever clears it.
        if (__PRICE_LIST_ID != value)
        {
          _isDirty = true;
        }
        __PRICE_LIST_ID = value;
      }
    }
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
    /// Starts true so a freshly constructed object counts as new until Bind or _fromJSON sets it
    /// from stored data.
    /// </summary>
    protected bool _isNew = true;

    public WELRANO_PRICE_LIST()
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
      // Public setter lets callers clear or force the dirty state directly, which changes the _op
      // character _toJSON writes.
      set
      {
        _isDirty = value;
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
    /// Assigns a generated key on first call when the key is zero, so calling this (including
    /// through Equals, GetHashCode or Merge) gives an unsaved object a permanent key as a side
    /// effect; the returned value is never null.
    /// </summary>
    public Nullable<long> _pk()
    {
      if (__surrogateKey == 0)
      {
        __surrogateKey = (long)(KeyGenerator.GenerateId());
      }
      return __surrogateKey;
    }
    
    /// <summary>
    /// Reads the field directly and does not generate a key, so an object that has never had _pk
    /// called yields "0".
    /// </summary>
    public String KeyToString()
    {
      return Convert.ToString(__surrogateKey);
    }
    
    /// <summary>
    /// Two objects are equal when their surrogate keys match; the other fields are not compared,
    /// and both objects may receive generated keys while comparing.
    /// </summary>
    public override bool Equals(object that)
    {
      WELRANO_PRICE_LIST obj = (that as WELRANO_PRICE_LIST);
      if (obj == null)
      {
        return false;
      }
      Nullable<long> thisPK = _pk();
      Nullable<long> thatPK = obj.
        _pk();
      if (thisPK == null || thatPK == null)
      {
        return false;
      }
      return thisPK.Equals(thatPK);
    }
    
    /// <summary>
    /// Falls back to the raw field if key generation throws, so hashing never fails even when the
    /// generator does.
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
    /// Copies only the two data fields; the key and the state flags are copied separately by
    /// CopyFlags.
    /// </summary>
    public void CopyAll(WELRANO_PRICE_LIST entity)
    {
      __PRICE_LIST_ID = entity.__PRICE_LIST_ID;
      __NAME = entity.__NAME;
    }
    
    public void CopyFlags(WELRANO_PRICE_LIST entity)
    {
      _isNew = entity._isNew;
      _isDirty = entity._isDirty;
      _isDeleted = entity._isDeleted;
      this.__surrogateKey = entity.SurrogateKey;
    }
    
    /// <summary>
    /// Replaces any earlier handler for all instances.
    /// </summary>
    public static void RegisterCallbackHandler(ICallbackHandler handler)
    {
      _callbackHandler = handler;
    }
    
    public static ICallbackHandler GetCallbackHandler()
    {
      // Lazily installs a default handler on first request so callers never receive null.
      if (_callbackHandler == null)
      {
        RegisterCallbackHandler(new DefaultCallbackHandler());
      }
      return _callbackHandler;
    }
    
    /// <summary>
    /// Does nothing for a new object; otherwise reloads by key, which throws
    /// ObjectNotFoundException if the row is gone, then overwrites fields and flags and marks the
    /// object stored and clean.
    /// </summary>
    public void Refresh()
    {
      if (!_isNew)
      {
        WELRANO_PRICE_LIST entity = Load(this._pk());
        CopyAll(entity);
        CopyFlags(entity);
        this._isNew = false;
        _isDirty = false;
      }
    }
    
    /// <summary>
    /// Runs the given SQL with the id bound to the surrogateKey parameter and returns the last row
    /// read, or null when none match; data-layer failures are rethrown as PersistenceException
    /// 21012.
    /// </summary>
    private static WELRANO_PRICE_LIST _find(long id, string sql, bool findOs, bool findNonPending)
    {
      // Acquired before the try, so a failure here propagates without the release in finally.
      ConnectionWrapper connection = CYVANIXDB.AcquireDBReadConnection();
      System.Data.IDataReader resultSet = null;
      int rowCount = 0;
      try
      {
        WELRANO_PRICE_LIST result = null;
        using (System.Data.IDbCommand stmt = com.sybase.afx.db.CommandUtil.CreateCommand(connection, sql))
        {
          com.sybase.afx.db.CommandUtil.SetLong(connection.GetConnectionProfile(), stmt, @"surrogateKey", id);
          using (resultSet = stmt.ExecuteReader())
          {
            ConnectionProfile profile = connection.GetConnectionProfile();
            // Each row replaces the previous result, so if several rows share the id only the last
            // one is kept.
            while (com.sybase.afx.db.ReaderUtil.Read(profile, resultSet))
            {
              result = new WELRANO_PRICE_LIST();
              result.Bind(profile, resultSet);
              ++rowCount;
            }
            // Closes the reader with the row count before the using blocks dispose it and the
            // command.
            if (resultSet != null) com.sybase.afx.db.ReaderUtil.Close(profile, resultSet, rowCount);
            if (stmt != null) stmt.Dispose();
          }
        }
        return result;
      }
      catch (System.Data.DataException dbException)
      {
        throw new PersistenceException(21012, dbException.ToString(), dbException);
      }
      finally
      {
        CYVANIXDB.ReleaseDBConnection();
      }
    }
    
    /// <summary>
    /// Returns null rather than throwing when no row has this key, and logs entry and exit only
    /// while API tracing is enabled.
    /// </summary>
    public static WELRANO_PRICE_LIST Find(long id)
    {
      if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
      {
        Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_PRICE_LIST CYVANIX.WELRANO_PRICE_LIST -- find(long id) with parameters [" + id + "]");
      }
      WELRANO_PRICE_LIST __result = _find(id
      , "select \"a\",\"b\",\"c\" from cyvanix_1_5_0_0_welrano_price_list where \"c\"=?"
      , false
      , false
      );
      if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
      {
        Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_PRICE_LIST CYVANIX.WELRANO_PRICE_LIST -- find(long id) with parameters [" + id + "] with result [" + __result + "]");
      }
      return __result;
    }
    
    /// <summary>
    /// Reads the three columns by position 0, 1 and 2, so the SELECT lists that call this must
    /// return them in that order; afterwards the object counts as stored and clean.
    /// </summary>
    protected void Bind(ConnectionProfile profile, System.Data.IDataReader rs)
    {
      __PRICE_LIST_ID = ReaderUtil.GetString(profile, rs
      , "PRICE_LIST_ID", 0
      );
      __NAME = ReaderUtil.GetString(profile, rs
      , "NAME", 1
      );
      __surrogateKey = ReaderUtil.GetLong(profile, rs
      , "surrogateKey", 2
      );
      _isNew = false;
      _isDirty = false;
    }
    
    /// <summary>
    /// Same lookup as Find but turns a missing row into ObjectNotFoundException 22400.
    /// </summary>
    public static WELRANO_PRICE_LIST Load(long id)
    {
      WELRANO_PRICE_LIST __result = Find(id);
      if (__result == null)
      {
        throw new Sybase.Persistence.ObjectNotFoundException(22400);
      }
      return __result;
    }
    
    public static WELRANO_PRICE_LIST Find(Nullable<long> _id)
    {
      // Unwrapping with Value means a null id throws InvalidOperationException instead of
      // returning null.
      return Find(((Nullable<long>)_id).Value);
    }
    
    public static WELRANO_PRICE_LIST Load(Nullable<long> _id)
    {
      return Load(((Nullable<long>)_id).Value);
    }
    
    public void Save()
    {
      if (!_isNew)
      {
        if (_isDirty)
        {
        }
      }
    }
    
    /// <summary>
    /// Uses the stored row with the entity's key if there is one, otherwise a new object, then
    /// copies fields, flags and key from the entity before calling Save; the entity receives a
    /// generated key first if it had none.
    /// </summary>
    public static WELRANO_PRICE_LIST Merge(WELRANO_PRICE_LIST entity)
    {
      WELRANO_PRICE_LIST item = Find(entity._pk());
      if (item == null)
      {
        item = new WELRANO_PRICE_LIST();
      }
      item.CopyAll(entity);
      item.CopyFlags(entity);
      item.Save();
      return item;
    }
    
    public static Sybase.Persistence.ISynchronizationGroup GetSynchronizationGroup()
    {
      // Every price-list object belongs to the synchronization group named SyncOrganizationData.
      return CYVANIXDB.GetSynchronizationGroup(@"SyncOrganizationData");
    }
    
    /// <summary>
    /// Expects the generated command to return a single row whose first column, named count, holds
    /// the number of matching rows.
    /// </summary>
    public static int GetSize(Sybase.Persistence.Query query)
    {
      ConnectionWrapper connection = CYVANIXDB.AcquireDBReadConnection();
      try
      {
        query.SetEntity(META_DATA);
        query.SetDatabaseMetaData(CYVANIXDB.Metadata);
        
        int count = 0;
        using (System.Data.IDbCommand stmt = new DynamicQuery().CreateCommand(connection, query, true))
        {
          using (System.Data.IDataReader rs = stmt.ExecuteReader())
          {
            ConnectionProfile profile = connection.GetConnectionProfile();
            // The result of Read is not checked; the count is read from the first row directly.
            ReaderUtil.Read(profile, rs);
            count = ReaderUtil.GetInt(profile, rs, "count", 0);
            if (rs != null) ReaderUtil.Close(profile, rs, count);
            if (stmt != null) stmt.Dispose();
          }
        }
        return count;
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
    /// Applies this entity's metadata to the caller's query, then binds every returned row into a
    /// new object in reader order.
    /// </summary>
    public static GenericList<WELRANO_PRICE_LIST> FindWithQuery(Query query)
    {
      ConnectionWrapper connection = CYVANIXDB.AcquireDBReadConnection();
      try
      {
        query.SetEntity(META_DATA);
        query.SetDatabaseMetaData(CYVANIXDB.Metadata);
        int rowCount = 0;
        GenericList<WELRANO_PRICE_LIST> result = new GenericList<WELRANO_PRICE_LIST>();
        // A Take of zero returns an empty list without touching the database; the finally block
        // still releases the connection.
        if (query.Take == 0 )
        {
          return result;
        }
        using(IDbCommand stmt = new DynamicQuery().CreateCommand(connection, query))
        {
          using (IDataReader rs = stmt.ExecuteReader())
          {
            ConnectionProfile profile = connection.GetConnectionProfile();
            while(ReaderUtil.Read(profile,rs))
            {
              WELRANO_PRICE_LIST item = new WELRANO_PRICE_LIST();
              item.Bind(profile, rs);
              result.Add(item);
              rowCount++;
            }
            if (rs != null) ReaderUtil.Close(profile, rs, rowCount);
            if (stmt != null) stmt.Dispose();
          }
        }
        return result;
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
    /// Skip is zero-based for callers; the SQL START AT clause counts rows from 1, hence the
    /// increment. Example: skip 0, take 10 builds "select top 10 start at 1" and returns rows 1
    /// through 10.
    /// </summary>
    public static GenericList<WELRANO_PRICE_LIST> FindAll(int skip, int take)
    {
      skip++;
      GenericList<WELRANO_PRICE_LIST> result = new GenericList<WELRANO_PRICE_LIST>();
      IDataReader resultSet = null;
      int rowCount = 0;
      ConnectionWrapper connection = null;
      try
      {
        connection = CYVANIXDB.AcquireDBReadConnection();
        string query = " x.\"a\",x.\"b\",x.\"c\" FROM \"cyvanix_1_5_0_0_welrano_price_list\" x";
        // Take and skip are ints concatenated into the SQL text, not bound as parameters.
        query = "select top "+take+" start at "+skip+" "+query;
        using (System.Data.IDbCommand stmt = CommandUtil.CreateCommand(connection, query))
        {
          using (resultSet = stmt.ExecuteReader())
          {
            ConnectionProfile profile = connection.GetConnectionProfile();
            while (ReaderUtil.Read(profile, resultSet))
            {
              WELRANO_PRICE_LIST entity = new WELRANO_PRICE_LIST();
              entity.Bind(profile, resultSet);
              ++rowCount;
              result.Add(entity);
            }
            if (resultSet != null) ReaderUtil.Close(profile, resultSet, rowCount);
            if (stmt != null) stmt.Dispose();
          }
        }
        query = null;
      }
      catch (System.Data.DataException dbException)
      {
        throw new PersistenceException(21012, dbException.ToString(), dbException);
      }
      finally
      {
        // The connection is acquired inside the try, so release only runs if acquisition
        // succeeded.
        if (connection != null)
        {
          CYVANIXDB.ReleaseDBConnection();
        }
      }
      return result;
    }
    
    public static GenericList<WELRANO_PRICE_LIST> FindAll()
    {
      // Fetches from the first row with a cap of 1,000,000 rows.
      return FindAll(0, 1000000);
    }
    
    /// <summary>
    /// Looks up by the string id bound to the PRICE_LIST_ID parameter and returns the last matching
    /// row, or null when none match.
    /// </summary>
    public static WELRANO_PRICE_LIST FindByPrimaryKey(string PRICE_LIST_ID)
    {
      WELRANO_PRICE_LIST __result = null;
      System.Data.IDataReader resultSet = null;
      int rowCount = 0;
      ConnectionWrapper connection = null;
      try
      {
        connection = CYVANIXDB.AcquireDBReadConnection();
        string query = @"SELECT x.""a"",x.""b"",x.""c"" FROM ""cyvanix_1_5_0_0_welrano_price_list"" x WHERE x.""a"" = ?";
        using (System.Data.IDbCommand stmt = CommandUtil.CreateCommand(connection, query))
        {
              com.sybase.afx.db.CommandUtil.SetString(connection.GetConnectionProfile(), stmt, @"PRICE_LIST_ID", PRICE_LIST_ID);
          using (resultSet = stmt.ExecuteReader())
          {
            ConnectionProfile profile = connection.GetConnectionProfile();
            while (ReaderUtil.Read(profile, resultSet))
            {
              WELRANO_PRICE_LIST entity = new WELRANO_PRICE_LIST();
              entity.Bind(profile, resultSet);
              ++rowCount;
              __result = entity;
            }
            if (resultSet != null) ReaderUtil.Close(profile, resultSet, rowCount);
            if (stmt != null) stmt.Dispose();
          }
        }
        query = null;
      }
      catch (System.Data.DataException dbException)
      {
        throw new PersistenceException(21012, dbException.ToString(), dbException);
      }
      finally
      {
        if (connection != null)
        {
          CYVANIXDB.ReleaseDBConnection();
        }
      }
      return __result;
    }
    
    public GenericList<ILogRecord> GetLogRecords()
    {
      // Log records are looked up by the entity name and the key as a decimal string.
      return LogRecordImpl.FindByEntity("WELRANO_PRICE_LIST", this.KeyToString());
    }
    
    /// <summary>
    /// Local creation is refused with error 22300; Update and Delete below are refused the same
    /// way.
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

    public static WELRANO_PRICE_LIST __fromJSON(object _json)
    {
      return FromJSON(_json);
    }

    /// <summary>
    /// A null input yields null; any other input must be a JsonObject or the cast throws
    /// InvalidCastException.
    /// </summary>
    internal static WELRANO_PRICE_LIST FromJSON(object _json)
    {
      if (_json == null)
        return null;
      WELRANO_PRICE_LIST _object = new WELRANO_PRICE_LIST();
      _object._fromJSON ((JsonObject)_json);
      return _object;
    }

    internal void _fromJSON(com.sybase.afx.json.JsonObject _json)
    {
      this.__PRICE_LIST_ID = (string)_json.GetString("PRICE_LIST_ID");
      this.__NAME = (string)_json.GetString("NAME");
      this.__surrogateKey = (long)_json.GetLong("surrogateKey");

      // The _op character sets the flags: 'C' gives new, 'U' dirty, 'D' deleted, and any other
      // character leaves all three false.
      char opState = _json.GetChar("_op");
      this._isNew = (opState == 'C');
      this._isDirty = (opState == 'U');
      this._isDeleted = (opState == 'D');
    }

    public static JsonObject __toJSON(WELRANO_PRICE_LIST _object)
    {
      return ToJSON (_object);
    }
    
    /// <summary>
    /// True serializes through ToJSON with defaults; false routes through
    /// ToJSONWithoutBigAttribute, which passes false for the big-attribute flag.
    /// </summary>
    public static JsonObject __toJSON(WELRANO_PRICE_LIST _object, bool _includeBigAttribute)
    {
      if (_includeBigAttribute) {
        return ToJSON (_object);
      } else {
        return ToJSONWithoutBigAttribute(_object);
      }
    }
    
    internal static JsonObject ToJSONWithoutUserAttributes(WELRANO_PRICE_LIST _object)
    {
      return ToJSON (_object, false, false, false);
    }

    internal static JsonObject ToJSONWithoutBigAttribute(WELRANO_PRICE_LIST _object)
    {
      return ToJSON (_object, false, false, true);
    }

    internal static JsonObject ToJSON(WELRANO_PRICE_LIST _object)
    {
      return ToJSON (_object, false);
    }

    internal static JsonObject ToJSON(WELRANO_PRICE_LIST _object, bool __buildGraph)
    {
      return ToJSON (_object, __buildGraph, true);
    }

    internal static JsonObject ToJSON(WELRANO_PRICE_LIST _object, bool __buildGraph, bool _includeBigAttribute)
    {
      return ToJSON (_object, __buildGraph, _includeBigAttribute, true);
    }

    /// <summary>
    /// Every static ToJSON overload ends here; a null object gives null JSON rather than an
    /// exception.
    /// </summary>
    internal static JsonObject ToJSON(WELRANO_PRICE_LIST _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
    {
      if (_object == null)
        return null;
      return _object._toJSON (__buildGraph, _includeBigAttribute, _includeUserAttributes);
    }

    internal JsonObject _toJSON()
    {
      return this._toJSON (false);
    }

    internal JsonObject _toJSON(bool __buildGraph)
    {
      return this._toJSON (__buildGraph, true, true);
    }

    internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
    {
      return this._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
    }
      
    /// <summary>
    /// The object always receives _op plus the three fields, so FromJSON can rebuild both data and
    /// state.
    /// </summary>
    internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson)
    {
      JsonObject _json = new com.sybase.afx.json.JsonObject();
      char opState = 'N';
      // Flags are checked in priority order, so only one survives: an object that is both dirty
      // and deleted is written as 'U', and one that is none of the three as 'N'.
      if (IsNew)
        opState = 'C';
      else if (IsDirty)
        opState = 'U';
      else if (IsDeleted)
        opState = 'D';
      _json.Put("_op", opState);

      _json.Put("PRICE_LIST_ID", PRICE_LIST_ID);
      _json.Put("NAME", NAME);
      _json.Put("surrogateKey", SurrogateKey);
      return _json;
    }

    public static GenericList<WELRANO_PRICE_LIST> __fromJSONList(object __array)
    {
      return FromJSONList(__array);
    }

    public static JsonArray __toJSONList(GenericList<WELRANO_PRICE_LIST> __array)
    {
      return ToJSONList(__array);
    }

    /// <summary>
    /// A null array gives null, and a null element becomes a null entry in the list because
    /// FromJSON returns null for it.
    /// </summary>
    internal static GenericList<WELRANO_PRICE_LIST> FromJSONList(object __array)
    {
      JsonArray _array = (JsonArray)__array;
      if (_array == null) return null;
      GenericList<WELRANO_PRICE_LIST> _list = new GenericList<WELRANO_PRICE_LIST>(_array.Count);
      foreach(object _json in _array)
        _list.Add(WELRANO_PRICE_LIST.FromJSON( (JsonObject)_json ));
      return _list;
    }

    internal static JsonArray ToJSONList(GenericList<WELRANO_PRICE_LIST> _list)
    {
      return WELRANO_PRICE_LIST.ToJSONList(_list, false);
    }

    internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_PRICE_LIST> _list)
    {
      return WELRANO_PRICE_LIST.ToJSONList(_list, false, false);
    }

    internal static JsonArray ToJSONList(GenericList<WELRANO_PRICE_LIST> _list, bool __buildGraph)
    {
      return WELRANO_PRICE_LIST.ToJSONList(_list, __buildGraph, true);
    }

    /// <summary>
    /// Converts each item with the same graph and big-attribute flags, keeping list order; a null
    /// list gives null.
    /// </summary>
    internal static JsonArray ToJSONList(GenericList<WELRANO_PRICE_LIST> _list, bool __buildGraph, bool __includeBig)
    {
      if (_list == null) return null;
      JsonArray _jsonArray = new JsonArray(_list.Count);
      foreach(WELRANO_PRICE_LIST _object in _list)
        _jsonArray.Add(WELRANO_PRICE_LIST.ToJSON(_object, __buildGraph, __includeBig));
      return _jsonArray;
    }
  }
}
