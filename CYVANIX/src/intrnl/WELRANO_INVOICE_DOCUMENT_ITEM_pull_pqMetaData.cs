/*
 * Declares entity metadata, id 39, for WELRANO_INVOICE_DOCUMENT_ITEM_pull_pq in the unsubscribe
 * synchronization group. It has username and remoteId, three parameter attributes and a long id.
 * Its operations are findAll, a findSub lookup by username and the three parameter values, and six
 * instance operations.
 */
using Sybase.Persistence;
using Sybase.Reflection;
using Sybase.Collections;

namespace CYVANIX.intrnl
{
  public class WELRANO_INVOICE_DOCUMENT_ITEM_pull_pqMetaData : EntityMetaData
  {

    public WELRANO_INVOICE_DOCUMENT_ITEM_pull_pqMetaData()
    {
      _init();
    }

    protected void _init()
    {
      SetId(39);
      SetAttributes(new AttributeMetaDataList());
      SetOperations(new OperationMetaDataList());
      SetAttributeMap(new AttributeMap());
      SetOperationMap(new OperationMap());
      AddAttributeWithParams(0, "username", "string?", 300, false, false, true, false, false, false, @"""username""");
      AddAttributeWithParams(1, "remoteId", "string?", 300, false, false, true, false, false, false, @"""remoteId""");
      // TYPE_SYNCParam and PARTNER_IDParam pass the same fourth arguments, 1 and 10, as the
      // TYPE_SYNC and PARTNER_ID attributes of the invoice-document parameters metadata.
      AddAttributeWithParams(2, "BUSINESS_SECTOR_IDParam", "string?", 2, false, false, true, false, false, false, @"""BUSINESS_SECTOR_IDParam""");
      AddAttributeWithParams(3, "TYPE_SYNCParam", "string?", 1, false, false, true, false, false, false, @"""TYPE_SYNCParam""");
      AddAttributeWithParams(4, "PARTNER_IDParam", "string?", 10, false, false, true, false, false, false, @"""PARTNER_IDParam""");
      // id is the only attribute here with its second flag true, and _pk below returns long?.
      AddAttributeWithParams(5, "id", "long", -1, false, true, true, false, false, false, @"""id""");
      InitAttributeMapFromAttributes();
      AddOperationWithParams(9294, "findAll", "WELRANO_INVOICE_DOCUMENT_ITEM_pull_pq*", true);
      // findSub returns a single nullable object rather than a list. It takes _username, with a
      // leading underscore, followed by the three parameter values in the same order as the Param
      // attributes.
      OperationMetaData o9296 = AddOperationWithParams(9296, "findSub", "WELRANO_INVOICE_DOCUMENT_ITEM_pull_pq?", true);
      AddParameterForOperation(o9296, "_username", "string?");
      AddParameterForOperation(o9296, "BUSINESS_SECTOR_ID", "string?");
      AddParameterForOperation(o9296, "TYPE_SYNC", "string?");
      AddParameterForOperation(o9296, "PARTNER_ID", "string?");
      AddOperationWithParams(14804, "isNew", "boolean", false);
      AddOperationWithParams(14805, "isDirty", "boolean", false);
      AddOperationWithParams(14806, "isDeleted", "boolean", false);
      AddOperationWithParams(14807, "refresh", "void", false);
      AddOperationWithParams(14808, "_pk", "long?", false);
      AddOperationWithParams(14809, "save", "void", false);
      InitOperationMapFromOperations();
      SetName("WELRANO_INVOICE_DOCUMENT_ITEM_pull_pq");
      SetTable(@"""cyvanix_1_5_0_0_welrano_invoice_document_item_pull_pq""");
      SetSynchronizationGroup("unsubscribe");
    }

  }

}
