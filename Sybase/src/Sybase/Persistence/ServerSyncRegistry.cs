/*
 * Keeps the notification listener settings (MobiLink host, port, user, stream, poll keys, device
 * tracker addresses and launch options) and persists them with XmlSerializer as SUPSyncConfig.xml
 * in the executing assembly's directory. NewInstance loads that file, can follow FilePath to a
 * second config file, upgrades a version-0 file and falls back to defaults on bad XML. The
 * RegisterSyncParameters overloads copy connection details in and save at once.
 * ListenerLaunchArguments turns a template of ${...} placeholders, built from the private
 * Component properties, into the listener command line.
 */
using System;
using System.Collections.Generic;
using System.IO;

#region Pragmas

#pragma warning disable 1591

#endregion

namespace Sybase.Persistence
{
	// Server sync settings, stored as XML in the configuration file
	public class ServerSyncRegistry {
		const int DEFAULT_LISTENER_PORT = 2439;
		const int CURRENT_CONFIGURATION_VERSION = 1;
		const String BASE_CONFIGURATION_FILE = "SUPSyncConfig.xml";

		/// <summary>
		/// Save writes to this file. It starts as the default file, and NewInstance(true) switches
		/// it to the redirected file. It has no setter, so XmlSerializer does not write it.
		/// </summary>
		private String _currentConfigurationFile = GetDefaultConfigurationFile();
		private String _applicationPath;
		private String _mobilLinkHost;
		private String _mobiLinkStreamType;
		private String _mobiLinkStreamParams;
		private int _mobilLinkPort;
		private String _mobilLinkUser;
		private bool _launchVerboseListener;
		private bool _useCustomLaunch;
		private String _customLaunchCommand;
		private String _customLaunchArguments;
	  private bool _launchClientApplication;
	  private int _version;
		private String _shutdownCommand;
    private String _filePath = GetFilePath ();
    private List<String> _lightweightPollKeys = new List<String>();
    private List<String> _deviceTrackerAddresses = new List<String>();

	  /// <summary>
	  /// Every instance, loaded ones included, starts from ResetToDefaults, so any element missing
	  /// from a loaded file keeps its default value.
	  /// </summary>
	  private ServerSyncRegistry () {
	    ResetToDefaults();
	  }
    
	  /// <summary>
	  /// Returns the push configuration's DeviceId, which RegisterSyncParameters uses as a poll
	  /// key. A null configuration, or a null or empty DeviceId, throws SUPClientException with the
	  /// matching code instead.
	  /// </summary>
	  public static String GetEffectiveAddress (PushConfiguration psi, Connection profile) {
	    if (psi == null) {
        throw new SUPClientException(SUPClientException.PUSHCONFIGURATION_NOT_INITIALIZED,
            "PushConfiguration not initialized");
      }
      if (psi.DeviceId == null || psi.DeviceId.Equals("")) {
        throw new SUPClientException(SUPClientException.DEVICEID_NOT_INITIALIZED,
            "DeviceId not initialized in PushConfiguration");
      }
	    return psi.DeviceId;
	  }

		public static ServerSyncRegistry NewInstance () {
      return NewInstance (false);
    }

    /// <summary>
    /// When resolveRedirect is true and the loaded FilePath differs from the default directory, the
    /// loaded registry is replaced. The replacement is the one stored in FilePath's own
    /// SUPSyncConfig.xml, or a new one pointing there, and later saves go to that file. Only one
    /// redirect is followed. Only FormatException and InvalidOperationException are caught; other
    /// errors, such as I/O failures, reach the caller. With no file, a default registry is returned
    /// and is not saved here.
    /// </summary>
    public static ServerSyncRegistry NewInstance(bool resolveRedirect) {
        ServerSyncRegistry settings = null;
      if (File.Exists (GetDefaultConfigurationFile ()))
      {
        try {
          System.Xml.Serialization.XmlSerializer x = new System.Xml.Serialization.XmlSerializer (typeof(ServerSyncRegistry));
          TextReader reader = new StreamReader (GetDefaultConfigurationFile ());
          using (reader)
          {
            settings = (ServerSyncRegistry)x.Deserialize (reader);
          }
  
          if (resolveRedirect && !object.Equals(settings._filePath, GetFilePath ())) {
            ServerSyncRegistry redirected;
            if (File.Exists (settings.GetRedirectedConfigurationFile())) {
                // read redirected
                reader = new StreamReader(settings.GetRedirectedConfigurationFile());
                using (reader) {
                    redirected = (ServerSyncRegistry)x.Deserialize(reader);
                }
              } else {
              // The redirected file does not exist yet, so this starts from defaults but keeps the
              // target path and the current version. A later Save then creates the file there.
              redirected = new ServerSyncRegistry();
              redirected.FilePath = settings._filePath;
              redirected._version = CURRENT_CONFIGURATION_VERSION;
              }
            // write to redirected
            redirected._currentConfigurationFile = settings.GetRedirectedConfigurationFile();
            settings = redirected;
	    }

          // A file without a ConfigurationVersion element loads as 0, because DefaultValue(0)
          // keeps a 0 from ever being written. The version is raised to the current one and, if
          // the file lists no device tracker addresses, the MobiLink user becomes the only
          // address.
          if (settings._version == 0) {
            settings._version = CURRENT_CONFIGURATION_VERSION;
            if (settings.DeviceTrackerAddresses.Length == 0) {
              settings.DeviceTrackerAddresses = new String[] { settings.MobiLinkUser };
          }
	        }
        }
		    catch (FormatException e)
		    {
		      Console.Error.WriteLine(e.Message);
	      }
		    catch (InvalidOperationException e)
		    {
		      // XmlSerializer reports malformed or mismatched XML this way, and the registry falls
		      // back to defaults.
		      Console.Error.WriteLine(e.Message);
		      settings = null;
	      }
      }
      if (settings == null) {
        settings = new ServerSyncRegistry();
      }

      return settings;
    }

    /// <summary>
    /// A null argument or a null Connection leaves the registry unchanged and unsaved. The device
    /// address is added as a poll key only once. Host, port, user (as "user@domain"), stream params
    /// and stream type overwrite earlier values, and the file is written straight away.
    /// </summary>
    public void RegisterSyncParameters(SynchronizationParameters syncParams) {
      if (syncParams != null) {
        if (syncParams.Connection != null) {
          String address = GetEffectiveAddress(syncParams.PushConfiguration, syncParams.Connection);
          if (!_lightweightPollKeys.Contains(address)) {
              _lightweightPollKeys.Add(address);
    }

	      _mobilLinkHost = syncParams.Connection.MobiLinkHost;
	      _mobilLinkPort = syncParams.Connection.MobiLinkPort;
	      _mobilLinkUser = syncParams.Connection.UserName + "@" + syncParams.Connection.DomainName;
          _mobiLinkStreamParams = syncParams.Connection.MobiLinkStreamParams;
          _mobiLinkStreamType = syncParams.Connection.MobiLinkStreamType.ToString ();
          Save ();
        }
      }
    }

    /// <summary>
    /// Unlike the other overload, this one throws on null. It adds the PidUtil.GetId() key on every
    /// call, even when that key is already listed.
    /// </summary>
    public void RegisterSyncParameters(ConnectionProfile syncProfile) {
      if (syncProfile == null) {
        throw new SUPClientException(SUPClientException.SYNC_PROFILE_NOT_INITIALIZED,
            "Synchronization profile not initialized");
      }
      _mobilLinkHost = syncProfile.ServerName;
      _mobilLinkPort = syncProfile.PortNumber;
      _mobilLinkUser = syncProfile.UserName + "@" + syncProfile.DomainName;
      _mobiLinkStreamParams = syncProfile.NetworkStreamParams;
      _mobiLinkStreamType = syncProfile.NetworkProtocol;
      _lightweightPollKeys.Add(com.sybase.afx.util.PidUtil.GetId());
	    	      Save ();
    }

	  /// <summary>
	  /// Always stamps the current version before writing and replaces the whole file at
	  /// ConfigurationFile.
	  /// </summary>
	  public void Save () {
      _version = CURRENT_CONFIGURATION_VERSION;
      System.Xml.Serialization.XmlSerializer x = new System.Xml.Serialization.XmlSerializer (typeof(ServerSyncRegistry));
	    TextWriter writer = new StreamWriter (ConfigurationFile);
	    using (writer) {
	      x.Serialize (writer, this);
      }
    }

	  /// <summary>
	  /// The order of steps matters. Setting UseCustomListenerLaunch to false copies the default
	  /// command and arguments, computed from the path, user and verbose flag just set, into the
	  /// custom fields, and the next two lines then clear those fields. Each reset draws a new
	  /// random shutdown message.
	  /// </summary>
	  public void ResetToDefaults() {
	    ApplicationPath = GetDefaultAppPath();
	    FilePath = GetFilePath();
	    MobiLinkHost = "";
	    MobiLinkPort = DEFAULT_LISTENER_PORT;
	    MobiLinkUser = "";
	    MobiLinkStreamParams = "";
	    MobiLinkStreamType = "HTTP";
	    LaunchVerboseListener = false;
	    UseCustomListenerLaunch = false;
	    CustomListenerLaunchCommand = "";
	    CustomListenerLaunchArguments = "";
	    LaunchClientApplication = false;
	    LightweightPollKeys = new String[0];
	    DeviceTrackerAddresses = new String[0];
	    ShutdownCommand = "SHUTDOWN_" + new Random().Next();
	  }

	  // For serialization
		public String ConfigurationFile {
			get { return _currentConfigurationFile; }
		}

		/// <summary>
		/// DefaultValue makes XmlSerializer leave out the element when it equals the default. The
		/// same holds for the other properties marked with DefaultValue.
		/// </summary>
		[System.ComponentModel.DefaultValue(0)]
        public int ConfigurationVersion {
		  get { return _version; }
		  set { _version = value; }
		}

		public String ApplicationPath {
			get { return _applicationPath; }
			set { _applicationPath = value; }
		}

    public String FilePath
    {
      get { return _filePath; }
      set { _filePath = value; }
    }

    public String MobiLinkHost {
			get { return _mobilLinkHost; }
			set { _mobilLinkHost = value; }
		}

		public int MobiLinkPort {
			get { return _mobilLinkPort; }
			set { _mobilLinkPort = value; }
		}

		public String MobiLinkUser {
			get { return _mobilLinkUser; }
			set { _mobilLinkUser = value; }
		}

		[System.ComponentModel.DefaultValue("HTTP")]
		public String MobiLinkStreamType {
			get { return _mobiLinkStreamType; }
			set { _mobiLinkStreamType = value; }
		}

		[System.ComponentModel.DefaultValue("")]
		public String MobiLinkStreamParams {
			get { return _mobiLinkStreamParams; }
			set { _mobiLinkStreamParams = value; }
		}

		public bool LaunchVerboseListener {
			get { return _launchVerboseListener; }
			set { _launchVerboseListener = value; }
				}

		/// <summary>
		/// Setting false overwrites the custom command and arguments with the defaults as they are
		/// computed at that moment; the arguments keep their ${...} placeholders. Setting true
		/// leaves the custom fields as they are.
		/// </summary>
		public bool UseCustomListenerLaunch {
			get { return _useCustomLaunch; }
			set
			{
				_useCustomLaunch = value;
				if (!_useCustomLaunch)
				{
					_customLaunchArguments = DefaultListenerLaunchArguments;
					_customLaunchCommand = DefaultListenerLaunchCommand;
				}
			}
		}

    [System.ComponentModel.DefaultValue(null)]
    public String[] LightweightPollKeys
    {
            // Returns a copy, so changing the array does not change the registry. Assign a new
            // array to replace the keys; assigning null gives an empty list.
            get { return (_lightweightPollKeys == null) ? (new String[0]) : _lightweightPollKeys.ToArray(); }
            set
            {
                _lightweightPollKeys = new List<String>();
                if (value != null) {
                    _lightweightPollKeys.AddRange(value);
		}
			}
		}

		[System.ComponentModel.DefaultValue(null)]
		public String[] DeviceTrackerAddresses {
      get { return (_deviceTrackerAddresses == null) ? (new String[0]) : _deviceTrackerAddresses.ToArray(); }
			set
			{
                _deviceTrackerAddresses = new List<String>();
                if (value != null) {
                    _deviceTrackerAddresses.AddRange(value);
        }
            }
        }

        public bool LaunchClientApplication {
		  get { return _launchClientApplication; }
		  set { _launchClientApplication = value; }
		}

		public String CustomListenerLaunchCommand {
			get { return _customLaunchCommand; }
			set { _customLaunchCommand = value; }
		}

		public String CustomListenerLaunchArguments {
			get { return _customLaunchArguments; }
			set { _customLaunchArguments = value; }
		}

		// Unregistered settings
		public String ListenerLaunchCommand {
			get {
				return UseCustomListenerLaunch ? CustomListenerLaunchCommand : DefaultListenerLaunchCommand; 
			}
		}

		/// <summary>
		/// This is the same file name the notification reader appends to its directory. Here it
		/// sits under FilePath, not ApplicationPath.
		/// </summary>
		public String SyncNotificationFile {
		  get {
        return FilePath + "\\SUPSyncNotify.dat";
      }
		}

		public String SyncLogFile {
			get { return ApplicationPath + "\\SUPSyncNotify.log"; }
		}

		public String DefaultListenerLaunchCommand {
			get { return ApplicationPath + "\\dblsn.exe"; }
		}

		/// <summary>
		/// Replacement values can hold placeholders themselves, as ${network.settings} holds
		/// ${mobilink.host}, and Dictionary order is not fixed. Three full passes therefore resolve
		/// nesting up to three levels, whatever order the keys come in. Example: host "h", port
		/// 2439, type "HTTP" and empty params turn ${network.settings} into -x
		/// "http(host=h;port=2439)".
		/// </summary>
		public String ListenerLaunchArguments {
			get
			{
				String rawArgs = UnfilteredListenerLaunchArguments;
				Dictionary<String, String> replacementMap = new Dictionary<String, String>();
				replacementMap.Add("${addresses.devicetracker}", ComponentAddressesDeviceTracker);
				replacementMap.Add("${network.settings}", ComponentNetworkSettings);
				replacementMap.Add("${listeners.devicetracker}", ComponentListenersDeviceTracker);
				replacementMap.Add("${listeners.pollkeys}", ComponentListenersPollKeys);
				replacementMap.Add("${listeners.shutdown}", ComponentListenersShutdownCommand);
				replacementMap.Add("${mobilink.host}", MobiLinkHost);
				replacementMap.Add("${mobilink.port}", "" + MobiLinkPort);
				replacementMap.Add("${mobilink.streamtype}", MobiLinkStreamType.ToLower());
				replacementMap.Add("${mobilink.streamparams}", MobiLinkStreamParams);
				replacementMap.Add("${mobilink.user}", MobiLinkUser);

				for (int i = 0; i < 3; ++i)
				{
					foreach (String key in replacementMap.Keys)
					{
						rawArgs = rawArgs.Replace(key, replacementMap[key]);
					}
				}

				return rawArgs;
			}
		}

		public String UnfilteredListenerLaunchArguments {
			get {
				return UseCustomListenerLaunch ? CustomListenerLaunchArguments : DefaultListenerLaunchArguments;
			}
		}

		/// <summary>
		/// Builds a template, not final text. With verbose on and a user set, it starts "-v2 -m -u
		/// ${mobilink.user} " followed by the five component placeholders. With neither, it starts
		/// straight with ${addresses.devicetracker}.
		/// </summary>
		public String DefaultListenerLaunchArguments {
			get {
				String retval = "";

				if (LaunchVerboseListener)
				{
					retval += "-v2 -m";
				}

				if (MobiLinkUser != null && !MobiLinkUser.Equals("")) {
					if (retval.Length > 0) {
						retval += " ";
					}
					retval += "-u ${mobilink.user}";
				}
				if (retval.Length > 0) {
					retval += " ";
				}
				retval += "${addresses.devicetracker}";
				retval += " ${network.settings}";
				retval += " ${listeners.devicetracker}";
				retval += " ${listeners.pollkeys}";
				retval += " ${listeners.shutdown}";

				return retval;
			}
		}

		private String ComponentNetworkSettings
		{
			get
			{
				String retval = "";
				retval = "-x \"${mobilink.streamtype}";
				retval += "(host=${mobilink.host};port=${mobilink.port}";
				// MobiLinkStreamParams must not be null here. Empty params add nothing; otherwise
				// they follow the port after a semicolon.
				if (MobiLinkStreamParams.Length > 0) {
					retval += ";${mobilink.streamparams}";
				}

				retval += ")\"";
				return retval;
			}
		}

		private String ComponentAddressesDeviceTracker
		{
			get
			{
				String retval = "";
				// Each address becomes -t+ "address", joined by single spaces. With no addresses
				// the result is an empty string.
				foreach (String address in DeviceTrackerAddresses)
				{
          if (retval.Length > 0) {
            retval += " ";
          }
          retval += "-t+ \"" + address + "\"";
        }

				return retval;
			}
		}

		private String ComponentListenersDeviceTracker
		{
			get
			{
				String retval = "";
				// Adds one listener that starts supsis_sync.exe with $message, but only when there
				// is at least one device tracker address.
				if (DeviceTrackerAddresses.Length > 0) {
          retval = retval + "-l \"action=start '" + ApplicationPath + "\\supsis_sync.exe' $message\"";
        }

        return retval;
			}
		}

		private String ComponentListenersPollKeys
		{
			get
			{
				String retval = "";
                if (LightweightPollKeys != null)
                {
				// Adds one lightweight-pull listener per key with poll_every=30, each running
				// supsis_sync.exe with $content. Each entry is followed by a space.
				foreach (String key in LightweightPollKeys)
				{
                        retval = retval + "-l \"poll_notifier=LIGHTWEIGHTPULL;poll_key=" + key +
                                 ";poll_every=30;action=run '" + ApplicationPath + "\\supsis_sync.exe' $content\"";
					if (retval.Length > 0) {
						retval += " ";
					}
				}
			}

			return retval;
		}
		}

		/// <summary>
		/// This listener runs a full dblsn shutdown when a message equal to ShutdownCommand
		/// arrives.
		/// </summary>
		private String ComponentListenersShutdownCommand
		{
			get
			{
				return "-l \"message=" + ShutdownCommand + ";action='dblsn full shutdown'\"";
			}
		}

		[System.ComponentModel.DefaultValue(null)]
		public String ShutdownCommand {
			get {
                // When none is set, the value is generated on first read as "SHUTDOWN_" plus a
                // non-negative random int. A value read from the file replaces it.
                if (_shutdownCommand == null)
				{
					_shutdownCommand = "SHUTDOWN_" + new Random().Next();
				}

				return _shutdownCommand;
			}
			set { _shutdownCommand = value; }
		}

		private static String GetDefaultConfigurationFile () {
			return GetFilePath () + "\\SUPSyncConfig.xml";
		}

		private static String GetDefaultAppPath () {
			// Turns the assembly's CodeBase URI into a local path and returns its directory. This
			// directory is also the default FilePath and holds the default config file.
			String codeBase = System.Reflection.Assembly.GetExecutingAssembly ().GetName ().CodeBase;
            Uri execURI = new Uri(codeBase);
			String execPath = execURI.LocalPath;
			String path = Path.GetDirectoryName (execPath);

			return path;
		}

    public static String GetFilePath () {
      return GetDefaultAppPath();
		}

    /// <summary>
    /// This config file inside FilePath is read and written when NewInstance follows a redirect.
    /// </summary>
    private String GetRedirectedConfigurationFile () {
      return FilePath + "\\SUPSyncConfig.xml";
        }
    }
}
