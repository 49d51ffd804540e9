/*
 * Builds the runtime description of the WELRANO_DOCUMENT_CONTENT entity: twelve attributes, twenty
 * operations, the entity name, a quoted table name and a synchronization group. The constructor
 * runs _init, which installs empty lists and maps, appends attributes by index and derives the
 * attribute map, then appends operations with their parameters and derives the operation map.
 * Every value is fixed in the code.
 */
using Sybase.Collections;
using Sybase.Persistence;
using Sybase.Reflection;


namespace CYVANIX.intrnl 
{
       /// <summary>
       /// Describes the WELRANO_DOCUMENT_CONTENT entity to the persistence runtime: its columns,
       /// relationship, finder queries and instance operations.
       /// </summary>
       public class WELRANO_DOCUMENT_CONTENTMetaData : EntityMetaData 
       {
         public WELRANO_DOCUMENT_CONTENTMetaData()
         {
	         _init();
         }
         protected void _init()
           {
            SetId(24);
           // Empty containers are installed before any Add call, so the additions below start from
           // nothing.
           SetAttributes(new AttributeMetaDataList());
           SetOperations(new OperationMetaDataList());
           SetAttributeMap(new AttributeMap());
           SetOperationMap(new OperationMap());
               // Each attribute gets an index from 0 to 11 in order, a name, a type name, a length
               // (-1 where none is given) and six flags. The last argument, where present, is a
               // short name wrapped in double quotes, as the table name is in SetTable.
               AddAttributeWithParams(0, "CONTENT_SEQUENCE", "string", 
5
, false, false, false, false, false, false, "\"" + "a"  + "\"");
                  AddAttributeWithParams(1, "CONTENT", "binary", 
1022
, false, false, false, false, false, false, "\"" + "b"  + "\"");
                  AddAttributeWithParams(2, "DOCUMENTNUMBER", "string", 
25
, false, false, false, false, false, false, "\"" + "c"  + "\"");
                  AddAttributeWithParams(3, "DOCUMENTTYPE", "string", 
3
, false, false, false, false, false, false, "\"" + "d"  + "\"");
                  AddAttributeWithParams(4, "DOCUMENTVERSION", "string", 
2
, false, false, false, false, false, false, "\"" + "e"  + "\"");
                  AddAttributeWithParams(5, "DOCUMENTPART", "string", 
3
, false, false, false, false, false, false, "\"" + "f"  + "\"");
                  AddAttributeWithParams(6, "FILE_ID", "string", 
32
, false, false, false, false, false, false, "\"" + "g"  + "\"");
                  AddAttributeWithParams(7, "WSAPPLICATION", "string", 
3
, false, false, false, false, false, false, "\"" + "h"  + "\"");
                  AddAttributeWithParams(8, "SALES_ORGANIZATION_ID", "string", 
4
, false, false, false, false, false, false, "\"" + "i"  + "\"");
                  // MBODOCUMENT is typed as the WELRANO_DOCUMENT entity, is the only attribute
                  // with the fourth flag set, and is the only one passed no quoted name.
                  AddAttributeWithParams(9, "MBODOCUMENT", "CYVANIX.WELRANO_DOCUMENT", 
-1
, false, false, false, true, false, false);
                  // MBODOCUMENTFK is a nullable long and the only attribute with the third flag
                  // set. Its quoted name repeats the attribute name instead of a short one.
                  AddAttributeWithParams(10, "MBODOCUMENTFK", "long?", 
-1
, false, false, true, false, false, false, "\"" + "MBODOCUMENTFK"  + "\"");
                  // surrogateKey is a non-nullable long and the only attribute with the second
                  // flag set. The getMBODOCUMENTCONTENTs_for_WELRANO_DOCUMENT operation takes a
                  // parameter of the same name, typed as long?.
                  AddAttributeWithParams(11, "surrogateKey", "long", 
-1
, false, true, false, false, false, false, "\"" + "j"  + "\"");
                // Placed after all twelve AddAttributeWithParams calls, so the map is derived from
                // the complete attribute list.
                InitAttributeMapFromAttributes();
                OperationMetaData op;
                  // op keeps the operation just added, so each following AddParameterForOperation
                  // call attaches to it. Each per-column finder's return type ends in an asterisk.
                  op = AddOperationWithParams(6257, "findByCONTENT_SEQUENCE", "WELRANO_DOCUMENT_CONTENT*"
                         , true);
                      AddParameterForOperation(op, "CONTENT_SEQUENCE", "string");
                  op = AddOperationWithParams(6260, "findByDOCUMENTNUMBER", "WELRANO_DOCUMENT_CONTENT*"
                         , true);
                      AddParameterForOperation(op, "DOCUMENTNUMBER", "string");
                  op = AddOperationWithParams(6263, "findByDOCUMENTTYPE", "WELRANO_DOCUMENT_CONTENT*"
                         , true);
                      AddParameterForOperation(op, "DOCUMENTTYPE", "string");
                  op = AddOperationWithParams(6266, "findByDOCUMENTVERSION", "WELRANO_DOCUMENT_CONTENT*"
                         , true);
                      AddParameterForOperation(op, "DOCUMENTVERSION", "string");
                  op = AddOperationWithParams(6269, "findByDOCUMENTPART", "WELRANO_DOCUMENT_CONTENT*"
                         , true);
                      AddParameterForOperation(op, "DOCUMENTPART", "string");
                  op = AddOperationWithParams(6272, "findByFILE_ID", "WELRANO_DOCUMENT_CONTENT*"
                         , true);
                      AddParameterForOperation(op, "FILE_ID", "string");
                  op = AddOperationWithParams(6275, "findByWSAPPLICATION", "WELRANO_DOCUMENT_CONTENT*"
                         , true);
                      AddParameterForOperation(op, "WSAPPLICATION", "string");
                  op = AddOperationWithParams(6278, "findBySALES_ORGANIZATION_ID", "WELRANO_DOCUMENT_CONTENT*"
                         , true);
                      AddParameterForOperation(op, "SALES_ORGANIZATION_ID", "string");
                  // findByPrimaryKey takes the eight string columns in the same order as attribute
                  // indexes 0 to 7. Its return type has no asterisk, unlike the other finders.
                  op = AddOperationWithParams(6281, "findByPrimaryKey", "WELRANO_DOCUMENT_CONTENT"
                         , true);
                      AddParameterForOperation(op, "CONTENT_SEQUENCE", "string");
                      AddParameterForOperation(op, "DOCUMENTNUMBER", "string");
                      AddParameterForOperation(op, "DOCUMENTTYPE", "string");
                      AddParameterForOperation(op, "DOCUMENTVERSION", "string");
                      AddParameterForOperation(op, "DOCUMENTPART", "string");
                      AddParameterForOperation(op, "FILE_ID", "string");
                      AddParameterForOperation(op, "WSAPPLICATION", "string");
                      AddParameterForOperation(op, "SALES_ORGANIZATION_ID", "string");
                  op = AddOperationWithParams(6291, "findByDOCUMENTNUMBERIndex", "WELRANO_DOCUMENT_CONTENT*"
                         , true);
                      AddParameterForOperation(op, "DOCUMENTNUMBER", "string");
                  // findByAll_LIST takes no parameters. It and findByWSAPPLICATION_LIST return a
                  // QueryResultSet; the latter takes WSAPPLICATION, then DOCUMENTNUMBER.
                  op = AddOperationWithParams(6294, "findByAll_LIST", "Sybase.Persistence.QueryResultSet"
                         , true);
                  op = AddOperationWithParams(6296, "findByWSAPPLICATION_LIST", "Sybase.Persistence.QueryResultSet"
                         , true);
                      AddParameterForOperation(op, "WSAPPLICATION", "string");
                      AddParameterForOperation(op, "DOCUMENTNUMBER", "string");
                  op = AddOperationWithParams(10927, "getMBODOCUMENTCONTENTs_for_WELRANO_DOCUMENT", "WELRANO_DOCUMENT_CONTENT*"
                         , true);
                      AddParameterForOperation(op, "surrogateKey", "long?");
                  // The five operations from isNew to _pk pass false as the last argument where
                  // every other operation passes true. None of them declares parameters.
                  op = AddOperationWithParams(14029, "isNew", "boolean"
                         , false);
                  op = AddOperationWithParams(14030, "isDirty", "boolean"
                         , false);
                  op = AddOperationWithParams(14031, "isDeleted", "boolean"
                         , false);
                  op = AddOperationWithParams(14032, "refresh", "void"
                         , false);
                  op = AddOperationWithParams(14033, "_pk", "long?"
                         , false);
                  op = AddOperationWithParams(14034, "findWithQuery", "WELRANO_DOCUMENT_CONTENT*"
                         , true);

                      AddParameterForOperation(op, "query", "Sybase.Persistence.Query");
                  op = AddOperationWithParams(14036, "getSize", "int"
                         , true);

                      AddParameterForOperation(op, "query", "Sybase.Persistence.Query");
                // Derived only after all twenty operations and their parameters are registered,
                // like the attribute map above.
                InitOperationMapFromOperations();
                SetName("WELRANO_DOCUMENT_CONTENT");
                SetTable("\"cyvanix_1_5_0_0_welrano_document_content\"");
                   SetSynchronizationGroup("SyncDocument");
                }
       }        
       
}
