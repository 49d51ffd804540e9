/*
 * Maps rows of one local document table onto an in-memory entity that client code reads, filters
 * and exchanges as JSON, while every write path through Create, Update and Delete throws. Readers
 * open a read connection from CYVANIXDB, run either fixed SQL or a DynamicQuery built from a
 * Query, and fill fresh instances through Bind, which leaves them clean and not new. Property
 * setters raise the dirty flag, and those flags decide the "_op" code that _toJSON emits and
 * _fromJSON restores. Identity rests on a long surrogate key that is generated on first use. The
 * related content list loads lazily and is dropped again by Bind. Static helpers keep
 * pull-subscription records keyed by sync username and sales organization, and cache the
 * synchronization parameters per user.
 */
using System;
using com.sybase.afx.json;
using com.sybase.afx.db;
using Sybase.Collections;
using Sybase.Persistence;
using Sybase.Reflection;
using NoSuchOperationException = Sybase.Persistence.NoSuchOperationException;
using Sybase.Mobile.Util.APITrace;
using CYVANIX.intrnl;

namespace CYVANIX {
/// <summary>
/// The seven string attributes, the surrogate key and the lifecycle flags are the whole persisted
/// state; the child content list is a cache that can always be re-read by key.
/// </summary>
public class WELRANO_DOCUMENT: IBusinessObject, IClassWithMetaData {
    private string __TYPE_DOCUMENT = null;
    private string __DOCUMENT_ID = null;
    private string __VERSION = null;
    private string __PART = null;
    private string __FILE_ID = null;
    private string __TYPE_FILE = null;
    private string __SALES_ORGANIZATION_ID = null;
    /// <summary>
    /// Null means the child list has not been read yet. The getter then fills it on demand, and
    /// Bind and ClearRelationshipObjects reset it to null to force a fresh read.
    /// </summary>
    private GenericList<WELRANO_DOCUMENT_CONTENT> __MBODOCUMENTCONTENTs = null;
    /// <summary>
    /// Zero means no key has been assigned yet. _pk replaces it with a generated id the first time
    /// any key-based operation runs.
    /// </summary>
    private long   __surrogateKey          = 0;
    private bool   __ignoreSubmitedPending = false;

    /// <summary>
    /// The dirty flag is raised by the setters, cleared by Bind and Refresh, and copied by
    /// CopyFlags. _toJSON turns it into the "U" op code when the entity is not new.
    /// </summary>
    protected bool _isDirty   = false;
    protected bool _isDeleted = false;

    public ClassMetaData GetClassMetaData() {return META_DATA;}
    /// <summary>
    /// One shared metadata instance serves both GetClassMetaData and GetMetaData, and query methods
    /// pass it to Query.SetEntity so generated SQL targets this table.
    /// </summary>
    private static WELRANO_DOCUMENTMetaData META_DATA = new WELRANO_DOCUMENTMetaData();

    /**
    * Get the entity metadata.
    * Custom code here
    * <p>
    * Do not delete, used by database binary persistence strategy.
    */
    public static EntityMetaData GetMetaData(){return META_DATA;}

    /**
    * Get the meta class.
    * Custom code here
    * <p>
    * Do not delete.
    */
    public static EntityClass GetMetaClass() {return EntityClass.GetInstance(META_DATA, CYVANIXDB_RM.Instance);}


    /// <summary>
    /// Every attribute setter below follows the same rule: the dirty flag is raised only when the
    /// new value differs, and no setter ever lowers it.
    /// </summary>
    public string TYPE_DOCUMENT {
        get { return __TYPE_DOCUMENT; }
        set {
            // String != compares contents, so assigning an equal string leaves the flag alone.
            // Assigning null over a value, or a value over null, counts as a change.
            if(__TYPE_DOCUMENT != value) _isDirty = true;
            __TYPE_DOCUMENT =                               value;
           }
    }
    public string DOCUMENT_ID {
        get { return __DOCUMENT_ID; }
        set {
            if(__DOCUMENT_ID != value) _isDirty = true;
            __DOCUMENT_ID =                               value;
           }
    }
    public string VERSION {
        get { return __VERSION; }
        set {
            if(__VERSION != value) _isDirty = true;
            __VERSION =                               value;
           }
    }
    public string PART {
        get { return __PART; }
        set {
            if(__PART != value) _isDirty = true;
            __PART =                               value;
           }
    }
    public string FILE_ID {
        get { return __FILE_ID; }
        set {
            if(__FILE_ID != value) _isDirty = true;
            __FILE_ID =                               value;
           }
    }
    public string TYPE_FILE {
        get { return __TYPE_FILE; }
        set {
            if(__TYPE_FILE != value) _isDirty = true;
            __TYPE_FILE =                               value;
           }
    }
    public string SALES_ORGANIZATION_ID {
        get { return __SALES_ORGANIZATION_ID; }
        set {
            if(__SALES_ORGANIZATION_ID != value) _isDirty = true;
            __SALES_ORGANIZATION_ID =                               value;
           }
    }
    /**
     * Setter relationship for class
     */
    public GenericList<WELRANO_DOCUMENT_CONTENT> MBODOCUMENTCONTENTs {
        // The getter goes through the lazy loader, so the first read after construction or Bind
        // queries the child table.
        get { return GetMBODOCUMENTCONTENTs(); }
        // The setter replaces the cached list directly without raising the dirty flag. Later reads
        // return this list until Bind or ClearRelationshipObjects clears it.
        set { __MBODOCUMENTCONTENTs = value;   }
    }

    /**
     * Getter relationship for class
     */
    private void SetMBODOCUMENTCONTENTs(GenericList<WELRANO_DOCUMENT_CONTENT> x) {__MBODOCUMENTCONTENTs = x;}
    private GenericList<WELRANO_DOCUMENT_CONTENT> GetMBODOCUMENTCONTENTs() {
        // The list is fetched once and then cached. Rows added to the table after the first read
        // stay invisible until the cache is cleared.
        if(__MBODOCUMENTCONTENTs == null) __MBODOCUMENTCONTENTs = WELRANO_DOCUMENT_CONTENT.GetMBODOCUMENTCONTENTs_for_WELRANO_DOCUMENT(this);
        return __MBODOCUMENTCONTENTs;
    }
    /// <summary>
    /// Results are narrowed to this document's children by AND-ing the foreign key test into the
    /// caller's query. That query object is changed in place.
    /// </summary>
    public GenericList<WELRANO_DOCUMENT_CONTENT> GetMBODOCUMENTCONTENTsFilterBy(Query query) {
        return WELRANO_DOCUMENT_CONTENT.FindWithQuery(InitChildrenQuery(query, (string) "MBODOCUMENTFK"));
    }

    /// <summary>
    /// This counts with the same foreign key filter as GetMBODOCUMENTCONTENTsFilterBy, so for the
    /// same query the count matches the length of that method's result.
    /// </summary>
    public int GetMBODOCUMENTCONTENTsSize(Query query) {
        return WELRANO_DOCUMENT_CONTENT.GetSize(InitChildrenQuery(query, (string) "MBODOCUMENTFK"));
    }

    /// <summary>
    /// The check reports only whether the cache field is filled. It does not query the database, so
    /// it is false again right after Bind or ClearRelationshipObjects.
    /// </summary>
    public bool IsMBODOCUMENTCONTENTsLoaded() {
        return __MBODOCUMENTCONTENTs != null;
    }


    /**
    * To support multiple primary keys
    * <p>
    * Do not delete.
    */
    public long SurrogateKey {
        get {return __surrogateKey;}
        set {
            // Changing the key raises the dirty flag like any attribute. _pk, however, writes the
            // field directly and so assigns a generated key without marking the entity dirty.
            if(__surrogateKey != value) _isDirty = true;
            __surrogateKey = value;
        }
    }

    /// <summary>
    /// Adds "fk column equals this entity's key" to the query's existing criteria. For key 42 the
    /// test is AttributeTest.Equal(fkName, "42"). Passing the same Query object twice stacks the
    /// same test again.
    /// </summary>
    private Query InitChildrenQuery(Query query, string surrogateKey) {
       TestCriteria otc = query.TestCriteria;

       // _pk is called here, so filtering children of an unsaved entity assigns it a generated key
       // as a side effect.
       AttributeTest surrgateTest = AttributeTest.Equal(surrogateKey, _pk().ToString() + "");

       // When the query already has criteria they are kept and combined with AND. Otherwise the
       // key test becomes the only criterion.
       if(otc != null) {
          query.TestCriteria = otc.And(surrgateTest);
       } else {
          query.TestCriteria = surrgateTest;
       }

       return query;
    }

    /// <summary>
    /// Set to true at construction and cleared by Bind. Refresh only reloads entities for which
    /// this is false.
    /// </summary>
    protected bool _isNew    = true;

    public WELRANO_DOCUMENT() {
       _init();
    }

    /**
     * Do not delete, used by copy constructor.
     */
    protected void _init() {
    }


    /**
     * accessor definition: public boolean getIsDirty()
     * <p>
     * Do not delete, used internally by HSQL.
     */
    public bool IsDirty {
        get {return _isDirty;}
        set {_isDirty = value;}
    }
    /// <summary>
    /// These expose the lifecycle flags read-only. They change only through Bind, Refresh,
    /// CopyFlags and _fromJSON.
    /// </summary>
    public bool IsNew {get {return _isNew;}}
    public bool IsDeleted {get {return _isDeleted;}}



    // pk accessor
    // Do not delete
    public long? _pk()
    {
        // Lazy key assignment: the first call on a fresh entity asks KeyGenerator for an id and
        // stores it. Later calls return that same value.
        if (__surrogateKey == 0) {
            __surrogateKey = KeyGenerator.GenerateId();
        }

        return __surrogateKey;
    }

    public string KeyToString()
    {
            // This reads the field rather than _pk, so an entity with no key yet yields "0"
            // instead of triggering key generation.
            return Convert.ToString(__surrogateKey);
    }

    // EQUALS method
    // Do not delete
    public override bool Equals(object that)
    {
        // Any object that is not this type, null included, is unequal.
        if (!(that is WELRANO_DOCUMENT))
        {
            return false;
        }
        var key1  = this._pk();
        var other = that as WELRANO_DOCUMENT;

        // Both sides go through _pk, so comparing two fresh entities gives each one a generated
        // key. Since those keys differ, the two entities compare unequal.
        var key2  = other._pk();
        if(key1 == null || key2 == null)
              return false;
        // Equality depends only on the surrogate key. Two instances with different attribute
        // values but the same key are equal.
        return key1.Equals(key2);
    }

    // HASHCODE method
    // Do not delete
    public override int GetHashCode()
    {
       // The hash follows the same key as Equals, so equal entities hash alike. Calling it may
       // assign a key to a fresh entity.
       try
       {
            return _pk().GetHashCode();
       }
       catch (Exception)
       {
          // If key generation throws, the hash falls back to the key field as it stands, which is
          // 0 for an unkeyed entity.
          return __surrogateKey.GetHashCode();
	}
    }

    /**
    * Do not delete, used by Framework
    */
    public void CopyAll(WELRANO_DOCUMENT entity)
    {
        // Copies the seven attributes only. The key and flags are copied separately by CopyFlags,
        // so callers such as Refresh and Merge call both.
        __TYPE_DOCUMENT = entity.__TYPE_DOCUMENT;
        __DOCUMENT_ID = entity.__DOCUMENT_ID;
        __VERSION = entity.__VERSION;
        __PART = entity.__PART;
        __FILE_ID = entity.__FILE_ID;
        __TYPE_FILE = entity.__TYPE_FILE;
        __SALES_ORGANIZATION_ID = entity.__SALES_ORGANIZATION_ID;

        // The list reference is shared, not cloned, so both entities see the same cached child
        // list afterwards.
        __MBODOCUMENTCONTENTs = entity.__MBODOCUMENTCONTENTs;
    }

    /**
    * Do not delete, used by Framework
    */
    public void CopyFlags(WELRANO_DOCUMENT entity)
    {
        // All three lifecycle flags are taken from the source, so the target ends up new, dirty or
        // deleted exactly as the source is.
        _isNew     = entity._isNew;
        _isDirty   = entity._isDirty;
        _isDeleted = entity._isDeleted;

        // The key is read through the source's property, which returns the stored field without
        // generating one. A source with key 0 passes 0 on.
        __surrogateKey = entity.SurrogateKey;
    }

    /**
     * callbackHandler - Register object lifecycle methods. Lifecycle methods are used to execute
     * application logic at certain points during an object's life. Refer to
     * Object Lifecycle Events for more information on lifecycle methods.
     */
    private static ICallbackHandler _callbackHandler;

    public static void RegisterCallbackHandler (ICallbackHandler handler)
    {
        // A later registration replaces the earlier handler for the whole type, since the field is
        // static.
        _callbackHandler = handler;
    }

    public static ICallbackHandler GetCallbackHandler ()
    {
        // A DefaultCallbackHandler is created on the first call when none was registered, so
        // callers never receive null from this method.
        if(_callbackHandler == null) RegisterCallbackHandler(new DefaultCallbackHandler());
        return _callbackHandler;
    }

    /**
    * Forces the current object to be synchronized with its original
    * state.
    */
    public void Refresh()
    {
        // A new entity has no stored row to read back, so Refresh does nothing for it.
        if (!_isNew)
        {
            // Load throws ObjectNotFoundException 22400 when the row is gone, leaving this entity
            // unchanged.
            WELRANO_DOCUMENT lookup = Load(_pk());
            CopyAll(lookup);
            CopyFlags(lookup);
            // These are set again after CopyFlags because the loaded instance's flags are already
            // clean. The explicit values make the outcome plain: a refreshed entity is stored and
            // unmodified.
            _isNew     = false;
            _isDirty   = false;
        }
    }

    /**
    * Find a WELRANO_DOCUMENT given its primary key.  If no entity is found then
    * null is returned.
    * Do not delete, used by Framework
    */
    private static WELRANO_DOCUMENT _find(long id, string sql, bool findOs, bool findNonPending)
    {
        // The connection is released in the finally block whether the read succeeds, returns
        // nothing or throws.
        ConnectionWrapper wrapper = CYVANIXDB.AcquireDBReadConnection();
        System.Data.IDataReader reader = null;
        int rows = 0;

        try
        {
            WELRANO_DOCUMENT entity = null;

            using(var cmd = CommandUtil.CreateCommand(wrapper, sql))
            {
                // The key binds to the single placeholder in the SQL passed by the caller, which
                // is why callers must pass SQL with exactly one parameter for the key.
                CommandUtil.SetLong(wrapper.GetConnectionProfile(), cmd, "surrogateKey" , id);

                using (reader = cmd.ExecuteReader())
                {
                    var profile = wrapper.GetConnectionProfile();
                    // Each row builds a new instance and overwrites the previous one, so if
                    // several rows match, the last one read is returned.
                    while (ReaderUtil.Read(profile, reader))
                    {
                        entity = new WELRANO_DOCUMENT();
                        entity.Bind(profile, reader);
                        rows++;
                    }

                    // The row count is passed to ReaderUtil.Close along with the reader.
                    if (reader != null) ReaderUtil.Close(profile, reader, rows);
                    if (cmd != null) cmd.Dispose();
                }
            }

            // Null is returned when no row matched. Find passes that on, and Load turns it into an
            // exception.
            return entity;
        }
        catch(System.Data.DataException e)
        {
            // Data-layer failures are rethrown as PersistenceException code 21012 with the
            // original exception as the inner cause.
            throw new PersistenceException(21012, e.ToString(), e);
        }
        finally
        {
            // The release has no connection argument, so it pairs with the acquire above on the
            // same CYVANIXDB state.
            CYVANIXDB.ReleaseDBConnection();
        }
    }

    /// <summary>
    /// Reads one row by surrogate key, filtering on the eighth selected column, which Bind reads at
    /// ordinal 7 as the key. When APITrace is enabled, begin and end entries with the id and the
    /// result are logged.
    /// </summary>
    public static WELRANO_DOCUMENT Find(long id)
    {if(APITrace.IsEnabled) APITrace.Log("Begin WELRANO_DOCUMENT CYVANIX.WELRANO_DOCUMENT -- find(long id) with parameters [" + (id) + "]");	WELRANO_DOCUMENT rtn_ = _find(id, "select \"a\",\"b\",\"c\",\"d\",\"e\",\"f\",\"g\",\"h\" from cyvanix_1_5_0_0_welrano_document where \"h\"=?", false, false);	if(APITrace.IsEnabled) APITrace.Log("End WELRANO_DOCUMENT CYVANIX.WELRANO_DOCUMENT -- find(long id) with parameters [" + (id) + "] with result [" + (rtn_) + "]"); return rtn_;}

    /**
    * Binds a result row to this entity instance.
    * Do not delete, used by Framework
    */
    protected void Bind(ConnectionProfile profile, System.Data.IDataReader rs) {
        // Ordinals 0 to 6 and 7 must match the column order of every SELECT in this class;
        // changing a select list without changing these ordinals would bind values to the wrong
        // fields.
        __TYPE_DOCUMENT = ReaderUtil.GetString(profile, rs, "TYPE_DOCUMENT" , 0);
        __DOCUMENT_ID = ReaderUtil.GetString(profile, rs, "DOCUMENT_ID" , 1);
        __VERSION = ReaderUtil.GetString(profile, rs, "VERSION" , 2);
        __PART = ReaderUtil.GetString(profile, rs, "PART" , 3);
        __FILE_ID = ReaderUtil.GetString(profile, rs, "FILE_ID" , 4);
        __TYPE_FILE = ReaderUtil.GetString(profile, rs, "TYPE_FILE" , 5);
        __SALES_ORGANIZATION_ID = ReaderUtil.GetString(profile, rs, "SALES_ORGANIZATION_ID" , 6);
        /**
         * Clean the relationship to force a re-read on the next call.
         */
        _isDirty=false;

        // The cached children are dropped, so the next access to MBODOCUMENTCONTENTs re-reads them
        // for the newly bound key.
        __MBODOCUMENTCONTENTs = null;

        
        // The key is bound last and replaces any key the instance held, including one generated
        // earlier by _pk.
        __surrogateKey = ReaderUtil.GetLong(profile, rs, "surrogateKey" , 7);

        // A bound instance counts as stored and unmodified. That is what lets Refresh reload it
        // and makes _toJSON emit "N" for it.
        _isNew = false;
        _isDirty = false;
    }

    public static WELRANO_DOCUMENT Load(long id)
    {
        // Load is the strict form of Find: a missing row becomes ObjectNotFoundException 22400
        // instead of null.
        WELRANO_DOCUMENT entity = Find(id);
        if (entity == null) throw new ObjectNotFoundException(22400);

        return entity;
    }


    public static WELRANO_DOCUMENT Find(long? _id)
    {
       // The explicit cast requires _id to have a value; a null nullable throws
       // InvalidOperationException before any query runs.
       return Find((long) _id);
    }
    public static WELRANO_DOCUMENT Load(long? _id)
    {
       // Same cast rule as the nullable Find: a null _id throws before the lookup.
       return Load((long) _id);
    }

    public void Save() {
        if (!_isNew) {
            if (_isDirty) {
            }
        }
    }

    /**
    * save() - Saves an table record to the server and then to the database. Also, recalcaulates
    * the key and any outer join reference as done in the previous edition of
    * MobileBuilder.
    * <p>
    * merge() - Synchronizes the persistent state for a detached table instance
    * (bean) with the database by performing an SQL update.
    */
    public static WELRANO_DOCUMENT Merge(WELRANO_DOCUMENT entity)
    {
        // _pk is called on the incoming entity, so an entity without a key gets one generated
        // before the lookup.
        WELRANO_DOCUMENT lookup = Find(entity._pk());
        if (lookup != null)
        {
           // On a hit, the stored instance takes both the incoming attributes and the incoming
           // flags, key included.
           lookup.CopyAll(entity);
           lookup.CopyFlags(entity);
        }
        else
        {
           // With no stored row, a fresh instance is filled the same way. Because CopyFlags copies
           // _isNew, it keeps whatever new state the incoming entity had.
           lookup = new WELRANO_DOCUMENT();
           lookup.CopyAll(entity);
           lookup.CopyFlags(entity);

        }
        // The returned object is the looked-up or freshly built instance, not the argument, so
        // callers should continue with the return value.
        lookup.Save();
        return lookup;
    }

    /**
     * Gets the parent Synchronization Group for DML.
     */
    public static ISynchronizationGroup GetSynchronizationGroup() {
        // Names the synchronization group this entity belongs to; Subscribe_pull synchronizes the
        // same "SyncDocument" group.
        return CYVANIXDB.GetSynchronizationGroup("SyncDocument");
    }

    /**
    * Gets the number of rows for the specified query.
    */
    public static int GetSize(Query query)
    {
        // The connection is acquired before the try block, so a failed acquire throws without the
        // matching release running.
        ConnectionWrapper wrapper = CYVANIXDB.AcquireDBReadConnection();
        try
        {
            // The caller's Query is changed here: its entity and database metadata are set before
            // the command is built.
            query.SetEntity(META_DATA);

            query.SetDatabaseMetaData(CYVANIXDB.Metadata);
            System.Data.IDataReader reader = null;
            int rows = 0;

            // The extra true argument to CreateCommand is what differs from FindWithQuery, which
            // reads full rows. This path reads one row and takes its "count" column.
            using(var cmd = new DynamicQuery().CreateCommand(wrapper, query, true))
            {
                using (reader = cmd.ExecuteReader())
                {
                    var profile = wrapper.GetConnectionProfile();
                    ReaderUtil.Read(profile, reader);
                    // Only the first row is read. The value at column "count", ordinal 0, is the
                    // result.
                    rows = ReaderUtil.GetInt(profile, reader, "count", 0);

                    if (reader != null) ReaderUtil.Close(profile, reader, rows);
                    if (cmd != null) cmd.Dispose();
                }
            }

            return rows;
        }
        catch(PersistenceException)
        {
            // PersistenceException passes through unchanged. Other exceptions are not caught here
            // either, and the finally still releases the connection.
            throw;
        }
        finally
        {
            CYVANIXDB.ReleaseDBConnection();
        }
    }

    #region findWithQuery

    /**
    * Find all WELRANO_DOCUMENT entities that match the specified query.  If no entity is found then
    * an empty list is returned.
    * <p>
    * Do not delete, used by the finder/storage classes.
    */
    public static GenericList<WELRANO_DOCUMENT> FindWithQuery(Query query)
    {
        // As in GetSize, the connection is taken before the try, and the finally releases it on
        // every path out of the try, the early empty return included.
        ConnectionWrapper wrapper = CYVANIXDB.AcquireDBReadConnection();
        try
        {
            // The caller's Query is changed in place here, just as in GetSize.
            query.SetEntity(META_DATA);

            query.SetDatabaseMetaData(CYVANIXDB.Metadata);
            System.Data.IDataReader reader = null;
            int rows=0;
            var results = new GenericList<WELRANO_DOCUMENT>();
            // A Take of 0 returns the empty list without running SQL, so this call never yields
            // rows.
            if(query.Take == 0)
                 return results;

            // The generated command applies the query's criteria, paging and ordering. Each row
            // becomes a new instance bound through Bind.
            using(var cmd = new DynamicQuery().CreateCommand(wrapper, query))
            {
                using (reader = cmd.ExecuteReader())
                {
                    var profile = wrapper.GetConnectionProfile();
                    while (ReaderUtil.Read(profile, reader)) {
                        var entity = new WELRANO_DOCUMENT();
                        entity.Bind(profile, reader);
                        results.Add(entity);
                        rows++;
                    }

                    if (reader != null) ReaderUtil.Close(profile, reader, rows);
                    if (cmd != null) cmd.Dispose();
                }
            }
            // The list is empty, never null, when nothing matches.
            return results;
	
        }
        catch(PersistenceException)
        {
            throw;
        }
        finally
        {
            CYVANIXDB.ReleaseDBConnection();
        }
    }


    /// <summary>
    /// Pages through the whole table with SQL "top ... start at ...", whose start position is
    /// 1-based. The incoming skip is 0-based, hence the increment.
    /// </summary>
    public static GenericList<WELRANO_DOCUMENT> FindAll(int skip, int take) {
        // Converts to 1-based: skip 0 with take 10 becomes "select top 10 start at 1", the first
        // ten rows, and skip 10 becomes "start at 11".
        skip ++;
        // The leading "x." is added when the string is assembled below, so the select list reads
        // x."a" through x."h" in the ordinal order Bind expects.
        const string fter="\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\"";

        GenericList<WELRANO_DOCUMENT> results = new GenericList<WELRANO_DOCUMENT>();
        System.Data.IDataReader reader = null;
        int rows = 0;
        ConnectionWrapper wrapper = null;
        try
        {
            wrapper = CYVANIXDB.AcquireDBReadConnection();
            string fte = " x."+fter + " FROM \"cyvanix_1_5_0_0_welrano_document\" x";
            // take and skip are integers joined straight into the SQL text, so each page size and
            // offset produces a different statement string.
            fte = "select top " + take + " start at " + skip + " "+ fte;

            using(var cmd = CommandUtil.CreateCommand(wrapper, fte)) {

                using (reader = cmd.ExecuteReader())
                {
                    var profile = wrapper.GetConnectionProfile();
                    while (ReaderUtil.Read(profile, reader)) {
                          WELRANO_DOCUMENT entity = new WELRANO_DOCUMENT();
                          entity.Bind(profile, reader);
                          rows++;
                          results.Add(entity);
                    }

                    if (reader != null) ReaderUtil.Close(profile, reader, rows);
                    if (cmd != null) cmd.Dispose();
                }

                fte = null;
            }

            return results;
        }
        catch(System.Data.DataException e) {
            throw new PersistenceException(21012, e.ToString(), e);
        } finally {
            // The wrapper is null only if AcquireDBReadConnection itself threw. In that case no
            // release is attempted.
            if (wrapper != null) CYVANIXDB.ReleaseDBConnection();
        }
    }

    public static GenericList<WELRANO_DOCUMENT> FindAll() {
        // The no-argument form asks for up to 1,000,000 rows from the first row onward; more rows
        // than that would be cut off.
        return FindAll(0, 1000000);
    }

    /// <summary>
    /// Works like FindAll(skip, take) with one bound equality filter; skip is turned into the
    /// 1-based "start at" position the same way.
    /// </summary>
    public static GenericList<WELRANO_DOCUMENT> FindByTYPE_DOCUMENT(string TYPE_DOCUMENT, int skip, int take) {
        skip ++;
        const string fter="\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\"";

        GenericList<WELRANO_DOCUMENT> results = new GenericList<WELRANO_DOCUMENT>();
        System.Data.IDataReader reader = null;
        int rows = 0;
        ConnectionWrapper wrapper = null;
        try
        {
            wrapper = CYVANIXDB.AcquireDBReadConnection();
            // Filters on the first selected column, the one Bind reads at ordinal 0 into
            // TYPE_DOCUMENT.
            string fte = " x."+fter + " FROM \"cyvanix_1_5_0_0_welrano_document\" x WHERE x.\"a\" = ?";
            fte = "select top " + take + " start at " + skip + " "+ fte;

            using(var cmd = CommandUtil.CreateCommand(wrapper, fte)) {

                // The value goes in as a bound parameter, not as SQL text. Comparison with "="
                // means a null argument matches no rows in standard SQL.
                CommandUtil.SetString(wrapper.GetConnectionProfile(), cmd, "TYPE_DOCUMENT" , TYPE_DOCUMENT);
                using (reader = cmd.ExecuteReader())
                {
                    var profile = wrapper.GetConnectionProfile();
                    while (ReaderUtil.Read(profile, reader)) {
                          WELRANO_DOCUMENT entity = new WELRANO_DOCUMENT();
                          entity.Bind(profile, reader);
                          rows++;
                          results.Add(entity);
                    }

                    if (reader != null) ReaderUtil.Close(profile, reader, rows);
                    if (cmd != null) cmd.Dispose();
                }

                fte = null;
            }

            return results;
        }
        catch(System.Data.DataException e) {
            throw new PersistenceException(21012, e.ToString(), e);
        } finally {
            if (wrapper != null) CYVANIXDB.ReleaseDBConnection();
        }
    }

    public static GenericList<WELRANO_DOCUMENT> FindByTYPE_DOCUMENT(string TYPE_DOCUMENT) {
        // Passes skip 0 and the 1,000,000 row cap, the same defaults as FindAll().
        return FindByTYPE_DOCUMENT(TYPE_DOCUMENT, 0, 1000000);
    }

    /// <summary>
    /// Same paging pattern, filtering on the column Bind reads at ordinal 1 into DOCUMENT_ID.
    /// </summary>
    public static GenericList<WELRANO_DOCUMENT> FindByDOCUMENT_ID(string DOCUMENT_ID, int skip, int take) {
        skip ++;
        const string fter="\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\"";

        GenericList<WELRANO_DOCUMENT> results = new GenericList<WELRANO_DOCUMENT>();
        System.Data.IDataReader reader = null;
        int rows = 0;
        ConnectionWrapper wrapper = null;
        try
        {
            wrapper = CYVANIXDB.AcquireDBReadConnection();
            // The single placeholder here receives DOCUMENT_ID, bound just below before the reader
            // opens.
            string fte = " x."+fter + " FROM \"cyvanix_1_5_0_0_welrano_document\" x WHERE x.\"b\" = ?";
            fte = "select top " + take + " start at " + skip + " "+ fte;

            using(var cmd = CommandUtil.CreateCommand(wrapper, fte)) {

                CommandUtil.SetString(wrapper.GetConnectionProfile(), cmd, "DOCUMENT_ID" , DOCUMENT_ID);
                using (reader = cmd.ExecuteReader())
                {
                    var profile = wrapper.GetConnectionProfile();
                    while (ReaderUtil.Read(profile, reader)) {
                          WELRANO_DOCUMENT entity = new WELRANO_DOCUMENT();
                          entity.Bind(profile, reader);
                          rows++;
                          results.Add(entity);
                    }

                    if (reader != null) ReaderUtil.Close(profile, reader, rows);
                    if (cmd != null) cmd.Dispose();
                }

                fte = null;
            }

            return results;
        }
        catch(System.Data.DataException e) {
            throw new PersistenceException(21012, e.ToString(), e);
        } finally {
            if (wrapper != null) CYVANIXDB.ReleaseDBConnection();
        }
    }

    public static GenericList<WELRANO_DOCUMENT> FindByDOCUMENT_ID(string DOCUMENT_ID) {
        // Default page: from the first row, at most 1,000,000 rows.
        return FindByDOCUMENT_ID(DOCUMENT_ID, 0, 1000000);
    }

    /// <summary>
    /// Same paging pattern, filtering on the column Bind reads at ordinal 2 into VERSION.
    /// </summary>
    public static GenericList<WELRANO_DOCUMENT> FindByVERSION(string VERSION, int skip, int take) {
        skip ++;
        const string fter="\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\"";

        GenericList<WELRANO_DOCUMENT> results = new GenericList<WELRANO_DOCUMENT>();
        System.Data.IDataReader reader = null;
        int rows = 0;
        ConnectionWrapper wrapper = null;
        try
        {
            wrapper = CYVANIXDB.AcquireDBReadConnection();
            // The third selected column is the filter, matching ordinal 2 in Bind.
            string fte = " x."+fter + " FROM \"cyvanix_1_5_0_0_welrano_document\" x WHERE x.\"c\" = ?";
            fte = "select top " + take + " start at " + skip + " "+ fte;

            using(var cmd = CommandUtil.CreateCommand(wrapper, fte)) {

                CommandUtil.SetString(wrapper.GetConnectionProfile(), cmd, "VERSION" , VERSION);
                using (reader = cmd.ExecuteReader())
                {
                    var profile = wrapper.GetConnectionProfile();
                    while (ReaderUtil.Read(profile, reader)) {
                          WELRANO_DOCUMENT entity = new WELRANO_DOCUMENT();
                          entity.Bind(profile, reader);
                          rows++;
                          results.Add(entity);
                    }

                    if (reader != null) ReaderUtil.Close(profile, reader, rows);
                    if (cmd != null) cmd.Dispose();
                }

                fte = null;
            }

            return results;
        }
        catch(System.Data.DataException e) {
            throw new PersistenceException(21012, e.ToString(), e);
        } finally {
            if (wrapper != null) CYVANIXDB.ReleaseDBConnection();
        }
    }

    public static GenericList<WELRANO_DOCUMENT> FindByVERSION(string VERSION) {
        // Default page from the first row, capped at 1,000,000.
        return FindByVERSION(VERSION, 0, 1000000);
    }

    /// <summary>
    /// Same paging pattern, filtering on the column Bind reads at ordinal 3 into PART.
    /// </summary>
    public static GenericList<WELRANO_DOCUMENT> FindByPART(string PART, int skip, int take) {
        skip ++;
        const string fter="\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\"";

        GenericList<WELRANO_DOCUMENT> results = new GenericList<WELRANO_DOCUMENT>();
        System.Data.IDataReader reader = null;
        int rows = 0;
        ConnectionWrapper wrapper = null;
        try
        {
            wrapper = CYVANIXDB.AcquireDBReadConnection();
            // The fourth selected column is the filter, matching ordinal 3 in Bind.
            string fte = " x."+fter + " FROM \"cyvanix_1_5_0_0_welrano_document\" x WHERE x.\"d\" = ?";
            fte = "select top " + take + " start at " + skip + " "+ fte;

            using(var cmd = CommandUtil.CreateCommand(wrapper, fte)) {

                CommandUtil.SetString(wrapper.GetConnectionProfile(), cmd, "PART" , PART);
                using (reader = cmd.ExecuteReader())
                {
                    var profile = wrapper.GetConnectionProfile();
                    while (ReaderUtil.Read(profile, reader)) {
                          WELRANO_DOCUMENT entity = new WELRANO_DOCUMENT();
                          entity.Bind(profile, reader);
                          rows++;
                          results.Add(entity);
                    }

                    if (reader != null) ReaderUtil.Close(profile, reader, rows);
                    if (cmd != null) cmd.Dispose();
                }

                fte = null;
            }

            return results;
        }
        catch(System.Data.DataException e) {
            throw new PersistenceException(21012, e.ToString(), e);
        } finally {
            if (wrapper != null) CYVANIXDB.ReleaseDBConnection();
        }
    }

    public static GenericList<WELRANO_DOCUMENT> FindByPART(string PART) {
        // Default page from the first row, capped at 1,000,000.
        return FindByPART(PART, 0, 1000000);
    }

    /// <summary>
    /// Same paging pattern, filtering on the column Bind reads at ordinal 4 into FILE_ID.
    /// </summary>
    public static GenericList<WELRANO_DOCUMENT> FindByFILE_ID(string FILE_ID, int skip, int take) {
        skip ++;
        const string fter="\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\"";

        GenericList<WELRANO_DOCUMENT> results = new GenericList<WELRANO_DOCUMENT>();
        System.Data.IDataReader reader = null;
        int rows = 0;
        ConnectionWrapper wrapper = null;
        try
        {
            wrapper = CYVANIXDB.AcquireDBReadConnection();
            // The fifth selected column is the filter, matching ordinal 4 in Bind.
            string fte = " x."+fter + " FROM \"cyvanix_1_5_0_0_welrano_document\" x WHERE x.\"e\" = ?";
            fte = "select top " + take + " start at " + skip + " "+ fte;

            using(var cmd = CommandUtil.CreateCommand(wrapper, fte)) {

                CommandUtil.SetString(wrapper.GetConnectionProfile(), cmd, "FILE_ID" , FILE_ID);
                using (reader = cmd.ExecuteReader())
                {
                    var profile = wrapper.GetConnectionProfile();
                    while (ReaderUtil.Read(profile, reader)) {
                          WELRANO_DOCUMENT entity = new WELRANO_DOCUMENT();
                          entity.Bind(profile, reader);
                          rows++;
                          results.Add(entity);
                    }

                    if (reader != null) ReaderUtil.Close(profile, reader, rows);
                    if (cmd != null) cmd.Dispose();
                }

                fte = null;
            }

            return results;
        }
        catch(System.Data.DataException e) {
            throw new PersistenceException(21012, e.ToString(), e);
        } finally {
            if (wrapper != null) CYVANIXDB.ReleaseDBConnection();
        }
    }

    public static GenericList<WELRANO_DOCUMENT> FindByFILE_ID(string FILE_ID) {
        // Default page from the first row, capped at 1,000,000.
        return FindByFILE_ID(FILE_ID, 0, 1000000);
    }

    /// <summary>
    /// Same paging pattern, filtering on the column Bind reads at ordinal 5 into TYPE_FILE.
    /// </summary>
    public static GenericList<WELRANO_DOCUMENT> FindByTYPE_FILE(string TYPE_FILE, int skip, int take) {
        skip ++;
        const string fter="\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\"";

        GenericList<WELRANO_DOCUMENT> results = new GenericList<WELRANO_DOCUMENT>();
        System.Data.IDataReader reader = null;
        int rows = 0;
        ConnectionWrapper wrapper = null;
        try
        {
            wrapper = CYVANIXDB.AcquireDBReadConnection();
            // The sixth selected column is the filter, matching ordinal 5 in Bind.
            string fte = " x."+fter + " FROM \"cyvanix_1_5_0_0_welrano_document\" x WHERE x.\"f\" = ?";
            fte = "select top " + take + " start at " + skip + " "+ fte;

            using(var cmd = CommandUtil.CreateCommand(wrapper, fte)) {

                CommandUtil.SetString(wrapper.GetConnectionProfile(), cmd, "TYPE_FILE" , TYPE_FILE);
                using (reader = cmd.ExecuteReader())
                {
                    var profile = wrapper.GetConnectionProfile();
                    while (ReaderUtil.Read(profile, reader)) {
                          WELRANO_DOCUMENT entity = new WELRANO_DOCUMENT();
                          entity.Bind(profile, reader);
                          rows++;
                          results.Add(entity);
                    }

                    if (reader != null) ReaderUtil.Close(profile, reader, rows);
                    if (cmd != null) cmd.Dispose();
                }

                fte = null;
            }

            return results;
        }
        catch(System.Data.DataException e) {
            throw new PersistenceException(21012, e.ToString(), e);
        } finally {
            if (wrapper != null) CYVANIXDB.ReleaseDBConnection();
        }
    }

    public static GenericList<WELRANO_DOCUMENT> FindByTYPE_FILE(string TYPE_FILE) {
        // Default page from the first row, capped at 1,000,000.
        return FindByTYPE_FILE(TYPE_FILE, 0, 1000000);
    }

    /// <summary>
    /// Same paging pattern, filtering on the column Bind reads at ordinal 6 into
    /// SALES_ORGANIZATION_ID, the same value the pull subscriptions below are keyed on.
    /// </summary>
    public static GenericList<WELRANO_DOCUMENT> FindBySALES_ORGANIZATION_ID(string SALES_ORGANIZATION_ID, int skip, int take) {
        skip ++;
        const string fter="\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\"";

        GenericList<WELRANO_DOCUMENT> results = new GenericList<WELRANO_DOCUMENT>();
        System.Data.IDataReader reader = null;
        int rows = 0;
        ConnectionWrapper wrapper = null;
        try
        {
            wrapper = CYVANIXDB.AcquireDBReadConnection();
            // The seventh selected column is the filter, matching ordinal 6 in Bind.
            string fte = " x."+fter + " FROM \"cyvanix_1_5_0_0_welrano_document\" x WHERE x.\"g\" = ?";
            fte = "select top " + take + " start at " + skip + " "+ fte;

            using(var cmd = CommandUtil.CreateCommand(wrapper, fte)) {

                CommandUtil.SetString(wrapper.GetConnectionProfile(), cmd, "SALES_ORGANIZATION_ID" , SALES_ORGANIZATION_ID);
                using (reader = cmd.ExecuteReader())
                {
                    var profile = wrapper.GetConnectionProfile();
                    while (ReaderUtil.Read(profile, reader)) {
                          WELRANO_DOCUMENT entity = new WELRANO_DOCUMENT();
                          entity.Bind(profile, reader);
                          rows++;
                          results.Add(entity);
                    }

                    if (reader != null) ReaderUtil.Close(profile, reader, rows);
                    if (cmd != null) cmd.Dispose();
                }

                fte = null;
            }

            return results;
        }
        catch(System.Data.DataException e) {
            throw new PersistenceException(21012, e.ToString(), e);
        } finally {
            if (wrapper != null) CYVANIXDB.ReleaseDBConnection();
        }
    }

    public static GenericList<WELRANO_DOCUMENT> FindBySALES_ORGANIZATION_ID(string SALES_ORGANIZATION_ID) {
        // Default page from the first row, capped at 1,000,000.
        return FindBySALES_ORGANIZATION_ID(SALES_ORGANIZATION_ID, 0, 1000000);
    }

    /// <summary>
    /// Looks a row up by all seven attributes together rather than by surrogate key, and returns
    /// null when nothing matches.
    /// </summary>
    public static WELRANO_DOCUMENT FindByPrimaryKey(string TYPE_DOCUMENT, string DOCUMENT_ID, string VERSION, string PART, string FILE_ID, string TYPE_FILE, string SALES_ORGANIZATION_ID) {
        WELRANO_DOCUMENT result_instance = null;
        System.Data.IDataReader reader = null;
        int rows = 0;
        ConnectionWrapper wrapper = null;
        try
        {
            wrapper = CYVANIXDB.AcquireDBReadConnection();
            // The seven placeholders are positional, so the SetString calls below must stay in the
            // same order as the columns in this WHERE clause.
            string sqlstmt = "SELECT x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\" FROM \"cyvanix_1_5_0_0_welrano_document\" x WHERE x.\"a\" = ? AND x.\"b\" = ? AND x.\"c\" = ? AND x.\"d\" = ? AND x.\"e\" = ? AND x.\"f\" = ? AND x.\"g\" = ?";
            using(var cmd = CommandUtil.CreateCommand(wrapper, sqlstmt))
            {
                // Arguments bind in WHERE-clause order. Since every test uses "=", a null for any
                // of the seven makes the lookup find nothing in standard SQL.
                CommandUtil.SetString(wrapper.GetConnectionProfile(), cmd, "TYPE_DOCUMENT" , TYPE_DOCUMENT);
                CommandUtil.SetString(wrapper.GetConnectionProfile(), cmd, "DOCUMENT_ID" , DOCUMENT_ID);
                CommandUtil.SetString(wrapper.GetConnectionProfile(), cmd, "VERSION" , VERSION);
                CommandUtil.SetString(wrapper.GetConnectionProfile(), cmd, "PART" , PART);
                CommandUtil.SetString(wrapper.GetConnectionProfile(), cmd, "FILE_ID" , FILE_ID);
                CommandUtil.SetString(wrapper.GetConnectionProfile(), cmd, "TYPE_FILE" , TYPE_FILE);
                CommandUtil.SetString(wrapper.GetConnectionProfile(), cmd, "SALES_ORGANIZATION_ID" , SALES_ORGANIZATION_ID);

                using (reader = cmd.ExecuteReader())
                {
                    var profile = wrapper.GetConnectionProfile();
                    // If more than one row matches, each overwrites result_instance and the last
                    // row read wins.
                    while (ReaderUtil.Read(profile, reader))
                    {
                          WELRANO_DOCUMENT entity = new WELRANO_DOCUMENT();
                          entity.Bind(profile, reader);
                          rows++;
                        result_instance=entity;
                    }

                    if (reader != null) ReaderUtil.Close(profile, reader, rows);
                    if (cmd != null) cmd.Dispose();
                }
			
                sqlstmt = null;
            }

            // Returns null when no row matched all seven values.
            return result_instance;
        }
        catch(System.Data.DataException e) {
            throw new PersistenceException(21012, e.ToString(), e);
        } finally {
            if (wrapper != null) CYVANIXDB.ReleaseDBConnection();
        }
    }
    #endregion findWithQuery

    /**
    * Subscribe to Sync User + Query + Pull Subscription
    * <p>
    * Do not delete, used by Framework
    */
    internal static void Subscribe_pull (string _username, string SALES_ORGANIZATION_ID) {
        // The internal entry point always passes false for _sync, so it only saves the
        // subscription and never synchronizes or checks the remote id.
        Subscribe_pull(false, _username, SALES_ORGANIZATION_ID);
    }

    /// <summary>
    /// Makes sure a pull subscription exists for this user and sales organization. With _sync set
    /// it also synchronizes "SyncDocument" and requires the record to come back with a remote id.
    /// </summary>
    private static void Subscribe_pull(bool _sync, string _username, string SALES_ORGANIZATION_ID) {

        /**
        * Create the subscription
        */
        var sub = WELRANO_DOCUMENT_pull_pq.FindSub(_username, SALES_ORGANIZATION_ID);
        // A subscription marked deleted is treated like a missing one, and a new record is started
        // for the same user.
        if (sub == null || sub.IsDeleted) {
            sub = new WELRANO_DOCUMENT_pull_pq();
            sub.Username = _username;
        }

        // The parameter is assigned on both new and found records, so the value passed in is what
        // the record holds before the save check.
        sub.SALES_ORGANIZATION_IDParam = SALES_ORGANIZATION_ID;

        // Saving happens only when the record reports itself new or modified. An unchanged
        // existing subscription causes no write and no synchronization.
        if (sub.IsDirty || sub.IsNew) {
            sub.Save();
            // After synchronizing, the record is fetched again so the remote id check below sees
            // the state the synchronization produced.
            if(_sync) {
                CYVANIXDB.Synchronize("SyncDocument");
                sub = WELRANO_DOCUMENT_pull_pq.FindSub(_username, SALES_ORGANIZATION_ID);
            }
        }

        /**
        * Some devices will not assign a remote identifier for some reason.  This code was added
        * as a safety measure in case this happens.  Eventually, we should be able to remove it.
        */
        if(_sync && (object)sub.RemoteId == null) {
            // Code 23501 signals that a synchronization must run before the subscription can be
            // used. This check runs only when _sync is true.
            throw new SynchronizeRequiredException(23501, "Illegal key generator status: the key generator must be populated first.");
        }
    }

    /**
    * Unsubscribe to Sync User + Query + Pull Subscription
    * <p>
    * Do not delete, used by Framework
    */
    internal static void Unsubscribe_all_pull () {
        // FindAll is not filtered by user, so every stored pull subscription record is deleted.
        GenericList<WELRANO_DOCUMENT_pull_pq> subs = WELRANO_DOCUMENT_pull_pq.FindAll();

        foreach (WELRANO_DOCUMENT_pull_pq sub in subs)
        {
            // Each record is deleted one by one through its own Delete.
            sub.Delete();
        }
    }

    /**
    * Get a list of all subscriptions of the current user.
    * Custom Code Here
    */
    public static GenericList<WELRANO_DOCUMENTSubscription> GetSubscriptions()
    {
        // Builds plain subscription objects from the stored records; only the sales organization
        // is carried over, not the username.
        GenericList<WELRANO_DOCUMENTSubscription> subscriptions = new GenericList<WELRANO_DOCUMENTSubscription>();
        GenericList<WELRANO_DOCUMENT_pull_pq> subs = WELRANO_DOCUMENT_pull_pq.FindAll();

        foreach (WELRANO_DOCUMENT_pull_pq sub in subs)
        {
            WELRANO_DOCUMENTSubscription s = new WELRANO_DOCUMENTSubscription();
            // One WELRANO_DOCUMENTSubscription is produced per stored record, so duplicate records
            // give duplicate entries.
            s.SALES_ORGANIZATION_ID = sub.SALES_ORGANIZATION_IDParam;
            subscriptions.Add(s);
        }

        return subscriptions;
    }

    /**
    * Subscribe to logged user and add a Subscription
    * Custom Code Here
    */
    public static void AddSubscription(WELRANO_DOCUMENTSubscription subscription) {
        // The current sync username is the owner of the subscription; the argument supplies only
        // the sales organization.
        var username = CYVANIXDB.GetSyncUsername();
        if(APITrace.IsEnabled) APITrace.Log("Begin CYVANIX.WELRANO_DOCUMENT -- void AddSubscription(CYVANIX.WELRANO_DOCUMENTSubscription subscription) [subscription=WELRANO_DOCUMENT" + "|username=" + username + "|SALES_ORGANIZATION_ID=" + subscription.SALES_ORGANIZATION_ID + "]");
        // An existing record for this user and organization means nothing is written, and the call
        // just logs "subscription already exists".
        var sp = WELRANO_DOCUMENT_pull_pq.FindSub(username, subscription.SALES_ORGANIZATION_ID);
        if(sp == null) {
            var subs = new WELRANO_DOCUMENT_pull_pq();
            subs.Username = username;
            subs.SALES_ORGANIZATION_IDParam = subscription.SALES_ORGANIZATION_ID;
            // The new record is saved locally. Unlike Subscribe_pull with _sync, no
            // synchronization is started here.
            subs.Save();
            if(APITrace.IsEnabled) APITrace.Log("End CYVANIX.WELRANO_DOCUMENT -- void AddSubscription(CYVANIX.WELRANO_DOCUMENTSubscription subscription) [subscription=WELRANO_DOCUMENT"  + "|username=" + username + " result [success]");
        }
        else {
            if(APITrace.IsEnabled) APITrace.Log("End CYVANIX.WELRANO_DOCUMENT -- void AddSubscription(CYVANIX.WELRANO_DOCUMENTSubscription subscription) [subscription=WELRANO_DOCUMENT"  + "|username=" + username + " result [subscription already exists]");
        }
    }

    /**
    * Unsubscribe to logged user and remove a Subscription
    * Custom Code Here
    */
    public static void RemoveSubscription(WELRANO_DOCUMENTSubscription subscription) {
        // The lookup uses the current sync username, so only that user's subscription for the
        // given organization can be removed.
        var username = CYVANIXDB.GetSyncUsername();
        if(APITrace.IsEnabled) APITrace.Log("Begin CYVANIX.WELRANO_DOCUMENT -- void RemoveSubscription(CYVANIX.WELRANO_DOCUMENTSubscription subscription) [subscription=WELRANO_DOCUMENT" + "|username=" + username + "|SALES_ORGANIZATION_ID=" + subscription.SALES_ORGANIZATION_ID + "]");
        var sp = WELRANO_DOCUMENT_pull_pq.FindSub(username, subscription.SALES_ORGANIZATION_ID);
        // A missing subscription is not an error; the call only logs "subscription not found".
        if(sp != null) {
            sp.Delete();
            if(APITrace.IsEnabled) APITrace.Log("End CYVANIX.WELRANO_DOCUMENT -- void RemoveSubscription(CYVANIX.WELRANO_DOCUMENTSubscription subscription) [subscription=WELRANO_DOCUMENT"  + "|username=" + username + " result [success]");
        }
        else {
            if(APITrace.IsEnabled) APITrace.Log("End CYVANIX.WELRANO_DOCUMENT -- void RemoveSubscription(CYVANIX.WELRANO_DOCUMENTSubscription subscription) [subscription=WELRANO_DOCUMENT"  + "|username=" + username + " result [subscription not found]");
        }
    }
    
    /**
    * Get the synchronization parameters for the current user.
    * <p>
    * Do not delete, used by Framework
    */
    internal static WELRANO_DOCUMENTSynchronizationParameters _sp = null;

    /// <summary>
    /// Returns one cached parameters object for the current sync user and replaces it when the
    /// cached user no longer matches.
    /// </summary>
    [Obsolete("The method is obsolete.")]
    internal static WELRANO_DOCUMENTSynchronizationParameters GetSynchronizationParameters() {
        // The lock on the type keeps concurrent callers from replacing _sp halfway through the
        // check-and-reload below.
        lock(typeof(WELRANO_DOCUMENT)) {
            // Reload when nothing is cached or the cached user differs from the current sync
            // username. A cached object whose User_sp is null is kept as is.
            if(_sp == null || (_sp.User_sp != null && !CYVANIXDB.GetSyncUsername().Equals(_sp.User_sp))) {
                _sp = WELRANO_DOCUMENTSynchronizationParameters.Find(CYVANIXDB.GetSyncUsername());
            }
            // When Find returns nothing or a deleted record, a new parameters object is created in
            // its place, so callers never get null.
            if(_sp == null || _sp.IsDeleted) {
                _sp = new WELRANO_DOCUMENTSynchronizationParameters();
            }
        }
        // _sp is read after the lock is released, so a concurrent call may already have replaced
        // it with another instance.
        return _sp;
    }

    public static WELRANO_DOCUMENTSynchronizationParameters SynchronizationParameters {
        // The property is a thin wrapper around the obsolete method and so follows the same
        // caching rules.
        get {return GetSynchronizationParameters();}
    }

    /**
    * Get all LogRecords that belongs to the current entity
    *
    * Do not delete, used by Framework
    */
    public GenericList<ILogRecord> GetLogRecords() {
        // Log records are matched by entity name and KeyToString, so an entity that has no key yet
        // is looked up as "0".
        return LogRecordImpl.FindByEntity("WELRANO_DOCUMENT", KeyToString());
    }

    /// <summary>
    /// Create, Update and Delete all throw NoSuchOperationException 22300, so entities cannot be
    /// written back through these methods.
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

    /**
    * Clears the relationship objects on an entity.
    */
    public void ClearRelationshipObjects()
    {
          // Only the child list cache is cleared; the next access to MBODOCUMENTCONTENTs reads it
          // from the database again.
          __MBODOCUMENTCONTENTs = null;
    }


#region JAVASCRIPT_SETUP
   /*
   * Its called from Java to convert from JSONObject to Domain Object
   */
   public static WELRANO_DOCUMENT __fromJSON(object _json)
   {
       // Public wrapper for FromJSON, with the same null and cast behavior.
       return FromJSON(_json);
   }

   internal static WELRANO_DOCUMENT FromJSON(object _json) {
        // A null input gives null. Any other input must be a JsonObject, or the cast below throws
        // InvalidCastException.
        if(_json == null) return null;
        WELRANO_DOCUMENT _o = new WELRANO_DOCUMENT();
        // The new instance's flags are then set from the JSON "_op" value, not left at the
        // constructor defaults.
        _o._fromJSON((JsonObject)_json);
        return _o;
   }

   internal void _fromJSON(JsonObject _json) {
       __TYPE_DOCUMENT = (string)_json.GetString("TYPE_DOCUMENT");
       __DOCUMENT_ID = (string)_json.GetString("DOCUMENT_ID");
       __VERSION = (string)_json.GetString("VERSION");
       __PART = (string)_json.GetString("PART");
       __FILE_ID = (string)_json.GetString("FILE_ID");
       __TYPE_FILE = (string)_json.GetString("TYPE_FILE");
       __SALES_ORGANIZATION_ID = (string)_json.GetString("SALES_ORGANIZATION_ID");
       __surrogateKey = _json.GetLong("surrogateKey");
       // The "_op" code written by _toJSON is decoded here: 'C' gives new, 'U' dirty, 'D' deleted.
       // 'N' or any other character clears all three flags.
       var op= (_json.GetChar("_op"));
       // Only one flag can be true afterwards, because each comparison tests the same character.
       _isNew     = op=='C';
       _isDirty   = op=='U';
       _isDeleted = op=='D';
   }


   /*
   *   Called from Java to convert from Entity to JSONObject
   */
   public static JsonObject __toJSON(WELRANO_DOCUMENT _object)
   {
       return ToJSON(_object);
   }


   /*
   *   Called from Java to convert from Entity to JSONObject
   */
   public static JsonObject __toJSON(WELRANO_DOCUMENT _object, bool _includeBigAttribute)
   {
       // true gives the full ToJSON path; false goes through ToJSONWithoutBigAttribute.
       return _includeBigAttribute ? ToJSON(_object) : ToJSONWithoutBigAttribute(_object);
   }

   internal static JsonObject ToJSONWithoutUserAttributes(WELRANO_DOCUMENT _object) {
      // All three options are false, with no graph, no big attributes and no user attributes, but
      // the call still goes through the same ToJSON chain.
      return ToJSON(_object, false, false, false);
   }

   internal static JsonObject  ToJSONWithoutBigAttribute(WELRANO_DOCUMENT _object) {
      return ToJSON(_object, false, false);
   }

   internal static JsonObject  ToJSON(WELRANO_DOCUMENT _object) {
      return ToJSON(_object, false);
   }

   internal static JsonObject  ToJSON(WELRANO_DOCUMENT _object, bool __buildGraph) {
         // Defaults for the shorter ToJSON overloads: big attributes and user attributes are on,
         // and the graph flag is whatever the caller passed.
         return ToJSON(_object, __buildGraph, true, true);
   }

   internal static JsonObject  ToJSON(WELRANO_DOCUMENT _object, bool __buildGraph, bool _includeBigAttribute) {
         return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
   }

   internal static JsonObject  ToJSON(WELRANO_DOCUMENT _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
      // A null entity gives null rather than throwing, so list conversion copes with null
      // elements.
      if(_object == null) return null;
      return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
   }

   internal JsonObject _toJSON() {
      return _toJSON(false);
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
       var json= new JsonObject();
       // 'N' marks an entity with no pending change. It is the fallback when none of the flags is
       // set.
       var op='N';
       // When several flags are set, the first match wins: new beats dirty, and dirty beats
       // deleted. A new entity that was also edited is written as 'C'.
       if(IsNew) op='C';
       else if(IsDirty) op='U';
       else if(IsDeleted) op='D';

       json.Put("_op",op);
       json.Put("TYPE_DOCUMENT", TYPE_DOCUMENT);
       json.Put("DOCUMENT_ID", DOCUMENT_ID);
       json.Put("VERSION", VERSION);
       json.Put("PART", PART);
       json.Put("FILE_ID", FILE_ID);
       json.Put("TYPE_FILE", TYPE_FILE);
       json.Put("SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);

       // SurrogateKey returns the field without generating a key, so an unkeyed entity is written
       // with surrogateKey 0.
       json.Put("surrogateKey", SurrogateKey);

      return json;
   }


   public static GenericList<WELRANO_DOCUMENT> __fromJSONList(object __array) {
        return FromJSONList(__array);
   }

   public static JsonArray __toJSONList(GenericList<WELRANO_DOCUMENT> __array) {
      return ToJSONList(__array);
   }


   internal static GenericList<WELRANO_DOCUMENT> FromJSONList(object __array) {
        // The cast happens before the null check. Null still passes through, but any non-array
        // value throws InvalidCastException here.
        JsonArray _jsonA = (JsonArray)__array;
        // A null array gives a null list, not an empty one.
        if(_jsonA == null) return null;
        GenericList<WELRANO_DOCUMENT> _list = new GenericList<WELRANO_DOCUMENT>(_jsonA.Count);
        // Each element goes through FromJSON, so null entries in the array become null entries in
        // the list.
        foreach(var _o in _jsonA) {
           _list.Add(FromJSON(_o));
        }
        return _list;
   }

   internal static JsonArray ToJSONList(GenericList<WELRANO_DOCUMENT> _list) {
      return ToJSONList(_list, false);
   }

   internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_DOCUMENT> _list) {
      return ToJSONList(_list, false, false);
   }

   internal static JsonArray  ToJSONList(GenericList<WELRANO_DOCUMENT> _list, bool __buildGraph)
   {
      return ToJSONList(_list, __buildGraph, true);
   }

   internal static JsonArray  ToJSONList(GenericList<WELRANO_DOCUMENT> _list, bool __buildGraph, bool __includeBig)
   {
      // A null list gives a null array. An empty list gives an empty JsonArray.
      if(_list == null) return null;
      var __outlist = new JsonArray(_list.Count);
      // Each element is written with the graph and big-attribute options passed in. A null element
      // becomes a null entry because ToJSON returns null for it.
      foreach(WELRANO_DOCUMENT _o in _list)
         ((JsonArray) __outlist).Add(ToJSON(_o, __buildGraph, __includeBig));
      return __outlist;
   }

#endregion JAVASCRIPT_SETUP

}
}
