using System;
using com.sybase.afx.util;
using com.sybase.afx.json;

namespace Sybase.Collections
{
    /// <summary>
    /// Same element type and conversions as StringList. Null entries are stored as they are.
    /// </summary>
    public class NullableStringList : GenericList<String>
    {
        ///
        /// Constructors
        /// 

        public NullableStringList() { }

        public NullableStringList(int capacity) : base(capacity) { }

        ///
        /// Methods
        /// 

        /// Add item and return this.
        public NullableStringList AddThis(String item)
        {
            Add(item);
            return this;
        }

        /// Return value array of elements from this.start to this.finish
        public NullableStringList Slice(int start, int finish)
        {
            NullableStringList _list = new NullableStringList(finish - start);
            ListUtil.AddSlice(_list, this, start, finish);
            return _list;
        }

        /// Uses the static 'StringUtil.Join' to create a single String from the list.
        public string Join(String separator)
        {
            // StringUtil.Join does the joining over this list itself.
            return StringUtil.Join(this, separator);
        }

        /// Calls the method 'join' with an empty String as separator.
        /// <see cref="#join" />
        public string Concat()
        {
            return this.Join("");
        }

        /// Asumes that "array" is a JSON array of String values, as produced by the JSON encoder.
        /// Creates a new NullableStringList from the JSON data.
        public static NullableStringList FromJSON(Object array)
        {
            // A non-JsonArray argument makes this cast throw InvalidCastException. Null gives a
            // null list.
            JsonArray _jsonList = (JsonArray)array;
            NullableStringList _result;

            if (_jsonList == null)
            {
                _result = null;
            }
            else
            {
                int _count = _jsonList.Count;
                _result = new NullableStringList(_count);

                foreach (Object _item in _jsonList)
                {
                    // This cast keeps null and throws InvalidCastException for any element that is
                    // not a string, such as a number.
                    _result.Add((String)_item);
                }
            }

            return _result;
        }

        /// Converts a list of Strings into a JSON array of String.
        public static JsonArray ToJSON(NullableStringList _list)
        {
            JsonArray _result;

            if (_list == null)
            {
                _result = null;
            }
            else
            { 
                _result = new JsonArray(_list.Count);

                foreach (String _value in _list)
                {   
                    // Strings and nulls are added unconverted.
                    _result.Add(_value);
                }
            }

            return _result;
        }
    }
}
