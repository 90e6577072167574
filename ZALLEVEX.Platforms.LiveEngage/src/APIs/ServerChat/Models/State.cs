namespace ZALLEVEX.Platforms.LiveEngage.APIs.ServerChat.Models
{
	/// <summary>
	/// Chat state as the server names it; waiting is the default, before the first status poll.
	/// </summary>
	public enum State
	{
		waiting,
		chatting,
		ended
	}
}
