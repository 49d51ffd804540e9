/*
 * Describes, to the Sybase reflection layer, a structure named
 * S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_CONDITIONS_IN with id 148 and 56 attributes. The
 * constructor runs _init, which first installs empty attribute and operation lists and maps. It
 * then appends the attributes in index order from 0 to 55, builds the attribute map from that list
 * and sets the name last. No operations are added, so the operation list and map stay empty. Both
 * overrides return false, so the described type is reported as neither an entity nor a service.
 */
namespace CYVANIX.intrnl
{
    using Sybase.Persistence;
    using System;    using Sybase.Reflection;    
    /// <summary>
    /// Extends ClassMetaData rather than EntityMetaData, and sets no table, synchronization group
    /// or finder operations, unlike the WELRANO_MESSAGE metadata.
    /// </summary>
    public class S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_CONDITIONS_INMetaData : ClassMetaData
    {
        /// <summary>
        /// All setup runs during construction, so a new instance is fully populated once the
        /// constructor returns.
        /// </summary>
        public S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_CONDITIONS_INMetaData() 
        {
            _init();
        }

        protected void _init()
        {
            // Each metadata class in this document sets its own id; the other two use 167 and 45.
            base.SetId(148);
            
            // Fresh, empty containers are installed before any attribute is added to them below.
            base.SetAttributes(new AttributeMetaDataList());
            base.SetOperations(new OperationMetaDataList());
            base.SetAttributeMap(new AttributeMap());
            base.SetOperationMap(new OperationMap());
            
            // Each call passes the attribute index, the column name, a type name, a length and six
            // flags, all false here. The indexes run without gaps from 0 to 55 in call order.
            // String attributes carry their maximum length, for example 6 for ITM_NUMBER and 70
            // for REFOBJKEY, which is the longest.
            base.AddAttributeWithParams(0, "ITM_NUMBER", "string", 6, false, false, false, false, false, false);
            base.AddAttributeWithParams(1, "COND_ST_NO", "string", 3, false, false, false, false, false, false);
            base.AddAttributeWithParams(2, "COND_COUNT", "string", 2, false, false, false, false, false, false);
            base.AddAttributeWithParams(3, "COND_TYPE", "string", 4, false, false, false, false, false, false);
            // Non-string attributes, whether decimal, double or the date? at index 14, take -1 as
            // the length. Every string attribute in the list has a positive length.
            base.AddAttributeWithParams(4, "COND_VALUE", "decimal", -1, false, false, false, false, false, false);
            base.AddAttributeWithParams(5, "CURRENCY", "string", 5, false, false, false, false, false, false);
            base.AddAttributeWithParams(6, "COND_UNIT", "string", 3, false, false, false, false, false, false);
            base.AddAttributeWithParams(7, "COND_P_UNT", "decimal", -1, false, false, false, false, false, false);
            base.AddAttributeWithParams(8, "CURR_ISO", "string", 3, false, false, false, false, false, false);
            base.AddAttributeWithParams(9, "CD_UNT_ISO", "string", 3, false, false, false, false, false, false);
            base.AddAttributeWithParams(10, "REFOBJTYPE", "string", 10, false, false, false, false, false, false);
            base.AddAttributeWithParams(11, "REFOBJKEY", "string", 70, false, false, false, false, false, false);
            base.AddAttributeWithParams(12, "REFLOGSYS", "string", 10, false, false, false, false, false, false);
            base.AddAttributeWithParams(13, "APPLICATIO", "string", 2, false, false, false, false, false, false);
            // CONPRICDAT is the only attribute here with a nullable type name, date?.
            base.AddAttributeWithParams(14, "CONPRICDAT", "date?", -1, false, false, false, false, false, false);
            base.AddAttributeWithParams(15, "CALCTYPCON", "string", 1, false, false, false, false, false, false);
            base.AddAttributeWithParams(16, "CONBASEVAL", "decimal", -1, false, false, false, false, false, false);
            base.AddAttributeWithParams(17, "CONEXCHRAT", "decimal", -1, false, false, false, false, false, false);
            base.AddAttributeWithParams(18, "NUMCONVERT", "decimal", -1, false, false, false, false, false, false);
            base.AddAttributeWithParams(19, "DENOMINATO", "decimal", -1, false, false, false, false, false, false);
            base.AddAttributeWithParams(20, "CONDTYPE", "string", 1, false, false, false, false, false, false);
            base.AddAttributeWithParams(21, "STAT_CON", "string", 1, false, false, false, false, false, false);
            base.AddAttributeWithParams(22, "SCALETYPE", "string", 1, false, false, false, false, false, false);
            base.AddAttributeWithParams(23, "ACCRUALS", "string", 1, false, false, false, false, false, false);
            base.AddAttributeWithParams(24, "CONINVOLST", "string", 1, false, false, false, false, false, false);
            base.AddAttributeWithParams(25, "CONDORIGIN", "string", 1, false, false, false, false, false, false);
            base.AddAttributeWithParams(26, "GROUPCOND", "string", 1, false, false, false, false, false, false);
            base.AddAttributeWithParams(27, "COND_UPDAT", "string", 1, false, false, false, false, false, false);
            base.AddAttributeWithParams(28, "ACCESS_SEQ", "string", 2, false, false, false, false, false, false);
            base.AddAttributeWithParams(29, "CONDCOUNT", "string", 2, false, false, false, false, false, false);
            base.AddAttributeWithParams(30, "ROUNDOFFDI", "decimal", -1, false, false, false, false, false, false);
            base.AddAttributeWithParams(31, "CONDVALUE", "decimal", -1, false, false, false, false, false, false);
            base.AddAttributeWithParams(32, "CURRENCY_2", "string", 5, false, false, false, false, false, false);
            base.AddAttributeWithParams(33, "CURR_ISO_2", "string", 3, false, false, false, false, false, false);
            base.AddAttributeWithParams(34, "CONDCNTRL", "string", 1, false, false, false, false, false, false);
            base.AddAttributeWithParams(35, "CONDISACTI", "string", 1, false, false, false, false, false, false);
            base.AddAttributeWithParams(36, "CONDCLASS", "string", 1, false, false, false, false, false, false);
            // FACTBASVAL and FACTCONBAS at index 54 are the only double attributes; every other
            // numeric attribute is decimal.
            base.AddAttributeWithParams(37, "FACTBASVAL", "double", -1, false, false, false, false, false, false);
            base.AddAttributeWithParams(38, "SCALEBASIN", "string", 1, false, false, false, false, false, false);
            base.AddAttributeWithParams(39, "SCALBASVAL", "decimal", -1, false, false, false, false, false, false);
            base.AddAttributeWithParams(40, "UNITMEASUR", "string", 3, false, false, false, false, false, false);
            base.AddAttributeWithParams(41, "ISO_UNIT", "string", 3, false, false, false, false, false, false);
            base.AddAttributeWithParams(42, "CURRENCKEY", "string", 5, false, false, false, false, false, false);
            base.AddAttributeWithParams(43, "CURRENISO", "string", 3, false, false, false, false, false, false);
            base.AddAttributeWithParams(44, "CONDINCOMP", "string", 1, false, false, false, false, false, false);
            base.AddAttributeWithParams(45, "CONDCONFIG", "string", 1, false, false, false, false, false, false);
            base.AddAttributeWithParams(46, "CONDCHAMAN", "string", 1, false, false, false, false, false, false);
            base.AddAttributeWithParams(47, "COND_NO", "string", 10, false, false, false, false, false, false);
            base.AddAttributeWithParams(48, "TAX_CODE", "string", 2, false, false, false, false, false, false);
            base.AddAttributeWithParams(49, "VARCOND", "string", 26, false, false, false, false, false, false);
            base.AddAttributeWithParams(50, "ACCOUNTKEY", "string", 3, false, false, false, false, false, false);
            base.AddAttributeWithParams(51, "ACCOUNT_KE", "string", 3, false, false, false, false, false, false);
            base.AddAttributeWithParams(52, "WT_WITHCD", "string", 2, false, false, false, false, false, false);
            base.AddAttributeWithParams(53, "STRUCTCOND", "string", 1, false, false, false, false, false, false);
            base.AddAttributeWithParams(54, "FACTCONBAS", "double", -1, false, false, false, false, false, false);
            base.AddAttributeWithParams(55, "CONDCOINHD", "string", 2, false, false, false, false, false, false);
            
            
            // This runs only after the last attribute is added, so the map is derived from the
            // full list of 56. An attribute appended after this line would be added after the map
            // was built.
            base.InitAttributeMapFromAttributes();
            
            // The name is set last and equals the class name without its MetaData suffix.
            base.SetName("S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_CONDITIONS_IN");
        }

        /// <summary>
        /// Returns false unconditionally. Together with IsService, this marks the described type as
        /// neither an entity nor a service.
        /// </summary>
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
