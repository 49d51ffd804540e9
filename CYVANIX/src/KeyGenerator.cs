namespace CYVANIX
{
	using global::System;
	using global::System.Collections.Generic;
	using global::System.Text;
	using global::System.Data;
	using global::System.Collections;
	using iAnywhere.Data.UltraLite;
	using Sybase.Collections;
	using Sybase.Persistence;

	/// <summary>
	/// Class KeyGenerator:
	/// Provide globally unique id generation.
	/// </summary>
	public class KeyGenerator : Sybase.Reflection.IClassWithMetaData
    {
		private long __firstId;
		private long __lastId;
		private long __nextId;
		private string __remoteId;
		private long __batchId;

		/// <summary>
		/// Block size for each database update. One row write covers 100 generated ids.
		/// </summary>
		private const int MEMORY_ID_SIZE = 100;

		/// <summary>
		/// -1 and 0 start the in-memory id window empty, so the first GenerateId goes to the
		/// database.
		/// </summary>
		private static long __in_memory_last = -1;
		private static long __in_memory_next = 0;

		// attributes

		/// <summary>
		/// is this object a modified copy or a new object?
		/// </summary>
		protected bool _isNew = true;

		/// <summary>
		/// is this object modified?
		/// </summary>
		protected bool _isDirty = false;

		protected bool _isDeleted = false;

		/// <summary>
		/// Constructor 
		/// </summary>
		public KeyGenerator()
		{
			 _init();
		}

		/// <summary>
		/// _init initializes list, map members and references.  It will be called in the constructor.
		/// It should not reset member variables that represent values in the database
		/// or the operational state of a memory copy (whether it is clean, new, or dirty).
		/// </summary>
		protected void _init()
		{
        }

		private static CYVANIX.intrnl.KeyGeneratorMetaData META_DATA = new CYVANIX.intrnl.KeyGeneratorMetaData();

		public Sybase.Reflection.ClassMetaData GetClassMetaData()
		{
			return META_DATA;
		}

		public static Sybase.Reflection.EntityMetaData GetMetaData()
		{
			return META_DATA;
		}

		public static Sybase.Persistence.EntityClass GetMetaClass()
		{
			Sybase.Persistence.EntityClass ec = EntityClass.GetInstance(META_DATA, CYVANIXDB_RM.Instance);
			return ec;
		}

		/// <summary>
		/// Property FirstId
		/// smallest id to use from this generator.
		/// </summary>
		public long FirstId
		{
			get
            {
				return __firstId;
            }
			set
            {
				// Only a real change marks the object dirty, while the value is always assigned.
				if (__firstId != value)
                {
					_isDirty = true;
				}
				__firstId = value;
			}
		}


		/// <summary>
		/// Property LastId
		/// biggest id to use from this generator.
		/// </summary>
		public long LastId
		{
			get
            {
				return __lastId;
            }
			set
            {
				 if (__lastId != value)
                {
					_isDirty = true;
				}
				__lastId = value;
			}
		}


		/// <summary>
		/// Property NextId
		/// next id to allocate from this generator.
		/// </summary>
		public long NextId
		{
			get
            {
				return __nextId;
            }
			set
            {
				if (__nextId != value)
                {
					_isDirty = true;
				}
				__nextId = value;
			}
		}


		/// <summary>
		/// Property RemoteId
		/// id of the device this generator belonged to.
		/// </summary>
		public string RemoteId
		{
			get
            {
				return __remoteId;
            }
			set
            {
				// string.Equals treats two nulls as equal, so setting null over null leaves the
				// object clean.
				if (!string.Equals(__remoteId, value))
                {
					_isDirty = true;
				}
				__remoteId = value;
			}
		}


		/// <summary>
		/// Property BatchId
		/// </summary>
		public long BatchId
		{
			get
            {
				return __batchId;
            }
			set
            {
				if (__batchId != value)
                {
					_isDirty = true;
				}
				__batchId = value;
			}
		}


		/// <summary>
		/// Property IsDirty checks if this memory copy is modified.
		/// IsDirty flag is set only when this object is fetched as read-write object.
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

		/// <summary>
		/// Property IsNew checks if this is a new object.
		/// </summary>
		public bool IsNew
		{
			get
			{
				return _isNew;
			}
		}

		/// <summary>
		/// Property IsDeleted checks if this object is deleted.
		/// </summary>
		public bool IsDeleted
		{
			get
			{
				return _isDeleted;
			}
		}

		/// <summary>
		/// compute KeyGeneratorPK
		/// </summary>
		/// <returns>KeyGeneratorPK id</returns>
		public KeyGeneratorPK _pk()
		{
			return new KeyGeneratorPK
			{
				RemoteId = this.RemoteId, 
				BatchId = this.BatchId
			};
		}
		
		/// <summary>
		/// KeyToString generates a printable string that represents the object primary key.
		/// If the primary key contains BLOB, this method will not work.
		/// </summary>
		/// <returns>string</returns>
		public string KeyToString()
		{
			string _keyString;
			_keyString = KeyGeneratorPK.ToJSON(this._pk()).ToString();
			return _keyString;
		}
		
		public override bool Equals(object that)
        {
			KeyGenerator _entity = that as KeyGenerator;
			if (_entity == null)
            {
				return false;
			}

			KeyGeneratorPK _pk1 = this._pk();
			KeyGeneratorPK _pk2 = _entity._pk();

			// The keys are compared by RemoteId and BatchId only. The id range fields do not
			// affect equality.
			if (_pk1 == null || _pk2 == null)
            {
				return false;
            }
			return _pk1.Equals(_pk2);
		}
		
		public override int GetHashCode()
        {
			try
            {
				return this._pk().GetHashCode();
            }
			catch (Exception exception)
            {
				return new KeyGeneratorPK
				{
					RemoteId = this.RemoteId, 
					BatchId = this.BatchId
				}.GetHashCode();
			}
			
		}

		/// <summary>
		/// copy _all_ fields of another entity instance
		/// </summary>
		/// <param name="entity">object to be copied</param>
		public void CopyAll(KeyGenerator entity)
        {
			__firstId = entity.__firstId;
			__lastId = entity.__lastId;
			__nextId = entity.__nextId;
			__remoteId = entity.__remoteId;
			__batchId = entity.__batchId;

		}

		/// <summary>
		/// copy status flag fields of another entity instance
		/// </summary>
		/// <param name="entity">object to be copied</param>
		public void CopyFlags(KeyGenerator entity)
        {
			_isNew = entity._isNew;
			_isDirty = entity._isDirty;
			_isDeleted = entity._isDeleted;
		}

		/// <summary>
		/// Register the callback handle
		/// </summary>
		/// <param name="handler"> callback handle</param>
		public static void RegisterCallbackHandler(Sybase.Persistence.ICallbackHandler handler)
		{
			_callbackHandler = handler;
		}

		private static Sybase.Persistence.ICallbackHandler _callbackHandler;

		/// <summary>
		/// Get the callback handle
		/// </summary>
		/// <returns> callback handle</returns>
		public static Sybase.Persistence.ICallbackHandler GetCallbackHandler()
		{
			if (_callbackHandler == null)
			{
				RegisterCallbackHandler(new Sybase.Persistence.DefaultCallbackHandler ());
			}
				
			return _callbackHandler;
		}

		/// <summary>
		/// replace the memory attribute values by the database values, this method call requires
		/// re-binding of the persistent attributes.
		/// </summary>
		public void Refresh()
		{
			if (!_isNew)
			{
				KeyGenerator _tempObj = Load(this._pk());
				CopyAll(_tempObj);
				CopyFlags(_tempObj);
				// The flags are reset after CopyFlags, so whatever state the loaded copy had, the
				// object ends up clean and persisted.
				_isNew = false;
				_isDirty = false;
			}
		}

		private static KeyGenerator _find(KeyGeneratorPK id, string sql, bool findOs, bool findNonPending)
        {
			Sybase.Persistence.ConnectionWrapper conn = CYVANIXDB.AcquireDBReadConnection();
			IDataReader rs = null;
			int rows = 0;
			try
            {
				KeyGenerator _theObject = null;
				using (IDbCommand stmt = com.sybase.afx.db.CommandUtil.CreateCommand(conn, sql))
                {
					com.sybase.afx.db.CommandUtil.SetString(conn.GetConnectionProfile(),
						stmt, @"remoteId", id.RemoteId);
					com.sybase.afx.db.CommandUtil.SetLong(conn.GetConnectionProfile(),
						stmt, @"batchId", id.BatchId);
					using (rs = stmt.ExecuteReader())
						{
						ConnectionProfile profile = conn.GetConnectionProfile();
						// If more than one row matches, the last one wins. The key (remote_id,
						// batch_id) should make the match unique.
						while (com.sybase.afx.db.ReaderUtil.Read(profile, rs))
                        {
							_theObject = new KeyGenerator();
							_theObject.Bind(profile, rs);
							rows++;
						}
						if (rs != null)
						{
							com.sybase.afx.db.ReaderUtil.Close(profile, rs, rows);
						}
						if (stmt != null)
                        {
							stmt.Dispose();
						}
					}
				}
				return _theObject;
            }
			catch (DataException e)
			{
				throw new PersistenceException(
					21012, e.ToString(), e);
			}
			finally
			{
				CYVANIXDB.ReleaseDBConnection();
			}
		}

		/// <summary>
		/// find KeyGenerator by id.
		/// </summary>
		/// <param name="id">find entity object by id.</param>
		/// <returns> found entity object or null</returns>
		public static KeyGenerator Find(KeyGeneratorPK id)
		{
			return _find(id,
          		@"select	""first_id"",
					""last_id"",
					""next_id"",
					""remote_id"",
					""batch_id""
				from	cyvanix_1_5_0_0_keygenerator
				where	""remote_id""=? and ""batch_id""=?", false, false);
        }


		/// <summary>
		/// bind field values from database record to the object.
		/// Note: this method is called by any data retrival call.
		/// </summary>
		/// <param name="profile">info required to read the result set</param>
		/// <param name="rs">current record</param>
		protected void Bind(Sybase.Persistence.ConnectionProfile profile,
				IDataReader rs)
        {
			// The column ordinals 0-4 follow the select list order in Find and FindAll. Reordering
			// either one breaks binding.
			__firstId = com.sybase.afx.db.ReaderUtil.GetLong(profile, rs, @"firstId", 0);
			__lastId = com.sybase.afx.db.ReaderUtil.GetLong(profile, rs, @"lastId", 1);
			__nextId = com.sybase.afx.db.ReaderUtil.GetLong(profile, rs, @"nextId", 2);
			__remoteId = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, @"remoteId", 3);
			__batchId = com.sybase.afx.db.ReaderUtil.GetLong(profile, rs, @"batchId", 4);
			_isNew = false;
			_isDirty = false;
		}


		/// <summary>
		/// Load a KeyGenerator entity object by id.
		/// </summary>
		/// <param name="id">find entity object by id</param> 
		/// <returns>found entity object</returns> 
		/// <exception cref="ObjectNotFoundException">If the id object is not found.</exception>
		public static KeyGenerator Load(KeyGeneratorPK id)
		{
			KeyGenerator entity = Find(id);
			if (entity == null)
            {
				throw new ObjectNotFoundException(
					22400);
			}
			return entity;
		}

		
		
		/// <summary>
		/// Save content of this object (insert if new, update if dirty, do nothing otherwise).
		/// </summary>

		public void Save()
        {
			// New objects are always inserted, even when not dirty. Clean persisted objects make
			// no database call.
			if (_isNew)
            {
				Create();
				return;
			}
			if (_isDirty)
            {
				Update();
			}
		}
		
		/// <summary>
		/// This function attempt to find the entity object with the
		/// same KeyGeneratorPK as the entity parameter, create/update
		/// this entity object with the content of the entity parameter.
		/// it's a combination of the functionalities of Find, CopyAll,
		/// and Save methods.
		/// </summary>
		/// <param name="entity">entity object to be merged</param>
		/// <returns>merged entity object</returns>
		public static KeyGenerator Merge(KeyGenerator entity)
		{
			// Merge takes both the fields and the flags from the argument. If the argument is not
			// new and not dirty, nothing is written, even when no row exists.
			KeyGenerator _oldEntity = Find(entity._pk());
			bool _exists = _oldEntity != null;
			if (_oldEntity == null)
            {
				_oldEntity = new KeyGenerator();
			}
			_oldEntity.CopyAll(entity);
			// An argument marked new whose key is already stored updates that row.
			_oldEntity.CopyFlags(entity);
			if (_exists && entity._isNew)
			{
				_oldEntity._isNew = false;
				_oldEntity._isDirty = true;
			}
			_oldEntity.Save();
			return _oldEntity;
		}


		private void CreateBySQL(ConnectionWrapper _conn, string sql, KeyGenerator __theObject)
		{
			using (IDbCommand _cmd = com.sybase.afx.db.CommandUtil.CreateCommand(_conn, sql))
			{
				com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(),
					_cmd, @"firstId", __theObject.FirstId);
				com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(),
					_cmd, @"lastId", __theObject.LastId);
				com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(),
					_cmd, @"nextId", __theObject.NextId);
				com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(),
					_cmd, @"remoteId", __theObject.RemoteId);
				com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(),
					_cmd, @"batchId", __theObject.BatchId);

				_cmd.ExecuteNonQuery();
				_cmd.Dispose();
			}
		}

		/// <summary>
		/// Update the database to have a new KeyGenerator record based on this object.
		/// </summary>
		/// <exception cref="PersistenceException">In case of serious persistence processing problem</exception>
		public void Create()
		{
			ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
			try
			{
				CreateBySQL(_conn,
          		@"insert cyvanix_1_5_0_0_keygenerator(
					""first_id"",
					""last_id"",
					""next_id"",
					""remote_id"",
					""batch_id""
					) values(?,?,?,?,?)"
					,this);
				_isNew = false;
				_isDeleted = false;
				_isDirty = false;
			}
			catch (PersistenceException)
			{
				throw;				
			}
			catch (System.Data.DataException e)
			{
				throw new PersistenceException(
					21012, e.ToString(), e);
			}
			finally
			{
				CYVANIXDB.ReleaseDBConnection();
			}			
		}



		/// <summary>
		/// Delete persistent KeyGenerator record that corresponds to this object.
		/// </summary>
		/// <exception cref="PersistenceException">In case of serious persistence processing problem</exception>
		public void Delete()
		{
			ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
			try
			{
				using (IDbCommand _cmd = com.sybase.afx.db.CommandUtil.CreateCommand(_conn,
          		@"delete cyvanix_1_5_0_0_keygenerator where ""remote_id""=? and ""batch_id""=?"))
				{
				com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(),
					_cmd, @"remoteId", this.RemoteId);
				com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(),
					_cmd, @"batchId", this.BatchId);
					_cmd.ExecuteNonQuery();
					_cmd.Dispose();
				}
				_isNew = false;
				// _isDirty is left as it was after the delete. _toJSON checks IsDeleted before
				// IsDirty, so a dirty deleted object serializes as 'D'.
				_isDeleted = true;
            }
			catch (System.Data.DataException e)
			{
				throw new PersistenceException(
					21012, e.ToString(), e);
			}
			finally
			{
				CYVANIXDB.ReleaseDBConnection();
			}			
		}




		/// <summary>
		/// Update the database so that its KeyGenerator record match this object.
		/// </summary>
		/// <exception cref="PersistenceException">In case of serious persistence processing problem</exception>
		public void Update()
		{
			ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
			try
			{
				using (IDbCommand _cmd = com.sybase.afx.db.CommandUtil.CreateCommand(_conn,
          		@"update cyvanix_1_5_0_0_keygenerator 
				set ""first_id""=?,""last_id""=?,""next_id""=? 
				where ""remote_id""=? and ""batch_id""=?"))
				{
				com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(),
					_cmd, @"firstId", this.FirstId);
				com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(),
					_cmd, @"lastId", this.LastId);
				com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(),
					_cmd, @"nextId", this.NextId);
				com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(),
					_cmd, @"remoteId", this.RemoteId);
				com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(),
					_cmd, @"batchId", this.BatchId);
					_cmd.ExecuteNonQuery();
					_cmd.Dispose();
				}
				_isNew = false;
				_isDirty = false;
				_isDeleted = false;
			}
			catch (System.Data.DataException e)
			{
				throw new PersistenceException(
					21012, e.ToString(), e);
			}
			finally
			{
				CYVANIXDB.ReleaseDBConnection();
			}			
		}


		/// <summary>
		/// Obtain the synchronization group defined in the data model for this class.
		/// </summary>
		/// <returns>the synchronization group</returns>
		public static Sybase.Persistence.ISynchronizationGroup GetSynchronizationGroup()
		{
			return CYVANIXDB.GetSynchronizationGroup("system");
		}

		/// <summary>
		/// Obtain all KeyGenerator objects.
		/// </summary>
		/// <param name="skip">number of objects to skip</param>
		/// <param name="take">number of objects to take</param>
		/// <returns>GenericList of KeyGenerator or empty list</returns>
		public static GenericList<KeyGenerator> FindAll(int skip, int take)
		{
			// The caller's skip is zero-based, while UltraLite's "start at" is one-based. So
			// skip=0 becomes start at 1.
			skip++;
			GenericList<KeyGenerator> _list = new GenericList<KeyGenerator>();
			IDataReader rs = null;
			int rows = 0;
			ConnectionWrapper conn = null;
			try
			{
					conn = CYVANIXDB.AcquireDBReadConnection();
					string sql =
           		@" x.""first_id"",
					x.""last_id"",
					x.""next_id"",
					x.""remote_id"",
					x.""batch_id"" from ""cyvanix_1_5_0_0_keygenerator"" x order by x.""first_id""
					";


					// take and skip are ints, so concatenating them into the SQL text cannot
					// inject anything.
					sql = "select top " + take + " start at " + skip + " " + sql;
					using (IDbCommand stmt = com.sybase.afx.db.CommandUtil.CreateCommand(conn, sql))
                    {
						using (rs = stmt.ExecuteReader())
						{
							ConnectionProfile profile = conn.GetConnectionProfile();
							while (com.sybase.afx.db.ReaderUtil.Read(profile, rs))
                            {
								KeyGenerator _theObject = new KeyGenerator();
								_theObject.Bind(profile, rs);
								rows++;
								_list.Add(_theObject);
							}
							if (rs != null)
							{
								com.sybase.afx.db.ReaderUtil.Close(profile, rs, rows);
							}
							if (stmt != null)
                            {
								stmt.Dispose();
							}
						}
					}
					sql = null;
			}
			catch (DataException e)
			{
				throw new PersistenceException(
					21012, e.ToString(), e);
			}
			finally
			{
				if (conn != null)
				{
					CYVANIXDB.ReleaseDBConnection();
				}					
			}

			return _list;
		}


		/// <summary>
		/// Obtain all KeyGenerator objects.
		/// </summary>
		/// <returns>GenericList of KeyGenerator or empty list</returns>
		public static GenericList<KeyGenerator> FindAll()
		{
			// Rows are listed in first_id order. The limit of 1000000 serves as "all rows".
			return FindAll(0, 1000000);
		}

	
		/// <summary>
		/// Hands out ids from the static in-memory window first, and only touches the database once
		/// the window [__in_memory_next, __in_memory_last] is used up. The window is process-wide
		/// and is lost on restart, so any ids left in it are skipped and never reused.
		/// </summary>
		private static long _generateId()
		{
			// The initial values next=0 and last=-1 make the window empty, so the first call
			// always reads the database.
			if (__in_memory_next <= __in_memory_last)
			{
				long id = __in_memory_next++;
				return id;
			}

			GenericList<KeyGenerator> genlist = FindAll();
			foreach (KeyGenerator generator in genlist)
			{
				long last = generator.LastId;
				long next = generator.NextId;
				// A row with next < last still has ids to give. Rows with LastId = -1, like the
				// placeholders from InitSync, never pass this test.
				if (next < last)
				{
					// This claims a whole block of 100 in the row before any id is returned. With
					// next=500, NextId becomes 600 and the window is 501..599, while 500 is
					// returned now. The block is capped at LastId, so it never runs past the
					// row's range.
					generator.NextId = Math.Min(next + MEMORY_ID_SIZE, last);
					// The database row is written before the in-memory window is set. If Update
					// throws, the window stays exhausted and no id from the block is handed out.
					generator.Update();
					__in_memory_next = next + 1;
					__in_memory_last = generator.NextId - 1;
					return next;
				}
			}
			// This is reached when the table is empty or every row is used up or is still a
			// placeholder.
			throw new SynchronizeRequiredException(23501, "Illegal key generator status: the key generator must be populated first.");
		}


		/// <summary>
		/// Generate an id that is unique only to this device.
		/// </summary>
		/// <returns>An unique id that is unique only to this device.</returns>
		/// <exception cref="SynchronizeRequiredException">if this key generator does not have valid content, e.g., it has not been synchronized since it is created</exception>
		public static long GenerateId()
		{
			// The "allowConcurrentWrite" profile property decides whether calls are serialized on
			// the type lock. bool.Parse throws on any value other than true or false.
			bool concurrencyEnabled = false;
			string enableConcurrency = CYVANIXDB.GetConnectionProfile().GetProperty("allowConcurrentWrite");
			if (!string.IsNullOrEmpty(enableConcurrency))
			{
				concurrencyEnabled = bool.Parse(enableConcurrency);
			}
			
			if (concurrencyEnabled)
			{ 
				lock (typeof(KeyGenerator)) 
				{
					// Holding the write connection around _generateId keeps the row read, the
					// NextId update and the static window change inside one connection scope.
					CYVANIXDB.AcquireDBWriteConnection();

					try
					{
						return _generateId();
					}
					finally
					{
						CYVANIXDB.ReleaseDBConnection();
					}
				}
			}
			else
			{
				CYVANIXDB.AcquireDBWriteConnection();

				try
				{
				return _generateId();
				}
				finally
				{
					CYVANIXDB.ReleaseDBConnection();
				}
			}
		}


		/// <summary>
		/// Prepare the key generator rows before a synchronization.
		/// </summary>
		/// <returns>true if the key generator has to be populated by a synchronization.</returns>
		public static bool InitSync()
		{
			// This locks on the CYVANIXDB type, not on KeyGenerator. It therefore does not
			// exclude a concurrent GenerateId, which locks on typeof(KeyGenerator).
			lock (typeof(CYVANIXDB)) 
			{
				LocalTransaction txn = null;
				bool _commit = false;
				try
				{
					// ensure there are 2 rows
					txn = CYVANIXDB.BeginTransaction();
					_commit = false;
					GenericList<KeyGenerator> _list = FindAll();
					int _total = _list.Count;
					// On an empty table, two placeholder rows with RemoteId "." and LastId -1 are
					// inserted, and the method reports that a sync is needed.
					if (_total == 0)
					{
						KeyGenerator _tmp1 = new KeyGenerator { RemoteId = ".", BatchId = 1, LastId = -1 };
						KeyGenerator _tmp2 = new KeyGenerator { RemoteId = ".", BatchId = 2, LastId = -1 };
						_tmp1.Create();
						_tmp2.Create();
						_commit = true;
						return true;
					}
					else if (_total == 4)
					{
						foreach (KeyGenerator _gen in _list)
						{
							if (_gen.LastId == -1)
							{
								_gen.Delete();
							}
						}
						_list = FindAll();
					}

					// Only the first row by first_id decides the result. A sync is needed when
					// that row is still a placeholder or is used up (next > last).
					KeyGenerator _aGen = _list[0];
					// _commit is set before the read, so that even the read-only path commits in
					// the finally block.
					_commit = true;
					long _last = _aGen.LastId;
					long _next = _aGen.NextId; 
					return (_last == -1) || (_next > _last);
				}
				catch (PersistenceException)
				{
					_commit = false;
					throw;
				}
				finally
				{
					if (txn != null)
					{
						txn.EndTransaction(_commit);
					}
				}
			}	
		}

		public static string GenerateGuid()
		{
			return com.sybase.afx.util.StringUtil.Guid32();
		}

		
		/// <summary>
		/// find log records related to this entity object.
		/// </summary>
		public GenericList<Sybase.Persistence.ILogRecord> GetLogRecords()
		{
			string _key = this.KeyToString();
			GenericList<Sybase.Persistence.ILogRecord> _logRecords = LogRecordImpl.FindByEntity("KeyGenerator", _key);
			return _logRecords;
		}
		
		// begin FROM_JSON
		public static KeyGenerator __fromJSON(object _json)
		{
			return FromJSON(_json);
		}
		
		internal static KeyGenerator FromJSON(object _json)
        {
			if (_json == null)
            {
				return null;
			}
			KeyGenerator _obj = new KeyGenerator();
			_obj._fromJSON((com.sybase.afx.json.JsonObject)_json);
			return _obj;
		}
		
		internal void _fromJSON(com.sybase.afx.json.JsonObject _json)
		{
			__firstId = _json.GetLong("firstId");
			__lastId = _json.GetLong("lastId");
			__nextId = _json.GetLong("nextId");
			__remoteId = _json.GetString("remoteId");
			__batchId = _json.GetLong("batchId");
			// _op maps 'C', 'U' and 'D' to the flags. Any other character, such as 'N', leaves the
			// object clean, persisted and not deleted.
			char _op = _json.GetChar("_op");
			_isNew = (_op == 'C');
			_isDirty = (_op == 'U');
			_isDeleted = (_op == 'D');
		}
		
		// end FROM_JSON

		// begin TO_JSON

		public static com.sybase.afx.json.JsonObject __toJSON(KeyGenerator _object) 
        {
			return ToJSON(_object);
		}
		
		public static com.sybase.afx.json.JsonObject __toJSON(KeyGenerator _object, bool _includeBigAttribute)
        {
			if (_includeBigAttribute)
            {
				return ToJSON(_object);
			}

			return ToJSONWithoutBigAttribute(_object);
		}
		
		internal static com.sybase.afx.json.JsonObject ToJSONWithoutUserAttributes(KeyGenerator _object)
        {
			return ToJSON(_object, false, false, false);
		}
		
		internal static com.sybase.afx.json.JsonObject ToJSONWithoutBigAttribute(KeyGenerator _object)
        {
			return ToJSON(_object, false, false, true);
		}
		
		internal static com.sybase.afx.json.JsonObject ToJSON(KeyGenerator _object)
        {
			return ToJSON(_object, false, true, true);
		}
		
		internal static com.sybase.afx.json.JsonObject ToJSON(KeyGenerator _object, bool __buildGraph)
        {
			return ToJSON(_object, __buildGraph, true, true);
		}
		
		internal static com.sybase.afx.json.JsonObject ToJSON(KeyGenerator _object, bool __buildGraph, bool _includeBigAttribute)
        {
			return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
		}
		
		internal static com.sybase.afx.json.JsonObject ToJSON(KeyGenerator _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
        {
			if (_object == null)
            {
				return null;
			}

			return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
		}
		
		internal com.sybase.afx.json.JsonObject _toJSON()
        {
			return _toJSON(false, true, true);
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
			com.sybase.afx.json.JsonObject _json = new com.sybase.afx.json.JsonObject();

			// The precedence is new, then deleted, then dirty, and 'N' is used when none apply.
			// This mirrors the decoding in _fromJSON.
			char _op = 'N';
			if (this.IsNew)
			{
				_op = 'C';
			}
			else if (this.IsDeleted)
			{
				_op = 'D';
			}
			else if (this.IsDirty)
			{
				_op = 'U';
			}
			_json.Put("_op", _op);

			_json.Put("firstId", FirstId);
			_json.Put("lastId", LastId);
			_json.Put("nextId", NextId);
			_json.Put("remoteId", RemoteId);
			_json.Put("batchId", BatchId);

			return _json;
		}

		public static GenericList<KeyGenerator> __fromJSONList(object __array)
		{
			return FromJSONList(__array);
		}
		
		public static com.sybase.afx.json.JsonArray __toJSONList(GenericList<KeyGenerator> __array)
		{
			return ToJSONList(__array);
		}
		
		internal static GenericList<KeyGenerator> FromJSONList(object __array)
		{
			com.sybase.afx.json.JsonArray _jarray = (com.sybase.afx.json.JsonArray)(__array);
			if (_jarray == null)
            {
				return null;
			}
			else
			{
				GenericList<KeyGenerator> _array = new GenericList<KeyGenerator>(_jarray.Count);
				foreach (object _json in _jarray) 
				{
					// A null element gives a null entry, and an element that is not a JsonObject
					// throws InvalidCastException.
					_array.Add(FromJSON((com.sybase.afx.json.JsonObject)_json));
				}
				return _array;
			}
		}
		
		internal static com.sybase.afx.json.JsonArray ToJSONList(GenericList<KeyGenerator> _list)
        {
			return ToJSONList(_list, false);
		}
		
		internal static com.sybase.afx.json.JsonArray ToJSONListWithoutBigAttribute(GenericList<KeyGenerator> _list)
        {
			return ToJSONList(_list, false, false);
		}
		
		internal static com.sybase.afx.json.JsonArray ToJSONList(GenericList<KeyGenerator> _list, bool __buildGraph)
        {
			return ToJSONList(_list, __buildGraph, true);
		}
		
		internal static com.sybase.afx.json.JsonArray ToJSONList(GenericList<KeyGenerator> _list, bool __buildGraph, bool __includeBig)
        {
			if (_list == null)
            {
				return null;
			}

			com.sybase.afx.json.JsonArray _json = new com.sybase.afx.json.JsonArray(_list.Count);
			foreach (KeyGenerator _object in _list) 
			{
				_json.Add(ToJSON(_object, __buildGraph, __includeBig));
		    }
			return _json;
		}
		// end TO_JSON

	}
}
