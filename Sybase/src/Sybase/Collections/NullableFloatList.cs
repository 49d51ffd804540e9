using System;
using com.sybase.afx.util;
using com.sybase.afx.json;

namespace Sybase.Collections
{
    public class NullableFloatList : GenericList<Nullable<float>>
    {
        ///
        /// Constructors
        /// 

        public NullableFloatList() { }

        public NullableFloatList(int capacity) : base(capacity) { }

        ///
        /// Methods
        /// 

        /// Add item and return this.
        public NullableFloatList AddThis(Nullable<float> item)
        {
            Add(item);
            return this;
        }

        /// Return value array of elements from this.start to this.finish
        public NullableFloatList Slice(int start, int finish)
        {
            NullableFloatList _list = new NullableFloatList(finish - start);
            ListUtil.AddSlice(_list, this, start, finish);
            return _list;
        }

        /// Asumes that "array" is a JSON array of Float values, as produced by the JSON encoder.
        /// Creates a new NullableFloatList from the JSON data.
        public static NullableFloatList FromJSON(Object array)
        {
            // A non-JsonArray argument makes this cast throw InvalidCastException. Null gives a
            // null list.
            JsonArray _jsonList = (JsonArray)array;
            NullableFloatList _result;

            if (_jsonList == null)
            {
                _result = null;
            }
            else
            {
                int _count = _jsonList.Count;
                _result = new NullableFloatList(_count);

                foreach (Object _item in _jsonList)
                {
                    // A JSON null becomes a null entry, so positions stay aligned with the array.
                    if (_item == null)
                    {
                        _result.Add(new Nullable<float>());
                    }
                    else
                    {
                        // Narrowing to float keeps about 7 significant digits, so 16777217 becomes
                        // 16777216.
                        _result.Add(new Nullable<float>((float)((NumberValue)_item).DoubleValue()));
                    }
                }
            }

            return _result;
        }

        /// Converts a list of Floats into a JSON array of Float.
        public static JsonArray ToJSON(NullableFloatList _list)
        {
            JsonArray _result;

            if (_list == null)
            {
                _result = null;
            }
            else
            { 
                _result = new JsonArray(_list.Count);

                foreach (Nullable<float> _value in _list)
                {   
                    // Null entries are added as they are.
                    _result.Add(_value);
                }
            }

            return _result;
        }
    }
}
