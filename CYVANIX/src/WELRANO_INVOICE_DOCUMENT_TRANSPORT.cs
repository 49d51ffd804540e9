/*
 * Maps one row of a twelve-column table to an object with three state flags (new, dirty, deleted),
 * and provides static finders that read rows back into fresh instances. Each finder acquires a
 * read connection from CYVANIXDB, builds SQL, binds string or long parameters, turns each row into
 * an object through Bind, and releases the connection in a finally block. The paged finders prefix
 * a top/start at clause. Setters, Bind, CopyFlags, Refresh and _fromJSON share the flags, which
 * _toJSON turns into a one-letter operation code. Pull subscriptions and synchronization
 * parameters live in separate records keyed by the sync username.
 */
using Sybase.Collections;
using Sybase.Persistence;
using Sybase.Reflection;
using NoSuchOperationException = Sybase.Persistence.NoSuchOperationException;
using Sybase.Mobile;
using Sybase.Mobile.Util.APITrace;
using com.sybase.afx.json;
using MetaData=CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_TRANSPORTMetaData;
using System;

namespace CYVANIX {

//////////////////////////////////////////////////////////////////////////////
// Class declaration
//////////////////////////////////////////////////////////////////////////////
public class WELRANO_INVOICE_DOCUMENT_TRANSPORT:
	IBusinessObject, IClassWithMetaData
{

///////////////////////////////////////////////////////////////
// Attributes
//////////////////////////////////////////////////////////////
private string __INVOICE_DOCUMENT_ID; 
private string __TRANSPORT_ID; 
private string __PARTNER_ID; 
private string __TRANSPORT_DESC; 
private DateTime? __DATE_DISPATCHED; 
private DateTime? __DATE_DELIVERY; 
private string __ORDER_TYPE_DOCUMENT; 
private string __TYPE_SYNC; 
private string __SALES_ORGANIZATION_ID; 
private string __DISTRIBUTION_CHANNEL_ID; 
private string __BUSINESS_SECTOR_ID; 
        /// <summary>
        /// Row identity used by Find, Load, Equals, GetHashCode and KeyToString. Zero means no key
        /// has been assigned yet, and _pk replaces zero with a generated id the first time it is
        /// asked.
        /// </summary>
        private long __surrogateKey;

/// <summary>
/// One metadata instance is shared by every object of this class. GetClassMetaData, GetMetaData and
/// GetMetaClass all hand out this same reference, and GetSize and FindWithQuery attach it to the
/// caller's query.
/// </summary>
private static MetaData META_DATA = new MetaData();

///////////////////////////////////////////////////////////////
// Attribute accessors
//////////////////////////////////////////////////////////////

//--DOC-- INVOICE_DOCUMENT_ID: the
public string INVOICE_DOCUMENT_ID
{
    get { return __INVOICE_DOCUMENT_ID;}
    // Setters mark the object dirty only when the value actually changes. String != compares
    // contents, so assigning "A" over "A" leaves _isDirty alone, while "A" over null sets it. No
    // setter clears the flag; only Bind, Refresh, the IsDirty setter, CopyFlags or _fromJSON do.
    set { if (__INVOICE_DOCUMENT_ID != value) { _isDirty = true; } __INVOICE_DOCUMENT_ID = value; }
}

//--DOC-- TRANSPORT_ID: the
public string TRANSPORT_ID
{
    get { return __TRANSPORT_ID;}
    set { if (__TRANSPORT_ID != value) { _isDirty = true; } __TRANSPORT_ID = value; }
}

//--DOC-- PARTNER_ID: the
public string PARTNER_ID
{
    get { return __PARTNER_ID;}
    set { if (__PARTNER_ID != value) { _isDirty = true; } __PARTNER_ID = value; }
}

//--DOC-- TRANSPORT_DESC: the
public string TRANSPORT_DESC
{
    get { return __TRANSPORT_DESC;}
    set { if (__TRANSPORT_DESC != value) { _isDirty = true; } __TRANSPORT_DESC = value; }
}

//--DOC-- DATE_DISPATCHED: the
public DateTime? DATE_DISPATCHED
{
    get { return __DATE_DISPATCHED;}
    // Comparison on the nullable date is lifted: null to null leaves the flag unchanged, and null
    // to a date sets it. Two equal DateTime values compare equal, so setting the same date again
    // is not a change.
    set { if (__DATE_DISPATCHED != value) { _isDirty = true; } __DATE_DISPATCHED = value; }
}

//--DOC-- DATE_DELIVERY: the
public DateTime? DATE_DELIVERY
{
    get { return __DATE_DELIVERY;}
    set { if (__DATE_DELIVERY != value) { _isDirty = true; } __DATE_DELIVERY = value; }
}

//--DOC-- ORDER_TYPE_DOCUMENT: the
public string ORDER_TYPE_DOCUMENT
{
    get { return __ORDER_TYPE_DOCUMENT;}
    set { if (__ORDER_TYPE_DOCUMENT != value) { _isDirty = true; } __ORDER_TYPE_DOCUMENT = value; }
}

//--DOC-- TYPE_SYNC: the
public string TYPE_SYNC
{
    get { return __TYPE_SYNC;}
    set { if (__TYPE_SYNC != value) { _isDirty = true; } __TYPE_SYNC = value; }
}

//--DOC-- SALES_ORGANIZATION_ID: the
public string SALES_ORGANIZATION_ID
{
    get { return __SALES_ORGANIZATION_ID;}
    set { if (__SALES_ORGANIZATION_ID != value) { _isDirty = true; } __SALES_ORGANIZATION_ID = value; }
}

//--DOC-- DISTRIBUTION_CHANNEL_ID: the
public string DISTRIBUTION_CHANNEL_ID
{
    get { return __DISTRIBUTION_CHANNEL_ID;}
    set { if (__DISTRIBUTION_CHANNEL_ID != value) { _isDirty = true; } __DISTRIBUTION_CHANNEL_ID = value; }
}

//--DOC-- BUSINESS_SECTOR_ID: the
public string BUSINESS_SECTOR_ID
{
    get { return __BUSINESS_SECTOR_ID;}
    set { if (__BUSINESS_SECTOR_ID != value) { _isDirty = true; } __BUSINESS_SECTOR_ID = value; }
}


//--DOC-- Implementation for internal method
public long SurrogateKey
{
    get { return __surrogateKey;}
    // Unlike the other properties, this setter can make an object dirty without changing any
    // column value. The key is copied by CopyFlags, not by CopyAll.
    set { if (__surrogateKey != value) { _isDirty = true; } __surrogateKey = value; }
}

//////////////////////////////////////////////////////////////
// Business operation methods
//////////////////////////////////////////////////////////////

//--DOC-- GetClassMetaData: Returns meta data of this class.
public ClassMetaData GetClassMetaData()
{
    // Gives code holding an instance access to the static metadata without naming the type. It
    // returns the same object as GetMetaData.
    return META_DATA;
}

//--DOC-- GetMetaData: Returns meta data of this class.
public static EntityMetaData GetMetaData()
{
    return META_DATA;
}

//--DOC-- GetMetaClass: Returns meta destination of this class.
public static EntityClass GetMetaClass()
{
    // Combines the shared metadata with CYVANIXDB_RM.Instance through EntityClass.GetInstance. The
    // class keeps no reference to the result.
    return EntityClass.GetInstance(META_DATA, CYVANIXDB_RM.Instance);
}


#region protected fields and logics

/// <summary>
/// Starts true, so a freshly constructed object counts as new until Bind, CopyFlags or _fromJSON
/// says otherwise. Refresh skips the database while it is true.
/// </summary>
protected bool _isNew = true;

/// <summary>
/// Set by any property setter that changes a value, and cleared by Bind and Refresh. _toJSON
/// reports it as 'U' only when the object is not also new.
/// </summary>
protected bool _isDirty = false;

/// <summary>
/// Only CopyFlags (copying from another object) and _fromJSON with operation 'D' can set it to
/// true. _toJSON reports 'D' only when neither new nor dirty is set.
/// </summary>
protected bool _isDeleted = false;


///////////////////////////////////////////////////////////////
// Constructors
///////////////////////////////////////////////////////////////

//--DOC-- Constructor: ...
public WELRANO_INVOICE_DOCUMENT_TRANSPORT()
{
    // _init has an empty body, so after construction every string and date is null, the key is
    // zero and the flags hold their field defaults.
    _init();
}



//--DOC-- _init: Performs progmatic initialization.
protected void _init()
{
    
}


//--DOC-- Dirty: Check if the business object is dirty.
public bool IsDirty
{
    get
    {
        return _isDirty;
    }
    // This public setter lets callers clear or force the dirty flag directly. IsNew and IsDeleted
    // have no setter and change only through Bind, CopyFlags, Refresh or _fromJSON.
    set
    {
        _isDirty = value;
    }

}

//--DOC-- IsNew: Check if the business object is new.
public bool IsNew
{
    get
    {
        return _isNew;
    }

}

//--DOC-- IsDeleted: Check if the business object is deleted.
public bool IsDeleted
{
    get
    {
        return _isDeleted;
    }
}


//--DOC-- _pk: Returns the object key.
public long? _pk() {
    // Assigns a key on demand: a zero key is replaced by KeyGenerator.GenerateId and stored.
    // Equals, GetHashCode and Merge can therefore give an unkeyed object a key as a side effect,
    // while a loaded object keeps the key Bind read.
    if(__surrogateKey == 0) {
        __surrogateKey = KeyGenerator.GenerateId();
    }

    // The long widens to long? here, so this method itself never returns null, even though callers
    // test the nullable type.
    return __surrogateKey;
}


//--DOC-- KeyToString: Converts the business object key to a string.
public string KeyToString() {
    // Reads the field directly and does not generate a key. An object whose key is still zero
    // yields "0" here, whereas _pk would first assign a key.
    return Convert.ToString(__surrogateKey);
}

//--DOC-- Define object equality.
public override bool Equals(
    object     that
)
{
    
    // The as cast yields null both for a null argument and for an object of another type, and both
    // cases return false.
    WELRANO_INVOICE_DOCUMENT_TRANSPORT other = that as WELRANO_INVOICE_DOCUMENT_TRANSPORT;

    if (other == null)
        return false;

    // Both sides go through _pk, so comparing two zero-key objects first gives each its own
    // generated key. Equality rests only on surrogate keys, never on column values.
    long? thisKey = _pk();
    long? thatKey = other._pk();
    
    if(thisKey == null || thatKey == null)
        return false;

    // Nullable<long>.Equals compares the wrapped values, so two objects with key 42 are equal even
    // when every other field differs.
    return thisKey.Equals(thatKey);
}

//--DOC-- Define hash-code for this class.
public override int GetHashCode()
{
    // Hashes the same key that Equals compares, so equal objects hash alike. Calling it on a
    // zero-key object also assigns a key through _pk.
    try {
        long? key = _pk();
        return key.GetHashCode();
    }
    catch(Exception e) {
        // Reached only when key generation threw, so the field is still zero here and the hash is
        // that of 0L.
        return __surrogateKey.GetHashCode();
    }   
}


//--DOC-- CopyAll: Copy the values from the given entity to this entity.
public void CopyAll(
    WELRANO_INVOICE_DOCUMENT_TRANSPORT     entity
)
{
    // Copies raw fields and bypasses the setters, so this copy does not change the target's dirty
    // flag. The key and flags are left to CopyFlags. A null entity throws NullReferenceException
    // on the first read.
    __INVOICE_DOCUMENT_ID = entity.__INVOICE_DOCUMENT_ID;
    __TRANSPORT_ID = entity.__TRANSPORT_ID;
    __PARTNER_ID = entity.__PARTNER_ID;
    __TRANSPORT_DESC = entity.__TRANSPORT_DESC;
    __DATE_DISPATCHED = entity.__DATE_DISPATCHED;
    __DATE_DELIVERY = entity.__DATE_DELIVERY;
    __ORDER_TYPE_DOCUMENT = entity.__ORDER_TYPE_DOCUMENT;
    __TYPE_SYNC = entity.__TYPE_SYNC;
    __SALES_ORGANIZATION_ID = entity.__SALES_ORGANIZATION_ID;
    __DISTRIBUTION_CHANNEL_ID = entity.__DISTRIBUTION_CHANNEL_ID;
    __BUSINESS_SECTOR_ID = entity.__BUSINESS_SECTOR_ID;
}


//--DOC-- CopyFlags: Copy the flags of WELRANO_INVOICE_DOCUMENT_TRANSPORT object.
public void CopyFlags(
    WELRANO_INVOICE_DOCUMENT_TRANSPORT     entity
)
{
    // Copies the three state flags and the key exactly as they are on the source. Refresh and
    // Merge call it right after CopyAll, so the target ends up with both the row values and the
    // state of the source.
    _isNew = entity._isNew;
    _isDirty = entity._isDirty;
    _isDeleted = entity._isDeleted;
    // Reads through the SurrogateKey getter, which returns the field without generating a key. The
    // target's key is overwritten without touching its dirty flag.
    __surrogateKey = entity.SurrogateKey;
}


//--DOC-- RegisterCallbackHandler: Register a callback handler to be called for a number of API triggered events.
private static ICallbackHandler _callbackHandler;
public static void RegisterCallbackHandler(
    ICallbackHandler handler
)
{
    // A single static handler is shared by all instances. Passing null clears it, and the next
    // GetCallbackHandler call installs a default again.
    _callbackHandler = handler;
}


//--DOC-- GetCallbackHandler: returns the registered callback handler (never null)
public static ICallbackHandler GetCallbackHandler()
{
    // Once a DefaultCallbackHandler is created here, later calls return that same instance until
    // RegisterCallbackHandler replaces it.
    if(_callbackHandler == null)
    {
       // no callback handler registered, register a default one
       RegisterCallbackHandler(new DefaultCallbackHandler());
    }
    return _callbackHandler;
}

#endregion


///////////////////////////////////////////////////////////////
// Operations
///////////////////////////////////////////////////////////////

//--DOC-- Refresh: Refreshes this object from the database.
public void Refresh()

{
    // A new object has no stored row to reload, so Refresh returns without touching the database.
    if (!(_isNew)) {
        // Load throws ObjectNotFoundException when no row has this key; in that case this object
        // is left unchanged.
        WELRANO_INVOICE_DOCUMENT_TRANSPORT entity = Load(_pk());
        CopyAll(entity);
        CopyFlags(entity);
        // CopyFlags has just taken the loaded object's flags, which Bind already set to not new
        // and not dirty. These assignments restate that so the refreshed object is clean, while
        // _isDeleted keeps the loaded object's value.
        _isNew = false;
        _isDirty = false;
    }

}

//--DOC-- _find: Protectedly find for a business object.
private static WELRANO_INVOICE_DOCUMENT_TRANSPORT _find(
    long id,
    string sql,
    bool findOs,
    bool findNonPending
)

{
    // The connection is acquired before the try, so a failure to acquire releases nothing. Once
    // the connection is acquired, the finally block releases it on every path, including
    // exceptions.
    ConnectionWrapper dbcon = CYVANIXDB.AcquireDBReadConnection();

    System.Data.IDataReader rs = null;
    int rowCount = 0;
    
    try {
        WELRANO_INVOICE_DOCUMENT_TRANSPORT result = null;

        using (System.Data.IDbCommand cmd = com.sybase.afx.db.CommandUtil.CreateCommand(dbcon, sql)) {
            // Find's statement has one ? placeholder, which is filled here with id under the name
            // surrogateKey.
            com.sybase.afx.db.CommandUtil.SetLong(dbcon.GetConnectionProfile(), cmd, "surrogateKey", id);

            using (rs = cmd.ExecuteReader()) {
				ConnectionProfile cp = dbcon.GetConnectionProfile();
                // Each row overwrites result, so when several rows match, the last one read is
                // returned. With no rows, result stays null and the method returns null rather
                // than throwing.
                while (com.sybase.afx.db.ReaderUtil.Read(cp, rs)) {
                    result = new WELRANO_INVOICE_DOCUMENT_TRANSPORT();
                    // Bind reads columns by position 0 through 11, so the select list in the SQL
                    // must keep that order.
                    result.Bind(cp, rs);
                    ++rowCount;
                }

                if (rs != null) {
                    com.sybase.afx.db.ReaderUtil.Close(cp, rs, rowCount);
                }
                if (cmd != null) {
                    cmd.Dispose();
                }
            }
        }

        return result;
    }
    catch (System.Data.DataException e) {
        // Only System.Data.DataException is wrapped, as a PersistenceException with code 21012 and
        // the full exception text. Any other exception propagates unchanged.
        throw new PersistenceException(21012, e.ToString(), e);
    }
    finally {
        CYVANIXDB.ReleaseDBConnection();
    }
}

//--DOC-- Find: Find for a WELRANO_INVOICE_DOCUMENT_TRANSPORT object by its attributes.
public static WELRANO_INVOICE_DOCUMENT_TRANSPORT Find(
    long id
)

{
    if (APITrace.IsEnabled) {
        APITrace.Log("Begin WELRANO_INVOICE_DOCUMENT_TRANSPORT CYVANIX.WELRANO_INVOICE_DOCUMENT_TRANSPORT -- find(long id) with parameters [" + id + "]");
    }
    // Single-key lookup: the twelve selected columns feed Bind by position, and the WHERE clause
    // compares one column with the bound id. Returns null when no row matches.
    WELRANO_INVOICE_DOCUMENT_TRANSPORT result = _find(id, "select \"a\",\"b\",\"c\",\"d\",\"e\",\"f\",\"g\",\"h\",\"i\",\"j\",\"l\",\"m\" from cyvanix_1_5_0_0_welrano_invoice_document_transport where \"m\"=?", false, false);
	if (APITrace.IsEnabled) {
        // String concatenation turns a null result into an empty string, so a miss logs "with
        // result []". A hit logs the object's ToString, which this class does not override.
        APITrace.Log("End WELRANO_INVOICE_DOCUMENT_TRANSPORT CYVANIX.WELRANO_INVOICE_DOCUMENT_TRANSPORT -- find(long id) with parameters [" + id + "] with result [" + result + "]");
    }
	return result;

}


//--DOC-- Bind: Bind the current object with a given row in ResultSet, starting from a given column number.
protected void Bind(
    ConnectionProfile profile,
    System.Data.IDataReader rs
)

{
    // Each ReaderUtil call receives both the column name and its zero-based position. Positions 0
    // to 10 follow the order of the select list used by every finder here.
    __INVOICE_DOCUMENT_ID = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "INVOICE_DOCUMENT_ID", 0);
    __TRANSPORT_ID = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "TRANSPORT_ID", 1);
    __PARTNER_ID = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "PARTNER_ID", 2);
    __TRANSPORT_DESC = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "TRANSPORT_DESC", 3);
    __DATE_DISPATCHED = com.sybase.afx.db.ReaderUtil.GetNullableDate(profile, rs, "DATE_DISPATCHED", 4);
    __DATE_DELIVERY = com.sybase.afx.db.ReaderUtil.GetNullableDate(profile, rs, "DATE_DELIVERY", 5);
    __ORDER_TYPE_DOCUMENT = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "ORDER_TYPE_DOCUMENT", 6);
    __TYPE_SYNC = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "TYPE_SYNC", 7);
    __SALES_ORGANIZATION_ID = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "SALES_ORGANIZATION_ID", 8);
    __DISTRIBUTION_CHANNEL_ID = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "DISTRIBUTION_CHANNEL_ID", 9);
    __BUSINESS_SECTOR_ID = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "BUSINESS_SECTOR_ID", 10);
    // The key is the twelfth column, index 11. Find, Equals and Refresh all depend on this value.
    __surrogateKey = com.sybase.afx.db.ReaderUtil.GetLong(profile, rs, "surrogateKey", 11);

    // Marks the object as read from storage: not new and not dirty. _isDeleted is left as it was,
    // which is false for the fresh instances the finders create.
    _isNew = false;
    _isDirty = false;
}


//--DOC-- Load: Load a WELRANO_INVOICE_DOCUMENT_TRANSPORT object by its attributes.
public static WELRANO_INVOICE_DOCUMENT_TRANSPORT Load(
    long id
)

{
    // Strict variant of Find: a missing row becomes ObjectNotFoundException with code 22400
    // instead of a null return.
    WELRANO_INVOICE_DOCUMENT_TRANSPORT result = Find(id);

    if (result == null)
        throw new ObjectNotFoundException(22400);
    return result;
}


//--DOC-- Find: Find for a WELRANO_INVOICE_DOCUMENT_TRANSPORT object by its attributes.
public static WELRANO_INVOICE_DOCUMENT_TRANSPORT Find(
    long? _id
)

{
    // Reading Value on a null argument throws InvalidOperationException, so a null id never
    // reaches the database.
    long id = _id.Value;

    return Find(id);
}


//--DOC-- Load: Load a WELRANO_INVOICE_DOCUMENT_TRANSPORT object by its attributes.
public static WELRANO_INVOICE_DOCUMENT_TRANSPORT Load(
    long? _id
)

{
    // Same precondition as the nullable Find: a null id throws InvalidOperationException before
    // Load(long) can raise its not-found error.
    long id = _id.Value;

    return Load(id);
}


//--DOC-- Save: Save this object into database.
public void Save()

{
    if (!_isNew)
    {
        // Update
        if (_isDirty)
        {
        }
    }

}


//--DOC-- Merge: Find an entity for the given one, and merge the given values with the latter.
public static WELRANO_INVOICE_DOCUMENT_TRANSPORT Merge(
    WELRANO_INVOICE_DOCUMENT_TRANSPORT     entity
)

{
    // entity._pk() assigns the incoming object a generated key when its key is zero, so such an
    // entity is looked up under that freshly generated key.
    WELRANO_INVOICE_DOCUMENT_TRANSPORT current = Find(entity._pk());

    // When no row has the key, the merge target is a new instance. Its _isNew flag is overwritten
    // by CopyFlags below anyway.
    if (current == null)
        current = new WELRANO_INVOICE_DOCUMENT_TRANSPORT();
    
    // The found or new object takes all column values and then the flags and key from the incoming
    // entity. The returned object therefore carries exactly the entity's state, including _isNew
    // and _isDirty.
    current.CopyAll(entity);
    current.CopyFlags(entity);

    current.Save();

    return current;
}


//--DOC-- GetSynchronizationGroup: Return the synchronization group of the current business object.
/// <summary>
/// returned the synchronization-group the entity is assigned to.
/// empty if entity belongs to no synchronization-group.
/// </summary>
public static ISynchronizationGroup GetSynchronizationGroup()

{
    // Looks up the group by a fixed name. Subscribe_pull synchronizes a group with the same name.
    return CYVANIXDB.GetSynchronizationGroup("SyncInvoiceDocument");
}


//--DOC-- GetSize: Get the size of a query.
public static int GetSize(
    Query query
)
{
    // Acquired outside the try, as in _find. The finally releases it after the count is read or
    // when an exception occurs.
    ConnectionWrapper dbcon = CYVANIXDB.AcquireDBReadConnection();

    try {
        // The query is bound to this class's metadata and to the database metadata before
        // DynamicQuery turns it into SQL, so the caller supplies only the criteria.
        query.SetEntity(META_DATA);
        query.SetDatabaseMetaData(CYVANIXDB.Metadata);

        int count = 0;
        // Unlike FindWithQuery, this call passes true to CreateCommand. The reader is then read as
        // a single row whose first column, named count, holds the result.
        using (System.Data.IDbCommand cmd = new com.sybase.afx.db.DynamicQuery().CreateCommand(dbcon, query, true)) {

            using (System.Data.IDataReader rs = cmd.ExecuteReader()) {
				ConnectionProfile cp = dbcon.GetConnectionProfile();
                com.sybase.afx.db.ReaderUtil.Read(cp, rs);
                count = com.sybase.afx.db.ReaderUtil.GetInt(cp, rs, "count", 0);
                if (rs != null) {
                    com.sybase.afx.db.ReaderUtil.Close(cp, rs, count);
                }
                if (cmd != null) {
                    cmd.Dispose();
                }
            }
        }
        return count;
    }
    catch (PersistenceException e) {
        // PersistenceException is rethrown with its original stack trace. Exceptions of other
        // types are not caught and pass through as well.
        throw;
    }
    finally {
        CYVANIXDB.ReleaseDBConnection();
    }
}

//--DOC-- FindWithQuery: Find for a WELRANO_INVOICE_DOCUMENT_TRANSPORT object by a query object.
public static GenericList<WELRANO_INVOICE_DOCUMENT_TRANSPORT> FindWithQuery(
    Query query
)
{
    ConnectionWrapper dbcon = CYVANIXDB.AcquireDBReadConnection();

    try {
        // As in GetSize, the query is tied to this entity and the database metadata before the
        // command is built.
        query.SetEntity(META_DATA);
        query.SetDatabaseMetaData(CYVANIXDB.Metadata);

        int rowCount = 0;
        GenericList<WELRANO_INVOICE_DOCUMENT_TRANSPORT> result = new GenericList<WELRANO_INVOICE_DOCUMENT_TRANSPORT>();
        // A Take of zero returns the empty list without running SQL. Because the return sits
        // inside the try, the finally still releases the connection acquired above.
        if (query.Take == 0) {
            return result;
        }
        using (System.Data.IDbCommand cmd = new com.sybase.afx.db.DynamicQuery().CreateCommand(dbcon, query)) {

            using (System.Data.IDataReader rs = cmd.ExecuteReader()) {
				ConnectionProfile cp = dbcon.GetConnectionProfile();
                // Rows are appended in reader order, each as a fresh instance bound by Bind. No
                // merging or deduplication takes place.
                while (com.sybase.afx.db.ReaderUtil.Read(cp, rs)) {
                    WELRANO_INVOICE_DOCUMENT_TRANSPORT entity = new WELRANO_INVOICE_DOCUMENT_TRANSPORT();
                    entity.Bind(cp, rs);
                    result.Add(entity);
                    ++rowCount;
                }
                if (rs != null) {
                    com.sybase.afx.db.ReaderUtil.Close(cp, rs, rowCount);
                }
                if (cmd != null) {
                    cmd.Dispose();
                }
            }
        }

        // An empty list, never null, is returned when nothing matches.
        return result;
    }
    catch (PersistenceException e) {
        throw;
    }
    finally {
        CYVANIXDB.ReleaseDBConnection();
    }
}


//--DOC-- FindAll: Find all WELRANO_INVOICE_DOCUMENT_TRANSPORT objects.
public static GenericList<WELRANO_INVOICE_DOCUMENT_TRANSPORT> FindAll(
    int skip,
    int take
)

{
	// The start at clause counts rows from one, so the zero-based skip is shifted up by one. Skip
	// 0 becomes start at 1, and skip 20 with take 10 selects rows 21 through 30.
	skip ++;
	GenericList<WELRANO_INVOICE_DOCUMENT_TRANSPORT> result = new GenericList<WELRANO_INVOICE_DOCUMENT_TRANSPORT>();

    System.Data.IDataReader rs = null;
    int rowCount = 0;
    
    // dbcon starts null and is acquired inside the try, so the finally releases the connection
    // only when acquisition succeeded.
    ConnectionWrapper dbcon = null;
    try {
		dbcon = CYVANIXDB.AcquireDBReadConnection();
        // The statement is built in two steps: the column list and FROM clause here, then the
        // top/start at prefix below. skip and take are ints, so they enter the SQL text as
        // formatted integers.
        string sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\" FROM \"cyvanix_1_5_0_0_welrano_invoice_document_transport\" x";
        // For FindAll() this yields "select top 1000000 start at 1" followed by the column list,
        // so at most a million rows are returned.
        sql = "select top " + take + " start at " + skip + " " + sql;
        using (System.Data.IDbCommand cmd = com.sybase.afx.db.CommandUtil.CreateCommand(dbcon, sql)) {

            using (rs = cmd.ExecuteReader()) {
				ConnectionProfile cp = dbcon.GetConnectionProfile();
                while (com.sybase.afx.db.ReaderUtil.Read(cp, rs)) {
                    WELRANO_INVOICE_DOCUMENT_TRANSPORT entity = new WELRANO_INVOICE_DOCUMENT_TRANSPORT();
                    entity.Bind(cp, rs);

                    ++rowCount;
                    result.Add(entity);
                }

                if (rs != null) {
                    com.sybase.afx.db.ReaderUtil.Close(cp, rs, rowCount);
                }
                if (cmd != null) {
                    cmd.Dispose();
                }
            }
        }
        sql = null;
    } catch (System.Data.DataException e) {
        // As in _find, only DataException is wrapped, with code 21012. Any rows already read are
        // discarded because the method exits by throwing.
        throw new PersistenceException(21012, e.ToString(), e);
    } finally {
		if(dbcon != null) {
			CYVANIXDB.ReleaseDBConnection();
		}
    }
    return result;
}

//--DOC-- FindAll: Find all WELRANO_INVOICE_DOCUMENT_TRANSPORT objects.
public static GenericList<WELRANO_INVOICE_DOCUMENT_TRANSPORT> FindAll()

{
    // Defaults to skip 0 and take 1000000, so the result is capped at one million rows.
    return FindAll(0, 1000000);
}


//--DOC-- FindByINVOICE_DOCUMENT_ID: Find all WELRANO_INVOICE_DOCUMENT_TRANSPORT objects by attribute INVOICE_DOCUMENT_ID.
public static GenericList<WELRANO_INVOICE_DOCUMENT_TRANSPORT> FindByINVOICE_DOCUMENT_ID(
    string INVOICE_DOCUMENT_ID,
    int skip,
    int take
)

{
	// Same paging as FindAll: skip is made one-based for start at.
	skip ++;
	GenericList<WELRANO_INVOICE_DOCUMENT_TRANSPORT> result = new GenericList<WELRANO_INVOICE_DOCUMENT_TRANSPORT>();

    System.Data.IDataReader rs = null;
    int rowCount = 0;
    
    ConnectionWrapper dbcon = null;
    try {
		dbcon = CYVANIXDB.AcquireDBReadConnection();
        // Same column list as FindAll plus one equality filter, whose ? takes the
        // INVOICE_DOCUMENT_ID argument.
        string sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\" FROM \"cyvanix_1_5_0_0_welrano_invoice_document_transport\" x WHERE x.\"a\" = ?";
        sql = "select top " + take + " start at " + skip + " " + sql;
        using (System.Data.IDbCommand cmd = com.sybase.afx.db.CommandUtil.CreateCommand(dbcon, sql)) {
            // The name given here is used only by the binding call; the value fills the single ?
            // in the statement.
            com.sybase.afx.db.CommandUtil.SetString(dbcon.GetConnectionProfile(), cmd, "INVOICE_DOCUMENT_ID", INVOICE_DOCUMENT_ID);

            using (rs = cmd.ExecuteReader()) {
				ConnectionProfile cp = dbcon.GetConnectionProfile();
                while (com.sybase.afx.db.ReaderUtil.Read(cp, rs)) {
                    WELRANO_INVOICE_DOCUMENT_TRANSPORT entity = new WELRANO_INVOICE_DOCUMENT_TRANSPORT();
                    entity.Bind(cp, rs);

                    ++rowCount;
                    result.Add(entity);
                }

                if (rs != null) {
                    com.sybase.afx.db.ReaderUtil.Close(cp, rs, rowCount);
                }
                if (cmd != null) {
                    cmd.Dispose();
                }
            }
        }
        sql = null;
    } catch (System.Data.DataException e) {
        throw new PersistenceException(21012, e.ToString(), e);
    } finally {
		if(dbcon != null) {
			CYVANIXDB.ReleaseDBConnection();
		}
    }
    return result;
}

//--DOC-- FindByINVOICE_DOCUMENT_ID: Find all WELRANO_INVOICE_DOCUMENT_TRANSPORT objects by attribute INVOICE_DOCUMENT_ID.
public static GenericList<WELRANO_INVOICE_DOCUMENT_TRANSPORT> FindByINVOICE_DOCUMENT_ID(
    string INVOICE_DOCUMENT_ID
)

{
    // Convenience overload with skip 0 and take 1000000.
    return FindByINVOICE_DOCUMENT_ID(INVOICE_DOCUMENT_ID, 0, 1000000);
}


//--DOC-- FindByTRANSPORT_ID: Find all WELRANO_INVOICE_DOCUMENT_TRANSPORT objects by attribute TRANSPORT_ID.
public static GenericList<WELRANO_INVOICE_DOCUMENT_TRANSPORT> FindByTRANSPORT_ID(
    string TRANSPORT_ID,
    int skip,
    int take
)

{
	// Same paging shift as the other finders, for example skip 5 becomes start at 6.
	skip ++;
	GenericList<WELRANO_INVOICE_DOCUMENT_TRANSPORT> result = new GenericList<WELRANO_INVOICE_DOCUMENT_TRANSPORT>();

    System.Data.IDataReader rs = null;
    int rowCount = 0;
    
    ConnectionWrapper dbcon = null;
    try {
		dbcon = CYVANIXDB.AcquireDBReadConnection();
        // One equality filter, whose placeholder takes the TRANSPORT_ID argument bound below.
        string sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\" FROM \"cyvanix_1_5_0_0_welrano_invoice_document_transport\" x WHERE x.\"b\" = ?";
        sql = "select top " + take + " start at " + skip + " " + sql;
        using (System.Data.IDbCommand cmd = com.sybase.afx.db.CommandUtil.CreateCommand(dbcon, sql)) {
            com.sybase.afx.db.CommandUtil.SetString(dbcon.GetConnectionProfile(), cmd, "TRANSPORT_ID", TRANSPORT_ID);

            using (rs = cmd.ExecuteReader()) {
				ConnectionProfile cp = dbcon.GetConnectionProfile();
                while (com.sybase.afx.db.ReaderUtil.Read(cp, rs)) {
                    WELRANO_INVOICE_DOCUMENT_TRANSPORT entity = new WELRANO_INVOICE_DOCUMENT_TRANSPORT();
                    entity.Bind(cp, rs);

                    ++rowCount;
                    result.Add(entity);
                }

                if (rs != null) {
                    com.sybase.afx.db.ReaderUtil.Close(cp, rs, rowCount);
                }
                if (cmd != null) {
                    cmd.Dispose();
                }
            }
        }
        sql = null;
    } catch (System.Data.DataException e) {
        throw new PersistenceException(21012, e.ToString(), e);
    } finally {
		if(dbcon != null) {
			CYVANIXDB.ReleaseDBConnection();
		}
    }
    return result;
}

//--DOC-- FindByTRANSPORT_ID: Find all WELRANO_INVOICE_DOCUMENT_TRANSPORT objects by attribute TRANSPORT_ID.
public static GenericList<WELRANO_INVOICE_DOCUMENT_TRANSPORT> FindByTRANSPORT_ID(
    string TRANSPORT_ID
)

{
    // Convenience overload with skip 0 and take 1000000.
    return FindByTRANSPORT_ID(TRANSPORT_ID, 0, 1000000);
}


//--DOC-- FindByPARTNER_ID: Find all WELRANO_INVOICE_DOCUMENT_TRANSPORT objects by attribute PARTNER_ID.
public static GenericList<WELRANO_INVOICE_DOCUMENT_TRANSPORT> FindByPARTNER_ID(
    string PARTNER_ID,
    int skip,
    int take
)

{
	// Same one-based shift of skip for start at.
	skip ++;
	GenericList<WELRANO_INVOICE_DOCUMENT_TRANSPORT> result = new GenericList<WELRANO_INVOICE_DOCUMENT_TRANSPORT>();

    System.Data.IDataReader rs = null;
    int rowCount = 0;
    
    ConnectionWrapper dbcon = null;
    try {
		dbcon = CYVANIXDB.AcquireDBReadConnection();
        // One equality filter, whose placeholder takes the PARTNER_ID argument bound below.
        string sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\" FROM \"cyvanix_1_5_0_0_welrano_invoice_document_transport\" x WHERE x.\"c\" = ?";
        sql = "select top " + take + " start at " + skip + " " + sql;
        using (System.Data.IDbCommand cmd = com.sybase.afx.db.CommandUtil.CreateCommand(dbcon, sql)) {
            com.sybase.afx.db.CommandUtil.SetString(dbcon.GetConnectionProfile(), cmd, "PARTNER_ID", PARTNER_ID);

            using (rs = cmd.ExecuteReader()) {
				ConnectionProfile cp = dbcon.GetConnectionProfile();
                while (com.sybase.afx.db.ReaderUtil.Read(cp, rs)) {
                    WELRANO_INVOICE_DOCUMENT_TRANSPORT entity = new WELRANO_INVOICE_DOCUMENT_TRANSPORT();
                    entity.Bind(cp, rs);

                    ++rowCount;
                    result.Add(entity);
                }

                if (rs != null) {
                    com.sybase.afx.db.ReaderUtil.Close(cp, rs, rowCount);
                }
                if (cmd != null) {
                    cmd.Dispose();
                }
            }
        }
        sql = null;
    } catch (System.Data.DataException e) {
        throw new PersistenceException(21012, e.ToString(), e);
    } finally {
		if(dbcon != null) {
			CYVANIXDB.ReleaseDBConnection();
		}
    }
    return result;
}

//--DOC-- FindByPARTNER_ID: Find all WELRANO_INVOICE_DOCUMENT_TRANSPORT objects by attribute PARTNER_ID.
public static GenericList<WELRANO_INVOICE_DOCUMENT_TRANSPORT> FindByPARTNER_ID(
    string PARTNER_ID
)

{
    // Convenience overload with skip 0 and take 1000000.
    return FindByPARTNER_ID(PARTNER_ID, 0, 1000000);
}


//--DOC-- FindByORDER_TYPE_DOCUMENT: Find all WELRANO_INVOICE_DOCUMENT_TRANSPORT objects by attribute ORDER_TYPE_DOCUMENT.
public static GenericList<WELRANO_INVOICE_DOCUMENT_TRANSPORT> FindByORDER_TYPE_DOCUMENT(
    string ORDER_TYPE_DOCUMENT,
    int skip,
    int take
)

{
	// Same one-based shift of skip for start at.
	skip ++;
	GenericList<WELRANO_INVOICE_DOCUMENT_TRANSPORT> result = new GenericList<WELRANO_INVOICE_DOCUMENT_TRANSPORT>();

    System.Data.IDataReader rs = null;
    int rowCount = 0;
    
    ConnectionWrapper dbcon = null;
    try {
		dbcon = CYVANIXDB.AcquireDBReadConnection();
        // One equality filter, whose placeholder takes the ORDER_TYPE_DOCUMENT argument bound
        // below.
        string sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\" FROM \"cyvanix_1_5_0_0_welrano_invoice_document_transport\" x WHERE x.\"g\" = ?";
        sql = "select top " + take + " start at " + skip + " " + sql;
        using (System.Data.IDbCommand cmd = com.sybase.afx.db.CommandUtil.CreateCommand(dbcon, sql)) {
            com.sybase.afx.db.CommandUtil.SetString(dbcon.GetConnectionProfile(), cmd, "ORDER_TYPE_DOCUMENT", ORDER_TYPE_DOCUMENT);

            using (rs = cmd.ExecuteReader()) {
				ConnectionProfile cp = dbcon.GetConnectionProfile();
                while (com.sybase.afx.db.ReaderUtil.Read(cp, rs)) {
                    WELRANO_INVOICE_DOCUMENT_TRANSPORT entity = new WELRANO_INVOICE_DOCUMENT_TRANSPORT();
                    entity.Bind(cp, rs);

                    ++rowCount;
                    result.Add(entity);
                }

                if (rs != null) {
                    com.sybase.afx.db.ReaderUtil.Close(cp, rs, rowCount);
                }
                if (cmd != null) {
                    cmd.Dispose();
                }
            }
        }
        sql = null;
    } catch (System.Data.DataException e) {
        throw new PersistenceException(21012, e.ToString(), e);
    } finally {
		if(dbcon != null) {
			CYVANIXDB.ReleaseDBConnection();
		}
    }
    return result;
}

//--DOC-- FindByORDER_TYPE_DOCUMENT: Find all WELRANO_INVOICE_DOCUMENT_TRANSPORT objects by attribute ORDER_TYPE_DOCUMENT.
public static GenericList<WELRANO_INVOICE_DOCUMENT_TRANSPORT> FindByORDER_TYPE_DOCUMENT(
    string ORDER_TYPE_DOCUMENT
)

{
    // Convenience overload with skip 0 and take 1000000.
    return FindByORDER_TYPE_DOCUMENT(ORDER_TYPE_DOCUMENT, 0, 1000000);
}


//--DOC-- FindBySALES_ORGANIZATION_ID: Find all WELRANO_INVOICE_DOCUMENT_TRANSPORT objects by attribute SALES_ORGANIZATION_ID.
public static GenericList<WELRANO_INVOICE_DOCUMENT_TRANSPORT> FindBySALES_ORGANIZATION_ID(
    string SALES_ORGANIZATION_ID,
    int skip,
    int take
)

{
	// Same one-based shift of skip for start at.
	skip ++;
	GenericList<WELRANO_INVOICE_DOCUMENT_TRANSPORT> result = new GenericList<WELRANO_INVOICE_DOCUMENT_TRANSPORT>();

    System.Data.IDataReader rs = null;
    int rowCount = 0;
    
    ConnectionWrapper dbcon = null;
    try {
		dbcon = CYVANIXDB.AcquireDBReadConnection();
        // One equality filter, whose placeholder takes the SALES_ORGANIZATION_ID argument bound
        // below.
        string sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\" FROM \"cyvanix_1_5_0_0_welrano_invoice_document_transport\" x WHERE x.\"i\" = ?";
        sql = "select top " + take + " start at " + skip + " " + sql;
        using (System.Data.IDbCommand cmd = com.sybase.afx.db.CommandUtil.CreateCommand(dbcon, sql)) {
            com.sybase.afx.db.CommandUtil.SetString(dbcon.GetConnectionProfile(), cmd, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);

            using (rs = cmd.ExecuteReader()) {
				ConnectionProfile cp = dbcon.GetConnectionProfile();
                while (com.sybase.afx.db.ReaderUtil.Read(cp, rs)) {
                    WELRANO_INVOICE_DOCUMENT_TRANSPORT entity = new WELRANO_INVOICE_DOCUMENT_TRANSPORT();
                    entity.Bind(cp, rs);

                    ++rowCount;
                    result.Add(entity);
                }

                if (rs != null) {
                    com.sybase.afx.db.ReaderUtil.Close(cp, rs, rowCount);
                }
                if (cmd != null) {
                    cmd.Dispose();
                }
            }
        }
        sql = null;
    } catch (System.Data.DataException e) {
        throw new PersistenceException(21012, e.ToString(), e);
    } finally {
		if(dbcon != null) {
			CYVANIXDB.ReleaseDBConnection();
		}
    }
    return result;
}

//--DOC-- FindBySALES_ORGANIZATION_ID: Find all WELRANO_INVOICE_DOCUMENT_TRANSPORT objects by attribute SALES_ORGANIZATION_ID.
public static GenericList<WELRANO_INVOICE_DOCUMENT_TRANSPORT> FindBySALES_ORGANIZATION_ID(
    string SALES_ORGANIZATION_ID
)

{
    // Convenience overload with skip 0 and take 1000000.
    return FindBySALES_ORGANIZATION_ID(SALES_ORGANIZATION_ID, 0, 1000000);
}


//--DOC-- FindByDISTRIBUTION_CHANNEL_ID: Find all WELRANO_INVOICE_DOCUMENT_TRANSPORT objects by attribute DISTRIBUTION_CHANNEL_ID.
public static GenericList<WELRANO_INVOICE_DOCUMENT_TRANSPORT> FindByDISTRIBUTION_CHANNEL_ID(
    string DISTRIBUTION_CHANNEL_ID,
    int skip,
    int take
)

{
	// Same one-based shift of skip for start at.
	skip ++;
	GenericList<WELRANO_INVOICE_DOCUMENT_TRANSPORT> result = new GenericList<WELRANO_INVOICE_DOCUMENT_TRANSPORT>();

    System.Data.IDataReader rs = null;
    int rowCount = 0;
    
    ConnectionWrapper dbcon = null;
    try {
		dbcon = CYVANIXDB.AcquireDBReadConnection();
        // One equality filter, whose placeholder takes the DISTRIBUTION_CHANNEL_ID argument bound
        // below.
        string sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\" FROM \"cyvanix_1_5_0_0_welrano_invoice_document_transport\" x WHERE x.\"j\" = ?";
        sql = "select top " + take + " start at " + skip + " " + sql;
        using (System.Data.IDbCommand cmd = com.sybase.afx.db.CommandUtil.CreateCommand(dbcon, sql)) {
            com.sybase.afx.db.CommandUtil.SetString(dbcon.GetConnectionProfile(), cmd, "DISTRIBUTION_CHANNEL_ID", DISTRIBUTION_CHANNEL_ID);

            using (rs = cmd.ExecuteReader()) {
				ConnectionProfile cp = dbcon.GetConnectionProfile();
                while (com.sybase.afx.db.ReaderUtil.Read(cp, rs)) {
                    WELRANO_INVOICE_DOCUMENT_TRANSPORT entity = new WELRANO_INVOICE_DOCUMENT_TRANSPORT();
                    entity.Bind(cp, rs);

                    ++rowCount;
                    result.Add(entity);
                }

                if (rs != null) {
                    com.sybase.afx.db.ReaderUtil.Close(cp, rs, rowCount);
                }
                if (cmd != null) {
                    cmd.Dispose();
                }
            }
        }
        sql = null;
    } catch (System.Data.DataException e) {
        throw new PersistenceException(21012, e.ToString(), e);
    } finally {
		if(dbcon != null) {
			CYVANIXDB.ReleaseDBConnection();
		}
    }
    return result;
}

//--DOC-- FindByDISTRIBUTION_CHANNEL_ID: Find all WELRANO_INVOICE_DOCUMENT_TRANSPORT objects by attribute DISTRIBUTION_CHANNEL_ID.
public static GenericList<WELRANO_INVOICE_DOCUMENT_TRANSPORT> FindByDISTRIBUTION_CHANNEL_ID(
    string DISTRIBUTION_CHANNEL_ID
)

{
    // Convenience overload with skip 0 and take 1000000.
    return FindByDISTRIBUTION_CHANNEL_ID(DISTRIBUTION_CHANNEL_ID, 0, 1000000);
}


//--DOC-- FindByBUSINESS_SECTOR_ID: Find all WELRANO_INVOICE_DOCUMENT_TRANSPORT objects by attribute BUSINESS_SECTOR_ID.
public static GenericList<WELRANO_INVOICE_DOCUMENT_TRANSPORT> FindByBUSINESS_SECTOR_ID(
    string BUSINESS_SECTOR_ID,
    int skip,
    int take
)

{
	// Same one-based shift of skip for start at.
	skip ++;
	GenericList<WELRANO_INVOICE_DOCUMENT_TRANSPORT> result = new GenericList<WELRANO_INVOICE_DOCUMENT_TRANSPORT>();

    System.Data.IDataReader rs = null;
    int rowCount = 0;
    
    ConnectionWrapper dbcon = null;
    try {
		dbcon = CYVANIXDB.AcquireDBReadConnection();
        // One equality filter, whose placeholder takes the BUSINESS_SECTOR_ID argument bound
        // below.
        string sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\" FROM \"cyvanix_1_5_0_0_welrano_invoice_document_transport\" x WHERE x.\"l\" = ?";
        sql = "select top " + take + " start at " + skip + " " + sql;
        using (System.Data.IDbCommand cmd = com.sybase.afx.db.CommandUtil.CreateCommand(dbcon, sql)) {
            com.sybase.afx.db.CommandUtil.SetString(dbcon.GetConnectionProfile(), cmd, "BUSINESS_SECTOR_ID", BUSINESS_SECTOR_ID);

            using (rs = cmd.ExecuteReader()) {
				ConnectionProfile cp = dbcon.GetConnectionProfile();
                while (com.sybase.afx.db.ReaderUtil.Read(cp, rs)) {
                    WELRANO_INVOICE_DOCUMENT_TRANSPORT entity = new WELRANO_INVOICE_DOCUMENT_TRANSPORT();
                    entity.Bind(cp, rs);

                    ++rowCount;
                    result.Add(entity);
                }

                if (rs != null) {
                    com.sybase.afx.db.ReaderUtil.Close(cp, rs, rowCount);
                }
                if (cmd != null) {
                    cmd.Dispose();
                }
            }
        }
        sql = null;
    } catch (System.Data.DataException e) {
        throw new PersistenceException(21012, e.ToString(), e);
    } finally {
		if(dbcon != null) {
			CYVANIXDB.ReleaseDBConnection();
		}
    }
    return result;
}

//--DOC-- FindByBUSINESS_SECTOR_ID: Find all WELRANO_INVOICE_DOCUMENT_TRANSPORT objects by attribute BUSINESS_SECTOR_ID.
public static GenericList<WELRANO_INVOICE_DOCUMENT_TRANSPORT> FindByBUSINESS_SECTOR_ID(
    string BUSINESS_SECTOR_ID
)

{
    // Convenience overload with skip 0 and take 1000000.
    return FindByBUSINESS_SECTOR_ID(BUSINESS_SECTOR_ID, 0, 1000000);
}


//--DOC-- FindByPrimaryKey: Find a WELRANO_INVOICE_DOCUMENT_TRANSPORT object by its primary key attributes.
public static WELRANO_INVOICE_DOCUMENT_TRANSPORT FindByPrimaryKey(
    string     INVOICE_DOCUMENT_ID, 
    string     TRANSPORT_ID, 
    string     PARTNER_ID, 
    string     ORDER_TYPE_DOCUMENT, 
    string     SALES_ORGANIZATION_ID, 
    string     DISTRIBUTION_CHANNEL_ID, 
    string     BUSINESS_SECTOR_ID
)

{
    // Stays null when no row matches all seven values, and the method then returns null.
    WELRANO_INVOICE_DOCUMENT_TRANSPORT result = null;
    System.Data.IDataReader rs = null;
    int rowCount = 0;
    
    ConnectionWrapper dbcon = null;
    try {
		dbcon = CYVANIXDB.AcquireDBReadConnection();
        // Seven ? placeholders with no paging prefix. They are filled strictly in the order of the
        // SetString calls below, so reordering those calls would compare values against the wrong
        // columns.
        string sql = "SELECT x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\" FROM \"cyvanix_1_5_0_0_welrano_invoice_document_transport\" x WHERE x.\"a\" = ? AND x.\"b\" = ? AND x.\"c\" = ? AND x.\"g\" = ? AND x.\"i\" = ? AND x.\"j\" = ? AND x.\"l\" = ?";
        using (System.Data.IDbCommand cmd = com.sybase.afx.db.CommandUtil.CreateCommand(dbcon, sql)) {
            com.sybase.afx.db.CommandUtil.SetString(dbcon.GetConnectionProfile(), cmd, "INVOICE_DOCUMENT_ID", INVOICE_DOCUMENT_ID);
            com.sybase.afx.db.CommandUtil.SetString(dbcon.GetConnectionProfile(), cmd, "TRANSPORT_ID", TRANSPORT_ID);
            com.sybase.afx.db.CommandUtil.SetString(dbcon.GetConnectionProfile(), cmd, "PARTNER_ID", PARTNER_ID);
            com.sybase.afx.db.CommandUtil.SetString(dbcon.GetConnectionProfile(), cmd, "ORDER_TYPE_DOCUMENT", ORDER_TYPE_DOCUMENT);
            com.sybase.afx.db.CommandUtil.SetString(dbcon.GetConnectionProfile(), cmd, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
            com.sybase.afx.db.CommandUtil.SetString(dbcon.GetConnectionProfile(), cmd, "DISTRIBUTION_CHANNEL_ID", DISTRIBUTION_CHANNEL_ID);
            com.sybase.afx.db.CommandUtil.SetString(dbcon.GetConnectionProfile(), cmd, "BUSINESS_SECTOR_ID", BUSINESS_SECTOR_ID);

            using (rs = cmd.ExecuteReader()) {
				ConnectionProfile cp = dbcon.GetConnectionProfile();
                while (com.sybase.afx.db.ReaderUtil.Read(cp, rs)) {
                    WELRANO_INVOICE_DOCUMENT_TRANSPORT entity = new WELRANO_INVOICE_DOCUMENT_TRANSPORT();
                    entity.Bind(cp, rs);

                    ++rowCount;
                    // Each match replaces the previous one, so if several rows match all seven
                    // values, the last one read is returned.
                    result = entity;
                }

                if (rs != null) {
                    com.sybase.afx.db.ReaderUtil.Close(cp, rs, rowCount);
                }
                if (cmd != null) {
                    cmd.Dispose();
                }
            }
        }
        sql = null;
    } catch (System.Data.DataException e) {
        throw new PersistenceException(21012, e.ToString(), e);
    } finally {
		if(dbcon != null) {
			CYVANIXDB.ReleaseDBConnection();
		}
    }

    return result;
}


//--DOC-- FindByPARTNER_ID_INDEX: Find all WELRANO_INVOICE_DOCUMENT_TRANSPORT objects by attribute PARTNER_ID_INDEX.
public static GenericList<WELRANO_INVOICE_DOCUMENT_TRANSPORT> FindByPARTNER_ID_INDEX(
    string PARTNER_ID,
    int skip,
    int take
)

{
	skip ++;
	GenericList<WELRANO_INVOICE_DOCUMENT_TRANSPORT> result = new GenericList<WELRANO_INVOICE_DOCUMENT_TRANSPORT>();

    System.Data.IDataReader rs = null;
    int rowCount = 0;
    
    ConnectionWrapper dbcon = null;
    try {
		dbcon = CYVANIXDB.AcquireDBReadConnection();
        // The statement and binding are identical to FindByPARTNER_ID's, so both methods return
        // the same rows for the same arguments.
        string sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\" FROM \"cyvanix_1_5_0_0_welrano_invoice_document_transport\" x WHERE x.\"c\" = ?";
        sql = "select top " + take + " start at " + skip + " " + sql;
        using (System.Data.IDbCommand cmd = com.sybase.afx.db.CommandUtil.CreateCommand(dbcon, sql)) {
            com.sybase.afx.db.CommandUtil.SetString(dbcon.GetConnectionProfile(), cmd, "PARTNER_ID", PARTNER_ID);

            using (rs = cmd.ExecuteReader()) {
				ConnectionProfile cp = dbcon.GetConnectionProfile();
                while (com.sybase.afx.db.ReaderUtil.Read(cp, rs)) {
                    WELRANO_INVOICE_DOCUMENT_TRANSPORT entity = new WELRANO_INVOICE_DOCUMENT_TRANSPORT();
                    entity.Bind(cp, rs);

                    ++rowCount;
                    result.Add(entity);
                }

                if (rs != null) {
                    com.sybase.afx.db.ReaderUtil.Close(cp, rs, rowCount);
                }
                if (cmd != null) {
                    cmd.Dispose();
                }
            }
        }
        sql = null;
    } catch (System.Data.DataException e) {
        throw new PersistenceException(21012, e.ToString(), e);
    } finally {
		if(dbcon != null) {
			CYVANIXDB.ReleaseDBConnection();
		}
    }
    return result;
}

//--DOC-- FindByPARTNER_ID_INDEX: Find all WELRANO_INVOICE_DOCUMENT_TRANSPORT objects by attribute PARTNER_ID_INDEX.
public static GenericList<WELRANO_INVOICE_DOCUMENT_TRANSPORT> FindByPARTNER_ID_INDEX(
    string PARTNER_ID
)

{
    // Convenience overload with skip 0 and take 1000000.
    return FindByPARTNER_ID_INDEX(PARTNER_ID, 0, 1000000);
}


//--DOC-- FindByINVOICE_DOCUMENT_ID_with_ORDER_TYPE_DOCUMENT: Find all WELRANO_INVOICE_DOCUMENT_TRANSPORT objects by index INVOICE_DOCUMENT_ID_with_ORDER_TYPE_DOCUMENT.
public static GenericList<WELRANO_INVOICE_DOCUMENT_TRANSPORT> FindByINVOICE_DOCUMENT_ID_with_ORDER_TYPE_DOCUMENT(
    string ORDER_TYPE_DOCUMENT,
    string INVOICE_DOCUMENT_ID,
    int skip,
    int take
)

{
	skip ++;
	GenericList<WELRANO_INVOICE_DOCUMENT_TRANSPORT> result = new GenericList<WELRANO_INVOICE_DOCUMENT_TRANSPORT>();

    System.Data.IDataReader rs = null;
    int rowCount = 0;
    
    ConnectionWrapper dbcon = null;
    try {
		dbcon = CYVANIXDB.AcquireDBReadConnection();
        // The placeholder order is the order-type value first, then the invoice document value.
        // That is why the parameters are declared and bound in that order, the reverse of the
        // method name.
        string sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\" FROM \"cyvanix_1_5_0_0_welrano_invoice_document_transport\" x WHERE x.\"g\" = ? AND x.\"a\" = ?";
        sql = "select top " + take + " start at " + skip + " " + sql;
        using (System.Data.IDbCommand cmd = com.sybase.afx.db.CommandUtil.CreateCommand(dbcon, sql)) {
            com.sybase.afx.db.CommandUtil.SetString(dbcon.GetConnectionProfile(), cmd, "ORDER_TYPE_DOCUMENT", ORDER_TYPE_DOCUMENT);
            com.sybase.afx.db.CommandUtil.SetString(dbcon.GetConnectionProfile(), cmd, "INVOICE_DOCUMENT_ID", INVOICE_DOCUMENT_ID);

            using (rs = cmd.ExecuteReader()) {
				ConnectionProfile cp = dbcon.GetConnectionProfile();
                while (com.sybase.afx.db.ReaderUtil.Read(cp, rs)) {
                    WELRANO_INVOICE_DOCUMENT_TRANSPORT entity = new WELRANO_INVOICE_DOCUMENT_TRANSPORT();
                    entity.Bind(cp, rs);

                    ++rowCount;
                    result.Add(entity);
                }

                if (rs != null) {
                    com.sybase.afx.db.ReaderUtil.Close(cp, rs, rowCount);
                }
                if (cmd != null) {
                    cmd.Dispose();
                }
            }
        }
        sql = null;
    } catch (System.Data.DataException e) {
        throw new PersistenceException(21012, e.ToString(), e);
    } finally {
		if(dbcon != null) {
			CYVANIXDB.ReleaseDBConnection();
		}
    }
    return result;
}

//--DOC-- FindByINVOICE_DOCUMENT_ID_with_ORDER_TYPE_DOCUMENT: Find all WELRANO_INVOICE_DOCUMENT_TRANSPORT objects by index INVOICE_DOCUMENT_ID_with_ORDER_TYPE_DOCUMENT.
public static GenericList<WELRANO_INVOICE_DOCUMENT_TRANSPORT> FindByINVOICE_DOCUMENT_ID_with_ORDER_TYPE_DOCUMENT(
    string ORDER_TYPE_DOCUMENT,
    string INVOICE_DOCUMENT_ID
)

{
    // Convenience overload with skip 0 and take 1000000; the argument order matches the paged
    // overload.
    return FindByINVOICE_DOCUMENT_ID_with_ORDER_TYPE_DOCUMENT(ORDER_TYPE_DOCUMENT, INVOICE_DOCUMENT_ID, 0, 1000000);
}







//--DOC-- Subscribe_pull: Create a subscription for loading pull new data.
internal static void Subscribe_pull(
    string     _username, 
    string     TYPE_SYNC, 
    string     PARTNER_ID
)
{
    // The internal entry point passes false, so this path only saves the subscription record; it
    // does not synchronize or throw SynchronizeRequiredException.
    Subscribe_pull(false, _username, TYPE_SYNC, PARTNER_ID);
}


//--DOC-- Subscribe_pull: Create a subscription for loading pull new data.
private static void Subscribe_pull(
    bool     _sync, 
    string     _username, 
    string     TYPE_SYNC, 
    string     PARTNER_ID
)
{
    // Records are looked up by username plus both parameter values, so a record with the same
    // triple is reused rather than created again.
    CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_TRANSPORT_pull_pq sub = CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_TRANSPORT_pull_pq.FindSub(_username, TYPE_SYNC, PARTNER_ID);
    // A missing or deleted record is replaced by a new one. Only the username is set inside this
    // branch because both parameters are set on every path just below.
    if (sub == null || sub.IsDeleted) {
        sub = new CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_TRANSPORT_pull_pq();
        sub.Username = _username;
    }
    sub.TYPE_SYNCParam = TYPE_SYNC;
    sub.PARTNER_IDParam = PARTNER_ID;

	// Save runs only when the record reports itself new or dirty, so a clean existing record is
	// not written again.
	if (sub.IsDirty || sub.IsNew) {
		sub.Save();
		// With _sync set, the group named SyncInvoiceDocument is synchronized right after saving.
		// The record is then looked up again so the check below sees its state after
		// synchronization.
		if (_sync) {
		   // the sync is a strong synchronization
		   CYVANIXDB.Synchronize("SyncInvoiceDocument");
		   sub = CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_TRANSPORT_pull_pq.FindSub(_username, TYPE_SYNC, PARTNER_ID);
		}
	}

    // Checked whenever _sync is set, even if no save or synchronization happened above. A record
    // still without a RemoteId raises SynchronizeRequiredException with code 23501.
    if (_sync && sub.RemoteId == null) {
        throw new Sybase.Persistence.SynchronizeRequiredException(23501,
            "Illegal key generator status: the key generator must be populated first.");
    }
}


//--DOC-- Unsubscribe_all_pull: Remove the subscription for pull loading.
internal static void Unsubscribe_all_pull()
{
	// Deletes each record FindAll returns, with no filter here on username or parameter values.
	foreach(CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_TRANSPORT_pull_pq sub in CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_TRANSPORT_pull_pq.FindAll())
    {
        sub.Delete();
    }
}

//--DOC-- GetSubscriptions: Returns all the subscriptions for this business object.
public static GenericList<WELRANO_INVOICE_DOCUMENT_TRANSPORTSubscription> GetSubscriptions() {
    // Builds one subscription object per stored record, carrying only TYPE_SYNC and PARTNER_ID.
    // The record's username is not copied, and no username filter is applied here.
    GenericList<WELRANO_INVOICE_DOCUMENT_TRANSPORTSubscription> subs = new GenericList<WELRANO_INVOICE_DOCUMENT_TRANSPORTSubscription>();

    foreach (CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_TRANSPORT_pull_pq sub in CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_TRANSPORT_pull_pq.FindAll()) {
        WELRANO_INVOICE_DOCUMENT_TRANSPORTSubscription param = new WELRANO_INVOICE_DOCUMENT_TRANSPORTSubscription();
        
        param.TYPE_SYNC = sub.TYPE_SYNCParam;
        param.PARTNER_ID = sub.PARTNER_IDParam;
        subs.Add(param);
    }

    return subs;
}


//--DOC-- AddSubscription: Add a subscription to this business object.
public static void AddSubscription(WELRANO_INVOICE_DOCUMENT_TRANSPORTSubscription subscription) {

	// The subscription is stored under the current sync username, not one carried by the argument.
	// A null argument throws NullReferenceException when its fields are read.
	string username = CYVANIXDB.GetSyncUsername();
    
    if (APITrace.IsEnabled) {
        APITrace.Log("Begin CYVANIX.WELRANO_INVOICE_DOCUMENT_TRANSPORT -- void AddSubscription(CYVANIX.WELRANO_INVOICE_DOCUMENT_TRANSPORTSubscription subscription) [" + "subscription=WELRANO_INVOICE_DOCUMENT_TRANSPORT|username=" + username + "|TYPE_SYNC=" + subscription.TYPE_SYNC + "|PARTNER_ID=" + subscription.PARTNER_ID + "]");
    }
    // Any record FindSub returns counts as present, and then nothing is written. Unlike
    // Subscribe_pull, the record's IsDeleted flag is not checked here.
    if (CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_TRANSPORT_pull_pq.FindSub(username, subscription.TYPE_SYNC, subscription.PARTNER_ID) == null) {
        CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_TRANSPORT_pull_pq sub = new CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_TRANSPORT_pull_pq();
        sub.Username = username;
        sub.TYPE_SYNCParam = subscription.TYPE_SYNC;
        sub.PARTNER_IDParam = subscription.PARTNER_ID;
        // Saved at once; no synchronization is triggered here, unlike Subscribe_pull with _sync
        // set.
        sub.Save();
        if(APITrace.IsEnabled) {
        	APITrace.Log("End CYVANIX.WELRANO_INVOICE_DOCUMENT_TRANSPORT -- void AddSubscription(CYVANIX.WELRANO_INVOICE_DOCUMENT_TRANSPORTSubscription subscription) [" + 
    			"subscription=WELRANO_INVOICE_DOCUMENT_TRANSPORT|username=" + username + " result [success]");
        }
    }
    else {
    	if (APITrace.IsEnabled) {
			APITrace.Log("End CYVANIX.WELRANO_INVOICE_DOCUMENT_TRANSPORT -- void AddSubscription(CYVANIX.WELRANO_INVOICE_DOCUMENT_TRANSPORTSubscription subscription) [" + 
    			"subscription=WELRANO_INVOICE_DOCUMENT_TRANSPORT|username=" + username + " result [subscription already exists]");
        }
    }    
}

//--DOC-- RemoveSubscription: Remove a subscription from the business object.
public static void RemoveSubscription(WELRANO_INVOICE_DOCUMENT_TRANSPORTSubscription subscription) {

	string username = CYVANIXDB.GetSyncUsername();
    if (APITrace.IsEnabled) {
        APITrace.Log("Begin CYVANIX.WELRANO_INVOICE_DOCUMENT_TRANSPORT -- void RemoveSubscription(CYVANIX.WELRANO_INVOICE_DOCUMENT_TRANSPORTSubscription subscription) [" + "subscription=WELRANO_INVOICE_DOCUMENT_TRANSPORT|username=" + username + "|TYPE_SYNC=" + subscription.TYPE_SYNC + "|PARTNER_ID=" + subscription.PARTNER_ID + "]");
    }
    // Uses the same username and parameter triple as AddSubscription to find the record to delete.
    CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_TRANSPORT_pull_pq sub = CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_TRANSPORT_pull_pq.FindSub(username, subscription.TYPE_SYNC, subscription.PARTNER_ID);
    if (sub != null) {
        // The trace logs tell success apart from not found, but the caller gets no return value
        // either way.
        sub.Delete();
        if (APITrace.IsEnabled) {
            APITrace.Log("End CYVANIX.WELRANO_INVOICE_DOCUMENT_TRANSPORT -- void RemoveSubscription(CYVANIX.WELRANO_INVOICE_DOCUMENT_TRANSPORTSubscription subscription) [" + "subscription=WELRANO_INVOICE_DOCUMENT_TRANSPORT|username=" + username + " result [success]");
        }
    }
    else {
    	if (APITrace.IsEnabled) {
			APITrace.Log("End CYVANIX.WELRANO_INVOICE_DOCUMENT_TRANSPORT -- void RemoveSubscription(CYVANIX.WELRANO_INVOICE_DOCUMENT_TRANSPORTSubscription subscription) [" + "subscription=WELRANO_INVOICE_DOCUMENT_TRANSPORT|username=" + username + " result [subscription not found]");
        }
    }
}


//--DOC-- SynchronizationParameters: Sync parameters of business object .
// This method might return null if not synchronization parameters instance
// is found for this BO. It is mandatory to ask for the sync params before
// setting them.
[Obsolete("The method is obsolete.")]
internal static WELRANO_INVOICE_DOCUMENT_TRANSPORTSynchronizationParameters GetSynchronizationParameters()
{
    // Locking on the type object serializes access to the static cache _sp among callers of this
    // method.
    lock(typeof(WELRANO_INVOICE_DOCUMENT_TRANSPORT))
	{		
		// The cache is reloaded when it is empty, or when it names a user that differs from the
		// current sync username. A cached instance whose User_sp is null is kept whatever the
		// current user is. Find may return null, which the next check handles.
		if(_sp == null || (_sp.User_sp != null &&
		!CYVANIXDB.GetSyncUsername().Equals(_sp.User_sp)))
			_sp =
			  WELRANO_INVOICE_DOCUMENT_TRANSPORTSynchronizationParameters.Find(CYVANIXDB.GetSyncUsername());
			
        // A missing or deleted record is replaced by a new instance, which becomes the cached
        // value.
        if(_sp == null || _sp.IsDeleted)
			_sp = new WELRANO_INVOICE_DOCUMENT_TRANSPORTSynchronizationParameters();
    }
    
    // Read after the lock is released, so the value returned is whatever _sp holds at that moment.
    return _sp;
}

// See comment for method GetSynchronizationParameters
public static WELRANO_INVOICE_DOCUMENT_TRANSPORTSynchronizationParameters SynchronizationParameters
{
    // Each read goes through the locked lookup, so the property can return a different instance
    // after the sync username changes.
    get { return GetSynchronizationParameters(); }
}

// Member variable to cache current WELRANO_INVOICE_DOCUMENT_TRANSPORTSynchronizationParameters.
internal static  WELRANO_INVOICE_DOCUMENT_TRANSPORTSynchronizationParameters _sp = null;

//--DOC-- GetLogRecords: Gets all log records stored for this business object.
public Sybase.Collections.GenericList<ILogRecord> GetLogRecords()
{
	// Log records are matched by the entity name and the key as text. KeyToString does not
	// generate a key, so an object with key zero looks up records under "0".
	return LogRecordImpl.FindByEntity("WELRANO_INVOICE_DOCUMENT_TRANSPORT", KeyToString());
}


//--DOC-- Create: Create create.
public void Create()
{
    // Create, Update and Delete each throw NoSuchOperationException with code 22300 on every call.
    throw new NoSuchOperationException(22300);
}


//--DOC-- Update: Create update.
public void Update()
{
    // Same unconditional throw as Create.
    throw new NoSuchOperationException(22300);
}


//--DOC-- Delete: Create delete.
public void Delete()
{
    // Same unconditional throw as Create; subscription records have their own Delete, used by
    // Unsubscribe_all_pull.
    throw new NoSuchOperationException(22300);
}


//--DOC-- __fromJSON: Create a WELRANO_INVOICE_DOCUMENT_TRANSPORT object from the given JSON object.
public static WELRANO_INVOICE_DOCUMENT_TRANSPORT __fromJSON(object _json)
{
    // Public wrapper with the same null handling and cast as FromJSON.
    return FromJSON(_json);
}


//--DOC-- FromJSON: Create a WELRANO_INVOICE_DOCUMENT_TRANSPORT object from the given JSON object.
internal static WELRANO_INVOICE_DOCUMENT_TRANSPORT FromJSON(object _json)
{
    // A null input yields null. A non-null value that is not a JsonObject fails the cast with
    // InvalidCastException.
    if(_json == null) 
    {
        return null;
    }
    WELRANO_INVOICE_DOCUMENT_TRANSPORT _object = new WELRANO_INVOICE_DOCUMENT_TRANSPORT();
    _object._fromJSON((JsonObject)_json);
    return _object;
}


//--DOC-- Implementation for internal method
internal void _fromJSON(JsonObject _json)
{

    // Fields are set directly from the named keys and bypass the setters. The flags are then
    // derived from _op, not from the value comparison the setters use.
    __INVOICE_DOCUMENT_ID = _json.GetString("INVOICE_DOCUMENT_ID");
    __TRANSPORT_ID = _json.GetString("TRANSPORT_ID");
    __PARTNER_ID = _json.GetString("PARTNER_ID");
    __TRANSPORT_DESC = _json.GetString("TRANSPORT_DESC");
    __DATE_DISPATCHED = _json.GetNullableDate("DATE_DISPATCHED");
    __DATE_DELIVERY = _json.GetNullableDate("DATE_DELIVERY");
    __ORDER_TYPE_DOCUMENT = _json.GetString("ORDER_TYPE_DOCUMENT");
    __TYPE_SYNC = _json.GetString("TYPE_SYNC");
    __SALES_ORGANIZATION_ID = _json.GetString("SALES_ORGANIZATION_ID");
    __DISTRIBUTION_CHANNEL_ID = _json.GetString("DISTRIBUTION_CHANNEL_ID");
    __BUSINESS_SECTOR_ID = _json.GetString("BUSINESS_SECTOR_ID");
    __surrogateKey = _json.GetLong("surrogateKey");
    // The operation letter decides the state: 'C' gives a new object, 'U' a dirty one and 'D' a
    // deleted one. Any other letter, such as the 'N' that _toJSON writes for a clean object,
    // clears all three flags.
    char _op = _json.GetChar("_op");

    // Since _op holds a single letter, at most one of the three flags ends up true.
    _isNew = _op == 'C';
    _isDirty = _op == 'U';
    _isDeleted = _op == 'D';
}


//--DOC-- __toJSON: Convert the given WELRANO_INVOICE_DOCUMENT_TRANSPORT object to its corresponding JSON form.
public static JsonObject __toJSON(WELRANO_INVOICE_DOCUMENT_TRANSPORT _object)
{
    // Same as ToJSON(_object): graph off, big and user attributes on.
    return ToJSON(_object);
}

//--DOC-- __toJSON: Convert the given WELRANO_INVOICE_DOCUMENT_TRANSPORT object to its corresponding JSON form with the big attribute enabled/disabled.
public static JsonObject __toJSON(WELRANO_INVOICE_DOCUMENT_TRANSPORT _object, bool _includeBigAttribute)
{
    // true takes the full form. false goes through ToJSONWithoutBigAttribute, which passes false
    // for big attributes and keeps user attributes.
    if(_includeBigAttribute)
    {
        return ToJSON(_object);
    }
    else
    {
        return ToJSONWithoutBigAttribute(_object);
    }
}


//--DOC-- ToJSONWithoutUserAttributes: Convert the given WELRANO_INVOICE_DOCUMENT_TRANSPORT object to its corresponding documented JSON form without user attributes.
internal static JsonObject ToJSONWithoutUserAttributes(WELRANO_INVOICE_DOCUMENT_TRANSPORT _object)
{
    // Passes false for graph, big attributes and user attributes alike.
    return ToJSON(_object, false, false, false);
}

//--DOC-- ToJSONWithoutBigAttribute: Convert the given WELRANO_INVOICE_DOCUMENT_TRANSPORT object to its corresponding JSON form without big attributes.
internal static JsonObject ToJSONWithoutBigAttribute(WELRANO_INVOICE_DOCUMENT_TRANSPORT _object)
{
    // Graph off, big attributes off, user attributes on.
    return ToJSON(_object, false, false, true);
}


//--DOC-- ToJSON: Convert the given WELRANO_INVOICE_DOCUMENT_TRANSPORT object to its corresponding JSON form.
internal static JsonObject ToJSON(WELRANO_INVOICE_DOCUMENT_TRANSPORT _object)
{
    // Graph off, big and user attributes on.
    return ToJSON(_object, false, true, true);
}


//--DOC-- ToJSON: Convert the given WELRANO_INVOICE_DOCUMENT_TRANSPORT object to its corresponding JSON form with the graph-building option.
internal static JsonObject ToJSON(WELRANO_INVOICE_DOCUMENT_TRANSPORT _object, bool __buildGraph)
{
    // Keeps the caller's graph choice with big and user attributes on.
    return ToJSON(_object, __buildGraph, true, true);
}


//--DOC-- ToJSON: Convert the given WELRANO_INVOICE_DOCUMENT_TRANSPORT object to its corresponding JSON form with the big attribute enabled/disabled.
internal static JsonObject ToJSON(WELRANO_INVOICE_DOCUMENT_TRANSPORT _object, bool __buildGraph, bool _includeBigAttribute)
{
    // Keeps the caller's graph and big choices with user attributes on.
    return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
}


//--DOC-- ToJSON: Convert the given WELRANO_INVOICE_DOCUMENT_TRANSPORT object to its corresponding JSON form with the graph-building and user attributes option.
internal static JsonObject ToJSON(WELRANO_INVOICE_DOCUMENT_TRANSPORT _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
{
    // A null object yields null rather than an empty JSON object, so a null item in ToJSONList
    // becomes a null array entry.
    if(_object == null) 
    {
        return null;
    }
    
    return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
}


//--DOC-- Implementation for internal method
internal JsonObject _toJSON()
{
	// Defaults: graph off, big and user attributes on.
	return _toJSON(false, true, true);
}


//--DOC-- Implementation for internal method
internal JsonObject _toJSON(bool __buildGraph)
{
	// Big and user attributes on, with the caller's graph choice.
	return _toJSON(__buildGraph, true, true);
}


//--DOC-- Implementation for internal method
internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
{
	// _isOldJson defaults to false on this path.
	return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
}


//--DOC-- Implementation for internal method
internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson)
{
    // The emitted object holds thirteen keys: _op plus eleven column values and surrogateKey.
    JsonObject _json = new JsonObject();

	char _op = 'N';
	// Priority order matters: a new object is reported as 'C' even if also dirty or deleted, and a
	// dirty one as 'U' even if deleted. _fromJSON then restores only one flag; for example, new
	// and dirty both true gives 'C', which reads back as new but not dirty.
	if(IsNew)
	{
		_op = 'C';
	}
	else if(IsDirty)
	{
		_op = 'U';
	}
	else if(IsDeleted)
	{
		_op = 'D';
	}
	
	_json.Put("_op", _op);
	
    _json.Put("INVOICE_DOCUMENT_ID", INVOICE_DOCUMENT_ID );
    _json.Put("TRANSPORT_ID", TRANSPORT_ID );
    _json.Put("PARTNER_ID", PARTNER_ID );
    _json.Put("TRANSPORT_DESC", TRANSPORT_DESC );
    // Dates are written as strings through DateUtil.ToString, and _fromJSON reads them back with
    // GetNullableDate.
    _json.Put("DATE_DISPATCHED", com.sybase.afx.util.DateUtil.ToString(DATE_DISPATCHED) );
    _json.Put("DATE_DELIVERY", com.sybase.afx.util.DateUtil.ToString(DATE_DELIVERY) );
    _json.Put("ORDER_TYPE_DOCUMENT", ORDER_TYPE_DOCUMENT );
    _json.Put("TYPE_SYNC", TYPE_SYNC );
    _json.Put("SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID );
    _json.Put("DISTRIBUTION_CHANNEL_ID", DISTRIBUTION_CHANNEL_ID );
    _json.Put("BUSINESS_SECTOR_ID", BUSINESS_SECTOR_ID );
    // The key is read through the SurrogateKey getter, which does not generate one, so an object
    // never passed through _pk serializes with surrogateKey 0.
    _json.Put("surrogateKey", SurrogateKey );
    return _json;
}


//--DOC-- __fromJSONList: Create a WELRANO_INVOICE_DOCUMENT_TRANSPORT object from the given JSON object.
public static GenericList<WELRANO_INVOICE_DOCUMENT_TRANSPORT> __fromJSONList(object __array)
{
    // Public wrapper with the same null handling and casts as FromJSONList.
    return FromJSONList(__array);
}


//--DOC-- __toJSONList: Convert the given WELRANO_INVOICE_DOCUMENT_TRANSPORT objects to its corresponding JSONArray form.
public static JsonArray __toJSONList(GenericList<WELRANO_INVOICE_DOCUMENT_TRANSPORT> __array)
{
    // Public wrapper: graph off, big attributes on.
    return ToJSONList(__array);
}


//--DOC-- FromJSONList: Create a WELRANO_INVOICE_DOCUMENT_TRANSPORT object from the given JSON object.
internal static GenericList<WELRANO_INVOICE_DOCUMENT_TRANSPORT> FromJSONList(object __array)
{
    // The cast accepts null, which returns null just below. A value of any other type throws
    // InvalidCastException.
    JsonArray _jsonArr = (JsonArray)__array;
    if(_jsonArr == null)
    {
        return null;
    }
    
    // Capacity is preset to the array's count. Each element is cast to JsonObject, and a null
    // element becomes a null list entry through FromJSON.
    GenericList<WELRANO_INVOICE_DOCUMENT_TRANSPORT> _list = new GenericList<WELRANO_INVOICE_DOCUMENT_TRANSPORT>(_jsonArr.Count);
    foreach(object _item in _jsonArr)
    {                
        _list.Add(FromJSON((JsonObject)_item));
    }
        
    return _list;
}


//--DOC-- ToJSONList: Convert the given WELRANO_INVOICE_DOCUMENT_TRANSPORT objects to its corresponding JSON form.
internal static JsonArray ToJSONList(GenericList<WELRANO_INVOICE_DOCUMENT_TRANSPORT> _list)
{
    // Graph off; the next overload turns big attributes on.
    return ToJSONList(_list, false);
}

//--DOC-- ToJSONWithoutBigAttribute: Convert the given WELRANO_INVOICE_DOCUMENT_TRANSPORT objects to its corresponding JSON form without big attribute.
internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_INVOICE_DOCUMENT_TRANSPORT> _list)
{
    // Graph off and big attributes off; user attributes stay on through the three-option ToJSON.
    return ToJSONList(_list, false, false);
}


//--DOC-- ToJSONList: Convert the given WELRANO_INVOICE_DOCUMENT_TRANSPORT objects to its corresponding JSON form with the graph-building option.
internal static JsonArray ToJSONList(GenericList<WELRANO_INVOICE_DOCUMENT_TRANSPORT> _list, bool __buildGraph)
{
    // Keeps the caller's graph choice and turns big attributes on.
    return ToJSONList(_list, __buildGraph, true);
}


//--DOC-- ToJSONList: Convert the given WELRANO_INVOICE_DOCUMENT_TRANSPORT objects to its corresponding JSON form with the graph and big attribute option.
internal static JsonArray ToJSONList(GenericList<WELRANO_INVOICE_DOCUMENT_TRANSPORT> _list, bool __buildGraph, bool __includeBig)
{
    // A null list yields null, not an empty array.
    if(_list == null)
    {
        return null;
    }
    
    JsonArray _jsonArr = new JsonArray(_list.Count);
    foreach(WELRANO_INVOICE_DOCUMENT_TRANSPORT _item in _list)
    {
        // Each element goes through the three-option ToJSON, so user attributes stay on for every
        // list path.
        _jsonArr.Add(ToJSON(_item, __buildGraph, __includeBig));
    }
        
    return _jsonArr;
}

}  // class WELRANO_INVOICE_DOCUMENT_TRANSPORT
}  //end of namespace CYVANIX
