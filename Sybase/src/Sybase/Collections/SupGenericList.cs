/*
 * Extends List<T> with chaining, stack-style and slicing helpers, and adds one subclass per
 * element type that converts to and from a JsonArray. The typed lists convert element by element.
 * A null argument gives a null result in either direction, and an empty input gives an empty
 * output. Each subclass hides AddThis and Slice so the result keeps its own type. DateList and
 * DateTimeList hold the same DateTime elements and differ only in the date helpers they call.
 */
using System;
using System.Collections.Generic;

using com.sybase.afx.json;
using com.sybase.afx.util;

namespace Sybase.Collections
{
    /// <summary>
    /// Adds array-style helpers over List&lt;T&gt;. Every helper changes this list in place except
    /// Slice, which builds a new list.
    /// </summary>
    public class GenericList<T> : List<T>
    {
        public GenericList() : base() { }
        public GenericList(int capacity) : base(capacity) { }

        /// <summary>
        /// Returns the same instance so calls can chain: list.AddThis(a).AddThis(b) leaves [a, b].
        /// </summary>
        public GenericList<T> AddThis(T item)
        {
            this.Add(item);
            return this;
        }

        public T Item(int index)
        {
            return this[index];
        }

        /// <summary>
        /// Appends, then returns the new count, so pushing onto a list of 2 items returns 3.
        /// </summary>
        public int Push(T item)
        {
            this.Add(item);
            return this.Size();
        }

        /// <summary>
        /// Reads the last element before removing it. On an empty list the index is -1, so the
        /// indexer throws ArgumentOutOfRangeException before anything is removed.
        /// </summary>
        public T Pop()
        {
            T item = this[this.Size() - 1];
            this.RemoveAt(this.Size() - 1);
            return item;
        }
    
        public int Size()
        {
            return this.Count;
        }

        /// <summary>
        /// Copies the half-open range [start, finish), clamped at the end of the list. With 5
        /// items, Slice(2, 10) takes min(5,10)-2 = 3 items (indexes 2..4), and Slice(4, 1) gives
        /// max(0,-3) = 0, an empty list.
        /// </summary>
        public GenericList<T> Slice(int start, int finish)
        {
            int sliceSize = Math.Max(0, Math.Min(this.Count, finish) - start);
            // The capacity is the exact slice size, so the copy loop never reallocates.
            GenericList<T> retVal = new GenericList<T>(sliceSize);
            for (int i = start; i < start + sliceSize; ++i)
            {
                retVal.Add(this[i]);
            }
            return retVal;
        }

        /// <summary>
        /// Appends from[start] up to, but not including, finish, and stops early at from.Count. It
        /// uses base.Add, so it extends this list rather than returning a new one.
        /// </summary>
        protected void AddSlice(List<T> from, int start, int finish)
        {
            var count = from.Count;
            for (var i = start; i < count && i < finish; i++)
                base.Add(from[i]);
        }
    }

    /// <summary>
    /// A list of byte arrays with the same JSON conversion pattern as the other typed lists below.
    /// </summary>
    public class BinaryList : GenericList<Byte[]>
    {
        public BinaryList() : base() { }
        public BinaryList(int capacity) : base(capacity) { }

        public BinaryList AddThis(Byte[] item)
        {
            this.Add(item);
            return this;
        }

        /// <summary>
        /// "new" hides the inherited Slice, so a call on a BinaryList returns a BinaryList. A call
        /// through a GenericList&lt;byte[]&gt; reference still binds to the base version. Capacity
        /// is finish - start, and ListUtil.AddSlice does the element copying.
        /// </summary>
        public new BinaryList Slice(int start, int finish)
        {
            BinaryList retVal = new BinaryList(finish - start);
            ListUtil.AddSlice<Byte[]>(retVal, this, start, finish);
            return retVal;
        }

        /// <summary>
        /// The argument is cast to JsonArray, so a non-array throws InvalidCastException, while
        /// null returns a null list rather than an empty one. Each element is cast to string and
        /// passed to BinaryUtil.GetNullableBinaryBase64; a non-string element throws.
        /// </summary>
        public static BinaryList FromJSON(Object array)
        {
            JsonArray jarray = (JsonArray)array;
            BinaryList items = null;
            if (jarray != null)
            {
                int listLen = jarray.Count;
                items = new BinaryList(listLen);
                foreach (Object item in jarray.ToArray())
                {
                    items.Add(BinaryUtil.GetNullableBinaryBase64((string)(item)));
                }
            }
            return items;
        }

        /// <summary>
        /// A null list maps to null and an empty list to an empty JsonArray. The byte arrays are
        /// added to the array as they are.
        /// </summary>
        public static JsonArray ToJSON(BinaryList _list)
        {
            JsonArray jarray = null;
            if (_list != null)
            {
                jarray = new JsonArray(_list.Count);
                foreach (Byte[] item in _list)
                {
                    jarray.Add(item);
                }
            }
            return jarray;
        }
    }

    public class BooleanList : GenericList<Boolean>
    {
        public BooleanList() : base() { }
        public BooleanList(int capacity) : base(capacity) { }

        public BooleanList AddThis(Boolean item)
        {
            this.Add(item);
            return this;
        }

        public new BooleanList Slice(int start, int finish)
        {
            BooleanList retVal = new BooleanList(finish - start);
            ListUtil.AddSlice<Boolean>(retVal, this, start, finish);
            return retVal;
        }

        /// <summary>
        /// Same null and cast rules as BinaryList.FromJSON.
        /// </summary>
        public static BooleanList FromJSON(Object array)
        {
            JsonArray jarray = (JsonArray)array;
            BooleanList items = null;
            if (jarray != null)
            {
                int listLen = jarray.Count;
                items = new BooleanList(listLen);
                foreach (Object item in jarray.ToArray())
                {
                    // Unboxing throws InvalidCastException unless the JSON element is a boxed
                    // bool.
                    items.Add((Boolean)(item));
                }
            }
            return items;
        }

        /// <summary>
        /// A null list maps to null; otherwise each bool is added in order.
        /// </summary>
        public static JsonArray ToJSON(BooleanList _list)
        {
            JsonArray jarray = null;
            if (_list != null)
            {
                jarray = new JsonArray(_list.Count);
                foreach (Boolean item in _list)
                {
                    jarray.Add(item);
                }
            }
            return jarray;
        }
    }

    public class ByteList : GenericList<Byte>
    {
        public ByteList() : base() { }
        public ByteList(int capacity) : base(capacity) { }

        public ByteList AddThis(Byte item)
        {
            this.Add(item);
            return this;
        }

        public new ByteList Slice(int start, int finish)
        {
            ByteList retVal = new ByteList(finish - start);
            ListUtil.AddSlice<Byte>(retVal, this, start, finish);
            return retVal;
        }

        public static ByteList FromJSON(Object array)
        {
            JsonArray jarray = (JsonArray)array;
            ByteList items = null;
            if (jarray != null)
            {
                int listLen = jarray.Count;
                items = new ByteList(listLen);
                foreach (Object item in jarray.ToArray())
                {
                    // Each element must be a NumberValue, or the cast throws. The value is read
                    // through DoubleValue and narrowed to Byte, which drops any fraction: 3.7
                    // becomes 3.
                    items.Add((Byte)((NumberValue)item).DoubleValue());
                }
            }
            return items;
        }

        public static JsonArray ToJSON(ByteList _list)
        {
            JsonArray jarray = null;
            if (_list != null)
            {
                jarray = new JsonArray(_list.Count);
                foreach (Byte item in _list)
                {
                    jarray.Add(item);
                }
            }
            return jarray;
        }
    }

    public class CharList : GenericList<Char>
    {
        public CharList() : base() { }
        public CharList(int capacity) : base(capacity) { }

        public CharList AddThis(Char item)
        {
            this.Add(item);
            return this;
        }

        public new CharList Slice(int start, int finish)
        {
            CharList retVal = new CharList(finish - start);
            ListUtil.AddSlice<Char>(retVal, this, start, finish);
            return retVal;
        }

        public static CharList FromJSON(Object array)
        {
            JsonArray jarray = (JsonArray)array;
            CharList items = null;
            if (jarray != null)
            {
                int listLen = jarray.Count;
                items = new CharList(listLen);
                foreach (Object item in jarray.ToArray())
                {
                    // Only the first character of each string element is kept, so "xy" yields 'x',
                    // and an empty string throws IndexOutOfRangeException.
                    items.Add(((String)(item))[0]);
                }
            }
            return items;
        }

        /// <summary>
        /// Characters are added one per array element, not joined into a single string.
        /// </summary>
        public static JsonArray ToJSON(CharList _list)
        {
            JsonArray jarray = null;
            if (_list != null)
            {
                jarray = new JsonArray(_list.Count);
                foreach (Char item in _list)
                {
                    jarray.Add(item);
                }
            }
            return jarray;
        }

        /// <summary>
        /// Joins the characters into one string, so ['o','k'] gives "ok", instead of the type name
        /// that List's default ToString returns.
        /// </summary>
        public override string ToString()
        {
            return new String(this.ToArray());
        }
    }

    /// <summary>
    /// Holds DateTime values like DateTimeList does, but reads them with JsonValue.GetDate and
    /// writes them with DateUtil.ToString.
    /// </summary>
    public class DateList : GenericList<DateTime>
    {
        public DateList() : base() { }
        public DateList(int capacity) : base(capacity) { }

        public DateList AddThis(DateTime item)
        {
            this.Add(item);
            return this;
        }

        public new DateList Slice(int start, int finish)
        {
            DateList retVal = new DateList(finish - start);
            ListUtil.AddSlice<DateTime>(retVal, this, start, finish);
            return retVal;
        }

        public static DateList FromJSON(Object array)
        {
            JsonArray jarray = (JsonArray)array;
            DateList items = null;
            if (jarray != null)
            {
                int listLen = jarray.Count;
                items = new DateList(listLen);
                foreach (Object item in jarray.ToArray())
                {
                    items.Add(JsonValue.GetDate(item));
                }
            }
            return items;
        }

        public static JsonArray ToJSON(DateList _list)
        {
            JsonArray jarray = null;
            if (_list != null)
            {
                jarray = new JsonArray(_list.Count);
                foreach (DateTime item in _list)
                {
                    // Each date is stored as the string DateUtil.ToString returns, not as a
                    // DateTime object.
                    jarray.Add(DateUtil.ToString(item));
                }
            }
            return jarray;
        }
    }

    /// <summary>
    /// Reads with JsonValue.GetDateTime and writes with DateTimeUtil.ToString; only these helpers
    /// set it apart from DateList.
    /// </summary>
    public class DateTimeList : GenericList<DateTime>
    {
        public DateTimeList() : base() { }
        public DateTimeList(int capacity) : base(capacity) { }

        public DateTimeList AddThis(DateTime item)
        {
            this.Add(item);
            return this;
        }

        public new DateTimeList Slice(int start, int finish)
        {
            DateTimeList retVal = new DateTimeList(finish - start);
            ListUtil.AddSlice<DateTime>(retVal, this, start, finish);
            return retVal;
        }

        public static DateTimeList FromJSON(Object array)
        {
            JsonArray jarray = (JsonArray)array;
            DateTimeList items = null;
            if (jarray != null)
            {
                int listLen = jarray.Count;
                items = new DateTimeList(listLen);
                foreach (Object item in jarray.ToArray())
                {
                    items.Add(JsonValue.GetDateTime(item));
                }
            }
            return items;
        }

        public static JsonArray ToJSON(DateTimeList _list)
        {
            JsonArray jarray = null;
            if (_list != null)
            {
                jarray = new JsonArray(_list.Count);
                foreach (DateTime item in _list)
                {
                    jarray.Add(DateTimeUtil.ToString(item));
                }
            }
            return jarray;
        }
    }

    public class DecimalList : GenericList<Decimal>
    {
        public DecimalList() : base() { }
        public DecimalList(int capacity) : base(capacity) { }

        public DecimalList AddThis(Decimal item)
        {
            this.Add(item);
            return this;
        }

        public new DecimalList Slice(int start, int finish)
        {
            DecimalList retVal = new DecimalList(finish - start);
            // The Decimal type argument is inferred here from retVal and this.
            ListUtil.AddSlice(retVal, this, start, finish);
            return retVal;
        }

        public static DecimalList FromJSON(Object array)
        {
            JsonArray jarray = (JsonArray)array;
            DecimalList items = null;
            if (jarray != null)
            {
                int listLen = jarray.Count;
                items = new DecimalList(listLen);
                foreach (Object item in jarray.ToArray())
                {
                    // Reads DecimalValue directly rather than going through DoubleValue as the
                    // byte, double and float lists do. Non-NumberValue elements throw
                    // InvalidCastException.
                    items.Add(((NumberValue)item).DecimalValue());
                }
            }
            return items;
        }

        public static JsonArray ToJSON(DecimalList _list)
        {
            JsonArray jarray = null;
            if (_list != null)
            {
                jarray = new JsonArray(_list.Count);
                foreach (Decimal item in _list)
                {
                    jarray.Add(item);
                }
            }
            return jarray;
        }
    }


    public class DoubleList : GenericList<Double>
    {
        public DoubleList() : base() { }
        public DoubleList(int capacity) : base(capacity) { }

        public DoubleList AddThis(Double item)
        {
            this.Add(item);
            return this;
        }

        public new DoubleList Slice(int start, int finish)
        {
            DoubleList retVal = new DoubleList(finish - start);
            ListUtil.AddSlice<Double>(retVal, this, start, finish);
            return retVal;
        }

        public static DoubleList FromJSON(Object array)
        {
            JsonArray jarray = (JsonArray)array;
            DoubleList items = null;
            if (jarray != null)
            {
                int listLen = jarray.Count;
                items = new DoubleList(listLen);
                foreach (Object item in jarray.ToArray())
                {
                    // Each element must be a NumberValue, or the cast throws InvalidCastException.
                    items.Add((Double)((NumberValue)item).DoubleValue());
                }
            }
            return items;
        }

        public static JsonArray ToJSON(DoubleList _list)
        {
            JsonArray jarray = null;
            if (_list != null)
            {
                jarray = new JsonArray(_list.Count);
                foreach (Double item in _list)
                {
                    double dItem = item;
                    jarray.Add(dItem);
                }
            }
            return jarray;
        }
    }

    public class FloatList : GenericList<Single>
    {
        public FloatList() : base() { }
        public FloatList(int capacity) : base(capacity) { }

        public FloatList AddThis(Single item)
        {
            this.Add(item);
            return this;
        }

        public new FloatList Slice(int start, int finish)
        {
            FloatList retVal = new FloatList(finish - start);
            ListUtil.AddSlice<Single>(retVal, this, start, finish);
            return retVal;
        }

        public static FloatList FromJSON(Object array)
        {
            JsonArray jarray = (JsonArray)array;
            FloatList items = null;
            if (jarray != null)
            {
                int listLen = jarray.Count;
                items = new FloatList(listLen);
                foreach (Object item in jarray.ToArray())
                {
                    // Narrowing to Single keeps about seven significant digits, so a value such as
                    // 0.1 comes back as the nearest float rather than exactly 0.1.
                    items.Add((Single)((NumberValue)item).DoubleValue());
                }
            }
            return items;
        }

        public static JsonArray ToJSON(FloatList _list)
        {
            JsonArray jarray = null;
            if (_list != null)
            {
                jarray = new JsonArray(_list.Count);
                foreach (Single item in _list)
                {
                    Single fItem = item;
                    jarray.Add(fItem);
                }
            }
            return jarray;
        }
    }
}
