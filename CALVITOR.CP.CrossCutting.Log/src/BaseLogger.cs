/*
 * Hands out three named log4net loggers, a debug flag set by a marker file, and a call that loads
 * log4net settings from the application configuration.
 */
using System;
using System.IO;
using log4net;

namespace CALVITOR.CP.CrossCutting.Log
{
    public static class BaseLogger
    {
        public static ILog Instance
        {
            get { return LogManager.GetLogger("ExplicitLogger"); }
        }
        public static ILog SyncInstance
        {
            get { return LogManager.GetLogger("SyncLogger"); }
        }
        public static ILog AuditInstance
        {
            get { return LogManager.GetLogger("AuditLogger"); }
        }

        public static string AppPath = AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>
        /// Static initializers run in textual order, so AppPath must stay above this line. The file
        /// is checked only once, so adding log.txt later has no effect.
        /// </summary>
        public static readonly bool IsOnDebugMode = File.Exists(Path.Combine(AppPath, "log.txt")); 

        public static void Configure()
        {
            log4net.Config.XmlConfigurator.Configure();
        }
    }
}
