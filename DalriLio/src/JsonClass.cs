using System.Text.Json;
using System.Text.Json.Serialization;

namespace DalriLio
{
    /// <summary>
    /// JSON of the kernel protocol and of the saved profile styles. Members carry the JSON names,
    /// dictionaries are JSON objects keyed "slot_&lt;n&gt;", members the JSON lacks stay at their
    /// defaults and unknown ones are ignored.
    /// </summary>
    public static class JsonClass
    {
        private static readonly JsonSerializerOptions Options = new JsonSerializerOptions
        {
            DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
        };

        public static string JavaScriptSerialize<T>(T obj)
        {
            return JsonSerializer.Serialize(obj, Options);
        }

        public static T JavaScriptDeserialize<T>(string json)
        {
            return JsonSerializer.Deserialize<T>(json, Options);
        }
    }
}
