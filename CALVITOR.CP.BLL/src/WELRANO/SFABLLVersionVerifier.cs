/*
 * Compares the entry assembly's version with the semicolon-separated list stored in setup key
 * CALVITOR_VERSION_WIN_MULT and returns a message key. It returns "" when the list is empty or any
 * entry matches exactly. Otherwise each entry is compared part by part, and the last entry in the
 * list decides the result.
 */
using Sybase.Collections;
using Sybase.Mobile;
using Sybase.Persistence;
using System;
using System.Reflection;
namespace CALVITOR.CP.BLL.WELRANO {
    public static class SFABLLVersionVerifier {
        public static String IsDiffVersion() {
            var returnString = "";
            var currentVersion = Assembly.GetEntryAssembly().GetName().Version.ToString();

            var allowVersionString = new SFABLLSetup().FindFirstKey("CALVITOR_VERSION_WIN_MULT");

            if (String.IsNullOrEmpty(allowVersionString)) {
                return returnString;
            }

            foreach (var singleVersion in allowVersionString.Split(';')) {
                if (singleVersion.Equals(currentVersion)) {
                    return "";
                }
            }

            foreach (var singleVersion in allowVersionString.Split(';')) {

                var allowVersion = singleVersion.Split('.');
                var originCurrentVersion = currentVersion.Split('.');

                if (!allowVersion[0].Equals(originCurrentVersion[0])) {
                    returnString = "CALVITOR_VERSION_MSG1";
                }
                // Chained to the major check, so a major mismatch is kept even when the
                // minor part also differs.
                else if (!allowVersion[1].Equals(originCurrentVersion[1])) {
                    returnString = "CALVITOR_VERSION_MSG2";
                } else if (!allowVersion[2].Equals(originCurrentVersion[2])) {
                    returnString = "CALVITOR_VERSION_MSG3";
                } else if (!allowVersion[3].Equals(originCurrentVersion[3])) {
                    returnString = "CALVITOR_VERSION_MSG4_TEMP";
                }

            }
            return returnString;
        }
    }

}
