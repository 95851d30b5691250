// Stand-in for Unity's PlayerPrefs: values held in memory; Save writes them all to PlayerPrefs.txt in
// the working folder, which is read back at first use.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        const string path = "PlayerPrefs.txt";
        static Dictionary<string, object> values;

        static Dictionary<string, object> Values
        {
            get
            {
                if (values == null)
                    Load();
                return values;
            }
        }

        /// <summary>Reads the saved file, one "int|float, key, value" line a key, separated by tabs.</summary>
        internal static void Load()
        {
            values = new Dictionary<string, object>();
            if (!File.Exists(path))
                return;
            foreach (string line in File.ReadAllLines(path))
            {
                string[] parts = line.Split('\t');
                if (parts[0] == "int")
                    values[parts[1]] = int.Parse(parts[2], CultureInfo.InvariantCulture);
                else
                    values[parts[1]] = float.Parse(parts[2], CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Only this call writes the file. Unity also writes the prefs when the application quits,
        /// but this stub's Application.Quit just prints a line.
        /// </summary>
        public static void Save()
        {
            File.WriteAllLines(path, Values.Select(pair => (pair.Value is int ? "int" : "float") + "\t" + pair.Key + "\t"
                + ((System.IFormattable)pair.Value).ToString(null, CultureInfo.InvariantCulture)));
        }

        public static int GetInt(string key, int defaultValue)
        {
            return Values.TryGetValue(key, out object value) && value is int number ? number : defaultValue;
        }

        public static void SetInt(string key, int value)
        {
            Values[key] = value;
        }

        public static float GetFloat(string key)
        {
            return Values.TryGetValue(key, out object value) && value is float number ? number : 0f;
        }

        public static void SetFloat(string key, float value)
        {
            Values[key] = value;
        }

        public static bool HasKey(string key)
        {
            return Values.ContainsKey(key);
        }

        public static void DeleteAll()
        {
            Values.Clear();
        }
    }
}
