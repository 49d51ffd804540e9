/*
 * Wraps one long as a DataValue whose TypeCode reports DataType.LONG and whose text comes from
 * StringUtil.ToString_long.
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
public class LongValue : DataValue {

	/// <summary>
	/// new long() yields 0, so an unset instance reports 0.
	/// </summary>
	protected long __value = new long();

	public long Value {
		get { return GetValue(); }
		set { SetValue(value); }
	}

	public LongValue() : base() {
	}

	public long GetValue() {
		return this.__value;
	}

	public void SetValue(long _value) {
		this.__value = _value;
	}

	public static LongValue NewInstance() {
		return new LongValue();
	}

	public override int TypeCode() {
		return DataType.LONG;
	}

	public override string ToString() {
		return StringUtil.ToString_long(GetValue());
	}

	/// <summary>
	/// Runs the base class finishing step, then returns this so creation and finishing chain in one
	/// expression.
	/// </summary>
	public LongValue FinishInit() {
		base.FinishInit();
		return this;
	}
}
}
