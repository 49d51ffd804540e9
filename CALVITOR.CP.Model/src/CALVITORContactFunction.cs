/*
 * Pairs an identifier with a name for a contact function; each setter stores its value and then
 * calls NotifyPropertyChanged with the property name, and a new instance starts with both strings
 * null.
 */
using System;
namespace CALVITOR.CP.Model
{
	#region CALVITORContactFunction
	[Serializable]
	public class CALVITORContactFunction : BaseModel
	{
		#region Variables
		private string _Contact_Function_Id;
		private string _Name;

		private long _Surrogatekey;

		public string Contact_Function_Id {
			get { return _Contact_Function_Id; }
			set { _Contact_Function_Id = value; NotifyPropertyChanged("Contact_Function_Id"); }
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
