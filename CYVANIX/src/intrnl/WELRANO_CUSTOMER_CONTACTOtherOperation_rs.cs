/*
 * Queues and finishes the replay of a WELRANO_CUSTOMER_CONTACTOtherOperation entity through
 * OperationReplay records. RbsReplayInternal serialises the entity and, in one write transaction,
 * saves a new record together with it. Finish_rbsReplayInternal takes such a record back and
 * rebuilds the entity from the saved parameters. It then adjusts the pending and replay counters
 * of the matching local row, depending on whether an exception was recorded, calls both callback
 * handlers and deletes the record, again in one transaction. The class holds no fields, so its
 * JSON helpers write empty objects and read nothing.
 */
using Sybase.Persistence;
using System;
using Sybase.Collections;

namespace CYVANIX.intrnl
{

  public class WELRANO_CUSTOMER_CONTACTOtherOperation_rs
  {

    public WELRANO_CUSTOMER_CONTACTOtherOperation_rs()
    {
      _init();
    }

    protected void _init()
    {
    }

    /// <summary>
    /// Builds the record from entity's KeyToString and LastOperation and stores the serialised
    /// entity as its "entity" parameter. RemoteId is set to "." and Component to this class's full
    /// name.
    /// </summary>
    public void RbsReplayInternal(WELRANO_CUSTOMER_CONTACTOtherOperation entity)
    {
      OperationReplay operation = new OperationReplay();
      operation.RemoteId = ".";
      operation.Component = "CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation_rs";
      operation.EntityKey = entity.KeyToString();
      operation.Operation = entity.LastOperation;
      // For a delete, returnEntity is false. Any other operation name, null included, makes it
      // true. The flag becomes the second argument of __toJSON.
      bool returnEntity = !"delete".Equals(operation.Operation);
      com.sybase.afx.json.JsonObject _parameters = new com.sybase.afx.json.JsonObject();
      _parameters.Put("entity", CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation.__toJSON(entity, returnEntity));
      // The record and its parameters are written in one transaction. A PersistenceException or
      // ApplicationException rolls both back and is rethrown.
      Sybase.Persistence.ConnectionWrapper conn = CYVANIXDB.AcquireDBWriteConnection();
      Sybase.Persistence.LocalTransaction tx = null;
      try
      {
        tx = conn.BeginTransaction();
        com.sybase.afx.json.JsonObject attr = new com.sybase.afx.json.JsonObject(); 
        operation.Attributes = attr.ToString();
        operation.Save();
        operation.SaveParameter(_parameters);
        tx.Commit();
      }
      catch (Sybase.Persistence.PersistenceException)
      {
        tx.Rollback();
        throw;
      }
      catch (System.ApplicationException)
      {
        tx.Rollback();
        throw;
      }
    }

    /// <summary>
    /// _call_tmp must be an OperationReplay, or the cast throws. Its Parameters must parse to a
    /// JsonObject with an "entity" entry, as written by RbsReplayInternal.
    /// </summary>
    public void Finish_rbsReplayInternal(IOperationReplay _call_tmp)
    {
      OperationReplay operation = (OperationReplay) _call_tmp;
      com.sybase.afx.json.JsonObject _parameters = (com.sybase.afx.json.JsonObject) com.sybase.afx.json.JsonReader.Parse(operation.Parameters);
      string exception_occurred = operation.Exception;
      CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation entity = CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation.__fromJSON(_parameters.Get("entity"));
      Sybase.Persistence.ConnectionWrapper conn = CYVANIXDB.AcquireDBWriteConnection();
      Sybase.Persistence.LocalTransaction tx = null;
      try
      {
        tx = conn.BeginTransaction();
        // replayCounter is taken from the rebuilt entity and compared below with the ReplayPending
        // of the local row found by the same primary key. Both branches handle a null lookup.
        long replayCounter = entity.ReplayCounter;
        CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation localEntity = (CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation) CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation.Find(entity._pk());
        CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation returnedEntity = null;
        if (localEntity != null)
        {
          returnedEntity = localEntity.DownloadState;
        }
        // On success the database-wide handler is notified first, then this entity type's handler,
        // before the local row is touched. Both receive the rebuilt entity, not the local row.
        if (exception_occurred == null)
        {
          ((Sybase.Persistence.ICallbackHandler) global::CYVANIX.CYVANIXDB.GetCallbackHandler()).OnReplaySuccess(entity);
          ((Sybase.Persistence.ICallbackHandler) global::CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation.GetCallbackHandler()).OnReplaySuccess(entity);
          // Nothing changes unless the local row exists, is pending and has a ReplayPending equal
          // to replayCounter. For example, replayCounter 5 with ReplayPending 7 leaves the row as
          // it is.
          if (localEntity != null && localEntity.IsPending)
          {
            long replayPending = localEntity.ReplayPending;
            if (replayPending == replayCounter)
            {
              // If ReplayPending, replayCounter and the row's ReplayCounter are all 5,
              // _cancelPending2(false) runs. If the row's ReplayCounter is, say, 6, only
              // ReplayPending and ReplayFailure are reset to 0 and the row is updated.
              if (replayPending == localEntity.ReplayCounter)
              {
                localEntity._cancelPending2(false);
              }
              else
              {
                localEntity.ReplayPending = 0;
                localEntity.ReplayFailure = 0;
                localEntity.__update(true);
              }
            }
          }
        }
        else
        {
          // On failure the row is updated first, and both OnReplayFailure callbacks follow in the
          // same order as on success, again with the rebuilt entity.
          if (localEntity != null)
          {
            // ReplayFailure copies the current ReplayPending of the local row, or of the rebuilt
            // entity when no row was found. _cascadeUpdateReplayCounterPending(false) then runs on
            // that same object.
            localEntity.ReplayFailure = localEntity.ReplayPending;
            localEntity._cascadeUpdateReplayCounterPending(false);
          }
          else
          {
            entity.ReplayFailure = entity.ReplayPending;
            entity._cascadeUpdateReplayCounterPending(false);
          }
          // Read after the cascade call, the row's ReplayPending may still equal replayCounter,
          // say 5. The row then ends with ReplayPending 0, ReplayFailure 5 and a fresh
          // ReplayCounter from KeyGenerator.
          if (localEntity != null && localEntity.ReplayPending == replayCounter)
          {
            localEntity.ReplayPending = 0L;
            localEntity.ReplayCounter = KeyGenerator.GenerateId();
            localEntity.ReplayFailure = replayCounter;
            localEntity.__update(true);
          }
          ((Sybase.Persistence.ICallbackHandler) global::CYVANIX.CYVANIXDB.GetCallbackHandler()).OnReplayFailure(entity);
          ((Sybase.Persistence.ICallbackHandler) global::CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation.GetCallbackHandler()).OnReplayFailure(entity);
        }
        // The record is deleted in the same transaction as the row changes, so a rollback after a
        // caught exception leaves it in place.
        operation.Delete();
        tx.Commit();
      }
      catch (Sybase.Persistence.PersistenceException)
      {
        tx.Rollback();
        throw;
      }
      catch (System.ApplicationException)
      {
        tx.Rollback();
        throw;
      }
    }

    /// <summary>
    /// Null input gives null. Any other value must be a JsonObject or the cast throws, and the new
    /// instance reads nothing from it.
    /// </summary>
    public static CYVANIX.intrnl.WELRANO_CUSTOMER_CONTACTOtherOperation_rs __fromJSON(object _json)
    {
      return FromJSON(_json);
    }

    internal static CYVANIX.intrnl.WELRANO_CUSTOMER_CONTACTOtherOperation_rs FromJSON(object _json)
    {
      if (_json == null)
      {
        return null;
      }
      CYVANIX.intrnl.WELRANO_CUSTOMER_CONTACTOtherOperation_rs result = new CYVANIX.intrnl.WELRANO_CUSTOMER_CONTACTOtherOperation_rs();
      result._fromJSON((com.sybase.afx.json.JsonObject)_json);
      return result;
    }

    internal void _fromJSON(com.sybase.afx.json.JsonObject _json)
    {
    }

    public static com.sybase.afx.json.JsonObject __toJSON(CYVANIX.intrnl.WELRANO_CUSTOMER_CONTACTOtherOperation_rs _object)
    {
      return ToJSON(_object);
    }
  
    /// <summary>
    /// True gives the same result as the one-argument __toJSON, with flags (false, true, true).
    /// False goes through ToJSONWithoutBigAttribute with (false, false, true).
    /// </summary>
    public static com.sybase.afx.json.JsonObject __toJSON(CYVANIX.intrnl.WELRANO_CUSTOMER_CONTACTOtherOperation_rs _object, bool _includeBigAttribute) 
    {
      if (_includeBigAttribute) {
        return ToJSON(_object);
      }
      else {
        return ToJSONWithoutBigAttribute(_object);
      }
    }
    internal static com.sybase.afx.json.JsonObject ToJSONWithoutUserAttributes(CYVANIX.intrnl.WELRANO_CUSTOMER_CONTACTOtherOperation_rs _object)
    {
      return ToJSON(_object, false, false, false);
    }

    internal static com.sybase.afx.json.JsonObject ToJSONWithoutBigAttribute(CYVANIX.intrnl.WELRANO_CUSTOMER_CONTACTOtherOperation_rs _object)
    {
      return ToJSON(_object, false, false, true);
    }

    internal static com.sybase.afx.json.JsonObject ToJSON(CYVANIX.intrnl.WELRANO_CUSTOMER_CONTACTOtherOperation_rs _object)
    {
      return ToJSON(_object, false, true, true);
    }

    internal static com.sybase.afx.json.JsonObject ToJSON(CYVANIX.intrnl.WELRANO_CUSTOMER_CONTACTOtherOperation_rs _object, bool __buildGraph)
    {
      return ToJSON(_object, __buildGraph, true, true);
    }

    internal static com.sybase.afx.json.JsonObject ToJSON(CYVANIX.intrnl.WELRANO_CUSTOMER_CONTACTOtherOperation_rs _object, bool __buildGraph, bool _includeBigAttribute)
    {
      return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
    }

    /// <summary>
    /// Every ToJSON overload ends here after filling omitted flags with defaults. A null object
    /// gives null, and any other object gives a new empty JsonObject from _toJSON whatever the
    /// flags.
    /// </summary>
    internal static com.sybase.afx.json.JsonObject ToJSON(CYVANIX.intrnl.WELRANO_CUSTOMER_CONTACTOtherOperation_rs _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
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

    internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson)  
    {
      com.sybase.afx.json.JsonObject _json = new com.sybase.afx.json.JsonObject();
      return _json;
    }

    public static Sybase.Collections.GenericList<CYVANIX.intrnl.WELRANO_CUSTOMER_CONTACTOtherOperation_rs> __fromJSONList(object __array)
    {
      return FromJSONList(__array);
    }

    public static com.sybase.afx.json.JsonArray __toJSONList(Sybase.Collections.GenericList<CYVANIX.intrnl.WELRANO_CUSTOMER_CONTACTOtherOperation_rs> __array)
    {
      return ToJSONList(__array);
    }

    /// <summary>
    /// A null array gives null. Each element is cast to JsonObject and converted, so a null element
    /// becomes a null entry. A non-JsonArray argument throws at the first cast.
    /// </summary>
    internal static Sybase.Collections.GenericList<CYVANIX.intrnl.WELRANO_CUSTOMER_CONTACTOtherOperation_rs> FromJSONList(object __array)
    {
      com.sybase.afx.json.JsonArray jsonArray = (com.sybase.afx.json.JsonArray) __array;
      if (jsonArray == null)
      {
        return null;
      }
      Sybase.Collections.GenericList<CYVANIX.intrnl.WELRANO_CUSTOMER_CONTACTOtherOperation_rs> result = new Sybase.Collections.GenericList<CYVANIX.intrnl.WELRANO_CUSTOMER_CONTACTOtherOperation_rs>(jsonArray.Count);
      foreach (object __o in jsonArray)
      {
        result.Add(FromJSON((com.sybase.afx.json.JsonObject) __o));
      }
      return result;
    }

    internal static com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<CYVANIX.intrnl.WELRANO_CUSTOMER_CONTACTOtherOperation_rs> _list)
    {
      return ToJSONList(_list, false);
    }

    internal static com.sybase.afx.json.JsonArray ToJSONListWithoutBigAttribute(Sybase.Collections.GenericList<CYVANIX.intrnl.WELRANO_CUSTOMER_CONTACTOtherOperation_rs> _list)
    {
      return ToJSONList(_list, false, false);
    }

    internal static com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<CYVANIX.intrnl.WELRANO_CUSTOMER_CONTACTOtherOperation_rs> _list, bool __buildGraph)
    {
      return ToJSONList(_list, __buildGraph, true);
    }

    /// <summary>
    /// A null list gives null. ToJSONList(list) uses __buildGraph false and __includeBig true,
    /// while ToJSONListWithoutBigAttribute uses false and false. Each element goes through the
    /// three-argument ToJSON.
    /// </summary>
    internal static com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<CYVANIX.intrnl.WELRANO_CUSTOMER_CONTACTOtherOperation_rs> _list, bool __buildGraph, bool __includeBig)
    {
      if (_list == null)
      {
        return null;
      }
      com.sybase.afx.json.JsonArray result = new com.sybase.afx.json.JsonArray(_list.Count);
      foreach (CYVANIX.intrnl.WELRANO_CUSTOMER_CONTACTOtherOperation_rs _temp in _list)
      {
        result.Add(ToJSON(_temp, __buildGraph, __includeBig));
      }
      return result;
    }

  }

}
