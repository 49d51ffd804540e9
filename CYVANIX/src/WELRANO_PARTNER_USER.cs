/*
 * Maps rows of one local table to WELRANO_PARTNER_USER objects holding a user login, a partner id
 * and a numeric surrogate key, and converts those objects to and from JSON. Each query method
 * acquires a read connection from CYVANIXDB, runs SQL, turns every row into an object through
 * Bind, and releases the connection in a finally block. Object state lives in the new, dirty and
 * deleted flags. Setters, Bind, CopyFlags, Refresh and JSON parsing change these flags, and
 * _toJSON encodes them as a one-character operation code. Create, Update and Delete throw instead
 * of writing rows.
 */
using System;
using Sybase.Persistence;
using Sybase.Reflection;
using System.Data;
using System.Text;
using com.sybase.afx.db;

#pragma warning disable 0108

namespace CYVANIX {
	using CYVANIX.intrnl;
	
	public class WELRANO_PARTNER_USER : Sybase.Persistence.IBusinessObject, Sybase.Reflection.IClassWithMetaData {
		
		
		/// <summary>
		/// One static metadata instance is shared by every object. It is returned by
		/// GetClassMetaData and GetMetaData, paired with CYVANIXDB_RM.Instance in GetMetaClass, and
		/// attached to queries in GetSize and FindWithQuery.
		/// </summary>
		private static CYVANIX.intrnl.WELRANO_PARTNER_USERMetaData META_DATA = new CYVANIX.intrnl.WELRANO_PARTNER_USERMetaData();
		
		public Sybase.Reflection.ClassMetaData GetClassMetaData() {
			return META_DATA;
		}
		
		public static Sybase.Reflection.EntityMetaData GetMetaData() {
            return META_DATA;
        }
        
        public static Sybase.Persistence.EntityClass GetMetaClass() {
            return Sybase.Persistence.EntityClass.GetInstance(META_DATA, CYVANIXDB_RM.Instance);
        }

        //state fields:
		
		private string __USER_LOGIN;
		public string USER_LOGIN {
            get { return __USER_LOGIN; }
            // The dirty flag is raised only when the new value differs from the stored one, so
            // assigning an equal value leaves it as it was. No setter ever clears it; only Bind,
            // Refresh, CopyFlags, _fromJSON and the IsDirty setter do.
            set {
            	if (__USER_LOGIN != value) {
                    _isDirty = true;
                }
            	__USER_LOGIN = value; 
            }
        }

		private string __PARTNER_ID;
		public string PARTNER_ID {
            get { return __PARTNER_ID; }
            set {
            	if (__PARTNER_ID != value) {
                    _isDirty = true;
                }
            	__PARTNER_ID = value; 
            }
        }

		/// <summary>
		/// Zero means no key has been assigned yet; _pk replaces zero with a generated id on first
		/// use.
		/// </summary>
		private long __surrogateKey;
		public long SurrogateKey {
			get { return __surrogateKey; }
			set { 
				if (__surrogateKey != value) {
                    _isDirty = true;
                }
                __surrogateKey = value; 
            }
		}
		
		
		//state fields end.

        public WELRANO_PARTNER_USER(){
            _init();
        }
		
		protected void _init() {
		}
		
		
		
 
		/// <summary>
		/// Only _isNew starts as true, so a freshly constructed object is new, not dirty and not
		/// deleted until Bind, CopyFlags or _fromJSON change that.
		/// </summary>
		protected bool _isDirty, _isDeleted, _isNew = true;
		public bool IsDirty {
			get { return _isDirty;}
			set { _isDirty = value; }
		}
		public bool IsNew {
			get { return _isNew;}
		}
		
		public bool IsDeleted {
			get { return _isDeleted;}
		}
		

		
		
		/// <summary>
		/// Generates and stores a key only when the field is zero, so repeated calls return the
		/// same value. For example, a new object with key 0 gets an id from KeyGenerator on the
		/// first call and keeps it afterwards. As shown, the result is never null.
		/// </summary>
		public long? _pk() {
	        	if (__surrogateKey == 0) {
		        	__surrogateKey = KeyGenerator.GenerateId();
		        }
	        	return __surrogateKey;
		}
		
		public string KeyToString() {
			return Convert.ToString(__surrogateKey);
		}
		
	    /// <summary>
	    /// Two objects are equal only when both are WELRANO_PARTNER_USER and their keys match.
	    /// Because _pk assigns a key when the field is zero, comparing an unsaved object gives it a
	    /// key as a side effect.
	    /// </summary>
	    public override bool Equals(object that) {
	    	if(that is WELRANO_PARTNER_USER) {
	    		WELRANO_PARTNER_USER thatEntity = (WELRANO_PARTNER_USER)that;		    		
			    		    		
	    		long? thisKey = this._pk();
		    	long? thatKey = thatEntity._pk();
		    	if (thisKey == null || thatKey == null) {
		    		return false;
		    	}
		    	return thisKey.Equals(thatKey);
		    } else {
		    	return false;
		    }
	    }

	    /// <summary>
	    /// Uses the same key as Equals so that equal objects hash alike. If _pk throws, it falls
	    /// back to the raw field, which may still be zero.
	    /// </summary>
	    public override int GetHashCode() {
	    	try {
		        long? key = _pk();
		        return key.GetHashCode();
		    }
		    catch (Exception) {
		    	return this.__surrogateKey.GetHashCode();
		    }
	    }


	    /// <summary>
	    /// Writes the backing fields directly, bypassing the setters, so the dirty flag is
	    /// untouched. The surrogate key is not copied here; CopyFlags copies it, so callers that
	    /// want a full copy call both, as Refresh and Merge do.
	    /// </summary>
	    public void CopyAll(WELRANO_PARTNER_USER entity) {
	    	
	    	this.__USER_LOGIN = entity.__USER_LOGIN;
	    	this.__PARTNER_ID = entity.__PARTNER_ID;
            
	    }
	    
	    public void CopyFlags(WELRANO_PARTNER_USER entity) {
	    	this._isNew = entity._isNew;
	    	this._isDirty = entity._isDirty;
	    	this._isDeleted = entity._isDeleted;
	    	this.__surrogateKey = entity.SurrogateKey;
	    }
		
		/// <summary>
		/// A static field, so one handler is shared by all instances. GetCallbackHandler installs a
		/// DefaultCallbackHandler the first time it finds none.
		/// </summary>
		private static Sybase.Persistence.ICallbackHandler _callbackHandler;
        public static void RegisterCallbackHandler(Sybase.Persistence.ICallbackHandler handler) {
            _callbackHandler = handler;
        }

        public static Sybase.Persistence.ICallbackHandler GetCallbackHandler() {
            if (_callbackHandler == null) {
            	RegisterCallbackHandler(new Sybase.Persistence.DefaultCallbackHandler());
            }
        	return _callbackHandler;
        }


        /// <summary>
        /// Does nothing for new objects. Otherwise it reloads by key, and Load throws
        /// ObjectNotFoundException if the row is gone.
        /// </summary>
        public void Refresh() {
        	if (!_isNew) {
	            WELRANO_PARTNER_USER entity = WELRANO_PARTNER_USER.Load(_pk());
	            this.CopyAll(entity);
	            this.CopyFlags(entity);
				// After CopyFlags, the object always ends not new and not dirty, while the deleted
				// flag comes from the loaded copy.
				_isNew = false;
				_isDirty = false;
			}
	    }
	    
	    
	    
	    /// <summary>
	    /// Logs a begin line and an end line only while API tracing is enabled. The query filters
	    /// on the third selected column, which Bind reads as surrogateKey.
	    /// </summary>
	    public static WELRANO_PARTNER_USER Find(long id) {
			if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) 
			{
				Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_PARTNER_USER CYVANIX.WELRANO_PARTNER_USER -- find(long id) with parameters [" 
					+ id.ToString() + "]");
			}
			
			WELRANO_PARTNER_USER ret_ = WELRANO_PARTNER_USER._find(id, "select \"a\",\"b\",\"c\" from cyvanix_1_5_0_0_welrano_partner_user where " +
			"\"c\"=?"
			, false, false);
			
			if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) 
			{
				Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_PARTNER_USER CYVANIX.WELRANO_PARTNER_USER -- find(long id) with parameters [" + 
					id.ToString() + "] with result [" + (ret_ == null ? null : ret_.ToString()) + "]");
			}
					
			return ret_;
		}
		
		/// <summary>
		/// Binds every returned row in turn, so if several rows match, the last one is returned; if
		/// none match, the result is null. A DataException is wrapped in a PersistenceException.
		/// The connection is acquired before the try block and released in finally, even when the
		/// query throws.
		/// </summary>
		private static WELRANO_PARTNER_USER _find(long id, string sql, bool findOs, bool findNonPending) {
            ConnectionWrapper connwraper = (ConnectionWrapper) CYVANIXDB.AcquireDBReadConnection();
            IDataReader reader = null;
            int count = 0;
            try {
                WELRANO_PARTNER_USER entity = null;
            	using (IDbCommand command = CommandUtil.CreateCommand(connwraper, sql)) {
                    CommandUtil.SetLong(connwraper.GetConnectionProfile(), command, "surrogateKey", id);
                    using (reader = command.ExecuteReader()) {
                        ConnectionProfile profile = connwraper.GetConnectionProfile();
                        while (ReaderUtil.Read(profile, reader)) {
                            entity = new WELRANO_PARTNER_USER();
                            entity.Bind(profile, reader);
                            count++;
                        }
						if (reader != null) {
							// The row count is passed to Close along with the reader. Keep count
							// counting every row bound.
							ReaderUtil.Close(profile, reader, count);
						}
						if (command != null) {
							command.Dispose();
						}
					}
				}
                return entity;
			}
			catch (System.Data.DataException e) {
				throw new Sybase.Persistence.PersistenceException(21012, e.ToString(),e);
			}
			finally {
				CYVANIXDB.ReleaseDBConnection();
			}
		}
		


		/// <summary>
		/// Reads by ordinal 0, 1 and 2, so every SELECT feeding this method must list the login,
		/// partner id and key columns in that order. It marks the object as loaded: not new and not
		/// dirty.
		/// </summary>
		protected void Bind(ConnectionProfile profile, IDataReader rs) {
			
			__USER_LOGIN = ReaderUtil.GetString(profile, rs, "USER_LOGIN", 0); 
			__PARTNER_ID = ReaderUtil.GetString(profile, rs, "PARTNER_ID", 1); 
			__surrogateKey = ReaderUtil.GetLong(profile, rs, "surrogateKey", 2);
			
			
			_isNew = false;
			_isDirty = false;
		}
	    
		
	
		/// <summary>
		/// Turns the null that Find returns for a missing row into ObjectNotFoundException, so
		/// callers get either an object or an exception.
		/// </summary>
		public static WELRANO_PARTNER_USER Load(long id) {
			WELRANO_PARTNER_USER entity = WELRANO_PARTNER_USER.Find(id);
			if (entity == null) {
				throw new Sybase.Persistence.ObjectNotFoundException(22400);
			}
			return entity;
		}
		

		/// <summary>
		/// _id must have a value; casting a null long? throws InvalidOperationException before any
		/// query runs.
		/// </summary>
		public static WELRANO_PARTNER_USER Find(long? _id) {
			return WELRANO_PARTNER_USER.Find((long)_id);
		}
		
		public static WELRANO_PARTNER_USER Load(long? _id) {
			return WELRANO_PARTNER_USER.Load((long)_id);
		}
		public void Save() {
		}
		
		/// <summary>
		/// Looks the row up by the given object's key, which _pk assigns if it is zero, and starts
		/// from a fresh object when no row is found. The result then carries the given object's
		/// fields, key and flags before Save is called.
		/// </summary>
		public static WELRANO_PARTNER_USER Merge(WELRANO_PARTNER_USER entity) {
			WELRANO_PARTNER_USER theEntity = WELRANO_PARTNER_USER.Find(entity._pk());
			if (theEntity == null) {
				theEntity = new WELRANO_PARTNER_USER();
			}
			theEntity.CopyAll(entity);
			theEntity.CopyFlags(entity);
			theEntity.Save();
			return theEntity;
		}
		
		public static ISynchronizationGroup GetSynchronizationGroup() {
			return CYVANIXDB.GetSynchronizationGroup("SyncPartner");
		}

		/// <summary>
		/// Attaches entity and database metadata to the query before DynamicQuery builds the
		/// command. Only the first row is read, and its first column, named count, becomes the
		/// result. That value is passed to Close in the slot where other methods pass the number of
		/// rows read.
		/// </summary>
		public static int GetSize(Query query) {
			ConnectionWrapper connwraper = (ConnectionWrapper)CYVANIXDB.AcquireDBReadConnection();
			try {
				query.SetEntity(META_DATA);
                query.SetDatabaseMetaData(CYVANIXDB.Metadata);
				int size = 0;
				
				using (IDbCommand command = new DynamicQuery().CreateCommand(connwraper, query, true)) {
					using (IDataReader reader = command.ExecuteReader()) {
						ConnectionProfile profile = connwraper.GetConnectionProfile();
						ReaderUtil.Read(profile, reader);
						size = ReaderUtil.GetInt(profile, reader, "count", 0);
						if (reader != null) {
							ReaderUtil.Close(profile, reader, size);
						}
						if (command != null) {
							command.Dispose();
						}
					}
				}
				
				return size;
			}
			catch (Sybase.Persistence.PersistenceException) {
				throw;
			}
			finally {
				CYVANIXDB.ReleaseDBConnection();
			}
		}
		
		/// <summary>
		/// When Take is zero, an empty list is returned without running any SQL, and the finally
		/// block still releases the connection. PersistenceException is rethrown unchanged, and
		/// every other exception also propagates.
		/// </summary>
		public static Sybase.Collections.GenericList<WELRANO_PARTNER_USER> FindWithQuery(Query query) {
			ConnectionWrapper connwraper = (ConnectionWrapper)CYVANIXDB.AcquireDBReadConnection();
			try {
				query.SetEntity(META_DATA);
                query.SetDatabaseMetaData(CYVANIXDB.Metadata);
				int count = 0;
				Sybase.Collections.GenericList<WELRANO_PARTNER_USER> list = new Sybase.Collections.GenericList<WELRANO_PARTNER_USER>();
				if (query.Take == 0) {
					return list;
				}
				using (IDbCommand command = new DynamicQuery().CreateCommand(connwraper, query)) {
					using (IDataReader reader = command.ExecuteReader()) {
						ConnectionProfile profile = connwraper.GetConnectionProfile();
						while (ReaderUtil.Read(profile, reader)) {
							WELRANO_PARTNER_USER entity = new WELRANO_PARTNER_USER();
							entity.Bind(profile, reader);
							list.Add(entity);
							count++;
						}
						if (reader != null) {
							ReaderUtil.Close(profile, reader, count);
						}
						if (command != null) {
							command.Dispose();
						}
					}
				}
                
				return list;
			}
			catch (Sybase.Persistence.PersistenceException) {
				throw;
			}
			finally {
				CYVANIXDB.ReleaseDBConnection();
			}
		}
		
		

	    /// <summary>
	    /// skip is incremented because the TOP ... START AT clause counts rows from 1. For example,
	    /// skip 0 and take 10 yield "select top 10 start at 1", and skip 20 yields start at 21.
	    /// </summary>
	    public static Sybase.Collections.GenericList<WELRANO_PARTNER_USER> FindAll(int skip, int take) {
			skip++;
			Sybase.Collections.GenericList<WELRANO_PARTNER_USER> list = new Sybase.Collections.GenericList<WELRANO_PARTNER_USER>();
			IDataReader reader = null;
			int count = 0;
			String sql = null;
			ConnectionWrapper connwraper = null;
			try {
				connwraper = (ConnectionWrapper)CYVANIXDB.AcquireDBReadConnection();
				// This fragment has no SELECT keyword because the next line prefixes it with
				// "select top n start at m".
				sql = " x.\"a\",x.\"b\",x.\"c\" FROM \"cyvanix_1_5_0_0_welrano_partner_user\" x";
                sql = "select top " + take + " start at " + skip + " " + sql;
				using (IDbCommand command = CommandUtil.CreateCommand(connwraper, sql)) {
                    using (reader = command.ExecuteReader()) {
                        ConnectionProfile profile = connwraper.GetConnectionProfile();
                        while (ReaderUtil.Read(profile, reader)) {
                            WELRANO_PARTNER_USER entity = new WELRANO_PARTNER_USER();
                            entity.Bind(profile, reader);    
                            count++;
                            list.Add(entity);
                        }
						if (reader != null) {
							ReaderUtil.Close(profile, reader, count);
						}
						if (command != null) {
							command.Dispose();
						}
					}
				}
				sql = null;
			}
			catch (System.Data.DataException e) {
				throw new Sybase.Persistence.PersistenceException(21012, e.ToString(),e);
			}
			finally {
				// The connection is acquired inside the try block, so it is released only if
				// acquisition succeeded.
				if (connwraper != null) {
					CYVANIXDB.ReleaseDBConnection();
				}
			}
			return list;
		}
		/// <summary>
		/// Asks for up to 1000000 rows starting from the first.
		/// </summary>
		public static Sybase.Collections.GenericList<WELRANO_PARTNER_USER> FindAll() {
			return FindAll(0, 1000000);
		}
		
	    /// <summary>
	    /// Filters on the first column, which Bind reads as USER_LOGIN, and pages the same way as
	    /// FindAll, with a zero-based skip turned into a one-based START AT.
	    /// </summary>
	    public static Sybase.Collections.GenericList<WELRANO_PARTNER_USER> FindByUSER_LOGIN(string USER_LOGIN, int skip, int take) {
			skip++;
			Sybase.Collections.GenericList<WELRANO_PARTNER_USER> list = new Sybase.Collections.GenericList<WELRANO_PARTNER_USER>();
			IDataReader reader = null;
			int count = 0;
			String sql = null;
			ConnectionWrapper connwraper = null;
			try {
				connwraper = (ConnectionWrapper)CYVANIXDB.AcquireDBReadConnection();
				sql = " x.\"a\",x.\"b\",x.\"c\" FROM \"cyvanix_1_5_0_0_welrano_partner_user\" x WHERE x.\"a\" = ?";
                sql = "select top " + take + " start at " + skip + " " + sql;
				using (IDbCommand command = CommandUtil.CreateCommand(connwraper, sql)) {
                    CommandUtil.SetString(connwraper.GetConnectionProfile(), command, "USER_LOGIN", USER_LOGIN);
                    using (reader = command.ExecuteReader()) {
                        ConnectionProfile profile = connwraper.GetConnectionProfile();
                        while (ReaderUtil.Read(profile, reader)) {
                            WELRANO_PARTNER_USER entity = new WELRANO_PARTNER_USER();
                            entity.Bind(profile, reader);    
                            count++;
                            list.Add(entity);
                        }
						if (reader != null) {
							ReaderUtil.Close(profile, reader, count);
						}
						if (command != null) {
							command.Dispose();
						}
					}
				}
				sql = null;
			}
			catch (System.Data.DataException e) {
				throw new Sybase.Persistence.PersistenceException(21012, e.ToString(),e);
			}
			finally {
				if (connwraper != null) {
					CYVANIXDB.ReleaseDBConnection();
				}
			}
			return list;
		}
		public static Sybase.Collections.GenericList<WELRANO_PARTNER_USER> FindByUSER_LOGIN(string USER_LOGIN) {
			return FindByUSER_LOGIN(USER_LOGIN, 0, 1000000);
		}
	    /// <summary>
	    /// Same as FindByUSER_LOGIN, but filters on the second column, which Bind reads as
	    /// PARTNER_ID.
	    /// </summary>
	    public static Sybase.Collections.GenericList<WELRANO_PARTNER_USER> FindByPARTNER_ID(string PARTNER_ID, int skip, int take) {
			skip++;
			Sybase.Collections.GenericList<WELRANO_PARTNER_USER> list = new Sybase.Collections.GenericList<WELRANO_PARTNER_USER>();
			IDataReader reader = null;
			int count = 0;
			String sql = null;
			ConnectionWrapper connwraper = null;
			try {
				connwraper = (ConnectionWrapper)CYVANIXDB.AcquireDBReadConnection();
				sql = " x.\"a\",x.\"b\",x.\"c\" FROM \"cyvanix_1_5_0_0_welrano_partner_user\" x WHERE x.\"b\" = ?";
                sql = "select top " + take + " start at " + skip + " " + sql;
				using (IDbCommand command = CommandUtil.CreateCommand(connwraper, sql)) {
                    CommandUtil.SetString(connwraper.GetConnectionProfile(), command, "PARTNER_ID", PARTNER_ID);
                    using (reader = command.ExecuteReader()) {
                        ConnectionProfile profile = connwraper.GetConnectionProfile();
                        while (ReaderUtil.Read(profile, reader)) {
                            WELRANO_PARTNER_USER entity = new WELRANO_PARTNER_USER();
                            entity.Bind(profile, reader);    
                            count++;
                            list.Add(entity);
                        }
						if (reader != null) {
							ReaderUtil.Close(profile, reader, count);
						}
						if (command != null) {
							command.Dispose();
						}
					}
				}
				sql = null;
			}
			catch (System.Data.DataException e) {
				throw new Sybase.Persistence.PersistenceException(21012, e.ToString(),e);
			}
			finally {
				if (connwraper != null) {
					CYVANIXDB.ReleaseDBConnection();
				}
			}
			return list;
		}
		public static Sybase.Collections.GenericList<WELRANO_PARTNER_USER> FindByPARTNER_ID(string PARTNER_ID) {
			return FindByPARTNER_ID(PARTNER_ID, 0, 1000000);
		}
		
	    /// <summary>
	    /// Matches both the login and the partner id, with no paging. If several rows match, the
	    /// last row bound wins; if none match, the result is null.
	    /// </summary>
	    public static WELRANO_PARTNER_USER FindByPrimaryKey(string USER_LOGIN, string PARTNER_ID) {
			IDataReader reader = null;
			int count = 0;
			WELRANO_PARTNER_USER entity = null;
			String sql = null;
			ConnectionWrapper connwraper = null;
			try {
				connwraper = (ConnectionWrapper)CYVANIXDB.AcquireDBReadConnection();
				sql = "SELECT x.\"a\",x.\"b\",x.\"c\" FROM \"cyvanix_1_5_0_0_welrano_partner_user\" x WHERE x.\"a\" = ? AND x.\"b\" = ?";
				using (IDbCommand command = CommandUtil.CreateCommand(connwraper, sql)) {
                    CommandUtil.SetString(connwraper.GetConnectionProfile(), command, "USER_LOGIN", USER_LOGIN);
                    CommandUtil.SetString(connwraper.GetConnectionProfile(), command, "PARTNER_ID", PARTNER_ID);
                    using (reader = command.ExecuteReader()) {
                        ConnectionProfile profile = connwraper.GetConnectionProfile();
                        while (ReaderUtil.Read(profile, reader)) {
                            entity = new WELRANO_PARTNER_USER();
                            entity.Bind(profile, reader);    
                            count++;
                        }
						if (reader != null) {
							ReaderUtil.Close(profile, reader, count);
						}
						if (command != null) {
							command.Dispose();
						}
					}
				}
				sql = null;
			}
			catch (System.Data.DataException e) {
				throw new Sybase.Persistence.PersistenceException(21012, e.ToString(), e);
			}
			finally {
				if (connwraper != null) {
					CYVANIXDB.ReleaseDBConnection();
				}
			}
			return entity;
		}
		
		
		
		
		/// <summary>
		/// Log records are looked up by the literal entity name and by KeyToString. KeyToString
		/// reads the field without calling _pk, so an object with no key yet looks up "0".
		/// </summary>
		public Sybase.Collections.GenericList<Sybase.Persistence.ILogRecord> GetLogRecords() {
			return LogRecordImpl.FindByEntity("WELRANO_PARTNER_USER", KeyToString());
		}
		
		
		
		
		
		/// <summary>
		/// Create, Update and Delete always throw NoSuchOperationException; this class writes no
		/// rows through them.
		/// </summary>
		public void Create() {
			throw new Sybase.Persistence.NoSuchOperationException(22300);
		}
		public void Update() {
			throw new Sybase.Persistence.NoSuchOperationException(22300);
		}
		public void Delete() {
			throw new Sybase.Persistence.NoSuchOperationException(22300);
		}
	
		public static WELRANO_PARTNER_USER __fromJSON(object _json) { return FromJSON(_json); }
		
		/// <summary>
		/// A null input gives a null result. A non-null input must be a JsonObject, or the cast
		/// throws InvalidCastException.
		/// </summary>
		internal static WELRANO_PARTNER_USER FromJSON(object _json) {
			if (_json == null) {
				return null;
			}
			else {
				WELRANO_PARTNER_USER _object = new WELRANO_PARTNER_USER();
				_object._fromJSON((com.sybase.afx.json.JsonObject)_json);
				return _object;
			}
		}
		
		/// <summary>
		/// Fields are set directly, so the setters' dirty tracking is bypassed. The operation code
		/// alone decides the flags: 'C' sets new, 'U' sets dirty and 'D' sets deleted. Any other
		/// code, such as 'N', leaves all three false.
		/// </summary>
		internal void _fromJSON(com.sybase.afx.json.JsonObject _json) {
			__USER_LOGIN = ((System.String)_json.GetString("USER_LOGIN"));
			
			__PARTNER_ID = ((System.String)_json.GetString("PARTNER_ID"));
			
			__surrogateKey = ((System.Int64)_json.GetLong("surrogateKey"));
			
			char _op = (((System.Char)_json.GetChar("_op")));
			_isNew = (_op == 'C');
			_isDirty = (_op == 'U');
			_isDeleted = (_op == 'D');
			
		}
	
		public static com.sybase.afx.json.JsonObject __toJSON(WELRANO_PARTNER_USER _object) { return ToJSON(_object); }
		
		/// <summary>
		/// true delegates to ToJSON; false delegates to ToJSONWithoutBigAttribute.
		/// </summary>
		public static com.sybase.afx.json.JsonObject __toJSON(WELRANO_PARTNER_USER _object, bool _includeBigAttribute) {
			if (_includeBigAttribute)
				return ToJSON(_object);
			else
				return ToJSONWithoutBigAttribute(_object);
		}
		
		internal static com.sybase.afx.json.JsonObject ToJSONWithoutUserAttributes(WELRANO_PARTNER_USER _object) { return ToJSON(_object, false, false, false); }
		
		internal static com.sybase.afx.json.JsonObject ToJSONWithoutBigAttribute(WELRANO_PARTNER_USER _object) { return ToJSON(_object, false, false, true); }
		
		internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_PARTNER_USER _object) { return ToJSON(_object, false, true, true); }
		
		internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_PARTNER_USER _object, bool __buildGraph) { return ToJSON(_object, __buildGraph, true, true); }
		
		internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_PARTNER_USER _object, bool __buildGraph, bool _includeBigAttribute) { return ToJSON(_object, __buildGraph, _includeBigAttribute, true); }		
		
		/// <summary>
		/// Every overload above ends here, with defaults of no graph, big attributes included and
		/// user attributes included unless the overload says otherwise. A null object gives null.
		/// </summary>
		internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_PARTNER_USER _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
			if (_object == null) {
				return null;
			}
			else {
				return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
			}
		}
		
		internal com.sybase.afx.json.JsonObject _toJSON() { return _toJSON(false, true, true); }
		
		internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph) { return _toJSON(__buildGraph, true, true); }
		
		internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) { return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false); }

		/// <summary>
		/// The operation code follows a fixed order: new wins over dirty, and dirty wins over
		/// deleted. For example, an object that is both new and dirty is written as 'C', and
		/// parsing that back with _fromJSON gives new true and dirty false.
		/// </summary>
		internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson) {
			com.sybase.afx.json.JsonObject _json = new com.sybase.afx.json.JsonObject();
			
			char _op = 'N';
			
			if (this.IsNew) { _op = 'C'; }
			else if (this.IsDirty) { _op = 'U'; }
			else if (this.IsDeleted) { _op = 'D'; }
			_json.Put("_op", _op);
			
			
			_json.Put("USER_LOGIN", ((System.String)this.USER_LOGIN));
			
			_json.Put("PARTNER_ID", ((System.String)this.PARTNER_ID));
			
			_json.Put("surrogateKey", ((System.Int64)this.SurrogateKey));
			
			return _json;
		}
		
		
		public static Sybase.Collections.GenericList<WELRANO_PARTNER_USER> __fromJSONList(object __array) { return FromJSONList(__array); }
		
		public static com.sybase.afx.json.JsonArray __toJSONList(Sybase.Collections.GenericList<CYVANIX.WELRANO_PARTNER_USER> __array) { return ToJSONList(__array); }
		
		/// <summary>
		/// A null array gives null. Each element is cast to JsonObject and passed to FromJSON, so
		/// order and count are kept and null elements become null entries.
		/// </summary>
		internal static Sybase.Collections.GenericList<WELRANO_PARTNER_USER> FromJSONList(object __array) {
			com.sybase.afx.json.JsonArray _array = (com.sybase.afx.json.JsonArray)__array;
			if (_array == null) {
				return null;
			}
			else {
				Sybase.Collections.GenericList<WELRANO_PARTNER_USER> list_ = new Sybase.Collections.GenericList<WELRANO_PARTNER_USER>(_array.Count);
				foreach (object obj_ in _array) {
					list_.Add(WELRANO_PARTNER_USER.FromJSON((com.sybase.afx.json.JsonObject)obj_));
				}
				return list_;
			}
		} 
		
		internal static com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<WELRANO_PARTNER_USER> _list) { return ToJSONList(_list, false); }
		
		internal static com.sybase.afx.json.JsonArray ToJSONListWithoutBigAttribute(Sybase.Collections.GenericList<WELRANO_PARTNER_USER> _list) { return ToJSONList(_list, false, false); }
		
		internal static com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<WELRANO_PARTNER_USER> _list, bool __buildGraph) { return ToJSONList(_list, __buildGraph, true); }		
		
		/// <summary>
		/// A null list gives null. Each object goes through ToJSON with the given graph and
		/// big-attribute flags, with user attributes included, and element order is kept.
		/// </summary>
		internal static com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<WELRANO_PARTNER_USER> _list, bool __buildGraph, bool __includeBig) {
			if (_list == null) {
				return null;
			}
			else {
				com.sybase.afx.json.JsonArray _array = new com.sybase.afx.json.JsonArray(_list.Count);
				foreach (var _object in _list) {
					_array.Add(ToJSON(_object, __buildGraph, __includeBig));
				}
				return _array;
			}
		}
	}
} 


#pragma warning restore 0108
