/*
 * Typed wrapper over CollectionBase that stores SortOrder items in its inner list and casts them
 * back when read.
 */
using System;
using System.Collections;

#pragma warning disable 1591

namespace Sybase.Persistence
{
    [Serializable]
  public class SortOrderCollection : CollectionBase
  {
    public SortOrderCollection()
    {
    }
    public SortOrder this[int index]
    {
      get { return (SortOrder)this.List[index];}
      set { this.List[index]=value; }
    }

    public void Add(SortOrder sortOrder)
    {
      this.List.Add(sortOrder);
    }

    public void Insert(int index, SortOrder sortOrder)
    {
      this.List.Insert(index, sortOrder);
    }

    public void Remove(SortOrder sortOrder)
    {
      this.List.Remove(sortOrder);
    }

    /// <summary>
    /// SortOrder does not override Equals, so Contains, IndexOf and Remove match only the same
    /// instance, not an item with an equal attribute and order.
    /// </summary>
    public bool Contains(SortOrder sortOrder)
    {
      return this.List.Contains(sortOrder);
    }

    public int IndexOf(SortOrder sortOrder)
    {
      return this.List.IndexOf(sortOrder);
    }

    public int Count
    {
      get { return this.List.Count; }
    }

    public void CopyTo(SortOrder[] array, int index)
    {
      this.List.CopyTo(array, index);
    }
  }
    }
