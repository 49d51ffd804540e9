/*
 * Represents one pricing condition row keyed by condition type, condition priority and key value,
 * with a decimal price and a surrogate key. Each setter stores the value before calling
 * NotifyPropertyChanged with its name.
 */
using System;

namespace CALVITOR.CP.Model
{
    [Serializable]
    public class CALVITORDataPricing : BaseModel
    {
        #region Private Enum Declarations

        private string _Condition_Type;
        /// <summary>
        /// Stored as text, and no numeric range is enforced.
        /// </summary>
        private string _Condition_Priority;
        private string _Key_Value;
        /// <summary>
        /// A decimal that defaults to 0, so an unset price reads the same as a price of zero.
        /// </summary>
        private decimal _Pricing_Value;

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
        public decimal Pricing_Value
        {
            get { return _Pricing_Value; }
            set { _Pricing_Value = value; NotifyPropertyChanged(nameof(Pricing_Value)); }
        }

        public long Surrogatekey
        {
            get { return _Surrogatekey; }
            set { _Surrogatekey = value; NotifyPropertyChanged(nameof(Surrogatekey)); }
        }

        #endregion
        #region Constructors

        /// <summary>
        /// Strings start as null, and Pricing_Value and Surrogatekey start at 0.
        /// </summary>
        public CALVITORDataPricing():base() { }
        #endregion

    }
}
