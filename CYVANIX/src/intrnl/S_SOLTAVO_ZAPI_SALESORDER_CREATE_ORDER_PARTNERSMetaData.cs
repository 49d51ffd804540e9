/*
 * Describes a record of thirty-seven string fields named
 * S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_PARTNERS, as class metadata rather than entity metadata.
 * The constructor runs _init, which works in a fixed order. It gives the description id 154 and
 * installs new empty attribute and operation lists and maps. It then adds each field by index,
 * name, type and length, builds the attribute map once the last field is in, and sets the name. No
 * operation, table or synchronization group is set, and IsEntity and IsService both return false.
 */
using System;
using Sybase.Reflection;

namespace CYVANIX.intrnl {
public class S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_PARTNERSMetaData : ClassMetaData
{
    public S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_PARTNERSMetaData()
    {
        this._init();
    }

    /// <summary>
    /// Called only from the constructor in this file. The lists and maps are set first because
    /// every AddAttributeWithParams call below fills this instance in place.
    /// </summary>
    protected void _init()
    {
        this.SetId(154);
        this.SetAttributes(new AttributeMetaDataList());
        this.SetOperations(new OperationMetaDataList());
        this.SetAttributeMap(new AttributeMap());
        this.SetOperationMap(new OperationMap());

        // Indexes run from 0 to 36 with no gaps, and every call passes the same six false flags.
        // Unlike the entity descriptions in this namespace, these calls pass no quoted column name
        // as an eleventh argument.
        this.AddAttributeWithParams(0, "PARTN_ROLE", "string", 2, false, false, false, false, false, false);
        this.AddAttributeWithParams(1, "PARTN_NUMB", "string", 10, false, false, false, false, false, false);
        this.AddAttributeWithParams(2, "ITM_NUMBER", "string", 6, false, false, false, false, false, false);
        this.AddAttributeWithParams(3, "TITLE", "string", 15, false, false, false, false, false, false);
        // The fourth argument is the field length. NAME through NAME_4 are each 35 wide, against 2
        // for PARTN_ROLE.
        this.AddAttributeWithParams(4, "NAME", "string", 35, false, false, false, false, false, false);
        this.AddAttributeWithParams(5, "NAME_2", "string", 35, false, false, false, false, false, false);
        this.AddAttributeWithParams(6, "NAME_3", "string", 35, false, false, false, false, false, false);
        this.AddAttributeWithParams(7, "NAME_4", "string", 35, false, false, false, false, false, false);
        this.AddAttributeWithParams(8, "STREET", "string", 35, false, false, false, false, false, false);
        // COUNTRY is 3 wide and COUNTR_ISO is 2 wide. LANGU and LANGU_ISO below follow the same
        // pattern at 1 and 2.
        this.AddAttributeWithParams(9, "COUNTRY", "string", 3, false, false, false, false, false, false);
        this.AddAttributeWithParams(10, "COUNTR_ISO", "string", 2, false, false, false, false, false, false);
        this.AddAttributeWithParams(11, "POSTL_CODE", "string", 10, false, false, false, false, false, false);
        this.AddAttributeWithParams(12, "POBX_PCD", "string", 10, false, false, false, false, false, false);
        this.AddAttributeWithParams(13, "POBX_CTY", "string", 35, false, false, false, false, false, false);
        this.AddAttributeWithParams(14, "CITY", "string", 35, false, false, false, false, false, false);
        this.AddAttributeWithParams(15, "DISTRICT", "string", 35, false, false, false, false, false, false);
        this.AddAttributeWithParams(16, "REGION", "string", 3, false, false, false, false, false, false);
        this.AddAttributeWithParams(17, "PO_BOX", "string", 10, false, false, false, false, false, false);
        this.AddAttributeWithParams(18, "TELEPHONE", "string", 16, false, false, false, false, false, false);
        this.AddAttributeWithParams(19, "TELEPHONE2", "string", 16, false, false, false, false, false, false);
        this.AddAttributeWithParams(20, "TELEBOX", "string", 15, false, false, false, false, false, false);
        this.AddAttributeWithParams(21, "FAX_NUMBER", "string", 31, false, false, false, false, false, false);
        this.AddAttributeWithParams(22, "TELETEX_NO", "string", 30, false, false, false, false, false, false);
        this.AddAttributeWithParams(23, "TELEX_NO", "string", 30, false, false, false, false, false, false);
        this.AddAttributeWithParams(24, "LANGU", "string", 1, false, false, false, false, false, false);
        this.AddAttributeWithParams(25, "LANGU_ISO", "string", 2, false, false, false, false, false, false);
        this.AddAttributeWithParams(26, "UNLOAD_PT", "string", 25, false, false, false, false, false, false);
        this.AddAttributeWithParams(27, "TRANSPZONE", "string", 10, false, false, false, false, false, false);
        this.AddAttributeWithParams(28, "TAXJURCODE", "string", 15, false, false, false, false, false, false);
        this.AddAttributeWithParams(29, "ADDRESS", "string", 10, false, false, false, false, false, false);
        this.AddAttributeWithParams(30, "PRIV_ADDR", "string", 10, false, false, false, false, false, false);
        this.AddAttributeWithParams(31, "ADDR_TYPE", "string", 1, false, false, false, false, false, false);
        this.AddAttributeWithParams(32, "ADDR_ORIG", "string", 1, false, false, false, false, false, false);
        this.AddAttributeWithParams(33, "ADDR_LINK", "string", 10, false, false, false, false, false, false);
        this.AddAttributeWithParams(34, "REFOBJTYPE", "string", 10, false, false, false, false, false, false);
        // At 70, REFOBJKEY is the widest field in this record. Every other length lies between 1
        // and 35.
        this.AddAttributeWithParams(35, "REFOBJKEY", "string", 70, false, false, false, false, false, false);
        this.AddAttributeWithParams(36, "REFLOGSYS", "string", 10, false, false, false, false, false, false);
        // Comes after the last attribute is added, so the map is built from all thirty-seven
        // entries. The name is set only afterwards.
        this.InitAttributeMapFromAttributes();
        this.SetName("S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_PARTNERS");
    }

    /// <summary>
    /// Returns a constant that ignores the attributes. Together with IsService below, this marks
    /// the description as neither an entity nor a service.
    /// </summary>
    public override Boolean IsEntity()
    {
        return false;
    }

    public override Boolean IsService()
    {
        return false;
    }
}
}
