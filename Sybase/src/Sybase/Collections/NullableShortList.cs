using System;
using com.sybase.afx.util;
using com.sybase.afx.json;

namespace Sybase.Collections
{
    public class NullableShortList : GenericList<Nullable<short>>
    {
        ///
        /// Constructors
        /// 

        public NullableShortList() { }

        public NullableShortList(int capacity) : base(capacity) { }

        ///
        /// Methods
        /// 

        /// Add item and return this.
        public NullableShortList AddThis(Nullable<short> item)
        {
            Add(item);
            return this;
        }

        /// Return value array of elements from this.start to this.finish
        public NullableShortList Slice(int start, int finish)
        {
            NullableShortList _list = new NullableShortList(finish - start);
            ListUtil.AddSlice(_list, this, start, finish);
            return _list;
        }

        /// Asumes that "array" is a JSON array of Short values, as produced by the JSON encoder.
        /// Creates a new NullableShortList from the JSON data.
        public static NullableShortList FromJSON(Object array)
        {
            // A non-JsonArray argument makes this cast throw InvalidCastException. Null gives a
            // null list.
            JsonArray _jsonList = (JsonArray)array;
            NullableShortList _result;

            if (_jsonList == null)
            {
                _result = null;
            }
            else
            {
                int _count = _jsonList.Count;
                _result = new NullableShortList(_count);

                foreach (Object _item in _jsonList)
                {
                    // A JSON null becomes a null entry, so positions stay aligned with the array.
                    if (_item == null)
                    {
                        _result.Add(new Nullable<short>());
                    }
                    else
                    {
                        // The double is truncated toward zero, so 12.7 becomes 12 and -12.7
                        // becomes -12.
                        _result.Add(new Nullable<short>((short)((NumberValue)_item).DoubleValue()));
                    }
                }
            }

            return _result;
        }

        /// Converts a list of Shorts into a JSON array of Short.
        public static JsonArray ToJSON(NullableShortList _list)
        {
            JsonArray _result;

            if (_list == null)
            {
                _result = null;
            }
            else
            { 
                _result = new JsonArray(_list.Count);

                foreach (Nullable<short> _value in _list)
                {   
                    // Null entries are added as they are.
                    _result.Add(_value);
                }
            }

            return _result;
        }
    }
}
