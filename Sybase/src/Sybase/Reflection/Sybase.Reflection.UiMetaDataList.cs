/*
 * A typed list of UiMetaData, filled by UiMetaData.GetArray, with a chainable AddThis and a Slice
 * that copies a range into a new list.
 */
using Sybase.Collections;

namespace Sybase.Reflection
{
    public class UiMetaDataList:GenericList<UiMetaData>
    {
        public UiMetaDataList FinishInit()
        {
            // nothing to do
            return this;
        }
        #region constructors
        public UiMetaDataList()
        {
        }
        public UiMetaDataList(int capacity)
            : base(capacity)
        {
        }
        #endregion
        
        #region utilities
        public UiMetaDataList AddThis(UiMetaData item)
        {
            Add(item);
            return this;
        }
        public UiMetaDataList Slice(int start, int finish)
        {
            // The capacity is finish minus start, e.g. Slice(1, 4) reserves 3 slots before
            // AddSlice copies the range.
            UiMetaDataList list = new UiMetaDataList(finish - start);
            list.AddSlice(this, start, finish);
            return list;
        }
        #endregion
        
    } // end of class
        
        
} // end of namespace
