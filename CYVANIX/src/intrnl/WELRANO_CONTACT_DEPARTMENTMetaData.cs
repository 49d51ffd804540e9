// Do not modify: This is a generated file. 
// Any changes will be replaced at next generation.

  

namespace CYVANIX.intrnl
{
    /// <summary>
    /// Builds the reflection description of one persisted entity. The constructor calls _init,
    /// which sets the entity id and installs empty attribute and operation lists and maps. It then
    /// registers three attributes and a series of operations with their parameters, and finally
    /// records the entity name, its quoted table name and its synchronization group. Each map is
    /// filled from its list by an Init call that comes after the last add of that kind, so any new
    /// attribute or operation belongs before the matching Init call.
    /// </summary>
    public class WELRANO_CONTACT_DEPARTMENTMetaData : Sybase.Reflection.EntityMetaData
    {
        public WELRANO_CONTACT_DEPARTMENTMetaData()
        {
            _init();
        }

        protected void _init()
        {
            base.SetId(9);
            base.SetAttributes(new Sybase.Reflection.AttributeMetaDataList());
            base.SetOperations(new Sybase.Reflection.OperationMetaDataList());
            base.SetAttributeMap(new Sybase.Reflection.AttributeMap());
            base.SetOperationMap(new Sybase.Reflection.OperationMap());
            // The first argument is the attribute's index, numbered 0 to 2 in call order. The two
            // string attributes give lengths 4 and 20, while surrogateKey alone passes -1 as its
            // length and true as its second flag.
            base.AddAttributeWithParams(0, "CONTACT_DEPARTMENT_ID", "string", 4, false, false, false, false, false, false, "\"a\"");
            base.AddAttributeWithParams(1, "NAME", "string", 20, false, false, false, false, false, false, "\"b\"");
            base.AddAttributeWithParams(2, "surrogateKey", "long", -1, false, true, false, false, false, false, "\"c\"");
            base.InitAttributeMapFromAttributes();
            // The last argument is true for the finders, findWithQuery and getSize, and false for
            // the per-instance operations isNew through _pk.
            base.AddOperationWithParams(5237, "findAll", "WELRANO_CONTACT_DEPARTMENT*", true);
            // Operations that take arguments keep the returned metadata object so
            // AddParameterForOperation can attach parameters to it. findByPrimaryKey returns a
            // single entity rather than a '*' type, and it takes two parameters.
            Sybase.Reflection.OperationMetaData op5239 = base.AddOperationWithParams(5239, "findByCONTACT_DEPARTMENT_ID", "WELRANO_CONTACT_DEPARTMENT*", true);
            base.AddParameterForOperation(op5239, "CONTACT_DEPARTMENT_ID", "string");
            Sybase.Reflection.OperationMetaData op5242 = base.AddOperationWithParams(5242, "findByNAME", "WELRANO_CONTACT_DEPARTMENT*", true);
            base.AddParameterForOperation(op5242, "NAME", "string");
            Sybase.Reflection.OperationMetaData op5245 = base.AddOperationWithParams(5245, "findByPrimaryKey", "WELRANO_CONTACT_DEPARTMENT", true);
            base.AddParameterForOperation(op5245, "CONTACT_DEPARTMENT_ID", "string");
            base.AddParameterForOperation(op5245, "NAME", "string");
            base.AddOperationWithParams(5249, "findByALL", "WELRANO_CONTACT_DEPARTMENT*", true);
            base.AddOperationWithParams(13931, "isNew", "boolean", false);
            base.AddOperationWithParams(13932, "isDirty", "boolean", false);
            base.AddOperationWithParams(13933, "isDeleted", "boolean", false);
            base.AddOperationWithParams(13934, "refresh", "void", false);
            base.AddOperationWithParams(13935, "_pk", "long?", false);
            Sybase.Reflection.OperationMetaData op13936 = base.AddOperationWithParams(13936, "findWithQuery", "WELRANO_CONTACT_DEPARTMENT*", true);
            base.AddParameterForOperation(op13936, "query", "Sybase.Persistence.Query");
            Sybase.Reflection.OperationMetaData op13938 = base.AddOperationWithParams(13938, "getSize", "int", true);
            base.AddParameterForOperation(op13938, "query", "Sybase.Persistence.Query");
            base.InitOperationMapFromOperations();
            base.SetName("WELRANO_CONTACT_DEPARTMENT");
            base.SetTable("\"cyvanix_1_5_0_0_welrano_contact_department\"");
            base.SetSynchronizationGroup("SyncGenericOption");
        }
    }
}
