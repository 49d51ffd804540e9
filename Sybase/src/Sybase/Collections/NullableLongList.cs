using System;
using com.sybase.afx.util;
using com.sybase.afx.json;

namespace Sybase.Collections
{
    public class NullableLongList : GenericList<Nullable<long>>
    {
        ///
        /// Constructors
        /// 

        public NullableLongList() { }

        public NullableLongList(int capacity) : base(capacity) { }

        ///
        /// Methods
        /// 

        /// Add item and return this.
        public NullableLongList AddThis(Nullable<long> item)
        {
            Add(item);
            return this;
        }

        /// Return value array of elements from this.start to this.finish
        public NullableLongList Slice(int start, int finish)
        {
            NullableLongList _list = new NullableLongList(finish - start);
            ListUtil.AddSlice(_list, this, start, finish);
            return _list;
        }

        /// Asumes that "array" is a JSON array of Long values, as produced by the JSON encoder.
        /// Creates a new NullableLongList from the JSON data.
        public static NullableLongList FromJSON(Object array)
        {
            // A non-JsonArray argument makes this cast throw InvalidCastException. Null gives a
            // null list.
            JsonArray _jsonList = (JsonArray)array;
            NullableLongList _result;

            if (_jsonList == null)
            {
                _result = null;
            }
            else
            {
                int _count = _jsonList.Count;
                _result = new NullableLongList(_count);

                foreach (Object _item in _jsonList)
                {
                    // A JSON null becomes a null entry, so positions stay aligned with the array.
                    if (_item == null)
                    {
                        _result.Add(new Nullable<long>());
                    }
                    else
                    {
                        // Values are read through decimal, so longs keep every digit; fractions are truncated
                        // toward zero.
                        _result.Add(new Nullable<long>((long)((NumberValue)_item).DecimalValue()));
                    }
                }
            }

            return _result;
        }

        /// Converts a list of Longs into a JSON array of Long.
        public static JsonArray ToJSON(NullableLongList _list)
        {
            JsonArray _result;

            if (_list == null)
            {
                _result = null;
            }
            else
            { 
                _result = new JsonArray(_list.Count);

                foreach (Nullable<long> _value in _list)
                {   
                    _result.Add(_value);
                }
            }

            return _result;
        }
    }
}
