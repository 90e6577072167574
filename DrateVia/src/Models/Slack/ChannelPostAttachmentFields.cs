/*
 * One title/value field of a Slack message attachment, serialized with Json.NET.
 */
using Newtonsoft.Json;

namespace DrateVia.Models.Slack
{
    public class ChannelPostAttachmentFields
    {
        [JsonProperty(PropertyName = "title")]
        public string Title { get; set; }
        [JsonProperty(PropertyName = "value")]
        public string Value { get; set; }
        /// <summary>
        /// Get-only and always false. Json.NET still writes get-only properties, so every field
        /// goes out with "short": false.
        /// </summary>
        [JsonProperty(PropertyName = "short")]
        public bool Short
        {
            get
            {
                return false;
            }
        }
    }
}
