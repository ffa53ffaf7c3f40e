// Stand-in for the Unity engine's PlayerPrefs, kept in memory.
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary> Preferences by key; a missing key reads as 0 or "". </summary>
    public static class PlayerPrefs
    {
        private static readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        public static float GetFloat(string key)
        {
            return Get(key, 0f);
        }

        public static void SetFloat(string key, float value)
        {
            _values[key] = value;
        }

        public static int GetInt(string key, int defaultValue)
        {
            return Get(key, defaultValue);
        }

        public static void SetInt(string key, int value)
        {
            _values[key] = value;
        }

        public static string GetString(string key)
        {
            return Get(key, "");
        }

        public static void SetString(string key, string value)
        {
            _values[key] = value;
        }

        private static T Get<T>(string key, T defaultValue)
        {
            return _values.TryGetValue(key, out var value) && value is T stored ? stored : defaultValue;
        }

        /// <summary>
        /// This is internal here, where Unity's DeleteAll is public; Engine.Reset uses it to clear
        /// every key between tests.
        /// </summary>
        internal static void DeleteAll()
        {
            _values.Clear();
        }
    }
}
