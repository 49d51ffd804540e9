using System;
using com.sybase.afx.util;
using com.sybase.afx.json;

namespace Sybase.Collections
{
    public class NullableByteList : GenericList<Nullable<byte>>
    {
        ///
        /// Constructors
        /// 

        public NullableByteList() { }

        public NullableByteList(int capacity) : base(capacity) { }

        ///
        /// Methods
        /// 

        /// Add item and return this.
        public NullableByteList AddThis(Nullable<byte> item)
        {
            Add(item);
            return this;
        }

        /// Return value array of elements from this.start to this.finish
        public NullableByteList Slice(int start, int finish)
        {
            NullableByteList _list = new NullableByteList(finish - start);
            ListUtil.AddSlice(_list, this, start, finish);
            return _list;
        }

        /// Asumes that "array" is a JSON array of Byte values, as produced by the JSON encoder.
        /// Creates a new NullableByteList from the JSON data.
        public static NullableByteList FromJSON(Object array)
        {
            // A non-JsonArray argument makes this cast throw InvalidCastException. Null gives a
            // null list.
            JsonArray _jsonList = (JsonArray)array;
            NullableByteList _result;

            if (_jsonList == null)
            {
                _result = null;
            }
            else
            {
                int _count = _jsonList.Count;
                // The list is presized to the array length, since exactly one entry is added per
                // element.
                _result = new NullableByteList(_count);

                foreach (Object _item in _jsonList)
                {
                    // A JSON null becomes a null entry, so positions stay aligned with the array.
                    if (_item == null)
                    {
                        _result.Add(new Nullable<byte>());
                    }
                    else
                    {
                        // The double is truncated toward zero, so 7.9 becomes 7.
                        _result.Add(new Nullable<byte>((byte)((NumberValue)_item).DoubleValue()));
                    }
                }
            }

            return _result;
        }

        /// Converts a list of Bytes into a JSON array of Byte.
        public static JsonArray ToJSON(NullableByteList _list)
        {
            JsonArray _result;

            if (_list == null)
            {
                _result = null;
            }
            else
            { 
                _result = new JsonArray(_list.Count);

                foreach (Nullable<byte> _value in _list)
                {   
                    // Null entries are added as they are.
                    _result.Add(_value);
                }
            }

            return _result;
        }
    }
}
