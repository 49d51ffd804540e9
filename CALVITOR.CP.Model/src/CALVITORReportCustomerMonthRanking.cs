
/*
 * Holds one month's purchase and billing figures for a customer as BaseModel properties. These are
 * identifiers and the month, month index and year as strings, four decimal amounts, a customer
 * name, two auxiliary strings and a numeric Surrogatekey. Each setter writes its private field and
 * then calls NotifyPropertyChanged with the property's name, without validation or rounding. The
 * class performs no arithmetic and keeps no ordering; it only carries the values it is given.
 */
using System;

namespace CALVITOR.CP.Model
{
    /// <summary>
    /// Classe de modelo
    /// </summary>
    [Serializable]
    public class CALVITORReportCustomerMonthRanking : BaseModel
    {
        #region Atributos
    

        #region Partner_Id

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

        #region Month_Index

        /// <summary>
        /// Month_Index is a string, so ordering rows by it compares text: "10" sorts before "9"
        /// unless the value is parsed to a number first.
        /// </summary>
        private string _Month_Index;
        public string Month_Index
        {
            get { return _Month_Index; }
            set { _Month_Index = value; NotifyPropertyChanged("Month_Index"); }
        }
        #endregion

        #region Month

        /// <summary>
        /// Month, Month_Index and Year are set separately and never cross-checked, so a row can
        /// hold a Month that does not match its Month_Index.
        /// </summary>
        private string _Month;
        public string Month
        {
            get { return _Month; }
            set { _Month = value; NotifyPropertyChanged("Month"); }
        }
        #endregion

        #region Year

        private string _Year;
        public string Year
        {
            get { return _Year; }
            set { _Year = value; NotifyPropertyChanged("Year"); }
        }
        #endregion

        #region Quantity_Purchased

        /// <summary>
        /// The decimal amounts cannot be null. An amount that was never assigned reads 0, the same
        /// as a real zero.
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
        /// Value_Purchased is not derived from Quantity_Purchased, and the billed figures are not
        /// derived from the purchased ones. Each of the four amounts is stored exactly as set,
        /// including negative values.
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
        /// Customer_Name is carried alongside Customer_Id with no lookup, so it holds whatever text
        /// the caller supplied.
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
        /// Defaults to 0 until assigned, and being a long, it has no null state.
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
