/*
 * Holds one message record as plain settable fields. Each setter stores the value exactly as given
 * and then calls NotifyPropertyChanged, so every assignment raises PropertyChanged for its own
 * name and then for "HasError", even when the value has not changed.
 */
using System;

namespace CALVITOR.CP.Model
{
    [Serializable]
    public class CALVITORMessage : BaseModel
    {
		#region  Properties

		private string _Message_Id;
		public string Message_Id
		{
			get { return _Message_Id; }
			set
			{
				_Message_Id = value;
				NotifyPropertyChanged("Message_Id");
			}
		}

		private string _Sales_Organization_Id;
		public string Sales_Organization_Id
		{
			get { return _Sales_Organization_Id; }
			set
			{
				_Sales_Organization_Id = value;
				NotifyPropertyChanged("Sales_Organization_Id");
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
		/// This is not nullable, so a message whose date was never assigned holds DateTime.MinValue
		/// rather than null.
		/// </summary>
		private DateTime _Message_Date;
		public DateTime Message_Date
		{
			get { return _Message_Date; }
			set
			{
				_Message_Date = value;
				NotifyPropertyChanged("Message_Date");
			}
		}

		/// <summary>
		/// This is a full DateTime rather than a TimeSpan, and nothing here ties it to
		/// Message_Date, so callers must keep the two consistent themselves.
		/// </summary>
		private DateTime _Message_Hour;
		public DateTime Message_Hour
		{
			get { return _Message_Hour; }
			set
			{
				_Message_Hour = value;
				NotifyPropertyChanged("Message_Hour");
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

		private string _Title;
		public string Title
		{
			get { return _Title; }
			set
			{
				_Title = value;
				NotifyPropertyChanged("Title");
			}
		}

		/// <summary>
		/// The Zmv and Zmi id and version values are four independent strings, and setting one
		/// raises no notice for the others.
		/// </summary>
		private string _Document_Zmv_Id;
		public string Document_Zmv_Id
		{
			get { return _Document_Zmv_Id; }
			set
			{
				_Document_Zmv_Id = value;
				NotifyPropertyChanged("Document_Zmv_Id");
			}
		}

		private string _Document_Zmi_Id;
		public string Document_Zmi_Id
		{
			get { return _Document_Zmi_Id; }
			set
			{
				_Document_Zmi_Id = value;
				NotifyPropertyChanged("Document_Zmi_Id");
			}
		}

		private string _Document_Zmv_Version;
		public string Document_Zmv_Version
		{
			get { return _Document_Zmv_Version; }
			set
			{
				_Document_Zmv_Version = value;
				NotifyPropertyChanged("Document_Zmv_Version");
			}
		}

		private string _Document_Zmi_Version;
		public string Document_Zmi_Version
		{
			get { return _Document_Zmi_Version; }
			set
			{
				_Document_Zmi_Version = value;
				NotifyPropertyChanged("Document_Zmi_Version");
			}
		}

		/// <summary>
		/// This long defaults to 0 until it is set. CopyObject carries it into the clone, so both
		/// copies share the key until a caller changes one of them.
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
