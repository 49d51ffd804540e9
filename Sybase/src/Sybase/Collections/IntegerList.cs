using System;
using com.sybase.afx.util;
using com.sybase.afx.json;

namespace Sybase.Collections
{
    /// <summary>
    /// Holds integers as decimal values. FromJSON shows how they are read.
    /// </summary>
    public class IntegerList : GenericList<decimal>
    {
        ///
        /// Constructors
        /// 

        public IntegerList() { }

        public IntegerList(int capacity) : base(capacity) { }

        ///
        /// Methods
        /// 

        /// Add item and return this.
        public IntegerList AddThis(decimal item)
        {
            Add(item);
            return this;
        }

        /// Return value array of elements from this.start to this.finish
        public IntegerList Slice(int start, int finish)
        {
            IntegerList _list = new IntegerList(finish - start);
            ListUtil.AddSlice(_list, this, start, finish);
            return _list;
        }

        /// Asumes that "array" is a JSON array of Integer values, as produced by the JSON encoder.
        /// Creates a new IntegerList from the JSON data.
        public static IntegerList FromJSON(Object array)
        {
            // A non-JsonArray argument makes this cast throw InvalidCastException. Null passes and
            // yields a null list.
            JsonArray _jsonList = (JsonArray)array;
            IntegerList _result;

            if (_jsonList == null)
            {
                _result = null;
            }
            else
            {
                int _count = _jsonList.Count;
                _result = new IntegerList(_count);

                foreach (Object _item in _jsonList)
                {
                    // The number is read as decimal, so every digit is kept. A null element
                    // throws.
                    _result.Add(((NumberValue)_item).DecimalValue());
                }
            }

            return _result;
        }

        /// Converts a list of Integers into a JSON array of Integer.
        public static JsonArray ToJSON(IntegerList _list)
        {
            JsonArray _result;

            if (_list == null)
            {
                // Null maps to null, not to an empty array, so a null list round-trips as null.
                _result = null;
            }
            else
            { 
                _result = new JsonArray(_list.Count);

                foreach (decimal _value in _list)
                {   
                    _result.Add(_value);
                }
            }

            return _result;
        }
    }
}
