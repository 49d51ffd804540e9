/*
 * Converts payment-condition entities to and from JsonObject and JsonArray values, carrying the
 * four fields plus a one-character _op code for the entity's state. Readers build a new entity for
 * each object and rebuild the new, dirty and deleted flags from _op, while writers derive _op from
 * those flags. All ToJSON and _toJSON overloads end in the four-argument _toJSON, and its output
 * is the same whatever flag arguments it receives.
 */
using System;
using Sybase.Collections;
using Sybase.Reflection;

using com.sybase.afx.json;

namespace CYVANIX
{
    public partial class WELRANO_PAYMENT_CONDITION
    {
        /// <summary>
        /// Creates a new instance of this entity class from its JSON representation.
        /// </summary>
        static public CYVANIX.WELRANO_PAYMENT_CONDITION __fromJSON(Object _json)
        {
            return FromJSON(_json);
        }
        
        /// <summary>
        /// Creates a new instance of this entity class from its JSON representation.
        /// </summary>
        static internal CYVANIX.WELRANO_PAYMENT_CONDITION FromJSON(Object _json)
        {
            // A null input gives null; any other value that is not a JsonObject makes the cast
            // throw InvalidCastException.
            if (_json == null) return null;
            CYVANIX.WELRANO_PAYMENT_CONDITION entity = new CYVANIX.WELRANO_PAYMENT_CONDITION();
            entity._fromJSON((JsonObject)_json);
            return entity;
        }

        /// <summary>
        /// Fills this entity from its JSON representation.
        /// </summary>
        internal void _fromJSON(JsonObject _json)
        {
        
                // Fields are assigned directly, bypassing the setters, so reading does not by
                // itself raise the dirty flag.
                __PAYMENT_CONDITION_ID = _json.GetString("PAYMENT_CONDITION_ID");
        
                __NAME = _json.GetString("NAME");
        
                __MEDIUM_TERM = _json.GetString("MEDIUM_TERM");
        
                __surrogateKey = _json.GetLong("surrogateKey");
                
        
            // At most one flag ends up true: C marks new, U dirty and D deleted, while any other
            // code, such as N, leaves all three false.
            char _op = _json.GetChar("_op");
            _isNew = (_op == 'C');
            _isDirty = (_op == 'U');
            _isDeleted = (_op == 'D');
        }

        static public JsonObject __toJSON(CYVANIX.WELRANO_PAYMENT_CONDITION _object) 
        {
          return ToJSON(_object);
        }

        static public JsonObject __toJSON(CYVANIX.WELRANO_PAYMENT_CONDITION _object, bool _includeBigAttribute) 
        {
          // True matches ToJSON; false routes through ToJSONWithoutBigAttribute, which here writes
          // the same fields.
          if (_includeBigAttribute) 
          {
            return ToJSON(_object);
          }
          else 
          {
            return ToJSONWithoutBigAttribute(_object);
          }
        }

        static internal JsonObject ToJSONWithoutUserAttributes(CYVANIX.WELRANO_PAYMENT_CONDITION _object) 
        {
          return ToJSON(_object, false, false, false);
        }

        static internal JsonObject ToJSONWithoutBigAttribute(CYVANIX.WELRANO_PAYMENT_CONDITION _object) 
        {
          return ToJSON(_object, false, false, true);
        }
        
        static internal JsonObject ToJSON(CYVANIX.WELRANO_PAYMENT_CONDITION _object) 
        {
            // Default: no object graph, with big and user attributes included.
            return ToJSON(_object, false, true, true);
        }

        static internal JsonObject ToJSON(CYVANIX.WELRANO_PAYMENT_CONDITION _object, bool __buildGraph) 
        {
            return ToJSON(_object, __buildGraph, true, true);
        }

        static internal JsonObject ToJSON(CYVANIX.WELRANO_PAYMENT_CONDITION _object, bool __buildGraph, bool _includeBigAttribute) 
        {
            return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
        }

        static internal JsonObject ToJSON(CYVANIX.WELRANO_PAYMENT_CONDITION _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) 
        {
            if (_object == null) return null;
            return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
        }
        
        /// <summary>
        /// Creates JSON representation of the entity instance.
        /// </summary>
        internal JsonObject _toJSON() 
        {
            return _toJSON(false);
        }

        /// <summary>
        /// Creates JSON representation of the entity instance.
        /// </summary>
        internal JsonObject _toJSON(bool __buildGraph) 
        {
          return _toJSON(__buildGraph, true, true);
        }
    
        /// <summary>
        /// Creates JSON representation of the entity instance.
        /// </summary>
        internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) 
        {
          return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
        }
        
        /// <summary>
        /// Creates JSON representation of the entity instance.
        /// </summary>
        internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson) 
        {
            var _json = new JsonObject();
            
            char op = 'N';
            // The checks run in order, so new outranks dirty and dirty outranks deleted. An entity
            // that is both dirty and deleted is written as U and read back as dirty, not deleted.
            if (IsNew) op = 'C'; else if (IsDirty) op = 'U'; else if (IsDeleted) op = 'D';          
            _json.Put("_op", op);
            _json.Put("PAYMENT_CONDITION_ID", PAYMENT_CONDITION_ID);
            _json.Put("NAME", NAME);
            _json.Put("MEDIUM_TERM", MEDIUM_TERM);
            // The key is written as stored, even when it is zero, because SurrogateKey does not
            // call _pk and so no key is generated.
            _json.Put("surrogateKey", SurrogateKey);
            return _json;
        }

        static public GenericList<CYVANIX.WELRANO_PAYMENT_CONDITION> __fromJSONList(Object __array)
        {
          return FromJSONList(__array);
        }

        static public JsonArray __toJSONList(GenericList<CYVANIX.WELRANO_PAYMENT_CONDITION> __array)
        {
          return ToJSONList(__array);
        }

        static internal GenericList<CYVANIX.WELRANO_PAYMENT_CONDITION> FromJSONList(Object __array) 
        {
            // Each element is cast to JsonObject, a null element becomes a null entry through
            // FromJSON, and the list keeps the array's order.
            if (__array == null) return null;
            JsonArray _jarr = (JsonArray)__array;
            GenericList<CYVANIX.WELRANO_PAYMENT_CONDITION> _list = new GenericList<CYVANIX.WELRANO_PAYMENT_CONDITION>(_jarr.Count);
            foreach (Object _jobj in _jarr)
            {
                _list.Add(FromJSON((JsonObject)_jobj));
            }
            return _list;
        }

        static internal JsonArray ToJSONList(GenericList<CYVANIX.WELRANO_PAYMENT_CONDITION> _list)
        {
            // Default: no object graph, big attributes included.
            return ToJSONList(_list, false);
        }

        static internal JsonArray ToJSONListWithoutBigAttribute(GenericList<CYVANIX.WELRANO_PAYMENT_CONDITION> _list)
        {
            return ToJSONList(_list, false, false);
        }

        static internal JsonArray ToJSONList(GenericList<CYVANIX.WELRANO_PAYMENT_CONDITION> _list, bool __buildGraph)
        {
            return ToJSONList(_list, __buildGraph, true);
        }

        static internal JsonArray ToJSONList(GenericList<CYVANIX.WELRANO_PAYMENT_CONDITION> _list, bool __buildGraph, bool __includeBig) 
        {
            // A null list gives null, and each entity, including a null one, goes through ToJSON,
            // which maps null to null.
            if (_list == null) return null;
            JsonArray _json = new JsonArray(_list.Count);
            foreach (CYVANIX.WELRANO_PAYMENT_CONDITION _object in _list) {
                _json.Add(ToJSON(_object, __buildGraph, __includeBig));
            }
            return _json;
        }
    }
}
