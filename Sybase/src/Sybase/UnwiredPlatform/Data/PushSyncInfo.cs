using System;
using System.Security.Cryptography;

namespace Sybase.UnwiredPlatform.Data
{
	/// <summary>
	/// Information associated with push synchronization.
	/// </summary>
	public sealed class PushSyncInfo
	{
		private string _deviceID= "";
		private string _protocol = Literals.PushProtocolUAHTTP;  
		private string _address = "";	
		/// <summary>
		/// Default security token. It is used whenever the caller never sets SecurityToken.
		/// </summary>
		private string _securityToken = NewSecurityToken();	
		private string _appName = "";

		/// <summary>
		/// Registration flag as text. "N" is the default, and the summary names "Y" as the value
		/// that starts sync right after a push.
		/// </summary>
		private string _pushRegistration = "N";
		/// <summary>
		/// Minutes are kept as a string, and "0" is the default. The setter does no numeric check.
		/// </summary>
		private string _pushMin = "0";

		private static string NewSecurityToken()
		{
			byte[] bytes = new byte[16];
			new RNGCryptoServiceProvider().GetBytes( bytes );
			return BitConverter.ToString( bytes ).Replace( "-", "" );
		}

		/// <summary>
		/// Creates a new push synchronization information instance.
		/// </summary>
		public PushSyncInfo()
		{
			// Reads the device id from the last active profile's properties. If no profile is
			// active, the device id stays "".
			Profile prof = ProfileManager.Instance.LastActiveProfile;
			if ( prof != null )
			{
				// look for it in the profile properties, set if not found
				this._deviceID = DataManager.Instance.GetProperty( prof, Literals.PushDeviceId );
				// On first use a new GUID is generated and stored in the profile. Later instances
				// for the same profile then read back the same id.
				if ( this._deviceID == null )
				{
					this._deviceID = Guid.NewGuid().ToString();
					DataManager.Instance.SetProperty(prof, Literals.PushDeviceId, this._deviceID );
				}
			}
		}

		/// <summary>
		/// The device id.  This must be unique amongst your organization.  You should use something like
		/// the device's serial number or IMEI, or another unique identifier.
		/// </summary>
		public string DeviceId
		{
			get { return this._deviceID; }
			set
			{
				if ( value == null )
				{
					throw new ArgumentNullException("DeviceId");
				}

				this._deviceID = value;

				// persist it in the profile properties
				Profile prof = ProfileManager.Instance.LastActiveProfile;
				// The new id is persisted only when a profile is active. Otherwise it lives only
				// in this instance.
				if ( prof != null )
					DataManager.Instance.SetProperty( prof, Literals.PushDeviceId, this._deviceID );
			}
		}

		/// <summary>
		/// Retrieves the device id value.
		/// </summary>
		/// <returns>The device id value.</returns>
		public string GetDeviceId()
		{
			return this._deviceID;
		}

		/// <summary>
		/// The push protocol.
		/// </summary>
		public string Protocol
		{
			get { return this._protocol; }
			set
			{
				if ( value == null )
				{
					throw new ArgumentNullException("Protocol");
				}

				this._protocol = value;
			}
		}

		/// <summary>
		/// The push address of the mobile device.
		/// </summary>
		public string Address
		{
			get { return this._address; }
			set
			{
				if ( value == null )
				{
					throw new ArgumentNullException("Address");
				}

				this._address = value;
			}
		}

		/// <summary>
		/// The name of application associated with this push synchronization.
		/// </summary>
		public string ApplicationName
		{
			get { return this._appName; }
			set
			{
				if ( value == null )
				{
					throw new ArgumentNullException("ApplicationName");
				}

				this._appName = value;
			}
		}
		
		/// <summary>
		/// The security token used to verify the push.
		/// </summary>
		public string SecurityToken
		{
			get { return this._securityToken; }
			set
			{
				if ( value == null )
				{
					throw new ArgumentNullException("SecurityToken");
				}

				this._securityToken = value;
			}
		}

		/// <summary>
		/// If this is "Y", the synchronization will be started right away after the push.
		/// </summary>
		public string PushRegistration
		{
			get { return this._pushRegistration; }
			set
			{
				if ( value == null )
				{
					throw new ArgumentNullException("PushRegistration");
				}

				this._pushRegistration = value;
			}
		}

		/// <summary>
		/// The minutes to add to the expiration time of the push synchronization.
		/// </summary>
		public string PushMinutes
		{
			get { return this._pushMin; }
			set
			{
				if ( value == null )
				{
					throw new ArgumentNullException("PushMinutes");
				}

				this._pushMin = value;
			}
		}
	}
}
