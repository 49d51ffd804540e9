namespace CALVITOR.CP.Model
{
    using System;
    using System.Data.SqlTypes;

    /// <summary>
    /// Classe generica para a entidade CALVITORInvoiceDocumentTransport.
    /// </summary>
    [Serializable]
    public class CALVITORInvoiceDocumentTransport : BaseModel
    {
        /// <summary>
        /// Propriedade Invoice_Document_Id.
        /// </summary>
        private string _Invoice_Document_Id;
        /// <summary>
        /// Propriedade Transport_Id.
        /// </summary>
        private string _Transport_Id;
        /// <summary>
        /// Propriedade Partner_Id.
        /// </summary>
        private string _Partner_Id;
        /// <summary>
        /// Propriedade Transport_Desc.
        /// </summary>
        private string _Transport_Desc;
        /// <summary>
        /// Propriedade Date_Dispatched.
        /// </summary>
        private DateTime? _Date_Dispatched;
        /// <summary>
        /// Propriedade Date_Delivery.
        /// </summary>
        private DateTime? _Date_Delivery;
        /// <summary>
        /// Propriedade Order_Type_Document.
        /// </summary>
        private string _Order_Type_Document;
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
        /// Obtém ou define Transport_Id.
        /// </summary>
        /// <value>O(s) valor(es) de Transport_Id.</value>
        public string Transport_Id
        {
            get
            {
                return this._Transport_Id;
            }
            set
            {
                this._Transport_Id = value;
                this.NotifyPropertyChanged("Transport_Id");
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
        /// Obtém ou define Transport_Desc.
        /// </summary>
        /// <value>O(s) valor(es) de Transport_Desc.</value>
        public string Transport_Desc
        {
            get
            {
                return this._Transport_Desc;
            }
            set
            {
                this._Transport_Desc = value;
                this.NotifyPropertyChanged("Transport_Desc");
            }
        }
        /// <summary>
        /// Obtém ou define Date_Dispatched.
        /// </summary>
        /// <value>O(s) valor(es) de Date_Dispatched.</value>
        public DateTime? Date_Dispatched
        {
            get
            {
                // A null Date_Dispatched means no date has been set; the nullable type keeps that
                // apart from DateTime.MinValue.
                return this._Date_Dispatched;
            }
            set
            {
                // No order is enforced between Date_Dispatched and Date_Delivery; a delivery date
                // earlier than dispatch is stored as given.
                this._Date_Dispatched = value;
                this.NotifyPropertyChanged("Date_Dispatched");
            }
        }
        /// <summary>
        /// Obtém ou define Date_Delivery.
        /// </summary>
        /// <value>O(s) valor(es) de Date_Delivery.</value>
        public DateTime? Date_Delivery
        {
            get
            {
                return this._Date_Delivery;
            }
            set
            {
                // Date_Delivery may be null on its own while Date_Dispatched holds a value.
                this._Date_Delivery = value;
                // The notice follows the assignment, so a listener reading Date_Delivery sees the
                // new value.
                this.NotifyPropertyChanged("Date_Delivery");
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
                return this._Surrogatekey;
            }
            set
            {
                this._Surrogatekey = value;
                // The string matches the property name so listeners keyed on "Surrogatekey"
                // receive the edit.
                this.NotifyPropertyChanged("Surrogatekey");
            }
        }
    }
}
