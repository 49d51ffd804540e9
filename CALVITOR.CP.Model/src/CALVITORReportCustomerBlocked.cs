
/*
 * Holds one customer record for a report as string properties, plus a numeric Surrogatekey. The
 * strings cover identifiers, name, address parts, contact and e-mail details, contract values and
 * a price group. Every property follows one pattern from BaseModel: the setter writes its private
 * field and then calls NotifyPropertyChanged with the property's name, and the getter returns the
 * field. No member checks, trims or derives anything, so values such as CNPJ, phone or e-mail stay
 * exactly as assigned, including null or empty. Until set, every string reads null and
 * Surrogatekey reads 0.
 */
using System;

namespace CALVITOR.CP.Model
{
    /// <summary>
    /// Classe de modelo
    /// </summary>
    [Serializable]
    public class CALVITORReportCustomerBlocked : BaseModel
    {
        #region Atributos
    

        #region Partner_Id

        /// <summary>
        /// Partner_Id, Customer_Id and the organization, channel and sector ids are independent
        /// strings. The class does not check that they belong together, so keeping the combination
        /// consistent is left to the caller.
        /// </summary>
        private string _Partner_Id;
        public string Partner_Id
        {
            get { return _Partner_Id; }
            // The field is written before NotifyPropertyChanged runs, so any code reacting to the
            // call already sees the new value through the getter. Swapping these two statements
            // would expose the old value instead.
            set { _Partner_Id = value; NotifyPropertyChanged("Partner_Id"); }
        }
        #endregion

        #region Customer_Id

        private string _Customer_Id;
        public string Customer_Id
        {
            get { return _Customer_Id; }
            set { _Customer_Id = value; NotifyPropertyChanged("Customer_Id"); }
        }
        #endregion

        #region Sales_Organization_Id

        private string _Sales_Organization_Id;
        public string Sales_Organization_Id
        {
            get { return _Sales_Organization_Id; }
            set { _Sales_Organization_Id = value; NotifyPropertyChanged("Sales_Organization_Id"); }
        }
        #endregion

        #region Distribution_Channel_Id

        private string _Distribution_Channel_Id;
        public string Distribution_Channel_Id
        {
            get { return _Distribution_Channel_Id; }
            set { _Distribution_Channel_Id = value; NotifyPropertyChanged("Distribution_Channel_Id"); }
        }
        #endregion

        #region Business_Sector_Id

        private string _Business_Sector_Id;
        public string Business_Sector_Id
        {
            get { return _Business_Sector_Id; }
            set { _Business_Sector_Id = value; NotifyPropertyChanged("Business_Sector_Id"); }
        }
        #endregion

        #region Partner_Type

        private string _Partner_Type;
        public string Partner_Type
        {
            get { return _Partner_Type; }
            set { _Partner_Type = value; NotifyPropertyChanged("Partner_Type"); }
        }
        #endregion

        #region Customer_Name

        private string _Customer_Name;
        public string Customer_Name
        {
            get { return _Customer_Name; }
            set { _Customer_Name = value; NotifyPropertyChanged("Customer_Name"); }
        }
        #endregion

        #region Address_Street

        private string _Address_Street;
        public string Address_Street
        {
            get { return _Address_Street; }
            set { _Address_Street = value; NotifyPropertyChanged("Address_Street"); }
        }
        #endregion

        #region Address_Number

        /// <summary>
        /// Address_Number is kept apart from Address_Street_Number, and setting it does not update
        /// that combined field.
        /// </summary>
        private string _Address_Number;
        public string Address_Number
        {
            get { return _Address_Number; }
            set { _Address_Number = value; NotifyPropertyChanged("Address_Number"); }
        }
        #endregion

        #region Address_Street_Number

        /// <summary>
        /// Address_Street_Number is its own stored value, not built from Address_Street and
        /// Address_Number, so assigning those two leaves it untouched. For example, setting street
        /// "A" and number "10" produces no combined text here, and a caller filling all three must
        /// keep them in step.
        /// </summary>
        private string _Address_Street_Number;
        public string Address_Street_Number
        {
            get { return _Address_Street_Number; }
            set { _Address_Street_Number = value; NotifyPropertyChanged("Address_Street_Number"); }
        }
        #endregion

        #region Address_City

        private string _Address_City;
        public string Address_City
        {
            get { return _Address_City; }
            set { _Address_City = value; NotifyPropertyChanged("Address_City"); }
        }
        #endregion

        #region Address_Region_UF

        private string _Address_Region_UF;
        public string Address_Region_UF
        {
            get { return _Address_Region_UF; }
            set { _Address_Region_UF = value; NotifyPropertyChanged("Address_Region_UF"); }
        }
        #endregion

        #region Phone

        private string _Phone;
        public string Phone
        {
            get { return _Phone; }
            set { _Phone = value; NotifyPropertyChanged("Phone"); }
        }
        #endregion

        #region Field_Aux_1

        private string _Field_Aux_1;
        public string Field_Aux_1
        {
            get { return _Field_Aux_1; }
            set { _Field_Aux_1 = value; NotifyPropertyChanged("Field_Aux_1"); }
        }
        #endregion

        #region Field_Aux_2

        private string _Field_Aux_2;
        public string Field_Aux_2
        {
            get { return _Field_Aux_2; }
            set { _Field_Aux_2 = value; NotifyPropertyChanged("Field_Aux_2"); }
        }
        #endregion

        #region CNPJ

        /// <summary>
        /// Stored as free text without length or digit checks, so separators or padding in the
        /// assigned value are kept as they are.
        /// </summary>
        private string _CNPJ;
        public string CNPJ
        {
            get { return _CNPJ; }
            set { _CNPJ = value; NotifyPropertyChanged("CNPJ"); }
        }
        #endregion

        #region Center_Supplier_Id

        private string _Center_Supplier_Id;
        public string Center_Supplier_Id
        {
            get { return _Center_Supplier_Id; }
            set { _Center_Supplier_Id = value; NotifyPropertyChanged("Center_Supplier_Id"); }
        }
        #endregion

        #region Name_Brand

        private string _Name_Brand;
        public string Name_Brand
        {
            get { return _Name_Brand; }
            set { _Name_Brand = value; NotifyPropertyChanged("Name_Brand"); }
        }
        #endregion

        #region Email_Principal

        /// <summary>
        /// Email_Principal and Email_XML are separate strings with no format check. Either may be
        /// null, empty or identical to the other.
        /// </summary>
        private string _Email_Principal;
        public string Email_Principal
        {
            get { return _Email_Principal; }
            set { _Email_Principal = value; NotifyPropertyChanged("Email_Principal"); }
        }
        #endregion

        #region Email_XML

        private string _Email_XML;
        public string Email_XML
        {
            get { return _Email_XML; }
            set { _Email_XML = value; NotifyPropertyChanged("Email_XML"); }
        }
        #endregion

        #region Contact_Name

        private string _Contact_Name;
        public string Contact_Name
        {
            get { return _Contact_Name; }
            set { _Contact_Name = value; NotifyPropertyChanged("Contact_Name"); }
        }
        #endregion

        #region Contract

        private string _Contract;
        public string Contract
        {
            get { return _Contract; }
            set { _Contract = value; NotifyPropertyChanged("Contract"); }
        }
        #endregion

        #region Contract_Level

        /// <summary>
        /// Held as text, so comparing levels compares strings rather than numbers unless the caller
        /// parses them first.
        /// </summary>
        private string _Contract_Level;
        public string Contract_Level
        {
            get { return _Contract_Level; }
            set { _Contract_Level = value; NotifyPropertyChanged("Contract_Level"); }
        }
        #endregion

        #region Group_Price_Id

        private string _Group_Price_Id;
        public string Group_Price_Id
        {
            get { return _Group_Price_Id; }
            set { _Group_Price_Id = value; NotifyPropertyChanged("Group_Price_Id"); }
        }
        #endregion

        #region Surrogatekey

        /// <summary>
        /// This is the one non-string member. As a long it can never be null, so an unassigned key
        /// reads 0 and cannot be told apart from a key explicitly set to 0.
        /// </summary>
        private long _Surrogatekey;
        public long Surrogatekey
        {
            get { return _Surrogatekey; }
            set { _Surrogatekey = value; NotifyPropertyChanged("Surrogatekey"); }
        }
        #endregion
        #endregion
    }
}
