/*
 * Pairs a refusal-reason identifier with a name; each setter stores its value and then calls
 * NotifyPropertyChanged with the property name, and both strings start as null on a new instance.
 */
using System;
namespace CALVITOR.CP.Model
{
	#region CALVITORReasonRefusal
	[Serializable]
	public class CALVITORReasonRefusal : BaseModel
	{
		#region Variables
		private string _Reason_Refusal_Id;
		private string _Name;

		private long _Surrogatekey;

		public string Reason_Refusal_Id {
			get { return _Reason_Refusal_Id; }
			set { _Reason_Refusal_Id = value; NotifyPropertyChanged("Reason_Refusal_Id"); }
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
