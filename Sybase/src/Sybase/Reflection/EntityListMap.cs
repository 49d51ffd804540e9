using System;
using com.sybase.afx.json;
using com.sybase.afx.util;
using Sybase.Collections;
using Object = System.Object;

namespace Sybase.Reflection
{
  /// <summary>
  /// Maps a synchronization group or publication name to its entity list.
  /// </summary>
  public class EntityListMap
  {
      private System.Collections.Generic.Dictionary<string, EntityMetaDataList> _delegate = new System.Collections.Generic.Dictionary<string, EntityMetaDataList>();
      /// <summary>The standard constructor.</summary>
      public EntityListMap()
      {
      }

      /// <summary>Add the item with key into the list.</summary>
      ///
      /// <param name="key">The item's key.</param>
      /// <param name="value">The item's value.</param>
      public void Add(string key, EntityMetaDataList value)
      {
	// Throws on a duplicate or null key, as Dictionary.Add does.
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
      public bool ContainsValue(EntityMetaDataList value)
      {
	return _delegate.ContainsValue(value);
      }

      /// <summary>Return the item with passed in key from the list.</summary>
      ///
      /// <param name="key">The item's key.</param>
      /// <returns>The item with passed in key from the list.</returns>
      public EntityMetaDataList Item(string key)
      {
        EntityMetaDataList item;
	if (_delegate.TryGetValue(key, out item))
	{
	    return item;
	}

	return null;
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
      public System.Collections.Generic.Dictionary<string, EntityMetaDataList> InternalMap()
      {
	return _delegate;
      }
  }
}
