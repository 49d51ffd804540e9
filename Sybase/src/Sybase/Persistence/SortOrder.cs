/*
 * Names one attribute to sort on and a sort order code, ASCENDING (1) or DESCENDING (2). The Get,
 * Set and Init methods and the properties all share these two fields. The obsolete ColumnName and
 * SortOrderType members read and write the same fields, and SortOrderType does so by casting the
 * int.
 */
using System;
namespace Sybase.Persistence
{
    [Serializable]
    public class SortOrder
  {
    public const int ASCENDING = 1;
    public const int DESCENDING = 2;

    public String Attribute
    {
      get { return GetAttribute();  }
      set { SetAttribute(value); }
    }
    public int Order
    {
      get { return GetOrder();  }
      set { SetOrder(value); }
    }

    /// <summary>
    /// The attribute name of the column to be sorted on
    /// </summary>
    [Obsolete("1.2 compatibilty")]
    public String ColumnName
    {
      get
      {
        return __attribute;
      }
      set
      {
        __attribute = value;
      }
    }

    /// <summary>
    /// Determines ascending or descending sort order
    /// </summary>
    [Obsolete("1.2 compatibilty")]
    public SortOrderType SortOrderType
    {
      get
      {
        return (SortOrderType)__order;
      }
      set
      {
        __order = (int)value;
      }
    }

    private String __attribute = "";
    /// <summary>
    /// The parameterless constructor leaves this at 0, which is neither ASCENDING nor DESCENDING
    /// until it is set.
    /// </summary>
    private int __order;

    public SortOrder()
    {
      _init();
    }

    /// <summary>
    /// Unlike the parameterless constructor, this one does not call _init.
    /// </summary>
    public SortOrder(String columnName, SortOrderType sortOrderType)
    {
        __attribute = columnName;
        __order = (int)sortOrderType;
    }

    public SortOrder InitAttribute(String _attribute)
    {
        SetAttribute(_attribute);
        return this;
    }

    public String GetAttribute()
    {
        return __attribute;
    }

    public void SetAttribute(String _attribute)
    {
        __attribute = _attribute;
    }

    public SortOrder InitOrder(int _order) {
      SetOrder(_order);
      return this;
    }

    public int GetOrder() {
      return __order;
    }

    public void SetOrder(int _order) {
      __order = _order;
    }

    protected virtual void _init() {
        // Default initialization
    }
  }
}
