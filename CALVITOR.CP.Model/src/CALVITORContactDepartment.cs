/*
 * Holds one contact department as an identifier string, a name and a 64-bit surrogate key. Each
 * setter stores its value and then calls the inherited NotifyPropertyChanged with the property's
 * name.
 */
using System;

namespace CALVITOR.CP.Model
{
    /// <summary>
    /// Classe de modelo para CALVITORContactDepartment
    /// </summary>
    [Serializable]
    public class CALVITORContactDepartment : BaseModel
    {
        #region [ Properties ]
        /// <summary>
        /// These private fields are what formatter serialization under [Serializable] writes; the
        /// properties only add the notification on assignment.
        /// </summary>
        private string _Contact_Department_Id;
        private string _Name;
        private Int64 _Surrogatekey;

        public string Contact_Department_Id
        {
            get { return _Contact_Department_Id; }
            set
            {
                _Contact_Department_Id = value;
                NotifyPropertyChanged("Contact_Department_Id");
            }
        }
        public string Name
        {
            get { return _Name; }
            set
            {
                _Name = value;
                NotifyPropertyChanged("Name");
            }
        }
        public Int64 Surrogatekey
        {
            get { return _Surrogatekey; }
            set
            {
                _Surrogatekey = value;
                NotifyPropertyChanged("Surrogatekey");
            }
        }
        #endregion
    }
}
