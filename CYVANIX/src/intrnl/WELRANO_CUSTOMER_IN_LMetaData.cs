using Sybase.Reflection;
using Sybase.Persistence;

namespace CYVANIX.intrnl
{
	public class WELRANO_CUSTOMER_IN_LMetaData : ClassMetaData
	{
		#region _init()

		// delayed loading of all type metadata
		public WELRANO_CUSTOMER_IN_LMetaData()
		{
			#region create the class
			_init();
			#endregion
		}

		// Initialize all meta data
		protected void _init()
		{
			#region Register element
			// setting id
			SetId(168);

			// initialize all class parameters
			SetAttributes(new Sybase.Reflection.AttributeMetaDataList());
			SetOperations(new Sybase.Reflection.OperationMetaDataList());
			SetAttributeMap(new Sybase.Reflection.AttributeMap());
			SetOperationMap(new Sybase.Reflection.OperationMap());
			#endregion

			#region create class attributes
			AddAttributeWithParams( 0 , "CUSTOMER" , "string" , 10 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 1 , "SORT1" , "string" , 20 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 2 , "NAME" , "string" , 40 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 3 , "STCD1" , "string" , 16 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 4 , "STCD2" , "string" , 11 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 5 , "AUFSD" , "string" , 2 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 6 , "COUNTRY" , "string" , 3 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 7 , "COUNTRYISO" , "string" , 2 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 8 , "CITY" , "string" , 40 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 9 , "POSTL_COD1" , "string" , 10 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 10 , "REGION" , "string" , 3 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 11 , "STREET" , "string" , 60 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 12 , "TEL1_NUMBR" , "string" , 30 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 13 , "FAX_NUMBER" , "string" , 30 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 14 , "ADDRESS" , "string" , 10 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 15 , "ZMERCADO" , "string" , 20 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 16 , "ZCLUSTER" , "string" , 20 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 17 , "ZGRUPO" , "string" , 20 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 18 , "ZCOND_PGM" , "string" , 50 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 19 , "ZELIMINADO" , "string" , 1 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 20 , "ZCOMPROU" , "string" , 1 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 21 , "VKORG" , "string" , 4 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 22 , "VTWEG" , "string" , 2 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 23 , "SPART" , "string" , 2 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 24 , "BEZEI" , "string" , 20 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 25 , "KLABC" , "string" , 2 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 26 , "PARVW" , "string" , 2 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 27 , "PARZA" , "string" , 3 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 28 , "KUNN2" , "string" , 10 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 29 , "LIFNR" , "string" , 10 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 30 , "PERNR" , "string" , 8 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 31 , "PARNR" , "string" , 10 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 32 , "KNREF" , "string" , 30 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 33 , "DEFPA" , "string" , 1 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 34 , "KLIMK" , "decimal" , -1 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 35 , "KNKLI" , "string" , 10 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 36 , "SKFOR" , "decimal" , -1 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 37 , "SAUFT" , "decimal" , -1 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 38 , "SSOBL" , "decimal" , -1 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 39 , "KLPRZ" , "decimal" , -1 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 40 , "OBLIG" , "decimal" , -1 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 41 , "HORDA" , "date?" , -1 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 42 , "VWERK" , "string" , 4 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 43 , "VBELN" , "string" , 10 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 44 , "ERDAT" , "date?" , -1 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 45 , "NETWR" , "decimal" , -1 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 46 , "BSTNK" , "string" , 20 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 47 , "ZDATA_FATUR" , "date?" , -1 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 48 , "ZDOC_FATUR" , "string" , 10 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 49 , "Z_VLR_FATUR" , "decimal" , -1 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 50 , "NOME_CONTATO" , "string" , 35 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 51 , "FONE_CONTATO" , "string" , 16 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 52 , "CEL_CONTATO" , "string" , 16 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 53 , "EMAIL_CONTATO" , "string" , 241 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 54 , "DATA_CONTATO" , "date?" , -1 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 55 , "LZONE" , "string" , 10 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 56 , "BRSCH" , "string" , 4 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 57 , "XICMS" , "string" , 1 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 58 , "XXIPI" , "string" , 1 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 59 , "XSUBT" , "string" , 3 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 60 , "ZONAF" , "string" , 1 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 61 , "LICNR" , "string" , 15 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 62 , "TXJCD" , "string" , 15 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 63 , "KALKS" , "string" , 1 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 64 , "VKBUR" , "string" , 4 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 65 , "BZIRK" , "string" , 6 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 66 , "KDGRP" , "string" , 2 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 67 , "FONE_EMPRESA" , "string" , 16 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 68 , "EMAIL_EMPRESA" , "string" , 241 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 69 , "TAXFREE" , "string" , 1 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 70 , "CITYC" , "string" , 4 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 71 , "KONDA" , "string" , 2 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 72 , "PLTYP" , "string" , 2 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 73 , "STCD3" , "string" , 18 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 74 , "NXTRV" , "date?" , -1 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 75 , "INCO1" , "string" , 3 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 76 , "INCO2" , "string" , 28 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 77 , "CITY2" , "string" , 40 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 78 , "LIFNR_GESTOR" , "string" , 10 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 79 , "LIFNR_SUPERVISOR" , "string" , 10 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 80 , "LIFNR_VENDEDOR" , "string" , 10 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 81 , "TEM_JUSTIFICATIVA" , "string" , 1 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 82 , "LATITUDE" , "string" , 18 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 83 , "LONGITUDE" , "string" , 18 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 84 , "STATUS" , "string" , 1 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 85 , "FINANCIAL_BALANCE" , "decimal" , -1 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 86 , "HEADER_TEXT" , "string" , 250 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 87 , "STATUS_DESC" , "string" , 30 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 88 , "VKORG_DESC" , "string" , 20 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 89 , "STATUS_COLOR_HEX" , "string" , 7 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 90 , "SALES_TEAM_ID" , "string" , 4 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 91 , "CONTACT_ID" , "string" , 10 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 92 , "EMAIL_XML" , "string" , 241 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 93 , "GROUP_PRICE_DESC" , "string" , 20 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 94 , "NAME_BRAND" , "string" , 35 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 95 , "SUFRAMA" , "string" , 9 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 96 , "SUFRAMA_VALIDITY" , "date?" , -1 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 97 , "ST_ESPECIAL_VALIDITY" , "date?" , -1 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 98 , "IS_CONTRACT" , "string" , 1 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 99 , "OBS_COMMERCIAL" , "string" , 132 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 100 , "MOBILE_ID" , "string" , 28 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 101 , "CONTRACT_LEVEL" , "string" , 2 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 102 , "PARTNER_RECOMPENSE_FACTOR" , "string" , 3 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 103 , "FIELD_AUX_1" , "string" , 100 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 104 , "FIELD_AUX_2" , "string" , 10 , false , false , false , false , false , false ); 
			AddAttributeWithParams( 105 , "CLAS_CONTAB" , "string" , 2 , false , false , false , false , false , false ); 
			#endregion

			#region Map class attributes
			InitAttributeMapFromAttributes();
			#endregion

			#region Create class operations
			#endregion

			#region Map class operations
			#endregion

			SetName("WELRANO_CUSTOMER_IN_L");
		}
		#endregion

		#region Auto generated part of MetaData (do not edit manually)
		public override bool IsEntity()
	{
		return false;
	}
		public override bool IsService()
		{
			return false;
		}
		#endregion
	}
}
