/*
 * _init, run from the constructor, registers id 61 with three attributes, finders by login, by
 * partner and by both, plus instance and query operations. It then sets the name, table and group.
 * Lists and maps are installed before the Add calls, and each Init call follows the last Add of
 * its kind so its map covers the whole list.
 */
namespace CYVANIX.intrnl {
using Sybase.Collections;
using Sybase.Reflection;
using Sybase.Persistence;
using com.sybase.afx.json;

/// <summary>
/// Metadata for WELRANO_PARTNER_USER, which links a login to a partner, synced in the SyncPartner
/// group.
/// </summary>
public class WELRANO_PARTNER_USERMetaData : EntityMetaData
{
    
	
	public WELRANO_PARTNER_USERMetaData ()
	{
		_init();
	}
    
	protected void _init()
	{
	
        SetId(61);
        SetAttributes(new AttributeMetaDataList());
        SetOperations(new OperationMetaDataList());
        SetAttributeMap(new AttributeMap());
        SetOperationMap(new OperationMap());
        
        // USER_LOGIN allows length 12 and PARTNER_ID length 10; both pass all flags false.
        AddAttributeWithParams(0, "USER_LOGIN", "string", 12, false,
            false, false, false, false, false, "\"a\"");
        AddAttributeWithParams(1, "PARTNER_ID", "string", 10, false,
            false, false, false, false, false, "\"b\"");
        // surrogateKey is a long with length -1 and is the only attribute whose second flag is
        // true.
        AddAttributeWithParams(2, "surrogateKey", "long", -1, false, true,
            false, false, false, false, "\"c\"");
        
        InitAttributeMapFromAttributes();

        // Finder ids 7501 to 7509 leave gaps between declarations. Each finder passes true as its
        // final argument, unlike the instance operations below.
        AddOperationWithParams(7501, "findAll", "WELRANO_PARTNER_USER*", true);
        OperationMetaData findwhereUSER_LOGIN = AddOperationWithParams(7503, "findByUSER_LOGIN", "WELRANO_PARTNER_USER*", true);
        AddParameterForOperation(findwhereUSER_LOGIN, "USER_LOGIN", "string");
        OperationMetaData findwherePARTNER_ID = AddOperationWithParams(7506, "findByPARTNER_ID", "WELRANO_PARTNER_USER*", true);
        AddParameterForOperation(findwherePARTNER_ID, "PARTNER_ID", "string");
        // The primary-key finder takes both USER_LOGIN and PARTNER_ID and returns one
        // WELRANO_PARTNER_USER, while _pk below returns long?.
        OperationMetaData findwherePK = AddOperationWithParams(7509, "findByPrimaryKey", "WELRANO_PARTNER_USER", true);
        AddParameterForOperation(findwherePK, "USER_LOGIN", "string");
        AddParameterForOperation(findwherePK, "PARTNER_ID", "string");
        
        // operation declarations
        
        AddOperationWithParams(14243, "isNew", "boolean", false);
        AddOperationWithParams(14244, "isDirty", "boolean", false);
        AddOperationWithParams(14245, "isDeleted", "boolean", false);
        AddOperationWithParams(14246, "refresh", "void", false);
        AddOperationWithParams(14247, "_pk", "long?", false);
        // findWithQuery and getSize each take one Sybase.Persistence.Query parameter.
        OperationMetaData findWithQueryMD = AddOperationWithParams(14248, "findWithQuery", "WELRANO_PARTNER_USER*", true);
        AddParameterForOperation(findWithQueryMD, "query", "Sybase.Persistence.Query");
        OperationMetaData countMD = AddOperationWithParams(14250, "getSize", "int", true);
        AddParameterForOperation(countMD, "query", "Sybase.Persistence.Query");
        
        InitOperationMapFromOperations();
        
        //syncableEntity
        SetName ("WELRANO_PARTNER_USER");
        
        //extededProperties
        SetTable ("\"cyvanix_1_5_0_0_welrano_partner_user\"");
        
        SetSynchronizationGroup("SyncPartner");

	}
}
}
