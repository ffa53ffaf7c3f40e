// Stand-in for the Unity engine's JsonUtility, handing on to System.Text.Json.
using System.Text.Json;

namespace UnityEngine
{
    /// <summary> Converts objects to JSON and back by their public fields. </summary>
    public static class JsonUtility
    {
        private static readonly JsonSerializerOptions _options = new JsonSerializerOptions { IncludeFields = true };

        public static string ToJson(object obj)
        {
            return JsonSerializer.Serialize(obj, obj.GetType(), _options);
        }

        public static T FromJson<T>(string json)
        {
            return JsonSerializer.Deserialize<T>(json, _options);
        }
    }
}
