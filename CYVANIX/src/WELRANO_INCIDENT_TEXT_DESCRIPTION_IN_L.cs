/*
 * Holds five plain properties (two string ids, an integer sequence, a text body and another string
 * id) with no change tracking, and converts instances to and from com.sybase.afx.json objects and
 * arrays. The public double-underscore entry points forward to the internal FromJSON and ToJSON
 * methods. Those methods handle null input and then call the instance methods _fromJSON and
 * _toJSON. The list methods apply the single-object conversions to each element in turn. One
 * static metadata object, shared by every instance, is returned by all three metadata accessors.
 */
using System;

using com.sybase.afx.json;
using com.sybase.afx.util;
using Sybase.Persistence;
using Sybase.Reflection;
using Sybase.Collections;

namespace CYVANIX
{
    /// This class is intended to be kept in-synch with the EntityMetaData.
    /// Eq thereof implements the EntityMetaData. Any behavior added here is intended to be used
    /// by the Entity's runtime type.
    /// The attributes/fields themselves however are kept in MetaData object and is <b>NOT</b> kept
    /// in sync with this class.
    public class WELRANO_INCIDENT_TEXT_DESCRIPTION_IN_L : IClassWithMetaData  {
        /// <summary>
        /// Created once when the class is first used and shared by all instances. GetClassMetaData,
        /// GetMetaData and MetaData all return this same object, so callers can use any of them.
        /// </summary>
        private static CYVANIX.intrnl.WELRANO_INCIDENT_TEXT_DESCRIPTION_IN_LMetaData META_DATA= new CYVANIX.intrnl.WELRANO_INCIDENT_TEXT_DESCRIPTION_IN_LMetaData();

	public ClassMetaData GetClassMetaData() {
			return META_DATA;
		}
   
        /// Get an instance of MetaData for Persistent classes' most-derived type. Note that this call is the same as GetMetaData() we would normally add to classes.
        /// This is because if there is derived type, we would need to down-cast
        public static ClassMetaData GetMetaData() {          
            return META_DATA;
        }

	public  static ClassMetaData MetaData { 
			get {
			
			
				return META_DATA; 
			}
		}


        /// <summary>
        /// One line of incident description text; unlike WELRANO_SALES_TEAM it keeps no new, dirty or
        /// deleted state and has no key methods.
        /// </summary>
        public WELRANO_INCIDENT_TEXT_DESCRIPTION_IN_L() {
             // The body of _init is empty, so a new instance starts with null strings and SEQUENCE
             // at 0.
             _init();
        }
 
        protected void _init() {
      
        }

	#region INCIDENT_ID
		private string /*VARCHAR(101)*/ __INCIDENT_ID ;
		public string INCIDENT_ID {
			get { 
			
			
				return __INCIDENT_ID; 
			}
			set {
			
			
				__INCIDENT_ID = value ;
			}
		}
	#endregion
	 	
 	#region PARTNER_ID
		private string /*VARCHAR(101)*/ __PARTNER_ID ;
		public string PARTNER_ID {
			get { 
			
			
				return __PARTNER_ID; 
			}
			set {
			
			
				__PARTNER_ID = value ;
			}
		}
	#endregion
	 	
 	#region SEQUENCE
		/// <summary>
		/// A value type, so an instance that was never assigned serializes 0 here, never null.
		/// </summary>
		private int /*INTEGER*/ __SEQUENCE ;
		public int SEQUENCE {
			get { 
			
			
				return __SEQUENCE; 
			}
			set {
			
			
				__SEQUENCE = value ;
			}
		}
	#endregion
	 	
 	#region TEXT
		/// <summary>
		/// The column comment marks this as large text, but it is read and written as a plain
		/// string like the other fields.
		/// </summary>
		private string /*CLOB*/ __TEXT ;
		public string TEXT {
			get { 
			
			
				return __TEXT; 
			}
			set {
			
			
				__TEXT = value ;
			}
		}
	#endregion
	 	
 	#region MOBILE_ID
		private string /*VARCHAR(116)*/ __MOBILE_ID ;
		public string MOBILE_ID {
			get { 
			
			
				return __MOBILE_ID; 
			}
			set {
			
			
				__MOBILE_ID = value ;
			}
		}
	#endregion
	 	
        //_json-in
        public static WELRANO_INCIDENT_TEXT_DESCRIPTION_IN_L __fromJSON(Object _json) {
          return FromJSON(_json);
        }
        
        /// <summary>
        /// Returns null for null input; otherwise it builds a fresh instance and fills it. A
        /// non-null argument that is not a JsonObject fails at the cast with InvalidCastException.
        /// </summary>
        internal static WELRANO_INCIDENT_TEXT_DESCRIPTION_IN_L FromJSON(Object _json) {                  	
            if (_json == null) 
                return null;
                
            WELRANO_INCIDENT_TEXT_DESCRIPTION_IN_L _object = new WELRANO_INCIDENT_TEXT_DESCRIPTION_IN_L();
                            
            _object._fromJSON((com.sybase.afx.json.JsonObject)_json);
               
            return _object;
        }
        
        
        /// <summary>
        /// Assigns through the public setters under the same keys _toJSON writes, so a round trip
        /// through _toJSON and back restores all five properties.
        /// </summary>
        internal void _fromJSON(JsonObject _json) {
            this.INCIDENT_ID = (string)_json.GetString("INCIDENT_ID");
            this.PARTNER_ID = (string)_json.GetString("PARTNER_ID");
            this.SEQUENCE = (int)_json.GetInt("SEQUENCE");
            this.TEXT = (string)_json.GetString("TEXT");
            this.MOBILE_ID = (string)_json.GetString("MOBILE_ID");
        }
        
        //_json-out
        public static JsonObject __toJSON(WELRANO_INCIDENT_TEXT_DESCRIPTION_IN_L _object) {                    
            return ToJSON(_object);
        }
        /// <summary>
        /// Chooses the overload by the flag. For example, __toJSON(x, false) ends in ToJSON(x,
        /// false, false, true), and __toJSON(x, true) ends in ToJSON(x, false, true, true).
        /// </summary>
        public static JsonObject __toJSON(WELRANO_INCIDENT_TEXT_DESCRIPTION_IN_L _object, bool _includeBigAttribute) {
           if(_includeBigAttribute) 
           {
             return ToJSON(_object);
           }
           else 
           {
             return ToJSONWithoutBigAttribute(_object);
           } 
        }
        /// <summary>
        /// Passes false for the graph, big-attribute and user-attribute flags.
        /// </summary>
        internal static JsonObject ToJSONWithoutUserAttributes(WELRANO_INCIDENT_TEXT_DESCRIPTION_IN_L _object) {
            return ToJSON(_object, false, false, false);
        }
        /// <summary>
        /// Passes false for the graph and big-attribute flags and keeps user attributes as true.
        /// </summary>
        internal static JsonObject ToJSONWithoutBigAttribute(WELRANO_INCIDENT_TEXT_DESCRIPTION_IN_L _object) {
            return ToJSON(_object, false, false, true);
        }
        
        internal static JsonObject ToJSON(WELRANO_INCIDENT_TEXT_DESCRIPTION_IN_L _object) {
            return ToJSON(_object,false,true,true);
        }
        internal static JsonObject ToJSON(WELRANO_INCIDENT_TEXT_DESCRIPTION_IN_L _object,bool __buildGraph) {
            return ToJSON(_object, __buildGraph, true,true);
        }
        internal static JsonObject ToJSON(WELRANO_INCIDENT_TEXT_DESCRIPTION_IN_L _object,bool __buildGraph,bool _includeBigAttribute) {
            return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
        }        
        /// <summary>
        /// Every static ToJSON overload ends here, so a null object yields a null result instead of
        /// an exception.
        /// </summary>
        internal static JsonObject ToJSON(WELRANO_INCIDENT_TEXT_DESCRIPTION_IN_L _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes){
            			
			  if (_object == null)
				return null;
				
              return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);   
        }
    
        internal JsonObject _toJSON() {  
            return _toJSON(false,true,true);   
        }
        
		internal JsonObject _toJSON(bool __buildGraph) {  
            return _toJSON(__buildGraph,true,true);   
        }
		
		internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes){               
            return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
        }
        
        /// <summary>
        /// Builds a new JsonObject on each call and puts the five properties under the same keys
        /// that _fromJSON reads back.
        /// </summary>
        internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson){               
            JsonObject _json = new JsonObject();
                  
			
            _json.Put("INCIDENT_ID",INCIDENT_ID);
             	
			
            _json.Put("PARTNER_ID",PARTNER_ID);
             	
			
            _json.Put("SEQUENCE",SEQUENCE);
             	
			
            _json.Put("TEXT",TEXT);
             	
			
            _json.Put("MOBILE_ID",MOBILE_ID);
         
            return _json; 
        }
        
        
        //_jsonlist-in
        public static GenericList<WELRANO_INCIDENT_TEXT_DESCRIPTION_IN_L> __fromJSONList(Object __array) {
          return FromJSONList(__array);
        }
        //_jsonlist-out
        public static JsonArray __toJSONList(GenericList<WELRANO_INCIDENT_TEXT_DESCRIPTION_IN_L> __array) {
            return ToJSONList(__array);
        }
        
       
        /// <summary>
        /// Returns null for null input; otherwise the new list is sized to the array count and
        /// filled in array order. An argument of any other type throws at the cast to JsonArray.
        /// </summary>
        internal static GenericList<WELRANO_INCIDENT_TEXT_DESCRIPTION_IN_L> FromJSONList(Object __array) {
            JsonArray _list = (JsonArray)__array;
            if (_list == null)
                return null;
            GenericList<WELRANO_INCIDENT_TEXT_DESCRIPTION_IN_L> _newList = new GenericList<WELRANO_INCIDENT_TEXT_DESCRIPTION_IN_L>(_list.Count);
            // Each element goes through FromJSON, so a null element becomes a null entry rather
            // than being skipped.
            foreach (Object _obj in _list) {
                _newList.Add(FromJSON((com.sybase.afx.json.JsonObject)_obj));
            }
           
            return _newList; 
        }
        internal static JsonArray ToJSONList(GenericList<WELRANO_INCIDENT_TEXT_DESCRIPTION_IN_L> _list) {
            return ToJSONList(_list, false);
        }
        internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_INCIDENT_TEXT_DESCRIPTION_IN_L> _list) {
            // Passes false for both the graph and the big-attribute flags.
            return ToJSONList(_list, false, false);
        }
        
        internal static JsonArray ToJSONList(GenericList<WELRANO_INCIDENT_TEXT_DESCRIPTION_IN_L> _list,bool __buildGraph) {
            return ToJSONList(_list, __buildGraph, true);
        }
        /// <summary>
        /// Mirrors FromJSONList: null in gives null out. Every entry, including null ones, is
        /// passed to ToJSON, so the array keeps the list's order and length.
        /// </summary>
        internal static JsonArray ToJSONList(GenericList<WELRANO_INCIDENT_TEXT_DESCRIPTION_IN_L> _list,bool __buildGraph,bool __includeBig) {
            if (_list == null)
                return null;
            JsonArray _jsonArray = new JsonArray(_list.Count);
            foreach(WELRANO_INCIDENT_TEXT_DESCRIPTION_IN_L a in _list) {
               // The two flags pass through to the three-argument ToJSON, which adds the
               // user-attribute flag as true.
               _jsonArray.Add(ToJSON(a,__buildGraph,__includeBig));
            }
                    
            return _jsonArray;        
        }        
    }
}
