/*
 * Wraps one row of a local table: the properties track unsaved changes, the static finders read
 * rows over a CYVANIX_2DB read connection and Bind them, and Save, Create, Update and Delete write
 * over a write connection. Three flags carry the state: _isNew starts true and is cleared by Bind,
 * Create, Update or Delete, while the JSON converters turn the flags into a one-character _op
 * value and back. An id of 0 is replaced with a LocalKeyGenerator value the first time a key is
 * needed. Each method that acquires a connection releases it in finally and turns a DataException
 * into PersistenceException 21012.
 */
using System;
using Sybase.Reflection;
using Sybase.Persistence;
using com.sybase.afx.db;
using Sybase.Collections;
using com.sybase.afx.json;
using com.sybase.afx.util;
using System.Data;
using System.Data.Common;
namespace CYVANIX_2.intrnl {
			public class WELRANO_REPORT_ABC_CURVE_pull_pq: IClassWithMetaData
			{
				/// <summary>
				/// Static, so every instance shares it; GetClassMetaData and GetMetaData return
				/// this same object, and GetMetaClass pairs it with CYVANIX_2DB_RM.Instance.
				/// </summary>
				private static WELRANO_REPORT_ABC_CURVE_pull_pqMetaData META_DATA = new WELRANO_REPORT_ABC_CURVE_pull_pqMetaData();
				// attribute variables
				private string __username;
				private string __remoteId;
				private string __FIELD_AUX_2Param = JsonValue.GetNullableString( "" );
				private string __TYPE_SYNCParam = JsonValue.GetNullableString( "" );
				private string __PARTNER_IDParam = JsonValue.GetNullableString( "" );
				private long __id;
				
				protected bool _isNew = true;
				protected bool _isDirty;
				protected bool _isDeleted;
				/// <summary>
				/// Static, so one handler serves every instance of this class.
				/// </summary>
				private static ICallbackHandler _callbackHandler;
				
				public ClassMetaData GetClassMetaData() {
    				return META_DATA;
				}
				
				public static EntityMetaData GetMetaData() {
					return META_DATA;
				}
				
				public static EntityClass GetMetaClass() {
					return EntityClass.GetInstance( META_DATA, CYVANIX_2DB_RM.Instance );
				}
				
				/// <summary>
				/// Each setter marks the object dirty only when the value changes; string !=
				/// compares contents, so assigning an equal string leaves the flag as it was, and
				/// no setter clears it.
				/// </summary>
				public string Username {
        			get {
        				return __username;
        			}
        			set {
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
        		public string FIELD_AUX_2Param {
        			get {
        				return __FIELD_AUX_2Param;
        			}
        			set {
        				if ( __FIELD_AUX_2Param != value ) {
        					_isDirty = true;
        				}
        				__FIELD_AUX_2Param = value;
        			}
        		}
        		public string TYPE_SYNCParam {
        			get {
        				return __TYPE_SYNCParam;
        			}
        			set {
        				if ( __TYPE_SYNCParam != value ) {
        					_isDirty = true;
        				}
        				__TYPE_SYNCParam = value;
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
        		/// <summary>
        		/// Update and Delete use Id only in their where clause, so a changed Id on a stored
        		/// object makes them target the row with the new key.
        		/// </summary>
        		public long Id {
        			get {
        				return __id;
        			}
        			set {
        				if ( __id != value ) {
        					_isDirty = true;
        				}
        				__id = value;
        			}
        		}
				public WELRANO_REPORT_ABC_CURVE_pull_pq() {
					_init();
				}
				
				protected void _init() {
				}
				
				/// <summary>
				/// The only flag with a public setter; IsNew and IsDeleted change only through the
				/// persistence, copy and JSON methods.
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
    				get {
    					return _isDeleted;
    				}
    			}

    			/// <summary>
    			/// Assigns a key lazily: an id of 0 is replaced by the next LocalKeyGenerator value
    			/// and kept, so Equals, GetHashCode, Refresh and Merge can give an object its key
    			/// as a side effect. The result is never null.
    			/// </summary>
    			public long? _pk() {
    				if ( __id == 0 ) {
    					__id = LocalKeyGenerator.GenerateId();
    				}
        			return __id;
        		}
        		
        		public string KeyToString() {
        			return Convert.ToString( __id );
        		}
        		
        		/// <summary>
        		/// Two objects are equal when their keys match; an object still at id 0 on either
        		/// side is given a generated key before the comparison.
        		/// </summary>
        		public override bool Equals( object that ) {
        			WELRANO_REPORT_ABC_CURVE_pull_pq other = that as WELRANO_REPORT_ABC_CURVE_pull_pq;
					if ( other == null ) {
						return false;
					} else {
						long? first = _pk();
						long? second = other._pk();
						
						if (first == null || second == null ) {
							return false;
						} else {
							return first.Equals(second);
						}
					}
        		}
        		
        		public override int GetHashCode() {
        			try {
	        			long? v = _pk();
	        			return v.GetHashCode();
	        		} catch ( Exception ) {
	        			return __id.GetHashCode(); 
	        		}
        		}
				
				/// <summary>
				/// Copies only the five string attributes; the id is copied by CopyFlags, so
				/// callers that need the key as well call both, as Refresh and Merge do.
				/// </summary>
				public void CopyAll( WELRANO_REPORT_ABC_CURVE_pull_pq entity ) {
        			__username = entity.__username;
        			__remoteId = entity.__remoteId;
        			__FIELD_AUX_2Param = entity.__FIELD_AUX_2Param;
        			__TYPE_SYNCParam = entity.__TYPE_SYNCParam;
        			__PARTNER_IDParam = entity.__PARTNER_IDParam;
				}
				
				public void CopyFlags( WELRANO_REPORT_ABC_CURVE_pull_pq entity ) {
        			_isNew = entity._isNew;
        			_isDirty = entity._isDirty;
        			_isDeleted = entity._isDeleted;
		    		__id = entity.Id;
				}
				
    			public static void RegisterCallbackHandler( ICallbackHandler handler ) {
    				_callbackHandler = handler;
    			}
    			
    			/// <summary>
    			/// A handler registered earlier is kept; registering null makes the next call here
    			/// install a new DefaultCallbackHandler.
    			/// </summary>
    			public static ICallbackHandler GetCallbackHandler() {
    				if ( _callbackHandler == null ) {
    					RegisterCallbackHandler( new DefaultCallbackHandler() );
    				}
    				return _callbackHandler;
    			}

				/// <summary>
				/// Does nothing for a new object. Otherwise Load rereads the stored row by key,
				/// throwing ObjectNotFoundException if it is gone, and the flags end up clean and
				/// stored, so unsaved changes are lost.
				/// </summary>
				public void Refresh() {
					if ( !_isNew ) {
						WELRANO_REPORT_ABC_CURVE_pull_pq entity = Load( _pk() );
        				CopyAll( entity );
        				CopyFlags( entity );
						_isNew = false;
						_isDirty = false;
        			}
        		}

        		/// <summary>
        		/// Binds each returned row in turn, so with several matches the last one wins and
        		/// with none the result is null.
        		/// </summary>
        		private static WELRANO_REPORT_ABC_CURVE_pull_pq _find( long id, string sql, bool findOs, bool findNonPending ) {
					ConnectionWrapper _conn = CYVANIX_2DB.AcquireDBReadConnection();
            		IDataReader _rs = null;
        			int _rcnt = 0;
        			try {
	        			WELRANO_REPORT_ABC_CURVE_pull_pq _theObject = null;
		
    					using ( IDbCommand dbCmd = CommandUtil.CreateCommand( _conn, sql ) )
    					{						
							CommandUtil.SetLong( _conn.GetConnectionProfile(), dbCmd, "id", id );
    						using ( _rs = dbCmd.ExecuteReader() )
    						{
            					ConnectionProfile _cp = _conn.GetConnectionProfile();
            					while ( ReaderUtil.Read( _cp, _rs ) ) {
           							_theObject = new WELRANO_REPORT_ABC_CURVE_pull_pq();
									_theObject.Bind( _cp, _rs );
									_rcnt++;
		       					}
		       					if ( _rs != null ) {
		       						ReaderUtil.Close( _cp, _rs, _rcnt );
		       					}
							    if ( dbCmd != null ) {
							       dbCmd.Dispose();
							    }
            				}
            			}

            			return _theObject;
        			} catch ( DataException _sqlex ) {
            			throw new PersistenceException(21012, _sqlex.ToString(), _sqlex);
        			} finally {
						CYVANIX_2DB.ReleaseDBConnection();
        			}
        		}
				
        		/// <summary>
        		/// Returns null when no row has this id; Load is the variant that throws instead.
        		/// </summary>
        		public static WELRANO_REPORT_ABC_CURVE_pull_pq Find( long id ) {
					return _find( id, "select \"username\",\"remoteId\",\"FIELD_AUX_2Param\",\"TYPE_SYNCParam\",\"PARTNER_IDParam\",\"id\" from cyvanix_2_1_5_0_0_welrano_report_abc_curve_pull_pq where \"id\"=?", false, false );
        		}
        		
        		/// <summary>
        		/// Each column is read by name together with its index, 0 to 5, which follows the
        		/// select list used by Find, FindAll and FindSub; a new column has to keep those
        		/// selects and these indexes in step. A bound object counts as stored and clean.
        		/// </summary>
        		protected void Bind( ConnectionProfile profile, IDataReader rs )
				{
					__username = ReaderUtil.GetNullableStringUL( profile, rs, "username" , 0 );
					__remoteId = ReaderUtil.GetNullableStringUL( profile, rs, "remoteId" , 1 );
					__FIELD_AUX_2Param = ReaderUtil.GetNullableStringUL( profile, rs, "FIELD_AUX_2Param" , 2 );
					__TYPE_SYNCParam = ReaderUtil.GetNullableStringUL( profile, rs, "TYPE_SYNCParam" , 3 );
					__PARTNER_IDParam = ReaderUtil.GetNullableStringUL( profile, rs, "PARTNER_IDParam" , 4 );
					__id = ReaderUtil.GetLong( profile, rs, "id" , 5 );
					_isNew = false;
					_isDirty = false;
				}

        		
				public static WELRANO_REPORT_ABC_CURVE_pull_pq Load( long id ) 
				{
					WELRANO_REPORT_ABC_CURVE_pull_pq _theObject = Find( id );
					if ( _theObject == null ) { 
						throw new ObjectNotFoundException(22400);
					}
					return _theObject;
				}
				
				/// <summary>
				/// long?.Value throws InvalidOperationException for a null id, so these overloads
				/// always need a key; _pk never returns null.
				/// </summary>
				public static WELRANO_REPORT_ABC_CURVE_pull_pq Find( long? _id ) 
				{
				    long? localvariable=_id;
					return Find( localvariable.Value );
				}
				
				public static WELRANO_REPORT_ABC_CURVE_pull_pq Load( long? _id ) 
				{
				    long? localvariable=_id;
					return Load( localvariable.Value );
				}
				
    			/// <summary>
    			/// Only _isNew and _isDirty decide what happens here: new objects are inserted,
    			/// dirty stored ones updated, and a clean stored object is left alone. IsDeleted is
    			/// not checked.
    			/// </summary>
    			public void Save() {
					if ( _isNew ) {
						Create();
					} else if ( _isDirty ) {
						Update();
					}
				}
				
				/// <summary>
				/// Upserts by key. CopyFlags carries the incoming new and dirty flags, but Save then
				/// decides between insert and update from whether the row was found, not from those
				/// flags; a deleted entity with no row is not recreated.
				/// </summary>
				public static WELRANO_REPORT_ABC_CURVE_pull_pq Merge( WELRANO_REPORT_ABC_CURVE_pull_pq entity ) {
					// If the incoming entity still has id 0, _pk gives it a generated key first,
					// and the lookup runs on that key.
					WELRANO_REPORT_ABC_CURVE_pull_pq current = Find( entity._pk() );
					bool found = current != null;
					if ( current == null ) {
						current = new WELRANO_REPORT_ABC_CURVE_pull_pq();
					}
					// Afterwards current holds all of entity's attributes and, through CopyFlags,
					// its id; the flags are then recomputed on the next two lines.
					current.CopyAll( entity );
					current.CopyFlags( entity );
					current._isNew = !found && !entity._isDeleted;
					if ( found ) current._isDirty = true;
					current.Save();
					return current;
				}
				
				/// <summary>
				/// The placeholders are positional, so the Set calls must follow the column order
				/// of the insert, with id bound last.
				/// </summary>
				private void CreateBySQL( ConnectionWrapper _conn, string sql, WELRANO_REPORT_ABC_CURVE_pull_pq __theObject ) {
					using ( IDbCommand dbCmd = CommandUtil.CreateCommand( _conn, 
            		sql) ) 
            		{
					CommandUtil.SetNullableString( _conn.GetConnectionProfile(), dbCmd, "username", __theObject.Username );
					CommandUtil.SetNullableString( _conn.GetConnectionProfile(), dbCmd, "remoteId", __theObject.RemoteId );
					CommandUtil.SetNullableString( _conn.GetConnectionProfile(), dbCmd, "FIELD_AUX_2Param", __theObject.FIELD_AUX_2Param );
					CommandUtil.SetNullableString( _conn.GetConnectionProfile(), dbCmd, "TYPE_SYNCParam", __theObject.TYPE_SYNCParam );
					CommandUtil.SetNullableString( _conn.GetConnectionProfile(), dbCmd, "PARTNER_IDParam", __theObject.PARTNER_IDParam );
					CommandUtil.SetLong( _conn.GetConnectionProfile(), dbCmd, "id", __theObject.Id );
					            		dbCmd.ExecuteNonQuery();
        			    if ( dbCmd != null ) 
						{
            			    dbCmd.Dispose();
						}
            		}
        		}
        
    			/// <summary>
    			/// The key is generated before the insert so that the row is written with it. The
    			/// flags are cleared only after the insert succeeds, so a failed insert leaves the
    			/// object new.
    			/// </summary>
    			public void Create() {
					ConnectionWrapper _conn = CYVANIX_2DB.AcquireDBWriteConnection();
        			try { 
        				if ( __id == 0 ) {
        					__id = LocalKeyGenerator.GenerateId();
        				}
        				CreateBySQL( _conn, "insert cyvanix_2_1_5_0_0_welrano_report_abc_curve_pull_pq (\"username\",\"remoteId\",\"FIELD_AUX_2Param\",\"TYPE_SYNCParam\",\"PARTNER_IDParam\",\"id\") values (?,?,?,?,?,?)", this );
	        			_isNew = false;
	        			_isDeleted = false;
	        			_isDirty = false;
        			} catch ( PersistenceException ) {
        				throw;
    				} catch ( DataException _sqlex ) {
        				throw new PersistenceException(21012, _sqlex.ToString(), _sqlex);
    				} finally {
						CYVANIX_2DB.ReleaseDBConnection();
        			}
        		}
        		
        		/// <summary>
        		/// Deletes by the current Id and does not check how many rows were removed, so an
        		/// object whose row is absent still ends with IsDeleted set.
        		/// </summary>
        		public void Delete() {
					ConnectionWrapper _conn = CYVANIX_2DB.AcquireDBWriteConnection();
        			try { 
					using ( IDbCommand dbCmd = CommandUtil.CreateCommand( _conn,
    					"delete cyvanix_2_1_5_0_0_welrano_report_abc_curve_pull_pq where \"id\"=?" ) )
    					{
    	   			    CommandUtil.SetLong( _conn.GetConnectionProfile(), dbCmd, "id", Id );
            			dbCmd.ExecuteNonQuery();
				        if ( dbCmd != null ) 
						{
            			    dbCmd.Dispose();
						}
            			}
						// The object keeps its values after the delete; only the flags change, so
						// ToJSON then reports it as deleted.
						_isNew = false;
						_isDeleted = true;
        			} catch ( DataException _sqlex ) {
        				throw new PersistenceException(21012, _sqlex.ToString(), _sqlex);
    				} finally {
						CYVANIX_2DB.ReleaseDBConnection();
        			}
        		}

        		/// <summary>
        		/// Parameters follow the set list, with id last for the where clause, so the key
        		/// itself is never rewritten. On success all three flags are cleared, which also
        		/// clears an earlier Delete mark.
        		/// </summary>
        		public void Update() {
					ConnectionWrapper _conn = CYVANIX_2DB.AcquireDBWriteConnection();
        			try { 
					using ( IDbCommand dbCmd = CommandUtil.CreateCommand( _conn, 
    					"update cyvanix_2_1_5_0_0_welrano_report_abc_curve_pull_pq set \"username\"=?,\"remoteId\"=?,\"FIELD_AUX_2Param\"=?,\"TYPE_SYNCParam\"=?,\"PARTNER_IDParam\"=? where \"id\"=?" ) )
    					{
						CommandUtil.SetNullableString( _conn.GetConnectionProfile(), dbCmd, "username", Username);   		
						CommandUtil.SetNullableString( _conn.GetConnectionProfile(), dbCmd, "remoteId", RemoteId);   		
						CommandUtil.SetNullableString( _conn.GetConnectionProfile(), dbCmd, "FIELD_AUX_2Param", FIELD_AUX_2Param);   		
						CommandUtil.SetNullableString( _conn.GetConnectionProfile(), dbCmd, "TYPE_SYNCParam", TYPE_SYNCParam);   		
						CommandUtil.SetNullableString( _conn.GetConnectionProfile(), dbCmd, "PARTNER_IDParam", PARTNER_IDParam);   		
						CommandUtil.SetLong( _conn.GetConnectionProfile(), dbCmd, "id", Id);   		
            			dbCmd.ExecuteNonQuery();
				        if ( dbCmd != null ) 
						{
            			    dbCmd.Dispose();
						}
            			}
						_isNew = false;
						_isDirty = false;
						_isDeleted = false;
        			} catch ( DataException _sqlex ) {
        				throw new PersistenceException(21012, _sqlex.ToString(), _sqlex);
    				} finally {
						CYVANIX_2DB.ReleaseDBConnection();
        			}
        		}
        		
				/// <summary>
				/// Returns the group named "unsubscribe" from CYVANIX_2DB.
				/// </summary>
				public static ISynchronizationGroup GetSynchronizationGroup() {
        			return CYVANIX_2DB.GetSynchronizationGroup( 
        				"unsubscribe" );
        		}
        		

public static GenericList<WELRANO_REPORT_ABC_CURVE_pull_pq> FindAll(int skip, int take ) {
    // skip counts rows to pass over while START AT counts from 1, hence the +1: skip 20 and take
    // 10 build select top 10 start at 21, which returns rows 21 to 30. Both numbers are put into
    // the text of the query, not passed as parameters.
    skip = skip + 1;
	GenericList<WELRANO_REPORT_ABC_CURVE_pull_pq> _list = new GenericList<WELRANO_REPORT_ABC_CURVE_pull_pq>();
	IDataReader _rs = null;
	int _rcnt = 0;
	ConnectionWrapper _conn = null;
	try {
    	_conn = CYVANIX_2DB.AcquireDBReadConnection();
		string sqlwide = " s.\"username\",s.\"remoteId\",s.\"FIELD_AUX_2Param\",s.\"TYPE_SYNCParam\",s.\"PARTNER_IDParam\",s.\"id\" from \"cyvanix_2_1_5_0_0_welrano_report_abc_curve_pull_pq\" s";

		sqlwide = "select top " + take.ToString()+" start at " + skip.ToString() + " " + sqlwide;

		using ( IDbCommand dbCmd = CommandUtil.CreateCommand( _conn, sqlwide ) ) 
		{
			using ( _rs = dbCmd.ExecuteReader() ) 
    		{
				ConnectionProfile _cp = _conn.GetConnectionProfile();
	    		// Rows are added in the order the database returns them; the query has no order
	    		// by.
	    		while ( ReaderUtil.Read( _cp, _rs ) ) {
   					WELRANO_REPORT_ABC_CURVE_pull_pq obj = new WELRANO_REPORT_ABC_CURVE_pull_pq();
					obj.Bind( _cp, _rs );
					_rcnt++;
					_list.Add( obj );
        		}
        		if ( _rs != null ) {
        		    ReaderUtil.Close( _cp, _rs, _rcnt );
		    	}
		    	if ( dbCmd != null ) {
		    		dbCmd.Dispose();
		    	}
    		}
    	}
		
        sqlwide = null;
        return _list;
	} catch ( DataException _sqlex ) {
		throw new PersistenceException(21012, _sqlex.ToString(), _sqlex);
	} finally {
        // The connection is acquired inside try, so it is released only when acquiring it
        // succeeded.
        if ( _conn != null ) {
			CYVANIX_2DB.ReleaseDBConnection();
        }
	}	
}
        		

/// <summary>
/// Calls with skip 0 and take 1000000, so at most one million rows come back.
/// </summary>
public static GenericList<WELRANO_REPORT_ABC_CURVE_pull_pq> FindAll() {
	return FindAll( 0, 1000000);
}


/// <summary>
/// Matches username with plain equality and each of the three filters either by equality or, when
/// the argument and the column are both null, through the IS NULL branch, because = never matches
/// null in SQL. A null _username therefore matches no row. With several matches the last one read
/// is returned, and with none the result is null.
/// </summary>
public static WELRANO_REPORT_ABC_CURVE_pull_pq FindSub( string _username, string FIELD_AUX_2, string TYPE_SYNC, string PARTNER_ID ) {
	WELRANO_REPORT_ABC_CURVE_pull_pq _theObject = null;
	IDataReader _rs = null;
	int _rcnt = 0;
	ConnectionWrapper _conn = null;
	try {
    	_conn = CYVANIX_2DB.AcquireDBReadConnection();
		
		string sqlwide = "select s.\"username\",s.\"remoteId\",s.\"FIELD_AUX_2Param\",s.\"TYPE_SYNCParam\",s.\"PARTNER_IDParam\",s.\"id\" from \"cyvanix_2_1_5_0_0_welrano_report_abc_curve_pull_pq\" s where s.\"username\" =? and ( s.\"FIELD_AUX_2Param\"=? or (s.\"FIELD_AUX_2Param\" IS NULL AND CAST(? AS varchar(100)) IS NULL)) and ( s.\"TYPE_SYNCParam\"=? or (s.\"TYPE_SYNCParam\" IS NULL AND CAST(? AS varchar(100)) IS NULL)) and ( s.\"PARTNER_IDParam\"=? or (s.\"PARTNER_IDParam\" IS NULL AND CAST(? AS varchar(100)) IS NULL))";
		using ( IDbCommand dbCmd = CommandUtil.CreateCommand( _conn, sqlwide ) ) {
			// Seven positional placeholders: username once and each filter twice, once for = and
			// once inside CAST(? ...) IS NULL, which is why each filter is set twice, in the order
			// of the where clause.
			CommandUtil.SetNullableString( _conn.GetConnectionProfile(), dbCmd, "_username", _username);					
			CommandUtil.SetNullableString( _conn.GetConnectionProfile(), dbCmd, "FIELD_AUX_2", FIELD_AUX_2);					
			CommandUtil.SetNullableString( _conn.GetConnectionProfile(), dbCmd, "FIELD_AUX_2", FIELD_AUX_2);					
			CommandUtil.SetNullableString( _conn.GetConnectionProfile(), dbCmd, "TYPE_SYNC", TYPE_SYNC);					
			CommandUtil.SetNullableString( _conn.GetConnectionProfile(), dbCmd, "TYPE_SYNC", TYPE_SYNC);					
			CommandUtil.SetNullableString( _conn.GetConnectionProfile(), dbCmd, "PARTNER_ID", PARTNER_ID);					
			CommandUtil.SetNullableString( _conn.GetConnectionProfile(), dbCmd, "PARTNER_ID", PARTNER_ID);					
			using ( _rs = dbCmd.ExecuteReader() ) 
    		{
				ConnectionProfile _cp = _conn.GetConnectionProfile();
	    		while ( ReaderUtil.Read( _cp, _rs ) ) {
   					WELRANO_REPORT_ABC_CURVE_pull_pq obj = new WELRANO_REPORT_ABC_CURVE_pull_pq();
					obj.Bind( _cp, _rs );
					_rcnt++;
					_theObject = obj;
        		}
        		if ( _rs != null ) {
        		    ReaderUtil.Close( _cp, _rs, _rcnt );
		    	}
		    	if ( dbCmd != null ) {
		    		dbCmd.Dispose();
		    	}
    		}
    	}
        sqlwide = null;
        return _theObject;
	} catch ( DataException _sqlex ) {
		throw new PersistenceException(21012, _sqlex.ToString(), _sqlex);
	} finally {
        if ( _conn != null ) {
			CYVANIX_2DB.ReleaseDBConnection();
        }
	}	
}

        		/// <summary>
        		/// Finds log records by this entity's name and its key as text; KeyToString
        		/// generates no key, so an unsaved object with id 0 looks up the key "0".
        		/// </summary>
        		public GenericList<ILogRecord> GetLogRecords() {
					return LogRecordImpl.FindByEntity( "WELRANO_REPORT_ABC_CURVE_pull_pq", KeyToString() );
				}
				
				// static methods
				public static WELRANO_REPORT_ABC_CURVE_pull_pq __fromJSON( object _json ) {
        			return FromJSON( _json  );
        		}
				
				/// <summary>
				/// Null input gives null; any other value must be a JsonObject, or the cast throws
				/// InvalidCastException.
				/// </summary>
				internal static WELRANO_REPORT_ABC_CURVE_pull_pq FromJSON( object _json ) {
					if ( _json == null ) {
						return null;
					}
					WELRANO_REPORT_ABC_CURVE_pull_pq _newObject = new WELRANO_REPORT_ABC_CURVE_pull_pq();
        			_newObject._fromJSON( (JsonObject)_json);
        			return _newObject;
				}
				
				internal void _fromJSON( JsonObject _json ) {
        			__username = _json.GetNullableString( "username" ); // String
        			__remoteId = _json.GetNullableString( "remoteId" ); // String
        			__FIELD_AUX_2Param = _json.GetNullableString( "FIELD_AUX_2Param" ); // String
        			__TYPE_SYNCParam = _json.GetNullableString( "TYPE_SYNCParam" ); // String
        			__PARTNER_IDParam = _json.GetNullableString( "PARTNER_IDParam" ); // String
        			__id = _json.GetLong( "id" ); // long
        			// Turns _op back into flags: C marks the object new, U dirty and D deleted,
        			// while any other character, N included, leaves all three false, so at most
        			// one flag ends up set.
        			char operation = _json.GetChar( "_op" );
        			_isNew = operation == 'C';
        			_isDirty = operation == 'U';
        			_isDeleted = operation == 'D';
        		}
        		
        		public static JsonObject __toJSON( WELRANO_REPORT_ABC_CURVE_pull_pq _object ) {
        			return ToJSON( _object );
        		}
        		
        		/// <summary>
        		/// true goes to ToJSON with big attributes included, false to
        		/// ToJSONWithoutBigAttribute; user attributes are kept on both paths.
        		/// </summary>
        		public static JsonObject __toJSON( WELRANO_REPORT_ABC_CURVE_pull_pq _object, bool _includeBigAttribute ) {
        			if ( _includeBigAttribute ) {
        				return ToJSON( _object );
        			} else {
	        			return ToJSONWithoutBigAttribute( _object );
	        		}
        		}
        		
        		
        		internal static JsonObject ToJSONWithoutUserAttributes( WELRANO_REPORT_ABC_CURVE_pull_pq _object ) {
        			return ToJSON( _object, false, false, false );
        		}
        		
        		internal static JsonObject ToJSONWithoutBigAttribute( WELRANO_REPORT_ABC_CURVE_pull_pq _object ) {
        			return ToJSON( _object, false, false, true );
        		}
        		
        		internal static JsonObject ToJSON( WELRANO_REPORT_ABC_CURVE_pull_pq _object )
				{
					return ToJSON( _object, false, true, true );
				}
				
        		internal static JsonObject ToJSON( WELRANO_REPORT_ABC_CURVE_pull_pq _object, bool  __buildGraph )
				{
					return ToJSON( _object, __buildGraph, true, true );
				}
				
        		internal static JsonObject ToJSON( WELRANO_REPORT_ABC_CURVE_pull_pq _object, bool  __buildGraph, bool _includeBigAttribute )
				{
					return ToJSON( _object, __buildGraph, _includeBigAttribute, true );
				}
				
        		/// <summary>
        		/// Every static ToJSON overload ends here, with false, true, true filled in for any
        		/// omitted arguments; a null object gives null, otherwise the instance _toJSON
        		/// builds the result.
        		/// </summary>
        		internal static JsonObject ToJSON( WELRANO_REPORT_ABC_CURVE_pull_pq _object, bool  __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes )
				{
					if ( _object == null ) {
						return null;
					}
					return _object._toJSON( __buildGraph, _includeBigAttribute, _includeUserAttributes );
				}

        		internal JsonObject _toJSON()
				{
					return _toJSON( false, true, true );
				}
				
        		internal JsonObject _toJSON( bool __buildGraph )
				{
					return _toJSON( __buildGraph, true, true );
				}
				
        		internal JsonObject _toJSON( bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes )
				{
					return _toJSON( __buildGraph, _includeBigAttribute, _includeUserAttributes, false);
				}
				
				
        		internal JsonObject _toJSON( bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson )
				{
					JsonObject _json = new JsonObject();
					// New takes precedence over deleted, and deleted over dirty; 'N' marks a clean
					// stored row.
					char operation = 'N';
					if ( IsNew ) {
						operation = 'C';
					} else if ( IsDeleted ) {
						operation = 'D';
					} else if ( IsDirty ) {
						operation = 'U';
					}
					// An object that is both new and dirty is written as C, so _fromJSON later
					// restores only its new flag.
					_json.Put("_op", operation);
					_json.Put("username",Username); // String
					_json.Put("remoteId",RemoteId); // String
					_json.Put("FIELD_AUX_2Param",FIELD_AUX_2Param); // String
					_json.Put("TYPE_SYNCParam",TYPE_SYNCParam); // String
					_json.Put("PARTNER_IDParam",PARTNER_IDParam); // String
					_json.Put("id",Id); // long
					return _json;
				}
				public static GenericList<WELRANO_REPORT_ABC_CURVE_pull_pq> __fromJSONList( object __array ) {
        			return FromJSONList( __array );
        		}
				public static JsonArray __toJSONList( GenericList<WELRANO_REPORT_ABC_CURVE_pull_pq> __array ) {
        			return ToJSONList( __array );
				}
				/// <summary>
				/// A null array gives a null list, and a null element becomes a null entry because
				/// FromJSON returns null for it; an element that is not a JsonObject makes the cast
				/// throw.
				/// </summary>
				internal static GenericList<WELRANO_REPORT_ABC_CURVE_pull_pq> FromJSONList( object __array ) {
					JsonArray _jason_array = (JsonArray)__array;
					GenericList<WELRANO_REPORT_ABC_CURVE_pull_pq> _self;
					if ( _jason_array == null ) {
						_self = null;
					}
					else {
						_self = new GenericList<WELRANO_REPORT_ABC_CURVE_pull_pq>( _jason_array.Count );
						foreach (object _iter in _jason_array) {
							_self.Add( FromJSON( (JsonObject) _iter ) );
						}
					}
					return _self;
				}
				internal static JsonArray ToJSONList( GenericList<WELRANO_REPORT_ABC_CURVE_pull_pq> _list ) {
					return ToJSONList( _list, false );
				}
				internal static JsonArray ToJSONListWithoutBigAttribute( GenericList<WELRANO_REPORT_ABC_CURVE_pull_pq> _list ) {
					return ToJSONList( _list, false, false );
				}
				internal static JsonArray ToJSONList( GenericList<WELRANO_REPORT_ABC_CURVE_pull_pq> _list, bool  __buildGraph ) {
					return ToJSONList( _list, __buildGraph, true);
				}
				/// <summary>
				/// A null list gives null; each element goes through ToJSON with user attributes
				/// included, and the one-argument ToJSONList passes no graph and includes big
				/// attributes.
				/// </summary>
				internal static JsonArray ToJSONList( GenericList<WELRANO_REPORT_ABC_CURVE_pull_pq> _list, bool  __buildGraph, bool __includeBig ) {
					JsonArray _json;
					if ( _list == null ) {
						_json = null;
					} else {
						_json = new JsonArray( _list.Count );
						
						foreach ( WELRANO_REPORT_ABC_CURVE_pull_pq _iter in _list ) {
							_json.Add( ToJSON( _iter, __buildGraph, __includeBig ) );
						}
					}
					return _json;
				}
        	}
}
