/*
 * Holds one incident subtype entry: its own id, the Incident_Type_Id of the type it sits under, a
 * Name and an Int64 Surrogatekey. Every setter stores its value and then calls
 * NotifyPropertyChanged with the property's name.
 */
using System;
namespace CALVITOR.CP.Model
{
    [Serializable]
    public class CALVITORIncidentSubtype : BaseModel
    {
        #region Constructor
        public CALVITORIncidentSubtype()
        {
        }
        #endregion
        #region Properties
        private string _Incident_Subtype_Id;
        public string Incident_Subtype_Id
        {
            get { return _Incident_Subtype_Id; }
            set { _Incident_Subtype_Id = value; NotifyPropertyChanged("Incident_Subtype_Id"); }
        }
        /// <summary>
        /// Refers to CALVITORIncidentType.Incident_Type_Id by value only; nothing here checks that
        /// such a type exists.
        /// </summary>
        private string _Incident_Type_Id;
        public string Incident_Type_Id
        {
            get { return _Incident_Type_Id; }
            set { _Incident_Type_Id = value; NotifyPropertyChanged("Incident_Type_Id"); }
        }
        private string _Name;
        public string Name
        {
            get { return _Name; }
            set { _Name = value; NotifyPropertyChanged("Name"); }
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
