/*
 * Links a user login to a partner id through two settable strings. Each setter stores the value
 * and then calls NotifyPropertyChanged; nothing in this class stops one login from appearing with
 * several partners.
 */
using System;
namespace CALVITOR.CP.Model
{
	#region CALVITORPartnerUser
	[Serializable]
	public class CALVITORPartnerUser : BaseModel
	{
		#region Variables
		private string _User_Login;
		private string _Partner_Id;

		private long _Surrogatekey;

		public string User_Login {
			get { return _User_Login; }
			set { _User_Login = value; NotifyPropertyChanged("User_Login"); }
			}
		public string Partner_Id {
			get { return _Partner_Id; }
			set { _Partner_Id = value; NotifyPropertyChanged("Partner_Id"); }
			}
		public long Surrogatekey {
		get { return this._Surrogatekey; }
		set { this._Surrogatekey = value; NotifyPropertyChanged("Surrogatekey"); }
		}
		#endregion
	}
	#endregion
}
