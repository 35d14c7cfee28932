using Newtonsoft.Json;

namespace QueuingSystem.Common.Utils
{
    /// <summary>
    /// JSON for the settings files and the socket messages. Colours, sizes and points are written
    /// as their invariant strings ("Red", "256, 32") and read back through the same converters.
    /// </summary>
    public static class JsonUtils
    {
        public static string JsonSerializer(object obj)
        {
            return JsonConvert.SerializeObject(obj, Formatting.Indented);
        }

        public static T JsonDeserialize<T>(string json)
        {
            return JsonConvert.DeserializeObject<T>(json);
        }
    }
}
