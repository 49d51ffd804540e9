/*
 * Holds an incident type as an Incident_Type_Id, a Name and an Int64 Surrogatekey; each setter
 * stores its value and then calls NotifyPropertyChanged with the property's name.
 */
using System;
namespace CALVITOR.CP.Model
{
    [Serializable]
    public class CALVITORIncidentType : BaseModel
    {
        #region Constructor
        public CALVITORIncidentType()
        {
        }
        #endregion
        #region Properties
        /// <summary>
        /// CALVITORIncidentSubtype points back to a type through a string equal to this value, so
        /// changing an id here does not update those subtypes.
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
