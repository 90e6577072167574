// Stand-in for MatriX's Matrix.Extensions.Client.Presence: XmppClient.SendPresenceAsync(Show).
using System.Threading.Tasks;
using Matrix.Xmpp;

namespace Matrix.Extensions.Client.Presence
{
    public static class PresenceExtensions
    {
        /// <summary>Broadcasts the client's presence (RFC 6121 4.2); Show.None sends a plain &lt;presence/&gt;.</summary>
        public static Task SendPresenceAsync(this XmppClient xmppClient, Show show)
        {
            return xmppClient.SendAsync(new Matrix.Xmpp.Client.Presence { Show = show });
        }
    }
}
