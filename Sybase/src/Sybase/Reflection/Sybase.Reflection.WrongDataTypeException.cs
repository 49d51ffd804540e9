/*
 * An exception type that passes a numeric error code to BaseException and defines its own
 * WRONG_DATA_TYPE code.
 */
using Sybase.Mobile;
using com.sybase.afx.util;
using Sybase.Collections;
using com.sybase.afx.json;

namespace Sybase.Reflection
{
   public class WrongDataTypeException :BaseException
   {
        //---------------------
        // static
        //---------------------
        
        public new const int WRONG_DATA_TYPE=37000;
        
        
        //---------------------
        // constructors
        //---------------------
        public WrongDataTypeException(int errorCode):base(errorCode)
        {
        }
        
        
        
        //---------------------
        // instance init
        //---------------------
        public WrongDataTypeException FinishInit()
        {
            
            return this;
        }
    } // end of Sybase.Reflection.WrongDataTypeException
}
