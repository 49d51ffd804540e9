/*
 * Holds one flat record of order data as plain properties and converts it to and from the
 * com.sybase.afx.json JsonObject form. Reading goes FromJSONList or __fromJSON into FromJSON,
 * which builds an instance through the constructor and lets _fromJSON copy each key into the
 * matching backing field. Writing goes ToJSONList or __toJSON through ToJSON overloads that fill
 * in default flags and turn a null record into null. They end in the four-argument _toJSON, which
 * puts each property under a key of the same name. One static metadata object is shared by all
 * instances.
 */
namespace CYVANIX
{
	using System;
	
	/// <summary>
	/// Implements Sybase.Reflection.IClassWithMetaData through the three metadata members below.
	/// Everything else is state plus JSON conversion, with no validation and no rules between
	/// fields, so each value stays exactly as it was set or read.
	/// </summary>
	public class WELRANO_ORDER_IN_L : Sybase.Reflection.IClassWithMetaData
	{
		#region MetaData
		
        /// <summary>
        /// Instance form of the metadata lookup that IClassWithMetaData requires. It ignores the
        /// instance's own state and returns the shared static object. Two different records
        /// therefore report the same metadata, and a change made to that object through one record
        /// is seen through all of them.
        /// </summary>
        public Sybase.Reflection.ClassMetaData GetClassMetaData()
        {
		    return META_DATA;
		}

        /// <summary>
        /// Static form for callers that have the type but no instance, such as code that needs the
        /// field description before it deserializes anything. It returns the same object as
        /// GetClassMetaData and the MetaData property.
        /// </summary>
        public static Sybase.Reflection.ClassMetaData GetMetaData()
        {
		    return META_DATA;
		}

        /// <summary>
        /// Read-only property form of the same lookup. There is no setter, so the shared metadata
        /// object cannot be replaced through this class; the static field is assigned once, by its
        /// initializer.
        /// </summary>
        public static Sybase.Reflection.ClassMetaData MetaData
        {
		    get {
                return META_DATA;
            }
		}

		/// <summary>
		/// A single static metadata instance is shared by every WELRANO_ORDER_IN_L. The instance
		/// accessor, the static method and the static property all return this same object.
		/// </summary>
		private static CYVANIX.intrnl.WELRANO_ORDER_IN_LMetaData META_DATA = new CYVANIX.intrnl.WELRANO_ORDER_IN_LMetaData();
		#endregion
		
		#region Contructors

        /// <summary>
        /// Parameterless constructor that FromJSON calls before it fills the fields. It only calls
        /// _init, so a fresh instance holds C# defaults: null for every string and nullable date,
        /// and 0 for every decimal.
        /// </summary>
        public WELRANO_ORDER_IN_L()
        {
	        _init();
	    }

		/// <summary>
		/// Runs from the constructor on every new instance, including those FromJSON creates. The
		/// body is empty, so instances start from C# defaults, and on deserialization _fromJSON
		/// then overwrites each backing field anyway.
		/// </summary>
		protected void _init()
		{
		}

		#endregion 
		
		#region Attributes

		/// <summary>
		/// Each attribute below follows one pattern: a private backing field with two leading
		/// underscores, and a public property whose getter and setter read and write it with no
		/// checks. Strings accept null and empty values as given. _fromJSON writes the backing
		/// fields directly and bypasses these setters, while _toJSON reads through the getters.
		/// Logic added to a setter would therefore not run on deserialization, but logic in a
		/// getter would change the JSON output.
		/// </summary>
		private string __KUNNR;
        public string KUNNR
        {
		    get 
		    {
                return __KUNNR;
			}
			set { 
                __KUNNR = value;
            }
		}		

		private string __VBELN;
        public string VBELN
        {
		    get 
		    {
                return __VBELN;
			}
			set { 
                __VBELN = value;
            }
		}		

		/// <summary>
		/// One of four nullable dates, with ZDATA_FATUR, VDATU and PERIOD. Unlike the decimals it
		/// can hold null, so a missing date stays distinct from a real one. _fromJSON reads it with
		/// GetNullableDate, and _toJSON turns it into text with DateUtil.ToString instead of
		/// putting the DateTime? in directly.
		/// </summary>
		private System.DateTime? __ERDAT;
        public System.DateTime? ERDAT
        {
		    get 
		    {
                return __ERDAT;
			}
			set { 
                __ERDAT = value;
            }
		}		

		private string __AUART;
        public string AUART
        {
		    get 
		    {
                return __AUART;
			}
			set { 
                __AUART = value;
            }
		}		

		private string __VBTYP;
        public string VBTYP
        {
		    get 
		    {
                return __VBTYP;
			}
			set { 
                __VBTYP = value;
            }
		}		

		private string __VKORG;
        public string VKORG
        {
		    get 
		    {
                return __VKORG;
			}
			set { 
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
			set { 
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
			set { 
                __SPART = value;
            }
		}		

		/// <summary>
		/// BSTNK and the later BSTKD are separate fields with separate keys. Nothing here copies
		/// one into the other or compares them.
		/// </summary>
		private string __BSTNK;
        public string BSTNK
        {
		    get 
		    {
                return __BSTNK;
			}
			set { 
                __BSTNK = value;
            }
		}		

		private string __POSNR;
        public string POSNR
        {
		    get 
		    {
                return __POSNR;
			}
			set { 
                __POSNR = value;
            }
		}		

		private string __MATNR;
        public string MATNR
        {
		    get 
		    {
                return __MATNR;
			}
			set { 
                __MATNR = value;
            }
		}		

		private string __ARKTX;
        public string ARKTX
        {
		    get 
		    {
                return __ARKTX;
			}
			set { 
                __ARKTX = value;
            }
		}		

		/// <summary>
		/// Decimal attributes are non-nullable, so a new instance holds 0 and the record cannot
		/// tell an explicit zero from a value that was never set. They are read with GetDecimal and
		/// written back as decimal values. The class does no rounding, scaling or arithmetic on any
		/// of them.
		/// </summary>
		private decimal __KWMENG;
        public decimal KWMENG
        {
		    get 
		    {
                return __KWMENG;
			}
			set { 
                __KWMENG = value;
            }
		}		

		private decimal __NETWR;
        public decimal NETWR
        {
		    get 
		    {
                return __NETWR;
			}
			set { 
                __NETWR = value;
            }
		}		

		private decimal __KZWI1;
        public decimal KZWI1
        {
		    get 
		    {
                return __KZWI1;
			}
			set { 
                __KZWI1 = value;
            }
		}		

		/// <summary>
		/// Status-like values here and in the later STATUS, STATUS_TOTAL, STATUS_ORDER and
		/// STATUS_BILLING fields are free strings. Nothing limits them to a fixed set of codes or
		/// checks them against each other, so inconsistent combinations are stored as they arrive.
		/// </summary>
		private string __ZSTATUS_PEDIDO;
        public string ZSTATUS_PEDIDO
        {
		    get 
		    {
                return __ZSTATUS_PEDIDO;
			}
			set { 
                __ZSTATUS_PEDIDO = value;
            }
		}		

		private string __ZSTATUS_CREDITO;
        public string ZSTATUS_CREDITO
        {
		    get 
		    {
                return __ZSTATUS_CREDITO;
			}
			set { 
                __ZSTATUS_CREDITO = value;
            }
		}		

		private System.DateTime? __ZDATA_FATUR;
        public System.DateTime? ZDATA_FATUR
        {
		    get 
		    {
                return __ZDATA_FATUR;
			}
			set { 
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
			set { 
                __ZDOC_FATUR = value;
            }
		}		

		private string __ZNOTA_FISCAL;
        public string ZNOTA_FISCAL
        {
		    get 
		    {
                return __ZNOTA_FISCAL;
			}
			set { 
                __ZNOTA_FISCAL = value;
            }
		}		

		private string __ZESTOQUE;
        public string ZESTOQUE
        {
		    get 
		    {
                return __ZESTOQUE;
			}
			set { 
                __ZESTOQUE = value;
            }
		}		

		private decimal __ICMI;
        public decimal ICMI
        {
		    get 
		    {
                return __ICMI;
			}
			set { 
                __ICMI = value;
            }
		}		

		/// <summary>
		/// BX41, BX23, BX72, BX82, BX13, ZCOF, ZPIS and BXZF each have a ZVLR_TOT_ counterpart
		/// further down. The class stores both members of each pair independently and never derives
		/// one from the other. A caller that changes one must update the other itself if the two
		/// are meant to agree.
		/// </summary>
		private decimal __BX41;
        public decimal BX41
        {
		    get 
		    {
                return __BX41;
			}
			set { 
                __BX41 = value;
            }
		}		

		private decimal __BX23;
        public decimal BX23
        {
		    get 
		    {
                return __BX23;
			}
			set { 
                __BX23 = value;
            }
		}		

		private decimal __ZDES;
        public decimal ZDES
        {
		    get 
		    {
                return __ZDES;
			}
			set { 
                __ZDES = value;
            }
		}		

		/// <summary>
		/// Stored exactly as given; it is not recomputed from NETWR, KZWI1 or any other decimal
		/// field, so a change to those leaves it stale.
		/// </summary>
		private decimal __ZVLR_TOTAL;
        public decimal ZVLR_TOTAL
        {
		    get 
		    {
                return __ZVLR_TOTAL;
			}
			set { 
                __ZVLR_TOTAL = value;
            }
		}		

		private System.DateTime? __VDATU;
        public System.DateTime? VDATU
        {
		    get 
		    {
                return __VDATU;
			}
			set { 
                __VDATU = value;
            }
		}		

		private string __AUGRU;
        public string AUGRU
        {
		    get 
		    {
                return __AUGRU;
			}
			set { 
                __AUGRU = value;
            }
		}		

		private string __ZTERM;
        public string ZTERM
        {
		    get 
		    {
                return __ZTERM;
			}
			set { 
                __ZTERM = value;
            }
		}		

		private string __VTEXT;
        public string VTEXT
        {
		    get 
		    {
                return __VTEXT;
			}
			set { 
                __VTEXT = value;
            }
		}		

		private string __INCO1;
        public string INCO1
        {
		    get 
		    {
                return __INCO1;
			}
			set { 
                __INCO1 = value;
            }
		}		

		private string __BEZEI;
        public string BEZEI
        {
		    get 
		    {
                return __BEZEI;
			}
			set { 
                __BEZEI = value;
            }
		}		

		private string __WERKS;
        public string WERKS
        {
		    get 
		    {
                return __WERKS;
			}
			set { 
                __WERKS = value;
            }
		}		

		private string __STATUS;
        public string STATUS
        {
		    get 
		    {
                return __STATUS;
			}
			set { 
                __STATUS = value;
            }
		}		

		/// <summary>
		/// QTDFAT, QTD_TOT_ORDEM and QTD_TOT_FATURA are three unrelated decimals as far as this
		/// class goes. No ordering such as one never exceeding another is enforced, and none of
		/// them is derived from KWMENG.
		/// </summary>
		private decimal __QTDFAT;
        public decimal QTDFAT
        {
		    get 
		    {
                return __QTDFAT;
			}
			set { 
                __QTDFAT = value;
            }
		}		

		private decimal __QTD_TOT_ORDEM;
        public decimal QTD_TOT_ORDEM
        {
		    get 
		    {
                return __QTD_TOT_ORDEM;
			}
			set { 
                __QTD_TOT_ORDEM = value;
            }
		}		

		private decimal __QTD_TOT_FATURA;
        public decimal QTD_TOT_FATURA
        {
		    get 
		    {
                return __QTD_TOT_FATURA;
			}
			set { 
                __QTD_TOT_FATURA = value;
            }
		}		

		private string __STATUS_TOTAL;
        public string STATUS_TOTAL
        {
		    get 
		    {
                return __STATUS_TOTAL;
			}
			set { 
                __STATUS_TOTAL = value;
            }
		}		

		private string __ABSTK;
        public string ABSTK
        {
		    get 
		    {
                return __ABSTK;
			}
			set { 
                __ABSTK = value;
            }
		}		

		private string __ABSTA;
        public string ABSTA
        {
		    get 
		    {
                return __ABSTA;
			}
			set { 
                __ABSTA = value;
            }
		}		

		private string __BSTKD;
        public string BSTKD
        {
		    get 
		    {
                return __BSTKD;
			}
			set { 
                __BSTKD = value;
            }
		}		

		private string __LIFNR;
        public string LIFNR
        {
		    get 
		    {
                return __LIFNR;
			}
			set { 
                __LIFNR = value;
            }
		}		

		private decimal __ZVLR_TOT_BX41;
        public decimal ZVLR_TOT_BX41
        {
		    get 
		    {
                return __ZVLR_TOT_BX41;
			}
			set { 
                __ZVLR_TOT_BX41 = value;
            }
		}		

		private decimal __ZVLR_TOT_BX13;
        public decimal ZVLR_TOT_BX13
        {
		    get 
		    {
                return __ZVLR_TOT_BX13;
			}
			set { 
                __ZVLR_TOT_BX13 = value;
            }
		}		

		/// <summary>
		/// Kept apart from KUNNR. Each is read and written under its own key, and neither is ever
		/// compared with or copied into the other.
		/// </summary>
		private string __KUNNR2;
        public string KUNNR2
        {
		    get 
		    {
                return __KUNNR2;
			}
			set { 
                __KUNNR2 = value;
            }
		}		

		private string __LIFSK;
        public string LIFSK
        {
		    get 
		    {
                return __LIFSK;
			}
			set { 
                __LIFSK = value;
            }
		}		

		private decimal __BX72;
        public decimal BX72
        {
		    get 
		    {
                return __BX72;
			}
			set { 
                __BX72 = value;
            }
		}		

		private decimal __BX82;
        public decimal BX82
        {
		    get 
		    {
                return __BX82;
			}
			set { 
                __BX82 = value;
            }
		}		

		private decimal __BX13;
        public decimal BX13
        {
		    get 
		    {
                return __BX13;
			}
			set { 
                __BX13 = value;
            }
		}		

		private decimal __ZCOF;
        public decimal ZCOF
        {
		    get 
		    {
                return __ZCOF;
			}
			set { 
                __ZCOF = value;
            }
		}		

		private decimal __ZPIS;
        public decimal ZPIS
        {
		    get 
		    {
                return __ZPIS;
			}
			set { 
                __ZPIS = value;
            }
		}		

		private decimal __BXZF;
        public decimal BXZF
        {
		    get 
		    {
                return __BXZF;
			}
			set { 
                __BXZF = value;
            }
		}		

		private decimal __ZVLR_TOT_BX23;
        public decimal ZVLR_TOT_BX23
        {
		    get 
		    {
                return __ZVLR_TOT_BX23;
			}
			set { 
                __ZVLR_TOT_BX23 = value;
            }
		}		

		private decimal __ZVLR_TOT_BX72;
        public decimal ZVLR_TOT_BX72
        {
		    get 
		    {
                return __ZVLR_TOT_BX72;
			}
			set { 
                __ZVLR_TOT_BX72 = value;
            }
		}		

		private decimal __ZVLR_TOT_BX82;
        public decimal ZVLR_TOT_BX82
        {
		    get 
		    {
                return __ZVLR_TOT_BX82;
			}
			set { 
                __ZVLR_TOT_BX82 = value;
            }
		}		

		private decimal __ZVLR_TOT_ZCOF;
        public decimal ZVLR_TOT_ZCOF
        {
		    get 
		    {
                return __ZVLR_TOT_ZCOF;
			}
			set { 
                __ZVLR_TOT_ZCOF = value;
            }
		}		

		private decimal __ZVLR_TOT_ZPIS;
        public decimal ZVLR_TOT_ZPIS
        {
		    get 
		    {
                return __ZVLR_TOT_ZPIS;
			}
			set { 
                __ZVLR_TOT_ZPIS = value;
            }
		}		

		private decimal __ZVLR_TOT_BXZF;
        public decimal ZVLR_TOT_BXZF
        {
		    get 
		    {
                return __ZVLR_TOT_BXZF;
			}
			set { 
                __ZVLR_TOT_BXZF = value;
            }
		}		

		/// <summary>
		/// IHREZ, SDABW and TDLINE are plain strings with no length limit or trimming here;
		/// whatever text the source sends is what the getter later returns.
		/// </summary>
		private string __IHREZ;
        public string IHREZ
        {
		    get 
		    {
                return __IHREZ;
			}
			set { 
                __IHREZ = value;
            }
		}		

		private string __SDABW;
        public string SDABW
        {
		    get 
		    {
                return __SDABW;
			}
			set { 
                __SDABW = value;
            }
		}		

		private string __TDLINE;
        public string TDLINE
        {
		    get 
		    {
                return __TDLINE;
			}
			set { 
                __TDLINE = value;
            }
		}		

		private string __NAME1;
        public string NAME1
        {
		    get 
		    {
                return __NAME1;
			}
			set { 
                __NAME1 = value;
            }
		}		

		/// <summary>
		/// LIFNR, LIFNR_VENDEDOR, LIFNR_SUPERVISOR and LIFNR_GESTOR are four independent strings.
		/// No hierarchy or lookup between them is applied in this class.
		/// </summary>
		private string __LIFNR_VENDEDOR;
        public string LIFNR_VENDEDOR
        {
		    get 
		    {
                return __LIFNR_VENDEDOR;
			}
			set { 
                __LIFNR_VENDEDOR = value;
            }
		}		

		private string __LIFNR_SUPERVISOR;
        public string LIFNR_SUPERVISOR
        {
		    get 
		    {
                return __LIFNR_SUPERVISOR;
			}
			set { 
                __LIFNR_SUPERVISOR = value;
            }
		}		

		private string __LIFNR_GESTOR;
        public string LIFNR_GESTOR
        {
		    get 
		    {
                return __LIFNR_GESTOR;
			}
			set { 
                __LIFNR_GESTOR = value;
            }
		}		

		/// <summary>
		/// UMREN and UMREZ are kept as plain decimals, and nothing in this class uses them. Because
		/// no division happens here, a 0 in either field raises no error at this level; any code
		/// that divides one by the other has to guard against zero itself.
		/// </summary>
		private decimal __UMREN;
        public decimal UMREN
        {
		    get 
		    {
                return __UMREN;
			}
			set { 
                __UMREN = value;
            }
		}		

		private decimal __UMREZ;
        public decimal UMREZ
        {
		    get 
		    {
                return __UMREZ;
			}
			set { 
                __UMREZ = value;
            }
		}		

		private string __STATUS_ORDER;
        public string STATUS_ORDER
        {
		    get 
		    {
                return __STATUS_ORDER;
			}
			set { 
                __STATUS_ORDER = value;
            }
		}		

		private string __STATUS_ORDER_DESC;
        public string STATUS_ORDER_DESC
        {
		    get 
		    {
                return __STATUS_ORDER_DESC;
			}
			set { 
                __STATUS_ORDER_DESC = value;
            }
		}		

		private string __STATUS_BILLING;
        public string STATUS_BILLING
        {
		    get 
		    {
                return __STATUS_BILLING;
			}
			set { 
                __STATUS_BILLING = value;
            }
		}		

		private string __STATUS_BILLING_DESC;
        public string STATUS_BILLING_DESC
        {
		    get 
		    {
                return __STATUS_BILLING_DESC;
			}
			set { 
                __STATUS_BILLING_DESC = value;
            }
		}		

		/// <summary>
		/// Color values are plain strings. Neither a leading '#' nor a hex format is checked here,
		/// and the same applies to STATUS_BILLING_COLOR_HEX and HEAD_STATUS_BILLING_COL_HEX.
		/// </summary>
		private string __STATUS_ORDER_COLOR_HEX;
        public string STATUS_ORDER_COLOR_HEX
        {
		    get 
		    {
                return __STATUS_ORDER_COLOR_HEX;
			}
			set { 
                __STATUS_ORDER_COLOR_HEX = value;
            }
		}		

		private string __STATUS_BILLING_COLOR_HEX;
        public string STATUS_BILLING_COLOR_HEX
        {
		    get 
		    {
                return __STATUS_BILLING_COLOR_HEX;
			}
			set { 
                __STATUS_BILLING_COLOR_HEX = value;
            }
		}		

		private string __HEAD_STATUS_BILLING_DESC;
        public string HEAD_STATUS_BILLING_DESC
        {
		    get 
		    {
                return __HEAD_STATUS_BILLING_DESC;
			}
			set { 
                __HEAD_STATUS_BILLING_DESC = value;
            }
		}		

		private string __HEAD_STATUS_BILLING_COL_HEX;
        public string HEAD_STATUS_BILLING_COL_HEX
        {
		    get 
		    {
                return __HEAD_STATUS_BILLING_COL_HEX;
			}
			set { 
                __HEAD_STATUS_BILLING_COL_HEX = value;
            }
		}		

		private decimal __HEAD_NETWR;
        public decimal HEAD_NETWR
        {
		    get 
		    {
                return __HEAD_NETWR;
			}
			set { 
                __HEAD_NETWR = value;
            }
		}		

		/// <summary>
		/// Held as a string rather than a bool, so any text in the JSON is kept. The class never
		/// branches on it: header-level and item-level fields (the HEAD_, HEADER_ and ITEM_
		/// prefixes) sit side by side in every instance, whatever this holds.
		/// </summary>
		private string __IS_HEADER;
        public string IS_HEADER
        {
		    get 
		    {
                return __IS_HEADER;
			}
			set { 
                __IS_HEADER = value;
            }
		}		

		private decimal __ITEM_VOLUME;
        public decimal ITEM_VOLUME
        {
		    get 
		    {
                return __ITEM_VOLUME;
			}
			set { 
                __ITEM_VOLUME = value;
            }
		}		

		private decimal __ITEM_CUBAGE;
        public decimal ITEM_CUBAGE
        {
		    get 
		    {
                return __ITEM_CUBAGE;
			}
			set { 
                __ITEM_CUBAGE = value;
            }
		}		

		private string __ITEM_UNIT_MEASUREMENT;
        public string ITEM_UNIT_MEASUREMENT
        {
		    get 
		    {
                return __ITEM_UNIT_MEASUREMENT;
			}
			set { 
                __ITEM_UNIT_MEASUREMENT = value;
            }
		}		

		/// <summary>
		/// The ITEM_ commission, additional and recompense amounts are independent decimals.
		/// ITEM_COMISSION_RECOMPENSE is not computed from ITEM_COMISSION and ITEM_RECOMPENSE, and
		/// no item value is summed into HEADER_COMISSION or HEADER_RECOMPENSE.
		/// </summary>
		private decimal __ITEM_COMISSION;
        public decimal ITEM_COMISSION
        {
		    get 
		    {
                return __ITEM_COMISSION;
			}
			set { 
                __ITEM_COMISSION = value;
            }
		}		

		private decimal __ITEM_ADDITIONAL;
        public decimal ITEM_ADDITIONAL
        {
		    get 
		    {
                return __ITEM_ADDITIONAL;
			}
			set { 
                __ITEM_ADDITIONAL = value;
            }
		}		

		private decimal __ITEM_RECOMPENSE;
        public decimal ITEM_RECOMPENSE
        {
		    get 
		    {
                return __ITEM_RECOMPENSE;
			}
			set { 
                __ITEM_RECOMPENSE = value;
            }
		}		

		private decimal __ITEM_COMISSION_RECOMPENSE;
        public decimal ITEM_COMISSION_RECOMPENSE
        {
		    get 
		    {
                return __ITEM_COMISSION_RECOMPENSE;
			}
			set { 
                __ITEM_COMISSION_RECOMPENSE = value;
            }
		}		

		/// <summary>
		/// The HEADER_ aliquot, base and value fields are stored side by side with no arithmetic
		/// between them. For example, HEADER_ICMS_VALUE is not checked against HEADER_ICMS_BASE
		/// times HEADER_ICMS_ALIQUOT, so the source has to send values that already agree.
		/// </summary>
		private decimal __HEADER_IPI_ALIQUOT;
        public decimal HEADER_IPI_ALIQUOT
        {
		    get 
		    {
                return __HEADER_IPI_ALIQUOT;
			}
			set { 
                __HEADER_IPI_ALIQUOT = value;
            }
		}		

		private decimal __HEADER_IPI_VALUE;
        public decimal HEADER_IPI_VALUE
        {
		    get 
		    {
                return __HEADER_IPI_VALUE;
			}
			set { 
                __HEADER_IPI_VALUE = value;
            }
		}		

		private decimal __HEADER_ST_ALIQUOT;
        public decimal HEADER_ST_ALIQUOT
        {
		    get 
		    {
                return __HEADER_ST_ALIQUOT;
			}
			set { 
                __HEADER_ST_ALIQUOT = value;
            }
		}		

		private decimal __HEADER_ST_BASE;
        public decimal HEADER_ST_BASE
        {
		    get 
		    {
                return __HEADER_ST_BASE;
			}
			set { 
                __HEADER_ST_BASE = value;
            }
		}		

		private decimal __HEADER_ST_VALUE;
        public decimal HEADER_ST_VALUE
        {
		    get 
		    {
                return __HEADER_ST_VALUE;
			}
			set { 
                __HEADER_ST_VALUE = value;
            }
		}		

		private decimal __HEADER_REDUCTION_VALUE;
        public decimal HEADER_REDUCTION_VALUE
        {
		    get 
		    {
                return __HEADER_REDUCTION_VALUE;
			}
			set { 
                __HEADER_REDUCTION_VALUE = value;
            }
		}		

		private decimal __HEADER_ICMS_BASE;
        public decimal HEADER_ICMS_BASE
        {
		    get 
		    {
                return __HEADER_ICMS_BASE;
			}
			set { 
                __HEADER_ICMS_BASE = value;
            }
		}		

		private decimal __HEADER_ICMS_VALUE;
        public decimal HEADER_ICMS_VALUE
        {
		    get 
		    {
                return __HEADER_ICMS_VALUE;
			}
			set { 
                __HEADER_ICMS_VALUE = value;
            }
		}		

		private decimal __HEADER_PIS_ALIQUOT;
        public decimal HEADER_PIS_ALIQUOT
        {
		    get 
		    {
                return __HEADER_PIS_ALIQUOT;
			}
			set { 
                __HEADER_PIS_ALIQUOT = value;
            }
		}		

		private decimal __HEADER_COFINS_ALIQUOT;
        public decimal HEADER_COFINS_ALIQUOT
        {
		    get 
		    {
                return __HEADER_COFINS_ALIQUOT;
			}
			set { 
                __HEADER_COFINS_ALIQUOT = value;
            }
		}		

		/// <summary>
		/// The HEADER_OBS_ notes are whole strings with no length limit, splitting or trimming in
		/// this class.
		/// </summary>
		private string __HEADER_OBS_TRANSPORT;
        public string HEADER_OBS_TRANSPORT
        {
		    get 
		    {
                return __HEADER_OBS_TRANSPORT;
			}
			set { 
                __HEADER_OBS_TRANSPORT = value;
            }
		}		

		private string __HEADER_OBS_COMMERCIAL;
        public string HEADER_OBS_COMMERCIAL
        {
		    get 
		    {
                return __HEADER_OBS_COMMERCIAL;
			}
			set { 
                __HEADER_OBS_COMMERCIAL = value;
            }
		}		

		private string __HEADER_OBS_INVOICE;
        public string HEADER_OBS_INVOICE
        {
		    get 
		    {
                return __HEADER_OBS_INVOICE;
			}
			set { 
                __HEADER_OBS_INVOICE = value;
            }
		}		

		private string __HEADER_CREATED_BY;
        public string HEADER_CREATED_BY
        {
		    get 
		    {
                return __HEADER_CREATED_BY;
			}
			set { 
                __HEADER_CREATED_BY = value;
            }
		}		

		private string __HEADER_REASON_REFUSAL;
        public string HEADER_REASON_REFUSAL
        {
		    get 
		    {
                return __HEADER_REASON_REFUSAL;
			}
			set { 
                __HEADER_REASON_REFUSAL = value;
            }
		}		

		/// <summary>
		/// There are three refusal identifiers: HEADER_REASON_REFUSAL_ID, ITEM_REASON_REFUSAL_ID
		/// and REASON_REFUSAL_ID. Each has its own key and field, and none is filled from another
		/// or from HEADER_REASON_REFUSAL.
		/// </summary>
		private string __HEADER_REASON_REFUSAL_ID;
        public string HEADER_REASON_REFUSAL_ID
        {
		    get 
		    {
                return __HEADER_REASON_REFUSAL_ID;
			}
			set { 
                __HEADER_REASON_REFUSAL_ID = value;
            }
		}		

		private string __ITEM_REASON_REFUSAL_ID;
        public string ITEM_REASON_REFUSAL_ID
        {
		    get 
		    {
                return __ITEM_REASON_REFUSAL_ID;
			}
			set { 
                __ITEM_REASON_REFUSAL_ID = value;
            }
		}		

		private string __ITEM_REASON_REFUSAL_DESC;
        public string ITEM_REASON_REFUSAL_DESC
        {
		    get 
		    {
                return __ITEM_REASON_REFUSAL_DESC;
			}
			set { 
                __ITEM_REASON_REFUSAL_DESC = value;
            }
		}		

		/// <summary>
		/// Header cubage and volume are stored values, not sums of ITEM_CUBAGE or ITEM_VOLUME
		/// across records; this class never sees more than one record at a time.
		/// </summary>
		private decimal __HEADER_CUBAGE;
        public decimal HEADER_CUBAGE
        {
		    get 
		    {
                return __HEADER_CUBAGE;
			}
			set { 
                __HEADER_CUBAGE = value;
            }
		}		

		private decimal __HEADER_VOLUME;
        public decimal HEADER_VOLUME
        {
		    get 
		    {
                return __HEADER_VOLUME;
			}
			set { 
                __HEADER_VOLUME = value;
            }
		}		

		private decimal __ITEM_DISCOUNT_ADDITIONAL;
        public decimal ITEM_DISCOUNT_ADDITIONAL
        {
		    get 
		    {
                return __ITEM_DISCOUNT_ADDITIONAL;
			}
			set { 
                __ITEM_DISCOUNT_ADDITIONAL = value;
            }
		}		

		private decimal __HEADER_COMISSION;
        public decimal HEADER_COMISSION
        {
		    get 
		    {
                return __HEADER_COMISSION;
			}
			set { 
                __HEADER_COMISSION = value;
            }
		}		

		private decimal __HEADER_RECOMPENSE;
        public decimal HEADER_RECOMPENSE
        {
		    get 
		    {
                return __HEADER_RECOMPENSE;
			}
			set { 
                __HEADER_RECOMPENSE = value;
            }
		}		

		private decimal __HEADER_PIS_VALUE;
        public decimal HEADER_PIS_VALUE
        {
		    get 
		    {
                return __HEADER_PIS_VALUE;
			}
			set { 
                __HEADER_PIS_VALUE = value;
            }
		}		

		private decimal __HEADER_COFINS_VALUE;
        public decimal HEADER_COFINS_VALUE
        {
		    get 
		    {
                return __HEADER_COFINS_VALUE;
			}
			set { 
                __HEADER_COFINS_VALUE = value;
            }
		}		

		/// <summary>
		/// Kept apart from AUART and VBTYP, with its own key; no mapping between these type fields
		/// happens here.
		/// </summary>
		private string __HEADER_TYPE_ORDER;
        public string HEADER_TYPE_ORDER
        {
		    get 
		    {
                return __HEADER_TYPE_ORDER;
			}
			set { 
                __HEADER_TYPE_ORDER = value;
            }
		}		

		private decimal __ITEM_VALUE_GROSS;
        public decimal ITEM_VALUE_GROSS
        {
		    get 
		    {
                return __ITEM_VALUE_GROSS;
			}
			set { 
                __ITEM_VALUE_GROSS = value;
            }
		}		

		private decimal __HEADER_VALUE_NET;
        public decimal HEADER_VALUE_NET
        {
		    get 
		    {
                return __HEADER_VALUE_NET;
			}
			set { 
                __HEADER_VALUE_NET = value;
            }
		}		

		/// <summary>
		/// The HEADER_DISCOUNT_ fields, ITEM_DISCOUNT and ITEM_DISCOUNT_ADDITIONAL are independent
		/// decimals. None is subtracted from ITEM_VALUE_GROSS or summed into HEADER_VALUE_NET by
		/// this class.
		/// </summary>
		private decimal __HEADER_DISCOUNT_PRICE_LIST;
        public decimal HEADER_DISCOUNT_PRICE_LIST
        {
		    get 
		    {
                return __HEADER_DISCOUNT_PRICE_LIST;
			}
			set { 
                __HEADER_DISCOUNT_PRICE_LIST = value;
            }
		}		

		private decimal __HEADER_DISCOUNT_PAY_COND;
        public decimal HEADER_DISCOUNT_PAY_COND
        {
		    get 
		    {
                return __HEADER_DISCOUNT_PAY_COND;
			}
			set { 
                __HEADER_DISCOUNT_PAY_COND = value;
            }
		}		

		private decimal __HEADER_DISCOUNT_PRICE_GROUP;
        public decimal HEADER_DISCOUNT_PRICE_GROUP
        {
		    get 
		    {
                return __HEADER_DISCOUNT_PRICE_GROUP;
			}
			set { 
                __HEADER_DISCOUNT_PRICE_GROUP = value;
            }
		}		

		private decimal __HEADER_DISCOUNT_FREE;
        public decimal HEADER_DISCOUNT_FREE
        {
		    get 
		    {
                return __HEADER_DISCOUNT_FREE;
			}
			set { 
                __HEADER_DISCOUNT_FREE = value;
            }
		}		

		private decimal __HEADER_DISCOUNT_CUSTOMER;
        public decimal HEADER_DISCOUNT_CUSTOMER
        {
		    get 
		    {
                return __HEADER_DISCOUNT_CUSTOMER;
			}
			set { 
                __HEADER_DISCOUNT_CUSTOMER = value;
            }
		}		

		private decimal __HEADER_DISCOUNT_BONUS;
        public decimal HEADER_DISCOUNT_BONUS
        {
		    get 
		    {
                return __HEADER_DISCOUNT_BONUS;
			}
			set { 
                __HEADER_DISCOUNT_BONUS = value;
            }
		}		

		private decimal __ITEM_DISCOUNT;
        public decimal ITEM_DISCOUNT
        {
		    get 
		    {
                return __ITEM_DISCOUNT;
			}
			set { 
                __ITEM_DISCOUNT = value;
            }
		}		

		private decimal __HEADER_ICMS_ALIQUOT;
        public decimal HEADER_ICMS_ALIQUOT
        {
		    get 
		    {
                return __HEADER_ICMS_ALIQUOT;
			}
			set { 
                __HEADER_ICMS_ALIQUOT = value;
            }
		}		

		/// <summary>
		/// Latitude and longitude are strings. No numeric parsing, range check or culture-specific
		/// decimal separator handling happens here, so a value such as "-23.5" is kept as text.
		/// </summary>
		private string __HEADER_LATITUDE;
        public string HEADER_LATITUDE
        {
		    get 
		    {
                return __HEADER_LATITUDE;
			}
			set { 
                __HEADER_LATITUDE = value;
            }
		}		

		private string __HEADER_LONGITUDE;
        public string HEADER_LONGITUDE
        {
		    get 
		    {
                return __HEADER_LONGITUDE;
			}
			set { 
                __HEADER_LONGITUDE = value;
            }
		}		

		private string __HEADER_PRICE_LIST_ID;
        public string HEADER_PRICE_LIST_ID
        {
		    get 
		    {
                return __HEADER_PRICE_LIST_ID;
			}
			set { 
                __HEADER_PRICE_LIST_ID = value;
            }
		}		

		/// <summary>
		/// TYPE_ENTITY, like TYPE_SYNC and PARTNER_TYPE, is a free string rather than an enum, so
		/// the class accepts any value, including null.
		/// </summary>
		private string __TYPE_ENTITY;
        public string TYPE_ENTITY
        {
		    get 
		    {
                return __TYPE_ENTITY;
			}
			set { 
                __TYPE_ENTITY = value;
            }
		}		

		private string __REASON_REFUSAL_ID;
        public string REASON_REFUSAL_ID
        {
		    get 
		    {
                return __REASON_REFUSAL_ID;
			}
			set { 
                __REASON_REFUSAL_ID = value;
            }
		}		

		/// <summary>
		/// A plain string; nothing here generates it or checks it for uniqueness across records.
		/// </summary>
		private string __MOBILE_ID;
        public string MOBILE_ID
        {
		    get 
		    {
                return __MOBILE_ID;
			}
			set { 
                __MOBILE_ID = value;
            }
		}		

		private string __SHIPPING_TYPE;
        public string SHIPPING_TYPE
        {
		    get 
		    {
                return __SHIPPING_TYPE;
			}
			set { 
                __SHIPPING_TYPE = value;
            }
		}		

		/// <summary>
		/// SHIPPING_VALUE is a decimal that stands alone; it is not tied to SHIPPING_TYPE or added
		/// into any header total.
		/// </summary>
		private decimal __SHIPPING_VALUE;
        public decimal SHIPPING_VALUE
        {
		    get 
		    {
                return __SHIPPING_VALUE;
			}
			set { 
                __SHIPPING_VALUE = value;
            }
		}		

		private string __ADDRESS_BILLING;
        public string ADDRESS_BILLING
        {
		    get 
		    {
                return __ADDRESS_BILLING;
			}
			set { 
                __ADDRESS_BILLING = value;
            }
		}		

		private string __ADDRESS_DELIVERY;
        public string ADDRESS_DELIVERY
        {
		    get 
		    {
                return __ADDRESS_DELIVERY;
			}
			set { 
                __ADDRESS_DELIVERY = value;
            }
		}		

		private string __CENTER_DESCRIPTION;
        public string CENTER_DESCRIPTION
        {
		    get 
		    {
                return __CENTER_DESCRIPTION;
			}
			set { 
                __CENTER_DESCRIPTION = value;
            }
		}		

		private string __CARRIER_NAME;
        public string CARRIER_NAME
        {
		    get 
		    {
                return __CARRIER_NAME;
			}
			set { 
                __CARRIER_NAME = value;
            }
		}		

		private string __CARRIER_CITY;
        public string CARRIER_CITY
        {
		    get 
		    {
                return __CARRIER_CITY;
			}
			set { 
                __CARRIER_CITY = value;
            }
		}		

		private string __REDISPATCHING_NAME;
        public string REDISPATCHING_NAME
        {
		    get 
		    {
                return __REDISPATCHING_NAME;
			}
			set { 
                __REDISPATCHING_NAME = value;
            }
		}		

		private string __REDISPATCHING_NAME_2;
        public string REDISPATCHING_NAME_2
        {
		    get 
		    {
                return __REDISPATCHING_NAME_2;
			}
			set { 
                __REDISPATCHING_NAME_2 = value;
            }
		}		

		/// <summary>
		/// A plain reference string. It is not resolved against VBELN, MOBILE_ID or any other
		/// record here.
		/// </summary>
		private string __ORDER_ID_REF;
        public string ORDER_ID_REF
        {
		    get 
		    {
                return __ORDER_ID_REF;
			}
			set { 
                __ORDER_ID_REF = value;
            }
		}		

		private string __PARTNER_TYPE;
        public string PARTNER_TYPE
        {
		    get 
		    {
                return __PARTNER_TYPE;
			}
			set { 
                __PARTNER_TYPE = value;
            }
		}		

		/// <summary>
		/// The auxiliary text fields, like the VALUE_AUX_ numbers further down, get no meaning from
		/// this class. They only round-trip under their own keys.
		/// </summary>
		private string __FIELD_AUX_1;
        public string FIELD_AUX_1
        {
		    get 
		    {
                return __FIELD_AUX_1;
			}
			set { 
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
			set { 
                __FIELD_AUX_2 = value;
            }
		}		

		private string __CUSTOMER_NAME;
        public string CUSTOMER_NAME
        {
		    get 
		    {
                return __CUSTOMER_NAME;
			}
			set { 
                __CUSTOMER_NAME = value;
            }
		}		

		/// <summary>
		/// Fourth nullable date. It goes through the same GetNullableDate and DateUtil.ToString
		/// pair as ERDAT, so all four dates share one conversion path.
		/// </summary>
		private System.DateTime? __PERIOD;
        public System.DateTime? PERIOD
        {
		    get 
		    {
                return __PERIOD;
			}
			set { 
                __PERIOD = value;
            }
		}		

		private string __HIERARCHY;
        public string HIERARCHY
        {
		    get 
		    {
                return __HIERARCHY;
			}
			set { 
                __HIERARCHY = value;
            }
		}		

		private string __TYPE_SYNC;
        public string TYPE_SYNC
        {
		    get 
		    {
                return __TYPE_SYNC;
			}
			set { 
                __TYPE_SYNC = value;
            }
		}		

		private decimal __VALUE_AUX_1;
        public decimal VALUE_AUX_1
        {
		    get 
		    {
                return __VALUE_AUX_1;
			}
			set { 
                __VALUE_AUX_1 = value;
            }
		}		

		private decimal __VALUE_AUX_2;
        public decimal VALUE_AUX_2
        {
		    get 
		    {
                return __VALUE_AUX_2;
			}
			set { 
                __VALUE_AUX_2 = value;
            }
		}		

		private decimal __VALUE_AUX_3;
        public decimal VALUE_AUX_3
        {
		    get 
		    {
                return __VALUE_AUX_3;
			}
			set { 
                __VALUE_AUX_3 = value;
            }
		}		

		/// <summary>
		/// Last attribute. A new attribute needs a backing field and property here, a read in
		/// _fromJSON and a Put in _toJSON, all under the same key. If one of these is missing, the
		/// value is silently lost in one direction of the round trip.
		/// </summary>
		private string __PARTNER_CHILDREN_ID;
        public string PARTNER_CHILDREN_ID
        {
		    get 
		    {
                return __PARTNER_CHILDREN_ID;
			}
			set { 
                __PARTNER_CHILDREN_ID = value;
            }
		}		

		#endregion Attributes
		#region FromJSON 
		

		/// <summary>
		/// Public entry for deserializing one record. It forwards the argument unchanged to the
		/// internal FromJSON, so both forms return null for null input and throw for an argument
		/// that is not a JsonObject.
		/// </summary>
		public static WELRANO_ORDER_IN_L __fromJSON(object _json)
		{				
			return FromJSON(_json);
		}

		/// <summary>
		/// Returns null for a null argument before any instance is made, so callers must handle a
		/// null record. Otherwise the argument is cast to JsonObject, and the cast throws
		/// InvalidCastException for any other type.
		/// </summary>
		internal static WELRANO_ORDER_IN_L FromJSON(object _json)
		{			
		    if (_json == null)
		    {
		        return null;
		    }
		    WELRANO_ORDER_IN_L _object = new WELRANO_ORDER_IN_L();
			// Filling happens after construction, so the constructor defaults are replaced key by
			// key. What a field ends up holding when its key is absent depends on the JsonObject
			// getter, not on this class.
			_object._fromJSON((com.sybase.afx.json.JsonObject)_json);
			return _object;
		}


		/// <summary>
		///	Initializes the current object from a JSON
		/// </summary>
		/// <param name="_json">The JSON used to initialize current object</param>			
		internal void _fromJSON(com.sybase.afx.json.JsonObject _json)
		{ 
			
			// Assignments go to the backing fields, not the properties, so setters are skipped.
			// Each key is spelled exactly like its property name. Each getter matches the field
			// type: GetString for strings, GetDecimal for decimals and GetNullableDate for the
			// four DateTime? fields.
			__KUNNR = _json.GetString("KUNNR");
			
			__VBELN = _json.GetString("VBELN");
			
			// A nullable date getter, so the field can end up null rather than holding a default
			// date.
			__ERDAT = _json.GetNullableDate("ERDAT");
			
			__AUART = _json.GetString("AUART");

            __VBTYP = _json.GetString("VBTYP");
			
			__VKORG = _json.GetString("VKORG");
			
			__VTWEG = _json.GetString("VTWEG");
			
			__SPART = _json.GetString("SPART");
			
			__BSTNK = _json.GetString("BSTNK");
			
			__POSNR = _json.GetString("POSNR");
			
			__MATNR = _json.GetString("MATNR");
			
			__ARKTX = _json.GetString("ARKTX");
			
			// First decimal read. GetDecimal feeds a non-nullable field, so the value cannot
			// become null here, unlike the dates.
			__KWMENG = _json.GetDecimal("KWMENG");
			
			__NETWR = _json.GetDecimal("NETWR");
			
			__KZWI1 = _json.GetDecimal("KZWI1");
			
			__ZSTATUS_PEDIDO = _json.GetString("ZSTATUS_PEDIDO");
			
			__ZSTATUS_CREDITO = _json.GetString("ZSTATUS_CREDITO");
			
			// Second nullable date, read the same way as ERDAT.
			__ZDATA_FATUR = _json.GetNullableDate("ZDATA_FATUR");
			
			__ZDOC_FATUR = _json.GetString("ZDOC_FATUR");
			
			__ZNOTA_FISCAL = _json.GetString("ZNOTA_FISCAL");
			
			__ZESTOQUE = _json.GetString("ZESTOQUE");
			
			__ICMI = _json.GetDecimal("ICMI");
			
			__BX41 = _json.GetDecimal("BX41");
			
			__BX23 = _json.GetDecimal("BX23");

            __ZDES = _json.GetDecimal("ZDES");

            __ZVLR_TOTAL = _json.GetDecimal("ZVLR_TOTAL");
			
			// Third nullable date, read the same way as ERDAT.
			__VDATU = _json.GetNullableDate("VDATU");
			
			__AUGRU = _json.GetString("AUGRU");
			
			__ZTERM = _json.GetString("ZTERM");
			
			__VTEXT = _json.GetString("VTEXT");
			
			__INCO1 = _json.GetString("INCO1");
			
			__BEZEI = _json.GetString("BEZEI");
			
			__WERKS = _json.GetString("WERKS");
			
			__STATUS = _json.GetString("STATUS");
			
			__QTDFAT = _json.GetDecimal("QTDFAT");
			
			__QTD_TOT_ORDEM = _json.GetDecimal("QTD_TOT_ORDEM");
			
			__QTD_TOT_FATURA = _json.GetDecimal("QTD_TOT_FATURA");
			
			__STATUS_TOTAL = _json.GetString("STATUS_TOTAL");
			
			__ABSTK = _json.GetString("ABSTK");
			
			__ABSTA = _json.GetString("ABSTA");
			
			__BSTKD = _json.GetString("BSTKD");
			
			__LIFNR = _json.GetString("LIFNR");
			
			__ZVLR_TOT_BX41 = _json.GetDecimal("ZVLR_TOT_BX41");
			
			__ZVLR_TOT_BX13 = _json.GetDecimal("ZVLR_TOT_BX13");

            // KUNNR2 is read under its own key, independently of the KUNNR read above.
            __KUNNR2 = _json.GetString("KUNNR2");

            __LIFSK = _json.GetString("LIFSK");

            __BX72 = _json.GetDecimal("BX72");

            __BX82 = _json.GetDecimal("BX82");

            __BX13 = _json.GetDecimal("BX13");

            __ZCOF = _json.GetDecimal("ZCOF");

            __ZPIS = _json.GetDecimal("ZPIS");

            __BXZF = _json.GetDecimal("BXZF");

            __ZVLR_TOT_BX23 = _json.GetDecimal("ZVLR_TOT_BX23");

            __ZVLR_TOT_BX72 = _json.GetDecimal("ZVLR_TOT_BX72");

            __ZVLR_TOT_BX82 = _json.GetDecimal("ZVLR_TOT_BX82");

            __ZVLR_TOT_ZCOF = _json.GetDecimal("ZVLR_TOT_ZCOF");

            __ZVLR_TOT_ZPIS = _json.GetDecimal("ZVLR_TOT_ZPIS");

            __ZVLR_TOT_BXZF = _json.GetDecimal("ZVLR_TOT_BXZF");

            __IHREZ = _json.GetString("IHREZ");

            __SDABW = _json.GetString("SDABW");

            __TDLINE = _json.GetString("TDLINE");

            __NAME1 = _json.GetString("NAME1");

            __LIFNR_VENDEDOR = _json.GetString("LIFNR_VENDEDOR");

            __LIFNR_SUPERVISOR = _json.GetString("LIFNR_SUPERVISOR");

            __LIFNR_GESTOR = _json.GetString("LIFNR_GESTOR");

            __UMREN = _json.GetDecimal("UMREN");

            __UMREZ = _json.GetDecimal("UMREZ");

            __STATUS_ORDER = _json.GetString("STATUS_ORDER");

            __STATUS_ORDER_DESC = _json.GetString("STATUS_ORDER_DESC");
			
			__STATUS_BILLING = _json.GetString("STATUS_BILLING");
			
			__STATUS_BILLING_DESC = _json.GetString("STATUS_BILLING_DESC");
			
			__STATUS_ORDER_COLOR_HEX = _json.GetString("STATUS_ORDER_COLOR_HEX");
			
			__STATUS_BILLING_COLOR_HEX = _json.GetString("STATUS_BILLING_COLOR_HEX");
			
			__HEAD_STATUS_BILLING_DESC = _json.GetString("HEAD_STATUS_BILLING_DESC");
			
			__HEAD_STATUS_BILLING_COL_HEX = _json.GetString("HEAD_STATUS_BILLING_COL_HEX");
			
			__HEAD_NETWR = _json.GetDecimal("HEAD_NETWR");
			
			// Read as a string. The rest of the method does not look at it, so header and item
			// fields are read for every record alike.
			__IS_HEADER = _json.GetString("IS_HEADER");
			
			__ITEM_VOLUME = _json.GetDecimal("ITEM_VOLUME");
			
			__ITEM_CUBAGE = _json.GetDecimal("ITEM_CUBAGE");
			
			__ITEM_UNIT_MEASUREMENT = _json.GetString("ITEM_UNIT_MEASUREMENT");
			
			__ITEM_COMISSION = _json.GetDecimal("ITEM_COMISSION");
			
			__ITEM_ADDITIONAL = _json.GetDecimal("ITEM_ADDITIONAL");
			
			__ITEM_RECOMPENSE = _json.GetDecimal("ITEM_RECOMPENSE");
			
			__ITEM_COMISSION_RECOMPENSE = _json.GetDecimal("ITEM_COMISSION_RECOMPENSE");
			
			__HEADER_IPI_ALIQUOT = _json.GetDecimal("HEADER_IPI_ALIQUOT");
			
			__HEADER_IPI_VALUE = _json.GetDecimal("HEADER_IPI_VALUE");
			
			__HEADER_ST_ALIQUOT = _json.GetDecimal("HEADER_ST_ALIQUOT");
			
			__HEADER_ST_BASE = _json.GetDecimal("HEADER_ST_BASE");
			
			__HEADER_ST_VALUE = _json.GetDecimal("HEADER_ST_VALUE");
			
			__HEADER_REDUCTION_VALUE = _json.GetDecimal("HEADER_REDUCTION_VALUE");
			
			__HEADER_ICMS_BASE = _json.GetDecimal("HEADER_ICMS_BASE");
			
			__HEADER_ICMS_VALUE = _json.GetDecimal("HEADER_ICMS_VALUE");
			
			__HEADER_PIS_ALIQUOT = _json.GetDecimal("HEADER_PIS_ALIQUOT");
			
			__HEADER_COFINS_ALIQUOT = _json.GetDecimal("HEADER_COFINS_ALIQUOT");
			
			__HEADER_OBS_TRANSPORT = _json.GetString("HEADER_OBS_TRANSPORT");
			
			__HEADER_OBS_COMMERCIAL = _json.GetString("HEADER_OBS_COMMERCIAL");
			
			__HEADER_OBS_INVOICE = _json.GetString("HEADER_OBS_INVOICE");
			
			__HEADER_CREATED_BY = _json.GetString("HEADER_CREATED_BY");
			
			__HEADER_REASON_REFUSAL = _json.GetString("HEADER_REASON_REFUSAL");
			
			__HEADER_REASON_REFUSAL_ID = _json.GetString("HEADER_REASON_REFUSAL_ID");
			
			__ITEM_REASON_REFUSAL_ID = _json.GetString("ITEM_REASON_REFUSAL_ID");
			
			__ITEM_REASON_REFUSAL_DESC = _json.GetString("ITEM_REASON_REFUSAL_DESC");
			
			__HEADER_CUBAGE = _json.GetDecimal("HEADER_CUBAGE");
			
			__HEADER_VOLUME = _json.GetDecimal("HEADER_VOLUME");
			
			__ITEM_DISCOUNT_ADDITIONAL = _json.GetDecimal("ITEM_DISCOUNT_ADDITIONAL");
			
			__HEADER_COMISSION = _json.GetDecimal("HEADER_COMISSION");
			
			__HEADER_RECOMPENSE = _json.GetDecimal("HEADER_RECOMPENSE");
			
			__HEADER_PIS_VALUE = _json.GetDecimal("HEADER_PIS_VALUE");
			
			__HEADER_COFINS_VALUE = _json.GetDecimal("HEADER_COFINS_VALUE");
			
			__HEADER_TYPE_ORDER = _json.GetString("HEADER_TYPE_ORDER");
			
			__ITEM_VALUE_GROSS = _json.GetDecimal("ITEM_VALUE_GROSS");
			
			__HEADER_VALUE_NET = _json.GetDecimal("HEADER_VALUE_NET");

            __HEADER_DISCOUNT_PRICE_LIST = _json.GetDecimal("HEADER_DISCOUNT_PRICE_LIST");

            __HEADER_DISCOUNT_PAY_COND = _json.GetDecimal("HEADER_DISCOUNT_PAY_COND");
			
			__HEADER_DISCOUNT_PRICE_GROUP = _json.GetDecimal("HEADER_DISCOUNT_PRICE_GROUP");
			
			__HEADER_DISCOUNT_FREE = _json.GetDecimal("HEADER_DISCOUNT_FREE");
			
			__HEADER_DISCOUNT_CUSTOMER = _json.GetDecimal("HEADER_DISCOUNT_CUSTOMER");
			
			__HEADER_DISCOUNT_BONUS = _json.GetDecimal("HEADER_DISCOUNT_BONUS");
			
			__ITEM_DISCOUNT = _json.GetDecimal("ITEM_DISCOUNT");
			
			__HEADER_ICMS_ALIQUOT = _json.GetDecimal("HEADER_ICMS_ALIQUOT");
			
			__HEADER_LATITUDE = _json.GetString("HEADER_LATITUDE");
			
			__HEADER_LONGITUDE = _json.GetString("HEADER_LONGITUDE");
			
			__HEADER_PRICE_LIST_ID = _json.GetString("HEADER_PRICE_LIST_ID");
			
			__TYPE_ENTITY = _json.GetString("TYPE_ENTITY");
			
			__REASON_REFUSAL_ID = _json.GetString("REASON_REFUSAL_ID");
			
			__MOBILE_ID = _json.GetString("MOBILE_ID");
			
			__SHIPPING_TYPE = _json.GetString("SHIPPING_TYPE");
			
			__SHIPPING_VALUE = _json.GetDecimal("SHIPPING_VALUE");
			
			__ADDRESS_BILLING = _json.GetString("ADDRESS_BILLING");
			
			__ADDRESS_DELIVERY = _json.GetString("ADDRESS_DELIVERY");
			
			__CENTER_DESCRIPTION = _json.GetString("CENTER_DESCRIPTION");
			
			__CARRIER_NAME = _json.GetString("CARRIER_NAME");
			
			__CARRIER_CITY = _json.GetString("CARRIER_CITY");
			
			__REDISPATCHING_NAME = _json.GetString("REDISPATCHING_NAME");
			
			__REDISPATCHING_NAME_2 = _json.GetString("REDISPATCHING_NAME_2");
			
			__ORDER_ID_REF = _json.GetString("ORDER_ID_REF");
			
			__PARTNER_TYPE = _json.GetString("PARTNER_TYPE");
			
			__FIELD_AUX_1 = _json.GetString("FIELD_AUX_1");
			
			__FIELD_AUX_2 = _json.GetString("FIELD_AUX_2");

            __CUSTOMER_NAME = _json.GetString("CUSTOMER_NAME");

            // Fourth and last nullable date read, matching the DateUtil.ToString write of PERIOD
            // in _toJSON.
            __PERIOD = _json.GetNullableDate("PERIOD");

            __HIERARCHY = _json.GetString("HIERARCHY");

            __TYPE_SYNC = _json.GetString("TYPE_SYNC");			
			
			__VALUE_AUX_1 = _json.GetDecimal("VALUE_AUX_1");
			
			__VALUE_AUX_2 = _json.GetDecimal("VALUE_AUX_2");
			
			__VALUE_AUX_3 = _json.GetDecimal("VALUE_AUX_3");
			
			// Last read. No check runs after the reads, so whatever the getters produced is what
			// FromJSON returns.
			__PARTNER_CHILDREN_ID = _json.GetString("PARTNER_CHILDREN_ID");
		}
		
		#endregion
			
		#region ToJSON 
		
		/// <summary>
		/// Public serializer for one record with full defaults. It calls ToJSON(_object), which
		/// becomes ToJSON(_object, false, true, true) and then _toJSON(false, true, true, false). A
		/// null record gives null.
		/// </summary>
		public static com.sybase.afx.json.JsonObject __toJSON(WELRANO_ORDER_IN_L _object)
		{
			return ToJSON(_object);
 		}

		/// <summary>
		/// Chooses between two chains by flag. With true it behaves like the one-argument form.
		/// With false it goes through ToJSONWithoutBigAttribute to ToJSON(_object, false, false,
		/// true), so the only difference that reaches _toJSON is _includeBigAttribute set to false.
		/// </summary>
		public static com.sybase.afx.json.JsonObject __toJSON(WELRANO_ORDER_IN_L _object, bool _includeBigAttribute)
		{
			if (_includeBigAttribute)
			{
				return ToJSON(_object);
			}
			return ToJSONWithoutBigAttribute(_object);
 		}

		/// <summary>
		/// Passes false for graph building, big attributes and user attributes alike.
		/// </summary>
		internal static com.sybase.afx.json.JsonObject ToJSONWithoutUserAttributes(WELRANO_ORDER_IN_L _object)
		{				
			return ToJSON(_object,false,false,false);
		}

		/// <summary>
		/// Keeps user attributes but passes false for big attributes and graph building.
		/// </summary>
		internal static com.sybase.afx.json.JsonObject ToJSONWithoutBigAttribute(WELRANO_ORDER_IN_L _object)
		{				
			return ToJSON(_object,false,false,true);
		}

		/// <summary>
		/// Default used by most paths: no graph building, with big and user attributes included.
		/// </summary>
		internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_ORDER_IN_L _object)
		{			
			return ToJSON(_object,false,true,true);
		}

		/// <summary>
		/// Caller chooses graph building; big and user attributes default to true.
		/// </summary>
		internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_ORDER_IN_L _object, bool __buildGraph)
		{					
			return ToJSON(_object,__buildGraph,true,true);
		}

		/// <summary>
		/// Caller chooses graph building and big attributes; user attributes default to true.
		/// </summary>
		internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_ORDER_IN_L _object, bool __buildGraph, bool _includeBigAttribute)
		{
			return ToJSON(_object,__buildGraph,_includeBigAttribute,true);
		}
		/// <summary>
		/// The one overload that checks anything before delegating. A null record returns null
		/// instead of calling _toJSON on it, which lets list serialization keep null entries as
		/// null array slots. Non-null records go to the instance method with the three flags as
		/// passed.
		/// </summary>
		internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_ORDER_IN_L _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
		{	
			if (_object == null)
			{
				return null;
			} 
			return _object._toJSON(__buildGraph,_includeBigAttribute,_includeUserAttributes);
		}

	  	/// <summary>
	  	/// Instance default, with the same flag set as the static ToJSON(_object).
	  	/// </summary>
	  	internal com.sybase.afx.json.JsonObject _toJSON()
		{
			return _toJSON(false,true,true);
		}

		/// <summary>
		/// Caller chooses graph building; big and user attributes default to true.
		/// </summary>
		internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph)
		{
			return _toJSON(__buildGraph,true,true);
		}
		/// <summary>
		/// Adds _isOldJson set to false before reaching the full method.
		/// </summary>
		internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
		{
			return _toJSON(__buildGraph,_includeBigAttribute,_includeUserAttributes,false);
		}
		/// <summary>
		/// Builds a new JsonObject on each call and returns it. Every attribute is put in under a
		/// key spelled the same as its property and read through the getter. The four nullable
		/// dates are first turned into strings by DateUtil.ToString, while strings and decimals go
		/// in as their own values.
		/// </summary>
		internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson)
		{		
			com.sybase.afx.json.JsonObject  __json = new com.sybase.afx.json.JsonObject();
			__json.Put("KUNNR", KUNNR);
			__json.Put("VBELN", VBELN);
			// DateUtil.ToString converts the DateTime? here. The same call is used for
			// ZDATA_FATUR, VDATU and PERIOD, so all dates share one text form.
			__json.Put("ERDAT", com.sybase.afx.util.DateUtil.ToString(ERDAT));
			__json.Put("AUART", AUART);
			__json.Put("VBTYP", VBTYP);
			__json.Put("VKORG", VKORG);
			__json.Put("VTWEG", VTWEG);
			__json.Put("SPART", SPART);
			__json.Put("BSTNK", BSTNK);
			__json.Put("POSNR", POSNR);
			__json.Put("MATNR", MATNR);
			__json.Put("ARKTX", ARKTX);
			// Decimals are put in as decimal values with no formatting, so their text form is left
			// to JsonObject, not to this method.
			__json.Put("KWMENG", KWMENG);
			__json.Put("NETWR", NETWR);
			__json.Put("KZWI1", KZWI1);
			__json.Put("ZSTATUS_PEDIDO", ZSTATUS_PEDIDO);
			__json.Put("ZSTATUS_CREDITO", ZSTATUS_CREDITO);
			__json.Put("ZDATA_FATUR", com.sybase.afx.util.DateUtil.ToString(ZDATA_FATUR));
			__json.Put("ZDOC_FATUR", ZDOC_FATUR);
			__json.Put("ZNOTA_FISCAL", ZNOTA_FISCAL);
			__json.Put("ZESTOQUE", ZESTOQUE);
			__json.Put("ICMI", ICMI);
			__json.Put("BX41", BX41);
			__json.Put("BX23", BX23);
            __json.Put("ZDES", ZDES);
            __json.Put("ZVLR_TOTAL", ZVLR_TOTAL);
			__json.Put("VDATU", com.sybase.afx.util.DateUtil.ToString(VDATU));
			__json.Put("AUGRU", AUGRU);
			__json.Put("ZTERM", ZTERM);
			__json.Put("VTEXT", VTEXT);
			__json.Put("INCO1", INCO1);
			__json.Put("BEZEI", BEZEI);
			__json.Put("WERKS", WERKS);
			__json.Put("STATUS", STATUS);
			__json.Put("QTDFAT", QTDFAT);
			__json.Put("QTD_TOT_ORDEM", QTD_TOT_ORDEM);
			__json.Put("QTD_TOT_FATURA", QTD_TOT_FATURA);
			__json.Put("STATUS_TOTAL", STATUS_TOTAL);
			__json.Put("ABSTK", ABSTK);
			__json.Put("ABSTA", ABSTA);
			__json.Put("BSTKD", BSTKD);
			__json.Put("LIFNR", LIFNR);
			__json.Put("ZVLR_TOT_BX41", ZVLR_TOT_BX41);
			__json.Put("ZVLR_TOT_BX13", ZVLR_TOT_BX13);
			__json.Put("KUNNR2", KUNNR2);
			__json.Put("LIFSK", LIFSK);
			__json.Put("BX72", BX72);
			__json.Put("BX82", BX82);
			__json.Put("BX13", BX13);
			__json.Put("ZCOF", ZCOF);
			__json.Put("ZPIS", ZPIS);
			__json.Put("BXZF", BXZF);
			__json.Put("ZVLR_TOT_BX23", ZVLR_TOT_BX23);
			__json.Put("ZVLR_TOT_BX72", ZVLR_TOT_BX72);
			__json.Put("ZVLR_TOT_BX82", ZVLR_TOT_BX82);
			__json.Put("ZVLR_TOT_ZCOF", ZVLR_TOT_ZCOF);
			__json.Put("ZVLR_TOT_ZPIS", ZVLR_TOT_ZPIS);
			__json.Put("ZVLR_TOT_BXZF", ZVLR_TOT_BXZF);
			__json.Put("IHREZ", IHREZ);
			__json.Put("SDABW", SDABW);
			__json.Put("TDLINE", TDLINE);
			__json.Put("NAME1", NAME1);
			__json.Put("LIFNR_VENDEDOR", LIFNR_VENDEDOR);
			__json.Put("LIFNR_SUPERVISOR", LIFNR_SUPERVISOR);
			__json.Put("LIFNR_GESTOR", LIFNR_GESTOR);
			__json.Put("UMREN", UMREN);
			__json.Put("UMREZ", UMREZ);
			__json.Put("STATUS_ORDER", STATUS_ORDER);
			__json.Put("STATUS_ORDER_DESC", STATUS_ORDER_DESC);
			__json.Put("STATUS_BILLING", STATUS_BILLING);
			__json.Put("STATUS_BILLING_DESC", STATUS_BILLING_DESC);
			__json.Put("STATUS_ORDER_COLOR_HEX", STATUS_ORDER_COLOR_HEX);
			__json.Put("STATUS_BILLING_COLOR_HEX", STATUS_BILLING_COLOR_HEX);
			__json.Put("HEAD_STATUS_BILLING_DESC", HEAD_STATUS_BILLING_DESC);
			__json.Put("HEAD_STATUS_BILLING_COL_HEX", HEAD_STATUS_BILLING_COL_HEX);
			__json.Put("HEAD_NETWR", HEAD_NETWR);
			// IS_HEADER is written whatever its value, and the header and item fields around it
			// are all written too, so every record carries the full key set.
			__json.Put("IS_HEADER", IS_HEADER);
			__json.Put("ITEM_VOLUME", ITEM_VOLUME);
			__json.Put("ITEM_CUBAGE", ITEM_CUBAGE);
			__json.Put("ITEM_UNIT_MEASUREMENT", ITEM_UNIT_MEASUREMENT);
			__json.Put("ITEM_COMISSION", ITEM_COMISSION);
			__json.Put("ITEM_ADDITIONAL", ITEM_ADDITIONAL);
			__json.Put("ITEM_RECOMPENSE", ITEM_RECOMPENSE);
			__json.Put("ITEM_COMISSION_RECOMPENSE", ITEM_COMISSION_RECOMPENSE);
			__json.Put("HEADER_IPI_ALIQUOT", HEADER_IPI_ALIQUOT);
			__json.Put("HEADER_IPI_VALUE", HEADER_IPI_VALUE);
			__json.Put("HEADER_ST_ALIQUOT", HEADER_ST_ALIQUOT);
			__json.Put("HEADER_ST_BASE", HEADER_ST_BASE);
			__json.Put("HEADER_ST_VALUE", HEADER_ST_VALUE);
			__json.Put("HEADER_REDUCTION_VALUE", HEADER_REDUCTION_VALUE);
			__json.Put("HEADER_ICMS_BASE", HEADER_ICMS_BASE);
			__json.Put("HEADER_ICMS_VALUE", HEADER_ICMS_VALUE);
			__json.Put("HEADER_PIS_ALIQUOT", HEADER_PIS_ALIQUOT);
			__json.Put("HEADER_COFINS_ALIQUOT", HEADER_COFINS_ALIQUOT);
			__json.Put("HEADER_OBS_TRANSPORT", HEADER_OBS_TRANSPORT);
			__json.Put("HEADER_OBS_COMMERCIAL", HEADER_OBS_COMMERCIAL);
			__json.Put("HEADER_OBS_INVOICE", HEADER_OBS_INVOICE);
			__json.Put("HEADER_CREATED_BY", HEADER_CREATED_BY);
			__json.Put("HEADER_REASON_REFUSAL", HEADER_REASON_REFUSAL);
			__json.Put("HEADER_REASON_REFUSAL_ID", HEADER_REASON_REFUSAL_ID);
			__json.Put("ITEM_REASON_REFUSAL_ID", ITEM_REASON_REFUSAL_ID);
			__json.Put("ITEM_REASON_REFUSAL_DESC", ITEM_REASON_REFUSAL_DESC);
			__json.Put("HEADER_CUBAGE", HEADER_CUBAGE);
			__json.Put("HEADER_VOLUME", HEADER_VOLUME);
			__json.Put("ITEM_DISCOUNT_ADDITIONAL", ITEM_DISCOUNT_ADDITIONAL);
			__json.Put("HEADER_COMISSION", HEADER_COMISSION);
			__json.Put("HEADER_RECOMPENSE", HEADER_RECOMPENSE);
			__json.Put("HEADER_PIS_VALUE", HEADER_PIS_VALUE);
			__json.Put("HEADER_COFINS_VALUE", HEADER_COFINS_VALUE);
			__json.Put("HEADER_TYPE_ORDER", HEADER_TYPE_ORDER);
			__json.Put("ITEM_VALUE_GROSS", ITEM_VALUE_GROSS);
			__json.Put("HEADER_VALUE_NET", HEADER_VALUE_NET);
            __json.Put("HEADER_DISCOUNT_PRICE_LIST", HEADER_DISCOUNT_PRICE_LIST);
            __json.Put("HEADER_DISCOUNT_PAY_COND", HEADER_DISCOUNT_PAY_COND);
			__json.Put("HEADER_DISCOUNT_PRICE_GROUP", HEADER_DISCOUNT_PRICE_GROUP);
			__json.Put("HEADER_DISCOUNT_FREE", HEADER_DISCOUNT_FREE);
			__json.Put("HEADER_DISCOUNT_CUSTOMER", HEADER_DISCOUNT_CUSTOMER);
			__json.Put("HEADER_DISCOUNT_BONUS", HEADER_DISCOUNT_BONUS);
			__json.Put("ITEM_DISCOUNT", ITEM_DISCOUNT);
			__json.Put("HEADER_ICMS_ALIQUOT", HEADER_ICMS_ALIQUOT);
			__json.Put("HEADER_LATITUDE", HEADER_LATITUDE);
			__json.Put("HEADER_LONGITUDE", HEADER_LONGITUDE);
			__json.Put("HEADER_PRICE_LIST_ID", HEADER_PRICE_LIST_ID);
			__json.Put("TYPE_ENTITY", TYPE_ENTITY);
			__json.Put("REASON_REFUSAL_ID", REASON_REFUSAL_ID);
			__json.Put("MOBILE_ID", MOBILE_ID);
			__json.Put("SHIPPING_TYPE", SHIPPING_TYPE);
			__json.Put("SHIPPING_VALUE", SHIPPING_VALUE);
			__json.Put("ADDRESS_BILLING", ADDRESS_BILLING);
			__json.Put("ADDRESS_DELIVERY", ADDRESS_DELIVERY);
			__json.Put("CENTER_DESCRIPTION", CENTER_DESCRIPTION);
			__json.Put("CARRIER_NAME", CARRIER_NAME);
			__json.Put("CARRIER_CITY", CARRIER_CITY);
			__json.Put("REDISPATCHING_NAME", REDISPATCHING_NAME);
			__json.Put("REDISPATCHING_NAME_2", REDISPATCHING_NAME_2);
			__json.Put("ORDER_ID_REF", ORDER_ID_REF);
			__json.Put("PARTNER_TYPE", PARTNER_TYPE);
			__json.Put("FIELD_AUX_1", FIELD_AUX_1);
			__json.Put("FIELD_AUX_2", FIELD_AUX_2);
            __json.Put("CUSTOMER_NAME", CUSTOMER_NAME);
            // Last date conversion; it mirrors the GetNullableDate read of PERIOD so the value can
            // be read back by _fromJSON.
            __json.Put("PERIOD", com.sybase.afx.util.DateUtil.ToString(PERIOD));
            __json.Put("HIERARCHY", HIERARCHY);
            __json.Put("TYPE_SYNC", TYPE_SYNC);			
			__json.Put("VALUE_AUX_1", VALUE_AUX_1);
			__json.Put("VALUE_AUX_2", VALUE_AUX_2);
			__json.Put("VALUE_AUX_3", VALUE_AUX_3);
			__json.Put("PARTNER_CHILDREN_ID", PARTNER_CHILDREN_ID);
			// Returned without further checks. A new attribute must have its own Put before this
			// line, or it will be missing from every serialized record.
			return __json;
		}
		#endregion	

		#region FromJSON lists
		/// <summary>
		/// Public list entry that forwards to FromJSONList, so a null argument gives a null list
		/// rather than an empty one.
		/// </summary>
		public static Sybase.Collections.GenericList<WELRANO_ORDER_IN_L> __fromJSONList(object __array)
		{			
			return FromJSONList(__array);					
		}

	    /// <summary>
	    /// Public list serializer that forwards to ToJSONList(list), which applies no graph
	    /// building and includes big attributes for each element.
	    /// </summary>
	    public static com.sybase.afx.json.JsonArray __toJSONList(Sybase.Collections.GenericList<WELRANO_ORDER_IN_L> __array)
		{					
			return ToJSONList(__array);		
		}
		internal static Sybase.Collections.GenericList<WELRANO_ORDER_IN_L> FromJSONList(object __array)
		{				
			// The cast throws InvalidCastException for anything that is not a JsonArray. A null
			// argument passes through the cast as null and takes the null-list path.
			com.sybase.afx.json.JsonArray _array = (com.sybase.afx.json.JsonArray) __array;
            Sybase.Collections.GenericList<WELRANO_ORDER_IN_L> _list = null;
            if (_array != null)
		    {
		        // Capacity comes from the array count. An array of 3 objects gives a list of 3
		        // entries in the same order, and an empty array gives an empty list, not null.
		        _list = new Sybase.Collections.GenericList<WELRANO_ORDER_IN_L>(_array.Count);
		        foreach (object o in _array)
		        {
			        // Each element is cast to JsonObject, so an element of another type throws and
			        // stops the whole list. A null element becomes a null entry, because FromJSON
			        // returns null for it, which keeps positions aligned with the array.
			        _list.Add(FromJSON((com.sybase.afx.json.JsonObject) o));
				}
			}
			return _list;			
		}
		/// <summary>
		/// Default list form, equal to ToJSONList(_list, false, true).
		/// </summary>
		internal static com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<WELRANO_ORDER_IN_L> _list)
		{
		    return ToJSONList(_list,false);
		}			
		/// <summary>
		/// Passes false for big attributes, so each element goes through ToJSON(element, false,
		/// false, true), the same chain as ToJSONWithoutBigAttribute.
		/// </summary>
		internal static com.sybase.afx.json.JsonArray ToJSONListWithoutBigAttribute(Sybase.Collections.GenericList<WELRANO_ORDER_IN_L> _list)
		{
		    return ToJSONList(_list,false,false);
		}
		/// <summary>
		/// Big attributes default to true here; the caller chooses only graph building.
		/// </summary>
		internal static com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<WELRANO_ORDER_IN_L> _list, bool __buildGraph)
		{	
		    return ToJSONList(_list,__buildGraph,true);		
		}
		internal static com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<WELRANO_ORDER_IN_L> _list, bool __buildGraph, bool __includeBig)
		{	
		    // Stays null when _list is null, so callers get null rather than an empty array,
		    // mirroring FromJSONList.
		    com.sybase.afx.json.JsonArray _array = null;
			if (_list != null)
		    {
		        _array = new com.sybase.afx.json.JsonArray(_list.Count);
		        foreach(WELRANO_ORDER_IN_L __element in _list)
		        {
			        // Each element goes through the static ToJSON, so a null entry becomes a null
			        // slot instead of throwing. For a list [a, null, b] the array holds three
			        // slots with the middle one null, and FromJSONList reads it back to the same
			        // shape.
			        _array.Add(WELRANO_ORDER_IN_L.ToJSON(__element, __buildGraph, __includeBig));
		        }		
			}
			return _array;		
		}
		#endregion		
	}
}
