using Sybase.Reflection;

namespace CYVANIX
{
    namespace intrnl
    {
        /// <summary>
        /// Metadata for the "LocalStorage" entity, stored in co_localstorage, with name/value text
        /// pairs. The empty synchronization group keeps it outside the server sync groups.
        /// </summary>
        public class LocalStorageMetaData : EntityMetaData
        {
            public LocalStorageMetaData()
            {
                _init();
            }

            protected void _init()
            {
                SetId(134);
                SetAttributes(new AttributeMetaDataList());
                SetOperations(new OperationMetaDataList());
                SetAttributeMap(new AttributeMap());
                SetOperationMap(new OperationMap());

                AddAttributeWithParams(0/*id*/, "varValue"/*name*/, "string"/*type*/, 128/*length*/, false/*primaryKey*/, false/*none_Null*/, true/*not_Serialized*/, false/*hidden*/, false/*pessimisticLock*/, false/*transient*/, "\"var_value\""/*physicalName*/);
                // varName is 32 characters and must not be null. varValue is 128 characters and
                // may be null.
                AddAttributeWithParams(1/*id*/, "varName"/*name*/, "string"/*type*/, 32/*length*/, false/*primaryKey*/, true/*none_Null*/, true/*not_Serialized*/, false/*hidden*/, false/*pessimisticLock*/, false/*transient*/, "\"var_name\""/*physicalName*/);

                InitAttributeMapFromAttributes();

                AddOperationWithParams(15077/*id*/, "isNew"/*name*/, "boolean"/*type*/, false/*remote*/);
                AddOperationWithParams(15078/*id*/, "isDirty"/*name*/, "boolean"/*type*/, false/*remote*/);
                AddOperationWithParams(15079/*id*/, "isDeleted"/*name*/, "boolean"/*type*/, false/*remote*/);
                AddOperationWithParams(15080/*id*/, "refresh"/*name*/, "void"/*type*/, false/*remote*/);
                // The key type is "string?" here, unlike the long keys of the pull_pq entities.
                AddOperationWithParams(15081/*id*/, "_pk"/*name*/, "string?"/*type*/, false/*remote*/);
                AddOperationWithParams(15082/*id*/, "save"/*name*/, "void"/*type*/, false/*remote*/);


                InitOperationMapFromOperations();
                SetName("LocalStorage");
                SetTable("\"co_localstorage\"");
                SetSynchronizationGroup("");
            }
        }
    }
}
