namespace CALVITOR.CP.Model
{
    using System;
    using System.Data.SqlTypes;

    /// <summary>
    /// Classe generica para a entidade CALVITOROrderItem.
    /// </summary>
    [Serializable]
    public class CALVITOROrderItem : BaseModel
    {
        /// <summary>
        /// Propriedade Order_Id.
        /// </summary>
        private string _Order_Id;
        /// <summary>
        /// Propriedade Position.
        /// </summary>
        private string _Position;
        /// <summary>
        /// Propriedade Partner_Id.
        /// </summary>
        private string _Partner_Id;
        /// <summary>
        /// Propriedade Mobile_Id.
        /// </summary>
        private string _Mobile_Id;
        /// <summary>
        /// Propriedade Billing_Document_Id.
        /// </summary>
        private string _Billing_Document_Id;
        /// <summary>
        /// Propriedade Billing_Document_Date.
        /// </summary>
        private DateTime? _Billing_Document_Date;
        /// <summary>
        /// Propriedade Invoice_Document_Id.
        /// </summary>
        private string _Invoice_Document_Id;
        /// <summary>
        /// Propriedade Product_Id.
        /// </summary>
        private string _Product_Id;
        /// <summary>
        /// Propriedade Product_Name.
        /// </summary>
        private string _Product_Name;
        /// <summary>
        /// Propriedade Value.
        /// </summary>
        private decimal _Value;
        /// <summary>
        /// Propriedade Value_Gross.
        /// </summary>
        private decimal _Value_Gross;
        /// <summary>
        /// Propriedade Value_Total.
        /// </summary>
        private decimal _Value_Total;
        /// <summary>
        /// Propriedade Quantity_Billed.
        /// </summary>
        private decimal _Quantity_Billed;
        /// <summary>
        /// Propriedade Quantity_Purchased.
        /// </summary>
        private decimal _Quantity_Purchased;
        /// <summary>
        /// Propriedade Status_Billing.
        /// </summary>
        private string _Status_Billing;
        /// <summary>
        /// Propriedade Status_Billing_Desc.
        /// </summary>
        private string _Status_Billing_Desc;
        /// <summary>
        /// Propriedade Status_Billing_Color_Hex.
        /// </summary>
        private string _Status_Billing_Color_Hex;
        /// <summary>
        /// Propriedade Reason_Refusal_Id.
        /// </summary>
        private string _Reason_Refusal_Id;
        /// <summary>
        /// Propriedade Unit_Measurement.
        /// </summary>
        private string _Unit_Measurement;
        /// <summary>
        /// Propriedade Cubage.
        /// </summary>
        private decimal _Cubage;
        /// <summary>
        /// Propriedade Volume.
        /// </summary>
        private decimal _Volume;
        /// <summary>
        /// Propriedade Discount.
        /// </summary>
        private decimal _Discount;
        /// <summary>
        /// Propriedade Comission.
        /// </summary>
        private decimal _Comission;
        /// <summary>
        /// Propriedade Recompense.
        /// </summary>
        private decimal _Recompense;
        /// <summary>
        /// Propriedade Date_Estimate_Billing.
        /// </summary>
        private DateTime? _Date_Estimate_Billing;
        /// <summary>
        /// Propriedade Comission_Recompense.
        /// </summary>
        private decimal _Comission_Recompense;
        /// <summary>
        /// Propriedade Product_Multiple.
        /// </summary>
        private decimal _Product_Multiple;
        /// <summary>
        /// Propriedade Quantity_Volume.
        /// </summary>
        private decimal _Quantity_Volume;
        /// <summary>
        /// Propriedade Product_Weight_Gross.
        /// </summary>
        private decimal _Product_Weight_Gross;
        /// <summary>
        /// Propriedade ICMS_Base.
        /// </summary>
        private decimal _ICMS_Base;
        /// <summary>
        /// Propriedade ICMS_Aliquot.
        /// </summary>
        private decimal _ICMS_Aliquot;
        /// <summary>
        /// Propriedade ICMS_Aliquot_Precision.
        /// </summary>
        private decimal _ICMS_Aliquot_Precision;
        /// <summary>
        /// Propriedade ICMS_Value.
        /// </summary>
        private decimal _ICMS_Value;
        /// <summary>
        /// Propriedade ST_Base.
        /// </summary>
        private decimal _ST_Base;
        /// <summary>
        /// Propriedade ST_Aliquot.
        /// </summary>
        private decimal _ST_Aliquot;
        /// <summary>
        /// Propriedade ST_Value.
        /// </summary>
        private decimal _ST_Value;
        /// <summary>
        /// Propriedade IPI_Aliquot.
        /// </summary>
        private decimal _IPI_Aliquot;
        /// <summary>
        /// Propriedade IPI_Value.
        /// </summary>
        private decimal _IPI_Value;
        /// <summary>
        /// Propriedade Reduction_Value.
        /// </summary>
        private decimal _Reduction_Value;
        /// <summary>
        /// Propriedade Additional.
        /// </summary>
        private decimal _Additional;
        /// <summary>
        /// Propriedade Bonus.
        /// </summary>
        private string _Bonus;
        /// <summary>
        /// Propriedade PIS_Aliquot.
        /// </summary>
        private decimal _PIS_Aliquot;
        /// <summary>
        /// Propriedade PIS_Aliquot_Precision.
        /// </summary>
        private decimal _PIS_Aliquot_Precision;
        /// <summary>
        /// Propriedade PIS_Value.
        /// </summary>
        private decimal _PIS_Value;
        /// <summary>
        /// Propriedade COFINS_Aliquot.
        /// </summary>
        private decimal _COFINS_Aliquot;
        /// <summary>
        /// Propriedade COFINS_Aliquot_Precision.
        /// </summary>
        private decimal _COFINS_Aliquot_Precision;
        /// <summary>
        /// Propriedade COFINS_Value.
        /// </summary>
        private decimal _COFINS_Value;
        /// <summary>
        /// Propriedade Value_Negotiated.
        /// </summary>
        private decimal _Value_Negotiated;
        /// <summary>
        /// Propriedade Field_Aux_1.
        /// </summary>
        private string _Field_Aux_1;
        /// <summary>
        /// Propriedade Field_Aux_2.
        /// </summary>
        private string _Field_Aux_2;
        /// <summary>
        /// Propriedade Item_First_Time.
        /// </summary>
        private string _Item_First_Time;
        /// <summary>
        /// Propriedade Date_Canceled.
        /// </summary>
        private DateTime? _Date_Canceled;
        /// <summary>
        /// Propriedade Value_Canceled.
        /// </summary>
        private decimal _Value_Canceled;
        /// <summary>
        /// Propriedade Quantity_Canceled.
        /// </summary>
        private decimal _Quantity_Canceled;
        /// <summary>
        /// Propriedade Customer_Id.
        /// </summary>
        private string _Customer_Id;
        /// <summary>
        /// Propriedade Sales_Organization_Id.
        /// </summary>
        private string _Sales_Organization_Id;
        /// <summary>
        /// Propriedade Name_Company.
        /// </summary>
        private string _Name_Company;
        /// <summary>
        /// Propriedade Order_Type.
        /// </summary>
        private string _Order_Type;
        /// <summary>
        /// Propriedade Reason_Refusal_Desc.
        /// </summary>
        private string _Reason_Refusal_Desc;
        /// <summary>
        /// Propriedade Type_Sync.
        /// </summary>
        private string _Type_Sync;
        /// <summary>
        /// Propriedade Value_Without_Bonus.
        /// </summary>
        private decimal _Value_Without_Bonus;
        /// <summary>
        /// Propriedade Value_Aux_1.
        /// </summary>
        private decimal _Value_Aux_1;
        /// <summary>
        /// Propriedade Value_Aux_2.
        /// </summary>
        private decimal _Value_Aux_2;
        /// <summary>
        /// Propriedade Value_Aux_3.
        /// </summary>
        private decimal _Value_Aux_3;
        /// <summary>
        /// Propriedade Shipping_Value.
        /// </summary>
        private decimal _Shipping_Value;
        /// <summary>
        /// Propriedade Surrogatekey.
        /// </summary>
        private long _Surrogatekey;

        /// <summary>
        /// Obtém ou define Order_Id.
        /// </summary>
        /// <value>O(s) valor(es) de Order_Id.</value>
        public string Order_Id
        {
            get
            {
                return this._Order_Id;
            }
            set
            {
                this._Order_Id = value;
                this.NotifyPropertyChanged("Order_Id");
            }
        }
        /// <summary>
        /// Obtém ou define Position.
        /// </summary>
        /// <value>O(s) valor(es) de Position.</value>
        public string Position
        {
            get
            {
                // Position is a string; sorting it as text puts "10" before "9".
                return this._Position;
            }
            set
            {
                this._Position = value;
                this.NotifyPropertyChanged("Position");
            }
        }
        /// <summary>
        /// Obtém ou define Partner_Id.
        /// </summary>
        /// <value>O(s) valor(es) de Partner_Id.</value>
        public string Partner_Id
        {
            get
            {
                return this._Partner_Id;
            }
            set
            {
                this._Partner_Id = value;
                this.NotifyPropertyChanged("Partner_Id");
            }
        }
        /// <summary>
        /// Obtém ou define Mobile_Id.
        /// </summary>
        /// <value>O(s) valor(es) de Mobile_Id.</value>
        public string Mobile_Id
        {
            get
            {
                return this._Mobile_Id;
            }
            set
            {
                // Mobile_Id is stored independently of Order_Id; this class does not keep the two
                // in step.
                this._Mobile_Id = value;
                this.NotifyPropertyChanged("Mobile_Id");
            }
        }
        /// <summary>
        /// Obtém ou define Billing_Document_Id.
        /// </summary>
        /// <value>O(s) valor(es) de Billing_Document_Id.</value>
        public string Billing_Document_Id
        {
            get
            {
                return this._Billing_Document_Id;
            }
            set
            {
                this._Billing_Document_Id = value;
                this.NotifyPropertyChanged("Billing_Document_Id");
            }
        }
        /// <summary>
        /// Obtém ou define Billing_Document_Date.
        /// </summary>
        /// <value>O(s) valor(es) de Billing_Document_Date.</value>
        public DateTime? Billing_Document_Date
        {
            get
            {
                return this._Billing_Document_Date;
            }
            set
            {
                // A null Billing_Document_Date means no date has been set; it is not tied to
                // whether Billing_Document_Id is set.
                this._Billing_Document_Date = value;
                this.NotifyPropertyChanged("Billing_Document_Date");
            }
        }
        /// <summary>
        /// Obtém ou define Invoice_Document_Id.
        /// </summary>
        /// <value>O(s) valor(es) de Invoice_Document_Id.</value>
        public string Invoice_Document_Id
        {
            get
            {
                return this._Invoice_Document_Id;
            }
            set
            {
                this._Invoice_Document_Id = value;
                this.NotifyPropertyChanged("Invoice_Document_Id");
            }
        }
        /// <summary>
        /// Obtém ou define Product_Id.
        /// </summary>
        /// <value>O(s) valor(es) de Product_Id.</value>
        public string Product_Id
        {
            get
            {
                return this._Product_Id;
            }
            set
            {
                this._Product_Id = value;
                this.NotifyPropertyChanged("Product_Id");
            }
        }
        /// <summary>
        /// Obtém ou define Product_Name.
        /// </summary>
        /// <value>O(s) valor(es) de Product_Name.</value>
        public string Product_Name
        {
            get
            {
                return this._Product_Name;
            }
            set
            {
                this._Product_Name = value;
                this.NotifyPropertyChanged("Product_Name");
            }
        }
        /// <summary>
        /// Obtém ou define Value.
        /// </summary>
        /// <value>O(s) valor(es) de Value.</value>
        public decimal Value
        {
            get
            {
                return this._Value;
            }
            set
            {
                // Value, Value_Gross, Value_Total, Value_Negotiated and Value_Without_Bonus are
                // separate stored fields; setting one never updates the others.
                this._Value = value;
                this.NotifyPropertyChanged("Value");
            }
        }
        /// <summary>
        /// Obtém ou define Value_Gross.
        /// </summary>
        /// <value>O(s) valor(es) de Value_Gross.</value>
        public decimal Value_Gross
        {
            get
            {
                return this._Value_Gross;
            }
            set
            {
                this._Value_Gross = value;
                this.NotifyPropertyChanged("Value_Gross");
            }
        }
        /// <summary>
        /// Obtém ou define Value_Total.
        /// </summary>
        /// <value>O(s) valor(es) de Value_Total.</value>
        public decimal Value_Total
        {
            get
            {
                return this._Value_Total;
            }
            set
            {
                // Value_Total is not computed from Value and Quantity_Purchased here; a caller
                // that changes either one must set it as well.
                this._Value_Total = value;
                this.NotifyPropertyChanged("Value_Total");
            }
        }
        /// <summary>
        /// Obtém ou define Quantity_Billed.
        /// </summary>
        /// <value>O(s) valor(es) de Quantity_Billed.</value>
        public decimal Quantity_Billed
        {
            get
            {
                return this._Quantity_Billed;
            }
            set
            {
                // Quantity_Billed is not checked against Quantity_Purchased; a billed quantity
                // larger than the purchased one is stored as given.
                this._Quantity_Billed = value;
                this.NotifyPropertyChanged("Quantity_Billed");
            }
        }
        /// <summary>
        /// Obtém ou define Quantity_Purchased.
        /// </summary>
        /// <value>O(s) valor(es) de Quantity_Purchased.</value>
        public decimal Quantity_Purchased
        {
            get
            {
                return this._Quantity_Purchased;
            }
            set
            {
                this._Quantity_Purchased = value;
                this.NotifyPropertyChanged("Quantity_Purchased");
            }
        }
        /// <summary>
        /// Obtém ou define Status_Billing.
        /// </summary>
        /// <value>O(s) valor(es) de Status_Billing.</value>
        public string Status_Billing
        {
            get
            {
                return this._Status_Billing;
            }
            set
            {
                // Status_Billing, Status_Billing_Desc and Status_Billing_Color_Hex are set one at
                // a time, each with its own notice, so a listener may see them out of step.
                this._Status_Billing = value;
                this.NotifyPropertyChanged("Status_Billing");
            }
        }
        /// <summary>
        /// Obtém ou define Status_Billing_Desc.
        /// </summary>
        /// <value>O(s) valor(es) de Status_Billing_Desc.</value>
        public string Status_Billing_Desc
        {
            get
            {
                return this._Status_Billing_Desc;
            }
            set
            {
                this._Status_Billing_Desc = value;
                this.NotifyPropertyChanged("Status_Billing_Desc");
            }
        }
        /// <summary>
        /// Obtém ou define Status_Billing_Color_Hex.
        /// </summary>
        /// <value>O(s) valor(es) de Status_Billing_Color_Hex.</value>
        public string Status_Billing_Color_Hex
        {
            get
            {
                return this._Status_Billing_Color_Hex;
            }
            set
            {
                // The color string is stored without any check of its format.
                this._Status_Billing_Color_Hex = value;
                this.NotifyPropertyChanged("Status_Billing_Color_Hex");
            }
        }
        /// <summary>
        /// Obtém ou define Reason_Refusal_Id.
        /// </summary>
        /// <value>O(s) valor(es) de Reason_Refusal_Id.</value>
        public string Reason_Refusal_Id
        {
            get
            {
                return this._Reason_Refusal_Id;
            }
            set
            {
                this._Reason_Refusal_Id = value;
                this.NotifyPropertyChanged("Reason_Refusal_Id");
            }
        }
        /// <summary>
        /// Obtém ou define Unit_Measurement.
        /// </summary>
        /// <value>O(s) valor(es) de Unit_Measurement.</value>
        public string Unit_Measurement
        {
            get
            {
                return this._Unit_Measurement;
            }
            set
            {
                this._Unit_Measurement = value;
                this.NotifyPropertyChanged("Unit_Measurement");
            }
        }
        /// <summary>
        /// Obtém ou define Cubage.
        /// </summary>
        /// <value>O(s) valor(es) de Cubage.</value>
        public decimal Cubage
        {
            get
            {
                return this._Cubage;
            }
            set
            {
                this._Cubage = value;
                this.NotifyPropertyChanged("Cubage");
            }
        }
        /// <summary>
        /// Obtém ou define Volume.
        /// </summary>
        /// <value>O(s) valor(es) de Volume.</value>
        public decimal Volume
        {
            get
            {
                return this._Volume;
            }
            set
            {
                this._Volume = value;
                this.NotifyPropertyChanged("Volume");
            }
        }
        /// <summary>
        /// Obtém ou define Discount.
        /// </summary>
        /// <value>O(s) valor(es) de Discount.</value>
        public decimal Discount
        {
            get
            {
                return this._Discount;
            }
            set
            {
                // Discount has no range check; negative values or values above any total are kept
                // as given.
                this._Discount = value;
                this.NotifyPropertyChanged("Discount");
            }
        }
        /// <summary>
        /// Obtém ou define Comission.
        /// </summary>
        /// <value>O(s) valor(es) de Comission.</value>
        public decimal Comission
        {
            get
            {
                return this._Comission;
            }
            set
            {
                this._Comission = value;
                this.NotifyPropertyChanged("Comission");
            }
        }
        /// <summary>
        /// Obtém ou define Recompense.
        /// </summary>
        /// <value>O(s) valor(es) de Recompense.</value>
        public decimal Recompense
        {
            get
            {
                return this._Recompense;
            }
            set
            {
                this._Recompense = value;
                this.NotifyPropertyChanged("Recompense");
            }
        }
        /// <summary>
        /// Obtém ou define Date_Estimate_Billing.
        /// </summary>
        /// <value>O(s) valor(es) de Date_Estimate_Billing.</value>
        public DateTime? Date_Estimate_Billing
        {
            get
            {
                return this._Date_Estimate_Billing;
            }
            set
            {
                this._Date_Estimate_Billing = value;
                this.NotifyPropertyChanged("Date_Estimate_Billing");
            }
        }
        /// <summary>
        /// Obtém ou define Comission_Recompense.
        /// </summary>
        /// <value>O(s) valor(es) de Comission_Recompense.</value>
        public decimal Comission_Recompense
        {
            get
            {
                return this._Comission_Recompense;
            }
            set
            {
                this._Comission_Recompense = value;
                this.NotifyPropertyChanged("Comission_Recompense");
            }
        }
        /// <summary>
        /// Obtém ou define Product_Multiple.
        /// </summary>
        /// <value>O(s) valor(es) de Product_Multiple.</value>
        public decimal Product_Multiple
        {
            get
            {
                return this._Product_Multiple;
            }
            set
            {
                // A Product_Multiple of 0 is the decimal default, the same as unset; code that
                // divides by it must first check for 0.
                this._Product_Multiple = value;
                this.NotifyPropertyChanged("Product_Multiple");
            }
        }
        /// <summary>
        /// Obtém ou define Quantity_Volume.
        /// </summary>
        /// <value>O(s) valor(es) de Quantity_Volume.</value>
        public decimal Quantity_Volume
        {
            get
            {
                return this._Quantity_Volume;
            }
            set
            {
                this._Quantity_Volume = value;
                this.NotifyPropertyChanged("Quantity_Volume");
            }
        }
        /// <summary>
        /// Obtém ou define Product_Weight_Gross.
        /// </summary>
        /// <value>O(s) valor(es) de Product_Weight_Gross.</value>
        public decimal Product_Weight_Gross
        {
            get
            {
                return this._Product_Weight_Gross;
            }
            set
            {
                this._Product_Weight_Gross = value;
                this.NotifyPropertyChanged("Product_Weight_Gross");
            }
        }
        /// <summary>
        /// Obtém ou define ICMS_Base.
        /// </summary>
        /// <value>O(s) valor(es) de ICMS_Base.</value>
        public decimal ICMS_Base
        {
            get
            {
                return this._ICMS_Base;
            }
            set
            {
                this._ICMS_Base = value;
                this.NotifyPropertyChanged("ICMS_Base");
            }
        }
        /// <summary>
        /// Obtém ou define ICMS_Aliquot.
        /// </summary>
        /// <value>O(s) valor(es) de ICMS_Aliquot.</value>
        public decimal ICMS_Aliquot
        {
            get
            {
                return this._ICMS_Aliquot;
            }
            set
            {
                // ICMS_Aliquot and ICMS_Aliquot_Precision are independent fields; setting one does
                // not round or rescale the other.
                this._ICMS_Aliquot = value;
                this.NotifyPropertyChanged("ICMS_Aliquot");
            }
        }
        /// <summary>
        /// Obtém ou define ICMS_Aliquot_Precision.
        /// </summary>
        /// <value>O(s) valor(es) de ICMS_Aliquot_Precision.</value>
        public decimal ICMS_Aliquot_Precision
        {
            get
            {
                return this._ICMS_Aliquot_Precision;
            }
            set
            {
                // ICMS_Aliquot_Precision is stored as given; this class does not apply it to any
                // value.
                this._ICMS_Aliquot_Precision = value;
                this.NotifyPropertyChanged("ICMS_Aliquot_Precision");
            }
        }
        /// <summary>
        /// Obtém ou define ICMS_Value.
        /// </summary>
        /// <value>O(s) valor(es) de ICMS_Value.</value>
        public decimal ICMS_Value
        {
            get
            {
                return this._ICMS_Value;
            }
            set
            {
                // ICMS_Value is not computed from ICMS_Base and ICMS_Aliquot here; all three must
                // be set by the caller.
                this._ICMS_Value = value;
                this.NotifyPropertyChanged("ICMS_Value");
            }
        }
        /// <summary>
        /// Obtém ou define ST_Base.
        /// </summary>
        /// <value>O(s) valor(es) de ST_Base.</value>
        public decimal ST_Base
        {
            get
            {
                return this._ST_Base;
            }
            set
            {
                this._ST_Base = value;
                this.NotifyPropertyChanged("ST_Base");
            }
        }
        /// <summary>
        /// Obtém ou define ST_Aliquot.
        /// </summary>
        /// <value>O(s) valor(es) de ST_Aliquot.</value>
        public decimal ST_Aliquot
        {
            get
            {
                return this._ST_Aliquot;
            }
            set
            {
                this._ST_Aliquot = value;
                this.NotifyPropertyChanged("ST_Aliquot");
            }
        }
        /// <summary>
        /// Obtém ou define ST_Value.
        /// </summary>
        /// <value>O(s) valor(es) de ST_Value.</value>
        public decimal ST_Value
        {
            get
            {
                return this._ST_Value;
            }
            set
            {
                this._ST_Value = value;
                this.NotifyPropertyChanged("ST_Value");
            }
        }
        /// <summary>
        /// Obtém ou define IPI_Aliquot.
        /// </summary>
        /// <value>O(s) valor(es) de IPI_Aliquot.</value>
        public decimal IPI_Aliquot
        {
            get
            {
                return this._IPI_Aliquot;
            }
            set
            {
                this._IPI_Aliquot = value;
                this.NotifyPropertyChanged("IPI_Aliquot");
            }
        }
        /// <summary>
        /// Obtém ou define IPI_Value.
        /// </summary>
        /// <value>O(s) valor(es) de IPI_Value.</value>
        public decimal IPI_Value
        {
            get
            {
                return this._IPI_Value;
            }
            set
            {
                this._IPI_Value = value;
                this.NotifyPropertyChanged("IPI_Value");
            }
        }
        /// <summary>
        /// Obtém ou define Reduction_Value.
        /// </summary>
        /// <value>O(s) valor(es) de Reduction_Value.</value>
        public decimal Reduction_Value
        {
            get
            {
                return this._Reduction_Value;
            }
            set
            {
                this._Reduction_Value = value;
                this.NotifyPropertyChanged("Reduction_Value");
            }
        }
        /// <summary>
        /// Obtém ou define Additional.
        /// </summary>
        /// <value>O(s) valor(es) de Additional.</value>
        public decimal Additional
        {
            get
            {
                return this._Additional;
            }
            set
            {
                this._Additional = value;
                this.NotifyPropertyChanged("Additional");
            }
        }
        /// <summary>
        /// Obtém ou define Bonus.
        /// </summary>
        /// <value>O(s) valor(es) de Bonus.</value>
        public string Bonus
        {
            get
            {
                return this._Bonus;
            }
            set
            {
                // Bonus is a string, not a bool, so no fixed set of values is enforced and null is
                // allowed.
                this._Bonus = value;
                this.NotifyPropertyChanged("Bonus");
            }
        }
        /// <summary>
        /// Obtém ou define PIS_Aliquot.
        /// </summary>
        /// <value>O(s) valor(es) de PIS_Aliquot.</value>
        public decimal PIS_Aliquot
        {
            get
            {
                return this._PIS_Aliquot;
            }
            set
            {
                this._PIS_Aliquot = value;
                this.NotifyPropertyChanged("PIS_Aliquot");
            }
        }
        /// <summary>
        /// Obtém ou define PIS_Aliquot_Precision.
        /// </summary>
        /// <value>O(s) valor(es) de PIS_Aliquot_Precision.</value>
        public decimal PIS_Aliquot_Precision
        {
            get
            {
                return this._PIS_Aliquot_Precision;
            }
            set
            {
                // PIS_Aliquot_Precision, like the ICMS and COFINS precision fields, is only stored
                // here and never applied.
                this._PIS_Aliquot_Precision = value;
                this.NotifyPropertyChanged("PIS_Aliquot_Precision");
            }
        }
        /// <summary>
        /// Obtém ou define PIS_Value.
        /// </summary>
        /// <value>O(s) valor(es) de PIS_Value.</value>
        public decimal PIS_Value
        {
            get
            {
                return this._PIS_Value;
            }
            set
            {
                this._PIS_Value = value;
                this.NotifyPropertyChanged("PIS_Value");
            }
        }
        /// <summary>
        /// Obtém ou define COFINS_Aliquot.
        /// </summary>
        /// <value>O(s) valor(es) de COFINS_Aliquot.</value>
        public decimal COFINS_Aliquot
        {
            get
            {
                return this._COFINS_Aliquot;
            }
            set
            {
                this._COFINS_Aliquot = value;
                this.NotifyPropertyChanged("COFINS_Aliquot");
            }
        }
        /// <summary>
        /// Obtém ou define COFINS_Aliquot_Precision.
        /// </summary>
        /// <value>O(s) valor(es) de COFINS_Aliquot_Precision.</value>
        public decimal COFINS_Aliquot_Precision
        {
            get
            {
                return this._COFINS_Aliquot_Precision;
            }
            set
            {
                // COFINS_Aliquot_Precision is stored as given and is not applied to COFINS_Aliquot
                // or COFINS_Value.
                this._COFINS_Aliquot_Precision = value;
                this.NotifyPropertyChanged("COFINS_Aliquot_Precision");
            }
        }
        /// <summary>
        /// Obtém ou define COFINS_Value.
        /// </summary>
        /// <value>O(s) valor(es) de COFINS_Value.</value>
        public decimal COFINS_Value
        {
            get
            {
                return this._COFINS_Value;
            }
            set
            {
                this._COFINS_Value = value;
                this.NotifyPropertyChanged("COFINS_Value");
            }
        }
        /// <summary>
        /// Obtém ou define Value_Negotiated.
        /// </summary>
        /// <value>O(s) valor(es) de Value_Negotiated.</value>
        public decimal Value_Negotiated
        {
            get
            {
                return this._Value_Negotiated;
            }
            set
            {
                this._Value_Negotiated = value;
                this.NotifyPropertyChanged("Value_Negotiated");
            }
        }
        /// <summary>
        /// Obtém ou define Field_Aux_1.
        /// </summary>
        /// <value>O(s) valor(es) de Field_Aux_1.</value>
        public string Field_Aux_1
        {
            get
            {
                return this._Field_Aux_1;
            }
            set
            {
                this._Field_Aux_1 = value;
                this.NotifyPropertyChanged("Field_Aux_1");
            }
        }
        /// <summary>
        /// Obtém ou define Field_Aux_2.
        /// </summary>
        /// <value>O(s) valor(es) de Field_Aux_2.</value>
        public string Field_Aux_2
        {
            get
            {
                return this._Field_Aux_2;
            }
            set
            {
                this._Field_Aux_2 = value;
                this.NotifyPropertyChanged("Field_Aux_2");
            }
        }
        /// <summary>
        /// Obtém ou define Item_First_Time.
        /// </summary>
        /// <value>O(s) valor(es) de Item_First_Time.</value>
        public string Item_First_Time
        {
            get
            {
                return this._Item_First_Time;
            }
            set
            {
                this._Item_First_Time = value;
                this.NotifyPropertyChanged("Item_First_Time");
            }
        }
        /// <summary>
        /// Obtém ou define Date_Canceled.
        /// </summary>
        /// <value>O(s) valor(es) de Date_Canceled.</value>
        public DateTime? Date_Canceled
        {
            get
            {
                return this._Date_Canceled;
            }
            set
            {
                // Date_Canceled may be null while Value_Canceled or Quantity_Canceled are
                // non-zero; nothing here keeps them consistent.
                this._Date_Canceled = value;
                this.NotifyPropertyChanged("Date_Canceled");
            }
        }
        /// <summary>
        /// Obtém ou define Value_Canceled.
        /// </summary>
        /// <value>O(s) valor(es) de Value_Canceled.</value>
        public decimal Value_Canceled
        {
            get
            {
                return this._Value_Canceled;
            }
            set
            {
                this._Value_Canceled = value;
                this.NotifyPropertyChanged("Value_Canceled");
            }
        }
        /// <summary>
        /// Obtém ou define Quantity_Canceled.
        /// </summary>
        /// <value>O(s) valor(es) de Quantity_Canceled.</value>
        public decimal Quantity_Canceled
        {
            get
            {
                return this._Quantity_Canceled;
            }
            set
            {
                // Quantity_Canceled is not checked against Quantity_Purchased.
                this._Quantity_Canceled = value;
                this.NotifyPropertyChanged("Quantity_Canceled");
            }
        }
        /// <summary>
        /// Obtém ou define Customer_Id.
        /// </summary>
        /// <value>O(s) valor(es) de Customer_Id.</value>
        public string Customer_Id
        {
            get
            {
                return this._Customer_Id;
            }
            set
            {
                this._Customer_Id = value;
                this.NotifyPropertyChanged("Customer_Id");
            }
        }
        /// <summary>
        /// Obtém ou define Sales_Organization_Id.
        /// </summary>
        /// <value>O(s) valor(es) de Sales_Organization_Id.</value>
        public string Sales_Organization_Id
        {
            get
            {
                return this._Sales_Organization_Id;
            }
            set
            {
                this._Sales_Organization_Id = value;
                this.NotifyPropertyChanged("Sales_Organization_Id");
            }
        }
        /// <summary>
        /// Obtém ou define Name_Company.
        /// </summary>
        /// <value>O(s) valor(es) de Name_Company.</value>
        public string Name_Company
        {
            get
            {
                return this._Name_Company;
            }
            set
            {
                this._Name_Company = value;
                this.NotifyPropertyChanged("Name_Company");
            }
        }
        /// <summary>
        /// Obtém ou define Order_Type.
        /// </summary>
        /// <value>O(s) valor(es) de Order_Type.</value>
        public string Order_Type
        {
            get
            {
                return this._Order_Type;
            }
            set
            {
                this._Order_Type = value;
                this.NotifyPropertyChanged("Order_Type");
            }
        }
        /// <summary>
        /// Obtém ou define Reason_Refusal_Desc.
        /// </summary>
        /// <value>O(s) valor(es) de Reason_Refusal_Desc.</value>
        public string Reason_Refusal_Desc
        {
            get
            {
                return this._Reason_Refusal_Desc;
            }
            set
            {
                this._Reason_Refusal_Desc = value;
                this.NotifyPropertyChanged("Reason_Refusal_Desc");
            }
        }
        /// <summary>
        /// Obtém ou define Type_Sync.
        /// </summary>
        /// <value>O(s) valor(es) de Type_Sync.</value>
        public string Type_Sync
        {
            get
            {
                return this._Type_Sync;
            }
            set
            {
                // Type_Sync accepts any string, including null.
                this._Type_Sync = value;
                this.NotifyPropertyChanged("Type_Sync");
            }
        }
        /// <summary>
        /// Obtém ou define Value_Without_Bonus.
        /// </summary>
        /// <value>O(s) valor(es) de Value_Without_Bonus.</value>
        public decimal Value_Without_Bonus
        {
            get
            {
                return this._Value_Without_Bonus;
            }
            set
            {
                // Value_Without_Bonus is not derived from Value or Bonus in this class.
                this._Value_Without_Bonus = value;
                this.NotifyPropertyChanged("Value_Without_Bonus");
            }
        }
        /// <summary>
        /// Obtém ou define Value_Aux_1.
        /// </summary>
        /// <value>O(s) valor(es) de Value_Aux_1.</value>
        public decimal Value_Aux_1
        {
            get
            {
                return this._Value_Aux_1;
            }
            set
            {
                this._Value_Aux_1 = value;
                this.NotifyPropertyChanged("Value_Aux_1");
            }
        }
        /// <summary>
        /// Obtém ou define Value_Aux_2.
        /// </summary>
        /// <value>O(s) valor(es) de Value_Aux_2.</value>
        public decimal Value_Aux_2
        {
            get
            {
                return this._Value_Aux_2;
            }
            set
            {
                this._Value_Aux_2 = value;
                this.NotifyPropertyChanged("Value_Aux_2");
            }
        }
        /// <summary>
        /// Obtém ou define Value_Aux_3.
        /// </summary>
        /// <value>O(s) valor(es) de Value_Aux_3.</value>
        public decimal Value_Aux_3
        {
            get
            {
                return this._Value_Aux_3;
            }
            set
            {
                this._Value_Aux_3 = value;
                this.NotifyPropertyChanged("Value_Aux_3");
            }
        }
        /// <summary>
        /// Obtém ou define Shipping_Value.
        /// </summary>
        /// <value>O(s) valor(es) de Shipping_Value.</value>
        public decimal Shipping_Value
        {
            get
            {
                return this._Shipping_Value;
            }
            set
            {
                this._Shipping_Value = value;
                this.NotifyPropertyChanged("Shipping_Value");
            }
        }
        /// <summary>
        /// Obtém ou define Surrogatekey.
        /// </summary>
        /// <value>O(s) valor(es) de Surrogatekey.</value>
        public long Surrogatekey
        {
            get
            {
                return this._Surrogatekey;
            }
            set
            {
                // Surrogatekey defaults to 0 and may be set again at any time, raising a notice
                // each time.
                this._Surrogatekey = value;
                // This name must keep matching the property name so listeners keyed on it continue
                // to receive the edit.
                this.NotifyPropertyChanged("Surrogatekey");
            }
        }
    }
}
