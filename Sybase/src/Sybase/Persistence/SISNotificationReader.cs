using System;
using System.Threading;
using System.IO;
using System.Collections.Generic;

namespace Sybase.Persistence
{
    /// <summary>
    /// Represents the SQL Anywhere native notification reader.
    /// </summary>
    public class SISNotificationReader
    {
        private readonly String _filename = "SUPSyncNotify.dat";
        private String _notificationFilePath = String.Empty;
        private const int FILE_OPEN_RETRY_ATTEMPTS = 10;
        private const int FILE_OPEN_RETRY_DELAY = 1000;

        private Object _lock = new Object();

        private int _pollInterval;
        private readonly String _appname;

        private DateTime _lastModified;
        private Thread _listenerThread;
        private volatile bool _running = true;

        /// <summary>
        /// Constructs a <code>SISNotificationReader</code> with given
        /// parameters.
        /// </summary>
        /// <param name="notificationFilePath">The notification file path</param>
        /// <param name="pollInterval">The time interval to listen for new
        /// notifications</param>
        /// <param name="appname">Application name</param>
        public SISNotificationReader(String notificationFilePath, int pollInterval, String appname)
        {
            this._pollInterval = pollInterval;
            // _filename is readonly, but it can still be reassigned in the constructor. After this
            // line it holds the full path "<dir>\SUPSyncNotify.dat".
            _filename = notificationFilePath + "\\" + _filename;
            this._appname = appname;
        }

        /// <summary>
        /// Starts notification listening.
        /// </summary>
        public void StartNotification()
        {
            // Stops any earlier thread first, so that two pollers never run together.
            StopNotification();
            _running = true;
            _listenerThread = new Thread(this.Run);
            _listenerThread.Start();
        }

        /// <summary>
        /// Stops notification listening.
        /// </summary>
        public void StopNotification()
        {
            if (_listenerThread != null)
            {
                // The flag is set back to true only when StartNotification starts a new thread, so a
                // reader that has been stopped polls once more at most. The join waits
                // only 200 ms, so the old thread may still be running.
                _running = false;
                _listenerThread.Join(200);
                _listenerThread = null;
            }
        }

        /// <summary>
        /// Every exception is swallowed so that the poll loop survives bad lines and locked files.
        /// This includes exceptions thrown from Synchronize, which then skips both the pop and the
        /// sleep.
        /// </summary>
        private void Run()
        {
            while (_running)
            {
                try
                {
                    List<ServerSyncData> curMessages = GetNotifications();
                    // Notify any listeners
                    foreach (ServerSyncData msg in curMessages)
                    {
                        Synchronize(msg);
                    }

                    if (curMessages.Count > 0)
                    {
                        PopNotifications(curMessages);
                    }
                    Thread.Sleep(_pollInterval);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Override to react to one notification. It is called on the polling thread.
        /// </summary>
        public virtual void Synchronize(ServerSyncData ssd)
        {
        }

        /// <summary>
        /// Returns the list of notifications that affect this application.
        /// For example, if the application name is Test, and there are notifications
        /// with app names Repository, Database1 and Database2 in the file, no notifications are
        /// returned from this function. If two notifications with app name Test
        /// are in the file, both will be in the returned list.
        /// </summary>
        /// <returns>The list of notifications</returns>
        public List<ServerSyncData> GetNotifications()
    {
      List<ServerSyncData> retMessages = new List<ServerSyncData> ();
      lock (_lock)
      {
        if (File.Exists (_filename)) {
          DateTime modTime = File.GetLastWriteTime (_filename);
          if (DateTime.Compare (modTime, _lastModified) > 0) {
            _lastModified = modTime;
            // The file is opened with FileShare.None, so the server cannot write to it while it is
            // read.
            using (FileStream fin = OpenFileWithRetry (FileMode.OpenOrCreate,
                FileAccess.ReadWrite)) {
              using (StreamReader sr = new StreamReader (fin)) {

                String line;
                while ((line = sr.ReadLine ()) != null) {
                  ServerSyncData ssd = new ServerSyncData (line);
                  try {
                    if (ssd.ApplicationName.Equals (_appname) && 
                      !retMessages.Contains(ssd) && ssd.Processed.Equals ("false")) {
                        retMessages.Add (ssd);
      }
                  } catch (KeyNotFoundException) {
                  }
                }
              }
            }
          }
        }
      }
      return retMessages;
    }

    /// <summary>
    /// Marks the given messages as processed in the notification file and adds the
    /// other messages of this application found in the file to the list.
    /// </summary>
    /// <param name="msgList">A list of messages</param>
    /// <returns>The list of messages</returns>
    public List<ServerSyncData> PopNotifications (List<ServerSyncData> msgList) {
      lock (_lock)
      {
        if (!File.Exists (_filename)) {
          return msgList;
    }

        // Copies the file to a temporary file, empties the original and writes every line back.
        // Lines for other applications are kept, and matching lines are marked processed. If an
        // exception occurs after SetLength(0), the original content survives only in the temporary
        // file.
        String tmpFile = Path.GetTempFileName ();
        using (FileStream fin = OpenFileWithRetry (FileMode.OpenOrCreate,
            FileAccess.ReadWrite)) {
          using (FileStream fout = new FileStream (tmpFile, FileMode.Truncate,
              FileAccess.Write)) {
            byte[] fileContents = new byte[4096];
            int count;
            while ((count = fin.Read (fileContents, 0, fileContents.Length)) != 0) {
              fout.Write (fileContents, 0, count);
            }
          }
          fin.Seek (0, SeekOrigin.Begin);
          fin.SetLength (0);
          using (StreamWriter sw = new StreamWriter (fin)) {
            using (StreamReader sr = new StreamReader (tmpFile)) {
              String line;
              while ((line = sr.ReadLine ()) != null) {
                ServerSyncData ssd = new ServerSyncData (line);

                try {
                  // Ignore notification messages for other SIS notification readers (polling threads for other SUP applications).
                  if (ssd.ApplicationName.Equals (_appname)) {
                    // Matching uses ServerSyncData.Equals, which ignores "processed", so a line
                    // that is already marked still matches.
                    if (msgList.Contains (ssd)) {
                      // This one is in the given list and has been processed
                      ssd.Processed = "true";
                    } else {
                      // A notification not in the given list.
                      msgList.Add (ssd);
  }
                    }
                  // Rewrite the notification message to the file.
                  sw.WriteLine (ssd.ToString());
                } catch (KeyNotFoundException) {
                }
              }
            }
          }
          File.Delete (tmpFile);
        }

        return msgList;
      }
    }

    /// <summary>
    /// Tries 10 times, one second apart, so it can block for up to about 10 seconds before it
    /// throws. The last IOException is kept as the inner exception.
    /// </summary>
    private FileStream OpenFileWithRetry (FileMode fileMode, FileAccess fileAccess) {
      FileStream fin = null;
      IOException cachedException = null;
      for (int attempt = 0; attempt < FILE_OPEN_RETRY_ATTEMPTS && fin == null; ++attempt) {
        try {
          fin = File.Open (_filename, fileMode, fileAccess, FileShare.None);
        } catch (IOException e) {
          cachedException = e;
          Thread.Sleep(FILE_OPEN_RETRY_DELAY);
}
      }
      if (fin == null) {
        throw new ApplicationException ("Notification failed for application " + _appname, cachedException);
      }
      return fin;
    }
    }
}
