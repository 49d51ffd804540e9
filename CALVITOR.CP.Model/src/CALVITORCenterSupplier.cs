/*
 * Holds one center-supplier record as settable properties, each backed by a private field whose
 * setter stores the value and then calls NotifyPropertyChanged from BaseModel with the property's
 * name.
 */
using System;
namespace CALVITOR.CP.Model
{
	#region CALVITORCenterSupplier
	[Serializable]
	public class CALVITORCenterSupplier : BaseModel
	{
		#region Variables
		private string _Center_Supplier_Id;
		private string _Sales_Organization_Id;
		private string _Name;
		/// <summary>
		/// Region_UF is a plain string with no check that it matches any CALVITORRegionUF record.
		/// </summary>
		private string _Region_UF;
		private string _Domicile_Tax;

		private long _Surrogatekey;

		public string Center_Supplier_Id {
			get { return _Center_Supplier_Id; }
			set { _Center_Supplier_Id = value; NotifyPropertyChanged("Center_Supplier_Id"); }
			}
		public string Sales_Organization_Id {
			get { return _Sales_Organization_Id; }
			set { _Sales_Organization_Id = value; NotifyPropertyChanged("Sales_Organization_Id"); }
			}
		public string Name {
			get { return _Name; }
			set { _Name = value; NotifyPropertyChanged("Name"); }
			}
		/// <summary>
		/// Any string is accepted, including null, and is stored without trimming or case change.
		/// </summary>
		public string Region_UF {
			get { return _Region_UF; }
			set { _Region_UF = value; NotifyPropertyChanged("Region_UF"); }
			}
		public string Domicile_Tax {
			get { return _Domicile_Tax; }
			set { _Domicile_Tax = value; NotifyPropertyChanged("Domicile_Tax"); }
			}
		/// <summary>
		/// Starts at 0 until assigned, and setting it notifies the same way as every other property
		/// here.
		/// </summary>
		public long Surrogatekey {
		get { return this._Surrogatekey; }
		set { this._Surrogatekey = value; NotifyPropertyChanged("Surrogatekey"); }
		}
		#endregion
	}
	#endregion
}
