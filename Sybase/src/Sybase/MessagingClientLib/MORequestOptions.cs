using System;

namespace Sybase.MessagingClientLib
{
    /// <summary>
    /// MoRequestOptions
    /// Instances of this class are used to specify options for message creation.
    /// </summary>
    public class MORequestOptions
    {
         #region Properties

        /// <summary>
        /// MORequestOptions constructor
        /// This constructor initializes the options with the default values.
        /// </summary>
        public MORequestOptions()
        {
            // Defaults: no timeout value set, handle 0, synchronous call, empty strings;
            // SupRequestId alone stays null.
            m_iClientTimeout = 0;
            m_iRequestHandle = 0;
            m_eCommand = enumCommand.cmdInvokeWait;
            m_sAsyncObjectName = "";
            m_sSapPassport = "";
            m_bNoAuthRequest = false;
        }

        /// <summary>
        /// The timeout in seconds to wait for a response from the server.
        /// </summary>
        public int ClientTimeout
        {
            get { return m_iClientTimeout; }
            set { m_iClientTimeout = value; }
        }
        /// <summary>
        /// A unique number of use to the client application.
        /// The message handle is used by the system to keep track of the object, but any number
        /// may be set on this property.  It serves as an adjunct to or replacement for an application
        /// state object.
        /// </summary>
        public int RequestHandle
        {
            get { return m_iRequestHandle; }
            set { m_iRequestHandle = value; }
        }

        /// <summary>
        /// cmdInvokeAsync or cmdInvokeWait are the 2 valid options.
        /// If cmdInvokeAsync is specified, then you must also specify AsyncObjectName
        /// </summary>
        public enumCommand Command
        {
            get { return m_eCommand; }
            set { m_eCommand = value; }
        }

        /// <summary>
        /// This property is required if Command is set to cmdInvokeAsync.
        /// This is a string that is passed back to the callback
        /// to facilitate correlation with the request.  It is incumbent on the
        /// developer to manage the resource allocated to the memory that this
        /// value references.  Make sure this object lives for the duration
        /// of the request and is destroyed thereafter.
        /// </summary>
        public String AsyncObjectName
        {
            get { return m_sAsyncObjectName; }
            set { m_sAsyncObjectName = value; }
        }

        /// <summary>
        /// Applicable when SAP-SUP feature is activated
        /// 
        /// If true, will establish a secure connection with SUP server
        /// but will not send user's device credentials on the http header,
        /// letting the AUP layers to handle the authentication/authorization
        /// </summary>
        public Boolean NoAuthRequest
        {
            get { return m_bNoAuthRequest; }
            set { m_bNoAuthRequest = value; }
        }

        /// <summary>
        /// Applicable when SAP-SUP feature is activated
        /// 
        /// Custom string identifier to correlate SUP request to
        /// SAP request on http header
        /// </summary>
        public String SupRequestId
        {
            get { return m_sSupRequestId; }
            set { m_sSupRequestId = value; }
        }

        /// <summary>
        /// Applicable when SAP-SUP feature is activated
        /// 
        /// SAP passport authentication blob
        /// </summary>
        public String SapPassport
        {
            get { return m_sSapPassport; }
            set { 
                // A null passport is stored as an empty string, so isSapPassportSet treats null
                // and empty the same.
                if (value == null)
                m_sSapPassport = "";
            else
                m_sSapPassport = value;
            }
        }

        public bool isSapPassportSet()
        {
            // The null test is kept though the setter never stores null; SupRequestId has no such
            // normalisation and can be null.
            return (m_sSapPassport != null && m_sSapPassport.Length > 0);
        }

        public bool isSupRequestIdSet()
        {
            return (m_sSupRequestId != null && m_sSupRequestId.Length > 0);
        }

        #endregion

        #region Data Members

        private enumCommand m_eCommand;
        private int m_iClientTimeout;
        private int m_iRequestHandle;
        private String m_sAsyncObjectName;
        private Boolean m_bNoAuthRequest;
        private String m_sSupRequestId;
        private String m_sSapPassport;
        #endregion
    }
}
