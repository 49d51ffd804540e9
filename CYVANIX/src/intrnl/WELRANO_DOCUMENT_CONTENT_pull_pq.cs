/*
 * Stores one local row per key id, holding a username, a remote id and a sales-organization
 * parameter, and converts these objects to and from JSON for synchronization. Each instance tracks
 * new, dirty and deleted flags. Setters mark it dirty on change, Bind clears new and dirty after a
 * read, and Create, Update and Delete reset the flags after writing. Save uses the flags to choose
 * between insert and update. Every method that acquires a database connection from CYVANIXDB
 * releases it in a finally block and wraps a DataException in a PersistenceException with code
 * 21012. JSON input turns an "_op" character into the flags, and JSON output turns the flags back
 * into "_op".
 */
namespace CYVANIX.intrnl
{
	using System;
	using System.Data;
	using Sybase.Reflection;
	using com.sybase.afx.db;
	using com.sybase.afx.json;
	using Sybase.Collections;
	using Sybase.Persistence;
	using Query = Sybase.Persistence.Query;

	public class WELRANO_DOCUMENT_CONTENT_pull_pq : Sybase.Reflection.IClassWithMetaData
	{
		private string __username;
		private string __remoteId;
		private String __SALES_ORGANIZATION_IDParam = com.sybase.afx.json.JsonValue.GetNullableString("");
		private long __id;
		/// <summary>
		/// A constructed object starts as new, so Save inserts it until Bind, Create, Update,
		/// Delete or a JSON op other than 'C' clears the flag.
		/// </summary>
		protected bool _isNew = true;
		protected bool _isDirty = false;
		protected bool _isDeleted = false;
		/// <summary>
		/// This field is static, so all instances share one handler. GetCallbackHandler fills it
		/// lazily.
		/// </summary>
		private static ICallbackHandler _callbackHandler;

		public ClassMetaData GetClassMetaData() {
			return META_DATA;
		}

		public static EntityMetaData GetMetaData() {
			return META_DATA;
		}

		public static EntityClass GetMetaClass() {
			// Wraps the shared META_DATA together with CYVANIXDB_RM.Instance.
			return EntityClass.GetInstance(META_DATA, CYVANIXDB_RM.Instance);
		}

		public WELRANO_DOCUMENT_CONTENT_pull_pq()
		{
			_init();
		}

		protected void _init()
		{
		}

		public String Username {
			get { return __username;}
			set {
				// Dirty is set only when the value actually changes. C# string != compares
				// contents, so assigning an equal string leaves the flag as it was.
				if (__username != value) {
					_isDirty = true;
				}
				__username = value;
			}
		}
		
		public String RemoteId {
			get { return __remoteId;}
			set {
				if (__remoteId != value) {
					_isDirty = true;
				}
				__remoteId = value;
			}
		}
		
		public String SALES_ORGANIZATION_IDParam {
			get { return __SALES_ORGANIZATION_IDParam;}
			set {
				if (__SALES_ORGANIZATION_IDParam != value) {
					_isDirty = true;
				}
				__SALES_ORGANIZATION_IDParam = value;
			}
		}
		
		public long Id {
			get { return __id;}
			set {
				if (__id != value) {
					_isDirty = true;
				}
				__id = value;
			}
		}
		

		/// <summary>
		/// Only IsDirty can be set from outside. IsNew and IsDeleted change only through this
		/// class's own methods.
		/// </summary>
		public Boolean IsDirty {
   			 get { return _isDirty;}
   			 set { _isDirty = value;}
		}

		public Boolean IsNew {
			 get { return _isNew;}
		}

		public Boolean IsDeleted {
  			  	get { return _isDeleted;}
		}

		/// <summary>
		///  pk method returns primary key
		/// </summary>
		/// <returns>
		///  This method returns the following Attributes
		///  {id}
		/// <returns>
		public long? _pk()
		{
			// Zero means "no key yet". The first _pk call on a fresh object generates an id and
			// stores it in the field directly, so this does not mark the object dirty.
			if (__id == 0)
			{
				__id = LocalKeyGenerator.GenerateId();
			}
			return __id;
		}

		public string KeyToString()
		{
			return System.Convert.ToString(__id);
		}

		public override bool Equals(object that)
		{
			var other = that as WELRANO_DOCUMENT_CONTENT_pull_pq;
			if (other == null)
			{
				return false;
			}
			// Both _pk calls can assign an id as a side effect, to this object and to the one
			// being compared.
			long? thesePks = this._pk();
			long? thosePks = other._pk();

			if (thesePks == null || thosePks == null)
			{
				return false;
			}

			return (thesePks.Equals(thosePks));
		}

		public override int GetHashCode()
		{
			try
			{
				// Calls _pk, so hashing an object that has no key gives it a generated id.
				return _pk().GetHashCode();
			}
			catch (Exception)
			{
				return __id.GetHashCode();
			}
		}

		/// <summary>
		/// CopyAll method copies non-transient attributes from another instance
		/// </summary>
		/// <param name="entity">the WELRANO_DOCUMENT_CONTENT_pull_pq object to copy the attributes from</param>
		/// <return></return>
		public void CopyAll(WELRANO_DOCUMENT_CONTENT_pull_pq entity)
		{

			// The id is not copied here; CopyFlags copies it. Merge and Refresh therefore call
			// both methods.
			__username = entity.__username;
			__remoteId = entity.__remoteId;
			__SALES_ORGANIZATION_IDParam = entity.__SALES_ORGANIZATION_IDParam;
		}

		/// <summary>
		/// CopyFlags method copies workspace state flags from another instance
		/// </summary>
		/// <param name="entity">the WELRANO_DOCUMENT_CONTENT_pull_pq object to copy then workspace state flags
		/// from</param>
		/// <return></return>
		public void CopyFlags(WELRANO_DOCUMENT_CONTENT_pull_pq entity)
		{
			_isNew = entity._isNew;
			_isDirty = entity._isDirty;
			_isDeleted = entity._isDeleted;
			// Reads through the Id property, which returns the stored field without generating a
			// key.
			__id = entity.Id;
		}

		// Callback methods

		/// <summary>
		/// Register callback handler for entity WELRANO_DOCUMENT_CONTENT_pull_pq .
		/// </summary>
		/// <param name="handler">Handler for entity WELRANO_DOCUMENT_CONTENT_pull_pq .</param>
		public static void RegisterCallbackHandler(ICallbackHandler handler)
		{
			_callbackHandler = handler;
		}

		public static ICallbackHandler GetCallbackHandler()
		{
			// Registers a DefaultCallbackHandler on first use, so this method does not return null
			// even if nothing was registered.
			if (_callbackHandler == null)
				RegisterCallbackHandler(new DefaultCallbackHandler());
			return _callbackHandler;
		}

		public void Refresh()
		{
			// Reloads only objects that have been persisted; new objects are left as they are.
			// Load throws ObjectNotFoundException if the row is gone. After copying, the object is
			// marked clean and not new, whatever flags the loaded copy had.
			if (!_isNew)
			{
				var newCopy = Load(_pk());
				CopyAll(newCopy);
				CopyFlags(newCopy);
			_isNew = false;
			_isDirty = false;
			}
		}

		/// <summary>
		/// Runs a query that has a single "id" parameter on a read connection. Each matching row is
		/// bound into a new object, so if several rows match the last one is returned, and if none
		/// match the result is null. The reader is closed through ReaderUtil with the row count.
		/// </summary>
		private static WELRANO_DOCUMENT_CONTENT_pull_pq _find(long id, string sql, bool findOs, bool findNonPending) { 
		    ConnectionWrapper conn = CYVANIXDB.AcquireDBReadConnection();
            IDataReader rs = null;
            int rowCount = 0;
            try
            {
                WELRANO_DOCUMENT_CONTENT_pull_pq result = null;
                using (var cmd = CommandUtil.CreateCommand(conn, sql))
                {
                    CommandUtil.SetLong(conn.GetConnectionProfile(), cmd, "id", id);
                    using (rs = cmd.ExecuteReader())
                    {
                        ConnectionProfile cp = conn.GetConnectionProfile();
                        while (ReaderUtil.Read(cp, rs))
                        {
                            result = new WELRANO_DOCUMENT_CONTENT_pull_pq ();
                            result.Bind(cp, rs);
                            rowCount++;
                        }
                        if(rs != null)
                        {
                            ReaderUtil.Close(cp, rs, rowCount);
                        }
                        if(cmd != null)
                        {
                            cmd.Dispose();
                        }
                    }
                }
                return result;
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

		public static WELRANO_DOCUMENT_CONTENT_pull_pq Find(long id)
		{
			return
				_find(id,"select \"username\",\"remoteId\",\"SALES_ORGANIZATION_IDParam\",\"id\" from cyvanix_1_5_0_0_welrano_document_content_pull_pq where \"id\"=?" , false, false);
		}

		protected void Bind(ConnectionProfile profile, IDataReader rs)
		{
            this.__username = ReaderUtil.GetNullableStringUL(profile, rs, "username", 0);
            this.__remoteId = ReaderUtil.GetNullableStringUL(profile, rs, "remoteId", 1);
            this.__SALES_ORGANIZATION_IDParam = ReaderUtil.GetNullableStringUL(profile, rs, "SALES_ORGANIZATION_IDParam", 2);
            this.__id = ReaderUtil.GetLong(profile, rs, "id", 3);
			_isNew = false;
			_isDirty = false;
			
		}

		/// <summary>
		/// Differs from Find only on a miss: Find returns null, and Load throws
		/// ObjectNotFoundException with code 22400.
		/// </summary>
		public static WELRANO_DOCUMENT_CONTENT_pull_pq Load(long id)
		{
			WELRANO_DOCUMENT_CONTENT_pull_pq result =
				Find(id);
			if (result == null) throw new ObjectNotFoundException(22400);
			return result;
		}

		public static WELRANO_DOCUMENT_CONTENT_pull_pq Find(long? _id)
		{
			// Casting a null long? to long throws InvalidOperationException, so these nullable
			// overloads need a value.
			return Find((long) _id);
		}

		public static WELRANO_DOCUMENT_CONTENT_pull_pq Load(long? _id)
		{
			return Load((long) _id);
		}

		/// <summary>
		/// Save method saves object to database
		/// </summary>
		///
		/// <returns></returns>
		public void Save()
		{
			// New objects are inserted, and persisted dirty objects are updated. A clean persisted
			// object causes no database write.
			if (_isNew)
				Create();
			else if (_isDirty)
				Update();
		}

		/// <summary>
		/// Merge this entity to database.
		/// </summary>
		/// <returns>The WELRANO_DOCUMENT_CONTENT_pull_pqthat was merged.</returns>
		public static WELRANO_DOCUMENT_CONTENT_pull_pq Merge(WELRANO_DOCUMENT_CONTENT_pull_pq entity)
		{
			// _pk assigns an id to the entity if it has none, so the lookup always has a key. When
			// no row exists, Save inserts unless the entity is deleted; otherwise it updates.
			WELRANO_DOCUMENT_CONTENT_pull_pq target = WELRANO_DOCUMENT_CONTENT_pull_pq.Find(entity._pk());
			bool found = target != null;
			if (target == null)
				target = new WELRANO_DOCUMENT_CONTENT_pull_pq();
			target.CopyAll(entity);
			target.CopyFlags(entity);
			target._isNew = !found && !entity._isDeleted;
			// A row that already exists is always rewritten, even when the incoming entity is
			// clean. Example: entity id 7 exists with _isDirty false, so target._isNew becomes
			// false and _isDirty true, and Save runs Update.
			if (found) target._isDirty = true;
			target.Save();
			return target;
		}

		/// <summary>
		/// Uses the caller's connection and neither acquires nor releases one. The parameters are
		/// bound positionally, so their order must match the column order of the insert statement
		/// (username, remoteId, SALES_ORGANIZATION_IDParam, id).
		/// </summary>
		private void CreateBySQL(ConnectionWrapper _conn, string sql,  WELRANO_DOCUMENT_CONTENT_pull_pq __theObject)
		{
            using (var cmd = CommandUtil.CreateCommand(_conn, sql))
            {
                CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "username", __theObject.Username);
                CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "remoteId", __theObject.RemoteId);
                CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "SALES_ORGANIZATION_IDParam", __theObject.SALES_ORGANIZATION_IDParam);
                CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd, "id", __theObject.Id);
			    cmd.ExecuteNonQuery();
                cmd.Dispose();
            }
		}

		public void Create()
		{
		    ConnectionWrapper conn = CYVANIXDB.AcquireDBWriteConnection();
            try  {
				// Keeps an id that was already assigned, for example by an earlier _pk call, and
				// generates one only when it is still zero.
				if (__id == 0)
				{
				__id = LocalKeyGenerator.GenerateId();
				}
				CreateBySQL(conn, "insert cyvanix_1_5_0_0_welrano_document_content_pull_pq (\"username\",\"remoteId\",\"SALES_ORGANIZATION_IDParam\",\"id\") values (?,?,?,?)", this);
				// The flags are reset only after the insert succeeds. If the insert throws, the
				// object stays new and a later Save tries the insert again.
				_isNew = false;
				_isDeleted = false;
				_isDirty = false;
				return;
			}
			catch (PersistenceException)
			{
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
		/// Deletes by the current Id without generating one. The field values stay in memory.
		/// </summary>
		public void Delete()
		{
		    ConnectionWrapper conn = CYVANIXDB.AcquireDBWriteConnection();
            try{
            using (var cmd = CommandUtil.CreateCommand(conn, "delete cyvanix_1_5_0_0_welrano_document_content_pull_pq where \"id\"=?")) {
                CommandUtil.SetLong(conn.GetConnectionProfile(), cmd, "id", Id);
				cmd.ExecuteNonQuery();
                cmd.Dispose();
            }
			// _isDirty is not cleared here, so a later Save on a deleted object that was dirty
			// runs Update against the removed row.
			_isNew = false;
			_isDeleted = true;
			return;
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
		/// Update object and save to database.
		/// </summary>
		///
		/// <returns></returns>
		public void Update()
		{
		    ConnectionWrapper conn = CYVANIXDB.AcquireDBWriteConnection();
            try
            {
            // Writes the three non-key columns of the row whose id matches. The parameter order
            // follows the placeholders in this statement.
            using (var cmd = CommandUtil.CreateCommand(conn, "update cyvanix_1_5_0_0_welrano_document_content_pull_pq set \"username\"=?,\"remoteId\"=?,\"SALES_ORGANIZATION_IDParam\"=? where \"id\"=?"))
            {
                CommandUtil.SetNullableString(conn.GetConnectionProfile(), cmd, "username", Username);
                CommandUtil.SetNullableString(conn.GetConnectionProfile(), cmd, "remoteId", RemoteId);
                CommandUtil.SetNullableString(conn.GetConnectionProfile(), cmd, "SALES_ORGANIZATION_IDParam", SALES_ORGANIZATION_IDParam);
                CommandUtil.SetLong(conn.GetConnectionProfile(), cmd, "id", Id);
                cmd.ExecuteNonQuery();
                cmd.Dispose();
            }
			_isNew = false;
			_isDirty = false;
			_isDeleted = false;
			return;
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

		public static Sybase.Persistence.ISynchronizationGroup GetSynchronizationGroup()
		{
               // All objects of this type belong to the synchronization group named "unsubscribe".
               return CYVANIXDB.GetSynchronizationGroup("unsubscribe");
		}

		public static GenericList<WELRANO_DOCUMENT_CONTENT_pull_pq> FindAll(int skip, int take)
		{
             // TOP n START AT m counts rows from 1, so the 0-based skip is shifted. Example:
             // FindAll(10, 5) builds "select top 5 start at 11", which returns rows 11 to 15. The
             // query has no ORDER BY, so the database's row order decides which rows fall in a
             // page.
             skip++;
		    GenericList<WELRANO_DOCUMENT_CONTENT_pull_pq> result =
				new GenericList<WELRANO_DOCUMENT_CONTENT_pull_pq>();
		    IDataReader rs = null;
            int rowCount = 0;
		    ConnectionWrapper conn = null;
            try
            {
                conn = CYVANIXDB.AcquireDBReadConnection();
                // This fragment has no leading "select"; the next line adds it together with the
                // paging clause.
                String sql = " s.\"username\",s.\"remoteId\",s.\"SALES_ORGANIZATION_IDParam\",s.\"id\" from \"cyvanix_1_5_0_0_welrano_document_content_pull_pq\" s";
                sql = "select top " + take.ToString() + " start at " +  skip.ToString () + " " + sql;
                using (var cmd = CommandUtil.CreateCommand(conn,sql))
                {
                    using (rs = cmd.ExecuteReader() )
                    {
                        ConnectionProfile cp = conn.GetConnectionProfile();
                        while (ReaderUtil.Read(cp, rs))
                        {
                            WELRANO_DOCUMENT_CONTENT_pull_pq obj = new WELRANO_DOCUMENT_CONTENT_pull_pq ();
                            obj.Bind(cp, rs);
                            rowCount++;
                            result.Add(obj);
                        }
                        if(rs != null)
                        {
                            ReaderUtil.Close(cp, rs, rowCount);
                        }
                        if(cmd != null)
                        {
                            cmd.Dispose();
                        }
                        sql = null;
                    }
                }
            }
            catch (DataException e)
            {
                throw new PersistenceException(21012, e.ToString(), e);
            }
            finally
            {
				// The connection is released only if it was acquired, so a failure inside
				// AcquireDBReadConnection does not trigger a release.
				if (conn != null)
                CYVANIXDB.ReleaseDBConnection();
            }
			return result;
		}

		public static GenericList<WELRANO_DOCUMENT_CONTENT_pull_pq> FindAll()
		{
			// Returns at most 1000000 rows, starting from the first.
			return FindAll(0, 1000000);
		}

		/// <summary>
		/// Returns the row for a username and sales-organization parameter, or null if none
		/// matches. If several rows match, the last one read is returned.
		/// </summary>
		public static WELRANO_DOCUMENT_CONTENT_pull_pq FindSub(string _username, String SALES_ORGANIZATION_ID)
		{
			WELRANO_DOCUMENT_CONTENT_pull_pq result = null;
            IDataReader rs = null;
            int rowCount = 0;
		    ConnectionWrapper conn = null;
            try
            {
                conn = CYVANIXDB.AcquireDBReadConnection();
                // A null parameter makes "=?" unknown, so the second clause lets a null argument
                // match rows whose column is null. Example: passing null matches only rows whose
                // SALES_ORGANIZATION_IDParam is NULL.
                String sql = "select s.\"username\",s.\"remoteId\",s.\"SALES_ORGANIZATION_IDParam\",s.\"id\" from \"cyvanix_1_5_0_0_welrano_document_content_pull_pq\" s where s.\"username\" =? and ( s.\"SALES_ORGANIZATION_IDParam\"=? or (s.\"SALES_ORGANIZATION_IDParam\" IS NULL AND CAST(? AS varchar(100)) IS NULL))";
                using (var cmd = CommandUtil.CreateCommand(conn,sql))
                {
                    CommandUtil.SetNullableString(conn.GetConnectionProfile(), cmd, "_username", _username);
                    CommandUtil.SetNullableString(conn.GetConnectionProfile(), cmd, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
                    // The parameter is bound twice because the statement has a second placeholder
                    // for it. The binding order follows the placeholders: username, then
                    // parameter, then parameter again.
                    CommandUtil.SetNullableString(conn.GetConnectionProfile(), cmd, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
                    using (rs = cmd.ExecuteReader() )
                    {
                        ConnectionProfile cp = conn.GetConnectionProfile();
                        while (ReaderUtil.Read(cp, rs))
                        {
                            WELRANO_DOCUMENT_CONTENT_pull_pq obj = new WELRANO_DOCUMENT_CONTENT_pull_pq ();
                            obj.Bind(cp, rs);
                            rowCount++;
                            result = obj;
                        }
                        if(rs != null)
                        {
                            ReaderUtil.Close(cp, rs, rowCount);
                        }
                        if(cmd != null)
                        {
                            cmd.Dispose();
                        }
                        sql = null;
                    }
                }
            }
            catch (DataException e)
            {
                throw new PersistenceException(21012, e.ToString(), e);
            }
            finally
            {
				if (conn != null)
                CYVANIXDB.ReleaseDBConnection();
            }
			return result;

		}








		public GenericList<ILogRecord> GetLogRecords()
		{
		    // Log records are looked up by the entity name and the id as text. KeyToString reads
		    // the field directly, so an object without a key looks up "0".
		    return LogRecordImpl.FindByEntity("WELRANO_DOCUMENT_CONTENT_pull_pq", KeyToString());
		}

		// JSON serialization methods

	    public static WELRANO_DOCUMENT_CONTENT_pull_pq __fromJSON(Object _json)
	    {
	        return FromJSON(_json);
	    }

	    internal static WELRANO_DOCUMENT_CONTENT_pull_pq FromJSON(Object _json) 
	    {
		    // A null input gives null. Any other value must be a JsonObject, or the cast throws
		    // InvalidCastException.
		    if (_json == null)
			    return null;
		    WELRANO_DOCUMENT_CONTENT_pull_pq _object = new WELRANO_DOCUMENT_CONTENT_pull_pq ();
		    _object._fromJSON((JsonObject) _json);
		    return _object;
	    }


        internal void _fromJSON(JsonObject _json)	    
	    {
            this.__username = _json.GetNullableString("username");
            this.__remoteId = _json.GetNullableString("remoteId");
            this.__SALES_ORGANIZATION_IDParam = _json.GetNullableString("SALES_ORGANIZATION_IDParam");
            // The id is taken from the JSON as is, with no key generation.
            this.__id = _json.GetLong("id");
			char oper = _json.GetChar("_op");
			// Exactly one flag can be set by the "_op" character: 'C' sets new, 'U' sets dirty,
			// 'D' sets deleted. Any other character, such as the 'N' that _toJSON writes for clean
			// objects, leaves all three false.
			_isNew = (oper == 'C' ) ;
			_isDirty = (oper == 'U' ) ;
			_isDeleted = (oper == 'D' ) ;			    
	    }
	    
	    public static JsonObject __toJSON(WELRANO_DOCUMENT_CONTENT_pull_pq _object) 
	    {
		    return ToJSON(_object);
	    }

        public static JsonObject __toJSON(WELRANO_DOCUMENT_CONTENT_pull_pq _object, bool _includeBigAttribute)
	    {
		    // When big attributes are excluded, the call goes through ToJSONWithoutBigAttribute,
		    // which also sets __buildGraph to false.
		    return (_includeBigAttribute) ? ToJSON(_object) : ToJSONWithoutBigAttribute(_object);
	    }

        internal static JsonObject ToJSONWithoutUserAttributes(WELRANO_DOCUMENT_CONTENT_pull_pq _object) 
	    {
		    // The three booleans are, in order, __buildGraph, _includeBigAttribute and
		    // _includeUserAttributes; this overload passes false for all three.
		    return ToJSON(_object, false, false, false);
	    }

        internal static JsonObject ToJSONWithoutBigAttribute(WELRANO_DOCUMENT_CONTENT_pull_pq _object)
        {
            return ToJSON(_object, false, false, true);
        }

        internal static JsonObject ToJSON(WELRANO_DOCUMENT_CONTENT_pull_pq _object)
        {
            return ToJSON(_object, false, true, true);
        }

        internal static JsonObject ToJSON(WELRANO_DOCUMENT_CONTENT_pull_pq _object, Boolean __buildGraph)
        {
            return ToJSON(_object, __buildGraph, true, true);
        }

        internal static JsonObject ToJSON(WELRANO_DOCUMENT_CONTENT_pull_pq _object, Boolean __buildGraph, bool _includeBigAttribute)
        {
            return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
        }

        internal static JsonObject ToJSON(WELRANO_DOCUMENT_CONTENT_pull_pq _object, Boolean __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
	    {
		    if (_object == null)
			    return null;

            return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
	    }

        internal JsonObject _toJSON()
        {
            return _toJSON(false, true, true);
        }

        internal JsonObject _toJSON(Boolean __buildGraph)
        {
            return _toJSON(__buildGraph, true, true);
        }

        internal JsonObject _toJSON(Boolean __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
        {
            return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
        }

        internal JsonObject _toJSON(Boolean __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson)
	    {
		    JsonObject _json = new JsonObject();
            // The flags are checked in a fixed order, new before deleted before dirty, so a new
            // object that was also edited is still sent as a create.
            char op = 'N';
			if (IsNew)
				op = 'C';
			else if (IsDeleted)
				op = 'D' ;
				else if (IsDirty)
				op = 'U';
			// The "_op" character is written first and is read back by _fromJSON to restore the
			// flags.
			_json.Put("_op", op);
            _json.Put("username", Username);
            _json.Put("remoteId", RemoteId);
            _json.Put("SALES_ORGANIZATION_IDParam", SALES_ORGANIZATION_IDParam);
            // Id is written directly without calling _pk, so an object whose key was never
            // generated is sent with id 0.
            _json.Put("id", Id);


		    return _json;
	    }
	    public static GenericList<WELRANO_DOCUMENT_CONTENT_pull_pq> __fromJSONList(object __array)
	    {
	            return FromJSONList(__array);
	    }
	    
	    public static JsonArray __toJSONList(Sybase.Collections.GenericList<WELRANO_DOCUMENT_CONTENT_pull_pq> __array)
	    {
	            return ToJSONList(__array);
	    }
	    
	    // internal methods for sync framework
        internal static GenericList<WELRANO_DOCUMENT_CONTENT_pull_pq> FromJSONList(object __array) 
        {
            // The cast comes before the null check. A null input passes the cast and returns null,
            // while any other value that is not a JsonArray throws InvalidCastException.
            JsonArray _json = (JsonArray)__array;
            if (_json == null)
            {
                return null;
            }
            GenericList<WELRANO_DOCUMENT_CONTENT_pull_pq> _list = new GenericList<WELRANO_DOCUMENT_CONTENT_pull_pq>(_json.Count);
            foreach (object _j in _json)
            {
                // Each element goes through FromJSON, so a null element becomes a null entry in
                // the list.
                _list.Add(WELRANO_DOCUMENT_CONTENT_pull_pq.FromJSON(_j));
            }
            return _list;
        }
        
        internal static JsonArray ToJSONList(Sybase.Collections.GenericList<WELRANO_DOCUMENT_CONTENT_pull_pq> _list)
        {
            return ToJSONList(_list, false);
        }
        
        internal static JsonArray ToJSONListWithoutBigAttribute(Sybase.Collections.GenericList<WELRANO_DOCUMENT_CONTENT_pull_pq> _list)
        {
            return ToJSONList(_list, false, false);
        }
        
        internal static JsonArray ToJSONList(Sybase.Collections.GenericList<WELRANO_DOCUMENT_CONTENT_pull_pq> _list, bool __buildGraph) 
        {
            return ToJSONList(_list, __buildGraph, true);
        }
        
        internal static JsonArray ToJSONList(Sybase.Collections.GenericList<WELRANO_DOCUMENT_CONTENT_pull_pq> _list, bool __buildGraph, bool __includeBig)
        {
            if (_list == null)
            {
                return null;
            }
            JsonArray _jsonlist = new JsonArray(_list.Count);
            foreach (var e in _list)
            {
                // Each element goes through ToJSON, so a null element becomes a null entry in the
                // array.
                _jsonlist.Add(WELRANO_DOCUMENT_CONTENT_pull_pq.ToJSON(e, __buildGraph, __includeBig));
            }
            return _jsonlist;
        }

		/// <summary>
		/// A single static instance is shared by every object and returned by both GetClassMetaData
		/// and GetMetaData.
		/// </summary>
		private static WELRANO_DOCUMENT_CONTENT_pull_pqMetaData META_DATA = new WELRANO_DOCUMENT_CONTENT_pull_pqMetaData();

	}
}
