/*
 * Queues a local change to a WELRANO_PERFORMANCE_TEST entity as an OperationReplay record and
 * later settles that record from its Exception value. RbsReplayInternal serializes the entity into
 * the record's parameters and saves both in one write transaction. Finish_rbsReplayInternal reads
 * them back and compares the queued ReplayCounter with the local row's pending values. It then
 * clears or re-keys the pending state, fires callbacks and deletes the record. The JSON helpers
 * serialize this class itself, which has no fields, so they yield empty objects or null.
 */
using System;
using Sybase.Collections;
using Sybase.Reflection;
using Sybase.Persistence;

using AFx = com.sybase.afx;

namespace CYVANIX.intrnl
{
  
        /// <summary>
        /// Replay helper for WELRANO_PERFORMANCE_TEST: one method queues a local change as a pending
        /// operation, another settles it once the server replies.
        /// </summary>
        public class WELRANO_PERFORMANCE_TEST_rs 
        {
            public WELRANO_PERFORMANCE_TEST_rs()
            {
                _init();
            }

            protected void _init()
            {
            }
            public void RbsReplayInternal(WELRANO_PERFORMANCE_TEST entity)
	    {
		    OperationReplay opr = new OperationReplay();
		    opr.RemoteId = ".";
		    opr.Component = "CYVANIX.WELRANO_PERFORMANCE_TEST_rs";
		    opr.EntityKey = entity.KeyToString();
		    opr.Operation = entity.LastOperation;
			// Big attributes are dropped only when the operation is exactly "delete"; any other
			// value, including null, keeps them.
			bool includeBig = !"delete".Equals(opr.Operation);
		AFx.json.JsonObject params_0 = new AFx.json.JsonObject();
		    params_0.Put("entity", WELRANO_PERFORMANCE_TEST.__toJSON(entity, includeBig));

		    ConnectionWrapper conn = CYVANIXDB.AcquireDBWriteConnection();
		    LocalTransaction tx = null;
		    try
		    {
			    // The record and its parameters share one transaction. On a PersistenceException
			    // or ApplicationException both are rolled back and the exception is rethrown.
			    tx = conn.BeginTransaction();
				AFx.json.JsonObject atts_0 = new AFx.json.JsonObject();

			    // The attributes JSON is always an empty object; the entity travels only in the
			    // parameters.
			    opr.Attributes = atts_0.ToString();
			    opr.Save();
			    opr.SaveParameter(params_0);
	            tx.Commit();
		    }		
		    catch(Sybase.Persistence.PersistenceException) 
		    {
			    tx.Rollback();
			    throw;
		    }
		    catch(System.ApplicationException)
		    {
			    tx.Rollback();
			    throw;
		    }
	    }
		
		public void Finish_rbsReplayInternal(IOperationReplay _call_tmp)
		{
			OperationReplay opr = (OperationReplay)_call_tmp;
			// Parameters hold the JSON written by RbsReplayInternal, with the entity under
			// "entity". A null Exception means success; any other value means failure.
			AFx.json.JsonObject params_0 = (AFx.json.JsonObject)AFx.json.JsonReader.Parse(opr.Parameters);
			string reJson_0 = opr.Exception;
			WELRANO_PERFORMANCE_TEST entity_0 = WELRANO_PERFORMANCE_TEST.__fromJSON(params_0.Get("entity"));
		    ConnectionWrapper conn = CYVANIXDB.AcquireDBWriteConnection();
		    LocalTransaction tx = null;
		    try 
		    {
			    tx = conn.BeginTransaction();

				// replayId_0 is the counter captured when the change was queued. entity_1 is the
				// current local row found by the snapshot's key, or null if none is found.
				long replayId_0 = entity_0.ReplayCounter;
				WELRANO_PERFORMANCE_TEST entity_1 = WELRANO_PERFORMANCE_TEST.Find(entity_0._pk());
				WELRANO_PERFORMANCE_TEST oldEntity_0 = null;
				if (entity_1 != null)
					oldEntity_0 = entity_1.DownloadState;
				if (reJson_0 == null) 
				{
					CYVANIXDB.GetCallbackHandler().OnReplaySuccess(entity_0);
					WELRANO_PERFORMANCE_TEST.GetCallbackHandler().OnReplaySuccess(entity_0);
					if (entity_1 != null && entity_1.IsPending)
					{
						long pendId_0 = entity_1.ReplayPending;
						if (pendId_0 == replayId_0) 
						{
							// Example: queued with counter 7, the row has ReplayPending 7. If its
							// ReplayCounter is still 7, _cancelPending2 handles it. If a later
							// edit moved the counter to 9, only the pending and failure marks are
							// reset and the row is updated. A row pending for a different replay
							// is left alone.
							if (pendId_0 == entity_1.ReplayCounter) 
							{
								entity_1._cancelPending2(false);
							}
							else 
							{
								entity_1.ReplayPending = 0;
								entity_1.ReplayFailure = 0;
								entity_1.__update(true);
							}
						}
				    }
				} 
				else 
				{
					//regenerate reId
					if (entity_1 != null)
					{
						// Uses the snapshot when no local row exists.
						entity_1.ReplayFailure = entity_1.ReplayPending;
						entity_1._cascadeUpdateReplayCounterPending(false);
					} else {
						entity_0.ReplayFailure = entity_0.ReplayPending;
						entity_0._cascadeUpdateReplayCounterPending(false);
					}
					// If the row is still pending for this replay, it gets a fresh ReplayCounter
					// and records replayId_0 as its failure. A later queueing of the row therefore
					// carries a new id.
					if (entity_1 != null && entity_1.ReplayPending == replayId_0)
					{
						entity_1.ReplayPending = 0;
						entity_1.ReplayCounter = KeyGenerator.GenerateId();
						entity_1.ReplayFailure = replayId_0;
						entity_1.__update(true);
					}
					// Callbacks fire inside the open transaction, database-level handler first.
					// Either exception type thrown there rolls back all updates above.
					CYVANIXDB.GetCallbackHandler().OnReplayFailure(entity_0);
					WELRANO_PERFORMANCE_TEST.GetCallbackHandler().OnReplayFailure(entity_0);
				}
				// The record is deleted on both success and failure, in the same transaction as
				// the state changes.
				opr.Delete();
			    tx.Commit();
		    }		
		    catch(Sybase.Persistence.PersistenceException) 
		    {
			    tx.Rollback();
			    throw;
		    }
		    catch(System.ApplicationException)
		    {
			    tx.Rollback();
			    throw;
		    }
		}
	 
		public static WELRANO_PERFORMANCE_TEST_rs __fromJSON(object _json) 
		{
			return FromJSON(_json);
		}
		
		internal static WELRANO_PERFORMANCE_TEST_rs FromJSON(object _json)
		{
			if (_json == null) {
				return null;
			}
			
			WELRANO_PERFORMANCE_TEST_rs _object = new WELRANO_PERFORMANCE_TEST_rs();
			_object._fromJSON((AFx.json.JsonObject)_json);
			return _object;
		}
		
		internal void _fromJSON(AFx.json.JsonObject _json) 
		{
		}
		
		public static AFx.json.JsonObject __toJSON(WELRANO_PERFORMANCE_TEST_rs _object) 
		{
			return ToJSON(_object);
		}
		
		/// <summary>
		/// Both branches end in _toJSON, which ignores its flags, so the output is the same either
		/// way.
		/// </summary>
		public static AFx.json.JsonObject __toJSON(WELRANO_PERFORMANCE_TEST_rs _object, bool _includeBigAttribute) 
		{
			if (_includeBigAttribute) {
				return ToJSON(_object);
			} else {
				return ToJSONWithoutBigAttribute(_object);
			}
		}
		
		internal static AFx.json.JsonObject ToJSONWithoutUserAttributes(WELRANO_PERFORMANCE_TEST_rs _object)
		{ 
			return ToJSON(_object, false, false, false);
		}
		
		internal static AFx.json.JsonObject ToJSONWithoutBigAttribute(WELRANO_PERFORMANCE_TEST_rs _object)
		{ 
			return ToJSON(_object, false, false, true);
		}
		
		internal static AFx.json.JsonObject ToJSON(WELRANO_PERFORMANCE_TEST_rs _object)
		{
			return ToJSON(_object, false, true, true);
		}
		
		internal static AFx.json.JsonObject ToJSON(WELRANO_PERFORMANCE_TEST_rs _object, bool __buildGraph)
		{
			return ToJSON(_object, __buildGraph, true, true);
		}
		
		internal static AFx.json.JsonObject ToJSON(WELRANO_PERFORMANCE_TEST_rs _object, bool __buildGraph, bool _includeBigAttribute)
		{
			return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
		}
		
		/// <summary>
		/// Every ToJSON overload ends here; the defaults are buildGraph false and big and user
		/// attributes true. A null object returns null.
		/// </summary>
		internal static AFx.json.JsonObject ToJSON(WELRANO_PERFORMANCE_TEST_rs _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
		{
			if (_object == null) {
				return null;
			}
			return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
		}
		
		internal AFx.json.JsonObject _toJSON()
		{
			return _toJSON(false, true, true);
		}

		internal AFx.json.JsonObject _toJSON(bool __buildGraph)
		{
			return _toJSON(__buildGraph, true, true);
		}
		
		internal AFx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
		{
			return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
		}
		
		internal AFx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson)
		{
			// Always a new empty object whatever the flags, because no fields are written.
			AFx.json.JsonObject _json = new AFx.json.JsonObject();
			return _json;
		}
		
		public static GenericList<WELRANO_PERFORMANCE_TEST_rs> __fromJSONList(object __array)
		{
			return FromJSONList(__array);
		}
		
		public static AFx.json.JsonArray __toJSONList (GenericList<WELRANO_PERFORMANCE_TEST_rs> __array)
		{
			return ToJSONList(__array);
		}
		
		internal static GenericList<WELRANO_PERFORMANCE_TEST_rs> FromJSONList(object __array)
		{
			// A null array gives a null list. Otherwise each element goes through FromJSON in
			// order.
			AFx.json.JsonArray attsArray = (AFx.json.JsonArray)__array;
			GenericList<WELRANO_PERFORMANCE_TEST_rs> result;
			if (attsArray == null) 
			{
			   result = null;
			}
			else 
			{
			   result = new GenericList<WELRANO_PERFORMANCE_TEST_rs>(((System.Collections.ArrayList)attsArray).Count);

			   foreach (object json in (System.Collections.ArrayList)attsArray) {
				   ((System.Collections.Generic.List<WELRANO_PERFORMANCE_TEST_rs>)result).Add(FromJSON((AFx.json.JsonObject)json));
			   }
			}
			return result;
		}
		
		internal static AFx.json.JsonArray ToJSONList(GenericList<WELRANO_PERFORMANCE_TEST_rs> _list)
		{
			return ToJSONList(_list, false);
		}
		
		internal static AFx.json.JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_PERFORMANCE_TEST_rs> _list)
		{
			return ToJSONList(_list, false, false);
		}

		internal static AFx.json.JsonArray ToJSONList(GenericList<WELRANO_PERFORMANCE_TEST_rs> _list, bool __buildGraph)
		{
			return ToJSONList(_list, __buildGraph, true);
		}
		
		/// <summary>
		/// Items keep user attributes through ToJSON's default. A null list returns null, and a
		/// null item becomes a null entry.
		/// </summary>
		internal static AFx.json.JsonArray ToJSONList(GenericList<WELRANO_PERFORMANCE_TEST_rs> _list, bool __buildGraph, bool __includeBig)
		{
			AFx.json.JsonArray result;
			if (_list == null) 
			{
			   result = null;
			}
			else 
			{
			   result = new AFx.json.JsonArray(((System.Collections.Generic.List<WELRANO_PERFORMANCE_TEST_rs>)_list).Count);

			   foreach (WELRANO_PERFORMANCE_TEST_rs item in (System.Collections.Generic.List<WELRANO_PERFORMANCE_TEST_rs>)_list) {
				   ((System.Collections.ArrayList)result).Add(ToJSON(item, __buildGraph, __includeBig));
			   }
			}
			return result;
		}
	 
        }        
       
}
