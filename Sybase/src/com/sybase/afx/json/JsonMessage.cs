/*
 * Holds a JSON message as a headers object plus a content value, with an optional input stream for
 * content. Init methods set a value and return this for chained building. ToString writes a
 * JsonObject with "headers" and "content" entries, and Parse reads those two entries back, so the
 * content stream never takes part in the text form.
 */
using com.sybase.afx.json;

namespace com.sybase.afx.json
{
    public class JsonMessage
    {
        /// <summary>
        /// Headers start as an empty object rather than null; content and the stream start as null.
        /// </summary>
        private JsonObject __headers=new JsonObject();
private object __content;
private JsonInputStream __contentstream;

        public com.sybase.afx.json.JsonObject Headers
        {
            get
            {
                return GetHeaders();
            }
            set
            {
                SetHeaders(value);
            }
        }
        public object Content
        {
            get
            {
                return GetContent();
            }
            set
            {
                SetContent(value);
            }
        }
        public com.sybase.afx.json.JsonInputStream ContentStream
        {
            get
            {
                return GetContentStream();
            }
            set
            {
                SetContentStream(value);
            }
        }

        public JsonMessage()
        { }

        public JsonMessage InitHeaders(com.sybase.afx.json.JsonObject _headers)
        {
            SetHeaders(_headers);
            return this;
        }
        public com.sybase.afx.json.JsonObject GetHeaders()
        {
            return __headers;
        }
        public void SetHeaders(com.sybase.afx.json.JsonObject _headers)
        {
            __headers = _headers;
        }
        public JsonMessage InitContent(object _content)
        {
            SetContent(_content);
            return this;
        }
        public object GetContent()
        {
            return __content;
        }
        public void SetContent(object _content)
        {
            __content = _content;
        }
        public JsonMessage InitContentStream(com.sybase.afx.json.JsonInputStream _contentstream)
        {
            SetContentStream(_contentstream);
            return this;
        }
        public com.sybase.afx.json.JsonInputStream GetContentStream()
        {
            return __contentstream;
        }
        public void SetContentStream(com.sybase.afx.json.JsonInputStream _contentstream)
        {
            __contentstream = _contentstream;
        }
        public override string ToString()
        {
            // Only headers and content are written, so ToString followed by Parse drops the
            // content stream.
            JsonObject jsonObject = new JsonObject();
            jsonObject.Add("headers", GetHeaders());
            jsonObject.Add("content", GetContent());
            return jsonObject.ToString();
        }
        public JsonMessage FinishInit()
        {
            return this;
        }
        public static JsonMessage Parse(string str)
        {
            // The text must parse to a JsonObject or this cast throws InvalidCastException; a
            // non-null "headers" entry must be a JsonObject too.
            var container = (JsonObject)JsonReader.Parse(str);
            var msg = new JsonMessage();
            msg.SetHeaders((JsonObject)container.Get("headers"));
            msg.SetContent(container.Get("content"));
            return msg;
        }
    }
}
