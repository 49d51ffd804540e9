/*
 * Declares how WELRANO_DATA_PARAMETER_KEY is stored and queried. The constructor runs _init, which
 * adds six attributes, finder operations and instance operations, then names the entity and its
 * table. Each Add call appends to the list installed just before it. The two Init calls index
 * those lists into maps, so each must stay after the last Add of its kind.
 */
namespace CYVANIX.intrnl {
using Sybase.Collections;
using Sybase.Reflection;
using Sybase.Persistence;
using com.sybase.afx.json;

/// <summary>
/// Metadata for WELRANO_DATA_PARAMETER_KEY, registered under id 18 and synced in the SyncDynamicData
/// group.
/// </summary>
public class WELRANO_DATA_PARAMETER_KEYMetaData : EntityMetaData
{
    
	
	public WELRANO_DATA_PARAMETER_KEYMetaData ()
	{
		_init();
	}
    
	protected void _init()
	{
	
        SetId(18);
        SetAttributes(new AttributeMetaDataList());
        SetOperations(new OperationMetaDataList());
        SetAttributeMap(new AttributeMap());
        SetOperationMap(new OperationMap());
        
        // The last argument is a quoted one-letter identifier (a to f) rather than the attribute
        // name, unlike the synchronization parameter classes.
        AddAttributeWithParams(0, "CONDITION_TYPE", "string", 4, false,
            false, false, false, false, false, "\"a\"");
        AddAttributeWithParams(1, "CONDITION_PRIORITY", "string", 2, false,
            false, false, false, false, false, "\"b\"");
        AddAttributeWithParams(2, "KEY_PRIORITY", "string", 2, false,
            false, false, false, false, false, "\"c\"");
        AddAttributeWithParams(3, "KEY_TABLE", "string", 60, false,
            false, false, false, false, false, "\"d\"");
        AddAttributeWithParams(4, "KEY_FIELD", "string", 60, false,
            false, false, false, false, false, "\"e\"");
        // surrogateKey is the only long attribute here. Its second flag is true, while every other
        // attribute passes all flags false.
        AddAttributeWithParams(5, "surrogateKey", "long", -1, false, true,
            false, false, false, false, "\"f\"");
        
        InitAttributeMapFromAttributes();

        AddOperationWithParams(6094, "findAll", "WELRANO_DATA_PARAMETER_KEY*", true);
        OperationMetaData findwhereCONDITION_TYPE = AddOperationWithParams(6096, "findByCONDITION_TYPE", "WELRANO_DATA_PARAMETER_KEY*", true);
        AddParameterForOperation(findwhereCONDITION_TYPE, "CONDITION_TYPE", "string");
        OperationMetaData findwhereCONDITION_PRIORITY = AddOperationWithParams(6099, "findByCONDITION_PRIORITY", "WELRANO_DATA_PARAMETER_KEY*", true);
        AddParameterForOperation(findwhereCONDITION_PRIORITY, "CONDITION_PRIORITY", "string");
        OperationMetaData findwhereKEY_PRIORITY = AddOperationWithParams(6102, "findByKEY_PRIORITY", "WELRANO_DATA_PARAMETER_KEY*", true);
        AddParameterForOperation(findwhereKEY_PRIORITY, "KEY_PRIORITY", "string");
        // findByPrimaryKey takes the three-part key CONDITION_TYPE, CONDITION_PRIORITY and
        // KEY_PRIORITY. It returns a single object (no trailing *), whereas the other finders
        // return collections.
        OperationMetaData findwherePK = AddOperationWithParams(6105, "findByPrimaryKey", "WELRANO_DATA_PARAMETER_KEY", true);
        AddParameterForOperation(findwherePK, "CONDITION_TYPE", "string");
        AddParameterForOperation(findwherePK, "CONDITION_PRIORITY", "string");
        AddParameterForOperation(findwherePK, "KEY_PRIORITY", "string");
        
        // operation declarations
        
        AddOperationWithParams(13985, "isNew", "boolean", false);
        AddOperationWithParams(13986, "isDirty", "boolean", false);
        AddOperationWithParams(13987, "isDeleted", "boolean", false);
        AddOperationWithParams(13988, "refresh", "void", false);
        // _pk returns long?, the type of surrogateKey, not the three-part key used by
        // findByPrimaryKey.
        AddOperationWithParams(13989, "_pk", "long?", false);
        OperationMetaData findWithQueryMD = AddOperationWithParams(13990, "findWithQuery", "WELRANO_DATA_PARAMETER_KEY*", true);
        AddParameterForOperation(findWithQueryMD, "query", "Sybase.Persistence.Query");
        // getSize takes the same Query parameter as findWithQuery and is declared to return int.
        OperationMetaData countMD = AddOperationWithParams(13992, "getSize", "int", true);
        AddParameterForOperation(countMD, "query", "Sybase.Persistence.Query");
        
        InitOperationMapFromOperations();
        
        //syncableEntity
        SetName ("WELRANO_DATA_PARAMETER_KEY");
        
        //extededProperties
        SetTable ("\"cyvanix_1_5_0_0_welrano_data_parameter_key\"");
        
        SetSynchronizationGroup("SyncDynamicData");

	}
}
}
