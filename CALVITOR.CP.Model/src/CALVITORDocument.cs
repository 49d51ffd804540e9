/*
 * Holds the descriptive fields of one document row: document type, id, version, part, file id,
 * file type and sales organization, all as strings, plus a numeric surrogate key. It holds no
 * reference to a CALVITORDocumentContent object. Each setter stores its value and then calls
 * NotifyPropertyChanged with its name.
 */
using System;

namespace CALVITOR.CP.Model
{
    /// <summary>
    /// Document metadata row; the content bytes are held in CALVITORDocumentContent.
    /// </summary>
    [Serializable]
    public class CALVITORDocument : BaseModel
    {
        #region Private Enum Declarations

        private string _Type_Document;
        private string _Document_Id;
        /// <summary>
        /// Version and Part are strings, so "10" sorts before "9" if they are ordered as text.
        /// </summary>
        private string _Version;
        private string _Part;
        /// <summary>
        /// File_Id also appears on CALVITORDocumentContent; nothing here makes sure the two match.
        /// </summary>
        private string _File_Id;
        private string _Type_File;
        private string _Sales_Organization_Id;

        /// <summary>
        /// Stays 0 until assigned.
        /// </summary>
        private long _Surrogatekey;


        #endregion
        #region Public Properties

        public string Type_Document
        {
            get { return _Type_Document; }
            set { _Type_Document = value; NotifyPropertyChanged(nameof(Type_Document)); }
        }
        public string Document_Id
        {
            get { return _Document_Id; }
            set { _Document_Id = value; NotifyPropertyChanged(nameof(Document_Id)); }
        }
        public string Version
        {
            get { return _Version; }
            set { _Version = value; NotifyPropertyChanged(nameof(Version)); }
        }
        public string Part
        {
            get { return _Part; }
            set { _Part = value; NotifyPropertyChanged(nameof(Part)); }
        }
        public string File_Id
        {
            get { return _File_Id; }
            // Reassigning File_Id does not touch any CALVITORDocumentContent.File_Id value.
            set { _File_Id = value; NotifyPropertyChanged(nameof(File_Id)); }
        }
        public string Type_File
        {
            get { return _Type_File; }
            set { _Type_File = value; NotifyPropertyChanged(nameof(Type_File)); }
        }
        public string Sales_Organization_Id
        {
            get { return _Sales_Organization_Id; }
            set { _Sales_Organization_Id = value; NotifyPropertyChanged(nameof(Sales_Organization_Id)); }
        }

        public long Surrogatekey
        {
            get { return _Surrogatekey; }
            set { _Surrogatekey = value; NotifyPropertyChanged(nameof(Surrogatekey)); }
        }

        #endregion
        #region Constructors

        /// <summary>
        /// Only runs the BaseModel constructor, leaving all strings null and Surrogatekey 0.
        /// </summary>
        public CALVITORDocument():base() { }

        #endregion

    }
}
