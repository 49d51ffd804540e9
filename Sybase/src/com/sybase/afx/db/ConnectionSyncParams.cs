namespace com.sybase.afx.db {
    /// <summary>
    /// Connection synchronization params. 
    /// </summary>
    public class ConnectionSyncParams {
        /// <summary>
        /// Partial download handling option
        /// </summary>
        private bool _KeepPartialDownload;

        /// <summary>
        /// Partial download handling option
        /// </summary>
        private bool _ResumePartialDownload;

        /// <summary>
        /// Synchronize the request using HTTPS protocal.
        /// </summary>
        private bool _isHttps;

        /// <summary>
        /// Version. 
        /// </summary>
        private string _version;

        /// <summary>
        /// User name. 
        /// </summary>
        private string _userName;

        /// <summary>
        /// Password.
        /// </summary>
        private string _password;

        /// <summary>
        /// Stream parameters. 
        /// </summary>
        private string _streamParms;

        /// <summary>
        /// Publications. 
        /// </summary>
        private string _publications;

        /// <summary>
        /// User-defined parameters passed to MobiLink Synchronization
        /// </summary>
        private string _additionalParams;

        /// <summary>
        /// Array of authentication parameters of Strings to pass to MobiLink upon client authentication.
        /// </summary>
        private string[] _authenticationParms;

        /// <summary>
        /// <code>uploadOnly</code>
        /// </summary>
        private bool _uploadOnly = false;

        /// <summary>
        /// Both partial-download flags are stored here and passed on without any check between
        /// them.
        /// </summary>
        public bool KeepPartialDownload
        {
            get { return _KeepPartialDownload; }
            set { _KeepPartialDownload = value; }
        }

        public bool ResumePartialDownload
        {
            get { return _ResumePartialDownload; }
            set { _ResumePartialDownload = value; }
        }

        /// <summary>
        /// Defaults to false, so sync uploads and downloads unless this is set.
        /// </summary>
        public bool UploadOnly {
            get {
                return _uploadOnly;
            }
            set {
                this._uploadOnly = value;
            }
        }

        public bool IsHttps {
            get {
                return _isHttps;
            }
            set {
                _isHttps = value;
            }
        }

        public string Version {
            get {
                return _version;
            }
            set {
                _version = value;
            }
        }

        public string UserName {
            get {
                return _userName;
            }
            set {
                _userName = value;
            }
        }

        /// <summary>
        /// Held as plain text in memory for as long as this object lives.
        /// </summary>
        public string Password {
            get {
                return _password;
            }
            set {
                _password = value;
            }
        }

        public string StreamParms {
            get {
                return _streamParms;
            }
            set {
                _streamParms = value;
            }
        }

        public string Publications {
            get {
                return _publications;
            }
            set {
                _publications = value;
            }
        }

        /// <summary>
        /// The array is stored by reference, so later changes by the caller are seen here.
        /// </summary>
        public string[] AuthenticationParms {
            get {
                return _authenticationParms;
            }
            set {
                _authenticationParms = value;
            }
        }

        /// <summary>
        /// Kept as one string; this class does not parse or check it.
        /// </summary>
        public string AdditionalParams {
            get {
                return _additionalParams;
            }
            set {
                _additionalParams = value;
            }
        }
    }
}
