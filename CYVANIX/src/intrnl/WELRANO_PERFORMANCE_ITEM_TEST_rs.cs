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
    ///This class represents the Replay Server Operation class of the entity CYVANIX.WELRANO_PERFORMANCE_ITEM_TEST of the mobile business object CYVANIX.
    ///<para>
    ///Mobile business object side capability RBS:
    ///</para>
    ///<para>
    ///Owner object description: Schedule and results of performance tests
    ///</para>
    ///</summary>
    public class WELRANO_PERFORMANCE_ITEM_TEST_rs
    {

        /// <summary>
        ///Constructs a new instance of CYVANIX.WELRANO_PERFORMANCE_ITEM_TEST_rs.
        ///</summary>
        public WELRANO_PERFORMANCE_ITEM_TEST_rs()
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
        /// <param name='entity'>The CYVANIX.WELRANO_PERFORMANCE_ITEM_TEST to operate on.</param> 
        /// <exception cref='PersistenceException'>Thrown if there is a problem performing the mobile business object side operation replay.</exception>   
        public void RbsReplayInternal(WELRANO_PERFORMANCE_ITEM_TEST entity)
        {
            // create the operation replay entity.
            OperationReplay _rbsOp = new OperationReplay();
            _rbsOp.RemoteId = ".";
            // The stored component name must match this class's full name, because the answer is
            // routed back to this component's Finish_rbsReplayInternal.
            _rbsOp.Component = "CYVANIX.WELRANO_PERFORMANCE_ITEM_TEST_rs";
            _rbsOp.EntityKey = entity.KeyToString();
            // The operation is copied when queued. Later edits do not change this row.
            _rbsOp.Operation = entity.LastOperation;

            bool _includeAllAttributes = ! "delete".Equals(_rbsOp.Operation);
            JsonObject _rbsOpParams = new JsonObject();
            // A delete sends a reduced entity JSON, without the big attribute. Other operations
            // send the full entity.
            _rbsOpParams.Put("entity", WELRANO_PERFORMANCE_ITEM_TEST.__toJSON(entity, _includeAllAttributes));
            // Get best connection for putRbs operation.
            ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
            LocalTransaction _txn = null;
            try
            {
                // start transaction for the putRbs operation processing.
                _txn = _conn.BeginTransaction();
                JsonObject _attributes = new JsonObject();
                // The attribute set is always empty, so the stored text is an empty JSON object.
                _rbsOp.Attributes = _attributes.ToString();
                _rbsOp.Save();
                // The parameters are saved for the row that was just saved, so the order matters.
                _rbsOp.SaveParameter(_rbsOpParams);
                // The row and its entity JSON commit together.
                _txn.Commit();
            }
            catch(PersistenceException ex)
            {
                // The queued row is undone and the error is rethrown.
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
            // This relies on the concrete OperationReplay type that RbsReplayInternal saved.
            OperationReplay _call = (OperationReplay) _call_tmp;
            string _params = _call.Parameters;
            JsonObject _rbsOpParams = (JsonObject) JsonReader.Parse(_params);

            // A null Exception means success. Any other value, even an empty one, counts as a
            // failure.
            string _rbsOpException = _call.Exception;

            // This is the entity as queued, not the current local row.
            CYVANIX.WELRANO_PERFORMANCE_ITEM_TEST entity = CYVANIX.WELRANO_PERFORMANCE_ITEM_TEST.__fromJSON(_rbsOpParams.Get("entity"));
            ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
            LocalTransaction _txn = null;
            try
            {
                _txn = _conn.BeginTransaction();

                // This is the counter at queue time, which identifies this call.
                long _call_counter = entity.ReplayCounter;
                // This is null when the row no longer exists locally.
                CYVANIX.WELRANO_PERFORMANCE_ITEM_TEST _pendingEntity = CYVANIX.WELRANO_PERFORMANCE_ITEM_TEST.Find(entity._pk());
                CYVANIX.WELRANO_PERFORMANCE_ITEM_TEST downloadEntity = null;
                if (_pendingEntity != null)
                    downloadEntity = _pendingEntity.DownloadState;
                if(_rbsOpException == null)
                {
                    CYVANIX.CYVANIXDB.GetCallbackHandler().OnReplaySuccess(entity);
                    CYVANIX.WELRANO_PERFORMANCE_ITEM_TEST.GetCallbackHandler().OnReplaySuccess(entity);
                    if (_pendingEntity != null && _pendingEntity.IsPending)
                    {
                        long _counter = _pendingEntity.ReplayPending;
                        // Only an answer for the call the row is still waiting on settles it.
                        // Older answers leave it alone.
                        if (_counter == _call_counter)
                        {
                            // If no later edit was made, the pending copy is cancelled. Example:
                            // ReplayPending 4 and ReplayCounter 4.
                            if (_counter == _pendingEntity.ReplayCounter)
                                _pendingEntity._cancelPending2(false);
                            else
                            {
                                // If there was a later edit, only the markers are cleared and the
                                // changes kept. Example: ReplayPending 4 and ReplayCounter 6.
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
                        // The failed call is recorded before the counters are cascaded.
                        _pendingEntity.ReplayFailure = _pendingEntity.ReplayPending;
                        _pendingEntity._cascadeUpdateReplayCounterPending(false);
                    }
                    else
                    {
                        // If the row is gone, the rebuilt queued copy is updated instead.
                        entity.ReplayFailure = entity.ReplayPending;
                        entity._cascadeUpdateReplayCounterPending(false);
                    }
                    // Only when the row still waits on this call is it released, with a new
                    // counter and the failed counter kept.
                    if (_pendingEntity != null && _pendingEntity.ReplayPending == _call_counter)
                    {
                        _pendingEntity.ReplayPending = 0;
                        // A fresh id separates later replays of the row from the failed one.
                        _pendingEntity.ReplayCounter = KeyGenerator.GenerateId();
                        _pendingEntity.ReplayFailure = _call_counter;
                        _pendingEntity.__update(true);
                    }
                    // Listeners are notified after the local state has changed.
                    CYVANIX.CYVANIXDB.GetCallbackHandler().OnReplayFailure(entity);
                    CYVANIX.WELRANO_PERFORMANCE_ITEM_TEST.GetCallbackHandler().OnReplayFailure(entity);
                }
                // The queue row is deleted in the same transaction, so the answer is handled once.
                _call.Delete();

                _txn.Commit();
            }
            catch(PersistenceException e)
            {
                // On error the settling writes and the delete are undone, and the row stays
                // queued.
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
        /// <returns>An instance of the WELRANO_PERFORMANCE_ITEM_TEST_rs.</returns>
        public static WELRANO_PERFORMANCE_ITEM_TEST_rs __fromJSON(object _json)
        {
            return FromJSON(_json);
        }

        /// <summary>
        ///Returns an instance from a JSON object.
        ///</summary>
        /// <param name="_json">An object of type JsonObject containing the property name as key and its value.</param>
        /// <returns>An instance of the WELRANO_PERFORMANCE_ITEM_TEST_rs.</returns>
        internal static WELRANO_PERFORMANCE_ITEM_TEST_rs FromJSON(object _json)
        {
            // Null in gives null out.
            if (_json == null)
            {
                return null;
            }
            else
            {
                WELRANO_PERFORMANCE_ITEM_TEST_rs _result = new WELRANO_PERFORMANCE_ITEM_TEST_rs();
                // The input must be a JsonObject, otherwise the cast throws.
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
        public static JsonObject __toJSON(WELRANO_PERFORMANCE_ITEM_TEST_rs _object)
        {
            return ToJSON(_object);
        }

        /// <summary>
        ///Creates a new JSON object for the specified value.
        ///</summary>
        /// <param name="_object">The instance of WELRANO_PERFORMANCE_ITEM_TEST_rs to convert to JSON.</param>
        /// <param name="_includeBigAttribute">Pass true to parse BigAttribute when performing this call; false otherwise.</param>
        /// <returns>An instance of type JsonObject that represents the value.</returns>
        public static JsonObject __toJSON(WELRANO_PERFORMANCE_ITEM_TEST_rs _object, bool _includeBigAttribute)
        {
            // With false, the big attribute is dropped and user attributes are kept.
            if (_includeBigAttribute)
                return ToJSON(_object);
            else
                return ToJSONWithoutBigAttribute(_object);
        }

        /// <summary>
        ///Creates a new JSON object out of the specified instance without user attributes.
        ///</summary>
        /// <param name='_object'>An object of type WELRANO_PERFORMANCE_ITEM_TEST_rs mobile bussiness object to convert to its JSON representation.</param>
        /// <returns>A JsonObject value that represents this mobile bussiness object .</returns>
        internal static JsonObject ToJSONWithoutUserAttributes(WELRANO_PERFORMANCE_ITEM_TEST_rs _object)
        {
            // Flags are buildGraph, includeBig and includeUserAttributes. This drops both big and
            // user attributes.
            return ToJSON(_object, false, false, false);
        }

        /// <summary>
        ///Creates a new JSON object out of the specified instance without the big attribute.
        ///</summary>
        /// <param name='_object'>An object of type WELRANO_PERFORMANCE_ITEM_TEST_rs mobile bussiness object to convert to its JSON representation.</param>
        /// <returns>A JsonObject value that represents this mobile bussiness object .</returns>
        internal static JsonObject ToJSONWithoutBigAttribute(WELRANO_PERFORMANCE_ITEM_TEST_rs _object)
        {
            return ToJSON(_object, false, false, true);
        }

        /// <summary>
        ///Creates a new JSON object out of the specified instance.
        ///</summary>
        /// <param name='_object'>An object of type WELRANO_PERFORMANCE_ITEM_TEST_rs mobile bussiness object to convert to its JSON representation.</param>
        /// <returns>A JsonObject value that represents this mobile bussiness object .</returns>
        internal static JsonObject ToJSON(WELRANO_PERFORMANCE_ITEM_TEST_rs _object)
        {
            // This is the default: no graph, with big and user attributes.
            return ToJSON(_object, false, true, true);
        }

        /// <summary>
        ///Creates a new JSON object out of the specified instance.
        ///</summary>
        /// <param name='_object'>An object of type WELRANO_PERFORMANCE_ITEM_TEST_rs mobile bussiness object to convert to its JSON representation.</param>
        /// <param name='__buildGraph'>A boolean value indicating whether to include relationship attributes or not.</param>
        /// <returns>A JsonObject value that represents this mobile bussiness object .</returns>

        internal static JsonObject ToJSON(WELRANO_PERFORMANCE_ITEM_TEST_rs _object, bool __buildGraph)
        {
            return ToJSON(_object, __buildGraph, true, true);
        }

        /// <summary>
        ///Creates a new JSON object out of the specified instance.
        ///</summary>
        /// <param name='_object'>An object of type WELRANO_PERFORMANCE_ITEM_TEST_rs mobile bussiness object to convert to its JSON representation.</param>
        /// <param name='__buildGraph'>A boolean value indicating whether to include relationship attributes or not.</param>
        /// <param name='_includeBigAttribute'>A boolean value indicating whether to include big attribute or not.</param>
        /// <returns>A JsonObject value that represents this mobile bussiness object .</returns>
        internal static JsonObject ToJSON(WELRANO_PERFORMANCE_ITEM_TEST_rs _object, bool __buildGraph, bool _includeBigAttribute)
        {
            return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
        }

        /// <summary>
        ///Creates a new JSON object out of the specified instance.
        ///</summary>
        /// <param name='_object'>An object of type WELRANO_PERFORMANCE_ITEM_TEST_rs mobile bussiness object to convert to its JSON representation.</param>
        /// <param name='__buildGraph'>A boolean value indicating whether to include relationship attributes or not.</param>
        /// <param name='_includeBigAttribute'>A boolean value indicating whether to include big attribute or not.</param>
        /// <param name='_includeUserAttributes'>A boolean value indicating whether to include user attributes or not.</param>
        /// <returns>A JsonObject value that represents this mobile bussiness object .</returns>
        internal static JsonObject ToJSON(WELRANO_PERFORMANCE_ITEM_TEST_rs _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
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
        /// <returns>A GenericList value of type WELRANO_PERFORMANCE_ITEM_TEST_rs.</returns>
        public static GenericList<WELRANO_PERFORMANCE_ITEM_TEST_rs> __fromJSONList(object __array)
        {
            return FromJSONList(__array);
        }

        /// <summary>
        ///Converts an array of values to its JSON representation.
        ///</summary>
        /// <param name="__array">An object of type GenericList containing the values to be converted to JSON.</param>
        /// <returns>An instance of type JsonArray that represents the specified value.</returns>
        public static JsonArray __toJSONList(GenericList<WELRANO_PERFORMANCE_ITEM_TEST_rs> __array)
        {
            return ToJSONList(__array);
        }

        /// <summary>
        ///Converts a JSON object encoding an array to an instance of the specified type.
        ///</summary>
        /// <param name="__array">An object of type JsonArray encoding an array of values in JSON.</param>
        /// <returns>A GenericList value of type WELRANO_PERFORMANCE_ITEM_TEST_rs.</returns>
        internal static GenericList<WELRANO_PERFORMANCE_ITEM_TEST_rs> FromJSONList(object __array)
        {
            JsonArray _jsonArray = (JsonArray) __array;
            GenericList<WELRANO_PERFORMANCE_ITEM_TEST_rs> _list;
            // A null array gives a null list, while an empty array gives an empty list.
            if (_jsonArray == null)
            {
                _list = null;
            }
            else
            {
                _list = new GenericList<WELRANO_PERFORMANCE_ITEM_TEST_rs>(_jsonArray.Count);
                
                foreach (object _tmp1 in _jsonArray)
                {
                    // Each element must be a JsonObject. A JSON null element becomes a null entry.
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
        internal static JsonArray ToJSONList(GenericList<WELRANO_PERFORMANCE_ITEM_TEST_rs> _list)
        {
            return ToJSONList(_list, false);
        }

        /// <summary>
        ///Converts a list of user objects to its JSON representation without BigAttribute.
        ///</summary>
        /// <param name="_list">A GenericList containing user objects to serialize to a JSON array.</param>
        /// <returns>An instance of type JsonArray that represents the array.</returns>
        internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_PERFORMANCE_ITEM_TEST_rs> _list)
        {
            return ToJSONList(_list, false, false);
        }

        /// <summary>
        ///Converts a list of objects to its JSON representation.
        ///</summary>
        /// <param name="_list">A GenericList containing the values to serialize to a JSON array.</param>
        /// <param name="__buildGraph">True to indicate that the relationship attributes will be serialized; false otherwise.</param>
        /// <returns>An instance of type JsonArray that represents the array.</returns>
        internal static JsonArray ToJSONList(GenericList<WELRANO_PERFORMANCE_ITEM_TEST_rs> _list, bool __buildGraph)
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
        internal static JsonArray ToJSONList(GenericList<WELRANO_PERFORMANCE_ITEM_TEST_rs> _list, bool __buildGraph, bool __includeBig)
        {
            JsonArray _result;
            // A null list gives a null array.
            if (_list == null)
            {
                _result = null;
            }
            else
            {
                _result = new JsonArray(_list.Count);
                foreach (WELRANO_PERFORMANCE_ITEM_TEST_rs _tmp1 in _list)
                {
                    // User attributes are always included through this overload.
                    _result.Add(ToJSON(_tmp1, __buildGraph, __includeBig));
                }
            }
            return _result;
        }
    }
}
