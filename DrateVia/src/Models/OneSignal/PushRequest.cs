/*
 * Request body for a OneSignal push notification, serialized with Json.NET. The JsonProperty names
 * are the wire fields, so renaming the C# properties leaves the JSON unchanged.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace DrateVia.Models.OneSignal
{
    public class PushRequest
    {
        [JsonProperty(PropertyName = "app_id")]
        public string AppId { get; set; }

        /// <summary>
        /// Title and body are wrapped in PushRequestString, which serializes as an object keyed by
        /// the language code "en".
        /// </summary>
        [JsonProperty(PropertyName = "headings")]
        public PushRequestString MessageTitle { get; set; }

        [JsonProperty(PropertyName = "contents")]
        public PushRequestString MessageBody { get; set; }

        /// <summary>
        /// Free-form string key/value pairs sent along with the notification.
        /// </summary>
        [JsonProperty(PropertyName = "data")]
        public Dictionary<string, string> CustomData { get; set; }

        [JsonProperty(PropertyName = "include_external_user_ids")]
        public string[] UserIds { get; set; }

        [JsonProperty(PropertyName = "android_accent_color")]
        public string AccentColor { get; set; }

        [JsonProperty(PropertyName = "large_icon")]
        public string LargeIcon { get; set; }
    }
}
