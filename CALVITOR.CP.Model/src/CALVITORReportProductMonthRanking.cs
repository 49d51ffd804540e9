
/*
 * Holds one month's purchase and billing figures for a product as BaseModel properties. These are
 * string identifiers, month index, month and year, four decimal amounts, two auxiliary strings, a
 * product name and a numeric Surrogatekey. Each setter writes its private field and then calls
 * NotifyPropertyChanged with the property's name, and getters return the stored field. No value is
 * validated, converted or derived, so the amounts and month fields are only as consistent as the
 * caller makes them.
 */
using System;

namespace CALVITOR.CP.Model
{
    /// <summary>
    /// Classe de modelo
    /// </summary>
    [Serializable]
    public class CALVITORReportProductMonthRanking : BaseModel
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

        #region Product_Id

        /// <summary>
        /// Product_Id is free text, and "A1" and "a1" are different values because nothing
        /// normalizes case or whitespace.
        /// </summary>
        private string _Product_Id;
        public string Product_Id
        {
            get { return _Product_Id; }
            set { _Product_Id = value; NotifyPropertyChanged("Product_Id"); }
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
        /// A string index, so text ordering places "12" before "2"; parse it before sorting
        /// numerically.
        /// </summary>
        private string _Month_Index;
        public string Month_Index
        {
            get { return _Month_Index; }
            set { _Month_Index = value; NotifyPropertyChanged("Month_Index"); }
        }
        #endregion

        #region Month

        private string _Month;
        public string Month
        {
            get { return _Month; }
            set { _Month = value; NotifyPropertyChanged("Month"); }
        }
        #endregion

        #region Year

        /// <summary>
        /// Year is also text, so comparing it to a number requires parsing, and a null or empty
        /// Year is accepted.
        /// </summary>
        private string _Year;
        public string Year
        {
            get { return _Year; }
            set { _Year = value; NotifyPropertyChanged("Year"); }
        }
        #endregion

        #region Quantity_Purchased

        /// <summary>
        /// Unset decimal amounts read 0, which looks the same as a product with an assigned zero
        /// quantity.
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

        private decimal _Value_Purchased;
        public decimal Value_Purchased
        {
            get { return _Value_Purchased; }
            set { _Value_Purchased = value; NotifyPropertyChanged("Value_Purchased"); }
        }
        #endregion

        #region Value_Billed

        /// <summary>
        /// Value_Billed is stored independently and is not checked against Value_Purchased, so
        /// billed may exceed purchased.
        /// </summary>
        private decimal _Value_Billed;
        public decimal Value_Billed
        {
            get { return _Value_Billed; }
            set { _Value_Billed = value; NotifyPropertyChanged("Value_Billed"); }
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

        #region Product_Name

        /// <summary>
        /// Product_Name sits apart from Product_Id and is not looked up from it. Any rename of the
        /// property must be followed by its notification literal.
        /// </summary>
        private string _Product_Name;
        public string Product_Name
        {
            get { return _Product_Name; }
            set { _Product_Name = value; NotifyPropertyChanged("Product_Name"); }
        }
        #endregion

        #region Surrogatekey

        /// <summary>
        /// Defaults to 0, and as a long it has no null state.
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
