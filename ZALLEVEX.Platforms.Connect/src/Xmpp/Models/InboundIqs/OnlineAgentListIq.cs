/*
 * Deserialized OnlineAgentList reply whose OnlineAgents wrapper holds Agent entries with a JID,
 * first name and last name.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ZALLEVEX.Platforms.Connect.Xmpp.Models.InboundIqs
{
	[System.Xml.Serialization.XmlRoot("query", ElementName = "query", Namespace = "jabber:iq:cao:OnlineAgentList")]
	public class OnlineAgentListIq : BaseIq
	{
		[XmlArrayItem("Agent")]
		public List<OnlineAgentListIqAgent> OnlineAgents { get; set; }

	}

	public class OnlineAgentListIqAgent
	{
		/// <summary>
		/// The AgentJid element is read into ImId.
		/// </summary>
		[XmlElement("AgentJid")]
		public string ImId { get; set; }

		public string FirstName { get; set; }

		public string LastName { get; set; }
	}
}
