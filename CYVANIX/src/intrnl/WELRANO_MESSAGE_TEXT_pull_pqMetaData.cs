/*
 * Describes the WELRANO_MESSAGE_TEXT_pull_pq entity to the Sybase persistence layer. The
 * constructor runs _init, which first assigns id 47 and installs empty attribute and operation
 * lists and maps. It then fills them and builds the lookup maps from the lists. Last, it sets the
 * entity name, the quoted table name and the unsubscribe synchronization group.
 */
using Sybase.Reflection;
using Sybase.Persistence;

namespace CYVANIX.intrnl
{
  public class WELRANO_MESSAGE_TEXT_pull_pqMetaData : EntityMetaData
  {
    
    public WELRANO_MESSAGE_TEXT_pull_pqMetaData()
    {
      _init();
    }
    
    protected void _init()
    {
      SetId(47);
      
      SetAttributes(new AttributeMetaDataList());
          
      SetOperations(new OperationMetaDataList());
          
      SetAttributeMap(new AttributeMap());
          
      SetOperationMap(new OperationMap());
          
      AddAttributeWithParams(0, "username", "string?", 300, false, false, true, false, false, false, "\"username\"");
      
      AddAttributeWithParams(1, "remoteId", "string?", 300, false, false, true, false, false, false, "\"remoteId\"");
      
      AddAttributeWithParams(2, "PARTNER_IDParam", "string?", 10, false, false, true, false, false, false, "\"PARTNER_IDParam\"");
      
      // id is the only long attribute and the only one whose second flag is true; its length is
      // -1, where the string attributes give 300 or 10.
      AddAttributeWithParams(3, "id", "long", -1, false, true, true, false, false, false, "\"id\"");
      
      InitAttributeMapFromAttributes();  
      

      AddOperationWithParams(9429, "findAll", "WELRANO_MESSAGE_TEXT_pull_pq*", true);
      // The returned OperationMetaData is kept so that its two string? parameters, _username and
      // PARTNER_ID, can be attached to it in that order.
      OperationMetaData op_9431 = AddOperationWithParams(9431, "findSub", "WELRANO_MESSAGE_TEXT_pull_pq?", true);
      
      AddParameterForOperation(op_9431, "_username", "string?");
      AddParameterForOperation(op_9431, "PARTNER_ID", "string?");
      AddOperationWithParams(14846, "isNew", "boolean", false);
      AddOperationWithParams(14847, "isDirty", "boolean", false);
      AddOperationWithParams(14848, "isDeleted", "boolean", false);
      AddOperationWithParams(14849, "refresh", "void", false);
      AddOperationWithParams(14850, "_pk", "long?", false);
      AddOperationWithParams(14851, "save", "void", false);
      
      InitOperationMapFromOperations();
      
      SetName("WELRANO_MESSAGE_TEXT_pull_pq");
      SetTable("\"cyvanix_1_5_0_0_welrano_message_text_pull_pq\"");
      SetSynchronizationGroup("unsubscribe");
    }
  }
}
