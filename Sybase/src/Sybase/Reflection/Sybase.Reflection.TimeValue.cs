/*
 * Wraps a DateTime as a time DataValue that starts at TimeUtil.GetTime(0,0,0), reports
 * DataTypeCodes.TIME and formats through StringUtil.ToString_time.
 */
using System;
using com.sybase.afx.json;
using com.sybase.afx.util;

namespace Sybase.Reflection
{
   public class TimeValue :DataValue
   {
        /// <summary>
        /// SetValue stores whatever DateTime it is given, so any date part is kept as is rather
        /// than stripped or checked.
        /// </summary>
        protected DateTime __value =TimeUtil.GetTime(0,0,0);
        public DateTime Value
        {
            set { SetValue(value); }
            get { return GetValue(); }
        }
        
        
        public DateTime GetValue() 
        {
            return __value;
        } 
        public void SetValue( DateTime _value) 
        {
            __value = _value;
        }
        public static TimeValue NewInstance() 
        {
            return new TimeValue();
        }
        
        public override int TypeCode() 
        {
            return DataTypeCodes.TIME;
        }
        
   
        public override string ToString()
        {
            return StringUtil.ToString_time( GetValue() );
        }        
        
        
        //---------------------------------------
        // instance init
        //---------------------------------------
        public TimeValue FinishInit()
        {
            // Runs the base DataValue initialization, then returns this so the call can chain
            // after NewInstance.
            base.FinishInit();
            return this;
        }
   }
}
