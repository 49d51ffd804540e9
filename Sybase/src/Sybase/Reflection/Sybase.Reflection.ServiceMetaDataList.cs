/*
 * A typed list of ServiceMetaData with a chainable AddThis and a Slice that copies a range into a
 * new list.
 */
using Sybase.Collections;

namespace Sybase.Reflection
{
    public class ServiceMetaDataList:GenericList<ServiceMetaData>
    {
        public ServiceMetaDataList FinishInit()
        {
            // nothing to do
            return this;
        }
        #region constructors
        public ServiceMetaDataList()
        {
        }
        public ServiceMetaDataList(int capacity)
            : base(capacity)
        {
        }
        #endregion
        
        #region utilities
        public ServiceMetaDataList AddThis(ServiceMetaData item)
        {
            // Returns the list itself so several adds can chain in one expression.
            Add(item);
            return this;
        }
        public ServiceMetaDataList Slice(int start, int finish)
        {
            // The new list's capacity is finish minus start, e.g. Slice(2, 5) reserves room for 3;
            // AddSlice does the copying.
            ServiceMetaDataList list = new ServiceMetaDataList(finish - start);
            list.AddSlice(this, start, finish);
            return list;
        }
        #endregion
        
    } // end of class
        
        
} // end of namespace
