/*
 * Holds one row of a product sales suggestion report for a partner, sales organization, product
 * and period. The row has descriptive strings, a DateTime period, a text month, and eight decimal
 * figures for billing and sales: suggested, completed, pending and percent completed. It also has
 * two auxiliary strings and a surrogate key. All figures are stored exactly as assigned, and the
 * class derives none of them from the others. Each setter assigns and then calls
 * NotifyPropertyChanged with the property's name.
 */
using System;

namespace CALVITOR.CP.Model
{
    [Serializable]
    public class CALVITORReportProductSalesSuggestion : BaseModel
    {
        #region Private Enum Declarations

        private string _Partner_Id;
        private string _Sales_Organization_Id;
        private string _Product_Id;
        /// <summary>
        /// Not nullable, so an unset Period reads as DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _Period;
        /// <summary>
        /// Month is a separate string; changing Period does not update it, so the two can disagree
        /// if only one is set.
        /// </summary>
        private string _Month;
        private string _Partner_Type;
        private string _Product_Name;
        private string _Product_Group_Id;
        /// <summary>
        /// Billing_Pending_Quantity is not computed here: with Billing_Suggestion at 100 and
        /// Billing_Completed at 40, it stays at its last assigned value, 0 by default, rather than
        /// 60.
        /// </summary>
        private decimal _Billing_Suggestion;
        private decimal _Billing_Completed;
        private decimal _Billing_Pending_Quantity;
        /// <summary>
        /// Stored as given; the class does not fix whether forty percent is stored as 0.4 or as 40.
        /// </summary>
        private decimal _Billing_Percent_Completed;
        /// <summary>
        /// The Sales fields are just as independent as the Billing ones: Sales_Pending_Quantity and
        /// Sales_Percent_Completed are not derived from Sales_Suggestion and Sales_Completed.
        /// </summary>
        private decimal _Sales_Suggestion;
        private decimal _Sales_Completed;
        private decimal _Sales_Pending_Quantity;
        private decimal _Sales_Percent_Completed;

        private string _Product_Group_Desc;
        /// <summary>
        /// Field_Aux_1 and Field_Aux_2 are extra strings that this class neither fills nor reads.
        /// </summary>
        private string _Field_Aux_1;
        private string _Field_Aux_2;

        private long _Surrogatekey;


        #endregion
        #region Public Properties

        public string Partner_Id
        {
            get { return _Partner_Id; }
            set { _Partner_Id = value; NotifyPropertyChanged(nameof(Partner_Id)); }
        }
        public string Sales_Organization_Id
        {
            get { return _Sales_Organization_Id; }
            set { _Sales_Organization_Id = value; NotifyPropertyChanged(nameof(Sales_Organization_Id)); }
        }
        public string Product_Id
        {
            get { return _Product_Id; }
            set { _Product_Id = value; NotifyPropertyChanged(nameof(Product_Id)); }
        }
        public DateTime Period
        {
            get { return _Period; }
            set { _Period = value; NotifyPropertyChanged(nameof(Period)); }
        }
        public string Month
        {
            get { return _Month; }
            set { _Month = value; NotifyPropertyChanged(nameof(Month)); }
        }
        public string Partner_Type
        {
            get { return _Partner_Type; }
            set { _Partner_Type = value; NotifyPropertyChanged(nameof(Partner_Type)); }
        }
        public string Product_Name
        {
            get { return _Product_Name; }
            set { _Product_Name = value; NotifyPropertyChanged(nameof(Product_Name)); }
        }
        public string Product_Group_Id
        {
            get { return _Product_Group_Id; }
            set { _Product_Group_Id = value; NotifyPropertyChanged(nameof(Product_Group_Id)); }
        }
        public decimal Billing_Suggestion
        {
            get { return _Billing_Suggestion; }
            set { _Billing_Suggestion = value; NotifyPropertyChanged(nameof(Billing_Suggestion)); }
        }
        public decimal Billing_Completed
        {
            get { return _Billing_Completed; }
            set { _Billing_Completed = value; NotifyPropertyChanged(nameof(Billing_Completed)); }
        }
        public decimal Billing_Pending_Quantity
        {
            get { return _Billing_Pending_Quantity; }
            set { _Billing_Pending_Quantity = value; NotifyPropertyChanged(nameof(Billing_Pending_Quantity)); }
        }
        public decimal Billing_Percent_Completed
        {
            get { return _Billing_Percent_Completed; }
            set { _Billing_Percent_Completed = value; NotifyPropertyChanged(nameof(Billing_Percent_Completed)); }
        }
        public decimal Sales_Suggestion
        {
            get { return _Sales_Suggestion; }
            set { _Sales_Suggestion = value; NotifyPropertyChanged(nameof(Sales_Suggestion)); }
        }
        public decimal Sales_Completed
        {
            get { return _Sales_Completed; }
            set { _Sales_Completed = value; NotifyPropertyChanged(nameof(Sales_Completed)); }
        }
        public decimal Sales_Pending_Quantity
        {
            get { return _Sales_Pending_Quantity; }
            set { _Sales_Pending_Quantity = value; NotifyPropertyChanged(nameof(Sales_Pending_Quantity)); }
        }
        public decimal Sales_Percent_Completed
        {
            get { return _Sales_Percent_Completed; }
            set { _Sales_Percent_Completed = value; NotifyPropertyChanged(nameof(Sales_Percent_Completed)); }
        }

        public string Product_Group_Desc
        {
            get { return _Product_Group_Desc; }
            set { _Product_Group_Desc = value; NotifyPropertyChanged(nameof(Product_Group_Desc)); }
        }
        public string Field_Aux_1
        {
            get { return _Field_Aux_1; }
            set { _Field_Aux_1 = value; NotifyPropertyChanged(nameof(Field_Aux_1)); }
        }
        public string Field_Aux_2
        {
            get { return _Field_Aux_2; }
            set { _Field_Aux_2 = value; NotifyPropertyChanged(nameof(Field_Aux_2)); }
        }

        public long Surrogatekey
        {
            get { return _Surrogatekey; }
            set { _Surrogatekey = value; NotifyPropertyChanged(nameof(Surrogatekey)); }
        }

        #endregion
        #region Constructors

        /// <summary>
        /// A new row has null strings, Period at DateTime.MinValue, and every decimal and
        /// Surrogatekey at 0.
        /// </summary>
        public CALVITORReportProductSalesSuggestion():base() { }

        #endregion

    }
}
