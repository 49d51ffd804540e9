using System;
using System.Data;
using System.Collections.Generic;
using Sybase.Collections;
using Sybase.Persistence;
using Sybase.Reflection;
using NoSuchOperationException = Sybase.Persistence.NoSuchOperationException;
namespace CYVANIX
{

	/// <summary>
	/// This class maps table <c>cyvanix_1_5_0_0_welrano_data_tax</c>.
	/// </summary>
	public class WELRANO_DATA_TAX: IBusinessObject, IClassWithMetaData
	{
		private string __CONDITION_TYPE;
		private string __CONDITION_PRIORITY;
		private string __KEY_VALUE;
		private string __ST_VALUE;
		private decimal __TAX;
		private decimal __BASE;
		private long __surrogateKey;
		protected bool _isDirty;
		protected bool _isDeleted;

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

		/// <summary>
		/// Getter and setter functions for the CONDITION_TYPE.
		/// </summary>
		public string CONDITION_TYPE
		{

			get { return __CONDITION_TYPE; }
			// The dirty flag is set only when the value actually changes. Setting the same value
			// leaves the flag as it was, and no setter ever clears it.
			set
			{
				if (__CONDITION_TYPE!=value)
					_isDirty = true;
				__CONDITION_TYPE = value;

			}
		}

		/// <summary>
		/// Getter and setter functions for the CONDITION_PRIORITY.
		/// </summary>
		public string CONDITION_PRIORITY
		{

			get { return __CONDITION_PRIORITY; }
			set
			{
				if (__CONDITION_PRIORITY!=value)
					_isDirty = true;
				__CONDITION_PRIORITY = value;

			}
		}

		/// <summary>
		/// Getter and setter functions for the KEY_VALUE.
		/// </summary>
		public string KEY_VALUE
		{

			get { return __KEY_VALUE; }
			set
			{
				if (__KEY_VALUE!=value)
					_isDirty = true;
				__KEY_VALUE = value;

			}
		}

		/// <summary>
		/// Getter and setter functions for the ST_VALUE.
		/// </summary>
		public string ST_VALUE
		{

			get { return __ST_VALUE; }
			set
			{
				if (__ST_VALUE!=value)
					_isDirty = true;
				__ST_VALUE = value;

			}
		}

		/// <summary>
		/// Getter and setter functions for the TAX.
		/// </summary>
		public decimal TAX
		{

			get { return __TAX; }
			set
			{
				if (__TAX!=value)
					_isDirty = true;
				__TAX = value;

			}
		}

		/// <summary>
		/// Getter and setter functions for the BASE.
		/// </summary>
		public decimal BASE
		{

			get { return __BASE; }
			set
			{
				if (__BASE!=value)
					_isDirty = true;
				__BASE = value;

			}
		}

		/// <summary>
		/// Getter and setter functions for the surrogateKey.
		/// </summary>
		public long SurrogateKey
		{

			get { return __surrogateKey; }
			// Assigning 0 returns the object to the state with no key, so the next call to _pk
			// generates a new id.
			set
			{
				if (__surrogateKey!=value)
					_isDirty = true;
				__surrogateKey = value;

			}
		}

		/// <summary>
		/// Create a new <c>WELRANO_DATA_TAX</c> object.
		/// </summary>
		public WELRANO_DATA_TAX()
		{
			_init();
		}


		/// <summary>
		/// Initialize the entity.
		/// </summary>
		protected void _init()
		{
		}

		/// <summary>
		/// Test if any property is changed or not.
		/// </summary>
		public bool IsDirty
		{
			get { return _isDirty; }
			// The setter lets callers clear the flag directly. Bind and Refresh also clear it
			// after a load.
			set { _isDirty = value; }
		}

		/// <summary>
		/// Test if the new object is new.
		/// </summary>
		public bool IsNew
		{
			get { return _isNew; }
		}
		/// <summary>
		/// An object starts as new until Bind, Refresh, CopyFlags or _fromJSON sets the flag
		/// otherwise.
		/// </summary>
		protected bool _isNew = true;

		/// <summary>
		/// Test if the object is deleted.
		/// </summary>
		public bool IsDeleted
		{
			get { return _isDeleted; }
		}


		/// <summary>
		/// Generate the key for this entity.
		/// </summary>
		/// <returns>The key for this entity.</returns>
		public Nullable<long> _pk()
		{
			// A key of 0 means none has been assigned yet, so a generated id is stored the first
			// time one is needed. Equals and GetHashCode call this too, so comparing or hashing an
			// object with no key gives it one. Two such objects then get different ids and never
			// compare equal.
			if (__surrogateKey == 0)
			{
				__surrogateKey = KeyGenerator.GenerateId();
			}
			return __surrogateKey;
		}

		public string KeyToString()
		{
			return Convert.ToString( __surrogateKey );
		}

		public override bool Equals(object that)
		{
			WELRANO_DATA_TAX entity = that as WELRANO_DATA_TAX;
			if(entity == null)
				return false;
			Nullable<long> thisKey = this._pk();
			Nullable<long> thatKey = entity._pk();
			if(!thisKey.HasValue || !thatKey.HasValue)
				return false;
			return thisKey.Equals(thatKey);
		}

		/// <summary>
		/// The catch returns the hash of the raw key field as it stands, which may still be 0.
		/// </summary>
		public override int GetHashCode()
		{
			try
			{
				Nullable<long> thisKey = this._pk();
				return thisKey.GetHashCode();
			}
			catch (Exception)
			{
				return __surrogateKey.GetHashCode();
			}
		}

		/// <summary>
		/// Copies the data fields only. The surrogate key and the flags are copied by CopyFlags, so
		/// a full copy needs both calls.
		/// </summary>
		public void CopyAll(WELRANO_DATA_TAX entity)
		{
			this.__CONDITION_TYPE = entity.__CONDITION_TYPE;
			this.__CONDITION_PRIORITY = entity.__CONDITION_PRIORITY;
			this.__KEY_VALUE = entity.__KEY_VALUE;
			this.__ST_VALUE = entity.__ST_VALUE;
			this.__TAX = entity.__TAX;
			this.__BASE = entity.__BASE;
		}

		public void CopyFlags(WELRANO_DATA_TAX entity)
		{
			this._isNew = entity._isNew;
			this._isDirty = entity._isDirty;
			this._isDeleted = entity._isDeleted;
			this.__surrogateKey = entity.SurrogateKey;
		}

		/// <summary>
		/// This method is used to register an ICallbackHandler object,
		/// which is callback handler for callback events during the life cycle of
		/// insert, update, and delete.
		/// </summary>
		/// <param name="handler">Callback handler object.</param>
		public static void RegisterCallbackHandler(ICallbackHandler handler)
		{
			_callbackHandler = handler;
		}


		/// <summary>
		/// This method will always return a ICallbackHandler object.
		/// It returns the DefaultCallbackHandler object if no callback handler is registered.
		/// </summary>
		/// <returns>ICallbackHandler object.</returns>
		public static ICallbackHandler GetCallbackHandler()
		{
			if (_callbackHandler == null)
			{
				RegisterCallbackHandler(new DefaultCallbackHandler());
			}
			return _callbackHandler;
		}

		private static ICallbackHandler _callbackHandler = null;

		#region Getters and Setters
		/// <summary>
		/// Only an object that came from the store is reloaded; a new object is left as it is. Load
		/// throws ObjectNotFoundException if the row has gone.
		/// </summary>
		public void Refresh()
		{
			if(!_isNew)
			{
				WELRANO_DATA_TAX refreshed = Load(_pk());
				this.CopyAll(refreshed);
				// CopyFlags takes the flags and key of the loaded copy. The two lines after it
				// then force the loaded, clean state regardless.
				this.CopyFlags(refreshed);
				_isNew = false;
				_isDirty = false;
			}
		}
		#endregion

		#region Finder Methods
		/// <summary>
		/// Internal finder method. It is called by generated finder methods.
		/// </summary>
		private static WELRANO_DATA_TAX _find(long id
		, string sql
		, bool findOs
		, bool findNonPending)
		{
			// The read connection is acquired before the try block, so the finally block releases
			// only a connection that was actually acquired.
			ConnectionWrapper _conn = CYVANIXDB.AcquireDBReadConnection();

			IDataReader rs = null;
			int i = 0;
			try
			{
				WELRANO_DATA_TAX entity = null;

				using (IDbCommand stmt = com.sybase.afx.db.CommandUtil.CreateCommand( _conn, sql ))
				{
					com.sybase.afx.db.CommandUtil.SetLong( _conn.GetConnectionProfile(), stmt, "surrogateKey", id );

					using(rs = stmt.ExecuteReader())
					{
						ConnectionProfile profile = _conn.GetConnectionProfile();
						// Each row overwrites the previous one, so if several rows share the key,
						// the last row read is returned. Null is returned when no row matches.
						while(com.sybase.afx.db.ReaderUtil.Read(profile, rs))
						{
							entity = new WELRANO_DATA_TAX();

							entity.Bind(profile, rs);
							i++;
						}

						if (rs != null)
						{
							com.sybase.afx.db.ReaderUtil.Close( _conn.GetConnectionProfile(), rs, i );
						}
						if (stmt != null)
						{
							stmt.Dispose();
						}
					}
				}
				return entity;
			}
			catch(DataException de)
			{
				// A data-layer failure is rethrown as PersistenceException with code 21012,
				// keeping the original exception as the inner exception.
				throw new PersistenceException(21012, de.ToString(), de);
			}
			finally
			{
				CYVANIXDB.ReleaseDBConnection();
			}
		}

		/// <summary>
		/// Find by primary key.
		/// </summary>
		/// <param name="id"></param>
		/// <returns>WELRANO_DATA_TAX object.</returns>
		public static WELRANO_DATA_TAX Find( long id )
		{
			if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
			{
				Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_DATA_TAX CYVANIX.WELRANO_DATA_TAX -- find(long id) with parameters [" + id.ToString() + "]");
			}
			WELRANO_DATA_TAX returnValue = _find( id
			, "select \"a\",\"b\",\"c\",\"d\",\"e\",\"f\",\"g\" from cyvanix_1_5_0_0_welrano_data_tax where \"g\"=?"
			, false
			, false );
			if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
			{
				Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_DATA_TAX CYVANIX.WELRANO_DATA_TAX -- find(long id) with parameters [" + id.ToString() + "] with result [" + (returnValue == null ? null : returnValue.ToString()) + "]");
			}
			return returnValue;
		}

		/// <summary>
		/// Columns are read by position 0 to 6, so every select list in this class must keep the
		/// same seven columns in the same order. Binding marks the object as loaded and clean,
		/// whatever flags it had before.
		/// </summary>
		protected void Bind(ConnectionProfile profile, IDataReader rs)
		{
			__CONDITION_TYPE = com.sybase.afx.db.ReaderUtil.GetString( profile, rs, "CONDITION_TYPE", 0);
			__CONDITION_PRIORITY = com.sybase.afx.db.ReaderUtil.GetString( profile, rs, "CONDITION_PRIORITY", 1);
			__KEY_VALUE = com.sybase.afx.db.ReaderUtil.GetString( profile, rs, "KEY_VALUE", 2);
			__ST_VALUE = com.sybase.afx.db.ReaderUtil.GetString( profile, rs, "ST_VALUE", 3);
			__TAX = com.sybase.afx.db.ReaderUtil.GetDecimal( profile, rs, "TAX", 4);
			__BASE = com.sybase.afx.db.ReaderUtil.GetDecimal( profile, rs, "BASE", 5);
			__surrogateKey = com.sybase.afx.db.ReaderUtil.GetLong( profile, rs, "surrogateKey", 6);
			_isNew = false;
			_isDirty = false;
		}

		/// <summary>
		/// It is similar to FindByKey(p) except that an
		/// ObjectNotFoundException is thrown if the object is not in the database.
		/// </summary>
		/// <param name="id"></param>
		/// <returns>WELRANO_DATA_TAX object.</returns>
		public static WELRANO_DATA_TAX Load( long id )
		{
			// Unlike Find, a missing row is an error here rather than a null result.
			WELRANO_DATA_TAX entity = Find(id);
			if(entity == null)
			{
				throw new ObjectNotFoundException(22400);
			}
			return entity;
		}

		/// <summary>
		/// Find by primary key.
		/// </summary>
		/// <returns>WELRANO_DATA_TAX object.</returns>
		public static WELRANO_DATA_TAX Find( Nullable<long> _id )
		{
			// Casting a null Nullable<long> throws InvalidOperationException, so a null id is
			// never looked up.
			return Find((long)(_id));
		}
		/// <summary>
		/// It is similar to FindByKey(p) except that an
		/// ObjectNotFoundException is thrown if the object is not in the database.
		/// </summary>
		/// <returns>WELRANO_DATA_TAX object.</returns>
		public static WELRANO_DATA_TAX Load( Nullable<long> _id )
		{
			// A null id throws InvalidOperationException here for the same reason, before any
			// lookup happens.
			return Load((long)(_id));
		}

		/// <summary>
		/// It is the save method that should be called to persist this object.
		/// This entity is read-only, so nothing is persisted.
		/// </summary>
		public void Save()
		{
		}

		/// <summary>
		/// It is similar to a Java persistence API merge(), but it copies the properties
		/// of the object passed in as a parameter.
		/// </summary>
		/// <returns>The WELRANO_DATA_TAX object.</returns>
		public static WELRANO_DATA_TAX Merge( WELRANO_DATA_TAX entity )
		{
			// Calling _pk here gives the entity a generated key if it had none, so the lookup then
			// finds no row and a new object is filled instead. Save is empty for this read-only
			// entity, so the merged object is never written to the store.
			WELRANO_DATA_TAX managed = Find(entity._pk());

			if(managed == null)
			{
				managed = new WELRANO_DATA_TAX();
			}

			managed.CopyAll(entity);
			managed.CopyFlags(entity);
			managed.Save();
			return managed;
		}

		/// <summary>
		/// It returns the synchronization group of the object.
		/// </summary>
		/// <returns>The object of ISynchronizationGroup.</returns>
		public static ISynchronizationGroup GetSynchronizationGroup()
		{
			// This entity belongs to the "SyncDynamicData" synchronization group.
			return CYVANIXDB.GetSynchronizationGroup("SyncDynamicData");

		}

		/// <summary>
		/// It returns the total number of the objects in a query.
		/// </summary>
		/// <param name="query">The query statement.</param>
		/// <returns>The total number of the objects in a query.</returns>
		public static int GetSize( Query query )
		{
			// The query is built as a count query (the true argument), so the reader holds a
			// single row with the total in column 0.
			ConnectionWrapper wrapper = CYVANIXDB.AcquireDBReadConnection();
			try
			{
				query.SetEntity(META_DATA);
				query.SetDatabaseMetaData(CYVANIXDB.Metadata);
				int totalSize = 0;
				using (IDbCommand cmd = new com.sybase.afx.db.DynamicQuery().CreateCommand(wrapper, query, true))
				{
					using (IDataReader reader = cmd.ExecuteReader())
					{
						ConnectionProfile profile = wrapper.GetConnectionProfile();
						com.sybase.afx.db.ReaderUtil.Read(profile, reader);
						totalSize = com.sybase.afx.db.ReaderUtil.GetInt(profile, reader, "count", 0);
						if (reader != null)
						{
							com.sybase.afx.db.ReaderUtil.Close( profile, reader, totalSize);
						}
						if (cmd != null)
						{
							cmd.Dispose();
						}
					}
				}
				return totalSize;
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
		/// It returns a list of objects from a query.
		/// </summary>
		/// <param name="query">The query statement.</param>
		/// <returns>List of WELRANO_DATA_TAX.</returns>
		public static GenericList<WELRANO_DATA_TAX> FindWithQuery( Query query )
		{
			ConnectionWrapper wrapper = CYVANIXDB.AcquireDBReadConnection();
			try
			{
				query.SetEntity(META_DATA);
				query.SetDatabaseMetaData(CYVANIXDB.Metadata);
				int i = 0;
				GenericList<WELRANO_DATA_TAX> _list = new GenericList<WELRANO_DATA_TAX>();
				// A Take of 0 returns an empty list without running the query. The connection has
				// already been acquired at this point and is still released in finally.
				if (query.Take == 0)
					return _list;
				using (IDbCommand cmd = new com.sybase.afx.db.DynamicQuery().CreateCommand(wrapper, query))
				{
					using (IDataReader reader = cmd.ExecuteReader())
					{
						ConnectionProfile profile = wrapper.GetConnectionProfile();
						while(com.sybase.afx.db.ReaderUtil.Read(profile, reader))
						{
							WELRANO_DATA_TAX entity = new WELRANO_DATA_TAX();
							entity.Bind(profile, reader);
							_list.Add(entity);
							i++;
						}

						if (reader != null)
						{
						   com.sybase.afx.db.ReaderUtil.Close( profile, reader, i );
						}
						if (cmd != null)
						{
							cmd.Dispose();
						}
					}
				}
				return _list;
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
		/// It returns a list of objects from the WELRANO_DATA_TAX within a range as specified by parameters.
		/// </summary>
		/// <param name="skip">Integer; offset location.</param>
		/// <param name="take">Integer; number of objects to return.</param>
		/// <returns>List of WELRANO_DATA_TAX.</returns>
		public static GenericList<WELRANO_DATA_TAX> FindAll( int skip, int take )
		{
			// "start at" in the SQL is 1-based, so the 0-based skip is shifted by one. For
			// example, skip 10 and take 5 build "select top 5 start at 11", which returns rows 11
			// to 15.
			skip++;
			GenericList<WELRANO_DATA_TAX> _list = new GenericList<WELRANO_DATA_TAX>();
			IDataReader rs = null;
			int i = 0;
			ConnectionWrapper _conn = null;
			try
			{
				// The connection is acquired inside the try block. The null check in finally makes
				// sure a failed acquire is not followed by a release.
				_conn = CYVANIXDB.AcquireDBReadConnection();
				string sql =  " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\" FROM \"cyvanix_1_5_0_0_welrano_data_tax\" x";
				// Take and skip are integers, so splicing them into the SQL text can only add
				// digits and a minus sign.
				sql = "select top "+take+" start at "+skip+" "+sql;
				
				using (IDbCommand stmt = com.sybase.afx.db.CommandUtil.CreateCommand( _conn, sql ))
				{
					using(rs = stmt.ExecuteReader())
					{
						ConnectionProfile profile = _conn.GetConnectionProfile();
						while(com.sybase.afx.db.ReaderUtil.Read(profile, rs))
						{
							WELRANO_DATA_TAX entity = new WELRANO_DATA_TAX();
							entity.Bind(profile, rs);
							i++;
							_list.Add(entity);
						}

						if (rs != null)
						{
							com.sybase.afx.db.ReaderUtil.Close( profile, rs, i );
						}
						if (stmt != null)
						{
							stmt.Dispose();
						}
					}
				}
				sql = null;
				return _list;
			}
			catch(DataException de)
			{
				throw new PersistenceException(21012, de.ToString(), de);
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
		/// It returns a list of objects from the WELRANO_DATA_TAX. It is like findAllWithRange, but uses 
		/// the default limits.
		/// </summary>
		/// <returns>List of WELRANO_DATA_TAX.</returns>
		public static GenericList<WELRANO_DATA_TAX> FindAll()
		{
			// Takes at most 1,000,000 rows starting from the first row. Any rows beyond that are
			// not returned.
			return FindAll(0, 1000000);//1M rows
		}

		/// <summary>
		/// Find by property CONDITION_TYPE.
		/// </summary>
		/// <param name="skip">Integer; offset location.</param>
		/// <param name="take">Integer; number of objects to return.</param>
		/// <returns>List of WELRANO_DATA_TAX.</returns>
		public static GenericList<WELRANO_DATA_TAX> FindByCONDITION_TYPE( string CONDITION_TYPE, int skip, int take )
		{
			skip++;
			GenericList<WELRANO_DATA_TAX> _list = new GenericList<WELRANO_DATA_TAX>();
			IDataReader rs = null;
			int i = 0;
			ConnectionWrapper _conn = null;
			try
			{
				_conn = CYVANIXDB.AcquireDBReadConnection();
				string sql =  " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\" FROM \"cyvanix_1_5_0_0_welrano_data_tax\" x WHERE x.\"a\" = ?";
				sql = "select top "+take+" start at "+skip+" "+sql;
				
				using (IDbCommand stmt = com.sybase.afx.db.CommandUtil.CreateCommand( _conn, sql ))
				{
					// The value is passed as a parameter for the "?" placeholder; it is never
					// spliced into the SQL text.
					com.sybase.afx.db.CommandUtil.SetString( _conn.GetConnectionProfile(), stmt, "CONDITION_TYPE", CONDITION_TYPE );

					using(rs = stmt.ExecuteReader())
					{
						ConnectionProfile profile = _conn.GetConnectionProfile();
						while(com.sybase.afx.db.ReaderUtil.Read(profile, rs))
						{
							WELRANO_DATA_TAX entity = new WELRANO_DATA_TAX();
							entity.Bind(profile, rs);
							i++;
							_list.Add(entity);
						}

						if (rs != null)
						{
							com.sybase.afx.db.ReaderUtil.Close( profile, rs, i );
						}
						if (stmt != null)
						{
							stmt.Dispose();
						}
					}
				}
				sql = null;
				return _list;
			}
			catch(DataException de)
			{
				throw new PersistenceException(21012, de.ToString(), de);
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
		/// Find by property CONDITION_TYPE.
		/// </summary>
		/// <returns>List of WELRANO_DATA_TAX.</returns>
		public static GenericList<WELRANO_DATA_TAX> FindByCONDITION_TYPE( string CONDITION_TYPE )
		{
			// Uses the same 1,000,000 row cap as FindAll.
			return FindByCONDITION_TYPE(CONDITION_TYPE, 0, 1000000);
		}


		/// <summary>
		/// Find by property CONDITION_PRIORITY.
		/// </summary>
		/// <param name="skip">Integer; offset location.</param>
		/// <param name="take">Integer; number of objects to return.</param>
		/// <returns>List of WELRANO_DATA_TAX.</returns>
		public static GenericList<WELRANO_DATA_TAX> FindByCONDITION_PRIORITY( string CONDITION_PRIORITY, int skip, int take )
		{
			skip++;
			GenericList<WELRANO_DATA_TAX> _list = new GenericList<WELRANO_DATA_TAX>();
			IDataReader rs = null;
			int i = 0;
			ConnectionWrapper _conn = null;
			try
			{
				_conn = CYVANIXDB.AcquireDBReadConnection();
				string sql =  " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\" FROM \"cyvanix_1_5_0_0_welrano_data_tax\" x WHERE x.\"b\" = ?";
				sql = "select top "+take+" start at "+skip+" "+sql;
				
				using (IDbCommand stmt = com.sybase.afx.db.CommandUtil.CreateCommand( _conn, sql ))
				{
					com.sybase.afx.db.CommandUtil.SetString( _conn.GetConnectionProfile(), stmt, "CONDITION_PRIORITY", CONDITION_PRIORITY );

					using(rs = stmt.ExecuteReader())
					{
						ConnectionProfile profile = _conn.GetConnectionProfile();
						while(com.sybase.afx.db.ReaderUtil.Read(profile, rs))
						{
							WELRANO_DATA_TAX entity = new WELRANO_DATA_TAX();
							entity.Bind(profile, rs);
							i++;
							_list.Add(entity);
						}

						if (rs != null)
						{
							com.sybase.afx.db.ReaderUtil.Close( profile, rs, i );
						}
						if (stmt != null)
						{
							stmt.Dispose();
						}
					}
				}
				sql = null;
				return _list;
			}
			catch(DataException de)
			{
				throw new PersistenceException(21012, de.ToString(), de);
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
		/// Find by property CONDITION_PRIORITY.
		/// </summary>
		/// <returns>List of WELRANO_DATA_TAX.</returns>
		public static GenericList<WELRANO_DATA_TAX> FindByCONDITION_PRIORITY( string CONDITION_PRIORITY )
		{
			// Uses the same 1,000,000 row cap as FindAll.
			return FindByCONDITION_PRIORITY(CONDITION_PRIORITY, 0, 1000000);
		}


		/// <summary>
		/// Find by property KEY_VALUE.
		/// </summary>
		/// <param name="skip">Integer; offset location.</param>
		/// <param name="take">Integer; number of objects to return.</param>
		/// <returns>List of WELRANO_DATA_TAX.</returns>
		public static GenericList<WELRANO_DATA_TAX> FindByKEY_VALUE( string KEY_VALUE, int skip, int take )
		{
			skip++;
			GenericList<WELRANO_DATA_TAX> _list = new GenericList<WELRANO_DATA_TAX>();
			IDataReader rs = null;
			int i = 0;
			ConnectionWrapper _conn = null;
			try
			{
				_conn = CYVANIXDB.AcquireDBReadConnection();
				string sql =  " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\" FROM \"cyvanix_1_5_0_0_welrano_data_tax\" x WHERE x.\"c\" = ?";
				sql = "select top "+take+" start at "+skip+" "+sql;
				
				using (IDbCommand stmt = com.sybase.afx.db.CommandUtil.CreateCommand( _conn, sql ))
				{
					com.sybase.afx.db.CommandUtil.SetString( _conn.GetConnectionProfile(), stmt, "KEY_VALUE", KEY_VALUE );

					using(rs = stmt.ExecuteReader())
					{
						ConnectionProfile profile = _conn.GetConnectionProfile();
						while(com.sybase.afx.db.ReaderUtil.Read(profile, rs))
						{
							WELRANO_DATA_TAX entity = new WELRANO_DATA_TAX();
							entity.Bind(profile, rs);
							i++;
							_list.Add(entity);
						}

						if (rs != null)
						{
							com.sybase.afx.db.ReaderUtil.Close( profile, rs, i );
						}
						if (stmt != null)
						{
							stmt.Dispose();
						}
					}
				}
				sql = null;
				return _list;
			}
			catch(DataException de)
			{
				throw new PersistenceException(21012, de.ToString(), de);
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
		/// Find by property KEY_VALUE.
		/// </summary>
		/// <returns>List of WELRANO_DATA_TAX.</returns>
		public static GenericList<WELRANO_DATA_TAX> FindByKEY_VALUE( string KEY_VALUE )
		{
			// Uses the same 1,000,000 row cap as FindAll.
			return FindByKEY_VALUE(KEY_VALUE, 0, 1000000);
		}

		#endregion


		#region Find By Primary Key
		/// <summary>
		/// Matches on all three values together. It returns null when nothing matches, and the last
		/// row read when more than one matches.
		/// </summary>
		public static WELRANO_DATA_TAX FindByPrimaryKey( string CONDITION_TYPE, string CONDITION_PRIORITY, string KEY_VALUE )
		{
			WELRANO_DATA_TAX entity = null;
			IDataReader rs = null;
			int i = 0;
			ConnectionWrapper _conn = null;
			try
			{
				_conn = CYVANIXDB.AcquireDBReadConnection();
				string sql = "SELECT x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\" FROM \"cyvanix_1_5_0_0_welrano_data_tax\" x WHERE x.\"a\" = ? AND x.\"b\" = ? AND x.\"c\" = ?";

				using (IDbCommand stmt = com.sybase.afx.db.CommandUtil.CreateCommand( _conn, sql ))
				{
					com.sybase.afx.db.CommandUtil.SetString( _conn.GetConnectionProfile(), stmt, "CONDITION_TYPE", CONDITION_TYPE );
					com.sybase.afx.db.CommandUtil.SetString( _conn.GetConnectionProfile(), stmt, "CONDITION_PRIORITY", CONDITION_PRIORITY );
					com.sybase.afx.db.CommandUtil.SetString( _conn.GetConnectionProfile(), stmt, "KEY_VALUE", KEY_VALUE );

					using(rs = stmt.ExecuteReader())
					{
						ConnectionProfile profile = _conn.GetConnectionProfile();
						while(com.sybase.afx.db.ReaderUtil.Read(profile, rs))
						{
							entity = new WELRANO_DATA_TAX();

							entity.Bind(profile, rs);
							i++;
						}

						if (rs != null)
						{
							com.sybase.afx.db.ReaderUtil.Close( profile, rs, i );
						}
						if (stmt != null)
						{
							stmt.Dispose();
						}
					}
				}
				sql = null;
				return entity;
			}
			catch(DataException de)
			{
				throw new PersistenceException(21012, de.ToString(), de);
			}
			finally
			{
				if (_conn != null)
				{
					CYVANIXDB.ReleaseDBConnection();
				}
			}
		}

		#endregion



		/// <summary>
		/// It creates an list of ILogRecord objects from synchronization logs
		/// related to the object.
		/// </summary>
		/// <returns>List of ILogRecord.</returns>
		public GenericList<ILogRecord> GetLogRecords()
		{
			// Log records are looked up by entity name and by the surrogate key as text. An object
			// whose key is still 0 is looked up under "0".
			return LogRecordImpl.FindByEntity("WELRANO_DATA_TAX",KeyToString());
		}



		#region Create, Update, Delete
		/// <summary>
		/// This operation is required by interface IBusinessObject but is not supported by this entity.
		/// </summary>
		/// <exception cref="Sybase.Persistence.NoSuchOperationException">
		/// This exception is always thrown.
		/// </exception>
		public void Create()
		{
				throw new NoSuchOperationException(22300);
		}

		/// <summary>
		/// This operation is required by interface IBusinessObject but is not supported by this entity.
		/// </summary>
		/// <exception cref="Sybase.Persistence.NoSuchOperationException">
		/// This exception is always thrown.
		/// </exception>
		public void Update()
		{
				throw new NoSuchOperationException(22300);
		}

		/// <summary>
		/// This operation is required by interface IBusinessObject but is not supported by this entity.
		/// </summary>
		/// <exception cref="Sybase.Persistence.NoSuchOperationException">
		/// This exception is always thrown.
		/// </exception>
		public void Delete()
		{
				throw new NoSuchOperationException(22300);
		}

		#endregion



		private static CYVANIX.intrnl.WELRANO_DATA_TAXMetaData META_DATA = new CYVANIX.intrnl.WELRANO_DATA_TAXMetaData();


		#region JSON Methods

		public static WELRANO_DATA_TAX __fromJSON(object _json)
		{
			return FromJSON(_json);
		}

		internal static WELRANO_DATA_TAX FromJSON(object _json)
		{
			// A null input gives a null result. Any other input must be a JsonObject, or the cast
			// throws InvalidCastException.
			if (_json == null)
				return null;

			WELRANO_DATA_TAX _object = new WELRANO_DATA_TAX();
			_object._fromJSON((com.sybase.afx.json.JsonObject)_json);
			return _object;
		}

		internal void _fromJSON(com.sybase.afx.json.JsonObject _json)
		{
			__CONDITION_TYPE = (System.String)_json.GetString("CONDITION_TYPE");
			__CONDITION_PRIORITY = (System.String)_json.GetString("CONDITION_PRIORITY");
			__KEY_VALUE = (System.String)_json.GetString("KEY_VALUE");
			__ST_VALUE = (System.String)_json.GetString("ST_VALUE");
			__TAX = (System.Decimal)_json.GetDecimal("TAX");
			__BASE = (System.Decimal)_json.GetDecimal("BASE");
			__surrogateKey = (System.Int64)_json.GetLong("surrogateKey");
			// Exactly one flag is set from the op letter, and all three are cleared for 'N' or any
			// other letter. This makes a JSON round trip reproduce the flag state that _toJSON
			// wrote.
			char _op = _json.GetChar("_op");
			_isNew = _op == 'C';
			_isDirty = _op == 'U';
			_isDeleted = _op == 'D';
		}

		public static com.sybase.afx.json.JsonObject __toJSON(WELRANO_DATA_TAX _object)
		{
			return ToJSON(_object);
		}

		public static com.sybase.afx.json.JsonObject __toJSON(WELRANO_DATA_TAX _object, bool _includeBigAttribute)
		{
			// A false argument selects the variant that leaves out big attributes; user attributes
			// stay included either way.
			if (_includeBigAttribute) {
				return ToJSON(_object);
			} else {
				return ToJSONWithoutBigAttribute(_object);
			}
		}

		internal static com.sybase.afx.json.JsonObject ToJSONWithoutUserAttributes(WELRANO_DATA_TAX _object)
		{
			return ToJSON(_object, false, false, false);
		}

		internal static com.sybase.afx.json.JsonObject ToJSONWithoutBigAttribute(WELRANO_DATA_TAX _object)
		{
			return ToJSON(_object, false, false, true);
		}

		internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_DATA_TAX _object)
		{
			return ToJSON(_object, false, true, true);
		}

		internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_DATA_TAX _object, bool __buildGraph)
		{
			return ToJSON(_object, __buildGraph, true, true);
		}

		internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_DATA_TAX _object, bool __buildGraph, bool _includeBigAttribute)
		{
			return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
		}

		/// <summary>
		/// A null object gives a null result. The flags are passed through to _toJSON, and the body
		/// there writes the same fields whatever they are set to.
		/// </summary>
		internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_DATA_TAX _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
		{
			if (_object == null)
				return null;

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

		/// <summary>
		/// The operation code follows a fixed precedence: new wins over dirty, and dirty wins over
		/// deleted. 'N' means none of the flags is set. _fromJSON reverses this mapping, so the
		/// letters must stay in step between the two methods.
		/// </summary>
		internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson)
		{
			com.sybase.afx.json.JsonObject __jsonObject = new com.sybase.afx.json.JsonObject();
			char _op = 'N';

			if (IsNew)
				_op = 'C';
			else if (IsDirty)
				_op = 'U';
			else if (IsDeleted)
				_op = 'D';
			__jsonObject.Put("_op", _op);
			__jsonObject.Put("CONDITION_TYPE", CONDITION_TYPE);
			__jsonObject.Put("CONDITION_PRIORITY", CONDITION_PRIORITY);
			__jsonObject.Put("KEY_VALUE", KEY_VALUE);
			__jsonObject.Put("ST_VALUE", ST_VALUE);
			__jsonObject.Put("TAX", TAX);
			__jsonObject.Put("BASE", BASE);
			__jsonObject.Put("surrogateKey", SurrogateKey);
			return __jsonObject;
		}

		public static GenericList<WELRANO_DATA_TAX> __fromJSONList(object __array)
		{
			return FromJSONList(__array);
		}

		public static com.sybase.afx.json.JsonArray __toJSONList(GenericList<WELRANO_DATA_TAX> __array)
		{
			return ToJSONList(__array);
		}

		internal static GenericList<WELRANO_DATA_TAX> FromJSONList(object __array)
		{
			// A null array gives a null result. Each element is cast to JsonObject, and a null
			// element becomes a null entry in the list.
			com.sybase.afx.json.JsonArray _json = (com.sybase.afx.json.JsonArray)__array;
			if (_json == null)
				return null;
			GenericList<WELRANO_DATA_TAX> _list = new GenericList<WELRANO_DATA_TAX>(((System.Collections.ArrayList)_json).Count);

			foreach (object _elem in ((System.Collections.ArrayList)_json))
				_list.Add(FromJSON((com.sybase.afx.json.JsonObject)_elem));
			return _list;
		}

		internal static com.sybase.afx.json.JsonArray ToJSONList(GenericList<WELRANO_DATA_TAX> _list)
		{
			return ToJSONList(_list, false);
		}

		internal static com.sybase.afx.json.JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_DATA_TAX> _list)
		{
			return ToJSONList(_list, false, false);
		}

		internal static com.sybase.afx.json.JsonArray ToJSONList(GenericList<WELRANO_DATA_TAX> _list, bool __buildGraph)
		{
			return ToJSONList(_list, __buildGraph, true);
		}

		internal static com.sybase.afx.json.JsonArray ToJSONList(GenericList<WELRANO_DATA_TAX> _list, bool __buildGraph, bool __includeBig)
		{
			if (_list == null)
				return null;
			// The array is pre-sized to the list count. Null entries in the list become null
			// elements in the array.
			com.sybase.afx.json.JsonArray _json = new com.sybase.afx.json.JsonArray(((System.Collections.Generic.List<WELRANO_DATA_TAX>)_list).Count);

			foreach (WELRANO_DATA_TAX _object in ((System.Collections.Generic.List<WELRANO_DATA_TAX>)_list))
				((System.Collections.ArrayList)_json).Add(ToJSON(_object, __buildGraph, __includeBig));
			return _json;
		}

		#endregion

	}
}
