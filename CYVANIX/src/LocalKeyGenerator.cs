/*
 * Maps rows of the local key generator table, keyed by RemoteId and BatchId, to entities with
 * change tracking, and uses one such row as a shared counter to hand out unique long ids. Property
 * setters set _isDirty on a real change, Bind and successful writes reset the flags, and Save
 * picks Create or Update from _isNew and _isDirty. GenerateId serves ids from the static in-memory
 * batch ID_BATCH. When that batch is empty or used up, it calls NextBatch, which advances the
 * counter row (RemoteId "*", BatchId 1) by 100000 inside a transaction and takes the skipped
 * range. The find, create, update and delete methods acquire a CYVANIXDB connection, release it in
 * finally and wrap DataException in PersistenceException 21012.
 */
namespace CYVANIX
{
  using System;
  using System.Data;
  using System.Linq;
  using System.Text;

  using iAnywhere.Data.UltraLite;

  using com.sybase.afx.json;
  using com.sybase.afx.db;
  using com.sybase.afx.util;
  using Sybase.Collections;
  using Sybase.Persistence;
  using Sybase.Reflection;




  public class LocalKeyGenerator : Sybase.Reflection.IClassWithMetaData
  {
    // attributes
    private System.Int64 __firstId;
    /// <summary>
    /// In the counter row NextId is the first id not yet reserved; in a batch FirstId..LastId is
    /// the reserved range and NextId the next one GenerateId returns.
    /// </summary>
    private System.Int64 __lastId;
    private System.Int64 __nextId;
    private System.String __remoteId;
    private System.Int64 __batchId;

    // entity state
    protected bool _isDirty;
    protected bool _isDeleted;

    private static intrnl.LocalKeyGeneratorMetaData META_DATA = new intrnl.LocalKeyGeneratorMetaData();

    // metaclass methods
    public Sybase.Reflection.ClassMetaData GetClassMetaData()
    {
      return LocalKeyGenerator.META_DATA;
    }

    public static Sybase.Reflection.EntityMetaData GetMetaData()
    {
      return LocalKeyGenerator.META_DATA;
    }

    public static Sybase.Persistence.EntityClass GetMetaClass()
    {
      return Sybase.Persistence.EntityClass.GetInstance(LocalKeyGenerator.META_DATA, CYVANIXDB_RM.Instance);
    }

    // persistent attribute accessors
    public System.Int64 FirstId
    {
      get { return __firstId; }
      // The dirty flag is set only when the value actually changes and is never cleared here;
      // Bind, Create, Update and Refresh clear it.
      set { if (__firstId != value) _isDirty = true; __firstId = value; }
    }

    public System.Int64 LastId
    {
      get { return __lastId; }
      set { if (__lastId != value) _isDirty = true; __lastId = value; }
    }

    public System.Int64 NextId
    {
      get { return __nextId; }
      set { if (__nextId != value) _isDirty = true; __nextId = value; }
    }

    public System.String RemoteId
    {
      get { return __remoteId; }
      // String != compares contents, so assigning an equal string from another source does not
      // mark the entity dirty.
      set { if (__remoteId != value) _isDirty = true; __remoteId = value; }
    }

    public System.Int64 BatchId
    {
      get { return __batchId; }
      set { if (__batchId != value) _isDirty = true; __batchId = value; }
    }

    // entity state accessors
    protected bool _isNew = true;
    // public constructor
    public LocalKeyGenerator()
    {
      _init();
    }

    // revive constructor
    protected void _init() 
    {
    }

    public bool IsDirty
    {
      get { return _isDirty; }
      // Lets callers clear or force the flag, which decides whether Save on an existing entity
      // writes anything.
      set { _isDirty = value; }
    }

    public bool IsNew { get { return _isNew; } }

    public bool IsDeleted { get { return _isDeleted; } }

    // Key
    public LocalKeyGeneratorPK _pk()
    {
      // A new key object is built on each call from the current RemoteId and BatchId, so later key
      // changes are not reflected in earlier results.
      return new LocalKeyGeneratorPK {
		      RemoteId = RemoteId,
		      BatchId = BatchId
	      };
    }

    public System.String KeyToString()
    {
      // This is the key's JSON text, not a table lookup, so it works for unsaved entities too.
      return LocalKeyGeneratorPK.ToJSON(_pk()).ToString();
    }

    public override bool Equals(System.Object that)
    {
      // Comparison is delegated to LocalKeyGeneratorPK.Equals on keys built from RemoteId and
      // BatchId, so FirstId, LastId and NextId play no part; a non-LocalKeyGenerator argument
      // gives false.
      LocalKeyGenerator _that = that as LocalKeyGenerator;
      if (_that == null) return false;
      LocalKeyGeneratorPK _thisId = this._pk();
      LocalKeyGeneratorPK _thatId = _that._pk();
      if (_thisId == null || _thatId == null) return false;

      return _thisId.Equals(_thatId);
    }

    public override int GetHashCode() 
    {
      try 
      {
        // Hashes the same key that Equals compares, so the id fields don't affect it either.
        return this._pk().GetHashCode();
      } 
      catch(Exception) 
      {
        return new LocalKeyGeneratorPK {
		      RemoteId = RemoteId,
		      BatchId = BatchId
	      }.GetHashCode();
      }
    }

    public void CopyAll(LocalKeyGenerator entity)
    {
      // Fields are assigned directly rather than through the setters, so the dirty flag is left as
      // it was; CopyFlags copies the flags separately.
      this.__firstId = entity.__firstId;
      this.__lastId = entity.__lastId;
      this.__nextId = entity.__nextId;
      this.__remoteId = entity.__remoteId;
      this.__batchId = entity.__batchId;
    }

    public void CopyFlags(LocalKeyGenerator entity)
    {
      this._isNew = entity._isNew;   this._isDirty = entity._isDirty;   this._isDeleted = entity._isDeleted;
    }

    public void Refresh()
    {
      // An unsaved entity has no row to read, so it is left untouched. Otherwise Load throws
      // ObjectNotFoundException 22400 if the row is gone, and after copying, the entity is marked
      // stored and clean.
      if(_isNew) return;
      LocalKeyGenerator _refresh = Load(_pk());
      this.CopyAll(_refresh);
      this.CopyFlags(_refresh);
      _isNew = false;      _isDirty = false;
    }

    private static LocalKeyGenerator _find(LocalKeyGeneratorPK id, System.String sql , System.Boolean findOs, System.Boolean findNonPending)
    {
      // Reads on a read connection, binding the key to the two placeholders; every row is bound in
      // turn, so the last row read wins and null means no match.
      ConnectionWrapper __conn = CYVANIXDB.AcquireDBReadConnection();

      IDataReader _rs = null;
      int _rowc = 0;
      try
      {
        LocalKeyGenerator __theObject = null;

        using(IDbCommand cmd = CommandUtil.CreateCommand(__conn, sql))
        {
          CommandUtil.SetString(__conn.GetConnectionProfile(), cmd, "remoteId", id.RemoteId);
          CommandUtil.SetLong(__conn.GetConnectionProfile(), cmd, "batchId", id.BatchId);
          using(_rs = cmd.ExecuteReader())
          {
            ConnectionProfile profile = __conn.GetConnectionProfile();
            while(ReaderUtil.Read(profile, _rs))
            {
              __theObject = new LocalKeyGenerator();
              __theObject.Bind(profile, _rs);
              _rowc++;
            }
            if(_rs != null) ReaderUtil.Close(profile, _rs, _rowc);
            if(cmd != null) cmd.Dispose();
          }
        }
        return __theObject;
      }
      catch(DataException dex)
      {
        throw new PersistenceException(21012, dex.ToString(), dex);
      }
      finally
      {
        CYVANIXDB.ReleaseDBConnection();
      }
    }

    public static LocalKeyGenerator Find(LocalKeyGeneratorPK id)
    {
      // The column order in this select must match the ordinals Bind reads (0 first_id to 4
      // batch_id).
      return _find(id,
        "select \"first_id\",\"last_id\",\"next_id\",\"remote_id\",\"batch_id\"" +
        " from co_cyvanix_1_5_0_0_localkeygenerator where \"remote_id\"=? and \"batch_id\"=?"
        ,false,false);
    }

    protected void Bind(ConnectionProfile profile, IDataReader rs)
    {
      // Columns are read by ordinal position 0 to 4; a bound entity counts as stored and
      // unchanged.
      this.__firstId = ReaderUtil.GetLong(profile, rs, "firstId", 0);
      this.__lastId = ReaderUtil.GetLong(profile, rs, "lastId", 1);
      this.__nextId = ReaderUtil.GetLong(profile, rs, "nextId", 2);
      this.__remoteId = ReaderUtil.GetString(profile, rs, "remoteId", 3);
      this.__batchId = ReaderUtil.GetLong(profile, rs, "batchId", 4);
      _isNew = false;      _isDirty = false;    }

    public static LocalKeyGenerator Load(LocalKeyGeneratorPK id)
    {
      LocalKeyGenerator entity = Find(id);
      if(entity == null) throw new ObjectNotFoundException(22400);
      return entity;
    }

    public void Save()
    {
      // A new entity is inserted whether or not it is dirty; a stored one is written only when
      // dirty, so an unchanged stored entity costs no database call.
      if(_isNew)
      {
        Create();
        return;
      }
      if(_isDirty) Update();
    }

    /// <summary>
    /// Copies the flags as well as the values. When the incoming entity is marked new but a row
    /// with that key was found, Save updates that row.
    /// </summary>
    public static LocalKeyGenerator Merge(LocalKeyGenerator entity)
    {
      // Look up by the incoming entity's key; when nothing is found, a fresh instance is filled
      // instead.
      LocalKeyGenerator _merge = Find(entity._pk());
      bool _exists = _merge != null;
      if(_merge == null) _merge = new LocalKeyGenerator();
      _merge.CopyAll(entity);
      _merge.CopyFlags(entity);
      // Without this step Save would see _isNew and insert a second row with a key that already
      // has one.
      if(_exists && entity._isNew) { _merge._isNew = false; _merge._isDirty = true; }
      _merge.Save();
      return _merge;
    }

    private void CreateBySQL(ConnectionWrapper _conn, System.String sql, LocalKeyGenerator __theObject)
    {
      using(IDbCommand insertCmd = CommandUtil.CreateCommand(_conn, sql))
      {
	      // The set calls follow the order of the columns and ? placeholders in the insert
	      // statement; keep them aligned when editing either.
	      CommandUtil.SetLong(_conn.GetConnectionProfile(), insertCmd, "firstId", __theObject.FirstId);
	      CommandUtil.SetLong(_conn.GetConnectionProfile(), insertCmd, "lastId", __theObject.LastId);
	      CommandUtil.SetLong(_conn.GetConnectionProfile(), insertCmd, "nextId", __theObject.NextId);
	      CommandUtil.SetString(_conn.GetConnectionProfile(), insertCmd, "remoteId", __theObject.RemoteId);
	      CommandUtil.SetLong(_conn.GetConnectionProfile(), insertCmd, "batchId", __theObject.BatchId);
        insertCmd.ExecuteNonQuery();
        insertCmd.Dispose();
      }
    }

    public void Create()
    {
      // persist
      ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
      try
      {
	        this.CreateBySQL(_conn,
"insert co_cyvanix_1_5_0_0_localkeygenerator" +
	        " (\"first_id\",\"last_id\",\"next_id\",\"remote_id\",\"batch_id\")" +
	        " values (?,?,?,?,?)",
          this);
	        // Flags change only after the insert returns, so a failed insert leaves the entity new
	        // and a later Save tries Create again.
	        this._isNew = false;
	        this._isDeleted = false;
	        this._isDirty = false;
      }
      catch(Sybase.Persistence.PersistenceException)
      {
        // PersistenceException is rethrown as is; only DataException is wrapped in 21012.
        throw;
      }
      catch(DataException dex)
      {
        throw new PersistenceException(21012, dex.ToString(), dex);
      }
      finally
      {
        CYVANIXDB.ReleaseDBConnection();
      }
    }

    public void Delete()
    {
      // persist
      ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
      try
      {
        using(IDbCommand _deleteCmd = CommandUtil.CreateCommand(_conn,
          "delete co_cyvanix_1_5_0_0_localkeygenerator where \"remote_id\"=? and \"batch_id\"=?"))
        {
          CommandUtil.SetString(_conn.GetConnectionProfile(), _deleteCmd, "remoteId", this.RemoteId);
          CommandUtil.SetLong(_conn.GetConnectionProfile(), _deleteCmd, "batchId", this.BatchId);
          _deleteCmd.ExecuteNonQuery();
          _deleteCmd.Dispose();
        }
        // The entity keeps its field values and is flagged deleted and not new; _isDirty is left
        // as it was.
        this._isNew = false;
        this._isDeleted = true;
      }
      catch(DataException dex)
      {
        throw new PersistenceException(21012, dex.ToString(), dex);
      }
      finally
      {
        CYVANIXDB.ReleaseDBConnection();
      }
    }

    public void Update()
    {
      // persist
      ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
      try
      {
        // Only first_id, last_id and next_id are written. The key columns select the row, so after
        // changing RemoteId or BatchId this updates the row with the new key, not the one the
        // entity was loaded from.
        using(IDbCommand _updateCmd = CommandUtil.CreateCommand(_conn,
          "update co_cyvanix_1_5_0_0_localkeygenerator set \"first_id\"=?,\"last_id\"=?,\"next_id\"=?" +
	        " where \"remote_id\"=? and \"batch_id\"=?")) {
	          CommandUtil.SetLong(_conn.GetConnectionProfile(), _updateCmd, "firstId", this.FirstId);
	          CommandUtil.SetLong(_conn.GetConnectionProfile(), _updateCmd, "lastId", this.LastId);
	          CommandUtil.SetLong(_conn.GetConnectionProfile(), _updateCmd, "nextId", this.NextId);
	          CommandUtil.SetString(_conn.GetConnectionProfile(), _updateCmd, "remoteId", this.RemoteId);
	          CommandUtil.SetLong(_conn.GetConnectionProfile(), _updateCmd, "batchId", this.BatchId);
          _updateCmd.ExecuteNonQuery();
          _updateCmd.Dispose();
        }
        this._isNew = false;
        this._isDirty = false;
        this._isDeleted = false;
      }
      catch(DataException dex)
      {
        throw new PersistenceException(21012, dex.ToString(), dex);
      }
      finally
      {
        CYVANIXDB.ReleaseDBConnection();
      }
    }

    public static ISynchronizationGroup GetSynchronizationGroup()
    {
      return CYVANIXDB.GetSynchronizationGroup("");
    }

    public static GenericList<LocalKeyGenerator> FindAll(System.Int32 skip, System.Int32 take)
    {
      // The START AT clause counts rows from 1, so a zero-based skip is shifted by one.
      skip++;
      GenericList<LocalKeyGenerator> __list = new GenericList<LocalKeyGenerator>();
      IDataReader _rs = null;
      int _rowc = 0;
      ConnectionWrapper __conn = null;
      try
      {
        __conn = CYVANIXDB.AcquireDBReadConnection();
        string sql = " x.\"first_id\",x.\"last_id\",x.\"next_id\",x.\"remote_id\",x.\"batch_id\"" +
          " from \"co_cyvanix_1_5_0_0_localkeygenerator\" x" +
          " order by x.\"first_id\"";
        // E.g. FindAll(20, 10) runs "select top 10 start at 21 ..." ordered by first_id and
        // returns rows 21 to 30 of that order.
        sql = "select top " + take.ToString() + " start at " + skip.ToString() + " " + sql;

        using(IDbCommand cmd = CommandUtil.CreateCommand(__conn, sql))
        {
          using(_rs = cmd.ExecuteReader())
          {
            ConnectionProfile profile = __conn.GetConnectionProfile();
            while(ReaderUtil.Read(profile, _rs))
            {
              LocalKeyGenerator __theObject = new LocalKeyGenerator();
              __theObject.Bind(profile, _rs);
              _rowc++;
              __list.Add(__theObject);
            }
            if(_rs != null) ReaderUtil.Close(profile, _rs, _rowc);
            if(cmd != null) cmd.Dispose();
          }
        }
        return __list;
      }
      catch(DataException dex)
      {
        throw new PersistenceException(21012, dex.ToString(), dex);
      }
      finally
      {
        // The connection is released only if it was acquired, since acquisition happens inside the
        // try.
        if(__conn != null) CYVANIXDB.ReleaseDBConnection();
      }
    }

    public static GenericList<LocalKeyGenerator> FindAll()
    {
      // Returns up to 1000000 rows starting with the first.
      return FindAll(0, 1000000);
    }


    // methods for LocalKeyGenerator class
    private static LocalKeyGenerator ID_BATCH = new LocalKeyGenerator();
    /// <summary>
    /// ID_BATCH above is a static, never-loaded entity whose default BatchId of 0 marks "no batch
    /// yet"; GenerateId and SaveBatch lock on it, so callers in this process take distinct ids.
    /// </summary>
    public static long GenerateId()
    {
      /* 
       * Generate long unique IDs for records.
       */
       ConnectionWrapper conn = CYVANIXDB.AcquireDBWriteConnection();
       try
       {
	       LocalKeyGenerator batch = ID_BATCH;
	       lock (batch)
	       {
	         // On an empty table BatchId is 0, so NextBatch gives FirstId 1, NextId 1, LastId
	         // 100000. Calls then return 1 to 100000, and the next call sees NextId 100001 >
	         // LastId and fetches 100001 to 200000.
	         if(batch.BatchId == 0 || batch.NextId > batch.LastId)
	         {
		         batch.NextBatch();
		         // NextBatch sets BatchId only when it creates the counter row, so it is set here
		         // as well, making the BatchId 0 check false from now on.
		         batch.BatchId = 1L;
	         }
	         long retVal = batch.NextId;
	         // Advancing NextId marks ID_BATCH dirty but writes nothing; only SaveBatch stores the
	         // batch.
	         batch.NextId = retVal + 1;
	         return retVal;
	       }
       }
       finally
       {
         CYVANIXDB.ReleaseDBConnection();
       }
    }


    /// <summary>
    /// Writes ID_BATCH's FirstId, LastId and NextId with Update inside a transaction, under the
    /// same lock as GenerateId so the values can't change mid-write.
    /// </summary>
    public static void SaveBatch()
    {
      /*
       * Persist next batch of IDs.
       */
      ConnectionWrapper conn = CYVANIXDB.AcquireDBWriteConnection();
      LocalKeyGenerator batch = ID_BATCH;
      lock (batch)
      {
        bool bCommit = false;
        LocalTransaction _tx = null;
        try
        {
          _tx = conn.BeginTransaction();
          batch.Update();
          bCommit = true;
        }
        finally
        {
          // bCommit turns true only after Update returns, so any exception from Update rolls back
          // here and then propagates; if BeginTransaction itself throws, _tx is null and neither
          // runs.
          if(bCommit) _tx.Commit(); else if(_tx != null)_tx.Rollback();
        }
      }
    }

    /// <summary>
    /// Must be called on the batch being refilled: the counter row is read and saved, then this
    /// instance's range fields are set.
    /// </summary>
    public void NextBatch()
    {
      /*
       * Reserve the next batch of IDs.
       * 
       * Within a transaction, read the shared counter row, advance it
       * by 100000 and store it; this batch takes the reserved range
       * from the old counter value up to the new value - 1.
       */
       LocalTransaction tx = CYVANIXDB.AcquireDBWriteConnection().BeginTransaction();
       try
       {
       LocalKeyGeneratorPK _pk = new LocalKeyGeneratorPK();
	     _pk.RemoteId = "*";
	     _pk.BatchId = 1L;
       // The counter row is the one keyed ("*", 1); Find returns null when it doesn't exist yet.
       LocalKeyGenerator _nextId = LocalKeyGenerator.Find(_pk);
       if(_nextId == null)
       {
	       _nextId = new LocalKeyGenerator();
	      _nextId.RemoteId = _pk.RemoteId;
	      _nextId.BatchId = _pk.BatchId;
        /* Value 0 is reserved to new primary key creation */
	      _nextId.FirstId = 1L;
	      // The counter starts at 100001 because this first batch takes 1 to 100000 itself.
	      _nextId.NextId = 100001L;
	      _nextId.LastId = 2147483647L;
        _nextId.Save();
        // In both branches this instance's fields are set only after the counter Save returns, so
        // a failed Save leaves the batch as it was.
        this.RemoteId = "*";
        this.BatchId = 1L;
        this.FirstId = 1L;
        this.NextId = 1L;
        this.LastId = 100000L;
       }
       else
       {
        // E.g. counter NextId 200001 gives this batch 200001 to 300000 with NextId 200001, and the
        // counter moves to 300001. Save runs Update because the loaded row is not new and the
        // change set _isDirty.
        long firstId = _nextId.NextId;
        long nextId = firstId + 100000L;
        _nextId.NextId = nextId;
        _nextId.Save();
        this.FirstId = firstId;
        this.NextId = firstId;
        this.LastId = nextId - 1L;
      }
       }
       catch
       {
         tx.Rollback();
         throw;
       }
      // The counter is saved before the commit. If an exception occurs first, the transaction is
      // rolled back.
      tx.Commit();
    }
    
    public static string GenerateGuid()
    {
      /*
       * Generate a 32 digit GUID.
       */
       return StringUtil.Guid32();
    }

    // DTO methods

    public static LocalKeyGenerator __fromJSON(System.Object _json)
    {
      return FromJSON(_json);
    }

    internal static LocalKeyGenerator FromJSON(System.Object _json)
    {
      // Null yields null; any other value must be a JsonObject or the cast throws
      // InvalidCastException.
      if (_json == null) return null;
      LocalKeyGenerator _object = new LocalKeyGenerator();
      _object._fromJSON((com.sybase.afx.json.JsonObject)_json);
      return _object;
    }

    internal void _fromJSON(com.sybase.afx.json.JsonObject _json)
    {
      // Keys are camelCase, matching _toJSON. Fields are set directly, so the entity stays new and
      // clean and a later Save inserts it.
      __firstId = _json.GetLong("firstId");
      __lastId = _json.GetLong("lastId");
      __nextId = _json.GetLong("nextId");
      __remoteId = _json.GetString("remoteId");
      __batchId = _json.GetLong("batchId");
    }

    public static com.sybase.afx.json.JsonObject __toJSON(LocalKeyGenerator _object)
    {
      return LocalKeyGenerator.ToJSON(_object);
    }

    public static com.sybase.afx.json.JsonObject __toJSON(LocalKeyGenerator _object, bool _includeBigAttribute)
    {
      if(_includeBigAttribute)
      {
        return LocalKeyGenerator.ToJSON(_object);
      }
      else
      {
        return LocalKeyGenerator.ToJSONWithoutBigAttribute(_object);
      }
    }


    internal static com.sybase.afx.json.JsonObject ToJSONWithoutUserAttributes(LocalKeyGenerator _object)
    {
      return ToJSON(_object, false, false, false);
    }

    internal static com.sybase.afx.json.JsonObject ToJSONWithoutBigAttribute(LocalKeyGenerator _object)
    {
      return ToJSON(_object, false, false, true);
    }

    internal static com.sybase.afx.json.JsonObject ToJSON(LocalKeyGenerator _object)
    {
      return ToJSON(_object, false, true, true);
    }

    internal static com.sybase.afx.json.JsonObject ToJSON(LocalKeyGenerator _object, bool __buildGraph)
    {
      return ToJSON(_object, __buildGraph, true, true);
    }

    internal static com.sybase.afx.json.JsonObject ToJSON(LocalKeyGenerator _object, bool __buildGraph, bool _includeBigAttribute)
    {
      return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
    }

    internal static com.sybase.afx.json.JsonObject ToJSON(LocalKeyGenerator _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
    {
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
    /// None of the four flags is read; all five fields are always written.
    /// </summary>
    internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson)
    {
      JsonObject _json = new JsonObject();
      _json.Put("firstId", FirstId);
      _json.Put("lastId", LastId);
      _json.Put("nextId", NextId);
	    _json.Put("remoteId", RemoteId);
	    _json.Put("batchId", BatchId);
      return _json;
    }

    // Companion methods for array

    public static Sybase.Collections.GenericList<LocalKeyGenerator> __fromJSONList(System.Object __array)
    {
      return FromJSONList(__array);
    }

    public static com.sybase.afx.json.JsonArray __toJSONList(Sybase.Collections.GenericList<LocalKeyGenerator> __array)
    {
      return ToJSONList(__array);
    }

    internal static GenericList<LocalKeyGenerator> FromJSONList(System.Object __array)
    {
      JsonArray _array = (JsonArray)__array;
      if (_array == null) return null;
      GenericList<LocalKeyGenerator> _list = new GenericList<LocalKeyGenerator>(_array.Count);
      // Each element goes straight to FromJSON, so a null element becomes a null list entry at the
      // same position.
      foreach (Object _json in _array)
        _list.Add(LocalKeyGenerator.FromJSON(_json));
      return _list;
    }

    internal static com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<LocalKeyGenerator> _list)
    {
      return ToJSONList(_list, false);
    }

    internal static com.sybase.afx.json.JsonArray ToJSONListWithoutBigAttribute(Sybase.Collections.GenericList<LocalKeyGenerator> _list)
    {
      return ToJSONList(_list, false, false);
    }

    internal static com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<LocalKeyGenerator> _list, bool __buildGraph)
    {
      return ToJSONList(_list, __buildGraph, true);
    }

    internal static com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<LocalKeyGenerator> _list, bool __buildGraph, bool __includeBig)
    {
      // A null list gives null; null entries become null array entries since ToJSON returns null
      // for them.
      if (_list == null) return null;
      JsonArray _array = new JsonArray(_list.Count);
      foreach (LocalKeyGenerator _object in _list)
      _array.Add(ToJSON(_object, __buildGraph, __includeBig));
      return _array;
    }

  }
}
