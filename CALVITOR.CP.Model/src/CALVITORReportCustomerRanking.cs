
/*
 * Holds one customer's aggregate purchase and billing figures as BaseModel properties, with no
 * month or year fields. These are string identifiers and name, four decimal amounts, two auxiliary
 * strings and a numeric Surrogatekey. Each setter writes its private field and then calls
 * NotifyPropertyChanged with the property's own name, and getters return the field as stored. No
 * value is validated, rounded or derived from another.
 */
using System;

namespace CALVITOR.CP.Model
{
    /// <summary>
    /// Classe de modelo
    /// </summary>
    [Serializable]
    public class CALVITORReportCustomerRanking : BaseModel
    {
        #region Atributos
    

        #region Partner_Id

        /// <summary>
        /// Identifiers are plain strings with no format rules, so "001" and "1" are distinct values
        /// here.
        /// </summary>
        private string _Partner_Id;
        public string Partner_Id
        {
            get { return _Partner_Id; }
            set { _Partner_Id = value; NotifyPropertyChanged("Partner_Id"); }
        }
        #endregion

        #region Customer_Id

        private string _Customer_Id;
        public string Customer_Id
        {
            get { return _Customer_Id; }
            set { _Customer_Id = value; NotifyPropertyChanged("Customer_Id"); }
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

        #region Distribution_Channel_Id

        private string _Distribution_Channel_Id;
        public string Distribution_Channel_Id
        {
            get { return _Distribution_Channel_Id; }
            set { _Distribution_Channel_Id = value; NotifyPropertyChanged("Distribution_Channel_Id"); }
        }
        #endregion

        #region Business_Sector_Id

        private string _Business_Sector_Id;
        public string Business_Sector_Id
        {
            get { return _Business_Sector_Id; }
            set { _Business_Sector_Id = value; NotifyPropertyChanged("Business_Sector_Id"); }
        }
        #endregion

        #region Quantity_Purchased

        /// <summary>
        /// Decimal amounts start at 0 and cannot be null, so an amount left unset cannot be told
        /// apart from an assigned zero.
        /// </summary>
        private decimal _Quantity_Purchased;
        public decimal Quantity_Purchased
        {
            get { return _Quantity_Purchased; }
            set { _Quantity_Purchased = value; NotifyPropertyChanged("Quantity_Purchased"); }
        }
        #endregion

        #region Quantity_Billed

        private decimal _Quantity_Billed;
        public decimal Quantity_Billed
        {
            get { return _Quantity_Billed; }
            set { _Quantity_Billed = value; NotifyPropertyChanged("Quantity_Billed"); }
        }
        #endregion

        #region Value_Purchased

        /// <summary>
        /// Value_Purchased and Value_Billed are independent of each other and of the quantities,
        /// and setting one never changes another. For example, billing 5 units leaves Value_Billed
        /// at its previous value.
        /// </summary>
        private decimal _Value_Purchased;
        public decimal Value_Purchased
        {
            get { return _Value_Purchased; }
            set { _Value_Purchased = value; NotifyPropertyChanged("Value_Purchased"); }
        }
        #endregion

        #region Value_Billed

        private decimal _Value_Billed;
        public decimal Value_Billed
        {
            get { return _Value_Billed; }
            set { _Value_Billed = value; NotifyPropertyChanged("Value_Billed"); }
        }
        #endregion

        #region Customer_Name

        /// <summary>
        /// Customer_Name is stored separately from Customer_Id and is not looked up from it.
        /// </summary>
        private string _Customer_Name;
        public string Customer_Name
        {
            get { return _Customer_Name; }
            set { _Customer_Name = value; NotifyPropertyChanged("Customer_Name"); }
        }
        #endregion

        #region Field_Aux_1

        private string _Field_Aux_1;
        public string Field_Aux_1
        {
            get { return _Field_Aux_1; }
            // Each setter notifies even when the new value equals the current one, since there is
            // no comparison before the assignment.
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
        /// A long, so it reads 0 until set and has no null state.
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
