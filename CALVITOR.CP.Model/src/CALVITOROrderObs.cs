/*
 * Holds one observation note attached to an order as settable properties. Each setter stores its
 * value and then calls NotifyPropertyChanged from BaseModel with the property's name. Order_Id and
 * Partner_Id are plain strings, and nothing here ties them to other model classes.
 */
using System;
namespace CALVITOR.CP.Model
{
	#region CALVITOROrder_Obs
	[Serializable]
	public class CALVITOROrderObs : BaseModel
	{
		#region Variables
		private string _Order_Id;
		private string _Order_Obs_Id;
		/// <summary>
		/// Sequence_Obs is a string, so sorting observations by it compares text: "10" sorts before
		/// "9" unless the values are padded to equal length.
		/// </summary>
		private string _Sequence_Obs;
		private string _Partner_Id;
		private string _Observation;
		private string _Mobile_Id;
		private string _Sales_Organization_Id;
		private string _Type_Sync;

		private long _Surrogatekey;

		public string Order_Id {
			get { return _Order_Id; }
			set { _Order_Id = value; NotifyPropertyChanged("Order_Id"); }
			}
		public string Order_Obs_Id {
			get { return _Order_Obs_Id; }
			set { _Order_Obs_Id = value; NotifyPropertyChanged("Order_Obs_Id"); }
			}
		public string Sequence_Obs {
			get { return _Sequence_Obs; }
			set { _Sequence_Obs = value; NotifyPropertyChanged("Sequence_Obs"); }
			}
		public string Partner_Id {
			get { return _Partner_Id; }
			set { _Partner_Id = value; NotifyPropertyChanged("Partner_Id"); }
			}
		public string Observation {
			get { return _Observation; }
			set { _Observation = value; NotifyPropertyChanged("Observation"); }
			}
		public string Mobile_Id {
			get { return _Mobile_Id; }
			set { _Mobile_Id = value; NotifyPropertyChanged("Mobile_Id"); }
			}
		public string Sales_Organization_Id {
			get { return _Sales_Organization_Id; }
			set { _Sales_Organization_Id = value; NotifyPropertyChanged("Sales_Organization_Id"); }
			}
		/// <summary>
		/// Type_Sync accepts any string, including null.
		/// </summary>
		public string Type_Sync {
			get { return _Type_Sync; }
			set { _Type_Sync = value; NotifyPropertyChanged("Type_Sync"); }
			}
		public long Surrogatekey {
		get { return this._Surrogatekey; }
		set { this._Surrogatekey = value; NotifyPropertyChanged("Surrogatekey"); }
		}
		#endregion
	}
	#endregion
}
