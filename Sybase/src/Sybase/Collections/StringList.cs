using System;
using com.sybase.afx.util;
using com.sybase.afx.json;

namespace Sybase.Collections
{
    public class StringList : GenericList<String>
    {
        ///
        /// Constructors
        /// 

        public StringList() { }

        public StringList(int capacity) : base(capacity) { }

        ///
        /// Methods
        /// 

        /// Add item and return this.
        public StringList AddThis(String item)
        {
            Add(item);
            return this;
        }

        /// Return value array of elements from this.start to this.finish
        public StringList Slice(int start, int finish)
        {
            StringList _list = new StringList(finish - start);
            ListUtil.AddSlice(_list, this, start, finish);
            return _list;
        }

        /// Uses the static 'StringUtil.Join' to create a single String from the list.
        public string Join(String separator)
        {
            return StringUtil.Join(this, separator);
        }

        /// Calls the method 'join' with an empty String as separator.
        /// <see cref="#join" />
        public string Concat()
        {
            return this.Join("");
        }

        /// Asumes that "array" is a JSON array of String values, as produced by the JSON encoder.
        /// Creates a new StringList from the JSON data.
        public static StringList FromJSON(Object array)
        {
            // A non-JsonArray argument makes this cast throw InvalidCastException. Null gives a
            // null list.
            JsonArray _jsonList = (JsonArray)array;
            StringList _result;

            if (_jsonList == null)
            {
                _result = null;
            }
            else
            {
                int _count = _jsonList.Count;
                _result = new StringList(_count);

                foreach (Object _item in _jsonList)
                {
                    // This cast keeps null and throws InvalidCastException for any element that is
                    // not a string.
                    _result.Add((String)_item);
                }
            }

            return _result;
        }

        /// Converts a list of Strings into a JSON array of String.
        public static JsonArray ToJSON(StringList _list)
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
                    _result.Add(_value);
                }
            }

            return _result;
        }

        ///
        /// Other static methods
        /// 

        /// Splits the given String using the given delimiter and returns the resulting split-parts in a StringList.
        public static StringList Split(String value, String separator)
        {
            // With int.MaxValue the limit is never reached in practice, so every separator splits.
            return StringList.SplitWithLimit(value, separator, int.MaxValue);
        }

        /// Splits the given String using the given delimiter, but only with at most "limit" split-attempts,
        /// and returns the resulting split-parts in a StringList.
        public static StringList SplitWithLimit(String value, String separator, int limit)
        {
            // The limit counts separators consumed. Once it is reached, the rest of the string,
            // separators included, becomes the last token. With limit 1, "a,b,c" split on ","
            // gives "a" and "b,c".
            StringList _result = new StringList();
            int _prevIndex = 0;
            int _limitCounter = 0;

            while (_limitCounter < limit)
            {
                // The search starts at _prevIndex, so text already taken is not scanned again. A
                // result of -1 ends the loop.
                int _currIndex = StringUtil.IndexOf2(value, separator, _prevIndex);

                if (_currIndex == -1)
                {
                    break;
                } // if

                String _token = StringUtil.Substring2(value, _prevIndex, _currIndex);
                _result.Add(_token);
                // Steps past the whole separator, and at least one character past the match.
                _prevIndex = _currIndex + Math.Max(1, separator.Length);
                _limitCounter++;
            } // while

            // A separator at the very end adds no empty final token, so "a,b," gives "a" and "b".
            // With limit 0 a non-empty string becomes the only token, and an empty string gives an
            // empty list.
            if (_prevIndex < value.Length)
            {
                String _token = StringUtil.Substring2(value, _prevIndex, value.Length);
                _result.Add(_token);
            } // if

            return _result;
        }
    }
}
