using System;
using System.Linq;
using System.Text;
using System.Collections.Generic;

namespace Sybase.Persistence
{
    /// <summary>
    /// Holds the stream settings as names with value lists; only custom_header keeps more than one
    /// value.
    /// </summary>
    public class NetworkStreamParams
    {
        public const string TLS_TYPE = "tls_type";
        public const string TRUSTED_CERTIFICATES = "trusted_certificates";
        public const string URL_SUFFIX = "url_suffix";
        public const string E2EE_TYPE = "e2ee_type";
        public const string E2EE_PUBLIC_KEY = "e2ee_public_key";
        public const string COMPRESSION = "compression";
        public const string ZLIB_UPLOAD_WINDOW_SIZE = "zlib_upload_window_size";
        public const string ZLIB_DOWNLOAD_WINDOW_SIZE = "zlib_download_window_size";

        /// <summary>Collection of property name/value pairs</summary>
        private Dictionary<string, List<string>> _props = new Dictionary<string, List<string>>();

        /// <summary>
        /// Compression starts as zlib, so ToString always keeps the zlib window sizes unless this
        /// is changed.
        /// </summary>
        public NetworkStreamParams()
        {
            // Default compression to zlib
            Compression = "zlib";
        }

        /// <summary>Retrieve 1st (usually only) value associated with specified property name</summary>
        /// <param name="name">NetworkStreamPropery name</param>
        /// <returns>property value, or null if not found</returns>
        public string GetProperty(string name)
        {
            return GetProperty(name, null);
        }

        /// <summary>Retrieve 1st (usually only) value associated with specified property name</summary>
        /// <param name="name">NetworkStreamPropery name</param>
        /// <param name="defaultValue">value to be returned if specified property name is not found</param>
        /// <returns>property value, or defaultValue if not found</returns>
        public string GetProperty(string name, string defaultValue)
        {
            if (_props.ContainsKey(name))
            {
                List<string> values = _props[name];
                // Returns only the first value; every stored list holds at least one entry.
                return values[0];
            }
            else
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// <para>Sets value associated with specified property name</para>
        /// 
        /// If matching property does not already exist, create it with specified value.<br/>
        /// If a matching property name already exists, replace all of its previous values.
        /// 
        /// </summary>
        /// <param name="name">name of this parameter</param>
        /// <param name="value">value to be associated with this name</param>
        public void SetProperty(string name, string value)
        {
            List<string> values = new List<string>();
            values.Add(value);
            _props[name] = values;
        }

        /// <summary>
        /// <para>Appends a value associated with specified property name to collection</para>
        /// 
        /// If matching property does not already exist, create it with specified value.<br/>
        /// If a matching property name already exists, append new value to previous value(s).
        /// 
        /// </summary>
        /// <param name="name">name of this parameter</param>
        /// <param name="value">value to append to existing values</param>
        private void AddProperty(string name, string value)
        {
            List<string> values = null;
            if (_props.ContainsKey(name))
            {
                values = _props[name];
            }
            if (values == null)
            {
                values = new List<string>();
            }
            values.Add(value);
            _props[name] = values;
        }

        /// <summary>
        /// Delete property indicated by name (and it's values)
        /// </summary>
        /// <param name="name"></param>
        public void RemoveProperty(string name)
        {
            _props.Remove(name);
        }

        /// <summary>
        /// Convert this NetworkStreamParams to a string, using all the name/value pairs
        /// </summary>
        /// <returns>name/value pairs converted to string</returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            // With encryption off or set to "none", the key and type entries are left out of the
            // output, and likewise the window sizes when compression is off.
            bool no_e2ee = (E2ee_Type == null || E2ee_Type.ToLower().Equals("none"));
            bool no_compression = (Compression == null || Compression.ToLower().Equals("none"));
            foreach (KeyValuePair<string, List<string>> e in _props)
            {
                if (no_e2ee && (e.Key.Equals(E2EE_PUBLIC_KEY) || e.Key.Equals(E2EE_TYPE)))
                {
                    continue;
                }

                if (no_compression && (e.Key.Equals(ZLIB_UPLOAD_WINDOW_SIZE) || e.Key.Equals(ZLIB_DOWNLOAD_WINDOW_SIZE)))
                {
                    continue;
                }

                List<string> values = e.Value;
                foreach (string value in values)
                {
                    // Output looks like compression="zlib";url_suffix="/x". Values are not
                    // escaped, so a quote inside a value breaks the format.
                    if (sb.Length > 0)
                    {
                        sb.Append(";");
                    }
                    sb.Append(e.Key);
                    sb.Append("=\"");
                    sb.Append(value);
                    sb.Append("\"");
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Convert a string representation of NetworkStreamParams into a NetworkStreamParams object
        /// </summary>
        /// <param name="streamParams">string used to set name/value pairs</param>
        public void FromString(string streamParams)
        {
            // Null leaves the current settings unchanged; an empty string resets to just
            // compression=zlib.
            if (streamParams != null)
            {
                _props.Clear();

                // Default compression to zlib
                Compression = "zlib";

                // Populate with new SpecificParameters from a string.  New _props are added.
                if (streamParams.Length > 0)
                {
                    IList<KeyValuePair<string, string>> pairs = com.sybase.afx.util.NetworkStreamParams.Parse(streamParams);
                    foreach (KeyValuePair<string, string> pair in pairs)
                    {
                        string key = pair.Key.Trim();
                        string value = pair.Value.Trim();
                        // Repeated custom_header entries accumulate; any other repeated key keeps
                        // its last value.
                        if ("custom_header".Equals(key))
                        {
                            AddProperty(key, value);
                        }
                        else
                        {
                            SetProperty(key, value);
                        }
                    }
                }
            }
        }

        public string Tls_Type
        {
            get { return GetProperty(TLS_TYPE); }
            set { SetProperty(TLS_TYPE, value); }
        }

        public string Trusted_Certificates
        {
            get { return GetProperty(TRUSTED_CERTIFICATES); }
            set { SetProperty(TRUSTED_CERTIFICATES, value); }
        }

        public string Url_Suffix
        {
            get { return GetProperty(URL_SUFFIX); }
            set { SetProperty(URL_SUFFIX, value); }
        }

        public string E2ee_Type
        {
            get { return GetProperty(E2EE_TYPE); }
            set { SetProperty(E2EE_TYPE, value); }
        }

        public string E2ee_Public_Key
        {
            get { return GetProperty(E2EE_PUBLIC_KEY); }
            set { SetProperty(E2EE_PUBLIC_KEY, value); }
        }

        public string Compression
        {
            get { return GetProperty(COMPRESSION); }
            set { SetProperty(COMPRESSION, value); }
        }

        public int Zlib_Upload_Window_Size
        {
            // Throws when the size is unset, because int.Parse gets null, or when it is not
            // numeric.
            get { return int.Parse(GetProperty(ZLIB_UPLOAD_WINDOW_SIZE)); }
            set { SetProperty(ZLIB_UPLOAD_WINDOW_SIZE, value.ToString()); }
        }

        public int Zlib_Download_Window_Size
        {
            get { return int.Parse(GetProperty(ZLIB_DOWNLOAD_WINDOW_SIZE)); }
            set { SetProperty(ZLIB_DOWNLOAD_WINDOW_SIZE, value.ToString()); }
        }

        /// <summary>
        /// <para>
        /// For each unique name/value pair from newParams: if an existing same-name property is found, 
        /// newParams value replaces any previous value (for that name). If a same-name property is NOT found,
        /// associated value is added.
        /// </para>        
        /// 
        /// <para>Specifically:</para>
        /// 
        /// If matching property does not already exist, create it with specified value.<br/>
        /// If a matching property name already exists, replace any/all existing values with new value.
        /// 
        /// </summary>
        /// <param name="newParams"></param>
        internal void ApplyParams(NetworkStreamParams newParams)
        {
            // Handle properties that can have multiple values
            foreach (KeyValuePair<string, List<string>> e in newParams._props)
            {              
                List<string> values = e.Value;
                foreach (string value in values)
                {
                    string key = e.Key;
                    if ("custom_header".Equals(key))
                    {
                        AddProperty(key, value);
                    }
                    else
                    {
                        // Only one instance of property name/value is stored
                        SetProperty(key, value);
                    }
                }
            }
        }
    }
}
