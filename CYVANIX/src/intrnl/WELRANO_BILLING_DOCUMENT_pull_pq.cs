/*
 * Maps rows of a single database table, keyed by a long id, to in-memory objects and back, and
 * converts those objects to and from JSON. Reads (Find, Load, FindAll, FindSub) fill fresh objects
 * through Bind, and Create, Update and Delete each write one row. Every database method takes a
 * connection from CYVANIXDB and releases it in a finally block. Three flags (new, dirty and
 * deleted) track each object's state: Save uses them to choose between insert and update, Merge
 * rewrites them, and the JSON code encodes them as a one-letter "_op" value. A static metadata
 * instance and a static callback handler are shared by all instances.
 */
using System;
using System.Data;
using Sybase.Reflection;
using Sybase.Collections;
using Sybase.Persistence;
using com.sybase.afx.db;
using com.sybase.afx.json;

namespace CYVANIX.intrnl
{
    public class WELRANO_BILLING_DOCUMENT_pull_pq : IClassWithMetaData
    {
    
        /// <summary>
        /// Column values held by this object; each setter below marks the object dirty when one of
        /// them changes.
        /// </summary>
        string __username;
        string __remoteId;
        string __PARTNER_IDParam=JsonValue.GetNullableString("");
        /// <summary>
        /// Primary key; zero means no key yet, and both _pk and Create replace it with a generated
        /// id.
        /// </summary>
        long __id;
	    /// <summary>
	    /// A fresh object counts as new until Bind, Create, Update, Delete or a flag copy clears
	    /// this, so Save inserts it.
	    /// </summary>
	    protected bool _isNew = true;
	    protected bool _isDirty;
	    protected bool _isDeleted;
	    /// <summary>
	    /// Shared by every instance of this type and filled lazily by GetCallbackHandler.
	    /// </summary>
	    static Sybase.Persistence.ICallbackHandler _callbackHandler;
            
        /// <summary>
        /// One metadata instance serves both the per-instance GetClassMetaData and the static
        /// GetMetaData.
        /// </summary>
        private static WELRANO_BILLING_DOCUMENT_pull_pqMetaData META_DATA = new WELRANO_BILLING_DOCUMENT_pull_pqMetaData();
    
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
            // Pairs this type's metadata with the CYVANIXDB_RM instance to obtain the entity
            // class.
            return EntityClass.GetInstance(META_DATA, CYVANIXDB_RM.Instance);
        }


        public string Username {
            get {
                return __username;
            }
            set {
                // Only a real change sets the flag; assigning an equal value leaves it as it was
                // and never clears it. String inequality here compares text, so a different string
                // with the same characters counts as equal.
                if ( __username != value ) {
                    _isDirty = true;
                }
                __username = value;
            }
        }
        public string RemoteId {
            get {
                return __remoteId;
            }
            set {
                if ( __remoteId != value ) {
                    _isDirty = true;
                }
                __remoteId = value;
            }
        }
        public string PARTNER_IDParam {
            get {
                return __PARTNER_IDParam;
            }
            set {
                if ( __PARTNER_IDParam != value ) {
                    _isDirty = true;
                }
                __PARTNER_IDParam = value;
            }
        }

        public long Id {
            get {
                return __id;
            }
            set {
                // Changing the key marks the object dirty, like any column.
                if ( __id != value ) {
                    _isDirty = true;
                }
                __id = value;
            }
        }

        public WELRANO_BILLING_DOCUMENT_pull_pq()
	    {
            _init();
	    }
	    
	    protected void _init()
        {
        }
        
        /// <summary>
        /// The public setter lets callers clear or force the dirty flag, which decides whether Save
        /// runs Update for a stored object.
        /// </summary>
        public bool IsDirty {
            get {
                return _isDirty;
            }
            set {
                _isDirty = value;
            }
        }
        
        public bool IsNew {
            get {
                return _isNew;
            }
        }

        public bool IsDeleted {
            get{
                return _isDeleted;
            }
        }

        /* Returns primary key value of object*/
        public Nullable<long> _pk()
        {
            // Reading the key has a side effect: an object with id 0 gets a generated id here, so
            // the key stays the same for later Equals, GetHashCode and Create calls.
            if(__id==0)
	    {
		__id = LocalKeyGenerator.GenerateId();
	    }
	    return new Nullable<long>(__id);
        }
        
        public String KeyToString()
        {
            return Convert.ToString(__id);
        }
        
        public override bool Equals(object that) 
        {
            WELRANO_BILLING_DOCUMENT_pull_pq other = that as WELRANO_BILLING_DOCUMENT_pull_pq;
            if (other == null) 
                return false;

            // Both calls may assign generated ids, so two unsaved objects that both start at id 0
            // each receive their own key and compare unequal.
            Nullable<long> key = _pk();
            Nullable<long> otherKey = other._pk();
            if (key == null || otherKey == null) 
                return false;
            return key.Equals(otherKey);
        }

        public override int GetHashCode() 
        {
            // _pk may assign an id, so an unsaved object is hashed by its newly generated key; if
            // key generation throws, the raw id, possibly zero, is hashed instead.
            try
	        {
                Nullable<long> key = _pk();
                return key.GetHashCode();
	        }
	        catch (Exception) 
            {
                return __id.GetHashCode();
	        }
        }
        
        /// <summary>
        /// Copies only the three column values; CopyFlags copies the id together with the flags.
        /// </summary>
        public void CopyAll(WELRANO_BILLING_DOCUMENT_pull_pq entity)
        {
            __username = entity.__username;
            __remoteId = entity.__remoteId;
            __PARTNER_IDParam = entity.__PARTNER_IDParam;
        }

        /// <summary>
        /// Because the id travels with the flags, calling CopyAll and then CopyFlags reproduces the
        /// other object's full state.
        /// </summary>
        public void CopyFlags(WELRANO_BILLING_DOCUMENT_pull_pq entity)
	    {
            _isNew = entity._isNew;
            _isDirty = entity._isDirty;
            _isDeleted = entity._isDeleted;
            __id = entity.Id;
	    }

        /// <summary>
        /// Replaces the handler for every instance of this type at once.
        /// </summary>
        public static void RegisterCallbackHandler(ICallbackHandler handler)
        {
            _callbackHandler = handler;
        }
        
        /// <summary>
        /// Installs a DefaultCallbackHandler the first time no handler is set, so this never
        /// returns null.
        /// </summary>
        public static ICallbackHandler GetCallbackHandler()
        {
            if( _callbackHandler == null)
            {
                RegisterCallbackHandler( new DefaultCallbackHandler());
            }
            return _callbackHandler;
        }

        
        public void Refresh()
        {
            // A new object has no stored row to reread, so nothing happens. Otherwise Load throws
            // ObjectNotFoundException when the row is gone, before anything is copied, leaving
            // this object unchanged.
            if( !_isNew )
            {
                WELRANO_BILLING_DOCUMENT_pull_pq entity = Load( _pk());
                CopyAll(entity);
                CopyFlags(entity);
		// After the copy these assignments leave the object in a stored, clean state whatever the
		// loaded flags were.
		_isNew = false;
		_isDirty = false;
            }
        }

        /// <summary>
        /// Runs a query with one id parameter and binds each returned row into a new object. It
        /// returns the last object bound, or null when no row matches. A DataException is wrapped
        /// in PersistenceException, and the read connection is released on both success and error.
        /// </summary>
        static WELRANO_BILLING_DOCUMENT_pull_pq _find( long id, String sql, bool findOs, bool findNonPending)
        {
            ConnectionWrapper _conn = CYVANIXDB.AcquireDBReadConnection();

            IDataReader rs = null;
            int count = 0;
	        try
	        {
	            WELRANO_BILLING_DOCUMENT_pull_pq theObject = null;
	            
                using (IDbCommand __cmd = CommandUtil.CreateCommand(_conn, sql))
                {
                    CommandUtil.SetLong(_conn.GetConnectionProfile(), __cmd, "id",  id);
		
                    using (rs = __cmd.ExecuteReader())
                    {
                        ConnectionProfile __profile = _conn.GetConnectionProfile();
		
                        while( ReaderUtil.Read(__profile, rs))
                        {
                            theObject = new WELRANO_BILLING_DOCUMENT_pull_pq();
                            theObject.Bind(__profile, rs);
                            ++count;
                        }
                        // The number of rows read is passed to ReaderUtil.Close together with the
                        // profile.
                        if( rs != null ) ReaderUtil.Close( __profile, rs, count);
		        __cmd.Dispose();
                    }
                }
                return theObject;
		
	        }catch(DataException e) {
		    throw new PersistenceException( 21012, e.ToString(), e);
	        }finally {
                    CYVANIXDB.ReleaseDBConnection();
            }

        }

        public static WELRANO_BILLING_DOCUMENT_pull_pq Find(long id)
        {
            // The select list order matches the column positions 0 to 3 that Bind reads.
            return _find( id, "select \"username\",\"remoteId\",\"PARTNER_IDParam\",\"id\" from "+
                                                   "cyvanix_1_5_0_0_welrano_billing_document_pull_pq where \"id\"=?",
                                  false,false);
        }
        
        /// <summary>
        /// Reads the four columns by name and position, then marks the object as stored and
        /// unchanged; this is what lets Save choose Update rather than Create for a loaded object.
        /// </summary>
        protected void Bind( ConnectionProfile profile, IDataReader rs)
        {
        
            __username = ReaderUtil.GetNullableStringUL(profile, rs, "username", 0);
            __remoteId = ReaderUtil.GetNullableStringUL(profile, rs, "remoteId", 1);
            __PARTNER_IDParam = ReaderUtil.GetNullableStringUL(profile, rs, "PARTNER_IDParam", 2);
            __id = ReaderUtil.GetLong(profile, rs, "id", 3);
            _isNew = false;
	    _isDirty = false;

        }

        /// <summary>
        /// Unlike Find, which returns null for a missing row, Load throws ObjectNotFoundException.
        /// </summary>
        public static WELRANO_BILLING_DOCUMENT_pull_pq Load(long id)
        {
            WELRANO_BILLING_DOCUMENT_pull_pq _ret = Find(id);
            if( _ret == null)
                throw new ObjectNotFoundException(22400);
            return _ret;
        }

        /// <summary>
        /// The id must have a value; the explicit cast throws InvalidOperationException when it is
        /// null.
        /// </summary>
        public static WELRANO_BILLING_DOCUMENT_pull_pq Find(Nullable<long> _id)
        {
            return Find( (long)_id );
        }
        
        /// <summary>
        /// Same precondition as the nullable Find: a null id makes the cast throw.
        /// </summary>
        public static WELRANO_BILLING_DOCUMENT_pull_pq Load(Nullable<long> _id)
        {
            return Load((long)_id);
        }
        
        /// <summary>
        /// New objects are inserted, stored dirty objects are updated, and stored clean objects
        /// cause no write. The deleted flag is not consulted here.
        /// </summary>
        public void Save()
        {
            if ( _isNew )
            {
                Create();
            }
            else if( _isDirty)
            {
                Update();
            }
        }

        /// <summary>
        /// Looks up the stored row by the incoming entity's key, which _pk generates if its id is
        /// zero. It copies values and flags onto the found object or a fresh one, then saves it.
        /// </summary>
        public static WELRANO_BILLING_DOCUMENT_pull_pq Merge(WELRANO_BILLING_DOCUMENT_pull_pq entity)
        {
            WELRANO_BILLING_DOCUMENT_pull_pq theObject = Find(entity._pk());
            bool found = theObject != null;
            if( theObject == null)
            {
                theObject = new WELRANO_BILLING_DOCUMENT_pull_pq();
            }
            theObject.CopyAll(entity);
            // The flags come from the incoming entity, but whether a row with this id was found
            // decides whether Save inserts or updates; a deleted entity with no row is not recreated.
            theObject.CopyFlags(entity);
            // Example: for an entity with id 7 that is not deleted and has no stored row 7, found
            // is false, new becomes true and Save inserts; if row 7 exists, new becomes false.
            theObject._isNew = !found && !entity._isDeleted;
            // Forcing dirty makes Save update a found row even when the incoming entity was clean.
            if (found) theObject._isDirty = true;
            
            theObject.Save();
            return theObject;
        }
        
    
        /// <summary>
        /// Binds the three strings and then the id to the four placeholders in that order, matching
        /// the insert's column list, and executes the statement.
        /// </summary>
        void CreateBySQL(ConnectionWrapper _conn, String sql, WELRANO_BILLING_DOCUMENT_pull_pq __theObject)
        {
            using (IDbCommand __cmd = CommandUtil.CreateCommand(_conn, sql))
            {
                CommandUtil.SetNullableString(_conn.GetConnectionProfile(), __cmd, "username",  __theObject.Username);
                CommandUtil.SetNullableString(_conn.GetConnectionProfile(), __cmd, "remoteId",  __theObject.RemoteId);
                CommandUtil.SetNullableString(_conn.GetConnectionProfile(), __cmd, "PARTNER_IDParam",  __theObject.PARTNER_IDParam);

                CommandUtil.SetLong(_conn.GetConnectionProfile(), __cmd, "id",  __theObject.Id);
                __cmd.ExecuteNonQuery();
                __cmd.Dispose();
            }
        }

        /// <summary>
        /// Uses a write connection, unlike the finders. After a successful insert the object counts
        /// as stored, clean and not deleted.
        /// </summary>
        public void Create()
        {
            ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
            
            try
            {
                //set key if not set manually
                if ( this.__id == 0)
                {
                    this.__id = LocalKeyGenerator.GenerateId();
                }
                 CreateBySQL(_conn,
                            "insert "+
                            "cyvanix_1_5_0_0_welrano_billing_document_pull_pq (\"username\",\"remoteId\",\"PARTNER_IDParam\",\"id\")"+
                             " values (?,?,?,?)",this);

                _isNew = false;
                _isDeleted = false;
                _isDirty = false;
    
            }catch(PersistenceException) {
                // A PersistenceException passes through unchanged; only a DataException is
                // wrapped.
                throw;
            }catch(DataException e) {
                throw new PersistenceException( 21012, e.ToString(), e);
            } finally {
                    CYVANIXDB.ReleaseDBConnection();
            }
        }

        /// <summary>
        /// Removes the row matching the current Id. The object keeps its values in memory and can
        /// still be exported to JSON.
        /// </summary>
        public void Delete()
        {
            ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
        
            try
            {
                using (IDbCommand __cmd = CommandUtil.CreateCommand(_conn, "delete cyvanix_1_5_0_0_welrano_billing_document_pull_pq where "+
                                      "\"id\"=?"))
                {
                    CommandUtil.SetLong(_conn.GetConnectionProfile(), __cmd, "id",  Id);
                    __cmd.ExecuteNonQuery();
                    __cmd.Dispose();
                }
                // Marks the object deleted but does not clear _isDirty. A later JSON export
                // reports 'D' even if the object was dirty, because 'D' is checked before 'U'.
                _isNew = false;
                _isDeleted = true;

            }catch(DataException e) {
                    throw new PersistenceException( 21012, e.ToString(), e);
            } finally {
                    CYVANIXDB.ReleaseDBConnection();
            }
        }

        /// <summary>
        /// Writes all three columns regardless of which one changed, locating the row by Id; on
        /// success all three flags are cleared.
        /// </summary>
        public void Update()
        {
            ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
        
            try
            {
                using (IDbCommand __cmd = CommandUtil.CreateCommand(_conn, "update cyvanix_1_5_0_0_welrano_billing_document_pull_pq set "+
                                      "\"username\"=?,\"remoteId\"=?,\"PARTNER_IDParam\"=? where "+
                                      "\"id\"=?"))
                {
                    CommandUtil.SetNullableString(_conn.GetConnectionProfile(),  __cmd, "username",  Username);
                    CommandUtil.SetNullableString(_conn.GetConnectionProfile(),  __cmd, "remoteId",  RemoteId);
                    CommandUtil.SetNullableString(_conn.GetConnectionProfile(),  __cmd, "PARTNER_IDParam",  PARTNER_IDParam);

                    CommandUtil.SetLong(_conn.GetConnectionProfile(), __cmd, "id",  Id);
                    __cmd.ExecuteNonQuery();
                    __cmd.Dispose();
                }
                _isNew = false;
                _isDirty = false;
                _isDeleted = false;

            }catch(DataException e) {
                    throw new PersistenceException( 21012, e.ToString(), e);
            } finally {
                    CYVANIXDB.ReleaseDBConnection();
            }
        }

        /// <summary>
        /// Every object of this type belongs to the synchronization group named here.
        /// </summary>
        public static ISynchronizationGroup GetSynchronizationGroup()
        {
            return CYVANIXDB.GetSynchronizationGroup("unsubscribe");
        }

        public static GenericList<WELRANO_BILLING_DOCUMENT_pull_pq> FindAll(int skip, int take)
        {
            // Callers pass a zero-based skip, but the query's "start at" counts rows from 1.
            // Example: skip 20, take 10 becomes "select top 10 start at 21", which reads rows 21
            // to 30.
            skip = skip + 1;
            GenericList<WELRANO_BILLING_DOCUMENT_pull_pq> resultList = new GenericList<WELRANO_BILLING_DOCUMENT_pull_pq>();
            
            IDataReader rs = null;
            int count = 0;
            ConnectionWrapper _conn = null;
            try
            {
                _conn = CYVANIXDB.AcquireDBReadConnection();

                String sqlstr = " s.\"username\",s.\"remoteId\",s.\"PARTNER_IDParam\",s.\"id\" from \"cyvanix_1_5_0_0_welrano_billing_document_pull_pq\" s";

                // Puts the paging clause in front of the column list prepared above.
                sqlstr = "select top "+ take + " start at "+ skip + " "+sqlstr;
                using (IDbCommand cmd = CommandUtil.CreateCommand(_conn, sqlstr))
                {
                    using (rs = cmd.ExecuteReader())
                    {
                        ConnectionProfile __profile = _conn.GetConnectionProfile();

                        while( ReaderUtil.Read(__profile, rs))
                        {
                            WELRANO_BILLING_DOCUMENT_pull_pq theObject = new WELRANO_BILLING_DOCUMENT_pull_pq();
                            theObject.Bind(__profile, rs);
                            ++count;
                            resultList.Add( theObject);
                        }
                        if(rs != null) ReaderUtil.Close(__profile, rs, count);
                        cmd.Dispose();
                    }
                }
                sqlstr = null;

            }catch(DataException e) {

                throw new PersistenceException( 21012, e.ToString(), e);

            } finally {
                // _conn stays null if acquiring it threw, and then nothing is released.
                if(_conn != null)
                    CYVANIXDB.ReleaseDBConnection();
            }
            
            return resultList;
        }

        /*
        * Find all limited to 1M rows
        */
        public static GenericList<WELRANO_BILLING_DOCUMENT_pull_pq> FindAll()
        {
            // Reads at most one million rows, starting from the first.
            return FindAll(0, 1000000);
        }

        /// <summary>
        /// Returns the object matching a user name and partner id. If several rows match, it
        /// returns the last one read; if none match, it returns null.
        /// </summary>
        public static WELRANO_BILLING_DOCUMENT_pull_pq FindSub(String _username, String PARTNER_ID)
        {
            WELRANO_BILLING_DOCUMENT_pull_pq _result = null;

            IDataReader rs = null;
            int count = 0;
            ConnectionWrapper _conn = null;
            try
            {
                _conn = CYVANIXDB.AcquireDBReadConnection();

                 // The partner test also matches a stored NULL when the argument is null, which
                 // plain equality would not, because NULL = NULL is not true in SQL. The CAST
                 // gives the third placeholder a type.
                 String sqlstr =  "select s.\"username\",s.\"remoteId\",s.\"PARTNER_IDParam\",s.\"id\" from \"cyvanix_1_5_0_0_welrano_billing_document_pull_pq\" s where s.\"username\" =? and " +
                                       "( s.\"PARTNER_IDParam\"=? or (s.\"PARTNER_IDParam\" IS NULL AND " +
                                       "CAST(? AS varchar(100)) IS NULL))";

                using (IDbCommand cmd = CommandUtil.CreateCommand(_conn, sqlstr))
                {
                    CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "_username", _username);
                    CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "PARTNER_ID", PARTNER_ID);
                    // The partner id is bound a second time because it fills two placeholders: the
                    // equality test and the IS NULL test.
                    CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "PARTNER_ID", PARTNER_ID);

                    using (rs = cmd.ExecuteReader())
                    {
                        ConnectionProfile __profile = _conn.GetConnectionProfile();

                        while( ReaderUtil.Read(__profile, rs))
                        {
                            WELRANO_BILLING_DOCUMENT_pull_pq theObject = new WELRANO_BILLING_DOCUMENT_pull_pq();
                            theObject.Bind(__profile, rs);
                            ++count;
                            _result = theObject;
                        }
                        if(rs != null) ReaderUtil.Close(__profile, rs, count);
                        cmd.Dispose();
                    }
                }
                sqlstr = null;
             }catch(DataException e) {

                throw new PersistenceException( 21012, e.ToString(), e);

             } finally {
                 if (_conn != null)
                    CYVANIXDB.ReleaseDBConnection();
             }

             return _result;

        }
	/// <summary>
	/// Log records are looked up by the type name and the key text from KeyToString, which does not
	/// generate a key, so an unsaved object is looked up as "0".
	/// </summary>
	public GenericList<ILogRecord> GetLogRecords()	{ return LogRecordImpl.FindByEntity( "WELRANO_BILLING_DOCUMENT_pull_pq", KeyToString()); }



        public static WELRANO_BILLING_DOCUMENT_pull_pq __fromJSON(Object _json)
        {
 	    return FromJSON(_json); 
        }
 
        /// <summary>
        /// The argument must be a JsonObject or null; a null argument yields null, and any other
        /// type fails the cast.
        /// </summary>
        internal static WELRANO_BILLING_DOCUMENT_pull_pq FromJSON(Object _json)
        {
            if ( _json == null) return null;
            WELRANO_BILLING_DOCUMENT_pull_pq _object = new WELRANO_BILLING_DOCUMENT_pull_pq();
            _object._fromJSON((JsonObject)_json);
            return _object;
        }
        
        internal void _fromJSON(JsonObject _json)
        {
            
            __username = _json.GetNullableString("username");
            __remoteId = _json.GetNullableString("remoteId");
            __PARTNER_IDParam = _json.GetNullableString("PARTNER_IDParam");
	    __id = _json.GetLong("id");
	    
	    // Example: an "_op" of 'C' gives a new object that Save inserts, 'U' a dirty one and 'D' a
	    // deleted one. Any other letter, such as 'N', leaves all three flags false.
	    char _op = _json.GetChar("_op");
	    _isNew = (_op == 'C');
	    _isDirty = (_op == 'U');
	    _isDeleted = (_op == 'D'); 
	    return;
        }

        public static JsonObject __toJSON(WELRANO_BILLING_DOCUMENT_pull_pq _object)
        {
            return ToJSON(_object);
        }
        

        /// <summary>
        /// With the flag false, the export goes through ToJSONWithoutBigAttribute.
        /// </summary>
        public static JsonObject __toJSON(WELRANO_BILLING_DOCUMENT_pull_pq _object, bool _includeBigAttribute)
	    {
			if (_includeBigAttribute) {
				return ToJSON(_object);
			}
	
			return ToJSONWithoutBigAttribute(_object);
		}

        internal static JsonObject ToJSONWithoutUserAttributes(WELRANO_BILLING_DOCUMENT_pull_pq _object)
        {
            return ToJSON( _object, false, false, false);
        }
        
        internal static JsonObject ToJSONWithoutBigAttribute(WELRANO_BILLING_DOCUMENT_pull_pq _object)
        {
            return ToJSON(_object, false, false, true );
        }
        
        
        internal static JsonObject ToJSON(WELRANO_BILLING_DOCUMENT_pull_pq _object)
        {
            return ToJSON(_object, false, true, true );
        }
        
        internal static JsonObject ToJSON(WELRANO_BILLING_DOCUMENT_pull_pq _object, bool __buildGraph)
        {
            return ToJSON(_object, __buildGraph, true, true );
        }
        
        internal static JsonObject ToJSON(WELRANO_BILLING_DOCUMENT_pull_pq _object, bool __buildGraph, bool _includeBigAttribute)
        {
            return ToJSON(_object, __buildGraph, _includeBigAttribute, true );
        }

        /// <summary>
        /// Every static ToJSON overload ends here. Unless the caller passes otherwise, graph
        /// building is off and big and user attributes are included.
        /// </summary>
        internal static JsonObject ToJSON(WELRANO_BILLING_DOCUMENT_pull_pq _object,
                            bool       __buildGraph,
                            bool    _includeBigAttribute,
                            bool    _includeUserAttributes)
        {
            // A null object gives null rather than throwing.
            if ( _object == null) return null;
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

        internal JsonObject _toJSON(bool __buildGraph,bool _includeBigAttribute, bool _includeUserAttributes)
        {
			return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
		}

        internal JsonObject _toJSON(
                bool __buildGraph,
			bool _includeBigAttribute,
			bool _includeUserAttributes,
			bool _isOldJson)
		{
            JsonObject _result = new JsonObject();


            // The checks run in order of priority, new before deleted before dirty. The result
            // round-trips through _fromJSON only when a single flag is set.
            char _op = 'N';
            if ( IsNew){
                _op = 'C';
            }else if ( IsDeleted){
                _op = 'D';
            }else if ( IsDirty){
                _op = 'U';
            }
            _result.Put("_op", _op);

            // The four values use the same keys that _fromJSON reads, so this output can be parsed
            // back with FromJSON.
            _result.Put("username", Username);
            _result.Put("remoteId", RemoteId);
            _result.Put("PARTNER_IDParam", PARTNER_IDParam);
            _result.Put("id", Id);

            return _result;
        }

        public static GenericList<WELRANO_BILLING_DOCUMENT_pull_pq> __fromJSONList(Object __array)
        {
            return FromJSONList(__array);
        }
         
        public static JsonArray __toJSONList(GenericList<WELRANO_BILLING_DOCUMENT_pull_pq> __array)
        {
            return ToJSONList(__array);
        }

        /// <summary>
        /// A null array gives a null list. Each element is cast to JsonObject and parsed with
        /// FromJSON, so a null element becomes a null entry.
        /// </summary>
        internal static GenericList<WELRANO_BILLING_DOCUMENT_pull_pq> FromJSONList(Object __array)
        {
            JsonArray _array = (JsonArray)__array;
            GenericList<WELRANO_BILLING_DOCUMENT_pull_pq> _list;
            if(_array == null) {
                _list = null;
            }else {
                _list = new GenericList<WELRANO_BILLING_DOCUMENT_pull_pq>(_array.Count);
                foreach(Object _jsonObj in _array) {
                         _list.Add( FromJSON((JsonObject)_jsonObj));
                }
            }
            return _list;
        }


        /// <summary>
        /// Turns off graph building and, through the three-argument overload, includes big
        /// attributes.
        /// </summary>
        internal static JsonArray ToJSONList(GenericList<WELRANO_BILLING_DOCUMENT_pull_pq> _list)
        {
            return ToJSONList(_list, (bool) false);
        }

        internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_BILLING_DOCUMENT_pull_pq> _list)
        {
            return ToJSONList(_list, false, false);
        }
        
        
        internal static JsonArray ToJSONList(GenericList<WELRANO_BILLING_DOCUMENT_pull_pq> _list, bool __buildGraph)
        {
            return ToJSONList(_list, __buildGraph, true );
        }
        
        /// <summary>
        /// Keeps the list's order. A null list gives null, and a null element gives a null entry in
        /// the array.
        /// </summary>
        internal static JsonArray ToJSONList(GenericList<WELRANO_BILLING_DOCUMENT_pull_pq> _list,
                          bool __buildGraph,
                          bool __includeBig)
        {
            JsonArray _array;
            if(_list == null) {
                _array = null;
            }else {
                _array = new JsonArray(_list.Count);
                 foreach(WELRANO_BILLING_DOCUMENT_pull_pq _object in _list) {
                        _array.Add( ToJSON(_object, __buildGraph, __includeBig));

                }    
            }
            return _array;
        }
	    
    }
}
