namespace CYVANIX.intrnl
{
    using System;
    using System.Data;
    using Sybase.Reflection;
    using Sybase.Persistence;
    using Sybase.Collections;
    using Sybase.Mobile;
    using iAnywhere.Data.UltraLite;
    using com.sybase.afx.json;
    /// <summary>
    ///This class represents the Replay Server Operation class of the entity CYVANIX.WELRANO_ORDER_ITEM of the mobile business object CYVANIX.
    ///<para>
    ///Mobile business object side capability RBS:
    ///</para>
    ///</summary>
    public class WELRANO_ORDER_ITEM_rs
    {

        /// <summary>
        ///Constructs a new instance of CYVANIX.WELRANO_ORDER_ITEM_rs.
        ///</summary>
        public WELRANO_ORDER_ITEM_rs()
        {
            _init();
        }

        /// <summary>
        ///Relationship initialization method.
        ///</summary>
        protected void _init()
        {
        }

        /// <summary>
        ///Invokes the remote "RbsReplayInternal" operation over the specified entity.
        ///</summary>
        /// <param name='entity'>The CYVANIX.WELRANO_ORDER_ITEM to operate on.</param> 
        /// <exception cref='PersistenceException'>Thrown if there is a problem performing the mobile business object side operation replay.</exception>   
        public void RbsReplayInternal(WELRANO_ORDER_ITEM entity)
        {
            // create the operation replay entity.
            OperationReplay _rbsOp = new OperationReplay();
            // This row has the same shape for every queued change of this entity type.
            _rbsOp.RemoteId = ".";
            // The component name is stored with the queued row. It must match this class's full
            // name, because the row is handed back to this component's Finish_rbsReplayInternal
            // when the server answers.
            _rbsOp.Component = "CYVANIX.WELRANO_ORDER_ITEM_rs";
            // Stores the key as text so that the answer can be matched to the entity again after a
            // restart.
            _rbsOp.EntityKey = entity.KeyToString();
            // The operation is copied at queue time. An edit made later does not change what this
            // row replays.
            _rbsOp.Operation = entity.LastOperation;

            // A delete sends only a reduced entity JSON, without the big attribute. Every other
            // operation, such as create or update, sends the full entity.
            bool _includeAllAttributes = ! "delete".Equals(_rbsOp.Operation);
            JsonObject _rbsOpParams = new JsonObject();
            // The entity is captured as JSON now, so its ReplayCounter at queue time travels with
            // the request. Finish_rbsReplayInternal reads that counter back to tell this replay
            // apart from later edits.
            _rbsOpParams.Put("entity", WELRANO_ORDER_ITEM.__toJSON(entity, _includeAllAttributes));
            // Get best connection for putRbs operation.
            ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
            LocalTransaction _txn = null;
            try
            {
                // start transaction for the putRbs operation processing.
                _txn = _conn.BeginTransaction();
                // The attribute set is always empty here, so the stored Attributes text is an
                // empty JSON object.
                JsonObject _attributes = new JsonObject();
                _rbsOp.Attributes = _attributes.ToString();
                // The row is saved before its parameters. SaveParameter is then called on the row
                // that was just saved.
                _rbsOp.Save();
                _rbsOp.SaveParameter(_rbsOpParams);
                // The row and its parameters commit together, so the queue never holds a row
                // without its entity JSON.
                _txn.Commit();
            }
            catch(PersistenceException ex)
            {
                // Any persistence or application failure undoes both writes and is rethrown. The
                // caller sees nothing queued.
                _txn.Rollback();
                throw;
            }
            catch(ApplicationException ex1)
            {
                _txn.Rollback();
                throw;
            }
        }

        /// <summary>
        ///Performs internal processing for the remote "putRbs" operation.
        ///</summary>
        /// <param name='_call_tmp'>The calling operation replay entity.</param>
        /// <exception cref='PersistenceException'>Thrown if there is a problem performing the remote operation.</exception> 
        public void Finish_rbsReplayInternal(IOperationReplay _call_tmp)
        {
            // The queue hands back the row through the interface. This method relies on it being
            // the concrete OperationReplay that RbsReplayInternal saved.
            OperationReplay _call = (OperationReplay) _call_tmp;
            string _params = _call.Parameters;
            // The parameters are parsed back into the same object that RbsReplayInternal wrote,
            // with the entity under the "entity" key.
            JsonObject _rbsOpParams = (JsonObject) JsonReader.Parse(_params);

            // A null Exception text means the server accepted the replay. Any non-null value, even
            // an empty one, is treated as a failure.
            string _rbsOpException = _call.Exception;

            // This is the entity as it was when queued, not its current local state.
            CYVANIX.WELRANO_ORDER_ITEM entity = CYVANIX.WELRANO_ORDER_ITEM.__fromJSON(_rbsOpParams.Get("entity"));
            ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
            LocalTransaction _txn = null;
            try
            {
                _txn = _conn.BeginTransaction();

                // This is the counter value at queue time, the number this answer belongs to.
                long _call_counter = entity.ReplayCounter;
                // The current local row is looked up by primary key. It is null if the row no
                // longer exists locally.
                CYVANIX.WELRANO_ORDER_ITEM _pendingEntity = CYVANIX.WELRANO_ORDER_ITEM.Find(entity._pk());
                CYVANIX.WELRANO_ORDER_ITEM downloadEntity = null;
                if (_pendingEntity != null)
                    downloadEntity = _pendingEntity.DownloadState;
                // On success, listeners are told first, then pending state is settled for the row
                // if it still waits on this call.
                if(_rbsOpException == null)
                {
                    CYVANIX.CYVANIXDB.GetCallbackHandler().OnReplaySuccess(entity);
                    CYVANIX.WELRANO_ORDER_ITEM.GetCallbackHandler().OnReplaySuccess(entity);
                    // Nothing is settled if the row is gone or no longer pending.
                    if (_pendingEntity != null && _pendingEntity.IsPending)
                    {
                        long _counter = _pendingEntity.ReplayPending;
                        // The row is settled only when its pending marker still points at this
                        // call. An answer to an older replay is ignored.
                        if (_counter == _call_counter)
                        {
                            // If no edit happened since queueing, the pending copy is dropped.
                            // Example: ReplayPending 7 and ReplayCounter 7 means nothing is newer,
                            // so the pending copy is cancelled.
                            if (_counter == _pendingEntity.ReplayCounter)
                                _pendingEntity._cancelPending2(false);
                            else
                            {
                                // If the row was edited after queueing, its changes are kept and
                                // only the markers are cleared. Example: ReplayPending 7 and
                                // ReplayCounter 9 means the edit made under 9 stays.
                                _pendingEntity.ReplayPending = 0;
                                _pendingEntity.ReplayFailure = 0;
                                _pendingEntity.__update(true);
                            }
                        }
                    }
                }
                else
                {
                    if (_pendingEntity != null)
                    {
                        // On failure, the pending counter is recorded as the failed one before the
                        // counters are cascaded.
                        _pendingEntity.ReplayFailure = _pendingEntity.ReplayPending;
                        _pendingEntity._cascadeUpdateReplayCounterPending(false);
                    }
                    else
                    {
                        // If the row is gone locally, the counters are set on the copy rebuilt
                        // from the queued JSON instead.
                        entity.ReplayFailure = entity.ReplayPending;
                        entity._cascadeUpdateReplayCounterPending(false);
                    }
                    // If the row still waits on this very call, it is released from pending. It
                    // gets a fresh ReplayCounter, and ReplayFailure keeps the failed call's
                    // counter.
                    if (_pendingEntity != null && _pendingEntity.ReplayPending == _call_counter)
                    {
                        _pendingEntity.ReplayPending = 0;
                        // A new id makes any later replay of this row distinguishable from the
                        // failed one.
                        _pendingEntity.ReplayCounter = KeyGenerator.GenerateId();
                        _pendingEntity.ReplayFailure = _call_counter;
                        _pendingEntity.__update(true);
                    }
                    // Listeners hear of the failure only after the local state has been updated.
                    CYVANIX.CYVANIXDB.GetCallbackHandler().OnReplayFailure(entity);
                    CYVANIX.WELRANO_ORDER_ITEM.GetCallbackHandler().OnReplayFailure(entity);
                }
                // The queue row is removed in the same transaction, so a settled answer is never
                // processed twice.
                _call.Delete();

                // All the writes commit together or not at all.
                _txn.Commit();
            }
            catch(PersistenceException e)
            {
                // On error the settling writes and the row delete are undone, and the exception is
                // rethrown, so the row remains queued.
                _txn.Rollback();
                throw;
            }
            catch (ApplicationException e2)
            {
                _txn.Rollback();
                throw;
            }
        }

        /// <summary>
        ///Returns an instance from a JSON object.
        ///</summary>
        /// <param name="_json">An object of type JsonObject containing the property name as key and its value.</param>
        /// <returns>An instance of the WELRANO_ORDER_ITEM_rs.</returns>
        public static WELRANO_ORDER_ITEM_rs __fromJSON(object _json)
        {
            return FromJSON(_json);
        }

        /// <summary>
        ///Returns an instance from a JSON object.
        ///</summary>
        /// <param name="_json">An object of type JsonObject containing the property name as key and its value.</param>
        /// <returns>An instance of the WELRANO_ORDER_ITEM_rs.</returns>
        internal static WELRANO_ORDER_ITEM_rs FromJSON(object _json)
        {
            // A null input gives a null result rather than an instance.
            if (_json == null)
            {
                return null;
            }
            else
            {
                WELRANO_ORDER_ITEM_rs _result = new WELRANO_ORDER_ITEM_rs();
                // A non-null input must be a JsonObject, otherwise the cast throws.
                _result._fromJSON((JsonObject) _json);
                return _result;
            }
        }

        /// <summary>
        ///Updates an instance according to a JSON object.
        ///</summary>
        /// <param name="_json">An object of type JsonObject containing the property name as key and its value.</param>
        internal void _fromJSON(JsonObject _json)
        {
            return;
        }

        /// <summary>
        ///Creates a new JSON object for the specified value.
        ///</summary>
        /// <returns>An instance of type JsonObject that represents the value.</returns>
        public static JsonObject __toJSON(WELRANO_ORDER_ITEM_rs _object)
        {
            return ToJSON(_object);
        }

        /// <summary>
        ///Creates a new JSON object for the specified value.
        ///</summary>
        /// <param name="_object">The instance of WELRANO_ORDER_ITEM_rs to convert to JSON.</param>
        /// <param name="_includeBigAttribute">Pass true to parse BigAttribute when performing this call; false otherwise.</param>
        /// <returns>An instance of type JsonObject that represents the value.</returns>
        public static JsonObject __toJSON(WELRANO_ORDER_ITEM_rs _object, bool _includeBigAttribute)
        {
            // With false, the big attribute is left out but user attributes are still included.
            if (_includeBigAttribute)
                return ToJSON(_object);
            else
                return ToJSONWithoutBigAttribute(_object);
        }

        /// <summary>
        ///Creates a new JSON object out of the specified instance without user attributes.
        ///</summary>
        /// <param name='_object'>An object of type WELRANO_ORDER_ITEM_rs mobile bussiness object to convert to its JSON representation.</param>
        /// <returns>A JsonObject value that represents this mobile bussiness object .</returns>
        internal static JsonObject ToJSONWithoutUserAttributes(WELRANO_ORDER_ITEM_rs _object)
        {
            // Flags are buildGraph, includeBig and includeUserAttributes. This leaves out both big
            // and user attributes.
            return ToJSON(_object, false, false, false);
        }

        /// <summary>
        ///Creates a new JSON object out of the specified instance without the big attribute.
        ///</summary>
        /// <param name='_object'>An object of type WELRANO_ORDER_ITEM_rs mobile bussiness object to convert to its JSON representation.</param>
        /// <returns>A JsonObject value that represents this mobile bussiness object .</returns>
        internal static JsonObject ToJSONWithoutBigAttribute(WELRANO_ORDER_ITEM_rs _object)
        {
            // The big attribute is left out, user attributes are kept.
            return ToJSON(_object, false, false, true);
        }

        /// <summary>
        ///Creates a new JSON object out of the specified instance.
        ///</summary>
        /// <param name='_object'>An object of type WELRANO_ORDER_ITEM_rs mobile bussiness object to convert to its JSON representation.</param>
        /// <returns>A JsonObject value that represents this mobile bussiness object .</returns>
        internal static JsonObject ToJSON(WELRANO_ORDER_ITEM_rs _object)
        {
            // This is the default: no relationship graph, with both big and user attributes.
            return ToJSON(_object, false, true, true);
        }

        /// <summary>
        ///Creates a new JSON object out of the specified instance.
        ///</summary>
        /// <param name='_object'>An object of type WELRANO_ORDER_ITEM_rs mobile bussiness object to convert to its JSON representation.</param>
        /// <param name='__buildGraph'>A boolean value indicating whether to include relationship attributes or not.</param>
        /// <returns>A JsonObject value that represents this mobile bussiness object .</returns>

        internal static JsonObject ToJSON(WELRANO_ORDER_ITEM_rs _object, bool __buildGraph)
        {
            return ToJSON(_object, __buildGraph, true, true);
        }

        /// <summary>
        ///Creates a new JSON object out of the specified instance.
        ///</summary>
        /// <param name='_object'>An object of type WELRANO_ORDER_ITEM_rs mobile bussiness object to convert to its JSON representation.</param>
        /// <param name='__buildGraph'>A boolean value indicating whether to include relationship attributes or not.</param>
        /// <param name='_includeBigAttribute'>A boolean value indicating whether to include big attribute or not.</param>
        /// <returns>A JsonObject value that represents this mobile bussiness object .</returns>
        internal static JsonObject ToJSON(WELRANO_ORDER_ITEM_rs _object, bool __buildGraph, bool _includeBigAttribute)
        {
            return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
        }

        /// <summary>
        ///Creates a new JSON object out of the specified instance.
        ///</summary>
        /// <param name='_object'>An object of type WELRANO_ORDER_ITEM_rs mobile bussiness object to convert to its JSON representation.</param>
        /// <param name='__buildGraph'>A boolean value indicating whether to include relationship attributes or not.</param>
        /// <param name='_includeBigAttribute'>A boolean value indicating whether to include big attribute or not.</param>
        /// <param name='_includeUserAttributes'>A boolean value indicating whether to include user attributes or not.</param>
        /// <returns>A JsonObject value that represents this mobile bussiness object .</returns>
        internal static JsonObject ToJSON(WELRANO_ORDER_ITEM_rs _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
        {
            // Null maps to null, so list conversion keeps null entries.
            if (_object == null)
                return null;
            return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
        }

        /// <summary>
        ///Creates a new JSON object out of the instance with big attribute.
        ///</summary>
        /// <returns>A JsonObject value that represents this mobile bussiness object .</returns>
        internal JsonObject _toJSON()
        {
            return _toJSON(false, true, true);
        }

        /// <summary>
        ///Creates a new JSON object out of the instance with big attribute.
        ///</summary>
        ///<param name='__buildGraph'>A boolean value indicating whether to include relationship attributes or not.</param>
        /// <returns>A JsonObject value that represents this mobile bussiness object .</returns>
        internal JsonObject _toJSON(bool __buildGraph)
        {
            return _toJSON(__buildGraph, true, true);
        }

        /// <summary>
        ///Creates a new JSON object out of the instance with big attribute and user attributes.
        ///</summary>
        /// <param name='__buildGraph'>A boolean value indicating whether to include relationship attributes or not.</param>
        /// <param name='_includeBigAttribute'>A boolean value indicating whether to include big attribute or not.</param>
        /// <param name='_includeUserAttributes'>A boolean value indicating whether to include user attributes or not.</param>
        /// <returns>A JsonObject value that represents this mobile bussiness object .</returns>
        internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
        {
            return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
        }

        /// <summary>
        ///Creates a new JSON object out of the instance with big attribute and user attributes.
        ///</summary>
        /// <param name='__buildGraph'>A boolean value indicating whether to include relationship attributes or not.</param>
        /// <param name='_includeBigAttribute'>A boolean value indicating whether to include big attribute or not.</param>
        /// <param name='_includeUserAttributes'>A boolean value indicating whether to include user attributes or not.</param>
        /// <param name='_isOldJson'>A boolean value indicating whether to use the previous implementation according to the metadata version or not.</param>
        /// <returns>A JsonObject value that represents this mobile bussiness object .</returns>
        internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson)
        {
            // This always returns a new, empty object, whatever the flags say.
            return new JsonObject();
        }

        /// <summary>
        ///Converts a JSON object encoding an array to an instance of the specified type.
        ///</summary>
        /// <param name="__array">An object of type JsonArray encoding an array of values in JSON.</param>
        /// <returns>A GenericList value of type WELRANO_ORDER_ITEM_rs.</returns>
        public static GenericList<WELRANO_ORDER_ITEM_rs> __fromJSONList(object __array)
        {
            return FromJSONList(__array);
        }

        /// <summary>
        ///Converts an array of values to its JSON representation.
        ///</summary>
        /// <param name="__array">An object of type GenericList containing the values to be converted to JSON.</param>
        /// <returns>An instance of type JsonArray that represents the specified value.</returns>
        public static JsonArray __toJSONList(GenericList<WELRANO_ORDER_ITEM_rs> __array)
        {
            return ToJSONList(__array);
        }

        /// <summary>
        ///Converts a JSON object encoding an array to an instance of the specified type.
        ///</summary>
        /// <param name="__array">An object of type JsonArray encoding an array of values in JSON.</param>
        /// <returns>A GenericList value of type WELRANO_ORDER_ITEM_rs.</returns>
        internal static GenericList<WELRANO_ORDER_ITEM_rs> FromJSONList(object __array)
        {
            JsonArray _jsonArray = (JsonArray) __array;
            GenericList<WELRANO_ORDER_ITEM_rs> _list;
            // A null array gives a null list, not an empty one.
            if (_jsonArray == null)
            {
                _list = null;
            }
            else
            {
                // The list is presized to the array count. An empty array gives an empty list.
                _list = new GenericList<WELRANO_ORDER_ITEM_rs>(_jsonArray.Count);
                
                foreach (object _tmp1 in _jsonArray)
                {
                    // Every element must be a JsonObject. A JSON null element becomes a null
                    // entry.
                    _list.Add(FromJSON((JsonObject)_tmp1));
                }
            }
            return _list;
        }

        /// <summary>
        ///Converts a list of user objects to its JSON representation.
        ///</summary>
        /// <param name="_list">A GenericList containing user objects to serialize to a JSON array.</param>
        /// <returns>An instance of type JsonArray that represents the array.</returns>
        internal static JsonArray ToJSONList(GenericList<WELRANO_ORDER_ITEM_rs> _list)
        {
            return ToJSONList(_list, false);
        }

        /// <summary>
        ///Converts a list of user objects to its JSON representation without BigAttribute.
        ///</summary>
        /// <param name="_list">A GenericList containing user objects to serialize to a JSON array.</param>
        /// <returns>An instance of type JsonArray that represents the array.</returns>
        internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_ORDER_ITEM_rs> _list)
        {
            return ToJSONList(_list, false, false);
        }

        /// <summary>
        ///Converts a list of objects to its JSON representation.
        ///</summary>
        /// <param name="_list">A GenericList containing the values to serialize to a JSON array.</param>
        /// <param name="__buildGraph">True to indicate that the relationship attributes will be serialized; false otherwise.</param>
        /// <returns>An instance of type JsonArray that represents the array.</returns>
        internal static JsonArray ToJSONList(GenericList<WELRANO_ORDER_ITEM_rs> _list, bool __buildGraph)
        {
            return ToJSONList(_list, __buildGraph, true);
        }

        /// <summary>
        ///Converts a list of objects to its JSON representation.
        ///</summary>
        /// <param name="_list">A GenericList containing the values to serialize to a JSON array.</param>
        /// <param name="__buildGraph">True to indicate that the relationship attributes will be serialized; false otherwise.</param>
        /// <param name="__includeBig">True to indicate that the Big attribute will be serialized; false otherwise.</param>
        /// <returns>An instance of type JsonArray that represents the array.</returns>
        internal static JsonArray ToJSONList(GenericList<WELRANO_ORDER_ITEM_rs> _list, bool __buildGraph, bool __includeBig)
        {
            JsonArray _result;
            // A null list gives a null array, while an empty list gives an empty array.
            if (_list == null)
            {
                _result = null;
            }
            else
            {
                _result = new JsonArray(_list.Count);
                foreach (WELRANO_ORDER_ITEM_rs _tmp1 in _list)
                {
                    // User attributes are always included here, through the three-flag overload.
                    _result.Add(ToJSON(_tmp1, __buildGraph, __includeBig));
                }
            }
            return _result;
        }
    }
}
