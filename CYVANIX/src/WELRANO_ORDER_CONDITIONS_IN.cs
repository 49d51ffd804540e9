/*
 * Carries one record of order condition data as a plain property bag and converts it to and from
 * the com.sybase.afx.json JsonObject form. Reading goes through FromJSON to _fromJSON, which
 * copies 56 named keys straight into the backing fields. Writing goes through a chain of ToJSON
 * and _toJSON overloads. They fill in default flags and end in the four-flag _toJSON, which puts
 * the same 56 keys in declaration order. The list helpers wrap these per-item calls for JsonArray
 * and GenericList. The only shared state is the static META_DATA instance, which all three
 * metadata accessors return.
 */
using System;
using Sybase.Reflection;
using Sybase.Persistence;
using Sybase.Collections;
using CYVANIX.intrnl;
using com.sybase.afx.json;
using com.sybase.afx.util;

namespace CYVANIX
{
/// <summary>
/// Implements IClassWithMetaData, so callers holding the interface get the same static META_DATA
/// object as callers using the static accessors.
/// </summary>
public class WELRANO_ORDER_CONDITIONS_IN : IClassWithMetaData
{
public ClassMetaData GetClassMetaData()
{
return META_DATA;
}
/// <summary>
/// The static accessors let code reach the metadata without an instance, and they return the same
/// reference as GetClassMetaData.
/// </summary>
public static ClassMetaData GetMetaData()
{
return META_DATA;
}
public static ClassMetaData MetaData
{
get
{
return META_DATA;
}
}
/// <summary>
/// Leaves the strings and CONPRICDAT null and the numeric fields at zero until they are set or
/// filled by _fromJSON.
/// </summary>
public WELRANO_ORDER_CONDITIONS_IN()
: base()
{
  this._init();
}
protected void _init()
{
}
/// <summary>
/// Created once when the type is initialized and shared by all instances, so GetClassMetaData,
/// GetMetaData and MetaData can never return different objects.
/// </summary>
private static WELRANO_ORDER_CONDITIONS_INMetaData META_DATA = new WELRANO_ORDER_CONDITIONS_INMetaData();
/// <summary>
/// Each backing field holds its value exactly as assigned or read, and no setter checks or trims
/// it. _fromJSON writes these fields directly rather than through the setters.
/// </summary>
private string __ITM_NUMBER;
public string ITM_NUMBER
{
get
{
return this.__ITM_NUMBER;
}
set
{
  this.__ITM_NUMBER=value;
}
}
private string __COND_ST_NO;
public string COND_ST_NO
{
get
{
return this.__COND_ST_NO;
}
set
{
  this.__COND_ST_NO=value;
}
}
private string __COND_COUNT;
public string COND_COUNT
{
get
{
return this.__COND_COUNT;
}
set
{
  this.__COND_COUNT=value;
}
}
private string __COND_TYPE;
public string COND_TYPE
{
get
{
return this.__COND_TYPE;
}
set
{
  this.__COND_TYPE=value;
}
}
/// <summary>
/// This field is decimal and not nullable, so once it is stored an absent value can't be told apart
/// from zero. The same holds for the other decimal and double fields.
/// </summary>
private decimal __COND_VALUE;
public decimal COND_VALUE
{
get
{
return this.__COND_VALUE;
}
set
{
  this.__COND_VALUE=value;
}
}
private string __CURRENCY;
public string CURRENCY
{
get
{
return this.__CURRENCY;
}
set
{
  this.__CURRENCY=value;
}
}
private string __COND_UNIT;
public string COND_UNIT
{
get
{
return this.__COND_UNIT;
}
set
{
  this.__COND_UNIT=value;
}
}
private decimal __COND_P_UNT;
public decimal COND_P_UNT
{
get
{
return this.__COND_P_UNT;
}
set
{
  this.__COND_P_UNT=value;
}
}
private string __CURR_ISO;
public string CURR_ISO
{
get
{
return this.__CURR_ISO;
}
set
{
  this.__CURR_ISO=value;
}
}
private string __CD_UNT_ISO;
public string CD_UNT_ISO
{
get
{
return this.__CD_UNT_ISO;
}
set
{
  this.__CD_UNT_ISO=value;
}
}
private string __REFOBJTYPE;
public string REFOBJTYPE
{
get
{
return this.__REFOBJTYPE;
}
set
{
  this.__REFOBJTYPE=value;
}
}
private string __REFOBJKEY;
public string REFOBJKEY
{
get
{
return this.__REFOBJKEY;
}
set
{
  this.__REFOBJKEY=value;
}
}
private string __REFLOGSYS;
public string REFLOGSYS
{
get
{
return this.__REFLOGSYS;
}
set
{
  this.__REFLOGSYS=value;
}
}
private string __APPLICATIO;
public string APPLICATIO
{
get
{
return this.__APPLICATIO;
}
set
{
  this.__APPLICATIO=value;
}
}
/// <summary>
/// The only nullable field: it stays null when no date is set, and it is written through
/// DateUtil.ToString rather than put as a DateTime.
/// </summary>
private DateTime? __CONPRICDAT;
public DateTime? CONPRICDAT
{
get
{
return this.__CONPRICDAT;
}
set
{
  this.__CONPRICDAT=value;
}
}
private string __CALCTYPCON;
public string CALCTYPCON
{
get
{
return this.__CALCTYPCON;
}
set
{
  this.__CALCTYPCON=value;
}
}
private decimal __CONBASEVAL;
public decimal CONBASEVAL
{
get
{
return this.__CONBASEVAL;
}
set
{
  this.__CONBASEVAL=value;
}
}
private decimal __CONEXCHRAT;
public decimal CONEXCHRAT
{
get
{
return this.__CONEXCHRAT;
}
set
{
  this.__CONEXCHRAT=value;
}
}
private decimal __NUMCONVERT;
public decimal NUMCONVERT
{
get
{
return this.__NUMCONVERT;
}
set
{
  this.__NUMCONVERT=value;
}
}
private decimal __DENOMINATO;
public decimal DENOMINATO
{
get
{
return this.__DENOMINATO;
}
set
{
  this.__DENOMINATO=value;
}
}
private string __CONDTYPE;
public string CONDTYPE
{
get
{
return this.__CONDTYPE;
}
set
{
  this.__CONDTYPE=value;
}
}
private string __STAT_CON;
public string STAT_CON
{
get
{
return this.__STAT_CON;
}
set
{
  this.__STAT_CON=value;
}
}
private string __SCALETYPE;
public string SCALETYPE
{
get
{
return this.__SCALETYPE;
}
set
{
  this.__SCALETYPE=value;
}
}
private string __ACCRUALS;
public string ACCRUALS
{
get
{
return this.__ACCRUALS;
}
set
{
  this.__ACCRUALS=value;
}
}
private string __CONINVOLST;
public string CONINVOLST
{
get
{
return this.__CONINVOLST;
}
set
{
  this.__CONINVOLST=value;
}
}
private string __CONDORIGIN;
public string CONDORIGIN
{
get
{
return this.__CONDORIGIN;
}
set
{
  this.__CONDORIGIN=value;
}
}
private string __GROUPCOND;
public string GROUPCOND
{
get
{
return this.__GROUPCOND;
}
set
{
  this.__GROUPCOND=value;
}
}
private string __COND_UPDAT;
public string COND_UPDAT
{
get
{
return this.__COND_UPDAT;
}
set
{
  this.__COND_UPDAT=value;
}
}
private string __ACCESS_SEQ;
public string ACCESS_SEQ
{
get
{
return this.__ACCESS_SEQ;
}
set
{
  this.__ACCESS_SEQ=value;
}
}
/// <summary>
/// CONDCOUNT is a separate field and JSON key from COND_COUNT, as CONDVALUE is from COND_VALUE and
/// CONDTYPE from COND_TYPE. Each pair is read and written independently.
/// </summary>
private string __CONDCOUNT;
public string CONDCOUNT
{
get
{
return this.__CONDCOUNT;
}
set
{
  this.__CONDCOUNT=value;
}
}
private decimal __ROUNDOFFDI;
public decimal ROUNDOFFDI
{
get
{
return this.__ROUNDOFFDI;
}
set
{
  this.__ROUNDOFFDI=value;
}
}
private decimal __CONDVALUE;
public decimal CONDVALUE
{
get
{
return this.__CONDVALUE;
}
set
{
  this.__CONDVALUE=value;
}
}
private string __CURRENCY_2;
public string CURRENCY_2
{
get
{
return this.__CURRENCY_2;
}
set
{
  this.__CURRENCY_2=value;
}
}
private string __CURR_ISO_2;
public string CURR_ISO_2
{
get
{
return this.__CURR_ISO_2;
}
set
{
  this.__CURR_ISO_2=value;
}
}
private string __CONDCNTRL;
public string CONDCNTRL
{
get
{
return this.__CONDCNTRL;
}
set
{
  this.__CONDCNTRL=value;
}
}
private string __CONDISACTI;
public string CONDISACTI
{
get
{
return this.__CONDISACTI;
}
set
{
  this.__CONDISACTI=value;
}
}
private string __CONDCLASS;
public string CONDCLASS
{
get
{
return this.__CONDCLASS;
}
set
{
  this.__CONDCLASS=value;
}
}
/// <summary>
/// Held as double, unlike the decimal amounts, so it goes into JSON as a boxed double and is read
/// back with GetDouble, as FACTCONBAS is.
/// </summary>
private double __FACTBASVAL;
public double FACTBASVAL
{
get
{
return this.__FACTBASVAL;
}
set
{
  this.__FACTBASVAL=value;
}
}
private string __SCALEBASIN;
public string SCALEBASIN
{
get
{
return this.__SCALEBASIN;
}
set
{
  this.__SCALEBASIN=value;
}
}
private decimal __SCALBASVAL;
public decimal SCALBASVAL
{
get
{
return this.__SCALBASVAL;
}
set
{
  this.__SCALBASVAL=value;
}
}
private string __UNITMEASUR;
public string UNITMEASUR
{
get
{
return this.__UNITMEASUR;
}
set
{
  this.__UNITMEASUR=value;
}
}
private string __ISO_UNIT;
public string ISO_UNIT
{
get
{
return this.__ISO_UNIT;
}
set
{
  this.__ISO_UNIT=value;
}
}
private string __CURRENCKEY;
public string CURRENCKEY
{
get
{
return this.__CURRENCKEY;
}
set
{
  this.__CURRENCKEY=value;
}
}
private string __CURRENISO;
public string CURRENISO
{
get
{
return this.__CURRENISO;
}
set
{
  this.__CURRENISO=value;
}
}
private string __CONDINCOMP;
public string CONDINCOMP
{
get
{
return this.__CONDINCOMP;
}
set
{
  this.__CONDINCOMP=value;
}
}
private string __CONDCONFIG;
public string CONDCONFIG
{
get
{
return this.__CONDCONFIG;
}
set
{
  this.__CONDCONFIG=value;
}
}
private string __CONDCHAMAN;
public string CONDCHAMAN
{
get
{
return this.__CONDCHAMAN;
}
set
{
  this.__CONDCHAMAN=value;
}
}
private string __COND_NO;
public string COND_NO
{
get
{
return this.__COND_NO;
}
set
{
  this.__COND_NO=value;
}
}
private string __TAX_CODE;
public string TAX_CODE
{
get
{
return this.__TAX_CODE;
}
set
{
  this.__TAX_CODE=value;
}
}
private string __VARCOND;
public string VARCOND
{
get
{
return this.__VARCOND;
}
set
{
  this.__VARCOND=value;
}
}
private string __ACCOUNTKEY;
public string ACCOUNTKEY
{
get
{
return this.__ACCOUNTKEY;
}
set
{
  this.__ACCOUNTKEY=value;
}
}
private string __ACCOUNT_KE;
public string ACCOUNT_KE
{
get
{
return this.__ACCOUNT_KE;
}
set
{
  this.__ACCOUNT_KE=value;
}
}
private string __WT_WITHCD;
public string WT_WITHCD
{
get
{
return this.__WT_WITHCD;
}
set
{
  this.__WT_WITHCD=value;
}
}
private string __STRUCTCOND;
public string STRUCTCOND
{
get
{
return this.__STRUCTCOND;
}
set
{
  this.__STRUCTCOND=value;
}
}
private double __FACTCONBAS;
public double FACTCONBAS
{
get
{
return this.__FACTCONBAS;
}
set
{
  this.__FACTCONBAS=value;
}
}
private string __CONDCOINHD;
public string CONDCOINHD
{
get
{
return this.__CONDCOINHD;
}
set
{
  this.__CONDCOINHD=value;
}
}
/// <summary>
/// Public entry point that only forwards to FromJSON.
/// </summary>
public static WELRANO_ORDER_CONDITIONS_IN __fromJSON(object _json)
{
  return FromJSON(_json);
}
/// <summary>
/// Expects _json to be a JsonObject; any other non-null type makes the cast throw
/// InvalidCastException.
/// </summary>
internal static WELRANO_ORDER_CONDITIONS_IN FromJSON(object _json)
{
  // A null input gives a null result rather than an empty object. FromJSONList relies on this to
  // keep null array entries as null list items.
  if (_json == null)
  return null;
WELRANO_ORDER_CONDITIONS_IN o = new WELRANO_ORDER_CONDITIONS_IN();
// Builds a fresh instance before copying, so parsing never changes an existing object.
o._fromJSON((JsonObject)_json); return o;
}
/// <summary>
/// Overwrites all 56 fields in place from the keys of the same names, reading into the fields
/// directly. Calling it on an existing instance therefore replaces its earlier values.
/// </summary>
internal void _fromJSON(JsonObject _json)
{
this.__ITM_NUMBER = _json.GetString("ITM_NUMBER");
this.__COND_ST_NO = _json.GetString("COND_ST_NO");
this.__COND_COUNT = _json.GetString("COND_COUNT");
this.__COND_TYPE = _json.GetString("COND_TYPE");
// Decimal keys are read with GetDecimal and the two double keys with GetDouble, matching the field
// types. The numeric type that _toJSON boxes for a key is the one read back here.
this.__COND_VALUE = _json.GetDecimal("COND_VALUE");
this.__CURRENCY = _json.GetString("CURRENCY");
this.__COND_UNIT = _json.GetString("COND_UNIT");
this.__COND_P_UNT = _json.GetDecimal("COND_P_UNT");
this.__CURR_ISO = _json.GetString("CURR_ISO");
this.__CD_UNT_ISO = _json.GetString("CD_UNT_ISO");
this.__REFOBJTYPE = _json.GetString("REFOBJTYPE");
this.__REFOBJKEY = _json.GetString("REFOBJKEY");
this.__REFLOGSYS = _json.GetString("REFLOGSYS");
this.__APPLICATIO = _json.GetString("APPLICATIO");
// Read as a nullable date, pairing with the DateUtil.ToString text form that _toJSON writes for
// this key.
this.__CONPRICDAT = _json.GetNullableDate("CONPRICDAT");
this.__CALCTYPCON = _json.GetString("CALCTYPCON");
this.__CONBASEVAL = _json.GetDecimal("CONBASEVAL");
this.__CONEXCHRAT = _json.GetDecimal("CONEXCHRAT");
this.__NUMCONVERT = _json.GetDecimal("NUMCONVERT");
this.__DENOMINATO = _json.GetDecimal("DENOMINATO");
this.__CONDTYPE = _json.GetString("CONDTYPE");
this.__STAT_CON = _json.GetString("STAT_CON");
this.__SCALETYPE = _json.GetString("SCALETYPE");
this.__ACCRUALS = _json.GetString("ACCRUALS");
this.__CONINVOLST = _json.GetString("CONINVOLST");
this.__CONDORIGIN = _json.GetString("CONDORIGIN");
this.__GROUPCOND = _json.GetString("GROUPCOND");
this.__COND_UPDAT = _json.GetString("COND_UPDAT");
this.__ACCESS_SEQ = _json.GetString("ACCESS_SEQ");
this.__CONDCOUNT = _json.GetString("CONDCOUNT");
this.__ROUNDOFFDI = _json.GetDecimal("ROUNDOFFDI");
this.__CONDVALUE = _json.GetDecimal("CONDVALUE");
this.__CURRENCY_2 = _json.GetString("CURRENCY_2");
this.__CURR_ISO_2 = _json.GetString("CURR_ISO_2");
this.__CONDCNTRL = _json.GetString("CONDCNTRL");
this.__CONDISACTI = _json.GetString("CONDISACTI");
this.__CONDCLASS = _json.GetString("CONDCLASS");
this.__FACTBASVAL = _json.GetDouble("FACTBASVAL");
this.__SCALEBASIN = _json.GetString("SCALEBASIN");
this.__SCALBASVAL = _json.GetDecimal("SCALBASVAL");
this.__UNITMEASUR = _json.GetString("UNITMEASUR");
this.__ISO_UNIT = _json.GetString("ISO_UNIT");
this.__CURRENCKEY = _json.GetString("CURRENCKEY");
this.__CURRENISO = _json.GetString("CURRENISO");
this.__CONDINCOMP = _json.GetString("CONDINCOMP");
this.__CONDCONFIG = _json.GetString("CONDCONFIG");
this.__CONDCHAMAN = _json.GetString("CONDCHAMAN");
this.__COND_NO = _json.GetString("COND_NO");
this.__TAX_CODE = _json.GetString("TAX_CODE");
this.__VARCOND = _json.GetString("VARCOND");
this.__ACCOUNTKEY = _json.GetString("ACCOUNTKEY");
this.__ACCOUNT_KE = _json.GetString("ACCOUNT_KE");
this.__WT_WITHCD = _json.GetString("WT_WITHCD");
this.__STRUCTCOND = _json.GetString("STRUCTCOND");
this.__FACTCONBAS = _json.GetDouble("FACTCONBAS");
this.__CONDCOINHD = _json.GetString("CONDCOINHD");
}
/// <summary>
/// Forwards to ToJSON, which passes buildGraph false and both include flags true.
/// </summary>
public static JsonObject __toJSON(WELRANO_ORDER_CONDITIONS_IN _object)
{
  return ToJSON(_object);
}
/// <summary>
/// Chooses between ToJSON, which includes big attributes, and ToJSONWithoutBigAttribute. Passing
/// false ends in ToJSON(_object, false, false, true), so user attributes stay included.
/// </summary>
public static JsonObject __toJSON(WELRANO_ORDER_CONDITIONS_IN _object, bool _includeBigAttribute)
{
  if (_includeBigAttribute)
  return ToJSON(_object);
  else
  return ToJSONWithoutBigAttribute(_object);
}
/// <summary>
/// Passes false for all three flags: no graph, no big attributes and no user attributes.
/// </summary>
internal static JsonObject ToJSONWithoutUserAttributes(WELRANO_ORDER_CONDITIONS_IN _object)
{
  return ToJSON(_object, false, false, false);
}
internal static JsonObject ToJSONWithoutBigAttribute(WELRANO_ORDER_CONDITIONS_IN _object)
{
  return ToJSON(_object, false, false, true);
}
/// <summary>
/// Default path: buildGraph false, with big and user attributes included.
/// </summary>
internal static JsonObject ToJSON(WELRANO_ORDER_CONDITIONS_IN _object)
{
  return ToJSON(_object, false, true, true);
}
/// <summary>
/// This overload and the next fill each missing flag with true, so leaving out an argument includes
/// that attribute group.
/// </summary>
internal static JsonObject ToJSON(WELRANO_ORDER_CONDITIONS_IN _object, bool __buildGraph)
{
  return ToJSON(_object, __buildGraph, true, true);
}
internal static JsonObject ToJSON(WELRANO_ORDER_CONDITIONS_IN _object, bool __buildGraph, bool _includeBigAttribute)
{
  return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
}
/// <summary>
/// All the static ToJSON overloads end here and hand the flags to the instance method.
/// </summary>
internal static JsonObject ToJSON(WELRANO_ORDER_CONDITIONS_IN _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
{
  // A null object gives null, so ToJSONList puts null into the array for a null list item.
  if (_object == null)
  return null;
  return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
}
/// <summary>
/// The instance overloads supply the same defaults as the static ones: buildGraph false, big and
/// user attributes true, and _isOldJson false.
/// </summary>
internal JsonObject _toJSON()
{
  return _toJSON(false, true, true);
}
 internal JsonObject _toJSON(bool __buildGraph)
{
  return _toJSON(__buildGraph, true, true);
}
 internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
{
  return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
}
 /// <summary>
 /// Builds a new JsonObject on each call, so changing the result doesn't touch this instance or any
 /// earlier result.
 /// </summary>
 internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson)
{
  JsonObject _json = new JsonObject();
// Values are read through the public getters and boxed as object before Put, so a null string is
// passed to Put as null.
_json.Put("ITM_NUMBER", (object)this.ITM_NUMBER);
_json.Put("COND_ST_NO", (object)this.COND_ST_NO);
_json.Put("COND_COUNT", (object)this.COND_COUNT);
_json.Put("COND_TYPE", (object)this.COND_TYPE);
_json.Put("COND_VALUE", (object)this.COND_VALUE);
_json.Put("CURRENCY", (object)this.CURRENCY);
_json.Put("COND_UNIT", (object)this.COND_UNIT);
_json.Put("COND_P_UNT", (object)this.COND_P_UNT);
_json.Put("CURR_ISO", (object)this.CURR_ISO);
_json.Put("CD_UNT_ISO", (object)this.CD_UNT_ISO);
_json.Put("REFOBJTYPE", (object)this.REFOBJTYPE);
_json.Put("REFOBJKEY", (object)this.REFOBJKEY);
_json.Put("REFLOGSYS", (object)this.REFLOGSYS);
_json.Put("APPLICATIO", (object)this.APPLICATIO);
// The date goes in as text from DateUtil.ToString, not as a DateTime, which is why _fromJSON reads
// it back with GetNullableDate.
_json.Put("CONPRICDAT", (object) DateUtil.ToString(this.CONPRICDAT));
_json.Put("CALCTYPCON", (object)this.CALCTYPCON);
_json.Put("CONBASEVAL", (object)this.CONBASEVAL);
_json.Put("CONEXCHRAT", (object)this.CONEXCHRAT);
_json.Put("NUMCONVERT", (object)this.NUMCONVERT);
_json.Put("DENOMINATO", (object)this.DENOMINATO);
_json.Put("CONDTYPE", (object)this.CONDTYPE);
_json.Put("STAT_CON", (object)this.STAT_CON);
_json.Put("SCALETYPE", (object)this.SCALETYPE);
_json.Put("ACCRUALS", (object)this.ACCRUALS);
_json.Put("CONINVOLST", (object)this.CONINVOLST);
_json.Put("CONDORIGIN", (object)this.CONDORIGIN);
_json.Put("GROUPCOND", (object)this.GROUPCOND);
_json.Put("COND_UPDAT", (object)this.COND_UPDAT);
_json.Put("ACCESS_SEQ", (object)this.ACCESS_SEQ);
_json.Put("CONDCOUNT", (object)this.CONDCOUNT);
_json.Put("ROUNDOFFDI", (object)this.ROUNDOFFDI);
_json.Put("CONDVALUE", (object)this.CONDVALUE);
_json.Put("CURRENCY_2", (object)this.CURRENCY_2);
_json.Put("CURR_ISO_2", (object)this.CURR_ISO_2);
_json.Put("CONDCNTRL", (object)this.CONDCNTRL);
_json.Put("CONDISACTI", (object)this.CONDISACTI);
_json.Put("CONDCLASS", (object)this.CONDCLASS);
_json.Put("FACTBASVAL", (object)this.FACTBASVAL);
_json.Put("SCALEBASIN", (object)this.SCALEBASIN);
_json.Put("SCALBASVAL", (object)this.SCALBASVAL);
_json.Put("UNITMEASUR", (object)this.UNITMEASUR);
_json.Put("ISO_UNIT", (object)this.ISO_UNIT);
_json.Put("CURRENCKEY", (object)this.CURRENCKEY);
_json.Put("CURRENISO", (object)this.CURRENISO);
_json.Put("CONDINCOMP", (object)this.CONDINCOMP);
_json.Put("CONDCONFIG", (object)this.CONDCONFIG);
_json.Put("CONDCHAMAN", (object)this.CONDCHAMAN);
_json.Put("COND_NO", (object)this.COND_NO);
_json.Put("TAX_CODE", (object)this.TAX_CODE);
_json.Put("VARCOND", (object)this.VARCOND);
_json.Put("ACCOUNTKEY", (object)this.ACCOUNTKEY);
_json.Put("ACCOUNT_KE", (object)this.ACCOUNT_KE);
_json.Put("WT_WITHCD", (object)this.WT_WITHCD);
_json.Put("STRUCTCOND", (object)this.STRUCTCOND);
_json.Put("FACTCONBAS", (object)this.FACTCONBAS);
_json.Put("CONDCOINHD", (object)this.CONDCOINHD);
  return _json;
}
/// <summary>
/// Casts the argument to JsonArray first. A null argument survives the cast and gives null, while a
/// non-array throws InvalidCastException.
/// </summary>
internal static GenericList<WELRANO_ORDER_CONDITIONS_IN> FromJSONList(object __array)
{
  JsonArray _jsonarray = (JsonArray)__array;
  if (_jsonarray == null)
  return null;
  GenericList<WELRANO_ORDER_CONDITIONS_IN> _list = new GenericList<WELRANO_ORDER_CONDITIONS_IN>(_jsonarray.Count);
  // Each element is cast to JsonObject and parsed in array order into a list sized to the array
  // count up front; null elements become null items.
  foreach (object _json in _jsonarray)
  _list.Add(FromJSON((JsonObject)_json));
return _list;
}
public static GenericList<WELRANO_ORDER_CONDITIONS_IN> __fromJSONList(object __array)
{
  return FromJSONList(__array);
}
public static JsonArray __toJSONList(GenericList<WELRANO_ORDER_CONDITIONS_IN> __array)
{
  return ToJSONList(__array);
}
/// <summary>
/// Default list path: buildGraph false, with big attributes included.
/// </summary>
internal static JsonArray ToJSONList(GenericList<WELRANO_ORDER_CONDITIONS_IN> _list)
{
  return ToJSONList(_list, false);
}
/// <summary>
/// Passes false for both flags, so each item goes through ToJSON(_object, false, false), which
/// still includes user attributes.
/// </summary>
internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_ORDER_CONDITIONS_IN> _list)
{
  return ToJSONList(_list, false, false);
}
internal static JsonArray ToJSONList(GenericList<WELRANO_ORDER_CONDITIONS_IN> _list, bool __buildGraph)
{
  return ToJSONList(_list, __buildGraph, true);
}
/// <summary>
/// Maps items one to one, in list order, through the three-flag ToJSON, so user attributes are
/// included for each item.
/// </summary>
internal static JsonArray ToJSONList(GenericList<WELRANO_ORDER_CONDITIONS_IN> _list, bool __buildGraph, bool __includeBig)
{
  // A null list gives null, not an empty array.
  if (_list == null)
  return null;

  JsonArray _jsonarray = new JsonArray(_list.Count);
  foreach (WELRANO_ORDER_CONDITIONS_IN _object in _list)
  _jsonarray.Add(ToJSON(_object, __buildGraph, __includeBig));
return _jsonarray;
}
}
}
