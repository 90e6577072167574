/*
 * Describes the JSON shape of one chat status poll: links, the batch of events, and session info
 * such as state, visitor id and agent typing. The API reads chat.info and chat.events.events, and
 * NextLinkHref turns the "next" link into the URL the API polls next.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using ZALLEVEX.Platforms.LiveEngage.Helpers;

namespace ZALLEVEX.Platforms.LiveEngage.APIs.ServerChat.Models
{
    public class ChatStatusResponse
    {
        public ChatStatusResponseChat chat { get; set; }
        /// <summary>
        /// Expects chat.link to be present. Returns null when there is no link with rel "next" or
        /// its href is null. Otherwise it inserts the JSON suffix before the query, so
        /// ".../chat/4711?from=12" becomes ".../chat/4711.json?v=1&amp;NC=true&amp;from=12", the
        /// same form as the first status URL.
        /// </summary>
        [JsonIgnore]
        public string NextLinkHref
        {
            get
            {
                var nextLink = chat.link.FirstOrDefault(x => x.rel == "next");
                if (nextLink == null)
                {
                    return null;
                }
                if (nextLink.href == null)
                {
                    return null;
                }
                return nextLink.href.Replace("?from=", ".json?v=1&NC=true&from=");
            }
        }
    }

    public class ChatStatusResponseChat
    {
        public List<ChatStatusResponseLink> link { get; set; }
        public ChatStatusResponseEvents events { get; set; }
        public ChatStatusResponseInfo info { get; set; }
    }

    public class ChatStatusResponseEvents
    {
        public List<ChatStatusResponseLink> link { get; set; }
        /// <summary>
        /// A custom converter reads the JSON "event" property into this list. When the list is
        /// null, the API skips event handling and does not save history for that poll.
        /// </summary>
        [JsonConverter(typeof(JsonSingleValueArrayConverter<ChatEvent>))]
        [JsonProperty("event")]
        public List<ChatEvent> events { get; set; }

    }

    public class ChatStatusResponseInfo
    {
        /// <summary>
        /// The API maps "waiting", "chatting" and "ended" to ChatState and treats any other value
        /// as waiting. It reads visitorId and agentTyping here too.
        /// </summary>
        public string state { get; set; }
        public string chatSessionKey { get; set; }
        public string agentName { get; set; }
        public string agentId { get; set; }
        public DateTime startTime { get; set; }
        public string duration { get; set; }
        public DateTime lastUpdate { get; set; }
        public string chatTimeout { get; set; }
        public string visitorId { get; set; }
        public string agentTyping { get; set; }
        public string visitorTyping { get; set; }
        public string visitorName { get; set; }
        public string rtSessionId { get; set; }
        public string agentPictureUrl { get; set; }
        public List<ChatStatusResponseLink> link { get; set; }
    }

    public class ChatStatusResponseLink
    {
        [JsonProperty("@href")]
        public string href { get; set; }
        [JsonProperty("@rel")]
        public string rel { get; set; }

    }
}
