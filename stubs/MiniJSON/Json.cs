// Stand-in for MiniJSON's Json.Deserialize: parses with System.Text.Json and gives the shapes the
// client casts to: Hashtable for objects, ArrayList for arrays, long for integers, double for
// other numbers, string, bool, null. Invalid JSON gives null.
using System.Collections;
using System.Text.Json;

namespace MiniJSON
{
    public static class Json
    {
        public static object Deserialize(string json)
        {
            if (json == null)
                return null;
            try
            {
                using (JsonDocument doc = JsonDocument.Parse(json))
                    return Convert(doc.RootElement);
            }
            catch (JsonException)
            {
                return null;
            }
        }

        private static object Convert(JsonElement e)
        {
            switch (e.ValueKind)
            {
                case JsonValueKind.Object:
                    Hashtable table = new Hashtable();
                    foreach (JsonProperty p in e.EnumerateObject())
                        table[p.Name] = Convert(p.Value);
                    return table;
                case JsonValueKind.Array:
                    ArrayList list = new ArrayList();
                    foreach (JsonElement item in e.EnumerateArray())
                        list.Add(Convert(item));
                    return list;
                case JsonValueKind.String:
                    return e.GetString();
                case JsonValueKind.Number:
                    long l;
                    if (e.TryGetInt64(out l))
                        return l;
                    return e.GetDouble();
                case JsonValueKind.True:
                    return true;
                case JsonValueKind.False:
                    return false;
                default:
                    return null;
            }
        }
    }
}
