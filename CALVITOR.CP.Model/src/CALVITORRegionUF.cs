/*
 * Pairs UF with UF_Desc as settable strings. Each setter stores its value and calls
 * NotifyPropertyChanged with the property name, and both start as null on a new instance.
 */
using System;
namespace CALVITOR.CP.Model
{
	#region CALVITORRegionUF
	[Serializable]
	public class CALVITORRegionUF : BaseModel
	{
		#region Variables
		private string _UF;
		private string _UF_Desc;

		private long _Surrogatekey;

		public string UF {
			get { return _UF; }
			set { _UF = value; NotifyPropertyChanged("UF"); }
			}
		public string UF_Desc {
			get { return _UF_Desc; }
			set { _UF_Desc = value; NotifyPropertyChanged("UF_Desc"); }
			}
		public long Surrogatekey {
		get { return this._Surrogatekey; }
		set { this._Surrogatekey = value; NotifyPropertyChanged("Surrogatekey"); }
		}
		#endregion
	}
	#endregion
}
