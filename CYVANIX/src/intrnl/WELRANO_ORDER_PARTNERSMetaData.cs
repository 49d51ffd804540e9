/*
 * Builds the metadata for WELRANO_ORDER_PARTNERS, a type that is neither entity nor service. The
 * constructor runs _init, which sets id 144, installs empty attribute and operation lists and
 * maps, adds 37 string attributes at indexes 0 to 36, builds the attribute map and sets the name.
 * Unlike WELRANO_ORDER_ITEMS_INX, whose attributes are nearly all length 1, these have lengths
 * from 1 to 70. No operations, table or column names are given, and every attribute passes six
 * false boolean arguments.
 */
#pragma warning disable 108
#pragma warning disable 114
using Sybase.Reflection;
namespace CYVANIX.intrnl {
    public class WELRANO_ORDER_PARTNERSMetaData : ClassMetaData {
        public WELRANO_ORDER_PARTNERSMetaData() {
            _init();
        }
        protected void _init() {
            this.SetId(((int)(144)));
            this.SetAttributes(new AttributeMetaDataList());
            // An operation list and map are installed, yet no operation is ever added, so both
            // stay empty.
            this.SetOperations(new OperationMetaDataList());
            this.SetAttributeMap(new AttributeMap());
            this.SetOperationMap(new OperationMap());
            // PARTN_ROLE and PARTN_NUMB take indexes 0 and 1, ahead of ITM_NUMBER at 2, while
            // WELRANO_ORDER_ITEMS_INX puts ITM_NUMBER at 0; code that reads attributes by index
            // must use each type's own numbering.
            this.AddAttributeWithParams(((int)(0)), "PARTN_ROLE", "string", ((int)(2)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(1)), "PARTN_NUMB", "string", ((int)(10)), false, false, false, false, false, false);
            // ITM_NUMBER is 6 characters long here and also 6 in WELRANO_ORDER_ITEMS_INX, so the two
            // types agree on the length of an item number.
            this.AddAttributeWithParams(((int)(2)), "ITM_NUMBER", "string", ((int)(6)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(3)), "TITLE", "string", ((int)(15)), false, false, false, false, false, false);
            // NAME through NAME_4 at indexes 4 to 7 all have length 35, as do STREET, POBX_CTY,
            // CITY and DISTRICT.
            this.AddAttributeWithParams(((int)(4)), "NAME", "string", ((int)(35)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(5)), "NAME_2", "string", ((int)(35)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(6)), "NAME_3", "string", ((int)(35)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(7)), "NAME_4", "string", ((int)(35)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(8)), "STREET", "string", ((int)(35)), false, false, false, false, false, false);
            // COUNTRY has length 3 and COUNTR_ISO length 2; LANGU and LANGU_ISO at 24 and 25 show
            // the same pattern of a plain and an ISO-suffixed name with different lengths, 1 and
            // 2.
            this.AddAttributeWithParams(((int)(9)), "COUNTRY", "string", ((int)(3)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(10)), "COUNTR_ISO", "string", ((int)(2)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(11)), "POSTL_CODE", "string", ((int)(10)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(12)), "POBX_PCD", "string", ((int)(10)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(13)), "POBX_CTY", "string", ((int)(35)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(14)), "CITY", "string", ((int)(35)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(15)), "DISTRICT", "string", ((int)(35)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(16)), "REGION", "string", ((int)(3)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(17)), "PO_BOX", "string", ((int)(10)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(18)), "TELEPHONE", "string", ((int)(16)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(19)), "TELEPHONE2", "string", ((int)(16)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(20)), "TELEBOX", "string", ((int)(15)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(21)), "FAX_NUMBER", "string", ((int)(31)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(22)), "TELETEX_NO", "string", ((int)(30)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(23)), "TELEX_NO", "string", ((int)(30)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(24)), "LANGU", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(25)), "LANGU_ISO", "string", ((int)(2)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(26)), "UNLOAD_PT", "string", ((int)(25)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(27)), "TRANSPZONE", "string", ((int)(10)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(28)), "TAXJURCODE", "string", ((int)(15)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(29)), "ADDRESS", "string", ((int)(10)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(30)), "PRIV_ADDR", "string", ((int)(10)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(31)), "ADDR_TYPE", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(32)), "ADDR_ORIG", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(33)), "ADDR_LINK", "string", ((int)(10)), false, false, false, false, false, false);
            // REFOBJKEY, at 70, has the longest length in this type. The only attributes of length
            // 1 are LANGU, ADDR_TYPE and ADDR_ORIG.
            this.AddAttributeWithParams(((int)(34)), "REFOBJTYPE", "string", ((int)(10)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(35)), "REFOBJKEY", "string", ((int)(70)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(36)), "REFLOGSYS", "string", ((int)(10)), false, false, false, false, false, false);
            // Follows the add at index 36, the last one, so a new attribute would take index 37
            // and go above this call.
            InitAttributeMapFromAttributes();
            this.SetName("WELRANO_ORDER_PARTNERS");
        }
        /// <summary>
        /// IsEntity and IsService both return a constant false, like the matching overrides in
        /// WELRANO_ORDER_ITEMS_INXMetaData.
        /// </summary>
        public override bool IsEntity() {
            return false;
        }
        public override bool IsService() {
            return false;
        }
    }
}
