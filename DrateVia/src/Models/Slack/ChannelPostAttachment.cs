/*
 * A single Slack attachment whose pretext, text and fields serialize under lowercase JSON names.
 */
using Newtonsoft.Json;

namespace DrateVia.Models.Slack
{
    public class ChannelPostAttachment
    {
        [JsonProperty(PropertyName = "pretext")]
        public string Pretext { get; set; }
        [JsonProperty(PropertyName = "text")]
        public string Text { get; set; }
        [JsonProperty(PropertyName = "fields")]
        public ChannelPostAttachmentFields Fields { get; set; }
    }
}
