/*
 * Holds one price group as an id, a name and a long surrogate key, and each setter notifies its
 * own name and "HasError" on every assignment.
 */
using System;

namespace CALVITOR.CP.Model
{
    [Serializable]
    public class CALVITORPriceGroup : BaseModel
    {
		#region  Properties

		private string _Price_Group_Id;
		public string Price_Group_Id
		{
			get { return _Price_Group_Id; }
			set
			{
				_Price_Group_Id = value;
				NotifyPropertyChanged("Price_Group_Id");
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
		/// This defaults to 0 until it is assigned.
		/// </summary>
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
