/*
 * Holds one payment condition: its id, name and Medium_Term, plus a long surrogate key, each
 * notifying through BaseModel on every assignment.
 */
using System;

namespace CALVITOR.CP.Model
{
    [Serializable]
    public class CALVITORPaymentCondition : BaseModel
    {
		#region  Properties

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

		private string _Name;
		public string Name
		{
			get { return _Name; }
			set
			{
				_Name = value;
				NotifyPropertyChanged("Name");
			}
		}

		/// <summary>
		/// This is a string, so a term like "30" must be parsed before any arithmetic.
		/// </summary>
		private string _Medium_Term;
		public string Medium_Term
		{
			get { return _Medium_Term; }
			set
			{
				_Medium_Term = value;
				NotifyPropertyChanged("Medium_Term");
			}
		}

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
