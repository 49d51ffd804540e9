/*
 * Writes SQL and sync tracing lines to the console and to a per-profile trace file. GetEnabled
 * gates every logging method in two steps: a process-wide flag, latched once the application
 * reports registration status 203, and then the profile's enableTrace setting. Log and LogIndent
 * use the given profile, while both SellarioLog overloads use that profile's sync profile. All
 * file output goes through WriteTrace, which serializes writers on one lock and rotates the file
 * to a single .bak copy.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using Sybase.Persistence;
using com.sybase.afx.util;
using com.sybase.afx.json;

namespace com.sybase.afx.db
{
	/// <summary>
	/// Summary description for SqlTrace.
	/// </summary>
	public abstract class SqlTrace
	{
		private static Object thisLock = new Object();

		public static bool ENABLED = false;

		/// <summary>
		/// GetEnabled
		/// </summary>
		/// <param name="profile">*E-SQL</param>
		/// <returns>true or false</returns>
		public static bool GetEnabled(ConnectionProfile profile) 
		{
			if (!ENABLED) 
			{

				// Once set, ENABLED stays true, so later calls skip this status check.
				if( Sybase.Mobile.Application.GetInstance().RegistrationStatus == 203)
				{
					ENABLED = true;
				}
				else
				{
					return false;
				}

			}
			if (profile == null) 
			{
				return false;
			}
			// InitTrace runs before each read of enableTrace; without a profile, tracing is off.
			profile.InitTrace();
			return profile.GetBoolean("enableTrace", false);
		}

		/// <param name="profile">*E-SQL</param>
		/// <param name="message">*message</param>
		public static void Log(ConnectionProfile profile, String message) 
		{
			if (GetEnabled(profile)) 
			{
				System.Console.WriteLine("SQL TRACE: " + message);
				WriteTrace(profile, "SQL TRACE: " + message);
			}
		}

		/// <param name="profile">*E-SQL</param>
		/// <param name="message">*message</param>
		public static void LogIndent(ConnectionProfile profile, String message) 
		{
			if (GetEnabled(profile)) 
			{
				// Indented lines are written only when the profile also sets withPayload.
				if (profile != null && profile.GetBoolean("withPayload")) 
				{
					System.Console.WriteLine("SQL TRACE:     " + message);
					WriteTrace(profile, "SQL TRACE:     " + message);
				}
			}
		}

		/// <param name="profile">*E-SQL</param>
		/// <param name="message">*message</param>
		public static void SellarioLog(ConnectionProfile profile, String message) 
		{
			if (GetEnabled(profile.GetSyncProfile())) 
			{
				WriteTrace(profile.GetSyncProfile(), "SELLARIO TRACE: " + message);
			}
		}

		/// <param name="profile">*E-SQL</param>
		/// <param name="message">*message</param>
		public static void SellarioLog(ConnectionProfile profile, JsonMessage message) 
		{
			if (GetEnabled(profile.GetSyncProfile())) 
			{
				JsonObject header = new JsonObject();

				// Headers are copied into a new JsonObject, so removing keys below leaves the
				// message's own headers unchanged.
				foreach( DictionaryEntry entry in message.Headers)
				{
					header.Put(entry.Key.ToString(), entry.Value);
				}

				if (!profile.GetSyncProfile().GetBoolean("withPayload")) 
				{
					// remove payload
					header.Remove("upa");
					header.Remove("ppm");
				}
				WriteTrace(profile.GetSyncProfile(), "SELLARIO TRACE: HEADER:" + header.ToString());
				if (profile.GetSyncProfile().GetBoolean("withPayload")) 
				{
					WriteTrace(profile.GetSyncProfile(), "SELLARIO TRACE:   DATA:" + message.Content.ToString());
				}
			}
		}

		/// <param name="profile">*esql connection</param>
		/// <param name="message">*message</param>
		private static void WriteTrace(ConnectionProfile profile, String message) 
		{
			// Enter sits outside the try so that Exit runs only when the lock is actually held;
			// the early returns inside the try still release it.
			Monitor.Enter(thisLock);
			try
			{
				if (profile == null)
				{
					return;
				}

				String traceFile = profile.GetProperty("traceFile", "");
				if (traceFile == "") 
				{
					return;
				}
				if (System.IO.File.Exists(traceFile)) 
				{
					System.IO.FileInfo file = new System.IO.FileInfo(traceFile);
					// maxTraceFileSize defaults to 0, so without that setting any non-empty file
					// is rotated before each write. With a setting of 1000, a 1200-byte file is
					// moved aside.
					if (profile.GetInt("maxTraceFileSize", 0) < file.Length) 
					{
						String newName = traceFile + ".bak";
						// File.Move fails when the destination exists, so the old backup is
						// deleted first; only one backup is ever kept.
						if (System.IO.File.Exists(newName)) 
						{
							System.IO.File.Delete(newName);
						}
						System.IO.File.Move(traceFile, newName);
					}
				}
				String date = DateTimeUtil.ToString(DateTimeUtil.Now());
				String threadId = ""+Thread.CurrentThread.ManagedThreadId+" "+Thread.CurrentThread.Name;
				// Each line has the form: timestamp [managed thread id and thread name] message.
				message = date + " [" + threadId + "] " + message;
				// The file is opened in append mode and closed after every line, so the next
				// rotation can move it.
				StreamWriter writer = new StreamWriter(traceFile, true);
				writer.WriteLine(message);
				writer.Flush();
				writer.Close();
			}
			finally
			{
				Monitor.Exit(thisLock);
			}
		}
		
	}
}
