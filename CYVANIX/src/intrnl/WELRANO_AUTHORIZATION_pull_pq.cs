using System;
using Sybase.Persistence;
using Sybase.Collections;


namespace CYVANIX.intrnl
{
	/// <summary>
	/// class WELRANO_AUTHORIZATION_pull_pq is an entity in the data access layer that represents database table cyvanix_1_5_0_0_welrano_authorization_pull_pq
	/// </summary>

public
class WELRANO_AUTHORIZATION_pull_pq : Sybase.Reflection.IClassWithMetaData
	{
		#region Fields and properties

        /// <summary>
        /// The member variable that represents the value of property username
        /// </summary>
        private string __username;


		/// <summary>
		/// Holds the value of the username attribute.
		/// LAZY (false), PRELOAD (true), DYNAMIC (false)
		/// </summary>
	    public string Username
	    {
             get { return __username; }
             set
             {
                  // Any change of value marks the instance dirty, so Save issues an Update.
                  // Assigning the same value leaves the flag as it was, and a dirty flag already
                  // set is never cleared here.
                  if( __username != value )
                  {
                      _isDirty = true;
                  }
                  __username = value;

             }
	    }

        /// <summary>
        /// The member variable that represents the value of property remoteId
        /// </summary>
        private string __remoteId;


		/// <summary>
		/// Holds the value of the remoteId attribute.
		/// LAZY (false), PRELOAD (true), DYNAMIC (false)
		/// </summary>
	    public string RemoteId
	    {
             get { return __remoteId; }
             set
             {
                  // The same dirty rule as Username applies: only a changed value sets the flag.
                  if( __remoteId != value )
                  {
                      _isDirty = true;
                  }
                  __remoteId = value;

             }
	    }

        /// <summary>
        /// The member variable that represents the value of property PARTNERParam
        /// </summary>
        private string __PARTNERParam = com.sybase.afx.json.JsonValue.GetNullableString("");


		/// <summary>
		/// Holds the value of the PARTNERParam attribute.
		/// LAZY (false), PRELOAD (true), DYNAMIC (false)
		/// </summary>
	    public string PARTNERParam
	    {
             get { return __PARTNERParam; }
             set
             {
                  // The same dirty rule as Username applies. FindSub matches on this column, so
                  // changing it changes which subscription lookup finds the row.
                  if( __PARTNERParam != value )
                  {
                      _isDirty = true;
                  }
                  __PARTNERParam = value;

             }
	    }

        /// <summary>
        /// The member variable that represents the value of property id
        /// </summary>
        private long __id;


		/// <summary>
		/// Holds the value of the id attribute.
		/// LAZY (false), PRELOAD (true), DYNAMIC (false)
		/// </summary>
	    public long Id
	    {
             get { return __id; }
             set
             {
                  // Changing the key marks the instance dirty, but Update then targets the row
                  // with the new id, not the one originally loaded.
                  if( __id != value )
                  {
                      _isDirty = true;
                  }
                  __id = value;

             }
	    }

		#endregion

	    #region Framework methods

		/// <summary>
		/// This is shared by every instance of the class and starts out null. GetCallbackHandler
		/// fills it in lazily.
		/// </summary>
		private static Sybase.Persistence.ICallbackHandler _callbackHandler;

        /// <summary>
        /// The object containing meta data information for this class.
        /// </summary>
        private static WELRANO_AUTHORIZATION_pull_pqMetaData META_DATA = new WELRANO_AUTHORIZATION_pull_pqMetaData();

 		#region IsDirty, IsNew and IsDeleted values

        /// <summary>
        /// This instance has been modified. It has to be saved on the database.
        /// Accessor for the isDirty flag.
        /// </summary>
		protected bool _isDirty;

		public bool IsDirty
		{
           		get{ return _isDirty; }
           		set{ _isDirty = value; }
		}

       	/// <summary>
        /// This instance has been created. It has to be created on the database.
        /// Accessor for the isNew flag.
       	/// </summary>
		protected bool _isNew = true;

		public bool IsNew
		{
           		get{ return _isNew; }
		}

       	/// <summary>
        /// This instance has been deleted. It doesn't have to be created or saved.
        /// Accessor for the isDeleted flag.
       	/// </summary>
		protected bool _isDeleted;

		public bool IsDeleted
		{
           		get{ return _isDeleted; }
		}
		#endregion

		#region IClassWithMetaData interface

		public Sybase.Reflection.ClassMetaData GetClassMetaData()
		{
			return META_DATA;
		}

        /// <summary>
		/// This static method can be used to retrieve meta data information about this class.
		/// </summary>
		public static Sybase.Reflection.EntityMetaData GetMetaData()
		{
			return META_DATA;
		}

        /// <summary>
		/// This static method can be used to retrieve this class meta object.
		/// </summary>
		public static EntityClass GetMetaClass()
		{
			return EntityClass.GetInstance(META_DATA,CYVANIXDB_RM.Instance);
		}
		#endregion

        /// <summary>
		/// This method returns the primary key of this object.
		/// </summary>
		public long? _pk()
		{
			// If this object doesn't have its pk set, we give it a new one...
			if (__id == 0)
			{
				// The same generator is used in Create, so an id obtained here is the one that
				// gets inserted.
				__id = LocalKeyGenerator.GenerateId();
			}
			return(__id);
		}

		/// <summary>
		/// This method returns a string which represents the primary key of this instance.
		/// This method is used to get the primary key of an instance as a string in order
		/// to find it in the spy's tree
		/// </summary>
		public string KeyToString()
		{
			return Convert.ToString(__id);
		}

        protected void _init()
        {
        	
        }

        #region constructors

        /// <summary>
		/// Default constructor.
		/// </summary>
        public WELRANO_AUTHORIZATION_pull_pq()
        {
			_init();
		}


		#endregion

        #region Overriden object methods

        /// <summary>
		/// This method is used to determines whether the specified object is equal
        /// to the current one.
        /// Two instance are equal if they have the same class AND the same key.
		/// </summary>
		public override bool Equals(object that)
		{
			WELRANO_AUTHORIZATION_pull_pq another = that as WELRANO_AUTHORIZATION_pull_pq;
			if (another == null) return false;

			// Otherwise we check if their keys are the same.
			long? _key1 = _pk();
			long? _key2 = another._pk();
			// _pk always returns a value, so this null check never triggers. Equality rests only
			// on the numeric key.
			if ((_key1 == null) || (_key2 == null)) return false;
			return _key1.Equals(_key2);
		}

		/// <summary>
		/// This method returns a hashcode for this object.
		/// </summary>
		public override int GetHashCode()
		{
			// Hashing calls _pk and can therefore assign an id. Adding a fresh instance to a hash
			// set fixes its key before it is saved.
			try
			{
				long? _key1 = _pk();
				return _key1.GetHashCode();
			}
			catch(Exception)
			{
				return __id.GetHashCode();
			}
		}

        /// <summary>
		/// Copies each attribute of another instance of the same class into this object.
		/// </summary>
        public void CopyAll(WELRANO_AUTHORIZATION_pull_pq entity)
        {
            __username = entity.__username;
            __remoteId = entity.__remoteId;
            __PARTNERParam = entity.__PARTNERParam;
        }

        /// <summary>
		/// Copies all attribute flags of another instance of the same class into this object.
		/// </summary>
		public void CopyFlags(WELRANO_AUTHORIZATION_pull_pq entity)
		{
			_isNew = entity._isNew;
			_isDirty = entity._isDirty;
            _isDeleted = entity._isDeleted;

            // The key travels with the flags rather than the attributes, so a CopyAll without
            // CopyFlags leaves this instance's own id.
            __id = entity.Id;
        }

		#endregion

		#region Callback related methods

        /// <summary>
		/// Register a callback handler on the class.
		/// </summary>
		public static void RegisterCallbackHandler(Sybase.Persistence.ICallbackHandler handler)
		{
			_callbackHandler = handler;
		}

        /// <summary>
		/// Access callback handler. Cannot be null.
		/// </summary>
		public static Sybase.Persistence.ICallbackHandler GetCallbackHandler()
		{
			// The check and the assignment are not locked, so concurrent first calls may each
			// register their own default handler. The last one written wins.
			if (_callbackHandler == null) {
				RegisterCallbackHandler(new Sybase.Persistence.DefaultCallbackHandler());
			}
			return _callbackHandler;
		}

		#endregion

        /// <summary>
		/// This method refreshes this instance with the values of the database.
		/// It doesn't refresh instances that are associated with us and doesn't
		/// notify our event listeners.
		/// </summary>
		public void Refresh()
		{
			// A new instance has no stored row, so it is left unchanged. Otherwise Load throws
			// ObjectNotFoundException if the row has since been deleted.
			if (!_isNew)
			{
				WELRANO_AUTHORIZATION_pull_pq _tmp = Load(_pk());
				CopyAll(_tmp);
				CopyFlags(_tmp);
				// These are reset after CopyFlags, so the refreshed instance is clean even though
				// it copied flags from the loaded one. Bind already cleared them on _tmp.
				_isNew   = false;
				_isDirty = false;
			}
		}

        /// <returns>
		/// Returns an instance wich has the selected primary key, or null if there is no
        /// such instance.
		/// </returns>
		private static WELRANO_AUTHORIZATION_pull_pq _find(long id, string sql, bool findOs,bool findNonPending)
		{
			ConnectionWrapper _conn = CYVANIXDB.AcquireDBReadConnection();
			System.Data.IDataReader rs           = null;
			int _count = 0;
			try
			{
				WELRANO_AUTHORIZATION_pull_pq result = null;


				using( System.Data.IDbCommand stmt = com.sybase.afx.db.CommandUtil.CreateCommand(_conn,sql))
                {
	         		com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(),stmt, "id",     id);
					using(rs = stmt.ExecuteReader() )
					{
                        Sybase.Persistence.ConnectionProfile profile = _conn.GetConnectionProfile();
						// The key is unique, so at most one row is expected. If several matched,
						// the last one bound would be the one returned.
						while(com.sybase.afx.db.ReaderUtil.Read(profile,rs))
						{
							result = new WELRANO_AUTHORIZATION_pull_pq();
							result.Bind(profile,rs);
							_count++;
						}
						if(rs != null)
                        {
                        	com.sybase.afx.db.ReaderUtil.Close(profile,rs,_count);
                        }
						if (stmt!=null)
						{
							stmt.Dispose();
						}
					}
				}
				return result;
			} catch(System.Data.DataException _e) {
				// Only DataException is wrapped with code 21012. Other exceptions pass through
				// unchanged, and the read connection is always released.
				throw new Sybase.Persistence.PersistenceException(21012, _e.ToString(),_e);
			}
			finally {
				CYVANIXDB.ReleaseDBConnection();
			}

		} // _find


		/// <summary>
		/// This static method returns the instance with the specified primary key. 
        /// The instance is then loaded according to its load strategy.		/// Returns null if no instance matches this key
		/// </summary>
		public static WELRANO_AUTHORIZATION_pull_pq Find(long id)
		{
			return _find(id, "select \"username\",\"remoteId\",\"PARTNERParam\",\"id\" from cyvanix_1_5_0_0_welrano_authorization_pull_pq where \"id\"=?",false,false);
		}

        /// <summary>
		/// This method binds a row from the result set on this instance's fields.
		/// </summary>
		protected void Bind(Sybase.Persistence.ConnectionProfile profile ,System.Data.IDataReader rs)
		{
               			__username     = com.sybase.afx.db.ReaderUtil.GetNullableStringUL(profile,rs, "username", 0);
			__remoteId     = com.sybase.afx.db.ReaderUtil.GetNullableStringUL(profile,rs, "remoteId", 1);
			__PARTNERParam = com.sybase.afx.db.ReaderUtil.GetNullableStringUL(profile,rs, "PARTNERParam", 2);
			__id     = com.sybase.afx.db.ReaderUtil.GetLong(profile,rs, "id", 3);

			_isNew   = false;
			_isDirty = false;
		}

		/// <summary>
		/// This static method loads the instance with the specified primary key. 
		/// Throws an Sybase.Persistence.ObjectNotFoundException if no instance matches
        /// this key.
		/// </summary>
		public static WELRANO_AUTHORIZATION_pull_pq Load(long id)
		{
			WELRANO_AUTHORIZATION_pull_pq result = Find(id);
			if (result == null) throw new Sybase.Persistence.ObjectNotFoundException(22400);
			return result;
		}

        /// <summary>
		/// This static method returns the instance with the specified primary key. 
		/// The instance is then loaded according to its load strategy.
        /// Returns null if no instance matches this key.
		/// </summary>
		public static WELRANO_AUTHORIZATION_pull_pq Find(long? _id)
		{
			long? _aux = _id;
			// A null argument throws InvalidOperationException from .Value before any query runs.
			return Find(_aux.Value);
		}

		/// <summary>
		/// This static method loads the instance with the specified primary key. 
		/// Throws an Sybase.Persistence.ObjectNotFoundException if no instance matches
        /// this key.
		/// </summary>
		public static WELRANO_AUTHORIZATION_pull_pq Load(long? _id)
		{
			long? _aux = _id;
			return Load(_aux.Value);
		}

        /// <summary>
        /// Save the instance on the database.
        /// If the instance is new, create it on the database
        /// According to the state of the instance either call create or update
        /// functions in the DAL.
        /// </summary>
		public void Save()
		{
			// Create takes priority over Update. A new instance is inserted even if it is also
			// dirty, and a clean persisted instance does nothing. Deleted instances are not
			// checked, so a dirty deleted instance would be updated.
			if(_isNew) {
				Create();
				return;
			}

			if(_isDirty) {
				Update();
			}
		}


    /// <summary>
		/// This static method allows to save and consolidate a detached instance.
		/// </summary>
		public static WELRANO_AUTHORIZATION_pull_pq Merge(WELRANO_AUTHORIZATION_pull_pq entity)
		{
			// First we look if there is a persisted instance with the same PK
			// as the argument.
			WELRANO_AUTHORIZATION_pull_pq _tmp = Find(entity._pk());
			bool found = _tmp != null;
			// If this instance exists we have to update it with the attribute values
			// of the one given in argument
			if (_tmp == null)
			{
				// There is no persisted instance, we must create one on the database
				_tmp = new WELRANO_AUTHORIZATION_pull_pq();
			}
			_tmp.CopyAll(entity);
			// The argument's flags are adopted, but Save inserts or updates according to whether a
			// row was found, not according to the detached instance's state. A deleted entity with
			// no row is not recreated.
			_tmp.CopyFlags(entity);
			_tmp._isNew = !found && !entity._isDeleted;
			if (found) _tmp._isDirty = true;
			_tmp.Save();
			return _tmp;
		}

		/// <summary>
		/// This method creates the instance on the database and resets the flags to their
		/// default values.
		/// </summary>
		private void CreateBySQL(Sybase.Persistence.ConnectionWrapper _conn,string sql,WELRANO_AUTHORIZATION_pull_pq __theObject)
		{
			using(System.Data.IDbCommand stmt=com.sybase.afx.db.CommandUtil.CreateCommand(_conn,sql))
			{
			     com.sybase.afx.db.CommandUtil.SetNullableString(_conn.GetConnectionProfile(),stmt, "username",     __theObject.Username);
			     com.sybase.afx.db.CommandUtil.SetNullableString(_conn.GetConnectionProfile(),stmt, "remoteId",     __theObject.RemoteId);
			     com.sybase.afx.db.CommandUtil.SetNullableString(_conn.GetConnectionProfile(),stmt, "PARTNERParam",     __theObject.PARTNERParam);
                  							   com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(),stmt, "id",     __theObject.Id);

				stmt.ExecuteNonQuery();
				stmt.Dispose();
			}

   		}
		/// <summary>
		/// This method creates the instance on the database and resets the flags to their
		/// default values.
		/// </summary>
		public void Create()
		{
			ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
			try
			{
			    // The id is generated just before the insert so that the row is never written with
			    // key zero.
			    if( __id == 0 )
                {
                	__id = LocalKeyGenerator.GenerateId();
                }
				CreateBySQL(_conn,  "insert cyvanix_1_5_0_0_welrano_authorization_pull_pq (\"username\",\"remoteId\",\"PARTNERParam\",\"id\") values (?,?,?,?)",this);
				// The flags are only cleared after the insert succeeds. If it fails, the instance
				// stays new and the next Save retries the insert.
				_isNew     = false;
				_isDeleted = false;
				_isDirty   = false;
	           }
            catch(Sybase.Persistence.PersistenceException)
			{
				throw;
			}
			catch(System.Data.DataException _e)
			{
				throw new Sybase.Persistence.PersistenceException(21012, _e.ToString(),_e);
			}
			finally
			{
				CYVANIXDB.ReleaseDBConnection();
			}
		} // Create

        /// <summary>
		/// This method deletes the instance from the database and resets the flags to their
		/// default values.
		/// </summary>
		public void Delete()
		{
			ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
			try
			{
				using( System.Data.IDbCommand stmt =
					com.sybase.afx.db.CommandUtil.CreateCommand(_conn, "delete cyvanix_1_5_0_0_welrano_authorization_pull_pq where \"id\"=?") )
				{
	                    com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(),stmt, "id",     Id );
					stmt.ExecuteNonQuery();
					stmt.Dispose();
				}
				// Once deleted, Save never inserts the instance again, because it is no longer
				// new. The dirty flag is left as it was.
				_isNew     = false;
                        _isDeleted = true;
		}
			catch(System.Data.DataException _e)
			{
			    throw new Sybase.Persistence.PersistenceException(21012, _e.ToString(),_e);
			}
			finally
			{
				CYVANIXDB.ReleaseDBConnection();
			}
		}

        /// <summary>
		/// This method updates the instance from the database and resets the flags to their
		/// default values.
		/// </summary>
		public void Update()
		{
			ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
			try
			{
				using( System.Data.IDbCommand stmt =
					 com.sybase.afx.db.CommandUtil.CreateCommand(_conn,"update cyvanix_1_5_0_0_welrano_authorization_pull_pq set \"username\"=?,\"remoteId\"=?,\"PARTNERParam\"=? where \"id\"=?") )
				{
	                     com.sybase.afx.db.CommandUtil.SetNullableString(_conn.GetConnectionProfile(),stmt, "username",     Username);
	                     com.sybase.afx.db.CommandUtil.SetNullableString(_conn.GetConnectionProfile(),stmt, "remoteId",     RemoteId);
	                     com.sybase.afx.db.CommandUtil.SetNullableString(_conn.GetConnectionProfile(),stmt, "PARTNERParam",     PARTNERParam);
	                   	                     com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(),stmt, "id",     Id);

						stmt.ExecuteNonQuery();
						stmt.Dispose();
				}
				_isNew     = false;
				_isDirty   = false;
				_isDeleted = false;
			}
            catch(System.Data.DataException _e)
			{
				throw new Sybase.Persistence.PersistenceException(21012, _e.ToString(),_e);
			}
			finally
			{
				CYVANIXDB.ReleaseDBConnection();
			}
		} // Update

        /// <summary>
        /// Retrieve the synchronization group for this class.
        /// </summary>
        public static Sybase.Persistence.ISynchronizationGroup GetSynchronizationGroup()
		{
			return CYVANIXDB.GetSynchronizationGroup("unsubscribe");

        } // GetSynchronizationGroup


        /// <summary>
		/// Performs a select and returns an generic list of objects.
		/// </summary>
		public static Sybase.Collections.GenericList<WELRANO_AUTHORIZATION_pull_pq>  FindAll(int skip, int take)
		{
			// The library's "start at" is 1-based, so a zero-based skip is shifted. For example,
			// skip 0 and take 50 becomes "select top 50 start at 1".
			skip = skip + 1;
			System.Data.IDataReader rs     = null;
			Sybase.Collections.GenericList<WELRANO_AUTHORIZATION_pull_pq> result = new Sybase.Collections.GenericList<WELRANO_AUTHORIZATION_pull_pq>();

			int _count = 0;
			Sybase.Persistence.ConnectionWrapper wrapper = null;
			try
			{
				wrapper = CYVANIXDB.AcquireDBReadConnection();
				String columns = " s.\"username\",s.\"remoteId\",s.\"PARTNERParam\",s.\"id\" from \"cyvanix_1_5_0_0_welrano_authorization_pull_pq\" s";
				// The numbers are written into the SQL text rather than bound as parameters. Both
				// are ints, so only digits and a sign can appear. No ORDER BY is given, so page
				// contents depend on the database's row order.
				columns = @"select top " + take.ToString() + " start at " + skip.ToString() + " " + columns;
				using (System.Data.IDbCommand cmd = com.sybase.afx.db.CommandUtil.CreateCommand(wrapper,columns))
                {
					using (rs = cmd.ExecuteReader())
					{
                        Sybase.Persistence.ConnectionProfile profile = wrapper.GetConnectionProfile();
						while( com.sybase.afx.db.ReaderUtil.Read(profile,rs) )
						{
							WELRANO_AUTHORIZATION_pull_pq _tmp = new WELRANO_AUTHORIZATION_pull_pq();
							_tmp.Bind(profile,rs);
							_count++;
							result.Add(_tmp);

						}
						if (rs != null)
                        {
                        	com.sybase.afx.db.ReaderUtil.Close(profile,rs,_count);
                        }
						if (cmd!=null)
						{
						   	cmd.Dispose();
                        }
                    }
				}
				columns = null;
			} catch (System.Data.DataException dbEx) {
				throw new Sybase.Persistence.PersistenceException(21012, dbEx.ToString(),dbEx);
			}
			finally
			{
				// The connection is only released if it was acquired, so a failure inside
				// AcquireDBReadConnection does not release a connection that was never taken.
				if (wrapper!=null)
				{
					CYVANIXDB.ReleaseDBConnection();
				}
			}
			return result;
		}

		/// <summary>
		/// Performs a select and returns an generic list of objects.
		/// </summary>
		public static Sybase.Collections.GenericList<WELRANO_AUTHORIZATION_pull_pq>  FindAll()
		{
            // "All" is capped at one million rows, starting from the first.
            return FindAll(0,1000000);
		}

        /// <summary>
		/// This static method can be used to perform SUB queries (subscription
		/// queries).  Such queries are defined in the .edml file.  They are
		/// usually not made available to clients and are used in the middle
		/// tier framework.
		/// </summary>
		public static WELRANO_AUTHORIZATION_pull_pq FindSub(string _username, string PARTNER)
		{
            WELRANO_AUTHORIZATION_pull_pq _result = null;
			System.Data.IDataReader _rs = null;
			int _count = 0;
			Sybase.Persistence.ConnectionWrapper wrapper = null;
			try {
				wrapper = CYVANIXDB.AcquireDBReadConnection();
                // The OR branch lets a null PARTNER match rows whose PARTNERParam is null, since
                // "= NULL" never matches in SQL. The CAST gives the third parameter a type so the
                // "IS NULL" test can be prepared.
                String sql = "select s.\"username\",s.\"remoteId\",s.\"PARTNERParam\",s.\"id\" from \"cyvanix_1_5_0_0_welrano_authorization_pull_pq\" s where s.\"username\" =? and ( s.\"PARTNERParam\"=? or (s.\"PARTNERParam\" IS NULL AND CAST(? AS varchar(100)) IS NULL))";
                using( System.Data.IDbCommand _stmt = com.sybase.afx.db.CommandUtil.CreateCommand(wrapper, sql) )
                {
					        com.sybase.afx.db.CommandUtil.SetNullableString(wrapper.GetConnectionProfile(),_stmt,"_username",      _username);
					        // The value is bound twice because the SQL has two placeholders for
					        // it: the equality test and the null test. Parameters are bound by
					        // position, in the order the "?" marks appear.
					        com.sybase.afx.db.CommandUtil.SetNullableString(wrapper.GetConnectionProfile(),_stmt,"PARTNER",       PARTNER);
					        com.sybase.afx.db.CommandUtil.SetNullableString(wrapper.GetConnectionProfile(),_stmt,"PARTNER",       PARTNER);

					using(_rs = _stmt.ExecuteReader())
					{
                        Sybase.Persistence.ConnectionProfile profile = wrapper.GetConnectionProfile();
						while(com.sybase.afx.db.ReaderUtil.Read(profile,_rs))
						{
							WELRANO_AUTHORIZATION_pull_pq _aux = new WELRANO_AUTHORIZATION_pull_pq();
							_aux.Bind(profile,_rs);
							_count++;
							// If several rows share a username and partner value, the last row
							// read is returned.
							_result = _aux;
						}
						if(_rs != null)
                        {
                        	com.sybase.afx.db.ReaderUtil.Close(profile,_rs,_count);
						}
						if(_stmt != null)
						{
							_stmt.Dispose();
						}
					}
				}

				sql = null;


			} catch(System.Data.DataException _e) {
				throw new Sybase.Persistence.PersistenceException(21012, _e.ToString(),_e);
			}
			finally {
				if (wrapper!=null)
				{
					CYVANIXDB.ReleaseDBConnection();
			}
		}
			return _result;
		} // FindSub

		#region LogRecord accessors

		/// <summary>
		/// Returns an array filled with log records which entities are this instance.
		/// </summary>
		public Sybase.Collections.GenericList<Sybase.Persistence.ILogRecord> GetLogRecords()
		{
			// The log records are looked up by the entity name string and the id as text, so
			// renaming the class or changing KeyToString breaks the lookup.
			return LogRecordImpl.FindByEntity("WELRANO_AUTHORIZATION_pull_pq", KeyToString());
		}
		#endregion


		// ---------------------------- fromJSON/toJSON ---------------------------

		/// <summary>
		/// Create a WELRANO_AUTHORIZATION_pull_pq from a JSON object.
		/// </summary>
		public static WELRANO_AUTHORIZATION_pull_pq __fromJSON(object _json)
		{
			return FromJSON(_json);
		}
		internal static WELRANO_AUTHORIZATION_pull_pq FromJSON(object _json)
		{
			if (_json == null) return null;
			WELRANO_AUTHORIZATION_pull_pq _entity = new WELRANO_AUTHORIZATION_pull_pq();
			// Anything other than a JsonObject throws InvalidCastException here. Only null is
			// accepted as "no object".
			_entity._fromJSON((com.sybase.afx.json.JsonObject) _json);
			return _entity;
		}

		/// <summary>
		/// Fill a WELRANO_AUTHORIZATION_pull_pq from a JSON object. Un-marshally the object.
		/// </summary>
		internal void _fromJSON(com.sybase.afx.json.JsonObject _json)
		{
               			__username = _json.GetNullableString("username");
               			__remoteId = _json.GetNullableString("remoteId");
               			__PARTNERParam = _json.GetNullableString("PARTNERParam");
               			__id = _json.GetLong("id");
               			char _op = _json.GetChar("_op");
			
			// Each op code sets exactly one flag. Any other code, including 'N', leaves all three
			// false, which makes the instance look persisted and clean.
			_isNew = (_op == 'C');
			_isDirty = (_op == 'U');
			_isDeleted = (_op == 'D');

		}


		// -------------------------- JSON Write methods -----------------------------

		/// <summary>
		/// Converts an instance to its json (JsonObject) version
		/// </summary>
		public static com.sybase.afx.json.JsonObject __toJSON(WELRANO_AUTHORIZATION_pull_pq _object)
		{
			return ToJSON(_object);
		}

		/// <summary>
		/// Converts an instance to its json (JsonObject) version
		/// </summary>
		public static com.sybase.afx.json.JsonObject __toJSON(WELRANO_AUTHORIZATION_pull_pq _object, bool _includeBigAttribute)
		{
			return _includeBigAttribute ? ToJSON(_object) : ToJSONWithoutBigAttribute(_object);
		}

		/// <summary>
		/// Converts an instance to its json (JsonObject) version, not including user attributes in its representation
		/// </summary>
		internal static com.sybase.afx.json.JsonObject ToJSONWithoutUserAttributes(WELRANO_AUTHORIZATION_pull_pq _object)
		{
			return ToJSON(_object, false/*buildGraph*/, false/*_includeBigAttribute*/, false/*_includeUserAttributes*/);
		}

		internal static com.sybase.afx.json.JsonObject ToJSONWithoutBigAttribute(WELRANO_AUTHORIZATION_pull_pq _object)
		{
			return ToJSON(_object, false/*buildGraph*/, false/*_includeBigAttribute*/, true/*_includeUserAttributes*/);
		}
		internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_AUTHORIZATION_pull_pq _object)
		{
			return ToJSON(_object, false/*buildGraph*/, true/*_includeBigAttribute*/, true/*_includeUserAttributes*/);
		}

		internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_AUTHORIZATION_pull_pq _object, Boolean __buildGraph)
		{
			return ToJSON(_object, __buildGraph, true, true);
		}
		internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_AUTHORIZATION_pull_pq _object, Boolean __buildGraph, bool _includeBigAttribute)
		{
			return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
		}

		/**
		 * Converts an instance to its json (JsonObject) version
		 */
		internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_AUTHORIZATION_pull_pq _object,Boolean __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
		{
			if (_object == null) return null;
			return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
		}

		/**
		 * Converts an instance to its json (JsonObject) version
		 */
		internal com.sybase.afx.json.JsonObject _toJSON()
		{
			return _toJSON(false/*buildGraph*/, true/*_includeBigAttribute*/, true/*_includeUserAttributes*/);
		}

		internal com.sybase.afx.json.JsonObject _toJSON(Boolean __buildGraph)
		{
			return _toJSON(__buildGraph, true, true);
		}
		internal com.sybase.afx.json.JsonObject _toJSON(Boolean __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
			return _toJSON(__buildGraph,_includeBigAttribute,_includeUserAttributes, false/*_isOldJson*/);
		}

		internal com.sybase.afx.json.JsonObject _toJSON(Boolean __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson)
		{
			com.sybase.afx.json.JsonObject _json = new com.sybase.afx.json.JsonObject();

			// This mirrors _fromJSON. IsNew takes priority over IsDeleted, which takes priority over
			// IsDirty, so a new instance that is also deleted is written as 'C'.
			char _op = 'N';
			if (IsNew) _op = 'C';
			else if (IsDeleted) _op = 'D';
			else if (IsDirty) _op = 'U';
			_json.Put("_op", _op);

			_json.Put("username", (Object) Username);
			_json.Put("remoteId", (Object) RemoteId);
			_json.Put("PARTNERParam", (Object) PARTNERParam);
        	_json.Put("id", (Object) Id);


			return _json;
		}

		// -------------------------- JSON Read methods for list -----------------------

		/// <summary>
		/// Converts a JsonArray to a GenericList.
		/// </summary>
		public static Sybase.Collections.GenericList<WELRANO_AUTHORIZATION_pull_pq> __fromJSONList(Object __array)
		{
			return FromJSONList(__array);
		}

		/// <summary>
		/// Converts an array of instance to its json (JsonArray) version.
		/// </summary>
		public static com.sybase.afx.json.JsonArray __toJSONList(Sybase.Collections.GenericList<WELRANO_AUTHORIZATION_pull_pq> __array)
		{
			return ToJSONList(__array);
		}

		/// <summary>
		/// Converts an JsonArray to the GenericList.
		/// </summary>
		internal static Sybase.Collections.GenericList<WELRANO_AUTHORIZATION_pull_pq> FromJSONList(Object __array)
		{
			com.sybase.afx.json.JsonArray _jsonArray = (com.sybase.afx.json.JsonArray) __array;
			// The cast runs before the null check. A null argument yields null, but a non-array
			// argument throws.
			if (_jsonArray == null) return null;

			Sybase.Collections.GenericList<WELRANO_AUTHORIZATION_pull_pq> _list = new Sybase.Collections.GenericList<WELRANO_AUTHORIZATION_pull_pq>(_jsonArray.Count);
			foreach( object _entity in _jsonArray ) {
				_list.Add(FromJSON(_entity));
			}
			return _list;
		}

		/// <summary>
		/// Converts a list of instance to its json (JsonArray) version, including attributes defined as big
		/// </summary>
		internal static com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<WELRANO_AUTHORIZATION_pull_pq> _list)
		{
			// Here false is __buildGraph, not the big-attribute switch. Big attributes are still
			// included.
			return ToJSONList(_list, false);
		}

		/// <summary>
		/// Converts a list of instance to its json (JsonArray) version, not including attributes defined as big
		/// </summary>
		internal static com.sybase.afx.json.JsonArray ToJSONListWithoutBigAttribute(Sybase.Collections.GenericList<WELRANO_AUTHORIZATION_pull_pq> _list)
		{
			return ToJSONList(_list, false, false);
		}

		/// <summary>
		/// Converts a list of instance to its json (JsonArray) version, including attributes defined as big
		/// </summary>
		internal static com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<WELRANO_AUTHORIZATION_pull_pq> _list, Boolean __buildGraph)
		{
			return ToJSONList(_list, __buildGraph, true);
		}
		internal static com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<WELRANO_AUTHORIZATION_pull_pq> _list, Boolean __buildGraph, bool __includeBig)
		{

			if (_list == null) return null;

			com.sybase.afx.json.JsonArray _array = new com.sybase.afx.json.JsonArray(_list.Count);

			foreach( WELRANO_AUTHORIZATION_pull_pq _instance in _list ) {
				_array.Add(ToJSON(_instance, __buildGraph, __includeBig));
			}

			return _array;
		}

		#endregion

	} // class WELRANO_AUTHORIZATION_pull_pq

}
