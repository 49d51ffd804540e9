/*
 * Records a replay request for a PackageProperties entity and later settles it in the local
 * database. RbsReplayInternal turns the entity into a JSON payload and saves it as an
 * OperationReplay row within one write transaction. Finish_rbsReplayInternal later receives that
 * replay row and rebuilds the entity from its stored parameters. It then updates the stored
 * entity's replay counters according to whether the replay's Exception is null, fires the success
 * or failure callbacks, and deletes the row. The remaining methods convert this type to and from
 * JSON, and since the class declares no fields, that JSON form is always an empty object.
 */
namespace CYVANIX.intrnl
{
	/// <summary>
	/// Represents RBS entity PackageProperties_rs.
	/// </summary>
	public class PackageProperties_rs
	{
		public PackageProperties_rs()
		{
			_init();
		}
		protected void _init() {}
		/// <summary>
		/// Builds the replay row in memory first, keyed by entity.KeyToString() and addressed to
		/// this component, then persists it. The payload is serialized before any connection or
		/// transaction is touched, so a serialization exception leaves the database unchanged.
		/// </summary>
		public void RbsReplayInternal(PackageProperties entity)
		{
                        global::CYVANIX.intrnl.OperationReplay _rbsReplay = new global::CYVANIX.intrnl.OperationReplay(); 
                        
                        _rbsReplay.RemoteId = ".";
			_rbsReplay.Component = "CYVANIX.PackageProperties_rs";
			_rbsReplay.EntityKey = entity.KeyToString();
			_rbsReplay.Operation = "rbsReplayInternal";
                        // Operation was set to "rbsReplayInternal" just above, so this is always
                        // true here and the entity is always serialized in its update form.
                        bool isUpdateOperation = !"delete".Equals(_rbsReplay.Operation);
                        com.sybase.afx.json.JsonObject payload = new com.sybase.afx.json.JsonObject();

			
				payload.Put("entity", global::CYVANIX.PackageProperties.__toJSON(entity, isUpdateOperation));
			
				
			Sybase.Persistence.ConnectionWrapper connection = CYVANIXDB.AcquireDBWriteConnection();
			Sybase.Persistence.LocalTransaction transaction = null;
			try
			{
				// The replay row and its parameter payload are written in the same transaction, so
				// the commit makes both visible together or neither.
				transaction = connection.BeginTransaction();
				
                                com.sybase.afx.json.JsonObject attributes = new com.sybase.afx.json.JsonObject();
				// The attributes column holds the string form of a new, empty JSON object.
				_rbsReplay.Attributes = attributes.ToString();
				_rbsReplay.Save();
				_rbsReplay.SaveParameter(payload);
				transaction.Commit();
			}
			catch (Sybase.Persistence.PersistenceException)
			{
				// Undoes both writes and rethrows with the original stack; exception types other
				// than these two are not caught and skip this rollback.
				transaction.Rollback();
				throw;
			}
			catch (System.ApplicationException)
			{
				transaction.Rollback();
				throw;
			}
		}

		/// <summary>
		/// Settles one replay row that RbsReplayInternal created. The cast fails with
		/// InvalidCastException for any other IOperationReplay implementation. A null Exception on
		/// the row means the replay succeeded; any other value takes the failure path.
		/// </summary>
		public void Finish_rbsReplayInternal(Sybase.Persistence.IOperationReplay _call_tmp)
		{	
			global::CYVANIX.intrnl.OperationReplay _rbsReplay = (global::CYVANIX.intrnl.OperationReplay) _call_tmp;
			com.sybase.afx.json.JsonObject _payload = (com.sybase.afx.json.JsonObject) com.sybase.afx.json.JsonReader.Parse(_rbsReplay.Parameters);
			string _replayFailure = _rbsReplay.Exception;
			
			// The entity is rebuilt as it was when the replay was queued, so it carries the
			// ReplayCounter from that moment rather than the current one.
			global::CYVANIX.PackageProperties entity = global::CYVANIX.PackageProperties.__fromJSON(_payload.Get("entity"));
				
				
			Sybase.Persistence.ConnectionWrapper connection = CYVANIXDB.AcquireDBWriteConnection();
			Sybase.Persistence.LocalTransaction transaction = null;
			try
			{
				transaction = connection.BeginTransaction();

				long _callReplayCounter = entity.ReplayCounter;
				// Looks up the current stored row by primary key; the result is null if the row no
				// longer exists, and each branch below handles that case.
				global::CYVANIX.PackageProperties _manipulatedEntity = global::CYVANIX.PackageProperties.Find(entity._pk());
				
				global::CYVANIX.PackageProperties _manipulatedEntity_DownloadState = null;

				if (_manipulatedEntity != null)
				{
					_manipulatedEntity_DownloadState = _manipulatedEntity.DownloadState;
				}
				
				if (_replayFailure == null)
				{
					CYVANIXDB.GetCallbackHandler().OnReplaySuccess(entity);
					global::CYVANIX.PackageProperties.GetCallbackHandler().OnReplaySuccess(entity);

					// Acts only if the stored row is still waiting on this very call. For example,
					// if the call was queued with counter 5 and the row has ReplayPending 5 and
					// ReplayCounter 5, the pending state is cancelled. If ReplayCounter has since
					// moved to 7, only ReplayPending and ReplayFailure are reset to 0, and the row
					// keeps its newer pending state.
					if (_manipulatedEntity != null && _manipulatedEntity.IsPending) {
						long _replayPending = _manipulatedEntity.ReplayPending;
						if (_replayPending == _callReplayCounter) {
							if (_replayPending == _manipulatedEntity.ReplayCounter) {
								_manipulatedEntity._cancelPending2(false);
							} else {
								_manipulatedEntity.ReplayPending = 0L;
								_manipulatedEntity.ReplayFailure = 0L;
								_manipulatedEntity.__update(true);
							}
						}
					}
				}
				else
				{
					// Copies ReplayPending into ReplayFailure and cascades it. If the stored row
					// is gone, this is done on the deserialized copy instead.
					if (_manipulatedEntity != null) {
						_manipulatedEntity.ReplayFailure = _manipulatedEntity.ReplayPending;
						_manipulatedEntity._cascadeUpdateReplayCounterPending(false);
					} else {
						entity.ReplayFailure = entity.ReplayPending;
						entity._cascadeUpdateReplayCounterPending(false);
					}
	
					// If the row still waits on this call, it stops waiting. Example: call counter
					// 5, ReplayPending 5 gives ReplayPending 0, ReplayFailure 5, and a new
					// ReplayCounter from KeyGenerator.
					if (_manipulatedEntity != null && _manipulatedEntity.ReplayPending == _callReplayCounter) {
						_manipulatedEntity.ReplayPending = 0L;
						_manipulatedEntity.ReplayCounter = KeyGenerator.GenerateId();
						_manipulatedEntity.ReplayFailure = _callReplayCounter;
						_manipulatedEntity.__update(true);
					} 
	
					
					// The failure callbacks run after the row updates and receive the deserialized
					// entity, not the stored row.
					CYVANIXDB.GetCallbackHandler().OnReplayFailure(entity);
					global::CYVANIX.PackageProperties.GetCallbackHandler().OnReplayFailure(entity);
				}
				
				// The replay row is deleted inside the same transaction as the counter updates, so
				// a rollback keeps the row available to be settled again.
				_rbsReplay.Delete();
				transaction.Commit();
			}
			catch (Sybase.Persistence.PersistenceException)
			{
				transaction.Rollback();
				throw;
			}
			catch (System.ApplicationException)
			{
				transaction.Rollback();
				throw;
			}
		}

		public static global::CYVANIX.intrnl.PackageProperties_rs __fromJSON(System.Object _json)
		{
			return FromJSON(_json);
		}
		
		/// <summary>
		/// Null input yields null; any non-null value that is not a JsonObject makes the cast
		/// throw.
		/// </summary>
		internal static global::CYVANIX.intrnl.PackageProperties_rs FromJSON(System.Object _json)
		{
			if (_json == null)
			{
				return null;
			}
			global::CYVANIX.intrnl.PackageProperties_rs _object = new global::CYVANIX.intrnl.PackageProperties_rs();
			_object._fromJSON((com.sybase.afx.json.JsonObject)_json);
			
			return _object;
		}

		internal void _fromJSON(com.sybase.afx.json.JsonObject _json)
		{
		}
		
		public static com.sybase.afx.json.JsonObject __toJSON(global::CYVANIX.intrnl.PackageProperties_rs _object)
		{
			return ToJSON(_object);
		}

		/// <summary>
		/// With false, this delegates to ToJSONWithoutBigAttribute, which passes
		/// includeBigAttribute false and includeUserAttributes true.
		/// </summary>
		public static com.sybase.afx.json.JsonObject __toJSON(global::CYVANIX.intrnl.PackageProperties_rs _object, bool _includeBigAttribute)
		{
			if (_includeBigAttribute) {
				return ToJSON(_object);
			} else {
				return ToJSONWithoutBigAttribute(_object);
			}
		}
		/// <summary>
		/// The boolean arguments are, in order: buildGraph, includeBigAttribute,
		/// includeUserAttributes.
		/// </summary>
		internal static com.sybase.afx.json.JsonObject ToJSONWithoutUserAttributes(global::CYVANIX.intrnl.PackageProperties_rs _object)
		{
			return ToJSON(_object, false, false, false);
		}
		
		internal static com.sybase.afx.json.JsonObject ToJSONWithoutBigAttribute(global::CYVANIX.intrnl.PackageProperties_rs _object)
		{
			return ToJSON(_object, false, false, true);
		}

		internal static com.sybase.afx.json.JsonObject ToJSON(global::CYVANIX.intrnl.PackageProperties_rs _object)
		{
			return ToJSON(_object, false, true, true);
		}

		internal static com.sybase.afx.json.JsonObject ToJSON(global::CYVANIX.intrnl.PackageProperties_rs _object, bool __buildGraph)
		{
			return ToJSON(_object, __buildGraph, true, true);
		}

		internal static com.sybase.afx.json.JsonObject ToJSON(global::CYVANIX.intrnl.PackageProperties_rs _object, bool __buildGraph, bool _includeBigAttribute)
		{
			return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
		}

		internal static com.sybase.afx.json.JsonObject ToJSON(global::CYVANIX.intrnl.PackageProperties_rs _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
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
		/// None of the flags affects the result; every call returns a new, empty JsonObject.
		/// </summary>
		internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson)
		{
			com.sybase.afx.json.JsonObject json = new com.sybase.afx.json.JsonObject();
			return json;
		}
		
		public static global::Sybase.Collections.GenericList<global::CYVANIX.intrnl.PackageProperties_rs> __fromJSONList(System.Object __array)
		{
			return FromJSONList(__array);
		}

		public static com.sybase.afx.json.JsonArray __toJSONList(global::Sybase.Collections.GenericList<global::CYVANIX.intrnl.PackageProperties_rs> __array)
		{
			return ToJSONList(__array);
		}
		
		/// <summary>
		/// A null array yields a null list, not an empty one. A JSON null element casts to null and
		/// is added to the list as a null entry.
		/// </summary>
		internal static global::Sybase.Collections.GenericList<global::CYVANIX.intrnl.PackageProperties_rs> FromJSONList(System.Object __array)
		{
			global::com.sybase.afx.json.JsonArray _jsonarray = (global::com.sybase.afx.json.JsonArray) __array;
			global::Sybase.Collections.GenericList<global::CYVANIX.intrnl.PackageProperties_rs> objectList = null;
			if (_jsonarray != null)
			{
				objectList = new global::Sybase.Collections.GenericList<global::CYVANIX.intrnl.PackageProperties_rs>(_jsonarray.Count);
				foreach (object obj in _jsonarray)
				{
					objectList.Add(global::CYVANIX.intrnl.PackageProperties_rs.FromJSON((com.sybase.afx.json.JsonObject)obj));
				}
			}
			return objectList;
		}

		internal static com.sybase.afx.json.JsonArray ToJSONList(global::Sybase.Collections.GenericList<global::CYVANIX.intrnl.PackageProperties_rs> _list)
		{
			return ToJSONList(_list, false);
		}
		internal static com.sybase.afx.json.JsonArray ToJSONListWithoutBigAttribute(global::Sybase.Collections.GenericList<global::CYVANIX.intrnl.PackageProperties_rs> _list)
		{
			return ToJSONList(_list, false, false);
		}


		internal static com.sybase.afx.json.JsonArray ToJSONList(global::Sybase.Collections.GenericList<global::CYVANIX.intrnl.PackageProperties_rs> _list, bool __buildGraph)
		{
			return ToJSONList(_list, __buildGraph, true);
		}

		/// <summary>
		/// A null list yields a null array. Each element is serialized with user attributes
		/// included, and null elements become null entries.
		/// </summary>
		internal static com.sybase.afx.json.JsonArray ToJSONList(global::Sybase.Collections.GenericList<global::CYVANIX.intrnl.PackageProperties_rs> _list, bool __buildGraph, bool __includeBig)
		{
			com.sybase.afx.json.JsonArray _jsonarray;
			if (_list == null)
			{
				_jsonarray = null;
			}
			else
			{
				_jsonarray = new com.sybase.afx.json.JsonArray(_list.Count);
				foreach (global::CYVANIX.intrnl.PackageProperties_rs _object in _list)
				{
					_jsonarray.Add(ToJSON(_object, __buildGraph, __includeBig));
				}
			}
			return _jsonarray;
		}
		
	}
}
