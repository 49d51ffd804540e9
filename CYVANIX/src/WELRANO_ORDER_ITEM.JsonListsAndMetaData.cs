/*
 * Adds list conversion, shared metadata and interface plumbing to the order-item entity.
 * FromJSONList and the ToJSONList overloads map between JsonArray and GenericList by calling the
 * type's per-item FromJSON and ToJSON on each element, keeping the order and mapping a null
 * container to null. The explicit IMobileBusinessObject and IBusinessObject status properties each
 * return the matching AbstractEntity base property, so reads through either interface agree with
 * the base entity.
 */
using com.sybase.afx.json;
using com.sybase.afx.util;
using Sybase.Collections;
using System.Collections.Generic;
using CYVANIX.intrnl;
using Sybase.Persistence;
using Sybase.Reflection;

namespace CYVANIX
{
    public partial class WELRANO_ORDER_ITEM : AbstractEntity, IMobileBusinessObject
    {
        #region Fields

        /// <summary>
        /// One metadata object shared by all WELRANO_ORDER_ITEM instances, created when the class
        /// is first used.
        /// </summary>
        static CYVANIX.intrnl.WELRANO_ORDER_ITEMMetaData META_DATA = new CYVANIX.intrnl.WELRANO_ORDER_ITEMMetaData();

        /// <summary>
        ///	The package level syncparms reference.
        /// </summary>
        internal static WELRANO_ORDER_ITEMSynchronizationParameters _sp = null;

        #endregion

        /// <summary>
        /// Creates a Generic List&lt;WELRANO_ORDER_ITEM&gt; from a JsonArray.
        /// </summary>
        /// <param name="__array">The JsonArray.</param>
        /// <returns>A Generic List&lt;WELRANO_ORDER_ITEM&gt;.</returns>
        internal static GenericList<WELRANO_ORDER_ITEM> FromJSONList(object __array) {
            // An argument that is not a JsonArray throws at this cast; null gives a null list
            // rather than an empty one, and each element becomes one entry in the same order.
            JsonArray arr = (JsonArray)__array;
            GenericList<WELRANO_ORDER_ITEM> l;
            if(arr == null) {
                l = null;
            } else {
                l = new GenericList<WELRANO_ORDER_ITEM>(arr.Count);
                foreach(JsonObject obj in arr) {
                    l.Add(FromJSON(obj));
                }
            }
            return l;
        }
        /// <summary>
        /// Converts the given Generic List&lt;WELRANO_ORDER_ITEM&gt; to a JsonArray.
        /// </summary>
        /// <param name="_list">The Generic List&lt;WELRANO_ORDER_ITEM&gt;.</param>
        /// <returns>The threated as a JsonArray.</returns>
        internal static JsonArray ToJSONList(GenericList<WELRANO_ORDER_ITEM> _list) {
            // Graph building off and big attributes on, which is equivalent to ToJSONList(_list,
            // false, true).
            return ToJSONList(_list, false);
        }
        internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_ORDER_ITEM> _list) {
            // Same as ToJSONList(_list) except that big attributes are excluded.
            return ToJSONList(_list, false, false);
        }
        /// <summary>
        /// Converts the given Generic List&lt;WELRANO_ORDER_ITEM&gt; to a JsonArray.
        /// </summary>
        /// <param name="_list">The Generic List&lt;WELRANO_ORDER_ITEM&gt;.</param>
        /// <param name="__buildGraph">If the graph should be build.</param>
        /// <returns>The threated as a JsonArray.</returns>
        internal static JsonArray ToJSONList(GenericList<WELRANO_ORDER_ITEM> _list, bool __buildGraph) {
            return ToJSONList(_list, __buildGraph, true);
        }

        internal static JsonArray ToJSONList(GenericList<WELRANO_ORDER_ITEM> _list, bool __buildGraph, bool __includeBig) {
            JsonArray arr;
            if(_list == null) {
                arr = null;
            } else {
                arr = new JsonArray(_list.Count);
                foreach(WELRANO_ORDER_ITEM o in _list) {
                    // Null elements are handed to ToJSON as they are, so the array keeps one entry
                    // per list element, in list order.
                    arr.Add(ToJSON(o, __buildGraph, __includeBig));
                }
            }
            return arr;
        }

        /// <summary>
        /// Explicit interface members are reachable only through an interface-typed reference; each
        /// one forwards to the base property, so status is tracked in one place.
        /// </summary>
        bool IMobileBusinessObject.IsCreated
        {
            get
            {
                return base.IsCreated;
            }
        }

        bool IMobileBusinessObject.IsPending
        {
            get
            {
                return base.IsPending;
            }
        }

        bool IMobileBusinessObject.IsUpdated
        {
            get
            {
                return base.IsUpdated;
            }
        }

        /// <summary>
        /// IsDirty and IsNew fulfil the Sybase.Persistence.IBusinessObject contract the same way,
        /// by forwarding to AbstractEntity.
        /// </summary>
        bool Sybase.Persistence.IBusinessObject.IsDirty
        {
            get
            {
                return base.IsDirty;
            }
        }

        bool Sybase.Persistence.IBusinessObject.IsNew
        {
            get
            {
                return base.IsNew;
            }
        }
    }
}
