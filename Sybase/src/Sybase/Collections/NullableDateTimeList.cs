using System;
using com.sybase.afx.util;
using com.sybase.afx.json;

namespace Sybase.Collections
{
    /// <summary>
    /// Same element type as NullableDateList. Only the parse and format helpers differ.
    /// </summary>
    public class NullableDateTimeList : GenericList<Nullable<DateTime>>
    {
        ///
        /// Constructors
        /// 

        public NullableDateTimeList() { }

        public NullableDateTimeList(int capacity) : base(capacity) { }

        ///
        /// Methods
        /// 

        /// Add item and return this.
        public NullableDateTimeList AddThis(Nullable<DateTime> item)
        {
            Add(item);
            return this;
        }

        /// Return value array of elements from this.start to this.finish
        public NullableDateTimeList Slice(int start, int finish)
        {
            NullableDateTimeList _list = new NullableDateTimeList(finish - start);
            ListUtil.AddSlice(_list, this, start, finish);
            return _list;
        }

        /// Asumes that "array" is a JSON array of DateTime values, as produced by the JSON encoder.
        /// Creates a new NullableDateTimeList from the JSON data.
        public static NullableDateTimeList FromJSON(Object array)
        {
            // A non-JsonArray argument makes this cast throw InvalidCastException. Null gives a
            // null list.
            JsonArray _jsonList = (JsonArray)array;
            NullableDateTimeList _result;

            if (_jsonList == null)
            {
                _result = null;
            }
            else
            {
                int _count = _jsonList.Count;
                _result = new NullableDateTimeList(_count);

                foreach (Object _item in _jsonList)
                {
                    // Every element, null included, is passed to JsonValue.GetNullableDateTime for
                    // parsing.
                    _result.Add(JsonValue.GetNullableDateTime(_item));
                }
            }

            return _result;
        }

        /// Converts a list of DateTimes into a JSON array of DateTime.
        public static JsonArray ToJSON(NullableDateTimeList _list)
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
                    // DateTimeUtil.ToString.
                    _result.Add(_value.HasValue? DateTimeUtil.ToString(_value): null);
                }
            }

            return _result;
        }
    }
}
