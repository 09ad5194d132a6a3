// Stand-in for UnityEngine.PlayerPrefs: int and string settings kept in
// <persistentDataPath>/PlayerPrefs.json, so they last from one start to the next.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    /// <summary>
    /// Keeps the settings in one dictionary, read from its file on first use and read again
    /// whenever persistentDataPath names another folder, and on Save writes the dictionary to a
    /// temporary file that then replaces the real one; unlike Unity's PlayerPrefs, it has no float
    /// settings.
    /// </summary>
    public sealed class PlayerPrefs
    {
        private static readonly object _lock = new object();
        private static Dictionary<string, object> _values;
        private static string _file;

        // The values of the current data folder, read from its file the first time.
        private static Dictionary<string, object> Values()
        {
            string file = Path.Combine(Application.persistentDataPath, "PlayerPrefs.json");
            if (_values != null && file == _file)
                return _values;
            _file = file;
            _values = new Dictionary<string, object>();
            if (File.Exists(file))
            {
                try
                {
                    using (JsonDocument doc = JsonDocument.Parse(File.ReadAllText(file)))
                    {
                        foreach (JsonProperty p in doc.RootElement.EnumerateObject())
                        {
                            if (p.Value.ValueKind == JsonValueKind.Number)
                                _values[p.Name] = p.Value.GetInt32();
                            else if (p.Value.ValueKind == JsonValueKind.String)
                                _values[p.Name] = p.Value.GetString();
                        }
                    }
                }
                catch (Exception e)
                {
                    Debug.LogWarning("PlayerPrefs: " + file + " unreadable, starting empty: " + e.Message);
                }
            }
            return _values;
        }

        public static bool HasKey(string key)
        {
            lock (_lock)
                return Values().ContainsKey(key);
        }

        public static int GetInt(string key)
        {
            lock (_lock)
            {
                object v;
                return Values().TryGetValue(key, out v) && v is int ? (int)v : 0;
            }
        }

        public static void SetInt(string key, int value)
        {
            lock (_lock)
                Values()[key] = value;
        }

        public static string GetString(string key)
        {
            lock (_lock)
            {
                object v;
                return Values().TryGetValue(key, out v) && v is string ? (string)v : string.Empty;
            }
        }

        public static void SetString(string key, string value)
        {
            lock (_lock)
                Values()[key] = value ?? string.Empty;
        }

        public static void DeleteKey(string key)
        {
            lock (_lock)
                Values().Remove(key);
        }

        /// <summary>Writes the settings to the file (also done when the application quits).</summary>
        public static void Save()
        {
            lock (_lock)
            {
                if (_values == null)
                    return;
                string tmp = _file + ".tmp";
                File.WriteAllText(tmp, JsonSerializer.Serialize(_values));
                File.Move(tmp, _file, true);
            }
        }

        // Host.Reset: forget what is in memory; the next access reads the file again.
        internal static void Reload()
        {
            lock (_lock)
            {
                _values = null;
                _file = null;
            }
        }
    }
}
