/*
 * A mutable box around a bool: Value reads and writes through GetValue and SetValue, InitValue
 * sets the value and returns the same object for chaining, ToString formats through
 * StringUtil.ToString_boolean, and FinishInit just returns the instance to end an init chain.
 */
using com.sybase.afx.json;

namespace com.sybase.afx.json
{
    public class BooleanValue
    {
        private bool  __value;
        public bool  Value
        {
            get
            {
                return GetValue() ;
            }
            set
            {
                SetValue(value) ;
            }
        }
        public BooleanValue()
        {
        }
        public BooleanValue InitValue(bool  _value)
        {
            SetValue(_value);
            return this;
        }
        public  bool  GetValue()
        {
            return __value;
        }
        public  void SetValue(bool _value)
        {
            __value = _value;
        }
        public override string ToString()
        {
            return com.sybase.afx.util.StringUtil.ToString_boolean(GetValue());
        }
        public  BooleanValue FinishInit()
        {
            return this;
        }
    }
}
