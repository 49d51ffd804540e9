using System;
using com.sybase.afx.util;
using com.sybase.afx.json;

namespace Sybase.Collections
{
    public class NullableBinaryList : GenericList<byte[]>
    {
        ///
        /// Constructors
        /// 

        public NullableBinaryList() { }

        public NullableBinaryList(int capacity) : base(capacity) { }

        ///
        /// Methods
        /// 

        /// Add item and return this.
        public NullableBinaryList AddThis(byte[] item)
        {
            Add(item);
            return this;
        }

        /// Return value array of elements from this.start to this.finish
        public NullableBinaryList Slice(int start, int finish)
        {
            NullableBinaryList _list = new NullableBinaryList(finish - start);
            ListUtil.AddSlice(_list, this, start, finish);
            return _list;
        }

        /// Asumes that "array" is a JSON array of Binary values, as produced by the JSON encoder.
        /// Creates a new NullableBinaryList from the JSON data.
        public static NullableBinaryList FromJSON(Object array)
        {
            // A non-JsonArray argument makes this cast throw InvalidCastException. Null gives a
            // null list.
            JsonArray _jsonList = (JsonArray)array;
            NullableBinaryList _result;

            if (_jsonList == null)
            {
                _result = null;
            }
            else
            {
                int _count = _jsonList.Count;
                _result = new NullableBinaryList(_count);

                foreach (Object _item in _jsonList)
                {
                    // Each element must be a string or null, and any other JSON type makes this
                    // cast throw. Null stays null and is handed on to BinaryUtil.
                    String _encodedItem = (String)_item;
	                
	                // BinaryUtil.GetNullableBinaryBase64 turns the Base64 text into bytes.
	                _result.Add(BinaryUtil.GetNullableBinaryBase64(_encodedItem));
                }
            }

            return _result;
        }

        /// Converts a list of Binarys into a JSON array of Binary.
        public static JsonArray ToJSON(NullableBinaryList _list)
        {
            JsonArray _result;

            if (_list == null)
            {
                _result = null;
            }
            else
            { 
                _result = new JsonArray(_list.Count);

                foreach (byte[] _value in _list)
                {   
                    // The byte arrays themselves are added, not Base64 text. This loop does no
                    // encoding.
                    _result.Add(_value);
                }
            }

            return _result;
        }
    }
}
