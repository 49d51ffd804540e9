using System;
using Sybase.Persistence;
using Sybase.Collections;

namespace CYVANIX.intrnl{

/**
 * Persistence implementation class for entity 'WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pq'.
 */
public class WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pq : Sybase.Reflection.IClassWithMetaData {

	#region CLASS VARIABLES

    // <summary>
    // Variable wrapping the persistent instance variable 'username'.
    // </summary>
    private string __username;

    // <summary>
    // Variable wrapping the persistent instance variable 'remoteId'.
    // </summary>
    private string __remoteId;

    // <summary>
    // Variable wrapping the persistent instance variable 'PARTNER_IDParam'.
    // </summary>
    private string __PARTNER_IDParam = com.sybase.afx.json.JsonValue.GetNullableString("");

    // <summary>
    // Variable wrapping the persistent instance variable 'id'.
    // </summary>
    private long __id;

    // The dirty flag is true if the object has been modified.
    protected bool _isDirty = false;
    // Indicates whether this object is new or read from the database.
    protected bool _isNew = true;
    // Indicates whether this object has been deleted or not.
    protected bool _isDeleted = false;

    /// <summary>
    /// Shared by every instance; stays null until registered or until GetCallbackHandler installs a
    /// default on first use.
    /// </summary>
    private static ICallbackHandler _callbackHandler;
    #endregion
	#region METADATA

    public Sybase.Reflection.ClassMetaData GetClassMetaData() {
        return META_DATA;
    }

    public static Sybase.Reflection.EntityMetaData GetMetaData() {
        return META_DATA;
    }
    public static EntityClass GetMetaClass() {
        Sybase.Reflection.EntityMetaData metaData = META_DATA;
        // Metadata is paired with the database's reflection manager so the returned class handle
        // resolves operations against this package.
        Sybase.Reflection.IReflectionManager rm = CYVANIX.CYVANIXDB_RM.Instance;
        return EntityClass.GetInstance(metaData, rm);
    }

	#endregion
	#region ATTRIBUTE ACCESSORS

    public string Username {
        get { 
            return __username; 
        }
        set {
            // The dirty flag is raised only on a real change, so assigning the same value leaves
            // an unchanged object out of Update.
            if ( __username != value ) {
                _isDirty = true;
            }
            __username = value;
        }
    }

    public string RemoteId {
        get { 
            return __remoteId; 
        }
        set {
            if ( __remoteId != value ) {
                _isDirty = true;
            }
            __remoteId = value;
        }
    }

    public string PARTNER_IDParam {
        get { 
            return __PARTNER_IDParam; 
        }
        set {
            if ( __PARTNER_IDParam != value ) {
                _isDirty = true;
            }
            __PARTNER_IDParam = value;
        }
    }

    public long Id {
        get { 
            return __id; 
        }
        set {
            if ( __id != value ) {
                _isDirty = true;
            }
            __id = value;
        }
    }

	#endregion
	#region TRIVIAL CONSTRUCTOR

	///<summary>
	/// Constructs a new instance of this class.
	///</summary>
	public WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pq() {
		_init();
	}

	protected void _init() {
	}
	#endregion
	#region OTHER

    /// <summary>
    /// Writable so callers can clear or force the flag; Save consults it to decide whether an
    /// existing row is rewritten.
    /// </summary>
    public bool IsDirty {
        get {
            return _isDirty;
        }
        set{
            _isDirty = value;
        }
    }

    public bool IsNew {
        get {
            return _isNew;
        }
    }

    public bool IsDeleted {
        get {
            return _isDeleted;
        }
    }

    /// <summary>
    /// Not a pure getter: an object still at id 0 is given a generated local key on first call, and
    /// that key then sticks.
    /// </summary>
    public long? _pk() {
        if(__id == 0){
            // Assigning here means Equals, GetHashCode and Find all fix the key of a new object
            // before it is ever inserted.
            __id = LocalKeyGenerator.GenerateId();
        }
        return __id;
    }

	#endregion
	#region ID

    public string KeyToString() {
        return Convert.ToString(__id);
    }

	#endregion
	#region EQUALS

	/**
	 * Determines whether the specified object is equal to this
	 * instance of the class.
	 * @param that the object to compare with this instance.
	 * @return true if both objects are of the same concrete type
	 *         (i.e. the same class) and have the same id;
	 *         false otherwise.
	 */
	public override bool Equals(object that) {
		WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pq other = that as WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pq;
		if (other == null)
			return false;
		// Both sides go through _pk, so comparing two unsaved objects gives each one a fresh key
		// and they compare unequal.
		long? thisId = this._pk();
		long? thatId = other._pk();
		// _pk always returns a value, so this branch is a guard only for the nullable type.
		if (!thisId.HasValue || !thatId.HasValue)
			return false;
		return thisId.Equals(thatId);
	}
	#endregion
	#region HASH CODE

	/**
	 * Computes a hash code for this object.
	 * This method needs to be overridden whenever the default implementation
	 * of equals() is overridden.
	 */
	public override int GetHashCode() {
		// If key generation throws, the hash falls back to the raw field, which may still be 0.
		try {
			long? id = this._pk();
			return id.GetHashCode();
		} catch (Exception ){
			// Falls back to the raw id when _pk fails.
			return this.__id.GetHashCode();
		}
	}

	#endregion
	#region COPY AND MERGE

	/**
	 * Copies the values from the given entity to this persistent object.
	 * This method copies all the values that make up the state of the entity.
	 * It does not copy the identity of the object.
	 * The flags IsDirty, IsDeleted, IsNew, ID are not copied either.
	 *
	 * @param entity the object from which values are copied.
	 */
	public void CopyAll(WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pq entity) {
		// The id is left out on purpose so Merge can keep the target's key; CopyFlags carries it
		// separately.
		this.__username = entity.__username;
		this.__remoteId = entity.__remoteId;
		this.__PARTNER_IDParam = entity.__PARTNER_IDParam;
	}

	/**
	 * Copies the flags isDirty, IsDeleted, IsNew of the specified entity p
	 * to this instance of the class.
	 */
	public void CopyFlags(WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pq entity) {
	    this._isNew = entity._isNew;
		this._isDirty = entity._isDirty;
		this._isDeleted = entity._isDeleted;
		// Unlike its name suggests, this also copies the key, so after CopyAll plus CopyFlags the
		// target is a full copy including id.
		this.__id= entity.Id;
	}
	#endregion
	#region CALLBACK HANDLER

    public static void RegisterCallbackHandler(ICallbackHandler handler) {
        _callbackHandler = handler;
    }

    public static ICallbackHandler GetCallbackHandler() {
        if (_callbackHandler == null) {
            // Lazy default keeps GetCallbackHandler from ever returning null, but the check is not
            // guarded against concurrent first calls.
            RegisterCallbackHandler(new DefaultCallbackHandler());
        }
        return _callbackHandler;
    }
	#endregion
	#region REFRESH

	public void Refresh() {
		// A new object has no row yet, so Load would throw ObjectNotFoundException; refresh is
		// skipped instead.
		if (!_isNew) {
			WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pq refreshed = WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pq.Load(_pk());
			this.CopyAll(refreshed);
			// CopyFlags brings in the loaded flags and id; the next two lines then reset them to
			// clean, persisted state.
			CopyFlags(refreshed);
			_isNew = false;
			_isDirty = false;
		}
	}
	#endregion
	#region FIND

    /**
     * Finds an instance of the class using a query on its key.
     * The query used is for example: 
     * <para/>
     * <code>SELECT Id FROM ... WHERE Id = "abc123"</code>. 
     *
     * @param id the key value with which to search
     * @return the instance with the given key; null, if not found
     *
     * @qualified-name CYVANIX.intrnl.WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pq.Find(long)
     *
     */
	private static WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pq _find(long id, string sql, bool findOs, bool findNonPending) {
        // The read connection must be released on every path, which the finally block guarantees
        // even when the query throws.
        ConnectionWrapper conn = CYVANIX.CYVANIXDB.AcquireDBReadConnection();
		System.Data.IDataReader rs = null;
        int restCount = 0;
		try {
            WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pq obj = null;
			using (System.Data.IDbCommand cmd = com.sybase.afx.db.CommandUtil.CreateCommand(conn, sql)) {
                com.sybase.afx.db.CommandUtil.SetLong(conn.GetConnectionProfile(), cmd, "id", id);
				using (rs = cmd.ExecuteReader()) {
                    Sybase.Persistence.ConnectionProfile _prof = conn.GetConnectionProfile();
					// If several rows share the key, the last one read wins; with a unique id
					// there is at most one.
					while (com.sybase.afx.db.ReaderUtil.Read(_prof, rs) == true) {
					    obj = new WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pq();
					    obj.Bind(_prof, rs);
                        restCount++;
					}
					if(rs != null) {
					    // The row count is passed so the reader helper can close according to how
					    // much was consumed.
					    com.sybase.afx.db.ReaderUtil.Close(_prof, rs, restCount);
					}
					if(cmd != null)
					    cmd.Dispose();
				}
			}
			return obj;
		} catch (System.Data.DataException e) {
			// Data errors are rewrapped with code 21012 so callers see one persistence exception
			// type.
			throw new Sybase.Persistence.PersistenceException(21012, e.ToString(), e);
		} finally {
            CYVANIX.CYVANIXDB.ReleaseDBConnection();
		}
	}

	/**
	 * Finds an instance of the class using a query on its key.
	 * The query used is for example: 
	 * <para/>
	 * <code>SELECT Id FROM ... WHERE Id = "abc123"</code>. 
	 *
	 * @param id the key value with which to search
	 * @return the instance with the given key; null, if not found
	 */
    public static WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pq Find(long id) {
        // Column order here must match the order Bind reads by index.
        return _find(id, "select \"username\",\"remoteId\",\"PARTNER_IDParam\",\"id\" from cyvanix_1_5_0_0_welrano_report_customer_month_ranking_pull_pq where \"id\"=?", false,false);
	}

	/**
	 * Binds a table row (SqlReader) to the object.
	 *
	 * @param rs a JDBC Result Set
	 * @throws PersistenceException
	 */

	protected void Bind(Sybase.Persistence.ConnectionProfile profile, System.Data.IDataReader rs) { 
        // Columns are read by running position as well as name, so this order must stay in step
        // with every select list.
        int column = 0;
	    __username = com.sybase.afx.db.ReaderUtil.GetNullableStringUL(profile, rs, "username", column++);
	    __remoteId = com.sybase.afx.db.ReaderUtil.GetNullableStringUL(profile, rs, "remoteId", column++);
	    __PARTNER_IDParam = com.sybase.afx.db.ReaderUtil.GetNullableStringUL(profile, rs, "PARTNER_IDParam", column++);
	    __id = com.sybase.afx.db.ReaderUtil.GetLong(profile, rs, "id", column++);
	    
        // A bound object came from the database, so it is neither new nor changed.
        _isNew = false;
        _isDirty = false;
    }

    /**
	 * Loads an instance of the class using a query on its key.
	 * The query used is for example: 
     * <para/>
     * <code>SELECT Id FROM ... WHERE Id = "abc123"</code>. 
     *
	 * @param id the key value with which to search
	 * @return the instance with the given key
	 * @throws ObjectNotFoundException if the object is not found
	 *
     * @qualified-name CYVANIX.intrnl.WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pq.Load(long)
	 */
    public static WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pq Load(long id) {
        WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pq obj = Find(id);
        if (obj == null) {
            // Load differs from Find only by turning a missing row into an exception with code
            // 22400.
            throw new ObjectNotFoundException(22400);
        }
        return obj;
    }

    public static WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pq Find(long? _id) {
        // Casting a null key throws InvalidOperationException; callers must pass a value.
        return Find((long)_id);
    }
    public static WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pq Load(long? _id) {
        return Load((long)_id);
    }

	#endregion
	#region MERGE

	/**
	 * Save (synchronize) the state of this object instance to the underlying
	 * database.
	 */
	public void Save() {
		// A new object is inserted even if never modified; an existing one is written only when
		// dirty, otherwise Save does nothing.
		if (_isNew) {
			Create();
		} else if (_isDirty) {
			Update();
		}
	}
	
	/**
	 * If an entity with the value of the primary key exists,
	 * the non-key attributes of that entity are overwritten with the attributes
	 * from the given entity. 
	 * Otherwise, a new entity is created with the attributes from the given entity.
	 * 
	 * @param entity the entity from which values are saved.
	 * @return the persistent entity to which values are saved.
	 */

	public static WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pq Merge(WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pq entity) {
		// Calling _pk on the source assigns it a key if it had none, so a keyless entity always
		// ends up as a new row.
		WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pq target = WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pq.Find(entity._pk());
		bool found = target != null;
		if (target == null) {
			target = new WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pq();
		}
		target.CopyAll(entity);
		// Copying flags after values matters: the target takes the source's new and dirty state,
		// but whether a row was found decides whether Save inserts or updates; a deleted entity
		// with no row is not recreated.
		target.CopyFlags(entity);
		target._isNew = !found && !entity._isDeleted;
		if (found) target._isDirty = true;
		target.Save();
		return target;
	}
	#endregion
	#region CREATE

    private void CreateBySQL(ConnectionWrapper _conn, string sql, WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pq __theObject) {

	    using (System.Data.IDbCommand cmd = com.sybase.afx.db.CommandUtil.CreateCommand(_conn, sql)) {
			// Parameters are bound in the same order as the columns of the insert statement.
			com.sybase.afx.db.CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "username", __theObject.Username);
			com.sybase.afx.db.CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "remoteId", __theObject.RemoteId);
			com.sybase.afx.db.CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "PARTNER_IDParam", __theObject.PARTNER_IDParam);
			com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd, "id", __theObject.Id);
			cmd.ExecuteNonQuery();
	        cmd.Dispose();
	    }
	}

	/**
	 * Saves a new (or transient) object to the underlying data store
	 * by creating a new corresponding database row.
	 * The method is not designed to be called by client code. Instead,
	 * it is to be called from Save().
	 */
	public void Create() {
        ConnectionWrapper _conn = CYVANIX.CYVANIXDB.AcquireDBWriteConnection();
		try {
			// Key 0 means unassigned; a key is generated just before insert so the row never lands
			// with id 0.
			if (__id == 0) {
				__id = LocalKeyGenerator.GenerateId();
			}
			CreateBySQL(_conn, "insert cyvanix_1_5_0_0_welrano_report_customer_month_ranking_pull_pq (\"username\",\"remoteId\",\"PARTNER_IDParam\",\"id\") values (?,?,?,?)", this);
			// Flags are reset only after the insert succeeds, so a failed insert leaves the object
			// still new.
			_isNew = false;
			_isDeleted = false;
			_isDirty = false;
		} catch (Sybase.Persistence.PersistenceException ) {
		    // Persistence exceptions pass through as they are; only raw data exceptions are
		    // rewrapped below.
		    throw ;
		} catch (System.Data.DataException e) {
		    throw new Sybase.Persistence.PersistenceException(21012, e.ToString(), e);
        } finally {
            CYVANIX.CYVANIXDB.ReleaseDBConnection();
		}
	}
	#endregion
	#region DELETE

	/**
	 * Deletes the corresponding database row of this object from the data store.
	 * After this method is called, the state of this object can no longer be
	 * saved to the data store by calling the Save() method.
	 */
	public void Delete() {
        ConnectionWrapper _conn = CYVANIX.CYVANIXDB.AcquireDBWriteConnection();
		try {
		    using (System.Data.IDbCommand cmd = com.sybase.afx.db.CommandUtil.CreateCommand(_conn, "delete cyvanix_1_5_0_0_welrano_report_customer_month_ranking_pull_pq where \"id\"=?")) {
				com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd, "id", this.Id);
				cmd.ExecuteNonQuery();
				cmd.Dispose();
			}
			// The object keeps its field values after deletion; only the flags mark it as deleted.
			_isNew = false;
			_isDeleted = true;
		} catch (System.Data.DataException e) {
			throw new Sybase.Persistence.PersistenceException(21012, e.ToString(), e);
        } finally {
            CYVANIX.CYVANIXDB.ReleaseDBConnection();
		}
	}
	#endregion
	#region UPDATE

	/**
	 * Updates the corresponding database row of this object in the data store
	 * with the current state of this object. Call this method just before
	 * ending a transaction to write all changes to the data store. 
	 * This method saves the state of only this object, not of any other object
	 * that this object may reference.
	 */
	public void Update() {
        ConnectionWrapper _conn = CYVANIX.CYVANIXDB.AcquireDBWriteConnection();
		try {
		    // Rewrites every non-key column; the row is matched by id alone.
		    using (System.Data.IDbCommand cmd = com.sybase.afx.db.CommandUtil.CreateCommand(_conn, "update cyvanix_1_5_0_0_welrano_report_customer_month_ranking_pull_pq set \"username\"=?,\"remoteId\"=?,\"PARTNER_IDParam\"=? where \"id\"=?")) {
				com.sybase.afx.db.CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "username", Username);
				com.sybase.afx.db.CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "remoteId", RemoteId);
				com.sybase.afx.db.CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "PARTNER_IDParam", PARTNER_IDParam);
				com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd, "id", this.Id);
				cmd.ExecuteNonQuery();
				cmd.Dispose();
			}
	        _isNew = false;
			_isDirty = false;
			// Flags are cleared only after a successful write, so a failed update keeps the object
			// dirty.
			_isDeleted = false;
		} catch (System.Data.DataException e) {
			throw new Sybase.Persistence.PersistenceException(21012, e.ToString(), e);
        } finally {
            CYVANIX.CYVANIXDB.ReleaseDBConnection();
		}
	}
	#endregion
	#region SUBSCRIPTIONS AND UNSUBSCRIPTIONS

	public static ISynchronizationGroup GetSynchronizationGroup() {
		// All instances of this class sync through the group named unsubscribe.
		return CYVANIX.CYVANIXDB.GetSynchronizationGroup("unsubscribe");
	}

	#endregion
	#region FINDALL

    /**
     * Gets a page of instances of the class.
     */
    public static Sybase.Collections.GenericList<WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pq> FindAll(int skip, int take) {
        // The SQL START AT clause counts from 1, so a zero-based skip is shifted; skip 0 and take
        // 10 give rows 1 to 10.
        skip = skip + 1;
		Sybase.Collections.GenericList<WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pq> _list = null;
        _list = new Sybase.Collections.GenericList<WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pq>();
		System.Data.IDataReader rs = null;
        int restCount = 0;
        ConnectionWrapper conn = null;
		try {
            conn = CYVANIX.CYVANIXDB.AcquireDBReadConnection();
			string select = " s.\"username\",s.\"remoteId\",s.\"PARTNER_IDParam\",s.\"id\" from \"cyvanix_1_5_0_0_welrano_report_customer_month_ranking_pull_pq\" s";
			// Paging numbers are concatenated into the text; they are integers, so they cannot
			// change the statement's shape.
			select = "select top "+take+" start at "+skip+" " + select;
			using (System.Data.IDbCommand cmd = com.sybase.afx.db.CommandUtil.CreateCommand(conn,select)) {
				using (rs = cmd.ExecuteReader()) {
					WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pq e;
                    Sybase.Persistence.ConnectionProfile _prof = conn.GetConnectionProfile();
					while (com.sybase.afx.db.ReaderUtil.Read(_prof, rs) == true) {
						e = new WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pq();
						e.Bind(_prof, rs);
                        restCount++;
						_list.Add(e);
					}
					if(rs != null) {
					    com.sybase.afx.db.ReaderUtil.Close(_prof, rs, restCount);
					}
					if(cmd != null)
					    cmd.Dispose();
				}
			}
			select = null;
		} catch (System.Data.DataException e) {
			throw new Sybase.Persistence.PersistenceException(21012, e.ToString(), e);
        } finally {
            // The connection is released only if it was acquired, since acquiring can itself fail
            // inside the try.
            if(conn != null) CYVANIX.CYVANIXDB.ReleaseDBConnection();
		}
		return _list;
	}

    /** @sp non-iterator op=FindAll */
    public static Sybase.Collections.GenericList<WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pq> FindAll() {
        // One million rows serves as the upper bound for "all".
        return FindAll(0, 1000000);
    }

	#endregion
	#region FINDSUB

    /**
     * Finds the subscription for the given user name and partner id.
     */
    public static WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pq FindSub(string _username, string PARTNER_ID) {
        WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pq sub = null;
		System.Data.IDataReader rs = null;
        int restCount = 0;
        ConnectionWrapper conn = null;
		try {
            conn = CYVANIX.CYVANIXDB.AcquireDBReadConnection();
			// The second condition lets a null partner match rows whose partner is null, since a
			// plain equality never matches null.
			string select = "select s.\"username\",s.\"remoteId\",s.\"PARTNER_IDParam\",s.\"id\" from \"cyvanix_1_5_0_0_welrano_report_customer_month_ranking_pull_pq\" s where s.\"username\" =? and ( s.\"PARTNER_IDParam\"=? or (s.\"PARTNER_IDParam\" IS NULL AND CAST(? AS varchar(100)) IS NULL))";
			using (System.Data.IDbCommand cmd = com.sybase.afx.db.CommandUtil.CreateCommand(conn,select)) {
				com.sybase.afx.db.CommandUtil.SetNullableString(conn.GetConnectionProfile(), cmd, "_username", _username);
				// The partner value is bound twice because the query uses it in two placeholders:
				// the equality and the null test.
				com.sybase.afx.db.CommandUtil.SetNullableString(conn.GetConnectionProfile(), cmd, "PARTNER_ID", PARTNER_ID);
				com.sybase.afx.db.CommandUtil.SetNullableString(conn.GetConnectionProfile(), cmd, "PARTNER_ID", PARTNER_ID);
				using (rs = cmd.ExecuteReader()) {
					Sybase.Persistence.ConnectionProfile _prof = conn.GetConnectionProfile();
					while (com.sybase.afx.db.ReaderUtil.Read(_prof, rs) == true) {
						WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pq e = new WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pq();
						e.Bind(_prof, rs);
                        restCount++;
						// If several rows match, the last one read is returned; null when none
						// match.
						sub = e;
					}
					if(rs != null) {
					    com.sybase.afx.db.ReaderUtil.Close(_prof, rs, restCount);
					}
					if(cmd != null)
					    cmd.Dispose();
				}
			}
			select = null;
		} catch (System.Data.DataException e) {
			throw new Sybase.Persistence.PersistenceException(21012, e.ToString(), e);
        } finally {
            if(conn != null) CYVANIX.CYVANIXDB.ReleaseDBConnection();
		}
		return sub;
	}
	#endregion
	#region LOG RECORDS

    public GenericList<Sybase.Persistence.ILogRecord> GetLogRecords() {
        // Log records are looked up by entity name and the key as text, so they depend on
        // KeyToString matching the stored form.
        return LogRecordImpl.FindByEntity("WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pq", this.KeyToString());
    }
	#endregion
	#region JSON

    /**
     * Convert a json object to WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pq
     * @param _json A json object
	 * @return converted WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pq object
     */
    /** @spAttr non-verbose=all */
    public static WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pq __fromJSON(object _json){
        return FromJSON(_json);
    }

    internal static WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pq FromJSON(object _json) {
        // A null input gives a null object rather than an exception; a non-object input fails the
        // cast.
        if(_json == null) return null;
        WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pq obj = new WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pq();
        obj._fromJSON((com.sybase.afx.json.JsonObject)_json);
        return obj;
    }

    internal void _fromJSON(com.sybase.afx.json.JsonObject _json) {
        this.__username=_json.GetNullableString("username");
        this.__remoteId=_json.GetNullableString("remoteId");
        this.__PARTNER_IDParam=_json.GetNullableString("PARTNER_IDParam");
        this.__id=_json.GetLong("id");
		// The operation code sets the state flags: C is new, U dirty, D deleted; any other code
		// leaves all three false.
		char _op = _json.GetChar("_op");
		this._isNew = (_op == 'C');
		this._isDirty = (_op == 'U');
		this._isDeleted = (_op == 'D');
    }

    public static com.sybase.afx.json.JsonObject __toJSON(WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pq _object) {
        return ToJSON(_object);
    }
    public static com.sybase.afx.json.JsonObject __toJSON(WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pq _object, bool _includeBigAttribute) {
        if(_includeBigAttribute)
        	return ToJSON(_object);
        else
        	return ToJSONWithoutBigAttribute(_object);
    }

    internal static com.sybase.afx.json.JsonObject ToJSONWithoutUserAttributes (WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pq _object) {
        return ToJSON(_object, false, false, false);
    }
    internal static com.sybase.afx.json.JsonObject ToJSONWithoutBigAttribute (WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pq _object) {
        return ToJSON(_object, false, false, true);
    }
    internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pq _object ){
       return ToJSON(_object, false, true, true);
    }
    internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pq _object, bool __buildGraph) {
        return ToJSON(_object, __buildGraph, true, true);
    }
    internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pq _object, bool __buildGraph, bool _includeBigAttribute) {
        return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
    }
    internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pq _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
        if(_object == null) return null;
        return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
    }

    /** @spAttr non-verbose=all */
    internal com.sybase.afx.json.JsonObject _toJSON() {
        return this._toJSON(false, true, true);
    }
    internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph) {
        return this._toJSON(__buildGraph, true, true);
    }
    internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes){
        return this._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
    }
    internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson){

        char _op = 'N';
        // New takes priority over deleted, and deleted over dirty, so only one code is written; N
        // means unchanged.
        if(this.IsNew)
       	        _op = 'C';
        else if (this.IsDeleted)
            _op = 'D';
        else if (this.IsDirty)
            _op = 'U';
        com.sybase.afx.json.JsonObject __object = new com.sybase.afx.json.JsonObject();
        __object.Put("_op",_op);
        __object.Put("username",this.Username);
        __object.Put("remoteId",this.RemoteId);
        __object.Put("PARTNER_IDParam",this.PARTNER_IDParam);
        // The field names written here must match those _fromJSON reads for a round trip to keep
        // values and state.
        __object.Put("id",this.Id);
        return __object;
    }

    /**
     * Convert a json array to list of WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pq
     * @param __array A json array which contains json objects
	 * @return converted list of WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pq object
     */
    /** @spAttr non-verbose=all */
    public static Sybase.Collections.GenericList<WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pq> __fromJSONList(object __array) {
        return FromJSONList(__array);
    }

    /** @spAttr non-next-chunkable-method */
    public static com.sybase.afx.json.JsonArray __toJSONList(Sybase.Collections.GenericList<WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pq> __array) {
        return ToJSONList(__array);
    }
    internal static Sybase.Collections.GenericList<WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pq> FromJSONList(object __array){
        com.sybase.afx.json.JsonArray _array = (com.sybase.afx.json.JsonArray)__array;
        // The cast comes first, so a non-array input throws rather than returning null.
        if(_array == null) return null;
        Sybase.Collections.GenericList<WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pq>  __list= new Sybase.Collections.GenericList<WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pq> (_array.Count);
        System.Collections.IEnumerator __enu = _array.GetEnumerator();
        int __index=0;
        while(__enu.MoveNext()){
            System.Object __object=__enu.Current;
            // Elements are cast to JSON objects, so a non-object element throws; null elements
            // become null entries.
            __list.Insert(__index, WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pq.FromJSON((com.sybase.afx.json.JsonObject)__object));
            __index=__index+1;
        }
        return __list;
    }
    internal static com.sybase.afx.json.JsonArray ToJSONList (Sybase.Collections.GenericList<WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pq> _list) {
        return ToJSONList(_list, false);
    }
    internal static com.sybase.afx.json.JsonArray ToJSONListWithoutBigAttribute (Sybase.Collections.GenericList<WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pq> _list) {
        return ToJSONList(_list, false, false);
    }
    internal static com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pq> _list , bool __buildGraph){
       return ToJSONList(_list, __buildGraph, true);
    }

    internal static com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pq> _list , bool __buildGraph, bool __includeBig){
        // A null list maps to null, while an empty list gives an empty array.
        if(_list == null) return null;
        com.sybase.afx.json.JsonArray __array = new com.sybase.afx.json.JsonArray(_list.Count);
        System.Collections.IEnumerator __enu = _list.GetEnumerator();
        while(__enu.MoveNext()){
            WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pq _object=(WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pq)__enu.Current;
            // Null elements pass through ToJSON and are stored as null.
            __array.Add(WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pq.ToJSON(_object, __buildGraph, __includeBig));
        }
        return __array;
    }
	#endregion

    #region META DATA
    /// <summary>
    /// Built once per type and shared by every instance and by the reflection lookups above.
    /// </summary>
    private static WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pqMetaData META_DATA = new WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pqMetaData();

    #endregion
}
}
