/*
 * Describes the shape of a flat record type named WELRANO_ORDER_IN_L at run time: a numeric id, a
 * name and an ordered list of 147 typed attributes, with no operations, table or synchronization
 * group. The constructor runs _init. _init installs empty attribute and operation lists and maps,
 * appends attributes 0 through 146 with AddAttributeWithParams, calls
 * InitAttributeMapFromAttributes and then sets the name. Unlike the entity metadata classes beside
 * it, it derives from ClassMetaData, passes no quoted column name to AddAttributeWithParams, and
 * reports itself as neither an entity nor a service.
 */
namespace CYVANIX.intrnl
{
	using Sybase.Reflection;

	/// <summary>
	/// This class describes the meta information about the entity WELRANO_ORDER_IN_L.
	/// </summary>
	public class WELRANO_ORDER_IN_LMetaData : Sybase.Reflection.ClassMetaData
	{
		/// <summary>
		/// Public constructor, calling the initialization method.
		/// </summary>
		public WELRANO_ORDER_IN_LMetaData()
		{
			// All setup happens here, so an instance is fully described as soon as it is
			// constructed, and callers need no separate initialization call.
			_init();
		}
		
		/// <summary>
		/// Initialize the fields of the meta data.
		/// </summary>
		protected void _init()
		{
			// The id 169 differs from the ids of the other metadata classes shown alongside it,
			// which use 90, 91, 127 and 153.
			SetId((short) 169);
			
			// Each of these setters receives a newly created list or map, so every attribute added
			// below goes into containers that start out empty.
			SetAttributes( 
				new Sybase.Reflection.AttributeMetaDataList());
			// An operation list and map are installed even though this class adds no operations,
			// so both stay empty.
			SetOperations( 
				new Sybase.Reflection.OperationMetaDataList());
						
			// The attribute map is created empty here, and InitAttributeMapFromAttributes is only
			// called once the last attribute has been appended to the list.
			SetAttributeMap( 
				new Sybase.Reflection.AttributeMap());
			SetOperationMap( 
				new Sybase.Reflection.OperationMap());
			
			// Add attributes which have not been added before.
			AddAttributeWithParams(0,"KUNNR","string",10,false,false,false,false,false,false);
			// The first argument is the attribute's position. It runs 0, 1, 2 and so on without
			// gaps down to 146, so each index equals its attribute's place in the list, and a new
			// attribute appended at the end would take index 147.
			AddAttributeWithParams(1,"VBELN","string",10,false,false,false,false,false,false);
			// Non-string attributes such as this nullable date pass -1 as the length. Every date?
			// and decimal attribute in this list does the same, while every string attribute
			// passes a positive length between 1 and 132.
			AddAttributeWithParams(2,"ERDAT","date?",-1,false,false,false,false,false,false);
			AddAttributeWithParams(3,"AUART","string",4,false,false,false,false,false,false);
			AddAttributeWithParams(4,"VBTYP","string",1,false,false,false,false,false,false);
			AddAttributeWithParams(5,"VKORG","string",4,false,false,false,false,false,false);
			AddAttributeWithParams(6,"VTWEG","string",2,false,false,false,false,false,false);
			AddAttributeWithParams(7,"SPART","string",2,false,false,false,false,false,false);
			AddAttributeWithParams(8,"BSTNK","string",20,false,false,false,false,false,false);
			AddAttributeWithParams(9,"POSNR","string",6,false,false,false,false,false,false);
			AddAttributeWithParams(10,"MATNR","string",18,false,false,false,false,false,false);
			AddAttributeWithParams(11,"ARKTX","string",40,false,false,false,false,false,false);
			// First decimal attribute. In this class the six trailing boolean arguments are false
			// for every attribute, whereas some of them are true in the entity metadata classes
			// shown alongside.
			AddAttributeWithParams(12,"KWMENG","decimal",-1,false,false,false,false,false,false);
			AddAttributeWithParams(13,"NETWR","decimal",-1,false,false,false,false,false,false);
			AddAttributeWithParams(14,"KZWI1","decimal",-1,false,false,false,false,false,false);
			AddAttributeWithParams(15,"ZSTATUS_PEDIDO","string",40,false,false,false,false,false,false);
			AddAttributeWithParams(16,"ZSTATUS_CREDITO","string",1,false,false,false,false,false,false);
			AddAttributeWithParams(17,"ZDATA_FATUR","date?",-1,false,false,false,false,false,false);
			AddAttributeWithParams(18,"ZDOC_FATUR","string",10,false,false,false,false,false,false);
			AddAttributeWithParams(19,"ZNOTA_FISCAL","string",9,false,false,false,false,false,false);
			AddAttributeWithParams(20,"ZESTOQUE","string",1,false,false,false,false,false,false);
			AddAttributeWithParams(21,"ICMI","decimal",-1,false,false,false,false,false,false);
			AddAttributeWithParams(22,"BX41","decimal",-1,false,false,false,false,false,false);
			AddAttributeWithParams(23,"BX23","decimal",-1,false,false,false,false,false,false);
			AddAttributeWithParams(24,"ZDES","decimal",-1,false,false,false,false,false,false);
			AddAttributeWithParams(25,"ZVLR_TOTAL","decimal",-1,false,false,false,false,false,false);
			AddAttributeWithParams(26,"VDATU","date?",-1,false,false,false,false,false,false);
			AddAttributeWithParams(27,"AUGRU","string",3,false,false,false,false,false,false);
			AddAttributeWithParams(28,"ZTERM","string",4,false,false,false,false,false,false);
			AddAttributeWithParams(29,"VTEXT","string",30,false,false,false,false,false,false);
			AddAttributeWithParams(30,"INCO1","string",3,false,false,false,false,false,false);
			AddAttributeWithParams(31,"BEZEI","string",40,false,false,false,false,false,false);
			AddAttributeWithParams(32,"WERKS","string",4,false,false,false,false,false,false);
			AddAttributeWithParams(33,"STATUS","string",1,false,false,false,false,false,false);
			AddAttributeWithParams(34,"QTDFAT","decimal",-1,false,false,false,false,false,false);
			AddAttributeWithParams(35,"QTD_TOT_ORDEM","decimal",-1,false,false,false,false,false,false);
			AddAttributeWithParams(36,"QTD_TOT_FATURA","decimal",-1,false,false,false,false,false,false);
			AddAttributeWithParams(37,"STATUS_TOTAL","string",1,false,false,false,false,false,false);
			AddAttributeWithParams(38,"ABSTK","string",1,false,false,false,false,false,false);
			AddAttributeWithParams(39,"ABSTA","string",1,false,false,false,false,false,false);
			AddAttributeWithParams(40,"BSTKD","string",35,false,false,false,false,false,false);
			AddAttributeWithParams(41,"LIFNR","string",10,false,false,false,false,false,false);
			AddAttributeWithParams(42,"ZVLR_TOT_BX41","decimal",-1,false,false,false,false,false,false);
			AddAttributeWithParams(43,"ZVLR_TOT_BX13","decimal",-1,false,false,false,false,false,false);
			// KUNNR2 is a separate attribute from KUNNR at index 0, though both are strings
			// declared with the same length of 10.
			AddAttributeWithParams(44,"KUNNR2","string",10,false,false,false,false,false,false);
			AddAttributeWithParams(45,"LIFSK","string",2,false,false,false,false,false,false);
			AddAttributeWithParams(46,"BX72","decimal",-1,false,false,false,false,false,false);
			AddAttributeWithParams(47,"BX82","decimal",-1,false,false,false,false,false,false);
			AddAttributeWithParams(48,"BX13","decimal",-1,false,false,false,false,false,false);
			AddAttributeWithParams(49,"ZCOF","decimal",-1,false,false,false,false,false,false);
			AddAttributeWithParams(50,"ZPIS","decimal",-1,false,false,false,false,false,false);
			AddAttributeWithParams(51,"BXZF","decimal",-1,false,false,false,false,false,false);
			AddAttributeWithParams(52,"ZVLR_TOT_BX23","decimal",-1,false,false,false,false,false,false);
			AddAttributeWithParams(53,"ZVLR_TOT_BX72","decimal",-1,false,false,false,false,false,false);
			AddAttributeWithParams(54,"ZVLR_TOT_BX82","decimal",-1,false,false,false,false,false,false);
			AddAttributeWithParams(55,"ZVLR_TOT_ZCOF","decimal",-1,false,false,false,false,false,false);
			AddAttributeWithParams(56,"ZVLR_TOT_ZPIS","decimal",-1,false,false,false,false,false,false);
			AddAttributeWithParams(57,"ZVLR_TOT_BXZF","decimal",-1,false,false,false,false,false,false);
			AddAttributeWithParams(58,"IHREZ","string",12,false,false,false,false,false,false);
			AddAttributeWithParams(59,"SDABW","string",4,false,false,false,false,false,false);
			// TDLINE shares the largest string length in the list, 132, with the three HEADER_OBS_
			// attributes at indices 94 to 96.
			AddAttributeWithParams(60,"TDLINE","string",132,false,false,false,false,false,false);
			AddAttributeWithParams(61,"NAME1","string",30,false,false,false,false,false,false);
			AddAttributeWithParams(62,"LIFNR_VENDEDOR","string",10,false,false,false,false,false,false);
			AddAttributeWithParams(63,"LIFNR_SUPERVISOR","string",10,false,false,false,false,false,false);
			AddAttributeWithParams(64,"LIFNR_GESTOR","string",10,false,false,false,false,false,false);
			AddAttributeWithParams(65,"UMREN","decimal",-1,false,false,false,false,false,false);
			AddAttributeWithParams(66,"UMREZ","decimal",-1,false,false,false,false,false,false);
			AddAttributeWithParams(67,"STATUS_ORDER","string",2,false,false,false,false,false,false);
			AddAttributeWithParams(68,"STATUS_ORDER_DESC","string",30,false,false,false,false,false,false);
			AddAttributeWithParams(69,"STATUS_BILLING","string",2,false,false,false,false,false,false);
			AddAttributeWithParams(70,"STATUS_BILLING_DESC","string",30,false,false,false,false,false,false);
			AddAttributeWithParams(71,"STATUS_ORDER_COLOR_HEX","string",7,false,false,false,false,false,false);
			AddAttributeWithParams(72,"STATUS_BILLING_COLOR_HEX","string",7,false,false,false,false,false,false);
			AddAttributeWithParams(73,"HEAD_STATUS_BILLING_DESC","string",30,false,false,false,false,false,false);
			AddAttributeWithParams(74,"HEAD_STATUS_BILLING_COL_HEX","string",7,false,false,false,false,false,false);
			AddAttributeWithParams(75,"HEAD_NETWR","decimal",-1,false,false,false,false,false,false);
			AddAttributeWithParams(76,"IS_HEADER","string",1,false,false,false,false,false,false);
			AddAttributeWithParams(77,"ITEM_VOLUME","decimal",-1,false,false,false,false,false,false);
			AddAttributeWithParams(78,"ITEM_CUBAGE","decimal",-1,false,false,false,false,false,false);
			AddAttributeWithParams(79,"ITEM_UNIT_MEASUREMENT","string",2,false,false,false,false,false,false);
			AddAttributeWithParams(80,"ITEM_COMISSION","decimal",-1,false,false,false,false,false,false);
			AddAttributeWithParams(81,"ITEM_ADDITIONAL","decimal",-1,false,false,false,false,false,false);
			AddAttributeWithParams(82,"ITEM_RECOMPENSE","decimal",-1,false,false,false,false,false,false);
			AddAttributeWithParams(83,"ITEM_COMISSION_RECOMPENSE","decimal",-1,false,false,false,false,false,false);
			AddAttributeWithParams(84,"HEADER_IPI_ALIQUOT","decimal",-1,false,false,false,false,false,false);
			AddAttributeWithParams(85,"HEADER_IPI_VALUE","decimal",-1,false,false,false,false,false,false);
			AddAttributeWithParams(86,"HEADER_ST_ALIQUOT","decimal",-1,false,false,false,false,false,false);
			AddAttributeWithParams(87,"HEADER_ST_BASE","decimal",-1,false,false,false,false,false,false);
			AddAttributeWithParams(88,"HEADER_ST_VALUE","decimal",-1,false,false,false,false,false,false);
			AddAttributeWithParams(89,"HEADER_REDUCTION_VALUE","decimal",-1,false,false,false,false,false,false);
			AddAttributeWithParams(90,"HEADER_ICMS_BASE","decimal",-1,false,false,false,false,false,false);
			AddAttributeWithParams(91,"HEADER_ICMS_VALUE","decimal",-1,false,false,false,false,false,false);
			AddAttributeWithParams(92,"HEADER_PIS_ALIQUOT","decimal",-1,false,false,false,false,false,false);
			AddAttributeWithParams(93,"HEADER_COFINS_ALIQUOT","decimal",-1,false,false,false,false,false,false);
			AddAttributeWithParams(94,"HEADER_OBS_TRANSPORT","string",132,false,false,false,false,false,false);
			AddAttributeWithParams(95,"HEADER_OBS_COMMERCIAL","string",132,false,false,false,false,false,false);
			AddAttributeWithParams(96,"HEADER_OBS_INVOICE","string",132,false,false,false,false,false,false);
			AddAttributeWithParams(97,"HEADER_CREATED_BY","string",12,false,false,false,false,false,false);
			// HEADER_REASON_REFUSAL_ID, ITEM_REASON_REFUSAL_ID at the next index and
			// REASON_REFUSAL_ID at 124 are three distinct attributes, all strings of length 2.
			AddAttributeWithParams(98,"HEADER_REASON_REFUSAL","string",32,false,false,false,false,false,false);
			AddAttributeWithParams(99,"HEADER_REASON_REFUSAL_ID","string",2,false,false,false,false,false,false);
			AddAttributeWithParams(100,"ITEM_REASON_REFUSAL_ID","string",2,false,false,false,false,false,false);
			AddAttributeWithParams(101,"ITEM_REASON_REFUSAL_DESC","string",32,false,false,false,false,false,false);
			AddAttributeWithParams(102,"HEADER_CUBAGE","decimal",-1,false,false,false,false,false,false);
			AddAttributeWithParams(103,"HEADER_VOLUME","decimal",-1,false,false,false,false,false,false);
			AddAttributeWithParams(104,"ITEM_DISCOUNT_ADDITIONAL","decimal",-1,false,false,false,false,false,false);
			AddAttributeWithParams(105,"HEADER_COMISSION","decimal",-1,false,false,false,false,false,false);
			AddAttributeWithParams(106,"HEADER_RECOMPENSE","decimal",-1,false,false,false,false,false,false);
			AddAttributeWithParams(107,"HEADER_PIS_VALUE","decimal",-1,false,false,false,false,false,false);
			AddAttributeWithParams(108,"HEADER_COFINS_VALUE","decimal",-1,false,false,false,false,false,false);
			AddAttributeWithParams(109,"HEADER_TYPE_ORDER","string",8,false,false,false,false,false,false);
			AddAttributeWithParams(110,"ITEM_VALUE_GROSS","decimal",-1,false,false,false,false,false,false);
			AddAttributeWithParams(111,"HEADER_VALUE_NET","decimal",-1,false,false,false,false,false,false);
			AddAttributeWithParams(112,"HEADER_DISCOUNT_PRICE_LIST","decimal",-1,false,false,false,false,false,false);
			AddAttributeWithParams(113,"HEADER_DISCOUNT_PAY_COND","decimal",-1,false,false,false,false,false,false);
			AddAttributeWithParams(114,"HEADER_DISCOUNT_PRICE_GROUP","decimal",-1,false,false,false,false,false,false);
			AddAttributeWithParams(115,"HEADER_DISCOUNT_FREE","decimal",-1,false,false,false,false,false,false);
			AddAttributeWithParams(116,"HEADER_DISCOUNT_CUSTOMER","decimal",-1,false,false,false,false,false,false);
			AddAttributeWithParams(117,"HEADER_DISCOUNT_BONUS","decimal",-1,false,false,false,false,false,false);
			AddAttributeWithParams(118,"ITEM_DISCOUNT","decimal",-1,false,false,false,false,false,false);
			AddAttributeWithParams(119,"HEADER_ICMS_ALIQUOT","decimal",-1,false,false,false,false,false,false);
			AddAttributeWithParams(120,"HEADER_LATITUDE","string",18,false,false,false,false,false,false);
			AddAttributeWithParams(121,"HEADER_LONGITUDE","string",18,false,false,false,false,false,false);
			AddAttributeWithParams(122,"HEADER_PRICE_LIST_ID","string",2,false,false,false,false,false,false);
			AddAttributeWithParams(123,"TYPE_ENTITY","string",2,false,false,false,false,false,false);
			AddAttributeWithParams(124,"REASON_REFUSAL_ID","string",2,false,false,false,false,false,false);
			AddAttributeWithParams(125,"MOBILE_ID","string",28,false,false,false,false,false,false);
			AddAttributeWithParams(126,"SHIPPING_TYPE","string",4,false,false,false,false,false,false);
			AddAttributeWithParams(127,"SHIPPING_VALUE","decimal",-1,false,false,false,false,false,false);
			AddAttributeWithParams(128,"ADDRESS_BILLING","string",100,false,false,false,false,false,false);
			AddAttributeWithParams(129,"ADDRESS_DELIVERY","string",100,false,false,false,false,false,false);
			AddAttributeWithParams(130,"CENTER_DESCRIPTION","string",30,false,false,false,false,false,false);
			AddAttributeWithParams(131,"CARRIER_NAME","string",30,false,false,false,false,false,false);
			AddAttributeWithParams(132,"CARRIER_CITY","string",30,false,false,false,false,false,false);
			AddAttributeWithParams(133,"REDISPATCHING_NAME","string",30,false,false,false,false,false,false);
			AddAttributeWithParams(134,"REDISPATCHING_NAME_2","string",30,false,false,false,false,false,false);
			AddAttributeWithParams(135,"ORDER_ID_REF","string",10,false,false,false,false,false,false);
			AddAttributeWithParams(136,"PARTNER_TYPE","string",2,false,false,false,false,false,false);
			AddAttributeWithParams(137,"FIELD_AUX_1","string",100,false,false,false,false,false,false);
			AddAttributeWithParams(138,"FIELD_AUX_2","string",10,false,false,false,false,false,false);
			AddAttributeWithParams(139,"CUSTOMER_NAME","string",40,false,false,false,false,false,false);
			// PERIOD is the fourth and last date? attribute, after ERDAT, ZDATA_FATUR and VDATU at
			// indices 2, 17 and 26.
			AddAttributeWithParams(140,"PERIOD","date?",-1,false,false,false,false,false,false);
			AddAttributeWithParams(141,"HIERARCHY","string",100,false,false,false,false,false,false);
			AddAttributeWithParams(142,"TYPE_SYNC","string",1,false,false,false,false,false,false);
			AddAttributeWithParams(143,"VALUE_AUX_1","decimal",-1,false,false,false,false,false,false);
			AddAttributeWithParams(144,"VALUE_AUX_2","decimal",-1,false,false,false,false,false,false);
			AddAttributeWithParams(145,"VALUE_AUX_3","decimal",-1,false,false,false,false,false,false);
			// Last attribute, at index 146, giving 147 attributes in all. Anything appended must
			// come before the InitAttributeMapFromAttributes call below so that it is added to the
			// list before that call runs.
			AddAttributeWithParams(146,"PARTNER_CHILDREN_ID","string",10,false,false,false,false,false,false);
			// Add attributes which have been inherited from super class.
			InitAttributeMapFromAttributes();
			
			// The name is set after the attributes and map. Unlike in the entity metadata classes,
			// no SetTable or SetSynchronizationGroup call follows, so this type gets neither a
			// table nor a synchronization group here.
			SetName("WELRANO_ORDER_IN_L");

		}

		/// <summary>
		/// Returns a constant false, so this metadata never reports itself as an entity. This is
		/// consistent with it declaring no table, surrogate key or persistence operations.
		/// </summary>
		public override bool IsEntity()
		{
			return false;
		}

        /// <summary>
        /// Also a constant false. Together with IsEntity, it means any code asking this metadata
        /// about its kind is told it is neither an entity nor a service.
        /// </summary>
        public override bool IsService()
		{
			return false;
		}
	}
}
