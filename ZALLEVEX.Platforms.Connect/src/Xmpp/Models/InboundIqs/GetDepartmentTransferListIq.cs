/*
 * Deserialized GetDepartmentTransferList reply: the visit and a TransferDepartments wrapper of
 * TransferDepartment entries, each with a name, online status and id.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ZALLEVEX.Platforms.Common.Enums;

namespace ZALLEVEX.Platforms.Connect.Xmpp.Models.InboundIqs
{
    [System.Xml.Serialization.XmlRoot("query", ElementName = "query", Namespace = "jabber:iq:cao:GetDepartmentTransferList")]
    public class GetDepartmentTransferListIq : BaseIq
    {
        public int VisitId { get; set; }

		[XmlArrayItem("TransferDepartment")]
		public List<GetDepartmentTransferListIqTransferAgent> TransferDepartments { get; set; }
    }

    public class GetDepartmentTransferListIqTransferAgent
    {
        public string Name { get; set; }

        public int OnlineStatus { get; set; }

        public int Id { get; set; }

		/// <summary>
		/// A direct cast, unlike the agent list's switch: any int passes through, so 5 becomes
		/// (TransferAgentOnlineStatus)5 with no error, even if that value is undefined.
		/// </summary>
		public TransferAgentOnlineStatus OnlineStatusValue
		{
            get { return (TransferAgentOnlineStatus)OnlineStatus; }
        }
    }
}
