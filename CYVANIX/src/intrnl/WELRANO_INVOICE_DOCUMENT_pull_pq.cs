/*
 * Maps rows of one local table, holding a username, a remote id, two parameter strings and a
 * numeric id, to objects, and converts them to and from JSON. Three flags, _isNew, _isDirty and
 * _isDeleted, drive the lifecycle. Bind and _fromJSON set the flags. The setters raise _isDirty.
 * Save reads the flags to choose between Create and Update, and _toJSON reads them to choose the
 * "_op" character. Ids are generated lazily through LocalKeyGenerator when the id is still 0.
 * Every database method takes a read or write connection from CYVANIXDB and releases it in a
 * finally block.
 */
using System;
using System.Data;
using com.sybase.afx.db;
using com.sybase.afx.json;
using com.sybase.afx.util;
using Sybase.Collections;
using Sybase.Persistence;
using Sybase.Reflection;
namespace CYVANIX.intrnl
{
    public class WELRANO_INVOICE_DOCUMENT_pull_pq : IClassWithMetaData
    {
        //--------------------------------------------------
        // CLASS ATTRIBUTE VARIABLE
        //--------------------------------------------------

        private String __username;
		private String __remoteId;
		/// <summary>
		/// An id of 0 means no key has been assigned yet; both _pk and Create replace 0 with a
		/// generated id.
		/// </summary>
		private long __id;

        /// <summary>
        /// A single static metadata instance is shared by all objects of this class and returned by
        /// both GetClassMetaData and GetMetaData.
        /// </summary>
        private static WELRANO_INVOICE_DOCUMENT_pull_pqMetaData META_DATA = new WELRANO_INVOICE_DOCUMENT_pull_pqMetaData();
        /// <summary>
        /// The setters raise this flag only when a value actually changes; Bind, Create, Update and
        /// Refresh clear it, and Save checks it to decide whether to run Update.
        /// </summary>
        protected bool _isDirty;
		protected bool _isDeleted;
        /// <summary>
        /// The handler is static, so one handler serves every instance; GetCallbackHandler fills it
        /// with a DefaultCallbackHandler when none has been registered.
        /// </summary>
        static ICallbackHandler _callbackHandler;

        //--------------------------------------------------
        // IMPLEMENTS IClassWithMetaData
        //--------------------------------------------------

        public ClassMetaData GetClassMetaData()
        {
            return META_DATA;
        }

        //--------------------------------------------------
        // STATIC METHODS
        //--------------------------------------------------

        /// <summary>
        /// Return the ClassMetaData for this class
        /// </summary>
        public static EntityMetaData GetMetaData()
        {
            return META_DATA;
        }

        /// <summary>
        /// Return the EntityClass for this class
        /// </summary>
        public static EntityClass GetMetaClass()
        {
            return EntityClass.GetInstance(META_DATA, CYVANIXDB_RM.Instance);
        }

        //--------------------------------------------------
        // GETTERS/SETTERS
        //--------------------------------------------------

        #region Getter/Setter
        public String Username
        {
            get
            {
                return __username;
            }
		    set
            {
                // Object.Equals accepts null on either side, so setting null over null leaves the
                // flag unchanged, while null over "x" sets it; a setter never clears the flag.
                if (!Object.Equals(__username, value))
                    _isDirty = true;
                __username = value;
            }
        }

        public String RemoteId
        {
            get
            {
                return __remoteId;
            }
		    set
            {
                if (!Object.Equals(__remoteId, value))
                    _isDirty = true;
                __remoteId = value;
            }
        }

        private String __TYPE_SYNCParam = JsonValue.GetNullableString("");
        public  String TYPE_SYNCParam
        {
            get
            {
                return __TYPE_SYNCParam;
            }
		    set
            {
                if (!Object.Equals(__TYPE_SYNCParam, value))
                    _isDirty = true;
                __TYPE_SYNCParam = value;
            }
        }

        private String __PARTNER_IDParam = JsonValue.GetNullableString("");
        public  String PARTNER_IDParam
        {
            get
            {
                return __PARTNER_IDParam;
            }
		    set
            {
                if (!Object.Equals(__PARTNER_IDParam, value))
                    _isDirty = true;
                __PARTNER_IDParam = value;
            }
        }

        public long Id
        {
            get
            {
                return __id;
            }
            set
            {
                if (__id != value)
                    _isDirty = true;
                __id = value;
            }
        }
        #endregion

        //--------------------------------------------------
        // PERSISTENCE CODE HELPERS
        //--------------------------------------------------
        protected bool _isNew = true;

        public WELRANO_INVOICE_DOCUMENT_pull_pq()
        {
            _init();
         }

		protected void _init()
        {
        }

        public bool IsDirty
        {
            get
            {
                return _isDirty;
            }
            set
            {
                // The public setter lets callers force an update or suppress one; Save reads the
                // flag without comparing against the stored row.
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

		/// <summary>
		/// Return the primary key for this entity.
		/// </summary>
        public long? _pk()
        {
            // This method has a side effect: the first call on an object whose id is 0 assigns a
            // generated id, and every later call returns that same id.
            if (__id == 0L) {
                __id = LocalKeyGenerator.GenerateId();
            }
            return new long?(__id);
        }

		/// <summary>
		/// Encode the keys  for this entity into a String.
		/// </summary>
        public String KeyToString()
        {
            // The raw field is used without generating a key, so an unsaved object whose id was
            // never assigned yields "0".
            return Convert.ToString(__id);
        }

        public override bool Equals(Object that)
        {
            WELRANO_INVOICE_DOCUMENT_pull_pq o = that as WELRANO_INVOICE_DOCUMENT_pull_pq;
            if (o == null)
            {
                return false;
            }
			// Equality depends on the id alone; calling _pk on both objects first gives a
			// generated id to either one whose id is still 0, so Equals can change the objects it
			// compares.
			long? pk1 = _pk();
			long? pk2 = o._pk();
			if (pk1 == null || pk2 == null) {
				return false;
			}
            return pk1.Equals(pk2);
        }

        public override int GetHashCode()
        {
            try
            {
                // The hash uses the same id as Equals, so equal objects hash alike; if key
                // generation throws, the current field value is hashed instead.
                long? pk = _pk();
                return pk.GetHashCode();
            } catch (Exception)
            {
                return __id.GetHashCode();
            }
        }

        public void CopyAll(WELRANO_INVOICE_DOCUMENT_pull_pq entity)
        {
            // Only the four string fields are copied here; the id and the flags come from
            // CopyFlags, so Refresh and Merge call both methods.
            __username = entity.__username;
            __remoteId = entity.__remoteId;
            __TYPE_SYNCParam = entity.__TYPE_SYNCParam;
            __PARTNER_IDParam = entity.__PARTNER_IDParam;
        }

        public void CopyFlags(WELRANO_INVOICE_DOCUMENT_pull_pq entity)
        {
            _isNew = entity._isNew;
            _isDirty = entity._isDirty;
            _isDeleted = entity._isDeleted;

            // Primary Key
            __id = entity.Id;
        }
        
        public static void RegisterCallbackHandler(ICallbackHandler handler)
        {
            _callbackHandler = handler;
        }

        /// <summary>
        /// Returns the callback handler for this entity.
        /// </summary>
        public static ICallbackHandler GetCallbackHandler()
        {
            if (_callbackHandler == null) {
                WELRANO_INVOICE_DOCUMENT_pull_pq.RegisterCallbackHandler(new DefaultCallbackHandler());
            }
            return _callbackHandler;
        }

        /// <summary>
        /// Reload the entity from the database.
        /// </summary>
        public void Refresh()
        {
            // A new object has no row to reload, so Refresh does nothing for it. If the row no
            // longer exists, Load throws ObjectNotFoundException 22400 before anything is copied,
            // and the fields stay unchanged.
            if (!_isNew)
            {
                WELRANO_INVOICE_DOCUMENT_pull_pq o = WELRANO_INVOICE_DOCUMENT_pull_pq.Load(_pk());
                CopyAll(o);
                CopyFlags(o);
                // These assignments make the refreshed object a clean, stored record regardless of
                // the flags copied from the loaded object.
                _isNew = false;
                _isDirty = false;
            }
        }

   //--------------------------------------------------
        // PERSISTENCE CODE
        //--------------------------------------------------        
		private static WELRANO_INVOICE_DOCUMENT_pull_pq _find(long id,String sql,bool findOs,bool findNonPending)
		{
			// The connection is taken before the try block and released in finally, on success and
			// on failure alike.
			ConnectionWrapper conn = CYVANIXDB.AcquireDBReadConnection();
            IDataReader reader = null;
            int rowCount = 0;
            try
            {

                WELRANO_INVOICE_DOCUMENT_pull_pq result=null;
                using (IDbCommand cmd = CommandUtil.CreateCommand(conn,sql)) {
                    // The id fills the single ? marker in the where clause.
                    CommandUtil.SetLong(conn.GetConnectionProfile(), cmd,"id",id);
                    using (reader=cmd.ExecuteReader()) {
                        ConnectionProfile profile = conn.GetConnectionProfile();
                        // Each row overwrites result, so the last row read is returned; when no
                        // row matches, the method returns null.
                        while (ReaderUtil.Read(profile,reader)) {
                            result = new WELRANO_INVOICE_DOCUMENT_pull_pq();
                            result.Bind(profile, reader);
                            rowCount += 1;
                        }
                        if (null!=reader) {
                            ReaderUtil.Close(profile, reader, rowCount);
                        }
                        if (null != cmd) {
                            cmd.Dispose();
                        }

                    }
                }

                return result;
			}
			catch (DataException dataEx)
			{
				// Handle any database-related exceptions
				throw new PersistenceException(21012, dataEx.ToString(), dataEx);
            } finally
			{
				CYVANIXDB.ReleaseDBConnection();
			}
		}

		

		public static WELRANO_INVOICE_DOCUMENT_pull_pq Find(long _id)
		{
			// The select list must keep the column order that Bind reads by ordinal, 0 through 4.
			return _find(_id,"select \"username\",\"remoteId\",\"TYPE_SYNCParam\",\"PARTNER_IDParam\",\"id\""
			+ " from cyvanix_1_5_0_0_welrano_invoice_document_pull_pq"
			+ " where \"id\"=?"
			,false
			,false
			);
		}


		protected void Bind(ConnectionProfile profile, IDataReader rs)
		{
			// The ordinals 0–4 follow the select order shared by Find, FindAll and FindSub; change
			// a column list there and these ordinals together.
			__username = ReaderUtil.GetNullableStringUL(profile, rs, "username", 0);
			__remoteId = ReaderUtil.GetNullableStringUL(profile, rs, "remoteId", 1);
			__TYPE_SYNCParam = ReaderUtil.GetNullableStringUL(profile, rs, "TYPE_SYNCParam", 2);
			__PARTNER_IDParam = ReaderUtil.GetNullableStringUL(profile, rs, "PARTNER_IDParam", 3);
			__id = ReaderUtil.GetLong(profile, rs, "id", 4);
	// set the entity flags
	_isNew = false;
	// A bound object reflects a stored row, so it is neither new nor dirty; _isDeleted keeps the
	// false it had at construction.
	_isDirty = false;
		}

		public static WELRANO_INVOICE_DOCUMENT_pull_pq Load(long _id)
		{
            // Load differs from Find only in how it handles a missing row: it throws
            // ObjectNotFoundException 22400 instead of returning null.
            WELRANO_INVOICE_DOCUMENT_pull_pq result = Find(_id);
            if (result == null)
            {
                throw new ObjectNotFoundException(22400);
            }
            return result;
		}


		// overloaded methods for nullable numeric primary keys
		public static WELRANO_INVOICE_DOCUMENT_pull_pq Find(long? _id)
		{
            long? theId = _id;
            // Reading Value on a null id throws InvalidOperationException; with a value present,
            // this overload behaves exactly like the long overload.
            return Find(theId.Value);
		}

		public static WELRANO_INVOICE_DOCUMENT_pull_pq Load(long? _id)
		{
            long? theId = _id;
            return Load(theId.Value);
		}

        public void Save() {
			// A new object is inserted. A stored object is updated only when it is dirty;
			// otherwise no database call is made. For example, an object from Find whose Username
			// is set to a different value becomes dirty, so Save runs Update.
			if (_isNew) {
				Create();
				return;
			}

			if (_isDirty) {
				Update();
			}
		}

		public static WELRANO_INVOICE_DOCUMENT_pull_pq Merge(WELRANO_INVOICE_DOCUMENT_pull_pq entity)
		{
			// entity._pk() gives an entity with id 0 a generated id first, so the lookup always
			// uses a non-zero id, and that id is carried over to result by CopyFlags.
			WELRANO_INVOICE_DOCUMENT_pull_pq result = Find(entity._pk());
			bool found = result != null;
			if (result == null)
			{
				result = new WELRANO_INVOICE_DOCUMENT_pull_pq();
			}
			result.CopyAll(entity);
			// Whether a row with its id was found decides what Save does, not the incoming flags;
			// a deleted entity with no row is not recreated.
			result.CopyFlags(entity);
			result._isNew = !found && !entity._isDeleted;
			// When a row was found, it is marked dirty so that Save updates it even if the
			// incoming entity was clean.
			if (found) result._isDirty = true;
			result.Save();
			return result;
		}

		private void CreateBySQL(ConnectionWrapper _conn, string sql, WELRANO_INVOICE_DOCUMENT_pull_pq __theObject)
		{
			using (IDbCommand cmd = CommandUtil.CreateCommand(_conn, sql))
			{
			    // Parameters fill the ? markers positionally, so they follow the insert's column
			    // list: the four strings, then the id.
			    CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd,"username",__theObject.Username);
			    CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd,"remoteId",__theObject.RemoteId);
				CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd,"TYPE_SYNCParam",__theObject.TYPE_SYNCParam);
				CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd,"PARTNER_IDParam",__theObject.PARTNER_IDParam);
				CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd,"id",__theObject.Id);
				cmd.ExecuteNonQuery();
				cmd.Dispose();
			}
		}
		
        public void Create()
        {
			ConnectionWrapper conn = CYVANIXDB.AcquireDBWriteConnection();
            try
            {
				// If this object has no values for any of its primary key attributes,
				// set those primary key attribute values to return values from the
				// primary key's custom generator.
	            if (__id == 0L) {
					// A caller-assigned non-zero id is kept; only 0 is replaced.
					__id = LocalKeyGenerator.GenerateId();
				}
				CreateBySQL(conn,"insert cyvanix_1_5_0_0_welrano_invoice_document_pull_pq (\"username\",\"remoteId\",\"TYPE_SYNCParam\",\"PARTNER_IDParam\",\"id\") "
							+ "values (?,?,?,?,?)",this);
				
				// The flags change only after the insert succeeds, so a failed insert leaves
				// _isNew true and a later Save tries the insert again.
				_isNew = false;
				_isDeleted = false;
				_isDirty = false;
				
            }
            catch (PersistenceException) {
                // PersistenceExceptions pass through unchanged, while DataExceptions are wrapped
                // with code 21012, the same code the other methods use.
                throw;
            }
			catch (DataException dataEx)
			{
				// Handle any database-related exceptions
				throw new PersistenceException(21012, dataEx.ToString(), dataEx);
            } finally
			{
				CYVANIXDB.ReleaseDBConnection();
			}
			}

        public void Delete()
        {
			ConnectionWrapper conn = CYVANIXDB.AcquireDBWriteConnection();
            try
            {

			using (IDbCommand cmd = CommandUtil.CreateCommand(conn,
							"delete cyvanix_1_5_0_0_welrano_invoice_document_pull_pq"
							+ " where \"id\"=?"
			                                                            ))
				{
				// The row is matched by the current Id; when no row has that id, the delete
				// affects nothing and the object is still flagged as deleted.
				CommandUtil.SetLong(conn.GetConnectionProfile(), cmd, "id", this.Id);
				cmd.ExecuteNonQuery();
				cmd.Dispose();
			}

			// The object stays in memory flagged deleted, so its JSON carries op 'D' unless it is
			// also new.
			_isNew = false;
			_isDeleted = true;
			
            } 
			catch (DataException dataEx)
			{
				// Handle any database-related exceptions
				throw new PersistenceException(21012, dataEx.ToString(), dataEx);
            } finally
			{
				CYVANIXDB.ReleaseDBConnection();
			}
        }

        public void Update()
        {
			ConnectionWrapper conn = CYVANIXDB.AcquireDBWriteConnection();
            try
            {

			// Only the four string columns are written, and the id is used solely to locate the
			// row, so Update never changes a stored id.
			using (IDbCommand cmd = CommandUtil.CreateCommand(conn, 
						"update cyvanix_1_5_0_0_welrano_invoice_document_pull_pq" 
						+ " set \"username\"=?,\"remoteId\"=?,\"TYPE_SYNCParam\"=?,\"PARTNER_IDParam\"=?"
						+ " where \"id\"=?"
			                                                            ))
			{
  			    // The order matches the ? markers: the four set values first, then the id for the
  			    // where clause.
  			    CommandUtil.SetNullableString(conn.GetConnectionProfile(), cmd, "username", this.Username);
			    CommandUtil.SetNullableString(conn.GetConnectionProfile(), cmd, "remoteId", this.RemoteId);
			    CommandUtil.SetNullableString(conn.GetConnectionProfile(), cmd, "TYPE_SYNCParam", this.TYPE_SYNCParam);
			    CommandUtil.SetNullableString(conn.GetConnectionProfile(), cmd, "PARTNER_IDParam", this.PARTNER_IDParam);
			    CommandUtil.SetLong(conn.GetConnectionProfile(), cmd, "id", this.Id);
			    cmd.ExecuteNonQuery();
				cmd.Dispose();
			}
						
			// As in Create, the flags are reset only after the statement has run without an
			// exception.
			_isNew = false;
			_isDirty = false;
			_isDeleted = false;
			
            } 
			catch (DataException dataEx)
			{
				// Handle any database-related exceptions
				throw new PersistenceException(21012, dataEx.ToString(), dataEx);
            } finally
			{
				CYVANIXDB.ReleaseDBConnection();
			}
        }

        /// <summary>
        /// Return the SynchronizationGroup that this entity belongs to.
        /// </summary>
        public static ISynchronizationGroup GetSynchronizationGroup()
        {
            return CYVANIXDB.GetSynchronizationGroup("unsubscribe");
        }

		public static GenericList<WELRANO_INVOICE_DOCUMENT_pull_pq> FindAll(int skip, int take)
        {
			// "start at" counts rows from 1, so skip is shifted by one. For example, FindAll(20,
			// 10) builds "select top 10 start at 21 …" and returns rows 21–30.
			skip += 1;
			GenericList<WELRANO_INVOICE_DOCUMENT_pull_pq> result = new GenericList<WELRANO_INVOICE_DOCUMENT_pull_pq>();
			IDataReader rs = null;
            int		rowCount = 0;
			ConnectionWrapper conn = null;

            try
            {
				conn = CYVANIXDB.AcquireDBReadConnection();
			
				String sql = " s.\"username\",s.\"remoteId\",s.\"TYPE_SYNCParam\",s.\"PARTNER_IDParam\",s.\"id\" "
							+ "from \"cyvanix_1_5_0_0_welrano_invoice_document_pull_pq\" s";
			
				// take and skip are ints, so they are concatenated into the SQL text rather than
				// bound as parameters.
				sql = "select top " + take + " start at " + skip + " " + sql;
				using (IDbCommand cmd = CommandUtil.CreateCommand(conn, sql)) 
				{
					using (rs = cmd.ExecuteReader()) 
					{
						ConnectionProfile profile = conn.GetConnectionProfile();
						while (ReaderUtil.Read(profile, rs)) 
						{
							WELRANO_INVOICE_DOCUMENT_pull_pq _theObject = new WELRANO_INVOICE_DOCUMENT_pull_pq();
							_theObject.Bind(profile, rs);
							rowCount += 1;
							result.Add(_theObject);
						}
						if (null != rs) 
						{
							ReaderUtil.Close(profile, rs, rowCount);
						}
                        if (null != cmd) {
                            cmd.Dispose();
                        }
					}
				}
				sql = null;
            }
            catch (DataException dataEx)
            {
                throw new PersistenceException(21012, dataEx.ToString(), dataEx);
            } finally
            {
				// The connection is acquired inside the try block, so it stays null if acquisition
				// throws, and this check stops a release for a connection that was never taken.
				if (null != conn)
				{
					CYVANIXDB.ReleaseDBConnection();
				}
            }

            return result;
        }

		public static GenericList<WELRANO_INVOICE_DOCUMENT_pull_pq> FindAll()
        {
            // This overload reads from the first row and is capped at 1,000,000 rows.
            return FindAll(0, 1000000);
        }

		public static WELRANO_INVOICE_DOCUMENT_pull_pq FindSub(String _username,String TYPE_SYNC,String PARTNER_ID)
		{

			WELRANO_INVOICE_DOCUMENT_pull_pq result = null;
			IDataReader rs = null;
            int		rowCount = 0;
			ConnectionWrapper conn = null;

            try
            {
				conn = CYVANIXDB.AcquireDBReadConnection();
			
				// Each optional parameter matches either by equality or, when both the argument
				// and the column are null, through the CAST(? …) IS NULL branch; username has no
				// null branch, so a null username matches no row.
				String sql = "select s.\"username\",s.\"remoteId\",s.\"TYPE_SYNCParam\",s.\"PARTNER_IDParam\",s.\"id\" " +
				"from \"cyvanix_1_5_0_0_welrano_invoice_document_pull_pq\" s where s.\"username\" =? and ( s.\"TYPE_SYNCParam\"=? or (s.\"TYPE_SYNCParam\" IS NULL AND CAST(? AS varchar(100)) IS NULL)) and ( s.\"PARTNER_IDParam\"=? or (s.\"PARTNER_IDParam\" IS NULL AND CAST(? AS varchar(100)) IS NULL))";
	
				using (IDbCommand cmd = CommandUtil.CreateCommand(conn, sql)) 
				{
				     // Each optional value is bound twice because its condition contains two ?
				     // markers, so the binding order is username, TYPE_SYNC, TYPE_SYNC,
				     // PARTNER_ID, PARTNER_ID. For example, with TYPE_SYNC null, only rows whose
				     // TYPE_SYNCParam is null match.
				     CommandUtil.SetNullableString(conn.GetConnectionProfile(), cmd, "_username", _username);
				     CommandUtil.SetNullableString(conn.GetConnectionProfile(), cmd, "TYPE_SYNC", TYPE_SYNC);
				     CommandUtil.SetNullableString(conn.GetConnectionProfile(), cmd, "TYPE_SYNC", TYPE_SYNC);
				     CommandUtil.SetNullableString(conn.GetConnectionProfile(), cmd, "PARTNER_ID", PARTNER_ID);
				     CommandUtil.SetNullableString(conn.GetConnectionProfile(), cmd, "PARTNER_ID", PARTNER_ID);
					using (rs = cmd.ExecuteReader())
					{
						ConnectionProfile profile = conn.GetConnectionProfile();
						// Like _find, this keeps the last matching row, or returns null when
						// nothing matches.
						while (ReaderUtil.Read(profile, rs)) 
						{
							WELRANO_INVOICE_DOCUMENT_pull_pq foundObj = new WELRANO_INVOICE_DOCUMENT_pull_pq();
							foundObj.Bind(profile, rs);
							rowCount += 1;
							result = foundObj;
						}
						if (null != rs)
						{
							ReaderUtil.Close(profile, rs, rowCount);
						}
                        if (null != cmd) {
                            cmd.Dispose();
                        }
					}
				}
				sql = null;
            }
            catch (DataException dataEx)
            {
                throw new PersistenceException(21012, dataEx.ToString(), dataEx);
            } finally
            {
				if (null != conn)
				{
					CYVANIXDB.ReleaseDBConnection();
				}
            }

            return result;
		}

        /// <summary>
        /// Return a list of log records for this entity.
        /// </summary>
        public GenericList<ILogRecord> GetLogRecords()
        {
            // Log records are looked up by the literal entity name and the decimal id from
            // KeyToString.
            return LogRecordImpl.FindByEntity("WELRANO_INVOICE_DOCUMENT_pull_pq", KeyToString());
        }

		public static WELRANO_INVOICE_DOCUMENT_pull_pq __fromJSON(Object _json)
		{
			return WELRANO_INVOICE_DOCUMENT_pull_pq.FromJSON(_json);
		}

		internal static WELRANO_INVOICE_DOCUMENT_pull_pq FromJSON(Object _json)
		{
			// A null input returns null; any value that is not a JsonObject makes the cast throw
			// InvalidCastException.
			if (_json == null)
			{
			    return null;
			}
			WELRANO_INVOICE_DOCUMENT_pull_pq theObject = new WELRANO_INVOICE_DOCUMENT_pull_pq();
			theObject._fromJSON((JsonObject) _json);
			return theObject;
		}

		internal void _fromJSON(JsonObject _json)
		{
	        __username = _json.GetNullableString("username");
	        __remoteId = _json.GetNullableString("remoteId");
			__TYPE_SYNCParam = _json.GetNullableString("TYPE_SYNCParam");
			__PARTNER_IDParam = _json.GetNullableString("PARTNER_IDParam");
	           __id = _json.GetLong("id");
			// The op character sets at most one flag: 'C' makes the object new, 'U' dirty and 'D'
			// deleted. 'N' or any other character leaves all three false, so Save on such an
			// object does nothing.
			char _op = _json.GetChar("_op");
			_isNew = (_op == 'C');
			_isDirty = (_op == 'U');
			_isDeleted = (_op == 'D');
	    }

		public static JsonObject __toJSON(WELRANO_INVOICE_DOCUMENT_pull_pq _object)
		{
			return WELRANO_INVOICE_DOCUMENT_pull_pq.ToJSON(_object);
		}

		public static JsonObject __toJSON(WELRANO_INVOICE_DOCUMENT_pull_pq _object, bool _includeBigAttribute)
		{
			// Passing true gives the full ToJSON; passing false goes through
			// ToJSONWithoutBigAttribute.
			return (_includeBigAttribute) ? WELRANO_INVOICE_DOCUMENT_pull_pq.ToJSON(_object) : WELRANO_INVOICE_DOCUMENT_pull_pq.ToJSONWithoutBigAttribute(_object);
		}

		internal static JsonObject ToJSONWithoutUserAttributes(WELRANO_INVOICE_DOCUMENT_pull_pq _object)
		{
			return WELRANO_INVOICE_DOCUMENT_pull_pq.ToJSON(_object, false /*__buildGraph*/, false /*_includeBigAttribute*/, false /*_includeUserAttributes*/);
		}

		internal static JsonObject ToJSONWithoutBigAttribute(WELRANO_INVOICE_DOCUMENT_pull_pq _object)
		{
			return WELRANO_INVOICE_DOCUMENT_pull_pq.ToJSON(_object, false /*__buildGraph*/, false /*_includeBigAttribute*/, true /*_includeUserAttributes*/);
		}

		internal static JsonObject ToJSON(WELRANO_INVOICE_DOCUMENT_pull_pq _object)
		{
			return WELRANO_INVOICE_DOCUMENT_pull_pq.ToJSON(_object, false /*__buildGraph*/, true /*_includeBigAttribute*/, true /*_includeUserAttributes*/);
		}

		internal static JsonObject ToJSON(WELRANO_INVOICE_DOCUMENT_pull_pq _object, bool __buildGraph)
		{
			return WELRANO_INVOICE_DOCUMENT_pull_pq.ToJSON(_object, __buildGraph, true /*_includeBigAttribute*/, true /*_includeUserAttributes*/);
		}

		internal static JsonObject ToJSON(WELRANO_INVOICE_DOCUMENT_pull_pq _object, bool __buildGraph, bool _includeBigAttribute)
		{
			return WELRANO_INVOICE_DOCUMENT_pull_pq.ToJSON(_object, __buildGraph, _includeBigAttribute, true /*_includeUserAttributes*/);
		}

		internal static JsonObject ToJSON(WELRANO_INVOICE_DOCUMENT_pull_pq _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
		{
			if (_object == null)
			{
			    return null;
			}
			// A null object yields null rather than an empty JsonObject.
			return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
	    }

		internal JsonObject _toJSON()
		{
			return _toJSON(false /*__buildGraph*/, true /*_includeBigAttribute*/, true /*_includeUserAttributes*/);
		}

		internal JsonObject _toJSON(bool __buildGraph)
		{
			return _toJSON(__buildGraph, true /*_includeBigAttribute*/, true /*_includeUserAttributes*/);
		}

		internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
		{
			return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false /*_isOldJson*/);
		}

		internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson)
		{
            
			JsonObject theObject = new JsonObject();
			// Precedence is new, then deleted, then dirty; a record that is new and dirty is sent
			// as 'C', and a clean stored one as 'N'.
			char op = 'N';
			if (this.IsNew) {
		        op = 'C';
			}
			else if (this.IsDeleted) {
		        op = 'D';
			}
			else if (this.IsDirty) {
		        op = 'U';
			}
			// The graph, big-attribute, user-attribute and old-JSON flags passed down to this
			// method do not change the output: every call writes "_op" and the same five fields.
			theObject.Put("_op", op);
			theObject.Put("username", Username);
			theObject.Put("remoteId", RemoteId);
			theObject.Put("TYPE_SYNCParam", TYPE_SYNCParam);
			theObject.Put("PARTNER_IDParam", PARTNER_IDParam);
			theObject.Put("id", Id);
			return theObject;
		}

		public static GenericList<WELRANO_INVOICE_DOCUMENT_pull_pq> __fromJSONList(Object __array)
		{
			return WELRANO_INVOICE_DOCUMENT_pull_pq.FromJSONList(__array);
		}

		public static JsonArray __toJSONList(GenericList<WELRANO_INVOICE_DOCUMENT_pull_pq> __array)
		{
			return WELRANO_INVOICE_DOCUMENT_pull_pq.ToJSONList(__array);
		}

		internal static GenericList<WELRANO_INVOICE_DOCUMENT_pull_pq> FromJSONList(Object __array)
		{
			// A null argument passes the cast, and the check below turns it into a null list
			// rather than an empty one.
			JsonArray jsonArray = (JsonArray) __array;

		    if (jsonArray == null)
			{
			  return null;
			}

			GenericList<WELRANO_INVOICE_DOCUMENT_pull_pq> theArray = new GenericList<WELRANO_INVOICE_DOCUMENT_pull_pq>(jsonArray.Count);
			foreach (Object _jsonValue in jsonArray)
			{
				// A null element casts to null, and FromJSON returns null for it, so the list
				// keeps a null entry in that position.
				theArray.Add(FromJSON((JsonObject) _jsonValue));
			}
			return theArray;
	    }

		internal static JsonArray ToJSONList(GenericList<WELRANO_INVOICE_DOCUMENT_pull_pq> _list)
		{
			return WELRANO_INVOICE_DOCUMENT_pull_pq.ToJSONList(_list, false /*__buildGraph*/);
		}

		internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_INVOICE_DOCUMENT_pull_pq> _list)
		{
			return WELRANO_INVOICE_DOCUMENT_pull_pq.ToJSONList(_list, false /*__buildGraph*/, false /*__includeBig*/);
		}

		internal static JsonArray ToJSONList(GenericList<WELRANO_INVOICE_DOCUMENT_pull_pq> _list, bool __buildGraph)
		{
			return WELRANO_INVOICE_DOCUMENT_pull_pq.ToJSONList(_list, __buildGraph, true);
		}

	
		internal static JsonArray ToJSONList(GenericList<WELRANO_INVOICE_DOCUMENT_pull_pq> _list, bool __buildGraph, bool __includeBig)
		{
			if (_list == null)
			{
			  return null;
			}
			JsonArray theArray = new JsonArray(_list.Count);
			foreach (WELRANO_INVOICE_DOCUMENT_pull_pq _object in _list)
			{
				// A null element becomes a null entry in the array, and the positions match those
				// of the input list.
				theArray.Add(ToJSON(_object, __buildGraph, __includeBig));
			}
			return theArray;
	    }

}

}
