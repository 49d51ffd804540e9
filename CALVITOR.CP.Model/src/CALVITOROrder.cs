/*
 * Carries one sales order as a flat set of settable fields: identifiers, status codes and texts as
 * strings, money, tax and measure figures as decimals, and optional dates as nullable DateTime.
 * Every setter writes its backing field and then calls NotifyPropertyChanged, so each assignment
 * raises two PropertyChanged events, first its own name and then "HasError", whether or not the
 * value changed. No setter derives, rounds or checks a value, and no field is computed from
 * another, so totals, taxes and discounts stay consistent only if the caller sets them together.
 * Because these fields are all strings or value types, the shallow clone from CopyObject can be
 * changed field by field without affecting the original.
 */
using System;

namespace CALVITOR.CP.Model
{
    [Serializable]
    public class CALVITOROrder : BaseModel
    {
		#region  Properties

		/// <summary>
		/// Customer_Id and Customer_Name are separate strings, so setting the id does not look up
		/// or fill in the name.
		/// </summary>
		private string _Customer_Id;
		public string Customer_Id
		{
			get { return _Customer_Id; }
			set
			{
				_Customer_Id = value;
				NotifyPropertyChanged("Customer_Id");
			}
		}

		private string _Customer_Name;
		public string Customer_Name
		{
			get { return _Customer_Name; }
			set
			{
				_Customer_Name = value;
				NotifyPropertyChanged("Customer_Name");
			}
		}

		/// <summary>
		/// This is null until it is assigned, and Order_Id_Ref further down is a distinct field
		/// that is not kept equal to it.
		/// </summary>
		private string _Order_Id;
		public string Order_Id
		{
			get { return _Order_Id; }
			set
			{
				_Order_Id = value;
				NotifyPropertyChanged("Order_Id");
			}
		}

		/// <summary>
		/// This is nullable, so an order with no creation date reads null rather than
		/// DateTime.MinValue, and binding code must handle HasValue being false.
		/// </summary>
		private DateTime? _Date_Creation;
		public DateTime? Date_Creation
		{
			get { return _Date_Creation; }
			set
			{
				_Date_Creation = value;
				NotifyPropertyChanged("Date_Creation");
			}
		}

		/// <summary>
		/// Type_Document, Type_Order and Type_Entity are three unrelated strings, and each notifies
		/// only under its own name.
		/// </summary>
		private string _Type_Document;
		public string Type_Document
		{
			get { return _Type_Document; }
			set
			{
				_Type_Document = value;
				NotifyPropertyChanged("Type_Document");
			}
		}

		/// <summary>
		/// Sales organization, distribution channel and business sector are three id strings, and
		/// nothing checks that they form a valid combination.
		/// </summary>
		private string _Sales_Organization_Id;
		public string Sales_Organization_Id
		{
			get { return _Sales_Organization_Id; }
			set
			{
				_Sales_Organization_Id = value;
				NotifyPropertyChanged("Sales_Organization_Id");
			}
		}

		private string _Distribution_Channel_Id;
		public string Distribution_Channel_Id
		{
			get { return _Distribution_Channel_Id; }
			set
			{
				_Distribution_Channel_Id = value;
				NotifyPropertyChanged("Distribution_Channel_Id");
			}
		}

		private string _Business_Sector_Id;
		public string Business_Sector_Id
		{
			get { return _Business_Sector_Id; }
			set
			{
				_Business_Sector_Id = value;
				NotifyPropertyChanged("Business_Sector_Id");
			}
		}

		/// <summary>
		/// This defaults to 0m. Setting 150.75m notifies "Value_Total" and then "HasError", and
		/// neither Value_Net nor any tax figure changes with it.
		/// </summary>
		private decimal _Value_Total;
		public decimal Value_Total
		{
			get { return _Value_Total; }
			set
			{
				_Value_Total = value;
				NotifyPropertyChanged("Value_Total");
			}
		}

		/// <summary>
		/// Like Date_Creation this is nullable, and assigning null still raises the change
		/// notification.
		/// </summary>
		private DateTime? _Date_Estimate_Billing;
		public DateTime? Date_Estimate_Billing
		{
			get { return _Date_Estimate_Billing; }
			set
			{
				_Date_Estimate_Billing = value;
				NotifyPropertyChanged("Date_Estimate_Billing");
			}
		}

		/// <summary>
		/// Holds only the id of the payment condition; the condition record itself is a separate
		/// CALVITORPaymentCondition.
		/// </summary>
		private string _Payment_Condition_Id;
		public string Payment_Condition_Id
		{
			get { return _Payment_Condition_Id; }
			set
			{
				_Payment_Condition_Id = value;
				NotifyPropertyChanged("Payment_Condition_Id");
			}
		}

		/// <summary>
		/// Shipping, Shipping_Type and Shipping_Value are three independent fields, so clearing one
		/// leaves the others as they were.
		/// </summary>
		private string _Shipping;
		public string Shipping
		{
			get { return _Shipping; }
			set
			{
				_Shipping = value;
				NotifyPropertyChanged("Shipping");
			}
		}

		/// <summary>
		/// Center_Supplier_Id and Center_Description are set separately, so setting the id does not
		/// fill in the description.
		/// </summary>
		private string _Center_Supplier_Id;
		public string Center_Supplier_Id
		{
			get { return _Center_Supplier_Id; }
			set
			{
				_Center_Supplier_Id = value;
				NotifyPropertyChanged("Center_Supplier_Id");
			}
		}

		private string _Status_Sync;
		public string Status_Sync
		{
			get { return _Status_Sync; }
			set
			{
				_Status_Sync = value;
				NotifyPropertyChanged("Status_Sync");
			}
		}

		/// <summary>
		/// This is a decimal rather than an integer, so a fractional quantity such as 2.5m is
		/// stored exactly.
		/// </summary>
		private decimal _Quantity_Purchased;
		public decimal Quantity_Purchased
		{
			get { return _Quantity_Purchased; }
			set
			{
				_Quantity_Purchased = value;
				NotifyPropertyChanged("Quantity_Purchased");
			}
		}

		private string _Order_Internal_Number;
		public string Order_Internal_Number
		{
			get { return _Order_Internal_Number; }
			set
			{
				_Order_Internal_Number = value;
				NotifyPropertyChanged("Order_Internal_Number");
			}
		}

		/// <summary>
		/// Partner_Id has the same string type as CALVITORPartner.Partner_Id. Partner_Type is kept
		/// in its own field further down and is not derived from the id.
		/// </summary>
		private string _Partner_Id;
		public string Partner_Id
		{
			get { return _Partner_Id; }
			set
			{
				_Partner_Id = value;
				NotifyPropertyChanged("Partner_Id");
			}
		}

		private string _Customer_Receiver_Id;
		public string Customer_Receiver_Id
		{
			get { return _Customer_Receiver_Id; }
			set
			{
				_Customer_Receiver_Id = value;
				NotifyPropertyChanged("Customer_Receiver_Id");
			}
		}

		/// <summary>
		/// This is a plain string, and nothing here generates or checks it.
		/// </summary>
		private string _Mobile_Id;
		public string Mobile_Id
		{
			get { return _Mobile_Id; }
			set
			{
				_Mobile_Id = value;
				NotifyPropertyChanged("Mobile_Id");
			}
		}

		/// <summary>
		/// Status_Order and Status_Billing each have _Desc and _Color_Hex companions that are set
		/// separately, so changing a code leaves its description and color as they were until those
		/// are set too.
		/// </summary>
		private string _Status_Order;
		public string Status_Order
		{
			get { return _Status_Order; }
			set
			{
				_Status_Order = value;
				NotifyPropertyChanged("Status_Order");
			}
		}

		private string _Status_Order_Desc;
		public string Status_Order_Desc
		{
			get { return _Status_Order_Desc; }
			set
			{
				_Status_Order_Desc = value;
				NotifyPropertyChanged("Status_Order_Desc");
			}
		}

		private string _Status_Billing;
		public string Status_Billing
		{
			get { return _Status_Billing; }
			set
			{
				_Status_Billing = value;
				NotifyPropertyChanged("Status_Billing");
			}
		}

		private string _Status_Billing_Desc;
		public string Status_Billing_Desc
		{
			get { return _Status_Billing_Desc; }
			set
			{
				_Status_Billing_Desc = value;
				NotifyPropertyChanged("Status_Billing_Desc");
			}
		}

		/// <summary>
		/// The color is kept as whatever string is assigned, for example "#FF0000", and nothing
		/// here parses or validates it.
		/// </summary>
		private string _Status_Order_Color_Hex;
		public string Status_Order_Color_Hex
		{
			get { return _Status_Order_Color_Hex; }
			set
			{
				_Status_Order_Color_Hex = value;
				NotifyPropertyChanged("Status_Order_Color_Hex");
			}
		}

		private string _Status_Billing_Color_Hex;
		public string Status_Billing_Color_Hex
		{
			get { return _Status_Billing_Color_Hex; }
			set
			{
				_Status_Billing_Color_Hex = value;
				NotifyPropertyChanged("Status_Billing_Color_Hex");
			}
		}

		/// <summary>
		/// Rate and amount pairs are independent. IPI_Value keeps whatever was last assigned (0m by
		/// default) and is never computed from IPI_Aliquot or Value_Total here.
		/// </summary>
		private decimal _IPI_Aliquot;
		public decimal IPI_Aliquot
		{
			get { return _IPI_Aliquot; }
			set
			{
				_IPI_Aliquot = value;
				NotifyPropertyChanged("IPI_Aliquot");
			}
		}

		private decimal _IPI_Value;
		public decimal IPI_Value
		{
			get { return _IPI_Value; }
			set
			{
				_IPI_Value = value;
				NotifyPropertyChanged("IPI_Value");
			}
		}

		/// <summary>
		/// The ST rate, base and value are three plain setters, so setting ST_Base does not
		/// recompute ST_Value.
		/// </summary>
		private decimal _ST_Aliquot;
		public decimal ST_Aliquot
		{
			get { return _ST_Aliquot; }
			set
			{
				_ST_Aliquot = value;
				NotifyPropertyChanged("ST_Aliquot");
			}
		}

		private decimal _ST_Base;
		public decimal ST_Base
		{
			get { return _ST_Base; }
			set
			{
				_ST_Base = value;
				NotifyPropertyChanged("ST_Base");
			}
		}

		private decimal _ST_Value;
		public decimal ST_Value
		{
			get { return _ST_Value; }
			set
			{
				_ST_Value = value;
				NotifyPropertyChanged("ST_Value");
			}
		}

		/// <summary>
		/// This defaults to 0m, and each assignment notifies only its own name plus "HasError",
		/// never ICMS_Base or any total.
		/// </summary>
		private decimal _Reduction_Value;
		public decimal Reduction_Value
		{
			get { return _Reduction_Value; }
			set
			{
				_Reduction_Value = value;
				NotifyPropertyChanged("Reduction_Value");
			}
		}

		private decimal _ICMS_Base;
		public decimal ICMS_Base
		{
			get { return _ICMS_Base; }
			set
			{
				_ICMS_Base = value;
				NotifyPropertyChanged("ICMS_Base");
			}
		}

		private decimal _ICMS_Value;
		public decimal ICMS_Value
		{
			get { return _ICMS_Value; }
			set
			{
				_ICMS_Value = value;
				NotifyPropertyChanged("ICMS_Value");
			}
		}

		/// <summary>
		/// The PIS and COFINS rates have matching amounts, PIS_Value and COFINS_Value, declared
		/// further down, and none of them is derived from another.
		/// </summary>
		private decimal _PIS_Aliquot;
		public decimal PIS_Aliquot
		{
			get { return _PIS_Aliquot; }
			set
			{
				_PIS_Aliquot = value;
				NotifyPropertyChanged("PIS_Aliquot");
			}
		}

		private decimal _COFINS_Aliquot;
		public decimal COFINS_Aliquot
		{
			get { return _COFINS_Aliquot; }
			set
			{
				_COFINS_Aliquot = value;
				NotifyPropertyChanged("COFINS_Aliquot");
			}
		}

		/// <summary>
		/// This is a plain string set by the caller, and the class records no user or time on its
		/// own.
		/// </summary>
		private string _Created_By;
		public string Created_By
		{
			get { return _Created_By; }
			set
			{
				_Created_By = value;
				NotifyPropertyChanged("Created_By");
			}
		}

		/// <summary>
		/// The refusal text and Reason_Refusal_Id are separate fields, so setting the id does not
		/// fill in the text.
		/// </summary>
		private string _Reason_Refusal;
		public string Reason_Refusal
		{
			get { return _Reason_Refusal; }
			set
			{
				_Reason_Refusal = value;
				NotifyPropertyChanged("Reason_Refusal");
			}
		}

		/// <summary>
		/// Cubage and Volume are distinct decimals, and neither is computed from the other.
		/// </summary>
		private decimal _Cubage;
		public decimal Cubage
		{
			get { return _Cubage; }
			set
			{
				_Cubage = value;
				NotifyPropertyChanged("Cubage");
			}
		}

		private decimal _Volume;
		public decimal Volume
		{
			get { return _Volume; }
			set
			{
				_Volume = value;
				NotifyPropertyChanged("Volume");
			}
		}

		/// <summary>
		/// Comission and Recompense default to 0m and are stored as assigned, with no percentage or
		/// range applied.
		/// </summary>
		private decimal _Comission;
		public decimal Comission
		{
			get { return _Comission; }
			set
			{
				_Comission = value;
				NotifyPropertyChanged("Comission");
			}
		}

		private decimal _Recompense;
		public decimal Recompense
		{
			get { return _Recompense; }
			set
			{
				_Recompense = value;
				NotifyPropertyChanged("Recompense");
			}
		}

		private decimal _PIS_Value;
		public decimal PIS_Value
		{
			get { return _PIS_Value; }
			set
			{
				_PIS_Value = value;
				NotifyPropertyChanged("PIS_Value");
			}
		}

		private decimal _COFINS_Value;
		public decimal COFINS_Value
		{
			get { return _COFINS_Value; }
			set
			{
				_COFINS_Value = value;
				NotifyPropertyChanged("COFINS_Value");
			}
		}

		private string _Type_Order;
		public string Type_Order
		{
			get { return _Type_Order; }
			set
			{
				_Type_Order = value;
				NotifyPropertyChanged("Type_Order");
			}
		}

		/// <summary>
		/// This is not calculated from Value_Total minus discounts and taxes; it holds whatever the
		/// caller last set, which is 0m by default.
		/// </summary>
		private decimal _Value_Net;
		public decimal Value_Net
		{
			get { return _Value_Net; }
			set
			{
				_Value_Net = value;
				NotifyPropertyChanged("Value_Net");
			}
		}

		/// <summary>
		/// Six discount decimals start here. Each defaults to 0m, and none is summed or applied to
		/// Value_Total or Value_Net by this class.
		/// </summary>
		private decimal _Discount_Price_List;
		public decimal Discount_Price_List
		{
			get { return _Discount_Price_List; }
			set
			{
				_Discount_Price_List = value;
				NotifyPropertyChanged("Discount_Price_List");
			}
		}

		private decimal _Discount_Pay_Cond;
		public decimal Discount_Pay_Cond
		{
			get { return _Discount_Pay_Cond; }
			set
			{
				_Discount_Pay_Cond = value;
				NotifyPropertyChanged("Discount_Pay_Cond");
			}
		}

		private decimal _Discount_Price_Group;
		public decimal Discount_Price_Group
		{
			get { return _Discount_Price_Group; }
			set
			{
				_Discount_Price_Group = value;
				NotifyPropertyChanged("Discount_Price_Group");
			}
		}

		private decimal _Discount_Free;
		public decimal Discount_Free
		{
			get { return _Discount_Free; }
			set
			{
				_Discount_Free = value;
				NotifyPropertyChanged("Discount_Free");
			}
		}

		private decimal _Discount_Customer;
		public decimal Discount_Customer
		{
			get { return _Discount_Customer; }
			set
			{
				_Discount_Customer = value;
				NotifyPropertyChanged("Discount_Customer");
			}
		}

		private decimal _Discount_Bonus;
		public decimal Discount_Bonus
		{
			get { return _Discount_Bonus; }
			set
			{
				_Discount_Bonus = value;
				NotifyPropertyChanged("Discount_Bonus");
			}
		}

		/// <summary>
		/// This is declared apart from ICMS_Base and ICMS_Value, but like them it changes nothing
		/// else when set.
		/// </summary>
		private decimal _ICMS_Aliquot;
		public decimal ICMS_Aliquot
		{
			get { return _ICMS_Aliquot; }
			set
			{
				_ICMS_Aliquot = value;
				NotifyPropertyChanged("ICMS_Aliquot");
			}
		}

		/// <summary>
		/// The coordinates are strings, so a value like "-23.55" is kept as text with no numeric
		/// parsing, range check or culture conversion.
		/// </summary>
		private string _Latitude;
		public string Latitude
		{
			get { return _Latitude; }
			set
			{
				_Latitude = value;
				NotifyPropertyChanged("Latitude");
			}
		}

		private string _Longitude;
		public string Longitude
		{
			get { return _Longitude; }
			set
			{
				_Longitude = value;
				NotifyPropertyChanged("Longitude");
			}
		}

		/// <summary>
		/// Holds only the price list id; the list itself is a separate CALVITORPriceList.
		/// </summary>
		private string _Price_List_Id;
		public string Price_List_Id
		{
			get { return _Price_List_Id; }
			set
			{
				_Price_List_Id = value;
				NotifyPropertyChanged("Price_List_Id");
			}
		}

		private string _Type_Entity;
		public string Type_Entity
		{
			get { return _Type_Entity; }
			set
			{
				_Type_Entity = value;
				NotifyPropertyChanged("Type_Entity");
			}
		}

		private string _Reason_Refusal_Id;
		public string Reason_Refusal_Id
		{
			get { return _Reason_Refusal_Id; }
			set
			{
				_Reason_Refusal_Id = value;
				NotifyPropertyChanged("Reason_Refusal_Id");
			}
		}

		private string _Shipping_Type;
		public string Shipping_Type
		{
			get { return _Shipping_Type; }
			set
			{
				_Shipping_Type = value;
				NotifyPropertyChanged("Shipping_Type");
			}
		}

		/// <summary>
		/// This defaults to 0m and is not added to Value_Total or Value_Net here.
		/// </summary>
		private decimal _Shipping_Value;
		public decimal Shipping_Value
		{
			get { return _Shipping_Value; }
			set
			{
				_Shipping_Value = value;
				NotifyPropertyChanged("Shipping_Value");
			}
		}

		/// <summary>
		/// Each address is a single string, and no parts such as street or city are split out.
		/// </summary>
		private string _Address_Billing;
		public string Address_Billing
		{
			get { return _Address_Billing; }
			set
			{
				_Address_Billing = value;
				NotifyPropertyChanged("Address_Billing");
			}
		}

		private string _Address_Delivery;
		public string Address_Delivery
		{
			get { return _Address_Delivery; }
			set
			{
				_Address_Delivery = value;
				NotifyPropertyChanged("Address_Delivery");
			}
		}

		private string _Center_Description;
		public string Center_Description
		{
			get { return _Center_Description; }
			set
			{
				_Center_Description = value;
				NotifyPropertyChanged("Center_Description");
			}
		}

		/// <summary>
		/// The carrier and the two redispatching names are stored as text only, with no id linking
		/// them to partner records.
		/// </summary>
		private string _Carrier_Name;
		public string Carrier_Name
		{
			get { return _Carrier_Name; }
			set
			{
				_Carrier_Name = value;
				NotifyPropertyChanged("Carrier_Name");
			}
		}

		private string _Carrier_City;
		public string Carrier_City
		{
			get { return _Carrier_City; }
			set
			{
				_Carrier_City = value;
				NotifyPropertyChanged("Carrier_City");
			}
		}

		private string _Redispatching_Name;
		public string Redispatching_Name
		{
			get { return _Redispatching_Name; }
			set
			{
				_Redispatching_Name = value;
				NotifyPropertyChanged("Redispatching_Name");
			}
		}

		private string _Redispatching_Name_2;
		public string Redispatching_Name_2
		{
			get { return _Redispatching_Name_2; }
			set
			{
				_Redispatching_Name_2 = value;
				NotifyPropertyChanged("Redispatching_Name_2");
			}
		}

		/// <summary>
		/// This is kept separate from Order_Id, and nothing here checks that it names an existing
		/// order.
		/// </summary>
		private string _Order_Id_Ref;
		public string Order_Id_Ref
		{
			get { return _Order_Id_Ref; }
			set
			{
				_Order_Id_Ref = value;
				NotifyPropertyChanged("Order_Id_Ref");
			}
		}

		private string _Partner_Type;
		public string Partner_Type
		{
			get { return _Partner_Type; }
			set
			{
				_Partner_Type = value;
				NotifyPropertyChanged("Partner_Type");
			}
		}

		/// <summary>
		/// This is nullable, so null means no period has been set, and assigning null still
		/// notifies.
		/// </summary>
		private DateTime? _Period;
		public DateTime? Period
		{
			get { return _Period; }
			set
			{
				_Period = value;
				NotifyPropertyChanged("Period");
			}
		}

		/// <summary>
		/// Field_Aux_1 and Field_Aux_2 are generic string slots, and Value_Aux_1 to Value_Aux_3 are
		/// their decimal counterparts. None of them has a meaning inside this class.
		/// </summary>
		private string _Field_Aux_1;
		public string Field_Aux_1
		{
			get { return _Field_Aux_1; }
			set
			{
				_Field_Aux_1 = value;
				NotifyPropertyChanged("Field_Aux_1");
			}
		}

		private string _Field_Aux_2;
		public string Field_Aux_2
		{
			get { return _Field_Aux_2; }
			set
			{
				_Field_Aux_2 = value;
				NotifyPropertyChanged("Field_Aux_2");
			}
		}

		private string _Hierarchy;
		public string Hierarchy
		{
			get { return _Hierarchy; }
			set
			{
				_Hierarchy = value;
				NotifyPropertyChanged("Hierarchy");
			}
		}

		/// <summary>
		/// Type_Sync and Status_Sync are independent strings, and the class keeps no rule between
		/// them.
		/// </summary>
		private string _Type_Sync;
		public string Type_Sync
		{
			get { return _Type_Sync; }
			set
			{
				_Type_Sync = value;
				NotifyPropertyChanged("Type_Sync");
			}
		}

		private decimal _Value_Aux_1;
		public decimal Value_Aux_1
		{
			get { return _Value_Aux_1; }
			set
			{
				_Value_Aux_1 = value;
				NotifyPropertyChanged("Value_Aux_1");
			}
		}

		private decimal _Value_Aux_2;
		public decimal Value_Aux_2
		{
			get { return _Value_Aux_2; }
			set
			{
				_Value_Aux_2 = value;
				NotifyPropertyChanged("Value_Aux_2");
			}
		}

		private decimal _Value_Aux_3;
		public decimal Value_Aux_3
		{
			get { return _Value_Aux_3; }
			set
			{
				_Value_Aux_3 = value;
				NotifyPropertyChanged("Value_Aux_3");
			}
		}

		/// <summary>
		/// This long defaults to 0. CopyObject carries it into the clone, so two orders share one
		/// key after copying until a caller changes it.
		/// </summary>
		private long _Surrogatekey;
		public long Surrogatekey
		{
			get { return _Surrogatekey; }
			set
			{
				_Surrogatekey = value;
				NotifyPropertyChanged("Surrogatekey");
			}
		}

		#endregion

    }
}
