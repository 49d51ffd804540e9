/*
 * Holds one invoice document as stored values. These include identifiers tying it to an order, a
 * partner and a customer, plus sales area codes, dates, delivery and billing address text,
 * supplier data, tax bases, aliquots and values, quantities, and shipping and auxiliary fields.
 * Each property pairs a private backing field with a setter that stores the value and then calls
 * the inherited NotifyPropertyChanged with the property's name. No setter checks for an unchanged
 * value. Nothing is calculated in the class: totals, tax values and quantities are whatever the
 * caller assigns, and no property reads another.
 */
using System;

namespace CALVITOR.CP.Model
{
    /// <summary>
    /// Classe de modelo para CALVITORInvoiceDocument
    /// </summary>
    [Serializable]
    public class CALVITORInvoiceDocument : BaseModel
    {
        #region [ Properties ]
        /// <summary>
        /// Reference fields start as null and value fields at their defaults, so an invoice created
        /// with new has null identifiers, null dates and zero amounts until it is populated.
        /// </summary>
        private string _Invoice_Document_Id;
        private string _Order_Id;
        private string _Partner_Id;
        /// <summary>
        /// Date fields are nullable, so a missing emission, delivery, dispatch or period date reads
        /// as null rather than as a default DateTime.
        /// </summary>
        private DateTime? _Date_Emission;
        /// <summary>
        /// Value_Total and Value_Total_2 are independent decimals. Neither is computed from the
        /// other, or from the tax, discount and shipping amounts.
        /// </summary>
        private decimal _Value_Total;
        private DateTime? _Date_Delivery;
        /// <summary>
        /// The delivery hour is a string kept apart from Date_Delivery, so parsing the hour and
        /// combining it with the date is left to callers.
        /// </summary>
        private string _Hour_Delivery;
        private DateTime? _Date_Dispatched;
        private string _Customer_Id;
        private string _Sales_Organization_Id;
        private string _Distribution_Channel_Id;
        private string _Business_Sector_Id;
        private string _Observation;
        private string _Cfop_Code;
        private string _Cfop_Name;
        private string _Order_Type_Document;
        /// <summary>
        /// The supplier fields are loose strings with no format check, and they are not tied to the
        /// customer fields of the same invoice.
        /// </summary>
        private string _Supplier_CNPJ;
        private string _Supplier_State_Registration;
        private string _Supplier_UF;
        /// <summary>
        /// The delivery address is stored in separate parts, while Billing_Address is a single
        /// string; nothing here builds one from the other.
        /// </summary>
        private string _Delivery_Address;
        private string _Delivery_Neighborhood;
        private string _Delivery_Zipcode;
        private string _Delivery_City;
        private string _Delivery_UF;
        private string _Order_Type_Document_Desc;
        private string _Billing_Address;
        /// <summary>
        /// Discount, Other_Expenses and Reduction_Value are plain decimals that the class never
        /// applies to any total.
        /// </summary>
        private decimal _Discount;
        private decimal _Other_Expenses;
        private string _Field_Aux_1;
        private string _Field_Aux_2;
        private string _Field_Aux_3;
        /// <summary>
        /// Cubage and Quantity_Volume start at zero, and the code fixes no unit for them.
        /// </summary>
        private decimal _Cubage;
        /// <summary>
        /// The ICMS base, value and aliquot are stored separately, and none is derived from the
        /// others.
        /// </summary>
        private decimal _ICMS_Base;
        private decimal _ICMS_Value;
        private decimal _ICMS_Aliquot;
        /// <summary>
        /// The IPI pair and the ST trio follow the same rule: each value is stored as assigned and
        /// none updates another.
        /// </summary>
        private decimal _IPI_Aliquot;
        private decimal _IPI_Value;
        private decimal _Quantity_Billed;
        private string _Shipping_Aux;
        private decimal _Shipping_Value;
        private decimal _ST_Aliquot;
        private decimal _ST_Base;
        private decimal _ST_Value;
        private decimal _Value_Total_2;
        /// <summary>
        /// Partner_Type is free text, unrelated in code to Partner_Id.
        /// </summary>
        private string _Partner_Type;
        private string _Customer_Name;
        private string _Order_Internal_Number;
        private decimal _Quantity_Volume;
        /// <summary>
        /// Period is a full nullable DateTime; nothing here trims it to a month or a day.
        /// </summary>
        private DateTime? _Period;
        /// <summary>
        /// Hierarchy is a plain string on the invoice, not a reference to a hierarchy model object.
        /// </summary>
        private string _Hierarchy;
        private string _Payment_Condition_Id;
        private decimal _Reduction_Value;
        private decimal _Value_Aux_1;
        private decimal _Value_Aux_2;
        private decimal _Value_Aux_3;
        /// <summary>
        /// Type_Sync is free text, not restricted to any set of values.
        /// </summary>
        private string _Type_Sync;
        /// <summary>
        /// Zero until assigned, and separate from Invoice_Document_Id.
        /// </summary>
        private Int64 _Surrogatekey;

        /// <summary>
        /// The setter stores before it notifies, so code reacting to the notification for
        /// Invoice_Document_Id already reads the new identifier.
        /// </summary>
        public string Invoice_Document_Id
        {
            get { return _Invoice_Document_Id; }
            set
            {
                _Invoice_Document_Id = value;
                // The property name is passed as a hand-written literal, so a rename must be
                // carried into this string; the same applies to every setter in the class.
                NotifyPropertyChanged("Invoice_Document_Id");
            }
        }
        public string Order_Id
        {
            get { return _Order_Id; }
            set
            {
                _Order_Id = value;
                NotifyPropertyChanged("Order_Id");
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
        /// Assigning null clears the date and still raises the notification.
        /// </summary>
        public DateTime? Date_Emission
        {
            get { return _Date_Emission; }
            set
            {
                _Date_Emission = value;
                NotifyPropertyChanged("Date_Emission");
            }
        }
        /// <summary>
        /// The setter never compares old and new values, so setting Value_Total to 150.00 when it
        /// already holds 150.00 still raises a notification.
        /// </summary>
        public decimal Value_Total
        {
            get { return _Value_Total; }
            set
            {
                _Value_Total = value;
                NotifyPropertyChanged("Value_Total");
            }
        }
        public DateTime? Date_Delivery
        {
            get { return _Date_Delivery; }
            set
            {
                _Date_Delivery = value;
                NotifyPropertyChanged("Date_Delivery");
            }
        }
        public string Hour_Delivery
        {
            get { return _Hour_Delivery; }
            set
            {
                _Hour_Delivery = value;
                NotifyPropertyChanged("Hour_Delivery");
            }
        }
        public DateTime? Date_Dispatched
        {
            get { return _Date_Dispatched; }
            set
            {
                _Date_Dispatched = value;
                NotifyPropertyChanged("Date_Dispatched");
            }
        }
        public string Customer_Id
        {
            get { return _Customer_Id; }
            set
            {
                _Customer_Id = value;
                NotifyPropertyChanged("Customer_Id");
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
        public string Observation
        {
            get { return _Observation; }
            set
            {
                _Observation = value;
                NotifyPropertyChanged("Observation");
            }
        }
        public string Cfop_Code
        {
            get { return _Cfop_Code; }
            set
            {
                _Cfop_Code = value;
                NotifyPropertyChanged("Cfop_Code");
            }
        }
        public string Cfop_Name
        {
            get { return _Cfop_Name; }
            set
            {
                _Cfop_Name = value;
                NotifyPropertyChanged("Cfop_Name");
            }
        }
        public string Order_Type_Document
        {
            get { return _Order_Type_Document; }
            set
            {
                _Order_Type_Document = value;
                NotifyPropertyChanged("Order_Type_Document");
            }
        }
        public string Supplier_CNPJ
        {
            get { return _Supplier_CNPJ; }
            set
            {
                _Supplier_CNPJ = value;
                NotifyPropertyChanged("Supplier_CNPJ");
            }
        }
        public string Supplier_State_Registration
        {
            get { return _Supplier_State_Registration; }
            set
            {
                _Supplier_State_Registration = value;
                NotifyPropertyChanged("Supplier_State_Registration");
            }
        }
        public string Supplier_UF
        {
            get { return _Supplier_UF; }
            set
            {
                _Supplier_UF = value;
                NotifyPropertyChanged("Supplier_UF");
            }
        }
        public string Delivery_Address
        {
            get { return _Delivery_Address; }
            set
            {
                _Delivery_Address = value;
                NotifyPropertyChanged("Delivery_Address");
            }
        }
        public string Delivery_Neighborhood
        {
            get { return _Delivery_Neighborhood; }
            set
            {
                _Delivery_Neighborhood = value;
                NotifyPropertyChanged("Delivery_Neighborhood");
            }
        }
        public string Delivery_Zipcode
        {
            get { return _Delivery_Zipcode; }
            set
            {
                _Delivery_Zipcode = value;
                NotifyPropertyChanged("Delivery_Zipcode");
            }
        }
        public string Delivery_City
        {
            get { return _Delivery_City; }
            set
            {
                _Delivery_City = value;
                NotifyPropertyChanged("Delivery_City");
            }
        }
        public string Delivery_UF
        {
            get { return _Delivery_UF; }
            set
            {
                _Delivery_UF = value;
                NotifyPropertyChanged("Delivery_UF");
            }
        }
        public string Order_Type_Document_Desc
        {
            get { return _Order_Type_Document_Desc; }
            set
            {
                _Order_Type_Document_Desc = value;
                NotifyPropertyChanged("Order_Type_Document_Desc");
            }
        }
        public string Billing_Address
        {
            get { return _Billing_Address; }
            set
            {
                _Billing_Address = value;
                NotifyPropertyChanged("Billing_Address");
            }
        }
        /// <summary>
        /// Any decimal is accepted, including negatives; no range check limits Discount.
        /// </summary>
        public decimal Discount
        {
            get { return _Discount; }
            set
            {
                _Discount = value;
                NotifyPropertyChanged("Discount");
            }
        }
        public decimal Other_Expenses
        {
            get { return _Other_Expenses; }
            set
            {
                _Other_Expenses = value;
                NotifyPropertyChanged("Other_Expenses");
            }
        }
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
        public string Field_Aux_3
        {
            get { return _Field_Aux_3; }
            set
            {
                _Field_Aux_3 = value;
                NotifyPropertyChanged("Field_Aux_3");
            }
        }
        public decimal Cubage
        {
            get { return _Cubage; }
            set
            {
                _Cubage = value;
                NotifyPropertyChanged("Cubage");
            }
        }
        public decimal ICMS_Base
        {
            get { return _ICMS_Base; }
            set
            {
                _ICMS_Base = value;
                NotifyPropertyChanged("ICMS_Base");
            }
        }
        /// <summary>
        /// If a caller sets ICMS_Base to 1000 and ICMS_Aliquot to 18 but never sets ICMS_Value,
        /// ICMS_Value reads 0. Callers keep the three in agreement themselves.
        /// </summary>
        public decimal ICMS_Value
        {
            get { return _ICMS_Value; }
            set
            {
                _ICMS_Value = value;
                NotifyPropertyChanged("ICMS_Value");
            }
        }
        public decimal ICMS_Aliquot
        {
            get { return _ICMS_Aliquot; }
            set
            {
                _ICMS_Aliquot = value;
                NotifyPropertyChanged("ICMS_Aliquot");
            }
        }
        public decimal IPI_Aliquot
        {
            get { return _IPI_Aliquot; }
            set
            {
                _IPI_Aliquot = value;
                NotifyPropertyChanged("IPI_Aliquot");
            }
        }
        public decimal IPI_Value
        {
            get { return _IPI_Value; }
            set
            {
                _IPI_Value = value;
                NotifyPropertyChanged("IPI_Value");
            }
        }
        /// <summary>
        /// A decimal rather than an integer, so fractional quantities are stored as given.
        /// </summary>
        public decimal Quantity_Billed
        {
            get { return _Quantity_Billed; }
            set
            {
                _Quantity_Billed = value;
                NotifyPropertyChanged("Quantity_Billed");
            }
        }
        /// <summary>
        /// A string beside the decimal Shipping_Value; the class never parses one into the other.
        /// </summary>
        public string Shipping_Aux
        {
            get { return _Shipping_Aux; }
            set
            {
                _Shipping_Aux = value;
                NotifyPropertyChanged("Shipping_Aux");
            }
        }
        public decimal Shipping_Value
        {
            get { return _Shipping_Value; }
            set
            {
                _Shipping_Value = value;
                NotifyPropertyChanged("Shipping_Value");
            }
        }
        public decimal ST_Aliquot
        {
            get { return _ST_Aliquot; }
            set
            {
                _ST_Aliquot = value;
                NotifyPropertyChanged("ST_Aliquot");
            }
        }
        public decimal ST_Base
        {
            get { return _ST_Base; }
            set
            {
                _ST_Base = value;
                NotifyPropertyChanged("ST_Base");
            }
        }
        /// <summary>
        /// Updating the ST fields one after another, such as ST_Base then ST_Value, raises one
        /// notification per assignment. A listener can therefore see the new base before the value
        /// changes.
        /// </summary>
        public decimal ST_Value
        {
            get { return _ST_Value; }
            set
            {
                _ST_Value = value;
                NotifyPropertyChanged("ST_Value");
            }
        }
        /// <summary>
        /// Set independently of Value_Total; the class enforces no relation between the two totals.
        /// </summary>
        public decimal Value_Total_2
        {
            get { return _Value_Total_2; }
            set
            {
                _Value_Total_2 = value;
                NotifyPropertyChanged("Value_Total_2");
            }
        }
        public string Partner_Type
        {
            get { return _Partner_Type; }
            set
            {
                _Partner_Type = value;
                NotifyPropertyChanged("Partner_Type");
            }
        }
        public string Customer_Name
        {
            get { return _Customer_Name; }
            set
            {
                _Customer_Name = value;
                NotifyPropertyChanged("Customer_Name");
            }
        }
        public string Order_Internal_Number
        {
            get { return _Order_Internal_Number; }
            set
            {
                _Order_Internal_Number = value;
                NotifyPropertyChanged("Order_Internal_Number");
            }
        }
        public decimal Quantity_Volume
        {
            get { return _Quantity_Volume; }
            set
            {
                _Quantity_Volume = value;
                NotifyPropertyChanged("Quantity_Volume");
            }
        }
        public DateTime? Period
        {
            get { return _Period; }
            set
            {
                _Period = value;
                NotifyPropertyChanged("Period");
            }
        }
        public string Hierarchy
        {
            get { return _Hierarchy; }
            set
            {
                _Hierarchy = value;
                NotifyPropertyChanged("Hierarchy");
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
        public decimal Reduction_Value
        {
            get { return _Reduction_Value; }
            set
            {
                _Reduction_Value = value;
                NotifyPropertyChanged("Reduction_Value");
            }
        }
        /// <summary>
        /// Value_Aux_1 to Value_Aux_3, like Field_Aux_1 to Field_Aux_3, have no meaning fixed by
        /// this class and start at zero or null.
        /// </summary>
        public decimal Value_Aux_1
        {
            get { return _Value_Aux_1; }
            set
            {
                _Value_Aux_1 = value;
                NotifyPropertyChanged("Value_Aux_1");
            }
        }
        public decimal Value_Aux_2
        {
            get { return _Value_Aux_2; }
            set
            {
                _Value_Aux_2 = value;
                NotifyPropertyChanged("Value_Aux_2");
            }
        }
        public decimal Value_Aux_3
        {
            get { return _Value_Aux_3; }
            set
            {
                _Value_Aux_3 = value;
                NotifyPropertyChanged("Value_Aux_3");
            }
        }
        public string Type_Sync
        {
            get { return _Type_Sync; }
            set
            {
                _Type_Sync = value;
                NotifyPropertyChanged("Type_Sync");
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
    }
}
