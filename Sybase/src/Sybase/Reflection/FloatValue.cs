/*
 * Wraps one float as a DataValue whose TypeCode reports DataType.FLOAT and whose text comes from
 * StringUtil.ToString_float.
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
public class FloatValue : DataValue {

	/// <summary>
	/// new float() yields 0, so an instance read before SetValue reports 0.
	/// </summary>
	protected float __value = new float();

	public float Value {
		get { return GetValue(); }
		set { SetValue(value); }
	}

	public FloatValue() : base() {
	}

	public float GetValue() {
		return this.__value;
	}

	public void SetValue(float _value) {
		this.__value = _value;
	}

	public static FloatValue NewInstance() {
		return new FloatValue();
	}

	public override int TypeCode() {
		return DataType.FLOAT;
	}

	public override string ToString() {
		return StringUtil.ToString_float(GetValue());
	}

	/// <summary>
	/// Runs the base class finishing step, then returns this so creation can chain, e.g.
	/// FloatValue.NewInstance().FinishInit().
	/// </summary>
	public FloatValue FinishInit() {
		base.FinishInit();
		return this;
	}
}
}
