/*
 * Queues a LogRecordImpl for replay and later applies the stored outcome to the matching local
 * row. RbsReplayInternal serializes the entity under the key "entity" and writes an
 * OperationReplay record plus its parameters in one write transaction. Finish_rbsReplayInternal
 * takes that record back and rebuilds the entity from the same key. It then finds the current row
 * by primary key, sets the row's replay markers depending on whether Exception is null, fires
 * callbacks and deletes the record, all in one transaction. The remaining methods convert this
 * field-less type to and from JSON.
 */
using Sybase.Persistence;

namespace CYVANIX.intrnl {
public class LogRecordImpl_rs {

    public LogRecordImpl_rs() { _init(); }

    /// <exclude />
    protected void _init() {
    }

    /// <summary>
    /// The entity is serialized before the transaction opens, so a serialization error leaves
    /// nothing written.
    /// </summary>
    public void RbsReplayInternal(LogRecordImpl entity)
    {
        OperationReplay rbs_or = new OperationReplay();
        rbs_or.RemoteId = ".";
        rbs_or.Component = "CYVANIX.LogRecordImpl_rs";
        rbs_or.EntityKey = entity.KeyToString();
        rbs_or.Operation = "rbsReplayInternal";

        // Operation is fixed to "rbsReplayInternal" just above, so this is always true and the
        // entity is serialized with its big attributes.
        bool rbs_includeBigAttributes = !("delete".Equals(rbs_or.Operation));
        com.sybase.afx.json.JsonObject rbs_json = new com.sybase.afx.json.JsonObject();
        rbs_json.Put("entity", LogRecordImpl.__toJSON(entity, rbs_includeBigAttributes));

        ConnectionWrapper rbs_conn = CYVANIXDB.AcquireDBWriteConnection();
        LocalTransaction rbs_tx = null;
        try
        {
            rbs_tx = rbs_conn.BeginTransaction();

            com.sybase.afx.json.JsonObject rbs_jsonAttrs = new com.sybase.afx.json.JsonObject();
            // The record's attributes are a serialized empty JSON object; nothing is added to it
            // before saving.
            rbs_or.Attributes = rbs_jsonAttrs.ToString();

            rbs_or.Save();
            // Record and parameters are written in the same transaction, so a PersistenceException
            // or ApplicationException from either rolls both back before the exception is
            // rethrown.
            rbs_or.SaveParameter(rbs_json);

            rbs_tx.Commit();
        }
        catch(PersistenceException)
        {
            rbs_tx.Rollback();
            throw;
        }
        catch(System.ApplicationException)
        {
            rbs_tx.Rollback();
            throw;
        }
    }

    /// <summary>
    /// Expects a record written by RbsReplayInternal: Parameters must parse to a JSON object
    /// holding "entity", and a null Exception counts as success.
    /// </summary>
    public void Finish_rbsReplayInternal(IOperationReplay _call_tmp)
    {
        OperationReplay rbs_or = (OperationReplay) _call_tmp;
        com.sybase.afx.json.JsonObject rbs_json = (com.sybase.afx.json.JsonObject) com.sybase.afx.json.JsonReader.Parse(rbs_or.Parameters);
        string rbs_ex = rbs_or.Exception;

        LogRecordImpl rbs_inst = LogRecordImpl.__fromJSON(rbs_json.Get("entity"));

        ConnectionWrapper rbs_conn = CYVANIXDB.AcquireDBWriteConnection();
        LocalTransaction rbs_tx = null;
        try
        {
             rbs_tx = rbs_conn.BeginTransaction();
             // The snapshot's counter ties this outcome to one local change; the checks below
             // compare it with the current row's ReplayPending and ReplayCounter.
             long rbs_cntr = rbs_inst.ReplayCounter;
             // The local row may no longer exist, so every branch below checks for null.
             LogRecordImpl rbs_pending = LogRecordImpl.Find(rbs_inst._pk());
                LogRecordImpl rbs_original = null;
             if (rbs_pending != null)
             {
                 rbs_original = rbs_pending.DownloadState;
             }

             if (rbs_ex == null)
             {
                // Callbacks run inside the transaction and before the row is changed, the
                // database-wide handler first and then the entity's own.
                CYVANIXDB.GetCallbackHandler().OnReplaySuccess(rbs_inst);
                LogRecordImpl.GetCallbackHandler().OnReplaySuccess(rbs_inst);
                 if (rbs_pending != null && rbs_pending.IsPending)
                 {
                     long rbs_pndg = rbs_pending.ReplayPending;
                     // Only an outcome for the change now marked pending touches the row. With
                     // snapshot counter 7 and row ReplayPending 7: if ReplayCounter is also 7,
                     // _cancelPending2(false) runs; if it has moved to 9, pending and failure are
                     // set to 0 and the row is saved with counter 9. A row with ReplayPending 8 is
                     // left unchanged.
                     if (rbs_pndg == rbs_cntr)
                     {
                         if (rbs_pndg == rbs_pending.ReplayCounter )
                         {
                             rbs_pending._cancelPending2(false);
                         }
                         else
                         {
                             rbs_pending.ReplayPending = 0L;
                             rbs_pending.ReplayFailure = 0L;
                             rbs_pending.__update(true);
                         }
                     }
                 }
             }
             else
             {
                 if (rbs_pending != null)
                 {
                     // The failure marker takes the current pending value, on the local row if one
                     // exists, otherwise on the deserialized snapshot.
                     rbs_pending.ReplayFailure = rbs_pending.ReplayPending;
                     rbs_pending._cascadeUpdateReplayCounterPending(false);
                 }
                 else
                 {
                     rbs_inst.ReplayFailure = rbs_inst.ReplayPending;
                     rbs_inst._cascadeUpdateReplayCounterPending(false);
                 }

                 // ReplayPending is read again after the cascade call. If it still equals the
                 // snapshot counter, say 7, the row ends with ReplayPending 0, ReplayFailure 7 and
                 // a newly generated ReplayCounter.
                 if (rbs_pending != null && rbs_pending.ReplayPending == rbs_cntr)
                 {
                     rbs_pending.ReplayPending = 0L;
                     rbs_pending.ReplayCounter = KeyGenerator.GenerateId();
                     rbs_pending.ReplayFailure = rbs_cntr;
                     rbs_pending.__update(true);
                 }

                CYVANIXDB.GetCallbackHandler().OnReplayFailure(rbs_inst);
                LogRecordImpl.GetCallbackHandler().OnReplayFailure(rbs_inst);
             }
             // The record is deleted in the same transaction as the row changes, so a rollback
             // keeps it for another attempt.
             rbs_or.Delete();
             rbs_tx.Commit();
        }
        catch(PersistenceException)
        {
            rbs_tx.Rollback();
            throw;
        }
        catch(System.ApplicationException)
        {
            rbs_tx.Rollback();
            throw;
        }
    }

    /// <exclude />
    public static LogRecordImpl_rs __fromJSON(object _json)
    {
        return FromJSON(_json);
    }

    internal static LogRecordImpl_rs FromJSON(object _json) 
    {
        // Null input gives null instead of an empty instance; any other value must be a
        // JsonObject, or the cast throws InvalidCastException.
        if (_json == null) return null;

        LogRecordImpl_rs _object = new LogRecordImpl_rs();
        _object._fromJSON((com.sybase.afx.json.JsonObject) _json);
        return _object;
    }

    internal void _fromJSON(com.sybase.afx.json.JsonObject _json)
    {
    }

    /// <exclude />
    public static com.sybase.afx.json.JsonObject __toJSON(LogRecordImpl_rs _object)
    {
        return ToJSON(_object);
    }

    /// <exclude />
    public static com.sybase.afx.json.JsonObject __toJSON(LogRecordImpl_rs _object, bool _includeBigAttribute)
    {
        // Both paths end in _toJSON, which yields an empty object whatever the flags.
        if (_includeBigAttribute)
            return ToJSON(_object);
        else    
            return ToJSONWithoutBigAttribute(_object);
    }

    internal static com.sybase.afx.json.JsonObject ToJSONWithoutUserAttributes(LogRecordImpl_rs _object)
    {
        return ToJSON(_object, false, false, false);
    }

    internal static com.sybase.afx.json.JsonObject ToJSONWithoutBigAttribute(LogRecordImpl_rs _object)
    {
        return ToJSON(_object, false, false, true);
    }

    internal static com.sybase.afx.json.JsonObject ToJSON(LogRecordImpl_rs _object)
    {
        return ToJSON(_object, false, true, true);
    }

    internal static com.sybase.afx.json.JsonObject ToJSON(LogRecordImpl_rs _object, bool __buildGraph)
    {
        return ToJSON(_object, __buildGraph, true, true);
    }

    internal static com.sybase.afx.json.JsonObject ToJSON(LogRecordImpl_rs _object, bool __buildGraph, bool _includeBigAttribute)
    {
        return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
    }

    internal static com.sybase.afx.json.JsonObject ToJSON(LogRecordImpl_rs _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
    {
        if(_object == null)
            return null;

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

    internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson)
    {
        com.sybase.afx.json.JsonObject ret_json = new com.sybase.afx.json.JsonObject();

        return ret_json;
    }

    /// <exclude />
    public static Sybase.Collections.GenericList<LogRecordImpl_rs> __fromJSONList(object __array)
    {
        return FromJSONList(__array);
    }

    /// <exclude />
    public static com.sybase.afx.json.JsonArray __toJSONList(Sybase.Collections.GenericList<LogRecordImpl_rs> __array)
    {
        return ToJSONList(__array);
    }

    internal static Sybase.Collections.GenericList<LogRecordImpl_rs> FromJSONList(object __array) 
    {	
        // Any non-null value that is not a JsonArray makes this cast throw. Elements go through
        // FromJSON one by one, so null elements stay as null entries and the counts match.
        com.sybase.afx.json.JsonArray jarray = (com.sybase.afx.json.JsonArray) __array;
        Sybase.Collections.GenericList<LogRecordImpl_rs> array;

        if( jarray == null )
            array = null;
        else {
            array = new Sybase.Collections.GenericList<LogRecordImpl_rs>(jarray.Count);
            foreach ( object obj in jarray ) {
                array.Add(FromJSON(obj));
            }
        }

        return array;
    }	

    internal static com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<LogRecordImpl_rs> _list) 
    {
        return ToJSONList(_list, false);
    }

    internal static com.sybase.afx.json.JsonArray ToJSONListWithoutBigAttribute(Sybase.Collections.GenericList<LogRecordImpl_rs> _list)
    {
        return ToJSONList(_list, false, false);
    }

    internal static com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<LogRecordImpl_rs> _list, bool __buildGraph)
    {
        return ToJSONList(_list, __buildGraph, true);
    }

    /// <summary>
    /// A null list gives null. Each element is serialized with user attributes always included, and
    /// null elements become null entries.
    /// </summary>
    internal static com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<LogRecordImpl_rs> _list, bool __buildGraph, bool __includeBig)
    {
        com.sybase.afx.json.JsonArray jarray;

        if( _list == null )
            jarray = null;
        else {
            jarray = new com.sybase.afx.json.JsonArray(_list.Count);
            foreach( LogRecordImpl_rs obj in _list ){
                jarray.Add(ToJSON(obj, __buildGraph, __includeBig));
            }
        }
        return jarray;
    }	
}
}
