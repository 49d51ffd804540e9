/*
 * Records and completes the replay of one WELRANO_OPERATIONOtherOperation entity.
 * RbsReplayInternal serializes the entity into a saved OperationReplay record inside a write
 * transaction. Finish_rbsReplayInternal later receives that record and rebuilds the entity from
 * its saved parameters. In one transaction it then reconciles the pending and failure counters of
 * the current local row according to whether the replay carries an exception, fires the success or
 * failure callbacks, and deletes the record. The JSON helpers at the end serialize this class
 * itself, which has no fields.
 */
using Sybase.Persistence;
using Sybase.Collections;
using Sybase.Reflection;
using global::System.Diagnostics;

namespace CYVANIX.intrnl {
  public class WELRANO_OPERATIONOtherOperation_rs {

    public WELRANO_OPERATIONOtherOperation_rs() {
      _init();
    }

    protected void _init() {
    }

    /// <summary>
    /// The operation name comes from the entity's LastOperation. For "delete" the entity is
    /// serialized without its big attributes; for any other value it is serialized with them.
    /// </summary>
    public void RbsReplayInternal(WELRANO_OPERATIONOtherOperation entity) {
      OperationReplay _replay = new OperationReplay();
        _replay.RemoteId = ".";
            _replay.Component = "CYVANIX.WELRANO_OPERATIONOtherOperation_rs";
            _replay.EntityKey = entity.KeyToString();
            _replay.Operation = entity.LastOperation;
            bool _includeBigAttribute = !"delete".Equals(_replay.Operation);
      global::com.sybase.afx.json.JsonObject _params_ = new global::com.sybase.afx.json.JsonObject();
      _params_.Put("entity", WELRANO_OPERATIONOtherOperation.__toJSON(entity, _includeBigAttribute));
      // The replay row and its parameters are saved in one transaction, so on PersistenceException
      // or ApplicationException neither is kept, and the exception is rethrown.
      ConnectionWrapper _connection = ((ConnectionWrapper) CYVANIXDB.AcquireDBWriteConnection());
      LocalTransaction _t0 = null;
      try {
        _t0 = _connection.BeginTransaction();
        global::com.sybase.afx.json.JsonObject _attributes_ = new global::com.sybase.afx.json.JsonObject();
        // No attributes are recorded; the text of an empty JSON object is stored.
        _replay.Attributes = _attributes_.ToString();
        _replay.Save();
        _replay.SaveParameter(_params_);
        _t0.Commit();
      }
      catch (PersistenceException _e0) {
        _t0.Rollback();
        throw;
      }
      catch (System.ApplicationException _e1) {
        _t0.Rollback();
        throw;
      }
    }

    /// <summary>
    /// Expects a record written by RbsReplayInternal. Its Parameters must hold JSON with an
    /// "entity" member, and Exception is null when the replay succeeded.
    /// </summary>
    public void Finish_rbsReplayInternal(IOperationReplay _call_tmp) {
      OperationReplay _replay = (OperationReplay) _call_tmp;
            global::com.sybase.afx.json.JsonObject _params_ = ((global::com.sybase.afx.json.JsonObject) global::com.sybase.afx.json.JsonReader.Parse(_replay.Parameters));
            var _exception = _replay.Exception;
            var entity = WELRANO_OPERATIONOtherOperation.__fromJSON(_params_.Get("entity"));
            ConnectionWrapper _connection = ((ConnectionWrapper) CYVANIXDB.AcquireDBWriteConnection());
            LocalTransaction _t0 = null;
      try {
        _t0 = _connection.BeginTransaction();
        // The counter inside the saved snapshot tells which replay this result belongs to; it is
        // compared with the live row's counters below.
        var _replayCounter = entity.ReplayCounter;
                // The live row may have been removed since the replay was recorded, so current can
                // be null.
                var current = WELRANO_OPERATIONOtherOperation.Find(entity._pk());
                var downloadState = (WELRANO_OPERATIONOtherOperation)null;
                if (current != null) {
                    downloadState = current.DownloadState;
                }
                if (_exception == null) {
                    CYVANIXDB.GetCallbackHandler().OnReplaySuccess(entity);
                    WELRANO_OPERATIONOtherOperation.GetCallbackHandler().OnReplaySuccess(entity);
                    // Pending state is settled only while the live row still waits on this same
                    // replay. For example, with a snapshot counter of 42 and current.ReplayPending
                    // at 42: if current.ReplayCounter is also 42, _cancelPending2 cancels the
                    // pending state. If ReplayCounter is now 57, only ReplayPending and
                    // ReplayFailure are reset to 0, and the row is written with __update(true).
                    if (current != null && current.IsPending) {
                        var replayPending = current.ReplayPending;
                        if (replayPending == _replayCounter) {
                            if (replayPending == current.ReplayCounter) {
                                current._cancelPending2(false);
                            }
                            else {
                                current.ReplayPending = 0;
                                current.ReplayFailure = 0;
                                current.__update(true);
                            }
                        }
                    }
                }
                else {
                    // On failure the pending value is copied into ReplayFailure and passed on
                    // through _cascadeUpdateReplayCounterPending. This is done on the live row, or
                    // on the snapshot when no live row exists.
                    if (current != null) {
                        current.ReplayFailure = current.ReplayPending;
                        current._cascadeUpdateReplayCounterPending(false);
                    }
                    else {
                        entity.ReplayFailure = entity.ReplayPending;
                        entity._cascadeUpdateReplayCounterPending(false);
                    }
                    // If the live row still points at this replay, its pending marker is cleared
                    // and it gets a fresh ReplayCounter from KeyGenerator. ReplayFailure then
                    // keeps the failed counter, e.g. 42.
                    if (current != null && current.ReplayPending == _replayCounter) {
                        current.ReplayPending = 0;
                        current.ReplayCounter = KeyGenerator.GenerateId();
                        current.ReplayFailure = _replayCounter;
                        current.__update(true);
                    }
                    // Failure callbacks run after the counters are updated and while the
                    // transaction is still open; the database-level handler runs before the
                    // entity-level one.
                    CYVANIXDB.GetCallbackHandler().OnReplayFailure(entity);
                    WELRANO_OPERATIONOtherOperation.GetCallbackHandler().OnReplayFailure(entity);
                }
                // The replay record is removed in the same transaction, so it disappears only if
                // the counter changes commit as well.
                _replay.Delete();
                _t0.Commit();
      }
      catch (PersistenceException _e0) {
        _t0.Rollback();
        throw;
      }
      catch (System.ApplicationException _e1) {
        _t0.Rollback();
        throw;
      }
    }

    public static WELRANO_OPERATIONOtherOperation_rs __fromJSON(object _json) {
      return FromJSON(_json);
    }

    internal static WELRANO_OPERATIONOtherOperation_rs FromJSON(object _json) {
      if (_json == null) return null;
      WELRANO_OPERATIONOtherOperation_rs _object = new WELRANO_OPERATIONOtherOperation_rs();
      _object._fromJSON((global::com.sybase.afx.json.JsonObject) _json);
      return _object;
    }

    /// <summary>
    /// No fields are read, so any JSON object yields a fresh instance.
    /// </summary>
    internal void _fromJSON(global::com.sybase.afx.json.JsonObject _json) {
    }

    public static global::com.sybase.afx.json.JsonObject __toJSON(WELRANO_OPERATIONOtherOperation_rs _object) {
      return ToJSON(_object);
    }

    public static global::com.sybase.afx.json.JsonObject __toJSON(WELRANO_OPERATIONOtherOperation_rs _object, bool _includeBigAttribute) {
      return _includeBigAttribute ? ToJSON(_object) : ToJSONWithoutBigAttribute(_object);
    }

    internal static global::com.sybase.afx.json.JsonObject ToJSONWithoutUserAttributes(WELRANO_OPERATIONOtherOperation_rs _object) {
      return ToJSON(_object, false, false, false);
    }

    internal static global::com.sybase.afx.json.JsonObject ToJSONWithoutBigAttribute(WELRANO_OPERATIONOtherOperation_rs _object) {
      return ToJSON(_object, false, false, true);
    }

    internal static global::com.sybase.afx.json.JsonObject ToJSON(WELRANO_OPERATIONOtherOperation_rs _object) {
      return ToJSON(_object, false, true, true);
    }

    internal static global::com.sybase.afx.json.JsonObject ToJSON(WELRANO_OPERATIONOtherOperation_rs _object, bool __buildGraph) {
      return ToJSON(_object, __buildGraph, true, true);
    }

    internal static global::com.sybase.afx.json.JsonObject ToJSON(WELRANO_OPERATIONOtherOperation_rs _object, bool __buildGraph, bool _includeBigAttribute) {
      return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
    }

    internal static global::com.sybase.afx.json.JsonObject ToJSON(WELRANO_OPERATIONOtherOperation_rs _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
      if (_object == null) return null;
      return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
    }

    internal global::com.sybase.afx.json.JsonObject _toJSON() {
      return _toJSON(false, true, true);
    }

    internal global::com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph) {
      return _toJSON(__buildGraph, true, true);
    }

    internal global::com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
      return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
    }

    /// <summary>
    /// Always an empty object, because the class holds no state.
    /// </summary>
    internal global::com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson) {
      global::com.sybase.afx.json.JsonObject _toJSON_result_ = new global::com.sybase.afx.json.JsonObject();
            return _toJSON_result_;
    }

    public static Sybase.Collections.GenericList<WELRANO_OPERATIONOtherOperation_rs> __fromJSONList(object __array) {
      return FromJSONList(__array);
    }

    public static global::com.sybase.afx.json.JsonArray __toJSONList(Sybase.Collections.GenericList<WELRANO_OPERATIONOtherOperation_rs> __array) {
      return ToJSONList(__array);
    }

    internal static Sybase.Collections.GenericList<WELRANO_OPERATIONOtherOperation_rs> FromJSONList(object __array) {
      global::com.sybase.afx.json.JsonArray _jsonArray = (global::com.sybase.afx.json.JsonArray) __array;
      // A null array gives null; otherwise each element is cast to JsonObject and turned into a
      // new instance.
      Sybase.Collections.GenericList<WELRANO_OPERATIONOtherOperation_rs> _list = _jsonArray == null ? null : new Sybase.Collections.GenericList<WELRANO_OPERATIONOtherOperation_rs>(_jsonArray.Count);
      if (_list != null) {
        foreach (var _jsonElement in _jsonArray) {
          _list.Add(FromJSON((global::com.sybase.afx.json.JsonObject) _jsonElement));
        }
      }
      return _list;
    }

    internal static global::com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<WELRANO_OPERATIONOtherOperation_rs> _list) {
      return ToJSONList(_list, false);
    }

    internal static global::com.sybase.afx.json.JsonArray ToJSONListWithoutBigAttribute(Sybase.Collections.GenericList<WELRANO_OPERATIONOtherOperation_rs> _list) {
      return ToJSONList(_list, false, false);
    }

    internal static global::com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<WELRANO_OPERATIONOtherOperation_rs> _list, bool __buildGraph) {
      return ToJSONList(_list, __buildGraph, true);
    }

    internal static global::com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<WELRANO_OPERATIONOtherOperation_rs> _list, bool __buildGraph, bool __includeBig) {
      global::com.sybase.afx.json.JsonArray _jsonArray = _list == null ? null : new global::com.sybase.afx.json.JsonArray(_list.Count);
      if (_jsonArray != null) {
        foreach (WELRANO_OPERATIONOtherOperation_rs _object in _list) {
          _jsonArray.Add(ToJSON(_object, __buildGraph, __includeBig));
        }
      }
      return _jsonArray;
    }

  }

}
