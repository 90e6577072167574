/*
 * Holds the service's relative API paths as constants and, per instance, the two base addresses
 * they are combined with elsewhere; no joining happens here. The constructor picks ConnectWebApi
 * and OpenId once, from CurrentSession.Environment and, outside QA and Development,
 * CurrentSession.Region. An instance therefore goes stale when those values change, which is why
 * App.SetEnvironment and CurrentSession.Reset set them first and then build a new one.
 */
using ZALLEVEX.Platforms.Common.Models;

namespace ZALLEVEX.Platforms.Connect
{
    public class Endpoints
    {
        public const string TokenEndpoint = "connect/token";
        public const string RevocationEndpoint = "connect/revocation";
        /// <summary>
        /// Unlike the other constants this is an absolute address, not a path relative to
        /// ConnectWebApi.
        /// </summary>
        public const string BaseProviderLogoUrl = "https://cdn.vendor.example/mobile/logos/";
        public const string TestPing = "test/ping";

        public const string AgentInformation = "agent/information";
        public const string AgentResetPassword = "agent/passwordresetrequest";

        public const string AgentShortcuts = "Conversation/Shortcuts/Agent";
        /// <summary>
        /// This path, IndustryShortcuts and the two Accept paths end in a slash, so whatever a
        /// caller appends becomes a further path segment.
        /// </summary>
        public const string MerchantShortcuts = "Conversation/shortcuts/merchant/";
        public const string IndustryShortcuts = "Conversation/Shortcuts/Industry/";

        public const string ConversationsAll = "Conversation/All";
        public const string ConversationsChat = "Conversation/Chat";
        public const string ConversationsStateless = "Conversation/Stateless";
        public const string StartTextConversation = "Conversation/SendMessage/StartText";

        public const string ConsumerProfile = "Conversation/ConsumerProfile";
        public const string ConsumerBlacklist = "Conversation/Blacklist";

        public const string PauseConversation = "Conversation/Pause";
        public const string AcceptConversationMTC = "Conversation/Accept/Text/";
        public const string AcceptConversationAsync = "Conversation/Accept/Async/";
        public const string SendMessageMTC = "Conversation/SendMessage/TextMessage";
        public const string SendMessageAsync = "Conversation/SendMessage/AsyncMessage";

        public string OpenId { get; set; }
        public string ConnectWebApi { get; set; }

        public Endpoints()
        {
            switch (CurrentSession.Environment)
            {
                // QA uses fixed addresses and ignores the region.
                case Environment.QA:
                    {
                        ConnectWebApi = "https://qa-api.vendor.example/api/";
                        OpenId = "https://qa-openid.vendor.example";
                        break;
                    }
                // Development is this machine: the server stand-in, for every region.
                case Environment.Development:
                    ConnectWebApi = "http://localhost:5080/api/";
                    OpenId = "http://localhost:5080";
                    break;
                // Production picks addresses by region.
                default:
                    // Any environment other than QA and Development lands here, not only
                    // Production.
                    ConnectWebApi = GetApiUrlForRegion();
                    OpenId = GetOpenIdUrlForRegion();
                    break;
            }
        }

        private string GetOpenIdUrlForRegion()
        {
            // The starting value is the fallback and matches NorthAmerica, so a region outside the
            // three cases below keeps this address.
            var openIdUrl = "https://openid.vendor.example";

            switch (CurrentSession.Region)
            {
                case RegionName.NorthAmerica:
                    openIdUrl = "https://openid.vendor.example";
                    break;
                case RegionName.EU:
                    openIdUrl = "https://openid.vendor-uk.example";
                    break;
                case RegionName.AU:
                    openIdUrl = "https://openid.vendor-au.example";
                    break;
            }

            return openIdUrl;
        }

        private string GetApiUrlForRegion()
        {
            // Same fallback rule as the OpenId lookup: unlisted regions keep the North America API
            // address, and EU maps to the vendor-uk host.
            var apiUrl = "https://chat-api.vendor.example/api/";

            switch (CurrentSession.Region)
            {
                case RegionName.NorthAmerica:
                    apiUrl = "https://chat-api.vendor.example/api/";
                    break;
                case RegionName.EU:
                    apiUrl = "https://chat-api.vendor-uk.example/api/";
                    break;
                case RegionName.AU:
                    apiUrl = "https://chat-api.vendor-au.example/api/";
                    break;
            }

            return apiUrl;
        }
    }
}
