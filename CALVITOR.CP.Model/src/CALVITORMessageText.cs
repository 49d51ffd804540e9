namespace CALVITOR.CP.Model
{
    using System;
    using System.Data.SqlTypes;

    /// <summary>
    /// Classe generica para a entidade CALVITORMessageText.
    /// </summary>
    [Serializable]
    public class CALVITORMessageText : BaseModel
    {
        /// <summary>
        /// Propriedade Message_Id.
        /// </summary>
        private string _Message_Id;
        /// <summary>
        /// Propriedade Sequence.
        /// </summary>
        private string _Sequence;
        /// <summary>
        /// Propriedade Partner_Id.
        /// </summary>
        private string _Partner_Id;
        /// <summary>
        /// Propriedade Text.
        /// </summary>
        private string _Text;
        /// <summary>
        /// Propriedade Surrogatekey.
        /// </summary>
        private long _Surrogatekey;

        /// <summary>
        /// Obtém ou define Message_Id.
        /// </summary>
        /// <value>O(s) valor(es) de Message_Id.</value>
        public string Message_Id
        {
            get
            {
                return this._Message_Id;
            }
            set
            {
                this._Message_Id = value;
                this.NotifyPropertyChanged("Message_Id");
            }
        }
        /// <summary>
        /// Obtém ou define Sequence.
        /// </summary>
        /// <value>O(s) valor(es) de Sequence.</value>
        public string Sequence
        {
            get
            {
                // Sequence is a string, so comparing two of them compares text, not numbers: "10"
                // sorts before "9".
                return this._Sequence;
            }
            set
            {
                // Sequence is stored as given, with no check that it is numeric or unique within a
                // Message_Id.
                this._Sequence = value;
                this.NotifyPropertyChanged("Sequence");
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
        /// Obtém ou define Text.
        /// </summary>
        /// <value>O(s) valor(es) de Text.</value>
        public string Text
        {
            get
            {
                return this._Text;
            }
            set
            {
                // Text is stored without trimming or a length limit; null is accepted.
                this._Text = value;
                // Each set raises a notice, even when the text has not changed.
                this.NotifyPropertyChanged("Text");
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
