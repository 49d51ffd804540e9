/*
 * Maps rows of one local database table (username, remoteId, PARTNER_IDParam, id) to objects, and
 * turns those objects into JSON and back. The static finders open a read connection, run
 * parameterized SQL and fill new instances through Bind. Create, Update and Delete use a write
 * connection and then reset the three state flags _isNew, _isDirty and _isDeleted. Save picks
 * Create or Update from those flags, and Merge pairs a Find with a Save. The same flags travel
 * through JSON as a one-character _op code, written by _toJSON and read back by _fromJSON.
 */
using System;
using Sybase.Reflection;
using Sybase.Persistence;
using Sybase.Collections;
using System.Data;
using com.sybase.afx.json;
namespace CYVANIX.intrnl {
    public class WELRANO_INCIDENT_TEXT_PRODUCT_pull_pq: IClassWithMetaData {
    private string __username;

    private string __remoteId;

    /// <summary>
    /// Zero means no key has been assigned yet. _pk and Create replace 0 with a generated id before
    /// using it, and KeyToString reads the field as it is.
    /// </summary>
    private long __id;

    
    /// <summary>
    /// Parameter __PARTNER_IDParam named PARTNER_IDParam
    /// </summary>
    private string __PARTNER_IDParam = JsonValue.GetNullableString("");

    /// <summary>
    /// The state flags start as new, clean and not deleted. Property setters raise _isDirty only on
    /// a real change, Bind clears _isNew and _isDirty, and Save, Merge and _toJSON all decide what
    /// to do from these three fields.
    /// </summary>
    protected bool _isDirty = false;

    protected bool _isDeleted = false;

    protected bool _isNew = true;

    /// <summary>
    /// Static, so one handler is shared by every instance. It stays null until
    /// RegisterCallbackHandler is called or GetCallbackHandler installs the default.
    /// </summary>
    private static ICallbackHandler _callbackHandler = null;

    /// <summary>
    /// A single metadata instance per process, returned by both GetClassMetaData and GetMetaData.
    /// </summary>
    private static WELRANO_INCIDENT_TEXT_PRODUCT_pull_pqMetaData META_DATA = new WELRANO_INCIDENT_TEXT_PRODUCT_pull_pqMetaData();

    public ClassMetaData GetClassMetaData() { return META_DATA; }

    public static EntityMetaData GetMetaData() {
    return META_DATA;
}

public static EntityClass GetMetaClass() {
    return EntityClass.GetInstance(META_DATA, CYVANIXDB_RM.Instance);
}

public string Username
{
    get{ return __username; }
    // String != compares by value, so assigning an equal string leaves the dirty flag as it was.
    // An actual change sets it, and the setter never clears it.
    set{ if ( __username != value ) { _isDirty = true; } __username = value; }
}

public string RemoteId
{
    get{ return __remoteId; }
    set{ if ( __remoteId != value ) { _isDirty = true; } __remoteId = value; }
}

public string PARTNER_IDParam
{
    get{ return __PARTNER_IDParam; }
    set{ if ( __PARTNER_IDParam != value ) { _isDirty = true; } __PARTNER_IDParam = value; }
}

public long Id
{
    get{ return __id; }
    // Changing Id marks the object dirty. Update and Delete use the current Id in their WHERE
    // clause, so they target the row that holds the new value.
    set{ if ( __id != value ) { _isDirty = true; } __id = value; }
}
    
        /// <summary>
        /// Constructor
        /// </summary>
        public WELRANO_INCIDENT_TEXT_PRODUCT_pull_pq() { _init(); }

    
        /// <summary>
        /// return true if the object has been changed.
        /// </summary>
        public bool IsDirty
        {
            get { return _isDirty; }
            // Callers can set or clear the flag by hand, which decides whether a later Save on a
            // non-new object issues an UPDATE.
            set { _isDirty = value; }
        }

        /// <summary>
        /// return true if the object is newly created.
        /// </summary>
        public bool IsNew
        {
            get { return _isNew; }
        }

        /// <summary>
        /// return true if the object is deleted.
        /// </summary>
        public bool IsDeleted
        {
            get { return _isDeleted; }
        }
        protected void _init()
        {
        }

        /// <summary>
    /// Get the primary key value
    /// </summary>
    public Nullable<long> _pk() {
        // Lazily assigns a key the first time one is needed and stores it, so later calls return
        // the same value. Because __id is a plain long, the returned Nullable always has a value.
        if(__id == 0) {
            __id = LocalKeyGenerator.GenerateId();
        }
        return __id;
    }

    /// <summary>
    /// Return the parameter of the key.
    /// </summary>
    public string KeyToString() {
        // Reads __id without generating a key, so an object that was never keyed gives "0".
        return Convert.ToString(__id);
    }

    /// <summary>
    /// Returns whether two objects are equal or not.
    /// </summary>
    public override bool Equals(object that) {
        // Equality rests on the primary key alone; the three data fields play no part. Since _pk
        // assigns an id when __id is 0, comparing a fresh object gives it a key as a side effect.
        WELRANO_INCIDENT_TEXT_PRODUCT_pull_pq o = that as WELRANO_INCIDENT_TEXT_PRODUCT_pull_pq;
        if (o == null) {
            return false;
        }
        Nullable<long> spk = this._pk();
        Nullable<long> opk = o._pk();
        if(spk == null || opk == null) {
            return false;
        }
        return spk.Equals(opk);
    }

    /// <summary>
    /// Returns the hash code.
    /// </summary>
    public override int GetHashCode() {
        // Hashes the same key that Equals compares, so objects that are equal hash the same. If
        // key generation throws, it falls back to the hash of the current __id.
        try {
            Nullable<long> pk = this._pk();
            return pk.GetHashCode();
        } catch(Exception) {
            return __id.GetHashCode(); 
        }
    }

    /// <summary>
    /// Copy properties from the specified entity.
    /// </summary>
    public void CopyAll(WELRANO_INCIDENT_TEXT_PRODUCT_pull_pq entity) {
        // Copies only the data fields. The id and the state flags come over through CopyFlags, and
        // Refresh and Merge call both methods.
        this.__username = entity.__username;
        this.__remoteId = entity.__remoteId;
        this.__PARTNER_IDParam = entity.__PARTNER_IDParam;
    }

    /// <summary>
    /// Copy flags necessary for object persistency from the specified entity.
    /// </summary>
    public void CopyFlags(WELRANO_INCIDENT_TEXT_PRODUCT_pull_pq entity) {
        this._isNew = entity._isNew;
        this._isDirty = entity._isDirty;
        this._isDeleted = entity._isDeleted;
        // Copying the id here means a merged or refreshed object keeps the key of its source.
        this.__id = entity.Id;
    }

    /// <summary>
    /// Registers callback handler which is invoked on save, update or/and delete.
    /// </summary>
    public static void RegisterCallbackHandler(ICallbackHandler handler) {
        _callbackHandler = handler;
    }

    /// <summary>
    /// Returns callback handler who is invoked on save, update or/and delete.
    /// </summary>
    public static ICallbackHandler GetCallbackHandler() {
        // A default handler is installed on the first request when none has been registered.
        if(_callbackHandler == null) {
            RegisterCallbackHandler(new DefaultCallbackHandler());
        }
        return _callbackHandler;
    }

    /// <summary>
    /// Fill in empty filed(s) from the database table.
    /// </summary>
    public void Refresh() {
        // Does nothing for an object that was never saved. Otherwise it reloads the row by key,
        // and Load throws ObjectNotFoundException 22400 if the row is gone. Any unsaved local
        // edits are overwritten, and the object ends up not new and clean.
        if(!_isNew) {
            WELRANO_INCIDENT_TEXT_PRODUCT_pull_pq o = Load(this._pk());
            CopyAll(o);
            CopyFlags(o);
            _isNew = false;
            _isDirty = false;
        }
    }

    /// <summary>
    /// Binds the single id parameter, runs the query and builds a fresh object for each row read,
    /// keeping only the last one. It returns null when no row matches. The read connection is
    /// released in finally, and a DataException is rethrown as PersistenceException 21012.
    /// </summary>
    private static WELRANO_INCIDENT_TEXT_PRODUCT_pull_pq _find(long id, string sql, bool findOs, bool findNonPending) {
        ConnectionWrapper _conn = CYVANIXDB.AcquireDBReadConnection();
        IDataReader rs = null;
        int readerCount = 0;
        try {
            WELRANO_INCIDENT_TEXT_PRODUCT_pull_pq __theObject = null;
            using(IDbCommand cmd = com.sybase.afx.db.CommandUtil.CreateCommand(_conn, sql))
            {
                com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd, "id", id);
                using(rs = cmd.ExecuteReader()) {
                    ConnectionProfile __profile = _conn.GetConnectionProfile();
                    while(com.sybase.afx.db.ReaderUtil.Read(__profile, rs)) {
                        __theObject = new WELRANO_INCIDENT_TEXT_PRODUCT_pull_pq();
                        __theObject.Bind(__profile, rs);
                        readerCount++;
                    }
                    if(rs != null) com.sybase.afx.db.ReaderUtil.Close(__profile, rs, readerCount);
                    if(cmd != null) cmd.Dispose();
                }
            }
            return (__theObject);
        } catch (DataException sqlex) {
            throw new PersistenceException(21012, sqlex.ToString(), sqlex);
        } finally {
            CYVANIXDB.ReleaseDBConnection();
        }
    }

    /// <summary>
    /// Find the object from the database table.
    /// The overriden method for the primary key. Can query more than one record.
    /// </summary>
    public static WELRANO_INCIDENT_TEXT_PRODUCT_pull_pq Find(long id) {
        // The column order in this select matches the ordinals 0 to 3 that Bind reads.
        return _find(id, "select \"username\",\"remoteId\",\"PARTNER_IDParam\",\"id\" from cyvanix_1_5_0_0_welrano_incident_text_product_pull_pq where \"id\"=?", false, false);
    }

    /// <summary>
    /// Bind the object from the database table.
    /// </summary>
    protected void Bind(ConnectionProfile profile, IDataReader rs) {
        // Each column is read by name and by ordinal, in the order username, remoteId,
        // PARTNER_IDParam, id. Any select feeding Bind must list its columns in that order.
        this.__username = com.sybase.afx.db.ReaderUtil.GetNullableStringUL(profile, rs, "username", 0);
        this.__remoteId = com.sybase.afx.db.ReaderUtil.GetNullableStringUL(profile, rs, "remoteId", 1);
        this.__PARTNER_IDParam = com.sybase.afx.db.ReaderUtil.GetNullableStringUL(profile, rs, "PARTNER_IDParam", 2);
        this.__id = com.sybase.afx.db.ReaderUtil.GetLong(profile, rs, "id", 3);
        // A freshly loaded object counts as persisted and unchanged, so Save on it does nothing
        // until a field changes.
        this._isNew = false;
        this._isDirty = false;
    }

    /// <summary>
    /// Load the object from the database table.
    /// The method is provided for the primary key because the primary key is unique.
    /// </summary>
    public static WELRANO_INCIDENT_TEXT_PRODUCT_pull_pq Load(long id) {
        // Unlike Find, a missing row is an error here, raised as ObjectNotFoundException 22400.
        WELRANO_INCIDENT_TEXT_PRODUCT_pull_pq __theObject = Find(id);
        if (__theObject == null) {
            throw new ObjectNotFoundException(22400);
        }
        return __theObject;
    }

    /// <summary>
    /// Find the object from the database table.
    /// The overriden method for the primary key. Can query more than one record.
    /// </summary>
    public static WELRANO_INCIDENT_TEXT_PRODUCT_pull_pq Find(Nullable<long> _id) {
        Nullable<long> _tmp_ = _id;
        // Nullable.Value throws InvalidOperationException when _id is null, so a null key never
        // reaches the query.
        return Find(_tmp_.Value);
    }

    /// <summary>
    /// Load the object from the database table.
    /// The method is provided for the primary key because the primary key is unique.
    /// </summary>
    public static WELRANO_INCIDENT_TEXT_PRODUCT_pull_pq Load(Nullable<long> _id) {
        Nullable<long> _tmp_ = _id;
        return Load(_tmp_.Value);
    }

    /// <summary>
    /// Save the object to the database table.
    /// </summary>
    public void Save() {
        // A new object is inserted and a persisted dirty object is updated. A persisted clean
        // object causes no database call.
        if(_isNew) {
            Create();
        } else if (_isDirty) {
            Update();
        }
    }

    public static WELRANO_INCIDENT_TEXT_PRODUCT_pull_pq Merge(WELRANO_INCIDENT_TEXT_PRODUCT_pull_pq entity) {
        // Looks up by the entity's key, which assigns one if the entity had id 0. If no row
        // exists, Save inserts unless the entity is deleted; if one exists, Save updates it.
        WELRANO_INCIDENT_TEXT_PRODUCT_pull_pq persistentEntity = Find(entity._pk());
        // Example: for an entity with id 7 and a stored row 7, found is true, _isNew becomes false
        // and _isDirty true, so Save issues an UPDATE with the entity's values.
        bool found = persistentEntity != null;
        if(persistentEntity == null) {
            persistentEntity = new WELRANO_INCIDENT_TEXT_PRODUCT_pull_pq();
        }
        persistentEntity.CopyAll(entity);
        persistentEntity.CopyFlags(entity);
        // A row is inserted only when none was found and the incoming entity is not marked
        // deleted.
        persistentEntity._isNew = !found && !entity._isDeleted;
        if (found) persistentEntity._isDirty = true;
        persistentEntity.Save();
        return persistentEntity;
    }

    /// <summary>
    /// The four values are set in the same order as the insert's columns and placeholders:
    /// username, remoteId, PARTNER_IDParam, id.
    /// </summary>
    private void CreateBySQL(ConnectionWrapper _conn, string sql, WELRANO_INCIDENT_TEXT_PRODUCT_pull_pq __theObject)
    {
        using(IDbCommand stmt = com.sybase.afx.db.CommandUtil.CreateCommand(_conn, sql))
        {
            com.sybase.afx.db.CommandUtil.SetNullableString(_conn.GetConnectionProfile(), stmt, "username", __theObject.Username);
            com.sybase.afx.db.CommandUtil.SetNullableString(_conn.GetConnectionProfile(), stmt, "remoteId", __theObject.RemoteId);
            com.sybase.afx.db.CommandUtil.SetNullableString(_conn.GetConnectionProfile(), stmt, "PARTNER_IDParam", __theObject.PARTNER_IDParam);
            com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), stmt, "id", __theObject.Id);
            stmt.ExecuteNonQuery();
            stmt.Dispose();
        }
    }
    /// <summary>
    /// Create the object in the database table.
    /// </summary>
    public void Create() {
        ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
        try {
            // A key is ensured before the insert so that the row is written with a nonzero id.
            if(__id == 0) {
                __id = LocalKeyGenerator.GenerateId();
            }
            CreateBySQL(_conn, "insert cyvanix_1_5_0_0_welrano_incident_text_product_pull_pq (\"username\",\"remoteId\",\"PARTNER_IDParam\",\"id\") values (?,?,?,?)", this);
            // The flags change only after the insert succeeds. If it throws, the object stays new
            // and a later Save tries the insert again.
            this._isNew = false;
            this._isDeleted = false;
            this._isDirty = false;
        } catch (PersistenceException){
            throw;
        } catch (DataException sqlex) {
            throw new PersistenceException(21012, sqlex.ToString(), sqlex);
        } finally{
            CYVANIXDB.ReleaseDBConnection();
        }
    }

    /// <summary>
    /// Delete the object from the database table.
    /// </summary>
    public void Delete() {
        // Deletes by the current Id without checking how many rows were affected. _isDeleted is
        // set even when no row matched, and _isDirty is left as it was.
        ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
        try {
            using(IDbCommand cmd = com.sybase.afx.db.CommandUtil.CreateCommand(_conn, "delete cyvanix_1_5_0_0_welrano_incident_text_product_pull_pq where \"id\"=?"))
            {
                com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd, "id", Id);
                cmd.ExecuteNonQuery();
                cmd.Dispose();
            }
            this._isNew = false;
            this._isDeleted = true;
        } catch (DataException sqlex) {
            throw new PersistenceException(21012, sqlex.ToString(), sqlex);
        } finally {
            CYVANIXDB.ReleaseDBConnection();
        }
    }

    /// <summary>
    /// Update the object in the database table.
    /// </summary>
    public void Update() {
        // Writes all three data columns, whichever of them changed, and matches on Id. The flags
        // are cleared even if no row matched.
        ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
        try {
            using (IDbCommand cmd = com.sybase.afx.db.CommandUtil.CreateCommand(_conn, "update cyvanix_1_5_0_0_welrano_incident_text_product_pull_pq set \"username\"=?,\"remoteId\"=?,\"PARTNER_IDParam\"=? where \"id\"=?"))
            {
                com.sybase.afx.db.CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "username", Username);
                com.sybase.afx.db.CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "remoteId", RemoteId);
                com.sybase.afx.db.CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "PARTNER_IDParam", PARTNER_IDParam);
                com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd, "id", Id);
                cmd.ExecuteNonQuery();
                cmd.Dispose();
            }
            this._isNew = false;
            this._isDirty = false;
            this._isDeleted = false;
        } catch (DataException sqlex) {
            throw new PersistenceException(21012, sqlex.ToString(), sqlex);
        } finally {
            CYVANIXDB.ReleaseDBConnection();
        }
    }
    public static ISynchronizationGroup GetSynchronizationGroup() {
        // Returns the synchronization group registered under the name "unsubscribe".
        return CYVANIXDB.GetSynchronizationGroup("unsubscribe");
    }

    public static GenericList<WELRANO_INCIDENT_TEXT_PRODUCT_pull_pq> FindAll(int skip, int take) {
        // The SQL "start at" is one-based, so a zero-based skip is raised by one. Example:
        // FindAll(20, 10) builds "select top 10 start at 21" and returns rows 21 to 30.
        skip++ ;
    GenericList <WELRANO_INCIDENT_TEXT_PRODUCT_pull_pq> __theCollection = new GenericList<WELRANO_INCIDENT_TEXT_PRODUCT_pull_pq>();
    IDataReader rs = null;
    int readerCount = 0;
    ConnectionWrapper _conn = null;
    try {
        _conn = CYVANIXDB.AcquireDBReadConnection();
        // No ORDER BY is given, so which rows fall on each page follows the order the database
        // returns them in.
        String whereClause = " s.\"username\",s.\"remoteId\",s.\"PARTNER_IDParam\",s.\"id\" from \"cyvanix_1_5_0_0_welrano_incident_text_product_pull_pq\" s";
        
        whereClause = "select top " + take.ToString() + " start at " + skip.ToString () + " " + whereClause;
        using(IDbCommand stmt = com.sybase.afx.db.CommandUtil.CreateCommand(_conn, whereClause))
        {
            using(rs = stmt.ExecuteReader()) {
                ConnectionProfile __profile = _conn.GetConnectionProfile();
                while(com.sybase.afx.db.ReaderUtil.Read(__profile, rs)) {
                    WELRANO_INCIDENT_TEXT_PRODUCT_pull_pq __theObject = new WELRANO_INCIDENT_TEXT_PRODUCT_pull_pq();
                    __theObject.Bind(__profile, rs);
                    readerCount++;
                    __theCollection.Add(__theObject);
                }
                if(rs != null) com.sybase.afx.db.ReaderUtil.Close(__profile, rs, readerCount);
                if(stmt != null) stmt.Dispose();
            }
        }
    } catch (DataException sqlex) {
        throw new PersistenceException(21012, sqlex.ToString(), sqlex);
    } finally{
        // The connection is released only if it was acquired, because AcquireDBReadConnection may
        // throw before _conn is set.
        if(_conn != null) CYVANIXDB.ReleaseDBConnection();
    }
    return (__theCollection);
}

    public static GenericList<WELRANO_INCIDENT_TEXT_PRODUCT_pull_pq> FindAll() {
        // The take of 1000000 caps the result: rows beyond the first million are not returned.
        return FindAll(0, 1000000);
    }

    /// <summary>
    /// Matches username exactly and PARTNER_IDParam either equal to PARTNER_ID or, when PARTNER_ID
    /// is null, null in the row. Example: FindSub("u", null) finds rows for "u" with a null
    /// PARTNER_IDParam. It returns the last matching row, or null.
    /// </summary>
    public static WELRANO_INCIDENT_TEXT_PRODUCT_pull_pq FindSub(string _username, string PARTNER_ID) {
        WELRANO_INCIDENT_TEXT_PRODUCT_pull_pq __theObject = null;
    IDataReader rs = null;
    int readerCount = 0;
    string __sql_stmt = null;
    ConnectionWrapper _conn = null;
    try {
        _conn = CYVANIXDB.AcquireDBReadConnection();
        // Plain "=" never matches a null, so the second branch handles null. The CAST gives the
        // bare placeholder a type so that IS NULL can be evaluated.
        __sql_stmt = "select s.\"username\",s.\"remoteId\",s.\"PARTNER_IDParam\",s.\"id\" from \"cyvanix_1_5_0_0_welrano_incident_text_product_pull_pq\" s where s.\"username\" =? and ( s.\"PARTNER_IDParam\"=? or (s.\"PARTNER_IDParam\" IS NULL AND CAST(? AS varchar(100)) IS NULL))";
        using(IDbCommand stmt = com.sybase.afx.db.CommandUtil.CreateCommand(_conn, __sql_stmt))
        {
            
            com.sybase.afx.db.CommandUtil.SetNullableString(_conn.GetConnectionProfile(), stmt, "_username", _username);
            
            // PARTNER_ID is bound twice because it fills both the second and the third
            // placeholder; dropping either call would misalign the parameters.
            com.sybase.afx.db.CommandUtil.SetNullableString(_conn.GetConnectionProfile(), stmt, "PARTNER_ID", PARTNER_ID);
            com.sybase.afx.db.CommandUtil.SetNullableString(_conn.GetConnectionProfile(), stmt, "PARTNER_ID", PARTNER_ID);
            using(rs = stmt.ExecuteReader()) {
                ConnectionProfile __profile = _conn.GetConnectionProfile();
                while(com.sybase.afx.db.ReaderUtil.Read(__profile, rs)) {
                    WELRANO_INCIDENT_TEXT_PRODUCT_pull_pq ___theObject = new WELRANO_INCIDENT_TEXT_PRODUCT_pull_pq();
                    ___theObject.Bind(__profile, rs);
                    readerCount++;
                    // Only the last row read is kept when several match.
                    __theObject = ___theObject;
                }
                if(rs != null) com.sybase.afx.db.ReaderUtil.Close(__profile, rs, readerCount);
                if(stmt != null) stmt.Dispose();
            }
        }
        __sql_stmt = null;
    } catch (DataException sqlex) {
        throw new PersistenceException(21012, sqlex.ToString(), sqlex);
    } finally{
        if(_conn != null) CYVANIXDB.ReleaseDBConnection();
    }
    return __theObject;
}

    public GenericList<ILogRecord> GetLogRecords() {
        // Log records are found by the entity name and KeyToString, so an object that was never
        // keyed looks up key "0".
        return LogRecordImpl.FindByEntity("WELRANO_INCIDENT_TEXT_PRODUCT_pull_pq", KeyToString());
    }

public static WELRANO_INCIDENT_TEXT_PRODUCT_pull_pq __fromJSON(object _json) {
    return FromJSON(_json);
}

internal static WELRANO_INCIDENT_TEXT_PRODUCT_pull_pq FromJSON(object _json) {
    // A null input gives null. Any other input is cast to JsonObject, which throws
    // InvalidCastException if it is not one.
    if(_json == null) {
        return null;
    }
    WELRANO_INCIDENT_TEXT_PRODUCT_pull_pq __object = new WELRANO_INCIDENT_TEXT_PRODUCT_pull_pq();
    __object._fromJSON((JsonObject)_json);
    return __object;
}

internal void _fromJSON(JsonObject _json) {
    this.__username = _json.GetNullableString("username");
    this.__remoteId = _json.GetNullableString("remoteId");
    this.__PARTNER_IDParam = _json.GetNullableString("PARTNER_IDParam");
    this.__id = _json.GetLong("id");
    // The _op character sets exactly one flag or none: 'C' makes the object new, 'U' dirty and 'D'
    // deleted. Any other character, such as 'N', clears all three. Example: 'U' leaves _isNew
    // false and _isDirty true, so Save would UPDATE.
    char op = _json.GetChar("_op");
    _isNew = (op == 'C');
    _isDirty = (op == 'U');
    _isDeleted = (op == 'D');
}

public static JsonObject __toJSON(WELRANO_INCIDENT_TEXT_PRODUCT_pull_pq _object) {
    return ToJSON(_object);
}

public static JsonObject __toJSON(WELRANO_INCIDENT_TEXT_PRODUCT_pull_pq _object, bool _includeBigAttribute) {
    // true keeps the full ToJSON output, and false routes to ToJSONWithoutBigAttribute.
    if(_includeBigAttribute) {
        return ToJSON(_object);
    } else {
        return ToJSONWithoutBigAttribute(_object);
    }
}

internal static JsonObject ToJSONWithoutUserAttributes(WELRANO_INCIDENT_TEXT_PRODUCT_pull_pq _object) {
    // Every static ToJSON overload ends in the four-argument form, which returns null for a null
    // object.
    return ToJSON(_object, false, false, false);
}

internal static JsonObject ToJSONWithoutBigAttribute(WELRANO_INCIDENT_TEXT_PRODUCT_pull_pq _object) {
    return ToJSON(_object, false, false, true);
}

internal static JsonObject ToJSON(WELRANO_INCIDENT_TEXT_PRODUCT_pull_pq _object) {
    return ToJSON(_object, false, true, true);
}

internal static JsonObject ToJSON(WELRANO_INCIDENT_TEXT_PRODUCT_pull_pq _object, bool __buildGraph) {
    return ToJSON(_object, __buildGraph, true, true);
}

internal static JsonObject ToJSON(WELRANO_INCIDENT_TEXT_PRODUCT_pull_pq _object, bool __buildGraph, bool _includeBigAttribute) {
    return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
}

internal static JsonObject ToJSON(WELRANO_INCIDENT_TEXT_PRODUCT_pull_pq _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
    if (_object == null) {
        return null;
    }
    return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
}

internal JsonObject _toJSON()  {
    return _toJSON(false, true, true);
}

internal JsonObject _toJSON(bool __buildGraph)  {
    return _toJSON(__buildGraph, true, true);
}

internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)  {
    return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
}
internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson) {
    JsonObject jsonObj = new JsonObject();
    // The checks run in priority order: create beats delete, and delete beats update. N means no
    // pending change. This mirrors the _op handling in _fromJSON.
    char operation = 'N';
    if(IsNew) {
        operation = 'C';
    }else if(IsDeleted) {
        operation = 'D';
    }else if(IsDirty) {
        operation = 'U';
    }
    // The keys written here are the same ones _fromJSON reads. A round trip keeps one flag at
    // most: a dirty, deleted object goes out as 'D' and comes back with _isDirty false.
    jsonObj.Put("_op", operation);
    jsonObj.Put("username", Username);
    jsonObj.Put("remoteId", RemoteId);
    jsonObj.Put("PARTNER_IDParam", PARTNER_IDParam);
    jsonObj.Put("id", this.Id);
    return jsonObj;
}

public static GenericList<WELRANO_INCIDENT_TEXT_PRODUCT_pull_pq> __fromJSONList(object __array) {
    return FromJSONList(__array);
}

public static JsonArray __toJSONList(GenericList<WELRANO_INCIDENT_TEXT_PRODUCT_pull_pq> __array) {
    return ToJSONList(__array);
}

internal static GenericList<WELRANO_INCIDENT_TEXT_PRODUCT_pull_pq> FromJSONList(object __array) {
    // A null array gives a null list, not an empty one. A null element becomes a null entry,
    // because FromJSON returns null for it.
    JsonArray _array = (JsonArray)__array;
    GenericList<WELRANO_INCIDENT_TEXT_PRODUCT_pull_pq> _list = null;
    if(_array != null) {
         _list = new GenericList<WELRANO_INCIDENT_TEXT_PRODUCT_pull_pq>(_array.Count);
        foreach(object _json in _array) {
            _list.Add(FromJSON(((JsonObject)_json)));
        }
    }
    return _list;
}

internal static JsonArray ToJSONList(GenericList<WELRANO_INCIDENT_TEXT_PRODUCT_pull_pq> _list) {
    return ToJSONList(_list, false);
}

internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_INCIDENT_TEXT_PRODUCT_pull_pq> _list) {
    return ToJSONList(_list, false, false);
}

internal static JsonArray ToJSONList(GenericList<WELRANO_INCIDENT_TEXT_PRODUCT_pull_pq> _list, bool __buildGraph) {
    return ToJSONList(_list, __buildGraph, true);
}

internal static JsonArray ToJSONList(GenericList<WELRANO_INCIDENT_TEXT_PRODUCT_pull_pq> _list, bool __buildGraph, bool __includeBig) {
    // A null list gives a null array, and a null record becomes a null entry, because ToJSON
    // returns null for it.
    JsonArray _json = null;
    if(_list != null) {
        _json = new JsonArray(_list.Count);
        foreach(WELRANO_INCIDENT_TEXT_PRODUCT_pull_pq _record in _list) {
            _json.Add(ToJSON(_record, __buildGraph, __includeBig));
        }
    }
    return _json;
}

    }
}
