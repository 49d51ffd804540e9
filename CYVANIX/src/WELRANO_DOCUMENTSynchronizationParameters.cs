/*
 * Stores, for each sync user, a local row holding the sales organization value used when
 * subscribing the WELRANO_DOCUMENT pull, and converts these rows to and from JSON. Reads go
 * through _find, which builds objects with Bind from a data reader. Save stamps the object with
 * the current sync user, inserts or updates it according to its flags, and then re-subscribes the
 * pull from whatever row is stored for that user. Delete removes the row and unsubscribes every
 * pull. The flags _isNew, _isDirty and _isDeleted are shared by the persistence methods and the
 * JSON converters, which turn them into a one-letter _op code.
 */
using Sybase.Persistence;
using Sybase.Collections;
using Sybase.Reflection;
using System;
using System.Data;
using System.Security.Cryptography;
using System.Text;
using com.sybase.afx;
using com.sybase.afx.json;
using com.sybase.afx.db;
using CYVANIX.intrnl;

namespace CYVANIX
{
/// <summary>
/// Persists one row per sync user in co_cyvanix_1_5_0_0_welrano_documentsp, keyed by user_sp, holding
/// the SALES_ORGANIZATION_ID that filters which documents are pulled to this device.
/// </summary>
public class WELRANO_DOCUMENTSynchronizationParameters : ILocalBusinessObject
{
    /// <summary>
    /// A single static metadata instance is shared by every object. GetClassMetaData and
    /// GetMetaData return it, and GetMetaClass pairs it with the database's resource manager.
    /// </summary>
    private static WELRANO_DOCUMENTSynchronizationParametersMetaData META_DATA = new WELRANO_DOCUMENTSynchronizationParametersMetaData();

    protected bool _isDirty;
    protected bool _isDeleted;

    private string __SALES_ORGANIZATION_ID;
    /// <summary>
    /// Starts false, so an object whose SALES_ORGANIZATION_ID was never assigned counts as having
    /// no value when the pull subscription value is chosen.
    /// </summary>
    private bool __SALES_ORGANIZATION_IDUserDefined = JsonValue.GetBoolean("false");
    /// <summary>
    /// Defaults to 1 and is written unchanged by insert, update and JSON output unless Bind or
    /// _fromJSON replace it.
    /// </summary>
    private int __size_sp = JsonValue.GetInt(new NumberValue("1"));
    /// <summary>
    /// Primary key of the row. Save overwrites it with the sync username in BeforeSave, so callers
    /// never set it directly.
    /// </summary>
    private string __user_sp;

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
        return EntityClass.GetInstance(META_DATA, CYVANIXDB_RM.Instance);
    }

    public string SALES_ORGANIZATION_ID
    {
        get { return __SALES_ORGANIZATION_ID; }
        // The first assignment marks the object dirty and UserDefined even when the value is
        // unchanged. For example, assigning null to a new object (null == null) still sets both
        // flags to true. Later assignments mark dirty only when the value differs.
        set
        {
            if (__SALES_ORGANIZATION_ID != value)
            {
                _isDirty = JsonValue.GetBoolean("true");
            }
            
            if (!__SALES_ORGANIZATION_IDUserDefined) // Only nullable attributes can be set to UserDefined automatically upon user setting
            {
                __SALES_ORGANIZATION_IDUserDefined = JsonValue.GetBoolean("true");
                _isDirty = JsonValue.GetBoolean("true");
            }
            __SALES_ORGANIZATION_ID = value;
            if (!__SALES_ORGANIZATION_IDUserDefined) // Only nullable attributes can be set to UserDefined automatically upon user setting
            {
                __SALES_ORGANIZATION_IDUserDefined = JsonValue.GetBoolean("true");
            }
        }
    }
    /// <summary>
    /// Returns whether attribute SALES_ORGANIZATION_ID contains a value (UserDefined is true) or not (UserDefined is false).
    /// </summary>
    public bool SALES_ORGANIZATION_IDUserDefined
    {
        get { return __SALES_ORGANIZATION_IDUserDefined; }
        internal set
        {
            if (__SALES_ORGANIZATION_IDUserDefined != value)
            {
                _isDirty = JsonValue.GetBoolean("true");
            }
            __SALES_ORGANIZATION_IDUserDefined = value;
        }
    }
    public int Size_sp
    {
        get { return __size_sp; }
        internal set
        {
            if (__size_sp != value)
            {
                _isDirty = JsonValue.GetBoolean("true");
            }
            __size_sp = value;
        }
    }
    /// <summary>
    /// Internal, because BeforeSave supplies the key from the sync username.
    /// </summary>
    internal string User_sp
    {
        get { return __user_sp; }
        set
        {
            if (__user_sp != value)
            {
                _isDirty = JsonValue.GetBoolean("true");
            }
            __user_sp = value;
        }
    }

    /// <summary>
    /// True until Bind, Create, Update or Delete clears it. Save uses it to choose between insert
    /// and update.
    /// </summary>
    protected bool _isNew = true;

    public WELRANO_DOCUMENTSynchronizationParameters()
    {
        _init();

    }
	
    protected void _init() // constructor body
    {
    }

    // Property to access the persistent dirty flag.
    public bool IsDirty
    {
        get { return this._isDirty; }
        // Setting this to false on an object that is not new makes Save skip Update, although
        // SubmitPending still runs.
        set { this._isDirty = value; }
    }

    public bool IsNew
    {
        get { return _isNew; }
    }

    public bool IsDeleted
    {
        get { return _isDeleted; }
    }

    public string _pk()
    {
        // Stays null on an object that has never been saved, bound or deserialized.
        return __user_sp;
    }

    public string KeyToString()
    {
        return Convert.ToString(__user_sp);
    }

    /// <summary>
    /// Identity is the key alone. Two objects whose key is still null compare unequal, so unsaved
    /// instances never match each other.
    /// </summary>
    public override bool Equals(object that)
    {
        WELRANO_DOCUMENTSynchronizationParameters thatObj = that as WELRANO_DOCUMENTSynchronizationParameters;
        if (thatObj == null)
        {
            return false;
        }

        string thisId = this._pk();
        string thatId = thatObj._pk();
        if (thisId == null || thatId == null)
        {
            return false;
        }
        
        return thisId.Equals(thatId);
    }

    /// <summary>
    /// When _pk is null, the fallback uses the object's own identity hash.
    /// </summary>
    public override int GetHashCode()
    {
        try
        {
            return _pk().GetHashCode();
        }
        catch (Exception)
        {
            return base.GetHashCode();
        }
    }

    /// <summary>
    /// Assigns the backing fields directly, bypassing the setters, so no dirty flag changes here.
    /// CopyFlags carries the flags separately.
    /// </summary>
    public void CopyAll(WELRANO_DOCUMENTSynchronizationParameters entity)
    {
        __SALES_ORGANIZATION_ID = entity.__SALES_ORGANIZATION_ID;
        __SALES_ORGANIZATION_IDUserDefined = entity.__SALES_ORGANIZATION_IDUserDefined;
        __size_sp = entity.__size_sp;
        __user_sp = entity.__user_sp;
    }

    public void CopyFlags(WELRANO_DOCUMENTSynchronizationParameters entity)
    {
        this._isNew = entity._isNew;
        this._isDirty = entity._isDirty;
        this._isDeleted = entity._isDeleted;
    }

    /// <summary>
    /// Does nothing for a new object. Otherwise Load throws ObjectNotFoundException if the row is
    /// gone, and this instance is left untouched.
    /// </summary>
    public void Refresh()
    {
        if (!_isNew)
        {
            WELRANO_DOCUMENTSynchronizationParameters newEntity = Load(_pk());
            CopyAll(newEntity);
            CopyFlags(newEntity);
            // Bind has already cleared these on the loaded object, so after CopyFlags the instance
            // is marked existing and clean in either case.
            _isNew = JsonValue.GetBoolean("false");
            _isDirty = JsonValue.GetBoolean("false");
        }
    }

    /// <summary>
    /// Runs the given select with id bound to the user_sp parameter. Each row read creates a fresh
    /// object, so the last row wins, and null is returned when no row matches. A DataException is
    /// wrapped in PersistenceException, and the read connection is released in finally on every
    /// path.
    /// </summary>
    private static WELRANO_DOCUMENTSynchronizationParameters _find(String id, String sql, bool findOs, bool findNonPending)
    {
        ConnectionWrapper _conn = CYVANIXDB.AcquireDBReadConnection();
        IDataReader rsReader = null;
        int rows = 0;
        try
        {
            WELRANO_DOCUMENTSynchronizationParameters result = null;
            using (IDbCommand cmd = CommandUtil.CreateCommand(_conn, sql))
            {
                CommandUtil.SetString(_conn.GetConnectionProfile(), cmd, "user_sp", id);

                using (rsReader = cmd.ExecuteReader())
                {
                    ConnectionProfile cp = _conn.GetConnectionProfile();
                    while (ReaderUtil.Read(cp, rsReader))
                    {
                        result = new WELRANO_DOCUMENTSynchronizationParameters();
                        result.Bind(cp, rsReader);
                        rows++;
                    }
                    if (rsReader != null)
                    {
                        ReaderUtil.Close(cp, rsReader, rows);
                        rsReader = null;
                    }

                    if (cmd != null)
                    {
                        cmd.Dispose();
                    }
                }
            }
            return (result);
        }
        catch (DataException e)
        {
			throw new PersistenceException(PersistenceException.EXCEPTION_CAUSE, e.ToString(), e);
        }
		finally
		{
			CYVANIXDB.ReleaseDBConnection();
		}
    }

    public static WELRANO_DOCUMENTSynchronizationParameters Find(String id)
    {
        return _find(id, "select \"SALES_ORGANIZATION_ID\",\"SALES_ORGANIZATION_IDUserDefined\",\"size_sp\",\"user_sp\" from co_cyvanix_1_5_0_0_welrano_documentsp where \"user_sp\"=?", false, false);
    }

    /// <summary>
    /// Ordinals 0 to 3 match the column order of the select in Find. A bound object is always
    /// treated as an existing, clean row.
    /// </summary>
    protected void Bind(ConnectionProfile profile, IDataReader rs)
    {
        __SALES_ORGANIZATION_ID = ReaderUtil.GetNullableStringUL(profile, rs, "SALES_ORGANIZATION_ID", 0);
        __SALES_ORGANIZATION_IDUserDefined = ReaderUtil.GetBoolean(profile, rs, "SALES_ORGANIZATION_IDUserDefined", 1);
        __size_sp = ReaderUtil.GetInt(profile, rs, "size_sp", 2);
        __user_sp = ReaderUtil.GetString(profile, rs, "user_sp", 3);
        _isNew = false;
		_isDirty = false;
    }

	public static WELRANO_DOCUMENTSynchronizationParameters Load(String id)
    {
		// Unlike Find, a missing row is an error here instead of a null result.
		WELRANO_DOCUMENTSynchronizationParameters item = Find(id);
		
		if (item == null)
		{
			throw new ObjectNotFoundException(ObjectNotFoundException.OBJECT_NOT_FOUND);
		} 
		
		return item;
	} 

    /// <summary>
    /// Order matters here. BeforeSave sets the key before the insert or update uses it.
    /// SubmitPending runs even when neither Create nor Update ran, so saving a clean object still
    /// re-subscribes the pull.
    /// </summary>
    public void Save()
    {
        // Create and Update take this same lock again. Monitor locks in C# are reentrant, so the
        // nested acquisition by the same thread does not block.
        lock (CYVANIXDB._synchronizeLock)
        {
			BeforeSave();
			if (_isNew)
			{
				this.Create();
			}
			else if (_isDirty)
			{
				Update();
			}
			SubmitPending();
       }
  }

    /// <summary>
    /// Upserts by primary key. The flags are copied from the entity, but whether a row with this
    /// key was found decides whether Save inserts or updates; a deleted entity with no row is not
    /// recreated.
    /// </summary>
    public static WELRANO_DOCUMENTSynchronizationParameters Merge(WELRANO_DOCUMENTSynchronizationParameters entity)
    {
        WELRANO_DOCUMENTSynchronizationParameters item = Find(entity._pk());
        bool found = item != null;
		if (item == null)
		{
			item = new WELRANO_DOCUMENTSynchronizationParameters();
		} 
		item.CopyAll(entity);
		item.CopyFlags(entity);
		// Example: an entity built in memory keeps _isNew true. If its key already has a row, it
		// is turned into a dirty existing object, so Save issues an update instead of an insert
		// that would collide with the key.
		if (found && item._isNew) { item._isNew = false; item._isDirty = true; }
		// When there is no row, a non-deleted entity is inserted even if its flags said it was
		// existing. A deleted one keeps its copied flags.
		if (!found && !entity._isDeleted) item._isNew = true;
		item.Save();
		return item;
	}

	/// <summary>
	/// Parameters are set in the same order as the column list of the insert statement passed in by
	/// Create.
	/// </summary>
	private void CreateBySQL(ConnectionWrapper _conn, string sql, WELRANO_DOCUMENTSynchronizationParameters __theObject)
	{
		using (IDbCommand cmd = CommandUtil.CreateCommand(_conn, sql))
		{
			CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "SALES_ORGANIZATION_ID", __theObject.SALES_ORGANIZATION_ID);
			CommandUtil.SetBoolean(_conn.GetConnectionProfile(), cmd, "SALES_ORGANIZATION_IDUserDefined", __theObject.SALES_ORGANIZATION_IDUserDefined);
			CommandUtil.SetInt(_conn.GetConnectionProfile(), cmd, "size_sp", __theObject.Size_sp);
			CommandUtil.SetString(_conn.GetConnectionProfile(), cmd, "user_sp", 	__theObject.User_sp);
			cmd.ExecuteNonQuery();
			cmd.Dispose();
		}
	}

	public void Create()
	{
		lock (CYVANIXDB._synchronizeLock)
		{
			ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
			try
			{
				CreateBySQL(_conn, "insert co_cyvanix_1_5_0_0_welrano_documentsp (\"SALES_ORGANIZATION_ID\",\"SALES_ORGANIZATION_IDUserDefined\",\"size_sp\",\"user_sp\") values (?,?,?,?)", this);
				// The flags are cleared only after ExecuteNonQuery succeeds. If the insert throws,
				// _isNew stays true and a later Save tries the insert again.
				_isNew = JsonValue.GetBoolean("false");
				_isDeleted = JsonValue.GetBoolean("false");
				_isDirty = JsonValue.GetBoolean("false");
			}
			catch (PersistenceException)
			{
				throw;
			}
			catch (DataException e)
			{
				throw new PersistenceException(PersistenceException.EXCEPTION_CAUSE, e.ToString(), e);
			}
			finally
			{
				CYVANIXDB.ReleaseDBConnection();
			}
		}
	}

	public void Delete()
	{
		lock (CYVANIXDB._synchronizeLock)
		{
			ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
			try
			{
				// Deletes by the key the object currently holds. Unlike Save, Delete does not
				// refresh the key from the sync username first.
				using (IDbCommand cmd = CommandUtil.CreateCommand(_conn, "delete co_cyvanix_1_5_0_0_welrano_documentsp where \"user_sp\"=?" ))
				{
					CommandUtil.SetString(_conn.GetConnectionProfile(), cmd, "user_sp", User_sp);
					cmd.ExecuteNonQuery();
					cmd.Dispose();
				}
				// _isDirty is left as it was, and a dirty object that was deleted serializes
				// with _op 'D', since the deleted check comes before the dirty check.
				_isNew = JsonValue.GetBoolean("false");
				_isDeleted = JsonValue.GetBoolean("true");
			}
			catch (DataException e)
			{			
				throw new PersistenceException(PersistenceException.EXCEPTION_CAUSE, e.ToString(), e);
			}
			finally
			{
				CYVANIXDB.ReleaseDBConnection();
			}
  		}
  		// Runs after both the lock and the connection are released, and only when the delete did
  		// not throw.
  		WELRANO_DOCUMENT.Unsubscribe_all_pull();
	}

	public void Update()
	{
		lock (CYVANIXDB._synchronizeLock)
		{
			ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
			try
			{
				using (IDbCommand cmd = CommandUtil.CreateCommand(_conn, "update co_cyvanix_1_5_0_0_welrano_documentsp set \"SALES_ORGANIZATION_ID\"=?,\"SALES_ORGANIZATION_IDUserDefined\"=?,\"size_sp\"=? where \"user_sp\"=?" ))
				{
					CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
					CommandUtil.SetBoolean(_conn.GetConnectionProfile(), cmd, "SALES_ORGANIZATION_IDUserDefined", SALES_ORGANIZATION_IDUserDefined);
					CommandUtil.SetInt(_conn.GetConnectionProfile(), cmd, "size_sp", Size_sp);
					CommandUtil.SetString(_conn.GetConnectionProfile(), cmd, "user_sp", User_sp);
					cmd.ExecuteNonQuery();
					cmd.Dispose();
				}
				// Update also clears _isDeleted, so a deleted object that is updated again
				// serializes as unchanged rather than as 'D'.
				_isNew = JsonValue.GetBoolean("false");
				_isDirty = JsonValue.GetBoolean("false");
				_isDeleted = JsonValue.GetBoolean("false");
			}
			catch (DataException e)
			{			
				throw new PersistenceException(PersistenceException.EXCEPTION_CAUSE, e.ToString(), e);
			}
			finally
			{
				CYVANIXDB.ReleaseDBConnection();
			}
		}
	}

	public static ISynchronizationGroup GetSynchronizationGroup()
	{
		// All rows of this type belong to the default synchronization group, named by the empty
		// string.
		return CYVANIXDB.GetSynchronizationGroup("");
	}

	private void BeforeSave() // called when "it is time to save"
	{
		// Going through the setter marks the object dirty when the username differs from the
		// stored key. The following Update then writes to the row of the current user's key.
		this.User_sp = CYVANIXDB.GetSyncUsername();		
	}

	internal string GetSALES_ORGANIZATION_IDForSub16(PersonalizationParameters pp)
	{
		// When no value was ever supplied, the stored string is ignored and the fallback below is
		// used instead.
		if (this.SALES_ORGANIZATION_IDUserDefined)
		{
			return this.SALES_ORGANIZATION_ID;
		}
		else
		{
			return JsonValue.GetNullableString("");
		}
	}

	internal void BeforeSync(PersonalizationParameters pp)
	{
		// Reads the stored row rather than this instance. When called from Save, the row has just
		// been written, so the subscription reflects the saved value. Without a row, a fresh
		// object supplies the fallback value.
		WELRANO_DOCUMENTSynchronizationParameters instance = Find(CYVANIXDB.GetSyncUsername());
		if (instance == null) // no subscription parameter yet
		{
			instance = new WELRANO_DOCUMENTSynchronizationParameters();
		}
		string SUB15_1 = instance.GetSALES_ORGANIZATION_IDForSub16(pp);
		// Re-subscribes the WELRANO_DOCUMENT pull for the sync user with the selected sales
		// organization value.
		WELRANO_DOCUMENT.Subscribe_pull(CYVANIXDB.GetSyncUsername(), SUB15_1);
	}

	internal void SubmitPending() // called at end of Save()
	{
		// The lock is taken on the CYVANIXDB type, not on _synchronizeLock. Save calls this while
		// it already holds _synchronizeLock, so both locks are held at once.
		lock (typeof(CYVANIXDB))
		{
			PersonalizationParameters pp = CYVANIXDB.GetPersonalizationParameters();			
			try 
			{ 
				BeforeSync(pp);				
			}
			catch (SynchronizeRequiredException)
			{
				// Synchronize is required in order to successfully change the synchronization parameters.
				return;
			}
		}
	}
  
	//JSON converter and its related methods

    public static WELRANO_DOCUMENTSynchronizationParameters __fromJSON(object _json)
    {
        return FromJSON(_json);
    }
	
	/// <summary>
	/// Throws InvalidCastException if the argument is not a JsonObject. Only null is mapped to
	/// null.
	/// </summary>
	internal static WELRANO_DOCUMENTSynchronizationParameters FromJSON(object _json)
	{
		if (_json == null) 
		{
			return null;
		}
		
		WELRANO_DOCUMENTSynchronizationParameters result = new WELRANO_DOCUMENTSynchronizationParameters();
		result._fromJSON((JsonObject)_json);
		return result;
	}
	
	internal void _fromJSON(JsonObject _json)
	{
		__SALES_ORGANIZATION_ID = _json.GetNullableString("SALES_ORGANIZATION_ID");
		__SALES_ORGANIZATION_IDUserDefined = _json.GetBoolean("SALES_ORGANIZATION_IDUserDefined");
		__size_sp = _json.GetInt("size_sp");
		__user_sp = _json.GetString("user_sp");
		// 'C' makes the object new, 'U' makes it dirty and 'D' makes it deleted. Any other code,
		// such as 'N', leaves all three false, so the object counts as an existing, clean row.
		char _op = _json.GetChar("_op");
		this._isNew = (_op == 'C');
		this._isDirty = (_op == 'U');
		this._isDeleted = (_op == 'D');
	}
	
	public static JsonObject __toJSON(WELRANO_DOCUMENTSynchronizationParameters _object)
	{
		return ToJSON(_object);
	}
	
	public static JsonObject __toJSON(WELRANO_DOCUMENTSynchronizationParameters _object, bool _includeBigAttribute)
	{
		// Without big attributes, the call goes through ToJSONWithoutBigAttribute, which also
		// passes false for user attributes.
		if (_includeBigAttribute == false)
		{
			return ToJSONWithoutBigAttribute(_object);
		}
		return ToJSON(_object);
	}
	internal static JsonObject ToJSONWithoutUserAttributes(WELRANO_DOCUMENTSynchronizationParameters _object)
	{
		return ToJSON(_object, false, false, false);
	}
	internal static JsonObject ToJSONWithoutBigAttribute(WELRANO_DOCUMENTSynchronizationParameters _object)
	{
		return ToJSON(_object, false, false, true);
	}
	internal static JsonObject ToJSON(WELRANO_DOCUMENTSynchronizationParameters _object)
	{
		// Defaults are no graph, with big attributes and with user attributes. The other overloads
		// only vary these arguments.
		return ToJSON(_object, false, true, true);
	}
	internal static JsonObject ToJSON(WELRANO_DOCUMENTSynchronizationParameters _object, bool __buildGraph)
	{
		return ToJSON(_object, __buildGraph, true, true);
	}
	internal static JsonObject ToJSON(WELRANO_DOCUMENTSynchronizationParameters _object, bool __buildGraph, bool _includeBigAttribute)
	{
		return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
	}
	internal static JsonObject ToJSON(WELRANO_DOCUMENTSynchronizationParameters _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
	{
		if (_object == null)
		{
			return null;
		}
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
	/// <summary>
	/// The checks run in order new, then deleted, then dirty, so an object that is both new and
	/// dirty is sent as 'C'. The flags for big attributes, user attributes and graph building are
	/// accepted but have no effect, because every field is always written.
	/// </summary>
	internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson)
	{
		JsonObject result = new JsonObject();
		// 'N' is sent when the object is neither new, deleted nor dirty.
		char _op = 'N';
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
		result.Put("_op", _op);
		result.Put("SALES_ORGANIZATION_ID", this.SALES_ORGANIZATION_ID);
		result.Put("SALES_ORGANIZATION_IDUserDefined", this.SALES_ORGANIZATION_IDUserDefined);
		result.Put("size_sp", this.Size_sp);
		result.Put("user_sp", this.User_sp);
		return result;
	}

    public static GenericList<WELRANO_DOCUMENTSynchronizationParameters> __fromJSONList(object __array)
    {
        return FromJSONList(__array);
    }
	
    public static JsonArray __toJSONList(GenericList<WELRANO_DOCUMENTSynchronizationParameters> __array)
    {
        return ToJSONList(__array);
    }
	
	internal static GenericList<WELRANO_DOCUMENTSynchronizationParameters> FromJSONList(object __array) 
	{
		// The cast runs before the null check. A null argument casts to null and yields null,
		// while any non-array value throws.
		JsonArray __jsonArray = (JsonArray) __array;
		if (__jsonArray == null) 
		{
			return null;
		}
		GenericList<WELRANO_DOCUMENTSynchronizationParameters> list = new GenericList<WELRANO_DOCUMENTSynchronizationParameters>(__jsonArray.Count);
		foreach (Object json in __jsonArray)
		{
			// A null element becomes a null entry in the list, because FromJSON maps null to null.
			list.Add(FromJSON((JsonObject) json));
		}
		return list;
	}
	
	internal static JsonArray ToJSONList(GenericList<WELRANO_DOCUMENTSynchronizationParameters> _list)
	{
		return ToJSONList(_list, false);
	}
	internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_DOCUMENTSynchronizationParameters> _list)
	{
		// Passes no graph and no big attributes. The user attribute flag then defaults to true in
		// ToJSON.
		return ToJSONList(_list, false, false);
	}
    internal static JsonArray ToJSONList(GenericList<WELRANO_DOCUMENTSynchronizationParameters> _list, bool __buildGraph)
    {
        return ToJSONList(_list, __buildGraph, true);
    }
	internal static JsonArray ToJSONList(GenericList<WELRANO_DOCUMENTSynchronizationParameters> _list, bool __buildGraph, bool __includeBig)
	{
		if (_list == null)
		{
			return null;
		}
		// The array is pre-sized to the list count, and each element, including null ones,
		// produces exactly one entry in the same order.
		JsonArray result = new JsonArray(_list.Count);
		foreach (WELRANO_DOCUMENTSynchronizationParameters item in _list)
		{
			result.Add(ToJSON(item, __buildGraph, __includeBig));
		}
		return result;
	}
}

}
