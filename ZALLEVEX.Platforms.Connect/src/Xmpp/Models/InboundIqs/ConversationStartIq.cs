/*
 * Deserialized model of the ConversationStart query, which holds everything sent when a
 * conversation begins. This covers visit, merchant, provider and customer identifiers, display
 * details, capability flags, ten shortcut texts, ten shortcut buttons and drag-drop file server
 * settings. Elements map by property name, except VisitID, MerchantID, ProviderID and CustomerID,
 * which are named by attribute. A missing int or bool element leaves the property at 0 or false.
 */
using System.Xml;
using System.Xml.Serialization;

namespace ZALLEVEX.Platforms.Connect.Xmpp.Models.InboundIqs
{
    [XmlRoot("query", ElementName = "query", Namespace ="jabber:iq:cao:ConversationStart")]
    public class ConversationStartIq : BaseIq
    {
        public string Origination { get; set; }

		public string Context { get; set; }

		public string AlertType { get; set; }
         
		public string AgentBotURL { get; set; }

		[XmlElement("VisitID")]
        public int VisitId { get; set; }

		public string ConversationDetailJid { get; set; }

		[XmlElement("MerchantID")]
		public int MerchantId { get; set; }

		public string MerchantName{ get; set; }

		public string Logo { get; set; }

		public bool IMHistoryAvailable { get; set; }

		public bool SupportSendingVideo { get; set; }

		public bool SupportsCoBrowse { get; set; }

		[XmlElement("ProviderID")]
		public int ProviderId{ get; set; }

		public string ProviderName { get; set; }

		public string Domain { get; set; }

		[XmlElement("CustomerID")]
		public int CustomerId { get; set; }

		public string CustomerName { get; set; }

		public string Phone { get; set; }

		public string ContactPreference { get; set; }

        public int IndustryId { get; set; }

		public string ContentPusherUrl { get; set; }

		public int ContentPusherWidth { get; set; }

		public string SpeakerName { get; set; }

		public string ShortcutPackage { get; set; }

		/// <summary>
		/// The ten text slots and ten button slots are separate properties, not a list. An absent
		/// slot stays null, and an eleventh slot would need a new property.
		/// </summary>
		public string ShortcutText1 { get; set; }
		public string ShortcutText2 { get; set; }
		public string ShortcutText3 { get; set; }

		public string ShortcutText4 { get; set; }

		public string ShortcutText5 { get; set; }

		public string ShortcutText6 { get; set; }

		public string ShortcutText7 { get; set; }

		public string ShortcutText8 { get; set; }

		public string ShortcutText9 { get; set; }

		public string ShortcutText10 { get; set; }

		public string ShortcutButton1 { get; set; }

		public string ShortcutButton2 { get; set; }

		public string ShortcutButton3 { get; set; }

		public string ShortcutButton4 { get; set; }

		public string ShortcutButton5 { get; set; }

		public string ShortcutButton6 { get; set; }

		public string ShortcutButton7 { get; set; }

		public string ShortcutButton8 { get; set; }

		public string ShortcutButton9 { get; set; }

		public string ShortcutButton10 { get; set; }

		public string Text { get; set; }

		public ConversationStartIqDragDrop DragDrop { get; set; }


    }

	/// <summary>
	/// Nested DragDrop element: FileServerURL is read into FileServerUrl, while UserId and Password
	/// map by their own names.
	/// </summary>
	public class ConversationStartIqDragDrop
	{
		[XmlElement("FileServerURL")]
		public string FileServerUrl { get; set; }

		public string UserId { get; set; }

		public string Password { get; set; }
	}
}
