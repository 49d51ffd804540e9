/*
 * Holds a product family's id, sales organization id and name as settable properties; each setter
 * stores the value before calling NotifyPropertyChanged with the property name.
 */
using System;
namespace CALVITOR.CP.Model
{
	#region CALVITORProductFamily
	[Serializable]
	public class CALVITORProductFamily : BaseModel
	{
		#region Variables
		private string _Product_Family_Id;
		private string _Sales_Organization_Id;
		private string _Name;

		private long _Surrogatekey;

		public string Product_Family_Id {
			get { return _Product_Family_Id; }
			set { _Product_Family_Id = value; NotifyPropertyChanged("Product_Family_Id"); }
			}
		/// <summary>
		/// Kept as a plain string; nothing here ties it to a CALVITORSalesOrganization instance, so
		/// an id with no matching organization is still accepted.
		/// </summary>
		public string Sales_Organization_Id {
			get { return _Sales_Organization_Id; }
			set { _Sales_Organization_Id = value; NotifyPropertyChanged("Sales_Organization_Id"); }
			}
		public string Name {
			get { return _Name; }
			set { _Name = value; NotifyPropertyChanged("Name"); }
			}
		public long Surrogatekey {
		get { return this._Surrogatekey; }
		set { this._Surrogatekey = value; NotifyPropertyChanged("Surrogatekey"); }
		}
		#endregion
	}
	#endregion
}
