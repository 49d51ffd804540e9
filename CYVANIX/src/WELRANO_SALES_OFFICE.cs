using System;
using Sybase.Persistence;
using System.Data;
using Sybase.Collections;

namespace CYVANIX
{ 
  public class WELRANO_SALES_OFFICE : IBusinessObject, Sybase.Reflection.IClassWithMetaData
  {
    /// <summary>
    /// The metadata is shared by every instance and every query in this class. The query methods
    /// bind it to each Query before running it.
    /// </summary>
    private static CYVANIX.intrnl.WELRANO_SALES_OFFICEMetaData META_DATA = new CYVANIX.intrnl.WELRANO_SALES_OFFICEMetaData();
    private String __SALES_OFFICE_ID;

    private String __NAME;

    private Int64 __surrogateKey;

    protected bool _isNew = true;

    protected bool _isDirty = false;

    protected bool _isDeleted = false;

    private static Sybase.Persistence.ICallbackHandler _callbackHandler;

    public Sybase.Reflection.ClassMetaData GetClassMetaData()
    {
     return META_DATA;
    }

    /// <summary>
    /// Returns metadata information for this business object.
    /// </summary>
    /// <returns>This class's metadata</returns>
    public static Sybase.Reflection.EntityMetaData GetMetaData()
    {
      return META_DATA;
    }

    /// <summary>
    /// Returns rdm class for this business object.
    /// </summary>
    /// <returns>This class's rdm class</returns>
    public static Sybase.Persistence.EntityClass GetMetaClass()
    {
      return Sybase.Persistence.EntityClass.GetInstance(META_DATA, CYVANIXDB_RM.Instance);
    }



    // Get and set methods for persistent and relationship attributes, and for 
    // transient attributes that have been defined.
   
    /// <summary>
    ///  Gets or sets the value of the SALES_OFFICE_ID attribute.
    /// </summary>
    public String SALES_OFFICE_ID
    {
      get {
        return __SALES_OFFICE_ID;
      }
      set {
        // The dirty flag is raised only on an actual change. Assigning the current value leaves it
        // as it was, and a setter never clears it.
        if (__SALES_OFFICE_ID != value)
        {
          _isDirty = true;
        }
        __SALES_OFFICE_ID = value;
      }
    }

    /// <summary>
    ///  Gets or sets the value of the NAME attribute.
    /// </summary>
    public String NAME
    {
      get {
        return __NAME;
      }
      set {
        if (__NAME != value)
        {
          _isDirty = true;
        }
        __NAME = value;
      }
    }

    public Int64 SurrogateKey
    {
      get {
        return __surrogateKey;
      }
      set {
        // Changing the key marks the entity dirty just like an attribute change does.
        if (__surrogateKey != value)
        {
          _isDirty = true;
        }
        __surrogateKey = value;
      }
    }



    /// <summary>
    /// Default constructor.  Initializes a new instance of the WELRANO_SALES_OFFICE class.
    /// </summary>
    public WELRANO_SALES_OFFICE() 
    {
      _init();
    }

    /// <summary>
    /// Allows entity to initialize any (non-persistent) instance variables when an entity
    /// is created using the 'new' keyword.
    /// When an entity is retrieved from the back-end database, the constructor will not be
    /// called and instead this method will be invoked after all attributes and relationships
    /// have been initialized.
    /// </summary>
    protected void _init()
    {
    }

    /// <summary>
    /// Gets or sets whether any attribute of this entity has changed.
    /// If true (the entity has changed), the entity will be saved when the
    /// transaction is committed.
    /// </summary>
    public bool IsDirty
    {
      get {
        return _isDirty;
      }
      set {
        _isDirty = value;
      }
    }

    /// <summary>
    /// Gets whether this entity is new (i.e. inserted since the last transaction commit).
    /// </summary>
    public bool IsNew
    {
      get {
        return _isNew;
      }
    }

    /// <summary>
    /// Gets whether this entity has been deleted since the last transaction commit.
    /// </summary>
    public bool IsDeleted
    {
      get {
        return _isDeleted;
      }
    }

    public Nullable<Int64> _pk()
    {
      // A zero surrogate key means no key has been assigned yet. The first call to this method
      // generates one and stores it, so even Equals and GetHashCode can assign a key to an entity
      // that has not been saved.
      if (__surrogateKey == 0)
      {
        __surrogateKey = KeyGenerator.GenerateId();
      }
      return __surrogateKey;
    }

    public String KeyToString()
    {
      return Convert.ToString(__surrogateKey);
    }

    public override bool Equals(Object that)
    {
      WELRANO_SALES_OFFICE obj = that as WELRANO_SALES_OFFICE;
      if (obj == null)
      {
        return false;
      }
      // Both sides go through _pk, so comparing two unkeyed entities gives each one a fresh
      // generated key before the keys are compared.
      Nullable<Int64> key = _pk();
      Nullable<Int64> thisKey = obj._pk();
      if (key == null || thisKey == null)
      {
        return false;
      }
      return key.Equals(thisKey);
    }

    public override int GetHashCode()
    {
      try
      {
        Nullable<Int64> key = _pk();
        return key.GetHashCode();
      }
      catch (Exception)
      {
        // If key generation throws, the hash falls back to the stored key, which may still be
        // zero.
        return __surrogateKey.GetHashCode();
      }
    }

    /// <summary>
    /// Copies the attributes of the original. 
    /// Flags are ignored, since the state of this object doesn't (necessarily) change.
    /// </summary>
    public void CopyAll(WELRANO_SALES_OFFICE entity)
    {
      // Only the attributes are copied. The flags and the surrogate key are left to CopyFlags.
      __SALES_OFFICE_ID = entity.__SALES_OFFICE_ID;
      __NAME = entity.__NAME;
    }

    /// <summary>
    /// Copies the flags of the original.
    /// </summary>
    public void CopyFlags(WELRANO_SALES_OFFICE entity)
    {
      _isNew = entity._isNew;
      _isDirty = entity._isDirty;
      _isDeleted = entity._isDeleted;
      // Unlike CopyAll, this method also takes over the surrogate key, so Merge leaves the result
      // with the source entity's identity.
      __surrogateKey = entity.SurrogateKey;
    }

    /// <summary>
    /// Sets the callback handler used for the callback methods specified in the metadata file
    /// (e.g. beforeCreate, afterCreate, etc).
    /// </summary>
    public static void RegisterCallbackHandler(ICallbackHandler handler) 
    {
       _callbackHandler = handler;
    }

    public static ICallbackHandler GetCallbackHandler()
    {
      if (_callbackHandler == null)
      {
        // A default handler is created lazily on first use. It stays in place until
        // RegisterCallbackHandler replaces it.
        RegisterCallbackHandler(new DefaultCallbackHandler());
      }
      return _callbackHandler;
    }

    /// <summary>
    /// Causes this entity to refresh from the back-end database, losing any pending 
    /// changes that has been made since the last commit.
    /// </summary>
    public void Refresh()
    {
      if (!_isNew)
      {
        // Load throws ObjectNotFoundException when the row no longer exists, so refreshing an
        // entity whose row was removed raises rather than clearing its fields.
        WELRANO_SALES_OFFICE entity = Load(_pk());
        CopyAll(entity);
        CopyFlags(entity);
        // CopyFlags copies the flags of the freshly loaded row. These two lines then mark this
        // instance as persisted and unchanged, so pending edits are discarded.
        _isNew = false;
        _isDirty = false;
      }
    }

    private static WELRANO_SALES_OFFICE _find(Int64 id, String sql, bool findOs, bool findNonPending)
    {
      Sybase.Persistence.ConnectionWrapper dbcw = CYVANIXDB.AcquireDBReadConnection();
      IDataReader rs = null;
      int count = 0;
      try
      {
        WELRANO_SALES_OFFICE result = null;
        IDbCommand cmd = com.sybase.afx.db.CommandUtil.CreateCommand(dbcw, sql);
        com.sybase.afx.db.CommandUtil.SetLong(dbcw.GetConnectionProfile(), cmd, "surrogateKey", id);
        using (rs = cmd.ExecuteReader())
        {
          Sybase.Persistence.ConnectionProfile profile = dbcw.GetConnectionProfile();
          while (com.sybase.afx.db.ReaderUtil.Read(profile, rs))
          {
            // Each row overwrites the result, so if several rows match, the last row read is
            // returned. No rows leaves the result null.
            result = new WELRANO_SALES_OFFICE();
            result.Bind(profile, rs);
            count++;
          }
          if (rs != null)
          {
            com.sybase.afx.db.ReaderUtil.Close(profile, rs, count);
          }
          if (cmd != null)
          {
            cmd.Dispose();
          }
        }
        return result;
      }
      catch (DataException _e)
      {
        // Data-layer failures are rethrown as PersistenceException 21012, and the original
        // exception is kept as the inner exception.
        throw new PersistenceException(21012, _e.ToString(), _e);
      }
      finally
      {
        // Every path releases the read connection acquired at the top, including the exception
        // paths.
        CYVANIXDB.ReleaseDBConnection(); 
      }
    }

    /// <summary>
    /// Returns the WELRANO_SALES_OFFICE instance with the specified ID if it exists, or null otherwise.
    /// </summary>
    public static WELRANO_SALES_OFFICE Find(Int64 id)
    {
      if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
        Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_SALES_OFFICE CYVANIX.WELRANO_SALES_OFFICE -- find(long id) with parameters [" + id + "]");
      WELRANO_SALES_OFFICE tempVarreturnValue = _find(id, "select \"a\",\"b\",\"c\" from cyvanix_1_5_0_0_welrano_sales_office where \"c\"=?", false, false);
      if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
        Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_SALES_OFFICE CYVANIX.WELRANO_SALES_OFFICE -- find(long id) with parameters [" + id + "] with result [" + tempVarreturnValue + "]");
      return tempVarreturnValue;
    }

    protected void Bind(ConnectionProfile profile, IDataReader rs)
    {
      __SALES_OFFICE_ID = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "SALES_OFFICE_ID", 0);
      __NAME = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "NAME", 1);
      // The columns are read by position, 0 to 2, so the select lists in this class must keep the
      // order id, name, key.
      __surrogateKey = com.sybase.afx.db.ReaderUtil.GetLong(profile, rs, "surrogateKey", 2);
      // Rows read from the database start out persisted and clean. The deleted flag is left
      // untouched.
      _isNew = false;
      _isDirty = false;
    }

    /// <summary>
    /// Returns the WELRANO_SALES_OFFICE instance with the specified ID, or throws an exception if not present.
    /// </summary>
    public static WELRANO_SALES_OFFICE Load(Int64 id)
    {
      WELRANO_SALES_OFFICE entity = Find(id);
      if (entity == null)
      {
        throw new ObjectNotFoundException(22400); 
      }
      return entity;
    }

    /// <summary>
    /// Returns the WELRANO_SALES_OFFICE instance with the specified ID if it exists, or null otherwise.
    /// </summary>
    public static WELRANO_SALES_OFFICE Find(Nullable<Int64> _id)
    {
      // Calling Value on a null key throws InvalidOperationException before any database access.
      return Find(_id.Value);
    }

    /// <summary>
    /// Returns the WELRANO_SALES_OFFICE instance with the specified ID, or throws an exception if not present.
    /// </summary>
    public static WELRANO_SALES_OFFICE Load(Nullable<Int64> _id)
    {
      // As with Find, a null key throws on Value rather than producing ObjectNotFoundException.
      return Load(_id.Value);
    }

    /// <summary>
    /// Saves any changes to database.
    /// </summary>
    public void Save()
    {
      if (_isNew)
      {
        return;
      }
      else if (_isDirty)
      {
      }
    }

    /// <summary>
    /// Saves changes or inserts entity if the entity is new.
    /// Returns the resulting WELRANO_SALES_OFFICE entity. Do not rely on the return value being the same object 
    /// as the argument entity.
    /// </summary>
    public static WELRANO_SALES_OFFICE Merge(WELRANO_SALES_OFFICE entity)
    {
      // _pk may generate a key for an entity that has none. In that case the lookup finds nothing
      // and a fresh instance receives the copied attributes and flags.
      WELRANO_SALES_OFFICE result = Find(entity._pk());
      if (result == null)
      {
        result = new WELRANO_SALES_OFFICE();
      }
      result.CopyAll(entity);
      result.CopyFlags(entity);
      result.Save();
      return result;
    }

  /// <summary>
  /// Gets the SynchronizationGroup by name as defined in the metadata.
  /// </summary>
  public static ISynchronizationGroup GetSynchronizationGroup()
  {
    // Sales offices arrive with the organization data group, so synchronizing that group refreshes
    // this table.
    return CYVANIXDB.GetSynchronizationGroup("SyncOrganizationData");
  }

    /// <summary>
    /// Returns the number of entities in the database, matching the specified query,
    /// or all entities if query is null.
    /// </summary>
    public static int GetSize(Query query)
    {
      Sybase.Persistence.ConnectionWrapper dbcw = CYVANIXDB.AcquireDBReadConnection();
      try
      {
        if (query == null)
        {
          query = new Query();
        }
        query.SetEntity(META_DATA);
        query.SetDatabaseMetaData(CYVANIXDB.Metadata);
        IDataReader rs = null;
        int count = 0;
        com.sybase.afx.db.DynamicQuery cmd = new com.sybase.afx.db.DynamicQuery();
        IDbCommand stmt = cmd.CreateCommand(dbcw, query, true);
        using (rs = stmt.ExecuteReader())
        { 
          Sybase.Persistence.ConnectionProfile profile = dbcw.GetConnectionProfile();
          // The count command yields a single row, so only the first row is read. Its first column
          // holds the total.
          com.sybase.afx.db.ReaderUtil.Read(profile, rs);
          count = com.sybase.afx.db.ReaderUtil.GetInt(profile, rs, "count", 0);
          if (rs != null)
          {
            com.sybase.afx.db.ReaderUtil.Close(profile, rs, count);
          }
          if (stmt != null)
          {
            stmt.Dispose();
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
    /// Returns all entities in the database that matches the specified query,
    /// or all entities in the database if query is null.
    /// </summary>
    public static GenericList<WELRANO_SALES_OFFICE> FindWithQuery(Query query)
    {
      Sybase.Persistence.ConnectionWrapper dbcw = CYVANIXDB.AcquireDBReadConnection();
      try
      {
        if (query == null)
        {
          query = new Query();
        }
        query.SetEntity(META_DATA);
        query.SetDatabaseMetaData(CYVANIXDB.Metadata);
        IDataReader rs = null;
        int count = 0;
        GenericList<WELRANO_SALES_OFFICE> result = new GenericList<WELRANO_SALES_OFFICE>();
        // A page size of zero returns the empty list without building or running any command.
        if (query.Take == 0)
        {
          return result;
        }
        com.sybase.afx.db.DynamicQuery cmd = new com.sybase.afx.db.DynamicQuery();
        IDbCommand stmt = cmd.CreateCommand(dbcw, query);
        using (rs = stmt.ExecuteReader())
        {
          Sybase.Persistence.ConnectionProfile profile = dbcw.GetConnectionProfile();
          while (com.sybase.afx.db.ReaderUtil.Read(profile, rs))
          {
            WELRANO_SALES_OFFICE entity = new WELRANO_SALES_OFFICE();
            entity.Bind(profile, rs);
            result.Add(entity);
            count++;
          }
          if (rs != null)
          {
            com.sybase.afx.db.ReaderUtil.Close(profile, rs, count);
          }
          if (stmt != null)
          {
            stmt.Dispose();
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
    /// Gets a list of entities in the database within the specified range.
    /// </summary>
    public static GenericList<WELRANO_SALES_OFFICE> FindAll(int skip, int take)
    {
      // SQL Anywhere counts "start at" from 1, so the zero-based skip is shifted by one. For
      // example, skip 20 and take 10 become "top 10 start at 21" and return rows 21 to 30.
      skip++;
      GenericList<WELRANO_SALES_OFFICE> _result = new GenericList<WELRANO_SALES_OFFICE>();      
      IDataReader rs = null;
      int count = 0;
      Sybase.Persistence.ConnectionWrapper dbcw = null;
      try
      {
        dbcw = CYVANIXDB.AcquireDBReadConnection();
        String _sql = " x.\"a\",x.\"b\",x.\"c\" FROM \"cyvanix_1_5_0_0_welrano_sales_office\" x";
        // Only integers are joined into this text, so no caller-supplied string reaches the SQL.
        _sql = "select top " + take + " start at " + skip + " " + _sql;
        IDbCommand stmt = com.sybase.afx.db.CommandUtil.CreateCommand(dbcw, _sql);
        using (rs = stmt.ExecuteReader())
        {
          Sybase.Persistence.ConnectionProfile profile = dbcw.GetConnectionProfile();
          while (com.sybase.afx.db.ReaderUtil.Read(profile, rs))
          {
            WELRANO_SALES_OFFICE entity = new WELRANO_SALES_OFFICE();
            entity.Bind(profile, rs);
            count++;
            _result.Add(entity);
          }
          if (rs != null)
          {
            com.sybase.afx.db.ReaderUtil.Close(profile, rs, count);
          }
          if (stmt != null)
            stmt.Dispose();
        }
        _sql = null;
      }
      catch (DataException _e)
      {
        throw new PersistenceException(21012, _e.ToString(), _e);
      }
      finally
      {
        // dbcw stays null if acquiring the connection threw, and in that case there is nothing to
        // release.
        if (dbcw != null)
        {
          CYVANIXDB.ReleaseDBConnection();
        }
      }
      return _result;
    }

    /// <summary>
    /// Gets all entities in the back-end database.
    /// </summary>
    public static GenericList<WELRANO_SALES_OFFICE> FindAll()
    {
      // One million rows acts as the page size, so a table larger than that returns only its first
      // million rows.
      return FindAll(0, 1000000);
    }

    //----------------------           FindBy       ---------------------------------
    /// <summary>
    /// Returns the WELRANO_SALES_OFFICE instance with the specified attributes if it exists, or null otherwise.
    /// </summary>
    public static WELRANO_SALES_OFFICE FindByPrimaryKey(String SALES_OFFICE_ID)
    {
      WELRANO_SALES_OFFICE _result = null;
      IDataReader rs = null;
      int count = 0;
      Sybase.Persistence.ConnectionWrapper dbcw = null;
      try
      {
        dbcw = CYVANIXDB.AcquireDBReadConnection();
        String _sql  = "SELECT x.\"a\",x.\"b\",x.\"c\" FROM \"cyvanix_1_5_0_0_welrano_sales_office\" x WHERE x.\"a\" = ?";
        IDbCommand stmt = com.sybase.afx.db.CommandUtil.CreateCommand(dbcw, _sql);
        // The office identifier is bound as a parameter rather than joined into the SQL text.
        com.sybase.afx.db.CommandUtil.SetString(dbcw.GetConnectionProfile(), stmt, "SALES_OFFICE_ID", SALES_OFFICE_ID);
        using (rs = stmt.ExecuteReader())
        {
          Sybase.Persistence.ConnectionProfile profile = dbcw.GetConnectionProfile();
          // As in _find, the last matching row wins, and the result is null when nothing matches.
          while (com.sybase.afx.db.ReaderUtil.Read(profile, rs))
          {
            WELRANO_SALES_OFFICE entity = new WELRANO_SALES_OFFICE();
            entity.Bind(profile, rs);
            count++;
            _result = entity;
          }
          if (rs != null)
          {
            com.sybase.afx.db.ReaderUtil.Close(profile, rs, count);
          }
          if (stmt != null)
            stmt.Dispose();
        }
        _sql = null;
      }
      catch (DataException _e)
      {
        throw new PersistenceException(21012, _e.ToString(), _e);
      }
      finally
      {
        if (dbcw != null)
        {
          CYVANIXDB.ReleaseDBConnection();
        }
      }
      return _result;
    }

    public GenericList<Sybase.Persistence.ILogRecord> GetLogRecords()
    { 
      // Log records are keyed by the entity name and the surrogate key as text. An entity that has
      // never been given a key therefore looks up key "0".
      return LogRecordImpl.FindByEntity("WELRANO_SALES_OFFICE", KeyToString());
    }
//-----------------------       Unused Methods       --------------------------------
    public void Create()
    { 
      // Sales offices are read-only on the device. Create, Update and Delete always throw code
      // 22300.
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

    /** 
    * Convert a json stream to a WELRANO_SALES_OFFICE object (Migration).
    */
    public static WELRANO_SALES_OFFICE __fromJSON(Object _json)
    { 
      return FromJSON(_json);
    }
    internal static WELRANO_SALES_OFFICE FromJSON(Object _json)    {   
      // A null input gives null rather than an empty entity.
      if (_json == null) {   
        return null;
      }
      WELRANO_SALES_OFFICE _entity = new WELRANO_SALES_OFFICE();   
      _entity._fromJSON((com.sybase.afx.json.JsonObject)_json);   
      return _entity;   
    }    
    internal void _fromJSON(com.sybase.afx.json.JsonObject _json) {         
      __SALES_OFFICE_ID = _json.GetString("SALES_OFFICE_ID");
      __NAME = _json.GetString("NAME");
      // The surrogate key is taken as sent. A zero here makes the next _pk call generate a new
      // key.
      __surrogateKey = _json.GetLong("surrogateKey");
      //-------- Operational data --------   
      char op = _json.GetChar("_op");   
      // Only 'C', 'U' and 'D' set a flag. Any other code, such as 'N', leaves the entity marked as
      // persisted, unchanged and not deleted.
      _isNew = op == 'C';   
      _isDirty = op == 'U';   
      _isDeleted = op == 'D';
    }

    /** 
    * Convert a WELRANO_SALES_OFFICE object to a map (Migration).
    */
    public static com.sybase.afx.json.JsonObject __toJSON(WELRANO_SALES_OFFICE _object)
    { 
      return ToJSON(_object);
    }
    public static com.sybase.afx.json.JsonObject __toJSON(WELRANO_SALES_OFFICE _object, bool _includeBigAttribute)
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
    internal static com.sybase.afx.json.JsonObject ToJSONWithoutUserAttributes(WELRANO_SALES_OFFICE _object)
    {
      return ToJSON(_object, false, false, false); 
    }
    internal static com.sybase.afx.json.JsonObject ToJSONWithoutBigAttribute(WELRANO_SALES_OFFICE _object)
    { 
      return ToJSON(_object, false, false, true); 
    }
    internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_SALES_OFFICE _object)
    { 
      return ToJSON(_object, false, true, true); 
    }
    internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_SALES_OFFICE _object, bool __buildGraph)    { 
      return ToJSON(_object, __buildGraph, true, true); 
    }
    internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_SALES_OFFICE _object, bool __buildGraph, bool _includeBigAttribute)    { 
      return ToJSON(_object, __buildGraph, _includeBigAttribute, true); 
    }
    internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_SALES_OFFICE _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)    { 
      if (_object == null) {   
        return null;
      }
      return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
    }
    internal com.sybase.afx.json.JsonObject _toJSON()    { 
      return _toJSON(false, true, true);
    }
    internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph)    {
      return _toJSON(__buildGraph, true, true);
    }
    internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)    { 
      return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false); 
    }
    internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson) {
      com.sybase.afx.json.JsonObject _json = new com.sybase.afx.json.JsonObject();   
      char op = 'N';   
      // The checks run in order from new to dirty to deleted, so an entity that is new and also
      // dirty is sent as 'C'. 'N' is sent only when no flag is set.
      if (IsNew) {   
        op = 'C';   
      } else if (IsDirty) {   
        op = 'U';   
      } else if (IsDeleted) {   
        op = 'D';   
      }   
      _json.Put("_op", op);
      _json.Put("SALES_OFFICE_ID", SALES_OFFICE_ID);
      _json.Put("NAME", NAME);
      _json.Put("surrogateKey", SurrogateKey);
      return _json;    
    }

/**
  * Convert a json array into entities
  */
    public static GenericList<WELRANO_SALES_OFFICE> __fromJSONList(Object __array)
    { 
      return FromJSONList(__array);
    }
    public static com.sybase.afx.json.JsonArray __toJSONList(GenericList<WELRANO_SALES_OFFICE> __array)
    { 
      return ToJSONList(__array);
    }
    internal static GenericList<WELRANO_SALES_OFFICE> FromJSONList(Object __array) {
      com.sybase.afx.json.JsonArray _json = (com.sybase.afx.json.JsonArray) __array;
      // The cast runs before this check, so a non-array argument throws InvalidCastException,
      // while null returns null.
      if (_json == null)    { 
        return null;
      }
      GenericList<WELRANO_SALES_OFFICE> _list = new GenericList<WELRANO_SALES_OFFICE>(_json.Count);
      for (int i = 0; i < _json.Count; i++)    {
        // Each element is cast to JsonObject, so a non-object element throws InvalidCastException.
        // A null element becomes a null entry in the list.
        _list.Add(FromJSON((com.sybase.afx.json.JsonObject) _json[i]));      
      }         
      return _list;   
    }
    internal static com.sybase.afx.json.JsonArray ToJSONList(GenericList<WELRANO_SALES_OFFICE> _list)
    { 
      return ToJSONList(_list, false);
    }
    internal static com.sybase.afx.json.JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_SALES_OFFICE> _list)
    { 
      return ToJSONList(_list, false, false); 
    }
    internal static com.sybase.afx.json.JsonArray ToJSONList(GenericList<WELRANO_SALES_OFFICE> _list, bool __buildGraph)
    { 
      return ToJSONList(_list, __buildGraph, true); 
    }
    internal static com.sybase.afx.json.JsonArray ToJSONList(GenericList<WELRANO_SALES_OFFICE> _list, bool __buildGraph, bool __includeBig) {
      if (_list == null)    { 
        return null;
      }
      com.sybase.afx.json.JsonArray _array = new com.sybase.afx.json.JsonArray(_list.Count);
      for (int i = 0; i < _list.Count; i++)    {
        // A null entity in the list becomes a null entry in the array, because ToJSON returns null
        // for it.
        _array.Add(ToJSON(_list[i], __buildGraph, __includeBig));       
      }         
      return _array;        
    }
  }
}
