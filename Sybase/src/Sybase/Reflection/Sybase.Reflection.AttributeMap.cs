/*
 * Indexes a list of AttributeMetaData by each entry's name, and carries an attached UiMetaData
 * reference. The list is set first through InitAttributes, SetAttributes or the Attributes
 * property, and FinishInit then copies its entries into the dictionary. Item, ContainsKey, Keys,
 * Values and Size read only that dictionary. The list and the dictionary are held separately, so
 * changing one afterwards does not update the other.
 */
using System;
using System.Collections.Generic;
using Sybase.Collections;
using Sybase.Reflection;

namespace Sybase.Reflection
{
    public class AttributeMap
    {
        private Dictionary<String, AttributeMetaData> _delegate = new Dictionary<String, AttributeMetaData>();

        protected AttributeMetaDataList __attributes;

        public AttributeMetaDataList Attributes
        {
            get { return GetAttributes(); }
            set { SetAttributes(value); }
        }

        public AttributeMap()
        {
        }

        public AttributeMap InitAttributes(AttributeMetaDataList _attributes)
        {
            SetAttributes(_attributes);
            return this;
        }

        public AttributeMetaDataList GetAttributes()
        {
            return __attributes;
        }

        public void SetAttributes(AttributeMetaDataList _attributes)
        {
            __attributes = _attributes;
        }

        /// <summary>
        /// Needs the attribute list to be set beforehand, since a null list throws on enumeration.
        /// Because Add rejects duplicates, two attributes with the same name, or a second
        /// FinishInit call on the same map, throw.
        /// </summary>
        public AttributeMap FinishInit()
        {
            foreach (var item in GetAttributes())
                Add(item.GetName(), item);

            return this;
        }

        public void Add(String key, AttributeMetaData value)
        {
            // Unlike StringProperties.Add, a key already present throws ArgumentException rather
            // than being replaced.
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

        public bool ContainsValue(AttributeMetaData value)
        {
            return _delegate.ContainsValue(value);
        }

        public AttributeMetaData Item(String key)
        {
            AttributeMetaData val;
            // Returns null for an unknown name instead of throwing KeyNotFoundException.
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

        public AttributeMetaDataList Values()
        {
            AttributeMetaDataList list = new AttributeMetaDataList(_delegate.Count);
            list.AddRange(_delegate.Values);
            return list;
        }

        public int Size()
        {
            return _delegate.Count;
        }

        public Dictionary<String, AttributeMetaData> InternalMap()
        {
            // Gives out the live dictionary, so changes made through it show up in Item and Size.
            return _delegate;
        }

        protected UiMetaData __uiMetaData;

        public UiMetaData UiMetaData
        {
            get { return GetUiMetaData(); }
            set { SetUiMetaData(value); }
        }

        public UiMetaData GetUiMetaData()
        {
            return __uiMetaData;
        }

        public void SetUiMetaData(UiMetaData _uiMetaData)
        {
            __uiMetaData = _uiMetaData;
        }
    }
}
