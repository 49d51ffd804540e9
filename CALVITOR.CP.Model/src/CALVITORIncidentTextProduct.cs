/*
 * Has the same shape as CALVITORIncidentTextDescription: Incident_Id, Partner_Id, an int Sequence,
 * Text, Mobile_Id and Surrogatekey, each behind a setter that stores the value and then calls
 * NotifyPropertyChanged with the property name. The two are separate types, so an instance of one
 * cannot be passed where the other is expected.
 */
using System;
namespace CALVITOR.CP.Model
{
    [Serializable]
    public class CALVITORIncidentTextProduct : BaseModel
    {
        #region Constructor
        public CALVITORIncidentTextProduct()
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
        /// Starts at 0 and takes any int; the class imposes no order or uniqueness on Sequence.
        /// </summary>
        private int _Sequence;
        public int Sequence
        {
            get { return _Sequence; }
            set { _Sequence = value; NotifyPropertyChanged("Sequence"); }
        }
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
