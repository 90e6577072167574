/*
 * Slack message payload with text and attachments. The username and icon_emoji values are fixed
 * and have no setter, so Newtonsoft.Json writes them but skips them on reading.
 */
using Newtonsoft.Json;

namespace DrateVia.Models.Slack
{
    public class ChannelPost
    {
        [JsonProperty(PropertyName = "attachments")]
        public ChannelPostAttachment[] Attachments { get; set; }

        [JsonProperty(PropertyName = "text")]
        public string Text { get; set; }

        [JsonProperty(PropertyName = "username")]
        public string UserName
        {
            get { return "WelraRa Auto Mobile App"; }
        }

        [JsonProperty(PropertyName = "icon_emoji")]
        public string IconEmoji
        {
            get { return "iphone"; }
        }
    }
}
