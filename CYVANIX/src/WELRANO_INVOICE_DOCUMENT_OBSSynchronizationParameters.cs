/*
 * Keeps one local row per synchronization user, keyed by user_sp, holding the TYPE_SYNC and
 * PARTNER_ID values that feed the pull subscription of WELRANO_INVOICE_DOCUMENT_OBS. Find, Load,
 * Refresh and Merge read rows through _find and Bind. Create, Update and Delete write them under
 * CYVANIXDB._synchronizeLock with a write connection. Save takes that lock, stamps the key with
 * the current sync username, inserts or updates, and then has BeforeSync re-read that user's row
 * and subscribe with whichever of the two values the user has set. The _isNew, _isDirty and
 * _isDeleted flags decide what Save writes, and JSON carries them as a one-character _op code.
 */
using System;
using com.sybase.afx.json;
using com.sybase.afx.db;

using Sybase.Reflection;
using Sybase.Persistence;
using Sybase.Collections;

using WELRANO=CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_OBSSynchronizationParametersMetaData;

namespace CYVANIX
{
/// <summary>
/// Instances are identified only by user_sp, so Equals and GetHashCode follow the key and ignore
/// every other field.
/// </summary>
public class WELRANO_INVOICE_DOCUMENT_OBSSynchronizationParameters : ILocalBusinessObject
{
	// Entity metadata //
	

	private static WELRANO META_DATA = new WELRANO();

	/// <summary>
	/// The instance and static accessors return one shared metadata object, so every instance
	/// reports the same metadata.
	/// </summary>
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
		// Pairs that shared metadata with CYVANIXDB_RM.Instance to get the EntityClass handle.
		return EntityClass.GetInstance(META_DATA, CYVANIXDB_RM.Instance);
	}



	// Method: _init
	protected void _init()
	{
	}
	
	private string __TYPE_SYNC;
	/// <summary>
	/// BeforeSync passes this value on only while TYPE_SYNCUserDefined is true.
	/// </summary>
	public string TYPE_SYNC
	{
		get { return __TYPE_SYNC; }
		set
		{
			if (__TYPE_SYNC != value) {
				_isDirty = true;
			}
			
			// The first assignment sets the user-defined flag and marks the entity dirty even when
			// the value does not change; for example, assigning null to a fresh instance still
			// leaves IsDirty true and the flag set.
			if (!__TYPE_SYNCUserDefined)
			{
				__TYPE_SYNCUserDefined = true;
				_isDirty = true;
			}
				

			__TYPE_SYNC = value;
			if (!__TYPE_SYNCUserDefined) {
				__TYPE_SYNCUserDefined = true;
			}
		}
	}
 
	/// <summary>
	/// Starts false, so until TYPE_SYNC is assigned, GetTYPE_SYNCForSub23 returns its fallback
	/// instead; Bind and _fromJSON overwrite the flag from stored data.
	/// </summary>
	private bool __TYPE_SYNCUserDefined = JsonValue.GetBoolean("false");
	public bool TYPE_SYNCUserDefined
	{
		get { return __TYPE_SYNCUserDefined; }
		// Only code in this assembly can set the flag directly, and any change marks the entity
		// dirty.
		internal set
		{
			if (__TYPE_SYNCUserDefined != value) {
				_isDirty = true;
			}
			__TYPE_SYNCUserDefined = value;
		}
	}
	
	

	private string __PARTNER_ID;
	/// <summary>
	/// Same rules as TYPE_SYNC: BeforeSync uses this value only while PARTNER_IDUserDefined is
	/// true.
	/// </summary>
	public string PARTNER_ID
	{
		get { return __PARTNER_ID; }
		set
		{
			if (__PARTNER_ID != value) {
				_isDirty = true;
			}
			
			// The first assignment always marks the entity dirty and sets the flag, even when the
			// value is unchanged.
			if (!__PARTNER_IDUserDefined)
			{
				__PARTNER_IDUserDefined = true;
				_isDirty = true;
			}
				

			__PARTNER_ID = value;
			if (!__PARTNER_IDUserDefined) {
				__PARTNER_IDUserDefined = true;
			}
		}
	}
 
	/// <summary>
	/// Starts false, so GetPARTNER_IDForSub24 returns its fallback until PARTNER_ID is assigned or
	/// loaded.
	/// </summary>
	private bool __PARTNER_IDUserDefined = JsonValue.GetBoolean("false");
	public bool PARTNER_IDUserDefined
	{
		get { return __PARTNER_IDUserDefined; }
		internal set
		{
			if (__PARTNER_IDUserDefined != value) {
				_isDirty = true;
			}
			__PARTNER_IDUserDefined = value;
		}
	}
	
	

	/// <summary>
	/// Defaults to 2 on a new instance; Bind, _fromJSON and CopyAll replace it with the stored
	/// value.
	/// </summary>
	private int __size_sp = JsonValue.GetInt(new NumberValue("2"));
	public int Size_sp
	{
		get { return __size_sp; }
		internal set
		{
			if (__size_sp != value) {
				_isDirty = true;
			}

			__size_sp = value;
		}
	}

	/// <summary>
	/// Holds the key; BeforeSave sets it to the current sync username on every Save, so stored rows
	/// are keyed by sync user.
	/// </summary>
	private string __user_sp;
	internal string User_sp
	{
		get { return __user_sp; }
		set
		{
			if (__user_sp != value) {
				_isDirty = true;
			}

			__user_sp = value;
		}
	}

	protected bool _isDirty;
	/// <summary>
	/// A new instance starts with _isNew true, so its first Save inserts; Bind, Create and Update
	/// clear the flag.
	/// </summary>
	protected bool _isNew = true;
	protected bool _isDeleted;

	public WELRANO_INVOICE_DOCUMENT_OBSSynchronizationParameters() {
		_init();
	}
	
	/// <summary>
	/// IsDirty is the only flag with a public setter, so callers can force or suppress the Update
	/// on the next Save of a persisted entity.
	/// </summary>
	public bool IsDirty {
		get {
			return _isDirty;
		}
		set {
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
	/// _pk and KeyToString both expose user_sp, which stays null until Bind, _fromJSON, CopyAll or
	/// BeforeSave fills it.
	/// </summary>
	public String _pk() {
				return __user_sp;
	}
	
	public String KeyToString()
	{
		return Convert.ToString(__user_sp);
	}
	// Method: Equals
	public override bool	Equals(Object that)
	{
		WELRANO_INVOICE_DOCUMENT_OBSSynchronizationParameters other = that as WELRANO_INVOICE_DOCUMENT_OBSSynchronizationParameters;
		if (other == null) return false;
		string thisPKValue = this._pk();
		string otherPKValue = other._pk();
		// An entity with a null key equals nothing, not even itself; two loaded rows with the same
		// user_sp are equal whatever their other fields hold.
		if (thisPKValue == null || otherPKValue == null)
			return false;
		return thisPKValue.Equals(otherPKValue);
	}
	
	// Method: GetHashCode
	public override int GetHashCode()
	{
		try 
		{
			// With a null key the call throws, and the catch falls back to the identity-based
			// hash, so unsaved instances hash by reference.
			return this._pk().GetHashCode();
		}
		catch (Exception)
		{
						return base.GetHashCode();
					}
	}

	// Method: _copyAll
	public void CopyAll(WELRANO_INVOICE_DOCUMENT_OBSSynchronizationParameters entity) {
				
			// Copies all six stored values but none of the state flags, which CopyFlags handles
			// separately.
			__TYPE_SYNC = entity.__TYPE_SYNC;
			__TYPE_SYNCUserDefined = entity.__TYPE_SYNCUserDefined;
			__PARTNER_ID = entity.__PARTNER_ID;
			__PARTNER_IDUserDefined = entity.__PARTNER_IDUserDefined;
			__size_sp = entity.__size_sp;
			__user_sp = entity.__user_sp;
			}
	
	// Method: _copyFlags
	public void CopyFlags(WELRANO_INVOICE_DOCUMENT_OBSSynchronizationParameters entity)
	{
		this._isNew = entity._isNew;
		this._isDirty = entity._isDirty;
		this._isDeleted = entity._isDeleted;
	} // _copyFlags

	// Method: Refresh
	public void Refresh() {
		// A new instance has no row to reload, so nothing happens; otherwise Load throws
		// ObjectNotFoundException if the row has since been removed.
		if (!this._isNew) {
						
		  	WELRANO_INVOICE_DOCUMENT_OBSSynchronizationParameters other = Load(this._pk());
		  	CopyAll(other);
		  	CopyFlags(other);
		  	// After CopyFlags, forces persisted, clean state whatever flags the loaded copy
		  	// carried.
		  	this._isNew = false;
		  	this._isDirty = false;
		}
	}
	
			
	// Method: _find
	private static WELRANO_INVOICE_DOCUMENT_OBSSynchronizationParameters _find(string id, string sql, bool findOs, bool findNonPending) {			
		
		// The read connection is held for the whole query and released in finally, even when the
		// query throws.
		ConnectionWrapper _conn = CYVANIXDB.AcquireDBReadConnection();
		System.Data.IDataReader _reader = null;
		int _resultSetCount = 0;
		
		try {

			WELRANO_INVOICE_DOCUMENT_OBSSynchronizationParameters entity = null;

			using (System.Data.IDbCommand _stmt = CommandUtil.CreateCommand(_conn, sql))
			{
				// The id fills the single user_sp placeholder in the given SQL.
				CommandUtil.SetString(_conn.GetConnectionProfile(), _stmt, "user_sp", id);

				using (_reader = _stmt.ExecuteReader())
				{
					ConnectionProfile _connProfile = _conn.GetConnectionProfile(); 
					// Each row is bound into a fresh instance and only the last one read is
					// returned; with no rows, entity stays null.
					while (ReaderUtil.Read(_connProfile, _reader))
					{
						entity = new WELRANO_INVOICE_DOCUMENT_OBSSynchronizationParameters();
						entity.Bind(_connProfile, _reader);
						_resultSetCount++;
					}

					if (_reader != null)
						ReaderUtil.Close(_connProfile, _reader, _resultSetCount);
					if (_stmt != null)
						_stmt.Dispose();
				}
			}

			return entity;
		}
		catch (System.Data.DataException e)
		{
			// Data errors surface as PersistenceException code 21012 with the original exception
			// kept as the inner exception.
			throw new PersistenceException(21012, e.ToString(), e);
		}
		finally {
			CYVANIXDB.ReleaseDBConnection();
		}
	}
	
	// Method: find
	public static WELRANO_INVOICE_DOCUMENT_OBSSynchronizationParameters Find(string id) {
		// The select list order matches the ordinals 0 to 5 that Bind reads.
		return _find(id, "select \"TYPE_SYNC\",\"TYPE_SYNCUserDefined\",\"PARTNER_ID\",\"PARTNER_IDUserDefined\",\"size_sp\",\"user_sp\" from co_cyvanix_1_5_0_0_welrano_invoice_document_obssp where \"user_sp\"=?", false, false);
	}

	
	// Method: _bind
	
	protected void Bind(ConnectionProfile profile, System.Data.IDataReader rs)
	{
				
		// These ordinals must stay in step with the column order in Find's select list.
		__TYPE_SYNC = ReaderUtil.GetNullableStringUL(profile, rs, "TYPE_SYNC", 0);
		__TYPE_SYNCUserDefined = ReaderUtil.GetBoolean(profile, rs, "TYPE_SYNCUserDefined", 1);
		__PARTNER_ID = ReaderUtil.GetNullableStringUL(profile, rs, "PARTNER_ID", 2);
		__PARTNER_IDUserDefined = ReaderUtil.GetBoolean(profile, rs, "PARTNER_IDUserDefined", 3);
		__size_sp = ReaderUtil.GetInt(profile, rs, "size_sp", 4);
		__user_sp = ReaderUtil.GetString(profile, rs, "user_sp", 5);
		// A bound row counts as persisted and clean.
		_isNew = false;
		_isDirty = false;
	} 
	// Method: load
	public static WELRANO_INVOICE_DOCUMENT_OBSSynchronizationParameters Load(string id) {
		// Unlike Find, which returns null, Load throws ObjectNotFoundException 22400 when no row
		// has the key.
		WELRANO_INVOICE_DOCUMENT_OBSSynchronizationParameters obj = Find(id);
		if (obj == null) 
			throw new ObjectNotFoundException(22400);
		else
			return obj;
	}

	// Method: save
	public void Save() {
		// Save, Create, Update and Delete all take the same CYVANIXDB lock; Monitor is
		// re-entrant, so Create and Update can take it again while Save already holds it.
		object lockObject = CYVANIXDB._synchronizeLock;
		System.Threading.Monitor.Enter(lockObject);
		try {
			// BeforeSave runs first, so the insert or update uses the current sync username as the
			// key.
			this.BeforeSave();
						// A new entity is inserted whether or not it is dirty; a persisted one is
						// written only when dirty, and a clean one goes straight to SubmitPending.
						if (this._isNew) {
				this.Create();
			}
			else if (this._isDirty) {
				this.Update();
			}
			// Resubscription runs on every Save, even one that wrote nothing, and still inside the
			// lock.
			this.SubmitPending();
		}
		finally {
			System.Threading.Monitor.Exit(lockObject);
		}
	}
	
	// Method: merge
	public static WELRANO_INVOICE_DOCUMENT_OBSSynchronizationParameters Merge(WELRANO_INVOICE_DOCUMENT_OBSSynchronizationParameters entity)
	{
		WELRANO_INVOICE_DOCUMENT_OBSSynchronizationParameters loadedInstance = Find(entity._pk());
		bool found = loadedInstance != null;
		if (loadedInstance == null)
		{
			loadedInstance = new WELRANO_INVOICE_DOCUMENT_OBSSynchronizationParameters ();
		}
		loadedInstance.CopyAll(entity);
		// The flags are copied from the entity, but a missing row is inserted (unless the entity is
		// deleted) and an existing row is updated. BeforeSave then replaces the key with the
		// sync user before the write.
		loadedInstance.CopyFlags(entity);
		// Example: if the entity is marked new but its key already has a row, it ends with _isNew
		// false and _isDirty true, so Save updates instead of inserting.
		if (found && loadedInstance._isNew) { loadedInstance._isNew = false; loadedInstance._isDirty = true; }
		// A non-deleted entity with no row is always inserted; for a deleted one, the copied
		// _isNew and _isDirty decide what Save does.
		if (!found && !entity._isDeleted) loadedInstance._isNew = true;
		// Because this goes through Save, Merge also rewrites the key and resubscribes.
		loadedInstance.Save();
		return loadedInstance;
	}

			
	// Method: _createBySQL
	private void CreateBySQL(ConnectionWrapper _conn, string sql, WELRANO_INVOICE_DOCUMENT_OBSSynchronizationParameters __theObject) {
		using (System.Data.IDbCommand _stmt = CommandUtil.CreateCommand(_conn, sql))
		{
			CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _stmt, "TYPE_SYNC", __theObject.TYPE_SYNC);
			CommandUtil.SetBoolean(_conn.GetConnectionProfile(), _stmt, "TYPE_SYNCUserDefined", __theObject.TYPE_SYNCUserDefined);
			CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _stmt, "PARTNER_ID", __theObject.PARTNER_ID);
			CommandUtil.SetBoolean(_conn.GetConnectionProfile(), _stmt, "PARTNER_IDUserDefined", __theObject.PARTNER_IDUserDefined);
			CommandUtil.SetInt(_conn.GetConnectionProfile(), _stmt, "size_sp", __theObject.Size_sp);
			CommandUtil.SetString(_conn.GetConnectionProfile(), _stmt, "user_sp", __theObject.User_sp);
			
			_stmt.ExecuteNonQuery();
			_stmt.Dispose();
		}
	}

	// Method: create
	public void Create() {
		object lockObject = CYVANIXDB._synchronizeLock;
		System.Threading.Monitor.Enter(lockObject);
		try {	
			// The write connection is taken inside the shared lock and released in finally before
			// the lock is let go.
			ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
			try
			{
							CreateBySQL(_conn, "insert co_cyvanix_1_5_0_0_welrano_invoice_document_obssp (\"TYPE_SYNC\",\"TYPE_SYNCUserDefined\",\"PARTNER_ID\",\"PARTNER_IDUserDefined\",\"size_sp\",\"user_sp\") values (?,?,?,?,?,?)", this);
							
			  // The flags are reset only after the insert succeeds; if it fails, the entity stays
			  // new.
			  _isNew = false;
			  _isDeleted = false;
			  _isDirty = false;
			}
			catch (PersistenceException)
			{
			  // A PersistenceException passes through unchanged; only a DataException is wrapped.
			  throw;
			}
			catch (System.Data.DataException e)
			{
			  throw new PersistenceException(21012, e.ToString(), e);
			}
			finally
			{
			  CYVANIXDB.ReleaseDBConnection();
			}
		}
		finally {
			System.Threading.Monitor.Exit(lockObject);
		}
	}
		
	// Method: delete
	public void Delete() {
		object lockObject = CYVANIXDB._synchronizeLock;
		System.Threading.Monitor.Enter(lockObject);
		try {
			ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
			try
			{
				  using (System.Data.IDbCommand _stmt = CommandUtil.CreateCommand(_conn, "delete co_cyvanix_1_5_0_0_welrano_invoice_document_obssp where \"user_sp\"=?"))
				  {
					// Deletes by the current User_sp without calling BeforeSave, so the key must
					// already be set, for example by Find or Load.
					CommandUtil.SetString(_conn.GetConnectionProfile(), _stmt, "user_sp", User_sp);
					_stmt.ExecuteNonQuery();
					_stmt.Dispose();
				  }
				  
				// _isDirty keeps its value, but _toJSON still reports 'D' because it checks
				// IsDeleted before IsDirty.
				_isNew = false;
				_isDeleted = true; 
			}
			catch (System.Data.DataException e)
			{
				throw new PersistenceException(21012, e.ToString(), e);
			}
			finally
			{
				CYVANIXDB.ReleaseDBConnection();
			}
		}
		finally {
			System.Threading.Monitor.Exit(lockObject);
		}
		
		// Pull subscriptions are dropped after the lock is released, and only if the delete did
		// not throw.
		WELRANO_INVOICE_DOCUMENT_OBS.Unsubscribe_all_pull();
		
		

	}
	
	// Method: update
	public void Update() {
		object lockObject = CYVANIXDB._synchronizeLock;
		System.Threading.Monitor.Enter(lockObject);
		try {
			ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
			try
			{
				// The key appears only in the WHERE clause, so Update cannot change it; the other
				// five columns are overwritten in full.
				using (System.Data.IDbCommand _stmt = CommandUtil.CreateCommand(_conn, "update co_cyvanix_1_5_0_0_welrano_invoice_document_obssp set \"TYPE_SYNC\"=?,\"TYPE_SYNCUserDefined\"=?,\"PARTNER_ID\"=?,\"PARTNER_IDUserDefined\"=?,\"size_sp\"=? where \"user_sp\"=?"))
				{
					CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _stmt, "TYPE_SYNC", TYPE_SYNC);
					CommandUtil.SetBoolean(_conn.GetConnectionProfile(), _stmt, "TYPE_SYNCUserDefined", TYPE_SYNCUserDefined);
					CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _stmt, "PARTNER_ID", PARTNER_ID);
					CommandUtil.SetBoolean(_conn.GetConnectionProfile(), _stmt, "PARTNER_IDUserDefined", PARTNER_IDUserDefined);
					CommandUtil.SetInt(_conn.GetConnectionProfile(), _stmt, "size_sp", Size_sp);
					CommandUtil.SetString(_conn.GetConnectionProfile(), _stmt, "user_sp", User_sp);
					
		  			_stmt.ExecuteNonQuery();
		  			_stmt.Dispose();
				}
				// The flags are cleared only after the statement runs without error.
				_isNew = false;
				_isDirty = false;
				_isDeleted = false;
			}
			catch (System.Data.DataException e)
			{
				throw new PersistenceException(21012, e.ToString(), e);
			}
			finally {
				CYVANIXDB.ReleaseDBConnection();
			}
		}
		finally {
			System.Threading.Monitor.Exit(lockObject);
		}
	}


	

	// Method: getSynchronizationGroup
	public static ISynchronizationGroup GetSynchronizationGroup() {
		return CYVANIXDB.GetSynchronizationGroup("");
	}

	
	// Method: _beforeSave
	private void BeforeSave() {
		// Overwrites any key the caller set, so Save always targets the current sync user's row.
		User_sp = CYVANIXDB.GetSyncUsername();
	}
	
	
		// Method: getTYPE_SYNCForSub23
	internal string GetTYPE_SYNCForSub23(PersonalizationParameters pp)
	{

		// Once the user has assigned the value, it is returned even if it is null; otherwise the
		// JsonValue fallback is returned.
		if (TYPE_SYNCUserDefined)
		{
			return TYPE_SYNC;
		}

		return JsonValue.GetNullableString("");
	}
			
	// Method: getPARTNER_IDForSub24
	internal string GetPARTNER_IDForSub24(PersonalizationParameters pp)
	{

		// Same rule as GetTYPE_SYNCForSub23, applied to PARTNER_ID and its flag.
		if (PARTNER_IDUserDefined)
		{
			return PARTNER_ID;
		}

		return JsonValue.GetNullableString("");
	}
			
	

	
	// Method: _beforeSynchronize
	internal void BeforeSync(PersonalizationParameters pp)
	{
		// Reads the stored row for the sync user instead of using this instance, so whatever Save
		// just wrote is what gets subscribed; with no row, a blank instance supplies both
		// fallbacks.
		WELRANO_INVOICE_DOCUMENT_OBSSynchronizationParameters entity = Find(CYVANIXDB.GetSyncUsername());
		if (entity == null) {
				entity = new WELRANO_INVOICE_DOCUMENT_OBSSynchronizationParameters();
		}
		
		string TYPE_SYNC_ = entity.GetTYPE_SYNCForSub23(pp);
		string PARTNER_ID_ = entity.GetPARTNER_IDForSub24(pp);
		// Subscribes with the sync username and the two values resolved above.
		WELRANO_INVOICE_DOCUMENT_OBS.Subscribe_pull(CYVANIXDB.GetSyncUsername(), TYPE_SYNC_, PARTNER_ID_);
	}
	
	// Method: _submitPending
	internal void SubmitPending()
	{
		// This locks on the CYVANIXDB type, which is a different lock from _synchronizeLock held
		// by Save.
		lock (typeof(CYVANIXDB))
		{
			PersonalizationParameters pp = CYVANIXDB.GetPersonalizationParameters();
			try
			{
				// A SynchronizeRequiredException from BeforeSync is swallowed, so Save still
				// completes after its write.
				BeforeSync(pp);
			} catch (SynchronizeRequiredException)
			{
				// do not call sync
			}
		}
	}
	
	
	// Method: fromJSON
	public static WELRANO_INVOICE_DOCUMENT_OBSSynchronizationParameters __fromJSON(object _json)
	{
  		return FromJSON(_json);
	}

	// Method: fromJSON
	internal static WELRANO_INVOICE_DOCUMENT_OBSSynchronizationParameters FromJSON(object _json)
	{
  		// A null input gives null; any object that is not a JsonObject fails the cast with
  		// InvalidCastException.
  		if (_json == null) return null;
  		WELRANO_INVOICE_DOCUMENT_OBSSynchronizationParameters _object = new WELRANO_INVOICE_DOCUMENT_OBSSynchronizationParameters();
  		_object._fromJSON((JsonObject)_json);
  		return _object;
	}

	// Method: _fromJSON
	internal void _fromJSON(JsonObject _json)
	{
  		// Fields are set directly, bypassing the setters, so the user-defined flags come from the
  		// JSON exactly as written.
  		__TYPE_SYNC = _json.GetNullableString("TYPE_SYNC");
  		__TYPE_SYNCUserDefined = _json.GetBoolean("TYPE_SYNCUserDefined");
  		__PARTNER_ID = _json.GetNullableString("PARTNER_ID");
  		__PARTNER_IDUserDefined = _json.GetBoolean("PARTNER_IDUserDefined");
  		__size_sp = (int)_json.GetInt("size_sp");
  		__user_sp = _json.GetString("user_sp");
  		// _op sets at most one flag: 'C' means new, 'U' dirty, 'D' deleted; any other code, such
  		// as the 'N' written for clean entities, leaves all three false.
  		char _op = _json.GetChar("_op");
  		_isNew = (_op == 'C');
  		_isDirty = (_op == 'U');
  		_isDeleted = (_op == 'D');
	}

	// Method: toJSON
	public static JsonObject __toJSON(WELRANO_INVOICE_DOCUMENT_OBSSynchronizationParameters _object)
	{
  		return ToJSON(_object);
	}

	// Method: toJSON
	public static JsonObject __toJSON(WELRANO_INVOICE_DOCUMENT_OBSSynchronizationParameters _object, bool _includeBigAttribute)
	{
		// true gives the full ToJSON output; false goes through ToJSONWithoutBigAttribute.
		if (_includeBigAttribute)
		{
	  		return ToJSON(_object);
		}
		else
		{
			return ToJSONWithoutBigAttribute(_object);
		}
	}
	internal static JsonObject ToJSONWithoutUserAttributes(WELRANO_INVOICE_DOCUMENT_OBSSynchronizationParameters _object)
	{
		return ToJSON(_object, false, false/*include big*/, false);
	}
	// Method: toJSON
	internal static JsonObject ToJSONWithoutBigAttribute(WELRANO_INVOICE_DOCUMENT_OBSSynchronizationParameters _object)
	{
  		return ToJSON(_object, false, false/*include big*/, true);
	}
	// Method: toJSON
	internal static JsonObject ToJSON(WELRANO_INVOICE_DOCUMENT_OBSSynchronizationParameters _object)
	{
  		return ToJSON(_object, false, true/*include big*/, true);
	}

	// Method: toJSON
	internal static JsonObject ToJSON(WELRANO_INVOICE_DOCUMENT_OBSSynchronizationParameters _object, bool __buildGraph)
	{
  		return ToJSON(_object, __buildGraph, true/*include big*/, true);
	}

	internal static JsonObject ToJSON(WELRANO_INVOICE_DOCUMENT_OBSSynchronizationParameters _object, bool __buildGraph, bool _includeBigAttribute)
	{
  		return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
	}
	// Method: toJSON
	internal static JsonObject ToJSON(WELRANO_INVOICE_DOCUMENT_OBSSynchronizationParameters _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
	{
  		// A null object serializes to null, not to an empty JsonObject.
  		if (_object == null) return null;
  		return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
	}

  	// Method: _toJSON
	internal JsonObject _toJSON()
	{
  		return _toJSON(false);
	}

  	// Method: _toJSON
	internal JsonObject _toJSON(bool __buildGraph)
	{
  		return _toJSON(__buildGraph, true/*include big*/, true);
	}
	internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) 
	{
		return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
	}
  	// Method: _toJSON
	internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson)
	{
  		JsonObject _json = new JsonObject();

  		// The order of precedence is new, then deleted, then dirty: a new entity that is also
  		// dirty is written as 'C', and a clean persisted one as 'N'; _fromJSON reverses this
  		// mapping.
  		char _op = 'N';
  		if (IsNew)
  			_op = 'C';
  		else if (IsDeleted)
  			_op = 'D';
  		else if (IsDirty)
  			_op = 'U';
  		_json.Put("_op", _op);

              _json.Put("TYPE_SYNC", TYPE_SYNC);
              _json.Put("TYPE_SYNCUserDefined", TYPE_SYNCUserDefined);
              _json.Put("PARTNER_ID", PARTNER_ID);
              _json.Put("PARTNER_IDUserDefined", PARTNER_IDUserDefined);
              _json.Put("size_sp", Size_sp);
              _json.Put("user_sp", User_sp);		
  		return _json;
	}

	public static GenericList<WELRANO_INVOICE_DOCUMENT_OBSSynchronizationParameters> __fromJSONList(object __array)
	{
  		return FromJSONList(__array);
	}

	public static JsonArray __toJSONList(GenericList<WELRANO_INVOICE_DOCUMENT_OBSSynchronizationParameters> __array)
	{
  		return ToJSONList(__array);
	}
	
	internal static GenericList<WELRANO_INVOICE_DOCUMENT_OBSSynchronizationParameters> FromJSONList(object __array)
	{
		// The cast runs before the null check, so a null input casts to null and the method
		// returns null.
		JsonArray _jsonArray = (JsonArray)__array;
  		if (_jsonArray == null) return null;
  		GenericList<WELRANO_INVOICE_DOCUMENT_OBSSynchronizationParameters> _list = new GenericList<WELRANO_INVOICE_DOCUMENT_OBSSynchronizationParameters>(_jsonArray.Count);
  		// Each element must be a JsonObject; order is kept, with one entity built per element
  		// through FromJSON.
  		foreach(JsonObject _item in _jsonArray)
  		{
    		_list.Add(FromJSON(_item));
  		}
  		return _list;
	}
	// Method: toJSON (aggregate method)
	internal static JsonArray ToJSONList(GenericList<WELRANO_INVOICE_DOCUMENT_OBSSynchronizationParameters> _list)
	{
  		return ToJSONList(_list, false);
	}
	internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_INVOICE_DOCUMENT_OBSSynchronizationParameters> _list)
	{
  		return ToJSONList(_list, false, false);
	}
	internal static JsonArray ToJSONList(GenericList<WELRANO_INVOICE_DOCUMENT_OBSSynchronizationParameters> _list, bool __buildGraph) 
	{
  		return ToJSONList(_list, __buildGraph, true);

	}

	// Method: toJSON (aggregate method)
	internal static JsonArray ToJSONList(GenericList<WELRANO_INVOICE_DOCUMENT_OBSSynchronizationParameters> _list, bool __buildGraph, bool __includeBig) 
	{
  		// A null list gives null; items are serialized in order, each through ToJSON with the same
  		// graph and big-attribute flags.
  		if (_list == null) return null;
  		JsonArray _json = new JsonArray(_list.Count);
  		foreach(WELRANO_INVOICE_DOCUMENT_OBSSynchronizationParameters _item in _list)
  		{
    		_json.Add(ToJSON(_item, __buildGraph, __includeBig));
  		}
  		return _json;
	}


} // WELRANO_INVOICE_DOCUMENT_OBSSynchronizationParameters
}
