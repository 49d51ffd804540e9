/*
 * Maps rows of the cyvanix_1_5_0_0_welrano_order_obs table to an entity with eight string fields,
 * and keeps local edits apart from downloaded data. For each key there can be a row with
 * pending=0, a row with pending=1 written by Create, Update or Delete, and a snapshot of the prior
 * values in the matching _os table. The public Create, Update and Delete calls run Internal_*
 * methods inside a local transaction. Those methods stamp a change code ('C', 'U' or 'D') and a
 * fresh replay counter, then write the pending row through Create(bool) or Update(bool).
 * SubmitPending later replays the change through the WELRANO_ORDER_OBS_rs helper, and
 * CancelPending drops the pending and snapshot rows and reloads the downloaded one. The finders
 * read through a filter that takes a pending row or a non-pending row with no snapshot, Bind turns
 * each result row into an entity, and JSON conversion and pull-subscription records for the
 * "SyncOrder" group complete the type.
 */
using com.sybase.afx.json;
using com.sybase.afx.db;
using System.Data;
using System;
using System.IO;
using Sybase.Collections;
using Sybase.Mobile.Util.APITrace;
using Sybase.Reflection;
using Sybase.Persistence;

namespace CYVANIX {
/// <summary>
/// Besides its own fields, the entity depends on inherited flags and bookkeeping (_isNew, _isDirty,
/// _isDeleted, __pending, __pendingChange, the replay counters and __disableSubmit). CopyFlags,
/// Bind and the JSON methods move these as a group.
/// </summary>
public class WELRANO_ORDER_OBS : AbstractEntity, IMobileBusinessObject, IBusinessObject, IClassWithMetaData {

	/// <summary>
	/// Business values in declaration order. The SQL in this class stores them in columns "a"
	/// through "h" in the same order, so ORDER_ID is "a" and TYPE_SYNC is "h", and Bind reads them
	/// at reader positions 0 to 7.
	/// </summary>
	private string __ORDER_ID;
	private string __ORDER_OBS_ID;
	private string __SEQUENCE_OBS;
	private string __PARTNER_ID;
	private string __OBSERVATION;
	private string __MOBILE_ID;
	private string __SALES_ORGANIZATION_ID;
	private string __TYPE_SYNC;

	/// <summary>
	/// Snapshot of the entity as it was before the current local change. Create(true) inserts it
	/// into the _os table and Delete(true) removes the matching _os row. Bind and Refresh set it to
	/// a copy of a non-pending row; for a pending row, OriginalState loads it lazily from the _os
	/// table.
	/// </summary>
	protected internal WELRANO_ORDER_OBS __originalState;
	/// <summary>
	/// True once __originalState holds a usable value, even when that value is null.
	/// SetOriginalState sets it, and Refresh, Bind and _update_os clear it so that the next
	/// OriginalState read goes back to the _os table.
	/// </summary>
	private bool __originalStateValid;
	/// <summary>
	/// Set only by _find for rows read from the _os table. Refresh skips such instances, because
	/// reloading by key would copy the main-table row over the snapshot.
	/// </summary>
	private bool __isOsEntity;

	/// <summary>
	/// One shared metadata instance for the type. GetClassMetaData, GetMetaData, GetMetaClass,
	/// GetSize and FindWithQuery all hand out or bind this same object.
	/// </summary>
	private static CYVANIX.intrnl.WELRANO_ORDER_OBSMetaData META_DATA = new CYVANIX.intrnl.WELRANO_ORDER_OBSMetaData();

    public ClassMetaData GetClassMetaData() {
        return META_DATA;
    }

    public static EntityMetaData GetMetaData() {
        return META_DATA;
    }

    public static EntityClass GetMetaClass() {
        return EntityClass.GetInstance((EntityMetaData)META_DATA, CYVANIXDB_RM.Instance);
    }

	public String ORDER_ID {
		get {
			return this.__ORDER_ID;
		}
		set {
			// Dirty is raised only when the value differs by string equality, and it is never
			// cleared here. Setting "X" to "X" leaves _isDirty as it was, while changing null to
			// "" raises it. The other seven properties follow the same rule.
			if (this.__ORDER_ID != value) {
				this._isDirty = true;
			}
			this.__ORDER_ID = value;
		}
	}

	public String ORDER_OBS_ID {
		get {
			return this.__ORDER_OBS_ID;
		}
		set {
			if (this.__ORDER_OBS_ID != value) {
				this._isDirty = true;
			}
			this.__ORDER_OBS_ID = value;
		}
	}

	public String SEQUENCE_OBS {
		get {
			return this.__SEQUENCE_OBS;
		}
		set {
			if (this.__SEQUENCE_OBS != value) {
				this._isDirty = true;
			}
			this.__SEQUENCE_OBS = value;
		}
	}

	public String PARTNER_ID {
		get {
			return this.__PARTNER_ID;
		}
		set {
			if (this.__PARTNER_ID != value) {
				this._isDirty = true;
			}
			this.__PARTNER_ID = value;
		}
	}

	public String OBSERVATION {
		get {
			return this.__OBSERVATION;
		}
		set {
			if (this.__OBSERVATION != value) {
				this._isDirty = true;
			}
			this.__OBSERVATION = value;
		}
	}

	public String MOBILE_ID {
		get {
			return this.__MOBILE_ID;
		}
		set {
			if (this.__MOBILE_ID != value) {
				this._isDirty = true;
			}
			this.__MOBILE_ID = value;
		}
	}

	public String SALES_ORGANIZATION_ID {
		get {
			return this.__SALES_ORGANIZATION_ID;
		}
		set {
			if (this.__SALES_ORGANIZATION_ID != value) {
				this._isDirty = true;
			}
			this.__SALES_ORGANIZATION_ID = value;
		}
	}

	public String TYPE_SYNC {
		get {
			return this.__TYPE_SYNC;
		}
		set {
			if (this.__TYPE_SYNC != value) {
				this._isDirty = true;
			}
			this.__TYPE_SYNC = value;
		}
	}

	private BigString __cvpOperation;
	/// <summary>
	/// Lazily created handle to the cvp_operation_header column, which holds the JSON written by
	/// InvokeOperation. The handle is built once and cached. Create(true) resets the cached
	/// reference and CopyFlags replaces it, and the next read here builds a new handle when the
	/// field is null.
	/// </summary>
	public BigString CvpOperation {
		get {
			if (null != this.__cvpOperation) {
				return this.__cvpOperation;
			}
			GenericList<String> __names = new GenericList<String>();
			GenericList<Object> __values = new GenericList<Object>();
			GenericList<String> __types = new GenericList<String>();
            __names.Add("surrogateKey");
            __types.Add("long");
            __values.Add(this.SurrogateKey);
			// The query binds the surrogate key and picks the same row the finders would show: the
			// pending row, or the non-pending row when no _os snapshot exists for the key.
			// Ordering by pending places a pending=0 row before a pending=1 row when both qualify.
			String qry = "select cvp_operation_header, cvpOperation_length from " +
				"cyvanix_1_5_0_0_welrano_order_obs c where c.\"i\" =?  " +
				"and ((c.\"pending\" = 1" +
				" or not exists (select c_os.\"i\" from " +
				"\"cyvanix_1_5_0_0_welrano_order_obs_os\" c_os where c_os.\"i\" = c.\"i\")" +
				")) order by c.\"pending\"";
			// The handle receives the lock manager, this entity and the single "surrogateKey"
			// parameter of type long built above.
			this.__cvpOperation = new com.sybase.afx.db.ULBigStringImpl(CYVANIXDB.GetLockManager(), this,
				qry, __types, __values, __names, true);
			return this.__cvpOperation;
		}
	}

	private BigString __cvpOperationLobs;
	/// <summary>
	/// Same lazy, cached pattern as CvpOperation, but over the cvp_operation_lobs column and its
	/// length column.
	/// </summary>
	public BigString CvpOperationLobs {
		get {
			if (null != this.__cvpOperationLobs) {
				return this.__cvpOperationLobs;
			}
			GenericList<String> __names = new GenericList<String>();
			GenericList<Object> __values = new GenericList<Object>();
			GenericList<String> __types = new GenericList<String>();
            __names.Add("surrogateKey");
            __types.Add("long");
            __values.Add(this.SurrogateKey);
			String qry = "select cvp_operation_lobs, cvpOperationLobs_length from " +
				"cyvanix_1_5_0_0_welrano_order_obs c where c.\"i\" =?  " +
				"and ((c.\"pending\" = 1" +
				" or not exists (select c_os.\"i\" from " +
				"\"cyvanix_1_5_0_0_welrano_order_obs_os\" c_os where c_os.\"i\" = c.\"i\")" +
				")) order by c.\"pending\"";
			this.__cvpOperationLobs = new com.sybase.afx.db.ULBigStringImpl(CYVANIXDB.GetLockManager(), this,
				qry, __types, __values, __names, true);
			return this.__cvpOperationLobs;
		}
	}

	private long __surrogateKey;
	/// <summary>
	/// Key stored in column "i"; zero means no key has been assigned yet. _pk, Create(bool) and
	/// Internal_Create assign one from KeyGenerator on first need. Unlike those paths, this setter
	/// marks the entity dirty when the value changes.
	/// </summary>
	public long SurrogateKey {
		get {
			return __surrogateKey;
		}
		set {
			if (this.__surrogateKey != value) {
				this._isDirty = true;
			}
			this.__surrogateKey = value;
		}
	}

	private long __cvpOperationLength;
	/// <summary>
	/// Read-only lengths of the two large text columns. They are filled only by Bind, CopyFlags and
	/// _fromJSON and are written by CreateBySQL; Update(bool) and _update_os leave the stored
	/// lengths untouched.
	/// </summary>
	public long CvpOperationLength {
		get {
			return __cvpOperationLength;
		}
	}

	private long __cvpOperationLobsLength;
	public long CvpOperationLobsLength {
		get {
			return __cvpOperationLobsLength;
		}
	}

	/// <summary>
	/// Static, so one handler serves every instance of this type.
	/// </summary>
	private static ICallbackHandler _callbackHandler;

	public WELRANO_ORDER_OBS() {
		this._init();
	}

	protected void _init() {
	}

    /// <summary>
    /// An entity counts as deleted either through the local flag or when it is a pending row whose
    /// change code is 'D'. A freshly bound pending delete row therefore reports deleted through its
    /// code alone.
    /// </summary>
    public bool IsDeleted {
        get {
            return (this._isDeleted || (this.__pending && this.GetPendingChange() == 'D'));
        }
    }

	/// <summary>
	/// Returns the surrogate key, and assigns a generated one the first time the key is zero.
	/// Calling it can therefore change a new entity's state. Equals, GetHashCode, DownloadState and
	/// every trace message go through it.
	/// </summary>
	public Nullable<Int64>_pk() {
		if (this.__surrogateKey == 0) {
			this.__surrogateKey = KeyGenerator.GenerateId();
		}
		return this.__surrogateKey;
	}
	
	/// <summary>
	/// Reads the field directly, so an entity whose key was never assigned yields "0" rather than a
	/// generated key.
	/// </summary>
	public String KeyToString() {
		return Convert.ToString(this.__surrogateKey);
	}

	/// <summary>
	/// Two instances are equal when both are of this type and carry the same surrogate key. Because
	/// _pk generates keys on demand, comparing fresh entities gives each of them a generated key
	/// before the comparison.
	/// </summary>
	public override bool Equals(object that) {
		WELRANO_ORDER_OBS entity = that as WELRANO_ORDER_OBS;
		if (entity == null) {
			return false;
		}

		Nullable<Int64>this_id = this._pk();
		Nullable<Int64>that_id = entity._pk();
		if ((this_id == null) || (that_id == null)) {
			return false;
		}
		return (this_id.Equals(that_id));
	}

	/// <summary>
	/// Hashes the same key that Equals compares. If _pk throws, and the key generator is the only
	/// call in it, the raw field is hashed instead.
	/// </summary>
	public override int GetHashCode() {
		Nullable<Int64>id = null;
		try {
			id = this._pk();
			return id.GetHashCode();
		} catch(Exception) {
			return this.__surrogateKey.GetHashCode();
		}
	}

	/// <summary>
	/// Copies only the eight business fields. Flags, key, replay data and big-string handles are
	/// left for CopyFlags, so a full copy needs both calls, as Refresh, Bind and Internal_Create
	/// make.
	/// </summary>
	public void CopyAll(WELRANO_ORDER_OBS entity) {
		this.__ORDER_ID = entity.__ORDER_ID;
		this.__ORDER_OBS_ID = entity.__ORDER_OBS_ID;
		this.__SEQUENCE_OBS = entity.__SEQUENCE_OBS;
		this.__PARTNER_ID = entity.__PARTNER_ID;
		this.__OBSERVATION = entity.__OBSERVATION;
		this.__MOBILE_ID = entity.__MOBILE_ID;
		this.__SALES_ORGANIZATION_ID = entity.__SALES_ORGANIZATION_ID;
		this.__TYPE_SYNC = entity.__TYPE_SYNC;
	}

	/// <summary>
	/// Copies everything CopyAll leaves out: lifecycle flags, pending state, replay counters,
	/// surrogate key and lengths.
	/// </summary>
	public void CopyFlags(WELRANO_ORDER_OBS entity) {
		this._isNew = entity._isNew;
		this._isDirty = entity._isDirty;
		this._isDeleted = entity._isDeleted;

		this.__pending = entity.__pending;
		this.__pendingChange = entity.__pendingChange;
		this.__replayPending = entity.__replayPending;
		this.__replayFailure = entity.__replayFailure;

		// The handle references are assigned, so both instances afterwards read and write the
		// stored text through the same handle objects.
		this.__cvpOperation = entity.__cvpOperation;
		this.__cvpOperationLobs = entity.__cvpOperationLobs;
		this.__surrogateKey = entity.SurrogateKey;

		this.__replayCounter = entity.__replayCounter;
		this.__disableSubmit = entity.__disableSubmit;
		this.__cvpOperationLength = entity.__cvpOperationLength;
		this.__cvpOperationLobsLength = entity.__cvpOperationLobsLength;
	}

	public static void RegisterCallbackHandler(ICallbackHandler handler) {
		_callbackHandler = handler;
	}

	/// <summary>
	/// Installs a DefaultCallbackHandler on first use when none has been registered, so the result
	/// is never null.
	/// </summary>
	public static ICallbackHandler GetCallbackHandler() {
		if (_callbackHandler == null) {
			RegisterCallbackHandler(new DefaultCallbackHandler());
		}
		return _callbackHandler;
	}

	/// <summary>
	/// Reloads the entity from the table by key and replaces its fields and flags. It then rebuilds
	/// the original-state bookkeeping the same way Bind does. New entities and _os snapshots are
	/// left alone. Load throws ObjectNotFoundException when Find returns no row for the key;
	/// _cancelPending2 and SubmitPending catch it.
	/// </summary>
	public void Refresh() {
		if ((!this._isNew) && (!this.__isOsEntity)) {
			WELRANO_ORDER_OBS _dbinstance = WELRANO_ORDER_OBS.Load(this._pk());
			this.CopyAll(_dbinstance);
			this.CopyFlags(_dbinstance);
			// SetOriginalState marks the state valid, so the flag has to be cleared after that
			// call. This order makes the next OriginalState read fetch the snapshot from the _os
			// table.
			if (this.IsPending) {
				this.SetOriginalState(null);
				this.__originalStateValid = false;
			}
			else {
				// For a non-pending row, the current values are themselves the original state. A
				// detached copy is kept, and Create(true) later inserts it as the snapshot if the
				// entity is changed.
				WELRANO_ORDER_OBS _origState = new WELRANO_ORDER_OBS();
				_origState.CopyAll(this);
				_origState.CopyFlags(this);
				this.SetOriginalState(_origState);
			}
			// Cleared after the copy because CopyFlags brought over the loaded instance's flags,
			// and a refreshed entity counts as saved and clean.
			this._isNew = false;
			this._isDirty = false;
		}
	}

	/// <summary>
	/// Runs one of the key-lookup queries and picks a single row from its results. Each query
	/// passed in binds the key as its only parameter and orders by pending, so non-pending rows are
	/// read first. The read connection is released in finally, and a DataException is wrapped in
	/// PersistenceException.
	/// </summary>
	private static WELRANO_ORDER_OBS _find(long id, string sql, bool findOs, bool findNonPending) {
		ConnectionWrapper __conn = CYVANIXDB.AcquireDBReadConnection();
		IDataReader rs = null;
		int realizedRowCount = 0;
		try {
			WELRANO_ORDER_OBS rslt = null;
			using (IDbCommand cmd = CommandUtil.CreateCommand(__conn, sql)){
			    CommandUtil.SetLong(__conn.GetConnectionProfile(), cmd, "surrogateKey", id);
				using ( rs = cmd.ExecuteReader() ) {
					ConnectionProfile __cp = __conn.GetConnectionProfile();
					while (com.sybase.afx.db.ReaderUtil.Read(__cp, rs)) {
						rslt = new WELRANO_ORDER_OBS();
						rslt.Bind(__cp, rs);
						realizedRowCount++;
						// Rows from the _os table are flagged as snapshots and forced non-pending
						// before the selection below runs.
						if (findOs) {
							rslt.__isOsEntity = true;
							rslt.__pending = false;
						}
						// With findNonPending, the first non-pending row wins and pending rows are
						// discarded, so GetDownloadState returns the downloaded row or null.
						// Otherwise a pending row ends the loop and wins, and a non-pending row is
						// kept in case nothing better follows. Trace for a key with rows pending=0
						// then pending=1: the first is bound and kept, the second ends the loop,
						// and Find returns the pending row. With only the pending=0 row, Find
						// returns that row.
						if (findNonPending) {
							if (!rslt.IsPending) {
								break;
							}
						} else {
							if (rslt.IsPending) {
								break;
							}
							continue;
						}
						rslt = null;
					}
					// Closes the reader through ReaderUtil and passes the count of rows bound.
					if (rs != null) {
						com.sybase.afx.db.ReaderUtil.Close(__cp, rs, realizedRowCount);
					}
					if (cmd != null) {
						cmd.Dispose();
					}
				}
			}
			return rslt;
		} catch (DataException ex) {
			throw new PersistenceException(21012, ex.ToString(), ex);
		} finally {
			CYVANIXDB.ReleaseDBConnection();
		}
	}

	/// <summary>
	/// Loads by key through _find and prefers the pending row. Returns null when no row has that
	/// key.
	/// </summary>
	public static WELRANO_ORDER_OBS Find(long id) {
	    if (APITrace.IsEnabled) APITrace.Log("Begin WELRANO_ORDER_OBS CYVANIX.WELRANO_ORDER_OBS -- find(long id) with parameters [" + id + "]");
	    WELRANO_ORDER_OBS result = WELRANO_ORDER_OBS._find(id, "select \"a\",\"b\",\"c\",\"d\",\"e\",\"f\",\"g\",\"h\",\"pending\",\"_pc\",\"_rp\",\"_rf\",\"i\",\"_rc\",\"_ds\",\"cvpOperation_length\",\"cvpOperationLobs_length\" from " +
			"cyvanix_1_5_0_0_welrano_order_obs where \"i\"=? order by \"pending\"", false, false);
        if (APITrace.IsEnabled) APITrace.Log("End WELRANO_ORDER_OBS CYVANIX.WELRANO_ORDER_OBS -- find(long id) with parameters ["  + id + "] with result [" + result + "]");
	    return result;
	}

	/// <summary>
	/// Reads the snapshot for the key from the _os table. OriginalState and GetOriginalState use it
	/// for pending entities.
	/// </summary>
	private static WELRANO_ORDER_OBS Find_os(long id) {
	    return WELRANO_ORDER_OBS._find(id, "select \"a\",\"b\",\"c\",\"d\",\"e\",\"f\",\"g\",\"h\",\"pending\",\"_pc\",\"_rp\",\"_rf\",\"i\",\"_rc\",\"_ds\",\"cvpOperation_length\",\"cvpOperationLobs_length\" from " +
			"cyvanix_1_5_0_0_welrano_order_obs_os where \"i\"=? order by \"pending\"", true, false);
	}

	/// <summary>
	/// Returns only the downloaded pending=0 row for the key, ignoring any local change, or null if
	/// there is none.
	/// </summary>
	private static WELRANO_ORDER_OBS GetDownloadState(long id) {
	    return WELRANO_ORDER_OBS._find(id, "select \"a\",\"b\",\"c\",\"d\",\"e\",\"f\",\"g\",\"h\",\"pending\",\"_pc\",\"_rp\",\"_rf\",\"i\",\"_rc\",\"_ds\",\"cvpOperation_length\",\"cvpOperationLobs_length\" from " +
			"cyvanix_1_5_0_0_welrano_order_obs where \"i\"=? order by \"pending\"", false, true);
	}

	/// <summary>
	/// The key must have a value, because Nullable.Value throws InvalidOperationException
	/// otherwise. The same holds for the other Nullable overloads below.
	/// </summary>
	private static WELRANO_ORDER_OBS GetDownloadState(Nullable<Int64>_id) {
	    return WELRANO_ORDER_OBS.GetDownloadState(_id.Value);
	}

	/// <summary>
	/// Each read runs a fresh query and returns a new instance; nothing is cached.
	/// </summary>
	public WELRANO_ORDER_OBS DownloadState {
	    get {
	        return WELRANO_ORDER_OBS.GetDownloadState(this._pk());
	    }
	}

	/// <summary>
	/// Fills the entity from the current reader row by position, so the order must match the column
	/// list of the select that produced the row. Positions 0 to 7 are the business fields, 8 is
	/// pending, 9 the change code, 10 and 11 replay pending and failure, 12 the key, 13 the replay
	/// counter, 14 disableSubmit, and 15 and 16 the lengths. A select with a different column order
	/// would fill the wrong fields.
	/// </summary>
	protected override void Bind(ConnectionProfile profile, IDataReader rs) {
		this.__ORDER_ID = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "ORDER_ID", 0);
		this.__ORDER_OBS_ID = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "ORDER_OBS_ID", 1);
		this.__SEQUENCE_OBS = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "SEQUENCE_OBS", 2);
		this.__PARTNER_ID = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "PARTNER_ID", 3);
		this.__OBSERVATION = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "OBSERVATION", 4);
		this.__MOBILE_ID = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "MOBILE_ID", 5);
		this.__SALES_ORGANIZATION_ID = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "SALES_ORGANIZATION_ID", 6);
		this.__TYPE_SYNC = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "TYPE_SYNC", 7);
		this.__pending = com.sybase.afx.db.ReaderUtil.GetBoolean(profile, rs, "pending", 8);
		this.__pendingChange = com.sybase.afx.db.ReaderUtil.GetChar(profile, rs, "pendingChange", 9);
		this.__replayPending = com.sybase.afx.db.ReaderUtil.GetLong(profile, rs, "replayPending", 10);
		this.__replayFailure = com.sybase.afx.db.ReaderUtil.GetLong(profile, rs, "replayFailure", 11);
		this.__surrogateKey = com.sybase.afx.db.ReaderUtil.GetLong(profile, rs, "surrogateKey", 12);
		this.__replayCounter = com.sybase.afx.db.ReaderUtil.GetLong(profile, rs, "replayCounter", 13);
		this.__disableSubmit = com.sybase.afx.db.ReaderUtil.GetBoolean(profile, rs, "disableSubmit", 14);
		this.__cvpOperationLength = com.sybase.afx.db.ReaderUtil.GetLong(profile, rs, "cvpOperationLength", 15);
		this.__cvpOperationLobsLength = com.sybase.afx.db.ReaderUtil.GetLong(profile, rs, "cvpOperationLobsLength", 16);

		this._isNew = false;
		this._isDirty = false;

		// Original state follows the same rule as in Refresh. A pending row defers to the _os
		// snapshot, and a non-pending row keeps a copy of itself.
		if (this.IsPending) {
			this.SetOriginalState(null);
			this.__originalStateValid = false;
		} else {
			WELRANO_ORDER_OBS _origState = new WELRANO_ORDER_OBS();
			_origState.CopyAll(this);
			_origState.CopyFlags(this);
			this.SetOriginalState(_origState);
		}
	}

	/// <summary>
	/// Like Find, but a missing row becomes ObjectNotFoundException, so callers never receive null.
	/// </summary>
	public static WELRANO_ORDER_OBS Load(long id) {
		WELRANO_ORDER_OBS rslt = WELRANO_ORDER_OBS.Find(id);
		if (rslt == null) {
			throw new ObjectNotFoundException(22400);
		}
		return rslt;
	}

	public static WELRANO_ORDER_OBS Find(Nullable<Int64>_id) {
	    return WELRANO_ORDER_OBS.Find(_id.Value);
	}

	private static WELRANO_ORDER_OBS Find_os(Nullable<Int64>_id) {
	    return WELRANO_ORDER_OBS.Find_os(_id.Value);
	}

	public static WELRANO_ORDER_OBS Load(Nullable<Int64>_id) {
	    return WELRANO_ORDER_OBS.Load(_id.Value);
	}

	/// <summary>
	/// Creates a new entity, updates a dirty one and does nothing for an unchanged saved one.
	/// </summary>
	public void Save() {
	    if (this._isNew) {
		    this.Create();
		    return;
		}
		if (this._isDirty) {
			this.Update();
		}
	}

	/// <summary>
	/// Copies an entity onto the stored instance with the same key, or onto a fresh instance, and
	/// saves it. Find(entity._pk()) may first assign the source a key. CopyFlags also copies
	/// _isNew, _isDirty and the key from the source, so the Save branch follows the source's flags:
	/// a new source is created, a dirty one updated, and a clean one left unsaved.
	/// </summary>
	public static WELRANO_ORDER_OBS Merge(WELRANO_ORDER_OBS entity) {
		WELRANO_ORDER_OBS dbinstance = WELRANO_ORDER_OBS.Find(entity._pk());
		if (dbinstance == null) {
			dbinstance = new WELRANO_ORDER_OBS();
		}
		dbinstance.CopyAll(entity);
		dbinstance.CopyFlags(entity);
		dbinstance.Save();
		return dbinstance;
	}

	/// <summary>
	/// Binds all seventeen values in the order of the insert's column list, then executes the
	/// statement. Create(bool) calls it for this entity and again for the snapshot, so the values
	/// come from the passed object, not from this.
	/// </summary>
	private void CreateBySQL(ConnectionWrapper _conn, string sql, WELRANO_ORDER_OBS __theObject) {
		using (IDbCommand cmd = CommandUtil.CreateCommand(_conn, sql)) {
			CommandUtil.SetString (_conn.GetConnectionProfile(), cmd, "ORDER_ID", __theObject.ORDER_ID);
			CommandUtil.SetString (_conn.GetConnectionProfile(), cmd, "ORDER_OBS_ID", __theObject.ORDER_OBS_ID);
			CommandUtil.SetString (_conn.GetConnectionProfile(), cmd, "SEQUENCE_OBS", __theObject.SEQUENCE_OBS);
			CommandUtil.SetString (_conn.GetConnectionProfile(), cmd, "PARTNER_ID", __theObject.PARTNER_ID);
			CommandUtil.SetString (_conn.GetConnectionProfile(), cmd, "OBSERVATION", __theObject.OBSERVATION);
			CommandUtil.SetString (_conn.GetConnectionProfile(), cmd, "MOBILE_ID", __theObject.MOBILE_ID);
			CommandUtil.SetString (_conn.GetConnectionProfile(), cmd, "SALES_ORGANIZATION_ID", __theObject.SALES_ORGANIZATION_ID);
			CommandUtil.SetString (_conn.GetConnectionProfile(), cmd, "TYPE_SYNC", __theObject.TYPE_SYNC);
			CommandUtil.SetBoolean(_conn.GetConnectionProfile(), cmd, "pending", __theObject.Pending);
			CommandUtil.SetChar(_conn.GetConnectionProfile(), cmd, "pendingChange", __theObject.PendingChange);
			CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd, "replayPending", __theObject.ReplayPending);
			CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd, "replayFailure", __theObject.ReplayFailure);
			CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd, "surrogateKey", __theObject.SurrogateKey);
			CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd, "replayCounter", __theObject.ReplayCounter);
			CommandUtil.SetBoolean(_conn.GetConnectionProfile(), cmd, "disableSubmit", __theObject.DisableSubmit);
			CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd, "cvpOperationLength", __theObject.CvpOperationLength);
			CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd, "cvpOperationLobsLength", __theObject.CvpOperationLobsLength);
		    cmd.ExecuteNonQuery();
		    cmd.Dispose();
		}
	}

	/// <summary>
	/// Inserts the entity as a new row with the given pending flag. For a pending insert it also
	/// stores the original-state snapshot in the _os table. Internal_Create, Internal_Update,
	/// Internal_Delete and CreatePending call it inside their transactions. A DataException becomes
	/// a PersistenceException, and the write connection is released in finally.
	/// </summary>
	internal void Create(bool _pending) {
		this.__pending = _pending;
		ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
		try {
		    // Ensures that the key column gets a real value before the insert.
		    if (this.__surrogateKey == 0) {
		        this.__surrogateKey = KeyGenerator.GenerateId();
		    }
			// Column "i" receives the surrogate key. The value bound for "pending" comes from the
			// entity, whose __pending was set at the top of this method.
			this.CreateBySQL(_conn, "insert cyvanix_1_5_0_0_welrano_order_obs (\"a\",\"b\",\"c\",\"d\",\"e\",\"f\",\"g\",\"h\",\"pending\",\"_pc\",\"_rp\",\"_rf\",\"i\",\"_rc\",\"_ds\",\"cvpOperation_length\",\"cvpOperationLobs_length\") values (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)", this);
			String fromQry = null;
			String toQry = null;
			// For an entity that already existed and was not created locally, the two big text
			// columns are copied from the pending=0 row to the pending=1 row just inserted. This
			// way the pending copy keeps the stored operation text.
			if (!this.IsNew && !this.IsCreated) {
				//Copy the Big chunk Header
				fromQry = "select cvp_operation_header, cvpOperation_length from " +
					"cyvanix_1_5_0_0_welrano_order_obs where pending=0 and \"i\" =? ";
				toQry = "select cvp_operation_header, cvpOperation_length from " +
					"cyvanix_1_5_0_0_welrano_order_obs where pending=1 and \"i\" =? ";
				this.CopyBigString(_conn, fromQry, toQry);
				//Copy the Big chunk
				fromQry = "select cvp_operation_lobs, cvpOperationLobs_length from " +
					"cyvanix_1_5_0_0_welrano_order_obs where pending=0 and \"i\" =? ";
				toQry = "select cvp_operation_lobs, cvpOperationLobs_length from " +
					"cyvanix_1_5_0_0_welrano_order_obs where pending=1 and \"i\" =? ";
				this.CopyBigString(_conn, fromQry, toQry);
			}
			// The new row now exists, so the instance is no longer new, deleted or dirty.
			this._isNew = false;
			this._isDeleted = false;
			this._isDirty = false;

			// Only pending inserts record a snapshot. GetOriginalState may load it from the _os
			// table when it is not marked valid. When it is null, no snapshot row is written.
			if (_pending) {
				WELRANO_ORDER_OBS _origState = this.GetOriginalState();
				if (_origState != null) {
					this.CreateBySQL(_conn, "insert cyvanix_1_5_0_0_welrano_order_obs_os (\"a\",\"b\",\"c\",\"d\",\"e\",\"f\",\"g\",\"h\",\"pending\",\"_pc\",\"_rp\",\"_rf\",\"i\",\"_rc\",\"_ds\",\"cvpOperation_length\",\"cvpOperationLobs_length\") values (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)", _origState);
				}
				// Dropping the cached handles makes the next CvpOperation or CvpOperationLobs read
				// query again, so it finds the new pending row.
				this.__cvpOperation = null;
				this.__cvpOperationLobs = null;
			}
		} catch (PersistenceException) {
			throw;
		} catch (DataException ex) {
			throw new PersistenceException(21012, ex.ToString(), ex);
		} finally {
		    CYVANIXDB.ReleaseDBConnection();
		}
	}

	/// <summary>
	/// Streams one big text value from the row selected by fromSql to the row selected by toSql,
	/// both keyed by this entity's surrogate key. A null source sets the target to null instead of
	/// copying.
	/// </summary>
	protected void CopyBigString(ConnectionWrapper _conn, string fromSql, string toSql) {
		GenericList<String> __names = new GenericList<String>();
		GenericList<Object> __values = new GenericList<Object>();
		GenericList<String> __types = new GenericList<String>();
        __names.Add("surrogateKey");
        __types.Add("long");
        __values.Add(this.SurrogateKey);
		BigString instr = new com.sybase.afx.db.ULBigStringImpl(CYVANIXDB.GetLockManager(), null,
			fromSql, __types, __values, __names, true);
		BigString outstr = new com.sybase.afx.db.ULBigStringImpl(CYVANIXDB.GetLockManager(), null, toSql,
			__types, __values, __names, true);
		instr.OpenForRead();
		if (instr.IsNull) {
			instr.Close();
			outstr.Value = null;
			return;
		}
		// The target is opened with the full source length before any chunk is written.
		long length = instr.Length;
		outstr.OpenForWrite(length);
		while (true) {
			// Reads in chunks of up to 51200 characters and stops on a null or empty read. A
			// 120000-character value read in full chunks is written as 51200, 51200 and 17600
			// characters, and the next empty read ends the loop.
			String read = instr.Read(51200);
			if ((read == null) || (read.Length == 0)) {
				break;
			}
			outstr.Write(read);
		}
		instr.Close();
		outstr.Close();
	}

	/// <summary>
	/// Binary counterpart of CopyBigString, with the same null handling and the same chunk size of
	/// 51200, counted here in bytes.
	/// </summary>
	protected void CopyBigBinary(ConnectionWrapper _conn, string fromSql, string toSql) {
		GenericList<String> __names = new GenericList<String>();
		GenericList<Object> __values = new GenericList<Object>();
		GenericList<String> __types = new GenericList<String>();
        __names.Add("surrogateKey");
        __types.Add("long");
        __values.Add(this.SurrogateKey);
		BigBinary instr = new com.sybase.afx.db.ULBigBinaryImpl(CYVANIXDB.GetLockManager(), null,
			fromSql, __types, __values, __names);
		BigBinary outstr = new com.sybase.afx.db.ULBigBinaryImpl(CYVANIXDB.GetLockManager(), null,
			toSql, __types, __values, __names);

		instr.OpenForRead();
		if (instr.IsNull) {
			instr.Close();
			outstr.Value = null;
			return;
		}
		long length = instr.Length;
		outstr.OpenForWrite(length);
		while (true) {
			byte[] read = instr.Read(51200);
			if ((read == null) || (read.Length == 0)) {
				break;
			}
			outstr.Write(read);
		}
		instr.Close();
		outstr.Close();
	}

	/// <summary>
	/// Removes the row that matches the given pending flag. For a pending delete it also removes
	/// the snapshot row in the _os table. _cancelPending2 calls it with true to discard a local
	/// change.
	/// </summary>
	internal void Delete(bool _pending) {
		this.__pending = _pending;
		ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
		try {
			using (IDbCommand cmd = CommandUtil.CreateCommand(_conn, "delete cyvanix_1_5_0_0_welrano_order_obs where \"pending\"=? and \"i\"=?")){
				CommandUtil.SetBoolean(_conn.GetConnectionProfile(), cmd, "pending", this.Pending);
				CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd, "surrogateKey", this.SurrogateKey);
				cmd.ExecuteNonQuery();
				cmd.Dispose();
			}
			// The snapshot is looked up through OriginalState, which may query the _os table.
			// Without a snapshot, only the main row is deleted.
			if (_pending) {
				WELRANO_ORDER_OBS _origState = this.OriginalState;
				if (_origState != null) {
					using (IDbCommand cmd = CommandUtil.CreateCommand(_conn, "delete cyvanix_1_5_0_0_welrano_order_obs_os where \"pending\"=? and \"i\"=?")){
                        CommandUtil.SetBoolean(_conn.GetConnectionProfile(), cmd, "pending", _origState.Pending);
                        CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd, "surrogateKey", _origState.SurrogateKey);
						cmd.ExecuteNonQuery();
						cmd.Dispose();
					}
				}
			}
			// Marks this instance deleted even when only the local pending row was removed.
			// Callers that only discard a pending copy, such as _cancelPending2, adjust this flag
			// afterwards.
			this._isNew = false;
			this._isDeleted = true;
		} catch (DataException ex) {
			throw new PersistenceException(21012, ex.ToString(), ex);
		} finally {
		    CYVANIXDB.ReleaseDBConnection();
		}
	}

	public void __update(bool _pending) {
	    this.Update(_pending);
	}

	/// <summary>
	/// Writes the business fields and replay bookkeeping into the row whose pending column equals
	/// the new flag. This update never changes the pending column, the key or the stored lengths.
	/// </summary>
	internal void Update(bool _pending) {
	    bool _oldpending = this.__pending;
		this.__pending = _pending;
		ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
		try {
			int rowsAffected = 1;
			using (IDbCommand cmd = CommandUtil.CreateCommand(_conn, "update cyvanix_1_5_0_0_welrano_order_obs set \"a\"=?,\"b\"=?,\"c\"=?,\"d\"=?,\"e\"=?,\"f\"=?,\"g\"=?,\"h\"=?,\"_pc\"=?,\"_rp\"=?,\"_rf\"=?,\"_rc\"=?,\"_ds\"=? where \"pending\"=? and \"i\"=?")){
				CommandUtil.SetString(_conn.GetConnectionProfile(), cmd, "ORDER_ID", ORDER_ID);
				CommandUtil.SetString(_conn.GetConnectionProfile(), cmd, "ORDER_OBS_ID", ORDER_OBS_ID);
				CommandUtil.SetString(_conn.GetConnectionProfile(), cmd, "SEQUENCE_OBS", SEQUENCE_OBS);
				CommandUtil.SetString(_conn.GetConnectionProfile(), cmd, "PARTNER_ID", PARTNER_ID);
				CommandUtil.SetString(_conn.GetConnectionProfile(), cmd, "OBSERVATION", OBSERVATION);
				CommandUtil.SetString(_conn.GetConnectionProfile(), cmd, "MOBILE_ID", MOBILE_ID);
				CommandUtil.SetString(_conn.GetConnectionProfile(), cmd, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
				CommandUtil.SetString(_conn.GetConnectionProfile(), cmd, "TYPE_SYNC", TYPE_SYNC);
				CommandUtil.SetChar(_conn.GetConnectionProfile(), cmd, "pendingChange", this.PendingChange);
				CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd, "replayPending", this.ReplayPending);
				CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd, "replayFailure", this.ReplayFailure);
				CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd, "replayCounter", this.ReplayCounter);
				CommandUtil.SetBoolean(_conn.GetConnectionProfile(), cmd, "disableSubmit", this.DisableSubmit);
				CommandUtil.SetBoolean(_conn.GetConnectionProfile(), cmd, "pending", this.Pending);
				CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd, "surrogateKey", this.SurrogateKey);
				rowsAffected = cmd.ExecuteNonQuery();
				cmd.Dispose();
			}
			// Zero affected rows is an error only when the pending flag did not change. When the
			// flag changed, zero rows is accepted without an error.
			if ((rowsAffected == 0) && (_oldpending == _pending)) {
				throw new PersistenceException(21020, "Update affected no rows.");
			}
			this._isNew = false;
			this._isDirty = false;
			this._isDeleted = false;
		} catch (DataException ex) {
			throw new PersistenceException(21012, ex.ToString(), ex);
		} finally {
		    CYVANIXDB.ReleaseDBConnection();
		}
	}

	/// <summary>
	/// Returns the pre-change snapshot. Whenever the cached value is not marked valid, it loads the
	/// snapshot from the _os table for a pending entity, or takes null for a non-pending one.
	/// GetOriginalState below does the same in method form, and Create(bool) uses it.
	/// </summary>
	public WELRANO_ORDER_OBS OriginalState {
		get {
			if (!this.__originalStateValid) {
				this.SetOriginalState(this.__pending ? WELRANO_ORDER_OBS.Find_os(this._pk()) : null);
			}
			return this.__originalState;
		}
	}

	public WELRANO_ORDER_OBS GetOriginalState() {
		if (!this.__originalStateValid) {
			this.SetOriginalState(this.__pending ? WELRANO_ORDER_OBS.Find_os(this._pk()) : null);
		}
		return this.__originalState;
	}

	/// <summary>
	/// Marks the stored value valid even when it is null. A later read then does not query the _os
	/// table until something clears the flag.
	/// </summary>
	public void SetOriginalState(WELRANO_ORDER_OBS orig) {
		this.__originalStateValid = true;
		this.__originalState = orig;
	}

	/// <summary>
	/// Discards a local change: removes the pending row and its snapshot, then reloads the
	/// downloaded row. If there is no downloaded row, as for an entity created only locally,
	/// Refresh throws ObjectNotFoundException and the entity is only marked non-pending.
	/// Non-pending entities are left unchanged.
	/// </summary>
	public void _cancelPending2(bool forceDeleteChildren) {
		// The write connection is held around the whole cancel. Delete and Refresh acquire and
		// release their own connections inside it.
		CYVANIXDB.AcquireDBWriteConnection();
		try {
			if (this.__pending) {
				// Captured before Delete(true) sets _isDeleted, so the earlier state is still
				// known afterwards.
				bool _wasDeleted = this.IsDeleted;
				this.Delete(true);
				try {
					this.Refresh();
				} catch(ObjectNotFoundException) {
					this.__pending = false;
				}
				// An entity that was deleted before the cancel is no longer deleted once its
				// pending delete has been discarded.
				if (_wasDeleted) {
					this._isDeleted = false;
				}
			}
		} finally {
			CYVANIXDB.ReleaseDBConnection();
		}
	}

	/// <summary>
	/// Traced wrapper around _cancelPending2.
	/// </summary>
	public void CancelPending() {
		if (APITrace.IsEnabled) APITrace.Log("Begin WELRANO_ORDER_OBS -- void cancelPending() [surrogateKey=" + this._pk() + "]", "Begin WELRANO_ORDER_OBS -- void cancelPending() [surrogateKey=" + this._pk() + "|new="+this.IsNew+
		    "|pending="+this.IsPending+"|updated="+this._isDirty+"|created="+this.IsCreated+"|deleted="+this.IsDeleted+"]");
		this._cancelPending2(true);
        if (APITrace.IsEnabled) APITrace.Log("End WELRANO_ORDER_OBS -- void cancelPending() [surrogateKey=" + this._pk() + "]", "End WELRANO_ORDER_OBS -- void cancelPending() [surrogateKey=" + this._pk() + "|new="+this.IsNew+
            "|pending="+this.IsPending+"|updated="+this._isDirty+"|created="+this.IsCreated+"|deleted="+this.IsDeleted+"]");
	}

	/// <summary>
	/// Cancels every entity whose change code is anything other than 'N', one at a time, while
	/// holding the write connection for the whole loop.
	/// </summary>
	public static void CancelPendingOperations() {
		CYVANIXDB.AcquireDBWriteConnection();
		try {
			GenericList<WELRANO_ORDER_OBS> allPendingObjects = WELRANO_ORDER_OBS.GetPendingObjects();
			foreach(WELRANO_ORDER_OBS __theObject in allPendingObjects) {
				__theObject.CancelPending();
			}
		} finally {
			CYVANIXDB.ReleaseDBConnection();
		}
	}

	/// <summary>
	/// Builds the list of pending entities, checked and ordered by
	/// CYVANIXDB.FillAndCheckPendingObjects, and hands it to the base submit routine.
	/// </summary>
	public static void SubmitPendingOperations() {
		CYVANIXDB.AcquireDBWriteConnection();
		try {
			ObjectList pendingOperationsList = new ObjectList();
			ObjectList orderedList = new ObjectList();
			CYVANIXDB.FillAndCheckPendingObjects(orderedList, WELRANO_ORDER_OBS.GetPendingObjects());
			// Copies the ordered list in reverse: with [A, B, C], the submit list becomes [C, B,
			// A].
			for (int i = orderedList.Count-1; i >= 0; i--) {
				pendingOperationsList.Add(orderedList[i]);
			}
			com.sybase.afx.DatabaseBase.SubmitPendingOperationsList(pendingOperationsList);
		} finally {
			CYVANIXDB.ReleaseDBConnection();
		}
	}

	/// <summary>
	/// Rewrites the non-pending snapshot row for this key in the _os table with the entity's
	/// current values and replay data. It then invalidates the cached original state, so the next
	/// read loads the new snapshot. SubmitPending calls it last, after the replay.
	/// </summary>
	public void _update_os() {
		try {
			ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
			using (IDbCommand cmd = CommandUtil.CreateCommand(_conn, "update cyvanix_1_5_0_0_welrano_order_obs_os set \"a\"=?,\"b\"=?,\"c\"=?,\"d\"=?,\"e\"=?,\"f\"=?,\"g\"=?,\"h\"=?,\"_pc\"=?,\"_rp\"=?,\"_rf\"=?,\"_rc\"=?,\"_ds\"=? where \"pending\"=? and \"i\"=?")){
				CommandUtil.SetString(_conn.GetConnectionProfile(), cmd, "ORDER_ID", ORDER_ID);
				CommandUtil.SetString(_conn.GetConnectionProfile(), cmd, "ORDER_OBS_ID", ORDER_OBS_ID);
				CommandUtil.SetString(_conn.GetConnectionProfile(), cmd, "SEQUENCE_OBS", SEQUENCE_OBS);
				CommandUtil.SetString(_conn.GetConnectionProfile(), cmd, "PARTNER_ID", PARTNER_ID);
				CommandUtil.SetString(_conn.GetConnectionProfile(), cmd, "OBSERVATION", OBSERVATION);
				CommandUtil.SetString(_conn.GetConnectionProfile(), cmd, "MOBILE_ID", MOBILE_ID);
				CommandUtil.SetString(_conn.GetConnectionProfile(), cmd, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
				CommandUtil.SetString(_conn.GetConnectionProfile(), cmd, "TYPE_SYNC", TYPE_SYNC);
				CommandUtil.SetChar(_conn.GetConnectionProfile(), cmd, "pendingChange", this.PendingChange);
				CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd, "replayPending", this.ReplayPending);
				CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd, "replayFailure", this.ReplayFailure);
				CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd, "replayCounter", this.ReplayCounter);
				CommandUtil.SetBoolean(_conn.GetConnectionProfile(), cmd, "disableSubmit", this.DisableSubmit);
				// The pending value bound into the where clause has to be false to match the
				// non-pending snapshot row. __pending is cleared only for that bind and restored
				// right after, so the entity's own flag is unchanged when the method returns.
				bool tmpPending = __pending;
				__pending = false;
                CommandUtil.SetBoolean(_conn.GetConnectionProfile(), cmd, "pending", this.Pending);
                CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd, "surrogateKey", this.SurrogateKey);
				__pending = tmpPending;
				cmd.ExecuteNonQuery();
				cmd.Dispose();
			}
			this.__originalStateValid = false;
		} catch (DataException ex) {
			throw new PersistenceException(21012, ex.ToString(), ex);
		} finally {
			CYVANIXDB.ReleaseDBConnection();
		}
	}

	/// <summary>
	/// Traced wrapper around Internal_Delete.
	/// </summary>
	public void Delete() {
	    if (APITrace.IsEnabled) APITrace.Log("Begin WELRANO_ORDER_OBS -- void Delete [surrogateKey=" + this._pk() + "]",
            "Begin WELRANO_ORDER_OBS -- void Delete [surrogateKey=" + this._pk() + "|new=" + this.IsNew + "|pending=" + this.IsPending + "|updated=" + this._isDirty + "|created=" + this.IsCreated + "|deleted=" + this.IsDeleted + "]");
		this.Internal_Delete();
        if (APITrace.IsEnabled) APITrace.Log("End WELRANO_ORDER_OBS -- void Delete [surrogateKey=" + this._pk() + "]",
           "End WELRANO_ORDER_OBS -- void Delete [surrogateKey=" + this._pk() + "|new=" + this.IsNew + "|pending=" + this.IsPending + "|updated=" + this._isDirty + "|created=" + this.IsCreated + "|deleted=" + this.IsDeleted + "]");
	}

	/// <summary>
	/// Records a delete as a pending change and does not remove stored data. The entity gets change
	/// code 'D' and is written as the pending row, so the downloaded row stays in the table.
	/// </summary>
	private void Internal_Delete() {
		// An entity that was never saved cannot be deleted. It is marked deleted and
		// ObjectNotSavedException is thrown.
		if (this.IsNew) {
			this._isNew = false;
			this._isDeleted = true;
			throw new ObjectNotSavedException(22600);
		}
		// A local creation whose replay counter differs from replayPending has not been replayed
		// yet, so the delete just cancels it instead of recording 'D'. Example: a counter of 77
		// with replayPending 0 cancels; equal values fall through to a normal pending delete.
		if (this.IsCreated) {
			if (this.__replayCounter != this.__replayPending) {
				this.CancelPending();
				return;
			}
		}
		bool _success = true;
		LocalTransaction _tran = null;
		try {
			_tran = CYVANIXDB.BeginTransaction();
			// Captured before any change, so the write below uses Update for an existing pending
			// row and Create for the first local change.
			bool _oldpending = __pending;
			PendingChange = 'D';
			SetReplayFailure(0);
			// A fresh replay counter makes counter and replayPending differ, which is the
			// condition SubmitPending checks before it replays.
			SetReplayCounter(KeyGenerator.GenerateId());
			this._isDeleted = true;
			this._isDirty = false;
			if (_oldpending) {
				this.Update(true);
			}
			else {
				this.Create(true);
			}
		} catch(SystemException) {
			_success = false;
			throw;
		} finally {
			if (_tran != null) {
				_tran.EndTransaction(_success);
			}
		}
	}

	/// <summary>
	/// Traced wrapper that refuses new entities and otherwise runs Internal_Update. The end trace
	/// is written even when an exception escapes.
	/// </summary>
	public void Update() {
	    if (APITrace.IsEnabled) APITrace.Log("Begin WELRANO_ORDER_OBS -- void Update() [surrogateKey=" + this._pk() + "]",
            "Begin WELRANO_ORDER_OBS -- void Update() [surrogateKey=" + this._pk() + "|new=" + this.IsNew + "|pending=" + this.IsPending + "|updated=" + this._isDirty + "|created=" + this.IsCreated + "|deleted=" + this.IsDeleted + "]");
		try {
			if (this.IsNew) {
				throw new PersistenceException(21020, "Attempt to update non-existent row.");
			}
			this.Internal_Update();
		} finally {
		    if (APITrace.IsEnabled) APITrace.Log("End WELRANO_ORDER_OBS -- void Update() [surrogateKey=" + this._pk() + "]",
               "End WELRANO_ORDER_OBS -- void Update() [surrogateKey=" + this._pk() + "|new=" + this.IsNew + "|pending=" + this.IsPending + "|updated=" + this._isDirty + "|created=" + this.IsCreated + "|deleted=" + this.IsDeleted + "]");
		}
	}

	/// <summary>
	/// Records an update as a pending change inside a local transaction. It writes the pending row
	/// with Update(true) if that row already exists, or with Create(true) for the first change,
	/// which also stores the snapshot.
	/// </summary>
	private void Internal_Update() {
		bool _oldpending = this.__pending;
		// A deleted entity cannot be updated unless _disableSubmitChanged is set.
		if (this.IsDeleted && !this._disableSubmitChanged) {
			throw new PersistenceException(21082, "Could not update WELRANO instance which was deleted.");
		}
		// Equivalent to: replayPending is nonzero, or the change code is neither 'C' nor 'D'. An
		// unsubmitted create or delete keeps its code. For example, replayPending 0 with 'C' stays
		// 'C', while replayPending 5 with 'C' becomes 'U'.
		if ((this.__replayPending != 0) || ((this.__replayPending == 0) && (this.__pendingChange != 'C') && (this.__pendingChange != 'D'))) {
			this.PendingChange = 'U';
		}
		this.SetReplayFailure(0);
		bool _success = true;
		LocalTransaction _tran = null;
		try {
			_tran = CYVANIXDB.BeginTransaction();
			// Each update gets a new replay counter, so it differs from replayPending and
			// SubmitPending will replay it.
			this.SetReplayCounter(KeyGenerator.GenerateId());
			if (_oldpending) {
				this.Update(true);
			} else {
				this.Create(true);
			}
		} catch (SystemException) {
			_success = false;
			throw;
		} finally {
			if (_tran != null) {
     	       _tran.EndTransaction(_success);
			}
		}
	}

	/// <summary>
	/// Traced wrapper that accepts only new entities before running Internal_Create.
	/// </summary>
	public void Create() {
	    if (APITrace.IsEnabled) APITrace.Log("Begin WELRANO_ORDER_OBS -- void Create() [surrogateKey=" + this._pk() + "]",
            "Begin WELRANO_ORDER_OBS -- void Create() [surrogateKey=" + this._pk() + "|new=" + this.IsNew + "|pending=" + this.IsPending + "|updated=" + this._isDirty + "|created=" + this.IsCreated + "|deleted=" + this.IsDeleted + "]");
		if (!this._isNew) {
			throw new PersistenceException(21078,
				"Create operation is only allowed on new entity.");
		}
		this.Internal_Create();
        if (APITrace.IsEnabled) APITrace.Log("End WELRANO_ORDER_OBS -- void Create() [surrogateKey=" + this._pk() + "]",
            "End WELRANO_ORDER_OBS -- void Create() [surrogateKey=" + this._pk() + "|new=" + this.IsNew + "|pending=" + this.IsPending + "|updated=" + this._isDirty + "|created=" + this.IsCreated + "|deleted=" + this.IsDeleted + "]");
	}

	/// <summary>
	/// Records a creation as a pending change inside one local transaction. It assigns the key,
	/// keeps a copy of the current values as original state, and stamps change code 'C' with a new
	/// replay counter, zero failures and zero replayPending. It then inserts the pending row.
	/// </summary>
	private void Internal_Create() {
		bool _success = true;
		LocalTransaction _tran = null;
		try {
			_tran = CYVANIXDB.BeginTransaction();
			if (this.__surrogateKey == 0) {
				this.__surrogateKey = KeyGenerator.GenerateId();
			}
        	// The copy is taken before the change code and counters are set, so the snapshot holds
        	// the values and flags the entity had before this call.
        	WELRANO_ORDER_OBS __theObject = new WELRANO_ORDER_OBS();
        	__theObject.CopyAll(this);
        	__theObject.CopyFlags(this);

			this.SetOriginalState(__theObject);
			this.PendingChange = 'C';
			this.SetReplayCounter(KeyGenerator.GenerateId());
			this.SetReplayFailure(0);
			// replayPending 0 together with the fresh counter keeps the two values different.
			// Internal_Delete and SubmitPending therefore see the creation as unsubmitted.
			this.ReplayPending = 0;
			if (this._isNew) {
			    this.Create(true); // pending=true
			} else {
			    this.Update(true); // pending=true
			}
		} catch (SystemException) {
			_success = false;
			throw;
		} finally {
			if (_tran != null) {
                _tran.EndTransaction(_success);
			}
		}
	}

	/// <summary>
	/// Replays this entity's pending change if one is waiting. Entities with submit disabled return
	/// silently, and new entities throw ObjectNotSavedException. All others are refreshed from
	/// storage; when the replay counter differs from replayPending, the change is replayed and
	/// marked as submitted, all in one local transaction.
	/// </summary>
	public void SubmitPending() {
	    if (APITrace.IsEnabled) APITrace.Log("Begin WELRANO_ORDER_OBS -- void submitPending() [surrogateKey=" + this._pk() + "]",
            "Begin WELRANO_ORDER_OBS -- void submitPending() [surrogateKey=" + this._pk() + "|new=" + this.IsNew + "|pending=" + this.IsPending + "|updated=" + this._isDirty + "|created=" + this.IsCreated + "|deleted=" + this.IsDeleted + "]");
		// This return happens before any transaction starts and before the end trace record is
		// written.
		if (this.__disableSubmit) {
			return;
		}
		if (this.IsNew) {
			throw new ObjectNotSavedException(22600);
		}
		bool _success = true;
		LocalTransaction _tran = null;
		try {
			_tran = CYVANIXDB.BeginTransaction();
			// A missing row is accepted only for an entity already marked deleted. The method then
			// returns, and the finally block ends the transaction as successful. Any other missing
			// row is rethrown.
			try {
				this.Refresh();
			} catch(ObjectNotFoundException) {
				if (this._isDeleted) {
					return;
				}
				throw;
			}
			// A counter equal to replayPending means the current change has already been replayed,
			// so nothing is done.
			if (this.IsPending) {
			    if (this.__replayCounter != this.__replayPending) {
					// We got some replay pending entities
					this.__replayFailure = 0;
     	            intrnl.WELRANO_ORDER_OBS_rs __entity_rs = new intrnl.WELRANO_ORDER_OBS_rs();
                    __entity_rs.RbsReplayInternal(this);
					// Copying the counter into replayPending marks this change as submitted.
					// Update(true) stores that, and Refresh reloads the row.
					this.SetReplayPending(this.__replayCounter);
					this.Update(true);
					this.Refresh();
					this._cascadeUpdateReplayCounterPending(true);
					// Finally, the _os snapshot row is rewritten with the refreshed values.
					this._update_os();
			    }
			}
		} catch(SystemException) {
			_success = false;
			throw;
		} finally {
			if (_tran != null) {
                _tran.EndTransaction(_success);
			}
		}
	    if (APITrace.IsEnabled) APITrace.Log("End WELRANO_ORDER_OBS -- void submitPending() [surrogateKey=" + this._pk() + "]",
         "End WELRANO_ORDER_OBS -- void submitPending() [surrogateKey=" + this._pk() + "|new=" + this.IsNew + "|pending=" + this.IsPending + "|updated=" + this._isDirty + "|created=" + this.IsCreated + "|deleted=" + this.IsDeleted + "]");
	}

	/// <summary>
	/// Makes the same pending write as Internal_Update, without its deleted check and without
	/// tracing.
	/// </summary>
	public void CreatePending() {
		bool _oldpending = this.__pending;
		if ((this.__replayPending != 0) || ((this.__replayPending == 0) && (this.__pendingChange != 'C') && (this.__pendingChange != 'D'))) {
			this.PendingChange = 'U';
		}
		this.SetReplayFailure(0);
		bool _success = true;
		LocalTransaction _tran = null;
		try {
			_tran = CYVANIXDB.BeginTransaction();
			this.SetReplayCounter(KeyGenerator.GenerateId());
			if (_oldpending) {
				this.Update(true);
			} else {
				this.Create(true);
			}
		} catch (SystemException) {
			_success = false;
			throw;
		} finally {
            if (_tran != null) {
                _tran.EndTransaction(_success);
            }
		}
	}
	
	/// <summary>
	/// Entities of this type synchronize in the "SyncOrder" group, the same name Subscribe_pull
	/// passes to CYVANIXDB.Synchronize.
	/// </summary>
	public static ISynchronizationGroup GetSynchronizationGroup() {
		return CYVANIXDB.GetSynchronizationGroup("SyncOrder");
	}

	/// <summary>
	/// Reading CvpOperation first builds the cached handle, so __cvpOperation is non-null before
	/// its Value is parsed. The stored text must be a JSON object with "cvp_name" and "cvp_params"
	/// entries, the shape InvokeOperation writes; other shapes fail the casts.
	/// </summary>
	private void LoadOperationParameters() {
		if (!this.CvpOperation.IsNull) {
		    JsonObject cvpOperationParameters = (JsonObject)JsonReader.Parse(this.__cvpOperation.Value);
			String cvpOperationName = (String)cvpOperationParameters.Get("cvp_name");
			JsonObject cvpParams_clientParameters = (JsonObject)cvpOperationParameters.Get("cvp_params");
		}
	}

	/// <summary>
	/// Records an operation by writing {"cvp_name": name, "cvp_params": parameters} as JSON into
	/// the CvpOperation text through a BigStringWriter. LastOperation reads the name back.
	/// </summary>
	protected void InvokeOperation(String operationName, JsonObject clientParameters) {
		JsonObject cvpOperationParameters = new JsonObject();
		cvpOperationParameters.Put("cvp_name", operationName);
		cvpOperationParameters.Put("cvp_params", clientParameters);

		BigStringWriter sw = new BigStringWriter(this.CvpOperation);
		cvpOperationParameters.ToWriter(sw);
		sw.Close();
	}

    /// <summary>
    /// Counts the rows matching the query after binding it to this entity's metadata and the
    /// database metadata. The read connection is released in finally.
    /// </summary>
    public static int GetSize(Query query) {
		ConnectionWrapper _conn = CYVANIXDB.AcquireDBReadConnection();
    	try {
			query.SetEntity((EntityMetaData)META_DATA);
			query.SetDatabaseMetaData(CYVANIXDB.Metadata);
    	    if (APITrace.IsEnabled) APITrace.Log("Begin WELRANO_ORDER_OBS -- int GetSize(Sybase.Persistence.Query query)", 
    	        "Begin WELRANO_ORDER_OBS -- int GetSize(Sybase.Persistence.Query query) with parameters [" + query + "]");

		    int rslt = AbstractEntity.GetRowCount(_conn, query);

            if (APITrace.IsEnabled) APITrace.Log("End WELRANO_ORDER_OBS -- int GetSize(Sybase.Persistence.Query query) with result [ " 
                + rslt.ToString() + "]", "End WELRANO_ORDER_OBS -- int GetSize(Sybase.Persistence.Query query) with parameters [" + query + "] with result [ " 
                + rslt.ToString() + "]");
            return rslt;
		} catch (PersistenceException) {
			throw;
		} finally {
			CYVANIXDB.ReleaseDBConnection();
		}
    }

    /// <summary>
    /// Runs a caller-built query against this entity's metadata and binds each result row into a
    /// new instance.
    /// </summary>
    public static GenericList<WELRANO_ORDER_OBS> FindWithQuery(Query query) {
		ConnectionWrapper _conn = CYVANIXDB.AcquireDBReadConnection();
    	try {
			query.SetEntity((EntityMetaData)META_DATA);
			query.SetDatabaseMetaData(CYVANIXDB.Metadata);
    	    if (APITrace.IsEnabled) APITrace.Log("Begin WELRANO_ORDER_OBS -- Sybase.Collections.GenericList<CYVANIX.WELRANO_ORDER_OBS> FindWithQuery(Sybase.Persistence.Query query)", 
    	        "Begin WELRANO_ORDER_OBS -- Sybase.Collections.GenericList<CYVANIX.WELRANO_ORDER_OBS> FindWithQuery(Sybase.Persistence.Query query) with parameters [" + query + "]");

    		GenericList<WELRANO_ORDER_OBS> rslt = new GenericList<WELRANO_ORDER_OBS>();
			AbstractEntity.FindWithQuery<WELRANO_ORDER_OBS>(_conn, query, rslt, typeof(WELRANO_ORDER_OBS));

            if (APITrace.IsEnabled) APITrace.Log("End WELRANO_ORDER_OBS -- Sybase.Collections.GenericList<CYVANIX.WELRANO_ORDER_OBS> FindWithQuery(Sybase.Persistence.Query query) with result [ " 
                + rslt.Size().ToString() + "]", "End WELRANO_ORDER_OBS -- Sybase.Collections.GenericList<CYVANIX.WELRANO_ORDER_OBS> FindWithQuery(Sybase.Persistence.Query query) with parameters [" + query + "] wth result [ " 
                + rslt.Size().ToString() + "]");
            return rslt;
		} catch (PersistenceException) {
			throw;
		} finally {
			CYVANIXDB.ReleaseDBConnection();
		}
    }

	/// <summary>
	/// Pages through all entities that pass the visibility filter. The read connection is released
	/// in finally, even if acquiring it was the step that failed.
	/// </summary>
	public static GenericList<WELRANO_ORDER_OBS> FindAll(int skip, int take) {
		ConnectionWrapper _conn = null;
		try {
    	    if (APITrace.IsEnabled) APITrace.Log("Begin WELRANO_ORDER_OBS -- Sybase.Collections.GenericList<CYVANIX.WELRANO_ORDER_OBS> findAll(int skip, int take)", 
    	        "Begin WELRANO_ORDER_OBS -- Sybase.Collections.GenericList<CYVANIX.WELRANO_ORDER_OBS> findAll(int skip, int take) with parameters [" + skip + "|" + take + "]");

    		_conn = CYVANIXDB.AcquireDBReadConnection();
			// The where clause keeps pending rows, and non-pending rows only when their key has no
			// _os snapshot. Once a snapshot exists, the downloaded row is hidden and only the
			// pending one shows.
			String qry = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"i\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM "
				+ "\"cyvanix_1_5_0_0_welrano_order_obs\" x where (((x.\"pending\" = 1 or not exists (select x_os.\"i\" from \"cyvanix_1_5_0_0_welrano_order_obs_os\" x_os where x_os.\"i\" = x.\"i\"))))";
			// The start at clause is 1-based. Skip 0 with take 10 becomes "select top 10 start at
			// 1", and skip 20 becomes start at 21. FindWithoutParameters and the trace receive the
			// adjusted skip.
			skip += 1;
			qry = "select top " + take + " start at " + skip + " " + qry;
			GenericList<WELRANO_ORDER_OBS> rslt = new GenericList<WELRANO_ORDER_OBS>();
			AbstractEntity.FindWithoutParameters<WELRANO_ORDER_OBS>(_conn, skip, take, rslt, qry, typeof(WELRANO_ORDER_OBS));

            if (APITrace.IsEnabled) APITrace.Log("End WELRANO_ORDER_OBS -- Sybase.Collections.GenericList<CYVANIX.WELRANO_ORDER_OBS> findAll(int skip, int take) with result count [" + rslt.Size() + "]", 
                "End WELRANO_ORDER_OBS -- Sybase.Collections.GenericList<CYVANIX.WELRANO_ORDER_OBS> findAll(int skip, int take) with parameters [" + skip + "|" + take + "] with result count [" + rslt.Size() + "]");
            return rslt;
		} catch (PersistenceException) {
			throw;
		} finally {
			CYVANIXDB.ReleaseDBConnection();
		}
	}

	/// <summary>
	/// Uses take 1000000 as the upper bound, so at most that many rows come back.
	/// </summary>
	public static GenericList<WELRANO_ORDER_OBS> FindAll() {
		return WELRANO_ORDER_OBS.FindAll(0, 1000000);
	}

	/// <summary>
	/// Pages through visible entities whose ORDER_ID (column "a") equals the argument, binding each
	/// row into a new instance in reader order.
	/// </summary>
	public static GenericList<WELRANO_ORDER_OBS> FindByORDER_ID(string ORDER_ID, int skip, int take) {
		skip += 1;
		GenericList<WELRANO_ORDER_OBS> rslt = new GenericList<WELRANO_ORDER_OBS>();
		IDataReader rs = null;
		int realizedRowCount = 0;
		ConnectionWrapper _conn = null;
		try {
			_conn = CYVANIXDB.AcquireDBReadConnection();
			String qry = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"i\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM \"cyvanix_1_5_0_0_welrano_order_obs\" x "
			    + "WHERE (((x.\"pending\" = 1 or not exists (select x_os.\"i\" from \"cyvanix_1_5_0_0_welrano_order_obs_os\" x_os where x_os.\"i\" = x.\"i\")))) "
			    + "and (" + " x.\"a\" = ?)";
			// skip was already raised by one above for the 1-based start at clause. take and skip
			// are concatenated into the text, while the ORDER_ID value is bound as a parameter.
			qry = "select top " + take + " start at " + skip + " " + qry;
			using (IDbCommand cmd = CommandUtil.CreateCommand(_conn, qry)){
			    CommandUtil.SetString(_conn.GetConnectionProfile(), cmd, "ORDER_ID", ORDER_ID);
                using ( rs = cmd.ExecuteReader() ) {
					ConnectionProfile __cp = _conn.GetConnectionProfile();
					while (com.sybase.afx.db.ReaderUtil.Read(__cp, rs)) {
						WELRANO_ORDER_OBS _ret = new WELRANO_ORDER_OBS();
						_ret.Bind(__cp, rs);
						realizedRowCount++;
						rslt.Add(_ret);
					}
					if (rs != null) {
						com.sybase.afx.db.ReaderUtil.Close(__cp, rs, realizedRowCount);
					}
					if (cmd != null) {
						cmd.Dispose();
					}
				}
			}
			qry = null;
			return rslt;
		} catch (DataException ex) {
			throw new PersistenceException(21012, ex.ToString(), ex);
		} finally {
		    // The connection is released only if it was acquired, so a failure inside
		    // AcquireDBReadConnection does not trigger a release.
		    if (_conn != null) {
			    CYVANIXDB.ReleaseDBConnection();
		    }
		}
	}

	public static GenericList<WELRANO_ORDER_OBS> FindByORDER_ID(string ORDER_ID) {
		return WELRANO_ORDER_OBS.FindByORDER_ID(ORDER_ID, 0, 1000000);
	}

	/// <summary>
	/// Same paging and visibility filter as FindByORDER_ID, matching ORDER_OBS_ID in column "b".
	/// </summary>
	public static GenericList<WELRANO_ORDER_OBS> FindByORDER_OBS_ID(string ORDER_OBS_ID, int skip, int take) {
		skip += 1;
		GenericList<WELRANO_ORDER_OBS> rslt = new GenericList<WELRANO_ORDER_OBS>();
		IDataReader rs = null;
		int realizedRowCount = 0;
		ConnectionWrapper _conn = null;
		try {
			_conn = CYVANIXDB.AcquireDBReadConnection();
			String qry = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"i\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM \"cyvanix_1_5_0_0_welrano_order_obs\" x "
			    + "WHERE (((x.\"pending\" = 1 or not exists (select x_os.\"i\" from \"cyvanix_1_5_0_0_welrano_order_obs_os\" x_os where x_os.\"i\" = x.\"i\")))) "
			    + "and (" + " x.\"b\" = ?)";
			qry = "select top " + take + " start at " + skip + " " + qry;
			using (IDbCommand cmd = CommandUtil.CreateCommand(_conn, qry)){
			    CommandUtil.SetString(_conn.GetConnectionProfile(), cmd, "ORDER_OBS_ID", ORDER_OBS_ID);
                using ( rs = cmd.ExecuteReader() ) {
					ConnectionProfile __cp = _conn.GetConnectionProfile();
					while (com.sybase.afx.db.ReaderUtil.Read(__cp, rs)) {
						WELRANO_ORDER_OBS _ret = new WELRANO_ORDER_OBS();
						_ret.Bind(__cp, rs);
						realizedRowCount++;
						rslt.Add(_ret);
					}
					if (rs != null) {
						com.sybase.afx.db.ReaderUtil.Close(__cp, rs, realizedRowCount);
					}
					if (cmd != null) {
						cmd.Dispose();
					}
				}
			}
			qry = null;
			return rslt;
		} catch (DataException ex) {
			throw new PersistenceException(21012, ex.ToString(), ex);
		} finally {
		    if (_conn != null) {
			    CYVANIXDB.ReleaseDBConnection();
		    }
		}
	}

	public static GenericList<WELRANO_ORDER_OBS> FindByORDER_OBS_ID(string ORDER_OBS_ID) {
		return WELRANO_ORDER_OBS.FindByORDER_OBS_ID(ORDER_OBS_ID, 0, 1000000);
	}

	/// <summary>
	/// Same paging and visibility filter as FindByORDER_ID, matching SEQUENCE_OBS in column "c".
	/// </summary>
	public static GenericList<WELRANO_ORDER_OBS> FindBySEQUENCE_OBS(string SEQUENCE_OBS, int skip, int take) {
		skip += 1;
		GenericList<WELRANO_ORDER_OBS> rslt = new GenericList<WELRANO_ORDER_OBS>();
		IDataReader rs = null;
		int realizedRowCount = 0;
		ConnectionWrapper _conn = null;
		try {
			_conn = CYVANIXDB.AcquireDBReadConnection();
			String qry = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"i\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM \"cyvanix_1_5_0_0_welrano_order_obs\" x "
			    + "WHERE (((x.\"pending\" = 1 or not exists (select x_os.\"i\" from \"cyvanix_1_5_0_0_welrano_order_obs_os\" x_os where x_os.\"i\" = x.\"i\")))) "
			    + "and (" + " x.\"c\" = ?)";
			qry = "select top " + take + " start at " + skip + " " + qry;
			using (IDbCommand cmd = CommandUtil.CreateCommand(_conn, qry)){
			    CommandUtil.SetString(_conn.GetConnectionProfile(), cmd, "SEQUENCE_OBS", SEQUENCE_OBS);
                using ( rs = cmd.ExecuteReader() ) {
					ConnectionProfile __cp = _conn.GetConnectionProfile();
					while (com.sybase.afx.db.ReaderUtil.Read(__cp, rs)) {
						WELRANO_ORDER_OBS _ret = new WELRANO_ORDER_OBS();
						_ret.Bind(__cp, rs);
						realizedRowCount++;
						rslt.Add(_ret);
					}
					if (rs != null) {
						com.sybase.afx.db.ReaderUtil.Close(__cp, rs, realizedRowCount);
					}
					if (cmd != null) {
						cmd.Dispose();
					}
				}
			}
			qry = null;
			return rslt;
		} catch (DataException ex) {
			throw new PersistenceException(21012, ex.ToString(), ex);
		} finally {
		    if (_conn != null) {
			    CYVANIXDB.ReleaseDBConnection();
		    }
		}
	}

	public static GenericList<WELRANO_ORDER_OBS> FindBySEQUENCE_OBS(string SEQUENCE_OBS) {
		return WELRANO_ORDER_OBS.FindBySEQUENCE_OBS(SEQUENCE_OBS, 0, 1000000);
	}

	/// <summary>
	/// Same paging and visibility filter as FindByORDER_ID, matching PARTNER_ID in column "d".
	/// </summary>
	public static GenericList<WELRANO_ORDER_OBS> FindByPARTNER_ID(string PARTNER_ID, int skip, int take) {
		skip += 1;
		GenericList<WELRANO_ORDER_OBS> rslt = new GenericList<WELRANO_ORDER_OBS>();
		IDataReader rs = null;
		int realizedRowCount = 0;
		ConnectionWrapper _conn = null;
		try {
			_conn = CYVANIXDB.AcquireDBReadConnection();
			String qry = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"i\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM \"cyvanix_1_5_0_0_welrano_order_obs\" x "
			    + "WHERE (((x.\"pending\" = 1 or not exists (select x_os.\"i\" from \"cyvanix_1_5_0_0_welrano_order_obs_os\" x_os where x_os.\"i\" = x.\"i\")))) "
			    + "and (" + " x.\"d\" = ?)";
			qry = "select top " + take + " start at " + skip + " " + qry;
			using (IDbCommand cmd = CommandUtil.CreateCommand(_conn, qry)){
			    CommandUtil.SetString(_conn.GetConnectionProfile(), cmd, "PARTNER_ID", PARTNER_ID);
                using ( rs = cmd.ExecuteReader() ) {
					ConnectionProfile __cp = _conn.GetConnectionProfile();
					while (com.sybase.afx.db.ReaderUtil.Read(__cp, rs)) {
						WELRANO_ORDER_OBS _ret = new WELRANO_ORDER_OBS();
						_ret.Bind(__cp, rs);
						realizedRowCount++;
						rslt.Add(_ret);
					}
					if (rs != null) {
						com.sybase.afx.db.ReaderUtil.Close(__cp, rs, realizedRowCount);
					}
					if (cmd != null) {
						cmd.Dispose();
					}
				}
			}
			qry = null;
			return rslt;
		} catch (DataException ex) {
			throw new PersistenceException(21012, ex.ToString(), ex);
		} finally {
		    if (_conn != null) {
			    CYVANIXDB.ReleaseDBConnection();
		    }
		}
	}

	public static GenericList<WELRANO_ORDER_OBS> FindByPARTNER_ID(string PARTNER_ID) {
		return WELRANO_ORDER_OBS.FindByPARTNER_ID(PARTNER_ID, 0, 1000000);
	}

	/// <summary>
	/// Looks up the entity by its four-part business key (columns "a" to "d") among the visible
	/// rows. No paging is applied. When several rows match, the loop keeps the last one, and null
	/// is returned when none match.
	/// </summary>
	public static WELRANO_ORDER_OBS FindByPrimaryKey(string ORDER_ID, string ORDER_OBS_ID, string SEQUENCE_OBS, string PARTNER_ID) {
		WELRANO_ORDER_OBS rslt = null;
		IDataReader rs = null;
		int realizedRowCount = 0;
		ConnectionWrapper _conn = null;
		try {
			_conn = CYVANIXDB.AcquireDBReadConnection();
			String qry = "SELECT x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"i\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM \"cyvanix_1_5_0_0_welrano_order_obs\" x "
			    + "WHERE (((x.\"pending\" = 1 or not exists (select x_os.\"i\" from \"cyvanix_1_5_0_0_welrano_order_obs_os\" x_os where x_os.\"i\" = x.\"i\")))) "
			    + "and (" + " x.\"a\" = ? AND x.\"b\" = ? AND x.\"c\" = ? AND x.\"d\" = ?)";
			using (IDbCommand cmd = CommandUtil.CreateCommand(_conn, qry)) {
			    CommandUtil.SetString(_conn.GetConnectionProfile(), cmd, "ORDER_ID", ORDER_ID);
			    CommandUtil.SetString(_conn.GetConnectionProfile(), cmd, "ORDER_OBS_ID", ORDER_OBS_ID);
			    CommandUtil.SetString(_conn.GetConnectionProfile(), cmd, "SEQUENCE_OBS", SEQUENCE_OBS);
			    CommandUtil.SetString(_conn.GetConnectionProfile(), cmd, "PARTNER_ID", PARTNER_ID);
                using ( rs = cmd.ExecuteReader() ) {
					ConnectionProfile __cp = _conn.GetConnectionProfile();
					while (com.sybase.afx.db.ReaderUtil.Read(__cp, rs)) {
						rslt = new WELRANO_ORDER_OBS();
						rslt.Bind(__cp, rs);
						realizedRowCount++;
					}
					if (rs != null) {
						com.sybase.afx.db.ReaderUtil.Close(__cp, rs, realizedRowCount);
					}
					if (cmd != null) {
						cmd.Dispose();
					}
				}
			}
			qry = null;
			return rslt;
		} catch (DataException ex) {
			throw new PersistenceException(21012, ex.ToString(), ex);
		} finally {
		    if (_conn != null) {
			    CYVANIXDB.ReleaseDBConnection();
		    }
		}
	}

	/// <summary>
	/// Runs the same query as FindByPARTNER_ID, with the same paging.
	/// </summary>
	public static GenericList<WELRANO_ORDER_OBS> FindByPARTNER_ID_INDEX(string PARTNER_ID, int skip, int take) {
		skip += 1;
		GenericList<WELRANO_ORDER_OBS> rslt = new GenericList<WELRANO_ORDER_OBS>();
		IDataReader rs = null;
		int realizedRowCount = 0;
		ConnectionWrapper _conn = null;
		try {
			_conn = CYVANIXDB.AcquireDBReadConnection();
			String qry = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"i\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM \"cyvanix_1_5_0_0_welrano_order_obs\" x "
			    + "WHERE (((x.\"pending\" = 1 or not exists (select x_os.\"i\" from \"cyvanix_1_5_0_0_welrano_order_obs_os\" x_os where x_os.\"i\" = x.\"i\")))) "
			    + "and (" + " x.\"d\" = ?)";
			qry = "select top " + take + " start at " + skip + " " + qry;
			using (IDbCommand cmd = CommandUtil.CreateCommand(_conn, qry)){
			    CommandUtil.SetString(_conn.GetConnectionProfile(), cmd, "PARTNER_ID", PARTNER_ID);
                using ( rs = cmd.ExecuteReader() ) {
					ConnectionProfile __cp = _conn.GetConnectionProfile();
					while (com.sybase.afx.db.ReaderUtil.Read(__cp, rs)) {
						WELRANO_ORDER_OBS _ret = new WELRANO_ORDER_OBS();
						_ret.Bind(__cp, rs);
						realizedRowCount++;
						rslt.Add(_ret);
					}
					if (rs != null) {
						com.sybase.afx.db.ReaderUtil.Close(__cp, rs, realizedRowCount);
					}
					if (cmd != null) {
						cmd.Dispose();
					}
				}
			}
			qry = null;
			return rslt;
		} catch (DataException ex) {
			throw new PersistenceException(21012, ex.ToString(), ex);
		} finally {
		    if (_conn != null) {
			    CYVANIXDB.ReleaseDBConnection();
		    }
		}
	}

	public static GenericList<WELRANO_ORDER_OBS> FindByPARTNER_ID_INDEX(string PARTNER_ID) {
		return WELRANO_ORDER_OBS.FindByPARTNER_ID_INDEX(PARTNER_ID, 0, 1000000);
	}

	/// <summary>
	/// Records a pull subscription for the user and parameters without synchronizing.
	/// </summary>
	internal static void Subscribe_pull(string _username, string TYPE_SYNC, string PARTNER_ID) {
		Subscribe_pull(false, _username, TYPE_SYNC, PARTNER_ID);
	}

	/// <summary>
	/// Creates or reuses the pull record for this user and parameter pair, and saves it only if it
	/// is new or changed. With _sync, a save is followed by a "SyncOrder" synchronization and a
	/// fresh lookup. The RemoteId check then runs with _sync even when nothing was saved, and a
	/// missing RemoteId throws SynchronizeRequiredException.
	/// </summary>
	private static void Subscribe_pull(bool _sync, string _username, string TYPE_SYNC, string PARTNER_ID) {
		intrnl.WELRANO_ORDER_OBS_pull_pq _sub = intrnl.WELRANO_ORDER_OBS_pull_pq.FindSub(_username, TYPE_SYNC, PARTNER_ID);
		// A deleted record is not revived; a new one is built for the same user instead.
		if ((_sub == null) || (_sub.IsDeleted)) {
			_sub = new intrnl.WELRANO_ORDER_OBS_pull_pq();
			_sub.Username = _username;
		}
		_sub.TYPE_SYNCParam = TYPE_SYNC;
		_sub.PARTNER_IDParam = PARTNER_ID;
		if (_sub.IsDirty || _sub.IsNew) {
			_sub.Save();
			if (_sync) {
				CYVANIXDB.Synchronize("SyncOrder");
				_sub = intrnl.WELRANO_ORDER_OBS_pull_pq.FindSub(_username, TYPE_SYNC, PARTNER_ID);
			}
		}
		if ((_sync) && (_sub.RemoteId == null)) {
			throw new SynchronizeRequiredException(23501, "Illegal key generator status: the key generator must be populated first.");
		}
	}

	/// <summary>
	/// Deletes every pull record that FindAll returns, for all users.
	/// </summary>
	internal static void Unsubscribe_all_pull() {
		foreach (intrnl.WELRANO_ORDER_OBS_pull_pq _sub in intrnl.WELRANO_ORDER_OBS_pull_pq.FindAll()) {
			_sub.Delete();
		}
	}

	/// <summary>
	/// Pages through entities whose change code column "_pc" is anything other than 'N'. Unlike the
	/// finders, no snapshot filter is applied, so such rows come back whether they are pending or
	/// not.
	/// </summary>
	public static GenericList<WELRANO_ORDER_OBS> GetPendingObjects(int skip, int take) {
		ConnectionWrapper _conn = null;
		try {
    	    if (APITrace.IsEnabled) APITrace.Log("Begin WELRANO_ORDER_OBS -- Sybase.Collections.GenericList<CYVANIX.WELRANO_ORDER_OBS> getPendingObjects(int skip, int take)", 
    	        "Begin WELRANO_ORDER_OBS -- Sybase.Collections.GenericList<CYVANIX.WELRANO_ORDER_OBS> getPendingObjects(int skip, int take) with parameters [" + skip + "|" + take + "]");
    		_conn = CYVANIXDB.AcquireDBReadConnection();
			String qry = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"i\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" from "
				+ "\"cyvanix_1_5_0_0_welrano_order_obs\" x where x.\"_pc\" <> 'N'";
			skip += 1;
			qry = "select top " + take + " start at " + skip + " " + qry;
			GenericList<WELRANO_ORDER_OBS> rslt = new GenericList<WELRANO_ORDER_OBS>();
			AbstractEntity.FindWithoutParameters<WELRANO_ORDER_OBS>(_conn, skip, take, rslt, qry, typeof(WELRANO_ORDER_OBS));
            if (APITrace.IsEnabled) APITrace.Log("End WELRANO_ORDER_OBS -- Sybase.Collections.GenericList<CYVANIX.WELRANO_ORDER_OBS> getPendingObjects(int skip, int take) with result count [" + rslt.Size() + "]", 
                "End WELRANO_ORDER_OBS -- Sybase.Collections.GenericList<CYVANIX.WELRANO_ORDER_OBS> getPendingObjects(int skip, int take) with parameters [" + skip + "|" + take + "] with result count [" + rslt.Size() + "]");
            return rslt;
		} catch (PersistenceException) {
			throw;
		} finally {
			CYVANIXDB.ReleaseDBConnection();
		}
	}

	public static GenericList<WELRANO_ORDER_OBS> GetPendingObjects() {
		return WELRANO_ORDER_OBS.GetPendingObjects(0, 1000000);
	}

	/// <summary>
	/// Same as GetPendingObjects, but matches one change code exactly, bound as a parameter. The
	/// adjusted 1-based skip goes straight into the start at clause.
	/// </summary>
	public static GenericList<WELRANO_ORDER_OBS> GetPendingObjects(char pendingChange, int skip, int take) {
		skip += 1;
		GenericList<WELRANO_ORDER_OBS> rslt = new GenericList<WELRANO_ORDER_OBS>();
		IDataReader rs = null;
		int realizedRowCount = 0;
		ConnectionWrapper _conn = null;
		try {
			_conn = CYVANIXDB.AcquireDBReadConnection();
			String qry = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"i\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" from \"cyvanix_1_5_0_0_welrano_order_obs\" x where x.\"_pc\" = ?";
			qry = "select top " + take + " start at " + skip + " " + qry;
			using (IDbCommand cmd = CommandUtil.CreateCommand(_conn, qry)){
			    CommandUtil.SetChar(_conn.GetConnectionProfile(), cmd, "pendingChange", pendingChange);
                using ( rs = cmd.ExecuteReader() ) {
					ConnectionProfile __cp = _conn.GetConnectionProfile();
					while (com.sybase.afx.db.ReaderUtil.Read(__cp, rs)) {
						WELRANO_ORDER_OBS _ret = new WELRANO_ORDER_OBS();
						_ret.Bind(__cp, rs);
						realizedRowCount++;
						rslt.Add(_ret);
					}
					if (rs != null) {
						com.sybase.afx.db.ReaderUtil.Close(__cp, rs, realizedRowCount);
					}
					if (cmd != null) {
						cmd.Dispose();
					}
				}
			}
			qry = null;
			return rslt;
		} catch (DataException ex) {
			throw new PersistenceException(21012, ex.ToString(), ex);
		} finally {
		    if (_conn != null) {
			    CYVANIXDB.ReleaseDBConnection();
		    }
		}
	}

	public static GenericList<WELRANO_ORDER_OBS> GetPendingObjects(char pendingChange) {
		return WELRANO_ORDER_OBS.GetPendingObjects(pendingChange, 0, 1000000);
	}

	/// <summary>
	/// Returns visible entities whose replayPending column "_rp" is nonzero, with the same paging
	/// as FindAll.
	/// </summary>
	public static GenericList<WELRANO_ORDER_OBS> GetReplayPendingObjects(int skip, int take) {
		ConnectionWrapper _conn = null;
		try {
    	    if (APITrace.IsEnabled) APITrace.Log("Begin WELRANO_ORDER_OBS -- Sybase.Collections.GenericList<CYVANIX.WELRANO_ORDER_OBS> getReplayPendingObjects(int skip, int take)", 
    	        "Begin WELRANO_ORDER_OBS -- Sybase.Collections.GenericList<CYVANIX.WELRANO_ORDER_OBS> getReplayPendingObjects(int skip, int take) with parameters [" + skip + "|" + take + "]");

    		_conn = CYVANIXDB.AcquireDBReadConnection();
			String qry = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"i\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" from "
				+ "\"cyvanix_1_5_0_0_welrano_order_obs\" x where (((x.\"pending\" = 1 or not exists (select x_os.\"i\" from \"cyvanix_1_5_0_0_welrano_order_obs_os\" x_os where x_os.\"i\" = x.\"i\")))) "
				+ "and (" + " x.\"_rp\" != 0)";
			skip += 1;
			qry = "select top " + take + " start at " + skip + " " + qry;
			GenericList<WELRANO_ORDER_OBS> rslt = new GenericList<WELRANO_ORDER_OBS>();
			AbstractEntity.FindWithoutParameters<WELRANO_ORDER_OBS>(_conn, skip, take, rslt, qry, typeof(WELRANO_ORDER_OBS));

            if (APITrace.IsEnabled) APITrace.Log("End WELRANO_ORDER_OBS -- Sybase.Collections.GenericList<CYVANIX.WELRANO_ORDER_OBS> getReplayPendingObjects(int skip, int take) with result count [" + rslt.Size() + "]", 
                "End WELRANO_ORDER_OBS -- Sybase.Collections.GenericList<CYVANIX.WELRANO_ORDER_OBS> getReplayPendingObjects(int skip, int take) with parameters [" + skip + "|" + take + "] with result count [" + rslt.Size() + "]");
            return rslt;
		} catch (PersistenceException) {
			throw;
		} finally {
			CYVANIXDB.ReleaseDBConnection();
		}
	}

	public static GenericList<WELRANO_ORDER_OBS> GetReplayPendingObjects() {
		return WELRANO_ORDER_OBS.GetReplayPendingObjects(0, 1000000);
	}

    /// <summary>
    /// Lists the parameters of every stored pull record, whatever its user, as subscription
    /// objects.
    /// </summary>
    public static GenericList<WELRANO_ORDER_OBSSubscription> GetSubscriptions() {
        GenericList<WELRANO_ORDER_OBSSubscription> subscriptions = new GenericList<WELRANO_ORDER_OBSSubscription>();

        foreach (intrnl.WELRANO_ORDER_OBS_pull_pq pullSub in intrnl.WELRANO_ORDER_OBS_pull_pq.FindAll()) {
            WELRANO_ORDER_OBSSubscription sub = new WELRANO_ORDER_OBSSubscription();
            sub.TYPE_SYNC = pullSub.TYPE_SYNCParam;
            sub.PARTNER_ID = pullSub.PARTNER_IDParam;
            subscriptions.Add(sub);
        }
        return subscriptions;
    }

    /// <summary>
    /// Adds a pull record for the current sync user unless one with the same TYPE_SYNC and
    /// PARTNER_ID already exists. A duplicate only produces a trace line.
    /// </summary>
    public static void AddSubscription(WELRANO_ORDER_OBSSubscription subscription) {
        string username = CYVANIXDB.GetSyncUsername();
        if (APITrace.IsEnabled) APITrace.Log("Begin CYVANIX.WELRANO_ORDER_OBS -- void AddSubscription(CYVANIX.WELRANO_ORDER_OBSSubscription subscription) [subscription=WELRANO_ORDER_OBS|username="
            + username + "|TYPE_SYNC=" + subscription.TYPE_SYNC + "|PARTNER_ID=" + subscription.PARTNER_ID + "]");

        if (intrnl.WELRANO_ORDER_OBS_pull_pq.FindSub(username, subscription.TYPE_SYNC, subscription.PARTNER_ID) == null) {
            intrnl.WELRANO_ORDER_OBS_pull_pq sub = new intrnl.WELRANO_ORDER_OBS_pull_pq();
            sub.Username = username;
            sub.TYPE_SYNCParam = subscription.TYPE_SYNC;
            sub.PARTNER_IDParam = subscription.PARTNER_ID;
            sub.Save();
            if (APITrace.IsEnabled) APITrace.Log("End CYVANIX.WELRANO_ORDER_OBS -- void AddSubscription(CYVANIX.WELRANO_ORDER_OBSSubscription subscription) [subscription=WELRANO_ORDER_OBS|username="
                + username + " result [success]");
        } else {
            if (APITrace.IsEnabled) APITrace.Log("End CYVANIX.WELRANO_ORDER_OBS -- void AddSubscription(CYVANIX.WELRANO_ORDER_OBSSubscription subscription) [subscription=WELRANO_ORDER_OBS|username="
                + username + " result [subscription already exists]");
        }
    }

    /// <summary>
    /// Deletes the matching pull record of the current sync user. A missing record only produces a
    /// trace line.
    /// </summary>
    public static void RemoveSubscription(WELRANO_ORDER_OBSSubscription subscription) {
        string username = CYVANIXDB.GetSyncUsername();
        if (APITrace.IsEnabled) APITrace.Log("Begin CYVANIX.WELRANO_ORDER_OBS -- void RemoveSubscription(CYVANIX.WELRANO_ORDER_OBSSubscription subscription) [subscription=WELRANO_ORDER_OBS|username="
            + username + "|TYPE_SYNC=" + subscription.TYPE_SYNC + "|PARTNER_ID=" + subscription.PARTNER_ID + "]");

        intrnl.WELRANO_ORDER_OBS_pull_pq pullSub = intrnl.WELRANO_ORDER_OBS_pull_pq.FindSub(username, subscription.TYPE_SYNC, subscription.PARTNER_ID);
        if (pullSub != null) {
            pullSub.Delete();
            if (APITrace.IsEnabled) APITrace.Log("End CYVANIX.WELRANO_ORDER_OBS -- void RemoveSubscription(CYVANIX.WELRANO_ORDER_OBSSubscription subscription) [subscription=WELRANO_ORDER_OBS|username="
                + username + " result [success]");
        } else {
            if (APITrace.IsEnabled) APITrace.Log("End CYVANIX.WELRANO_ORDER_OBS -- void RemoveSubscription(CYVANIX.WELRANO_ORDER_OBSSubscription subscription) [subscription=WELRANO_ORDER_OBS|username="
                + username + " result [subscription not found]");
        }
    }

	/// <summary>
	/// Cached synchronization parameters, shared by all callers. GetSynchronizationParameters
	/// replaces them when the sync user changes.
	/// </summary>
	internal static WELRANO_ORDER_OBSSynchronizationParameters _sp = null;

	/// <summary>
	/// Under a lock on the type, reloads the cached parameters when none are cached or when they
	/// belong to another sync user. It substitutes a new empty object when the lookup finds nothing
	/// or finds a deleted record. The reference is returned after the lock is released.
	/// </summary>
	[Obsolete("The method is obsolete.")]
	internal static WELRANO_ORDER_OBSSynchronizationParameters GetSynchronizationParameters() {
       lock (typeof(WELRANO_ORDER_OBS)) {
			// Example: parameters cached for user A while the sync user is now B trigger Find for
			// B. A cached object with a null User_sp is kept whatever the current user is.
			if ((_sp == null) || ((_sp.User_sp != null) && (!CYVANIXDB.GetSyncUsername().Equals(_sp.User_sp)))) {
				_sp = WELRANO_ORDER_OBSSynchronizationParameters.Find(CYVANIXDB.GetSyncUsername());
			}
			if ((_sp == null) || _sp.IsDeleted) {
				_sp = new WELRANO_ORDER_OBSSynchronizationParameters();
			}
		}
		return _sp;
	}

    public static WELRANO_ORDER_OBSSynchronizationParameters SynchronizationParameters {
		get { return GetSynchronizationParameters(); }
	}

    /// <summary>
    /// Log records are looked up by the entity name and KeyToString, so an entity whose key is
    /// still 0 looks up records under "0".
    /// </summary>
    public GenericList<ILogRecord> GetLogRecords()
    {
        return LogRecordImpl.FindByEntity("WELRANO_ORDER_OBS", KeyToString());
    }

    /// <summary>
    /// Prefers the operation name recorded by InvokeOperation. Otherwise it maps change codes 'C',
    /// 'D' and 'U' to "create", "delete" and "update", and returns null for any other code.
    /// </summary>
    public String LastOperation {
    	get {
	        if (!this.CvpOperation.IsNull) {
	            JsonObject cvpOperationParameters = (JsonObject)JsonReader.Parse(this.__cvpOperation.Value);
	            return (String)cvpOperationParameters.Get("cvp_name");
	        }
	        if (this.PendingChange == 'C') {
	            return "create";
	        }
	        if (this.PendingChange == 'D') {
	            return "delete";
	        }
	        if (this.PendingChange == 'U') {
	            return "update";
	        }
	        return null;
	    }
    }
    internal void _cascadeUpdateReplayCounterPending(bool forSubmitPending) {
    }

	/// <summary>
	/// These explicit interface members forward to the inherited AbstractEntity state.
	/// </summary>
	bool IMobileBusinessObject.IsCreated {
	    get {
	        return base.IsCreated;
	    }
    }

	bool IMobileBusinessObject.IsPending {
	    get {
	        return base.IsPending;
	    }
    }

	bool IMobileBusinessObject.IsUpdated {
	    get {
	        return base.IsUpdated;
	    }
    }

	bool IBusinessObject.IsDirty {
	    get {
	        return base.IsDirty;
	    }
    }

	bool IBusinessObject.IsNew {
	    get {
	        return base.IsNew;
	    }
    }

	/// <summary>
	/// Public entry point to FromJSON.
	/// </summary>
	public static WELRANO_ORDER_OBS __fromJSON(object _json) {
		return FromJSON(_json);
	}

	/// <summary>
	/// Builds a detached entity from a JSON object. Null input gives null, and any input that is
	/// not a JsonObject fails the cast.
	/// </summary>
	internal static WELRANO_ORDER_OBS FromJSON(object _json) {
		if (_json == null) {
			return null;
		}
		WELRANO_ORDER_OBS o = new WELRANO_ORDER_OBS();
		o._fromJSON((JsonObject) _json);
		return o;
    }

	/// <summary>
	/// Reads fields by name, with the replay counter under "_rc" and the operation code under
	/// "_op", matching _toJSON. The big text values are not read back; only their lengths are.
	/// </summary>
	internal void _fromJSON(JsonObject _json) {
		this.__ORDER_ID = _json.GetString("ORDER_ID");
		this.__ORDER_OBS_ID = _json.GetString("ORDER_OBS_ID");
		this.__SEQUENCE_OBS = _json.GetString("SEQUENCE_OBS");
		this.__PARTNER_ID = _json.GetString("PARTNER_ID");
		this.__OBSERVATION = _json.GetString("OBSERVATION");
		this.__MOBILE_ID = _json.GetString("MOBILE_ID");
		this.__SALES_ORGANIZATION_ID = _json.GetString("SALES_ORGANIZATION_ID");
		this.__TYPE_SYNC = _json.GetString("TYPE_SYNC");
		this.__pending = _json.GetBoolean("pending");
		this.__pendingChange = _json.GetChar("pendingChange");
		this.__replayPending = _json.GetLong("replayPending");
		this.__replayFailure = _json.GetLong("replayFailure");
		this.__surrogateKey = _json.GetLong("surrogateKey");
		this.__replayCounter = _json.GetLong("_rc");
        this.__disableSubmit = _json.GetBoolean("disableSubmit");
		this.__cvpOperationLength = _json.GetLong("cvpOperationLength");
		this.__cvpOperationLobsLength = _json.GetLong("cvpOperationLobsLength");
		// The "_op" code rebuilds the lifecycle flags: 'C' marks the entity new, 'U' dirty and 'D'
		// deleted, and any other code clears all three.
		char _oldpending = _json.GetChar("_op");
		this._isNew = (_oldpending == 'C');
		this._isDirty = (_oldpending == 'U');
		this._isDeleted = (_oldpending == 'D');
    }


	/// <summary>
	/// Shortcut for ToJSON with its default arguments.
	/// </summary>
	public static JsonObject __toJSON(WELRANO_ORDER_OBS _object) {
		return ToJSON(_object);
	}

	/// <summary>
	/// Chooses between ToJSON and ToJSONWithoutBigAttribute according to the flag.
	/// </summary>
	public static JsonObject __toJSON(WELRANO_ORDER_OBS _object, bool _includeBigAttribute) {
		if (_includeBigAttribute) {
		    return WELRANO_ORDER_OBS.ToJSON(_object);
		}
		return WELRANO_ORDER_OBS.ToJSONWithoutBigAttribute(_object);
	}

	internal static JsonObject ToJSONWithoutUserAttributes(WELRANO_ORDER_OBS _object) {
		return ToJSON(_object, false, false, false);
	}

	internal static JsonObject ToJSONWithoutBigAttribute(WELRANO_ORDER_OBS _object) {
		return ToJSON(_object, false, false, true);
	}

	internal static JsonObject ToJSON(WELRANO_ORDER_OBS _object) {
		return ToJSON(_object, false, true, true);
	}

	internal static JsonObject ToJSON(WELRANO_ORDER_OBS _object, bool __buildGraph) {
		return ToJSON(_object, __buildGraph, true, true);
	}

	internal static JsonObject ToJSON(WELRANO_ORDER_OBS _object, bool __buildGraph, bool _includeBigAttribute) {
		return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
	}

	/// <summary>
	/// Every ToJSON overload ends here. Null input gives null; otherwise the instance's _toJSON
	/// builds the object.
	/// </summary>
	internal static JsonObject ToJSON(WELRANO_ORDER_OBS _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
		if (_object == null) {
			return null;
		}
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

	/// <summary>
	/// Writes the entity under the same key names that _fromJSON reads, including the change code
	/// under "_op".
	/// </summary>
	internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson) {
		JsonObject _json = new JsonObject();
		// A new entity is always written with 'C', so _fromJSON restores it as new. Other entities
		// carry their current change code.
		if (this.IsNew) {
			_json.Put("_op", 'C');
		} else {
			_json.Put("_op", this.PendingChange);
		}

		_json.Put("ORDER_ID", this.ORDER_ID);
		_json.Put("ORDER_OBS_ID", this.ORDER_OBS_ID);
		_json.Put("SEQUENCE_OBS", this.SEQUENCE_OBS);
		_json.Put("PARTNER_ID", this.PARTNER_ID);
		_json.Put("OBSERVATION", this.OBSERVATION);
		_json.Put("MOBILE_ID", this.MOBILE_ID);
		_json.Put("SALES_ORGANIZATION_ID", this.SALES_ORGANIZATION_ID);
		_json.Put("TYPE_SYNC", this.TYPE_SYNC);
		_json.Put("pending", this.Pending);
		_json.Put("pendingChange", this.PendingChange);
		_json.Put("replayPending", this.ReplayPending);
		_json.Put("replayFailure", this.ReplayFailure);
		// The big-string handles are put into the object as they are. Reading CvpOperation and
		// CvpOperationLobs here builds their cached handles if they do not exist yet.
		_json.Put("cvpOperation", this.CvpOperation);
		_json.Put("cvpOperationLobs", this.CvpOperationLobs);
		_json.Put("surrogateKey", this.SurrogateKey);
		_json.Put("_rc", this.ReplayCounter);
		_json.Put("disableSubmit", this.DisableSubmit);
		_json.Put("cvpOperationLength", this.CvpOperationLength);
		_json.Put("cvpOperationLobsLength", this.CvpOperationLobsLength);
		return _json;
    }

    public static GenericList<WELRANO_ORDER_OBS> __fromJSONList(object __array) {
        return FromJSONList(__array);
    }

    public static JsonArray __toJSONList(GenericList<WELRANO_ORDER_OBS> __array) {
        return ToJSONList(__array);
    }

	/// <summary>
	/// Converts each element, which must be a JsonObject, through FromJSON. Null input gives null,
	/// and the list is created with the array's count as its size.
	/// </summary>
	internal static GenericList<WELRANO_ORDER_OBS> FromJSONList(object __array) {
		JsonArray _jsonArray = (JsonArray) __array;
		if (_jsonArray == null) {
			return null;
		}
		GenericList<WELRANO_ORDER_OBS> _list = new GenericList<WELRANO_ORDER_OBS>(_jsonArray.Count);
		foreach (object _item in _jsonArray) {
			_list.Add(WELRANO_ORDER_OBS.FromJSON((JsonObject)_item));
		}
		return _list;
    }

	internal static JsonArray ToJSONList(GenericList<WELRANO_ORDER_OBS> _list) {
		return ToJSONList(_list, false);
	}

	internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_ORDER_OBS> _list) {
		return ToJSONList(_list, false, false);
	}

	internal static JsonArray ToJSONList(GenericList<WELRANO_ORDER_OBS> _list, bool __buildGraph) {
		return ToJSONList(_list, __buildGraph, true);
	}

	/// <summary>
	/// Converts each entity through ToJSON with the given flags. A null list gives null, and null
	/// elements become null entries.
	/// </summary>
	internal static JsonArray ToJSONList(GenericList<WELRANO_ORDER_OBS> _list, bool __buildGraph, bool __includeBig) {
		if (_list == null) {
			return null;
		}
		JsonArray _jsonArray = new JsonArray(_list.Size());
		foreach (WELRANO_ORDER_OBS _object in _list) {
			_jsonArray.Add(WELRANO_ORDER_OBS.ToJSON(_object, __buildGraph, __includeBig));
		}
		return _jsonArray;
    }


}
}
