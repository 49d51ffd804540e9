/*
 * Registers metadata under id 113 for the synchronization parameters of WELRANO_CUSTOMER: four
 * attributes, six instance operations, a table name and a synchronization group, all set in _init
 * from the constructor. The attribute and operation lists and maps are created first and filled by
 * the Add calls. The two Init calls then index the lists into the maps.
 */
namespace CYVANIX.intrnl {
using Sybase.Collections;
using Sybase.Reflection;
using Sybase.Persistence;
using com.sybase.afx.json;

public class WELRANO_CUSTOMERSynchronizationParametersMetaData : EntityMetaData
{
    
	
	public WELRANO_CUSTOMERSynchronizationParametersMetaData ()
	{
		_init();
	}
    
	protected void _init()
	{
	
        SetId(113);
        SetAttributes(new AttributeMetaDataList());
        SetOperations(new OperationMetaDataList());
        SetAttributeMap(new AttributeMap());
        SetOperationMap(new OperationMap());
        
        // PARTNER_ID is typed string? with length 10. The boolean and int attributes that follow
        // pass -1 where strings give a length.
        AddAttributeWithParams(0, "PARTNER_ID", "string?", 10, false,
            false, true, false, false, false, "\"PARTNER_ID\"");
        AddAttributeWithParams(1, "PARTNER_IDUserDefined", "boolean", -1, false,
            false, true, false, false, false, "\"PARTNER_IDUserDefined\"");
        AddAttributeWithParams(2, "size_sp", "int", -1, false,
            false, true, false, false, false, "\"size_sp\"");
        // user_sp is the only attribute here whose second flag is true.
        AddAttributeWithParams(3, "user_sp", "string", 300, false,
            true, true, false, false, false, "\"user_sp\"");
        
        InitAttributeMapFromAttributes();

        // operation declarations
        
        AddOperationWithParams(14713, "isNew", "boolean", false);
        AddOperationWithParams(14714, "isDirty", "boolean", false);
        AddOperationWithParams(14715, "isDeleted", "boolean", false);
        AddOperationWithParams(14716, "refresh", "void", false);
        AddOperationWithParams(14717, "_pk", "string?", false);
        AddOperationWithParams(14718, "save", "void", false);
        
        InitOperationMapFromOperations();
        
        //syncableEntity
        SetName ("WELRANO_CUSTOMERSynchronizationParameters");
        
        //extededProperties
        SetTable ("\"co_cyvanix_1_5_0_0_welrano_customersp\"");
        
        SetSynchronizationGroup("");

	}
}
}
