/*
 * Pairs a sales organization id with its name as settable strings plus a long surrogate key; each
 * setter stores the value and then calls NotifyPropertyChanged with the property name.
 */
using System;
namespace CALVITOR.CP.Model
{
	#region CALVITORSalesOrganization
	[Serializable]
	public class CALVITORSalesOrganization : BaseModel
	{
		#region Variables
		private string _Sales_Organization_Id;
		private string _Name;

		private long _Surrogatekey;

		public string Sales_Organization_Id {
			get { return _Sales_Organization_Id; }
			set { _Sales_Organization_Id = value; NotifyPropertyChanged("Sales_Organization_Id"); }
			}
		public string Name {
			get { return _Name; }
			set { _Name = value; NotifyPropertyChanged("Name"); }
			}
		/// <summary>
		/// Starts at 0 until assigned.
		/// </summary>
		public long Surrogatekey {
		get { return this._Surrogatekey; }
		set { this._Surrogatekey = value; NotifyPropertyChanged("Surrogatekey"); }
		}
		#endregion
	}
	#endregion
}
