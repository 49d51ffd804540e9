/*
 * Queues a change to a WELRANO_PARTNER_SUGGESTION as a stored OperationReplay and later applies
 * the stored result of that replay to the local copy. RbsReplayInternal records the entity's key,
 * last operation and a JSON snapshot in one write transaction. Finish_rbsReplayInternal reads that
 * snapshot back, compares its ReplayCounter with the current row's ReplayPending and
 * ReplayCounter, and clears or marks the pending state and fires success or failure callbacks. It
 * then deletes the replay record in the same transaction. The class itself holds no fields, so its
 * JSON helpers produce empty objects.
 */
using System;
using Sybase.Collections;
using Sybase.Persistence;
using Sybase.Reflection;
using CYVANIX;
using com.sybase.afx.json;

namespace CYVANIX.intrnl
{
	public class WELRANO_PARTNER_SUGGESTION_rs
	{
		#region Constructors and Initializers

		public WELRANO_PARTNER_SUGGESTION_rs()
		{
			_init();
		}

		protected void _init() {}

		#endregion

        ///<summary>
        ///
        /// <p>Submits this Operation Replay to the framework.<p> 
        /// <p>The replay framework will send this Operation Replay to the back end at the next convenient time.<p> 
        /// <p>Call this method after setting the Operation Replay's attributes and parameters. </p></summary>
        ///
        ///<!-- Method RbsReplayInternal(type=INSTANCE) -->
        public void RbsReplayInternal(CYVANIX.WELRANO_PARTNER_SUGGESTION entity)
        {
            // The entity key and LastOperation are copied now, so the queued record reflects the
            // entity as it is at this call.
            OperationReplay _call_tmp = new OperationReplay();
            _call_tmp.RemoteId = ".";
            _call_tmp.Component = "CYVANIX.WELRANO_PARTNER_SUGGESTION_rs";
            _call_tmp.EntityKey = entity.KeyToString();
            _call_tmp.Operation = entity.LastOperation;

            // For a "delete" the snapshot below is built without user attributes; any other
            // operation, including null, includes them.
            bool __includeUserAttributes121 = !"delete".Equals(_call_tmp.Operation);
            
            JsonObject _parameters = new JsonObject();
            _parameters.Put("entity",WELRANO_PARTNER_SUGGESTION.__toJSON(entity, __includeUserAttributes121));

            ConnectionWrapper _ds = CYVANIX.CYVANIXDB.AcquireDBWriteConnection();
            LocalTransaction _tran_ = null;
            try
            {
                _tran_ = _ds.BeginTransaction();
                
                // No attributes are recorded, so Attributes is always the text of an empty JSON
                // object.
                JsonObject _attributes = new JsonObject();
                
        		_call_tmp.Attributes = _attributes.ToString();
        		
                // The record and its parameters are saved in one transaction, so a
                // PersistenceException or ApplicationException rolls back both and is rethrown to
                // the caller.
                _call_tmp.Save();
                _call_tmp.SaveParameter(_parameters);

                _tran_.Commit();
            }
            catch (PersistenceException)
            {
                _tran_.Rollback();
                throw;
            }
            catch (ApplicationException)
            {
                _tran_.Rollback();
                throw;
            }
        }

        ///<summary>
        ///
        /// <p>Processes the {@link com.sybase.mo.rbs.OperationReplay} which represents the results of this 
        ///    operation. </p></summary>
        ///
        ///<!-- Method Finish_rbsReplayInternal(type=GENERIC_CALLBACK) -->
        public void Finish_rbsReplayInternal(IOperationReplay _call_tmp)
        {
            OperationReplay _operationReplay = (OperationReplay) _call_tmp;
            
            JsonObject _jsonparams = (JsonObject) JsonReader.Parse(_operationReplay.Parameters);
            string _exception = _operationReplay.Exception;

            // The entity rebuilt here is the snapshot taken when the replay was queued; the
            // current row is looked up next by its primary key and may differ or be absent.
            CYVANIX.WELRANO_PARTNER_SUGGESTION entity = CYVANIX.WELRANO_PARTNER_SUGGESTION.__fromJSON(_jsonparams.Get("entity"));

            ConnectionWrapper _ds = CYVANIX.CYVANIXDB.AcquireDBWriteConnection();
            LocalTransaction _tran_ = null;
            try
            {
                _tran_ = _ds.BeginTransaction();
                
                // The snapshot's counter identifies which queued change this result belongs to.
                long _replayCounter = entity.ReplayCounter;
                CYVANIX.WELRANO_PARTNER_SUGGESTION instance127 = CYVANIX.WELRANO_PARTNER_SUGGESTION.Find(entity._pk());
                CYVANIX.WELRANO_PARTNER_SUGGESTION beforeImage = null;
                
                if (instance127 != null) {
                    beforeImage = instance127.DownloadState;
                }
                
                if (_exception == null) {
            CYVANIX.CYVANIXDB.GetCallbackHandler().OnReplaySuccess(entity);
            CYVANIX.WELRANO_PARTNER_SUGGESTION.GetCallbackHandler().OnReplaySuccess(entity);

                    if (instance127 != null && instance127.IsPending) {
        				long pending = instance127.ReplayPending;
        				
        				// A result applies only to the change still pending: for example, with
        				// snapshot counter 5 and ReplayPending 5, a ReplayCounter of 5 means no
        				// newer edit, so pending is cancelled; a ReplayCounter of 7 means the row
        				// changed since, so only the pending and failure markers are cleared and
        				// the row is kept.
        				if (pending == _replayCounter) {
            				if (pending == instance127.ReplayCounter) {
                				instance127._cancelPending2(false);
            				} else {
	            				instance127.ReplayPending = 0;
                				instance127.ReplayFailure = 0;
            					instance127.__update(true);	
            				}
        				}
                    }
                } else {
                    if (instance127 != null) {
                        // On failure the pending counter is copied into ReplayFailure and
                        // cascaded, on the current row if it exists, otherwise on the snapshot.
                        instance127.ReplayFailure = instance127.ReplayPending; instance127._cascadeUpdateReplayCounterPending(false);
                    } else {
                        entity.ReplayFailure = entity.ReplayPending; entity._cascadeUpdateReplayCounterPending(false);
                    }
            // This class is versioned and the server ignored an update/delete.
            // Undo our update, if it's not a new one, and assign it a new ReplayCounter so
            // that the server doesn't see it as a duplicate.
            		if (instance127 != null && instance127.ReplayPending == _replayCounter)
            		{
		                instance127.ReplayPending = 0;
		                instance127.ReplayCounter = KeyGenerator.GenerateId();
		                instance127.ReplayFailure = _replayCounter;
		                instance127.__update(true);
            		}

            CYVANIX.CYVANIXDB.GetCallbackHandler().OnReplayFailure(entity);
            CYVANIX.WELRANO_PARTNER_SUGGESTION.GetCallbackHandler().OnReplayFailure(entity);
                }
                
                // The replay record is deleted inside the same transaction as the state changes,
                // so a rollback leaves it stored along with the unchanged row.
                _operationReplay.Delete();

                _tran_.Commit();
            }
            catch (PersistenceException)
            {
                _tran_.Rollback();
                throw;
            }
            catch (ApplicationException)
            {
                _tran_.Rollback();
                throw;
            }
        }

		#region Object-Relational mapping support; Not intended for direct use.

		/// <exclude /> 
		public static CYVANIX.intrnl.WELRANO_PARTNER_SUGGESTION_rs __fromJSON(object _json)
		{
			return FromJSON(_json);
		}
		
		internal static CYVANIX.intrnl.WELRANO_PARTNER_SUGGESTION_rs FromJSON(object _json)
		{
			// A null input yields null; otherwise a new instance is returned, and _fromJSON reads
			// nothing into it.
			if (_json == null) return null;
			
			CYVANIX.intrnl.WELRANO_PARTNER_SUGGESTION_rs _object = new CYVANIX.intrnl.WELRANO_PARTNER_SUGGESTION_rs();
			_object._fromJSON((JsonObject) _json);
			return _object;
		}
		
		internal void _fromJSON(JsonObject _json)
		{
		}
		
		/// <exclude /> 
		public static JsonObject __toJSON(CYVANIX.intrnl.WELRANO_PARTNER_SUGGESTION_rs _object)
		{
			return ToJSON(_object);
		}

		/// <exclude /> 
		public static JsonObject __toJSON(CYVANIX.intrnl.WELRANO_PARTNER_SUGGESTION_rs _object, bool _includeBigAttribute)
		{
			// True gives ToJSON with every flag at its default; false drops only the big
			// attributes and keeps user attributes.
			if (_includeBigAttribute)
				return ToJSON(_object);
			else
				return ToJSONWithoutBigAttribute(_object);
		}
		
		internal static JsonObject ToJSONWithoutUserAttributes(CYVANIX.intrnl.WELRANO_PARTNER_SUGGESTION_rs _object)
		{
			// Flags here are build graph off, big attributes off and user attributes off; the
			// one-argument ToJSON uses off, on, on.
			return ToJSON(_object, false, false, false);
		}

		internal static JsonObject ToJSONWithoutBigAttribute(CYVANIX.intrnl.WELRANO_PARTNER_SUGGESTION_rs _object)
		{
			return ToJSON(_object, false, false, true);
		}

		internal static JsonObject ToJSON(CYVANIX.intrnl.WELRANO_PARTNER_SUGGESTION_rs _object)
		{
			return ToJSON(_object, false, true, true);
		}
		
		internal static JsonObject ToJSON(CYVANIX.intrnl.WELRANO_PARTNER_SUGGESTION_rs _object, bool __buildGraph)
		{
			return ToJSON(_object, __buildGraph, true, true);
		}

		internal static JsonObject ToJSON(CYVANIX.intrnl.WELRANO_PARTNER_SUGGESTION_rs _object, bool __buildGraph, bool _includeBigAttribute)
		{
			return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
		}

		internal static JsonObject ToJSON(CYVANIX.intrnl.WELRANO_PARTNER_SUGGESTION_rs _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
		{
			if (_object == null) return null;			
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
		
		/// <summary>
		/// The class declares no fields, so every flag combination yields the same empty JSON
		/// object.
		/// </summary>
		internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson)
		{
			JsonObject _json = new JsonObject();

			return _json;
		}

		/// <exclude /> 
		public static GenericList<CYVANIX.intrnl.WELRANO_PARTNER_SUGGESTION_rs> __fromJSONList(object __array)
		{
			return FromJSONList(__array);
		}
		
		/// <exclude /> 
		public static JsonArray __toJSONList(GenericList<CYVANIX.intrnl.WELRANO_PARTNER_SUGGESTION_rs> __array)
		{
			return ToJSONList(__array);
		}

		internal static GenericList<CYVANIX.intrnl.WELRANO_PARTNER_SUGGESTION_rs> FromJSONList(object __array)
		{
			// A null array yields a null list rather than an empty one; each entry must be a
			// JsonObject or the cast throws.
			JsonArray list = (JsonArray) __array;
			GenericList<CYVANIX.intrnl.WELRANO_PARTNER_SUGGESTION_rs> _list;
			if (list == null)
				_list = null;
			else {
				_list = new GenericList<CYVANIX.intrnl.WELRANO_PARTNER_SUGGESTION_rs> (list.Count);
				foreach (object entry in list) {
					_list.Add(CYVANIX.intrnl.WELRANO_PARTNER_SUGGESTION_rs.FromJSON ((JsonObject) entry));
				}
			}
			return _list;
		} 
		
		internal static JsonArray ToJSONList(GenericList<CYVANIX.intrnl.WELRANO_PARTNER_SUGGESTION_rs> _list)
		{
			return ToJSONList(_list, false);
		}
		
		internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<CYVANIX.intrnl.WELRANO_PARTNER_SUGGESTION_rs> _list)
		{
			return ToJSONList(_list, false, false);
		}

		internal static JsonArray ToJSONList(GenericList<CYVANIX.intrnl.WELRANO_PARTNER_SUGGESTION_rs> _list, bool __buildGraph)
		{
			return ToJSONList(_list, __buildGraph, true);
		}

		internal static JsonArray ToJSONList(GenericList<CYVANIX.intrnl.WELRANO_PARTNER_SUGGESTION_rs> _list, bool __buildGraph, bool __includeBig)
		{
			// A null list yields null; otherwise the array keeps the list's order and has one
			// element per entry, null entries becoming null.
			JsonArray json; 
			
			if (_list == null) 
				json = null;
			else {
				json = new JsonArray (_list.Count);
				foreach (CYVANIX.intrnl.WELRANO_PARTNER_SUGGESTION_rs entry in _list) {
					json.Add(ToJSON(entry, __buildGraph, __includeBig)); 
				}
			}
			return json;
		} 
		#endregion
	} //DataObject
}
