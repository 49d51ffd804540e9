namespace CYVANIX_2.intrnl
{
    using System;
    using System.Data;
    using System.Text;

    using Sybase.Persistence;
    using Sybase.Reflection;

    using Sybase.Collections;

    using com.sybase.afx.util;
    using com.sybase.afx.db;
    using com.sybase.afx.json;
    
    /**
     * Operation to be replayed.
     * @generated
     */
    public class OperationReplay :  IOperationReplay, IClassWithMetaData
    {
        private String __remoteId;
        private String __component;
        private String __entityKey;
        private String __attributes;
        private String __operation;
        private String __parameters;
        private String __replayLog;
        private String __exception;
        private bool __completed;
        private long __requestId;

        protected bool _isNew = true;
        protected bool _isDirty = false;
        protected bool _isDeleted = false;

        private static ICallbackHandler _callbackHandler;

        /** @generated */
        public ClassMetaData GetClassMetaData() {
            return META_DATA;
        }

        /** @generated */
        public static EntityMetaData GetMetaData() {
            return META_DATA;
        }

        /** @generated */
        public static EntityClass GetMetaClass() {
            return EntityClass.GetInstance(META_DATA, CYVANIX_2DB_RM.Instance);
        }

        /** @generated */
        /** @generated */
        public String RemoteId {
            get { return __remoteId; }
            set {
                if (__remoteId != value) {
                    _isDirty = true;
                }
                __remoteId = value;
            }
        }//property:RemoteId

        /** @generated */
        public String GetRemoteId() { return RemoteId; }

        /** @generated */
        public void SetRemoteId(String value) { RemoteId = value; }
        /** @generated */
        public String Component {
            get { return __component; }
            set {
                if (__component != value) {
                    _isDirty = true;
                }
                __component = value;
            }
        }//property:Component

        /** @generated */
        public String GetComponent() { return Component; }

        /** @generated */
        public void SetComponent(String value) { Component = value; }
        /** @generated */
        /** @generated */
        public String EntityKey {
            get { return __entityKey; }
            set {
                if (__entityKey != value) {
                    _isDirty = true;
                }
                __entityKey = value;
            }
        }//property:EntityKey

        /** @generated */
        public String GetEntityKey() { return EntityKey; }

        /** @generated */
        public void SetEntityKey(String value) { EntityKey = value; }
        /** @generated */
        public String Attributes {
            get { return __attributes; }
            set {
                if (__attributes != value) {
                    _isDirty = true;
                }
                __attributes = value;
            }
        }//property:Attributes

        /** @generated */
        public String GetAttributes() { return Attributes; }

        /** @generated */
        public void SetAttributes(String value) { Attributes = value; }
        /** @generated */
        /** @generated */
        public String Operation {
            get { return __operation; }
            set {
                if (__operation != value) {
                    _isDirty = true;
                }
                __operation = value;
            }
        }//property:Operation

        /** @generated */
        public String GetOperation() { return Operation; }

        /** @generated */
        public void SetOperation(String value) { Operation = value; }
        /** @generated */
        public String Parameters {
            get { return __parameters; }
            set {
                if (__parameters != value) {
                    _isDirty = true;
                }
                __parameters = value;
            }
        }//property:Parameters

        /** @generated */
        public String GetParameters() { return Parameters; }

        /** @generated */
        public void SetParameters(String value) { Parameters = value; }
        /** @generated */
        /** @generated */
        public String ReplayLog {
            get { return __replayLog; }
            set {
                if (__replayLog != value) {
                    _isDirty = true;
                }
                __replayLog = value;
            }
        }//property:ReplayLog

        /** @generated */
        public String GetReplayLog() { return ReplayLog; }

        /** @generated */
        public void SetReplayLog(String value) { ReplayLog = value; }
        /** @generated */
        public String Exception {
            get { return __exception; }
            set {
                if (__exception != value) {
                    _isDirty = true;
                }
                __exception = value;
            }
        }//property:Exception

        /** @generated */
        public String GetException() { return Exception; }

        /** @generated */
        public void SetException(String value) { Exception = value; }
        /** False by default.
         * @generated */
        /** @generated */
        public bool Completed {
            get { return __completed; }
            set {
                if (__completed != value) {
                    _isDirty = true;
                }
                __completed = value;
            }
        }//property:Completed

        /** @generated */
        public bool GetCompleted() { return Completed; }

        /** @generated */
        public void SetCompleted(bool value) { Completed = value; }
        /** @generated */
        /** @generated */
        public long RequestId {
            get { return __requestId; }
            set {
                if (__requestId != value) {
                    _isDirty = true;
                }
                __requestId = value;
            }
        }//property:RequestId

        /** @generated */
        public long GetRequestId() { return RequestId; }

        /** @generated */
        public void SetRequestId(long value) { RequestId = value; }


        /** @generated */
        public OperationReplay()
        {
            _init();
        }

        /** @generated */
        protected void _init() {
        }

        /**
         * @generated
         */
        public bool IsDirty {
            get { return _isDirty; }
            set { _isDirty = value; }
        }

        /**
         * @generated
         */
        public bool IsNew {
            get { return _isNew; }
        }

        /**
         * @generated
         */
        public bool IsDeleted {
            get { return _isDeleted; }
        }

        /**
         * @generated
         */
        public long? _pk() {
            if (__requestId == 0) {
                __requestId = KeyGenerator.GenerateId();
            }
            return __requestId;
        }

        /**
         * @generated
         */
        public String KeyToString() {
            return Convert.ToString(__requestId);
        }

        /**
         * @generated
         */
        public override bool Equals(object that) {
            OperationReplay obj = that as OperationReplay;
            if (obj == null) {
                return false;
            }
            long? key1 = _pk();
            long? key2 = obj._pk();
            if (key1 == null || key2 == null) {
                return false;
            }
            return key1.Equals(key2);
        }


        /**
         * @generated
         */
        public override int GetHashCode() {
            try {
                long? key = _pk();
                return key.GetHashCode();
            } catch (System.Exception) {
                return __requestId.GetHashCode();
            }
        }

        /**
         * @generated
         */
        public void CopyAll(OperationReplay entity) {
            __remoteId = entity.__remoteId;
            __component = entity.__component;
            __entityKey = entity.__entityKey;
            __attributes = entity.__attributes;
            __operation = entity.__operation;
            __parameters = entity.__parameters;
            __replayLog = entity.__replayLog;
            __exception = entity.__exception;
            __completed = entity.__completed;
        }

        /**
         * @generated
         */
        public void CopyFlags(OperationReplay entity) {
            _isNew = entity._isNew;
            _isDirty = entity._isDirty;
            _isDeleted = entity._isDeleted;
            // Copy primary keys
            __requestId = entity.RequestId;
        }

        /**
         * @generated
         */
        public static void RegisterCallbackHandler(ICallbackHandler handler) {
            _callbackHandler = handler;
        }

        /**
         * @generated
         */
        public static ICallbackHandler GetCallbackHandler() {
            if (_callbackHandler == null) {
                RegisterCallbackHandler(new DefaultCallbackHandler());
            }
            return _callbackHandler;
        }

        /** @generated */
        public void Refresh() {
            if (!_isNew) {
                OperationReplay other = Load(_pk());
                CopyAll(other);
                CopyFlags(other);
                _isNew = false;
                _isDirty = false;
            }
        }

        private static OperationReplay _find(long id, string sql, bool findOs, bool findNonPending) {
        
            ConnectionWrapper _conn = CYVANIX_2DB.AcquireDBReadConnection();
            IDataReader rs = null;
            int rowCount = 0;
            try {
                OperationReplay _theObject = null;
                using (IDbCommand _stmt = com.sybase.afx.db.CommandUtil.CreateCommand(_conn, sql)) {
                    com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), _stmt, "requestId", id);

 		            using (rs = _stmt.ExecuteReader()) {
                    ConnectionProfile _profile = _conn.GetConnectionProfile();
 		            while (ReaderUtil.Read(_profile, rs)) {
                        _theObject = new OperationReplay();
                        _theObject.Bind(_profile, rs);
                        rowCount++;
					}
                                        
                    if(rs != null) {
                        ReaderUtil.Close(_profile, rs, rowCount);
                    }

                    if (_stmt != null) {
                        _stmt.Dispose();
                    }
                    }
                }
                return _theObject;
            } catch (DataException ex) {
                throw new PersistenceException(21012,ex.ToString(), ex);
            } finally {
                CYVANIX_2DB.ReleaseDBConnection();
            }
        }
        /** @generated */
        public static OperationReplay Find(long id) { return _find(id, "select \"a\",\"c\",\"d\",\"e\",\"f\",\"g\",\"h\",\"i\",\"j\",\"b\" from cyvanix_2_1_5_0_0_operationreplay where \"b\"=?", false, false); }

        /** @generated */
        protected void Bind(ConnectionProfile profile, IDataReader rs) {
            __remoteId = ReaderUtil.GetString(profile, rs, "remoteId", 0);
            __component = ReaderUtil.GetString(profile, rs, "component", 1);
            __entityKey = ReaderUtil.GetString(profile, rs, "entityKey", 2);
            __attributes = ReaderUtil.GetString(profile, rs, "attributes", 3);
            __operation = ReaderUtil.GetString(profile, rs, "operation", 4);
            __parameters = ReaderUtil.GetString(profile, rs, "parameters", 5);
            __replayLog = ReaderUtil.GetNullableStringUL(profile, rs, "replayLog", 6);
            __exception = ReaderUtil.GetNullableStringUL(profile, rs, "exception", 7);
            __completed = ReaderUtil.GetBoolean(profile, rs, "completed", 8);
            __requestId = ReaderUtil.GetLong(profile, rs, "requestId", 9);

            _isNew = false;
            _isDirty = false;
        }

        /** @generated */
        public static OperationReplay Load(long id) {
            OperationReplay result = Find(id);
            if (result == null) {
                throw new ObjectNotFoundException(22400);
            }
            return result;
        }

        /** @generated */
        public static OperationReplay Find(long? _id) { return Find(_id.Value); }

        /** @generated */
        public static OperationReplay Load(long? _id) { return Load(_id.Value); }

        /** @generated */
        public void Save() {
            if (_isNew) {
                Create();
            } else if (_isDirty) {
                Update();
            }
        }

        /** @generated */
        public static OperationReplay Merge(OperationReplay entity) {
            OperationReplay result = Find(entity._pk());
            if (result == null) {
               result = new OperationReplay();
            }
            result.CopyAll(entity);
            result.CopyFlags(entity);

            result.Save();
            return result;
        }

        private void CreateBySQL(ConnectionWrapper _conn, string sql, OperationReplay __theObject) {
            using (IDbCommand _stmt = com.sybase.afx.db.CommandUtil.CreateCommand(_conn, sql)) {
                com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), _stmt, "remoteId", __theObject.RemoteId);
                com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), _stmt, "component", __theObject.Component);
                com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), _stmt, "entityKey", __theObject.EntityKey);
                com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), _stmt, "attributes", __theObject.Attributes);
                com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), _stmt, "operation", __theObject.Operation);
                com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), _stmt, "parameters", __theObject.Parameters);
                com.sybase.afx.db.CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _stmt, "replayLog", __theObject.ReplayLog);
                com.sybase.afx.db.CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _stmt, "exception", __theObject.Exception);
                com.sybase.afx.db.CommandUtil.SetBoolean(_conn.GetConnectionProfile(), _stmt, "completed", __theObject.Completed);
                com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), _stmt, "requestId", __theObject.RequestId);
                _stmt.ExecuteNonQuery();
                _stmt.Dispose();
            }
        }

        /** @generated */
        public void Create() {
            ConnectionWrapper _conn = CYVANIX_2DB.AcquireDBWriteConnection();
            try {
            
            if (__requestId == 0) {
                __requestId = KeyGenerator.GenerateId();
            }

            CreateBySQL(_conn, "insert cyvanix_2_1_5_0_0_operationreplay (\"a\",\"c\",\"d\",\"e\",\"f\",\"g\",\"h\",\"i\",\"j\",\"b\") values (?,?,?,?,?,?,?,?,?,?)", this);

            _isNew = false;
            _isDeleted = false;
            _isDirty = false;
            } catch (PersistenceException) {
                throw;
            } catch (DataException ex) {
                throw new PersistenceException(21012,ex.ToString(), ex);
            } finally {
                CYVANIX_2DB.ReleaseDBConnection();
            }
        }

        /** @generated */
        public void Delete() {
            ConnectionWrapper _conn = CYVANIX_2DB.AcquireDBWriteConnection();
            try {
                using (IDbCommand _stmt = com.sybase.afx.db.CommandUtil.CreateCommand(_conn, "delete cyvanix_2_1_5_0_0_operationreplay where \"b\"=?")) {
                    com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), _stmt, "requestId", RequestId);
                    _stmt.ExecuteNonQuery();
                    _stmt.Dispose();
                }

                _isNew = false;
                _isDeleted = true;
            } catch (DataException ex) {
                throw new PersistenceException(21012,ex.ToString(), ex);
            } finally {
                CYVANIX_2DB.ReleaseDBConnection();
            }
        }

        /** @generated */
        public void Update() {
            ConnectionWrapper _conn = CYVANIX_2DB.AcquireDBWriteConnection();
            try {
                using (IDbCommand _stmt = com.sybase.afx.db.CommandUtil.CreateCommand(_conn, "update cyvanix_2_1_5_0_0_operationreplay set \"a\"=?,\"c\"=?,\"d\"=?,\"e\"=?,\"f\"=?,\"g\"=?,\"h\"=?,\"i\"=?,\"j\"=? where \"b\"=?")) {
                    com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), _stmt, "remoteId", RemoteId);
                    com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), _stmt, "component", Component);
                    com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), _stmt, "entityKey", EntityKey);
                    com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), _stmt, "attributes", Attributes);
                    com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), _stmt, "operation", Operation);
                    com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), _stmt, "parameters", Parameters);
                    com.sybase.afx.db.CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _stmt, "replayLog", ReplayLog);
                    com.sybase.afx.db.CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _stmt, "exception", Exception);
                    com.sybase.afx.db.CommandUtil.SetBoolean(_conn.GetConnectionProfile(), _stmt, "completed", Completed);
                    com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), _stmt, "requestId", RequestId);
                   
	                _stmt.ExecuteNonQuery();
                    _stmt.Dispose();
                }

                _isNew = false;
                _isDirty = false;
                _isDeleted = false;
            } catch (DataException ex) {
                throw new PersistenceException(21012,ex.ToString(), ex);
            } finally {
                CYVANIX_2DB.ReleaseDBConnection();
            }
        }
        #pragma warning disable 618
        

        /** @generateor */
        public static void Finish(String[] welranoNames)
        {
            GenericList<OperationReplay> replays = OperationReplay.FindReadyToFinish();
            CYVANIX_2DB.DeletedReplayRowCount = replays.Count;

            System.Collections.Hashtable map = new System.Collections.Hashtable();
            foreach (string str in welranoNames) {
                map.Add("CYVANIX_2." + StringUtil.GetUpperFirst(str) + "_rs", "");
            }

            foreach (OperationReplay operationReplay in replays) {
                String component = operationReplay.Component;
                if (component.Equals("CYVANIX_2DB")) {
                    operationReplay.Delete();
                    continue;
                }

                if (map.ContainsKey(component)) {
                    if (component.Equals("CYVANIX_2.LogRecordImpl_rs"))
                    {
                        LogRecordImpl_rs _rs = new LogRecordImpl_rs();
                        _rs.Finish_rbsReplayInternal(operationReplay);
                    }

                    if (component.Equals("CYVANIX_2.PackageProperties_rs"))
                    {
                        PackageProperties_rs _rs = new PackageProperties_rs();
                        _rs.Finish_rbsReplayInternal(operationReplay);
                    }
                }
            }
        }
            

        #pragma warning restore 618
        
        /** @generated */
        public static ISynchronizationGroup GetSynchronizationGroup()
        {
            return CYVANIX_2DB.GetSynchronizationGroup("system");
        }

        /** @generated */
        public void SaveParameter(JsonObject parameters)
        {
            String sql = "select g from cyvanix_2_1_5_0_0_operationreplay where b=?";
            GenericList<String> names = new GenericList<String>();
            GenericList<object> values = new GenericList<object>();
            GenericList<String> types = new GenericList<string>();
            names.Add("requestId");
            types.Add("long");
            values.Add(__requestId);
            BigStringWriter writer = new BigStringWriter(new ULBigStringImpl(CYVANIX_2DB.GetLockManager(), null, sql, types, values, names, false));
            parameters.ToWriter(writer);
            writer.Close();
        }

        /** @generated */
        public static GenericList<OperationReplay> FindReadyToFinish(int skip, int take)
        {
            skip += 1; // temble iAnywhere ul db
            GenericList<OperationReplay> records = new GenericList<OperationReplay>();
            IDataReader rs = null;
            int rowCount = 0;
            ConnectionWrapper _conn = null;
            try
            {
                _conn = CYVANIX_2DB.AcquireDBReadConnection();
                String select = " r.\"a\",r.\"c\",r.\"d\",r.\"e\",r.\"f\",r.\"g\",r.\"h\",r.\"i\",r.\"j\",r.\"b\" from \"cyvanix_2_1_5_0_0_operationreplay\" r where r.\"j\" = 1 order by r.\"b\"";
                select = "select top " + take + " start at " + skip + " " + select;
                using (IDbCommand _stmt = com.sybase.afx.db.CommandUtil.CreateCommand(_conn, select))
                {
                    using (rs = _stmt.ExecuteReader())
                    {
                        ConnectionProfile _profile = _conn.GetConnectionProfile();
                        while (ReaderUtil.Read(_profile, rs))
                        {
                            OperationReplay _theObject = new OperationReplay();
                            _theObject.Bind(_profile, rs);
                            rowCount++;
                            records.Add(_theObject);
                        }

                        if (rs != null)
                        {
                            ReaderUtil.Close(_profile, rs, rowCount);
                        }

                        if (_stmt != null)
                        {
                            _stmt.Dispose();
                        }
                    }
                }
                select = null;
            }
            catch (DataException ex)
            {
                throw new PersistenceException(21012, ex.ToString(), ex);
            }
            finally
            {
                if (_conn != null)
                {
                    CYVANIX_2DB.ReleaseDBConnection();
                }
            }

            return records;
        }

        /** @generated */
        public static GenericList<OperationReplay> FindReadyToFinish()
        {
            return FindReadyToFinish(0, 1000000);
        }

        /** @generated */
        public void SaveErrorInfo() {

        }
        
        /** @generated */
        public GenericList<ILogRecord> GetLogRecords()
        {
            return LogRecordImpl.FindByEntity("OperationReplay", KeyToString());
        }

        /** @generated */
        public static OperationReplay __fromJSON(Object _json) {
            return FromJSON(_json);
        }

        /** @generated */
        internal static OperationReplay FromJSON(Object _json) {
            if (_json == null) {
                return null;
            }
            OperationReplay result = new OperationReplay();
            result._fromJSON((JsonObject)_json);
            return result;
        }

        /** @generated */
        internal void _fromJSON(JsonObject _json) {
            __remoteId = _json.GetString("remoteId");
            __component = _json.GetString("component");
            __entityKey = _json.GetString("entityKey");
            __attributes = _json.GetString("attributes");
            __operation = _json.GetString("operation");
            __parameters = _json.GetString("parameters");
            __replayLog = _json.GetNullableString("replayLog");
            __exception = _json.GetNullableString("exception");
            __completed = _json.GetBoolean("completed");
            __requestId = _json.GetLong("requestId");

            char op = _json.GetChar("_op");
            _isNew = op == 'C';
            _isDirty = op == 'U';
            _isDeleted = op == 'D';
        }



        /** @generated */
        public static JsonObject __toJSON(OperationReplay _object) {
            return ToJSON(_object);
        }

        /** @generated */
        public static JsonObject __toJSON(OperationReplay _object, bool _includeBigAttribute) {
            if (_includeBigAttribute) {
                return ToJSON(_object);
            }
            return ToJSONWithoutBigAttribute(_object);
        }

        /** @generated */
        internal static JsonObject ToJSONWithoutUserAttributes(OperationReplay _object) {
            return ToJSON(_object, false, false, false);
        }

        /** @generated */
        internal static JsonObject ToJSONWithoutBigAttribute(OperationReplay _object) {
            return ToJSON(_object, false, false, true);
        }
        
        /** @generated */
        internal static JsonObject ToJSON(OperationReplay _object) {
            return ToJSON(_object, false, true, true);
        }

        /** @generated */
        internal static JsonObject ToJSON(OperationReplay _object, bool __buildGraph) {
            return ToJSON(_object, __buildGraph, true, true);
        }

        /** @generated */
        internal static JsonObject ToJSON(OperationReplay _object, bool __buildGraph, bool _includeBigAttribute) {
            return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
        }

        /** @generated */
        internal static JsonObject ToJSON(OperationReplay _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
            if (_object == null) {
                return null;
            }
            
            return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
        }

        /** @generated */
        internal JsonObject _toJSON() {
            return _toJSON(false, true, true);
        }

        /** @generated */
        internal JsonObject _toJSON(bool __buildGraph) {
            return _toJSON(__buildGraph, true, true);
        }
        
        /** @generated */
        internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
            return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
        }

        /** @generated */
        internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson) {
            JsonObject _json = new JsonObject();
            char op = 'N';
            if (IsNew) {
                op = 'C';
            } else if (IsDeleted) {
                op = 'D';
            } else if (IsDirty) {
                op = 'U';
            }
            
            _json.Put("_op", op);
            _json.Put("remoteId", RemoteId);
            _json.Put("component", Component);
            _json.Put("entityKey", EntityKey);
            _json.Put("attributes", Attributes);
            _json.Put("operation", Operation);
            _json.Put("parameters", Parameters);
            _json.Put("replayLog", ReplayLog);
            _json.Put("exception", Exception);
            _json.Put("completed", Completed);
            _json.Put("requestId", RequestId);
            return _json;
        }


        /** @generated */
        public static GenericList<OperationReplay> __fromJSONList(Object __array) {
            return FromJSONList(__array);
        }

        /** @generated */
        public static JsonArray __toJSONList(GenericList<OperationReplay> __array) {
            return ToJSONList(__array);
        }

        /** @generated */
        internal static GenericList<OperationReplay> FromJSONList(Object __array){
            JsonArray array_ = (JsonArray)__array;
            if (array_ == null){
                return null;
            }
            GenericList<OperationReplay> result;
            result = new GenericList<OperationReplay>(array_.Count);
            foreach (Object _json in array_){
                result.Add(FromJSON((JsonObject)_json));
            }
            return result;
        }

        /** @generated */
        internal static JsonArray ToJSONList(GenericList<OperationReplay> _list){
            return ToJSONList(_list, false);
        }

        /** @generated */
        internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<OperationReplay> _list) {
            return ToJSONList(_list, false, false);
        }

        /** @generated */
        internal static JsonArray ToJSONList(GenericList<OperationReplay> _list, bool __buildGraph) {
            return ToJSONList(_list, __buildGraph, true);
        }

        /** @generated */
        internal static JsonArray ToJSONList(GenericList<OperationReplay> _list, bool __buildGraph, bool __includeBig){
            if (_list == null){
                return null;
            }
            JsonArray _json = new JsonArray(_list.Count);
            foreach (OperationReplay _object in _list){
                _json.Add(ToJSON(_object, __buildGraph, __includeBig));
            }
            return _json;
        }

        private static OperationReplayMetaData META_DATA = new OperationReplayMetaData();
    }
}//package CYVANIX_2.intrnl
