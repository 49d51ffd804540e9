/*
 * Keeps one row of pull-subscription settings per sync user (TYPE_SYNC, PARTNER_ID and a size
 * value) in a local table keyed by user_sp. Save stamps the key with the current sync user name
 * and inserts or updates depending on the new and dirty flags. It then calls SubmitPending, which
 * reads the stored row back and subscribes WELRANO_INVOICE_DOCUMENT_TRANSPORT with its values. The
 * new, dirty and deleted flags are shared by the persistence methods and by the JSON code, which
 * turns them into a one-letter _op code and back. Delete removes the row and then unsubscribes all
 * pulls.
 */
using System;
using System.Data;
using com.sybase.afx.json;
using Sybase.Collections;
using Sybase.Persistence;
using com.sybase.afx.db;
using com.sybase.afx.util;
using Sybase.Reflection;
using CYVANIX.intrnl;

namespace CYVANIX
{
	/// <summary>
	/// Equality and hashing both go through _pk(), so two instances match only when their user_sp
	/// values are equal and not null.
	/// </summary>
	public class WELRANO_INVOICE_DOCUMENT_TRANSPORTSynchronizationParameters : ILocalBusinessObject, IClassWithMetaData
	{
		//
		// Public attributes
		//
		// Synchronization parameter
		private string __TYPE_SYNC;
		/// <summary>
		/// Records whether TYPE_SYNC has ever been assigned; while false, GetTYPE_SYNCForSub25
		/// returns a default from JsonValue.GetNullableString instead of the stored value.
		/// </summary>
		private bool __TYPE_SYNCUserDefined = false;
		// Synchronization parameter
		private string __PARTNER_ID;
		/// <summary>
		/// Same role for PARTNER_ID: while false, GetPARTNER_IDForSub26 returns the default value
		/// instead of the stored one.
		/// </summary>
		private bool __PARTNER_IDUserDefined = false;
		// Synchronization parameter
		private int __size_sp = 2;
		// Synchronization parameter
		private string __user_sp;
		/// <summary>
		/// Starts true so that the first Save of a fresh instance inserts; Bind, Create, Update and
		/// Delete clear it.
		/// </summary>
		protected bool _isNew = true;
		/// <summary>
		/// Makes Save run Update for an instance that is not new; each setter that changes a value
		/// sets it.
		/// </summary>
		protected bool _isDirty = false;
		/// <summary>
		/// Set only by Delete or by _fromJSON with op 'D'; it decides the 'D' code in _toJSON.
		/// </summary>
		protected bool _isDeleted = false;

		//
		// Constructors
		//
		public WELRANO_INVOICE_DOCUMENT_TRANSPORTSynchronizationParameters()
		{
			// _init has no body, so a new instance starts with no key, both UserDefined flags
			// false, and the flags new, not dirty, not deleted.
			_init();
		}


		protected void _init()
		{
		}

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

		//
		// Persistent fields accessors
		//

		public string TYPE_SYNC
		{
			get
			{
				return __TYPE_SYNC;
			}
			set
			{
				// The first assignment marks the instance dirty even when the value is unchanged;
				// for example, setting null on a fresh instance still flips TYPE_SYNCUserDefined
				// to true and sets _isDirty.
				if (__TYPE_SYNC != value) 
				{
					_isDirty = true;

				}
				if (!__TYPE_SYNCUserDefined)
				{
					__TYPE_SYNCUserDefined = true;
					_isDirty = true;

				}
				__TYPE_SYNC = value;
				if (!__TYPE_SYNCUserDefined)
				{
					__TYPE_SYNCUserDefined = true;

				}
			}
		}
		public bool TYPE_SYNCUserDefined
		{
			get
			{
				return __TYPE_SYNCUserDefined;
			}
			// Only the internal setter exists, so outside callers can clear the flag only through
			// CopyAll, Bind or _fromJSON; a change of value marks the instance dirty.
			internal set
			{
				if (__TYPE_SYNCUserDefined != value) 
				{
					_isDirty = true;

				}
				__TYPE_SYNCUserDefined = value;
			}
		}
		public string PARTNER_ID
		{
			get
			{
				return __PARTNER_ID;
			}
			set
			{
				// Same rule as TYPE_SYNC: a changed value or the first assignment marks the
				// instance dirty and sets PARTNER_IDUserDefined.
				if (__PARTNER_ID != value) 
				{
					_isDirty = true;

				}
				if (!__PARTNER_IDUserDefined)
				{
					__PARTNER_IDUserDefined = true;
					_isDirty = true;

				}
				__PARTNER_ID = value;
				if (!__PARTNER_IDUserDefined)
				{
					__PARTNER_IDUserDefined = true;

				}
			}
		}
		public bool PARTNER_IDUserDefined
		{
			get
			{
				return __PARTNER_IDUserDefined;
			}
			internal set
			{
				if (__PARTNER_IDUserDefined != value) 
				{
					_isDirty = true;

				}
				__PARTNER_IDUserDefined = value;
			}
		}
		public int Size_sp 
		{
			get
			{
				return __size_sp;
			}
			// Internal setter; a changed value marks the instance dirty so the next Save writes it
			// with Update.
			internal set
			{
				if (__size_sp != value) 
				{
					_isDirty = true;

				}
				__size_sp = value;
			}
		}
		/// <summary>
		/// The key column; BeforeSave overwrites it with the sync user name on every Save, so a
		/// value set by hand does not survive a save.
		/// </summary>
		internal string User_sp
		{
			get
			{
				return __user_sp;
			}
			set
			{
				if (__user_sp != value) 
				{
					_isDirty = true;

				}
				__user_sp = value;
			}
		}

		
		//
		// Helper methods
		//
		public bool IsDirty
		{
			get
			{
				return _isDirty;
			}
			// Lets callers force or clear the dirty state directly; Save runs Update only when
			// this is true and the instance is not new.
			set
			{
				_isDirty = value;			
			}
		}

		public bool IsNew
		{
			get
			{
				return _isNew;
			}
		}

		public bool IsDeleted
		{
			get
			{
				return _isDeleted;
			}
		}

		//
		// Primary Key methods
		//
		public string _pk()
		{
			// The key is null until Bind, _fromJSON, CopyAll or BeforeSave fills user_sp.
			return __user_sp;
		}

		public string KeyToString()
		{
			return Convert.ToString(__user_sp);
		}

		public override bool Equals(Object that)
		{
			WELRANO_INVOICE_DOCUMENT_TRANSPORTSynchronizationParameters thatObj = that as WELRANO_INVOICE_DOCUMENT_TRANSPORTSynchronizationParameters;
			if (thatObj == null)
			{
				return false;
			}
			String _thissk = _pk();
			String _thatsk = thatObj._pk();
			// A null key on either side gives false, so an instance with no key is not equal even
			// to itself.
			if (_thissk == null || _thatsk == null)
			{
				return false;
			}
			return (_thissk.Equals(_thatsk));
		}

		/// <summary>
		/// A null key throws here, so unsaved instances fall back to the default object hash code.
		/// </summary>
		public override int GetHashCode()
		{
			try
			{
				return _pk().GetHashCode();
			}
			catch (Exception) // at least one attribute null
			{
				return base.GetHashCode();
			}
		}

		//
		// CopyAll and Refresh methods
		//
		public void CopyAll(WELRANO_INVOICE_DOCUMENT_TRANSPORTSynchronizationParameters entity)
		{
			// Copies field values, the UserDefined flags and the key, but not the new, dirty or
			// deleted flags; CopyFlags copies those separately.
			__TYPE_SYNC = entity.__TYPE_SYNC;	
			__TYPE_SYNCUserDefined = entity.__TYPE_SYNCUserDefined;	
			__PARTNER_ID = entity.__PARTNER_ID;	
			__PARTNER_IDUserDefined = entity.__PARTNER_IDUserDefined;	
			__size_sp = entity.__size_sp;	
			__user_sp = entity.__user_sp;					
		}

		public void CopyFlags(WELRANO_INVOICE_DOCUMENT_TRANSPORTSynchronizationParameters entity)
		{
			_isNew = entity._isNew;
			_isDirty = entity._isDirty;
			_isDeleted = entity._isDeleted;
		}

		public void Refresh()
		{
			// Only persisted instances reload; a new instance is left unchanged. Load throws
			// ObjectNotFoundException if the row has been removed.
			if (!_isNew)
			{
				WELRANO_INVOICE_DOCUMENT_TRANSPORTSynchronizationParameters newEntity = Load(_pk());
				CopyAll(newEntity);
				CopyFlags(newEntity);
				
				// Bind already left the loaded copy not new and clean, so these lines restate that
				// state after the flags have been copied over.
				_isNew = false;
				_isDirty = false;
			}
		}

		//
		// Find
		//
		private static WELRANO_INVOICE_DOCUMENT_TRANSPORTSynchronizationParameters _find(string id, string sql, 
			bool findOs, // find this Os in db
			bool findNonPending ) // additionally find this Os and merge with pending os map
		{
			// The read connection is released in the finally block, whether the query succeeds or
			// throws.
			ConnectionWrapper _conn = CYVANIXDB.AcquireDBReadConnection();
			IDataReader rs = null;
		    int _count = 0;
			try
			{
				WELRANO_INVOICE_DOCUMENT_TRANSPORTSynchronizationParameters found = null;
				using (IDbCommand _stmt = CommandUtil. CreateCommand(_conn, sql))
				{
					CommandUtil.SetString(_conn.GetConnectionProfile(), _stmt, "user_sp", id);
					using (rs = _stmt.ExecuteReader())
					{
						ConnectionProfile _cp = _conn.GetConnectionProfile();
					// Each row overwrites found, so with several matches the last one read is
					// returned; with no rows, found stays null.
					while( ReaderUtil.Read(_cp, rs) )
					{
						found = new WELRANO_INVOICE_DOCUMENT_TRANSPORTSynchronizationParameters();
						found.Bind(_cp, rs);


						_count++;
					}
					if (rs != null) ReaderUtil.Close(_cp, rs, _count);
						if (_stmt != null) _stmt.Dispose();
						
					}
				}
				return found;
			}
			catch(DataException sqle)
			{
				// Database errors are wrapped as PersistenceException with code 21012, the same
				// code used by the write methods.
				throw new PersistenceException(21012, sqle.ToString(), sqle);
			}
			finally
			{
				CYVANIXDB.ReleaseDBConnection();
			}
		}

		public static WELRANO_INVOICE_DOCUMENT_TRANSPORTSynchronizationParameters Find(string id)
		{
				
			// Looks the row up by the user_sp column; the select list order must match the
			// ordinals used in Bind.
			return _find(id, "select \"TYPE_SYNC\",\"TYPE_SYNCUserDefined\",\"PARTNER_ID\",\"PARTNER_IDUserDefined\",\"size_sp\",\"user_sp\" from co_cyvanix_1_5_0_0_welrano_invoice_document_transportsp where \"user_sp\"=?", false, false);
		}
		protected void Bind(Sybase.Persistence.ConnectionProfile profile, IDataReader rs)
		{
			// Each column is read by name and ordinal in the order of Find's select list;
			// reordering that list requires changing these ordinals.
			__TYPE_SYNC = ReaderUtil.GetNullableStringUL(profile, rs, "TYPE_SYNC", 0);
			__TYPE_SYNCUserDefined = ReaderUtil.GetBoolean(profile, rs, "TYPE_SYNCUserDefined", 1);
			__PARTNER_ID = ReaderUtil.GetNullableStringUL(profile, rs, "PARTNER_ID", 2);
			__PARTNER_IDUserDefined = ReaderUtil.GetBoolean(profile, rs, "PARTNER_IDUserDefined", 3);
			__size_sp = ReaderUtil.GetInt(profile, rs, "size_sp", 4);
			__user_sp = ReaderUtil.GetString(profile, rs, "user_sp", 5);
			
			
			
			// A row read from the database counts as persisted and unchanged.
			_isNew = false;
			_isDirty = false;
		}

		//
		// Load
		//
		public static WELRANO_INVOICE_DOCUMENT_TRANSPORTSynchronizationParameters Load(string id)
		{
			// Unlike Find, this throws ObjectNotFoundException with code 22400 instead of
			// returning null.
			WELRANO_INVOICE_DOCUMENT_TRANSPORTSynchronizationParameters load = WELRANO_INVOICE_DOCUMENT_TRANSPORTSynchronizationParameters.Find(id);
			if( load == null )
			{
				throw new ObjectNotFoundException(22400);
			}
			return load;
		}

		//
		// Save or Merge
		//
		public void Save()
		{		
			// Create and Update take the same lock again; a C# lock can be re-entered by the
			// thread that holds it, so this does not block.
			lock(CYVANIXDB._synchronizeLock)
			{
				// Runs before the new and dirty checks, so the insert or update always uses the
				// current sync user as the key.
				BeforeSave();
				if (_isNew)
				{
					Create();
				}
				else if (_isDirty)
				{
					Update();
				}
				// Runs even when nothing was written (not new and not dirty), so each Save
				// re-subscribes with the stored values.
				SubmitPending();
			}
		}
		public static WELRANO_INVOICE_DOCUMENT_TRANSPORTSynchronizationParameters Merge(WELRANO_INVOICE_DOCUMENT_TRANSPORTSynchronizationParameters entity)
		{
			// Looks up the stored row by the incoming entity's key; the following Save then rekeys
			// it to the current sync user.
			WELRANO_INVOICE_DOCUMENT_TRANSPORTSynchronizationParameters oldEntity = WELRANO_INVOICE_DOCUMENT_TRANSPORTSynchronizationParameters.Find(entity._pk());
			bool found = oldEntity != null;
			if (oldEntity == null)
			{
				oldEntity = new WELRANO_INVOICE_DOCUMENT_TRANSPORTSynchronizationParameters();
			}
			
			oldEntity.CopyAll(entity);
			// Whether the row exists decides insert or update; a deleted entity with no row is not
			// recreated.
			oldEntity.CopyFlags(entity);
			// For example, an entity with op 'C' whose row already exists becomes not new and
			// dirty, so Save updates it; one with op 'U' and no row becomes new, so Save inserts
			// it.
			if (found && oldEntity._isNew) { oldEntity._isNew = false; oldEntity._isDirty = true; }
			if (!found && !entity._isDeleted) oldEntity._isNew = true;
			oldEntity.Save();
			return oldEntity;
		}
		//
		// Insert/Update/Delete methods
		//
		private void CreateBySQL(ConnectionWrapper _conn, string sql, WELRANO_INVOICE_DOCUMENT_TRANSPORTSynchronizationParameters __theObject)
		{
			
			// Parameters are bound in the same order as the column list of the insert statement
			// that Create passes in.
			using(IDbCommand _stmt = CommandUtil. CreateCommand(_conn, sql))
			{
				CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _stmt, "TYPE_SYNC", __theObject.TYPE_SYNC);
				CommandUtil.SetBoolean(_conn.GetConnectionProfile(), _stmt, "TYPE_SYNCUserDefined", __theObject.TYPE_SYNCUserDefined);
				CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _stmt, "PARTNER_ID", __theObject.PARTNER_ID);
				CommandUtil.SetBoolean(_conn.GetConnectionProfile(), _stmt, "PARTNER_IDUserDefined", __theObject.PARTNER_IDUserDefined);
				CommandUtil.SetInt(_conn.GetConnectionProfile(), _stmt, "size_sp", __theObject.Size_sp);
				CommandUtil.SetString(_conn.GetConnectionProfile(), _stmt, "user_sp", __theObject.User_sp);
				_stmt.ExecuteNonQuery();
				_stmt.Dispose();
			}
		}
		public void Create()
		{
			lock(CYVANIXDB._synchronizeLock)
			{
				ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
				try
				{
					
					WELRANO_INVOICE_DOCUMENT_TRANSPORTSynchronizationParameters __theObject = this;
					CreateBySQL(_conn,"insert co_cyvanix_1_5_0_0_welrano_invoice_document_transportsp (\"TYPE_SYNC\",\"TYPE_SYNCUserDefined\",\"PARTNER_ID\",\"PARTNER_IDUserDefined\",\"size_sp\",\"user_sp\") values (?,?,?,?,?,?)", __theObject);
					// After a successful insert the instance is persisted and clean, so a second
					// Save with no changes writes nothing.
					_isNew = false;
					_isDeleted = false;
					_isDirty = false;
					return;
				}
				catch(PersistenceException)
				{
					throw;
				}
				catch(DataException sqle)
				{
					throw new PersistenceException(21012, sqle.ToString(), sqle);
				}
				finally
				{
					CYVANIXDB.ReleaseDBConnection();
				}
			}
		}

		public void Delete()
		{
			lock(CYVANIXDB._synchronizeLock)
			{
				ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
				try
				{
					
					// Deletes by the current User_sp value; unlike Save, no BeforeSave call rekeys
					// the instance first.
					using(IDbCommand _stmt = CommandUtil. CreateCommand(_conn, "delete co_cyvanix_1_5_0_0_welrano_invoice_document_transportsp where \"user_sp\"=?"))
					{
						CommandUtil.SetString(_conn.GetConnectionProfile(), _stmt, "user_sp", User_sp);
						_stmt.ExecuteNonQuery();
						if (_stmt != null) _stmt.Dispose();
						
					}
					_isNew = false;
					// The dirty flag is left as it was; _toJSON checks new and deleted before
					// dirty.
					_isDeleted = true;
				}
				catch(DataException sqle)
				{
					throw new PersistenceException(21012, sqle.ToString(), sqle);
				}
				finally
				{
					CYVANIXDB.ReleaseDBConnection();
				}
			}
			// Runs after the lock is released and only if the delete did not throw.
			WELRANO_INVOICE_DOCUMENT_TRANSPORT.Unsubscribe_all_pull();
		}

		public void Update()
		{
			lock(CYVANIXDB._synchronizeLock)
			{
				ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
				try
				{
					
					// Writes every non-key column and matches the row by User_sp; the parameters
					// below follow the placeholder order.
					using(IDbCommand _stmt = CommandUtil. CreateCommand(_conn, "update co_cyvanix_1_5_0_0_welrano_invoice_document_transportsp set \"TYPE_SYNC\"=?,\"TYPE_SYNCUserDefined\"=?,\"PARTNER_ID\"=?,\"PARTNER_IDUserDefined\"=?,\"size_sp\"=? where \"user_sp\"=?"))
					{
						CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _stmt, "TYPE_SYNC", TYPE_SYNC);
						CommandUtil.SetBoolean(_conn.GetConnectionProfile(), _stmt, "TYPE_SYNCUserDefined", TYPE_SYNCUserDefined);
						CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _stmt, "PARTNER_ID", PARTNER_ID);
						CommandUtil.SetBoolean(_conn.GetConnectionProfile(), _stmt, "PARTNER_IDUserDefined", PARTNER_IDUserDefined);
						CommandUtil.SetInt(_conn.GetConnectionProfile(), _stmt, "size_sp", Size_sp);
						CommandUtil.SetString(_conn.GetConnectionProfile(), _stmt, "user_sp", User_sp);
						_stmt.ExecuteNonQuery();
						if (_stmt != null) _stmt.Dispose();
						
					}
					_isNew = false;
					_isDirty = false;
					_isDeleted = false;
					return;
				}
				catch(DataException sqle)
				{
					throw new PersistenceException(21012, sqle.ToString(), sqle);
				}
				finally
				{
					CYVANIXDB.ReleaseDBConnection();
				}
			}
		}

        //
        // Subscription related methods
        //

        
        public static Sybase.Persistence.ISynchronizationGroup GetSynchronizationGroup()
        {
            return CYVANIXDB.GetSynchronizationGroup("");
        }

        private void BeforeSave()
        {
            // Every Save rekeys the row to the current sync user, so the table holds at most one
            // saved row per user name.
            User_sp = CYVANIXDB.GetSyncUsername();
        }




        //
        // pp related functions
        //

        
        internal string GetTYPE_SYNCForSub25(PersonalizationParameters pp)
        {
            // The pp argument is not read; the result depends only on the UserDefined flag and the
            // stored value.
            if (TYPE_SYNCUserDefined) return TYPE_SYNC;
            return JsonValue.GetNullableString("");
        }

        internal string GetPARTNER_IDForSub26(PersonalizationParameters pp)
        {
            if (PARTNER_IDUserDefined) return PARTNER_ID;
            return JsonValue.GetNullableString("");
        }

        internal void BeforeSync(PersonalizationParameters pp)
        {
            // Reads the stored row for the sync user again instead of using this instance, so the
            // subscription takes the values Save has just written. With no row, a fresh instance
            // has both UserDefined flags false and both defaults are used.
            WELRANO_INVOICE_DOCUMENT_TRANSPORTSynchronizationParameters _pp = WELRANO_INVOICE_DOCUMENT_TRANSPORTSynchronizationParameters.Find(CYVANIXDB.GetSyncUsername());
            if (_pp == null) _pp = new WELRANO_INVOICE_DOCUMENT_TRANSPORTSynchronizationParameters();
                        
            string TYPE_SYNC = _pp.GetTYPE_SYNCForSub25(pp);
            string PARTNER_ID = _pp.GetPARTNER_IDForSub26(pp);            
            // Passes the sync user name with the two resolved values to the pull subscription.
            WELRANO_INVOICE_DOCUMENT_TRANSPORT.Subscribe_pull(CYVANIXDB.GetSyncUsername(), TYPE_SYNC, PARTNER_ID);
        }

        internal void SubmitPending()
        {
            // Serializes subscription changes with all other callers that lock on the CYVANIXDB
            // type.
            lock(typeof(CYVANIXDB)){
            PersonalizationParameters pp = CYVANIXDB.GetPersonalizationParameters();
            try
            {
               
                // SynchronizeRequiredException is swallowed, so Save completes even when the
                // subscription cannot be made yet.
                BeforeSync(pp);
            }
            catch(SynchronizeRequiredException)
            {
                
            }
            }
        }
        

        //
        // JSON serialization/deserialization methods
        public static WELRANO_INVOICE_DOCUMENT_TRANSPORTSynchronizationParameters __fromJSON(Object _json)
        {
            return WELRANO_INVOICE_DOCUMENT_TRANSPORTSynchronizationParameters.FromJSON(_json);
        }

        internal static WELRANO_INVOICE_DOCUMENT_TRANSPORTSynchronizationParameters FromJSON(Object _json)
        {
            // A null input gives null; any non-JsonObject input fails at the cast below.
            if (_json == null) return null;
            WELRANO_INVOICE_DOCUMENT_TRANSPORTSynchronizationParameters _nobj = new WELRANO_INVOICE_DOCUMENT_TRANSPORTSynchronizationParameters();

            _nobj._fromJSON((JsonObject)_json);

           
            return _nobj;
        }

        internal void _fromJSON(JsonObject _json)
        {
            
            __TYPE_SYNC = _json.GetNullableString("TYPE_SYNC");
            
            __TYPE_SYNCUserDefined = _json.GetBoolean("TYPE_SYNCUserDefined");
            
            __PARTNER_ID = _json.GetNullableString("PARTNER_ID");
            
            __PARTNER_IDUserDefined = _json.GetBoolean("PARTNER_IDUserDefined");
            
            __size_sp = _json.GetInt("size_sp");
            
            __user_sp = _json.GetString("user_sp");
            
            
            // Reverses the code written by _toJSON: 'C' means new, 'U' means dirty, 'D' means
            // deleted, and any other code such as 'N' leaves all three false, so a Save of that
            // instance writes nothing to the table.
            Char _op = _json.GetChar("_op");
            _isNew = (_op == 'C');
            _isDirty = (_op == 'U');
            _isDeleted = (_op == 'D');
        }

        public static JsonObject __toJSON(WELRANO_INVOICE_DOCUMENT_TRANSPORTSynchronizationParameters _object)
        {
            return WELRANO_INVOICE_DOCUMENT_TRANSPORTSynchronizationParameters.ToJSON(_object);
        }

        public static JsonObject __toJSON(WELRANO_INVOICE_DOCUMENT_TRANSPORTSynchronizationParameters _object, bool _includeBigAttribute)
        {
            // When big attributes are excluded, this goes through ToJSONWithoutBigAttribute
            // instead.
            if (_includeBigAttribute)
                return WELRANO_INVOICE_DOCUMENT_TRANSPORTSynchronizationParameters.ToJSON(_object) ;
            else
                return WELRANO_INVOICE_DOCUMENT_TRANSPORTSynchronizationParameters.ToJSONWithoutBigAttribute(_object);
        }

        internal static JsonObject ToJSONWithoutUserAttributes(WELRANO_INVOICE_DOCUMENT_TRANSPORTSynchronizationParameters _object)
        {
            // The flags are passed down, but the final _toJSON writes every field whatever their
            // values.
            return WELRANO_INVOICE_DOCUMENT_TRANSPORTSynchronizationParameters.ToJSON(_object, false, false, false);
        }

        internal static JsonObject ToJSONWithoutBigAttribute(WELRANO_INVOICE_DOCUMENT_TRANSPORTSynchronizationParameters _object)
        {
          return WELRANO_INVOICE_DOCUMENT_TRANSPORTSynchronizationParameters.ToJSON(_object, false, false, true);
        }

        internal static JsonObject ToJSON(WELRANO_INVOICE_DOCUMENT_TRANSPORTSynchronizationParameters _object)
        {
            return WELRANO_INVOICE_DOCUMENT_TRANSPORTSynchronizationParameters.ToJSON(_object, false, true, true);
        }
        
        internal static JsonObject ToJSON(WELRANO_INVOICE_DOCUMENT_TRANSPORTSynchronizationParameters _object, bool __buildGraph)
        {
            return WELRANO_INVOICE_DOCUMENT_TRANSPORTSynchronizationParameters.ToJSON(_object, __buildGraph, true, true);
        }

        internal static JsonObject ToJSON(WELRANO_INVOICE_DOCUMENT_TRANSPORTSynchronizationParameters _object, bool __buildGraph, bool _includeBigAttribute)
        {
            return WELRANO_INVOICE_DOCUMENT_TRANSPORTSynchronizationParameters.ToJSON(_object, __buildGraph, _includeBigAttribute, true);
        }

        internal static JsonObject ToJSON(WELRANO_INVOICE_DOCUMENT_TRANSPORTSynchronizationParameters _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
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
        /// The graph, big-attribute, user-attribute and old-JSON flags are not read here; all six
        /// fields are always written.
        /// </summary>
        internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson)
        {
            JsonObject _jentity = new JsonObject();
            // New wins over deleted and deleted over dirty, so one code is written even when several
            // flags are set.
            char _op = 'N';
            if (IsNew)
            {
                _op = 'C';
            }
            else
            {
                if (IsDeleted)
                {
                    _op = 'D';
                }
                else
                {
                    if (IsDirty)
                    {
                        _op = 'U';
                    }
                }
            }
            // The code goes first so that _fromJSON can restore the flags; a persisted, unchanged
            // instance writes 'N'.
            _jentity.Put("_op", _op);
            
            _jentity.Put("TYPE_SYNC", TYPE_SYNC);
            _jentity.Put("TYPE_SYNCUserDefined", TYPE_SYNCUserDefined);
            _jentity.Put("PARTNER_ID", PARTNER_ID);
            _jentity.Put("PARTNER_IDUserDefined", PARTNER_IDUserDefined);
            _jentity.Put("size_sp", Size_sp);
            _jentity.Put("user_sp", User_sp);
			return _jentity;
        }

        public static GenericList<WELRANO_INVOICE_DOCUMENT_TRANSPORTSynchronizationParameters> __fromJSONList(Object __array)
        {
            return WELRANO_INVOICE_DOCUMENT_TRANSPORTSynchronizationParameters.FromJSONList(__array);
        }

        public static JsonArray __toJSONList(GenericList<WELRANO_INVOICE_DOCUMENT_TRANSPORTSynchronizationParameters> __array)
        {
            return WELRANO_INVOICE_DOCUMENT_TRANSPORTSynchronizationParameters.ToJSONList(__array);
        }

        internal static GenericList<WELRANO_INVOICE_DOCUMENT_TRANSPORTSynchronizationParameters> FromJSONList(Object __array)
        {
            // A null array gives null; a null element gives a null entry, since FromJSON returns
            // null for null input.
            JsonArray _jarray = (JsonArray) __array;
            if (_jarray == null) return null;
            GenericList<WELRANO_INVOICE_DOCUMENT_TRANSPORTSynchronizationParameters> _olist = new GenericList<WELRANO_INVOICE_DOCUMENT_TRANSPORTSynchronizationParameters>(_jarray.Count);
            foreach(Object _jentity in _jarray)
            {
                _olist.Add(WELRANO_INVOICE_DOCUMENT_TRANSPORTSynchronizationParameters.FromJSON((JsonObject)_jentity));
            }
            return _olist;
        }

        internal static JsonArray ToJSONList(GenericList<WELRANO_INVOICE_DOCUMENT_TRANSPORTSynchronizationParameters> _list)
        {
            return ToJSONList(_list, false);
        }

        internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_INVOICE_DOCUMENT_TRANSPORTSynchronizationParameters> _list)
        {
            return ToJSONList(_list, false, false);
        }
        
        internal static JsonArray ToJSONList(GenericList<WELRANO_INVOICE_DOCUMENT_TRANSPORTSynchronizationParameters> _list, bool __buildGraph)
        {
            return ToJSONList(_list, __buildGraph, true);
        }
        
        internal static JsonArray ToJSONList(GenericList<WELRANO_INVOICE_DOCUMENT_TRANSPORTSynchronizationParameters> _list, bool __buildGraph, bool __includeBig)
        {
            JsonArray _jarray = null;
            // A null list gives a null array, not an empty one.
            if (_list == null) return _jarray;
            _jarray = new JsonArray(_list.Count);
            foreach(WELRANO_INVOICE_DOCUMENT_TRANSPORTSynchronizationParameters _inst in _list)
            {
                
                // User attributes are always included here, since this overload passes only the
                // graph and big-attribute flags.
                _jarray.Add(WELRANO_INVOICE_DOCUMENT_TRANSPORTSynchronizationParameters.ToJSON(_inst, __buildGraph, __includeBig));
            }
            return _jarray;
        }


        /// <summary>
        /// A single static metadata instance shared by GetClassMetaData, GetMetaData and
        /// GetMetaClass.
        /// </summary>
        private static WELRANO_INVOICE_DOCUMENT_TRANSPORTSynchronizationParametersMetaData META_DATA = new WELRANO_INVOICE_DOCUMENT_TRANSPORTSynchronizationParametersMetaData();
	}
}
