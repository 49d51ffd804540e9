/*
 * Describes the WELRANO_PARTNER_SUGGESTION_pull_pq entity for the Sybase reflection layer: its
 * four attributes, its operations with their parameters, and its name, table and synchronization
 * group. All of it is registered in _init, which the constructor calls, so an instance is complete
 * once constructed. The attribute shapes match the customer contact class above: three nullable
 * strings and a long id.
 */
using System.Data.Odbc;
using Sybase.Persistence;
using Sybase.Reflection;
using Sybase.Collections;
namespace CYVANIX.intrnl {
public class WELRANO_PARTNER_SUGGESTION_pull_pqMetaData : Sybase.Reflection.EntityMetaData {
    public WELRANO_PARTNER_SUGGESTION_pull_pqMetaData() {
        _init();
    }
    
    protected void _init() {
        // entity declaration
        base.SetId(60);
        // The empty lists and maps are installed first so the Add calls below fill them.
        base.SetAttributes(new Sybase.Reflection.AttributeMetaDataList());
        base.SetOperations(new Sybase.Reflection.OperationMetaDataList());
        base.SetAttributeMap(new Sybase.Reflection.AttributeMap());
        base.SetOperationMap(new Sybase.Reflection.OperationMap());
        
        // attributes declaration
        // attribute 0
        base.AddAttributeWithParams(0, "username", "string?", 300, false, false, true, false, false, false, "\"username\"");
        // attribute 1
        base.AddAttributeWithParams(1, "remoteId", "string?", 300, false, false, true, false, false, false, "\"remoteId\"");
        // attribute 2
        base.AddAttributeWithParams(2, "PARTNER_IDParam", "string?", 10, false, false, true, false, false, false, "\"PARTNER_IDParam\"");
        // attribute 3
        base.AddAttributeWithParams(3, "id", "long", -1, false, true, true, false, false, false, "\"id\"");
        // Runs after every attribute has been added, so the map covers all four;
        // InitOperationMapFromOperations below follows the same order for operations.
        base.InitAttributeMapFromAttributes();
        
        // operations declaration
        // operation 9570 findAll
        base.AddOperationWithParams(9570, "findAll", "WELRANO_PARTNER_SUGGESTION_pull_pq*", true);
        // operation 9572 findSub
        Sybase.Reflection.OperationMetaData op9572 = base.AddOperationWithParams(9572, "findSub", "WELRANO_PARTNER_SUGGESTION_pull_pq?", true);
        base.AddParameterForOperation(op9572, "_username", "string?");
        base.AddParameterForOperation(op9572, "PARTNER_ID", "string?");
        // operation 14888 isNew
        base.AddOperationWithParams(14888, "isNew", "boolean", false);
        // operation 14889 isDirty
        base.AddOperationWithParams(14889, "isDirty", "boolean", false);
        // operation 14890 isDeleted
        base.AddOperationWithParams(14890, "isDeleted", "boolean", false);
        // operation 14891 refresh
        base.AddOperationWithParams(14891, "refresh", "void", false);
        // operation 14892 _pk
        base.AddOperationWithParams(14892, "_pk", "long?", false);
        // operation 14893 save
        base.AddOperationWithParams(14893, "save", "void", false);
        base.InitOperationMapFromOperations();
        
        // entity declaration continued
        base.SetName("WELRANO_PARTNER_SUGGESTION_pull_pq");
        base.SetTable("\"cyvanix_1_5_0_0_welrano_partner_suggestion_pull_pq\"");
        // Same group name the customer contact class returns from GetSynchronizationGroup.
        base.SetSynchronizationGroup("unsubscribe");
    }
    
}
}
