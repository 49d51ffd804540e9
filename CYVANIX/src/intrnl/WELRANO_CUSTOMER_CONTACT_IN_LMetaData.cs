/*
 * Builds the metadata for WELRANO_CUSTOMER_CONTACT_IN_L on the pattern of an entity metadata
 * class, but derived from ClassMetaData and limited to attributes. _init installs empty
 * containers, adds 32 attributes, builds the attribute map and sets the name. The operation list
 * and map are created, but nothing is added to them. IsEntity and IsService both return false.
 */
using Sybase.Persistence;
using Sybase.Reflection;

namespace CYVANIX.intrnl {

  /// <summary>
  /// Describes WELRANO_CUSTOMER_CONTACT_IN_L as a plain structure, not an entity. It has no table, no
  /// storage columns, no sync group and no operations, so it can be built and passed around without
  /// being stored on its own.
  /// </summary>
  public class WELRANO_CUSTOMER_CONTACT_IN_LMetaData
    : Sybase.Reflection.ClassMetaData 
  {
    /// <summary>
    /// Runs _init at once, so the metadata is complete on construction.
    /// </summary>
    public WELRANO_CUSTOMER_CONTACT_IN_LMetaData() 
    {
      _init();
    }
    
    /// <summary>
    /// A repeated call hands new empty lists and maps to the setters before re-adding, so it yields
    /// the same 32 attributes rather than duplicates.
    /// </summary>
    protected void _init()
    {
      // Id 166, distinct from the 11 used by WELRANO_CUSTOMER.
      SetId(166);
      SetAttributes(new AttributeMetaDataList());
      SetOperations(new OperationMetaDataList());
      SetAttributeMap(new AttributeMap());
      SetOperationMap(new OperationMap());
      // These calls pass no column-name argument, unlike the entity metadata. Every type except
      // BIRTH_DATE is plain, non-nullable string, and the length comes fourth; for example,
      // PARTNEREMPLOYEEID allows 10 characters.
      AddAttributeWithParams(0, "PARTNEREMPLOYEEID", "string", 10, false, false, false, false, false, false);
      AddAttributeWithParams(1, "CUSTOMER", "string", 10, false, false, false, false, false, false);
      AddAttributeWithParams(2, "LASTNAME", "string", 40, false, false, false, false, false, false);
      AddAttributeWithParams(3, "FIRSTNAME", "string", 40, false, false, false, false, false, false);
      AddAttributeWithParams(4, "SEX", "string", 1, false, false, false, false, false, false);
      AddAttributeWithParams(5, "TITLE_P", "string", 30, false, false, false, false, false, false);
      AddAttributeWithParams(6, "LANGU_P", "string", 1, false, false, false, false, false, false);
      AddAttributeWithParams(7, "LANGUP_ISO", "string", 2, false, false, false, false, false, false);
      AddAttributeWithParams(8, "COUNTRY", "string", 3, false, false, false, false, false, false);
      AddAttributeWithParams(9, "COUNTRYISO", "string", 2, false, false, false, false, false, false);
      AddAttributeWithParams(10, "CITY", "string", 40, false, false, false, false, false, false);
      AddAttributeWithParams(11, "POSTL_COD1", "string", 10, false, false, false, false, false, false);
      AddAttributeWithParams(12, "REGION", "string", 3, false, false, false, false, false, false);
      AddAttributeWithParams(13, "STREET", "string", 60, false, false, false, false, false, false);
      AddAttributeWithParams(14, "TEL1_NUMBR", "string", 30, false, false, false, false, false, false);
      AddAttributeWithParams(15, "FAX_NUMBER", "string", 30, false, false, false, false, false, false);
      AddAttributeWithParams(16, "SORT1_P", "string", 20, false, false, false, false, false, false);
      AddAttributeWithParams(17, "ADDRESS", "string", 10, false, false, false, false, false, false);
      AddAttributeWithParams(18, "PERS_NO", "string", 10, false, false, false, false, false, false);
      AddAttributeWithParams(19, "E_MAIL", "string", 241, false, false, false, false, false, false);
      // The only nullable attribute and the only non-string one, so its length is -1.
      AddAttributeWithParams(20, "BIRTH_DATE", "date?", -1, false, false, false, false, false, false);
      AddAttributeWithParams(21, "CELULAR", "string", 30, false, false, false, false, false, false);
      AddAttributeWithParams(22, "ABTNR", "string", 4, false, false, false, false, false, false);
      AddAttributeWithParams(23, "DEPT", "string", 20, false, false, false, false, false, false);
      AddAttributeWithParams(24, "PAFKT", "string", 2, false, false, false, false, false, false);
      AddAttributeWithParams(25, "FUNCT", "string", 20, false, false, false, false, false, false);
      AddAttributeWithParams(26, "LIFNR", "string", 10, false, false, false, false, false, false);
      // IDMOBILE and CUSTOMER_IDMOBILE both allow 28 characters, the same length as MOBILE_ID on
      // WELRANO_CUSTOMER.
      AddAttributeWithParams(27, "IDMOBILE", "string", 28, false, false, false, false, false, false);
      AddAttributeWithParams(28, "CUSTOMER_IDMOBILE", "string", 28, false, false, false, false, false, false);
      // These three repeat customer key fields with the same lengths as on WELRANO_CUSTOMER: 4, 2
      // and 2.
      AddAttributeWithParams(29, "SALES_ORGANIZATION_ID", "string", 4, false, false, false, false, false, false);
      AddAttributeWithParams(30, "DISTRIBUTION_CHANNEL_ID", "string", 2, false, false, false, false, false, false);
      AddAttributeWithParams(31, "BUSINESS_SECTOR_ID", "string", 2, false, false, false, false, false, false);
      // Built after the last attribute, from the complete list.
      InitAttributeMapFromAttributes();
      // No SetTable or SetSynchronizationGroup follows, unlike the entity metadata.
      SetName("WELRANO_CUSTOMER_CONTACT_IN_L");
    }

	
    /// <summary>
    /// Returns false regardless of state, so this metadata never reports itself as an entity.
    /// </summary>
    public override bool IsEntity()
    {
      return false;
    }   
	
    /// <summary>
    /// Likewise always false, so the type is not reported as a service either.
    /// </summary>
    public override bool IsService()
    {
      return false;
    }   
	}
}
