/*
 * Holds one decimal Value tied to a partner, a sales organization, and a month and year, together
 * with Suggestion_Id, Mobile_Id and an Int64 Surrogatekey. Every setter assigns its field first
 * and then calls NotifyPropertyChanged with the property name, without any checks.
 */
using System;
namespace CALVITOR.CP.Model
{
    [Serializable]
    public class CALVITORPartnerSuggestion : BaseModel
    {
        #region Constructor
        public CALVITORPartnerSuggestion()
        {
        }
        #endregion
        #region Properties
        private string _Partner_Id;
        public string Partner_Id
        {
            get { return _Partner_Id; }
            set { _Partner_Id = value; NotifyPropertyChanged("Partner_Id"); }
        }
        private string _Sales_Organization_Id;
        public string Sales_Organization_Id
        {
            get { return _Sales_Organization_Id; }
            set { _Sales_Organization_Id = value; NotifyPropertyChanged("Sales_Organization_Id"); }
        }
        /// <summary>
        /// Month and Year are strings with no format or range check: "13" is stored as readily as
        /// "01", and sorting them as text puts "10" before "2".
        /// </summary>
        private string _Month;
        public string Month
        {
            get { return _Month; }
            set { _Month = value; NotifyPropertyChanged("Month"); }
        }
        private string _Year;
        public string Year
        {
            get { return _Year; }
            set { _Year = value; NotifyPropertyChanged("Year"); }
        }
        /// <summary>
        /// Value is a non-nullable decimal, so an unset Value reads 0 and cannot be told apart from
        /// a real zero.
        /// </summary>
        private decimal _Value;
        public decimal Value
        {
            get { return _Value; }
            set { _Value = value; NotifyPropertyChanged("Value"); }
        }
        private string _Mobile_Id;
        public string Mobile_Id
        {
            get { return _Mobile_Id; }
            set { _Mobile_Id = value; NotifyPropertyChanged("Mobile_Id"); }
        }
        private string _Suggestion_Id;
        public string Suggestion_Id
        {
            get { return _Suggestion_Id; }
            set { _Suggestion_Id = value; NotifyPropertyChanged("Suggestion_Id"); }
        }
        private Int64 _Surrogatekey;
        public Int64 Surrogatekey
        {
            get { return _Surrogatekey; }
            set { _Surrogatekey = value; NotifyPropertyChanged("Surrogatekey"); }
        }
        #endregion
    }
}
