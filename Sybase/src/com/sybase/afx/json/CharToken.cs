/*
 * A mutable box around one char: Value reads and writes through GetValue and SetValue, InitValue
 * sets the char and returns the same object for chaining, ToString formats through
 * StringUtil.ToString_char, and FinishInit just returns the instance to end an init chain.
 */
using com.sybase.afx.json;

namespace com.sybase.afx.json
{
    public class CharToken
    {
        private char __value;
        public char  Value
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
        public CharToken()
        {
        }
        public CharToken InitValue(char  _value)
        {
            SetValue(_value);
            return this;
        }
        public  char  GetValue()
        {
            return __value;
        }
        public  void SetValue(char _value)
        {
            __value = _value;
        }
        public override string ToString()
        {
            return com.sybase.afx.util.StringUtil.ToString_char(GetValue());
        }
        public  CharToken FinishInit()
        {
            return this;
        }
    }
}
