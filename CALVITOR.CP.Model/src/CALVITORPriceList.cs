/*
 * Holds one price list as an id, a name and a long surrogate key, each notifying on every set.
 */
using System;

namespace CALVITOR.CP.Model
{
    [Serializable]
    public class CALVITORPriceList : BaseModel
    {
		#region  Properties

		/// <summary>
		/// This is the same string type as CALVITOROrder.Price_List_Id, the field an order uses to
		/// name a list.
		/// </summary>
		private string _Price_List_Id;
		public string Price_List_Id
		{
			get { return _Price_List_Id; }
			set
			{
				_Price_List_Id = value;
				NotifyPropertyChanged("Price_List_Id");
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
