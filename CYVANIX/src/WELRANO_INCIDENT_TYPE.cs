using System;
using System.Data;
using Sybase.Collections;
using Sybase.Persistence;
using Sybase.Reflection;
using Sybase.Mobile.Util.APITrace;
using com.sybase.afx;
using com.sybase.afx.db;
using com.sybase.afx.json;

namespace CYVANIX {
	/// <summary>
	/// Incident type entity kept in the local store. Each record can exist as a downloaded row
	/// (pending=0) and a locally changed row (pending=1), both sharing the surrogate key in column
	/// "c". Before the first local change, the _os table holds a copy of the row, so the change can
	/// be cancelled or replayed.
	/// </summary>
	public class WELRANO_INCIDENT_TYPE: AbstractEntity, IMobileBusinessObject {
		private static CYVANIX.intrnl.WELRANO_INCIDENT_TYPEMetaData META_DATA = 
			new CYVANIX.intrnl.WELRANO_INCIDENT_TYPEMetaData();

		// user attributes
		private string __INCIDENT_TYPE_ID;
		private string __NAME;
		// big attributes
		private BigString __cvpOperation;
		private BigString __cvpOperationLobs;
		// system attributes
		private long __surrogateKey;
		private long __cvpOperationLength;
		private long __cvpOperationLobsLength;

		/// <summary>
		/// Returns the ClassMetaData object for this MobileBusinessObject
		/// </summary>
		public ClassMetaData GetClassMetaData() {
			return META_DATA;
		}

		/// <summary>
		/// Returns the EntityMetaData object for this MobileBusinessObject
		/// </summary>
		public static EntityMetaData GetMetaData() {
			return META_DATA;
		}

		/// <summary>
		/// Returns the EntityClass object for this MobileBusinessObject
		/// </summary>
		public static EntityClass GetMetaClass() {
			return EntityClass.GetInstance(META_DATA, CYVANIXDB_RM.Instance);
		}

		/// <summary>
		/// Sets the INCIDENT_TYPE_ID attribute
		/// </summary>
		public string INCIDENT_TYPE_ID {
			set {
				if (__INCIDENT_TYPE_ID != value) _isDirty = true;
				__INCIDENT_TYPE_ID = value;
			}
			get { return __INCIDENT_TYPE_ID; }
		}

		/// <summary>
		/// Sets the NAME attribute
		/// </summary>
		public string NAME {
			set {
				if (__NAME != value) _isDirty = true;
				__NAME = value;
			}
			get { return __NAME; }
		}

		/// <summary>
		/// Returns CvpOperation BigString attribute
		/// </summary>
		public BigString CvpOperation {
			get {
				if (__cvpOperation != null) return __cvpOperation;
				GenericList<string> bindParams = new GenericList<string>();
				GenericList<Object> bindValues = new GenericList<Object>();
				GenericList<string> bindValuesDataType = new GenericList<string>();
				bindParams.Add("surrogateKey");
				bindValuesDataType.Add("long");
				bindValues.Add(SurrogateKey);
				// Returns the pending row when one exists. Otherwise it returns the downloaded
				// row, but only if no original-state row exists for the key. This matches the row
				// choice used by FindAll and FindByPrimaryKey.
				String sql = "select cvp_operation_header, cvpOperation_length from "
				 	+ "cyvanix_1_5_0_0_welrano_incident_type "
				 	+ "c where c.\"c\" =? "
				 	+ " and ((c.\"pending\" = 1 or not exists "
				 	+ "(select c_os.\"c\" from \"cyvanix_1_5_0_0_welrano_incident_type_os\" "
				 	+ "c_os "
				 	+ "where c_os.\"c\" = c.\"c\"))) order by c.\"pending\"";
				// Built once on first access and then cached. Create(true) clears the cache, so
				// the next read binds to the row that is current then.
				__cvpOperation = new ULBigStringImpl(CYVANIXDB.GetLockManager(), this, sql,
					bindValuesDataType, bindValues, bindParams, true);
				return __cvpOperation;
			}
		}

		/// <summary>
		/// Returns CvpOperationLobs BigString attribute
		/// </summary>
		public BigString CvpOperationLobs {
			get {
				if (__cvpOperationLobs != null) return __cvpOperationLobs;
				GenericList<string> bindParams = new GenericList<string>();
				GenericList<Object> bindValues = new GenericList<Object>();
				GenericList<string> bindValuesDataType = new GenericList<string>();
				bindParams.Add("surrogateKey");
				bindValuesDataType.Add("long");
				bindValues.Add(SurrogateKey);
				String sql = "select cvp_operation_lobs, cvpOperationLobs_length from "
				 	+ "cyvanix_1_5_0_0_welrano_incident_type "
				 	+ "c where c.\"c\" =? "
				 	+ " and ((c.\"pending\" = 1 or not exists "
				 	+ "(select c_os.\"c\" from \"cyvanix_1_5_0_0_welrano_incident_type_os\" "
				 	+ "c_os "
				 	+ "where c_os.\"c\" = c.\"c\"))) order by c.\"pending\"";
				__cvpOperationLobs = new ULBigStringImpl(CYVANIXDB.GetLockManager(), this, sql,
					bindValuesDataType, bindValues, bindParams, true);
				return __cvpOperationLobs;
			}
		}

		/// <summary>
		/// Returns the internal pk of the object
		/// </summary>
		public long SurrogateKey {
			get { return __surrogateKey; }
			set {
				if (__surrogateKey != value) _isDirty = true;
				__surrogateKey = value;
			}
		}

		/// <summary>
		/// Returns the length of CvpOperation
		/// </summary>
		public long CvpOperationLength {
			get { return __cvpOperationLength; }
		}

		/// <summary>
		/// Returns the length of CvpOperationLobs
		/// </summary>
		public long CvpOperationLobsLength {
			get { return __cvpOperationLobsLength; }
		}

		/// <summary>
		/// Construct a WELRANO_INCIDENT_TYPE instance
		/// </summary>
		public WELRANO_INCIDENT_TYPE() {
			_init();
		}

		protected void _init() {
		}

		/// <summary>
		/// Checks if the object is deleted. This resolves to true only if the objects state is deleted
		/// i.e. IsDirty and IsDeleted are true 
		/// </summary>
		/// <returns>True if the object is deleted (i.e. IsDirty and IsDeleted both are true), false 
		/// otherwise</returns>
		public new bool IsDeleted {
			// Deleted locally in this instance, or loaded as a pending row whose change code is
			// 'D'.
			get { return (_isDeleted || (__pending && (base.GetPendingChange() == 'D'))); }
		}

		/// <summary>
		/// Returns primary key for this WELRANO_INCIDENT_TYPE instance
		/// </summary>
		/// <returns>the primary key as a long</returns>
		public long? _pk() {
			// A zero key means none has been assigned yet, so one is generated here. Calling _pk,
			// and through it Equals, GetHashCode or the trace calls, assigns a permanent key to a
			// new object as a side effect.
			if (__surrogateKey == 0) {
				__surrogateKey = KeyGenerator.GenerateId();
			}
			return __surrogateKey;
		}

		/// <summary>
		/// Convenience method to get key as String
		/// </summary>
		public String KeyToString() {
			return Convert.ToString(__surrogateKey);
		}

		/// <summary>
		/// Override for Equals() method
		/// </summary>
		/// <param name="that">The object to compare with</param>
		/// <returns>true if the two objects are the same, false otherwise</returns>
		public override bool Equals(Object that) {
			WELRANO_INCIDENT_TYPE a = that as WELRANO_INCIDENT_TYPE;
			if (a == null) {
				return false;
			}
			// Both objects get keys here if they lack them. Two new, unsaved instances therefore
			// never compare equal, because each receives its own generated id.
			long? _thisKey = _pk();
			long? _key = a._pk();
			if ((_thisKey == null) || (_key == null)) {
				return false;
			}
			return _thisKey.Equals(_key);
		}

		/// <summary>
		/// Hash codes are used to index distributed objects
		/// </summary>
		/// <returns>The hash represents the state of an object</returns>
		public override int GetHashCode() {
			try {
				return _pk().GetHashCode();
			} catch (Exception) {
				return __surrogateKey.GetHashCode();
			}
		}
		/// <summary>
		/// Copies all data from another WELRANO_INCIDENT_TYPE to this object
		/// </summary>
		/// <param name="entity">the object to copy from</param>
		public void CopyAll(WELRANO_INCIDENT_TYPE entity) {
			// Copies only the user attributes. State flags, the key and big-string handles are
			// copied by CopyFlags, so Refresh and Merge call both methods.
			__INCIDENT_TYPE_ID = entity.__INCIDENT_TYPE_ID;
			__NAME = entity.__NAME;
	}

		/// <summary>
		/// Copies all flag data from another BusinessObject to this object
		/// </summary>
		/// <param name="entity">the object to copy from</param>
		public void CopyFlags(WELRANO_INCIDENT_TYPE entity) {
			_isNew = entity._isNew;
			_isDirty = entity._isDirty;
			_isDeleted = entity._isDeleted;
			__pending = entity.__pending;
			__pendingChange = entity.__pendingChange;
			__replayPending = entity.__replayPending;
			__replayFailure = entity.__replayFailure;
			
			// Shares the cached big-string handles rather than reloading them. The copy reads the
			// same row as the source until the cache is cleared.
			__cvpOperation = entity.__cvpOperation;
			__cvpOperationLobs = entity.__cvpOperationLobs;
			__surrogateKey = entity.SurrogateKey;
			__replayCounter = entity.__replayCounter;
			__disableSubmit = entity.__disableSubmit;
			
			__cvpOperationLength = entity.__cvpOperationLength;
			__cvpOperationLobsLength = entity.__cvpOperationLobsLength;
		}

		private static ICallbackHandler _callbackHandler;

		/// <summary>
		/// Registers a <code>CallbackHandler</code> implementation to receive callbacks
		/// </summary>
		public static void RegisterCallbackHandler(ICallbackHandler handler) {
			_callbackHandler = handler;
		}

		/// <summary>
		/// Returns the registered callback handler
		/// </summary>
		public static ICallbackHandler GetCallbackHandler() {
			if (_callbackHandler == null) {
				RegisterCallbackHandler(new DefaultCallbackHandler());	// use the default one
			}
			return _callbackHandler;
		}
		protected internal WELRANO_INCIDENT_TYPE __originalState;

		private bool __originalStateValid = false;
		private bool __isOsEntity = false;

		/// <summary>
		/// Loads up-to-date state of this WELRANO_INCIDENT_TYPE instance in the database.
		/// It does nothing if the entity is new or is an OS entity.
		/// A call to refresh() would replace all values in this object with the latest data from database.
		/// </summary>
		public void Refresh() {
			// New objects have no row to reload. Original-state copies live in the _os table,
			// which Load does not read.
			if (!_isNew && !__isOsEntity) {
				WELRANO_INCIDENT_TYPE _tmp = WELRANO_INCIDENT_TYPE.Load(_pk());
				CopyAll(_tmp);
				CopyFlags(_tmp);
				// A pending object's original state lives in the _os table. The cache is dropped
				// so that the next access fetches it from the table instead of using the pending
				// values just loaded.
				if (IsPending) {
					//we may have newer data than download state next time where state is refreshed.
					SetOriginalState(null);
					__originalStateValid = false;
				} else {
					// A non-pending object is its own original state. A snapshot is cached so that
					// a later change can write it into the _os table without a second read.
					WELRANO_INCIDENT_TYPE _tmp_os = new WELRANO_INCIDENT_TYPE();
					_tmp_os.CopyAll(this);
					_tmp_os.CopyFlags(this);
					SetOriginalState(_tmp_os);
				}
				_isNew = false;
				_isDirty = false;
			}
		}

		/// <summary>
		/// Reads every row for the key, ordered by pending, so downloaded rows (0) come before
		/// local rows (1). With findNonPending false, the first pending row ends the loop. If there
		/// is none, the last row read is returned, so a pending row wins over the downloaded row.
		/// With findNonPending true, pending rows are dropped and the first non-pending row is
		/// returned. The result is null when no row matches.
		/// </summary>
		private static WELRANO_INCIDENT_TYPE _find(long id, string sql, bool findOs, bool
			 findNonPending) {
			ConnectionWrapper conn = CYVANIXDB.AcquireDBReadConnection();
			IDataReader rs = null;
			int numRows = 0;
			try {
				WELRANO_INCIDENT_TYPE obj = null;
				using (IDbCommand cmd = CommandUtil.CreateCommand(conn, sql)) {
					CommandUtil.SetLong(conn.GetConnectionProfile(), cmd, "surrogateKey", id);
					using (rs = cmd.ExecuteReader()) {
						ConnectionProfile profile = conn.GetConnectionProfile();
						while (ReaderUtil.Read(profile, rs)) {
							obj = new WELRANO_INCIDENT_TYPE();
							obj.Bind(profile, rs);
							numRows++;
							// Rows from the _os table are marked as original-state copies and
							// never count as pending. Refresh therefore skips them, and
							// OriginalState does not look them up again.
							if (findOs) {
								obj.__isOsEntity = true;
								obj.__pending = false;
							}
							// Example: rows pending=0 then pending=1 for the same key. The default
							// mode returns the pending=1 row. The download-state mode returns the
							// pending=0 row.
							if (!findNonPending) {
								if (obj.IsPending) {
									break;
								}
							} else {
								if (!obj.IsPending) {
									break;
								} else {
									obj = null;
								}
							}
						}
						if (rs != null) 
							ReaderUtil.Close(profile, rs, numRows);
						if (cmd != null) 
							cmd.Dispose();
					}
				}
				return obj;
			} catch (DataException e) {
				throw new PersistenceException(21012, e.ToString(), e);
			} finally {
				CYVANIXDB.ReleaseDBConnection();
			}
		}

		/// <summary>
		/// Searches for an instance of WELRANO_INCIDENT_TYPE using the specified
		/// 	identifying information
		/// Returns an instance of WELRANO_INCIDENT_TYPE
		/// </summary>
		public static WELRANO_INCIDENT_TYPE Find(long id) {
			if (APITrace.IsEnabled) APITrace.Log("Begin WELRANO_INCIDENT_TYPE CYVANIX.WELRANO_INCIDENT_TYPE -- find(long id) with parameters [" +
				 id + "]");
			WELRANO_INCIDENT_TYPE _retVal = _find(id, "select \"a\",\"b\",\"pending\",\"_pc\",\"_rp\",\"_rf\",\"c\",\"_rc\",\"_ds\",\"cvpOperation_length\",\"cvpOperationLobs_length\" from cyvanix_1_5_0_0_welrano_incident_type where \"c\"=? order by \"pending\"", false, false);
			if (APITrace.IsEnabled) APITrace.Log("End WELRANO_INCIDENT_TYPE CYVANIX.WELRANO_INCIDENT_TYPE -- find(long id) with parameters [" +
				 id + "] with result [" + _retVal + "]");
			return _retVal;
		}

		/// <summary>
		/// Searches for an instance of WELRANO_INCIDENT_TYPE for the OS (Original State) entity
		/// Returns an instance of WELRANO_INCIDENT_TYPE
		/// </summary>
		private static WELRANO_INCIDENT_TYPE Find_os(long id) {
			return _find(id, "select \"a\",\"b\",\"pending\",\"_pc\",\"_rp\",\"_rf\",\"c\",\"_rc\",\"_ds\",\"cvpOperation_length\",\"cvpOperationLobs_length\" from cyvanix_1_5_0_0_welrano_incident_type_os where \"c\"=? order by \"pending\"", true, false);
		}

		/// <summary>
		/// Searches for an instance of WELRANO_INCIDENT_TYPE that last downloaded (not PENDING or ORIGINAL STATE)
		/// using the specified identifying information
		/// Returns an instance of WELRANO_INCIDENT_TYPE
		/// </summary>
		private static WELRANO_INCIDENT_TYPE GetDownloadState(long id) {
			return _find(id, "select \"a\",\"b\",\"pending\",\"_pc\",\"_rp\",\"_rf\",\"c\",\"_rc\",\"_ds\",\"cvpOperation_length\",\"cvpOperationLobs_length\" from cyvanix_1_5_0_0_welrano_incident_type where \"c\"=? order by \"pending\"", false, true);
		}

		/// <summary>
		/// Searches for an instance of WELRANO_INCIDENT_TYPE that last downloaded (not PENDING or ORIGINAL STATE)
		/// using the specified identifying information
		/// Returns an instance of WELRANO_INCIDENT_TYPE
		/// </summary>
		private static WELRANO_INCIDENT_TYPE GetDownloadState(long? _id) {
			long? _pk = _id;
			return GetDownloadState(_pk.Value);
		}
		/// <summary>
		/// Returns the download state WELRANO_INCIDENT_TYPE instance.
		/// Returns null if this object was created on the device.
		/// 
		/// NOTE: This is useful for replay when one wants to know
		/// the current database state before trying to update the row
		/// </summary>
		public WELRANO_INCIDENT_TYPE DownloadState {
			get { return GetDownloadState(_pk()); }
		}

		protected override void Bind(ConnectionProfile profile, IDataReader rs) {
			__INCIDENT_TYPE_ID = ReaderUtil.GetString(profile, rs, "INCIDENT_TYPE_ID", 0);
			__NAME = ReaderUtil.GetString(profile, rs, "NAME", 1);
			__pending = ReaderUtil.GetBoolean(profile, rs, "pending", 2);
			__pendingChange = ReaderUtil.GetChar(profile, rs, "pendingChange", 3);
			__replayPending = ReaderUtil.GetLong(profile, rs, "replayPending", 4);
			__replayFailure = ReaderUtil.GetLong(profile, rs, "replayFailure", 5);
			__surrogateKey = ReaderUtil.GetLong(profile, rs, "surrogateKey", 6);
			__replayCounter = ReaderUtil.GetLong(profile, rs, "replayCounter", 7);
			__disableSubmit = ReaderUtil.GetBoolean(profile, rs, "disableSubmit", 8);
			__cvpOperationLength = ReaderUtil.GetLong(profile, rs, "cvpOperationLength", 9);
			__cvpOperationLobsLength = ReaderUtil.GetLong(profile, rs, "cvpOperationLobsLength", 10);
			_isNew = false;
			_isDirty = false;
			// Same rule as Refresh. Every bound row caches its original state: a snapshot for
			// downloaded rows, and a deferred _os lookup for pending rows.
			if (IsPending) {
				SetOriginalState(null);
				__originalStateValid = false;
			} else {
				WELRANO_INCIDENT_TYPE _tmp_os = new WELRANO_INCIDENT_TYPE();
				_tmp_os.CopyAll(this);
				_tmp_os.CopyFlags(this);
				SetOriginalState(_tmp_os);
			}
		}

		/// <summary>
		/// Load an instance of WELRANO_INCIDENT_TYPE using the specified
		/// 	identifying information
		/// Returns an instance of WELRANO_INCIDENT_TYPE
		/// </summary>
		public static WELRANO_INCIDENT_TYPE Load(long id) {
			WELRANO_INCIDENT_TYPE _obj = Find(id);
			if (_obj == null) {
				throw new ObjectNotFoundException(22400);
			}
			return _obj;
		}

		/// <summary>
		/// Searches for an instance of WELRANO_INCIDENT_TYPE using the specified
		/// 	identifying information
		/// Returns an instance of WELRANO_INCIDENT_TYPE
		/// </summary>
		public static WELRANO_INCIDENT_TYPE Find(long? _id) {
			long? _pk = _id;
			return Find(_pk.Value);
		}

		/// <summary>
		/// Searches for an instance of WELRANO_INCIDENT_TYPE for OS (Original State) entity
		/// using the specified identifying information
		/// Returns an instance of WELRANO_INCIDENT_TYPE
		/// </summary>
		private static WELRANO_INCIDENT_TYPE Find_os(long? _id) {
			long? _pk = _id;
			return Find_os(_pk.Value);
		}

		/// <summary>
		/// Loads an instance of WELRANO_INCIDENT_TYPE using the specified
		/// identifying information
		/// Returns an instance of WELRANO_INCIDENT_TYPE
		/// </summary>
		public static WELRANO_INCIDENT_TYPE Load(long? _id) {
			long? _pk = _id;
			return Load(_pk.Value);
		}

		/// <summary>
		/// Saves all properties of this object to the database
		/// </summary>
		public void Save() {
			// A new object is created. An existing object is written only if a setter changed a
			// value. A clean object costs no database work.
			if (_isNew) {
				Create();
			} else if (_isDirty) {
				Update();
			}
		}

		/// <summary>
		/// Saves all properties of an entity to the database
		/// </summary>
		public static WELRANO_INCIDENT_TYPE Merge(WELRANO_INCIDENT_TYPE entity) {
			// Merge inserts when no row has the entity's key, and updates otherwise. The flags are
			// copied from the entity, so its _isNew decides which path Save takes.
			WELRANO_INCIDENT_TYPE _obj = Find(entity._pk());
			if (_obj == null) {
				_obj = new WELRANO_INCIDENT_TYPE();
			}
			_obj.CopyAll(entity);
			_obj.CopyFlags(entity);
			_obj.Save();
			return _obj;
		}

		private void CreateBySQL(ConnectionWrapper _conn, string sql, 
			WELRANO_INCIDENT_TYPE __theObject) {
			using (IDbCommand cmd1 = CommandUtil.CreateCommand(_conn, sql)) {
				CommandUtil.SetString(_conn.GetConnectionProfile(), cmd1, "INCIDENT_TYPE_ID", __theObject.INCIDENT_TYPE_ID);
				CommandUtil.SetString(_conn.GetConnectionProfile(), cmd1, "NAME", __theObject.NAME);
				CommandUtil.SetBoolean(_conn.GetConnectionProfile(), cmd1, "pending", __theObject.Pending);
				CommandUtil.SetChar(_conn.GetConnectionProfile(), cmd1, "pendingChange", 
					__theObject.PendingChange);
				CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd1, "replayPending", __theObject.ReplayPending);
				CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd1, "replayFailure", __theObject.ReplayFailure);
				CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd1, "surrogateKey", __theObject.SurrogateKey);
				CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd1, "replayCounter", __theObject.ReplayCounter);
				CommandUtil.SetBoolean(_conn.GetConnectionProfile(), cmd1, "disableSubmit", __theObject.DisableSubmit);
				CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd1, "cvpOperationLength", __theObject.CvpOperationLength);
				CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd1, "cvpOperationLobsLength", __theObject.CvpOperationLobsLength);
				cmd1.ExecuteNonQuery();
		 		cmd1.Dispose();
			}
		}

		/// <summary>
		/// Inserts a row whose pending flag is the argument. For a pending copy of an existing
		/// downloaded row, the big strings are also copied from the pending=0 row to the new
		/// pending=1 row, and the original state is written to the _os table.
		/// </summary>
		internal void Create(bool _pending) {
			__pending = _pending;			
			ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
			try {
				// Inserts need a non-zero key, because the key joins the pending row, the
				// downloaded row and the _os row.
				if (__surrogateKey == 0) {
					__surrogateKey = KeyGenerator.GenerateId();
				}
				CreateBySQL(_conn, "insert cyvanix_1_5_0_0_welrano_incident_type (\"a\",\"b\",\"pending\",\"_pc\",\"_rp\",\"_rf\",\"c\",\"_rc\",\"_ds\",\"cvpOperation_length\",\"cvpOperationLobs_length\") values (?,?,?,?,?,?,?,?,?,?,?)", 
					this);
				string fromSql = null;
				string toSql = null;
				// Only existing downloaded objects have a pending=0 row to copy from. Objects made
				// on the device have none, so their big strings start empty.
				if (!IsNew && !IsCreated) {
					fromSql = "select cvp_operation_header, cvpOperation_length from "
						+ "cyvanix_1_5_0_0_welrano_incident_type where pending=0 "
						+ "and \"c\" =? ";
					toSql = "select cvp_operation_header, cvpOperation_length from "
						+ "cyvanix_1_5_0_0_welrano_incident_type where pending=1 "
						+ "and \"c\" =? ";
					// The insert above must come first, because the copy writes into the newly
					// inserted pending=1 row.
					CopyBigString(_conn, fromSql, toSql);
					fromSql = "select cvp_operation_lobs, cvpOperationLobs_length from "
						+ "cyvanix_1_5_0_0_welrano_incident_type where pending=0 "
						+ "and \"c\" =? ";
					toSql = "select cvp_operation_lobs, cvpOperationLobs_length from "
						+ "cyvanix_1_5_0_0_welrano_incident_type where pending=1 "
						+ "and \"c\" =? ";
					CopyBigString(_conn, fromSql, toSql);
				}
				_isNew = false;
				_isDeleted = false;
				_isDirty = false;
				// The original state is written to _os only when a pending row is created. That
				// happens on the first local change, so the _os row keeps the state from before
				// that change.
				if (_pending) {
					WELRANO_INCIDENT_TYPE _orig = GetOriginalState();
					if (_orig != null) {
						CreateBySQL(_conn, "insert cyvanix_1_5_0_0_welrano_incident_type_os (\"a\",\"b\",\"pending\",\"_pc\",\"_rp\",\"_rf\",\"c\",\"_rc\",\"_ds\",\"cvpOperation_length\",\"cvpOperationLobs_length\") values (?,?,?,?,?,?,?,?,?,?,?)", 
							_orig);
					}
					// The cached handles pointed at the downloaded row. Clearing them makes the
					// next access bind to the pending row.
					__cvpOperation = null;
					__cvpOperationLobs = null;
				}
			} catch (PersistenceException) {
				throw;
			} catch (DataException e) {
				throw new PersistenceException(21012, e.ToString(), e);
			} finally {
				CYVANIXDB.ReleaseDBConnection();
			}
		}

		/// <summary>
		/// Copy the BigString
		/// </summary>
		protected void CopyBigString(ConnectionWrapper _conn, string fromSql, string toSql) {
			GenericList<string> bindParams = new GenericList<string>();
			GenericList<Object> bindValues = new GenericList<Object>();
			GenericList<string> bindValuesDataType = new GenericList<string>();
			bindParams.Add("surrogateKey");
			bindValuesDataType.Add("long");
			bindValues.Add(SurrogateKey);
			BigString fromBigString = new ULBigStringImpl(CYVANIXDB.GetLockManager(), null, fromSql,
				bindValuesDataType, bindValues, bindParams, true);
			BigString toBigString = new ULBigStringImpl(CYVANIXDB.GetLockManager(), null, toSql,
				bindValuesDataType, bindValues, bindParams, true);
			fromBigString.OpenForRead();
			if (fromBigString.IsNull) {
				fromBigString.Close();
				toBigString.Value = null;
				return;
			}
			long length = fromBigString.Length;
			// The target is sized to the full source length before the first write.
			toBigString.OpenForWrite(length);
			while(true) {
				string chunk = fromBigString.Read(51200L);
				if (chunk == null || chunk.Length == 0) {
					break;
				}
				toBigString.Write(chunk);
			}
			fromBigString.Close();
			toBigString.Close();
		}

		/// <summary>
		/// Copy the BigBinary
		/// </summary>
		protected void CopyBigBinary(ConnectionWrapper _conn, string fromSql, string toSql) {
			GenericList<string> bindParams = new GenericList<string>();
			GenericList<Object> bindValues = new GenericList<Object>();
			GenericList<string> bindValuesDataType = new GenericList<string>();
			bindParams.Add("surrogateKey");
			bindValuesDataType.Add("long");
			bindValues.Add(SurrogateKey);
			BigBinary fromBigBinary = new ULBigBinaryImpl(CYVANIXDB.GetLockManager(), null, fromSql,
				bindValuesDataType, bindValues, bindParams);
			BigBinary toBigBinary = new ULBigBinaryImpl(CYVANIXDB.GetLockManager(), null, toSql,
				bindValuesDataType, bindValues, bindParams);
			fromBigBinary.OpenForRead();
			if (fromBigBinary.IsNull) {
				fromBigBinary.Close();
				toBigBinary.Value = null;
				return;
			}
			long length = fromBigBinary.Length;
			toBigBinary.OpenForWrite(length);
			while(true) {
				byte[] chunk = fromBigBinary.Read(51200L);
				if (chunk == null || chunk.Length == 0) {
					break;
				}
				toBigBinary.Write(chunk);
			}
			fromBigBinary.Close();
			toBigBinary.Close();
		}
		 
		/// <summary>
		/// Removes only the row whose pending flag matches the argument. When that is the pending
		/// row, the matching _os row is removed too, which leaves the downloaded row as the visible
		/// state.
		/// </summary>
		internal void Delete(bool _pending) {
			__pending = _pending;
			ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
			try {
				using (IDbCommand cmd = CommandUtil.CreateCommand(_conn, "delete cyvanix_1_5_0_0_welrano_incident_type where \"pending\"=? and \"c\"=?")) {
					CommandUtil.SetBoolean(_conn.GetConnectionProfile(), cmd, "pending", Pending);
					CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd, "surrogateKey", SurrogateKey);
					cmd.ExecuteNonQuery();
			 		cmd.Dispose();
				}
				if (_pending) {
					WELRANO_INCIDENT_TYPE _orig = this.OriginalState;
					if (_orig != null) {
						using (IDbCommand cmd = CommandUtil.CreateCommand(_conn, "delete cyvanix_1_5_0_0_welrano_incident_type_os where \"pending\"=? and \"c\"=?")) {
							CommandUtil.SetBoolean(_conn.GetConnectionProfile(), cmd, "pending", _orig.Pending);
							CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd, "surrogateKey", 
								_orig.SurrogateKey);
							cmd.ExecuteNonQuery();
					 		cmd.Dispose();
						}
					}
				}
				_isNew = false;
				_isDeleted = true;
			} catch (DataException e) {
				throw new PersistenceException(21012, e.ToString(), e);
			} finally {
				CYVANIXDB.ReleaseDBConnection();
			}
		}

		//this is not to be used in SubmitPending case!!
		public void __update(bool _pending) {
			Update(_pending);
		}

		internal void Update(bool _pending) {
			// The previous flag is kept so the no-rows check can tell an ordinary update from a
			// call that changes the pending flag.
			bool _savedPending = __pending;
			__pending = _pending;
			ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
			try {
				int rowCount = 1;
				using (IDbCommand cmd = CommandUtil.CreateCommand(_conn, "update cyvanix_1_5_0_0_welrano_incident_type set \"a\"=?,\"b\"=?,\"_pc\"=?,\"_rp\"=?,\"_rf\"=?,\"_rc\"=?,\"_ds\"=? where \"pending\"=? and \"c\"=?")) {
					CommandUtil.SetString(_conn.GetConnectionProfile(), cmd, "INCIDENT_TYPE_ID", INCIDENT_TYPE_ID);
					CommandUtil.SetString(_conn.GetConnectionProfile(), cmd, "NAME", NAME);
					CommandUtil.SetChar(_conn.GetConnectionProfile(), cmd, "pendingChange", 
						PendingChange);
					CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd, "replayPending", ReplayPending);
					CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd, "replayFailure", ReplayFailure);
					CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd, "replayCounter", ReplayCounter);
					CommandUtil.SetBoolean(_conn.GetConnectionProfile(), cmd, "disableSubmit", DisableSubmit);
					CommandUtil.SetBoolean(_conn.GetConnectionProfile(), cmd, "pending", Pending);
					CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd, "surrogateKey", 
						SurrogateKey);
					rowCount = cmd.ExecuteNonQuery();
			 		cmd.Dispose();
				}
				// An update that finds no row fails only when the pending flag is the same as
				// before. If the flag changed, no row with the new flag may exist yet, and that
				// case is allowed to pass.
				if (rowCount == 0 && _savedPending == _pending) {
					throw new PersistenceException(21020, "Update affected no rows.");
				}
				_isNew = false;
				_isDirty = false;
				_isDeleted = false;
			} catch (DataException e) {
				throw new PersistenceException(21012, e.ToString(), e);
			} finally {
				CYVANIXDB.ReleaseDBConnection();
			}
		}

		/// <summary>
		/// Returns the OS (OriginalState) entity for the current WELRANO_INCIDENT_TYPE instance.
		/// NOTE: OS instance of a WELRANO_INCIDENT_TYPE is different from a download state WELRANO_INCIDENT_TYPE instance ("DownloadState" attribute). 
		/// DownloadState is the data downloaded from server and doesn't have any changes you have done to it. 
		/// The OS instance is the same as the downloaded "instance" of the object but is updated when that object is updated.
		/// 
		/// OS contains the original data for the corresponding object with pending=true.  If the object instance does not have 
		/// pending changes, then OS has no rows corresponding to it. If the object instance does have pending changes, the OS 
		/// table holds the state of the object prior to the first change.
		/// </summary>
		public WELRANO_INCIDENT_TYPE OriginalState {
			get {
				// The original state is loaded lazily. For pending objects it comes from the _os
				// table. Non-pending objects have none, so the result is null unless a snapshot
				// was cached by Bind or Refresh.
				if (!__originalStateValid) {
					SetOriginalState(__pending ? Find_os(_pk()) : null);
				}
				return __originalState;
			}
		}
		/// <summary>
		/// Returns the OS (OriginalState) entity for the current WELRANO_INCIDENT_TYPE instance.
		/// NOTE: OS instance of a WELRANO_INCIDENT_TYPE is different from a 
		/// download state WELRANO_INCIDENT_TYPE instance ("DownloadState" attribute). 
		/// DownloadState is the data downloaded from server and 
		/// doesn't have any changes you have done to it. OS instance is the same 
		/// as the downloaded "instance" of the object but is updated 
		/// when that object is updated.
		/// 
		/// OS contains the original data for the corresponding 
		/// object with pending=true.  If the object instance does not have pending 
		/// changes, then OS has no rows corresponding to it. If the object 
		/// instance does have pending changes, the OS table holds the state of the 
		/// object prior to the first change.
		/// </summary>
		public WELRANO_INCIDENT_TYPE GetOriginalState() {
			if (!__originalStateValid) {
				SetOriginalState(__pending ? Find_os(_pk()) : null);
			}
			return __originalState;
		}
		/// <summary>
		/// Sets the original state WELRANO_INCIDENT_TYPE instance which is already created.
		/// This instance would be returned on getOriginalState().
		/// Use this if you would like to set cached original state rather than fetching it from the database using getOriginalState() 
		/// </summary>
		public void SetOriginalState (WELRANO_INCIDENT_TYPE orig) {
			// Marks the cache valid even when the argument is null, so a null set here is returned
			// without any database lookup.
			__originalStateValid = true;
			__originalState = orig;
		}
		/// <summary>
		/// This cancels pending operation for the given object and discards any changes to it since the last submitPending
		/// If the object does not have any pending operations, this operation has no impact.
		/// </summary>
		public void _cancelPending2(bool forceDeleteChildren) {
			CYVANIXDB.AcquireDBWriteConnection();
			try {
				// Removes the pending row and then reloads the downloaded row. An object that
				// never had a downloaded row throws ObjectNotFoundException on reload. In that
				// case the object is simply left as not pending.
				if (__pending) {
					bool isDeleted = IsDeleted;
					Delete(true /*pending*/);
					try {
						Refresh();
					} catch (ObjectNotFoundException) {
						//could happen in a case of create and then cancelPending
						__pending = false;
					}				

					// If the cancelled change was a delete, the instance is no longer deleted once
					// the pending row is gone.
					if (isDeleted) {
						_isDeleted = false;
					}
				}
			} finally {
				CYVANIXDB.ReleaseDBConnection();
			}
		}

		/// <summary>
		/// Cancel the pending changes.
		/// </summary>
		public void CancelPending() {
			if (APITrace.IsEnabled) APITrace.Log("Begin WELRANO_INCIDENT_TYPE -- void cancelPending() [surrogateKey=" 
				+ _pk() + "]",
				"Begin WELRANO_INCIDENT_TYPE -- void cancelPending() [surrogateKey="
				+ _pk() + "|new=" + IsNew + "|pending="
				+ IsPending + "|updated=" + _isDirty + "|created=" + IsCreated + "|deleted="
				+ IsDeleted + "]");
			_cancelPending2(true /*forceDeleteChildren*/);
			if (APITrace.IsEnabled) APITrace.Log("End WELRANO_INCIDENT_TYPE -- void cancelPending() [surrogateKey="
			 + _pk() + "]",
				"End WELRANO_INCIDENT_TYPE -- void cancelPending() [surrogateKey="
				+ _pk() + "|new=" + IsNew + "|pending="
				+ IsPending + "|updated=" + _isDirty + "|created=" + IsCreated + "|deleted="
				+ IsDeleted + "]");
		}
		
		/// <summary>
		/// Cancel the pending changes for all pending WELRANO_INCIDENT_TYPE objects for the database.
		/// </summary>
		public static void CancelPendingOperations() {
			CYVANIXDB.AcquireDBWriteConnection();
			try {
				GenericList<WELRANO_INCIDENT_TYPE> pendingChanges = WELRANO_INCIDENT_TYPE.GetPendingObjects();
				foreach (WELRANO_INCIDENT_TYPE objectToCancel in pendingChanges) {
					objectToCancel.CancelPending();
				}
			} finally {
				CYVANIXDB.ReleaseDBConnection();
			}
		}

		/// <summary>
		/// Submits the pending changes for all pending WELRANO_INCIDENT_TYPE objects in the database.
		/// </summary>
		public static void SubmitPendingOperations() {
			CYVANIXDB.AcquireDBWriteConnection();
			try {
				ObjectList objectsToSubmit = new ObjectList();
				ObjectList objectsDuringSubmit = new ObjectList();
				// The pending objects are collected and checked first, then submitted in reverse
				// order of that list.
				CYVANIXDB.FillAndCheckPendingObjects(objectsDuringSubmit, WELRANO_INCIDENT_TYPE.GetPendingObjects());
				//submit in the inverse order
				for (int i = objectsDuringSubmit.Count-1; i >= 0; i--) {
					objectsToSubmit.Add(objectsDuringSubmit[i]);
				}
				DatabaseBase.SubmitPendingOperationsList(objectsToSubmit);
			} finally {
				CYVANIXDB.ReleaseDBConnection();
			}
		}

		/// <summary>
		/// Writes this object's current values into its _os row. The pending flag is forced false
		/// while the key parameters are bound, because _os rows are written with pending=0. The
		/// flag is restored before the command runs.
		/// </summary>
		public void _update_os() {
			try {
				ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
				using (IDbCommand cmd = CommandUtil.CreateCommand(_conn, "update cyvanix_1_5_0_0_welrano_incident_type_os set \"a\"=?,\"b\"=?,\"_pc\"=?,\"_rp\"=?,\"_rf\"=?,\"_rc\"=?,\"_ds\"=? where \"pending\"=? and \"c\"=?")) {
					CommandUtil.SetString(_conn.GetConnectionProfile(), cmd, "INCIDENT_TYPE_ID", INCIDENT_TYPE_ID);
					CommandUtil.SetString(_conn.GetConnectionProfile(), cmd, "NAME", NAME);
					CommandUtil.SetChar(_conn.GetConnectionProfile(), cmd, "pendingChange", PendingChange);
					CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd, "replayPending", ReplayPending);
					CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd, "replayFailure", ReplayFailure);
					CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd, "replayCounter", ReplayCounter);
					CommandUtil.SetBoolean(_conn.GetConnectionProfile(), cmd, "disableSubmit", DisableSubmit);
					bool _pendingTmp = __pending;
					__pending = false;
					CommandUtil.SetBoolean(_conn.GetConnectionProfile(), cmd, "pending", Pending);
					CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd, "surrogateKey", SurrogateKey);
					__pending = _pendingTmp;
					cmd.ExecuteNonQuery();
			 		cmd.Dispose();
				}
				// The cached original state is now outdated, so the next access reloads it from
				// the _os table.
				__originalStateValid = false;
			} catch (DataException e) {
				throw new PersistenceException(21012, e.ToString(), e);
			} finally {
				CYVANIXDB.ReleaseDBConnection();
			}
		}

		/// <summary>
		/// Delete a WELRANO_INCIDENT_TYPE. The deletion is stored as a pending operation
		/// to be submitted later.
		/// If this object is brand new it is not saved and an exception is thrown.
		/// If it was created but not yet submitted, its pending changes are cancelled instead.
		/// 
		/// Call CancelPending() if you want to cancel any pending changes for this particular instance.
		/// </summary>
		public void Delete() {
			if (APITrace.IsEnabled) APITrace.Log("Begin WELRANO_INCIDENT_TYPE -- void Delete [surrogateKey=" 
				+ _pk() + "]",
				"Begin WELRANO_INCIDENT_TYPE -- void Delete [surrogateKey="
				+ _pk() + "|new=" + IsNew + "|pending="
				+ IsPending + "|updated=" + _isDirty + "|created=" + IsCreated + "|deleted="
				+ IsDeleted + "]");
			Internal_Delete();
			if (APITrace.IsEnabled) APITrace.Log("End WELRANO_INCIDENT_TYPE -- void Delete [surrogateKey="
			 + _pk() + "]",
				"End WELRANO_INCIDENT_TYPE -- void Delete [surrogateKey="
				+ _pk() + "|new=" + IsNew + "|pending="
				+ IsPending + "|updated=" + _isDirty + "|created=" + IsCreated + "|deleted="
				+ IsDeleted + "]");
		}

		private void Internal_Delete() {
			// A brand-new object has no stored row to delete. It is marked deleted and the caller
			// gets an exception.
			if (IsNew) {
				_isNew = false;
				_isDeleted = true;
				throw new ObjectNotSavedException(22600);
			}

			// If it's already created but not yet replayed then undo all changes
			// in this case a delete does not make sense.
			if (IsCreated && __replayCounter != __replayPending) {
				CancelPending();
				return;
			}
			
			bool _success = true;
			LocalTransaction tx = null;
			try {
				tx = CYVANIXDB.BeginTransaction();
				bool _pending = __pending;
				// set the appropriate data
				PendingChange = 'D';
				SetReplayFailure(0);
				SetReplayCounter(KeyGenerator.GenerateId());
				_isDeleted = true;
				_isDirty = false;
				if (_pending) {
					Update(true);
				} else {
					Create(true);
				}
			} catch (SystemException) {
				_success = false;
				throw;
			} finally {
				if (tx != null) tx.EndTransaction(_success);
			}
		}

		/// <summary>
		///  Update a WELRANO_INCIDENT_TYPE.  Updates are applied to the current located
		/// instance of a WELRANO_INCIDENT_TYPE.
		/// 
		/// If this object is brand new then it is not saved and an exception is thrown.
		/// If this object is a create then it stays a create operation.
		/// A deleted object cannot be updated.
		/// </summary>
		public void Update() {
			if (APITrace.IsEnabled) APITrace.Log("Begin WELRANO_INCIDENT_TYPE -- void Update() [surrogateKey=" 
				+ _pk() + "]",
				"Begin WELRANO_INCIDENT_TYPE -- void Update() [surrogateKey="
				+ _pk() + "|new=" + IsNew + "|pending="
				+ IsPending + "|updated=" + _isDirty + "|created=" + IsCreated + "|deleted="
				+ IsDeleted + "]");
			try {
				if (IsNew) {
					throw new PersistenceException(21020, "Attempt to update non-existent row.");
				}
				Internal_Update();
			} finally {
				if (APITrace.IsEnabled) APITrace.Log("End WELRANO_INCIDENT_TYPE -- void Update() [surrogateKey="
				 + _pk() + "]",
					"End WELRANO_INCIDENT_TYPE -- void Update() [surrogateKey="
					+ _pk() + "|new=" + IsNew + "|pending="
					+ IsPending + "|updated=" + _isDirty + "|created=" + IsCreated + "|deleted="
					+ IsDeleted + "]");
			}
		}

		private void Internal_Update() {
			bool _savedPending = __pending;
			// A deleted object can be updated only when the change being made is to disableSubmit.
			if (IsDeleted && !_disableSubmitChanged) {
				throw new PersistenceException(21082, "Could not update WELRANO instance which was deleted.");
			}

			// update 'C' to 'C'
			// update 'D' to 'D'
			// otherwise set to 'U'
			if ((__replayPending != 0) 
				|| (__replayPending == 0 
				&& __pendingChange != 'C' 
				&& __pendingChange != 'D')) {
				PendingChange = 'U';
			}

			SetReplayFailure(0);
			bool _success = true;
			LocalTransaction tx  = null;
			try { 
				tx = CYVANIXDB.BeginTransaction();
				// Every local change gets a new replay counter. Because it then differs from
				// replayPending, SubmitPending knows there is work to send.
				SetReplayCounter(KeyGenerator.GenerateId());
				if (_savedPending) {
					Update(true);
				} else {
					Create(true);
				}
			} catch (SystemException) {
				_success = false;
				throw;
			} finally {
				if (tx != null ) tx.EndTransaction(_success);
			}
		}

		/// <summary>
		/// Create a new WELRANO_INCIDENT_TYPE instance
		/// </summary>
		public void Create() {
			if (APITrace.IsEnabled) APITrace.Log("Begin WELRANO_INCIDENT_TYPE -- void Create() [surrogateKey=" 
				+ _pk() + "]",
				"Begin WELRANO_INCIDENT_TYPE -- void Create() [surrogateKey="
				+ _pk() + "|new=" + IsNew + "|pending="
				+ IsPending + "|updated=" + _isDirty + "|created=" + IsCreated + "|deleted="
				+ IsDeleted + "]");
			if (!_isNew) {
				throw new PersistenceException(21078, "Create operation is only allowed on new entity.");
			}
			Internal_Create();
			if (APITrace.IsEnabled) APITrace.Log("End WELRANO_INCIDENT_TYPE -- void Create() [surrogateKey="
			 + _pk() + "]",
				"End WELRANO_INCIDENT_TYPE -- void Create() [surrogateKey="
				+ _pk() + "|new=" + IsNew + "|pending="
				+ IsPending + "|updated=" + _isDirty + "|created=" + IsCreated + "|deleted="
				+ IsDeleted + "]");
		}

		private void Internal_Create() {
			bool _success = true;
			LocalTransaction tx = null;
			try {
				tx = CYVANIXDB.BeginTransaction();
				// The snapshot below is taken after the key is assigned, so the cached original
				// state carries the same key.
				if (__surrogateKey == 0) {
					__surrogateKey = KeyGenerator.GenerateId();
				}
				// set the correct info
				WELRANO_INCIDENT_TYPE _orig = new WELRANO_INCIDENT_TYPE();
				_orig.CopyAll(this);
				_orig.CopyFlags(this);
				// The original state is cached before the change code is set. The _os row written
				// by Create(true) therefore holds the values from before the create.
				SetOriginalState(_orig);
				PendingChange = 'C';
				SetReplayCounter(KeyGenerator.GenerateId());
				SetReplayFailure(0);
				// A replayPending of zero keeps a later Update from turning this 'C' into 'U'.
				ReplayPending = 0;
				if (_isNew) {
					Create(true);
				} else {
					Update(true);
				}
			} catch (SystemException) {
				_success = false;
				throw;
			} finally {
				if (tx != null ) tx.EndTransaction(_success);
			}
	}

		/// <summary>
		/// Submits the pending operation for this WELRANO_INCIDENT_TYPE instance.
		/// </summary>
		public void SubmitPending() {
			if (APITrace.IsEnabled) APITrace.Log("Begin WELRANO_INCIDENT_TYPE -- void submitPending() [surrogateKey=" 
				+ _pk() + "]",
				"Begin WELRANO_INCIDENT_TYPE -- void submitPending() [surrogateKey="
				+ _pk() + "|new=" + IsNew + "|pending="
				+ IsPending + "|updated=" + _isDirty + "|created=" + IsCreated + "|deleted="
				+ IsDeleted + "]");
			// Objects flagged disableSubmit are skipped without error and stay pending.
			if (__disableSubmit) {
				return;
			}
			if (IsNew) {
				throw new ObjectNotSavedException(22600);
			}
			bool _success = true;
			LocalTransaction tx = null;
			try {
				tx = CYVANIXDB.BeginTransaction();
				try {
					// The state is reloaded from the database before submitting. An object that
					// was created and then deleted without being submitted has no row left. If it
					// is marked deleted, there is nothing to send.
					Refresh();
				} catch (ObjectNotFoundException) {
					if (_isDeleted) {
						// This means that the object was created and deleted but never 
						// submitted.  Hence can't find now
						return;
					}
					throw;
				}
				// Only pending rows whose latest counter has not been submitted yet are replayed.
				if (IsPending && ReplayCounter != ReplayPending) { 
					ReplayFailure = 0;
					CYVANIX.intrnl.WELRANO_INCIDENT_TYPE_rs rbs = new CYVANIX.intrnl.WELRANO_INCIDENT_TYPE_rs();
					rbs.RbsReplayInternal(this);
					// do update that doesn't change the replayCounter
					SetReplayPending(__replayCounter);
					Update(true);
					Refresh();

					//cascadeUpdateReplayCounterPending
					_cascadeUpdateReplayCounterPending(true);

					// The original state is moved forward to the submitted values.
					_update_os();
				}
			} catch (SystemException) {
				_success = false;
				throw;
			} finally {
				if (tx != null ) tx.EndTransaction(_success);
			}
			if (APITrace.IsEnabled) APITrace.Log("End WELRANO_INCIDENT_TYPE -- void submitPending() [surrogateKey="
			 + _pk() + "]",
				"End WELRANO_INCIDENT_TYPE -- void submitPending() [surrogateKey="
				+ _pk() + "|new=" + IsNew + "|pending="
				+ IsPending + "|updated=" + _isDirty + "|created=" + IsCreated + "|deleted="
				+ IsDeleted + "]");
		}

		/// <summary>
		/// Perform a version of the sync update that stores only the local
		/// pending row and does not affect the download state or original state.
		/// </summary>
		public void CreatePending() {
			bool _savedPending = __pending;
			if ((__replayPending != 0) 
				|| (__replayPending == 0 
				&& __pendingChange != 'C' 
				&& __pendingChange != 'D')) {
				PendingChange = 'U';
			}

			SetReplayFailure(0);
			bool _success = true;
			LocalTransaction tx  = null;
			try { 
				tx = CYVANIXDB.BeginTransaction();
				SetReplayCounter(KeyGenerator.GenerateId());
				if (_savedPending) {
					Update(true);
				} else {
					Create(true);
				}
			} catch (SystemException) {
				_success = false;
				throw;
			} finally {
				if (tx != null ) tx.EndTransaction(_success);
			}
		}

		/// <summary>
		/// Returns the Synchronization Group object for this MobileBusinessObject
		/// </summary>
		public static ISynchronizationGroup GetSynchronizationGroup()
		{
			return CYVANIXDB.GetSynchronizationGroup(@"SyncIncident");
		}

		private void LoadOperationParameters() {
			if (!CvpOperation.IsNull) {
				// The stored operation is JSON holding "cvp_name" and "cvp_params", as written by
				// InvokeOperation.
				JsonObject jdata = (JsonObject)(JsonReader.Parse(__cvpOperation.Value));
				String operationName = (String)jdata.Get("cvp_name");
				JsonObject clientParameters = (JsonObject)jdata.Get("cvp_params");
			}
		}

		/// <summary>
		/// Replaces the operation big string on the current row with a JSON object holding the
		/// operation name and its parameters.
		/// </summary>
		protected void InvokeOperation(string operationName, 
			JsonObject clientParameters) {
			JsonObject _jsonObject = new JsonObject();
			_jsonObject.Put("cvp_name", operationName);
			_jsonObject.Put("cvp_params", clientParameters);
			BigStringWriter _bsWriter = new BigStringWriter(CvpOperation);
			_jsonObject.ToWriter(_bsWriter);
			_bsWriter.Close();
		}

		/// <summary>
		/// Find the size of WELRANO_INCIDENT_TYPE entity based on a given query.
		/// </summary>
		public static int GetSize(Query query) 
		{
			ConnectionWrapper _conn = CYVANIXDB.AcquireDBReadConnection();
			try {
				query.SetEntity(META_DATA);
				query.SetDatabaseMetaData(CYVANIXDB.Metadata);
				if (APITrace.IsEnabled) APITrace.Log("Begin WELRANO_INCIDENT_TYPE -- int GetSize(Sybase.Persistence.Query query)", "Begin WELRANO_INCIDENT_TYPE -- int GetSize(Sybase.Persistence.Query query) with parameters [" + query + "]");
				int _retVal = GetRowCount(_conn, query);
				if (APITrace.IsEnabled) APITrace.Log("End WELRANO_INCIDENT_TYPE -- int GetSize(Sybase.Persistence.Query query) with result [ " + _retVal + "]",
					"End WELRANO_INCIDENT_TYPE -- int GetSize(Sybase.Persistence.Query query) with parameters [" + query + "] with result [ " + _retVal + "]");
				return _retVal;
			} catch (PersistenceException) {
				throw;
			} finally {
				CYVANIXDB.ReleaseDBConnection();
			}
		}

		/// <summary>
		/// Find the instances of WELRANO_INCIDENT_TYPE by a given query.
		/// </summary>
		public static GenericList<WELRANO_INCIDENT_TYPE> FindWithQuery(Query query) 
		{
			ConnectionWrapper _conn = CYVANIXDB.AcquireDBReadConnection();
			try {
				query.SetEntity(META_DATA);
				query.SetDatabaseMetaData(CYVANIXDB.Metadata);
				if (APITrace.IsEnabled) APITrace.Log("Begin WELRANO_INCIDENT_TYPE -- Sybase.Collections.GenericList<CYVANIX.WELRANO_INCIDENT_TYPE> FindWithQuery(Sybase.Persistence.Query query)", "Begin WELRANO_INCIDENT_TYPE -- Sybase.Collections.GenericList<CYVANIX.WELRANO_INCIDENT_TYPE> FindWithQuery(Sybase.Persistence.Query query) with parameters [" + query + "]");
				GenericList<WELRANO_INCIDENT_TYPE> _list = new GenericList<WELRANO_INCIDENT_TYPE>();
				WELRANO_INCIDENT_TYPE.FindWithQuery(_conn, query, (System.Collections.Generic.List<WELRANO_INCIDENT_TYPE>) _list, typeof(WELRANO_INCIDENT_TYPE));
				if (APITrace.IsEnabled) APITrace.Log("End WELRANO_INCIDENT_TYPE -- Sybase.Collections.GenericList<CYVANIX.WELRANO_INCIDENT_TYPE> FindWithQuery(Sybase.Persistence.Query query) with result [ " + _list.Size() + "]",
					"End WELRANO_INCIDENT_TYPE -- Sybase.Collections.GenericList<CYVANIX.WELRANO_INCIDENT_TYPE> FindWithQuery(Sybase.Persistence.Query query) with parameters [" + query + "] wth result [ " + _list.Size() + "]");
				return _list;
			} catch (PersistenceException) {
				throw;
			} finally {
				CYVANIXDB.ReleaseDBConnection();
			}
		}

		/// <summary>
		/// Find all instances of WELRANO_INCIDENT_TYPE.
		/// </summary>
		public static GenericList<WELRANO_INCIDENT_TYPE> FindAll(int skip, int take) 
		{
			ConnectionWrapper _conn = null;
			try {
				if (APITrace.IsEnabled) APITrace.Log("Begin WELRANO_INCIDENT_TYPE -- Sybase.Collections.GenericList<CYVANIX.WELRANO_INCIDENT_TYPE> findAll(int skip, int take)", 
					"Begin WELRANO_INCIDENT_TYPE -- Sybase.Collections.GenericList<CYVANIX.WELRANO_INCIDENT_TYPE> findAll(int skip, int take) with parameters [" + 
					skip + "|" + take + "]");
				_conn = CYVANIXDB.AcquireDBReadConnection();
				// Only the visible row per key is listed: the pending row, or the downloaded row
				// when no original state exists.
				string _selectClause = " x.\"a\",x.\"b\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"c\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM \"cyvanix_1_5_0_0_welrano_incident_type\" x" + " where (((x.\"pending\" = 1 or not exists (select x_os.\"c\" from \"cyvanix_1_5_0_0_welrano_incident_type_os\" x_os where x_os.\"c\" = x.\"c\"))))";
				// "start at" counts from 1, so the zero-based skip is shifted by one. Example:
				// skip 0, take 20 gives "select top 20 start at 1". The trace after the query logs
				// the shifted value.
				skip++;
				_selectClause = "select top " + take + " start at " + skip + " " + _selectClause;
				GenericList<WELRANO_INCIDENT_TYPE> results = new GenericList<WELRANO_INCIDENT_TYPE>();
				WELRANO_INCIDENT_TYPE.FindWithoutParameters(_conn, skip, take, (System.Collections.Generic.List<WELRANO_INCIDENT_TYPE>)results, _selectClause, typeof(WELRANO_INCIDENT_TYPE));
				if (APITrace.IsEnabled) APITrace.Log("End WELRANO_INCIDENT_TYPE -- Sybase.Collections.GenericList<CYVANIX.WELRANO_INCIDENT_TYPE> findAll" + 
					"(int skip, int take) with result count [" + results.Size() + "]", 
					"End WELRANO_INCIDENT_TYPE -- Sybase.Collections.GenericList<CYVANIX.WELRANO_INCIDENT_TYPE> findAll(int skip, int" + 
					" take) with parameters [" + skip + "|" + take + "] with result count [" + results.Size() + "]");
				return results;
			} catch (PersistenceException) {
				throw;
			} finally {
				CYVANIXDB.ReleaseDBConnection();
			}
		}

		/// <summary>
		/// Find all instances of WELRANO_INCIDENT_TYPE.
		/// </summary>
		public static GenericList<WELRANO_INCIDENT_TYPE> FindAll() {
			// 1000000 serves as the take value when no limit is given, so the query still needs a
			// "top" clause.
			return FindAll(0, 1000000);
		}
		
		/// <summary>
		/// Find the instance of WELRANO_INCIDENT_TYPE for a given INCIDENT_TYPE_ID
		/// No attempt is made to check or validate that object is unique
		/// </summary>
		public static WELRANO_INCIDENT_TYPE FindByPrimaryKey(string INCIDENT_TYPE_ID) {
			WELRANO_INCIDENT_TYPE _obj = null;
			IDataReader rs = null;
			int numRows = 0; 
			ConnectionWrapper _conn = null;
			try {
				_conn = CYVANIXDB.AcquireDBReadConnection();
				string sql = "";
				sql = "SELECT x.\"a\",x.\"b\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"c\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM \"cyvanix_1_5_0_0_welrano_incident_type\" x WHERE (((x.\"pending\" = 1 or not exists (select x_os.\"c\" from \"cyvanix_1_5_0_0_welrano_incident_type_os\" x_os where x_os.\"c\" = x.\"c\")))) and ( x.\"a\" = ?)";
				using (IDbCommand cmd = CommandUtil.CreateCommand(_conn, sql)) {
					CommandUtil.SetString(_conn.GetConnectionProfile(), cmd, "INCIDENT_TYPE_ID", INCIDENT_TYPE_ID);
					using (rs = cmd.ExecuteReader()) {
						ConnectionProfile profile = _conn.GetConnectionProfile();
						// When several rows match the id, the last row read is returned. A null
						// result means no visible row has that id.
						while (ReaderUtil.Read(profile, rs)) {
							_obj = new WELRANO_INCIDENT_TYPE();
							_obj.Bind(profile, rs);
							numRows++;
						}
						if (rs != null) 
							ReaderUtil.Close(profile, rs, numRows);
						if (cmd != null) 
							cmd.Dispose();
					} 
				} 
				sql = null;
			} catch (DataException e) {
				throw new PersistenceException(21012, e.ToString(), e);
			} finally {
				if (_conn != null) CYVANIXDB.ReleaseDBConnection();
			}
			return _obj;
		}

		/// <summary>
		/// Find all instances of WELRANO_INCIDENT_TYPE for the given limit and offset values
		/// </summary>
		public static GenericList<WELRANO_INCIDENT_TYPE> GetPendingObjects(int skip, int take) {
			ConnectionWrapper _conn = null;
			try {
				if (APITrace.IsEnabled) APITrace.Log("Begin WELRANO_INCIDENT_TYPE -- Sybase.Collections.GenericList<CYVANIX.WELRANO_INCIDENT_TYPE> getPendingObjects(int skip, int take)", 
					"Begin WELRANO_INCIDENT_TYPE -- Sybase.Collections.GenericList<CYVANIX.WELRANO_INCIDENT_TYPE> getPendingObjects(int skip, int take) with parameters [" + 
					skip + "|" + take + "]");
				_conn = CYVANIXDB.AcquireDBReadConnection();
				// Every row whose change code is not 'N' is listed, both pending and downloaded
				// rows.
				string _selectClause = " x.\"a\",x.\"b\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"c\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" from \"cyvanix_1_5_0_0_welrano_incident_type\" x" + " where x.\"_pc\" <> 'N'";
				skip++;
				_selectClause = "select top " + take + " start at " + skip + " " + _selectClause;
				GenericList<WELRANO_INCIDENT_TYPE> results = new GenericList<WELRANO_INCIDENT_TYPE>();
				WELRANO_INCIDENT_TYPE.FindWithoutParameters(_conn, skip, take, (System.Collections.Generic.List<WELRANO_INCIDENT_TYPE>)results, _selectClause, typeof(WELRANO_INCIDENT_TYPE));
				if (APITrace.IsEnabled) APITrace.Log("End WELRANO_INCIDENT_TYPE -- Sybase.Collections.GenericList<CYVANIX.WELRANO_INCIDENT_TYPE> getPendingObjects(int skip, int take) with result count [" + results.Size() + "]", 
					"End WELRANO_INCIDENT_TYPE -- Sybase.Collections.GenericList<CYVANIX.WELRANO_INCIDENT_TYPE> getPendingObjects(int skip, int" + 
					" take) with parameters [" + skip + "|" + take + "] with result count [" + results.Size() + "]");
				return results;
			} catch (PersistenceException) {
				throw;
			} finally {
				CYVANIXDB.ReleaseDBConnection();
			}
		}

		/// <summary>
		/// Find all pending instances of WELRANO_INCIDENT_TYPE
		/// </summary>
		public static GenericList<WELRANO_INCIDENT_TYPE> GetPendingObjects() {
			return GetPendingObjects(0, 1000000);
		}

		/// <summary>
		/// Find all instances of WELRANO_INCIDENT_TYPE for the given limit, offset and pendingChange
		/// </summary>
		public static GenericList<WELRANO_INCIDENT_TYPE> GetPendingObjects(char pendingChange, int skip, int
			 take) {
			// Shifts the zero-based skip to the 1-based "start at" value, as in FindAll.
			skip = skip + 1;
			GenericList<WELRANO_INCIDENT_TYPE> _results = new GenericList<WELRANO_INCIDENT_TYPE>();
			IDataReader rs = null;
			int numRows = 0;
			ConnectionWrapper _conn = null;
			try {
				_conn = CYVANIXDB.AcquireDBReadConnection();
				string _selectClause = " x.\"a\",x.\"b\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"c\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" from \"cyvanix_1_5_0_0_welrano_incident_type\" x" + " where x.\"_pc\" = ?";
				_selectClause = "select top " + take + " start at " + skip + " " + _selectClause;
				using (IDbCommand cmd = CommandUtil.CreateCommand(_conn, _selectClause)) {
					CommandUtil.SetChar(_conn.GetConnectionProfile(), cmd, "pendingChange", pendingChange);
					using (rs = cmd.ExecuteReader()) {
						ConnectionProfile profile = _conn.GetConnectionProfile();
						while (ReaderUtil.Read(profile, rs)) {
							WELRANO_INCIDENT_TYPE _obj = new WELRANO_INCIDENT_TYPE();
							_obj.Bind(profile, rs);
							numRows++;
							_results.Add(_obj);
						}
						if (rs != null) 
							ReaderUtil.Close(profile, rs, numRows);
						if (cmd != null) 
							cmd.Dispose();
					} 
				} 
				_selectClause = null;
			} catch (DataException e) {
				throw new PersistenceException(21012, e.ToString(), e);
			} finally {
				if (_conn != null) CYVANIXDB.ReleaseDBConnection();
			}
            return _results;
    }

		/// <summary>
		/// Find all instances of WELRANO_INCIDENT_TYPE with the given pendingChange
		/// </summary>
		public static GenericList<WELRANO_INCIDENT_TYPE> GetPendingObjects(char pendingChange) {
			return GetPendingObjects(pendingChange, 0, 1000000);
		}

		/// <summary>
		/// Find all instances of WELRANO_INCIDENT_TYPE for the given limit and offset values
		/// </summary>
		public static GenericList<WELRANO_INCIDENT_TYPE> GetReplayPendingObjects(int
			 skip, int take) {
			ConnectionWrapper _conn = null;
			try {
				if (APITrace.IsEnabled) APITrace.Log("Begin WELRANO_INCIDENT_TYPE -- Sybase.Collections.GenericList<CYVANIX.WELRANO_INCIDENT_TYPE> getReplayPendingObjects(int skip, int take)", 
					"Begin WELRANO_INCIDENT_TYPE -- Sybase.Collections.GenericList<CYVANIX.WELRANO_INCIDENT_TYPE> getReplayPendingObjects(int skip, int take) with parameters [" + 
					skip + "|" + take + "]");
				_conn = CYVANIXDB.AcquireDBReadConnection();
				// Visible rows that have been submitted at least once (replayPending non-zero).
				string _selectClause = " x.\"a\",x.\"b\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"c\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" from \"cyvanix_1_5_0_0_welrano_incident_type\" x" + " where (((x.\"pending\" = 1 or not exists (select x_os.\"c\" from \"cyvanix_1_5_0_0_welrano_incident_type_os\" x_os where x_os.\"c\" = x.\"c\")))) and ( x.\"_rp\" != 0)";
				skip++;
				_selectClause = "select top " + take + " start at " + skip + " " + _selectClause;
				GenericList<WELRANO_INCIDENT_TYPE> results = new GenericList<WELRANO_INCIDENT_TYPE>();
				WELRANO_INCIDENT_TYPE.FindWithoutParameters(_conn, skip, take, (System.Collections.Generic.List<WELRANO_INCIDENT_TYPE>)results, _selectClause, typeof(WELRANO_INCIDENT_TYPE));
				if (APITrace.IsEnabled) APITrace.Log("End WELRANO_INCIDENT_TYPE -- Sybase.Collections.GenericList<CYVANIX.WELRANO_INCIDENT_TYPE> getReplayPendingObjects(int skip, int take) with result count [" + results.Size() + "]", 
					"End WELRANO_INCIDENT_TYPE -- Sybase.Collections.GenericList<CYVANIX.WELRANO_INCIDENT_TYPE> getReplayPendingObjects(int skip, int" + 
					" take) with parameters [" + skip + "|" + take + "] with result count [" + results.Size() + "]");
				return results;
			} catch (PersistenceException) {
				throw;
			} finally {
				CYVANIXDB.ReleaseDBConnection();
			}
		}

		/// <summary>
		/// Find all instances of WELRANO_INCIDENT_TYPE that still have pending changes to do
		/// </summary>
		public static GenericList<WELRANO_INCIDENT_TYPE> GetReplayPendingObjects() {
			return GetReplayPendingObjects(0, 1000000);
		}

		public GenericList<ILogRecord> GetLogRecords() {
			return LogRecordImpl.FindByEntity("WELRANO_INCIDENT_TYPE", KeyToString());
		}

		public string LastOperation {
			get {
				// A stored operation name takes precedence. Otherwise the name comes from the
				// change code. Any code other than 'C', 'D' or 'U' gives null.
				if (!CvpOperation.IsNull) {
					JsonObject jdata = (JsonObject)(JsonReader.Parse(__cvpOperation.Value));
					String operationName = (String)jdata.Get("cvp_name");
					return operationName;
				}
				if (PendingChange == 'C') {
					return "create";
				} else if (PendingChange == 'D') {
					return "delete";
				} else if (PendingChange == 'U') {
					return "update";
				}
				return null;
			}
		}

		internal void _cascadeUpdateReplayCounterPending(bool forSubmitPending) {
		}
		
		public static WELRANO_INCIDENT_TYPE __fromJSON(Object _json) {
			return FromJSON(_json);
		}

		internal static WELRANO_INCIDENT_TYPE FromJSON(Object _json) {
			if (_json == null) {
				return null;
			}
			WELRANO_INCIDENT_TYPE _object = new WELRANO_INCIDENT_TYPE();
			_object._fromJSON((JsonObject)_json);
			return _object;
		}

		/// <summary>
		/// Loads all fields from the JSON dictionary
		/// </summary>
		internal void _fromJSON(JsonObject _json) {
			this.__INCIDENT_TYPE_ID = (String)_json.GetString(@"INCIDENT_TYPE_ID");
			this.__NAME = (String)_json.GetString(@"NAME");
			this.__pending = _json.GetBoolean(@"pending");
			this.__pendingChange = _json.GetChar(@"pendingChange");
			this.__replayPending = _json.GetLong(@"replayPending");
			this.__replayFailure = _json.GetLong(@"replayFailure");
			this.__surrogateKey = _json.GetLong(@"surrogateKey");
			// The replay counter is read under the key "_rc", the same key _toJSON writes it
			// under.
			this.__replayCounter = _json.GetLong(@"_rc");
			this.__disableSubmit = _json.GetBoolean(@"disableSubmit");
			this.__cvpOperationLength = _json.GetLong(@"cvpOperationLength");
			this.__cvpOperationLobsLength = _json.GetLong(@"cvpOperationLobsLength");
			// The "_op" code sets the state flags. 'C' gives new, 'U' gives dirty and 'D' gives
			// deleted. Any other code leaves all three false.
			char _op = _json.GetChar("_op");
			_isNew = (_op == 'C');
			_isDirty = (_op == 'U');
			_isDeleted =  (_op == 'D');
		}

		public static JsonObject __toJSON(WELRANO_INCIDENT_TYPE _object) {
			return ToJSON(_object);
		}

		public static JsonObject __toJSON(WELRANO_INCIDENT_TYPE _object, bool _includeBigAttribute) {
			if (_includeBigAttribute)
				return WELRANO_INCIDENT_TYPE.ToJSON(_object);
			else
				return WELRANO_INCIDENT_TYPE.ToJSONWithoutBigAttribute(_object);
		}

		internal static JsonObject ToJSONWithoutUserAttributes(WELRANO_INCIDENT_TYPE _object) {
			return ToJSON(_object, false, false, false);
		}

		internal static JsonObject ToJSONWithoutBigAttribute(WELRANO_INCIDENT_TYPE _object) {
			return ToJSON(_object, false, false, true);
		}

		internal static JsonObject ToJSON(WELRANO_INCIDENT_TYPE _object) {
			return ToJSON(_object, false, true, true);
		}

		internal static JsonObject ToJSON(WELRANO_INCIDENT_TYPE _object, bool __buildGraph) {
			return ToJSON(_object, __buildGraph, true, true);
		}

		internal static JsonObject ToJSON(WELRANO_INCIDENT_TYPE _object, bool __buildGraph, bool _includeBigAttribute) {
			return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
		}

		internal static JsonObject ToJSON(WELRANO_INCIDENT_TYPE _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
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

		internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson) {
			JsonObject jo = new JsonObject();
			// Unsaved objects are always sent as a create. Otherwise the stored change code is
			// sent.
			if (IsNew)
				jo.Put(@"_op", 'C');
			else
				jo.Put(@"_op", PendingChange);
			jo.Put("INCIDENT_TYPE_ID", INCIDENT_TYPE_ID);
			jo.Put("NAME", NAME);
			jo.Put("pending", Pending);
			jo.Put("pendingChange", PendingChange);
			jo.Put("replayPending", ReplayPending);
			jo.Put("replayFailure", ReplayFailure);
			// Reading these properties builds the big-string handles. For an object that has not
			// been cached yet, this prepares a query on its key.
			jo.Put("cvpOperation", CvpOperation);
			jo.Put("cvpOperationLobs", CvpOperationLobs);
			jo.Put("surrogateKey", SurrogateKey);
			jo.Put("_rc", ReplayCounter);
			jo.Put("disableSubmit", DisableSubmit);
			jo.Put("cvpOperationLength", CvpOperationLength);
			jo.Put("cvpOperationLobsLength", CvpOperationLobsLength);
			return jo;
		}

		public static GenericList<WELRANO_INCIDENT_TYPE> __fromJSONList(Object __array) {
			return FromJSONList(__array);
		}

		public static JsonArray __toJSONList(GenericList<WELRANO_INCIDENT_TYPE> __array) {
			return ToJSONList(__array);
		}

		/// <summary>
		/// A null array gives a null list, not an empty one. Each element must be a JsonObject.
		/// </summary>
		internal static GenericList<WELRANO_INCIDENT_TYPE> FromJSONList(Object __array) {
			JsonArray _array = (JsonArray)__array;
			GenericList<WELRANO_INCIDENT_TYPE> _result = _array == null ? 
				null : new GenericList<WELRANO_INCIDENT_TYPE>(_array.Count);
			if (_array != null) {
				foreach (Object _o in _array) {
					_result.Add(FromJSON((JsonObject)_o));
				}
			}
			return _result;
		}

		internal static JsonArray ToJSONList(GenericList<WELRANO_INCIDENT_TYPE> _list) {
			return ToJSONList(_list, false);
		}

		internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_INCIDENT_TYPE> _list) {
			return ToJSONList(_list, false, false);
		}

		internal static JsonArray ToJSONList(GenericList<WELRANO_INCIDENT_TYPE> _list, bool __buildGraph) {
			return ToJSONList(_list, __buildGraph, true);
		}

		internal static JsonArray ToJSONList(GenericList<WELRANO_INCIDENT_TYPE> _list, bool __buildGraph, bool __includeBig) {
			// A null list gives a null array, not an empty one.
			JsonArray _array = _list == null ? 
				null : new JsonArray(_list.Count);
			if (_list != null) {
				foreach (WELRANO_INCIDENT_TYPE _object in _list) {
					_array.Add(ToJSON(_object, __buildGraph, __includeBig));
				}
			}
			return _array;
		}
	}
}
