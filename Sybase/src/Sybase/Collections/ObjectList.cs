using System;
using com.sybase.afx.util;
using com.sybase.afx.json;

namespace Sybase.Collections
{
    public class ObjectList : GenericList<object>
    {
        ///
        /// Constructors
        /// 

        public ObjectList() { }

        public ObjectList(int capacity) : base(capacity) { }

        ///
        /// Methods
        /// 

        /// Add item and return this.
        public ObjectList AddThis(object item)
        {
            Add(item);
            return this;
        }

        /// Return value array of elements from this.start to this.finish
        public ObjectList Slice(int start, int finish)
        {
            ObjectList _list = new ObjectList(finish - start);
            ListUtil.AddSlice(_list, this, start, finish);
            return _list;
        }

        /// Asumes that "array" is a JSON array of Object values, as produced by the JSON encoder.
        /// Creates a new ObjectList from the JSON data.
        public static ObjectList FromJSON(Object array)
        {
            // A non-JsonArray argument makes this cast throw InvalidCastException. Null gives a
            // null list.
            JsonArray _jsonList = (JsonArray)array;
            ObjectList _result;

            if (_jsonList == null)
            {
                _result = null;
            }
            else
            {
                int _count = _jsonList.Count;
                _result = new ObjectList(_count);

                foreach (Object _item in _jsonList)
                {
                    // Elements are stored with the types the parser gave them, with no conversion.
                    _result.Add(_item);
                }
            }

            return _result;
        }

        /// Converts a list of Objects into a JSON array of Object.
        public static JsonArray ToJSON(ObjectList _list)
        {
            JsonArray _result;

            if (_list == null)
            {
                _result = null;
            }
            else
            { 
                _result = new JsonArray(_list.Count);

                foreach (object _value in _list)
                {   
                    // Elements are added unconverted, so ToJSON(FromJSON(a)) holds the same
                    // element objects as a.
                    _result.Add(_value);
                }
            }

            return _result;
        }
    }
}
