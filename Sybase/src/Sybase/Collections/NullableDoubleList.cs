using System;
using com.sybase.afx.util;
using com.sybase.afx.json;

namespace Sybase.Collections
{
    public class NullableDoubleList : GenericList<Nullable<double>>
    {
        ///
        /// Constructors
        /// 

        public NullableDoubleList() { }

        public NullableDoubleList(int capacity) : base(capacity) { }

        ///
        /// Methods
        /// 

        /// Add item and return this.
        public NullableDoubleList AddThis(Nullable<double> item)
        {
            Add(item);
            return this;
        }

        /// Return value array of elements from this.start to this.finish
        public NullableDoubleList Slice(int start, int finish)
        {
            NullableDoubleList _list = new NullableDoubleList(finish - start);
            ListUtil.AddSlice(_list, this, start, finish);
            return _list;
        }

        /// Asumes that "array" is a JSON array of Double values, as produced by the JSON encoder.
        /// Creates a new NullableDoubleList from the JSON data.
        public static NullableDoubleList FromJSON(Object array)
        {
            // A non-JsonArray argument makes this cast throw InvalidCastException. Null gives a
            // null list.
            JsonArray _jsonList = (JsonArray)array;
            NullableDoubleList _result;

            if (_jsonList == null)
            {
                _result = null;
            }
            else
            {
                int _count = _jsonList.Count;
                _result = new NullableDoubleList(_count);

                foreach (Object _item in _jsonList)
                {
                    // A JSON null becomes a null entry, so positions stay aligned with the array.
                    if (_item == null)
                    {
                        _result.Add(new Nullable<double>());
                    }
                    else
                    {
                        // The double from the parser is kept as it is, with no narrowing.
                        _result.Add(new Nullable<double>(((NumberValue)_item).DoubleValue()));
                    }
                }
            }

            return _result;
        }

        /// Converts a list of Doubles into a JSON array of Double.
        public static JsonArray ToJSON(NullableDoubleList _list)
        {
            JsonArray _result;

            if (_list == null)
            {
                _result = null;
            }
            else
            { 
                _result = new JsonArray(_list.Count);

                foreach (Nullable<double> _value in _list)
                {   
                    // Null entries are added as they are.
                    _result.Add(_value);
                }
            }

            return _result;
        }
    }
}
