using System;
using System.Data;
using System.Data.Common;
using System.Text;
using System.Collections.Generic;
using System.Linq;

using Sybase.Persistence;
using Sybase.Reflection;
using NoSuchOperationException = Sybase.Persistence.NoSuchOperationException;
using Sybase.Collections;

using Sybase.Mobile.Util.APITrace;

using com.sybase.afx.db;

using com.sybase.afx.json;

using CYVANIX.intrnl;

namespace CYVANIX
{
public class WELRANO_SALES_GROUP : IBusinessObject, IClassWithMetaData
{
    public ClassMetaData GetClassMetaData()
    {
        return META_DATA;
    }
    /**
     * The MetaData of the mobile business object.
     */
    
    private static WELRANO_SALES_GROUPMetaData META_DATA = new WELRANO_SALES_GROUPMetaData();

    public static EntityMetaData GetMetaData()
    {
        return META_DATA;
    }

    public static EntityClass GetMetaClass()
    {
        return EntityClass.GetInstance(META_DATA, CYVANIXDB_RM.Instance);
    }

    /**
     * Default constructor
     */
    
    public WELRANO_SALES_GROUP()
    {
        _init();
    }

    /* persistent field */
    private string __SALES_GROUP_ID;
    /* persistent field */
    private string __NAME;
    /* persistent field */
    private Int64 __surrogateKey;

	protected bool _isNew = true;
    protected bool _isDirty = false;
    protected bool _isDeleted = false;

    /**
     * Default initialization
     */
    protected void _init()
    {
        
    }

    /**
     * Field accessor for "SALES_GROUP_ID".
     *
     * @return the value of field "SALES_GROUP_ID".
     */
	 
    public String SALES_GROUP_ID
    {
        get
        {
            return __SALES_GROUP_ID;
        }
        set
        {
            if (__SALES_GROUP_ID != value)
            {
                _isDirty = true;
            }
            __SALES_GROUP_ID = value;
        }
    }
    
    /**
     * Field accessor for "NAME".
     *
     * @return the value of field "NAME".
     */
	 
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
    /**
     * Field accessor for "SurrogateKey".
     *
     * @return the value of field "SurrogateKey".
     */
    public Int64 SurrogateKey
    {
        get
        {
            return __surrogateKey;
        }
        set
        {
            if (__surrogateKey != value)
            {
                _isDirty = true;
            }
            __surrogateKey = value;
        }
    }

    /**
     * Accessor for dirty flag.
     *
     * @return the current value of dirty flag.
     */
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

    /**
     * Accessor for persist flag.
     *
     * @return the current value of persist flag.
     */
    public bool IsNew
    {
        get
        {
            return _isNew;
        }
    }

    /**
     * Accessor for delete flag.
     *
     * @return the current value of delete flag.
     */
    public bool IsDeleted
    {
        get
        {
            return _isDeleted;
        }
    }

    /**
     * Get the primary key of the entity.
     *
     * @return the primary key of the entity object.
     */
    public Nullable<Int64> _pk()
    {
        // A zero surrogate key means no key has been assigned yet, so one is generated and stored
        // here; calling _pk, Equals or GetHashCode can therefore change SurrogateKey on a new
        // object.
        if (__surrogateKey == 0)
        {
            __surrogateKey = KeyGenerator.GenerateId();
        }

        return __surrogateKey;
    }
    
        
    public String KeyToString()
    {
        return Convert.ToString(__surrogateKey);
    }

    /**
     * Test whether two key objects are equal.
     *
     * @param that
     *            the key object to be tested with.
     * @return <code>true</code> if two key objects are the same;
     *         <code>false</code> otherwise.
     */
    public override bool Equals(Object that)
    {
        // Equality rests only on the surrogate key, so two objects with different SALES_GROUP_ID
        // or NAME but the same key are equal.
        WELRANO_SALES_GROUP thatKey = that as WELRANO_SALES_GROUP;
        if (thatKey == null)
            return false;

        // Both keys are fetched through _pk, so comparing two unsaved objects assigns each a fresh
        // generated key before comparing them.
        Nullable<Int64> thisKeyObj = _pk();
        Nullable<Int64> thatKeyObj = thatKey._pk();
        if (!thisKeyObj.HasValue || !thatKeyObj.HasValue)
        {
            return false;
        }

        return thisKeyObj.Equals(thatKeyObj);
    }

    /**
     * Returns a hash code value for the key object.
     *
     * @return a hash code value for this key object.
     */
    public override int GetHashCode()
    {
        // The hash uses the same key as Equals, so objects that compare equal share a hash code;
        // it falls back to the stored key if key generation throws.
        try
        {
            Nullable<Int64> key = _pk();
            return key.GetHashCode();
        }
        catch (Exception)
        {
            return __surrogateKey.GetHashCode();
        }
    }


    /**
     * Copy all values from another entity to itself
     * @param entity the data source
     */
    public void CopyAll(WELRANO_SALES_GROUP entity)
    {
        // Only the two data fields are copied; the surrogate key and the flags are copied by
        // CopyFlags, so callers that need a full copy must call both.
        __SALES_GROUP_ID = entity.__SALES_GROUP_ID;
        __NAME = entity.__NAME;
    }

    /**
     * Copy all flags from another entity to itself
     * @param entity the data source
     */
    public void CopyFlags(WELRANO_SALES_GROUP entity)
    {
        _isNew = entity._isNew;
        _isDirty = entity._isDirty;
        _isDeleted = entity._isDeleted;
        // The key travels with the flags, so after CopyFlags this object carries the identity of
        // the source entity.
        __surrogateKey = entity.SurrogateKey;
    }

    private static ICallbackHandler _callbackHandler;
    /**
     * register the callback handler that will be used by all the WELRANO_SALES_GROUP including subclass.
     *
     */
    public static void RegisterCallbackHandler(ICallbackHandler handler)
    {
        _callbackHandler = handler;
    }

    public static ICallbackHandler GetCallbackHandler()
    {
        // A default handler is created lazily on first use; the handler is shared by every
        // instance, so registering one replaces it for all of them.
        if (_callbackHandler == null)
        {
            RegisterCallbackHandler(new DefaultCallbackHandler());
        }
        return _callbackHandler;
    }

    /**
     * Refresh the entity object without locking.
     */
    public void Refresh()
    {
        // A new object has no stored row, so Refresh leaves it untouched; otherwise Load throws
        // ObjectNotFoundException when the row is gone.
        if (!_isNew)
        {
            WELRANO_SALES_GROUP tmp = Load(_pk());
            CopyAll(tmp);
            CopyFlags(tmp);
            // The flags are set again after CopyFlags so the refreshed object is always reported
            // as persisted and unchanged, whatever flags the loaded copy carried.
            _isNew = false;
            _isDirty = false;
        }
    }

    /// <summary>
    /// The findOs and findNonPending arguments are not read here; only id and sql affect the
    /// result.
    /// </summary>
    private static WELRANO_SALES_GROUP _find(Int64 id, string sql, bool findOs, bool findNonPending)
    {
        ConnectionWrapper w = CYVANIXDB.AcquireDBReadConnection();
        IDataReader rs = null;
        int rows = 0;
        try
        {
            WELRANO_SALES_GROUP result = null;
            using (IDbCommand cmd = CommandUtil.CreateCommand(w, sql))
            {
                // The id is bound as a parameter to the single placeholder in the statement text.
                CommandUtil.SetLong(w.GetConnectionProfile(), cmd, "surrogateKey", id);
                using (rs = cmd.ExecuteReader())
                {
                    ConnectionProfile prof = w.GetConnectionProfile();

                    // If more than one row matches, each overwrites the previous result, so the
                    // last row read is returned; with no rows the result is null.
                    while (ReaderUtil.Read(prof, rs))
                    {
                        result = new WELRANO_SALES_GROUP();
                        result.Bind(prof, rs);
                        rows++;
                    }
                    if (rs != null)
                        ReaderUtil.Close(prof, rs, rows);
                    if (cmd != null)
                        cmd.Dispose();
                }
            }

            return result;
        }
        catch (DataException de)
        {
            // Data-layer failures are rethrown as PersistenceException with code 21012, keeping
            // the original exception as the inner cause.
            throw new PersistenceException(21012, de.ToString(), de);
        }
        finally
        {
            // The read connection is released in finally so it is returned on both success and
            // failure.
            CYVANIXDB.ReleaseDBConnection();
        }
    }

    /**
     * Procedural API for find(PK).
     *
     * @param id
     *            the id to use
     * @return the entity mapped to the id.
     */
    public static WELRANO_SALES_GROUP Find(Int64 id)
    {
        if (APITrace.IsEnabled) APITrace.Log("Begin WELRANO_SALES_GROUP CYVANIX.WELRANO_SALES_GROUP -- find(long id) with parameters [" + id + "]");
        string sql = "select \"a\",\"b\",\"c\" from cyvanix_1_5_0_0_welrano_sales_group where \"c\"=?";
        WELRANO_SALES_GROUP result = _find(id, sql, false, false);
        if (APITrace.IsEnabled) APITrace.Log("End WELRANO_SALES_GROUP CYVANIX.WELRANO_SALES_GROUP -- find(long id) with parameters [" + id + "] with result [" + result + "]");
        return result;

    }

    /* eb bind*/ 
    protected void Bind(ConnectionProfile profile, IDataReader rs)
    {
        // Columns are read by position in the order of the select lists in this class, so the
        // select lists must keep this column order.
        __SALES_GROUP_ID = ReaderUtil.GetString(profile, rs, "SALES_GROUP_ID", 0);
    	__NAME = ReaderUtil.GetString(profile, rs, "NAME", 1);
        __surrogateKey =
          ReaderUtil.GetLong(profile, rs, "surrogateKey", 2);
        // A row read from the database is a persisted, unchanged record.
        _isNew = false;
        _isDirty = false;
    }

    /**
     * Procedural API for load(PK). It throws
     * ObjectNotFoundException if the entity does not exist.
     *
     * @param id
     *            the id to use
     * @return the entity mapped to the id.
     */
    public static WELRANO_SALES_GROUP Load(Int64 id)
    {
        // Unlike Find, Load never returns null; a missing record is reported through
        // ObjectNotFoundException with code 22400.
        WELRANO_SALES_GROUP ret = Find(id);
        if (ret == null)
        {
            throw new ObjectNotFoundException(22400);
        }

        return ret;
    }
    /**
     * Procedural API for find(PK).
     *
     * @param _id
     *            the id to use
     * @return the entity mapped to the id.
     */
    public static WELRANO_SALES_GROUP Find(Nullable<Int64> _id)
    {
      Nullable<Int64> v = _id;
      // Reading Value on a null argument throws InvalidOperationException before any query runs.
      return Find(v.Value);
    }

    public static WELRANO_SALES_GROUP Load(Nullable<Int64> _id)
    {
      Nullable<Int64> v = _id;
      return Load(v.Value);
    }

    /* member function save for eb*/
    public void Save()
    {
    }

    /**
     * merge the specified entity into the database
     *
     * @param entity
     *            the entity object to update
     * */
    public static WELRANO_SALES_GROUP Merge(WELRANO_SALES_GROUP entity)
    {
        // Merge looks up by the surrogate key; a zero key on the incoming entity is first replaced
        // by a freshly generated one, so the lookup then finds nothing and a new object is used.
        Nullable<Int64> id = entity._pk();
        WELRANO_SALES_GROUP exist = Find(id);
        if (exist == null)
        {
            /* if the underlying entity not exists then create a new one */
            exist = new WELRANO_SALES_GROUP();
        }

        // Data is copied before the flags so the key and state from the incoming entity end up on
        // the returned object.
        exist.CopyAll(entity);
        exist.CopyFlags(entity);
        // Save has an empty body, so Merge changes only the returned object and writes nothing to
        // the store.
        exist.Save();
        return exist;
    }

    /**
     * Get the SynchronizationGroup object given the resident database
     *
     * @return SynchronizationGroup
     */
    public static ISynchronizationGroup GetSynchronizationGroup()
    {
        // Records of this type belong to the "SyncOrganizationData" synchronization group.
        return CYVANIXDB.GetSynchronizationGroup("SyncOrganizationData");
    }

    /**
     * Find the size with QueryBuilder
     *
     * @param query the Query object to query
     * @return count of the qualified
     */
    public static int GetSize(Query query)
    {
        ConnectionWrapper w = CYVANIXDB.AcquireDBReadConnection();

        try
        {
            // The query is bound to this entity's metadata before the command is built, so the
            // same Query object is changed by this call.
            query.SetEntity(META_DATA);
            query.SetDatabaseMetaData(CYVANIXDB.Metadata);
            int rows = 0;
            // The third argument asks DynamicQuery for a count statement; its single result column
            // is read as "count".
            using (IDbCommand cmd = new DynamicQuery().CreateCommand(w, query, true))
            {
                using (IDataReader rs = cmd.ExecuteReader())
                {
                    ConnectionProfile prof = w.GetConnectionProfile();
                    // A count query yields exactly one row, so the return value of Read is not
                    // checked.
                    ReaderUtil.Read(prof, rs);
                    rows = ReaderUtil.GetInt(prof, rs, "count", 0);
                    if (rs != null)
                        ReaderUtil.Close(prof, rs, rows);
                    if (cmd != null)
                        cmd.Dispose();
                }
            }

            return rows;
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

    /**
     * Find all entities that fit the query definition.
     *
     * @param query
     *            Query object
     * @return the list contains all the entities
     */
    public static GenericList<WELRANO_SALES_GROUP> FindWithQuery(Query query)
    {
        ConnectionWrapper w = CYVANIXDB.AcquireDBReadConnection();

        try
        {
            query.SetEntity(META_DATA);
            query.SetDatabaseMetaData(CYVANIXDB.Metadata);
            int rows = 0;
            GenericList<WELRANO_SALES_GROUP> list = new GenericList<WELRANO_SALES_GROUP>();
            // A Take of zero means no rows are wanted, so an empty list is returned without
            // running a command.
            if (query.Take == 0)
            {
                return list;
            }
            using (IDbCommand cmd = new DynamicQuery().CreateCommand(w, query))
            {
                using (IDataReader rs = cmd.ExecuteReader())
                {
                    ConnectionProfile prof = w.GetConnectionProfile();
                    while (ReaderUtil.Read(prof, rs))
                    {
                        WELRANO_SALES_GROUP entity = new WELRANO_SALES_GROUP();
                        entity.Bind(prof, rs);
                        list.Add(entity);
                        rows++;
                    }
                    if (rs != null)
                        ReaderUtil.Close(prof, rs, rows);
                    if (cmd != null)
                        cmd.Dispose();
                }
            }

            return list;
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


    public static GenericList<WELRANO_SALES_GROUP> FindAll(int skip, int take)
    {
        // Convert the zero-based skip to the one-based row position used by "start at"; for
        // example FindAll(20, 10) returns rows 21 through 30.
        skip = skip + 1;
        GenericList<WELRANO_SALES_GROUP> list = new GenericList<WELRANO_SALES_GROUP>();
        IDataReader rs = null;
        int rows = 0;
        ConnectionWrapper w = null;

        try
        {
            w = CYVANIXDB.AcquireDBReadConnection();
string sql = " x.\"a\",x.\"b\",x.\"c\" FROM \"cyvanix_1_5_0_0_welrano_sales_group\" x";
// The start-at clause is one-based, so skip 0 from the caller becomes start at 1; take and skip
// are concatenated into the SQL text, not bound, so only integers reach the statement.
sql = "select top " + take + " start at " + skip + " " + sql;
            using (IDbCommand cmd = CommandUtil.CreateCommand(w, sql))
            {
                using (rs = cmd.ExecuteReader())
                {
                    ConnectionProfile prof = w.GetConnectionProfile();
                    while (ReaderUtil.Read(prof, rs))
                    {
                        WELRANO_SALES_GROUP result = new WELRANO_SALES_GROUP();
                        result.Bind(prof, rs);
                        rows++;
                        list.Add(result);
                    }
                    if (rs != null)
                        ReaderUtil.Close(prof, rs, rows);
                    if (cmd != null)
                        cmd.Dispose();
                }
            }
            sql = null;
            return list;
        }
        catch (DataException de)
        {
            throw new PersistenceException(21012, de.ToString(), de);
        }
        finally
        {
            // The connection is released only if it was acquired, so a failure inside
            // AcquireDBReadConnection does not release a connection that was never taken.
            if (w != null)
                CYVANIXDB.ReleaseDBConnection();
        }
    }

    /**
     * Find all entities of this type
     *
     * @return the list contains all the entities
     */
    public static GenericList<WELRANO_SALES_GROUP> FindAll()
    {
        // Returns at most 1000000 rows; any rows past that limit are not included.
        return FindAll(0, 1000000);
    }
    public static WELRANO_SALES_GROUP FindByPrimaryKey(string SALES_GROUP_ID)
    {
        WELRANO_SALES_GROUP result = null;
        IDataReader rs = null;
        int rows = 0;
        ConnectionWrapper w = null;

        try
        {
            w = CYVANIXDB.AcquireDBReadConnection();
// Looks up by the business id rather than the surrogate key; if several rows share the id, the
// last one read is returned, and null when none match.
string sql = "SELECT x.\"a\",x.\"b\",x.\"c\" FROM \"cyvanix_1_5_0_0_welrano_sales_group\" x WHERE x.\"a\" = ?";
            using (IDbCommand cmd = CommandUtil.CreateCommand(w, sql))
            {
                // The id is bound as a parameter, so its text is never spliced into the statement.
                CommandUtil.SetString(w.GetConnectionProfile(), cmd, "SALES_GROUP_ID", SALES_GROUP_ID);
                using (rs = cmd.ExecuteReader())
                {
                    ConnectionProfile prof = w.GetConnectionProfile();
                    while (ReaderUtil.Read(prof, rs))
                    {
                        result = new WELRANO_SALES_GROUP();
                        result.Bind(prof, rs);
                        rows++;
                    }
                    if (rs != null)
                        ReaderUtil.Close(prof, rs, rows);
                    if (cmd != null)
                        cmd.Dispose();
                }
            }
            sql = null;
            return result;
        }
        catch (DataException de)
        {
            throw new PersistenceException(21012, de.ToString(), de);
        }
        finally
        {
            if (w != null)
                CYVANIXDB.ReleaseDBConnection();
        }
    }

    /**
     * Get all the log records associated with this entity.
     *
     * @return a list of the <code>LogRecord</code> objects
     */
    public GenericList<ILogRecord> GetLogRecords()
    {
        // Log records are matched by entity name and the surrogate key as text, as produced by
        // KeyToString.
        return LogRecordImpl.FindByEntity("WELRANO_SALES_GROUP", KeyToString());
    }

    /* internal operations */
    public void Create()
    {
        // Records of this type are read-only on the device; create, update and delete always throw
        // NoSuchOperationException with code 22300.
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
    

    /**
     * Returns an instance of the given JSON string
     * @param _json The JSON string, obtained by calling __toJSON
     * @returns Instance of the object
     */
    public static WELRANO_SALES_GROUP __fromJSON(object _json)
    {
        return FromJSON(_json);
    }
    
    /**
     * Returns an instance of the given JSON string
     * @param _json The JSON string, obtained by calling __toJSON
     * @returns Instance of the object
     */
    internal static WELRANO_SALES_GROUP FromJSON(object _json)
    {
        // A null input maps to null rather than to an empty object; a non-null value that is not a
        // JsonObject fails the cast.
        if (_json == null)
        {
            return null;
        }
        WELRANO_SALES_GROUP __object = new WELRANO_SALES_GROUP();
        __object._fromJSON((JsonObject)_json);
        return __object;
    }

    internal void _fromJSON(JsonObject _json)
    {
        this.__SALES_GROUP_ID = _json.GetString("SALES_GROUP_ID");
        this.__NAME = _json.GetString("NAME");
        this.__surrogateKey = _json.GetLong("surrogateKey");
        // The "_op" code sets the state flags: 'C' new, 'U' dirty, 'D' deleted; any other code
        // clears all three.
        char _op = _json.GetChar("_op");
        _isNew = _op == 'C';
        _isDirty = _op == 'U';
        _isDeleted = _op == 'D';
    }
    
    /**
     * Returns a JSON representation of the given An Event Message Object of type WELRANO_SALES_GROUP.
     * This method generates a JSON representation with all user attributes included and supports
     * lazy loading of child objects. 
     * @param _object An Event Message Object of type WELRANO_SALES_GROUP
     * @returns JSON representation of the object.
     */
    public static JsonObject __toJSON(WELRANO_SALES_GROUP _object)
    {
        return ToJSON(_object);
    }

    /**
     * Returns a JSON representation of the given An Event Message Object of type WELRANO_SALES_GROUP
     * including or excluding Big Attribute according to '_includeBigAttribute' parameter.
     * This method generates a JSON representation with all user attributes included and supports
     * lazy loading of child objects. 
     * @param _object An Event Message Object of type WELRANO_SALES_GROUP
     * @param _includeBigAttribute to include Big Attribute or not
     * @returns JSON representation of the object.
     */
    public static JsonObject __toJSON(WELRANO_SALES_GROUP _object, bool _includeBigAttribute)
    {
        if (_includeBigAttribute)
        {
            return ToJSON(_object);
        }
        else
        {
            return ToJSONWithoutBigAttribute(_object);
        }
    }

    /**
     * Returns a JSON representation of the given An Event Message Object of type WELRANO_SALES_GROUP
     * excluding all user attributes. This method generates a JSON representation without any user attibutes
     * and supports lazy loading of child object. 
     * @param _object An Event Message Object of type WELRANO_SALES_GROUP 
     * @returns JSON representation of the object.
     */
    internal static JsonObject ToJSONWithoutUserAttributes(WELRANO_SALES_GROUP _object)
    {
        return ToJSON(_object, false, false, false);
    }
    
    /**
     * Returns a JSON representation of the given An Event Message Object of type WELRANO_SALES_GROUP
     * excluding Big Attribute. This method generates a JSON representation without any Big Attibute
     * and supports lazy loading of child object. 
     * @param _object An Event Message Object of type WELRANO_SALES_GROUP 
     * @returns JSON representation of the object.
     */
    internal static JsonObject ToJSONWithoutBigAttribute(WELRANO_SALES_GROUP _object)
    {
        return ToJSON(_object, false, false, true);
    }

    /**
     * Returns a JSON representation of the given An Event Message Object of type WELRANO_SALES_GROUP.
     * The graph is generated depending upon the parameter passed.
     * This method generates a JSON representation with all user attributes included. If __exploreGraph=true then
     * it generates the entire graph, including all child objects, otherwise the graph exploration is limited to a single entity.
     * @param _object An Event Message Object of type WELRANO_SALES_GROUP 
     * @param __exploreGraph Whether or not to expand the object graph of _object.
     * @returns JSON representation of the object.
     */
    internal static JsonObject ToJSON(WELRANO_SALES_GROUP _object)
    {
        return ToJSON(_object, false, true, true);
    }
    /**
     * Returns a JSON representation of the given An Event Message Object of type WELRANO_SALES_GROUP.
     * The graph is generated depending upon the parameter passed.
     * This method generates a JSON representation with all user attributes included. If __exploreGraph=true then
     * it generates the entire graph, including all child objects, otherwise the graph exploration is limited to a single entity.
     * @param _object An Event Message Object of type WELRANO_SALES_GROUP 
     * @param __exploreGraph Whether or not to expand the object graph of _object.
     * @returns JSON representation of the object.
     */
    internal static JsonObject ToJSON(WELRANO_SALES_GROUP _object, bool __buildGraph)
    {
        return ToJSON(_object, __buildGraph, true, true);
    }

    /**
     * Returns a JSON representation of the given An Event Message Object of type WELRANO_SALES_GROUP.
     * The graph is generated depending upon the parameter passed.
     * This method generates a JSON representation of Big Attribute according to '_includeBigAttribute'.
     * If __exploreGraph=true then it generates the entire graph, including all child objects,
     * otherwise the graph exploration is limited to a single entity.
     * @param _object An Event Message Object of type WELRANO_SALES_GROUP 
     * @param __exploreGraph Whether or not to expand the object graph of _object.
     * @returns JSON representation of the object.
     */
    internal static JsonObject ToJSON(WELRANO_SALES_GROUP _object, bool __buildGraph, bool _includeBigAttribute)
    {
        return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
    }

    /**
     * Returns a JSON representation of the given An Event Message Object of type WELRANO_SALES_GROUP.
     * The graph is generated depending upon the parameter passed.
     * user attributes are include/excluding according to '_includeUserAttributes'.
     * This method generates a JSON representation of Big Attribute according to '_includeBigAttribute'.
     * If __exploreGraph=true then it generates the entire graph, including all child objects,
     * otherwise the graph exploration is limited to a single entity.
     * @param _object An Event Message Object of type WELRANO_SALES_GROUP 
     * @param __exploreGraph Whether or not to expand the object graph of _object.
     * @returns JSON representation of the object.
     */
    internal static JsonObject ToJSON(WELRANO_SALES_GROUP _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
    {
        // A null object maps to null; the graph, big-attribute and user-attribute options are
        // passed on but this entity writes the same fields regardless.
        if (_object == null)
        {
            return null;
        }
        return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
    }

    /**
     * Returns a JSON representation of the given inlined business object
     * @serialized
     */
    internal JsonObject _toJSON()
    {
        return _toJSON(false, true, true);
    }

    /**
     * Returns a JSON representation of the given business object, including or not
     * the graph, according to '_buildGraph' parameter
     * @serialized
     */
    internal JsonObject _toJSON(bool __buildGraph)
    {
        return _toJSON(__buildGraph, true, true);
    }

    /**
     * Returns a JSON representation of the given business object.
     * if _buildGraph==true then the Outbound Graph is built, if it is
     * not already built, otherwise the same graph returned by syncGetOutboundRelations() should be used.
     * user attributes are include/excluding according to '_includeUserAttributes'.
     * Big Attribute are include/excluding according to '_includeBigAttribute'.
     * @serialized
     */
    internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
    {
        return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
    }

    /**
     * Returns a JSON representation of the given business object.
     * if _buildGraph==true then the Outbound Graph is built, if it is
     * not already built, otherwise the same graph returned by syncGetOutboundRelations() should be used.
     * user attributes are include/excluding according to '_includeUserAttributes'.
     * Big Attribute are include/excluding according to '_includeBigAttribute'.
     * @serialized
     */
    internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson)
    {
        JsonObject _json = new JsonObject();
        // 'N' marks an unchanged record; the checks run in order, so a new object is sent as 'C'
        // even if it is also dirty or deleted.
        char _JsonOp = 'N';
        if (IsNew)
        {
            _JsonOp = 'C';
        }
        else if (IsDirty)
        {
            _JsonOp = 'U';
        }
        else if (IsDeleted)
        {
            _JsonOp = 'D';
        }
        // The keys written here match the keys read back by _fromJSON, so a round trip restores
        // the fields and the flags.
        _json.Put("_op", _JsonOp);        	
        _json.Put("SALES_GROUP_ID", this.SALES_GROUP_ID);
        _json.Put("NAME", this.NAME);
        _json.Put("surrogateKey", this.SurrogateKey);
        return _json;
    }

// Start of user code addFromJSONToList method
    public static GenericList<WELRANO_SALES_GROUP> __fromJSONList(object __array)
    {
        return FromJSONList(__array);
    }
// End of user code

// Start of user code addToJSONToList method
    public static JsonArray __toJSONList(GenericList<WELRANO_SALES_GROUP> __array)
    {
        return ToJSONList(__array);
    }
// End of user code

    /**
     * Returns a list of instances of the given list of JSON objects
     * @param _array The list of JSON objects generated by calling ToJSONList()
     * @returns List of instances
     */
    internal static GenericList<WELRANO_SALES_GROUP> FromJSONList(object __array)
    {
        JsonArray _jsonList = (JsonArray)__array;
        // A null array maps to a null list rather than an empty one; each element must be a
        // JsonObject.
        GenericList<WELRANO_SALES_GROUP> _outList =
            _jsonList == null
            ? null
            : new GenericList<WELRANO_SALES_GROUP>(_jsonList.Count);

        if (_jsonList != null)
        {
            foreach (JsonObject _jsonObject in _jsonList)
            {
                _outList.Add(FromJSON(_jsonObject));
            }
        }

        return _outList;
    }
    
    /**
     * Returns a JSON representation of the given list of objects.
     * This method generates a JSON representation with all user attributes included and supports
     * lazy loading of child objects. 
     * @serialized
     */
    internal static JsonArray ToJSONList(GenericList<WELRANO_SALES_GROUP> _list)
    {
        return ToJSONList(_list, false);
    }
    /**
     * Returns a JSON representation of the given list of objects
     * excluding Big Attribute. This method generates a JSON representation without any Big Attibute
     * and supports lazy loading of child object. 
     * @serialized
     */
    internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_SALES_GROUP> _list)
    {
        return ToJSONList(_list, false, false);
    }

    /**
     * Returns a JSON representation of the given list of objects
     * @serialized
     * The graph is generated depending upon the parameter passed.
     * This method generates a JSON representation with all user attributes included. If __exploreGraph=true then
     * it generates the entire graph, including all child objects, otherwise the graph exploration is limited to a single entity.
     */
    internal static JsonArray ToJSONList(GenericList<WELRANO_SALES_GROUP> _list, bool __buildGraph)
    {
        return ToJSONList(_list, __buildGraph, true);
    }

    /**
     * Returns a JSON representation of the given list of objects
     * @serialized
     * The graph is generated depending upon the parameter passed.
     * This method generates a JSON representation of Big Attribute according to '_includeBigAttribute'.
     * If __exploreGraph=true then it generates the entire graph, including all child objects,
     * otherwise the graph exploration is limited to a single entity.
     */
    internal static JsonArray ToJSONList(GenericList<WELRANO_SALES_GROUP> _list, bool __buildGraph, bool __includeBig)
    {
        // A null list maps to null; null items are kept in place as null entries.
        JsonArray _outList =
            _list == null
            ? null
            : new JsonArray(_list.Count);
        if (_list != null)
        {
            foreach(WELRANO_SALES_GROUP _item in _list)
            {
                _outList.Add(ToJSON(_item, __buildGraph, __includeBig));
            }
        }
        return _outList;
    }

}

}
