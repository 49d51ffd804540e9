/*
 * Queues and later settles replays of WELRANO_INCIDENT_TYPE changes. RbsReplayInternal builds an
 * OperationReplay record from the entity's key and last operation and stores the entity's JSON
 * under "entity" as its parameter. The record and its parameter are saved in one write
 * transaction. Finish_rbsReplayInternal takes that record back once it carries a result. It
 * rebuilds the entity from the stored parameter and compares its replay counter with the local
 * row's pending counter. It then clears or marks the pending state, fires callbacks and deletes
 * the record in a second transaction. The class has no fields of its own, so its JSON members
 * carry no data.
 */
using System;
using com.sybase.afx.json;
using com.sybase.afx.db;
using Sybase.Collections;
using Sybase.Persistence;
using Sybase.Reflection;
using CYVANIX.intrnl;

namespace CYVANIX.intrnl
{
  public class WELRANO_INCIDENT_TYPE_rs
  {
    /// <summary>
    /// @nodoc
    /// </summary>
    public WELRANO_INCIDENT_TYPE_rs() {
      _init();
    }
    protected void _init() {
    }


    #region RBS invokers

    /// <summary>
    /// Records one pending operation for the entity. The replay record and its JSON parameter are
    /// written together so that Finish_rbsReplayInternal can read both later.
    /// </summary>
    public void RbsReplayInternal(WELRANO_INCIDENT_TYPE entity)
    {
    OperationReplay __theObject = new OperationReplay();
    __theObject.RemoteId = ".";
    __theObject.Component = "CYVANIX.WELRANO_INCIDENT_TYPE_rs";
    __theObject.EntityKey = entity.KeyToString();
    __theObject.Operation = entity.LastOperation;
    // Only an operation equal to "delete" (case-sensitive) drops big attributes from the stored
    // snapshot; any other value, including null, keeps them.
    bool includeBigAttribute = !"delete".Equals(__theObject.Operation);

    JsonObject param0 = new JsonObject();
    // The key "entity" must match the one read back in Finish_rbsReplayInternal.
    param0.Put("entity", entity == null ? null : WELRANO_INCIDENT_TYPE.__toJSON(entity, includeBigAttribute));


    ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
    LocalTransaction _locTx = null;
    try
    {
      // Saving the record and its parameter in one transaction means a failure in either leaves
      // neither stored.
      _locTx = _conn.BeginTransaction();
      {
        JsonObject attrs = new JsonObject();
        // The record's attributes are always the text of an empty JSON object.
        __theObject.Attributes = attrs.ToString();
      }
      __theObject.Save();
      __theObject.SaveParameter(param0);
      _locTx.Commit();
    }
    catch (PersistenceException)
    {
      // Rolls back the partly written record and rethrows the same exception to the caller.
      _locTx.Rollback();
      throw;
    }
    catch (ApplicationException)
    {
      _locTx.Rollback();
      throw;
    }

    }

    /// <summary>
    /// Settles a replay record. A null Exception on the record is taken as success; any other value
    /// is handled as failure.
    /// </summary>
    public void Finish_rbsReplayInternal(IOperationReplay _call_tmp)
    {
    OperationReplay __theObject = (OperationReplay)_call_tmp;

    // Parameters holds the JSON saved by SaveParameter in RbsReplayInternal.
    JsonObject _param = (JsonObject)JsonReader.Parse(__theObject.Parameters);
    string _exception = __theObject.Exception;

        var entity = WELRANO_INCIDENT_TYPE.__fromJSON(_param.Get("entity"));

    ConnectionWrapper _conn0 = CYVANIXDB.AcquireDBWriteConnection();
    LocalTransaction _locTx0 = null;
    try
    {
      _locTx0 = _conn0.BeginTransaction();
        // This is the counter captured in the snapshot when the replay was queued. It is compared
        // with the local row's ReplayPending to tell whether this result belongs to the newest
        // submission.
        long replayCounter0 = entity.ReplayCounter;

        var _key0 = entity._pk();

        // Find returns null when no local row has this key. Both branches below handle that case.
        var current = WELRANO_INCIDENT_TYPE.Find(_key0);
        WELRANO_INCIDENT_TYPE oldRelationship0 = null;
        if(current != null)
          oldRelationship0 = current.DownloadState;


        if (_exception == null)
        {
            CYVANIXDB.GetCallbackHandler().OnReplaySuccess(entity);
            WELRANO_INCIDENT_TYPE.GetCallbackHandler().OnReplaySuccess(entity);
            if (current != null && current.IsPending)
            {
                long pending0 = current.ReplayPending;
                // Example: the snapshot counter is 5. If the current ReplayPending is also 5, this
                // result answers the latest submission. If it is 7, a newer submission is
                // outstanding and nothing is cleared.
                if (pending0 == replayCounter0)
                {
                  // If ReplayCounter still equals 5, no local edit happened after submission, so
                  // the pending state is cancelled entirely. Otherwise only the pending and
                  // failure markers are reset and the newer edits stay in the row.
                  if (pending0 == current.ReplayCounter)
                  {
                    /// All the relationships are in sync.
                    current._cancelPending2(false);
                  }
                  else
                  {
                    current.ReplayPending = 0L;
                    current.ReplayFailure = 0L;
                    current.__update(true);
                  }
                }
            }
        }
        else
        {

          if(current != null)
          {
            // On failure, the pending counter is recorded as the failure value. This is done on
            // the local row, or on the rebuilt entity if no row exists, and is then cascaded.
            current.ReplayFailure = current.ReplayPending;
            current._cascadeUpdateReplayCounterPending(false);
          }
          else
          {
            entity.ReplayFailure = entity.ReplayPending;
            entity._cascadeUpdateReplayCounterPending(false);
          }
          // When the failed replay is still the newest pending one, pending is cleared. A fresh
          // ReplayCounter from KeyGenerator makes the row differ from any submitted counter, and
          // the failure keeps the snapshot's counter.
          if(current != null && current.ReplayPending == replayCounter0)
          {
            current.ReplayPending = 0L;
            current.ReplayCounter = KeyGenerator.GenerateId();
            current.ReplayFailure = replayCounter0;
            current.__update(true);
          }
          // Callbacks run after the state updates but before commit, so a PersistenceException or
          // ApplicationException thrown here rolls those updates back.
          CYVANIXDB.GetCallbackHandler().OnReplayFailure(entity);
          WELRANO_INCIDENT_TYPE.GetCallbackHandler().OnReplayFailure(entity);
        }
        // Deleting the record in the same transaction removes it only if the state changes commit.
        __theObject.Delete();
        _locTx0.Commit();
    }
    catch (PersistenceException)
    {
      _locTx0.Rollback();
      throw;
    }
    catch (ApplicationException)
    {
      _locTx0.Rollback();
      throw;
    }
    }

#endregion RBS invokers
        #region JSON/RBS serialization

    /// <summary>
    /// @nodoc
    /// </summary>
    public static WELRANO_INCIDENT_TYPE_rs __fromJSON(object _json)
    {
      return FromJSON(_json);
    }

    /// <summary>
    /// @nodoc
    /// </summary>
    internal static WELRANO_INCIDENT_TYPE_rs FromJSON(object _json)
    {
      if (_json == null) {
        return null;
      }
      // _fromJSON reads nothing, so any non-null input yields a fresh empty instance.
      WELRANO_INCIDENT_TYPE_rs _object = new WELRANO_INCIDENT_TYPE_rs();
      _object._fromJSON((JsonObject)_json);
      return _object;
    }
    internal void _fromJSON(JsonObject _json)
    {
    }

    /// <summary>
    /// @nodoc
    /// </summary>
    public static JsonObject __toJSON(WELRANO_INCIDENT_TYPE_rs _object)
    {
        return ToJSON(_object);
    }

    /// <summary>
    /// @nodoc
    /// </summary>
    public static JsonObject __toJSON(WELRANO_INCIDENT_TYPE_rs _object, bool _includeBigAttribute)
    {
      // The false case routes to ToJSON with both the big-attribute and graph flags off.
      if (_includeBigAttribute) {
        return ToJSON(_object);
      }
      return ToJSONWithoutBigAttribute(_object);
    }
    internal static JsonObject ToJSONWithoutUserAttributes(WELRANO_INCIDENT_TYPE_rs _object)
    {
      return ToJSON(_object, false, false, false);
    }


    internal static JsonObject ToJSONWithoutBigAttribute(WELRANO_INCIDENT_TYPE_rs _object)
    {
      return ToJSON(_object, false, false, true);
    }

    internal static JsonObject ToJSON(WELRANO_INCIDENT_TYPE_rs _object)
    {
      return ToJSON(_object, false);
    }
    internal static JsonObject ToJSON(WELRANO_INCIDENT_TYPE_rs _object, bool __buildGraph)
    {

      return ToJSON(_object, __buildGraph, true);
    }
    internal static JsonObject ToJSON(WELRANO_INCIDENT_TYPE_rs _object, bool __buildGraph, bool _includeBigAttribute)
    {
      return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
    }
    internal static JsonObject ToJSON(WELRANO_INCIDENT_TYPE_rs _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
    {
      if (_object == null) {
        return null;
      }
      return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
    }

    /// @nodoc
    internal JsonObject _toJSON()
    {
      return _toJSON(false, true, true);
    }
    /// @nodoc
    internal JsonObject _toJSON(bool __buildGraph)
    {
      return _toJSON(__buildGraph, true, true);
    }
    /// @nodoc
    internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
    {
      return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
    }
    /// @nodoc
    internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson)
    {
      // Every flag is ignored; the result is always an empty JSON object.
      JsonObject _json = new JsonObject();
      return _json;
    }

    /// @nodoc
    public static GenericList<CYVANIX.intrnl.WELRANO_INCIDENT_TYPE_rs> __fromJSONList(object __array)
    {
      return FromJSONList(__array);
    }

    /// @nodoc
    public static JsonArray __toJSONList(GenericList<CYVANIX.intrnl.WELRANO_INCIDENT_TYPE_rs> __array)
    {
      return ToJSONList(__array);
    }

    /// @nodoc
    internal static GenericList<CYVANIX.intrnl.WELRANO_INCIDENT_TYPE_rs> FromJSONList(object __array)
    {
      // A null argument passes the cast and returns null. Each element must be a JsonObject for
      // the loop's cast.
      JsonArray _json = (JsonArray)__array;
      if (_json == null) {
        return null;
      }
      GenericList<CYVANIX.intrnl.WELRANO_INCIDENT_TYPE_rs> _list = new GenericList<CYVANIX.intrnl.WELRANO_INCIDENT_TYPE_rs>(_json.Count);
        foreach (JsonObject _item in _json) {
          _list.Add(CYVANIX.intrnl.WELRANO_INCIDENT_TYPE_rs.FromJSON(_item));
        }
      return _list;
    }

    internal static JsonArray ToJSONList(GenericList<CYVANIX.intrnl.WELRANO_INCIDENT_TYPE_rs> _list)
    {
      return ToJSONList(_list, false);
    }
    internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<CYVANIX.intrnl.WELRANO_INCIDENT_TYPE_rs> _list)
    {
      return ToJSONList(_list, false, false);

    }
    internal static JsonArray ToJSONList(GenericList<CYVANIX.intrnl.WELRANO_INCIDENT_TYPE_rs> _list, bool __buildGraph)
    {
      return ToJSONList(_list, __buildGraph, true);
    }

    internal static JsonArray ToJSONList(GenericList<CYVANIX.intrnl.WELRANO_INCIDENT_TYPE_rs> _list, bool __buildGraph, bool __includeBig)
    {
      if (_list == null) {
        return null;
      }
      // Each item goes through ToJSON, so a null list element becomes a null array entry.
      JsonArray _json = new JsonArray(_list.Count);
      foreach (CYVANIX.intrnl.WELRANO_INCIDENT_TYPE_rs _item in _list) {
        _json.Add(ToJSON(_item, __buildGraph, __includeBig));
      }
      return _json;
    }

    #endregion JSON/RBS serialization
  }
}
