using Sybase.Collections;
using Sybase.Persistence;
using Sybase.Reflection;

namespace CYVANIX.intrnl
{
	/// <summary>
	/// Class for internal use only.
	/// </summary>
	public class WELRANO_PARTNER_rs
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public WELRANO_PARTNER_rs()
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
		public void RbsReplayInternal(WELRANO_PARTNER entity)
		{
			// This method is the same as in the customer contact type, queuing one replay record
			// that holds the operation and the entity snapshot.
			OperationReplay _opReplay = new OperationReplay();
			_opReplay.RemoteId = ".";
			_opReplay.Component = "CYVANIX.WELRANO_PARTNER_rs";
			_opReplay.EntityKey = entity.KeyToString();

			_opReplay.Operation = entity.LastOperation;
			// Only a delete leaves out big attributes, and every other operation sends the full
			// snapshot.
			bool _includeBig = !"delete".Equals(_opReplay.Operation);
			global::com.sybase.afx.json.JsonObject jsonParams = new global::com.sybase.afx.json.JsonObject();


			jsonParams.Put("entity", WELRANO_PARTNER.__toJSON(entity, _includeBig));

			// The replay record and its parameters are committed together or not at all.
			ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
			LocalTransaction _trans = null;

			try
			{
				_trans = _conn.BeginTransaction();

				global::com.sybase.afx.json.JsonObject userAttr = new global::com.sybase.afx.json.JsonObject();

				_opReplay.Attributes = userAttr.ToString();
				_opReplay.Save();
				_opReplay.SaveParameter(jsonParams);

				_trans.Commit();
			}
			catch (PersistenceException)
			{
				// If BeginTransaction throws, _trans is null here, and this Rollback would raise a
				// NullReferenceException.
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
			OperationReplay _opReplay = (OperationReplay)_call_tmp;
			global::com.sybase.afx.json.JsonObject jsonParams = (global::com.sybase.afx.json.JsonObject)com.sybase.afx.json.JsonReader.Parse(_opReplay.Parameters);
			// A null Exception string means success, and any other value is handled as a failure.
			string _throwable = _opReplay.Exception;

			WELRANO_PARTNER entity = WELRANO_PARTNER.__fromJSON(jsonParams.Get("entity"));

			ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
			LocalTransaction _trans = null;

			try
			{
				_trans = _conn.BeginTransaction();
				long _oldReplayCounter = entity.ReplayCounter;
				// The row may be missing or newer than the queued snapshot.
				WELRANO_PARTNER _inst = WELRANO_PARTNER.Find(entity._pk());
				WELRANO_PARTNER _inst_current = null;
				if (_inst != null)
				{
					_inst_current = _inst.DownloadState;
				}

				if (_throwable == null)
				{
					CYVANIXDB.GetCallbackHandler().OnReplaySuccess(entity);
					WELRANO_PARTNER.GetCallbackHandler().OnReplaySuccess(entity);
					// The pending state is cleared only when the reply matches the currently
					// pending submission, so a newer local change stays pending.
					if(_inst != null && _inst.IsPending) 
					{
						long pending = _inst.ReplayPending;
						if (pending == _oldReplayCounter) 
						{
							// If there were no edits since submission, the pending copy is
							// cancelled, and otherwise only the markers are reset.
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
						// The failed counter is recorded on the live row, or on the snapshot when
						// the row is gone, and then cascaded.
						_inst.ReplayFailure = _inst.ReplayPending;
						_inst._cascadeUpdateReplayCounterPending(false);
					} else {
                        entity.ReplayFailure = entity.ReplayPending;
                        entity._cascadeUpdateReplayCounterPending(false);
                    }

					// A new ReplayCounter separates any resubmission from the one that failed.
					if(_inst != null && _inst.ReplayPending == _oldReplayCounter) 
					{
						_inst.ReplayPending = 0L;
						_inst.ReplayCounter = KeyGenerator.GenerateId();
						_inst.ReplayFailure = _oldReplayCounter;
						_inst.__update(true);
					}

					CYVANIXDB.GetCallbackHandler().OnReplayFailure(entity);
					WELRANO_PARTNER.GetCallbackHandler().OnReplayFailure(entity);
				}

				// The reply is consumed atomically with the state update.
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
		public static WELRANO_PARTNER_rs __fromJSON(object _json)
		{
			return FromJSON(_json);
		}

		/// <summary>
		/// Internal method for parsing from JSON.
		/// </summary>
		internal static WELRANO_PARTNER_rs FromJSON(object _json)
		{
			// A null JSON value yields null.
			if (_json == null)
			{
				return null;
			}
			WELRANO_PARTNER_rs _object = new WELRANO_PARTNER_rs();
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
		public static global::com.sybase.afx.json.JsonObject __toJSON(WELRANO_PARTNER_rs _object)
		{
			return ToJSON(_object);
		}

		/// <summary>
		/// Internal method for serializing to JSON.
		/// </summary>
		public static global::com.sybase.afx.json.JsonObject __toJSON(WELRANO_PARTNER_rs _object, bool _includeBigAttribute)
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
		internal static global::com.sybase.afx.json.JsonObject ToJSONWithoutUserAttributes(WELRANO_PARTNER_rs _object)
		{
			return ToJSON(_object, false, false, false);
		}

		/// <summary>
		/// Internal method for serializing to JSON.
		/// </summary>
		internal static global::com.sybase.afx.json.JsonObject ToJSONWithoutBigAttribute(WELRANO_PARTNER_rs _object)
		{
			return ToJSON(_object, false, false, true);
		}

		/// <summary>
		/// Internal method for serializing to JSON.
		/// </summary>
		internal static global::com.sybase.afx.json.JsonObject ToJSON(WELRANO_PARTNER_rs _object)
		{
			return ToJSON(_object, false, true, true);
		}

		/// <summary>
		/// Internal method for serializing to JSON.
		/// </summary>
		internal static global::com.sybase.afx.json.JsonObject ToJSON(WELRANO_PARTNER_rs _object, bool __buildGraph)
		{
			return ToJSON(_object, __buildGraph, true, true);
		}

		/// <summary>
		/// Internal method for serializing to JSON.
		/// </summary>
		internal static global::com.sybase.afx.json.JsonObject ToJSON(WELRANO_PARTNER_rs _object, bool __buildGraph, bool _includeBigAttribute)
		{
			return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
		}

		/// <summary>
		/// Internal method for serializing to JSON.
		/// </summary>
		internal static global::com.sybase.afx.json.JsonObject ToJSON(WELRANO_PARTNER_rs _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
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
			// This type has no fields, so the result is always an empty JSON object.
			global::com.sybase.afx.json.JsonObject _json = new global::com.sybase.afx.json.JsonObject();
			return _json;
		}

		/// <summary>
		/// Internal method for parsing from JSON.
		/// </summary>
		public static GenericList<WELRANO_PARTNER_rs> __fromJSONList(object __array)
		{
			return FromJSONList(__array);
		}

		/// <summary>
		/// Internal method for serializing to JSON.
		/// </summary>
		public static global::com.sybase.afx.json.JsonArray __toJSONList(GenericList<WELRANO_PARTNER_rs> __array)
		{
			return ToJSONList(__array);
		}

		/// <summary>
		/// Internal method for parsing from JSON.
		/// </summary>
		internal static GenericList<WELRANO_PARTNER_rs> FromJSONList(object __array)
		{
			global::com.sybase.afx.json.JsonArray _json = (global::com.sybase.afx.json.JsonArray)__array;
			if (_json == null)
			{
				return null;
			}

			GenericList<WELRANO_PARTNER_rs> _list = new GenericList<WELRANO_PARTNER_rs>(_json.Count);
			foreach (object _item in _json)
			{
				_list.Add(FromJSON(_item));
			}
			return _list;
		}

		/// <summary>
		/// Internal method for serializing to JSON.
		/// </summary>
		internal static global::com.sybase.afx.json.JsonArray ToJSONList(GenericList<WELRANO_PARTNER_rs> _list)
		{
			return ToJSONList(_list, false);
		}

		/// <summary>
		/// Internal method for serializing to JSON.
		/// </summary>
		internal static global::com.sybase.afx.json.JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_PARTNER_rs> _list)
		{
			return ToJSONList(_list, false, false);
		}

		/// <summary>
		/// Internal method for serializing to JSON.
		/// </summary>
		internal static global::com.sybase.afx.json.JsonArray ToJSONList(GenericList<WELRANO_PARTNER_rs> _list, bool __buildGraph)
		{
			return ToJSONList(_list, __buildGraph, true);
		}

		/// <summary>
		/// Internal method for serializing to JSON.
		/// </summary>
		internal static global::com.sybase.afx.json.JsonArray ToJSONList(GenericList<WELRANO_PARTNER_rs> _list, bool __buildGraph, bool __includeBig)
		{
			if (_list == null)
			{
				return null;
			}

			global::com.sybase.afx.json.JsonArray _json = new global::com.sybase.afx.json.JsonArray(_list.Count);
			foreach (WELRANO_PARTNER_rs _item in _list)
			{
				_json.Add(ToJSON(_item, __buildGraph, __includeBig));
			}
			return _json;
		}
	}
}
