/*
 * Deserialized result of a department transfer query, with the same visit, success and display
 * text shape as agent transfer.
 */
namespace ZALLEVEX.Platforms.Connect.Xmpp.Models.InboundIqs
{
    [System.Xml.Serialization.XmlRoot("query", ElementName = "query", Namespace = "jabber:iq:cao:DepartmentTransfer")]
    public class DepartmentTransferIq : BaseIq
    {
        public int VisitId { get; set; }

        public bool Success { get; set; }

        public string DisplayText { get; set; }
    }
}
