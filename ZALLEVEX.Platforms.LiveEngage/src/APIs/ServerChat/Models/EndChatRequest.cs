/*
 * Serializes to {"event":{"@type":"state","state":"ended"}}, the body EndChat posts to the chat's
 * events endpoint. Every value is fixed by a getter-only property.
 */
using Newtonsoft.Json;

namespace ZALLEVEX.Platforms.LiveEngage.APIs.ServerChat.Models
{
    public class EndChatRequest
    {
        [JsonProperty("event")]
        public EndChatRequestLine EndChatRequestLine
        {
            get { return new EndChatRequestLine(); }
        }
    }

    public class EndChatRequestLine
    {
        [JsonProperty("@type")]
        public string type { get { return "state"; } }
        public string state { get { return "ended"; } }
    }
}
