/*
 * Stores one row per sync user in the co_cyvanix_1_5_0_0_welrano_document_contentsp table. Each
 * row holds a sales organization filter, a flag saying whether that filter was set, and a size
 * value, keyed by the sync username. Find and Load read the row on a read connection. Save runs
 * under CYVANIXDB._synchronizeLock and first stamps the key from CYVANIXDB.GetSyncUsername, then
 * inserts or updates. After that, SubmitPending calls WELRANO_DOCUMENT_CONTENT.Subscribe_pull with
 * the stored filter. The _isNew, _isDirty and _isDeleted flags decide which SQL runs, and the JSON
 * methods encode them as a one-letter "_op" value.
 */
using System;

namespace CYVANIX
{
using ConnectionWrapper = Sybase.Persistence.ConnectionWrapper;
using Sybase.Reflection;
using com.sybase.afx.json;
using System.Collections;
using System.Collections.Generic;
using Sybase.Collections;
using Sybase.Persistence;
using IDataReader = System.Data.IDataReader;
using IDbCommand = System.Data.IDbCommand;
using IDataRecord = System.Data.IDataRecord;
using Thread = System.Threading.Thread;
using Monitor = System.Threading.Monitor;
using DataException = System.Data.DataException;
using com.sybase.afx.db;



/// <summary>
/// Entity whose identity is the user_sp value alone, so Equals, GetHashCode, Find, Update and
/// Delete all work from that one column.
/// </summary>
public class WELRANO_DOCUMENT_CONTENTSynchronizationParameters	:	ILocalBusinessObject, 
																			 IBusinessObject, 
																			 IClassWithMetaData
{
	public ClassMetaData GetClassMetaData()
	{
		return META_DATA;
	}



	/// <summary>
	/// Stays null until the setter, Bind, CopyAll or _fromJSON assigns it.
	/// </summary>
	private string __SALES_ORGANIZATION_ID;
	protected bool _isDirty = false;
	protected bool _isDeleted;



	public static EntityMetaData GetMetaData()
	{
		return META_DATA;
	}



	public static EntityClass GetMetaClass()
	{
		return EntityClass.GetInstance(META_DATA, CYVANIXDB_RM.Instance);
	}









	public string SALES_ORGANIZATION_ID
	{
		get
		{
			return __SALES_ORGANIZATION_ID;
		}

		// A change in value marks the object dirty. The first assignment on an object whose flag
		// is still false also sets the user-defined flag and marks it dirty, even when the value
		// is unchanged. For example, assigning null to a fresh object leaves the value null but
		// makes SALES_ORGANIZATION_IDUserDefined true and IsDirty true.
		set
		{
			if (__SALES_ORGANIZATION_ID != value)
			{
				_isDirty = true;
			}
			if (__SALES_ORGANIZATION_IDUserDefined != true)
			{
				__SALES_ORGANIZATION_IDUserDefined = true;
				_isDirty = true;
			}
			__SALES_ORGANIZATION_ID = value;
			if (__SALES_ORGANIZATION_IDUserDefined != true)
			{
				__SALES_ORGANIZATION_IDUserDefined = true;
			}
		}
	}





	/// <summary>
	/// Starts false, so a new object's filter counts as not set until the property setter runs.
	/// </summary>
	private bool __SALES_ORGANIZATION_IDUserDefined = JsonValue.GetBoolean("false");



	/// <summary>
	/// Only code in this assembly can change the flag, and only when the value differs does it mark
	/// the object dirty.
	/// </summary>
	public bool SALES_ORGANIZATION_IDUserDefined
	{
		get
		{
			return __SALES_ORGANIZATION_IDUserDefined;
		}

		internal set
		{
			if (__SALES_ORGANIZATION_IDUserDefined != value)
			{
				_isDirty = true;
			}
			__SALES_ORGANIZATION_IDUserDefined = value;
		}
	}





	/// <summary>
	/// Defaults to 1 for objects not loaded from a row or from JSON.
	/// </summary>
	private int __size_sp = JsonValue.GetInt(
	new NumberValue("1"));



	public int Size_sp
	{
		get
		{
			return __size_sp;
		}

		internal set
		{
			if (__size_sp != value)
			{
				_isDirty = true;
			}
			__size_sp = value;
		}
	}


	/// <summary>
	/// Primary key. Save overwrites it through BeforeSave, so a value assigned before Save does not
	/// survive.
	/// </summary>
	private string __user_sp;
// connection attribute (primary key)
	internal string User_sp
	{
		get
		{
			return __user_sp;
		}

		set
		{



			if (__user_sp != value)
			{
				_isDirty = true;
			}
			__user_sp = value;


		}
	}
	/// <summary>
	/// Cleared by Bind, Create and Delete. A _fromJSON call sets it only for the 'C' operation.
	/// </summary>
	protected bool _isNew = true;


	public WELRANO_DOCUMENT_CONTENTSynchronizationParameters()
	{
		this._init();

	}

	protected void _init()
	{
	}

	public bool IsDirty
	{
		get
		{
			return _isDirty;
		}
		set
		{
			this._isDirty = value;



		}
	}

	public bool IsNew
	{
		get
		{
			return _isNew;
		}
	}

	public bool IsDeleted
	{
		get
		{
			return _isDeleted;
		}
	}

	/// <summary>
	/// Returns the raw key, which is null on an object that has never been saved, bound or read
	/// from JSON.
	/// </summary>
	public string _pk()
	{

		return __user_sp;

	}

	public string KeyToString()
	{

		return System.Convert.ToString(__user_sp);

	}

	/// <summary>
	/// Compares by key only. When either key is null the result is false, so an unsaved object is
	/// not even equal to itself.
	/// </summary>
	public override bool Equals(Object that)
	{
		WELRANO_DOCUMENT_CONTENTSynchronizationParameters x = that as WELRANO_DOCUMENT_CONTENTSynchronizationParameters;
		if (x == null) return false;
		String thisKey = this._pk();
		String thatKey = x._pk();
		if (thisKey == null || thatKey == null)
			return false;
		return thisKey.Equals(thatKey);
	}

	public override int GetHashCode()
	{
		// A null key makes _pk().GetHashCode throw. The fallback then uses the object's own
		// identity hash.
		try
		{
			return _pk().GetHashCode();
			}
		catch (Exception unused)
		{
			return base.GetHashCode();
			}
	}

	/// <summary>
	/// Copies the four column values and none of the state flags; CopyFlags covers those.
	/// </summary>
	public void CopyAll(WELRANO_DOCUMENT_CONTENTSynchronizationParameters entity)
	{


		__SALES_ORGANIZATION_ID = entity.__SALES_ORGANIZATION_ID;
		__SALES_ORGANIZATION_IDUserDefined = entity.__SALES_ORGANIZATION_IDUserDefined;
		__size_sp = entity.__size_sp;
		__user_sp = entity.__user_sp;
	}

	public void CopyFlags(WELRANO_DOCUMENT_CONTENTSynchronizationParameters entity)
	{

		_isNew = entity._isNew;
		_isDirty = entity._isDirty;
		_isDeleted = entity._isDeleted;
	}

	/// <summary>
	/// A new object has no row yet, so it is left as it is. Otherwise Load throws
	/// ObjectNotFoundException when the row for the key no longer exists.
	/// </summary>
	public void Refresh()
	{
		if (_isNew)
			return;
		WELRANO_DOCUMENT_CONTENTSynchronizationParameters temp = WELRANO_DOCUMENT_CONTENTSynchronizationParameters.Load(_pk());
		CopyAll(temp);
		CopyFlags(temp);
		_isNew = false;
		_isDirty = false;
	}

	/// <summary>
	/// Runs the query with id bound to "user_sp" and binds a fresh object for every row. When
	/// several rows match, the last one is returned; when none match, the result is null. A
	/// DataException becomes PersistenceException 21012, and the read connection is released in
	/// every case.
	/// </summary>
	private static WELRANO_DOCUMENT_CONTENTSynchronizationParameters _find(String id, String sql, bool findOs, bool findNonPending)
	{
		ConnectionWrapper para;
		IDataReader rs = null;
		int rowCount = 0;
		WELRANO_DOCUMENT_CONTENTSynchronizationParameters theObject = null;
		para = CYVANIXDB.AcquireDBReadConnection();
		try
		{
			IDbCommand cmd = CommandUtil.CreateCommand(para, sql);
			try
			{
				CommandUtil.SetString(para.GetConnectionProfile(), cmd, "user_sp", id);
				rs = cmd.ExecuteReader();
				var profile = para.GetConnectionProfile();
				while (ReaderUtil.Read(profile,rs))
				{
					theObject = new WELRANO_DOCUMENT_CONTENTSynchronizationParameters();
					theObject.Bind(profile, rs);
					rowCount++;
				}
			}
			finally
			{
				// The reader is closed only if ExecuteReader succeeded, and it is given the number
				// of rows read.
				if (rs != null) ReaderUtil.Close(para.GetConnectionProfile(), rs, rowCount);
				CommandUtil.Close(cmd);
			}
			return theObject;
		}
		catch (DataException e)
		{
			throw new PersistenceException(21012, e.ToString(), e);
		}
		finally
		{
			CYVANIXDB.ReleaseDBConnection();
		}
	}

	public static WELRANO_DOCUMENT_CONTENTSynchronizationParameters Find(String id)
	{
		return _find(id, "select " + 
		"\"SALES_ORGANIZATION_ID\"," + 
		"\"SALES_ORGANIZATION_IDUserDefined\"," + 
		"\"size_sp\"," + 
		"\"user_sp\" " +
		"from co_cyvanix_1_5_0_0_welrano_document_contentsp where \"user_sp\"=?", false, false);

	}

	/// <summary>
	/// The ordinals 0 to 3 follow the column order of Find's select list. Changing one without the
	/// other would bind the wrong columns.
	/// </summary>
	protected void Bind(ConnectionProfile profile,IDataReader rs)
	{
		__SALES_ORGANIZATION_ID = ReaderUtil.GetNullableStringUL(profile, rs, "SALES_ORGANIZATION_ID", 0);
		__SALES_ORGANIZATION_IDUserDefined = ReaderUtil.GetBoolean(profile, rs, "SALES_ORGANIZATION_IDUserDefined", 1);
		__size_sp = ReaderUtil.GetInt(profile, rs, "size_sp", 2);
		__user_sp = ReaderUtil.GetString(profile, rs, "user_sp", 3);
		_isNew = false;
		_isDirty = false;
	}

	/// <summary>
	/// Same as Find, but it throws ObjectNotFoundException 22400 instead of returning null.
	/// </summary>
	public static WELRANO_DOCUMENT_CONTENTSynchronizationParameters Load(string id)
	{
		WELRANO_DOCUMENT_CONTENTSynchronizationParameters theObject = Find(id);
		if (theObject == null)
			throw new ObjectNotFoundException(22400);
		return theObject;
	}

	/// <summary>
	/// BeforeSave must run first so that Create and Update use the sync username as the key. A
	/// saved object that is not dirty causes no write.
	/// </summary>
	public void Save()
	{
		lock (CYVANIXDB._synchronizeLock)  
			{
				BeforeSave();

				if (_isNew)
				{
					Create();
				}
				else
				{
					if (_isDirty)
						Update();
				}
				// Runs whether or not a write happened, so every Save resubscribes the pull with
				// the stored filter.
				SubmitPending();
			}  
	}

	/// <summary>
	/// The flags are copied from the entity too, but whether Find found a row decides insert or
	/// update; a deleted entity with no row is not recreated.
	/// </summary>
	public static WELRANO_DOCUMENT_CONTENTSynchronizationParameters Merge(WELRANO_DOCUMENT_CONTENTSynchronizationParameters entity)
	{

		WELRANO_DOCUMENT_CONTENTSynchronizationParameters theObject = Find(entity._pk());
		bool found = theObject != null;
		if (theObject == null) theObject = new WELRANO_DOCUMENT_CONTENTSynchronizationParameters();
		theObject.CopyAll(entity);
		theObject.CopyFlags(entity);
		// Example: an entity built in memory arrives with _isNew true, and Find returns a row for
		// its key. It is then treated as an existing, dirty object, so Save runs Update instead of
		// an insert that would clash on the key.
		if (found && theObject._isNew) { theObject._isNew = false; theObject._isDirty = true; }
		if (!found && !entity._isDeleted) theObject._isNew = true;
		theObject.Save();
		return theObject;

	}

	/// <summary>
	/// The four parameters are bound in the same order as the column list in Create's insert
	/// statement.
	/// </summary>
	private void CreateBySQL(ConnectionWrapper _conn,String  sql,WELRANO_DOCUMENT_CONTENTSynchronizationParameters __theObject)
	{

		IDbCommand cmd = CommandUtil.CreateCommand(_conn,sql);
		try
		{
			CommandUtil.SetNullableString  (_conn.GetConnectionProfile(), cmd, "SALES_ORGANIZATION_ID", __theObject.SALES_ORGANIZATION_ID);
			CommandUtil.SetBoolean         (_conn.GetConnectionProfile(), cmd, "SALES_ORGANIZATION_IDUserDefined", __theObject.SALES_ORGANIZATION_IDUserDefined);
			CommandUtil.SetInt             (_conn.GetConnectionProfile(), cmd, "size_sp", __theObject.Size_sp);
			CommandUtil.SetString          (_conn.GetConnectionProfile(), cmd, "user_sp", __theObject.User_sp);
			cmd.ExecuteNonQuery();
		}
		finally
		{
			CommandUtil.Close(cmd);
		}

	}

	/// <summary>
	/// The lock is the same one Save already holds. Monitor locks are reentrant, so calling from
	/// Save does not block. The flags are reset only after the insert succeeds.
	/// </summary>
	public void Create()
	{
		lock (CYVANIXDB._synchronizeLock)  
		{
			ConnectionWrapper _conn;
			_conn = CYVANIXDB.AcquireDBWriteConnection();
			try
			{

				CreateBySQL(_conn,"insert co_cyvanix_1_5_0_0_welrano_document_contentsp (" + 
		"\"SALES_ORGANIZATION_ID\"," + 
		"\"SALES_ORGANIZATION_IDUserDefined\"," + 
		"\"size_sp\"," + 
		"\"user_sp\") values (?,?,?,?)", this);

 
				_isNew = false;
				_isDeleted = false;
				_isDirty = false;
			}
			catch(PersistenceException)
			{
				// Lets a PersistenceException pass unchanged so the DataException handler below
				// does not wrap it again.
				throw;
			}
			catch(DataException e)
			{
				throw new PersistenceException(21012, e.ToString(), e);
			}
			finally
			{
				CYVANIXDB.ReleaseDBConnection();
			}
		}  
	}

	/// <summary>
	/// Removes the row matching the current User_sp. Afterwards the object is marked deleted and
	/// not new, while _isDirty keeps its value.
	/// </summary>
	public void Delete()
	{
		lock (CYVANIXDB._synchronizeLock)  
		{
			ConnectionWrapper _conn;
			_conn = CYVANIXDB.AcquireDBWriteConnection();
			try
			{
				IDbCommand cmd = CommandUtil.CreateCommand(_conn, "delete co_cyvanix_1_5_0_0_welrano_document_contentsp where \"user_sp\"=?");
				try
				{
					CommandUtil.SetString(_conn.GetConnectionProfile(), cmd, "user_sp", User_sp);
					cmd.ExecuteNonQuery();
				}
				finally
				{
					CommandUtil.Close(cmd);
				}
				_isNew = false;
				_isDeleted = true;
			}
			catch(DataException e)
			{
				throw new PersistenceException(21012, e.ToString(), e);
			}
			finally
			{
				CYVANIXDB.ReleaseDBConnection();
			}
		}  
		// Runs after the lock is released, and only when the delete did not throw.
		WELRANO_DOCUMENT_CONTENT.Unsubscribe_all_pull();
	}

	/// <summary>
	/// The key appears only in the where clause, so Update can never move a row to another user.
	/// </summary>
	public void Update()
	{
		lock (CYVANIXDB._synchronizeLock)  
		{
			ConnectionWrapper _conn;
			_conn = CYVANIXDB.AcquireDBWriteConnection();
			try
			{
				IDbCommand cmd = CommandUtil.CreateCommand(_conn,"update co_cyvanix_1_5_0_0_welrano_document_contentsp set " + 
		"\"SALES_ORGANIZATION_ID\"=?," + 
		"\"SALES_ORGANIZATION_IDUserDefined\"=?," + 
		"\"size_sp\"=? " + 
		"where \"user_sp\"=?");
				try
				{
					CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
					CommandUtil.SetBoolean(_conn.GetConnectionProfile(), cmd, "SALES_ORGANIZATION_IDUserDefined", SALES_ORGANIZATION_IDUserDefined);
					CommandUtil.SetInt(_conn.GetConnectionProfile(), cmd, "size_sp", Size_sp);
					CommandUtil.SetString(_conn.GetConnectionProfile(), cmd, "user_sp", User_sp);
					cmd.ExecuteNonQuery();
				}
				finally
				{
					CommandUtil.Close(cmd);
				}
				_isNew = false;
				_isDirty = false;
				_isDeleted = false;
			}
			catch(DataException e)
			{
				throw new PersistenceException(21012, e.ToString(), e);
			}
			finally
			{
				CYVANIXDB.ReleaseDBConnection();
			}
		}  
	}

	public static ISynchronizationGroup GetSynchronizationGroup()
	{

		return CYVANIXDB.GetSynchronizationGroup("");

	}
	/// <summary>
	/// Ties every saved row to the user currently syncing, whatever key the object held before.
	/// </summary>
	private void BeforeSave()
	{
		User_sp =CYVANIXDB.GetSyncUsername();
	}






	/// <summary>
	/// When the filter was never marked as set, the stored SALES_ORGANIZATION_ID is ignored. The
	/// value from JsonValue.GetNullableString is passed on instead.
	/// </summary>
	internal string GetSALES_ORGANIZATION_IDForSub17(PersonalizationParameters pp)
	{
		if (!SALES_ORGANIZATION_IDUserDefined) return JsonValue.GetNullableString("");
		return SALES_ORGANIZATION_ID;
	}


	/// <summary>
	/// Reads the stored row for the current sync user rather than using this instance, so only
	/// saved values reach Subscribe_pull. With no row, a fresh object is used, whose flag is false.
	/// </summary>
	internal void BeforeSync(PersonalizationParameters pp)
	{

		WELRANO_DOCUMENT_CONTENTSynchronizationParameters sp = WELRANO_DOCUMENT_CONTENTSynchronizationParameters.Find(CYVANIXDB.GetSyncUsername());
		if (sp == null ) { 
			sp = new WELRANO_DOCUMENT_CONTENTSynchronizationParameters(); 

		};
		string rcloadparameter = sp.GetSALES_ORGANIZATION_IDForSub17(pp);
		WELRANO_DOCUMENT_CONTENT.Subscribe_pull(CYVANIXDB.GetSyncUsername(), rcloadparameter );

	}


	internal void SubmitPending()
	{
		// This lock is on the type object, apart from CYVANIXDB._synchronizeLock, which Save
		// already holds when it gets here.
		lock(typeof(CYVANIXDB))
		{

			PersonalizationParameters profile = CYVANIXDB.GetPersonalizationParameters();
			// A SynchronizeRequiredException ends the call quietly. Any other exception propagates
			// to Save's caller.
			try { BeforeSync(profile); } catch(SynchronizeRequiredException ex) { return; };

		}
	}



	public static WELRANO_DOCUMENT_CONTENTSynchronizationParameters __fromJSON(Object _json)
	{
		return FromJSON(_json);
	}

	/// <summary>
	/// A null input gives null. Any input other than a JsonObject fails on the cast.
	/// </summary>
	internal static WELRANO_DOCUMENT_CONTENTSynchronizationParameters FromJSON(Object _json)
	{
		if (_json == null) return null;
		WELRANO_DOCUMENT_CONTENTSynchronizationParameters _object = new WELRANO_DOCUMENT_CONTENTSynchronizationParameters();
		_object._fromJSON((JsonObject)_json);
		return _object;
	}

	/// <summary>
	/// Every field is replaced, and "_op" sets at most one flag: 'C' means new, 'U' means dirty,
	/// 'D' means deleted. Any other letter, such as 'N', leaves all three flags false.
	/// </summary>
	internal void _fromJSON(JsonObject _json)
	{


		__SALES_ORGANIZATION_ID = _json.GetNullableString("SALES_ORGANIZATION_ID");
		__SALES_ORGANIZATION_IDUserDefined = _json.GetBoolean("SALES_ORGANIZATION_IDUserDefined");
		__size_sp = _json.GetInt("size_sp");
		__user_sp = _json.GetString("user_sp");
		char c = _json.GetChar("_op");
		_isNew = (c == 'C');
		_isDirty = (c == 'U');
		_isDeleted = (c == 'D');
	}

	public static JsonObject __toJSON(WELRANO_DOCUMENT_CONTENTSynchronizationParameters _object)
	{
		return ToJSON(_object);
	}

	public static JsonObject __toJSON(WELRANO_DOCUMENT_CONTENTSynchronizationParameters _object, bool _includeBigAttribute)
	{
		if (_includeBigAttribute) return ToJSON(_object);
		return ToJSONWithoutBigAttribute(_object);
	}

	internal static JsonObject ToJSONWithoutUserAttributes(WELRANO_DOCUMENT_CONTENTSynchronizationParameters _object)
	{
		return ToJSON(_object, false, false, false);
	}

	internal static JsonObject ToJSONWithoutBigAttribute(WELRANO_DOCUMENT_CONTENTSynchronizationParameters _object)
	{
		return ToJSON(_object, false, false, true);
	}

	internal static JsonObject ToJSON(WELRANO_DOCUMENT_CONTENTSynchronizationParameters _object)
	{
		return ToJSON(_object, false, true, true);
	}

	internal static JsonObject ToJSON(WELRANO_DOCUMENT_CONTENTSynchronizationParameters _object, bool __buildGraph)
	{
		return ToJSON(_object, __buildGraph, true, true);
	}

	internal static JsonObject ToJSON(WELRANO_DOCUMENT_CONTENTSynchronizationParameters _object, bool __buildGraph, bool _includeBigAttribute)
	{
		return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
	}

	internal static JsonObject ToJSON(WELRANO_DOCUMENT_CONTENTSynchronizationParameters _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
	{
		if (_object == null) return null;
		return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
	}

	internal JsonObject _toJSON()
	{
		return _toJSON(false, true, true);
	}

	internal JsonObject _toJSON(bool __buildGraph)
	{
		return _toJSON(__buildGraph, true, true);
	}

	internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
	{
		return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
	}

	internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson)
	{
		JsonObject _json = new JsonObject();
		// Order matters: a new object is 'C' even if it is also dirty, and a deleted one is 'D' even
		// if it is also dirty.
		char _op = 'N';
		if (IsNew)
			_op = 'C';
		else if (IsDeleted)
			_op = 'D';
		else if (IsDirty)
			_op = 'U';
		_json.Put("_op", _op);


		_json.Put("SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
		_json.Put("SALES_ORGANIZATION_IDUserDefined", SALES_ORGANIZATION_IDUserDefined);
		_json.Put("size_sp", Size_sp);
		_json.Put("user_sp", User_sp);
		
		return _json;
	}

	public static GenericList<WELRANO_DOCUMENT_CONTENTSynchronizationParameters> __fromJSONList(Object __array)
	{
			return FromJSONList(__array);
	}

	public static JsonArray __toJSONList(GenericList<WELRANO_DOCUMENT_CONTENTSynchronizationParameters> __array)
	{
			return ToJSONList(__array);
	}
	/// <summary>
	/// A null array gives null. Each element goes through FromJSON, so a null element becomes a
	/// null entry in the list.
	/// </summary>
	internal static GenericList<WELRANO_DOCUMENT_CONTENTSynchronizationParameters> FromJSONList(Object __array)
	{
		JsonArray __jsonArray = (JsonArray)__array;
		GenericList<WELRANO_DOCUMENT_CONTENTSynchronizationParameters> __list;
		if (__jsonArray == null) return null;
		else __list = new GenericList<WELRANO_DOCUMENT_CONTENTSynchronizationParameters>(((ArrayList)__jsonArray).Count);
		foreach (Object _json in ((ArrayList)__jsonArray))
		{
			((List<WELRANO_DOCUMENT_CONTENTSynchronizationParameters>)__list).Add(FromJSON(_json));
		}
		return __list;
	}

	internal static JsonArray ToJSONList(GenericList<WELRANO_DOCUMENT_CONTENTSynchronizationParameters> _list)
	{
		return ToJSONList(_list, false);
	}

	internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_DOCUMENT_CONTENTSynchronizationParameters> _list)
	{
		return ToJSONList(_list, false, false);
	}

	internal static JsonArray ToJSONList(GenericList<WELRANO_DOCUMENT_CONTENTSynchronizationParameters> _list, bool __buildGraph)
	{
		return ToJSONList(_list, __buildGraph, true);
	}

	/// <summary>
	/// A null list gives null. Otherwise each element is converted in order, with user attributes
	/// always included.
	/// </summary>
	internal static JsonArray ToJSONList(GenericList<WELRANO_DOCUMENT_CONTENTSynchronizationParameters> _list, bool __buildGraph, bool __includeBig)
	{
		JsonArray result;
		if (_list == null) result = null;
		else 
		{
			result = new JsonArray(((List<WELRANO_DOCUMENT_CONTENTSynchronizationParameters>)_list).Count);
			foreach (WELRANO_DOCUMENT_CONTENTSynchronizationParameters _object in ((List<WELRANO_DOCUMENT_CONTENTSynchronizationParameters>)_list))
			{
				((ArrayList)result).Add(ToJSON(_object, __buildGraph, __includeBig));
			}
		}
		return result;
	}

	/// <summary>
	/// One shared instance serves GetMetaData, GetClassMetaData and GetMetaClass, the last paired
	/// with CYVANIXDB_RM.Instance.
	/// </summary>
	private static CYVANIX.intrnl.WELRANO_DOCUMENT_CONTENTSynchronizationParametersMetaData META_DATA = new CYVANIX.intrnl.WELRANO_DOCUMENT_CONTENTSynchronizationParametersMetaData();
}

}
