/*
 * Represents one parameter condition row: condition type, condition priority, key value and
 * parameter value, all as strings, plus a surrogate key. Each setter stores its value and then
 * calls NotifyPropertyChanged with the property's name.
 */
using System;

namespace CALVITOR.CP.Model
{
    /// <summary>
    /// Parameter condition row; Condition_Type and Condition_Priority pair it with the matching
    /// CALVITORDataParameterKey rows.
    /// </summary>
    [Serializable]
    public class CALVITORDataParameter : BaseModel
    {
        #region Private Enum Declarations

        private string _Condition_Type;
        /// <summary>
        /// Held as a string, so any ordering done on it as text puts "10" before "9".
        /// </summary>
        private string _Condition_Priority;
        private string _Key_Value;
        /// <summary>
        /// Kept as a string with no parsing, so this class places no constraint on its format.
        /// </summary>
        private string _Parameter_Value;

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
        public string Parameter_Value
        {
            get { return _Parameter_Value; }
            set { _Parameter_Value = value; NotifyPropertyChanged(nameof(Parameter_Value)); }
        }

        public long Surrogatekey
        {
            get { return _Surrogatekey; }
            set { _Surrogatekey = value; NotifyPropertyChanged(nameof(Surrogatekey)); }
        }

        #endregion
        #region Constructors

        /// <summary>
        /// Leaves all strings null and Surrogatekey 0.
        /// </summary>
        public CALVITORDataParameter():base() { }
        #endregion

    }
}
