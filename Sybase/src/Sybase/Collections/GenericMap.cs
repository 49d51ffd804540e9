using System;
using System.Collections.Generic;

namespace Sybase.Collections {
/// This class provides the functions for a Generic Dictionary in C# Java
/// like an general purpose map. Unfortunely C# 3.5 only supplies Dictionary, 
/// and it cannot serve as base class. Therefore we have implemented GenericMap
/// ourselves as delegation to a Dictionary.
	public class GenericMap<K, V> : IDictionary<K,V> {
		
		/// Delegate dictionary which we wrap.
		System.Collections.Generic.Dictionary<K,V> mDelegate = new  System.Collections.Generic.Dictionary<K,V>();
		
		public GenericMap() {
		}

		public virtual void Clear() {
			mDelegate.Clear();
		}
		
		public virtual bool ContainsKey(K key) {
			return mDelegate.ContainsKey(key);
		}
		
		public virtual bool ContainsValue(V value) {
			return mDelegate.ContainsValue(value);
		}
		
		/// <summary>
		/// Returns the wrapped dictionary itself, so changes made through the returned collection
		/// change this map too.
		/// </summary>
		public virtual ICollection<KeyValuePair<K,V>> EntrySet() {
			return mDelegate;
		}
		
		public virtual bool IsEmpty() {
			return mDelegate.Count == 0;
		}
		
		public virtual ICollection<K> Keys {
			get {
			    return mDelegate.Keys;
			}
		}
		
		/// <summary>
		/// Overwrites any existing entry and returns the value just stored, not the one it
		/// replaced.
		/// </summary>
		public virtual V Put(K key, V value) {
		    V val;
		
		    mDelegate[key] = val = value;
		
		    return val;
		}
		
		/// <summary>
		/// A null map is ignored. Keys already present take the incoming values.
		/// </summary>
		public virtual void PutAll(IDictionary<K,V> map) {
			if (map == null) {
				return;
			}
			foreach (KeyValuePair<K,V> pair in map) {
				Put(pair.Key, pair.Value);
			}			
		}
		
		public virtual bool Remove(K key) {
			return mDelegate.Remove(key);
		}
		
		public virtual int Count {
			get {
				return mDelegate.Count;
			}
		}
		
		public virtual ICollection<V> Values {
			get {
			  return mDelegate.Values;
			}
		}

		/// <summary>
		/// Unlike Dictionary.Add, an existing key is overwritten instead of throwing.
		/// </summary>
		public virtual void Add(K key, V value) {
			mDelegate[key] = value;
		}
		
		public bool TryGetValue(K key, out V value) {
			return mDelegate.TryGetValue(key, out value);
		}


		/// <summary>
		/// Implements the indexer.
		/// </summary>
		public V this[K key] {
			// A missing key yields default(V), so null or zero cannot tell a missing key from a
			// stored default. Use TryGetValue or ContainsKey when that matters.
			get {
				V val;
		        
		        if (mDelegate.TryGetValue(key, out val)) 
		        		return val;
		        else
		        	return default(V);
			}
			// Writes go through the virtual Add, so a subclass override of Add also sees indexer
			// writes.
			set {
				Add(key, value);
			}
		}
		
		/// Required for ICollection
 		public void Add(KeyValuePair<K,V> item) {
			Add(item.Key, item.Value);
		}
		
		public bool Contains(KeyValuePair<K,V> item) {
			return ((ICollection<KeyValuePair<K,V>>)mDelegate).Contains(item);
		}
		
		public void CopyTo(KeyValuePair<K,V>[] array, int arrayIndex) {
			((ICollection<KeyValuePair<K,V>>)mDelegate).CopyTo(array, arrayIndex);
		}
		
		public bool IsReadOnly {
			get {
				return false;
			}
		}
		
		public bool Remove(KeyValuePair<K,V> item) {
			return ((ICollection<KeyValuePair<K,V>>)mDelegate).Remove(item);
		}
		
		/// Required for IEnumerable
		public IEnumerator<KeyValuePair<K,V>> GetEnumerator() {
			return mDelegate.GetEnumerator();
		}
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
			return this.GetEnumerator();
		}
		

	} // GenericMap
} // Sybase.Collections
