using System;
using Sybase.UnwiredPlatform.Data;

namespace Sybase.Persistence
{
	/// <summary>
	/// This class contains the functionality to get information about Push Synchronization.
	/// </summary>
	public class PushConfiguration
	{
		/// <summary>
		/// Every public property reads and writes this one object; swapping it through PushSyncInfo
		/// changes what all the properties return.
		/// </summary>
		private PushSyncInfo _psi;

		/// <summary>
		/// Constructor.
		/// </summary>
		public PushConfiguration()
		{
			// The public constructor starts from a fresh PushSyncInfo, so the properties can be
			// set before anything else is supplied.
			_psi = new PushSyncInfo();
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		internal PushConfiguration(PushSyncInfo pushSyncInfo)
		{
			// Stored by reference; edits made through this configuration appear in the passed
			// object and the other way round.
			_psi = pushSyncInfo;
		}

		internal PushSyncInfo PushSyncInfo
		{
			get { return _psi; }
			// Accepts null, after which every public property throws on access.
			set { _psi = value; }
		}
		
		/// <summary>
		/// Get/Set device id.
		/// </summary>
		public string DeviceId
		{
			get{ return _psi.DeviceId;}
			set{ _psi.DeviceId = value;}
		}

		/// <summary>
		/// Get device id.
		/// </summary>
		/// <returns>the device id</returns>
		public String GetDeviceId()
		{
			return _psi.DeviceId;
		}
		
		/// <summary>
		/// Get/Set uri protocol.
		/// </summary>
		public string Protocol
		{
			get{ return _psi.Protocol;}
			set{ _psi.Protocol = value;}
		}
		
		/// <summary>
		/// Get/Set uri address.
		/// </summary>
		public string Address
		{
			get{ return _psi.Address;}
			set{ _psi.Address = value;}
		}
		
		/// <summary>
		/// Get/Set Application Name
		/// </summary>
		public string MobileBusinessObject
		{
			// Shares the ApplicationName field; setting either property overwrites the other.
			get{ return _psi.ApplicationName;}
			set{ _psi.ApplicationName = value;}
		}

        /// <summary>
        /// Get/Set Application Name
        /// </summary>
        public string ApplicationName
        {
            get { return _psi.ApplicationName; }
            set { _psi.ApplicationName = value; }
        }

		/// <summary>
		/// Get/Set security token
		/// </summary>
		public string SecurityToken
		{
			get{ return _psi.SecurityToken;}
			set{ _psi.SecurityToken = value;}
		}
		
		/// <summary>
		/// Get/Set push registration string
		/// </summary>
		public string PushRegistration
		{
			get{ return _psi.PushRegistration;}
			set{ _psi.PushRegistration = value;}
		}
	}
}
