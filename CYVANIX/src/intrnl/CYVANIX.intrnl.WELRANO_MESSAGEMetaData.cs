/*
 * Describes the WELRANO_MESSAGE entity, with id 45, to the Sybase persistence layer. It covers
 * twelve attributes, the finder and per-instance operations, the table the entity maps to and its
 * synchronization group. _init runs in a fixed order: empty containers, attributes, attribute map,
 * operations, operation map, and finally the name, table and synchronization group.
 * findByPrimaryKey is keyed on five business fields rather than on the long surrogateKey
 * attribute.
 */
namespace CYVANIX.intrnl
{
    using Sybase.Persistence;
    using System;    using Sybase.Reflection;    
    /// <summary>
    /// Unlike the two structure classes, this one extends EntityMetaData and does not override
    /// IsEntity or IsService.
    /// </summary>
    public class WELRANO_MESSAGEMetaData : EntityMetaData
    {
        public WELRANO_MESSAGEMetaData() 
        {
            _init();
        }

        protected void _init()
        {
            base.SetId(45);
            
            base.SetAttributes(new AttributeMetaDataList());
            base.SetOperations(new OperationMetaDataList());
            base.SetAttributeMap(new AttributeMap());
            base.SetOperationMap(new OperationMap());
            
            // Entity attributes take one more argument than the structure attributes do: a quoted
            // one-letter string, different for each attribute.
            base.AddAttributeWithParams(0, "MESSAGE_ID", "string", 10, false, false, false, false, false, false, "\"a\"");
            base.AddAttributeWithParams(1, "SALES_ORGANIZATION_ID", "string", 4, false, false, false, false, false, false, "\"b\"");
            base.AddAttributeWithParams(2, "PARTNER_ID", "string", 10, false, false, false, false, false, false, "\"c\"");
            // MESSAGE_DATE and MESSAGE_HOUR use the date and time types with length -1, like the
            // other non-string attributes in this document.
            base.AddAttributeWithParams(3, "MESSAGE_DATE", "date", -1, false, false, false, false, false, false, "\"d\"");
            base.AddAttributeWithParams(4, "MESSAGE_HOUR", "time", -1, false, false, false, false, false, false, "\"e\"");
            base.AddAttributeWithParams(5, "TYPE", "string", 2, false, false, false, false, false, false, "\"f\"");
            base.AddAttributeWithParams(6, "TITLE", "string", 40, false, false, false, false, false, false, "\"g\"");
            base.AddAttributeWithParams(7, "DOCUMENT_ZMV_ID", "string", 25, false, false, false, false, false, false, "\"h\"");
            base.AddAttributeWithParams(8, "DOCUMENT_ZMI_ID", "string", 25, false, false, false, false, false, false, "\"i\"");
            base.AddAttributeWithParams(9, "DOCUMENT_ZMV_VERSION", "string", 2, false, false, false, false, false, false, "\"j\"");
            base.AddAttributeWithParams(10, "DOCUMENT_ZMI_VERSION", "string", 2, false, false, false, false, false, false, "\"l\"");
            // surrogateKey is the only attribute in this document whose second flag is true, and
            // no single-field finder is defined for it.
            base.AddAttributeWithParams(11, "surrogateKey", "long", -1, false, true, false, false, false, false, "\"m\"");
            
            
            // The attribute map is built after the twelve attributes are added and before any
            // operation is added.
            base.InitAttributeMapFromAttributes();
            
            // findAll and the findBy operations return WELRANO_MESSAGE*, a list. Only findByPrimaryKey
            // returns a single WELRANO_MESSAGE.
            base.AddOperationWithParams(2896, "findAll", "WELRANO_MESSAGE*", true);
            {
                // Each single-field finder is created first and then given one parameter, named
                // and typed like the attribute it filters on. The braces only limit the scope of
                // the local variable.
                Sybase.Reflection.OperationMetaData findByMESSAGE_ID_operation = base.AddOperationWithParams(2898, "findByMESSAGE_ID", "WELRANO_MESSAGE*", true);
                base.AddParameterForOperation( findByMESSAGE_ID_operation, "MESSAGE_ID", "string");
            }
            {
                Sybase.Reflection.OperationMetaData findBySALES_ORGANIZATION_ID_operation = base.AddOperationWithParams(2901, "findBySALES_ORGANIZATION_ID", "WELRANO_MESSAGE*", true);
                base.AddParameterForOperation( findBySALES_ORGANIZATION_ID_operation, "SALES_ORGANIZATION_ID", "string");
            }
            {
                Sybase.Reflection.OperationMetaData findByPARTNER_ID_operation = base.AddOperationWithParams(2904, "findByPARTNER_ID", "WELRANO_MESSAGE*", true);
                base.AddParameterForOperation( findByPARTNER_ID_operation, "PARTNER_ID", "string");
            }
            {
                Sybase.Reflection.OperationMetaData findByMESSAGE_DATE_operation = base.AddOperationWithParams(2907, "findByMESSAGE_DATE", "WELRANO_MESSAGE*", true);
                base.AddParameterForOperation( findByMESSAGE_DATE_operation, "MESSAGE_DATE", "date");
            }
            {
                Sybase.Reflection.OperationMetaData findByMESSAGE_HOUR_operation = base.AddOperationWithParams(2910, "findByMESSAGE_HOUR", "WELRANO_MESSAGE*", true);
                base.AddParameterForOperation( findByMESSAGE_HOUR_operation, "MESSAGE_HOUR", "time");
            }
            {
                // Parameters are added in the order of attributes 0 to 4, so the key is
                // MESSAGE_ID, SALES_ORGANIZATION_ID, PARTNER_ID, MESSAGE_DATE and MESSAGE_HOUR. A
                // caller must supply all five values to get the single WELRANO_MESSAGE this
                // operation returns.
                Sybase.Reflection.OperationMetaData findByPrimaryKey_operation = base.AddOperationWithParams(2913, "findByPrimaryKey", "WELRANO_MESSAGE", true);
                base.AddParameterForOperation( findByPrimaryKey_operation, "MESSAGE_ID", "string");
                base.AddParameterForOperation( findByPrimaryKey_operation, "SALES_ORGANIZATION_ID", "string");
                base.AddParameterForOperation( findByPrimaryKey_operation, "PARTNER_ID", "string");
                base.AddParameterForOperation( findByPrimaryKey_operation, "MESSAGE_DATE", "date");
                base.AddParameterForOperation( findByPrimaryKey_operation, "MESSAGE_HOUR", "time");
            }
            // These five operations pass false as the last argument, while every finder and
            // getSize pass true. _pk returns a nullable long.
            base.AddOperationWithParams(13775, "isNew", "boolean", false);
            base.AddOperationWithParams(13776, "isDirty", "boolean", false);
            base.AddOperationWithParams(13777, "isDeleted", "boolean", false);
            base.AddOperationWithParams(13778, "refresh", "void", false);
            base.AddOperationWithParams(13779, "_pk", "long?", false);
            {
                // findWithQuery and getSize both take a Sybase.Persistence.Query. The first is
                // declared to return WELRANO_MESSAGE* and the second an int.
                Sybase.Reflection.OperationMetaData findWithQuery_operation = base.AddOperationWithParams(13780, "findWithQuery", "WELRANO_MESSAGE*", true);
                base.AddParameterForOperation( findWithQuery_operation, "query", "Sybase.Persistence.Query");
            }
            {
                Sybase.Reflection.OperationMetaData getSize_operation = base.AddOperationWithParams(13782, "getSize", "int", true);
                base.AddParameterForOperation( getSize_operation, "query", "Sybase.Persistence.Query");
            }
            // The operation map is built only after every operation has been added.
            base.InitOperationMapFromOperations();
            
            base.SetName("WELRANO_MESSAGE");
            // The table name is stored with its double quotes included, and the entity is assigned
            // to the SyncMessage synchronization group.
            base.SetTable("\"cyvanix_1_5_0_0_welrano_message\"");
            base.SetSynchronizationGroup("SyncMessage");
        }

    }
}
