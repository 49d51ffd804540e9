using System;

namespace CYVANIX {
  public class WELRANO_CONTACT_DEPARTMENT: Sybase.Persistence.IBusinessObject, Sybase.Reflection.IClassWithMetaData {
    /**
     * @summary Get the metadata associated with the entity WELRANO_CONTACT_DEPARTMENT. 
     * @return The ClassMetaData of the entity WELRANO_CONTACT_DEPARTMENT.
     */
    public Sybase.Reflection.ClassMetaData GetClassMetaData() {
	  return META_DATA;
	} 

    /**
     * @summary Get the metadata associated with the entity WELRANO_CONTACT_DEPARTMENT. 
     * @return The EntityMetaData of the entity WELRANO_CONTACT_DEPARTMENT.
     */
    public static Sybase.Reflection.EntityMetaData GetMetaData() {
	  return META_DATA;
	} 
    /**
     * @summary Get the EntityClass of this entity.
     * @return The EntityClass of this entity.
     */
    public static Sybase.Persistence.EntityClass GetMetaClass() {
     return Sybase.Persistence.EntityClass.GetInstance(META_DATA, CYVANIX.CYVANIXDB_RM.Instance);
    }


    private string __CONTACT_DEPARTMENT_ID;
    private string __NAME;
    private long __surrogateKey;

    /// <summary>
    /// Get or set the CONTACT_DEPARTMENT_ID attribute of this WELRANO_CONTACT_DEPARTMENT.
    /// </summary>
    public string CONTACT_DEPARTMENT_ID {
      get {
        return __CONTACT_DEPARTMENT_ID;
      }
      set {
        // Each setter marks the object dirty only when the value actually changes; assigning an
        // equal value keeps the flag as it was.
        if (__CONTACT_DEPARTMENT_ID != value) {
          _isDirty = true;
        }
        __CONTACT_DEPARTMENT_ID = value;
      }
    }
    /// <summary>
    /// Get or set the NAME attribute of this WELRANO_CONTACT_DEPARTMENT.
    /// </summary>
    public string NAME {
      get {
        return __NAME;
      }
      set {
        if (__NAME != value) {
          _isDirty = true;
        }
        __NAME = value;
      }
    }
    /**
     * Get the surrogate key of this object.
     * @return The surrogate key of this object.
     */
    public long SurrogateKey {
      get {
        return __surrogateKey;
      }
      set {
        if (__surrogateKey != value) {
          _isDirty = true;
        }
        __surrogateKey = value;
      }
    }

    /// <summary>
    /// A freshly built object counts as new until Bind, CopyFlags or JSON input clears the flag.
    /// </summary>
    protected bool _isNew = true;
    /**
     * @summary Constructor.
     */
    public WELRANO_CONTACT_DEPARTMENT() {
      _init();
    } // WELRANO_CONTACT_DEPARTMENT

    /**
	 * @summary Initializing all of the instance variables.
	 */
    protected void _init() {
    } // _init

    protected bool _isDirty;
    /// <summary>
    /// Gets or sets the dirty flag.
    /// </summary>
    public bool IsDirty {
      get {
        return _isDirty;
      }
      set {
        _isDirty = value;
      }
    }
    /// <summary>
    /// Gets the new flag.
    /// </summary>
    public bool IsNew {
      get {
        return _isNew;
      }
    }
    protected bool _isDeleted;

    /// <summary>
    /// Gets the deleted flag.
    /// </summary>
    public bool IsDeleted {
      get {
        return _isDeleted;
      }
    }

    /**
     * @summary Get the primary key for this WELRANO_CONTACT_DEPARTMENT.
     * @remarks Typically used to get a unique id to use to find this WELRANO_CONTACT_DEPARTMENT.
     * @return The primary key of this WELRANO_CONTACT_DEPARTMENT. Primary keys are represented using 
     * .Net data types.
     */
    public long? _pk() {
      // Reading the key has a side effect: an unset key of zero is replaced by a generated id and
      // stored, so the first call on a new object fixes its identity and later calls return the
      // same value.
      if (__surrogateKey == 0) {
        __surrogateKey = KeyGenerator.GenerateId();
      }
      return __surrogateKey;
    }

    /**
     * @summary It's useful to identify an object in a friendly representation. DataConstants is 
     * not capable to identify objects for complex cases as multiple keys or clob/blob columns. In 
     * these cases, it will be returned an empty string (as default).
     * @return A string representation of the primary key of this WELRANO_CONTACT_DEPARTMENT.
     */
    public String KeyToString() {
      return Convert.ToString(__surrogateKey);
    }

    /**
     * @remarks Compare two WELRANO_CONTACT_DEPARTMENT objects if they are equal.
     */
    public override bool Equals(object that) {
      WELRANO_CONTACT_DEPARTMENT that_ = that as WELRANO_CONTACT_DEPARTMENT;
      if (that_ == null) {
        return false;
      }
      // Both keys go through _pk, so comparing two new objects assigns each a generated key first;
      // after that they compare unequal unless their keys match.
      long? pk = _pk();
      long? thatpk = that_._pk();
      if (!pk.HasValue || !thatpk.HasValue) {
        return false;
      }
      return pk.Equals(thatpk);
    }

    /**
     * @summary The hashcode is based on the primary key(s).
     * @return The hashcode of this WELRANO_CONTACT_DEPARTMENT object.
     */
    public override int GetHashCode() {
      // The hash uses the same key as Equals, so an object already in a hashed collection must not
      // have SurrogateKey changed, or lookups will miss it.
      try {
        long? pk = _pk();
        return pk.GetHashCode();
      }
      catch (Exception) {
        // Fallback if key generation throws: the current field value, possibly zero, is hashed
        // instead.
        return __surrogateKey.GetHashCode();
      }
    }

    /**
     * @summary Copy all the attributes from the given WELRANO_CONTACT_DEPARTMENT object.
     * @param entity The WELRANO_CONTACT_DEPARTMENT object to be copied
     * @remarks The flags won't be copied! Use CopyFlags instead.
     */
    public void CopyAll(WELRANO_CONTACT_DEPARTMENT entity) {
      // Only the two attributes are copied; the key and flags stay as they were, which is why
      // Refresh and Merge also call CopyFlags.
      __CONTACT_DEPARTMENT_ID = entity.__CONTACT_DEPARTMENT_ID;
      __NAME = entity.__NAME;
    }

    /**
     * @summary Copy all the flags to the given WELRANO_CONTACT_DEPARTMENT object.
     * @param entity The WELRANO_CONTACT_DEPARTMENT object to be copied
     */
    public void CopyFlags(WELRANO_CONTACT_DEPARTMENT entity) {
      _isNew = entity._isNew;
      _isDirty = entity._isDirty;
      _isDeleted = entity._isDeleted;
      __surrogateKey = entity.SurrogateKey;
    }

    private static Sybase.Persistence.ICallbackHandler _callbackHandler;
    /**
	 * @summary Register callback handler for lifecycle notification, query, and
	 *          synchronization operations on an WELRANO_CONTACT_DEPARTMENT object.
	 * @remarks Set the callback handler to a non-null object to override the
	 *          built-in default callbacks to the object. Use the
	 *          DefaultCallbackHandler class to override individual methods.
	 * @param handler
	 *        The handler object.
	 * @see #Sybase#Persistence#DefaultCallbackHandler
	 */
    public static void RegisterCallbackHandler(Sybase.Persistence.ICallbackHandler handler) {
      _callbackHandler = handler;
    }

    /**
	 * @summary Get the registered callback handler for this WELRANO_CONTACT_DEPARTMENT object.
	 * @return The registered callback handler for this WELRANO_CONTACT_DEPARTMENT object.
	 * @see #RegisterCallbackHandler()
	 */
    public static Sybase.Persistence.ICallbackHandler GetCallbackHandler() {
      // The default handler is installed lazily on first request; this check-then-set is not
      // synchronized.
      if (_callbackHandler == null) {
        RegisterCallbackHandler(new Sybase.Persistence.DefaultCallbackHandler());
      }//if
      return _callbackHandler;
    }

    /**
	 * @summary Refresh the current in-memory state using the state that is loaded in the database.
	 * @remarks If WELRANO_CONTACT_DEPARTMENT is not new, a query is executed to refresh the current in-memory state. 
     * As a result, any in-memory changes will be lost. The dirty and new flags are also refreshed. If the entity 
     * cannot be loaded from the database, an ObjectNotFoundException is thrown. No-op if WELRANO_CONTACT_DEPARTMENT is new.
	 */
    public void Refresh() {

      if (!this._isNew) {
        // A missing row throws ObjectNotFoundException from Load, leaving this object unchanged.
        WELRANO_CONTACT_DEPARTMENT entity = CYVANIX.WELRANO_CONTACT_DEPARTMENT.Load(this._pk());
	
        this.CopyAll(entity);
		// CopyFlags also copies the loaded surrogate key, so this object takes the stored key.
		this.CopyFlags(entity);
        // Flags are forced after copying so the refreshed object is always treated as clean and
        // persisted, whatever the loaded flags were.
        _isNew = false;
        _isDirty = false;
      }
    }

    /**
     * @summary Retrieve an object of type WELRANO_CONTACT_DEPARTMENT given the long id.
     * @remarks If no database table is associated with this WELRANO_CONTACT_DEPARTMENT, null is returned and no error is generated.
     * @param id The parameter of type long which receives the filter value.
     * @return An object of type WELRANO_CONTACT_DEPARTMENT.
     * @see #Load(long id)
     */
    private static WELRANO_CONTACT_DEPARTMENT _find(long id, String sql, bool findOs,  bool findNonPending) {
      Sybase.Persistence.ConnectionWrapper __connectionWrapper = CYVANIXDB.
		AcquireDBReadConnection();
      System.Data.IDataReader __resultSet = null;
      int __recordCount = 0;
      try {
        WELRANO_CONTACT_DEPARTMENT __entity = null;
		using (System.Data.IDbCommand __stmt = com.sybase.afx.db.
		  CommandUtil.CreateCommand(__connectionWrapper, sql)) {
		  com.sybase.afx.db.CommandUtil.SetLong(__connectionWrapper.
			GetConnectionProfile(), __stmt, "surrogateKey", id);
		  using (__resultSet = __stmt.ExecuteReader()) {
            Sybase.Persistence.ConnectionProfile profile = __connectionWrapper.GetConnectionProfile();
			// The loop keeps only the last row read, so if several rows share the key the last one
			// wins; no row leaves the result null.
			while (com.sybase.afx.db.ReaderUtil.Read(profile, __resultSet)) {
			  __entity = new WELRANO_CONTACT_DEPARTMENT();
			  __entity.Bind(profile, __resultSet);
			  __recordCount++;
			}
			if (__resultSet != null) {
			  com.sybase.afx.db.ReaderUtil.Close(profile, __resultSet, __recordCount);
			}
			if (__stmt != null) {
			  __stmt.Dispose();
			}
		  }
		}
        return __entity;
      }
      catch (System.Data.DataException __e) {
        // Database errors are wrapped with code 21012; the connection is still released in
        // finally.
        throw new Sybase.Persistence.PersistenceException(21012, __e.ToString(), __e);
      }
      finally {
        CYVANIXDB.ReleaseDBConnection();
      }
    }

    /**
     * @summary Retrieve an object of type WELRANO_CONTACT_DEPARTMENT given the long id.
     * @remarks If no database table is associated with this WELRANO_CONTACT_DEPARTMENT, null is returned and no error is generated.
     * @param id The parameter of type long which receives the filter value.
     * @return An object of type WELRANO_CONTACT_DEPARTMENT.
     */
    public static WELRANO_CONTACT_DEPARTMENT Find(long id) {
      if(Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_CONTACT_DEPARTMENT CYVANIX.WELRANO_CONTACT_DEPARTMENT -- find(long id) with parameters [" + id.ToString() + "]");
      // The query selects columns "a", "b", "c"; Bind reads them by position 0, 1, 2, so this
      // column order must match the field indexes in Bind.
      WELRANO_CONTACT_DEPARTMENT __result = WELRANO_CONTACT_DEPARTMENT._find(id, "select \"a\",\"b\",\"c\" from cyvanix_1_5_0_0_welrano_contact_department where \"c\"=?", false, false);
      if(Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_CONTACT_DEPARTMENT CYVANIX.WELRANO_CONTACT_DEPARTMENT -- find(long id) with parameters [" + id.ToString() + "] with result [" + __result+ "]");
      return __result;
    }

    /// <summary>
    /// Fills fields from the current reader row by position: 0 is CONTACT_DEPARTMENT_ID, 1 is NAME,
    /// 2 is surrogateKey. A loaded row is marked neither new nor dirty.
    /// </summary>
    protected void Bind(Sybase.Persistence.ConnectionProfile profile, System.Data.IDataReader rs) {
      int field_CONTACT_DEPARTMENT_ID = 0;
	  __CONTACT_DEPARTMENT_ID = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "CONTACT_DEPARTMENT_ID", field_CONTACT_DEPARTMENT_ID);

      int field_NAME = 1;
	  __NAME = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "NAME", field_NAME);

      int field_surrogateKey = 2;
	  __surrogateKey = com.sybase.afx.db.ReaderUtil.GetLong(profile, rs, "surrogateKey", field_surrogateKey);

      _isNew = false;
      _isDirty = false;
    }
	
	/**
	 * @summary Retrieve the WELRANO_CONTACT_DEPARTMENT object for the given id.
	 * @param id The long type parameter that holds the filter of this operation.
	 * @return The WELRANO_CONTACT_DEPARTMENT object for the given id.
	 * @throws ObjectNotFoundException if the requested object can not be found.
	 * @see #find(long id)
	 */
    public static WELRANO_CONTACT_DEPARTMENT Load(long id) {
      WELRANO_CONTACT_DEPARTMENT entity = Find(id);
      if (entity == null) {
        throw new Sybase.Persistence.ObjectNotFoundException(22400);
      }
      return entity;
    }

    /**
     * @summary Retrieve an object of type WELRANO_CONTACT_DEPARTMENT given the long id.
     * @remarks If no database table is associated with this WELRANO_CONTACT_DEPARTMENT, null is returned and no error is generated.
     * @param _id The parameter of type long which receives the filter value.
     * @return An object of type WELRANO_CONTACT_DEPARTMENT.
     * @see #Load(long id)
     */
    public static WELRANO_CONTACT_DEPARTMENT Find(long? _id) {
      // Value on a null argument throws InvalidOperationException instead of returning null.
      long id = _id.Value;
      return Find(id);
    }

    /**
	 * @summary Retrieve the WELRANO_CONTACT_DEPARTMENT object for the given id.
	 * @param _id The long type parameter that holds the filter of this operation.
	 * @return The WELRANO_CONTACT_DEPARTMENT object for the given id.
	 * @throws ObjectNotFoundException if the requested object can not be found.
	 * @see #find(long _id)
	 */
    public static WELRANO_CONTACT_DEPARTMENT Load(long? _id) {
      // Value on a null argument throws InvalidOperationException before any query runs.
      long id = _id.Value;
      return Load(id);
    }

    public void Save() {
    }

    /**
	 * @summary Saves an entity in database indirectly. The developer should use
	 *			this method to save an entity without knowing if he really needs
	 *			to call save or update. This will delegate his intentions to 
	 *			the WELRANO_CONTACT_DEPARTMENT Merge method which will check if it is necessary
	 *			to call update or save in database. This avoid the developer to do a
	 *			find or load operation to update the in-memory object state.
	 *	@param entity The entity object that will be saved with the merge operation.
	 *	@returns The WELRANO_CONTACT_DEPARTMENT object created with the given entity.
	 *	@see #save()
	 *  @see #update()
	 */
	public static WELRANO_CONTACT_DEPARTMENT Merge(WELRANO_CONTACT_DEPARTMENT entity) {
	  // Looking up by _pk assigns a generated key to an entity that had none, so the lookup then
	  // finds nothing and a new instance is built.
	  WELRANO_CONTACT_DEPARTMENT ent = CYVANIX.WELRANO_CONTACT_DEPARTMENT.Find(entity._pk());
	  if (ent == null) {
	    ent = new CYVANIX.WELRANO_CONTACT_DEPARTMENT();
	  }
	  ent.CopyAll(entity);
      ent.CopyFlags(entity);
 	  // Save has an empty body, so Merge only returns an in-memory copy and writes nothing to the
 	  // database.
 	  ent.Save();
	  return ent;
	}

      /// <summary>
    /// Get the synchronization group with name SyncGenericOption for this entity type.
    /// </summary>
    /// <returns>The synchronization group instance for the WELRANO_CONTACT_DEPARTMENT entity in the SyncGenericOption group.</returns>
    public static Sybase.Persistence.ISynchronizationGroup GetSynchronizationGroup() {
      return CYVANIXDB.GetSynchronizationGroup("SyncGenericOption");
    } 

    /**
     * @summary Retrieve the numbers of rows in the associated WELRANO_CONTACT_DEPARTMENT database 
     * table.
     * @remarks Return the number of rows in WELRANO_CONTACT_DEPARTMENT. If there is no WELRANO_CONTACT_DEPARTMENT table,
     * 0 is returned and no error message is generated.
     * @param query A Query object containing the filter information used when counting
     * WELRANO_CONTACT_DEPARTMENT objects.
     * @return The number of rows in the associated database table.
     */
    public static int GetSize(Sybase.Persistence.Query query) {
      Sybase.Persistence.ConnectionWrapper __connectionWrapper = CYVANIXDB.
        AcquireDBReadConnection();
      try {
        // The query is changed in place to target this entity and database metadata; a Query
        // passed to both GetSize and FindWithQuery is rebound each time.
        query.SetEntity(META_DATA);
        query.SetDatabaseMetaData(CYVANIXDB.Metadata);
        int __count = 0;
		using (System.Data.IDbCommand __stmt = new com.sybase.afx.db.DynamicQuery().
		  CreateCommand(__connectionWrapper, query, true)) {
		  using (System.Data.IDataReader __rs = __stmt.ExecuteReader()) {
            Sybase.Persistence.ConnectionProfile profile = __connectionWrapper.GetConnectionProfile();
			// The read result is not checked; the count is taken from the first row that a count
			// query always returns.
			com.sybase.afx.db.ReaderUtil.Read(profile, __rs);
            __count = com.sybase.afx.db.ReaderUtil.GetInt(profile, __rs, "count", 0);
			if (__rs != null) {
			  com.sybase.afx.db.ReaderUtil.Close(profile, __rs, __count);
			}
			if (__stmt != null) {
			  __stmt.Dispose();
			}
		  }
		}
        return __count;
      }
      catch (Sybase.Persistence.PersistenceException) {
        throw;
      }
      finally {
        CYVANIXDB.ReleaseDBConnection();
      }
    }

    /**
     * @summary Retrieve objects of type WELRANO_CONTACT_DEPARTMENT given the query.
     * @remarks If no database table is associated with this WELRANO_CONTACT_DEPARTMENT, null is returned and no error is generated.
     * @param query A Query object containing the filter information used when counting WELRANO_CONTACT_DEPARTMENT objects.
     * @return An GenericList of objects of type WELRANO_CONTACT_DEPARTMENT.
     */
    public static Sybase.Collections.GenericList<WELRANO_CONTACT_DEPARTMENT> FindWithQuery(Sybase.Persistence.Query query) {
      Sybase.Persistence.ConnectionWrapper __connectionWrapper = CYVANIXDB.
        AcquireDBReadConnection();
      try {
        query.SetEntity(META_DATA);
        query.SetDatabaseMetaData(CYVANIXDB.Metadata);
        int __recordCount = 0;
        Sybase.Collections.GenericList<WELRANO_CONTACT_DEPARTMENT> __entityList = new Sybase.Collections.GenericList<WELRANO_CONTACT_DEPARTMENT>();

        // A Take of zero returns an empty list without running any statement, but the connection
        // is still acquired and then released in finally.
        if (query.Take == 0) {
          return __entityList;
        }
		using (System.Data.IDbCommand __stmt = new com.sybase.afx.db.DynamicQuery().
		  CreateCommand(__connectionWrapper, query)) {
		  using (System.Data.IDataReader __resultSet = __stmt.ExecuteReader()) {
            Sybase.Persistence.ConnectionProfile profile = __connectionWrapper.GetConnectionProfile();
			while (com.sybase.afx.db.ReaderUtil.Read(profile, __resultSet)) {
			  WELRANO_CONTACT_DEPARTMENT __entity = new WELRANO_CONTACT_DEPARTMENT();
			  __entity.Bind(profile, __resultSet);
              __entityList.Add(__entity);
			  __recordCount++;
			}
			if (__resultSet != null) {
			  com.sybase.afx.db.ReaderUtil.Close(profile, __resultSet, __recordCount);
			}
			if (__stmt != null) {
			  __stmt.Dispose();
			}
		  }
		}
        return __entityList;
      }
      catch (Sybase.Persistence.PersistenceException) {
        throw;
      }
      finally {
        CYVANIXDB.ReleaseDBConnection();
      }
    }

      /// <summary>
    /// Retrieve an GenericList of WELRANO_CONTACT_DEPARTMENT given the specificied skip and take.<para />
    /// </summary>
    /// 
    /// <param name="skip">
    /// The offset of the first row to be returned.
    /// </param>
    /// 
    /// <param name="take">
    /// Maximum number of rows to be retrieved.
    /// </param>
    /// 
    /// <returns>
    /// GenericList of objects of type WELRANO_CONTACT_DEPARTMENT.
    /// </returns>
    public static Sybase.Collections.GenericList<WELRANO_CONTACT_DEPARTMENT> FindAll(int skip, int take) {
      // The SQL clause "start at" is 1-based, so the caller's 0-based skip is shifted by one; skip
      // 0, take 10 yields "select top 10 start at 1", the first ten rows.
      skip++;
      Sybase.Collections.GenericList<WELRANO_CONTACT_DEPARTMENT> entityList = new Sybase.Collections.GenericList<WELRANO_CONTACT_DEPARTMENT>();

      System.Data.IDataReader __resultSet = null;
      int __recordCount = 0;
      Sybase.Persistence.ConnectionWrapper __connectionWrapper = null;
      try {
        __connectionWrapper = CYVANIXDB.AcquireDBReadConnection();
        // Skip and take are concatenated into the SQL text rather than bound as parameters; they
        // are ints, so only digits and a sign reach the statement.
        string sql = " x.\"a\",x.\"b\",x.\"c\" FROM \"cyvanix_1_5_0_0_welrano_contact_department\" x";        sql = "select top " + take + " start at " + skip + " " + sql;
		using (System.Data.IDbCommand __stmt = com.sybase.afx.db.
			CommandUtil.CreateCommand(__connectionWrapper, sql)) {
		  using (__resultSet = __stmt.ExecuteReader()) {
            Sybase.Persistence.ConnectionProfile profile = __connectionWrapper.GetConnectionProfile();
			while (com.sybase.afx.db.ReaderUtil.Read(profile, __resultSet)) {
			  WELRANO_CONTACT_DEPARTMENT entity = new WELRANO_CONTACT_DEPARTMENT();
			  entity.Bind(profile, __resultSet);
			  __recordCount++;
              entityList.Add(entity);
			}
			if (__resultSet != null) {
			  com.sybase.afx.db.ReaderUtil.Close(profile, __resultSet, __recordCount);
			}
			if (__stmt != null) {
			  __stmt.Dispose();
			}
		  }
		}
        sql = null;
        return entityList;
      }
      catch (System.Data.DataException e) {
        throw new Sybase.Persistence.PersistenceException(21012, e.ToString(), e);
      } finally {
              // Only release when acquiring succeeded; if AcquireDBReadConnection throws, nothing
              // was taken and releasing would unbalance the connection count.
              if(__connectionWrapper != null) {
                  CYVANIXDB.ReleaseDBConnection();
              }
      }
    }

      /// <summary>
    /// Retrieve an GenericList of WELRANO_CONTACT_DEPARTMENT given the specificied skip and take.<para />
    /// </summary>
    /// 
    /// <returns>
    /// GenericList of objects of type WELRANO_CONTACT_DEPARTMENT.
    /// </returns>
    public static Sybase.Collections.GenericList<WELRANO_CONTACT_DEPARTMENT> FindAll() {
      // One million rows stands in for all rows; a table larger than that is silently truncated.
      return FindAll(0, 1000000);
    }
    
  /// <summary>
  /// Retrieve an GenericList of WELRANO_CONTACT_DEPARTMENT given the specificied skip and take.
  /// </summary>
  /// 
  /// <param name="CONTACT_DEPARTMENT_ID">
  /// This parameter is mapped to WELRANO_CONTACT_DEPARTMENT.CONTACT_DEPARTMENT_ID.
  /// </param>
  /// 
  /// <param name="skip">
  /// The offset of the first row to be returned.
  /// </param>
  /// 
  /// <param name="take">
  /// Maximum number of rows to be retrieved.
  /// </param>
  /// 
  /// <returns>
  /// GenericList of objects of type WELRANO_CONTACT_DEPARTMENT.
  /// </returns>
  public static Sybase.Collections.GenericList<WELRANO_CONTACT_DEPARTMENT> FindByCONTACT_DEPARTMENT_ID(string CONTACT_DEPARTMENT_ID, int skip, int take) {
    // Shifts the 0-based skip to the 1-based "start at" clause, as in FindAll.
    skip++;
    Sybase.Collections.GenericList<WELRANO_CONTACT_DEPARTMENT> entityList = new Sybase.Collections.GenericList<WELRANO_CONTACT_DEPARTMENT>();

    System.Data.IDataReader __resultSet = null;
    int __recordCount = 0;
    Sybase.Persistence.ConnectionWrapper __connectionWrapper = null;
    try {
      __connectionWrapper = CYVANIXDB.AcquireDBReadConnection();
      // The id is bound as a parameter, so any text is accepted; a null id is passed to the binder
      // as is.
      string sql = " x.\"a\",x.\"b\",x.\"c\" FROM \"cyvanix_1_5_0_0_welrano_contact_department\" x WHERE x.\"a\" = ?";      sql = "select top " + take + " start at " + skip + " " + sql;
      using (System.Data.IDbCommand __stmt = com.sybase.afx.db.
        CommandUtil.CreateCommand(__connectionWrapper, sql)) {
        com.sybase.afx.db.CommandUtil.SetString(__connectionWrapper.
          GetConnectionProfile(), __stmt, "CONTACT_DEPARTMENT_ID", CONTACT_DEPARTMENT_ID);
        using (__resultSet = __stmt.ExecuteReader()) {
  Sybase.Persistence.ConnectionProfile profile = __connectionWrapper.GetConnectionProfile();
          while (com.sybase.afx.db.ReaderUtil.Read(profile, __resultSet)) {
            WELRANO_CONTACT_DEPARTMENT entity = new WELRANO_CONTACT_DEPARTMENT();
            entity.Bind(profile, __resultSet);
            __recordCount++;
            entityList.Add(entity);
          }
          if (__resultSet != null) {
            com.sybase.afx.db.ReaderUtil.Close(profile, __resultSet, __recordCount);
          }
          if (__stmt != null) {
            __stmt.Dispose();
          }
        }
      }
    sql = null;
    return entityList;
  }
  catch (System.Data.DataException e) {
    throw new Sybase.Persistence.PersistenceException(21012, e.ToString(), e);
  } finally {
          if(__connectionWrapper != null) {
              CYVANIXDB.ReleaseDBConnection();
          }
  }
}

  /// <summary>
  /// Retrieve an GenericList of WELRANO_CONTACT_DEPARTMENT given the specificied skip and take.
  /// </summary>
  /// 
  /// <returns>
  /// GenericList of objects of type WELRANO_CONTACT_DEPARTMENT.
  /// </returns>
  public static Sybase.Collections.GenericList<WELRANO_CONTACT_DEPARTMENT> FindByCONTACT_DEPARTMENT_ID(string CONTACT_DEPARTMENT_ID) {
    return FindByCONTACT_DEPARTMENT_ID(CONTACT_DEPARTMENT_ID, 0, 1000000);
  }

  /// <summary>
  /// Retrieve an GenericList of WELRANO_CONTACT_DEPARTMENT given the specificied skip and take.
  /// </summary>
  /// 
  /// <param name="NAME">
  /// This parameter is mapped to WELRANO_CONTACT_DEPARTMENT.NAME.
  /// </param>
  /// 
  /// <param name="skip">
  /// The offset of the first row to be returned.
  /// </param>
  /// 
  /// <param name="take">
  /// Maximum number of rows to be retrieved.
  /// </param>
  /// 
  /// <returns>
  /// GenericList of objects of type WELRANO_CONTACT_DEPARTMENT.
  /// </returns>
  public static Sybase.Collections.GenericList<WELRANO_CONTACT_DEPARTMENT> FindByNAME(string NAME, int skip, int take) {
    // Shifts the 0-based skip to the 1-based "start at" clause, as in FindAll.
    skip++;
    Sybase.Collections.GenericList<WELRANO_CONTACT_DEPARTMENT> entityList = new Sybase.Collections.GenericList<WELRANO_CONTACT_DEPARTMENT>();

    System.Data.IDataReader __resultSet = null;
    int __recordCount = 0;
    Sybase.Persistence.ConnectionWrapper __connectionWrapper = null;
    try {
      __connectionWrapper = CYVANIXDB.AcquireDBReadConnection();
      string sql = " x.\"a\",x.\"b\",x.\"c\" FROM \"cyvanix_1_5_0_0_welrano_contact_department\" x WHERE x.\"b\" = ?";      sql = "select top " + take + " start at " + skip + " " + sql;
      using (System.Data.IDbCommand __stmt = com.sybase.afx.db.
        CommandUtil.CreateCommand(__connectionWrapper, sql)) {
        com.sybase.afx.db.CommandUtil.SetString(__connectionWrapper.
          GetConnectionProfile(), __stmt, "NAME", NAME);
        using (__resultSet = __stmt.ExecuteReader()) {
  Sybase.Persistence.ConnectionProfile profile = __connectionWrapper.GetConnectionProfile();
          while (com.sybase.afx.db.ReaderUtil.Read(profile, __resultSet)) {
            WELRANO_CONTACT_DEPARTMENT entity = new WELRANO_CONTACT_DEPARTMENT();
            entity.Bind(profile, __resultSet);
            __recordCount++;
            entityList.Add(entity);
          }
          if (__resultSet != null) {
            com.sybase.afx.db.ReaderUtil.Close(profile, __resultSet, __recordCount);
          }
          if (__stmt != null) {
            __stmt.Dispose();
          }
        }
      }
    sql = null;
    return entityList;
  }
  catch (System.Data.DataException e) {
    throw new Sybase.Persistence.PersistenceException(21012, e.ToString(), e);
  } finally {
          if(__connectionWrapper != null) {
              CYVANIXDB.ReleaseDBConnection();
          }
  }
}

  /// <summary>
  /// Retrieve an GenericList of WELRANO_CONTACT_DEPARTMENT given the specificied skip and take.
  /// </summary>
  /// 
  /// <returns>
  /// GenericList of objects of type WELRANO_CONTACT_DEPARTMENT.
  /// </returns>
  public static Sybase.Collections.GenericList<WELRANO_CONTACT_DEPARTMENT> FindByNAME(string NAME) {
    return FindByNAME(NAME, 0, 1000000);
  }

    /// <summary>
        /// Retrieve an object of type WELRANO_CONTACT_DEPARTMENT given the specificied filter. This operator uses compound 
        /// keys built upon the following attributes: CONTACT_DEPARTMENT_ID, NAME.
        /// </summary>
    /// <param name="CONTACT_DEPARTMENT_ID">
    /// A filter for the attribute with same name in object type WELRANO_CONTACT_DEPARTMENT.
    /// </param>
    /// <param name="NAME">
    /// A filter for the attribute with same name in object type WELRANO_CONTACT_DEPARTMENT.
    /// </param>
    /// <returns>
    /// An object of type WELRANO_CONTACT_DEPARTMENT.
    /// </returns>
    public static WELRANO_CONTACT_DEPARTMENT FindByPrimaryKey(string CONTACT_DEPARTMENT_ID, string NAME) {
          // Returns null when no row matches both values; if more than one matches, the last row
          // read is returned.
          WELRANO_CONTACT_DEPARTMENT entity = null;
      System.Data.IDataReader __resultSet = null;
      int __recordCount = 0;
      Sybase.Persistence.ConnectionWrapper __connectionWrapper = null;
      try {
        __connectionWrapper = CYVANIXDB.AcquireDBReadConnection();
        string sql = "SELECT x.\"a\",x.\"b\",x.\"c\" FROM \"cyvanix_1_5_0_0_welrano_contact_department\" x WHERE x.\"a\" = ? AND x.\"b\" = ?";        using (System.Data.IDbCommand __stmt = com.sybase.afx.db.
          CommandUtil.CreateCommand(__connectionWrapper, sql)) {
          com.sybase.afx.db.CommandUtil.SetString(__connectionWrapper.
            GetConnectionProfile(), __stmt, "CONTACT_DEPARTMENT_ID", CONTACT_DEPARTMENT_ID);
          com.sybase.afx.db.CommandUtil.SetString(__connectionWrapper.
            GetConnectionProfile(), __stmt, "NAME", NAME);
          using (__resultSet = __stmt.ExecuteReader()) {
  Sybase.Persistence.ConnectionProfile profile = __connectionWrapper.GetConnectionProfile();
            while (com.sybase.afx.db.ReaderUtil.Read(profile, __resultSet)) {
              WELRANO_CONTACT_DEPARTMENT __entity = new WELRANO_CONTACT_DEPARTMENT();
              __entity.Bind(profile, __resultSet);
              __recordCount++;
              entity = __entity;
            }
            if (__resultSet != null) {
              com.sybase.afx.db.ReaderUtil.Close(profile, __resultSet, __recordCount);
            }
            if (__stmt != null) {
              __stmt.Dispose();
            }
          }
        }
      sql = null;
      return entity;
    }
    catch (System.Data.DataException e) {
      throw new Sybase.Persistence.PersistenceException(21012, e.ToString(), e);
    } finally {
              if(__connectionWrapper != null) {
                  CYVANIXDB.ReleaseDBConnection();
              }
    }
  }

      /// <summary>
    /// Retrieve an GenericList of WELRANO_CONTACT_DEPARTMENT given the specificied skip and take.<para />
    /// </summary>
    /// 
    /// <param name="skip">
    /// The offset of the first row to be returned.
    /// </param>
    /// 
    /// <param name="take">
    /// Maximum number of rows to be retrieved.
    /// </param>
    /// 
    /// <returns>
    /// GenericList of objects of type WELRANO_CONTACT_DEPARTMENT.
    /// </returns>
    public static Sybase.Collections.GenericList<WELRANO_CONTACT_DEPARTMENT> FindByALL(int skip, int take) {
      // Shifts the 0-based skip to the 1-based "start at" clause; this method runs the same query
      // as FindAll.
      skip++;
      Sybase.Collections.GenericList<WELRANO_CONTACT_DEPARTMENT> entityList = new Sybase.Collections.GenericList<WELRANO_CONTACT_DEPARTMENT>();

      System.Data.IDataReader __resultSet = null;
      int __recordCount = 0;
      Sybase.Persistence.ConnectionWrapper __connectionWrapper = null;
      try {
        __connectionWrapper = CYVANIXDB.AcquireDBReadConnection();
        string sql = " x.\"a\",x.\"b\",x.\"c\" FROM \"cyvanix_1_5_0_0_welrano_contact_department\" x";        sql = "select top " + take + " start at " + skip + " " + sql;
		using (System.Data.IDbCommand __stmt = com.sybase.afx.db.
			CommandUtil.CreateCommand(__connectionWrapper, sql)) {
		  using (__resultSet = __stmt.ExecuteReader()) {
            Sybase.Persistence.ConnectionProfile profile = __connectionWrapper.GetConnectionProfile();
			while (com.sybase.afx.db.ReaderUtil.Read(profile, __resultSet)) {
			  WELRANO_CONTACT_DEPARTMENT entity = new WELRANO_CONTACT_DEPARTMENT();
			  entity.Bind(profile, __resultSet);
			  __recordCount++;
              entityList.Add(entity);
			}
			if (__resultSet != null) {
			  com.sybase.afx.db.ReaderUtil.Close(profile, __resultSet, __recordCount);
			}
			if (__stmt != null) {
			  __stmt.Dispose();
			}
		  }
		}
        sql = null;
        return entityList;
      }
      catch (System.Data.DataException e) {
        throw new Sybase.Persistence.PersistenceException(21012, e.ToString(), e);
      } finally {
              if(__connectionWrapper != null) {
                  CYVANIXDB.ReleaseDBConnection();
              }
      }
    }

      /// <summary>
    /// Retrieve an GenericList of WELRANO_CONTACT_DEPARTMENT given the specificied skip and take.<para />
    /// </summary>
    /// 
    /// <returns>
    /// GenericList of objects of type WELRANO_CONTACT_DEPARTMENT.
    /// </returns>
    public static Sybase.Collections.GenericList<WELRANO_CONTACT_DEPARTMENT> FindByALL() {
      return FindByALL(0, 1000000);
    }

    /**
     * @summary This WELRANO_CONTACT_DEPARTMENT method retrieves the LogRecords that reference this object.
     * @return The retrieved LogRecords that reference this object.
    */
    public Sybase.Collections.GenericList<Sybase.Persistence.ILogRecord> GetLogRecords() {
      // Log records are matched by the key text, so an object whose key is still zero looks up
      // records under "0".
      return CYVANIX.LogRecordImpl.FindByEntity("WELRANO_CONTACT_DEPARTMENT", KeyToString());
    }/// <summary>
    /// Not supported.
    /// </summary>
    public void Create() {
      throw new Sybase.Persistence.NoSuchOperationException(22300);
    }
    /// <summary>
    /// Not supported.
    /// </summary>
    public void Update() {
      throw new Sybase.Persistence.NoSuchOperationException(22300);
    }
    /// <summary>
    /// Not supported.
    /// </summary>
    public void Delete() {
      throw new Sybase.Persistence.NoSuchOperationException(22300);
    }

    /// <summary>
    /// A non-null argument that is not a JsonObject throws InvalidCastException from the cast.
    /// </summary>
    internal static WELRANO_CONTACT_DEPARTMENT FromJSON(object _json) {
      if (_json == null) {
        return null;
      }
      WELRANO_CONTACT_DEPARTMENT _object = new WELRANO_CONTACT_DEPARTMENT();
      _object._fromJSON((com.sybase.afx.json.JsonObject)_json);
      return _object;
    }

    public static WELRANO_CONTACT_DEPARTMENT __fromJSON(object _json) {
      return FromJSON(_json);
    }
    
    internal void _fromJSON(com.sybase.afx.json.JsonObject _json) {
        this.__CONTACT_DEPARTMENT_ID = _json.GetString("CONTACT_DEPARTMENT_ID");
		this.__NAME = _json.GetString("NAME");
		this.__surrogateKey = _json.GetLong("surrogateKey");
		
      // The "_op" code sets the flags exclusively: 'C' new, 'U' dirty, 'D' deleted; any other code
      // leaves all three false.
      char op = _json.GetChar("_op");
      this._isNew = (op == 'C');
      this._isDirty = (op == 'U');
      this._isDeleted = (op == 'D');
    }
        
    /// <summary>
    /// Serialize the given WELRANO_CONTACT_DEPARTMENT object into a JSON object.
    /// </summary>
    /// <returns>A JOSN object.</returns>
    public static com.sybase.afx.json.JsonObject __toJSON(WELRANO_CONTACT_DEPARTMENT _object) {
      return ToJSON(_object);
    }

    /// <summary>
    /// Serialize the given WELRANO_CONTACT_DEPARTMENT object into a JSON object.
    /// </summary>
    /// <returns>A JOSN object.</returns>
    public static com.sybase.afx.json.JsonObject __toJSON(WELRANO_CONTACT_DEPARTMENT _object, bool _includeBigAttribute) {
      if (_includeBigAttribute) {
        return ToJSON(_object);
      }
      else {
        return ToJSONWithoutBigAttribute(_object);
      }
    }
    
    internal static com.sybase.afx.json.JsonObject ToJSONWithoutUserAttributes(WELRANO_CONTACT_DEPARTMENT _object) {
      return ToJSON(_object, false, false, false);
    }
    
    internal static com.sybase.afx.json.JsonObject ToJSONWithoutBigAttribute(WELRANO_CONTACT_DEPARTMENT _object) {
      return ToJSON(_object, false, false, true);
    }
    
    internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_CONTACT_DEPARTMENT _object) {
      return ToJSON(_object, false, true, true);
    }
    
    internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_CONTACT_DEPARTMENT _object, bool __buildGraph) {
      return ToJSON(_object, __buildGraph, true, true);
    }
    
    internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_CONTACT_DEPARTMENT _object, bool __buildGraph, bool _includeBigAttribute) {
      return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
    }

    internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_CONTACT_DEPARTMENT _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
      if (_object == null) {
        return null;
      }
      return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
    }
    
    internal com.sybase.afx.json.JsonObject _toJSON() {
      return _toJSON(false, true, true);
    }

    internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph) {
      return _toJSON(__buildGraph, true, true);
    }
    
    internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
      return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
    }

    /// <summary>
    /// The graph, big-attribute, user-attribute and old-format flags do not change the output;
    /// every variant writes the same four keys.
    /// </summary>
    internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson) {
      com.sybase.afx.json.JsonObject _json = new com.sybase.afx.json.JsonObject();
      
      // Only one code is written, checked in order new, dirty, deleted, so a new object that is
      // also dirty still serializes as 'C', and 'N' means no change.
      char op = 'N';
      if (IsNew) {
        op = 'C';
      }
      else if (IsDirty) {
        op = 'U';
      }
      else if (IsDeleted) {
        op = 'D';
      }
      _json.Put("_op", op);

      _json.Put("CONTACT_DEPARTMENT_ID", this.CONTACT_DEPARTMENT_ID);

      _json.Put("NAME", this.NAME);

      // Reading the property does not generate a key, so an object never passed through _pk
      // serializes a key of zero.
      _json.Put("surrogateKey", this.SurrogateKey);

      return _json;
    }

    public static Sybase.Collections.GenericList<WELRANO_CONTACT_DEPARTMENT> __fromJSONList(object __array) {
      return FromJSONList(__array);
    }

    public static com.sybase.afx.json.JsonArray __toJSONList(Sybase.Collections.GenericList<WELRANO_CONTACT_DEPARTMENT> __array) {
      return ToJSONList(__array);
    }

    internal static Sybase.Collections.GenericList<WELRANO_CONTACT_DEPARTMENT> FromJSONList(object __array) {
      // A non-array argument throws InvalidCastException; null gives null rather than an empty
      // list.
      com.sybase.afx.json.JsonArray _array = (com.sybase.afx.json.JsonArray)__array;
      if (_array == null) {
        return null;
      }
      else {
        Sybase.Collections.GenericList<WELRANO_CONTACT_DEPARTMENT> _list = new Sybase.Collections.GenericList<WELRANO_CONTACT_DEPARTMENT>(_array.Count);
        foreach (object _object in _array) {
          // Each element must be a JsonObject; a null element becomes a null entry in the list.
          _list.Add(FromJSON((com.sybase.afx.json.JsonObject)_object));
        }
        return _list;
      }
    }
  
    internal static com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<WELRANO_CONTACT_DEPARTMENT> _list) {
      return ToJSONList(_list, false);
    }

    internal static com.sybase.afx.json.JsonArray ToJSONListWithoutBigAttribute(Sybase.Collections.GenericList<WELRANO_CONTACT_DEPARTMENT> _list) {
      // The extra false selects the overload whose third flag is big attributes, not user
      // attributes.
      return ToJSONList(_list, false, false);
    }
    
    internal static com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<WELRANO_CONTACT_DEPARTMENT> _list, bool __buildGraph) {
      return ToJSONList(_list, __buildGraph, true);
    }

    internal static com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<WELRANO_CONTACT_DEPARTMENT> _list, bool __buildGraph, bool __includeBig) {
      if (_list == null) {
        return null;
      }
      else {
        com.sybase.afx.json.JsonArray _array = new com.sybase.afx.json.JsonArray(_list.Count);
        foreach (WELRANO_CONTACT_DEPARTMENT _object in _list) {
          // Null entries in the list become null entries in the array.
          _array.Add(ToJSON(_object, __buildGraph, __includeBig));
        }
        return _array;
      }
    }
    private static CYVANIX.intrnl.WELRANO_CONTACT_DEPARTMENTMetaData META_DATA = new CYVANIX.intrnl.WELRANO_CONTACT_DEPARTMENTMetaData();
  }
}
