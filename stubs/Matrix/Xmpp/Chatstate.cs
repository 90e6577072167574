// Stand-in for MatriX's Matrix.Xmpp.Chatstates.Chatstate: the XEP-0085 chat states.
namespace Matrix.Xmpp.Chatstates
{
    public enum Chatstate
    {
        /// <summary>The message carries no chat state.</summary>
        None,
        Active,
        Composing,
        Paused,
        Inactive,
        Gone
    }

    internal static class ChatstateNames
    {
        internal const string Namespace = "http://jabber.org/protocol/chatstates";
    }
}
