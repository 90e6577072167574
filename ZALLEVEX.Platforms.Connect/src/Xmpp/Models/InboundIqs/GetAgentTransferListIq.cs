/*
 * Deserialized GetAgentTransferList reply. It holds the visit and a TransferAgents wrapper of
 * TransferAgent entries, each with a name, IMID, numeric online status and id, plus a typed view
 * of that status.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ZALLEVEX.Platforms.Common.Enums;

namespace ZALLEVEX.Platforms.Connect.Xmpp.Models.InboundIqs
{
    [System.Xml.Serialization.XmlRoot("query", ElementName = "query", Namespace = "jabber:iq:cao:GetAgentTransferList")]
    public class GetAgentTransferListIq : BaseIq
	{
		public int VisitId { get; set; }

		[XmlArrayItem("TransferAgent")]
		public List<GetAgentTransferListIqTransferAgent>TransferAgents { get; set; }

	}

	public class GetAgentTransferListIqTransferAgent
	{
		public string Name { get; set; }

		public string IMID { get; set; }

		public int OnlineStatus { get; set; }

		public int Id { get; set; }

		/// <summary>
		/// Computed on each read: 0 gives Offline, 1 gives Online, and every other number, such as
		/// 2 or -1, gives AwayOrBusy.
		/// </summary>
		public TransferAgentOnlineStatus OnlineStatusValue
		{
            get 
            {
                switch (OnlineStatus)
                {
                    case 0:
                        return TransferAgentOnlineStatus.Offline;
                    case 1:
                        return TransferAgentOnlineStatus.Online;
                    default:
                        return TransferAgentOnlineStatus.AwayOrBusy;
                }
            }
		}
	}
}
