using Sybase.Reflection;

namespace CYVANIX
{
    namespace intrnl
    {
        /// <summary>
        /// Metadata for the product subscription record. Its columns and operations mirror the
        /// partner-suggestion class, with SALES_ORGANIZATION_IDParam as the query parameter.
        /// </summary>
        public class WELRANO_PRODUCT_pull_pqMetaData : EntityMetaData
        {
            public WELRANO_PRODUCT_pull_pqMetaData()
            {
                _init();
            }

            protected void _init()
            {
                SetId(69);
                SetAttributes(new AttributeMetaDataList());
                SetOperations(new OperationMetaDataList());
                SetAttributeMap(new AttributeMap());
                SetOperationMap(new OperationMap());

                AddAttributeWithParams(0/*id*/, "username"/*name*/, "string?"/*type*/, 300/*length*/, false/*primaryKey*/, false/*none_Null*/, true/*not_Serialized*/, false/*hidden*/, false/*pessimisticLock*/, false/*transient*/, "\"username\""/*physicalName*/);
                AddAttributeWithParams(1/*id*/, "remoteId"/*name*/, "string?"/*type*/, 300/*length*/, false/*primaryKey*/, false/*none_Null*/, true/*not_Serialized*/, false/*hidden*/, false/*pessimisticLock*/, false/*transient*/, "\"remoteId\""/*physicalName*/);
                // The parameter column holds at most 4 characters, while username and remoteId
                // allow 300.
                AddAttributeWithParams(2/*id*/, "SALES_ORGANIZATION_IDParam"/*name*/, "string?"/*type*/, 4/*length*/, false/*primaryKey*/, false/*none_Null*/, true/*not_Serialized*/, false/*hidden*/, false/*pessimisticLock*/, false/*transient*/, "\"SALES_ORGANIZATION_IDParam\""/*physicalName*/);
                // id is the non-null long key in practice, even though the primaryKey flag is
                // false.
                AddAttributeWithParams(3/*id*/, "id"/*name*/, "long"/*type*/, -1/*length*/, false/*primaryKey*/, true/*none_Null*/, true/*not_Serialized*/, false/*hidden*/, false/*pessimisticLock*/, false/*transient*/, "\"id\""/*physicalName*/);

                InitAttributeMapFromAttributes();

                AddOperationWithParams(8804/*id*/, "findAll"/*name*/, "WELRANO_PRODUCT_pull_pq*"/*type*/, true/*remote*/);
                // findAll and findSub are marked remote. The two parameters added below must keep
                // the order and names used by the matching findSub call.
                OperationMetaData findSubMetaOperation = AddOperationWithParams(8806/*id*/, "findSub"/*name*/, "WELRANO_PRODUCT_pull_pq?"/*type*/, true/*remote*/);
                AddParameterForOperation(findSubMetaOperation,"_username", "string?");
                AddParameterForOperation(findSubMetaOperation,"SALES_ORGANIZATION_ID", "string?");
                AddOperationWithParams(14636/*id*/, "isNew"/*name*/, "boolean"/*type*/, false/*remote*/);
                AddOperationWithParams(14637/*id*/, "isDirty"/*name*/, "boolean"/*type*/, false/*remote*/);
                AddOperationWithParams(14638/*id*/, "isDeleted"/*name*/, "boolean"/*type*/, false/*remote*/);
                AddOperationWithParams(14639/*id*/, "refresh"/*name*/, "void"/*type*/, false/*remote*/);
                AddOperationWithParams(14640/*id*/, "_pk"/*name*/, "long?"/*type*/, false/*remote*/);
                AddOperationWithParams(14641/*id*/, "save"/*name*/, "void"/*type*/, false/*remote*/);


                InitOperationMapFromOperations();
                SetName("WELRANO_PRODUCT_pull_pq");
                SetTable("\"cyvanix_1_5_0_0_welrano_product_pull_pq\"");
                // Ties this entity to the "unsubscribe" sync group, the same group the
                // partner-suggestion record returns.
                SetSynchronizationGroup("unsubscribe");
            }
        }
    }
}
