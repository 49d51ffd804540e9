/*
 * Records a WELRANO_AUTHORIZATION change for later replay and then applies the replay result.
 * RbsReplayInternal serializes the entity into a parameters object under the key entity. In one
 * write transaction it saves an OperationReplay holding the entity key and last operation,
 * together with those parameters. Finish_rbsReplayInternal later takes that OperationReplay,
 * rebuilds the entity from the entity parameter, compares replay counters against the stored row
 * to settle pending and failure state, and deletes the OperationReplay within the same
 * transaction. The remaining helpers convert this class to and from JSON, which carries no fields.
 */
using System;
using System.Collections;
using Sybase.Collections;
using System.Runtime.CompilerServices;
using Sybase.Persistence;
using com.sybase.afx.json;
using System.Collections.Generic;



using CYVANIX;

namespace CYVANIX.intrnl
{
/// <summary>
/// Queues WELRANO_AUTHORIZATION changes as OperationReplay records for replay, then settles the
/// entity's pending and replay-failure state when the reply arrives.
/// </summary>
public class WELRANO_AUTHORIZATION_rs 
{       
   
                 




    public WELRANO_AUTHORIZATION_rs()
    {
   
   		_init();
    }
    
    /// <summary>
    /// Empty, so a new instance holds no state. _fromJSON is empty as well.
    /// </summary>
    protected void _init()
    {
    }
   
   
     
      /// <summary>
      /// entity.LastOperation must be set first, because it becomes the Operation of the
      /// OperationReplay and decides whether big attributes are serialized.
      /// </summary>
      public  void RbsReplayInternal(WELRANO_AUTHORIZATION entity)
     {
       	 
		OperationReplay __op = new OperationReplay();
		__op.RemoteId=".";
		__op.Component="CYVANIX.WELRANO_AUTHORIZATION_rs";
		__op.EntityKey= entity.KeyToString();
		__op.Operation=entity.LastOperation;
			
			
		// Only the exact string "delete" drops big attributes. For "update" the flag is true and
		// the full entity is serialized; for "delete" it is false. Equals is called on the
		// literal, so a null Operation gives true rather than throwing.
		bool byRefParam0IncludeBigAttribute = (!"delete".Equals(__op.Operation));
		
		JsonObject  jsonByRef_entity = null;
			
				
   				jsonByRef_entity = WELRANO_AUTHORIZATION.__toJSON(entity , byRefParam0IncludeBigAttribute );
   		
   		
   		JsonObject __parameters = new JsonObject();
		// Finish_rbsReplayInternal reads the entity back under this same key, so the two names
		// must match.
		__parameters.Put("entity",jsonByRef_entity);
			
			
   		// get a connection
		ConnectionWrapper __writeConnection = CYVANIXDB.AcquireDBWriteConnection();
		LocalTransaction __transaction =null;
		try
		{
			// Save and SaveParameter share this transaction. On a PersistenceException or
			// ApplicationException, the OperationReplay and its parameters are rolled back
			// together.
			__transaction = __writeConnection.BeginTransaction();   
				
			
			JsonObject	__o = new JsonObject();
			
		    					

			// __o gets no entries, so Attributes is stored as an empty JSON object.
			__op.Attributes = __o.ToString();
			__op.Save();
			__op.SaveParameter(__parameters);
				
		    __transaction.Commit();
		}
		catch (PersistenceException e) 
		{
		    // After the rollback, throw; rethrows the original exception with its stack trace.
		    __transaction.Rollback();  
		    throw;
		} 
		catch (ApplicationException e) 
		{
		    __transaction.Rollback();  
		    throw;
		}
	   
	      
     }
     
	/// <summary>
	/// __call must be an OperationReplay, or the cast throws InvalidCastException. Its Parameters
	/// must hold the JSON written by RbsReplayInternal.
	/// </summary>
	public void Finish_rbsReplayInternal(Sybase.Persistence.IOperationReplay __call)
	{
		OperationReplay __op = (OperationReplay) __call;
		JsonObject __parameters = (JsonObject) JsonReader.Parse(__op.Parameters);
		
		// A null Exception takes the success branch; any non-null value takes the failure branch.
		String __fail = __op.Exception;
		
		WELRANO_AUTHORIZATION __entity = WELRANO_AUTHORIZATION.__fromJSON(__parameters.Get("entity"));
		
		ConnectionWrapper __writeConnection = CYVANIXDB.AcquireDBWriteConnection();
		LocalTransaction __transaction =null;
		try
		{
			__transaction = __writeConnection.BeginTransaction();    
			// The counter captured in the serialized snapshot. It is compared below with the
			// stored row's counters.
			Int64 replayCounter = __entity.ReplayCounter;
			// The stored row is looked up by the snapshot's key and may be null; both branches
			// handle that case.
			WELRANO_AUTHORIZATION originalEntity = WELRANO_AUTHORIZATION.Find(__entity._pk());
			WELRANO_AUTHORIZATION entityDownloadState = null;
			if(originalEntity !=null) 
			{
				entityDownloadState =originalEntity.DownloadState;
			}
			if(__fail==null)
			{
				
				
				// Both success callbacks run before the stored row is changed, inside the open
				// transaction.
				CYVANIXDB.GetCallbackHandler().OnReplaySuccess(__entity);
				WELRANO_AUTHORIZATION.GetCallbackHandler().OnReplaySuccess(__entity);
			
				if(originalEntity !=null && originalEntity.IsPending ) 
				{
					Int64 replayCounterPending = originalEntity.ReplayPending;
									
					// The row is changed only when this result matches the row's ReplayPending. If
					// ReplayPending now holds another counter, this result leaves the pending
					// state as it is.
					if( replayCounterPending == replayCounter)
					{
						// Example: snapshot counter 7, ReplayPending 7 and ReplayCounter 7, so
						// _cancelPending2 clears the pending state without cascading. If
						// ReplayCounter is some other value, such as 9, only ReplayPending and
						// ReplayFailure are reset to 0 and the row is updated.
						if(replayCounterPending == originalEntity.ReplayCounter)
						{
							originalEntity._cancelPending2(false);//no cascade, not needed here
						}
						else
						{
							originalEntity.ReplayPending = 0;
							originalEntity.ReplayFailure = 0;
							originalEntity.__update(true);
						}
					}
				}
			}
			else
			{			
				
				if(originalEntity !=null)
				{
					// On failure, the stored row records its ReplayPending value as ReplayFailure.
					// When no row is found, the snapshot does so instead. The counter change is
					// then cascaded with false.
					originalEntity.ReplayFailure = originalEntity.ReplayPending;
					originalEntity._cascadeUpdateReplayCounterPending(false);
				}
				else
				{
					__entity.ReplayFailure = __entity.ReplayPending;
					__entity._cascadeUpdateReplayCounterPending(false);
				}
				// Example: snapshot counter 7 with ReplayPending 7 ends with ReplayPending 0,
				// ReplayFailure 7 and a new ReplayCounter from KeyGenerator.
				if(originalEntity !=null && originalEntity.ReplayPending == replayCounter)
				{
					originalEntity.ReplayPending = 0;
					originalEntity.ReplayCounter = KeyGenerator.GenerateId();
					originalEntity.ReplayFailure = replayCounter;
					originalEntity.__update(true);
				}
										
				// The failure callbacks run after the local updates, still inside the transaction.
				CYVANIXDB.GetCallbackHandler().OnReplayFailure(__entity);
				WELRANO_AUTHORIZATION.GetCallbackHandler().OnReplayFailure(__entity);
			}
			
			// The OperationReplay is deleted inside the transaction, so a rollback leaves it
			// stored along with its parameters.
			__op.Delete(); 
			__transaction.Commit();
		}
		catch (PersistenceException e) 
		{
		    __transaction.Rollback();  
		    throw;
		} 
		catch (ApplicationException e) 
		{
		    __transaction.Rollback();  
		    throw;
		}
	}
 

	public static WELRANO_AUTHORIZATION_rs __fromJSON(Object _json)
	{
		return FromJSON(_json);
	}
	/// <summary>
	/// Null gives null. Otherwise the value is cast to JsonObject and applied to a new instance
	/// through the empty _fromJSON, so every non-null input yields a fresh empty instance.
	/// </summary>
	internal static WELRANO_AUTHORIZATION_rs FromJSON(Object _json)
	{
		if ( _json == null ) {
			return null;
		}  

		WELRANO_AUTHORIZATION_rs __object = new WELRANO_AUTHORIZATION_rs();
		__object._fromJSON((JsonObject) _json);
		return __object;
	}
	
	internal void _fromJSON(JsonObject _json)
	{
	}
	
	public static JsonObject __toJSON(WELRANO_AUTHORIZATION_rs _object)
	{
		return ToJSON(_object);
	}
	/// <summary>
	/// With _includeBigAttribute false, the call goes through ToJSONWithoutBigAttribute, which
	/// passes graph false, big false and user attributes true.
	/// </summary>
	public static JsonObject __toJSON(WELRANO_AUTHORIZATION_rs _object, bool _includeBigAttribute)
	{
		if (_includeBigAttribute) { 
			return ToJSON(_object);
		}
		else {
			return ToJSONWithoutBigAttribute(_object);
		}
	}	
	 
	/// <summary>
	/// The overloads differ only in the flags they pass. The default is graph false, big true and
	/// user true; this one turns off both big and user attributes.
	/// </summary>
	internal static JsonObject ToJSONWithoutUserAttributes(WELRANO_AUTHORIZATION_rs _object) 
	{
		return ToJSON(_object, false, false, false);
	}	
	internal static JsonObject ToJSONWithoutBigAttribute(WELRANO_AUTHORIZATION_rs _object) 
	{
		return ToJSON(_object, false, false, true);
	}	
	internal static JsonObject ToJSON(WELRANO_AUTHORIZATION_rs _object)
	{
		return ToJSON(_object, false, true, true);
	}
	internal static JsonObject ToJSON(WELRANO_AUTHORIZATION_rs _object, bool __buildGraph)
	{
		return ToJSON(_object, __buildGraph, true, true);
	}
	internal static JsonObject ToJSON(WELRANO_AUTHORIZATION_rs _object, bool __buildGraph, bool _includeBigAttribute)
	{
		return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
	}
	internal static JsonObject ToJSON(WELRANO_AUTHORIZATION_rs _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
	{
		if(_object == null) {
			return null;
		}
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
	/// Returns a new empty JsonObject whatever the flags, so every overload gives {} for a non-null
	/// object.
	/// </summary>
	internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson)
	{	
		JsonObject _json = new JsonObject();
		return _json;
	}

	/* CYVANIX.WELRANO_AUTHORIZATION_rs.__fromJSONList() */
	public static GenericList<WELRANO_AUTHORIZATION_rs> __fromJSONList(Object __array)
	{
		return FromJSONList(__array);
	}
	
	/* CYVANIX.WELRANO_AUTHORIZATION_rs.__toJSONList() */
	public static JsonArray __toJSONList(GenericList<WELRANO_AUTHORIZATION_rs> __array) 
	{
		return ToJSONList(__array);
	}
	
	internal static GenericList<WELRANO_AUTHORIZATION_rs> FromJSONList(Object __array)
	{
		// A null __array returns null. A non-null value is cast to JsonArray, which throws
		// InvalidCastException for other types, and is passed on with handleUnknownTypesAsNull
		// false.
		bool handleUnknownTypesAsNull = __array == null;
		JsonArray __jsonArray = (JsonArray)__array;
		return __jsonArray == null ? null : FromJSONList(__jsonArray,handleUnknownTypesAsNull);
	}

	
	internal static GenericList<WELRANO_AUTHORIZATION_rs> FromJSONList(JsonArray __jsonArray,bool handleUnknownTypesAsNull)
	{
		
		
		GenericList<WELRANO_AUTHORIZATION_rs> __list= null;
		if(__jsonArray == null )
		{	
			return __list;
		}
		else
		{
		
		
		// The list is sized from the array count. Each element is cast to JsonObject, and a null
		// element becomes a null entry through FromJSON.
		__list = new GenericList<WELRANO_AUTHORIZATION_rs>(__jsonArray.Count);
		

		IEnumerator __iter = __jsonArray.GetEnumerator();
		while (__iter.MoveNext())
		{ 
			__list.Add(FromJSON((JsonObject)__iter.Current));
		}
		return __list;
		}		
		
	}

	internal static JsonArray ToJSONList( GenericList<WELRANO_AUTHORIZATION_rs> _list)
	{
		// Defaults are graph off and big attributes on; the WithoutBigAttribute variant turns big
		// attributes off.
		return ToJSONList(_list, false);
	}
	internal static JsonArray ToJSONListWithoutBigAttribute( GenericList<WELRANO_AUTHORIZATION_rs> _list)
	{
		return ToJSONList(_list, false, false);
	}

	internal static JsonArray ToJSONList( GenericList<WELRANO_AUTHORIZATION_rs> _list, bool __buildGraph)
	{
		return ToJSONList(_list, __buildGraph, true);
	}
	
	internal static JsonArray ToJSONList( GenericList<WELRANO_AUTHORIZATION_rs> _list, bool __buildGraph, bool __includeBig)
	{
		JsonArray __array;
		// A null list gives null. Otherwise each element, null ones included, is serialized with
		// the given graph and big flags and user attributes on, so null elements become null array
		// entries.
		if(_list == null)
		{
			__array=null;
		}
		else
		{
			__array=new JsonArray(_list.Count);
			
			foreach (WELRANO_AUTHORIZATION_rs __object in _list)
			{
				__array.Add(ToJSON(__object, __buildGraph, __includeBig)); 
			}	
		}
		return __array;
	}
			






}


}	
