using System;
using com.sybase.afx.util;
using com.sybase.afx.json;

namespace Sybase.Collections
{
    public class NullableTimeList : GenericList<Nullable<DateTime>>
    {
        ///
        /// Constructors
        /// 

        public NullableTimeList() { }

        public NullableTimeList(int capacity) : base(capacity) { }

        ///
        /// Methods
        /// 

        /// Add item and return this.
        public NullableTimeList AddThis(Nullable<DateTime> item)
        {
            Add(item);
            return this;
        }

        /// Return value array of elements from this.start to this.finish
        public NullableTimeList Slice(int start, int finish)
        {
            NullableTimeList _list = new NullableTimeList(finish - start);
            ListUtil.AddSlice(_list, this, start, finish);
            return _list;
        }

        /// Asumes that "array" is a JSON array of Time values, as produced by the JSON encoder.
        /// Creates a new NullableTimeList from the JSON data.
        public static NullableTimeList FromJSON(Object array)
        {
            // A non-JsonArray argument makes this cast throw InvalidCastException. Null gives a
            // null list.
            JsonArray _jsonList = (JsonArray)array;
            NullableTimeList _result;

            if (_jsonList == null)
            {
                _result = null;
            }
            else
            {
                int _count = _jsonList.Count;
                _result = new NullableTimeList(_count);

                foreach (Object _item in _jsonList)
                {
                    // Every element, null included, is passed to JsonValue.GetNullableTime for
                    // parsing.
                    _result.Add(JsonValue.GetNullableTime(_item));
                }
            }

            return _result;
        }

        /// Converts a list of Times into a JSON array of Time.
        public static JsonArray ToJSON(NullableTimeList _list)
        {
            JsonArray _result;

            if (_list == null)
            {
                _result = null;
            }
            else
            { 
                _result = new JsonArray(_list.Count);

                foreach (Nullable<DateTime> _value in _list)
                {   
                    // Unlike the date and date-time lists, nulls are not mapped to JSON null here.
                    // TimeUtil.ToString receives them too.
                    _result.Add(TimeUtil.ToString(_value));
                }
            }

            return _result;
        }
    }
}
