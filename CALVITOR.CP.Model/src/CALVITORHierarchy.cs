/*
 * Holds one hierarchy row: a partner identifier, a sales organization identifier, parent and
 * children partner values, a sync value and a 64-bit surrogate key. Each setter stores its value
 * and then calls the inherited NotifyPropertyChanged with the property's name, even when the value
 * is unchanged.
 */
using System;

namespace CALVITOR.CP.Model
{
    /// <summary>
    /// Classe de modelo para CALVITORHierarchy
    /// </summary>
    [Serializable]
    public class CALVITORHierarchy : BaseModel
    {
        #region [ Properties ]
        private string _Partner_Id;
        private string _Sales_Organization_Id;
        private string _Partner_Parent_Id;
        /// <summary>
        /// A single string rather than a collection, stored exactly as assigned with no check
        /// against Partner_Parent_Id or Partner_Id.
        /// </summary>
        private string _Partner_Children_Id;
        /// <summary>
        /// Typed as a string, so the type does not limit whatever flag or code it carries.
        /// </summary>
        private string _Sync_Descendent;
        private Int64 _Surrogatekey;

        public string Partner_Id
        {
            get { return _Partner_Id; }
            set
            {
                _Partner_Id = value;
                NotifyPropertyChanged("Partner_Id");
            }
        }
        public string Sales_Organization_Id
        {
            get { return _Sales_Organization_Id; }
            set
            {
                _Sales_Organization_Id = value;
                NotifyPropertyChanged("Sales_Organization_Id");
            }
        }
        public string Partner_Parent_Id
        {
            get { return _Partner_Parent_Id; }
            set
            {
                _Partner_Parent_Id = value;
                NotifyPropertyChanged("Partner_Parent_Id");
            }
        }
        public string Partner_Children_Id
        {
            get { return _Partner_Children_Id; }
            set
            {
                _Partner_Children_Id = value;
                NotifyPropertyChanged("Partner_Children_Id");
            }
        }
        public string Sync_Descendent
        {
            get { return _Sync_Descendent; }
            set
            {
                _Sync_Descendent = value;
                NotifyPropertyChanged("Sync_Descendent");
            }
        }
        /// <summary>
        /// Zero until assigned, and independent of the string identifiers above.
        /// </summary>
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
