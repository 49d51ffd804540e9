using Sybase.Collections;
using Sybase.Persistence;
using Sybase.Reflection;

namespace CYVANIX.intrnl
{
	/// <summary>
	/// Class for internal use only.
	/// </summary>
	public class WELRANO_CUSTOMER_CONTACT_rs
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public WELRANO_CUSTOMER_CONTACT_rs()
		{
			_init();
		}

		/// <summary>
		/// Internal method called by the constructor.
		/// </summary>
		protected void _init()
		{
		}

		/// <summary>
		/// Internal method for handling replay of an object.
		/// </summary>
		public void RbsReplayInternal(WELRANO_CUSTOMER_CONTACT entity)
		{
			// Each call queues one replay record, the operation plus a JSON snapshot of the
			// entity, that the back-end later answers through Finish_rbsReplayInternal.
			OperationReplay _opReplay = new OperationReplay();
			_opReplay.RemoteId = ".";
			_opReplay.Component = "CYVANIX.WELRANO_CUSTOMER_CONTACT_rs";
			_opReplay.EntityKey = entity.KeyToString();

			_opReplay.Operation = entity.LastOperation;
			// Only a delete leaves out big attributes, so a delete sends a smaller snapshot and
			// every other operation sends the full one.
			bool _includeBig = !"delete".Equals(_opReplay.Operation);
			global::com.sybase.afx.json.JsonObject jsonParams = new global::com.sybase.afx.json.JsonObject();


			jsonParams.Put("entity", WELRANO_CUSTOMER_CONTACT.__toJSON(entity, _includeBig));

			// The replay record and its parameters are saved in one local transaction, so a
			// rollback never leaves a record without its JSON parameters.
			ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
			LocalTransaction _trans = null;

			try
			{
				_trans = _conn.BeginTransaction();

				global::com.sybase.afx.json.JsonObject userAttr = new global::com.sybase.afx.json.JsonObject();

				// The user attributes object is always empty here, so Attributes is stored as an
				// empty JSON object string.
				_opReplay.Attributes = userAttr.ToString();
				_opReplay.Save();
				_opReplay.SaveParameter(jsonParams);

				_trans.Commit();
			}
			catch (PersistenceException)
			{
				// If BeginTransaction itself throws, _trans is still null and this Rollback call
				// would throw a NullReferenceException that hides the original exception.
				_trans.Rollback();
				throw;
			}
			catch (System.ApplicationException)
			{
				_trans.Rollback();
				throw;
			}
		}

		/// <summary>
		/// Internal method for handling the callback after replay of an object.
		/// </summary>
		public void Finish_rbsReplayInternal(global::Sybase.Persistence.IOperationReplay _call_tmp)
		{
			// The cast assumes the platform passes in the same OperationReplay type this class
			// saved.
			OperationReplay _opReplay = (OperationReplay)_call_tmp;
			global::com.sybase.afx.json.JsonObject jsonParams = (global::com.sybase.afx.json.JsonObject)com.sybase.afx.json.JsonReader.Parse(_opReplay.Parameters);
			// A null Exception means the back-end accepted the replay, and any other value is
			// handled as a failure.
			string _throwable = _opReplay.Exception;

			// The entity is rebuilt from the snapshot taken at queue time, so its ReplayCounter is
			// the counter the change was sent with.
			WELRANO_CUSTOMER_CONTACT entity = WELRANO_CUSTOMER_CONTACT.__fromJSON(jsonParams.Get("entity"));

			ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
			LocalTransaction _trans = null;

			try
			{
				_trans = _conn.BeginTransaction();
				long _oldReplayCounter = entity.ReplayCounter;
				// The row may have been deleted or changed locally since the replay was queued, so
				// _inst can be null or newer than the snapshot.
				WELRANO_CUSTOMER_CONTACT _inst = WELRANO_CUSTOMER_CONTACT.Find(entity._pk());
				WELRANO_CUSTOMER_CONTACT _inst_current = null;
				if (_inst != null)
				{
					_inst_current = _inst.DownloadState;
				}

				if (_throwable == null)
				{
					CYVANIXDB.GetCallbackHandler().OnReplaySuccess(entity);
					WELRANO_CUSTOMER_CONTACT.GetCallbackHandler().OnReplaySuccess(entity);
					// The pending state is cleared only when the reply matches the submission
					// still marked pending, because a reply to an older submission must not clear
					// a newer local change.
					if(_inst != null && _inst.IsPending) 
					{
						long pending = _inst.ReplayPending;
						if (pending == _oldReplayCounter) 
						{
							// If nothing changed after submission, the pending copy is dropped
							// altogether, and otherwise only the pending and failure markers are
							// reset, which keeps the newer edits.
							if(pending == _inst.ReplayCounter) 
							{
								_inst._cancelPending2(false);
							} else 
							{
								_inst.ReplayPending = 0L;
								_inst.ReplayFailure = 0L;
								_inst.__update(true);
							}
						}
					}
				}
				else
				{
					if (_inst != null)
					{
						// On failure the pending counter is recorded as the failed one, and the
						// change is cascaded to related rows, or to the snapshot if the row no
						// longer exists.
						_inst.ReplayFailure = _inst.ReplayPending;
						_inst._cascadeUpdateReplayCounterPending(false);
					} else {
                        entity.ReplayFailure = entity.ReplayPending;
                        entity._cascadeUpdateReplayCounterPending(false);
                    }

					// When the failed submission is still the pending one, pending is cleared and
					// a new ReplayCounter is issued, so the failed counter stays recorded and a
					// later resubmission gets a distinct counter.
					if(_inst != null && _inst.ReplayPending == _oldReplayCounter) 
					{
						_inst.ReplayPending = 0L;
						_inst.ReplayCounter = KeyGenerator.GenerateId();
						_inst.ReplayFailure = _oldReplayCounter;
						_inst.__update(true);
					}

					CYVANIXDB.GetCallbackHandler().OnReplayFailure(entity);
					WELRANO_CUSTOMER_CONTACT.GetCallbackHandler().OnReplayFailure(entity);
				}

				// The replay record is deleted in the same transaction as the state update, so a
				// rollback keeps it for another attempt.
				_opReplay.Delete();
				_trans.Commit();
			}
			catch (PersistenceException)
			{
				_trans.Rollback();
				throw;
			}
			catch (System.ApplicationException)
			{
				_trans.Rollback();
				throw;
			}
		}

		//-------------------------------------------------------------------------

		/// <summary>
		/// Internal method for parsing from JSON.
		/// </summary>
		public static WELRANO_CUSTOMER_CONTACT_rs __fromJSON(object _json)
		{
			return FromJSON(_json);
		}

		/// <summary>
		/// Internal method for parsing from JSON.
		/// </summary>
		internal static WELRANO_CUSTOMER_CONTACT_rs FromJSON(object _json)
		{
			// A null JSON value yields null instead of an empty object.
			if (_json == null)
			{
				return null;
			}
			WELRANO_CUSTOMER_CONTACT_rs _object = new WELRANO_CUSTOMER_CONTACT_rs();
			_object._fromJSON((global::com.sybase.afx.json.JsonObject)_json);
			return _object;
		}

		/// <summary>
		/// Internal method for parsing from JSON.
		/// </summary>
		internal void _fromJSON(global::com.sybase.afx.json.JsonObject _json)
		{
		}

		//--------------------------

		/// <summary>
		/// Internal method for serializing to JSON.
		/// </summary>
		public static global::com.sybase.afx.json.JsonObject __toJSON(WELRANO_CUSTOMER_CONTACT_rs _object)
		{
			return ToJSON(_object);
		}

		/// <summary>
		/// Internal method for serializing to JSON.
		/// </summary>
		public static global::com.sybase.afx.json.JsonObject __toJSON(WELRANO_CUSTOMER_CONTACT_rs _object, bool _includeBigAttribute)
		{
			if (_includeBigAttribute)
			{
				return ToJSON(_object);
			}
			return ToJSONWithoutBigAttribute(_object);
		}

		/// <summary>
		/// Internal method for serializing to JSON.
		/// </summary>
		internal static global::com.sybase.afx.json.JsonObject ToJSONWithoutUserAttributes(WELRANO_CUSTOMER_CONTACT_rs _object)
		{
			return ToJSON(_object, false, false, false);
		}

		/// <summary>
		/// Internal method for serializing to JSON.
		/// </summary>
		internal static global::com.sybase.afx.json.JsonObject ToJSONWithoutBigAttribute(WELRANO_CUSTOMER_CONTACT_rs _object)
		{
			return ToJSON(_object, false, false, true);
		}

		/// <summary>
		/// Internal method for serializing to JSON.
		/// </summary>
		internal static global::com.sybase.afx.json.JsonObject ToJSON(WELRANO_CUSTOMER_CONTACT_rs _object)
		{
			return ToJSON(_object, false, true, true);
		}

		/// <summary>
		/// Internal method for serializing to JSON.
		/// </summary>
		internal static global::com.sybase.afx.json.JsonObject ToJSON(WELRANO_CUSTOMER_CONTACT_rs _object, bool __buildGraph)
		{
			return ToJSON(_object, __buildGraph, true, true);
		}

		/// <summary>
		/// Internal method for serializing to JSON.
		/// </summary>
		internal static global::com.sybase.afx.json.JsonObject ToJSON(WELRANO_CUSTOMER_CONTACT_rs _object, bool __buildGraph, bool _includeBigAttribute)
		{
			return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
		}

		/// <summary>
		/// Internal method for serializing to JSON.
		/// </summary>
		internal static global::com.sybase.afx.json.JsonObject ToJSON(WELRANO_CUSTOMER_CONTACT_rs _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
		{
			if (_object == null)
			{
				return null;
			}
			return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
		}

		/// <summary>
		/// Internal method for serializing to JSON.
		/// </summary>
		internal global::com.sybase.afx.json.JsonObject _toJSON()
		{
			return _toJSON(false, true, true);
		}

		/// <summary>
		/// Internal method for serializing to JSON.
		/// </summary>
		internal global::com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph)
		{
			return _toJSON(__buildGraph, true, true);
		}

		/// <summary>
		/// Internal method for serializing to JSON.
		/// </summary>
		internal global::com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
		{
			return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
		}

		/// <summary>
		/// Internal method for serializing to JSON.
		/// </summary>
		internal global::com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson)
		{
			// This type has no fields, so every overload serializes to an empty JSON object
			// whatever the flags are.
			global::com.sybase.afx.json.JsonObject _json = new global::com.sybase.afx.json.JsonObject();
			return _json;
		}

		/// <summary>
		/// Internal method for parsing from JSON.
		/// </summary>
		public static GenericList<WELRANO_CUSTOMER_CONTACT_rs> __fromJSONList(object __array)
		{
			return FromJSONList(__array);
		}

		/// <summary>
		/// Internal method for serializing to JSON.
		/// </summary>
		public static global::com.sybase.afx.json.JsonArray __toJSONList(GenericList<WELRANO_CUSTOMER_CONTACT_rs> __array)
		{
			return ToJSONList(__array);
		}

		/// <summary>
		/// Internal method for parsing from JSON.
		/// </summary>
		internal static GenericList<WELRANO_CUSTOMER_CONTACT_rs> FromJSONList(object __array)
		{
			global::com.sybase.afx.json.JsonArray _json = (global::com.sybase.afx.json.JsonArray)__array;
			if (_json == null)
			{
				return null;
			}

			// Items are converted in array order, and a null element becomes a null entry in the
			// list.
			GenericList<WELRANO_CUSTOMER_CONTACT_rs> _list = new GenericList<WELRANO_CUSTOMER_CONTACT_rs>(_json.Count);
			foreach (object _item in _json)
			{
				_list.Add(FromJSON(_item));
			}
			return _list;
		}

		/// <summary>
		/// Internal method for serializing to JSON.
		/// </summary>
		internal static global::com.sybase.afx.json.JsonArray ToJSONList(GenericList<WELRANO_CUSTOMER_CONTACT_rs> _list)
		{
			return ToJSONList(_list, false);
		}

		/// <summary>
		/// Internal method for serializing to JSON.
		/// </summary>
		internal static global::com.sybase.afx.json.JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_CUSTOMER_CONTACT_rs> _list)
		{
			return ToJSONList(_list, false, false);
		}

		/// <summary>
		/// Internal method for serializing to JSON.
		/// </summary>
		internal static global::com.sybase.afx.json.JsonArray ToJSONList(GenericList<WELRANO_CUSTOMER_CONTACT_rs> _list, bool __buildGraph)
		{
			return ToJSONList(_list, __buildGraph, true);
		}

		/// <summary>
		/// Internal method for serializing to JSON.
		/// </summary>
		internal static global::com.sybase.afx.json.JsonArray ToJSONList(GenericList<WELRANO_CUSTOMER_CONTACT_rs> _list, bool __buildGraph, bool __includeBig)
		{
			if (_list == null)
			{
				return null;
			}

			global::com.sybase.afx.json.JsonArray _json = new global::com.sybase.afx.json.JsonArray(_list.Count);
			foreach (WELRANO_CUSTOMER_CONTACT_rs _item in _list)
			{
				_json.Add(ToJSON(_item, __buildGraph, __includeBig));
			}
			return _json;
		}
	}
}
