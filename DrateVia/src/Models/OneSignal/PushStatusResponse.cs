/*
 * Delivery status of a push notification. An absent or null queued_at or completed_at stays null
 * rather than becoming zero. Successful defaults to 0.
 */
using Newtonsoft.Json;

namespace DrateVia.Models.OneSignal
{
    public class PushStatusResponse
    {
        [JsonProperty(PropertyName = "queued_at")]
        public int? QueuedTime { get; set; }

        [JsonProperty(PropertyName = "completed_at")]
        public int? CompletedTime { get; set; }

        [JsonProperty(PropertyName = "successful")]
        public int Successful { get; set; }
    }
}
