/*
 * Holds two values, a string named Empty and an Int64 Surrogatekey, each stored by its setter
 * before NotifyPropertyChanged is called with the property name.
 */
using System;
namespace CALVITOR.CP.Model
{
    [Serializable]
    public class CALVITOROperation : BaseModel
    {
        #region Constructor
        public CALVITOROperation()
        {
        }
        #endregion
        #region Properties
        /// <summary>
        /// Starts null, not as an empty string.
        /// </summary>
        private string _Empty;
        public string Empty
        {
            get { return _Empty; }
            set { _Empty = value; NotifyPropertyChanged("Empty"); }
        }
        private Int64 _Surrogatekey;
        public Int64 Surrogatekey
        {
            get { return _Surrogatekey; }
            set { _Surrogatekey = value; NotifyPropertyChanged("Surrogatekey"); }
        }
        #endregion
    }
}
