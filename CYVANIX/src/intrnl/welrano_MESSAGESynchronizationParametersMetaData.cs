/*
 * Builds metadata for WELRANO_MESSAGESynchronizationParameters under id 105. The constructor calls
 * _init, which sets up empty attribute and operation lists and maps, adds four attributes and six
 * operations, and rebuilds each map from its list. It then names the entity, its table and its
 * synchronization group.
 */
namespace CYVANIX.intrnl {
using Sybase.Collections;
using Sybase.Reflection;
using Sybase.Persistence;
using com.sybase.afx.json;

public class WELRANO_MESSAGESynchronizationParametersMetaData : EntityMetaData
{
    
	
	public WELRANO_MESSAGESynchronizationParametersMetaData ()
	{
		_init();
	}
    
	protected void _init()
	{
	
        SetId(105);
        SetAttributes(new AttributeMetaDataList());
        SetOperations(new OperationMetaDataList());
        SetAttributeMap(new AttributeMap());
        SetOperationMap(new OperationMap());
        
        // Here the last argument repeats the attribute name in quotes. The entity metadata classes
        // pass a short letter instead.
        AddAttributeWithParams(0, "PARTNER_ID", "string?", 10, false,
            false, true, false, false, false, "\"PARTNER_ID\"");
        AddAttributeWithParams(1, "PARTNER_IDUserDefined", "boolean", -1, false,
            false, true, false, false, false, "\"PARTNER_IDUserDefined\"");
        AddAttributeWithParams(2, "size_sp", "int", -1, false,
            false, true, false, false, false, "\"size_sp\"");
        AddAttributeWithParams(3, "user_sp", "string", 300, false,
            true, true, false, false, false, "\"user_sp\"");
        
        InitAttributeMapFromAttributes();

        // operation declarations
        
        AddOperationWithParams(14601, "isNew", "boolean", false);
        AddOperationWithParams(14602, "isDirty", "boolean", false);
        AddOperationWithParams(14603, "isDeleted", "boolean", false);
        AddOperationWithParams(14604, "refresh", "void", false);
        // _pk returns string?, the same type as PARTNER_ID. A save operation is declared alongside
        // the state checks and refresh.
        AddOperationWithParams(14605, "_pk", "string?", false);
        AddOperationWithParams(14606, "save", "void", false);
        
        InitOperationMapFromOperations();
        
        //syncableEntity
        SetName ("WELRANO_MESSAGESynchronizationParameters");
        
        //extededProperties
        SetTable ("\"co_cyvanix_1_5_0_0_welrano_messagesp\"");
        
        SetSynchronizationGroup("");

	}
}
}
