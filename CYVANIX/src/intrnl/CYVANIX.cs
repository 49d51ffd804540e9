using Sybase.Mobile;
using Sybase.Persistence;
using System;
using System.Data;
using System.Data.Common;
using Sybase.Collections;

using Sybase.Reflection;
using com.sybase.afx.util;
using com.sybase.afx.json;


using Microsoft.Win32;
using System.IO.IsolatedStorage;

namespace CYVANIX.intrnl
{
#if false // replay service for WELRANO_DATA_TAX, which is a read-only object (no pending/replay state) that nothing replays
public class WELRANO_DATA_TAX_rs
{
    public WELRANO_DATA_TAX_rs()
    {
        _init();
    }

    protected void _init()
    {
    }

    /// <summary>
    /// Queues the entity's last operation for replay to the server, storing the serialized entity
    /// as the replay parameter.
    /// </summary>
    public void RbsReplayInternal(WELRANO_DATA_TAX entity)
    {
        OperationReplay r = new OperationReplay();
        // "." marks a replay not yet tied to a server-assigned client id; GetRemoteId in
        // SynchronizationGroup skips key generators that still hold this value.
        r.RemoteId = ".";
        r.Component = "CYVANIX.WELRANO_DATA_TAX_rs";
        r.EntityKey = entity.KeyToString();
        r.Operation = entity.LastOperation;
        // Deletes are sent without large attributes, since only the key is needed to remove the
        // row on the server.
        bool __includeBigAttribute = !"delete".Equals(r.Operation);

        JsonObject jsonParam = new JsonObject();
        jsonParam.Put( "entity", WELRANO_DATA_TAX.__toJSON(entity, __includeBigAttribute) );

        ConnectionWrapper __connection = CYVANIXDB.AcquireDBWriteConnection();
        LocalTransaction __trans = null;

        // The replay record and its parameters are written in one transaction so a queued replay
        // never exists without its entity payload.
        try {
            __trans = __connection.BeginTransaction();
            JsonObject attrList = new JsonObject();
            r.Attributes = attrList.ToString();
            r.Save();
            r.SaveParameter(jsonParam);
            __trans.Commit();
        } catch (PersistenceException pe) {
            // If BeginTransaction itself throws, __trans is still null and this Rollback raises a
            // NullReferenceException that replaces the original exception.
            __trans.Rollback();
            throw(pe);
        } catch (ApplicationException ae) {
            __trans.Rollback();
            throw(ae);
        }
    }

    /// <summary>
    /// Applies the server's answer to a queued replay: on success clears the row's pending state,
    /// on failure marks it failed, then deletes the replay record. Callbacks run inside the
    /// transaction, so an exception from a handler rolls everything back.
    /// </summary>
    public void Finish_rbsReplayInternal(IOperationReplay _call_tmp)
    {
        OperationReplay r = (OperationReplay)_call_tmp;
        // Parameters must hold the JSON written by RbsReplayInternal; a non-object value makes
        // this cast throw before any transaction starts.
        JsonObject jsonParam = (JsonObject)JsonReader.Parse(r.Parameters);
        string exceptionMsg = r.Exception;


        WELRANO_DATA_TAX entity = WELRANO_DATA_TAX.__fromJSON(jsonParam.Get("entity"));

        ConnectionWrapper __connection = CYVANIXDB.AcquireDBWriteConnection();
        LocalTransaction __trans = null;

        try {
            __trans = __connection.BeginTransaction();

            // The replay counter captured when the operation was queued; it is compared below
            // against the stored row to tell whether the row changed again after this replay was
            // sent.
            long replayCounter = entity.ReplayCounter;
            // May be null when the row was removed locally after queuing; the failure branch then
            // falls back to the deserialized entity.
            WELRANO_DATA_TAX finder = WELRANO_DATA_TAX.Find(entity._pk());
            WELRANO_DATA_TAX downloadState = null;
            if (finder != null)
            {
                downloadState = finder.DownloadState;
            }

            // A null exception message means the server accepted the operation; any non-null text,
            // including an empty one, takes the failure branch.
            if (exceptionMsg == null) {
                CYVANIXDB.GetCallbackHandler().OnReplaySuccess(entity);
                WELRANO_DATA_TAX.GetCallbackHandler().OnReplaySuccess(entity);

                // A success only clears the pending state when the stored row is still waiting on
                // this same replay; a row already resubmitted under a newer counter is left
                // pending.
                if (finder != null && finder.IsPending)
                {
                    long ___replayPending = finder.ReplayPending;
                    if (___replayPending == replayCounter)
                    {
                        // If the row has not been modified since it was queued, the pending change
                        // is dropped entirely; otherwise only the replay markers are reset so the
                        // newer local edit stays pending.
                        if (___replayPending == finder.ReplayCounter) {
                            finder._cancelPending2(false);
                        } else {
                            finder.ReplayPending = 0;
                            finder.ReplayFailure = 0;
                            finder.__update(true);
                        }
                    }
                }
            } else {
                if (finder != null) {
                    // Records which replay failed before the counters are cascaded, so the failure
                    // value reflects the pending replay rather than a later one.
                    finder.ReplayFailure = finder.ReplayPending;
                    finder._cascadeUpdateReplayCounterPending(false);
                }
                else {
                    entity.ReplayFailure = entity.ReplayPending;
                    entity._cascadeUpdateReplayCounterPending(false);
                }

                // When the failed replay is still the current one, a fresh counter is issued so a
                // later resubmit is distinguishable from this failed attempt, and the failed
                // counter is kept in ReplayFailure.
                if (finder != null && finder.ReplayPending == replayCounter) {
                    finder.ReplayPending = 0;
                    finder.ReplayCounter = KeyGenerator.GenerateId();
                    finder.ReplayFailure = replayCounter;
                    finder.__update(true);
                }

                CYVANIXDB.GetCallbackHandler().OnReplayFailure(entity);
                WELRANO_DATA_TAX.GetCallbackHandler().OnReplayFailure(entity);
            }

            // The queued replay record is removed in the same transaction as the row updates, so a
            // rollback leaves it queued for another pass.
            r.Delete();

            __trans.Commit();
        } catch (PersistenceException pe) {
            __trans.Rollback();
            throw(pe);
        } catch (ApplicationException ae) {
            __trans.Rollback();
            throw(ae);
        }
    }

    public static WELRANO_DATA_TAX_rs __fromJSON(object _json)
    {
        return FromJSON(_json);
    }

    /// <summary>
    /// Returns null for null input; any other value must be a JsonObject or the cast throws.
    /// </summary>
    internal static WELRANO_DATA_TAX_rs FromJSON(object _json)
    {
        if (_json == null) {
            return null;
        }
        WELRANO_DATA_TAX_rs obj = new WELRANO_DATA_TAX_rs();
        obj._fromJSON((JsonObject)_json);
        return obj;
    }

    /// <summary>
    /// This type has no attributes of its own, so there is nothing to read.
    /// </summary>
    internal void _fromJSON(JsonObject _json)
    {
    }


    public static JsonObject __toJSON(WELRANO_DATA_TAX_rs _object)
    {
        return ToJSON(_object);
    }

    public static JsonObject __toJSON(WELRANO_DATA_TAX_rs _object, bool _includeBigAttribute)
    {
        if (_includeBigAttribute)
            return ToJSON( _object);
        return ToJSONWithoutBigAttribute( _object);
    }

    internal static JsonObject ToJSONWithoutUserAttributes(WELRANO_DATA_TAX_rs _object)
    {
        return ToJSON(_object, false, false, false);
    }

    internal static JsonObject ToJSONWithoutBigAttribute(WELRANO_DATA_TAX_rs _object)
    {
        return ToJSON(_object, false, false, true);
    }

    internal static JsonObject ToJSON(WELRANO_DATA_TAX_rs _object)
    {
        return ToJSON(_object, false, true, true);
    }

    internal static JsonObject ToJSON(WELRANO_DATA_TAX_rs _object,
                                          bool __buildGraph)
    {
        return ToJSON(_object, __buildGraph, true, true);
    }

    internal static JsonObject ToJSON(WELRANO_DATA_TAX_rs _object,
                                          bool __buildGraph, bool _includeBigAttribute)
    {
        return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
    }

    internal static JsonObject ToJSON(WELRANO_DATA_TAX_rs _object,
                                          bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
    {
        if (_object == null)
            return null;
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

    internal JsonObject _toJSON(bool __buildGraph,
        bool _includeBigAttribute, bool _includeUserAttributes)
    {
        return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
    }

    /// <summary>
    /// Always produces an empty object because the type carries no attributes; the flags have no
    /// effect here.
    /// </summary>
    internal JsonObject _toJSON(bool __buildGraph,
        bool _includeBigAttribute, bool _includeUserAttributes,
        bool _isOldJson)
    {
        JsonObject json = new JsonObject();
        return json;
    }


    public static GenericList<WELRANO_DATA_TAX_rs> __fromJSONList(object __array)
    {
        return FromJSONList( __array);
    }

    public static JsonArray __toJSONList( GenericList<WELRANO_DATA_TAX_rs> __array)
    {
        return ToJSONList( __array);
    }

    /// <summary>
    /// A null array yields null rather than an empty list; null elements become null entries.
    /// </summary>
    internal static GenericList<WELRANO_DATA_TAX_rs> FromJSONList(object __array)
    {
        JsonArray jarray = (JsonArray) __array;
        if (jarray == null) {
            return null;
        }
        GenericList<WELRANO_DATA_TAX_rs> list = new GenericList<WELRANO_DATA_TAX_rs>(jarray.Count);
        foreach (Object jobj in jarray) {
            list.Add(FromJSON(jobj));
        }
        return list;
    }

    internal static JsonArray ToJSONList( GenericList<WELRANO_DATA_TAX_rs> _list)
    {
        return ToJSONList(_list, false);
    }

    internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_DATA_TAX_rs> _list)
    {
        return ToJSONList(_list, false, false);
    }

    internal static JsonArray ToJSONList( GenericList<WELRANO_DATA_TAX_rs> _list, bool __buildGraph)
    {
        return ToJSONList(_list, __buildGraph, true);
    }

    /// <summary>
    /// Null list yields null; a null element becomes a null entry through ToJSON.
    /// </summary>
    internal static JsonArray ToJSONList( GenericList<WELRANO_DATA_TAX_rs> _list, bool __buildGraph, bool __includeBig)
    {
        if (_list == null) {
            return null;
        }
        JsonArray jarray = new JsonArray(_list.Count);
        foreach (WELRANO_DATA_TAX_rs _object in _list) {
            jarray.Add(ToJSON(_object, __buildGraph, __includeBig));
        }
        return jarray;
    }

}
#endif


public class WELRANO_HIERARCHY_rs
{
    public WELRANO_HIERARCHY_rs()
    {
        _init();
    }

    protected void _init()
    {
    }

    /// <summary>
    /// Same queuing as the tax replay helper; here rethrowing with a bare throw keeps the original
    /// stack trace.
    /// </summary>
    public void RbsReplayInternal(WELRANO_HIERARCHY entity)
    {
        OperationReplay r = new OperationReplay();
        r.RemoteId = ".";
        r.Component = "CYVANIX.WELRANO_HIERARCHY_rs";
        r.EntityKey = entity.KeyToString();
        r.Operation = entity.LastOperation;
        bool __includeBigAttribute = !"delete".Equals(r.Operation);

        JsonObject jsonParam = new JsonObject();
        jsonParam.Put( "entity", WELRANO_HIERARCHY.__toJSON(entity, __includeBigAttribute) );

        ConnectionWrapper __connection = CYVANIXDB.AcquireDBWriteConnection();
        LocalTransaction __trans = null;

        try {
            __trans = __connection.BeginTransaction();
            JsonObject attrList = new JsonObject();
            r.Attributes = attrList.ToString();
            r.Save();
            r.SaveParameter(jsonParam);
            __trans.Commit();
        } catch (PersistenceException) {
            __trans.Rollback();
            throw;
        } catch (ApplicationException) {
            __trans.Rollback();
            throw;
        }
    }

    /// <summary>
    /// Same success and failure handling as the tax replay helper, applied to hierarchy rows.
    /// </summary>
    public void Finish_rbsReplayInternal(IOperationReplay _call_tmp)
    {
        OperationReplay r = (OperationReplay)_call_tmp;
        JsonObject jsonParam = (JsonObject)JsonReader.Parse(r.Parameters);
        string exceptionMsg = r.Exception;


        WELRANO_HIERARCHY entity = WELRANO_HIERARCHY.__fromJSON(jsonParam.Get("entity"));

        ConnectionWrapper __connection = CYVANIXDB.AcquireDBWriteConnection();
        LocalTransaction __trans = null;

        try {
            __trans = __connection.BeginTransaction();

            long replayCounter = entity.ReplayCounter;
            WELRANO_HIERARCHY finder = WELRANO_HIERARCHY.Find(entity._pk());
            WELRANO_HIERARCHY downloadState = null;
            if (finder != null)
            {
                downloadState = finder.DownloadState;
            }

            if (exceptionMsg == null) {
                CYVANIXDB.GetCallbackHandler().OnReplaySuccess(entity);
                WELRANO_HIERARCHY.GetCallbackHandler().OnReplaySuccess(entity);

                if (finder != null && finder.IsPending)
                {
                    long ___replayPending = finder.ReplayPending;
                    if (___replayPending == replayCounter)
                    {
                        if (___replayPending == finder.ReplayCounter) {
                            finder._cancelPending2(false);
                        } else {
                            finder.ReplayPending = 0;
                            finder.ReplayFailure = 0;
                            finder.__update(true);
                        }
                    }
                }
            } else {
                if (finder != null) {
                    finder.ReplayFailure = finder.ReplayPending;
                    finder._cascadeUpdateReplayCounterPending(false);
                }
                else {
                    entity.ReplayFailure = entity.ReplayPending;
                    entity._cascadeUpdateReplayCounterPending(false);
                }

                if (finder != null && finder.ReplayPending == replayCounter) {
                    finder.ReplayPending = 0;
                    finder.ReplayCounter = KeyGenerator.GenerateId();
                    finder.ReplayFailure = replayCounter;
                    finder.__update(true);
                }

                CYVANIXDB.GetCallbackHandler().OnReplayFailure(entity);
                WELRANO_HIERARCHY.GetCallbackHandler().OnReplayFailure(entity);
            }

            r.Delete();

            __trans.Commit();
        } catch (PersistenceException) {
            __trans.Rollback();
            throw;
        } catch (ApplicationException) {
            __trans.Rollback();
            throw;
        }
    }

    public static WELRANO_HIERARCHY_rs __fromJSON(object _json)
    {
        return FromJSON(_json);
    }

    internal static WELRANO_HIERARCHY_rs FromJSON(object _json)
    {
        if (_json == null) {
            return null;
        }
        WELRANO_HIERARCHY_rs obj = new WELRANO_HIERARCHY_rs();
        obj._fromJSON((JsonObject)_json);
        return obj;
    }

    internal void _fromJSON(JsonObject _json)
    {
    }


    public static JsonObject __toJSON(WELRANO_HIERARCHY_rs _object)
    {
        return ToJSON(_object);
    }

    public static JsonObject __toJSON(WELRANO_HIERARCHY_rs _object, bool _includeBigAttribute)
    {
        if (_includeBigAttribute)
            return ToJSON( _object);
        return ToJSONWithoutBigAttribute( _object);
    }

    internal static JsonObject ToJSONWithoutUserAttributes(WELRANO_HIERARCHY_rs _object)
    {
        return ToJSON(_object, false, false, false);
    }

    internal static JsonObject ToJSONWithoutBigAttribute(WELRANO_HIERARCHY_rs _object)
    {
        return ToJSON(_object, false, false, true);
    }

    internal static JsonObject ToJSON(WELRANO_HIERARCHY_rs _object)
    {
        return ToJSON(_object, false, true, true);
    }

    internal static JsonObject ToJSON(WELRANO_HIERARCHY_rs _object,
                                          bool __buildGraph)
    {
        return ToJSON(_object, __buildGraph, true, true);
    }

    internal static JsonObject ToJSON(WELRANO_HIERARCHY_rs _object,
                                          bool __buildGraph, bool _includeBigAttribute)
    {
        return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
    }

    internal static JsonObject ToJSON(WELRANO_HIERARCHY_rs _object,
                                          bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
    {
        if (_object == null)
            return null;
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

    internal JsonObject _toJSON(bool __buildGraph,
        bool _includeBigAttribute, bool _includeUserAttributes)
    {
        return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
    }

    internal JsonObject _toJSON(bool __buildGraph,
        bool _includeBigAttribute, bool _includeUserAttributes,
        bool _isOldJson)
    {
        JsonObject json = new JsonObject();
        return json;
    }


    public static GenericList<WELRANO_HIERARCHY_rs> __fromJSONList(object __array)
    {
        return FromJSONList( __array);
    }

    public static JsonArray __toJSONList( GenericList<WELRANO_HIERARCHY_rs> __array)
    {
        return ToJSONList( __array);
    }

    internal static GenericList<WELRANO_HIERARCHY_rs> FromJSONList(object __array)
    {
        JsonArray jarray = (JsonArray) __array;
        if (jarray == null) {
            return null;
        }
        GenericList<WELRANO_HIERARCHY_rs> list = new GenericList<WELRANO_HIERARCHY_rs>(jarray.Count);
        foreach (Object jobj in jarray) {
            list.Add(FromJSON(jobj));
        }
        return list;
    }

    internal static JsonArray ToJSONList( GenericList<WELRANO_HIERARCHY_rs> _list)
    {
        return ToJSONList(_list, false);
    }

    internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_HIERARCHY_rs> _list)
    {
        return ToJSONList(_list, false, false);
    }

    internal static JsonArray ToJSONList( GenericList<WELRANO_HIERARCHY_rs> _list, bool __buildGraph)
    {
        return ToJSONList(_list, __buildGraph, true);
    }

    internal static JsonArray ToJSONList( GenericList<WELRANO_HIERARCHY_rs> _list, bool __buildGraph, bool __includeBig)
    {
        if (_list == null) {
            return null;
        }
        JsonArray jarray = new JsonArray(_list.Count);
        foreach (WELRANO_HIERARCHY_rs _object in _list) {
            jarray.Add(ToJSON(_object, __buildGraph, __includeBig));
        }
        return jarray;
    }

}


public class WELRANO_INCIDENT_TEXT_DESCRIPTION_rs
{
    public WELRANO_INCIDENT_TEXT_DESCRIPTION_rs()
    {
        _init();
    }

    protected void _init()
    {
    }

    /// <summary>
    /// Same queuing as the tax replay helper, for incident description rows.
    /// </summary>
    public void RbsReplayInternal(WELRANO_INCIDENT_TEXT_DESCRIPTION entity)
    {
        OperationReplay r = new OperationReplay();
        r.RemoteId = ".";
        r.Component = "CYVANIX.WELRANO_INCIDENT_TEXT_DESCRIPTION_rs";
        r.EntityKey = entity.KeyToString();
        r.Operation = entity.LastOperation;
        bool __includeBigAttribute = !"delete".Equals(r.Operation);

        JsonObject jsonParam = new JsonObject();
        jsonParam.Put( "entity", WELRANO_INCIDENT_TEXT_DESCRIPTION.__toJSON(entity, __includeBigAttribute) );

        ConnectionWrapper __connection = CYVANIXDB.AcquireDBWriteConnection();
        LocalTransaction __trans = null;

        try {
            __trans = __connection.BeginTransaction();
            JsonObject attrList = new JsonObject();
            r.Attributes = attrList.ToString();
            r.Save();
            r.SaveParameter(jsonParam);
            __trans.Commit();
        } catch (PersistenceException) {
            __trans.Rollback();
            throw;
        } catch (ApplicationException) {
            __trans.Rollback();
            throw;
        }
    }

    /// <summary>
    /// Same success and failure handling as the tax replay helper, applied to incident description
    /// rows.
    /// </summary>
    public void Finish_rbsReplayInternal(IOperationReplay _call_tmp)
    {
        OperationReplay r = (OperationReplay)_call_tmp;
        JsonObject jsonParam = (JsonObject)JsonReader.Parse(r.Parameters);
        string exceptionMsg = r.Exception;


        WELRANO_INCIDENT_TEXT_DESCRIPTION entity = WELRANO_INCIDENT_TEXT_DESCRIPTION.__fromJSON(jsonParam.Get("entity"));

        ConnectionWrapper __connection = CYVANIXDB.AcquireDBWriteConnection();
        LocalTransaction __trans = null;

        try {
            __trans = __connection.BeginTransaction();

            long replayCounter = entity.ReplayCounter;
            WELRANO_INCIDENT_TEXT_DESCRIPTION finder = WELRANO_INCIDENT_TEXT_DESCRIPTION.Find(entity._pk());
            WELRANO_INCIDENT_TEXT_DESCRIPTION downloadState = null;
            if (finder != null)
            {
                downloadState = finder.DownloadState;
            }

            if (exceptionMsg == null) {
                CYVANIXDB.GetCallbackHandler().OnReplaySuccess(entity);
                WELRANO_INCIDENT_TEXT_DESCRIPTION.GetCallbackHandler().OnReplaySuccess(entity);

                if (finder != null && finder.IsPending)
                {
                    long ___replayPending = finder.ReplayPending;
                    if (___replayPending == replayCounter)
                    {
                        if (___replayPending == finder.ReplayCounter) {
                            finder._cancelPending2(false);
                        } else {
                            finder.ReplayPending = 0;
                            finder.ReplayFailure = 0;
                            finder.__update(true);
                        }
                    }
                }
            } else {
                if (finder != null) {
                    finder.ReplayFailure = finder.ReplayPending;
                    finder._cascadeUpdateReplayCounterPending(false);
                }
                else {
                    entity.ReplayFailure = entity.ReplayPending;
                    entity._cascadeUpdateReplayCounterPending(false);
                }

                if (finder != null && finder.ReplayPending == replayCounter) {
                    finder.ReplayPending = 0;
                    finder.ReplayCounter = KeyGenerator.GenerateId();
                    finder.ReplayFailure = replayCounter;
                    finder.__update(true);
                }

                CYVANIXDB.GetCallbackHandler().OnReplayFailure(entity);
                WELRANO_INCIDENT_TEXT_DESCRIPTION.GetCallbackHandler().OnReplayFailure(entity);
            }

            r.Delete();

            __trans.Commit();
        } catch (PersistenceException) {
            __trans.Rollback();
            throw;
        } catch (ApplicationException) {
            __trans.Rollback();
            throw;
        }
    }

    public static WELRANO_INCIDENT_TEXT_DESCRIPTION_rs __fromJSON(object _json)
    {
        return FromJSON(_json);
    }

    internal static WELRANO_INCIDENT_TEXT_DESCRIPTION_rs FromJSON(object _json)
    {
        if (_json == null) {
            return null;
        }
        WELRANO_INCIDENT_TEXT_DESCRIPTION_rs obj = new WELRANO_INCIDENT_TEXT_DESCRIPTION_rs();
        obj._fromJSON((JsonObject)_json);
        return obj;
    }

    internal void _fromJSON(JsonObject _json)
    {
    }


    public static JsonObject __toJSON(WELRANO_INCIDENT_TEXT_DESCRIPTION_rs _object)
    {
        return ToJSON(_object);
    }

    public static JsonObject __toJSON(WELRANO_INCIDENT_TEXT_DESCRIPTION_rs _object, bool _includeBigAttribute)
    {
        if (_includeBigAttribute)
            return ToJSON( _object);
        return ToJSONWithoutBigAttribute( _object);
    }

    internal static JsonObject ToJSONWithoutUserAttributes(WELRANO_INCIDENT_TEXT_DESCRIPTION_rs _object)
    {
        return ToJSON(_object, false, false, false);
    }

    internal static JsonObject ToJSONWithoutBigAttribute(WELRANO_INCIDENT_TEXT_DESCRIPTION_rs _object)
    {
        return ToJSON(_object, false, false, true);
    }

    internal static JsonObject ToJSON(WELRANO_INCIDENT_TEXT_DESCRIPTION_rs _object)
    {
        return ToJSON(_object, false, true, true);
    }

    internal static JsonObject ToJSON(WELRANO_INCIDENT_TEXT_DESCRIPTION_rs _object,
                                          bool __buildGraph)
    {
        return ToJSON(_object, __buildGraph, true, true);
    }

    internal static JsonObject ToJSON(WELRANO_INCIDENT_TEXT_DESCRIPTION_rs _object,
                                          bool __buildGraph, bool _includeBigAttribute)
    {
        return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
    }

    internal static JsonObject ToJSON(WELRANO_INCIDENT_TEXT_DESCRIPTION_rs _object,
                                          bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
    {
        if (_object == null)
            return null;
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

    internal JsonObject _toJSON(bool __buildGraph,
        bool _includeBigAttribute, bool _includeUserAttributes)
    {
        return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
    }

    internal JsonObject _toJSON(bool __buildGraph,
        bool _includeBigAttribute, bool _includeUserAttributes,
        bool _isOldJson)
    {
        JsonObject json = new JsonObject();
        return json;
    }


    public static GenericList<WELRANO_INCIDENT_TEXT_DESCRIPTION_rs> __fromJSONList(object __array)
    {
        return FromJSONList( __array);
    }

    public static JsonArray __toJSONList( GenericList<WELRANO_INCIDENT_TEXT_DESCRIPTION_rs> __array)
    {
        return ToJSONList( __array);
    }

    internal static GenericList<WELRANO_INCIDENT_TEXT_DESCRIPTION_rs> FromJSONList(object __array)
    {
        JsonArray jarray = (JsonArray) __array;
        if (jarray == null) {
            return null;
        }
        GenericList<WELRANO_INCIDENT_TEXT_DESCRIPTION_rs> list = new GenericList<WELRANO_INCIDENT_TEXT_DESCRIPTION_rs>(jarray.Count);
        foreach (Object jobj in jarray) {
            list.Add(FromJSON(jobj));
        }
        return list;
    }

    internal static JsonArray ToJSONList( GenericList<WELRANO_INCIDENT_TEXT_DESCRIPTION_rs> _list)
    {
        return ToJSONList(_list, false);
    }

    internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_INCIDENT_TEXT_DESCRIPTION_rs> _list)
    {
        return ToJSONList(_list, false, false);
    }

    internal static JsonArray ToJSONList( GenericList<WELRANO_INCIDENT_TEXT_DESCRIPTION_rs> _list, bool __buildGraph)
    {
        return ToJSONList(_list, __buildGraph, true);
    }

    internal static JsonArray ToJSONList( GenericList<WELRANO_INCIDENT_TEXT_DESCRIPTION_rs> _list, bool __buildGraph, bool __includeBig)
    {
        if (_list == null) {
            return null;
        }
        JsonArray jarray = new JsonArray(_list.Count);
        foreach (WELRANO_INCIDENT_TEXT_DESCRIPTION_rs _object in _list) {
            jarray.Add(ToJSON(_object, __buildGraph, __includeBig));
        }
        return jarray;
    }

}


/// <summary>
/// Wraps the stored automatic sync schedule of one sync group, loading or creating its subscription
/// row on first use.
/// </summary>
public class SynchronizationGroup : ISynchronizationGroup {
  private String name;
  private SISSubscription __sisSubscription;

  /// <summary>
  /// Returns the first key generator whose remote id has been assigned; an empty string means the
  /// client has no server id yet, and that empty id then becomes part of the subscription key.
  /// </summary>
  private String GetRemoteId(){
    foreach (KeyGenerator key in KeyGenerator.FindAll()) {
      if (!key.RemoteId.Equals(".")){
        return key.RemoteId;
      }
    }
    return "";
  }

  /// <summary>
  /// Constructor.
  /// </summary>
  ///
  private SynchronizationGroup(String ___name) {
    name=___name;
    __sisSubscription = null;
  }

  /// <summary>
  /// Method for initialization.
  /// </summary>
  private  void initialize() {
    // The subscription is looked up by client id, domain, package and sync group together; a
    // change in any of them yields a different, new subscription.
    SISSubscriptionKey key = new SISSubscriptionKey();
    key.ClientId = GetRemoteId();
    
    // get domain name from the synchronization profile
    String domName = CYVANIXDB.GetSynchronizationProfile().DomainName;
    
    // if null or empty, get it from the default application settings
    if (domName == null || domName.Length == 0) {
        domName = Application.GetInstance().ApplicationSettings.GetStringProperty(ConnectionPropertyType.DomainName);
    }
    
    // if still null, set it to "default"
    if (domName == null || domName.Length == 0) {
        domName = "default";
    }        
    
	key.Domain = domName;
   
    key.Package = CYVANIXDB.GetPackageName();
    key.SyncGroup = name;
    // When none is found, a new subscription is built in memory only; it is not stored until Save
    // is called.
    __sisSubscription = SISSubscription.Find(key);
    if (__sisSubscription == null){
      __sisSubscription = new SISSubscription();
      __sisSubscription.Domain = key.Domain;
      __sisSubscription.Package = key.Package;
      __sisSubscription.SyncGroup = key.SyncGroup;
      __sisSubscription.ClientId = key.ClientId;
      __sisSubscription.Username = CYVANIXDB.GetSyncUsername();
      __sisSubscription.DeviceId = PidUtil.GetId();
   }
  }


  /// <summary>
  /// Check if SynchronizationGroup has been initialized.
  /// </summary>
  private void checkInitialize() {
    // Double-checked so concurrent first calls on one instance initialize once; the field is not
    // volatile.
    if (__sisSubscription == null) {
        lock (this) {
            if (__sisSubscription == null) {
                initialize();
            }
        }
    }
  }


  /// <summary>
  /// Get a SynchronizationGroup object.
  /// </summary>
  ///
  public static SynchronizationGroup GetInstance(String ___name){
    // Each call returns a new, uninitialized instance; settings from one instance reach another
    // only through Save.
    return new SynchronizationGroup(___name);
  }

  /// <summary>
  /// The name of sync group.
  /// </summary>
  public String Name{
    get{
      return name;
    }
  }

  /// <summary>
  /// Check if admin locking is enabled or disabled on the sync group.
  /// </summary>
  public bool AdminLock{
    get{
      checkInitialize();
      return __sisSubscription.AdminLock;
    }
  }

  /// <summary>
  /// Enable or Disable SIS(SynchronizationInterval Schedule) for the sync group.
  /// </summary>
  public bool EnableSIS{
    get{
      checkInitialize();
      return __sisSubscription.Enable;
    }
    set{
      checkInitialize();
      __sisSubscription.Enable = value;
    }
  }

  /// <summary>
  /// Set the interval between each SIS-triggered synchronization for the sync group.
  /// </summary>
  public int Interval{
    // Setting the interval only changes the in-memory subscription until Save is called.
    get{
      checkInitialize();
      return __sisSubscription.Interval;
    }
    set{
      checkInitialize();
      __sisSubscription.Interval = value;
    }
  }

  /// <summary>
  /// Persist this sync group. This function must be invoked to save any settings changes on the sync group .
  /// </summary>
  public void Save() {
    checkInitialize();
    // Connection details are refreshed from the current sync profile on every save, with "TCN" and
    // "sup" as defaults when those properties are absent.
    __sisSubscription.Protocol = CYVANIXDB.GetSynchronizationProfile().GetProperty("protocol", "TCN");
        __sisSubscription.Address = CYVANIXDB.GetSynchronizationProfile().GetProperty("address");
    __sisSubscription.Appname = CYVANIXDB.GetSynchronizationProfile().GetProperty("appname", "sup");
    __sisSubscription.Save();
  }


    /// <summary>
    /// Obtain string representation of SynchronizationGroup.
    /// </summary>
    public string ToString(){
      return name;
    }
}

}
namespace CYVANIX.intrnl
{

public class WELRANO_DATA_TAXMetaData : EntityMetaData
{

    public WELRANO_DATA_TAXMetaData(){
      _init();
    }

    protected void _init()
    {
        // The id must be unique among registered entity metadata; the other tables here use 22, 24
        // and 50.
        SetId(21);

        SetAttributes(new AttributeMetaDataList());
        SetOperations(new OperationMetaDataList());
        SetAttributeMap(new AttributeMap());
        SetOperationMap(new OperationMap());

        // Attribute indexes must be dense and match their position; the quoted last argument is
        // the stored column name.
        AddAttributeWithParams(0, "CONDITION_TYPE", "string", 4, false, false, false, false, false, false, "\"a\"");
        AddAttributeWithParams(1, "CONDITION_PRIORITY", "string", 2, false, false, false, false, false, false, "\"b\"");
        AddAttributeWithParams(2, "KEY_VALUE", "string", 255, false, false, false, false, false, false, "\"c\"");
        AddAttributeWithParams(3, "ST_VALUE", "string", 255, false, false, false, false, false, false, "\"d\"");
        AddAttributeWithParams(4, "TAX", "decimal", -1, false, false, false, false, false, false, "\"e\"");
        AddAttributeWithParams(5, "BASE", "decimal", -1, false, false, false, false, false, false, "\"f\"");
        // The surrogate key is the only attribute flagged in the sixth position, matching the long
        // primary key returned by _pk.
        AddAttributeWithParams(6, "surrogateKey", "long", -1, false, true, false, false, false, false, "\"g\"");
        InitAttributeMapFromAttributes();

        AddOperationWithParams(2514, "findAll", "WELRANO_DATA_TAX*", true);
        OperationMetaData findByCONDITION_TYPE__t371 = AddOperationWithParams(2516, "findByCONDITION_TYPE", "WELRANO_DATA_TAX*", true);
        AddParameterForOperation(findByCONDITION_TYPE__t371, "CONDITION_TYPE", "string");
        OperationMetaData findByCONDITION_PRIORITY__t372 = AddOperationWithParams(2519, "findByCONDITION_PRIORITY", "WELRANO_DATA_TAX*", true);
        AddParameterForOperation(findByCONDITION_PRIORITY__t372, "CONDITION_PRIORITY", "string");
        OperationMetaData findByKEY_VALUE__t373 = AddOperationWithParams(2522, "findByKEY_VALUE", "WELRANO_DATA_TAX*", true);
        AddParameterForOperation(findByKEY_VALUE__t373, "KEY_VALUE", "string");
        // The lookup key is the three condition columns together, unlike the single surrogate key
        // used for storage.
        OperationMetaData findByPrimaryKey__t375 = AddOperationWithParams(2525, "findByPrimaryKey", "WELRANO_DATA_TAX", true);
        AddParameterForOperation(findByPrimaryKey__t375, "CONDITION_TYPE", "string");
        AddParameterForOperation(findByPrimaryKey__t375, "CONDITION_PRIORITY", "string");
        AddParameterForOperation(findByPrimaryKey__t375, "KEY_VALUE", "string");
        AddOperationWithParams(13711, "isNew", "boolean", false);
        AddOperationWithParams(13712, "isDirty", "boolean", false);
        AddOperationWithParams(13713, "isDeleted", "boolean", false);
        AddOperationWithParams(13714, "refresh", "void", false);
        AddOperationWithParams(13715, "_pk", "long?", false);
        OperationMetaData findWithQuery__q156 = AddOperationWithParams(13716, "findWithQuery", "WELRANO_DATA_TAX*", true);
        AddParameterForOperation(findWithQuery__q156, "query", "Sybase.Persistence.Query");
        OperationMetaData getSize__q158 = AddOperationWithParams(13718, "getSize", "int", true);
        AddParameterForOperation(getSize__q158, "query", "Sybase.Persistence.Query");
        InitOperationMapFromOperations();

        SetName("WELRANO_DATA_TAX");
        SetTable("\"cyvanix_1_5_0_0_welrano_data_tax\"");
        // All three data tables belong to the same sync group, so they are refreshed together.
        SetSynchronizationGroup( "SyncDynamicData");

    }
    
}

#if false // a second copy of this metadata over another schema; the built copies are intrnl/WELRANO_HIERARCHYMetaData.cs and intrnl/WELRANO_INCIDENT_TEXT_DESCRIPTIONMetaData.cs
public class WELRANO_HIERARCHYMetaData : EntityMetaData
{

    public WELRANO_HIERARCHYMetaData(){
      _init();
    }

    protected void _init()
    {
        SetId(22);

        SetAttributes(new AttributeMetaDataList());
        SetOperations(new OperationMetaDataList());
        SetAttributeMap(new AttributeMap());
        SetOperationMap(new OperationMap());

        AddAttributeWithParams(0, "EMPLID", "string", -1, true, false, false, false, false, false, "\"a\"");
        AddAttributeWithParams(1, "HIERARCHY_ID", "string", -1, true, false, false, false, false, false, "\"b\"");
        AddAttributeWithParams(2, "EFFDT", "string", -1, true, false, false, false, false, false, "\"c\"");
        AddAttributeWithParams(3, "ACTION", "string", -1, false, false, false, false, false, false, "\"d\"");
        AddAttributeWithParams(4, "ACTION_REASON", "string", -1, false, false, false, false, false, false, "\"e\"");
        AddAttributeWithParams(5, "REASON_TEXT", "string", -1, false, false, false, false, false, false, "\"f\"");
        AddAttributeWithParams(6, "CAN_ID", "string", -1, false, false, false, false, false, false, "\"g\"");
        AddAttributeWithParams(7, "COMPANY", "string", -1, false, false, false, false, false, false, "\"h\"");
        AddAttributeWithParams(8, "DEPTID", "string", -1, false, false, false, false, false, false, "\"i\"");
        AddAttributeWithParams(9, "CURRENCY_CD", "string", -1, false, false, false, false, false, false, "\"j\"");
        AddAttributeWithParams(10, "POSITION_NBR", "string", -1, false, false, false, false, false, false, "\"k\"");
        AddAttributeWithParams(11, "PER_ORG", "string", -1, false, false, false, false, false, false, "\"l\"");
        AddAttributeWithParams(12, "CHANGE_RSN", "string", -1, false, false, false, false, false, false, "\"m\"");
        AddAttributeWithParams(13, "CHG_REASON_TEXT", "string", -1, false, false, false, false, false, false, "\"n\"");
        AddAttributeWithParams(14, "CHG_EFFDT", "string", -1, false, false, false, false, false, false, "\"o\"");
        AddAttributeWithParams(15, "SUP_LEVEL", "string", -1, false, false, false, false, false, false, "\"p\"");
        AddAttributeWithParams(16, "POSITION_PATH", "string", -1, false, false, false, false, false, false, "\"q\"");
        AddAttributeWithParams(17, "POSITION_PATH_LEVEL", "string", -1, false, false, false, false, false, false, "\"r\"");
        AddAttributeWithParams(18, "NODE_TYPE", "string", -1, false, false, false, false, false, false, "\"s\"");
        AddAttributeWithParams(19, "nID", "long", -1, false, true, false, false, false, false, "\"t\"");
        // These two flags use the attribute name as the column name, unlike the single-letter
        // columns above.
        AddAttributeWithParams(20, "HAS_REPORTS", "boolean", -1, false, false, true, false, false, false, "\"HAS_REPORTS\"");
        AddAttributeWithParams(21, "ERROR_MGR", "boolean", -1, false, false, true, false, false, false, "\"ERROR_MGR\"");
        InitAttributeMapFromAttributes();

        AddOperationWithParams(2726, "findAll", "WELRANO_HIERARCHY*", true);
        OperationMetaData findByPrimaryKey__t439 = AddOperationWithParams(2728, "findByPrimaryKey", "WELRANO_HIERARCHY", true);
        AddParameterForOperation(findByPrimaryKey__t439, "EMPLID", "string");
        AddParameterForOperation(findByPrimaryKey__t439, "HIERARCHY_ID", "string");
        AddParameterForOperation(findByPrimaryKey__t439, "EFFDT", "string");
        AddOperationWithParams(13691, "isNew", "boolean", false);
        AddOperationWithParams(13692, "isDirty", "boolean", false);
        AddOperationWithParams(13693, "isDeleted", "boolean", false);
        AddOperationWithParams(13694, "refresh", "void", false);
        AddOperationWithParams(13695, "_pk", "long?", false);
        OperationMetaData findWithQuery__q176 = AddOperationWithParams(13696, "findWithQuery", "WELRANO_HIERARCHY*", true);
        AddParameterForOperation(findWithQuery__q176, "query", "Sybase.Persistence.Query");
        OperationMetaData getSize__q178 = AddOperationWithParams(13698, "getSize", "int", true);
        AddParameterForOperation(getSize__q178, "query", "Sybase.Persistence.Query");
        InitOperationMapFromOperations();

        SetName("WELRANO_HIERARCHY");
        SetTable("\"cyvanix_1_5_0_0_welrano_hierarchy\"");
        SetSynchronizationGroup( "SyncDynamicData");

    }
    
}

public class WELRANO_INCIDENT_TEXT_DESCRIPTIONMetaData : EntityMetaData
{

    public WELRANO_INCIDENT_TEXT_DESCRIPTIONMetaData(){
      _init();
    }

    protected void _init()
    {
        SetId(24);

        SetAttributes(new AttributeMetaDataList());
        SetOperations(new OperationMetaDataList());
        SetAttributeMap(new AttributeMap());
        SetOperationMap(new OperationMap());

        AddAttributeWithParams(0, "INCIDENT_ID", "string", -1, true, false, false, false, false, false, "\"a\"");
        AddAttributeWithParams(1, "SEQ_NBR", "long", -1, false, false, false, false, false, false, "\"b\"");
        AddAttributeWithParams(2, "NOTE", "string", -1, false, false, false, false, false, false, "\"c\"");
        AddAttributeWithParams(3, "EFFDT", "string", -1, false, false, false, false, false, false, "\"d\"");
        AddAttributeWithParams(4, "EFFSEQ", "long", -1, false, false, true, false, false, false, "\"e\"");
        AddAttributeWithParams(5, "DESCRLONG", "bigString?", -1, false, false, true, false, false, false, "\"DESCRLONG\"");
        // Stored under the column "It", not the next letter in sequence.
        AddAttributeWithParams(6, "nID", "long", -1, true, true, true, false, false, false, "\"It\"");
        AddAttributeWithParams(7, "DESCRLONG_length", "long", -1, false, false, true, false, false, false, "\"DESCRLONG_length\"");
        InitAttributeMapFromAttributes();

        AddOperationWithParams(2780, "findAll", "WELRANO_INCIDENT_TEXT_DESCRIPTION*", true);
        OperationMetaData findByPrimaryKey__t451 = AddOperationWithParams(2782, "findByPrimaryKey", "WELRANO_INCIDENT_TEXT_DESCRIPTION", true);
        AddParameterForOperation(findByPrimaryKey__t451, "INCIDENT_ID", "string");
        AddOperationWithParams(13701, "isNew", "boolean", false);
        AddOperationWithParams(13702, "isDirty", "boolean", false);
        AddOperationWithParams(13703, "isDeleted", "boolean", false);
        AddOperationWithParams(13704, "refresh", "void", false);
        AddOperationWithParams(13705, "_pk", "long?", false);
        OperationMetaData findWithQuery__q180 = AddOperationWithParams(13706, "findWithQuery", "WELRANO_INCIDENT_TEXT_DESCRIPTION*", true);
        AddParameterForOperation(findWithQuery__q180, "query", "Sybase.Persistence.Query");
        OperationMetaData getSize__q182 = AddOperationWithParams(13708, "getSize", "int", true);
        AddParameterForOperation(getSize__q182, "query", "Sybase.Persistence.Query");
        InitOperationMapFromOperations();

        SetName("WELRANO_INCIDENT_TEXT_DESCRIPTION");
        SetTable("\"cyvanix_1_5_0_0_welrano_incident_text_description\"");
        SetSynchronizationGroup( "SyncDynamicData");

    }
    
}
#endif

public class WELRANO_OPERATIONOtherOperationMetaData : EntityMetaData
{

    public WELRANO_OPERATIONOtherOperationMetaData(){
      _init();
    }

    protected void _init()
    {
        SetId(50);

        SetAttributes(new AttributeMetaDataList());
        SetOperations(new OperationMetaDataList());
        SetAttributeMap(new AttributeMap());
        SetOperationMap(new OperationMap());

        AddAttributeWithParams(0, "OPERATION_TYPE", "string", -1, false, false, false, false, true, false, "\"a\"");
        AddAttributeWithParams(1, "MOBILE_ID", "string", -1, false, false, false, false, true, false, "\"b\"");
        AddAttributeWithParams(2, "OPERATION_PARAM_IN", "CYVANIX.WELRANO_OPERATION_PARAM_IN*", -1, false, false, false, false, true, false, "\"c\"");
        AddAttributeWithParams(3, "OPERATION_TABLE_IN", "CYVANIX.WELRANO_OPERATION_TABLE_IN*", -1, false, false, false, false, true, false, "\"d\"");
        // Attributes numbered from 20001 are the pending and replay bookkeeping fields read by the
        // replay logic; their short column names must stay stable.
        AddAttributeWithParams(20001, "pending", "boolean", -1, false, false, true, false, false, false, "\"pending\"");
        AddAttributeWithParams(20002, "pendingChange", "char", 1, false, false, true, false, false, false, "\"_pc\"");
        AddAttributeWithParams(20005, "replayPending", "long", -1, false, false, true, false, false, false, "\"_rp\"");
        AddAttributeWithParams(20006, "replayFailure", "long", -1, false, false, true, false, false, false, "\"_rf\"");
        AddAttributeWithParams(4, "cvpOperation", "bigString?", -1, false, false, true, false, false, false, "\"cvp_operation_header\"");
        AddAttributeWithParams(5, "cvpOperationLobs", "bigString?", -1, false, false, true, false, false, false, "\"cvp_operation_lobs\"");
        AddAttributeWithParams(6, "id", "long", -1, false, true, false, false, false, false, "\"e\"");
        AddAttributeWithParams(20004, "replayCounter", "long", -1, false, false, true, false, false, false, "\"_rc\"");
        AddAttributeWithParams(20003, "disableSubmit", "boolean", -1, false, false, true, false, false, false, "\"_ds\"");
        AddAttributeWithParams(7, "cvpOperationLength", "long", -1, false, false, true, false, false, false, "\"cvpOperation_length\"");
        AddAttributeWithParams(8, "cvpOperationLobsLength", "long", -1, false, false, true, false, false, false, "\"cvpOperationLobs_length\"");
        InitAttributeMapFromAttributes();

        AddOperationWithParams(6890, "findAll", "WELRANO_OPERATIONOtherOperation*", true);
        AddOperationWithParams(6901, "create", "void", false, 'C');
        AddOperationWithParams(13558, "getPendingObjects", "WELRANO_OPERATIONOtherOperation*", true);
        // Second overload of getPendingObjects, filtered by a pendingChange character.
        OperationMetaData getPendingObjects__t348 = AddOperationWithParams(13560, "getPendingObjects", "WELRANO_OPERATIONOtherOperation*", true);
        AddParameterForOperation(getPendingObjects__t348, "pendingChange", "char");
        AddOperationWithParams(13563, "getReplayPendingObjects", "WELRANO_OPERATIONOtherOperation*", true);
        AddOperationWithParams(15049, "isNew", "boolean", false);
        AddOperationWithParams(15050, "isDirty", "boolean", false);
        AddOperationWithParams(15051, "isDeleted", "boolean", false);
        AddOperationWithParams(15052, "refresh", "void", false);
        AddOperationWithParams(15053, "_pk", "long?", false);
        AddOperationWithParams(15054, "isPending", "boolean", false);
        AddOperationWithParams(15055, "isCreated", "boolean", false);
        AddOperationWithParams(15056, "isUpdated", "boolean", false);
        AddOperationWithParams(15057, "submitPending", "void", false);
        AddOperationWithParams(15058, "cancelPending", "void", false);
        AddOperationWithParams(15059, "submitPendingOperations", "void", true);
        AddOperationWithParams(15060, "cancelPendingOperations", "void", true);
        AddOperationWithParams(15061, "save", "void", false);
        InitOperationMapFromOperations();

        SetName("WELRANO_OPERATIONOtherOperation");
        SetTable("\"cyvanix_1_5_0_0_welrano_operationotheroperation\"");
        // Outgoing operations sync in their own group, separate from the downloaded data tables.
        SetSynchronizationGroup( "SyncReturn");

    }
    
}

}
namespace CYVANIX
{

public partial class CYVANIXDB {

  /// <summary>
  /// Registers each entity's metadata under its full internal type name; a name that does not match
  /// the entity type leaves that entity without metadata.
  /// </summary>
  private static void InitializeMetaData(){
    ClassMap metaManager = GetMetaData().GetClassMap();
    metaManager.Add("CYVANIX.intrnl.WELRANO_DATA_TAX", new CYVANIX.intrnl.WELRANO_DATA_TAXMetaData());
    metaManager.Add("CYVANIX.intrnl.WELRANO_HIERARCHY", new CYVANIX.intrnl.WELRANO_HIERARCHYMetaData());
    metaManager.Add("CYVANIX.intrnl.WELRANO_INCIDENT_TEXT_DESCRIPTION", new CYVANIX.intrnl.WELRANO_INCIDENT_TEXT_DESCRIPTIONMetaData());
    metaManager.Add("CYVANIX.intrnl.WELRANO_OPERATIONOtherOperation", new CYVANIX.intrnl.WELRANO_OPERATIONOtherOperationMetaData());
  }
}

}
