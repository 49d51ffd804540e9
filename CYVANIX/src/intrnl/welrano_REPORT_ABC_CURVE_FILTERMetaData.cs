/*
 * Defines metadata for WELRANO_REPORT_ABC_CURVE_FILTER. The constructor's _init creates empty
 * attribute and operation containers and adds nine attributes, finders over four key fields,
 * instance operations and query operations. It then indexes both lists into maps and finishes with
 * the name and table. Because the Init calls read the lists, any new attribute or operation must
 * be added before the matching Init call.
 */
namespace CYVANIX.intrnl {
using Sybase.Collections;
using Sybase.Reflection;
using Sybase.Persistence;
using com.sybase.afx.json;

/// <summary>
/// Metadata for WELRANO_REPORT_ABC_CURVE_FILTER, registered under id 73 and synced in the SyncReportABC
/// group.
/// </summary>
public class WELRANO_REPORT_ABC_CURVE_FILTERMetaData : EntityMetaData
{
    
	
	public WELRANO_REPORT_ABC_CURVE_FILTERMetaData ()
	{
		_init();
	}
    
	protected void _init()
	{
	
        SetId(73);
        SetAttributes(new AttributeMetaDataList());
        SetOperations(new OperationMetaDataList());
        SetAttributeMap(new AttributeMap());
        SetOperationMap(new OperationMap());
        
        // The first four attributes, PARTNER_ID (10), SALES_ORGANIZATION_ID (4), FILTER_TAG (20)
        // and FILTER_ID (10), are the ones findByPrimaryKey takes as parameters.
        AddAttributeWithParams(0, "PARTNER_ID", "string", 10, false,
            false, false, false, false, false, "\"a\"");
        AddAttributeWithParams(1, "SALES_ORGANIZATION_ID", "string", 4, false,
            false, false, false, false, false, "\"b\"");
        AddAttributeWithParams(2, "FILTER_TAG", "string", 20, false,
            false, false, false, false, false, "\"c\"");
        AddAttributeWithParams(3, "FILTER_ID", "string", 10, false,
            false, false, false, false, false, "\"d\"");
        // The attributes from FILTER_DESC through FIELD_AUX_2 have no finder of their own.
        AddAttributeWithParams(4, "FILTER_DESC", "string", 40, false,
            false, false, false, false, false, "\"e\"");
        AddAttributeWithParams(5, "PARTNER_TYPE", "string", 2, false,
            false, false, false, false, false, "\"f\"");
        AddAttributeWithParams(6, "FIELD_AUX_1", "string", 100, false,
            false, false, false, false, false, "\"g\"");
        AddAttributeWithParams(7, "FIELD_AUX_2", "string", 10, false,
            false, false, false, false, false, "\"h\"");
        // surrogateKey, index 8, is a long with length -1. It is the only attribute whose second
        // flag is true, and its quoted identifier is i.
        AddAttributeWithParams(8, "surrogateKey", "long", -1, false, true,
            false, false, false, false, "\"i\"");
        
        InitAttributeMapFromAttributes();

        // findAll and each single-field finder return a collection (a type ending in *). Each
        // single-field finder takes one string parameter named after its field.
        AddOperationWithParams(7781, "findAll", "WELRANO_REPORT_ABC_CURVE_FILTER*", true);
        OperationMetaData findwherePARTNER_ID = AddOperationWithParams(7783, "findByPARTNER_ID", "WELRANO_REPORT_ABC_CURVE_FILTER*", true);
        AddParameterForOperation(findwherePARTNER_ID, "PARTNER_ID", "string");
        OperationMetaData findwhereSALES_ORGANIZATION_ID = AddOperationWithParams(7786, "findBySALES_ORGANIZATION_ID", "WELRANO_REPORT_ABC_CURVE_FILTER*", true);
        AddParameterForOperation(findwhereSALES_ORGANIZATION_ID, "SALES_ORGANIZATION_ID", "string");
        OperationMetaData findwhereFILTER_TAG = AddOperationWithParams(7789, "findByFILTER_TAG", "WELRANO_REPORT_ABC_CURVE_FILTER*", true);
        AddParameterForOperation(findwhereFILTER_TAG, "FILTER_TAG", "string");
        OperationMetaData findwhereFILTER_ID = AddOperationWithParams(7792, "findByFILTER_ID", "WELRANO_REPORT_ABC_CURVE_FILTER*", true);
        AddParameterForOperation(findwhereFILTER_ID, "FILTER_ID", "string");
        // findByPrimaryKey returns a single object and needs all four key parts, in the same order
        // as the attributes.
        OperationMetaData findwherePK = AddOperationWithParams(7795, "findByPrimaryKey", "WELRANO_REPORT_ABC_CURVE_FILTER", true);
        AddParameterForOperation(findwherePK, "PARTNER_ID", "string");
        AddParameterForOperation(findwherePK, "SALES_ORGANIZATION_ID", "string");
        AddParameterForOperation(findwherePK, "FILTER_TAG", "string");
        AddParameterForOperation(findwherePK, "FILTER_ID", "string");
        
        // operation declarations
        
        AddOperationWithParams(14347, "isNew", "boolean", false);
        AddOperationWithParams(14348, "isDirty", "boolean", false);
        AddOperationWithParams(14349, "isDeleted", "boolean", false);
        AddOperationWithParams(14350, "refresh", "void", false);
        // _pk returns long?, the type of surrogateKey, not the four-part key.
        AddOperationWithParams(14351, "_pk", "long?", false);
        OperationMetaData findWithQueryMD = AddOperationWithParams(14352, "findWithQuery", "WELRANO_REPORT_ABC_CURVE_FILTER*", true);
        AddParameterForOperation(findWithQueryMD, "query", "Sybase.Persistence.Query");
        // getSize is registered with id 14354. Like findWithQuery, it takes one Query parameter,
        // and it returns int.
        OperationMetaData countMD = AddOperationWithParams(14354, "getSize", "int", true);
        AddParameterForOperation(countMD, "query", "Sybase.Persistence.Query");
        
        InitOperationMapFromOperations();
        
        //syncableEntity
        SetName ("WELRANO_REPORT_ABC_CURVE_FILTER");
        
        //extededProperties
        SetTable ("\"cyvanix_1_5_0_0_welrano_report_abc_curve_filter\"");
        
        SetSynchronizationGroup("SyncReportABC");

	}
}
}
