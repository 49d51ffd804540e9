/*
 * Stores one row of synchronization settings per sync user in a local table, keyed by user_sp, and
 * turns each save or delete into a pull subscription change. The setters mark the object dirty and
 * record which of TYPE_SYNC and PARTNER_ID the user has set. Save stamps the key with the sync
 * username, inserts or updates under CYVANIXDB._synchronizeLock, and then SubmitPending runs
 * BeforeSync. BeforeSync re-reads the stored row and passes its values to
 * WELRANO_INVOICE_DOCUMENT.Subscribe_pull, while Delete removes the row and calls
 * Unsubscribe_all_pull. The JSON methods carry the new, dirty and deleted flags as a one-letter
 * _op code.
 */
using System;
using System.Data;
using com.sybase.afx;
using com.sybase.afx.json;
using com.sybase.afx.db;
using Sybase.Persistence;
using Sybase.Collections;
using CYVANIX;
using Sybase.Reflection;


namespace CYVANIX
{
    /// <summary>
    /// One instance maps to one row of co_cyvanix_1_5_0_0_welrano_invoice_documentsp. The flags
    /// _isNew, _isDirty and _isDeleted decide which SQL statement Save runs and which _op letter
    /// the JSON output carries.
    /// </summary>
    public class WELRANO_INVOICE_DOCUMENTSynchronizationParameters : Sybase.Persistence.ILocalBusinessObject
    {
        #region Persistent properties

        private string __TYPE_SYNC;
        public string TYPE_SYNC
        {
            get 
            {
                return __TYPE_SYNC;
            }
            // The first assignment always marks the field user-defined and the object dirty, even
            // when the value is unchanged; after that, only a changed value marks it dirty. For
            // example, setting a fresh object's TYPE_SYNC to null sets both TYPE_SYNCUserDefined
            // and IsDirty to true.
            set
            {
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
        /// <summary>
        /// Starts false, so GetTYPE_SYNCForSub2 returns the default until the setter runs or a
        /// stored row or JSON sets the flag. The flag is saved in its own column so it survives a
        /// reload.
        /// </summary>
        private bool __TYPE_SYNCUserDefined = JsonValue.GetBoolean("false");
        public bool TYPE_SYNCUserDefined
        {
            get 
            {
                return __TYPE_SYNCUserDefined;
            }
            // Changing the flag counts as a change to the row, so it marks the object dirty and
            // the next Save runs Update.
            internal set
            {
                if (__TYPE_SYNCUserDefined != value)
                {
                    _isDirty = true;
                }
                __TYPE_SYNCUserDefined = value;
            }
        }

        private string __PARTNER_ID;
        public string PARTNER_ID
        {
            get 
            {
                return __PARTNER_ID;
            }
            // Same rule as TYPE_SYNC: the first assignment marks the field user-defined and dirty,
            // and later ones mark it dirty only when the value changes.
            set
            {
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
        /// <summary>
        /// Decides whether GetPARTNER_IDForSub3 passes PARTNER_ID to the subscription or the
        /// default.
        /// </summary>
        private bool __PARTNER_IDUserDefined = JsonValue.GetBoolean("false");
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

        /// <summary>
        /// Defaults to 2 for a new object. The value is written to column size_sp and to JSON, but
        /// it plays no part in the key or the subscription values.
        /// </summary>
        private int __size_sp = JsonValue.GetInt(new NumberValue("2"));
        public int Size_sp
        {
            get 
            {
                return __size_sp;
            }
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
        /// Primary key of the row. BeforeSave overwrites it with the sync username on every Save,
        /// so a value set earlier is replaced before the insert or update.
        /// </summary>
        private string __user_sp;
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


        #endregion

        #region Constructor
        public WELRANO_INVOICE_DOCUMENTSynchronizationParameters(): base()
        {
            _init();
        }
        protected void _init()
        {
        }

        #endregion

        #region EntityClass methods

        public static Sybase.Reflection.EntityMetaData GetMetaData()
        {
            return META_DATA;
        }

        /// <summary>
        /// A single static instance backs GetMetaData, GetClassMetaData and GetMetaClass.
        /// </summary>
        private static CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENTSynchronizationParametersMetaData META_DATA = new CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENTSynchronizationParametersMetaData();
        #endregion

        #region Persistence support methods
        /// <summary>
        /// Starts true, so the first Save inserts. Bind, Create, Update and Delete clear it.
        /// </summary>
        protected bool _isNew = true;
        protected bool _isDirty = false;
        /// <summary>
        /// The public setter lets a caller force or suppress the Update branch of the next Save.
        /// </summary>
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
        public bool IsNew
        {
            get
            {
                return _isNew;
            }
        }
        /// <summary>
        /// Set only by Delete, CopyFlags or a 'D' in _fromJSON. Create and Update clear it.
        /// </summary>
        protected bool _isDeleted = false;
        public bool IsDeleted
        {
            get
            {
                return _isDeleted;
            }
        }
        /// <summary>
        /// Returns the primary key of this BusinessObject.
        /// </summary>
        public string _pk()
        {
            // Null on a fresh object until Bind, BeforeSave, CopyAll or _fromJSON supplies
            // user_sp.
            return __user_sp;
        }
  
		public string KeyToString()
		{
			return System.Convert.ToString(__user_sp);
		}

  		/// <summary>
  		/// Objects are equal only when both keys are non-null and equal. An object whose key is
  		/// still null is not equal to anything, itself included.
  		/// </summary>
  		public override bool Equals(object that)
		{
			WELRANO_INVOICE_DOCUMENTSynchronizationParameters _temp = that as WELRANO_INVOICE_DOCUMENTSynchronizationParameters;
			if (_temp == null)
			{
				return false;
			}
			string _mypk = _pk();
			string _ypk = _temp._pk();
			if (_mypk == null || _ypk == null)
			{
				return false;
			}
			return _mypk.Equals(_ypk);
		}

		/// <summary>
		/// A null key makes _pk().GetHashCode() throw, and the catch falls back to the reference
		/// hash. The hash therefore changes once Save stamps the key, which matters for objects
		/// already held in hashed collections.
		/// </summary>
		public override int GetHashCode()
		{
			try
			{
				return _pk().GetHashCode();
			}
			catch (Exception)
			{
				return base.GetHashCode();
			}
		}

  		/// <summary>
  		/// Writes the backing fields directly and bypasses the setters, so the dirty and
  		/// user-defined logic does not run. The state flags are copied separately by CopyFlags.
  		/// </summary>
  		public void CopyAll(WELRANO_INVOICE_DOCUMENTSynchronizationParameters entity)
		{
			__TYPE_SYNC = entity.__TYPE_SYNC;
			__TYPE_SYNCUserDefined = entity.__TYPE_SYNCUserDefined;
			__PARTNER_ID = entity.__PARTNER_ID;
			__PARTNER_IDUserDefined = entity.__PARTNER_IDUserDefined;
			__size_sp = entity.__size_sp;
			__user_sp = entity.__user_sp;
		}

		public void CopyFlags(WELRANO_INVOICE_DOCUMENTSynchronizationParameters entity)
		{
            _isNew = entity._isNew;
            _isDirty = entity._isDirty;
            _isDeleted = entity._isDeleted;
		}
        /// <summary>
        /// Does nothing for an unsaved object. Otherwise it replaces every field with the stored
        /// row and discards local edits. Load throws ObjectNotFoundException 22400 if the row is
        /// gone.
        /// </summary>
        public void Refresh()
        {
            if (!_isNew)
            {
                WELRANO_INVOICE_DOCUMENTSynchronizationParameters refreshed = WELRANO_INVOICE_DOCUMENTSynchronizationParameters.Load(_pk());
                CopyAll(refreshed);
                CopyFlags(refreshed);
                _isNew = false;
                _isDirty = false;
            }
        }

		/// <summary>
		/// Opens a read connection, binds id to the user_sp parameter and binds each returned row
		/// into a new object. If several rows come back, the last one wins; if none do, it returns
		/// null. A DataException becomes PersistenceException 21012, and the connection is released
		/// in every case.
		/// </summary>
		private static WELRANO_INVOICE_DOCUMENTSynchronizationParameters _find(string id, string sql, bool findOs, bool findNonPending)
		{
			ConnectionWrapper _conn = CYVANIXDB.AcquireDBReadConnection();
            IDataReader rs = null;
            // Counts the rows read so that ReaderUtil.Close receives the total.
            int _rowMod = 0;
            try
            {
                WELRANO_INVOICE_DOCUMENTSynchronizationParameters _theObject = null;
                using( IDbCommand cmd = CommandUtil.CreateCommand(_conn, sql))
                {
                    CommandUtil.SetString(_conn.GetConnectionProfile(), cmd, "user_sp", id);

                    using( rs = cmd.ExecuteReader() )
                    {
                        ConnectionProfile _profile = _conn.GetConnectionProfile();
                        while(ReaderUtil.Read(_profile, rs))
                        {
                            _theObject = new WELRANO_INVOICE_DOCUMENTSynchronizationParameters();
                            _theObject.Bind(_profile, rs);
                            _rowMod ++;
						}
                        if (rs != null)
                        {
                            ReaderUtil.Close(_profile, rs, _rowMod);
                        }
                        if (cmd != null)
                        {
                            cmd.Dispose();
                        }
                    }
                }
                return _theObject;
            }
            catch (DataException dbE)
            {
                throw new Sybase.Persistence.PersistenceException(21012, dbE.ToString(), dbE);
            }
            finally
            {
				CYVANIXDB.ReleaseDBConnection();
            }
		}

        /// <summary>
        /// The column order in this select must match the ordinals 0 to 5 that Bind reads, so both
        /// change together.
        /// </summary>
        public static WELRANO_INVOICE_DOCUMENTSynchronizationParameters Find(string id)
        {
            return _find( id, "select \"TYPE_SYNC\",\"TYPE_SYNCUserDefined\",\"PARTNER_ID\",\"PARTNER_IDUserDefined\",\"size_sp\",\"user_sp\" from co_cyvanix_1_5_0_0_welrano_invoice_documentsp where \"user_sp\"=?", false, false );
        }

		/// <summary>
		/// Reads each column by name and ordinal, then marks the object persisted and clean so that
		/// a later Save only updates it after an edit.
		/// </summary>
		protected void Bind(ConnectionProfile profile, IDataReader rs)
		{
			__TYPE_SYNC = ReaderUtil.GetNullableStringUL(profile, rs, "TYPE_SYNC", 0);
			__TYPE_SYNCUserDefined = ReaderUtil.GetBoolean(profile, rs, "TYPE_SYNCUserDefined", 1);
			__PARTNER_ID = ReaderUtil.GetNullableStringUL(profile, rs, "PARTNER_ID", 2);
			__PARTNER_IDUserDefined = ReaderUtil.GetBoolean(profile, rs, "PARTNER_IDUserDefined", 3);
			__size_sp = ReaderUtil.GetInt(profile, rs, "size_sp", 4);
			__user_sp = ReaderUtil.GetString(profile, rs, "user_sp", 5);
			_isNew = false;
			_isDirty = false;
		}

		/// <summary>
		/// Unlike Find, this treats a missing row as an error and throws ObjectNotFoundException
		/// 22400 instead of returning null.
		/// </summary>
		public static WELRANO_INVOICE_DOCUMENTSynchronizationParameters Load(string id)
		{
			WELRANO_INVOICE_DOCUMENTSynchronizationParameters _theObject = WELRANO_INVOICE_DOCUMENTSynchronizationParameters.Find(id);

			if (_theObject == null)
			{
				throw new Sybase.Persistence.ObjectNotFoundException(22400);
			}
			return _theObject;
		}
		/// <summary>
		/// Create and Update take the same lock again; this works because C# locks are re-entrant
		/// on the same thread. When the object is neither new nor dirty, no SQL runs, but
		/// SubmitPending still re-issues the subscription.
		/// </summary>
		public void Save()
		{

            lock (CYVANIXDB._synchronizeLock)
            {
                // Runs first so that the key written by Create or Update is the current sync
                // username.
                BeforeSave();
                if (_isNew)
                {
                    Create();
                }
                else if (_isDirty)
                {
                    Update();
                }
                SubmitPending();
            }
		}

		/// <summary>
		/// The lookup uses the incoming entity's key, but Save then replaces the key through
		/// BeforeSave, so the row written always belongs to the current sync user.
		/// </summary>
		public static WELRANO_INVOICE_DOCUMENTSynchronizationParameters Merge(WELRANO_INVOICE_DOCUMENTSynchronizationParameters entity)
		{
			// The entity's flags are copied too, but Save picks Create or Update from whether a row
			// was found. A deleted entity with no row is not recreated.
			WELRANO_INVOICE_DOCUMENTSynchronizationParameters _theObject = Find(entity._pk());
			bool _found = _theObject != null;
			if (_theObject == null)
			{
				_theObject = new WELRANO_INVOICE_DOCUMENTSynchronizationParameters();
			}
			_theObject.CopyAll(entity);
			_theObject.CopyFlags(entity);
			// Example: a new entity whose key matches a stored row arrives with _isNew true. It
			// becomes not new and dirty, so Save runs Update instead of an insert that would
			// duplicate the key.
			if (_found && _theObject._isNew)
			{
				_theObject._isNew = false;
				_theObject._isDirty = true;
			}
			if (!_found && !entity._isDeleted)
			{
				_theObject._isNew = true;
			}
			_theObject.Save();
			return _theObject;
		}


		/// <summary>
		/// Binds the six values in the same order as the column list of the insert that Create
		/// passes in, reading them through the properties of __theObject.
		/// </summary>
		private void CreateBySQL(ConnectionWrapper _conn, string sql, WELRANO_INVOICE_DOCUMENTSynchronizationParameters __theObject)
		{
			using (IDbCommand cmd = CommandUtil.CreateCommand(_conn, sql))
			{
				CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "TYPE_SYNC", __theObject.TYPE_SYNC);
				CommandUtil.SetBoolean(_conn.GetConnectionProfile(), cmd, "TYPE_SYNCUserDefined", __theObject.TYPE_SYNCUserDefined);
				CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "PARTNER_ID", __theObject.PARTNER_ID);
				CommandUtil.SetBoolean(_conn.GetConnectionProfile(), cmd, "PARTNER_IDUserDefined", __theObject.PARTNER_IDUserDefined);
				CommandUtil.SetInt(_conn.GetConnectionProfile(), cmd, "size_sp", __theObject.Size_sp);
				CommandUtil.SetString(_conn.GetConnectionProfile(), cmd, "user_sp", __theObject.User_sp);
				cmd.ExecuteNonQuery();
				cmd.Dispose();
			}
		}

		/// <summary>
		/// Does not call BeforeSave, so a direct call inserts whatever User_sp currently holds. The
		/// flags change only after the insert succeeds. A PersistenceException passes through
		/// unchanged, a DataException becomes 21012, and the write connection is always released.
		/// </summary>
		public void Create()
		{
            lock (CYVANIXDB._synchronizeLock)
            {
                ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
                try
                {
                    this.CreateBySQL(_conn, "insert co_cyvanix_1_5_0_0_welrano_invoice_documentsp (\"TYPE_SYNC\",\"TYPE_SYNCUserDefined\",\"PARTNER_ID\",\"PARTNER_IDUserDefined\",\"size_sp\",\"user_sp\") values (?,?,?,?,?,?)", this);
                    _isNew = false;
                    _isDeleted = false;
                    _isDirty = false;
                }
                catch (Sybase.Persistence.PersistenceException)
                {
                    throw;
                }
                catch (DataException dbE)
                {
                    throw new Sybase.Persistence.PersistenceException(21012, dbE.ToString(), dbE);
                }
                finally
                {
                    CYVANIXDB.ReleaseDBConnection();
                }
            }
        }

		/// <summary>
		/// Deletes by the current User_sp and marks the object deleted and not new; _isDirty is
		/// left as it was.
		/// </summary>
		public void Delete()
		{
			lock (CYVANIXDB._synchronizeLock)
			{
				ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
				try
				{
					using( IDbCommand cmd = CommandUtil.CreateCommand(_conn, "delete co_cyvanix_1_5_0_0_welrano_invoice_documentsp where \"user_sp\"=?"))
					{
						CommandUtil.SetString(_conn.GetConnectionProfile(), cmd, "user_sp", User_sp);
						cmd.ExecuteNonQuery();
						cmd.Dispose();
					}
                    _isNew = false;
                    _isDeleted = true;
				}
				catch (DataException dbE)
				{
					throw new Sybase.Persistence.PersistenceException(21012, dbE.ToString(), dbE);
				}
				finally
				{
					CYVANIXDB.ReleaseDBConnection();
				}
			}
			// Runs after the lock and connection are released, and only if the delete did not
			// throw.
			WELRANO_INVOICE_DOCUMENT.Unsubscribe_all_pull();
		}

		
  		/// <summary>
  		/// Rewrites every non-key column for the row matching User_sp. The affected-row count is
  		/// not checked, so the flags are cleared even when no row matched.
  		/// </summary>
  		public void Update()
		{
			lock (CYVANIXDB._synchronizeLock)
			{
				ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
				try
				{
					using( IDbCommand cmd = CommandUtil.CreateCommand(_conn, "update co_cyvanix_1_5_0_0_welrano_invoice_documentsp set \"TYPE_SYNC\"=?,\"TYPE_SYNCUserDefined\"=?,\"PARTNER_ID\"=?,\"PARTNER_IDUserDefined\"=?,\"size_sp\"=? where \"user_sp\"=?"))
					{
						CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "TYPE_SYNC", TYPE_SYNC);
						CommandUtil.SetBoolean(_conn.GetConnectionProfile(), cmd, "TYPE_SYNCUserDefined", TYPE_SYNCUserDefined);
						CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "PARTNER_ID", PARTNER_ID);
						CommandUtil.SetBoolean(_conn.GetConnectionProfile(), cmd, "PARTNER_IDUserDefined", PARTNER_IDUserDefined);
						CommandUtil.SetInt(_conn.GetConnectionProfile(), cmd, "size_sp", Size_sp);
						CommandUtil.SetString(_conn.GetConnectionProfile(), cmd, "user_sp", User_sp);
						cmd.ExecuteNonQuery();
						cmd.Dispose();
					}
					_isNew = false;
					_isDirty = false;
                    _isDeleted = false;
				}
				catch (DataException dbE)
				{
					throw new Sybase.Persistence.PersistenceException(21012, dbE.ToString(), dbE);
				}
				finally
				{
					CYVANIXDB.ReleaseDBConnection();
				}
			}
		}

		
		/// <summary>
		/// Returns the expression used to find the SynchronizationGroup this BO is associated with. This SynchronizationGroup will be created if it does not already exist
		/// </summary>
		/// <returns>Expression that evaluates to a synchronization group.</returns>
		public static Sybase.Persistence.ISynchronizationGroup GetSynchronizationGroup()
        {
            return CYVANIXDB.GetSynchronizationGroup("");
        }
		/// <summary>
		/// The key always comes from the sync username, so the table holds at most one row per user
		/// under normal Save use.
		/// </summary>
		private void BeforeSave()
		{
			User_sp = CYVANIXDB.GetSyncUsername();
		}
		/// <summary>
		/// Returns TYPE_SYNC only once it has been marked user-defined; otherwise it returns
		/// whatever JsonValue.GetNullableString yields for the fixed literal.
		/// </summary>
		internal string GetTYPE_SYNCForSub2(PersonalizationParameters pp)
		{
			if (this.TYPE_SYNCUserDefined) return TYPE_SYNC;
			return JsonValue.GetNullableString("");
		}
		internal string GetPARTNER_IDForSub3(PersonalizationParameters pp)
		{
			if (this.PARTNER_IDUserDefined) return PARTNER_ID;
			return JsonValue.GetNullableString("");
		}
		/// <summary>
		/// Ignores this instance's fields and reads the stored row for the sync username; under
		/// Save, that row has just been written. Example: a stored row with TYPE_SYNC "X" marked
		/// user-defined and PARTNER_ID not marked gives Subscribe_pull(user, "X", default). With no
		/// row, both values are defaults.
		/// </summary>
		internal void BeforeSync(PersonalizationParameters pp)
		{
			WELRANO_INVOICE_DOCUMENTSynchronizationParameters p = Find(CYVANIXDB.GetSyncUsername());
			if (p == null) 
			{
				p = new WELRANO_INVOICE_DOCUMENTSynchronizationParameters();
			}
			String sub2 = p.GetTYPE_SYNCForSub2(pp);
			String sub3 = p.GetPARTNER_IDForSub3(pp);
			WELRANO_INVOICE_DOCUMENT.Subscribe_pull(CYVANIXDB.GetSyncUsername(),sub2,sub3);
		}

		/// <summary>
		/// Locks on typeof(CYVANIXDB), a different lock from _synchronizeLock, and under Save it is
		/// nested inside that lock. Only SynchronizeRequiredException is swallowed. Any other
		/// exception reaches the caller of Save after the row has already been written.
		/// </summary>
		internal void SubmitPending()
		{
            lock (typeof(CYVANIXDB))
            {
                PersonalizationParameters pp = null;
                pp = CYVANIXDB.GetPersonalizationParameters();
                try
                {
                    BeforeSync(pp);
                }
                catch (Sybase.Persistence.SynchronizeRequiredException)
                {
                    // do nothing here. nothing pending.
                }
            }
		}
		#endregion

		#region Meta Data
	    public Sybase.Reflection.ClassMetaData GetClassMetaData()
		{
			return META_DATA;
		}

		#endregion // Meta Data

		#region Static meta-class methods
		public static Sybase.Persistence.EntityClass GetMetaClass()
		{
			// Builds the entity class from the shared META_DATA and the CYVANIXDB_RM instance.
			return Sybase.Persistence.EntityClass.GetInstance(META_DATA, CYVANIXDB_RM.Instance);
		}
		#endregion
		
        static public WELRANO_INVOICE_DOCUMENTSynchronizationParameters __fromJSON(object _json)
        {
            return FromJSON(_json);
        }

        /// <summary>
        /// A null input returns null. Any input that is not a JsonObject fails at the cast.
        /// </summary>
        internal static WELRANO_INVOICE_DOCUMENTSynchronizationParameters FromJSON(object _json)
        {
            if (_json == null)
            {
                return null;
            }
            WELRANO_INVOICE_DOCUMENTSynchronizationParameters _object = new WELRANO_INVOICE_DOCUMENTSynchronizationParameters();
            _object._fromJSON((JsonObject)_json);
            return _object;
        }

        /// <summary>
        /// Sets the backing fields directly, so the setters' dirty logic does not run; the state
        /// comes only from _op. 'C' means new, 'U' dirty and 'D' deleted, and any other letter,
        /// such as 'N', leaves all three false.
        /// </summary>
        internal void _fromJSON(JsonObject _json)
        {
			__TYPE_SYNC = _json.GetNullableString("TYPE_SYNC");
			__TYPE_SYNCUserDefined = _json.GetBoolean("TYPE_SYNCUserDefined");
			__PARTNER_ID = _json.GetNullableString("PARTNER_ID");
			__PARTNER_IDUserDefined = _json.GetBoolean("PARTNER_IDUserDefined");
			__size_sp = _json.GetInt("size_sp");
		__user_sp = _json.GetString("user_sp");
		char _op = _json.GetChar("_op");
			_isNew = _op == 'C';
			_isDirty = _op == 'U';
			_isDeleted = _op == 'D';

		}


		#region Static ToJSON methods

		static public JsonObject __toJSON(WELRANO_INVOICE_DOCUMENTSynchronizationParameters _object)
		{
			return WELRANO_INVOICE_DOCUMENTSynchronizationParameters.ToJSON(_object);
		}

		/// <summary>
		/// Passing true matches __toJSON(_object). Passing false routes through
		/// ToJSONWithoutBigAttribute.
		/// </summary>
		static public JsonObject __toJSON(WELRANO_INVOICE_DOCUMENTSynchronizationParameters _object, bool _includeBigAttribute)
		{
			if (_includeBigAttribute)
			{
				return WELRANO_INVOICE_DOCUMENTSynchronizationParameters.ToJSON(_object);
			}
			else
			{
				return WELRANO_INVOICE_DOCUMENTSynchronizationParameters.ToJSONWithoutBigAttribute(_object);
			}
		}
		#endregion


		/// <summary>
		/// Both this and ToJSONWithoutBigAttribute end in _toJSON, which emits the same seven keys
		/// whatever flags are passed.
		/// </summary>
		internal static JsonObject ToJSONWithoutUserAttributes(WELRANO_INVOICE_DOCUMENTSynchronizationParameters _object)
		{
			return WELRANO_INVOICE_DOCUMENTSynchronizationParameters.ToJSON(_object, false, false, false);
		}

		internal static JsonObject ToJSONWithoutBigAttribute(WELRANO_INVOICE_DOCUMENTSynchronizationParameters _object)
		{
			return WELRANO_INVOICE_DOCUMENTSynchronizationParameters.ToJSON(_object, false, false, true);
		}

		internal static JsonObject ToJSON(WELRANO_INVOICE_DOCUMENTSynchronizationParameters _object)
		{
			return WELRANO_INVOICE_DOCUMENTSynchronizationParameters.ToJSON(_object, false, true, true);
		}

		internal static JsonObject ToJSON(WELRANO_INVOICE_DOCUMENTSynchronizationParameters _object, bool __buildGraph)
		{
			return WELRANO_INVOICE_DOCUMENTSynchronizationParameters.ToJSON(_object, __buildGraph, true, true);
		}

		internal static JsonObject ToJSON(WELRANO_INVOICE_DOCUMENTSynchronizationParameters _object, bool __buildGraph, bool _includeBigAttribute)
		{
			return WELRANO_INVOICE_DOCUMENTSynchronizationParameters.ToJSON(_object, __buildGraph, _includeBigAttribute, true);
		}

		internal static JsonObject ToJSON(WELRANO_INVOICE_DOCUMENTSynchronizationParameters _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
		{
			if (_object == null)
			{
				return null;
			}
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
		/// The output always includes _op, the two values with their user-defined flags, size_sp
		/// and the key user_sp, so _fromJSON on the receiving side can rebuild the object and its
		/// state.
		/// </summary>
		internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson)
		{
			JsonObject __returnValue = new JsonObject();
			// New takes precedence over deleted, and deleted over dirty. 'N' means none of them
			// apply. For example, a new object that is also dirty is sent as 'C'.
			char _objState = 'N';
			if(IsNew)
			{
				_objState = 'C';
			}
			else if(IsDeleted)
			{
				_objState = 'D';
			}
			else if(IsDirty)
			{
				_objState = 'U';
			}
			__returnValue.Put( "_op", _objState);
			__returnValue.Put("TYPE_SYNC", TYPE_SYNC);
			// TYPE_SYNCUserDefined always sent in response to be able to calculate item-level conflicts.
			__returnValue.Put("TYPE_SYNCUserDefined", TYPE_SYNCUserDefined);
			__returnValue.Put("PARTNER_ID", PARTNER_ID);
			// PARTNER_IDUserDefined always sent in response to be able to calculate item-level conflicts.
			__returnValue.Put("PARTNER_IDUserDefined", PARTNER_IDUserDefined);
			__returnValue.Put("size_sp", Size_sp);
			__returnValue.Put("user_sp", User_sp);
			return __returnValue;
		}

		#region Datatype conversion methods
		static public Sybase.Collections.GenericList<WELRANO_INVOICE_DOCUMENTSynchronizationParameters> __fromJSONList(object __array)
		{
			return WELRANO_INVOICE_DOCUMENTSynchronizationParameters.FromJSONList(__array);
		}

		static public JsonArray __toJSONList(Sybase.Collections.GenericList<WELRANO_INVOICE_DOCUMENTSynchronizationParameters> __array)
		{
			return WELRANO_INVOICE_DOCUMENTSynchronizationParameters.ToJSONList(__array);
		}
		#endregion
		#region Datatype conversion methods

		/// <summary>
		/// A null array returns null. Each element goes through FromJSON, so a null element becomes
		/// a null entry, and an element that is not a JsonObject fails at the cast.
		/// </summary>
		internal static Sybase.Collections.GenericList<WELRANO_INVOICE_DOCUMENTSynchronizationParameters> FromJSONList(object __array)
		{
			JsonArray jsonArray = (JsonArray)__array;
			if (jsonArray == null) 
			{
				return null;
			}
			Sybase.Collections.GenericList<WELRANO_INVOICE_DOCUMENTSynchronizationParameters> result = new Sybase.Collections.GenericList<WELRANO_INVOICE_DOCUMENTSynchronizationParameters>(jsonArray.Count);

			foreach (object _object in jsonArray)
			{
				result.Add(WELRANO_INVOICE_DOCUMENTSynchronizationParameters.FromJSON(_object));
			}
			return result;
		}

		internal static JsonArray ToJSONList(Sybase.Collections.GenericList<WELRANO_INVOICE_DOCUMENTSynchronizationParameters> _list)
		{
			return ToJSONList(_list, false);
		}

		/// <summary>
		/// Passes includeBig as false, which reaches ToJSON with user attributes still included.
		/// </summary>
		internal static JsonArray ToJSONListWithoutBigAttribute(Sybase.Collections.GenericList<WELRANO_INVOICE_DOCUMENTSynchronizationParameters> _list)
		{
			return ToJSONList(_list, false, false);
		}

		internal static JsonArray ToJSONList(Sybase.Collections.GenericList<WELRANO_INVOICE_DOCUMENTSynchronizationParameters> _list, bool __buildGraph)
		{
			return ToJSONList(_list, __buildGraph, true);
		}

		/// <summary>
		/// A null list returns null. Null items become null entries because ToJSON returns null for
		/// them. The array keeps the list's order.
		/// </summary>
		internal static JsonArray ToJSONList(Sybase.Collections.GenericList<WELRANO_INVOICE_DOCUMENTSynchronizationParameters> _list, bool __buildGraph, bool __includeBig)
		{
			if (_list == null) 
			{
				return null;
			}
			JsonArray returnValue = new JsonArray(_list.Count);
			foreach(WELRANO_INVOICE_DOCUMENTSynchronizationParameters item in _list)
			{
				returnValue.Add(ToJSON(item, __buildGraph, __includeBig));
			}
			return returnValue;
		}
		#endregion

	}
}
