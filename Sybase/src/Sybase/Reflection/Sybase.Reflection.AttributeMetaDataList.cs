/*
 * A GenericList of AttributeMetaData with chainable helpers: FinishInit and AddThis return the
 * list itself, and Slice copies a range into a new list.
 */
using Sybase.Collections;

namespace Sybase.Reflection
{
    public class AttributeMetaDataList : GenericList<AttributeMetaData>
    {
        public AttributeMetaDataList FinishInit()
        {
            return this;
        }

        public AttributeMetaDataList()
        {
        }

        public AttributeMetaDataList(int capacity)
            : base(capacity)
        {
        }

        public AttributeMetaDataList AddThis(AttributeMetaData item)
        {
            Add(item);
            return this;
        }

        public AttributeMetaDataList Slice(int start, int finish)
        {
            // finish - start is passed as the new list's capacity, e.g. Slice(2, 5) asks for room
            // for 3 entries.
            AttributeMetaDataList ret = new AttributeMetaDataList(finish - start);
            ret.AddSlice(this, start, finish);
            return ret;
        }
    }
}
