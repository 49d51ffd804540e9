/*
 * Represents one sales team row, with an id, a name and a long surrogate key, read from the local
 * database. It tracks whether the row is new, dirty or deleted and exchanges it as JSON. Each
 * finder acquires a read connection through CYVANIXDB, runs a SQL command, and turns each row into
 * an instance with Bind. The connection is released again in a finally block. Bind and _fromJSON
 * set the state flags, and the property setters raise the dirty flag when a value changes. _toJSON
 * turns the flags back into a one-letter operation code, while Create, Update and Delete always
 * throw.
 */
using System;
using CYVANIX;
using com.sybase.afx.json;
using com.sybase.afx.util;
using Sybase.Persistence;
using Sybase.Reflection;
using NoSuchOperationException = Sybase.Persistence.NoSuchOperationException;
using Sybase.Collections;

namespace CYVANIX
{

    public class WELRANO_SALES_TEAM : IBusinessObject, IClassWithMetaData
    {
        /// <summary>
        /// Static and shared by all instances. GetMetaData returns it typed as EntityMetaData,
        /// GetMetaClass pairs it with CYVANIXDB_RM.Instance, and GetSize and FindWithQuery attach
        /// it to their query.
        /// </summary>
        private static CYVANIX.intrnl.WELRANO_SALES_TEAMMetaData META_DATA = new CYVANIX.intrnl.WELRANO_SALES_TEAMMetaData();

        public ClassMetaData GetClassMetaData() {
            return META_DATA;
        }

        public static EntityMetaData GetMetaData() {
            return META_DATA;
        }

        public static EntityClass GetMetaClass() {
            return EntityClass.GetInstance(META_DATA, CYVANIXDB_RM.Instance);
        }
        
        #region SALES_TEAM_ID
		private string /*VARCHAR(20)*/ __SALES_TEAM_ID ;
		public string SALES_TEAM_ID {
			get { 
			
			
				return __SALES_TEAM_ID; 
			}
			set {
				// Sets the dirty flag only when the value actually changes; assigning the same
				// string leaves the flag as it was. The setter never clears the flag.
				if ( __SALES_TEAM_ID != value ) {
					_isDirty = true ;
				}
				__SALES_TEAM_ID = value ;
			}
		}
        #endregion

        #region NAME
		private string /*VARCHAR(101)*/ __NAME ;
		public string NAME {
			get { 
			
			
				return __NAME; 
			}
			set {
				// Same change check as SALES_TEAM_ID. Bind assigns through this setter, so Bind
				// clears the dirty flag again afterwards.
				if ( __NAME != value ) {
					_isDirty = true ;
				}
				__NAME = value ;
			}
		}
        #endregion

		#region surrogateKey
		private long /*BIGINT*/ __surrogateKey ;
		public long SurrogateKey {
			get { 
			
			
				return __surrogateKey; 
			}
			set {
				// Marks the instance dirty on change. Direct writes to the field in Bind, _pk,
				// CopyFlags and _fromJSON leave the flag alone.
				if ( __surrogateKey != value ) {
					_isDirty = true ;
				}
				__surrogateKey = value ;
			}
		}
		#endregion

        /// <summary>
        /// A new instance counts as new until Bind, Refresh or a flag copy from a loaded entity
        /// clears it. _toJSON checks this flag before the others.
        /// </summary>
        protected bool _isNew = true ;
        protected bool _isDirty;
        protected bool _isDeleted;

        /// <summary>
        /// Static, so one handler is shared by every sales team instance. It stays null until a
        /// handler is registered or GetCallbackHandler is first called.
        /// </summary>
        private static ICallbackHandler _callbackHandler;


        public WELRANO_SALES_TEAM() {
             _init();
        }
 
        protected void _init() {
      
        }

        /// <summary>
        /// The only flag with a public setter; IsNew and IsDeleted can be changed only inside the
        /// class.
        /// </summary>
        public bool IsDirty { 
			get {
			
			
				return _isDirty; 
			}
			set {
			
			
				_isDirty = value; 
			}
        }

		public bool IsNew  { 
			get {
			
			
				return _isNew ; 
			}
		}
 
        public bool IsDeleted  { 
			get {
			
			
				return _isDeleted; 
			}
		}
  
 
        /// <summary>
        /// Assigns the key lazily: a key of 0 is replaced with KeyGenerator.GenerateId() on the
        /// first call and kept afterwards. Calling this method, including through Equals or
        /// GetHashCode, therefore fixes the key of a fresh instance. The write goes to the field,
        /// so the dirty flag is not set.
        /// </summary>
        public long? _pk() {
         
			
            if ( __surrogateKey == 0 )
			__surrogateKey = KeyGenerator.GenerateId();

            return __surrogateKey;
        }
  
        /// <summary>
        /// Reads the field directly and generates no key, so an instance that has never gone
        /// through _pk returns "0".
        /// </summary>
        public string KeyToString()
        {
			
		
            return Convert.ToString(__surrogateKey);
        }
        

        /// <summary>
        /// Two sales teams are equal when their surrogate keys match. Because _pk is called on both
        /// sides, a comparison may first assign keys to instances that had none.
        /// </summary>
        public override bool Equals(object that)
        {
            WELRANO_SALES_TEAM thatWELRANO_SALES_TEAM = that as WELRANO_SALES_TEAM;
            if (thatWELRANO_SALES_TEAM == null)
                return false;
            long? a = _pk() ;
            long? b = thatWELRANO_SALES_TEAM._pk() ;
            if (a == null || b == null)
                return false;
            else
                return a.Equals(b);
        }
        

        /// <summary>
        /// Hashes the same key that Equals compares, so equal instances hash alike. If key
        /// generation throws, the hash falls back to the current field value.
        /// </summary>
        public override int GetHashCode()
        {
            try {
                long? h = _pk();
                return h.GetHashCode();
            }catch(Exception) {
                return __surrogateKey.GetHashCode();
            }
        }
        /// <summary>
        /// Copies only the two data fields, writing the backing fields so the dirty flag is
        /// unchanged. The surrogate key is copied by CopyFlags instead.
        /// </summary>
        public void CopyAll(WELRANO_SALES_TEAM entity) {
            __SALES_TEAM_ID = entity.__SALES_TEAM_ID ;
            __NAME = entity.__NAME ;
        }
		/// <summary>
		/// Copies all three state flags and the surrogate key. Refresh and Merge call this right
		/// after CopyAll.
		/// </summary>
		public void CopyFlags(WELRANO_SALES_TEAM entity) {
            _isNew = entity._isNew;
            _isDirty = entity._isDirty;
            _isDeleted = entity._isDeleted;
			__surrogateKey = entity.SurrogateKey;
        }
    
		
        #region Callback handler

        public static void RegisterCallbackHandler(ICallbackHandler handler) {
            _callbackHandler = handler;
        }

        /// <summary>
        /// Registers a DefaultCallbackHandler on first use when none was set, so the method never
        /// returns null.
        /// </summary>
        public static ICallbackHandler GetCallbackHandler() {
            if (_callbackHandler == null)
                RegisterCallbackHandler(new DefaultCallbackHandler());

            return _callbackHandler;
        }
        #endregion

        /// <summary>
        /// Only instances that are no longer new are reloaded. Load fetches the row by the current
        /// key and throws ObjectNotFoundException if the row is gone. The data and flags are then
        /// copied over, and new and dirty are cleared.
        /// </summary>
        public void Refresh() {
            if (!_isNew) {
                WELRANO_SALES_TEAM loaded = Load(_pk());
                CopyAll(loaded);
                CopyFlags(loaded);
                _isNew = false;	
                _isDirty = false;
            }
        }

		/// <summary>
		/// Runs the given SQL with the id bound to the surrogateKey parameter. It returns the
		/// entity bound from the last row read, or null when no row matches. Data exceptions become
		/// PersistenceException 21012, and the read connection is released in every case.
		/// </summary>
		private static WELRANO_SALES_TEAM _find(long id,string sql,bool findOs,bool findNonPending){
          
            ConnectionWrapper wrapper = CYVANIXDB.AcquireDBReadConnection();
            System.Data.IDataReader rs  = null;
            int i = 0 ;
            try {
                WELRANO_SALES_TEAM entity = null;
                using(System.Data.IDbCommand stmt = com.sybase.afx.db.CommandUtil.CreateCommand(wrapper,sql)) {
					
                    com.sybase.afx.db.CommandUtil.SetLong(wrapper.GetConnectionProfile(),stmt,"surrogateKey",id);
                    using(rs = stmt.ExecuteReader()){
                        ConnectionProfile profile = wrapper.GetConnectionProfile(); 
                        // Each row read replaces entity, and i counts the rows for the Close call
                        // that follows.
                        while (com.sybase.afx.db.ReaderUtil.Read(profile, (rs))){
                       
                            entity = new WELRANO_SALES_TEAM() ;

                            entity.Bind(profile, (rs)) ;
                            i++;
                        }
                        if(rs != null) {
                            com.sybase.afx.db.ReaderUtil.Close(profile,rs,i);
                        }
                        if (stmt != null)
                            stmt.Dispose();
                    }
                }
                return entity;
                
            }catch(System.Data.DataException ex) {
                throw new PersistenceException(21012 ,ex.ToString(),ex);      
            }
            finally {
               CYVANIXDB.ReleaseDBConnection();	   
            }
        
        }

        public static WELRANO_SALES_TEAM Find(long id){
            if ( Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) {
                Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_SALES_TEAM CYVANIX.WELRANO_SALES_TEAM -- find(long id) with parameters ["  + id + "]");
            }
            // Bind reads the three selected columns by position 0, 1 and 2.
            WELRANO_SALES_TEAM _result = WELRANO_SALES_TEAM._find(id , "select \"a\",\"b\",\"c\" from cyvanix_1_5_0_0_welrano_sales_team where \"c\"=?",false,false) ;
            if ( Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) {
                Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_SALES_TEAM CYVANIX.WELRANO_SALES_TEAM -- find(long id) with parameters ["+ id  + "] with result [" + _result  + "]" );
            }
            return _result;
        }

		/// <summary>
		/// Passes both a column name and a position for each read. The two data fields go through
		/// setters that may raise the dirty flag, so new and dirty are cleared last to mark the
		/// instance as freshly loaded.
		/// </summary>
		protected void Bind(ConnectionProfile profile, System.Data.IDataReader rs)
		{
			SALES_TEAM_ID = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "SALES_TEAM_ID", 0);
			NAME = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "NAME",1);
			__surrogateKey = com.sybase.afx.db.ReaderUtil.GetLong(profile, rs, "surrogateKey",2);
			_isNew = false;
			_isDirty = false;
		}

		/// <summary>
		/// Unlike Find, this method never returns null: a missing row throws
		/// ObjectNotFoundException with code 22400.
		/// </summary>
		public static WELRANO_SALES_TEAM Load(long id) {
			WELRANO_SALES_TEAM entity = WELRANO_SALES_TEAM.Find(id);
			if (entity == null) {
				throw new ObjectNotFoundException(22400);
			}
			return entity;
		}
		/// <summary>
		/// Unwraps the id with .Value, so a null id throws InvalidOperationException before any
		/// query runs. Load(long?) behaves the same way.
		/// </summary>
		public static WELRANO_SALES_TEAM Find(long? _id) {
			long? id = _id ;
			return Find(id.Value);
		}
		public static WELRANO_SALES_TEAM Load(long? _id) {
			long? id = _id ;
			return Load(id.Value);
		}

		/// <summary>
		/// Save
		/// </summary>
		public void Save() {
        }

        /// <summary>
        /// Looks up the stored entity by the argument's key, giving the argument a key first if it
        /// had none. If nothing is found, it starts a new instance. It then copies the data, flags
        /// and key from the argument before calling Save, so the result takes the argument's new,
        /// dirty and deleted state.
        /// </summary>
        public static WELRANO_SALES_TEAM Merge(WELRANO_SALES_TEAM entity){
            WELRANO_SALES_TEAM _result = Find(entity._pk());
            if( _result == null) {
                _result = new WELRANO_SALES_TEAM();
            }
           _result.CopyAll(entity);
           _result.CopyFlags(entity);
           _result.Save();
          
            return _result ;
        }
	

 

		public static ISynchronizationGroup GetSynchronizationGroup(){
            return CYVANIXDB.GetSynchronizationGroup("SyncOrganizationData");
        }
        /// <summary>
        /// Binds the query to this entity's metadata and the database metadata, builds a command
        /// from it, and returns the "count" column of the first row. A PersistenceException is
        /// rethrown unchanged, and the connection is released in the finally block.
        /// </summary>
        public static int GetSize(Query query) 
        {
            ConnectionWrapper wrapper = CYVANIXDB.AcquireDBReadConnection();

            try {
                query.SetEntity(META_DATA);
                query.SetDatabaseMetaData(CYVANIXDB.Metadata);

				var count = 0;
				
				using(System.Data.IDbCommand stmt = new com.sybase.afx.db.DynamicQuery().CreateCommand(wrapper, query, true)) 
				{
					using(System.Data.IDataReader reader = stmt.ExecuteReader())
					{
						var profile = wrapper.GetConnectionProfile();
						
						com.sybase.afx.db.ReaderUtil.Read(profile,  reader);

						count = com.sybase.afx.db.ReaderUtil.GetInt(profile,  reader,"count",0);

						if(reader != null)
						{
							com.sybase.afx.db.ReaderUtil.Close(profile, reader, count);
						}
						
						if(stmt != null)
						{
							stmt.Dispose();
						}
					}
				}

				return count;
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
        /// Has the same setup as GetSize, but binds every row into a new instance and returns them
        /// in reader order.
        /// </summary>
        public static GenericList<WELRANO_SALES_TEAM> FindWithQuery(Query query) {
            ConnectionWrapper wrapper = CYVANIXDB.AcquireDBReadConnection();
            try {
                query.SetEntity(META_DATA);
                query.SetDatabaseMetaData(CYVANIXDB.Metadata);
       
                int size = 0;		
                GenericList<WELRANO_SALES_TEAM> list = new GenericList<WELRANO_SALES_TEAM>();

				// A Take of zero returns the empty list without building a command. The finally
				// block still releases the connection.
				if(query.Take == 0)
                     return list;

                using(System.Data.IDbCommand stmt = new com.sybase.afx.db.DynamicQuery().CreateCommand(wrapper, query))
				{
					using(System.Data.IDataReader rs = stmt.ExecuteReader())
					{
						ConnectionProfile profile = wrapper.GetConnectionProfile();
						while(com.sybase.afx.db.ReaderUtil.Read(profile, (rs)))
						{
							WELRANO_SALES_TEAM entity = new WELRANO_SALES_TEAM();
							entity.Bind(profile, rs);
							list.Add(entity);
							++size;
						}
						if(rs != null)
						{
							com.sybase.afx.db.ReaderUtil.Close(profile, rs, size);
						}
						if(stmt != null)
						{
							stmt.Dispose();
						}
					}
				}
                return list;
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
        public static GenericList<WELRANO_SALES_TEAM> FindAll(int skip, int take)
        {
        	// START AT in this SQL dialect counts rows from 1, so the zero-based skip is shifted.
        	// For example, FindAll(0, 10) builds "select top 10 start at 1 ..." and returns the
        	// first ten rows.
        	skip ++;

            GenericList<WELRANO_SALES_TEAM> list = new GenericList<WELRANO_SALES_TEAM>();
            System.Data.IDataReader rs = null;
            int i = 0;

            ConnectionWrapper wrapper = null;

            try 
            {
                wrapper = CYVANIXDB.AcquireDBReadConnection();

                string sql = " x.\"a\",x.\"b\",x.\"c\" FROM \"cyvanix_1_5_0_0_welrano_sales_team\" x";
                // Puts the row window in front of the column list so that the SELECT keyword leads
                // the statement.
                sql = "select top " + take + " start at " + skip  + " "+ sql;

                using(System.Data.IDbCommand stmt = com.sybase.afx.db.CommandUtil.CreateCommand(wrapper,sql))
				{
					using(rs = stmt.ExecuteReader())
					{
						ConnectionProfile profile = wrapper.GetConnectionProfile();
						while (com.sybase.afx.db.ReaderUtil.Read(profile, (rs)))
						{
											
							WELRANO_SALES_TEAM entity = new WELRANO_SALES_TEAM();
							entity.Bind(profile, (rs));
							i++;
						
							list.Add(entity);
						}
						if(rs != null)
						{
							com.sybase.afx.db.ReaderUtil.Close(profile,(rs),i);
						}
						if(stmt != null)
						{
							stmt.Dispose();
						}
					}
				}
                sql = null;

            }
            catch(System.Data.DataException ex)
            {
                    throw new PersistenceException(21012,ex.ToString(),ex);    
            }
            finally 
            {
                // The wrapper is acquired inside the try block, so this null check releases the
                // connection only when acquisition succeeded.
                if (wrapper != null )
                   CYVANIXDB.ReleaseDBConnection();
					
            }

            return list;
        }
        public static GenericList<WELRANO_SALES_TEAM> FindAll()
        {
        	// 1000000 is the row cap for a full read; any rows beyond it are not returned.
        	return FindAll(0, 1000000); 
        }
		/// <summary>
		/// Looks up by the SALES_TEAM_ID value, bound as a string parameter, rather than by the
		/// surrogate key. If several rows match, the last one read wins; null means no row matched.
		/// </summary>
		public static WELRANO_SALES_TEAM FindByPrimaryKey(string SALES_TEAM_ID)
		{
			WELRANO_SALES_TEAM entity = null;
			System.Data.IDataReader rs = null;
			int i = 0;

			ConnectionWrapper wrapper = null;

			try 
			{
				wrapper = CYVANIXDB.AcquireDBReadConnection();
				String sql = "SELECT x.\"a\",x.\"b\",x.\"c\" FROM \"cyvanix_1_5_0_0_welrano_sales_team\" x WHERE x.\"a\" = ?";

				using(System.Data.IDbCommand stmt = com.sybase.afx.db.CommandUtil.CreateCommand(wrapper,sql))
				{
					com.sybase.afx.db.CommandUtil.SetString(wrapper.GetConnectionProfile(),stmt,"SALES_TEAM_ID",SALES_TEAM_ID);

					 using(rs = stmt.ExecuteReader())
					 {
						ConnectionProfile profile = wrapper.GetConnectionProfile();
						
						while (com.sybase.afx.db.ReaderUtil.Read(profile, (rs)))
						{
						
							entity = new WELRANO_SALES_TEAM();
							entity.Bind(profile, (rs));
							i++;
						}
						if(rs != null)
						{
							com.sybase.afx.db.ReaderUtil.Close(profile,(rs),i);
						}
						if(stmt != null)
						{
							stmt.Dispose();
						}
					 
					 }
				 
				}

				sql = null;

			}
			catch(System.Data.DataException ex)
			{
				throw new PersistenceException(21012,ex.ToString(),ex);    
			}
			finally 
			{
				if (wrapper != null )
					CYVANIXDB.ReleaseDBConnection();
			}

			return entity;
		}
	
		#region LogRecord
		/// <summary>
		/// Looks up log records by the entity name and KeyToString, so an instance whose key is
		/// still 0 searches under "0".
		/// </summary>
		public GenericList<ILogRecord> GetLogRecords(){
			return LogRecordImpl.FindByEntity("WELRANO_SALES_TEAM", KeyToString());
		}	
		#endregion LogRecord

    
  
        #region Stub
        /// <summary>
        /// All three write operations throw NoSuchOperationException 22300, so sales teams cannot
        /// be created, updated or deleted through this class.
        /// </summary>
        public void Create() {
             throw new NoSuchOperationException(22300);
        }
        public void Update() {
             throw new NoSuchOperationException(22300);
        }
        public void Delete() {        
             throw new NoSuchOperationException(22300);
        }
        //_json-in
        public static WELRANO_SALES_TEAM __fromJSON(Object _json) {
          return FromJSON(_json);
        }
        
        internal static WELRANO_SALES_TEAM FromJSON(Object _json) {                  	
            if (_json == null) 
                return null;
                
            WELRANO_SALES_TEAM _object = new WELRANO_SALES_TEAM();
                            
            _object._fromJSON((com.sybase.afx.json.JsonObject)_json);
               
            return _object;
        }
        
        
        /// <summary>
        /// Writes the backing fields directly so the setters do not mark the instance dirty. It
        /// then derives the flags from the "_op" character: 'C' sets new, 'U' sets dirty, 'D' sets
        /// deleted, and any other value leaves all three false.
        /// </summary>
        internal void _fromJSON(JsonObject _json) {
            this.__SALES_TEAM_ID = (string)_json.GetString("SALES_TEAM_ID");
            this.__NAME = (string)_json.GetString("NAME");
            this.__surrogateKey = (long)_json.GetLong("surrogateKey");
            char _op = (char)_json.GetChar("_op");
            _isNew = ( _op == 'C');
            _isDirty = ( _op == 'U');
            _isDeleted =  ( _op == 'D');
        }
        
        //_json-out
        public static JsonObject __toJSON(WELRANO_SALES_TEAM _object) {                    
            return ToJSON(_object);
        }
        /// <summary>
        /// Chooses the overload by the flag; __toJSON(x, false) ends in ToJSON(x, false, false,
        /// true).
        /// </summary>
        public static JsonObject __toJSON(WELRANO_SALES_TEAM _object, bool _includeBigAttribute) {
           if(_includeBigAttribute) 
           {
             return ToJSON(_object);
           }
           else 
           {
             return ToJSONWithoutBigAttribute(_object);
           } 
        }
        internal static JsonObject ToJSONWithoutUserAttributes(WELRANO_SALES_TEAM _object) {
            return ToJSON(_object, false, false, false);
        }
        internal static JsonObject ToJSONWithoutBigAttribute(WELRANO_SALES_TEAM _object) {
            return ToJSON(_object, false, false, true);
        }
        
        internal static JsonObject ToJSON(WELRANO_SALES_TEAM _object) {
            return ToJSON(_object,false,true,true);
        }
        internal static JsonObject ToJSON(WELRANO_SALES_TEAM _object,bool __buildGraph) {
            return ToJSON(_object, __buildGraph, true,true);
        }
        internal static JsonObject ToJSON(WELRANO_SALES_TEAM _object,bool __buildGraph,bool _includeBigAttribute) {
            return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
        }        
        internal static JsonObject ToJSON(WELRANO_SALES_TEAM _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes){
            			
			  // Every static ToJSON overload ends here, so a null entity yields null instead of an
			  // exception.
			  if (_object == null)
				return null;
				
              return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);   
        }
    
        internal JsonObject _toJSON() {  
            return _toJSON(false,true,true);   
        }
        
		internal JsonObject _toJSON(bool __buildGraph) {  
            return _toJSON(__buildGraph,true,true);   
        }
		
		internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes){               
            return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
        }
        
        /// <summary>
        /// Encodes the state flags as the "_op" character, with new taking precedence over dirty
        /// and dirty over deleted. For example, a loaded instance whose NAME was changed sends 'U',
        /// and one with no flag set sends 'N'. The three fields follow under the same keys
        /// _fromJSON reads.
        /// </summary>
        internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson){               
            JsonObject _json = new JsonObject();
                        
            char _op = 'N';
            if(IsNew)
            {
               _op = 'C';
            }
            else if(IsDirty)
            {
               _op = 'U';
            }
            else if(IsDeleted)
            {
               _op = 'D';
            }
            _json.Put("_op", _op );
                  
			
            _json.Put("SALES_TEAM_ID",SALES_TEAM_ID);
             	
			
            _json.Put("NAME",NAME);
             	
			
			_json.Put("surrogateKey",SurrogateKey);
		  	
            return _json; 
        }
        
        
        //_jsonlist-in
        public static GenericList<WELRANO_SALES_TEAM> __fromJSONList(Object __array) {
          return FromJSONList(__array);
        }
        //_jsonlist-out
        public static JsonArray __toJSONList(GenericList<WELRANO_SALES_TEAM> __array) {
            return ToJSONList(__array);
        }
        
       
        /// <summary>
        /// Null yields null. Otherwise each element is cast to JsonObject and passed through
        /// FromJSON, keeping order and count.
        /// </summary>
        internal static GenericList<WELRANO_SALES_TEAM> FromJSONList(Object __array) {
            JsonArray _list = (JsonArray)__array;
            if (_list == null)
                return null;
            GenericList<WELRANO_SALES_TEAM> _newList = new GenericList<WELRANO_SALES_TEAM>(_list.Count);
            foreach (Object _obj in _list) {
                _newList.Add(FromJSON((com.sybase.afx.json.JsonObject)_obj));
            }
           
            return _newList; 
        }
        internal static JsonArray ToJSONList(GenericList<WELRANO_SALES_TEAM> _list) {
            return ToJSONList(_list, false);
        }
        internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_SALES_TEAM> _list) {
            return ToJSONList(_list, false, false);
        }
        
        internal static JsonArray ToJSONList(GenericList<WELRANO_SALES_TEAM> _list,bool __buildGraph) {
            return ToJSONList(_list, __buildGraph, true);
        }
        /// <summary>
        /// Serializes each entry with the three-argument ToJSON, so the array keeps the list's
        /// order and length and a null entry becomes a null element.
        /// </summary>
        internal static JsonArray ToJSONList(GenericList<WELRANO_SALES_TEAM> _list,bool __buildGraph,bool __includeBig) {
            if (_list == null)
                return null;
            JsonArray _jsonArray = new JsonArray(_list.Count);
            foreach(WELRANO_SALES_TEAM a in _list) {
               _jsonArray.Add(ToJSON(a,__buildGraph,__includeBig));
            }
                    
            return _jsonArray;        
        }        
        #endregion
    }
}
