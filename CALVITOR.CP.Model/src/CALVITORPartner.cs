/*
 * Holds one partner record as strings plus a long surrogate key. Every setter stores its value
 * unchanged and raises PropertyChanged for its own name and then "HasError", and no field is
 * derived from another.
 */
using System;

namespace CALVITOR.CP.Model
{
    [Serializable]
    public class CALVITORPartner : BaseModel
    {
		#region  Properties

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

		private string _Partner_Id;
		public string Partner_Id
		{
			get { return _Partner_Id; }
			set
			{
				_Partner_Id = value;
				NotifyPropertyChanged("Partner_Id");
			}
		}

		/// <summary>
		/// This is kept as text, so leading zeros and any punctuation survive exactly as assigned,
		/// and no digit check runs here.
		/// </summary>
		private string _CPF_CNPJ;
		public string CPF_CNPJ
		{
			get { return _CPF_CNPJ; }
			set
			{
				_CPF_CNPJ = value;
				NotifyPropertyChanged("CPF_CNPJ");
			}
		}

		private string _Phone;
		public string Phone
		{
			get { return _Phone; }
			set
			{
				_Phone = value;
				NotifyPropertyChanged("Phone");
			}
		}

		private string _Email;
		public string Email
		{
			get { return _Email; }
			set
			{
				_Email = value;
				NotifyPropertyChanged("Email");
			}
		}

		private string _Type;
		public string Type
		{
			get { return _Type; }
			set
			{
				_Type = value;
				NotifyPropertyChanged("Type");
			}
		}

		/// <summary>
		/// This is a string, unlike the decimal Recompense on CALVITOROrder, so callers must parse
		/// it before doing arithmetic.
		/// </summary>
		private string _Recompense_Factor;
		public string Recompense_Factor
		{
			get { return _Recompense_Factor; }
			set
			{
				_Recompense_Factor = value;
				NotifyPropertyChanged("Recompense_Factor");
			}
		}

		private string _Status;
		public string Status
		{
			get { return _Status; }
			set
			{
				_Status = value;
				NotifyPropertyChanged("Status");
			}
		}

		private string _Status_Desc;
		public string Status_Desc
		{
			get { return _Status_Desc; }
			set
			{
				_Status_Desc = value;
				NotifyPropertyChanged("Status_Desc");
			}
		}

		/// <summary>
		/// This is a string rather than a bool, so its values are whatever the caller stores.
		/// Status and Status_Desc are separate fields and are not kept in step with it.
		/// </summary>
		private string _Is_Active;
		public string Is_Active
		{
			get { return _Is_Active; }
			set
			{
				_Is_Active = value;
				NotifyPropertyChanged("Is_Active");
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
