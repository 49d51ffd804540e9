/*
 * Describes to the Sybase.Reflection metadata system a record type of 121 attributes, every one a
 * nullable string of size 1. The constructor runs _init, which installs empty attribute and
 * operation containers, adds the attributes with indexes 0 to 120 in call order, builds the
 * attribute map from the finished list and sets the name. No operation is added, and the two
 * overrides report the type as neither entity nor service.
 */
using Sybase.Reflection;

namespace CYVANIX.intrnl
{
  /// <summary>
  /// Derives from ClassMetaData, as the other record types here do. It sets no table or
  /// synchronization group; only the EntityMetaData-based types in this document call those
  /// setters.
  /// </summary>
  public class WELRANO_ORDER_HEADER_INXMetaData : ClassMetaData
  {
    /// <summary>
    /// Runs _init exactly once, so an instance is fully described as soon as it is constructed.
    /// Nothing else in this class populates it.
    /// </summary>
    public WELRANO_ORDER_HEADER_INXMetaData()
    {
      _init();
    }

    /// <summary>
    /// Order matters here: the containers are installed first, the attributes are added next, the
    /// map is built from them after that, and the name is set last. Each call passes newly created
    /// empty containers before anything is added.
    /// </summary>
    protected void _init()
    {
      // 136 is this type's id. The other types in this document use 165, 120, 162, 81 and 89, so
      // no two of them share an id.
      SetId(136);
      SetAttributes(new AttributeMetaDataList());

      // The operation list and map are installed even though _init adds no operation to this type.
      SetOperations(new OperationMetaDataList());
      SetAttributeMap(new AttributeMap());
      SetOperationMap(new OperationMap());
      // Every call from here to index 120 has the same shape: a name, type "string?", size 1 and
      // six false flags. The indexes form a gap-free run in call order. Appending an attribute
      // therefore means using index 121, and inserting one while keeping the run gap-free means
      // renumbering every attribute after it.
      AddAttributeWithParams(0, "UPDATEFLAG", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(1, "DOC_TYPE", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(2, "COLLECT_NO", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(3, "SALES_ORG", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(4, "DISTR_CHAN", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(5, "DIVISION", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(6, "SALES_GRP", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(7, "SALES_OFF", "string?", 1, false, false, false, false, false, false);
      // REQ_DATE_H and the other date-named attributes, such as PURCH_DATE, PRICE_DATE, DOC_DATE
      // and BILL_DATE, are declared as string? of size 1 like the rest. They are not date?, which
      // is the type GBDAT has in the contact metadata.
      AddAttributeWithParams(8, "REQ_DATE_H", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(9, "DATE_TYPE", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(10, "PURCH_DATE", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(11, "PO_METHOD", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(12, "PO_SUPPLEM", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(13, "REF_1", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(14, "NAME", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(15, "TELEPHONE", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(16, "PRICE_GRP", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(17, "CUST_GROUP", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(18, "SALES_DIST", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(19, "PRICE_LIST", "string?", 1, false, false, false, false, false, false);
      // INCOTERMS1 and INCOTERMS2 take consecutive indexes 20 and 21. Numbered families further
      // down follow the same pattern, for example CUST_GRP1 to CUST_GRP5 at 32 to 36.
      AddAttributeWithParams(20, "INCOTERMS1", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(21, "INCOTERMS2", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(22, "PMNTTRMS", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(23, "DLV_BLOCK", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(24, "BILL_BLOCK", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(25, "ORD_REASON", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(26, "COMPL_DLV", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(27, "PRICE_DATE", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(28, "QT_VALID_F", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(29, "QT_VALID_T", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(30, "CT_VALID_F", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(31, "CT_VALID_T", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(32, "CUST_GRP1", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(33, "CUST_GRP2", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(34, "CUST_GRP3", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(35, "CUST_GRP4", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(36, "CUST_GRP5", "string?", 1, false, false, false, false, false, false);
      // PURCH_NO_C at 37 is followed by four names ending in _S at 38 to 41, so this stretch runs
      // from 37 to 41 with no gap.
      AddAttributeWithParams(37, "PURCH_NO_C", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(38, "PURCH_NO_S", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(39, "PO_DAT_S", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(40, "PO_METH_S", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(41, "REF_1_S", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(42, "SD_DOC_CAT", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(43, "DOC_DATE", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(44, "WAR_DATE", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(45, "SHIP_COND", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(46, "PP_SEARCH", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(47, "DUN_COUNT", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(48, "DUN_DATE", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(49, "DLVSCHDUSE", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(50, "PLDLVSTYP", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(51, "REF_DOC", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(52, "COMP_CDE_B", "string?", 1, false, false, false, false, false, false);
      // ALTTAX_CLS at 53 comes before TAX_CLASS2 to TAX_CLASS9 at 54 to 61. That family has eight
      // attributes, since 61 - 54 + 1 = 8, and no TAX_CLASS1 appears in this list.
      AddAttributeWithParams(53, "ALTTAX_CLS", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(54, "TAX_CLASS2", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(55, "TAX_CLASS3", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(56, "TAX_CLASS4", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(57, "TAX_CLASS5", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(58, "TAX_CLASS6", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(59, "TAX_CLASS7", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(60, "TAX_CLASS8", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(61, "TAX_CLASS9", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(62, "REF_DOC_L", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(63, "ASS_NUMBER", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(64, "REFDOC_CAT", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(65, "ORDCOMB_IN", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(66, "BILL_SCHED", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(67, "INVO_SCHED", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(68, "MN_INVOICE", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(69, "EXRATE_FI", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(70, "ADD_VAL_DY", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(71, "FIX_VAL_DY", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(72, "PYMT_METH", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(73, "ACCNT_ASGN", "string?", 1, false, false, false, false, false, false);
      // EXCHG_RATE is at 74, while EXCHG_RATE_V comes much later at 103, so similar names are not
      // always adjacent. Search the whole list before adding a name so that no name is added
      // twice.
      AddAttributeWithParams(74, "EXCHG_RATE", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(75, "BILL_DATE", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(76, "SERV_DATE", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(77, "DUNN_KEY", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(78, "DUNN_BLOCK", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(79, "PROMOTION", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(80, "PMTGAR_PRO", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(81, "DEPARTM_NO", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(82, "REC_POINT", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(83, "POITM_NO_S", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(84, "DOC_NUM_FI", "string?", 1, false, false, false, false, false, false);
      // CSTCNDGRP1 to CSTCNDGRP5 at 85 to 89 have the same five-member shape as CUST_GRP1 to
      // CUST_GRP5 at 32 to 36.
      AddAttributeWithParams(85, "CSTCNDGRP1", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(86, "CSTCNDGRP2", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(87, "CSTCNDGRP3", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(88, "CSTCNDGRP4", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(89, "CSTCNDGRP5", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(90, "DLV_TIME", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(91, "CURRENCY", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(92, "TAXDEP_CTY", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(93, "TAXDST_CTY", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(94, "EUTRI_DEAL", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(95, "MAST_CONTR", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(96, "REF_PROC", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(97, "CHKPRTAUTH", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(98, "CMLQTY_DAT", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(99, "VERSION", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(100, "NOTIF_NO", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(101, "WBS_ELEM", "string?", 1, false, false, false, false, false, false);
      // Several names from here on are longer than ten characters: EXCH_RATE_FI_V has 14 and
      // BUSINESS_EVENT_TCODE has 20. The size argument stays 1 regardless, so it does not track
      // the length of the name.
      AddAttributeWithParams(102, "EXCH_RATE_FI_V", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(103, "EXCHG_RATE_V", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(104, "FKK_CONACCT", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(105, "CAMPAIGN", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(106, "DOC_CLASS", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(107, "H_CURR", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(108, "SHIP_TYPE", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(109, "S_PROC_IND", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(110, "LINE_TIME", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(111, "CALC_MOTIVE", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(112, "PSM_PSTNG_DATE", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(113, "TREASURY_ACC_SYMBOL", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(114, "BUSINESS_EVENT_TCODE", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(115, "MODIFICATION_ALLOWED", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(116, "CANCELLATION_ALLOWED", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(117, "PAYMENT_METHODS", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(118, "BUSINESS_PARTNER_NO", "string?", 1, false, false, false, false, false, false);
      AddAttributeWithParams(119, "REPORTING_FREQ", "string?", 1, false, false, false, false, false, false);
      // SEPA_MANDATE_ID at 120 is the last attribute, which makes 121 in total. A new attribute
      // appended after it takes index 121 and must still come before
      // InitAttributeMapFromAttributes.
      AddAttributeWithParams(120, "SEPA_MANDATE_ID", "string?", 1, false, false, false, false, false, false);

      // Builds the attribute map from the list just filled. It runs once, after all 121 adds, so
      // the map covers the full list only if every add stays above this call.
      InitAttributeMapFromAttributes();
      // The name is the class name without its MetaData suffix, the same pattern every type in
      // this document follows.
      SetName("WELRANO_ORDER_HEADER_INX");
    }
    
    /// <summary>
    /// Returns false unconditionally. The EntityMetaData types in this document do not override it.
    /// </summary>
    public override bool IsEntity()
    {
      return false;
    }
    /// <summary>
    /// Also returns false unconditionally, so this type is reported as neither an entity nor a
    /// service.
    /// </summary>
    public override bool IsService()
    {
      return false;
    }
  }
}
