/*
 * Localized text as a JSON object with only an "en" entry, e.g. {"en":"Hello"}.
 */
using Newtonsoft.Json;

namespace DrateVia.Models.OneSignal
{
    public class PushRequestString
    {
        [JsonProperty(PropertyName = "en")]
        public string StringValue { get; set; }
    }
}
