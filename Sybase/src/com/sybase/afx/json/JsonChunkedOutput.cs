/*
 * Turns a tree of JsonObject and JsonArray values, with big string and binary leaves, into JSON
 * text handed out in pieces of a requested size. Each node keeps its place, an array index or a
 * field index over a snapshot of field names, plus a MyChild for the nested value it is writing,
 * and every node of a tree writes into the root's single buffer. NextChunk on the root drives the
 * child chain until the buffer reaches chunkSize, then returns that many chars and keeps the rest;
 * inner nodes return "" to yield and null when done. Callers repeat NextChunk on the root until it
 * returns null.
 */
using com.sybase.afx.json;
using com.sybase.afx.util;
using Sybase.Collections;
using Sybase.Persistence;
using System.Collections;


namespace com.sybase.afx.json
{
    public class JsonChunkedOutput
    {
        /// <summary>
        /// _0 to _7 back the properties below: output buffer, parent, child, array, array index,
        /// object, field index and field names.
        /// </summary>
        public JsonOutputStream _0;
        public JsonChunkedOutput _1;
        public JsonChunkedOutput _2;
        public JsonArray _3;
        /// <summary>
        /// -1 means the opening bracket has not been written yet; the same holds for _6 and the
        /// opening brace.
        /// </summary>
        public int _4;
        public JsonObject _5;
        public int _6;
        public Sybase.Collections.StringList _7;
        protected JsonChunkedOutput()
        {
        }
        internal  virtual com.sybase.afx.json.JsonOutputStream Output
        {
            get
            {
                return _0;
            }
            set
            {
                this._0 = value;
            }
        }
        internal  virtual com.sybase.afx.json.JsonChunkedOutput MyParent
        {
            get
            {
                return _1;
            }
            set
            {
                this._1 = value;
            }
        }
        internal  virtual com.sybase.afx.json.JsonChunkedOutput MyChild
        {
            get
            {
                return _2;
            }
            set
            {
                this._2 = value;
            }
        }
        internal  virtual com.sybase.afx.json.JsonArray MyArray
        {
            get
            {
                return _3;
            }
            set
            {
                this._3 = value;
            }
        }
        internal  virtual int ArrayIndex
        {
            get
            {
                return _4;
            }
            set
            {
                this._4 = value;
            }
        }
        internal  virtual com.sybase.afx.json.JsonObject MyObject
        {
            get
            {
                return _5;
            }
            set
            {
                this._5 = value;
            }
        }
        internal  virtual int FieldIndex
        {
            get
            {
                return _6;
            }
            set
            {
                this._6 = value;
            }
        }
        internal  virtual Sybase.Collections.StringList FieldNames
        {
            get
            {
                return _7;
            }
            set
            {
                this._7 = value;
            }
        }
        /// <summary>
        /// Scalars get no node and return null; only arrays, objects, big strings and big binaries
        /// are chunked.
        /// </summary>
        public static JsonChunkedOutput WithValue(object value)
        {
            if (value is Sybase.Persistence.BigString || value is Sybase.Persistence.BigBinary)
            {
                // A big value writes into its parent's buffer, so a root one gets a root node with
                // its own buffer that cuts the chunks.
                JsonChunkedOutput root = JsonChunkedOutput._dc2(null, null, -1);
                root.MyChild = WithParent(root, value);
                return root;
            }
            return WithParent(null, value);
        }
        /// <summary>
        /// Object keys are copied into a list up front so the field order stays fixed across calls.
        /// </summary>
        private static JsonChunkedOutput WithParent(JsonChunkedOutput parent, object value)
        {
            if (value is JsonArray)
            {
                JsonArray array = (JsonArray) value;
                return JsonChunkedOutput._dc2(parent, array, -1);
            }
            if (value is JsonObject)
            {
                JsonObject obj = (JsonObject) value;
                Sybase.Collections.StringList stringList = new Sybase.Collections.StringList();
                ICollection keys = obj.Keys;
                foreach (string item in keys)
                {
                    stringList.Add(item);
                }
                return JsonChunkedOutput._dc3(parent, obj, -1, stringList);
            }
            if (value is Sybase.Persistence.BigString)
            {
                return JsonChunkedString.WithParent(parent, (Sybase.Persistence.BigString) value);
            }
            if (value is Sybase.Persistence.BigBinary)
            {
                return JsonChunkedBinary.WithParent(parent, (Sybase.Persistence.BigBinary) value);
            }
            return null;
        }
        /// <summary>
        /// Loops until it can return: a chunk or "" once the buffer reaches chunkSize, null when an
        /// inner node finishes, or the rest of the buffer when the root finishes.
        /// </summary>
        public virtual string NextChunk(int chunkSize)
        {
            JsonOutputStream jsonOutputStream = Output;
            while (true)
            {
                // Inner nodes yield at the limit so only the root cuts chunks; the root returns
                // exactly chunkSize chars and writes the rest back, so 130 buffered chars with
                // chunkSize 100 gives the first 100 and leaves 30.
                if (jsonOutputStream.Length() >= chunkSize)
                {
                    if (MyParent != null)
                    {
                        return "";
                    }
                    string buffered = jsonOutputStream.ToString();
                    if (buffered.Length >= chunkSize)
                    {
                        string chunk = StringUtil.Substring2(buffered, 0, chunkSize);
                        string rest = StringUtil.Substring(buffered, chunkSize);
                        jsonOutputStream.Clear();
                        jsonOutputStream.WriteChars(rest);
                        return chunk;
                    }
                    return buffered;
                }
                // A pending child runs first; once it returns null its value is complete, it is
                // dropped, and this node carries on with its own elements.
                if (MyChild != null)
                {
                    if (MyChild.NextChunk(chunkSize) == null)
                    {
                        MyChild = null;
                    }
                    continue;
                }
                if (MyArray != null)
                {
                    int index = ArrayIndex;
                    int count = MyArray.Size();
                    // The opening bracket is written only on the first visit; ArrayIndex then
                    // marks the next element to write.
                    if (index == -1)
                    {
                        jsonOutputStream.WriteChar('[');
                        ArrayIndex = 0;
                        index = 0;
                    }
                    bool suspended = false;
                    while (index < count)
                    {
                        object value = MyArray[index];
                        // ArrayIndex moves past the element before it is written, so a nested
                        // value started as a child is not restarted on the next call.
                        ArrayIndex = index + 1;
                        // Every element but the first gets a comma before it, on resumed calls
                        // too.
                        if (index != 0)
                        {
                            jsonOutputStream.WriteChar(',');
                        }
                        if (value == null)
                        {
                            jsonOutputStream.WriteValue(value);
                        }
                        else if (value is JsonObject || value is JsonArray || value is Sybase.Persistence.BigString || value is Sybase.Persistence.BigBinary)
                        {
                            // Containers and big values become a child node and this loop stops;
                            // the next pass drives the child.
                            MyChild = JsonChunkedOutput.WithParent(this, value);
                            suspended = true;
                            break;
                        }
                        else
                        {
                            jsonOutputStream.WriteValue(value);
                        }
                        index++;
                        // Stops between elements once the buffer reaches the limit, with
                        // ArrayIndex already holding the resume point.
                        if (jsonOutputStream.Length() >= chunkSize)
                        {
                            suspended = true;
                            break;
                        }
                    }
                    // Back to the top, where the limit check or the child takes over.
                    if (suspended)
                    {
                        continue;
                    }
                    // All elements are written: close the array, and an inner node returns null so
                    // its parent drops it.
                    jsonOutputStream.WriteChar(']');
                    MyArray = null;
                    if (MyParent != null)
                    {
                        return null;
                    }
                    // The root returns the rest of its buffer and clears it, so a later call
                    // returns null.
                    string tail = jsonOutputStream.ToString();
                    jsonOutputStream.Clear();
                    return tail;
                }
                if (MyObject != null)
                {
                    int fieldIndex = FieldIndex;
                    if (fieldIndex == -1)
                    {
                        jsonOutputStream.WriteChar('{');
                        FieldIndex = 0;
                        fieldIndex = 0;
                    }
                    if (FieldNames != null)
                    {
                        int count = FieldNames.Count;
                        bool suspended = false;
                        while (fieldIndex < count)
                        {
                            string name = FieldNames[fieldIndex];
                            object value = MyObject.Get(name);
                            // FieldIndex is advanced before the value is written, so a nested
                            // value started here is not restarted.
                            FieldIndex = fieldIndex + 1;
                            if (fieldIndex != 0)
                            {
                                jsonOutputStream.WriteChar(',');
                            }
                            // Name and colon go out before the value, so a child started below
                            // writes its value right after the colon.
                            jsonOutputStream.WriteString(name);
                            jsonOutputStream.WriteChar(':');
                            if (value != null)
                            {
                                if (value is JsonObject || value is JsonArray || value is Sybase.Persistence.BigString || value is Sybase.Persistence.BigBinary)
                                {
                                    MyChild = JsonChunkedOutput.WithParent(this, value);
                                    suspended = true;
                                    break;
                                }
                                jsonOutputStream.WriteValue(value);
                            }
                            else
                            {
                                jsonOutputStream.WriteValue(value);
                            }
                            if (jsonOutputStream.Length() >= chunkSize)
                            {
                                suspended = true;
                                break;
                            }
                            fieldIndex++;
                        }
                        if (suspended)
                        {
                            continue;
                        }
                        FieldNames = null;
                        fieldIndex = 0;
                    }
                    // Closes the object; an inner node returns null, the root returns and clears
                    // what is left in its buffer.
                    jsonOutputStream.WriteChar('}');
                    MyObject = null;
                    if (MyParent != null)
                    {
                        return null;
                    }
                    string text = jsonOutputStream.ToString();
                    jsonOutputStream.Clear();
                    return text;
                }
                // A root over a big value returns the rest of its buffer once the value is done.
                string remaining = jsonOutputStream.ToString();
                jsonOutputStream.Clear();
                return remaining.Length == 0 ? null : remaining;
            }
        }
        public JsonChunkedOutput FinishInit()
        {
            return this;
        }
        /// <summary>
        /// Builds an array node, or with no array the root that carries a big value; a node without
        /// a parent gets a fresh buffer, any other shares its parent's.
        /// </summary>
        private static JsonChunkedOutput _dc2(JsonChunkedOutput p_myParent, JsonArray p_myArray, int p_arrayIndex)
        {
            JsonChunkedOutput output = new JsonChunkedOutput();
            output.MyParent = p_myParent;
            output.MyArray = p_myArray;
            output.ArrayIndex = p_arrayIndex;
            if (p_myParent == null)
            {
                output.Output = JsonOutputStream.WithBuffer();
            }
            else
            {
                output.Output = p_myParent.Output;
            }
            return output.FinishInit();
        }
        /// <summary>
        /// Builds an object node the same way, holding its snapshot of field names.
        /// </summary>
        private static JsonChunkedOutput _dc3(JsonChunkedOutput p_myParent, JsonObject p_myObject, int p_fieldIndex, Sybase.Collections.StringList p_fieldNames)
        {
            JsonChunkedOutput output = new JsonChunkedOutput();
            output.MyParent = p_myParent;
            output.MyObject = p_myObject;
            output.FieldIndex = p_fieldIndex;
            output.FieldNames = p_fieldNames;
            if (p_myParent == null)
            {
                output.Output = JsonOutputStream.WithBuffer();
            }
            else
            {
                output.Output = p_myParent.Output;
            }
            return output.FinishInit();
        }
    }
}
