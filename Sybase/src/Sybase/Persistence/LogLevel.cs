/*
 * Numeric log levels ordered from TRACE (1) to OFF (7), with helpers to compare them and to
 * convert to and from names.
 */
using System;

namespace Sybase.Persistence
{
	public abstract class LogLevel {
		public const int TRACE = 1;
		public const int DEBUG = 2;
		public const int INFO = 3;
		public const int WARN = 4;
		public const int ERROR = 5;	
		public const int FATAL = 6;
		public const int OFF = 7;
		
		public static int CompareLevels(int level1, int level2) {
			// Compares by numeric value, so CompareLevels(WARN, DEBUG) gives 1 and the reverse
			// gives -1.
			if (level1 == level2) {
				return 0;
			} else if (level1 > level2) {
				return 1;
			} else {
				return -1;
			}
		
		}
		public static String ToString(int level) {
			switch (level) {
				case TRACE: return "TRACE";
				case DEBUG: return "DEBUG"; 
				case INFO: return "INFO"; 
				case WARN: return "WARN"; 
				case ERROR: return "ERROR"; 
				case FATAL: return "FATAL"; 
				// Any value outside 1 to 6, such as 0 or 9, falls through to "OFF".
				default: return "OFF"; 
			}
		}
		public static int ValueOf(String level) {
			// Upper-casing makes the match case-insensitive ("info" yields INFO); unrecognized
			// names give OFF, and a null argument throws NullReferenceException.
			String upperLevel = level.ToUpper();
			if ("TRACE".Equals(upperLevel)) {
				return TRACE; 
			} else if ("DEBUG".Equals(upperLevel)) {
				return DEBUG; 
			} else if ("INFO".Equals(upperLevel)) {
				return INFO; 
			} else if ("WARN".Equals(upperLevel)) {
				return WARN; 
			} else if ("ERROR".Equals(upperLevel)) {
				return ERROR; 
			} else if ("FATAL".Equals(upperLevel)) {
				return FATAL; 
			} else {
				return OFF; 
			}
			
		}
	}
}
