using System;
using System.Security.Permissions;
using Sybase.Reflection;


namespace CYVANIX
{
	public partial class CYVANIXDB_RM_AttributesManager
	{
		public Object GetValue(WELRANO_INCIDENT_TYPE_IN_L __theObject, AttributeMetaData attribute)
		{
			switch (attribute.GetId())
			{
				case 0:
					return __theObject.INCIDENT_TYPE_ID;
				case 1:
					return __theObject.NAME;
				default:
					throw new NoSuchClassException(33000);				
			}
		}
		public Object GetValue(WELRANO_INCIDENT_TEXT_DESCRIPTION_IN_L __theObject, AttributeMetaData attribute)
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
				default:
					throw new NoSuchClassException(33000);				
			}
		}
		public Object GetValue(WELRANO_INCIDENT_TEXT_PRODUCT_IN_L __theObject, AttributeMetaData attribute)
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
				default:
					throw new NoSuchClassException(33000);				
			}
		}
		public Object GetValue(WELRANO_OPERATION_PARAM_IN __theObject, AttributeMetaData attribute)
		{
			switch (attribute.GetId())
			{
				case 0:
					return __theObject.PARAM;
				case 1:
					return __theObject.VALUE;
				default:
					throw new NoSuchClassException(33000);				
			}
		}
		public Object GetValue(WELRANO_OPERATION_TABLE_IN __theObject, AttributeMetaData attribute)
		{
			switch (attribute.GetId())
			{
				case 0:
					return __theObject.OP_TYPE_ITEM;
				case 1:
					return __theObject.OP_TYPE_TAB;
				case 2:
					return __theObject.PARAM;
				case 3:
					return __theObject.VALUE;
				default:
					throw new NoSuchClassException(33000);				
			}
		}
		public Object GetValue(WELRANO_PARTNER_IN __theObject, AttributeMetaData attribute)
		{
			switch (attribute.GetId())
			{
				case 0:
					return __theObject.MANDT;
				case 1:
					return __theObject.BNAME;
				case 2:
					return __theObject.FORNC;
				case 3:
					return __theObject.LAND1;
				case 4:
					return __theObject.NAME1;
				case 5:
					return __theObject.ORT01;
				case 6:
					return __theObject.ORT02;
				case 7:
					return __theObject.PSTL2;
				case 8:
					return __theObject.REGIO;
				case 9:
					return __theObject.STRAS;
				case 10:
					return __theObject.ADRNR;
				case 11:
					return __theObject.STCD1;
				case 12:
					return __theObject.STCD2;
				case 13:
					return __theObject.TELF1;
				case 14:
					return __theObject.SMTP_ADDR;
				case 15:
					return __theObject.ZZROUTE;
				case 16:
					return __theObject.PARVW;
				case 17:
					return __theObject.RECOMPENSE_FACTOR;
				case 18:
					return __theObject.STATUS;
				case 19:
					return __theObject.STATUS_DESC;
				case 20:
					return __theObject.IS_ACTIVE;
				default:
					throw new NoSuchClassException(33000);				
			}
		}
		public Object GetValue(WELRANO_CUSTOMER_CONTACT_IN __theObject, AttributeMetaData attribute)
		{
			switch (attribute.GetId())
			{
				case 0:
					return __theObject.KUNNR;
				case 1:
					return __theObject.ABTNR;
				case 2:
					return __theObject.PAFKT;
				case 3:
					return __theObject.GBDAT;
				case 4:
					return __theObject.TITLE_MEDI;
				case 5:
					return __theObject.NAME_FIRST;
				case 6:
					return __theObject.NAME_LAST;
				case 7:
					return __theObject.TEL_NUMBER;
				case 8:
					return __theObject.MOB_NUMBER;
				case 9:
					return __theObject.SMTP_ADDR;
				case 10:
					return __theObject.PARNR;
				case 11:
					return __theObject.VKORG;
				case 12:
					return __theObject.VTWEG;
				case 13:
					return __theObject.SPART;
				case 14:
					return __theObject.IDMOBILE;
				case 15:
					return __theObject.CREATED_BY;
				default:
					throw new NoSuchClassException(33000);				
			}
		}
		public Object GetValue(WELRANO_CUSTOMER_CONTACT_IN_L __theObject, AttributeMetaData attribute)
		{
			switch (attribute.GetId())
			{
				case 0:
					return __theObject.PARTNEREMPLOYEEID;
				case 1:
					return __theObject.CUSTOMER;
				case 2:
					return __theObject.LASTNAME;
				case 3:
					return __theObject.FIRSTNAME;
				case 4:
					return __theObject.SEX;
				case 5:
					return __theObject.TITLE_P;
				case 6:
					return __theObject.LANGU_P;
				case 7:
					return __theObject.LANGUP_ISO;
				case 8:
					return __theObject.COUNTRY;
				case 9:
					return __theObject.COUNTRYISO;
				case 10:
					return __theObject.CITY;
				case 11:
					return __theObject.POSTL_COD1;
				case 12:
					return __theObject.REGION;
				case 13:
					return __theObject.STREET;
				case 14:
					return __theObject.TEL1_NUMBR;
				case 15:
					return __theObject.FAX_NUMBER;
				case 16:
					return __theObject.SORT1_P;
				case 17:
					return __theObject.ADDRESS;
				case 18:
					return __theObject.PERS_NO;
				case 19:
					return __theObject.E_MAIL;
				case 20:
					return __theObject.BIRTH_DATE;
				case 21:
					return __theObject.CELULAR;
				case 22:
					return __theObject.ABTNR;
				case 23:
					return __theObject.DEPT;
				case 24:
					return __theObject.PAFKT;
				case 25:
					return __theObject.FUNCT;
				case 26:
					return __theObject.LIFNR;
				case 27:
					return __theObject.IDMOBILE;
				case 28:
					return __theObject.CUSTOMER_IDMOBILE;
				case 29:
					return __theObject.SALES_ORGANIZATION_ID;
				case 30:
					return __theObject.DISTRIBUTION_CHANNEL_ID;
				case 31:
					return __theObject.BUSINESS_SECTOR_ID;
				default:
					throw new NoSuchClassException(33000);				
			}
		}

		public object GetValue(WELRANO_HIERARCHY_IN __theObject, AttributeMetaData attribute)
		{
			switch (attribute.GetId())
			{
				case 0:
					return __theObject.PARTNER_ID;
				case 1:
					return __theObject.SALES_ORGANIZATION_ID;
				case 2:
					return __theObject.DISTR_CHANNEL;
				case 3:
					return __theObject.DIVISION;
				case 4:
					return __theObject.PARTNER_PARENT_ID;
				case 5:
					return __theObject.PARTNER_CHILDREN_ID;
				case 6:
					return __theObject.SYNC_DESCENDENT;
				default:
					throw new NoSuchClassException(33000);				
			}
		}
		public Object GetValue(WELRANO_CUSTOMER_IN_L __theObject, AttributeMetaData attribute)
		{
			switch (attribute.GetId())
			{
				case 0:
					return __theObject.CUSTOMER;
				case 1:
					return __theObject.SORT1;
				case 2:
					return __theObject.NAME;
				case 3:
					return __theObject.STCD1;
				case 4:
					return __theObject.STCD2;
				case 5:
					return __theObject.AUFSD;
				case 6:
					return __theObject.COUNTRY;
				case 7:
					return __theObject.COUNTRYISO;
				case 8:
					return __theObject.CITY;
				case 9:
					return __theObject.POSTL_COD1;
				case 10:
					return __theObject.REGION;
				case 11:
					return __theObject.STREET;
				case 12:
					return __theObject.TEL1_NUMBR;
				case 13:
					return __theObject.FAX_NUMBER;
				case 14:
					return __theObject.ADDRESS;
				case 15:
					return __theObject.ZMERCADO;
				case 16:
					return __theObject.ZCLUSTER;
				case 17:
					return __theObject.ZGRUPO;
				case 18:
					return __theObject.ZCOND_PGM;
				case 19:
					return __theObject.ZELIMINADO;
				case 20:
					return __theObject.ZCOMPROU;
				case 21:
					return __theObject.VKORG;
				case 22:
					return __theObject.VTWEG;
				case 23:
					return __theObject.SPART;
				case 24:
					return __theObject.BEZEI;
				case 25:
					return __theObject.KLABC;
				case 26:
					return __theObject.PARVW;
				case 27:
					return __theObject.PARZA;
				case 28:
					return __theObject.KUNN2;
				case 29:
					return __theObject.LIFNR;
				case 30:
					return __theObject.PERNR;
				case 31:
					return __theObject.PARNR;
				case 32:
					return __theObject.KNREF;
				case 33:
					return __theObject.DEFPA;
				case 34:
					return __theObject.KLIMK;
				case 35:
					return __theObject.KNKLI;
				case 36:
					return __theObject.SKFOR;
				case 37:
					return __theObject.SAUFT;
				case 38:
					return __theObject.SSOBL;
				case 39:
					return __theObject.KLPRZ;
				case 40:
					return __theObject.OBLIG;
				case 41:
					return __theObject.HORDA;
				case 42:
					return __theObject.VWERK;
				case 43:
					return __theObject.VBELN;
				case 44:
					return __theObject.ERDAT;
				case 45:
					return __theObject.NETWR;
				case 46:
					return __theObject.BSTNK;
				case 47:
					return __theObject.ZDATA_FATUR;
				case 48:
					return __theObject.ZDOC_FATUR;
				case 49:
					return __theObject.Z_VLR_FATUR;
				case 50:
					return __theObject.NOME_CONTATO;
				case 51:
					return __theObject.FONE_CONTATO;
				case 52:
					return __theObject.CEL_CONTATO;
				case 53:
					return __theObject.EMAIL_CONTATO;
				case 54:
					return __theObject.DATA_CONTATO;
				case 55:
					return __theObject.LZONE;
				case 56:
					return __theObject.BRSCH;
				case 57:
					return __theObject.XICMS;
				case 58:
					return __theObject.XXIPI;
				case 59:
					return __theObject.XSUBT;
				case 60:
					return __theObject.ZONAF;
				case 61:
					return __theObject.LICNR;
				case 62:
					return __theObject.TXJCD;
				case 63:
					return __theObject.KALKS;
				case 64:
					return __theObject.VKBUR;
				case 65:
					return __theObject.BZIRK;
				case 66:
					return __theObject.KDGRP;
				case 67:
					return __theObject.FONE_EMPRESA;
				case 68:
					return __theObject.EMAIL_EMPRESA;
				case 69:
					return __theObject.TAXFREE;
				case 70:
					return __theObject.CITYC;
				case 71:
					return __theObject.KONDA;
				case 72:
					return __theObject.PLTYP;
				case 73:
					return __theObject.STCD3;
				case 74:
					return __theObject.NXTRV;
				case 75:
					return __theObject.INCO1;
				case 76:
					return __theObject.INCO2;
				case 77:
					return __theObject.CITY2;
				case 78:
					return __theObject.LIFNR_GESTOR;
				case 79:
					return __theObject.LIFNR_SUPERVISOR;
				case 80:
					return __theObject.LIFNR_VENDEDOR;
				case 81:
					return __theObject.TEM_JUSTIFICATIVA;
				case 82:
					return __theObject.LATITUDE;
				case 83:
					return __theObject.LONGITUDE;
				case 84:
					return __theObject.STATUS;
				case 85:
					return __theObject.FINANCIAL_BALANCE;
				case 86:
					return __theObject.HEADER_TEXT;
				case 87:
					return __theObject.STATUS_DESC;
				case 88:
					return __theObject.VKORG_DESC;
				case 89:
					return __theObject.STATUS_COLOR_HEX;
				case 90:
					return __theObject.SALES_TEAM_ID;
				case 91:
					return __theObject.CONTACT_ID;
				case 92:
					return __theObject.EMAIL_XML;
				case 93:
					return __theObject.GROUP_PRICE_DESC;
				case 94:
					return __theObject.NAME_BRAND;
				case 95:
					return __theObject.SUFRAMA;
				case 96:
					return __theObject.SUFRAMA_VALIDITY;
				case 97:
					return __theObject.ST_ESPECIAL_VALIDITY;
				case 98:
					return __theObject.IS_CONTRACT;
				case 99:
					return __theObject.OBS_COMMERCIAL;
				case 100:
					return __theObject.MOBILE_ID;
				case 101:
					return __theObject.CONTRACT_LEVEL;
				case 102:
					return __theObject.PARTNER_RECOMPENSE_FACTOR;
				case 103:
					return __theObject.FIELD_AUX_1;
				case 104:
					return __theObject.FIELD_AUX_2;
				case 105:
					return __theObject.CLAS_CONTAB;
				default:
					throw new NoSuchClassException(33000);				
			}
		}
		public Object GetValue(WELRANO_ORDER_IN_L __theObject, AttributeMetaData attribute)
		{
			switch (attribute.GetId())
			{
				case 0:
					return __theObject.KUNNR;
				case 1:
					return __theObject.VBELN;
				case 2:
					return __theObject.ERDAT;
				case 3:
					return __theObject.AUART;
				case 4:
					return __theObject.VBTYP;
				case 5:
					return __theObject.VKORG;
				case 6:
					return __theObject.VTWEG;
				case 7:
					return __theObject.SPART;
				case 8:
					return __theObject.BSTNK;
				case 9:
					return __theObject.POSNR;
				case 10:
					return __theObject.MATNR;
				case 11:
					return __theObject.ARKTX;
				case 12:
					return __theObject.KWMENG;
				case 13:
					return __theObject.NETWR;
				case 14:
					return __theObject.KZWI1;
				case 15:
					return __theObject.ZSTATUS_PEDIDO;
				case 16:
					return __theObject.ZSTATUS_CREDITO;
				case 17:
					return __theObject.ZDATA_FATUR;
				case 18:
					return __theObject.ZDOC_FATUR;
				case 19:
					return __theObject.ZNOTA_FISCAL;
				case 20:
					return __theObject.ZESTOQUE;
				case 21:
					return __theObject.ICMI;
				case 22:
					return __theObject.BX41;
				case 23:
					return __theObject.BX23;
				case 24:
					return __theObject.ZDES;
				case 25:
					return __theObject.ZVLR_TOTAL;
				case 26:
					return __theObject.VDATU;
				case 27:
					return __theObject.AUGRU;
				case 28:
					return __theObject.ZTERM;
				case 29:
					return __theObject.VTEXT;
				case 30:
					return __theObject.INCO1;
				case 31:
					return __theObject.BEZEI;
				case 32:
					return __theObject.WERKS;
				case 33:
					return __theObject.STATUS;
				case 34:
					return __theObject.QTDFAT;
				case 35:
					return __theObject.QTD_TOT_ORDEM;
				case 36:
					return __theObject.QTD_TOT_FATURA;
				case 37:
					return __theObject.STATUS_TOTAL;
				case 38:
					return __theObject.ABSTK;
				case 39:
					return __theObject.ABSTA;
				case 40:
					return __theObject.BSTKD;
				case 41:
					return __theObject.LIFNR;
				case 42:
					return __theObject.ZVLR_TOT_BX41;
				case 43:
					return __theObject.ZVLR_TOT_BX13;
				case 44:
					return __theObject.KUNNR2;
				case 45:
					return __theObject.LIFSK;
				case 46:
					return __theObject.BX72;
				case 47:
					return __theObject.BX82;
				case 48:
					return __theObject.BX13;
				case 49:
					return __theObject.ZCOF;
				case 50:
					return __theObject.ZPIS;
				case 51:
					return __theObject.BXZF;
				case 52:
					return __theObject.ZVLR_TOT_BX23;
				case 53:
					return __theObject.ZVLR_TOT_BX72;
				case 54:
					return __theObject.ZVLR_TOT_BX82;
				case 55:
					return __theObject.ZVLR_TOT_ZCOF;
				case 56:
					return __theObject.ZVLR_TOT_ZPIS;
				case 57:
					return __theObject.ZVLR_TOT_BXZF;
				case 58:
					return __theObject.IHREZ;
				case 59:
					return __theObject.SDABW;
				case 60:
					return __theObject.TDLINE;
				case 61:
					return __theObject.NAME1;
				case 62:
					return __theObject.LIFNR_VENDEDOR;
				case 63:
					return __theObject.LIFNR_SUPERVISOR;
				case 64:
					return __theObject.LIFNR_GESTOR;
				case 65:
					return __theObject.UMREN;
				case 66:
					return __theObject.UMREZ;
				case 67:
					return __theObject.STATUS_ORDER;
				case 68:
					return __theObject.STATUS_ORDER_DESC;
				case 69:
					return __theObject.STATUS_BILLING;
				case 70:
					return __theObject.STATUS_BILLING_DESC;
				case 71:
					return __theObject.STATUS_ORDER_COLOR_HEX;
				case 72:
					return __theObject.STATUS_BILLING_COLOR_HEX;
				case 73:
					return __theObject.HEAD_STATUS_BILLING_DESC;
				case 74:
					return __theObject.HEAD_STATUS_BILLING_COL_HEX;
				case 75:
					return __theObject.HEAD_NETWR;
				case 76:
					return __theObject.IS_HEADER;
				case 77:
					return __theObject.ITEM_VOLUME;
				case 78:
					return __theObject.ITEM_CUBAGE;
				case 79:
					return __theObject.ITEM_UNIT_MEASUREMENT;
				case 80:
					return __theObject.ITEM_COMISSION;
				case 81:
					return __theObject.ITEM_ADDITIONAL;
				case 82:
					return __theObject.ITEM_RECOMPENSE;
				case 83:
					return __theObject.ITEM_COMISSION_RECOMPENSE;
				case 84:
					return __theObject.HEADER_IPI_ALIQUOT;
				case 85:
					return __theObject.HEADER_IPI_VALUE;
				case 86:
					return __theObject.HEADER_ST_ALIQUOT;
				case 87:
					return __theObject.HEADER_ST_BASE;
				case 88:
					return __theObject.HEADER_ST_VALUE;
				case 89:
					return __theObject.HEADER_REDUCTION_VALUE;
				case 90:
					return __theObject.HEADER_ICMS_BASE;
				case 91:
					return __theObject.HEADER_ICMS_VALUE;
				case 92:
					return __theObject.HEADER_PIS_ALIQUOT;
				case 93:
					return __theObject.HEADER_COFINS_ALIQUOT;
				case 94:
					return __theObject.HEADER_OBS_TRANSPORT;
				case 95:
					return __theObject.HEADER_OBS_COMMERCIAL;
				case 96:
					return __theObject.HEADER_OBS_INVOICE;
				case 97:
					return __theObject.HEADER_CREATED_BY;
				case 98:
					return __theObject.HEADER_REASON_REFUSAL;
				case 99:
					return __theObject.HEADER_REASON_REFUSAL_ID;
				case 100:
					return __theObject.ITEM_REASON_REFUSAL_ID;
				case 101:
					return __theObject.ITEM_REASON_REFUSAL_DESC;
				case 102:
					return __theObject.HEADER_CUBAGE;
				case 103:
					return __theObject.HEADER_VOLUME;
				case 104:
					return __theObject.ITEM_DISCOUNT_ADDITIONAL;
				case 105:
					return __theObject.HEADER_COMISSION;
				case 106:
					return __theObject.HEADER_RECOMPENSE;
				case 107:
					return __theObject.HEADER_PIS_VALUE;
				case 108:
					return __theObject.HEADER_COFINS_VALUE;
				case 109:
					return __theObject.HEADER_TYPE_ORDER;
				case 110:
					return __theObject.ITEM_VALUE_GROSS;
				case 111:
					return __theObject.HEADER_VALUE_NET;
				case 112:
					return __theObject.HEADER_DISCOUNT_PRICE_LIST;
				case 113:
					return __theObject.HEADER_DISCOUNT_PAY_COND;
				case 114:
					return __theObject.HEADER_DISCOUNT_PRICE_GROUP;
				case 115:
					return __theObject.HEADER_DISCOUNT_FREE;
				case 116:
					return __theObject.HEADER_DISCOUNT_CUSTOMER;
				case 117:
					return __theObject.HEADER_DISCOUNT_BONUS;
				case 118:
					return __theObject.ITEM_DISCOUNT;
				case 119:
					return __theObject.HEADER_ICMS_ALIQUOT;
				case 120:
					return __theObject.HEADER_LATITUDE;
				case 121:
					return __theObject.HEADER_LONGITUDE;
				case 122:
					return __theObject.HEADER_PRICE_LIST_ID;
				case 123:
					return __theObject.TYPE_ENTITY;
				case 124:
					return __theObject.REASON_REFUSAL_ID;
				case 125: 
					return __theObject.MOBILE_ID;
				case 126: 
					return __theObject.SHIPPING_TYPE;
				case 127: 
					return __theObject.SHIPPING_VALUE;
				case 128:
					return __theObject.ADDRESS_BILLING;
				case 129:
					return __theObject.ADDRESS_DELIVERY;
				case 130:
					return __theObject.CENTER_DESCRIPTION;
				case 131:
					return __theObject.CARRIER_NAME;
				case 132:
					return __theObject.CARRIER_CITY;
				case 133:
					return __theObject.REDISPATCHING_NAME;
				case 134:
					return __theObject.REDISPATCHING_NAME_2;
				case 135: 
					return __theObject.ORDER_ID_REF;
				case 136:
					return __theObject.PARTNER_TYPE;
				case 137: 
					return __theObject.FIELD_AUX_1;
				case 138: 
					return __theObject.FIELD_AUX_2;
				case 139: 
					return __theObject.CUSTOMER_NAME;
				case 140: 
					return __theObject.PERIOD;
				case 141: 
					return __theObject.HIERARCHY;
				case 142: 
					return __theObject.TYPE_SYNC;
				case 143: 
					return __theObject.VALUE_AUX_1;
				case 144: 
					return __theObject.VALUE_AUX_2;
				case 145: 
					return __theObject.VALUE_AUX_3;
				case 146:
					return __theObject.PARTNER_CHILDREN_ID;
				default:
					throw new NoSuchClassException(33000);				
			}
		}
		public Object GetValue(WELRANO_ORDER_OBS_IN_L __theObject, AttributeMetaData attribute)
		{
			switch (attribute.GetId())
			{
				case 0:
					return __theObject.ORDER_ID;
				case 1:
					return __theObject.PARTNER_ID;
				case 2:
					return __theObject.ID;
				case 3:
					return __theObject.OBSERVATION;
				case 4:
					return __theObject.MOBILE_ID;
				case 5:
					return __theObject.SEQUENCE_OBS;
				case 6:
					return __theObject.SALES_ORGANIZATION_ID;
				case 7:
					return __theObject.TYPE_SYNC;
				default:
					throw new NoSuchClassException(33000);				
			}
		}
		public Object GetValue(WELRANO_PARTNER_SUGGESTION_IN_L __theObject, AttributeMetaData attribute)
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
				default:
					throw new NoSuchClassException(33000);				
			}
		}
		public Object GetValue(WELRANO_ORDER_ITEMS_IN_L __theObject, AttributeMetaData attribute)
		{
			switch (attribute.GetId())
			{
				case 0:
					return __theObject.ORDER_ID;
				case 1:
					return __theObject.PARTNER_ID;
				case 2:
					return __theObject.ITEM_POSITION;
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
					return __theObject.SPART;
				case 67:
					return __theObject.DATE_CREATION;
				case 68:
					return __theObject.PERIOD;
				case 69:
					return __theObject.STATUS_ORDER;
				case 70:
					return __theObject.TYPE_DOCUMENT;
				default:
					throw new NoSuchClassException(33000);				
			}
		}
		public Object GetValue(WELRANO_CONTACT_FUNCTION __theObject, AttributeMetaData attribute)
		{
			switch (attribute.GetId())
			{
				case 0:
					return __theObject.CONTACT_FUNCTION_ID;
				case 1:
					return __theObject.NAME;
				case 2:
					return __theObject.SurrogateKey;
				default:
					throw new NoSuchClassException(33000);				
			}
		}
		public Object GetValue(WELRANO_DATA_PARAMETER __theObject, AttributeMetaData attribute)
		{
			switch (attribute.GetId())
			{
				case 0:
					return __theObject.CONDITION_TYPE;
				case 1:
					return __theObject.CONDITION_PRIORITY;
				case 2:
					return __theObject.KEY_VALUE;
				case 3:
					return __theObject.PARAMETER_VALUE;
				case 4:
					return __theObject.SurrogateKey;
				default:
					throw new NoSuchClassException(33000);				
			}
		}
		public Object GetValue(WELRANO_DATA_PRICING __theObject, AttributeMetaData attribute)
		{
			switch (attribute.GetId())
			{
				case 0:
					return __theObject.CONDITION_TYPE;
				case 1:
					return __theObject.CONDITION_PRIORITY;
				case 2:
					return __theObject.KEY_VALUE;
				case 3:
					return __theObject.PRICING_VALUE;
				case 4:
					return __theObject.SurrogateKey;
				default:
					throw new NoSuchClassException(33000);				
			}
		}
		public Object GetValue(WELRANO_DATA_TAX __theObject, AttributeMetaData attribute)
		{
			switch (attribute.GetId())
			{
				case 0:
					return __theObject.CONDITION_TYPE;
				case 1:
					return __theObject.CONDITION_PRIORITY;
				case 2:
					return __theObject.KEY_VALUE;
				case 3:
					return __theObject.ST_VALUE;
				case 4:
					return __theObject.TAX;
				case 5:
					return __theObject.BASE;
				case 6:
					return __theObject.SurrogateKey;
				default:
					throw new NoSuchClassException(33000);				
			}
		}
	}
}
