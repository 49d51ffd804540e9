/*
 * Holds one customer record as plain state: identifiers, address parts, sales and pricing codes,
 * credit figures, last order and invoice figures, tax-related codes and free text. Every property
 * in the Properties region pairs a private backing field with a getter and a setter. The setter
 * stores the value and then calls the inherited NotifyPropertyChanged with the property's name, so
 * the new value is already readable when the notification runs. No property validates, converts or
 * derives anything, and none reads another. The one getter with logic is Industry_Sector, which
 * turns null into an empty string. IsDirty stands apart as an auto-property that raises no
 * notification.
 */
using System;
using System.Collections.Generic;

namespace CALVITOR.CP.Model
{
    /// <summary>
    /// Classe de modelo para CALVITORCustomer
    /// </summary>
    [Serializable]
    public class CALVITORCustomer : BaseModel
    {
        #region [ Properties ]
        /// <summary>
        /// Reference fields start as null and are stored exactly as given, with no trimming or
        /// format check, so an identifier such as Customer_Id may be null, empty or any text until
        /// a caller assigns it.
        /// </summary>
        private string _Customer_Id;
        private string _Name_Company;
        private string _CNPJ;
        private string _Address_Country;
        private string _Address_City;
        private string _Address_Zip_Code;
        private string _Address_Region_UF;
        private string _Address_Street;
        private string _Address_Street_Number;
        private string _Group_Id;
        private string _Payment_Condition_Id;
        private string _Sales_Organization_Id;
        private string _Distribution_Channel_Id;
        private string _Business_Sector_Id;
        private string _ICMS_Tax_Pay;
        private string _Customer_Receiver_Id;
        private string _Partner_Id;
        /// <summary>
        /// Holds the list reference itself, and Partners_Id hands out this same instance. Adding to
        /// or removing from it changes the customer without passing through the setter, so no
        /// notification is raised. Partner_Id is a separate single value and is not kept in step
        /// with this list.
        /// </summary>
        private List<string> _Partners_Id;
        private string _Industry_Sector;
        /// <summary>
        /// Amount fields are decimals that start at zero, so a new customer reports Credit_Limit 0
        /// and Credit_Used 0, and zero cannot be told apart from a value never set. Nothing here
        /// checks that Credit_Used stays at or below Credit_Limit.
        /// </summary>
        private decimal _Credit_Limit;
        private decimal _Credit_Used;
        private string _Center_Supplier_Id;
        private string _Last_Order_Id;
        /// <summary>
        /// Unlike the amounts, dates are nullable, so on a new customer Last_Order_Date reads as
        /// null while the matching Last_Order_Value reads as 0.
        /// </summary>
        private DateTime? _Last_Order_Date;
        private decimal _Last_Order_Value;
        private DateTime? _Last_Invoice_Date;
        private string _Last_Invoice_Id;
        private decimal _Last_Invoice_Value;
        private string _ST_Group;
        private string _Sales_Office_Id;
        private string _Sales_Region_Id;
        private string _Sales_Group_Id;
        private string _Phone;
        private string _Email_Principal;
        private string _Group_Price_Id;
        private string _Price_List_Id;
        private string _State_Inscription;
        private string _Address_Neighborhood;
        /// <summary>
        /// Coordinates are kept as strings, so any numeric parsing or range check falls to whoever
        /// reads them.
        /// </summary>
        private string _Address_Latitude;
        private string _Address_Longitude;
        /// <summary>
        /// Status, Status_Desc and Status_Color_Hex are three independent fields; setting Status
        /// leaves the other two as they were.
        /// </summary>
        private string _Status;
        private decimal _Financial_Balance;
        private string _Header_Text;
        private string _Status_Desc;
        private string _Status_Color_Hex;
        private string _Sales_Team_Id;
        private string _Contact_Id;
        private string _Email_XML;
        private string _Name_Brand;
        private string _Suframa;
        /// <summary>
        /// Suframa_Validity and ST_Especial_Validity are nullable dates with no link to Suframa or
        /// ST_Group, and the class never compares them with the current date.
        /// </summary>
        private DateTime? _Suframa_Validity;
        private DateTime? _ST_Especial_Validity;
        /// <summary>
        /// Is_Contract is a string rather than a bool, so its accepted values are whatever callers
        /// store.
        /// </summary>
        private string _Is_Contract;
        private string _Obs_Commercial;
        private string _Mobile_Id;
        private string _Contract_Level;
        private string _Partner_Recompense_Factor;
        private string _Field_Aux_1;
        private string _Field_Aux_2;
        private string _Clas_Contab;
        /// <summary>
        /// 64-bit key that is zero until assigned; it is separate from Customer_Id, and nothing
        /// here keeps the two in step.
        /// </summary>
        private Int64 _Surrogatekey;

        /// <summary>
        /// The setter has no equality check, so assigning a value the property already holds still
        /// notifies. Setting Customer_Id to the same text twice raises two notifications.
        /// </summary>
        public string Customer_Id
        {
            get { return _Customer_Id; }
            set
            {
                // The value is stored before NotifyPropertyChanged runs, so code that reacts to
                // the notification and reads Customer_Id sees the new value.
                _Customer_Id = value;
                // The name is a literal rather than nameof, so renaming the property means editing
                // this string by hand or the notification carries the old name; the same holds for
                // every setter below.
                NotifyPropertyChanged("Customer_Id");
            }
        }
        public string Name_Company
        {
            get { return _Name_Company; }
            set
            {
                _Name_Company = value;
                NotifyPropertyChanged("Name_Company");
            }
        }
        /// <summary>
        /// Stored as a string with no format or check-digit test; punctuation and leading zeros are
        /// kept exactly as assigned.
        /// </summary>
        public string CNPJ
        {
            get { return _CNPJ; }
            set
            {
                _CNPJ = value;
                NotifyPropertyChanged("CNPJ");
            }
        }
        /// <summary>
        /// The address is split over separate properties with no composed full-address value. Each
        /// part is set and notified on its own, so filling in country, city, zip code, region,
        /// street and number raises six notifications.
        /// </summary>
        public string Address_Country
        {
            get { return _Address_Country; }
            set
            {
                _Address_Country = value;
                NotifyPropertyChanged("Address_Country");
            }
        }
        public string Address_City
        {
            get { return _Address_City; }
            set
            {
                _Address_City = value;
                NotifyPropertyChanged("Address_City");
            }
        }
        public string Address_Zip_Code
        {
            get { return _Address_Zip_Code; }
            set
            {
                _Address_Zip_Code = value;
                NotifyPropertyChanged("Address_Zip_Code");
            }
        }
        public string Address_Region_UF
        {
            get { return _Address_Region_UF; }
            set
            {
                _Address_Region_UF = value;
                NotifyPropertyChanged("Address_Region_UF");
            }
        }
        public string Address_Street
        {
            get { return _Address_Street; }
            set
            {
                _Address_Street = value;
                NotifyPropertyChanged("Address_Street");
            }
        }
        public string Address_Street_Number
        {
            get { return _Address_Street_Number; }
            set
            {
                _Address_Street_Number = value;
                NotifyPropertyChanged("Address_Street_Number");
            }
        }
        public string Group_Id
        {
            get { return _Group_Id; }
            set
            {
                _Group_Id = value;
                NotifyPropertyChanged("Group_Id");
            }
        }
        public string Payment_Condition_Id
        {
            get { return _Payment_Condition_Id; }
            set
            {
                _Payment_Condition_Id = value;
                NotifyPropertyChanged("Payment_Condition_Id");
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
        public string Distribution_Channel_Id
        {
            get { return _Distribution_Channel_Id; }
            set
            {
                _Distribution_Channel_Id = value;
                NotifyPropertyChanged("Distribution_Channel_Id");
            }
        }
        public string Business_Sector_Id
        {
            get { return _Business_Sector_Id; }
            set
            {
                _Business_Sector_Id = value;
                NotifyPropertyChanged("Business_Sector_Id");
            }
        }
        public string ICMS_Tax_Pay
        {
            get { return _ICMS_Tax_Pay; }
            set
            {
                _ICMS_Tax_Pay = value;
                NotifyPropertyChanged("ICMS_Tax_Pay");
            }
        }
        public string Customer_Receiver_Id
        {
            get { return _Customer_Receiver_Id; }
            set
            {
                _Customer_Receiver_Id = value;
                NotifyPropertyChanged("Customer_Receiver_Id");
            }
        }
        public string Partner_Id
        {
            get { return _Partner_Id; }
            set
            {
                _Partner_Id = value;
                NotifyPropertyChanged("Partner_Id");
            }
        }
        /// <summary>
        /// Replacing the whole list is the only change to it that notifies. A null assignment is
        /// stored as is, and the getter then returns null.
        /// </summary>
        public List<string> Partners_Id
        {
            get { return _Partners_Id; }
            set
            {
                _Partners_Id = value;
                NotifyPropertyChanged("Partners_Id");
            }
        }
        /// <summary>
        /// The getter maps a null backing field to an empty string, so readers never see null here
        /// while the field itself stays null. Serialization therefore writes null, and after
        /// Industry_Sector = null a read returns an empty string.
        /// </summary>
        public string Industry_Sector
        {
            get { if (_Industry_Sector == null) { return ""; } else { return _Industry_Sector; } }
            // The setter does not apply that mapping: null is stored as null, and the notification
            // still fires.
            set
            {
                _Industry_Sector = value;
                NotifyPropertyChanged("Industry_Sector");
            }
        }
        /// <summary>
        /// Available credit is not computed here. A caller that wants Credit_Limit minus
        /// Credit_Used, for example 5000 minus 1200 giving 3800, must do the subtraction itself.
        /// </summary>
        public decimal Credit_Limit
        {
            get { return _Credit_Limit; }
            set
            {
                _Credit_Limit = value;
                NotifyPropertyChanged("Credit_Limit");
            }
        }
        public decimal Credit_Used
        {
            get { return _Credit_Used; }
            set
            {
                _Credit_Used = value;
                NotifyPropertyChanged("Credit_Used");
            }
        }
        public string Center_Supplier_Id
        {
            get { return _Center_Supplier_Id; }
            set
            {
                _Center_Supplier_Id = value;
                NotifyPropertyChanged("Center_Supplier_Id");
            }
        }
        public string Last_Order_Id
        {
            get { return _Last_Order_Id; }
            set
            {
                _Last_Order_Id = value;
                NotifyPropertyChanged("Last_Order_Id");
            }
        }
        /// <summary>
        /// Last_Order_Id, Last_Order_Date and Last_Order_Value are set one at a time. A listener
        /// reacting to the first assignment can therefore see the new identifier next to the old
        /// date and value.
        /// </summary>
        public DateTime? Last_Order_Date
        {
            get { return _Last_Order_Date; }
            set
            {
                _Last_Order_Date = value;
                NotifyPropertyChanged("Last_Order_Date");
            }
        }
        public decimal Last_Order_Value
        {
            get { return _Last_Order_Value; }
            set
            {
                _Last_Order_Value = value;
                NotifyPropertyChanged("Last_Order_Value");
            }
        }
        /// <summary>
        /// The last invoice fields update one at a time in the same way, so the identifier, date
        /// and value can briefly disagree during a refresh.
        /// </summary>
        public DateTime? Last_Invoice_Date
        {
            get { return _Last_Invoice_Date; }
            set
            {
                _Last_Invoice_Date = value;
                NotifyPropertyChanged("Last_Invoice_Date");
            }
        }
        public string Last_Invoice_Id
        {
            get { return _Last_Invoice_Id; }
            set
            {
                _Last_Invoice_Id = value;
                NotifyPropertyChanged("Last_Invoice_Id");
            }
        }
        public decimal Last_Invoice_Value
        {
            get { return _Last_Invoice_Value; }
            set
            {
                _Last_Invoice_Value = value;
                NotifyPropertyChanged("Last_Invoice_Value");
            }
        }
        public string ST_Group
        {
            get { return _ST_Group; }
            set
            {
                _ST_Group = value;
                NotifyPropertyChanged("ST_Group");
            }
        }
        public string Sales_Office_Id
        {
            get { return _Sales_Office_Id; }
            set
            {
                _Sales_Office_Id = value;
                NotifyPropertyChanged("Sales_Office_Id");
            }
        }
        public string Sales_Region_Id
        {
            get { return _Sales_Region_Id; }
            set
            {
                _Sales_Region_Id = value;
                NotifyPropertyChanged("Sales_Region_Id");
            }
        }
        public string Sales_Group_Id
        {
            get { return _Sales_Group_Id; }
            set
            {
                _Sales_Group_Id = value;
                NotifyPropertyChanged("Sales_Group_Id");
            }
        }
        public string Phone
        {
            get { return _Phone; }
            set
            {
                _Phone = value;
                NotifyPropertyChanged("Phone");
            }
        }
        public string Email_Principal
        {
            get { return _Email_Principal; }
            set
            {
                _Email_Principal = value;
                NotifyPropertyChanged("Email_Principal");
            }
        }
        public string Group_Price_Id
        {
            get { return _Group_Price_Id; }
            set
            {
                _Group_Price_Id = value;
                NotifyPropertyChanged("Group_Price_Id");
            }
        }
        public string Price_List_Id
        {
            get { return _Price_List_Id; }
            set
            {
                _Price_List_Id = value;
                NotifyPropertyChanged("Price_List_Id");
            }
        }
        public string State_Inscription
        {
            get { return _State_Inscription; }
            set
            {
                _State_Inscription = value;
                NotifyPropertyChanged("State_Inscription");
            }
        }
        public string Address_Neighborhood
        {
            get { return _Address_Neighborhood; }
            set
            {
                _Address_Neighborhood = value;
                NotifyPropertyChanged("Address_Neighborhood");
            }
        }
        public string Address_Latitude
        {
            get { return _Address_Latitude; }
            set
            {
                _Address_Latitude = value;
                NotifyPropertyChanged("Address_Latitude");
            }
        }
        public string Address_Longitude
        {
            get { return _Address_Longitude; }
            set
            {
                _Address_Longitude = value;
                NotifyPropertyChanged("Address_Longitude");
            }
        }
        public string Status
        {
            get { return _Status; }
            set
            {
                _Status = value;
                NotifyPropertyChanged("Status");
            }
        }
        /// <summary>
        /// A plain decimal with no sign restriction. No link to Credit_Used, Credit_Limit or the
        /// last invoice value is kept.
        /// </summary>
        public decimal Financial_Balance
        {
            get { return _Financial_Balance; }
            set
            {
                _Financial_Balance = value;
                NotifyPropertyChanged("Financial_Balance");
            }
        }
        public string Header_Text
        {
            get { return _Header_Text; }
            set
            {
                _Header_Text = value;
                NotifyPropertyChanged("Header_Text");
            }
        }
        public string Status_Desc
        {
            get { return _Status_Desc; }
            set
            {
                _Status_Desc = value;
                NotifyPropertyChanged("Status_Desc");
            }
        }
        public string Status_Color_Hex
        {
            get { return _Status_Color_Hex; }
            set
            {
                _Status_Color_Hex = value;
                NotifyPropertyChanged("Status_Color_Hex");
            }
        }
        public string Sales_Team_Id
        {
            get { return _Sales_Team_Id; }
            set
            {
                _Sales_Team_Id = value;
                NotifyPropertyChanged("Sales_Team_Id");
            }
        }
        public string Contact_Id
        {
            get { return _Contact_Id; }
            set
            {
                _Contact_Id = value;
                NotifyPropertyChanged("Contact_Id");
            }
        }
        public string Email_XML
        {
            get { return _Email_XML; }
            set
            {
                _Email_XML = value;
                NotifyPropertyChanged("Email_XML");
            }
        }
        public string Name_Brand
        {
            get { return _Name_Brand; }
            set
            {
                _Name_Brand = value;
                NotifyPropertyChanged("Name_Brand");
            }
        }
        public string Suframa
        {
            get { return _Suframa; }
            set
            {
                _Suframa = value;
                NotifyPropertyChanged("Suframa");
            }
        }
        public DateTime? Suframa_Validity
        {
            get { return _Suframa_Validity; }
            set
            {
                _Suframa_Validity = value;
                NotifyPropertyChanged("Suframa_Validity");
            }
        }
        public DateTime? ST_Especial_Validity
        {
            get { return _ST_Especial_Validity; }
            set
            {
                _ST_Especial_Validity = value;
                NotifyPropertyChanged("ST_Especial_Validity");
            }
        }
        public string Is_Contract
        {
            get { return _Is_Contract; }
            set
            {
                _Is_Contract = value;
                NotifyPropertyChanged("Is_Contract");
            }
        }
        public string Obs_Commercial
        {
            get { return _Obs_Commercial; }
            set
            {
                _Obs_Commercial = value;
                NotifyPropertyChanged("Obs_Commercial");
            }
        }
        /// <summary>
        /// Stored and notified like any other string; the class puts no constraint on it.
        /// </summary>
        public string Mobile_Id
        {
            get { return _Mobile_Id; }
            set
            {
                _Mobile_Id = value;
                NotifyPropertyChanged("Mobile_Id");
            }
        }
        public string Contract_Level
        {
            get { return _Contract_Level; }
            set
            {
                _Contract_Level = value;
                NotifyPropertyChanged("Contract_Level");
            }
        }
        public string Partner_Recompense_Factor
        {
            get { return _Partner_Recompense_Factor; }
            set
            {
                _Partner_Recompense_Factor = value;
                NotifyPropertyChanged("Partner_Recompense_Factor");
            }
        }
        /// <summary>
        /// Field_Aux_1 and Field_Aux_2 have no meaning fixed by this class; they are stored and
        /// notified like the other strings.
        /// </summary>
        public string Field_Aux_1
        {
            get { return _Field_Aux_1; }
            set
            {
                _Field_Aux_1 = value;
                NotifyPropertyChanged("Field_Aux_1");
            }
        }
        public string Field_Aux_2
        {
            get { return _Field_Aux_2; }
            set
            {
                _Field_Aux_2 = value;
                NotifyPropertyChanged("Field_Aux_2");
            }
        }
        /// <summary>
        /// Follows the same store-then-notify pattern, with no check on the text.
        /// </summary>
        public string Clas_Contab
        {
            get { return _Clas_Contab; }
            set
            {
                _Clas_Contab = value;
                NotifyPropertyChanged("Clas_Contab");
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

        #region [ Fields Is Dirty ]
        /// <summary>
        /// Auto-property outside the notifying pattern. It starts false, and changing it raises no
        /// NotifyPropertyChanged. No setter in this class touches it, so changing other properties
        /// leaves it as it was unless other code updates it.
        /// </summary>
        public bool IsDirty { get; set; }
        #endregion
    }
}
