/*
 * Holds one authorization record as eight properties: seven strings and an Int64 Surrogatekey,
 * each kept in a private field. Every setter stores the value first and then passes the property's
 * own name to the inherited NotifyPropertyChanged, so code reached through that call reads the new
 * value. No setter checks, trims or compares its input.
 */
using System;
namespace CALVITOR.CP.Model
{
    /// <summary>
    /// Formatters that honor this attribute write the private fields, so renaming a field changes
    /// the member names in serialized data.
    /// </summary>
    [Serializable]
    public class CALVITORAuthorization : BaseModel
    {
        #region Constructor
        /// <summary>
        /// Leaves every string null and Surrogatekey at 0, and sends no notification until a setter
        /// runs.
        /// </summary>
        public CALVITORAuthorization()
        {
        }
        #endregion
        #region Properties
        private string _Authorization_Id;
        public string Authorization_Id
        {
            get { return _Authorization_Id; }
            set { _Authorization_Id = value; NotifyPropertyChanged("Authorization_Id"); }
        }
        private string _Auth_Profile_Code;
        public string Auth_Profile_Code
        {
            get { return _Auth_Profile_Code; }
            set { _Auth_Profile_Code = value; NotifyPropertyChanged("Auth_Profile_Code"); }
        }
        private string _Partner;
        public string Partner
        {
            get { return _Partner; }
            set { _Partner = value; NotifyPropertyChanged("Partner"); }
        }
        private string _Auth_Object_Code;
        public string Auth_Object_Code
        {
            get { return _Auth_Object_Code; }
            set { _Auth_Object_Code = value; NotifyPropertyChanged("Auth_Object_Code"); }
        }
        private string _Auth_Action_Code;
        public string Auth_Action_Code
        {
            get { return _Auth_Action_Code; }
            set { _Auth_Action_Code = value; NotifyPropertyChanged("Auth_Action_Code"); }
        }
        private string _Sales_Organization_Id;
        public string Sales_Organization_Id
        {
            get { return _Sales_Organization_Id; }
            set { _Sales_Organization_Id = value; NotifyPropertyChanged("Sales_Organization_Id"); }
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
