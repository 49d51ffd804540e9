using System;
using com.sybase.afx.util;
using com.sybase.afx.json;

namespace Sybase.Collections
{
    public class ShortList : GenericList<short>
    {
        ///
        /// Constructors
        /// 

        public ShortList() { }

        public ShortList(int capacity) : base(capacity) { }

        ///
        /// Methods
        /// 

        /// Add item and return this.
        public ShortList AddThis(short item)
        {
            Add(item);
            return this;
        }

        /// Return value array of elements from this.start to this.finish
        public ShortList Slice(int start, int finish)
        {
            ShortList _list = new ShortList(finish - start);
            ListUtil.AddSlice(_list, this, start, finish);
            return _list;
        }

        /// Asumes that "array" is a JSON array of Short values, as produced by the JSON encoder.
        /// Creates a new ShortList from the JSON data.
        public static ShortList FromJSON(Object array)
        {
            // A non-JsonArray argument makes this cast throw InvalidCastException. Null gives a
            // null list.
            JsonArray _jsonList = (JsonArray)array;
            ShortList _result;

            if (_jsonList == null)
            {
                _result = null;
            }
            else
            {
                int _count = _jsonList.Count;
                _result = new ShortList(_count);

                foreach (Object _item in _jsonList)
                {
                    // The double is truncated toward zero, so 12.7 becomes 12. A null element
                    // throws.
                    _result.Add((short)((NumberValue)_item).DoubleValue());
                }
            }

            return _result;
        }

        /// Converts a list of Shorts into a JSON array of Short.
        public static JsonArray ToJSON(ShortList _list)
        {
            JsonArray _result;

            // Null maps to null rather than to an empty array.
            if (_list == null)
            {
                _result = null;
            }
            else
            { 
                _result = new JsonArray(_list.Count);

                foreach (short _value in _list)
                {   
                    _result.Add(_value);
                }
            }

            return _result;
        }
    }
}
