/*
 * Registers the description of WELRANO_CONTACT_FUNCTION as entity 10, stored in a quoted table in
 * the SyncGenericOption synchronization group. It has two string fields and a long surrogateKey,
 * stored under the short columns a, b and c. _init builds the attribute map after those three are
 * added, then adds the finders, state checks and query operations before building the operation
 * map. No save, create, update or delete operation is registered.
 */
using Sybase.Reflection;

namespace CYVANIX.intrnl {
public class WELRANO_CONTACT_FUNCTIONMetaData : EntityMetaData
{
    public WELRANO_CONTACT_FUNCTIONMetaData()
    {
        this._init();
    }

    protected void _init()
    {
        this.SetId(10);
        this.SetAttributes(new AttributeMetaDataList());
        this.SetOperations(new OperationMetaDataList());
        this.SetAttributeMap(new AttributeMap());
        this.SetOperationMap(new OperationMap());

        this.AddAttributeWithParams(0, "CONTACT_FUNCTION_ID", "string", 2, false, false, false, false, false, false, "\"a\"");
        this.AddAttributeWithParams(1, "NAME", "string", 20, false, false, false, false, false, false, "\"b\"");
        // surrogateKey is the attribute with the second flag set. findByPrimaryKey, however, takes
        // the two string fields.
        this.AddAttributeWithParams(2, "surrogateKey", "long", -1, false, true, false, false, false, false, "\"c\"");
        this.InitAttributeMapFromAttributes();
        this.AddOperationWithParams(2395, "findAll", "WELRANO_CONTACT_FUNCTION*", true);
        OperationMetaData op_findByCONTACT_FUNCTION_ID_2397 = this.AddOperationWithParams(2397, "findByCONTACT_FUNCTION_ID", "WELRANO_CONTACT_FUNCTION*", true);
        this.AddParameterForOperation(op_findByCONTACT_FUNCTION_ID_2397, "CONTACT_FUNCTION_ID", "string");
        OperationMetaData op_findByNAME_2400 = this.AddOperationWithParams(2400, "findByNAME", "WELRANO_CONTACT_FUNCTION*", true);
        this.AddParameterForOperation(op_findByNAME_2400, "NAME", "string");
        // Returns a single WELRANO_CONTACT_FUNCTION, not the starred type the other finders
        // return. It takes CONTACT_FUNCTION_ID and then NAME, the same order as attributes 0 and
        // 1.
        OperationMetaData op_findByPrimaryKey_2403 = this.AddOperationWithParams(2403, "findByPrimaryKey", "WELRANO_CONTACT_FUNCTION", true);
        this.AddParameterForOperation(op_findByPrimaryKey_2403, "CONTACT_FUNCTION_ID", "string");
        this.AddParameterForOperation(op_findByPrimaryKey_2403, "NAME", "string");
        // findByALL takes no parameters, the same as findAll above. The two are separate entries
        // with ids 2407 and 2395.
        this.AddOperationWithParams(2407, "findByALL", "WELRANO_CONTACT_FUNCTION*", true);
        this.AddOperationWithParams(13681, "isNew", "boolean", false);
        this.AddOperationWithParams(13682, "isDirty", "boolean", false);
        this.AddOperationWithParams(13683, "isDeleted", "boolean", false);
        this.AddOperationWithParams(13684, "refresh", "void", false);
        this.AddOperationWithParams(13685, "_pk", "long?", false);
        OperationMetaData op_findWithQuery_13686 = this.AddOperationWithParams(13686, "findWithQuery", "WELRANO_CONTACT_FUNCTION*", true);
        this.AddParameterForOperation(op_findWithQuery_13686, "query", "Sybase.Persistence.Query");
        // getSize takes the same Sybase.Persistence.Query parameter as findWithQuery but returns
        // an int.
        OperationMetaData op_getSize_13688 = this.AddOperationWithParams(13688, "getSize", "int", true);
        this.AddParameterForOperation(op_getSize_13688, "query", "Sybase.Persistence.Query");
        this.InitOperationMapFromOperations();    
        this.SetName("WELRANO_CONTACT_FUNCTION");
        this.SetTable("\"cyvanix_1_5_0_0_welrano_contact_function\"");
        this.SetSynchronizationGroup("SyncGenericOption");
    } 
}
}
