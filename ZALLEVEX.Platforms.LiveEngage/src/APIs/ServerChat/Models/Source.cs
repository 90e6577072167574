namespace ZALLEVEX.Platforms.LiveEngage.APIs.ServerChat.Models
{
	/// <summary>
	/// Who an event comes from.
	/// </summary>
	public enum Source
	{
		system,
		agent,
		visitor
	}
}
