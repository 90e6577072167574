namespace ZALLEVEX.Platforms.Connect.Xmpp.Models.InboundIqs
{
    /// <summary>
    /// Read from the Terminate namespace (TerminateConversationIq's), which CustomerTerminateIq's
    /// root does not match. Nothing reads a member of its own.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("query", ElementName = "query", Namespace = "jabber:iq:cao:Terminate")]
    public class TerminateIq : BaseIq
    {
    }
}
