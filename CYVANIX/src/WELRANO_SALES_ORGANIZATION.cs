using System;
using System.Data;
using Sybase.Reflection;
using NoSuchOperationException = Sybase.Persistence.NoSuchOperationException;
using Sybase.Collections;
using Sybase.Persistence;

namespace CYVANIX
{
#region Rule Based Entity: SALES_ORGANIZATION

/// <summary>
/// Sales organization
/// </summary>
public class WELRANO_SALES_ORGANIZATION :  IBusinessObject, IClassWithMetaData
{
    /// <summary>
    /// Provides access to the schema definition of this type.
    /// </summary>
    public ClassMetaData GetClassMetaData()
    {
        return META_DATA;
    }

    /// <summary>
    /// Provides access to the schema definition of this type.
    /// </summary>
    public static EntityMetaData GetMetaData()
    {
        return META_DATA;
    }

    /// <summary>
    /// Provides access to the schema definition of this type.
    /// </summary>
    public static EntityClass GetMetaClass()
    {
        // The EntityClass is obtained from this type's metadata together with the CYVANIXDB_RM
        // instance.
        return EntityClass.GetInstance(META_DATA,CYVANIXDB_RM.Instance);
    }

    public String SALES_ORGANIZATION_ID
    {
        get 
        { 
          return __SALES_ORGANIZATION_ID;
        }

        set
        {
            // _isDirty is only ever raised here, never cleared, so setting a field back to its old
            // value does not undo an earlier change.
            if (__SALES_ORGANIZATION_ID != value)
            {
                _isDirty = true;
            }

            __SALES_ORGANIZATION_ID = value;

        }
    }

    public String NAME
    {
        get 
        { 
          return __NAME;
        }

        set
        {
            if (__NAME != value)
            {
                _isDirty = true;
            }

            __NAME = value;

        }
    }



    private String __SALES_ORGANIZATION_ID;
    private String __NAME;


    /// <summary>
    /// A value of 0 means no key has been assigned yet; _pk replaces it with a generated id on
    /// first use.
    /// </summary>
    private long __surrogateKey = 0;

    protected bool _isNew = true;
    protected bool _isDirty = false;
    protected bool _isDeleted = false;

    private static CYVANIX.intrnl.WELRANO_SALES_ORGANIZATIONMetaData META_DATA = new CYVANIX.intrnl.WELRANO_SALES_ORGANIZATIONMetaData();

    /// <summary>
    /// Default constructor.
    /// </summary>
    public WELRANO_SALES_ORGANIZATION()
    {
        _init();
    }


    /// <summary>
    /// Initializes the attributes.
    /// </summary>
    protected void _init()
    {
    }




/// <summary>
/// Indicates the surrogate key for this instance.
/// </summary>
    public long SurrogateKey
    {
        // Changing the key marks the instance dirty, exactly as a change to a data attribute does.
        set 
        {
            if (__surrogateKey != value)
            {
                _isDirty = true;
            }
            __surrogateKey = value;
        }

        get 
        {
            return __surrogateKey;
        }
    }

    /// <summary>
    /// Indicates if there are any unsaved changes to this instance.
    /// </summary>
    public bool IsDirty
    {
        set 
        {
            _isDirty = value;
        }

        get 
        {
            return _isDirty;
        }
    }

    /// <summary>
    /// Indicates if the instance is new.
    /// </summary>
    public bool IsNew
    {
        get => _isNew;
    }

    /// <summary>
    /// Indicates if the instance has been deleted.
    /// </summary>
    public bool IsDeleted
    {
        get => _isDeleted;
    }

    /// <summary>
    /// Returns the primary key of the instance, or null if that key has not yet been defined.
    /// </summary>
    public long? _pk()
    {
        // Equals and GetHashCode both call _pk, so comparing or hashing an unsaved instance
        // assigns it a key as a side effect.
        if (__surrogateKey == 0)
        {
            __surrogateKey = KeyGenerator.GenerateId();
        }

        // The result is never null, because a 0 key is replaced before returning.
        return __surrogateKey;
    }


    /// <summary>
    /// Returns a log friendly string representing the value of the primary key for this instance.
    /// </summary>
    public String KeyToString()
    {
        return Convert.ToString(__surrogateKey);
    }

    /// <summary>
    /// Overrides .Net method
    /// </summary>
    public override bool Equals(object that)
    {
        // if the two objects have the same PK, return True.
        if (!(that is WELRANO_SALES_ORGANIZATION thatEntity))
        {
            return false;
        }

        long? thisKey = _pk();
        long? thatKey = thatEntity._pk();

        // Because _pk always yields a value, in practice only the key comparison below decides
        // equality.
        if ((thisKey == null) || (thatKey == null))
        {
            return false;
        }

        return thisKey.Equals(thatKey);
    }

    /// <summary>
    /// Overrides .Net method
    /// </summary>
    public override int GetHashCode()
    {
        // Both paths hash the same __surrogateKey; the catch only matters if key generation
        // throws.
        try
        {
            long? pk = this._pk();
            return pk.GetHashCode();
        }
        catch (Exception)
        {
            // If the PK cannot be evaluated, we use the surrogate key
            // in place of the PK so that the HashCode value is consistent        
            return (__surrogateKey.GetHashCode());
        }
    }

    /// <summary>
    /// Only the data attributes are copied; the key and the state flags are copied separately by
    /// CopyFlags.
    /// </summary>
    public void CopyAll(WELRANO_SALES_ORGANIZATION entity)
    {
        this.__SALES_ORGANIZATION_ID = entity.__SALES_ORGANIZATION_ID;
        this.__NAME = entity.__NAME;
    }

    public void CopyFlags(WELRANO_SALES_ORGANIZATION entity)
    {
        this._isNew = entity._isNew;
        this._isDirty = entity._isDirty;
        this._isDeleted = entity._isDeleted;
        // The key is taken through the SurrogateKey getter, but it is written to the field
        // directly, so this does not mark the instance dirty.
        this.__surrogateKey = entity.SurrogateKey;
    }


    private static ICallbackHandler _callbackHandler;

    /// <summary>
    /// Registers a callback handler.
    /// </summary>
    public static void RegisterCallbackHandler(ICallbackHandler handler)
    {
        _callbackHandler = handler;
    }

    /// <summary>
    /// Returns the callback handler.
    /// </summary>
    public static ICallbackHandler GetCallbackHandler()
    {
        if (_callbackHandler == null)
        {
            // A DefaultCallbackHandler is created lazily on first request when none has been
            // registered.
            RegisterCallbackHandler(new DefaultCallbackHandler());
        }

        return _callbackHandler;
    }




    /// <summary>
    /// Refreshes this instance from the database.
    /// </summary>
    public void Refresh()
    {
        // A new instance has no stored row, so it is left untouched; otherwise Load throws
        // ObjectNotFoundException if the row is gone.
        if (!this._isNew)
        {
            WELRANO_SALES_ORGANIZATION other = WELRANO_SALES_ORGANIZATION.Load(this._pk());
            this.CopyAll(other);
            this.CopyFlags(other);
            // These flags are reset after CopyFlags so that the refreshed instance reads as stored
            // and unchanged, whatever flags the loaded copy carried.
            this._isNew = false;
            this._isDirty = false;
        }
    }

    /// <summary>
    /// findOs and findNonPending are not read; the only parameter bound to the SQL is surrogateKey.
    /// </summary>
    private static WELRANO_SALES_ORGANIZATION _find(long id, string sql, bool findOs, bool findNonPending)
    {
        ConnectionWrapper cw = CYVANIXDB.AcquireDBReadConnection();
        IDataReader rs = null;
        int row = 0;

        try
        {
            WELRANO_SALES_ORGANIZATION result = null;
            using (IDbCommand cmd = com.sybase.afx.db.CommandUtil.CreateCommand(cw, sql))
            {
                com.sybase.afx.db.CommandUtil.SetLong(cw.GetConnectionProfile(), cmd, "surrogateKey", id);

                using (rs = cmd.ExecuteReader())
                {
                    ConnectionProfile profile = cw.GetConnectionProfile();
                    // If more than one row matches, the last row read wins; if none match, the
                    // result stays null.
                    while (com.sybase.afx.db.ReaderUtil.Read(profile, rs))
                    {
                        result = new WELRANO_SALES_ORGANIZATION();
                        result.Bind(profile, rs);
                        row++;
                    }

                    if (rs != null)
                    {
                        com.sybase.afx.db.ReaderUtil.Close(profile, rs, row);
                    }

                    if (cmd != null)
                    {
                        cmd.Dispose();
                    }
                }
            }
            
            return result;
        }
        catch (DataException sqle)
        {
            // A DataException is wrapped as PersistenceException 21012; any other exception
            // propagates unchanged, and the connection is released in both cases.
            throw new PersistenceException(21012, sqle.ToString(), sqle);
        }
        finally
        {
            CYVANIXDB.ReleaseDBConnection();
        }
    }

/// <summary>
/// Finds an instance of the entity using its Primary Key, returning null if not found. CYVANIX.CYVANIXDB.WELRANO_SALES_ORGANIZATION
/// </summary>
    public static WELRANO_SALES_ORGANIZATION Find(long id)
    {
        if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
        {
            Sybase.Mobile.Util.APITrace.APITrace.Log(
                "Begin WELRANO_SALES_ORGANIZATION CYVANIX.WELRANO_SALES_ORGANIZATION -- find(long id) with parameters [" + id + "]");
        }
        WELRANO_SALES_ORGANIZATION result = _find(id, "select \"a\",\"b\",\"c\" from cyvanix_1_5_0_0_welrano_sales_organization where \"c\"=?", false, false);
        if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
        {
            Sybase.Mobile.Util.APITrace.APITrace.Log(
                "End WELRANO_SALES_ORGANIZATION CYVANIX.WELRANO_SALES_ORGANIZATION -- find(long id) with parameters [" + id + "] with result [" +
                result + "]");
        }
            return result;
    }

    /// <summary>
    /// Binds an WELRANO_SALES_ORGANIZATION to a database column. Note: does not advance the position of the result set.
    /// </summary>
    protected void Bind(ConnectionProfile profile, IDataReader rs)
    {
        // Columns are read both by name and by position, so every select feeding Bind must list
        // SALES_ORGANIZATION_ID, NAME and surrogateKey in that order.
        this.__SALES_ORGANIZATION_ID = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "SALES_ORGANIZATION_ID", 0);
        this.__NAME = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "NAME", 1);
        this.__surrogateKey = com.sybase.afx.db.ReaderUtil.GetLong(profile, rs, "surrogateKey", 2);
        // A bound row counts as stored and unchanged.
        this._isNew = false;
        this._isDirty = false;
    }

    /// <summary>
    /// Loads an instance of the entity using its Primary Key, throwing an exception if not found. CYVANIX.CYVANIXDB.WELRANO_SALES_ORGANIZATION
    /// </summary>
    public static WELRANO_SALES_ORGANIZATION Load(long id)
    {
        WELRANO_SALES_ORGANIZATION instance = Find(id);
        if (instance == null)
        {
            throw new ObjectNotFoundException(22400);
        }
        return instance;
    }

    /// <summary>
    /// Finds an instance of the entity using its Primary Key, returning null if not found. CYVANIX.CYVANIXDB.WELRANO_SALES_ORGANIZATION
    /// </summary>
    public static WELRANO_SALES_ORGANIZATION Find(long? _id)
    {
        // .Value throws InvalidOperationException when _id is null.
        return Find(_id.Value);
    }

    /// <summary>
    /// Loads an instance of the entity using its Primary Key, throwing an exception if not found. CYVANIX.CYVANIXDB.WELRANO_SALES_ORGANIZATION
    /// </summary>
    public static WELRANO_SALES_ORGANIZATION Load(long? _id)
    {
        return Load(_id.Value);
    }


    /// <summary>
    /// Saves this new or modified WELRANO_SALES_ORGANIZATION to the mobile database.
    /// </summary>
    public void Save()
    {
        // Neither branch does anything, so Save never writes; this entity is read-only, and
        // Create, Update and Delete all throw.
        if (this._isNew)
        {
        }
        else if (this._isDirty)
        {
        }
    }

    public static WELRANO_SALES_ORGANIZATION Merge(WELRANO_SALES_ORGANIZATION entity)
    {
        // _pk assigns a generated key to an entity that has none, so a new entity misses the
        // lookup and gets a fresh instance.
        WELRANO_SALES_ORGANIZATION mergeObject = WELRANO_SALES_ORGANIZATION.Find(entity._pk());
        if (mergeObject == null)
        {
            mergeObject = new WELRANO_SALES_ORGANIZATION();
        }

        mergeObject.CopyAll(entity);
        // Flags and key come from the argument, so the merged object reflects the argument's state
        // rather than what was stored.
        mergeObject.CopyFlags(entity);
        mergeObject.Save();

        return mergeObject;
    }

    /// <summary>
    /// Returns the Sybase.Persistence.SynchronizationGroup instance for synchronizing WELRANO_SALES_ORGANIZATION.
    /// </summary>
    public static ISynchronizationGroup GetSynchronizationGroup()
    {
        return CYVANIXDB.GetSynchronizationGroup("SyncHierarchy");
    }
    /// <summary>
    /// Runs a query to determine the count of matching WELRANO_SALES_ORGANIZATION objects.  Is not affected by the skip or take parameters.
    /// </summary>
    public static int GetSize(Query query)
    {
        ConnectionWrapper cw = CYVANIXDB.AcquireDBReadConnection();
        try
        {
            // The query is changed in place to target this entity's table before the count command
            // is built.
            query.SetEntity(META_DATA);
            query.SetDatabaseMetaData(CYVANIXDB.Metadata);
            com.sybase.afx.db.DynamicQuery dq = new com.sybase.afx.db.DynamicQuery();
            int result = 0;
            // The third argument true makes CreateCommand produce a count command; the row it
            // returns is read from column "count" at index 0.
            using (IDbCommand cmd = dq.CreateCommand(cw, query, true))
            {
                using (IDataReader rs = cmd.ExecuteReader())
                {
                    ConnectionProfile profile = cw.GetConnectionProfile();
                    com.sybase.afx.db.ReaderUtil.Read(profile, rs);
                    result = com.sybase.afx.db.ReaderUtil.GetInt(profile, rs, "count", 0);

                    if (rs != null)
                    {
                        com.sybase.afx.db.ReaderUtil.Close(profile, rs, result);
                    }

                    if (cmd != null)
                    {
                    cmd.Dispose();
                    }
                }
            }

            return result;
        }
        catch (PersistenceException)
        {
            throw;
        }
        finally
        {
            CYVANIXDB.ReleaseDBConnection();
        }
    }


    /// <summary>
    /// Runs a query returning all support matching instances of WELRANO_SALES_ORGANIZATION.
    /// </summary>
    public static GenericList<WELRANO_SALES_ORGANIZATION> FindWithQuery(Query query)
    {
        ConnectionWrapper cw = CYVANIXDB.AcquireDBReadConnection();
        try
        {
            query.SetEntity(META_DATA);
            query.SetDatabaseMetaData(CYVANIXDB.Metadata);
            com.sybase.afx.db.DynamicQuery dq = new com.sybase.afx.db.DynamicQuery();
            int row = 0;
            GenericList<WELRANO_SALES_ORGANIZATION> result = new GenericList<WELRANO_SALES_ORGANIZATION>();
            // When Take is 0, an empty list is returned without running any SQL; the connection is
            // still released by the finally block.
            if (query.Take == 0)
            {
                return result;
            }
            using (IDbCommand cmd = dq.CreateCommand(cw, query))
            {
                using (IDataReader rs = cmd.ExecuteReader())
                {
                    ConnectionProfile profile = cw.GetConnectionProfile();
                    while (com.sybase.afx.db.ReaderUtil.Read(profile, rs))
                    {
                        WELRANO_SALES_ORGANIZATION instance = new WELRANO_SALES_ORGANIZATION();
                        instance.Bind(profile, rs);
                        result.Add(instance);
                        row++;
                    }

                    if (rs != null)
                    {
                        com.sybase.afx.db.ReaderUtil.Close(profile, rs, row);
                    }

                    if (cmd != null)
                    {
                        cmd.Dispose();
                    }
                }
            }

            return result;
        }
        catch (PersistenceException)
        {
            throw;
        }
        finally
        {
            CYVANIXDB.ReleaseDBConnection();
        }
    }

    /// <summary>
    /// Finds all WELRANO_SALES_ORGANIZATION entities, skipping the number of entities specified in the skip parameter or
    /// returning a maximum number of entities equal to the value specified in the take parameter.
    /// </summary>
    public static GenericList<WELRANO_SALES_ORGANIZATION> FindAll(int skip, int take)
    {
        // UltraLite's "start at" counts from 1, so a skip of 0 becomes start at 1. For example,
        // skip 10 and take 5 give "select top 5 start at 11", which returns rows 11 to 15.
        skip += 1;

        GenericList<WELRANO_SALES_ORGANIZATION> result = new GenericList<WELRANO_SALES_ORGANIZATION>();

        IDataReader rs = null;
        int row = 0;
        ConnectionWrapper cw = null;
        try
        {
            cw = CYVANIXDB.AcquireDBReadConnection();
            
            String sql = " x.\"a\",x.\"b\",x.\"c\" FROM \"cyvanix_1_5_0_0_welrano_sales_organization\" x";                        
            // take and skip are ints concatenated straight into the SQL text, so they cannot carry
            // any other text into the query.
            sql = "select top "+take+" start at "+ skip+" " + sql;

            using (IDbCommand cmd = com.sybase.afx.db.CommandUtil.CreateCommand(cw, sql))
            {
                 using (rs = cmd.ExecuteReader())
                {
                    ConnectionProfile profile = cw.GetConnectionProfile();
                    while (com.sybase.afx.db.ReaderUtil.Read(profile, rs))
                    {
                        WELRANO_SALES_ORGANIZATION instance = new WELRANO_SALES_ORGANIZATION();
                        instance.Bind(profile, rs);
                        row++;
                        result.Add(instance);
                    }

                    if (rs != null)
                    {
                        com.sybase.afx.db.ReaderUtil.Close(profile, rs, row);
                    }

                    if (cmd != null)
                    {
                        cmd.Dispose();
                    }
                }
            }
            sql = null;
        }
        catch (DataException sqle)
        {
            throw new PersistenceException(21012, sqle.ToString(), sqle);
        }
        finally
        {
            if (cw != null) CYVANIXDB.ReleaseDBConnection();
        }

        return result;
    }

    /// <summary>
    /// Finds all WELRANO_SALES_ORGANIZATION entities.
    /// </summary>
    public static GenericList<WELRANO_SALES_ORGANIZATION> FindAll()
    {
        // The default take of 1000000 is the upper limit on the number of rows FindAll returns.
        return FindAll(0, 1000000);
    }

    /// <summary>
    /// Finds an instance of the entity using its Primary Key, returning null if not found..
    /// </summary>
    public static WELRANO_SALES_ORGANIZATION FindByPrimaryKey(String SALES_ORGANIZATION_ID)
    {
        WELRANO_SALES_ORGANIZATION instance = null;
        IDataReader rs = null;
        int row = 0;
        ConnectionWrapper cw = null;
        try
        {
            cw = CYVANIXDB.AcquireDBReadConnection();
            String sql = "SELECT x.\"a\",x.\"b\",x.\"c\" FROM \"cyvanix_1_5_0_0_welrano_sales_organization\" x WHERE x.\"a\" = ?";
            
            using (IDbCommand cmd = com.sybase.afx.db.CommandUtil.CreateCommand(cw, sql))
            {
                com.sybase.afx.db.CommandUtil.SetString(cw.GetConnectionProfile(), cmd, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
                using (rs = cmd.ExecuteReader())
                {
                    ConnectionProfile profile = cw.GetConnectionProfile();
                    // If several rows share the same SALES_ORGANIZATION_ID, the last one read is
                    // returned.
                    while (com.sybase.afx.db.ReaderUtil.Read(profile, rs))
                    {
                        instance = new WELRANO_SALES_ORGANIZATION();
                        instance.Bind(profile, rs);
                        row++;
                    }

                    if (rs != null)
                    {
                        com.sybase.afx.db.ReaderUtil.Close(profile, rs, row);
                    }

                    if (cmd != null)
                    {
                        cmd.Dispose();
                    }
                }
            }
            sql = null;
        }
        catch (DataException sqle)
        {
            throw new PersistenceException(21012, sqle.ToString(), sqle);
        }
        finally
        {
            if (cw != null) CYVANIXDB.ReleaseDBConnection();
        }

        return instance;
    }
    public GenericList<ILogRecord> GetLogRecords()
    {
        return LogRecordImpl.FindByEntity("WELRANO_SALES_ORGANIZATION", KeyToString());
    }

    /// <summary>
    /// Create, Update and Delete always throw NoSuchOperationException 22300, because this entity
    /// cannot be changed on the device.
    /// </summary>
    public void Create()
    {
        throw new NoSuchOperationException(22300);
    }

    public void Update()
    {
        throw new NoSuchOperationException(22300);
    }

    public void Delete()
    {
        throw new NoSuchOperationException(22300);
    }


    /// <summary>
    /// Parses a WELRANO_SALES_ORGANIZATION from a JsonObject. No special knowledge of the object structure is required.
    /// </summary>
    public static WELRANO_SALES_ORGANIZATION __fromJSON(object _json)
    {
        return WELRANO_SALES_ORGANIZATION.FromJSON(_json);
    }

    /// <summary>
    /// Parses a WELRANO_SALES_ORGANIZATION from a JsonObject. No special knowledge of the object structure is required.
    /// </summary>
    internal static WELRANO_SALES_ORGANIZATION FromJSON(object _json)
    {
        if (_json == null)
        {
            return null;
        }
        else
        {
            WELRANO_SALES_ORGANIZATION __item = new WELRANO_SALES_ORGANIZATION();
            __item._fromJSON((com.sybase.afx.json.JsonObject)_json);
            return __item;
        }
    }


    /// <summary>
    /// Parses a WELRANO_SALES_ORGANIZATION from a JsonObject. No special knowledge of the object structure is required.
    /// </summary>
    internal void _fromJSON(com.sybase.afx.json.JsonObject _json)
    {
        this.__SALES_ORGANIZATION_ID = _json.GetString("SALES_ORGANIZATION_ID");
        this.__NAME = _json.GetString("NAME");
        // Unlike the property setters, these direct field writes leave _isDirty alone; the flags
        // are set from "_op" just below.
        this.__surrogateKey = _json.GetLong("surrogateKey");
                    // "_op" holds C for create, U for update, D for delete, or anything else,
                    // which leaves all three flags false, so at most one flag is ever set here.
                    char op = _json.GetChar("_op");
            this._isNew = op == 'C';
            this._isDirty = op == 'U';
            this._isDeleted = op == 'D';
    }


    /// <summary>
    /// Converts a WELRANO_SALES_ORGANIZATION to a JsonObject.
    /// Assumes the default semantics for includeBigAttribute (true)
    /// </summary>
    public static com.sybase.afx.json.JsonObject __toJSON(WELRANO_SALES_ORGANIZATION _object)
    {
        return WELRANO_SALES_ORGANIZATION.ToJSON(_object);
    }


    /// <summary>
    /// Converts a WELRANO_SALES_ORGANIZATION to a JsonObject.
    /// The semantics of the first param is defined by the array type:
    /// true - include the big attribute resulting object will include all attributes.
    /// false - do not include the big attribute. Resulting object will not include the big attribute.
    /// The default semantics is true
    /// </summary>
    public static com.sybase.afx.json.JsonObject __toJSON(WELRANO_SALES_ORGANIZATION _object, bool _includeBigAttribute)
    {
        if (_includeBigAttribute)
            return WELRANO_SALES_ORGANIZATION.ToJSON(_object);
        else
            return WELRANO_SALES_ORGANIZATION.ToJSONWithoutBigAttribute(_object);
    }

    
    /// <summary>
    /// Converts a WELRANO_SALES_ORGANIZATION to a JsonObject. Exclude user attributes.
    /// </summary>
    internal static com.sybase.afx.json.JsonObject ToJSONWithoutUserAttributes(WELRANO_SALES_ORGANIZATION _object)
    {
        return WELRANO_SALES_ORGANIZATION.ToJSON(_object, false, false, false);
    } 

    /// <summary>
    /// Converts a WELRANO_SALES_ORGANIZATION to a JsonObject with big attribute exclude.
    /// </summary>
    internal static com.sybase.afx.json.JsonObject ToJSONWithoutBigAttribute(WELRANO_SALES_ORGANIZATION _object)
    {
        return WELRANO_SALES_ORGANIZATION.ToJSON(_object, false, false, true);
    }
    
    /// <summary>
    /// Converts a WELRANO_SALES_ORGANIZATION to a JsonObject.
    /// </summary>
    internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_SALES_ORGANIZATION _object)
    {
        return WELRANO_SALES_ORGANIZATION.ToJSON(_object, false, true, true);
    }


    internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_SALES_ORGANIZATION _object, bool __buildGraph)
    {
        return WELRANO_SALES_ORGANIZATION.ToJSON(_object, __buildGraph, true, true);
    }
    
    internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_SALES_ORGANIZATION _object, bool __buildGraph, bool _includeBigAttribute)
    {
        return WELRANO_SALES_ORGANIZATION.ToJSON(_object, __buildGraph, _includeBigAttribute, true);
    }

    internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_SALES_ORGANIZATION _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
    {
        if (_object == null)
        {
            return null;
        }
        else
        {
            return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
        }
    }

    internal com.sybase.afx.json.JsonObject _toJSON()
    {
        return this._toJSON(false, true, true);
    }

    internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph)
    {
        return _toJSON(__buildGraph, true, true);
    }

    internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
    {
        return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
    }

    internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson)
    {
        // locally bound
        com.sybase.afx.json.JsonObject _json = new com.sybase.afx.json.JsonObject();
            // The flags are checked in order IsNew, then IsDirty, then IsDeleted, so an instance
            // that is both new and dirty is written as 'C'. With none of them set, the value is
            // 'N', which _fromJSON reads back as all flags false.
            char __op = 'N';
            if (IsNew)
            {
                __op = 'C';
            }
            else if (IsDirty)
            {
                __op = 'U';
            }
            else if (IsDeleted)
            {
                __op = 'D';
            }

            // "_op" goes first, and every other key written here matches one that _fromJSON reads,
            // so a round trip keeps the fields and the flags.
            _json.Put("_op", __op);        _json.Put("SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
            _json.Put("NAME", NAME);
            _json.Put("surrogateKey", SurrogateKey);
            return _json;
    }


    /// <summary>
    /// Parses a GenericList<WELRANO_SALES_ORGANIZATION> from a JsonObject. No special knowledge of the object structure is required.
    /// </summary>
    public static GenericList<WELRANO_SALES_ORGANIZATION> __fromJSONList(object __array)
    {
        return WELRANO_SALES_ORGANIZATION.FromJSONList(__array);
    }

    /// <summary>
    /// Converts a GenericList<WELRANO_SALES_ORGANIZATION> to a JsonArray.
    /// </summary>
    public static com.sybase.afx.json.JsonArray __toJSONList(GenericList<WELRANO_SALES_ORGANIZATION> __array)
    {
        return WELRANO_SALES_ORGANIZATION.ToJSONList(__array);
    }

    /// <summary>
    /// Parses a GenericList<WELRANO_SALES_ORGANIZATION> from a JsonObject. No special knowledge of the object structure is required.
    /// </summary>
    internal static GenericList<WELRANO_SALES_ORGANIZATION> FromJSONList(Object __array)
    {
        com.sybase.afx.json.JsonArray __jsonArray = (com.sybase.afx.json.JsonArray)__array;
        if (__jsonArray == null)
        {
            return null;
        }
        else
        {
            GenericList<WELRANO_SALES_ORGANIZATION> __list = new GenericList<WELRANO_SALES_ORGANIZATION>(__jsonArray.Count);
            foreach (object __object in __jsonArray)
            {
                // A null element becomes a null entry; any element that is not a JsonObject throws
                // InvalidCastException.
                __list.Add(WELRANO_SALES_ORGANIZATION.FromJSON((com.sybase.afx.json.JsonObject)__object));
            }
            return __list;
        }
    }

    internal static com.sybase.afx.json.JsonArray ToJSONList(GenericList<WELRANO_SALES_ORGANIZATION> _list)
    {
        return ToJSONList(_list, false);
    }

    internal static com.sybase.afx.json.JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_SALES_ORGANIZATION> _list)
    {
        return ToJSONList(_list, false, false);
    }

    internal static com.sybase.afx.json.JsonArray ToJSONList(GenericList<WELRANO_SALES_ORGANIZATION> _list, bool __buildGraph)
    {
        return ToJSONList(_list, __buildGraph, true);
    }

    internal static com.sybase.afx.json.JsonArray ToJSONList(GenericList<WELRANO_SALES_ORGANIZATION> _list, bool __buildGraph, bool __includeBig)
    {
        if (_list == null)
        {
            return null;
        }
        else
        {
            com.sybase.afx.json.JsonArray __jsonArray = new com.sybase.afx.json.JsonArray(_list.Count);
            foreach (WELRANO_SALES_ORGANIZATION item in _list)
            {
                __jsonArray.Add(WELRANO_SALES_ORGANIZATION.ToJSON(item, __buildGraph, __includeBig));
            }
            return __jsonArray;
        }
    }


}

#endregion
}
