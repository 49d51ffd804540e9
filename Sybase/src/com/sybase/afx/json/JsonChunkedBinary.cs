/*
 * Streams a big binary value as a JSON string of base64 text into the output buffer it shares with
 * its parent node. Each NextChunk call opens the value on first use and writes null or an opening
 * quote, then appends base64 of 600-byte reads until the buffer passes the chunk size or the data
 * ends, when it closes the value and writes the closing quote.
 */
using Sybase.Collections;
using Sybase.Persistence;

namespace com.sybase.afx.json
{
    internal class JsonChunkedBinary : JsonChunkedOutput
    {
        protected Sybase.Persistence.BigBinary _9;
        public JsonChunkedBinary()
        {
        }
        public  virtual Sybase.Persistence.BigBinary BigBinary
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
        /// The child writes into the parent's own output buffer, so parent must not be null.
        /// </summary>
        public static JsonChunkedOutput WithParent(JsonChunkedOutput parent, Sybase.Persistence.BigBinary value)
        {
            return JsonChunkedBinary._dc1(parent.Output, parent, value);
        }
        private static JsonChunkedBinary _dc1(JsonOutputStream p_output, JsonChunkedOutput p_myParent, Sybase.Persistence.BigBinary p_bigBinary)
        {
            JsonChunkedBinary output = new JsonChunkedBinary();
            output.Output = p_output;
            output.MyParent = p_myParent;
            output.BigBinary = p_bigBinary;
            return output.FinishInit();
        }
        /// <summary>
        /// Returns "" when it stops because the buffer passed chunkSize with data still unread, and
        /// null once the closing quote or null is written. Whether the value is open marks whether
        /// the opening quote was written, so a resumed call goes straight to reading. The value is
        /// cast to the SQLite implementation and must be one.
        /// </summary>
        public override string NextChunk(int chunkSize)
        {
            JsonOutputStream jsonOutputStream = Output;
            while (true)
            {
                com.sybase.afx.db.SQLiteBigBinaryImpl bigBinary = (com.sybase.afx.db.SQLiteBigBinaryImpl) BigBinary;
                if (jsonOutputStream.Length() > chunkSize)
                {
                    break;
                }
                if (!bigBinary.IsOpen())
                {
                    bigBinary.OpenForRead();
                    if (bigBinary.IsNull)
                    {
                        jsonOutputStream.WriteChunk("null");
                        return null;
                    }
                    jsonOutputStream.WriteChar('"');
                }
                // 600 is a multiple of 3, so each full read encodes to base64 without padding and
                // the pieces join into one valid base64 string; only the last, shorter read can
                // end in padding.
                byte[] array = bigBinary.Read(600);
                if (array == null || array.Length == 0)
                {
                    bigBinary.Close();
                    jsonOutputStream.WriteChar('"');
                    return null;
                }
                jsonOutputStream.WriteChunk(com.sybase.afx.util.BinaryUtil.ToStringBase64(array));
            }
            return "";
        }
        public JsonChunkedBinary FinishInit()
        {
            base.FinishInit();
            return this;
        }
    }
}
