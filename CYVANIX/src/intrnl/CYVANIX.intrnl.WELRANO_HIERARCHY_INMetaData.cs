/*
 * Registers metadata with id 167 for a structure named WELRANO_HIERARCHY_IN, made of seven string
 * attributes indexed 0 to 6. Its _init follows the same order as the other classes here: empty
 * containers, then attributes, then the attribute map, then the name. No operations are defined,
 * and both overrides return false.
 */
namespace CYVANIX.intrnl
{
    using Sybase.Persistence;
    using System;    using Sybase.Reflection;    
    public class WELRANO_HIERARCHY_INMetaData : ClassMetaData
    {
        public WELRANO_HIERARCHY_INMetaData() 
        {
            _init();
        }

        protected void _init()
        {
            base.SetId(167);
            
            base.SetAttributes(new AttributeMetaDataList());
            base.SetOperations(new OperationMetaDataList());
            base.SetAttributeMap(new AttributeMap());
            base.SetOperationMap(new OperationMap());
            
            // PARTNER_ID, PARTNER_PARENT_ID and PARTNER_CHILDREN_ID all use length 10.
            // SYNC_DESCENDENT is the only one-character attribute.
            base.AddAttributeWithParams(0, "PARTNER_ID", "string", 10, false, false, false, false, false, false);
            base.AddAttributeWithParams(1, "SALES_ORGANIZATION_ID", "string", 4, false, false, false, false, false, false);
            base.AddAttributeWithParams(2, "DISTR_CHANNEL", "string", 2, false, false, false, false, false, false);
            base.AddAttributeWithParams(3, "DIVISION", "string", 2, false, false, false, false, false, false);
            base.AddAttributeWithParams(4, "PARTNER_PARENT_ID", "string", 10, false, false, false, false, false, false);
            base.AddAttributeWithParams(5, "PARTNER_CHILDREN_ID", "string", 10, false, false, false, false, false, false);
            base.AddAttributeWithParams(6, "SYNC_DESCENDENT", "string", 1, false, false, false, false, false, false);
            
            
            // The map is built only after all seven attributes are added.
            base.InitAttributeMapFromAttributes();
            
            base.SetName("WELRANO_HIERARCHY_IN");
        }

        public override bool IsEntity()
        {
            return false;
        }

        public override bool IsService()
        {
            return false;
        }
    }
}
