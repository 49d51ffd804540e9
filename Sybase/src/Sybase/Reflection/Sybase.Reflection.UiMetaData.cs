/*
 * Gives a read-only view over a parsed JSON object. Parse or FromJsonObject wraps a JsonObject,
 * and the getters read named members from it. GetObject and GetArray wrap nested objects the same
 * way, and each instance holds the JsonObject it was built from rather than a copy.
 */
using com.sybase.afx.json;
using com.sybase.afx.util;

namespace Sybase.Reflection
{
    public class UiMetaData
    {
        protected JsonObject __json;
        public UiMetaData()
        {
        }
        private JsonObject GetJson()
        {
            return __json;
        }
        private void SetJson( JsonObject _json)
        {
            __json = _json;
        }
        public static UiMetaData Parse(string text)
        {
            // Null or empty text gives null instead of an instance. Other text is parsed and cast
            // to JsonObject, which throws InvalidCastException if the top-level value is not an
            // object.
            if(text==null || text.Length==0) {
                return null;
            } else {
                return UiMetaData.FromJsonObject((JsonObject) JsonReader.Parse(text));
            }
        }
        public virtual bool GetBoolean(string name)
        {
            return GetJson().GetBoolean(name);
        }
        public virtual bool GetBooleanWithDefault(string name, bool defaultValue)
        {
            // When GetNullableBoolean gives null, the default is returned;
            // GetBooleanWithDefault("visible", true) returns true in that case.
            bool? value = GetJson().GetNullableBoolean(name);
            if(value != null) {
                return BooleanUtil.GetBoolean(value);
            } else {
                return defaultValue;
            }
        }
        public virtual double GetNumber(string name)
        {
            return GetJson().GetDouble(name);
        }
        public virtual double GetNumberWithDefault(string name, double defaultValue)
        {
            double? value = GetJson().GetNullableDouble(name);
            if(value != null) {
                return NumberUtil.GetDouble(value);
            } else {
                return defaultValue;
            }
        }
        public virtual string GetString(string name)
        {
            return GetJson().GetString(name);
        }
        public virtual string GetStringWithDefault(string name, string defaultValue)
        {
            string value = GetJson().GetNullableString(name);
            if(value == null) {
                return defaultValue;
            } else {
                return value;
            }
        }
        public static UiMetaData FromJsonObject(JsonObject jo)
        {
            return _dc30(jo);
        }
        public static JsonObject ToJsonObject(UiMetaData uimd, int flags)
        {
            // Returns the wrapped JsonObject itself, so changes to it show through every
            // UiMetaData built on it.
            return uimd.GetJson();
        }
        public virtual UiMetaData GetObject(string name)
        {
            JsonObject jo = GetJson().GetObject(name);
            if(jo != null) {
                return FromJsonObject(jo);
            } else {
                return null;
            }
        }
        public virtual UiMetaDataList GetArray(string name)
        {
            // When GetArray gives null the result is null, not an empty list. Each element is cast
            // to JsonObject and wrapped, so an element that is not an object throws
            // InvalidCastException.
            JsonArray ja = GetJson().GetArray(name);
            if(ja != null) {
                UiMetaDataList list = new UiMetaDataList(ja.Size());
                foreach (object _object_2 in ja) {
                    list.Add(FromJsonObject((JsonObject) _object_2));
                }
                return list;
            } else {
                return null;
            }
        }
        public UiMetaData FinishInit()
        {
            return this;
        }
        #region inline
        /// <summary>
        /// Shared builder behind FromJsonObject: it creates an empty instance, stores the JSON, and
        /// returns FinishInit, which hands back the same instance.
        /// </summary>
        private static UiMetaData _dc30(JsonObject p_json)
        {
            UiMetaData     _object_1 = new UiMetaData();
            _object_1.SetJson(p_json);
            return _object_1.FinishInit();
        }
        #endregion

    } // end of class
}
