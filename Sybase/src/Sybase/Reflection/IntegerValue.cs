/*
 * Wraps a value for DataType.INTEGER, stored as decimal rather than int. This matches
 * ParameterMetaData.IsValidValue, which accepts only decimal for INTEGER parameters.
 */
using System;

using com.sybase.afx.util;
using Sybase.Collections;
using Sybase.Mobile;             // for BaseException
using Sybase.Mobile.Framework;   // for ServiceRegistry

using Sybase.Reflection;

using iAnywhere.Data.UltraLite;

namespace Sybase.Reflection
{
public class IntegerValue : DataValue {

	/// <summary>
	/// Starts at decimal zero.
	/// </summary>
	protected decimal __value = new decimal();

	public decimal Value {
		get { return GetValue(); }
		set { SetValue(value); }
	}

	public IntegerValue() : base() {
	}

	public decimal GetValue() {
		return this.__value;
	}

	public void SetValue(decimal _value) {
		this.__value = _value;
	}

	public static IntegerValue NewInstance() {
		return new IntegerValue();
	}

	public override int TypeCode() {
		return DataType.INTEGER;
	}

	public override string ToString() {
		return StringUtil.ToString_integer(GetValue());
	}

	/// <summary>
	/// Runs the base class finishing step and returns this for chaining.
	/// </summary>
	public IntegerValue FinishInit() {
		base.FinishInit();
		return this;
	}
}
}
