using System;
using com.sybase.afx.json;
using com.sybase.afx.util;
using Sybase.Collections;
using Object = System.Object;

namespace Sybase.Reflection
{
public class DoubleValue : DataValue
{
  /// <summary>Returns the value of the property <code>value</code>.</summary>
  /// 
  /// <returns>Value</returns>
  public double Value
  {
    get
    {
      return GetValue();
    }
    set
    {
      SetValue(value);
    }
  }

  /// <summary>
  /// Defaults to 0.
  /// </summary>
  protected double __value;


  /// <summary>Constructs an instance of the class.</summary>
  public DoubleValue()
  {
  }

  /// <summary>Returns the object's field <code>value</code>.</summary>
  ///
  /// <returns>the object's <code>double</code> member</returns>
  public double GetValue()
  {
    return __value;
  }

  /// <summary>Sets the object's field <code>value</code> to a new value.</summary>
  ///
  /// <param name="_value">the new value</param>
  public void SetValue(double _value)
  {
    __value = _value;
  }

  /// <summary>Returns a new instance of <code>DoubleValue</code>.</summary>
  /// <returns>The newly constructed instance of <code>DoubleValue</code>.</returns>
  public static DoubleValue NewInstance()
  {
    return new DoubleValue();
  }

  /// <summary>Returns double code.</summary>
  /// 
  /// <returns>The double code</returns>
  public override int TypeCode()
  {
    return DataType.DOUBLE;
  }

  /// <summary>
  /// Formatting is delegated to StringUtil.ToString_double, so NaN and infinity text depend on it.
  /// </summary>
  public override string ToString()
  {
    return com.sybase.afx.util.StringUtil.ToString_double(GetValue());
  }

  /// <summary>Returns the instance of <code>DoubleValue</code> constructed via this method.</summary>
  /// <returns>The instance of <code>DoubleValue</code> constructed via this method</returns>
  public DoubleValue FinishInit()
  {
    base.FinishInit();
    return this;
  }

}
}
