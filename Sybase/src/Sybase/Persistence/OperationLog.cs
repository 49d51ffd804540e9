using System;

namespace Sybase.Persistence
{
	/// <summary>
	/// The class representing the synchronization error information in SUP 1.2. For log access in SUP 1.5 and beyond, use ILogRecord.
	/// </summary>
	[Obsolete("Used for SUP 1.2 compatibilty")]
	public class OperationLog
	{
		/// <summary>
		/// Every member reads this record each time it is used, so the values follow any later
		/// change to the record.
		/// </summary>
		private ILogRecord log;

		/// <summary>
		/// Internal, so instances come only from this library, which supplies the record.
		/// </summary>
		internal OperationLog(ILogRecord log)
		{
			this.log = log;
		}

		/// <summary>
		/// Returns log status - "SUCCESS" or "FAIL".
		/// </summary>
		public String Status
		{
			get 
			{
				// Only code 200 counts as success; any other value, including other 2xx codes,
				// reports FAIL.
				if (log.Code != 200)
				{
					return "FAIL";
				}
				return "SUCCESS";
			}
		}

		/// <summary>
		/// Returns log status message.
		/// </summary>
		public String Message
		{
			get { return log.Message; }
		}

		/// <summary>
		/// Returns the Mobilebusinessobject name relative to the log.
		/// </summary>
		public String OperationName
		{
			get { return log.Operation; }
		}

		/// <summary>
		/// Returns the timestamp of this log.
		/// </summary>
		public DateTime CreatedDate
		{
			get 
			{
				// A missing timestamp is reported as DateTime.MinValue rather than null, so
				// callers must treat MinValue as meaning no date.
				return (log.Timestamp == null) ? System.DateTime.MinValue : log.Timestamp.Value;
			}
		}

		/// <summary>
		/// Delete this log.
		/// </summary>
		public void Delete()
		{
			// Acts on the underlying record; this wrapper stays usable but refers to a deleted
			// log.
			this.log.Delete();
		}
	}
}
