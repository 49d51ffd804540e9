/*
 * Maps a record of eight string fields to and from JSON objects and arrays, and exposes one shared
 * class metadata instance. Reading runs FromJSONList to FromJSON to _fromJSON, which fills the
 * backing fields directly by key. Writing runs ToJSONList to the ToJSON overloads to _toJSON,
 * which reads through the public properties and puts each value under the same key name. A null
 * object or list gives null rather than an empty result. The public double-underscore methods
 * forward to the internal ones.
 */
using System;
using Sybase.Collections;
namespace CYVANIX
{
public class WELRANO_ORDER_OBS_IN_L : Sybase.Reflection.IClassWithMetaData
{
	/// <summary>
	/// This accessor and the two static ones below all return the same static META_DATA, so every
	/// instance shares one metadata object.
	/// </summary>
	public Sybase.Reflection.ClassMetaData GetClassMetaData() {
		return META_DATA;
	}
	
	public static Sybase.Reflection.ClassMetaData GetMetaData() {
		return META_DATA;
	}
	
	public static Sybase.Reflection.ClassMetaData MetaData {
		get {
			return META_DATA;
		}
	}


	/// <summary>
	/// _init has an empty body here, so all eight properties stay null until they are set or read
	/// from JSON.
	/// </summary>
	public WELRANO_ORDER_OBS_IN_L() {

		_init();
	}
	
	protected void _init() {
	}

	public string ORDER_ID
	{
		get
		{
			return __ORDER_ID;
		}
		set
		{
			__ORDER_ID = value;
		}
	}
	
	public string PARTNER_ID
	{
		get
		{
			return __PARTNER_ID;
		}
		set
		{
			__PARTNER_ID = value;
		}
	}
	
	public string ID
	{
		get
		{
			return __ID;
		}
		set
		{
			__ID = value;
		}
	}
	
	public string OBSERVATION
	{
		get
		{
			return __OBSERVATION;
		}
		set
		{
			__OBSERVATION = value;
		}
	}
	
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
	
	public string SEQUENCE_OBS
	{
		get
		{
			return __SEQUENCE_OBS;
		}
		set
		{
			__SEQUENCE_OBS = value;
		}
	}
	
	public string SALES_ORGANIZATION_ID
	{
		get
		{
			return __SALES_ORGANIZATION_ID;
		}
		set
		{
			__SALES_ORGANIZATION_ID = value;
		}
	}
	
	public string TYPE_SYNC
	{
		get
		{
			return __TYPE_SYNC;
		}
		set
		{
			__TYPE_SYNC = value;
		}
	}
	

	/// <summary>
	/// This is created once, when the type is first used, and is then shared by all instances and
	/// the three metadata accessors.
	/// </summary>
	private static CYVANIX.intrnl.WELRANO_ORDER_OBS_IN_LMetaData META_DATA = new CYVANIX.intrnl.WELRANO_ORDER_OBS_IN_LMetaData();



	private string __ORDER_ID;

	private string __PARTNER_ID;

	private string __ID;

	private string __OBSERVATION;

	private string __MOBILE_ID;

	private string __SEQUENCE_OBS;

	private string __SALES_ORGANIZATION_ID;

	private string __TYPE_SYNC;

		
	public static WELRANO_ORDER_OBS_IN_L __fromJSON(object _json)  {
		return FromJSON(_json);
	}
	/// <summary>
	/// Returns null for null input. Otherwise the argument is cast to JsonObject, so any other
	/// non-null type throws InvalidCastException before the new instance is filled.
	/// </summary>
	internal static WELRANO_ORDER_OBS_IN_L FromJSON(object _json) {
		if (_json == null) {
			return null;
		}
		
		WELRANO_ORDER_OBS_IN_L result = new WELRANO_ORDER_OBS_IN_L();
		result._fromJSON((com.sybase.afx.json.JsonObject)_json);
		return result;
	}
	
	/// <summary>
	/// Assigns the backing fields directly and skips the property setters. The keys match the ones
	/// _toJSON writes.
	/// </summary>
	internal void _fromJSON(com.sybase.afx.json.JsonObject _json) {
		
		__ORDER_ID = (System.String)_json.GetString("ORDER_ID");
		
		__PARTNER_ID = (System.String)_json.GetString("PARTNER_ID");
		
		__ID = (System.String)_json.GetString("ID");
		
		__OBSERVATION = (System.String)_json.GetString("OBSERVATION");
		
		__MOBILE_ID = (System.String)_json.GetString("MOBILE_ID");
		
		__SEQUENCE_OBS = (System.String)_json.GetString("SEQUENCE_OBS");
		
		__SALES_ORGANIZATION_ID = (System.String)_json.GetString("SALES_ORGANIZATION_ID");
		
		__TYPE_SYNC = (System.String)_json.GetString("TYPE_SYNC");
		
	}


	public static com.sybase.afx.json.JsonObject __toJSON(WELRANO_ORDER_OBS_IN_L _object) {
		return ToJSON(_object);
	}
	/// <summary>
	/// When the flag is true this goes through ToJSON(object). When it is false it goes through
	/// ToJSONWithoutBigAttribute, which passes false for big attribute and true for user
	/// attributes.
	/// </summary>
	public static com.sybase.afx.json.JsonObject __toJSON(WELRANO_ORDER_OBS_IN_L _object, bool _includeBigAttribute) {
		if (_includeBigAttribute) {
			return ToJSON(_object);
		}
		return ToJSONWithoutBigAttribute(_object);
	}
	internal static com.sybase.afx.json.JsonObject ToJSONWithoutUserAttributes(WELRANO_ORDER_OBS_IN_L _object) {
		return ToJSON(_object, false, false, false);
	}
	internal static com.sybase.afx.json.JsonObject ToJSONWithoutBigAttribute(WELRANO_ORDER_OBS_IN_L _object) {
		return ToJSON(_object, false, false, true);
	}
	/// <summary>
	/// The defaults here are build graph false, big attribute true and user attributes true. Each
	/// shorter overload fills in the missing flags and ends in the four-argument version.
	/// </summary>
	internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_ORDER_OBS_IN_L _object) {
		return ToJSON(_object, false, true, true);
	}
	internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_ORDER_OBS_IN_L _object, bool __buildGraph) {
		return ToJSON(_object, __buildGraph, true, true);
	}
	internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_ORDER_OBS_IN_L _object, bool __buildGraph, bool _includeBigAttribute) {
		return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
	}
	/// <summary>
	/// Because of this null check, a null entry in a list becomes a null element in the array that
	/// ToJSONList builds.
	/// </summary>
	internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_ORDER_OBS_IN_L _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
		if (_object == null) {
			return null;
		}
		return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
	}
	internal com.sybase.afx.json.JsonObject _toJSON()
	{
		return _toJSON(false, true, true);
	}
	internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph)
	{
		return _toJSON(__buildGraph, true, true);
	}

	internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
	{
		return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
	}

	/// <summary>
	/// Builds a new JsonObject on each call and puts the eight values under fixed keys in this
	/// order, reading them through the properties.
	/// </summary>
	internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson)
	{
		com.sybase.afx.json.JsonObject _json = new com.sybase.afx.json.JsonObject();
		
		_json.Put("ORDER_ID", ORDER_ID);
		
		_json.Put("PARTNER_ID", PARTNER_ID);
		
		_json.Put("ID", ID);
		
		_json.Put("OBSERVATION", OBSERVATION);
		
		_json.Put("MOBILE_ID", MOBILE_ID);
		
		_json.Put("SEQUENCE_OBS", SEQUENCE_OBS);
		
		_json.Put("SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
		
		_json.Put("TYPE_SYNC", TYPE_SYNC);
		
		return _json;
	}


	public static GenericList<WELRANO_ORDER_OBS_IN_L> __fromJSONList(object __array) {
		return FromJSONList(__array);
	}
	
	public static com.sybase.afx.json.JsonArray __toJSONList(GenericList<WELRANO_ORDER_OBS_IN_L> __array) {
		return ToJSONList(__array);
	}
	
	/// <summary>
	/// The cast comes before the null check. A null argument passes the cast and returns null,
	/// while a non-array object throws. Capacity is preset to the array's count, and each element
	/// is cast to JsonObject, so a null element becomes a null entry through FromJSON.
	/// </summary>
	internal static GenericList<WELRANO_ORDER_OBS_IN_L> FromJSONList(object __array) {
		com.sybase.afx.json.JsonArray _array = (com.sybase.afx.json.JsonArray)__array;
		if (_array == null) {
			return null;
		}
		GenericList<WELRANO_ORDER_OBS_IN_L> _list = new GenericList<WELRANO_ORDER_OBS_IN_L>(_array.Count);
		foreach (object item in _array)
		{
			_list.Add(FromJSON((com.sybase.afx.json.JsonObject)item));
		}
		return _list;
	}

	internal static com.sybase.afx.json.JsonArray ToJSONList(GenericList<WELRANO_ORDER_OBS_IN_L> _list) {
		return ToJSONList(_list, false);
	}

	/// <summary>
	/// Passes build graph false and include big false to the three-argument overload.
	/// </summary>
	internal static com.sybase.afx.json.JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_ORDER_OBS_IN_L> _list) {
		return ToJSONList(_list, false, false);
	}
	
	internal static com.sybase.afx.json.JsonArray ToJSONList(GenericList<WELRANO_ORDER_OBS_IN_L> _list, bool __buildGraph) {
		return ToJSONList(_list, __buildGraph, true);
	}

	/// <summary>
	/// The output array keeps the input order and length. For example, a list of three items whose
	/// middle item is null gives a three-element array with null in the middle position.
	/// </summary>
	internal static com.sybase.afx.json.JsonArray ToJSONList(GenericList<WELRANO_ORDER_OBS_IN_L> _list, bool __buildGraph, bool __includeBig) {
		if (_list == null) {
			return null;
		}
		com.sybase.afx.json.JsonArray _json = new com.sybase.afx.json.JsonArray(_list.Count);
		foreach (WELRANO_ORDER_OBS_IN_L item in _list)
		{
			_json.Add(ToJSON(item, __buildGraph, __includeBig));
		}
		return _json;
	}

}
}
