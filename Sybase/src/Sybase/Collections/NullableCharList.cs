using System;
using com.sybase.afx.util;
using com.sybase.afx.json;

namespace Sybase.Collections
{
    public class NullableCharList : GenericList<Nullable<char>>
    {
        ///
        /// Constructors
        /// 

        public NullableCharList() { }

        public NullableCharList(int capacity) : base(capacity) { }

        ///
        /// Methods
        /// 

        /// Add item and return this.
        public NullableCharList AddThis(Nullable<char> item)
        {
            Add(item);
            return this;
        }

        /// Return value array of elements from this.start to this.finish
        public NullableCharList Slice(int start, int finish)
        {
            NullableCharList _list = new NullableCharList(finish - start);
            ListUtil.AddSlice(_list, this, start, finish);
            return _list;
        }

        /// Asumes that "array" is a JSON array of Char values, as produced by the JSON encoder.
        /// Creates a new NullableCharList from the JSON data.
        public static NullableCharList FromJSON(Object array)
        {
            // A non-JsonArray argument makes this cast throw InvalidCastException. Null gives a
            // null list.
            JsonArray _jsonList = (JsonArray)array;
            NullableCharList _result;

            if (_jsonList == null)
            {
                _result = null;
            }
            else
            {
                int _count = _jsonList.Count;
                _result = new NullableCharList(_count);

                foreach (Object _item in _jsonList)
                {
                    if (_item == null)
                    {
                        _result.Add(new Nullable<char>());
                    }
                    else
                    {
                        // Characters travel as strings. Any element that is neither null nor a
                        // string makes this cast throw.
                        String _stringValue = (String)_item;
                        
                        // An empty string is read as null, the same as a JSON null.
                        if (_stringValue.Length == 0)
                        {
                            _result.Add(new Nullable<char>());
                        }
                        else
                        {
                            // Only the first character is kept, so "ab" becomes 'a'.
                            _result.Add(new Nullable<char>(_stringValue[0]));
                        }
                    }
                }
            }

            return _result;
        }

        /// Converts a list of Chars into a JSON array of Char.
        public static JsonArray ToJSON(NullableCharList _list)
        {
            JsonArray _result;

            if (_list == null)
            {
                _result = null;
            }
            else
            { 
                _result = new JsonArray(_list.Count);

                foreach (Nullable<char> _value in _list)
                {   
                    // The char itself is added, not a one-character string. The string form that
                    // FromJSON reads is not produced in this loop.
                    _result.Add(_value);
                }
            }

            return _result;
        }
    }
}
