/*
 * Describes one operation parameter by name and DataType, and decides whether a runtime argument
 * value fits that type. IsValidValue handles null first, then maps the type code to the CLR type
 * it accepts. List-typed parameters go to IsValidListType, which picks the required list class
 * from the item type's code and Nullable flag. OperationMetaData.ValidateParameters calls
 * IsValidValue once per argument.
 */
using System;
using System.Collections.Generic;

using com.sybase.afx.util;

using Sybase.Collections;

namespace Sybase.Reflection
{
public class ParameterMetaData {

	// class attributes
	private static ParameterMetaDataList __EMPTY_LIST = new ParameterMetaDataList(0);

	protected string __name = "";

	protected DataType __dataType;

	private AttributeMetaData __hiddenAttribute;

	public string Name {
		get { return GetName(); }
		set { SetName(value); }
	}

	public AttributeMetaData HiddenAttribute  {
		get
		{
			return __hiddenAttribute;
		}
		set
		{
			__hiddenAttribute = value;
		}

	}


	public DataType DataType {
		get { return GetDataType(); }
		set { SetDataType(value); }
	}

	public ParameterMetaData() : base() {
	}

	/// <summary>
	/// Returns one shared empty list on every call, so additions to it are seen by all callers.
	/// </summary>
	public static ParameterMetaDataList GetEMPTY_LIST() {
		return __EMPTY_LIST;
	}

	private static void SetEMPTY_LIST(ParameterMetaDataList _EMPTY_LIST) {
		__EMPTY_LIST = _EMPTY_LIST;
	}

	public ParameterMetaData InitName(string _name) {
		SetName(_name);
		return this;
	}

	public string GetName() {
		return this.__name;
	}

	public void SetName(string _name) {
		this.__name = _name;
	}

	public ParameterMetaData InitDataType(DataType _dataType) {
		SetDataType(_dataType);
		return this;
	}

	public DataType GetDataType() {
		return this.__dataType;
	}

	public void SetDataType(DataType _dataType) {
		this.__dataType = _dataType;
	}

	public ParameterMetaData FinishInit() {
		return this;
	}

	public bool IsValidValue(Object value) {
		
		// Null passes only when the type is marked Nullable or its code is VOID, so a null for a
		// non-nullable INT is rejected before the switch.
		if(value == null) {
			if(this.DataType.Nullable || this.DataType.Code == DataType.VOID)
				return true;
			else
				return false;
		}
		
		// Matching uses the exact boxed CLR type, with no widening or conversion: an INT parameter
		// accepts 5 but rejects 5L or 5.0. Codes not listed fall through to default and pass.
		switch(this.DataType.Code) {
		case DataType.VOID :
			return true;
		// VOID and OBJECT accept any non-null value.
		case DataType.OBJECT :
			return true;		
		case DataType.BOOLEAN :
			// A boxed nullable that holds a value is boxed as its underlying type, so both tests
			// here match the same objects.
			if(value is Boolean || value is bool?){
				return true;
			}
			else
				return false;
		case DataType.STRING :
			if(value is String) {
				return true;
			}
			else
				return false;
		case DataType.BINARY :
			if(value is Byte[]) {
				return true;
			}
			else
				return false;
		case DataType.CHAR :
			if(value is Char || value is char?) {
				return true;
			}
			else
				return false;
		case DataType.BYTE :
			if(value is Byte || value is byte?) {
				return true;
			}
			else
				return false;
		case DataType.SHORT :
			if(value is Int16 || value is short?){
				return true;
			}
			else
				return false;
		case DataType.INT :
			if(value is Int32 || value is int?){
				return true;
			}
			else
				return false;
		case DataType.LONG :
			if(value is Int64 || value is long?){
				return true;
			}
			else
				return false;
		// INTEGER and DECIMAL both require decimal, matching IntegerValue, which stores its value
		// as decimal.
		case DataType.INTEGER :
		case DataType.DECIMAL :
			if(value is Decimal || value is decimal?){
				return true;
			}
			else
				return false;
		case DataType.FLOAT :
			if(value is Single || value is float?){
				return true;
			}
			else
				return false;
		case DataType.DOUBLE :
			if(value is Double || value is double?){
				return true;
			}
			else
				return false;
		// DATE, TIME and DATE_TIME all accept any DateTime; which date or time parts are set is
		// not checked.
		case DataType.DATE :
		case DataType.TIME :
		case DataType.DATE_TIME :
			if(value is DateTime || value is DateTime?){
				return true;
			}
			else
				return false;
		// Only the list object's class is checked; its elements are never inspected.
		case DataType.LIST :
			return IsValidListType(value);
		default :
			return true;
		}
	}

	/// <summary>
	/// The item type's Nullable flag selects which class must match. Nullable INT items need
	/// NullableIntList and non-nullable ones need IntList, and the other class is rejected even
	/// though it holds the same kind of value.
	/// </summary>
	private bool IsValidListType(Object value) {
        DataType itemType = this.DataType.ItemType;
		switch(itemType.Code) {

		// OBJECT items accept any System.Collections.IList, the only case not tied to one list
		// class.
		case DataType.OBJECT :
			if(value is System.Collections.IList){
				return true;
			}
			else
				return false;
		case DataType.BOOLEAN :
			if(itemType.Nullable  &&  value is NullableBooleanList
					|| !itemType.Nullable &&  value is BooleanList) {
				return true;
			}
			else
				return false;
		case DataType.STRING :
			if(itemType.Nullable  &&  value is NullableStringList
					|| !itemType.Nullable &&  value is StringList) {
				return true;
			}
			else
				return false;
		case DataType.BINARY :
			if(itemType.Nullable  &&  value is NullableBinaryList
					|| !itemType.Nullable &&  value is BinaryList) {
				return true;
			}
			else
				return false;
		case DataType.CHAR :
			if(itemType.Nullable  &&  value is NullableCharList
					|| !itemType.Nullable &&  value is CharList) {
				return true;
			}
			else
				return false;
		case DataType.BYTE :
			if(itemType.Nullable  &&  value is NullableByteList
					|| !itemType.Nullable &&  value is ByteList) {
				return true;
			}
			else
				return false;
		case DataType.SHORT :
			if(itemType.Nullable  &&  value is NullableShortList
					|| !itemType.Nullable &&  value is ShortList) {
				return true;
			}
			else
				return false;
		case DataType.INT :
			if(itemType.Nullable  &&  value is NullableIntList
					|| !itemType.Nullable &&  value is IntList) {
				return true;
			}
			else
				return false;
		case DataType.LONG :
			if(itemType.Nullable  &&  value is NullableLongList
					|| !itemType.Nullable &&  value is LongList) {
				return true;
			}
			else
				return false;
		// Unlike scalar values, INTEGER and DECIMAL items map to different list classes,
		// IntegerList and DecimalList.
		case DataType.INTEGER :
			if(itemType.Nullable  &&  value is NullableIntegerList
					|| !itemType.Nullable &&  value is IntegerList) {
				return true;
			}
			else
				return false;
		case DataType.DECIMAL :
			if(itemType.Nullable  &&  value is NullableDecimalList
					|| !itemType.Nullable &&  value is DecimalList) {
				return true;
			}
			else
				return false;
		case DataType.FLOAT :
			if(itemType.Nullable  &&  value is NullableFloatList
					|| !itemType.Nullable &&  value is FloatList) {
				return true;
			}
			else
				return false;
		case DataType.DOUBLE :
			if(itemType.Nullable  &&  value is NullableDoubleList
					|| !itemType.Nullable &&  value is DoubleList) {
				return true;
			}
			else
				return false;
		case DataType.DATE :
			if(itemType.Nullable  &&  value is NullableDateList
					|| !itemType.Nullable &&  value is DateList) {
				return true;
			}
			else
				return false;
		case DataType.TIME :
			if(itemType.Nullable  &&  value is NullableTimeList
					|| !itemType.Nullable &&  value is TimeList) {
				return true;
			}
			else
				return false;
		case DataType.DATE_TIME :
			if(itemType.Nullable  &&  value is NullableDateTimeList
					|| !itemType.Nullable &&  value is DateTimeList) {
				return true;
			}
			else
				return false;
		// Item codes not listed, such as a nested LIST, pass without a class check.
		default :
			return true;
		}
	}
}
}
