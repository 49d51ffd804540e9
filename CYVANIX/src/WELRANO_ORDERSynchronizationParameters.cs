/*
 * Stores, for the current sync user, a single row of two order-sync parameters (TYPE_SYNC and
 * PARTNER_ID), each paired with a flag saying whether it was set explicitly, plus a numeric
 * size_sp and the owning user name as key. Find, Load and Refresh read rows through Bind; Save,
 * under CYVANIXDB._synchronizeLock, stamps the key with the sync username, inserts or updates
 * depending on the _isNew and _isDirty flags, then re-reads the stored row and subscribes the
 * WELRANO_ORDER pull with its values. The same three flags drive the '_op' character written and
 * read by the JSON conversions, and Delete unsubscribes all pulls once the row is gone.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using com.sybase.afx.json;
using com.sybase.afx.db;
using Sybase.Persistence;
using Sybase.Reflection;
using System.Data;

using com.sybase.afx;
using System.Threading;
using Sybase.Collections;
using iAnywhere.Data.UltraLite;
namespace CYVANIX
{
	public class WELRANO_ORDERSynchronizationParameters : ILocalBusinessObject
	{
	/*
	 * meta data
	 */
		private static CYVANIX.intrnl.WELRANO_ORDERSynchronizationParametersMetaData META_DATA = new CYVANIX.intrnl.WELRANO_ORDERSynchronizationParametersMetaData();
	/*
	 * attributes
	 */ 

	private String __TYPE_SYNC;
	/// <summary>
	/// Stays false until the TYPE_SYNC setter, Bind, _fromJSON or CopyAll sets it; while false,
	/// GetTYPE_SYNCForSub5 ignores the stored TYPE_SYNC and returns the JsonValue default.
	/// </summary>
	private bool __TYPE_SYNCUserDefined = JsonValue.GetBoolean("false");

	private String __PARTNER_ID;
	/// <summary>
	/// Same role for PARTNER_ID: while false, GetPARTNER_IDForSub6 returns the JsonValue default
	/// instead of the stored value.
	/// </summary>
	private bool __PARTNER_IDUserDefined = JsonValue.GetBoolean("false");

	/// <summary>
	/// Starts at 2 for new objects; it is only stored, loaded and serialized here, and nothing
	/// shown reads it to make a decision.
	/// </summary>
	private int __size_sp = JsonValue.GetInt(new NumberValue("2"));
	/// <summary>
	/// Primary key of the row; null on a fresh object until Bind, _fromJSON, CopyAll or BeforeSave
	/// fills it.
	/// </summary>
	private String __user_sp;

	protected bool _isDirty = false;
	protected bool _isDeleted = false;	
	/// <summary>
	/// A fresh object counts as new, so its first Save inserts rather than updates.
	/// </summary>
	protected bool _isNew = true;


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

	/*
	 * attribute access methods
	 */
		public String TYPE_SYNC
		{
			get 
			{
				return __TYPE_SYNC;
			}
			set
			{
				// Marks the object dirty only when the value really changes, so Save picks Update
				// for a loaded object.
				if (__TYPE_SYNC != value)
				{
					_isDirty = true;
				}
				
				// The first assignment marks the value as user-defined and the object dirty even
				// if the value is unchanged, e.g. assigning null to a still-null field.
				if (!(__TYPE_SYNCUserDefined))
				{
					__TYPE_SYNCUserDefined = true;
					_isDirty = true;
				}
				__TYPE_SYNC = value;
				
				if (!__TYPE_SYNCUserDefined) __TYPE_SYNCUserDefined = true;
			}
		}
		
		public bool TYPE_SYNCUserDefined
		{
			get 
			{
				return __TYPE_SYNCUserDefined;
			}
			internal set 
			{
				// Changing the flag alone is enough to make a loaded object dirty and be written
				// by Update.
				if (__TYPE_SYNCUserDefined != value)
				{
					_isDirty = true;
				}
				__TYPE_SYNCUserDefined = value;
			}
		}
		
		public String PARTNER_ID
		{
			get 
			{
				return __PARTNER_ID;
			}
			set
			{
				if (__PARTNER_ID != value)
				{
					_isDirty = true;
				}
				
				if (!(__PARTNER_IDUserDefined))
				{
					__PARTNER_IDUserDefined = true;
					_isDirty = true;
				}
				__PARTNER_ID = value;
				
				if (!__PARTNER_IDUserDefined) __PARTNER_IDUserDefined = true;
			}
		}
		
		public bool PARTNER_IDUserDefined
		{
			get 
			{
				return __PARTNER_IDUserDefined;
			}
			internal set 
			{
				if (__PARTNER_IDUserDefined != value)
				{
					_isDirty = true;
				}
				__PARTNER_IDUserDefined = value;
			}
		}


		public int Size_sp
		{
			get 
			{
				return __size_sp;
			}
			internal set 
			{
				// Dirty only on a real change, like the public setters.
				if (__size_sp != value)
				{
					_isDirty = true;
				}
				__size_sp = value;
			}
		}

		internal String User_sp
		{
			get 
			{
				return __user_sp;
			}
			set
			{
				// Being the key, a change here makes Update write to the row matching the new
				// name, not the old one.
				if (__user_sp != value)
				{
					_isDirty = true;
				}
				__user_sp = value;
			}
		}


		public bool IsDirty
		{
			get { return _isDirty; }
			// Clearing this on a loaded object makes Save skip Update, though Save still runs
			// SubmitPending.
			set { _isDirty = value; }
		}

		public bool IsNew 
		{
			get { return _isNew; }
		}

		public bool IsDeleted
		{
			get { return _isDeleted; }
		}
	
	/*
	 * constructor
	 */
		public WELRANO_ORDERSynchronizationParameters()
		{
			_init();
		}
	/*
	 * static member variables and methods. 
	 */
		[SuppressMessage( "Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays" )]
		protected void _init()
		{
			
		}
		public String _pk()
		{
			// Equality, hashing, Find, Refresh and Delete all use the user name as the key.
			return __user_sp;
		}
		
		public String KeyToString()
		{
			return Convert.ToString(__user_sp);
		}
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
		public override bool Equals(Object that)
		{
			// Anything that is not this type, including null, compares unequal.
			WELRANO_ORDERSynchronizationParameters obj = (that as WELRANO_ORDERSynchronizationParameters);

			if (obj == null) return false;

			String thisKey = _pk();
			String thatKey = obj._pk();
			
			// An object whose key is still null compares unequal to everything, itself included.
			if (thisKey == null || thatKey == null)
				return false;

			return thisKey.Equals(thatKey);
		}
		
		/// <summary>
		/// With a null key the call throws NullReferenceException, and the catch falls back to the
		/// object's identity hash.
		/// </summary>
		public override int GetHashCode()
		{
			try
			{
				return _pk().GetHashCode();
			}
			catch (Exception)
			{
				return base.GetHashCode();
			}
		}
		
		/// <summary>
		/// Copies field values only, straight into the backing fields, so no dirty marks are set;
		/// the flags are copied separately by CopyFlags.
		/// </summary>
		public void CopyAll(WELRANO_ORDERSynchronizationParameters entity)
		{
			this.__TYPE_SYNC = entity.__TYPE_SYNC;
			this.__TYPE_SYNCUserDefined = entity.__TYPE_SYNCUserDefined;
			this.__PARTNER_ID = entity.__PARTNER_ID;
			this.__PARTNER_IDUserDefined = entity.__PARTNER_IDUserDefined;

			this.__size_sp = entity.__size_sp;
			this.__user_sp = entity.__user_sp;

		}

		
		public void CopyFlags(WELRANO_ORDERSynchronizationParameters entity)
		{
			this._isNew = entity._isNew;
			this._isDirty = entity._isDirty;
			this._isDeleted = entity._isDeleted;
		}
		
		public void Refresh()
		{
			// Only persisted objects reload; a new object has no row to read, and Load would throw
			// ObjectNotFoundException (22400) if the row has since been removed.
			if (!_isNew)
			{
				WELRANO_ORDERSynchronizationParameters _object = Load(this._pk());
				CopyAll(_object);
				CopyFlags(_object);
				// Forces the reloaded state to persisted and clean, so unsaved edits are
				// discarded.
				this._isNew = false;
				this._isDirty = false;
			}
		}
		
		/// <summary>
		/// Runs the given select with the id bound as the user_sp parameter and returns the object
		/// built from the last row read, or null when no row matches.
		/// </summary>
		private static WELRANO_ORDERSynchronizationParameters _find(String id, String sql, bool findOs, bool findNonPending)
		{
			ConnectionWrapper _conn = CYVANIXDB.AcquireDBReadConnection();
				
			IDataReader rs = null;	
			int _i = 0;
			try
			{
				WELRANO_ORDERSynchronizationParameters __theObject = null;

				using (IDbCommand cmd = CommandUtil.CreateCommand(_conn, sql))
				{
					CommandUtil.SetString(_conn.GetConnectionProfile(), cmd, "user_sp", id);

					using (rs = cmd.ExecuteReader())
					{
					  ConnectionProfile profile = _conn.GetConnectionProfile();
						// With several matching rows each one overwrites __theObject, so the last
						// row wins; _i counts rows for ReaderUtil.Close.
						while (ReaderUtil.Read(profile, rs))
						{
							__theObject = new WELRANO_ORDERSynchronizationParameters();
							__theObject.Bind(profile, rs);
							_i++;
						}

						if (rs != null) ReaderUtil.Close(profile, rs, _i);
						if (cmd != null) cmd.Dispose();
					}
				}

				return __theObject;
			}
			catch(DataException iae)
			{
					// Any DataException from reading is wrapped as PersistenceException 21012; the
					// finally block releases the read connection in every case.
					throw new PersistenceException(21012, iae.ToString(), iae);
			}
			finally
			{
					CYVANIXDB.ReleaseDBConnection();
			}
		}
		public static WELRANO_ORDERSynchronizationParameters Find(String id)
		{
			// Column order here must match the indexes 0 to 5 that Bind reads.
			return _find(id, "select \"TYPE_SYNC\",\"TYPE_SYNCUserDefined\",\"PARTNER_ID\",\"PARTNER_IDUserDefined\",\"size_sp\",\"user_sp\" from co_cyvanix_1_5_0_0_welrano_ordersp where \"user_sp\"=?", false, false);
		}
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1")]
		protected void Bind(ConnectionProfile profile, IDataReader rs)
		{
				// Reads by name and index in the select's column order, then marks the object as
				// persisted and clean.
				__TYPE_SYNC = ReaderUtil.GetNullableStringUL(profile, rs, "TYPE_SYNC", 0);
				__TYPE_SYNCUserDefined = ReaderUtil.GetBoolean(profile, rs, "TYPE_SYNCUserDefined", 1);
				__PARTNER_ID = ReaderUtil.GetNullableStringUL(profile, rs, "PARTNER_ID", 2);
				__PARTNER_IDUserDefined = ReaderUtil.GetBoolean(profile, rs, "PARTNER_IDUserDefined", 3);
				__size_sp = ReaderUtil.GetInt(profile, rs, "size_sp", 4);
				__user_sp = ReaderUtil.GetString(profile, rs, "user_sp", 5);
				 _isNew = false;
				_isDirty = false;
			
		}
		public static WELRANO_ORDERSynchronizationParameters Load(String id)
		{
			// Unlike Find, a missing row is an error here rather than a null.
			WELRANO_ORDERSynchronizationParameters obj = Find(id);
			
			if (obj == null)
			{
				throw new ObjectNotFoundException(22400);
			}
			else
			return obj;
		}
		public void Save()
		{
			// Create, Update and Delete take this same lock again; Monitor is reentrant for the
			// thread holding it, so the nested Enter calls do not block.
			object sync = CYVANIXDB._synchronizeLock;

			System.Threading.Monitor.Enter(sync);
			try
			{
				// Must run first so the key is the sync username before the insert or update uses
				// it.
				BeforeSave();
				
				// New objects are inserted, dirty persisted ones updated; a clean persisted object
				// writes nothing but still resubscribes below.
				if (_isNew)
				{
					Create();
				}
				else if (_isDirty)
				{
					Update();
				}
				// Runs after the write so BeforeSync's Find sees the values just stored.
				SubmitPending();
			}
			finally
			{
				System.Threading.Monitor.Exit(sync);
			}
		}
		
		
		/// <summary>
		/// Copies the entity's flags as well, but whether Save inserts or updates depends on
		/// whether a row was found, not on the entity's _isNew. A deleted entity with no row is
		/// not recreated.
		/// </summary>
		public static WELRANO_ORDERSynchronizationParameters Merge(WELRANO_ORDERSynchronizationParameters entity)
		{
			WELRANO_ORDERSynchronizationParameters obj = Find(entity._pk());
			bool found = obj != null;
			if (obj == null)
			{
				obj = new WELRANO_ORDERSynchronizationParameters();
			}

			obj.CopyAll(entity);
			obj.CopyFlags(entity);
			// A row exists but the entity claims to be new: treat it as an update of that row
			// instead of a duplicate insert.
			if (found && obj._isNew) { obj._isNew = false; obj._isDirty = true; }
			if (!found && !entity._isDeleted) obj._isNew = true;

			obj.Save();

			return obj;
		}

		private void CreateBySQL(ConnectionWrapper _conn, String sql, WELRANO_ORDERSynchronizationParameters __theObject)
		{
		
			// Binds the six values in the same order as the insert's column list; the values come
			// from __theObject's properties.
			using (IDbCommand cmd = CommandUtil.CreateCommand(_conn, sql))
			{
					CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "TYPE_SYNC", __theObject.TYPE_SYNC);
					CommandUtil.SetBoolean(_conn.GetConnectionProfile(), cmd, "TYPE_SYNCUserDefined", __theObject.TYPE_SYNCUserDefined);
					CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "PARTNER_ID", __theObject.PARTNER_ID);
					CommandUtil.SetBoolean(_conn.GetConnectionProfile(), cmd, "PARTNER_IDUserDefined", __theObject.PARTNER_IDUserDefined);
					CommandUtil.SetInt(_conn.GetConnectionProfile(), cmd, "size_sp", __theObject.Size_sp);
					CommandUtil.SetString(_conn.GetConnectionProfile(), cmd, "user_sp", __theObject.User_sp);

				
				cmd.ExecuteNonQuery();
				cmd.Dispose();
			}
		}
		public void Create()
		{
			object sync = CYVANIXDB._synchronizeLock;
			System.Threading.Monitor.Enter(sync);
			try
			{
		
				ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
				try
				{
					CreateBySQL(_conn, "insert co_cyvanix_1_5_0_0_welrano_ordersp (\"TYPE_SYNC\",\"TYPE_SYNCUserDefined\",\"PARTNER_ID\",\"PARTNER_IDUserDefined\",\"size_sp\",\"user_sp\") values (?,?,?,?,?,?)", this);

					// Only reached when the insert succeeded, so a failed insert leaves the object
					// new for a retry.
					_isNew = false;
					_isDeleted = false;
					_isDirty = false;
				}
				catch (PersistenceException)
				{
					// Already-wrapped persistence errors pass through unchanged; only raw
					// DataExceptions are wrapped.
					throw;
				}
				catch(DataException iae)
				{
					throw new PersistenceException(21012, iae.ToString(), iae);
				}
				finally
				{
					CYVANIXDB.ReleaseDBConnection();
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(sync);
			}
		}
		public void Delete()
		{
			object sync = CYVANIXDB._synchronizeLock;
			System.Threading.Monitor.Enter(sync);
			try
			{
		
							ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
							try
							{
								// The row is matched by the current User_sp, so a key changed
								// since loading would miss the stored row.
								using (IDbCommand cmd = CommandUtil.CreateCommand(_conn, "delete co_cyvanix_1_5_0_0_welrano_ordersp where \"user_sp\"=?"))
								{
								
									CommandUtil.SetString(_conn.GetConnectionProfile(), cmd, "user_sp", User_sp);

			
									cmd.ExecuteNonQuery();
									cmd.Dispose();
								}
			
								// _isDirty is left as it was; afterwards the JSON op reports 'D'
								// even if the object was dirty.
								_isNew = false;
								_isDeleted = true;
							}
							catch(DataException iae)
							{
								throw new PersistenceException(21012, iae.ToString(), iae);
							}
							finally
							{
								CYVANIXDB.ReleaseDBConnection();
							}
			}
			finally
			{
				System.Threading.Monitor.Exit(sync);
			}
				// Runs after the lock is released; a successful delete has just cleared _isNew, so
				// every path reaching this point unsubscribes.
				if (!_isNew)
				{
					WELRANO_ORDER.Unsubscribe_all_pull();
				}
		}

		public void Update()
		{
			object sync = CYVANIXDB._synchronizeLock;
			System.Threading.Monitor.Enter(sync);
			try
			{
		
							ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
							try
							{
								// The key column is not in the set list; it only selects the row,
								// and is bound last to match the final placeholder.
								using (IDbCommand cmd = CommandUtil.CreateCommand(_conn, "update co_cyvanix_1_5_0_0_welrano_ordersp set \"TYPE_SYNC\"=?,\"TYPE_SYNCUserDefined\"=?,\"PARTNER_ID\"=?,\"PARTNER_IDUserDefined\"=?,\"size_sp\"=? where \"user_sp\"=?"))
								{
				
										CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "TYPE_SYNC", TYPE_SYNC);
										CommandUtil.SetBoolean(_conn.GetConnectionProfile(), cmd, "TYPE_SYNCUserDefined", TYPE_SYNCUserDefined);
										CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "PARTNER_ID", PARTNER_ID);
										CommandUtil.SetBoolean(_conn.GetConnectionProfile(), cmd, "PARTNER_IDUserDefined", PARTNER_IDUserDefined);
										CommandUtil.SetInt(_conn.GetConnectionProfile(), cmd, "size_sp", Size_sp);

				
										CommandUtil.SetString(_conn.GetConnectionProfile(), cmd, "user_sp", User_sp);
									cmd.ExecuteNonQuery();
									cmd.Dispose();
								}
				
								// Only reached on success; the flags stay unchanged if the update
								// throws.
								_isNew = false;
								_isDirty = false;
								_isDeleted = false;
							}
							catch(DataException iae)
							{
								throw new PersistenceException(21012, iae.ToString(), iae);
							}
							finally
							{
								CYVANIXDB.ReleaseDBConnection();
							}

			}
			finally
			{
				System.Threading.Monitor.Exit(sync);
			}
		}

		[SuppressMessage( "Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays" )]
		public static ISynchronizationGroup GetSynchronizationGroup()
		{ 
			return CYVANIXDB.GetSynchronizationGroup("");
		}
		/* 
		 * Pre-persistent callback method.
		 * This method is invoked before save() operations.
		 */
		 
		private void BeforeSave()
		{
			// Every Save overwrites the key with the current sync username, so each sync user has
			// at most one row, whatever key the object had before.
			User_sp = CYVANIXDB.GetSyncUsername();
		}
		 

		internal String GetTYPE_SYNCForSub5(PersonalizationParameters pp)
		{
		   // The stored value is used only when it was set explicitly; otherwise the JsonValue
		   // default is sent to the subscription.
		   return TYPE_SYNCUserDefined ?	  TYPE_SYNC
								 : JsonValue.GetNullableString("");
		}
		
		internal String GetPARTNER_IDForSub6(PersonalizationParameters pp)
		{
		   return PARTNER_IDUserDefined ?	  PARTNER_ID
								 : JsonValue.GetNullableString("");
		}

		internal void BeforeSync(PersonalizationParameters pp)
		{
			// Reads the saved row for the current sync user rather than using this object, so the
			// subscription reflects what is in the database.
			WELRANO_ORDERSynchronizationParameters synchronizationParameters = Find(CYVANIXDB.GetSyncUsername());
			if (synchronizationParameters == null)
			{
				// With no row, a fresh object has both user-defined flags false, so both values
				// fall back to their defaults.
				synchronizationParameters = new WELRANO_ORDERSynchronizationParameters();
			}
			String TYPE_SYNC = synchronizationParameters.GetTYPE_SYNCForSub5(pp);
			String PARTNER_ID = synchronizationParameters.GetPARTNER_IDForSub6(pp);
			// The username, TYPE_SYNC and PARTNER_ID are passed in that order to the WELRANO_ORDER
			// pull subscription.
			WELRANO_ORDER.Subscribe_pull(CYVANIXDB.GetSyncUsername(), TYPE_SYNC, PARTNER_ID);
		}
		 
		
		/// <summary>
		/// Locks on the CYVANIXDB type, not on _synchronizeLock, so it can run while Save still
		/// holds that lock. A SynchronizeRequiredException from subscribing is swallowed, so Save
		/// succeeds even if the subscription could not be sent yet.
		/// </summary>
		internal void SubmitPending()
		{
			lock(typeof(CYVANIXDB))
			{
				PersonalizationParameters pp = CYVANIXDB.GetPersonalizationParameters();


				try
				{
					BeforeSync(pp);
				}
				catch (SynchronizeRequiredException)
				{
				}
			}
		}

		public static WELRANO_ORDERSynchronizationParameters __fromJSON(Object _json)
		{
			return FromJSON(_json);
		}
		
		internal static WELRANO_ORDERSynchronizationParameters FromJSON(Object _json)
		{
			// A null input yields null; a non-null input that is not a JsonObject makes the cast
			// throw InvalidCastException.
			if (_json == null) return null;
			
			WELRANO_ORDERSynchronizationParameters obj = new WELRANO_ORDERSynchronizationParameters();
			obj._fromJSON((JsonObject) _json);

			return obj;
		}

		internal void _fromJSON(JsonObject _json)
		{
			// Fields are assigned directly, bypassing the setters, so reading JSON marks nothing
			// dirty by itself.
			__TYPE_SYNC =_json.GetNullableString("TYPE_SYNC");
		 	
				__TYPE_SYNCUserDefined = _json.GetBoolean("TYPE_SYNCUserDefined");
				
		
			__PARTNER_ID =_json.GetNullableString("PARTNER_ID");
		 	
				__PARTNER_IDUserDefined = _json.GetBoolean("PARTNER_IDUserDefined");
				
		__size_sp =_json.GetInt("size_sp");
				
			__user_sp =_json.GetString("user_sp");
				
			
			// 'C' gives new, 'U' dirty and 'D' deleted; any other character, such as 'N', leaves
			// all three flags false.
			char op = _json.GetChar("_op");
			this._isNew = (op == 'C');
			this._isDirty = (op == 'U');
			this._isDeleted = (op == 'D');			
		}
		
		public static JsonObject __toJSON(WELRANO_ORDERSynchronizationParameters _object)
		{
			return ToJSON(_object);
		}

		public static JsonObject __toJSON(WELRANO_ORDERSynchronizationParameters _object, bool _includeBigAttribute)
		{
			// When big attributes are excluded this goes through ToJSONWithoutBigAttribute, which
			// also drops the user-attribute flag.
			return (_includeBigAttribute?ToJSON(_object):ToJSONWithoutBigAttribute(_object));
		}


		// this function will not build graph. This is done to save memory.
		internal static JsonObject ToJSONWithoutUserAttributes(WELRANO_ORDERSynchronizationParameters _object)
		{
			return ToJSON(_object, false, false, false);
		}
		

		internal static JsonObject ToJSONWithoutBigAttribute(WELRANO_ORDERSynchronizationParameters _object)
		{
			return ToJSON(_object, false, false, true);
		}	
		
		internal static JsonObject ToJSON(WELRANO_ORDERSynchronizationParameters _object)
		{
			// Default serialization: no graph, big and user attributes included.
			return ToJSON(_object, false, true, true);
		}		

		internal static JsonObject ToJSON(WELRANO_ORDERSynchronizationParameters _object, bool __buildGraph)
		{
			return ToJSON(_object, __buildGraph, true, true);
		}		

		internal static JsonObject ToJSON(WELRANO_ORDERSynchronizationParameters _object, bool __buildGraph, bool _includeBigAttribute)
		{
			return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
		}		
		
		internal static JsonObject ToJSON(WELRANO_ORDERSynchronizationParameters _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
		{
			// A null object serializes to null rather than to an empty JsonObject.
			if( _object == null)
				return null;
			else
				return _object._toJSON( __buildGraph, _includeBigAttribute, _includeUserAttributes);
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
		/// The op checks run in priority order: new gives 'C', otherwise deleted gives 'D', otherwise
		/// dirty gives 'U', otherwise 'N'. This object has no big or related attributes, so the
		/// graph, big and user attribute flags change nothing in the output.
		/// </summary>
		internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes,  bool _isOldJson)
		{
			JsonObject j = new JsonObject();
			char op = 'N' ;
			
			if(IsNew)
			{
				op = 'C' ;
			}
			else if(IsDeleted)
			{
				op = 'D' ;
			}
		    else if(IsDirty)
		    {
			    op = 'U' ;
		    }

			// The op character is written first; _fromJSON reads it back under the same '_op' key
			// to restore the flags.
			j.Put("_op",op);

			j.Put("TYPE_SYNC",TYPE_SYNC);
					
		
				j.Put("TYPE_SYNCUserDefined",TYPE_SYNCUserDefined);	
		
			j.Put("PARTNER_ID",PARTNER_ID);
					
		
				j.Put("PARTNER_IDUserDefined",PARTNER_IDUserDefined);	
		
			j.Put("size_sp",Size_sp);
					
			j.Put("user_sp",User_sp);
					
		
		
			return j;
		}

		public static GenericList<WELRANO_ORDERSynchronizationParameters> __fromJSONList(Object __array)
		{
			return FromJSONList(__array);
		}

		public static JsonArray __toJSONList(GenericList<WELRANO_ORDERSynchronizationParameters> __array)
		{
			return ToJSONList(__array);
		}
		
		// implementation. To be used by other methods
		internal static GenericList<WELRANO_ORDERSynchronizationParameters> FromJSONList(Object __array)
		{
			// A non-array input makes this cast throw; a null input returns null rather than an
			// empty list.
			JsonArray ar = (JsonArray) __array;
			if (ar == null) return null;
			GenericList<WELRANO_ORDERSynchronizationParameters> _list = new GenericList<WELRANO_ORDERSynchronizationParameters>(ar.Count);
			
			foreach (Object obj in ar)
			{
				// Each element is cast to JsonObject; a null element becomes a null entry in the
				// list.
				_list.Add(FromJSON((JsonObject) obj));
			}

			return _list;
		}

		internal static JsonArray ToJSONList(GenericList<WELRANO_ORDERSynchronizationParameters> _list)
		{	
			// Lists serialize without the graph but with big attributes.
			return ToJSONList(_list, false);
		}
		
		internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_ORDERSynchronizationParameters> _list)
		{
			return ToJSONList(_list, false, false);
		}
		
		internal static JsonArray ToJSONList(GenericList<WELRANO_ORDERSynchronizationParameters> _list, bool __buildGraph)
		{
			return ToJSONList(_list, __buildGraph, true);
		}
		internal static JsonArray ToJSONList(GenericList<WELRANO_ORDERSynchronizationParameters> _list, bool __buildGraph, bool __includeBig)
		{
			if (_list == null) return null;
			JsonArray ar = new JsonArray(_list.Count);
			
			foreach (WELRANO_ORDERSynchronizationParameters _object in _list)
			{
				// Null entries in the list become null entries in the array, since ToJSON returns
				// null for them.
				ar.Add(ToJSON(_object, __buildGraph, __includeBig));
			}
		
			return ar;
		}
		
	}
}
