using Amazon;
using ZALLEVEX.Platforms.Common.Models;

namespace DrateVia
{
    /// <summary>
    /// Keys and service addresses. The S3 members are picked by the account's data region.
    /// </summary>
    public static class Endpoints
    {
        public static string AppCenteriOSSecret => "APPCENTER_IOS_SECRET";
        public static string AppCenterAndroidSecret => "APPCENTER_ANDROID_SECRET";

        public static string OneSignalAppKey => "ONESIGNAL_APP_ID";
        public static string OneSignalAuthKey => "ONESIGNAL_AUTH_KEY";
        public static string OneSignalPushEndpoint => "https://onesignal.com/api/v1/notifications";

        public static string ElnoNixAuthHeader => "ELNONIX_AUTH_HEADER";
        public static string ElnoNixEndpoint => "https://go.elnonix.com/api/push/";

        public static string AmazonS3AccessKey => "AWS_ACCESS_KEY_ID";
        public static string AmazonS3SecretKey => "AWS_SECRET_ACCESS_KEY";
        /// <summary>
        /// This is computed from Statics.CurrentRegion on every read, so a region change applies to
        /// the next access. Any region not listed falls back to the us1 bucket.
        /// </summary>
        public static string AmazonS3Bucket
        {
            get
            {
                // Keep the cases the same in all three S3 switches so bucket, region and URL
                // always match.
                switch (Statics.CurrentRegion)
                {
                    case RegionName.NorthAmerica:
                        return "zallevex.us1.mobilecontent";
                    case RegionName.EU:
                        return "zallevex.ie1.mobilecontent";
                    case RegionName.AU:
                        return "zallevex.au1.mobilecontent";
                    default:
                        return "zallevex.us1.mobilecontent";
                }
            }
        }
        /// <summary>
        /// This must be the region holding the bucket returned by AmazonS3Bucket for the same
        /// RegionName.
        /// </summary>
        public static RegionEndpoint AmazonS3Region
        {
            get
            {
                switch (Statics.CurrentRegion)
                {
                    case RegionName.NorthAmerica:
                        return RegionEndpoint.USEast1;
                    case RegionName.EU:
                        return RegionEndpoint.EUWest1;
                    case RegionName.AU:
                        return RegionEndpoint.APSoutheast2;
                    default:
                        return RegionEndpoint.USEast1;
                }
            }
        }
        /// <summary>
        /// For us1 the bucket name is part of the base URL, by path, since a bucket name with dots
        /// has no valid certificate as a host name under HTTPS. For eu1 and au1 the URL is the
        /// regional host without the bucket name.
        /// </summary>
        public static string AmazonS3BaseUrl
        {
            get
            {
                // The stand-in serves every bucket by path; the US URL has no bucket segment of
                // its own, so it is part of the base here.
                if (IsDevelopment)
                {
                    return Statics.CurrentRegion == RegionName.NorthAmerica ? LocalServer + "/" + AmazonS3Bucket : LocalServer;
                }
                switch (Statics.CurrentRegion)
                {
                    case RegionName.NorthAmerica:
                        return "https://s3.amazonaws.com/zallevex.us1.mobilecontent";
                    case RegionName.EU:
                        return "https://s3.eu-west-1.amazonaws.com";
                    case RegionName.AU:
                        return "https://s3.ap-southeast-2.amazonaws.com";
                    default:
                        return "https://s3.amazonaws.com/zallevex.us1.mobilecontent";
                }
            }
        }

        public static string SlackSupportChannel => (IsDevelopment ? LocalServer : "https://hooks.slack.com") + "/services/SLACK_WEBHOOK_PATH";

        public static string GoogleAnalyticsBaseUrl => IsDevelopment ? LocalServer : "https://www.google-analytics.com";

        /// <summary>
        /// The S3 client's settings: the region's S3, or under Development the server stand-in on
        /// this machine, addressed by path (host/bucket/key).
        /// </summary>
        public static Amazon.S3.AmazonS3Config AmazonS3Config => IsDevelopment
            ? new Amazon.S3.AmazonS3Config { ServiceURL = LocalServer, ForcePathStyle = true, AuthenticationRegion = AmazonS3Region.SystemName }
            : new Amazon.S3.AmazonS3Config { RegionEndpoint = AmazonS3Region };

        /// <summary>
        /// Environment.Development points the app's own addresses at the server stand-in on this
        /// machine.
        /// </summary>
        private static bool IsDevelopment => Statics.CurrentEnvironment == Environment.Development;
        private const string LocalServer = "http://localhost:5080";
    }
}
