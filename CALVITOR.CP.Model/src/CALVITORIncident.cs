/*
 * Carries one incident record: identifiers tying it to a partner, a customer, and a sales
 * organization, office and team, plus two nullable timestamps, type and subtype codes, invoice
 * references, text fields and an Int64 Surrogatekey. Each property wraps a private field. Each
 * setter assigns the field before calling the inherited NotifyPropertyChanged with the property's
 * name. Assigning the same value twice still makes two calls, because no setter compares the old
 * and new values.
 */
using System;
namespace CALVITOR.CP.Model
{
    /// <summary>
    /// Serialization that honors this attribute works on the private fields, so their names, not
    /// the property names, decide what earlier serialized data maps onto.
    /// </summary>
    [Serializable]
    public class CALVITORIncident : BaseModel
    {
        #region Constructor
        /// <summary>
        /// Both dates start as null rather than DateTime.MinValue because they are Nullable; the
        /// strings start null and Surrogatekey starts at 0.
        /// </summary>
        public CALVITORIncident()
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
        private string _Customer_Id;
        public string Customer_Id
        {
            get { return _Customer_Id; }
            set { _Customer_Id = value; NotifyPropertyChanged("Customer_Id"); }
        }
        private string _Sales_Organization_Id;
        public string Sales_Organization_Id
        {
            get { return _Sales_Organization_Id; }
            set { _Sales_Organization_Id = value; NotifyPropertyChanged("Sales_Organization_Id"); }
        }
        private string _Sales_Office_Id;
        public string Sales_Office_Id
        {
            get { return _Sales_Office_Id; }
            set { _Sales_Office_Id = value; NotifyPropertyChanged("Sales_Office_Id"); }
        }
        private string _Sales_Team_Id;
        public string Sales_Team_Id
        {
            get { return _Sales_Team_Id; }
            set { _Sales_Team_Id = value; NotifyPropertyChanged("Sales_Team_Id"); }
        }
        /// <summary>
        /// Null here means no insert time was assigned; nothing in this class fills in a time.
        /// </summary>
        private Nullable<DateTime> _Date_Insert;
        public Nullable<DateTime> Date_Insert
        {
            get { return _Date_Insert; }
            set { _Date_Insert = value; NotifyPropertyChanged("Date_Insert"); }
        }
        private Nullable<DateTime> _Date_Update;
        public Nullable<DateTime> Date_Update
        {
            get { return _Date_Update; }
            set { _Date_Update = value; NotifyPropertyChanged("Date_Update"); }
        }
        /// <summary>
        /// Type and Subtype are free strings, and this class does not check that Subtype belongs to
        /// Type; the type-to-subtype link is held only in CALVITORIncidentSubtype.Incident_Type_Id.
        /// </summary>
        private string _Type;
        public string Type
        {
            get { return _Type; }
            set { _Type = value; NotifyPropertyChanged("Type"); }
        }
        private string _Subtype;
        public string Subtype
        {
            get { return _Subtype; }
            set { _Subtype = value; NotifyPropertyChanged("Subtype"); }
        }
        private string _Invoice_Document;
        public string Invoice_Document
        {
            get { return _Invoice_Document; }
            set { _Invoice_Document = value; NotifyPropertyChanged("Invoice_Document"); }
        }
        private string _Invoice_Return;
        public string Invoice_Return
        {
            get { return _Invoice_Return; }
            set { _Invoice_Return = value; NotifyPropertyChanged("Invoice_Return"); }
        }
        private string _Solution;
        public string Solution
        {
            get { return _Solution; }
            set { _Solution = value; NotifyPropertyChanged("Solution"); }
        }
        private string _Mobile_Id;
        public string Mobile_Id
        {
            get { return _Mobile_Id; }
            set { _Mobile_Id = value; NotifyPropertyChanged("Mobile_Id"); }
        }
        /// <summary>
        /// The literal passed to NotifyPropertyChanged must match the property name exactly;
        /// renaming the property without editing the string leaves the call reporting the old name.
        /// </summary>
        private string _Status;
        public string Status
        {
            get { return _Status; }
            set { _Status = value; NotifyPropertyChanged("Status"); }
        }
        private string _Subject;
        public string Subject
        {
            get { return _Subject; }
            set { _Subject = value; NotifyPropertyChanged("Subject"); }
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
