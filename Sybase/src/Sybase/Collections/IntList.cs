using System;
using com.sybase.afx.util;
using com.sybase.afx.json;

namespace Sybase.Collections
{
    public class IntList : GenericList<int>
    {
        ///
        /// Constructors
        /// 

        public IntList() { }

        public IntList(int capacity) : base(capacity) { }

        ///
        /// Methods
        /// 

        /// Add item and return this.
        public IntList AddThis(int item)
        {
            // Returns this so adds can be chained, as in list.AddThis(1).AddThis(2).
            Add(item);
            return this;
        }

        /// Return value array of elements from this.start to this.finish
        public IntList Slice(int start, int finish)
        {
            IntList _list = new IntList(finish - start);
            ListUtil.AddSlice(_list, this, start, finish);
            return _list;
        }

        /// Asumes that "array" is a JSON array of Int values, as produced by the JSON encoder.
        /// Creates a new IntList from the JSON data.
        public static IntList FromJSON(Object array)
        {
            // A non-JsonArray argument makes this cast throw InvalidCastException. Null gives a
            // null list.
            JsonArray _jsonList = (JsonArray)array;
            IntList _result;

            if (_jsonList == null)
            {
                _result = null;
            }
            else
            {
                int _count = _jsonList.Count;
                _result = new IntList(_count);

                foreach (Object _item in _jsonList)
                {
                    // The double is truncated toward zero, so 2.9 becomes 2 and -2.9 becomes -2. A
                    // null element throws.
                    _result.Add((int)((NumberValue)_item).DoubleValue());
                }
            }

            return _result;
        }

        /// Converts a list of Ints into a JSON array of Int.
        public static JsonArray ToJSON(IntList _list)
        {
            JsonArray _result;

            if (_list == null)
            {
                // Null maps to null rather than to an empty array.
                _result = null;
            }
            else
            { 
                _result = new JsonArray(_list.Count);

                foreach (int _value in _list)
                {   
                    _result.Add(_value);
                }
            }

            return _result;
        }
    }
}
