namespace CYVANIX
{
	using com.sybase.afx.json;					//It has JSON utility and abstraction
	using System;
	using System.Data;
	using Sybase.Persistence;
	using Sybase.Collections;					//It has ArrayList utility
	using Sybase.Reflection;					//It has interface of Meta-Data classes
	using CYVANIX.intrnl;						//It has Meta-Data class definition
	
	/// <summary>
	/// Per-user order-download filter kept in the local database, one row per sync user (user_sp is
	/// the key). Saving the row re-subscribes to pull orders matching TYPE_SYNC and PARTNER_ID;
	/// deleting it drops every pull subscription for orders.
	/// </summary>
	public class WELRANO_ORDER_OBSSynchronizationParameters : ILocalBusinessObject
	{	
		private static WELRANO_ORDER_OBSSynchronizationParametersMetaData META_DATA = new WELRANO_ORDER_OBSSynchronizationParametersMetaData();

		internal enum Attributes
		{
			TYPE_SYNC = 0,
			TYPE_SYNCUserDefined = 1,
			PARTNER_ID = 2,
			PARTNER_IDUserDefined = 3,
			size_sp = 4,
			user_sp = 5,
		}

		internal enum Operations
		{
			isNew_ = 14867,
			isDirty_ = 14868,
			isDeleted_ = 14869,
			refresh_ = 14870,
			_pkstring = 14871,
			save_ = 14872,
		}
		
		public bool IsDirty					{	get { return _isDirty; }					set { _isDirty = value; }	}
		public bool IsNew					{	get { return _isNew; }	}
		public bool IsDeleted				{	get { return _isDeleted; }	}
		
		protected bool	_isNew		= true;
		protected bool	_isDirty;
		protected bool	_isDeleted;
		
		public ClassMetaData GetClassMetaData() 
		{
			return META_DATA;
		}
		
		///<summary>
		///Get this persistent class' meta-data.
		///</summary>
		///<remarks>
		///Client code can use this method as a quick-access method 
		///to persistence manager.
		///</remarks>
		public static EntityMetaData GetMetaData()
		{
			return META_DATA;
		}
		
		/// <summary>
		/// Get the underlying meta-data object for the program to access its persistence framework.
		/// 
		/// Developer will not need this method for using SUP API.
		/// </summary>
		public static EntityClass GetMetaClass()
		{
			return EntityClass.GetInstance( META_DATA, CYVANIXDB_RM.Instance );
		}
		
		// Default constructor
		public WELRANO_ORDER_OBSSynchronizationParameters()
		{
			_init();
		}
		
		protected void _init()
		{
		}

		#region keys
		public string _pk()
		{
			return this.__user_sp;
		}
		
		public string KeyToString()
		{
			return Convert.ToString(this.__user_sp);
		}
		
		public override bool Equals(object that)
		{
			WELRANO_ORDER_OBSSynchronizationParameters that_welrano_order_obssp = that as WELRANO_ORDER_OBSSynchronizationParameters;
			if(that_welrano_order_obssp == null)
			{
				return false;
			}
			else
			{
				String this_pk = _pk();
		
				String that_pk = that_welrano_order_obssp._pk();
		
				// Two unsaved objects with null keys never compare equal, not even an object with
				// itself.
				if (this_pk == null || that_pk == null)
				{
					return false;
				}
				else
				{
				    return this_pk.Equals(that_pk);
				}
			}
		}
		
		public override int GetHashCode()
		{
			try 
			{
				// The key may be null before the first save; the NullReferenceException then falls
				// to the catch, which returns 0.
				return _pk().GetHashCode();
			}
			catch(Exception)
			{
				return this.__user_sp == null ? 0 : this.__user_sp.GetHashCode();
			}
		}
		#endregion
		/// 
		/// Copy all attributes and userDefined attributes from another instance with same type.
		/// 
		/// <param name="entity">entity from which to copy attributes 
		///         and userDefined attributes.</param>
		/// 
		public void CopyAll(WELRANO_ORDER_OBSSynchronizationParameters entity)
		{
			this.__TYPE_SYNC = entity.__TYPE_SYNC;
			this.__TYPE_SYNCUserDefined = entity.__TYPE_SYNCUserDefined;
			this.__PARTNER_ID = entity.__PARTNER_ID;
			this.__PARTNER_IDUserDefined = entity.__PARTNER_IDUserDefined;
			this.__size_sp = entity.__size_sp;
			this.__user_sp = entity.__user_sp;
		}

		
		public void CopyFlags(WELRANO_ORDER_OBSSynchronizationParameters entity)
		{
			this._isNew = entity._isNew;
			this._isDirty = entity._isDirty;
			this._isDeleted = entity._isDeleted;
		}
		/// 
		/// Refresh the persistent states from the persistent storage.  instance's current
		/// persistent attribute values are replaced with values from persistent storage.
		///     The persistent states include isNew, isDeleted, isDirty, attributes, and
		/// UserDefined attributes loaded from persistent storage.  A new instance that has
		/// not yet been saved is left unchanged.
		///
		/// <exception cref="ObjectNotFoundException">instance is no longer in persistent storage.</exception>
		/// 
		public void Refresh()
		{
			// An unsaved instance has no stored row to reload, so it is left as it is. For a saved
			// one, Load throws ObjectNotFoundException when the row has since been deleted.
			if(!_isNew)
			{
				WELRANO_ORDER_OBSSynchronizationParameters from_db = Load(_pk());
				this.CopyAll(from_db);
				this.CopyFlags(from_db);
				// Clears the flags after CopyFlags, so the reloaded object counts as clean
				// whatever state it was in.
				this._isNew = false;
				this._isDirty = false;
			}
		}
		
		/// 
		/// Find, by ID, an instance in the persistent store.  If it is not found, NULL is
		/// returned.
		/// 
		/// <param name="id">The value(s) of the ID (primary identifier, key) attribute(s).</param>
		/// <returns>a persistent instance with the matching identifier; if not found, null is returned.</returns>
		private static WELRANO_ORDER_OBSSynchronizationParameters _find(string id, String sql, bool findOs, bool findNonPending)
		{
			ConnectionWrapper cnnWrapper = CYVANIXDB.AcquireDBReadConnection();
			IDataReader reader = null;
			int total = 0;

			try
			{
				WELRANO_ORDER_OBSSynchronizationParameters __theObject = null;
				
				using (IDbCommand cmd = com.sybase.afx.db.CommandUtil.CreateCommand( cnnWrapper, sql ))
				{
					com.sybase.afx.db.CommandUtil.SetString(cnnWrapper.GetConnectionProfile(), cmd, "user_sp", id);
					
					using (reader = cmd.ExecuteReader())
					{
						ConnectionProfile __dbProfile = cnnWrapper.GetConnectionProfile();

						// Reads every matching row, and the last one wins; total is passed to the
						// close call as the number of rows read.
						while (com.sybase.afx.db.ReaderUtil.Read(__dbProfile, reader))
						{
							__theObject = new WELRANO_ORDER_OBSSynchronizationParameters();
							__theObject.Bind(__dbProfile, reader);
							total++;
						}
						if(reader != null)
							com.sybase.afx.db.ReaderUtil.Close(__dbProfile, reader, total);

						if(cmd != null)
							cmd.Dispose();
					}
				}

				return __theObject;
			}
			catch( DataException de )
			{
				throw new PersistenceException(21012, de.ToString(), de );
			}
			finally
			{
				// The read connection is released on every path, including the DataException
				// rethrown above as PersistenceException.
				CYVANIXDB.ReleaseDBConnection();
			}
		}
		
		public static WELRANO_ORDER_OBSSynchronizationParameters Find(string id)
		{
			return _find(id, "select \"TYPE_SYNC\",\"TYPE_SYNCUserDefined\",\"PARTNER_ID\",\"PARTNER_IDUserDefined\",\"size_sp\",\"user_sp\" from co_cyvanix_1_5_0_0_welrano_order_obssp where \"user_sp\"=?", false, false);
		}
			
		protected void Bind(ConnectionProfile profile, IDataReader rs)
		{
			__TYPE_SYNC = com.sybase.afx.db.ReaderUtil.GetNullableStringUL(profile, rs, "TYPE_SYNC", 0);
			// Column positions 0 to 5 follow the column order of the select in Find; keep the two
			// in step.
			__TYPE_SYNCUserDefined = com.sybase.afx.db.ReaderUtil.GetBoolean(profile, rs, "TYPE_SYNCUserDefined", 1);
			__PARTNER_ID = com.sybase.afx.db.ReaderUtil.GetNullableStringUL(profile, rs, "PARTNER_ID", 2);
			__PARTNER_IDUserDefined = com.sybase.afx.db.ReaderUtil.GetBoolean(profile, rs, "PARTNER_IDUserDefined", 3);
			__size_sp = com.sybase.afx.db.ReaderUtil.GetInt(profile, rs, "size_sp", 4);
			__user_sp = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "user_sp", 5);

			// Objects built from a row are stored and clean. _isDeleted is left at its previous
			// value.
			this._isNew		= false;
			this._isDirty	= false;
		}
		
		/// 
		/// Load, by primary key, an instance from persistent storage.  If it is not 
		/// found, an exception is thrown.
		/// 
		/// <param name="id">The value (s) of the ID (primary identifier, key) attribute(s).</param>
		/// <returns>a persistent instance with the matching identifier</returns>
		/// <exception cref="ObjectNotFoundException">If no object is found with the given <paramref name="id"/></exception>
		/// <exception cref="PersistenceException">Persistence framework threw an unexpected exception</exception>
		public static WELRANO_ORDER_OBSSynchronizationParameters Load(string id)
		{
			WELRANO_ORDER_OBSSynchronizationParameters instance = Find(id);
			
			if (instance == null)
			{
				throw new ObjectNotFoundException(22400);
			}
			else
			{
				return instance;
			}
		}
		
		///<summary>
		/// Save this instance to the persistent store.
		///
		/// Upon saving a new instance, the object internal (persistence) properties "New" and  "Dirty" 
		/// are not cleared in the case that an error occurs before persistence operation 
		/// is durably stored, and thus instance still be used to save.
		///
		///<exception cref="PersistenceException">Persistence framework threw an unexpected exception.</exception>
		///</summary>
		public void Save()
		{
			lock (CYVANIXDB._synchronizeLock)//This lock object should aligned with dbcontext._synchronizeObject
			{
				// BeforeSave must run before choosing insert or update, because it sets the key
				// that both statements use and may set the dirty flag.
				BeforeSave();
				
				// A new object is always inserted even if another row with the same user exists;
				// that case surfaces as a PersistenceException from the insert. Use Merge to
				// update an existing row instead.
				if(_isNew)
				{
					this.Create();
				}
				else if(_isDirty)
				{
					this.Update();
				}
				
                // Subscribing happens inside the same lock as the write, so no other save can
                // change the row between the write and the subscription it drives.
                SubmitPending();
			}
		}
		
		///<summary>
		/// Save an entity. This method flushes the state of the in-memory object, entity,
		/// to the database. This method determines, based on entity's internal "new" state,
		/// whether to insert a new record or update an existing record. It does this by
		/// matching primary keys. If no matching record is found, this method inserts
		/// a new record, otherwise it updates the record.
		///
		/// Compared to save(), the main purpose of merge() is to support the case that the
		/// developer wants to provide the query criteria. Usually the usage is to find a
		/// persistent instance with given ID, and to manipulate its attributes. Under this
		/// case, the ID value is not allowed to be changed while some other attributes 
		/// can be changed.
		///
		/// If there is no such existing persistent instance, save() could generate a new
		/// one; while merge() will attempt to find one to update and return. In other words,
		/// the returned instance from merge() is a safe one to manipulate while the one
		/// (the input parameter entity) from find() in conjunction with save() could still
		/// cause duplication problem.
		///
		/// Upon saving a new instance, the object internal (persistence) properties "New" and  "Dirty" 
		/// are not changed in the case that an error occurs before persistence operation 
		/// is durably stored, and thus instance still be seem as a new.
		///
		/// @return the persistent instance which might be newly persisted
		///
		/// @throws PersistenceException Persistence framework threw an unexpected exception
		///</summary>
		public static WELRANO_ORDER_OBSSynchronizationParameters Merge(WELRANO_ORDER_OBSSynchronizationParameters entity)
		{
			// Merge looks up by the entity's current key before Save replaces that key with the
			// sync user; if the two differ, the lookup misses and Save inserts a new row.
			WELRANO_ORDER_OBSSynchronizationParameters instance = Find(entity._pk());
			bool found = instance != null;
		
			if (instance == null)
			{
				instance = new WELRANO_ORDER_OBSSynchronizationParameters();
			}
			
			instance.CopyAll(entity);
			// Flags are copied only when no stored row was found; a found row is marked dirty so
			// Save takes the update path.
			if (instance._isNew)
			{
				instance.CopyFlags(entity);
				if (!found && !entity._isDeleted) instance._isNew = true;
			}
			else
			{
				instance._isDirty = true;
			}
			instance.Save();
			return instance;
		}
		
		private void CreateBySQL(ConnectionWrapper _conn, String sql, WELRANO_ORDER_OBSSynchronizationParameters __theObject)
		{
			using (IDbCommand cmd = com.sybase.afx.db.CommandUtil.CreateCommand( _conn, sql ))
			{
				com.sybase.afx.db.CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "TYPE_SYNC", __theObject.TYPE_SYNC);
				com.sybase.afx.db.CommandUtil.SetBoolean(_conn.GetConnectionProfile(), cmd, "TYPE_SYNCUserDefined", __theObject.TYPE_SYNCUserDefined);
				com.sybase.afx.db.CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "PARTNER_ID", __theObject.PARTNER_ID);
				com.sybase.afx.db.CommandUtil.SetBoolean(_conn.GetConnectionProfile(), cmd, "PARTNER_IDUserDefined", __theObject.PARTNER_IDUserDefined);
				com.sybase.afx.db.CommandUtil.SetInt(_conn.GetConnectionProfile(), cmd, "size_sp", __theObject.Size_sp);
				com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), cmd, "user_sp", __theObject.User_sp);
				cmd.ExecuteNonQuery();
				cmd.Dispose();
			}
		}
		
		public void Create()
		{
			lock (CYVANIXDB._synchronizeLock)//This lock object should aligned with dbcontext._synchronizeObject
			{
				ConnectionWrapper cnnWrapper = CYVANIXDB.AcquireDBWriteConnection();
				
				try
				{
					CreateBySQL(cnnWrapper, "insert co_cyvanix_1_5_0_0_welrano_order_obssp (\"TYPE_SYNC\",\"TYPE_SYNCUserDefined\",\"PARTNER_ID\",\"PARTNER_IDUserDefined\",\"size_sp\",\"user_sp\") values (?,?,?,?,?,?)", this);
					
					// Flags are cleared only after the insert succeeds, so a failed insert leaves
					// the object new and dirty, ready to be saved again.
					this._isNew		= false;
					this._isDeleted	= false;	
					this._isDirty	= false;
				}
				catch(PersistenceException)
				{
					throw;
				}
				catch(DataException de)
				{
					throw new PersistenceException(21012, de.ToString(), de );
				}
				finally
				{
					CYVANIXDB.ReleaseDBConnection();
				}
			}
		}
		
		
		/// 
		/// Delete this instance from persistent storage.
		///
		/// @exception PersistenceException Persistence framework threw an unexpected exception
		///
		/// 
		public void Delete()
		{
			lock (CYVANIXDB._synchronizeLock)//This lock object should aligned with dbcontext._synchronizeObject
			{
				ConnectionWrapper cnnWrapper = CYVANIXDB.AcquireDBWriteConnection();
				
				try
				{
					using (IDbCommand cmd = com.sybase.afx.db.CommandUtil.CreateCommand( cnnWrapper, "delete co_cyvanix_1_5_0_0_welrano_order_obssp where \"user_sp\"=?" ))
					{
						com.sybase.afx.db.CommandUtil.SetString(cnnWrapper.GetConnectionProfile(), cmd, "user_sp", this.User_sp);
						cmd.ExecuteNonQuery();
						cmd.Dispose();
					}

					// _isDirty is kept as it was; only the new and deleted flags change after a
					// delete.
					this._isNew		= false;
					this._isDeleted	= true;
				}
				catch(DataException de)
				{
					throw new PersistenceException(21012, de.ToString(), de );
				}
				finally
				{
					CYVANIXDB.ReleaseDBConnection();
				}
			}
			// Runs outside the database lock and only after the delete succeeded, since any
			// exception above leaves this method early. The call removes all order pull
			// subscriptions, not only those built from this row.
			WELRANO_ORDER_OBS.Unsubscribe_all_pull();
		}
		
		public void Update()
		{
			lock (CYVANIXDB._synchronizeLock)//This lock object should aligned with dbcontext._synchronizeObject
			{
				ConnectionWrapper cnnWrapper = CYVANIXDB.AcquireDBWriteConnection();
				
				try
				{
					using (IDbCommand cmd = com.sybase.afx.db.CommandUtil.CreateCommand( cnnWrapper, "update co_cyvanix_1_5_0_0_welrano_order_obssp set \"TYPE_SYNC\"=?,\"TYPE_SYNCUserDefined\"=?,\"PARTNER_ID\"=?,\"PARTNER_IDUserDefined\"=?,\"size_sp\"=? where \"user_sp\"=?" ))
					{
						com.sybase.afx.db.CommandUtil.SetNullableString(cnnWrapper.GetConnectionProfile(), cmd, "TYPE_SYNC", this.TYPE_SYNC);
						com.sybase.afx.db.CommandUtil.SetBoolean(cnnWrapper.GetConnectionProfile(), cmd, "TYPE_SYNCUserDefined", this.TYPE_SYNCUserDefined);
						com.sybase.afx.db.CommandUtil.SetNullableString(cnnWrapper.GetConnectionProfile(), cmd, "PARTNER_ID", this.PARTNER_ID);
						com.sybase.afx.db.CommandUtil.SetBoolean(cnnWrapper.GetConnectionProfile(), cmd, "PARTNER_IDUserDefined", this.PARTNER_IDUserDefined);
						com.sybase.afx.db.CommandUtil.SetInt(cnnWrapper.GetConnectionProfile(), cmd, "size_sp", this.Size_sp);
						com.sybase.afx.db.CommandUtil.SetString(cnnWrapper.GetConnectionProfile(), cmd, "user_sp", this.User_sp);
						cmd.ExecuteNonQuery();
						cmd.Dispose();
					}
					
					// Clears every flag after a successful update, including a deleted flag left
					// over from an earlier Delete.
					this._isNew			= false;
					this._isDirty		= false;
					this._isDeleted		= false;
				}
				catch(DataException de)
				{
					throw new PersistenceException(21012, de.ToString(), de );
				}
				finally
				{
					CYVANIXDB.ReleaseDBConnection();
				}
			}
		}
		
		public static ISynchronizationGroup GetSynchronizationGroup()
		{
			// Every object of this kind uses the same synchronization group, the one named by the
			// empty string.
			return CYVANIXDB.GetSynchronizationGroup(""); //in column level, we will not need synchronization group.
		}
		
		#region interface ILocalPersistence

		private void BeforeSave()
		{
			// The key is always overwritten with the current sync user before saving, so whatever
			// user_sp the caller set is ignored and each user can hold only one row.
			this.User_sp = CYVANIXDB.GetSyncUsername();
		}
		
	
		
		#endregion
		
			private bool __TYPE_SYNCUserDefined = JsonValue.GetBoolean("false");
			public bool TYPE_SYNCUserDefined
			{
				get { return this.__TYPE_SYNCUserDefined; }
				internal set
				{
					if (this.__TYPE_SYNCUserDefined != value)
					{
						this._isDirty = true;
					}
					this.__TYPE_SYNCUserDefined = value;
				}
			}
			private String __TYPE_SYNC;
			public String TYPE_SYNC
			{
				get { return this.__TYPE_SYNC; }
				set
				{
					if (this.__TYPE_SYNC != value)
					{
						this._isDirty = true;
					}
					// The first assignment marks the field as user-defined, even when the value is
					// unchanged or null, so a later sync sends this value instead of the empty
					// default. Assigning null therefore still counts as a user choice.
					if(!this.__TYPE_SYNCUserDefined)
					{
						this.__TYPE_SYNCUserDefined = true;
						this._isDirty = true;	
					}
					this.__TYPE_SYNC = value;
					
					// Always false at this point, because the block above already set the flag; it
					// has no effect.
					if(!this.__TYPE_SYNCUserDefined)
					{
						this.__TYPE_SYNCUserDefined = true;
					}
				}
			}
			

			
			private bool __PARTNER_IDUserDefined = JsonValue.GetBoolean("false");
			public bool PARTNER_IDUserDefined
			{
				get { return this.__PARTNER_IDUserDefined; }
				internal set
				{
					if (this.__PARTNER_IDUserDefined != value)
					{
						this._isDirty = true;
					}
					this.__PARTNER_IDUserDefined = value;
				}
			}
			private String __PARTNER_ID;
			public String PARTNER_ID
			{
				get { return this.__PARTNER_ID; }
				set
				{
					if (this.__PARTNER_ID != value)
					{
						this._isDirty = true;
					}
					// Same rule as TYPE_SYNC: any assignment, including null or an unchanged
					// value, turns on PARTNER_IDUserDefined and marks the row dirty.
					if(!this.__PARTNER_IDUserDefined)
					{
						this.__PARTNER_IDUserDefined = true;
						this._isDirty = true;	
					}
					this.__PARTNER_ID = value;
					
					if(!this.__PARTNER_IDUserDefined)
					{
						this.__PARTNER_IDUserDefined = true;
					}
				}
			}
			

				/// <summary>
				/// Defaults to 2. JSON input and database rows can overwrite it, and the internal
				/// setter marks the object dirty only when the value changes.
				/// </summary>
				private int __size_sp = JsonValue.GetInt(new NumberValue("2"));
		public int Size_sp
		{
			get { return this.__size_sp; }
			internal set
			{
				if (this.__size_sp != value)
				{
					this._isDirty = true;
				}
				this.__size_sp = value;
			}
		}
			private String __user_sp;
			internal String User_sp
			{
				get { return this.__user_sp; }
				set
				{
					if (this.__user_sp != value)
					{
						this._isDirty = true;
					}
					this.__user_sp = value;
				}
			}
			#region json support
			/**
			* Method to build an object from its JSON form. No code should access an object
			* until the object has been fully built from its JSON form.
			* @param _json The expected type is JsonObject.
			*/
			public static WELRANO_ORDER_OBSSynchronizationParameters __fromJSON(Object _json)
			{
				return FromJSON(_json);
			}
			

					internal static WELRANO_ORDER_OBSSynchronizationParameters FromJSON(Object _json)
			{
				if(_json == null)
				{
					return null;
				}
				// A non-JsonObject argument fails the cast with InvalidCastException; null returns
				// null.
				WELRANO_ORDER_OBSSynchronizationParameters __theObject = new WELRANO_ORDER_OBSSynchronizationParameters();
				__theObject._fromJSON((JsonObject)_json);
				return __theObject;
			}

			
		/**
		* Method to fill this object from its JSON form. No code should access an object
		* until the object has been fully built from its JSON form.
		* @param _json The JSON form of the object.
		*/

                internal void _fromJSON(JsonObject _json)

        {
				__TYPE_SYNC = _json.GetNullableString("TYPE_SYNC");
				__TYPE_SYNCUserDefined = _json.GetBoolean("TYPE_SYNCUserDefined");
				__PARTNER_ID = _json.GetNullableString("PARTNER_ID");
				__PARTNER_IDUserDefined = _json.GetBoolean("PARTNER_IDUserDefined");
				__size_sp = _json.GetInt("size_sp");
				__user_sp = _json.GetString("user_sp");
				// Rebuilds the persistence flags from the operation code written by _toJSON: C
				// gives new, U dirty, D deleted. Any other code, such as N, leaves all three
				// false.
				char jOpCode = _json.GetChar("_op");
				_isNew = (jOpCode == 'C');
				_isDirty = (jOpCode == 'U');
				_isDeleted = (jOpCode == 'D');	
		}


			/**
			* Method to convert object to its JSON representation.
			* @param _object Request to serialize.
			* @return The JSON form of the object.
			*/
			public static JsonObject __toJSON(WELRANO_ORDER_OBSSynchronizationParameters _object)
			{
				return ToJSON(_object);
			}
			
					public static JsonObject __toJSON(WELRANO_ORDER_OBSSynchronizationParameters _object, bool _includeBigAttribute)
			{
				if (_includeBigAttribute)
				{
					return ToJSON(_object);
				}
				else
				{
					return ToJSONWithoutBigAttribute(_object);
				}
			}

			/**
			* Method to convert a object to its JSON representation, but not include user attributes.
			* @return The JSON form of the object.
			*/
			internal static JsonObject ToJSONWithoutUserAttributes(WELRANO_ORDER_OBSSynchronizationParameters _object)
			{
				return ToJSON(_object, false, false, false);
			}
			
			/**
			* Method to convert a object to its JSON representation, but not include any large attributes.
			* @return The JSON form of the object.
			*/
			internal static JsonObject ToJSONWithoutBigAttribute(WELRANO_ORDER_OBSSynchronizationParameters _object)
			{
				return ToJSON(_object, false, false, true);
			}
			
			
			/**
			* Method to convert a object to its JSON representation.
			* @return The JSON form of the object.
			*/
			internal static JsonObject ToJSON(WELRANO_ORDER_OBSSynchronizationParameters _object)
			{
				return ToJSON(_object, false, true, true);
			}

			/**
			* Method to convert a object to its JSON representation, with optional resolution of objects in its graph.
			* @param _buildGraph Whether to recursively build the graph.
			* @return The JSON form of the object.
			*/
			internal static JsonObject ToJSON(WELRANO_ORDER_OBSSynchronizationParameters _object, bool __buildGraph)
			{
				return ToJSON(_object, __buildGraph, true, true);
			}
			
			/**
			* Method to convert a object to its JSON representation, with optional resolution of objects in its graph.
			* @param _buildGraph Whether to recursively build the graph.
			* @param _includeBigAttribute Whether to include some attribute with large value, such as Binary attribute.
			* @return The JSON form of the object.
			*/
			internal static JsonObject ToJSON(WELRANO_ORDER_OBSSynchronizationParameters _object, bool __buildGraph, bool _includeBigAttribute)
			{
				return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
			}
			
			/**
			* Method to convert a object to its JSON representation, with optional resolution of objects in its graph.
			* @param _buildGraph Whether to recursively build the graph.
			* @param _includeBigAttribute Whether to include some attribute with large value, such as Binary attribute.
			* @param _includeUserAttributes Whether to include user defined attributes.
			* @return The JSON form of the object.
			*/
			internal static JsonObject ToJSON(WELRANO_ORDER_OBSSynchronizationParameters _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
			{
				if (_object == null)
				{
					return null;
				}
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
			
			internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
			{
				return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
			}
			
			internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson)

			{
				JsonObject jObj = new JsonObject();
				// Only one code is written, with priority create, then delete, then update. A
				// deleted object that is also dirty is therefore sent as D.
				char jOpCode = 'N'; //OpCode mean none.
				if (this.IsNew) jOpCode = 'C'; //OpCode mean create.
				else if (this.IsDeleted) jOpCode = 'D'; //OpCode mean delete.
				else if (this.IsDirty) jOpCode = 'U'; //OpCode mean update.
				
				jObj.Put("_op", jOpCode);
				// The big-attribute, graph and user-attribute switches do not change the output;
				// every field is always written.
				jObj.Put("TYPE_SYNC", this.TYPE_SYNC);
				jObj.Put("TYPE_SYNCUserDefined", this.__TYPE_SYNCUserDefined);
				jObj.Put("PARTNER_ID", this.PARTNER_ID);
				jObj.Put("PARTNER_IDUserDefined", this.__PARTNER_IDUserDefined);
				jObj.Put("size_sp", this.Size_sp);
				jObj.Put("user_sp", this.User_sp);
				return jObj;
			}
			
			/**
			* Method to build a list of objects from its JSON form.
			*/
			public static GenericList<WELRANO_ORDER_OBSSynchronizationParameters> __fromJSONList(Object __array)
			{
				return FromJSONList(__array);
			}

					public static JsonArray __toJSONList(GenericList<WELRANO_ORDER_OBSSynchronizationParameters> __array)
			{
				return ToJSONList(__array);
			}

			/**
			* Method to build a list of objects from its JSON form.
			* @param __array The expected type is JsonArray.
			*/
			internal static GenericList<WELRANO_ORDER_OBSSynchronizationParameters> FromJSONList(Object __array)
			{
				// Elements are cast one by one; a null array gives a null list, not an empty one.
				JsonArray jArray = (JsonArray)__array;
				GenericList<WELRANO_ORDER_OBSSynchronizationParameters> __theArray = null;
				if(jArray == null)
				{
					__theArray = null;
				}
				else
				{
					__theArray = new GenericList<WELRANO_ORDER_OBSSynchronizationParameters>(jArray.Count);
					foreach(Object jObj in jArray)
					{
						__theArray.Add(WELRANO_ORDER_OBSSynchronizationParameters.FromJSON((JsonObject)jObj));
					}
				}
				return __theArray;
			}
			
			/**
			* Method to convert a list of objects to its JSON form.
			* @return The JSON array of the list.
			*/
			internal static JsonArray ToJSONList(GenericList<WELRANO_ORDER_OBSSynchronizationParameters> _list)
			{
				return ToJSONList(_list, false);
			}
			
			/**
			* Method to convert a list of objects to its JSON form.
			* @return The JSON array of the list.
			*/
			internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_ORDER_OBSSynchronizationParameters> _list)
			{
				return ToJSONList(_list, false, false);
			}
			
			/**
			* Method to convert a list of objects to its JSON form.
			* @return The JSON array of the list.
			*/
			internal static JsonArray ToJSONList(GenericList<WELRANO_ORDER_OBSSynchronizationParameters> _list, bool __buildGraph)
			{
				return ToJSONList(_list, __buildGraph, true);
			}
			
			/**
			* Method to convert a list of objects to its JSON form.
			* @return The JSON array of the list.
			*/
			internal static JsonArray ToJSONList(GenericList<WELRANO_ORDER_OBSSynchronizationParameters> _list, bool __buildGraph, bool __includeBig)
			{
				JsonArray jAry = null;
				// A null list gives a null array; null entries become null elements, because
				// ToJSON returns null for them.
				if(_list!= null)
				{
					jAry = new JsonArray(_list.Count);
					foreach (WELRANO_ORDER_OBSSynchronizationParameters __entity in _list) {
						jAry.Add(ToJSON(__entity, __buildGraph, __includeBig));
					}
				}
				return jAry;
			}
			#endregion
			
			#region Synchronization
			internal string GetTYPE_SYNCForSub31(PersonalizationParameters pp) {
				// A value that was never assigned is sent as the empty-string default rather than
				// null or a stale stored value, so the server sees "no filter" for this field.
				if (this.__TYPE_SYNCUserDefined) {
					return this.TYPE_SYNC;
				} else {
					return JsonValue.GetNullableString("");
				}
			}
			internal string GetPARTNER_IDForSub32(PersonalizationParameters pp) {
				if (this.__PARTNER_IDUserDefined) {
					return this.PARTNER_ID;
				} else {
					return JsonValue.GetNullableString("");
				}
			}
				/// <summary>
				/// Reads the stored row for the current sync user, not this instance, so unsaved
				/// edits on this object do not reach the subscription. With no row yet, a fresh
				/// instance supplies empty defaults for both filters.
				/// </summary>
				internal void BeforeSync(PersonalizationParameters pp) {
					CYVANIX.WELRANO_ORDER_OBSSynchronizationParameters s_WELRANO_ORDER_OBSSynchronizationParameters_instance = Find(CYVANIXDB.GetSyncUsername());
					if ( s_WELRANO_ORDER_OBSSynchronizationParameters_instance == null ) {
                        s_WELRANO_ORDER_OBSSynchronizationParameters_instance = new CYVANIX.WELRANO_ORDER_OBSSynchronizationParameters();
					}
					String final_TYPE_SYNC = s_WELRANO_ORDER_OBSSynchronizationParameters_instance.GetTYPE_SYNCForSub31(pp);
					String final_PARTNER_ID = s_WELRANO_ORDER_OBSSynchronizationParameters_instance.GetPARTNER_IDForSub32(pp);
					CYVANIX.WELRANO_ORDER_OBS.Subscribe_pull(CYVANIXDB.GetSyncUsername(), final_TYPE_SYNC,final_PARTNER_ID);
				}
			
				/// <summary>
				/// Runs after every Save, even when nothing was written, so the pull subscription
				/// always reflects the stored row. A SynchronizeRequiredException is swallowed: the
				/// save stays committed and the subscription is simply not sent this time.
				/// </summary>
				internal void SubmitPending()
				{
					lock (typeof (CYVANIXDB))
					{
						PersonalizationParameters pp = CYVANIXDB.GetPersonalizationParameters();
						try
						{
							BeforeSync(pp);
						}
						catch (SynchronizeRequiredException)
						{
						    return;
						}
					}
				}
		#endregion
}
}
