/*
 * Wraps one int as a DataValue whose TypeCode reports DataType.INT and whose text comes from
 * StringUtil.ToString_int.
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
public class IntValue : DataValue {

	/// <summary>
	/// new int() yields 0, so an unset instance reports 0.
	/// </summary>
	protected int __value = new int();

	public int Value {
		get { return GetValue(); }
		set { SetValue(value); }
	}

	public IntValue() : base() {
	}

	public int GetValue() {
		return this.__value;
	}

	public void SetValue(int _value) {
		this.__value = _value;
	}

	public static IntValue NewInstance() {
		return new IntValue();
	}

	public override int TypeCode() {
		return DataType.INT;
	}

	public override string ToString() {
		return StringUtil.ToString_int(GetValue());
	}

	/// <summary>
	/// Runs the base class finishing step and returns this, so IntValue.NewInstance().FinishInit()
	/// can be used as one expression.
	/// </summary>
	public IntValue FinishInit() {
		base.FinishInit();
		return this;
	}
}
}
