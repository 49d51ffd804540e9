/*
 * Holds one customer contact as a set of settable fields: mostly string identifiers and contact
 * details, plus an optional birthday and a numeric surrogate key. Every property setter except
 * IsDirty's stores the new value first and then calls NotifyPropertyChanged from BaseModel with
 * the property's own name, so anything reached from that call already reads the new value. IsDirty
 * is a plain auto-property, so changing it never goes through that call.
 */
using System;

namespace CALVITOR.CP.Model
{
    [Serializable]
    public class CALVITORCustomerContact : BaseModel
    {
        #region Private Enum Declarations

        /// <summary>
        /// All string fields start as null and are stored as given; no setter trims them, checks
        /// their format or rejects empty text.
        /// </summary>
        private string _Customer_Contact_Id;
        private string _Customer_Id;
        private string _Name_Last;
        private string _Name_First;
        private string _Phone;
        private string _Email;
        /// <summary>
        /// Nullable, so a contact with no known birthday holds null rather than DateTime.MinValue.
        /// </summary>
        private DateTime? _Birthday;
        private string _Phone_Mobile;
        private string _Department_Id;
        private string _Function_Id;
        private string _Partner_Id;
        /// <summary>
        /// Mobile_Id and Customer_Mobile_Id are two separate fields, and no code here sets one from
        /// the other.
        /// </summary>
        private string _Mobile_Id;
        private string _Customer_Mobile_Id;
        private string _Sales_Organization_Id;
        private string _Distribution_Channel_Id;
        private string _Business_Sector_Id;

        /// <summary>
        /// Starts at 0 until assigned, so 0 cannot be told apart from a key that was never set.
        /// </summary>
        private long _Surrogatekey;


        #endregion
        #region Public Properties

        public string Customer_Contact_Id
        {
            get { return _Customer_Contact_Id; }
            // There is no equality check, so assigning the same value again still calls
            // NotifyPropertyChanged.
            set { _Customer_Contact_Id = value; NotifyPropertyChanged(nameof(Customer_Contact_Id)); }
        }
        public string Customer_Id
        {
            get { return _Customer_Id; }
            set { _Customer_Id = value; NotifyPropertyChanged(nameof(Customer_Id)); }
        }
        public string Name_Last
        {
            get { return _Name_Last; }
            set { _Name_Last = value; NotifyPropertyChanged(nameof(Name_Last)); }
        }
        public string Name_First
        {
            get { return _Name_First; }
            set { _Name_First = value; NotifyPropertyChanged(nameof(Name_First)); }
        }
        public string Phone
        {
            get { return _Phone; }
            set { _Phone = value; NotifyPropertyChanged(nameof(Phone)); }
        }
        public string Email
        {
            get { return _Email; }
            set { _Email = value; NotifyPropertyChanged(nameof(Email)); }
        }
        public DateTime? Birthday
        {
            get { return _Birthday; }
            set { _Birthday = value; NotifyPropertyChanged(nameof(Birthday)); }
        }
        public string Phone_Mobile
        {
            get { return _Phone_Mobile; }
            set { _Phone_Mobile = value; NotifyPropertyChanged(nameof(Phone_Mobile)); }
        }
        public string Department_Id
        {
            get { return _Department_Id; }
            set { _Department_Id = value; NotifyPropertyChanged(nameof(Department_Id)); }
        }
        public string Function_Id
        {
            get { return _Function_Id; }
            set { _Function_Id = value; NotifyPropertyChanged(nameof(Function_Id)); }
        }
        public string Partner_Id
        {
            get { return _Partner_Id; }
            set { _Partner_Id = value; NotifyPropertyChanged(nameof(Partner_Id)); }
        }
        public string Mobile_Id
        {
            get { return _Mobile_Id; }
            set { _Mobile_Id = value; NotifyPropertyChanged(nameof(Mobile_Id)); }
        }
        public string Customer_Mobile_Id
        {
            get { return _Customer_Mobile_Id; }
            set { _Customer_Mobile_Id = value; NotifyPropertyChanged(nameof(Customer_Mobile_Id)); }
        }
        public string Sales_Organization_Id
        {
            get { return _Sales_Organization_Id; }
            set { _Sales_Organization_Id = value; NotifyPropertyChanged(nameof(Sales_Organization_Id)); }
        }
        public string Distribution_Channel_Id
        {
            get { return _Distribution_Channel_Id; }
            set { _Distribution_Channel_Id = value; NotifyPropertyChanged(nameof(Distribution_Channel_Id)); }
        }
        public string Business_Sector_Id
        {
            get { return _Business_Sector_Id; }
            set { _Business_Sector_Id = value; NotifyPropertyChanged(nameof(Business_Sector_Id)); }
        }
        public long Surrogatekey
        {
            get { return _Surrogatekey; }
            set { _Surrogatekey = value; NotifyPropertyChanged(nameof(Surrogatekey)); }
        }

        //only for frontend
        public Boolean IsDirty { get; set; }

        #endregion
        #region Constructors

        /// <summary>
        /// Only calls the BaseModel constructor; no field has an initializer, so a new contact has
        /// every string null, Birthday null and Surrogatekey 0.
        /// </summary>
        public CALVITORCustomerContact():base() { }

        #endregion

    }
}
