/*
 * XML namespace strings that name the operation an XMPP IQ query carries. Apart from Bind, each
 * value is jabber:iq: plus a fixed segment and an operation name. XML namespaces match by exact
 * string comparison, so any change in a value, casing included, stops it matching what the other
 * side sends or expects.
 */
namespace ZALLEVEX.Platforms.Connect.Xmpp.Namespaces
{
    public static class QueryNamespaces
    {
        #region Xmpp
        /// <summary>
        /// Standard XMPP resource-binding namespace, used in session setup rather than for a cao
        /// operation.
        /// </summary>
        public const string Bind = "urn:ietf:params:xml:ns:xmpp-bind";
        #endregion

        #region Get & Set
        public const string ConversationStart = "jabber:iq:cao:ConversationStart";
        /// <summary>
        /// A separate namespace from ConversationStart, not a variant flag; a handler keyed on one
        /// never matches the other.
        /// </summary>
        public const string ConversationStartEx = "jabber:iq:cao:ConversationStartEx";
        public const string Alert = "jabber:iq:cao:Alert";
        public const string Deny = "jabber:iq:cao:Deny";
        public const string Accept = "jabber:iq:cao:Accept";
        public const string CustomerTerminate = "jabber:iq:cao:CustomerTerminate";
        public const string GetCustomerProfile = "jabber:iq:cao:GetCustomerProfile";
        public const string Terminate = "jabber:iq:cao:Terminate";
        public const string SystemMessage = "jabber:iq:cao:SystemMessage";
        public const string Forward = "jabber:iq:cao:Forward";
        public const string SendSMS = "jabber:iq:cao:SendSMS";
        public const string SendAsyncMessage = "jabber:iq:cao:SendAsyncMessage";
        /// <summary>
        /// Ending a conversation has separate text and async namespaces, so the conversation kind
        /// picks which one to send.
        /// </summary>
        public const string EndTextConversation = "jabber:iq:cao:EndTextConversation";
        public const string EndAsyncMessageConversation = "jabber:iq:cao:EndAsyncMessageConversation";
        public const string SetCustomerProfile = "jabber:iq:cao:SetCustomerProfile";
        public const string SendAsyncMessageStatus = "jabber:iq:cao:SendAsyncMessageStatus";
        public const string GetFTPCredentials = "jabber:iq:cao:GetFTPCredentials";
        public const string OnlineAgentList = "jabber:iq:cao:OnlineAgentList";
        public const string Blacklist = "jabber:iq:cao:Blacklist";
        /// <summary>
        /// Transcripts, like the dormant markers further down, are split into MTC and Async
        /// namespaces.
        /// </summary>
        public const string GetMTCConversationTranscript = "jabber:iq:cao:GetMTCConversationTranscript";
        public const string GetAsyncConversationTranscript = "jabber:iq:cao:GetAsyncConversationTranscript";
        public const string GetInProgressConversationsForAgent = "jabber:iq:cao:GetInProgressConversationsForAgent";
        public const string JoinInProgressConversation = "jabber:iq:cao:JoinInProgressConversation";
        public const string StartTextConversation = "jabber:iq:cao:StartTextConversation";
        /// <summary>
        /// Starting, stopping and presence monitoring each have their own namespace.
        /// </summary>
        public const string StartMonitor = "jabber:iq:cao:StartMonitor";
        public const string StopMonitor = "jabber:iq:cao:StopMonitor";
        public const string PresenceMonitor = "jabber:iq:cao:PresenceMonitor";
        public const string GetAgentManager = "jabber:iq:cao:GetAgentManager";
        public const string SendVideo = "jabber:iq:cao:SendVideo";
        /// <summary>
        /// Distinct from SendVideo, so it is matched and handled as its own operation.
        /// </summary>
        public const string SendVideoResponse = "jabber:iq:cao:SendVideoResponse";
        public const string MarkMTCConversationDormant = "jabber:iq:cao:MarkMTCConversationDormant";
        public const string MarkAsyncConversationDormant = "jabber:iq:cao:MarkAsyncConversationDormant";
        /// <summary>
        /// The only value using the caomobile segment instead of cao; keep it as written when
        /// matching.
        /// </summary>
        public const string ReflectPresence = "jabber:iq:caomobile:ReflectPresence";
        /// <summary>
        /// Listing and transferring each exist per target, agent or department, giving four
        /// namespaces.
        /// </summary>
        public const string GetAgentTransferList = "jabber:iq:cao:GetAgentTransferList";
        public const string GetDepartmentTransferList = "jabber:iq:cao:GetDepartmentTransferList";
        public const string AgentTransfer = "jabber:iq:cao:AgentTransfer";
        public const string DepartmentTransfer = "jabber:iq:cao:DepartmentTransfer";
        public const string ConsumerStoppedMTC = "jabber:iq:cao:ConsumerStoppedMTC";
        #endregion
    }
}
