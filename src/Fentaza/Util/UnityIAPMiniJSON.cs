/*
 * Decodes JSON into plain .NET objects. It parses the text into a JToken tree with Json.NET, then
 * converts that tree recursively.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Fentaza.Util
{
    public static class UnityIAPMiniJSON
    {
        /// <summary>
        /// Objects become Dictionary&lt;string, object&gt; and arrays List&lt;object&gt;; strings, numbers, bools
        /// and null stay as they are.
        /// </summary>
        public static object jsonDecode(string json)
        {
            // DateParseHandling.None keeps strings that look like dates as strings rather than
            // turning them into DateTime values.
            return ToObject(JsonConvert.DeserializeObject<JToken>(json, new JsonSerializerSettings { DateParseHandling = DateParseHandling.None }));
        }

        static object ToObject(JToken token)
        {
            switch (token)
            {
                case JObject obj:
                    return obj.Properties().ToDictionary(p => p.Name, p => ToObject(p.Value));
                case JArray array:
                    return array.Select(ToObject).ToList();
                default:
                    // Any other token reaching this point is a JValue, whose Value gives the raw
                    // string, long, double, bool or null.
                    return ((JValue)token).Value;
            }
        }
    }
}
