/*
 * Queues a WELRANO_CUSTOMER change for replay and, once the outcome arrives, updates the local row
 * to match. RbsReplayInternal tags the OperationReplay record with the entity's LastOperation,
 * stores the entity JSON under "entity" and commits record and parameters together.
 * Finish_rbsReplayInternal parses those parameters back and compares the snapshot's ReplayCounter
 * with the row found by primary key. It then adjusts that row's pending and failure markers, runs
 * the success or failure callbacks and deletes the record in one transaction. The JSON helpers
 * serve a type with no fields.
 */
using Sybase.Persistence;

namespace CYVANIX.intrnl {
/// <summary>
/// Replay support for WELRANO_CUSTOMER changes: it queues the entity's last operation for the server
/// and applies the server's answer to the local row.
/// </summary>
public class WELRANO_CUSTOMER_rs {

    public WELRANO_CUSTOMER_rs() { _init(); }

    /// <exclude />
    protected void _init() {
    }

    public void RbsReplayInternal(WELRANO_CUSTOMER entity)
    {
        OperationReplay rbs_or = new OperationReplay();
        rbs_or.RemoteId = ".";
        rbs_or.Component = "CYVANIX.WELRANO_CUSTOMER_rs";
        rbs_or.EntityKey = entity.KeyToString();
        // Operation takes its value from the entity, unlike a fixed operation name, so it varies
        // with the last change made.
        rbs_or.Operation = entity.LastOperation;

        // Big attributes are dropped only for a delete: "delete" gives false, while "update" or a
        // null LastOperation gives true, since "delete".Equals(null) is false.
        bool rbs_includeBigAttributes = !("delete".Equals(rbs_or.Operation));
        com.sybase.afx.json.JsonObject rbs_json = new com.sybase.afx.json.JsonObject();
        rbs_json.Put("entity", WELRANO_CUSTOMER.__toJSON(entity, rbs_includeBigAttributes));

        ConnectionWrapper rbs_conn = CYVANIXDB.AcquireDBWriteConnection();
        LocalTransaction rbs_tx = null;
        try
        {
            // The entity JSON was built before this point, so only the two writes below share the
            // transaction.
            rbs_tx = rbs_conn.BeginTransaction();

            com.sybase.afx.json.JsonObject rbs_jsonAttrs = new com.sybase.afx.json.JsonObject();
            rbs_or.Attributes = rbs_jsonAttrs.ToString();

            rbs_or.Save();
            // Parameters are saved after the record itself. A PersistenceException or
            // ApplicationException from either write undoes both and is then rethrown.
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
    /// The record must carry Parameters that parse to a JSON object with an "entity" entry; a null
    /// Exception selects the success path.
    /// </summary>
    public void Finish_rbsReplayInternal(IOperationReplay _call_tmp)
    {
        OperationReplay rbs_or = (OperationReplay) _call_tmp;
        com.sybase.afx.json.JsonObject rbs_json = (com.sybase.afx.json.JsonObject) com.sybase.afx.json.JsonReader.Parse(rbs_or.Parameters);
        string rbs_ex = rbs_or.Exception;

        WELRANO_CUSTOMER rbs_inst = WELRANO_CUSTOMER.__fromJSON(rbs_json.Get("entity"));

        ConnectionWrapper rbs_conn = CYVANIXDB.AcquireDBWriteConnection();
        LocalTransaction rbs_tx = null;
        try
        {
             rbs_tx = rbs_conn.BeginTransaction();
             // This counter comes from the queued snapshot, not from the row, so it identifies the
             // change the outcome belongs to.
             long rbs_cntr = rbs_inst.ReplayCounter;
             // The row can be missing, so each branch handles a null lookup.
             WELRANO_CUSTOMER rbs_pending = WELRANO_CUSTOMER.Find(rbs_inst._pk());
                WELRANO_CUSTOMER rbs_original = null;
             if (rbs_pending != null)
             {
                 rbs_original = rbs_pending.DownloadState;
             }

             if (rbs_ex == null)
             {
                // Both success handlers see the snapshot before any row update, global handler
                // first.
                CYVANIXDB.GetCallbackHandler().OnReplaySuccess(rbs_inst);
                WELRANO_CUSTOMER.GetCallbackHandler().OnReplaySuccess(rbs_inst);
                 if (rbs_pending != null && rbs_pending.IsPending)
                 {
                     long rbs_pndg = rbs_pending.ReplayPending;
                     // With snapshot counter 5: row ReplayPending 5 and ReplayCounter 5 leads to
                     // _cancelPending2(false). Row ReplayPending 5 and ReplayCounter 6 clears
                     // pending and failure to 0 and saves the row. Row ReplayPending 4 changes
                     // nothing.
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
                     // With no local row, the snapshot itself receives the failure marker and the
                     // cascade call.
                     rbs_pending.ReplayFailure = rbs_pending.ReplayPending;
                     rbs_pending._cascadeUpdateReplayCounterPending(false);
                 }
                 else
                 {
                     rbs_inst.ReplayFailure = rbs_inst.ReplayPending;
                     rbs_inst._cascadeUpdateReplayCounterPending(false);
                 }

                 // The pending value is read after the cascade call. A row still pending for this
                 // snapshot, e.g. counter 5, ends with ReplayPending 0, ReplayFailure 5 and a
                 // fresh ReplayCounter.
                 if (rbs_pending != null && rbs_pending.ReplayPending == rbs_cntr)
                 {
                     rbs_pending.ReplayPending = 0L;
                     rbs_pending.ReplayCounter = KeyGenerator.GenerateId();
                     rbs_pending.ReplayFailure = rbs_cntr;
                     rbs_pending.__update(true);
                 }

                CYVANIXDB.GetCallbackHandler().OnReplayFailure(rbs_inst);
                WELRANO_CUSTOMER.GetCallbackHandler().OnReplayFailure(rbs_inst);
             }
             // The record is removed only inside this transaction, so a rollback leaves it to be
             // processed again.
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
    public static WELRANO_CUSTOMER_rs __fromJSON(object _json)
    {
        return FromJSON(_json);
    }

    internal static WELRANO_CUSTOMER_rs FromJSON(object _json) 
    {
        // Null gives null; any non-null value that is not a JsonObject fails the cast.
        if (_json == null) return null;

        WELRANO_CUSTOMER_rs _object = new WELRANO_CUSTOMER_rs();
        _object._fromJSON((com.sybase.afx.json.JsonObject) _json);
        return _object;
    }

    internal void _fromJSON(com.sybase.afx.json.JsonObject _json)
    {
    }

    /// <exclude />
    public static com.sybase.afx.json.JsonObject __toJSON(WELRANO_CUSTOMER_rs _object)
    {
        return ToJSON(_object);
    }

    /// <exclude />
    public static com.sybase.afx.json.JsonObject __toJSON(WELRANO_CUSTOMER_rs _object, bool _includeBigAttribute)
    {
        // True goes to ToJSON and false to ToJSONWithoutBigAttribute; both reach the same
        // empty-object _toJSON.
        if (_includeBigAttribute)
            return ToJSON(_object);
        else    
            return ToJSONWithoutBigAttribute(_object);
    }

    /// <summary>
    /// The flags are, in order, build graph, include big attributes and include user attributes;
    /// this overload turns all three off.
    /// </summary>
    internal static com.sybase.afx.json.JsonObject ToJSONWithoutUserAttributes(WELRANO_CUSTOMER_rs _object)
    {
        return ToJSON(_object, false, false, false);
    }

    internal static com.sybase.afx.json.JsonObject ToJSONWithoutBigAttribute(WELRANO_CUSTOMER_rs _object)
    {
        return ToJSON(_object, false, false, true);
    }

    internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_CUSTOMER_rs _object)
    {
        return ToJSON(_object, false, true, true);
    }

    internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_CUSTOMER_rs _object, bool __buildGraph)
    {
        return ToJSON(_object, __buildGraph, true, true);
    }

    internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_CUSTOMER_rs _object, bool __buildGraph, bool _includeBigAttribute)
    {
        return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
    }

    internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_CUSTOMER_rs _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
    {
        // A null object gives null, not an empty JSON object.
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

    /// <summary>
    /// WELRANO_CUSTOMER_rs has no fields, so this always returns an empty object.
    /// </summary>
    internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson)
    {
        com.sybase.afx.json.JsonObject ret_json = new com.sybase.afx.json.JsonObject();

        return ret_json;
    }

    /// <exclude />
    public static Sybase.Collections.GenericList<WELRANO_CUSTOMER_rs> __fromJSONList(object __array)
    {
        return FromJSONList(__array);
    }

    /// <exclude />
    public static com.sybase.afx.json.JsonArray __toJSONList(Sybase.Collections.GenericList<WELRANO_CUSTOMER_rs> __array)
    {
        return ToJSONList(__array);
    }

    internal static Sybase.Collections.GenericList<WELRANO_CUSTOMER_rs> FromJSONList(object __array) 
    {	
        // A null array gives a null list, and null elements stay as null entries.
        com.sybase.afx.json.JsonArray jarray = (com.sybase.afx.json.JsonArray) __array;
        Sybase.Collections.GenericList<WELRANO_CUSTOMER_rs> array;

        if( jarray == null )
            array = null;
        else {
            array = new Sybase.Collections.GenericList<WELRANO_CUSTOMER_rs>(jarray.Count);
            foreach ( object obj in jarray ) {
                array.Add(FromJSON(obj));
            }
        }

        return array;
    }	

    internal static com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<WELRANO_CUSTOMER_rs> _list) 
    {
        return ToJSONList(_list, false);
    }

    internal static com.sybase.afx.json.JsonArray ToJSONListWithoutBigAttribute(Sybase.Collections.GenericList<WELRANO_CUSTOMER_rs> _list)
    {
        return ToJSONList(_list, false, false);
    }

    internal static com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<WELRANO_CUSTOMER_rs> _list, bool __buildGraph)
    {
        return ToJSONList(_list, __buildGraph, true);
    }

    internal static com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<WELRANO_CUSTOMER_rs> _list, bool __buildGraph, bool __includeBig)
    {
        com.sybase.afx.json.JsonArray jarray;

        // A null list gives null. Each element is serialized with the given graph and
        // big-attribute flags, and user attributes always included.
        if( _list == null )
            jarray = null;
        else {
            jarray = new com.sybase.afx.json.JsonArray(_list.Count);
            foreach( WELRANO_CUSTOMER_rs obj in _list ){
                jarray.Add(ToJSON(obj, __buildGraph, __includeBig));
            }
        }
        return jarray;
    }	
}
}
