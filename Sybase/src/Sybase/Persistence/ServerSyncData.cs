using System;
using System.Collections.Generic;

#region Pragmas

#pragma warning disable 1591

#endregion

namespace Sybase.Persistence {
	/// <summary>
	/// Contains all the information in a synchronization notification from
	/// SQL Anywhere.
	/// </summary>
	public sealed class ServerSyncData {
		private String _message;
		private Dictionary<String, String> dictionary = new Dictionary<String, String>();

		/// <summary>
		/// Constructs a <code>ServerSyncData</code> object based on a message
		/// from SQL Anywhere.
		/// </summary>
		/// <param name="message">The notification message</param>
		public ServerSyncData(String message) {
			this._message = message;
			// Only "key=value" pairs are kept. An item with no "=", or with more than one "=", is
			// dropped without notice. A key that appears twice makes Add throw ArgumentException,
			// so one malformed line fails the whole parse.
			foreach (String item in message.Split(';')) {
				String[] vals = item.Split('=');
				if (vals.Length == 2) {
				    dictionary.Add(vals[0], vals[1]);
				}
			}

			// "processed" always exists after construction, so the Processed getter never returns
			// null. The reader relies on this when it compares the value with "false".
			if (!dictionary.ContainsKey("processed")) {
				dictionary.Add("processed", "false");
			}
		}

	    public String Notification_timestamp
	    {
	        get
	        {
	            return GetValue("notification_timestamp");
	        }
	    }

		/// <summary>
		/// Returns the application name in the notification message.
		/// </summary>
		public String ApplicationName {
			get {
				String _val;
				if (dictionary.TryGetValue("app", out _val)) {
					// The app name arrives form-encoded, so "+" is turned back into a space before
					// percent-escapes are decoded. For example, "My+App%21" becomes "My App!".
					_val = _val.Replace('+', ' ');
					_val = Uri.UnescapeDataString(_val);
				} else {
					_val = null; 
				}

			    return _val;
			}
		}

		/// <summary>
		/// Returns the client ID in the notification message.
		/// </summary>
		public String Client_id {
			get {
				return GetValue("client_id");
			}
		}

		/// <summary>
		/// Returns the package in the notification message.
		/// </summary>
		public String Package {
			get {
				return GetValue("package");
			}
		}

		/// <summary>
		/// Returns the publication in the notification message.
		/// </summary>
		public String Publication {
			get {
				return GetValue("publication");
			}
		}

		/// <summary>
		/// Builds "key=value" pairs joined by ";" in the dictionary's enumeration order. The result
		/// is written back to the notification file, so it must stay parseable by the constructor.
		/// </summary>
		public override String ToString() {
            String sRet = "";
            foreach (String name in dictionary.Keys) {
                if (sRet.Length > 0) {
                    sRet += ";";
                }
                sRet = sRet + name + "=" + dictionary[name];
            }
            return sRet;
            }

	  public String Processed
	  {
	    get 
	    {
	      return GetValue ("processed");
	    }
	    set
	    {
	      SetValue("processed", value);
	    }
	  }

        /// <summary>
        /// Two notifications are equal when they have the same number of keys and the same values
        /// for every key except "processed" and "notification_timestamp". This lets a processed
        /// copy match the pending copy of the same notification. A key on this side that is missing
        /// from the other makes them unequal.
        /// </summary>
        public override bool Equals(object obj) {
            if (obj == null || GetType() != obj.GetType()) {
                return false;
    }

            ServerSyncData other = (ServerSyncData) obj;

            if (dictionary.Count != other.dictionary.Count) {
                return false;
            }

            foreach (String key in dictionary.Keys) {
                if (!key.Equals("processed") && !key.Equals("notification_timestamp")) {
                    String a = dictionary[key];
                    String b;
                    if (!other.dictionary.TryGetValue(key, out b)) {
                        return false;
                    }
                    if (a == null) {
                        if (b != null) {
            		return false;
        }
                    } else if (!a.Equals(b)) {
            		return false;
        }
                }
            }

    		return true;
    	}

    /// <summary>
    /// Combines the key count with every key and value except "processed" and
    /// "notification_timestamp", in any order, so instances that are Equal share a hash.
    /// </summary>
    public override int GetHashCode() {
	    int hash = dictionary.Count;
	    foreach (KeyValuePair<String, String> entry in dictionary) {
	        if (!entry.Key.Equals("processed") && !entry.Key.Equals("notification_timestamp")) {
	            hash ^= entry.Key.GetHashCode() ^ (entry.Value == null ? 0 : entry.Value.GetHashCode());
	        }
	    }
	    return hash;
    	}

	  private String GetValue(String name) {
	    String _val;
	    if (!dictionary.TryGetValue(name, out _val)) {
	      return null;
	    }
	    return _val;
	  }

	  /// <summary>
	  /// Replaces any existing value. Dictionary.Add alone would throw on a duplicate key.
	  /// </summary>
	  private String SetValue(String name, String value) {
	    String toRemoveValue;
	    if (dictionary.TryGetValue(name, out toRemoveValue)) {
	    dictionary.Remove(name);
	    }
	    dictionary.Add(name, value);
	    return value;
	  }

	  /// <summary>
	  /// Parses a <code>ServerSyncData</code> object from a raw notification
	  /// string passed from the UltraLite runtime.
	  /// </summary>
	  /// <param name="Message">The raw notification string</param>
	  /// <returns> The parsed representation</returns>
	  public static ServerSyncData Parse(String Message) {
	    return new ServerSyncData(Message);
	  }
	}
}
