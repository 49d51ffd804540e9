/*
 * Stores one kind of client-side row (username, remote id, a partner id parameter and a long key)
 * in a local table and converts it to and from JSON. Each instance tracks its state with three
 * flags: new until it is bound from a reader or inserted, dirty when a setter changes a value, and
 * deleted after Delete. Save, Merge and the JSON op code all read these flags. Reads go through
 * _find, FindAll and FindSub, each of which takes a read connection, fills objects with Bind and
 * releases the connection in finally; Create, Update and Delete do the same with a write
 * connection. Keys come from LocalKeyGenerator whenever the id is still zero, so calling _pk,
 * Equals or GetHashCode on an unsaved object gives it a key.
 */
using System;
using System.Data;
using com.sybase.afx.db;
using com.sybase.afx.json;
using Sybase.Collections;
using Sybase.Persistence;
using Sybase.Reflection;

#pragma warning disable 108, 162

namespace CYVANIX
{
    namespace intrnl
    {
        /// <summary>
        /// Implements IClassWithMetaData so generic code can reach this entity's metadata through
        /// GetClassMetaData without knowing the concrete type.
        /// </summary>
        public class WELRANO_PARTNER_SUGGESTION_pull_pq : Sybase.Reflection.IClassWithMetaData
        {
            private string __username;
            private string __remoteId;

            /// <summary>
            /// Primary key; zero means no key has been assigned yet, and both _pk and Create
            /// replace zero with a generated id.
            /// </summary>
            private long __id;

            /// <summary>
            /// Set by any property setter that changes a value and by the IsDirty setter; cleared
            /// by Bind, Create, Update and Refresh.
            /// </summary>
            protected bool _isDirty; // = false;
            /// <summary>
            /// Set by Delete, and by CopyFlags or _fromJSON from their source; cleared by Create
            /// and Update.
            /// </summary>
            protected bool _isDeleted; // = false;

            /// <summary>
            /// Shared by every instance; it stays null until RegisterCallbackHandler runs or
            /// GetCallbackHandler is first called.
            /// </summary>
            private static ICallbackHandler _callbackHandler = null;

            public Sybase.Reflection.ClassMetaData GetClassMetaData()
            {
                return META_DATA;
            }

            public static EntityMetaData GetMetaData()
            {
                return META_DATA;
            }

            public static EntityClass GetMetaClass()
            {
                // Pairs META_DATA with CYVANIXDB_RM.Instance through EntityClass.GetInstance.
                return EntityClass.GetInstance(META_DATA, CYVANIXDB_RM.Instance);
            }

            public string Username
            {
                get{ return __username; }
                // Compares before assigning, so setting the same value leaves the dirty flag as it
                // was; a setter never clears the flag.
                set{ if (__username != value) _isDirty=true; __username = value;}
            }

            public string RemoteId
            {
                get{ return __remoteId; }
                set{ if (__remoteId != value) _isDirty=true; __remoteId = value;}
            }

            public string PARTNER_IDParam
            {
                get{ return __PARTNER_IDParam; }
                set{ if (__PARTNER_IDParam != value) _isDirty=true; __PARTNER_IDParam = value;}
            }

            public long Id
            {
                get{ return __id; }
                // Changing the key also marks the object dirty, and Update then writes to the row
                // whose id equals the new value.
                set{ if (!__id.Equals(value)) _isDirty=true; __id = value;}
            }

    		private string __PARTNER_IDParam  = (string)  JsonValue.GetNullableString("");
    		/// <summary>
    		/// Starts true, so Save inserts a freshly built object; Bind, Create, Update, Delete
    		/// and Refresh set it to false.
    		/// </summary>
    		protected bool _isNew = true;
    		public bool IsDirty
    		{
    		  get { return _isDirty; }
    		  // The public setter lets callers force or suppress an Update on the next Save
    		  // without changing any field.
    		  set { this._isDirty = value; }
    		}
    		/**
    		 * @return true is it is new entity
    		 */
            public bool IsNew
            {
                get { return _isNew; }
            }
    		/**
    		 * @return true is it is a deleted entity
    		 */
            public bool IsDeleted
            {
                get { return _isDeleted; }
            }

            public WELRANO_PARTNER_SUGGESTION_pull_pq()
        	{
        		_init();
        	}

        	/// <summary>
        	/// Has no body, so the field initializers alone set a new object's starting state,
        	/// including a zero Id.
        	/// </summary>
        	protected void _init()
        	{

        	}

            /**
             * returns the none null primary key
             * also populates key field if key is generated on the client
             */
        	public long? _pk()
        	{
        		// A zero id is replaced by a fresh key on the first call, and a later Create keeps
        		// that key. The result is never null because __id is a long.
        		if(__id==0){ __id = LocalKeyGenerator.GenerateId();}
        		return __id;
        	}

            /**
             * Converts key attributes to string
             */
        	public string KeyToString()
        	{
                // Does not generate a key, so an unsaved object yields "0"; an id of 42 yields
                // "42".
                return String.Format("{0}", __id);

        	}

            /**
             * Override equals method. Use primary key to compare.
             */
        	public override bool Equals(Object that)
        	{
                // The as cast gives null for null or for any other type, and such values compare
                // unequal.
                WELRANO_PARTNER_SUGGESTION_pull_pq theEntity = that as WELRANO_PARTNER_SUGGESTION_pull_pq;
                if (theEntity == null)
                    return false;

                // If key is null return false
                long? thisKey = _pk();
                long? thatKey = theEntity._pk();

                if (thisKey == null || thatKey == null)
                    return false;

                // Equal keys mean equal entities even when their fields differ; either side may be
                // given a generated key here if its id was zero.
                return thisKey.Equals(thatKey);
        	}

            /**
             * Override hascode method. Use primary key to compare.
             */
        	public override int GetHashCode()
        	{
                // Hashing by key matches Equals; if key generation throws, the catch falls back to
                // the raw id.
                try {
                    long? thisKey = _pk();
                    return thisKey.GetHashCode();
                } catch (Exception) {}
                return (__id.GetHashCode());
        	}

        	public void CopyAll(WELRANO_PARTNER_SUGGESTION_pull_pq entity)
            {
                    // Copies only the three string fields; CopyFlags carries the key and the
                    // flags.
                    __username = entity.__username;
                    __remoteId = entity.__remoteId;
                    __PARTNER_IDParam = entity.__PARTNER_IDParam;
            }

        	public void CopyFlags(WELRANO_PARTNER_SUGGESTION_pull_pq entity)
            {
                    // Copies the state flags and the key, which is why Refresh and Merge call it
                    // after CopyAll to take the source's identity as well.
                    _isNew = entity._isNew;
                    _isDirty = entity._isDirty;
                    _isDeleted = entity._isDeleted;
                    __id = entity.Id;
            }

            public static void RegisterCallbackHandler(ICallbackHandler handler)
        	{
        	  _callbackHandler = handler;
        	}

            /// <summary>
            /// Installs a DefaultCallbackHandler the first time no handler is registered, so the
            /// result is never null.
            /// </summary>
            public static ICallbackHandler GetCallbackHandler()
        	{
        		if(_callbackHandler == null)
        	  {
        	      RegisterCallbackHandler(new DefaultCallbackHandler());
        	  }
        	  return _callbackHandler;
        	}

            /**
             * Updates non-key attribute values loading from the database.
             */
            public void Refresh()
            {
                // A new object has no row yet, so it is left alone. Otherwise Load throws
                // ObjectNotFoundException if the row is gone.
                if (!_isNew) {
                    WELRANO_PARTNER_SUGGESTION_pull_pq data = Load(_pk());
                    CopyAll(data);
                    CopyFlags(data);
                    // CopyFlags took the loaded flags, which Bind had already cleared; these lines
                    // confirm that the object now mirrors the database.
                    _isNew = false;
                    _isDirty = false;
                }
            }
            /// <summary>
            /// Returns the last row read for the id, or null when no row matches; the read
            /// connection is released in finally even when the query throws.
            /// </summary>
            private static WELRANO_PARTNER_SUGGESTION_pull_pq _find(long id, string sql, bool findOs, bool findNonPending)
            {
                ConnectionWrapper _conn = CYVANIXDB.AcquireDBReadConnection();
                IDataReader rs=null;
                int cnt=0;
                try {
                   WELRANO_PARTNER_SUGGESTION_pull_pq theObject = null;

            	   using (IDbCommand command = CommandUtil.CreateCommand(_conn, sql))
                   {
                        // Binds the single ? placeholder in the SQL text.
                        CommandUtil.SetLong(_conn.GetConnectionProfile(), command, "id", id);

                        using(rs = command.ExecuteReader())
                        {
                            ConnectionProfile profile = _conn.GetConnectionProfile();
                            // Each pass replaces theObject, so if several rows match, the last one
                            // read is returned.
                            while (ReaderUtil.Read(profile, rs)) {
                                theObject = new WELRANO_PARTNER_SUGGESTION_pull_pq();
                                theObject.Bind(profile, rs);
                                cnt++;
                            }
                            if (rs != null)
                                ReaderUtil.Close(profile, rs, cnt);
                    	}

                    	command.Dispose();
            	}
                    return theObject;

            	}
            	catch(DataException e)
            	{
                    // Wraps data-layer errors in a PersistenceException that keeps the original as
                    // its inner exception; other exception types pass through unwrapped.
                    throw new PersistenceException(21012, e.ToString(),  e);
            	}
                finally
                {
                    CYVANIXDB.ReleaseDBConnection();
                }
            }

            /// <summary>
            /// The column order in this select must match the ordinals Bind reads: username 0,
            /// remoteId 1, PARTNER_IDParam 2, id 3.
            /// </summary>
            public static WELRANO_PARTNER_SUGGESTION_pull_pq Find(long id)
        	{
              return _find(id,
              		"select "+
                    "\"username\"," +
                    "\"remoteId\"," +
                    "\"PARTNER_IDParam\"," +
                    "\"id\"" +
                    " from cyvanix_1_5_0_0_welrano_partner_suggestion_pull_pq where \"id\"=?"
              	, false, false);
            }

            /// <summary>
            /// Reads each column by name and ordinal, then marks the object as stored and clean.
            /// </summary>
            protected void Bind(ConnectionProfile profile, IDataReader rs)
            {
                    __username = ReaderUtil.GetNullableStringUL(profile, rs,  "username", 0);
                __remoteId = ReaderUtil.GetNullableStringUL(profile, rs,  "remoteId", 1);
                __PARTNER_IDParam = ReaderUtil.GetNullableStringUL(profile, rs,  "PARTNER_IDParam", 2);
                __id = ReaderUtil.GetLong(profile, rs,  "id", 3);

                _isNew = false;
                _isDirty = false;
            }

            /// <summary>
            /// Unlike Find, treats a missing row as an error by throwing ObjectNotFoundException.
            /// </summary>
            public static WELRANO_PARTNER_SUGGESTION_pull_pq Load(long id)
            {
                  WELRANO_PARTNER_SUGGESTION_pull_pq theObject = Find(id);
                  if (theObject == null)
                      throw new ObjectNotFoundException(22400);

                  return theObject;
            }

            public static WELRANO_PARTNER_SUGGESTION_pull_pq Find(long? _id)
        	{
              	// Casting a null long? to long throws InvalidOperationException, so a caller must
              	// pass a value; _pk never returns null.
              	long id = (long) _id;
                return Find(id);
            }

            public static WELRANO_PARTNER_SUGGESTION_pull_pq Load(long? _id)
            {
                // Same rule as the Find overload: a null argument throws during the cast, before
                // any query runs.
                long id = (long) _id;
                  return Load(id);
            }

            public void Save()
            {
               // A new object is inserted and a stored dirty one is updated; a stored clean
               // object, or one that is only marked deleted, causes no database call.
               if (_isNew)
                   Create();
                else if (_isDirty)
                    Update();
            }

            public static WELRANO_PARTNER_SUGGESTION_pull_pq Merge(WELRANO_PARTNER_SUGGESTION_pull_pq entity)
            {
                  // _pk gives the incoming entity a generated key if its id is zero, and since no
                  // row has that key, the entity is then created.
                  WELRANO_PARTNER_SUGGESTION_pull_pq theObject = Find(entity._pk());
                  bool __found = (theObject != null);
                  if (theObject==null)
                      theObject = new WELRANO_PARTNER_SUGGESTION_pull_pq();
                  theObject.CopyAll(entity);
                  // After the flags are copied, the local row decides Save: Create when there is
                  // none (unless deleted), Update when there is one.
                  theObject.CopyFlags(entity);
                  if (!__found && !entity._isDeleted)
                      theObject._isNew = true;
                  if (__found) { theObject._isNew = false; theObject._isDirty = true; }
                  // The returned object is the one just saved, not the argument, and the argument
                  // keeps its own flags.
                  theObject.Save();
                  return theObject;
            }

        	/// <summary>
        	/// Binds values from the object passed in rather than from this, in the same order as
        	/// the insert's column list.
        	/// </summary>
        	private void CreateBySQL(ConnectionWrapper _conn, string sql, WELRANO_PARTNER_SUGGESTION_pull_pq __theObject)
        	{
               using(IDbCommand command = CommandUtil.CreateCommand(_conn, sql))
               {
                    CommandUtil.SetNullableString(_conn.GetConnectionProfile(), command, "username", __theObject.Username);
                    CommandUtil.SetNullableString(_conn.GetConnectionProfile(), command, "remoteId", __theObject.RemoteId);
                    CommandUtil.SetNullableString(_conn.GetConnectionProfile(), command, "PARTNER_IDParam", __theObject.PARTNER_IDParam);
                    CommandUtil.SetLong(_conn.GetConnectionProfile(),             command, "id", __theObject.Id);
                    command.ExecuteNonQuery();
                    command.Dispose();
               }
        	}

            public void Create()
            {
              ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
              try
              {
                 // Gives an unsaved object a key before the insert; an id that is already set, for
                 // example by _pk, is kept.
                 if(__id==0){ __id = LocalKeyGenerator.GenerateId();}
                 CreateBySQL(_conn,
                             "insert cyvanix_1_5_0_0_welrano_partner_suggestion_pull_pq (\"username\",\"remoteId\",\"PARTNER_IDParam\",\"id\") values (?,?,?,?)",
                             this);

                // Flags are cleared only after the insert succeeds; if it throws, the object stays
                // new and the next Save tries to insert again.
                _isNew = false;
                _isDeleted = false;
                _isDirty = false;
              }catch(Sybase.Persistence.PersistenceException){
                  // PersistenceException is rethrown unchanged, so it is not wrapped a second time
                  // by the DataException branch.
                  throw;
              }catch(DataException e){
                  throw new PersistenceException(21012, e.ToString(),  e);
              }finally{
                 CYVANIXDB.ReleaseDBConnection();
            }}

            /// <summary>
            /// Removes the row by the current Id; the dirty flag is left as it was.
            /// </summary>
            public void Delete()
            {
            	ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();

            	try {

                    using(IDbCommand command = CommandUtil.CreateCommand(_conn, "delete cyvanix_1_5_0_0_welrano_partner_suggestion_pull_pq where \"id\"=?"))
            		{
                        CommandUtil.SetLong(_conn.GetConnectionProfile(), command, "id", this.Id);

            			command.ExecuteNonQuery();
            			command.Dispose();
            		}

                    _isNew = false;
                    // The row is removed, but the object keeps its fields, and its JSON op becomes
                    // 'D' unless it is new.
                    _isDeleted = true;
                }catch(DataException e){
                    throw new PersistenceException(21012, e.ToString(),  e);
                }finally{
                    CYVANIXDB.ReleaseDBConnection();
                }
            }

            /// <summary>
            /// Writes all three non-key fields to the row whose id equals Id; the key column itself
            /// is never changed.
            /// </summary>
            public void Update()
            {
                ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
            	try {
                using(IDbCommand command = CommandUtil.CreateCommand(_conn, "update cyvanix_1_5_0_0_welrano_partner_suggestion_pull_pq set \"username\"=?,\"remoteId\"=?,\"PARTNER_IDParam\"=? where \"id\"=?"))
            		{
                        CommandUtil.SetNullableString(_conn.GetConnectionProfile(), command, "username", Username);
                        CommandUtil.SetNullableString(_conn.GetConnectionProfile(), command, "remoteId", RemoteId);
                        CommandUtil.SetNullableString(_conn.GetConnectionProfile(), command, "PARTNER_IDParam", PARTNER_IDParam);
                        CommandUtil.SetLong(_conn.GetConnectionProfile(),             command, "id", Id);

            			command.ExecuteNonQuery();
            			command.Dispose();
            		}

                    // After a successful write the object counts as stored and clean; if the write
                    // fails, the flags are left as they were.
                    _isNew = false;
                    _isDirty = false;
                    _isDeleted = false;
                }catch(DataException e){
                    throw new PersistenceException(21012, e.ToString(),  e);
                }finally{
                    CYVANIXDB.ReleaseDBConnection();
                }
            }

            /*
             * Returns the SynchronizationGroup this entity belongs to.
             */

            public static ISynchronizationGroup GetSynchronizationGroup()
            {
                // This entity belongs to the synchronization group named "unsubscribe".
                return CYVANIXDB.GetSynchronizationGroup("unsubscribe");
            }

        	public static GenericList<WELRANO_PARTNER_SUGGESTION_pull_pq> FindAll(int skip, int take)
            {
                // Turns the zero-based skip into the one-based START AT position: skip 0 becomes 1
                // and START AT is left out, while skip 20 becomes START AT 21.
                ++skip;
                GenericList<WELRANO_PARTNER_SUGGESTION_pull_pq> __resultList = new GenericList<WELRANO_PARTNER_SUGGESTION_pull_pq>();
                IDataReader rs=null;
                int cnt=0;
                ConnectionWrapper _conn = null;
                try {
                    _conn = CYVANIXDB.AcquireDBReadConnection();
                    // The select prefix is added below, so this fragment begins with the column
                    // list, whose order matches Bind.
                    string __sql = " s.\"username\",s.\"remoteId\",s.\"PARTNER_IDParam\",s.\"id\" from \"cyvanix_1_5_0_0_welrano_partner_suggestion_pull_pq\" s";
                    if (skip>1) {
                        // For example, take 50 and skip 20 give "select top 50 start at 21 s.…".
                        __sql= "select top "+take+" start at "+skip+__sql;
                    } else {
                        __sql= "select top "+take+__sql;
                    }
                   using (IDbCommand command = CommandUtil.CreateCommand(_conn, __sql))
                   {
                        using(rs = command.ExecuteReader())
                        {
                            ConnectionProfile profile = _conn.GetConnectionProfile();
                            while (ReaderUtil.Read(profile, rs)) {
                                WELRANO_PARTNER_SUGGESTION_pull_pq __theObject = new WELRANO_PARTNER_SUGGESTION_pull_pq();
                                // Each row becomes a new object, bound as stored and clean, and is
                                // added to the list in reader order.
                                __theObject.Bind(profile, rs);
                                __resultList.Add(__theObject);
                                cnt++;
                            }
                            if (rs != null)
                                ReaderUtil.Close(profile, rs, cnt);
                 	   }

                  	   command.Dispose();
                    }
                    __sql = null;
                } catch(DataException e) {
                    throw new PersistenceException(21012, e.ToString(),  e);
                } finally {
                    // _conn is null only if acquiring it threw, and in that case there is nothing
                    // to release.
                    if (_conn != null)
                        CYVANIXDB.ReleaseDBConnection();
                }
                return __resultList;
            }

            public static GenericList<WELRANO_PARTNER_SUGGESTION_pull_pq> FindAll()
            {
                // Passes 1000000 as take, so at most that many rows are returned, starting from
                // the first.
                return FindAll(0, 1000000);
            }
		   	/// <summary>
		   	/// Finds the row for a username and partner id, where a null partner id matches rows
		   	/// whose PARTNER_IDParam is null; returns null if none match and the last one read if
		   	/// several do.
		   	/// </summary>
		   	public static WELRANO_PARTNER_SUGGESTION_pull_pq FindSub(string _username,string PARTNER_ID)
		   	{
			     WELRANO_PARTNER_SUGGESTION_pull_pq __theObject = null;
			     IDataReader rs=null;
                int cnt=0;
                ConnectionWrapper _conn = null;
                try {
                    _conn = CYVANIXDB.AcquireDBReadConnection();
		   	     	string __sql = "select "+
                    "s.\"username\","+
                    "s.\"remoteId\","+
                    "s.\"PARTNER_IDParam\","+
                    "s.\"id\""+
                    " from \"cyvanix_1_5_0_0_welrano_partner_suggestion_pull_pq\" s where s.\"username\" =?"+
 " and ( s.\"PARTNER_IDParam\"=? or (s.\"PARTNER_IDParam\" IS NULL AND CAST(? AS varchar(100)) IS NULL))";
                    using (IDbCommand command = CommandUtil.CreateCommand(_conn, __sql))
                    {
		   	     			// Placeholders are positional, so these three calls bind in SQL order:
		   	     			// the username, then PARTNER_ID for the equality test, then PARTNER_ID
		   	     			// again for the CAST … IS NULL test.
		   	     			CommandUtil.SetNullableString(_conn.GetConnectionProfile(), command, "_username", _username);
CommandUtil.SetNullableString(_conn.GetConnectionProfile(), command, "PARTNER_ID", PARTNER_ID);
                            CommandUtil.SetNullableString(_conn.GetConnectionProfile(), command, "PARTNER_ID", PARTNER_ID);

		   	        		using(rs = command.ExecuteReader())
                       		{
                           		ConnectionProfile profile = _conn.GetConnectionProfile();
                           		while(ReaderUtil.Read(profile, rs))
                           		{
                        			__theObject = new WELRANO_PARTNER_SUGGESTION_pull_pq();
                        			__theObject.Bind(profile, rs);
                        			cnt++;
                           		}
                                if (rs != null)
                                    ReaderUtil.Close(profile, rs, cnt);
                    		}
                       	command.Dispose();
  					}
		    return __theObject;
                } catch(DataException e) {
                    throw new PersistenceException(21012, e.ToString(),  e);
                } finally {
                    if (_conn != null)
                        CYVANIXDB.ReleaseDBConnection();
                }
		   	}

            /*
             * Get LogRecords for this entity.
             */
            public GenericList<ILogRecord> GetLogRecords()
            {
                // Log records are looked up by entity name and key string, so an unsaved object
                // with id 0 is looked up under "0".
                return LogRecordImpl.FindByEntity("WELRANO_PARTNER_SUGGESTION_pull_pq", this.KeyToString());
            }

        	public static WELRANO_PARTNER_SUGGESTION_pull_pq __fromJSON(object _json)
        	{
        		return WELRANO_PARTNER_SUGGESTION_pull_pq.FromJSON(_json);
        	}

            /// <summary>
            /// Null input gives null; any argument that is not a JsonObject makes the cast throw
            /// InvalidCastException.
            /// </summary>
            internal static WELRANO_PARTNER_SUGGESTION_pull_pq FromJSON(object _json)
            {
            	if (_json == null)
                {
            		return null;
            	}
            	WELRANO_PARTNER_SUGGESTION_pull_pq _newobject = new WELRANO_PARTNER_SUGGESTION_pull_pq();
            	_newobject._fromJSON((JsonObject)_json);
    			return _newobject;
            }

            internal void _fromJSON(JsonObject _json)
            {
			      __username = _json.GetNullableString("username");
			      __remoteId = _json.GetNullableString("remoteId");
			      __PARTNER_IDParam = _json.GetNullableString("PARTNER_IDParam");
			      // The key is taken as sent, so a zero id gets a generated key only on a later
			      // _pk or Create.
			      __id = _json.GetLong("id");
				char op = _json.GetChar("_op");
				// Exactly one flag is set for 'C', 'U' or 'D'; 'N' or any other code leaves all
				// three false, so Save then does nothing.
				_isNew = (op == 'C');
				_isDirty = (op == 'U');
				_isDeleted = (op == 'D');
			}

        	public static JsonObject __toJSON(WELRANO_PARTNER_SUGGESTION_pull_pq _object)
        	{
        		return WELRANO_PARTNER_SUGGESTION_pull_pq.ToJSON(_object);
        	}

            /// <summary>
            /// true goes to ToJSON and false to ToJSONWithoutBigAttribute; both end in _toJSON.
            /// </summary>
            public static JsonObject __toJSON(WELRANO_PARTNER_SUGGESTION_pull_pq _object, bool _includeBigAttribute)
        	{
               if(_includeBigAttribute)
                    return ToJSON(_object);
                else
                    return ToJSONWithoutBigAttribute(_object);
            }
            internal static JsonObject ToJSONWithoutUserAttributes(WELRANO_PARTNER_SUGGESTION_pull_pq _object)
            {
                return ToJSON(_object, false, false, false);
            }

            internal static JsonObject ToJSONWithoutBigAttribute(WELRANO_PARTNER_SUGGESTION_pull_pq _object)
            {
                return ToJSON(_object, false, false, true);
            }

            internal static JsonObject ToJSON(WELRANO_PARTNER_SUGGESTION_pull_pq _object)
            {
                return ToJSON(_object, false, true, true);
            }

            internal static JsonObject ToJSON(WELRANO_PARTNER_SUGGESTION_pull_pq _object, bool __buildGraph)
        	{
                return ToJSON(_object, __buildGraph, true, true);
            }

            internal static JsonObject ToJSON(WELRANO_PARTNER_SUGGESTION_pull_pq _object, bool __buildGraph, bool _includeBigAttribute)
        	{
                return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
            }

            /// <summary>
            /// Every static ToJSON variant ends here; a null object gives null rather than an empty
            /// JsonObject.
            /// </summary>
            internal static JsonObject ToJSON(WELRANO_PARTNER_SUGGESTION_pull_pq _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
        	{
        		if(_object == null)
        			return null;
        		return _object._toJSON(__buildGraph, _includeBigAttribute,_includeUserAttributes);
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
            /// Every instance _toJSON overload ends here, with the flags it did not receive filled
            /// in.
            /// </summary>
            internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson)
        	{
        		JsonObject _json = new JsonObject();
                // The op code follows the order new, deleted, dirty. For example, a dirty record
                // that was also deleted is sent as 'D'. 'N' means no change.
                char _op = 'N';
                if (this.IsNew)
                    _op = 'C';
                else if (this.IsDeleted)
                    _op = 'D';
                else if (this.IsDirty)
                    _op = 'U';

                    // _op is written first, then the four fields under the same names _fromJSON
                    // reads, so the two methods round-trip.
                    _json.Put("_op", _op);
			_json.Put("username", this.Username);
			_json.Put("remoteId", this.RemoteId);
			_json.Put("PARTNER_IDParam", this.PARTNER_IDParam);
			_json.Put("id", this.Id);

                return _json;
            }

            public static GenericList<WELRANO_PARTNER_SUGGESTION_pull_pq> __fromJSONList(object __array)
        	{
        		return WELRANO_PARTNER_SUGGESTION_pull_pq.FromJSONList(__array);
        	}

            public static JsonArray __toJSONList(GenericList<WELRANO_PARTNER_SUGGESTION_pull_pq> __array)
        	{
        		return WELRANO_PARTNER_SUGGESTION_pull_pq.ToJSONList(__array);
        	}

            /// <summary>
            /// A null array gives a null list, not an empty one; each element goes through
            /// FromJSON.
            /// </summary>
            internal static GenericList<WELRANO_PARTNER_SUGGESTION_pull_pq> FromJSONList(object __array)
            {
        	     JsonArray __jsonArray = (JsonArray)__array;
               	 GenericList<WELRANO_PARTNER_SUGGESTION_pull_pq> __valueArray = null;
        		if(__jsonArray != null){
        		    __valueArray = new GenericList<WELRANO_PARTNER_SUGGESTION_pull_pq>(__jsonArray.Count);
        			foreach(JsonObject __jsonObject in __jsonArray) {
        				__valueArray.Add(WELRANO_PARTNER_SUGGESTION_pull_pq.FromJSON(__jsonObject));
        			}
        		}
        		return __valueArray;
            }

            internal static JsonArray ToJSONList(GenericList<WELRANO_PARTNER_SUGGESTION_pull_pq> _list)
            {
                return ToJSONList(_list, false);
            }

            internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_PARTNER_SUGGESTION_pull_pq> _list)
            {
                return ToJSONList(_list, false, false);
            }

            internal static JsonArray ToJSONList(GenericList<WELRANO_PARTNER_SUGGESTION_pull_pq> _list, bool __buildGraph)
            {
                return ToJSONList(_list, __buildGraph, true);
            }

            /// <summary>
            /// A null list gives null; each element is serialized with the given flags, and the
            /// user-attribute flag is set to true by the ToJSON overload.
            /// </summary>
            internal static JsonArray ToJSONList(GenericList<WELRANO_PARTNER_SUGGESTION_pull_pq> _list, bool __buildGraph, bool __includeBig)
            {
                JsonArray _jsonArray;
                if(_list == null){
                    _jsonArray = null;
                }else{
                    _jsonArray = new JsonArray(_list.Count);
                    foreach(WELRANO_PARTNER_SUGGESTION_pull_pq __valueArray in _list)
                    {
                        _jsonArray.Add(ToJSON(__valueArray, __buildGraph, __includeBig));
                    }
                }
                return _jsonArray;
            }

            /// <summary>
            /// The static initializer creates the shared metadata object before the first static
            /// member is used; GetClassMetaData and GetMetaData both return this one instance.
            /// </summary>
            private static WELRANO_PARTNER_SUGGESTION_pull_pqMetaData META_DATA = new WELRANO_PARTNER_SUGGESTION_pull_pqMetaData();
        }
    }
}
