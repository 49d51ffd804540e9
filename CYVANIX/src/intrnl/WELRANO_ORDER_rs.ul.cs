namespace CYVANIX.intrnl {
	using Sybase.Collections;
	using Sybase.Persistence;
	
	using System;
	using System.Data;
	using com.sybase.afx.json;
	using com.sybase.afx.util;
	using Sybase.Reflection;
	using Sybase.Collections;
	using Sybase.Persistence;
	
	/// <summary>
	/// Replay component for WELRANO_ORDER. It queues a local order change as an OperationReplay and
	/// later applies the server's answer back to the stored order.
	/// </summary>
	public class WELRANO_ORDER_rs {
		
		public WELRANO_ORDER_rs() {
			_init();
		}
		
		protected void _init() {
		}
		
		// remote behaviors
		public void RbsReplayInternal(WELRANO_ORDER entity) {
			OperationReplay _operation = new OperationReplay();
			_operation.RemoteId = ".";
			_operation.Component = "CYVANIX.WELRANO_ORDER_rs";
			_operation.EntityKey = entity.KeyToString();
			_operation.Operation = entity.LastOperation;
			// Big attributes are left out only for a delete, which needs just the key. Every other
			// operation sends the full entity.
			bool _includeBigAttribute = !"delete".Equals(_operation.Operation);
			JsonObject _paramlist = new JsonObject();
			_paramlist.Put("entity", WELRANO_ORDER.__toJSON(entity, _includeBigAttribute));
		
			// The operation row and its parameters are written in one transaction, so a queued
			// replay never exists without its entity payload.
			ConnectionWrapper __conn = CYVANIXDB.AcquireDBWriteConnection();
			LocalTransaction __tx = null;
			try {
				__tx = __conn.BeginTransaction();
				JsonObject _userCommonParams = new JsonObject();
				_operation.Attributes = _userCommonParams.ToString();
				_operation.Save();
				// The parameters are saved after the operation row, inside the same transaction. A
				// failure in either rolls both back.
				_operation.SaveParameter(_paramlist);
				__tx.Commit();
			} catch (PersistenceException) {
				__tx.Rollback();
				throw;
			} catch (ApplicationException) {
				__tx.Rollback();
				throw;
			}
		}
		
		
		
		/// <summary>
		/// Applies the server's answer to a queued replay. The entity is rebuilt from the JSON that
		/// was queued, not read from the current store. __operation.Exception is null on success
		/// and set on rejection.
		/// </summary>
		public void Finish_rbsReplayInternal(IOperationReplay _call_tmp) {
			OperationReplay __operation = (OperationReplay)_call_tmp;
			JsonObject __params = (JsonObject)JsonReader.Parse(__operation.Parameters);
			string __exception = __operation.Exception;
		
			WELRANO_ORDER entity = WELRANO_ORDER.__fromJSON(__params.Get("entity"));
			// handle callbacks here
			ConnectionWrapper __conn = CYVANIXDB.AcquireDBWriteConnection();
			LocalTransaction __tx = null;
			try {
				__tx = __conn.BeginTransaction();
				// This is the replay counter at queue time. Comparing it with the stored entity's
				// counters tells whether newer local changes have been queued since.
				long __current_op = entity.ReplayCounter;
				// The stored row may be missing, for example when the order was created and then
				// deleted before this replay was answered. In that case only the queued copy is
				// updated.
				WELRANO_ORDER __entity = WELRANO_ORDER.Find(entity._pk());
				WELRANO_ORDER __oldEntity = null;
		
				if (__entity != null)
				{
				  // DownloadState is the server-side version of the row. It is read here but not
				  // used in this method.
				  __oldEntity = __entity.DownloadState;
				}
		
				if (__exception == null) {
					// Success!
					CYVANIXDB.GetCallbackHandler().OnReplaySuccess(entity);
					WELRANO_ORDER.GetCallbackHandler().OnReplaySuccess(entity);
		
					// entity's replay pending is not in queue any more
					// must clear pending state to avoid leaky pending
					if ((__entity != null) && (__entity.IsPending))
					{
						long __pending = __entity.ReplayPending;
		
						// check to avoid upload stampede
					  if (__pending == __current_op)
					  {
						// If ReplayCounter also equals the current op, no further local edit has
						// happened since this replay, so the entity can leave the pending state
						// entirely.
						if (__pending == __entity.ReplayCounter)
						{
						  // no current pending replay or transactions
						  __entity._cancelPending2(false);
						} else {
						  // Still leaky -- reference down to 0
						  __entity.ReplayPending = 0;
						  __entity.ReplayFailure = 0;
						  __entity.__update(true);
						}
					  }
					}
				} else {
					// has failed to replay 
					if (__entity != null) {
					  // The pending counter is copied into ReplayFailure before the cascade, so
					  // the failed attempt is recorded even if the block below is skipped.
					  __entity.ReplayFailure = __entity.ReplayPending;
					  __entity._cascadeUpdateReplayCounterPending(false);
					} else {
						// this welrano may not in the cache since
						// it was create-then-delete-before-replay'ed
						entity.ReplayFailure = entity.ReplayPending;
						entity._cascadeUpdateReplayCounterPending(false);
					}
		
					// Make sure that this is still last failed attempt
					// which may not be if more recent transaction and replays
					// have occurred
					if ((__entity != null) && (__entity.ReplayPending == __current_op))
					{
					  __entity.ReplayPending = 0;
					  // generate new replayCounter so that later operation
					  // can identify the failure of middle upload
					  // Note: here replayCounter is changed directly so
					  // it will not reflect the replayCounter in the actual operation,
					  // although they represent for the same replay later.
					  // This is to prevent other replayed operations to be blocked by bad one
					  __entity.ReplayCounter = KeyGenerator.GenerateId();
					  // ReplayFailure keeps the counter of the operation that actually failed,
					  // while ReplayCounter gets a fresh id.
					  __entity.ReplayFailure = __current_op;
					  __entity.__update(true);
					}
		
					// Use non-pending entity to maintain user updates
					// Otherwise, can't get reference to latest non-pending
					// version
					CYVANIXDB.GetCallbackHandler().OnReplayFailure(entity);
					WELRANO_ORDER.GetCallbackHandler().OnReplayFailure(entity);
				}
				// The operation row is deleted in the same transaction as the entity update, so an
				// answer is applied exactly once or not at all.
				__operation.Delete();
				__tx.Commit();
			} catch (PersistenceException) {
				__tx.Rollback();
				throw;
			} catch (ApplicationException) {
				__tx.Rollback();
				throw;
			}
		}
		
		public static WELRANO_ORDER_rs __fromJSON(Object _json) {
			return FromJSON(_json);
		}
		internal static WELRANO_ORDER_rs FromJSON(Object _json){
			if (_json == null) return null;
			WELRANO_ORDER_rs _object = new WELRANO_ORDER_rs();
			_object._fromJSON((JsonObject)_json);
			return _object;
		}
		/// <summary>
		/// No fields are read: this type carries no data of its own.
		/// </summary>
		internal void _fromJSON(JsonObject _json){
		}
		
		public static JsonObject __toJSON(WELRANO_ORDER_rs _object) {
			return ToJSON(_object);
		}
		/// <summary>
		/// When _includeBigAttribute is false, the flag pair (big, user) is (false, true).
		/// ToJSONWithoutUserAttributes drops both.
		/// </summary>
		public static JsonObject __toJSON(WELRANO_ORDER_rs _object, Boolean _includeBigAttribute) {
			if (_includeBigAttribute) {
				return ToJSON(_object);
			}
			return ToJSONWithoutBigAttribute(_object);
		}
		internal static JsonObject ToJSONWithoutUserAttributes(WELRANO_ORDER_rs _object) {
			return ToJSON(_object, false, false, false);
		}
		internal static JsonObject ToJSONWithoutBigAttribute(WELRANO_ORDER_rs _object) {
			return ToJSON(_object, false, false, true);
		}
		internal static JsonObject ToJSON(WELRANO_ORDER_rs _object) {
			return ToJSON(_object, false, true, true);
		}
		internal static JsonObject ToJSON(WELRANO_ORDER_rs _object, Boolean __buildGraph) {
			return ToJSON(_object, __buildGraph, true, true);
		}
		internal static JsonObject ToJSON(WELRANO_ORDER_rs _object, Boolean __buildGraph, Boolean _includeBigAttribute) {
			return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
		}
		internal static JsonObject ToJSON(WELRANO_ORDER_rs _object, Boolean __buildGraph, Boolean _includeBigAttribute, Boolean _includeUserAttributes) {
			if (_object == null) return null;
			return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
		}
		internal JsonObject _toJSON() {
			return _toJSON(false, true, true);
		}
		internal JsonObject _toJSON(Boolean __buildGraph) {
			return _toJSON(__buildGraph, true, true);
		}
		internal JsonObject _toJSON(Boolean __buildGraph, Boolean _includeBigAttribute, Boolean _includeUserAttributes) {
			return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
		}
		/// <summary>
		/// This always returns an empty object whatever the flags are.
		/// </summary>
		internal JsonObject _toJSON(Boolean __buildGraph, Boolean _includeBigAttribute, Boolean _includeUserAttributes, Boolean _isOldJson) {
				JsonObject _object = new JsonObject();
				return _object;
		}
		
		public static GenericList<WELRANO_ORDER_rs> __fromJSONList(Object __array) {
			return FromJSONList(__array);
		}
		public static JsonArray __toJSONList(GenericList<WELRANO_ORDER_rs> __array) {
			return ToJSONList(__array);
		}
		/// <summary>
		/// A null input gives null, not an empty list. Each item must be a JsonObject, or the cast
		/// throws.
		/// </summary>
		internal static GenericList<WELRANO_ORDER_rs> FromJSONList(Object __array){
			JsonArray __jsonArray = (JsonArray)__array;
			if (__jsonArray == null) {
				return null;
			}
			GenericList<WELRANO_ORDER_rs> __retVal;
		
			int __len = __jsonArray.Count;
			__retVal = new GenericList<WELRANO_ORDER_rs>(__len);
			foreach (Object _item in __jsonArray){
				__retVal.Add(FromJSON((JsonObject)_item));
			}
			return __retVal;
		}
		internal static JsonArray ToJSONList(GenericList<WELRANO_ORDER_rs> _list) {
			return ToJSONList(_list, false);
		}
		internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_ORDER_rs> _list) {
			return ToJSONList(_list, false, false);
		}
		internal static JsonArray ToJSONList(GenericList<WELRANO_ORDER_rs> _list, Boolean __buildGraph) {
			return ToJSONList(_list, __buildGraph, true);
		}
		internal static JsonArray ToJSONList(GenericList<WELRANO_ORDER_rs> _list, Boolean __buildGraph, Boolean __includeBig) {
			// A null list gives null. Each element is serialised with user attributes included.
			if (_list == null) {
				return null;
			}
			JsonArray __retVal;
			__retVal = new JsonArray(_list.Count);
			foreach(WELRANO_ORDER_rs _object in _list){
				__retVal.Add(ToJSON(_object, __buildGraph, __includeBig));
			}
			return __retVal;
		}
	}
}
