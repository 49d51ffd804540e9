/*
 * Describes the layout of the WELRANO_ORDER_CONDITIONS_IN structure to the Sybase reflection
 * layer. The constructor sets an id and empty attribute and operation containers, registers 56
 * attributes, each with a position, a name, a type name and a length, then builds the attribute
 * lookup map and sets the name. No operations are added, and the class reports itself as neither
 * an entity nor a service.
 */
namespace CYVANIX.intrnl {
using Sybase.Collections; 
using Sybase.Persistence;
using Sybase.Reflection;

    public class WELRANO_ORDER_CONDITIONS_INMetaData : Sybase.Reflection.ClassMetaData {
      
    public WELRANO_ORDER_CONDITIONS_INMetaData() {
        _init();
    }
    
    protected void _init(){
		
        SetId(138);
        // Empty lists and maps are installed before any attribute is added, so the registration
        // calls below have containers to fill.
        SetAttributes(new Sybase.Reflection.AttributeMetaDataList());
        SetOperations(new Sybase.Reflection.OperationMetaDataList());
        SetAttributeMap(new Sybase.Reflection.AttributeMap());
        SetOperationMap(new Sybase.Reflection.OperationMap());

        // Positions run from 0 to 55 without gaps, in declaration order. String attributes carry a
        // positive length, for example 6 here and 70 for REFOBJKEY, while decimal, double and
        // date? attributes pass -1. The six trailing flags are false for every attribute in this
        // list.
        AddAttributeWithParams(0, "ITM_NUMBER", "string", 6, false, false, false, false, false, false);
        AddAttributeWithParams(1, "COND_ST_NO", "string", 3, false, false, false, false, false, false);
        AddAttributeWithParams(2, "COND_COUNT", "string", 2, false, false, false, false, false, false);
        AddAttributeWithParams(3, "COND_TYPE", "string", 4, false, false, false, false, false, false);
        AddAttributeWithParams(4, "COND_VALUE", "decimal", -1, false, false, false, false, false, false);
        AddAttributeWithParams(5, "CURRENCY", "string", 5, false, false, false, false, false, false);
        AddAttributeWithParams(6, "COND_UNIT", "string", 3, false, false, false, false, false, false);
        AddAttributeWithParams(7, "COND_P_UNT", "decimal", -1, false, false, false, false, false, false);
        AddAttributeWithParams(8, "CURR_ISO", "string", 3, false, false, false, false, false, false);
        AddAttributeWithParams(9, "CD_UNT_ISO", "string", 3, false, false, false, false, false, false);
        AddAttributeWithParams(10, "REFOBJTYPE", "string", 10, false, false, false, false, false, false);
        AddAttributeWithParams(11, "REFOBJKEY", "string", 70, false, false, false, false, false, false);
        AddAttributeWithParams(12, "REFLOGSYS", "string", 10, false, false, false, false, false, false);
        AddAttributeWithParams(13, "APPLICATIO", "string", 2, false, false, false, false, false, false);
        // CONPRICDAT is the only attribute whose type name has a trailing question mark; every
        // other non-string attribute is decimal or double.
        AddAttributeWithParams(14, "CONPRICDAT", "date?", -1, false, false, false, false, false, false);
        AddAttributeWithParams(15, "CALCTYPCON", "string", 1, false, false, false, false, false, false);
        AddAttributeWithParams(16, "CONBASEVAL", "decimal", -1, false, false, false, false, false, false);
        AddAttributeWithParams(17, "CONEXCHRAT", "decimal", -1, false, false, false, false, false, false);
        AddAttributeWithParams(18, "NUMCONVERT", "decimal", -1, false, false, false, false, false, false);
        AddAttributeWithParams(19, "DENOMINATO", "decimal", -1, false, false, false, false, false, false);
        AddAttributeWithParams(20, "CONDTYPE", "string", 1, false, false, false, false, false, false);
        AddAttributeWithParams(21, "STAT_CON", "string", 1, false, false, false, false, false, false);
        AddAttributeWithParams(22, "SCALETYPE", "string", 1, false, false, false, false, false, false);
        AddAttributeWithParams(23, "ACCRUALS", "string", 1, false, false, false, false, false, false);
        AddAttributeWithParams(24, "CONINVOLST", "string", 1, false, false, false, false, false, false);
        AddAttributeWithParams(25, "CONDORIGIN", "string", 1, false, false, false, false, false, false);
        AddAttributeWithParams(26, "GROUPCOND", "string", 1, false, false, false, false, false, false);
        AddAttributeWithParams(27, "COND_UPDAT", "string", 1, false, false, false, false, false, false);
        AddAttributeWithParams(28, "ACCESS_SEQ", "string", 2, false, false, false, false, false, false);
        AddAttributeWithParams(29, "CONDCOUNT", "string", 2, false, false, false, false, false, false);
        AddAttributeWithParams(30, "ROUNDOFFDI", "decimal", -1, false, false, false, false, false, false);
        AddAttributeWithParams(31, "CONDVALUE", "decimal", -1, false, false, false, false, false, false);
        AddAttributeWithParams(32, "CURRENCY_2", "string", 5, false, false, false, false, false, false);
        AddAttributeWithParams(33, "CURR_ISO_2", "string", 3, false, false, false, false, false, false);
        AddAttributeWithParams(34, "CONDCNTRL", "string", 1, false, false, false, false, false, false);
        AddAttributeWithParams(35, "CONDISACTI", "string", 1, false, false, false, false, false, false);
        AddAttributeWithParams(36, "CONDCLASS", "string", 1, false, false, false, false, false, false);
        // FACTBASVAL is one of only two double attributes, the other being FACTCONBAS; the
        // remaining numeric attributes are decimal.
        AddAttributeWithParams(37, "FACTBASVAL", "double", -1, false, false, false, false, false, false);
        AddAttributeWithParams(38, "SCALEBASIN", "string", 1, false, false, false, false, false, false);
        AddAttributeWithParams(39, "SCALBASVAL", "decimal", -1, false, false, false, false, false, false);
        AddAttributeWithParams(40, "UNITMEASUR", "string", 3, false, false, false, false, false, false);
        AddAttributeWithParams(41, "ISO_UNIT", "string", 3, false, false, false, false, false, false);
        AddAttributeWithParams(42, "CURRENCKEY", "string", 5, false, false, false, false, false, false);
        AddAttributeWithParams(43, "CURRENISO", "string", 3, false, false, false, false, false, false);
        AddAttributeWithParams(44, "CONDINCOMP", "string", 1, false, false, false, false, false, false);
        AddAttributeWithParams(45, "CONDCONFIG", "string", 1, false, false, false, false, false, false);
        AddAttributeWithParams(46, "CONDCHAMAN", "string", 1, false, false, false, false, false, false);
        AddAttributeWithParams(47, "COND_NO", "string", 10, false, false, false, false, false, false);
        AddAttributeWithParams(48, "TAX_CODE", "string", 2, false, false, false, false, false, false);
        AddAttributeWithParams(49, "VARCOND", "string", 26, false, false, false, false, false, false);
        AddAttributeWithParams(50, "ACCOUNTKEY", "string", 3, false, false, false, false, false, false);
        AddAttributeWithParams(51, "ACCOUNT_KE", "string", 3, false, false, false, false, false, false);
        AddAttributeWithParams(52, "WT_WITHCD", "string", 2, false, false, false, false, false, false);
        AddAttributeWithParams(53, "STRUCTCOND", "string", 1, false, false, false, false, false, false);
        AddAttributeWithParams(54, "FACTCONBAS", "double", -1, false, false, false, false, false, false);
        AddAttributeWithParams(55, "CONDCOINHD", "string", 2, false, false, false, false, false, false);
        	
       // The map is built from the attribute list once, after the last attribute is registered, so
       // any attribute added below this call would be missing from it.
       InitAttributeMapFromAttributes();
       SetName("WELRANO_ORDER_CONDITIONS_IN");
   }

    /// <summary>
    /// Returning false here and from IsService marks this metadata as describing a plain structure
    /// rather than an entity or a service.
    /// </summary>
    public override bool IsEntity() {
        return false;
    }
    
    public override bool IsService() {
        return false;
    }

}


}
