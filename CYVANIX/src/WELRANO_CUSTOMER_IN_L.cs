/*
 * Holds one customer record as flat string, decimal and nullable DateTime values and converts it
 * to and from the com.sybase.afx.json types. Incoming data passes through FromJSON or
 * FromJSONList, which build a fresh instance and let _fromJSON copy each JSON key into the backing
 * field of the same name. Outgoing data passes through the many ToJSON and _toJSON overloads,
 * which only supply default flag values before reaching the four-flag _toJSON that reads every
 * property and Puts it under that same key into a new JsonObject. ToJSONList applies the same path
 * to each entry of a list. One static metadata object is shared by every instance and handed out
 * by all three metadata accessors.
 */
namespace CYVANIX
{
    /// <summary>
    /// Implements IClassWithMetaData through GetClassMetaData. Each property is a plain get/set
    /// pair over a private field whose name is the property name with two leading underscores; no
    /// accessor checks, trims or converts anything, so null, empty or oversized text is stored
    /// exactly as given.
    /// </summary>
    public class WELRANO_CUSTOMER_IN_L : Sybase.Reflection.IClassWithMetaData
    {
        /// <summary>
        /// Created once when the type is first initialized and never reassigned in this class, so
        /// every instance and every caller of the three accessors below receives this same
        /// reference.
        /// </summary>
        private static intrnl.WELRANO_CUSTOMER_IN_LMetaData META_DATA = new intrnl.WELRANO_CUSTOMER_IN_LMetaData();
        
        /// <summary>
        /// Instance form demanded by IClassWithMetaData; it ignores the instance and returns the
        /// shared static object, so any two instances give the same reference.
        /// </summary>
        public Sybase.Reflection.ClassMetaData GetClassMetaData()
        {
            return WELRANO_CUSTOMER_IN_L.META_DATA;
        }
    
        /// <summary>
        /// Static form for callers that have no instance at hand; it returns the same reference as
        /// GetClassMetaData and MetaData.
        /// </summary>
        public static Sybase.Reflection.ClassMetaData GetMetaData()
        {
            return WELRANO_CUSTOMER_IN_L.META_DATA;
        }
    
        /// <summary>
        /// Property form of the same shared metadata, handy where a member access reads better than
        /// a method call.
        /// </summary>
        public static Sybase.Reflection.ClassMetaData MetaData
        {
            get
            {
                return WELRANO_CUSTOMER_IN_L.META_DATA;
            }
        }
        /// <summary>
        /// A new instance has every string and nullable date field null and every decimal field 0m,
        /// because _init sets nothing. FromJSON relies on this constructor and then overwrites
        /// every field through _fromJSON.
        /// </summary>
        public WELRANO_CUSTOMER_IN_L()
        {
            _init();
        }
    
        /// <summary>
        /// Hook run only from the constructor here, and its body is empty. Being protected and
        /// non-virtual, a subclass can call it but cannot override it; a subclass method hiding it
        /// with new would not be the one the constructor runs.
        /// </summary>
        protected void _init()
        {
        }
        
        /// <summary>
        /// String backing fields like this one are filled in _fromJSON by GetString under the key
        /// equal to the property name and written back unchanged by Put in _toJSON.
        /// </summary>
        private string __CUSTOMER;
        /// <summary>
        /// Key "CUSTOMER" is used on both the read and write side; renaming the property without
        /// changing both key strings would break the round trip.
        /// </summary>
        public string CUSTOMER
        {
            get
            {
                return __CUSTOMER;
            }
            set
            {
                __CUSTOMER = value;
            }
        }
        
        /// <summary>
        /// Like every other string field, it may hold null after construction or after reading
        /// JSON; nothing in this class substitutes an empty string.
        /// </summary>
        private string __SORT1;
        public string SORT1
        {
            get
            {
                return __SORT1;
            }
            set
            {
                __SORT1 = value;
            }
        }
        
        /// <summary>
        /// The setter assigns directly with no checks, so callers that need a length or format
        /// limit must enforce it themselves before setting.
        /// </summary>
        private string __NAME;
        public string NAME
        {
            get
            {
                return __NAME;
            }
            set
            {
                __NAME = value;
            }
        }
        
        /// <summary>
        /// STCD1, STCD2 and STCD3 are stored separately and each travels under its own key of the
        /// same name.
        /// </summary>
        private string __STCD1;
        public string STCD1
        {
            get
            {
                return __STCD1;
            }
            set
            {
                __STCD1 = value;
            }
        }
        
        private string __STCD2;
        public string STCD2
        {
            get
            {
                return __STCD2;
            }
            set
            {
                __STCD2 = value;
            }
        }
        
        private string __AUFSD;
        public string AUFSD
        {
            get
            {
                return __AUFSD;
            }
            set
            {
                __AUFSD = value;
            }
        }
        
        private string __COUNTRY;
        public string COUNTRY
        {
            get
            {
                return __COUNTRY;
            }
            set
            {
                __COUNTRY = value;
            }
        }
        
        private string __COUNTRYISO;
        public string COUNTRYISO
        {
            get
            {
                return __COUNTRYISO;
            }
            set
            {
                __COUNTRYISO = value;
            }
        }
        
        /// <summary>
        /// CITY, CITY2 and CITYC are three independent string fields, each read and written under
        /// its own key; setting one never touches the others.
        /// </summary>
        private string __CITY;
        public string CITY
        {
            get
            {
                return __CITY;
            }
            set
            {
                __CITY = value;
            }
        }
        
        /// <summary>
        /// Stored as text, so leading zeros or separators in the value stay exactly as supplied.
        /// </summary>
        private string __POSTL_COD1;
        public string POSTL_COD1
        {
            get
            {
                return __POSTL_COD1;
            }
            set
            {
                __POSTL_COD1 = value;
            }
        }
        
        private string __REGION;
        public string REGION
        {
            get
            {
                return __REGION;
            }
            set
            {
                __REGION = value;
            }
        }
        
        private string __STREET;
        public string STREET
        {
            get
            {
                return __STREET;
            }
            set
            {
                __STREET = value;
            }
        }
        
        private string __TEL1_NUMBR;
        public string TEL1_NUMBR
        {
            get
            {
                return __TEL1_NUMBR;
            }
            set
            {
                __TEL1_NUMBR = value;
            }
        }
        
        private string __FAX_NUMBER;
        public string FAX_NUMBER
        {
            get
            {
                return __FAX_NUMBER;
            }
            set
            {
                __FAX_NUMBER = value;
            }
        }
        
        /// <summary>
        /// ADDRESS is kept apart from STREET, CITY and POSTL_COD1; this class does not build one
        /// from the others, so they can disagree.
        /// </summary>
        private string __ADDRESS;
        public string ADDRESS
        {
            get
            {
                return __ADDRESS;
            }
            set
            {
                __ADDRESS = value;
            }
        }
        
        private string __ZMERCADO;
        public string ZMERCADO
        {
            get
            {
                return __ZMERCADO;
            }
            set
            {
                __ZMERCADO = value;
            }
        }
        
        private string __ZCLUSTER;
        public string ZCLUSTER
        {
            get
            {
                return __ZCLUSTER;
            }
            set
            {
                __ZCLUSTER = value;
            }
        }
        
        private string __ZGRUPO;
        public string ZGRUPO
        {
            get
            {
                return __ZGRUPO;
            }
            set
            {
                __ZGRUPO = value;
            }
        }
        
        private string __ZCOND_PGM;
        public string ZCOND_PGM
        {
            get
            {
                return __ZCOND_PGM;
            }
            set
            {
                __ZCOND_PGM = value;
            }
        }
        
        private string __ZELIMINADO;
        public string ZELIMINADO
        {
            get
            {
                return __ZELIMINADO;
            }
            set
            {
                __ZELIMINADO = value;
            }
        }
        
        private string __ZCOMPROU;
        public string ZCOMPROU
        {
            get
            {
                return __ZCOMPROU;
            }
            set
            {
                __ZCOMPROU = value;
            }
        }
        
        /// <summary>
        /// VKORG and VKORG_DESC are separate fields, and nothing here keeps the description in step
        /// with the code when one of them is set.
        /// </summary>
        private string __VKORG;
        public string VKORG
        {
            get
            {
                return __VKORG;
            }
            set
            {
                __VKORG = value;
            }
        }
        
        private string __VTWEG;
        public string VTWEG
        {
            get
            {
                return __VTWEG;
            }
            set
            {
                __VTWEG = value;
            }
        }
        
        private string __SPART;
        public string SPART
        {
            get
            {
                return __SPART;
            }
            set
            {
                __SPART = value;
            }
        }
        
        private string __BEZEI;
        public string BEZEI
        {
            get
            {
                return __BEZEI;
            }
            set
            {
                __BEZEI = value;
            }
        }
        
        private string __KLABC;
        public string KLABC
        {
            get
            {
                return __KLABC;
            }
            set
            {
                __KLABC = value;
            }
        }
        
        private string __PARVW;
        public string PARVW
        {
            get
            {
                return __PARVW;
            }
            set
            {
                __PARVW = value;
            }
        }
        
        private string __PARZA;
        public string PARZA
        {
            get
            {
                return __PARZA;
            }
            set
            {
                __PARZA = value;
            }
        }
        
        private string __KUNN2;
        public string KUNN2
        {
            get
            {
                return __KUNN2;
            }
            set
            {
                __KUNN2 = value;
            }
        }
        
        private string __LIFNR;
        public string LIFNR
        {
            get
            {
                return __LIFNR;
            }
            set
            {
                __LIFNR = value;
            }
        }
        
        private string __PERNR;
        public string PERNR
        {
            get
            {
                return __PERNR;
            }
            set
            {
                __PERNR = value;
            }
        }
        
        private string __PARNR;
        public string PARNR
        {
            get
            {
                return __PARNR;
            }
            set
            {
                __PARNR = value;
            }
        }
        
        private string __KNREF;
        public string KNREF
        {
            get
            {
                return __KNREF;
            }
            set
            {
                __KNREF = value;
            }
        }
        
        private string __DEFPA;
        public string DEFPA
        {
            get
            {
                return __DEFPA;
            }
            set
            {
                __DEFPA = value;
            }
        }
        
        /// <summary>
        /// First decimal field. A decimal is a value type and cannot be null, so a new instance
        /// reports 0m and this class cannot tell an unset value from a real zero. It is read with
        /// GetDecimal and written as a decimal, unlike the string fields.
        /// </summary>
        private decimal __KLIMK;
        public decimal KLIMK
        {
            get
            {
                return __KLIMK;
            }
            set
            {
                __KLIMK = value;
            }
        }
        
        private string __KNKLI;
        public string KNKLI
        {
            get
            {
                return __KNKLI;
            }
            set
            {
                __KNKLI = value;
            }
        }
        
        /// <summary>
        /// Decimal like KLIMK: read with GetDecimal, written unchanged; a value such as 250.75m
        /// goes out as 250.75 under key "SKFOR".
        /// </summary>
        private decimal __SKFOR;
        public decimal SKFOR
        {
            get
            {
                return __SKFOR;
            }
            set
            {
                __SKFOR = value;
            }
        }
        
        /// <summary>
        /// Decimal, read with GetDecimal and put back as a decimal under "SAUFT"; defaults to 0m on
        /// a fresh instance.
        /// </summary>
        private decimal __SAUFT;
        public decimal SAUFT
        {
            get
            {
                return __SAUFT;
            }
            set
            {
                __SAUFT = value;
            }
        }
        
        /// <summary>
        /// Decimal, same read and write path as SAUFT under key "SSOBL".
        /// </summary>
        private decimal __SSOBL;
        public decimal SSOBL
        {
            get
            {
                return __SSOBL;
            }
            set
            {
                __SSOBL = value;
            }
        }
        
        /// <summary>
        /// Decimal with the same path under key "KLPRZ"; no range check is applied, so negative or
        /// very large values are kept as given.
        /// </summary>
        private decimal __KLPRZ;
        public decimal KLPRZ
        {
            get
            {
                return __KLPRZ;
            }
            set
            {
                __KLPRZ = value;
            }
        }
        
        /// <summary>
        /// Decimal under key "OBLIG", read with GetDecimal and written unchanged.
        /// </summary>
        private decimal __OBLIG;
        public decimal OBLIG
        {
            get
            {
                return __OBLIG;
            }
            set
            {
                __OBLIG = value;
            }
        }
        
        /// <summary>
        /// First nullable date field. It is read with GetNullableDate but written as the string
        /// returned by DateUtil.ToString, so the JSON holds text while the field holds a DateTime?;
        /// both sides must change together if the type or format changes.
        /// </summary>
        private System.Nullable<System.DateTime> __HORDA;
        public System.Nullable<System.DateTime> HORDA
        {
            get
            {
                return __HORDA;
            }
            set
            {
                __HORDA = value;
            }
        }
        
        private string __VWERK;
        public string VWERK
        {
            get
            {
                return __VWERK;
            }
            set
            {
                __VWERK = value;
            }
        }
        
        private string __VBELN;
        public string VBELN
        {
            get
            {
                return __VBELN;
            }
            set
            {
                __VBELN = value;
            }
        }
        
        /// <summary>
        /// Nullable date with the same asymmetric path as HORDA: GetNullableDate on read,
        /// DateUtil.ToString on write, under key "ERDAT".
        /// </summary>
        private System.Nullable<System.DateTime> __ERDAT;
        public System.Nullable<System.DateTime> ERDAT
        {
            get
            {
                return __ERDAT;
            }
            set
            {
                __ERDAT = value;
            }
        }
        
        /// <summary>
        /// Decimal under key "NETWR"; like the other decimals it holds 0m rather than null when
        /// never set.
        /// </summary>
        private decimal __NETWR;
        public decimal NETWR
        {
            get
            {
                return __NETWR;
            }
            set
            {
                __NETWR = value;
            }
        }
        
        private string __BSTNK;
        public string BSTNK
        {
            get
            {
                return __BSTNK;
            }
            set
            {
                __BSTNK = value;
            }
        }
        
        /// <summary>
        /// Nullable date under key "ZDATA_FATUR", read by GetNullableDate and written through
        /// DateUtil.ToString.
        /// </summary>
        private System.Nullable<System.DateTime> __ZDATA_FATUR;
        public System.Nullable<System.DateTime> ZDATA_FATUR
        {
            get
            {
                return __ZDATA_FATUR;
            }
            set
            {
                __ZDATA_FATUR = value;
            }
        }
        
        private string __ZDOC_FATUR;
        public string ZDOC_FATUR
        {
            get
            {
                return __ZDOC_FATUR;
            }
            set
            {
                __ZDOC_FATUR = value;
            }
        }
        
        /// <summary>
        /// Decimal under key "Z_VLR_FATUR"; the leading Z_ is part of the key string used on both
        /// sides.
        /// </summary>
        private decimal __Z_VLR_FATUR;
        public decimal Z_VLR_FATUR
        {
            get
            {
                return __Z_VLR_FATUR;
            }
            set
            {
                __Z_VLR_FATUR = value;
            }
        }
        
        private string __NOME_CONTATO;
        public string NOME_CONTATO
        {
            get
            {
                return __NOME_CONTATO;
            }
            set
            {
                __NOME_CONTATO = value;
            }
        }
        
        private string __FONE_CONTATO;
        public string FONE_CONTATO
        {
            get
            {
                return __FONE_CONTATO;
            }
            set
            {
                __FONE_CONTATO = value;
            }
        }
        
        private string __CEL_CONTATO;
        public string CEL_CONTATO
        {
            get
            {
                return __CEL_CONTATO;
            }
            set
            {
                __CEL_CONTATO = value;
            }
        }
        
        private string __EMAIL_CONTATO;
        public string EMAIL_CONTATO
        {
            get
            {
                return __EMAIL_CONTATO;
            }
            set
            {
                __EMAIL_CONTATO = value;
            }
        }
        
        /// <summary>
        /// Nullable date under key "DATA_CONTATO", converted to text by DateUtil.ToString on write.
        /// </summary>
        private System.Nullable<System.DateTime> __DATA_CONTATO;
        public System.Nullable<System.DateTime> DATA_CONTATO
        {
            get
            {
                return __DATA_CONTATO;
            }
            set
            {
                __DATA_CONTATO = value;
            }
        }
        
        private string __LZONE;
        public string LZONE
        {
            get
            {
                return __LZONE;
            }
            set
            {
                __LZONE = value;
            }
        }
        
        private string __BRSCH;
        public string BRSCH
        {
            get
            {
                return __BRSCH;
            }
            set
            {
                __BRSCH = value;
            }
        }
        
        private string __XICMS;
        public string XICMS
        {
            get
            {
                return __XICMS;
            }
            set
            {
                __XICMS = value;
            }
        }
        
        private string __XXIPI;
        public string XXIPI
        {
            get
            {
                return __XXIPI;
            }
            set
            {
                __XXIPI = value;
            }
        }
        
        private string __XSUBT;
        public string XSUBT
        {
            get
            {
                return __XSUBT;
            }
            set
            {
                __XSUBT = value;
            }
        }
        
        private string __ZONAF;
        public string ZONAF
        {
            get
            {
                return __ZONAF;
            }
            set
            {
                __ZONAF = value;
            }
        }
        
        private string __LICNR;
        public string LICNR
        {
            get
            {
                return __LICNR;
            }
            set
            {
                __LICNR = value;
            }
        }
        
        private string __TXJCD;
        public string TXJCD
        {
            get
            {
                return __TXJCD;
            }
            set
            {
                __TXJCD = value;
            }
        }
        
        private string __KALKS;
        public string KALKS
        {
            get
            {
                return __KALKS;
            }
            set
            {
                __KALKS = value;
            }
        }
        
        private string __VKBUR;
        public string VKBUR
        {
            get
            {
                return __VKBUR;
            }
            set
            {
                __VKBUR = value;
            }
        }
        
        private string __BZIRK;
        public string BZIRK
        {
            get
            {
                return __BZIRK;
            }
            set
            {
                __BZIRK = value;
            }
        }
        
        private string __KDGRP;
        public string KDGRP
        {
            get
            {
                return __KDGRP;
            }
            set
            {
                __KDGRP = value;
            }
        }
        
        private string __FONE_EMPRESA;
        public string FONE_EMPRESA
        {
            get
            {
                return __FONE_EMPRESA;
            }
            set
            {
                __FONE_EMPRESA = value;
            }
        }
        
        private string __EMAIL_EMPRESA;
        public string EMAIL_EMPRESA
        {
            get
            {
                return __EMAIL_EMPRESA;
            }
            set
            {
                __EMAIL_EMPRESA = value;
            }
        }
        
        private string __TAXFREE;
        public string TAXFREE
        {
            get
            {
                return __TAXFREE;
            }
            set
            {
                __TAXFREE = value;
            }
        }
        
        private string __CITYC;
        public string CITYC
        {
            get
            {
                return __CITYC;
            }
            set
            {
                __CITYC = value;
            }
        }
        
        private string __KONDA;
        public string KONDA
        {
            get
            {
                return __KONDA;
            }
            set
            {
                __KONDA = value;
            }
        }
        
        private string __PLTYP;
        public string PLTYP
        {
            get
            {
                return __PLTYP;
            }
            set
            {
                __PLTYP = value;
            }
        }
        
        private string __STCD3;
        public string STCD3
        {
            get
            {
                return __STCD3;
            }
            set
            {
                __STCD3 = value;
            }
        }
        
        /// <summary>
        /// Nullable date under key "NXTRV", with the same read and write conversion as the other
        /// dates.
        /// </summary>
        private System.Nullable<System.DateTime> __NXTRV;
        public System.Nullable<System.DateTime> NXTRV
        {
            get
            {
                return __NXTRV;
            }
            set
            {
                __NXTRV = value;
            }
        }
        
        private string __INCO1;
        public string INCO1
        {
            get
            {
                return __INCO1;
            }
            set
            {
                __INCO1 = value;
            }
        }
        
        private string __INCO2;
        public string INCO2
        {
            get
            {
                return __INCO2;
            }
            set
            {
                __INCO2 = value;
            }
        }
        
        private string __CITY2;
        public string CITY2
        {
            get
            {
                return __CITY2;
            }
            set
            {
                __CITY2 = value;
            }
        }
        
        private string __LIFNR_GESTOR;
        public string LIFNR_GESTOR
        {
            get
            {
                return __LIFNR_GESTOR;
            }
            set
            {
                __LIFNR_GESTOR = value;
            }
        }
        
        private string __LIFNR_SUPERVISOR;
        public string LIFNR_SUPERVISOR
        {
            get
            {
                return __LIFNR_SUPERVISOR;
            }
            set
            {
                __LIFNR_SUPERVISOR = value;
            }
        }
        
        private string __LIFNR_VENDEDOR;
        public string LIFNR_VENDEDOR
        {
            get
            {
                return __LIFNR_VENDEDOR;
            }
            set
            {
                __LIFNR_VENDEDOR = value;
            }
        }
        
        private string __TEM_JUSTIFICATIVA;
        public string TEM_JUSTIFICATIVA
        {
            get
            {
                return __TEM_JUSTIFICATIVA;
            }
            set
            {
                __TEM_JUSTIFICATIVA = value;
            }
        }
        
        /// <summary>
        /// Latitude and longitude are plain strings: no numeric parsing or range check happens
        /// here, so a value like "-23.5" is kept as that exact text and sent back unchanged.
        /// </summary>
        private string __LATITUDE;
        public string LATITUDE
        {
            get
            {
                return __LATITUDE;
            }
            set
            {
                __LATITUDE = value;
            }
        }
        
        private string __LONGITUDE;
        public string LONGITUDE
        {
            get
            {
                return __LONGITUDE;
            }
            set
            {
                __LONGITUDE = value;
            }
        }
        
        private string __STATUS;
        public string STATUS
        {
            get
            {
                return __STATUS;
            }
            set
            {
                __STATUS = value;
            }
        }
        
        /// <summary>
        /// Decimal under key "FINANCIAL_BALANCE"; negative values are stored as given.
        /// </summary>
        private decimal __FINANCIAL_BALANCE;
        public decimal FINANCIAL_BALANCE
        {
            get
            {
                return __FINANCIAL_BALANCE;
            }
            set
            {
                __FINANCIAL_BALANCE = value;
            }
        }
        
        private string __HEADER_TEXT;
        public string HEADER_TEXT
        {
            get
            {
                return __HEADER_TEXT;
            }
            set
            {
                __HEADER_TEXT = value;
            }
        }
        
        private string __STATUS_DESC;
        public string STATUS_DESC
        {
            get
            {
                return __STATUS_DESC;
            }
            set
            {
                __STATUS_DESC = value;
            }
        }
        
        private string __VKORG_DESC;
        public string VKORG_DESC
        {
            get
            {
                return __VKORG_DESC;
            }
            set
            {
                __VKORG_DESC = value;
            }
        }
        
        /// <summary>
        /// Stored as free text; no check is made that it is a valid hex colour.
        /// </summary>
        private string __STATUS_COLOR_HEX;
        public string STATUS_COLOR_HEX
        {
            get
            {
                return __STATUS_COLOR_HEX;
            }
            set
            {
                __STATUS_COLOR_HEX = value;
            }
        }
        
        private string __SALES_TEAM_ID;
        public string SALES_TEAM_ID
        {
            get
            {
                return __SALES_TEAM_ID;
            }
            set
            {
                __SALES_TEAM_ID = value;
            }
        }
        
        private string __CONTACT_ID;
        public string CONTACT_ID
        {
            get
            {
                return __CONTACT_ID;
            }
            set
            {
                __CONTACT_ID = value;
            }
        }
        
        /// <summary>
        /// Only a string here; its content is neither parsed nor checked by this class.
        /// </summary>
        private string __EMAIL_XML;
        public string EMAIL_XML
        {
            get
            {
                return __EMAIL_XML;
            }
            set
            {
                __EMAIL_XML = value;
            }
        }
        
        private string __GROUP_PRICE_DESC;
        public string GROUP_PRICE_DESC
        {
            get
            {
                return __GROUP_PRICE_DESC;
            }
            set
            {
                __GROUP_PRICE_DESC = value;
            }
        }
        
        private string __NAME_BRAND;
        public string NAME_BRAND
        {
            get
            {
                return __NAME_BRAND;
            }
            set
            {
                __NAME_BRAND = value;
            }
        }
        
        private string __SUFRAMA;
        public string SUFRAMA
        {
            get
            {
                return __SUFRAMA;
            }
            set
            {
                __SUFRAMA = value;
            }
        }
        
        /// <summary>
        /// Nullable date under key "SUFRAMA_VALIDITY", separate from the SUFRAMA string field;
        /// nothing links the two.
        /// </summary>
        private System.Nullable<System.DateTime> __SUFRAMA_VALIDITY;
        public System.Nullable<System.DateTime> SUFRAMA_VALIDITY
        {
            get
            {
                return __SUFRAMA_VALIDITY;
            }
            set
            {
                __SUFRAMA_VALIDITY = value;
            }
        }
        
        /// <summary>
        /// Nullable date under key "ST_ESPECIAL_VALIDITY", read with GetNullableDate and written
        /// through DateUtil.ToString.
        /// </summary>
        private System.Nullable<System.DateTime> __ST_ESPECIAL_VALIDITY;
        public System.Nullable<System.DateTime> ST_ESPECIAL_VALIDITY
        {
            get
            {
                return __ST_ESPECIAL_VALIDITY;
            }
            set
            {
                __ST_ESPECIAL_VALIDITY = value;
            }
        }
        
        /// <summary>
        /// Held as a string rather than a bool, so any text is accepted and no value is mapped to
        /// true or false here.
        /// </summary>
        private string __IS_CONTRACT;
        public string IS_CONTRACT
        {
            get
            {
                return __IS_CONTRACT;
            }
            set
            {
                __IS_CONTRACT = value;
            }
        }
        
        private string __OBS_COMMERCIAL;
        public string OBS_COMMERCIAL
        {
            get
            {
                return __OBS_COMMERCIAL;
            }
            set
            {
                __OBS_COMMERCIAL = value;
            }
        }
        
        private string __MOBILE_ID;
        public string MOBILE_ID
        {
            get
            {
                return __MOBILE_ID;
            }
            set
            {
                __MOBILE_ID = value;
            }
        }
        
        private string __CONTRACT_LEVEL;
        public string CONTRACT_LEVEL
        {
            get
            {
                return __CONTRACT_LEVEL;
            }
            set
            {
                __CONTRACT_LEVEL = value;
            }
        }
        
        private string __PARTNER_RECOMPENSE_FACTOR;
        public string PARTNER_RECOMPENSE_FACTOR
        {
            get
            {
                return __PARTNER_RECOMPENSE_FACTOR;
            }
            set
            {
                __PARTNER_RECOMPENSE_FACTOR = value;
            }
        }
        
        /// <summary>
        /// FIELD_AUX_1 and FIELD_AUX_2 are untyped strings that take part in the JSON round trip
        /// like every other field.
        /// </summary>
        private string __FIELD_AUX_1;
        public string FIELD_AUX_1
        {
            get
            {
                return __FIELD_AUX_1;
            }
            set
            {
                __FIELD_AUX_1 = value;
            }
        }
        
        private string __FIELD_AUX_2;
        public string FIELD_AUX_2
        {
            get
            {
                return __FIELD_AUX_2;
            }
            set
            {
                __FIELD_AUX_2 = value;
            }
        }
        
        /// <summary>
        /// Last field; it is also the last key read in _fromJSON and the last key Put in _toJSON.
        /// </summary>
        private string __CLAS_CONTAB;
        public string CLAS_CONTAB
        {
            get
            {
                return __CLAS_CONTAB;
            }
            set
            {
                __CLAS_CONTAB = value;
            }
        }

        /// <summary>
        /// Public entry that forwards to FromJSON, so it has the same null handling and the same
        /// cast rule.
        /// </summary>
        public static WELRANO_CUSTOMER_IN_L __fromJSON(object _json)
        {
            return FromJSON(_json);
        }

        /// <summary>
        /// Returns null for a null argument instead of throwing; otherwise the argument must be a
        /// JsonObject. Each call builds a new instance, so results from two calls never share
        /// state.
        /// </summary>
        internal static WELRANO_CUSTOMER_IN_L FromJSON(object _json)
        {
            if (_json == null)
            {
                return null;
            }

            // Built with the public constructor, so every field starts at its default before
            // _fromJSON overwrites it.
            WELRANO_CUSTOMER_IN_L __instanceFromJSON = new WELRANO_CUSTOMER_IN_L();
            // The cast happens here; if _json is some other type, an InvalidCastException is
            // thrown and no instance is returned.
            __instanceFromJSON._fromJSON((com.sybase.afx.json.JsonObject) _json);

            return __instanceFromJSON;
        }

        /// <summary>
        /// Copies one JSON key into each backing field, assigning the fields directly so any logic
        /// later added to a setter is not run for JSON input. Each key string matches the one
        /// _toJSON writes, which keeps a ToJSON then FromJSON round trip field for field. It is
        /// internal and may run on an existing instance, in which case it replaces every field.
        /// </summary>
        internal void _fromJSON(com.sybase.afx.json.JsonObject _json) {
            // String keys use GetString; the getter chosen must match the field type on every
            // line, or the code will not compile or will convert the value wrongly.
            __CUSTOMER = _json.GetString("CUSTOMER");
            __SORT1 = _json.GetString("SORT1");
            __NAME = _json.GetString("NAME");
            __STCD1 = _json.GetString("STCD1");
            __STCD2 = _json.GetString("STCD2");
            __AUFSD = _json.GetString("AUFSD");
            __COUNTRY = _json.GetString("COUNTRY");
            __COUNTRYISO = _json.GetString("COUNTRYISO");
            __CITY = _json.GetString("CITY");
            __POSTL_COD1 = _json.GetString("POSTL_COD1");
            __REGION = _json.GetString("REGION");
            __STREET = _json.GetString("STREET");
            __TEL1_NUMBR = _json.GetString("TEL1_NUMBR");
            __FAX_NUMBER = _json.GetString("FAX_NUMBER");
            __ADDRESS = _json.GetString("ADDRESS");
            __ZMERCADO = _json.GetString("ZMERCADO");
            __ZCLUSTER = _json.GetString("ZCLUSTER");
            __ZGRUPO = _json.GetString("ZGRUPO");
            __ZCOND_PGM = _json.GetString("ZCOND_PGM");
            __ZELIMINADO = _json.GetString("ZELIMINADO");
            __ZCOMPROU = _json.GetString("ZCOMPROU");
            __VKORG = _json.GetString("VKORG");
            __VTWEG = _json.GetString("VTWEG");
            __SPART = _json.GetString("SPART");
            __BEZEI = _json.GetString("BEZEI");
            __KLABC = _json.GetString("KLABC");
            __PARVW = _json.GetString("PARVW");
            __PARZA = _json.GetString("PARZA");
            __KUNN2 = _json.GetString("KUNN2");
            __LIFNR = _json.GetString("LIFNR");
            __PERNR = _json.GetString("PERNR");
            __PARNR = _json.GetString("PARNR");
            __KNREF = _json.GetString("KNREF");
            __DEFPA = _json.GetString("DEFPA");
            // Decimal keys use GetDecimal; this and the other decimal lines are the only places
            // where a JSON value becomes a decimal field.
            __KLIMK = _json.GetDecimal("KLIMK");
            __KNKLI = _json.GetString("KNKLI");
            __SKFOR = _json.GetDecimal("SKFOR");
            __SAUFT = _json.GetDecimal("SAUFT");
            __SSOBL = _json.GetDecimal("SSOBL");
            __KLPRZ = _json.GetDecimal("KLPRZ");
            __OBLIG = _json.GetDecimal("OBLIG");
            // Date keys use GetNullableDate so the field can hold null; the matching write in
            // _toJSON uses DateUtil.ToString.
            __HORDA = _json.GetNullableDate("HORDA");
            __VWERK = _json.GetString("VWERK");
            __VBELN = _json.GetString("VBELN");
            // Same date path as HORDA, for key "ERDAT".
            __ERDAT = _json.GetNullableDate("ERDAT");
            __NETWR = _json.GetDecimal("NETWR");
            __BSTNK = _json.GetString("BSTNK");
            __ZDATA_FATUR = _json.GetNullableDate("ZDATA_FATUR");
            __ZDOC_FATUR = _json.GetString("ZDOC_FATUR");
            // Decimal read for key "Z_VLR_FATUR", matching the decimal Put in _toJSON.
            __Z_VLR_FATUR = _json.GetDecimal("Z_VLR_FATUR");
            __NOME_CONTATO = _json.GetString("NOME_CONTATO");
            __FONE_CONTATO = _json.GetString("FONE_CONTATO");
            __CEL_CONTATO = _json.GetString("CEL_CONTATO");
            __EMAIL_CONTATO = _json.GetString("EMAIL_CONTATO");
            __DATA_CONTATO = _json.GetNullableDate("DATA_CONTATO");
            __LZONE = _json.GetString("LZONE");
            __BRSCH = _json.GetString("BRSCH");
            __XICMS = _json.GetString("XICMS");
            __XXIPI = _json.GetString("XXIPI");
            __XSUBT = _json.GetString("XSUBT");
            __ZONAF = _json.GetString("ZONAF");
            __LICNR = _json.GetString("LICNR");
            __TXJCD = _json.GetString("TXJCD");
            __KALKS = _json.GetString("KALKS");
            __VKBUR = _json.GetString("VKBUR");
            __BZIRK = _json.GetString("BZIRK");
            __KDGRP = _json.GetString("KDGRP");
            __FONE_EMPRESA = _json.GetString("FONE_EMPRESA");
            __EMAIL_EMPRESA = _json.GetString("EMAIL_EMPRESA");
            __TAXFREE = _json.GetString("TAXFREE");
            __CITYC = _json.GetString("CITYC");
            __KONDA = _json.GetString("KONDA");
            __PLTYP = _json.GetString("PLTYP");
            __STCD3 = _json.GetString("STCD3");
            // Nullable date read for key "NXTRV".
            __NXTRV = _json.GetNullableDate("NXTRV");
            __INCO1 = _json.GetString("INCO1");
            __INCO2 = _json.GetString("INCO2");
            __CITY2 = _json.GetString("CITY2");
            __LIFNR_GESTOR = _json.GetString("LIFNR_GESTOR");
            __LIFNR_SUPERVISOR = _json.GetString("LIFNR_SUPERVISOR");
            __LIFNR_VENDEDOR = _json.GetString("LIFNR_VENDEDOR");
            __TEM_JUSTIFICATIVA = _json.GetString("TEM_JUSTIFICATIVA");
            __LATITUDE = _json.GetString("LATITUDE");
            __LONGITUDE = _json.GetString("LONGITUDE");
            __STATUS = _json.GetString("STATUS");
            // Decimal read for key "FINANCIAL_BALANCE".
            __FINANCIAL_BALANCE = _json.GetDecimal("FINANCIAL_BALANCE");
            __HEADER_TEXT = _json.GetString("HEADER_TEXT");
            __STATUS_DESC = _json.GetString("STATUS_DESC");
            __VKORG_DESC = _json.GetString("VKORG_DESC");
            __STATUS_COLOR_HEX = _json.GetString("STATUS_COLOR_HEX");
            __SALES_TEAM_ID = _json.GetString("SALES_TEAM_ID");
            __CONTACT_ID = _json.GetString("CONTACT_ID");
            __EMAIL_XML = _json.GetString("EMAIL_XML");
            __GROUP_PRICE_DESC = _json.GetString("GROUP_PRICE_DESC");
            __NAME_BRAND = _json.GetString("NAME_BRAND");
            __SUFRAMA = _json.GetString("SUFRAMA");
            // Two date keys in a row, each read with GetNullableDate into its own field.
            __SUFRAMA_VALIDITY = _json.GetNullableDate("SUFRAMA_VALIDITY");
            __ST_ESPECIAL_VALIDITY = _json.GetNullableDate("ST_ESPECIAL_VALIDITY");
            __IS_CONTRACT = _json.GetString("IS_CONTRACT");
            __OBS_COMMERCIAL = _json.GetString("OBS_COMMERCIAL");
            __MOBILE_ID = _json.GetString("MOBILE_ID");
            __CONTRACT_LEVEL = _json.GetString("CONTRACT_LEVEL");
            __PARTNER_RECOMPENSE_FACTOR = _json.GetString("PARTNER_RECOMPENSE_FACTOR");
            __FIELD_AUX_1 = _json.GetString("FIELD_AUX_1");
            __FIELD_AUX_2 = _json.GetString("FIELD_AUX_2");
            // Each line touches one field only, so the order of these reads has no effect on the
            // result.
            __CLAS_CONTAB = _json.GetString("CLAS_CONTAB");
        }

        /// <summary>
        /// Public entry using the defaults: it reaches _toJSON with __buildGraph false, big and
        /// user attributes true and _isOldJson false.
        /// </summary>
        public static com.sybase.afx.json.JsonObject __toJSON(WELRANO_CUSTOMER_IN_L _object)
        {
            return ToJSON( _object ) ;
        }

        /// <summary>
        /// With true it takes the same route as the one-argument form; with false it goes through
        /// ToJSONWithoutBigAttribute, which reaches _toJSON(false, false, true, false).
        /// </summary>
        public static com.sybase.afx.json.JsonObject __toJSON(WELRANO_CUSTOMER_IN_L _object, bool _includeBigAttribute)
        {
            if( _includeBigAttribute )
            {
                return ToJSON(_object);
            }            
            else
            {
                return ToJSONWithoutBigAttribute (_object);
            }            
        }

        /// <summary>
        /// Passes false for all three flags, which reach _toJSON as (false, false, false, false).
        /// </summary>
        internal static com.sybase.afx.json.JsonObject ToJSONWithoutUserAttributes( WELRANO_CUSTOMER_IN_L _object )
        {
            return ToJSON( _object, false, false, false );
        }

        /// <summary>
        /// Leaves the user-attribute flag at its default of true through the three-flag ToJSON.
        /// </summary>
        internal static com.sybase.afx.json.JsonObject ToJSONWithoutBigAttribute( WELRANO_CUSTOMER_IN_L _object )
        {
            return ToJSON( _object, false, false );
        }

        /// <summary>
        /// Default overload: builds no graph and includes big attributes; example trace ToJSON(c)
        /// becomes ToJSON(c, false, true), then ToJSON(c, false, true, true), then c._toJSON(false,
        /// true, true), then _toJSON(false, true, true, false).
        /// </summary>
        internal static com.sybase.afx.json.JsonObject ToJSON( WELRANO_CUSTOMER_IN_L _object )
        {
            return ToJSON( _object, false, true );
        }
        
        /// <summary>
        /// Lets the caller pick only __buildGraph; big attributes stay included.
        /// </summary>
        internal static com.sybase.afx.json.JsonObject ToJSON( WELRANO_CUSTOMER_IN_L _object, bool __buildGraph )
        {
            return ToJSON( _object, __buildGraph, true );
        }
        
        /// <summary>
        /// Adds the default of true for user attributes before the four-flag overload.
        /// </summary>
        internal static com.sybase.afx.json.JsonObject ToJSON( WELRANO_CUSTOMER_IN_L _object, bool __buildGraph, bool _includeBigAttribute)
        {
            return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
        }

        /// <summary>
        /// The only static overload that touches an instance; every other static ToJSON ends here,
        /// so each of them returns null for a null object instead of throwing.
        /// </summary>
        internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_CUSTOMER_IN_L _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
        {
            if ( _object == null )
            {
                return null;
            }
            else
            {
                return _object._toJSON ( __buildGraph, _includeBigAttribute, _includeUserAttributes );
            }
        }

        /// <summary>
        /// Instance default: (false, true, true) and then _isOldJson false.
        /// </summary>
        internal com.sybase.afx.json.JsonObject _toJSON()
        {
            return _toJSON( false, true, true );
        }

        /// <summary>
        /// Instance form choosing only __buildGraph; both attribute flags are true.
        /// </summary>
        internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph)
        {
            return _toJSON( __buildGraph, true, true );
        }

        /// <summary>
        /// Adds _isOldJson false and forwards to the full overload.
        /// </summary>
        internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
        {
            return _toJSON( __buildGraph, _includeBigAttribute, _includeUserAttributes, false );
        }

        /// <summary>
        /// Every instance overload ends here. It writes one key per property, reading through the
        /// getters, in the same order as _fromJSON; strings and decimals are Put as they are, dates
        /// as the text from DateUtil.ToString.
        /// </summary>
        internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson)
        {
            // A new JsonObject is made on each call, so two calls return distinct objects and no
            // result is cached on the instance.
            com.sybase.afx.json.JsonObject __output = new com.sybase.afx.json.JsonObject();

            // Keys are the exact property names, matching the keys read in _fromJSON.
            __output.Put("CUSTOMER", CUSTOMER);
            __output.Put("SORT1", SORT1);
            __output.Put("NAME", NAME);
            __output.Put("STCD1", STCD1);
            __output.Put("STCD2", STCD2);
            __output.Put("AUFSD", AUFSD);
            __output.Put("COUNTRY", COUNTRY);
            __output.Put("COUNTRYISO", COUNTRYISO);
            __output.Put("CITY", CITY);
            __output.Put("POSTL_COD1", POSTL_COD1);
            __output.Put("REGION", REGION);
            __output.Put("STREET", STREET);
            __output.Put("TEL1_NUMBR", TEL1_NUMBR);
            __output.Put("FAX_NUMBER", FAX_NUMBER);
            __output.Put("ADDRESS", ADDRESS);
            __output.Put("ZMERCADO", ZMERCADO);
            __output.Put("ZCLUSTER", ZCLUSTER);
            __output.Put("ZGRUPO", ZGRUPO);
            __output.Put("ZCOND_PGM", ZCOND_PGM);
            __output.Put("ZELIMINADO", ZELIMINADO);
            __output.Put("ZCOMPROU", ZCOMPROU);
            __output.Put("VKORG", VKORG);
            __output.Put("VTWEG", VTWEG);
            __output.Put("SPART", SPART);
            __output.Put("BEZEI", BEZEI);
            __output.Put("KLABC", KLABC);
            __output.Put("PARVW", PARVW);
            __output.Put("PARZA", PARZA);
            __output.Put("KUNN2", KUNN2);
            __output.Put("LIFNR", LIFNR);
            __output.Put("PERNR", PERNR);
            __output.Put("PARNR", PARNR);
            __output.Put("KNREF", KNREF);
            __output.Put("DEFPA", DEFPA);
            // Decimals are put as decimals, so the JSON holds a number, not text.
            __output.Put("KLIMK", KLIMK);
            __output.Put("KNKLI", KNKLI);
            __output.Put("SKFOR", SKFOR);
            __output.Put("SAUFT", SAUFT);
            __output.Put("SSOBL", SSOBL);
            __output.Put("KLPRZ", KLPRZ);
            __output.Put("OBLIG", OBLIG);
            // Dates are converted to text before Put, unlike the decimals and strings around them.
            __output.Put("HORDA", com.sybase.afx.util.DateUtil.ToString(HORDA));
            __output.Put("VWERK", VWERK);
            __output.Put("VBELN", VBELN);
            __output.Put("ERDAT", com.sybase.afx.util.DateUtil.ToString(ERDAT));
            __output.Put("NETWR", NETWR);
            __output.Put("BSTNK", BSTNK);
            __output.Put("ZDATA_FATUR", com.sybase.afx.util.DateUtil.ToString(ZDATA_FATUR));
            __output.Put("ZDOC_FATUR", ZDOC_FATUR);
            __output.Put("Z_VLR_FATUR", Z_VLR_FATUR);
            __output.Put("NOME_CONTATO", NOME_CONTATO);
            __output.Put("FONE_CONTATO", FONE_CONTATO);
            __output.Put("CEL_CONTATO", CEL_CONTATO);
            __output.Put("EMAIL_CONTATO", EMAIL_CONTATO);
            __output.Put("DATA_CONTATO", com.sybase.afx.util.DateUtil.ToString(DATA_CONTATO));
            __output.Put("LZONE", LZONE);
            __output.Put("BRSCH", BRSCH);
            __output.Put("XICMS", XICMS);
            __output.Put("XXIPI", XXIPI);
            __output.Put("XSUBT", XSUBT);
            __output.Put("ZONAF", ZONAF);
            __output.Put("LICNR", LICNR);
            __output.Put("TXJCD", TXJCD);
            __output.Put("KALKS", KALKS);
            __output.Put("VKBUR", VKBUR);
            __output.Put("BZIRK", BZIRK);
            __output.Put("KDGRP", KDGRP);
            __output.Put("FONE_EMPRESA", FONE_EMPRESA);
            __output.Put("EMAIL_EMPRESA", EMAIL_EMPRESA);
            __output.Put("TAXFREE", TAXFREE);
            __output.Put("CITYC", CITYC);
            __output.Put("KONDA", KONDA);
            __output.Put("PLTYP", PLTYP);
            __output.Put("STCD3", STCD3);
            // Same date conversion for NXTRV as for the other nullable dates.
            __output.Put("NXTRV", com.sybase.afx.util.DateUtil.ToString(NXTRV));
            __output.Put("INCO1", INCO1);
            __output.Put("INCO2", INCO2);
            __output.Put("CITY2", CITY2);
            __output.Put("LIFNR_GESTOR", LIFNR_GESTOR);
            __output.Put("LIFNR_SUPERVISOR", LIFNR_SUPERVISOR);
            __output.Put("LIFNR_VENDEDOR", LIFNR_VENDEDOR);
            __output.Put("TEM_JUSTIFICATIVA", TEM_JUSTIFICATIVA);
            __output.Put("LATITUDE", LATITUDE);
            __output.Put("LONGITUDE", LONGITUDE);
            __output.Put("STATUS", STATUS);
            __output.Put("FINANCIAL_BALANCE", FINANCIAL_BALANCE);
            __output.Put("HEADER_TEXT", HEADER_TEXT);
            __output.Put("STATUS_DESC", STATUS_DESC);
            __output.Put("VKORG_DESC", VKORG_DESC);
            __output.Put("STATUS_COLOR_HEX", STATUS_COLOR_HEX);
            __output.Put("SALES_TEAM_ID", SALES_TEAM_ID);
            __output.Put("CONTACT_ID", CONTACT_ID);
            __output.Put("EMAIL_XML", EMAIL_XML);
            __output.Put("GROUP_PRICE_DESC", GROUP_PRICE_DESC);
            __output.Put("NAME_BRAND", NAME_BRAND);
            __output.Put("SUFRAMA", SUFRAMA);
            // Both validity dates pass through DateUtil.ToString like the other dates.
            __output.Put("SUFRAMA_VALIDITY", com.sybase.afx.util.DateUtil.ToString(SUFRAMA_VALIDITY));
            __output.Put("ST_ESPECIAL_VALIDITY", com.sybase.afx.util.DateUtil.ToString(ST_ESPECIAL_VALIDITY));
            __output.Put("IS_CONTRACT", IS_CONTRACT);
            __output.Put("OBS_COMMERCIAL", OBS_COMMERCIAL);
            __output.Put("MOBILE_ID", MOBILE_ID);
            __output.Put("CONTRACT_LEVEL", CONTRACT_LEVEL);
            __output.Put("PARTNER_RECOMPENSE_FACTOR", PARTNER_RECOMPENSE_FACTOR);
            __output.Put("FIELD_AUX_1", FIELD_AUX_1);
            __output.Put("FIELD_AUX_2", FIELD_AUX_2);
            __output.Put("CLAS_CONTAB", CLAS_CONTAB);

            // The caller owns the returned object; this instance keeps no reference to it.
            return __output;
        }

        /// <summary>
        /// Public entry that forwards to FromJSONList with the same null and cast rules.
        /// </summary>
        public static Sybase.Collections.GenericList<WELRANO_CUSTOMER_IN_L> __fromJSONList(object __array)
        {
            return FromJSONList(__array);
        }

        /// <summary>
        /// Public entry that forwards to ToJSONList(list), which builds no graph and includes big
        /// attributes.
        /// </summary>
        public static com.sybase.afx.json.JsonArray __toJSONList(Sybase.Collections.GenericList<WELRANO_CUSTOMER_IN_L> __array)
        {
            return ToJSONList(__array);
        }

        /// <summary>
        /// Turns a JsonArray of JsonObjects into a list of new instances in enumeration order.
        /// </summary>
        internal static Sybase.Collections.GenericList<WELRANO_CUSTOMER_IN_L> FromJSONList(object __jsonArray)
        {
            // A null argument passes this cast unchanged; any other non-JsonArray value throws
            // InvalidCastException here.
            com.sybase.afx.json.JsonArray __array = (com.sybase.afx.json.JsonArray) __jsonArray;
            Sybase.Collections.GenericList<WELRANO_CUSTOMER_IN_L> __list;
            if ( __array == null )
            {
                // A null array yields a null list, not an empty one, so callers must check for
                // null.
                __list = null;
            }
            else
            {
               // Capacity is set from the array count, so the list does not need to grow while
               // filling.
               __list = new Sybase.Collections.GenericList<WELRANO_CUSTOMER_IN_L>(__array.Count);

               foreach( object __element in __array )
               {
                   // Each element is cast to JsonObject and passed to FromJSON; a null element
                   // becomes a null entry, so an array of three items with a null in the middle
                   // gives a list of three with a null in the middle.
                   __list.Add( FromJSON( (com.sybase.afx.json.JsonObject) __element ) );
               }
            }
            return __list;
        }
        /// <summary>
        /// Default list form: no graph, big attributes included, through the two-flag overload.
        /// </summary>
        internal static com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<WELRANO_CUSTOMER_IN_L> _list)
        {
            return ToJSONList(_list, false);
        }
        
        /// <summary>
        /// Same as ToJSONList but with big attributes left out for each entry.
        /// </summary>
        internal static com.sybase.afx.json.JsonArray ToJSONListWithoutBigAttribute(Sybase.Collections.GenericList<WELRANO_CUSTOMER_IN_L> _list)
        {
            return ToJSONList(_list, false, false);
        }
        
        /// <summary>
        /// Lets the caller pick __buildGraph while keeping big attributes.
        /// </summary>
        internal static com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<WELRANO_CUSTOMER_IN_L> _list, bool __buildGraph)
        {
            return ToJSONList( _list, __buildGraph, true );
        }
        
        /// <summary>
        /// Every list overload ends here. A null list gives a null array, and each entry goes
        /// through the static three-flag ToJSON, so a null entry becomes a null element and the
        /// array length always equals the list length.
        /// </summary>
        internal static com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<WELRANO_CUSTOMER_IN_L> _list, bool __buildGraph, bool __includeBig)
        {
            com.sybase.afx.json.JsonArray __array;
            if(_list == null)
            {
                __array = null;
            }
            else
            {
                // Capacity comes from the list count; for a list of two customers the array holds
                // two JsonObjects with the same set of keys.
                __array = new com.sybase.afx.json.JsonArray(_list.Count);
                foreach( WELRANO_CUSTOMER_IN_L __entity in _list )
                {
                   // The flags passed in are applied to every entry in the same way.
                   __array.Add( ToJSON( __entity, __buildGraph, __includeBig ) );
                }
            }

            return __array;
        }
    }
}
