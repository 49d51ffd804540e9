/*
 * An ArrayList with accessor methods for JSON code: Get returns an element by index, Item casts it
 * to JsonObject, Size returns Count, and ToString renders the whole list as JSON text through
 * JsonWriter.Format.
 */
using System.Collections; namespace com.sybase.afx.json
{
    public class JsonArray:ArrayList
    {
        public JsonArray()
        {
        }
        public JsonArray(int size):base(size )
        {
        }
        public  object Get(int index)
        {
            return this[index];
        }
        public  JsonObject Item(int i)
        {
            // A non-null element that is not a JsonObject makes this cast throw
            // InvalidCastException; a null element comes back as null.
            return (com.sybase.afx.json.JsonObject)Get(i);
        }
        public  int Size()
        {
            return this.Count;
        }
        public override string ToString()
        {
            return com.sybase.afx.json.JsonWriter.Format(this);
        }
    }
}
