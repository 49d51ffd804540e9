/*
 * Maps one row of the cyvanix_1_5_0_0_welrano_customer_contact_pull_pq table, keyed by a long id,
 * to an object with three nullable string attributes, and moves it between the database, JSON and
 * callers. Reads go through _find, FindAll and FindSub, which all fill objects with Bind. Writes
 * go through Save, which picks Create or Update from the _isNew and _isDirty flags, and through
 * Delete. Each public database method takes a connection from CYVANIXDB, releases it in a finally
 * block and wraps DataException in PersistenceException. The three flags also travel in JSON as a
 * one-character _op code, so _toJSON and _fromJSON must agree on its letters.
 */
using System;
using System.Data;
using System.Data.Odbc;
using Sybase.Persistence;
using Sybase.Reflection;
using Sybase.Collections;
namespace CYVANIX.intrnl {
/// <summary>
/// Mutable entity whose setters track unsaved changes; objects built by Bind start as clean stored
/// rows, objects built with new start as unsaved.
/// </summary>
public class WELRANO_CUSTOMER_CONTACT_pull_pq : Sybase.Reflection.IClassWithMetaData {
    /// <summary>
    /// Positions of the four attributes; they match the ordinals Bind passes to ReaderUtil, which
    /// follow the column order of every select in this class.
    /// </summary>
    internal enum __Attribute
    {
        username = 0,
        remoteId = 1,
        PARTNER_IDParam = 2,
        id = 3,
    }

    /// <summary>
    /// Pairs each operation name with a numeric id, the same kind of id the metadata classes below
    /// register with AddOperationWithParams.
    /// </summary>
    internal enum __Operation
    {
        findAll = 9085,
        findSub = 9087,
        isNew = 14734,
        isDirty = 14735,
        isDeleted = 14736,
        refresh = 14737,
        _pk = 14738,
        save = 14739,
    }

    /// <summary>
    /// One metadata instance shared by all objects of this class; GetClassMetaData and GetMetaData
    /// both return it.
    /// </summary>
    private static WELRANO_CUSTOMER_CONTACT_pull_pqMetaData META_DATA = new WELRANO_CUSTOMER_CONTACT_pull_pqMetaData();
    
    public Sybase.Reflection.ClassMetaData GetClassMetaData() {return META_DATA;}
    public static Sybase.Reflection.EntityMetaData GetMetaData() {return META_DATA;}
    /// <summary>
    /// Builds the EntityClass from this metadata together with CYVANIXDB_RM.Instance.
    /// </summary>
    public static Sybase.Persistence.EntityClass GetMetaClass() { return Sybase.Persistence.EntityClass.GetInstance(META_DATA, CYVANIXDB_RM.Instance); }
    
    // attribute 0
    private string __username;
    public string Username {
        get { return __username; }
        set {
            // Marks the object dirty only when the value really changes (strings compare by value)
            // and never clears the flag; only Bind, Create, Update, Refresh, CopyFlags, _fromJSON
            // and the IsDirty setter reset it.
            if (__username != value) { _isDirty = true; }
            __username = value;            
        }
    }
    
    // attribute 1
    private string __remoteId;
    public string RemoteId {
        get { return __remoteId; }
        set {
            if (__remoteId != value) { _isDirty = true; }
            __remoteId = value;            
        }
    }
    
    // attribute 2
    private string __PARTNER_IDParam = com.sybase.afx.json.JsonValue.GetNullableString("");
    public string PARTNER_IDParam {
        get { return __PARTNER_IDParam; }
        set {
            if (__PARTNER_IDParam != value) { _isDirty = true; }
            __PARTNER_IDParam = value;            
        }
    }
    
    // attribute 3
    private long __id;
    /// <summary>
    /// Changing Id marks the object dirty, and Update and Delete then target the row with the new
    /// id, since both put the current Id in their where clause.
    /// </summary>
    public long Id {
        get { return __id; }
        set {
            if (__id != value) { _isDirty = true; }
            __id = value;            
        }
    }
    
    /// <summary>
    /// An object counts as unsaved until Create succeeds or Bind fills it from a row; Save relies
    /// on this to choose an insert.
    /// </summary>
    protected bool _isNew = true;
    protected bool _isDirty = false;
    /// <summary>
    /// The public setter lets callers force or clear the dirty state, which decides whether Save
    /// runs Update.
    /// </summary>
    public bool IsDirty { get { return _isDirty; } set { _isDirty = value; } }
    public bool IsNew { get { return _isNew; } }
    protected bool _isDeleted = false;
    public bool IsDeleted { get { return _isDeleted; } }
    
    // default constructor
    public WELRANO_CUSTOMER_CONTACT_pull_pq() {
        _init();
    }
    protected void _init() {
    }
    
    /// <summary>
    /// Never returns null: when the id is still 0 it first takes one from LocalKeyGenerator and
    /// stores it in the field without marking the object dirty, so calling _pk, Equals or
    /// GetHashCode on a new object gives it its id. A loaded object keeps the id read from its row.
    /// </summary>
    public System.Nullable<long> _pk() {
        if (__id == 0) { 
            __id = LocalKeyGenerator.GenerateId(); 
        }
        return __id;
    }
    /// <summary>
    /// Reads __id directly and does not generate one, so an object whose id is still 0 gives "0".
    /// </summary>
    public string KeyToString() {
        return System.Convert.ToString(__id);
    }
    
    /// <summary>
    /// Equality depends on the id alone; the string attributes are ignored. Both sides go through
    /// _pk, so comparing may assign ids to either object.
    /// </summary>
    public override bool Equals(System.Object that) {
        WELRANO_CUSTOMER_CONTACT_pull_pq thatObject = that as WELRANO_CUSTOMER_CONTACT_pull_pq;
        if(thatObject == null) {
            return false;
        }
        System.Nullable<long> pk1 = this._pk();
        System.Nullable<long> pk2 = thatObject._pk();
        if (!pk1.HasValue || !pk2.HasValue) {
            return false;
        }
        return pk1.Equals(pk2);
    }
    
    /// <summary>
    /// Hashes the id from _pk, which may assign one; if _pk throws, it falls back to the current
    /// field. Changing Id while the object sits in a hash-based collection changes its hash.
    /// </summary>
    public override int GetHashCode() {
        try {
            System.Nullable<long> pk = this._pk();
            return pk.GetHashCode();
        }
        catch(System.Exception) {
            return __id.GetHashCode();
        }
    }
    
    /// <summary>
    /// Copies only the three string attributes; the id and flags come from CopyFlags, so a full
    /// copy needs both calls, as Refresh and Merge make.
    /// </summary>
    public void CopyAll(WELRANO_CUSTOMER_CONTACT_pull_pq entity) {
        // attribute 0
        __username = entity.__username;
        // attribute 1
        __remoteId = entity.__remoteId;
        // attribute 2
        __PARTNER_IDParam = entity.__PARTNER_IDParam;
    }
    /// <summary>
    /// Copies the three state flags and the id; Merge depends on this to carry over the id that _pk
    /// may have just assigned.
    /// </summary>
    public void CopyFlags(WELRANO_CUSTOMER_CONTACT_pull_pq entity) {
        _isNew = entity._isNew;
        _isDirty = entity._isDirty;
        _isDeleted = entity._isDeleted;
        // attribute 3
        __id = entity.Id;
    }
    
    // refresh method
    public void Refresh() {
        // Only stored objects reload; Load throws ObjectNotFoundException if the row is gone, and
        // unsaved edits here are overwritten by the row's values.
        if(!_isNew) {
            WELRANO_CUSTOMER_CONTACT_pull_pq entity = WELRANO_CUSTOMER_CONTACT_pull_pq.Load(_pk());
            CopyAll(entity);
            CopyFlags(entity);
            // Leaves the object clean and stored, whatever flags were copied.
            _isNew = false;
            _isDirty = false;
        }
    }
    
    // find methods
    private static WELRANO_CUSTOMER_CONTACT_pull_pq _find( long id, string sql, bool findOs, bool findNonPending) {
        // Runs the given select with the id bound to its one placeholder, binds every row into a
        // fresh object and returns the last one, or null when no row matches. The read connection
        // is released in finally on every path, and a DataException comes back as
        // PersistenceException 21012 with the original as inner exception.
        ConnectionWrapper connection = CYVANIXDB.AcquireDBReadConnection();
        IDataReader dataReader = null;
        int count = 0;
        try {
            WELRANO_CUSTOMER_CONTACT_pull_pq temp = null;
            using( IDbCommand stmt = com.sybase.afx.db.CommandUtil.CreateCommand(connection, sql)) {
                com.sybase.afx.db.CommandUtil.SetLong(connection.GetConnectionProfile(), stmt, "id", id);
                
                using( dataReader = stmt.ExecuteReader()) {
                    ConnectionProfile profile = connection.GetConnectionProfile();
                    while( com.sybase.afx.db.ReaderUtil.Read(profile, dataReader) != false ) {
                        temp = new WELRANO_CUSTOMER_CONTACT_pull_pq();
                        temp.Bind(profile, dataReader);
                        count++;
                    }
                    if( dataReader != null ) {
                        // The number of rows read is passed along when the reader is closed.
                        com.sybase.afx.db.ReaderUtil.Close(profile, dataReader, count);
                    }
                    if( stmt != null ) {
                        stmt.Dispose();
                    }
                }
            }
            return temp;
        } catch( DataException dataException ) {
            throw new PersistenceException(21012, dataException.ToString(), dataException); 
        } finally { CYVANIXDB.ReleaseDBConnection(); }
    }
    public static WELRANO_CUSTOMER_CONTACT_pull_pq Find(  long id ) {
        // The column order here must match the ordinals 0 to 3 used in Bind.
        return _find( id, "select \"username\",\"remoteId\",\"PARTNER_IDParam\",\"id\" from cyvanix_1_5_0_0_welrano_customer_contact_pull_pq where \"id\"=?", false, false );
    }
    /// <summary>
    /// Reads each column by name and ordinal, so every select feeding it must list username,
    /// remoteId, PARTNER_IDParam and id in that order. Fields are set directly, bypassing the
    /// setters' dirty tracking.
    /// </summary>
    protected void Bind( ConnectionProfile profile, IDataReader rs) {
        // attribute 0
        __username = com.sybase.afx.db.ReaderUtil.GetNullableStringUL(profile, rs, "username", 0);
        // attribute 1
        __remoteId = com.sybase.afx.db.ReaderUtil.GetNullableStringUL(profile, rs, "remoteId", 1);
        // attribute 2
        __PARTNER_IDParam = com.sybase.afx.db.ReaderUtil.GetNullableStringUL(profile, rs, "PARTNER_IDParam", 2);
        // attribute 3
        __id = com.sybase.afx.db.ReaderUtil.GetLong(profile, rs, "id", 3);
        // A bound object is a stored, unmodified row; _isDeleted keeps its value, which is false
        // for the fresh objects the finders create.
        _isNew = false;
        _isDirty = false;
    }
    /// <summary>
    /// Same lookup as Find, but a missing row raises ObjectNotFoundException with code 22400
    /// instead of returning null.
    /// </summary>
    public static WELRANO_CUSTOMER_CONTACT_pull_pq Load( long id) {
        WELRANO_CUSTOMER_CONTACT_pull_pq theReturn = Find( id);
        if(theReturn == null) {
            throw new Sybase.Persistence.ObjectNotFoundException(22400);
        }
        return theReturn;
    }
    // primary key generic method
    public static WELRANO_CUSTOMER_CONTACT_pull_pq Find(System.Nullable<long> _id) {
        // Unwraps with Value, so a null id throws InvalidOperationException before any query runs.
        return Find(_id.Value);
    }
    // primary key generic method
    public static WELRANO_CUSTOMER_CONTACT_pull_pq Load(System.Nullable<long> _id) {
        return Load(_id.Value);
    }
    // save method
    public void Save() {
        if(_isNew) {
            Create();
        }
        else if(_isDirty) {
            Update();
        }
    }
    /// <summary>
    /// Lookup by _pk may first assign an id to the incoming entity. After the copy, whether a row
    /// was found decides what Save does: found updates, missing inserts unless deleted.
    /// </summary>
    public static WELRANO_CUSTOMER_CONTACT_pull_pq Merge(WELRANO_CUSTOMER_CONTACT_pull_pq entity) {
        // Calling _pk here may give the incoming entity an id from the generator before the
        // lookup.
        WELRANO_CUSTOMER_CONTACT_pull_pq theReturn = Find(entity._pk());
        bool found = theReturn != null;
        if(theReturn == null) {
            theReturn = new WELRANO_CUSTOMER_CONTACT_pull_pq();
        }
        theReturn.CopyAll(entity);
        theReturn.CopyFlags(entity);
        // Overrides the copied _isNew. Example: no row found and entity not deleted gives _isNew
        // true, so Save inserts, using the id carried over by CopyFlags.
        theReturn._isNew = !found && !entity._isDeleted;
        // Forces an update for a found row even when the incoming entity was clean.
        if (found) theReturn._isDirty = true;
        theReturn.Save();
        return theReturn;
    }
    // create methods
    private void CreateBySQL( ConnectionWrapper _conn, string sql, WELRANO_CUSTOMER_CONTACT_pull_pq __theObject) {
        using( IDbCommand stmt = com.sybase.afx.db.CommandUtil.CreateCommand(_conn, sql)) {
            com.sybase.afx.db.CommandUtil.SetNullableString(_conn.GetConnectionProfile(), stmt, "username", __theObject.Username);
            com.sybase.afx.db.CommandUtil.SetNullableString(_conn.GetConnectionProfile(), stmt, "remoteId", __theObject.RemoteId);
            com.sybase.afx.db.CommandUtil.SetNullableString(_conn.GetConnectionProfile(), stmt, "PARTNER_IDParam", __theObject.PARTNER_IDParam);
            com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), stmt, "id", __theObject.Id);
            stmt.ExecuteNonQuery();
            stmt.Dispose();    
        }
    }
    /// <summary>
    /// Inserts this object on a write connection; the id is generated first if still 0, so the
    /// inserted row and the object carry the same id.
    /// </summary>
    public void Create() {
        ConnectionWrapper connection = CYVANIXDB.AcquireDBWriteConnection();
        try {
            if(__id == 0) {
                __id = LocalKeyGenerator.GenerateId(); 
        }
            CreateBySQL( connection, "insert cyvanix_1_5_0_0_welrano_customer_contact_pull_pq (\"username\",\"remoteId\",\"PARTNER_IDParam\",\"id\") values (?,?,?,?)", this);
            // Flags are cleared only after the insert succeeds; an exception leaves the object
            // still new.
            _isNew = false;
            _isDeleted = false;
            _isDirty = false;
        } catch( PersistenceException ) {
            throw;
        } catch( DataException dataException ) {
            throw new PersistenceException(21012, dataException.ToString(), dataException); 
        }
        finally { CYVANIXDB.ReleaseDBConnection(); }
    }
    /// <summary>
    /// Deletes by the current Id on a write connection and marks the object deleted and no longer
    /// new; the dirty flag is left as it was.
    /// </summary>
    public void Delete() {
        ConnectionWrapper connection = CYVANIXDB.AcquireDBWriteConnection();
        try {
            using( IDbCommand stmt = com.sybase.afx.db.CommandUtil.CreateCommand(connection, "delete cyvanix_1_5_0_0_welrano_customer_contact_pull_pq where \"id\"=?")) {
                com.sybase.afx.db.CommandUtil.SetLong(connection.GetConnectionProfile(), stmt, "id", this.Id);
                stmt.ExecuteNonQuery();
                stmt.Dispose();    
            }
            _isNew = false;
            _isDeleted = true;
        } catch( DataException dataException ) {
            throw new PersistenceException(21012, dataException.ToString(), dataException); 
        }
        finally { CYVANIXDB.ReleaseDBConnection(); }
    }
    // update method
    
    public void Update() {
        ConnectionWrapper connection = CYVANIXDB.AcquireDBWriteConnection();
        try {
            // The id is only used to find the row and is never rewritten; the four bindings follow
            // the placeholder order.
            using( IDbCommand stmt = com.sybase.afx.db.CommandUtil.CreateCommand(connection, "update cyvanix_1_5_0_0_welrano_customer_contact_pull_pq set \"username\"=?,\"remoteId\"=?,\"PARTNER_IDParam\"=? where \"id\"=?")) {
                com.sybase.afx.db.CommandUtil.SetNullableString(connection.GetConnectionProfile(), stmt, "username", this.Username);
                com.sybase.afx.db.CommandUtil.SetNullableString(connection.GetConnectionProfile(), stmt, "remoteId", this.RemoteId);
                com.sybase.afx.db.CommandUtil.SetNullableString(connection.GetConnectionProfile(), stmt, "PARTNER_IDParam", this.PARTNER_IDParam);
                com.sybase.afx.db.CommandUtil.SetLong(connection.GetConnectionProfile(), stmt, "id", this.Id);
                stmt.ExecuteNonQuery();
                stmt.Dispose();    
            }
            // On success the object is clean and stored.
            _isNew = false;
            _isDirty = false;
            _isDeleted = false;
        } catch( DataException dataException ) {
            throw new PersistenceException(21012, dataException.ToString(), dataException); 
        }
        finally { CYVANIXDB.ReleaseDBConnection(); }
    }
    public static ISynchronizationGroup GetSynchronizationGroup() {
        // Objects of this class belong to the synchronization group named unsubscribe.
        return CYVANIXDB.GetSynchronizationGroup("unsubscribe");
    }
    /// <summary>
    /// Returns up to take rows after the first skip rows, each bound into a new object in the order
    /// the reader yields them; the select has no order by.
    /// </summary>
    public static GenericList<WELRANO_CUSTOMER_CONTACT_pull_pq> FindAll(int skip , int take) {
        // The start at clause counts from 1, so the zero-based skip is shifted by one.
        skip ++;
        GenericList<WELRANO_CUSTOMER_CONTACT_pull_pq> theList = new GenericList<WELRANO_CUSTOMER_CONTACT_pull_pq>();
        IDataReader dataReader = null;
        int count = 0;
        ConnectionWrapper connection = null;
        try {
            connection = CYVANIXDB.AcquireDBReadConnection();
            string _baseQuery = " s.\"username\",s.\"remoteId\",s.\"PARTNER_IDParam\",s.\"id\" from \"cyvanix_1_5_0_0_welrano_customer_contact_pull_pq\" s";
            // Example: skip 20 and take 10 become "select top 10 start at 21 ...", rows 21 to 30.
            // Both values are ints, so only their decimal form enters the SQL text.
            _baseQuery = "select top " + take.ToString() + " start at " + skip.ToString() + " " + _baseQuery;
            using( IDbCommand stmt = com.sybase.afx.db.CommandUtil.CreateCommand(connection, _baseQuery)){
                using( dataReader = stmt.ExecuteReader()) {
                    ConnectionProfile profile = connection.GetConnectionProfile();
                    while( com.sybase.afx.db.ReaderUtil.Read(profile, dataReader) != false ) {
                        WELRANO_CUSTOMER_CONTACT_pull_pq tempEntity = new WELRANO_CUSTOMER_CONTACT_pull_pq();
                        tempEntity.Bind(profile, dataReader);
                        count++;
                        theList.Add(tempEntity);
                    }
                        if( dataReader != null ) {
                            com.sybase.afx.db.ReaderUtil.Close(profile, dataReader, count);
                        }
                    if( stmt != null ) {
                        stmt.Dispose();
                    }
                }
            }
            _baseQuery = null;
            return theList;
        } catch( DataException dataException ) {
            throw new PersistenceException(21012, dataException.ToString(), dataException); 
        } finally {
            // Releases only if a connection was acquired, so a failure inside
            // AcquireDBReadConnection does not lead to a release.
            if (connection != null) {
                CYVANIXDB.ReleaseDBConnection();
            }
        }
    }
    public static GenericList<WELRANO_CUSTOMER_CONTACT_pull_pq> FindAll() {
        // Default paging reads at most 1,000,000 rows from the first.
        return FindAll(0 , 1000000);
    }
    // finder method
    public static WELRANO_CUSTOMER_CONTACT_pull_pq FindSub(string _username, string PARTNER_ID) {
        WELRANO_CUSTOMER_CONTACT_pull_pq theObject = null;
        IDataReader dataReader = null;
        int count = 0;
        ConnectionWrapper connection = null;
        try {
            connection = CYVANIXDB.AcquireDBReadConnection();
            // SQL "= ?" never matches a null, hence the second branch. Example: a null PARTNER_ID
            // makes the first test unknown but "column IS NULL AND CAST(null) IS NULL" true; a set
            // PARTNER_ID makes the cast test false, so only the equality counts.
            string _baseQuery = "select s.\"username\",s.\"remoteId\",s.\"PARTNER_IDParam\",s.\"id\" from \"cyvanix_1_5_0_0_welrano_customer_contact_pull_pq\" s" + " where s.\"username\" =? and ( s.\"PARTNER_IDParam\"=? or (s.\"PARTNER_IDParam\" IS NULL AND CAST(? AS varchar(100)) IS NULL))";
            using( IDbCommand stmt = com.sybase.afx.db.CommandUtil.CreateCommand(connection, _baseQuery)){
                com.sybase.afx.db.CommandUtil.SetNullableString(connection.GetConnectionProfile(), stmt, "_username", _username);
                com.sybase.afx.db.CommandUtil.SetNullableString(connection.GetConnectionProfile(), stmt, "PARTNER_ID", PARTNER_ID);
                // PARTNER_ID is bound a second time to fill the third placeholder; the
                // placeholders are unnamed, so these three calls must stay in the order of the ?
                // marks.
                com.sybase.afx.db.CommandUtil.SetNullableString(connection.GetConnectionProfile(), stmt, "PARTNER_ID", PARTNER_ID);
                using( dataReader = stmt.ExecuteReader()) {
                    ConnectionProfile profile = connection.GetConnectionProfile();
                    while( com.sybase.afx.db.ReaderUtil.Read(profile, dataReader) != false ) {
                        WELRANO_CUSTOMER_CONTACT_pull_pq tempEntity = new WELRANO_CUSTOMER_CONTACT_pull_pq();
                        tempEntity.Bind(profile, dataReader);
                        count++;
                        theObject = tempEntity;
                    }
                        if( dataReader != null ) {
                            com.sybase.afx.db.ReaderUtil.Close(profile, dataReader, count);
                        }
                    if( stmt != null ) {
                        stmt.Dispose();
                    }
                }
            }
            _baseQuery = null;
            return theObject;
        } catch( DataException dataException ) {
            throw new PersistenceException(21012, dataException.ToString(), dataException); 
        } finally {
            if (connection != null) {
                CYVANIXDB.ReleaseDBConnection();
            }
        }
    }
    // logrecord methods
    public GenericList<ILogRecord> GetLogRecords() {
        // Log records are looked up by the entity name and KeyToString, so an object whose id is
        // still 0 is queried with "0".
        return LogRecordImpl.FindByEntity("WELRANO_CUSTOMER_CONTACT_pull_pq", KeyToString());
    }
    // callback methods
    private static Sybase.Persistence.ICallbackHandler _callbackHandler;
    /// <summary>
    /// One handler is shared by all objects of this class; registering replaces the previous one.
    /// </summary>
    public static void RegisterCallbackHandler(Sybase.Persistence.ICallbackHandler handler) {
        _callbackHandler = handler;
    }
    public static Sybase.Persistence.ICallbackHandler GetCallbackHandler() {
        // Installs a DefaultCallbackHandler on first use, or again after null was registered.
        if (null == _callbackHandler) {
            RegisterCallbackHandler(new Sybase.Persistence.DefaultCallbackHandler());
        }
        return _callbackHandler;
    }
    // de-serializes from JSON
    public static WELRANO_CUSTOMER_CONTACT_pull_pq __fromJSON(object _json) {
        return FromJSON(_json);
    }
    
    /// <summary>
    /// Null input gives null; anything else must be a JsonObject or the cast throws
    /// InvalidCastException.
    /// </summary>
    internal static WELRANO_CUSTOMER_CONTACT_pull_pq FromJSON(object _json) {
        if(_json == null) {
            return null;
        }
        else {
            WELRANO_CUSTOMER_CONTACT_pull_pq entity = new WELRANO_CUSTOMER_CONTACT_pull_pq();
            entity._fromJSON((com.sybase.afx.json.JsonObject)_json);
            return entity;
        }
    }
    
    /// <summary>
    /// Sets the fields directly, without dirty tracking, then derives all three flags from the
    /// one-character _op value.
    /// </summary>
    internal void _fromJSON(com.sybase.afx.json.JsonObject _json) {
        // attribute 0
        __username = _json.GetNullableString("username");
        // attribute 1
        __remoteId = _json.GetNullableString("remoteId");
        // attribute 2
        __PARTNER_IDParam = _json.GetNullableString("PARTNER_IDParam");
        // attribute 3
        __id = _json.GetLong("id");
        // dirty flags:
        char dptr =_json.GetChar("_op");
        // At most one flag ends up true: C means new, U dirty, D deleted, and any other letter,
        // such as the N that _toJSON writes for no change, leaves all three false. A new and dirty
        // object sent as C comes back new but not dirty.
        _isNew = dptr == 'C'; _isDirty = dptr == 'U'; _isDeleted = dptr == 'D';
    }
    
    // serializes to JSON
    public static com.sybase.afx.json.JsonObject __toJSON(WELRANO_CUSTOMER_CONTACT_pull_pq _object) {
        return ToJSON(_object);
    }
    
    public static com.sybase.afx.json.JsonObject __toJSON(WELRANO_CUSTOMER_CONTACT_pull_pq _object, bool _includeBigAttribute) {
        // True keeps the full form; false goes through ToJSONWithoutBigAttribute.
        if (_includeBigAttribute) {
            return WELRANO_CUSTOMER_CONTACT_pull_pq.ToJSON(_object);
        } else {
            return WELRANO_CUSTOMER_CONTACT_pull_pq.ToJSONWithoutBigAttribute(_object);
        }
    }
    
    /// <summary>
    /// Passes false for all three flags; ToJSONWithoutBigAttribute drops only the big-attribute
    /// flag, and the one-argument ToJSON keeps both attribute flags, all without building a graph.
    /// </summary>
    internal static com.sybase.afx.json.JsonObject ToJSONWithoutUserAttributes(WELRANO_CUSTOMER_CONTACT_pull_pq _object) {
        return ToJSON(_object, false, false, false);
    }
 
    internal static com.sybase.afx.json.JsonObject ToJSONWithoutBigAttribute(WELRANO_CUSTOMER_CONTACT_pull_pq _object) {
        return ToJSON(_object, false, false, true);
    }
 
    internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_CUSTOMER_CONTACT_pull_pq _object) {
        return ToJSON(_object, false, true, true);
    }
    
    internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_CUSTOMER_CONTACT_pull_pq _object, bool __buildGraph) {
        return ToJSON(_object, __buildGraph, true, true);
    }
    
    internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_CUSTOMER_CONTACT_pull_pq _object, bool __buildGraph, bool _includeBigAttribute) {
        return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
    }
    
    internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_CUSTOMER_CONTACT_pull_pq _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
        // A null object yields null rather than an empty JSON object.
        if(_object == null) {
            return null;
        }
        return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
    }
    
    internal com.sybase.afx.json.JsonObject _toJSON() {
        return _toJSON(false, true, true);
    }
    
    internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph) {
        return _toJSON(__buildGraph, true, true);
    }
    
    internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
        // Always passes false for _isOldJson.
        return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
    }
    
    internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson) {
        // Key names must stay the same as those _fromJSON reads.
        com.sybase.afx.json.JsonObject _json = new com.sybase.afx.json.JsonObject();
        // The JSON op code gives new priority over deleted, and deleted over dirty. For example, a
        // new record that was also edited is sent as 'C'. 'N' means no pending change.
        char dptr = 'N';
        if (_isNew) {
            dptr ='C';
        } else if (_isDeleted) {
            dptr ='D';
        } else if (_isDirty) {
            dptr ='U';
        }
        // The op code is written first, then the four attributes; id comes from the field, not
        // _pk, so serializing never generates an id and an unsaved object can be sent with 0.
        _json.Put("_op", dptr);
        // attribute 0
        _json.Put("username", __username);
        // attribute 1
        _json.Put("remoteId", __remoteId);
        // attribute 2
        _json.Put("PARTNER_IDParam", __PARTNER_IDParam);
        // attribute 3
        _json.Put("id", __id);
        return _json;
    }
    
    public static Sybase.Collections.GenericList<WELRANO_CUSTOMER_CONTACT_pull_pq> __fromJSONList(object __array) {
        return FromJSONList(__array);
    }
    
    public static com.sybase.afx.json.JsonArray __toJSONList(Sybase.Collections.GenericList<WELRANO_CUSTOMER_CONTACT_pull_pq> __array) {
        return ToJSONList(__array);
    }
    
    /// <summary>
    /// A null array gives null; each item goes through FromJSON, so a null item becomes a null
    /// entry rather than an error.
    /// </summary>
    internal static Sybase.Collections.GenericList<WELRANO_CUSTOMER_CONTACT_pull_pq> FromJSONList(object __array) {
        com.sybase.afx.json.JsonArray _jsonArray = (com.sybase.afx.json.JsonArray)__array;
        if (_jsonArray == null) {
            return null;
        }
        // Capacity is preset to the array length.
        Sybase.Collections.GenericList<WELRANO_CUSTOMER_CONTACT_pull_pq> _list = new Sybase.Collections.GenericList<WELRANO_CUSTOMER_CONTACT_pull_pq>(_jsonArray.Count);
        foreach (object _item in _jsonArray) {
            _list.Add(FromJSON((com.sybase.afx.json.JsonObject)_item));
        }
        return _list;
    }

    internal static com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<WELRANO_CUSTOMER_CONTACT_pull_pq> _list) {
        // Defaults to no graph and, through the next overloads, the big attribute included.
        return ToJSONList(_list, false);
    }

    internal static com.sybase.afx.json.JsonArray ToJSONListWithoutBigAttribute(Sybase.Collections.GenericList<WELRANO_CUSTOMER_CONTACT_pull_pq> _list) {
        return ToJSONList(_list, false, false);
    }
    
    internal static com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<WELRANO_CUSTOMER_CONTACT_pull_pq> _list, bool __buildGraph) {
        return ToJSONList(_list, __buildGraph, true);
    }
    
    /// <summary>
    /// A null list gives null; each entity, a null one included, goes through ToJSON with user
    /// attributes always on, and a null entity becomes a null entry.
    /// </summary>
    internal static com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<WELRANO_CUSTOMER_CONTACT_pull_pq> _list, bool __buildGraph, bool __includeBig) {
        if(_list == null) {
            return null;
        }
        com.sybase.afx.json.JsonArray _jsonArray = new com.sybase.afx.json.JsonArray(_list.Count);
        foreach (WELRANO_CUSTOMER_CONTACT_pull_pq _entity in _list) {
            _jsonArray.Add(ToJSON(_entity, __buildGraph, __includeBig));
        }
        return _jsonArray;
    }
    
}
}
