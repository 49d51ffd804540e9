using Sybase.Collections;
using Sybase.Persistence;
using Sybase.Reflection;
using System;
using System.Data;

namespace CYVANIX {
	/// <summary>
	/// WELRANO class for entity INCIDENT
	/// </summary>
	public class WELRANO_INCIDENT : AbstractEntity, IMobileBusinessObject {
	#region constructors
	
		/// <summary>
		/// Each entity exists as up to two rows keyed by the surrogate key: a pending row
		/// (pending=1) holding queued local changes and a non-pending row; the _os table keeps the
		/// operational state captured before the pending change.
		/// </summary>
		private string __INCIDENT_ID;
		private string __PARTNER_ID;
		private string __CUSTOMER_ID;
		private string __SALES_ORGANIZATION_ID;
		private string __SALES_OFFICE_ID;
		private string __SALES_TEAM_ID;
		private Nullable<DateTime> __DATE_INSERT;
		private Nullable<DateTime> __DATE_UPDATE;
		private string __TYPE;
		private string __SUBTYPE;
		private string __INVOICE_DOCUMENT;
		private string __INVOICE_RETURN;
		private string __SOLUTION;
		private string __MOBILE_ID;
		private string __STATUS;
		private string __SUBJECT;
		/// <summary>
		/// Loaded lazily from the database on first access and cached; set back to null after a
		/// pending create so the next access reads the pending row.
		/// </summary>
		private BigString __cvpOperation;
		private BigString __cvpOperationLobs;
		private long __surrogateKey;
		private long __cvpOperationLength;
		private long __cvpOperationLobsLength;
		private static ICallbackHandler _callbackHandler;
		/// <summary>
		/// Set only by _find when reading from the _os table; Refresh skips such instances because
		/// they cannot be reloaded through Find.
		/// </summary>
		private bool __isOsEntity;




		private static CYVANIX.intrnl.WELRANO_INCIDENTMetaData META_DATA = new CYVANIX.intrnl.WELRANO_INCIDENTMetaData();

		/// <summary>
		/// gets the static MetaData class information for this entity
		/// </summary>
		/// <returns>the meta data</returns>
		public ClassMetaData GetClassMetaData() {
			return META_DATA;
		}

		/// <summary>
		/// gets the static MetaData class information for this entity
		/// </summary>
		/// <returns>the meta data</returns>
		public static EntityMetaData GetMetaData() {
			return META_DATA;
		}

		/// <summary>
		/// gets the static MetaClass instance for this entity
		/// </summary> 
		/// <returns>the meta data</returns>
		public static EntityClass GetMetaClass() {
			return EntityClass.GetInstance(META_DATA, CYVANIXDB_RM.Instance);
		}

 
		/// <summary>
		/// Getter for attribute INCIDENT_ID
		/// </summary>
		public string INCIDENT_ID {
			get {
				return __INCIDENT_ID;
			}
			set {
			
				// Any change, including to or from null, marks the entity dirty so Save issues an
				// update; assigning the same value leaves the dirty flag alone.
				if (__INCIDENT_ID != value) {
					_isDirty = true;
				}
				__INCIDENT_ID = value;
			}
		}
		
		/// <summary>
		/// Getter for attribute PARTNER_ID
		/// </summary>
		public string PARTNER_ID {
			get {
				return __PARTNER_ID;
			}
			set {
			
				if (__PARTNER_ID != value) {
					_isDirty = true;
				}
				__PARTNER_ID = value;
			}
		}
		
		/// <summary>
		/// Getter for attribute CUSTOMER_ID
		/// </summary>
		public string CUSTOMER_ID {
			get {
				return __CUSTOMER_ID;
			}
			set {
			
				if (__CUSTOMER_ID != value) {
					_isDirty = true;
				}
				__CUSTOMER_ID = value;
			}
		}
		
		/// <summary>
		/// Getter for attribute SALES_ORGANIZATION_ID
		/// </summary>
		public string SALES_ORGANIZATION_ID {
			get {
				return __SALES_ORGANIZATION_ID;
			}
			set {
			
				if (__SALES_ORGANIZATION_ID != value) {
					_isDirty = true;
				}
				__SALES_ORGANIZATION_ID = value;
			}
		}
		
		/// <summary>
		/// Getter for attribute SALES_OFFICE_ID
		/// </summary>
		public string SALES_OFFICE_ID {
			get {
				return __SALES_OFFICE_ID;
			}
			set {
			
				if (__SALES_OFFICE_ID != value) {
					_isDirty = true;
				}
				__SALES_OFFICE_ID = value;
			}
		}
		
		/// <summary>
		/// Getter for attribute SALES_TEAM_ID
		/// </summary>
		public string SALES_TEAM_ID {
			get {
				return __SALES_TEAM_ID;
			}
			set {
			
				if (__SALES_TEAM_ID != value) {
					_isDirty = true;
				}
				__SALES_TEAM_ID = value;
			}
		}
		
		/// <summary>
		/// Getter for attribute DATE_INSERT
		/// </summary>
		public Nullable<DateTime> DATE_INSERT {
			get {
				return __DATE_INSERT;
			}
			set {
			
				Nullable<DateTime> _oldValue = __DATE_INSERT;
				Nullable<DateTime> _newValue = value;
				// Dirty only when exactly one side is null or both have values that differ; null
				// to null and equal dates leave the flag unchanged.
				if ((_oldValue.HasValue != _newValue.HasValue) || (_oldValue.HasValue && _newValue.HasValue && _oldValue.GetValueOrDefault() != _newValue.GetValueOrDefault()))
				{
					_isDirty = true;
				}
				__DATE_INSERT = value;
			}
		}
		
		/// <summary>
		/// Getter for attribute DATE_UPDATE
		/// </summary>
		public Nullable<DateTime> DATE_UPDATE {
			get {
				return __DATE_UPDATE;
			}
			set {
			
				Nullable<DateTime> _oldValue = __DATE_UPDATE;
				Nullable<DateTime> _newValue = value;
				if ((_oldValue.HasValue != _newValue.HasValue) || (_oldValue.HasValue && _newValue.HasValue && _oldValue.GetValueOrDefault() != _newValue.GetValueOrDefault()))
				{
					_isDirty = true;
				}
				__DATE_UPDATE = value;
			}
		}
		
		/// <summary>
		/// Getter for attribute TYPE
		/// </summary>
		public string TYPE {
			get {
				return __TYPE;
			}
			set {
			
				if (__TYPE != value) {
					_isDirty = true;
				}
				__TYPE = value;
			}
		}
		
		/// <summary>
		/// Getter for attribute SUBTYPE
		/// </summary>
		public string SUBTYPE {
			get {
				return __SUBTYPE;
			}
			set {
			
				if (__SUBTYPE != value) {
					_isDirty = true;
				}
				__SUBTYPE = value;
			}
		}
		
		/// <summary>
		/// Getter for attribute INVOICE_DOCUMENT
		/// </summary>
		public string INVOICE_DOCUMENT {
			get {
				return __INVOICE_DOCUMENT;
			}
			set {
			
				if (__INVOICE_DOCUMENT != value) {
					_isDirty = true;
				}
				__INVOICE_DOCUMENT = value;
			}
		}
		
		/// <summary>
		/// Getter for attribute INVOICE_RETURN
		/// </summary>
		public string INVOICE_RETURN {
			get {
				return __INVOICE_RETURN;
			}
			set {
			
				if (__INVOICE_RETURN != value) {
					_isDirty = true;
				}
				__INVOICE_RETURN = value;
			}
		}
		
		/// <summary>
		/// Getter for attribute SOLUTION
		/// </summary>
		public string SOLUTION {
			get {
				return __SOLUTION;
			}
			set {
			
				if (__SOLUTION != value) {
					_isDirty = true;
				}
				__SOLUTION = value;
			}
		}
		
		/// <summary>
		/// Getter for attribute MOBILE_ID
		/// </summary>
		public string MOBILE_ID {
			get {
				return __MOBILE_ID;
			}
			set {
			
				if (__MOBILE_ID != value) {
					_isDirty = true;
				}
				__MOBILE_ID = value;
			}
		}
		
		/// <summary>
		/// Getter for attribute STATUS
		/// </summary>
		public string STATUS {
			get {
				return __STATUS;
			}
			set {
			
				if (__STATUS != value) {
					_isDirty = true;
				}
				__STATUS = value;
			}
		}
		
		/// <summary>
		/// Getter for attribute SUBJECT
		/// </summary>
		public string SUBJECT {
			get {
				return __SUBJECT;
			}
			set {
			
				if (__SUBJECT != value) {
					_isDirty = true;
				}
				__SUBJECT = value;
			}
		}
		
		/// <summary>
		/// Getter for the attribute cvpOperation
		/// </summary>
		public BigString CvpOperation {
			get {
				if (__cvpOperation != null) {
					return __cvpOperation;
				}
				

				// The key is passed by name so the big-string reader can rebind it each time it
				// opens the column.
				GenericList<String> __paramNames = new GenericList<String>();
				GenericList<Object> __paramValues = new GenericList<Object>();
				GenericList<String> __paramTypes = new GenericList<String>();
				__paramNames.Add("surrogateKey");
				__paramTypes.Add("long");
				__paramValues.Add(SurrogateKey);
				
				// Reads the pending row if there is one, otherwise the downloaded row when no _os
				// copy exists, so the operation header always follows the visible state.
				string __sql = "select cvp_operation_header, cvpOperation_length from cyvanix_1_5_0_0_welrano_incident c where c.\"r\" =?  and ((c.\"pending\" = 1 or not exists (select c_os.\"r\" from \"cyvanix_1_5_0_0_welrano_incident_os\" c_os where c_os.\"r\" = c.\"r\"))) order by c.\"pending\"";
				__cvpOperation = new com.sybase.afx.db.ULBigStringImpl(CYVANIXDB.GetLockManager(), this, __sql, __paramTypes, __paramValues, __paramNames, true);
				return __cvpOperation;
			}
		}

		/// <summary>
		/// Getter for the attribute cvpOperationLobs
		/// </summary>
		public BigString CvpOperationLobs {
			get {
				if (__cvpOperationLobs != null) {
					return __cvpOperationLobs;
				}
				

				GenericList<String> __paramNames = new GenericList<String>();
				GenericList<Object> __paramValues = new GenericList<Object>();
				GenericList<String> __paramTypes = new GenericList<String>();
				__paramNames.Add("surrogateKey");
				__paramTypes.Add("long");
				__paramValues.Add(SurrogateKey);
				
				// Same row choice as CvpOperation, applied to the lobs column.
				string __sql = "select cvp_operation_lobs, cvpOperationLobs_length from cyvanix_1_5_0_0_welrano_incident c where c.\"r\" =?  and ((c.\"pending\" = 1 or not exists (select c_os.\"r\" from \"cyvanix_1_5_0_0_welrano_incident_os\" c_os where c_os.\"r\" = c.\"r\"))) order by c.\"pending\"";
				__cvpOperationLobs = new com.sybase.afx.db.ULBigStringImpl(CYVANIXDB.GetLockManager(), this, __sql, __paramTypes, __paramValues, __paramNames, true);
				return __cvpOperationLobs;
			}
		}
		
		/// <summary>
		/// Getter for attribute surrogateKey
		/// </summary>
		public long SurrogateKey {
			get {
				return __surrogateKey;
			}
			set {
			
				// Changing the key marks the entity dirty, yet Update always matches rows by the
				// key it holds now, so changing the key of a stored entity aims the next update at
				// a different row.
				if (__surrogateKey != value) {
					_isDirty = true;
				}
				__surrogateKey = value;
			}
		}
		
		/// <summary>
		/// Getter for attribute cvpOperation.length
		/// </summary>
		public long CvpOperationLength {
			get {
				return __cvpOperationLength;
			}
		}
		
		/// <summary>
		/// Getter for attribute cvpOperationLobs.length
		/// </summary>
		public long CvpOperationLobsLength {
			get {
				return __cvpOperationLobsLength;
			}
		}
		
		
	/// <summary>
	/// instance default constructor initializes all attributes with the MetaData defaults
	/// </summary>
	public WELRANO_INCIDENT() {
		_init();
	}

	/// <summary>
	/// instance constructor common
	/// </summary>
	protected void _init() {
	}
	
	#endregion constructors
	
	#region public attribute getter and setter methods

		/// <summary>
		///	<para>
		/// Signals whether this entity is deleted (i.e. is dirty and was created or deleted during the 
		/// last call to setReplayFailure()).
		///	</para>
		/// </summary>
		public bool IsDeleted {
			get {
				// A queued delete counts as deleted only while the pending row is current; a
				// stored row that is not pending is never reported deleted through its pending
				// change.
				return _isDeleted || (__pending && GetPendingChange() == 'D');
			}
		}

		/// <summary>
		/// gets the primary key values as an array
		/// </summary>
		/// <returns>all primary keys as Object array</returns>
		/// @since 2.5
		public long? _pk() {
			// Calling _pk, even from Equals or GetHashCode, assigns a generated key to a new
			// entity the first time; after that the key stays stable.
			if (__surrogateKey == 0) {
			  __surrogateKey = KeyGenerator.GenerateId();
			}
			return (long?) __surrogateKey;
		}

		/// <summary>
		/// convert the complete primary key to a String
		/// </summary>
		/// <returns>complete primary key as String</returns>
		/// @since 2.5
		public string KeyToString() {
			return Convert.ToString(__surrogateKey);
		}
		
	#endregion public attribute getter and setter methods

	#region common methods

	/// <summary>
	/// compares two entity instances
	/// </summary>
	/// <param name="that">the object to compare with</param>
	/// <returns><code>true</code> if both entities have equal primary key values, <code>false</code> otherwise</returns>
	/// @since 2.5
	public override bool Equals(Object that) {
		WELRANO_INCIDENT thatEntity = that as WELRANO_INCIDENT;
		if (thatEntity == null) {
			return false;
		}

		long? thisId = this._pk();
		long? thatId = thatEntity._pk();
		// _pk always returns a value, so this branch never runs; equality comes down to the
		// surrogate key alone.
		if (!thisId.HasValue || !thatId.HasValue) {
			return false;
		}
		return thisId.Equals(thatId);
	}

	/// <summary>
	/// gets the hash code for the primary keys
	/// </summary>
	/// <returns>the hash code</returns>
	/// <seealso cref="Equals(Object)"/>
	/// @since 2.5
	public override int GetHashCode() {
		// Hashing through _pk can create a key; the catch falls back to the raw field, which is 0
		// for an entity that has no key yet.
		try {
			long? id = _pk();
  			return id.GetHashCode();
		} catch (Exception) {
			return __surrogateKey.GetHashCode();
		}
	}
  

	/// <summary>
	/// Copy all attributes from the specified entity to <b>this</b> entity
	/// </summary>
	/// <param name="entity">definition of a value object</param>
	/// @since 2.5
	public void CopyAll(WELRANO_INCIDENT entity) {
		// Copies business attributes only; flags, key and big-string handles come from CopyFlags,
		// so a full copy needs both calls.
		__INCIDENT_ID = entity.__INCIDENT_ID;
		__PARTNER_ID = entity.__PARTNER_ID;
		__CUSTOMER_ID = entity.__CUSTOMER_ID;
		__SALES_ORGANIZATION_ID = entity.__SALES_ORGANIZATION_ID;
		__SALES_OFFICE_ID = entity.__SALES_OFFICE_ID;
		__SALES_TEAM_ID = entity.__SALES_TEAM_ID;
		__DATE_INSERT = entity.__DATE_INSERT;
		__DATE_UPDATE = entity.__DATE_UPDATE;
		__TYPE = entity.__TYPE;
		__SUBTYPE = entity.__SUBTYPE;
		__INVOICE_DOCUMENT = entity.__INVOICE_DOCUMENT;
		__INVOICE_RETURN = entity.__INVOICE_RETURN;
		__SOLUTION = entity.__SOLUTION;
		__MOBILE_ID = entity.__MOBILE_ID;
		__STATUS = entity.__STATUS;
		__SUBJECT = entity.__SUBJECT;
	}
	
	/// <summary>
	/// copy the status flags from the specified entity to <b>this</b> entity
	/// </summary>
	/// <param name="entity">the source entity for copying</param>
	/// @since 2.5
	public void CopyFlags(WELRANO_INCIDENT entity) {
		_isNew = entity._isNew;
		_isDirty = entity._isDirty;
		_isDeleted = entity._isDeleted;
		__pending = entity.__pending;
		__pendingChange = entity.__pendingChange;
		__replayPending = entity.__replayPending;
		__replayFailure = entity.__replayFailure;
		// The big-string handles are shared with the source, not duplicated, so closing one closes
		// both.
		__cvpOperation = entity.__cvpOperation;
		__cvpOperationLobs = entity.__cvpOperationLobs;
		__surrogateKey = entity.SurrogateKey;
		__replayCounter = entity.__replayCounter;
		__disableSubmit = entity.__disableSubmit;
		__cvpOperationLength = entity.__cvpOperationLength;
		__cvpOperationLobsLength = entity.__cvpOperationLobsLength;
	}
	
	/// <summary>
	/// Register a callback handler for all instances of this entity. The handler is called for all 
	/// entities on entity life cycle events.
	/// </summary>
	/// <param name="handler">The new handler</param>
	/// @since android_rework
	public static void RegisterCallbackHandler(ICallbackHandler handler) {
		CYVANIX.WELRANO_INCIDENT._callbackHandler = handler;
	}
	
	/// <summary>
	/// Retrieves the registered callback handler for this entity.
	/// <p>
	/// The reason why there is a default handler in this static method using lazy initialization is
	/// that every complex entity might have persistent members (e.g. iterators over associations)
	/// those needs to be initialized through the default handler.
	/// </summary>
	/// <returns>the registered callback handler</returns>
	/// @since android_rework
	public static ICallbackHandler GetCallbackHandler() {
		// Lazily installs the default handler so that a lookup always returns a handler, even
		// before the application registers one.
		if (_callbackHandler == null) {
			RegisterCallbackHandler(new DefaultCallbackHandler());
		}
		return _callbackHandler;
	}

	/// <summary>
	/// reload this instance from the database (does nothing for new or OS instances)
	/// </summary>
	/// <exception cref="com.sybase.persistence.ObjectNotFoundException">if instance could not be found</exception>
	public void Refresh() {
		// A new entity has no row and an _os entity cannot be reloaded through Find, so both are
		// left as they are.
		if (!_isNew && !__isOsEntity) {
			WELRANO_INCIDENT loaded = Load(_pk());
			CopyAll(loaded);
			CopyFlags(loaded);
			// A pending entity keeps no in-memory snapshot; its original state is read from the
			// _os table on demand instead.
			if (IsPending) {
				SetOriginalState(null);
				__originalStateValid = false;
			} else {
				WELRANO_INCIDENT orig = new WELRANO_INCIDENT();
				orig.CopyAll(this);
				orig.CopyFlags(this);
				SetOriginalState(orig);
			}
			_isNew = false;
			_isDirty = false;
		}
	}
  
  	/// <summary>
  	/// Rows come ordered by pending, so a non-pending row is read before a pending one with the
  	/// same key.
  	/// </summary>
  	private static WELRANO_INCIDENT _find(long id, String sql, bool findOs, bool findNonPending) {
		ConnectionWrapper connw = CYVANIXDB.AcquireDBReadConnection();
		IDataReader rs = null;
		int cnt = 0;
		try {
			WELRANO_INCIDENT result = null;
			using (IDbCommand stmt = com.sybase.afx.db.CommandUtil.CreateCommand(connw, sql)) {
				com.sybase.afx.db.CommandUtil.SetLong(connw.GetConnectionProfile(), stmt, "surrogateKey", id);
				
				using (rs = stmt.ExecuteReader()) {
					ConnectionProfile profile = connw.GetConnectionProfile();
					// cnt counts the rows read so the reader close can report it.
					while(com.sybase.afx.db.ReaderUtil.Read(profile, rs)) {
						result = new WELRANO_INCIDENT();
						result.Bind(profile, rs);
						++cnt;
						// Rows from the _os table are flagged as such and never treated as
						// pending, so the pending/non-pending choice below sees them as downloaded
						// state.
						if (findOs) {
							result.__isOsEntity = true;
							result.__pending = false;
						}
                        // prefer the pending instance: keep the non pending one only if no pending one follows
						if (!findNonPending) {
                            // look for the next instance if we get a non pending instance here
                            if (!result.IsPending) {
									// Keep looping: a pending row may follow, and if none does the
									// last non-pending row read is returned.
									continue;
							} else {
									break;
							}
						} else {
                            // if we want the non pending instance specifically, return here the found one.
							if (!result.IsPending) {
									break;
							} else {
									// A pending row is discarded here, so if no non-pending row
									// exists the method returns null.
									result = null;
							}
						}
					}
					if (rs != null) {
						com.sybase.afx.db.ReaderUtil.Close(profile, rs, cnt);
					}
					if (stmt != null) {
						stmt.Dispose();
					}
				}
			}
			return result;
		} catch (DataException e) {
			// Only DataException is wrapped as code 21012; other exceptions pass through
			// unchanged, and the connection is released either way.
			throw new PersistenceException(21012, e.ToString(), e);
		} finally {
			CYVANIXDB.ReleaseDBConnection();
		}
  }
  
	/// <summary>
	/// Finder for all primary key attributes ordered by pending
	/// </summary>
	/// <param name="id">To search for surrogateKey</param>
	/// <returns>the entity instance or <i>null</i> if not found</returns>
	/// @since 2.5
	public static WELRANO_INCIDENT Find(long id) {
		if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) {
			Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_INCIDENT CYVANIX.WELRANO_INCIDENT -- find(long id) with parameters [" + id + "]");
		}
		// Ordered by pending with findNonPending false, so the pending row wins when both rows
		// exist.
		WELRANO_INCIDENT result = _find(id, "select \"a\",\"b\",\"c\",\"d\",\"e\",\"f\",\"g\",\"h\",\"i\",\"j\",\"l\",\"m\",\"n\",\"o\",\"p\",\"q\",\"pending\",\"_pc\",\"_rp\",\"_rf\",\"r\",\"_rc\",\"_ds\",\"cvpOperation_length\",\"cvpOperationLobs_length\" from cyvanix_1_5_0_0_welrano_incident where \"r\"=? order by \"pending\"", false, false);
		if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) {
			Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_INCIDENT CYVANIX.WELRANO_INCIDENT -- find(long id) with parameters [" + id + "] with result [" + result + "]");
		}
		return result;
	}
	

	/// <summary>
	/// find a OS entity
	/// </summary>
	/// <param name="id">the surrogateKey</param>
	/// <returns>the OS entity or null if this entity does not exist</returns>
	private static WELRANO_INCIDENT Find_os(long id) {
		// Reads from the _os table; each result is flagged as an _os entity and marked not
		// pending.
		return _find(id, "select \"a\",\"b\",\"c\",\"d\",\"e\",\"f\",\"g\",\"h\",\"i\",\"j\",\"l\",\"m\",\"n\",\"o\",\"p\",\"q\",\"pending\",\"_pc\",\"_rp\",\"_rf\",\"r\",\"_rc\",\"_ds\",\"cvpOperation_length\",\"cvpOperationLobs_length\" from cyvanix_1_5_0_0_welrano_incident_os where \"r\"=? order by \"pending\"", true, false);
	}
  
	/// <summary>
	/// For system internal use only.
	/// </summary>
	private static WELRANO_INCIDENT GetDownloadState(long id) {
		// findNonPending true returns the downloaded row even while a pending change exists; null
		// if the entity exists only as a pending create.
		return _find(id, "select \"a\",\"b\",\"c\",\"d\",\"e\",\"f\",\"g\",\"h\",\"i\",\"j\",\"l\",\"m\",\"n\",\"o\",\"p\",\"q\",\"pending\",\"_pc\",\"_rp\",\"_rf\",\"r\",\"_rc\",\"_ds\",\"cvpOperation_length\",\"cvpOperationLobs_length\" from cyvanix_1_5_0_0_welrano_incident where \"r\"=? order by \"pending\"", false, true);
	}
	
	private static WELRANO_INCIDENT GetDownloadState(Nullable<long> _id) {
		// The cast throws InvalidOperationException when _id is null.
		return GetDownloadState((long) _id);
	}
	
	/// <summary>
	/// Composite Finder to get download state of all attributes ordered by pending
	/// </summary>
	/// <returns>the entity instance or <i>null</i> if not found</returns>
	/// @since 2.5
	public WELRANO_INCIDENT DownloadState {
		get {
			// _pk assigns a fresh key to an entity that has none, so a new entity gets a null
			// download state rather than an exception.
			return GetDownloadState(_pk());
		}
	}
  
	/// <summary>
	/// bind an entity with a SUP Query Iterator (normally from a recordset query)
	/// </summary>
	/// <param name="profile">the context</param>
	/// <param name="rs">the row</param>
	/// <returns>the instance or null if row was null</returns>
	/// @since 2.5
	protected override void Bind(ConnectionProfile profile, IDataReader rs) {
		
		// The column indexes follow the select list used by every finder in this class; changing
		// the select order without changing these indexes binds the wrong columns.
		__INCIDENT_ID = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "INCIDENT_ID", 0);
		__PARTNER_ID = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "PARTNER_ID", 1);
		__CUSTOMER_ID = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "CUSTOMER_ID", 2);
		__SALES_ORGANIZATION_ID = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "SALES_ORGANIZATION_ID", 3);
		__SALES_OFFICE_ID = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "SALES_OFFICE_ID", 4);
		__SALES_TEAM_ID = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "SALES_TEAM_ID", 5);
		__DATE_INSERT = com.sybase.afx.db.ReaderUtil.GetNullableDate(profile, rs, "DATE_INSERT", 6);
		__DATE_UPDATE = com.sybase.afx.db.ReaderUtil.GetNullableDate(profile, rs, "DATE_UPDATE", 7);
		__TYPE = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "TYPE", 8);
		__SUBTYPE = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "SUBTYPE", 9);
		__INVOICE_DOCUMENT = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "INVOICE_DOCUMENT", 10);
		__INVOICE_RETURN = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "INVOICE_RETURN", 11);
		__SOLUTION = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "SOLUTION", 12);
		__MOBILE_ID = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "MOBILE_ID", 13);
		__STATUS = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "STATUS", 14);
		__SUBJECT = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "SUBJECT", 15);
		__pending = com.sybase.afx.db.ReaderUtil.GetBoolean(profile, rs, "pending", 16);
		__pendingChange = com.sybase.afx.db.ReaderUtil.GetChar(profile, rs, "pendingChange", 17);
		__replayPending = com.sybase.afx.db.ReaderUtil.GetLong(profile, rs, "replayPending", 18);
		__replayFailure = com.sybase.afx.db.ReaderUtil.GetLong(profile, rs, "replayFailure", 19);
		__surrogateKey = com.sybase.afx.db.ReaderUtil.GetLong(profile, rs, "surrogateKey", 20);
		__replayCounter = com.sybase.afx.db.ReaderUtil.GetLong(profile, rs, "replayCounter", 21);
		__disableSubmit = com.sybase.afx.db.ReaderUtil.GetBoolean(profile, rs, "disableSubmit", 22);
		__cvpOperationLength = com.sybase.afx.db.ReaderUtil.GetLong(profile, rs, "cvpOperationLength", 23);
		__cvpOperationLobsLength = com.sybase.afx.db.ReaderUtil.GetLong(profile, rs, "cvpOperationLobsLength", 24);
		// A freshly bound row counts as saved and unchanged.
		_isNew = false;
		_isDirty = false;
		// A non-pending row serves as its own original state, so a snapshot is taken now; for a
		// pending row the snapshot stays invalid until read from the _os table.
		if (IsPending) {
			SetOriginalState(null);
			__originalStateValid = false;
		} else {
			WELRANO_INCIDENT orig = new WELRANO_INCIDENT();
			orig.CopyAll(this);
			orig.CopyFlags(this);
			SetOriginalState(orig);
		}
	}
  
	/// <summary>
	/// Load instance for all primary key attributes ordered by pending
	/// </summary>
	/// <param name="id">To search for surrogateKey</param>
	/// <returns>the entity instance</returns>
	/// <exception cref="com.sybase.persistence.ObjectNotFoundException">if instance could not be found</exception>
	/// @since 2.5
	public static WELRANO_INCIDENT Load(long id) {
		WELRANO_INCIDENT _cintf_object = Find(id);

		if (_cintf_object == null) {
			// Unlike Find, Load treats a missing row as an error.
			throw new ObjectNotFoundException(22400);
		}
		return _cintf_object;
	}

	/// <summary>
	/// Single-step find of<p>incrementOperationID()</p>
	/// </summary>
	/// <param name="_id">the surrogateKey primary key attribute</param>
	/// <returns>the entity instance or <i>null</i> if not found</returns>
	/// @since 2.5
	public static WELRANO_INCIDENT Find(Nullable<long> _id) {
		// The cast throws InvalidOperationException when _id is null; use the long overload when
		// the key is known to be present.
		return Find((long) _id);
	}
	
	/// <summary>
	/// Find OS entity for all primary key attributes
	/// </summary>
	/// <param name="_id">the incrementOperationID surrogateKey attribute</param>
	/// <returns>the OS entity or <i>null</i> if not found</returns>
	/// @since 2.5
	private static WELRANO_INCIDENT Find_os(Nullable<long> _id) {
		return Find_os((long) _id);
	}
  
	/// <summary>
	/// Single-step load of<p>incrementOperationID()</p>
	/// </summary>
	/// <param name="_id">the surrogateKey primary key attribute</param>
	/// <returns>the entity instance</returns>
	/// <exception cref="com.sybase.persistence.ObjectNotFoundException">if instance could not be found</exception>
	/// @since 2.5
	public static WELRANO_INCIDENT Load(Nullable<long> _id) {
		return Load((long) _id);
	}
	
	/// <summary>
	/// Save only when new or dirty
	/// </summary>
	/// @since 2.5
	public void Save() {
		// An entity that is neither new nor dirty is not written, so Save with no changes costs no
		// database access.
		if (_isNew) {
			Create();
		}
		else if (_isDirty) {
			Update();
		}
	}

	/// <summary>
	/// Merge definition of a value object specified (a new instance for delete case will be created if this is not already in db) into the database
	/// </summary>
	/// <param name="entity">definition of a value object</param>
	/// <returns>the actual object instance after merge</returns>
	public static WELRANO_INCIDENT Merge(WELRANO_INCIDENT entity) {
		// Lookup is by surrogate key only; an entity without one gets a new key from _pk and is
		// then always created.
		WELRANO_INCIDENT _cintf_object = WELRANO_INCIDENT.Find(entity._pk());
		if (_cintf_object == null) {
			_cintf_object = new WELRANO_INCIDENT();
		}
		_cintf_object.CopyAll(entity);
		// CopyFlags also copies _isNew and _isDirty from the source, so the Save below creates,
		// updates or does nothing depending on the source's flags, not on whether a row was found.
		_cintf_object.CopyFlags(entity);
		_cintf_object.Save();
        return _cintf_object;		
	}

	private void CreateBySQL(ConnectionWrapper _conn, string sql, WELRANO_INCIDENT __theObject) {
		using (IDbCommand stmt = com.sybase.afx.db.CommandUtil.CreateCommand(_conn, sql)) {
		// Parameters are bound in the column order of the insert statements; this order must match
		// both insert texts.
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "INCIDENT_ID", __theObject.INCIDENT_ID);
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "PARTNER_ID", __theObject.PARTNER_ID);
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "CUSTOMER_ID", __theObject.CUSTOMER_ID);
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "SALES_ORGANIZATION_ID", __theObject.SALES_ORGANIZATION_ID);
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "SALES_OFFICE_ID", __theObject.SALES_OFFICE_ID);
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "SALES_TEAM_ID", __theObject.SALES_TEAM_ID);
		com.sybase.afx.db.CommandUtil.SetNullableDate(_conn.GetConnectionProfile(), stmt, "DATE_INSERT", __theObject.DATE_INSERT);
		com.sybase.afx.db.CommandUtil.SetNullableDate(_conn.GetConnectionProfile(), stmt, "DATE_UPDATE", __theObject.DATE_UPDATE);
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "TYPE", __theObject.TYPE);
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "SUBTYPE", __theObject.SUBTYPE);
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "INVOICE_DOCUMENT", __theObject.INVOICE_DOCUMENT);
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "INVOICE_RETURN", __theObject.INVOICE_RETURN);
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "SOLUTION", __theObject.SOLUTION);
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "MOBILE_ID", __theObject.MOBILE_ID);
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "STATUS", __theObject.STATUS);
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "SUBJECT", __theObject.SUBJECT);
		com.sybase.afx.db.CommandUtil.SetBoolean(_conn.GetConnectionProfile(), stmt, "pending", __theObject.Pending);
		com.sybase.afx.db.CommandUtil.SetChar(_conn.GetConnectionProfile(), stmt, "pendingChange", __theObject.PendingChange);
		com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), stmt, "replayPending", __theObject.ReplayPending);
		com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), stmt, "replayFailure", __theObject.ReplayFailure);
		com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), stmt, "surrogateKey", __theObject.SurrogateKey);
		com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), stmt, "replayCounter", __theObject.ReplayCounter);
		com.sybase.afx.db.CommandUtil.SetBoolean(_conn.GetConnectionProfile(), stmt, "disableSubmit", __theObject.DisableSubmit);
		com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), stmt, "cvpOperationLength", __theObject.CvpOperationLength);
		com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), stmt, "cvpOperationLobsLength", __theObject.CvpOperationLobsLength);		
			
			stmt.ExecuteNonQuery();
			stmt.Dispose();
		}
	}

	/// <summary>
	///	Internal use only: SQL INSERT into table CYVANIX_1_5_0_0_WELRANO_INCIDENT or CYVANIX_1_5_0_0_WELRANO_INCIDENT_OS
	/// </summary>
	/// @internalSupportOnly
	internal void Create(bool _pending) {
		// Set before the insert so the row is written with the requested pending flag.
		__pending = _pending; // setting pending here is necessary in this seldom case for compound key classes!
		ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
		try {
		
		// Generates the key only when none is set; an existing key is reused so the pending row
		// shares the key of the downloaded row.
		if (__surrogateKey == 0) {
			__surrogateKey = KeyGenerator.GenerateId();
		}
		CreateBySQL(_conn, "insert cyvanix_1_5_0_0_welrano_incident (\"a\",\"b\",\"c\",\"d\",\"e\",\"f\",\"g\",\"h\",\"i\",\"j\",\"l\",\"m\",\"n\",\"o\",\"p\",\"q\",\"pending\",\"_pc\",\"_rp\",\"_rf\",\"r\",\"_rc\",\"_ds\",\"cvpOperation_length\",\"cvpOperationLobs_length\") values (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)", this);

		string fromSql = null;
		string toSql = null;
		// When a stored entity first gets a pending row, the big-string columns are copied from
		// the downloaded row to the new pending row so the queued operation carries the same
		// content.
		if (!IsNew && !IsCreated) {
				fromSql = "select cvp_operation_header, cvpOperation_length from cyvanix_1_5_0_0_welrano_incident where pending=0 and \"r\" =? ";
				toSql = "select cvp_operation_header, cvpOperation_length from cyvanix_1_5_0_0_welrano_incident where pending=1 and \"r\" =? ";
				CopyBigString(_conn, fromSql, toSql);
				fromSql = "select cvp_operation_lobs, cvpOperationLobs_length from cyvanix_1_5_0_0_welrano_incident where pending=0 and \"r\" =? ";
				toSql = "select cvp_operation_lobs, cvpOperationLobs_length from cyvanix_1_5_0_0_welrano_incident where pending=1 and \"r\" =? ";
				CopyBigString(_conn, fromSql, toSql);
		}


		_isNew = false;
		_isDeleted = false;
		_isDirty = false;
		// Keeps a copy of the pre-change state in the _os table so it can be restored if the
		// pending change is cancelled.
		if (_pending) {
			WELRANO_INCIDENT orig = GetOriginalState();
			// No snapshot exists for a pending entity whose _os row is missing, so nothing is
			// written to the _os table then.
			if (orig != null) {
				CreateBySQL(_conn, "insert cyvanix_1_5_0_0_welrano_incident_os (\"a\",\"b\",\"c\",\"d\",\"e\",\"f\",\"g\",\"h\",\"i\",\"j\",\"l\",\"m\",\"n\",\"o\",\"p\",\"q\",\"pending\",\"_pc\",\"_rp\",\"_rf\",\"r\",\"_rc\",\"_ds\",\"cvpOperation_length\",\"cvpOperationLobs_length\") values (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)", orig);
			}
			// we are not responsible for closing iterators of the BigSring: this must be done by the application!
			// invalidate the cvpOperation iterator. Just set it to null because we can not simply copy pending entities!
			__cvpOperation = null;
			// we are not responsible for closing iterators of the cvpOperationLobs big string. This must be done by the application!
			// invalidate the cvpOperationLobs iterator. Just set it to null because we can not simply copy pending entities!
			__cvpOperationLobs = null;
		}
		}
		catch (PersistenceException) {
			throw;
		}
		catch (DataException e) {
			throw new PersistenceException(21012, e.ToString(), e);
		}
		finally {
			CYVANIXDB.ReleaseDBConnection();
		}
	}

	/// <summary>
	/// Streams a large text column from one row to another in chunks of 51200 characters, so the
	/// whole value never has to fit in memory at once.
	/// </summary>
	protected void CopyBigString(ConnectionWrapper _conn, string fromSql, string toSql) {
		GenericList<String> __paramNames = new GenericList<String>();
		GenericList<Object> __paramValues = new GenericList<Object>();
		GenericList<String> __paramTypes = new GenericList<String>();
		__paramNames.Add("surrogateKey");
		__paramTypes.Add("long");
		__paramValues.Add(SurrogateKey);
		BigString bigString = new com.sybase.afx.db.ULBigStringImpl(CYVANIXDB.GetLockManager(), null, fromSql, __paramTypes, __paramValues, __paramNames, true);
		BigString bigStringTo = new com.sybase.afx.db.ULBigStringImpl(CYVANIXDB.GetLockManager(), null, toSql, __paramTypes, __paramValues, __paramNames, true);
   	bigString.OpenForRead();
   	// A null source makes the target null instead of an empty string.
   	if (bigString.IsNull) {
   		bigString.Close();
	    bigStringTo.Value = null;
   		return;
   	}
   	long length = bigString.Length;
   	bigStringTo.OpenForWrite(length);
   	while (true) {
   		// A null or empty chunk ends the copy; the target was opened with the source length, so it
   		// ends with the same size.
   		string s = bigString.Read(51200);
   		if (s == null || s.Length == 0) {
	   		break;
   		}
   		bigStringTo.Write(s);
   	}
   	bigString.Close();
   	bigStringTo.Close();
   }

	/// <summary>
	/// Byte counterpart of CopyBigString, with the same 51200 chunk size and the same rule for
	/// null.
	/// </summary>
	protected void CopyBigBinary(ConnectionWrapper _conn, string fromSql, string toSql) {
		GenericList<String> __paramNames = new GenericList<String>();
		GenericList<Object> __paramValues = new GenericList<Object>();
		GenericList<String> __paramTypes = new GenericList<String>();
		__paramNames.Add("surrogateKey");
		__paramTypes.Add("long");
		__paramValues.Add(SurrogateKey);
		BigBinary bigBinary = new com.sybase.afx.db.ULBigBinaryImpl(CYVANIXDB.GetLockManager(), null, fromSql, __paramTypes, __paramValues, __paramNames);
		BigBinary bigBinaryTo = new com.sybase.afx.db.ULBigBinaryImpl(CYVANIXDB.GetLockManager(), null, toSql, __paramTypes, __paramValues, __paramNames);
   	bigBinary.OpenForRead();
   	if (bigBinary.IsNull) {
	    bigBinary.Close();
	    bigBinaryTo.Value = null;
   		return;
   	}
   	long length = bigBinary.Length;
   	bigBinaryTo.OpenForWrite(length);
   	while (true) {
   		byte[] b = bigBinary.Read(51200);
   		if (b == null || b.Length == 0) {
   			break;
   		}
   		bigBinaryTo.Write(b);
   	}
   	bigBinary.Close();
   	bigBinaryTo.Close();
   }


	/// <summary>
	///	Internal use only: SQL DELETE from Table CYVANIX_1_5_0_0_WELRANO_INCIDENT or CYVANIX_1_5_0_0_WELRANO_INCIDENT_OS
	/// </summary>
	/// @internalSupportOnly
	internal void Delete(bool _pending) {
		__pending = _pending; // setting pending here is necessary in this seldom case for compound key classes!
		ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
		try {
		// Deletes only the row whose pending flag matches, so the other row for the same key is
		// kept.
		using (IDbCommand stmt = com.sybase.afx.db.CommandUtil.CreateCommand(_conn, "delete cyvanix_1_5_0_0_welrano_incident where \"pending\"=? and \"r\"=?")) {
		com.sybase.afx.db.CommandUtil.SetBoolean(_conn.GetConnectionProfile(), stmt, "pending", base.Pending);
		com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), stmt, "surrogateKey", SurrogateKey);		
		
			stmt.ExecuteNonQuery();
			stmt.Dispose();
		}
		// When the pending row goes, its _os snapshot goes too, so the table does not keep a stale
		// original.
		if (_pending) {
			WELRANO_INCIDENT orig = OriginalState;
			if (orig != null) {
				using (IDbCommand stmt = com.sybase.afx.db.CommandUtil.CreateCommand(_conn, "delete cyvanix_1_5_0_0_welrano_incident_os where \"pending\"=? and \"r\"=?")) {
		com.sybase.afx.db.CommandUtil.SetBoolean(_conn.GetConnectionProfile(), stmt, "pending", orig.Pending);
		com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), stmt, "surrogateKey", orig.SurrogateKey);		
		
					stmt.ExecuteNonQuery();
stmt.Dispose();
				}
			}
		}
		// The in-memory entity stays usable but reports deleted until it is reloaded.
		_isNew = false;
		_isDeleted = true;
		} catch (DataException e) {
			throw new PersistenceException(21012, e.ToString(), e);
		} finally {
		
			CYVANIXDB.ReleaseDBConnection();
		}
	}

	public void __update(bool _pending) {
		Update(_pending);
	}

	/// <summary>
	/// Internal use only: SQL UPDATE for all attributes with respect to PK (<code>CMPKeyDescription surrogateKey (Long)</code>) 
	/// </summary>
	/// @internalSupportOnly
	internal void Update(bool _pending) {
		// The old flag tells whether no matching row is an error: it is one only when the pending
		// flag did not change.
		bool _oldPending = __pending;
		__pending = _pending; // setting pending here is necessary in this seldom case for compound key classes!
		ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
		try {
			int rowsAffected = 1;
			// The pending flag is part of the key here and is not in the set list, so only the row
			// that already has the requested flag is changed.
			using (IDbCommand stmt = com.sybase.afx.db.CommandUtil.CreateCommand(_conn, "update cyvanix_1_5_0_0_welrano_incident set \"a\"=?,\"b\"=?,\"c\"=?,\"d\"=?,\"e\"=?,\"f\"=?,\"g\"=?,\"h\"=?,\"i\"=?,\"j\"=?,\"l\"=?,\"m\"=?,\"n\"=?,\"o\"=?,\"p\"=?,\"q\"=?,\"_pc\"=?,\"_rp\"=?,\"_rf\"=?,\"_rc\"=?,\"_ds\"=? where \"pending\"=? and \"r\"=?")) {
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "INCIDENT_ID", INCIDENT_ID);
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "PARTNER_ID", PARTNER_ID);
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "CUSTOMER_ID", CUSTOMER_ID);
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "SALES_OFFICE_ID", SALES_OFFICE_ID);
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "SALES_TEAM_ID", SALES_TEAM_ID);
		com.sybase.afx.db.CommandUtil.SetNullableDate(_conn.GetConnectionProfile(), stmt, "DATE_INSERT", DATE_INSERT);
		com.sybase.afx.db.CommandUtil.SetNullableDate(_conn.GetConnectionProfile(), stmt, "DATE_UPDATE", DATE_UPDATE);
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "TYPE", TYPE);
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "SUBTYPE", SUBTYPE);
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "INVOICE_DOCUMENT", INVOICE_DOCUMENT);
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "INVOICE_RETURN", INVOICE_RETURN);
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "SOLUTION", SOLUTION);
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "MOBILE_ID", MOBILE_ID);
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "STATUS", STATUS);
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "SUBJECT", SUBJECT);
		com.sybase.afx.db.CommandUtil.SetChar(_conn.GetConnectionProfile(), stmt, "pendingChange", base.PendingChange);
		com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), stmt, "replayPending", base.ReplayPending);
		com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), stmt, "replayFailure", base.ReplayFailure);
		com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), stmt, "replayCounter", base.ReplayCounter);
		com.sybase.afx.db.CommandUtil.SetBoolean(_conn.GetConnectionProfile(), stmt, "disableSubmit", base.DisableSubmit);
		com.sybase.afx.db.CommandUtil.SetBoolean(_conn.GetConnectionProfile(), stmt, "pending", base.Pending);
		com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), stmt, "surrogateKey", SurrogateKey);		
			
			rowsAffected = stmt.ExecuteNonQuery();
			stmt.Dispose();
		}
		// If the flag changed, no matching row is accepted without error.
		if ((rowsAffected == 0) && _oldPending == _pending) {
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


	///storage for original state during replay	
	protected internal WELRANO_INCIDENT __originalState;
    private bool __originalStateValid;

	/// <summary>
	/// Retrieve the state of the operational state entity as it was prior to updating the pending 
	///	entity. This is only intended for some highly specialized synchronization parameter handling
	///	functions. You can safely ignore this function if you don't know what you are doing. 
	/// </summary>
	public WELRANO_INCIDENT OriginalState {
		get {
			if (!__originalStateValid) {
            	// Only a pending entity has a snapshot in the _os table; for any other entity the
            	// original state is null and is still cached as valid.
            	SetOriginalState(__pending ? Find_os(_pk()) : null);
			}
            return __originalState;
		}
  	}    

	/// <summary>
	/// Retrieve the state of the operational state entity as it was prior to updating the pending 
	/// entity. This is only intended for some highly specialized synchronization parameter handling
	/// functions. You can safely ignore this function if you don't know what you are doing.
	/// </summary>
	/// @since 2.5
	public WELRANO_INCIDENT GetOriginalState() {
		if (!__originalStateValid) {
       		SetOriginalState(__pending ? Find_os(_pk()) : null);
		}
		return __originalState;
	}

	/// <summary>
	/// set the original state of this entity to another one. Do not use this function unless you know what you are doing.
	/// </summary>
	/// <param name="orig">The original entity state to set the original state to.</param>
	/// @since 2.5
	public void SetOriginalState(WELRANO_INCIDENT orig) {
		// Null is a valid cached answer, so a later read does not query the _os table again.
		__originalStateValid = true; // even set original state to null is consider been valid
		__originalState = orig; 		
	}
	
	public void _cancelPending2(bool forceDeleteChildren) {
		ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
		try {
		// Without a pending row there is nothing to cancel and the method does nothing.
		if (__pending) {
			bool deleted = this.IsDeleted;
			Delete(true); // delete pending
			try {
				// Reloads the downloaded row so the in-memory entity shows the server state again.
				Refresh();
			} catch (ObjectNotFoundException) {
			  // No downloaded row means the entity was a local create; it becomes a plain,
			  // non-pending object that exists nowhere in the database.
			  __pending = false; // forced object revert!
			}
			// restore logical delete flag even if row was successfully deleted (i.e. re-schedule delete on replay)
			if (deleted) {
			  _isDeleted = false;
			}
		} 
		} finally {
				CYVANIXDB.ReleaseDBConnection();
		}
	}



	/// <summary>
	/// discard all pending changes (delete pending instance, reload original)
	/// </summary>
	/// <exception cref="com.sybase.persistence.PersistenceException">on any failure.</exception>
	/// @since 2.5
	public void CancelPending() {
		if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) {
			Sybase.Mobile.Util.APITrace.APITrace.Log(String.Format("Begin WELRANO_INCIDENT -- void cancelPending() [surrogateKey={0}]", _pk()), String.Format("Begin WELRANO_INCIDENT -- void cancelPending() [surrogateKey={0}|new={1}|pending={2}|updated={3}|created={4}|deleted={5}]", _pk(), this.IsNew, this.IsPending, this.IsDirty, this.IsCreated, this.IsDeleted));
		}
		_cancelPending2(true);
		if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) {
			Sybase.Mobile.Util.APITrace.APITrace.Log(String.Format("End WELRANO_INCIDENT -- void cancelPending() [surrogateKey={0}]",  _pk()), String.Format("End WELRANO_INCIDENT -- void cancelPending() [surrogateKey={0}|new={1}|pending={2}|updated={3}|created={4}|deleted={5}]", _pk(), this.IsNew, this.IsPending, this.IsDirty, this.IsCreated, this.IsDeleted));
		}
	}

	/// <summary>
	/// cancel pending changes on all pending objects of this entity class.
	/// </summary>
	/// @since 2.5
	public static void CancelPendingOperations() {
		ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
		try {
		// Each cancel runs on its own; a failure part way leaves the earlier entities already
		// cancelled.
		foreach (WELRANO_INCIDENT _current_object in GetPendingObjects()) {
			_current_object.CancelPending();
		}
		} finally {
		
			CYVANIXDB.ReleaseDBConnection();
		}
	}

	/// <summary>
	/// submit replay of pending operations on all pending objects of this entity class.
	/// </summary>
	/// @since 2.5
	public static void SubmitPendingOperations() {
		ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
		try {
		
			ObjectList __objects = new ObjectList();
			ObjectList __expectedPendingObjects = new ObjectList();
			// The list is gathered and checked by the database helper, then reversed before it is
			// submitted.
			CYVANIXDB.FillAndCheckPendingObjects(__expectedPendingObjects, GetPendingObjects());
			for (int idx = __expectedPendingObjects.Count-1; idx >= 0; idx--) {
			  __objects.Add(__expectedPendingObjects[idx]);
			}

			// Passes the reversed list on for submission.
			com.sybase.afx.DatabaseBase.SubmitPendingOperationsList(__objects);
		} finally {
		
			CYVANIXDB.ReleaseDBConnection();
		}
	}

	/// <summary>
	///	Internal use only: SQL operational state UPDATE for all updatable attributes
	/// </summary>
	/// @internalSupportOnly
	public void _update_os() {
		try {
			ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
			using (IDbCommand stmt = com.sybase.afx.db.CommandUtil.CreateCommand(_conn, "update cyvanix_1_5_0_0_welrano_incident_os set \"a\"=?,\"b\"=?,\"c\"=?,\"d\"=?,\"e\"=?,\"f\"=?,\"g\"=?,\"h\"=?,\"i\"=?,\"j\"=?,\"l\"=?,\"m\"=?,\"n\"=?,\"o\"=?,\"p\"=?,\"q\"=?,\"_pc\"=?,\"_rp\"=?,\"_rf\"=?,\"_rc\"=?,\"_ds\"=? where \"pending\"=? and \"r\"=?")) {
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "INCIDENT_ID", INCIDENT_ID);
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "PARTNER_ID", PARTNER_ID);
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "CUSTOMER_ID", CUSTOMER_ID);
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "SALES_OFFICE_ID", SALES_OFFICE_ID);
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "SALES_TEAM_ID", SALES_TEAM_ID);
		com.sybase.afx.db.CommandUtil.SetNullableDate(_conn.GetConnectionProfile(), stmt, "DATE_INSERT", DATE_INSERT);
		com.sybase.afx.db.CommandUtil.SetNullableDate(_conn.GetConnectionProfile(), stmt, "DATE_UPDATE", DATE_UPDATE);
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "TYPE", TYPE);
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "SUBTYPE", SUBTYPE);
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "INVOICE_DOCUMENT", INVOICE_DOCUMENT);
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "INVOICE_RETURN", INVOICE_RETURN);
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "SOLUTION", SOLUTION);
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "MOBILE_ID", MOBILE_ID);
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "STATUS", STATUS);
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "SUBJECT", SUBJECT);
		com.sybase.afx.db.CommandUtil.SetChar(_conn.GetConnectionProfile(), stmt, "pendingChange", base.PendingChange);
		com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), stmt, "replayPending", base.ReplayPending);
		com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), stmt, "replayFailure", base.ReplayFailure);
		com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), stmt, "replayCounter", base.ReplayCounter);
		com.sybase.afx.db.CommandUtil.SetBoolean(_conn.GetConnectionProfile(), stmt, "disableSubmit", base.DisableSubmit);
		// The _os row is addressed with pending=0, so the flag is cleared just long enough to bind
		// that parameter and then put back.
		bool __old_pending = __pending;
		__pending = false;
		com.sybase.afx.db.CommandUtil.SetBoolean(_conn.GetConnectionProfile(), stmt, "pending", base.Pending);
		com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), stmt, "surrogateKey", SurrogateKey);		
		__pending = __old_pending;
			
				stmt.ExecuteNonQuery();
				stmt.Dispose();
			}
	
			// Forces the next OriginalState read to fetch the _os row just written.
			__originalStateValid = false;
		} catch (DataException e) {
			throw new PersistenceException(21012, e.ToString(), e);
		} finally {

			CYVANIXDB.ReleaseDBConnection();
		}
	}

	/// <summary>
	/// Mark this instance as deleted
	/// </summary>
	/// @deprecated in 2.5 because it returns more detailed exceptions if you actually <i>do not</i> want these exceptions to be thrown (unexpected call contexts)
	public void Delete() {
		if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) {
			Sybase.Mobile.Util.APITrace.APITrace.Log(String.Format("Begin WELRANO_INCIDENT -- void Delete [surrogateKey={0}]", _pk()), String.Format("Begin WELRANO_INCIDENT -- void Delete [surrogateKey={0}|new={1}|pending={2}|updated={3}|created={4}|deleted={5}]", _pk(), this.IsNew, this.IsPending, this.IsDirty, this.IsCreated, this.IsDeleted));
		}
		Internal_Delete();
		if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) {
			Sybase.Mobile.Util.APITrace.APITrace.Log(String.Format("End WELRANO_INCIDENT -- void Delete [surrogateKey={0}]",  _pk()), String.Format("End WELRANO_INCIDENT -- void Delete [surrogateKey={0}|new={1}|pending={2}|updated={3}|created={4}|deleted={5}]", _pk(), this.IsNew, this.IsPending, this.IsDirty, this.IsCreated, this.IsDeleted));
		}
	} 

	/// <summary>
	/// delete internal implementation
	/// </summary>
	private void Internal_Delete() {
		// 1) is this a new instance ?
		if (IsNew) {
          _isNew = false; 
   		  _isDeleted = true;
		  throw (new ObjectNotSavedException(22600));
		}

        // 2) is this instance created in the current replaying transaction scope ?
		if (IsCreated && __replayCounter != __replayPending) {
			CancelPending();
			return;
		}

		LocalTransaction trans = null;
		bool committed = true;
		try {
		// initiate a local transaction context
		trans = CYVANIXDB.BeginTransaction();

		// if pending, switch to operational state PENDING=1 
		bool _oldPending = __pending; 

		// 3) this instance is new in the system-wide replaying context ==> delete from pending
		//    (even if this may be the same pending instance as in step 2)
		PendingChange = 'D';
		// A new replay counter makes this delete count as not yet submitted.
		SetReplayFailure(0); // delete pending on replay is NOT considered a failure: always retry the operation (a delete of a non-existing object is succeeding!)
		SetReplayCounter(KeyGenerator.GenerateId());
		_isDeleted = true;
		_isDirty = false;

		if (_oldPending) {
			Update(true);
		} else {
			Create(true);
		}
		}
		catch (SystemException) {
			committed = false;
			throw;
		}
		finally {
			if (trans != null) {
				trans.EndTransaction(committed);
			}
		}
	}
	

	/// <summary>
	/// Mark this instance as updated
	/// </summary>
	/// <exception cref="com.sybase.persistence.ObjectNotFoundException">if update to a non-replayed create, i.e. really adding new instance on replay</exception>
	/// <exception cref="com.sybase.persistence.PersistenceException">if update operation could not be performed properly</exception>
	/// @deprecated in 2.5 because it returns more detailed exceptions if you actually <i>do not</i> want these exceptions to be thrown (unexpected call contexts)
	public void Update() {
		if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) {
			Sybase.Mobile.Util.APITrace.APITrace.Log(String.Format("Begin WELRANO_INCIDENT -- void Update() [surrogateKey={0}]",  _pk()), String.Format("Begin WELRANO_INCIDENT -- void Update() [surrogateKey={0}|new={1}|pending={2}|updated={3}|created={4}|deleted={5}]",  _pk(), this.IsNew, this.IsPending, this.IsDirty, this.IsCreated, this.IsDeleted));
		}
		try {
		if (IsNew) {
			// A new entity has no row to update; Save calls Create for it instead.
			throw (new PersistenceException(21020, "Attempt to update non-existent row."));
		}
		Internal_Update();
		}
		finally {
			if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) {
				Sybase.Mobile.Util.APITrace.APITrace.Log(String.Format("End WELRANO_INCIDENT -- void Update() [surrogateKey={0}]",  _pk()), String.Format("End WELRANO_INCIDENT -- void Update() [surrogateKey={0}|new={1}|pending={2}|updated={3}|created={4}|deleted={5}]",  _pk(), this.IsNew, this.IsPending, this.IsDirty, this.IsCreated, this.IsDeleted));
			}
		}
	}

	/// <summary>
	/// implementation of update respecting JavaBean compilance
	/// </summary>
	private void Internal_Update() {
		bool _oldPending = __pending; // remember state of __pending

		// A deleted entity can still be updated when only the disable-submit setting changed.
		if (IsDeleted && !_disableSubmitChanged) {
			throw new PersistenceException(21082, "Could not update WELRANO instance which was deleted.");
		}

		// this modification of an existing entity which hasn't been successful synchronized yet,
		// has no impact on pending state and replay order, only the latest modification will be synchronized
		if (__replayPending != 0 || (__replayPending == 0 && __pendingChange != 'C' && __pendingChange != 'D')) {
			PendingChange = 'U';
		}
		
		SetReplayFailure(0);
		bool committed = true;
		LocalTransaction trans = null;
		try {
		// initiate a local transaction context
		trans = CYVANIXDB.BeginTransaction();
		
		// update operational state only if this instance was previously updated in this transaction context
		SetReplayCounter(KeyGenerator.GenerateId());
		// An entity that already has a pending row updates it; otherwise a pending row is inserted
		// beside the downloaded one.
		if (_oldPending) {
			Update(true);
		} else {
			Create(true);
		}
		} catch (SystemException) {
			committed = false;
			throw;
		}
		finally {
			if (trans != null) {
				trans.EndTransaction(committed);
			}
		}
	}

	/// <summary>
	/// Mark this instance as created
	/// </summary>
	/// <exception cref="com.sybase.persistence.PersistenceException">if the non-existent row could not be created when trying to perform an update.</exception>
	/// @deprecated in 2.5 because it returns more detailed exceptions and this method should only be called on new entities
	public void Create() {
		if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) {
			Sybase.Mobile.Util.APITrace.APITrace.Log(String.Format("Begin WELRANO_INCIDENT -- void Create() [surrogateKey={0}]",  _pk()), String.Format("Begin WELRANO_INCIDENT -- void Create() [surrogateKey={0}|new={1}|pending={2}|updated={3}|created={4}|deleted={5}]",  _pk(), IsNew, IsPending, IsDirty, IsCreated, IsDeleted));
		}
		// Create works only on new entities; Save calls it only when the entity is new.
		if (!_isNew) {
			throw (new PersistenceException(21078, "Create operation is only allowed on new entity."));
		}
		Internal_Create();
		if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) {
			Sybase.Mobile.Util.APITrace.APITrace.Log(String.Format("End WELRANO_INCIDENT -- void Create() [surrogateKey={0}]",  _pk()), String.Format("End WELRANO_INCIDENT -- void Create() [surrogateKey={0}|new={1}|pending={2}|updated={3}|created={4}|deleted={5}]",  _pk(), IsNew, IsPending, IsDirty, IsCreated, IsDeleted));
		}
	}

	/// <summary>
	/// implementation of create respecting JavaBean compilance
	/// </summary>
	private void Internal_Create() {
		bool committed = true;
		LocalTransaction trans = null;
		try {
		trans = CYVANIXDB.BeginTransaction();
		if (__surrogateKey == 0) {
			__surrogateKey = KeyGenerator.GenerateId();
		}
		// The snapshot is taken before the pending flags are changed, so it holds the entity as it
		// was before this create.
		WELRANO_INCIDENT orig = new WELRANO_INCIDENT();
		orig.CopyAll(this);
		orig.CopyFlags(this);
		SetOriginalState(orig);
		PendingChange = 'C';
		SetReplayCounter(KeyGenerator.GenerateId());
		SetReplayFailure(0);
		// Clearing the replay-pending value makes the create submittable even if an earlier
		// subscription left a value behind.
		ReplayPending = 0; // be prepared to repay all pending operations for this entity, in case this entity was subscribed before with pending operations and then unsubscribed

		// _isNew is still true when called from Create, so the pending row is inserted here.
		if (_isNew) {
			Create(true);
		} else {
		    Update(true);
		}
		} 
		catch (SystemException) {
			committed = false;
			throw;
		}
		finally {
			if (trans != null) {
				trans.EndTransaction(committed);
			}
		}
	}

	/// <summary>
	/// submit replay of pending operations on the specific instance
	/// </summary>
	/// <exception cref="com.sybase.persistence.PersistenceException">on database failure or if a conflicting modification was found on the database</exception>
	/// @since 2.5
	public void SubmitPending() {
		if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) {
			Sybase.Mobile.Util.APITrace.APITrace.Log(String.Format("Begin WELRANO_INCIDENT -- void submitPending() [surrogateKey={0}]",  _pk()), String.Format("Begin WELRANO_INCIDENT -- void submitPending() [surrogateKey={0}|new={1}|pending={2}|updated={3}|created={4}|deleted={5}]",  _pk(), IsNew, IsPending, IsDirty, IsCreated, IsDeleted));
		}
		// Entities flagged to disable submit are skipped silently, with no error.
		if (__disableSubmit) {
			return;
		}
	
		if (IsNew) {
  		    throw new ObjectNotSavedException(22600);
		}

		bool committed = true;
		LocalTransaction trans = null;
		try {
		trans = CYVANIXDB.BeginTransaction();
		try {
			// Reloads so the submit works on the stored row, not on unsaved changes in memory.
			Refresh();
		} catch (ObjectNotFoundException) {
			// A row deleted in the meantime is treated as already handled when the entity itself
			// is marked deleted.
			if (this._isDeleted) {
				return;
			} else {
				throw;
			}
		}
		// Replays only a pending change that has not been submitted yet, that is while the counter
		// differs from the replay-pending value; submitting twice without a new change does
		// nothing.
		if (this.IsPending && this.ReplayCounter != this.ReplayPending) {
			ReplayFailure = 0; // resetting failure message
			CYVANIX.intrnl.WELRANO_INCIDENT_rs _responder = new CYVANIX.intrnl.WELRANO_INCIDENT_rs();
			_responder.RbsReplayInternal(this);
			// Recording the counter as replay-pending marks this change as submitted, so the next
			// call skips it.
			SetReplayPending(__replayCounter);
			this.Update(true);
			this.Refresh();

			this._cascadeUpdateReplayCounterPending(true);
			// The submitted state becomes the new original in the _os table, so a later cancel
			// falls back to it.
			_update_os(); // store operational state into OS-table (all attributes!)
		}
		} catch (SystemException) {
			committed = false;
			throw;
		}
		finally {
			if (trans != null) {
				trans.EndTransaction(committed);
			}
		}
		if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) {
			Sybase.Mobile.Util.APITrace.APITrace.Log(String.Format("End WELRANO_INCIDENT -- void submitPending() [surrogateKey={0}]",  _pk()), String.Format("End WELRANO_INCIDENT -- void submitPending() [surrogateKey={0}|new={1}|pending={2}|updated={3}|created={4}|deleted={5}]",  _pk(), IsNew, IsPending, IsDirty, IsCreated, IsDeleted));
		}
	}

	/// <summary>
	/// respect java bean: global create pending implementation (sets the pending change to 'C', 'U' or 'D' and creates or updates an entity)
	/// </summary>
	/// <exception cref="com.sybase.persistence.PersistenceException">if a failure occurs</exception>
	/// @since 2.5
	public void CreatePending() {
		bool _oldPending = __pending; // remember state of __pending

		// this modification of an existing entity which hasn't been successful synchronized yet,
		// has no impact on pending state and replay order, only the latest modification will be synchronized
		if (__replayPending != 0 || (__replayPending == 0 && __pendingChange != 'C' && __pendingChange != 'D')) {
			PendingChange = 'U';
		}
		
		SetReplayFailure(0);
		bool committed = true;
		LocalTransaction trans = null;
		try {
		// initiate a local transaction context
		trans = CYVANIXDB.BeginTransaction();
		
		// update operational state only if this instance was previously updated in this transaction context
		SetReplayCounter(KeyGenerator.GenerateId());
		if (_oldPending) {
			Update(true);
		} else {
			Create(true);
		}
		} catch (SystemException) {
			committed = false;
			throw;
		}
		finally {
			if (trans != null) {
				trans.EndTransaction(committed);
			}
		}
	}
	
	#endregion common methods


	#region userDefinedMethods
	/// <summary>
	/// Returns the synchronization group SyncIncident
	/// </summary>
	public static Sybase.Persistence.ISynchronizationGroup GetSynchronizationGroup() {
			return CYVANIXDB.GetSynchronizationGroup("SyncIncident");
	}
	
	private void LoadOperationParameters() {
		// Parses the stored operation; the name and parameters are read but not used further.
		if (!CvpOperation.IsNull) {
			com.sybase.afx.json.JsonObject _root = (com.sybase.afx.json.JsonObject) com.sybase.afx.json.JsonReader.Parse(this.__cvpOperation.Value);

			String _operationName = (string) _root.Get("cvp_name");
			com.sybase.afx.json.JsonObject _operationValue = (com.sybase.afx.json.JsonObject) _root.Get("cvp_params");
		}
	}

	/// <summary>
	/// invoke an operation which is part of the entity's item template
	/// </summary>
	/// <param name="operationName">the name of the operation to invoke</param>
	/// <param name="clientParameters">the client parameters as specified within item template</param>
	protected void InvokeOperation(String operationName, com.sybase.afx.json.JsonObject clientParameters) {
		com.sybase.afx.json.JsonObject ___operation = new com.sybase.afx.json.JsonObject();

		___operation.Put("cvp_name", operationName);
		___operation.Put("cvp_params", clientParameters);
		
		// Replaces the stored operation with a JSON object holding cvp_name and cvp_params.
		com.sybase.afx.db.BigStringWriter writer = new com.sybase.afx.db.BigStringWriter(CvpOperation);
		___operation.ToWriter(writer);
		writer.Close();

	}
	
	/// <summary>
	/// get size of instances that are fulfilling the query
	/// </summary>
	/// <returns>the number of instances that are fulfilling the query</returns>
	/// @since 2.5      
	public static int GetSize(Query query) {
		ConnectionWrapper _conn = CYVANIXDB.AcquireDBReadConnection();
		try {
			query.SetEntity(CYVANIX.WELRANO_INCIDENT.GetMetaData());
			query.SetDatabaseMetaData(CYVANIXDB.Metadata);

			if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) {
				Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_INCIDENT -- int GetSize(Sybase.Persistence.Query query)"
			, "Begin WELRANO_INCIDENT -- int GetSize(Sybase.Persistence.Query query) with parameters [" + query + "]");
			}
			int _size = AbstractEntity.GetRowCount(_conn, query);
			if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) {
				Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_INCIDENT -- int GetSize(Sybase.Persistence.Query query) with result [ " + _size + "]"
				, "End WELRANO_INCIDENT -- int GetSize(Sybase.Persistence.Query query) with parameters [" + query + "]" + " with result [ " + _size + "]");
			}
			return _size;
		} catch (PersistenceException) {
			throw;
		} finally {
			CYVANIXDB.ReleaseDBConnection();
		}
	}

	/// <summary>
	/// finder method that accept Query as argument (internal use only!)
	/// </summary>
	/// <param name="query">according to Java Data Objects JDOQL interface.</param>
	/// <returns>List of WELRANO_INCIDENT instances (including new instances which are still not yet saved in database)</returns>
	/// @since 2.5
	public static GenericList<WELRANO_INCIDENT> FindWithQuery(Query query)
	{
		ConnectionWrapper _conn = CYVANIXDB.AcquireDBReadConnection();
		try {
			query.SetEntity(CYVANIX.WELRANO_INCIDENT.GetMetaData());
			query.SetDatabaseMetaData(CYVANIXDB.Metadata);
			if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) {
				Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_INCIDENT -- Sybase.Collections.GenericList<CYVANIX.WELRANO_INCIDENT> FindWithQuery(Sybase.Persistence.Query query)"
			, "Begin WELRANO_INCIDENT -- Sybase.Collections.GenericList<CYVANIX.WELRANO_INCIDENT> FindWithQuery(Sybase.Persistence.Query query) with parameters [" + query + "]");
			}
			GenericList<WELRANO_INCIDENT> result = new GenericList<WELRANO_INCIDENT>();
			AbstractEntity.FindWithQuery<WELRANO_INCIDENT>(_conn, query, result, typeof(CYVANIX.WELRANO_INCIDENT));
			if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) {
				Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_INCIDENT -- Sybase.Collections.GenericList<CYVANIX.WELRANO_INCIDENT> FindWithQuery(Sybase.Persistence.Query query) with result [ " + result.Size() + "]"
			, "End WELRANO_INCIDENT -- Sybase.Collections.GenericList<CYVANIX.WELRANO_INCIDENT> FindWithQuery(Sybase.Persistence.Query query) with parameters [" + query + "]" + " wth result [ " + result.Size() + "]");
			}
			return result;
		} catch (PersistenceException) {
			throw;
		} finally {
			CYVANIXDB.ReleaseDBConnection();
		}
	}

	/// <summary>
	/// finder method on generic query interface with support for 'ORDER BY' (warning: does not respect full query semantics!)
	/// </summary>
	/// <param name="skip">skip the first X returned instances</param>
	/// <param name="take">return X instances maximum (starting at first instance skipped)</param>
	/// <returns>List with found data, at most having "take" elements and skipping the first "skip"-1 elements</returns>
	/// @since 2.5
	public static GenericList<WELRANO_INCIDENT> FindAll(int skip, int take)
	{
		ConnectionWrapper _conn = null;
		try {
			if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) {
				Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_INCIDENT -- Sybase.Collections.GenericList<CYVANIX.WELRANO_INCIDENT> findAll(int skip, int take)"
			, String.Format("Begin WELRANO_INCIDENT -- Sybase.Collections.GenericList<CYVANIX.WELRANO_INCIDENT> findAll(int skip, int take) with parameters [" + skip + "|"	 + take + "]"));
			}
			_conn = CYVANIXDB.AcquireDBReadConnection();
		
		string _cintf_sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"r\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM \"cyvanix_1_5_0_0_welrano_incident\" x where (((x.\"pending\" = 1 or not exists (select x_os.\"r\" from \"cyvanix_1_5_0_0_welrano_incident_os\" x_os where x_os.\"r\" = x.\"r\"))))";
		// The SQL start-at position counts from 1, so skip 0 becomes start at 1.
		skip++;
		// take and skip are joined into the SQL text as numbers, so they cannot carry text into
		// the statement.
		_cintf_sql = "select top " + take + " start at " + skip + " " + _cintf_sql;

			GenericList<WELRANO_INCIDENT> _all = new GenericList<WELRANO_INCIDENT>();
			AbstractEntity.FindWithoutParameters<WELRANO_INCIDENT>(_conn, skip, take, _all, _cintf_sql, typeof(CYVANIX.WELRANO_INCIDENT));
			if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) {
				Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_INCIDENT -- Sybase.Collections.GenericList<CYVANIX.WELRANO_INCIDENT> findAll(int skip, int take) with result count [" + _all.Size() + "]"
			, String.Format("End WELRANO_INCIDENT -- Sybase.Collections.GenericList<CYVANIX.WELRANO_INCIDENT> findAll(int skip, int take) with parameters [" + skip + "|" + take + "] with result count [" + _all.Size() + "]"));
			}
			return _all;
		} catch (PersistenceException) {
			throw;
		} finally {
			CYVANIXDB.ReleaseDBConnection();
		}
	}
	

	/// <summary>
	/// finder method on generic query interface without parameters where result set is "unlimited"
	/// </summary>
	/// <returns>List with found data, containing all elements of data</returns>
	/// @since 2.5
	public static GenericList<WELRANO_INCIDENT> FindAll()
	{
		// 1000000 serves as the upper limit for an unpaged read; larger result sets are cut off
		// there.
		return FindAll(0, 1000000);
	}
	
	
	/// <summary>
	/// finder method with skip/take parameters: Test for exact match for attribute INCIDENT_ID
	/// </summary>
	/// <param name="INCIDENT_ID">the value of attribute INCIDENT_ID in exact match to use on the where clause</param>
	/// <param name="skip">skip the first X returned instances</param>
	/// <param name="take">return X instances maximum (starting at first instance skipped)</param>
	/// <returns>List with found data, at most having "take" elements and skipping the first "skip"-1 elements</returns>
	/// @since 2.5
	public static GenericList<WELRANO_INCIDENT> FindByINCIDENT_ID(string INCIDENT_ID, int skip, int take) 	{
		// The SQL start-at position counts from 1, so skip 0 becomes start at 1.
		skip++;
		GenericList<WELRANO_INCIDENT> _all = new GenericList<WELRANO_INCIDENT>();
		IDataReader rs = null;
		int cnt = 0;
		ConnectionWrapper _conn = null;
		// Shows the pending row when there is one, and the downloaded row only while it has no _os
		// copy, so each entity appears once.
		string sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"r\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM \"cyvanix_1_5_0_0_welrano_incident\" x WHERE (((x.\"pending\" = 1 or not exists (select x_os.\"r\" from \"cyvanix_1_5_0_0_welrano_incident_os\" x_os where x_os.\"r\" = x.\"r\")))) and ( x.\"a\" = ?)";
		sql = "select top " + take + " start at " + skip + " "+ sql;
		try {
		_conn = CYVANIXDB.AcquireDBReadConnection();
		using (IDbCommand stmt = com.sybase.afx.db.CommandUtil.CreateCommand(_conn, sql)) {
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "INCIDENT_ID", INCIDENT_ID);
			
			using (rs = stmt.ExecuteReader()) {
				ConnectionProfile profile = _conn.GetConnectionProfile();
				while(com.sybase.afx.db.ReaderUtil.Read(profile, rs)) {
					WELRANO_INCIDENT _current_object = new WELRANO_INCIDENT();
					_current_object.Bind(profile, rs);
					++cnt;
					_all.Add(_current_object);
				}
				if (rs != null) {
					com.sybase.afx.db.ReaderUtil.Close(profile, rs, cnt);
				}
				if (stmt != null) {
					stmt.Dispose();
				}
				sql = null;
				return _all;
			}
			}
		} catch (DataException e) {
			throw new PersistenceException(21012, e.ToString(), e);
		} finally {
			if (_conn != null) {
				CYVANIXDB.ReleaseDBConnection();
			}
		}

	}

	/// <summary>
	/// finder method: Test for exact match for attribute INCIDENT_ID
	/// </summary>
	/// <param name="INCIDENT_ID">the value of attribute INCIDENT_ID in exact match to use on the where clause</param>
	/// <returns>List with found data, containing all elements of data</returns>
	/// @since 2.5
	public static GenericList<WELRANO_INCIDENT> FindByINCIDENT_ID(string INCIDENT_ID) {
		return FindByINCIDENT_ID(INCIDENT_ID, 0, 1000000);
	}
	

	/// <summary>
	/// finder method with skip/take parameters: Test for exact match for attribute CUSTOMER_ID
	/// </summary>
	/// <param name="CUSTOMER_ID">the value of attribute CUSTOMER_ID in exact match to use on the where clause</param>
	/// <param name="skip">skip the first X returned instances</param>
	/// <param name="take">return X instances maximum (starting at first instance skipped)</param>
	/// <returns>List with found data, at most having "take" elements and skipping the first "skip"-1 elements</returns>
	/// @since 2.5
	public static GenericList<WELRANO_INCIDENT> FindByCUSTOMER_ID(string CUSTOMER_ID, int skip, int take) 	{
		skip++;
		GenericList<WELRANO_INCIDENT> _all = new GenericList<WELRANO_INCIDENT>();
		IDataReader rs = null;
		int cnt = 0;
		ConnectionWrapper _conn = null;
		string sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"r\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM \"cyvanix_1_5_0_0_welrano_incident\" x WHERE (((x.\"pending\" = 1 or not exists (select x_os.\"r\" from \"cyvanix_1_5_0_0_welrano_incident_os\" x_os where x_os.\"r\" = x.\"r\")))) and ( x.\"c\" = ?)";
		sql = "select top " + take + " start at " + skip + " "+ sql;
		try {
		_conn = CYVANIXDB.AcquireDBReadConnection();
		using (IDbCommand stmt = com.sybase.afx.db.CommandUtil.CreateCommand(_conn, sql)) {
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "CUSTOMER_ID", CUSTOMER_ID);
			
			using (rs = stmt.ExecuteReader()) {
				ConnectionProfile profile = _conn.GetConnectionProfile();
				while(com.sybase.afx.db.ReaderUtil.Read(profile, rs)) {
					WELRANO_INCIDENT _current_object = new WELRANO_INCIDENT();
					_current_object.Bind(profile, rs);
					++cnt;
					_all.Add(_current_object);
				}
				if (rs != null) {
					com.sybase.afx.db.ReaderUtil.Close(profile, rs, cnt);
				}
				if (stmt != null) {
					stmt.Dispose();
				}
				sql = null;
				return _all;
			}
			}
		} catch (DataException e) {
			throw new PersistenceException(21012, e.ToString(), e);
		} finally {
			if (_conn != null) {
				CYVANIXDB.ReleaseDBConnection();
			}
		}

	}

	/// <summary>
	/// finder method: Test for exact match for attribute CUSTOMER_ID
	/// </summary>
	/// <param name="CUSTOMER_ID">the value of attribute CUSTOMER_ID in exact match to use on the where clause</param>
	/// <returns>List with found data, containing all elements of data</returns>
	/// @since 2.5
	public static GenericList<WELRANO_INCIDENT> FindByCUSTOMER_ID(string CUSTOMER_ID) {
		return FindByCUSTOMER_ID(CUSTOMER_ID, 0, 1000000);
	}
	

	/// <summary>
	/// finder method with skip/take parameters: Test for exact match for attribute SALES_ORGANIZATION_ID
	/// </summary>
	/// <param name="SALES_ORGANIZATION_ID">the value of attribute SALES_ORGANIZATION_ID in exact match to use on the where clause</param>
	/// <param name="skip">skip the first X returned instances</param>
	/// <param name="take">return X instances maximum (starting at first instance skipped)</param>
	/// <returns>List with found data, at most having "take" elements and skipping the first "skip"-1 elements</returns>
	/// @since 2.5
	public static GenericList<WELRANO_INCIDENT> FindBySALES_ORGANIZATION_ID(string SALES_ORGANIZATION_ID, int skip, int take) 	{
		skip++;
		GenericList<WELRANO_INCIDENT> _all = new GenericList<WELRANO_INCIDENT>();
		IDataReader rs = null;
		int cnt = 0;
		ConnectionWrapper _conn = null;
		string sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"r\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM \"cyvanix_1_5_0_0_welrano_incident\" x WHERE (((x.\"pending\" = 1 or not exists (select x_os.\"r\" from \"cyvanix_1_5_0_0_welrano_incident_os\" x_os where x_os.\"r\" = x.\"r\")))) and ( x.\"d\" = ?)";
		sql = "select top " + take + " start at " + skip + " "+ sql;
		try {
		_conn = CYVANIXDB.AcquireDBReadConnection();
		using (IDbCommand stmt = com.sybase.afx.db.CommandUtil.CreateCommand(_conn, sql)) {
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
			
			using (rs = stmt.ExecuteReader()) {
				ConnectionProfile profile = _conn.GetConnectionProfile();
				while(com.sybase.afx.db.ReaderUtil.Read(profile, rs)) {
					WELRANO_INCIDENT _current_object = new WELRANO_INCIDENT();
					_current_object.Bind(profile, rs);
					++cnt;
					_all.Add(_current_object);
				}
				if (rs != null) {
					com.sybase.afx.db.ReaderUtil.Close(profile, rs, cnt);
				}
				if (stmt != null) {
					stmt.Dispose();
				}
				sql = null;
				return _all;
			}
			}
		} catch (DataException e) {
			throw new PersistenceException(21012, e.ToString(), e);
		} finally {
			if (_conn != null) {
				CYVANIXDB.ReleaseDBConnection();
			}
		}

	}

	/// <summary>
	/// finder method: Test for exact match for attribute SALES_ORGANIZATION_ID
	/// </summary>
	/// <param name="SALES_ORGANIZATION_ID">the value of attribute SALES_ORGANIZATION_ID in exact match to use on the where clause</param>
	/// <returns>List with found data, containing all elements of data</returns>
	/// @since 2.5
	public static GenericList<WELRANO_INCIDENT> FindBySALES_ORGANIZATION_ID(string SALES_ORGANIZATION_ID) {
		return FindBySALES_ORGANIZATION_ID(SALES_ORGANIZATION_ID, 0, 1000000);
	}

	/// <summary>
	/// Finder for all INCIDENT_ID, CUSTOMER_ID, SALES_ORGANIZATION_ID attributes ordered by pending 
	/// </summary>  
	/// <returns>the entity</returns>
	/// @since 2.5
	public static WELRANO_INCIDENT FindByPrimaryKey(string INCIDENT_ID, string CUSTOMER_ID, string SALES_ORGANIZATION_ID) 	{
		WELRANO_INCIDENT _ret = null;
		IDataReader rs = null;
		int cnt = 0;
		ConnectionWrapper _conn = null;
		string query = "SELECT x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"r\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM \"cyvanix_1_5_0_0_welrano_incident\" x WHERE (((x.\"pending\" = 1 or not exists (select x_os.\"r\" from \"cyvanix_1_5_0_0_welrano_incident_os\" x_os where x_os.\"r\" = x.\"r\")))) and ( x.\"a\" = ? AND x.\"c\" = ? AND x.\"d\" = ?)";
		try {
		_conn = CYVANIXDB.AcquireDBReadConnection();
		using (IDbCommand stmt = com.sybase.afx.db.CommandUtil.CreateCommand(_conn, query)) {
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "INCIDENT_ID", INCIDENT_ID);
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "CUSTOMER_ID", CUSTOMER_ID);
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
		
		using (rs = stmt.ExecuteReader()) {
				ConnectionProfile profile = _conn.GetConnectionProfile();
				// Several matching rows leave only the last one returned.
				while(com.sybase.afx.db.ReaderUtil.Read(profile, rs)) {
					WELRANO_INCIDENT _current = new WELRANO_INCIDENT();
					_current.Bind(profile, rs);
					++cnt;
					_ret = _current;
				}
				if (rs != null) {
					com.sybase.afx.db.ReaderUtil.Close(profile, rs, cnt);
				}
				if (stmt != null) {
					stmt.Dispose();
				}
				query = null;
					return _ret;
				}
			}
		} catch (DataException e) {
			throw new PersistenceException(21012, e.ToString(), e);
		} finally {
			if (_conn != null) {
				CYVANIXDB.ReleaseDBConnection();
			}
		}
 
	}

	/// @deprecated in 2.5 because it returns more detailed exceptions
	internal static void Subscribe_pull(string _username
		, string PARTNER_ID) {
		Subscribe_pull(false, _username, PARTNER_ID);
    }

	private static void Subscribe_pull(bool _sync, string _username
		, string PARTNER_ID) 
    {
		CYVANIX.intrnl.WELRANO_INCIDENT_pull_pq qSub = CYVANIX.intrnl.WELRANO_INCIDENT_pull_pq.FindSub(_username
			, PARTNER_ID);
 		
		// A deleted subscription is replaced by a new one rather than revived.
		if (qSub == null || qSub.IsDeleted) {
			qSub = new CYVANIX.intrnl.WELRANO_INCIDENT_pull_pq();
			qSub.Username = _username;

		}

		
		qSub.PARTNER_IDParam = PARTNER_ID;
		// Saves only when something changed, so calling again with the same partner does not sync
		// again.
		if (qSub.IsDirty || qSub.IsNew) {
			qSub.Save();
			if (_sync) {
				CYVANIXDB.Synchronize("SyncIncident");
				qSub = CYVANIX.intrnl.WELRANO_INCIDENT_pull_pq.FindSub(_username, PARTNER_ID);
			}
		}
		// After a synchronize the subscription must have a remote id from the server; without one
		// the key generator is not ready yet.
		if (_sync && qSub.RemoteId == null) {
			throw new SynchronizeRequiredException(23501, "Illegal key generator status: the key generator must be populated first.");
		}		
    }

	/// @deprecated in 2.5 because it returns more detailed exceptions
          internal static void Unsubscribe_all_pull () 
	{
		GenericList<CYVANIX.intrnl.WELRANO_INCIDENT_pull_pq> qSubs = CYVANIX.intrnl.WELRANO_INCIDENT_pull_pq.FindAll();
		foreach (CYVANIX.intrnl.WELRANO_INCIDENT_pull_pq _cintf_sub in qSubs) {
			_cintf_sub.Delete();
		}
    }

	/// <summary>
	/// Find all pending objects of entity type WELRANO_INCIDENT by skip/take paging
	/// </summary>
	/// <param name="skip">skip the first X returned instances</param>
	/// <param name="take">return X instances maximum (starting at first instance skipped)</param>
	/// <returns>List with found data, at most having "take" elements and skipping the first "skip"-1 elements</returns>
	/// @since 2.5
	public static GenericList<WELRANO_INCIDENT> GetPendingObjects(int skip, int take)	{
		ConnectionWrapper _conn = null;
		try {
			if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) {
				Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_INCIDENT -- Sybase.Collections.GenericList<CYVANIX.WELRANO_INCIDENT> getPendingObjects(int skip, int take)"
			, String.Format("Begin WELRANO_INCIDENT -- Sybase.Collections.GenericList<CYVANIX.WELRANO_INCIDENT> getPendingObjects(int skip, int take) with parameters [" + skip + "|"	 + take + "]"));
			}
			_conn = CYVANIXDB.AcquireDBReadConnection();
		
		// Selects every row whose pending-change kind differs from N, from both pending and
		// non-pending rows.
		string _cintf_sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"r\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" from \"cyvanix_1_5_0_0_welrano_incident\" x where x.\"_pc\" <> 'N'";
		skip++;
		_cintf_sql = "select top " + take + " start at " + skip + " " + _cintf_sql;

			GenericList<WELRANO_INCIDENT> _all = new GenericList<WELRANO_INCIDENT>();
			AbstractEntity.FindWithoutParameters<WELRANO_INCIDENT>(_conn, skip, take, _all, _cintf_sql, typeof(CYVANIX.WELRANO_INCIDENT));
			if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) {
				Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_INCIDENT -- Sybase.Collections.GenericList<CYVANIX.WELRANO_INCIDENT> getPendingObjects(int skip, int take) with result count [" + _all.Size() + "]"
			, String.Format("End WELRANO_INCIDENT -- Sybase.Collections.GenericList<CYVANIX.WELRANO_INCIDENT> getPendingObjects(int skip, int take) with parameters [" + skip + "|" + take + "] with result count [" + _all.Size() + "]"));
			}
			return _all;
		} catch (PersistenceException) {
			throw;
		} finally {
			CYVANIXDB.ReleaseDBConnection();
		}
	}
	

	/// <summary>
	/// Find all pending objects of entity type WELRANO_INCIDENT
	/// </summary>
	/// <returns>List with found data, containing all elements of data</returns>
	/// @since 2.5
	public static GenericList<WELRANO_INCIDENT> GetPendingObjects() {
		return GetPendingObjects(0, 1000000);
	}
	
	/// <summary>
	/// Find pending objects WELRANO_INCIDENT with given Pending Change Kind
	/// </summary>
	/// <param name="pendingChange">the kind of pending change (C,U,D,N)</param>
	/// <param name="skip">skip the first X returned instances</param>
	/// <param name="take">return X instances maximum (starting at first instance skipped)</param>
	/// <returns>List with found data, at most having "take" elements and skipping the first "skip"-1 elements</returns>
	/// @since 2.5
	public static GenericList<WELRANO_INCIDENT> GetPendingObjects(char pendingChange, int skip, int take) {
		skip++;
		GenericList<WELRANO_INCIDENT> _all = new GenericList<WELRANO_INCIDENT>();
		IDataReader rs = null;
		int cnt = 0;
		ConnectionWrapper _conn = null;
		string sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"r\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" from \"cyvanix_1_5_0_0_welrano_incident\" x where x.\"_pc\" = ?";
		sql = "select top " + take + " start at " + skip + " "+ sql;
		try {
		_conn = CYVANIXDB.AcquireDBReadConnection();
		using (IDbCommand stmt = com.sybase.afx.db.CommandUtil.CreateCommand(_conn, sql)) {
		com.sybase.afx.db.CommandUtil.SetChar(_conn.GetConnectionProfile(), stmt, "pendingChange", pendingChange);
			
			using (rs = stmt.ExecuteReader()) {
				ConnectionProfile profile = _conn.GetConnectionProfile();
				while(com.sybase.afx.db.ReaderUtil.Read(profile, rs)) {
					WELRANO_INCIDENT _current_object = new WELRANO_INCIDENT();
					_current_object.Bind(profile, rs);
					++cnt;
					_all.Add(_current_object);
				}
				if (rs != null) {
					com.sybase.afx.db.ReaderUtil.Close(profile, rs, cnt);
				}
				if (stmt != null) {
					stmt.Dispose();
				}
				sql = null;
				return _all;
			}
			}
		} catch (DataException e) {
			throw new PersistenceException(21012, e.ToString(), e);
		} finally {
			if (_conn != null) {
				CYVANIXDB.ReleaseDBConnection();
			}
		}

  	}

	/// <summary>
	/// Find pending objects WELRANO_INCIDENT with given Pending Change Kind
	/// </summary>
	/// <param name="pendingChange">the kind of pending change (C,U,D,N)</param>
	/// <returns>List with found data, containing all elements of data</returns>
	/// @since 2.5
	public static GenericList<WELRANO_INCIDENT> GetPendingObjects(char pendingChange) {
		return GetPendingObjects(pendingChange, 0, 1000000);
	}

	/// <summary>
	/// Find all replay pending objects WELRANO_INCIDENT
	/// </summary>
	/// <param name="skip">skip the first X returned instances</param>
	/// <param name="take">return X instances maximum (starting at first instance skipped)</param>
	/// <returns>List with found replay pending data, at most having "take" elements and skipping the first "skip"-1 elements</returns>
	/// @since 2.5
	public static GenericList<WELRANO_INCIDENT> GetReplayPendingObjects(int skip, int take)	{
		ConnectionWrapper _conn = null;
		try {
			if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) {
				Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_INCIDENT -- Sybase.Collections.GenericList<CYVANIX.WELRANO_INCIDENT> getReplayPendingObjects(int skip, int take)"
			, String.Format("Begin WELRANO_INCIDENT -- Sybase.Collections.GenericList<CYVANIX.WELRANO_INCIDENT> getReplayPendingObjects(int skip, int take) with parameters [" + skip + "|"	 + take + "]"));
			}
			_conn = CYVANIXDB.AcquireDBReadConnection();
		
		// Finds entities with a submitted replay still open, that is a replay-pending value other
		// than 0.
		string _cintf_sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"r\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" from \"cyvanix_1_5_0_0_welrano_incident\" x where (((x.\"pending\" = 1 or not exists (select x_os.\"r\" from \"cyvanix_1_5_0_0_welrano_incident_os\" x_os where x_os.\"r\" = x.\"r\")))) and ( x.\"_rp\" != 0)";
		skip++;
		_cintf_sql = "select top " + take + " start at " + skip + " " + _cintf_sql;

			GenericList<WELRANO_INCIDENT> _all = new GenericList<WELRANO_INCIDENT>();
			AbstractEntity.FindWithoutParameters<WELRANO_INCIDENT>(_conn, skip, take, _all, _cintf_sql, typeof(CYVANIX.WELRANO_INCIDENT));
			if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) {
				Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_INCIDENT -- Sybase.Collections.GenericList<CYVANIX.WELRANO_INCIDENT> getReplayPendingObjects(int skip, int take) with result count [" + _all.Size() + "]"
			, String.Format("End WELRANO_INCIDENT -- Sybase.Collections.GenericList<CYVANIX.WELRANO_INCIDENT> getReplayPendingObjects(int skip, int take) with parameters [" + skip + "|" + take + "] with result count [" + _all.Size() + "]"));
			}
			return _all;
		} catch (PersistenceException) {
			throw;
		} finally {
			CYVANIXDB.ReleaseDBConnection();
		}
	}
	

	/// <summary>
	/// Find all replay pending objects WELRANO_INCIDENT
	/// </summary>
	/// @since 2.5
	public static GenericList<WELRANO_INCIDENT> GetReplayPendingObjects() {
		return GetReplayPendingObjects(0, 1000000);
	}

	/// <summary>
	/// Find all synchronization subscriptions - for the current database user
	/// </summary>	  	
	/// <returns>a list of CYVANIX.WELRANO_INCIDENTSubscription (no lazy loading, fetched immediately)</returns>
	/// @since 2.5
	public static GenericList<WELRANO_INCIDENTSubscription> GetSubscriptions() {
		GenericList<WELRANO_INCIDENTSubscription> _subscriptions = new GenericList<WELRANO_INCIDENTSubscription>();
		GenericList<CYVANIX.intrnl.WELRANO_INCIDENT_pull_pq> qSubs = CYVANIX.intrnl.WELRANO_INCIDENT_pull_pq.FindAll();
		foreach (CYVANIX.intrnl.WELRANO_INCIDENT_pull_pq _cintf_sub in qSubs) {
			WELRANO_INCIDENTSubscription _cintf_return = new WELRANO_INCIDENTSubscription();
			_cintf_return.PARTNER_ID = _cintf_sub.PARTNER_IDParam;
			_subscriptions.Add(_cintf_return);
		}
		return _subscriptions;
	}

	/// <summary>
	/// Subscribe to synchronization parameters - for the current database user
	/// </summary>
	/// <param name="subscription">a CYVANIX.WELRANO_INCIDENTSubscription subscription</param>
	/// @since 2.5
	public static void AddSubscription(WELRANO_INCIDENTSubscription subscription) {
		string _username = CYVANIXDB.GetSyncUsername();

		if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) {
			Sybase.Mobile.Util.APITrace.APITrace.Log("Begin CYVANIX.WELRANO_INCIDENT -- void AddSubscription(CYVANIX.WELRANO_INCIDENTSubscription subscription) [subscription=WELRANO_INCIDENT|username=" + _username + "|PARTNER_ID=" + subscription.PARTNER_ID + "]");
		}
		// Adding the same partner twice is ignored; only the log notes that it already exists.
		if (CYVANIX.intrnl.WELRANO_INCIDENT_pull_pq.FindSub(_username, subscription.PARTNER_ID) == null) {
			CYVANIX.intrnl.WELRANO_INCIDENT_pull_pq _cintf_sub = new CYVANIX.intrnl.WELRANO_INCIDENT_pull_pq();
			_cintf_sub.Username = _username;
			_cintf_sub.PARTNER_IDParam = subscription.PARTNER_ID;
			_cintf_sub.Save();
			if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) {
				Sybase.Mobile.Util.APITrace.APITrace.Log("End CYVANIX.WELRANO_INCIDENT -- void AddSubscription(CYVANIX.WELRANO_INCIDENTSubscription subscription) [subscription=WELRANO_INCIDENT|username=" + _username + " result [success]");
			}
		} else if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) {
			Sybase.Mobile.Util.APITrace.APITrace.Log("End CYVANIX.WELRANO_INCIDENT -- void AddSubscription(CYVANIX.WELRANO_INCIDENTSubscription subscription) [subscription=WELRANO_INCIDENT|username=" + _username + " result [subscription already exists]");
		}
	}
 
	/// <summary>
	/// Unsubscribe from synchronization parameters - for the current database user
	/// </summary>
	/// <params name="subscription">a CYVANIX.WELRANO_INCIDENTSubscription subscription"</param>
	/// @since 2.5
	public static void RemoveSubscription(WELRANO_INCIDENTSubscription subscription) {
		string _username = CYVANIXDB.GetSyncUsername();
		if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) {
			Sybase.Mobile.Util.APITrace.APITrace.Log("Begin CYVANIX.WELRANO_INCIDENT -- void RemoveSubscription(CYVANIX.WELRANO_INCIDENTSubscription subscription) [subscription=WELRANO_INCIDENT|username=" + _username + "|PARTNER_ID=" + subscription.PARTNER_ID + "]");
		}
		CYVANIX.intrnl.WELRANO_INCIDENT_pull_pq _cintf_sub = CYVANIX.intrnl.WELRANO_INCIDENT_pull_pq.FindSub(_username, subscription.PARTNER_ID);
		// Removing an unknown subscription is not an error.
		if (_cintf_sub != null) {
			_cintf_sub.Delete();
			if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) {
				Sybase.Mobile.Util.APITrace.APITrace.Log("End CYVANIX.WELRANO_INCIDENT -- void RemoveSubscription(CYVANIX.WELRANO_INCIDENTSubscription subscription) [subscription=WELRANO_INCIDENT|username=" + _username + " result [success]");
			}
		} else if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) {
			Sybase.Mobile.Util.APITrace.APITrace.Log("End CYVANIX.WELRANO_INCIDENT -- void RemoveSubscription(CYVANIX.WELRANO_INCIDENTSubscription subscription) [subscription=WELRANO_INCIDENT|username=" + _username + " result [subscription not found]");
		}
	}

	internal static WELRANO_INCIDENTSynchronizationParameters _sp = null;

	[Obsolete("The method is obsolete.")]
	internal static WELRANO_INCIDENTSynchronizationParameters GetSynchronizationParameters() {
		// The cached parameters are shared between threads, so the lookup and replacement run
		// under a lock on the type.
		lock (typeof(WELRANO_INCIDENT)) {
  			// Reloads when the sync user differs from the cached one, so parameters never carry
  			// over from another user.
  			if ((_sp == null) || (_sp.User_sp != null && !CYVANIXDB.GetSyncUsername().Equals(_sp.User_sp))) {
   				_sp = WELRANO_INCIDENTSynchronizationParameters.Find(CYVANIXDB.GetSyncUsername());
			}
 			// Falls back to a new unsaved instance when none is stored or the stored one is
 			// deleted.
 			if (_sp == null || _sp.IsDeleted) {
  				_sp = new CYVANIX.WELRANO_INCIDENTSynchronizationParameters();
 			}
		}
		return _sp;
	}

	/// <summary>
	/// Get the synchronization parameters - for the current database user
	/// </summary>
	/// <returns>the CYVANIX.WELRANO_INCIDENTSynchronizationParameters instance</returns>
	/// @since 2.5
	public static WELRANO_INCIDENTSynchronizationParameters SynchronizationParameters {
		get {
		    return GetSynchronizationParameters();
		}
	}

	/// <summary>
	/// log records according to an error during synchronization
	/// </summary>
	/// <returns>the list of all log records according to an error</returns>
	/// @since 2.5
	public GenericList<ILogRecord> GetLogRecords() {
		return LogRecordImpl.FindByEntity("WELRANO_INCIDENT", KeyToString());
	}

	/// <summary>
	/// Get the last operation String (relevant for synchronized operation processing)
	/// </summary>
	/// @internalSupportOnly
	public string LastOperation {
		get {
			// A stored operation name wins; otherwise the pending-change kind decides, and null
			// means no pending change.
			if(!CvpOperation.IsNull){
				com.sybase.afx.json.JsonObject _root = (com.sybase.afx.json.JsonObject) com.sybase.afx.json.JsonReader.Parse(this.__cvpOperation.Value);
				String _operationName = (String) _root.Get("cvp_name");

				return _operationName;
			}
			else{
				if(PendingChange == 'C') {
					return "create";
				}
				if(PendingChange == 'D') {
					return "delete";
				}
				else if(PendingChange == 'U') {
					return "update";
				}
			}
			return null;
		}
	}

  internal void _cascadeUpdateReplayCounterPending(bool forSubmitPending) {

    
  }


	/// <summary>
	/// creates a new INCIDENT instance with the given JSON structure
	/// </summary>
	/// <param name="_json">The JSON structure.</param>
	/// @internalSupportOnly
	public static WELRANO_INCIDENT __fromJSON(Object _json) {
		return FromJSON(_json);
	}
	
	/// <summary>
	/// creates a new INCIDENT instance with the given JSON structure
	/// </summary>
	/// <param name="_json">The JSON structure.</param>
	/// @internalSupportOnly
	internal static WELRANO_INCIDENT FromJSON(Object _json) {
		if (_json == null) 
		{
			return null;
		}
		
		WELRANO_INCIDENT _entity = new WELRANO_INCIDENT();
		_entity._fromJSON((com.sybase.afx.json.JsonObject) _json);
		return _entity;
	}
	
	/// <summary>
	/// initializes an entity from the provided JSON structure.
	/// </summary>
	/// <param name="_json">The JSON representation of this entity.</param>
	/// @internalSupportOnly
	internal void _fromJSON(com.sybase.afx.json.JsonObject _json) {
		__INCIDENT_ID = _json.GetString("INCIDENT_ID");
		__PARTNER_ID = _json.GetString("PARTNER_ID");
		__CUSTOMER_ID = _json.GetString("CUSTOMER_ID");
		__SALES_ORGANIZATION_ID = _json.GetString("SALES_ORGANIZATION_ID");
		__SALES_OFFICE_ID = _json.GetString("SALES_OFFICE_ID");
		__SALES_TEAM_ID = _json.GetString("SALES_TEAM_ID");
		__DATE_INSERT = _json.GetNullableDate("DATE_INSERT");
		__DATE_UPDATE = _json.GetNullableDate("DATE_UPDATE");
		__TYPE = _json.GetString("TYPE");
		__SUBTYPE = _json.GetString("SUBTYPE");
		__INVOICE_DOCUMENT = _json.GetString("INVOICE_DOCUMENT");
		__INVOICE_RETURN = _json.GetString("INVOICE_RETURN");
		__SOLUTION = _json.GetString("SOLUTION");
		__MOBILE_ID = _json.GetString("MOBILE_ID");
		__STATUS = _json.GetString("STATUS");
		__SUBJECT = _json.GetString("SUBJECT");
		__pending = _json.GetBoolean("pending");
		__pendingChange = _json.GetChar("pendingChange");
		__replayPending = _json.GetLong("replayPending");
		__replayFailure = _json.GetLong("replayFailure");
		__surrogateKey = _json.GetLong("surrogateKey");
		// The replay counter uses the short key _rc in both directions, unlike the other flags.
		__replayCounter = _json.GetLong("_rc");
		__disableSubmit = _json.GetBoolean("disableSubmit");
		__cvpOperationLength = _json.GetLong("cvpOperationLength");
		__cvpOperationLobsLength = _json.GetLong("cvpOperationLobsLength");
		// The _op code restores the new, dirty and deleted flags; any other code leaves all three
		// false.
		char op = _json.GetChar("_op");
		_isNew = (op == 'C');
		_isDirty = (op == 'U');
		_isDeleted = (op == 'D');
	}
	
	/// <summary>
	/// convert INCIDENT into a JSON representation for transfer over TCP/IP.
	/// </summary>
	/// <param name="_object">The object to convert.</param>
	/// <returns>A JSON representation of the given object</returns>
	/// @internalSupportOnly
	public static com.sybase.afx.json.JsonObject __toJSON(CYVANIX.WELRANO_INCIDENT _object) {
		return ToJSON(_object);
	}

	/// <summary>
	/// convert INCIDENT into a JSON representation for transfer over TCP/IP. depending on the boolean flag content the big attribute will be included or not
	/// </summary>
	/// <param name="_object">The object to convert.</param>
	/// <param name="_includeBigAttribute">specify if big attribute should be included or not.</param>
	/// <returns>A JSON representation of the given object</returns>
	/// @internalSupportOnly
	public static com.sybase.afx.json.JsonObject __toJSON(CYVANIX.WELRANO_INCIDENT _object, bool _includeBigAttribute) {
		if (!_includeBigAttribute){
			return ToJSONWithoutBigAttribute(_object);
		} else {
			return ToJSON(_object);
		}
	}
	
	/// <summary>
	/// convert INCIDENT into a JSON representation for transfer over TCP/IP without user attributes.
	/// </summary>
	/// <param name="_object">The object to convert.</param>
	/// <returns>A JSON representation of the given object</returns>
	/// @internalSupportOnly
	internal static com.sybase.afx.json.JsonObject ToJSONWithoutUserAttributes(CYVANIX.WELRANO_INCIDENT _object) {
		return ToJSON(_object, false, false, false);
	}	

	/// <summary>
	/// convert INCIDENT into a JSON representation for transfer over TCP/IP without big attributes.
	/// </summary>
	/// <param name="_object">The object to convert.</param>
	/// <returns>A JSON representation of the given object</returns>
	/// @internalSupportOnly
	internal static com.sybase.afx.json.JsonObject ToJSONWithoutBigAttribute(CYVANIX.WELRANO_INCIDENT _object) {
		return ToJSON(_object, false, false, true);
	}	

	/// <summary>
	/// convert INCIDENT into a JSON representation for transfer over TCP/IP.
	/// </summary>
	/// <param name="_object">The object to convert.</param>
	/// <returns>A JSON representation of the given object</returns>
	/// @internalSupportOnly
	internal static com.sybase.afx.json.JsonObject ToJSON(CYVANIX.WELRANO_INCIDENT _object) {
		return ToJSON(_object, false, true, true);
	}
	
	/// <summary>
	/// convert this entity instance into a JSON representation for transfer over TPC/IP
	/// </summary>
	/// <param name="_object">The object to convert.</param>
	/// <param name="__buildGraph">includes the complete graph if true, only instance if false</param>
	/// <returns>A JSON representation of the given object</returns>
	/// @internalSupportOnly
	internal static com.sybase.afx.json.JsonObject ToJSON(CYVANIX.WELRANO_INCIDENT _object, bool __buildGraph) {
		return ToJSON(_object, __buildGraph, true, true);
	}

	/// <summary>
	/// convert this entity instance into a JSON representation for transfer over TPC/IP
	/// </summary>
	/// <param name="_object">The object to convert.</param>
	/// <param name="__buildGraph">includes the complete graph if true, only instance if false</param>
	/// <param name="_includeBigAttribute">specify if big attribute should be included or not.</param>
	/// <returns>A JSON representation of the given object</returns>
	/// @internalSupportOnly
	internal static com.sybase.afx.json.JsonObject ToJSON(CYVANIX.WELRANO_INCIDENT _object, bool __buildGraph, bool _includeBigAttribute) {
		return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
	}
	
	/// <summary>
	/// convert this entity instance into a JSON representation for transfer over TPC/IP
	/// </summary>
	/// <param name="_object">The object to convert</param>
	/// <param name="__buildGraph">includes the complete graph if true, only instance if false</param>	
	/// <param name="_includeBigAttribute">specify if big attribute should be included or not.</param>
	/// <param name="_includeUserAttributes">specify if user attributes should be included or not</param>	
	/// <returns>A JSON representation of the given object</returns>
	/// @internalSupportOnly
	internal static com.sybase.afx.json.JsonObject ToJSON(CYVANIX.WELRANO_INCIDENT _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
		if (_object == null) 
		{
			return null;
		}
		return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
	}

	/// <summary>
	/// convert this entity instance into a JSON representation for transfer over TPC/IP
	/// </summary>
	/// <returns>A JSON representation of this instance</returns>
	/// @internalSupportOnly
	internal com.sybase.afx.json.JsonObject _toJSON() {
		return _toJSON(false, true, true);
	}
	
	/// <summary>
	/// convert this entity instance into a JSON representation for transfer over TPC/IP
	/// </summary>
	/// <param name="__buildGraph">only instance if false, include the complete graph if true</param>
	/// <returns>A JSON representation of this instance</returns>
	/// @internalSupportOnly
	internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph) {
		return _toJSON(__buildGraph, true, true);
	}

	/// <summary>
	/// convert this entity instance into a JSON representation for transfer over TPC/IP
	/// </summary>
	/// <param name="__buildGraph">only instance if false, include the complete graph if true</param>
	/// <param name="_includeBigAttribute">specify if big attribute should be included or not.</param>
	/// <returns>A JSON representation of this instance</returns>
	/// @internalSupportOnly
	internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
		return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
	}
	
	/// <summary>
	/// convert this entity instance into a JSON representation for transfer over TPC/IP
	/// </summary>
	/// <param name="__buildGraph">only instance if false, include the complete graph if true</param>
	/// <param name="_includeBigAttribute">specify if big attribute should be included or not.</param>
	/// <param name="_includeUserAttributes">specify if user attributes should be included or not</param>	
	/// <param name="_isOldJson">If this WELRANO's name ends with the "Default" and self name is "Default", but it was called by
	///							to convert to old format of JSON. If this parameter is true, occurrences of "WELRANO" will be
	///							replaced by "WELRANO_DEFAULT" in the JSON for backward compatibility.</param>
	/// <returns>A JSON representation of this instance</returns> 
	/// @internalSupportOnly
	internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson) {				
		com.sybase.afx.json.JsonObject _json = new com.sybase.afx.json.JsonObject();
		// A new entity is always sent as a create, whatever its pending-change kind says.
		if (IsNew) {
			_json.Put("_op", 'C');
		} else {
			_json.Put("_op", base.PendingChange);
		}
		_json.Put("INCIDENT_ID", INCIDENT_ID);
		_json.Put("PARTNER_ID", PARTNER_ID);
		_json.Put("CUSTOMER_ID", CUSTOMER_ID);
		_json.Put("SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
		_json.Put("SALES_OFFICE_ID", SALES_OFFICE_ID);
		_json.Put("SALES_TEAM_ID", SALES_TEAM_ID);
		_json.Put("DATE_INSERT", com.sybase.afx.util.DateUtil.ToString(DATE_INSERT));
		_json.Put("DATE_UPDATE", com.sybase.afx.util.DateUtil.ToString(DATE_UPDATE));
		_json.Put("TYPE", TYPE);
		_json.Put("SUBTYPE", SUBTYPE);
		_json.Put("INVOICE_DOCUMENT", INVOICE_DOCUMENT);
		_json.Put("INVOICE_RETURN", INVOICE_RETURN);
		_json.Put("SOLUTION", SOLUTION);
		_json.Put("MOBILE_ID", MOBILE_ID);
		_json.Put("STATUS", STATUS);
		_json.Put("SUBJECT", SUBJECT);
		_json.Put("pending", base.Pending);
		_json.Put("pendingChange", base.PendingChange);
		_json.Put("replayPending", base.ReplayPending);
		_json.Put("replayFailure", base.ReplayFailure);
		
			// The big attributes are written whatever the flags passed in say, so the flags do not
			// change the output.
			_json.Put("cvpOperation", CvpOperation);
		
			_json.Put("cvpOperationLobs", CvpOperationLobs);
		
		_json.Put("surrogateKey", SurrogateKey);
		_json.Put("_rc", base.ReplayCounter);
		_json.Put("disableSubmit", base.DisableSubmit);
		_json.Put("cvpOperationLength", CvpOperationLength);
		_json.Put("cvpOperationLobsLength", CvpOperationLobsLength);
		
		return _json;
	}
		
	/// <summary>
	/// Create a new list of INCIDENT instances from the given JSON array of INCIDENT structures or representations.
	/// </summary>
	/// <param name="__array">The JSON array of element INCIDENT.</param>
	/// <returns>The list of corresponding entities.</returns>
	/// @internalSupportOnly
	public static GenericList<CYVANIX.WELRANO_INCIDENT> __fromJSONList(Object __array) {
		return FromJSONList(__array);
	}
	
	/// <summary>
	/// Return a JSON array representation for the given list of INCIDENT instances. Respect a potential callback handler that could be registered in order to enhance the generic JSON bridge implementation
	/// </summary>
	/// <param name="__array">The list of INCIDENT instances.</param>
	/// <returns>A JSON array representation of the list.</returns>
	/// @internalSupportOnly
	public static com.sybase.afx.json.JsonArray __toJSONList(GenericList<CYVANIX.WELRANO_INCIDENT> __array) {
		return ToJSONList(__array);
	}

	/// <summary>
	/// Create a new list of INCIDENT instances from the given JSON array of INCIDENT structures or representations.
	/// </summary>
	/// <param name="__array">The JSON array of element INCIDENT.</param>
	/// <returns>The list of corresponding entities.</returns>
	/// @internalSupportOnly
	internal static GenericList<CYVANIX.WELRANO_INCIDENT> FromJSONList(Object __array) {
		// Throws InvalidCastException when the argument is not a JSON array; null gives null.
		com.sybase.afx.json.JsonArray __jsonArray = (com.sybase.afx.json.JsonArray) __array;
		if (__jsonArray == null) {
			return null;
		}
		GenericList<CYVANIX.WELRANO_INCIDENT> __theList = new GenericList<CYVANIX.WELRANO_INCIDENT>(__jsonArray.Size());
		foreach (Object o in __jsonArray) { 
			// Each element must be a JSON object.
			__theList.Add(FromJSON((com.sybase.afx.json.JsonObject)o));
		}
		return __theList;
	}
	
	/// <summary>
	/// Return a JSON array representation for the given list of INCIDENT instances.
	/// </summary>
	/// <param name="_list">The list of INCIDENT instances.</param>
	/// <returns>A JSON array representation of the list.</returns>
	/// @internalSupportOnly
	internal static com.sybase.afx.json.JsonArray ToJSONList(GenericList<CYVANIX.WELRANO_INCIDENT> _list) {
		return ToJSONList(_list, false);
	}
	
	/// <summary>
	/// Return a JSON array representation for the given list of INCIDENT instances excluding the INCIDENT.cvpOperationLobs attribute.
	/// </summary>
	/// <param name="_list">The list of INCIDENT instances.</param>
	/// <returns>A JSON array representation of the list.</returns>
	/// @internalSupportOnly
	internal static com.sybase.afx.json.JsonArray ToJSONListWithoutBigAttribute(GenericList<CYVANIX.WELRANO_INCIDENT> _list) {
		return ToJSONList(_list, false, false);
	}
	
	/// <summary>
	/// Return a JSON array representation for the given list of INCIDENT instances.
	/// </summary>
	/// <param name="_list">The list of INCIDENT instances.</param>
	/// <param name="__buildGraph">includes the complete graph if true, only instance if false</param>
	/// <returns>A JSON array representation of the list.</returns>
	/// @internalSupportOnly
	internal static com.sybase.afx.json.JsonArray ToJSONList(GenericList<CYVANIX.WELRANO_INCIDENT> _list, bool __buildGraph) {
		return ToJSONList(_list, __buildGraph, true);
	}
	
	/// <summary>
	/// Return a JSON array representation for the given list of INCIDENT instances.
	/// </summary>
	/// <param name="_list">The list of INCIDENT instances.</param>
	/// <param name="__buildGraph">includes the complete graph if true, only instance if false</param>
	/// <param name="__includeBig">include big attribute or not</param>
	/// <returns>A JSON array representation of the list.</returns>
	/// @internalSupportOnly
	internal static com.sybase.afx.json.JsonArray ToJSONList(GenericList<CYVANIX.WELRANO_INCIDENT> _list, bool __buildGraph, bool __includeBig) {
		if (_list == null) {
			return null;
		}
		com.sybase.afx.json.JsonArray __jsonArray = new com.sybase.afx.json.JsonArray(_list.Size());
		foreach(WELRANO_INCIDENT entity in _list) {
			// Each entity is converted with the given graph and big-attribute flags.
			__jsonArray.Add(ToJSON(entity, __buildGraph, __includeBig));
		}
		return __jsonArray;
	}
	
	#endregion userDefinedMethods
  }
}
