/*
 * Registers entity metadata with four attributes and eight operations. _init fills newly created
 * containers, builds the attribute map after the attributes and the operation map after the
 * operations, then sets the name, the table and the "unsubscribe" synchronization group. findAll
 * and findSub pass true as their last argument, while the six operations after them pass false.
 */
using Sybase.Reflection;

namespace CYVANIX.intrnl
{
  public class WELRANO_REPORT_CUSTOMER_RANKING_pull_pqMetaData : EntityMetaData
  {
    public WELRANO_REPORT_CUSTOMER_RANKING_pull_pqMetaData()
    {
      _init();
    }

    protected void _init()
    {
      SetId(81);
      SetAttributes(new AttributeMetaDataList());

      SetOperations(new OperationMetaDataList());
      SetAttributeMap(new AttributeMap());
      SetOperationMap(new OperationMap());
      AddAttributeWithParams(0, "username", "string?", 300, false, false, true, false, false, false, "\"username\"");
      AddAttributeWithParams(1, "remoteId", "string?", 300, false, false, true, false, false, false, "\"remoteId\"");
      AddAttributeWithParams(2, "PARTNER_IDParam", "string?", 10, false, false, true, false, false, false, "\"PARTNER_IDParam\"");
      // id is the only long attribute and the only one here whose sixth argument is true. _pk
      // below is declared long?, the nullable form of that type.
      AddAttributeWithParams(3, "id", "long", -1, false, true, true, false, false, false, "\"id\"");

      InitAttributeMapFromAttributes();
      AddOperationWithParams(8890, "findAll", "WELRANO_REPORT_CUSTOMER_RANKING_pull_pq*", true);
      // findSub returns a type ending in "?", while findAll's ends in "*". Its parameters are
      // named _username and PARTNER_ID, not after the attributes username and PARTNER_IDParam, so
      // the two sets of names must be kept in step by hand.
      OperationMetaData findSubOperation = AddOperationWithParams(8892, "findSub", "WELRANO_REPORT_CUSTOMER_RANKING_pull_pq?", true);
      AddParameterForOperation(findSubOperation, "_username", "string?");
      AddParameterForOperation(findSubOperation, "PARTNER_ID", "string?");
      AddOperationWithParams(14664, "isNew", "boolean", false);
      AddOperationWithParams(14665, "isDirty", "boolean", false);
      AddOperationWithParams(14666, "isDeleted", "boolean", false);
      AddOperationWithParams(14667, "refresh", "void", false);
      AddOperationWithParams(14668, "_pk", "long?", false);
      AddOperationWithParams(14669, "save", "void", false);
      InitOperationMapFromOperations();
      SetName("WELRANO_REPORT_CUSTOMER_RANKING_pull_pq");
      SetTable("\"cyvanix_1_5_0_0_welrano_report_customer_ranking_pull_pq\"");
      SetSynchronizationGroup("unsubscribe");
    }
  }
}
