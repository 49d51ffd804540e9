/*
 * Stores one entity in a local database table that can hold two rows per key: a downloaded row
 * (pending=0) and a pending row (pending=1) carrying local changes, plus a copy of the original
 * state in a companion "_os" table. Finders bind only the key, state flags and large-value
 * lengths; the four data properties each query their own column on first read and cache the
 * result, and the two large text values stream through BigString handles. Create, Update and
 * Delete never write the downloaded row: inside a local transaction they set a change code and a
 * fresh replay counter, then insert or update the pending row. SubmitPending replays that change
 * and CancelPending deletes it and reloads the downloaded state, while JSON helpers convert
 * instances to and from JsonObject.
 */
using System;
using System.Text;
using System.Data;
using com.sybase.afx.json;
using com.sybase.afx.db;
using Sybase.Persistence;
using Sybase.Collections;

namespace CYVANIX
{

	/// <summary>
	/// Flags such as _isNew, _isDirty, _isDeleted, __pending, __pendingChange and the replay fields
	/// are not declared here, so they come from AbstractEntity; this class reads and writes them
	/// directly, and many methods depend on their exact values to choose between inserting and
	/// updating the pending row.
	/// </summary>
	public class WELRANO_OPERATIONOtherOperation : AbstractEntity, IMobileBusinessObject, IBusinessObject, Sybase.Reflection.IClassWithMetaData
	{
		
		/// <summary>
		/// Each Valid flag is true once its cached value has been loaded from the database or
		/// assigned through a setter. While true, the getter returns the cache without a query;
		/// Bind resets all four to false, and Update writes the data columns only when at least one
		/// is true.
		/// </summary>
		private bool __OPERATION_TYPEValid = false;
		private bool __MOBILE_IDValid = false;
		/// <summary>
		/// Lists are stored in their columns as JSON text and parsed only when the getter loads
		/// them; a null column gives a null list.
		/// </summary>
		private GenericList<WELRANO_OPERATION_PARAM_IN> __OPERATION_PARAM_IN;
		private bool __OPERATION_PARAM_INValid = false;
		private GenericList<WELRANO_OPERATION_TABLE_IN> __OPERATION_TABLE_IN;
		private bool __OPERATION_TABLE_INValid = false;
    
    /// <summary>
    /// Handles to the two large text columns, built on first access by CvpOperation and
    /// CvpOperationLobs and then reused. Create(true) sets them back to null after writing a
    /// pending row so the next access builds a fresh handle.
    /// </summary>
    private BigString __cvpOperation;
    private BigString __cvpOperationLobs;
		private long __id;
		/// <summary>
		/// Lengths of the two large values, filled by Bind from the "_length" columns, by CopyFlags
		/// and by _fromJSON; no setter exists, and they are written back unchanged by CreateBySQL.
		/// </summary>
		private long __cvpOperationLength;
		private long __cvpOperationLobsLength;
		/// <summary>
		/// Static, so one handler serves every instance of this class; GetCallbackHandler fills in
		/// a DefaultCallbackHandler the first time it finds none.
		/// </summary>
		private static ICallbackHandler _callbackHandler;
    
    /// <summary>
    /// Snapshot of the state before local changes. __originalStateValid records whether it has been
    /// resolved, so a resolved null is cached and not looked up again.
    /// </summary>
    protected internal WELRANO_OPERATIONOtherOperation __originalState;
    private bool __originalStateValid;
    /// <summary>
    /// True only for instances read from the "_os" table by _find; their lazy getters then query
    /// that table by key alone, and Refresh does nothing for them.
    /// </summary>
    private bool __isOsEntity = false;
    /// <summary>
    /// Instance and static accessors both return the same static META_DATA object declared at the
    /// end of the class.
    /// </summary>
    public Sybase.Reflection.ClassMetaData GetClassMetaData()
    { 
    	return META_DATA; 
    }
    public static Sybase.Reflection.EntityMetaData GetMetaData()
    { 
    	return META_DATA; 
    }
    /// <summary>
    /// Combines the metadata with the database's resource instance into the class descriptor used
    /// by the persistence layer.
    /// </summary>
    public static Sybase.Persistence.EntityClass GetMetaClass()
    { 
    	return Sybase.Persistence.EntityClass.GetInstance(META_DATA, CYVANIXDB_RM.Instance); 
    }		
		
		/// <summary>
		/// Lazy-loaded value kept in column "a"; the first read of a stored instance costs one
		/// query, and later reads use the cache.
		/// </summary>
		public string OPERATION_TYPE
		{
			get
			{
				// A new instance has no row yet, so it always returns the cached field, which
				// starts at the initializer value declared further down.
				if(__OPERATION_TYPEValid || _isNew)
				{
          
					return __OPERATION_TYPE;
				}
				try
				{
					ConnectionWrapper _conn = CYVANIXDB.AcquireDBReadConnection();
          // The filter keeps the pending row when one exists and otherwise the row whose key has
          // no "_os" entry, matching the other lazy getters. The single "?" is bound to __id.
          string _sql = "select x.\"a\" from cyvanix_1_5_0_0_welrano_operationotheroperation x where (x.\"pending\" = 1 or not exists (select x_os.\"e\" from \"cyvanix_1_5_0_0_welrano_operationotheroperation_os\" x_os where x_os.\"e\" = x.\"e\")) and x.\"e\"=?";
          // Rows loaded from the "_os" table read the column from that table, matched only by key.
          if (__isOsEntity) {
            _sql = "select x.\"a\" from cyvanix_1_5_0_0_welrano_operationotheroperation_os x where x.\"e\"=?";
          }
					using (IDbCommand dbcmd = CommandUtil.CreateCommand(_conn, _sql))
					{
            CommandUtil.SetLong(_conn.GetConnectionProfile(), dbcmd, "id", __id);
            using (IDataReader _rs = dbcmd.ExecuteReader())
            {
              ConnectionProfile profile = _conn.GetConnectionProfile();
              if (ReaderUtil.Read(profile, _rs))
              {
								// _isDirty is saved and restored around the load so that filling
								// the cache never counts as a user change.
								bool isDirty = _isDirty;
						    __OPERATION_TYPE = ReaderUtil.GetString(profile, _rs, "OPERATION_TYPE", 0);
								_isDirty = isDirty;
							}
              // The reader is closed with a record count of 1 because at most one row is consumed.
              if(_rs != null) { ReaderUtil.Close(profile, _rs, 1); }
              if(dbcmd != null) { dbcmd.Dispose(); }
            }
          }
				}
				catch (DataException sqle)
				{
					// Only DataException is wrapped, as PersistenceException code 21012 with the
					// original text; other exceptions pass through unchanged.
					throw new Sybase.Persistence.PersistenceException(21012,sqle.ToString(),sqle);
				}
				finally
				{
					// Runs on success and on error, pairing with the acquire above.
					CYVANIXDB.ReleaseDBConnection();
				}

				// Marked valid even when no row matched; the cache then keeps whatever it held
				// before, for example null after Bind, and no further query is made.
				__OPERATION_TYPEValid = true;

				return __OPERATION_TYPE;
			}
			set
			{
				// The setter marks the value valid and the entity dirty on every call, even when
				// the new value equals the old one.
				__OPERATION_TYPEValid = true;
				_isDirty = true;
        
        __OPERATION_TYPE = value;

			}
		}
		
		/// <summary>
		/// Same lazy pattern as OPERATION_TYPE, backed by column "b".
		/// </summary>
		public string MOBILE_ID
		{
			get
			{
				if(__MOBILE_IDValid || _isNew)
				{
          
					return __MOBILE_ID;
				}
				try
				{
					ConnectionWrapper _conn = CYVANIXDB.AcquireDBReadConnection();
          string _sql = "select x.\"b\" from cyvanix_1_5_0_0_welrano_operationotheroperation x where (x.\"pending\" = 1 or not exists (select x_os.\"e\" from \"cyvanix_1_5_0_0_welrano_operationotheroperation_os\" x_os where x_os.\"e\" = x.\"e\")) and x.\"e\"=?";
          if (__isOsEntity) {
            _sql = "select x.\"b\" from cyvanix_1_5_0_0_welrano_operationotheroperation_os x where x.\"e\"=?";
          }
					using (IDbCommand dbcmd = CommandUtil.CreateCommand(_conn, _sql))
					{
            CommandUtil.SetLong(_conn.GetConnectionProfile(), dbcmd, "id", __id);
            using (IDataReader _rs = dbcmd.ExecuteReader())
            {
              ConnectionProfile profile = _conn.GetConnectionProfile();
              if (ReaderUtil.Read(profile, _rs))
              {
								bool isDirty = _isDirty;
						    __MOBILE_ID = ReaderUtil.GetString(profile, _rs, "MOBILE_ID", 0);
								_isDirty = isDirty;
							}
              if(_rs != null) { ReaderUtil.Close(profile, _rs, 1); }
              if(dbcmd != null) { dbcmd.Dispose(); }
            }
          }
				}
				catch (DataException sqle)
				{
					throw new Sybase.Persistence.PersistenceException(21012,sqle.ToString(),sqle);
				}
				finally
				{
					CYVANIXDB.ReleaseDBConnection();
				}

				__MOBILE_IDValid = true;

				return __MOBILE_ID;
			}
			set
			{
				__MOBILE_IDValid = true;
				_isDirty = true;
        
        __MOBILE_ID = value;

			}
		}
		
		/// <summary>
		/// Lazy list backed by column "c", which holds JSON text of the list.
		/// </summary>
		public GenericList<WELRANO_OPERATION_PARAM_IN> OPERATION_PARAM_IN
		{
			get
			{
				if(__OPERATION_PARAM_INValid || _isNew)
				{
          
					return __OPERATION_PARAM_IN;
				}
				try
				{
					ConnectionWrapper _conn = CYVANIXDB.AcquireDBReadConnection();
          string _sql = "select x.\"c\" from cyvanix_1_5_0_0_welrano_operationotheroperation x where (x.\"pending\" = 1 or not exists (select x_os.\"e\" from \"cyvanix_1_5_0_0_welrano_operationotheroperation_os\" x_os where x_os.\"e\" = x.\"e\")) and x.\"e\"=?";
          if (__isOsEntity) {
            _sql = "select x.\"c\" from cyvanix_1_5_0_0_welrano_operationotheroperation_os x where x.\"e\"=?";
          }
					using (IDbCommand dbcmd = CommandUtil.CreateCommand(_conn, _sql))
					{
            CommandUtil.SetLong(_conn.GetConnectionProfile(), dbcmd, "id", __id);
            using (IDataReader _rs = dbcmd.ExecuteReader())
            {
              ConnectionProfile profile = _conn.GetConnectionProfile();
              if (ReaderUtil.Read(profile, _rs))
              {
								bool isDirty = _isDirty;
						    // A null column stays a null list rather than an empty one; otherwise
						    // the text is parsed and converted element by element through
						    // FromJSONList.
						    string _json = ReaderUtil.GetNullableStringUL(profile, _rs, "OPERATION_PARAM_IN", 0);
                __OPERATION_PARAM_IN  = _json == null ? null : WELRANO_OPERATION_PARAM_IN.FromJSONList(JsonReader.Parse(_json));
								_isDirty = isDirty;
							}
              if(_rs != null) { ReaderUtil.Close(profile, _rs, 1); }
              if(dbcmd != null) { dbcmd.Dispose(); }
            }
          }
				}
				catch (DataException sqle)
				{
					throw new Sybase.Persistence.PersistenceException(21012,sqle.ToString(),sqle);
				}
				finally
				{
					CYVANIXDB.ReleaseDBConnection();
				}

				__OPERATION_PARAM_INValid = true;

				return __OPERATION_PARAM_IN;
			}
			set
			{
				// Only the reference is stored, so changing the list's contents in place does not
				// pass through this setter and does not set _isDirty.
				__OPERATION_PARAM_INValid = true;
				_isDirty = true;
        
        __OPERATION_PARAM_IN = value;

			}
		}
		
		/// <summary>
		/// Lazy list backed by column "d", loaded and cached exactly like OPERATION_PARAM_IN.
		/// </summary>
		public GenericList<WELRANO_OPERATION_TABLE_IN> OPERATION_TABLE_IN
		{
			get
			{
				if(__OPERATION_TABLE_INValid || _isNew)
				{
          
					return __OPERATION_TABLE_IN;
				}
				try
				{
					ConnectionWrapper _conn = CYVANIXDB.AcquireDBReadConnection();
          string _sql = "select x.\"d\" from cyvanix_1_5_0_0_welrano_operationotheroperation x where (x.\"pending\" = 1 or not exists (select x_os.\"e\" from \"cyvanix_1_5_0_0_welrano_operationotheroperation_os\" x_os where x_os.\"e\" = x.\"e\")) and x.\"e\"=?";
          if (__isOsEntity) {
            _sql = "select x.\"d\" from cyvanix_1_5_0_0_welrano_operationotheroperation_os x where x.\"e\"=?";
          }
					using (IDbCommand dbcmd = CommandUtil.CreateCommand(_conn, _sql))
					{
            CommandUtil.SetLong(_conn.GetConnectionProfile(), dbcmd, "id", __id);
            using (IDataReader _rs = dbcmd.ExecuteReader())
            {
              ConnectionProfile profile = _conn.GetConnectionProfile();
              if (ReaderUtil.Read(profile, _rs))
              {
								bool isDirty = _isDirty;
						    string _json = ReaderUtil.GetNullableStringUL(profile, _rs, "OPERATION_TABLE_IN", 0);
                // As for the parameter list, a null column gives null and any other text is parsed
                // as JSON.
                __OPERATION_TABLE_IN  = _json == null ? null : WELRANO_OPERATION_TABLE_IN.FromJSONList(JsonReader.Parse(_json));
								_isDirty = isDirty;
							}
              if(_rs != null) { ReaderUtil.Close(profile, _rs, 1); }
              if(dbcmd != null) { dbcmd.Dispose(); }
            }
          }
				}
				catch (DataException sqle)
				{
					throw new Sybase.Persistence.PersistenceException(21012,sqle.ToString(),sqle);
				}
				finally
				{
					CYVANIXDB.ReleaseDBConnection();
				}

				__OPERATION_TABLE_INValid = true;

				return __OPERATION_TABLE_IN;
			}
			set
			{
				__OPERATION_TABLE_INValid = true;
				_isDirty = true;
        
        __OPERATION_TABLE_IN = value;

			}
		}
		
		/// <summary>
		/// The handle is built once per instance and cached; it does not read the value itself but
		/// carries the query and its key so that reads happen when it is opened.
		/// </summary>
		public BigString CvpOperation
		{
			get
			{
				if (__cvpOperation != null)
				{
					return __cvpOperation;
				}

				// The three parallel lists describe the single query parameter: name "id", type
				// "long", value this.Id taken at the time the handle is built.
				GenericList<string> names = new GenericList<string>();
				GenericList<object> values = new GenericList<object>();
				GenericList<string> types = new GenericList<string>();
				names.Add("id");
				types.Add("long");
				values.Add(this.Id);
				// The pending row is read when present, otherwise the downloaded row, as for the
				// other columns.
				string sql = "select cvp_operation_header, cvpOperation_length from cyvanix_1_5_0_0_welrano_operationotheroperation c where (c.\"pending\" = 1 or not exists (select c_os.\"e\" from \"cyvanix_1_5_0_0_welrano_operationotheroperation_os\" c_os where c_os.\"e\" = c.\"e\")) and c.\"e\" =? ";				 
				// This instance is passed as the handle's owner together with the database lock
				// manager.
				__cvpOperation = new ULBigStringImpl(CYVANIXDB.GetLockManager(), this, sql, types, values, names ,true);
				return __cvpOperation;

			}
		}
		
		/// <summary>
		/// Same construction as CvpOperation, for the cvp_operation_lobs column and its length.
		/// </summary>
		public BigString CvpOperationLobs
		{
			get
			{
				if (__cvpOperationLobs != null)
				{
					return __cvpOperationLobs;
				}

				GenericList<string> names = new GenericList<string>();
				GenericList<object> values = new GenericList<object>();
				GenericList<string> types = new GenericList<string>();
				names.Add("id");
				types.Add("long");
				values.Add(this.Id);
				string sql = "select cvp_operation_lobs, cvpOperationLobs_length from cyvanix_1_5_0_0_welrano_operationotheroperation c where (c.\"pending\" = 1 or not exists (select c_os.\"e\" from \"cyvanix_1_5_0_0_welrano_operationotheroperation_os\" c_os where c_os.\"e\" = c.\"e\")) and c.\"e\" =? ";				 
				__cvpOperationLobs = new ULBigStringImpl(CYVANIXDB.GetLockManager(), this, sql, types, values, names ,true);
				return __cvpOperationLobs;

			}
		}
		
		/// <summary>
		/// Primary key. Setting the same value again leaves _isDirty unchanged; only a different
		/// value marks the entity dirty.
		/// </summary>
		public long Id
		{
			get
			{
				return __id;
			}
			set
			{
				if ( __id != value )
				{
					_isDirty = true;
				}
				__id = value;
			}
		}
		
		/// <summary>
		/// Read-only view of the stored length; it changes only when Bind, CopyFlags or _fromJSON
		/// runs.
		/// </summary>
		public long CvpOperationLength
		{
			get
			{
				return __cvpOperationLength;
			}
		}
		
		public long CvpOperationLobsLength
		{
			get
			{
				return __cvpOperationLobsLength;
			}
		}
		
    /// <summary>
    /// Starting values for the two text caches; getters of a new instance return these until a
    /// setter runs.
    /// </summary>
    private string __OPERATION_TYPE = JsonValue.GetString("");
    private string __MOBILE_ID = JsonValue.GetString("");


    
    /// <summary>
    /// _init has an empty body, so construction leaves every field at its declared initial value.
    /// </summary>
    public WELRANO_OPERATIONOtherOperation() { _init(); }

    protected void _init()
		{
					}
    
		/// <summary>
		/// True when deleted locally or when the row is a pending row whose change code is 'D'.
		/// </summary>
		public bool IsDeleted { get { return _isDeleted || (__pending && PendingChange == 'D'); } }
		
		/// <summary>
		/// Assigns a generated key the first time it sees 0, so any caller, including Equals,
		/// GetHashCode and the trace messages, can give an unsaved instance its key. The returned
		/// value is never null.
		/// </summary>
		public long? _pk()
    {
    	if ( __id == 0L) __id = KeyGenerator.GenerateId();
    	return __id; 
    }
    
    /// <summary>
    /// Decimal text of the key, used by GetLogRecords to find log entries for this entity.
    /// </summary>
    public string KeyToString()
    {
			return Convert.ToString(__id);
    }
    
    /// <summary>
    /// Two instances are equal when their keys match; both sides go through _pk, so comparing
    /// unsaved instances assigns each of them a key first.
    /// </summary>
    public override bool Equals(object that)
    {
      WELRANO_OPERATIONOtherOperation obj = that as WELRANO_OPERATIONOtherOperation;
      if (obj == null) return false;
			long? localKey = _pk();
		  long? remoteKey = obj._pk();
		  if (localKey == null || remoteKey == null) return false;
		  return localKey.Equals(remoteKey);
    }

    /// <summary>
    /// Hashes the key from _pk; if key generation throws, it falls back to the current __id, which
    /// may still be 0.
    /// </summary>
    public override int GetHashCode()
    {
      try
      {
		    long? key = _pk();
		    return key.GetHashCode();
      }
      catch(Exception ) {}
      return __id.GetHashCode();
    }

    /// <summary>
    /// Copies only the four data caches and their Valid flags; key, state flags and large-value
    /// handles are copied by CopyFlags, so callers run both. Lists are shared by reference, not
    /// cloned.
    /// </summary>
    public void CopyAll(WELRANO_OPERATIONOtherOperation entity)
    {
      	__OPERATION_TYPE = entity.__OPERATION_TYPE;
      	__OPERATION_TYPEValid = entity.__OPERATION_TYPEValid;
      	__MOBILE_ID = entity.__MOBILE_ID;
      	__MOBILE_IDValid = entity.__MOBILE_IDValid;
      	__OPERATION_PARAM_IN = entity.__OPERATION_PARAM_IN;
      	__OPERATION_PARAM_INValid = entity.__OPERATION_PARAM_INValid;
      	__OPERATION_TABLE_IN = entity.__OPERATION_TABLE_IN;
      	__OPERATION_TABLE_INValid = entity.__OPERATION_TABLE_INValid;
    }
    
		/// <summary>
		/// Copies state flags, replay fields, key, lengths and the BigString handles; the handles
		/// are shared between both instances after the call.
		/// </summary>
		public void CopyFlags(WELRANO_OPERATIONOtherOperation entity)
		{
			this._isNew = entity._isNew;
    	this._isDirty = entity._isDirty;
      this._isDeleted = entity._isDeleted;
    	this.__pending = entity.__pending;
    	this.__pendingChange = entity.__pendingChange;
    	this.__replayPending = entity.__replayPending;
    	this.__replayFailure = entity.__replayFailure;
    	this.__cvpOperation = entity.__cvpOperation;
    	this.__cvpOperationLobs = entity.__cvpOperationLobs;
    	this.__id = entity.Id;
    	this.__replayCounter = entity.__replayCounter;
    	this.__disableSubmit = entity.__disableSubmit;
    	this.__cvpOperationLength = entity.__cvpOperationLength;
    	this.__cvpOperationLobsLength = entity.__cvpOperationLobsLength;
    	
		}

		/// <summary>
		/// Replaces the handler for all instances at once.
		/// </summary>
		public static void RegisterCallbackHandler(ICallbackHandler handler)
		{
			_callbackHandler = handler;
		}
		 
		public static ICallbackHandler GetCallbackHandler()
		{
			if (_callbackHandler == null)
			{
				RegisterCallbackHandler(new DefaultCallbackHandler());
			}
			return _callbackHandler;
		}
		
    /// <summary>
    /// Reloads by key through Load, which throws ObjectNotFoundException when no row exists, then
    /// overwrites both data and flags with the fresh copy. New instances and "_os" instances are
    /// left as they are.
    /// </summary>
    public void Refresh()
		{
			if (!_isNew && !__isOsEntity)
			{
				WELRANO_OPERATIONOtherOperation fresh = WELRANO_OPERATIONOtherOperation.Load(_pk());
				CopyAll( fresh );
				CopyFlags( fresh );
				// For a pending row the original state is cleared and marked unresolved so
				// OriginalState fetches it from the "_os" table on demand; otherwise a copy of the
				// just-loaded state becomes the original.
				if ( IsPending )
				{
					SetOriginalState(null);
					__originalStateValid = false;
				}
				else
				{
					WELRANO_OPERATIONOtherOperation orig = new WELRANO_OPERATIONOtherOperation();
				  orig.CopyAll( this );
				  orig.CopyFlags( this );
				  SetOriginalState( orig );
				}
				// Leaves the instance stored and unchanged after the reload, whatever flags the
				// copy carried.
				_isNew = false;
				_isDirty = false;
			}
		}

    /// <summary>
    /// Runs a key query and picks one row. With findNonPending false it returns the first pending
    /// row, or else the last row read; with true it returns the first row IsPending reports as not
    /// pending, or null. Example with rows ordered pending=0 then pending=1: the default mode binds
    /// the first, continues, binds the second and stops on it, returning the pending row.
    /// </summary>
    private static WELRANO_OPERATIONOtherOperation _find(long id, string sql, bool findOs, bool findNonPending)
    {
      
      ConnectionWrapper _conn = CYVANIXDB.AcquireDBReadConnection();
      IDataReader _rs = null;
      int _recordCount = 0;
      
      try
      {
        WELRANO_OPERATIONOtherOperation _cur = null;
        {
          using (IDbCommand dbcmd = CommandUtil.CreateCommand(_conn, sql))
          {
              CommandUtil.SetLong(_conn.GetConnectionProfile(), dbcmd, "id", id);
              using (_rs = dbcmd.ExecuteReader())
              {
								ConnectionProfile profile = _conn.GetConnectionProfile();

                while ( ReaderUtil.Read(profile, _rs) )
                {
                  _cur = new WELRANO_OPERATIONOtherOperation();
                  _cur.Bind( profile, _rs );
                  _recordCount++;
		        // Rows from the "_os" table are tagged as such and forced to not pending before
		        // the selection test runs.
		        if (findOs)
		        {
		          _cur.__isOsEntity = true;
		          _cur.__pending = false;
		        }
                  if ( !findNonPending )
                  {
                    if (_cur.IsPending) break;
                    continue;
                  }
                  if ( !_cur.IsPending ) break;
                  // In non-pending mode a pending row is discarded, so a key with only a pending
                  // row yields null.
                  _cur = null;
                }
                // Closes the reader with the number of rows actually bound.
                if(_rs != null) { ReaderUtil.Close(profile, _rs, _recordCount); }
                if(dbcmd != null) { dbcmd.Dispose(); }
                }
              }
            }
        	
          return _cur;
      }
      catch (DataException sqle)
      {
        throw new Sybase.Persistence.PersistenceException(21012,sqle.ToString(),sqle);
      }
      finally 
      {
        CYVANIXDB.ReleaseDBConnection();
      }
    }
    
    /// <summary>
    /// Returns the pending row when one exists, otherwise the downloaded row, or null when the key
    /// has no row; tracing only runs when API tracing is on.
    /// </summary>
    public static WELRANO_OPERATIONOtherOperation Find(long id)
    {
      
      if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
      {
      	Sybase.Mobile.Util.APITrace.APITrace.Log(("Begin WELRANO_OPERATIONOtherOperation CYVANIX.WELRANO_OPERATIONOtherOperation -- find(long id) with parameters [" + id.ToString()  + "]"));
      }
      // The nine selected columns are in the order Bind reads them by index 0 to 8; changing one
      // list without the other misreads every field.
      WELRANO_OPERATIONOtherOperation _rt = WELRANO_OPERATIONOtherOperation._find(id, "select \"pending\",\"_pc\",\"_rp\",\"_rf\",\"e\",\"_rc\",\"_ds\",\"cvpOperation_length\",\"cvpOperationLobs_length\" from cyvanix_1_5_0_0_welrano_operationotheroperation where \"e\"=? order by \"pending\"", false, false);
      if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
      {
      	Sybase.Mobile.Util.APITrace.APITrace.Log(("End WELRANO_OPERATIONOtherOperation CYVANIX.WELRANO_OPERATIONOtherOperation -- find(long id) with parameters [" + id.ToString()  + "] with result [" + ( _rt == null ? null : _rt.ToString() ) + "]"));
      }
      return _rt;
    }

    /// <summary>
    /// Reads the stored original state from the "_os" table; used by OriginalState when the entity
    /// is pending.
    /// </summary>
    private static WELRANO_OPERATIONOtherOperation Find_os(long id)
    {
      
      return WELRANO_OPERATIONOtherOperation._find(id, "select \"pending\",\"_pc\",\"_rp\",\"_rf\",\"e\",\"_rc\",\"_ds\",\"cvpOperation_length\",\"cvpOperationLobs_length\" from cyvanix_1_5_0_0_welrano_operationotheroperation_os where \"e\"=? order by \"pending\"", true, false);
    }

    /// <summary>
    /// Returns only the downloaded (non-pending) row, or null when the entity exists only as a
    /// local pending row.
    /// </summary>
    private static WELRANO_OPERATIONOtherOperation GetDownloadState(long id)
    {
      
      return WELRANO_OPERATIONOtherOperation._find(id, "select \"pending\",\"_pc\",\"_rp\",\"_rf\",\"e\",\"_rc\",\"_ds\",\"cvpOperation_length\",\"cvpOperationLobs_length\" from cyvanix_1_5_0_0_welrano_operationotheroperation where \"e\"=? order by \"pending\"", false, true);
    }

    /// <summary>
    /// Nullable overloads unwrap with .Value, which throws InvalidOperationException when given
    /// null.
    /// </summary>
    private static WELRANO_OPERATIONOtherOperation GetDownloadState(long? _id)
    {
      
      long? id = _id;
      return WELRANO_OPERATIONOtherOperation.GetDownloadState(id.Value);
    }

    /// <summary>
    /// Looks up the downloaded row each time it is read; no result is cached.
    /// </summary>
    public WELRANO_OPERATIONOtherOperation DownloadState
    {
    	get { return WELRANO_OPERATIONOtherOperation.GetDownloadState(_pk()); }
    }

    /// <summary>
    /// Fills an instance from a reader row. The data caches are reset to null and invalid so that
    /// every data property is fetched lazily on its first read.
    /// </summary>
    protected override void Bind( ConnectionProfile profile, IDataReader rs )
    {
      this.__OPERATION_TYPE = null;
      this.__OPERATION_TYPEValid = false;
      this.__MOBILE_ID = null;
      this.__MOBILE_IDValid = false;
      this.__OPERATION_PARAM_IN = null;
      this.__OPERATION_PARAM_INValid = false;
      this.__OPERATION_TABLE_IN = null;
      this.__OPERATION_TABLE_INValid = false;
      // Column indexes follow the select lists used by the finders: pending, change code, replay
      // pending, replay failure, key, replay counter, submit flag and the two lengths.
      this.__pending = ReaderUtil.GetBoolean(profile, rs, "pending", 0);
      this.__pendingChange = ReaderUtil.GetChar(profile, rs, "pendingChange", 1);
      this.__replayPending = ReaderUtil.GetLong(profile, rs, "replayPending", 2);
      this.__replayFailure = ReaderUtil.GetLong(profile, rs, "replayFailure", 3);
      this.__id = ReaderUtil.GetLong(profile, rs, "id", 4);
      this.__replayCounter = ReaderUtil.GetLong(profile, rs, "replayCounter", 5);
      this.__disableSubmit = ReaderUtil.GetBoolean(profile, rs, "disableSubmit", 6);
      this.__cvpOperationLength = ReaderUtil.GetLong(profile, rs, "cvpOperationLength", 7);
      this.__cvpOperationLobsLength = ReaderUtil.GetLong(profile, rs, "cvpOperationLobsLength", 8);
       // A freshly bound row counts as stored and unchanged.
       _isNew = false;
       _isDirty = false;
       // A pending row gets its original state lazily from the "_os" table; a downloaded row
       // becomes its own original state through a copy.
       if ( IsPending ) 
       {
	       SetOriginalState( null );
	       __originalStateValid = false;
				 return;
	     }
	     // At this point the data caches are empty and invalid, so the copy holds no data values;
	     // its getters load them by key from the database when read.
	     WELRANO_OPERATIONOtherOperation orig = new WELRANO_OPERATIONOtherOperation();
      orig.CopyAll( this );
      orig.CopyFlags( this );
      SetOriginalState( orig );
    }

    /// <summary>
    /// Throws ObjectNotFoundException code 22400 instead of returning null when Find finds nothing.
    /// </summary>
    public static WELRANO_OPERATIONOtherOperation Load(long id)
    {
      WELRANO_OPERATIONOtherOperation _tmp = WELRANO_OPERATIONOtherOperation.Find(id);
      if ( _tmp == null ) throw (new Sybase.Persistence.ObjectNotFoundException(22400));
      return _tmp;
    }

    public static WELRANO_OPERATIONOtherOperation Find(long? _id)
    {
      
      long? id = _id;
      return WELRANO_OPERATIONOtherOperation.Find(id.Value);
    }

    private static WELRANO_OPERATIONOtherOperation Find_os(long? _id)
    {
      
      long? id = _id;
      return WELRANO_OPERATIONOtherOperation.Find_os(id.Value);
    }

    public static WELRANO_OPERATIONOtherOperation Load(long? _id)
    {
      
      long? id = _id;
      return WELRANO_OPERATIONOtherOperation.Load(id.Value);
    }

    /**
     * Saves this instance.
     *
     * A new instance is created; otherwise, if it has changed, it is updated.
     */
    public void Save()
    {
      // An instance that is neither new nor dirty writes nothing; both branches go through the
      // public Create and Update, so they only touch the pending row.
      if ( _isNew )
        Create() ;
      else if ( _isDirty )
        Update() ;
    }
    
    /// <summary>
    /// Looks up a stored row by the entity's key, which assigns the entity a key if it had none,
    /// then copies data and flags onto the found or new instance. Because CopyFlags copies _isNew,
    /// whether Save creates or updates follows the entity's flags, not whether a row was found.
    /// </summary>
    public static WELRANO_OPERATIONOtherOperation Merge(WELRANO_OPERATIONOtherOperation entity)
    {
		  WELRANO_OPERATIONOtherOperation _obj = WELRANO_OPERATIONOtherOperation.Find(entity._pk());
			if ( _obj == null ) _obj = new WELRANO_OPERATIONOtherOperation();
			_obj.CopyAll( entity );
			_obj.CopyFlags( entity );
      _obj.Save();
			return _obj;
    }

    /// <summary>
    /// Binds thirteen values in the order of the column lists in the insert statements and runs
    /// them. Values are read through the property getters of the given object, so unloaded data
    /// columns are fetched first; lists are written as JSON text and null stays null.
    /// </summary>
    private void CreateBySQL(ConnectionWrapper _conn, string sql, WELRANO_OPERATIONOtherOperation __theObject)
    {
      using (IDbCommand dbcmd = CommandUtil.CreateCommand(_conn, sql))
      {
							CommandUtil.SetString(_conn.GetConnectionProfile(), dbcmd, "OPERATION_TYPE", __theObject.OPERATION_TYPE);
							CommandUtil.SetString(_conn.GetConnectionProfile(), dbcmd, "MOBILE_ID", __theObject.MOBILE_ID);
							CommandUtil.SetNullableString(_conn.GetConnectionProfile(), dbcmd, "OPERATION_PARAM_IN", __theObject.OPERATION_PARAM_IN  == null ? null : WELRANO_OPERATION_PARAM_IN.ToJSONList(__theObject.OPERATION_PARAM_IN).ToString());
							CommandUtil.SetNullableString(_conn.GetConnectionProfile(), dbcmd, "OPERATION_TABLE_IN", __theObject.OPERATION_TABLE_IN  == null ? null : WELRANO_OPERATION_TABLE_IN.ToJSONList(__theObject.OPERATION_TABLE_IN).ToString());
								CommandUtil.SetBoolean(_conn.GetConnectionProfile(), dbcmd, "pending", __theObject.Pending);
								CommandUtil.SetChar(_conn.GetConnectionProfile(), dbcmd, "pendingChange", __theObject.PendingChange);
								CommandUtil.SetLong(_conn.GetConnectionProfile(), dbcmd, "replayPending", __theObject.ReplayPending);
								CommandUtil.SetLong(_conn.GetConnectionProfile(), dbcmd, "replayFailure", __theObject.ReplayFailure);
								CommandUtil.SetLong(_conn.GetConnectionProfile(), dbcmd, "id", __theObject.Id);
								CommandUtil.SetLong(_conn.GetConnectionProfile(), dbcmd, "replayCounter", __theObject.ReplayCounter);
								CommandUtil.SetBoolean(_conn.GetConnectionProfile(), dbcmd, "disableSubmit", __theObject.DisableSubmit);
								CommandUtil.SetLong(_conn.GetConnectionProfile(), dbcmd, "cvpOperationLength", __theObject.CvpOperationLength);
								CommandUtil.SetLong(_conn.GetConnectionProfile(), dbcmd, "cvpOperationLobsLength", __theObject.CvpOperationLobsLength);
        dbcmd.ExecuteNonQuery();
        dbcmd.Dispose();
      }
    }

		/// <summary>
		/// Inserts a row under the given pending flag, generating a key when it is still 0.
		/// </summary>
		internal void Create(bool _pending)
		{
			__pending = _pending;
      ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
      try
			{
				if ( __id == 0L) __id = KeyGenerator.GenerateId();

				CreateBySQL(_conn, "insert cyvanix_1_5_0_0_welrano_operationotheroperation (\"a\",\"b\",\"c\",\"d\",\"pending\",\"_pc\",\"_rp\",\"_rf\",\"e\",\"_rc\",\"_ds\",\"cvpOperation_length\",\"cvpOperationLobs_length\") values (?,?,?,?,?,?,?,?,?,?,?,?,?)", this);

        string fromSql = null;
        string toSql = null;
				// When the entity already existed (neither new nor created), the large values are
				// streamed from the downloaded row into the new pending row, so the pending row
				// starts with the same large text.
				if (!(IsNew || IsCreated))
				{
          fromSql = "select cvp_operation_header, cvpOperation_length from cyvanix_1_5_0_0_welrano_operationotheroperation where pending=0 and \"e\" =? ";
          toSql = "select cvp_operation_header, cvpOperation_length from cyvanix_1_5_0_0_welrano_operationotheroperation where pending=1 and \"e\" =? ";
          CopyBigString(_conn, fromSql, toSql);
          fromSql = "select cvp_operation_lobs, cvpOperationLobs_length from cyvanix_1_5_0_0_welrano_operationotheroperation where pending=0 and \"e\" =? ";
          toSql = "select cvp_operation_lobs, cvpOperationLobs_length from cyvanix_1_5_0_0_welrano_operationotheroperation where pending=1 and \"e\" =? ";
          CopyBigString(_conn, fromSql, toSql);
				}

				_isNew = false;
				_isDeleted = false;
				_isDirty = false;
				// A pending insert also stores the original state in the "_os" table when one is
				// known, and drops the cached large-value handles so later reads are built again
				// for the current row.
				if ( _pending)
				{
					WELRANO_OPERATIONOtherOperation orig = GetOriginalState();
					if (orig != null)
					{
						CreateBySQL(_conn, "insert cyvanix_1_5_0_0_welrano_operationotheroperation_os (\"a\",\"b\",\"c\",\"d\",\"pending\",\"_pc\",\"_rp\",\"_rf\",\"e\",\"_rc\",\"_ds\",\"cvpOperation_length\",\"cvpOperationLobs_length\") values (?,?,?,?,?,?,?,?,?,?,?,?,?)", orig);
					}
					__cvpOperation = null;
					__cvpOperationLobs = null;
				}
				return;
			}
			catch (Sybase.Persistence.PersistenceException )
			{
				throw;
			}
			catch (DataException sqle)
			{
				throw new Sybase.Persistence.PersistenceException(21012,sqle.ToString(),sqle);
			}
			finally
			{
				CYVANIXDB.ReleaseDBConnection();
			}
		}
		
		/// <summary>
		/// Copies one large text column between two rows of the same key in chunks of 51200
		/// characters until a read returns null or empty. Example: 120000 characters are read as
		/// 51200, 51200 and 17600, then an empty read ends the loop after three writes. A null
		/// source sets the target to null.
		/// </summary>
		protected void CopyBigString(ConnectionWrapper _conn, string fromSql, string toSql)
    {
      
			GenericList<string> names = new GenericList<string>();
			GenericList<object> values = new GenericList<object>();
			GenericList<string> types = new GenericList<string>();
			names.Add("id");
			types.Add("long");
			values.Add(this.Id);
			BigString from = new ULBigStringImpl(CYVANIXDB.GetLockManager(), null, fromSql, types, values, names ,true);
			BigString to = new ULBigStringImpl(CYVANIXDB.GetLockManager(), null, toSql, types, values, names ,true);

			from.OpenForRead();
			
			if (from.IsNull)
			{
				from.Close();
				to.Value = null;
				return;
			}

			long length = from.Length;
			// The target is opened with the full source length before any chunk is written.
			to.OpenForWrite(length);
			
			while (true)
			{
				string text = from.Read(51200L);
				if (text == null || text.Length == 0)
				break;

				to.Write(text);
			}

			from.Close();
			to.Close();
		}
			
		/// <summary>
		/// Same chunked copy as CopyBigString, for binary columns: reads up to 51200 bytes at a
		/// time and writes each array until an empty read.
		/// </summary>
		protected void CopyBigBinary(ConnectionWrapper _conn, string fromSql, string toSql)
    {
      
			GenericList<string> names = new GenericList<string>();
			GenericList<object> values = new GenericList<object>();
			GenericList<string> types = new GenericList<string>();
			names.Add("id");
			types.Add("long");
			values.Add(this.Id);
			BigBinary from = new ULBigBinaryImpl(CYVANIXDB.GetLockManager(), null, fromSql, types, values, names);
			BigBinary to = new ULBigBinaryImpl(CYVANIXDB.GetLockManager(), null, toSql, types, values, names);

			from.OpenForRead();
			
			if (from.IsNull)
			{
				from.Close();
				to.Value = null;
				return;
			}

			long length = from.Length;
			to.OpenForWrite(length);
			
			while (true)
			{
				byte[] barray = from.Read(51200L);
				if (barray == null || barray.Length == 0)
				  break;

				to.Write(barray);
			}

			from.Close();
			to.Close();
		}

		/// <summary>
		/// Deletes the row whose pending flag matches the given value. For a pending delete it also
		/// removes the "_os" row, matched by the original state's own pending flag and key.
		/// </summary>
		internal void Delete(bool _pending)
		{
			
			__pending = _pending;
      ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
      try
			{
				string _sql = "delete cyvanix_1_5_0_0_welrano_operationotheroperation where \"pending\"=? and \"e\"=?";

				using (IDbCommand dbcmd = CommandUtil.CreateCommand(_conn, _sql))
				{
					CommandUtil.SetBoolean(_conn.GetConnectionProfile(), dbcmd, "pending", this.Pending);
					CommandUtil.SetLong(_conn.GetConnectionProfile(), dbcmd, "id", this.Id);
					dbcmd.ExecuteNonQuery();
					dbcmd.Dispose();
				}

				if ( _pending ) 
				{
					// May query the "_os" table if the original state is not yet resolved.
					WELRANO_OPERATIONOtherOperation orig = OriginalState;
					if (orig != null)
					{
						_sql = "delete cyvanix_1_5_0_0_welrano_operationotheroperation_os where \"pending\"=? and \"e\"=?";
				    using (IDbCommand dbcmd2 = CommandUtil.CreateCommand(_conn, _sql))
				    {
					    CommandUtil.SetBoolean(_conn.GetConnectionProfile(), dbcmd2, "pending", orig.Pending);
					    CommandUtil.SetLong(_conn.GetConnectionProfile(), dbcmd2, "id", orig.Id);
					    dbcmd2.ExecuteNonQuery();
					    dbcmd2.Dispose();
					  }
					}
				}
        
        // The instance is left marked as deleted and no longer new; the data caches are kept.
        _isNew = false;
        _isDeleted = true;
			}
			catch (DataException sqle)
			{
				throw new Sybase.Persistence.PersistenceException(21012,sqle.ToString(),sqle);
			}
			finally
			{
				CYVANIXDB.ReleaseDBConnection();
			}
		}
    
    
    
    /// <summary>
    /// Public entry to the pending-flag update used outside this class.
    /// </summary>
    public void __update(bool _pending) { Update(_pending); }

    /// <summary>
    /// Updates the row that has the given pending flag. New instances are rejected with code 21020
    /// before any connection is taken.
    /// </summary>
    internal void Update(bool _pending)
		{
			if ( _isNew ) throw (new Sybase.Persistence.PersistenceException(21020,"Attempt to update non-existent row."));
			
			bool _oldPending = __pending;
			__pending = _pending;
      ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
			try
			{
          int _rowCount = 1;

          // The data columns are written only if at least one of the four was loaded or set; then
          // all four are written, and the getters load any others from the database first.
          bool _dirty = false;
          if (__OPERATION_TYPEValid)
          {
            _dirty = true;
          }
          if (__MOBILE_IDValid)
          {
            _dirty = true;
          }
          if (__OPERATION_PARAM_INValid)
          {
            _dirty = true;
          }
          if (__OPERATION_TABLE_INValid)
          {
            _dirty = true;
          }
				// Without data changes only the change code, replay fields and submit flag are
				// written.
				string _sql = "update cyvanix_1_5_0_0_welrano_operationotheroperation set \"_pc\"=?,\"_rp\"=?,\"_rf\"=?,\"_rc\"=?,\"_ds\"=? where \"pending\"=? and \"e\"=?";
				if(_dirty)
				{
					_sql = "update cyvanix_1_5_0_0_welrano_operationotheroperation set \"a\"=?,\"b\"=?,\"c\"=?,\"d\"=?,\"_pc\"=?,\"_rp\"=?,\"_rf\"=?,\"_rc\"=?,\"_ds\"=? where \"pending\"=? and \"e\"=?";
				}
				
        using (IDbCommand dbcmd = CommandUtil.CreateCommand(_conn, _sql))
        {
        if (_dirty)
          CommandUtil.SetString(_conn.GetConnectionProfile(), dbcmd, "OPERATION_TYPE", OPERATION_TYPE);
        if (_dirty)
          CommandUtil.SetString(_conn.GetConnectionProfile(), dbcmd, "MOBILE_ID", MOBILE_ID);
        if (_dirty)
          CommandUtil.SetNullableString(_conn.GetConnectionProfile(), dbcmd, "OPERATION_PARAM_IN", OPERATION_PARAM_IN  == null ? null : WELRANO_OPERATION_PARAM_IN.ToJSONList(OPERATION_PARAM_IN).ToString());
        if (_dirty)
          CommandUtil.SetNullableString(_conn.GetConnectionProfile(), dbcmd, "OPERATION_TABLE_IN", OPERATION_TABLE_IN  == null ? null : WELRANO_OPERATION_TABLE_IN.ToJSONList(OPERATION_TABLE_IN).ToString());
						CommandUtil.SetChar(_conn.GetConnectionProfile(), dbcmd, "pendingChange", this.PendingChange);
						CommandUtil.SetLong(_conn.GetConnectionProfile(), dbcmd, "replayPending", this.ReplayPending);
						CommandUtil.SetLong(_conn.GetConnectionProfile(), dbcmd, "replayFailure", this.ReplayFailure);
						CommandUtil.SetLong(_conn.GetConnectionProfile(), dbcmd, "replayCounter", this.ReplayCounter);
						CommandUtil.SetBoolean(_conn.GetConnectionProfile(), dbcmd, "disableSubmit", this.DisableSubmit);
						CommandUtil.SetBoolean(_conn.GetConnectionProfile(), dbcmd, "pending", this.Pending);
						CommandUtil.SetLong(_conn.GetConnectionProfile(), dbcmd, "id", this.Id);
            _rowCount = dbcmd.ExecuteNonQuery();
            dbcmd.Dispose();
          }
 
          // No rows is an error only when the pending flag was not switched; when it was, an
          // absent row is accepted and nothing is inserted.
          if (_rowCount == 0 && _oldPending == _pending) throw (new Sybase.Persistence.PersistenceException(21020,"Update affected no rows."));
          
				_isNew = false;
				_isDirty = false;
				_isDeleted = false;
				return;
			}
			catch (DataException sqle)
			{
				throw new Sybase.Persistence.PersistenceException(21012,sqle.ToString(),sqle);
			}
			finally
			{
				CYVANIXDB.ReleaseDBConnection();
			}
		}
		
    /// <summary>
    /// Resolves the original state once: a pending entity reads it from the "_os" table, any other
    /// gets null. The result stays cached until something clears __originalStateValid.
    /// </summary>
    public WELRANO_OPERATIONOtherOperation OriginalState
    {
      get
      {
        if ( ! __originalStateValid ) SetOriginalState( (__pending) ? Find_os(_pk()) : null );
        return __originalState;
      }
    }

    public WELRANO_OPERATIONOtherOperation GetOriginalState()
    {
      if ( ! __originalStateValid ) SetOriginalState( (__pending) ? Find_os(_pk()) : null );
      return __originalState;
    }

    /// <summary>
    /// Marks the state resolved even when the value given is null.
    /// </summary>
    public void SetOriginalState(WELRANO_OPERATIONOtherOperation orig)
    {
      __originalStateValid = true;
      __originalState = orig;
    }

	/// <summary>
	/// Discards the local change: deletes the pending row and its "_os" copy, then reloads the
	/// downloaded row. A locally created entity has no downloaded row, so Refresh throws and the
	/// instance is only marked not pending.
	/// </summary>
	public void _cancelPending2(bool forceDeleteChildren)
	{
		CYVANIXDB.AcquireDBWriteConnection();
		try
		{
		  if ( __pending )
		  {
		    bool wasDeleted = this.IsDeleted;
		    Delete(true);
		    try
		    {
		      Refresh();
		}
		    catch (Sybase.Persistence.ObjectNotFoundException )
		    {
          __pending = false;
		    }
		    // Cancelling a pending delete leaves the instance not deleted.
		    if ( wasDeleted ) _isDeleted = false;
		  }
		}
		finally
		{
			CYVANIXDB.ReleaseDBConnection();
}
}
		
		/// <summary>
		/// Traces before and after; both messages call _pk and the state flags.
		/// </summary>
		public void CancelPending() {
			      if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
			      {
			      Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_OPERATIONOtherOperation -- void cancelPending() [surrogateKey=" + this._pk() + "]", "Begin WELRANO_OPERATIONOtherOperation -- void cancelPending() [surrogateKey=" + this._pk() + "|new=" + this.IsNew + "|pending=" + this.IsPending + "|updated=" + this._isDirty + "|created=" + this.IsCreated + "|deleted=" + this.IsDeleted + "]");
			      }
			this._cancelPending2(true);
			      if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
			      {
			      Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_OPERATIONOtherOperation -- void cancelPending() [surrogateKey=" + this._pk() + "]", "End WELRANO_OPERATIONOtherOperation -- void cancelPending() [surrogateKey=" + this._pk() + "|new=" + this.IsNew + "|pending=" + this.IsPending + "|updated=" + this._isDirty + "|created=" + this.IsCreated + "|deleted=" + this.IsDeleted + "]");
			      }
		}
		
		/**
		 * Cancel (remove) all pending operations on OperationOtherOperations.
		 */
		public static void CancelPendingOperations() {
			// Cancels each entity returned by GetPendingObjects, that is each row whose change
			// code is not 'N', inside one acquired write connection.
			CYVANIXDB.AcquireDBWriteConnection();
			try
			{
				foreach (WELRANO_OPERATIONOtherOperation _obj in WELRANO_OPERATIONOtherOperation.GetPendingObjects())
				{
				  _obj.CancelPending();
				}
			}
			finally
			{
				CYVANIXDB.ReleaseDBConnection();
			}
		}
		
		/**
		 * Submit all pending operations on OperationOtherOperations.
		 */
		public static void SubmitPendingOperations() {
			// Collects all pending entities through FillAndCheckPendingObjects into a list and
			// submits them in reverse order. Example: a filled list [A, B, C] is submitted as [C,
			// B, A].
			CYVANIXDB.AcquireDBWriteConnection();
			try
			{
        ObjectList _list = new ObjectList();
        ObjectList _reverseList = new ObjectList();
        CYVANIXDB.FillAndCheckPendingObjects(_reverseList, WELRANO_OPERATIONOtherOperation.GetPendingObjects());

        // reverse entity list to resolve relationship
        int _size = _reverseList.Count;
        for (int _i = _size - 1; _i >= 0; _i--)
        {
          _list.Add( _reverseList[_i] );
		}

        com.sybase.afx.DatabaseBase.SubmitPendingOperationsList(_list);
			}
			finally
			{
				CYVANIXDB.ReleaseDBConnection();
			}
		}

		/// <summary>
		/// Writes the current data and flags into this entity's "_os" row, then marks the original
		/// state unresolved so the next read reloads it from that table.
		/// </summary>
		public void _update_os()
		{
      try
      {
        ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
        using (IDbCommand dbcmd = CommandUtil.CreateCommand(_conn, "update cyvanix_1_5_0_0_welrano_operationotheroperation_os set \"a\"=?,\"b\"=?,\"c\"=?,\"d\"=?,\"_pc\"=?,\"_rp\"=?,\"_rf\"=?,\"_rc\"=?,\"_ds\"=? where \"pending\"=? and \"e\"=?"))
        {
          CommandUtil.SetString(_conn.GetConnectionProfile(), dbcmd, "OPERATION_TYPE", OPERATION_TYPE);
          CommandUtil.SetString(_conn.GetConnectionProfile(), dbcmd, "MOBILE_ID", MOBILE_ID);
          CommandUtil.SetNullableString(_conn.GetConnectionProfile(), dbcmd, "OPERATION_PARAM_IN", OPERATION_PARAM_IN  == null ? null : WELRANO_OPERATION_PARAM_IN.ToJSONList(OPERATION_PARAM_IN).ToString());
          CommandUtil.SetNullableString(_conn.GetConnectionProfile(), dbcmd, "OPERATION_TABLE_IN", OPERATION_TABLE_IN  == null ? null : WELRANO_OPERATION_TABLE_IN.ToJSONList(OPERATION_TABLE_IN).ToString());
          CommandUtil.SetChar(_conn.GetConnectionProfile(), dbcmd, "pendingChange", this.PendingChange);
          CommandUtil.SetLong(_conn.GetConnectionProfile(), dbcmd, "replayPending", this.ReplayPending);
          CommandUtil.SetLong(_conn.GetConnectionProfile(), dbcmd, "replayFailure", this.ReplayFailure);
          CommandUtil.SetLong(_conn.GetConnectionProfile(), dbcmd, "replayCounter", this.ReplayCounter);
          CommandUtil.SetBoolean(_conn.GetConnectionProfile(), dbcmd, "disableSubmit", this.DisableSubmit);
          // Pending is temporarily forced to false so the where clause selects the "_os" row
          // stored with pending=0; the real flag is restored before the statement runs.
          bool __pendingtmp = this.__pending;
          this.__pending = false;
          CommandUtil.SetBoolean(_conn.GetConnectionProfile(), dbcmd, "pending", this.Pending);
          CommandUtil.SetLong(_conn.GetConnectionProfile(), dbcmd, "id", this.Id);
          this.__pending = __pendingtmp;
          dbcmd.ExecuteNonQuery();
          dbcmd.Dispose();
        }
        __originalStateValid = false;
      }
      catch (DataException sqle)
      {
        throw new Sybase.Persistence.PersistenceException(21012,sqle.ToString(),sqle);
      }
      finally
      {
        CYVANIXDB.ReleaseDBConnection();
      }
    }

    /// <summary>
    /// Traces the call and the current state, then deletes through Internal_Delete.
    /// </summary>
    public void Delete()
		{
			      if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
			      {
			      Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_OPERATIONOtherOperation -- void Delete [surrogateKey=" + this._pk() + "]", "Begin WELRANO_OPERATIONOtherOperation -- void Delete [surrogateKey=" + this._pk() + "|new=" + this.IsNew + "|pending=" + this.IsPending + "|updated=" + this._isDirty + "|created=" + this.IsCreated + "|deleted=" + this.IsDeleted + "]");
			      }
			Internal_Delete();
		}
		
		/// <summary>
		/// Records a delete as a pending change rather than removing the downloaded row.
		/// </summary>
		private void Internal_Delete()
		{
			// An unsaved instance is marked deleted and then the call throws
			// ObjectNotSavedException code 22600.
			if (this.IsNew)
			{
				this._isNew = false;
				this._isDeleted = true;
				throw (new Sybase.Persistence.ObjectNotSavedException(22600));
			}
			
      // When the entity IsCreated and its replay counter differs from the replay-pending value,
      // the delete is done by cancelling the pending row instead of recording a 'D'.
      if (this.IsCreated && this.__replayCounter != this.__replayPending)
      {
        this.CancelPending();
        return;
      }
  
      bool _successful = true;
      LocalTransaction _trans = null;
			try
			{
        _trans = CYVANIXDB.BeginTransaction();
        bool _pending = __pending;
        // Marks the change 'D', clears the failure, issues a new replay counter and sets the flags
        // before writing. Example: an entity with only a downloaded row is not pending, so
        // Create(true) inserts a pending 'D' row and saves the original in the "_os" table.
        PendingChange = 'D';
        SetReplayFailure(0);
        SetReplayCounter(KeyGenerator.GenerateId());
        _isDeleted = true;
        _isDirty = false;
        if (_pending) 
          Update(true); 
        else 
          Create(true);
			}
			catch (SystemException)
			{
				_successful = false;
				throw;
			}
			finally
			{
				if(_trans != null) { _trans.EndTransaction(_successful); }
			}
		}
		
		
		/// <summary>
		/// Public update: rejects a new instance with code 21020, then records the change as
		/// pending; the closing trace runs from a finally block even on failure.
		/// </summary>
		public void Update()
		{
			      if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
			      {
			      Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_OPERATIONOtherOperation -- void Update() [surrogateKey=" + this._pk() + "]", "Begin WELRANO_OPERATIONOtherOperation -- void Update() [surrogateKey=" + this._pk() + "|new=" + this.IsNew + "|pending=" + this.IsPending + "|updated=" + this._isDirty + "|created=" + this.IsCreated + "|deleted=" + this.IsDeleted + "]");
			      }
      			try
      			{
			if (this.IsNew)
			{
				throw (new Sybase.Persistence.PersistenceException(21020,"Attempt to update non-existent row."));
			}
			
  		Internal_Update();
      			}
      			finally
      			{
      			      if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
      			      {
      			      Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_OPERATIONOtherOperation -- void Update() [surrogateKey=" + this._pk() + "]", "End WELRANO_OPERATIONOtherOperation -- void Update() [surrogateKey=" + this._pk() + "|new=" + this.IsNew + "|pending=" + this.IsPending + "|updated=" + this._isDirty + "|created=" + this.IsCreated + "|deleted=" + this.IsDeleted + "]");
      			      }
      			}
		}
    
		/// <summary>
		/// Turns the current state into a pending update inside a local transaction.
		/// </summary>
		private void Internal_Update()
		{
      bool _wasPending = __pending;
			// A deleted entity can only be updated when _disableSubmitChanged is set; otherwise
			// code 21082 is thrown.
			if (IsDeleted && ! _disableSubmitChanged)
			{
				throw (new Sybase.Persistence.PersistenceException(21082,"Could not update WELRANO instance which was deleted."));
			}

      // The code becomes 'U' unless replay-pending is 0 and the code is already 'C' or 'D'.
      // Example: created locally with code 'C' and replay-pending 0, then edited, it stays 'C';
      // once replay-pending is nonzero, an edit sets 'U'.
      if ( this.__replayPending != 0L || (this.__replayPending == 0L && this.__pendingChange != 'C' && this.__pendingChange != 'D') )
      { 
        PendingChange = 'U';
      }
		  SetReplayFailure(0);

			bool _successful = true;
			LocalTransaction _trans = null;
			try
			{
        _trans = CYVANIXDB.BeginTransaction();
        SetReplayCounter(KeyGenerator.GenerateId());
        // An existing pending row is updated; otherwise a pending row is inserted next to the
        // downloaded one.
        if (_wasPending) 
          Update(true); 
        else 
          Create(true);
			}
			catch (SystemException)
			{
				_successful = false;
				throw;
			}
			finally
			{
				if(_trans != null) { _trans.EndTransaction(_successful); }
			}
		}

		/// <summary>
		/// Only a new instance may be created; anything else throws code 21078 before any write.
		/// </summary>
		public void Create()
		{
			      if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
			      {
			      Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_OPERATIONOtherOperation -- void Create() [surrogateKey=" + this._pk() + "]", "Begin WELRANO_OPERATIONOtherOperation -- void Create() [surrogateKey=" + this._pk() + "|new=" + this.IsNew + "|pending=" + this.IsPending + "|updated=" + this._isDirty + "|created=" + this.IsCreated + "|deleted=" + this.IsDeleted + "]");
			      }
			if ( ! this._isNew )
      {
        throw (new Sybase.Persistence.PersistenceException(21078,"Create operation is only allowed on new entity."));
      }
			
			Internal_Create();
			      if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
			      {
			      Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_OPERATIONOtherOperation -- void Create() [surrogateKey=" + this._pk() + "]", "End WELRANO_OPERATIONOtherOperation -- void Create() [surrogateKey=" + this._pk() + "|new=" + this.IsNew + "|pending=" + this.IsPending + "|updated=" + this._isDirty + "|created=" + this.IsCreated + "|deleted=" + this.IsDeleted + "]");
			      }
		}
    
		/// <summary>
		/// Records a local create inside a local transaction.
		/// </summary>
		private void Internal_Create()
		{
      bool _successful = true;
      LocalTransaction _trans = null;
			try
			{
        _trans = CYVANIXDB.BeginTransaction();

        if (this.__id == 0L) this.__id = KeyGenerator.GenerateId();
        // The copy taken before the change code is set becomes the original state, which
        // Create(true) writes to the "_os" table.
        WELRANO_OPERATIONOtherOperation orig = new WELRANO_OPERATIONOtherOperation();
        orig.CopyAll( this );
        orig.CopyFlags( this );
        SetOriginalState( orig ); 
        // Code 'C' with replay-pending 0 marks a change that has not been replayed yet.
        PendingChange = 'C';
        SetReplayCounter(KeyGenerator.GenerateId());
        SetReplayFailure(0);
        ReplayPending = 0;

      if (_isNew) 
        Create(true); 
      else 
        Update(true);
			}
			catch (SystemException)
			{
				_successful = false;
				throw;
			}
			finally
			{
				if(_trans != null) { _trans.EndTransaction(_successful); }
			}
		}

		/// <summary>
		/// Replays this entity's pending change. A disabled submit returns silently, and an unsaved
		/// instance throws code 22600.
		/// </summary>
		public void SubmitPending()
		{
			      if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
			      {
			      Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_OPERATIONOtherOperation -- void submitPending() [surrogateKey=" + this._pk() + "]", "Begin WELRANO_OPERATIONOtherOperation -- void submitPending() [surrogateKey=" + this._pk() + "|new=" + this.IsNew + "|pending=" + this.IsPending + "|updated=" + this._isDirty + "|created=" + this.IsCreated + "|deleted=" + this.IsDeleted + "]");
			      }
			
			if (this.__disableSubmit)
			{
			  return;
			}
			else if (IsNew)
			{
				throw (new Sybase.Persistence.ObjectNotSavedException(22600));
			}

      bool _successful = true;
      LocalTransaction _trans = null;
			try
			{
        _trans = CYVANIXDB.BeginTransaction();
        try
        {
          // Refresh loads the current row; if it is gone and the instance is already deleted, the
          // method returns without replaying and the transaction still ends with success.
          Refresh();
        }
        catch (ObjectNotFoundException)
        {
          if (_isDeleted)
          {
            return;
          }
          throw;
        }

        // Replays only when the current replay counter has not yet been recorded as
        // replay-pending.
        if ( IsPending && ReplayCounter != ReplayPending  )
        {
          ReplayFailure = 0;
          CYVANIX.intrnl.WELRANO_OPERATIONOtherOperation_rs _replay = new CYVANIX.intrnl.WELRANO_OPERATIONOtherOperation_rs();
          _replay.RbsReplayInternal(this);
          // Storing the counter as replay-pending makes the check above fail on the next call
          // until Create, Update or Delete issues a new counter, so the same change is not
          // replayed twice.
          SetReplayPending(this.__replayCounter);
          Update(true);
          Refresh();
          this._cascadeUpdateReplayCounterPending(true);
          // After the row is written and reloaded, the current state is also copied into the "_os"
          // row.
          this._update_os();
      	}
			}
			catch (SystemException)
			{
				_successful = false;
				throw;
			}
			finally
			{
				if(_trans != null) { _trans.EndTransaction(_successful); }
			}

			      if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
			      {
			      Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_OPERATIONOtherOperation -- void submitPending() [surrogateKey=" + this._pk() + "]", "End WELRANO_OPERATIONOtherOperation -- void submitPending() [surrogateKey=" + this._pk() + "|new=" + this.IsNew + "|pending=" + this.IsPending + "|updated=" + this._isDirty + "|created=" + this.IsCreated + "|deleted=" + this.IsDeleted + "]");
			      }
		}
		
		/// <summary>
		/// Same steps as Internal_Update but without the deleted check or tracing: sets the change
		/// code, issues a new replay counter and updates or inserts the pending row.
		/// </summary>
		public void CreatePending()
		{
      bool _wasPending = __pending;
      if ( this.__replayPending != 0L || (this.__replayPending == 0L && this.__pendingChange != 'C' && this.__pendingChange != 'D') )
      { 
        PendingChange = 'U';
      }
		  SetReplayFailure(0);

			bool _successful = true;
			LocalTransaction _trans = null;
			try
			{
        _trans = CYVANIXDB.BeginTransaction();
        SetReplayCounter(KeyGenerator.GenerateId());
        if (_wasPending) 
          Update(true); 
        else 
          Create(true);
			}
			catch (SystemException)
			{
				_successful = false;
				throw;
			}
			finally
			{
				if(_trans != null) { _trans.EndTransaction(_successful); }
			}
		}
		


		/// <summary>
		/// Every instance of this class belongs to the synchronization group named "SyncReturn".
		/// </summary>
		public static ISynchronizationGroup GetSynchronizationGroup()
		{
			return CYVANIXDB.GetSynchronizationGroup("SyncReturn");
		}
		

		
    /// <summary>
    /// Pages over visible rows: the pending row where the filter keeps it, otherwise the downloaded
    /// row. Only the key and flag columns are selected; data columns load lazily.
    /// </summary>
    public static GenericList<WELRANO_OPERATIONOtherOperation> FindAll(int skip, int take)
    {
      ConnectionWrapper _conn = null;
      
      try
      {
        if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
        {
        	Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_OPERATIONOtherOperation -- " + "Sybase.Collections.GenericList<CYVANIX.WELRANO_OPERATIONOtherOperation> findAll(int skip, int take)", "Begin WELRANO_OPERATIONOtherOperation -- " + "Sybase.Collections.GenericList<CYVANIX.WELRANO_OPERATIONOtherOperation> findAll(int skip, int take) with parameters [" + skip.ToString()  + "|" + take.ToString()  + "]");
        }
        _conn = CYVANIXDB.AcquireDBReadConnection();

        string _sql = " o.\"pending\",o.\"_pc\",o.\"_rp\",o.\"_rf\",o.\"e\",o.\"_rc\",o.\"_ds\",o.\"cvpOperation_length\",o.\"cvpOperationLobs_length\" from \"cyvanix_1_5_0_0_welrano_operationotheroperation\" o where (((o.\"pending\" = 1 or not exists (select o_os.\"e\" from \"cyvanix_1_5_0_0_welrano_operationotheroperation_os\" o_os where o_os.\"e\" = o.\"e\"))))";
        
        // The "start at" clause counts from 1, so skip is shifted by one. Example: skip 0, take 10
        // gives "select top 10 start at 1".
        skip++;
        _sql = "select top " + take + " start at " + skip + " " + _sql;
        

        GenericList<WELRANO_OPERATIONOtherOperation> _queryResults = new GenericList<WELRANO_OPERATIONOtherOperation>();
        AbstractEntity.FindWithoutParameters<WELRANO_OPERATIONOtherOperation>(_conn, skip, take, _queryResults, _sql, typeof(WELRANO_OPERATIONOtherOperation));
        if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
        {
        	Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_OPERATIONOtherOperation -- " + "Sybase.Collections.GenericList<CYVANIX.WELRANO_OPERATIONOtherOperation> findAll(int skip, int take)" + " with result count [" + _queryResults.Size() + "]", "End WELRANO_OPERATIONOtherOperation -- " + "Sybase.Collections.GenericList<CYVANIX.WELRANO_OPERATIONOtherOperation> findAll(int skip, int take) with parameters [" + skip.ToString()  + "|" + take.ToString()  + "] with result count [" + _queryResults.Size() + "]");
        }
        return _queryResults;
      }
      catch (PersistenceException )
      {
        throw;
      }
      finally
      {
        CYVANIXDB.ReleaseDBConnection();
      }
    }
    
    
    /// <summary>
    /// Asks for up to 1000000 rows starting at the first.
    /// </summary>
    public static GenericList<WELRANO_OPERATIONOtherOperation> FindAll()
    {
      return FindAll(0, 1000000);
    }

    /// <summary>
    /// Pages over every row whose change code is not 'N', whatever its pending flag.
    /// </summary>
    public static GenericList<WELRANO_OPERATIONOtherOperation> GetPendingObjects(int skip, int take)
    {
	  	ConnectionWrapper _conn = null;
	  	
      try
      {
        if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
        {
        	Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_OPERATIONOtherOperation -- " + "Sybase.Collections.GenericList<CYVANIX.WELRANO_OPERATIONOtherOperation> getPendingObjects(int skip, int take)", "Begin WELRANO_OPERATIONOtherOperation -- " + "Sybase.Collections.GenericList<CYVANIX.WELRANO_OPERATIONOtherOperation> getPendingObjects(int skip, int take) with parameters [" + skip.ToString()  + "|" + take.ToString()  + "]");
        }
        _conn = CYVANIXDB.AcquireDBReadConnection();

        string _sql = " x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"e\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" from \"cyvanix_1_5_0_0_welrano_operationotheroperation\" x where x.\"_pc\" <> 'N'";

        skip++;
        _sql = "select top " + take + " start at " + skip + " " + _sql;

        GenericList<WELRANO_OPERATIONOtherOperation> _queryResults = new GenericList<WELRANO_OPERATIONOtherOperation>();
        AbstractEntity.FindWithoutParameters<WELRANO_OPERATIONOtherOperation>(_conn, skip, take, _queryResults, _sql, typeof(WELRANO_OPERATIONOtherOperation));
        if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
        {
        	Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_OPERATIONOtherOperation -- " + "Sybase.Collections.GenericList<CYVANIX.WELRANO_OPERATIONOtherOperation> getPendingObjects(int skip, int take)" + " with result count [" + _queryResults.Size() + "]", "End WELRANO_OPERATIONOtherOperation -- " + "Sybase.Collections.GenericList<CYVANIX.WELRANO_OPERATIONOtherOperation> getPendingObjects(int skip, int take) with parameters [" + skip.ToString()  + "|" + take.ToString()  + "] with result count [" + _queryResults.Size() + "]");
        }
        return _queryResults;
      }
      catch (PersistenceException )
      {
        throw;
      }
      finally
      {
        CYVANIXDB.ReleaseDBConnection();
      }
    }
    
    public static GenericList<WELRANO_OPERATIONOtherOperation> GetPendingObjects()
    {
      return GetPendingObjects(0, 1000000);
    }

    /// <summary>
    /// Same paging as above, but selects rows with one given change code and binds them here
    /// instead of through FindWithoutParameters.
    /// </summary>
    public static GenericList<WELRANO_OPERATIONOtherOperation> GetPendingObjects(char pendingChange, int skip, int take)
    {
      // Shifted at once because the "start at" clause is 1-based; skip 0 becomes "start at 1".
      skip++;
      GenericList<WELRANO_OPERATIONOtherOperation> _results = new GenericList<WELRANO_OPERATIONOtherOperation>();
      IDataReader _rs = null;
      int _recordCount = 0;
      
      ConnectionWrapper _conn = null;

      try
      {
        _conn = CYVANIXDB.AcquireDBReadConnection();
        string _sql = " x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"e\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" from \"cyvanix_1_5_0_0_welrano_operationotheroperation\" x where x.\"_pc\" = ?";
        _sql = "select top " + take + " start at " + skip + " " + _sql;


        using (IDbCommand dbcmd = CommandUtil.CreateCommand(_conn, _sql))
        {
          CommandUtil.SetChar(_conn.GetConnectionProfile(), dbcmd, "pendingChange", pendingChange);
          using (_rs = dbcmd.ExecuteReader())
          {
						ConnectionProfile profile = _conn.GetConnectionProfile();

            while ( ReaderUtil.Read(profile, _rs) )
            {
              WELRANO_OPERATIONOtherOperation _cur = new WELRANO_OPERATIONOtherOperation();
              _cur.Bind( profile, _rs );
              _recordCount++;
              _results.Add( _cur );
            }
            
            if(_rs != null) { ReaderUtil.Close(profile, _rs, _recordCount); }
            if(dbcmd != null) { dbcmd.Dispose(); }
          }
        }
        _sql = null;

      }
      catch (DataException sqle)
      {
        throw new Sybase.Persistence.PersistenceException(21012,sqle.ToString(),sqle);
      }
      finally
      {
	      // The connection is released only if it was acquired, so a failure while acquiring does
	      // not trigger a release.
	      if (_conn != null)
	      {
	        CYVANIXDB.ReleaseDBConnection();
	      }
      }
      return _results;
    }
    
    public static GenericList<WELRANO_OPERATIONOtherOperation> GetPendingObjects(char pendingChange)
    {
      return GetPendingObjects(pendingChange, 0, 1000000);
    }

    /// <summary>
    /// Pages over visible rows whose replay-pending value is nonzero.
    /// </summary>
    public static GenericList<WELRANO_OPERATIONOtherOperation> GetReplayPendingObjects(int skip, int take)
    {
  	  ConnectionWrapper _conn = null;
      
      try
      {
        if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
        {
        	Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_OPERATIONOtherOperation -- " + "Sybase.Collections.GenericList<CYVANIX.WELRANO_OPERATIONOtherOperation> getReplayPendingObjects(int skip, int take)", "Begin WELRANO_OPERATIONOtherOperation -- " + "Sybase.Collections.GenericList<CYVANIX.WELRANO_OPERATIONOtherOperation> getReplayPendingObjects(int skip, int take) with parameters [" + skip.ToString()  + "|" + take.ToString()  + "]");
        }
        _conn = CYVANIXDB.AcquireDBReadConnection();

        string _sql = " x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"e\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" from \"cyvanix_1_5_0_0_welrano_operationotheroperation\" x where (((x.\"pending\" = 1 or not exists (select x_os.\"e\" from \"cyvanix_1_5_0_0_welrano_operationotheroperation_os\" x_os where x_os.\"e\" = x.\"e\")))) and ( x.\"_rp\" != 0)";

        skip++;
        _sql = "select top " + take + " start at " + skip + " " + _sql;

        GenericList<WELRANO_OPERATIONOtherOperation> _queryResults = new GenericList<WELRANO_OPERATIONOtherOperation>();
        AbstractEntity.FindWithoutParameters<WELRANO_OPERATIONOtherOperation>(_conn, skip, take, _queryResults, _sql, typeof(WELRANO_OPERATIONOtherOperation));
        if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
        {
        	Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_OPERATIONOtherOperation -- " + "Sybase.Collections.GenericList<CYVANIX.WELRANO_OPERATIONOtherOperation> getReplayPendingObjects(int skip, int take)" + " with result count [" + _queryResults.Size() + "]", "End WELRANO_OPERATIONOtherOperation -- " + "Sybase.Collections.GenericList<CYVANIX.WELRANO_OPERATIONOtherOperation> getReplayPendingObjects(int skip, int take) with parameters [" + skip.ToString()  + "|" + take.ToString()  + "] with result count [" + _queryResults.Size() + "]");
        }
        return _queryResults;
      }
      catch (PersistenceException )
      {
        throw;
      }
      finally
      {
        CYVANIXDB.ReleaseDBConnection();
      }
    }
    
    public static GenericList<WELRANO_OPERATIONOtherOperation> GetReplayPendingObjects()
    {
      return GetReplayPendingObjects(0, 1000000);
    }
    
    /// <summary>
    /// Looks up log entries by the entity name "WELRANO_OPERATION" and the key as text.
    /// </summary>
    public GenericList<ILogRecord> GetLogRecords()
    {
      return LogRecordImpl.FindByEntity("WELRANO_OPERATION", this.KeyToString());
    }

    /**
     * Returns the change that was last made locally to this entity.
     *
     * @return <code>String</code>, can be null if no information.
     */
    public string LastOperation {
      // Returns "other" only when the change code is 'C'; any other code gives null.
      get {
        if (PendingChange == 'C')
        {
            return "other";
        }
        return null;
      }
    }

	/// <summary>
	/// Has an empty body here, so the call from SubmitPending has no effect.
	/// </summary>
	internal void _cascadeUpdateReplayCounterPending(bool forSubmitPending)
	{
	  
	}

    public static WELRANO_OPERATIONOtherOperation __fromJSON(object _json)
    {
    	return FromJSON(_json);
    }

    /// <summary>
    /// Null gives null; any other object must be a JsonObject or the cast throws
    /// InvalidCastException.
    /// </summary>
    internal static WELRANO_OPERATIONOtherOperation FromJSON(object _json)
    {
		if (_json == null) return null;
		WELRANO_OPERATIONOtherOperation _obj = new WELRANO_OPERATIONOtherOperation();
		_obj._fromJSON((JsonObject)_json);
		return _obj;
    }
    
    /// <summary>
    /// Fills fields from the keys _toJSON writes, including the replay counter under "_rc". The
    /// Valid flags are left false, so unless _op is 'C' the data getters still query the database
    /// by key on first read instead of returning these values.
    /// </summary>
    internal void _fromJSON(JsonObject _json)
    {
      __OPERATION_TYPE = _json.GetString("OPERATION_TYPE");
      __MOBILE_ID = _json.GetString("MOBILE_ID");
      __OPERATION_PARAM_IN = WELRANO_OPERATION_PARAM_IN.FromJSONList(_json.Get("OPERATION_PARAM_IN"));
      __OPERATION_TABLE_IN = WELRANO_OPERATION_TABLE_IN.FromJSONList(_json.Get("OPERATION_TABLE_IN"));
		__pending = _json.GetBoolean("pending");
		__pendingChange = _json.GetChar("pendingChange");
		__replayPending = _json.GetLong("replayPending");
		__replayFailure = _json.GetLong("replayFailure");
		__id = _json.GetLong("id");
		__replayCounter = _json.GetLong("_rc");
		__disableSubmit = _json.GetBoolean("disableSubmit");
		__cvpOperationLength = _json.GetLong("cvpOperationLength");
		__cvpOperationLobsLength = _json.GetLong("cvpOperationLobsLength");
		// The _op code becomes the flags: 'C' new, 'U' dirty, 'D' deleted; any other code leaves
		// all three false.
		char _op = _json.GetChar("_op");
	    _isNew = (_op == 'C');
	    _isDirty = (_op == 'U');
	    _isDeleted = (_op == 'D');
    }
    
    public static JsonObject __toJSON(WELRANO_OPERATIONOtherOperation _object)
    {
    	return ToJSON(_object);
    }

    /// <summary>
    /// False picks the serialization that leaves out large attributes.
    /// </summary>
    public static JsonObject __toJSON(WELRANO_OPERATIONOtherOperation _object, bool _includeBigAttribute)
    {
    	if (_includeBigAttribute)
    	  return ToJSON(_object);
    	return ToJSONWithoutBigAttribute(_object);
    }

    /// <summary>
    /// Calls the four-flag overload with all three options false.
    /// </summary>
    internal static JsonObject ToJSONWithoutUserAttributes(WELRANO_OPERATIONOtherOperation _object)
    {
    	return ToJSON(_object, false, false, false);
    }

    internal static JsonObject ToJSONWithoutBigAttribute(WELRANO_OPERATIONOtherOperation _object)
    {
    	return ToJSON(_object, false, false, true);
    }
    
    internal static JsonObject ToJSON(WELRANO_OPERATIONOtherOperation _object)
    {
    	return ToJSON(_object, false, true, true);
    }
    
    internal static JsonObject ToJSON(WELRANO_OPERATIONOtherOperation _object, bool __buildGraph)
    {
    	return ToJSON(_object, __buildGraph, true, true);
    }
    
    internal static JsonObject ToJSON(WELRANO_OPERATIONOtherOperation _object, bool __buildGraph, bool _includeBigAttribute)
    {
    	return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
    }
    
    /// <summary>
    /// A null object serializes to null.
    /// </summary>
    internal static JsonObject ToJSON(WELRANO_OPERATIONOtherOperation _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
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
    
    /// <summary>
    /// Writes the change code as _op, with 'C' for a new instance, followed by every field. Reading
    /// the properties may query the database for unloaded data columns and builds the two
    /// large-value handles.
    /// </summary>
    internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson)
    {
        JsonObject _json = new JsonObject();
        if (IsNew)
	      _json.Put("_op", 'C');
	    else
	      _json.Put("_op", PendingChange);
      _json.Put("OPERATION_TYPE", OPERATION_TYPE);
      _json.Put("MOBILE_ID", MOBILE_ID);
      _json.Put("OPERATION_PARAM_IN", WELRANO_OPERATION_PARAM_IN.ToJSONList(OPERATION_PARAM_IN));
      _json.Put("OPERATION_TABLE_IN", WELRANO_OPERATION_TABLE_IN.ToJSONList(OPERATION_TABLE_IN));
      _json.Put("pending", Pending);
      _json.Put("pendingChange", PendingChange);
      _json.Put("replayPending", ReplayPending);
      _json.Put("replayFailure", ReplayFailure);
      _json.Put("cvpOperation", CvpOperation);
      _json.Put("cvpOperationLobs", CvpOperationLobs);
      _json.Put("id", Id);
      _json.Put("_rc", ReplayCounter);
      _json.Put("disableSubmit", DisableSubmit);
      _json.Put("cvpOperationLength", CvpOperationLength);
      _json.Put("cvpOperationLobsLength", CvpOperationLobsLength);
      return _json;
    }

    /*
     * For JSON compatibility
     */
    public static GenericList<WELRANO_OPERATIONOtherOperation> __fromJSONList(object __array)
    {
    	return FromJSONList(__array);
    }
    
    public static JsonArray __toJSONList(GenericList<WELRANO_OPERATIONOtherOperation> __array)
    {
    	return ToJSONList(__array);
    }
    
    /// <summary>
    /// A null array gives null; each element is cast to JsonObject and converted with FromJSON, so
    /// a null element becomes a null entry.
    /// </summary>
    internal static GenericList<WELRANO_OPERATIONOtherOperation> FromJSONList(object __array)
    {
	    JsonArray _array = (JsonArray) __array;
		if (_array == null) return null;
		GenericList<WELRANO_OPERATIONOtherOperation> _list =
			new GenericList<WELRANO_OPERATIONOtherOperation>(_array.Count);
		 foreach (object _json in _array)
		 {
		 	_list.Add(FromJSON((JsonObject) _json));
		 }
		 
		 return _list;
    }

    internal static JsonArray ToJSONList(GenericList<WELRANO_OPERATIONOtherOperation> _list)
    {
    	return ToJSONList(_list,false);
    }

    internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_OPERATIONOtherOperation> _list)
    {
    	return ToJSONList(_list,false,false);
    }
    
    internal static JsonArray ToJSONList(GenericList<WELRANO_OPERATIONOtherOperation> _list, bool __buildGraph)
    {
    	return ToJSONList(_list,__buildGraph,true);
    }
    
    /// <summary>
    /// A null list gives null; each element is serialized with the same graph and large-attribute
    /// options.
    /// </summary>
    internal static JsonArray ToJSONList(GenericList<WELRANO_OPERATIONOtherOperation> _list, bool __buildGraph, bool __includeBig)
    {
		if (_list == null) return null;
		JsonArray _array = new JsonArray(_list.Size());
		foreach (WELRANO_OPERATIONOtherOperation _cur in _list)
		{
			_array.Add(ToJSON(_cur, __buildGraph,__includeBig));
		}
		return _array;
    }


/// <summary>
/// Static metadata object shared by all instances and returned by the metadata accessors.
/// </summary>
private static CYVANIX.intrnl.WELRANO_OPERATIONOtherOperationMetaData META_DATA = new CYVANIX.intrnl.WELRANO_OPERATIONOtherOperationMetaData();

        /// <summary>
        /// Explicit interface members forward directly to the base class state properties.
        /// </summary>
        bool Sybase.Persistence.IMobileBusinessObject.IsCreated { get { return base.IsCreated; } }
        bool Sybase.Persistence.IMobileBusinessObject.IsPending { get { return base.IsPending; } }
        bool Sybase.Persistence.IMobileBusinessObject.IsUpdated { get { return base.IsUpdated; } }
        bool Sybase.Persistence.IBusinessObject.IsDirty { get { return base.IsDirty; } }
        bool Sybase.Persistence.IBusinessObject.IsNew { get { return base.IsNew; } }
	}
}
