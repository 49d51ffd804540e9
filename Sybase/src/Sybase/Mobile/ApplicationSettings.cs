using System;
using Sybase.MessagingClientLib;

namespace Sybase.Mobile
{
    /// <summary>
    /// This class provides data access to the ApplicationSettings object
    /// </summary>
    public class ApplicationSettings
    {
        /// <summary>
        /// Volatile because readers may poll IsApplicationSettingsAvailable from another thread
        /// than the one that flips it in onConfigurationChange.
        /// </summary>
        private volatile bool isSettingsAvailable = false;
        /// <summary>
        /// Each of these three flags records that one of the settings needed for registration has
        /// arrived; all three must be true before the app counts as registered.
        /// </summary>
        private bool _e2eeKeyNotified = false;
        private bool _certificatesNotified = false;
        private bool _domainNotified = false;

        /// <summary>
        /// Seeds the three flags from values already stored, so an app restarted after registration
        /// is marked REGISTERED at once, with no wait for new notifications.
        /// </summary>
        internal ApplicationSettings()
        {
            string domainName = GetStringProperty(ConnectionPropertyType.DomainName);
            // An empty domain name counts as not yet received; only a non-empty value sets the
            // flag.
            if (domainName != null && domainName.Length > 0)
                _domainNotified = true;

            // For the key and the certificates, any non-null value counts, even an empty string.
            if (GetStringProperty(ConnectionPropertyType.Sync_E2EEncryptionKey) != null)
                _e2eeKeyNotified = true;

            if (GetStringProperty(ConnectionPropertyType.Sync_TrustedCertificates) != null)
                _certificatesNotified = true;

            if(_domainNotified && _e2eeKeyNotified && _certificatesNotified) 
            {
                isSettingsAvailable = true;
                // No callback fires here, unlike onConfigurationChange; the status is only set.
                Application.GetInstance().RegistrationStatus = RegistrationStatus.REGISTERED;
            }
        }

        /// <summary>
        /// Clears all flags so a later registration has to see all three settings again before
        /// IsApplicationSettingsAvailable returns true.
        /// </summary>
        internal void ResetIsRegistered() 
        {
            _e2eeKeyNotified = false;
            _certificatesNotified = false;
            _domainNotified = false;
            isSettingsAvailable = false;
        }

        public void onConfigurationChange(ConnectionPropertyType type)
        {
            // Once registered, further notifications are ignored, so the callback below fires at
            // most once per registration.
            if (Application.GetInstance().RegistrationStatus == RegistrationStatus.REGISTERED)
                return;
            // Any other property type leaves the flags unchanged but still runs the completion
            // check below.
            if (type == ConnectionPropertyType.Sync_E2EEncryptionKey)
                _e2eeKeyNotified = true;
            else if (type == ConnectionPropertyType.Sync_TrustedCertificates)
                _certificatesNotified = true;
            else if (type == ConnectionPropertyType.DomainName)
                _domainNotified = true;
            // The settings may arrive in any order; the third one to arrive completes
            // registration.
            if (_e2eeKeyNotified && _certificatesNotified && _domainNotified) 
            {
                isSettingsAvailable = true;
                Application.GetInstance().RegistrationStatus = RegistrationStatus.REGISTERED;
                // Error code 0 and an empty message mean success, as the callback contract
                // expects.
                Application.GetInstance().ApplicationCallback.OnRegistrationStatusChanged(RegistrationStatus.REGISTERED, 0, "");
            }
        }

        /// <summary>
        /// Gets a value indicating whether application settings are available.
        /// </summary>
        /// <returns>If the application settings are available, return true--else return false.</returns>
        public bool IsApplicationSettingsAvailable()
        {
            return isSettingsAvailable;
        }

        /// <summary>
        /// Checks application settings availability.
        /// If the settings are not available it will throw an exception.
        /// </summary>
        public void CheckApplicationSettingsAvailable()
        {
            // Callers use this as a guard before reading settings, so they fail fast with a coded
            // exception instead of getting nulls.
            if (!isSettingsAvailable)                                           // ApplicationSettings is not available
            {
                throw new ApplicationRuntimeException((int)ErrorCodes.MOBILE_APP_SETTINGS_NOT_AVALIABLE, "Application settings are not available");
            }
        }

        private object GetConfigProperty(ConnectionPropertyType type)
        {
            try
            {
                // Failures from the messaging layer are wrapped so callers only need to catch
                // ApplicationRuntimeException.
                return MessagingClient.GetInstance().GetConfigProperty(type.IntValue());
            }
            catch (MessagingClientException e)
            {
                throw new ApplicationRuntimeException((int)ErrorCodes.MOBILE_GET_APP_SETTINGS_PROPERTY_FAILED, "get Application settings property failed", e);
            }
        }

        private void SetConfigProperty(ConnectionPropertyType type, object propertyValue)
        {
            // Negative ids belong to properties kept outside the messaging client's config store,
            // such as the key, certificates and device id, so they are skipped.
            if (type.IntValue() < 0)
            {
                //Settings not supported by default, skip it.
                return;
            }
            try
            {
                MessagingClient.GetInstance().SetConfigProperty(type.IntValue(), propertyValue);
            }
            catch (MessagingClientException e)
            {
                throw new ApplicationRuntimeException((int)ErrorCodes.MOBILE_SET_APP_SETTINGS_PROPERTY_FAILED, "set Application settings property failed", e);
            }
        }

        /// <summary>
        /// Gets Application setting string property given the property type.
        /// Valid values of type are:
        ///        ConnectionPropertyType.Custom1
        ///        ConnectionPropertyType.Custom2
        ///        ConnectionPropertyType.Custom3
        ///        ConnectionPropertyType.Custom4
        ///        ConnectionPropertyType.DomainName
        ///        ConnectionPropertyType.Sync_URLSuffix
        ///        ConnectionPropertyType.Sync_TrustedCertificates
        ///        ConnectionPropertyType.Sync_E2EEncryptionKey
        ///        ConnectionPropertyType.DeviceId
        /// </summary>
        /// <param name="type">The property type.</param>             
        /// <returns>The property value.</returns>
        public string GetStringProperty(ConnectionPropertyType type)
        {
            // The key, the certificates and the device id are read from their own sources, because
            // their negative ids are not valid config property ids.
            if (type == ConnectionPropertyType.Sync_E2EEncryptionKey)
                return com.sybase.sup.client.sellario.SupHandler.Instance.GetSyncE2EEncryptionKey();

            if (type == ConnectionPropertyType.Sync_TrustedCertificates)
                return com.sybase.sup.client.sellario.SupHandler.Instance.GetSyncTrustedCertificates();

            if (type == ConnectionPropertyType.DeviceId)
            {
                return MessagingClient.GetInstance().GetDeviceID();
            }

            object propertyValue = GetConfigProperty(type);

            // A null value is returned as null; any non-string value raises a type error that
            // carries the property name as its argument.
            if (propertyValue == null || propertyValue is string)
                return (string)propertyValue;

            object[] args = new object[1];
            args[0] = type.ToString();
            throw new ApplicationRuntimeException((int)ErrorCodes.MOBILE_GET_APP_SETTINGS_PROPERTY_WRONG_TYPE_STRING, "The property " + type.ToString()
                    + " is not String type.", args);

        }

        /// <summary>
        /// Gets Application setting integer property given the property type.
        ///        ConnectionPropertyType.Sync_PortNumber
        ///        ConnectionPropertyType.PortNumber
        /// </summary>
        /// <param name="type">Property type.</param>
        /// <returns>The property value.</returns>
        public int? GetIntegerProperty(ConnectionPropertyType type)
        {
            object propertyValue = GetConfigProperty(type);

            // A boxed int matches int?, so both a plain int and a null pass; other types throw.
            if (propertyValue == null || propertyValue is int?)
                return (int?)propertyValue;

            object[] args = new object[1];
            args[0] = type.ToString();
            throw new ApplicationRuntimeException((int)ErrorCodes.MOBILE_GET_APP_SETTINGS_PROPERTY_WRONG_TYPE_INTEGER, "The property " + type.ToString()
                    + " is not Integer type.", args);

        }

        /// <summary>
        /// Gets Application setting boolean property given the property type.
        ///        ConnectionPropertyType.Sync_E2EEncryptionEnable
        /// </summary>
        /// <param name="type">Property type.</param>
        /// <returns>The property value.</returns>
        public bool? GetBooleanProperty(ConnectionPropertyType type)
        {
            object propertyValue = GetConfigProperty(type);

            // Same rule as GetIntegerProperty: null or a boxed bool passes, any other type throws.
            if (propertyValue == null || propertyValue is bool?)
                return (bool?)propertyValue;

            object[] args = new object[1];
            args[0] = type.ToString();
            throw new ApplicationRuntimeException((int)ErrorCodes.MOBILE_GET_APP_SETTINGS_PROPERTY_WRONG_TYPE_BOOLEAN, "The property " + type.ToString()
                    + " is not Boolean type.", args);

        }

        /// <summary>
        /// Gets the Custom1 application setting.
        /// </summary>
        public string Custom1
        {
            get
            {
                return GetStringProperty(ConnectionPropertyType.Custom1);
            }
        }

        /// <summary>
        /// Gets the Custom2 application setting.        
        /// </summary>
        public string Custom2
        {
            get
            {
                return GetStringProperty(ConnectionPropertyType.Custom2);
            }
        }

        /// <summary>
        /// Gets the Custom3 application setting.        
        /// </summary>
        public string Custom3
        {
            get
            {
                return GetStringProperty(ConnectionPropertyType.Custom3);
            }
        }

        /// <summary>
        ///  Gets the Custom4 application setting.        
        /// </summary>
        public string Custom4
        {
            get
            {
                return GetStringProperty(ConnectionPropertyType.Custom4);
            }
        }

        /// <summary>
        /// Gets the domain name for this settings.
        /// </summary>
        public string DomainName
        {
            get
            {
                return GetStringProperty(ConnectionPropertyType.DomainName);
            }
        }

        /// <summary>
        /// return the id for this connection
        /// </summary>
        public string ConnectionId
        {
            get
            {
                // Same source as GetStringProperty(ConnectionPropertyType.DeviceId).
                return MessagingClient.GetInstance().GetDeviceID();
            }
        }
    }

}
