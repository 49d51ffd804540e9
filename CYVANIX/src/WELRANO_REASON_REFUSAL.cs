using System;
using System.Data;
using com.sybase.afx.json;
using Sybase.Collections;
using Sybase.Persistence;
using Sybase.Reflection;
using NoSuchOperationException = Sybase.Persistence.NoSuchOperationException;
using com.sybase.afx.db;
using System.Data.SqlTypes;
using Sybase.Mobile.Util.APITrace;

namespace CYVANIX
{
  /// <summary>
  /// Read-only synchronized record: Create, Update and Delete always throw, Save never writes, and
  /// Merge only copies state into a found or new instance; rows arrive through synchronization.
  /// </summary>
  public class WELRANO_REASON_REFUSAL : IBusinessObject, IClassWithMetaData
  {
    /// <summary>
    /// Return the metadata for CYVANIX.WELRANO_REASON_REFUSAL.
    /// </summary>
    public ClassMetaData GetClassMetaData()
    {
      return META_DATA;
    }

    private static CYVANIX.intrnl.WELRANO_REASON_REFUSALMetaData META_DATA = new CYVANIX.intrnl.WELRANO_REASON_REFUSALMetaData();
    /// <summary>
    /// Return the {@link com.sybase.persistence.EntityMetaData} for
    /// the <code>CYVANIX.WELRANO_REASON_REFUSAL</code>.
    /// <p>
    /// The {@link com.sybase.persistence.EntityMetaData} provides detailed attribute, association, and contraint information
    /// about the <code>CYVANIX.WELRANO_REASON_REFUSAL</code> class.
    /// </summary>
    public static EntityMetaData GetMetaData()
    {
      return META_DATA;
    }

    /// <summary>
    /// Return the {@link #META_CLASS} for WELRANO_REASON_REFUSAL
    /// </summary>
    public static EntityClass GetMetaClass()
    {
      return EntityClass.GetInstance(META_DATA, CYVANIXDB_RM.Instance);
    }
          /// <summary>
      /// The REASON_REFUSAL_ID attribute.
      /// <p>
            /// 
          /// </summary>
            private string __REASON_REFUSAL_ID;
      
    /// <summary>
    /// REASON_REFUSAL_ID property.
    /// <p>
          /// 
        /// </summary>
        public string REASON_REFUSAL_ID
    {
      get
      {
        return __REASON_REFUSAL_ID;
      }

      set
      {
        if (__REASON_REFUSAL_ID != value) {
          _isDirty = true;
        }
        __REASON_REFUSAL_ID = value;
      }
    }


          /// <summary>
      /// The NAME attribute.
      /// <p>
            /// 
          /// </summary>
            private string __NAME;
      
    /// <summary>
    /// NAME property.
    /// <p>
          /// 
        /// </summary>
        public string NAME
    {
      get
      {
        return __NAME;
      }

      set
      {
        if (__NAME != value) {
          _isDirty = true;
        }
        __NAME = value;
      }
    }


      private long __surrogateKey;

    /// <summary>
    /// surrogateKey property.
    /// <p>
    /// Returns an object-id that was set by the MobiLink Server or the application. surrogateKey should
    /// never be changed.
    /// </summary>
      public long SurrogateKey
    {
      get
      {
        return __surrogateKey;
      }

      set
      {
        if (__surrogateKey != value) {
          _isDirty = true;
        }
        __surrogateKey = value;
      }
    }

    protected bool _isNew = true;

    protected bool _isDirty;

    protected bool _isDeleted;

    public WELRANO_REASON_REFUSAL()
    {
      _init();
    }

    /// <summary>
    /// Initialize WELRANO_REASON_REFUSAL.
    /// </summary> 
    protected void _init()
    {
          }

    /// <summary>
    /// Returns true if this is not in sync with the database.
    /// <p>
    /// Returns true if this persistent instance has been modified after it was initially read from the database.
    /// <p>
    /// All new persistent instances are dirty.
    /// </summary>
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
    /// Returns true if this instance has not been persisted into the database.
    /// </summary>
    public bool IsNew
    {
      get
      {
        return _isNew;
      }
    }


    /// <summary>
    /// Returns true if this instance has been marked deleted.
    /// <p>
    /// Once an instance is deleted, the user should not refer to contents of this instance anymore.
    /// <p>
    /// Any attempt to use a deleted persistent instance will cause a data corruption.
    /// </summary>
      public bool IsDeleted
    {
      get
      {
        return _isDeleted;
      }
    }


      /// <summary>
      /// Returns the primary key of the WELRANO_REASON_REFUSAL.
      /// <p>
      /// If the primary key has not been generated, it will be generated and an id will be assigned to the instance.
      /// <p>
      /// Users should always call this method instead of accessing the id instance variable directly since the user might have called one of the find methods which never sets up the id value.
      /// <p>
      /// By default, the id is the same as surrogate key.
      /// </summary>
      public System.Nullable<long> _pk()
    {
      // A surrogate key of zero means no key yet, so the first call assigns a generated id and
      // stores it; from then on every call returns that same value, so _pk can change the object's
      // state.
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
    /// Equality is defined in terms of having the same primary key.
    /// </summary>
      public override bool Equals(object that)
    {
      WELRANO_REASON_REFUSAL obj = that as WELRANO_REASON_REFUSAL;
      if (obj == null) {
        return false;
      }

      // Both keys come from _pk, which never returns null, so the HasValue checks below never
      // fail; two unsaved instances each receive a distinct generated key and therefore never
      // compare equal.
      System.Nullable<long> thiskey = this._pk();
      System.Nullable<long> thatkey = obj._pk();

      if (!thiskey.HasValue || !thatkey.HasValue) {
        return false;
      }

      return thiskey.Equals(thatkey);
    }


      public override int GetHashCode()
    {
      // Calling _pk here can assign a key on first use, so the hash code stays the same once an
      // unsaved instance has been put into a hash-based collection; on any exception the raw field
      // is hashed instead.
      try {
        System.Nullable<long> thiskey = this._pk();
        return thiskey.GetHashCode();
      } catch (Exception) {
        return __surrogateKey.GetHashCode();
      }
    }


    /// <summary>
    /// Fill in all the values from the entity.
    /// </summary>
      public void CopyAll(WELRANO_REASON_REFUSAL entity)
    {
            // Only the two attribute fields are copied; the surrogate key and the flags are copied
            // separately by CopyFlags.
            __REASON_REFUSAL_ID = entity.__REASON_REFUSAL_ID;
            __NAME = entity.__NAME;
      }


    /// <summary>
    /// Copy the internal instance variables like the _isNew flags from the source object.
    /// </summary>
    public void CopyFlags(WELRANO_REASON_REFUSAL entity)
    {
      // The flags and the surrogate key travel together, so after Merge the target reports the
      // same key and New/Dirty/Deleted state as the source.
      _isNew = entity._isNew;
      _isDirty = entity._isDirty;
      _isDeleted = entity._isDeleted;

      // Copies IDENTITY attribute to the target WELRANO
      __surrogateKey = entity.__surrogateKey;
    }

    // Member variable in order to avoid method call to access it from internal method.
    private static ICallbackHandler _callbackHandler = null;

    /// <summary>
    /// Register callback handler for WELRANO_REASON_REFUSAL.
    /// </summary>
    public static void RegisterCallbackHandler(ICallbackHandler handler)
    {
      _callbackHandler = handler;
    }

    public static ICallbackHandler GetCallbackHandler()
    {
      // A default handler is created lazily on first request; a handler registered later replaces
      // it.
      if (_callbackHandler == null) {
        RegisterCallbackHandler(new DefaultCallbackHandler());
      }

      return _callbackHandler;
    }
    /// <summary>
    /// Instance method to refresh the contents of this object from the database.
    /// <p>
    /// Re-reads all data from the database, replacing any values in this instance.
    /// </summary>
      public void Refresh()
    {
      // A new instance has no row to reload from, so Refresh does nothing. Load throws
      // ObjectNotFoundException if the row has gone.
      if (!_isNew) {
        WELRANO_REASON_REFUSAL entity = Load(this._pk());

        this.CopyAll(entity);
        this.CopyFlags(entity);
                // CopyFlags has just copied the loaded entity's flags, which Bind already set this
                // way; the instance is forced to not new and not dirty as well.
                this._isNew = false;
        this._isDirty = false;
      }
    }

    private static WELRANO_REASON_REFUSAL _find(long id, string sql, bool findOs, bool findNonPending)
    {
      // Every path must reach ReleaseDBConnection in the finally block, or the read connection
      // stays held.
      ConnectionWrapper wrapper = CYVANIXDB.AcquireDBReadConnection();
      IDataReader dataReader = null;
      int rows = 0;

      try {
        WELRANO_REASON_REFUSAL retVal = null;
        using (IDbCommand cmd = CommandUtil.CreateCommand(wrapper, sql)) {
                               // The id is bound as a parameter rather than concatenated into the
                               // SQL text.
                               CommandUtil.SetLong(wrapper.GetConnectionProfile(), cmd, "surrogateKey", id);

                    using (dataReader = cmd.ExecuteReader()) {
            ConnectionProfile cp = wrapper.GetConnectionProfile();
            // If several rows match, the last one read wins; no row leaves retVal null.
            while (ReaderUtil.Read(cp, dataReader)) {
              retVal = new WELRANO_REASON_REFUSAL();
              retVal.Bind(cp, dataReader);
              rows++;
            }

            if (dataReader != null) {
              ReaderUtil.Close(cp, dataReader, rows);
            }
            if (cmd != null) {
              cmd.Dispose();
            }
          }
        }
        return retVal;
      } catch (System.Data.DataException sqle) {
        // Database errors are wrapped with code 21012 so callers see only PersistenceException.
        throw new PersistenceException(21012, sqle.ToString(), sqle);
      } finally {
        CYVANIXDB.ReleaseDBConnection();
      }
    }


    /// <summary>
    /// Find a BO by its id.
    /// </summary>
    public static WELRANO_REASON_REFUSAL Find(long id)
    {
      if (APITrace.IsEnabled)
      {
        APITrace.Log("Begin WELRANO_REASON_REFUSAL CYVANIX.WELRANO_REASON_REFUSAL -- find(long id) with parameters [" + id + "]");
      }
      // The columns a, b and c map in order to REASON_REFUSAL_ID, NAME and surrogateKey, matching
      // the ordinals 0, 1 and 2 used in Bind.
      WELRANO_REASON_REFUSAL retVal = _find(id, @"select ""a"",""b"",""c"" from cyvanix_1_5_0_0_welrano_reason_refusal where ""c""=?", false, false);
      if (APITrace.IsEnabled)
      {
        APITrace.Log("End WELRANO_REASON_REFUSAL CYVANIX.WELRANO_REASON_REFUSAL -- find(long id) with parameters [" + id + "] with result [" + retVal + "]");
      }
      return retVal;
    }


    /// <summary>
    /// Bind the parameters back to the Object.
    /// </summary>
    protected void Bind(ConnectionProfile profile, IDataReader rs)
    {
            // The column ordinals must match the select list order used by every query in this
            // class.
            __REASON_REFUSAL_ID = ReaderUtil.GetString(profile, rs, "REASON_REFUSAL_ID", 0);
            this.__NAME = ReaderUtil.GetString(profile, rs, "NAME", 1);
            this.__surrogateKey = ReaderUtil.GetLong(profile, rs, "surrogateKey", 2);
            // A freshly read row counts as persisted and unmodified.
            _isNew = false;
      _isDirty = false;

          }

    public static WELRANO_REASON_REFUSAL Load(long id)
    {
      // Find returns null for a missing row; Load turns that into ObjectNotFoundException with
      // code 22400.
      WELRANO_REASON_REFUSAL retVal = Find(id);

      if (retVal == null) {
        throw new ObjectNotFoundException(22400);
      }

      return retVal;
    }

    public static WELRANO_REASON_REFUSAL Find(System.Nullable<long> _id)
    {
             System.Nullable<long> surrogateKey = _id;
       // Reading Value throws InvalidOperationException when _id is null.
       return Find(surrogateKey.Value);
    }

    public static WELRANO_REASON_REFUSAL Load(System.Nullable<long> _id)
    {
             System.Nullable<long> surrogateKey = _id;
       return Load(surrogateKey.Value);
    }


    /// <summary>
    /// Save the BO to the db. A pk will be generated for the
    /// instance if it is a new instance.
    /// </summary>
    public void Save()
    {
      // Save never writes: it returns early for unchanged persisted instances and otherwise does
      // nothing either.
      if (!_isNew && !_isDirty) {
        // if the Object isnew, don't bother to check dirty
        return;
      }
    }

    /// <summary>
    /// Save the {@link com.sybase.persistence.BusinessObject} to the database.
    /// <p>
    /// This method provides a way to save a 'transient' {@link com.sybase.persistence.BusinessObject} into the database.
    /// <p>
    /// It has the semantics of an 'insert' or 'update' style merge as follows:
    ///
    /// <pre>
    /// 1) Verify that all required attributes are not null based the {@link EntityMetaData}.  If any required attributes are null then an exception is thrown.
    ///
    /// 2) Find the {@link BusinessObject} using its primary key.  If no match is found then save a
    ///    "transient" {@link BusinessObject} (i.e., obj.save()).  Otherwise, merge the state of the
    ///    {@link BusinessObject} with the existing {@link BusinessObject} found by its primary key (i.e., obj.merge(anotherBo))
    ///    as follows:
    ///     a) if the {@link BusinessObject} is pending (has already been modified) then additional modifications are ignored.
    ///     b) if the object is new or dirty then push the scalar attributes of the object into the corresponding database row.
    ///     c) if the object is deleted then it is deleted from the database.
    ///     d) push the activity flags (e.g., isDirty, isPending) of the other object into the current
    ///        {@link BusinessObject}
    ///
    /// 3) Save any associated or composed objects (e.g., any associated object) by performing step 1 and 2.
    /// </pre>
    /// </summary>
    public static WELRANO_REASON_REFUSAL Merge(WELRANO_REASON_REFUSAL entity)
    {
      // Merge reads entity._pk, which gives a keyless entity a generated key first, so the lookup
      // then searches for that newly generated id.
      WELRANO_REASON_REFUSAL obj = Find(entity._pk());
      if (obj == null) {
        obj = new WELRANO_REASON_REFUSAL();
      }

      obj.CopyAll(entity);
      obj.CopyFlags(entity);
       
      obj.Save();

      return obj;
    }

    /// <summary>
    /// Returns the synchronization group that WELRANO_REASON_REFUSAL belongs to.
    /// </summary>
    public static ISynchronizationGroup GetSynchronizationGroup()
    {
      // Records of this type are synchronized as part of the "SyncOrder" group.
      return CYVANIXDB.GetSynchronizationGroup("SyncOrder");
    }

    /// <summary>
    /// Returns all associated os or log_record of this object.
    /// </summary>
    public GenericList<ILogRecord> GetLogRecords()
    {
      return LogRecordImpl.FindByEntity("WELRANO_REASON_REFUSAL", this.KeyToString());
    }

    /// <summary>
    /// Query for the count with this query.
    /// </summary>
    public static int GetSize(Query query)
    {
      ConnectionWrapper wrapper = CYVANIXDB.AcquireDBReadConnection();
      IDataReader dataReader = null;

      try {
        // The query must be bound to this entity and the database metadata before a command is
        // built from it.
        query.SetEntity(META_DATA);
        query.SetDatabaseMetaData(CYVANIXDB.Metadata);

        int count = 0;

        // The true argument asks for a count command; its single row carries the count in column
        // 0.
        using (IDbCommand cmd = new DynamicQuery().CreateCommand(wrapper, query, true)) {
                    using (dataReader = cmd.ExecuteReader()) {
            ConnectionProfile cp = wrapper.GetConnectionProfile();
            // The count is read from the first row only.
            ReaderUtil.Read(cp, dataReader);
            count = ReaderUtil.GetInt(cp, dataReader, "count", 0);
            if (dataReader != null) {
              ReaderUtil.Close(cp, dataReader, count);
            }
            if (cmd != null) {
              cmd.Dispose();
            }
          }
          return count;
        }
      } catch (PersistenceException) {
        throw;
      } finally {
        CYVANIXDB.ReleaseDBConnection();
      }
    }

    /// <summary>
    /// Query for the set of objects.
    /// </summary>
    public static GenericList<WELRANO_REASON_REFUSAL> FindWithQuery(Query query)
    {
      ConnectionWrapper wrapper = CYVANIXDB.AcquireDBReadConnection();
      IDataReader dataReader = null;

      try {
        query.SetEntity(META_DATA);
        query.SetDatabaseMetaData(CYVANIXDB.Metadata);

        int rows = 0;
        GenericList<WELRANO_REASON_REFUSAL> retVal = new GenericList<WELRANO_REASON_REFUSAL>();

        // A Take of zero returns an empty list without touching the database; the read connection
        // is still released by the finally block.
        if (query.Take == 0) {
          return retVal; 
        }

        using (IDbCommand cmd = new DynamicQuery().CreateCommand(wrapper, query)) {
                    using (dataReader = cmd.ExecuteReader()) {
            ConnectionProfile cp = wrapper.GetConnectionProfile();
            while (ReaderUtil.Read(cp, dataReader)) {
              WELRANO_REASON_REFUSAL entity = new WELRANO_REASON_REFUSAL();
              entity.Bind(cp, dataReader);
              retVal.Add(entity);
              rows++;
            }

            if (dataReader != null) {
              ReaderUtil.Close(cp, dataReader, rows);
            }
            if (cmd != null) {
              cmd.Dispose();
            }
          }
        }
        return retVal;
      } catch (PersistenceException) {
        throw;
      } finally {
        CYVANIXDB.ReleaseDBConnection();
      }
    }


    /// <summary>
    /// Query for all the objects preserving an offset and number of objects
    /// to be returned.
    /// </summary>
      public static GenericList<WELRANO_REASON_REFUSAL> FindAll(int skip, int take)
    {
      // skip defines number of records to skip before starting to return
             // records for read whereas ROW_NUMBER() for paging starts at 1 so
             // increment skip by 1. Otherwise, paging prepends one (1) more row
             // than it should.
      skip++;

      GenericList<WELRANO_REASON_REFUSAL> retVal = new GenericList<WELRANO_REASON_REFUSAL>();

      IDataReader dataReader = null;
      int rows = 0;
      ConnectionWrapper wrapper = null;

      try {
        wrapper = CYVANIXDB.AcquireDBReadConnection();

            
            string sql = @" x.""a"",x.""b"",x.""c"" FROM ""cyvanix_1_5_0_0_welrano_reason_refusal"" x";
            // take and skip are ints joined into the SQL text, so only numbers can appear in it.
            sql = "select top " + take + " start at " + skip + " " + sql;

        using (IDbCommand cmd = CommandUtil.CreateCommand(wrapper, sql)) {
                    using (dataReader = cmd.ExecuteReader()) {
            ConnectionProfile cp = wrapper.GetConnectionProfile();
            while (ReaderUtil.Read(cp, dataReader)) {
              WELRANO_REASON_REFUSAL entity = new WELRANO_REASON_REFUSAL();
              entity.Bind(cp, dataReader);
              rows++;
              retVal.Add(entity);
            }

            if (dataReader != null) {
              ReaderUtil.Close(cp, dataReader, rows);
            }

            if (cmd != null) {
              cmd.Dispose();
            }
          }
        }

                return retVal;
      } catch (System.Data.DataException sqle) {
        throw new PersistenceException(21012, sqle.ToString(), sqle);
      } finally {
        // The connection is released only if it was acquired, since AcquireDBReadConnection itself
        // may throw.
        if (wrapper != null) {
          CYVANIXDB.ReleaseDBConnection();
        }
      }
    }

    public static GenericList<WELRANO_REASON_REFUSAL> FindAll()
    {
      // An unpaged listing is capped at 1000000 rows.
      return FindAll(0, 1000000);
    }

    /// <summary>
    /// Find a specific WELRANO_REASON_REFUSAL based on its primary key {@link WELRANO_REASON_REFUSAL#REASON_REFUSAL_ID}.
    /// </summary>
    public static WELRANO_REASON_REFUSAL FindByPrimaryKey(string REASON_REFUSAL_ID)
    {
      WELRANO_REASON_REFUSAL retVal = null;
      IDataReader dataReader = null;
      int rows = 0;
      ConnectionWrapper wrapper = null;

      try {
        wrapper = CYVANIXDB.AcquireDBReadConnection();

        
            // Column a is REASON_REFUSAL_ID, bound as a parameter; if several rows share the id,
            // the last one read is returned, and no match returns null.
            string sql = @"SELECT x.""a"",x.""b"",x.""c"" FROM ""cyvanix_1_5_0_0_welrano_reason_refusal"" x WHERE x.""a"" = ?";

        using (IDbCommand cmd = CommandUtil.CreateCommand(wrapper, sql)) {
          CommandUtil.SetString(wrapper.GetConnectionProfile(), cmd, "REASON_REFUSAL_ID", REASON_REFUSAL_ID);
          using (dataReader = cmd.ExecuteReader()) {
            ConnectionProfile cp = wrapper.GetConnectionProfile();
            while (ReaderUtil.Read(cp, dataReader)) {
              WELRANO_REASON_REFUSAL entity = new WELRANO_REASON_REFUSAL();
              entity.Bind(cp, dataReader);
              rows++;
              retVal = entity;
            }

            if (dataReader != null) {
              ReaderUtil.Close(cp, dataReader, rows);
            }

            if (cmd != null) {
              cmd.Dispose();
            }
          }
        }

        return retVal;
      } catch (System.Data.DataException sqle) {
        throw new PersistenceException(21012, sqle.ToString(), sqle);
      } finally {
        if (wrapper != null) {
          CYVANIXDB.ReleaseDBConnection();
        }
      }
    }
        #region Unsupported Operations
    
    public void Create()
    {
      // Code 22300 marks an operation this read-only record does not support.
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

    #endregion 

    public static WELRANO_REASON_REFUSAL __fromJSON(object _json) {
      return FromJSON(_json);
    }


    internal static WELRANO_REASON_REFUSAL FromJSON(object _json) {
      // A null input gives null; any other object that is not a JsonObject throws
      // InvalidCastException.
      if (_json == null) return null;
      WELRANO_REASON_REFUSAL _obj = new WELRANO_REASON_REFUSAL();
      _obj._fromJSON((JsonObject) _json);
      return _obj;
    }

    // Allow population of a JSON formatted string to be placed into the existing WELRANO.
    // Code does not currently handle releationships.
    internal void _fromJSON(JsonObject _json) {
      __REASON_REFUSAL_ID = _json.GetString("REASON_REFUSAL_ID");
      __NAME = _json.GetString("NAME");
      __surrogateKey = _json.GetLong("surrogateKey");
      // The "_op" marker restores the flags: 'C' new, 'U' dirty, 'D' deleted; any other value,
      // such as 'N', clears all three.
      char op = _json.GetChar("_op");
      _isNew = op == 'C';
      _isDirty = op == 'U';
      _isDeleted = op == 'D';
    
    }


    public static JsonObject __toJSON(WELRANO_REASON_REFUSAL _object) {
      return ToJSON(_object);
    }

    public static JsonObject __toJSON(WELRANO_REASON_REFUSAL _object,  bool _includeBigAttribute) {
      if (_includeBigAttribute) {
        return ToJSON(_object);
      } else {
        return ToJSONWithoutBigAttribute(_object);
      }
    }

    internal static JsonObject ToJSONWithoutUserAttributes(WELRANO_REASON_REFUSAL _object) 
    {
      return ToJSON(_object, false, false, false);
    } 

    internal static JsonObject ToJSONWithoutBigAttribute(WELRANO_REASON_REFUSAL _object) 
    {
      return ToJSON(_object, false, false, true);
    }


    internal static JsonObject ToJSON(WELRANO_REASON_REFUSAL _object) {
      return ToJSON(_object, false, true, true);
    }

    internal static JsonObject ToJSON(WELRANO_REASON_REFUSAL _object, bool __buildGraph) {
      return ToJSON(_object, __buildGraph, true, true);
    }

    internal static JsonObject ToJSON(WELRANO_REASON_REFUSAL _object, bool __buildGraph, bool _includeBigAttribute) {
      return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
    }

    internal static JsonObject ToJSON(WELRANO_REASON_REFUSAL _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
      if (_object == null) return null;
      return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
    }

    internal JsonObject _toJSON() {
      return _toJSON(false, true, true);
    }

    internal JsonObject _toJSON(bool __buildGraph) {
      return _toJSON(__buildGraph, true, true);
    }

    internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
      return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
    }

    // Returns the gets the JSON object from the BO. Note that this code does not currently handle relationships.
    internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson) {
      JsonObject _json = new JsonObject();
      // Only one op is written, checked in the order new, dirty, deleted, so a new instance that
      // is also dirty is written as 'C'. Reading it back with _fromJSON then sets only IsNew.
      char op = 'N';
      if (IsNew) {
        op = 'C';
      } else if (IsDirty) {
        op = 'U';
      } else if (IsDeleted) {
        op = 'D';
      }
      // The buildGraph, big-attribute, user-attribute and old-JSON flags do not change the output
      // for this type; every overload writes the same four fields.
      _json.Put("_op", op);
      _json.Put("REASON_REFUSAL_ID", REASON_REFUSAL_ID);
      _json.Put("NAME", NAME);
      _json.Put("surrogateKey", SurrogateKey);
      return _json;
    }


    public static GenericList<WELRANO_REASON_REFUSAL> __fromJSONList(object __array) {
      return FromJSONList(__array);
    }

    public static JsonArray __toJSONList(GenericList<WELRANO_REASON_REFUSAL> __array) {
      return ToJSONList(__array);
    }

    internal static GenericList<WELRANO_REASON_REFUSAL> FromJSONList(object __array) {
      // The cast runs before the null check: a null input returns null, while a non-JsonArray
      // throws InvalidCastException.
      JsonArray _aRef = (JsonArray) __array;
      if (_aRef == null) return null;
      GenericList<WELRANO_REASON_REFUSAL> _array = new GenericList<WELRANO_REASON_REFUSAL>(_aRef.Count);
      foreach (var _item in _aRef) {
        _array.Add(FromJSON((JsonObject) _item));
      }
      return _array;
    }

    internal static JsonArray ToJSONList(GenericList<WELRANO_REASON_REFUSAL> _list) {
      return ToJSONList(_list, false);
    }

    internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_REASON_REFUSAL> _list) {
      return ToJSONList(_list, false, false);
    }

    internal static JsonArray ToJSONList(GenericList<WELRANO_REASON_REFUSAL> _list, bool __buildGraph) {
      return ToJSONList(_list, __buildGraph, true);
    }

    internal static JsonArray ToJSONList(GenericList<WELRANO_REASON_REFUSAL> _list, bool __buildGraph, bool __includeBig) {
      // A null list gives null, and an empty list gives an empty array.
      if (_list == null) return null;
      JsonArray _aRef = new JsonArray(_list.Count);
      foreach (WELRANO_REASON_REFUSAL _item in _list) {
        _aRef.Add(ToJSON(_item, __buildGraph, __includeBig));
      }
      return _aRef;
    }
  }
}
