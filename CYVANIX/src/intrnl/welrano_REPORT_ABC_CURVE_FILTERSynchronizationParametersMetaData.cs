/*
 * Supplies metadata under id 126 for the synchronization parameters of
 * WELRANO_REPORT_ABC_CURVE_FILTER, following the same pattern as the other parameter classes.
 * _init, run by the constructor, creates the containers, adds four attributes and six operations
 * with ids 14895 to 14900, and indexes both lists into their maps. It finishes by setting the
 * name, table and synchronization group.
 */
namespace CYVANIX.intrnl {
using Sybase.Collections;
using Sybase.Reflection;
using Sybase.Persistence;
using com.sybase.afx.json;

public class WELRANO_REPORT_ABC_CURVE_FILTERSynchronizationParametersMetaData : EntityMetaData
{
    
	
	public WELRANO_REPORT_ABC_CURVE_FILTERSynchronizationParametersMetaData ()
	{
		_init();
	}
    
	protected void _init()
	{
	
        SetId(126);
        SetAttributes(new AttributeMetaDataList());
        SetOperations(new OperationMetaDataList());
        SetAttributeMap(new AttributeMap());
        SetOperationMap(new OperationMap());
        
        // Each attribute passes its index (0 to 3), name, type, length (-1 for the boolean and the
        // int), six flags and its quoted name.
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
        
        AddOperationWithParams(14895, "isNew", "boolean", false);
        AddOperationWithParams(14896, "isDirty", "boolean", false);
        AddOperationWithParams(14897, "isDeleted", "boolean", false);
        AddOperationWithParams(14898, "refresh", "void", false);
        AddOperationWithParams(14899, "_pk", "string?", false);
        AddOperationWithParams(14900, "save", "void", false);
        
        // Runs after the last AddOperationWithParams so the operation map is built from the
        // complete list.
        InitOperationMapFromOperations();
        
        //syncableEntity
        SetName ("WELRANO_REPORT_ABC_CURVE_FILTERSynchronizationParameters");
        
        //extededProperties
        SetTable ("\"co_cyvanix_1_5_0_0_welrano_report_abc_curve_filtersp\"");
        
        SetSynchronizationGroup("");

	}
}
}
