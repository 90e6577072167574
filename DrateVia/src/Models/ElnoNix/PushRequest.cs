/*
 * Builds the JSON body for a push notification to one named user on iOS and Android, with the
 * given text as the alert. JsonProperty attributes give the snake_case names that Newtonsoft.Json
 * writes.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace DrateVia.Models.ElnoNix
{
    public class Audience
    {
        [JsonProperty("named_user")]
        public List<string> NamedUser { get; set; }
    }

    public class Notification
    {
        /// <summary>
        /// With no JsonProperty, this serializes as "Alert" under default settings.
        /// </summary>
        public string Alert { get; set; }
    }

    public class PushRequest
    {
        public Audience Audience { get; set; }

        [JsonProperty("device_types")]
        public List<string> DeviceTypes { get; set; }

        [JsonProperty("notification")]
        public Notification Notification { get; set; }

        public PushRequest(string userId, string notificationText)
        {
            this.Audience = new Audience() { NamedUser = new List<string>() { userId } };
            this.DeviceTypes = new List<string>() { "ios", "android" };
            this.Notification = new Notification() { Alert = notificationText };
        }
    }
}
