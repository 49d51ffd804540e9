/*
 * Wraps a short as a DataValue: the value starts at 0, TypeCode reports DataTypeCodes.SHORT, and
 * ToString formats through StringUtil.ToString_short.
 */
using System;
using com.sybase.afx.json;
using com.sybase.afx.util;

namespace Sybase.Reflection
{
   public class ShortValue :DataValue
   {
        protected short __value;
        public short Value
        {
            set { SetValue(value); }
            get { return GetValue(); }
        }
        
        
        public short GetValue() 
        {
            return __value;
        } 
        public void SetValue( short _value) 
        {
            __value = _value;
        }
        /// <summary>
        /// Returns a bare instance; FinishInit runs the base initialization and returns this, so
        /// creation can chain as NewInstance().FinishInit().
        /// </summary>
        public static ShortValue NewInstance() 
        {
            return new ShortValue();
        }
        
        public override int TypeCode() 
        {
            return DataTypeCodes.SHORT;
        }
        
   
        public override string ToString()
        {
            return StringUtil.ToString_short( GetValue() );
        }        
        
        
        //---------------------------------------
        // instance init
        //---------------------------------------
        public ShortValue FinishInit()
        {
            base.FinishInit();
            return this;
        }
   }
}
