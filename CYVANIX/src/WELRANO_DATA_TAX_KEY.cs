/*
 * Maps rows of the cyvanix_1_5_0_0_welrano_data_tax_key table to entity objects with five string
 * fields and a long surrogate key, and converts those entities to and from JSON objects. Each
 * finder acquires a read connection from CYVANIXDB, runs a SELECT, fills a fresh instance per row
 * through Bind, and releases the connection in a finally block. Bind, CopyFlags and JSON reading
 * set the _isNew, _isDirty and _isDeleted flags, which _toJSON turns back into a one-character _op
 * code. Property setters raise _isDirty only when a value changes. Refresh and Merge combine Find
 * or Load with CopyAll and CopyFlags.
 */
using System;
using Sybase.Reflection;
using NoSuchOperationException = Sybase.Persistence.NoSuchOperationException;
using Sybase.Persistence;
using System.Diagnostics.CodeAnalysis;
using CYVANIX.intrnl;
using Sybase.Mobile.Util.APITrace;
using System.Data;
using Sybase.Collections;
using com.sybase.afx.db;
namespace CYVANIX{
#region metadata code

		
/// <summary>
/// Strong typed business object class for 'WELRANO_DATA_TAX_KEY'.
/// </summary>
[ExcludeFromCodeCoverage]
public class WELRANO_DATA_TAX_KEY : IBusinessObject, IClassWithMetaData {
	#region Members
	/// <summary>
	/// Row data that Bind reads from the first five selected columns in order; CopyAll copies these
	/// five without touching the key.
	/// </summary>
	private string __CONDITION_TYPE;
	private string __CONDITION_PRIORITY;
	private string __KEY_PRIORITY;
	private string __KEY_TABLE;
	private string __KEY_FIELD;
	/// <summary>
	/// Zero means no key yet: _pk replaces 0 with a generated id on its first call, while
	/// KeyToString reads the field as it is stored.
	/// </summary>
	private long __surrogateKey;
	
	
	protected bool _isDirty;
	/// <summary>
	/// Starts true, so a freshly constructed entity counts as new until Bind, Refresh, CopyFlags or
	/// _fromJSON sets it.
	/// </summary>
	protected bool _isNew = true;
	protected bool _isDeleted;

	/// <summary>
	/// Shared by every instance; it stays null until RegisterCallbackHandler or the first
	/// GetCallbackHandler call fills it.
	/// </summary>
	static private ICallbackHandler _callbackHandler;
	/// <summary>
	/// One metadata instance serves all entities; GetSize and FindWithQuery hand it to the query as
	/// the entity description.
	/// </summary>
	private static CYVANIX.intrnl.WELRANO_DATA_TAX_KEYMetaData META_DATA	= new CYVANIX.intrnl.WELRANO_DATA_TAX_KEYMetaData();
	
	public Sybase.Reflection.ClassMetaData GetClassMetaData() {
		return META_DATA;
	}
	public static Sybase.Reflection.EntityMetaData GetMetaData() {
		return META_DATA;
	}
	
	/// <summary>
	/// Pairs the shared metadata with the CYVANIXDB_RM singleton.
	/// </summary>
	public static EntityClass GetMetaClass(){
		return EntityClass.GetInstance(META_DATA, CYVANIXDB_RM.Instance);
	}
	
	
	#endregion
	#region Properties
	
	public string CONDITION_TYPE {
		get {
			return __CONDITION_TYPE;
		}
			// Marks the entity dirty only when the value differs (string equality via !=); setting
			// the same value again leaves the flag as it was, and no setter ever clears it.
			set {if (__CONDITION_TYPE != value)
					_isDirty = true;
				__CONDITION_TYPE = value;
			}
	}
	
	public string CONDITION_PRIORITY {
		get {
			return __CONDITION_PRIORITY;
		}
			set {if (__CONDITION_PRIORITY != value)
					_isDirty = true;
				__CONDITION_PRIORITY = value;
			}
	}
	
	public string KEY_PRIORITY {
		get {
			return __KEY_PRIORITY;
		}
			set {if (__KEY_PRIORITY != value)
					_isDirty = true;
				__KEY_PRIORITY = value;
			}
	}
	
	public string KEY_TABLE {
		get {
			return __KEY_TABLE;
		}
			set {if (__KEY_TABLE != value)
					_isDirty = true;
				__KEY_TABLE = value;
			}
	}
	
	public string KEY_FIELD {
		get {
			return __KEY_FIELD;
		}
			set {if (__KEY_FIELD != value)
					_isDirty = true;
				__KEY_FIELD = value;
			}
	}
	
	public long SurrogateKey {
		get {
			return __surrogateKey;
		}
			// Changing the key also marks the entity dirty, which is why CopyFlags and Bind write
			// the field directly instead of going through this setter.
			set {if (__surrogateKey != value)
					_isDirty = true;
				__surrogateKey = value;
			}
	}
	
	#endregion
	#region Constructors

	public WELRANO_DATA_TAX_KEY() {
		_init();
	}
	
	#endregion
	#region General Methods
	
	protected void _init() {
	}
	
	#endregion
	#region IBusinessObject implementation

	/// <summary>
	/// The public setter lets callers set or clear the dirty flag directly, independent of the
	/// property setters.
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
	#endregion
	#region Instance Methods
	
	/// <summary>
	/// Never returns null: a zero key is replaced with KeyGenerator.GenerateId() and stored, so
	/// calling this assigns a key to an entity that had none. For example, a new entity with key 0
	/// gets a generated id here and keeps that id on later calls.
	/// </summary>
	public System.Nullable<long> _pk() {
			if (__surrogateKey == 0) {
				__surrogateKey = KeyGenerator.GenerateId();
			}
			return __surrogateKey;

	}

	/// <summary>
	/// Uses the stored key without generating one, so an entity whose key was never assigned yields
	/// "0".
	/// </summary>
	public string KeyToString() {
		return (Convert.ToString(__surrogateKey));
	}

	#endregion
	#region Object overrides

	/// <summary>
	/// Compares only surrogate keys obtained through _pk, which can assign a key to either object
	/// as a side effect; objects of another type, and null, give false.
	/// </summary>
	public override bool Equals(object that) {
		WELRANO_DATA_TAX_KEY _O = that as WELRANO_DATA_TAX_KEY;
		if (_O == null) return(false);
		System.Nullable<long> thisKey = this._pk();
		System.Nullable<long> otherKey = _O._pk();
		if (thisKey == null || otherKey == null) return(false);
		return(thisKey.Equals(otherKey));
	}

	/// <summary>
	/// Hashes the same key that Equals compares, keeping the two consistent; if _pk throws, it
	/// falls back to hashing the stored field.
	/// </summary>
	public override int GetHashCode() {
		try {
			System.Nullable<long> key = _pk();
			return(key.GetHashCode());
		} catch (Exception) {
			return(__surrogateKey.GetHashCode());
		}
	}

	#endregion
	#region Copy Methods
	
	/// <summary>
	/// Writes the fields directly and bypasses the setters, so _isDirty is not raised; the
	/// surrogate key is left to CopyFlags.
	/// </summary>
	public void CopyAll(WELRANO_DATA_TAX_KEY entity) {
		__CONDITION_TYPE = entity.__CONDITION_TYPE;
		__CONDITION_PRIORITY = entity.__CONDITION_PRIORITY;
		__KEY_PRIORITY = entity.__KEY_PRIORITY;
		__KEY_TABLE = entity.__KEY_TABLE;
		__KEY_FIELD = entity.__KEY_FIELD;
	}	
	
	/// <summary>
	/// Copies the three state flags and the surrogate key, reading the key through its getter but
	/// writing the field, so no dirty flag is raised.
	/// </summary>
	public void CopyFlags(WELRANO_DATA_TAX_KEY entity) {
		_isNew = entity._isNew;
		_isDirty = entity._isDirty;
		_isDeleted = entity._isDeleted;
		__surrogateKey = entity.SurrogateKey;
	}

	#endregion
	#region Miscellaneous methods

	public static void RegisterCallbackHandler(ICallbackHandler handler) {
		_callbackHandler = handler;
	}

	/// <summary>
	/// Lazily installs a DefaultCallbackHandler the first time one is requested while none is
	/// registered.
	/// </summary>
	public static ICallbackHandler GetCallbackHandler() {
		if (_callbackHandler == null)
			RegisterCallbackHandler(new DefaultCallbackHandler());
		return(_callbackHandler);
	}

	#endregion
	#region Refresh implementation

	/// <summary>
	/// Does nothing for a new entity. Otherwise it reloads the row by key through Load, which
	/// throws ObjectNotFoundException if the row is gone, copies data and flags from it, and then
	/// marks this entity as not new and clean.
	/// </summary>
	public void Refresh() {
		if (! _isNew) {
			WELRANO_DATA_TAX_KEY entity = WELRANO_DATA_TAX_KEY.Load(this._pk());
			CopyAll(entity);
			CopyFlags(entity);
			_isNew = false;		
			_isDirty = false;		
		}
	}
	#endregion
	#region Finder methods
	
	/// <summary>
	/// Runs the given SQL with the id bound to the surrogateKey parameter and returns the last row
	/// read, or null when no row matches. The read connection is released in finally on every path,
	/// and a DataException becomes PersistenceException 21012 carrying the original exception text.
	/// </summary>
	private static WELRANO_DATA_TAX_KEY _find(long id, string sql, bool findOs, bool findNonPending) {
			ConnectionWrapper c = CYVANIXDB.AcquireDBReadConnection();
			IDataReader r = null;
			int nRows = 0;
			try {
			WELRANO_DATA_TAX_KEY o = null;

				using(IDbCommand s = CommandUtil.CreateCommand(c, sql)) {
					CommandUtil.SetLong(c.GetConnectionProfile(), s, "surrogateKey", id);
					using (r = s.ExecuteReader()) {
					ConnectionProfile profile = c.GetConnectionProfile();
					while (ReaderUtil.Read(profile, r)) {
						o = new WELRANO_DATA_TAX_KEY();
						o.Bind(profile,r);
						++nRows;
					}
					if (r != null)
						ReaderUtil.Close(profile, r, nRows);
					if (s != null)
						s.Dispose();
				}
				}
				return o;
			} catch (DataException e) {
				throw new PersistenceException(21012, e.ToString(), e);
			}
			finally {
				CYVANIXDB.ReleaseDBConnection();
			}
	}
	
	/// <summary>
	/// Wraps _find in optional APITrace logging before and after; the SELECT lists six columns in
	/// the order Bind expects and filters on the sixth, which Bind stores as the surrogate key.
	/// </summary>
	public static WELRANO_DATA_TAX_KEY Find(long id) {
		if (APITrace.IsEnabled)
		APITrace.Log("Begin WELRANO_DATA_TAX_KEY " + 
		"CYVANIX.WELRANO_DATA_TAX_KEY -- find(long id) with parameters [" +id.ToString() +"]");
		WELRANO_DATA_TAX_KEY rslt = _find(id, "select \"a\",\"b\",\"c\",\"d\",\"e\",\"f\" from cyvanix_1_5_0_0_welrano_data_tax_key where \"f\"=?", false, false);
		if (APITrace.IsEnabled)
		APITrace.Log("End WELRANO_DATA_TAX_KEY " + 
		"CYVANIX.WELRANO_DATA_TAX_KEY -- find(long id) with parameters [" +id.ToString() + 
		"] with result [" + rslt + "]");
		return rslt;
	}
	
	/// <summary>
	/// Reads by column position 0 to 5, so every SELECT that feeds it must list its columns in this
	/// order; afterwards the entity counts as loaded and clean.
	/// </summary>
	protected void Bind(ConnectionProfile profile, IDataReader rs) {
		__CONDITION_TYPE = ReaderUtil.GetString(profile, rs, "CONDITION_TYPE", 0);
		__CONDITION_PRIORITY = ReaderUtil.GetString(profile, rs, "CONDITION_PRIORITY", 1);
		__KEY_PRIORITY = ReaderUtil.GetString(profile, rs, "KEY_PRIORITY", 2);
		__KEY_TABLE = ReaderUtil.GetString(profile, rs, "KEY_TABLE", 3);
		__KEY_FIELD = ReaderUtil.GetString(profile, rs, "KEY_FIELD", 4);
		__surrogateKey = ReaderUtil.GetLong(profile, rs, "surrogateKey", 5);
		_isNew = false;
		_isDirty = false;
	}
	
	/// <summary>
	/// Like Find, but never returns null: a missing row throws ObjectNotFoundException 22400.
	/// </summary>
	public static WELRANO_DATA_TAX_KEY Load(long id) {
		WELRANO_DATA_TAX_KEY v = Find(id);
		if (v == null) {
			throw new ObjectNotFoundException(22400);
		}
		return(v);
	}
	
	/// <summary>
	/// Unwraps with .Value, so a null argument throws InvalidOperationException before any query
	/// runs.
	/// </summary>
	public static WELRANO_DATA_TAX_KEY Find(System.Nullable<long> _id) {
		return Find(_id.Value);
	}
	
	public static WELRANO_DATA_TAX_KEY Load(System.Nullable<long> _id) {
		return Load(_id.Value);
	}
	
	#endregion
	#region Persistence methods

	public void Save() {
		if (_isNew) {
		} else if (_isDirty) {
		}
	}
	

	/// <summary>
	/// Looks up the stored row by the incoming entity's key, generating a key for the entity if it
	/// has none, or starts from a new instance when no row matches. It then overwrites data, flags
	/// and key from the entity and calls Save on the result.
	/// </summary>
	public static WELRANO_DATA_TAX_KEY Merge(WELRANO_DATA_TAX_KEY entity) {
		WELRANO_DATA_TAX_KEY t = Find(entity._pk());
		if (t == null) {
			t = new WELRANO_DATA_TAX_KEY();		
		}
		t.CopyAll(entity);
		t.CopyFlags(entity);
		t.Save();		
		return(t);
	}

	/// <summary>
	/// Every entity of this type belongs to the synchronization group named SyncDynamicData.
	/// </summary>
	public static ISynchronizationGroup GetSynchronizationGroup() {
		return (CYVANIXDB.GetSynchronizationGroup("SyncDynamicData"));
	}
	
	#endregion
	#region Query methods
	
	/// <summary>
	/// Sets the entity and database metadata on the query, runs the command built from it, and
	/// returns the value of the count column in the first result row.
	/// </summary>
	public static int GetSize(global::Sybase.Persistence.Query query) {
		ConnectionWrapper c = CYVANIXDB.AcquireDBReadConnection();
		try {
			query.SetEntity(META_DATA);
			query.SetDatabaseMetaData(CYVANIXDB.Metadata);
			int nRows = 0;
			using(IDbCommand s = new DynamicQuery().CreateCommand(c, query, true)) {
				using (IDataReader r = s.ExecuteReader()) {
					ConnectionProfile profile = c.GetConnectionProfile();
					ReaderUtil.Read(profile, r);
					nRows = ReaderUtil.GetInt(profile, r, "count", 0);
					if (r != null)
						ReaderUtil.Close(profile, r, nRows);
					if (s != null)
						s.Dispose();
				}
			}
			return(nRows);
		} catch (PersistenceException) {
			throw;
		} 
		finally {
			CYVANIXDB.ReleaseDBConnection();
		}
	}
	
	/// <summary>
	/// Returns an empty list without running SQL when query.Take is 0; otherwise it binds every
	/// returned row into a new entity, in result order. The connection is released in finally.
	/// </summary>
	public static GenericList<WELRANO_DATA_TAX_KEY> FindWithQuery(global::Sybase.Persistence.Query query) {
		ConnectionWrapper c = CYVANIXDB.AcquireDBReadConnection();
		try {
			query.SetEntity(META_DATA);
			query.SetDatabaseMetaData(CYVANIXDB.Metadata);
			int nRows = 0;
			GenericList<WELRANO_DATA_TAX_KEY> result = new GenericList<WELRANO_DATA_TAX_KEY>();
			if (query.Take == 0) return (result);
			using(IDbCommand s = new DynamicQuery().CreateCommand(c, query)) {
				using (IDataReader r = s.ExecuteReader()) {
					ConnectionProfile profile = c.GetConnectionProfile();
					while (ReaderUtil.Read(profile, r)) {
						WELRANO_DATA_TAX_KEY temp = new WELRANO_DATA_TAX_KEY();
						temp.Bind(profile,r);
						result.Add(temp);
						++nRows;
					}
					if (r != null)
						ReaderUtil.Close(profile, r, nRows);
					if (s != null)
						s.Dispose();
				}
			}
			return(result);
		} catch (PersistenceException) {
			throw;
		} 
		finally {
			CYVANIXDB.ReleaseDBConnection();
		}
	}
	
	/// <summary>
	/// Pages through the whole table. The incoming skip counts from zero while START AT counts rows
	/// from 1, hence skip + 1: skip 10 and take 5 become "select top 5 start at 11", which returns
	/// rows 11 to 15. Both numbers are written into the SQL text rather than bound as parameters.
	/// </summary>
	public static GenericList<WELRANO_DATA_TAX_KEY> FindAll(int skip, int take) {
		skip = skip + 1;
		GenericList<WELRANO_DATA_TAX_KEY> list = new GenericList<WELRANO_DATA_TAX_KEY>();
		IDataReader rs = null;
		int nRows = 0;
		ConnectionWrapper wrapper = null;
		try {
			wrapper = CYVANIXDB.AcquireDBReadConnection();
			String sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\" FROM \"cyvanix_1_5_0_0_welrano_data_tax_key\" x";
			sql = "select top " + take.ToString() + " start at " + skip.ToString() + " " + sql;
			using(IDbCommand st = CommandUtil.CreateCommand(wrapper, sql)) {
				using ( rs = st.ExecuteReader()) {
					ConnectionProfile profile = wrapper.GetConnectionProfile();
					while (ReaderUtil.Read(profile, rs)) {
						WELRANO_DATA_TAX_KEY entity = new WELRANO_DATA_TAX_KEY();
						entity.Bind(profile,rs);
						++nRows;
						list.Add(entity);
					}
					if (rs != null)
						ReaderUtil.Close(profile, rs, nRows);
					if (st != null)
						st.Dispose();
				}
			}
		}
		catch (DataException e) {
			throw new PersistenceException(21012, e.ToString(), e);
		}
		finally {
			// Releases only if the acquire succeeded, so a failed acquire does not release a
			// connection it never obtained.
			if (wrapper != null) {
				CYVANIXDB.ReleaseDBConnection();
			}
		}
		return(list);
	}
	
	public static GenericList<WELRANO_DATA_TAX_KEY> FindAll() {
	    // Uses 1000000 as the page size, so at most that many rows come back.
	    return(FindAll(0, 1000000));
	}

	/// <summary>
	/// Paged like FindAll and filtered on the first selected column, which Bind stores as
	/// CONDITION_TYPE; the value is bound as a parameter.
	/// </summary>
	public static GenericList<WELRANO_DATA_TAX_KEY> FindByCONDITION_TYPE(string CONDITION_TYPE, int skip, int take) {
		skip = skip + 1;
		GenericList<WELRANO_DATA_TAX_KEY> list = new GenericList<WELRANO_DATA_TAX_KEY>();
		IDataReader rs = null;
		int nRows = 0;
		ConnectionWrapper wrapper = null;
		try {
			wrapper = CYVANIXDB.AcquireDBReadConnection();
			String sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\" FROM \"cyvanix_1_5_0_0_welrano_data_tax_key\" x WHERE x.\"a\" = ?";
			sql = "select top " + take.ToString() + " start at " + skip.ToString() + " " + sql;
			using(IDbCommand st = CommandUtil.CreateCommand(wrapper, sql)) {
				CommandUtil.SetString(wrapper.GetConnectionProfile(), st, "CONDITION_TYPE", CONDITION_TYPE);
				using ( rs = st.ExecuteReader()) {
					ConnectionProfile profile = wrapper.GetConnectionProfile();
					while (ReaderUtil.Read(profile, rs)) {
						WELRANO_DATA_TAX_KEY entity = new WELRANO_DATA_TAX_KEY();
						entity.Bind(profile,rs);
						++nRows;
						list.Add(entity);
					}
					if (rs != null)
						ReaderUtil.Close(profile, rs, nRows);
					if (st != null)
						st.Dispose();
				}
			}
		}
		catch (DataException e) {
			throw new PersistenceException(21012, e.ToString(), e);
		}
		finally {
			if (wrapper != null) {
				CYVANIXDB.ReleaseDBConnection();
			}
		}
		return(list);
	}
	
	public static GenericList<WELRANO_DATA_TAX_KEY> FindByCONDITION_TYPE(string CONDITION_TYPE) {
	    return(FindByCONDITION_TYPE(CONDITION_TYPE, 0, 1000000));
	}

	/// <summary>
	/// Paged like FindAll and filtered on the second selected column, which Bind reads into
	/// CONDITION_PRIORITY.
	/// </summary>
	public static GenericList<WELRANO_DATA_TAX_KEY> FindByCONDITION_PRIORITY(string CONDITION_PRIORITY, int skip, int take) {
		skip = skip + 1;
		GenericList<WELRANO_DATA_TAX_KEY> list = new GenericList<WELRANO_DATA_TAX_KEY>();
		IDataReader rs = null;
		int nRows = 0;
		ConnectionWrapper wrapper = null;
		try {
			wrapper = CYVANIXDB.AcquireDBReadConnection();
			String sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\" FROM \"cyvanix_1_5_0_0_welrano_data_tax_key\" x WHERE x.\"b\" = ?";
			sql = "select top " + take.ToString() + " start at " + skip.ToString() + " " + sql;
			using(IDbCommand st = CommandUtil.CreateCommand(wrapper, sql)) {
				CommandUtil.SetString(wrapper.GetConnectionProfile(), st, "CONDITION_PRIORITY", CONDITION_PRIORITY);
				using ( rs = st.ExecuteReader()) {
					ConnectionProfile profile = wrapper.GetConnectionProfile();
					while (ReaderUtil.Read(profile, rs)) {
						WELRANO_DATA_TAX_KEY entity = new WELRANO_DATA_TAX_KEY();
						entity.Bind(profile,rs);
						++nRows;
						list.Add(entity);
					}
					if (rs != null)
						ReaderUtil.Close(profile, rs, nRows);
					if (st != null)
						st.Dispose();
				}
			}
		}
		catch (DataException e) {
			throw new PersistenceException(21012, e.ToString(), e);
		}
		finally {
			if (wrapper != null) {
				CYVANIXDB.ReleaseDBConnection();
			}
		}
		return(list);
	}
	
	public static GenericList<WELRANO_DATA_TAX_KEY> FindByCONDITION_PRIORITY(string CONDITION_PRIORITY) {
	    return(FindByCONDITION_PRIORITY(CONDITION_PRIORITY, 0, 1000000));
	}

	/// <summary>
	/// Paged like FindAll and filtered on the third selected column, which Bind reads into
	/// KEY_PRIORITY.
	/// </summary>
	public static GenericList<WELRANO_DATA_TAX_KEY> FindByKEY_PRIORITY(string KEY_PRIORITY, int skip, int take) {
		skip = skip + 1;
		GenericList<WELRANO_DATA_TAX_KEY> list = new GenericList<WELRANO_DATA_TAX_KEY>();
		IDataReader rs = null;
		int nRows = 0;
		ConnectionWrapper wrapper = null;
		try {
			wrapper = CYVANIXDB.AcquireDBReadConnection();
			String sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\" FROM \"cyvanix_1_5_0_0_welrano_data_tax_key\" x WHERE x.\"c\" = ?";
			sql = "select top " + take.ToString() + " start at " + skip.ToString() + " " + sql;
			using(IDbCommand st = CommandUtil.CreateCommand(wrapper, sql)) {
				CommandUtil.SetString(wrapper.GetConnectionProfile(), st, "KEY_PRIORITY", KEY_PRIORITY);
				using ( rs = st.ExecuteReader()) {
					ConnectionProfile profile = wrapper.GetConnectionProfile();
					while (ReaderUtil.Read(profile, rs)) {
						WELRANO_DATA_TAX_KEY entity = new WELRANO_DATA_TAX_KEY();
						entity.Bind(profile,rs);
						++nRows;
						list.Add(entity);
					}
					if (rs != null)
						ReaderUtil.Close(profile, rs, nRows);
					if (st != null)
						st.Dispose();
				}
			}
		}
		catch (DataException e) {
			throw new PersistenceException(21012, e.ToString(), e);
		}
		finally {
			if (wrapper != null) {
				CYVANIXDB.ReleaseDBConnection();
			}
		}
		return(list);
	}
	
	public static GenericList<WELRANO_DATA_TAX_KEY> FindByKEY_PRIORITY(string KEY_PRIORITY) {
	    return(FindByKEY_PRIORITY(KEY_PRIORITY, 0, 1000000));
	}


	/// <summary>
	/// Matches on the first three selected columns together and returns null when no row matches;
	/// if several rows match, each one overwrites entity in turn, so the last row read is returned.
	/// </summary>
	public static WELRANO_DATA_TAX_KEY FindByPrimaryKey(string CONDITION_TYPE, string CONDITION_PRIORITY, string KEY_PRIORITY) {
		WELRANO_DATA_TAX_KEY entity = null;
		IDataReader rs = null;
		int nRows = 0;
		ConnectionWrapper wrapper = null;
		try {
			wrapper = CYVANIXDB.AcquireDBReadConnection();
			String sql = "SELECT x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\" FROM \"cyvanix_1_5_0_0_welrano_data_tax_key\" x WHERE x.\"a\" = ? AND x.\"b\" = ? AND x.\"c\" = ?";
			using(IDbCommand st = CommandUtil.CreateCommand(wrapper, sql)) {
			CommandUtil.SetString(wrapper.GetConnectionProfile(), st, "CONDITION_TYPE", CONDITION_TYPE);
			CommandUtil.SetString(wrapper.GetConnectionProfile(), st, "CONDITION_PRIORITY", CONDITION_PRIORITY);
			CommandUtil.SetString(wrapper.GetConnectionProfile(), st, "KEY_PRIORITY", KEY_PRIORITY);
				using ( rs = st.ExecuteReader()) {
					ConnectionProfile profile = wrapper.GetConnectionProfile();
					while (ReaderUtil.Read(profile, rs)) {
						WELRANO_DATA_TAX_KEY tempEntity = new WELRANO_DATA_TAX_KEY();
						tempEntity.Bind(profile,rs);
						++nRows;
						entity = tempEntity;
					}
					if (rs != null)
						ReaderUtil.Close(profile, rs, nRows);
					if (st != null)
						st.Dispose();
				}
			}
		}
		catch (DataException e) {
			throw new PersistenceException(21012, e.ToString(), e);
		}
		finally {
			if (wrapper != null) {
				CYVANIXDB.ReleaseDBConnection();
			}
		}
		return(entity);
	}
	
	#endregion
	#region Relationship methods
		
	/// <summary>
	/// Gets the 'CYVANIX.LogRecordImpl' child entities.
	/// </summary>
	public Sybase.Collections.GenericList<Sybase.Persistence.ILogRecord> GetLogRecords() {
		// Looks up log records by the entity type name and KeyToString, so an entity without an
		// assigned key searches with "0".
		return CYVANIX.LogRecordImpl.FindByEntity("WELRANO_DATA_TAX_KEY", KeyToString());
	}

	#endregion
	#region Server only methods

	/// <summary>
	/// Always throws NoSuchOperationException 22300, and the Obsolete attribute gives callers a
	/// compile-time warning; Update and Delete behave the same.
	/// </summary>
	[Obsolete("This is a database server only operation.")]
	public void Create() {
		throw new NoSuchOperationException(22300);
	}

	[Obsolete("This is a database server only operation.")]
	public void Update() {
		throw new NoSuchOperationException(22300);
	}

	[Obsolete("This is a database server only operation.")]
	public void Delete() {
		throw new NoSuchOperationException(22300);
	}

	#endregion
	#region JSON methods
	
	
	/// <summary>
	/// This method is for internal infrastructure use only.  It is used to populate
	/// an entity from a JSON object.
	/// </summary>
	/// <param name="_json">The JSON object that contains the entity data.
	/// </param>
	/// <returns>The entity object initialized with the JSON values.</returns>
	/// <exclude/>
	public static WELRANO_DATA_TAX_KEY __fromJSON(object _json) {
		return FromJSON(_json);
	}

		
	[ExcludeFromCodeCoverage]
	internal static WELRANO_DATA_TAX_KEY FromJSON(object _json) {
		// A null input gives null; any other object must be a JsonObject, or the cast throws
		// InvalidCastException.
		if (_json == null) return(null);
		WELRANO_DATA_TAX_KEY _entity = new WELRANO_DATA_TAX_KEY();
		_entity._fromJSON((com.sybase.afx.json.JsonObject)_json);
		return(_entity);
	}		
		
		
	[ExcludeFromCodeCoverage]
	internal void _fromJSON(com.sybase.afx.json.JsonObject _json) {
		__CONDITION_TYPE = _json.GetString("CONDITION_TYPE");
		__CONDITION_PRIORITY = _json.GetString("CONDITION_PRIORITY");
		__KEY_PRIORITY = _json.GetString("KEY_PRIORITY");
		__KEY_TABLE = _json.GetString("KEY_TABLE");
		__KEY_FIELD = _json.GetString("KEY_FIELD");
		__surrogateKey = _json.GetLong("surrogateKey");
		// Maps the _op character back to flags: 'C' sets only new, 'U' only dirty, 'D' only
		// deleted, and any other character clears all three.
		char state_flag = _json.GetChar("_op");
		_isNew = (state_flag == 'C');
		_isDirty = (state_flag == 'U');
		_isDeleted = (state_flag == 'D');
			
	}

	/// <summary>
	/// This method is for internal infrastructure use only.  It is used to create
	/// an JSON object from an entity object.
	/// </summary>
	/// <param name="_object">The entity containing the source data.</param>
	/// <returns>The JSON object containing the source data.</returns>
	/// <exclude/>
	public static com.sybase.afx.json.JsonObject __toJSON(WELRANO_DATA_TAX_KEY _object) {
		return ToJSON(_object);
	}
	
	/// <summary>
	/// This method is for internal infrastructure use only.  It is used to create
	/// an JSON object from an entity object.
	/// </summary>
	/// <param name="_object">The entity containing the source data.</param>
	/// <param name="_includeBigAttribute">The flag to decide whether
	/// to include the big attributes.</param>
	/// <returns>The JSON object containing the source data.</returns>
	/// <exclude/>
	public static com.sybase.afx.json.JsonObject __toJSON(WELRANO_DATA_TAX_KEY _object, bool _includeBigAttribute) {
		// When true, returns the default full form via ToJSON; when false, goes through
		// ToJSONWithoutBigAttribute.
		if (_includeBigAttribute) {
			return ToJSON(_object);
		}
		return ToJSONWithoutBigAttribute(_object);
	}

	[ExcludeFromCodeCoverage]
	internal static com.sybase.afx.json.JsonObject ToJSONWithoutUserAttributes(WELRANO_DATA_TAX_KEY _object) {
		return ToJSON(_object, false, false, false);
	}
	
	[ExcludeFromCodeCoverage]
	internal static com.sybase.afx.json.JsonObject ToJSONWithoutBigAttribute(WELRANO_DATA_TAX_KEY _object) {
		return ToJSON(_object, false, false, true);
		
	}
	
	[ExcludeFromCodeCoverage]
	internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_DATA_TAX_KEY _object) {
		return ToJSON(_object, false, true, true);
	}	

	[ExcludeFromCodeCoverage]
	internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_DATA_TAX_KEY _object, bool __buildGraph) {
		return ToJSON(_object, __buildGraph, true, true);
	}
	
	[ExcludeFromCodeCoverage]
	internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_DATA_TAX_KEY _object, bool __buildGraph, bool _includeBigAttribute) {
		return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
	}
		
	/// <summary>
	/// A null entity gives null; otherwise the call is delegated with all three flags to the
	/// instance _toJSON.
	/// </summary>
	[ExcludeFromCodeCoverage]
	internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_DATA_TAX_KEY _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
		if (_object == null) return(null);
		return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
	}
		
	[ExcludeFromCodeCoverage]
	internal com.sybase.afx.json.JsonObject _toJSON() {
		 return _toJSON(false, true, true);
	}
	
	[ExcludeFromCodeCoverage]
	internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph) {
		 return _toJSON(__buildGraph, true, true);
	}
	
	[ExcludeFromCodeCoverage]
	internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
		return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
	}

	/// <summary>
	/// Writes _op first, choosing one state by precedence: new, then dirty, then deleted, else 'N';
	/// an entity that is both new and dirty is sent as 'C'. It then writes the six properties under
	/// the names that _fromJSON reads back.
	/// </summary>
	[ExcludeFromCodeCoverage]
	internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson) {
		com.sybase.afx.json.JsonObject _json = new com.sybase.afx.json.JsonObject();
		char state_flag = 'N';
		if (this.IsNew) state_flag = 'C';
		else if (this.IsDirty) state_flag = 'U';
		else if (this.IsDeleted) state_flag = 'D';
		_json.Put("_op", state_flag);
		_json.Put("CONDITION_TYPE", this.CONDITION_TYPE);
		_json.Put("CONDITION_PRIORITY", this.CONDITION_PRIORITY);
		_json.Put("KEY_PRIORITY", this.KEY_PRIORITY);
		_json.Put("KEY_TABLE", this.KEY_TABLE);
		_json.Put("KEY_FIELD", this.KEY_FIELD);
		_json.Put("surrogateKey", this.SurrogateKey);
		return _json;
	}
	
	
	/// <summary>
	/// This method is for internal infrastructure use only.  It is used to populate
	/// an entity from a JSON Array.
	/// </summary>
	/// <param name="__array">The JSON object that contains the entity data.
	/// </param>
	/// <returns>The entity object initialized with the JSON values.</returns>
	/// <exclude/>
	public static GenericList<WELRANO_DATA_TAX_KEY> __fromJSONList(object __array) {
		return FromJSONList(__array);
	}
	
	/// <summary>
	/// This method is for internal infrastructure use only.  It is used to create
	/// an JSON ArrayList from an entity object.
	/// </summary>
	/// <param name="__array">The entity containing the source data.</param>
	/// <returns>The JSON ArrayList containing the source data.</returns>
	/// <exclude/>
	public static com.sybase.afx.json.JsonArray __toJSONList(GenericList<WELRANO_DATA_TAX_KEY> __array) {
		return ToJSONList(__array);
	}

	/// <summary>
	/// The cast runs before the null check, so null returns null but an object that is not an array
	/// throws InvalidCastException; each element goes through FromJSON, so a null element becomes a
	/// null entry.
	/// </summary>
	[ExcludeFromCodeCoverage]
	internal static GenericList<WELRANO_DATA_TAX_KEY> FromJSONList(object __array) {
		com.sybase.afx.json.JsonArray _jsonlist = (com.sybase.afx.json.JsonArray)__array;
		if (_jsonlist == null)
			return(null);
		GenericList<WELRANO_DATA_TAX_KEY> _entities = new GenericList<WELRANO_DATA_TAX_KEY>(_jsonlist.Count);
		foreach (object _jsonitem in _jsonlist) {
			_entities.Add(FromJSON((com.sybase.afx.json.JsonObject)_jsonitem));
		}
		return _entities;
	}
	
	[ExcludeFromCodeCoverage]
	internal static com.sybase.afx.json.JsonArray ToJSONList(GenericList<WELRANO_DATA_TAX_KEY> _list) {
		return ToJSONList(_list, false);
	}
	
	/// <summary>
	/// Calls the three-argument overload with both flags false.
	/// </summary>
	[ExcludeFromCodeCoverage]
	internal static com.sybase.afx.json.JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_DATA_TAX_KEY> _list) {
		return ToJSONList(_list, false, false);
	}
	
	[ExcludeFromCodeCoverage]
	internal static com.sybase.afx.json.JsonArray ToJSONList(GenericList<WELRANO_DATA_TAX_KEY> _list, bool __buildGraph) {
		return ToJSONList(_list, __buildGraph, true);
	}
	
	/// <summary>
	/// Converts each entity with ToJSON(entity, __buildGraph, __includeBig), so user attributes are
	/// always requested; a null list gives null.
	/// </summary>
	[ExcludeFromCodeCoverage]
	internal static com.sybase.afx.json.JsonArray ToJSONList(GenericList<WELRANO_DATA_TAX_KEY> _list, bool __buildGraph, bool __includeBig) {
		if (_list == null) return(null);
		com.sybase.afx.json.JsonArray array = new com.sybase.afx.json.JsonArray(_list.Count);
		foreach (WELRANO_DATA_TAX_KEY _obj in _list) {
			array.Add(ToJSON(_obj, __buildGraph, __includeBig));
		}
		return(array);
	}
	#endregion
}
#endregion
}
