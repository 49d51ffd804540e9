/*
 * Keeps a line-per-entry text file of sync notifications that several applications share, and
 * parses each line into ServerSyncData. AddNotification rewrites the file through a temporary
 * copy, updating a matching entry or appending a new one. GetNotifications returns the unprocessed
 * entries for one application name, and reads the file only when its last write time has moved
 * past the one seen before. Both methods take the same object lock. Both open the file through
 * OpenFileWithRetry with FileShare.None, which keeps other openers out while one operation holds
 * the file.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Sybase.Persistence
{
    public class SyncNotificationFile
    {
        /// <summary>
        /// Ten attempts with a one-second sleep after each failure, so a file kept locked elsewhere
        /// delays the caller about ten seconds before the open gives up.
        /// </summary>
        private const int FILE_OPEN_RETRY_ATTEMPTS = 10;

        private const int FILE_OPEN_RETRY_DELAY = 1000;

        private readonly String _filename;

        private readonly String _appname;

        /// <summary>
        /// Starts at DateTime.MinValue so the first GetNotifications call reads any existing file.
        /// </summary>
        private DateTime _lastModified;

        private Object _lock = new Object();

        public SyncNotificationFile(String filename, String appname)
        {
            _filename = filename;
            _appname = appname;
            _lastModified = DateTime.MinValue;
        }

        public void AddNotification(String message)
        {
            lock (_lock)
            {
                ServerSyncData tginfo = new ServerSyncData(message);

                // read every entry into a temp notification file
                String tempfilename = System.IO.Path.GetTempFileName();
                using (FileStream fsIn = OpenFileWithRetry(FileMode.OpenOrCreate, FileAccess.ReadWrite))
                {
                    // GetTempFileName has already created the empty temporary file, so opening it
                    // with FileMode.Truncate succeeds.
                    using (FileStream fsOut = new FileStream(tempfilename, FileMode.Truncate, FileAccess.Write))
                    {
                        byte[] bytes = new byte[4096];
                        int n;
                        while ((n = fsIn.Read(bytes, 0, bytes.Length)) != 0)
                        {
                            fsOut.Write(bytes, 0, n);
                        }
                    }
                    // empty the notification file
                    fsIn.Seek(0L, SeekOrigin.Begin);
                    // The copy is complete before the notification file is cut to zero length and
                    // rewritten from it, and the same exclusive handle stays open throughout.
                    fsIn.SetLength(0L);
                    using (StreamWriter sw = new StreamWriter(fsIn))
                    {
                        using (StreamReader sr = new StreamReader(tempfilename))
                        {
                            String temp;
                            bool found = false;
                            while ((temp = sr.ReadLine()) != null)
                            {
                                // check if the current line is the same as the entry to be added
                                ServerSyncData buff = new ServerSyncData(temp);
                                if (buff.Equals(tginfo))
                                {
                                    // update the timestamp if need be
                                    found = true;
                                    // An entry that compares equal but carries a different
                                    // notification timestamp is replaced by the new entry; an
                                    // equal one with the same timestamp is written back unchanged.
                                    // Every equal line is handled this way, not just the first.
                                    if (!buff.Notification_timestamp.Equals(tginfo.Notification_timestamp))
                                    {
                                        buff = tginfo;
                                    }
                                }
                                // write back the ServerSyncData entry
                                sw.WriteLine(buff.ToString());
                            }
                            if (!found)
                            {
                                sw.WriteLine(tginfo.ToString());
                            }
                        }
                    }
                    File.Delete(tempfilename);
                }
            }
        }

        public List<ServerSyncData> GetNotifications()
        {
            lock (_lock)
            {
                List<ServerSyncData> infos = new List<ServerSyncData>();
                if (!File.Exists(_filename))
                {
                    return infos;
                }

                DateTime lastModified = File.GetLastWriteTime(_filename);

                // When the file has not been written since the last read, nothing is read and an
                // empty list is returned; entries from earlier reads are not kept.
                if (DateTime.Compare(lastModified, _lastModified) > 0)
                {
                    _lastModified = lastModified;
                    using (FileStream fs = OpenFileWithRetry(FileMode.OpenOrCreate, FileAccess.ReadWrite))
                    {
                        using (StreamReader sr = new StreamReader(fs))
                        {
                            String line;
                            while ((line = sr.ReadLine()) != null)
                            {
                                ServerSyncData info = new ServerSyncData(line);
                                // A KeyNotFoundException raised while reading a line's fields
                                // skips that line instead of failing the whole read.
                                try
                                {
                                    if (info.ApplicationName.Equals(_appname)
                                        && !infos.Contains(info)
                                        && info.Processed.Equals("false"))
                                    {
                                        infos.Add(info);
                                    }
                                }
                                catch (KeyNotFoundException) { }
                            }
                        }
                    }
                }
                return infos;
            }
        }

        private FileStream OpenFileWithRetry(FileMode fileMode, FileAccess fileAccess)
        {
            FileStream fileStream = null;
            IOException ioException = null;

            // Only IOException is retried; any other exception from File.Open leaves the loop at
            // once.
            for (int i = 0; i < FILE_OPEN_RETRY_ATTEMPTS && fileStream == null; ++i)
            {
                try
                {
                    fileStream = File.Open(_filename, fileMode, fileAccess, FileShare.None);
                }
                catch (IOException ioex)
                {
                    ioException = ioex;
                    System.Threading.Thread.Sleep(FILE_OPEN_RETRY_DELAY);
                }
            }

            if (fileStream == null)
            {
                throw new ApplicationException("Notification failed for application " + _appname, ioException);
            }

            return fileStream;
        }
    }
}
