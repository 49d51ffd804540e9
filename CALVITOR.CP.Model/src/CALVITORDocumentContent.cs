/*
 * Holds one block of document content as a byte array, together with its sequence string, document
 * number, type, version and part, a file id, a Wsapplication string, a sales organization and a
 * surrogate key. It also carries a WELRANO_DOCUMENT object reference and a separate nullable long,
 * Mbodocumentfk. The two are set independently, and no setter here keeps them in step. Every
 * setter stores the value and then calls NotifyPropertyChanged with the property's name.
 */
using System;
using CYVANIX;

namespace CALVITOR.CP.Model
{
    [Serializable]
    public class CALVITORDocumentContent : BaseModel
    {
        #region Private Enum Declarations

        /// <summary>
        /// A string, so sequences ordered as text place "10" before "2".
        /// </summary>
        private string _Content_Sequence;
        /// <summary>
        /// The setter stores the array reference as passed, with no copy, so later writes into that
        /// array change Content without any NotifyPropertyChanged call.
        /// </summary>
        private byte[] _Content;
        /// <summary>
        /// These document strings are not read from or checked against any CALVITORDocument object
        /// in this class.
        /// </summary>
        private string _Documentnumber;
        private string _Documenttype;
        private string _Documentversion;
        private string _Documentpart;
        private string _File_Id;
        private string _Wsapplication;
        private string _Sales_Organization_Id;


        private WELRANO_DOCUMENT _Mbodocument;

        /// <summary>
        /// Nullable, so null stays distinct from a key of 0.
        /// </summary>
        private Nullable<long> _Mbodocumentfk;



        private long _Surrogatekey;


        #endregion
        #region Public Properties

        public string Content_Sequence
        {
            get { return _Content_Sequence; }
            set { _Content_Sequence = value; NotifyPropertyChanged(nameof(Content_Sequence)); }
        }
        public byte[] Content
        {
            get { return _Content; }
            set { _Content = value; NotifyPropertyChanged(nameof(Content)); }
        }
        public string Documentnumber
        {
            get { return _Documentnumber; }
            set { _Documentnumber = value; NotifyPropertyChanged(nameof(Documentnumber)); }
        }
        public string Documenttype
        {
            get { return _Documenttype; }
            set { _Documenttype = value; NotifyPropertyChanged(nameof(Documenttype)); }
        }
        public string Documentversion
        {
            get { return _Documentversion; }
            set { _Documentversion = value; NotifyPropertyChanged(nameof(Documentversion)); }
        }
        public string Documentpart
        {
            get { return _Documentpart; }
            set { _Documentpart = value; NotifyPropertyChanged(nameof(Documentpart)); }
        }
        public string File_Id
        {
            get { return _File_Id; }
            set { _File_Id = value; NotifyPropertyChanged(nameof(File_Id)); }
        }
        public string Wsapplication
        {
            get { return _Wsapplication; }
            set { _Wsapplication = value; NotifyPropertyChanged(nameof(Wsapplication)); }
        }
        public string Sales_Organization_Id
        {
            get { return _Sales_Organization_Id; }
            set { _Sales_Organization_Id = value; NotifyPropertyChanged(nameof(Sales_Organization_Id)); }
        }

        public WELRANO_DOCUMENT Mbodocument
        {
            get { return _Mbodocument; }
            set { _Mbodocument = value; NotifyPropertyChanged(nameof(Mbodocument)); }
        }
        public Nullable<long> Mbodocumentfk
        {
            get { return _Mbodocumentfk; }
            set { _Mbodocumentfk = value; NotifyPropertyChanged(nameof(Mbodocumentfk)); }
        }

        public long Surrogatekey
        {
            get { return _Surrogatekey; }
            set { _Surrogatekey = value; NotifyPropertyChanged(nameof(Surrogatekey)); }
        }

        #endregion
        #region Constructors

        /// <summary>
        /// All fields start at their defaults: null strings, null Content and Mbodocument, null
        /// Mbodocumentfk and a Surrogatekey of 0.
        /// </summary>
        public CALVITORDocumentContent():base() { }

        #endregion

    }
}
