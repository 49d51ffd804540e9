/*
 * Describes one persisted entity as data: its id 42, twelve typed attributes, its finder and state
 * operations, its name, its quoted table and its synchronization group. All of it is built in
 * _init, which the constructor calls, so every new instance holds the full description. The steps
 * run in a set order: fresh lists and maps first, then the attributes followed by
 * InitAttributeMapFromAttributes, then the operations followed by InitOperationMapFromOperations,
 * and finally the name, table and group.
 */
using Sybase.Reflection;
using Sybase.Persistence;
using Sybase.Collections;
using com.sybase.afx.json;
namespace CYVANIX.intrnl {
    public class WELRANO_INVOICE_DOCUMENT_TRANSPORTMetaData:
        EntityMetaData {
        public WELRANO_INVOICE_DOCUMENT_TRANSPORTMetaData() {
            this._init();
        }

        /// <summary>
        /// The empty lists and maps are installed before any Add call, and each
        /// Init...FromAttributes or Init...FromOperations call comes after its list has been
        /// filled.
        /// </summary>
        protected void _init() {
            this.SetId(42);
            this.SetAttributes(new AttributeMetaDataList());
            this.SetOperations(new OperationMetaDataList());
            this.SetAttributeMap(new AttributeMap());
            this.SetOperationMap(new OperationMap());
            // Each attribute passes an index (0 to 11, in the order listed), a name, a type, a
            // size, six booleans and a quoted string. The size is -1 for the date? and long
            // entries.
            this.AddAttributeWithParams(0, "INVOICE_DOCUMENT_ID", "string", 9, false, false, false, false, false, false, "\"a\"");
            this.AddAttributeWithParams(1, "TRANSPORT_ID", "string", 10, false, false, false, false, false, false, "\"b\"");
            this.AddAttributeWithParams(2, "PARTNER_ID", "string", 10, false, false, false, false, false, false, "\"c\"");
            this.AddAttributeWithParams(3, "TRANSPORT_DESC", "string", 30, false, false, false, false, false, false, "\"d\"");
            this.AddAttributeWithParams(4, "DATE_DISPATCHED", "date?", -1, false, false, false, false, false, false, "\"e\"");
            this.AddAttributeWithParams(5, "DATE_DELIVERY", "date?", -1, false, false, false, false, false, false, "\"f\"");
            this.AddAttributeWithParams(6, "ORDER_TYPE_DOCUMENT", "string", 4, false, false, false, false, false, false, "\"g\"");
            this.AddAttributeWithParams(7, "TYPE_SYNC", "string", 1, false, false, false, false, false, false, "\"h\"");
            this.AddAttributeWithParams(8, "SALES_ORGANIZATION_ID", "string", 4, false, false, false, false, false, false, "\"i\"");
            this.AddAttributeWithParams(9, "DISTRIBUTION_CHANNEL_ID", "string", 2, false, false, false, false, false, false, "\"j\"");
            this.AddAttributeWithParams(10, "BUSINESS_SECTOR_ID", "string", 2, false, false, false, false, false, false, "\"l\"");
            // surrogateKey is the only attribute typed long and the only one whose second boolean
            // is true.
            this.AddAttributeWithParams(11, "surrogateKey", "long", -1, false, true, false, false, false, false, "\"m\"");
            this.InitAttributeMapFromAttributes();
            // Each operation passes a numeric id, a name, a return type and a boolean. Every
            // finder returns a type ending in * except findByPrimaryKey.
            this.AddOperationWithParams(6761, "findAll", "WELRANO_INVOICE_DOCUMENT_TRANSPORT*", true);
            OperationMetaData __opmeta6763 = this.AddOperationWithParams(6763, "findByINVOICE_DOCUMENT_ID", "WELRANO_INVOICE_DOCUMENT_TRANSPORT*", true);
            this.AddParameterForOperation(__opmeta6763, "INVOICE_DOCUMENT_ID", "string");
            OperationMetaData __opmeta6766 = this.AddOperationWithParams(6766, "findByTRANSPORT_ID", "WELRANO_INVOICE_DOCUMENT_TRANSPORT*", true);
            this.AddParameterForOperation(__opmeta6766, "TRANSPORT_ID", "string");
            OperationMetaData __opmeta6769 = this.AddOperationWithParams(6769, "findByPARTNER_ID", "WELRANO_INVOICE_DOCUMENT_TRANSPORT*", true);
            this.AddParameterForOperation(__opmeta6769, "PARTNER_ID", "string");
            OperationMetaData __opmeta6772 = this.AddOperationWithParams(6772, "findByORDER_TYPE_DOCUMENT", "WELRANO_INVOICE_DOCUMENT_TRANSPORT*", true);
            this.AddParameterForOperation(__opmeta6772, "ORDER_TYPE_DOCUMENT", "string");
            OperationMetaData __opmeta6775 = this.AddOperationWithParams(6775, "findBySALES_ORGANIZATION_ID", "WELRANO_INVOICE_DOCUMENT_TRANSPORT*", true);
            this.AddParameterForOperation(__opmeta6775, "SALES_ORGANIZATION_ID", "string");
            OperationMetaData __opmeta6778 = this.AddOperationWithParams(6778, "findByDISTRIBUTION_CHANNEL_ID", "WELRANO_INVOICE_DOCUMENT_TRANSPORT*", true);
            this.AddParameterForOperation(__opmeta6778, "DISTRIBUTION_CHANNEL_ID", "string");
            OperationMetaData __opmeta6781 = this.AddOperationWithParams(6781, "findByBUSINESS_SECTOR_ID", "WELRANO_INVOICE_DOCUMENT_TRANSPORT*", true);
            this.AddParameterForOperation(__opmeta6781, "BUSINESS_SECTOR_ID", "string");
            // The primary-key lookup takes seven string parameters, in the order added here.
            // TRANSPORT_DESC, TYPE_SYNC, the two dates and surrogateKey are not among them.
            OperationMetaData __opmeta6784 = this.AddOperationWithParams(6784, "findByPrimaryKey", "WELRANO_INVOICE_DOCUMENT_TRANSPORT", true);
            this.AddParameterForOperation(__opmeta6784, "INVOICE_DOCUMENT_ID", "string");
            this.AddParameterForOperation(__opmeta6784, "TRANSPORT_ID", "string");
            this.AddParameterForOperation(__opmeta6784, "PARTNER_ID", "string");
            this.AddParameterForOperation(__opmeta6784, "ORDER_TYPE_DOCUMENT", "string");
            this.AddParameterForOperation(__opmeta6784, "SALES_ORGANIZATION_ID", "string");
            this.AddParameterForOperation(__opmeta6784, "DISTRIBUTION_CHANNEL_ID", "string");
            this.AddParameterForOperation(__opmeta6784, "BUSINESS_SECTOR_ID", "string");
            OperationMetaData __opmeta6793 = this.AddOperationWithParams(6793, "findByPARTNER_ID_INDEX", "WELRANO_INVOICE_DOCUMENT_TRANSPORT*", true);
            this.AddParameterForOperation(__opmeta6793, "PARTNER_ID", "string");
            OperationMetaData __opmeta6796 = this.AddOperationWithParams(6796, "findByINVOICE_DOCUMENT_ID_with_ORDER_TYPE_DOCUMENT", "WELRANO_INVOICE_DOCUMENT_TRANSPORT*", true);
            // The parameters are listed with ORDER_TYPE_DOCUMENT first, the reverse of the order
            // in the operation's name.
            this.AddParameterForOperation(__opmeta6796, "ORDER_TYPE_DOCUMENT", "string");
            this.AddParameterForOperation(__opmeta6796, "INVOICE_DOCUMENT_ID", "string");
            // These state and key operations take no parameters and pass false as their last
            // boolean, unlike the finders above.
            this.AddOperationWithParams(14147, "isNew", "boolean", false);
            this.AddOperationWithParams(14148, "isDirty", "boolean", false);
            this.AddOperationWithParams(14149, "isDeleted", "boolean", false);
            this.AddOperationWithParams(14150, "refresh", "void", false);
            this.AddOperationWithParams(14151, "_pk", "long?", false);
            // findWithQuery and getSize each take one Sybase.Persistence.Query parameter.
            OperationMetaData __opmeta14152 = this.AddOperationWithParams(14152, "findWithQuery", "WELRANO_INVOICE_DOCUMENT_TRANSPORT*", true);
            this.AddParameterForOperation(__opmeta14152, "query", "Sybase.Persistence.Query");
            OperationMetaData __opmeta14154 = this.AddOperationWithParams(14154, "getSize", "int", true);
            this.AddParameterForOperation(__opmeta14154, "query", "Sybase.Persistence.Query");
            this.InitOperationMapFromOperations();
            this.SetName("WELRANO_INVOICE_DOCUMENT_TRANSPORT");
            // The table name is stored with its surrounding double quotes.
            this.SetTable("\"cyvanix_1_5_0_0_welrano_invoice_document_transport\"");
            this.SetSynchronizationGroup("SyncInvoiceDocument");
        }
    }
}
