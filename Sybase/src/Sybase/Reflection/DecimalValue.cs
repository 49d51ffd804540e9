using System;
using com.sybase.afx.json;
using com.sybase.afx.util;
using Sybase.Collections;
using Object = System.Object;

namespace Sybase.Reflection
{
public class DecimalValue : DataValue
{
  /// <summary>Returns the value of the property <code>value</code>.</summary>
  /// 
  /// <returns>Value</returns>
  public decimal Value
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
  protected decimal __value;


  /// <summary>Constructs an instance of the class.</summary>
  public DecimalValue()
  {
  }

  /// <summary>Returns the object's field <code>value</code>.</summary>
  ///
  /// <returns>the object's <code>decimal</code> member</returns>
  public decimal GetValue()
  {
    return __value;
  }

  /// <summary>Sets the object's field <code>value</code> to a new value.</summary>
  ///
  /// <param name="_value">the new value</param>
  public void SetValue(decimal _value)
  {
    __value = _value;
  }

  /// <summary>Returns a new instance of <code>DecimalValue</code>.</summary>
  /// <returns>The newly constructed instance of <code>DecimalValue</code>.</returns>
  public static DecimalValue NewInstance()
  {
    return new DecimalValue();
  }

  /// <summary>Returns decimal code.</summary>
  /// 
  /// <returns>The decimal code</returns>
  public override int TypeCode()
  {
    return DataType.DECIMAL;
  }

  /// <summary>
  /// Formatting is delegated to StringUtil.ToString_decimal.
  /// </summary>
  public override string ToString()
  {
    return com.sybase.afx.util.StringUtil.ToString_decimal(GetValue());
  }

  /// <summary>Returns the instance of <code>DecimalValue</code> constructed via this method.</summary>
  /// <returns>The instance of <code>DecimalValue</code> constructed via this method</returns>
  public DecimalValue FinishInit()
  {
    base.FinishInit();
    return this;
  }

}
}
