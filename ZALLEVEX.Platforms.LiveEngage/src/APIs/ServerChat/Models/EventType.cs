namespace ZALLEVEX.Platforms.LiveEngage.APIs.ServerChat.Models
{
	/// <summary>
	/// The "@type" of a chat event: a line of text, a change of chat state, an address pushed to
	/// the visitor, or an agent-to-agent transfer.
	/// </summary>
	public enum EventType
	{
		line,
		state,
		url,
		a2atransfer
	}
}
