/*
 * Reads only the "id" field of a push reply; Json.NET ignores the reply's other fields.
 */
using Newtonsoft.Json;

namespace DrateVia.Models.OneSignal
{
    public class PushResponse
    {
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }
    }
}
