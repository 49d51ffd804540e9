using System;
using com.sybase.afx.json;
using com.sybase.afx.util;
using System.Globalization;


namespace Sybase.Collections
{
    public class TimeList : GenericList<DateTime>
    {
        public TimeList()
        {
        }

        public TimeList(int capacity)
            : base(capacity)
        {
        }

        public TimeList AddThis(DateTime item)
        {
            Add(item);
            return this;
        }

        /// <summary>
        /// Capacity is finish - start, so finish below start gives a negative capacity.
        /// </summary>
        public TimeList Slice(int start, int finish)
        {
            TimeList ret = new TimeList(finish - start);
            ListUtil.AddSlice<DateTime>(ret, this, start, finish);
            return ret;
        }

        /// <summary>
        /// Expects a JsonArray whose elements are DateTime values or time strings. Elements that
        /// cannot be converted to DateTime throw on the conversion.
        /// </summary>
        public static TimeList FromJSON(Object array)
        {
            // A non-null argument of another type throws here. Only null reaches the null return.
            JsonArray json_array = (JsonArray)array;
            if (json_array == null)
                return null;

            int numItems = json_array.Count;
            TimeList list = new TimeList(numItems);
            foreach (var item in json_array)
                list.Add(Convert.ToDateTime(item, CultureInfo.InvariantCulture));

            return list;
        }

        /// <summary>
        /// Serialises each DateTime as a string through TimeUtil; FromJSON converts such strings
        /// back to DateTime.
        /// </summary>
        public static JsonArray ToJSON(TimeList _list)
        {
            if (_list == null)
                return null;

            JsonArray out_list = new JsonArray(_list.Count);
            foreach (var item in _list)
                out_list.Add(TimeUtil.ToString(item));

            return out_list;
        }
    }
}
