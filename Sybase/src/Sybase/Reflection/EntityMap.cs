using System;
using com.sybase.afx.json;
using com.sybase.afx.util;
using Sybase.Collections;
using Object = System.Object;

namespace Sybase.Reflection
{
/// <summary>
/// Maps entity names to entity metadata. It is built from Classes by FinishInit.
/// </summary>
public class EntityMap
{
  /// <summary>Returns the value of the property <code>classes</code>.</summary>
  /// 
  /// <returns>Value</returns>
  public EntityMetaDataList Classes
  {
    get
    {
      return GetClasses();
    }
    set
    {
      SetClasses(value);
    }
  }

  protected EntityMetaDataList __classes;

  private System.Collections.Generic.Dictionary<string, EntityMetaData> _delegate = new System.Collections.Generic.Dictionary<string, EntityMetaData>();

  /// <summary>The standard constructor.</summary>
  public EntityMap()
  {
  }

  /// <summary>Returns the instance of <code>EntityMap</code> constructed via this method.</summary>
  /// <returns>The instance of <code>EntityMap</code> constructed via this method</returns>
  public EntityMap InitClasses(EntityMetaDataList _classes)
  {
    SetClasses(_classes);
    return this;
  }

  /// <summary>Returns the object's field <code>classes</code>.</summary>
  ///
  /// <returns>the object's <code>EntityMetaDataList</code> member</returns>
  public EntityMetaDataList GetClasses()
  {
    return __classes;
  }

  /// <summary>Sets the object's field <code>classes</code> to a new value.</summary>
  ///
  /// <param name="_classes">the new value</param>
  public void SetClasses(EntityMetaDataList _classes)
  {
    __classes = _classes;
  }

  /// <summary>Returns the instance of <code>EntityMap</code> constructed via this method.</summary>
  /// <returns>The instance of <code>EntityMap</code> constructed via this method</returns>
  public EntityMap FinishInit()
  {
    // This must run once, after InitClasses. A second call, or two entities with the same name,
    // throws from Add. A null Classes list also throws.
    foreach (EntityMetaData pe in GetClasses())
    {
      Add(pe.GetName(), pe);
    }
    return this;
  }

      /// <summary>Add the item with key into the list.</summary>
      ///
      /// <param name="key">The item's key.</param>
      /// <param name="value">The item's value.</param>
      public void Add(string key, EntityMetaData value)
      {
	_delegate.Add(key, value);
      }

      /// <summary>Remove the item with key from the list.</summary>
      ///
      /// <param name="key">The item's key.</param>
      public void Remove(string key)
      {
	_delegate.Remove(key);
      }

      /// <summary>Remove all items from the list.</summary>
      public void Clear()
      {
	_delegate.Clear();
      }

      /// <summary>Check whether the list contains the item with passed in key.</summary>
      ///
      /// <param name="key">The item's key.</param>
      /// <returns>True if the list contains the item with passed in key.  False otherwise.</returns>
      public bool ContainsKey(string key)
      {
	return _delegate.ContainsKey(key);
      }

      /// <summary>Check whether the list contains the item with passed in value.</summary>
      ///
      /// <param name="value">The item's value.</param>
      /// <returns>True if the list contains the item with passed in value.  False otherwise.</returns>
      public bool ContainsValue(EntityMetaData value)
      {
	return _delegate.ContainsValue(value);
      }

      /// <summary>Return the item with passed in key from the list.</summary>
      ///
      /// <param name="key">The item's key.</param>
      /// <returns>The item with passed in key from the list.</returns>
      public EntityMetaData Item(string key)
      {
        EntityMetaData item;
	if (_delegate.TryGetValue(key, out item))
	{
	    return item;
	}

	return null;
      }

      /// <summary>Returns the set of keys in the list.</summary>
      ///
      /// <returns>The set of keys in the list</returns>
      public Sybase.Collections.StringList Keys()
      { 
	  Sybase.Collections.StringList _list_1 = new Sybase.Collections.StringList(_delegate.Count);
          _list_1.AddRange(_delegate.Keys);
	  return _list_1;
      }

      /// <summary>Returns the set of values in the list.</summary>
      ///
      /// <returns>The set of values in the list</returns>
      public EntityMetaDataList Values()
      { 
	  EntityMetaDataList _list_1 = new EntityMetaDataList(_delegate.Count); 
          _list_1.AddRange(_delegate.Values);
	  return _list_1;
      }

      /// <summary>Return the size of the list.</summary>
      ///
      /// <returns>The size of the list.</returns>
      public int Size()
      {
	return _delegate.Count;
      }

      /// <summary>Return the internal map of the list.</summary>
      ///
      /// <returns>The internal map of the list.</returns>
      public System.Collections.Generic.Dictionary<string, EntityMetaData> InternalMap()
      {
	return _delegate;
      }
}
}
