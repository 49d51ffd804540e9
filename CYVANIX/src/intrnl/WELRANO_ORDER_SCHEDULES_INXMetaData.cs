/*
 * Builds the class metadata for WELRANO_ORDER_SCHEDULES_INX, with id 139 and 23 string attributes.
 * _init fills a fresh attribute list and then builds the attribute map from it. The operation list
 * and map are installed empty and never filled. IsEntity and IsService are overridden to return
 * false.
 */
using Sybase.Reflection;
namespace CYVANIX.intrnl
{
    /// <summary>
    /// This is a plain structure rather than an entity, so it has no table, sync group, key or
    /// operations. It is only used as list elements inside WELRANO_ORDEROtherOperation.
    /// </summary>
    public class WELRANO_ORDER_SCHEDULES_INXMetaData : ClassMetaData
    {
        /* constructors 
         */
        public WELRANO_ORDER_SCHEDULES_INXMetaData() 
        {
            _init();
        }

        /* methods 
         */ 
        protected void _init()
        {
            // 139 is set the same way as the entity ids (28, 52, 55), through SetId.
            SetId(139);

            SetAttributes(new AttributeMetaDataList());
            // The operation list and map are set but nothing is added to them.
            SetOperations(new OperationMetaDataList());
            SetAttributeMap(new AttributeMap());
            SetOperationMap(new OperationMap());

            // These calls take one argument fewer than in the entity files. There is no trailing
            // quoted identifier, and all six flags are false.
            AddAttributeWithParams(0, "ITM_NUMBER", "string", 6, false, false, false, false, false, false);
            AddAttributeWithParams(1, "SCHED_LINE", "string", 4, false, false, false, false, false, false);
            AddAttributeWithParams(2, "UPDATEFLAG", "string", 1, false, false, false, false, false, false);
            // From REQ_DATE onward, most attributes have length 1. The exceptions are REFOBJTYPE
            // at 10 and REFOBJKEY at 70.
            AddAttributeWithParams(3, "REQ_DATE", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(4, "DATE_TYPE", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(5, "REQ_TIME", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(6, "REQ_QTY", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(7, "REQ_DLV_BL", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(8, "SCHED_TYPE", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(9, "TP_DATE", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(10, "MS_DATE", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(11, "LOAD_DATE", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(12, "GI_DATE", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(13, "TP_TIME", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(14, "MS_TIME", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(15, "LOAD_TIME", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(16, "GI_TIME", "string", 1, false, false, false, false, false, false);
            // REFOBJTYPE and REFOBJKEY are the only attributes here longer than 6.
            AddAttributeWithParams(17, "REFOBJTYPE", "string", 10, false, false, false, false, false, false);
            AddAttributeWithParams(18, "REFOBJKEY", "string", 70, false, false, false, false, false, false);
            AddAttributeWithParams(19, "DLV_DATE", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(20, "DLV_TIME", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(21, "REL_TYPE", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(22, "PLAN_SCHED_TYPE", "string", 1, false, false, false, false, false, false);
            // The attribute map is built after PLAN_SCHED_TYPE, the last of the 23 attributes.
            InitAttributeMapFromAttributes();
            SetName("WELRANO_ORDER_SCHEDULES_INX");
        }
        /// <summary>
        /// Returns false regardless of state.
        /// </summary>
        public override bool IsEntity()
        {
            return false;
        }
        /// <summary>
        /// Also returns false regardless of state.
        /// </summary>
        public override bool IsService()
        {
            return false;
        }
    }
}
