using System;
using System.Data;
using Sybase.Collections;
using Sybase.Persistence;
using Sybase.Reflection;
using com.sybase.afx.db;
using com.sybase.afx.json;
namespace CYVANIX.intrnl {
/// <summary>
/// Class WELRANO_ORDER_ITEM_pull_pq is generated to implement the below MobiLink Synchronization
/// parameterized queries on the WELRANO_ORDER_ITEM.
/// 
/// <pre>
/// pull: select O.* from O001."WELRANO_ORDER_ITEM" O where O.Business_Sector_ID=? and O."TYPE_SYNC"=? and O.PARTNER_ID=?
/// </pre>
/// The parameters are corresponding to WELRANO_ORDER_ITEM_pull_pq's parameter (BUSINESS_SECTOR_IDParam,TYPE_SYNCParam,PARTNER_IDParam) in order.
/// 
/// This class is always generated, any modification made to WELRANO_ORDER_ITEM_pull_pq
/// will be lost when it gets re-generated.
/// </summary>
public class WELRANO_ORDER_ITEM_pull_pq :IClassWithMetaData 
{
	/// <summary>
	/// Return the class meta-data object associated with this instance
	/// </summary>
	/// <returns>The class meta-data object instance</returns>
	public ClassMetaData GetClassMetaData()
	{
		return META_DATA;
	}

	/// <summary>
	/// Return the entity meta-data object associated with this class.
	/// </summary>
	/// <returns>The entity meta data object instance</returns>
	public static EntityMetaData GetMetaData()
	{
		return META_DATA;
	}

	/// <summary>
	/// Return the entity class object associated with this class.
	/// </summary>
	/// <returns>The entity class object instance</returns>
	public static EntityClass GetMetaClass()
	{
		return EntityClass.GetInstance(META_DATA, CYVANIXDB_RM.Instance);
	}

	////////// Property and data storage for username /////////////////

	private string __username;
	/// <summary>
	/// Access the field __username
	/// </summary>
	/// <value>The attribute __username</value>
	public string Username
	{
		get
		{
			return __username;
		}
		set
		{
			if (__username != value) 
			{
				_isDirty = true;
			}
			__username = value;
		}
	}

	////////// Property and data storage for remoteId  /////////////////

	private string __remoteId;
	/// <summary>
	/// Access the field __remoteId 
	/// </summary>
	/// <value>The attribute __remoteId </value>
	public string RemoteId 
	{
		get
		{
			return __remoteId;
		}
		set
		{
			if (__remoteId != value) 
			{
				_isDirty = true;
			}
			__remoteId = value;
		}
	}

	////////// Property and data storage for BUSINESS_SECTOR_IDParam /////////////////

	private string __BUSINESS_SECTOR_IDParam = JsonValue.GetNullableString("");
	/// <summary>
	/// Access the BUSINESS_SECTOR_IDParam synchronization parameter
	/// </summary>
	/// <value>The parameter BUSINESS_SECTOR_IDParam</value>
	public string BUSINESS_SECTOR_IDParam
	{
		get
		{
			return __BUSINESS_SECTOR_IDParam;
		}
		set
		{
			if (__BUSINESS_SECTOR_IDParam != value) 
			{
				_isDirty = true;
			}
			__BUSINESS_SECTOR_IDParam = value;
		}
	}

	////////// Property and data storage for TYPE_SYNCParam /////////////////

	private string __TYPE_SYNCParam = JsonValue.GetNullableString("");
	/// <summary>
	/// Access the TYPE_SYNCParam synchronization parameter
	/// </summary>
	/// <value>The parameter TYPE_SYNCParam</value>
	public string TYPE_SYNCParam
	{
		get
		{
			return __TYPE_SYNCParam;
		}
		set
		{
			if (__TYPE_SYNCParam != value) 
			{
				_isDirty = true;
			}
			__TYPE_SYNCParam = value;
		}
	}

	////////// Property and data storage for PARTNER_IDParam /////////////////

	private string __PARTNER_IDParam = JsonValue.GetNullableString("");
	/// <summary>
	/// Access the PARTNER_IDParam synchronization parameter
	/// </summary>
	/// <value>The parameter PARTNER_IDParam</value>
	public string PARTNER_IDParam
	{
		get
		{
			return __PARTNER_IDParam;
		}
		set
		{
			if (__PARTNER_IDParam != value) 
			{
				_isDirty = true;
			}
			__PARTNER_IDParam = value;
		}
	}

	////////// id /////////////////

	private long __id;

	/// <summary>
	/// Access the WELRANO attribute id
	/// </summary>
	/// <value>The attribute id</value>
	public long Id
	{
		get
		{
			return __id;
		}
		set
		{
			if (__id != value) 
			{
				_isDirty = true;
			}
			__id = value;
		}
	}



	/// <summary>
	/// Construct WELRANO_ORDER_ITEM_pull_pq.
	/// </summary>
	public WELRANO_ORDER_ITEM_pull_pq() 
	{
		_init();
	}

	/// <summary>
	/// The method _init need not be defined or may be empty. It is called by the constructor of 
	/// most generated classes if the object is newly created (i.e., not retrieved from database).
	/// Hence it can be used to perform some custom initialization and/or set default attribute values.
	/// It is also called after the object is refreshed with its data from the database.
	/// </summary>
	protected void _init()
	{
	}

	////////// Fields and methods for object internal status management  ///////////// 

	protected bool 			_isNew = true;					// These fields are pretty self-descriptive
	protected bool 			_isDirty = false;				// thus need no explanation.
	protected bool 			_isDeleted = false;

	/// <summary>
	/// Check if this object has been updated. Can be used to avoid unnecessary update 
	/// when number of persistent data access is a concern. Operations defined as "ejbStore" 
	/// may use it to avoid unnecessary store.
	/// </summary>
	/// <returns>true if dirty; false otherwise</returns>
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
	/// Check if this object is being created but not yet been saved
	/// </summary>
	/// <returns>true if is new, false otherwise</returns>
	public bool IsNew
	{
		get
		{
			return _isNew;
		}
	}

	/// <summary>
	/// Check if this object has been deleted
	/// </summary>
	/// <returns>true if the object has been deleted, false otherwise</returns>
	public bool IsDeleted
	{
		get
		{
			return _isDeleted;
		}
	}

	/////////////// Primary key related methods 

	/// <summary>
	/// Return the primary key value of this object in a JavaBean. 
	/// </summary>
	/// <returns>primary key of the object</returns>
	public System.Nullable<long> _pk()
	{
		// An id of zero means no key yet, so a fresh local key is generated and stored here.
		// Calling _pk, even from Equals or GetHashCode, therefore assigns an id as a side effect.
		if (__id == 0) 
		{
			__id = LocalKeyGenerator.GenerateId();
		}
		return __id;
	}

	////////// Other misc methods

	/// <summary>
	/// Convert the primary key to string. This method used by the Conversion 
	/// class to convert the primary key to string.
	/// </summary>
	/// <returns>a string representing the primary key</returns>
	public string KeyToString()
	{
		return Convert.ToString(__id);
	}

	/// <summary>
	/// Check if this object is equal to the specified object. Two value objects 
	/// of the same type are considered equal if their primary keys are equal.
	/// </summary>
	/// <param name="that">the object to be compared with this object</param>
	public override bool Equals(object that)
	{
		WELRANO_ORDER_ITEM_pull_pq thatbean = that as WELRANO_ORDER_ITEM_pull_pq; 
		if (thatbean == null)
		{
			return false; 
		}
		System.Nullable<long> thiskey, thatkey;
		thiskey = _pk();
		thatkey = thatbean._pk();
		// _pk always returns a value, so this branch is not reached in the shown code; equality
		// comes down to comparing the two ids.
		if (!thiskey.HasValue || !thatkey.HasValue) 
		{
			return false;
		}
		return thiskey.Equals(thatkey);
	}

	/// <summary>
	/// This method returns the hash code of this object. It is implemented by invoking
	/// the hash code method of the primary key.
	/// </summary>
	/// <returns>hash code value of this object</returns>
	public override int GetHashCode()
	{
		try
		{
			// Falls back to the raw id hash if key generation throws, so hashing never raises.
			return ((object)_pk()).GetHashCode();
		}
		catch (Exception) 
		{
			return __id.GetHashCode();
		}
	}

	/// <summary>
	/// This method copies the value of all attributes from the specified data value 
	/// object into the current object.
	/// </summary>
	/// <param name="entity">the source of the copy</param>
	public void CopyAll(WELRANO_ORDER_ITEM_pull_pq entity)
	{
		// Copies only the attribute fields; id and the state flags are left to CopyFlags, so
		// callers that need a full copy call both.
		__username = entity.__username;
		__remoteId = entity.__remoteId;
		__BUSINESS_SECTOR_IDParam = entity.__BUSINESS_SECTOR_IDParam;
		__TYPE_SYNCParam = entity.__TYPE_SYNCParam;
		__PARTNER_IDParam = entity.__PARTNER_IDParam;
	}

	/// <summary>
	/// This method copies the value of internal status flags into the current object from another object.
	/// </summary>
	/// <param name="entity">the source of the copy</param>
	public void CopyFlags(WELRANO_ORDER_ITEM_pull_pq entity)
	{
		_isNew = entity._isNew;
		_isDirty = entity._isDirty;
		_isDeleted = entity._isDeleted;
		// The id travels with the flags, so after CopyFlags the target addresses the same row as
		// the source.
		__id = entity.Id;
	}

	/////////////// The callback handler 
	private static ICallbackHandler _callbackHandler = null;

	/// <summary>
	/// Register the callback handler
	/// </summary>
	/// <param name="handler">the callback handler object</param>
	public static void RegisterCallbackHandler(ICallbackHandler handler) 
	{
		_callbackHandler = handler;
	}

	/// <summary>
	/// Return the callback handler.
	/// </summary>
	/// <returns>the callback handler object</returns>
	public static ICallbackHandler GetCallbackHandler() 
	{
		if (_callbackHandler == null) 
		{
			RegisterCallbackHandler (new DefaultCallbackHandler());
		}
		return _callbackHandler;
	}

	/// <summary>
	/// Retrieve the object's state from database.
	/// </summary>
	public void Refresh()
	{
		// A new object has no stored row yet, so Load would throw ObjectNotFoundException;
		// refreshing is skipped.
		if (!_isNew)
		{
			WELRANO_ORDER_ITEM_pull_pq obj = WELRANO_ORDER_ITEM_pull_pq.Load(_pk());
			CopyAll(obj);
			CopyFlags(obj);
			// Clears the flags copied from the fresh object so the refreshed state counts as clean
			// and persisted.
			_isNew = false;
			_isDirty = false;
		}
	}

	//////////////// Finder methods

	/// <summary>
	/// This method executes the query and returns a WELRANO_ORDER_ITEM_pull_pq 
	/// object that matches the query criteria.
	/// </summary>
	/// <param name="id"></param>
	/// <param name="sql">the SQL string to execute</param>
	/// <param name="findOs">if Offset & Skip are considered as parameters in the query</param>
	/// <param name="findNonPending">if the SQL to exectue is for finding non-pending ops</param>
	/// <returns>the object retrieved from database, null if object not found (no exception is thrown if object is not found)</returns>
	private static WELRANO_ORDER_ITEM_pull_pq _find(long id, string sql, bool findOs, bool findNonPending)
	{
		ConnectionWrapper _conn = CYVANIXDB.AcquireDBReadConnection();
		IDataReader _rs = null;
		int _rowCount = 0;
		try 
		{
			WELRANO_ORDER_ITEM_pull_pq _theObject = null;
			using (IDbCommand _stmt = CommandUtil.CreateCommand(_conn, sql)) 
			{
				CommandUtil.SetLong(_conn.GetConnectionProfile(), _stmt, "id", id);
				using (_rs = _stmt.ExecuteReader()) 
				{
					ConnectionProfile _profile = _conn.GetConnectionProfile();
					// Every matching row is bound, and the last one read wins; with id as the key
					// there is at most one.
					while (ReaderUtil.Read(_profile, _rs)) 
					{
						_theObject = new WELRANO_ORDER_ITEM_pull_pq();
						_theObject.Bind(_profile, _rs);
						_rowCount++;
					}
					if (_rs != null) 
					{
						// The row count is passed so the reader helper can close with the number
						// of rows consumed.
						ReaderUtil.Close(_profile, _rs, _rowCount);
					}
					if (_stmt != null) 
					{
						_stmt.Dispose();
					}
				}
			}
			return _theObject;
		}
		catch (DataException _ex) 
		{
			// Database errors are wrapped in PersistenceException with code 21012, the same code
			// used by every write and query here.
			throw new PersistenceException(21012, _ex.ToString(), _ex);
		}
		finally 
		{
			// The connection is released in finally so a failed query never leaves it held.
			CYVANIXDB.ReleaseDBConnection();
		}
	}

	/// <summary>
	/// This method returns a WELRANO_ORDER_ITEM_pull_pq object by its primary key. If no object can
	/// be found, a null will be returned.
	/// </summary>
	/// <param name="id">primary key</param>
	/// <returns>the object retrieved from database, null if object not found</returns>
	public static WELRANO_ORDER_ITEM_pull_pq Find(long id)
	{
		string sql = "select \"username\",\"remoteId\",\"BUSINESS_SECTOR_IDParam\",\"TYPE_SYNCParam\",\"PARTNER_IDParam\",\"id\" from ";
			 sql += "cyvanix_1_5_0_0_welrano_order_item_pull_pq";
			 sql += " where \"id\"=?";
		return _find(id, sql, false, false);
	}

	/// <summary>
	/// Bind the result of _find SQL query (represented by the rs parameter) to the 
	/// fields of a WELRANO_ORDER_ITEM_pull_pq object.
	/// </summary>
	/// <param name="rs">the query result</param>
	protected void Bind(ConnectionProfile profile, IDataReader rs)
	{
		__username = ReaderUtil.GetNullableStringUL(profile, rs, "username", 0);
		__remoteId = ReaderUtil.GetNullableStringUL(profile, rs, "remoteId", 1);
		__BUSINESS_SECTOR_IDParam = ReaderUtil.GetNullableStringUL(profile, rs, "BUSINESS_SECTOR_IDParam", 2);
		__TYPE_SYNCParam = ReaderUtil.GetNullableStringUL(profile, rs, "TYPE_SYNCParam", 3);
		__PARTNER_IDParam = ReaderUtil.GetNullableStringUL(profile, rs, "PARTNER_IDParam", 4);
		__id = ReaderUtil.GetLong(profile, rs, "id", 5);
		// A bound object mirrors a stored row, so it is marked as neither new nor dirty.
		_isNew = false;
		_isDirty = false;
	}

	/// <summary>
	/// Like Find(), but throws ObjectNotFoundException if the object is not found.
	/// </summary>
	/// <param name="id">primary key</param>
	/// <returns>the object retrieved from database</returns>
	/// <exception cref="ObjectNotFoundException">If object not found</exception>
	public static WELRANO_ORDER_ITEM_pull_pq Load(long id)
	{
		WELRANO_ORDER_ITEM_pull_pq _to = Find(id);
		if (_to == null)
		{
			throw new ObjectNotFoundException(22400);
		}
		return _to;
	}

	/// <summary>
	/// Find by primary key
	/// </summary>
	/// <param name="_id">primary key</param>
	/// <returns>the value object of the type</returns>
	public static WELRANO_ORDER_ITEM_pull_pq Find(System.Nullable<long> _id)
	{
		System.Nullable<long> id = _id;
		// Throws InvalidOperationException when _id has no value, since Value is read without a
		// check.
		return Find(id.Value);
	}

	/// <summary>
	/// Load by primary key
	/// </summary>
	/// <param name="_id">primary key</param>
	/// <returns>the value object of the type</returns>
	/// <exception cref="ObjectNotFoundException">If object not found</exception>
	public static WELRANO_ORDER_ITEM_pull_pq Load(System.Nullable<long> _id)
	{
		System.Nullable<long> id = _id;
		return Load(id.Value);
	}

	//////////////// Save/Update methods

	/// <summary>
	/// A convenient method to save the object. The method decides whether 
	/// to create or update the object by checking its entity state.
	/// </summary>
	public void Save()
	{
		// A clean object that is not new is not written at all; a deleted object that is not dirty
		// is also left alone.
		if (_isNew)
		{
			Create();
		}
		else if (_isDirty)
		{
			Update();
		}
	}

	/// <summary>
	/// Merge the object's state with the database, i.e., update or create.
	/// </summary>
	/// <param name="entity">the object to merge</param>
	/// <returns>the merged object</returns>
	public static WELRANO_ORDER_ITEM_pull_pq Merge(WELRANO_ORDER_ITEM_pull_pq entity)
	{
		// Looks up by the incoming key. If the entity has id 0, _pk generates a new one first, so
		// the lookup misses and a new row is created.
		WELRANO_ORDER_ITEM_pull_pq _object = WELRANO_ORDER_ITEM_pull_pq.Find(entity._pk());
		bool found = _object != null;
		if (_object == null)
		{
			_object = new WELRANO_ORDER_ITEM_pull_pq();
		}
		_object.CopyAll(entity);
		// Whether a row was found decides what Save does: a missing row leads to Create (unless
		// the source is deleted), a found one to Update.
		_object.CopyFlags(entity);
		_object._isNew = !found && !entity._isDeleted;
		if (found) _object._isDirty = true;
		_object.Save();
		return _object;
	}

	/// <summary>
	/// A static method used internally to create a WELRANO_ORDER_ITEM_pull_pq object as result of this WELRANO.
	/// </summary>
	/// <param name="_conn">the database connection</param>
	/// <param name="sql">the INSERT sql statement</param>
	/// <param name="__theObject">the object to create</param>
	private void CreateBySQL(ConnectionWrapper _conn, string sql, WELRANO_ORDER_ITEM_pull_pq __theObject) 
	{
		using (IDbCommand _stmt = CommandUtil.CreateCommand(_conn, sql)) 
		{
			CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _stmt, "username", __theObject.Username);
			CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _stmt, "remoteId", __theObject.RemoteId);
			CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _stmt, "BUSINESS_SECTOR_IDParam", __theObject.BUSINESS_SECTOR_IDParam);
			CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _stmt, "TYPE_SYNCParam", __theObject.TYPE_SYNCParam);
			CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _stmt, "PARTNER_IDParam", __theObject.PARTNER_IDParam);
			CommandUtil.SetLong(_conn.GetConnectionProfile(), _stmt, "id", __theObject.Id) ;
			_stmt.ExecuteNonQuery();
			_stmt.Dispose();
		}
	}

	/// <summary>
	/// Create a new object
	/// </summary>
	public void Create() 
	{
		ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
		try 
		{
            // Keeps an id already set, for example by _pk or Merge, so the inserted row matches
            // the key callers already hold.
            if (__id == 0)
            {
                __id = LocalKeyGenerator.GenerateId();
            }
			CreateBySQL(_conn, "insert cyvanix_1_5_0_0_welrano_order_item_pull_pq (\"username\",\"remoteId\",\"BUSINESS_SECTOR_IDParam\",\"TYPE_SYNCParam\",\"PARTNER_IDParam\",\"id\") values (?,?,?,?,?,?)", this);
			// Flags are reset only after the insert succeeds; on failure the object stays new and
			// can be saved again.
			_isNew = false;
			_isDeleted = false;
			_isDirty = false;
		}
		catch (PersistenceException) 
		{
			// let Sybase.Persistence.PersistenceException go thru
			throw;
		}
		catch (DataException _ex) 
		{
			throw new PersistenceException(21012,
						       _ex.ToString(), _ex);
		}
		finally 
		{
			CYVANIXDB.ReleaseDBConnection();
		}
	}
	
	//////////////// Remove methods

	/// <summary>
	/// Delete this object from database.
	/// </summary>
	public void Delete() 
	{
		ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
		try 
		{
			using (IDbCommand _stmt = CommandUtil.CreateCommand(_conn, "delete cyvanix_1_5_0_0_welrano_order_item_pull_pq where \"id\"=?")) 
			{
				CommandUtil.SetLong(_conn.GetConnectionProfile(), _stmt, "id", Id) ;
				_stmt.ExecuteNonQuery();
				_stmt.Dispose();
			}
			// The object is marked deleted even if no row matched the id, because the statement's
			// row count is not checked.
			_isNew = false;
			_isDeleted = true;
		}
		catch (DataException _ex) 
		{
			throw new PersistenceException(21012,
						       _ex.ToString(), _ex);
		}
		finally 
		{
			CYVANIXDB.ReleaseDBConnection();
		}
	}
	
	/// <summary>
	/// Save the object and make it persistent.
	/// </summary>
	public void Update() 
	{
		ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
		try 
		{
			using (IDbCommand _stmt = CommandUtil.CreateCommand(_conn, "update cyvanix_1_5_0_0_welrano_order_item_pull_pq set \"username\"=?,\"remoteId\"=?,\"BUSINESS_SECTOR_IDParam\"=?,\"TYPE_SYNCParam\"=?,\"PARTNER_IDParam\"=? where \"id\"=?")) 
			{
				CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _stmt, "username", Username);
				CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _stmt, "remoteId", RemoteId);
				CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _stmt, "BUSINESS_SECTOR_IDParam", BUSINESS_SECTOR_IDParam);
				CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _stmt, "TYPE_SYNCParam", TYPE_SYNCParam);
				CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _stmt, "PARTNER_IDParam", PARTNER_IDParam);
				CommandUtil.SetLong(_conn.GetConnectionProfile(), _stmt, "id", Id) ;
				_stmt.ExecuteNonQuery();
				_stmt.Dispose();
			}
			// Update writes every column whether it changed or not, then marks the object clean.
			_isNew = false;
			_isDirty = false;
			_isDeleted = false;
		}
		catch (DataException _ex) 
		{
			throw new PersistenceException(21012,
						       _ex.ToString(), _ex);
		}
		finally 
		{
			CYVANIXDB.ReleaseDBConnection();
		}
	}

	/// <summary>
	/// Return the SynchronizationGroup object for synchronization group "unsubscribe"
	/// </summary>
	/// <returns>the synchronization group</returns>
	public static ISynchronizationGroup GetSynchronizationGroup()
	{
		return CYVANIXDB.GetSynchronizationGroup("unsubscribe");
	}

	/// <summary>
	/// This method encapsulates the logic to find all objects of WELRANO_ORDER_ITEM_pull_pq
	/// </summary>
	/// <param name="skip">The number of rows to be skipped</param>
	/// <param name="take">The number of rows to be taken after skipping rows</param>
	/// <returns>the objects retrieved from database as a list</returns>
	public static GenericList<WELRANO_ORDER_ITEM_pull_pq> FindAll(int skip, int take)
	{
		//	Due to the required support of calling this method on IAnywhere RDBMS (i.e., without necessary support to the TOP clause),
		//	the skip parameter has to be used in this implementation in a customized way.
		skip = skip + 1;
		GenericList<WELRANO_ORDER_ITEM_pull_pq> _list = new GenericList<WELRANO_ORDER_ITEM_pull_pq>();
		IDataReader _rs = null;
		int _rowCount = 0;
		ConnectionWrapper _conn = null;
		try
		{
			_conn = CYVANIXDB.AcquireDBReadConnection();
			String _sql = " s.\"username\",s.\"remoteId\",s.\"BUSINESS_SECTOR_IDParam\",s.\"TYPE_SYNCParam\",s.\"PARTNER_IDParam\",s.\"id\" " +
			"from \"cyvanix_1_5_0_0_welrano_order_item_pull_pq\" s";
			// The store pages with TOP n START AT m, where START AT is 1-based, hence the earlier
			// skip + 1. For example, skip 20 and take 10 give "top 10 start at 21", which is rows
			// 21 to 30.
			_sql = "select " + "top " + take + " start at " + skip + " " + _sql;
			using (IDbCommand _stmt = CommandUtil.CreateCommand(_conn, _sql))
			{
				using (_rs = _stmt.ExecuteReader())
				{
					ConnectionProfile _profile = _conn.GetConnectionProfile();
					while (ReaderUtil.Read(_profile, _rs))
					{
						WELRANO_ORDER_ITEM_pull_pq _theObject = new WELRANO_ORDER_ITEM_pull_pq();
						_theObject.Bind(_profile, _rs);
						_rowCount++;
						_list.Add(_theObject);
					}
					if (_rs != null)
					{
						ReaderUtil.Close(_profile, _rs, _rowCount);
					}
					if (_stmt != null)
					{
						_stmt.Dispose();
					}
				}
			}
			_sql = null;
		}
		catch (DataException _ex)
		{
			throw new PersistenceException(21012,
						_ex.ToString(), _ex);
		}
		finally
		{
			// The connection is acquired inside the try block, so it is released only if the
			// acquire succeeded.
			if (_conn != null)
			{
				CYVANIXDB.ReleaseDBConnection();
			}
		}
		return _list;
	}

	/// <summary>
	/// This method encapsulates the logic to find all objects of WELRANO_ORDER_ITEM_pull_pq
	/// </summary>
	/// <returns>The list of found objects</returns>
	public static GenericList<WELRANO_ORDER_ITEM_pull_pq> FindAll()
	{
		// A fixed upper limit of one million rows stands in for no limit, since the paging clause
		// needs a number.
		return FindAll(0, 1000000);	
	}

	/// <summary>
	/// This method creates/updates/deletes a WELRANO_ORDER_ITEM_pull_pq NOT based on its state.
	/// The returning object has the same state as the input object. The input object
	/// may be, after this method call, considered 'dirty'. If the state of the input object 
	/// is 'deleted', the returning object can be safely ignored. 
	/// </summary>
	/// <param name="_username">username</param>
	/// <param name="BUSINESS_SECTOR_ID">BUSINESS_SECTOR_ID</param>
	/// <param name="TYPE_SYNC">TYPE_SYNC</param>
	/// <param name="PARTNER_ID">PARTNER_ID</param>
	/// <returns>The subscription of the WELRANO_ORDER_ITEM_pull_pq satisifes following criteria:
	/// 
	/// <pre>
	/// pull: select O.* from O001."WELRANO_ORDER_ITEM" O where O.Business_Sector_ID=? and O."TYPE_SYNC"=? and O.PARTNER_ID=?
	/// </pre>
	/// </returns>
	public static WELRANO_ORDER_ITEM_pull_pq FindSub(string _username, string BUSINESS_SECTOR_ID, string TYPE_SYNC, string PARTNER_ID)
	{
		WELRANO_ORDER_ITEM_pull_pq _theObject = null;
		IDataReader _rs = null;
		int _rowCount = 0;
		ConnectionWrapper _conn = null;
		try
		{
			_conn = CYVANIXDB.AcquireDBReadConnection();
			String _sql = "select s.\"username\",s.\"remoteId\",s.\"BUSINESS_SECTOR_IDParam\",s.\"TYPE_SYNCParam\",s.\"PARTNER_IDParam\",s.\"id\" " +
			"from \"cyvanix_1_5_0_0_welrano_order_item_pull_pq\" s where s.\"username\" =? and ( s.\"BUSINESS_SECTOR_IDParam\"=? or (s.\"BUSINESS_SECTOR_IDParam\" IS NULL AND CAST(? AS varchar(100)) IS NULL)) and ( s.\"TYPE_SYNCParam\"=? or (s.\"TYPE_SYNCParam\" IS NULL AND CAST(? AS varchar(100)) IS NULL)) and ( s.\"PARTNER_IDParam\"=? or (s.\"PARTNER_IDParam\" IS NULL AND CAST(? AS varchar(100)) IS NULL))";
			using (IDbCommand _stmt = CommandUtil.CreateCommand(_conn, _sql))
			{
				CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _stmt,  "_username", _username);
				CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _stmt,  "BUSINESS_SECTOR_ID", BUSINESS_SECTOR_ID);
				// Each value is bound twice because it fills two placeholders: one for the
				// equality test and one for the null test.
				CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _stmt,  "BUSINESS_SECTOR_ID", BUSINESS_SECTOR_ID);
				CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _stmt,  "TYPE_SYNC", TYPE_SYNC);
				CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _stmt,  "TYPE_SYNC", TYPE_SYNC);
				CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _stmt,  "PARTNER_ID", PARTNER_ID);
				CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _stmt,  "PARTNER_ID", PARTNER_ID);
				using (_rs = _stmt.ExecuteReader())
				{
					ConnectionProfile _profile = _conn.GetConnectionProfile();
					while (ReaderUtil.Read(_profile, _rs))
					{
						// If several rows match, the last one read is returned; null is returned
						// when none match.
						_theObject = new WELRANO_ORDER_ITEM_pull_pq();
						_theObject.Bind(_profile, _rs);
						_rowCount++;
					}
					if (_rs != null)
					{
						ReaderUtil.Close(_profile, _rs, _rowCount);
					}
					if (_stmt != null)
					{
						_stmt.Dispose();
					}
				}
			}
			_sql = null;
		}
		catch (DataException _ex)
		{
			throw new PersistenceException(21012,
						_ex.ToString(), _ex);
		}
		finally
		{
			if (_conn != null)
			{
				CYVANIXDB.ReleaseDBConnection();
			}
		}
		return _theObject;
	}
	///////////////////////  getLogRecords()  methods:

	/// <summary>
	/// This method returns a list of log records for the object.
	/// </summary>
	/// <returns>A list of log records for the object</returns>
	///
	public GenericList<ILogRecord> GetLogRecords()
	{
		// Log records are looked up by entity name and the id as a string, so they depend on
		// KeyToString and the stored id.
		return LogRecordImpl.FindByEntity("WELRANO_ORDER_ITEM_pull_pq", KeyToString());
	}

	/// <summary>
	/// This method returns the WELRANO_ORDER_ITEM_pull_pq object from a json object.
	/// </summary>
	/// <param name="_json">The json object of WELRANO_ORDER_ITEM_pull_pq object</param>
	/// <returns>The WELRANO_ORDER_ITEM_pull_pq object</returns>
	///
	public static WELRANO_ORDER_ITEM_pull_pq __fromJSON(object _json)
	{
		return FromJSON(_json);
	}

	/// <summary>
	/// This method returns the WELRANO_ORDER_ITEM_pull_pq object from a json object.
	/// </summary>
	/// <param name="_json">The json object of WELRANO_ORDER_ITEM_pull_pq object</param>
	/// <returns>The WELRANO_ORDER_ITEM_pull_pq object</returns>
	///
	internal static WELRANO_ORDER_ITEM_pull_pq FromJSON(object _json)
	{  
		if (_json == null)
		{
			return null;
		}
		WELRANO_ORDER_ITEM_pull_pq _object = new WELRANO_ORDER_ITEM_pull_pq();
		// Throws InvalidCastException if the input is not a JsonObject.
		_object._fromJSON((JsonObject)_json);
		return _object;
	}

	/// <summary>
	/// This method initializes the object from a json object.
	/// </summary>
	/// <param name="_json">The json object of WELRANO_ORDER_ITEM_pull_pq object</param>
	///
	internal void _fromJSON(JsonObject _json)
	{
		this.__username = _json.GetNullableString("username");
		this.__remoteId = _json.GetNullableString("remoteId");
		this.__BUSINESS_SECTOR_IDParam = _json.GetNullableString("BUSINESS_SECTOR_IDParam");
		this.__TYPE_SYNCParam = _json.GetNullableString("TYPE_SYNCParam");
		this.__PARTNER_IDParam = _json.GetNullableString("PARTNER_IDParam");
		this.__id = _json.GetLong("id");

		// The _op code restores the state flags: 'C' makes the object new, 'U' dirty and 'D'
		// deleted. Any other code, such as 'N', leaves all three false.
		char _op = _json.GetChar("_op");
		this._isNew = _op == 'C';
		this._isDirty = _op == 'U';
		this._isDeleted = _op == 'D';
	}

	/// <summary>
	/// The static function converts WELRANO_ORDER_ITEM_pull_pq object to json object.
	/// </summary>
	/// <param name="_object">The WELRANO_ORDER_ITEM_pull_pq object</param>
	/// <returns>The json object of WELRANO_ORDER_ITEM_pull_pq object</returns> 
	///
	public static JsonObject __toJSON(WELRANO_ORDER_ITEM_pull_pq _object)
	{
		return ToJSON(_object);
	}

	/// <summary>
	/// The static function converts WELRANO_ORDER_ITEM_pull_pq object to json object.
	/// 
	/// BigData attributes can be excluded from the json by setting _includeBigAttribute to false when generating the json. 
	/// </summary>
	/// <param name="_object">The WELRANO_ORDER_ITEM_pull_pq object</param>
	/// <param name="_includeBigAttribute">To include BigData attribute's state or not</param>
	/// <returns>The json object of WELRANO_ORDER_ITEM_pull_pq object</returns> 
	///
	public static JsonObject __toJSON(WELRANO_ORDER_ITEM_pull_pq _object, bool _includeBigAttribute)
	{
		if (_includeBigAttribute == true)
		{
			return ToJSON(_object);
		}
		else
		{
			return ToJSONWithoutBigAttribute(_object);
		}
	}
	/// <summary>
	/// The static function converts WELRANO_ORDER_ITEM_pull_pq object to json object without user attributes.
	/// </summary>
	/// <param name="_object">The WELRANO_ORDER_ITEM_pull_pq object</param>
	/// <returns>The json object of WELRANO_ORDER_ITEM_pull_pq object</returns>
	///
	internal static com.sybase.afx.json.JsonObject ToJSONWithoutUserAttributes(WELRANO_ORDER_ITEM_pull_pq _object)
	{
		return ToJSON(_object, false, false, false);
	}

	/// <summary>
	/// The static function converts WELRANO_ORDER_ITEM_pull_pq object to json object without BigData attribute.
	/// </summary>
	/// <param name="_object">The WELRANO_ORDER_ITEM_pull_pq object</param>
	/// <returns>The json object of WELRANO_ORDER_ITEM_pull_pq object</returns> 
	///
	internal static com.sybase.afx.json.JsonObject ToJSONWithoutBigAttribute(WELRANO_ORDER_ITEM_pull_pq _object)
	{
		return ToJSON(_object, false, false, true);
	}

	/// <summary>
	/// The static function converts WELRANO_ORDER_ITEM_pull_pq object to json object.
	/// </summary>
	/// <param name="_object">The WELRANO_ORDER_ITEM_pull_pq object</param>
	/// <returns>The json object of WELRANO_ORDER_ITEM_pull_pq object</returns>
	///
	internal static JsonObject ToJSON(WELRANO_ORDER_ITEM_pull_pq _object)
	{
		return ToJSON(_object, false, true, true);
	}

	/// <summary>
	/// The function converts WELRANO_ORDER_ITEM_pull_pq object to json object.
	/// </summary>
	/// <param name="_object">The WELRANO_ORDER_ITEM_pull_pq object</param>
	/// <param name="__buildGraph">Whether to include the association references, should always be false</param>
	/// <returns>The json object of WELRANO_ORDER_ITEM_pull_pq object</returns>
	///
	internal static JsonObject ToJSON(WELRANO_ORDER_ITEM_pull_pq _object, bool __buildGraph)
	{
		return ToJSON(_object, __buildGraph, true, true);
	}

	/// <summary>
	/// The static function converts WELRANO_ORDER_ITEM_pull_pq object to json object.
	/// </summary>
	/// <param name="_object">The WELRANO_ORDER_ITEM_pull_pq object</param>
	/// <param name="__buildGraph">The build graph flag</param>
	/// <param name="_includeBigAttribute">To include the BigData attribute or not in the json output</param>
	/// <returns>The json object of WELRANO_ORDER_ITEM_pull_pq object</returns>
	///
	internal static JsonObject ToJSON(WELRANO_ORDER_ITEM_pull_pq _object, bool __buildGraph, bool _includeBigAttribute)
	{
		return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
	}

	/// <summary>
	/// The static function converts WELRANO_ORDER_ITEM_pull_pq object to json object.
	/// </summary>
	/// <param name="_object">The WELRANO_ORDER_ITEM_pull_pq object</param>
	/// <param name="__buildGraph">The build graph flag</param>
    /// <param name="_includeBigAttribute">To include the BigData attribute or not in the json output</param>
    /// <param name="_includeUserAttributes">To include the user attributes or not in the json output</param>
	/// <returns>The json object of WELRANO_ORDER_ITEM_pull_pq object</returns>
	///
	internal static JsonObject ToJSON(WELRANO_ORDER_ITEM_pull_pq _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
	{
		if (_object == null) 
		{
			return null;
		}
		return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
	}

	/// <summary>
	/// The function converts the object to json object.
	/// </summary>
	/// <returns>The json object of the object</returns>
	///
	internal JsonObject _toJSON()
	{
		return _toJSON(false);
	}

	/// <summary>
	/// The function converts WELRANO_ORDER_ITEM_pull_pq object to json object.
	/// </summary>
	/// <param name="__buildGraph">The build graph flag</param>
	/// <returns>The json object of WELRANO_ORDER_ITEM_pull_pq object</returns>
	///
	internal JsonObject _toJSON(bool __buildGraph)
	{
		return _toJSON(__buildGraph, true, true);
	}

	/// <summary>
	/// The function converts WELRANO_ORDER_ITEM_pull_pq object to json object.
	/// </summary>
	/// <param name="__buildGraph">The build graph flag</param>
	/// <param name="_includeBigAttribute">Include the BigData attribute or not in the json output</param>
    /// <param name="_includeUserAttributes">Include the user attributes or not in the json output</param>
	/// <returns>The json object of WELRANO_ORDER_ITEM_pull_pq object</returns>
	///
	internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
	{
		return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
	}

	/// <summary>
	/// The function converts WELRANO_ORDER_ITEM_pull_pq object to json object.
	/// </summary>
	/// <param name="__buildGraph">The build graph flag</param>
    /// <param name="_includeBigAttribute">Include the BigData attribute or not in the json output</param>
    /// <param name="_includeUserAttributes">Include the user attributes or not in the json output</param>
    /// <param name="_isOldJson">The old json sent by server - this is not used on embedded client</param>
	/// <returns>The json object of WELRANO_ORDER_ITEM_pull_pq object</returns>
	///
	internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson)
	{
		JsonObject _json = new JsonObject();

		char _op = 'N';
		// The checks run in order new, deleted, dirty, so only one code is written. A new object
		// that is also dirty is sent as 'C', and a dirty deleted one as 'D'.
		if (this.IsNew)
		{
			_op = 'C';
		}
		else if (this.IsDeleted)
		{
			_op = 'D';
		}
		else if (this.IsDirty)
		{
			_op = 'U';
		}
		_json.Put("_op", _op);

        // This class has no BigData or user attributes, so the include flags do not change the
        // output.
        _json.Put("username", this.Username);
        _json.Put("remoteId", this.RemoteId);
        _json.Put("BUSINESS_SECTOR_IDParam", this.BUSINESS_SECTOR_IDParam);
        _json.Put("TYPE_SYNCParam", this.TYPE_SYNCParam);
        _json.Put("PARTNER_IDParam", this.PARTNER_IDParam);
        _json.Put("id", this.Id);

        return _json;
	}

	/// <summary>
	/// The static function converts json object to a list of WELRANO_ORDER_ITEM_pull_pq.
	/// </summary>
	/// <param name="__array">An array of json object</param>
	/// <returns>A list of WELRANO_ORDER_ITEM_pull_pq</returns>
	///
	public static GenericList<WELRANO_ORDER_ITEM_pull_pq> __fromJSONList(object __array)
	{
		return FromJSONList(__array);
	}

	/// <summary>
	/// The static function converts a list of WELRANO_ORDER_ITEM_pull_pq to a json object.
	/// </summary>
	/// <param name="__array">array of WELRANO_ORDER_ITEM_pull_pq</param>
	/// <returns>An array of json object</returns>
	///
	public static JsonArray __toJSONList(GenericList<WELRANO_ORDER_ITEM_pull_pq> __array)
	{
		return ToJSONList(__array);
	}

	/// <summary>
	/// The static function converts json object to a list of WELRANO_ORDER_ITEM_pull_pq.
	/// </summary>
	/// <param name="__array">An array of json object</param>
	/// <returns>A list of WELRANO_ORDER_ITEM_pull_pq</returns>
	///
	internal static GenericList<WELRANO_ORDER_ITEM_pull_pq> FromJSONList(object __array)
	{
		JsonArray __jsonArray = (JsonArray)__array;
		if (__jsonArray == null)
		{
			return null;
		}
		// A null element in the array becomes a null entry in the list, because FromJSON returns
		// null for null input.
		GenericList<WELRANO_ORDER_ITEM_pull_pq> __list = new GenericList<WELRANO_ORDER_ITEM_pull_pq>(__jsonArray.Count);
		foreach (var obj in __jsonArray)
		{
			__list.Add(WELRANO_ORDER_ITEM_pull_pq.FromJSON((JsonObject)obj));
		}
		return __list;
	}

	/// <summary>
	/// The static function converts a list of WELRANO_ORDER_ITEM_pull_pq to a json object.
	/// </summary>
	/// <param name="_list">A list of WELRANO_ORDER_ITEM_pull_pq</param>
	/// <returns>An array of json object</returns>
	///
	internal static JsonArray ToJSONList(GenericList<WELRANO_ORDER_ITEM_pull_pq> _list)	
	{
		return ToJSONList(_list, false);
	}

	/// <summary>
	/// The static function converts a list of WELRANO_ORDER_ITEM_pull_pq to a json object without BigData attribute.
	/// </summary>
	/// <param name="_list">A list of WELRANO_ORDER_ITEM_pull_pq</param>
	/// <returns>An array of json object</returns>
	///
	internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_ORDER_ITEM_pull_pq> _list)
	{
		return ToJSONList(_list, false, false);
	}

	/// <summary>
	/// The static function converts a list of WELRANO_ORDER_ITEM_pull_pq to a json object.
	/// </summary>
	/// <param name="_list">A list of WELRANO_ORDER_ITEM_pull_pq</param>
	/// <param name="__buildGraph">The build graph flag</param>
	/// <returns>An array of json object</returns>
	///
	internal static JsonArray ToJSONList(GenericList<WELRANO_ORDER_ITEM_pull_pq> _list, bool __buildGraph)	
	{
		return ToJSONList(_list, __buildGraph, true);
	}

	/// <summary>
	/// The static function converts a list of WELRANO_ORDER_ITEM_pull_pq to a json object.
	/// </summary>
	/// <param name="_list">A list of WELRANO_ORDER_ITEM_pull_pq</param>
	/// <param name="__buildGraph">The build graph flag</param>
	/// <param name="__includeBig">Whether to include the BigData attribute in the json output</param>
	/// <returns>An array of json object</returns>
	///
	internal static JsonArray ToJSONList(GenericList<WELRANO_ORDER_ITEM_pull_pq> _list, bool __buildGraph, bool __includeBig)	
	{
		if (_list == null)
		{
			return null;
		}
		JsonArray __array = new JsonArray(_list.Count);
		foreach (var obj in _list)
		{
			// Each element goes through the static ToJSON, so a null entry in the list becomes a
			// null entry in the array.
			__array.Add(WELRANO_ORDER_ITEM_pull_pq.ToJSON(obj, __buildGraph, __includeBig));
		}

		return __array;
	}

    // static reference to the meta-data object
    private static WELRANO_ORDER_ITEM_pull_pqMetaData META_DATA = new WELRANO_ORDER_ITEM_pull_pqMetaData();
}

}
