using System;
using com.sybase.afx.util;
using com.sybase.afx.json;

namespace Sybase.Collections
{
    /// <summary>
    /// Holds decimal values and reads them the same way NullableDecimalList does.
    /// </summary>
    public class NullableIntegerList : GenericList<Nullable<decimal>>
    {
        ///
        /// Constructors
        /// 

        public NullableIntegerList() { }

        public NullableIntegerList(int capacity) : base(capacity) { }

        ///
        /// Methods
        /// 

        /// Add item and return this.
        public NullableIntegerList AddThis(Nullable<decimal> item)
        {
            Add(item);
            return this;
        }

        /// Return value array of elements from this.start to this.finish
        public NullableIntegerList Slice(int start, int finish)
        {
            NullableIntegerList _list = new NullableIntegerList(finish - start);
            ListUtil.AddSlice(_list, this, start, finish);
            return _list;
        }

        /// Asumes that "array" is a JSON array of Integer values, as produced by the JSON encoder.
        /// Creates a new NullableIntegerList from the JSON data.
        public static NullableIntegerList FromJSON(Object array)
        {
            // A non-JsonArray argument makes this cast throw InvalidCastException. Null gives a
            // null list.
            JsonArray _jsonList = (JsonArray)array;
            NullableIntegerList _result;

            if (_jsonList == null)
            {
                _result = null;
            }
            else
            {
                int _count = _jsonList.Count;
                _result = new NullableIntegerList(_count);

                foreach (Object _item in _jsonList)
                {
                    // A JSON null becomes a null entry, so positions stay aligned with the array.
                    if (_item == null)
                    {
                        _result.Add(new Nullable<decimal>());
                    }
                    else
                    {
                        // The number is read as decimal, so every digit is kept.
                        _result.Add(new Nullable<decimal>(((NumberValue)_item).DecimalValue()));
                    }
                }
            }

            return _result;
        }

        /// Converts a list of Integers into a JSON array of Integer.
        public static JsonArray ToJSON(NullableIntegerList _list)
        {
            JsonArray _result;

            if (_list == null)
            {
                _result = null;
            }
            else
            { 
                _result = new JsonArray(_list.Count);

                foreach (Nullable<decimal> _value in _list)
                {   
                    _result.Add(_value);
                }
            }

            return _result;
        }
    }
}
