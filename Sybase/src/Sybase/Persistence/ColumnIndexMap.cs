/*
 * Maps string keys to nullable int values by wrapping a Dictionary, replacing entries on add and
 * returning null for missing keys. Keys and Values hand back fresh copied lists, while InternalMap
 * exposes the live dictionary itself. The static JSON helpers pass null through and otherwise
 * delegate to the virtual ReadJson and WriteJson, which at this level read nothing and write an
 * empty object.
 */
using System;
using System.Collections.Generic;

using Sybase.Collections;
using com.sybase.afx.json;

namespace Sybase.Persistence
{
	public class ColumnIndexMap
	{
		
		private Dictionary<string, Nullable<int>> _delegate = new Dictionary<string, Nullable<int>>();

        public ColumnIndexMap()
        {
            // Default constructor
        }

        public ColumnIndexMap FinishInit()
		{
			return this;
		}

        public void Add(string key, Nullable<int> value)
        {
            // Removing first lets Add replace an existing entry, since Dictionary.Add alone throws
            // on a duplicate key; a null key throws ArgumentNullException.
            _delegate.Remove(key);
            _delegate.Add(key, value);
        }

        public void Remove(string key)
        {
            _delegate.Remove(key);
        }

        public void Clear()
        {
            _delegate.Clear();
        }

        public bool ContainsKey(string key)
        {
            return _delegate.ContainsKey(key);
        }

        public bool ContainsValue(Nullable<int> value)
        {
            return _delegate.ContainsValue(value);
        }

        public Nullable<int> Item(string key)
        {
            Nullable<int> ret;
            // A missing key and a key stored with null both yield null here, so use ContainsKey to
            // tell them apart.
            if (_delegate.TryGetValue(key, out ret))
            {
                return ret;
            }
            else
            {
                return null;
            }
        }

        public StringList Keys()
        {
            StringList list = new StringList(_delegate.Count);
            list.AddRange(_delegate.Keys);
            return list;
        }

        public NullableIntList Values()
        {
            NullableIntList list = new NullableIntList(_delegate.Count);
            list.AddRange(_delegate.Values);
            return list;
        }

        public int Size()
        {
            return _delegate.Count;
        }

        /// <summary>
        /// Returns the backing dictionary rather than a copy, so edits through it change this map.
        /// </summary>
        public Dictionary<string, Nullable<int>> InternalMap()
        {
            return _delegate;
        }

		
		public static ColumnIndexMap FromJsonObject(JsonObject _object_1, int _flags)
		{
			if (_object_1 == null)
			{
				return null;
			}
			ColumnIndexMap _object = new ColumnIndexMap();
			_object.ReadJson(_object_1, _flags);
			return _object;
		}

	
		public static JsonObject ToJsonObject(ColumnIndexMap _object, int _flags)
		{
			if (_object == null)
			{
				return null;
			}
			return _object.WriteJson(_flags);
		}

		
		protected virtual void ReadJson(JsonObject _object_1, int _flags)
		{
		}

		
		protected virtual JsonObject WriteJson(int _flags)
		{
			JsonObject _object_1 = new JsonObject();
			return _object_1;
		}
	}
}
