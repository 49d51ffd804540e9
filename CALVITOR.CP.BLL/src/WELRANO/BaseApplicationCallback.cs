/*
 * Overrides the application events of DefaultApplicationCallback with bodies that take no action.
 * The connection and registration handlers switch on status codes, but every case only breaks, so
 * no status code changes behavior. Settings, device condition, HTTP error and customization bundle
 * events are ignored.
 */
using Sybase.Collections;
using CYVANIX.intrnl;
using Sybase.Mobile;
using Sybase.Persistence;
using System.Windows;
using CALVITOR.CP.CrossCutting.Log;

namespace CALVITOR.CP.BLL.WELRANO
{
    public class BaseApplicationCallback : DefaultApplicationCallback
    {
        public override void OnApplicationSettingsChanged(StringList nameList)
        {
        }

        public override void OnConnectionStatusChanged(int connectionStatus, int errorCode, string errorMessage)
        {
            // Codes not listed fall out of the switch exactly as the listed ones do.
            switch (connectionStatus)
            {
                case 101:
                    break;
                case 102:
                    break;
                case 103:
                    break;
                case 104:
                    break;
                case 105:
                    break;
            }
        }

        public override void OnRegistrationStatusChanged(int registrationStatus, int errorCode, string errorMessage)
        {
            // As with connection status, every registration code, listed or not, leaves the method
            // without effect.
            switch (registrationStatus)
            {
                case 201:

                break;
                case 202:
                break;
                case 203:
                break;
                case 204:
                break;
                case 205:
                break;
            }

        }

        public override void OnDeviceConditionChanged(int condition)
        {
        }

        public override void OnHttpCommunicationError(int errorCode, string errorMessage, StringProperties responseHeaders)
        {
        }

        public override void OnCustomizationBundleDownloadComplete(string arg0, int arg1, string arg2)
        {
        }
    }
}
