namespace CALVITOR.CP.Model
{
    using System;
    using System.Data.SqlTypes;

    /// <summary>
    /// Classe generica para a entidade CALVITORInvoiceDocumentItem.
    /// </summary>
    [Serializable]
    public class CALVITORInvoiceDocumentItem : BaseModel
    {
        /// <summary>
        /// Propriedade Invoice_Document_Id.
        /// </summary>
        private string _Invoice_Document_Id;
        /// <summary>
        /// Propriedade Item_Position.
        /// </summary>
        private string _Item_Position;
        /// <summary>
        /// Propriedade Partner_Id.
        /// </summary>
        private string _Partner_Id;
        /// <summary>
        /// Propriedade Cfop_Code.
        /// </summary>
        private string _Cfop_Code;
        /// <summary>
        /// Propriedade Cfop_Name.
        /// </summary>
        private string _Cfop_Name;
        /// <summary>
        /// Propriedade ICMS_Base.
        /// </summary>
        private decimal _ICMS_Base;
        /// <summary>
        /// Propriedade ICMS_Value.
        /// </summary>
        private decimal _ICMS_Value;
        /// <summary>
        /// Propriedade ICMS_Aliquot.
        /// </summary>
        private decimal _ICMS_Aliquot;
        /// <summary>
        /// Propriedade IPI_Aliquot.
        /// </summary>
        private decimal _IPI_Aliquot;
        /// <summary>
        /// Propriedade IPI_Value.
        /// </summary>
        private decimal _IPI_Value;
        /// <summary>
        /// Propriedade ST_Base.
        /// </summary>
        private decimal _ST_Base;
        /// <summary>
        /// Propriedade ST_Value.
        /// </summary>
        private decimal _ST_Value;
        /// <summary>
        /// Propriedade ST_Aliquot.
        /// </summary>
        private decimal _ST_Aliquot;
        /// <summary>
        /// Propriedade Cubage.
        /// </summary>
        private decimal _Cubage;
        /// <summary>
        /// Propriedade Shipping_Aux.
        /// </summary>
        private string _Shipping_Aux;
        /// <summary>
        /// Propriedade Value_Unit.
        /// </summary>
        private decimal _Value_Unit;
        /// <summary>
        /// Propriedade Value_Total.
        /// </summary>
        private decimal _Value_Total;
        /// <summary>
        /// Propriedade Value_Total_Nf.
        /// </summary>
        private decimal _Value_Total_Nf;
        /// <summary>
        /// Propriedade Ncm_Sh.
        /// </summary>
        private string _Ncm_Sh;
        /// <summary>
        /// Propriedade Cst_Code.
        /// </summary>
        private string _Cst_Code;
        /// <summary>
        /// Propriedade Cst_Desc.
        /// </summary>
        private string _Cst_Desc;
        /// <summary>
        /// Propriedade Field_Aux_1.
        /// </summary>
        private string _Field_Aux_1;
        /// <summary>
        /// Propriedade Field_Aux_2.
        /// </summary>
        private string _Field_Aux_2;
        /// <summary>
        /// Propriedade Reduction_Value.
        /// </summary>
        private decimal _Reduction_Value;
        /// <summary>
        /// Propriedade Product_Id.
        /// </summary>
        private string _Product_Id;
        /// <summary>
        /// Propriedade Product_Desc.
        /// </summary>
        private string _Product_Desc;
        /// <summary>
        /// Propriedade Unit_Measurement.
        /// </summary>
        private string _Unit_Measurement;
        /// <summary>
        /// Propriedade Shipping.
        /// </summary>
        private string _Shipping;
        /// <summary>
        /// Propriedade Shipping_Value.
        /// </summary>
        private decimal _Shipping_Value;
        /// <summary>
        /// Propriedade Quantity_Billed.
        /// </summary>
        private decimal _Quantity_Billed;
        /// <summary>
        /// Propriedade Quantity_Volume.
        /// </summary>
        private decimal _Quantity_Volume;
        /// <summary>
        /// Propriedade Weight_Gross.
        /// </summary>
        private decimal _Weight_Gross;
        /// <summary>
        /// Propriedade Order_Type_Document.
        /// </summary>
        private string _Order_Type_Document;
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
        /// Propriedade Type_Sync.
        /// </summary>
        private string _Type_Sync;
        /// <summary>
        /// Propriedade Surrogatekey.
        /// </summary>
        private long _Surrogatekey;

        /// <summary>
        /// Obtém ou define Invoice_Document_Id.
        /// </summary>
        /// <value>O(s) valor(es) de Invoice_Document_Id.</value>
        public string Invoice_Document_Id
        {
            // The getter returns the stored field as is; a string stays null until a caller sets
            // it, since no constructor or initializer gives it a value.
            get
            {
                return this._Invoice_Document_Id;
            }
            set
            {
                // The field is assigned before the notice so that a listener reading
                // Invoice_Document_Id inside its handler sees the new value, not the old one.
                this._Invoice_Document_Id = value;
                // The name passed here must match the property name exactly; if the property is
                // renamed and this string is not, listeners keyed on the name stop picking up the
                // edit.
                this.NotifyPropertyChanged("Invoice_Document_Id");
            }
        }
        /// <summary>
        /// Obtém ou define Item_Position.
        /// </summary>
        /// <value>O(s) valor(es) de Item_Position.</value>
        public string Item_Position
        {
            get
            {
                return this._Item_Position;
            }
            set
            {
                this._Item_Position = value;
                // The notice fires on every set, even when the new value equals the old one,
                // because the setter makes no comparison first.
                this.NotifyPropertyChanged("Item_Position");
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
        /// Obtém ou define Cfop_Code.
        /// </summary>
        /// <value>O(s) valor(es) de Cfop_Code.</value>
        public string Cfop_Code
        {
            get
            {
                return this._Cfop_Code;
            }
            set
            {
                this._Cfop_Code = value;
                // Cfop_Code and Cfop_Name are set separately and each sends its own notice, so a
                // listener can see one updated before the other.
                this.NotifyPropertyChanged("Cfop_Code");
            }
        }
        /// <summary>
        /// Obtém ou define Cfop_Name.
        /// </summary>
        /// <value>O(s) valor(es) de Cfop_Name.</value>
        public string Cfop_Name
        {
            get
            {
                return this._Cfop_Name;
            }
            set
            {
                this._Cfop_Name = value;
                this.NotifyPropertyChanged("Cfop_Name");
            }
        }
        /// <summary>
        /// Obtém ou define ICMS_Base.
        /// </summary>
        /// <value>O(s) valor(es) de ICMS_Base.</value>
        public decimal ICMS_Base
        {
            // An ICMS_Base that was never set reads as 0, the decimal default, so 0 cannot tell an
            // unset base from a real zero.
            get
            {
                return this._ICMS_Base;
            }
            set
            {
                // No check ties ICMS_Base, ICMS_Aliquot and ICMS_Value together; any combination,
                // including negatives, is stored as given.
                this._ICMS_Base = value;
                this.NotifyPropertyChanged("ICMS_Base");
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
                this._ICMS_Value = value;
                this.NotifyPropertyChanged("ICMS_Value");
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
                // The aliquot is stored as given with no range check; the code does not say
                // whether 18 or 0.18 is expected.
                this._ICMS_Aliquot = value;
                this.NotifyPropertyChanged("ICMS_Aliquot");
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
                // ST_Base, ST_Value and ST_Aliquot are three independent fields; changing one does
                // not recompute the others.
                this._ST_Base = value;
                this.NotifyPropertyChanged("ST_Base");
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
        /// Obtém ou define Shipping_Aux.
        /// </summary>
        /// <value>O(s) valor(es) de Shipping_Aux.</value>
        public string Shipping_Aux
        {
            get
            {
                return this._Shipping_Aux;
            }
            set
            {
                this._Shipping_Aux = value;
                this.NotifyPropertyChanged("Shipping_Aux");
            }
        }
        /// <summary>
        /// Obtém ou define Value_Unit.
        /// </summary>
        /// <value>O(s) valor(es) de Value_Unit.</value>
        public decimal Value_Unit
        {
            get
            {
                return this._Value_Unit;
            }
            set
            {
                this._Value_Unit = value;
                this.NotifyPropertyChanged("Value_Unit");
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
                // Value_Total is not derived from Value_Unit and Quantity_Billed here; a caller
                // that changes either one must set the total as well.
                this._Value_Total = value;
                this.NotifyPropertyChanged("Value_Total");
            }
        }
        /// <summary>
        /// Obtém ou define Value_Total_Nf.
        /// </summary>
        /// <value>O(s) valor(es) de Value_Total_Nf.</value>
        public decimal Value_Total_Nf
        {
            get
            {
                return this._Value_Total_Nf;
            }
            set
            {
                // Value_Total_Nf is its own stored field with no link to Value_Total in this
                // class.
                this._Value_Total_Nf = value;
                this.NotifyPropertyChanged("Value_Total_Nf");
            }
        }
        /// <summary>
        /// Obtém ou define Ncm_Sh.
        /// </summary>
        /// <value>O(s) valor(es) de Ncm_Sh.</value>
        public string Ncm_Sh
        {
            get
            {
                return this._Ncm_Sh;
            }
            set
            {
                this._Ncm_Sh = value;
                this.NotifyPropertyChanged("Ncm_Sh");
            }
        }
        /// <summary>
        /// Obtém ou define Cst_Code.
        /// </summary>
        /// <value>O(s) valor(es) de Cst_Code.</value>
        public string Cst_Code
        {
            get
            {
                return this._Cst_Code;
            }
            set
            {
                this._Cst_Code = value;
                this.NotifyPropertyChanged("Cst_Code");
            }
        }
        /// <summary>
        /// Obtém ou define Cst_Desc.
        /// </summary>
        /// <value>O(s) valor(es) de Cst_Desc.</value>
        public string Cst_Desc
        {
            get
            {
                return this._Cst_Desc;
            }
            set
            {
                this._Cst_Desc = value;
                this.NotifyPropertyChanged("Cst_Desc");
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
                // Field_Aux_1 and Field_Aux_2 hold free text that this class neither checks nor
                // reads.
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
        /// Obtém ou define Product_Desc.
        /// </summary>
        /// <value>O(s) valor(es) de Product_Desc.</value>
        public string Product_Desc
        {
            get
            {
                return this._Product_Desc;
            }
            set
            {
                this._Product_Desc = value;
                this.NotifyPropertyChanged("Product_Desc");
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
        /// Obtém ou define Shipping.
        /// </summary>
        /// <value>O(s) valor(es) de Shipping.</value>
        public string Shipping
        {
            get
            {
                return this._Shipping;
            }
            set
            {
                this._Shipping = value;
                this.NotifyPropertyChanged("Shipping");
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
                this._Quantity_Billed = value;
                this.NotifyPropertyChanged("Quantity_Billed");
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
        /// Obtém ou define Weight_Gross.
        /// </summary>
        /// <value>O(s) valor(es) de Weight_Gross.</value>
        public decimal Weight_Gross
        {
            get
            {
                return this._Weight_Gross;
            }
            set
            {
                this._Weight_Gross = value;
                this.NotifyPropertyChanged("Weight_Gross");
            }
        }
        /// <summary>
        /// Obtém ou define Order_Type_Document.
        /// </summary>
        /// <value>O(s) valor(es) de Order_Type_Document.</value>
        public string Order_Type_Document
        {
            get
            {
                return this._Order_Type_Document;
            }
            set
            {
                this._Order_Type_Document = value;
                this.NotifyPropertyChanged("Order_Type_Document");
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
                // Value_Aux_1 to Value_Aux_3 start at 0 and are never changed by this class
                // itself.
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
                // Type_Sync is a plain string with no fixed set of values enforced here; null is
                // accepted.
                this._Type_Sync = value;
                this.NotifyPropertyChanged("Type_Sync");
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
                // Surrogatekey reads 0 until it is set, as long defaults to 0.
                return this._Surrogatekey;
            }
            set
            {
                // Surrogatekey is stored and announced like any other field; this setter does not
                // stop it from being changed after it is first set.
                this._Surrogatekey = value;
                // The string must stay "Surrogatekey" with that exact casing to match the property
                // name.
                this.NotifyPropertyChanged("Surrogatekey");
            }
        }
    }
}
