using System;
using com.sybase.afx.util;
using com.sybase.afx.json;

namespace Sybase.Collections
{
    /// <summary>
    /// Entries may be null as well as true or false.
    /// </summary>
    public class NullableBooleanList : GenericList<Nullable<bool>>
    {
        ///
        /// Constructors
        /// 

        public NullableBooleanList() { }

        public NullableBooleanList(int capacity) : base(capacity) { }

        ///
        /// Methods
        /// 

        /// Add item and return this.
        public NullableBooleanList AddThis(Nullable<bool> item)
        {
            Add(item);
            return this;
        }

        /// Return value array of elements from this.start to this.finish
        public NullableBooleanList Slice(int start, int finish)
        {
            NullableBooleanList _list = new NullableBooleanList(finish - start);
            ListUtil.AddSlice(_list, this, start, finish);
            return _list;
        }

        /// Asumes that "array" is a JSON array of Boolean values, as produced by the JSON encoder.
        /// Creates a new NullableBooleanList from the JSON data.
        public static NullableBooleanList FromJSON(Object array)
        {
            // A non-JsonArray argument makes this cast throw InvalidCastException. Null gives a
            // null list.
            JsonArray _jsonList = (JsonArray)array;
            NullableBooleanList _result;

            if (_jsonList == null)
            {
                _result = null;
            }
            else
            {
                int _count = _jsonList.Count;
                _result = new NullableBooleanList(_count);

                foreach (Object _item in _jsonList)
                {
                    // This is an unboxing cast. A JSON null becomes null, a boxed bool unboxes,
                    // and any other element type throws InvalidCastException.
                    _result.Add((Nullable<bool>)_item);
                }
            }

            return _result;
        }

        /// Converts a list of Booleans into a JSON array of Boolean.
        public static JsonArray ToJSON(NullableBooleanList _list)
        {
            JsonArray _result;

            if (_list == null)
            {
                _result = null;
            }
            else
            { 
                _result = new JsonArray(_list.Count);

                foreach (Nullable<bool> _value in _list)
                {   
                    // Null entries are added as they are.
                    _result.Add(_value);
                }
            }

            return _result;
        }
    }
}
