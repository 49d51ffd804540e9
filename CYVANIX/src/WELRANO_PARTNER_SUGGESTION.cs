/*
 * Persists one partner-suggestion entity in the local offline database under a pending-change
 * scheme. A record may have a non-pending row, a pending row (pending = 1) holding local edits,
 * and a snapshot of its earlier state in the companion _os table. Create, Update and Delete
 * normally stamp the pending row with a change code ('C', 'U' or 'D') and a fresh replay counter
 * inside a transaction, while Bind, Refresh and OriginalState keep the in-memory snapshot in step.
 * SubmitPending replays changes and CancelPending removes them. The finders share one visibility
 * filter, and the rest covers subscriptions, synchronization parameters and JSON.
 */
namespace CYVANIX
{
	using System;
	using System.Data;
	using System.Text;
	using System.Threading;
	using Sybase.Collections;
	using Sybase.Persistence;
	using Sybase.Reflection;
	using com.sybase.afx;
	using com.sybase.afx.json;
	using com.sybase.afx.db;
	using CYVANIX.intrnl;

    public class WELRANO_PARTNER_SUGGESTION : AbstractEntity, IMobileBusinessObject
{
    /// <summary>
    /// Business attributes. Bind fills them from the first ten selected columns, CopyAll copies
    /// them as a group, and each public setter below marks the entity dirty only when the new value
    /// differs from the stored one.
    /// </summary>
    private string __PARTNER_ID;
    private string __SALES_ORGANIZATION_ID;
    private string __MONTH;
    private string __YEAR;
    /// <summary>
    /// The VALUE setter compares this field with !=. Decimal equality ignores scale, so replacing
    /// 1.0m with 1.00m stores the new scale without setting _isDirty, and an update written later
    /// carries whatever scale is held at that time.
    /// </summary>
    private decimal __VALUE;
    private string __MOBILE_ID;
    private string __SUGGESTION_ID;
    private string __BRAND_ID;
    private string __BRAND_DESC;
    private string __BUSINESS_SECTOR_ID;
    /// <summary>
    /// Lazily built handles for the two large text columns. The getters create them on first
    /// access, Create(bool) clears them after writing a pending row, and CopyFlags hands the same
    /// handle objects to another instance instead of building new ones.
    /// </summary>
    private BigString __cvpOperation;
    private BigString __cvpOperationLobs;
    /// <summary>
    /// Local key, bound to column "l" in every by-key statement in this class. Zero means
    /// unassigned: _pk, Create(bool) and Internal_Create each generate an id when they find 0, so a
    /// stored row should never carry key 0.
    /// </summary>
    private long __surrogateKey;
    /// <summary>
    /// Stored lengths of the two large columns. They are read from the last two selected columns in
    /// Bind, written on insert and copied by CopyFlags, and they can only be read from outside
    /// through the length properties.
    /// </summary>
    private long __cvpOperationLength;
    private long __cvpOperationLobsLength;
    /// <summary>
    /// Shared by all instances and threads. GetCallbackHandler installs a default handler the first
    /// time it finds this field null.
    /// </summary>
    private static Sybase.Persistence.ICallbackHandler _callbackHandler;
    /// <summary>
    /// Snapshot of the entity before its pending change. Null together with a false
    /// __originalStateValid means it is not loaded yet, and the OriginalState getter and
    /// GetOriginalState then fetch it from the _os table when the entity is pending.
    /// </summary>
    protected internal WELRANO_PARTNER_SUGGESTION __originalState;
    /// <summary>
    /// Set true by every SetOriginalState call. Bind and Refresh clear it again for pending rows,
    /// and _update_os clears it, which forces the next OriginalState read to go back to the
    /// database.
    /// </summary>
    private bool __originalStateValid;
    /// <summary>
    /// True only on instances read by Find_os, because only that path passes findOs as true.
    /// Refresh skips such instances, so a snapshot is never overwritten with data loaded from the
    /// main table.
    /// </summary>
    private bool __isOsEntity;

	
		/// <summary>
		/// The instance and static accessors return the same static metadata object. GetMetaClass
		/// pairs that object with CYVANIXDB_RM.Instance on every call.
		/// </summary>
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
			return EntityClass.GetInstance( META_DATA, CYVANIXDB_RM.Instance );
		}
	    /// <summary>
	    /// A static field initializer runs before any static member of the class reads the field,
	    /// so the accessors above never see it null, even though it is declared after them.
	    /// </summary>
	    private static CYVANIX.intrnl.WELRANO_PARTNER_SUGGESTIONMetaData META_DATA = new CYVANIX.intrnl.WELRANO_PARTNER_SUGGESTIONMetaData();
	


    public string PARTNER_ID
    {
        get { return __PARTNER_ID; }
        // This setter pattern is shared by all business attributes and by SurrogateKey. _isDirty
        // is only ever raised here, never cleared; Create(bool), Update(bool), Bind and Refresh
        // are the places that clear it. String comparison is by value, so setting "X" over "X"
        // leaves the entity clean, while a change from null to "" counts as a modification.
        set
        {
            if (__PARTNER_ID != value)
            {
                _isDirty = true;
            }
            __PARTNER_ID = value;
        }
    }


    public string SALES_ORGANIZATION_ID
    {
        get { return __SALES_ORGANIZATION_ID; }
        set
        {
            if (__SALES_ORGANIZATION_ID != value)
            {
                _isDirty = true;
            }
            __SALES_ORGANIZATION_ID = value;
        }
    }


    public string MONTH
    {
        get { return __MONTH; }
        set
        {
            if (__MONTH != value)
            {
                _isDirty = true;
            }
            __MONTH = value;
        }
    }


    public string YEAR
    {
        get { return __YEAR; }
        set
        {
            if (__YEAR != value)
            {
                _isDirty = true;
            }
            __YEAR = value;
        }
    }


    public decimal VALUE
    {
        get { return __VALUE; }
        set
        {
            if (__VALUE != value)
            {
                _isDirty = true;
            }
            __VALUE = value;
        }
    }


    public string MOBILE_ID
    {
        get { return __MOBILE_ID; }
        set
        {
            if (__MOBILE_ID != value)
            {
                _isDirty = true;
            }
            __MOBILE_ID = value;
        }
    }


    public string SUGGESTION_ID
    {
        get { return __SUGGESTION_ID; }
        set
        {
            if (__SUGGESTION_ID != value)
            {
                _isDirty = true;
            }
            __SUGGESTION_ID = value;
        }
    }


    public string BRAND_ID
    {
        get { return __BRAND_ID; }
        set
        {
            if (__BRAND_ID != value)
            {
                _isDirty = true;
            }
            __BRAND_ID = value;
        }
    }


    public string BRAND_DESC
    {
        get { return __BRAND_DESC; }
        set
        {
            if (__BRAND_DESC != value)
            {
                _isDirty = true;
            }
            __BRAND_DESC = value;
        }
    }


    public string BUSINESS_SECTOR_ID
    {
        get { return __BUSINESS_SECTOR_ID; }
        set
        {
            if (__BUSINESS_SECTOR_ID != value)
            {
                _isDirty = true;
            }
            __BUSINESS_SECTOR_ID = value;
        }
    }

    /// <summary>
    /// Lazy handle to the cvp_operation_header column. Its query matches this key and applies the
    /// same visibility filter as the finders, accepting a pending row or a row without an _os
    /// snapshot, ordered by pending. Once built, the handle is returned until Create(bool) or
    /// CopyFlags replaces the field.
    /// </summary>
    public BigString CvpOperation
    {
        get
        {
            if (__cvpOperation != null)
            {
                return __cvpOperation;
            }
            GenericList<String> attrInfoNames = new GenericList<String>();
            var attrInfoValues = new GenericList<Object>();
            var attrInfoTypes = new GenericList<String>();
            attrInfoNames.Add("surrogateKey");
            attrInfoTypes.Add("long");
            // The key is boxed into the parameter list when the handle is built, so the handle
            // keeps that value. If the key was still 0 at first access and is generated later, the
            // handle stays bound to 0 until Create(true) clears the field.
            attrInfoValues.Add(SurrogateKey);
            String sql = "select cvp_operation_header, cvpOperation_length from cyvanix_1_5_0_0_welrano_partner_suggestion c where c.\"l\" =" +
                "? " +
                " and ((c.\"pending\" = 1 or not exists (select c_os.\"l\" from \"cyvanix_1_5_0_0_welrano_partner_suggestion_os\" c_os where c_os.\"l\" = " +
                "c.\"l\")))" +
                " order by " +
                "c.\"pending\"";
            __cvpOperation = new ULBigStringImpl(CYVANIXDB.GetLockManager(), (IBusinessObject)this, sql, attrInfoTypes, attrInfoValues, attrInfoNames, true);
            return __cvpOperation;
        }
    }

    /// <summary>
    /// Same lazy pattern as CvpOperation, built for the cvp_operation_lobs column with its own
    /// length column and cache field.
    /// </summary>
    public BigString CvpOperationLobs
    {
        get
        {
            if (__cvpOperationLobs != null)
            {
                return __cvpOperationLobs;
            }
            GenericList<String> attrInfoNames = new GenericList<String>();
            var attrInfoValues = new GenericList<Object>();
            var attrInfoTypes = new GenericList<String>();
            attrInfoNames.Add("surrogateKey");
            attrInfoTypes.Add("long");
            attrInfoValues.Add(SurrogateKey);
            String sql = "select cvp_operation_lobs, cvpOperationLobs_length from cyvanix_1_5_0_0_welrano_partner_suggestion c where c.\"l\" =" +
                "? " +
                " and ((c.\"pending\" = 1 or not exists (select c_os.\"l\" from \"cyvanix_1_5_0_0_welrano_partner_suggestion_os\" c_os where c_os.\"l\" = " +
                "c.\"l\")))" +
                " order by " +
                "c.\"pending\"";
            __cvpOperationLobs = new ULBigStringImpl(CYVANIXDB.GetLockManager(), (IBusinessObject)this, sql, attrInfoTypes, attrInfoValues, attrInfoNames, true);
            return __cvpOperationLobs;
        }
    }

    /// <summary>
    /// The key. 
    /// </summary>
    public long SurrogateKey
    {
        // Reading never generates a key; call _pk() when a nonzero key is required. Setting the
        // key marks the entity dirty in the same way as the business setters.
        get { return __surrogateKey; }
        set
        {
            if (__surrogateKey != value)
            {
                _isDirty = true;
            }
            __surrogateKey = value;
        }
    }

    /// <summary>
    /// Length of the attribute 'CvpOperation'.
    /// </summary>
    public long CvpOperationLength
    {
        get { return __cvpOperationLength; }
    }

    /// <summary>
    /// Length of the attribute 'CvpOperationLobs'.
    /// </summary>
    public long CvpOperationLobsLength
    {
        get { return __cvpOperationLobsLength; }
    }

    /// <summary>
    /// Default constructor.
    /// </summary>
    public WELRANO_PARTNER_SUGGESTION()
    {
        // _init is empty, so a new instance starts with key 0, business attributes at their
        // defaults and no cached snapshot.
        _init();
    }

    /// <summary>
    /// initialize data members
    /// </summary>
    protected void _init()
    {
    }

    public bool IsDeleted
    {
        // True for an entity deleted in memory, or for one whose pending row carries change code
        // 'D', which is what Internal_Delete writes. _cancelPending2 reads this value before
        // undoing a delete so it can restore the flag afterwards.
        get { return _isDeleted || ((__pending) && (base.GetPendingChange() == 'D')); }
    }

    /// <summary>
    /// Primary Keys of this extent, which are internally called 1. Used internally, 
    /// external use is depreciated.
    /// </summary>
    /// <returns>Key container; may contain exactly one element.</returns>
    public long? _pk()
    {
        // Assigns the key on first use and stores it, so later calls return the same value.
        // Equals, GetHashCode, Merge, Refresh and the trace lines all go through here, so merely
        // comparing or logging a new entity gives it a key.
        if (__surrogateKey == 0)
        {
            __surrogateKey = KeyGenerator.GenerateId();
        }
        return __surrogateKey;
    }

    /// <summary>
    /// string representation of the object key for Lockmanager usage.
    /// Used internally.
    /// </summary>
    /// <returns>a string containing all key attributes separated by blank.</returns>
    public String KeyToString()
    {
        // Uses the stored key without generating one, so an entity that has never been given a key
        // yields "0". GetLogRecords looks up log entries by this string.
        return Convert.ToString(__surrogateKey);
    }

    /// <summary>
    /// Value equality on instances.
    /// Two objects are equal, if they hold the same instance key.
    /// </summary>
    /// <param name="that">object to compare with.</param>
    /// <returns>result of the comparison.</returns>
    public override bool Equals(object that)
    {
        // Identity is the surrogate key alone. Two instances with different attribute values but
        // the same key are equal, and an argument of any other type, or null, is never equal.
        WELRANO_PARTNER_SUGGESTION thatEntity = that as WELRANO_PARTNER_SUGGESTION;
        if (thatEntity == null) return false;
        // Both calls may generate and store keys. Comparing two new entities therefore gives each
        // of them a key as a side effect, and the result depends on those generated values.
        long? primaryKey = _pk();
        long? thatPrimaryKey = thatEntity._pk();
        if ((!primaryKey.HasValue) || (!thatPrimaryKey.HasValue))
        {
            return false;
        }
        return (primaryKey.Equals(thatPrimaryKey));
    }

    /// <summary>
    /// The hash function. Is consinstent with the Equals() function.
    /// </summary>
    /// <returns>The hash value.</returns>
    public override int GetHashCode()
    {
        try
        {
            // Uses the same key as Equals, so equal entities hash alike. If generating the key
            // throws, the raw stored key is hashed instead, which is 0 for an entity without a
            // key.
            long? primaryKey = _pk();
            return primaryKey.GetHashCode();
        }
        catch (Exception)
        {
            return (__surrogateKey.GetHashCode());
        }
    }

    /// <summary>
    /// Copies all attributes.
    /// </summary>
    /// <param name="entity">that This instance has the same attributes 
    /// than the input value entity.</param>
    public void CopyAll(WELRANO_PARTNER_SUGGESTION entity)
    {
        // Copies only the ten business fields. The key, flags, lengths and large-string handles
        // are left to CopyFlags, and every snapshot in this class calls CopyAll and then CopyFlags
        // to get a complete copy.
        __PARTNER_ID = entity.__PARTNER_ID;
        __SALES_ORGANIZATION_ID = entity.__SALES_ORGANIZATION_ID;
        __MONTH = entity.__MONTH;
        __YEAR = entity.__YEAR;
        __VALUE = entity.__VALUE;
        __MOBILE_ID = entity.__MOBILE_ID;
        __SUGGESTION_ID = entity.__SUGGESTION_ID;
        __BRAND_ID = entity.__BRAND_ID;
        __BRAND_DESC = entity.__BRAND_DESC;
        __BUSINESS_SECTOR_ID = entity.__BUSINESS_SECTOR_ID;
    }

    /// <summary>
    /// Copies internal administration attributes of an entity (_isNew and such).
    /// </summary>
    /// <param name="entity">This instance has the same attributeswithin the ULEntity class
    /// as the input parameter.</param>
    public void CopyFlags(WELRANO_PARTNER_SUGGESTION entity)
    {
        // Bookkeeping copy: creation, dirty and deletion flags, pending state, change code, replay
        // counters, submit switch, key and lengths. The large-string handles are shared with the
        // source instance rather than re-created.
        _isNew = entity._isNew;
        _isDirty = entity._isDirty;
        _isDeleted = entity._isDeleted;
        __pending = entity.__pending;
        __pendingChange = entity.__pendingChange;
        __replayPending = entity.__replayPending;
        __replayFailure = entity.__replayFailure;
        __cvpOperation = entity.__cvpOperation;
        __cvpOperationLobs = entity.__cvpOperationLobs;
        __surrogateKey = entity.SurrogateKey;
        __replayCounter = entity.__replayCounter;
        __disableSubmit = entity.__disableSubmit;
        __cvpOperationLength = entity.__cvpOperationLength;
        __cvpOperationLobsLength = entity.__cvpOperationLobsLength;
    }

    /// <summary>
    /// Registers an instance of a callback handler that has methods that are
    /// invoked for different catalog manager and database operations.
    /// </summary>
    /// <param name="handler">The callback handler instance.</param>
    public static void RegisterCallbackHandler(Sybase.Persistence.ICallbackHandler handler)
    {
        // Replaces the handler for every instance of this type. Passing null makes the next
        // GetCallbackHandler call install a new default handler.
        _callbackHandler = handler;
    }

    /// <summary>
    /// Gets the instance of the registered callback handler.
    /// </summary>
    /// <returns>The instance of the callback handler.</returns>
    public static Sybase.Persistence.ICallbackHandler GetCallbackHandler()
    {
        // Lazy default: the first call with nothing registered installs a DefaultCallbackHandler,
        // and later calls return that same instance until another handler is registered.
        if (_callbackHandler == null)
        {
            RegisterCallbackHandler(new Sybase.Persistence.DefaultCallbackHandler());
        }
        return _callbackHandler;
    }


    /// <summary>
    /// Loads state from database using the primary key(s).
    /// </summary>
    public void Refresh()
    {
        // New entities have no row to read, and _os snapshots are never reloaded from the main
        // table, so both cases return without changes. Otherwise Load throws
        // ObjectNotFoundException when the key has no row, which _cancelPending2 and SubmitPending
        // catch.
        if (!_isNew && !__isOsEntity)
        {
            // Load goes through Find, so a pending row wins over the non-pending one. CopyAll and
            // CopyFlags then overwrite every field of this instance with the loaded values.
            WELRANO_PARTNER_SUGGESTION entity = Load(_pk());
            CopyAll(entity);
            CopyFlags(entity);
            // Same rule as in Bind. A pending entity's snapshot lives in the _os table, so it is
            // left unloaded for OriginalState to fetch lazily. A non-pending entity is its own
            // earlier state, so a copy of it is stored here.
            if (IsPending)
            {
                // SetOriginalState marks the snapshot valid, so the flag must be cleared right
                // afterwards to keep the lazy load from the _os table.
                SetOriginalState(null);
                __originalStateValid = false;
            }
            else
            {
                WELRANO_PARTNER_SUGGESTION state = new WELRANO_PARTNER_SUGGESTION();
                state.CopyAll(this);
                state.CopyFlags(this);
                SetOriginalState(state);
            }
            // Cleared last because CopyFlags has just copied these flags from the loaded instance.
            // Any in-memory edits made before Refresh are discarded.
            this._isNew = false;
            this._isDirty = false;
        }
    }

    /// <summary>
    /// Shared by-key reader for Find, Find_os and GetDownloadState. Rows arrive ordered by pending,
    /// so a non-pending row comes before a pending one. With findNonPending false it reads past
    /// non-pending rows and stops at a pending one, returning the pending row when present and
    /// otherwise the last non-pending row. With findNonPending true it stops at the first
    /// non-pending row and discards pending rows, returning null when only a pending row exists.
    /// </summary>
    private static WELRANO_PARTNER_SUGGESTION _find(long id, String sql, bool findOs, bool findNonPending)
    {
        ConnectionWrapper connWrap = CYVANIXDB.AcquireDBReadConnection();
        IDataReader resultSet = null;
        int readerSize = 0;
        try
        {
            WELRANO_PARTNER_SUGGESTION result = null;
            /* Execute the fetchByPrimaryKey query */
            using (IDbCommand stmt = CommandUtil.CreateCommand(connWrap, sql))
            {
                // The id is bound to the single ? in the caller's SQL, which in each caller
                // matches column "l".
                CommandUtil.SetLong(connWrap.GetConnectionProfile(), stmt, "surrogateKey", id);
                using (IDataReader rs = stmt.ExecuteReader())
                {
                    ConnectionProfile connprof = connWrap.GetConnectionProfile();
                    resultSet = rs;
                    while (ReaderUtil.Read(connprof, resultSet))
                    {
                        result = new WELRANO_PARTNER_SUGGESTION();
                        result.Bind(connprof, resultSet);
                        readerSize++;
                        // Rows from the _os table are flagged as snapshots and forced non-pending.
                        // The branch below then treats every row as non-pending, so the last row
                        // read is the one returned.
                        if (findOs)
                        {
                            result.__isOsEntity = true;
                            result.__pending = false;
                        }
                        if (!findNonPending)
                        {
                            if (!result.IsPending) continue;
                            break;
                        }
                        // findNonPending path: a non-pending row ends the search, and a pending
                        // row is dropped so that it cannot be returned.
                        if (!result.IsPending) break;
                        result = null;
                    }
                    if (resultSet != null)
                    {
                        // The reader is closed through ReaderUtil, with the number of rows read,
                        // before the using blocks dispose it.
                        ReaderUtil.Close(connprof, resultSet, readerSize);
                    }
                    if (stmt != null)
                    {
                        stmt.Dispose();
                    }
                }
            }
            return result;
        }
        catch (DataException e)
        {
            // Database errors are rewrapped as PersistenceException with the source exception as
            // inner exception. The finally block still releases the read connection.
            throw new PersistenceException(21012, e.ToString(), e);
        }
        finally
        {
            CYVANIXDB.ReleaseDBConnection();
        }
    }


    /// <summary>
    /// Finds entity by primary key.
    /// </summary>
    /// <param name="id">surrogateKey for this entity.</param>
    /// <returns>The entity found; null if none found.</returns>
    public static WELRANO_PARTNER_SUGGESTION Find(long id)
    {
        // Trace method, arguments to the method and the object ID
        if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
            Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_PARTNER_SUGGESTION " +
                "CYVANIX.WELRANO_PARTNER_SUGGESTION -- find(long id) with parameters [" + id +
                "]");

        // findOs false and findNonPending false: this returns the pending row for the key when one
        // exists, otherwise the non-pending row, or null. Unlike FindAll, no _os visibility filter
        // is applied here.
        var result = _find(id, "select \"a\",\"b\",\"c\",\"d\",\"e\",\"f\",\"g\",\"h\",\"i\",\"j\",\"pending\",\"_pc\",\"_rp\",\"_rf\",\"l\",\"_rc\",\"_ds\",\"cvpOperation_length\",\"cvpOperationLobs_length\" from cyvanix_1_5_0_0_welrano_partner_suggestion where \"l\"=? order by " +
                    "\"pending\"", false/*findOs*/, false/*findNonPending*/);

        // APITrace logging, log data before returning
        if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
            Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_PARTNER_SUGGESTION " +
                "CYVANIX.WELRANO_PARTNER_SUGGESTION -- find(long id) with parameters [" + id +
                "] with result [" + result + "]");
        return result;

    }

    /// <summary>
    /// Finds entity by primary key looking in Os table.
    /// </summary>
    /// <param name="id">surrogateKey for this entity.</param>
    /// <returns>The entity found; null if none found.</returns>
    private static WELRANO_PARTNER_SUGGESTION Find_os(long id)
    {
        // Same column list, read from the _os table. The returned row is flagged as a snapshot and
        // as non-pending.
        return _find(id, "select \"a\",\"b\",\"c\",\"d\",\"e\",\"f\",\"g\",\"h\",\"i\",\"j\",\"pending\",\"_pc\",\"_rp\",\"_rf\",\"l\",\"_rc\",\"_ds\",\"cvpOperation_length\",\"cvpOperationLobs_length\" from cyvanix_1_5_0_0_welrano_partner_suggestion_os where \"l\"=? order by " +
                    "\"pending\"", true/*findOs*/, false/*findNonPending*/);
    }

    /// <summary>
    /// Finds initial state information.
    /// </summary>
    /// <param name="id">surrogateKey for this entity.</param>
    /// <returns>The entity found; null if none found.</returns>
    private static WELRANO_PARTNER_SUGGESTION GetDownloadState(long id)
    {
        // findNonPending true returns the row without local pending changes, or null for an entity
        // that exists only as a local pending row.
        return _find(id, "select \"a\",\"b\",\"c\",\"d\",\"e\",\"f\",\"g\",\"h\",\"i\",\"j\",\"pending\",\"_pc\",\"_rp\",\"_rf\",\"l\",\"_rc\",\"_ds\",\"cvpOperation_length\",\"cvpOperationLobs_length\" from cyvanix_1_5_0_0_welrano_partner_suggestion where \"l\"=? order by " +
                    "\"pending\"", false/*findOs*/, true/*findNonPending*/);
    }

    /// <summary>
    /// Nullable overloads unwrap with .Value, which throws InvalidOperationException for a null id.
    /// _pk never returns null, so calls made from this class do not reach that case.
    /// </summary>
    private static WELRANO_PARTNER_SUGGESTION GetDownloadState(long? _id)
    {
        return GetDownloadState(_id.Value);
    }

    /// <summary>
    /// Each read runs a query and returns a new detached instance; nothing is cached on this
    /// entity.
    /// </summary>
    public WELRANO_PARTNER_SUGGESTION DownloadState
    {
        get { return GetDownloadState(_pk()); }
    }

    /// <summary>
    /// Reads the nineteen selected columns by position, 0 to 18. Every select list in this class
    /// uses the same column order, so changing one without the other shifts every field by
    /// position.
    /// </summary>
    protected override void Bind(ConnectionProfile profile, IDataReader rs)
    {
        __PARTNER_ID = ReaderUtil.GetString(profile, rs, "PARTNER_ID", 0);
        __SALES_ORGANIZATION_ID = ReaderUtil.GetString(profile, rs, "SALES_ORGANIZATION_ID", 1);
        __MONTH = ReaderUtil.GetString(profile, rs, "MONTH", 2);
        __YEAR = ReaderUtil.GetString(profile, rs, "YEAR", 3);
        __VALUE = ReaderUtil.GetDecimal(profile, rs, "VALUE", 4);
        __MOBILE_ID = ReaderUtil.GetString(profile, rs, "MOBILE_ID", 5);
        __SUGGESTION_ID = ReaderUtil.GetString(profile, rs, "SUGGESTION_ID", 6);
        __BRAND_ID = ReaderUtil.GetString(profile, rs, "BRAND_ID", 7);
        __BRAND_DESC = ReaderUtil.GetString(profile, rs, "BRAND_DESC", 8);
        __BUSINESS_SECTOR_ID = ReaderUtil.GetString(profile, rs, "BUSINESS_SECTOR_ID", 9);
        // Bookkeeping columns follow the business ones: pending flag, change code, replay pending,
        // replay failure, key, replay counter, submit switch and the two stored lengths.
        __pending = ReaderUtil.GetBoolean(profile, rs, "pending", 10);
        __pendingChange = ReaderUtil.GetChar(profile, rs, "pendingChange", 11);
        __replayPending = ReaderUtil.GetLong(profile, rs, "replayPending", 12);
        __replayFailure = ReaderUtil.GetLong(profile, rs, "replayFailure", 13);
        __surrogateKey = ReaderUtil.GetLong(profile, rs, "surrogateKey", 14);
        __replayCounter = ReaderUtil.GetLong(profile, rs, "replayCounter", 15);
        __disableSubmit = ReaderUtil.GetBoolean(profile, rs, "disableSubmit", 16);
        __cvpOperationLength = ReaderUtil.GetLong(profile, rs, "cvpOperationLength", 17);
        __cvpOperationLobsLength = ReaderUtil.GetLong(profile, rs, "cvpOperationLobsLength", 18);
        // A row that has just been read is neither new nor dirty. The snapshot rule that follows
        // is the same one Refresh applies.
        _isNew = (false);
        _isDirty = (false);
        if (IsPending)
        {
            SetOriginalState(null);
            __originalStateValid = false;
        }
        else
        {
            WELRANO_PARTNER_SUGGESTION state = new WELRANO_PARTNER_SUGGESTION();
            state.CopyAll(this);
            state.CopyFlags(this);
            SetOriginalState(state);
        }
    }

    /// <summary>
    /// Throwing variant of Find: a missing key raises ObjectNotFoundException instead of returning
    /// null.
    /// </summary>
    public static WELRANO_PARTNER_SUGGESTION Load(long id)
    {
        WELRANO_PARTNER_SUGGESTION entity = Find(id);
        if (entity == null)
        {
			 throw new ObjectNotFoundException(22400); 
        }
        return entity;
    }

    public static WELRANO_PARTNER_SUGGESTION Find(long? _id)
    {
        return Find(_id.Value);
    }

    private static WELRANO_PARTNER_SUGGESTION Find_os(long? _id)
    {
        return Find_os(_id.Value);
    }

    public static WELRANO_PARTNER_SUGGESTION Load(long? _id)
    {
        return Load(_id.Value);
    }

    /// <summary>
    /// Writes the entity to the offline database. If the entity is new, this will be an insert. 
    /// If the entity exists in the offline database and if any attributes have been modified,
    /// it will be an update.
    /// </summary>
    public void Save()
    {
        // Nothing is written when the entity is neither new nor dirty. Create and Update clear
        // both flags, so calling Save again after one change writes only once.
        if (_isNew)
        {
            this.Create();
            return;
        }

        if (_isDirty)
        {
            this.Update();
            return;
        }
    }

    /// <summary>
    /// Upserts by key. The incoming entity's _pk, generated if still 0, selects the stored row, and
    /// then its attributes and flags are copied over. Because CopyFlags also copies _isNew, Save
    /// acts on the incoming entity's flags rather than on whether a row was found: a new incoming
    /// entity is created, a dirty one updated, and a clean one not written at all.
    /// </summary>
    public static WELRANO_PARTNER_SUGGESTION Merge(WELRANO_PARTNER_SUGGESTION entity)
    {

        WELRANO_PARTNER_SUGGESTION foundEntity = Find(entity._pk());

        if (foundEntity == null)
            foundEntity = new WELRANO_PARTNER_SUGGESTION();

        foundEntity.CopyAll(entity);

        foundEntity.CopyFlags(entity);

        foundEntity.Save();

        return foundEntity;

    }

    /// <summary>
    /// Binds the nineteen insert values in the column order of the INSERT statements in
    /// Create(bool). The same method writes both the main row and, with the snapshot passed as
    /// __theObject, the _os row.
    /// </summary>
    private void CreateBySQL(ConnectionWrapper _conn, String sql, WELRANO_PARTNER_SUGGESTION __theObject)
    {
        using (IDbCommand stmt = CommandUtil.CreateCommand(_conn, sql))
        {
            CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "PARTNER_ID", __theObject.PARTNER_ID);
            CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "SALES_ORGANIZATION_ID", __theObject.SALES_ORGANIZATION_ID);
            CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "MONTH", __theObject.MONTH);
            CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "YEAR", __theObject.YEAR);
            CommandUtil.SetDecimal(_conn.GetConnectionProfile(), stmt, "VALUE", __theObject.VALUE);
            CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "MOBILE_ID", __theObject.MOBILE_ID);
            CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "SUGGESTION_ID", __theObject.SUGGESTION_ID);
            CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "BRAND_ID", __theObject.BRAND_ID);
            CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "BRAND_DESC", __theObject.BRAND_DESC);
            CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "BUSINESS_SECTOR_ID", __theObject.BUSINESS_SECTOR_ID);
            CommandUtil.SetBoolean(_conn.GetConnectionProfile(), stmt, "pending", __theObject.Pending);
            CommandUtil.SetChar(_conn.GetConnectionProfile(), stmt, "pendingChange", __theObject.PendingChange);
            CommandUtil.SetLong(_conn.GetConnectionProfile(), stmt, "replayPending", __theObject.ReplayPending);
            CommandUtil.SetLong(_conn.GetConnectionProfile(), stmt, "replayFailure", __theObject.ReplayFailure);
            CommandUtil.SetLong(_conn.GetConnectionProfile(), stmt, "surrogateKey", __theObject.SurrogateKey);
            CommandUtil.SetLong(_conn.GetConnectionProfile(), stmt, "replayCounter", __theObject.__replayCounter);
            CommandUtil.SetBoolean(_conn.GetConnectionProfile(), stmt, "disableSubmit", __theObject.DisableSubmit);
            CommandUtil.SetLong(_conn.GetConnectionProfile(), stmt, "cvpOperationLength", __theObject.CvpOperationLength);
            CommandUtil.SetLong(_conn.GetConnectionProfile(), stmt, "cvpOperationLobsLength", __theObject.CvpOperationLobsLength);
            stmt.ExecuteNonQuery();
            stmt.Dispose();
        }
    }

    /// <summary>
    /// Inserts this entity as a new row whose pending flag is _pending. Every caller in this class
    /// passes true, which produces a pending row next to any existing non-pending row with the same
    /// key.
    /// </summary>
    internal void Create(bool _pending)
    {
        // Set before the insert so that CreateBySQL writes the requested value through the Pending
        // property.
        __pending = _pending;
        var _conn = CYVANIXDB.AcquireDBWriteConnection();
        try
        {
            // Guarantees a key before binding; without it the row would be stored under key 0.
            if (__surrogateKey == 0)
            {
                __surrogateKey = KeyGenerator.GenerateId();
            }
            var sql = "insert cyvanix_1_5_0_0_welrano_partner_suggestion (\"a\",\"b\",\"c\",\"d\",\"e\",\"f\",\"g\",\"h\",\"i\",\"j\",\"pending\",\"_pc\",\"_rp\",\"_rf\",\"l\",\"_rc\",\"_ds\",\"cvpOperation_length\",\"cvpOperationLobs_length\") values (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";
            CreateBySQL(_conn, sql, this);
            // Copy BigStrings
            var fromSql = null as string;
            var toSql = null as string;
            // Evaluated before _isNew is cleared below. For an entity that is already stored and
            // was not created locally, the large columns are copied from its non-pending row into
            // the new pending row, so a first local edit keeps the text that was already there.
            if (!IsNew && !IsCreated)
            {
                fromSql = "select cvp_operation_header, cvpOperation_length from cyvanix_1_5_0_0_welrano_partner_suggestion where pending=0 and \"l\" =" +
                    "? ";
                toSql = "select cvp_operation_header, cvpOperation_length from cyvanix_1_5_0_0_welrano_partner_suggestion where pending=1 and \"l\" =" +
                    "? ";
                CopyBigString(_conn, fromSql, toSql);
                fromSql = "select cvp_operation_lobs, cvpOperationLobs_length from cyvanix_1_5_0_0_welrano_partner_suggestion where pending=0 and \"l\" =" +
                    "? ";
                toSql = "select cvp_operation_lobs, cvpOperationLobs_length from cyvanix_1_5_0_0_welrano_partner_suggestion where pending=1 and \"l\" =" +
                    "? ";
                CopyBigString(_conn, fromSql, toSql);
            }
            // The row now exists, so the entity is no longer new, deleted or dirty, whatever the
            // caller set before. Internal_Delete depends on IsDeleted still reading the 'D' change
            // code afterwards, because _isDeleted is reset here.
            _isNew = (false);
            _isDeleted = (false);
            _isDirty = (false);
            // For a pending write, the snapshot, loaded lazily from _os if needed, is inserted
            // into the _os table. A new entity coming from Internal_Create carries the snapshot
            // taken there.
            if (_pending)
            {
                WELRANO_PARTNER_SUGGESTION __cpState = GetOriginalState();
                if (__cpState != null)
                {
                    // insert row in os table
                    sql = "insert cyvanix_1_5_0_0_welrano_partner_suggestion_os (\"a\",\"b\",\"c\",\"d\",\"e\",\"f\",\"g\",\"h\",\"i\",\"j\",\"pending\",\"_pc\",\"_rp\",\"_rf\",\"l\",\"_rc\",\"_ds\",\"cvpOperation_length\",\"cvpOperationLobs_length\") values (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";
                    CreateBySQL(_conn, sql, __cpState);
                }
                // The cached handles were built before this insert. Clearing them makes the next
                // getter access build new ones.
                __cvpOperation = null;
                __cvpOperationLobs = null;
            }
        }
        catch (PersistenceException)
        {
            // A PersistenceException from lower calls passes through unchanged; only DataException
            // is wrapped.
            throw;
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

    /// <summary>
    /// Streams one large text value between two rows of the same key; fromSql and toSql each select
    /// the value and its length column. A null source sets the target to null. Otherwise the target
    /// is opened for the source length and filled in chunks of 50 * 1024 = 51,200 characters until
    /// Read returns null or an empty string.
    /// </summary>
    protected void CopyBigString(ConnectionWrapper _conn, String fromSql, String toSql)
    {
        GenericList<String> attrInfoNames = new GenericList<String>();
        var attrInfoValues = new GenericList<Object>();
        var attrInfoTypes = new GenericList<String>();
        attrInfoNames.Add("surrogateKey");
        attrInfoTypes.Add("long");
        // Both handles share the one key parameter, so each of the two queries must contain
        // exactly one ? for the key.
        attrInfoValues.Add(SurrogateKey);
        BigString fromString = new ULBigStringImpl(CYVANIXDB.GetLockManager(), null, fromSql, attrInfoTypes, attrInfoValues, attrInfoNames, true);
        BigString toString = new ULBigStringImpl(CYVANIXDB.GetLockManager(), null, toSql, attrInfoTypes, attrInfoValues, attrInfoNames, true);
        fromString.OpenForRead();
        if (fromString.IsNull)
        {
            fromString.Close();
            toString.Value = null;
        }
        else
        {
            long len = fromString.Length;
            toString.OpenForWrite(len);
            while (true)
            {
                String x = fromString.Read(50 * 1024);
                if ((x == null) || (x.Length == 0))
                {
                    break;
                }
                toString.Write(x);
            }
            fromString.Close();
            toString.Close();
        }
    }

    /// <summary>
    /// Binary counterpart of CopyBigString, with the same null handling and chunks of 51,200 bytes.
    /// Create(bool) calls only the text version, for its two columns.
    /// </summary>
    protected void CopyBigBinary(ConnectionWrapper _conn, String fromSql, String toSql)
    {
        GenericList<String> attrInfoNames = new GenericList<String>();
        var attrInfoValues = new GenericList<Object>();
        var attrInfoTypes = new GenericList<String>();
        attrInfoNames.Add("surrogateKey");
        attrInfoTypes.Add("long");
        attrInfoValues.Add(SurrogateKey);
        BigBinary fromString = new ULBigBinaryImpl(CYVANIXDB.GetLockManager(), null, fromSql, attrInfoTypes, attrInfoValues, attrInfoNames);
        BigBinary toString = new ULBigBinaryImpl(CYVANIXDB.GetLockManager(), null, toSql, attrInfoTypes, attrInfoValues, attrInfoNames);
        fromString.OpenForRead();
        if (fromString.IsNull)
        {
            fromString.Close();
            toString.Value = null;
        }
        else
        {
            long len = fromString.Length;
            toString.OpenForWrite(len);
            while (true)
            {
                byte[] x = fromString.Read(50 * 1024);
                if ((x == null) || (x.Length == 0))
                {
                    break;
                }
                toString.Write(x);
            }
            fromString.Close();
            toString.Close();
        }
    }

    /// <summary>
    /// Deletes the row whose pending flag equals _pending. With true this removes only the local
    /// change and leaves any non-pending row with the same key in place.
    /// </summary>
    internal void Delete(bool _pending)
    {
        __pending = _pending;
        var _conn = CYVANIXDB.AcquireDBWriteConnection();
        try
        {
            // Two parameters, the pending flag and then the key, in the order of the WHERE clause.
            IDbCommand stmt = CommandUtil.CreateCommand(_conn, "delete cyvanix_1_5_0_0_welrano_partner_suggestion where \"pending\"=? and \"l\"=?");
            try
            {
                CommandUtil.SetBoolean(_conn.GetConnectionProfile(), stmt, "pending", this.Pending);
                CommandUtil.SetLong(_conn.GetConnectionProfile(), stmt, "surrogateKey", SurrogateKey);
                stmt.ExecuteNonQuery();
            }
            finally
            {
                stmt.Dispose();
            }
            // The _os snapshot row is removed too, matched by the snapshot's own pending flag and
            // key rather than by this entity's flag.
            if (_pending)
            {
                // OriginalState may query the _os table here if the snapshot is not loaded yet. A
                // null snapshot means there is no _os row to remove.
                var __cpState = OriginalState;
                if (__cpState != null)
                {
                    stmt = CommandUtil.CreateCommand(_conn, "delete cyvanix_1_5_0_0_welrano_partner_suggestion_os where \"pending\"=? and \"l\"=?");
                    try
                    {
                        CommandUtil.SetBoolean(_conn.GetConnectionProfile(), stmt, "pending", __cpState.Pending);
                        CommandUtil.SetLong(_conn.GetConnectionProfile(), stmt, "surrogateKey", __cpState.SurrogateKey);
                        stmt.ExecuteNonQuery();
                    }
                    finally
                    {
                        stmt.Dispose();
                    }
                }
            }
            // After this, _cancelPending2 calls Refresh, which overwrites these flags with those
            // of whatever row remains.
            _isNew = (false);
            _isDeleted = (true);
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

    /// <summary>
    /// Public entry point to the internal Update(bool); the behaviour is identical.
    /// </summary>
    public void __update(bool _pending)
    {
        Update(_pending);
    }

    /// <summary>
    /// Writes the current values into the row whose pending flag is _pending. The pending column
    /// itself is not in the SET list, and the key only selects the row, so neither can be changed
    /// by this statement.
    /// </summary>
    internal void Update(bool _pending)
    {
        // The previous flag decides below whether an update that touched no rows is an error.
        var oldPending = __pending;
        __pending = _pending;
        var _conn = CYVANIXDB.AcquireDBWriteConnection();
        try
        {
            var rowsUpdated = 1;
            IDbCommand stmt = CommandUtil.CreateCommand(_conn, "update cyvanix_1_5_0_0_welrano_partner_suggestion set \"a\"=?,\"b\"=?,\"c\"=?,\"d\"=?,\"e\"=?,\"f\"=?,\"g\"=?,\"h\"=?,\"i\"=?,\"j\"=?,\"_pc\"=?,\"_rp\"=?,\"_rf\"=?,\"_rc\"=?,\"_ds\"=? where \"pending\"=? and \"l\"=?");
            try
            {
                CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "PARTNER_ID", PARTNER_ID);
                CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
                CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "MONTH", MONTH);
                CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "YEAR", YEAR);
                CommandUtil.SetDecimal(_conn.GetConnectionProfile(), stmt, "VALUE", VALUE);
                CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "MOBILE_ID", MOBILE_ID);
                CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "SUGGESTION_ID", SUGGESTION_ID);
                CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "BRAND_ID", BRAND_ID);
                CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "BRAND_DESC", BRAND_DESC);
                CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "BUSINESS_SECTOR_ID", BUSINESS_SECTOR_ID);
                CommandUtil.SetChar(_conn.GetConnectionProfile(), stmt, "pendingChange", this.PendingChange);
                CommandUtil.SetLong(_conn.GetConnectionProfile(), stmt, "replayPending", this.ReplayPending);
                CommandUtil.SetLong(_conn.GetConnectionProfile(), stmt, "replayFailure", this.ReplayFailure);
                CommandUtil.SetLong(_conn.GetConnectionProfile(), stmt, "replayCounter", ((AbstractEntity) this).ReplayCounter);
                CommandUtil.SetBoolean(_conn.GetConnectionProfile(), stmt, "disableSubmit", this.DisableSubmit);
                // The pending flag and the key fill the WHERE clause, after the fifteen SET
                // values.
                CommandUtil.SetBoolean(_conn.GetConnectionProfile(), stmt, "pending", this.Pending);
                CommandUtil.SetLong(_conn.GetConnectionProfile(), stmt, "surrogateKey", SurrogateKey);
                rowsUpdated = stmt.ExecuteNonQuery();
            }
            finally
            {
                stmt.Dispose();
            }
            // Zero rows with an unchanged flag means the expected row is gone, and
            // PersistenceException is raised. Example: oldPending true, _pending true and no
            // pending row throws; oldPending false, _pending true and no pending row does not.
            if ((rowsUpdated == 0) && (oldPending == _pending))
            {
                throw new PersistenceException(21020, "Update affected no rows.");
            }
            _isNew = (false);
            _isDeleted = (false);
            _isDirty = (false);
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

    /// <summary>
    /// Lazy. For a pending entity the snapshot is read from _os with Find_os, which gives null when
    /// no snapshot row exists; for a non-pending entity that was never bound it stays null. Once
    /// set, it stays cached until Bind, Refresh or _update_os invalidates it.
    /// </summary>
    public WELRANO_PARTNER_SUGGESTION OriginalState
    {
        get
        {
            if (!__originalStateValid)
            {
                SetOriginalState(__pending ? Find_os(_pk()) : null);
            }
            return __originalState;
        }
    }

    /// <summary>
    /// Method form of OriginalState with identical logic. Create(bool) uses this form and
    /// Delete(bool) uses the property.
    /// </summary>
    public WELRANO_PARTNER_SUGGESTION GetOriginalState()
    {
        if (!__originalStateValid)
        {
            SetOriginalState(__pending ? Find_os(_pk()) : null);
        }
        return __originalState;
    }

    /// <summary>
    /// Any value, null included, counts as loaded. Callers that want a later lazy reload clear
    /// __originalStateValid right after calling this.
    /// </summary>
    public void SetOriginalState(WELRANO_PARTNER_SUGGESTION orig)
    {
        __originalStateValid = true;
        __originalState = orig;
    }

    /// <summary>
    /// Undoes local changes for this key. The pending row and its _os snapshot are deleted, and
    /// then Refresh reloads the non-pending row that remains. For an entity that existed only
    /// locally nothing remains, so Refresh throws ObjectNotFoundException and the entity is left
    /// non-pending.
    /// </summary>
    public void _cancelPending2(bool forceDeleteChildren)
    {
        // Held across Delete(true) and Refresh, which acquire and release their own connections
        // inside it. Each acquire in this class is matched by a release in a finally block.
        CYVANIXDB.AcquireDBWriteConnection();
        try
        {
            if (__pending)
            {
                // Captured before Delete(true), which sets _isDeleted.
                bool wasDeleted = IsDeleted;
                Delete(true);
                try
                {
                    // Delete(true) has left __pending true and _isNew false, so Refresh runs and
                    // Load finds only the non-pending row, if there is one.
                    Refresh();
                }
                catch (ObjectNotFoundException)
                {
                    __pending = false;
                }

                // A cancelled delete must not leave the entity flagged as deleted, so the flag set
                // by Delete(true) is cleared here. For a local-only entity that was not deleted,
                // the flag stays true because no row remains.
                if (wasDeleted)
                {
                    _isDeleted = false;
                }
            }
        }
        finally
        {
            CYVANIXDB.ReleaseDBConnection();
        }
    }

    /// <summary>
    /// Cancel pending changes to the object and all its components, 
    /// of this object done since the last submitPendingxxxx.
    /// </summary>
    public void CancelPending()
    {
        // Trace method, arguments to the method and the object ID
        if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
            Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_PARTNER_SUGGESTION " + "-- void cancelPending() [surrogateKey=" + _pk() + "]", "Begin WELRANO_PARTNER_SUGGESTION " + "-- void cancelPending() [surrogateKey=" + _pk() + "|" + "new=" + this.IsNew + "|" + "pending=" + this.IsPending + "|" + "updated=" + this._isDirty + "|" + "created=" + this.IsCreated + "|" + "deleted=" + this.IsDeleted + "]");
        _cancelPending2(true);
        if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
            Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_PARTNER_SUGGESTION " + "-- void cancelPending() [surrogateKey=" + _pk() + "]", "End WELRANO_PARTNER_SUGGESTION " + "-- void cancelPending() [surrogateKey=" + _pk() + "|" + "new=" + this.IsNew + "|" + "pending=" + this.IsPending + "|" + "updated=" + this._isDirty + "|" + "created=" + this.IsCreated + "|" + "deleted=" + this.IsDeleted + "]");
    }

    /// <summary>
    /// Cancels each row that GetPendingObjects returns (change code other than 'N', up to 1,000,000
    /// rows) one entity at a time, under one outer write connection. An exception stops the loop,
    /// and cancellations made before it stay in effect.
    /// </summary>
    public static void CancelPendingOperations()
    {
        var _conn = CYVANIXDB.AcquireDBWriteConnection();
        try
        {
            GenericList<WELRANO_PARTNER_SUGGESTION> result = null;
            result = GetPendingObjects();
            foreach (WELRANO_PARTNER_SUGGESTION entity in result)
            {
                entity.CancelPending();
            }

        }
        finally
        {
            CYVANIXDB.ReleaseDBConnection();
        }
    }

    /// <summary>
    /// Gathers pending objects through CYVANIXDB.FillAndCheckPendingObjects and submits them in
    /// reverse of the order it produces.
    /// </summary>
    public static void SubmitPendingOperations()
    {
        var _conn = CYVANIXDB.AcquireDBWriteConnection();
        try
        {
            var pendingObjectsList = new ObjectList();
            var orderedIterOfPendingObjectsToResubmit = new ObjectList();
            // The helper fills the ordered list from this type's pending objects. The loop then
            // reverses it, so [A, B, C] becomes [C, B, A], before the whole list is handed to
            // SubmitPendingOperationsList.
            CYVANIXDB.FillAndCheckPendingObjects(orderedIterOfPendingObjectsToResubmit, GetPendingObjects());
            for (int idx = orderedIterOfPendingObjectsToResubmit.Count - 1; idx >= 0; --idx)
                pendingObjectsList.Add(orderedIterOfPendingObjectsToResubmit[idx]);
            DatabaseBase.SubmitPendingOperationsList(pendingObjectsList);
        }
        finally
        {
            CYVANIXDB.ReleaseDBConnection();
        }
    }

    /// <summary>
    /// Rewrites the _os snapshot row with the current values. SubmitPending calls it after the
    /// replay and reload, so the snapshot then matches the submitted state.
    /// </summary>
    public void _update_os()
    {
        try
        {
            ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
            // Same fifteen-column SET list as Update(bool), aimed at the _os table.
            using (IDbCommand stmt = CommandUtil.CreateCommand(_conn, "update cyvanix_1_5_0_0_welrano_partner_suggestion_os set \"a\"=?,\"b\"=?,\"c\"=?,\"d\"=?,\"e\"=?,\"f\"=?,\"g\"=?,\"h\"=?,\"i\"=?,\"j\"=?,\"_pc\"=?,\"_rp\"=?,\"_rf\"=?,\"_rc\"=?,\"_ds\"=? where \"pending\"=? and \"l\"=?"))
            {
                CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "PARTNER_ID", PARTNER_ID);
                CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
                CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "MONTH", MONTH);
                CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "YEAR", YEAR);
                CommandUtil.SetDecimal(_conn.GetConnectionProfile(), stmt, "VALUE", VALUE);
                CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "MOBILE_ID", MOBILE_ID);
                CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "SUGGESTION_ID", SUGGESTION_ID);
                CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "BRAND_ID", BRAND_ID);
                CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "BRAND_DESC", BRAND_DESC);
                CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "BUSINESS_SECTOR_ID", BUSINESS_SECTOR_ID);
                CommandUtil.SetChar(_conn.GetConnectionProfile(), stmt, "pendingChange", this.PendingChange);
                CommandUtil.SetLong(_conn.GetConnectionProfile(), stmt, "replayPending", this.ReplayPending);
                CommandUtil.SetLong(_conn.GetConnectionProfile(), stmt, "replayFailure", this.ReplayFailure);
                CommandUtil.SetLong(_conn.GetConnectionProfile(), stmt, "replayCounter", ((AbstractEntity) this).ReplayCounter);
                CommandUtil.SetBoolean(_conn.GetConnectionProfile(), stmt, "disableSubmit", this.DisableSubmit);
                // The _os row is matched with pending = false, so the flag is cleared only while
                // that parameter is bound and is restored before execution. The entity itself
                // stays pending.
                var _savedPending = __pending;
                __pending = (false);
                CommandUtil.SetBoolean(_conn.GetConnectionProfile(), stmt, "pending", this.Pending);
                CommandUtil.SetLong(_conn.GetConnectionProfile(), stmt, "surrogateKey", SurrogateKey);
                __pending = _savedPending;
                stmt.ExecuteNonQuery();
            }
            // The cached snapshot is now out of date, so the next OriginalState read reloads it
            // from _os.
            __originalStateValid = false;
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

    /// <summary>
    /// Deletes the object.
    /// </summary>
    public void Delete()
    {
        // Trace method, arguments to the method and the object ID
        if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
            Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_PARTNER_SUGGESTION " + "-- void Delete [surrogateKey=" + _pk() + "]", "Begin WELRANO_PARTNER_SUGGESTION " + "-- void Delete [surrogateKey=" + _pk() + "|" + "new=" + this.IsNew + "|" + "pending=" + this.IsPending + "|" + "updated=" + this._isDirty + "|" + "created=" + this.IsCreated + "|" + "deleted=" + this.IsDeleted + "]");
        // Tracing calls _pk, so logging a new entity gives it a key just before Internal_Delete
        // throws for it.
        this.Internal_Delete();
        if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
            Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_PARTNER_SUGGESTION " + "-- void Delete [surrogateKey=" + _pk() + "]", "End WELRANO_PARTNER_SUGGESTION " + "-- void Delete [surrogateKey=" + _pk() + "|" + "new=" + this.IsNew + "|" + "pending=" + this.IsPending + "|" + "updated=" + this._isDirty + "|" + "created=" + this.IsCreated + "|" + "deleted=" + this.IsDeleted + "]");
    }

    private void Internal_Delete()
    {
        // A never-saved entity has no row. It is only marked deleted in memory, and
        // ObjectNotSavedException is thrown.
        if (IsNew)
        {
            _isNew = (false);
            _isDeleted = (true);
            throw new ObjectNotSavedException(22600);
        }
        else if (IsCreated && ReplayCounter != ReplayPending)
        {
            // A local create whose replay counter differs from replayPending has changed since its
            // last submit. Deleting it cancels the pending row and its snapshot instead of
            // recording a 'D' change.
            CancelPending();
        }
        else
        {
            // Otherwise the delete is recorded as a pending change in one transaction: change code
            // 'D', failure reset and a new replay counter. Then the pending row is updated if it
            // exists, or inserted next to the non-pending row.
            bool retVal = true;
            LocalTransaction trans = null;
            try
            {
                trans = CYVANIXDB.BeginTransaction();
                bool wasPending = this.__pending;
 
				PendingChange = ('D');
                SetReplayFailure(0);
                // A fresh counter differs from replayPending, which is what makes SubmitPending
                // treat the row as needing a replay.
                SetReplayCounter(KeyGenerator.GenerateId());
                _isDeleted = true;
                _isDirty = false;
                // Create(true) resets _isDeleted to false; IsDeleted stays true through the 'D'
                // code on the pending row.
                if (wasPending) Update(true);
                else Create(true);
            }
            catch (SystemException)
            {
                // Only exceptions derived from SystemException set retVal to false. EndTransaction
                // receives the flag in finally either way, and the exception is rethrown.
                retVal = false;
                throw;
            }
            finally
            {
                if (trans != null)
                {
                    trans.EndTransaction(retVal);
                }
            }
        }
    }

    /// <summary>
    /// Updates the object.
    /// </summary>
    public void Update()
    {
        // Trace method, arguments to the method and the object ID
        if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
            Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_PARTNER_SUGGESTION " + "-- void Update() [surrogateKey=" + _pk() + "]", "Begin WELRANO_PARTNER_SUGGESTION " + "-- void Update() [surrogateKey=" + _pk() + "|" + "new=" + this.IsNew + "|" + "pending=" + this.IsPending + "|" + "updated=" + this._isDirty + "|" + "created=" + this.IsCreated + "|" + "deleted=" + this.IsDeleted + "]");
        try
        {
            // A new entity has no row to update; Save sends new entities to Create instead.
            if (IsNew)
            {
                throw new PersistenceException(21020, "Attempt to update non-existent row.");
            }
            Internal_Update();
        }
        finally
        {
            if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
                Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_PARTNER_SUGGESTION " + "-- void Update() [surrogateKey=" + _pk() + "]", "End WELRANO_PARTNER_SUGGESTION " + "-- void Update() [surrogateKey=" + _pk() + "|" + "new=" + this.IsNew + "|" + "pending=" + this.IsPending + "|" + "updated=" + this._isDirty + "|" + "created=" + this.IsCreated + "|" + "deleted=" + this.IsDeleted + "]");
        }
    }

    private void Internal_Update()
    {
        var wasPending = __pending;
        // A deleted entity cannot be updated unless _disableSubmitChanged is set.
        if (IsDeleted && !_disableSubmitChanged)
        {
            throw new PersistenceException(21082, "Could not update WELRANO instance which was deleted.");
        }

        // Keeps 'C' or 'D' only while nothing has been submitted (replayPending 0), and otherwise
        // records 'U'. Example: an unsubmitted local create has code 'C' and replayPending 0, so
        // an edit keeps 'C'. After a submit, replayPending is nonzero and the code becomes 'U'.
        if ((__replayPending != 0) || ((__replayPending == 0) && (__pendingChange != 'C') && (__pendingChange != 'D')))
        {
            PendingChange = 'U';
        }

        // The failure count restarts at 0 for the new change.
        SetReplayFailure(0);
        var retVal = true;
        LocalTransaction trans = null;
        try
        {
            trans = CYVANIXDB.BeginTransaction();
            // A new counter is taken inside the transaction. It differs from replayPending, so
            // SubmitPending will replay this change.
            SetReplayCounter(KeyGenerator.GenerateId());

            // wasPending was read before any change. An existing pending row is updated; otherwise
            // a pending copy and its _os snapshot are inserted next to the non-pending row.
            if (wasPending) Update(true);
            else Create(true);
        }
        catch (SystemException)
        {
            retVal = false;
            throw;
        }
        finally
        {
            if (trans != null)
            {
                trans.EndTransaction(retVal);
            }
        }
    }

    /// <summary>
    /// Creates a new object. The object must not exist in the database.
    /// </summary>
    public void Create()
    {
        // Trace method, arguments to the method and the object ID
        if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
            Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_PARTNER_SUGGESTION " +
                "-- void Create() [surrogateKey=" + _pk() + "]", "Begin WELRANO_PARTNER_SUGGESTION " + "-- void Create() [surrogateKey=" +
                _pk() + "|" + "new=" + this.IsNew + "|" + "pending=" + this.IsPending + "|" + "updated=" + this._isDirty + "|" + "created=" +
                this.IsCreated + "|" + "deleted=" + this.IsDeleted + "]");

        // Create is only for new entities. An entity that was loaded or already saved has _isNew
        // false and is rejected.
        if (!_isNew)
        {
            throw new PersistenceException(21078, "Create operation is only allowed on new entity.");
        }
        Internal_Create();
        if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
            Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_PARTNER_SUGGESTION " +
                "-- void Create() [surrogateKey=" + _pk() + "]", "End WELRANO_PARTNER_SUGGESTION " + "-- void Create() [surrogateKey=" +
                _pk() + "|" + "new=" + this.IsNew + "|" + "pending=" + this.IsPending + "|" + "updated=" + this._isDirty + "|" + "created=" +
                this.IsCreated + "|" + "deleted=" + this.IsDeleted + "]");
    }

    private void Internal_Create()
    {
        bool retVal = true;
        LocalTransaction trans = null;
        try
        {
            trans = CYVANIXDB.BeginTransaction();
            // The key is generated first so that the snapshot taken next carries it.
            if (__surrogateKey == 0)
            {
                __surrogateKey = KeyGenerator.GenerateId();
            }
            // The snapshot is taken before the change code and counters are set, so the _os row
            // written by Create(true) holds the entity as it was before this bookkeeping.
            WELRANO_PARTNER_SUGGESTION state = new WELRANO_PARTNER_SUGGESTION();
            state.CopyAll(this);
            state.CopyFlags(this);
            SetOriginalState(state);
            PendingChange = 'C';
            SetReplayCounter(KeyGenerator.GenerateId());
            SetReplayFailure(0);
            // replayPending 0 marks this create as never submitted. Internal_Update checks that
            // value to keep the 'C' code on later edits.
            ReplayPending = (0);
            // Create() has already checked _isNew, so calls from Create() take the insert branch.
            if (_isNew)
                Create(true);
            else Update(true);
        }
        catch (SystemException)
        {
            retVal = false;
            throw;
        }
        finally
        {
            if (trans != null)
            {
                trans.EndTransaction(retVal);
            }
        }
    }

    /// <summary>
    /// Submits this entity's pending change to the replay step inside one transaction.
    /// </summary>
    public void SubmitPending()
    {
        // Trace method, arguments to the method and the object ID
        if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
            Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_PARTNER_SUGGESTION " + "-- void submitPending() [surrogateKey=" + _pk() + "]", "Begin WELRANO_PARTNER_SUGGESTION " + "-- void submitPending() [surrogateKey=" + _pk() + "|" + "new=" + this.IsNew + "|" + "pending=" + this.IsPending + "|" + "updated=" + this._isDirty + "|" + "created=" + this.IsCreated + "|" + "deleted=" + this.IsDeleted + "]");
        if (__disableSubmit) return;
        // Checked after the submit switch, so a disabled new entity returns without an exception.
        if (IsNew) throw new ObjectNotSavedException(22600);
        bool retVal = true;
        LocalTransaction trans = null;
        try
        {
            trans = CYVANIXDB.BeginTransaction();
            try
            {
                // Reloads from the database first, so the replay works on the stored pending row
                // rather than on unsaved in-memory edits.
                this.Refresh();
            }
            catch (ObjectNotFoundException)
            {
                // A row that is gone is accepted for an entity already marked deleted. The return
                // exits with EndTransaction still receiving true, and the end trace is not
                // written.
                if (_isDeleted) return;
                else throw;
            }
            // Replays only when there is a pending row whose replay counter has not yet been
            // recorded as replayPending. A second call with no new change does nothing.
            if (this.IsPending && (ReplayCounter != ReplayPending))
            {
                ReplayFailure = 0;
                intrnl.WELRANO_PARTNER_SUGGESTION_rs rs_impl = new intrnl.WELRANO_PARTNER_SUGGESTION_rs();
                // The replay is handed to WELRANO_PARTNER_SUGGESTION_rs.RbsReplayInternal together
                // with this entity.
                rs_impl.RbsReplayInternal(this);
                // Recording the counter makes replayPending equal to replayCounter. That stops
                // further replays and makes a later Internal_Delete record a 'D' instead of
                // cancelling.
                SetReplayPending(__replayCounter);
                // Update(true) writes the new replayPending into the pending row. Refresh then
                // reloads it, and _update_os copies the result into the _os snapshot.
                Update(true);
                this.Refresh();
                _cascadeUpdateReplayCounterPending(true);
                // _update_os runs last, after Refresh, so the snapshot receives the reloaded
                // values, including the recorded replayPending.
                _update_os();
            }
        }
        catch (SystemException)
        {
            retVal = false;
            throw;
        }
        finally
        {
            if (trans != null)
            {
                trans.EndTransaction(retVal);
            }
        }
        if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
            Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_PARTNER_SUGGESTION " + "-- void submitPending() [surrogateKey=" + _pk() + "]", "End WELRANO_PARTNER_SUGGESTION " + "-- void submitPending() [surrogateKey=" + _pk() + "|" + "new=" + this.IsNew + "|" + "pending=" + this.IsPending + "|" + "updated=" + this._isDirty + "|" + "created=" + this.IsCreated + "|" + "deleted=" + this.IsDeleted + "]");
    }

    /// <summary>
    /// Same change bookkeeping as Internal_Update without the deleted check. It keeps 'C' or 'D'
    /// only for an unsubmitted create or delete, resets the failure count, takes a new counter, and
    /// then updates or inserts the pending row in one transaction.
    /// </summary>
    public void CreatePending()
    {
        var wasPending = __pending;
        if ((__replayPending != 0) || ((__replayPending == 0) && (__pendingChange != 'C') && (__pendingChange != 'D')))
        {
            PendingChange = 'U';
        }

        SetReplayFailure(0);
        var retVal = true;
        LocalTransaction trans = null;
        try
        {
            trans = CYVANIXDB.BeginTransaction();
            SetReplayCounter(KeyGenerator.GenerateId());

            if (wasPending) Update(true);
            else Create(true);
        }
        catch (SystemException)
        {
            retVal = false;
            throw;
        }
        finally
        {
            if (trans != null)
            {
                trans.EndTransaction(retVal);
            }
        }
    }


    /// <summary>
    /// Returns SynchronizationGroup
    /// </summary>
    /// <returns>SynchronizationGroup instance.</returns>
    public static Sybase.Persistence.ISynchronizationGroup GetSynchronizationGroup()
    {
        // Every instance synchronizes in the group named "SyncPartner", the same name
        // Subscribe_pull synchronizes.
        return CYVANIXDB.GetSynchronizationGroup("SyncPartner");
    }

    private void LoadOperationParameters()
    {
        if (!CvpOperation.IsNull)
        {
            var json = (JsonObject) JsonReader.Parse(__cvpOperation.Value);
            var cvpName = (string) json.Get("cvp_name");
            var cvpParams = (JsonObject) json.Get("cvp_params");
        }
    }

    /// <summary>
    /// Records an operation by writing {"cvp_name": operationName, "cvp_params": clientParameters}
    /// as JSON into the CvpOperation large string through a writer. LastOperation reads cvp_name
    /// back from the same value.
    /// </summary>
    protected void InvokeOperation(String operationName, JsonObject clientParameters)
    {
        var json = new JsonObject();
        json.Put("cvp_name", operationName);
        json.Put("cvp_params", clientParameters);
        var bigString = new BigStringWriter(CvpOperation);
        json.ToWriter(bigString);
        bigString.Close();
    }


    /// <summary>
    /// Returns the count of non-pending objects for the passed query.
    /// </summary>
    /// <param name="query">Query to execute.</param>
    /// <returns>Count of non-pending objects.</returns>
    public static int GetSize(Query query)
    {
        // Counts rows through the base GetRowCount after attaching this entity's metadata and the
        // database metadata to the caller's query. The query object is changed in place, so the
        // caller sees both settings afterwards.
        ConnectionWrapper _conn = CYVANIXDB.AcquireDBReadConnection();
        try
        {
            query.SetEntity(META_DATA);
            query.SetDatabaseMetaData(CYVANIXDB.Metadata);
			// Trace method, arguments to the method and the object ID
			if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
				Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_PARTNER_SUGGESTION -- int GetSize(Sybase.Persistence.Query query)",
				"Begin WELRANO_PARTNER_SUGGESTION -- int GetSize(Sybase.Persistence.Query query) " + "with parameters [" + (query as Object) + "]");
            var rowCount = GetRowCount(_conn, query);
			if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
				Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_PARTNER_SUGGESTION -- int GetSize(Sybase.Persistence.Query query) " + "with result [ " + 
                                rowCount + "]", "End WELRANO_PARTNER_SUGGESTION -- int GetSize(Sybase.Persistence.Query query) " + 
					"with parameters [" + (query as Object) + "] with result [ " + rowCount + "]");
            return rowCount;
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
    /// Finds entities with the passed query.
    /// </summary>
    /// <param name="query">Query to execute.</param>
    /// <returns>A list of entities.</returns>
    public static GenericList<WELRANO_PARTNER_SUGGESTION> FindWithQuery(Query query)
    {
        ConnectionWrapper _conn = CYVANIXDB.AcquireDBReadConnection();
        try
        {
			// Same preparation of the caller's query as in GetSize before the search runs.
			query.SetEntity(META_DATA);
			query.SetDatabaseMetaData(CYVANIXDB.Metadata);
			// Trace method, arguments to the method and the object ID
			if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
				Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_PARTNER_SUGGESTION -- Sybase.Collections.GenericList<CYVANIX.WELRANO_PARTNER_SUGGESTION> " + 
			   "FindWithQuery(Sybase.Persistence.Query query)", "Begin WELRANO_PARTNER_SUGGESTION " +
			   "-- Sybase.Collections.GenericList<CYVANIX.WELRANO_PARTNER_SUGGESTION> FindWithQuery(Sybase.Persistence.Query query) with parameters [" + (query as Object) + "]");
				GenericList<WELRANO_PARTNER_SUGGESTION> result = new GenericList<WELRANO_PARTNER_SUGGESTION>();
            // The base-class FindWithQuery fills the fresh list, with this type given so that each
            // row becomes an instance of it.
            WELRANO_PARTNER_SUGGESTION.FindWithQuery(_conn, query, result, typeof(WELRANO_PARTNER_SUGGESTION));
			if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
				Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_PARTNER_SUGGESTION -- Sybase.Collections.GenericList<CYVANIX.WELRANO_PARTNER_SUGGESTION> FindWithQuery(Sybase.Persistence.Query query) " +
				"with result [ " + result.Size() + "]", "End WELRANO_PARTNER_SUGGESTION -- Sybase.Collections.GenericList<CYVANIX.WELRANO_PARTNER_SUGGESTION> FindWithQuery(Sybase.Persistence.Query query) " +
			   "with parameters [" + (query as Object) + "] wth result [ " +
				result.Size() + "]");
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
    /// Finds all entities of this type. This can later be queried by Collection.query() method.
    /// </summary>
    /// <returns>A collection of all entities of this type, if no entities are found, 
    /// this returns an empty collection.</returns>
    public static GenericList<WELRANO_PARTNER_SUGGESTION> FindAll(int skip, int take)
    {
        ConnectionWrapper _conn = null;
        try
        {
			// Trace method, arguments to the method and the object ID
			if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
				Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_PARTNER_SUGGESTION -- Sybase.Collections.GenericList<CYVANIX.WELRANO_PARTNER_SUGGESTION> findAll(int skip, int take)",
				"Begin WELRANO_PARTNER_SUGGESTION -- Sybase.Collections.GenericList<CYVANIX.WELRANO_PARTNER_SUGGESTION> findAll(" +
				"int skip, " + "int take) " + "with parameters [" + skip.ToString() + "|" + take.ToString() + "]");
			
			_conn = CYVANIXDB.AcquireDBReadConnection();
			// Selects visible rows: a pending row always qualifies, and a non-pending row only
			// when no _os snapshot exists for its key. For a record with a local edit and a
			// snapshot, only the pending row is returned.
			string compiledQuery = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"l\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" " +
			" FROM \"cyvanix_1_5_0_0_welrano_partner_suggestion\" x where " +
			"(((x.\"pending\" = 1 or not exists (select x_os.\"l\" from \"cyvanix_1_5_0_0_welrano_partner_suggestion_os\" x_os where x_os.\"l\" = x.\"l\"))))";
			// start at counts rows from 1, so the zero-based skip is raised by one. Example: skip
			// 20 and take 10 build "select top 10 start at 21", which returns rows 21 to 30.
			skip++;
			compiledQuery = "select top " + take.ToString() + " start at " + skip.ToString() + " " + compiledQuery;
				GenericList<WELRANO_PARTNER_SUGGESTION> result = new GenericList<WELRANO_PARTNER_SUGGESTION>();
			// The incremented skip and the take go to the base helper as well as into the SQL
			// text; the end trace also logs the incremented skip.
			WELRANO_PARTNER_SUGGESTION.FindWithoutParameters(_conn, skip, take, result, compiledQuery, typeof(WELRANO_PARTNER_SUGGESTION));
			if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
				Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_PARTNER_SUGGESTION -- Sybase.Collections.GenericList<CYVANIX.WELRANO_PARTNER_SUGGESTION> findAll(int skip, " +
				"int take) with result count [" + result.Size() + "]", "End WELRANO_PARTNER_SUGGESTION -- Sybase.Collections.GenericList<CYVANIX.WELRANO_PARTNER_SUGGESTION> findAll(" +
			   "int skip, " + "int take) " + "with parameters [" + skip.ToString() + "|" + take.ToString() + "] with result count [" + result.Size() + "]");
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
    /// Finds all entities of this type. This can later be queried by Collection.query() method.
    /// </summary>
    /// <returns>A collection of all entities of this type, if no entities are found, 
    /// this returns an empty collection.</returns>
    public static GenericList<WELRANO_PARTNER_SUGGESTION> FindAll()
    {
        // A take of 1,000,000 sets the upper limit on the number of rows returned.
        return WELRANO_PARTNER_SUGGESTION.FindAll(0, 1000000);
    }

    /// <summary>
    /// Finds all entities matching the value of the PARTNER_ID attribute.
    /// </summary>
    /// <param name="PARTNER_ID">value of PARTNER_ID for this entity.</param>
    /// <returns>A collection of entities found; empty collection if none founds.</returns>
    public static GenericList<WELRANO_PARTNER_SUGGESTION> FindByPARTNER_ID(string PARTNER_ID, int skip, int take)
    {
        // Same one-based start at conversion as FindAll. The visibility filter is combined with an
        // equality test on the PARTNER_ID column, which is the first selected column.
        skip++;
        GenericList<WELRANO_PARTNER_SUGGESTION> result = new GenericList<WELRANO_PARTNER_SUGGESTION>();
        IDataReader resultSet = null;
        int readerSize = 0;
        ConnectionWrapper _conn = null;
        try
        {
            _conn = CYVANIXDB.AcquireDBReadConnection();
            /* The compiled query has variables in context order */
            string compiledQuery = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"l\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM \"cyvanix_1_5_0_0_welrano_partner_suggestion\" x WHERE " +
                                   "(((x.\"pending\" = 1 or not exists (select x_os.\"l\" from \"cyvanix_1_5_0_0_welrano_partner_suggestion_os\" x_os where x_os.\"l\" = x.\"l\")))) and ( x.\"a\" = ?)";
            compiledQuery = "select top " + take.ToString() + " start at " + skip.ToString() + " " + compiledQuery;
            /* Execute the fetchByIndex query */
            using (IDbCommand stmt = CommandUtil.CreateCommand(_conn, compiledQuery))
            {
                // This single parameter fills the ? of the equality test. If it is bound as NULL,
                // the SQL comparison is never true and the list comes back empty.
                CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "PARTNER_ID", PARTNER_ID);
                using (IDataReader rs = stmt.ExecuteReader())
                {
                    ConnectionProfile connprof = _conn.GetConnectionProfile();
                    resultSet = rs;
                    // Each row becomes its own bound instance, so the list holds independent
                    // objects whose snapshots are set as in Bind.
                    while (ReaderUtil.Read(connprof, resultSet))
                    {
                        WELRANO_PARTNER_SUGGESTION item = new WELRANO_PARTNER_SUGGESTION();
                        item.Bind(connprof, resultSet);
                        readerSize++;
                        result.Add(item);
                    }
                    if (resultSet != null)
                    {
                        ReaderUtil.Close(connprof, resultSet, readerSize);
                    }
                    if (stmt != null)
                    {
                        stmt.Dispose();
                    }
                }
            }
            compiledQuery = null;
            return result;
        }
        catch (DataException e)
        {
            throw new PersistenceException(21012, e.ToString(), e);
        }
        finally
        {
            if (_conn != null)
            {
                CYVANIXDB.ReleaseDBConnection();
            }
        }
    }

    /// <summary>
    /// Unpaged overload: skip 0 and take 1,000,000.
    /// </summary>
    public static GenericList<WELRANO_PARTNER_SUGGESTION> FindByPARTNER_ID(string PARTNER_ID)
    {
        return FindByPARTNER_ID(PARTNER_ID, 0, 1000000);
    }

    /// <summary>
    /// Finds all entities matching the value of the SALES_ORGANIZATION_ID attribute.
    /// </summary>
    /// <param name="SALES_ORGANIZATION_ID">value of SALES_ORGANIZATION_ID for this entity.</param>
    /// <returns>A collection of entities found; empty collection if none founds.</returns>
    public static GenericList<WELRANO_PARTNER_SUGGESTION> FindBySALES_ORGANIZATION_ID(string SALES_ORGANIZATION_ID, int skip, int take)
    {
        // Same pattern as FindByPARTNER_ID, with the equality test on the SALES_ORGANIZATION_ID
        // column. A take of 0 gives "select top 0" and an empty list.
        skip++;
        GenericList<WELRANO_PARTNER_SUGGESTION> result = new GenericList<WELRANO_PARTNER_SUGGESTION>();
        IDataReader resultSet = null;
        int readerSize = 0;
        ConnectionWrapper _conn = null;
        try
        {
            _conn = CYVANIXDB.AcquireDBReadConnection();
            /* The compiled query has variables in context order */
            string compiledQuery = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"l\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM \"cyvanix_1_5_0_0_welrano_partner_suggestion\" x WHERE " +
                                   "(((x.\"pending\" = 1 or not exists (select x_os.\"l\" from \"cyvanix_1_5_0_0_welrano_partner_suggestion_os\" x_os where x_os.\"l\" = x.\"l\")))) and ( x.\"b\" = ?)";
            compiledQuery = "select top " + take.ToString() + " start at " + skip.ToString() + " " + compiledQuery;
            /* Execute the fetchByIndex query */
            using (IDbCommand stmt = CommandUtil.CreateCommand(_conn, compiledQuery))
            {
                CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
                using (IDataReader rs = stmt.ExecuteReader())
                {
                    ConnectionProfile connprof = _conn.GetConnectionProfile();
                    resultSet = rs;
                    while (ReaderUtil.Read(connprof, resultSet))
                    {
                        WELRANO_PARTNER_SUGGESTION item = new WELRANO_PARTNER_SUGGESTION();
                        item.Bind(connprof, resultSet);
                        readerSize++;
                        result.Add(item);
                    }
                    if (resultSet != null)
                    {
                        ReaderUtil.Close(connprof, resultSet, readerSize);
                    }
                    if (stmt != null)
                    {
                        stmt.Dispose();
                    }
                }
            }
            compiledQuery = null;
            return result;
        }
        catch (DataException e)
        {
            throw new PersistenceException(21012, e.ToString(), e);
        }
        finally
        {
            if (_conn != null)
            {
                CYVANIXDB.ReleaseDBConnection();
            }
        }
    }

    /// <summary>
    /// Unpaged overload with the same limit of 1,000,000 rows.
    /// </summary>
    public static GenericList<WELRANO_PARTNER_SUGGESTION> FindBySALES_ORGANIZATION_ID(string SALES_ORGANIZATION_ID)
    {
        return FindBySALES_ORGANIZATION_ID(SALES_ORGANIZATION_ID, 0, 1000000);
    }

    /// <summary>
    /// Finds all entities matching the value of the MONTH attribute.
    /// </summary>
    /// <param name="MONTH">value of MONTH for this entity.</param>
    /// <returns>A collection of entities found; empty collection if none founds.</returns>
    public static GenericList<WELRANO_PARTNER_SUGGESTION> FindByMONTH(string MONTH, int skip, int take)
    {
        // Same paged pattern, filtering on MONTH as a string, so "1" and "01" are different
        // values.
        skip++;
        GenericList<WELRANO_PARTNER_SUGGESTION> result = new GenericList<WELRANO_PARTNER_SUGGESTION>();
        IDataReader resultSet = null;
        int readerSize = 0;
        ConnectionWrapper _conn = null;
        try
        {
            _conn = CYVANIXDB.AcquireDBReadConnection();
            /* The compiled query has variables in context order */
            string compiledQuery = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"l\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM \"cyvanix_1_5_0_0_welrano_partner_suggestion\" x WHERE " +
                                   "(((x.\"pending\" = 1 or not exists (select x_os.\"l\" from \"cyvanix_1_5_0_0_welrano_partner_suggestion_os\" x_os where x_os.\"l\" = x.\"l\")))) and ( x.\"c\" = ?)";
            compiledQuery = "select top " + take.ToString() + " start at " + skip.ToString() + " " + compiledQuery;
            /* Execute the fetchByIndex query */
            using (IDbCommand stmt = CommandUtil.CreateCommand(_conn, compiledQuery))
            {
                CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "MONTH", MONTH);
                using (IDataReader rs = stmt.ExecuteReader())
                {
                    ConnectionProfile connprof = _conn.GetConnectionProfile();
                    resultSet = rs;
                    while (ReaderUtil.Read(connprof, resultSet))
                    {
                        WELRANO_PARTNER_SUGGESTION item = new WELRANO_PARTNER_SUGGESTION();
                        item.Bind(connprof, resultSet);
                        readerSize++;
                        result.Add(item);
                    }
                    if (resultSet != null)
                    {
                        ReaderUtil.Close(connprof, resultSet, readerSize);
                    }
                    if (stmt != null)
                    {
                        stmt.Dispose();
                    }
                }
            }
            compiledQuery = null;
            return result;
        }
        catch (DataException e)
        {
            throw new PersistenceException(21012, e.ToString(), e);
        }
        finally
        {
            if (_conn != null)
            {
                CYVANIXDB.ReleaseDBConnection();
            }
        }
    }

    public static GenericList<WELRANO_PARTNER_SUGGESTION> FindByMONTH(string MONTH)
    {
        return FindByMONTH(MONTH, 0, 1000000);
    }

    /// <summary>
    /// Finds all entities matching the value of the YEAR attribute.
    /// </summary>
    /// <param name="YEAR">value of YEAR for this entity.</param>
    /// <returns>A collection of entities found; empty collection if none founds.</returns>
    public static GenericList<WELRANO_PARTNER_SUGGESTION> FindByYEAR(string YEAR, int skip, int take)
    {
        // Same paged pattern, filtering on YEAR as a string compared with SQL equality.
        skip++;
        GenericList<WELRANO_PARTNER_SUGGESTION> result = new GenericList<WELRANO_PARTNER_SUGGESTION>();
        IDataReader resultSet = null;
        int readerSize = 0;
        ConnectionWrapper _conn = null;
        try
        {
            _conn = CYVANIXDB.AcquireDBReadConnection();
            /* The compiled query has variables in context order */
            string compiledQuery = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"l\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM \"cyvanix_1_5_0_0_welrano_partner_suggestion\" x WHERE " +
                                   "(((x.\"pending\" = 1 or not exists (select x_os.\"l\" from \"cyvanix_1_5_0_0_welrano_partner_suggestion_os\" x_os where x_os.\"l\" = x.\"l\")))) and ( x.\"d\" = ?)";
            compiledQuery = "select top " + take.ToString() + " start at " + skip.ToString() + " " + compiledQuery;
            /* Execute the fetchByIndex query */
            using (IDbCommand stmt = CommandUtil.CreateCommand(_conn, compiledQuery))
            {
                CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "YEAR", YEAR);
                using (IDataReader rs = stmt.ExecuteReader())
                {
                    ConnectionProfile connprof = _conn.GetConnectionProfile();
                    resultSet = rs;
                    while (ReaderUtil.Read(connprof, resultSet))
                    {
                        WELRANO_PARTNER_SUGGESTION item = new WELRANO_PARTNER_SUGGESTION();
                        item.Bind(connprof, resultSet);
                        readerSize++;
                        result.Add(item);
                    }
                    if (resultSet != null)
                    {
                        ReaderUtil.Close(connprof, resultSet, readerSize);
                    }
                    if (stmt != null)
                    {
                        stmt.Dispose();
                    }
                }
            }
            compiledQuery = null;
            return result;
        }
        catch (DataException e)
        {
            throw new PersistenceException(21012, e.ToString(), e);
        }
        finally
        {
            if (_conn != null)
            {
                CYVANIXDB.ReleaseDBConnection();
            }
        }
    }

    public static GenericList<WELRANO_PARTNER_SUGGESTION> FindByYEAR(string YEAR)
    {
        return FindByYEAR(YEAR, 0, 1000000);
    }

    /// <summary>
    /// Finds all entities matching the value of the BRAND_ID attribute.
    /// </summary>
    /// <param name="BRAND_ID">value of BRAND_ID for this entity.</param>
    /// <returns>A collection of entities found; empty collection if none founds.</returns>
    public static GenericList<WELRANO_PARTNER_SUGGESTION> FindByBRAND_ID(string BRAND_ID, int skip, int take)
    {
        // Same paged pattern, filtering on BRAND_ID; BRAND_DESC is not part of the filter.
        skip++;
        GenericList<WELRANO_PARTNER_SUGGESTION> result = new GenericList<WELRANO_PARTNER_SUGGESTION>();
        IDataReader resultSet = null;
        int readerSize = 0;
        ConnectionWrapper _conn = null;
        try
        {
            _conn = CYVANIXDB.AcquireDBReadConnection();
            /* The compiled query has variables in context order */
            string compiledQuery = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"l\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM \"cyvanix_1_5_0_0_welrano_partner_suggestion\" x WHERE " +
                                   "(((x.\"pending\" = 1 or not exists (select x_os.\"l\" from \"cyvanix_1_5_0_0_welrano_partner_suggestion_os\" x_os where x_os.\"l\" = x.\"l\")))) and ( x.\"h\" = ?)";
            compiledQuery = "select top " + take.ToString() + " start at " + skip.ToString() + " " + compiledQuery;
            /* Execute the fetchByIndex query */
            using (IDbCommand stmt = CommandUtil.CreateCommand(_conn, compiledQuery))
            {
                CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "BRAND_ID", BRAND_ID);
                using (IDataReader rs = stmt.ExecuteReader())
                {
                    ConnectionProfile connprof = _conn.GetConnectionProfile();
                    resultSet = rs;
                    while (ReaderUtil.Read(connprof, resultSet))
                    {
                        WELRANO_PARTNER_SUGGESTION item = new WELRANO_PARTNER_SUGGESTION();
                        item.Bind(connprof, resultSet);
                        readerSize++;
                        result.Add(item);
                    }
                    if (resultSet != null)
                    {
                        ReaderUtil.Close(connprof, resultSet, readerSize);
                    }
                    if (stmt != null)
                    {
                        stmt.Dispose();
                    }
                }
            }
            compiledQuery = null;
            return result;
        }
        catch (DataException e)
        {
            throw new PersistenceException(21012, e.ToString(), e);
        }
        finally
        {
            if (_conn != null)
            {
                CYVANIXDB.ReleaseDBConnection();
            }
        }
    }

    public static GenericList<WELRANO_PARTNER_SUGGESTION> FindByBRAND_ID(string BRAND_ID)
    {
        return FindByBRAND_ID(BRAND_ID, 0, 1000000);
    }

    /// <summary>
    /// Finds all entities matching the value of the BUSINESS_SECTOR_ID attribute.
    /// </summary>
    /// <param name="BUSINESS_SECTOR_ID">value of BUSINESS_SECTOR_ID for this entity.</param>
    /// <returns>A collection of entities found; empty collection if none founds.</returns>
    public static GenericList<WELRANO_PARTNER_SUGGESTION> FindByBUSINESS_SECTOR_ID(string BUSINESS_SECTOR_ID, int skip, int take)
    {
        // Same paged pattern, filtering on BUSINESS_SECTOR_ID under the visibility filter.
        skip++;
        GenericList<WELRANO_PARTNER_SUGGESTION> result = new GenericList<WELRANO_PARTNER_SUGGESTION>();
        IDataReader resultSet = null;
        int readerSize = 0;
        ConnectionWrapper _conn = null;
        try
        {
            _conn = CYVANIXDB.AcquireDBReadConnection();
            /* The compiled query has variables in context order */
            string compiledQuery = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"l\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM \"cyvanix_1_5_0_0_welrano_partner_suggestion\" x WHERE " +
                                   "(((x.\"pending\" = 1 or not exists (select x_os.\"l\" from \"cyvanix_1_5_0_0_welrano_partner_suggestion_os\" x_os where x_os.\"l\" = x.\"l\")))) and ( x.\"j\" = ?)";
            compiledQuery = "select top " + take.ToString() + " start at " + skip.ToString() + " " + compiledQuery;
            /* Execute the fetchByIndex query */
            using (IDbCommand stmt = CommandUtil.CreateCommand(_conn, compiledQuery))
            {
                CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "BUSINESS_SECTOR_ID", BUSINESS_SECTOR_ID);
                using (IDataReader rs = stmt.ExecuteReader())
                {
                    ConnectionProfile connprof = _conn.GetConnectionProfile();
                    resultSet = rs;
                    while (ReaderUtil.Read(connprof, resultSet))
                    {
                        WELRANO_PARTNER_SUGGESTION item = new WELRANO_PARTNER_SUGGESTION();
                        item.Bind(connprof, resultSet);
                        readerSize++;
                        result.Add(item);
                    }
                    if (resultSet != null)
                    {
                        ReaderUtil.Close(connprof, resultSet, readerSize);
                    }
                    if (stmt != null)
                    {
                        stmt.Dispose();
                    }
                }
            }
            compiledQuery = null;
            return result;
        }
        catch (DataException e)
        {
            throw new PersistenceException(21012, e.ToString(), e);
        }
        finally
        {
            if (_conn != null)
            {
                CYVANIXDB.ReleaseDBConnection();
            }
        }
    }

    public static GenericList<WELRANO_PARTNER_SUGGESTION> FindByBUSINESS_SECTOR_ID(string BUSINESS_SECTOR_ID)
    {
        return FindByBUSINESS_SECTOR_ID(BUSINESS_SECTOR_ID, 0, 1000000);
    }

    /// <summary>
    /// Finds an entity matching the value of the primary key.
    /// </summary>
    /// <remarks>Primary key of WELRANO_PARTNER_SUGGESTION consists of attributes [PARTNER_ID SALES_ORGANIZATION_ID MONTH YEAR BRAND_ID BUSINESS_SECTOR_ID]</remarks>
    /// <returns>Found entity or null, if not found.</returns>
    public static WELRANO_PARTNER_SUGGESTION FindByPrimaryKey(string PARTNER_ID, string SALES_ORGANIZATION_ID, string MONTH, string YEAR, string BRAND_ID, string BUSINESS_SECTOR_ID)
    {
        // Matches all six key attributes under the visibility filter. The loop overwrites result
        // on each row, so if several rows match, the last one read is returned; no match returns
        // null.
        WELRANO_PARTNER_SUGGESTION result = null;
        IDataReader resultSet = null;
        int readerSize = 0;
        ConnectionWrapper _conn = null;
        try
        {
            _conn = CYVANIXDB.AcquireDBReadConnection();
            /* The compiled query has variables in context order */
            string compiledQuery = "SELECT x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"l\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM \"cyvanix_1_5_0_0_welrano_partner_suggestion\" x WHERE " +
                                   "(((x.\"pending\" = 1 or not exists (select x_os.\"l\" from \"cyvanix_1_5_0_0_welrano_partner_suggestion_os\" x_os where x_os.\"l\" = x.\"l\")))) and ( x.\"a\" = ? AND x.\"b\" = ? AND x.\"c\" = ? AND x.\"d\" = ? AND x.\"h\" = ? AND x.\"j\" = ?)";
            /* Execute the fetchByPrimaryKey query */
            using (IDbCommand stmt = CommandUtil.CreateCommand(_conn, compiledQuery))
            {
                // Parameters are set in the order of the ? marks: PARTNER_ID,
                // SALES_ORGANIZATION_ID, MONTH, YEAR, BRAND_ID, BUSINESS_SECTOR_ID.
                CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "PARTNER_ID", PARTNER_ID);
                CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
                CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "MONTH", MONTH);
                CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "YEAR", YEAR);
                CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "BRAND_ID", BRAND_ID);
                CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "BUSINESS_SECTOR_ID", BUSINESS_SECTOR_ID);
                using (IDataReader rs = stmt.ExecuteReader())
                {
                    ConnectionProfile connprof = _conn.GetConnectionProfile();
                    resultSet = rs;
                    while (ReaderUtil.Read(connprof, resultSet))
                    {
                        result = new WELRANO_PARTNER_SUGGESTION();
                        result.Bind(connprof, resultSet);
                        readerSize++;
                    }
                    if (resultSet != null)
                    {
                        ReaderUtil.Close(connprof, resultSet, readerSize);
                    }
                    if (stmt != null)
                    {
                        stmt.Dispose();
                    }
                }
            }
            compiledQuery = null;
            return result;
        }
        catch (DataException e)
        {
            throw new PersistenceException(21012, e.ToString(), e);
        }
        finally
        {
            if (_conn != null)
            {
                CYVANIXDB.ReleaseDBConnection();
            }
        }
    }

    /// <summary>
    /// Internal entry point that never synchronizes, so the RemoteId check at the end does not
    /// apply to it.
    /// </summary>
    internal static void Subscribe_pull(String _username, String PARTNER_ID)
    {
        Subscribe_pull(false, _username, PARTNER_ID);
    }

    private static void Subscribe_pull(bool _sync, String _username, String PARTNER_ID)
    {
        // Reuses the stored subscription for this user and partner. A missing or deleted one is
        // replaced by a new instance carrying the username.
        CYVANIX.intrnl.WELRANO_PARTNER_SUGGESTION_pull_pq sub = CYVANIX.intrnl.WELRANO_PARTNER_SUGGESTION_pull_pq.FindSub(_username, PARTNER_ID);
        if (sub == null || sub.IsDeleted)
        {
            sub = new CYVANIX.intrnl.WELRANO_PARTNER_SUGGESTION_pull_pq();
            sub.Username = _username;
        }
        sub.PARTNER_IDParam = PARTNER_ID;
        // Saves only when something changed. A found subscription with the same partner is left
        // untouched and triggers no synchronization.
        if (sub.IsDirty || sub.IsNew)
        {
            sub.Save();
            if (_sync)
            {
                // After the save, the SyncPartner group is synchronized and the subscription is
                // read again, so the RemoteId check sees the state after synchronization.
                CYVANIXDB.Synchronize("SyncPartner");
                sub = CYVANIX.intrnl.WELRANO_PARTNER_SUGGESTION_pull_pq.FindSub(_username, PARTNER_ID);
            }
        }
        // After a sync the reloaded subscription must have a RemoteId; otherwise
        // SynchronizeRequiredException 23501 is thrown.
        if (_sync && sub.RemoteId == null)
            throw new Sybase.Persistence.SynchronizeRequiredException(23501, "Illegal key generator status: the key generator must " + 
            "be populated first."); 
    }

    /// <summary>
    /// Deletes every pull subscription that FindAll returns, one at a time.
    /// </summary>
    internal static void Unsubscribe_all_pull()
    {
        foreach (CYVANIX.intrnl.WELRANO_PARTNER_SUGGESTION_pull_pq sub in CYVANIX.intrnl.WELRANO_PARTNER_SUGGESTION_pull_pq.FindAll())
        {
            sub.Delete();
        }
    }

    /// <summary>
    /// Gets all pending object.
    /// </summary>
    /// <returns>Pending objects</returns>
    public static GenericList<WELRANO_PARTNER_SUGGESTION> GetPendingObjects(int skip, int take)
    {
        ConnectionWrapper _conn = null;
        try
        {
			// Trace method, arguments to the method and the object ID
			if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
				Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_PARTNER_SUGGESTION -- Sybase.Collections.GenericList" +
				"<CYVANIX.WELRANO_PARTNER_SUGGESTION> " + "getPendingObjects(int skip, int take)", 
				"Begin WELRANO_PARTNER_SUGGESTION -- Sybase.Collections.GenericList<CYVANIX.WELRANO_PARTNER_SUGGESTION> " + 
				"getPendingObjects(int skip, int take) with parameters [" + skip.ToString() + "|" + 
				take.ToString() + "]");
			_conn = CYVANIXDB.AcquireDBReadConnection();
			// Pending objects are rows of the main table whose change code is not 'N'. Unlike
			// FindAll, no _os visibility filter is applied.
			string compiledQuery = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"l\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" " +
				"from \"cyvanix_1_5_0_0_welrano_partner_suggestion\" x where x.\"_pc\" <> 'N'";
			// Same one-based start at conversion as FindAll.
			skip++;
			compiledQuery = "select top " + take.ToString() + " start at " + skip.ToString() + " " + compiledQuery;
				GenericList<WELRANO_PARTNER_SUGGESTION> result = new GenericList<WELRANO_PARTNER_SUGGESTION>();
			WELRANO_PARTNER_SUGGESTION.FindWithoutParameters(_conn, skip, take, result, compiledQuery, typeof(WELRANO_PARTNER_SUGGESTION));
			if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
				Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_PARTNER_SUGGESTION -- Sybase.Collections.GenericList<CYVANIX.WELRANO_PARTNER_SUGGESTION>" + " getPendingObjects(int skip, " + 
				"int take) with result count [" + result.Size() + 
				"]", "End WELRANO_PARTNER_SUGGESTION -- Sybase.Collections.GenericList<CYVANIX.WELRANO_PARTNER_SUGGESTION> " + 
				"getPendingObjects(int skip, int take) with parameters [" + skip.ToString() + "|" + 
				take.ToString() + "] with result count [" + result.Size() + "]");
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
    /// Gets all pending object.
    /// </summary>
    /// <returns>Pending objects</returns>
    public static GenericList<WELRANO_PARTNER_SUGGESTION> GetPendingObjects()
    {
        // Unpaged overload: skip 0 and take 1,000,000.
        return WELRANO_PARTNER_SUGGESTION.GetPendingObjects(0, 1000000);
    }

    /// <summary>
    /// Gets all objects with given pending change type.
    /// </summary>
    /// <param name="pendingChange">Pending change type.</param>
    /// <returns>Pending objects of the given pending change type</returns>
    public static GenericList<WELRANO_PARTNER_SUGGESTION> GetPendingObjects(char pendingChange, int skip, int take)
    {
        skip++;
        GenericList<WELRANO_PARTNER_SUGGESTION> result = new GenericList<WELRANO_PARTNER_SUGGESTION>();
        IDataReader resultSet = null;
        int readerSize = 0;
        ConnectionWrapper _conn = null;
        try
        {
            _conn = CYVANIXDB.AcquireDBReadConnection();
            /* The compiled query has variables in context order */
            string compiledQuery = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"l\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" from \"cyvanix_1_5_0_0_welrano_partner_suggestion\" x where x.\"_pc\" = ?";
            compiledQuery = "select top " + take.ToString() + " start at " + skip.ToString() + " " + compiledQuery;
            /* Execute the fetchByPendingOperations query */
            using (IDbCommand stmt = CommandUtil.CreateCommand(_conn, compiledQuery))
            {
                // Exact match on the change code, again without the visibility filter. For
                // example, 'D' lists the deletes recorded by Internal_Delete.
                CommandUtil.SetChar(_conn.GetConnectionProfile(), stmt, "pendingChange", pendingChange);
                using (IDataReader rs = stmt.ExecuteReader())
                {
                    ConnectionProfile connprof = _conn.GetConnectionProfile();
                    resultSet = rs;
                    while (ReaderUtil.Read(connprof, resultSet))
                    {
                        WELRANO_PARTNER_SUGGESTION item = new WELRANO_PARTNER_SUGGESTION();
                        item.Bind(connprof, resultSet);
                        readerSize++;
                        result.Add(item);
                    }
                    if (resultSet != null)
                    {
                        ReaderUtil.Close(connprof, resultSet, readerSize);
                    }
                    if (stmt != null)
                    {
                        stmt.Dispose();
                    }
                }
            }
            compiledQuery = null;
            return result;
        }
        catch (DataException e)
        {
            throw new PersistenceException(21012, e.ToString(), e);
        }
        finally
        {
            if (_conn != null)
            {
                CYVANIXDB.ReleaseDBConnection();
            }
        }
    }

    /// <summary>
    /// Gets all pending object with given pending change type.
    /// </summary>
    /// <param name="pendingChange">PendingChange type.</param>
    /// <returns>Pending objects for the given pending change type.</returns>
    public static GenericList<WELRANO_PARTNER_SUGGESTION> GetPendingObjects(char pendingChange)
    {
        // Unpaged overload with the same limit of 1,000,000 rows.
        return WELRANO_PARTNER_SUGGESTION.GetPendingObjects(pendingChange, 0, 1000000);
    }

    /// <summary>
    /// Gets all objects with non zero replay pending.
    /// </summary>
    /// <returns>Pending objects with non zero replay pending</returns>
    public static GenericList<WELRANO_PARTNER_SUGGESTION> GetReplayPendingObjects(int skip, int take)
    {
        ConnectionWrapper _conn = null;
        try
        {
			// Trace method, arguments to the method and the object ID
			if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
				Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_PARTNER_SUGGESTION -- Sybase.Collections.GenericList" +
				"<CYVANIX.WELRANO_PARTNER_SUGGESTION> " + "getReplayPendingObjects(int skip, int take)", 
				"Begin WELRANO_PARTNER_SUGGESTION -- Sybase.Collections.GenericList<CYVANIX.WELRANO_PARTNER_SUGGESTION> " + 
				"getReplayPendingObjects(int skip, int take) with parameters [" + skip.ToString() + "|" + 
				take.ToString() + "]");
			_conn = CYVANIXDB.AcquireDBReadConnection();
			// Visible rows whose replayPending is nonzero. SubmitPending sets that value from the
			// replay counter, so these are rows that have been replayed at least once.
			string compiledQuery = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"l\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\"" +
			" from \"cyvanix_1_5_0_0_welrano_partner_suggestion\" x where " +
			"(((x.\"pending\" = 1 or not exists (select x_os.\"l\" from \"cyvanix_1_5_0_0_welrano_partner_suggestion_os\" x_os where x_os.\"l\" = x.\"l\"))))" +
			" and ( x.\"_rp\" != 0)";
			skip++;
			compiledQuery = "select top " + take.ToString() + " start at " + skip.ToString() + " " + compiledQuery;
				GenericList<WELRANO_PARTNER_SUGGESTION> result = new GenericList<WELRANO_PARTNER_SUGGESTION>();
			WELRANO_PARTNER_SUGGESTION.FindWithoutParameters(_conn, skip, take, result, compiledQuery, typeof(WELRANO_PARTNER_SUGGESTION));
			if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
				Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_PARTNER_SUGGESTION -- Sybase.Collections.GenericList<CYVANIX.WELRANO_PARTNER_SUGGESTION>" + " getReplayPendingObjects(int skip, " + 
				"int take) with result count [" + result.Size() + 
				"]", "End WELRANO_PARTNER_SUGGESTION -- Sybase.Collections.GenericList<CYVANIX.WELRANO_PARTNER_SUGGESTION> " + 
				"getReplayPendingObjects(int skip, int take) with parameters [" + skip.ToString() + "|" + 
				take.ToString() + "] with result count [" + result.Size() + "]");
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
    /// Gets all pending object with nonzero replay pending.
    /// </summary>
    /// <returns>Pending objects with nonzero replay pending.</returns>
    public static GenericList<WELRANO_PARTNER_SUGGESTION> GetReplayPendingObjects()
    {
        // Unpaged overload with the same limit of 1,000,000 rows.
        return WELRANO_PARTNER_SUGGESTION.GetReplayPendingObjects(0, 1000000);
    }

    /// <summary>
    /// Gets all subscriptions.
    /// </summary>
    /// <returns>All subscriptions.</returns>
    public static GenericList<WELRANO_PARTNER_SUGGESTIONSubscription> GetSubscriptions()
    {
        var subscriptions = new GenericList<WELRANO_PARTNER_SUGGESTIONSubscription>();
        // Each stored pull subscription becomes a subscription object that carries only its
        // PARTNER_ID; the username is not copied.
        foreach (CYVANIX.intrnl.WELRANO_PARTNER_SUGGESTION_pull_pq sub in CYVANIX.intrnl.WELRANO_PARTNER_SUGGESTION_pull_pq.FindAll())
        {
            WELRANO_PARTNER_SUGGESTIONSubscription curSub = new WELRANO_PARTNER_SUGGESTIONSubscription();
            curSub.PARTNER_ID = sub.PARTNER_IDParam;
            subscriptions.Add(curSub);
        }
        return subscriptions;
    }

    /// <summary>
    /// Adds subscription.
    /// </summary>
    /// <param name="subscription">Subscription to add.</param>
    public static void AddSubscription(WELRANO_PARTNER_SUGGESTIONSubscription subscription)
    {
        // Subscriptions are keyed by the current sync username together with PARTNER_ID.
        string username = CYVANIXDB.GetSyncUsername();
        // Trace method, arguments to the method and the object ID
        if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
            Sybase.Mobile.Util.APITrace.APITrace.Log("Begin CYVANIX.WELRANO_PARTNER_SUGGESTION" +
            " -- void AddSubscription(CYVANIX.WELRANO_PARTNER_SUGGESTIONSubscription subscription) " +
            "[subscription=WELRANO_PARTNER_SUGGESTION" + "|username=" + username + "|PARTNER_ID=" +
            subscription.PARTNER_ID + "]");
        intrnl.WELRANO_PARTNER_SUGGESTION_pull_pq sub =
            intrnl.WELRANO_PARTNER_SUGGESTION_pull_pq.FindSub(username, subscription.PARTNER_ID);
        // Adding an existing subscription changes nothing and is only traced. A new one is saved
        // at once but not synchronized.
        if (sub == null)
        {
            intrnl.WELRANO_PARTNER_SUGGESTION_pull_pq pq = new intrnl.WELRANO_PARTNER_SUGGESTION_pull_pq();
            pq.Username = username;
            pq.PARTNER_IDParam = subscription.PARTNER_ID;
            pq.Save();
            if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
                Sybase.Mobile.Util.APITrace.APITrace.Log("End CYVANIX.WELRANO_PARTNER_SUGGESTION" +
                    " -- void AddSubscription(CYVANIX.WELRANO_PARTNER_SUGGESTIONSubscription subscription)" +
                    " [subscription=WELRANO_PARTNER_SUGGESTION" + "|username=" + username + " result [success]");
        }
        else
        {
			if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
	             Sybase.Mobile.Util.APITrace.APITrace.Log("End CYVANIX.WELRANO_PARTNER_SUGGESTION" +
                    " -- void AddSubscription(CYVANIX.WELRANO_PARTNER_SUGGESTIONSubscription subscription)" +
	                " [subscription=WELRANO_PARTNER_SUGGESTION" + "|username=" + username + " result [" + 
                                "subscription already exists]");
        }
    }

    /// <summary>
    /// Removes subscription.
    /// </summary>
    /// <param name="subscription">Subscription to remove.</param>
    public static void RemoveSubscription(WELRANO_PARTNER_SUGGESTIONSubscription subscription)
    {
        String username = CYVANIXDB.GetSyncUsername();
        // Trace method, arguments to the method and the object ID
        if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
            Sybase.Mobile.Util.APITrace.APITrace.Log("Begin CYVANIX.WELRANO_PARTNER_SUGGESTION" +
                " -- void RemoveSubscription(CYVANIX.WELRANO_PARTNER_SUGGESTIONSubscription subscription) " +
                "[subscription=WELRANO_PARTNER_SUGGESTION" + "|username=" + username + "|PARTNER_ID=" +
                subscription.PARTNER_ID + "]");
        intrnl.WELRANO_PARTNER_SUGGESTION_pull_pq sub =
            intrnl.WELRANO_PARTNER_SUGGESTION_pull_pq.FindSub(username, subscription.PARTNER_ID);
        // Deletes the matching subscription for the current user; a missing one is only traced.
        if (sub != null)
        {
            sub.Delete();
			if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
               Sybase.Mobile.Util.APITrace.APITrace.Log("End CYVANIX.WELRANO_PARTNER_SUGGESTION" +
                    " -- void RemoveSubscription(CYVANIX.WELRANO_PARTNER_SUGGESTIONSubscription subscription)" +
                    " [subscription=WELRANO_PARTNER_SUGGESTION" + "|username=" + username + " result [success]");
        }
        else
        {
			if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
				Sybase.Mobile.Util.APITrace.APITrace.Log("End CYVANIX.WELRANO_PARTNER_SUGGESTION" +
                    " -- void RemoveSubscription(CYVANIX.WELRANO_PARTNER_SUGGESTIONSubscription subscription)" +
                    " [subscription=WELRANO_PARTNER_SUGGESTION" + "|username=" + username + " result [" + 
                                "subscription not found]");

        }
    }

    /// <summary>
    /// Cached synchronization parameters.
    /// </summary>
    internal static WELRANO_PARTNER_SUGGESTIONSynchronizationParameters _sp = null;

    /// <summary>
    /// Cached per sync user under a lock on the type object. The cache is reloaded when nothing is
    /// cached or when the cached parameters belong to another user. It is replaced by a new unsaved
    /// instance when none is stored or the stored one is deleted.
    /// </summary>
    [Obsolete("The method is obsolete.")]
    internal static WELRANO_PARTNER_SUGGESTIONSynchronizationParameters GetSynchronizationParameters()
    {
        Type type = typeof(WELRANO_PARTNER_SUGGESTION);
        Monitor.Enter(type);
        try
        {
            // A cached instance whose User_sp is null is kept even when the sync user has changed.
            if (_sp == null || (_sp.User_sp != null && !CYVANIXDB.GetSyncUsername().Equals(_sp.User_sp)))//account differ- reset cache
            {
                _sp = WELRANO_PARTNER_SUGGESTIONSynchronizationParameters.Find(CYVANIXDB.GetSyncUsername());
            }
            if (_sp == null || _sp.IsDeleted)
            {
                _sp = new WELRANO_PARTNER_SUGGESTIONSynchronizationParameters();
            }
        }
        finally
        {
            Monitor.Exit(type);
        }
        return _sp;
    }

    /// <summary>
    /// Gets the SynchronizationParameters attribute.
    /// </summary>
    /// <returns>the SynchronizationParameters attribute.</returns>
    public static WELRANO_PARTNER_SUGGESTIONSynchronizationParameters SynchronizationParameters
    {
        // Every read goes through the cached lookup above, so a read can reload the parameters or
        // create a new instance.
        get { return GetSynchronizationParameters(); }
    }

    /// <summary>
    /// Gets all LogRecords.
    /// </summary>
    /// <returns>A GenericList containing all LogRecords.</returns>
    public GenericList<ILogRecord> GetLogRecords()
    {
        // Log records are found by entity name and KeyToString, so an entity without a key looks
        // them up under "0".
        return LogRecordImpl.FindByEntity("WELRANO_PARTNER_SUGGESTION", this.KeyToString());
    }

    public string LastOperation
    {
        get
        {
            // Prefers the recorded operation name: if the CvpOperation value is not null, its JSON
            // is parsed and cvp_name is returned. Otherwise the name is derived from the change
            // code.
            if (!CvpOperation.IsNull)
            {
                // Uses the field directly because the CvpOperation getter on the line above has
                // just filled it.
                var json = (JsonObject) JsonReader.Parse(__cvpOperation.Value);
                return (string) json.Get("cvp_name");
            }
            else
            {
                // Simulate what we believe is the pending change on the object
                if (this.PendingChange == 'C')
                {
                    return "create";
                }
                else if (this.PendingChange == 'D')
                {
                    return "delete";
                }
                else if (this.PendingChange == 'U')
                {
                    return "update";
                }
                else
                {
                    return null;
                }
            }
        }
    }

    internal void _cascadeUpdateReplayCounterPending(bool forSubmitPending)
    {
    }

    /// <summary>
    /// Creates an instance of this entity out of the passed JSON structure.
    /// </summary>
    /// <param name="_json">JSON structure containing all required parameters.</param>
    /// <returns>Instance of WELRANO_PARTNER_SUGGESTION</returns>
    public static WELRANO_PARTNER_SUGGESTION __fromJSON(Object _json)
    {
        return FromJSON(_json);
    }

    /// <summary>
    /// Null in, null out. Any non-null argument must be a JsonObject, or the cast throws
    /// InvalidCastException.
    /// </summary>
    internal static WELRANO_PARTNER_SUGGESTION FromJSON(Object _json)
    {
        if (_json == null)
        {
            return null;
        }
        WELRANO_PARTNER_SUGGESTION _object = new WELRANO_PARTNER_SUGGESTION();
        _object._fromJSON((JsonObject) _json);
        return _object;
    }

    /// <summary>
    /// Reads the keys that _toJSON writes, with the replay counter under "_rc". The large-string
    /// values are not read back; only their lengths are.
    /// </summary>
    internal void _fromJSON(JsonObject _json)
    {
        __PARTNER_ID = _json.GetString("PARTNER_ID");
        __SALES_ORGANIZATION_ID = _json.GetString("SALES_ORGANIZATION_ID");
        __MONTH = _json.GetString("MONTH");
        __YEAR = _json.GetString("YEAR");
        __VALUE = _json.GetDecimal("VALUE");
        __MOBILE_ID = _json.GetString("MOBILE_ID");
        __SUGGESTION_ID = _json.GetString("SUGGESTION_ID");
        __BRAND_ID = _json.GetString("BRAND_ID");
        __BRAND_DESC = _json.GetString("BRAND_DESC");
        __BUSINESS_SECTOR_ID = _json.GetString("BUSINESS_SECTOR_ID");
        // The pending flag and change code are taken straight from the JSON. An entity rebuilt
        // this way reports them as given, without any database lookup.
        __pending = _json.GetBoolean("pending");
        __pendingChange = _json.GetChar("pendingChange");
        __replayPending = _json.GetLong("replayPending");
        __replayFailure = _json.GetLong("replayFailure");
        __surrogateKey = _json.GetLong("surrogateKey");
        __replayCounter = _json.GetLong("_rc");
        __disableSubmit = _json.GetBoolean("disableSubmit");
        __cvpOperationLength = _json.GetLong("cvpOperationLength");
        __cvpOperationLobsLength = _json.GetLong("cvpOperationLobsLength");
        // _op sets at most one of the three flags: 'C' new, 'U' dirty, 'D' deleted. Any other code
        // leaves all three false, as for a clean entity.
        char operationType = _json.GetChar("_op");
        _isNew = (operationType == 'C');
        _isDirty = (operationType == 'U');
        _isDeleted = (operationType == 'D');
    }

    /// <summary>
    /// The single-argument form includes the large attributes through ToJSON(_object).
    /// </summary>
    public static JsonObject __toJSON(WELRANO_PARTNER_SUGGESTION _object)
    {
        return ToJSON(_object);
    }

    /// <summary>
    /// Chooses between the full form and ToJSONWithoutBigAttribute according to the flag.
    /// </summary>
    public static JsonObject __toJSON(WELRANO_PARTNER_SUGGESTION _object, bool _includeBigAttribute)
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

    /// <summary>
    /// Enters the overload chain at the four-argument ToJSON with all three flags false.
    /// </summary>
    internal static JsonObject ToJSONWithoutUserAttributes(WELRANO_PARTNER_SUGGESTION _object)
    {
        return ToJSON(_object, false, false, false);
    }

    /// <summary>
    /// Enters the chain at the four-argument ToJSON with graph and big attributes false and user
    /// attributes true.
    /// </summary>
    internal static JsonObject ToJSONWithoutBigAttribute(WELRANO_PARTNER_SUGGESTION _object)
    {
        return ToJSON(_object, false, false, true);
    }

    /// <summary>
    /// Overload chain: ToJSON(o) calls ToJSON(o, false), then ToJSON(o, false, true), then
    /// ToJSON(o, false, true, true), which calls _toJSON on the entity.
    /// </summary>
    internal static JsonObject ToJSON(WELRANO_PARTNER_SUGGESTION _object)
    {
        return ToJSON(_object, false);
    }

    internal static JsonObject ToJSON(WELRANO_PARTNER_SUGGESTION _object, bool __buildGraph)
    {
        return ToJSON(_object, __buildGraph, true);
    }

    internal static JsonObject ToJSON(WELRANO_PARTNER_SUGGESTION _object, bool __buildGraph,
    bool _includeBigAttribute)
    {
        return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
    }


    internal static JsonObject ToJSON(WELRANO_PARTNER_SUGGESTION _object, bool __buildGraph,
    bool _includeBigAttribute, bool _includeUserAttributes)
    {
        // A null entity yields a null JSON value rather than an exception.
        if (_object == null)
        {
            return null;
        }
        return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
    }

    internal JsonObject _toJSON()
    {
        return _toJSON(false);
    }

    /// <summary>
    /// Defaults used here: large and user attributes included, old-format flag false.
    /// </summary>
    internal JsonObject _toJSON(bool __buildGraph)
    {
        return _toJSON(__buildGraph, true, true, false);
    }

    internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
    {
        return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
    }

    internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute,
    bool _includeUserAttributes, bool _isOldJson)
    {
        JsonObject _json = new JsonObject();
        // A new entity is sent as 'C' whatever its change code. Otherwise the stored change code
        // is sent, and _fromJSON turns it back into the matching flag.
        if (IsNew)
        {
            _json.Put("_op", 'C');
        }
        else
        {
            _json.Put("_op", PendingChange);
        }
        _json.Put("PARTNER_ID", PARTNER_ID);
        _json.Put("SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
        _json.Put("MONTH", MONTH);
        _json.Put("YEAR", YEAR);
        _json.Put("VALUE", VALUE);
        _json.Put("MOBILE_ID", MOBILE_ID);
        _json.Put("SUGGESTION_ID", SUGGESTION_ID);
        _json.Put("BRAND_ID", BRAND_ID);
        _json.Put("BRAND_DESC", BRAND_DESC);
        _json.Put("BUSINESS_SECTOR_ID", BUSINESS_SECTOR_ID);
        _json.Put("pending", Pending);
        _json.Put("pendingChange", PendingChange);
        _json.Put("replayPending", ReplayPending);
        _json.Put("replayFailure", ReplayFailure);
        // The large-string handles are put into the object as handles; reading the properties here
        // builds them for this key if they do not exist yet.
        _json.Put("cvpOperation", CvpOperation);
        _json.Put("cvpOperationLobs", CvpOperationLobs);
        _json.Put("surrogateKey", SurrogateKey);
        // The replay counter goes under "_rc", the key _fromJSON reads.
        _json.Put("_rc", ReplayCounter);
        _json.Put("disableSubmit", DisableSubmit);
        _json.Put("cvpOperationLength", CvpOperationLength);
        _json.Put("cvpOperationLobsLength", CvpOperationLobsLength);
        return _json;
    }

    /// <summary>
    /// Creates a list of instances of this entity out of the passed JSON array.
    /// </summary>
    /// <param name="_array">JSON array containing all required parameters.</param>
    /// <returns>List of WELRANO_PARTNER_SUGGESTION</returns>
    public static GenericList<WELRANO_PARTNER_SUGGESTION> __fromJSONList(Object __array)
    {
        return FromJSONList(__array);
    }

    /// <summary>
    /// Creates a list of JSON structures from a list WELRANO_PARTNER_SUGGESTION instances.
    /// </summary>
    /// <param name="_list">List of WELRANO_PARTNER_SUGGESTION instances.</param>
    /// <returns>JSON structure created.</returns>
    public static JsonArray __toJSONList(GenericList<WELRANO_PARTNER_SUGGESTION> __array)
    {
        return ToJSONList(__array);
    }

    /// <summary>
    /// The cast comes first: null gives null, and any other non-array argument throws
    /// InvalidCastException. Each element must be a JsonObject, and the list keeps the array order.
    /// </summary>
    internal static GenericList<WELRANO_PARTNER_SUGGESTION> FromJSONList(Object __array)
    {
        JsonArray _array = (JsonArray) __array;
        if (_array == null)
        {
            return null;
        }
        GenericList<WELRANO_PARTNER_SUGGESTION> _list = new GenericList<WELRANO_PARTNER_SUGGESTION>(_array.Count);
        foreach (JsonObject _current in _array)
        {
            _list.Add(FromJSON(_current));
        }
        return _list;
    }

    internal static JsonArray ToJSONList(GenericList<WELRANO_PARTNER_SUGGESTION> _list)
    {
        return ToJSONList(_list, false);
    }

    internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_PARTNER_SUGGESTION> _list)
    {
        return ToJSONList(_list, false, false);
    }

    internal static JsonArray ToJSONList(GenericList<WELRANO_PARTNER_SUGGESTION> _list, bool __buildGraph)
    {
        return ToJSONList(_list, __buildGraph, true);
    }

    /// <summary>
    /// A null list gives null. Each entity is converted with the given graph and big-attribute
    /// flags, keeping the list order.
    /// </summary>
    internal static JsonArray ToJSONList(GenericList<WELRANO_PARTNER_SUGGESTION> _list,
    bool __buildGraph, bool __includeBig)
    {
        if (_list == null)
        {
            return null;
        }
        JsonArray _array = new JsonArray(_list.Count);
        foreach (WELRANO_PARTNER_SUGGESTION _current in _list)
        {
            _array.Add(ToJSON(_current, __buildGraph, __includeBig));
        }
        return _array;
    }

        /// <summary>
        /// The explicit interface members forward to the base-class properties, so the interface
        /// view and the inherited view return the same values.
        /// </summary>
        bool IMobileBusinessObject.IsCreated
        {
            get { return base.IsCreated; }
        }

        bool IMobileBusinessObject.IsPending
        {
            get { return base.IsPending; }
        }

        bool IMobileBusinessObject.IsUpdated
        {
            get { return base.IsUpdated; }
        }

        bool IBusinessObject.IsDirty
        {
            get { return base.IsDirty; }
        }

        bool IBusinessObject.IsNew
        {
            get { return base.IsNew; }
        }
    }
}
