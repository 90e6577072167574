// Stand-in for MatriX's Matrix.Xmpp enums: IqType, MessageType, PresenceType and Show, with the wire values of RFC 6120/6121.
namespace Matrix.Xmpp
{
    public enum IqType
    {
        Get,
        Set,
        Result,
        Error
    }

    public enum MessageType
    {
        Normal,
        Chat,
        GroupChat,
        Headline,
        Error
    }

    /// <summary>A presence's type attribute (RFC 6121 4.7.1); Available means the attribute is absent.</summary>
    public enum PresenceType
    {
        Available,
        Unavailable,
        Subscribe,
        Subscribed,
        Unsubscribe,
        Unsubscribed,
        Probe,
        Error
    }

    /// <summary>A presence's &lt;show/&gt; (RFC 6121 4.7.2.1); None means the element is absent (available).</summary>
    public enum Show
    {
        None,
        Away,
        Chat,
        DoNotDisturb,
        ExtendedAway
    }

    internal static class WireValues
    {
        internal static string ToWire(this IqType type) => type.ToString().ToLowerInvariant();

        internal static IqType ParseIqType(string value)
        {
            switch (value)
            {
                case "get": return IqType.Get;
                case "set": return IqType.Set;
                case "result": return IqType.Result;
                default: return IqType.Error;
            }
        }

        internal static string ToWire(this MessageType type) => type.ToString().ToLowerInvariant();

        internal static MessageType ParseMessageType(string value)
        {
            switch (value)
            {
                case "chat": return MessageType.Chat;
                case "groupchat": return MessageType.GroupChat;
                case "headline": return MessageType.Headline;
                case "error": return MessageType.Error;
                default: return MessageType.Normal;
            }
        }

        internal static PresenceType ParsePresenceType(string value)
        {
            switch (value)
            {
                case "unavailable": return PresenceType.Unavailable;
                case "subscribe": return PresenceType.Subscribe;
                case "subscribed": return PresenceType.Subscribed;
                case "unsubscribe": return PresenceType.Unsubscribe;
                case "unsubscribed": return PresenceType.Unsubscribed;
                case "probe": return PresenceType.Probe;
                case "error": return PresenceType.Error;
                default: return PresenceType.Available;
            }
        }

        internal static string ToWire(this Show show)
        {
            switch (show)
            {
                case Show.Away: return "away";
                case Show.Chat: return "chat";
                case Show.DoNotDisturb: return "dnd";
                case Show.ExtendedAway: return "xa";
                default: return null;
            }
        }

        internal static Show ParseShow(string value)
        {
            switch (value)
            {
                case "away": return Show.Away;
                case "chat": return Show.Chat;
                case "dnd": return Show.DoNotDisturb;
                case "xa": return Show.ExtendedAway;
                default: return Show.None;
            }
        }
    }
}
