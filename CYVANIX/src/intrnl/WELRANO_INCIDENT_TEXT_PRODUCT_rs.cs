/*
 * Records a WELRANO_INCIDENT_TEXT_PRODUCT change as a queued replay and later settles that
 * entity's pending state once the replay outcome is known. RbsReplayInternal serializes the entity
 * into an OperationReplay and saves it in one write transaction. Finish_rbsReplayInternal expects
 * the record's Parameters to hold the "entity" object that RbsReplayInternal stores. It rebuilds
 * that snapshot and reconciles the stored row's replay counters. It then fires success or failure
 * callbacks and deletes the record, all inside one transaction. The JSON helpers carry no data,
 * because this class has no fields and every instance serializes to an empty object.
 */
using Sybase.Persistence;
using Sybase.Collections;
using Sybase.Reflection;
using global::System.Diagnostics;

namespace CYVANIX.intrnl {
  /// <summary>
  /// Has no fields, so instances only act as receivers for the replay methods and as subjects of
  /// the JSON helpers.
  /// </summary>
  public class WELRANO_INCIDENT_TEXT_PRODUCT_rs {

    public WELRANO_INCIDENT_TEXT_PRODUCT_rs() {
      _init();
    }

    protected void _init() {
    }

    /// <summary>
    /// The entity is serialized before the transaction opens. Big attributes are left out only when
    /// LastOperation is exactly "delete"; any other value, including null, keeps them.
    /// </summary>
    public void RbsReplayInternal(WELRANO_INCIDENT_TEXT_PRODUCT entity) {
      OperationReplay _replay = new OperationReplay();
        _replay.RemoteId = ".";
            _replay.Component = "CYVANIX.WELRANO_INCIDENT_TEXT_PRODUCT_rs";
            _replay.EntityKey = entity.KeyToString();
            _replay.Operation = entity.LastOperation;
            bool _includeBigAttribute = !"delete".Equals(_replay.Operation);
      global::com.sybase.afx.json.JsonObject _params_ = new global::com.sybase.afx.json.JsonObject();
      _params_.Put("entity", WELRANO_INCIDENT_TEXT_PRODUCT.__toJSON(entity, _includeBigAttribute));
      // Attributes is stored as an empty JSON object. The replay row is saved before its
      // parameters in one transaction, so a persistence or application exception from either step
      // rolls both back and is rethrown unchanged.
      ConnectionWrapper _connection = ((ConnectionWrapper) CYVANIXDB.AcquireDBWriteConnection());
      LocalTransaction _t0 = null;
      try {
        _t0 = _connection.BeginTransaction();
        global::com.sybase.afx.json.JsonObject _attributes_ = new global::com.sybase.afx.json.JsonObject();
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
    /// Parses the stored Parameters back into a JsonObject and rebuilds the entity snapshot from
    /// its "entity" member. It also reads the replay's Exception, where null means the replay
    /// succeeded.
    /// </summary>
    public void Finish_rbsReplayInternal(IOperationReplay _call_tmp) {
      OperationReplay _replay = (OperationReplay) _call_tmp;
            global::com.sybase.afx.json.JsonObject _params_ = ((global::com.sybase.afx.json.JsonObject) global::com.sybase.afx.json.JsonReader.Parse(_replay.Parameters));
            var _exception = _replay.Exception;
            var entity = WELRANO_INCIDENT_TEXT_PRODUCT.__fromJSON(_params_.Get("entity"));
            ConnectionWrapper _connection = ((ConnectionWrapper) CYVANIXDB.AcquireDBWriteConnection());
            LocalTransaction _t0 = null;
      try {
        _t0 = _connection.BeginTransaction();
        // _replayCounter is the counter the snapshot carried when it was queued, while current is
        // the row as stored now, found by the snapshot's key. The branches below compare the two
        // to decide which fields to change.
        var _replayCounter = entity.ReplayCounter;
                var current = WELRANO_INCIDENT_TEXT_PRODUCT.Find(entity._pk());
                var downloadState = (WELRANO_INCIDENT_TEXT_PRODUCT)null;
                if (current != null) {
                    downloadState = current.DownloadState;
                }
                if (_exception == null) {
                    CYVANIXDB.GetCallbackHandler().OnReplaySuccess(entity);
                    WELRANO_INCIDENT_TEXT_PRODUCT.GetCallbackHandler().OnReplaySuccess(entity);
                    // On success, only a row that is still pending and whose ReplayPending equals
                    // the snapshot counter is touched. If its ReplayCounter also equals that
                    // value, _cancelPending2 is called; otherwise only ReplayPending and
                    // ReplayFailure are reset to 0 and the row is written back. Example: with
                    // snapshot counter 500, a row holding ReplayPending 500 and ReplayCounter 500
                    // is cancelled. With ReplayCounter 612 it instead ends with ReplayPending 0
                    // and ReplayFailure 0.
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
                    // On failure, ReplayPending is copied into ReplayFailure on the stored row, or
                    // on the rebuilt snapshot when Find returns null.
                    // _cascadeUpdateReplayCounterPending is then called on that same object.
                    if (current != null) {
                        current.ReplayFailure = current.ReplayPending;
                        current._cascadeUpdateReplayCounterPending(false);
                    }
                    else {
                        entity.ReplayFailure = entity.ReplayPending;
                        entity._cascadeUpdateReplayCounterPending(false);
                    }
                    // When the stored row's ReplayPending still equals the snapshot counter, that
                    // marker is cleared, a fresh ReplayCounter comes from KeyGenerator and
                    // ReplayFailure takes the snapshot counter. Example: with snapshot counter 500
                    // and a row holding ReplayPending 500, the row ends with ReplayPending 0,
                    // ReplayFailure 500 and a new ReplayCounter. If ReplayPending differs, this
                    // step is skipped.
                    if (current != null && current.ReplayPending == _replayCounter) {
                        current.ReplayPending = 0;
                        current.ReplayCounter = KeyGenerator.GenerateId();
                        current.ReplayFailure = _replayCounter;
                        current.__update(true);
                    }
                    // Like the success callbacks, these receive the rebuilt snapshot rather than
                    // the stored row and run before the commit.
                    CYVANIXDB.GetCallbackHandler().OnReplayFailure(entity);
                    WELRANO_INCIDENT_TEXT_PRODUCT.GetCallbackHandler().OnReplayFailure(entity);
                }
                // The replay record is deleted on both outcomes, as the last step before commit.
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

    public static WELRANO_INCIDENT_TEXT_PRODUCT_rs __fromJSON(object _json) {
      return FromJSON(_json);
    }

    /// <summary>
    /// A null input yields null. Any other value is cast to JsonObject, which throws for other
    /// types, and a new instance comes back unchanged because _fromJSON reads nothing.
    /// </summary>
    internal static WELRANO_INCIDENT_TEXT_PRODUCT_rs FromJSON(object _json) {
      if (_json == null) return null;
      WELRANO_INCIDENT_TEXT_PRODUCT_rs _object = new WELRANO_INCIDENT_TEXT_PRODUCT_rs();
      _object._fromJSON((global::com.sybase.afx.json.JsonObject) _json);
      return _object;
    }

    internal void _fromJSON(global::com.sybase.afx.json.JsonObject _json) {
    }

    public static global::com.sybase.afx.json.JsonObject __toJSON(WELRANO_INCIDENT_TEXT_PRODUCT_rs _object) {
      return ToJSON(_object);
    }

    /// <summary>
    /// Both branches reach the same _toJSON, so here they give the same empty object.
    /// </summary>
    public static global::com.sybase.afx.json.JsonObject __toJSON(WELRANO_INCIDENT_TEXT_PRODUCT_rs _object, bool _includeBigAttribute) {
      return _includeBigAttribute ? ToJSON(_object) : ToJSONWithoutBigAttribute(_object);
    }

    /// <summary>
    /// This overload passes false for big attributes as well as for user attributes.
    /// </summary>
    internal static global::com.sybase.afx.json.JsonObject ToJSONWithoutUserAttributes(WELRANO_INCIDENT_TEXT_PRODUCT_rs _object) {
      return ToJSON(_object, false, false, false);
    }

    internal static global::com.sybase.afx.json.JsonObject ToJSONWithoutBigAttribute(WELRANO_INCIDENT_TEXT_PRODUCT_rs _object) {
      return ToJSON(_object, false, false, true);
    }

    /// <summary>
    /// The overload chain fills in defaults: no graph, big attributes included, user attributes
    /// included. A null object returns null before any instance method is reached.
    /// </summary>
    internal static global::com.sybase.afx.json.JsonObject ToJSON(WELRANO_INCIDENT_TEXT_PRODUCT_rs _object) {
      return ToJSON(_object, false, true, true);
    }

    internal static global::com.sybase.afx.json.JsonObject ToJSON(WELRANO_INCIDENT_TEXT_PRODUCT_rs _object, bool __buildGraph) {
      return ToJSON(_object, __buildGraph, true, true);
    }

    internal static global::com.sybase.afx.json.JsonObject ToJSON(WELRANO_INCIDENT_TEXT_PRODUCT_rs _object, bool __buildGraph, bool _includeBigAttribute) {
      return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
    }

    internal static global::com.sybase.afx.json.JsonObject ToJSON(WELRANO_INCIDENT_TEXT_PRODUCT_rs _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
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
    /// Returns a new empty JsonObject whatever the flags are. The shorter overload passes false for
    /// _isOldJson.
    /// </summary>
    internal global::com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson) {
      global::com.sybase.afx.json.JsonObject _toJSON_result_ = new global::com.sybase.afx.json.JsonObject();
            return _toJSON_result_;
    }

    public static Sybase.Collections.GenericList<WELRANO_INCIDENT_TEXT_PRODUCT_rs> __fromJSONList(object __array) {
      return FromJSONList(__array);
    }

    public static global::com.sybase.afx.json.JsonArray __toJSONList(Sybase.Collections.GenericList<WELRANO_INCIDENT_TEXT_PRODUCT_rs> __array) {
      return ToJSONList(__array);
    }

    /// <summary>
    /// A null array gives a null list rather than an empty one. Each element is cast to JsonObject
    /// and passed to FromJSON, so a null element becomes a null list entry.
    /// </summary>
    internal static Sybase.Collections.GenericList<WELRANO_INCIDENT_TEXT_PRODUCT_rs> FromJSONList(object __array) {
      global::com.sybase.afx.json.JsonArray _jsonArray = (global::com.sybase.afx.json.JsonArray) __array;
      Sybase.Collections.GenericList<WELRANO_INCIDENT_TEXT_PRODUCT_rs> _list = _jsonArray == null ? null : new Sybase.Collections.GenericList<WELRANO_INCIDENT_TEXT_PRODUCT_rs>(_jsonArray.Count);
      if (_list != null) {
        foreach (var _jsonElement in _jsonArray) {
          _list.Add(FromJSON((global::com.sybase.afx.json.JsonObject) _jsonElement));
        }
      }
      return _list;
    }

    internal static global::com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<WELRANO_INCIDENT_TEXT_PRODUCT_rs> _list) {
      return ToJSONList(_list, false);
    }

    internal static global::com.sybase.afx.json.JsonArray ToJSONListWithoutBigAttribute(Sybase.Collections.GenericList<WELRANO_INCIDENT_TEXT_PRODUCT_rs> _list) {
      return ToJSONList(_list, false, false);
    }

    internal static global::com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<WELRANO_INCIDENT_TEXT_PRODUCT_rs> _list, bool __buildGraph) {
      return ToJSONList(_list, __buildGraph, true);
    }

    /// <summary>
    /// A null list gives a null array. Each entry goes through the three-argument ToJSON, so user
    /// attributes stay on, and a null entry becomes a null array element.
    /// </summary>
    internal static global::com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<WELRANO_INCIDENT_TEXT_PRODUCT_rs> _list, bool __buildGraph, bool __includeBig) {
      global::com.sybase.afx.json.JsonArray _jsonArray = _list == null ? null : new global::com.sybase.afx.json.JsonArray(_list.Count);
      if (_jsonArray != null) {
        foreach (WELRANO_INCIDENT_TEXT_PRODUCT_rs _object in _list) {
          _jsonArray.Add(ToJSON(_object, __buildGraph, __includeBig));
        }
      }
      return _jsonArray;
    }

  }

}
