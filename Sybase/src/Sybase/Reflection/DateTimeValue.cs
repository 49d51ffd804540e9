using System;
using com.sybase.afx.json;
using com.sybase.afx.util;
using Sybase.Collections;
using Object = System.Object;

namespace Sybase.Reflection
{
public class DateTimeValue : DataValue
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
  /// It defaults to midnight on 2000-01-01 rather than DateTime.MinValue.
  /// </summary>
  protected System.DateTime __value = com.sybase.afx.util.DateTimeUtil.GetDateTime(2000, 1, 1, 0, 0, 0);


  /// <summary>Constructs an instance of the class.</summary>
  public DateTimeValue()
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

  /// <summary>Returns a new instance of <code>DateTimeValue</code>.</summary>
  /// <returns>The newly constructed instance of <code>DateTimeValue</code>.</returns>
  public static DateTimeValue NewInstance()
  {
    return new DateTimeValue();
  }

  /// <summary>Returns dateTime code.</summary>
  /// 
  /// <returns>The dateTime code</returns>
  public override int TypeCode()
  {
    return DataType.DATE_TIME;
  }

  /// <summary>
  /// Formatting is delegated to StringUtil, so the text form is set there and not by culture.
  /// </summary>
  public override string ToString()
  {
    return com.sybase.afx.util.StringUtil.ToString_dateTime(GetValue());
  }

  /// <summary>Returns the instance of <code>DateTimeValue</code> constructed via this method.</summary>
  /// <returns>The instance of <code>DateTimeValue</code> constructed via this method</returns>
  public DateTimeValue FinishInit()
  {
    base.FinishInit();
    return this;
  }

}
}
