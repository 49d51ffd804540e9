using System;
using Sybase.Reflection;
using iAnywhere.Data.UltraLite;
using Sybase.Collections;
using com.sybase.afx.json;
using System.Text;
using com.sybase.afx.util;

namespace CYVANIX_2
{
    //
    // Class for entity:
    //   LocalKeyGeneratorPK
    //
    public class LocalKeyGeneratorPK: IClassWithMetaData
    {
        internal String __remoteId;
        /// <summary>
        /// Defaults to zero until set or read from JSON, so a fresh instance has a zero batchId and
        /// a null remoteId.
        /// </summary>
        internal long __batchId = 0;

        public ClassMetaData GetClassMetaData()
        {
            return META_DATA;
        }

        public static ClassMetaData GetMetaData()
        {
            return META_DATA;
        }

        public static ClassMetaData MetaData
        {
            get { return META_DATA; }
        }
        /// <summary>
        /// Shared by the instance and static accessors, so every caller sees the same metadata
        /// object.
        /// </summary>
        private static intrnl.LocalKeyGeneratorPKMetaData META_DATA = new intrnl.LocalKeyGeneratorPKMetaData();

        public LocalKeyGeneratorPK()
        {
            _init();
        }

        protected void _init()
        {
        }

        public String RemoteId
        {
            get { return this.__remoteId; }
            set { this.__remoteId = value; }
        }

        public long BatchId
        {
            get { return this.__batchId; }
            set { this.__batchId = value; }
        }

        public static LocalKeyGeneratorPK __fromJSON(Object _json)
        {
            return FromJSON(_json);
        }

        internal static LocalKeyGeneratorPK FromJSON(Object _json)
        {
            // Null in gives null out rather than an empty key, so a caller can tell an absent key
            // from one with an empty remoteId and a zero batchId.
            if (_json == null) return null;
            LocalKeyGeneratorPK _object = new LocalKeyGeneratorPK();
            // The cast throws InvalidCastException if the value is not a JsonObject, so callers
            // must pass an object node, not an array or a string.
            _object._fromJSON((JsonObject) _json);
            return _object;
        }

        internal void _fromJSON(JsonObject _json)
        {
            // Keys must match those written in _toJSON. How a missing or null key is returned is
            // decided by JsonObject, not here; a null remoteId read back stays null on this
            // instance.
            this.__remoteId = _json.GetString("remoteId");
            this.__batchId = _json.GetLong("batchId");
        }

        public static JsonObject __toJSON(LocalKeyGeneratorPK _object)
        {
            return ToJSON(_object);
        }

        public static JsonObject __toJSON(LocalKeyGeneratorPK _object, bool _includeBigAttribute)
        {
            // For this type both branches produce the same two keys; the flag matters only for
            // keeping the signature shared with entities that carry big attributes.
            if (_includeBigAttribute) return ToJSON(_object);
            else return ToJSONWithoutBigAttribute(_object);
        }

        /***
         * <p>Serializes this instance into JSON. Excludes Big Attributes and User Attributes</p>
         * 
         * @return The JSON object.
         */
        internal static JsonObject ToJSONWithoutUserAttributes(LocalKeyGeneratorPK _object) 
        {
           // Argument order is build graph, then big attributes, then user attributes; keep it
           // when adding overloads.
           return ToJSON(_object, false, false, false); 
        }

        /***
         * <p>Serializes this instance into JSON. Excludes Big Attributes</p>
         * 
         * @return The JSON object.
         */
        internal static JsonObject ToJSONWithoutBigAttribute(LocalKeyGeneratorPK _object) 
        {
            return ToJSON(_object, false, false, true);
        }

        /***
         * <p>Serializes this instance into JSON. Includes Big Attributes</p>
         * 
         * @return The JSON object.
         */
        internal static JsonObject ToJSON(LocalKeyGeneratorPK _object) 
        {
            return ToJSON(_object, false, true, true);
        }

        /***
         * <p>Serializes this instance into JSON. Includes Big Attributes</p>
         * 
         * @param _buildGraph Whether or not to include graph children.
         * @return The JSON object.
         */
        internal static JsonObject ToJSON(LocalKeyGeneratorPK _object, bool __buildGraph)
        {
            return ToJSON(_object, __buildGraph, true, true);
        }

        /***
         * <p>Serializes this instance into JSON.</p>
         * 
         * @param _buildGraph Whether or not to include graph children.
         * @param _includeBigAttribute Whether or not to include big attributes
         * @return The JSON object.
         */
        internal static JsonObject ToJSON(LocalKeyGeneratorPK _object, bool __buildGraph, bool _includeBigAttribute)
        {
            return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
        }

        /***
         * <p>Serializes this instance into JSON.</p>
         * 
         * @param _buildGraph Whether or not to include graph children.
         * @param _includeBigAttribute Whether or not to include big attributes
         * @param _includeUserAttributes Whether or not to include user attributes
         * @return The JSON object.
         */
        internal static JsonObject ToJSON(LocalKeyGeneratorPK _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) 
        {
            if (_object == null)
                return null;
            return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
        }

        /**
         * <p>Serializes this instance into JSON. Includes Big Attributes</p>
         * 
         * @return The JSON object.
         */
        internal JsonObject _toJSON()
        {
            return _toJSON(false, true, true);
        }

        /**
        * <p>Serializes this instance into JSON.</p>
        * 
        * @param _buildGraph Whether or not to include graph children.
        * @return The JSON object.
        */
        internal JsonObject _toJSON(bool __buildGraph)
        {
            return _toJSON(__buildGraph, true, true);
        }

        /***
         * <p>Serializes this instance into JSON.</p>
         * 
         * @param _buildGraph Whether or not to include graph children.
         * @param _includeBigAttribute Whether or not to include big attributes
         * @return The JSON object.
         */
        internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) 
        {
            return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
        }

        /// <summary>
        /// All four flags are ignored: the JSON always holds exactly "remoteId" and "batchId", so
        /// every overload and every list variant yields the same two keys. A new field must be
        /// added here and in _fromJSON under the same key names, or a round trip will lose it.
        /// </summary>
        internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson)
        {
            JsonObject _ret = new JsonObject();
            _ret.Put("remoteId", RemoteId);
            _ret.Put("batchId", BatchId);
            return _ret;
        }

        /***
	     * <p>Converts the Json Array into list of entity type.</p>
	     * 
	     * @param _array Json array of the entity.
	     * @return List of entity.
	     */
        public static GenericList<CYVANIX_2.LocalKeyGeneratorPK> __fromJSONList(Object __array)
        {
            return FromJSONList(__array);
        }

        /***
	     * <p>Convert a list of entities into Json Array.</p>
	     * 
	     * @param _list of entities to be converted.
	     * @return JSON Array of entities.
	     */
        public static JsonArray __toJSONList(GenericList<CYVANIX_2.LocalKeyGeneratorPK> __array)
        {
            return ToJSONList(__array);
        }

        internal static GenericList<CYVANIX_2.LocalKeyGeneratorPK> FromJSONList(Object __array)
        {
            // The cast runs before the null check; a null value casts to null and yields a null
            // list, but a non-array value throws.
            JsonArray _json = ((JsonArray) __array);
            GenericList<CYVANIX_2.LocalKeyGeneratorPK> _list = null;
            if (_json != null)
            {
                // Sized to the array count so the list does not grow while it is filled.
                _list = new GenericList<CYVANIX_2.LocalKeyGeneratorPK>(_json.Count);
                // Each element must be a JSON object; a null element becomes a null entry in the
                // list, so the list keeps the array's length and order.
                foreach (Object _element in _json)
                    _list.Add(FromJSON((JsonObject) _element));
            }

            return _list;
        }

        internal static JsonArray ToJSONList(GenericList<CYVANIX_2.LocalKeyGeneratorPK> _list)
        {
            return ToJSONList(_list, false);
        }

        internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<CYVANIX_2.LocalKeyGeneratorPK> _list)
        {
            return ToJSONList(_list, false, false);
        }

        internal static JsonArray ToJSONList(GenericList<CYVANIX_2.LocalKeyGeneratorPK> _list, bool __buildGraph)
        {
            return ToJSONList(_list, __buildGraph, true);
        }

        internal static JsonArray ToJSONList(GenericList<CYVANIX_2.LocalKeyGeneratorPK> _list, bool __buildGraph, bool __includeBig)
        {
            JsonArray _json = null;
            // A null list serializes to null, not an empty array; an empty list gives an empty
            // array.
            if (_list != null)
            {
                _json = new JsonArray(_list.Count);
                foreach (CYVANIX_2.LocalKeyGeneratorPK _element in _list)
                    _json.Add(ToJSON(_element, __buildGraph, __includeBig));
            }
            return _json;
        }
    }
}
