/*
 * Queues a replay request for a WELRANO_CUSTOMEROtherOperation entity, and later applies the back
 * end's reported outcome to the matching local row. RbsReplayInternal serializes the entity into a
 * parameter object and saves it with an OperationReplay record in one write transaction.
 * Finish_rbsReplayInternal receives that record back and rebuilds the entity from the stored
 * parameters. It then adjusts the local row's replay counters depending on whether an exception
 * was reported, fires success or failure callbacks, and deletes the record, again inside one
 * transaction. Every serialization overload funnels into the four-argument instance _toJSON, which
 * returns an empty JSON object because the type has no fields, and _fromJSON reads nothing.
 */
namespace CYVANIX.intrnl {
using System;
using Sybase.Collections; 
using Sybase.Persistence;
using Sybase.Reflection;
 using com.sybase.afx.json;

    /// <summary>
    /// Replays changes to WELRANO_CUSTOMEROtherOperation against the back end. One method queues a
    /// request, and the other applies the reported result to the local row. The type itself has no
    /// fields.
    /// </summary>
    public class WELRANO_CUSTOMEROtherOperation_rs {
          
      
    public WELRANO_CUSTOMEROtherOperation_rs(){ _init(); 
    }
    protected void _init(){
    }
    public void RbsReplayInternal(CYVANIX.WELRANO_CUSTOMEROtherOperation entity){

    OperationReplay _op_replay = new OperationReplay();
		_op_replay.RemoteId = ".";
		_op_replay.Component = "CYVANIX.WELRANO_CUSTOMEROtherOperation_rs";
		_op_replay.EntityKey = entity.KeyToString();
		_op_replay.Operation = entity.LastOperation;
		// Equals is called on the literal, so only the exact lowercase text "delete" drops the big
		// attributes; any other operation value, including null, keeps them in the serialized
		// entity.
		bool _includeBigAttribute = ! "delete".Equals(_op_replay.Operation);								
		JsonObject _params = new JsonObject();
		_params.Put("entity", CYVANIX.WELRANO_CUSTOMEROtherOperation.__toJSON(entity, _includeBigAttribute));

        ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection(); 
        LocalTransaction _trans = null;
        try { 
            // The replay record and its parameters are committed together, so a failure in either
            // leaves neither saved; both caught exception kinds roll back and are rethrown
            // unchanged.
            _trans = _conn.BeginTransaction();
            JsonObject _attributes = new JsonObject();
			// The record's attributes are always the text of an empty JSON object; everything
			// needed later travels in the saved parameters.
			_op_replay.Attributes = _attributes.ToString();
            _op_replay.Save();
			_op_replay.SaveParameter(_params);
            _trans.Commit(); 
        } catch (Sybase.Persistence.PersistenceException pe) { 
            _trans.Rollback(); 
            throw; 
        } catch (System.ApplicationException ae) { 
            _trans.Rollback(); 
            throw; 
        }
    }
    
    /// <summary>
    /// Expects the OperationReplay built by RbsReplayInternal: the cast, the JSON parse and the
    /// entity rebuild all run before the try, so failures there propagate without any transaction
    /// having been opened.
    /// </summary>
    public void Finish_rbsReplayInternal(IOperationReplay _call_tmp){
		OperationReplay _op_replay= (OperationReplay)_call_tmp;
		JsonObject _params = (JsonObject)JsonReader.Parse(_op_replay.Parameters);
		// A null exception is the only signal of success; any non-null text, even an empty string,
		// takes the failure path.
		string _exception = _op_replay.Exception;
		CYVANIX.WELRANO_CUSTOMEROtherOperation entity = CYVANIX.WELRANO_CUSTOMEROtherOperation.__fromJSON(_params.Get("entity"));

        ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection(); 
        LocalTransaction _trans = null;
        try { 
            _trans = _conn.BeginTransaction();
			// theCounter is the counter captured in the snapshot when the request was queued,
			// while thePending is the row as it stands now, found by key; Find can return null if
			// the row is gone.
			long theCounter = entity.ReplayCounter;
			CYVANIX.WELRANO_CUSTOMEROtherOperation thePending = CYVANIX.WELRANO_CUSTOMEROtherOperation.Find(entity._pk());
			CYVANIX.WELRANO_CUSTOMEROtherOperation theState = null; 
			if (thePending != null) {
				theState = thePending.DownloadState;
			}

			if (_exception == null) {			
				CYVANIXDB.GetCallbackHandler().OnReplaySuccess(entity);			
				CYVANIX.WELRANO_CUSTOMEROtherOperation.GetCallbackHandler().OnReplaySuccess(entity);
				// invoked on the main object of the sync scenario
				// clear if this was the last attempt only
				if (thePending!=null && thePending.IsPending) {
					long lastAttempt = thePending.ReplayPending;
					// Example: the snapshot counter is 5 and the row's ReplayPending is 5, so this
					// replay was the latest attempt. If the row's ReplayCounter is still 5,
					// nothing changed since, and the pending state is cancelled. If the counter
					// has moved to 7, only the pending and failure markers are zeroed and saved.
					if (lastAttempt == theCounter) {	
                        if (lastAttempt == thePending.ReplayCounter) {
							// cascade reset replay values
							thePending._cancelPending2(false);				
						} else {
							thePending.ReplayPending = 0;	// means none pending		
							thePending.ReplayFailure = 0;	// means none failed
							thePending.__update(true);					
						}
					}
				}
			} else {
				// this is failure 
				if (thePending != null) {
					// ReplayFailure is copied from ReplayPending before the cascade call, so the
					// cascade runs with the failure already recorded.
					thePending.ReplayFailure = thePending.ReplayPending;
					thePending._cascadeUpdateReplayCounterPending(false);
				} else {
					// try the referent, anyway independent failure
					entity.ReplayFailure = entity.ReplayPending;
					entity._cascadeUpdateReplayCounterPending(false);
				}
				
				// This check reads ReplayPending after the cascade call above. Example: with
				// theCounter 5 and ReplayPending still 5, the row ends with ReplayPending 0,
				// ReplayFailure 5 and a freshly generated ReplayCounter.
				if (thePending!=null && thePending.ReplayPending == theCounter) {					
					thePending.ReplayPending = 0;	// clear
					thePending.ReplayCounter = KeyGenerator.GenerateId();	// next occurrence the state has new state
					thePending.ReplayFailure = theCounter;
					thePending.__update(true);					
				}

				// On failure the callbacks run after the counters are updated, whereas on success
				// they run before; in both cases the database-level handler is called first, then
				// the entity-level one.
				CYVANIXDB.GetCallbackHandler().OnReplayFailure(entity);
				CYVANIX.WELRANO_CUSTOMEROtherOperation.GetCallbackHandler().OnReplayFailure(entity);
			}
			
			// The record is deleted on both outcomes, inside the transaction, so a rollback on
			// error leaves it in place.
			_op_replay.Delete();
            _trans.Commit(); 
        } catch (Sybase.Persistence.PersistenceException pe) { 
            _trans.Rollback(); 
            throw; 
        } catch (System.ApplicationException ae) { 
            _trans.Rollback(); 
            throw; 
        }
    }
    
    public static WELRANO_CUSTOMEROtherOperation_rs __fromJSON(object _json) {
        return FromJSON(_json);
    }
    
    /// <summary>
    /// Null input gives null. Any other value is cast to JsonObject, which throws for other types,
    /// and the resulting instance carries no data.
    /// </summary>
    internal static WELRANO_CUSTOMEROtherOperation_rs FromJSON(object _json) {
    	if (_json == null) {
    		return null;
    	}
		WELRANO_CUSTOMEROtherOperation_rs _object = new CYVANIX.intrnl.WELRANO_CUSTOMEROtherOperation_rs();
		_object._fromJSON((JsonObject)_json);
		return _object;
    }
    
    internal void _fromJSON(JsonObject _json) {
    }
    
    public static JsonObject __toJSON(CYVANIX.intrnl.WELRANO_CUSTOMEROtherOperation_rs _object) {
        return ToJSON(_object);
    }
    
    /// <summary>
    /// Picks the full form when the flag is true, otherwise the form without big attributes; both
    /// end in the same empty object.
    /// </summary>
    public static JsonObject __toJSON(CYVANIX.intrnl.WELRANO_CUSTOMEROtherOperation_rs _object, bool _includeBigAttribute) {
        if (_includeBigAttribute) {
            return ToJSON(_object);
        } else {
            return ToJSONWithoutBigAttribute(_object);
        }
    }
    
    /// <summary>
    /// Passes false for both big and user attributes, and false for graph building.
    /// </summary>
    internal static JsonObject ToJSONWithoutUserAttributes(WELRANO_CUSTOMEROtherOperation_rs _object) {
        return ToJSON(_object, false, false, false);
    }
    
    internal static JsonObject ToJSONWithoutBigAttribute(WELRANO_CUSTOMEROtherOperation_rs _object) {
        return ToJSON(_object, false, false, true);
    }
    
    internal static JsonObject ToJSON(WELRANO_CUSTOMEROtherOperation_rs _object) {
        return ToJSON(_object, false, true, true);
    }
    
    internal static JsonObject ToJSON(WELRANO_CUSTOMEROtherOperation_rs _object, bool __buildGraph) {
        return ToJSON(_object, __buildGraph, true, true);
    }
    
    internal static JsonObject ToJSON(WELRANO_CUSTOMEROtherOperation_rs _object, bool __buildGraph, bool _includeBigAttribute) {
        return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
    }
    
    internal static JsonObject ToJSON(WELRANO_CUSTOMEROtherOperation_rs _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
        if (_object == null) {
            return null;
        }
        return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
    }
    
    internal JsonObject _toJSON() {
        return _toJSON(false, true, true);
    }
    
    internal JsonObject _toJSON(bool __buildGraph) {
        return _toJSON(__buildGraph, true, true);
    }
    
    internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
        return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
    }
    
    /// <summary>
    /// All four flags are ignored, and each call returns a new empty object.
    /// </summary>
    internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson) {
        JsonObject _json = new JsonObject();
		return _json;
    }
    
    public static GenericList<CYVANIX.intrnl.WELRANO_CUSTOMEROtherOperation_rs> __fromJSONList(object __array) {
        return FromJSONList(__array);
    }
    
    public static JsonArray __toJSONList(GenericList<CYVANIX.intrnl.WELRANO_CUSTOMEROtherOperation_rs> __array) {
        return ToJSONList(__array);
    }
    
    /// <summary>
    /// A null array gives a null list; each element is cast to JsonObject, and a null element
    /// yields a null entry in the list.
    /// </summary>
    internal static GenericList<CYVANIX.intrnl.WELRANO_CUSTOMEROtherOperation_rs> FromJSONList(object __array) {
        JsonArray _json = (JsonArray)__array;
        GenericList<CYVANIX.intrnl.WELRANO_CUSTOMEROtherOperation_rs> _list;
        if (_json == null) {
            _list = null;
        } else {
            _list = new GenericList<CYVANIX.intrnl.WELRANO_CUSTOMEROtherOperation_rs>(_json.Count);
            foreach (object _value in _json) {
                _list.Add(FromJSON((JsonObject)_value));
            }
        }
        return _list;
    }
    
    internal static JsonArray ToJSONList(GenericList<CYVANIX.intrnl.WELRANO_CUSTOMEROtherOperation_rs> _list) {
        return ToJSONList(_list, false);
    }

    internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<CYVANIX.intrnl.WELRANO_CUSTOMEROtherOperation_rs> _list) {            
        return ToJSONList(_list, false, false);
    }
    
    internal static JsonArray ToJSONList(GenericList<CYVANIX.intrnl.WELRANO_CUSTOMEROtherOperation_rs> _list, bool __buildGraph) {
        return ToJSONList(_list, __buildGraph, true);
    }
    
    /// <summary>
    /// Mirrors FromJSONList: a null list gives a null array, and each item goes through the
    /// three-argument ToJSON, so user attributes are always requested.
    /// </summary>
    internal static JsonArray ToJSONList(GenericList<CYVANIX.intrnl.WELRANO_CUSTOMEROtherOperation_rs> _list, bool __buildGraph, bool __includeBig) {
        
        JsonArray _array;
        if (_list == null) {
            _array = null;
        } else {
            _array = new JsonArray(_list.Count);
            foreach (WELRANO_CUSTOMEROtherOperation_rs _object in _list) {
                _array.Add(ToJSON(_object, __buildGraph, __includeBig));
            }
        }
        return _array;
    }
    
  }


}
