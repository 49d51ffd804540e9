using System;
using com.sybase.afx.util;
using com.sybase.afx.json;

namespace Sybase.Collections
{
    public class NullableDecimalList : GenericList<Nullable<decimal>>
    {
        ///
        /// Constructors
        /// 

        public NullableDecimalList() { }

        public NullableDecimalList(int capacity) : base(capacity) { }

        ///
        /// Methods
        /// 

        /// Add item and return this.
        public NullableDecimalList AddThis(Nullable<decimal> item)
        {
            Add(item);
            return this;
        }

        /// Return value array of elements from this.start to this.finish
        public NullableDecimalList Slice(int start, int finish)
        {
            NullableDecimalList _list = new NullableDecimalList(finish - start);
            ListUtil.AddSlice(_list, this, start, finish);
            return _list;
        }

        /// Asumes that "array" is a JSON array of Decimal values, as produced by the JSON encoder.
        /// Creates a new NullableDecimalList from the JSON data.
        public static NullableDecimalList FromJSON(Object array)
        {
            // A non-JsonArray argument makes this cast throw InvalidCastException. Null gives a
            // null list.
            JsonArray _jsonList = (JsonArray)array;
            NullableDecimalList _result;

            if (_jsonList == null)
            {
                _result = null;
            }
            else
            {
                int _count = _jsonList.Count;
                _result = new NullableDecimalList(_count);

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

        /// Converts a list of Decimals into a JSON array of Decimal.
        public static JsonArray ToJSON(NullableDecimalList _list)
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
                    // Decimals and nulls are added unconverted.
                    _result.Add(_value);
                }
            }

            return _result;
        }
    }
}
