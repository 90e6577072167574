/*
 * Extension method translating the XMPP library's Chatstate into the app's ChatStateCommon, one to
 * one for the five known states.
 */
using ZALLEVEX.Platforms.Common.Enums;
using Matrix.Xmpp.Chatstates;

namespace ZALLEVEX.Platforms.Connect.Xmpp
{
    public static class CommonConverters
    {
        public static ChatStateCommon ConvertChatState(this Chatstate chatstate)
        {
            switch (chatstate)
            {
                case Chatstate.Active:
                    return ChatStateCommon.Active;
                case Chatstate.Paused:
                    return ChatStateCommon.Paused;
                case Chatstate.Composing:
                    return ChatStateCommon.Composing;
                case Chatstate.Gone:
                    return ChatStateCommon.Gone;
                case Chatstate.Inactive:
                    return ChatStateCommon.Inactive;
                default:
                    // Any value outside those five, such as an undefined integer cast to
                    // Chatstate, maps to NotSet rather than throwing.
                    return ChatStateCommon.NotSet;
            }
        }
    }
}
