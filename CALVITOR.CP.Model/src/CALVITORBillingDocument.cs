/*
 * Holds one billing record as settable properties that other code fills in and reads, with no
 * calculation or validation of its own. Every property is backed by a private field. Each setter
 * stores the value first and then passes the property's own name to NotifyPropertyChanged from
 * BaseModel. It does this on every assignment, even when the value is unchanged. The
 * [Serializable] attribute lets runtime serializers that honour it write out all the private
 * fields, including the surrogate key.
 */
using System;
namespace CALVITOR.CP.Model
{
	#region CALVITORBillingDocument
	[Serializable]
	public class CALVITORBillingDocument : BaseModel
	{
		#region Variables
		private string _Order_Id;
		private string _Billing_Document_Id;
		private string _Part_Number;
		private string _Type;
		private string _Category;
		/// <summary>
		/// Value_Net, Value_Tax and Value_Total are decimal, so amounts keep exact base-10
		/// fractions such as 0.10; each starts at 0 on a new instance.
		/// </summary>
		private decimal _Value_Net;
		private decimal _Value_Tax;
		private string _Customer_Id;
		/// <summary>
		/// Nullable, so a document with no due date holds null rather than DateTime.MinValue, and
		/// readers must check HasValue before using Value; the same holds for Date_Emission.
		/// </summary>
		private DateTime? _Date_Due;
		private string _Sales_Organization_Id;
		private string _Distribution_Channel_Id;
		private string _Payment_Condition_Id;
		private string _Status_Desc;
		private DateTime? _Date_Emission;
		private string _Invoice_Id;
		/// <summary>
		/// Stored as given: nothing in this class derives it from Value_Net and Value_Tax, so
		/// setting those two leaves Value_Total as it was.
		/// </summary>
		private decimal _Value_Total;
		private string _Partner_Id;
		private string _Carrier_Name;
		private string _Status_Color_Hex;
		private string _Order_Item_Position;
		private decimal _Quantity_Purchased;
		/// <summary>
		/// Quantity_Billed and Part_Total are strings while Quantity_Purchased is decimal, so
		/// comparing billed against purchased means parsing these strings first.
		/// </summary>
		private string _Quantity_Billed;
		private string _Part_Total;
		private string _Institution;

		/// <summary>
		/// A plain settable long, 0 on a new instance; nothing here assigns or checks it, so any
		/// uniqueness rests on whoever sets it.
		/// </summary>
		private long _Surrogatekey;

		public string Order_Id {
			get { return _Order_Id; }
			// The field is written before NotifyPropertyChanged runs, so a handler that reads
			// Order_Id back gets the new value; the name string must match the property name
			// exactly, because renaming one without the other makes them disagree.
			set { _Order_Id = value; NotifyPropertyChanged("Order_Id"); }
			}
		public string Billing_Document_Id {
			get { return _Billing_Document_Id; }
			set { _Billing_Document_Id = value; NotifyPropertyChanged("Billing_Document_Id"); }
			}
		public string Part_Number {
			get { return _Part_Number; }
			set { _Part_Number = value; NotifyPropertyChanged("Part_Number"); }
			}
		public string Type {
			get { return _Type; }
			set { _Type = value; NotifyPropertyChanged("Type"); }
			}
		public string Category {
			get { return _Category; }
			set { _Category = value; NotifyPropertyChanged("Category"); }
			}
		public decimal Value_Net {
			get { return _Value_Net; }
			set { _Value_Net = value; NotifyPropertyChanged("Value_Net"); }
			}
		public decimal Value_Tax {
			get { return _Value_Tax; }
			set { _Value_Tax = value; NotifyPropertyChanged("Value_Tax"); }
			}
		public string Customer_Id {
			get { return _Customer_Id; }
			set { _Customer_Id = value; NotifyPropertyChanged("Customer_Id"); }
			}
		public DateTime? Date_Due {
			get { return _Date_Due; }
			set { _Date_Due = value; NotifyPropertyChanged("Date_Due"); }
			}
		public string Sales_Organization_Id {
			get { return _Sales_Organization_Id; }
			set { _Sales_Organization_Id = value; NotifyPropertyChanged("Sales_Organization_Id"); }
			}
		public string Distribution_Channel_Id {
			get { return _Distribution_Channel_Id; }
			set { _Distribution_Channel_Id = value; NotifyPropertyChanged("Distribution_Channel_Id"); }
			}
		public string Payment_Condition_Id {
			get { return _Payment_Condition_Id; }
			set { _Payment_Condition_Id = value; NotifyPropertyChanged("Payment_Condition_Id"); }
			}
		public string Status_Desc {
			get { return _Status_Desc; }
			set { _Status_Desc = value; NotifyPropertyChanged("Status_Desc"); }
			}
		public DateTime? Date_Emission {
			get { return _Date_Emission; }
			set { _Date_Emission = value; NotifyPropertyChanged("Date_Emission"); }
			}
		public string Invoice_Id {
			get { return _Invoice_Id; }
			set { _Invoice_Id = value; NotifyPropertyChanged("Invoice_Id"); }
			}
		public decimal Value_Total {
			get { return _Value_Total; }
			set { _Value_Total = value; NotifyPropertyChanged("Value_Total"); }
			}
		public string Partner_Id {
			get { return _Partner_Id; }
			set { _Partner_Id = value; NotifyPropertyChanged("Partner_Id"); }
			}
		public string Carrier_Name {
			get { return _Carrier_Name; }
			set { _Carrier_Name = value; NotifyPropertyChanged("Carrier_Name"); }
			}
		public string Status_Color_Hex {
			get { return _Status_Color_Hex; }
			set { _Status_Color_Hex = value; NotifyPropertyChanged("Status_Color_Hex"); }
			}
		public string Order_Item_Position {
			get { return _Order_Item_Position; }
			set { _Order_Item_Position = value; NotifyPropertyChanged("Order_Item_Position"); }
			}
		public decimal Quantity_Purchased {
			get { return _Quantity_Purchased; }
			set { _Quantity_Purchased = value; NotifyPropertyChanged("Quantity_Purchased"); }
			}
		public string Quantity_Billed {
			get { return _Quantity_Billed; }
			set { _Quantity_Billed = value; NotifyPropertyChanged("Quantity_Billed"); }
			}
		public string Part_Total {
			get { return _Part_Total; }
			set { _Part_Total = value; NotifyPropertyChanged("Part_Total"); }
			}
		public string Institution {
			get { return _Institution; }
			set { _Institution = value; NotifyPropertyChanged("Institution"); }
			}
		public long Surrogatekey {
		get { return this._Surrogatekey; }
		set { this._Surrogatekey = value; NotifyPropertyChanged("Surrogatekey"); }
		}
		#endregion
	}
	#endregion
}
