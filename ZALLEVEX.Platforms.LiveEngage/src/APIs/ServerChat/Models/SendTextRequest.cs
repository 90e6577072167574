/*
 * Body that SendText posts to the events endpoint. The constructor wraps the text in a line
 * object, which serializes as {"event":{"@type":"line","text":...}}, with "line" fixed by a
 * getter-only property.
 */
using Newtonsoft.Json;

namespace ZALLEVEX.Platforms.LiveEngage.APIs.ServerChat.Models
{
    public class SendTextRequest
    {
        public SendTextRequest(string textToSend)
        {
            this.SendTextRequestLine = new SendTextRequestLine(textToSend);
        }

        [JsonProperty("event")]
        public SendTextRequestLine SendTextRequestLine { get; set; }
    }

    public class SendTextRequestLine
    {
        public SendTextRequestLine(string textToSend)
        {
            this.text = textToSend;
        }

        [JsonProperty("@type")]
        public string type { get { return "line"; } }
        public string text { get; set; }
    }
}
