/*
 * Stores one kind of mobile business object in a local database and tracks its unsubmitted changes
 * so they can be replayed and submitted later. Each surrogate key can have a committed row and a
 * pending row in the main table, told apart by the pending column. A separate _os table holds an
 * original-state copy used for conflict detection. Public Create, Update and Delete record a
 * pending change, stamp a fresh replay counter and write the pending row inside a nested local
 * transaction. SubmitPending later replays that row and marks it submitted. Finders fill objects
 * through Bind, JSON helpers convert to and from JsonObject, and the subscription helpers manage
 * pull query parameters for the "SyncReturn" synchronization group.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Sybase.Collections;
using Sybase.Persistence;
using Sybase.Reflection;
using com.sybase.afx;
using com.sybase.afx.db;
using com.sybase.afx.util;
using com.sybase.afx.json;
using APITrace = Sybase.Mobile.Util.APITrace;

namespace CYVANIX
{
		/// <summary>
		/// Mobile business object WELRANO_RETURNS.
		/// </summary>
		public class WELRANO_RETURNS : AbstractEntity, IMobileBusinessObject, IBusinessObject, IClassWithMetaData
		{
		
		    /// <summary>
		    /// Backing fields for the attribute properties. Each property setter compares the
		    /// incoming value with its field and sets _isDirty only on a real change, and Save
		    /// relies on that flag to decide whether an Update is needed at all.
		    /// </summary>
		    private string __MOBILE_ID;
		    private string __PARTNER_ID;
			/// <summary>
			/// Starts at the library's DEFAULT_DATETIME instead of the DateTime zero value, so an
			/// entity inserted or serialized without ever setting DATE_RETURN carries that library
			/// default into the row and into JSON.
			/// </summary>
			private DateTime __DATE_RETURN = com.sybase.afx.util.DateTimeUtil.DEFAULT_DATETIME;
			private string __ENTITY;
		    private string __SALES_ORGANIZATION_ID;
		    /// <summary>
		    /// Decimal is the sixth of the six values FindByPrimaryKey matches on; Bind reads it
		    /// with GetDecimal and inserts and updates bind it with SetDecimal.
		    /// </summary>
		    private decimal __RETURN_SEQUENCE;
		    private string __ENTITY_VALUE;
		    private string __MESSAGE_TEXT;
		    /// <summary>
		    /// Nullable, so an absent code round-trips as null through Bind (GetNullableInt), the
		    /// insert and update parameters (SetNullableInt) and JSON (GetNullableInt) instead of
		    /// collapsing to 0.
		    /// </summary>
		    private int? __MESSAGE_CODE;
		    private string __ENTITY_TITLE;
		    /// <summary>
		    /// Cached big-string handles for the two large text columns. The CvpOperation and
		    /// CvpOperationLobs getters build them on first use, CopyFlags passes the same handle
		    /// objects to another entity, and Create(true) sets them back to null so the next read
		    /// builds fresh queries.
		    /// </summary>
		    private BigString __cvpOperation;
		    private BigString __cvpOperationLobs;
		    /// <summary>
		    /// Row identity used in every SQL where clause as the "l" column. Zero means no key has
		    /// been assigned yet; _pk, Create(bool) and Internal_Create replace zero with a
		    /// KeyGenerator.GenerateId value before the key is used.
		    /// </summary>
		    private long __surrogateKey;
		    /// <summary>
		    /// Stored lengths of the two big columns. Only Bind, CopyFlags and _fromJSON assign
		    /// them, they have no public setter, and CreateBySQL writes them back as they are.
		    /// </summary>
		    private long __cvpOperationLength;
		    private long __cvpOperationLobsLength;
		
		
			/// <summary>
			/// A single metadata object shared by every instance of this type. GetClassMetaData,
			/// GetMetaData, GetMetaClass, GetSize and FindWithQuery all hand out or attach this
			/// same object.
			/// </summary>
			private static CYVANIX.intrnl.WELRANO_RETURNSMetaData META_DATA = new CYVANIX.intrnl.WELRANO_RETURNSMetaData();

			/// <summary>
		    /// Creates a new WELRANO_RETURNS entity.
		    /// </summary>
			public WELRANO_RETURNS()
			{
				_init();
			}

			/// <summary>
			/// Initialize a new object with default values and/or resources.
			/// This function is called by all constructors.
			/// </summary>
			protected void _init()
			{
			}

			/// <summary>
			/// Instance-side accessor required by IClassWithMetaData; it returns the same static
			/// META_DATA as GetMetaData, so both paths see identical metadata.
			/// </summary>
			public ClassMetaData GetClassMetaData()
	        {
	            return META_DATA;
	        }

			/// <summary>
		    /// Return the EntityMetaData for the mobile business object WELRANO_RETURNS.
		    /// </summary>
		    public static EntityMetaData GetMetaData()
		    {
		        return META_DATA;
		    }

			/// <summary>
		    /// Answers EntityClass corresponding to the mobile business object WELRANO_RETURNS.
		    /// </summary>
		    public static EntityClass GetMetaClass()
		    {
		        // Pairs the shared metadata with the CYVANIXDB_RM instance through
		        // EntityClass.GetInstance to obtain the entity class object for this type.
		        return EntityClass.GetInstance(META_DATA, CYVANIXDB_RM.Instance);
		    }

		    /// <summary>
		    /// Every attribute property follows this pattern. For example, if a loaded entity gets
		    /// MOBILE_ID set to the string it already holds, string != compares by value, so
		    /// _isDirty stays false and a following Save neither creates nor updates.
		    /// </summary>
		    public string MOBILE_ID
		    {
		        get { return __MOBILE_ID; }
		        set
		        {
		            if (__MOBILE_ID != value) _isDirty = true;
		            __MOBILE_ID = value;
		        }
		    }

		    public string PARTNER_ID
		    {
		        get { return __PARTNER_ID; }
		        set
		        {
		            if (__PARTNER_ID != value) _isDirty = true;
		            __PARTNER_ID = value;
		        }
		    }

		    /// <summary>
		    /// DateTime inequality compares exact ticks, so assigning a value that differs only by
		    /// milliseconds still marks the entity dirty.
		    /// </summary>
		    public DateTime DATE_RETURN
		    {
		        get { return __DATE_RETURN; }
		        set
		        {
		            if (__DATE_RETURN != value) _isDirty = true;
		            __DATE_RETURN = value;
		        }
		    }

		    public string ENTITY
		    {
		        get { return __ENTITY; }
		        set
		        {
		            if (__ENTITY != value) _isDirty = true;
		            __ENTITY = value;
		        }
		    }

		    public string SALES_ORGANIZATION_ID
		    {
		        get { return __SALES_ORGANIZATION_ID; }
		        set
		        {
		            if (__SALES_ORGANIZATION_ID != value) _isDirty = true;
		            __SALES_ORGANIZATION_ID = value;
		        }
		    }

		    /// <summary>
		    /// Decimal inequality is numeric. Assigning 1.00m over a stored 1.0m therefore does not
		    /// set _isDirty, although the field still takes the new value with its different scale.
		    /// </summary>
		    public decimal RETURN_SEQUENCE
		    {
		        get { return __RETURN_SEQUENCE; }
		        set
		        {
		            if (__RETURN_SEQUENCE != value) _isDirty = true;
		            __RETURN_SEQUENCE = value;
		        }
		    }

		    public string ENTITY_VALUE
		    {
		        get { return __ENTITY_VALUE; }
		        set
		        {
		            if (__ENTITY_VALUE != value) _isDirty = true;
		            __ENTITY_VALUE = value;
		        }
		    }

		    public string MESSAGE_TEXT
		    {
		        get { return __MESSAGE_TEXT; }
		        set
		        {
		            if (__MESSAGE_TEXT != value) _isDirty = true;
		            __MESSAGE_TEXT = value;
		        }
		    }

		    /// <summary>
		    /// Lifted int? comparison treats null and 0 as different, so replacing a null code with
		    /// 0, or 0 with null, marks the entity dirty.
		    /// </summary>
		    public int? MESSAGE_CODE
		    {
		        get { return __MESSAGE_CODE; }
		        set
		        {
		            if (__MESSAGE_CODE != value) _isDirty = true;
		            __MESSAGE_CODE = value;
		        }
		    }

		    public string ENTITY_TITLE
		    {
		        get { return __ENTITY_TITLE; }
		        set
		        {
		            if (__ENTITY_TITLE != value) _isDirty = true;
		            __ENTITY_TITLE = value;
		        }
		    }

		    /// <summary>
		    /// Returns the cached handle when one exists. Otherwise it builds a ULBigStringImpl
		    /// owned by this entity over a query that selects the cvp_operation_header column and
		    /// its stored length for this surrogate key. The key value is placed in the parameter
		    /// list at the moment the handle is built.
		    /// </summary>
		    public BigString CvpOperation
		    {
		        get
		        {
		            if (__cvpOperation != null) return __cvpOperation;
		            GenericList<string> paramNames = new GenericList<string>();
		            GenericList<object> paramValues = new GenericList<object>();
		            GenericList<string> paramTypes = new GenericList<string>();
		            paramNames.Add("surrogateKey");
		            paramTypes.Add("long");
		            paramValues.Add(SurrogateKey);
		            // The query selects the row only when it is the pending row or when the key
		            // has no row in the _os table. It is ordered by pending, so if both the
		            // committed and pending rows qualify, the committed one comes first.
		            string sql = "select cvp_operation_header, cvpOperation_length from cyvanix_1_5_0_0_welrano_returns c where c.\"l\" =?  and ((c.\"pending\" = 1 or not exists (select c_os.\"l\" from \"cyvanix_1_5_0_0_welrano_returns_os\" c_os where c_os.\"l\" = c.\"l\"))) order by c.\"pending\"";
		            __cvpOperation = new ULBigStringImpl(CYVANIXDB.GetLockManager(), this, sql, paramTypes, paramValues, paramNames, true);
		            return __cvpOperation;
		        }
		    }

		    /// <summary>
		    /// Same lazy pattern as CvpOperation, but over the cvp_operation_lobs column and its
		    /// own stored length, cached in its own field.
		    /// </summary>
		    public BigString CvpOperationLobs
		    {
		        get
		        {
		            if (__cvpOperationLobs != null) return __cvpOperationLobs;
		            GenericList<string> paramNames = new GenericList<string>();
		            GenericList<object> paramValues = new GenericList<object>();
		            GenericList<string> paramTypes = new GenericList<string>();
		            paramNames.Add("surrogateKey");
		            paramTypes.Add("long");
		            paramValues.Add(SurrogateKey);
		            string sql = "select cvp_operation_lobs, cvpOperationLobs_length from cyvanix_1_5_0_0_welrano_returns c where c.\"l\" =?  and ((c.\"pending\" = 1 or not exists (select c_os.\"l\" from \"cyvanix_1_5_0_0_welrano_returns_os\" c_os where c_os.\"l\" = c.\"l\"))) order by c.\"pending\"";
		            __cvpOperationLobs = new ULBigStringImpl(CYVANIXDB.GetLockManager(), this, sql, paramTypes, paramValues, paramNames, true);
		            return __cvpOperationLobs;
		        }
		    }

		    /// <summary>
		    /// Changing the key marks the entity dirty. CreateBySQL, Delete(bool), Update(bool) and
		    /// CopyBigString all read SurrogateKey to address the row.
		    /// </summary>
		    public long SurrogateKey
		    {
		        get { return __surrogateKey; }
		        set
		        {
		            if (__surrogateKey != value) _isDirty = true;
		            __surrogateKey = value;
		        }
		    }

		    /// <summary>
		    /// Read-only. The value comes from the stored row or from JSON and is never computed
		    /// from the big string itself.
		    /// </summary>
		    public long CvpOperationLength
		    {
		        get { return __cvpOperationLength; }
		    }

		    public long CvpOperationLobsLength
		    {
		        get { return __cvpOperationLobsLength; }
		    }
		
			/// <summary>
		    /// Returns true if and only if this object has been deleted.
		    /// </summary>
		    public bool IsDeleted
		    {
		        get
		        {
		            // True either when this object was deleted locally or when it is pending and
		            // its pending change is 'D'. That way an entity reloaded from a pending delete
		            // row still reports itself as deleted.
		            return _isDeleted || (__pending && GetPendingChange() == 'D');
		        }
		    }

			/// <summary>
		    /// Answers the value of the iAnywhere.Mobile.Persistence.IBusinessObject._pk attribute for this entity.
		    /// </summary>
		    public long? _pk()
		    {             
		        // Assigns a key on first request. Calling _pk, and therefore Equals, GetHashCode,
		        // DownloadState or Merge, on an entity with key 0 gives it a generated key as a
		        // side effect.
		        if (__surrogateKey == 0)
		        {
		            __surrogateKey = KeyGenerator.GenerateId();
		        }
		        // The cast wraps a plain long, so the result here is never null.
		        return (long?)__surrogateKey;
        
		    }

			/// <summary>
		    /// Answers the value returned by iAnywhere.Mobile.Persistence.IBusinessObject._pk as a string.
		    /// </summary>
		    public string KeyToString()
		    {
		        // Reads the field directly without generating a key. An entity that never had a
		        // key assigned therefore yields "0", and GetLogRecords searches with that string.
		        return Convert.ToString(__surrogateKey);
		    }

			/// <summary>
			/// Identity is the surrogate key alone; attribute values are ignored. Two objects with
			/// key 42 but different MOBILE_ID values are equal. Because _pk fills in a zero key,
			/// comparing an unsaved entity assigns it one.
			/// </summary>
			public override bool Equals(object that)
		    {
		        if (!(that is WELRANO_RETURNS)) return false;
		        WELRANO_RETURNS thatEntity = (WELRANO_RETURNS)that;
		        long? myId = _pk();
		        long? thatId = thatEntity._pk();
		        if (myId == null || thatId == null)
		            return false;
		        return myId.Equals(thatId);
		    }

			 public override int GetHashCode()
		    {
		        // Hashes the same key Equals compares, so equal objects hash alike. If _pk throws,
		        // the hash falls back to the raw field value.
		        try
		        {
		            long? myKeys = _pk();
		            return myKeys.GetHashCode();
		        }
		        catch (Exception ex)
		        {
		            return this.__surrogateKey.GetHashCode();
		        }
		    }

		    /// <summary>
		    /// Copies the specified entity's attributes to this object.
		    /// </summary>
		    /// <param name="entity">The values for this parameter is usually retrieved from an instance of WELRANO_RETURNS.</param>
		    public void CopyAll(WELRANO_RETURNS entity)
		    {
		        // Copies only the ten attribute fields, not the key, flags, lengths or big-string
		        // handles. Refresh, Merge, Bind and Internal_Create pair it with CopyFlags to make
		        // a full copy.
		        this.__MOBILE_ID = entity.__MOBILE_ID;
		        this.__PARTNER_ID = entity.__PARTNER_ID;
		        this.__DATE_RETURN = entity.__DATE_RETURN;
		        this.__ENTITY = entity.__ENTITY;
		        this.__SALES_ORGANIZATION_ID = entity.__SALES_ORGANIZATION_ID;
		        this.__RETURN_SEQUENCE = entity.__RETURN_SEQUENCE;
		        this.__ENTITY_VALUE = entity.__ENTITY_VALUE;
		        this.__MESSAGE_TEXT = entity.__MESSAGE_TEXT;
		        this.__MESSAGE_CODE = entity.__MESSAGE_CODE;
		        this.__ENTITY_TITLE = entity.__ENTITY_TITLE;
		    }

			/// <summary>
		    /// Copies the specified entity's flags to this object.
		    /// </summary>
		    /// <param name="entity">The values for this parameter is usually retrieved from an instance of WELRANO_RETURNS.</param>
		    public void CopyFlags(WELRANO_RETURNS entity)
		    {
		        // Copies state flags, replay bookkeeping, the key and the stored lengths. The
		        // big-string handle fields are assigned by reference, so afterwards both objects
		        // point at the same handle objects rather than separate ones.
		        this._isNew = entity._isNew;
		        this._isDirty = entity._isDirty;
		        this._isDeleted = entity._isDeleted;
		        this.__pending = entity.__pending;
		        this.__pendingChange = entity.__pendingChange;
		        this.__replayPending = entity.__replayPending;
		        this.__replayFailure = entity.__replayFailure;
		        this.__cvpOperation = entity.__cvpOperation;
		        this.__cvpOperationLobs = entity.__cvpOperationLobs;
		        this.__surrogateKey = entity.SurrogateKey;
		        this.__replayCounter = entity.__replayCounter;
		        this.__disableSubmit = entity.__disableSubmit;
		        this.__cvpOperationLength = entity.__cvpOperationLength;
		        this.__cvpOperationLobsLength = entity.__cvpOperationLobsLength;
		    }

			
			/// <summary>
			/// Shared by all instances of this type. RegisterCallbackHandler replaces it, and
			/// GetCallbackHandler installs a DefaultCallbackHandler on first read when nothing was
			/// registered.
			/// </summary>
			private static ICallbackHandler _callbackHandler;
		    public static void RegisterCallbackHandler(ICallbackHandler handler)
		    {
		        _callbackHandler = handler;
		    }
		    public static ICallbackHandler GetCallbackHandler()
		    {
		        if (_callbackHandler == null)
		            RegisterCallbackHandler(new DefaultCallbackHandler());
		        return _callbackHandler;
		    }
		    
		    /// <summary>
		    /// Snapshot used for conflict detection. Bind, Refresh and Internal_Create set it
		    /// directly, and GetOriginalState or OriginalState load it lazily from the _os table
		    /// when it has been marked invalid.
		    /// </summary>
		    internal protected WELRANO_RETURNS __originalState;

			/// <summary>
			/// False means __originalState must be reloaded on its next read. SetOriginalState sets
			/// this to true even when the stored value is null, which stops further reloads.
			/// </summary>
			private bool __originalStateValid;
			/// <summary>
			/// Set by _find when an object is read from the _os table. Refresh leaves such snapshot
			/// objects alone instead of reloading them from the main table.
			/// </summary>
			private bool __isOsEntity;

		    public void Refresh()
		    {
		        // Reloads through Load, so a key with no visible row raises
		        // ObjectNotFoundException; _cancelPending2 and SubmitPending catch that exception.
		        // New entities and _os snapshots are skipped entirely.
		        if (!_isNew && !__isOsEntity)
		        {
		            WELRANO_RETURNS freshValue = Load(_pk());
		            CopyAll(freshValue);
		            CopyFlags(freshValue);
		            // Applies the same original-state rule as Bind. A pending entity drops its
		            // snapshot so it is fetched lazily from the _os table; a committed one
		            // snapshots its freshly loaded state into a new object.
		            if (IsPending)
		            {
		                SetOriginalState(null);
		                __originalStateValid = false;
		            }
		            else
		            {
		                WELRANO_RETURNS o = new WELRANO_RETURNS();
		                o.CopyAll(this);
		                o.CopyFlags(this);
		                SetOriginalState(o);
		            }
		            // Leaves the refreshed entity marked as neither new nor dirty, whatever the
		            // copied flags held.
		            _isNew = false;
		            _isDirty = false;
		        }
		    }
		
			/// <summary>
			/// Reads every row for one surrogate key and picks one. With findNonPending false it
			/// stops at the first pending row and otherwise keeps the last row read; with true it
			/// returns the first non-pending row and discards pending ones. Example: key 42 has a
			/// committed and a pending row, ordered pending 0 then 1. Find returns the pending row,
			/// while GetDownloadState returns the committed one, or null when only a pending row
			/// exists.
			/// </summary>
			private static WELRANO_RETURNS _find(long id, string sql, bool findOs, bool findNonPending)
		    {
		        // Every path through this method, including a wrapped DataException, reaches the
		        // ReleaseDBConnection call in the finally block.
		        ConnectionWrapper _conn = CYVANIXDB.AcquireDBReadConnection();
		        IDataReader _reader = null;
		        int _numRows = 0;
		
				try
				{
					WELRANO_RETURNS _returnObj = null;
		
					using (IDbCommand _command = CommandUtil.CreateCommand(_conn,sql))
						{
						    // Binds the key to the single ? placeholder in the where clause of
						    // whichever select the caller passed in.
						    CommandUtil.SetLong(_conn.GetConnectionProfile(), _command, @"surrogateKey", id);
		
						    using (_reader = _command.ExecuteReader())
						    {
								ConnectionProfile _connProfile = _conn.GetConnectionProfile();
								while (ReaderUtil.Read(_connProfile, _reader))
								{
									// SupExpress: be careful we need to iterate on all the rows to 
									// avoid SQLE_PREV_FETCH_START_POS error.
										_returnObj = new WELRANO_RETURNS();
										// A new object per row keeps earlier results from being
										// overwritten when the loop continues past a row it does
										// not keep.
										_returnObj.Bind(_connProfile, _reader);
								        _numRows++;
								
								        // For _os rows the object is flagged as an original-state
								        // snapshot and its pending flag is cleared before the
								        // IsPending check below, so Refresh will ignore it later.
								        if (findOs)
								        {
								            _returnObj.__isOsEntity = true;
								            _returnObj.__pending = false;
								        }
								        
								        if (!findNonPending)
								        {
								            if (_returnObj.IsPending)
								            {
								                break;
								            }
								            else
								            {
								                // keep iterating in case we find the real thing later
								            }
								        }
								        else 
								        {
								            if (!_returnObj.IsPending)
								            {
								                break;
								            }
								            else
								            {
								                // keep iterating because we are looking for original state
								                _returnObj = null;
								            }
								        }
								}
								// The count of rows actually read is passed to ReaderUtil.Close
								// together with the reader.
								if (_reader != null) ReaderUtil.Close(_connProfile, _reader, _numRows);
								if (_command != null) _command.Dispose();
							}
						}
		            return _returnObj;
		        }
		        catch (DataException e)
		        {
		            // Only DataException is wrapped, under code 21012; every other exception type
		            // propagates unchanged.
		            throw new PersistenceException(21012, e.ToString(), e);
		        }
		        finally
		        {
					 CYVANIXDB.ReleaseDBConnection();
		        }
		    }

			#region Find
		    /// <summary>
		    /// Retrieves an instance identified by the specified id.
		    /// </summary>
		    /// <param name="id">The values for this parameter is usually retrieved from an enum CYVANIX.WELRANO_RETURNSMetaData.Enum.</param>
		    /// <returns>Answers an instance of WELRANO_RETURNS.</returns>
		    public static WELRANO_RETURNS Find(long id)
		    {			
				// Returns the pending version when one exists, otherwise the committed row,
				// otherwise null. It writes begin and end trace entries only when APITrace is
				// enabled.
				if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
		        {
					Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_RETURNS" + " CYVANIX.WELRANO_RETURNS" + " -- find(long id) with parameters [" + id.ToString() + "]");
		        }
				       
				
		        // The select list follows the same column order Bind reads by index from 0 to 18;
		        // both must change together.
		        WELRANO_RETURNS _found = _find(id,
               "" +
               "select \"a\",\"b\",\"c\",\"d\",\"e\",\"f\",\"g\",\"h\",\"i\",\"j\",\"pending\",\"_pc\",\"_rp\",\"_rf\",\"l\",\"_rc\",\"_ds\",\"cvpOperation_length\",\"cvpOperationLobs_length\" " +
               "from cyvanix_1_5_0_0_welrano_returns " +
               "where \"l\"=? " +
               "order by \"pending\"",
               false, false);
				
				if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
		        {
		            Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_RETURNS" + " CYVANIX.WELRANO_RETURNS" + " -- find(long id) with parameters [" + id.ToString() + "] with result [" + _found + "]");
				}
				return _found;
		    }

			/// <summary>
		    /// Finds original state.
		    /// </summary>
		    /// <param name="id"></param>
		    private static WELRANO_RETURNS Find_os(long id)
		    {
		        // Reads the snapshot for a key from the _os table. The returned object is marked
		        // as an original-state entity with its pending flag cleared. In this file it is
		        // reached only through OriginalState and GetOriginalState.
		        return _find(id,
               "" +
               "select \"a\",\"b\",\"c\",\"d\",\"e\",\"f\",\"g\",\"h\",\"i\",\"j\",\"pending\",\"_pc\",\"_rp\",\"_rf\",\"l\",\"_rc\",\"_ds\",\"cvpOperation_length\",\"cvpOperationLobs_length\" " +
               "from cyvanix_1_5_0_0_welrano_returns_os " +
               "where \"l\"=? " +
               "order by \"pending\"",
               true, false);
		    }
		    
		    /// <summary>
		    /// Returns the committed row for the key and ignores any pending row. It returns null
		    /// when only a pending row exists.
		    /// </summary>
		    private static WELRANO_RETURNS GetDownloadState(long id)
		    {
		        // should be single-row select, i.e. select to refresh for server wins case.
		        return _find(id,
		               "" +
               "select \"a\",\"b\",\"c\",\"d\",\"e\",\"f\",\"g\",\"h\",\"i\",\"j\",\"pending\",\"_pc\",\"_rp\",\"_rf\",\"l\",\"_rc\",\"_ds\",\"cvpOperation_length\",\"cvpOperationLobs_length\" " +
               "from cyvanix_1_5_0_0_welrano_returns " +
               "where \"l\"=? " +
               "order by \"pending\"",
		               false, true);
		    }
		    
		    /// <summary>
		    /// _id.Value throws InvalidOperationException for null, but the DownloadState caller
		    /// passes _pk(), which always has a value.
		    /// </summary>
		    private static WELRANO_RETURNS GetDownloadState(long? _id) { return GetDownloadState(_id.Value); }

		    /// <summary>
		    /// Runs a fresh query on every read with no caching, and may assign a key to an unsaved
		    /// entity through _pk.
		    /// </summary>
		    public WELRANO_RETURNS DownloadState
		    {
		        get
		        {
		        return GetDownloadState(_pk());
		    }
		    }
		
		    /// <summary>
		    /// Fills this WELRANO_RETURNS instance from the current row of the database ResultSet.
		    /// </summary>
		    protected override void Bind(ConnectionProfile profile, IDataReader rs )
		    {
		        // Reads each column by both name and index 0 to 18, matching the select order
		        // shared by every finder. Adding a column means changing this method and all of
		        // those select lists together.
		        __MOBILE_ID = ReaderUtil.GetString(profile, rs, @"MOBILE_ID", 0);
		        __PARTNER_ID = ReaderUtil.GetString(profile, rs, @"PARTNER_ID", 1);
		        __DATE_RETURN = ReaderUtil.GetDate(profile, rs, @"DATE_RETURN", 2);
		        __ENTITY = ReaderUtil.GetString(profile, rs, @"ENTITY", 3);
		        __SALES_ORGANIZATION_ID = ReaderUtil.GetString(profile, rs, @"SALES_ORGANIZATION_ID", 4);
		        __RETURN_SEQUENCE = ReaderUtil.GetDecimal(profile, rs, @"RETURN_SEQUENCE", 5);
		        __ENTITY_VALUE = ReaderUtil.GetNullableStringUL(profile, rs, @"ENTITY_VALUE", 6);
		        __MESSAGE_TEXT = ReaderUtil.GetNullableStringUL(profile, rs, @"MESSAGE_TEXT", 7);
		        __MESSAGE_CODE = ReaderUtil.GetNullableInt(profile, rs, @"MESSAGE_CODE", 8);
		        __ENTITY_TITLE = ReaderUtil.GetNullableStringUL(profile, rs, @"ENTITY_TITLE", 9);
		        __pending = ReaderUtil.GetBoolean(profile, rs, @"pending", 10);
		        __pendingChange = ReaderUtil.GetChar(profile, rs, @"pendingChange", 11);
		        __replayPending = ReaderUtil.GetLong(profile, rs, @"replayPending", 12);
		        __replayFailure = ReaderUtil.GetLong(profile, rs, @"replayFailure", 13);
		        __surrogateKey = ReaderUtil.GetLong(profile, rs, @"surrogateKey", 14);
		        __replayCounter = ReaderUtil.GetLong(profile, rs, @"replayCounter", 15);
		        __disableSubmit = ReaderUtil.GetBoolean(profile, rs, @"disableSubmit", 16);
		        __cvpOperationLength = ReaderUtil.GetLong(profile, rs, @"cvpOperationLength", 17);
		        __cvpOperationLobsLength = ReaderUtil.GetLong(profile, rs, @"cvpOperationLobsLength", 18);
		        // A bound object always describes a stored row, so it starts out neither new nor
		        // dirty.
		        _isNew = false;
		        _isDirty = false;
		        
		        // For a pending row the snapshot is invalidated so the pre-change values can be
		        // fetched from the _os table on demand. For a committed row a separate copy of the
		        // current state is stored as the snapshot.
		        if (IsPending)
		        {
		            SetOriginalState(null);
		            __originalStateValid = false;
		        }
		        else
		        {
		            WELRANO_RETURNS o = new WELRANO_RETURNS();
		            o.CopyAll(this);
		            o.CopyFlags(this);
		            SetOriginalState(o);
		        }
		    }

			 /// <summary>
		    /// Loads an instance identified by the specified id.
		    /// </summary>
		    /// <param name="id">The values for this parameter is usually retrieved from an enum CYVANIX.WELRANO_RETURNSMetaData.Enum.</param>
		    /// <exception cref="Sybase.Persistence.ObjectNotFoundException">if the instance is not found</exception>
		    public static WELRANO_RETURNS Load(long id)
		    {
		        // Unlike Find, a missing row raises ObjectNotFoundException with code 22400
		        // instead of returning null; Refresh depends on this behavior.
		        WELRANO_RETURNS entity = Find(id);
		        if (entity == null)
		            throw new ObjectNotFoundException(22400);
		        return entity;
		    }

			/// <summary>
		    /// Retrieves an instance identified by the specified data primary key.
		    /// </summary>
		    /// <param name="_id">the data primary key (pk_* attributes). </param>
		    /// <returns>Answers an instance of WELRANO_RETURNS.</returns>
		    public static WELRANO_RETURNS Find(long? _id)
		    {
		        // A null id throws InvalidOperationException from .Value before any query runs.
		        return Find(_id.Value);
		    }
		    
		    private static WELRANO_RETURNS Find_os(long? _id)
		    {
		        return Find_os(_id.Value);
		    }
		    
		    /// <summary>
		    /// Loads an instance identified by the specified data primary key.
		    /// </summary>
		    /// <param name="_id">the data primary key (pk_* attributes). </param>
		    /// <exception cref="Sybase.Persistence.ObjectNotFoundException">if the instance is not found</exception>
		    public static WELRANO_RETURNS Load(long? _id)
		    {
		        return Load(_id.Value);
		    }

			/// <summary>
		    /// Saves this instance.
		    /// </summary>
		    public void Save()
		    {
		        // New entities are inserted, dirty ones are updated, and anything else is left
		        // alone. A loaded entity whose setters were only given the same values therefore
		        // causes no database work.
		        if (_isNew)
		            Create();
		        else if (_isDirty)
		            Update();
		    }
		
		    /// <summary>
		    /// Save or Update according to the data primary key.
		    /// </summary>
		    /// <param name="entity">The entity to be saved or updated.</param>
		    /// <returns>Answers the instance of WELRANO_RETURNS.</returns>
		    public static WELRANO_RETURNS Merge(WELRANO_RETURNS entity)
		    {
		        // _pk may assign a key to an entity with key 0, after which Find usually returns
		        // null and a new object is used. CopyFlags then carries over the source's _isNew
		        // and _isDirty. Example: a loaded, modified entity (new false, dirty true) is
		        // found by key, its flags are copied, and Save calls Update.
		        WELRANO_RETURNS persistent = Find(entity._pk());
		        if (persistent == null)
		            persistent = new WELRANO_RETURNS();
		        persistent.CopyAll(entity);
		        persistent.CopyFlags(entity);
		        persistent.Save();
		        return persistent;
		    }
		    #endregion

			#region Create
		
			private void CreateBySQL(ConnectionWrapper _conn, string sql, WELRANO_RETURNS __theObject)
		    {
		        // Binds 19 values in the order of the 19 placeholders in the insert statements of
		        // Create(bool): ten attributes, then pending, pendingChange, replayPending,
		        // replayFailure, surrogateKey, replayCounter, disableSubmit and the two lengths.
		        // __theObject supplies the values, so the same method writes the main row from
		        // this entity and the _os row from the original-state object.
		        using ( IDbCommand _command = CommandUtil.CreateCommand(_conn,sql) )
					{
		                CommandUtil.SetString(_conn.GetConnectionProfile(), _command, @"MOBILE_ID", __theObject.MOBILE_ID);
		                CommandUtil.SetString(_conn.GetConnectionProfile(), _command, @"PARTNER_ID", __theObject.PARTNER_ID);
		                CommandUtil.SetDate(_conn.GetConnectionProfile(), _command, @"DATE_RETURN",__theObject.DATE_RETURN);
		                CommandUtil.SetString(_conn.GetConnectionProfile(), _command, @"ENTITY", __theObject.ENTITY);
		                CommandUtil.SetString(_conn.GetConnectionProfile(), _command, @"SALES_ORGANIZATION_ID", __theObject.SALES_ORGANIZATION_ID);
		                CommandUtil.SetDecimal(_conn.GetConnectionProfile(), _command, @"RETURN_SEQUENCE", __theObject.RETURN_SEQUENCE);
		                CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _command, @"ENTITY_VALUE", __theObject.ENTITY_VALUE);
		                CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _command, @"MESSAGE_TEXT", __theObject.MESSAGE_TEXT);
		                CommandUtil.SetNullableInt(_conn.GetConnectionProfile(), _command, @"MESSAGE_CODE", __theObject.MESSAGE_CODE);
		                CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _command, @"ENTITY_TITLE", __theObject.ENTITY_TITLE);
						CommandUtil.SetBoolean(_conn.GetConnectionProfile(), _command, @"pending", __theObject.Pending);
						CommandUtil.SetChar(_conn.GetConnectionProfile(), _command, @"pendingChange", __theObject.PendingChange);
						CommandUtil.SetLong(_conn.GetConnectionProfile(), _command, @"replayPending", __theObject.ReplayPending);
						CommandUtil.SetLong(_conn.GetConnectionProfile(), _command, @"replayFailure", __theObject.ReplayFailure);
						CommandUtil.SetLong(_conn.GetConnectionProfile(), _command, @"surrogateKey", __theObject.SurrogateKey);
		                CommandUtil.SetLong(_conn.GetConnectionProfile(), _command, @"replayCounter", __theObject.ReplayCounter);
		                CommandUtil.SetBoolean(_conn.GetConnectionProfile(), _command, @"disableSubmit", __theObject.DisableSubmit);
		                CommandUtil.SetLong(_conn.GetConnectionProfile(), _command, @"cvpOperationLength", __theObject.CvpOperationLength);
		                CommandUtil.SetLong(_conn.GetConnectionProfile(), _command, @"cvpOperationLobsLength", __theObject.CvpOperationLobsLength);
		            
				        _command.ExecuteNonQuery();
				        if (_command != null) _command.Dispose();
					}
		    }
		
		    /// <summary>
		    /// Inserts a row whose pending column takes the argument. Create(true) therefore adds a
		    /// pending row beside any committed row with the same key instead of replacing it.
		    /// </summary>
		    internal void Create(bool _pending)
		    {
		        __pending = _pending;
		        ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
		        try
		        {
		            // The key must exist before the insert because it fills the "l" column that
		            // every later lookup and update uses.
		            if (__surrogateKey == 0)
		            {
		                __surrogateKey = KeyGenerator.GenerateId();
		            }
					CreateBySQL(_conn,"insert cyvanix_1_5_0_0_welrano_returns (\"a\",\"b\",\"c\",\"d\",\"e\",\"f\",\"g\",\"h\",\"i\",\"j\",\"pending\",\"_pc\",\"_rp\",\"_rf\",\"l\",\"_rc\",\"_ds\",\"cvpOperation_length\",\"cvpOperationLobs_length\") values (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)",this);
					
					String sqlBigAttrFrom = null;
					String sqlBigAttrTo = null;
					// Runs only when IsNew is false, read before _isNew is cleared below, and
					// IsCreated is false. It copies both big-column contents from the pending=0
					// row into the pending=1 row just inserted, since the insert itself writes
					// only their lengths.
					if (! IsNew && !IsCreated)
					{
						sqlBigAttrFrom = "select cvp_operation_header, cvpOperation_length from cyvanix_1_5_0_0_welrano_returns where pending=0 and \"l\" =? ";
						sqlBigAttrTo = "select cvp_operation_header, cvpOperation_length from cyvanix_1_5_0_0_welrano_returns where pending=1 and \"l\" =? ";
						CopyBigString(_conn, sqlBigAttrFrom, sqlBigAttrTo);
						
						sqlBigAttrFrom = "select cvp_operation_lobs, cvpOperationLobs_length from cyvanix_1_5_0_0_welrano_returns where pending=0 and \"l\" =? ";
						sqlBigAttrTo = "select cvp_operation_lobs, cvpOperationLobs_length from cyvanix_1_5_0_0_welrano_returns where pending=1 and \"l\" =? ";
						CopyBigString(_conn, sqlBigAttrFrom, sqlBigAttrTo);
						
					}
					_isNew = false;
					_isDeleted = false;
					_isDirty = false;
					// For a pending write, the original state, loaded from the _os table if the
					// snapshot is invalid, is inserted into the _os table. The handles are then
					// reset so the next read builds queries that see the new pending row.
					if (_pending)
		            {
		                WELRANO_RETURNS __orig =GetOriginalState();
		                if (__orig != null)
		                {
		                    CreateBySQL(_conn, @"insert cyvanix_1_5_0_0_welrano_returns_os (""a"",""b"",""c"",""d"",""e"",""f"",""g"",""h"",""i"",""j"",""pending"",""_pc"",""_rp"",""_rf"",""l"",""_rc"",""_ds"",""cvpOperation_length"",""cvpOperationLobs_length"") values (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)", __orig);
		                }
		                __cvpOperation = null;
		                __cvpOperationLobs = null;

		            }
		        }
		        catch (PersistenceException e)
		        {
		            // PersistenceException is rethrown unchanged so it is not wrapped a second
		            // time by the DataException handler below.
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
		    /// Copies a big string from one SQL selection to another.
		    /// </summary>
		    /// <param name="_conn"></param>
		    /// <param name="fromSql"></param>
		    /// <param name="toSql"></param>
		    protected void CopyBigString(ConnectionWrapper _conn, string fromSql, string toSql)
		    {
		        // Copies one big string from the row selected by fromSql to the row selected by
		        // toSql, both keyed by SurrogateKey, using handles with no owning entity. A null
		        // source makes the target null and returns. Otherwise the target is opened for the
		        // source's length and filled in reads of up to 51200 characters until a read
		        // returns null or empty. Example: 120000 characters take reads of 51200, 51200 and
		        // 17600, and a fourth read ends the loop.
		        GenericList<string> paramNames = new GenericList<string>();
		        GenericList<object> paramValues = new GenericList<object>();
		        GenericList<string> paramTypes = new GenericList<string>();
		
		        paramNames.Add("surrogateKey");
		        paramTypes.Add("long");
		        paramValues.Add(SurrogateKey);
		
		        BigString bigString0 = new ULBigStringImpl(CYVANIXDB.GetLockManager(), null, fromSql, paramTypes, paramValues, paramNames, true);
		        BigString bigString1 = new ULBigStringImpl(CYVANIXDB.GetLockManager(), null, toSql, paramTypes, paramValues, paramNames, true);
		        bigString0.OpenForRead();
		        if (bigString0.IsNull)
		        {
		            bigString0.Close();
		            bigString1.Value = null;
		            return;
		        }
		
		        long bigStringLength = bigString0.Length;
		        bigString1.OpenForWrite(bigStringLength);
		
		        int bufSize = 51200;
		        while (true)
		        {
		                String read = bigString0.Read((long)bufSize);
		                if (read == null || read.Length == 0)
		                    break;
		                    bigString1.Write(read);
		            }
		            bigString0.Close();
		            bigString1.Close();
		    }

			/// <summary>
		    /// Copies a big binary from one SQL selection to another.
		    /// </summary>
		    /// <param name="_conn"></param>
		    /// <param name="fromSql"></param>
		    /// <param name="toSql"></param>
		    protected void CopyBigBinary(ConnectionWrapper _conn, string fromSql, string toSql)
		    {
		        // Same chunked copy as CopyBigString, but for binary content moved as byte arrays
		        // through ULBigBinaryImpl handles, with the same null-source early return and the
		        // same 51200 read size.
		        GenericList<string> paramNames = new GenericList<string>();
		        GenericList<object> paramValues = new GenericList<object>();
		        GenericList<string> paramTypes = new GenericList<string>();
		
		        paramNames.Add("surrogateKey");
		        paramTypes.Add("long");
		        paramValues.Add(SurrogateKey);
		
		        BigBinary bigBinary0 = new ULBigBinaryImpl(CYVANIXDB.GetLockManager(), null, fromSql, paramTypes, paramValues, paramNames);
		        BigBinary bigBinary1 = new ULBigBinaryImpl(CYVANIXDB.GetLockManager(), null, toSql, paramTypes, paramValues, paramNames);
		        bigBinary0.OpenForRead();
		        if (bigBinary0.IsNull)
		        {
		            bigBinary0.Close();
		            bigBinary1.Value = null;
		            return;
		        }
		
		        long bigBinaryLength = bigBinary0.Length;
		        bigBinary1.OpenForWrite(bigBinaryLength);
		
		        int bufSize = 51200;
		        while (true)
		        {
		                byte[] read = bigBinary0.Read((long)bufSize);
		                if (read == null || read.Length == 0)
		                    break;
		                    bigBinary1.Write(read);
		            }
		            bigBinary0.Close();
		            bigBinary1.Close();
		    }
		#endregion

			#region Delete
		
			internal void Delete(bool _pending)
		    {
		        // Deletes only the main-table row whose pending column equals base.Pending, read
		        // after __pending is set from the argument. Delete(true) therefore removes the
		        // pending row and keeps the committed one.
		        __pending = _pending;
				ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
		        try
		        {
					using ( IDbCommand _command =
								CommandUtil.CreateCommand(_conn,@"delete cyvanix_1_5_0_0_welrano_returns where ""pending""=? and ""l""=?") )
						{
							CommandUtil.SetBoolean(_conn.GetConnectionProfile(), _command, @"pending", base.Pending);
							CommandUtil.SetLong(_conn.GetConnectionProfile(), _command, @"surrogateKey", SurrogateKey);
				
						    _command.ExecuteNonQuery();
						    if (_command != null) _command.Dispose();
						}
					// For a pending delete, the matching _os row is removed as well, addressed by
					// the snapshot's own pending value and key. Reading OriginalState here may
					// itself query the _os table.
					if (_pending)
		            {
		                WELRANO_RETURNS __orig = OriginalState;
		                if (__orig != null)
		                using ( IDbCommand _command =
						        CommandUtil.CreateCommand(_conn,@"delete cyvanix_1_5_0_0_welrano_returns_os where ""pending""=? and ""l""=?") )
						{
						    CommandUtil.SetBoolean(_conn.GetConnectionProfile(), _command, @"pending", __orig.Pending);
						    CommandUtil.SetLong(_conn.GetConnectionProfile(), _command, @"surrogateKey", __orig.SurrogateKey);

						    _command.ExecuteNonQuery();
						    if (_command != null) _command.Dispose();
						}
					}
					// The entity ends up deleted and not new; _isDirty is left as it was.
					_isNew = false;
					_isDeleted = true;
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

		    #endregion

			#region Update
		    /// <summary>
		    /// Public entry point that forwards to the internal Update(bool) with the same pending
		    /// flag.
		    /// </summary>
		    public void __update(bool _pending) { Update(_pending); }
		    internal void Update(bool _pending)
		    {
		        // Updates the attributes and replay bookkeeping of the row whose pending column
		        // and key match. The key, the lengths and the pending column itself are not in the
		        // SET list. priorPending is kept so that a call switching the flag, for example
		        // false to true, is not treated as an error when no row matches.
		        bool priorPending = __pending;
		        __pending = _pending;
		
		        ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
		        try
		        {
		            int count = 1;
		            using (IDbCommand _command = CommandUtil.CreateCommand(_conn,@"update cyvanix_1_5_0_0_welrano_returns set ""a""=?,""b""=?,""c""=?,""d""=?,""e""=?,""f""=?,""g""=?,""h""=?,""i""=?,""j""=?,""_pc""=?,""_rp""=?,""_rf""=?,""_rc""=?,""_ds""=? where ""pending""=? and ""l""=?"))
						{
						    CommandUtil.SetString(_conn.GetConnectionProfile(), _command, @"MOBILE_ID", MOBILE_ID);
						    CommandUtil.SetString(_conn.GetConnectionProfile(), _command, @"PARTNER_ID", PARTNER_ID);
						    CommandUtil.SetDate(_conn.GetConnectionProfile(), _command, @"DATE_RETURN", DATE_RETURN);
						    CommandUtil.SetString(_conn.GetConnectionProfile(), _command, @"ENTITY", ENTITY);
						    CommandUtil.SetString(_conn.GetConnectionProfile(), _command, @"SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
						    CommandUtil.SetDecimal(_conn.GetConnectionProfile(), _command, @"RETURN_SEQUENCE", RETURN_SEQUENCE);
						    CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _command, @"ENTITY_VALUE", ENTITY_VALUE);
						    CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _command, @"MESSAGE_TEXT", MESSAGE_TEXT);
						    CommandUtil.SetNullableInt(_conn.GetConnectionProfile(), _command, @"MESSAGE_CODE", MESSAGE_CODE);
						    CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _command, @"ENTITY_TITLE", ENTITY_TITLE);
						    CommandUtil.SetChar(_conn.GetConnectionProfile(), _command, @"pendingChange", PendingChange);
						    CommandUtil.SetLong(_conn.GetConnectionProfile(), _command, @"replayPending", ReplayPending);
						    CommandUtil.SetLong(_conn.GetConnectionProfile(), _command, @"replayFailure", ReplayFailure);
						    CommandUtil.SetLong(_conn.GetConnectionProfile(), _command, @"replayCounter", ReplayCounter);
						    CommandUtil.SetBoolean(_conn.GetConnectionProfile(), _command, @"disableSubmit", DisableSubmit);
						    CommandUtil.SetBoolean(_conn.GetConnectionProfile(), _command, @"pending", Pending);
						    CommandUtil.SetLong(_conn.GetConnectionProfile(), _command, @"surrogateKey", SurrogateKey);
						    
						    
						    count = _command.ExecuteNonQuery();
						    if (_command != null) _command.Dispose();
						}
		            // Raises 21020 only when nothing was updated and the pending flag did not
		            // change, meaning the row the entity expected to exist was not found.
		            if (count == 0 && priorPending == _pending)
		            {
		                throw new PersistenceException(21020, "Update affected no rows.");
		            }
		            _isNew = false;
		            _isDirty = false;
		            _isDeleted = false;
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
		    #endregion

			#region OriginalState
		    /// <summary>
		    /// Original state used during optimistic lost update detection
		    /// </summary>
		    public WELRANO_RETURNS OriginalState
		    {
		        get
		        {
		            // A pending entity with an invalid snapshot loads it from the _os table; a
		            // non-pending one stores null. Either way SetOriginalState marks the snapshot
		            // valid, so later reads return the cached value without querying.
		            if (!__originalStateValid)
		            {
		                SetOriginalState(__pending ? CYVANIX.WELRANO_RETURNS.Find_os(_pk()) : null);
		            }
		            return __originalState;
		        }
		    }
		
		    public WELRANO_RETURNS GetOriginalState()
		    {
		        // Same lazy-load rule as the OriginalState property. Create(bool) calls this
		        // method to fetch the snapshot it writes to the _os table.
		        if (!__originalStateValid)
		        {
		            SetOriginalState(__pending ? CYVANIX.WELRANO_RETURNS.Find_os(_pk()) : null);
		        }
		        return __originalState;
		    }
		
		    public void SetOriginalState(WELRANO_RETURNS orig)
		    {
		        // Marks the snapshot valid even for null, so the next read does not query the _os
		        // table again.
		        __originalStateValid = true;
		        __originalState = orig;
		    }
		    #endregion
		    

			/// <summary>
		    /// Do the actual work of cancelPending. 
		    /// </summary>
		    public void _cancelPending2(bool forceDeleteChildren)
		    {
		        // Discards this entity's pending row and its _os row, then reloads whatever
		        // committed row remains. If Refresh succeeds, CopyFlags replaces the flags with
		        // the loaded row's. If no row remains, as after a purely local create,
		        // ObjectNotFoundException is caught and only the pending flag is cleared. An
		        // entity that was deleted before the cancel has _isDeleted cleared again
		        // afterwards.
		        ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
		        try
		        {
		            if (__pending)
		            {
		                bool wasDeleted = IsDeleted;
		                Delete(true); // pending delete
		                try
		                {
		                    Refresh(); 
		                }
		                catch (ObjectNotFoundException x)
		                {
		                    __pending = false;
		                }
		                if (wasDeleted)
		                    _isDeleted = false;
		            }  
		        }
		        finally
		        {
					 CYVANIXDB.ReleaseDBConnection();
		        }
		    }
		    
		    /// <summary>
		    /// Cancels any pending operation on this object
		    /// </summary>
		    public void CancelPending()
		    {
		        // The begin and end trace entries record the key together with the new, pending,
		        // updated, created and deleted states around the cancel.
		        if (APITrace.APITrace.IsEnabled)
		        {
		            Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_RETURNS" + " -- void cancelPending() [surrogateKey=" + this._pk() + "]",
		                    string.Concat(new object[]{"Begin WELRANO_RETURNS"," -- void cancelPending() [surrogateKey=", this._pk(), "|new=", IsNew, "|pending=", IsPending, "|updated=", _isDirty, "|created=", IsCreated, "|deleted=", IsDeleted, "]"}));
		        }      
		        _cancelPending2(true); 
		        if (APITrace.APITrace.IsEnabled)
		        {
		            Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_RETURNS" + " -- void cancelPending() [surrogateKey=" + this._pk() + "]",
		                    string.Concat(new object[]{"End WELRANO_RETURNS", " -- void cancelPending() [surrogateKey=", this._pk(), "|new=", IsNew, "|pending=", IsPending, "|updated=", _isDirty, "|created=", IsCreated, "|deleted=", IsDeleted, "]"}));
		        }      
		    }

			 /// <summary>
		    /// Cancels all pending operations of WELRANO_RETURNS.
		    /// </summary>
		    public static void CancelPendingOperations()
		    {
		        // Cancels, one at a time under a single held write connection, every row returned
		        // by GetPendingObjects, which covers up to 1000000 rows whose pending-change
		        // column is not 'N'.
		        ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
		        try
		        {
		            foreach (WELRANO_RETURNS _object in GetPendingObjects())
		            {    
		                _object.CancelPending();
		            }    
		        }
		        finally
		        {
		            CYVANIXDB.ReleaseDBConnection();
		        }    
		        
		    }

			 /// <summary>
		    /// Submits all pending operation of WELRANO_RETURNS.
		    /// </summary>
		    public static void SubmitPendingOperations()
		    {   
		        // FillAndCheckPendingObjects fills checkIsDirtyList from the pending rows. The
		        // list is copied in reverse before submission, so pending objects A, B and C are
		        // handed to SubmitPendingOperationsList as C, B, A.
		        ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
		        try
		        {
		            // build the combined list from the checked pending objects, in reverse order
		            ObjectList allObjects = new ObjectList(); // of IMobileBusinessObject
		            ObjectList checkIsDirtyList = new ObjectList();
		            CYVANIXDB.FillAndCheckPendingObjects(checkIsDirtyList, CYVANIX.WELRANO_RETURNS.GetPendingObjects());
		            for (int i = checkIsDirtyList.Count - 1; i >= 0; --i)
		            {
		                allObjects.Add(checkIsDirtyList[i]);
		            }
		            // now submit the object operations
		            DatabaseBase.SubmitPendingOperationsList(allObjects);
		        }
		        finally
		        {
		            CYVANIXDB.ReleaseDBConnection();
		        }
		        
		    }


			/// <summary>
		    /// Updates features on the pending original state of this entity.
		    /// </summary>
		    public void _update_os()
		    {
		        // Writes the current attribute values and replay bookkeeping into this key's _os
		        // row, matching it with the pending value false. It then invalidates the snapshot
		        // so the next OriginalState read reloads it. SubmitPending calls this last so the
		        // snapshot matches what was just submitted.
		        try
		        {
		            ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
		            using (IDbCommand _command = CommandUtil.CreateCommand(_conn,@"update cyvanix_1_5_0_0_welrano_returns_os set ""a""=?,""b""=?,""c""=?,""d""=?,""e""=?,""f""=?,""g""=?,""h""=?,""i""=?,""j""=?,""_pc""=?,""_rp""=?,""_rf""=?,""_rc""=?,""_ds""=? where ""pending""=? and ""l""=?"))
						{
						    CommandUtil.SetString(_conn.GetConnectionProfile(), _command, @"MOBILE_ID", MOBILE_ID);
						    CommandUtil.SetString(_conn.GetConnectionProfile(), _command, @"PARTNER_ID", PARTNER_ID);
						    CommandUtil.SetDate(_conn.GetConnectionProfile(), _command, @"DATE_RETURN", DATE_RETURN);
						    CommandUtil.SetString(_conn.GetConnectionProfile(), _command, @"ENTITY", ENTITY);
						    CommandUtil.SetString(_conn.GetConnectionProfile(), _command, @"SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
						    CommandUtil.SetDecimal(_conn.GetConnectionProfile(), _command, @"RETURN_SEQUENCE", RETURN_SEQUENCE);
						    CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _command, @"ENTITY_VALUE", ENTITY_VALUE);
						    CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _command, @"MESSAGE_TEXT", MESSAGE_TEXT);
						    CommandUtil.SetNullableInt(_conn.GetConnectionProfile(), _command, @"MESSAGE_CODE", MESSAGE_CODE);
						    CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _command, @"ENTITY_TITLE", ENTITY_TITLE);
						    CommandUtil.SetChar(_conn.GetConnectionProfile(), _command, @"pendingChange", PendingChange);
						    CommandUtil.SetLong(_conn.GetConnectionProfile(), _command, @"replayPending", ReplayPending);
						    CommandUtil.SetLong(_conn.GetConnectionProfile(), _command, @"replayFailure", ReplayFailure);
						    CommandUtil.SetLong(_conn.GetConnectionProfile(), _command, @"replayCounter", ReplayCounter);
						    CommandUtil.SetBoolean(_conn.GetConnectionProfile(), _command, @"disableSubmit", DisableSubmit);
						    // __pending is cleared only while the where-clause value is bound, and
						    // then restored, so the entity's own pending state is unchanged after
						    // the call.
						    bool priorPending = __pending;
						    __pending = false;
						    CommandUtil.SetBoolean(_conn.GetConnectionProfile(), _command, @"pending", Pending);
						    __pending = priorPending;
						    CommandUtil.SetLong(_conn.GetConnectionProfile(), _command, @"surrogateKey", SurrogateKey);
						    
						    
						    _command.ExecuteNonQuery();
						    if (_command != null) _command.Dispose();
						}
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
			/// Delete this WELRANO
			/// </summary>
			public void Delete()
			{
				// Wraps Internal_Delete with begin and end trace entries that record the key and
				// state flags.
				if (APITrace.APITrace.IsEnabled)
			    {
					Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_RETURNS" + " -- void Delete [surrogateKey=" + this._pk() + "]",
		                    "Begin WELRANO_RETURNS" + " -- void Delete [surrogateKey=" + this._pk()  + "|new=" + IsNew + "|pending=" + IsPending  + "|updated=" + _isDirty + "|created=" + IsCreated + "|deleted=" + IsDeleted + "]");
				}
				Internal_Delete();
				if (APITrace.APITrace.IsEnabled)
			    {
					Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_RETURNS" + " -- void Delete [surrogateKey=" + this._pk() + "]",
		                    "End WELRANO_RETURNS" + " -- void Delete [surrogateKey=" + this._pk()  + "|new=" + IsNew + "|pending=" + IsPending  + "|updated=" + _isDirty + "|created=" + IsCreated + "|deleted=" + IsDeleted + "]");
				}	
			}
		    
		    private void Internal_Delete()
		    {
				// An entity that was never saved is marked deleted and not new, then
				// ObjectNotSavedException 22600 is thrown; nothing is written to the database.
				if (IsNew)
		        {
		            // deleting an as-yet unsaved entity is not allowed.
		            _isNew = false; // it wasn't saved
		            _isDeleted = true;
		            throw new ObjectNotSavedException(22600);
		        }
		        // Example: after Create, ReplayPending is 0 while ReplayCounter holds a generated
		        // value, so the two differ and the delete becomes a CancelPending that removes the
		        // pending row instead of recording a delete.
		        if (IsCreated && __replayCounter != __replayPending)
		        {
		             // CancelPending has same meaning as deleting a locally-created row.
		                CancelPending();
		                return;
		        }
		        
		        bool __success = true;
		        LocalTransaction txn = null;
		        try
		        {
		            // Only a SystemException marks the transaction as failed; any other path ends
		            // it with success.
		            txn = CYVANIXDB.BeginTransaction();  // nested transaction OK.
		            bool priorPending = __pending;
		
		            //  work out pending_change
		            base.PendingChange = AbstractEntity.PENDING_DELETE;
		            // A fresh replay counter makes ReplayCounter differ from ReplayPending, which
		            // is what SubmitPending checks to decide whether this version still needs
		            // replay.
		            base.SetReplayFailure(0);
		            base.SetReplayCounter(KeyGenerator.GenerateId());
		            // if we're on the client, the pending row might not exist, i.e. this is an overwrite on
		            // a datachange boundary.  But our switch method is an upsert so we can just use it.
		            _isDeleted = true;
		            _isDirty = false;
		            // An entity that is already pending overwrites its pending row. Otherwise a
		            // new pending row is inserted beside the committed one, leaving the committed
		            // row untouched.
		            if (priorPending)
		                Update(true);
		            else
		                Create(true);

		        }
		        catch (SystemException e)
		        {
		            __success = false;
		            throw;
		        }
		        finally
		        {
		            // nested transaction OK.
		            if (txn != null) txn.EndTransaction(__success);
		        }
		    }
		    
		    /// <summary>
		    /// Updates  the WELRANO
		    /// </summary>
		    public void Update()
		    {	
		        if (APITrace.APITrace.IsEnabled)
		        {
		            Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_RETURNS" + " -- void Update() [surrogateKey=" + this._pk() + "]",
		                    "Begin WELRANO_RETURNS" + " -- void Update() [surrogateKey=" + this._pk()  + "|new=" + IsNew + "|pending=" + IsPending  + "|updated=" + _isDirty + "|created=" + IsCreated + "|deleted=" + IsDeleted + "]");
				}      
		        try
		        {		
			        // Updating an entity that was never saved raises 21020 instead of creating a
			        // row.
			        if (IsNew)
			        {
			            throw new PersistenceException(21020, "Attempt to update non-existent row.");
			        }
			        Internal_Update();
				}
				finally
				{
					if (APITrace.APITrace.IsEnabled)
			        {
			            Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_RETURNS" + " -- void Update() [surrogateKey=" + this._pk() + "]",
			                    "End WELRANO_RETURNS" + " -- void Update() [surrogateKey=" + this._pk()  + "|new=" + IsNew + "|pending=" + IsPending  + "|updated=" + _isDirty + "|created=" + IsCreated + "|deleted=" + IsDeleted + "]");
			        }
			    }
    
			}

			private void Internal_Update()
		    {
		        bool __priorPending = __pending;
		        // A deleted entity cannot be updated and raises 21082, except when the
		        // disable-submit flag has changed (_disableSubmitChanged).
		        if (IsDeleted && !_disableSubmitChanged)
		        {
		            throw new PersistenceException(21082, "Could not update WELRANO instance which was deleted.");
		        }

		        // PendingChange becomes update unless the row holds an unreplayed create or
		        // delete. Example: a created but never submitted entity (ReplayPending 0, change
		        // create) keeps create when updated. Once SubmitPending sets ReplayPending to a
		        // nonzero counter, later updates record update.
		        if (__replayPending != 0 || (__replayPending == 0 &&
		                __pendingChange != AbstractEntity.PENDING_CREATE &&
		                __pendingChange != AbstractEntity.PENDING_DELETE))
		        {
		            base.PendingChange = AbstractEntity.PENDING_UPDATE;
		        }
		        base.SetReplayFailure(0);
		        
		        bool __success = true;
		        LocalTransaction txn = null;
		        try
		        {
		            txn = CYVANIXDB.BeginTransaction();  // nested transaction OK.
		            // Each update gets a new replay counter, so a version already submitted
		            // becomes eligible for replay again.
		            base.SetReplayCounter(KeyGenerator.GenerateId());
		            if (__priorPending)
		                Update(true);
		            else
		                Create(true);
		        }
		        catch (SystemException e)
		        {
		            __success = false;
		            throw;
		        }
		        finally
		        {
		            // nested transaction OK.
		            if (txn != null) txn.EndTransaction(__success);
		        }

		    }
		    
		    public void Create()
		    {
		        if (APITrace.APITrace.IsEnabled)
		        {
		            Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_RETURNS" + " -- void Create() [surrogateKey=" + this._pk() + "]",
		                    "Begin WELRANO_RETURNS" + " -- void Create() [surrogateKey=" + this._pk()  + "|new=" + IsNew + "|pending=" + IsPending  + "|updated=" + _isDirty + "|created=" + IsCreated + "|deleted=" + IsDeleted + "]");
				}      
		        
		        // SupExpress: explicit check only for Create, while other "write" operations accept (re)creation of an existing object.
				if (!_isNew)
		        {
		            throw new PersistenceException(21078,"Create operation is only allowed on new entity.");
		        }
				
		        Internal_Create();
		        if (APITrace.APITrace.IsEnabled)
		        {
		            Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_RETURNS" + " -- void Create() [surrogateKey=" + this._pk() + "]",
		                    "End WELRANO_RETURNS" + " -- void Create() [surrogateKey=" + this._pk()  + "|new=" + IsNew + "|pending=" + IsPending  + "|updated=" + _isDirty + "|created=" + IsCreated + "|deleted=" + IsDeleted + "]");
				}		        
		    }
		    
		    private void Internal_Create()
		    {
		        bool __success = true;
		        LocalTransaction txn = null;
		        try
		        {
		            // The snapshot is taken before PendingChange and the replay fields are set, so
		            // the original state keeps the entity's earlier flag values. Setting
		            // ReplayPending to 0 makes the new counter differ from it, so SubmitPending
		            // will replay this entity.
		            txn = CYVANIXDB.BeginTransaction();  // nested transaction OK.
		            if (__surrogateKey == 0)
		            {
		                __surrogateKey = KeyGenerator.GenerateId();
		            }
		            // save off original state for conflict detection
		            WELRANO_RETURNS __orig = new WELRANO_RETURNS();
		            __orig.CopyAll(this);
		            __orig.CopyFlags(this);
		            SetOriginalState(__orig);
		
		            base.PendingChange = AbstractEntity.PENDING_CREATE;
		
		            base.SetReplayCounter(KeyGenerator.GenerateId());
		            base.SetReplayFailure(0);
		            base.ReplayPending = 0;
		
		            // Create() rejects non-new entities, so on that path this inserts a pending
		            // row through Create(true).
		            if (_isNew)
		                Create(true);
		            else
		                Update(true);
		        }
		        catch (SystemException e)
		        {
		            __success = false;
		            throw;
		        }
		        finally
		        {
		            // nested transaction OK.
		            if (txn != null) txn.EndTransaction(__success);
		        }
		    }
		    
		    /// <summary>
		    /// Submits the pending
		    /// </summary>
		    public void SubmitPending()
		    {
		        // Refreshes the entity and, when its current pending version has not been replayed
		        // yet, replays it, records it as submitted and syncs the _os snapshot. The whole
		        // sequence runs inside one nested transaction.
		        if (APITrace.APITrace.IsEnabled)
		        {
		            Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_RETURNS" + " -- void submitPending() [surrogateKey=" + this._pk() + "]",
		                    "Begin WELRANO_RETURNS" + " -- void submitPending() [surrogateKey=" + this._pk()  + "|new=" + IsNew + "|pending=" + IsPending  + "|updated=" + _isDirty + "|created=" + IsCreated + "|deleted=" + IsDeleted + "]");
		        }      
		        
		        
		        // early exit if disableSubmit is true.
		        if (__disableSubmit)
		            return;
		        
		        // Submitting an entity that was never saved raises ObjectNotSavedException 22600.
		        if (IsNew)
		        {
		            throw new ObjectNotSavedException(22600);
		        }
		        bool __success = true;
		        LocalTransaction txn = null;
		        try
		        {
		            txn = CYVANIXDB.BeginTransaction();  // nested transaction OK
		            try
		            {
		                Refresh(); // in case of concurrent modification (e.g. submitting newer version of pending row)
		            }
		            catch (ObjectNotFoundException x)
		            {
		                // A deleted entity whose row has vanished ends quietly. The finally block
		                // still ends the transaction with success, but the end trace entry is not
		                // written.
		                if (_isDeleted)
		                    return; // concurrent modifications may result in a non-existent object.
		                else
		                    throw;
		            }
		            // Replays only when the entity is pending and its counter differs from
		            // ReplayPending. Example: counter 77 with ReplayPending 0 replays and then
		            // sets ReplayPending to 77, so a second call sees 77 equal 77 and does
		            // nothing.
		            if (IsPending && ReplayCounter != ReplayPending)
		            {
		                ReplayFailure = 0;
		                CYVANIX.intrnl.WELRANO_RETURNS_rs __rs = new CYVANIX.intrnl.WELRANO_RETURNS_rs();
		                // The replay can change replayFailure and replayPending, which is why
		                // Update(true) and Refresh follow it.
		                __rs.RbsReplayInternal(this);
		                base.SetReplayPending(__replayCounter); // success
		                Update(true); // replayFailure and replayPending could have been updated in RbsReplay(),
		                // refresh and reset replay flags.
		                Refresh();
		                _cascadeUpdateReplayCounterPending(true);
		                // Last step, so the _os row holds the values that were just submitted.
		                this._update_os(); // make sure the original state matches the committed state
		            }
		        }
		        catch (SystemException e)
		        {
		            __success = false;
		            throw;
		        }
		        finally
		        {
		            if (txn != null) txn.EndTransaction(__success);
		        }
		        
		        if (APITrace.APITrace.IsEnabled)
		        {
		            Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_RETURNS" + " -- void submitPending() [surrogateKey=" + this._pk() + "]",
		                    "End WELRANO_RETURNS" + " -- void submitPending() [surrogateKey=" + this._pk()  + "|new=" + IsNew + "|pending=" + IsPending  + "|updated=" + _isDirty + "|created=" + IsCreated + "|deleted=" + IsDeleted + "]");
				}
		    }
    
			    /// <summary>
		    /// Explicitly create a pending version of this entity, i.e. don't update the main version.  Leaves pending characteristics in unknown state.
		    /// </summary>
		    public void CreatePending()
		    {
		        // Same pending-change and replay-counter logic as Internal_Update but without the
		        // deleted check or tracing. It writes only the pending row through Update(true) or
		        // Create(true).
		        bool __priorPending = __pending;
		        if (__replayPending != 0 || (__replayPending == 0 &&
		                __pendingChange != AbstractEntity.PENDING_CREATE &&
		                __pendingChange != AbstractEntity.PENDING_DELETE))
		        {
		            base.PendingChange = AbstractEntity.PENDING_UPDATE;
		        }
		        base.SetReplayFailure(0);
		        
		        bool __success = true;
		        LocalTransaction txn = null;
		        try
		        {
		            txn = CYVANIXDB.BeginTransaction();  // nested transaction OK.
		            base.SetReplayCounter(KeyGenerator.GenerateId());
		            if (__priorPending)
		                Update(true);
		            else
		                Create(true);
		        }
		        catch (SystemException e)
		        {
		            __success = false;
		            throw;
		        }
		        finally
		        {
		            // nested transaction OK.
		            if (txn != null) txn.EndTransaction(__success);
		        }

		    }
		    #region SyncGroup
		    public static ISynchronizationGroup GetSynchronizationGroup()
		    {      
		        // All synchronization for this type goes through the "SyncReturn" group;
		        // Subscribe_pull synchronizes the same group by name.
		        return CYVANIXDB.GetSynchronizationGroup("SyncReturn"); 
		    }
		    
		    private void LoadOperationParameters()
		    {
		        // Reading CvpOperation builds the handle when none is cached; the stored JSON is
		        // parsed only when the column is not null.
		        if (!CvpOperation.IsNull)
		        {
		                JsonObject _json = (JsonObject) JsonReader.Parse(__cvpOperation.Value);
		                String operationName = (String) _json.Get("cvp_name");
		                JsonObject clientParameters = (JsonObject) _json.Get("cvp_params");
		        }
		    }

		    protected void InvokeOperation(String operationName, com.sybase.afx.json.JsonObject clientParameters)
		    {
		        // Stores the pending operation as a JSON object with cvp_name and cvp_params in
		        // the CvpOperation big string. LastOperation later reads cvp_name back from that
		        // value.
		        JsonObject _json = new JsonObject();
		        _json.Put("cvp_name", operationName);
		        _json.Put("cvp_params", clientParameters);
		        
            	BigStringWriter writer = new BigStringWriter(CvpOperation);
		        _json.ToWriter(writer);
		        writer.Close();
		        return;
		    }
		
		    #endregion
		    
		    #region FindWithQuery

			/// <summary>
		    /// Answers number of rows corresponding to the specified query.
		    /// </summary>
		    /// <param name="query">The query to be applied.</param>
		    /// <returns>The number of rows corresponding to the specified query.</returns>
		    public static int GetSize(Query query)
		    {
		        // Attaches this type's metadata and the database metadata to the caller's Query
		        // object, changing it in place, before counting rows.
		        ConnectionWrapper _conn = CYVANIXDB.AcquireDBReadConnection();
		        try
		        {
		            query.SetEntity(META_DATA);
		            query.SetDatabaseMetaData(CYVANIXDB.Metadata);

		            if (APITrace.APITrace.IsEnabled)
		            {
		                Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_RETURNS" + " -- int GetSize(Sybase.Persistence.Query query)",
		                    "Begin WELRANO_RETURNS" + " -- int GetSize(Sybase.Persistence.Query query) with parameters [" + query.ToString() + "]");
		            }

		            int rowCount = GetRowCount(_conn, query);
		            if (APITrace.APITrace.IsEnabled)
		            {
		                Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_RETURNS" + " -- int GetSize(Sybase.Persistence.Query query) with result [ "
		                    + rowCount + "]",
		                    "End WELRANO_RETURNS" + " -- int GetSize(Sybase.Persistence.Query query) with parameters [" + query.ToString() + "] with result [ " + rowCount + "]");
		            }
		            return rowCount;
		        }
		        catch (PersistenceException e)
		        {
		            throw;
		        }
		        finally
		        {
		            CYVANIXDB.ReleaseDBConnection();
		        }
		    }
		
			public static GenericList<WELRANO_RETURNS> FindWithQuery(Query query)
		    {
		        // Like GetSize, it sets up the caller's query before AbstractEntity.FindWithQuery
		        // fills a new list with objects of this type.
		        ConnectionWrapper _conn = CYVANIXDB.AcquireDBReadConnection();
		        try
		        {
		            query.SetEntity(META_DATA);
		            query.SetDatabaseMetaData(CYVANIXDB.Metadata);
		
					if (APITrace.APITrace.IsEnabled)
		            {
		                Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_RETURNS" + " -- Sybase.Collections.GenericList<CYVANIX.WELRANO_RETURNS> FindWithQuery(Sybase.Persistence.Query query)",
		                    "Begin WELRANO_RETURNS" + " -- Sybase.Collections.GenericList<CYVANIX.WELRANO_RETURNS> FindWithQuery(Sybase.Persistence.Query query) with parameters [" + query.ToString() + "]");
		            }
		            GenericList<WELRANO_RETURNS> __theList = new GenericList<WELRANO_RETURNS>();
		            AbstractEntity.FindWithQuery<WELRANO_RETURNS>(_conn, query, __theList,typeof(CYVANIX.WELRANO_RETURNS));
		            if (APITrace.APITrace.IsEnabled)
		            {
		                Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_RETURNS" + " -- Sybase.Collections.GenericList<CYVANIX.WELRANO_RETURNS> FindWithQuery(Sybase.Persistence.Query query) with result [ "
		                    + __theList.Size() + "]",
		                    "End WELRANO_RETURNS" + " -- Sybase.Collections.GenericList<CYVANIX.WELRANO_RETURNS> FindWithQuery(Sybase.Persistence.Query query) with parameters [" + query.ToString() + "] wth result [ " + __theList.Size() + "]");
		            }
		            return __theList;
		        }
		        catch (PersistenceException e)
		        {
		            throw;
		        }
		        finally
		        {
		            CYVANIXDB.ReleaseDBConnection();
		        }
		    }
		
			/// <summary>
		    /// Answers a list of instances corresponding to the specified query without parameters.
		    /// </summary>
		    /// <param name="skip">Specifies the starting position of request.</param>
		    /// <param name="take">Specifies the fetched size of request.</param>
		    /// <returns>Answers the list of instances of WELRANO_RETURNS corresponding to the specified query without parameters.</returns>
			public static GenericList<WELRANO_RETURNS> FindAll(int skip, int take)
		    {
		        ConnectionWrapper _conn = null;
		        try
		        {
				  
					if (APITrace.APITrace.IsEnabled)
		            {
		                Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_RETURNS" + " -- Sybase.Collections.GenericList<CYVANIX.WELRANO_RETURNS> findAll(int skip, int take)",
		                    "Begin WELRANO_RETURNS" + " -- Sybase.Collections.GenericList<CYVANIX.WELRANO_RETURNS> findAll(int skip, int take) with parameters [" + skip + "|" + take + "]");
		            }
                
                   _conn = CYVANIXDB.AcquireDBReadConnection();
                   // Visibility filter shared by the finders: a key that has an _os row
                   // contributes only its pending rows, and a key without one contributes every
                   // row it has.
                   String strSelStmt = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"l\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM \"cyvanix_1_5_0_0_welrano_returns\" x where (((x.\"pending\" = 1 or not exists (select x_os.\"l\" from \"cyvanix_1_5_0_0_welrano_returns_os\" x_os where x_os.\"l\" = x.\"l\"))))";
		            
					// "start at" counts from 1, so the zero-based skip is incremented first.
					// Example: skip 0 and take 20 produce "select top 20 start at 1", and skip 20
					// produces "start at 21".
					skip++;
		    		String strSqlStmt = "select top " + take +  " start at " +  skip + " " + (strSelStmt);
		            GenericList<WELRANO_RETURNS> __theList = new GenericList<WELRANO_RETURNS>();
		            AbstractEntity.FindWithoutParameters<WELRANO_RETURNS>(_conn, skip, take, __theList,strSqlStmt,typeof(CYVANIX.WELRANO_RETURNS));
		            if (APITrace.APITrace.IsEnabled)
		            {
		                Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_RETURNS" + " -- Sybase.Collections.GenericList<CYVANIX.WELRANO_RETURNS> findAll(int skip, int take) with result count [" + __theList.Size() + "]",
		                    "End WELRANO_RETURNS" + " -- Sybase.Collections.GenericList<CYVANIX.WELRANO_RETURNS> findAll(int skip, int take) with parameters [" + skip + "|" + take + "] with result count [" + __theList.Size() + "]");
		            }
		            return __theList;
		        }
		        catch (PersistenceException e)
		        {
		            throw;
		        }
		        finally
		        {
		            CYVANIXDB.ReleaseDBConnection();
		        }
		    }
		
			/// <summary>
		    /// Answers a list of instances corresponding to the specified query without parameters.
		    /// </summary>
		    /// <returns>Answers the list of instances of WELRANO_RETURNS corresponding to the specified query without parameters.</returns>
		    public static GenericList<WELRANO_RETURNS> FindAll()
		    {
		        // Passes 1000000 as take, which caps how many rows a single call can return.
		        return FindAll(0, 1000000);
		    }
		
		    /// <summary>
		    /// Returns the visible rows whose first column equals MOBILE_ID, one bound object per
		    /// row, read through a manual reader loop instead of AbstractEntity helpers.
		    /// </summary>
		    public static GenericList<WELRANO_RETURNS> FindByMOBILE_ID( String MOBILE_ID,int skip, int take)
		    {
               	// Turns the zero-based skip into the one-based "start at" value, as FindAll does.
               	skip++;
		        GenericList<WELRANO_RETURNS> __theList = new GenericList<WELRANO_RETURNS>();
		        IDataReader _reader = null;
		        int _numRows = 0;
		        ConnectionWrapper _conn = null;
				try
			    {
			        _conn = CYVANIXDB.AcquireDBReadConnection();
		      	    String strSelStmt = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"l\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM \"cyvanix_1_5_0_0_welrano_returns\" x WHERE (((x.\"pending\" = 1 or not exists (select x_os.\"l\" from \"cyvanix_1_5_0_0_welrano_returns_os\" x_os where x_os.\"l\" = x.\"l\")))) and ( x.\"a\" = ?)";
					    String strSqlStmt = "select top " + take +  " start at " +  skip + "" + " " + (strSelStmt);				
			         using (IDbCommand _command = CommandUtil.CreateCommand(_conn,strSqlStmt))
						{
						   							CommandUtil.SetString(_conn.GetConnectionProfile(), _command, "MOBILE_ID", MOBILE_ID);
							
						   
						    using (_reader = _command.ExecuteReader())
						    {
						       	ConnectionProfile _connProfile = _conn.GetConnectionProfile();
								while (ReaderUtil.Read(_connProfile, _reader))
								{
									  // SupExpress: be careful we need to iterate on all the rows to 
									// avoid SQLE_PREV_FETCH_START_POS error.
									WELRANO_RETURNS __theObject = new WELRANO_RETURNS();
									__theObject.Bind(_connProfile, _reader);
									_numRows++;
									__theList.Add(__theObject);
								}

								// The number of rows read is passed to ReaderUtil.Close together
								// with the reader.
								if (_reader != null) ReaderUtil.Close(_connProfile, _reader, _numRows);

							if (_command != null) _command.Dispose();
			            }

					     }
					    strSqlStmt = null;
				
				}
				catch (DataException e)
				{
				    throw new PersistenceException(21012, e.ToString(), e);
				}
				finally
				{
				    // The connection is released only when it was acquired, so a failure inside
				    // AcquireDBReadConnection does not release one.
				    if (_conn != null) CYVANIXDB.ReleaseDBConnection();
				}
				return __theList;
			}

		    public static GenericList<WELRANO_RETURNS> FindByMOBILE_ID( String MOBILE_ID)
		    {
		        return FindByMOBILE_ID(MOBILE_ID, 0, 1000000);
		     }

		    /// <summary>
		    /// Same paged reader loop as FindByMOBILE_ID, filtering on the column the insert fills
		    /// from PARTNER_ID.
		    /// </summary>
		    public static GenericList<WELRANO_RETURNS> FindByPARTNER_ID( String PARTNER_ID,int skip, int take)
		    {
               	skip++;
		        GenericList<WELRANO_RETURNS> __theList = new GenericList<WELRANO_RETURNS>();
		        IDataReader _reader = null;
		        int _numRows = 0;
		        ConnectionWrapper _conn = null;
				try
			    {
			        _conn = CYVANIXDB.AcquireDBReadConnection();
		      	    String strSelStmt = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"l\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM \"cyvanix_1_5_0_0_welrano_returns\" x WHERE (((x.\"pending\" = 1 or not exists (select x_os.\"l\" from \"cyvanix_1_5_0_0_welrano_returns_os\" x_os where x_os.\"l\" = x.\"l\")))) and ( x.\"b\" = ?)";
					    String strSqlStmt = "select top " + take +  " start at " +  skip + "" + " " + (strSelStmt);				
			         using (IDbCommand _command = CommandUtil.CreateCommand(_conn,strSqlStmt))
						{
						   							CommandUtil.SetString(_conn.GetConnectionProfile(), _command, "PARTNER_ID", PARTNER_ID);
							
						   
						    using (_reader = _command.ExecuteReader())
						    {
						       	ConnectionProfile _connProfile = _conn.GetConnectionProfile();
								while (ReaderUtil.Read(_connProfile, _reader))
								{
									  // SupExpress: be careful we need to iterate on all the rows to 
									// avoid SQLE_PREV_FETCH_START_POS error.
									WELRANO_RETURNS __theObject = new WELRANO_RETURNS();
									__theObject.Bind(_connProfile, _reader);
									_numRows++;
									__theList.Add(__theObject);
								}

								if (_reader != null) ReaderUtil.Close(_connProfile, _reader, _numRows);

							if (_command != null) _command.Dispose();
			            }

					     }
					    strSqlStmt = null;
				
				}
				catch (DataException e)
				{
				    throw new PersistenceException(21012, e.ToString(), e);
				}
				finally
				{
				    if (_conn != null) CYVANIXDB.ReleaseDBConnection();
				}
				return __theList;
			}

		    public static GenericList<WELRANO_RETURNS> FindByPARTNER_ID( String PARTNER_ID)
		    {
		        // Defaults to skip 0 and take 1000000.
		        return FindByPARTNER_ID(PARTNER_ID, 0, 1000000);
		     }

		    /// <summary>
		    /// Matches DATE_RETURN by exact equality on the bound date value, so a stored value
		    /// that differs only in time of day is not returned.
		    /// </summary>
		    public static GenericList<WELRANO_RETURNS> FindByDATE_RETURN( DateTime DATE_RETURN,int skip, int take)
		    {
               	skip++;
		        GenericList<WELRANO_RETURNS> __theList = new GenericList<WELRANO_RETURNS>();
		        IDataReader _reader = null;
		        int _numRows = 0;
		        ConnectionWrapper _conn = null;
				try
			    {
			        _conn = CYVANIXDB.AcquireDBReadConnection();
		      	    String strSelStmt = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"l\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM \"cyvanix_1_5_0_0_welrano_returns\" x WHERE (((x.\"pending\" = 1 or not exists (select x_os.\"l\" from \"cyvanix_1_5_0_0_welrano_returns_os\" x_os where x_os.\"l\" = x.\"l\")))) and ( x.\"c\" = ?)";
					    String strSqlStmt = "select top " + take +  " start at " +  skip + "" + " " + (strSelStmt);				
			         using (IDbCommand _command = CommandUtil.CreateCommand(_conn,strSqlStmt))
						{
						   							CommandUtil.SetDate(_conn.GetConnectionProfile(), _command, "DATE_RETURN", DATE_RETURN);
							
						   
						    using (_reader = _command.ExecuteReader())
						    {
						       	ConnectionProfile _connProfile = _conn.GetConnectionProfile();
								while (ReaderUtil.Read(_connProfile, _reader))
								{
									  // SupExpress: be careful we need to iterate on all the rows to 
									// avoid SQLE_PREV_FETCH_START_POS error.
									WELRANO_RETURNS __theObject = new WELRANO_RETURNS();
									__theObject.Bind(_connProfile, _reader);
									_numRows++;
									__theList.Add(__theObject);
								}

								if (_reader != null) ReaderUtil.Close(_connProfile, _reader, _numRows);

							if (_command != null) _command.Dispose();
			            }

					     }
					    strSqlStmt = null;
				
				}
				catch (DataException e)
				{
				    throw new PersistenceException(21012, e.ToString(), e);
				}
				finally
				{
				    if (_conn != null) CYVANIXDB.ReleaseDBConnection();
				}
				return __theList;
			}

		    public static GenericList<WELRANO_RETURNS> FindByDATE_RETURN( DateTime DATE_RETURN)
		    {
		        return FindByDATE_RETURN(DATE_RETURN, 0, 1000000);
		     }

		    /// <summary>
		    /// Same pattern as the other single-column finders, filtering on the column the insert
		    /// fills from ENTITY.
		    /// </summary>
		    public static GenericList<WELRANO_RETURNS> FindByENTITY( String ENTITY,int skip, int take)
		    {
               	skip++;
		        GenericList<WELRANO_RETURNS> __theList = new GenericList<WELRANO_RETURNS>();
		        IDataReader _reader = null;
		        int _numRows = 0;
		        ConnectionWrapper _conn = null;
				try
			    {
			        _conn = CYVANIXDB.AcquireDBReadConnection();
		      	    String strSelStmt = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"l\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM \"cyvanix_1_5_0_0_welrano_returns\" x WHERE (((x.\"pending\" = 1 or not exists (select x_os.\"l\" from \"cyvanix_1_5_0_0_welrano_returns_os\" x_os where x_os.\"l\" = x.\"l\")))) and ( x.\"d\" = ?)";
					    String strSqlStmt = "select top " + take +  " start at " +  skip + "" + " " + (strSelStmt);				
			         using (IDbCommand _command = CommandUtil.CreateCommand(_conn,strSqlStmt))
						{
						   							CommandUtil.SetString(_conn.GetConnectionProfile(), _command, "ENTITY", ENTITY);
							
						   
						    using (_reader = _command.ExecuteReader())
						    {
						       	ConnectionProfile _connProfile = _conn.GetConnectionProfile();
								while (ReaderUtil.Read(_connProfile, _reader))
								{
									  // SupExpress: be careful we need to iterate on all the rows to 
									// avoid SQLE_PREV_FETCH_START_POS error.
									WELRANO_RETURNS __theObject = new WELRANO_RETURNS();
									__theObject.Bind(_connProfile, _reader);
									_numRows++;
									__theList.Add(__theObject);
								}

								if (_reader != null) ReaderUtil.Close(_connProfile, _reader, _numRows);

							if (_command != null) _command.Dispose();
			            }

					     }
					    strSqlStmt = null;
				
				}
				catch (DataException e)
				{
				    throw new PersistenceException(21012, e.ToString(), e);
				}
				finally
				{
				    if (_conn != null) CYVANIXDB.ReleaseDBConnection();
				}
				return __theList;
			}

		    public static GenericList<WELRANO_RETURNS> FindByENTITY( String ENTITY)
		    {
		        return FindByENTITY(ENTITY, 0, 1000000);
		     }

		    /// <summary>
		    /// Filters the visible rows on the column the insert fills from SALES_ORGANIZATION_ID,
		    /// with the same paging arithmetic.
		    /// </summary>
		    public static GenericList<WELRANO_RETURNS> FindBySALES_ORGANIZATION_ID( String SALES_ORGANIZATION_ID,int skip, int take)
		    {
               	skip++;
		        GenericList<WELRANO_RETURNS> __theList = new GenericList<WELRANO_RETURNS>();
		        IDataReader _reader = null;
		        int _numRows = 0;
		        ConnectionWrapper _conn = null;
				try
			    {
			        _conn = CYVANIXDB.AcquireDBReadConnection();
		      	    String strSelStmt = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"l\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM \"cyvanix_1_5_0_0_welrano_returns\" x WHERE (((x.\"pending\" = 1 or not exists (select x_os.\"l\" from \"cyvanix_1_5_0_0_welrano_returns_os\" x_os where x_os.\"l\" = x.\"l\")))) and ( x.\"e\" = ?)";
					    String strSqlStmt = "select top " + take +  " start at " +  skip + "" + " " + (strSelStmt);				
			         using (IDbCommand _command = CommandUtil.CreateCommand(_conn,strSqlStmt))
						{
						   							CommandUtil.SetString(_conn.GetConnectionProfile(), _command, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
							
						   
						    using (_reader = _command.ExecuteReader())
						    {
						       	ConnectionProfile _connProfile = _conn.GetConnectionProfile();
								while (ReaderUtil.Read(_connProfile, _reader))
								{
									  // SupExpress: be careful we need to iterate on all the rows to 
									// avoid SQLE_PREV_FETCH_START_POS error.
									WELRANO_RETURNS __theObject = new WELRANO_RETURNS();
									__theObject.Bind(_connProfile, _reader);
									_numRows++;
									__theList.Add(__theObject);
								}

								if (_reader != null) ReaderUtil.Close(_connProfile, _reader, _numRows);

							if (_command != null) _command.Dispose();
			            }

					     }
					    strSqlStmt = null;
				
				}
				catch (DataException e)
				{
				    throw new PersistenceException(21012, e.ToString(), e);
				}
				finally
				{
				    if (_conn != null) CYVANIXDB.ReleaseDBConnection();
				}
				return __theList;
			}

		    public static GenericList<WELRANO_RETURNS> FindBySALES_ORGANIZATION_ID( String SALES_ORGANIZATION_ID)
		    {
		        return FindBySALES_ORGANIZATION_ID(SALES_ORGANIZATION_ID, 0, 1000000);
		     }

		    /// <summary>
		    /// The filter uses decimal equality, so a sequence passed as 5 matches a stored 5.00.
		    /// </summary>
		    public static GenericList<WELRANO_RETURNS> FindByRETURN_SEQUENCE( decimal RETURN_SEQUENCE,int skip, int take)
		    {
               	skip++;
		        GenericList<WELRANO_RETURNS> __theList = new GenericList<WELRANO_RETURNS>();
		        IDataReader _reader = null;
		        int _numRows = 0;
		        ConnectionWrapper _conn = null;
				try
			    {
			        _conn = CYVANIXDB.AcquireDBReadConnection();
		      	    String strSelStmt = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"l\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM \"cyvanix_1_5_0_0_welrano_returns\" x WHERE (((x.\"pending\" = 1 or not exists (select x_os.\"l\" from \"cyvanix_1_5_0_0_welrano_returns_os\" x_os where x_os.\"l\" = x.\"l\")))) and ( x.\"f\" = ?)";
					    String strSqlStmt = "select top " + take +  " start at " +  skip + "" + " " + (strSelStmt);				
			         using (IDbCommand _command = CommandUtil.CreateCommand(_conn,strSqlStmt))
						{
						   							CommandUtil.SetDecimal(_conn.GetConnectionProfile(), _command, "RETURN_SEQUENCE", RETURN_SEQUENCE);
							
						   
						    using (_reader = _command.ExecuteReader())
						    {
						       	ConnectionProfile _connProfile = _conn.GetConnectionProfile();
								while (ReaderUtil.Read(_connProfile, _reader))
								{
									  // SupExpress: be careful we need to iterate on all the rows to 
									// avoid SQLE_PREV_FETCH_START_POS error.
									WELRANO_RETURNS __theObject = new WELRANO_RETURNS();
									__theObject.Bind(_connProfile, _reader);
									_numRows++;
									__theList.Add(__theObject);
								}

								if (_reader != null) ReaderUtil.Close(_connProfile, _reader, _numRows);

							if (_command != null) _command.Dispose();
			            }

					     }
					    strSqlStmt = null;
				
				}
				catch (DataException e)
				{
				    throw new PersistenceException(21012, e.ToString(), e);
				}
				finally
				{
				    if (_conn != null) CYVANIXDB.ReleaseDBConnection();
				}
				return __theList;
			}

		    public static GenericList<WELRANO_RETURNS> FindByRETURN_SEQUENCE( decimal RETURN_SEQUENCE)
		    {
		        return FindByRETURN_SEQUENCE(RETURN_SEQUENCE, 0, 1000000);
		     }

		    #endregion


		    public static WELRANO_RETURNS FindByPrimaryKey( String MOBILE_ID, String PARTNER_ID, DateTime DATE_RETURN, String ENTITY, String SALES_ORGANIZATION_ID, decimal RETURN_SEQUENCE )
		    {
		        // Matches all six identifying values under the visibility filter. If several rows
		        // match, for example a committed and a pending row for a key with no _os row, the
		        // loop keeps the last one read, and the query has no order by. Returns null when
		        // nothing matches.
		        WELRANO_RETURNS __theObject = null;
		        IDataReader _reader = null;
		        int _numRows = 0;
		        ConnectionWrapper _conn = null;
		        try
		        {
		            _conn = CYVANIXDB.AcquireDBReadConnection();
		            string sqlStmt = @"SELECT x.""a"",x.""b"",x.""c"",x.""d"",x.""e"",x.""f"",x.""g"",x.""h"",x.""i"",x.""j"",x.""pending"",x.""_pc"",x.""_rp"",x.""_rf"",x.""l"",x.""_rc"",x.""_ds"",x.""cvpOperation_length"",x.""cvpOperationLobs_length"" FROM ""cyvanix_1_5_0_0_welrano_returns"" x WHERE (((x.""pending"" = 1 or not exists (select x_os.""l"" from ""cyvanix_1_5_0_0_welrano_returns_os"" x_os where x_os.""l"" = x.""l"")))) and ( x.""a"" = ? AND x.""b"" = ? AND x.""c"" = ? AND x.""d"" = ? AND x.""e"" = ? AND x.""f"" = ?)";
		            using (IDbCommand _command = CommandUtil.CreateCommand(_conn, sqlStmt))
		            {
		                
		                CommandUtil.SetString(_conn.GetConnectionProfile(), _command, "MOBILE_ID", MOBILE_ID);
		                CommandUtil.SetString(_conn.GetConnectionProfile(), _command, "PARTNER_ID", PARTNER_ID);
		                CommandUtil.SetDate(_conn.GetConnectionProfile(), _command, "DATE_RETURN", DATE_RETURN);
		                CommandUtil.SetString(_conn.GetConnectionProfile(), _command, "ENTITY", ENTITY);
		                CommandUtil.SetString(_conn.GetConnectionProfile(), _command, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
		                CommandUtil.SetDecimal(_conn.GetConnectionProfile(), _command, "RETURN_SEQUENCE", RETURN_SEQUENCE);
		                using (_reader = _command.ExecuteReader())
		                {
		                    ConnectionProfile _connProfile = _conn.GetConnectionProfile();
		                    while (ReaderUtil.Read(_connProfile, _reader))
		                    {
		                        // SupExpress: be careful we need to iterate on all the rows to 
		                        // avoid SQLE_PREV_FETCH_START_POS error.
		                        __theObject = new WELRANO_RETURNS();
		                        __theObject.Bind(_connProfile, _reader);
		                        _numRows++;
		                    }
		                    if (_reader != null) ReaderUtil.Close(_connProfile, _reader, _numRows);
		                    if (_command != null) _command.Dispose();
		                }
		            }
		            sqlStmt = null;
		        }
		        catch (DataException e)
		        {
		            throw new PersistenceException(21012, e.ToString(), e);
		        }
		        finally
		        {
		            if (_conn != null) CYVANIXDB.ReleaseDBConnection();
		        }
		        return __theObject;
		    }

			#region Subscribe-methods for ma_owned synchronization groups
		    internal static void Subscribe_pull(String _username, String PARTNER_ID)
		    {
		        // Variant that records or updates the subscription without synchronizing.
		        Subscribe_pull(false, _username, PARTNER_ID);
		    }
		
		    private static void Subscribe_pull(bool _sync, String _username, String PARTNER_ID)
		    {
		        // Reuses the stored parameters for this user and partner unless they are missing
		        // or deleted, in which case a new record for the user is built. It is saved only
		        // when new or changed. With _sync it then synchronizes "SyncReturn" and reloads
		        // the record.
		        CYVANIX.intrnl.WELRANO_RETURNS_pull_pq _queryParams = CYVANIX.intrnl.WELRANO_RETURNS_pull_pq.FindSub(_username, PARTNER_ID);
		        if (_queryParams == null || _queryParams.IsDeleted)
		        {
		            _queryParams = new CYVANIX.intrnl.WELRANO_RETURNS_pull_pq();
		            _queryParams.Username = _username;
		        }
		        _queryParams.PARTNER_IDParam = PARTNER_ID;
		        if (_queryParams.IsDirty || _queryParams.IsNew)
		        {
		            _queryParams.Save();
		            if (_sync)
		            {
		                CYVANIXDB.Synchronize("SyncReturn");
		                _queryParams = CYVANIX.intrnl.WELRANO_RETURNS_pull_pq.FindSub(_username, PARTNER_ID);
		            }
		        }
		        // With _sync, a record still lacking RemoteId raises SynchronizeRequiredException
		        // 23501. This check runs even when nothing changed and no synchronization took
		        // place.
		        if (_sync && _queryParams.RemoteId == null) 
		        {
		            // the key generator has not been populated yet
		            throw new SynchronizeRequiredException(23501, "Illegal key generator status: the key generator must be populated first.");
		        }
		    }
		    #endregion
		    
		    /// <summary>
		    /// Unsubscribes all current subscriptions
		    /// </summary>
		    internal static void Unsubscribe_all_pull()
		    {
		        // Deletes every stored pull subscription record, whichever user it belongs to.
		        foreach (CYVANIX.intrnl.WELRANO_RETURNS_pull_pq _queryParams in CYVANIX.intrnl.WELRANO_RETURNS_pull_pq.FindAll())
		        {
		            _queryParams.Delete();
		        }
		    }
		    
		    /// <summary>
		    /// Gets pending objects.
		    /// </summary>
		    /// <param name="skip"></param>
		    /// <param name="take"></param>
		    public static GenericList<WELRANO_RETURNS> GetPendingObjects(int skip, int take)
		    {
		        // Lists main-table rows whose pending-change column is not 'N'. Unlike the finders
		        // it applies no _os visibility filter, so any row with a recorded change is
		        // included.
		        ConnectionWrapper _conn = null;
		        try
		        {
		            if (APITrace.APITrace.IsEnabled)
		            {
		                Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_RETURNS" + " -- Sybase.Collections.GenericList<CYVANIX.WELRANO_RETURNS> getPendingObjects(int skip, int take)",
		                    "Begin WELRANO_RETURNS" + " -- Sybase.Collections.GenericList<CYVANIX.WELRANO_RETURNS> getPendingObjects(int skip, int take) with parameters [" + skip + "|" + take + "]");
		            }
                   
		            _conn = CYVANIXDB.AcquireDBReadConnection();
		            string strSelStmt = @" x.""a"",x.""b"",x.""c"",x.""d"",x.""e"",x.""f"",x.""g"",x.""h"",x.""i"",x.""j"",x.""pending"",x.""_pc"",x.""_rp"",x.""_rf"",x.""l"",x.""_rc"",x.""_ds"",x.""cvpOperation_length"",x.""cvpOperationLobs_length"""
		                + @" from ""cyvanix_1_5_0_0_welrano_returns"" x where x.""_pc"" <> 'N'";
		            
					// Same zero-based to one-based conversion for "start at" as FindAll.
					skip++;
		    		String strSqlStmt = "select top " + take +  " start at " +  skip +  " " + (strSelStmt);
		            GenericList<WELRANO_RETURNS> __theList = new GenericList<WELRANO_RETURNS>();
		            AbstractEntity.FindWithoutParameters<WELRANO_RETURNS>(_conn, skip, take, __theList, strSqlStmt, typeof(CYVANIX.WELRANO_RETURNS));
		            if (APITrace.APITrace.IsEnabled)
		            {
		                Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_RETURNS" + " -- Sybase.Collections.GenericList<CYVANIX.WELRANO_RETURNS> getPendingObjects(int skip, int take) with result count [" + __theList.Size() + "]",
		                    "End WELRANO_RETURNS" + " -- Sybase.Collections.GenericList<CYVANIX.WELRANO_RETURNS> getPendingObjects(int skip, int take) with parameters [" + skip + "|" + take + "] with result count [" + __theList.Size() + "]");
		            }
		            return __theList;
		        }
		        catch (PersistenceException e)
		        {
		            throw;
		        }
		        finally
		        {
		            CYVANIXDB.ReleaseDBConnection();
		        }
		    }
		    
		    /// <summary>
		    /// Gets pending objects.
		    /// </summary>
		    public static GenericList<WELRANO_RETURNS> GetPendingObjects()
		    {
		        return GetPendingObjects(0, 1000000);
		    }
		    
		    
		    /// <summary>
		    /// Returns only rows whose pending-change column equals the given character, again
		    /// without the _os visibility filter.
		    /// </summary>
		    public static GenericList<WELRANO_RETURNS> GetPendingObjects( char pendingChange, int skip, int take)
		    {
               	skip++;
		        GenericList<WELRANO_RETURNS> __theList = new GenericList<WELRANO_RETURNS>();
		        IDataReader _reader = null;
		        int _numRows = 0;
		        ConnectionWrapper _conn = null;
				try
			    {
			        _conn = CYVANIXDB.AcquireDBReadConnection();
		      	    String strSelStmt = @" x.""a"",x.""b"",x.""c"",x.""d"",x.""e"",x.""f"",x.""g"",x.""h"",x.""i"",x.""j"",x.""pending"",x.""_pc"",x.""_rp"",x.""_rf"",x.""l"",x.""_rc"",x.""_ds"",x.""cvpOperation_length"",x.""cvpOperationLobs_length"""
		                              + @" from ""cyvanix_1_5_0_0_welrano_returns"" x where x.""_pc"" = ?";
					    String strSqlStmt = "select top " + take +  " start at " +  skip + "" + " " + (strSelStmt);				
			         using (IDbCommand _command = CommandUtil.CreateCommand(_conn,strSqlStmt))
						{
						   							CommandUtil.SetChar(_conn.GetConnectionProfile(), _command, "pendingChange", pendingChange);
							
						   
						    using (_reader = _command.ExecuteReader())
						    {
						       	ConnectionProfile _connProfile = _conn.GetConnectionProfile();
								while (ReaderUtil.Read(_connProfile, _reader))
								{
									  // SupExpress: be careful we need to iterate on all the rows to 
									// avoid SQLE_PREV_FETCH_START_POS error.
									WELRANO_RETURNS __theObject = new WELRANO_RETURNS();
									__theObject.Bind(_connProfile, _reader);
									_numRows++;
									__theList.Add(__theObject);
								}

								if (_reader != null) ReaderUtil.Close(_connProfile, _reader, _numRows);

							if (_command != null) _command.Dispose();
			            }

					     }
					    strSqlStmt = null;
				
				}
				catch (DataException e)
				{
				    throw new PersistenceException(21012, e.ToString(), e);
				}
				finally
				{
				    if (_conn != null) CYVANIXDB.ReleaseDBConnection();
				}
				return __theList;
			}

		    public static GenericList<WELRANO_RETURNS> GetPendingObjects( char pendingChange)
		    {
		        return GetPendingObjects(pendingChange, 0, 1000000);
		     }

			/// <summary>
		    /// Gets replay pending objects.
		    /// </summary>
		    public static GenericList<WELRANO_RETURNS> GetReplayPendingObjects(int skip, int take)
		    {
		        // Returns the visible rows whose replay-pending column is nonzero, paged with the
		        // same one-based "start at".
		        ConnectionWrapper _conn = null;
		        try
		        {
		            if (APITrace.APITrace.IsEnabled)
		            {
		                Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_RETURNS" + " -- Sybase.Collections.GenericList<CYVANIX.WELRANO_RETURNS> getReplayPendingObjects(int skip, int take)",
		                    "Begin WELRANO_RETURNS" + " -- Sybase.Collections.GenericList<CYVANIX.WELRANO_RETURNS> getReplayPendingObjects(int skip, int take) with parameters [" + skip + "|" + take + "]");
		            }
		     
		            _conn = CYVANIXDB.AcquireDBReadConnection();
		            String strSelStmt = @" x.""a"",x.""b"",x.""c"",x.""d"",x.""e"",x.""f"",x.""g"",x.""h"",x.""i"",x.""j"",x.""pending"",x.""_pc"",x.""_rp"",x.""_rf"",x.""l"",x.""_rc"",x.""_ds"",x.""cvpOperation_length"",x.""cvpOperationLobs_length"" from ""cyvanix_1_5_0_0_welrano_returns"" x where (((x.""pending"" = 1 or not exists (select x_os.""l"" from ""cyvanix_1_5_0_0_welrano_returns_os"" x_os where x_os.""l"" = x.""l"")))) and ( x.""_rp"" != 0)";
		            
					skip++;
		    		String strSqlStmt = "select top " + take +  " start at " +  skip +  " " + (strSelStmt);
		            GenericList<WELRANO_RETURNS> __theList = new GenericList<WELRANO_RETURNS>();
		            AbstractEntity.FindWithoutParameters<WELRANO_RETURNS>(_conn, skip, take, __theList, strSqlStmt, typeof(CYVANIX.WELRANO_RETURNS));
		            if (APITrace.APITrace.IsEnabled)
		            {
		                Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_RETURNS" + " -- Sybase.Collections.GenericList<CYVANIX.WELRANO_RETURNS> getReplayPendingObjects(int skip, int take) with result count [" + __theList.Size() + "]",
		                    "End WELRANO_RETURNS" + " -- Sybase.Collections.GenericList<CYVANIX.WELRANO_RETURNS> getReplayPendingObjects(int skip, int take) with parameters [" + skip + "|" + take + "] with result count [" + __theList.Size() + "]");
		            }
		            return __theList;
		        }
		        catch (PersistenceException e)
		        {
		            throw;
		        }
		        finally
		        {
		            CYVANIXDB.ReleaseDBConnection();
		        }
		    }
		    
		    /// <summary>
		    /// Gets replay pending objects.
		    /// </summary>
		    public static GenericList<WELRANO_RETURNS> GetReplayPendingObjects()
		    {
		        return GetReplayPendingObjects(0, 1000000);
		    }
		          
		    /// <summary>
		    /// Answers the current subscriptions.
		    /// </summary>
		    public static GenericList<WELRANO_RETURNSSubscription> GetSubscriptions()
		    {
		        // Builds one wrapper per stored pull subscription record, across all users,
		        // copying only PARTNER_ID.
		        GenericList<WELRANO_RETURNSSubscription> subscriptions = new GenericList<WELRANO_RETURNSSubscription>();
		        foreach (CYVANIX.intrnl.WELRANO_RETURNS_pull_pq subscription in CYVANIX.intrnl.WELRANO_RETURNS_pull_pq.FindAll())
		        {
		            WELRANO_RETURNSSubscription wrapper = new WELRANO_RETURNSSubscription();
		            wrapper.PARTNER_ID = subscription.PARTNER_IDParam;
		            
		            subscriptions.Add(wrapper);
		        }
		        return subscriptions;
		    }
		
		    /// <summary>
		    /// Adds a subscriptions
		    /// </summary>
		    /// <param name="subscription"></param>
		    public static void AddSubscription(WELRANO_RETURNSSubscription subscription)
		    {
		        // Subscriptions are keyed by the current sync username and PARTNER_ID. A new
		        // record is created and saved only when none exists; an existing one is left as it
		        // is and only traced.
		        String __username = CYVANIXDB.GetSyncUsername();
		        if (APITrace.APITrace.IsEnabled)
		        {
		            APITrace.APITrace.Log("Begin CYVANIX.WELRANO_RETURNS" + " -- void AddSubscription(CYVANIX.WELRANO_RETURNSSubscription subscription) [subscription=WELRANO_RETURNS" + "|username=" + __username + "|PARTNER_ID=" + subscription.PARTNER_ID + "]");
				}
		        
		        CYVANIX.intrnl.WELRANO_RETURNS_pull_pq __subscription = CYVANIX.intrnl.WELRANO_RETURNS_pull_pq.FindSub(__username,subscription.PARTNER_ID);
		        if (__subscription == null)
		        {
		            __subscription = new CYVANIX.intrnl.WELRANO_RETURNS_pull_pq();
		            __subscription.Username = __username;
		            __subscription.PARTNER_IDParam = subscription.PARTNER_ID;
		            __subscription.Save();
		            if(APITrace.APITrace.IsEnabled)
		            {
		                APITrace.APITrace.Log("End CYVANIX.WELRANO_RETURNS" + " -- void AddSubscription(CYVANIX.WELRANO_RETURNSSubscription subscription) [subscription=WELRANO_RETURNS" + "|username=" + __username + " result [success]");
					}		                
		        }
		        else
		        {
		            if(APITrace.APITrace.IsEnabled)
		            {
		                APITrace.APITrace.Log("End CYVANIX.WELRANO_RETURNS" + " -- void AddSubscription(CYVANIX.WELRANO_RETURNSSubscription subscription) [subscription=WELRANO_RETURNS" + "|username=" + __username + " result [subscription already exists]");
					}	
		        } 
		    }
		    
		    /// <summary>
		    /// Removes a specified subscription
		    /// </summary>
		    /// <param name="subscription"></param>
		    public static void RemoveSubscription(WELRANO_RETURNSSubscription subscription)
		    {
		        String __username = CYVANIXDB.GetSyncUsername();
		        if(APITrace.APITrace.IsEnabled)
		        {
		            APITrace.APITrace.Log("Begin CYVANIX.WELRANO_RETURNS" + " -- void RemoveSubscription(CYVANIX.WELRANO_RETURNSSubscription subscription) [subscription=WELRANO_RETURNS" + "|username=" + __username + "|PARTNER_ID=" + subscription.PARTNER_ID + "]");
				}
		        
		        // Deletes the record for the current user and partner if it exists; otherwise it
		        // only writes a trace entry.
		        CYVANIX.intrnl.WELRANO_RETURNS_pull_pq __subscription = CYVANIX.intrnl.WELRANO_RETURNS_pull_pq.FindSub(__username, subscription.PARTNER_ID);
		        if (__subscription != null)
		        {
		            __subscription.Delete();
		            if (APITrace.APITrace.IsEnabled)
		            {
		                APITrace.APITrace.Log("End CYVANIX.WELRANO_RETURNS" + " -- void RemoveSubscription(CYVANIX.WELRANO_RETURNSSubscription subscription) [subscription=WELRANO_RETURNS" + "|username=" + __username + " result [success]");
					}		                
		        }
		        else
		        {
		            if (APITrace.APITrace.IsEnabled)
		            {
		                APITrace.APITrace.Log("End CYVANIX.WELRANO_RETURNS" + " -- void RemoveSubscription(CYVANIX.WELRANO_RETURNSSubscription subscription) [subscription=WELRANO_RETURNS" + "|username=" + __username + " result [subscription not found]");
					}
		        }
		    }
		    
		    [Obsolete("The method is obsolete.")]
			internal static WELRANO_RETURNSSynchronizationParameters GetSynchronizationParameters()
		    {
				// Serialized by locking on the type. Because && binds tighter than ||, the cached
				// parameters are reloaded when none are cached, or when they name a user that
				// differs from the current sync username.
				lock(typeof(WELRANO_RETURNS))
		        {
		            if (_sp == null || _sp.User_sp != null && !CYVANIXDB.GetSyncUsername().Equals(_sp.User_sp))
		            {
		                _sp = WELRANO_RETURNSSynchronizationParameters.Find(CYVANIXDB.GetSyncUsername());
		            }
		            // initialize sp if none is found for current user
		            if (_sp == null || _sp.IsDeleted)
		                _sp = new WELRANO_RETURNSSynchronizationParameters();
		        }
		        
		        return _sp;
		    }
		    
		    /// <summary>
		    /// Gets the WELRANO_RETURNSSynchronizationParameters associated with this entity.
		    /// </summary>
		    public static WELRANO_RETURNSSynchronizationParameters SynchronizationParameters
		    {
		        get
		        {
		            return GetSynchronizationParameters();
		        }
		    }
		    
		    /// <summary>
		    /// Cache shared by all callers of GetSynchronizationParameters and replaced when the
		    /// sync user changes.
		    /// </summary>
		    internal static WELRANO_RETURNSSynchronizationParameters _sp = null;
		
		    /// <summary>
		    /// Gets log records describing any outstanding changes.
		    /// </summary>
		    public GenericList<ILogRecord> GetLogRecords()
		    {
		        // Uses KeyToString, which reads the key field directly, so this call never assigns
		        // a key.
		        return LogRecordImpl.FindByEntity("WELRANO_RETURNS", KeyToString());
		    }
		
		    /// <summary>
		    /// If this object has pending operation, answers the name of the operation.  
		    /// This includes create, update, and delete.
		    /// </summary>
		    public String LastOperation
		    {
		        get
		        {
		            // An operation name stored in the CvpOperation JSON takes precedence.
		            // Otherwise the pending change is mapped to "create", "delete" or "update",
		            // and null is returned when none of them applies.
		            if (!CvpOperation.IsNull)
		            {
		                JsonObject _json = (JsonObject) JsonReader.Parse(__cvpOperation.Value);
		                return (String) _json.Get("cvp_name");
		            }
		            if (PendingChange == AbstractEntity.PENDING_CREATE)
		                return "create";
		            if (PendingChange == AbstractEntity.PENDING_DELETE)
		                return "delete";
		            if (PendingChange == AbstractEntity.PENDING_UPDATE)
		                return "update";
		            return null;
		        }
		    }
		    
		    
		    /// <summary>
		    /// Cascades the replay counter update to child entities; this entity has none.
		    /// </summary>
		    /// <param name="forSubmitPending"></param>
		    internal void _cascadeUpdateReplayCounterPending(bool forSubmitPending)
		    {
		    }
		#region Properties
				/// <summary>
		    /// Answers an instance of WELRANO_RETURNS built from its JSON representation.
		    /// </summary>
		    internal static WELRANO_RETURNS FromJSON(Object _json)
		    {
		        // A null input gives null; a non-null input that is not a JsonObject fails at the
		        // cast.
		        if (_json == null) return null;
		        WELRANO_RETURNS _object = new WELRANO_RETURNS();
		        _object._fromJSON((JsonObject) _json);
		        return _object;
		    }

			internal void _fromJSON(JsonObject _json)
		    {
		        // Reads the same keys _toJSON writes, including "_rc" for the replay counter, and
		        // does not touch the original-state snapshot.
		        __MOBILE_ID = _json.GetString("MOBILE_ID");
		        __PARTNER_ID = _json.GetString("PARTNER_ID");
		        __DATE_RETURN = _json.GetDate("DATE_RETURN");
		        __ENTITY = _json.GetString("ENTITY");
		        __SALES_ORGANIZATION_ID = _json.GetString("SALES_ORGANIZATION_ID");
		        __RETURN_SEQUENCE = _json.GetDecimal("RETURN_SEQUENCE");
		        __ENTITY_VALUE = _json.GetNullableString("ENTITY_VALUE");
		        __MESSAGE_TEXT = _json.GetNullableString("MESSAGE_TEXT");
		        __MESSAGE_CODE = _json.GetNullableInt("MESSAGE_CODE");
		        __ENTITY_TITLE = _json.GetNullableString("ENTITY_TITLE");
		        __pending = _json.GetBoolean("pending");
		        __pendingChange = _json.GetChar("pendingChange");
		        __replayPending = _json.GetLong("replayPending");
		        __replayFailure = _json.GetLong("replayFailure");
		        __surrogateKey = _json.GetLong("surrogateKey");
		        __replayCounter = _json.GetLong("_rc");
		        __disableSubmit = _json.GetBoolean("disableSubmit");
		        __cvpOperationLength = _json.GetLong("cvpOperationLength");
		        __cvpOperationLobsLength = _json.GetLong("cvpOperationLobsLength");

		        // The "_op" character sets the flags. Example: a create op gives _isNew true with
		        // _isDirty and _isDeleted false, and any other character leaves all three false.
		        char _op = _json.GetChar("_op");
		        _isNew = _op == AbstractEntity.PENDING_CREATE;
		        _isDirty = _op == AbstractEntity.PENDING_UPDATE;
		        _isDeleted = _op == AbstractEntity.PENDING_DELETE;
		        }
		    
		    /// <summary>
		    /// Answers a JSON representation of this object.
		    /// </summary>
		    internal static JsonObject ToJSON(WELRANO_RETURNS _object)
		    {
		        // Convenience overload passing buildGraph false and both include flags true to the
		        // full ToJSON.
		        return ToJSON(_object, false /*deep*/, true/*_includeBigAttribute*/, true);
		    }
		    
		    internal static JsonObject ToJSONWithoutUserAttributes(WELRANO_RETURNS _object)
		    {
		        // Passes false for both include flags to the full ToJSON.
		        return ToJSON(_object, false /*deep*/, false/*_includeBigAttribute*/, false);
		    }
		
		    internal static JsonObject ToJSONWithoutBigAttribute(WELRANO_RETURNS _object)
		    {
		        // Passes false for _includeBigAttribute and true for _includeUserAttributes to the
		        // full ToJSON.
		        return ToJSON(_object, false /*deep*/, false/*_includeBigAttribute*/, true);
		    }
		
		    internal static JsonObject ToJSON(WELRANO_RETURNS _object, bool __buildGraph)
		    {
		        return ToJSON(_object, __buildGraph, true/*_includeBigAttribute*/, true);
		    }

			internal static JsonObject ToJSON(WELRANO_RETURNS _object, bool __buildGraph, bool _includeBigAttribute)
		    {
		        return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
		    }

			internal static JsonObject ToJSON(WELRANO_RETURNS _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
		    {
		        // A null object serializes to null rather than to an empty JsonObject.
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
		    

			/// <summary>
			/// Writes the ten attributes, the replay bookkeeping, both big-string handles, the key
			/// and both lengths under fixed key names that _fromJSON reads back.
			/// </summary>
			internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson)
		    {
		        JsonObject _json = new JsonObject();

				
		        // A new entity always reports the create op, whatever PendingChange holds, so the
		        // receiving side treats it as an insert.
		        if (base.IsNew)
		            _json.Put("_op", AbstractEntity.PENDING_CREATE);
		        else
		            _json.Put("_op", PendingChange);

		        _json.Put("MOBILE_ID", MOBILE_ID);
		        _json.Put("PARTNER_ID", PARTNER_ID);
		        // DATE_RETURN is written as a string through DateUtil.ToString, and _fromJSON
		        // reads it back with GetDate.
		        _json.Put("DATE_RETURN", com.sybase.afx.util.DateUtil.ToString(DATE_RETURN));
		        _json.Put("ENTITY", ENTITY);
		        _json.Put("SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
		        _json.Put("RETURN_SEQUENCE", RETURN_SEQUENCE);
		        _json.Put("ENTITY_VALUE", ENTITY_VALUE);
		        _json.Put("MESSAGE_TEXT", MESSAGE_TEXT);
		        _json.Put("MESSAGE_CODE", MESSAGE_CODE);
		        _json.Put("ENTITY_TITLE", ENTITY_TITLE);
		        _json.Put("pending", Pending);
		        _json.Put("pendingChange", PendingChange);
		        _json.Put("replayPending", ReplayPending);
		        _json.Put("replayFailure", ReplayFailure);
		        // Reading CvpOperation and CvpOperationLobs builds and caches their handles when
		        // none exist yet.
		        _json.Put("cvpOperation", CvpOperation);
                _json.Put("cvpOperationLobs", CvpOperationLobs);
		        _json.Put("surrogateKey", SurrogateKey);
		        _json.Put("_rc", ReplayCounter);
		        _json.Put("disableSubmit", DisableSubmit);
                _json.Put("cvpOperationLength", CvpOperationLength);
                _json.Put("cvpOperationLobsLength", CvpOperationLobsLength);
		        return _json;
		    }
		        
		    /// <summary>
		    /// Answers a list of instances of WELRANO_RETURNS according to the input JSON array of instances.
		    /// </summary>
		    /// <param name="__array"></param>
		    /// <returns>a list of WELRANO_RETURNS.</returns>
		    internal static GenericList<WELRANO_RETURNS> FromJSONList(Object __array)
		    {
		        // The input is cast before the null check, so a null array gives null. Elements
		        // are converted through FromJSON in their original order.
		        JsonArray _array = (JsonArray) __array;
		        if (_array == null) return null;
		        GenericList<WELRANO_RETURNS> _list = new GenericList<WELRANO_RETURNS>(_array.Count);
		        System.Collections.IEnumerator enum0 = _array.GetEnumerator();
		        while (enum0.MoveNext())
		        {
		            _list.Add(FromJSON((JsonObject) enum0.Current));
		        }
		        return _list;
		    }
		    
		    internal static JsonArray ToJSONList(GenericList<WELRANO_RETURNS> _list)
		    {
		        return ToJSONList(_list, false /*deep*/);
		    }
		    
		    internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_RETURNS> _list)
		    {
		        return ToJSONList(_list, false /*deep*/, false /*_includeBigAttribute*/);
		    }
		    
		    internal static JsonArray ToJSONList(GenericList<WELRANO_RETURNS> _list, bool __buildGraph)
		    {
		        return ToJSONList(_list, __buildGraph, true);
		    }

			internal static JsonArray ToJSONList(GenericList<WELRANO_RETURNS> _list, bool __buildGraph, bool __includeBig)
		    {
		        // A null list gives null. Order is preserved, and each element is serialized with
		        // the given build-graph and include flags.
		        if (_list == null) return null;
		        JsonArray json = new JsonArray(_list.Size());
		        System.Collections.Generic.List<WELRANO_RETURNS>.Enumerator enum0 = _list.GetEnumerator();
		        while (enum0.MoveNext())
		        {
		            json.Add(ToJSON(enum0.Current, __buildGraph, __includeBig));
		        }
		        return json;
		    }
			#endregion

			/// <summary>
		    /// Answers an instance of WELRANO_RETURNS built from its JSON representation.
		    /// </summary>
		    public static WELRANO_RETURNS __fromJSON(Object _json) { return FromJSON(_json); }
			#region Json
		    /// <summary>
		    /// Answers a list of instances of WELRANO_RETURNS according to the input JSON array of instances.
		    /// </summary>
		    /// <param name="__array"></param>
		    /// <returns>a list of WELRANO_RETURNS.</returns>
		    public static GenericList<WELRANO_RETURNS> __fromJSONList(Object __array) { return FromJSONList(__array); }		    

		    /// <summary>
		    /// Answers a JSON representation of this object.
		    /// </summary>
		    public static JsonObject __toJSON(WELRANO_RETURNS _object) { return ToJSON(_object); }
		    
		    /// <summary>
		    /// Answers a JSON representation of this object.
		    /// </summary>
		    public static JsonObject __toJSON(WELRANO_RETURNS _object, bool _includeBigAttribute)
		    {
		        // Chooses between ToJSON and ToJSONWithoutBigAttribute according to the flag.
		        if (_includeBigAttribute)
		        {
		            return WELRANO_RETURNS.ToJSON(_object);
		        }
		        return WELRANO_RETURNS.ToJSONWithoutBigAttribute(_object);
		    }

			public static JsonArray __toJSONList(GenericList<WELRANO_RETURNS> __array) { return ToJSONList(__array); }
			#endregion

			/// <summary>
		    /// Answers a boolean value indicating whether the operation has been created and committed already. If the operation is created but not committed, answers false. 
		    /// </summary>
		    bool IMobileBusinessObject.IsCreated
		    {
		        // The explicit interface members below forward to the AbstractEntity
		        // implementations, so the interface and base views always agree.
		        get { return base.IsCreated; }
		    }

			/// <summary>
		    /// Answers a boolean value indicating whether the operation is pending for submitting to back-end. If the operation is created and committed but not submitted, 
		    /// this method answers true. 
		    /// </summary>
		    bool IMobileBusinessObject.IsPending
		    {
		        get { return base.IsPending; }
		    }

			/// <summary>
		    /// Answers a boolean value indicating whether <b>the row kept locally</b> is dirty. 
		    /// Each time when the client downloads the backed-up row from server, the action will 
		    /// regard the downloaded row as the original row and cover the old row as the updated row. 
		    /// Accordingly, when store operation is called, the action will store all the restored fields. 
		    /// While store operation occurs during server-submit, the action will store the fields which have been modified. 
		    /// Thus, isUpdated property is an indicate to show whether some fields of the row kept locally have been modified.
		    /// </summary>
		    bool IMobileBusinessObject.IsUpdated
		    {
		        get { return base.IsUpdated; }
		    }
		    
		    /// <summary>
		    /// Answers a boolean value indicating whether this object is dirty or not. A dirty object will be handled in <code>insert/save</code> operation.
		    /// </summary>
		    bool IBusinessObject.IsDirty
		    {
		        get { return base.IsDirty; }
		    }
		    
		    /// <summary>
		    /// Answers a boolean value indicating whether this object has been newly created and is persisted in cache yet. 
		    /// A new object MUST be stored via <code>insert</code> method not <code>update/save</code>.
		    /// </summary>
		    bool IBusinessObject.IsNew
		    {
		        get { return base.IsNew; }
		    }
		}
	}
