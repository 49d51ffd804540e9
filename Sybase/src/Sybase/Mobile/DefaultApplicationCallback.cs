using Sybase.Collections;

namespace Sybase.Mobile
{
    /// <summary>
    /// Default implementation class for IApplicationCallback.
    /// </summary>
    public class DefaultApplicationCallback:IApplicationCallback
    {
        /// <summary>
        /// Called when device condition changed.
        /// </summary>
        /// <param name="condition">Current condition.</param>
        public virtual void OnDeviceConditionChanged(int condition)
        {
            // do nothing
        }	
	
        /// <summary>
        /// Called when application settings changed.
        /// </summary>
        /// <param name="nameList">The list of changed settings.</param> 
        public virtual void OnApplicationSettingsChanged(StringList nameList)
        {
            // do nothing
        }

        /// <summary>
        /// Called when connection status changed to CONNECTED, DISCONNECTED, CONNECTING, DISCONNECTING, CONNECTION_ERROR.
        /// </summary>
        /// <param name="connectionStatus">Current connection status.</param>
        /// <param name="errorCode">Error code if connection status is CONNECTION_ERROR, else 0.</param>
        /// <param name="errorMessage">Error message if connection status is CONNECTION_ERROR, else empty string "".</param>
        public virtual void OnConnectionStatusChanged(int connectionStatus, int errorCode, string errorMessage)
        {
            // do nothing
        }

        /// <summary>
        /// Called when registration status changed to REGISTERED, UNREGISTERED, REGISTERING, UNREGISTERING, 
        /// and REGISTRATION_ERROR.
        /// </summary>
        /// <param name="registrationStatus">Current registration status.</param>
        /// <param name="errorCode">Error code if registration status is REGISTRATION_ERROR, else 0;</param>
        /// <param name="errorMessage">Error message if registration_status is REGISTRATION_ERROR, else empty string "".</param>
        public virtual void OnRegistrationStatusChanged(int registrationStatus, int errorCode, string errorMessage)
        {
            // do nothing
        }

        /// <summary>
        /// Called when Http request or upload or upgrade from server got error.
        /// </summary>
        /// <param name="errorCode">Error code.</param>
        /// <param name="errorMessage">Error message.</param>
        /// <param name="responseHeaders">Response header of the exchange if pertinent, null otherwise.</param>
        public virtual void OnHttpCommunicationError(int errorCode, string errorMessage, StringProperties responseHeaders)
        {
            // do nothing
        }

        /// <summary>
        /// Called when customization bundle finished receiving.
        /// </summary>
        /// <param name="customizationBundleID">The customization bundle id.</param>
        /// <param name="errorCode">Error code of download customization bundle, 0 for success.</param>
        /// <param name="errorMessage">Error message of download customization bundle, empty string for success</param>
        public virtual void OnCustomizationBundleDownloadComplete(string customizationBundleID, int errorCode, string errorMessage)
        {
            // do nothing
        }
    }

}
