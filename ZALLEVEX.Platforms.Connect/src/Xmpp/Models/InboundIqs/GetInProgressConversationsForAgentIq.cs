/*
 * Deserialized reply listing an agent's in-progress conversations, read from a ConversationList
 * wrapper of Conversation elements.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ZALLEVEX.Platforms.Connect.Xmpp.Models.InboundIqs
{
    [System.Xml.Serialization.XmlRoot("query", ElementName = "query", Namespace = "jabber:iq:cao:GetInProgressConversationsForAgent")]
    public class GetInProgressConversationsForAgentIq:BaseIq
	{
		[XmlArrayItem("Conversation")]
		public List<GetInProgressConversationsForAgentIqConversation>ConversationList { get; set; }

	}

	public class GetInProgressConversationsForAgentIqConversation
	{
		public int Id { get; set; }

		public string FullyQualifiedConsumerId { get; set; }

		public string ProviderName { get; set; }

		/// <summary>
		/// The start time is kept as the raw string, and nothing here parses it into a date.
		/// </summary>
		public string StartTime { get; set; }
	}
}
