/*
 * Holds one flat reporting row. It carries identifiers and descriptive texts for partner, order
 * item, product, customer, address, price group, price list, product family, sales office and
 * three product hierarchy levels, next to decimal sales, billing and bonus figures and two
 * nullable dates. Every property follows one pattern: a private field, a getter that returns it,
 * and a setter that stores the value and then calls the inherited NotifyPropertyChanged with the
 * property's name. Nothing in the class computes, validates or cross-checks values, so each field
 * holds exactly what was last assigned to it.
 */
using System;
namespace CALVITOR.CP.Model
{
    /// <summary>
    /// Formatters honoring this attribute write all the private fields, so the field names become
    /// the member names in any serialized row, and renaming one changes what older data maps onto.
    /// </summary>
    [Serializable]
    public class CALVITORReportAbcCurve : BaseModel
    {
        #region Constructor
        /// <summary>
        /// Creates a row in which every string and both dates are null, while the five decimals and
        /// Surrogatekey are 0; a new row therefore reads as zero sales rather than unknown.
        /// </summary>
        public CALVITORReportAbcCurve()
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
        private string _Order_Id;
        public string Order_Id
        {
            get { return _Order_Id; }
            set { _Order_Id = value; NotifyPropertyChanged("Order_Id"); }
        }
        /// <summary>
        /// Item_Index and Item_Number are both strings, so any numeric order among items has to
        /// come from parsing; compared as text, "10" sorts before "9".
        /// </summary>
        private string _Item_Index;
        public string Item_Index
        {
            get { return _Item_Index; }
            set { _Item_Index = value; NotifyPropertyChanged("Item_Index"); }
        }
        private string _Item_Number;
        public string Item_Number
        {
            get { return _Item_Number; }
            set { _Item_Number = value; NotifyPropertyChanged("Item_Number"); }
        }
        private string _Product_Id;
        public string Product_Id
        {
            get { return _Product_Id; }
            set { _Product_Id = value; NotifyPropertyChanged("Product_Id"); }
        }
        private string _Partner_Type;
        public string Partner_Type
        {
            get { return _Partner_Type; }
            set { _Partner_Type = value; NotifyPropertyChanged("Partner_Type"); }
        }
        private string _Partner_Name;
        public string Partner_Name
        {
            get { return _Partner_Name; }
            set { _Partner_Name = value; NotifyPropertyChanged("Partner_Name"); }
        }
        /// <summary>
        /// Date_Abc and Period are separate nullable dates; the class neither fills one from the
        /// other nor requires either to be set.
        /// </summary>
        private Nullable<DateTime> _Date_Abc;
        public Nullable<DateTime> Date_Abc
        {
            get { return _Date_Abc; }
            set { _Date_Abc = value; NotifyPropertyChanged("Date_Abc"); }
        }
        private string _Sales_Organization_Id;
        public string Sales_Organization_Id
        {
            get { return _Sales_Organization_Id; }
            set { _Sales_Organization_Id = value; NotifyPropertyChanged("Sales_Organization_Id"); }
        }
        private string _Customer_Id;
        public string Customer_Id
        {
            get { return _Customer_Id; }
            set { _Customer_Id = value; NotifyPropertyChanged("Customer_Id"); }
        }
        private string _Customer_Name;
        public string Customer_Name
        {
            get { return _Customer_Name; }
            set { _Customer_Name = value; NotifyPropertyChanged("Customer_Name"); }
        }
        /// <summary>
        /// Address_Region_UF, Address_City and, further down, Address_Neighborhood are independent
        /// strings, and none is checked against the others.
        /// </summary>
        private string _Address_Region_UF;
        public string Address_Region_UF
        {
            get { return _Address_Region_UF; }
            set { _Address_Region_UF = value; NotifyPropertyChanged("Address_Region_UF"); }
        }
        private string _Address_City;
        public string Address_City
        {
            get { return _Address_City; }
            set { _Address_City = value; NotifyPropertyChanged("Address_City"); }
        }
        /// <summary>
        /// Each code here has a matching description property, such as Group_Price_Id and
        /// Group_Price_Desc. Setting the code does not change its description, so a caller must set
        /// both to keep them in step.
        /// </summary>
        private string _Group_Price_Id;
        public string Group_Price_Id
        {
            get { return _Group_Price_Id; }
            set { _Group_Price_Id = value; NotifyPropertyChanged("Group_Price_Id"); }
        }
        private string _Group_Price_Desc;
        public string Group_Price_Desc
        {
            get { return _Group_Price_Desc; }
            set { _Group_Price_Desc = value; NotifyPropertyChanged("Group_Price_Desc"); }
        }
        private string _Price_List_Id;
        public string Price_List_Id
        {
            get { return _Price_List_Id; }
            set { _Price_List_Id = value; NotifyPropertyChanged("Price_List_Id"); }
        }
        private string _Price_List_Desc;
        public string Price_List_Desc
        {
            get { return _Price_List_Desc; }
            set { _Price_List_Desc = value; NotifyPropertyChanged("Price_List_Desc"); }
        }
        private string _Product_Name;
        public string Product_Name
        {
            get { return _Product_Name; }
            set { _Product_Name = value; NotifyPropertyChanged("Product_Name"); }
        }
        private string _Product_Family_Id;
        public string Product_Family_Id
        {
            get { return _Product_Family_Id; }
            set { _Product_Family_Id = value; NotifyPropertyChanged("Product_Family_Id"); }
        }
        private string _Product_Family_Desc;
        public string Product_Family_Desc
        {
            get { return _Product_Family_Desc; }
            set { _Product_Family_Desc = value; NotifyPropertyChanged("Product_Family_Desc"); }
        }
        /// <summary>
        /// Order_Type_Document is stored as given, with no check against any list of order types.
        /// </summary>
        private string _Order_Type_Document;
        public string Order_Type_Document
        {
            get { return _Order_Type_Document; }
            set { _Order_Type_Document = value; NotifyPropertyChanged("Order_Type_Document"); }
        }
        private string _Sales_Office_Id;
        public string Sales_Office_Id
        {
            get { return _Sales_Office_Id; }
            set { _Sales_Office_Id = value; NotifyPropertyChanged("Sales_Office_Id"); }
        }
        private string _Sales_Office_Desc;
        public string Sales_Office_Desc
        {
            get { return _Sales_Office_Desc; }
            set { _Sales_Office_Desc = value; NotifyPropertyChanged("Sales_Office_Desc"); }
        }
        /// <summary>
        /// The sales and billing figures are non-nullable decimals, so a missing figure reads as 0
        /// and cannot be told apart from a true zero; decimal keeps values such as 0.1 exact,
        /// unlike double.
        /// </summary>
        private decimal _Sales_Value;
        public decimal Sales_Value
        {
            get { return _Sales_Value; }
            set { _Sales_Value = value; NotifyPropertyChanged("Sales_Value"); }
        }
        private decimal _Sales_Quantity;
        public decimal Sales_Quantity
        {
            get { return _Sales_Quantity; }
            set { _Sales_Quantity = value; NotifyPropertyChanged("Sales_Quantity"); }
        }
        private decimal _Billing_Value;
        public decimal Billing_Value
        {
            get { return _Billing_Value; }
            set { _Billing_Value = value; NotifyPropertyChanged("Billing_Value"); }
        }
        private decimal _Billing_Quantity;
        public decimal Billing_Quantity
        {
            get { return _Billing_Quantity; }
            set { _Billing_Quantity = value; NotifyPropertyChanged("Billing_Quantity"); }
        }
        /// <summary>
        /// Medium_Term is a string, not a number, even though it sits among the decimal figures;
        /// any arithmetic on it needs parsing first.
        /// </summary>
        private string _Medium_Term;
        public string Medium_Term
        {
            get { return _Medium_Term; }
            set { _Medium_Term = value; NotifyPropertyChanged("Medium_Term"); }
        }
        /// <summary>
        /// Bonus is a decimal amount, while Is_Bonus further down is a separate string; setting one
        /// does not affect the other.
        /// </summary>
        private decimal _Bonus;
        public decimal Bonus
        {
            get { return _Bonus; }
            set { _Bonus = value; NotifyPropertyChanged("Bonus"); }
        }
        /// <summary>
        /// Customer_Parent_Id and Customer_Parent_Name form another code and text pair, with no
        /// link enforced between them or to Customer_Id.
        /// </summary>
        private string _Customer_Parent_Id;
        public string Customer_Parent_Id
        {
            get { return _Customer_Parent_Id; }
            set { _Customer_Parent_Id = value; NotifyPropertyChanged("Customer_Parent_Id"); }
        }
        private string _Customer_Parent_Name;
        public string Customer_Parent_Name
        {
            get { return _Customer_Parent_Name; }
            set { _Customer_Parent_Name = value; NotifyPropertyChanged("Customer_Parent_Name"); }
        }
        /// <summary>
        /// Field_Aux_1 and Field_Aux_2 have no meaning fixed by this class; they accept any string,
        /// null included.
        /// </summary>
        private string _Field_Aux_1;
        public string Field_Aux_1
        {
            get { return _Field_Aux_1; }
            set { _Field_Aux_1 = value; NotifyPropertyChanged("Field_Aux_1"); }
        }
        private string _Field_Aux_2;
        public string Field_Aux_2
        {
            get { return _Field_Aux_2; }
            set { _Field_Aux_2 = value; NotifyPropertyChanged("Field_Aux_2"); }
        }
        /// <summary>
        /// Period is nullable, so a row can exist without one; the class does not truncate it to a
        /// month or any other unit.
        /// </summary>
        private Nullable<DateTime> _Period;
        public Nullable<DateTime> Period
        {
            get { return _Period; }
            set { _Period = value; NotifyPropertyChanged("Period"); }
        }
        /// <summary>
        /// The three hierarchy levels are stored independently; nothing checks that level 2 sits
        /// under level 1, and their descriptions live in the _Desc properties declared near the
        /// end.
        /// </summary>
        private string _Product_Hierarchy_1;
        public string Product_Hierarchy_1
        {
            get { return _Product_Hierarchy_1; }
            set { _Product_Hierarchy_1 = value; NotifyPropertyChanged("Product_Hierarchy_1"); }
        }
        private string _Product_Hierarchy_2;
        public string Product_Hierarchy_2
        {
            get { return _Product_Hierarchy_2; }
            set { _Product_Hierarchy_2 = value; NotifyPropertyChanged("Product_Hierarchy_2"); }
        }
        private string _Product_Hierarchy_3;
        public string Product_Hierarchy_3
        {
            get { return _Product_Hierarchy_3; }
            set { _Product_Hierarchy_3 = value; NotifyPropertyChanged("Product_Hierarchy_3"); }
        }
        private string _Address_Neighborhood;
        public string Address_Neighborhood
        {
            get { return _Address_Neighborhood; }
            set { _Address_Neighborhood = value; NotifyPropertyChanged("Address_Neighborhood"); }
        }
        private string _Customer_Status;
        public string Customer_Status
        {
            get { return _Customer_Status; }
            set { _Customer_Status = value; NotifyPropertyChanged("Customer_Status"); }
        }
        /// <summary>
        /// Distribution_Channel_Id sits beside Sales_Organization_Id and Sales_Office_Id but is not
        /// validated against either.
        /// </summary>
        private string _Distribution_Channel_Id;
        public string Distribution_Channel_Id
        {
            get { return _Distribution_Channel_Id; }
            set { _Distribution_Channel_Id = value; NotifyPropertyChanged("Distribution_Channel_Id"); }
        }
        /// <summary>
        /// Is_Bonus is a string rather than a bool, so any text is accepted and callers decide
        /// which values count as true.
        /// </summary>
        private string _Is_Bonus;
        public string Is_Bonus
        {
            get { return _Is_Bonus; }
            set { _Is_Bonus = value; NotifyPropertyChanged("Is_Bonus"); }
        }
        /// <summary>
        /// Type_Curve and Type_Sync are free strings; the class attaches no behavior to their
        /// values.
        /// </summary>
        private string _Type_Curve;
        public string Type_Curve
        {
            get { return _Type_Curve; }
            set { _Type_Curve = value; NotifyPropertyChanged("Type_Curve"); }
        }
        private string _Type_Sync;
        public string Type_Sync
        {
            get { return _Type_Sync; }
            set { _Type_Sync = value; NotifyPropertyChanged("Type_Sync"); }
        }
        /// <summary>
        /// Partner_Parent_Id and Partner_Parent_Desc pair like the other id and description fields
        /// and are independent of Partner_Id.
        /// </summary>
        private string _Partner_Parent_Id;
        public string Partner_Parent_Id
        {
            get { return _Partner_Parent_Id; }
            set { _Partner_Parent_Id = value; NotifyPropertyChanged("Partner_Parent_Id"); }
        }
        private string _Partner_Parent_Desc;
        public string Partner_Parent_Desc
        {
            get { return _Partner_Parent_Desc; }
            set { _Partner_Parent_Desc = value; NotifyPropertyChanged("Partner_Parent_Desc"); }
        }
        /// <summary>
        /// These are the descriptions for Product_Hierarchy_1 to 3; changing a hierarchy code
        /// leaves its description as it was.
        /// </summary>
        private string _Product_Hierarchy_1_Desc;
        public string Product_Hierarchy_1_Desc
        {
            get { return _Product_Hierarchy_1_Desc; }
            set { _Product_Hierarchy_1_Desc = value; NotifyPropertyChanged("Product_Hierarchy_1_Desc"); }
        }
        private string _Product_Hierarchy_2_Desc;
        public string Product_Hierarchy_2_Desc
        {
            get { return _Product_Hierarchy_2_Desc; }
            set { _Product_Hierarchy_2_Desc = value; NotifyPropertyChanged("Product_Hierarchy_2_Desc"); }
        }
        private string _Product_Hierarchy_3_Desc;
        public string Product_Hierarchy_3_Desc
        {
            get { return _Product_Hierarchy_3_Desc; }
            set { _Product_Hierarchy_3_Desc = value; NotifyPropertyChanged("Product_Hierarchy_3_Desc"); }
        }
        /// <summary>
        /// Surrogatekey defaults to 0 and the class never assigns it, so a row that was never given
        /// a key reads 0.
        /// </summary>
        private Int64 _Surrogatekey;
        public Int64 Surrogatekey
        {
            get { return _Surrogatekey; }
            set { _Surrogatekey = value; NotifyPropertyChanged("Surrogatekey"); }
        }
        #endregion
    }
}
