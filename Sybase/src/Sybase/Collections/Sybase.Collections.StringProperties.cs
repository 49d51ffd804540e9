/*
 * Wraps a Dictionary of string keys to string values, where adding an existing key overwrites its
 * value instead of failing and a missing key reads back as null. Keys and Values fill new
 * StringList instances, while InternalMap exposes the live dictionary itself.
 */
using System;
using Sybase.Collections;
using System.Collections.Generic;
using com.sybase.afx.json;

namespace Sybase.Collections
{
    public class StringProperties
    {
        private Dictionary<String, String> _delegate = null;

        public StringProperties()
        {
            _delegate = new Dictionary<String, String>();
        }

        public StringProperties FinishInit()
        {
            return this;
        }

        public void Add(String key, String value)
        {
            // Removing first lets Add act as an overwrite; Dictionary.Add on its own would throw
            // on a duplicate key.
            _delegate.Remove(key);
            _delegate.Add(key, value);
        }

        public void Remove(String key)
        {
            _delegate.Remove(key);
        }

        public void Clear()
        {
            _delegate.Clear();
        }

        public bool ContainsKey(String key)
        {
            return _delegate.ContainsKey(key);
        }

        public bool ContainsValue(String value)
        {
            return _delegate.ContainsValue(value);
        }

        public String Item(String key)
        {
            string val;
            // A missing key and a key stored with a null value both yield null, so callers cannot
            // tell them apart here.
            if (_delegate.TryGetValue(key, out val))
                return val;
            else
                return null;
        }

        public StringList Keys()
        {
            StringList list = new StringList(_delegate.Count);
            list.AddRange(_delegate.Keys);
            return list;
        }

        public StringList Values()
        {
            StringList list = new StringList(_delegate.Count);
            list.AddRange(_delegate.Values);
            return list;
        }

        public int Size()
        {
            return _delegate.Count;
        }

        public Dictionary<String, String> InternalMap()
        {
            // Returned by reference, so edits through it change this object's contents.
            return _delegate;
        }
    }
}
