/*
 * Streams a big string value as a quoted JSON string into the output buffer it shares with its
 * parent node. Each NextChunk call opens the value on first use and writes null or an opening
 * quote, then appends 1024-char reads until the buffer passes the chunk size or the text ends,
 * when it closes the value and writes the closing quote.
 */
using Sybase.Collections;
using Sybase.Persistence;

namespace com.sybase.afx.json
{
    internal class JsonChunkedString : JsonChunkedOutput
    {
        protected Sybase.Persistence.BigString _9;
        public JsonChunkedString()
        {
        }
        public  virtual Sybase.Persistence.BigString BigString
        {
            get
            {
                return _9;
            }
            set
            {
                this._9 = value;
            }
        }
        /// <summary>
        /// The child takes the parent's output buffer, so parent must not be null.
        /// </summary>
        public static JsonChunkedOutput WithParent(JsonChunkedOutput parent, Sybase.Persistence.BigString value)
        {
            return JsonChunkedString._dc5(parent.Output, parent, value);
        }
        private static JsonChunkedString _dc5(JsonOutputStream p_output, JsonChunkedOutput p_myParent, Sybase.Persistence.BigString p_bigString)
        {
            JsonChunkedString output = new JsonChunkedString();
            output.Output = p_output;
            output.MyParent = p_myParent;
            output.BigString = p_bigString;
            return output.FinishInit();
        }
        /// <summary>
        /// Returns "" to yield with text still unread and null when finished. Whether the value is
        /// open marks whether the opening quote was written, so a resumed call goes straight to
        /// reading. The value is cast to the SQLite implementation and must be one.
        /// </summary>
        public override string NextChunk(int chunkSize)
        {
            JsonOutputStream jsonOutputStream = Output;
            while (true)
            {
                com.sybase.afx.db.SQLiteBigStringImpl bigString = (com.sybase.afx.db.SQLiteBigStringImpl) BigString;
                if (jsonOutputStream.Length() > chunkSize)
                {
                    break;
                }
                if (!bigString.IsOpen())
                {
                    bigString.OpenForRead();
                    if (bigString.IsNull)
                    {
                        jsonOutputStream.WriteChunk("null");
                        return null;
                    }
                    jsonOutputStream.WriteChar('"');
                }
                // Text is appended as read, in pieces of at most 1024 chars; an empty or null read
                // ends the string.
                string text = bigString.Read(1024);
                if (text == null || text.Length == 0)
                {
                    bigString.Close();
                    jsonOutputStream.WriteChar('"');
                    return null;
                }
                jsonOutputStream.WriteChunk(text);
            }
            return "";
        }
        public JsonChunkedString FinishInit()
        {
            base.FinishInit();
            return this;
        }
    }
}
