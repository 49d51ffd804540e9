/*
 * Customer model that extends the base customer record with linked entities (contacts, payment
 * condition, partners, price and sales groupings, the active order) and with values derived for
 * display and sending. The derived properties are computed from base fields such as Customer_Id,
 * CNPJ, Name_Company, Field_Aux_1 and the address fields on every read, and their setters discard
 * input. The stored properties backed by fields raise change notifications; the plain
 * auto-properties do not. The coordinate getters turn all-zero values into empty strings, and
 * HasLatLong reads those normalised values, just as Contract_Level_ToSend reads the normalised
 * Contract_Level.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CALVITOR.CP.Controls.Helpers.Converters;
using CALVITOR.CP.Model;

namespace CALVITOR.Model
{
    [Serializable]
    [System.ComponentModel.Description("WELRANO_CUSTOMER")]
    public class Customer : CALVITORCustomer
    {
        #region Propriedades

        /// <summary>
        /// Reports the customer as temporary when Customer_Id is null or empty; the setter ignores
        /// any value.
        /// </summary>
        public Boolean IsCustomerTemp
        {
            get
            {
                Boolean returnValue = string.IsNullOrEmpty(this.Customer_Id);
                if (this.CNPJ.Trim().Length >= 10)
                {
                    // CNPJ: CustomerId <-> First 10 numbers from CNPJ
                    returnValue |= string.IsNullOrEmpty(this.Customer_Id);
                }

                return returnValue;
            }
            set
            {
                
            }
        }

        /// <summary>
        /// Compares Customer_Id with the first ten characters of CNPJ, or with the whole CNPJ when
        /// it is shorter; for example, CNPJ "12345678000190" matches only the id "1234567800".
        /// </summary>
        public Boolean IsCNPJCustomerId
        {
            get
            {
                string cnpj = this.CNPJ.Length >= 10 ? this.CNPJ.Substring(0, 10) : this.CNPJ;
                return this.Customer_Id == cnpj;
            }
            set { }
        }

        public string Preposto { set; get; }
        public string CPF { set; get; }

        public CustomerContact SelectedContact { get; set; }
        public List<CustomerContact> CustomerContacts { get; set; }
        public PaymentCondition PaymentCondition { get; set; }
        public CenterSupplier CenterSupplier { get; set; }
        public Partner Partner { get; set; }
        public Partner Supervisor { get; set; }
        public PriceGroup PriceGroup { get; set; }
        public PriceList PriceList { get; set; }
        public SalesGroup SalesGroup { get; set; }
        public SalesOffice SalesOffice { get; set; }
        public SalesRegion SalesRegion { get; set; }
        public SalesTeam SalesTeam { get; set; }

        /// <summary>
        /// A private auto-property backs ActiveOrder, so assigning ActiveOrder raises no change
        /// notification.
        /// </summary>
        Order _ActiveOrder { get; set; }
        public Order ActiveOrder { get { return _ActiveOrder; } set { _ActiveOrder = value; } }

        private int _CustomerOrderItemsQuantity;
        public int CustomerOrderItemsQuantity { get { return _CustomerOrderItemsQuantity; } set { _CustomerOrderItemsQuantity = value; NotifyPropertyChanged(); } }

        public string Tax_Domicile
        {
            get
            {
                // Uses the first two characters of Field_Aux_1 when it has at least two; for
                // example, "SPxx" gives "SP". Otherwise it falls back to Address_Region_UF.
                return !string.IsNullOrEmpty(this.Field_Aux_1) && this.Field_Aux_1.Length >= 2 ? this.Field_Aux_1.Substring(0, 2) : this.Address_Region_UF; ;
            }
            set
            {

            }
        }

        private string _Contract_Level;
        public string Contract_Level
        {
            get
            {
                // Null, empty and "00" all read as an empty level, so callers never see "00".
                if(string.IsNullOrEmpty(_Contract_Level) || _Contract_Level.Equals("00"))
                {
                    return "";
                }
                return _Contract_Level;
            }
            set
            {
                this._Contract_Level = value;
                NotifyPropertyChanged();
            }
        }

        /// <summary>
        /// Builds the name followed by each non-empty part, separated by " | ". The id goes through
        /// IdConverter.ConvertId, and empty parts add no separator.
        /// </summary>
        public string Name_Company_Full
        {
            get
            {
                string value = this.Name_Company;

                if (!string.IsNullOrEmpty(this.Customer_Id))
                {
                    value += " | "+ IdConverter.ConvertId(this.Customer_Id);
                }
                if (!string.IsNullOrEmpty(this.Address_Neighborhood))
                {
                    value += " | " + this.Address_Neighborhood;
                }
                if (!string.IsNullOrEmpty(this.Address_City))
                {
                    value += " | " + this.Address_City;
                }
                if (!string.IsNullOrEmpty(this.Address_Region_UF))
                {
                    value += " | " + this.Address_Region_UF;
                }

                return value;
            }
            set
            {

            }
        }

        public string Contract_Level_ToSend
        {
            get
            {
                // Index 0 is empty, so a level number maps directly to its letter.
                List<string> levels = new List<string>() { "", "A", "B", "C", "D", "E", "F", "G", "H", "I" };

                int level_int = 0;
                try
                {
                    // If the text is not numeric, the conversion exception is swallowed and the
                    // level stays 0.
                    level_int = string.IsNullOrEmpty(this.Contract_Level) ? 0 : Convert.ToInt32(this.Contract_Level);
                }
                catch { }
                // Only levels 1 to 8 produce a letter; for example, "03" gives 3 and then "C".
                // Zero, negative values, 9 and above, and unparsable text all give an empty
                // string.
                if (level_int > 0 && level_int < 9)
                {
                    return levels[level_int];
                }
                else
                {
                    return "";
                }
            }
            set
            {

            }
        }

        public Boolean RepresentaviteIsChanged
        {
            get
            {
                // Returns false when no original representative was recorded. When one was,
                // Representative must also be set, because its Partner_Id is compared with the
                // original's.
                return this.OriginalRepresentative != null && this.OriginalRepresentative.Partner_Id != this.Representative.Partner_Id;
            }
        }

        /// <summary>
        /// The representative taken as the baseline for RepresentaviteIsChanged.
        /// </summary>
        public Partner OriginalRepresentative { get; set; }

        private Partner _Representative;
        public Partner Representative { get { return _Representative; } set { _Representative = value; NotifyPropertyChanged(); } }

        private string _Address_Latitude;
        public string Address_Latitude
        {
            get
            {
                // Null values and values made only of zeros, such as "000", read as empty; "-23.5"
                // is returned unchanged.
                if (_Address_Latitude == null || _Address_Latitude.Trim('0').Equals(""))
                {
                    return "";
                }
                return _Address_Latitude;
            }
            set
            {
                _Address_Latitude = value;
                NotifyPropertyChanged();
            }
        }

        private string _Address_Longitude;
        public string Address_Longitude
        {
            get
            {
                // Same rule as the latitude: null or all zeros reads as empty.
                if (_Address_Longitude == null || _Address_Longitude.Trim('0').Equals(""))
                {
                    return "";
                }
                return _Address_Longitude;
            }
            set
            {
                _Address_Longitude = value;
                NotifyPropertyChanged();
            }
        }

        public Boolean HasLatLong
        {
            get
            {
                // True only when both coordinates, as normalised by their getters, are non-empty
                // and neither equals "0".
                return ((!string.IsNullOrEmpty(this.Address_Latitude) && (!string.IsNullOrEmpty(this.Address_Longitude))) &&
                    (!this.Address_Latitude.Equals("0") && (!this.Address_Longitude.Equals("0"))));
            }
            set
            {

            }
        }

        #endregion Propriedades
    }
}
