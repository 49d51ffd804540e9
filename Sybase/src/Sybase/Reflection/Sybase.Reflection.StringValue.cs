/*
 * Wraps a string as a DataValue that starts empty, reports DataTypeCodes.STRING, and reads and
 * writes its own JSON form.
 */
using System;
using com.sybase.afx.json;
using com.sybase.afx.util;

namespace Sybase.Reflection
{
   public class StringValue :DataValue
   {
        protected string __value ="";
        public string Value
        {
            set { SetValue(value); }
            get { return GetValue(); }
        }
        
        
        public string GetValue() 
        {
            return __value;
        } 
        public void SetValue( string _value) 
        {
            __value = _value;
        }
        public static StringValue NewInstance() 
        {
            return new StringValue();
        }
        
        public override int TypeCode() 
        {
            return DataTypeCodes.STRING;
        }
        
   
        public override string ToString()
        {
            return StringUtil.ToString_string( GetValue() );
        }        
        
        
        //---------------------------------------
        // instance init
        //---------------------------------------
        public StringValue FinishInit()
        {
            base.FinishInit();
            return this;
        }
    
        protected override void ReadJson(JsonObject _object_1, int _flags)
        {
            // A missing "=" key leaves the current value in place, so reading an empty object
            // keeps "" or whatever was set before.
            if(_object_1.ContainsKey("=")){
                SetValue(_object_1.GetString("="));
            }
        } // end of ReadJson(object)
        protected override JsonObject WriteJson(int _flags)
        {
            JsonObject _object_1=new JsonObject();
            // Writes a fresh object with "?" set to "S" and "=" holding the value. ReadJson reads
            // back only the "=" entry.
            _object_1.SetString("?", "S");
            _object_1.SetString("=", GetValue());
            return _object_1;
        } // end of WriteJson()
   }
}
