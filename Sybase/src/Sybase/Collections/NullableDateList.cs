using System;
using com.sybase.afx.util;
using com.sybase.afx.json;

namespace Sybase.Collections
{
    /// <summary>
    /// Shares its element type with NullableDateTimeList and NullableTimeList. The three differ
    /// only in which helpers parse and format the values.
    /// </summary>
    public class NullableDateList : GenericList<Nullable<DateTime>>
    {
        ///
        /// Constructors
        /// 

        public NullableDateList() { }

        public NullableDateList(int capacity) : base(capacity) { }

        ///
        /// Methods
        /// 

        /// Add item and return this.
        public NullableDateList AddThis(Nullable<DateTime> item)
        {
            Add(item);
            return this;
        }

        /// Return value array of elements from this.start to this.finish
        public NullableDateList Slice(int start, int finish)
        {
            NullableDateList _list = new NullableDateList(finish - start);
            ListUtil.AddSlice(_list, this, start, finish);
            return _list;
        }

        /// Asumes that "array" is a JSON array of Date values, as produced by the JSON encoder.
        /// Creates a new NullableDateList from the JSON data.
        public static NullableDateList FromJSON(Object array)
        {
            // A non-JsonArray argument makes this cast throw InvalidCastException. Null gives a
            // null list.
            JsonArray _jsonList = (JsonArray)array;
            NullableDateList _result;

            if (_jsonList == null)
            {
                _result = null;
            }
            else
            {
                int _count = _jsonList.Count;
                _result = new NullableDateList(_count);

                foreach (Object _item in _jsonList)
                {
                    // Every element, null included, is passed to JsonValue.GetNullableDate for
                    // parsing.
                    _result.Add(JsonValue.GetNullableDate(_item));
                }
            }

            return _result;
        }

        /// Converts a list of Dates into a JSON array of Date.
        public static JsonArray ToJSON(NullableDateList _list)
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
                    // Null entries become JSON null. Other entries become text through
                    // DateUtil.ToString.
                    _result.Add(_value.HasValue? DateUtil.ToString(_value): null);
                }
            }

            return _result;
        }
    }
}
