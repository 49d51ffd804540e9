/*
 * Queues a LogRecordImpl for replay as a saved OperationReplay record, and handles such a record
 * once it comes back. RbsReplayInternal serializes the entity under the "entity" key inside one
 * write transaction. Finish_rbsReplayInternal rebuilds the entity from that key and compares
 * replay counters with the stored row for the same key. It adjusts that row's pending, counter and
 * failure fields according to whether Exception is null, fires the database-level and entity-level
 * callbacks, and deletes the record, all in one transaction. The JSON helpers serialize
 * LogRecordImpl_rs itself, which has no fields, so an instance always becomes an empty JsonObject.
 */
using Sybase.Collections;


using System;

namespace CYVANIX_2.intrnl {
	public class LogRecordImpl_rs {
		public LogRecordImpl_rs() 
		{
			_init();
		}
		
		protected void _init()
		{
		}
        
		/// <summary>
		/// Component names this class and EntityKey comes from the entity's key. Operation is
		/// always "rbsReplayInternal" here, so applyReplay is always true and
		/// LogRecordImpl.__toJSON always gets true.
		/// </summary>
		public void RbsReplayInternal( LogRecordImpl entity ) 
		{
			OperationReplay operationReplay = new OperationReplay();
			operationReplay.RemoteId = ".";
			operationReplay.Component = "CYVANIX_2.LogRecordImpl_rs";
                        operationReplay.EntityKey = entity.KeyToString();
                        operationReplay.Operation = "rbsReplayInternal";
                        
                        bool applyReplay = "delete".Equals(operationReplay.Operation) ? false : true;
                        com.sybase.afx.json.JsonObject jsonMsg = new com.sybase.afx.json.JsonObject();
			                  jsonMsg.Put( "entity", LogRecordImpl.__toJSON(entity, applyReplay) );
			
			// The record and its parameter are saved and committed together; a
			// PersistenceException or ApplicationException rolls the transaction back and is
			// rethrown.
			Sybase.Persistence.ConnectionWrapper w = CYVANIX_2DB.AcquireDBWriteConnection();
			Sybase.Persistence.LocalTransaction ltx = null;
			try 
			{
				ltx = w.BeginTransaction();
				
				com.sybase.afx.json.JsonObject attrs = new com.sybase.afx.json.JsonObject();
				

				// Nothing is put into attrs, so Attributes holds the string form of an empty
				// JsonObject.
				operationReplay.Attributes = attrs.ToString();
				operationReplay.Save();
				operationReplay.SaveParameter( jsonMsg );
				ltx.Commit();
			} catch (Sybase.Persistence.PersistenceException) {
				ltx.Rollback();
				throw;
			} catch (System.ApplicationException) {
				ltx.Rollback();
				throw;
			}
		}
		
		/// <summary>
		/// Takes the record back from the replay layer; a null Exception means the replay
		/// succeeded, anything else means it failed.
		/// </summary>
		public void Finish_rbsReplayInternal(Sybase.Persistence.IOperationReplay _call_tmp) 
		{
			OperationReplay operationReplay = (OperationReplay)_call_tmp;
                com.sybase.afx.json.JsonObject jsonMsg = (com.sybase.afx.json.JsonObject)com.sybase.afx.json.JsonReader.Parse(operationReplay.Parameters);
                
                string ___exception = operationReplay.Exception;
                LogRecordImpl entity = LogRecordImpl.__fromJSON(jsonMsg.Get("entity"));

    			Sybase.Persistence.ConnectionWrapper w = CYVANIX_2DB.AcquireDBWriteConnection();
    			Sybase.Persistence.LocalTransaction ltx = null;

    			try {
      				ltx = w.BeginTransaction();
      				// pValue is the ReplayCounter the entity had when it was serialized. Comparing
      				// it with the stored row's ReplayPending tells whether that row is still
      				// waiting on this same replay.
      				long pValue = entity.ReplayCounter;
                    // oldObj is the row currently stored under the same primary key, or null when
                    // none exists.
                    LogRecordImpl oldObj = LogRecordImpl.Find(entity._pk());
                    LogRecordImpl olderObj = null;
                    if 	(oldObj != null)
                       	olderObj = oldObj.DownloadState;
      				
      				// The success callbacks fire before the stored row is touched, and both
      				// handlers receive the deserialized entity, not the stored row.
      				if (___exception == null) {
                              //-- Replay was SUCCESS.
            				  CYVANIX_2DB.GetCallbackHandler().OnReplaySuccess( entity );
         					  LogRecordImpl.GetCallbackHandler().OnReplaySuccess( entity );
      						
      						// The row changes only if it is pending and its ReplayPending equals
      						// pValue. If its ReplayCounter still equals that value,
      						// _cancelPending2(false) is called; otherwise pending and failure are
      						// reset to 0 and the row updated. Example: with pValue 5, pending 5
      						// and counter 7, the reset branch runs; with pending 6, nothing
      						// happens.
      						if ( (oldObj != null) && oldObj.IsPending ) {
      							long pCounter = oldObj.ReplayPending;
         						if (pCounter == pValue) {
         							if (pCounter == oldObj.ReplayCounter) {
         								oldObj._cancelPending2(false);
                            		} else {//-- It's a rbs update on replay pending, so multiple replay fail was raised
         					  			oldObj.ReplayPending = 0L;
         					  			oldObj.ReplayFailure = 0L;
         					  			oldObj.__update(true);
            						}
         					 	}
         					}

      				} else {
      						// On failure, ReplayFailure is copied from ReplayPending on the stored
      						// row, or on the deserialized entity when no row exists, before the
      						// cascade call on that same object.
      						if (oldObj != null) {
                                oldObj.ReplayFailure = oldObj.ReplayPending;
        						oldObj._cascadeUpdateReplayCounterPending(false);
        					} else {
                                entity.ReplayFailure = entity.ReplayPending;
                                entity._cascadeUpdateReplayCounterPending(false);
                            }

      						// If the row's ReplayPending still equals pValue after the cascade,
      						// the pending value is cleared and a new ReplayCounter is drawn.
      						// ReplayFailure then takes pValue and the row is updated. Example:
      						// pValue 5 with pending 5 ends as pending 0, failure 5 and a fresh
      						// counter.
      						if ( (oldObj != null) && (oldObj.ReplayPending == pValue) ) {
         					  	oldObj.ReplayPending = 0;
         						oldObj.ReplayCounter = KeyGenerator.GenerateId();
         					  	oldObj.ReplayFailure = pValue;
         					  	oldObj.__update(true);
      						}
         					// The failure callbacks run only after the row changes, again with the
         					// deserialized entity.
         					CYVANIX_2DB.GetCallbackHandler().OnReplayFailure( entity );
         					LogRecordImpl.GetCallbackHandler().OnReplayFailure( entity );
      				}
      				
			      	// Deleting the record inside the same transaction means that the row changes
			      	// and the record's removal are committed together or rolled back together.
			      	operationReplay.Delete();
      				ltx.Commit();
    			} catch (Sybase.Persistence.PersistenceException) {
      					ltx.Rollback();
      					throw;
    			} catch (System.ApplicationException) {
      					ltx.Rollback();
      					throw;
    			}
    		}

		public static LogRecordImpl_rs __fromJSON(object _json)
		{
			return FromJSON(_json);
		}

		/// <summary>
		/// A null input gives null; otherwise a new instance is returned, and _fromJSON reads
		/// nothing into it.
		/// </summary>
		internal static LogRecordImpl_rs FromJSON(object _json)
		{
			if (_json == null)
			{
				return null;
			}
			LogRecordImpl_rs result = new LogRecordImpl_rs();
			result._fromJSON((com.sybase.afx.json.JsonObject)_json);
			return result;
		}

		internal void _fromJSON(com.sybase.afx.json.JsonObject _json)
		{
		}

		public static com.sybase.afx.json.JsonObject __toJSON(LogRecordImpl_rs _object)
		{
			return ToJSON(_object);
		}

		/// <summary>
		/// True goes through ToJSON and false through ToJSONWithoutBigAttribute. Both end in
		/// _toJSON, which yields the same empty JsonObject either way.
		/// </summary>
		public static com.sybase.afx.json.JsonObject __toJSON(LogRecordImpl_rs _object, bool _includeBigAttribute)
		{
			if (_includeBigAttribute)
			{
				return ToJSON(_object);
			}
			return ToJSONWithoutBigAttribute(_object);
		}

		internal static com.sybase.afx.json.JsonObject ToJSONWithoutUserAttributes(LogRecordImpl_rs _object)
		{
			return ToJSON(_object, false, false, false);
		}

		internal static com.sybase.afx.json.JsonObject ToJSONWithoutBigAttribute(LogRecordImpl_rs _object)
		{
			return ToJSON(_object, false, false, true);
		}

		internal static com.sybase.afx.json.JsonObject ToJSON(LogRecordImpl_rs _object)
		{
			return ToJSON(_object, false, true, true);
		}

		internal static com.sybase.afx.json.JsonObject ToJSON(LogRecordImpl_rs _object, bool __buildGraph)
		{
			return ToJSON(_object, __buildGraph, true, true);
		}

		internal static com.sybase.afx.json.JsonObject ToJSON(LogRecordImpl_rs _object, bool __buildGraph, bool _includeBigAttribute)
		{
			return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
		}

		/// <summary>
		/// Every static overload ends here. A null object gives null rather than an empty
		/// JsonObject.
		/// </summary>
		internal static com.sybase.afx.json.JsonObject ToJSON(LogRecordImpl_rs _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
		{
			if (_object == null)
			{
				return null;
			}
			return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
		}

		internal com.sybase.afx.json.JsonObject _toJSON()
		{
			return _toJSON(false, true, true);
		}

		internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph)
		{
			return _toJSON(__buildGraph, true, true);
		}

		internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
		{
			return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
		}

		/// <summary>
		/// Returns a new empty JsonObject whatever the flags are.
		/// </summary>
		internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson)
		{
			return new com.sybase.afx.json.JsonObject();
		}

		public static Sybase.Collections.GenericList<LogRecordImpl_rs> __fromJSONList(object __array)
		{
			return FromJSONList(__array);
		}

		public static com.sybase.afx.json.JsonArray __toJSONList(Sybase.Collections.GenericList<LogRecordImpl_rs> __array)
		{
			return ToJSONList(__array);
		}

		/// <summary>
		/// The cast throws InvalidCastException when __array is not a JsonArray, and a null array
		/// gives null. Each element goes through FromJSON, so a null element stays null in the
		/// list.
		/// </summary>
		internal static Sybase.Collections.GenericList<LogRecordImpl_rs> FromJSONList(object __array)
		{
			com.sybase.afx.json.JsonArray jsonArray = (com.sybase.afx.json.JsonArray)__array;
			if (jsonArray == null)
			{
				return null;
			}
			Sybase.Collections.GenericList<LogRecordImpl_rs> list = new Sybase.Collections.GenericList<LogRecordImpl_rs>(jsonArray.Count);
			foreach (object item in jsonArray)
			{
				list.Add(FromJSON((com.sybase.afx.json.JsonObject)item));
			}
			return list;
		}

		internal static com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<LogRecordImpl_rs> _list)
		{
			return ToJSONList(_list, false);
		}

		internal static com.sybase.afx.json.JsonArray ToJSONListWithoutBigAttribute(Sybase.Collections.GenericList<LogRecordImpl_rs> _list)
		{
			return ToJSONList(_list, false, false);
		}

		internal static com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<LogRecordImpl_rs> _list, bool __buildGraph)
		{
			return ToJSONList(_list, __buildGraph, true);
		}

		/// <summary>
		/// A null list gives null. ToJSONList(_list) passes false for __buildGraph and true for
		/// __includeBig, while ToJSONListWithoutBigAttribute passes false for both. A null item
		/// becomes null through ToJSON.
		/// </summary>
		internal static com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<LogRecordImpl_rs> _list, bool __buildGraph, bool __includeBig)
		{
			if (_list == null)
			{
				return null;
			}
			com.sybase.afx.json.JsonArray jsonArray = new com.sybase.afx.json.JsonArray(_list.Count);
			foreach (LogRecordImpl_rs item in _list)
			{
				jsonArray.Add(ToJSON(item, __buildGraph, __includeBig));
			}
			return jsonArray;
		}
	}
}
