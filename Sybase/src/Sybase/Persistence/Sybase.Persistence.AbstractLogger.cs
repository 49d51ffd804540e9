/*
 * Base for loggers that store each message as a log record. Each level method checks the threshold
 * first. If the message passes, NewLogRecord asks the subclass for an empty record, fills in the
 * level, message and current time, and saves it.
 */
using com.sybase.afx.util;

namespace Sybase.Persistence
{
    public abstract class AbstractLogger :ILogger
    {
        public AbstractLogger()
        {
        }
        
        public int GetLogLevel()
        {
            return __logLevel;
        }
        
        public void SetLogLevel(int newLevel)
        {
            __logLevel = newLevel;
        }
        
        private int __logLevel;        
        
        
        protected abstract ILogRecord CreateRealLogRecord();       
        /// <summary>
        /// The record is saved before it is returned, so callers get a stored record; subclasses
        /// may override this to fill records differently.
        /// </summary>
        public virtual ILogRecord NewLogRecord(int level, string message)
        {
            ILogRecord logRecord = CreateRealLogRecord();
            logRecord.Level = level;
            logRecord.Message = message;
            logRecord.Timestamp = DateTimeUtil.Now();
            logRecord.Save();
            return logRecord;
        }

        public void Fatal(string message)
        {
            if (IsLogable(LogLevel.FATAL))
            {
                NewLogRecord(LogLevel.FATAL, message);
            }
        }

        public void Error(string message)
        {
            if (IsLogable(LogLevel.ERROR))
            {
                NewLogRecord(LogLevel.ERROR, message);
            }
        }

        public void Warn(string message)
        {
            if (IsLogable(LogLevel.WARN))
            {
                NewLogRecord(LogLevel.WARN, message);
            }
        }

        public void Info(string message)
        {
            if (IsLogable(LogLevel.INFO))
            {
                NewLogRecord(LogLevel.INFO, message);
            }
        }

        public void Debug(string message)
        {
            if (IsLogable(LogLevel.DEBUG))
            {
                NewLogRecord(LogLevel.DEBUG, message);
            }
        }

        public void Trace(string message)
        {
            if (IsLogable(LogLevel.TRACE))
            {
                NewLogRecord(LogLevel.TRACE, message);
            }
        }
        /// <summary>
        /// Compares the message level with the configured threshold through LogLevel.CompareLevels
        /// and logs when the result is zero or more; __logLevel stays 0 until SetLogLevel is
        /// called.
        /// </summary>
        private bool IsLogable(int level)
        {
            return LogLevel.CompareLevels(level, GetLogLevel()) >= 0;
        }        
    } // end of class
}
