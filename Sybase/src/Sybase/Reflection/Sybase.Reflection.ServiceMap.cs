/*
 * Indexes a list of ServiceMetaData by name. InitClasses stores the list, and FinishInit copies
 * each entry into a dictionary keyed by GetName(), which Item, Keys and Values then read. The list
 * and the dictionary are separate, so changing Classes after FinishInit does not update lookups.
 */
using System;
using System.Collections.Generic;
using Sybase.Collections;

namespace Sybase.Reflection
{
    public class ServiceMap
    {
        
        protected ServiceMetaDataList __classes;
        public ServiceMetaDataList Classes
        {
            set { SetClasses(value); }
            get { return GetClasses(); }
        }
        
        
        public ServiceMap InitClasses(ServiceMetaDataList _classes)
        {
            SetClasses(_classes);
            return this;
        }
        public ServiceMetaDataList GetClasses()
        {
            return __classes;
        }
        public void SetClasses(ServiceMetaDataList _classes)
        {
            __classes = _classes;
        }
    
        public ServiceMap FinishInit()
        {
            // Needs InitClasses first, because a null list throws on foreach. Two entries with the
            // same name make Dictionary.Add throw ArgumentException.
            foreach (ServiceMetaData meta in GetClasses()){
                Add(meta.GetName(), meta);
            }
            return this;
        }
        #region delegates
        
        private Dictionary<string, ServiceMetaData> _delegate = new Dictionary<string, ServiceMetaData>();
        
        public void Add(string key, ServiceMetaData value)
        {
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
        public bool ContainsValue(ServiceMetaData value)
        {
            return _delegate.ContainsValue(value);
        }

        /// <summary>
        /// Returns null for an unknown key instead of throwing.
        /// </summary>
        public ServiceMetaData Item(string key)
        {
            ServiceMetaData value;
            if (_delegate.TryGetValue(key, out value))
            {
                return value;
            }
            return null;
            
        } // end of Item(key)
        
        /// <summary>
        /// Keys and Values return new lists filled from the dictionary, so changing them does not
        /// change the map.
        /// </summary>
        public StringList Keys()
        {
            StringList list = new StringList(_delegate.Count);
            list.AddRange(_delegate.Keys);
            return list;
        }
        
        public ServiceMetaDataList Values()
        {
            ServiceMetaDataList list = new ServiceMetaDataList(_delegate.Count);
            list.AddRange(_delegate.Values);
            return list;
        }
        
        public int Size()
        {
            return _delegate.Count;
        }
        
        /// <summary>
        /// Hands out the live dictionary; changes made to it affect every later lookup.
        /// </summary>
        public Dictionary<string, ServiceMetaData> InternalMap()
        {
            return _delegate;
        }
        #endregion // end of delegates for Map
    }
    
}
