// Stand-in for the Unity engine's PlayerPrefs: kept in memory, written by Save to a plain text file
// (one key=value a line) whose path the host sets, and read back from it at the next start.
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, int> values = new Dictionary<string, int>();

        static string path;

        /// <summary>
        /// Host's: every stored key with its value.
        /// </summary>
        public static IReadOnlyDictionary<string, int> Entries
        {
            get { return values; }
        }

        public static int GetInt(string key)
        {
            return GetInt(key, 0);
        }

        public static int GetInt(string key, int defaultValue)
        {
            int value;
            return values.TryGetValue(key, out value) ? value : defaultValue;
        }

        public static void SetInt(string key, int value)
        {
            values[key] = value;
        }

        public static void Save()
        {
            List<string> lines = new List<string>();
            foreach (KeyValuePair<string, int> entry in values) lines.Add(entry.Key + "=" + entry.Value);
            File.WriteAllLines(path, lines);
        }

        internal static void Load(string prefsPath)
        {
            path = prefsPath;
            values.Clear();
            if (!File.Exists(path)) return;
            foreach (string line in File.ReadAllLines(path))
            {
                int split = line.IndexOf('=');
                if (split > 0) values[line.Substring(0, split)] = int.Parse(line.Substring(split + 1));
            }
        }
    }
}
