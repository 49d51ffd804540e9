/*
 * Represents one pricing key definition: condition type and priority, key priority, key table and
 * key field as strings, plus a surrogate key. It has the same field layout as
 * CALVITORDataParameterKey and CALVITORDataTaxKey but shares no base with them beyond BaseModel,
 * so a field added to one does not appear in the others.
 */
using System;

namespace CALVITOR.CP.Model
{
    [Serializable]
    public class CALVITORDataPricingKey : BaseModel
    {
        #region Private Enum Declarations

        private string _Condition_Type;
        private string _Condition_Priority;
        /// <summary>
        /// Held as text, so text ordering puts "10" before "9".
        /// </summary>
        private string _Key_Priority;
        private string _Key_Table;
        private string _Key_Field;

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
        public string Key_Priority
        {
            get { return _Key_Priority; }
            set { _Key_Priority = value; NotifyPropertyChanged(nameof(Key_Priority)); }
        }
        public string Key_Table
        {
            get { return _Key_Table; }
            set { _Key_Table = value; NotifyPropertyChanged(nameof(Key_Table)); }
        }
        public string Key_Field
        {
            get { return _Key_Field; }
            set { _Key_Field = value; NotifyPropertyChanged(nameof(Key_Field)); }
        }

        public long Surrogatekey
        {
            get { return _Surrogatekey; }
            set { _Surrogatekey = value; NotifyPropertyChanged(nameof(Surrogatekey)); }
        }

        #endregion
        #region Constructors

        /// <summary>
        /// All strings are null and Surrogatekey is 0 after construction.
        /// </summary>
        public CALVITORDataPricingKey():base() { }
        #endregion

    }
}
