using System;
using System.IO;

using System.Data;

using Sybase.Collections;
using Sybase.Persistence;
using Sybase.Reflection;
using com.sybase.afx.json;
using com.sybase.afx.db;
using CYVANIX.intrnl;


namespace CYVANIX
{
// META-COMMENT: HEADER
public class WELRANO_INCIDENT_SUBTYPE : AbstractEntity, IMobileBusinessObject, IBusinessObject, IClassWithMetaData {
	internal enum __Attribute
	{
		INCIDENT_SUBTYPE_ID = 0,
		INCIDENT_TYPE_ID = 1,
		NAME = 2,
		pending = 20001,
		pendingChange = 20002,
		replayPending = 20005,
		replayFailure = 20006,
		cvpOperation = 3,
		cvpOperationLobs = 4,
		surrogateKey = 5,
		replayCounter = 20004,
		disableSubmit = 20003,
		cvpOperationLength = 6,
		cvpOperationLobsLength = 7,
	}

	internal enum __Operation
	{
		findAll = 6334,
		findByINCIDENT_SUBTYPE_ID = 6336,
		findByINCIDENT_TYPE_ID = 6339,
		findByPrimaryKey = 6342,
		create = 6347,
		update = 6358,
		delete = 6369,
		getPendingObjects = 10978,
		getPendingObjects_2 = 10980,
		getReplayPendingObjects = 10983,
		isNew = 14041,
		isDirty = 14042,
		isDeleted = 14043,
		refresh = 14044,
		_pk = 14045,
		isPending = 14046,
		isCreated = 14047,
		isUpdated = 14048,
		submitPending = 14049,
		cancelPending = 14050,
		submitPendingOperations = 14051,
		cancelPendingOperations = 14052,
		save = 14053,
		findWithQuery = 14054,
		getSize = 14056,
	}

	// META-COMMENT: EMBEDDED META_DATA CLASS
	private static WELRANO_INCIDENT_SUBTYPEMetaData META_DATA  = new WELRANO_INCIDENT_SUBTYPEMetaData();

	// META-COMMENT: BACKING DECLARATION FOR ATTRIBUTE INCIDENT_SUBTYPE_ID
	private string __INCIDENT_SUBTYPE_ID;

	// META-COMMENT: BACKING DECLARATION FOR ATTRIBUTE INCIDENT_TYPE_ID
	private string __INCIDENT_TYPE_ID;

	// META-COMMENT: BACKING DECLARATION FOR ATTRIBUTE NAME
	private string __NAME;

	// META-COMMENT: BACKING DECLARATION FOR ATTRIBUTE cvpOperation
	private BigString __cvpOperation;

	// META-COMMENT: BACKING DECLARATION FOR ATTRIBUTE cvpOperationLobs
	private BigString __cvpOperationLobs;

	// META-COMMENT: BACKING DECLARATION FOR ATTRIBUTE surrogateKey
	private long __surrogateKey;

	// META-COMMENT: CVP INSTANCE VARIABLE
	private long __cvpOperationLength;
	// META-COMMENT: CVP INSTANCE VARIABLE
	private long __cvpOperationLobsLength;

	/// <summary>
	/// Retrieves the class meta data.
	/// </summary>
	public ClassMetaData GetClassMetaData() {
		return META_DATA;
	}
	public static EntityMetaData GetMetaData() {
		return META_DATA;
	}
	public static EntityClass GetMetaClass() {
		return EntityClass.GetInstance(META_DATA, CYVANIXDB_RM.Instance);
	}

	// META-COMMENT: IMPLEMENTS ATTRIBUTE INCIDENT_SUBTYPE_ID
	public string INCIDENT_SUBTYPE_ID {
		get { return __INCIDENT_SUBTYPE_ID; }
		set {
			// don't test linked list!
			if (__INCIDENT_SUBTYPE_ID != value) _isDirty = true; 
			__INCIDENT_SUBTYPE_ID = value;
		}
	}

	// META-COMMENT: IMPLEMENTS ATTRIBUTE INCIDENT_TYPE_ID
	public string INCIDENT_TYPE_ID {
		get { return __INCIDENT_TYPE_ID; }
		set {
			// don't test linked list!
			if (__INCIDENT_TYPE_ID != value) _isDirty = true; 
			__INCIDENT_TYPE_ID = value;
		}
	}

	// META-COMMENT: IMPLEMENTS ATTRIBUTE NAME
	public string NAME {
		get { return __NAME; }
		set {
			// don't test linked list!
			if (__NAME != value) _isDirty = true; 
			__NAME = value;
		}
	}

	// META-COMMENT: IMPLEMENTS ATTRIBUTE cvpOperation
	public BigString CvpOperation {
		get {
			// can't call IsNull because it would trigger the load of the big string!
			if(__cvpOperation != null) return __cvpOperation;

			GenericList<String> paramNames = new GenericList<String>();
			GenericList<Object> paramValues = new GenericList<Object>();
			GenericList<String> paramTypes = new GenericList<String>();
			paramNames.Add("surrogateKey");
			paramTypes.Add("long");
			paramValues.Add(this.SurrogateKey);
			// Restricts to the pending row when one exists; otherwise to the downloaded row only
			// if it has no saved original state. Ordering by "pending" puts the downloaded row
			// first when both match.
			String sql = "select cvp_operation_header, cvpOperation_length from cyvanix_1_5_0_0_welrano_incident_subtype c where c.\"d\" =?  and ((c.\"pending\" = 1 or not exists (select c_os.\"d\" from \"cyvanix_1_5_0_0_welrano_incident_subtype_os\" c_os where c_os.\"d\" = c.\"d\"))) order by c.\"pending\"";
			// The big string is bound to this surrogate key at creation. Changing SurrogateKey
			// afterwards does not move an already built instance.
			__cvpOperation = new com.sybase.afx.db.ULBigStringImpl(CYVANIXDB.GetLockManager(), this, sql, paramTypes, paramValues, paramNames, true);
			return __cvpOperation;
		}
	}

	// META-COMMENT: IMPLEMENTS ATTRIBUTE cvpOperationLobs
	public BigString CvpOperationLobs {
		get {
			// can't call IsNull because it would trigger the load of the big string!
			if(__cvpOperationLobs != null) return __cvpOperationLobs;

			GenericList<String> paramNames = new GenericList<String>();
			GenericList<Object> paramValues = new GenericList<Object>();
			GenericList<String> paramTypes = new GenericList<String>();
			paramNames.Add("surrogateKey");
			paramTypes.Add("long");
			paramValues.Add(this.SurrogateKey);
			// Same row choice as CvpOperation: the pending row wins, and a downloaded row shadowed
			// by an original-state row is skipped.
			String sql = "select cvp_operation_lobs, cvpOperationLobs_length from cyvanix_1_5_0_0_welrano_incident_subtype c where c.\"d\" =?  and ((c.\"pending\" = 1 or not exists (select c_os.\"d\" from \"cyvanix_1_5_0_0_welrano_incident_subtype_os\" c_os where c_os.\"d\" = c.\"d\"))) order by c.\"pending\"";
			__cvpOperationLobs = new com.sybase.afx.db.ULBigStringImpl(CYVANIXDB.GetLockManager(), this, sql, paramTypes, paramValues, paramNames, true);
			return __cvpOperationLobs;
		}
	}

	// META-COMMENT: IMPLEMENTS ATTRIBUTE surrogateKey
	public long SurrogateKey {
		get { return __surrogateKey; }
		set {
			// don't test linked list!
			if (__surrogateKey != value) _isDirty = true; 
			__surrogateKey = value;
		}
	}

	// META-COMMENT: CVP GETTER
	public long CvpOperationLength {
		get { return __cvpOperationLength; }
	}
	// META-COMMENT: CVP GETTER
	public long CvpOperationLobsLength {
		get { return __cvpOperationLobsLength; }
	}


	// META-COMMENT: CONSTRUCTOR
	public WELRANO_INCIDENT_SUBTYPE() {
		_init();
	}

	protected void _init() {
	}

	/// <summary>
	/// Specifies whether this object instance has been deleted.
    /// <br/>The object instance may have been deleted earlier than this session or
    /// after the last call to submitPending().
	/// </summary>
	/// <returns>true if this object has been deleted.</returns>
	public bool IsDeleted {
		// Deletion counts if it was done in this session (_isDeleted) or is a stored pending 'D'
		// change. A non-pending row never reports the stored flag.
		get { return _isDeleted || (__pending && base.GetPendingChange() == 'D'); }
	}

	// META-COMMENT: IMPLEMENTS PRIMARY KEY ATTRIBUTE RETURNING METHOD
	// META-COMMENT: IMPLEMENTS INTERFACE: PK()
	public Nullable<long> _pk() {
		// Assigns a key on first use, so even calling Equals, GetHashCode or a trace log gives an
		// unsaved object a permanent key.
		if(__surrogateKey == 0) __surrogateKey = KeyGenerator.GenerateId();
		return __surrogateKey;
	}

	/// <summary>
	/// Converts a boxed primary key to its string representation.
	/// </summary>
	public string KeyToString() {
		return System.Convert.ToString(__surrogateKey);
	}


	// META-COMMENT: IMPLEMENTS EQUALS METHOD
	public override bool Equals(object that)	{
		WELRANO_INCIDENT_SUBTYPE thatO = that as WELRANO_INCIDENT_SUBTYPE;
		if(thatO == null) return false;
		
		// Both keys are generated on demand, so two new objects compare unequal once each gets its
		// own key.
		Nullable<long> k1 = this._pk();
		Nullable<long> k2 = thatO._pk();
		if (k1 == null || k2 == null) return false;
		return (k1.Equals(k2));
	}

	public override int GetHashCode()	{
		// _pk fills in the key if it is zero, so after the first call the hash stays fixed for
		// this instance.
		try {
			Nullable<long> k1 = this._pk();
			return k1.GetHashCode();
		} catch(System.Exception e) {
			// If the object is not saved (`null` PK), it just returns startup reference.
			return __surrogateKey.GetHashCode();
		}
	}

	// META-COMMENT: IMPLEMENTS ENTITY COPY METHOD
	public void CopyAll(WELRANO_INCIDENT_SUBTYPE entity) {
		// Copies business attributes only. Key, flags and big strings travel through CopyFlags, so
		// a full copy needs both calls.
		__INCIDENT_SUBTYPE_ID = entity.__INCIDENT_SUBTYPE_ID;
		__INCIDENT_TYPE_ID = entity.__INCIDENT_TYPE_ID;
		__NAME = entity.__NAME;
	}

	// META-COMMENT: IMPLEMENTS OBJECT FLAGS ETC COPY
	public void CopyFlags(WELRANO_INCIDENT_SUBTYPE entity) {
		base._isNew = entity._isNew;
		base._isDirty = entity._isDirty;
		base._isDeleted = entity._isDeleted;
		base.__pending = entity.__pending;
		base.__pendingChange = entity.__pendingChange;
		base.__replayPending = entity.__replayPending;
		base.__replayFailure = entity.__replayFailure;
		__cvpOperation = entity.__cvpOperation;
		__cvpOperationLobs = entity.__cvpOperationLobs;
		__surrogateKey = entity.SurrogateKey;
		base.__replayCounter = entity.__replayCounter;
		base.__disableSubmit = entity.__disableSubmit;
		__cvpOperationLength = entity.__cvpOperationLength;
		__cvpOperationLobsLength = entity.__cvpOperationLobsLength;
	}


	private static ICallbackHandler _callbackHandler;

	public static void RegisterCallbackHandler(ICallbackHandler handler) {
		_callbackHandler = handler;
	}

	public static ICallbackHandler GetCallbackHandler() {
		// Installs a default handler on first read, so callers never get null back.
		if (_callbackHandler == null) RegisterCallbackHandler(new DefaultCallbackHandler());
		return _callbackHandler;
	}



	

	// META-COMMENT: OBJECT CACHE HANDLING
	protected internal WELRANO_INCIDENT_SUBTYPE __originalState;
	private bool __originalStateValid = false;
	private bool __isOsEntity;


	// META-COMMENT: IMPLEMENTS ENTITY REFRESH METHOD
	/**
	 * Loads the up-to-date data of this entity.
	 * Business data and internal attributes are refreshed to up-to-date values.
	 */
	public void Refresh() {
		// A new object has no row to reload. An original-state entity lives in the _os table,
		// which Load does not read.
		if (_isNew || __isOsEntity) return;

		// Throws ObjectNotFoundException when no row exists. _cancelPending2 and SubmitPending
		// rely on catching this.
		WELRANO_INCIDENT_SUBTYPE thatInstance = Load(_pk());
		CopyAll(thatInstance);
		CopyFlags(thatInstance);

		// For a pending row the original state must come from the _os table, so the cache is
		// marked invalid to force a lazy Find_os. A non-pending row is its own original state.
		if (this.IsPending) {
			SetOriginalState(null);
			__originalStateValid = false;
		} else {
			WELRANO_INCIDENT_SUBTYPE originalClone = new WELRANO_INCIDENT_SUBTYPE();
			originalClone.CopyAll(this);
			originalClone.CopyFlags(this);
			SetOriginalState(originalClone);
		}

		this._isNew = false;
		this._isDirty = false;
	}

	// META-COMMENT: IMPLEMENTS FIND BY PRIMARY KEY
	private static WELRANO_INCIDENT_SUBTYPE _find(long id, string sql, bool findOs, bool findNonPending)	{
		ConnectionWrapper _conn = CYVANIXDB.AcquireDBReadConnection();
		IDataReader rs = null;
		int rowsRead = 0;
		try
		{
			WELRANO_INCIDENT_SUBTYPE instance = null;

			using (IDbCommand stmt = CommandUtil.CreateCommand(_conn, sql)) {
				CommandUtil.SetLong(_conn.GetConnectionProfile(), stmt, "surrogateKey", id);
				using (rs = stmt.ExecuteReader()) {
					ConnectionProfile profile = _conn.GetConnectionProfile();
					while(ReaderUtil.Read(profile, rs)) {
						instance = new WELRANO_INCIDENT_SUBTYPE();
						instance.Bind(profile, rs);
						rowsRead++;
						if (findOs) {
							// Rows from the _os table are marked as original-state copies and
							// forced non-pending, so Refresh skips them and they cannot be taken
							// for live changes.
							instance.__isOsEntity = true;
							instance.__pending = false;
						}
						if (findNonPending) {
							// The instance is reset to null when the row is pending, so a key that
							// has only a pending row returns null here.
							if (!instance.IsPending) break;
							instance = null;
						} else {
							// Without a pending row, the last row read (the downloaded one) is
							// returned.
							if (instance.IsPending) break;
						}
					}
					// Closed inside the using block with the row count. The using statements
					// dispose again afterwards.
					if (rs != null) ReaderUtil.Close(profile, rs, rowsRead);
					if (stmt != null) stmt.Dispose();
				}
			}
			return instance;
		}
		catch(System.Data.DataException dex)
		{
			throw new PersistenceException(21012, dex.ToString(), dex);
		}
		finally
		{
			// Every Acquire in this class is paired with a Release in finally. Nested calls, such
			// as Create inside Internal_Create, each take their own pair.
			CYVANIXDB.ReleaseDBConnection();
		}

	}

	public static WELRANO_INCIDENT_SUBTYPE Find(long id) {
		if(Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_INCIDENT_SUBTYPE CYVANIX.WELRANO_INCIDENT_SUBTYPE -- find(long id) with parameters [" + id + "]");
		// The select list order must match the ordinals read in Bind (0 to 11). Columns are bound
		// by position, not by name.
		WELRANO_INCIDENT_SUBTYPE result = _find(id, "select \"a\",\"b\",\"c\",\"pending\",\"_pc\",\"_rp\",\"_rf\",\"d\",\"_rc\",\"_ds\",\"cvpOperation_length\",\"cvpOperationLobs_length\" from cyvanix_1_5_0_0_welrano_incident_subtype where \"d\"=? order by \"pending\"", false, false);
		if(Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_INCIDENT_SUBTYPE CYVANIX.WELRANO_INCIDENT_SUBTYPE -- find(long id) with parameters [" + id + "] with result [" + result + "]");
		return result;
	}

	private static WELRANO_INCIDENT_SUBTYPE Find_os(long id) {
		return _find(id, "select \"a\",\"b\",\"c\",\"pending\",\"_pc\",\"_rp\",\"_rf\",\"d\",\"_rc\",\"_ds\",\"cvpOperation_length\",\"cvpOperationLobs_length\" from cyvanix_1_5_0_0_welrano_incident_subtype_os where \"d\"=? order by \"pending\"", true, false);
	}

	/// <summary>
	/// Internal use only. Use Find(id).GetDownloadState() instead.
	/// </summary>
	private static WELRANO_INCIDENT_SUBTYPE GetDownloadState(long id) {
		// Same table as Find, but with findNonPending true, so this returns the last downloaded
		// state and ignores local edits.
		return _find(id, "select \"a\",\"b\",\"c\",\"pending\",\"_pc\",\"_rp\",\"_rf\",\"d\",\"_rc\",\"_ds\",\"cvpOperation_length\",\"cvpOperationLobs_length\" from cyvanix_1_5_0_0_welrano_incident_subtype where \"d\"=? order by \"pending\"", false, true);
	}

	/// <summary>
	/// Internal use only. Use Find(id).GetDownloadState() instead.
	/// </summary>
	private static WELRANO_INCIDENT_SUBTYPE GetDownloadState(Nullable<long> _id) {
		// Throws InvalidOperationException when _id has no value. _pk never returns null, so
		// DownloadState always has a value.
		return GetDownloadState(_id.Value);
	}
	
	/// <summary>
	/// This method can only be called on objects returned by a find or a query.
    /// <br/>Returns the attribute values of this object as they were in the database when the object was downloaded (last received
    /// from the MobiLink Server).
    /// <br/>This method is similar to GetOriginalState(), but ignores locally produced 
    ///  changes.
	/// </summary>
	public WELRANO_INCIDENT_SUBTYPE DownloadState {
		get {
			return GetDownloadState(this._pk());
		}
	}

	// META-COMMENT: IMPLEMENTS BIND BY ORDINAL ACCESS
	protected override void Bind(ConnectionProfile profile, IDataReader rs) {
		__INCIDENT_SUBTYPE_ID = ReaderUtil.GetString(profile, rs, "INCIDENT_SUBTYPE_ID", 0);
		__INCIDENT_TYPE_ID = ReaderUtil.GetString(profile, rs, "INCIDENT_TYPE_ID", 1);
		__NAME = ReaderUtil.GetString(profile, rs, "NAME", 2);
		__pending = ReaderUtil.GetBoolean(profile, rs, "pending", 3);
		__pendingChange = ReaderUtil.GetChar(profile, rs, "pendingChange", 4);
		__replayPending = ReaderUtil.GetLong(profile, rs, "replayPending", 5);
		__replayFailure = ReaderUtil.GetLong(profile, rs, "replayFailure", 6);
		__surrogateKey = ReaderUtil.GetLong(profile, rs, "surrogateKey", 7);
		__replayCounter = ReaderUtil.GetLong(profile, rs, "replayCounter", 8);
		__disableSubmit = ReaderUtil.GetBoolean(profile, rs, "disableSubmit", 9);
		__cvpOperationLength = ReaderUtil.GetLong(profile, rs, "cvpOperationLength", 10);
		__cvpOperationLobsLength = ReaderUtil.GetLong(profile, rs, "cvpOperationLobsLength", 11);

		// A freshly read row counts as saved and unchanged, whatever the setters reported while
		// fields were being filled.
		_isNew = false;
		_isDirty = false;

		// Same original-state rule as Refresh. A pending row defers to the _os table, and a
		// downloaded row is snapshotted now.
		if (this.IsPending) {
			SetOriginalState(null);
			__originalStateValid = false;
		} else {
			WELRANO_INCIDENT_SUBTYPE originalClone = new WELRANO_INCIDENT_SUBTYPE();
			originalClone.CopyAll(this);
			originalClone.CopyFlags(this);
			SetOriginalState(originalClone);
		}
	}

	// META-COMMENT: UTILITY METHOD
	public static WELRANO_INCIDENT_SUBTYPE Load(long id) {
		// Unlike Find, a missing row is an error (22400) here, not null.
		WELRANO_INCIDENT_SUBTYPE instance = Find(id);
		if (instance == null) throw new ObjectNotFoundException(22400);
		return instance;
	}


	// META-COMMENT: IMPLEMENT FIND BY PRIMARY KEY
	public static WELRANO_INCIDENT_SUBTYPE Find(Nullable<long> _id) {
		// Throws InvalidOperationException when _id is null. There is no null-to-null path.
		return Find(_id.Value);
	}
	private static WELRANO_INCIDENT_SUBTYPE Find_os(Nullable<long> _id) {
		return Find_os(_id.Value);
	}


	// META-COMMENT: IMPLEMENT LOAD BY PRIMARY KEY
	public static WELRANO_INCIDENT_SUBTYPE Load(Nullable<long> _id) {
		return Load(_id.Value);
	}


	// META-COMMENT: CONTROLLER ROUTINE
	/// <summary>
	/// If this transient instance is new, it is created, otherwise it is updated.
	/// <br/><b>Warning:</b>The object is inserted or updated immediately into the database,  but the
	/// changes are not committed. A call to BeginTransaction() followed by
	/// an EndTransaction(true) is required.
	/// </summary>
	public void Save() {
		// A new object is created, and nothing else happens. An existing object is written only if
		// a setter changed a value, so saving an unchanged object does nothing.
		if(_isNew) { Create(); return; }
		if(_isDirty) Update();
	}


	// META-COMMENT: IMPLEMENT CONTROLLER ROUTINE
	public static WELRANO_INCIDENT_SUBTYPE Merge(WELRANO_INCIDENT_SUBTYPE entity) {
		// Looks up by the entity's surrogate key, and generates one if it is zero. A fresh key
		// matches no row, so the entity is created.
		WELRANO_INCIDENT_SUBTYPE instance = Find(entity._pk());
		if (instance == null) instance = new WELRANO_INCIDENT_SUBTYPE();
		instance.CopyAll(entity);
		// CopyFlags carries _isNew from the source, so Save then creates or updates based on the
		// source's flags, not on whether a row was found.
		instance.CopyFlags(entity);
		instance.Save();
		return instance;
	}

	// META-COMMENT: IMPLEMENT SINGLE ROW INSERT HELPER
	/**
	 * 
	 * Inserts the state of this object into a newly created database row.
	 * Note that there must not already be a row with the same primary key.
	 * 
	 * Leaves _isDirty unchanged, because this method
	 * is also used by the replay code to create the new-value
	 * image of an updated row.
	 * 
	 * @param _conn The database wrapper to use
	 * @throws PersistenceException Thrown in case of a SQL Error
	 */
	private void CreateBySQL(ConnectionWrapper _conn, string sql, WELRANO_INCIDENT_SUBTYPE __theObject) {
		using (IDbCommand stmt = CommandUtil.CreateCommand(_conn, sql)) {
			CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "INCIDENT_SUBTYPE_ID", __theObject.INCIDENT_SUBTYPE_ID);
			CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "INCIDENT_TYPE_ID", __theObject.INCIDENT_TYPE_ID);
			CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "NAME", __theObject.NAME);
			// Each pending state is stored as a separate physical row. The key ("d") plus
			// "pending" identifies it, so one key can have a downloaded row and a pending row at
			// once.
			CommandUtil.SetBoolean(_conn.GetConnectionProfile(), stmt, "pending", __theObject.Pending);
			CommandUtil.SetChar(_conn.GetConnectionProfile(), stmt, "pendingChange", __theObject.PendingChange);
			CommandUtil.SetLong(_conn.GetConnectionProfile(), stmt, "replayPending", __theObject.ReplayPending);
			CommandUtil.SetLong(_conn.GetConnectionProfile(), stmt, "replayFailure", __theObject.ReplayFailure);
			CommandUtil.SetLong(_conn.GetConnectionProfile(), stmt, "surrogateKey", __theObject.SurrogateKey);
			CommandUtil.SetLong(_conn.GetConnectionProfile(), stmt, "replayCounter", __theObject.ReplayCounter);
			CommandUtil.SetBoolean(_conn.GetConnectionProfile(), stmt, "disableSubmit", __theObject.DisableSubmit);
			CommandUtil.SetLong(_conn.GetConnectionProfile(), stmt, "cvpOperationLength", __theObject.CvpOperationLength);
			CommandUtil.SetLong(_conn.GetConnectionProfile(), stmt, "cvpOperationLobsLength", __theObject.CvpOperationLobsLength);
			stmt.ExecuteNonQuery();
			stmt.Dispose();
		}
	}

	// META-COMMENT: IMPLEMENTS SINGLE ROW INSERT TO DB
	internal void Create(bool _pending) {
		this.__pending = _pending;
		ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
		try {
			// The key is set before the insert because "d" is part of the row identity, and the
			// later big-string copy looks it up.
			if(this.__surrogateKey == 0) this.__surrogateKey = KeyGenerator.GenerateId();
			this.CreateBySQL(_conn, "insert cyvanix_1_5_0_0_welrano_incident_subtype (\"a\",\"b\",\"c\",\"pending\",\"_pc\",\"_rp\",\"_rf\",\"d\",\"_rc\",\"_ds\",\"cvpOperation_length\",\"cvpOperationLobs_length\") values (?,?,?,?,?,?,?,?,?,?,?,?)", this);
			string sql = null;
			string nullSql = null;

			// For an object that was already downloaded, the new pending row starts with the
			// big-string values of the downloaded row (pending=0 to pending=1). A local create has
			// nothing to copy.
			if (!this.IsNew && !this.IsCreated) {
				sql = "select cvp_operation_header, cvpOperation_length from cyvanix_1_5_0_0_welrano_incident_subtype where pending=0 and \"d\" =? ";
				nullSql = "select cvp_operation_header, cvpOperation_length from cyvanix_1_5_0_0_welrano_incident_subtype where pending=1 and \"d\" =? ";

				this.CopyBigString(_conn, sql, nullSql);
				sql = "select cvp_operation_lobs, cvpOperationLobs_length from cyvanix_1_5_0_0_welrano_incident_subtype where pending=0 and \"d\" =? ";
				nullSql = "select cvp_operation_lobs, cvpOperationLobs_length from cyvanix_1_5_0_0_welrano_incident_subtype where pending=1 and \"d\" =? ";

				this.CopyBigString(_conn, sql, nullSql);
			}

			// Flags are reset only after every insert has succeeded. An exception leaves the
			// object marked new or dirty.
			_isNew = false;
			_isDeleted = false;
			_isDirty = false;

			if (_pending) {
				WELRANO_INCIDENT_SUBTYPE originalState = this.GetOriginalState();
				// Keeps the pre-change image so CancelPending and OriginalState can restore it. No
				// image is written when none was captured.
				if(originalState != null) this.CreateBySQL(_conn, "insert cyvanix_1_5_0_0_welrano_incident_subtype_os (\"a\",\"b\",\"c\",\"pending\",\"_pc\",\"_rp\",\"_rf\",\"d\",\"_rc\",\"_ds\",\"cvpOperation_length\",\"cvpOperationLobs_length\") values (?,?,?,?,?,?,?,?,?,?,?,?)", originalState);
				// Cached handles still point at the old row selection. Clearing them makes the
				// next access reload from the pending row.
				__cvpOperation = null;
				__cvpOperationLobs = null;
			}

		}
		catch(PersistenceException pdbx) {
			throw;
		}
		catch(System.Data.DataException dex)
		{
			throw new PersistenceException(21012, dex.ToString(), dex);
		}
		finally
		{
			CYVANIXDB.ReleaseDBConnection();
		}
	}
	/// <summary>
	/// Streams a big string between the two row selections in chunks of BigStringReader.BUFFERSIZE,
	/// so a large value is never held whole in memory. A null source makes the target null, and an
	/// empty read ends the copy.
	/// </summary>
	protected void CopyBigString(ConnectionWrapper _conn, string fromSql, string toSql) {
		GenericList<String> paramNames = new GenericList<String>();
		GenericList<Object> paramValues = new GenericList<Object>();
		GenericList<String> paramTypes = new GenericList<String>();
		paramNames.Add("surrogateKey");
		paramTypes.Add("long");
		paramValues.Add(this.SurrogateKey);
		BigString fromBS = new com.sybase.afx.db.ULBigStringImpl(CYVANIXDB.GetLockManager(), null, fromSql, paramTypes, paramValues, paramNames, true);
		BigString toBS = new com.sybase.afx.db.ULBigStringImpl(CYVANIXDB.GetLockManager(), null, toSql, paramTypes, paramValues, paramNames, true);
		fromBS.OpenForRead();
		if (fromBS.IsNull) {
			fromBS.Close();
			toBS.Value = null;
			return;
		}

		long length = fromBS.Length;
		// The target is opened with the source length so it is sized up front. For example, 10 000
		// characters with a buffer of 4 096 take three reads and then an empty read.
		toBS.OpenForWrite(length);
		System.String chunk = "";
		while (true) {
            chunk = fromBS.Read(com.sybase.afx.db.BigStringReader.BUFFERSIZE);
			if (chunk == null || chunk.Length == 0) {
				break;
			}
			toBS.Write(chunk);
		}
		fromBS.Close();
		toBS.Close();
	}
	/// <summary>
	/// Binary counterpart of CopyBigString, with the same null handling and chunk loop. It reads
	/// using the string buffer size.
	/// </summary>
	protected void CopyBigBinary(ConnectionWrapper _conn, string fromSql, string toSql) {
		GenericList<String> paramNames = new GenericList<String>();
		GenericList<Object> paramValues = new GenericList<Object>();
		GenericList<String> paramTypes = new GenericList<String>();
		paramNames.Add("surrogateKey");
		paramTypes.Add("long");
		paramValues.Add(this.SurrogateKey);
		BigBinary fromBB = new com.sybase.afx.db.ULBigBinaryImpl(CYVANIXDB.GetLockManager(), null, fromSql, paramTypes, paramValues, paramNames);
		BigBinary toBB = new com.sybase.afx.db.ULBigBinaryImpl(CYVANIXDB.GetLockManager(), null, toSql, paramTypes, paramValues, paramNames);
		fromBB.OpenForRead();
		if (fromBB.IsNull) {
			fromBB.Close();
			toBB.Value = null;
			return;
		}

		long length = fromBB.Length;
		toBB.OpenForWrite(length);
		byte[] chunk = null;
		while (true) {
            chunk = fromBB.Read(com.sybase.afx.db.BigStringReader.BUFFERSIZE);

			if (chunk == null || chunk.Length == 0) {
				break;
			}
			toBB.Write(chunk);
		}
		fromBB.Close();
		toBB.Close();
	}

	// META-COMMENT: IMPLEMENTS SINGLE ROW DELETE FROM DB
	internal void Delete(bool _pending) {
		this.__pending = _pending;
		ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
		try	{
			using (IDbCommand stmt = CommandUtil.CreateCommand(_conn, "delete cyvanix_1_5_0_0_welrano_incident_subtype where \"pending\"=? and \"d\"=?")) {
				CommandUtil.SetBoolean(_conn.GetConnectionProfile(), stmt, "pending", this.Pending);
				CommandUtil.SetLong(_conn.GetConnectionProfile(), stmt, "surrogateKey", this.SurrogateKey);
				stmt.ExecuteNonQuery();
				stmt.Dispose();
				if (_pending) {
					// OriginalState is read after the pending row is gone. An image cached earlier
					// is still returned, and it names the _os row to drop.
					WELRANO_INCIDENT_SUBTYPE instance = OriginalState;
					if (instance != null) {
						using (IDbCommand stmt_os = CommandUtil.CreateCommand(_conn, "delete cyvanix_1_5_0_0_welrano_incident_subtype_os where \"pending\"=? and \"d\"=?")) {
							CommandUtil.SetBoolean(_conn.GetConnectionProfile(), stmt_os, "pending", instance.Pending);
							CommandUtil.SetLong(_conn.GetConnectionProfile(), stmt_os, "surrogateKey", instance.SurrogateKey);
							stmt_os.ExecuteNonQuery();
							stmt_os.Dispose();
						}
					}

				}
			}
			
			_isNew = false;
			// _isNew is cleared so a deleted object cannot be created again through Save.
			_isDeleted = true;
		} 
		catch(System.Data.DataException dex) {
			throw new PersistenceException(21012, dex.ToString(), dex);
		} finally {
			CYVANIXDB.ReleaseDBConnection();
		}
	}


	public void __update(bool _pending) {
		Update(_pending);
	}

	// META-COMMENT: IMPLEMENTS SINGLE ROW UPDATE INTO DB
	internal void Update(bool _pending) {
		// The stored row is matched on the new pending flag. A missing row is an error only when
		// the flag did not change, because a change from downloaded to pending can find no
		// matching row.
		bool oldpending = __pending;
		this.__pending = _pending;
		
		ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
		try {
			int count = 1;
			using (IDbCommand stmt = CommandUtil.CreateCommand(_conn, "update cyvanix_1_5_0_0_welrano_incident_subtype set \"a\"=?,\"b\"=?,\"c\"=?,\"_pc\"=?,\"_rp\"=?,\"_rf\"=?,\"_rc\"=?,\"_ds\"=? where \"pending\"=? and \"d\"=?")) {
				CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "INCIDENT_SUBTYPE_ID", this.INCIDENT_SUBTYPE_ID);
				CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "INCIDENT_TYPE_ID", this.INCIDENT_TYPE_ID);
				CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "NAME", this.NAME);
				CommandUtil.SetChar(_conn.GetConnectionProfile(), stmt, "pendingChange", this.PendingChange);
				CommandUtil.SetLong(_conn.GetConnectionProfile(), stmt, "replayPending", this.ReplayPending);
				CommandUtil.SetLong(_conn.GetConnectionProfile(), stmt, "replayFailure", this.ReplayFailure);
				CommandUtil.SetLong(_conn.GetConnectionProfile(), stmt, "replayCounter", this.ReplayCounter);
				CommandUtil.SetBoolean(_conn.GetConnectionProfile(), stmt, "disableSubmit", this.DisableSubmit);
				CommandUtil.SetBoolean(_conn.GetConnectionProfile(), stmt, "pending", this.Pending);
				CommandUtil.SetLong(_conn.GetConnectionProfile(), stmt, "surrogateKey", SurrogateKey);
				count = stmt.ExecuteNonQuery();
				stmt.Dispose();
			}
			// Code 21020 means the row vanished under an unchanged pending flag.
			if (count == 0 && oldpending == _pending) throw new PersistenceException(21020, "Update affected no rows.");
			
			_isNew = false;
			_isDirty = false;
			_isDeleted = false;
		} catch(System.Data.DataException dex) {
			throw new PersistenceException(21012, dex.ToString(), dex);
		} finally {
			CYVANIXDB.ReleaseDBConnection();
		}
	}


	/// <summary>
	/// 
	/// This method can only be called on objects returned by a find or a query.
	/// The method returns the attribute values of this object as they were in the
	/// database before the last update. This means that the state before the last transaction (submitPending()) is returned.
	/// After SubmitPending or after Cancel Pending there will be no originalState anymore.
	/// GetOriginalState() returns the state in the server database.
	/// </summary>
	public WELRANO_INCIDENT_SUBTYPE OriginalState {
		get {
			// Loaded on first use. A non-pending object has no original state, so null is cached
			// for it rather than queried again.
			if (!__originalStateValid) {
				SetOriginalState(__pending ? Find_os(_pk()) : null);
			}

			return __originalState;
		}
	}


	/// <summary>
	/// Returns the attribute values of this object as they were before the pending changes,
	/// or null if this object is not pending.
	/// </summary>
	public WELRANO_INCIDENT_SUBTYPE GetOriginalState() {
		if (!__originalStateValid) {
			SetOriginalState(__pending ? Find_os(_pk()) : null);
		}

		return __originalState;
	}

	public void SetOriginalState(WELRANO_INCIDENT_SUBTYPE orig) {
		// Also sets the cache as valid, so passing null stores "no original state" and Find_os is
		// not run.
		__originalStateValid = true;
		__originalState = orig;
	}

	// META-COMMENT: CONTROLLER ROUTINE
	/// <summary>
	/// Does delete with giving the option to remove dependent stuff like children.
	/// Some objects should never delete really dependent stuff, but they should for pending cancel.
	/// </summary>
	public void _cancelPending2(bool forceDeleteChildren) {
		// Cancelling drops the pending row and its _os image, then reloads whatever row remains.
		ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
		try	{
			if (this.__pending) {
				// Read before Delete(true), because Delete sets _isDeleted and IsDeleted depends
				// on the pending row.
				bool past_deleted = this.IsDeleted;
				this.Delete(true);
				try	{
					this.Refresh();
				} catch(ObjectNotFoundException e) {
					this.__pending = false;
				}
				// A cancelled delete restores the object, so the deleted flag set during
				// cancellation is cleared.
				if (past_deleted) {
					_isDeleted = false;
				}

			}
		}
		finally	{
			CYVANIXDB.ReleaseDBConnection();
		}
	}

	/// <summary>
	/// This method can be applied to releases only (readonly).
	/// All local changes, i.e. all pending operations are discarded.
	/// However, locks for this instance are not released. You can accomplish
	/// this by explicit calling releaseLockForEntity(obj).
	/// 
	/// After cancelPend, the instance is cleared from process-local image
	/// and has the server state, i.e. the values as returned by getOriginalState().
	/// 
	/// Furthermore, cancelling changes of a aggregate root
	/// will cancel as side effects the changes of the sub objects as well.
	/// </summary>
	public void CancelPending() {
		if(Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) { 
			Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_INCIDENT_SUBTYPE -- void cancelPending() [surrogateKey=" + _pk() + "]","Begin WELRANO_INCIDENT_SUBTYPE -- void cancelPending() [surrogateKey=" + _pk() 
				+ "|new=" + IsNew 
				+ "|pending=" + IsPending  
				+ "|updated=" + _isDirty 
				+ "|created=" + IsCreated 
				+ "|deleted=" + IsDeleted 
				+ "]");
		}
		// Always passes true. _cancelPending2 does not read the argument in this class.
		this._cancelPending2(true);
		if(Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) { 
			Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_INCIDENT_SUBTYPE -- void cancelPending() [surrogateKey=" + _pk() + "]","End WELRANO_INCIDENT_SUBTYPE -- void cancelPending() [surrogateKey=" + _pk()
				+ "|new=" + IsNew 
				+ "|pending=" + IsPending  
				+ "|updated=" + _isDirty 
				+ "|created=" + IsCreated 
				+ "|deleted=" + IsDeleted +  
				"]");
		}
	}

	// META-COMMENT: IMPLEMENTS CONTROLLER ROUTINE
	/// <summary>
	/// This method can be applied to a complete class.
	/// All local changes, i.e. all pending operations are discarded for the complete class.
	/// 
	/// This method is a convenience method, which is equivalent to
	/// getPendingObjects()-->cancelPending(true).
	/// </summary>
	public static void CancelPendingOperations() {
		CYVANIXDB.AcquireDBWriteConnection();
		try {
			// Each object reacquires the connection inside CancelPending. The outer acquire keeps
			// one connection across the whole loop.
			foreach(WELRANO_INCIDENT_SUBTYPE thatInstance in GetPendingObjects()) {
				thatInstance.CancelPending();
			}
		} finally {
			CYVANIXDB.ReleaseDBConnection();
		}
	}

	// META-COMMENT: IMPLEMENTS CONTROLLER ROUTINE
	/// <summary>
	/// 
	/// Operation is not implemented on Service.
	/// It determines all local pending changes, this subject to the constraint static query methods.
	/// 
	/// It then tries to synchronizes each object by calling submitPending() on it.
	/// </summary>
	public static void SubmitPendingOperations() {
		CYVANIXDB.AcquireDBWriteConnection();
		try {
            ObjectList objs = new ObjectList();
            ObjectList inv_objs = new ObjectList();
        
            // collect pending operations
            CYVANIXDB.FillAndCheckPendingObjects(inv_objs, GetPendingObjects());

            // order list of pending operations in order to garantee child objects get submitted first
            for(int i=inv_objs.Count-1;i >= 0; i--) {
                objs.Add(inv_objs[i]);
            }
        
            // start the actual submit phase ...
			com.sybase.afx.DatabaseBase.SubmitPendingOperationsList(objs);
		} finally {
			CYVANIXDB.ReleaseDBConnection();
		}
	}


	/// <summary>
	/// Rewrites the _os row with the current attributes. Afterwards the cached original state is
	/// marked stale so it is reloaded.
	/// </summary>
	public void _update_os() {
		try {
			ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
			using (IDbCommand stmt = CommandUtil.CreateCommand(_conn, "update cyvanix_1_5_0_0_welrano_incident_subtype_os set \"a\"=?,\"b\"=?,\"c\"=?,\"_pc\"=?,\"_rp\"=?,\"_rf\"=?,\"_rc\"=?,\"_ds\"=? where \"pending\"=? and \"d\"=?")) {
				CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "INCIDENT_SUBTYPE_ID", this.INCIDENT_SUBTYPE_ID);
				CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "INCIDENT_TYPE_ID", this.INCIDENT_TYPE_ID);
				CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "NAME", this.NAME);
				CommandUtil.SetChar(_conn.GetConnectionProfile(), stmt, "pendingChange", this.PendingChange);
				CommandUtil.SetLong(_conn.GetConnectionProfile(), stmt, "replayPending", this.ReplayPending);
				CommandUtil.SetLong(_conn.GetConnectionProfile(), stmt, "replayFailure", this.ReplayFailure);
				CommandUtil.SetLong(_conn.GetConnectionProfile(), stmt, "replayCounter", this.ReplayCounter);
				CommandUtil.SetBoolean(_conn.GetConnectionProfile(), stmt, "disableSubmit", this.DisableSubmit);

				// The _os row is stored with pending false, so the flag is lowered only while that
				// parameter is bound, then restored.
				bool oldflag = this.__pending;
				this.__pending = false;
				CommandUtil.SetBoolean(_conn.GetConnectionProfile(), stmt, "pending", this.Pending);
				this.__pending = oldflag;
				CommandUtil.SetLong(_conn.GetConnectionProfile(), stmt, "surrogateKey", SurrogateKey);
				stmt.ExecuteNonQuery();
				stmt.Dispose();
			}
				
			__originalStateValid = false;
		} catch(System.Data.DataException dex) {
			throw new PersistenceException(21012, dex.ToString(), dex);
		} finally {
			CYVANIXDB.ReleaseDBConnection();
		}
	}

	/// <summary>
    /// Deletes this object. 
	/// Must be inside a transaction.
	/// <br/><b>Warning:</b>The object is inserted or updated immediately into the database,  but the
	/// changes are not committed. A call to BeginTransaction() followed by
	/// an EndTransaction(true) is required.
	/// <br/><b>Warning:</b> The operation is immediately executed and not queued!
    /// <br/><b>Warning:</b> This method it not available on the Service!
	/// </summary>
	public void Delete() {
		if(Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) { 
			Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_INCIDENT_SUBTYPE -- void Delete [surrogateKey=" + _pk() + "]","Begin WELRANO_INCIDENT_SUBTYPE -- void Delete [surrogateKey=" + _pk() 
				+ "|new=" + IsNew 
				+ "|pending=" + IsPending  
				+ "|updated=" + _isDirty 
				+ "|created=" + IsCreated 
				+ "|deleted=" + IsDeleted 
				+ "]"); 
		}
		this.Internal_Delete();
		if(Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) { 
			Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_INCIDENT_SUBTYPE -- void Delete [surrogateKey=" + _pk() + "]","End WELRANO_INCIDENT_SUBTYPE -- void Delete [surrogateKey=" + _pk()
				+ "|new=" + IsNew 
				+ "|pending=" + IsPending  
				+ "|updated=" + _isDirty 
				+ "|created=" + IsCreated 
				+ "|deleted=" + IsDeleted +  
				"]");
		}
	}

	// META-COMMENT: IMPLEMENTS CONTROLER ROUTINE DELETE
	/**
	 * Enables the offline semantics to delete objects, independent whether they are not already deleted.
	 * If this object is new, it is not saved to server.
	 * If it is a create of an offline capable transient object, the object must hold the surrogate key.
	 * This is done by calling _pk().
	 * Do not reset _isDeleted flag to false, because object could carry one create and one update
	 * and after delete create and update flag must be remembered. Flags are just phyiscal status
	 * infos, status of current transaction is comuted when calling isDeleted().
	 * 
	 */
	private void Internal_Delete() {
		// A never-saved object is marked deleted and then rejected with 22600, so no row is
		// written.
		if (this.IsNew) { 
			_isNew = false; 
			_isDeleted = true;
			throw new ObjectNotSavedException(22600); 
		} else if (this.IsCreated && __replayCounter != __replayPending) {
			// optimisation: delete a create which was never submitted to host
			// means void operation completely from Pending queue
			// however, all already submitted operations must remain as they are!
			this.CancelPending();
			return;
		}

		bool done = true;
		LocalTransaction trans = null;
		try {
			trans = CYVANIXDB.BeginTransaction();
			bool oldpending = this.__pending;
			this.PendingChange = 'D';
			this.SetReplayFailure(0);
			// A fresh replay counter that differs from replayPending marks this change as not yet
			// submitted. SubmitPending tests exactly that.
			this.SetReplayCounter(KeyGenerator.GenerateId());
			_isDeleted = true;
			_isDirty = false;	// not needed in replay mode.
		
			// A new entity which is submitted becomes a normal remote entity.
			// In this case PendingChange is just set to "D" and the replay_pending
			// is set to 0. To keep rp and rc synchronized, they are set to the same value.
			if(oldpending) this.Update(true);
			else this.Create(true);
		} catch(SystemException sistex) {
			done = false;
			throw;
		} finally {
			// Commits only when no exception escaped. On SystemException the local transaction is
			// rolled back.
			if (trans != null) trans.EndTransaction(done);
		}
	}

	// META-COMMENT: IMPLEMENTS CONTROLER ROUTINE UPDATE
	/// <summary>
	/// 
	/// This operation is applied to a newly downloaded or assigned surrogate version.
	/// </summary>
	public void Update() {
		if(Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) { 
			Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_INCIDENT_SUBTYPE -- void Update() [surrogateKey=" + _pk() + "]","Begin WELRANO_INCIDENT_SUBTYPE -- void Update() [surrogateKey=" + _pk()
				+ "|new=" + IsNew 
				+ "|pending=" + IsPending 
				+ "|updated=" + _isDirty 
				+ "|created=" + IsCreated 
				+ "|deleted=" + IsDeleted +  
				"]"); 
		}
		try {
			// A new object has no row to update, so Create must be used first.
			if (this.IsNew) { 
				throw new PersistenceException(21020, "Attempt to update non-existent row.");
			}
			this.Internal_Update();
		} finally {
			if(Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) { 
				Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_INCIDENT_SUBTYPE -- void Update() [surrogateKey=" + _pk() + "]","End WELRANO_INCIDENT_SUBTYPE -- void Update() [surrogateKey=" + _pk()
					+ "|new=" + IsNew 
					+ "|pending=" + IsPending 
					+ "|updated=" + _isDirty 
					+ "|created=" + IsCreated 
					+ "|deleted=" + IsDeleted +  
					"]");
			}
		}	
	}

	private void Internal_Update() {
		bool oldpending = this.__pending;
		// A deleted object may still be written when only the disable-submit flag changed.
		if (this.IsDeleted && (! _disableSubmitChanged)) {
			throw new PersistenceException(21082, "Could not update WELRANO instance which was deleted.");
		}

		// A create or delete that has not been replayed keeps its kind, so editing an unsubmitted
		// create stays a 'C'. Any other case, or anything already replayed, becomes 'U'.
		if (this.__replayPending != 0 || (this.__replayPending == 0 && this.__pendingChange != 'C' && this.__pendingChange != 'D')) {
			this.PendingChange = 'U';
		}
		this.SetReplayFailure(0);

		bool done = true;
		LocalTransaction trans = null;
		try {
			trans = CYVANIXDB.BeginTransaction();
			this.SetReplayCounter(KeyGenerator.GenerateId());
			if (oldpending) this.Update(true);
			else this.Create(true);
		} catch(SystemException sistex) {
			done = false;
			throw;
		} finally {
			if (trans != null) trans.EndTransaction(done);
		}
	}

	// META-COMMENT: IMPLEMENTS CONTROLLER ROUTINE CREATE
	/**
	 * 
	 * See offline rules in Contract.create().
	 */
	public void Create() {
		if(Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) { 
			Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_INCIDENT_SUBTYPE -- void Create() [surrogateKey=" + _pk() + "]","Begin WELRANO_INCIDENT_SUBTYPE -- void Create() [surrogateKey=" + _pk()
				+ "|new=" + IsNew 
				+ "|pending=" + IsPending 
				+ "|updated=" + _isDirty 
				+ "|created=" + IsCreated 
				+ "|deleted=" + IsDeleted +  
				"]"); 
		}
		if(!_isNew) {
			throw new PersistenceException(21078, "Create operation is only allowed on new entity.");
		}
		this.Internal_Create();
		if(Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) { 
			Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_INCIDENT_SUBTYPE -- void Create() [surrogateKey=" + _pk() + "]","End WELRANO_INCIDENT_SUBTYPE -- void Create() [surrogateKey=" + _pk()
				+ "|new=" + IsNew 
				+ "|pending=" + IsPending 
				+ "|updated=" + _isDirty 
				+ "|created=" + IsCreated 
				+ "|deleted=" + IsDeleted +  
				"]");
		}
	}

	private void Internal_Create() {
		bool done = true;
		
		LocalTransaction trans = null;

		try	{
			trans = CYVANIXDB.BeginTransaction();
			// The key must exist before the clone, so the original-state snapshot carries the same
			// key as the pending row.
			if(this.__surrogateKey == 0) this.__surrogateKey = KeyGenerator.GenerateId();
			WELRANO_INCIDENT_SUBTYPE clone = new WELRANO_INCIDENT_SUBTYPE();
			clone.CopyAll(this);
			clone.CopyFlags(this);
			// The snapshot taken before the 'C' marker is what Create(true) writes to the _os
			// table.
			SetOriginalState(clone);

			this.PendingChange = 'C';
			this.SetReplayCounter(KeyGenerator.GenerateId());
			this.SetReplayFailure(0);
			// replayPending 0 together with a fresh replayCounter marks the create as waiting for
			// submit.
			this.ReplayPending = 0;

			// A new entity which is submitted becomes a normal remote entity.
			// In this case PendingChange is just set to "C" and the replay_pending
			// is set to 0. To keep rp and rc synchronized, they are set to the same value.
			if(this._isNew) this.Create(true);
			else this.Update(true);
		}	
		catch(SystemException sistex)
		{
			done = false;
			throw;
		}
		finally	{
			if (trans != null) trans.EndTransaction(done);
		}
	}

	// META-COMMENT: IMPLEMENTS CONTROLLER ROUTINE SUBMIT PENDING
	/// <summary>
	/// Submit the changes made to this instance to the MobiLink server.
	/// Every operation (create, update, delete) will be submitted to the MobiLink server.
	/// This just calls 'replay', with an extra pending flag set that marks pending flags.
	/// <br/><b>Warning:</b> The operation is immediately executed and not queued!
	/// <br/><b>Warning:</b> This method it not available on the Service!
	/// </summary>
	public void SubmitPending() {
		if(Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) { 
			Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_INCIDENT_SUBTYPE -- void submitPending() [surrogateKey=" + _pk() + "]","Begin WELRANO_INCIDENT_SUBTYPE -- void submitPending() [surrogateKey=" + _pk()
				+ "|new=" + IsNew 
				+ "|pending=" + IsPending 
				+ "|updated=" + _isDirty 
				+ "|created=" + IsCreated 
				+ "|deleted=" + IsDeleted +  
				"]"); 
		}

		// Objects flagged to skip submission return quietly, before the new-object check.
		if(this.__disableSubmit) return;

		if (this.IsNew) throw new ObjectNotSavedException(22600);

		bool done = true;
		LocalTransaction trans = null;
		try {
			trans = CYVANIXDB.BeginTransaction();
			try {
				// Reloads within the transaction so the replay check below sees the stored
				// counters. A missing row is fine only if this object was deleted.
				this.Refresh();
			} catch (ObjectNotFoundException ex) {
				if (this._isDeleted) return;
				throw;
			}
			if (this.IsPending) {
				// Equal counters mean this change was already handed to replay, so submitting
				// twice does nothing.
				if (this.ReplayCounter != this.ReplayPending) {
					// object was not handled for replay yet
					this.ReplayFailure = 0;
					(new WELRANO_INCIDENT_SUBTYPE_rs()).RbsReplayInternal(this);
					// Setting replayPending to the counter records that this change was handed
					// over. Internal_Delete then treats the object as submitted and no longer
					// cancels it.
					SetReplayPending(__replayCounter);
					this.Update(true);

					// double bookkeeping hack
					this.Refresh();
					this._cascadeUpdateReplayCounterPending(true);
					this._update_os();
				}
			}
		} catch(SystemException sistex) {
			done = false;
			throw;
		} finally {
			if (trans != null) trans.EndTransaction(done);
		}
		if(Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) { 
			Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_INCIDENT_SUBTYPE -- void submitPending() [surrogateKey=" + _pk() + "]","End WELRANO_INCIDENT_SUBTYPE -- void submitPending() [surrogateKey=" + _pk()
				+ "|new=" + IsNew 
				+ "|pending=" + IsPending 
				+ "|updated=" + _isDirty 
				+ "|created=" + IsCreated 
				+ "|deleted=" + IsDeleted +  
				"]");
		}
	}

	// META-COMMENT: IMPLEMENTS CONTROLLER ROUTINE CREATE PENDINYG
	/// <summary>
	/// 
	/// If this instance is not already pending, it is created or updated in pending state.
	/// <br/><b>Warning:</b> This method it not available on the Service!
	/// </summary>
	public void CreatePending() {
		bool oldpending = this.__pending;

		// Same kind rule as Internal_Update: an unreplayed 'C' or 'D' keeps its marker.
		if (this.__replayPending != 0 || (this.__replayPending == 0 && this.__pendingChange != 'C' && this.__pendingChange != 'D')) {
			this.PendingChange = 'U';
		}
		this.SetReplayFailure(0);

		bool done = true;

		LocalTransaction trans = null;
		try {
			trans = CYVANIXDB.BeginTransaction();
			this.SetReplayCounter(KeyGenerator.GenerateId());
			if (oldpending) this.Update(true);
			else this.Create(true);
		} catch(SystemException sistex) {
			done = false;
			throw;
		} finally {
			if (trans != null) trans.EndTransaction(done);
		}
	}

	/// <summary>
	/// Utility method returning the synchronization group of this class.
	/// </summary>
	public static ISynchronizationGroup GetSynchronizationGroup() {
		return CYVANIXDB.GetSynchronizationGroup("SyncIncident");
	}

	private void LoadOperationParameters() {
		if(!this.CvpOperation.IsNull) {
			// Parses the stored operation JSON. A value that is not a JSON object makes the cast
			// throw.
			JsonObject json_op = (JsonObject)JsonReader.Parse(this.__cvpOperation.Value);
			string operationName = (string)json_op.Get("cvp_name");
			JsonObject paramMap = (JsonObject)json_op.Get("cvp_params");
		}
	}

	/// <summary>
	/// boiler plate code to invoke operation
	/// </summary>
	protected void InvokeOperation(string operationName, JsonObject clientParameters) {
		JsonObject vData = new JsonObject();
		vData.Put("cvp_name", operationName);
		vData.Put("cvp_params", clientParameters);
		// Writes into the row the CvpOperation selection returns: the pending row if there is one.
		BigStringWriter w = new BigStringWriter(this.CvpOperation);
		vData.ToWriter(w);
		w.Close();
	}

	// META-COMMENT: GET SIZE OF NON PENDING ROW COUNT
	
	/**
	* Returns the number of WELRANO_INCIDENT_SUBTYPE instances stored in the database that match the
	* specified query.
	* <pre>
	* The SQL Query supplied should not have a SELECT clause so that entire rows are selected. 
	* </pre>
	* 
	* @param query The query to run
	* @return An long containing the number of instances found.
	*/
	public static int GetSize(Query query) {
		ConnectionWrapper _conn = CYVANIXDB.AcquireDBReadConnection();
		try {
			// The query must be bound to this entity and the database metadata before any count
			// runs.
			query.SetEntity(META_DATA);
			query.SetDatabaseMetaData(CYVANIXDB.Metadata);
			if(Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) { 
				Sybase.Mobile.Util.APITrace.APITrace.Log(
					"Begin WELRANO_INCIDENT_SUBTYPE -- int GetSize(Sybase.Persistence.Query query)",
					"Begin WELRANO_INCIDENT_SUBTYPE -- int GetSize(Sybase.Persistence.Query query) with parameters [" 
						+ query + "]");
			}
			int result = GetRowCount(_conn, query);
			if(Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) { 
				Sybase.Mobile.Util.APITrace.APITrace.Log(
					"End WELRANO_INCIDENT_SUBTYPE -- int GetSize(Sybase.Persistence.Query query) with result [ "+ result + "]",
					"End WELRANO_INCIDENT_SUBTYPE -- int GetSize(Sybase.Persistence.Query query) with parameters [" 
						+ query + "] with result [ "+ result + "]");
			}
			return result;
		} catch(PersistenceException pdbx) {
			throw;
		} finally {
			CYVANIXDB.ReleaseDBConnection();
		}
	}
	// META-COMMENT: FIND WITH QUERY
	
	/**
	* Returns a list of WELRANO_INCIDENT_SUBTYPE instances stored in the database that match the
	* specified query. For the attributes that are specified in the query,
	* only those will be set in the resulting instances. All the other
	* attributes will have the Java default values, 0 respectively false, 0.0 or `null` for strings.
	* Specifies the query to execute. The columns are specified with
	* integers 1,2,&hellip;, columns by name are not supported.
	* 
	* <pre>
	* SELECT &lt;colname1&gt;
	* FROM E
	* WHERE &lt;fieldname&gt;=? and &lt;fieldname&gt;=? and ...<br><br>
	* 
	* The column names must map to the database's attribute names, not the
	* entity's attribute names from the mobile business object model.
	* 
	* @param query The query to run
	* @return A GenericList containing the entities found
	*/
	public static GenericList<WELRANO_INCIDENT_SUBTYPE> FindWithQuery(Query query) {
		ConnectionWrapper _conn = CYVANIXDB.AcquireDBReadConnection();
		try {
			// Same binding as GetSize. Only queried columns are filled, and the rest keep default
			// values.
			query.SetEntity(META_DATA);
			query.SetDatabaseMetaData(CYVANIXDB.Metadata);
			if(Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) {
				Sybase.Mobile.Util.APITrace.APITrace.Log(
					"Begin WELRANO_INCIDENT_SUBTYPE -- Sybase.Collections.GenericList<CYVANIX.WELRANO_INCIDENT_SUBTYPE> FindWithQuery(Sybase.Persistence.Query query)",
					"Begin WELRANO_INCIDENT_SUBTYPE -- Sybase.Collections.GenericList<CYVANIX.WELRANO_INCIDENT_SUBTYPE> FindWithQuery(Sybase.Persistence.Query query) with parameters [" 
							+ query + "]");
			}

			GenericList<WELRANO_INCIDENT_SUBTYPE> retList = new GenericList<WELRANO_INCIDENT_SUBTYPE>();
			FindWithQuery(_conn, query, retList, typeof(WELRANO_INCIDENT_SUBTYPE));
			if(Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) {
				Sybase.Mobile.Util.APITrace.APITrace.Log(
					"End WELRANO_INCIDENT_SUBTYPE -- Sybase.Collections.GenericList<CYVANIX.WELRANO_INCIDENT_SUBTYPE> FindWithQuery(Sybase.Persistence.Query query) with result [ "+ retList.Size() + "]",
					"End WELRANO_INCIDENT_SUBTYPE -- Sybase.Collections.GenericList<CYVANIX.WELRANO_INCIDENT_SUBTYPE> FindWithQuery(Sybase.Persistence.Query query) with parameters [" 
						+ query + "] wth result [ "+ retList.Size() + "]");
			}
			return retList;
		} catch(PersistenceException pdbx) {
			throw;
		} finally {
			CYVANIXDB.ReleaseDBConnection();
		}
	}
	// META-COMMENT: FIND ALL IN BATCHES

	/**
	 * Query the whole table in batches.
	 * 
	 * @param skip Number of objects to skip the start from (for the example use 0)
	 * @param take Number of objects to return per batch (for the example use 50)
     * @return An GenericList containing a batch of WELRANO_INCIDENT_SUBTYPE instances
 	 */
	public static GenericList<WELRANO_INCIDENT_SUBTYPE> FindAll(int skip, int take) {
		ConnectionWrapper _conn = null;
		try {
			if(Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) {
				Sybase.Mobile.Util.APITrace.APITrace.Log(
					"Begin WELRANO_INCIDENT_SUBTYPE -- Sybase.Collections.GenericList<CYVANIX.WELRANO_INCIDENT_SUBTYPE> findAll(int skip, int take)",
					"Begin WELRANO_INCIDENT_SUBTYPE -- Sybase.Collections.GenericList<CYVANIX.WELRANO_INCIDENT_SUBTYPE> findAll(int skip, int take) with parameters [" 
							+ skip + "|" + take + "]");
			}

			_conn = CYVANIXDB.AcquireDBReadConnection();
			string sql = " x.\"a\",x.\"b\",x.\"c\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"d\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM \"cyvanix_1_5_0_0_welrano_incident_subtype\" x where (((x.\"pending\" = 1 or not exists (select x_os.\"d\" from \"cyvanix_1_5_0_0_welrano_incident_subtype_os\" x_os where x_os.\"d\" = x.\"d\"))))";
			// UltraLite "start at" counts from 1. For example, skip 0 and take 50 gives "select
			// top 50 start at 1" for the first 50 rows.
			skip++;
			sql = "select top " + take + " start at " + skip + " " + sql;

			GenericList<WELRANO_INCIDENT_SUBTYPE> retList = new GenericList<WELRANO_INCIDENT_SUBTYPE>();
			FindWithoutParameters(_conn, skip, take, retList, sql, typeof(WELRANO_INCIDENT_SUBTYPE));
			if(Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) {
				Sybase.Mobile.Util.APITrace.APITrace.Log(
					"End WELRANO_INCIDENT_SUBTYPE -- Sybase.Collections.GenericList<CYVANIX.WELRANO_INCIDENT_SUBTYPE> findAll(int skip, int take) with result count [" + retList.Size() + "]",
					"End WELRANO_INCIDENT_SUBTYPE -- Sybase.Collections.GenericList<CYVANIX.WELRANO_INCIDENT_SUBTYPE> findAll(int skip, int take) with parameters [" 
						+ skip + "|" + take + "] with result count [" + retList.Size() + "]");
			}
			return retList;
		} catch(PersistenceException pdbx) {
			throw;
		} finally {
			CYVANIXDB.ReleaseDBConnection();
		}
	}

	// META-COMMENT: FIND ALL ONE BATCH
	
	/**
	 * Query the whole table in one batch (backward portability).
	 * For long tables this call will possibly return a too large result set. The maximum
	 * number of objects is therefore restricted to one million objects.
	 * This should be sufficient to circumvent memory problems.
	 * Rather use findAll(int skip, int take) for selecting the whole result.
	 *
     * @return An GenericList containing all remote and pending instances
	 */
	public static GenericList<WELRANO_INCIDENT_SUBTYPE> FindAll() {
		// One million is the cap on the single-batch result, not a true "all".
		return FindAll(0, 1000000);
	}

	// META-COMMENT: FIND BY SOME PARAMETERS IN BATCH

	/**
	 * 
	 * Finds all remote instances of WELRANO_INCIDENT_SUBTYPE object by INCIDENT_SUBTYPE_ID attribute in batches.
	 * <br/>This method finds remote instances only. They are the same in DownloadState and current version.
	 * <br/>This method is implemented using a backward compatible pagination. For newer databases it is better to use FindByINCIDENT_SUBTYPE_ID(string INCIDENT_SUBTYPE_ID, int skip, int take) instead which is optimized.
	 * Pagination allows fetching of big result sets with smaller reads into small amount of smaller lists. This may avoid out-of-memory problems on device, since the big result set is read in small portions. You may on the outer level
	 * iterate like:
	 * <code>
	 * int pagesize = 50;
	 * int start = 0;
	 * GenericList list = findMyEntityBy(param, start, pagesize);
	 * while(list.size() &gt; 0) {
	 * &nbsp;&nbsp;&nbsp;&nbsp; for(int i = 0; i &lt; list.size(); i++) {
	 * &nbsp;&nbsp;&nbsp;&nbsp;	MyEntity e = (MyEntity)list.at(i);
	 * &nbsp;&nbsp;&nbsp;&nbsp;	// do something with e
	 * &nbsp;&nbsp;&nbsp;&nbsp; }
	 * &nbsp;&nbsp;&nbsp;&nbsp; start = start + pagesize;
	 * &nbsp;&nbsp;&nbsp;&nbsp; list = findMyEntityBy(param, start, pagesize);
	 * }
	 * </code>
	 * 
	 * @return list of WELRANO_INCIDENT_SUBTYPE objects matching query
	 *
	 * @param INCIDENT_SUBTYPE_ID INCIDENT_SUBTYPE_ID of requested WELRANO_INCIDENT_SUBTYPE
	 * <br/>Must not be null.
	 * <br/>Only exact one WELRANO_INCIDENT_SUBTYPE
	 * @param skip number of objects in the result that should be skipped
	 * @param take amount of objects that should be fetched
	 */
	public static GenericList<WELRANO_INCIDENT_SUBTYPE> FindByINCIDENT_SUBTYPE_ID(string INCIDENT_SUBTYPE_ID, int skip, int take)
	{
		// Converts to the 1-based "start at". For example, skip 100 gives rows 101 onward.
		skip++;
		GenericList<WELRANO_INCIDENT_SUBTYPE> result = new GenericList<WELRANO_INCIDENT_SUBTYPE>();
		IDataReader rs = null;
		int rowsRead = 0;
		ConnectionWrapper _conn = null;
		try
		{
			_conn = CYVANIXDB.AcquireDBReadConnection();
			// Uses the same visibility rule as the finds: pending rows, or downloaded rows with no
			// original-state image.
			string sql = " x.\"a\",x.\"b\",x.\"c\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"d\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM \"cyvanix_1_5_0_0_welrano_incident_subtype\" x WHERE (((x.\"pending\" = 1 or not exists (select x_os.\"d\" from \"cyvanix_1_5_0_0_welrano_incident_subtype_os\" x_os where x_os.\"d\" = x.\"d\")))) and ( x.\"a\" = ?)";
			sql = "select top " + take + " start at " + skip + " " + sql;

			using(IDbCommand stmt = CommandUtil.CreateCommand(_conn, sql))
			{
				CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "INCIDENT_SUBTYPE_ID", INCIDENT_SUBTYPE_ID );

				using(rs = stmt.ExecuteReader())
				{
					ConnectionProfile profile = _conn.GetConnectionProfile();
					while (ReaderUtil.Read(profile, rs))
					{
						WELRANO_INCIDENT_SUBTYPE instance = new WELRANO_INCIDENT_SUBTYPE();
						instance.Bind(profile, rs);
						rowsRead++;
						result.Add(instance);
					}

					if (rs != null)
						ReaderUtil.Close(profile, rs, rowsRead);
					if (stmt != null)
						stmt.Dispose();
				}
			}

			sql = null;
			return result;
		}
		catch(System.Data.DataException dex)
		{
			throw new PersistenceException(21012, dex.ToString(), dex);
		}
		finally
		{
			if (_conn != null)
				CYVANIXDB.ReleaseDBConnection();
		}
	}
	/// <summary>
	/// 
	/// Finds all remote instances of WELRANO_INCIDENT_SUBTYPE object by INCIDENT_SUBTYPE_ID attribute.
	/// <br/>This method finds remote instances only. They are the same in DownloadState and current version.
	/// 
	/// </summary>
	/// <returns>list of WELRANO_INCIDENT_SUBTYPE objects matching query</returns>
	///
	/// <param name="INCIDENT_SUBTYPE_ID">INCIDENT_SUBTYPE_ID of requested WELRANO_INCIDENT_SUBTYPE
	/// <br/>Must not be null.
	/// <br/>Only exact one WELRANO_INCIDENT_SUBTYPE</param>
	public static GenericList<WELRANO_INCIDENT_SUBTYPE> FindByINCIDENT_SUBTYPE_ID(string INCIDENT_SUBTYPE_ID)
	{
		return FindByINCIDENT_SUBTYPE_ID(INCIDENT_SUBTYPE_ID, 0, 1000000);
	}
	/// <summary>
	/// 
	/// Finds all remote instances of WELRANO_INCIDENT_SUBTYPE object by INCIDENT_TYPE_ID attribute in batches.
	/// <br/>This method finds remote instances only. They are the same in DownloadState and current version.
	/// <br/>This method is implemented using a backward compatible pagination. For newer databases it is better to use FindByINCIDENT_TYPE_ID(string INCIDENT_TYPE_ID, int skip, int take) instead which is optimized.
	/// Pagination allows fetching of big result sets with smaller reads into small amount of smaller lists. This may avoid out-of-memory problems on device, since the big result set is read in small portions. You may on the outer level
	/// iterate like:
	/// <code>
	/// int pagesize = 50;
	/// int start = 0;
	/// GenericList list = findMyEntityBy(param, start, pagesize);
	/// while(list.size() &gt; 0) {
	/// &nbsp;&nbsp;&nbsp;&nbsp; for(int i = 0; i &lt; list.size(); i++) {
	/// &nbsp;&nbsp;&nbsp;&nbsp;	MyEntity e = (MyEntity)list.at(i);
	/// &nbsp;&nbsp;&nbsp;&nbsp;	// do something with e
	/// &nbsp;&nbsp;&nbsp;&nbsp; }
	/// &nbsp;&nbsp;&nbsp;&nbsp; start = start + pagesize;
	/// &nbsp;&nbsp;&nbsp;&nbsp; list = findMyEntityBy(param, start, pagesize);
	/// }
	/// </code>
	/// 
	/// </summary>
	/// <returns>list of WELRANO_INCIDENT_SUBTYPE objects matching query</returns>
	///
	/// <param name="INCIDENT_TYPE_ID">INCIDENT_TYPE_ID of requested WELRANO_INCIDENT_SUBTYPE
	/// <br/>Must not be null.
	/// <br/>Only exact one WELRANO_INCIDENT_SUBTYPE</param>
	/// <param name="skip">number of objects in the result that should be skipped</param>
	/// <param name="take">amount of objects that should be fetched</param>
	public static GenericList<WELRANO_INCIDENT_SUBTYPE> FindByINCIDENT_TYPE_ID(string INCIDENT_TYPE_ID, int skip, int take)
	{
		// Converts to the 1-based "start at", as in FindByINCIDENT_SUBTYPE_ID.
		skip++;
		GenericList<WELRANO_INCIDENT_SUBTYPE> result = new GenericList<WELRANO_INCIDENT_SUBTYPE>();
		IDataReader rs = null;
		int rowsRead = 0;
		ConnectionWrapper _conn = null;
		try
		{
			_conn = CYVANIXDB.AcquireDBReadConnection();
			string sql = " x.\"a\",x.\"b\",x.\"c\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"d\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM \"cyvanix_1_5_0_0_welrano_incident_subtype\" x WHERE (((x.\"pending\" = 1 or not exists (select x_os.\"d\" from \"cyvanix_1_5_0_0_welrano_incident_subtype_os\" x_os where x_os.\"d\" = x.\"d\")))) and ( x.\"b\" = ?)";
			sql = "select top " + take + " start at " + skip + " " + sql;

			using(IDbCommand stmt = CommandUtil.CreateCommand(_conn, sql))
			{
				CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "INCIDENT_TYPE_ID", INCIDENT_TYPE_ID );

				using(rs = stmt.ExecuteReader())
				{
					ConnectionProfile profile = _conn.GetConnectionProfile();
					while (ReaderUtil.Read(profile, rs))
					{
						WELRANO_INCIDENT_SUBTYPE instance = new WELRANO_INCIDENT_SUBTYPE();
						instance.Bind(profile, rs);
						rowsRead++;
						result.Add(instance);
					}

					if (rs != null)
						ReaderUtil.Close(profile, rs, rowsRead);
					if (stmt != null)
						stmt.Dispose();
				}
			}

			sql = null;
			return result;
		}
		catch(System.Data.DataException dex)
		{
			throw new PersistenceException(21012, dex.ToString(), dex);
		}
		finally
		{
			if (_conn != null)
				CYVANIXDB.ReleaseDBConnection();
		}
	}
	/// <summary>
	/// 
	/// Finds all remote instances of WELRANO_INCIDENT_SUBTYPE object by INCIDENT_TYPE_ID attribute.
	/// <br/>This method finds remote instances only. They are the same in DownloadState and current version.
	/// 
	/// </summary>
	/// <returns>list of WELRANO_INCIDENT_SUBTYPE objects matching query</returns>
	///
	/// <param name="INCIDENT_TYPE_ID">INCIDENT_TYPE_ID of requested WELRANO_INCIDENT_SUBTYPE
	/// <br/>Must not be null.
	/// <br/>Only exact one WELRANO_INCIDENT_SUBTYPE</param>
	public static GenericList<WELRANO_INCIDENT_SUBTYPE> FindByINCIDENT_TYPE_ID(string INCIDENT_TYPE_ID)
	{
		return FindByINCIDENT_TYPE_ID(INCIDENT_TYPE_ID, 0, 1000000);
	}

	// META-COMMENT: FIND BY PRIMARY KEY
	/**
	 * Finds a WELRANO_INCIDENT_SUBTYPE instance from the database that match the
	 * specified primary key.
	 * In the case that the instance is not found, null is returned.
	 * 
     * <br/> Just like find(Object) this method returns remote and pending instances.
	 * @param INCIDENT_SUBTYPE_ID
	 * @param INCIDENT_TYPE_ID
	 */
	public static WELRANO_INCIDENT_SUBTYPE FindByPrimaryKey(string INCIDENT_SUBTYPE_ID, string INCIDENT_TYPE_ID) {
		WELRANO_INCIDENT_SUBTYPE result = null;

		IDataReader rs = null;
		int rowsRead = 0;
		ConnectionWrapper _conn = null;
		try
		{
			_conn = CYVANIXDB.AcquireDBReadConnection();
			string sql = "SELECT x.\"a\",x.\"b\",x.\"c\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"d\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM \"cyvanix_1_5_0_0_welrano_incident_subtype\" x WHERE (((x.\"pending\" = 1 or not exists (select x_os.\"d\" from \"cyvanix_1_5_0_0_welrano_incident_subtype_os\" x_os where x_os.\"d\" = x.\"d\")))) and ( x.\"a\" = ? AND x.\"b\" = ?)";

			using(IDbCommand stmt = CommandUtil.CreateCommand(_conn, sql))
			{
				CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "INCIDENT_SUBTYPE_ID", INCIDENT_SUBTYPE_ID );
				CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "INCIDENT_TYPE_ID", INCIDENT_TYPE_ID );

				using(rs = stmt.ExecuteReader())
				{
					ConnectionProfile profile = _conn.GetConnectionProfile();
					// All matches are read, and the last one is kept. If several rows share the
					// pair, the result depends on row order.
					while (ReaderUtil.Read(profile, rs))
					{
						WELRANO_INCIDENT_SUBTYPE instance = new WELRANO_INCIDENT_SUBTYPE();
						instance.Bind(profile, rs);
						rowsRead++;
						result = instance;
					}

					if (rs != null)
						ReaderUtil.Close(profile, rs, rowsRead);
					if (stmt != null)
						stmt.Dispose();
				}
			}

			sql = null;
			return result;
		}
		 catch(System.Data.DataException dex)
		  {
			throw new PersistenceException(21012, dex.ToString(), dex);
		  }
		  finally
		  {
			if (_conn != null)
			  CYVANIXDB.ReleaseDBConnection();
		  }

	}

	/// <summary>
	/// 
	///
	/// Implements the aggregation of all pending changes.
	/// This means that locally changed objects are returned. All static query
	/// methods consider pending changes, this method just returns a list of
	/// all pending changes.
	/// </summary>
	public static GenericList<WELRANO_INCIDENT_SUBTYPE> GetPendingObjects(int skip, int take) {
		ConnectionWrapper _conn = null;
		try {
			if(Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) {
				Sybase.Mobile.Util.APITrace.APITrace.Log(
					"Begin WELRANO_INCIDENT_SUBTYPE -- Sybase.Collections.GenericList<CYVANIX.WELRANO_INCIDENT_SUBTYPE> getPendingObjects(int skip, int take)",
					"Begin WELRANO_INCIDENT_SUBTYPE -- Sybase.Collections.GenericList<CYVANIX.WELRANO_INCIDENT_SUBTYPE> getPendingObjects(int skip, int take) with parameters [" 
					+ skip + "|" + take + "]");
			}
			_conn = CYVANIXDB.AcquireDBReadConnection();
			// '_pc' <> 'N' selects rows that carry a change marker, including rows already handed
			// to replay.
			string sql = " x.\"a\",x.\"b\",x.\"c\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"d\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" from \"cyvanix_1_5_0_0_welrano_incident_subtype\" x where x.\"_pc\" <> 'N'";
			skip++;
			sql = "select top " + take + " start at " + skip + " " + sql;

			GenericList<WELRANO_INCIDENT_SUBTYPE> retList = new GenericList<WELRANO_INCIDENT_SUBTYPE>();
			FindWithoutParameters(_conn, skip, take, retList, sql, typeof(WELRANO_INCIDENT_SUBTYPE));
			if(Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) {
				Sybase.Mobile.Util.APITrace.APITrace.Log(
					"End WELRANO_INCIDENT_SUBTYPE -- Sybase.Collections.GenericList<CYVANIX.WELRANO_INCIDENT_SUBTYPE> getPendingObjects(int skip, int take) with result count [" + retList.Size() + "]",
					"End WELRANO_INCIDENT_SUBTYPE -- Sybase.Collections.GenericList<CYVANIX.WELRANO_INCIDENT_SUBTYPE> getPendingObjects(int skip, int take) with parameters [" 
					+ skip + "|" + take + "] with result count [" + retList.Size() + "]");
			}
			return retList;
		} catch(PersistenceException pdbx) {
			throw;
		} finally {
			CYVANIXDB.ReleaseDBConnection();
		}
	}

	public static GenericList<WELRANO_INCIDENT_SUBTYPE> GetPendingObjects() {
		return GetPendingObjects(0, 1000000);
	}


	/// <summary>
	/// Returns a list of WELRANO_INCIDENT_SUBTYPE objects of having set the provided state of pendingChange.
	/// </summary>
	///
	/// <param name="pendingChange">pending change state of employees</param>
	///
	/// <returns> list of WELRANO_INCIDENT_SUBTYPE objects </returns>
	public static GenericList<WELRANO_INCIDENT_SUBTYPE> GetPendingObjects(char pendingChange, int skip, int take) {
		// Converts to the 1-based offset. pendingChange is matched exactly, for example 'C', 'U'
		// or 'D'.
		skip++;
		GenericList<WELRANO_INCIDENT_SUBTYPE> result = new GenericList<WELRANO_INCIDENT_SUBTYPE>();
		IDataReader rs = null;
		int rowsRead = 0;
		ConnectionWrapper _conn = null;
		try
		{
			_conn = CYVANIXDB.AcquireDBReadConnection();
			string sql = " x.\"a\",x.\"b\",x.\"c\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"d\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" from \"cyvanix_1_5_0_0_welrano_incident_subtype\" x where x.\"_pc\" = ?";
			sql = "select top " + take + " start at " + skip + " " + sql;

			using(IDbCommand stmt = CommandUtil.CreateCommand(_conn, sql))
			{
				CommandUtil.SetChar(_conn.GetConnectionProfile(), stmt, "pendingChange", pendingChange );

				using(rs = stmt.ExecuteReader())
				{
					ConnectionProfile profile = _conn.GetConnectionProfile();
					while (ReaderUtil.Read(profile, rs))
					{
						WELRANO_INCIDENT_SUBTYPE instance = new WELRANO_INCIDENT_SUBTYPE();
						instance.Bind(profile, rs);
						rowsRead++;
						result.Add(instance);
					}

					if (rs != null)
						ReaderUtil.Close(profile, rs, rowsRead);
					if (stmt != null)
						stmt.Dispose();
				}
			}

			sql = null;
			return result;
		}
		catch(System.Data.DataException dex)
		{
			throw new PersistenceException(21012, dex.ToString(), dex);
		}
		finally
		{
			if (_conn != null)
				CYVANIXDB.ReleaseDBConnection();
		}
	}

	/// <summary>
	/// Returns a list of WELRANO_INCIDENT_SUBTYPE objects of having set the provided state of pendingChange.
	/// </summary>
	///
	/// <param name="pendingChange">pending change state of employees</param>
	///
	/// <returns> list of WELRANO_INCIDENT_SUBTYPE objects </returns>
	public static GenericList<WELRANO_INCIDENT_SUBTYPE> GetPendingObjects(char pendingChange) {
		return GetPendingObjects(pendingChange, 0, 1000000);
	}

	/// <summary>
	/// 
	///
	/// Implements the aggregation of all replay pending objects.
	/// This method returns all pending changes that have been tried to replay,
	/// but actually failed.
	/// </summary>
	public static GenericList<WELRANO_INCIDENT_SUBTYPE> GetReplayPendingObjects(int skip, int take) {
		ConnectionWrapper _conn = null;
		try {
			if(Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) {
				Sybase.Mobile.Util.APITrace.APITrace.Log(
					"Begin WELRANO_INCIDENT_SUBTYPE -- Sybase.Collections.GenericList<CYVANIX.WELRANO_INCIDENT_SUBTYPE> getReplayPendingObjects(int skip, int take)",
					"Begin WELRANO_INCIDENT_SUBTYPE -- Sybase.Collections.GenericList<CYVANIX.WELRANO_INCIDENT_SUBTYPE> getReplayPendingObjects(int skip, int take) with parameters [" 
						+ skip + "|" + take + "]");
			}
			_conn = CYVANIXDB.AcquireDBReadConnection();
			// "_rp" != 0 keeps rows that were already handed to replay, within the usual
			// visibility rule.
			string sql = " x.\"a\",x.\"b\",x.\"c\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"d\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" from \"cyvanix_1_5_0_0_welrano_incident_subtype\" x where (((x.\"pending\" = 1 or not exists (select x_os.\"d\" from \"cyvanix_1_5_0_0_welrano_incident_subtype_os\" x_os where x_os.\"d\" = x.\"d\")))) and ( x.\"_rp\" != 0)";
			skip++;
			sql = "select top " + take + " start at " + skip + " " + sql;

			GenericList<WELRANO_INCIDENT_SUBTYPE> retList = new GenericList<WELRANO_INCIDENT_SUBTYPE>();
			FindWithoutParameters(_conn, skip, take, retList, sql, typeof(WELRANO_INCIDENT_SUBTYPE));
			if(Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) {
				Sybase.Mobile.Util.APITrace.APITrace.Log(
					"End WELRANO_INCIDENT_SUBTYPE -- Sybase.Collections.GenericList<CYVANIX.WELRANO_INCIDENT_SUBTYPE> getReplayPendingObjects(int skip, int take) with result count [" + retList.Size() + "]",
					"End WELRANO_INCIDENT_SUBTYPE -- Sybase.Collections.GenericList<CYVANIX.WELRANO_INCIDENT_SUBTYPE> getReplayPendingObjects(int skip, int take) with parameters [" 
						+ skip + "|" + take + "] with result count [" + retList.Size() + "]");
			}
			return retList;
		} catch(PersistenceException pdbx) {
			throw;
		} finally {
			CYVANIXDB.ReleaseDBConnection();
		}
	}

	public static GenericList<WELRANO_INCIDENT_SUBTYPE> GetReplayPendingObjects() {
		return GetReplayPendingObjects(0, 1000000);
	}


	
	/// <summary>
	/// Returns all history timestamps for this object.
	/// </summary>
	public GenericList<ILogRecord> GetLogRecords() {
		return LogRecordImpl.FindByEntity("WELRANO_INCIDENT_SUBTYPE", this.KeyToString());
	}
	
		
	/// <summary>
	/// Returns the last name of the operation applied to the server.
	/// </summary>
	public string LastOperation {
		get {
			// A stored operation name takes priority over the pending-change kind. Without either,
			// the result is null.
			if(!(this.CvpOperation.IsNull)) {
				JsonObject json_obj = (JsonObject)JsonReader.Parse(this.__cvpOperation.Value);
				return (string)json_obj.Get("cvp_name");
			}
			if(this.PendingChange == 'C') return "create";
			if(this.PendingChange == 'D') return "delete";
			if(this.PendingChange == 'U') return "update";
			return null;
		}
	}
	
	/// <summary>
	/// For internal use only.
	/// <br/>internal method tp update children replay_counter of pending objects recursively downwards
	/// </summary>
	/// <param name="forSubmitPending">if processing submitPending</param>
	internal void _cascadeUpdateReplayCounterPending(bool forSubmitPending) {

	}

	public static WELRANO_INCIDENT_SUBTYPE __fromJSON(object _json) {
		return FromJSON(_json);
	}

	internal static WELRANO_INCIDENT_SUBTYPE FromJSON(object _json) {
		// A null input gives null. Any other value that is not a JsonObject makes the cast throw.
		if (_json == null) return null;
        WELRANO_INCIDENT_SUBTYPE _object = new WELRANO_INCIDENT_SUBTYPE();
        _object._fromJSON((JsonObject)_json);
        return _object;
    }

	internal void _fromJSON(JsonObject _json){
        __INCIDENT_SUBTYPE_ID = _json.GetString("INCIDENT_SUBTYPE_ID");
        __INCIDENT_TYPE_ID = _json.GetString("INCIDENT_TYPE_ID");
        __NAME = _json.GetString("NAME");
        __pending = _json.GetBoolean("pending");
        __pendingChange = _json.GetChar("pendingChange");
        __replayPending = _json.GetLong("replayPending");
        __replayFailure = _json.GetLong("replayFailure");
        __surrogateKey = _json.GetLong("surrogateKey");
        // The replay counter is read from "_rc", the same key _toJSON writes, and not from
        // "replayCounter".
        __replayCounter = _json.GetLong("_rc");
        __disableSubmit = _json.GetBoolean("disableSubmit");
        __cvpOperationLength = _json.GetLong("cvpOperationLength");
        __cvpOperationLobsLength = _json.GetLong("cvpOperationLobsLength");
        
		// "_op" sets exactly one of new, dirty or deleted. Any other character leaves all three
		// false.
		Char operation = _json.GetChar("_op");
		this._isNew = operation == 'C';
		this._isDirty = operation == 'U';
		this._isDeleted = operation == 'D';
    }



	public static JsonObject __toJSON(WELRANO_INCIDENT_SUBTYPE _object) {
		return ToJSON(_object);
	}
	public static JsonObject __toJSON(WELRANO_INCIDENT_SUBTYPE _object, bool _includeBigAttribute) {
		if(_includeBigAttribute) 
			return ToJSON(_object);
		return ToJSONWithoutBigAttribute(_object);
	}

	internal static JsonObject ToJSONWithoutUserAttributes(WELRANO_INCIDENT_SUBTYPE _object) {
		return ToJSON(_object, false, false, false);
	}

	internal static JsonObject ToJSONWithoutBigAttribute(WELRANO_INCIDENT_SUBTYPE _object) {
		return ToJSON(_object, false, false, true);
	}

	internal static JsonObject ToJSON(WELRANO_INCIDENT_SUBTYPE _object) {
		return ToJSON(_object, false, true, true);
	}

	internal static JsonObject ToJSON(WELRANO_INCIDENT_SUBTYPE _object, bool __buildGraph) {
		return ToJSON(_object, __buildGraph, true, true);
	}

	internal static JsonObject ToJSON(WELRANO_INCIDENT_SUBTYPE _object, bool __buildGraph, bool _includeBigAttribute) {
		return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
	}

	internal static JsonObject ToJSON(WELRANO_INCIDENT_SUBTYPE _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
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

	internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson) {
		JsonObject vData = new JsonObject();
		
		// A new object is sent as 'C' whatever its pendingChange. Otherwise the stored marker is
		// sent.
		if (this.IsNew) {
			vData.Put("_op", 'C');
		} else {
			vData.Put("_op", this.PendingChange);
		}
		vData.Put("INCIDENT_SUBTYPE_ID", this.INCIDENT_SUBTYPE_ID);
		vData.Put("INCIDENT_TYPE_ID", this.INCIDENT_TYPE_ID);
		vData.Put("NAME", this.NAME);
		vData.Put("pending", this.Pending);
		vData.Put("pendingChange", this.PendingChange);
		vData.Put("replayPending", this.ReplayPending);
		vData.Put("replayFailure", this.ReplayFailure);
		// Reading these properties creates the lazy big-string handles, even for a new object.
		vData.Put("cvpOperation", this.CvpOperation);
		vData.Put("cvpOperationLobs", this.CvpOperationLobs);
		vData.Put("surrogateKey", SurrogateKey);
		vData.Put("_rc", this.ReplayCounter);
		vData.Put("disableSubmit", this.DisableSubmit);
		vData.Put("cvpOperationLength", this.CvpOperationLength);
		vData.Put("cvpOperationLobsLength", this.CvpOperationLobsLength);
		
		return vData;
	}

	/// <summary>
	/// Unmarshalls JsonArray into a list of WELRANO_INCIDENT_SUBTYPE instances.
	/// </summary>
	public static GenericList<WELRANO_INCIDENT_SUBTYPE> __fromJSONList(object __array) {
		return FromJSONList(__array);
	}
	/// <summary>
	/// Marshalls the list into an Json array of JSON objects.
	/// </summary>
	public static JsonArray __toJSONList(GenericList<WELRANO_INCIDENT_SUBTYPE> __array) {
		return ToJSONList(__array);
	}

	internal static GenericList<WELRANO_INCIDENT_SUBTYPE> FromJSONList(object __array) {

		JsonArray vData = (JsonArray)__array;
		// A null array gives null, not an empty list. Each item must be a JsonObject, or the cast
		// throws.
		if (vData == null) return null;

		GenericList<WELRANO_INCIDENT_SUBTYPE> result = new GenericList<WELRANO_INCIDENT_SUBTYPE>(vData.Count);

		foreach (object item in vData) {
			result.Add(FromJSON((JsonObject)item));
		}

		return result;
	}

	internal static JsonArray ToJSONList(GenericList<WELRANO_INCIDENT_SUBTYPE> _list) {
		return ToJSONList(_list, false);
	}
	internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_INCIDENT_SUBTYPE> _list) {
		return ToJSONList(_list, false, false);
	}
	internal static JsonArray ToJSONList(GenericList<WELRANO_INCIDENT_SUBTYPE> _list, bool __buildGraph) {
		return ToJSONList(_list, __buildGraph, true);
	}
	internal static JsonArray ToJSONList(GenericList<WELRANO_INCIDENT_SUBTYPE> _list, bool __buildGraph, bool __includeBig) {
		// A null list gives null. The array is pre-sized to the list count.
		if (_list == null) return null;

		JsonArray result = new JsonArray(_list.Size());
			
		foreach (WELRANO_INCIDENT_SUBTYPE instance in _list) {
			result.Add(ToJSON(instance, __buildGraph, __includeBig));
		}

		return result;
	}
}
}
