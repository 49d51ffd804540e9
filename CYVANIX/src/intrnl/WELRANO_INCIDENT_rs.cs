/*
 * Records a WELRANO_INCIDENT change as an OperationReplay and later applies the replay's outcome
 * to the stored entity. RbsReplayInternal serializes the entity into the replay's parameters and
 * saves both in one write transaction. Finish_rbsReplayInternal parses those parameters back and
 * finds the stored entity by _pk. It then adjusts that entity's replay fields by comparing replay
 * counters, fires the callbacks and deletes the replay, all in one transaction. Both methods roll
 * back and rethrow on PersistenceException or ApplicationException.
 */
using System;
using Sybase.Collections;
using Sybase.Persistence;

namespace CYVANIX.intrnl {
/// <summary>
/// Queues WELRANO_INCIDENT changes for replay to the back end and settles each replay's outcome on the
/// local record. Its own JSON form carries no fields, so the list and object converters only
/// preserve null versus non-null.
/// </summary>
public class WELRANO_INCIDENT_rs
{
	#region "Constructors"
	/// <summary>
	/// Constructor of the business object WELRANO_INCIDENT_rs.
	/// </summary>
	public  WELRANO_INCIDENT_rs ()
	{
		_init();
	}

	protected void _init()
	{
	}
	#endregion








	#region "Replay"
	/// <summary>
	/// Creates a Replay for the Entity WELRANO_INCIDENT with the given parameters.
	/// </summary>
	public void RbsReplayInternal( 
				WELRANO_INCIDENT entity )
	{
		OperationReplay _replay = new OperationReplay();
		_replay.RemoteId = ".";
		_replay.Component = "CYVANIX.WELRANO_INCIDENT_rs";
		_replay.EntityKey = entity.KeyToString();
		_replay.Operation = entity.LastOperation;
		// Big attributes are left out only when Operation is exactly "delete", by case-sensitive
		// comparison; "update" or "create" give true.
		bool _includeBigAttribute = !"delete".Equals(_replay.Operation);
		com.sybase.afx.json.JsonObject _parameters = new com.sybase.afx.json.JsonObject();
		_parameters.Put("entity",WELRANO_INCIDENT.__toJSON(entity, _includeBigAttribute));
		// The replay row and its parameters are written in one transaction, so a failure after
		// Save leaves neither behind.
		ConnectionWrapper _con_cyvanix = CYVANIXDB.AcquireDBWriteConnection();
		LocalTransaction _transaction = null;
		try
		{
			_transaction = _con_cyvanix.BeginTransaction();
			com.sybase.afx.json.JsonObject _attributes = new com.sybase.afx.json.JsonObject();
			// Attributes gets the text of an empty JSON object; nothing is ever added to it.
			_replay.Attributes = _attributes.ToString();
			_replay.Save();
			_replay.SaveParameter(_parameters);
			_transaction.Commit();
		}
		catch (PersistenceException _persEx)
		{
			// After the rollback, the bare throw rethrows the original exception with its stack.
			_transaction.Rollback();
			throw;
		}
		catch (System.ApplicationException _appEx)
		{
			_transaction.Rollback();
			throw;
		}
	}

	public void Finish_rbsReplayInternal(IOperationReplay _call_tmp)
	{
		OperationReplay _replay = (OperationReplay)_call_tmp;
		// Reads back the "entity" parameter written by RbsReplayInternal; entity is that snapshot,
		// not the stored row.
		com.sybase.afx.json.JsonObject _parameters = (com.sybase.afx.json.JsonObject)com.sybase.afx.json.JsonReader.Parse(_replay.Parameters);
		// A null Exception means the replay succeeded; any text takes the failure branch.
		string _result = _replay.Exception;
		WELRANO_INCIDENT entity = WELRANO_INCIDENT.__fromJSON( _parameters.Get("entity"));
		ConnectionWrapper _con_cyvanix = CYVANIXDB.AcquireDBWriteConnection();
		LocalTransaction _transaction = null;
		try
		{
			_transaction = _con_cyvanix.BeginTransaction();
			long _replayCounter = entity.ReplayCounter;
			// The stored row may be gone; currentEntity is then null and only the snapshot is
			// updated.
			WELRANO_INCIDENT currentEntity =  (WELRANO_INCIDENT) WELRANO_INCIDENT.Find(entity._pk());
			WELRANO_INCIDENT pendingDownloadObject = null;
			if (currentEntity != null)
			{
				pendingDownloadObject = currentEntity.DownloadState;
			}
			if (_result == null)
			{
				CYVANIXDB.GetCallbackHandler().OnReplaySuccess( entity);
				WELRANO_INCIDENT.GetCallbackHandler().OnReplaySuccess( entity);
				if (currentEntity != null && currentEntity.IsPending)
				{
					long _replayPending = currentEntity.ReplayPending;
					// Acts only if this replay is the one the row still waits for. Example:
					// snapshot counter 7 and ReplayPending 7. If ReplayCounter is still 7,
					// _cancelPending2(false) runs. If it is now 9 after a later edit, the row
					// stays pending but ReplayPending and ReplayFailure reset to 0. With
					// ReplayPending 8, nothing changes.
					if(_replayPending == _replayCounter)
					{
						if(_replayPending == currentEntity.ReplayCounter)
						{
							currentEntity._cancelPending2( false);
						}
						else
						{
							currentEntity.ReplayPending = 0L;
							currentEntity.ReplayFailure = 0L;
							currentEntity.__update( true);
						}
					}
				}
			} else
			{
				if (currentEntity != null)
				{
					// On failure, ReplayFailure takes the ReplayPending value on the stored row if
					// it exists, else on the snapshot, before the cascade call.
					currentEntity.ReplayFailure = currentEntity.ReplayPending;
					currentEntity._cascadeUpdateReplayCounterPending( false);
				} else
				{
					entity.ReplayFailure = entity.ReplayPending;
					entity._cascadeUpdateReplayCounterPending( false);
				}
				if (currentEntity != null)
				{
					// If this replay is still awaited, e.g. ReplayPending and snapshot counter
					// both 7, the row ends with ReplayPending 0, ReplayFailure 7 and a fresh
					// ReplayCounter, and is then written.
					if (currentEntity.ReplayPending == _replayCounter)
					{
						currentEntity.ReplayPending = 0L;
						currentEntity.ReplayCounter = KeyGenerator.GenerateId();
						currentEntity.ReplayFailure = _replayCounter;
						currentEntity.__update( true);
					}
				}
				// Failure callbacks run after the local updates, whereas success callbacks run
				// before them.
				CYVANIXDB.GetCallbackHandler().OnReplayFailure( entity);
				WELRANO_INCIDENT.GetCallbackHandler().OnReplayFailure( entity);
			}
			// Deleting the replay in the same transaction ties its removal to the entity updates:
			// a rollback keeps both unchanged.
			_replay.Delete();
			_transaction.Commit();
		}
		catch (PersistenceException _persEx)
		{
			_transaction.Rollback();
			throw;
		}
		catch (System.ApplicationException _appEx)
		{
			_transaction.Rollback();
			throw;
		}
	}
	#endregion

	#region "JSON"

	public static WELRANO_INCIDENT_rs __fromJSON(object _json) {
		return FromJSON(_json);
	}

	/// <summary>
	/// Null gives null; any other value is cast to JsonObject, so a non-object value throws
	/// InvalidCastException.
	/// </summary>
	internal static WELRANO_INCIDENT_rs FromJSON(object _json) {
		if (_json == null)
		{
			return null;
		}
		WELRANO_INCIDENT_rs entity = new WELRANO_INCIDENT_rs();
		entity._fromJSON((com.sybase.afx.json.JsonObject)_json);
		return entity;
	}

	internal void _fromJSON(com.sybase.afx.json.JsonObject _json) {
	}

	public static com.sybase.afx.json.JsonObject __toJSON(WELRANO_INCIDENT_rs _object) {
		return ToJSON(_object);		
	}

	/// <summary>
	/// Both branches end in the same empty-object builder; the flag only picks the path.
	/// </summary>
	public static com.sybase.afx.json.JsonObject __toJSON(WELRANO_INCIDENT_rs _object, bool _includeBigAttribute) {
		if (_includeBigAttribute)
		{
			return ToJSON(_object);
		} else
		{
			return ToJSONWithoutBigAttribute(_object);
		}
	}

	internal static com.sybase.afx.json.JsonObject ToJSONWithoutUserAttributes(WELRANO_INCIDENT_rs _object) {
		return ToJSON( _object, false,false, false);
	}

	/// <summary>
	/// Arguments are __buildGraph, _includeBigAttribute and _includeUserAttributes: here false,
	/// false, true.
	/// </summary>
	internal static com.sybase.afx.json.JsonObject ToJSONWithoutBigAttribute(WELRANO_INCIDENT_rs _object) {
		return ToJSON( _object, false,false, true);
	}

	internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_INCIDENT_rs _object) {
		return ToJSON( _object, false,true, true);
	}

	internal static com.sybase.afx.json.JsonObject ToJSON( WELRANO_INCIDENT_rs _object, bool __buildGraph) {
		return ToJSON( _object, __buildGraph, true, true);
	}

	internal static com.sybase.afx.json.JsonObject ToJSON( WELRANO_INCIDENT_rs _object, bool __buildGraph, bool _includeBigAttribute) {
		return ToJSON( _object, __buildGraph, _includeBigAttribute, true);
	}

	internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_INCIDENT_rs _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
		if (_object == null)
		{
			return null;
		}
		return _object._toJSON( __buildGraph, _includeBigAttribute, _includeUserAttributes);
	}

	internal com.sybase.afx.json.JsonObject _toJSON() {
		return _toJSON( false, true, true );
	}

	internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph) {
		return _toJSON( __buildGraph, true, true );
	}

	internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
		return _toJSON( __buildGraph,_includeBigAttribute,_includeUserAttributes, false );
	}

	/// <summary>
	/// Every flag is ignored; the result is always a new empty JsonObject.
	/// </summary>
	internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson) {
		com.sybase.afx.json.JsonObject _json=new com.sybase.afx.json.JsonObject();
		return _json;
	}

	public static GenericList<WELRANO_INCIDENT_rs> __fromJSONList(object __array) {
		return FromJSONList(__array);
	}

	public static com.sybase.afx.json.JsonArray __toJSONList(GenericList<WELRANO_INCIDENT_rs> __array) {
		return ToJSONList(__array);
	}

	/// <summary>
	/// A null array yields a null list, and a non-array value fails the cast. Each element goes
	/// through FromJSON, so null elements stay null.
	/// </summary>
	internal static GenericList<WELRANO_INCIDENT_rs> FromJSONList(object __array) {
		com.sybase.afx.json.JsonArray _array = (com.sybase.afx.json.JsonArray)__array;
		GenericList<WELRANO_INCIDENT_rs> _list;
		if (_array == null)
		{
			_list = null;
		}
		else
		{
			_list = new GenericList<WELRANO_INCIDENT_rs>( _array.Count);
			foreach (object itObj in _array)
			{
				_list.Add(WELRANO_INCIDENT_rs.FromJSON(itObj));
			}
		}
		return _list;
	}

	internal static com.sybase.afx.json.JsonArray ToJSONList(GenericList<WELRANO_INCIDENT_rs> _list) {
		return ToJSONList( _list, false);
	}

	/// <summary>
	/// Passes __buildGraph false and __includeBig false, where the single-argument ToJSONList
	/// passes false and true.
	/// </summary>
	internal static com.sybase.afx.json.JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_INCIDENT_rs> _list) {
		return ToJSONList( _list, false, false);
	}

	internal static com.sybase.afx.json.JsonArray ToJSONList(GenericList<WELRANO_INCIDENT_rs> _list, bool __buildGraph) {
		return ToJSONList( _list, __buildGraph, true);
	}

	/// <summary>
	/// Null gives null; otherwise each element is converted with user attributes included, and null
	/// elements become null entries.
	/// </summary>
	internal static com.sybase.afx.json.JsonArray ToJSONList( GenericList<WELRANO_INCIDENT_rs> _list, bool __buildGraph, bool __includeBig) {
		com.sybase.afx.json.JsonArray _array;
		if (_list == null)
		{
			_array=null;
		}
		else
		{
			_array = new com.sybase.afx.json.JsonArray( _list.Count);
			foreach (WELRANO_INCIDENT_rs objectInList in _list)
			{
				_array.Add(WELRANO_INCIDENT_rs.ToJSON( objectInList, __buildGraph, __includeBig));
			}
		}
		return _array;
	}
	#endregion

}
} // End of namespace
