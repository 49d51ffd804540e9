/*
 * Builds the metadata the Sybase persistence layer reads for a document entity: nine attributes,
 * its finder, state and query operations, its table and its synchronization group. The constructor
 * runs _init. _init sets the id, installs new empty attribute and operation containers, and fills
 * the attribute list. It then builds the attribute map, fills the operation list, builds the
 * operation map, and sets the name, table and group. Attribute 7 holds WELRANO_DOCUMENT_CONTENT
 * items, and the last two operations take a query to filter or count them.
 */
using Sybase.Collections;
using Sybase.Persistence;
using Sybase.Reflection;

namespace CYVANIX.intrnl
{
	public class WELRANO_DOCUMENTMetaData : EntityMetaData
	{
		public WELRANO_DOCUMENTMetaData() : base()
		{
			_init();
		}

		protected void _init()
		{
			SetId(23);
			// The four Set calls install containers created here, so the Add calls below fill
			// fresh lists and maps.
			SetAttributes(new AttributeMetaDataList());
			SetOperations(new OperationMetaDataList());
			SetAttributeMap(new AttributeMap());
			SetOperationMap(new OperationMap());

			// Indexes run 0 to 8 without gaps. String attributes pass a positive fourth argument
			// (3 here), while the collection and long attributes pass -1.
			AddAttributeWithParams(0, "TYPE_DOCUMENT", "string", 3, false, false, false, false, false, false, "\"a\"");
			AddAttributeWithParams(1, "DOCUMENT_ID", "string", 25, false, false, false, false, false, false, "\"b\"");
			AddAttributeWithParams(2, "VERSION", "string", 2, false, false, false, false, false, false, "\"c\"");
			AddAttributeWithParams(3, "PART", "string", 3, false, false, false, false, false, false, "\"d\"");
			AddAttributeWithParams(4, "FILE_ID", "string", 32, false, false, false, false, false, false, "\"e\"");
			AddAttributeWithParams(5, "TYPE_FILE", "string", 3, false, false, false, false, false, false, "\"f\"");
			AddAttributeWithParams(6, "SALES_ORGANIZATION_ID", "string", 4, false, false, false, false, false, false, "\"g\"");
			// This is the only attribute whose type ends in an asterisk, the only one with true in
			// the fourth boolean position, and the only one with no trailing quoted string.
			AddAttributeWithParams(7, "MBODOCUMENTCONTENTs", "CYVANIX.WELRANO_DOCUMENT_CONTENT*", -1, false, false, false, true, false, false);
			// surrogateKey is the only long attribute and the only one with true in the second
			// boolean position. Its type matches the long? result of the _pk operation below.
			AddAttributeWithParams(8, "surrogateKey", "long", -1, false, true, false, false, false, false, "\"h\"");

			// Runs after all nine attributes and before any operation is added.
			InitAttributeMapFromAttributes();

			// Init operations
			AddOperationWithParams(6193, "findAll", "WELRANO_DOCUMENT*", true);
			OperationMetaData findByTypeDocumentOp = AddOperationWithParams(6195, "findByTYPE_DOCUMENT", "WELRANO_DOCUMENT*", true);
			AddParameterForOperation(findByTypeDocumentOp, "TYPE_DOCUMENT", "string");
			OperationMetaData findByDocumentIdOp = AddOperationWithParams(6198, "findByDOCUMENT_ID", "WELRANO_DOCUMENT*", true);
			AddParameterForOperation(findByDocumentIdOp, "DOCUMENT_ID", "string");
			OperationMetaData findByVersionOp = AddOperationWithParams(6201, "findByVERSION", "WELRANO_DOCUMENT*", true);
			AddParameterForOperation(findByVersionOp, "VERSION", "string");
			OperationMetaData findByPartOp = AddOperationWithParams(6204, "findByPART", "WELRANO_DOCUMENT*", true);
			AddParameterForOperation(findByPartOp, "PART", "string");
			OperationMetaData findByFileIdOp = AddOperationWithParams(6207, "findByFILE_ID", "WELRANO_DOCUMENT*", true);
			AddParameterForOperation(findByFileIdOp, "FILE_ID", "string");
			OperationMetaData findByTypeFileOp = AddOperationWithParams(6210, "findByTYPE_FILE", "WELRANO_DOCUMENT*", true);
			AddParameterForOperation(findByTypeFileOp, "TYPE_FILE", "string");
			OperationMetaData findBySalesOrganizationIdOp = AddOperationWithParams(6213, "findBySALES_ORGANIZATION_ID", "WELRANO_DOCUMENT*", true);
			AddParameterForOperation(findBySalesOrganizationIdOp, "SALES_ORGANIZATION_ID", "string");
			// findByPrimaryKey is the only finder whose return type lacks the asterisk. Its seven
			// parameters repeat attributes 0 to 6 by name and order, the same fields the
			// single-field finders above cover one at a time.
			OperationMetaData findByPrimaryKeyOp = AddOperationWithParams(6216, "findByPrimaryKey", "WELRANO_DOCUMENT", true);
			AddParameterForOperation(findByPrimaryKeyOp, "TYPE_DOCUMENT", "string");
			AddParameterForOperation(findByPrimaryKeyOp, "DOCUMENT_ID", "string");
			AddParameterForOperation(findByPrimaryKeyOp, "VERSION", "string");
			AddParameterForOperation(findByPrimaryKeyOp, "PART", "string");
			AddParameterForOperation(findByPrimaryKeyOp, "FILE_ID", "string");
			AddParameterForOperation(findByPrimaryKeyOp, "TYPE_FILE", "string");
			AddParameterForOperation(findByPrimaryKeyOp, "SALES_ORGANIZATION_ID", "string");
			// The five state operations here and the two content operations at the end pass false
			// as the last argument. findAll, every finder, findWithQuery and getSize pass true.
			AddOperationWithParams(14015, "isNew", "boolean", false);
			AddOperationWithParams(14016, "isDirty", "boolean", false);
			AddOperationWithParams(14017, "isDeleted", "boolean", false);
			AddOperationWithParams(14018, "refresh", "void", false);
			AddOperationWithParams(14019, "_pk", "long?", false);
			OperationMetaData findWithQueryOp = AddOperationWithParams(14020, "findWithQuery", "WELRANO_DOCUMENT*", true);
			AddParameterForOperation(findWithQueryOp, "query", "Sybase.Persistence.Query");
			OperationMetaData getSizeOp = AddOperationWithParams(14022, "getSize", "int", true);
			AddParameterForOperation(getSizeOp, "query", "Sybase.Persistence.Query");
			// Takes a Sybase.Persistence.Query aimed at the attribute 7 collection; the size
			// operation below takes the same kind of query and returns an int.
			OperationMetaData getContentsFilterByOp = AddOperationWithParams(14025, "GetMBODOCUMENTCONTENTsFilterBy", "WELRANO_DOCUMENT_CONTENT*", false);
			AddParameterForOperation(getContentsFilterByOp, "query", "Sybase.Persistence.Query");
			OperationMetaData getContentsSizeOp = AddOperationWithParams(14027, "GetMBODOCUMENTCONTENTsSize", "int", false);
			AddParameterForOperation(getContentsSizeOp, "query", "Sybase.Persistence.Query");

			InitOperationMapFromOperations();
			SetName("WELRANO_DOCUMENT");
			SetTable("\"cyvanix_1_5_0_0_welrano_document\"");
			SetSynchronizationGroup("SyncDocument");
		}
	}
}
