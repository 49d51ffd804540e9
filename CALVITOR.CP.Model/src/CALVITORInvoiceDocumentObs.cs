namespace CALVITOR.CP.Model
{
    using System;
    using System.Data.SqlTypes;

    /// <summary>
    /// Classe generica para a entidade CALVITORInvoiceDocumentObs.
    /// </summary>
    [Serializable]
    public class CALVITORInvoiceDocumentObs : BaseModel
    {
        /// <summary>
        /// Propriedade Order_Id.
        /// </summary>
        private string _Order_Id;
        /// <summary>
        /// Propriedade Invoice_Document_Id.
        /// </summary>
        private string _Invoice_Document_Id;
        /// <summary>
        /// Propriedade Partner_Id.
        /// </summary>
        private string _Partner_Id;
        /// <summary>
        /// Propriedade Observation.
        /// </summary>
        private string _Observation;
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
        /// Obtém ou define Order_Id.
        /// </summary>
        /// <value>O(s) valor(es) de Order_Id.</value>
        public string Order_Id
        {
            get
            {
                // Order_Id starts as null; the note is not linked to any order until it is set.
                return this._Order_Id;
            }
            set
            {
                this._Order_Id = value;
                // The notice comes after the assignment, so a handler reading Order_Id sees the
                // new value.
                this.NotifyPropertyChanged("Order_Id");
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
        /// Obtém ou define Observation.
        /// </summary>
        /// <value>O(s) valor(es) de Observation.</value>
        public string Observation
        {
            get
            {
                return this._Observation;
            }
            set
            {
                // Observation is stored with no length limit or trimming; empty strings and null
                // are both kept as given.
                this._Observation = value;
                // Each set of Observation raises a notice, even when the text is unchanged.
                this.NotifyPropertyChanged("Observation");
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
                // The name string must be changed along with the property if it is ever renamed.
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
                this.NotifyPropertyChanged("Surrogatekey");
            }
        }
    }
}
