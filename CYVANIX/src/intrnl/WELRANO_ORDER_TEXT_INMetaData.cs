using com.sybase.afx.db;
using com.sybase.afx.json;
using com.sybase.afx.util;
using Sybase.Reflection;
using Sybase.Persistence;
using Sybase.Collections;

namespace CYVANIX.intrnl
{
    /// <summary>
    /// Field layout of an order text line for sync data; IsEntity and IsService both return false,
    /// so it describes neither a stored entity nor a service.
    /// </summary>
    public class WELRANO_ORDER_TEXT_INMetaData : ClassMetaData
    {
        public WELRANO_ORDER_TEXT_INMetaData()
        {
            _init();
        }
		
        protected void _init()
        {
        	        // 141 is this class's metadata id as given here.
        	        SetId(141);
            SetAttributes(new AttributeMetaDataList());
            SetOperations(new OperationMetaDataList());
            SetAttributeMap(new AttributeMap());
            SetOperationMap(new OperationMap());
            // Each entry is index, name, type and maximum length; for example TEXT_LINE holds up
            // to 132 characters and LANGU just 1. The index order is the attribute order.
            AddAttributeWithParams(0, "DOC_NUMBER", "string", 10, false /*id*/, false /*canBeNull*/, false /*queryable*/, false /*trackedOnClient*/, false /*updatable*/, false /*dynamic*/);
            AddAttributeWithParams(1, "ITM_NUMBER", "string", 6, false /*id*/, false /*canBeNull*/, false /*queryable*/, false /*trackedOnClient*/, false /*updatable*/, false /*dynamic*/);
            AddAttributeWithParams(2, "TEXT_ID", "string", 4, false /*id*/, false /*canBeNull*/, false /*queryable*/, false /*trackedOnClient*/, false /*updatable*/, false /*dynamic*/);
            AddAttributeWithParams(3, "LANGU", "string", 1, false /*id*/, false /*canBeNull*/, false /*queryable*/, false /*trackedOnClient*/, false /*updatable*/, false /*dynamic*/);
            AddAttributeWithParams(4, "LANGU_ISO", "string", 2, false /*id*/, false /*canBeNull*/, false /*queryable*/, false /*trackedOnClient*/, false /*updatable*/, false /*dynamic*/);
            AddAttributeWithParams(5, "FORMAT_COL", "string", 2, false /*id*/, false /*canBeNull*/, false /*queryable*/, false /*trackedOnClient*/, false /*updatable*/, false /*dynamic*/);
            AddAttributeWithParams(6, "TEXT_LINE", "string", 132, false /*id*/, false /*canBeNull*/, false /*queryable*/, false /*trackedOnClient*/, false /*updatable*/, false /*dynamic*/);
            AddAttributeWithParams(7, "FUNCTION", "string", 3, false /*id*/, false /*canBeNull*/, false /*queryable*/, false /*trackedOnClient*/, false /*updatable*/, false /*dynamic*/);
            // Must run after every attribute is added, since the map is built from the list as it
            // then stands.
            InitAttributeMapFromAttributes();
            SetName("WELRANO_ORDER_TEXT_IN");
        }

        /// <summary>
        /// Return whether this class meta data describes an Entity.
        /// </summary>
        public override bool IsEntity()
        {
            return false;
        }

        /// <summary>
        /// Return whether this class meta data describes a Service.
        /// </summary>
        public override bool IsService()
        {
            return false;
        }
    }
}
