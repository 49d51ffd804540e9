/*
 * Holds one set of sync connection settings: the profile id and name, credentials, package, sync
 * server host, port, stream parameters and type, encryption key, domain, Afaria channel, server
 * and ports, and a dirty flag. An instance is filled either all at once through the
 * eleven-argument constructor or one value at a time through the properties. Each property setter
 * except IsDirty passes its value to Guard.ArgumentNotNull before storing it. The fields do not
 * depend on each other, so any order of assignment gives the same result.
 */
using System;
using System.Reflection;

namespace Sybase.Persistence
{
    /*
     * Holds the settings used to connect to the sync server.
     */
    public class Connection
    {
        /// <summary>
        /// Field initializers are the defaults for the parameterless constructor. The full
        /// constructor overwrites every field except the Afaria ones and _isDirty.
        /// </summary>
        Guid _profileID = Guid.Empty;
        string _profileName = "DEFAULT";
        string _userName = "";
        string _password = "";
        string _package = "";
        /// <summary>
        /// The Afaria fields have no constructor parameters, so only their property setters can
        /// change these defaults.
        /// </summary>
        string _afariaChannelName = "SUP\\SUPStockChannel";
        string _afariaServer = "";
        int _afariaPort = 0;
        string _authorizationServer = "";
        int _authorizationServerPort = 0;
        string _domainName = "default";
        string _mlHost = "";
        /// <summary>
        /// The default port 2480 and stream type "http" match the defaults that
        /// ConnectionProfile.PortNumber and NetworkProtocol return when their properties are
        /// absent.
        /// </summary>
        int _mlPort = 2480;
        string _mlStreamParams = "";
        string _mlStreamType = "http";
        /// <summary>
        /// Unlike the other strings, the key starts as null, not "", so a default-constructed
        /// Connection reports no key at all.
        /// </summary>
        string _encryptKey = null;
        /// <summary>
        /// Nothing in this class raises this flag when a setter runs; callers set and clear it
        /// through IsDirty.
        /// </summary>
        bool _isDirty = false;

        /// <summary>
        /// Static, so every Connection shares one assembly reference.
        /// </summary>
        static Assembly _asm;

        public Connection()
        {
            // Only the first parameterless construction records the calling assembly; later ones
            // keep it, and the full constructor never sets it.
            if (_asm == null)
            {
                _asm = Assembly.GetCallingAssembly();
            }
        }

        /// <summary>
        /// Arguments are stored exactly as passed, with no Guard checks, so null strings can enter
        /// here but not through the setters.
        /// </summary>
        public Connection(Guid profileID, string profileName, string userName, string password, string package, string mlHost, int mlPort, String streamParam, string streamType, string encryptKey, string domainName)
        {
            _profileID = profileID;
            _profileName = profileName;
            _userName = userName;
            _password = password;
            _package = package;
            _mlHost = mlHost;
            _mlPort = mlPort;
            _mlStreamParams = streamParam;
            _mlStreamType = streamType;
            _encryptKey = encryptKey;
            _domainName = domainName;
        }

        /// <summary>
        /// Guid is a value type, so the Guard call in this setter sees a boxed value, and the name
        /// it passes is "Name".
        /// </summary>
        public Guid Id
        {
            get
            {
                return _profileID;
            }
            set
            {
                Guard.ArgumentNotNull(value, "Name");
                _profileID = value;
            }
        }

        public string Name
        {
            get
            {
                return _profileName;
            }
            set
            {
                Guard.ArgumentNotNull(value, "Name");
                _profileName = value;
            }
        }

        public string UserName
        {
            get
            {
                return _userName;
            }
            set
            {
                Guard.ArgumentNotNull(value, "UserName");
                _userName = value;
            }
        }

        public string Password
        {
            get
            {
                return _password;
            }
            set
            {
                Guard.ArgumentNotNull(value, "Password");
                _password = value;
            }
        }

        public string Package
        {
            get
            {
                return _package;
            }
            set
            {
                Guard.ArgumentNotNull(value, "Package");
                _package = value;
            }
        }

        public string MobiLinkHost
        {
            get
            {
                return _mlHost;
            }
            set
            {
                Guard.ArgumentNotNull(value, "MobiLinkHost");
                _mlHost = value;
            }
        }

        /// <summary>
        /// The port is stored as passed; the setter does not check its range, and 0 or a negative
        /// number is kept unchanged.
        /// </summary>
        public int MobiLinkPort
        {
            get
            {
                return _mlPort;
            }
            set
            {
                Guard.ArgumentNotNull(value, "MobiLinkPort");
                _mlPort = value;
            }
        }

        public string MobiLinkStreamParams
        {
            get
            {
                return _mlStreamParams;
            }
            set
            {
                Guard.ArgumentNotNull(value, "MobiLinkStreamParams");
                _mlStreamParams = value;
            }
        }

        public string MobiLinkStreamType
        {
            get
            {
                return _mlStreamType;
            }
            set
            {
                Guard.ArgumentNotNull(value, "MobiLinkStreamType");
                _mlStreamType = value;
            }
        }

        /// <summary>
        /// The getter can still return null when no key was ever set, because of the field's
        /// initial value.
        /// </summary>
        public string EncryptionKey
        {
            get
            {
                return _encryptKey;
            }
            set
            {
                Guard.ArgumentNotNull(value, "EncryptionKey");
                _encryptKey = value;
            }
        }

        public string AfariaChannelName
        {
            get
            {
                return _afariaChannelName;
            }
            set
            {
                Guard.ArgumentNotNull(value, "AfariaChannelName");
                _afariaChannelName = value;
            }
        }

        public string AfariaServer
        {
            get
            {
                return _afariaServer;
            }
            set
            {
                Guard.ArgumentNotNull(value, "AfariaServer");
                _afariaServer = value;
            }
        }

        /// <summary>
        /// Both Afaria port fields default to 0, unlike MobiLinkPort, which defaults to 2480.
        /// </summary>
        public int AfariaPort
        {
            get
            {
                return _afariaPort;
            }
            set
            {
                Guard.ArgumentNotNull(value, "AfariaPort");
                _afariaPort = value;
            }
        }

        public string AfariaAuthorizationServer
        {
            get
            {
                return _authorizationServer;
            }
            set
            {
                Guard.ArgumentNotNull(value, "AfariaAuthorizationServer");
                _authorizationServer = value;
            }
        }

        public int AfariaAuthorizationPort
        {
            get
            {
                return _authorizationServerPort;
            }
            set
            {
                Guard.ArgumentNotNull(value, "AfariaAuthorizationPort");
                _authorizationServerPort = value;
            }
        }

        public string DomainName
        {
            get
            {
                return _domainName;
            }
            set
            {
                Guard.ArgumentNotNull(value, "DomainName");
                _domainName = value;
            }
        }

        /// <summary>
        /// This is the only setter without a Guard call, and the only member that writes _isDirty.
        /// </summary>
        public bool IsDirty
        {
            get
            {
                return _isDirty;
            }
            set
            {
                _isDirty = value;
            }
        }
    }
}
