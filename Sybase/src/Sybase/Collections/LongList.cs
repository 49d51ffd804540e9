using System;
using com.sybase.afx.util;
using com.sybase.afx.json;

namespace Sybase.Collections
{
    public class LongList : GenericList<long>
    {
        ///
        /// Constructors
        /// 

        public LongList() { }

        public LongList(int capacity) : base(capacity) { }

        ///
        /// Methods
        /// 

        /// Add item and return this.
        public LongList AddThis(long item)
        {
            Add(item);
            return this;
        }

        /// Return value array of elements from this.start to this.finish
        public LongList Slice(int start, int finish)
        {
            // The new list is presized to finish - start, for example 3 for start 2 and finish 5.
            // ListUtil.AddSlice fills it.
            LongList _list = new LongList(finish - start);
            ListUtil.AddSlice(_list, this, start, finish);
            return _list;
        }

        /// Asumes that "array" is a JSON array of Long values, as produced by the JSON encoder.
        /// Creates a new LongList from the JSON data.
        public static LongList FromJSON(Object array)
        {
            // A non-JsonArray argument makes this cast throw InvalidCastException. Null gives a
            // null list.
            JsonArray _jsonList = (JsonArray)array;
            LongList _result;

            if (_jsonList == null)
            {
                _result = null;
            }
            else
            {
                int _count = _jsonList.Count;
                _result = new LongList(_count);

                foreach (Object _item in _jsonList)
                {
                    // Values are read through decimal, so longs keep every digit; fractions are
                    // truncated toward zero, and a null element throws.
                    _result.Add((long)((NumberValue)_item).DecimalValue());
                }
            }

            return _result;
        }

        /// Converts a list of Longs into a JSON array of Long.
        public static JsonArray ToJSON(LongList _list)
        {
            JsonArray _result;

            if (_list == null)
            {
                _result = null;
            }
            else
            { 
                _result = new JsonArray(_list.Count);

                foreach (long _value in _list)
                {   
                    _result.Add(_value);
                }
            }

            return _result;
        }
    }
}
