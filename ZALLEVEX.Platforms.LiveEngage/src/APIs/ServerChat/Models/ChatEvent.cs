/*
 * Holds one event from a chat status response, read by Json.NET under the "@id" and "@type" names.
 * It also has computed properties, not part of the JSON, that the API uses when converting the
 * event into a common message.
 */
using System;
using System.Text.RegularExpressions;
using ZALLEVEX.Platforms.Common.Enums;
using ZALLEVEX.Platforms.LiveEngage.APIs.ServerChat.Models;
using Newtonsoft.Json;

namespace ZALLEVEX.Platforms.LiveEngage.APIs.ServerChat.Models
{
    public class ChatEvent
    {
        [JsonProperty("@id")]
        public int id { get; set; }
        [JsonProperty("@type")]
        public EventType type { get; set; }
        public DateTime time { get; set; }
        public TextType textType { get; set; }
        public string text { get; set; }

        public string by { get; set; }
        public Source source { get; set; }
        public string systemMessageId { get; set; }
        public string subType { get; set; }
        public State state { get; set; }

        /// <summary>
        /// Not read from or written to JSON.
        /// </summary>
        [JsonIgnore]
        public bool IsRead { get; set; }
        /// <summary>
        /// For any textType other than the enum's default value, removes everything from "&lt;" to
        /// the next "&gt;". For example, "&lt;b&gt;Hi&lt;/b&gt; there" becomes "Hi there"; for the
        /// default text type the text is returned unchanged.
        /// </summary>
        [JsonIgnore]
        public string TextWithoutHtml
        {
            get
            {
                if (this.textType != default(TextType))
                {
                    return Regex.Replace(text, "<[^>]*>", string.Empty);
                }
                return text;
            }
        }
        /// <summary>
        /// Gives the time in 12-hour form, so 14:05 becomes "2:05 PM", using the current culture's
        /// AM/PM designator.
        /// </summary>
        [JsonIgnore]
        public string TimeSent
        {
            get
            {
                return time.ToString("h:mm tt");
            }
        }
    }
}
