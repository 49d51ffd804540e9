/*
 * Holds seven string attributes and moves them to and from JSON objects, and exposes class
 * metadata through one static instance shared by every object. FromJSON creates a new instance and
 * fills each field from the key of the same name, and _toJSON writes those same keys back. Every
 * ToJSON and _toJSON overload only supplies default flags and ends in the four-flag _toJSON, which
 * does not read its flags, so all variants give the same seven keys. The list helpers send each
 * element through the single-object paths and return null for a null input.
 */
using System;
using Sybase.Collections;
using Sybase.Persistence;
using Sybase.Reflection;
using CYVANIX.intrnl;

namespace CYVANIX {
	public class WELRANO_HIERARCHY_IN: Sybase.Reflection.IClassWithMetaData{
		// constructors 
		public Sybase.Reflection.ClassMetaData GetClassMetaData() { return META_DATA; }

		/// <summary>
		/// The instance accessor, this static method and the MetaData property all return the same
		/// static META_DATA object, so callers get the same metadata whichever one they use.
		/// </summary>
		public static Sybase.Reflection.ClassMetaData GetMetaData() { return META_DATA; }

		public static Sybase.Reflection.ClassMetaData MetaData { get {return META_DATA; } }

		/// <summary>
		/// _init has an empty body, so a new instance starts with all seven attributes null until
		/// they are set or read from JSON.
		/// </summary>
		public WELRANO_HIERARCHY_IN () {
			_init();
		}

		protected void _init() {
 		}

 	// declaration 
    private static CYVANIX.intrnl.WELRANO_HIERARCHY_INMetaData META_DATA = new CYVANIX.intrnl.WELRANO_HIERARCHY_INMetaData();

 	// Attribute PARTNER_ID
	    private System.String __PARTNER_ID;
	    /// <summary>
	    /// Each property reads and writes its backing field directly, with no checks, so null and
	    /// empty strings are stored as given.
	    /// </summary>
	    public System.String PARTNER_ID {
 			get { return __PARTNER_ID;}
 			set { __PARTNER_ID=value; }
		}

 	// Attribute SALES_ORGANIZATION_ID
	    private System.String __SALES_ORGANIZATION_ID;
	    public System.String SALES_ORGANIZATION_ID {
 			get { return __SALES_ORGANIZATION_ID;}
 			set { __SALES_ORGANIZATION_ID=value; }
		}

 	// Attribute DISTR_CHANNEL
	    private System.String __DISTR_CHANNEL;
	    public System.String DISTR_CHANNEL {
 			get { return __DISTR_CHANNEL;}
 			set { __DISTR_CHANNEL=value; }
		}

 	// Attribute DIVISION
	    private System.String __DIVISION;
	    public System.String DIVISION {
 			get { return __DIVISION;}
 			set { __DIVISION=value; }
		}

 	// Attribute PARTNER_PARENT_ID
	    private System.String __PARTNER_PARENT_ID;
	    public System.String PARTNER_PARENT_ID {
 			get { return __PARTNER_PARENT_ID;}
 			set { __PARTNER_PARENT_ID=value; }
		}

 	// Attribute PARTNER_CHILDREN_ID
	    private System.String __PARTNER_CHILDREN_ID;
	    public System.String PARTNER_CHILDREN_ID {
 			get { return __PARTNER_CHILDREN_ID;}
 			set { __PARTNER_CHILDREN_ID=value; }
		}

 	// Attribute SYNC_DESCENDENT
	    private System.String __SYNC_DESCENDENT;
	    public System.String SYNC_DESCENDENT {
 			get { return __SYNC_DESCENDENT;}
 			set { __SYNC_DESCENDENT=value; }
		}

	public static CYVANIX.WELRANO_HIERARCHY_IN __fromJSON(System.Object _json) {
		return WELRANO_HIERARCHY_IN.FromJSON(_json);
	}

	/// <summary>
	/// A null argument returns null instead of an empty instance; any other argument is cast to
	/// JsonObject, and the cast throws InvalidCastException if it is some other type.
	/// </summary>
	internal static CYVANIX.WELRANO_HIERARCHY_IN FromJSON(System.Object _json) {
		if (_json == null) {
			return null;
		}
		CYVANIX.WELRANO_HIERARCHY_IN _object=new CYVANIX.WELRANO_HIERARCHY_IN();
		_object._fromJSON((com.sybase.afx.json.JsonObject)_json);
		return _object;
	}

	/// <summary>
	/// Assigns the backing fields directly rather than through the properties. The key strings must
	/// match the ones _toJSON writes, or a round trip loses that attribute.
	/// </summary>
	internal void _fromJSON(com.sybase.afx.json.JsonObject _json) {
		this.__PARTNER_ID = _json.GetString("PARTNER_ID");
		this.__SALES_ORGANIZATION_ID = _json.GetString("SALES_ORGANIZATION_ID");
		this.__DISTR_CHANNEL = _json.GetString("DISTR_CHANNEL");
		this.__DIVISION = _json.GetString("DIVISION");
		this.__PARTNER_PARENT_ID = _json.GetString("PARTNER_PARENT_ID");
		this.__PARTNER_CHILDREN_ID = _json.GetString("PARTNER_CHILDREN_ID");
		this.__SYNC_DESCENDENT = _json.GetString("SYNC_DESCENDENT");
	}

	public static com.sybase.afx.json.JsonObject __toJSON(CYVANIX.WELRANO_HIERARCHY_IN _object) {
		return ToJSON(_object);
	}

	/// <summary>
	/// Both branches reach the same _toJSON. True goes through ToJSON(x, false, true, true), and
	/// false goes through ToJSON(x, false, false, true), so the resulting JSON is the same either
	/// way.
	/// </summary>
	public static com.sybase.afx.json.JsonObject __toJSON(CYVANIX.WELRANO_HIERARCHY_IN _object, System.Boolean _includeBigAttribute) {
		if (_includeBigAttribute) {
			return ToJSON(_object);
		} else {
			return CYVANIX.WELRANO_HIERARCHY_IN.ToJSONWithoutBigAttribute(_object);
		}
	}

	/// <summary>
	/// The three flags are, in order, build graph, include big attributes and include user
	/// attributes; here all three are false.
	/// </summary>
	internal static com.sybase.afx.json.JsonObject ToJSONWithoutUserAttributes(CYVANIX.WELRANO_HIERARCHY_IN _object) {
		return ToJSON(_object, false, false, false);
	}

	internal static com.sybase.afx.json.JsonObject ToJSONWithoutBigAttribute(CYVANIX.WELRANO_HIERARCHY_IN _object) {
		return ToJSON(_object, false, false, true);
	}

	/// <summary>
	/// The defaults are no graph building, with big attributes and user attributes included.
	/// </summary>
	internal static com.sybase.afx.json.JsonObject ToJSON(CYVANIX.WELRANO_HIERARCHY_IN _object) {
		return WELRANO_HIERARCHY_IN.ToJSON(_object, false, true, true);
	}

	internal static com.sybase.afx.json.JsonObject ToJSON(CYVANIX.WELRANO_HIERARCHY_IN _object, System.Boolean __buildGraph) {
		return WELRANO_HIERARCHY_IN.ToJSON(_object, __buildGraph, true, true);
	}

	internal static com.sybase.afx.json.JsonObject ToJSON(CYVANIX.WELRANO_HIERARCHY_IN _object, System.Boolean __buildGraph, System.Boolean _includeBigAttribute) {
		return WELRANO_HIERARCHY_IN.ToJSON(_object, __buildGraph, _includeBigAttribute, true);
	}

	/// <summary>
	/// A null object gives null rather than an empty JsonObject, and list serialization relies on
	/// this for null elements.
	/// </summary>
	internal static com.sybase.afx.json.JsonObject ToJSON(CYVANIX.WELRANO_HIERARCHY_IN _object, System.Boolean __buildGraph, System.Boolean _includeBigAttribute, System.Boolean _includeUserAttributes) {
		if (_object == null) {
			return null;
		}
		return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
	}

	internal com.sybase.afx.json.JsonObject _toJSON() {
		return _toJSON(false, true, true);
	}

	internal com.sybase.afx.json.JsonObject _toJSON(System.Boolean __buildGraph) {
		return _toJSON(__buildGraph, true, true);
	}

	/// <summary>
	/// Supplies false for _isOldJson.
	/// </summary>
	internal com.sybase.afx.json.JsonObject _toJSON(System.Boolean __buildGraph, System.Boolean _includeBigAttribute, System.Boolean _includeUserAttributes) {
		return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
	}

	/// <summary>
	/// Builds a fresh JsonObject on each call and reads the values through the properties. None of
	/// the four flags affects what is written. Trace: ToJSONWithoutBigAttribute(x) calls ToJSON(x,
	/// false, false, true), then x._toJSON(false, false, true), then this method with _isOldJson
	/// false.
	/// </summary>
	internal com.sybase.afx.json.JsonObject _toJSON(System.Boolean __buildGraph, System.Boolean _includeBigAttribute, System.Boolean _includeUserAttributes, System.Boolean _isOldJson) {
		com.sybase.afx.json.JsonObject _json=new com.sybase.afx.json.JsonObject();
		_json.Put("PARTNER_ID", this.PARTNER_ID);
		_json.Put("SALES_ORGANIZATION_ID", this.SALES_ORGANIZATION_ID);
		_json.Put("DISTR_CHANNEL", this.DISTR_CHANNEL);
		_json.Put("DIVISION", this.DIVISION);
		_json.Put("PARTNER_PARENT_ID", this.PARTNER_PARENT_ID);
		_json.Put("PARTNER_CHILDREN_ID", this.PARTNER_CHILDREN_ID);
		_json.Put("SYNC_DESCENDENT", this.SYNC_DESCENDENT);
		return _json;
	}

	public static Sybase.Collections.GenericList<CYVANIX.WELRANO_HIERARCHY_IN> __fromJSONList(System.Object __array) {
		return WELRANO_HIERARCHY_IN.FromJSONList(__array);
	}

	public static com.sybase.afx.json.JsonArray __toJSONList(Sybase.Collections.GenericList<CYVANIX.WELRANO_HIERARCHY_IN> __array) {
		return WELRANO_HIERARCHY_IN.ToJSONList(__array);
	}

	/// <summary>
	/// The argument is cast to JsonArray, and the cast throws for any other type. A null array
	/// returns a null list, not an empty one. The list capacity is set in advance to the array's
	/// count. Each element is cast to JsonObject, and a null element adds null through FromJSON.
	/// </summary>
	internal static Sybase.Collections.GenericList<CYVANIX.WELRANO_HIERARCHY_IN> FromJSONList(System.Object __array) {
		com.sybase.afx.json.JsonArray _array=(com.sybase.afx.json.JsonArray)__array;
		Sybase.Collections.GenericList<CYVANIX.WELRANO_HIERARCHY_IN> _list = _array == null ? (Sybase.Collections.GenericList<CYVANIX.WELRANO_HIERARCHY_IN>)null : new Sybase.Collections.GenericList<CYVANIX.WELRANO_HIERARCHY_IN>(_array.Count);
		if (_array!=null) {
			foreach (System.Object _json in _array) {
				_list.Add(WELRANO_HIERARCHY_IN.FromJSON((com.sybase.afx.json.JsonObject)_json));
			}
		}
		return _list;
	}

	/// <summary>
	/// Trace: ToJSONList(list) calls ToJSONList(list, false), which calls ToJSONList(list, false,
	/// true), so big attributes are included.
	/// </summary>
	internal static com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<CYVANIX.WELRANO_HIERARCHY_IN> _list) {
		return WELRANO_HIERARCHY_IN.ToJSONList(_list, false);
	}

	internal static com.sybase.afx.json.JsonArray ToJSONListWithoutBigAttribute(Sybase.Collections.GenericList<CYVANIX.WELRANO_HIERARCHY_IN> _list) {
		return WELRANO_HIERARCHY_IN.ToJSONList(_list, false, false);
	}

	internal static com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<CYVANIX.WELRANO_HIERARCHY_IN> _list, System.Boolean __buildGraph) {
		return WELRANO_HIERARCHY_IN.ToJSONList(_list, __buildGraph, true);
	}

	/// <summary>
	/// A null list returns null. Order is kept, one array entry per element, and a null element
	/// becomes a null entry because ToJSON returns null for it.
	/// </summary>
	internal static com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<CYVANIX.WELRANO_HIERARCHY_IN> _list, System.Boolean __buildGraph, System.Boolean __includeBig) {
		com.sybase.afx.json.JsonArray _array = _list == null ? null : new com.sybase.afx.json.JsonArray(_list.Count);
		if (_list!=null) {
			foreach (CYVANIX.WELRANO_HIERARCHY_IN _object in _list) {
				_array.Add(WELRANO_HIERARCHY_IN.ToJSON(_object, __buildGraph, __includeBig));
			}
		}
		return _array;
	}
	} // WELRANO_HIERARCHY_IN
} // CYVANIX
