using System;
	
namespace CYVANIX.intrnl {
using Sybase.Collections;
using Sybase.Persistence;
using com.sybase.afx.json;
	
/// <summary>
/// Queues a replay of an WELRANO_ORDEROtherOperation on the server and later settles the local record
/// with the result.
/// </summary>
public class WELRANO_ORDEROtherOperation_rs {
 
    public WELRANO_ORDEROtherOperation_rs() {
        _init();    
    }
    
    protected void _init() {}
	
    	
	
    /// <summary>
    /// Method to execute the 'run-behind-sync' (RBS) asynchronous WELRANO Replay operation
    /// for a WELRANO operation during the implicit or explicit client-side synchronization.
    ///    
	/// <param name="entity"> </param>
	/// </summary>
	public void RbsReplayInternal(WELRANO_ORDEROtherOperation entity)
	{
        OperationReplay rbsReplayCall = new OperationReplay();
        // The remote id is a fixed placeholder, and the component name routes the result back to
        // this class.
        rbsReplayCall.RemoteId = ".";
        rbsReplayCall.Component = "CYVANIX.WELRANO_ORDEROtherOperation_rs";
        rbsReplayCall.EntityKey = entity.KeyToString();
        rbsReplayCall.Operation = entity.LastOperation;
  		// For a delete the big attributes are left out of the payload, since only the key is
  		// needed to remove the record.
  		bool includeBigFields = !"delete".Equals(rbsReplayCall.Operation);

		com.sybase.afx.json.JsonObject jsonMethodParameters_rbsReplay = new com.sybase.afx.json.JsonObject ();
        jsonMethodParameters_rbsReplay.Put ("entity", WELRANO_ORDEROtherOperation.__toJSON(entity, includeBigFields));
         
        // The call row and its parameters are written in one transaction, so the queue never holds
        // a call without its parameters.
        ConnectionWrapper writeConnection = CYVANIXDB.AcquireDBWriteConnection();
        LocalTransaction lt = null;

        try
        {
            lt = writeConnection.BeginTransaction();
         
            com.sybase.afx.json.JsonObject jsonAttributes = new com.sybase.afx.json.JsonObject();
            
            rbsReplayCall.Attributes = jsonAttributes.ToString();
            rbsReplayCall.Save();
            rbsReplayCall.SaveParameter(jsonMethodParameters_rbsReplay);
            lt.Commit();
        }
        catch (PersistenceException pe)
        {
            // If the transaction was never begun, lt is still null here and this rollback would
            // raise a new exception.
            lt.Rollback();
            
            throw;
        }
        catch (System.ApplicationException ae)
        {
            lt.Rollback();
            
            throw;
        }
	}


    /// <summary>
    /// Applies a finished replay: on success it clears the pending state, and on failure it marks
    /// the record failed, then always deletes the call.
    /// </summary>
    public void Finish_rbsReplayInternal(Sybase.Persistence.IOperationReplay _call_tmp)
	{
        OperationReplay call = (OperationReplay) _call_tmp;
		JsonObject jsonMethodParameters_rbsReplay = (JsonObject) com.sybase.afx.json.JsonReader.Parse(call.Parameters);
        string rbsReplayException = call.Exception;

        // The entity comes from the saved parameters, so it reflects the state at the time the
        // replay was queued.
        WELRANO_ORDEROtherOperation entity = WELRANO_ORDEROtherOperation.__fromJSON(jsonMethodParameters_rbsReplay.Get("entity"));

        ConnectionWrapper writeConnection = CYVANIXDB.AcquireDBWriteConnection();
        LocalTransaction lt = null;
        try
        {
            lt = writeConnection.BeginTransaction();

            // This counter ties the result to the submission, so a result is only applied when
            // ReplayPending still matches it.
            long replayCounter = entity.ReplayCounter;
            WELRANO_ORDEROtherOperation xdmEntity = WELRANO_ORDEROtherOperation.Find(entity._pk());
            WELRANO_ORDEROtherOperation xdmResult = null;
            if (xdmEntity != null)
                xdmResult = xdmEntity.DownloadState;
            if (rbsReplayException == null)
            {
                CYVANIXDB.GetCallbackHandler().OnReplaySuccess(entity);
                WELRANO_ORDEROtherOperation.GetCallbackHandler().OnReplaySuccess(entity);

                // Clearing is skipped when the record was changed and resubmitted after this
                // replay; in that case ReplayPending holds a newer counter.
                if (xdmEntity != null && xdmEntity.IsPending)
                {
                    long xdmReplayPending = xdmEntity.ReplayPending;
                    if (xdmReplayPending == replayCounter)
                    {
                        // If no local edits were made since, the pending copy is cancelled;
                        // otherwise only the pending and failure markers are reset, keeping the
                        // edits.
                        if (xdmReplayPending == (long)xdmEntity.ReplayCounter)
                            xdmEntity._cancelPending2(false);
                        else
                        {
                            xdmEntity.ReplayPending = 0;
                            xdmEntity.ReplayFailure = 0;
                            xdmEntity.__update(true);
                        }
                    }
                }
            }
            else
            {
                if (xdmEntity != null)
                {
                    xdmEntity.ReplayFailure = xdmEntity.ReplayPending;
                    xdmEntity._cascadeUpdateReplayCounterPending(false);
                }
                else
                {
                    // With no stored record, the failure is recorded on the copy taken from the
                    // parameters.
                    entity.ReplayFailure = entity.ReplayPending;
                    entity._cascadeUpdateReplayCounterPending(false);
                }
                if (xdmEntity != null)
                {                
                    if (xdmEntity.ReplayPending == replayCounter)
                    {
                        xdmEntity.ReplayPending = 0;
                        // A fresh counter is issued so the failed submission cannot match any
                        // later result.
                        xdmEntity.ReplayCounter = (long)KeyGenerator.GenerateId();
                        xdmEntity.ReplayFailure = replayCounter;
                        xdmEntity.__update(true);
                    }
                }
                CYVANIXDB.GetCallbackHandler().OnReplayFailure(entity);
                WELRANO_ORDEROtherOperation.GetCallbackHandler().OnReplayFailure(entity);
            }
            // The call is deleted in the same transaction as the state change, so a crash cannot
            // apply one without the other.
            call.Delete();
            lt.Commit();
		}
        catch (PersistenceException pe)
        {
            lt.Rollback();
            
            throw;
        }
        catch (System.ApplicationException ae)
        {
            lt.Rollback();
            
            throw;
        }
    }
    /// <summary>
    /// <c>FromJSON</c> method is used to generate WELRANO_ORDEROtherOperation_rs object from a given JSON object.
	/// It describe how to transform JSON to its corresponding WELRANO_ORDEROtherOperation_rs object.
	/// </summary>
	/// <param name="jsonObject">object compatible with JsonObject.</param>
	/// <returns>a WELRANO_ORDEROtherOperation_rs object.</returns>
	internal static WELRANO_ORDEROtherOperation_rs FromJSON(object _json)
	{
        // A null input returns null rather than an empty object.
        if (_json == null)
            return null;
		
    	JsonObject __jsonObject = (JsonObject)_json;

		WELRANO_ORDEROtherOperation_rs __object = new WELRANO_ORDEROtherOperation_rs();
		__object._fromJSON(__jsonObject);
    	return __object;
    }

    public static WELRANO_ORDEROtherOperation_rs __fromJSON(object _json)
	{
		return FromJSON(_json);
    }
    
	/// <summary>
	/// <c>_fromJSON</c> method is used to initialize the member variables of this WELRANO_ORDEROtherOperation_rs 
	/// class from a corresponding JSON object. This method is called by <c>FromJSON</c> after
	/// the WELRANO_ORDEROtherOperation_rs object is created.
	/// </summary>
	/// <param name="JsonObject">representing a WELRANO_ORDEROtherOperation_rs.</param>
	internal void _fromJSON(com.sybase.afx.json.JsonObject _json)
	{
                
        
	}
    
    /// <summary>
    /// <c>ToJSON</c> method is used to generate a WELRANO_ORDEROtherOperation_rs object from its corresponding JSON object.
    /// JSON object is used internally by the framework to generate messages that can be sent 
    /// across network using HTTP protocol, where actual data is exchanged in JSON format.
    /// </summary>
    /// <param name="object">a WELRANO_ORDEROtherOperation_rs.</param>
    /// <returns>a JSON object representing a WELRANO_ORDEROtherOperation_rs.</returns>
    public static JsonObject __toJSON(WELRANO_ORDEROtherOperation_rs _object)
	{
        return ToJSON(_object);
    }
    
    public static JsonObject __toJSON(WELRANO_ORDEROtherOperation_rs _object, bool _includeBigAttribute)
	{
        if (_includeBigAttribute)
            return ToJSON(_object);
        else
            return ToJSONWithoutBigAttribute(_object);
    }
 
    internal static JsonObject ToJSONWithoutUserAttributes(WELRANO_ORDEROtherOperation_rs _object)
	{
        return ToJSON(_object, false, false, false);
    }

    internal static JsonObject ToJSONWithoutBigAttribute(WELRANO_ORDEROtherOperation_rs _object)
	{
        return ToJSON(_object, false, false, true);
    }
    
    internal static JsonObject ToJSON(WELRANO_ORDEROtherOperation_rs _object)
	{
        return ToJSON(_object, false, true, true);
    }
	    
	internal static JsonObject ToJSON(WELRANO_ORDEROtherOperation_rs _object,
										bool __buildGraph)
	{
    	return ToJSON(_object, __buildGraph, true, true);
    }  
    
    internal static JsonObject ToJSON(WELRANO_ORDEROtherOperation_rs _object,
										bool __buildGraph,
										bool _includeBigAttribute)
	{
        return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
    }
    
    internal static JsonObject ToJSON(WELRANO_ORDEROtherOperation_rs _object,
         bool __buildGraph,
         bool _includeBigAttribute,
         bool _includeUserAttributes)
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

    internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
	{
        return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
    }

    
    /// <summary>
    /// This class has no fields, so the result is always an empty object whatever the flags say.
    /// </summary>
    internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson)
	{
        JsonObject _json = new JsonObject();
        
        return _json;		
	}
    
    
    
    /// <summary>
	/// <c>FromJSONList</c> method is used to create an 'array' of WELRANO_ORDEROtherOperation_rs from a given
	/// JSON object representing an array of WELRANO_ORDEROtherOperation_rs.
	/// </summary>
	/// <param name="jsonArray">an array object compatible with JsonArray.</param>
	/// <returns>an array of WELRANO_ORDEROtherOperation_rs.</returns>
    public static GenericList<WELRANO_ORDEROtherOperation_rs> __fromJSONList(object __array)
	{
        return FromJSONList(__array);
    }
    
    internal static GenericList<WELRANO_ORDEROtherOperation_rs> FromJSONList(object __array)
	{
		JsonArray __jsonArray = (JsonArray)__array;

        // A null array returns null, and an empty array returns an empty list.
        if (__jsonArray == null)
            return null;
        
        GenericList<WELRANO_ORDEROtherOperation_rs> __result = new GenericList<WELRANO_ORDEROtherOperation_rs>(__jsonArray.Count);
        
        foreach (object 	__item in __jsonArray)
            __result.Add(FromJSON((JsonObject)__item));
            
        return __result;
    }

    /// <summary>
	/// <c>ToJSONList</c> method is used to transform list of WELRANO_ORDEROtherOperation_rs to its corresponding JSON 
	/// representation.
	/// JSON object is used internally by the framework to generate messages that can be sent 
	/// across network using HTTP protocol, where actual data is exchanged in JSON format.
	/// </summary>
	/// <param name="object">an array of WELRANO_ORDEROtherOperation_rs.</param>
	/// <returns>an array JSON object representing an array of WELRANO_ORDEROtherOperation_rs.</returns>
    public static JsonArray __toJSONList(GenericList<WELRANO_ORDEROtherOperation_rs> __array)
	{
        return ToJSONList(__array);
    }

    internal static JsonArray ToJSONList(GenericList<WELRANO_ORDEROtherOperation_rs> _list)
	{
    	return ToJSONList(_list, false);
    }
    
    internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_ORDEROtherOperation_rs> _list)
	{
    	return ToJSONList(_list, false, false);
    }

    internal static JsonArray ToJSONList(GenericList<WELRANO_ORDEROtherOperation_rs> _list,
										   bool __buildGraph)
	{
    	return ToJSONList(_list, __buildGraph, true);
    }

    internal static JsonArray ToJSONList(GenericList<WELRANO_ORDEROtherOperation_rs> _list,
										   bool __buildGraph, bool __includeBig)
	{
        if (_list == null)
            return null;
        
        JsonArray __jsonArray = new JsonArray(_list.Count);
        
        foreach (WELRANO_ORDEROtherOperation_rs 	__item in _list)
            __jsonArray.Add(ToJSON(__item, __buildGraph, __includeBig));
            
        return __jsonArray;
    }
	
}
}
