/*
 * Holds one return message tied to a mobile id, a partner and an entity as settable properties.
 * Each setter stores the value and then calls NotifyPropertyChanged from BaseModel with the
 * property's name. Nothing in the class checks the fields against each other, so Entity,
 * Entity_Value and Entity_Title can be set independently.
 */
using System;
namespace CALVITOR.CP.Model
{
	#region CALVITORReturns
	[Serializable]
	public class CALVITORReturns : BaseModel
	{
		#region Variables
		private string _Mobile_Id;
		private string _Partner_Id;
		/// <summary>
		/// Non-nullable, unlike the dates in CALVITORBillingDocument, so an unset return date reads
		/// as DateTime.MinValue rather than null.
		/// </summary>
		private DateTime _Date_Return;
		private string _Entity;
		private string _Sales_Organization_Id;
		/// <summary>
		/// Decimal rather than an integer type, so a sequence such as 3 is held as 3m; it starts at
		/// 0.
		/// </summary>
		private decimal _Return_Sequence;
		private string _Entity_Value;
		private string _Message_Text;
		/// <summary>
		/// Nullable, so a message with no code holds null, which stays distinct from a code of 0.
		/// </summary>
		private int? _Message_Code;
		private string _Entity_Title;

		private long _Surrogatekey;

		public string Mobile_Id {
			get { return _Mobile_Id; }
			set { _Mobile_Id = value; NotifyPropertyChanged("Mobile_Id"); }
			}
		public string Partner_Id {
			get { return _Partner_Id; }
			set { _Partner_Id = value; NotifyPropertyChanged("Partner_Id"); }
			}
		public DateTime Date_Return {
			get { return _Date_Return; }
			set { _Date_Return = value; NotifyPropertyChanged("Date_Return"); }
			}
		public string Entity {
			get { return _Entity; }
			set { _Entity = value; NotifyPropertyChanged("Entity"); }
			}
		public string Sales_Organization_Id {
			get { return _Sales_Organization_Id; }
			set { _Sales_Organization_Id = value; NotifyPropertyChanged("Sales_Organization_Id"); }
			}
		public decimal Return_Sequence {
			get { return _Return_Sequence; }
			set { _Return_Sequence = value; NotifyPropertyChanged("Return_Sequence"); }
			}
		public string Entity_Value {
			get { return _Entity_Value; }
			set { _Entity_Value = value; NotifyPropertyChanged("Entity_Value"); }
			}
		public string Message_Text {
			get { return _Message_Text; }
			set { _Message_Text = value; NotifyPropertyChanged("Message_Text"); }
			}
		public int? Message_Code {
			get { return _Message_Code; }
			set { _Message_Code = value; NotifyPropertyChanged("Message_Code"); }
			}
		public string Entity_Title {
			get { return _Entity_Title; }
			set { _Entity_Title = value; NotifyPropertyChanged("Entity_Title"); }
			}
		public long Surrogatekey {
		get { return this._Surrogatekey; }
		set { this._Surrogatekey = value; NotifyPropertyChanged("Surrogatekey"); }
		}
		#endregion
	}
	#endregion
}
