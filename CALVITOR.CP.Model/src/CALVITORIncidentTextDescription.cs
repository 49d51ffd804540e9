/*
 * Stores one numbered text record tied to an incident, keyed by Incident_Id, Partner_Id and an int
 * Sequence, plus Mobile_Id and Surrogatekey. Each setter writes the backing field and then calls
 * NotifyPropertyChanged with the property name, and none of them validates its input.
 */
using System;
namespace CALVITOR.CP.Model
{
    [Serializable]
    public class CALVITORIncidentTextDescription : BaseModel
    {
        #region Constructor
        public CALVITORIncidentTextDescription()
        {
        }
        #endregion
        #region Properties
        private string _Incident_Id;
        public string Incident_Id
        {
            get { return _Incident_Id; }
            set { _Incident_Id = value; NotifyPropertyChanged("Incident_Id"); }
        }
        private string _Partner_Id;
        public string Partner_Id
        {
            get { return _Partner_Id; }
            set { _Partner_Id = value; NotifyPropertyChanged("Partner_Id"); }
        }
        /// <summary>
        /// Sequence defaults to 0 and accepts any int, negatives included; nothing here enforces
        /// uniqueness or ordering among records that share an Incident_Id.
        /// </summary>
        private int _Sequence;
        public int Sequence
        {
            get { return _Sequence; }
            set { _Sequence = value; NotifyPropertyChanged("Sequence"); }
        }
        /// <summary>
        /// Text is stored exactly as given, null or empty included.
        /// </summary>
        private string _Text;
        public string Text
        {
            get { return _Text; }
            set { _Text = value; NotifyPropertyChanged("Text"); }
        }
        private string _Mobile_Id;
        public string Mobile_Id
        {
            get { return _Mobile_Id; }
            set { _Mobile_Id = value; NotifyPropertyChanged("Mobile_Id"); }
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
