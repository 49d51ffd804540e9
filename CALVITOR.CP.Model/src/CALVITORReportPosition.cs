
/*
 * Holds one position snapshot of sales and billing against their suggested values as BaseModel
 * properties. It carries string identifiers, a required date, decimal amounts with their
 * differences and completion values, two optional period dates, auxiliary strings and a numeric
 * Surrogatekey. Each setter writes its private field and then calls NotifyPropertyChanged with the
 * property's name. The class computes nothing: every difference and completion figure is stored
 * exactly as assigned, so it agrees with the amounts only if the caller sets it that way.
 */
using System;

namespace CALVITOR.CP.Model
{
    /// <summary>
    /// Classe de modelo
    /// </summary>
    [Serializable]
    public class CALVITORReportPosition : BaseModel
    {
        #region Atributos
    

        #region Partner_Id

        private string _Partner_Id;
        public string Partner_Id
        {
            get { return _Partner_Id; }
            // The field is assigned first and the notification comes second, so code reacting to
            // the call reads the new value.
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

        #region Date_Position

        /// <summary>
        /// Date_Position is a non-nullable DateTime, so an unassigned value reads DateTime.MinValue
        /// rather than null, unlike Period and Period_Billing below.
        /// </summary>
        private DateTime _Date_Position;
        public DateTime Date_Position
        {
            get { return _Date_Position; }
            set { _Date_Position = value; NotifyPropertyChanged("Date_Position"); }
        }
        #endregion

        #region Sales_Suggestion

        private decimal _Sales_Suggestion;
        public decimal Sales_Suggestion
        {
            get { return _Sales_Suggestion; }
            set { _Sales_Suggestion = value; NotifyPropertyChanged("Sales_Suggestion"); }
        }
        #endregion

        #region Sales

        private decimal _Sales;
        public decimal Sales
        {
            get { return _Sales; }
            set { _Sales = value; NotifyPropertyChanged("Sales"); }
        }
        #endregion

        #region Sales_Suggestion_Diff

        /// <summary>
        /// Not calculated from Sales and Sales_Suggestion. Setting Sales to 80 with a suggestion of
        /// 100 leaves this field at whatever it held before, which is 0 on a new instance, rather
        /// than 20 or -20.
        /// </summary>
        private decimal _Sales_Suggestion_Diff;
        public decimal Sales_Suggestion_Diff
        {
            get { return _Sales_Suggestion_Diff; }
            set { _Sales_Suggestion_Diff = value; NotifyPropertyChanged("Sales_Suggestion_Diff"); }
        }
        #endregion

        #region Sales_Suggestion_Completed

        /// <summary>
        /// Also stored, not derived, and nothing limits its range, so any decimal, negative or
        /// large, is accepted.
        /// </summary>
        private decimal _Sales_Suggestion_Completed;
        public decimal Sales_Suggestion_Completed
        {
            get { return _Sales_Suggestion_Completed; }
            set { _Sales_Suggestion_Completed = value; NotifyPropertyChanged("Sales_Suggestion_Completed"); }
        }
        #endregion

        #region Billing_Suggestion

        private decimal _Billing_Suggestion;
        public decimal Billing_Suggestion
        {
            get { return _Billing_Suggestion; }
            set { _Billing_Suggestion = value; NotifyPropertyChanged("Billing_Suggestion"); }
        }
        #endregion

        #region Billing

        private decimal _Billing;
        public decimal Billing
        {
            get { return _Billing; }
            set { _Billing = value; NotifyPropertyChanged("Billing"); }
        }
        #endregion

        #region Billing_Suggestion_Diff

        private decimal _Billing_Suggestion_Diff;
        public decimal Billing_Suggestion_Diff
        {
            get { return _Billing_Suggestion_Diff; }
            set { _Billing_Suggestion_Diff = value; NotifyPropertyChanged("Billing_Suggestion_Diff"); }
        }
        #endregion

        #region Billing_Suggestion_Completed

        private decimal _Billing_Suggestion_Completed;
        public decimal Billing_Suggestion_Completed
        {
            get { return _Billing_Suggestion_Completed; }
            set { _Billing_Suggestion_Completed = value; NotifyPropertyChanged("Billing_Suggestion_Completed"); }
        }
        #endregion

        #region Billing_Sales_Sugg_Diff

        /// <summary>
        /// Billing_Sales_Sugg_Diff and Billing_Sales_Sugg_Completed are independent of
        /// Billing_Suggestion_Diff and Billing_Suggestion_Completed. Changing any billing or sales
        /// amount updates none of them.
        /// </summary>
        private decimal _Billing_Sales_Sugg_Diff;
        public decimal Billing_Sales_Sugg_Diff
        {
            get { return _Billing_Sales_Sugg_Diff; }
            set { _Billing_Sales_Sugg_Diff = value; NotifyPropertyChanged("Billing_Sales_Sugg_Diff"); }
        }
        #endregion

        #region Billing_Sales_Sugg_Completed

        private decimal _Billing_Sales_Sugg_Completed;
        public decimal Billing_Sales_Sugg_Completed
        {
            get { return _Billing_Sales_Sugg_Completed; }
            set { _Billing_Sales_Sugg_Completed = value; NotifyPropertyChanged("Billing_Sales_Sugg_Completed"); }
        }
        #endregion

        #region Period

        /// <summary>
        /// Nullable, so null marks a period that was never assigned, and readers must handle null
        /// before using the value.
        /// </summary>
        private DateTime? _Period;
        public DateTime? Period
        {
            get { return _Period; }
            set { _Period = value; NotifyPropertyChanged("Period"); }
        }
        #endregion

        #region Period_Billing

        /// <summary>
        /// Period_Billing is set independently of Period, so the two may differ, and either may be
        /// null while the other has a value.
        /// </summary>
        private DateTime? _Period_Billing;
        public DateTime? Period_Billing
        {
            get { return _Period_Billing; }
            set { _Period_Billing = value; NotifyPropertyChanged("Period_Billing"); }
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

        /// <summary>
        /// A long defaulting to 0, with no null state to mark an unset key.
        /// </summary>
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
