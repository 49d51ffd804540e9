using System;
using com.sybase.afx.json;
using com.sybase.afx.util;
using Sybase.Collections;
using Object = System.Object;

namespace Sybase.Reflection
{
/// <summary>
/// A list of data values with conversion to and from JSON arrays.
/// </summary>
public class DataValueList : Sybase.Collections.GenericList<DataValue>
{

  /// <summary>Returns a new instance of <code>DataValueList</code>.</summary>
  /// <returns>The newly constructed instance of <code>DataValueList</code>.</returns>
  public static DataValueList NewInstance()
  {
    return new DataValueList();
  }

  /// <summary>Returns the instance of <code>DataValueList</code> constructed via this method.</summary>
  /// <returns>The instance of <code>DataValueList</code> constructed via this method</returns>
  public DataValueList FinishInit()
  {
    return this;
  }

  /// <summary>The standard constructor.</summary>
  public DataValueList()
  {
  }

  /// <summary>The standard constructor.</summary>
  ///
  /// <param name="capacity">The capacity of the list</param>
  public DataValueList(int capacity): base(capacity)
  {
  }

  /// <summary>Create data value list from JSON array.</summary>
  ///
  /// <param name="_array_1">The JSON array</param>
  /// <param name="_flags">The Misc flags</param>
  /// <returns>The data value list</returns>
  public static DataValueList FromJsonArray(com.sybase.afx.json.JsonArray _array_1, int _flags)
  {
    return _fj1(_array_1, _flags);
  }

  /// <summary>
  /// A null array gives a null list, not an empty one. Each element is converted with flags 0; the
  /// caller's flags are not passed down.
  /// </summary>
  private static DataValueList _fj1(com.sybase.afx.json.JsonArray _array_1, int _flags)
  {
    if (_array_1 == null)
    {
      return null;
    }
    int _size_1 = _array_1.Size();
    DataValueList _list_1 = new DataValueList(_size_1);
    for (int _index_1 = 0; _index_1 < _size_1; _index_1++)
    {
      _list_1.Add(DataValue.FromJsonObject(_array_1.Item(_index_1),
           0));
    }
    return _list_1;
  }

  /// <summary>Create JSON array from data value list.</summary>
  ///
  /// <param name="_list_1">The data value list</param>
  /// <param name="_flags">The Misc flags</param>
  /// <returns>The JSON array</returns>
  public static com.sybase.afx.json.JsonArray ToJsonArray(DataValueList _list_1, int _flags)
  {
    return _tj1(_list_1, _flags);
  }

  /// <summary>
  /// A null list gives a null array. Each member is converted with flags 0, whatever _flags holds.
  /// </summary>
  private static com.sybase.afx.json.JsonArray _tj1(DataValueList _list_1, int _flags)
  {
    if (_list_1 == null)
    {
      return null;
    }
    int _size_1 = _list_1.Size();
    com.sybase.afx.json.JsonArray _array_1 = new com.sybase.afx.json.JsonArray(_size_1);
    for (int _index_1 = 0; _index_1 < _size_1; _index_1++)
    {
      DataValue _member_1 = _list_1.Item(_index_1);
      _array_1.Add((object)DataValue.ToJsonObject(_member_1, 0));
    }
    return _array_1;
  }
}
}
