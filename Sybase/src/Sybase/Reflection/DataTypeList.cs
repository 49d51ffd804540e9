using System;
using com.sybase.afx.json;
using com.sybase.afx.util;
using Sybase.Collections;
using Object = System.Object;

namespace Sybase.Reflection
{
/// <summary>
/// A typed list of data types with chaining helpers.
/// </summary>
public class DataTypeList : Sybase.Collections.GenericList<DataType>
{

  /// <summary>Returns the instance of <code>DataTypeList</code> constructed via this method.</summary>
  /// <returns>The instance of <code>DataTypeList</code> constructed via this method</returns>
  public DataTypeList FinishInit()
  {
    return this;
  }

  /// <summary>The standard constructor.</summary>
  public DataTypeList()
  {
  }

  /// <summary>The standard constructor.</summary>
  ///
  /// <param name="capacity">The capacity of the list</param>
  public DataTypeList(int capacity): base(capacity)
  {
  }

  /// <summary>Add item to the list.  The method is different from method <code>Add</code> because
  /// the reference of the list instance is returned from this method.  Hence, the list instance
  /// can be used for method chaining.</summary>
  ///
  /// <param name="item">The item to be added to the list</param>
  /// <returns>The reference of the list instance</returns>
  public DataTypeList AddThis(DataType item)
  {
    Add(item);
    return this;
  }

  /// <summary>Returns the list slice of the current list.</summary>
  ///
  /// <param name="start">The starting position of the slice (inclusive)</param>
  /// <param name="finish">The finishing position of the slice (exclusive)</param>
  /// <returns>The list slice</returns>
  public DataTypeList Slice(int start, int finish)
  {
    DataTypeList slice = new DataTypeList(finish - start);
    slice.AddSlice(this, start, finish);
    return slice;
  }
}
}
