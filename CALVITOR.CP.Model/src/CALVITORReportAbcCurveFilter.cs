
/*
 * Holds a small set of report filter values as properties on top of BaseModel. Each setter stores
 * the incoming value in its private field and then calls NotifyPropertyChanged with the property's
 * name, and each getter returns the field unchanged. Nothing is validated or converted, so null,
 * empty or repeated values are kept as given, and assigning the current value again still makes
 * the call. Text properties start as null and Surrogatekey starts at 0.
 */
using System;

namespace CALVITOR.CP.Model
{
    /// <summary>
    /// Classe de modelo
    /// </summary>
    [Serializable]
    public class CALVITORReportAbcCurveFilter : BaseModel
    {
        #region Atributos
    

        #region Partner_Id

        /// <summary>
        /// Under [Serializable] the private fields, such as this one, form the serialized state, so
        /// renaming a backing field changes how previously serialized data lines up with the class.
        /// </summary>
        private string _Partner_Id;
        public string Partner_Id
        {
            get { return _Partner_Id; }
            // The name passed here is a plain literal that the compiler does not tie to the
            // property, so renaming Partner_Id means editing this string by hand as well.
            set { _Partner_Id = value; NotifyPropertyChanged("Partner_Id"); }
        }
        #endregion

        #region Sales_Organization_Id

        private string _Sales_Organization_Id;
        public string Sales_Organization_Id
        {
            get { return _Sales_Organization_Id; }
            set { _Sales_Organization_Id = value; NotifyPropertyChanged("Sales_Organization_Id"); }
        }
        #endregion

        #region Filter_Tag

        private string _Filter_Tag;
        public string Filter_Tag
        {
            get { return _Filter_Tag; }
            set { _Filter_Tag = value; NotifyPropertyChanged("Filter_Tag"); }
        }
        #endregion

        #region Filter_Id

        private string _Filter_Id;
        public string Filter_Id
        {
            get { return _Filter_Id; }
            set { _Filter_Id = value; NotifyPropertyChanged("Filter_Id"); }
        }
        #endregion

        #region Filter_Desc

        private string _Filter_Desc;
        public string Filter_Desc
        {
            get { return _Filter_Desc; }
            set { _Filter_Desc = value; NotifyPropertyChanged("Filter_Desc"); }
        }
        #endregion

        #region Partner_Type

        private string _Partner_Type;
        public string Partner_Type
        {
            get { return _Partner_Type; }
            set { _Partner_Type = value; NotifyPropertyChanged("Partner_Type"); }
        }
        #endregion

        #region Field_Aux_1

        private string _Field_Aux_1;
        public string Field_Aux_1
        {
            get { return _Field_Aux_1; }
            set { _Field_Aux_1 = value; NotifyPropertyChanged("Field_Aux_1"); }
        }
        #endregion

        #region Field_Aux_2

        private string _Field_Aux_2;
        public string Field_Aux_2
        {
            get { return _Field_Aux_2; }
            set { _Field_Aux_2 = value; NotifyPropertyChanged("Field_Aux_2"); }
        }
        #endregion

        #region Surrogatekey

        private long _Surrogatekey;
        public long Surrogatekey
        {
            get { return _Surrogatekey; }
            set { _Surrogatekey = value; NotifyPropertyChanged("Surrogatekey"); }
        }
        #endregion
        #endregion
    }
}
