/*
 * Gives WELRANO_CUSTOMER list-level JSON conversion, its metadata instance, and explicit
 * IMobileBusinessObject and IBusinessObject state properties that forward to the class's own
 * members. List conversion walks the array or list and hands each element to the single-object
 * FromJSON or ToJSON.
 */
using System;
using Sybase.Persistence;
using Sybase.Collections;
using com.sybase.afx.db;
using com.sybase.afx.json;
using Sybase.Reflection;



namespace CYVANIX
{
public partial class WELRANO_CUSTOMER : AbstractEntity, IMobileBusinessObject, IBusinessObject, IClassWithMetaData {

  public static JsonArray __toJSONList(GenericList<WELRANO_CUSTOMER> __array) {
    return ToJSONList(__array);
  }

  /// <summary>
  /// A null input gives null, and any element that is not a JsonObject throws at the cast; the list
  /// is presized to the array count.
  /// </summary>
  internal static GenericList<WELRANO_CUSTOMER> FromJSONList(Object __array) {
    JsonArray jarray = (JsonArray)__array;
    if (jarray == null) return null;
    GenericList<WELRANO_CUSTOMER> list = new GenericList<WELRANO_CUSTOMER>(jarray.Count);
    foreach (Object obj in jarray)
      list.Add(FromJSON((JsonObject)obj));

    return list;
  }

  internal static JsonArray ToJSONList(GenericList<WELRANO_CUSTOMER> _list) {
    return ToJSONList(_list, false);
  }

  internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_CUSTOMER> _list) {
    return ToJSONList(_list, false, false);
  }

  internal static JsonArray ToJSONList(GenericList<WELRANO_CUSTOMER> _list, bool __buildGraph) {
    return ToJSONList(_list, __buildGraph, true);
  }

  /// <summary>
  /// All list overloads end here. The defaults are no graph and big attributes included, while
  /// ToJSONListWithoutBigAttribute passes false for both. A null list returns null.
  /// </summary>
  internal static JsonArray ToJSONList(GenericList<WELRANO_CUSTOMER> _list, bool __buildGraph, bool __includeBig) {
    if (_list == null) return null;
    JsonArray jarray = new JsonArray(_list.Count);
    foreach (WELRANO_CUSTOMER obj in _list)
      jarray.Add(ToJSON(obj, __buildGraph, __includeBig));
    return jarray;
  }
   private static CYVANIX.intrnl.WELRANO_CUSTOMERMetaData META_DATA = new CYVANIX.intrnl.WELRANO_CUSTOMERMetaData();

  /// <summary>
  /// Tells whether the entity was created
  /// </summary>
  bool IMobileBusinessObject.IsCreated {
    get { return IsCreated; }
  }

  /// <summary>
  /// Tells whether the object is pending
  /// </summary>
  bool IMobileBusinessObject.IsPending {
    get { return IsPending; }
  }

  /// <summary>
  /// Tells whether the object was updated
  /// </summary>
  bool IMobileBusinessObject.IsUpdated {
    get { return IsUpdated; }
  }
  /// <summary>
  /// These explicit implementations make the interface flags read the same state as the class's own
  /// IsDirty and IsNew.
  /// </summary>
  bool IBusinessObject.IsDirty
   {
      get { return IsDirty; }
   }
   bool IBusinessObject.IsNew
   {
      get { return IsNew; }
   }
    internal static WELRANO_CUSTOMERSynchronizationParameters _sp = null;
}
}
