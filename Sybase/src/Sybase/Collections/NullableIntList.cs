using System;
using com.sybase.afx.util;
using com.sybase.afx.json;

namespace Sybase.Collections
{
    public class NullableIntList : GenericList<Nullable<int>>
    {
        ///
        /// Constructors
        /// 

        public NullableIntList() { }

        public NullableIntList(int capacity) : base(capacity) { }

        ///
        /// Methods
        /// 

        /// Add item and return this.
        public NullableIntList AddThis(Nullable<int> item)
        {
            Add(item);
            return this;
        }

        /// Return value array of elements from this.start to this.finish
        public NullableIntList Slice(int start, int finish)
        {
            NullableIntList _list = new NullableIntList(finish - start);
            ListUtil.AddSlice(_list, this, start, finish);
            return _list;
        }

        /// Asumes that "array" is a JSON array of Int values, as produced by the JSON encoder.
        /// Creates a new NullableIntList from the JSON data.
        public static NullableIntList FromJSON(Object array)
        {
            // A non-JsonArray argument makes this cast throw InvalidCastException. Null gives a
            // null list.
            JsonArray _jsonList = (JsonArray)array;
            NullableIntList _result;

            if (_jsonList == null)
            {
                _result = null;
            }
            else
            {
                int _count = _jsonList.Count;
                _result = new NullableIntList(_count);

                foreach (Object _item in _jsonList)
                {
                    // A JSON null becomes a null entry, so positions stay aligned with the array.
                    if (_item == null)
                    {
                        _result.Add(new Nullable<int>());
                    }
                    else
                    {
                        // The double is truncated toward zero, so 2.9 becomes 2 and -2.9 becomes
                        // -2.
                        _result.Add(new Nullable<int>((int)((NumberValue)_item).DoubleValue()));
                    }
                }
            }

            return _result;
        }

        /// Converts a list of Ints into a JSON array of Int.
        public static JsonArray ToJSON(NullableIntList _list)
        {
            JsonArray _result;

            if (_list == null)
            {
                _result = null;
            }
            else
            { 
                _result = new JsonArray(_list.Count);

                foreach (Nullable<int> _value in _list)
                {   
                    // Null entries are added as they are.
                    _result.Add(_value);
                }
            }

            return _result;
        }
    }
}
