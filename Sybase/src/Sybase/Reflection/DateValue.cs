using System;
using com.sybase.afx.json;
using com.sybase.afx.util;
using Sybase.Collections;
using Object = System.Object;

namespace Sybase.Reflection
{
public class DateValue : DataValue
{
  /// <summary>Returns the value of the property <code>value</code>.</summary>
  /// 
  /// <returns>Value</returns>
  public System.DateTime Value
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
  /// It defaults to 2000-01-01 rather than DateTime.MinValue.
  /// </summary>
  protected System.DateTime __value = com.sybase.afx.util.DateUtil.GetDate(2000, 1, 1);


  /// <summary>Constructs an instance of the class.</summary>
  public DateValue()
  {
  }

  /// <summary>Returns the object's field <code>value</code>.</summary>
  ///
  /// <returns>the object's <code>DateTime</code> member</returns>
  public System.DateTime GetValue()
  {
    return __value;
  }

  /// <summary>Sets the object's field <code>value</code> to a new value.</summary>
  ///
  /// <param name="_value">the new value</param>
  public void SetValue(System.DateTime _value)
  {
    __value = _value;
  }

  /// <summary>Returns a new instance of <code>DateValue</code>.</summary>
  /// <returns>The newly constructed instance of <code>DateValue</code>.</returns>
  public static DateValue NewInstance()
  {
    return new DateValue();
  }

  /// <summary>Returns Date code.</summary>
  /// 
  /// <returns>The date code</returns>
  public override int TypeCode()
  {
    return DataType.DATE;
  }

  /// <summary>
  /// Formatting is delegated to StringUtil.ToString_date.
  /// </summary>
  public override string ToString()
  {
    return com.sybase.afx.util.StringUtil.ToString_date(GetValue());
  }

  /// <summary>Returns the instance of <code>DateValue</code> constructed via this method.</summary>
  /// <returns>The instance of <code>DateValue</code> constructed via this method</returns>
  public DateValue FinishInit()
  {
    base.FinishInit();
    return this;
  }

}
}
