/*
 * Represents one tax condition row: condition type, condition priority and key value strings, an
 * ST_Value string, decimal Tax and Base amounts, and a surrogate key. Every setter assigns first
 * and then calls NotifyPropertyChanged with the property's name.
 */
using System;

namespace CALVITOR.CP.Model
{
    [Serializable]
    public class CALVITORDataTax : BaseModel
    {
        #region Private Enum Declarations

        private string _Condition_Type;
        private string _Condition_Priority;
        private string _Key_Value;
        /// <summary>
        /// Kept as an uninterpreted string; this class attaches no meaning or format to it.
        /// </summary>
        private string _ST_Value;
        /// <summary>
        /// Tax and Base are independent stored values and neither is computed from the other, so
        /// setting Base to 100 leaves Tax at whatever was last assigned, which is 0 by default.
        /// </summary>
        private decimal _Tax;
        private decimal _Base;

        private long _Surrogatekey;


        #endregion
        #region Public Properties

        public string Condition_Type
        {
            get { return _Condition_Type; }
            set { _Condition_Type = value; NotifyPropertyChanged(nameof(Condition_Type)); }
        }
        public string Condition_Priority
        {
            get { return _Condition_Priority; }
            set { _Condition_Priority = value; NotifyPropertyChanged(nameof(Condition_Priority)); }
        }
        public string Key_Value
        {
            get { return _Key_Value; }
            set { _Key_Value = value; NotifyPropertyChanged(nameof(Key_Value)); }
        }
        public string ST_Value
        {
            get { return _ST_Value; }
            set { _ST_Value = value; NotifyPropertyChanged(nameof(ST_Value)); }
        }
        public decimal Tax
        {
            get { return _Tax; }
            set { _Tax = value; NotifyPropertyChanged(nameof(Tax)); }
        }
        public decimal Base
        {
            get { return _Base; }
            set { _Base = value; NotifyPropertyChanged(nameof(Base)); }
        }

        public long Surrogatekey
        {
            get { return _Surrogatekey; }
            set { _Surrogatekey = value; NotifyPropertyChanged(nameof(Surrogatekey)); }
        }

        #endregion
        #region Constructors

        /// <summary>
        /// Strings start as null, and both decimals and Surrogatekey start at 0.
        /// </summary>
        public CALVITORDataTax():base() { }
        #endregion

    }
}
