/*
 * Describes the attribute layout of WELRANO_PARTNER_IN for reflection. The constructor calls
 * _init, which sets id 164 and installs empty attribute and operation lists and maps. It then adds
 * 21 string attributes by position, name, type and size, builds the attribute map after the last
 * one, and sets the name. No operations are added and no table is set.
 */
namespace CYVANIX.intrnl {
/// <summary>
/// Attribute layout of WELRANO_PARTNER_IN. Its ClassMetaData reports it as neither an entity nor a
/// service, so it has no table or operations.
/// </summary>
public class WELRANO_PARTNER_INMetaData : Sybase.Reflection.ClassMetaData {

    public WELRANO_PARTNER_INMetaData() { _init(); }

    /// <exclude/>
    protected void _init() {
        // Fresh lists and maps are installed before any attribute is added, and the calls below
        // fill them.
        SetId(164);
        SetAttributes(new Sybase.Reflection.AttributeMetaDataList());
        SetOperations(new Sybase.Reflection.OperationMetaDataList());
        SetAttributeMap(new Sybase.Reflection.AttributeMap());
        SetOperationMap(new Sybase.Reflection.OperationMap());

        // Positions run 0 to 20 without gaps in call order, and every flag argument is false.
        // Sizes range from 1 for IS_ACTIVE to 241 for SMTP_ADDR. Any further attribute would come
        // next at position 21, placed before InitAttributeMapFromAttributes.
        AddAttributeWithParams( 0, "MANDT", "string", 3, false, false, false, false, false, false );
        AddAttributeWithParams( 1, "BNAME", "string", 12, false, false, false, false, false, false );
        AddAttributeWithParams( 2, "FORNC", "string", 10, false, false, false, false, false, false );
        AddAttributeWithParams( 3, "LAND1", "string", 3, false, false, false, false, false, false );
        AddAttributeWithParams( 4, "NAME1", "string", 35, false, false, false, false, false, false );
        AddAttributeWithParams( 5, "ORT01", "string", 35, false, false, false, false, false, false );
        AddAttributeWithParams( 6, "ORT02", "string", 35, false, false, false, false, false, false );
        AddAttributeWithParams( 7, "PSTL2", "string", 10, false, false, false, false, false, false );
        AddAttributeWithParams( 8, "REGIO", "string", 3, false, false, false, false, false, false );
        AddAttributeWithParams( 9, "STRAS", "string", 35, false, false, false, false, false, false );
        AddAttributeWithParams( 10, "ADRNR", "string", 10, false, false, false, false, false, false );
        AddAttributeWithParams( 11, "STCD1", "string", 16, false, false, false, false, false, false );
        AddAttributeWithParams( 12, "STCD2", "string", 11, false, false, false, false, false, false );
        AddAttributeWithParams( 13, "TELF1", "string", 16, false, false, false, false, false, false );
        AddAttributeWithParams( 14, "SMTP_ADDR", "string", 241, false, false, false, false, false, false );
        AddAttributeWithParams( 15, "ZZROUTE", "string", 6, false, false, false, false, false, false );
        AddAttributeWithParams( 16, "PARVW", "string", 2, false, false, false, false, false, false );
        AddAttributeWithParams( 17, "RECOMPENSE_FACTOR", "string", 3, false, false, false, false, false, false );
        AddAttributeWithParams( 18, "STATUS", "string", 2, false, false, false, false, false, false );
        AddAttributeWithParams( 19, "STATUS_DESC", "string", 30, false, false, false, false, false, false );
        AddAttributeWithParams( 20, "IS_ACTIVE", "string", 1, false, false, false, false, false, false );
        // Runs only after the final attribute call. The operation list and map stay empty because
        // nothing is added to them.
        InitAttributeMapFromAttributes();

        SetName("WELRANO_PARTNER_IN");
    }

    public override bool IsEntity() { return false; }
    public override bool IsService() { return false; }
}
}
