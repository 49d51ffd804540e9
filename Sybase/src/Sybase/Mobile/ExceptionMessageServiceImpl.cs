/*
 * Looks up the text of an error message for a numeric error code in resources named
 * SUPErrorMessage. It tries resource files in the assembly's directory first, then resources built
 * into the assembly. Each lookup creates a new ResourceManager and swallows every exception, so a
 * missing message comes back as null and callers must handle that.
 */
using System;
using System.IO;
using System.Reflection;
using System.Resources;
using Sybase.Mobile.Framework;

namespace Sybase.Mobile {
    public class ExceptionMessageServiceImpl:IExceptionMessageService {
        /// <summary>
        /// Created once, when the class is first used, and GetInstance returns this same object
        /// every time.
        /// </summary>
        private static ExceptionMessageServiceImpl _instance = new ExceptionMessageServiceImpl();
        public static ExceptionMessageServiceImpl GetInstance() {
            return _instance;
        }

        public String GetMessage(int errorCode) {
            String msg = null;
            try {
                // The key is the letter E followed by the decimal code, so error code 1234 looks
                // up the string named E1234.
                String msgKey = "E" + errorCode;
                String baseName = "SUPErrorMessage";
                Assembly curAssembly = typeof (ExceptionMessageServiceImpl).Assembly;
                // CodeBase gives the assembly's location as a URI, and its directory is where the
                // file-based lookup searches for SUPErrorMessage resource files.
                String appPath = Path.GetDirectoryName(curAssembly.GetName().CodeBase);
                ResourceManager resManager = ResourceManager.CreateFileBasedResourceManager(baseName, appPath, null);
                try {
                    msg = resManager.GetString(msgKey);
                }
                catch (Exception) {
                    //do nothing
                }
                if (msg == null) // Can't find resource file outside of resource, loading from resource again.
                {
                    // If the file lookup finds nothing, the same base name is looked up in the
                    // resources built into this assembly.
                    resManager = new ResourceManager(baseName, curAssembly);
                    try {
                        msg = resManager.GetString(msgKey);
                    }
                    catch (Exception) {
                        //do nothing
                    }
                }
            }
            catch (Exception) {
                //do nothing
            }
            return msg;
        }

        public String GetMessage(int errorCode, String localeName) {
            String msg = null;
            try {
                // An unknown or invalid locale name throws here. The outer catch absorbs it, so
                // the method returns null instead of using another culture.
                var cultureInfo = new System.Globalization.CultureInfo(localeName);
                String msgKey = "E" + errorCode;
                String baseName = "SUPErrorMessage";
                Assembly curAssembly = typeof (ExceptionMessageServiceImpl).Assembly;
                String appPath = Path.GetDirectoryName(curAssembly.GetName().CodeBase);
                ResourceManager resManager = ResourceManager.CreateFileBasedResourceManager(baseName, appPath, null);
                try {
                    msg = resManager.GetString(msgKey, cultureInfo);
                }
                catch (Exception) {
                    //do nothing
                }
                if (msg == null) // Can't find resource file outside of resource, loading from resource again.
                {
                    resManager = new ResourceManager(baseName, curAssembly);
                    try {
                        msg = resManager.GetString(msgKey, cultureInfo);
                    }
                    catch (Exception) {
                        //do nothing
                    }
                }
            }
            catch (Exception) {
                //do nothing
            }
            return msg;
        }
    }
}
