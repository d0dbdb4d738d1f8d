// Stand-in for the MiniJSON script (MiniJson): reads JSON through System.Text.Json into plain
// objects: Dictionary<string, object>, List<object>, string, long, double, bool or null.
using System.Collections.Generic;
using System.Text.Json;

public static class MiniJson
{
    /// <summary>
    /// Null for null or malformed text.
    /// </summary>
    public static object Deserialize(string json)
    {
        if (json == null)
        {
            return null;
        }
        try
        {
            using (JsonDocument document = JsonDocument.Parse(json))
            {
                return ToObject(document.RootElement);
            }
        }
        catch (JsonException)
        {
            return null;
        }
    }

    private static object ToObject(JsonElement element)
    {
        switch (element.ValueKind)
        {
            case JsonValueKind.Object:
                Dictionary<string, object> obj = new Dictionary<string, object>();
                foreach (JsonProperty property in element.EnumerateObject())
                {
                    obj[property.Name] = ToObject(property.Value);
                }
                return obj;
            case JsonValueKind.Array:
                List<object> array = new List<object>();
                foreach (JsonElement item in element.EnumerateArray())
                {
                    array.Add(ToObject(item));
                }
                return array;
            case JsonValueKind.String:
                return element.GetString();
            case JsonValueKind.Number:
                long l;
                // An integer with an exponent (1e3) or beyond the range of long becomes a double
                // here; MiniJSON parses any number without a '.' as a long and gives 0 when that
                // fails.
                return element.TryGetInt64(out l) ? (object)l : element.GetDouble();
            case JsonValueKind.True:
                return true;
            case JsonValueKind.False:
                return false;
            default:
                return null;
        }
    }
}
