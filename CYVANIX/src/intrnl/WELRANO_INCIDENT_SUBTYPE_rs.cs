/*
 * Records an incident-subtype entity's last operation as a queued OperationReplay and later
 * settles that replay against the locally stored row. RbsReplayInternal stores the entity's JSON
 * with the replay inside one write transaction. Finish_rbsReplayInternal reads that JSON back and
 * compares its replay counter with the current row's pending counter, so that only the newest
 * submission clears or fails the row. It then fires the database-level and entity-level success or
 * failure callbacks and deletes the replay record. The static JSON helpers for this class build an
 * empty object and accept null for a single instance or a list.
 */
using Sybase.Persistence;

namespace CYVANIX.intrnl {
	public class WELRANO_INCIDENT_SUBTYPE_rs {
		/// <summary>
		/// The constructor runs _init, which is empty here, so construction sets no state.
		/// </summary>
		public WELRANO_INCIDENT_SUBTYPE_rs() : base() {
			_init();
		}
		/// <summary>
		/// Entry point for the constructor
		/// </summary>
		protected void _init() {
		}
		/// <summary>
		/// Entry point for internal remote business services. It "replay" operations to server 
		/// </summary>
		/// <param name="entity">entity to be replayed</param>
		public void RbsReplayInternal(WELRANO_INCIDENT_SUBTYPE entity) {
			// The key, operation and entity JSON are all read before the transaction opens, so a
			// serialization error leaves nothing written.
			OperationReplay _replay = new OperationReplay();
			_replay.RemoteId = ".";
			_replay.Component = "CYVANIX.WELRANO_INCIDENT_SUBTYPE_rs";
			_replay.EntityKey = entity.KeyToString();
			_replay.Operation = entity.LastOperation;
			// The comparison is exact and case-sensitive, so only the value "delete" drops big
			// attributes; a null operation keeps them.
			var _includeBigAttribute = !"delete".Equals(_replay.Operation);
			var _params = new com.sybase.afx.json.JsonObject();
			_params.Put("entity", WELRANO_INCIDENT_SUBTYPE.__toJSON(entity, _includeBigAttribute)); //$NON-NLS-1$
			// The replay row and its parameters are written in one transaction, so either both
			// persist or neither does.
			var _dbc = CYVANIXDB.AcquireDBWriteConnection();
			LocalTransaction _transaction = null;
			try {
				_transaction = _dbc.BeginTransaction();
				com.sybase.afx.json.JsonObject _attrs = new com.sybase.afx.json.JsonObject();
				// The stored attributes are always the text of an empty JSON object.
				_replay.Attributes = _attrs.ToString();
				_replay.Save();
				_replay.SaveParameter(_params);
				_transaction.Commit();
			} catch (PersistenceException) {
				// The rollback undoes any partial save, and the bare throw passes the original
				// exception and its stack trace on to the caller.
				_transaction.Rollback();
				throw;
			} catch (System.ApplicationException) {
				_transaction.Rollback();
				throw;
			}
		}
		/// <summary>
		/// Entry point for internal remote business services. It finishes the replay process
		/// </summary>
		/// <param name="_call_tmp">replay operation</param>
		public void Finish_rbsReplayInternal(IOperationReplay _call_tmp) {
			// The cast expects the concrete OperationReplay type and throws InvalidCastException
			// for any other implementation of the interface.
			OperationReplay _replay = (OperationReplay)_call_tmp;
			var _params = (com.sybase.afx.json.JsonObject)com.sybase.afx.json.JsonReader.Parse(_replay.Parameters);
			// A null Exception on the replay is treated as success, and any other value as
			// failure.
			var _errMsg = _replay.Exception;
			var _entity = WELRANO_INCIDENT_SUBTYPE.__fromJSON(_params.Get("entity")); //$NON-NLS-1$
			var _dbc = CYVANIXDB.AcquireDBWriteConnection();
			LocalTransaction _transaction = null;
			try {
				_transaction = _dbc.BeginTransaction();
				// This is the counter the entity carried when it was queued; comparing it with the
				// row's ReplayPending shows whether a newer change was submitted since.
				long _replayCounter = _entity.ReplayCounter; 
				var _previous = WELRANO_INCIDENT_SUBTYPE.Find(_entity._pk()); 
				WELRANO_INCIDENT_SUBTYPE _downloaded = null;
				if (_previous!=null) { _downloaded = _previous.DownloadState; }
				if (_errMsg==null) {
					CYVANIXDB.GetCallbackHandler().OnReplaySuccess(_entity);
					WELRANO_INCIDENT_SUBTYPE.GetCallbackHandler().OnReplaySuccess(_entity);
					// Example: the sent counter is 5 and the row's pending counter is 5. If the
					// row's ReplayCounter is also 5, the pending state is cancelled. If the row
					// has since moved to 7, pending and failure are reset to 0 and the row is
					// updated. If the pending counter is 6, the row is left alone.
					if (_previous!=null && _previous.IsPending) {
						long _newPending = _previous.ReplayPending;
						if (_newPending==_replayCounter) {
							if (_newPending==_previous.ReplayCounter)
									_previous._cancelPending2(false);
							else {
								_previous.ReplayPending = 0;
								_previous.ReplayFailure = 0;
								_previous.__update(true);
							}
						}
					}
				} else {
					if (_previous!=null) {
						// The failure marker is set on the stored row when one exists, otherwise
						// on the entity decoded from the replay parameters.
						_previous.ReplayFailure = _previous.ReplayPending; 
						_previous._cascadeUpdateReplayCounterPending(false);
					} else {
						_entity.ReplayFailure = _entity.ReplayPending;
						_entity._cascadeUpdateReplayCounterPending(false);
					} 
					// Example: the sent counter is 5 and the row's pending counter is 5. Pending
					// becomes 0, failure becomes 5 and ReplayCounter gets a new generated id.
					// Because of that new id, a later success with counter 5 no longer matches the
					// row.
					if (_previous!=null && (_previous.ReplayPending) == _replayCounter) {
						_previous.ReplayPending = 0;
						_previous.ReplayCounter = KeyGenerator.GenerateId();
						_previous.ReplayFailure = _replayCounter;
						_previous.__update(true); 
					}
					// The failure callbacks run after the row update, inside the open transaction.
					CYVANIXDB.GetCallbackHandler().OnReplayFailure(_entity);
					WELRANO_INCIDENT_SUBTYPE.GetCallbackHandler().OnReplayFailure(_entity);
				}
				// The replay record is removed in the same transaction as the row changes, so it
				// stays queued if the commit does not happen.
				_replay.Delete();
				_transaction.Commit();
			} catch (PersistenceException) {
				_transaction.Rollback();
				throw;
			} catch (System.ApplicationException) {
				_transaction.Rollback();
				throw;
			}
		}
		/// <summary>
		/// Restore an instance of this class from a json object
		/// </summary>
		/// <param name="_json">json object</param>
		/// <returns>instance of this class</returns>
		public static WELRANO_INCIDENT_SUBTYPE_rs __fromJSON(object _json) {
			// This delegates to FromJSON and returns null for null input.
			return FromJSON(_json);
		}
		internal static WELRANO_INCIDENT_SUBTYPE_rs FromJSON(object _json) {
			if (_json == null) return null;
			WELRANO_INCIDENT_SUBTYPE_rs _object = new WELRANO_INCIDENT_SUBTYPE_rs();
			// The cast throws if the value is not a JsonObject.
			_object._fromJSON((com.sybase.afx.json.JsonObject)_json);
			return _object;
		}
		internal void _fromJSON(com.sybase.afx.json.JsonObject _json) {
		}
		/// <summary>
		/// Serialize an instance of this class to a json representation 
		/// </summary>
		/// <param name="_object">instance of this class</param>
		/// <returns>json for an instance of this class</returns>
		public static com.sybase.afx.json.JsonObject __toJSON(WELRANO_INCIDENT_SUBTYPE_rs _object) {
			return ToJSON(_object);
		}
		/// <summary>
		/// This chooses between the full serializer and the one without big attributes.
		/// </summary>
		public static com.sybase.afx.json.JsonObject __toJSON(WELRANO_INCIDENT_SUBTYPE_rs _object, bool _includeBigAttribute) {
			if (_includeBigAttribute)
				return ToJSON(_object);
			else
				return ToJSONWithoutBigAttribute(_object);
		}
		internal static com.sybase.afx.json.JsonObject ToJSONWithoutUserAttributes(WELRANO_INCIDENT_SUBTYPE_rs _object) {
			// Besides leaving out user attributes, this also passes false for big attributes.
			return ToJSON(_object, false, false, false);
		}
		internal static com.sybase.afx.json.JsonObject ToJSONWithoutBigAttribute(WELRANO_INCIDENT_SUBTYPE_rs _object) {
			return ToJSON(_object, false, false, true);
		}
		internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_INCIDENT_SUBTYPE_rs _object) {
			// Defaults: no object graph, big and user attributes included.
			return ToJSON(_object, false, true, true);
		}
		internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_INCIDENT_SUBTYPE_rs _object, bool __buildGraph) {
			return ToJSON(_object, __buildGraph, true, true);
		}
		internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_INCIDENT_SUBTYPE_rs _object, bool __buildGraph, bool _includeBigAttribute) {
			return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
		}
		internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_INCIDENT_SUBTYPE_rs _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
			// A null instance serializes to null, not to an empty object.
			if (_object == null) return null;
			return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
		}
		internal com.sybase.afx.json.JsonObject _toJSON() {
			return _toJSON(false, true, true);
		}
		internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph) {
			return _toJSON(__buildGraph, true, true);
		}
		internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
			return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
		}
		/// <summary>
		/// Whatever the flags, the result is a new empty JsonObject.
		/// </summary>
		internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson) {
			var v = new com.sybase.afx.json.JsonObject();
			return v;
		}
		/// <summary>
		/// Restore an array of instances of this class from a array of json objects
		/// </summary>
		/// <param name="__array">json array object</param>
		/// <returns>array of instances of this class</returns>
		public static Sybase.Collections.GenericList<WELRANO_INCIDENT_SUBTYPE_rs> __fromJSONList(object __array) {
			return FromJSONList(__array);
		}
		/// <summary>
		/// Serialize a list of instances of this class to a list of json representations
		/// </summary>
		/// <param name="__array">array of instances of this class</param>
		/// <returns>list of json objects for the instances of this class</returns>
		public static com.sybase.afx.json.JsonArray __toJSONList(Sybase.Collections.GenericList<WELRANO_INCIDENT_SUBTYPE_rs> __array) {
			return ToJSONList(__array);
		}
		internal static Sybase.Collections.GenericList<WELRANO_INCIDENT_SUBTYPE_rs> FromJSONList(object __array) {
			// A non-null value that is not a JsonArray throws InvalidCastException here.
			var _jsonArray = ((com.sybase.afx.json.JsonArray)__array);
			Sybase.Collections.GenericList<WELRANO_INCIDENT_SUBTYPE_rs> _list;
			if (_jsonArray == null) _list = null;
			else { 
				_list = new Sybase.Collections.GenericList<WELRANO_INCIDENT_SUBTYPE_rs>(_jsonArray.Count);
				// Each element goes through FromJSON, so null elements become null entries and the
				// list keeps the array's length and order.
				foreach(var _jsonObject in _jsonArray)
					_list.Add(FromJSON(_jsonObject));
			}
			return _list;
		}
		internal static com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<WELRANO_INCIDENT_SUBTYPE_rs> _list) {
			return ToJSONList(_list, false);
		}
		internal static com.sybase.afx.json.JsonArray ToJSONListWithoutBigAttribute(Sybase.Collections.GenericList<WELRANO_INCIDENT_SUBTYPE_rs> _list) {
			return ToJSONList(_list, false, false);
		}
		internal static com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<WELRANO_INCIDENT_SUBTYPE_rs> _list, bool __buildGraph) {
			return ToJSONList(_list, __buildGraph, true);
		}
		/// <summary>
		/// A null list gives a null array, and every item is serialized with the same graph and
		/// big-attribute flags.
		/// </summary>
		internal static com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<WELRANO_INCIDENT_SUBTYPE_rs> _list, bool __buildGraph, bool __includeBig) {
			com.sybase.afx.json.JsonArray _jsonArray;
			if (_list == null) _jsonArray = null;
			else { 
				_jsonArray = new com.sybase.afx.json.JsonArray(_list.Count);
				foreach (WELRANO_INCIDENT_SUBTYPE_rs _object in _list)
					_jsonArray.Add(ToJSON(_object, __buildGraph, __includeBig));
			}
			return _jsonArray;
		}
	}
}
