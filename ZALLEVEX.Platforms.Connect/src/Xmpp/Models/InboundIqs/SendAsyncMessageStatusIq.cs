namespace ZALLEVEX.Platforms.Connect.Xmpp.Models.InboundIqs
{
    /// <summary>
    /// Read from the SendAsyncMessageStatus namespace (SendAsyncMessageStatusOutboundIq's), which
    /// SendAsyncMessageIq's root does not match. Nothing reads a member of its own.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("query", ElementName = "query", Namespace = "jabber:iq:cao:SendAsyncMessageStatus")]
    public class SendAsyncMessageStatusIq : BaseIq
    {
    }
}
