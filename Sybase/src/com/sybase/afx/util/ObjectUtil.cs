using System;
namespace com.sybase.afx.util{public class ObjectUtil{public static bool Equal(object a,object b){if(a==null||b==null){return false;}return a.Equals(b);}}}
