/*
 * Keeps client bookkeeping as values under one current-user registry key. These are a cid counter,
 * one "dbf." value per cid naming a database path, one "encrypt." value per cid holding an
 * encryption key, and connection and storage status values that are only read here. RegisterDbPath
 * and OnDeleteDatabase both run under one static lock, so allocating a cid and rewriting or
 * deleting path mappings don't interleave. Most accessors create the key when it is missing and
 * wrap registry failures in a persistence exception with code 21034, while the device status
 * readers fall back to default enum values instead. Two readers look up install paths under the
 * local-machine hive.
 */
namespace com.sybase.sup.client.sellario
{
	using System;
	using System.Data;
	using System.Reflection;
	using System.IO;
	using System.Threading;
	
	using Win32Host;
	using com.sybase.afx.db;
	using com.sybase.afx.util;
	using com.sybase.afx.json;
    using Sybase.Persistence;
    using System.Collections.Generic;

    public class RegistryUtil
    {
        /// <summary>
        /// Error code carried by every persistence exception thrown from this class.
        /// </summary>
        private const int FAIL_IN_REGISTRY = 21034;

        /// <summary>
        /// Static, so a single lock guards cid allocation and path-mapping deletion for all
        /// callers.
        /// </summary>
        private static MutexLock _registryLock = new MutexLock();

        private static int GetCurrentCid()
        {
            RegistryKey rKey = null;
            int currentCid = 0;
            Object oCid;
            try
            {
                // Opened writable because a missing counter value is seeded below.
                rKey = Registry.CurrentUser.OpenSubKey("SOFTWARE\\OneBridge", true);

                if (rKey == null)
                {
                    rKey = Registry.CurrentUser.CreateSubKey("SOFTWARE\\OneBridge");
                }

                oCid = rKey.GetValue("com.sybase.sup.client.sellario.cid");
                if (oCid == null)
                {
                    // A fresh registry gets the counter stored as the string "0", and 0 is
                    // returned.
                    rKey.SetValue("com.sybase.sup.client.sellario.cid", currentCid.ToString());
                }
                else
                {
                    // The counter is stored as decimal text; unparsable text lands in the catch
                    // and becomes the wrapped exception.
                    currentCid = int.Parse(oCid.ToString());
                }
                rKey.Close();
                return currentCid;
            }
            catch (Exception ex)
            {
                Object[] parameters = new Object[] { "GetCurrentCid" };
                throw new PersistenceException(FAIL_IN_REGISTRY, "GetCurrentCid, Registry accessing exception.", parameters, ex);
            }
        }

        private static int IncrementCid()
        {
            // For example, a stored 4 gives 5, and a stored 2147483646 gives 2147483647, which
            // equals MAX_SUBMIT_ID and wraps to 1.
            int newCid = GetCurrentCid() + 1;
            if (newCid >= SubmitIdGenerator.MAX_SUBMIT_ID)
            {
                newCid = 1;
            }
            RegistryKey rKey = null;
            try
            {
                // Relies on the key existing, which the GetCurrentCid call just above ensures by
                // creating it if needed.
                rKey = Registry.CurrentUser.OpenSubKey("SOFTWARE\\OneBridge", true);
                rKey.SetValue("com.sybase.sup.client.sellario.cid", newCid.ToString());
                rKey.Close();
                return newCid;
            }
            catch (Exception ex)
            {
                Object[] parameters = new Object[] { "IncrementCid" };
                throw new PersistenceException(FAIL_IN_REGISTRY, "IncrementCid, Registry accessing exception.", parameters, ex);
            }
        }

        /// <summary>
        /// Makes dbPath belong to this cid alone, because any other "dbf." value holding the same
        /// path is deleted before the new one is written. For example, with "dbf.3" naming a path,
        /// registering that path again as cid 4 removes "dbf.3" and writes "dbf.4".
        /// </summary>
        private static void SetDbPath(int cid, String dbPath)
        {
            RegistryKey rKey = null;
            try
            {
                rKey = Registry.CurrentUser.OpenSubKey("SOFTWARE\\OneBridge", true);

                if (rKey == null)
                {
                    rKey = Registry.CurrentUser.CreateSubKey("SOFTWARE\\OneBridge");
                }
                String[] valueNames = rKey.GetValueNames();
                for (int i = 0; i < valueNames.Length; i++)
                {
                    // The path comparison is exact, case-sensitive text equality.
                    if (valueNames[i].StartsWith("com.sybase.sup.client.sellario.dbf.") && rKey.GetValue(valueNames[i]).ToString().Equals(dbPath))
                    {
                        rKey.DeleteValue(valueNames[i]);
                    }
                }
                rKey.SetValue("com.sybase.sup.client.sellario.dbf." + cid.ToString(), dbPath);
                rKey.Close();
            }
            catch (Exception ex)
            {
                Object[] parameters = new Object[] { "SetDbPath" };
                throw new PersistenceException(FAIL_IN_REGISTRY, "SetDbPath, Registry accessing exception.", parameters, ex);
            }
        }

        /// <summary>
        /// The lock is released even if either step throws.
        /// </summary>
        public static int RegisterDbPath(String dbPath)
        {
            _registryLock.Lock();
            try
            {
                // Allocating the cid and recording the path happen under the same lock, so two
                // callers can't both record paths under one new cid.
                int rCid = IncrementCid();
                SetDbPath(rCid, dbPath);
                return rCid;
            }
            finally
            {
                _registryLock.UnLock();
            }
        }

        /// <summary>
        /// Returns an empty string when no path is stored for the cid, which is the case
        /// OnDeleteDatabase tests for.
        /// </summary>
        public static String GetDbPath(long cid)
        {
            RegistryKey rKey = null;
            String dbPath = null;
            try
            {
                rKey = Registry.CurrentUser.OpenSubKey("SOFTWARE\\OneBridge", true);

                if (rKey == null)
                {
                    rKey = Registry.CurrentUser.CreateSubKey("SOFTWARE\\OneBridge");
                }

                dbPath = rKey.GetValue("com.sybase.sup.client.sellario.dbf." + cid.ToString(), "").ToString();
                rKey.Close();
                return dbPath;
            }
            catch (Exception ex)
            {
                Object[] parameters = new Object[] { "GetDbPath" };
                throw new PersistenceException(FAIL_IN_REGISTRY, "GetDbPath, Registry accessing exception.", parameters, ex);
            }
        }

        /// <summary>
        /// Sends a close command for one cid only when the named messaging process is running;
        /// otherwise the notice is skipped, not queued.
        /// </summary>
        private static void NotifyClose(int cid)
        {
            if (ProcessUtil.isRunning("MOMessaging.exe"))
            {
                JsonMessage closeMessage = new JsonMessage();
                JsonObject headers = closeMessage.GetHeaders();
                // The header carries the cid being closed and closeCmd set to true; the content is
                // an empty object.
                headers.Put("cid", cid);
                headers.Put("closeCmd", true);
                JsonObject jsonObject = new JsonObject();
                closeMessage.SetContent(jsonObject);
                IPCSender.SendMessage(closeMessage);
            }
        }

        /// <summary>
        /// Unregisters the database behind conn. It looks up the path for that cid, deletes every
        /// "dbf." value holding that same path (not only the one for that cid), and sends a close
        /// notice to each cid removed. With no stored path for the cid, nothing is deleted or sent.
        /// </summary>
        public static void OnDeleteDatabase(ConnectionWrapper conn)
        {
            _registryLock.Lock();
            try
            {
            int currentDbCid = SubmitIdGenerator.loadCid(conn);
            String deleteDbPath = RegistryUtil.GetDbPath(currentDbCid);
            List<int> cids = new List<int>();
            // delete DB path on Reigstry
            if (!string.IsNullOrEmpty(deleteDbPath))
            {
                RegistryKey rKey = null;
                object cidstr;
                try
                {
                    rKey = Registry.CurrentUser.OpenSubKey("SOFTWARE\\OneBridge", true);
                    if (rKey == null)
                    {
                        rKey = Registry.CurrentUser.CreateSubKey("SOFTWARE\\OneBridge");
                    }
                    String[] valueNames = rKey.GetValueNames();
                    for (int i = 0; i < valueNames.Length; i++)
                    {
                        cidstr = rKey.GetValue(valueNames[i]);
                        // The null check skips values with no readable data, so ToString is never
                        // called on null.
                        if (valueNames[i].StartsWith("com.sybase.sup.client.sellario.dbf.") && cidstr != null && cidstr.ToString().Equals(deleteDbPath))
                        {
                            rKey.DeleteValue(valueNames[i]);
                            // The cid is parsed from the text after the "dbf." prefix; for
                            // example, a name ending in "dbf.12" gives 12.
                            cids.Add(int.Parse(valueNames[i].Substring("com.sybase.sup.client.sellario.dbf.".Length)));
                        }
                    }
                    rKey.Close();
                }
                catch (Exception ex)
                {
                    Object[] parameters = new Object[] { "OnDeleteDatabase" };
                    throw new PersistenceException(FAIL_IN_REGISTRY, "OnDeleteDatabase, Registry accessing exception.", parameters, ex);
                }
            }
            // notify closed DB CIDs
            foreach (int cid in cids)
            {
                // Notices go out after the key is closed but while the lock is still held.
                NotifyClose(cid);
            }
            }
            finally
            {
                _registryLock.UnLock();
            }
        }

        public static String GetBaseDir()
        {
            // The calling assembly, not this class, decides which directory is returned.
            String baseDir = Path.GetDirectoryName(Assembly.GetCallingAssembly().GetName().CodeBase);
            // Only the exact prefixes "file:\" and "FILE:\" are removed as text; for example,
            // "file:\Apps\Bin" becomes "Apps\Bin".
            if (baseDir.StartsWith("file:\\") || baseDir.StartsWith("FILE:\\"))
                baseDir = baseDir.Substring("file:\\".Length);
            // A code base without the Windows form ("file:/opt/app") gives the program's folder.
            else if (baseDir.StartsWith("file:"))
                baseDir = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar);
            return baseDir;//Bin Directory
        }

        public static String GetBinDirectory()
		{
			String path = "software\\Sybase\\Sybase Messaging Server";
			String key = "BinPath";
			// Returns an empty string when this local-machine key is absent.
			RegistryKey driverKey = Registry.LocalMachine.OpenSubKey(path);
			String result = "";
			if (driverKey != null)
			{
				result = (String)driverKey.GetValue(key);
            }
            return result;
		}

        public static DeviceConnectionType GetDeviceConnectionType()
        {
            RegistryKey rKey = null;
            try
            {
                rKey = Registry.CurrentUser.OpenSubKey("SOFTWARE\\OneBridge", true);

                if (rKey == null)
                {
                    rKey = Registry.CurrentUser.CreateSubKey("SOFTWARE\\OneBridge");
                }
                
                Object value = rKey.GetValue("sellario_connection_type");

                rKey.Close();
                // A stored "2" casts to the enum member with value 2; a missing value or
                // non-numeric text falls to the catch.
                return (DeviceConnectionType)int.Parse(value.ToString());
            }
            catch (Exception)
            {
                // Any failure, including opening or creating the key, returns this value instead
                // of throwing.
                return DeviceConnectionType.UNINITIALIZED;
            }
        }

        public static DeviceStatus GetDeviceStatus()
        {
            RegistryKey rKey = null;
            try
            {
                rKey = Registry.CurrentUser.OpenSubKey("SOFTWARE\\OneBridge", true);

                if (rKey == null)
                {
                    rKey = Registry.CurrentUser.CreateSubKey("SOFTWARE\\OneBridge");
                }
                
                Object value = rKey.GetValue("sellario_connection_status");
                
                rKey.Close();
                // Reads the same status value that GetDeviceMemoryStatus also passes back through
                // connStatus.
                return (DeviceStatus)int.Parse(value.ToString());
            }
            catch (Exception)
            {
                return DeviceStatus.UNINITIALIZED;
            }
        }

        /// <summary>
        /// Any missing or unparsable value returns SELLARIO_DEVICE_NORMAL. The ref arguments may then be
        /// only partly filled, in the order they are read.
        /// </summary>
        public static DeviceMemoryStatus GetDeviceMemoryStatus(ref int connStatus, ref int connType, ref int errorCode, ref string errorMessage)
        {
            RegistryKey rKey = null;
            int deviceStatus = 0;
            try
            {
                rKey = Registry.CurrentUser.OpenSubKey("SOFTWARE\\OneBridge", true);
                if (rKey == null)
                {
                    rKey = Registry.CurrentUser.CreateSubKey("SOFTWARE\\OneBridge");
                }

                Object value = rKey.GetValue("sellario_device_storage_status");
                // The storage value is read first, so if it is missing, none of the ref arguments
                // change.
                deviceStatus = int.Parse(value.ToString());
                
                value = rKey.GetValue("sellario_connection_status");
                connStatus = int.Parse(value.ToString());
                value = rKey.GetValue("sellario_connection_type");
                connType = int.Parse(value.ToString());
                value = rKey.GetValue("sellario_connection_errcode");
                errorCode = int.Parse(value.ToString());
                value = rKey.GetValue("sellario_connection_errmsg");
                // The storage status is returned as the enum, while the four connection values go
                // back through the ref arguments.
                errorMessage = value.ToString();

                rKey.Close();
                return (DeviceMemoryStatus)deviceStatus;
            }
            catch (Exception)
            {
                return DeviceMemoryStatus.SELLARIO_DEVICE_NORMAL;
            }
        }

        /// <summary>
        /// Looks under the native local-machine path first. Only if that key is absent does it look
        /// under the Wow6432Node path, where keys of a 32-bit install appear on 64-bit Windows. It
        /// returns an empty string if neither key exists.
        /// </summary>
        public static String GetDjcHome()
        {
            String djcHome = "";
            RegistryKey driverKey = Registry.LocalMachine.OpenSubKey("software\\Sybase\\Sybase Messaging Server");
            if (driverKey != null)
            {
                djcHome = (String)driverKey.GetValue("DJC_HOME");
            }
            else
            {
                driverKey = Registry.LocalMachine.OpenSubKey("software\\Wow6432Node\\Sybase\\Sybase Messaging Server");
                if (driverKey != null)
                {
                    djcHome = (String)driverKey.GetValue("DJC_HOME");
                }
            }
            return djcHome;
        }

        // used to pass the client db encryption key to MOCA, which creates a SUP client connection for server-authored messages
        public static void TransferDBEncryKeyToMOCA(int cid, string encryKey)
        {
            // A null key writes nothing and leaves any earlier value for this cid in place.
            if (encryKey == null)
            {
                return;
            }
            RegistryKey rKey = null;
            try
            {
                rKey = Registry.CurrentUser.OpenSubKey("SOFTWARE\\OneBridge", true);

                if (rKey == null)
                {
                    rKey = Registry.CurrentUser.CreateSubKey("SOFTWARE\\OneBridge");
                }
                // One value per cid; for example, cid 3 uses the name ending in ".encrypt.3", and
                // writing it again overwrites the earlier key.
                rKey.SetValue("com.sybase.sup.client.sellario.encrypt." + cid.ToString(), encryKey);                
                rKey.Close();
            }
            catch (Exception ex)
            {
                Object[] parameters = new Object[]{"TransferDBEncryKeyToMOCA"};
                throw new PersistenceException(FAIL_IN_REGISTRY, "TransferDBEncryKeyToMOCA, Registry accessing exception.", parameters, ex);
            }
        }

        public static void ClearDBEncryKeyToMOCA(int cid)
        {
            RegistryKey rKey = null;
            try
            {
                rKey = Registry.CurrentUser.OpenSubKey("SOFTWARE\\OneBridge", true);

                if (rKey == null)
                {
                    rKey = Registry.CurrentUser.CreateSubKey("SOFTWARE\\OneBridge");
                }
                string regKey = "com.sybase.sup.client.sellario.encrypt." + cid.ToString();
                // Checking first keeps a missing value from reaching DeleteValue, so clearing an
                // already cleared cid just closes the key.
                Object value = rKey.GetValue(regKey);
                if (value != null)
                {
                    rKey.DeleteValue(regKey);
                }

                rKey.Close();
            }
            catch (Exception ex)
            {
                Object[] parameters = new Object[] { "ClearDBEncryKeyToMOCA" };
                throw new PersistenceException(FAIL_IN_REGISTRY, "ClearDBEncryKeyToMOCA, Registry accessing exception.", parameters, ex);
            }
        }
    } //RegistryUtil
}
