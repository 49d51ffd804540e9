/*
 * Base for char streams used by JSON code: each stream operation throws AbstractOperationException
 * until a subclass overrides it. FromJsonObject rebuilds a stream from a JsonObject whose "?"
 * entry names its class, and accepts only JsonStringInputStream; ToJsonObject fills a new
 * JsonObject through the stream's WriteJson.
 */
namespace com.sybase.afx.json
{
    public abstract class JsonInputStream
    {
        public virtual void Close() 
        {
            throw new AbstractOperationException();
        }
        public virtual void Mark() 
        {
            throw new AbstractOperationException();
        }
        public virtual bool MarkSupported() 
        {
            throw new AbstractOperationException();
        }
        public virtual char Read() 
        {
            throw new AbstractOperationException();
        }
        public virtual void Reset() 
        {
            throw new AbstractOperationException();
        }
        public virtual long Skip(int skipLength) 
        {
            throw new AbstractOperationException();
        }
        public JsonInputStream FinishInit()
        {
            return this;
        }
        public static JsonInputStream FromJsonObject(JsonObject _object_1, int _flags)
        {
            // Null input gives null; a missing or other class name throws
            // AbstractOperationException.
            if (_object_1 == null) return null;
            string className = _object_1.GetNullableString("?");
            if (null != className && (className.Equals("com.sybase.afx.json.JsonStringInputStream")))
            {
                JsonStringInputStream _object_2 = new JsonStringInputStream();
                _object_2.ReadJson(_object_1, _flags);
                return _object_2;
            }
            throw new AbstractOperationException();
        }
        public static JsonObject ToJsonObject(JsonInputStream _object_1, int _flags)
        {
            if (_object_1 == null) return null;
            JsonObject jsonObject = new JsonObject();
            _object_1.WriteJson(jsonObject, _flags);
            return jsonObject;
        }
        /// <summary>
        /// ReadJson and WriteJson do nothing here, so a subclass that does not override them
        /// carries no state through JSON.
        /// </summary>
        protected virtual void ReadJson(com.sybase.afx.json.JsonObject _object_1, int _flags)
        {
        }

        protected virtual void WriteJson(com.sybase.afx.json.JsonObject _object_1, int _flags)
        {
        }

        protected JsonInputStream()
        {
        }
    }
}
