/*
 * Stores, loads and serializes one change-log row, keyed by an entity type and a surrogate key,
 * that holds an operation character and the root entity it belongs to. Each instance keeps three
 * flags, new, dirty and deleted, which the property setters, database reads and writes, and JSON
 * conversion keep in step. Bind and the write methods clear dirtiness, Save uses the flags to
 * choose insert or update, and _toJSON turns them into a one-character "_op" code that _fromJSON
 * turns back into flags. Every method that acquires a connection from CYVANIX_2DB releases it in a
 * finally block, and caught DataExceptions are rethrown as PersistenceException 21012.
 */
using System;
using com.sybase.afx.json;
using System.Data;
using com.sybase.afx.db;
using Sybase.Collections;
using Sybase.Reflection;
using Sybase.Persistence;
using CYVANIX_2.intrnl;

namespace CYVANIX_2 {

    /// <summary>
    /// The identity is the pair EntityType and SurrogateKey. Equals, GetHashCode, KeyToString and
    /// every keyed SQL statement use only those two values, so changing either after loading makes
    /// Update, Delete and Refresh act on a different row.
    /// </summary>
    public class ChangeLogImpl : IChangeLog
    {

        private char __operationType;
        private int __rootEntityType;
        private Int64 __rootSurrogateKey;
        private int __entityType;
        private Int64 __surrogateKey;

        /// <summary>
        /// A freshly constructed instance counts as unsaved, so Save inserts it. Bind, Create,
        /// Update, Delete and Refresh all clear this flag.
        /// </summary>
        protected bool _isNew = true;
        protected bool _isDirty = false;
        protected bool _isDeleted = false;

        /// <summary>
        /// One shared metadata instance serves GetClassMetaData, GetMetaData and GetMetaClass, and
        /// is also attached to the queries run by GetSize and FindWithQuery.
        /// </summary>
        private static ChangeLogImplMetaData META_DATA = new ChangeLogImplMetaData();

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
            return EntityClass.GetInstance(META_DATA, CYVANIX_2DB_RM.Instance);
        }

        // Attributes

        public char OperationType
        {
            get { return __operationType; }
            // The entity is marked dirty only when the value actually changes, so assigning the
            // current value leaves a clean entity clean and Save skips it. The other four setters
            // follow the same rule.
            set
            {
                if (__operationType != value)
                {
                    _isDirty = true;
                }
                __operationType = value;
            }
        }

        public int RootEntityType
        {
            get { return __rootEntityType; }
            set
            {
                if (__rootEntityType != value)
                {
                    _isDirty = true;
                }
                __rootEntityType = value;
            }
        }

        public Int64 RootSurrogateKey
        {
            get { return __rootSurrogateKey; }
            set
            {
                if (__rootSurrogateKey != value)
                {
                    _isDirty = true;
                }
                __rootSurrogateKey = value;
            }
        }

        public int EntityType
        {
            get { return __entityType; }
            set
            {
                if (__entityType != value)
                {
                    _isDirty = true;
                }
                __entityType = value;
            }
        }

        public Int64 SurrogateKey
        {
            get { return __surrogateKey; }
            set
            {
                if (__surrogateKey != value)
                {
                    _isDirty = true;
                }
                __surrogateKey = value;
            }
        }

        
        /// <summary>
        /// The field initializers give a new, clean, undeleted entity whose fields hold their zero
        /// values; _init adds nothing.
        /// </summary>
        public ChangeLogImpl()
        {
            _init();
        }

        protected void _init() { }

        public bool IsDirty
        {
            get { return _isDirty; }
            // Unlike IsNew and IsDeleted, dirtiness can be set from outside, which decides whether
            // Save on a persisted entity issues an Update or does nothing.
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

        // Return the primary key class for this object
        public ChangeLogKey _pk()
        {
            // A new key object is built on each call from the current property values, so it
            // always reflects later edits to EntityType or SurrogateKey.
            return new ChangeLogKey() { EntityType = EntityType, SurrogateKey = SurrogateKey};
        }

        public string KeyToString()
        {
            // The key's JSON text is the handle GetLogRecords passes when looking up related log
            // records.
            return ChangeLogKey.ToJSON(_pk()).ToString();
        }

        public override bool Equals(object that) 
        {
            // Any object that is not a ChangeLogImpl, null included, compares unequal. Otherwise
            // two entities are equal when their keys are, whatever their other fields or flags
            // hold.
            ChangeLogImpl other = that as ChangeLogImpl;
            if (null == other)
            {
                return false;
            }

            ChangeLogKey pk = this._pk();
            ChangeLogKey otherpk = other._pk();

            if (pk == null || otherpk == null)
            {
                return false;
            }

            return pk.Equals(otherpk);
        }


        public override int GetHashCode()
        {
            try
            {
                // The hash comes from the same key that Equals compares, so entities that are
                // equal also hash alike, as hashed collections require.
                return this._pk().GetHashCode();
            }
            catch (Exception) 
            {
                return new ChangeLogKey() { EntityType = EntityType, SurrogateKey = SurrogateKey }.GetHashCode();
            }
        }

        /// <summary>
        /// Fields are copied directly, bypassing the setters, so this leaves the dirty flag alone.
        /// Callers that also want the source's state call CopyFlags.
        /// </summary>
        public void CopyAll(ChangeLogImpl entity)
        {
            
                this.__operationType = entity.__operationType;
            
                this.__rootEntityType = entity.__rootEntityType;
            
                this.__rootSurrogateKey = entity.__rootSurrogateKey;
            
                this.__entityType = entity.__entityType;
            
                this.__surrogateKey = entity.__surrogateKey;
            
        }

        public void CopyFlags(ChangeLogImpl entity)
        {
            _isNew = entity._isNew;
            _isDirty = entity._isDirty;
            _isDeleted = entity._isDeleted;
        }

        /// <summary>
        /// This handler is static, so one handler is shared by every instance. GetCallbackHandler
        /// installs a default handler on first use if none was registered.
        /// </summary>
        private static ICallbackHandler _callbackHandler = null;

        public static void RegisterCallbackHandler(ICallbackHandler handler)
        {
            _callbackHandler = handler;
        }

        public static ICallbackHandler GetCallbackHandler()
        {
            if (_callbackHandler == null)
            {
                ChangeLogImpl.RegisterCallbackHandler(new DefaultCallbackHandler());
            }
            return _callbackHandler;
        }

		// Refresh this object from its persisted form.
		public void Refresh()
		{
			// Only entities already persisted are reloaded. Load throws ObjectNotFoundException
			// 22400 if the row is gone, leaving this object unchanged. After the copy the entity
			// is forced to persisted and clean, dropping any unsaved edits.
			if (!this._isNew) 
			{
				ChangeLogImpl temp = Load(_pk());
				CopyAll(temp);
				CopyFlags(temp);
				_isNew = false;
				_isDirty = false;
			}
		}

        /// <summary>
        /// The two key values fill the SQL placeholders in order: EntityType first, then
        /// SurrogateKey. Every matching row is bound in turn, so if several match, the last one
        /// read is returned. With no match the result is null.
        /// </summary>
        private static ChangeLogImpl _find(ChangeLogKey id, string sql, bool findOs, bool findNonPending)
        {

            ConnectionWrapper connWrapper = CYVANIX_2DB.AcquireDBReadConnection();
            ConnectionProfile profile = connWrapper.GetConnectionProfile();
            IDataReader rs = null;
            int count = 0;
            try
            {
                ChangeLogImpl result = null;
				using (IDbCommand stmt = CommandUtil.CreateCommand(connWrapper, sql))
				{
					CommandUtil.SetInt(profile, stmt, "entityType", id.EntityType);
					CommandUtil.SetLong(profile, stmt, "surrogateKey", id.SurrogateKey);
					using (rs = stmt.ExecuteReader())
					{
						while (ReaderUtil.Read(profile, rs))
						{
							result = new ChangeLogImpl();
							result.Bind(profile, rs);
							count++;
						}
						if (rs != null)
						{
							ReaderUtil.Close(profile, rs, count);
						}
						if (stmt != null)
						{
							stmt.Dispose();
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
                CYVANIX_2DB.ReleaseDBConnection();
            }
        }

        public static ChangeLogImpl Find(ChangeLogKey id)
        {
            // The select lists five columns in the order Bind reads them by ordinal, 0 through 4,
            // so the two lists must change together.
            return _find(id, "select \"c\",\"d\",\"e\",\"a\",\"b\" from cyvanix_2_1_5_0_0_changelogimpl where \"a\"=? and \"b\"=?", false, false);
        }

        protected void Bind(ConnectionProfile profile, IDataReader rs)
        {
            // Columns are read by name and ordinal into the fields, bypassing the setters. The
            // entity is then marked persisted and clean, while _isDeleted keeps its previous
            // value.
            __operationType = ReaderUtil.GetChar(profile, rs, "operationType", 0);
            __rootEntityType = ReaderUtil.GetInt(profile, rs, "rootEntityType", 1);
            __rootSurrogateKey = ReaderUtil.GetLong(profile, rs, "rootSurrogateKey", 2);
            __entityType = ReaderUtil.GetInt(profile, rs, "entityType", 3);
            __surrogateKey = ReaderUtil.GetLong(profile, rs, "surrogateKey", 4);
            _isNew = false;
            _isDirty = false;
        }

        public static ChangeLogImpl Load(ChangeLogKey id)
        {
            // Unlike Find, a missing row is an error here rather than a null result.
            ChangeLogImpl result = Find(id);
            if (result == null)
            {
                throw new ObjectNotFoundException(22400);
                }
            return result;
        }

        public void Save()
        {
            // A new entity is inserted, a persisted dirty one is updated, and a persisted clean
            // one is left alone with no database call.
            if (this._isNew)
            {
                this.Create();
            }
            else if (_isDirty)
            {
                this.Update();
            }
        }


        public static ChangeLogImpl Merge(ChangeLogImpl entity)
        {
            // The entity's key is looked up first, and a blank instance is used if no row matches.
            // Because CopyFlags then overwrites that instance's flags, the incoming entity's
            // flags, not the lookup result, decide whether Save inserts, updates or does nothing.
            ChangeLogImpl aTemp = Find(entity._pk());
            if (aTemp == null)
            {
                aTemp = new ChangeLogImpl();
            }
            aTemp.CopyAll(entity);
            aTemp.CopyFlags(entity);
            aTemp.Save();
            return aTemp;
        }

        private void CreateBySQL(ConnectionWrapper _conn, String sql, ChangeLogImpl __theObject)
        {
            using (IDbCommand stmt = CommandUtil.CreateCommand(_conn, sql))
            {
                // Parameters are bound in the insert's column order: the three non-key values
                // first, then EntityType and SurrogateKey.
                CommandUtil.SetChar(_conn.GetConnectionProfile(), stmt, "operationType", __theObject.OperationType);
                CommandUtil.SetInt(_conn.GetConnectionProfile(), stmt, "rootEntityType", __theObject.RootEntityType);
                CommandUtil.SetLong(_conn.GetConnectionProfile(), stmt, "rootSurrogateKey", __theObject.RootSurrogateKey);
                CommandUtil.SetInt(_conn.GetConnectionProfile(), stmt, "entityType", __theObject.EntityType);
                CommandUtil.SetLong(_conn.GetConnectionProfile(), stmt, "surrogateKey", __theObject.SurrogateKey);
                stmt.ExecuteNonQuery();
                stmt.Dispose();
            }
        }

        public void Create()
		{
        
            ConnectionWrapper connWrapper = CYVANIX_2DB.AcquireDBWriteConnection();
            try 
            {
                // The flags change only after the insert succeeds. If it throws, the entity stays
                // new, so a later Save tries the insert again.
                this.CreateBySQL(connWrapper, "insert cyvanix_2_1_5_0_0_changelogimpl (\"c\",\"d\",\"e\",\"a\",\"b\") values (?,?,?,?,?)", this);
                this._isNew = false;
                this._isDeleted = false;
                this._isDirty = false;

            }
            catch (PersistenceException)
            {
                // A PersistenceException passes through unchanged, while the DataException clause
                // below wraps database errors with code 21012.
                throw;
                }
            catch (DataException e) 
            {
                throw new PersistenceException(21012, e.ToString(), e);
            }
            finally
            {
                CYVANIX_2DB.ReleaseDBConnection();
            }
        }

        public void Delete()
        {
            
            ConnectionWrapper connWrapper = CYVANIX_2DB.AcquireDBWriteConnection();
			try
			{
				// The row is matched on the current key values only.
				using (IDbCommand stmt = CommandUtil.CreateCommand(connWrapper, "delete cyvanix_2_1_5_0_0_changelogimpl where \"a\"=? and \"b\"=?"))
				{
					CommandUtil.SetInt(connWrapper.GetConnectionProfile(), stmt, "entityType", EntityType);
					CommandUtil.SetLong(connWrapper.GetConnectionProfile(), stmt, "surrogateKey", SurrogateKey);
					stmt.ExecuteNonQuery();
					stmt.Dispose();
				}
				// The entity is marked deleted and no longer new, but its dirty flag is kept, so
				// _toJSON reports it as 'D' because deleted takes precedence over dirty.
				this._isNew = false;
				this._isDeleted = true;
			}
            catch (DataException e) 
            {
                throw new PersistenceException(21012, e.ToString(), e);
            }
            finally
            {
                CYVANIX_2DB.ReleaseDBConnection();
            }
        }

        public void Update()
        {
            
            ConnectionWrapper connWrapper = CYVANIX_2DB.AcquireDBWriteConnection();
			try
			{
				// Five parameters are bound in placeholder order: the three non-key values for the
				// SET clause, then EntityType and SurrogateKey for the WHERE clause.
				using (IDbCommand stmt = CommandUtil.CreateCommand(connWrapper, "update cyvanix_2_1_5_0_0_changelogimpl set \"c\"=?,\"d\"=?,\"e\"=? where \"a\"=? and \"b\"=?"))
				{
					CommandUtil.SetChar(connWrapper.GetConnectionProfile(), stmt, "operationType", OperationType);
					CommandUtil.SetInt(connWrapper.GetConnectionProfile(), stmt, "rootEntityType", RootEntityType);
					CommandUtil.SetLong(connWrapper.GetConnectionProfile(), stmt, "rootSurrogateKey", RootSurrogateKey);
					CommandUtil.SetInt(connWrapper.GetConnectionProfile(), stmt, "entityType", EntityType);
					CommandUtil.SetLong(connWrapper.GetConnectionProfile(), stmt, "surrogateKey", SurrogateKey);
					stmt.ExecuteNonQuery();
					stmt.Dispose();
				}
				this._isNew = false;
				this._isDirty = false;
				_isDeleted = false;
			}
            catch (DataException e) 
            {
                throw new PersistenceException(21012, e.ToString(), e);
            }
            finally
            {
                CYVANIX_2DB.ReleaseDBConnection();
            }
        }

        public static ISynchronizationGroup GetSynchronizationGroup()
        {
            // Every ChangeLogImpl shares the synchronization group looked up by this fixed name.
            return CYVANIX_2DB.GetSynchronizationGroup("SyncReportABC");
        }

        public static int GetSize(Query query)
        {
            ConnectionWrapper connWrapper = CYVANIX_2DB.AcquireDBReadConnection();
            try
            {
                // qTemp is the caller's own Query, not a copy, so the entity and database metadata
                // set here stay on the caller's object after the call.
                Query qTemp = query;
                qTemp.SetEntity(META_DATA);
                qTemp.SetDatabaseMetaData(CYVANIX_2DB.Metadata);
                int count = 0;

				using (IDbCommand stmt = new DynamicQuery().CreateCommand(connWrapper, qTemp, true))
				{
					using (IDataReader rs = stmt.ExecuteReader())
					{
						ConnectionProfile profile = connWrapper.GetConnectionProfile();
						// The result is taken as the integer in column 0 of the first row read.
						ReaderUtil.Read(profile, rs);
						count = ReaderUtil.GetInt(profile, rs, "count", 0);
						if (rs != null)
						{
							ReaderUtil.Close(profile, rs, count);
						}
						if (stmt != null)
						{
							stmt.Dispose();
						}
				  }
                }
                return count;
            }
            catch (PersistenceException)
            {
                throw;
            }
            finally
            {
                CYVANIX_2DB.ReleaseDBConnection();
            }
        }

        public static GenericList<ChangeLogImpl> FindWithQuery(Query query)
        {
            ConnectionWrapper connWrapper = CYVANIX_2DB.AcquireDBReadConnection();
            try
            {
                Query qTemp = query;
                qTemp.SetEntity(META_DATA);
                qTemp.SetDatabaseMetaData(CYVANIX_2DB.Metadata);
                int count = 0;
                
                GenericList<ChangeLogImpl> result = new GenericList<ChangeLogImpl>();
                // A Take of zero returns an empty list without running any command. The connection
                // acquired above is still released in the finally block.
                if (qTemp.Take == 0)
				{
					return result;
				}
				using (IDbCommand stmt = new DynamicQuery().CreateCommand(connWrapper, qTemp))
				{
					using (IDataReader rs = stmt.ExecuteReader())
					{
						ConnectionProfile profile = connWrapper.GetConnectionProfile();
						// Each row becomes a separate, persisted, clean entity, in the order the
						// reader returns the rows.
						while (ReaderUtil.Read(profile, rs))
						{
							ChangeLogImpl oTemp = new ChangeLogImpl();
							oTemp.Bind(profile, rs);
							result.Add(oTemp);
							count++;
						}
						if (rs != null)
						{
							ReaderUtil.Close(profile, rs, count);
						}
						if (stmt != null)
						{
							stmt.Dispose();
						}
				  }
                }
                return result;
            }
            catch (PersistenceException)
            {
                throw;
            }
            finally
            {
                CYVANIX_2DB.ReleaseDBConnection();
            }
        }

        public static void DeleteChangeLogs()
		{
        
            try
            {
                // Truncation removes every change-log row at once, whatever its key, and touches
                // no in-memory entity's flags.
                String ICLsql = "truncate table cyvanix_2_1_5_0_0_changelogimpl";
                
				using (IDbCommand stmt = CommandUtil.CreateCommand(CYVANIX_2DB.AcquireDBWriteConnection(), ICLsql))
				{
					stmt.ExecuteNonQuery();
				}
			}
            catch (DataException e) 
            {
                throw new PersistenceException(21012, e.ToString(), e);
            }
            finally
            {
                CYVANIX_2DB.ReleaseDBConnection();
            }
        }

        // Related objects


        public GenericList<ILogRecord> GetLogRecords()
        {
           // Related log records are found by this class's name together with the JSON text of
           // this entity's key.
           return LogRecordImpl.FindByEntity("ChangeLogImpl", KeyToString());
        }

        // Serialization
        public static ChangeLogImpl __fromJSON(Object _json)
        {
            return FromJSON(_json);
        }

        internal static ChangeLogImpl FromJSON(Object _json)
        {
            // A null input gives null. A non-null value that is not a JsonObject fails at the cast
            // with InvalidCastException.
            if(_json == null)
            {
                return null;
            }
            ChangeLogImpl result = new ChangeLogImpl();
            result._fromJSON((JsonObject)_json);
            return result;
        }

        internal void _fromJSON(JsonObject _json)
        {
            this.__operationType = ((JsonObject)_json).GetChar("operationType");
            this.__rootEntityType = ((JsonObject)_json).GetInt("rootEntityType");
            this.__rootSurrogateKey = ((JsonObject)_json).GetLong("rootSurrogateKey");
            this.__entityType = ((JsonObject)_json).GetInt("entityType");
            this.__surrogateKey = ((JsonObject)_json).GetLong("surrogateKey");
            // "_op" is mapped back onto the flags: 'C' means new, 'U' means dirty, 'D' means
            // deleted, and any other code, such as 'N', clears all three, giving a persisted,
            // clean entity.
            char _op = ((JsonObject)_json).GetChar("_op");
            this._isNew = (_op == 'C');
            this._isDirty = (_op == 'U');
            this._isDeleted = (_op == 'D');
        }

        // Serialization
        public static JsonObject __toJSON(ChangeLogImpl _object)
        {
            return ToJSON(_object);
        }

        public static JsonObject __toJSON(ChangeLogImpl _object, bool _includeBigAttribute)
        {
            // True keeps the full form, while false uses the variant that passes false for the
            // big-attribute argument.
            if(_includeBigAttribute) return ToJSON(_object);
            else return ToJSONWithoutBigAttribute(_object);
        }

        internal static JsonObject ToJSON(ChangeLogImpl _object)
        {
            // Each overload fills in default flags and ends in the four-argument ToJSON, which
            // returns null for a null entity before calling the instance _toJSON.
            return ToJSON(_object, false, true, true);
        }

        internal static JsonObject ToJSONWithoutUserAttributes(ChangeLogImpl _object)
        {
            return ToJSON(_object, false, false, false);
        }

        internal static JsonObject ToJSON(ChangeLogImpl _object, Boolean __buildGraph)
        {
            return ToJSON(_object, __buildGraph, true, true);
        }

        internal static JsonObject ToJSONWithoutBigAttribute(ChangeLogImpl _object)
        {
            return ToJSON(_object, false, false, true);
        }

        internal static JsonObject ToJSON(ChangeLogImpl _object, Boolean __buildGraph, Boolean _includeBigAttribute)
        {
            return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
        }

        internal static JsonObject ToJSON(ChangeLogImpl _object, Boolean __buildGraph, Boolean _includeBigAttribute, Boolean _includeUserAttributes)
        {
            if(_object == null)
            {
                return null;
            }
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

        internal JsonObject _toJSON(Boolean __buildGraph, Boolean _includeBigAttribute, Boolean _includeUserAttributes)
        {
            return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
        }

        internal JsonObject _toJSON(Boolean __buildGraph, Boolean _includeBigAttribute, Boolean _includeUserAttributes, Boolean _isOldJson)
        {
            JsonObject _json = new JsonObject();
            // The "_op" flag is chosen by precedence: new wins over deleted, deleted over dirty, and
            // a clean, persisted entry writes 'N'. A deleted entry that was also modified after
            // loading is therefore sent as 'D', not 'U'.
            char _op = 'N';
            if(IsNew) _op = 'C';
            else if(IsDeleted) _op = 'D';
            else if(IsDirty) _op = 'U';
            _json.Put("_op", _op);
            // The field keys match the names _fromJSON reads, so a round trip keeps all five
            // values, and "_op" carries the flags.
            _json.Put("operationType", OperationType);
            _json.Put("rootEntityType", RootEntityType);
            _json.Put("rootSurrogateKey", RootSurrogateKey);
            _json.Put("entityType", EntityType);
            _json.Put("surrogateKey", SurrogateKey);
            return _json;
        }

        // Serialize list
        public static GenericList<ChangeLogImpl> __fromJSONList(Object __array)
        {
            return FromJSONList(__array);
        }     

        public static JsonArray __toJSONList(GenericList<ChangeLogImpl> __array)
        {
            return ToJSONList(__array);
        }

        internal static GenericList<ChangeLogImpl> FromJSONList(Object __array)
        {
            // A null array gives a null list rather than an empty one. Each element is converted
            // through FromJSON, so an element that is not a JsonObject fails the cast.
            JsonArray _arr = (JsonArray)__array;
            GenericList<ChangeLogImpl> _list = null;
            if (_arr != null)
            {
                _list = new GenericList<ChangeLogImpl>(_arr.Count);
                foreach (JsonObject _o in _arr) _list.Add(FromJSON(_o));
            }
            return _list;
        }

        internal static JsonArray ToJSONList(GenericList<ChangeLogImpl> _list)
        {
            return ToJSONList(_list, false);
        }

        internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<ChangeLogImpl> _list)
        {
            return ToJSONList(_list, false, false);
        }

        internal static JsonArray ToJSONList(GenericList<ChangeLogImpl> _list, Boolean __buildGraph)
        {
            return ToJSONList(_list, __buildGraph, true);
        }

        internal static JsonArray ToJSONList(GenericList<ChangeLogImpl> _list, Boolean __buildGraph, Boolean __includeBig)
        {
            // A null list gives null. A null item becomes a null entry in the array, because
            // ToJSON returns null for it.
            JsonArray _json = null;
            if (_list != null)
            {
                _json = new JsonArray(_list.Count);
                foreach(ChangeLogImpl _item in _list)
                {
                    _json.Add(ToJSON(_item, __buildGraph, __includeBig));
                }
            }
            return _json;
        }

    }

}
