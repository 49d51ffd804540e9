/*
 * Reads one attribute of a mobile business object by numeric id. Each GetValue overload takes a
 * WELRANO_ entity and an AttributeMetaData, asks the metadata for its id through GetId, and
 * returns the matching property as object. The compile-time type of the first argument picks the
 * overload, so each entity has its own id table, and an id only has meaning together with that
 * type. Entity columns take ids from 0 upward, and SurrogateKey plus any Cvp* properties continue
 * that count, while Pending, PendingChange, DisableSubmit, ReplayCounter, ReplayPending and
 * ReplayFailure use the fixed ids 20001 to 20006 wherever they appear. Any id without a case ends
 * in the default branch, which throws NoSuchClassException with the same code in every overload.
 * The methods keep no state and read only the object passed in.
 */
namespace CYVANIX {

using Sybase.Reflection;

public partial class CYVANIXDB_RM_AttributesManager
{
  /// <summary>
  /// Covers 64 column ids, 0 to 63, plus the six flag ids. Id 64, any negative id, or any id
  /// between 64 and 20000 has no case, so it reaches default and throws.
  /// </summary>
  public object GetValue(WELRANO_CUSTOMER __theObject, AttributeMetaData attribute)
  {
    // GetId is called once per lookup and compared against constant cases, so the order the cases
    // appear in has no effect on the result: 20004 is listed after 61 and still returns
    // ReplayCounter.
    switch (attribute.GetId())
    {
      case 0:
        return __theObject.CUSTOMER_ID;

      case 1:
        return __theObject.NAME_COMPANY;

      case 2:
        return __theObject.CNPJ;

      case 3:
        return __theObject.ADDRESS_COUNTRY;

      case 4:
        return __theObject.ADDRESS_CITY;

      case 5:
        return __theObject.ADDRESS_ZIP_CODE;

      case 6:
        return __theObject.ADDRESS_REGION_UF;

      case 7:
        return __theObject.ADDRESS_STREET;

      case 8:
        return __theObject.ADDRESS_STREET_NUMBER;

      case 9:
        return __theObject.GROUP_ID;

      case 10:
        return __theObject.PAYMENT_CONDITION_ID;

      case 11:
        return __theObject.SALES_ORGANIZATION_ID;

      case 12:
        return __theObject.DISTRIBUTION_CHANNEL_ID;

      case 13:
        return __theObject.BUSINESS_SECTOR_ID;

      case 14:
        return __theObject.ICMS_TAX_PAY;

      case 15:
        return __theObject.CUSTOMER_RECEIVER_ID;

      case 16:
        return __theObject.PARTNER_ID;

      case 17:
        return __theObject.INDUSTRY_SECTOR;

      case 18:
        return __theObject.CREDIT_LIMIT;

      case 19:
        return __theObject.CREDIT_USED;

      case 20:
        return __theObject.CENTER_SUPPLIER_ID;

      case 21:
        return __theObject.LAST_ORDER_ID;

      case 22:
        return __theObject.LAST_ORDER_DATE;

      case 23:
        return __theObject.LAST_ORDER_VALUE;

      case 24:
        return __theObject.LAST_INVOICE_DATE;

      case 25:
        return __theObject.LAST_INVOICE_ID;

      case 26:
        return __theObject.LAST_INVOICE_VALUE;

      case 27:
        return __theObject.ST_GROUP;

      case 28:
        return __theObject.SALES_OFFICE_ID;

      case 29:
        return __theObject.SALES_REGION_ID;

      case 30:
        return __theObject.SALES_GROUP_ID;

      case 31:
        return __theObject.PHONE;

      case 32:
        return __theObject.EMAIL_PRINCIPAL;

      case 33:
        return __theObject.GROUP_PRICE_ID;

      case 34:
        return __theObject.PRICE_LIST_ID;

      case 35:
        return __theObject.STATE_INSCRIPTION;

      case 36:
        return __theObject.ADDRESS_NEIGHBORHOOD;

      case 37:
        return __theObject.ADDRESS_LATITUDE;

      case 38:
        return __theObject.ADDRESS_LONGITUDE;

      case 39:
        return __theObject.STATUS;

      case 40:
        return __theObject.FINANCIAL_BALANCE;

      case 41:
        return __theObject.HEADER_TEXT;

      case 42:
        return __theObject.STATUS_DESC;

      case 43:
        return __theObject.STATUS_COLOR_HEX;

      case 44:
        return __theObject.SALES_TEAM_ID;

      case 45:
        return __theObject.CONTACT_ID;

      case 46:
        return __theObject.EMAIL_XML;

      case 47:
        return __theObject.NAME_BRAND;

      case 48:
        return __theObject.SUFRAMA;

      case 49:
        return __theObject.SUFRAMA_VALIDITY;

      case 50:
        return __theObject.ST_ESPECIAL_VALIDITY;

      case 51:
        return __theObject.IS_CONTRACT;

      case 52:
        return __theObject.OBS_COMMERCIAL;

      case 53:
        return __theObject.MOBILE_ID;

      case 54:
        return __theObject.CONTRACT_LEVEL;

      case 55:
        return __theObject.PARTNER_RECOMPENSE_FACTOR;

      case 56:
        return __theObject.FIELD_AUX_1;

      case 57:
        return __theObject.FIELD_AUX_2;

      case 58:
        return __theObject.CLAS_CONTAB;

      // The flag ids start at 20001, far above this type's highest column id of 63. Every overload
      // that has these flags repeats the same id-to-property pairing, so changing one pairing here
      // changes what that id means for this type only, unless the same change is made in each
      // overload.
      case 20001:
        return __theObject.Pending;

      case 20002:
        return __theObject.PendingChange;

      case 20005:
        return __theObject.ReplayPending;

      case 20006:
        return __theObject.ReplayFailure;

      // For every type with flags, the trailing ids follow from the count n of entity columns
      // before them: CvpOperation is n, CvpOperationLobs is n+1, SurrogateKey is n+2,
      // CvpOperationLength is n+3 and CvpOperationLobsLength is n+4. Here n is 59, which gives 59,
      // 60, 61, 62 and 63. Inserting a column before them shifts all five.
      case 59:
        return __theObject.CvpOperation;

      case 60:
        return __theObject.CvpOperationLobs;

      case 61:
        return __theObject.SurrogateKey;

      case 20004:
        return __theObject.ReplayCounter;

      // DisableSubmit has id 20003 and ReplayCounter has 20004, even though both are listed after
      // the 59 to 61 block. Only the id decides the match, not where the case sits.
      case 20003:
        return __theObject.DisableSubmit;

      case 62:
        return __theObject.CvpOperationLength;

      case 63:
        return __theObject.CvpOperationLobsLength;


      // Also catches ids 20000 and below 20001, and any id above 20006. The exception ends the
      // lookup, so no placeholder value is returned for an id the table does not know.
      default:
        throw new NoSuchClassException(33000);
    }
  }

  /// <summary>
  /// Uses its own numbering rather than the customer's. Id 1 here is CUSTOMER_ID, while id 1 on
  /// WELRANO_CUSTOMER is NAME_COMPANY, so an id taken from one entity's metadata returns a
  /// different column if passed with another entity.
  /// </summary>
  public object GetValue(WELRANO_CUSTOMER_CONTACT __theObject, AttributeMetaData attribute)
  {
    switch (attribute.GetId())
    {
      case 0:
        return __theObject.CUSTOMER_CONTACT_ID;

      case 1:
        return __theObject.CUSTOMER_ID;

      case 2:
        return __theObject.NAME_LAST;

      case 3:
        return __theObject.NAME_FIRST;

      case 4:
        return __theObject.PHONE;

      case 5:
        return __theObject.EMAIL;

      case 6:
        return __theObject.BIRTHDAY;

      case 7:
        return __theObject.PHONE_MOBILE;

      case 8:
        return __theObject.DEPARTMENT_ID;

      case 9:
        return __theObject.FUNCTION_ID;

      case 10:
        return __theObject.PARTNER_ID;

      case 11:
        return __theObject.MOBILE_ID;

      case 12:
        return __theObject.CUSTOMER_MOBILE_ID;

      case 13:
        return __theObject.SALES_ORGANIZATION_ID;

      case 14:
        return __theObject.DISTRIBUTION_CHANNEL_ID;

      case 15:
        return __theObject.BUSINESS_SECTOR_ID;


      case 20001:
        return __theObject.Pending;

      case 20002:
        return __theObject.PendingChange;

      case 20005:
        return __theObject.ReplayPending;

      case 20006:
        return __theObject.ReplayFailure;

      // There are 16 entity columns, ids 0 to 15, so the trailing block takes 16 to 20:
      // CvpOperation 16, CvpOperationLobs 17, SurrogateKey 18, CvpOperationLength 19,
      // CvpOperationLobsLength 20.
      case 16:
        return __theObject.CvpOperation;

      case 17:
        return __theObject.CvpOperationLobs;

      case 18:
        return __theObject.SurrogateKey;

      case 20004:
        return __theObject.ReplayCounter;

      case 20003:
        return __theObject.DisableSubmit;

      case 19:
        return __theObject.CvpOperationLength;

      case 20:
        return __theObject.CvpOperationLobsLength;


      default:
        // Reached for 21 through 20000 and for ids outside 0 to 20006, with the same exception and
        // code as the customer overload.
        throw new NoSuchClassException(33000);
    }
  }

  /// <summary>
  /// Has no flag or Cvp cases. Ids 20001 to 20006 reach default and throw here, so pending state
  /// cannot be read from this type through GetValue.
  /// </summary>
  public object GetValue(WELRANO_DATA_PARAMETER_KEY __theObject, AttributeMetaData attribute)
  {
    switch (attribute.GetId())
    {
      case 0:
        return __theObject.CONDITION_TYPE;

      case 1:
        return __theObject.CONDITION_PRIORITY;

      case 2:
        return __theObject.KEY_PRIORITY;

      case 3:
        return __theObject.KEY_TABLE;

      case 4:
        return __theObject.KEY_FIELD;


      // SurrogateKey takes the id right after the last key column, so the valid ids are exactly 0
      // to 5.
      case 5:
        return __theObject.SurrogateKey;


      default:
        throw new NoSuchClassException(33000);
    }
  }

  /// <summary>
  /// Uses the same id layout as WELRANO_DATA_PARAMETER_KEY and WELRANO_DATA_TAX_KEY: five key columns, then
  /// SurrogateKey at 5. A change to one of the three only holds for that type.
  /// </summary>
  public object GetValue(WELRANO_DATA_PRICING_KEY __theObject, AttributeMetaData attribute)
  {
    // Any id outside 0 to 5, flag ids included, falls to default.
    switch (attribute.GetId())
    {
      case 0:
        return __theObject.CONDITION_TYPE;

      case 1:
        return __theObject.CONDITION_PRIORITY;

      case 2:
        return __theObject.KEY_PRIORITY;

      case 3:
        return __theObject.KEY_TABLE;

      case 4:
        return __theObject.KEY_FIELD;


      case 5:
        return __theObject.SurrogateKey;


      default:
        throw new NoSuchClassException(33000);
    }
  }

  /// <summary>
  /// Has the same five key columns in the same order as the parameter and pricing keys. An id such
  /// as 3 returns KEY_TABLE on any of the three types.
  /// </summary>
  public object GetValue(WELRANO_DATA_TAX_KEY __theObject, AttributeMetaData attribute)
  {
    switch (attribute.GetId())
    {
      case 0:
        return __theObject.CONDITION_TYPE;

      case 1:
        return __theObject.CONDITION_PRIORITY;

      case 2:
        return __theObject.KEY_PRIORITY;

      case 3:
        return __theObject.KEY_TABLE;

      case 4:
        return __theObject.KEY_FIELD;


      // SurrogateKey at 5 is the last valid id. Id 6 and above throw.
      case 5:
        return __theObject.SurrogateKey;


      default:
        throw new NoSuchClassException(33000);
    }
  }

  /// <summary>
  /// Has no flags or Cvp properties. Ids 0 to 6 are plain columns, id 7 is MBODOCUMENTCONTENTs, and
  /// SurrogateKey follows at 8.
  /// </summary>
  public object GetValue(WELRANO_DOCUMENT __theObject, AttributeMetaData attribute)
  {
    switch (attribute.GetId())
    {
      case 0:
        return __theObject.TYPE_DOCUMENT;

      case 1:
        return __theObject.DOCUMENT_ID;

      case 2:
        return __theObject.VERSION;

      case 3:
        return __theObject.PART;

      case 4:
        return __theObject.FILE_ID;

      case 5:
        return __theObject.TYPE_FILE;

      case 6:
        return __theObject.SALES_ORGANIZATION_ID;



      // MBODOCUMENTCONTENTs is returned as the property gives it, the same way as the scalar
      // columns. This method does not wrap it or look inside it.
      case 7:
        return __theObject.MBODOCUMENTCONTENTs;


      case 8:
        return __theObject.SurrogateKey;


      default:
        throw new NoSuchClassException(33000);
    }
  }

  /// <summary>
  /// The ids run from 0 to 8, then 10 and 11. There is no case for 9, so id 9 reaches default and
  /// throws like any unknown id.
  /// </summary>
  public object GetValue(WELRANO_DOCUMENT_CONTENT __theObject, AttributeMetaData attribute)
  {
    switch (attribute.GetId())
    {
      case 0:
        return __theObject.CONTENT_SEQUENCE;

      case 1:
        return __theObject.CONTENT;

      case 2:
        return __theObject.DOCUMENTNUMBER;

      case 3:
        return __theObject.DOCUMENTTYPE;

      case 4:
        return __theObject.DOCUMENTVERSION;

      case 5:
        return __theObject.DOCUMENTPART;

      case 6:
        return __theObject.FILE_ID;


      case 7:
        return __theObject.WSAPPLICATION;

      case 8:
        return __theObject.SALES_ORGANIZATION_ID;

      // Because 9 is absent, ids here cannot be read as positions in the case list. MBODOCUMENTFK
      // is the tenth case but has id 10, and SurrogateKey is the eleventh case with id 11.
      case 10:
        return __theObject.MBODOCUMENTFK;


      case 11:
        return __theObject.SurrogateKey;


      default:
        // Reached for id 9, for 12 and above, and for negative ids. No flag ids are handled here.
        throw new NoSuchClassException(33000);
    }
  }

  /// <summary>
  /// Has three entity columns, so the trailing ids are 3 to 7: CvpOperation 3, CvpOperationLobs 4,
  /// SurrogateKey 5, CvpOperationLength 6 and CvpOperationLobsLength 7.
  /// </summary>
  public object GetValue(WELRANO_INCIDENT_SUBTYPE __theObject, AttributeMetaData attribute)
  {
    switch (attribute.GetId())
    {
      case 0:
        return __theObject.INCIDENT_SUBTYPE_ID;

      case 1:
        return __theObject.INCIDENT_TYPE_ID;

      case 2:
        return __theObject.NAME;


      // Same six flag ids as the other flagged overloads. Code that reads Pending with id 20001
      // gets it from a subtype just as from a customer.
      case 20001:
        return __theObject.Pending;

      case 20002:
        return __theObject.PendingChange;

      case 20005:
        return __theObject.ReplayPending;

      case 20006:
        return __theObject.ReplayFailure;

      case 3:
        return __theObject.CvpOperation;

      case 4:
        return __theObject.CvpOperationLobs;

      case 5:
        return __theObject.SurrogateKey;

      case 20004:
        return __theObject.ReplayCounter;

      case 20003:
        return __theObject.DisableSubmit;

      case 6:
        return __theObject.CvpOperationLength;

      case 7:
        return __theObject.CvpOperationLobsLength;


      default:
        throw new NoSuchClassException(33000);
    }
  }

  /// <summary>
  /// Has five entity columns, ids 0 to 4, so the trailing block takes 5 to 9, with SurrogateKey at
  /// 7.
  /// </summary>
  public object GetValue(WELRANO_INCIDENT_TEXT_DESCRIPTION __theObject, AttributeMetaData attribute)
  {
    switch (attribute.GetId())
    {
      case 0:
        return __theObject.INCIDENT_ID;

      case 1:
        return __theObject.PARTNER_ID;

      case 2:
        return __theObject.SEQUENCE;

      case 3:
        return __theObject.TEXT;

      case 4:
        return __theObject.MOBILE_ID;


      case 20001:
        return __theObject.Pending;

      case 20002:
        return __theObject.PendingChange;

      case 20005:
        return __theObject.ReplayPending;

      case 20006:
        return __theObject.ReplayFailure;

      // CvpOperation sits at 5, right after MOBILE_ID at 4. Adding a column after MOBILE_ID would
      // move CvpOperation, SurrogateKey and both lengths up by one.
      case 5:
        return __theObject.CvpOperation;

      case 6:
        return __theObject.CvpOperationLobs;

      case 7:
        return __theObject.SurrogateKey;

      case 20004:
        return __theObject.ReplayCounter;

      case 20003:
        return __theObject.DisableSubmit;

      case 8:
        return __theObject.CvpOperationLength;

      case 9:
        return __theObject.CvpOperationLobsLength;


      default:
        // Reached for 10 through 20000 and outside 0 to 20006.
        throw new NoSuchClassException(33000);
    }
  }

  /// <summary>
  /// This layout matches WELRANO_INCIDENT_TEXT_DESCRIPTION id for id, yet it is a separate overload
  /// because the parameter type picks the method at compile time.
  /// </summary>
  public object GetValue(WELRANO_INCIDENT_TEXT_PRODUCT __theObject, AttributeMetaData attribute)
  {
    switch (attribute.GetId())
    {
      case 0:
        return __theObject.INCIDENT_ID;

      case 1:
        return __theObject.PARTNER_ID;

      case 2:
        return __theObject.SEQUENCE;

      case 3:
        return __theObject.TEXT;

      case 4:
        return __theObject.MOBILE_ID;


      // The flag block matches the description overload case for case, so a caller reading
      // ReplayFailure with id 20006 gets the same property name from either text type.
      case 20001:
        return __theObject.Pending;

      case 20002:
        return __theObject.PendingChange;

      case 20005:
        return __theObject.ReplayPending;

      case 20006:
        return __theObject.ReplayFailure;

      case 5:
        return __theObject.CvpOperation;

      case 6:
        return __theObject.CvpOperationLobs;

      case 7:
        return __theObject.SurrogateKey;

      case 20004:
        return __theObject.ReplayCounter;

      case 20003:
        return __theObject.DisableSubmit;

      case 8:
        return __theObject.CvpOperationLength;

      case 9:
        return __theObject.CvpOperationLobsLength;


      default:
        // Unknown ids throw the same exception and code as the description overload, so callers
        // cannot tell the two types apart by their errors.
        throw new NoSuchClassException(33000);
    }
  }

  /// <summary>
  /// Has the fewest entity columns of the flagged types: two. By the trailing rule with n equal to
  /// 2, CvpOperation is 2, CvpOperationLobs 3, SurrogateKey 4, CvpOperationLength 5 and
  /// CvpOperationLobsLength 6.
  /// </summary>
  public object GetValue(WELRANO_INCIDENT_TYPE __theObject, AttributeMetaData attribute)
  {
    switch (attribute.GetId())
    {
      case 0:
        return __theObject.INCIDENT_TYPE_ID;

      case 1:
        return __theObject.NAME;


      case 20001:
        return __theObject.Pending;

      case 20002:
        return __theObject.PendingChange;

      case 20005:
        return __theObject.ReplayPending;

      case 20006:
        return __theObject.ReplayFailure;

      case 2:
        return __theObject.CvpOperation;

      case 3:
        return __theObject.CvpOperationLobs;

      case 4:
        // SurrogateKey has id 4 here but 5 on the subtype, even though both types list NAME. The
        // offset comes only from the number of columns before it.
        return __theObject.SurrogateKey;

      case 20004:
        return __theObject.ReplayCounter;

      case 20003:
        return __theObject.DisableSubmit;

      case 5:
        return __theObject.CvpOperationLength;

      case 6:
        return __theObject.CvpOperationLobsLength;


      default:
        throw new NoSuchClassException(33000);
    }
  }

  /// <summary>
  /// Has no flag or Cvp cases. The valid ids are exactly 0 to 44, with 44 entity columns at 0 to 43
  /// and SurrogateKey last at 44.
  /// </summary>
  public object GetValue(WELRANO_INVOICE_DOCUMENT_ITEM __theObject, AttributeMetaData attribute)
  {
    switch (attribute.GetId())
    {
      case 0:
        return __theObject.INVOICE_DOCUMENT_ID;

      case 1:
        return __theObject.ITEM_POSITION;

      case 2:
        return __theObject.PARTNER_ID;

      case 3:
        return __theObject.CFOP_CODE;

      case 4:
        return __theObject.CFOP_NAME;

      case 5:
        return __theObject.ICMS_BASE;

      case 6:
        return __theObject.ICMS_VALUE;

      case 7:
        return __theObject.ICMS_ALIQUOT;

      case 8:
        return __theObject.IPI_ALIQUOT;

      case 9:
        return __theObject.IPI_VALUE;

      case 10:
        return __theObject.ST_BASE;

      case 11:
        return __theObject.ST_VALUE;

      case 12:
        return __theObject.ST_ALIQUOT;

      case 13:
        return __theObject.CUBAGE;

      case 14:
        return __theObject.SHIPPING_AUX;

      case 15:
        return __theObject.VALUE_UNIT;

      case 16:
        return __theObject.VALUE_TOTAL;

      case 17:
        return __theObject.VALUE_TOTAL_NF;

      case 18:
        return __theObject.NCM_SH;

      case 19:
        return __theObject.CST_CODE;

      case 20:
        return __theObject.CST_DESC;

      case 21:
        return __theObject.FIELD_AUX_1;

      case 22:
        return __theObject.FIELD_AUX_2;

      case 23:
        return __theObject.REDUCTION_VALUE;

      case 24:
        return __theObject.PRODUCT_ID;

      case 25:
        return __theObject.PRODUCT_DESC;

      case 26:
        return __theObject.UNIT_MEASUREMENT;

      case 27:
        return __theObject.SHIPPING;

      case 28:
        return __theObject.SHIPPING_VALUE;

      case 29:
        return __theObject.QUANTITY_BILLED;

      case 30:
        return __theObject.QUANTITY_VOLUME;

      case 31:
        return __theObject.WEIGHT_GROSS;

      case 32:
        return __theObject.ORDER_TYPE_DOCUMENT;

      case 33:
        return __theObject.VALUE_AUX_1;

      case 34:
        return __theObject.VALUE_AUX_2;

      case 35:
        return __theObject.VALUE_AUX_3;

      case 36:
        return __theObject.TYPE_SYNC;

      case 37:
        return __theObject.BRAND_ID;

      case 38:
        return __theObject.SALES_ORGANIZATION_ID;

      case 39:
        return __theObject.DISTRIBUTION_CHANNEL_ID;

      case 40:
        return __theObject.BUSINESS_SECTOR_ID;

      case 41:
        return __theObject.DATE_EMISSION;

      case 42:
        return __theObject.DATE_CREATION;

      case 43:
        return __theObject.PERIOD;


      // SurrogateKey takes 44, the id right after PERIOD at 43. Ids 20001 to 20006 fall to default
      // on this type.
      case 44:
        return __theObject.SurrogateKey;


      default:
        throw new NoSuchClassException(33000);
    }
  }

  /// <summary>
  /// Has no flags. Nine columns take ids 0 to 8, and SurrogateKey takes 9.
  /// </summary>
  public object GetValue(WELRANO_INVOICE_DOCUMENT_OBS __theObject, AttributeMetaData attribute)
  {
    switch (attribute.GetId())
    {
      case 0:
        return __theObject.ORDER_ID;

      case 1:
        return __theObject.INVOICE_DOCUMENT_ID;

      case 2:
        return __theObject.PARTNER_ID;

      case 3:
        return __theObject.OBSERVATION;

      case 4:
        return __theObject.ORDER_TYPE_DOCUMENT;

      case 5:
        return __theObject.TYPE_SYNC;

      case 6:
        return __theObject.SALES_ORGANIZATION_ID;

      case 7:
        return __theObject.DISTRIBUTION_CHANNEL_ID;

      case 8:
        return __theObject.BUSINESS_SECTOR_ID;


      // SurrogateKey follows BUSINESS_SECTOR_ID directly, so valid ids are exactly 0 to 9.
      case 9:
        return __theObject.SurrogateKey;


      default:
        throw new NoSuchClassException(33000);
    }
  }

  /// <summary>
  /// Has no flags. Eleven columns take ids 0 to 10, and SurrogateKey takes 11.
  /// </summary>
  public object GetValue(WELRANO_INVOICE_DOCUMENT_TRANSPORT __theObject, AttributeMetaData attribute)
  {
    switch (attribute.GetId())
    {
      case 0:
        return __theObject.INVOICE_DOCUMENT_ID;

      case 1:
        return __theObject.TRANSPORT_ID;

      case 2:
        return __theObject.PARTNER_ID;

      case 3:
        return __theObject.TRANSPORT_DESC;

      case 4:
        return __theObject.DATE_DISPATCHED;

      case 5:
        return __theObject.DATE_DELIVERY;

      case 6:
        return __theObject.ORDER_TYPE_DOCUMENT;

      case 7:
        return __theObject.TYPE_SYNC;

      case 8:
        return __theObject.SALES_ORGANIZATION_ID;

      case 9:
        return __theObject.DISTRIBUTION_CHANNEL_ID;

      case 10:
        return __theObject.BUSINESS_SECTOR_ID;


      // Id 12 and above, as well as every flag id, reach default.
      case 11:
        return __theObject.SurrogateKey;


      default:
        throw new NoSuchClassException(33000);
    }
  }

  /// <summary>
  /// Has no flags. Four columns take ids 0 to 3, and SurrogateKey takes 4.
  /// </summary>
  public object GetValue(WELRANO_MESSAGE_TEXT __theObject, AttributeMetaData attribute)
  {
    switch (attribute.GetId())
    {
      case 0:
        return __theObject.MESSAGE_ID;

      case 1:
        return __theObject.SEQUENCE;

      case 2:
        return __theObject.PARTNER_ID;

      case 3:
        return __theObject.TEXT;


      case 4:
        return __theObject.SurrogateKey;


      default:
        throw new NoSuchClassException(33000);
    }
  }

  /// <summary>
  /// Has only two valid ids. The EMPTY property at 0 is returned the same way as any other column,
  /// and SurrogateKey is at 1.
  /// </summary>
  public object GetValue(WELRANO_OPERATION __theObject, AttributeMetaData attribute)
  {
    switch (attribute.GetId())
    {
      case 0:
        return __theObject.EMPTY;


      case 1:
        return __theObject.SurrogateKey;


      default:
        throw new NoSuchClassException(33000);
    }
  }

  /// <summary>
  /// The widest table here, with 71 entity columns at 0 to 70, followed by the trailing block and
  /// the flags.
  /// </summary>
  public object GetValue(WELRANO_ORDER_ITEM __theObject, AttributeMetaData attribute)
  {
    switch (attribute.GetId())
    {
      case 0:
        return __theObject.ORDER_ID;

      case 1:
        return __theObject.POSITION;

      case 2:
        return __theObject.PARTNER_ID;

      case 3:
        return __theObject.MOBILE_ID;

      case 4:
        return __theObject.BILLING_DOCUMENT_ID;

      case 5:
        return __theObject.BILLING_DOCUMENT_DATE;

      case 6:
        return __theObject.INVOICE_DOCUMENT_ID;

      case 7:
        return __theObject.PRODUCT_ID;

      case 8:
        return __theObject.PRODUCT_NAME;

      case 9:
        return __theObject.VALUE;

      case 10:
        return __theObject.VALUE_GROSS;

      case 11:
        return __theObject.VALUE_TOTAL;

      case 12:
        return __theObject.QUANTITY_BILLED;

      case 13:
        return __theObject.QUANTITY_PURCHASED;

      case 14:
        return __theObject.STATUS_BILLING;

      case 15:
        return __theObject.STATUS_BILLING_DESC;

      case 16:
        return __theObject.STATUS_BILLING_COLOR_HEX;

      case 17:
        return __theObject.REASON_REFUSAL_ID;

      case 18:
        return __theObject.UNIT_MEASUREMENT;

      case 19:
        return __theObject.CUBAGE;

      case 20:
        return __theObject.VOLUME;

      case 21:
        return __theObject.DISCOUNT;

      case 22:
        return __theObject.COMISSION;

      case 23:
        return __theObject.RECOMPENSE;

      case 24:
        return __theObject.DATE_ESTIMATE_BILLING;

      case 25:
        return __theObject.COMISSION_RECOMPENSE;

      case 26:
        return __theObject.PRODUCT_MULTIPLE;

      case 27:
        return __theObject.QUANTITY_VOLUME;

      case 28:
        return __theObject.PRODUCT_WEIGHT_GROSS;

      case 29:
        return __theObject.ICMS_BASE;

      case 30:
        return __theObject.ICMS_ALIQUOT;

      case 31:
        return __theObject.ICMS_ALIQUOT_PRECISION;

      case 32:
        return __theObject.ICMS_VALUE;

      case 33:
        return __theObject.ST_BASE;

      case 34:
        return __theObject.ST_ALIQUOT;

      case 35:
        return __theObject.ST_VALUE;

      case 36:
        return __theObject.IPI_ALIQUOT;

      case 37:
        return __theObject.IPI_VALUE;

      case 38:
        return __theObject.REDUCTION_VALUE;

      case 39:
        return __theObject.ADDITIONAL;

      case 40:
        return __theObject.BONUS;

      case 41:
        return __theObject.PIS_ALIQUOT;

      case 42:
        return __theObject.PIS_ALIQUOT_PRECISION;

      case 43:
        return __theObject.PIS_VALUE;

      case 44:
        return __theObject.COFINS_ALIQUOT;

      case 45:
        return __theObject.COFINS_ALIQUOT_PRECISION;

      case 46:
        return __theObject.COFINS_VALUE;

      case 47:
        return __theObject.VALUE_NEGOTIATED;

      case 48:
        return __theObject.FIELD_AUX_1;

      case 49:
        return __theObject.FIELD_AUX_2;

      case 50:
        return __theObject.ITEM_FIRST_TIME;

      case 51:
        return __theObject.DATE_CANCELED;

      case 52:
        return __theObject.VALUE_CANCELED;

      case 53:
        return __theObject.QUANTITY_CANCELED;

      // CUSTOMER_ID and NAME_COMPANY are read from the item itself, at ids 54 and 56. This method
      // does not look up a WELRANO_CUSTOMER to get them.
      case 54:
        return __theObject.CUSTOMER_ID;

      case 55:
        return __theObject.SALES_ORGANIZATION_ID;

      case 56:
        return __theObject.NAME_COMPANY;

      case 57:
        return __theObject.ORDER_TYPE;

      case 58:
        return __theObject.REASON_REFUSAL_DESC;

      case 59:
        return __theObject.TYPE_SYNC;

      case 60:
        return __theObject.VALUE_WITHOUT_BONUS;

      case 61:
        return __theObject.VALUE_AUX_1;

      case 62:
        return __theObject.VALUE_AUX_2;

      case 63:
        return __theObject.VALUE_AUX_3;

      case 64:
        return __theObject.SHIPPING_VALUE;

      case 65:
        return __theObject.BRAND_ID;

      case 66:
        return __theObject.BUSINESS_SECTOR_ID;

      case 67:
        return __theObject.DATE_CREATION;

      case 68:
        return __theObject.PERIOD;

      case 69:
        return __theObject.STATUS_ORDER;

      case 70:
        return __theObject.TYPE_DOCUMENT;


      case 20001:
        return __theObject.Pending;

      case 20002:
        return __theObject.PendingChange;

      case 20005:
        return __theObject.ReplayPending;

      case 20006:
        return __theObject.ReplayFailure;

      // With n equal to 71, the trailing ids are CvpOperation 71, CvpOperationLobs 72,
      // SurrogateKey 73, CvpOperationLength 74 and CvpOperationLobsLength 75.
      case 71:
        return __theObject.CvpOperation;

      case 72:
        return __theObject.CvpOperationLobs;

      case 73:
        return __theObject.SurrogateKey;

      case 20004:
        return __theObject.ReplayCounter;

      case 20003:
        return __theObject.DisableSubmit;

      case 74:
        return __theObject.CvpOperationLength;

      case 75:
        return __theObject.CvpOperationLobsLength;


      default:
        // Reached for 76 through 20000 and outside 0 to 20006.
        throw new NoSuchClassException(33000);
    }
  }

  /// <summary>
  /// Has eight entity columns, ids 0 to 7, so the trailing ids are 8 to 12, with SurrogateKey at
  /// 10.
  /// </summary>
  public object GetValue(WELRANO_ORDER_OBS __theObject, AttributeMetaData attribute)
  {
    switch (attribute.GetId())
    {
      case 0:
        return __theObject.ORDER_ID;

      case 1:
        return __theObject.ORDER_OBS_ID;

      case 2:
        return __theObject.SEQUENCE_OBS;

      case 3:
        return __theObject.PARTNER_ID;

      case 4:
        return __theObject.OBSERVATION;

      case 5:
        return __theObject.MOBILE_ID;

      case 6:
        return __theObject.SALES_ORGANIZATION_ID;

      case 7:
        return __theObject.TYPE_SYNC;


      case 20001:
        return __theObject.Pending;

      case 20002:
        return __theObject.PendingChange;

      case 20005:
        return __theObject.ReplayPending;

      case 20006:
        return __theObject.ReplayFailure;

      case 8:
        return __theObject.CvpOperation;

      case 9:
        return __theObject.CvpOperationLobs;

      // SurrogateKey at 10 is the n+2 slot for n equal to 8. It is not the last id, because the
      // two length ids follow at 11 and 12.
      case 10:
        return __theObject.SurrogateKey;

      case 20004:
        return __theObject.ReplayCounter;

      case 20003:
        return __theObject.DisableSubmit;

      case 11:
        return __theObject.CvpOperationLength;

      case 12:
        return __theObject.CvpOperationLobsLength;


      default:
        throw new NoSuchClassException(33000);
    }
  }

  /// <summary>
  /// Has ten entity columns, ids 0 to 9, so the trailing block is 10 to 14.
  /// </summary>
  public object GetValue(WELRANO_PARTNER_SUGGESTION __theObject, AttributeMetaData attribute)
  {
    switch (attribute.GetId())
    {
      case 0:
        return __theObject.PARTNER_ID;

      case 1:
        return __theObject.SALES_ORGANIZATION_ID;

      case 2:
        return __theObject.MONTH;

      case 3:
        return __theObject.YEAR;

      case 4:
        return __theObject.VALUE;

      case 5:
        return __theObject.MOBILE_ID;

      case 6:
        return __theObject.SUGGESTION_ID;

      case 7:
        return __theObject.BRAND_ID;

      case 8:
        return __theObject.BRAND_DESC;

      case 9:
        return __theObject.BUSINESS_SECTOR_ID;


      // The flag block is the same here. With the flags, this type accepts 21 ids in all: 15 from
      // the low range and 6 from the 20001 to 20006 range.
      case 20001:
        return __theObject.Pending;

      case 20002:
        return __theObject.PendingChange;

      case 20005:
        return __theObject.ReplayPending;

      case 20006:
        return __theObject.ReplayFailure;

      case 10:
        return __theObject.CvpOperation;

      case 11:
        return __theObject.CvpOperationLobs;

      case 12:
        return __theObject.SurrogateKey;

      case 20004:
        return __theObject.ReplayCounter;

      case 20003:
        return __theObject.DisableSubmit;

      case 13:
        return __theObject.CvpOperationLength;

      case 14:
        return __theObject.CvpOperationLobsLength;


      default:
        throw new NoSuchClassException(33000);
    }
  }

  /// <summary>
  /// Has no flags. USER_LOGIN is at 0, PARTNER_ID at 1 and SurrogateKey at 2, and any other id
  /// throws.
  /// </summary>
  public object GetValue(WELRANO_PARTNER_USER __theObject, AttributeMetaData attribute)
  {
    switch (attribute.GetId())
    {
      case 0:
        return __theObject.USER_LOGIN;

      case 1:
        return __theObject.PARTNER_ID;


      case 2:
        return __theObject.SurrogateKey;


      default:
        throw new NoSuchClassException(33000);
    }
  }

  /// <summary>
  /// Has no flags. Three columns take ids 0 to 2, and SurrogateKey takes 3.
  /// </summary>
  public object GetValue(WELRANO_PAYMENT_CONDITION __theObject, AttributeMetaData attribute)
  {
    switch (attribute.GetId())
    {
      case 0:
        return __theObject.PAYMENT_CONDITION_ID;

      case 1:
        return __theObject.NAME;

      case 2:
        return __theObject.MEDIUM_TERM;


      case 3:
        return __theObject.SurrogateKey;


      default:
        throw new NoSuchClassException(33000);
    }
  }

  /// <summary>
  /// Has twelve entity columns, ids 0 to 11, so the trailing ids are 12 to 16, with SurrogateKey at
  /// 14.
  /// </summary>
  public object GetValue(WELRANO_PERFORMANCE_ITEM_TEST __theObject, AttributeMetaData attribute)
  {
    switch (attribute.GetId())
    {
      // Id 0 returns PERFORMANCE_TEST_ID, which is also id 0 on WELRANO_PERFORMANCE_TEST. By name
      // it links an item to its test, but GetValue itself does not join the two.
      case 0:
        return __theObject.PERFORMANCE_TEST_ID;

      case 1:
        return __theObject.PERFORMANCE_ITEM_TEST_ID;

      case 2:
        return __theObject.OPERATION;

      case 3:
        return __theObject.QUANTITY;

      case 4:
        return __theObject.TIME_START;

      case 5:
        return __theObject.TIME_END;

      case 6:
        return __theObject.TIME_DIFFERENCE;

      case 7:
        return __theObject.RESULT_FLAG;

      case 8:
        return __theObject.MESSAGE_ERROR;

      case 9:
        return __theObject.MOBILE_ID;

      case 10:
        return __theObject.FIELD_AUX_1;

      case 11:
        return __theObject.FIELD_AUX_2;


      case 20001:
        return __theObject.Pending;

      case 20002:
        return __theObject.PendingChange;

      case 20005:
        return __theObject.ReplayPending;

      case 20006:
        return __theObject.ReplayFailure;

      case 12:
        return __theObject.CvpOperation;

      case 13:
        return __theObject.CvpOperationLobs;

      case 14:
        return __theObject.SurrogateKey;

      case 20004:
        return __theObject.ReplayCounter;

      case 20003:
        return __theObject.DisableSubmit;

      case 15:
        return __theObject.CvpOperationLength;

      case 16:
        return __theObject.CvpOperationLobsLength;


      default:
        throw new NoSuchClassException(33000);
    }
  }

  /// <summary>
  /// Has ten entity columns, ids 0 to 9, so the trailing block is 10 to 14, the same ids as on the
  /// partner suggestion.
  /// </summary>
  public object GetValue(WELRANO_PERFORMANCE_TEST __theObject, AttributeMetaData attribute)
  {
    switch (attribute.GetId())
    {
      case 0:
        return __theObject.PERFORMANCE_TEST_ID;

      case 1:
        return __theObject.USER_LOGIN;

      case 2:
        return __theObject.PARTNER_ID;

      case 3:
        return __theObject.DEVICE;

      case 4:
        return __theObject.DEVICE_REGISTER;

      case 5:
        return __theObject.ENVIRONMENT;

      case 6:
        return __theObject.DATE_TEST;

      case 7:
        return __theObject.MOBILE_ID;

      case 8:
        return __theObject.FIELD_AUX_1;

      case 9:
        return __theObject.FIELD_AUX_2;


      case 20001:
        return __theObject.Pending;

      case 20002:
        return __theObject.PendingChange;

      case 20005:
        return __theObject.ReplayPending;

      case 20006:
        return __theObject.ReplayFailure;

      case 10:
        return __theObject.CvpOperation;

      case 11:
        return __theObject.CvpOperationLobs;

      case 12:
        return __theObject.SurrogateKey;

      case 20004:
        return __theObject.ReplayCounter;

      case 20003:
        return __theObject.DisableSubmit;

      case 13:
        return __theObject.CvpOperationLength;

      case 14:
        return __theObject.CvpOperationLobsLength;


      default:
        // Reached for 15 through 20000 and outside 0 to 20006.
        throw new NoSuchClassException(33000);
    }
  }

}
} // namespace
