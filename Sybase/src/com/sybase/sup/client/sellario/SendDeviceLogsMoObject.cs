/*
 * Uploads log files to the server through the inherited native messaging object. For each queue
 * connection it sends the trace file named in the connection profile and its .bak copy, then the
 * messaging client's log backup and current log. Each file is sent by one Execute call carrying a
 * JSON header and the open file stream. Missing files are skipped with a debug log.
 */
using System.Collections.Generic;
using System.Text;
using System.IO;

using com.sybase.afx.json;
using Sybase.MessagingClientLib;

namespace com.sybase.sup.client.sellario
{
    class SendDeviceLogsMoObject : MessagingClientMoObject
    {
        SupHandler _supHandler;

        public SendDeviceLogsMoObject(SupHandler supHandler)
        {
            this._supHandler = supHandler;
        }

        public void SendDeviceLogs(List<QueueConnectionImpl> qcs)
        {
            string logPath;
            string packageName;
            foreach (QueueConnectionImpl qc in qcs)
            {
                logPath = qc.GetConnectionProfile().GetProperty("traceFile");
                packageName = qc.GetConnectionProfile().GetProperty("packageName");
                // Connections with no traceFile property, or an empty one, contribute no logs.
                if (logPath != null && logPath.Length > 0)
                {
                    SendDeviceLog("sqlTrace", packageName, logPath);
                    SendDeviceLog("sqlTrace", packageName, logPath + ".bak");
                }
            }

            string mocaLogPath = MessagingClient.GetInstance().GetMOCALogPath();
            string mocaLogPathBackup = mocaLogPath + ".bak";
            // The backup is sent before the current log, the reverse of the trace-file order
            // above.
            SendDeviceLog("mocaLog", null, mocaLogPathBackup);
            SendDeviceLog("mocaLog", null, mocaLogPath);
        }

        public void SendDeviceLog(string type, string packageName, string logFile)
        {
            if (!File.Exists(logFile))
            {
                _supHandler.LogText("SendClientLogMoObject: Unable to send client log to server, " + logFile + " does not exist.", (int)Level.DEBUG);
                return;
            }

            MORequestOptions ro;
            ro = new MORequestOptions();
            ro.ClientTimeout = 300;     
            // Parameters are cleared first because this one object is reused for every file;
            // otherwise the previous file's headers and data would go out again.
            this.ClearParams();
            this.CreateParam("sHandlerId", "ClientLogs");
            string upa = null;
            this.CreateParam("sUpa", upa);

            JsonObject headers = new JsonObject();
            if (packageName != null)
            {
                headers.Put("packageName", packageName);
            }
            headers.Put("applicationId", Sybase.Mobile.Application.GetInstance().ApplicationIdentifier);
            headers.Put("logType", type);
            headers.Put("fileName", logFile);

            Stream fileStream = null;
            try
            {
                // FileShare.ReadWrite lets the file open while another handle still has it open
                // for writing, and fileLength is the length at open time. The stream is closed in
                // finally even if Execute throws; that exception then propagates and ends
                // SendDeviceLogs for the remaining files.
                fileStream = File.Open(logFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                headers.Put("fileLength", fileStream.Length);
                this.CreateParam("baHeaders", System.Text.Encoding.UTF8.GetBytes(headers.ToString()));
                this.CreateParam("baData", fileStream);
                this.Execute(ro, "monet:SUPBridge.dll:SupMessageChannel", "Execute");
            }
            finally
            {
                if (fileStream != null) fileStream.Close();
            }
        }
    }
}
