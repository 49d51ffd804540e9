// Stands for the Windows registry (Microsoft.Win32.Registry, RegistryKey, RegistryValueKind),
// which the runtime's RegistryUtil (HKCU\SOFTWARE\OneBridge) and DataVault (the vaults' storage)
// keep their state in and which these machines lack. Written from those two callers: only the
// members they call. Each hive is one file in the user's application-data folder
// (<ApplicationData>/Win32Host/<hive>.json) holding its keys by path with their named string,
// binary and DWORD values; key and value names are case-insensitive, as in the registry. Every
// call reads the file and every change writes it back at once, so processes share it as they
// share the registry.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace Win32Host
{
    public enum RegistryValueKind
    {
        String = 1,
        Binary = 3,
        DWord = 4
    }

    public static class Registry
    {
        public static readonly RegistryKey CurrentUser = new RegistryKey("HKEY_CURRENT_USER", "");
        public static readonly RegistryKey LocalMachine = new RegistryKey("HKEY_LOCAL_MACHINE", "");
    }

    public sealed class RegistryKey
    {
        private static readonly object _lock = new object();
        private readonly string _hive;
        private readonly string _path;

        internal RegistryKey(string hive, string path)
        {
            _hive = hive;
            _path = path;
        }

        /// <summary>Null when the key does not exist.</summary>
        public RegistryKey OpenSubKey(string name)
        {
            return OpenSubKey(name, false);
        }

        public RegistryKey OpenSubKey(string name, bool writable)
        {
            string path = Combine(name);
            return Change(keys => keys.ContainsKey(path) ? new RegistryKey(_hive, path) : null, false);
        }

        /// <summary>Opens the key, creating it and any missing parent.</summary>
        public RegistryKey CreateSubKey(string name)
        {
            string path = Combine(name);
            return Change(keys =>
            {
                for (string p = path; p.Length > 0 && !keys.ContainsKey(p); p = Parent(p))
                {
                    keys[p] = NewValues();
                }
                return new RegistryKey(_hive, path);
            }, true);
        }

        public void DeleteSubKeyTree(string name)
        {
            string path = Combine(name);
            Change(keys =>
            {
                if (!keys.ContainsKey(path))
                {
                    throw new ArgumentException("The key " + name + " does not exist.");
                }
                foreach (string k in keys.Keys.Where(k => k.Equals(path, StringComparison.OrdinalIgnoreCase)
                    || k.StartsWith(path + "\\", StringComparison.OrdinalIgnoreCase)).ToList())
                {
                    keys.Remove(k);
                }
                return this;
            }, true);
        }

        public string[] GetValueNames()
        {
            return Change(keys => Values(keys).Keys.ToArray(), false);
        }

        public object GetValue(string name)
        {
            return GetValue(name, null);
        }

        /// <summary>A string, a byte[] or an int, by the kind it was stored with.</summary>
        public object GetValue(string name, object defaultValue)
        {
            return Change(keys =>
            {
                Value v;
                if (!Values(keys).TryGetValue(name ?? "", out v))
                {
                    return defaultValue;
                }
                switch (v.Kind)
                {
                    case RegistryValueKind.Binary: return Convert.FromBase64String(v.Data);
                    case RegistryValueKind.DWord: return Int32.Parse(v.Data);
                    default: return v.Data;
                }
            }, false);
        }

        public void SetValue(string name, object value)
        {
            SetValue(name, value, value is byte[] ? RegistryValueKind.Binary : value is int ? RegistryValueKind.DWord : RegistryValueKind.String);
        }

        public void SetValue(string name, object value, RegistryValueKind kind)
        {
            if (value == null)
            {
                throw new ArgumentNullException("value");
            }
            string data = kind == RegistryValueKind.Binary ? Convert.ToBase64String((byte[])value) : Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
            Change(keys => Values(keys)[name ?? ""] = new Value { Kind = kind, Data = data }, true);
        }

        /// <summary>Throws when the value does not exist, as the registry does.</summary>
        public void DeleteValue(string name)
        {
            Change(keys =>
            {
                if (!Values(keys).Remove(name ?? ""))
                {
                    throw new ArgumentException("No value exists with the name " + name + ".");
                }
                return this;
            }, true);
        }

        /// <summary>Changes are written at once; nothing is left to flush or release.</summary>
        public void Flush()
        {
        }

        public void Close()
        {
        }

        private string Combine(string name)
        {
            string sub = (name ?? "").Trim('\\');
            return _path.Length == 0 ? sub : sub.Length == 0 ? _path : _path + "\\" + sub;
        }

        private static string Parent(string path)
        {
            int i = path.LastIndexOf('\\');
            return i < 0 ? "" : path.Substring(0, i);
        }

        private Dictionary<string, Value> Values(Dictionary<string, Dictionary<string, Value>> keys)
        {
            Dictionary<string, Value> values;
            if (!keys.TryGetValue(_path, out values))
            {
                throw new InvalidOperationException("The key " + _path + " has been deleted.");
            }
            return values;
        }

        private static Dictionary<string, Value> NewValues()
        {
            return new Dictionary<string, Value>(StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>Runs f on the hive's keys, read from its file; writes them back when save.</summary>
        private T Change<T>(Func<Dictionary<string, Dictionary<string, Value>>, T> f, bool save)
        {
            lock (_lock)
            {
                string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData, Environment.SpecialFolderOption.Create), "Win32Host");
                string file = Path.Combine(dir, _hive + ".json");
                Dictionary<string, Dictionary<string, Value>> keys = new Dictionary<string, Dictionary<string, Value>>(StringComparer.OrdinalIgnoreCase);
                if (File.Exists(file))
                {
                    foreach (KeyValuePair<string, Dictionary<string, Value>> k in JsonSerializer.Deserialize<Dictionary<string, Dictionary<string, Value>>>(File.ReadAllText(file)))
                    {
                        keys[k.Key] = new Dictionary<string, Value>(k.Value, StringComparer.OrdinalIgnoreCase);
                    }
                }
                keys[""] = keys.ContainsKey("") ? keys[""] : NewValues();
                T result = f(keys);
                if (save)
                {
                    Directory.CreateDirectory(dir);
                    File.WriteAllText(file, JsonSerializer.Serialize(keys));
                }
                return result;
            }
        }

        public class Value
        {
            public RegistryValueKind Kind { get; set; }
            public string Data { get; set; }
        }
    }
}
