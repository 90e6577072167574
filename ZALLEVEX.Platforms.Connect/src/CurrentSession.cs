/*
 * Process-wide session state held in static properties: the chosen environment and region, the
 * Endpoints built from them, the injection container, the XMPP gateway, XMPP credentials and OAuth
 * tokens. Both Reset overloads set environment and region first, then rebuild Endpoints, then
 * clear the four Jabber fields. They leave the gateway, container, access token, refresh token and
 * expiry as they were.
 */
using System;
using ZALLEVEX.Platforms.Common.Models;
using ZALLEVEX.Platforms.Connect.Xmpp;
using SimpleInjector;
using Environment = ZALLEVEX.Platforms.Common.Models.Environment;

namespace ZALLEVEX.Platforms.Connect
{
    public static class CurrentSession
    {
        public static void Reset()
        {
            Environment = Environment.Production;
            Region = default(RegionName);
            Endpoints = new Endpoints();
            JabberId = null;
            JabberPassword = null;
            JabberToken = null;
            JabberResource = null;
        }

        public static void Reset(Environment environment, RegionName region)
        {
            Environment = environment;
            Region = region;
            Endpoints = new Endpoints();
            JabberId = null;
            JabberPassword = null;
            JabberToken = null;
            JabberResource = null;
        }

        public static XmppGateway XmppGateway { get; set; }
        public static Environment Environment { get; set; }
        public static RegionName Region { get; set; }
        public static Endpoints Endpoints { get; set; }
        public static Container InjectorContainer { get; set; }

        public static string JabberId { get; set; }
        public static string JabberPassword { get; set; }
        public static string JabberToken { get; set; }
        public static string JabberResource { get; set; }

        public static string AccessToken { get; set; }
        public static string RefreshToken { get; set; }
        public static DateTime TokenExpiresAtUtc { get; set; }
        /// <summary>
        /// True when there is no access token or the current UTC time has reached the expiry; e.g.
        /// with TokenExpiresAtUtc at 10:00:00, a check at exactly 10:00:00 already reports expired.
        /// An expiry that was never set stays DateTime.MinValue, so a token stored without one
        /// counts as expired.
        /// </summary>
        public static bool AccessTokenIsExpired
        {
            get
            {
                if (string.IsNullOrEmpty(AccessToken))
                {
                    return true;
                }

                if (DateTime.UtcNow >= TokenExpiresAtUtc)
                {
                    return true;
                }

                return false;
            }
        }
    }
}
